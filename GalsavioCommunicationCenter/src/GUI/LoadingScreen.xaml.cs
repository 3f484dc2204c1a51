using System.Windows;

namespace Galsavio.Communication.Center.GUI
{
    /// <summary>
    /// The splash screen App shows on its own thread during start-up; MainWindow closes it.
    /// </summary>
    public partial class LoadingScreen : Window
    {
        public LoadingScreen()
        {
            InitializeComponent();
        }
    }
}

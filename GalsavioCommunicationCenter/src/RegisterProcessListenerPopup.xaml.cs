/*
 * Code-behind for a window that only loads its XAML-defined content when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace Galsavio.Communication.Center
{
    /// <summary>
    /// Interaction logic for RegisterProcessListenerPopup.xaml
    /// </summary>
    public partial class RegisterProcessListenerPopup : Window
    {
        public RegisterProcessListenerPopup()
        {
            InitializeComponent();
        }
    }
}

/*
 * Window code-behind with no logic beyond loading its XAML-defined content.
 */
using System.Windows;

namespace Galsavio.Communication.Center.Popups
{
    public partial class AutoUpdateWithPluginsWindow : Window
    {
        public AutoUpdateWithPluginsWindow()
        {
            InitializeComponent();
        }
    }
}

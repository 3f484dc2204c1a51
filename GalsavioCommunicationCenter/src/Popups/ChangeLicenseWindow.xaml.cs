/*
 * Window code-behind that only loads its XAML-defined layout and content.
 */
using System.Windows;

namespace Galsavio.Communication.Center.Popups
{
    public partial class ChangeLicenseWindow : Window
    {
        public ChangeLicenseWindow()
        {
            InitializeComponent();
        }
    }
}

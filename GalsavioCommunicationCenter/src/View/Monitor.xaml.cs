/*
 * Code-behind for the Monitor view; its preview handler marks every mouse-button press as handled,
 * so the element it is attached to never receives clicks.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Galsavio.Communication.Center.View
{
    public partial class Monitor : UserControl
    {
        public Monitor()
        {
            this.InitializeComponent();
        }
        private void ListBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }
    }
}

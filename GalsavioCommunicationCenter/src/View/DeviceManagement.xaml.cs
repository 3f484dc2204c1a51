/*
 * Code-behind of a user control whose constructor only loads its XAML content.
 */
using System.Windows.Controls;

namespace Galsavio.Communication.Center.View
{
    public partial class DeviceManagement : UserControl
    {
        public DeviceManagement()
        {
            this.InitializeComponent();
        }
    }
}

using System.Windows;
using System.Windows.Controls;

namespace Galsavio.Communication.Center.Controls.Controls
{
    /// <summary>
    /// A busy indicator: visible and running between Start and Stop, collapsed otherwise.
    /// </summary>
    public class WaitSpinner : ProgressBar
    {
        public void Start()
        {
            this.IsIndeterminate = true;
            this.Visibility = Visibility.Visible;
        }

        public void Stop()
        {
            this.IsIndeterminate = false;
            this.Visibility = Visibility.Collapsed;
        }
    }
}

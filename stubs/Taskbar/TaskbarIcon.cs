// Stands in for Hardcodet.Wpf.TaskbarNotification.TaskbarIcon (Hardcodet.NotifyIcon.Wpf), not served here.
// Only the members the program calls; it shows no icon in the notification area.
using System;
using System.Windows;
using System.Windows.Media;

namespace Hardcodet.Wpf.TaskbarNotification
{
    public class TaskbarIcon : FrameworkElement, IDisposable
    {
        public ImageSource IconSource { get; set; }

        public void Dispose()
        {
        }
    }
}

/*
 * Message box window. On load it picks its buttons and a system icon from the
 * WPFMessageBoxWindowViewModel in its DataContext, and its click handlers turn clicks into
 * DialogResult and Result. The view model must be set before Loaded fires, because the handler
 * casts DataContext to that type.
 */
using System.Drawing;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using Galsavio.Communication.Center.Core.ServiceInterfaces;
using Galsavio.Communication.Center.ViewModel;

namespace Galsavio.Communication.Center.Popups
{
    /// <summary>
    /// Yes and OK close the dialog with true; No, Cancel and the close box with false, No also
    /// setting the view model's Result to No. Escape is No when there is no Cancel button.
    /// </summary>
    public partial class WPFMessageBoxWindow : Window
    {
        public WPFMessageBoxWindow()
        {
            InitializeComponent();
            this.Loaded += this.WPFMessageBoxWindow_Loaded;
        }

        private void WPFMessageBoxWindow_Loaded(object sender, RoutedEventArgs e)
        {
            var viewModel = (WPFMessageBoxWindowViewModel)this.DataContext;
            // Button sets: Ok shows only OK; OkCancel shows OK and Cancel; YesNo shows Yes and No;
            // YesNoCancel shows Yes, No and Cancel.
            bool yesNo = viewModel.Buttons == CustomDialogButtons.YesNo || viewModel.Buttons == CustomDialogButtons.YesNoCancel;
            btn_Yes.Visibility = btn_No.Visibility = yesNo ? Visibility.Visible : Visibility.Collapsed;
            btn_Ok.Visibility = yesNo ? Visibility.Collapsed : Visibility.Visible;
            btn_Cancel.Visibility = viewModel.Buttons == CustomDialogButtons.Ok || viewModel.Buttons == CustomDialogButtons.YesNo ? Visibility.Collapsed : Visibility.Visible;
            btn_No.IsCancel = viewModel.Buttons == CustomDialogButtons.YesNo;

            // Information is both its own case and the default when no other branch matches.
            Icon icon = SystemIcons.Information;
            if (viewModel.Icon == WPFMessageBoxIcon.Question)
                icon = SystemIcons.Question;
            else if (viewModel.Icon == WPFMessageBoxIcon.Error)
                icon = SystemIcons.Error;
            else if (viewModel.Icon == WPFMessageBoxIcon.Warning)
                icon = SystemIcons.Warning;
            // Converts the GDI icon handle into a WPF bitmap source that the Image element can
            // display.
            image_Icon.Source = Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }

        private void btn_Ok_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void btn_No_Click(object sender, RoutedEventArgs e)
        {
            ((WPFMessageBoxWindowViewModel)this.DataContext).Result = CustomDialogResults.No;
            this.DialogResult = false;
        }
    }
}

/*
 * Data shown by a message box window. Text, heading, button set and icon are fixed at
 * construction; only Result can change after that.
 */
using Galsavio.Communication.Center.Core.ServiceInterfaces;
using Galsavio.Communication.Center.Core.ViewModels;

namespace Galsavio.Communication.Center.ViewModel
{
    public enum WPFMessageBoxIcon
    {
        Information,
        Question,
        Error,
        Warning
    }

    public sealed class WPFMessageBoxWindowViewModel : ViewModelBase
    {
        public WPFMessageBoxWindowViewModel(string message, string heading, CustomDialogButtons buttons, WPFMessageBoxIcon icon)
        {
            this.Message = message;
            this.Heading = heading;
            this.Buttons = buttons;
            this.Icon = icon;
            // Result stays Cancel unless a handler changes it; the window's No click is the
            // handler shown setting it, to No.
            this.Result = CustomDialogResults.Cancel;
        }

        public string Message { get; private set; }
        public string Heading { get; private set; }
        public CustomDialogButtons Buttons { get; private set; }
        public WPFMessageBoxIcon Icon { get; private set; }
        public CustomDialogResults Result { get; set; }
    }
}

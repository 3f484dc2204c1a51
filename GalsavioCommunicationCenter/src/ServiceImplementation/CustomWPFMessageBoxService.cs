/*
 * Implements IMessageBoxService with the custom WPF message box window. Each call builds a
 * WPFMessageBoxWindowViewModel with a message, heading, button set and icon, and shows it modally
 * through the IUIVisualizerService entry registered under "MessageBox". The dialog's nullable bool
 * result is then mapped to a CustomDialogResults value.
 */
using System.Windows;
using Galsavio.Communication.Center.Core.ServiceInterfaces;
using Galsavio.Communication.Center.Core.ViewModels;
using Galsavio.Communication.Center.ViewModel;

namespace Galsavio.Communication.Center.ServiceImplementation
{
    public sealed class CustomWPFMessageBoxService : IMessageBoxService
    {
        /// <summary>
        /// shows an error message using the custom UI dialog with the specified message
        /// </summary>
        /// <param name="message">The message.</param>
        public void ShowError(string message)
        {
            this.ShowMessage(message, "Galsavio Communication Center Error", CustomDialogIcons.Error);
        }

        public void ShowInformation(string message)
        {
            this.ShowMessage(message, "Galsavio Communication Center Information", CustomDialogIcons.Information);
        }

        public void ShowWarning(string message)
        {
            this.ShowMessage(message, "Galsavio Communication Center Warning", CustomDialogIcons.Warning);
        }

        /// <summary>
        /// Only a true dialog result counts as Yes; false, or closing the window without choosing,
        /// returns No.
        /// </summary>
        public CustomDialogResults ShowYesNo(string message, CustomDialogIcons icon)
        {
            var result = ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().ShowDialog("MessageBox", new WPFMessageBoxWindowViewModel(message, "Please Confirm...", CustomDialogButtons.YesNo, this.GetImage(icon)));
            return (result == true) ? CustomDialogResults.Yes : CustomDialogResults.No;
        }

        public CustomDialogResults ShowYesNoCancel(string message, CustomDialogIcons icon)
        {
            var viewModel = new WPFMessageBoxWindowViewModel(message, "Please Confirm...", CustomDialogButtons.YesNoCancel, this.GetImage(icon));
            var result = ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().ShowDialog("MessageBox", viewModel);
            // Only true counts as Yes; otherwise the window's own answer, No or, for Cancel and a
            // dialog closed without a choice, Cancel.
            return (result == true) ? CustomDialogResults.Yes : viewModel.Result;
        }

        

        /// <summary>
        /// Only a true dialog result counts as Ok; anything else, including closing the window,
        /// returns Cancel.
        /// </summary>
        public CustomDialogResults ShowOkCancel(string message, CustomDialogIcons icon)
        {
            var result = ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().ShowDialog("MessageBox", new WPFMessageBoxWindowViewModel(message, "Please Confirm...", CustomDialogButtons.OkCancel, this.GetImage(icon)));
            return (result == true) ? CustomDialogResults.Ok : CustomDialogResults.Cancel;
        }

        /// <summary>
        /// Shared by the error, information and warning methods; it shows a single Ok button and
        /// ignores the dialog result.
        /// </summary>
        private void ShowMessage(string message, string heading, CustomDialogIcons icon)
        {
            var result = ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().ShowDialog("MessageBox", new WPFMessageBoxWindowViewModel(message, heading, CustomDialogButtons.Ok, this.GetImage(icon)));
        }

        /// <summary>
        /// Maps the service's icon enum to the window's icon set. Exclamation shows the error
        /// image, and any value without a case falls back to Information.
        /// </summary>
        private WPFMessageBoxIcon GetImage(CustomDialogIcons icon)
        {
            WPFMessageBoxIcon messageBoxIcon = WPFMessageBoxIcon.Information;
            switch (icon)
            {
                    case CustomDialogIcons.Information:
                        messageBoxIcon = WPFMessageBoxIcon.Information;
                        break;

                    case CustomDialogIcons.Question:
                        messageBoxIcon = WPFMessageBoxIcon.Question;
                        break;

                    case CustomDialogIcons.Exclamation:
                        messageBoxIcon = WPFMessageBoxIcon.Error;
                        break;

                    case CustomDialogIcons.Warning:
                        messageBoxIcon = WPFMessageBoxIcon.Warning;
                        break;

                    case CustomDialogIcons.Error:
                        messageBoxIcon = WPFMessageBoxIcon.Error;
                        break;
                        
            }

            return messageBoxIcon;
        }
    }
}

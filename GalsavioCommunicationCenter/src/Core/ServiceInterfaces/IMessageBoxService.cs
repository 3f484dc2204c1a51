/*
 * ShowError, ShowInformation and ShowWarning only inform; the three question methods take an icon
 * and return the CustomDialogResults the user chose.
 */
namespace Galsavio.Communication.Center.Core.ServiceInterfaces
{
    public interface IMessageBoxService
    {
        void ShowError(string message);
        void ShowInformation(string message);
        void ShowWarning(string message);
        CustomDialogResults ShowYesNo(string message, CustomDialogIcons icon);
        CustomDialogResults ShowYesNoCancel(string message, CustomDialogIcons icon);
        CustomDialogResults ShowOkCancel(string message, CustomDialogIcons icon);
    }
}

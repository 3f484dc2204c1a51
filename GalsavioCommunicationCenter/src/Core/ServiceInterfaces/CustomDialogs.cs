/*
 * Enumerations for the message-box service: icons and button sets that callers pass in, and the
 * results that come back.
 */
namespace Galsavio.Communication.Center.Core.ServiceInterfaces
{
    public enum CustomDialogIcons
    {
        Information,
        Question,
        Exclamation,
        Warning,
        Error
    }

    public enum CustomDialogResults
    {
        Yes,
        No,
        Ok,
        Cancel
    }

    public enum CustomDialogButtons
    {
        Ok,
        OkCancel,
        YesNo,
        YesNoCancel
    }
}

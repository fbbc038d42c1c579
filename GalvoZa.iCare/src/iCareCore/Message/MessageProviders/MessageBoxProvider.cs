/*
 * Maps the message options and types onto a WinForms message box, then maps the pressed button
 * back to a MessageResponse. Callers of MessageService therefore never handle DialogResult.
 * Options fall back to a single OK button and types fall back to the information icon.
 */
using System.Windows.Forms;

namespace iCareCore.Message.MessageProviders
{
    /// <summary>
    /// Shows each message in a WinForms message box and returns the button the user pressed.
    /// </summary>
    public class MessageBoxProvider : IMessageProvider
    {
        public MessageResponse Show(string message, string title, MessageOptions options, MessageType type, IWin32Window owner)
        {
            MessageBoxButtons buttons;
            // MessageOptions.OK and any value outside the enum take the default branch.
            switch (options)
            {
                case MessageOptions.OKCancel:
                    buttons = MessageBoxButtons.OKCancel;
                    break;
                case MessageOptions.YesNo:
                    buttons = MessageBoxButtons.YesNo;
                    break;
                case MessageOptions.YesNoCancel:
                    buttons = MessageBoxButtons.YesNoCancel;
                    break;
                default:
                    buttons = MessageBoxButtons.OK;
                    break;
            }

            MessageBoxIcon icon;
            // Critical is shown with the error icon. Information and any unknown value get the
            // information icon.
            switch (type)
            {
                case MessageType.Question:
                    icon = MessageBoxIcon.Question;
                    break;
                case MessageType.Warning:
                    icon = MessageBoxIcon.Warning;
                    break;
                case MessageType.Critical:
                    icon = MessageBoxIcon.Error;
                    break;
                default:
                    icon = MessageBoxIcon.Information;
                    break;
            }

            // With an owner the box is modal to that window. Without one, the overload that takes
            // no owner is used.
            DialogResult result = owner == null
                ? MessageBox.Show(message, title, buttons, icon)
                : MessageBox.Show(owner, message, title, buttons, icon);

            // Any result other than the four buttons offered above maps to None.
            switch (result)
            {
                case DialogResult.OK:
                    return MessageResponse.OK;
                case DialogResult.Cancel:
                    return MessageResponse.Cancel;
                case DialogResult.Yes:
                    return MessageResponse.Yes;
                case DialogResult.No:
                    return MessageResponse.No;
                default:
                    return MessageResponse.None;
            }
        }
    }
}

/*
 * Defines the message options, responses and types, and routes every message through one
 * registered IMessageProvider such as MessageBoxProvider, so the UI used for messages can be
 * swapped. RegisterProvider must run before the first message, because every Ask, ShowMessage and
 * ErrorMessage call goes through Provider, which throws when no provider is set. All ErrorMessage
 * overloads end in a single-OK box with the Critical type.
 */
using System;
using System.Windows.Forms;

namespace iCareCore.Message
{
    public enum MessageOptions
    {
        OK,
        OKCancel,
        YesNo,
        YesNoCancel
    }

    public enum MessageResponse
    {
        None,
        OK,
        Cancel,
        Yes,
        No
    }

    public enum MessageType
    {
        Information,
        Question,
        Warning,
        Critical
    }

    /// <summary>
    /// Shows messages to the user through the registered provider.
    /// </summary>
    public interface IMessageProvider
    {
        MessageResponse Show(string message, string title, MessageOptions options, MessageType type, IWin32Window owner);
    }

    public static class MessageService
    {
        private static IMessageProvider _provider;

        public static void RegisterProvider(IMessageProvider provider)
        {
            // A null provider is refused at registration rather than at the first message. A later
            // call replaces the earlier provider.
            _provider = provider ?? throw new ArgumentNullException(nameof(provider));
        }

        public static MessageResponse Ask(string message, string title, MessageOptions options, MessageType type, IWin32Window owner = null)
        {
            return Provider.Show(message, title, options, type, owner);
        }

        /// <summary>
        /// The response of the single OK button is discarded; use Ask when the answer matters.
        /// </summary>
        public static void ShowMessage(string message, string title, MessageType type = MessageType.Information, IWin32Window owner = null)
        {
            Provider.Show(message, title, MessageOptions.OK, type, owner);
        }

        public static void ErrorMessage(string message)
        {
            ErrorMessage(message, "Error", null);
        }

        public static void ErrorMessage(string message, string title, IWin32Window owner = null)
        {
            Provider.Show(message, title, MessageOptions.OK, MessageType.Critical, owner);
        }

        public static void ErrorMessage(Exception ex, string title, IWin32Window owner = null)
        {
            ErrorMessage(ex.Message, title, owner);
        }

        /// <summary>
        /// The caller's text comes first, then a blank line, then the exception message. For
        /// example, 'Save failed' with an exception saying 'Disk full' shows as 'Save failed', an
        /// empty line, then 'Disk full'.
        /// </summary>
        public static void ErrorMessage(string message, Exception ex, string title = "Error", IWin32Window owner = null)
        {
            ErrorMessage(message + Environment.NewLine + Environment.NewLine + ex.Message, title, owner);
        }

        private static IMessageProvider Provider
        {
            get
            {
                if (_provider == null)
                {
                    throw new InvalidOperationException("No message provider is registered (MessageService.RegisterProvider).");
                }
                return _provider;
            }
        }
    }
}

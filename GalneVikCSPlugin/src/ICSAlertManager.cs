/*
 * Declares the host's user-message service. ShowMessage overloads take an explicit alert type that
 * defaults to None, while the Error, Warning and Information families fix the kind in their names.
 * The Ask methods and ShowDialog return the user's answer.
 */
using GalneVik.CSData;
using System;

namespace GalneVik.CSPlugin
{
    public interface ICSAlertManager
    {
        void ShowMessage(string message, string caption, Exception ex, ECSPluginAlertType type = ECSPluginAlertType.None);

        void ShowMessage(string message, string caption, ECSPluginAlertType type = ECSPluginAlertType.None);

        /// <summary>
        /// When an overload takes both message and details, details comes before caption. A
        /// positional call passing three strings therefore binds the second string to details, not
        /// to caption.
        /// </summary>
        void ShowMessage(string message, string details, string caption, Exception ex, ECSPluginAlertType type = ECSPluginAlertType.None);

        void ShowMessage(string message, string details, string caption, ECSPluginAlertType type = ECSPluginAlertType.None);

        /// <summary>
        /// Takes an ICSExceptionMessages object in place of separate message, details and exception
        /// arguments.
        /// </summary>
        void ShowMessage(ICSExceptionMessages exceptionMessages, string caption, ECSPluginAlertType type = ECSPluginAlertType.None);

        void ErrorMessage(string message);

        void ErrorMessage(string message, Exception ex);

        void ErrorMessage(string message, string details, Exception ex);

        void ErrorMessage(ICSExceptionMessages exceptionMessages);

        void WarningMessage(string message);

        void WarningMessage(string message, Exception ex);

        void WarningMessage(string message, string details, Exception ex);

        void WarningMessage(ICSExceptionMessages exceptionMessages);

        void InformationMessage(string message);

        void InformationMessage(string message, Exception ex);

        void InformationMessage(string message, string details, Exception ex);

        void InformationMessage(ICSExceptionMessages exceptionMessages);

        /// <summary>
        /// Returns one of the given choices as picked by the user.
        /// </summary>
        string AskWhich(string message, string caption, params string[] choices);

        /// <summary>
        /// Both AskWhich overloads end in a params array, and C# prefers the overload with more
        /// declared parameters. So AskWhich("Pick", "A", "B") binds to the caption overload, with
        /// "A" as caption and only "B" as a choice.
        /// </summary>
        string AskWhich(string message, params string[] choices);

        bool AskYesNo(string message, string caption = null);

        bool AskOkCancel(string message, string caption = null);

        /// <summary>
        /// Returns a nullable bool, so a third outcome beyond yes and no can be reported as null.
        /// </summary>
        bool? AskYesNoCancel(string message, string caption = null);

        /// <summary>
        /// The initializer receives an ICSDialogInitializeInfo to fill with content, caption and
        /// callback. selections is a params array of labels.
        /// </summary>
        string ShowDialog(Action<ICSDialogInitializeInfo> initializer, ECSPluginAlertType type, params string[] selections);
    }
}

/*
 * Defines the alert kinds passed to ICSAlertManager; None is the default for ShowMessage.
 */
namespace GalneVik.CSPlugin
{
    public enum ECSPluginAlertType
    {
        None,
        Information,
        Debug,
        Warning,
        Exclamation,
        Error,
        Question
    }
}

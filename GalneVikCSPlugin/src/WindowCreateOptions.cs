namespace GalneVik.CSPlugin
{
    /// <summary>
    /// Options for creating a window.
    /// </summary>
    public class WindowCreateOptions
    {
    }

    /// <summary>
    /// Options for creating a plugin's window.
    /// </summary>
    public class PluginWindowCreateOptions : WindowCreateOptions
    {
    }
}

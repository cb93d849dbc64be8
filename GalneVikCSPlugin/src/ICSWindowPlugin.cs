/*
 * Declares a plugin that supplies a window: its names, create options, main and settings controls,
 * and show, hide and window-created hooks.
 */
using GalneVik.CSData;
using System.ComponentModel;
namespace GalneVik.CSPlugin
{
    public interface ICSWindowPlugin : ICSPlugin
    {
        string DisplayName { get; }
        string ButtonName { get; }
        void OnHide();
        PluginWindowCreateOptions CreateOptions { get; }
        void OnShow();
        void OnWindowCreated(ICSWindow window);
        object MainControl { get; }
        object WindowSettingsControl { get; }
    }
}

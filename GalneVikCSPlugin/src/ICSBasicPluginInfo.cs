/*
 * Declares what a basic plugin receives in PreInitialize: logger, settings, application and
 * startup paths, and the catalog file directory, plus a lookup by event number.
 */
using GalneVik.CSData;

namespace GalneVik.CSPlugin
{
    public interface ICSBasicPluginInfo
    {
        ICSLogger Logger { get; }
        ICSSettings Settings { get; }
        string ApplicationExecutionFilePath { get; }
        string StartupDirectory { get; }
        string CataromFilesDirectory { get; }

        string GetEventCataromFileDirectory(int eventNo);
    }
}

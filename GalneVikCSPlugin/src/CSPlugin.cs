/*
 * Declares the core plugin contract and what the host hands to a plugin. ICSPlugin exposes
 * lifecycle hooks and descriptive metadata. ICSPluginInfo, passed to Initialize, reaches other
 * plugins, logging, browser state, data, alerts, settings, jobs, windows and the web catalog.
 * ICSPluginData exposes image servers, catalog data and check data.
 */
using GalneVik.CSData;
using GalneVik.WebCatalog;
using System;
using System.Collections.Generic;

namespace GalneVik.CSPlugin
{
    public interface ICSPlugin
    {
        void OnLoad();
        void OnUnload();
        void Initialize(ICSPluginInfo pluginInfo);
        // 設定ページが利用できるかどうか
        bool HasSettingsControl { get; }
        object SettingsControl { get; }
        string Name { get; }
        string Description { get; }
        CSVersionInfo Version { get; }
        Guid PluginID { get; }
        string CopyrightString { get; }
        string Author { get; }
        string Uri { get; }
    }

    public interface ICSPluginData
    {
        /// <summary>
        /// Image servers are looked up per event id, separately for display and for print.
        /// </summary>
        GalneVik.CSData.CSCataromData.ICSCataromImageServer GetDisplayImageServer(int eventId);
        GalneVik.CSData.CSCataromData.ICSCataromImageServer GetPrintImageServer(int eventId);
        GalneVik.CSData.CSCataromData.ICSCataromImageServer CurrentDisplayImageServer { get; }
        GalneVik.CSData.CSCataromData.ICSCataromImageServer CurrentPrintImageServer { get; }

        // ImageServerのプロパティを使おう（非推奨）
        GalneVik.CSData.CSCataromData.ICSCataromImageServer CurrentImageServer { get; }

        GalneVik.CSData.CSCataromData.ICSCataromData CataromData { get; }
        GalneVik.CSData.CSCheckData.ICSCheckData CheckData { get; }

    }

    public interface ICSPluginInfo
    {
        ICSPlugin GetPlugin(Guid pluginId);

        IEnumerable<ICSPlugin> LoadedPlugins { get; }

        ICSLogger Logger { get; }

        ICSBrowserInfo BrowserInfo { get; }


        ICSPluginData Data { get; }

        ICSAlertManager AlertManager { get; }
        /// <summary>
        /// knownTypes has the same IEnumerable&lt;Type&gt; shape that
        /// ICSBasicPlugin.KnownTypesForSettings yields.
        /// </summary>
        ICSSettings GetSettings(IEnumerable<Type> knownTypes = null);

        /// <summary>
        /// Returns an ICSJobController, whose Start and StartForAsync overloads run the work.
        /// isCancellable defaults to false here, as it does in those overloads.
        /// </summary>
        ICSJobController CreateJob(string title, bool isCancellable = false);

        ICSWindowManager WindowManager { get; }
        IWebCatalogClient WebCatalogClient { get; }
    }
}

/*
 * Extends ICSPlugin with a PreInitialize step that receives ICSBasicPluginInfo, and with a list of
 * types for settings.
 */
using GalneVik.CSData;
using System;
using System.Collections.Generic;

namespace GalneVik.CSPlugin
{
    public interface ICSBasicPlugin : ICSPlugin
    {
        void PreInitialize(ICSBasicPluginInfo info);
        IEnumerable<Type> KnownTypesForSettings { get; }
    }
}

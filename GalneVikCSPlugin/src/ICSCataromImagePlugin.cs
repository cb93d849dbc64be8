/*
 * Declares a plugin that hands out display and print image servers for a given event info.
 */
using GalneVik.CSData.CSCataromData;

namespace GalneVik.CSPlugin
{
    public interface ICSCataromImagePlugin: ICSBasicPlugin, ICSPlugin
    {
        ICSCataromImageServer GetDisplayImageServer(ICSCataromZenvadorInfo eventInfo);

        ICSCataromImageServer GetPrintImageServer(ICSCataromZenvadorInfo eventInfo);
    }
}

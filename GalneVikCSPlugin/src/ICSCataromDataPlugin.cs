/*
 * Declares a plugin that supplies catalog data and adds, updates and removes event data, each step
 * reporting through an ICSJobInfo.
 */
using GalneVik.CSData.CSCataromData;

namespace GalneVik.CSPlugin
{
    public interface ICSCataromDataPlugin: ICSBasicPlugin, ICSPlugin
    {
        ICSCataromData GetCataromData();

        void UpdateCataromData(int eventNo, ICSJobInfo job);

        int AddEventData(ICSJobInfo job);

        void RemoveEventData(int eventNo, ICSJobInfo job);
    }
}

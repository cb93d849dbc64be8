/*
 * Declares a basic plugin that supplies the check data object.
 */
using GalneVik.CSData;
using GalneVik.CSData.CSCheckData;

namespace GalneVik.CSPlugin
{
    public interface ICSCheckDataPlugin : ICSBasicPlugin, ICSPlugin
    {
        ICSCheckData GetCheckData();
    }
}

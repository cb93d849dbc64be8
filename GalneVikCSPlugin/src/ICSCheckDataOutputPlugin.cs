/*
 * Declares the exporting counterpart of the check-data importer. It advertises extensions, a save
 * function name and an IO id, and saves to a file or a stream through a job, with SupportsStream
 * and HasOwnDialog as flags.
 */
using GalneVik.CSData.CSCheckData;
using System;
using System.IO;

namespace GalneVik.CSPlugin
{
    public interface ICSCheckDataOutputPlugin : ICSPlugin
    {
        string Extensions { get; }
        bool HasOwnDialog { get; }
        bool SupportsStream { get; }
        string SaveFunctionName { get; }
        Guid IoGUID { get; }

        void SaveToFile(string filename, ICSJobInfo job);

        void SaveToStream(Stream stream, ICSJobInfo job);
    }

}

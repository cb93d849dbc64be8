/*
 * Declares a check-data importer. It advertises extensions, a load function name and an IO id,
 * tests files with IsCompatibleFile, and loads from a file or a stream through a job.
 * SupportsStream and HasOwnDialog are exposed as flags.
 */
using GalneVik.CSData.CSCheckData;
using System;
using System.IO;

namespace GalneVik.CSPlugin
{
    public interface ICSCheckDataInputPlugin : ICSPlugin
    {
        string Extensions { get; }
        bool HasOwnDialog { get; }
        string LoadFunctionName { get; }
        Guid IoGUID { get; }
        bool SupportsStream { get; }

        bool IsCompatibleFile(string filename);
        void LoadFromFile(string filename, ICSJobInfo job);
        void InputFromStream(Stream stream, ICSJobInfo job);
    }
}

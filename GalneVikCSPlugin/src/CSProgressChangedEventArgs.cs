using System;

namespace GalneVik.CSPlugin
{
    /// <summary>
    /// Raised when a job's progress changes.
    /// </summary>
    public class CSProgressChangedEventArgs : EventArgs
    {
    }
}

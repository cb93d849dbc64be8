/*
 * Declares the host's window registry: windows are created and found by string tag, with an
 * optional owner. It also exposes a dispatcher for the UI thread.
 */
using GalneVik.CSData;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace GalneVik.CSPlugin
{
    public interface ICSWindowManager
    {
        ICSWindow CreateWindow(string tag, WindowCreateOptions info, ICSWindow owner = null);

        ICSWindow FindWindow(string tag);

        IEnumerable<ICSWindow> Windows { get; }

        IEnumerable<string> Tags { get; }

        ICSActionDispatcher UIThreadDispatcher { get; }
    }
}

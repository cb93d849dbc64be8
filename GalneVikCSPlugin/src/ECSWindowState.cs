/*
 * Defines the visibility states a window can be in, from Hidden through Closed.
 */
namespace GalneVik.CSPlugin
{
    public enum ECSWindowState
    {
        Hidden,
        Normal,
        Maximized,
        Minimized,
        Closed
    }
}

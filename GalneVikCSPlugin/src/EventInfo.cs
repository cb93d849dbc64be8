namespace GalneVik.CSPlugin
{
    /// <summary>
    /// Event chosen by a user to be registered.
    /// </summary>
    public class EventInfo
    {
    }
}

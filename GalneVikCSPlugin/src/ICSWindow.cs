namespace GalneVik.CSPlugin
{
    /// <summary>
    /// Window created by the host's window manager.
    /// </summary>
    public interface ICSWindow
    {
        ECSWindowState WindowState { get; set; }
    }
}

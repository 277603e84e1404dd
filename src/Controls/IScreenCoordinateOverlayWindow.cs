namespace AvalonDock.Controls
{
    /// <summary>
    /// Marks an overlay window that is placed in screen coordinates.
    /// </summary>
    internal interface IScreenCoordinateOverlayWindow
    {
    }
}

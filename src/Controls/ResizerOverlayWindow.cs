using System.Windows;

namespace AvalonDock.Controls
{
    /// <summary>
    /// Provides a WPF composition overlay window.
    /// </summary>
    internal sealed class ResizerOverlayWindow : Window, IScreenCoordinateOverlayWindow
    {
        /// <summary>
        /// Creates the overlay with default Window settings; nothing else is configured here.
        /// </summary>
        public ResizerOverlayWindow()
        {
        }
    }
}

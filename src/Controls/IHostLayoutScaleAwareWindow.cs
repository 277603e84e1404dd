using System.Windows;

namespace AvalonDock.Controls
{
    /// <summary>
    /// Allows overlay windows that already compose at element-layout scale to set the host
    /// rendering transform once instead of rescaling every placement and delta at each call site.
    /// </summary>
    public interface IHostLayoutScaleAwareWindow
    {
        /// <summary>
        /// Sets the x and y scale currently mapping element-layout units back to overlay layout units.
        /// </summary>
        void SetHostLayoutScale(double scaleX, double scaleY);
    }
}

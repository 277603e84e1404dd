using System;
using System.Windows;

namespace AvalonDock.Themes
{
    /// <summary>
    /// Base of every theme, which names the resource dictionary that holds its resources.
    /// </summary>
    public abstract class Theme : DependencyObject
    {
        /// <summary>
        /// Returns the pack URI of the theme's resource dictionary.
        /// </summary>
        public abstract Uri GetResourceUri();
    }
}

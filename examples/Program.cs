using System;
using System.Windows;
using System.Windows.Media;
using AvalonDock.Themes;

namespace AvalonDock.Example
{
    /// <summary>
    /// Loads the light theme's dictionary as a caller does, prints its brushes, then retints one.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            FsrDefaultTheme theme = new FsrDefaultTheme();
            ResourceDictionary dictionary = (ResourceDictionary)Application.LoadComponent(theme.GetResourceUri());
            foreach (object key in dictionary.Keys)
            {
                Console.WriteLine("{0}: {1}", key, ((SolidColorBrush)dictionary[key]).Color);
            }

            FsrTheme.Brushes.ActiveItemBrush = Brushes.DarkOrange;
            Console.WriteLine("after retint, ActiveItemBrush: {0}", ((SolidColorBrush)dictionary["ActiveItemBrush"]).Color);
        }
    }
}

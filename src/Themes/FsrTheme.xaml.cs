/*
 * Holds one static brush set shared by all instances; each FsrDefaultTheme constructed replaces
 * it.
 */
using System.Windows;

namespace AvalonDock.Themes
{
    public partial class FsrTheme : ResourceDictionary
    {
        static FsrThemeBrushesNPC m_Brushes;

        public FsrTheme()
        {
        }

        public static FsrThemeBrushesNPC Brushes
        {
            get { return FsrTheme.m_Brushes; }
            set { FsrTheme.m_Brushes = value; }
        }
    }
}

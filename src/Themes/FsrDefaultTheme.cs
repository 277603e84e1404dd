using System;
using System.Windows.Media;

namespace AvalonDock.Themes
{
	/// <summary>
	/// Light scheme whose constructor fills every brush and then registers itself as the shared
	/// brush set, so the most recently constructed instance wins.
	/// </summary>
	public class FsrDefaultTheme : FsrThemeBrushesNPC
	{
		public FsrDefaultTheme()
		{
			this.TestBrush = Brushes.Red;
			this.CommonBackgroundBrush = Brushes.White;
			this.PassiveBackgroundBrush = Brushes.WhiteSmoke;
			this.CommonBorderBrush = Brushes.Gray;
			this.CommonForegroundBrush = Brushes.Black;
			this.ActiveItemForegroundBrush = Brushes.White;
			this.ActiveItemBrush = Brushes.MediumBlue;
			this.SelectedItemBrush = Brushes.White;
			this.UnselectedItemBrush = Brushes.LightGray;
			this.FloatingWindowBackgroundBrush = Brushes.WhiteSmoke;
			this.FloatingWindowForegroundBrush = Brushes.Black;
			this.LayoutGridResizerBrush = Brushes.Transparent;
			// Published last so readers of the shared set see the brushes already filled in.
			FsrTheme.Brushes = this;
		}

		public override Uri GetResourceUri()
		{
			// Relative pack URI into the AvalonDock assembly; the dictionary there is expected to
			// read the brushes set in the constructor.
			return new Uri("/AvalonDock;component/Themes/FsrTheme.xaml", UriKind.Relative);
		}
    }
}

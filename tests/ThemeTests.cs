/*
 * Tests the brush themes: building FsrDefaultTheme publishes it as FsrTheme.Brushes, the
 * dictionary loaded from its resource URI holds its brushes, and a brush change raises
 * PropertyChanged and reaches that already-loaded dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using AvalonDock.Themes;
using Xunit;

namespace AvalonDock.Tests
{
    /// <summary>
    /// Every test that constructs a theme stays in this class, because FsrTheme.Brushes is one
    /// process-wide slot.
    /// </summary>
    public class ThemeTests
    {
        /// <summary>
        /// A brush set whose GetResourceUri returns null, so no dictionary is tied to it.
        /// </summary>
        sealed class CallerBrushes : FsrThemeBrushesDP
        {
            public override Uri GetResourceUri()
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the color of a dictionary entry, and throws if the key is missing or the brush is
        /// not a SolidColorBrush.
        /// </summary>
        static Color ColorOf(ResourceDictionary dictionary, string key)
        {
            return ((SolidColorBrush)dictionary[key]).Color;
        }

        [Fact]
        public void DefaultThemeIsPublishedAndItsDictionaryReadsItsBrushes()
        {
            FsrDefaultTheme theme = new FsrDefaultTheme();

            // The constructor alone makes the theme the shared FsrTheme.Brushes instance.
            Assert.Same(theme, FsrTheme.Brushes);
            Assert.Equal(Colors.White, theme.CommonBackgroundBrush.Color);
            Assert.Equal(Colors.MediumBlue, theme.ActiveItemBrush.Color);

            FsrTheme dictionary = Assert.IsType<FsrTheme>(Application.LoadComponent(theme.GetResourceUri()));
            // The loaded dictionary holds exactly 12 entries, and its colors match those read from
            // the theme object.
            Assert.Equal(12, dictionary.Count);
            Assert.Equal(Colors.White, ColorOf(dictionary, "CommonBackgroundBrush"));
            Assert.Equal(Colors.MediumBlue, ColorOf(dictionary, "ActiveItemBrush"));
            Assert.Equal(Colors.Transparent, ColorOf(dictionary, "LayoutGridResizerBrush"));
        }

        [Fact]
        public void RetintRaisesPropertyChangedAndTheDictionaryFollows()
        {
            FsrDefaultTheme theme = new FsrDefaultTheme();
            FsrTheme dictionary = (FsrTheme)Application.LoadComponent(theme.GetResourceUri());
            Assert.Equal(Colors.MediumBlue, ColorOf(dictionary, "ActiveItemBrush"));
            List<string> changed = new List<string>();
            theme.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // The brush is set through the shared slot, which holds this theme, after the
            // dictionary was loaded, so the assertions show the dictionary following the change.
            FsrTheme.Brushes.ActiveItemBrush = Brushes.DarkOrange;

            Assert.Equal(new[] { "ActiveItemBrush" }, changed);
            Assert.Equal(Colors.DarkOrange, ColorOf(dictionary, "ActiveItemBrush"));
        }

        [Fact]
        public void CallerBrushSetReadsBlackUntilABrushIsSet()
        {
            CallerBrushes brushes = new CallerBrushes();
            brushes.CommonBorderBrush = Brushes.Gray;

            // Setting one brush leaves the others at black.
            Assert.Equal(Brushes.Black.Color, brushes.ActiveItemBrush.Color);
        }
    }
}

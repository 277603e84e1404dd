/*
 * Declares eleven theme brushes as WPF dependency properties registered on FsrThemeBrushesDP, each
 * paired with a typed CLR wrapper that reads and writes through GetValue and SetValue. Because the
 * values live in the property system, bindings and styles see changes without any change event of
 * their own. Any brush that is never set reads back as the shared Brushes.Black from its metadata.
 * When nothing else supplies a value, clearing a local value with ClearValue falls back to that
 * black default.
 */
using System.Windows;
using System.Windows.Media;

namespace AvalonDock.Themes
{
    /// <summary>
    /// Abstract, so instances come only from subclasses; the GetValue and SetValue calls used by
    /// the wrappers are inherited through Theme.
    /// </summary>
    public abstract class FsrThemeBrushesDP : Theme
    {
        /// <summary>
        /// Registration runs once in the static initializer. The name string must match the
        /// wrapper's property name for XAML and bindings, and registering the same name twice for
        /// this owner type throws.
        /// </summary>
        public static readonly DependencyProperty TestBrushProperty = 
            DependencyProperty.Register("TestBrush", typeof(SolidColorBrush), typeof(FsrThemeBrushesDP), new PropertyMetadata(Brushes.Black));

        /// <summary>
        /// Every default is Brushes.Black, a frozen shared instance, so unset brushes render black
        /// rather than null, and the default can't be changed through any one object.
        /// </summary>
        public static readonly DependencyProperty CommonBackgroundBrushProperty =
            DependencyProperty.Register("CommonBackgroundBrush", typeof(SolidColorBrush), typeof(FsrThemeBrushesDP), new PropertyMetadata(Brushes.Black));

        public static readonly DependencyProperty PassiveBackgroundBrushProperty =
            DependencyProperty.Register("PassiveBackgroundBrush", typeof(SolidColorBrush), typeof(FsrThemeBrushesDP), new PropertyMetadata(Brushes.Black));

        public static readonly DependencyProperty CommonBorderBrushProperty =
            DependencyProperty.Register("CommonBorderBrush", typeof(SolidColorBrush), typeof(FsrThemeBrushesDP), new PropertyMetadata(Brushes.Black));

        public static readonly DependencyProperty CommonForegroundBrushProperty =
            DependencyProperty.Register("CommonForegroundBrush", typeof(SolidColorBrush), typeof(FsrThemeBrushesDP), new PropertyMetadata(Brushes.Black));

        public static readonly DependencyProperty ActiveItemForegroundBrushProperty =
            DependencyProperty.Register("ActiveItemForegroundBrush", typeof(SolidColorBrush), typeof(FsrThemeBrushesDP), new PropertyMetadata(Brushes.Black));

        /// <summary>
        /// The active-item and selected-item brushes follow the same pattern, each with its own
        /// independent value per instance.
        /// </summary>
        public static readonly DependencyProperty ActiveItemBrushProperty =
            DependencyProperty.Register("ActiveItemBrush", typeof(SolidColorBrush), typeof(FsrThemeBrushesDP), new PropertyMetadata(Brushes.Black));

        public static readonly DependencyProperty SelectedItemBrushProperty =
           DependencyProperty.Register("SelectedItemBrush", typeof(SolidColorBrush), typeof(FsrThemeBrushesDP), new PropertyMetadata(Brushes.Black));

        public static readonly DependencyProperty UnselectedItemBrushProperty =
            DependencyProperty.Register("UnselectedItemBrush", typeof(SolidColorBrush), typeof(FsrThemeBrushesDP), new PropertyMetadata(Brushes.Black));

        /// <summary>
        /// The registered type is SolidColorBrush, so passing any other Brush subclass to SetValue
        /// throws, even though the call itself compiles.
        /// </summary>
        public static readonly DependencyProperty FloatingWindowBackgroundBrushProperty = 
            DependencyProperty.Register("FloatingWindowBackgroundBrush", typeof(SolidColorBrush), typeof(FsrThemeBrushesDP), new PropertyMetadata(Brushes.Black));

        public static readonly DependencyProperty FloatingWindowForegroundBrushProperty =
            DependencyProperty.Register("FloatingWindowForegroundBrush", typeof(SolidColorBrush), typeof(FsrThemeBrushesDP), new PropertyMetadata(Brushes.Black));

        /// <summary>
        /// Wrappers only forward to the property system. Values set through SetValue, bindings or
        /// styles bypass them, so logic added here would not run on those paths.
        /// </summary>
        public SolidColorBrush TestBrush
        {
            // The cast holds because registration limits stored values to SolidColorBrush or null,
            // and null casts to null.
            get { return (SolidColorBrush)GetValue(TestBrushProperty); }
            // SetValue stores a local value that outranks the metadata default. Assigning null
            // keeps a local null rather than restoring black.
            set { SetValue(TestBrushProperty, value); }
        }

        public SolidColorBrush CommonBackgroundBrush
        {
            get { return (SolidColorBrush)GetValue(CommonBackgroundBrushProperty); }
            set { SetValue(CommonBackgroundBrushProperty, value); }
        }

        public SolidColorBrush PassiveBackgroundBrush
        {
            get { return (SolidColorBrush)GetValue(PassiveBackgroundBrushProperty); }
            set { SetValue(PassiveBackgroundBrushProperty, value); }
        }

        public SolidColorBrush CommonBorderBrush
        {
            get { return (SolidColorBrush)GetValue(CommonBorderBrushProperty); }
            set { SetValue(CommonBorderBrushProperty, value); }
        }

        public SolidColorBrush CommonForegroundBrush
        {
            get { return (SolidColorBrush)GetValue(CommonForegroundBrushProperty); }
            set { SetValue(CommonForegroundBrushProperty, value); }
        }

        public SolidColorBrush ActiveItemForegroundBrush
        {
            get { return (SolidColorBrush)GetValue(ActiveItemForegroundBrushProperty); }
            set { SetValue(ActiveItemForegroundBrushProperty, value); }
        }

        public SolidColorBrush ActiveItemBrush
        {
            get { return (SolidColorBrush)GetValue(ActiveItemBrushProperty); }
            set { SetValue(ActiveItemBrushProperty, value); }
        }

        public SolidColorBrush SelectedItemBrush
        {
            get { return (SolidColorBrush)GetValue(SelectedItemBrushProperty); }
            set { SetValue(SelectedItemBrushProperty, value); }
        }

        public SolidColorBrush UnselectedItemBrush
        {
            get { return (SolidColorBrush)GetValue(UnselectedItemBrushProperty); }
            set { SetValue(UnselectedItemBrushProperty, value); }
        }

        public SolidColorBrush FloatingWindowBackgroundBrush
        {
            get { return (SolidColorBrush)GetValue(FloatingWindowBackgroundBrushProperty); }
            set { SetValue(FloatingWindowBackgroundBrushProperty, value); }
        }

        /// <summary>
        /// As with every wrapper here, reading before any assignment yields black.
        /// </summary>
        public SolidColorBrush FloatingWindowForegroundBrush
        {
            get { return (SolidColorBrush)GetValue(FloatingWindowForegroundBrushProperty); }
            set { SetValue(FloatingWindowForegroundBrushProperty, value); }
        }
    }
}

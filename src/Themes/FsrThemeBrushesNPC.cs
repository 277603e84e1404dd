/*
 * Keeps twelve theme brushes in plain fields and raises INotifyPropertyChanged after each
 * assignment, so bindings to a theme instance pick up new colours. Each setter stores the value
 * and then calls OnPropertyChanged with the property's name as a literal string. No defaults are
 * set here, and every brush stays null until something assigns it. FsrDefaultTheme assigns all
 * twelve in its constructor and then publishes itself through FsrTheme.Brushes.
 */
using System.Windows.Media;
using System.ComponentModel;

namespace AvalonDock.Themes
{
    /// <summary>
    /// Abstract. FsrDefaultTheme derives from it and fills every brush before storing itself in
    /// FsrTheme.Brushes.
    /// </summary>
    public abstract class FsrThemeBrushesNPC : Theme, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields start null, so a binding that reads before assignment gets no brush.
        /// </summary>
        private SolidColorBrush m_TestBrush;
        private SolidColorBrush m_CommonBackgroundBrush;
        private SolidColorBrush m_PassiveBackgroundBrush;
        private SolidColorBrush m_CommonBorderBrush;
        private SolidColorBrush m_CommonForegroundBrush;
        private SolidColorBrush m_ActiveItemForegroundBrush;
        private SolidColorBrush m_ActiveItemBrush;
        private SolidColorBrush m_SelectedItemBrush;
        private SolidColorBrush m_UnselectedItemBrush;
        private SolidColorBrush m_FloatingWindowBackgroundBrush;
        private SolidColorBrush m_FloatingWindowForegroundBrush;
        private SolidColorBrush m_LayoutGridResizerBrush;

        /// <summary>
        /// Subscribers receive this instance as sender and the changed property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter calls this. The name passed must equal the property name exactly, or a
        /// binding on that property won't refresh.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            // With no subscribers the event field is null, so the check skips raising.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        public SolidColorBrush TestBrush
        {
            get
            {
                return m_TestBrush;
            }
            set
            {
                // Assigning the same brush again still raises the event. For example, setting
                // TestBrush to Brushes.Red twice notifies twice.
                m_TestBrush = value;
                // The field is stored first, so handlers that read TestBrush see the new value.
                OnPropertyChanged("TestBrush");
            }
        }

        public SolidColorBrush CommonBackgroundBrush
        {
            get
            {
                return m_CommonBackgroundBrush;
            }
            set
            {
                m_CommonBackgroundBrush = value;
                OnPropertyChanged("CommonBackgroundBrush");
            }
        }

        public SolidColorBrush PassiveBackgroundBrush
        {
            get
            {
                return m_PassiveBackgroundBrush;
            }
            set
            {
                m_PassiveBackgroundBrush = value;
                OnPropertyChanged("PassiveBackgroundBrush");
            }
        }

        public SolidColorBrush CommonBorderBrush
        {
            get
            {
                return m_CommonBorderBrush;
            }
            set
            {
                m_CommonBorderBrush = value;
                OnPropertyChanged("CommonBorderBrush");
            }
        }

        public SolidColorBrush CommonForegroundBrush
        {
            get
            {
                return m_CommonForegroundBrush;
            }
            set
            {
                m_CommonForegroundBrush = value;
                OnPropertyChanged("CommonForegroundBrush");
            }
        }

        public SolidColorBrush ActiveItemForegroundBrush
        {
            get
            {
                return m_ActiveItemForegroundBrush;
            }
            set
            {
                m_ActiveItemForegroundBrush = value;
                OnPropertyChanged("ActiveItemForegroundBrush");
            }
        }

        public SolidColorBrush ActiveItemBrush
        {
            get
            {
                return m_ActiveItemBrush;
            }
            set
            {
                m_ActiveItemBrush = value;
                OnPropertyChanged("ActiveItemBrush");
            }
        }

        public SolidColorBrush SelectedItemBrush
        {
            get
            {
                return m_SelectedItemBrush;
            }
            set
            {
                m_SelectedItemBrush = value;
                OnPropertyChanged("SelectedItemBrush");
            }
        }

        public SolidColorBrush UnselectedItemBrush
        {
            get
            {
                return m_UnselectedItemBrush;
            }
            set
            {
                m_UnselectedItemBrush = value;
                OnPropertyChanged("UnselectedItemBrush");
            }
        }

        public SolidColorBrush FloatingWindowBackgroundBrush
        {
            get
            {
                return m_FloatingWindowBackgroundBrush;
            }
            set
            {
                m_FloatingWindowBackgroundBrush = value;
                OnPropertyChanged("FloatingWindowBackgroundBrush");
            }
        }

        public SolidColorBrush FloatingWindowForegroundBrush
        {
            get
            {
                return m_FloatingWindowForegroundBrush;
            }
            set
            {
                m_FloatingWindowForegroundBrush = value;
                OnPropertyChanged("FloatingWindowForegroundBrush");
            }
        }

        /// <summary>
        /// This brush appears only on this class, not on FsrThemeBrushesDP; FsrDefaultTheme sets it
        /// to Transparent.
        /// </summary>
        public SolidColorBrush LayoutGridResizerBrush
        {
            get
            {
                return m_LayoutGridResizerBrush;
            }
            set
            {
                // Like the others, the field is assigned before notification, and null is accepted
                // and raised too.
                m_LayoutGridResizerBrush = value;
                OnPropertyChanged("LayoutGridResizerBrush");
            }
        }
    }
}

/*
 * Declares a ResourceDictionary subclass whose parameterless constructor has an empty body.
 */
using System.Windows;

namespace AvalonDock.Themes
{
    public partial class generic : ResourceDictionary
    {
        public generic()
        {
        }
    }
}

/*
 * Dark theme with no colours of its own; it keeps only the inherited @body1 font.
 */
using TBS.UI;

namespace Allaren.Styles
{
    public sealed class DarkBlueTheme : DarkAllarenUITheme
    {
        public DarkBlueTheme(UITheme parent)
            : base(parent)
        {
        }
    }
}

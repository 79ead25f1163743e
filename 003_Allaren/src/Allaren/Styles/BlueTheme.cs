using TBS.UI;

namespace Allaren.Styles
{
    /// <summary>
    /// Uses only the base colours; AllarenUITheme sets just the body font.
    /// </summary>
    public sealed class BlueTheme : AllarenUITheme
    {
        public BlueTheme(UITheme parent)
            : base(parent)
        {
        }
    }
}

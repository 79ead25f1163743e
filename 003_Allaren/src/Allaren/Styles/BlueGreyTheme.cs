/*
 * Light blue-grey theme. It answers the three @primary colour names with fixed RGB values. Every
 * other colour name goes to the base, and the @body1 font comes from AllarenUITheme.
 */
using TBS.UI;

namespace Allaren.Styles
{
    public sealed class BlueGreyTheme : AllarenUITheme
    {
        public BlueGreyTheme(UITheme parent)
            : base(parent)
        {
        }

        public override StyleColor ResolveColor(string name)
        {
            switch (name)
            {
                case "@primary":
                    return StyleColor.FromRgb(96, 125, 139);
                case "@primary-light":
                    return StyleColor.FromRgb(207, 216, 220);
                case "@primary-dark":
                    return StyleColor.FromRgb(69, 90, 100);
            }
            return base.ResolveColor(name);
        }
    }
}

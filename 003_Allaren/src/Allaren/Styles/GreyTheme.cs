/*
 * Light grey theme. The three @primary names map to fixed RGB values. All other colour names go to
 * the base theme, and AllarenUITheme supplies the @body1 font.
 */
using TBS.UI;

namespace Allaren.Styles
{
    public sealed class GreyTheme : AllarenUITheme
    {
        public GreyTheme(UITheme parent)
            : base(parent)
        {
        }

        public override StyleColor ResolveColor(string name)
        {
            switch (name)
            {
                case "@primary":
                    return StyleColor.FromRgb(158, 158, 158);
                case "@primary-light":
                    return StyleColor.FromRgb(245, 245, 245);
                case "@primary-dark":
                    return StyleColor.FromRgb(97, 97, 97);
            }
            return base.ResolveColor(name);
        }
    }
}

/*
 * Light blue theme. It maps @primary, @primary-light and @primary-dark to fixed RGB values. Every
 * other colour name goes to the base theme, and the @body1 font is inherited.
 */
using TBS.UI;

namespace Allaren.Styles
{
    public sealed class BlueLightTheme : AllarenUITheme
    {
        public BlueLightTheme(UITheme parent)
            : base(parent)
        {
        }

        public override StyleColor ResolveColor(string name)
        {
            switch (name)
            {
                case "@primary":
                    return StyleColor.FromRgb(153, 204, 255);
                case "@primary-light":
                    return StyleColor.FromRgb(204, 229, 255);
                case "@primary-dark":
                    return StyleColor.FromRgb(51, 153, 255);
            }
            return base.ResolveColor(name);
        }
    }
}

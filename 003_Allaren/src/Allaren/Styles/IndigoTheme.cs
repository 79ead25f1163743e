/*
 * Light indigo theme. It returns fixed RGB values for @primary, @primary-light and @primary-dark,
 * and passes every other colour name up to the base theme.
 */
using TBS.UI;

namespace Allaren.Styles
{
    public sealed class IndigoTheme : AllarenUITheme
    {
        public IndigoTheme(UITheme parent)
            : base(parent)
        {
        }

        public override StyleColor ResolveColor(string name)
        {
            switch (name)
            {
                case "@primary":
                    return StyleColor.FromRgb(63, 81, 181);
                case "@primary-light":
                    return StyleColor.FromRgb(197, 202, 233);
                case "@primary-dark":
                    return StyleColor.FromRgb(48, 63, 159);
            }
            return base.ResolveColor(name);
        }
    }
}

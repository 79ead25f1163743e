/*
 * Dark blue-grey theme built on DarkAllarenUITheme. The three primary colours are created once per
 * instance and returned for @primary, @primary-light and @primary-dark. Other names fall through
 * to the base theme.
 */
using TBS.UI;

namespace Allaren.Styles
{
    public sealed class DarkBlueGreyTheme : DarkAllarenUITheme
    {
        /// <summary>
        /// Set when the theme is constructed, so every lookup returns the same stored value.
        /// </summary>
        readonly StyleColor PrimaryColor = StyleColor.FromRgb(38, 50, 56);
        readonly StyleColor LightPrimaryColor = StyleColor.FromRgb(79, 91, 98);
        readonly StyleColor DarkPrimaryColor = StyleColor.FromRgb(0, 10, 18);

        public DarkBlueGreyTheme(UITheme parent)
            : base(parent)
        {
        }

        public override StyleColor ResolveColor(string name)
        {
            switch (name)
            {
                case "@primary":
                    return PrimaryColor;
                case "@primary-light":
                    return LightPrimaryColor;
                case "@primary-dark":
                    return DarkPrimaryColor;
            }
            return base.ResolveColor(name);
        }
    }
}

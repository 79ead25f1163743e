/*
 * Dark variant of the light-blue theme, built on DarkAllarenUITheme. It answers @primary,
 * @primary-light and @primary-dark from three readonly colours made at construction. Any other
 * name resolves through the base.
 */
using TBS.UI;

namespace Allaren.Styles
{
    public sealed class DarkBlueLightTheme : DarkAllarenUITheme
    {
        /// <summary>
        /// Built once per theme instance rather than on each ResolveColor call.
        /// </summary>
        readonly StyleColor PrimaryColor = StyleColor.FromRgb(91, 91, 91);
        readonly StyleColor LightPrimaryColor = StyleColor.FromRgb(142, 142, 142);
        readonly StyleColor DarkPrimaryColor = StyleColor.FromRgb(55, 55, 55);

        public DarkBlueLightTheme(UITheme parent)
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

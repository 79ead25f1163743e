/*
 * Dark indigo theme on DarkAllarenUITheme. The readonly fields hold the primary, light and dark
 * colours, returned for @primary, @primary-light and @primary-dark. Other names resolve through
 * the base.
 */
using TBS.UI;

namespace Allaren.Styles
{
    public sealed class DarkIndigoTheme : DarkAllarenUITheme
    {
        /// <summary>
        /// Stored at construction; ResolveColor only returns these fields.
        /// </summary>
        readonly StyleColor PrimaryColor = StyleColor.FromRgb(55, 71, 79);
        readonly StyleColor LightPrimaryColor = StyleColor.FromRgb(98, 114, 123);
        readonly StyleColor DarkPrimaryColor = StyleColor.FromRgb(16, 32, 39);

        public DarkIndigoTheme(UITheme parent)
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

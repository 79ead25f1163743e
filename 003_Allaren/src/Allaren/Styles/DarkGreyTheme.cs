/*
 * Dark grey theme. It stores three primary colours in readonly fields when constructed and returns
 * them for the three @primary names. Unmatched names fall back to DarkAllarenUITheme and its
 * parent chain.
 */
using TBS.UI;

namespace Allaren.Styles
{
    public sealed class DarkGreyTheme : DarkAllarenUITheme
    {
        /// <summary>
        /// Made once per instance, so repeated lookups share one value.
        /// </summary>
        readonly StyleColor PrimaryColor = StyleColor.FromRgb(42, 42, 42);
        readonly StyleColor LightPrimaryColor = StyleColor.FromRgb(109, 109, 109);
        readonly StyleColor DarkPrimaryColor = StyleColor.FromRgb(27, 27, 27);

        public DarkGreyTheme(UITheme parent)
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

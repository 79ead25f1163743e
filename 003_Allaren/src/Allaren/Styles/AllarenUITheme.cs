/*
 * Base for the light themes. It registers under the name "Allaren" with a parent theme and sets
 * @body1 to a 15-point medium font; every other font name goes to the base.
 */
using TBS.UI;

namespace Allaren.Styles
{
    public abstract class AllarenUITheme : UITheme
    {
        public AllarenUITheme(UITheme parent)
            : base(nameof(Allaren), parent)
        {
        }

        public override StyleFont ResolveFont(string name)
        {
            if (name == "@body1")
            {
                return new StyleFont(15, FontWeight.Medium);
            }
            return base.ResolveFont(name);
        }
    }
}

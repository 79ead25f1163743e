using TBS.UI;

namespace Allaren.Styles
{
    public abstract class DarkAllarenUITheme : UITheme
    {
        /// <summary>
        /// Registered under a different name from AllarenUITheme, so the dark and light themes stay
        /// separate.
        /// </summary>
        public DarkAllarenUITheme(UITheme parent)
            : base("Dark" + nameof(Allaren), parent)
        {
        }

        public override StyleFont ResolveFont(string name)
        {
            if (name == "@body1")
            {
                // Overrides only @body1, setting 15 pt medium; other fonts come from the parent
                // theme.
                return new StyleFont(15, FontWeight.Medium);
            }
            return base.ResolveFont(name);
        }
    }
}

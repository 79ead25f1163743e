// Stand-in for the maker's framework (TBS.UI): colours, fonts, themes and the style and theme
// managers of the UI platform, with only the members the product calls.
using System.Collections.Generic;

namespace TBS.UI
{
    public struct StyleColor
    {
        public byte R { get; private set; }
        public byte G { get; private set; }
        public byte B { get; private set; }

        public static StyleColor FromRgb(int r, int g, int b)
        {
            return new StyleColor { R = (byte)r, G = (byte)g, B = (byte)b };
        }
    }

    public enum FontWeight
    {
        Normal,
        Medium,
        Bold
    }

    public class StyleFont
    {
        public double Size { get; }
        public FontWeight Weight { get; }

        public StyleFont(double size, FontWeight weight)
        {
            Size = size;
            Weight = weight;
        }
    }

    /// <summary>
    /// A named theme; what it does not resolve itself, its parent resolves, and the root falls back
    /// to the colours known to the style manager.
    /// </summary>
    public abstract class UITheme
    {
        public string Name { get; }
        public UITheme Parent { get; }

        protected UITheme(string name, UITheme parent)
        {
            Name = name;
            Parent = parent;
        }

        public virtual StyleColor ResolveColor(string name)
        {
            if (Parent != null)
                return Parent.ResolveColor(name);
            UIPlatform.Current.StyleManager.KnownColors.TryGetValue(name, out var color);
            return color;
        }

        public virtual StyleFont ResolveFont(string name)
        {
            return Parent?.ResolveFont(name);
        }
    }

    public class StyleManager
    {
        public Dictionary<string, StyleColor> KnownColors { get; } = new Dictionary<string, StyleColor>();

        public void RegisterKnownColor(string name, StyleColor color)
        {
            KnownColors[name] = color;
        }
    }

    public class ThemeManager
    {
        private readonly List<UITheme> m_themes = new List<UITheme>();

        public IEnumerable<UITheme> Themes => m_themes;

        /// <summary>The first registered theme, until another one is chosen.</summary>
        public UITheme CurrentTheme { get; set; }

        public void RegisterTheme(UITheme theme)
        {
            m_themes.Add(theme);
            CurrentTheme = CurrentTheme ?? theme;
        }
    }

    public class UIPlatform
    {
        public static UIPlatform Current { get; set; } = new UIPlatform();

        public StyleManager StyleManager { get; } = new StyleManager();
        public ThemeManager ThemeManager { get; } = new ThemeManager();
    }
}

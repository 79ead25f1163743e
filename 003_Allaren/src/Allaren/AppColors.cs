/*
 * Defines a fixed palette of named RGB style colours for the TBS UI. It adds four status aliases
 * (Success, Danger, Warning, Info) that point at palette entries, so status styling can be changed
 * in one place.
 */
namespace Allaren
{
    /// <summary>
    /// Error/Warning/Info/Success
    /// </summary>
    public static class AppColors
    {
        public static readonly TBS.UI.StyleColor Blue = TBS.UI.StyleColor.FromRgb(3, 169, 244);
        public static readonly TBS.UI.StyleColor Indigo = TBS.UI.StyleColor.FromRgb(0, 80, 160);
        public static readonly TBS.UI.StyleColor LightIndigo = TBS.UI.StyleColor.FromRgb(150, 180, 232);

        public static readonly TBS.UI.StyleColor Red = TBS.UI.StyleColor.FromRgb(244, 67, 54);
        public static readonly TBS.UI.StyleColor Green = TBS.UI.StyleColor.FromRgb(139, 195, 74);
        public static readonly TBS.UI.StyleColor DarkGreen = TBS.UI.StyleColor.FromRgb(56, 142, 60);
        public static readonly TBS.UI.StyleColor LightGrey = TBS.UI.StyleColor.FromRgb(158, 158, 158);
        public static readonly TBS.UI.StyleColor DarkGrey = TBS.UI.StyleColor.FromRgb(69, 90, 100);
        public static readonly TBS.UI.StyleColor DarkRed = TBS.UI.StyleColor.FromRgb(211, 47, 47);
        public static readonly TBS.UI.StyleColor Orange = TBS.UI.StyleColor.FromRgb(255, 152, 0);

        /// <summary>
        /// The aliases read the palette fields during static initialization, which runs
        /// initializers in textual order, so the palette fields must stay declared above them or
        /// the aliases would receive default values.
        /// </summary>
        public static readonly TBS.UI.StyleColor Success = DarkGreen;
        public static readonly TBS.UI.StyleColor Danger = DarkRed;
        public static readonly TBS.UI.StyleColor Warning = Orange;
        public static readonly TBS.UI.StyleColor Info = Blue;
    }
}

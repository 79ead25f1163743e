using System;
using System.Drawing;

namespace GarveNia.Forms
{
    /// <summary>
    /// Stan nawigatora.
    /// </summary>
    public class NavigatorState
    {
        /// <summary>
        /// Tekst stanu nawigatora.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Kolor liter stanu nawigatora.
        /// </summary>
        public Color ForeColor { get; set; }

        /// <summary>
        /// Kolor tła stanu nawigatora.
        /// </summary>
        public Color BackColor { get; set; }

        /// <summary>
        /// Czy wyświetlać pasek postępu.
        /// </summary>
        public Boolean IsProgress { get; set; } = false;

        /// <summary>
        /// Aktualny stan postępu.
        /// </summary>
        public Int32 Progress { get; set; } = 0;

        /// <summary>
        /// Maksymalny stan postępu.
        /// </summary>
        public Int32 ProgressMax { get; set; } = 0;

        /// <summary>
        /// Czas wyświetlania stanu w sekundach.
        /// </summary>
        public Int32 AutoHideTimeInSeconds { get; set; } = 0;

        /// <summary>
        /// Tworzy stan nawigatora o statusie Błędu.
        /// </summary>
        /// <param name="text">Tekst błędu.</param>
        /// <param name="hideAfterSeconds">Czas wyświetlania informacji w sekundach.</param>
        public static NavigatorState CreateErrorState(string text, int hideAfterSeconds = 6)
        {
            // Error states hide after 6 seconds by default; passing 0 keeps the
            // AutoHideTimeInSeconds default.
            return new NavigatorState() { Text = text, BackColor = Color.FromArgb(255, 255, 204), ForeColor = Color.Firebrick, AutoHideTimeInSeconds = hideAfterSeconds };
        }

        /// <summary>
        /// Tworzy stan nawigatora o statusie O.K.
        /// </summary>
        /// <param name="text">Tekst Informacji.</param>
        /// <param name="hideAfterSeconds">Czas wyświetlania informacji w sekundach.</param>
        public static NavigatorState CreateOkState(string text, int hideAfterSeconds = 6)
        {
            // Ok states use the same 6-second default as error states; only the colours differ.
            return new NavigatorState() { Text = text, BackColor = Color.Honeydew, ForeColor = Color.Green, AutoHideTimeInSeconds = hideAfterSeconds };
        }

        /// <summary>
        /// Statuss zawierający informację o powodzeniu operacji.
        /// </summary>
        public static NavigatorState OperationSucceeded
        {
            // Each read builds a new state object, so instances are never shared and changing one
            // does not affect later reads.
            get { return CreateOkState(GarveNia.Resources.Names.OperationSucceed); }
        }
    }
}

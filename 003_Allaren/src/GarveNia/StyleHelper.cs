/*
 * Styles WinForms controls: background colours for validation state, one fixed look for data
 * grids, and text and link colours. SetControlStyle stores each control's BackColor the first time
 * it sees that control, in a weak table that does not keep disposed controls alive. It restores
 * that colour for every state except Error and Warning.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GarveNia
{
    /// <summary>
    /// Wygląd kontrolek: stan walidacji, siatki danych i kolor tekstu.
    /// </summary>
    public static class StyleHelper
    {
        private static readonly Color ErrorBackColor = Color.FromArgb(255, 255, 204);
        private static readonly Color WarningBackColor = Color.FromArgb(255, 235, 205);
        private static readonly Color TextColor = Color.FromArgb(60, 60, 60);
        private static readonly Color SelectionColor = Color.FromArgb(210, 230, 247);

        /// <summary>
        /// Tło kontrolki sprzed pierwszego oznaczenia, przywracane dla stanu None.
        /// </summary>
        private static readonly ConditionalWeakTable<Control, object> s_defaultBackColors = new ConditionalWeakTable<Control, object>();

        /// <summary>
        /// Oznacza kontrolkę tłem błędu lub ostrzeżenia; None i Information przywracają tło.
        /// </summary>
        public static void SetControlStyle(Control control, DataErrorType type)
        {
            // The lambda runs only on the first call for a control. A control whose first call
            // comes while its background is already changed keeps that colour as its default. The
            // colour is boxed because ConditionalWeakTable accepts only reference values.
            var defaultBackColor = (Color)s_defaultBackColors.GetValue(control, x => x.BackColor);
            // The discard arm sends None, Information and any other value back to the stored
            // colour.
            control.BackColor = type switch
            {
                DataErrorType.Error => ErrorBackColor,
                DataErrorType.Warning => WarningBackColor,
                _ => defaultBackColor
            };
        }

        public static void SetDataGridViewStyle(DataGridView grid)
        {
            grid.Font = ApplicationStyle.Font;
            grid.BackgroundColor = Color.White;
            grid.BorderStyle = BorderStyle.None;
            grid.GridColor = Color.Silver;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            // This must be off for the header BackColor below to take effect, because themed
            // headers ignore the cell style.
            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
            grid.ColumnHeadersDefaultCellStyle.ForeColor = TextColor;
            grid.DefaultCellStyle.ForeColor = TextColor;
            grid.DefaultCellStyle.SelectionBackColor = SelectionColor;
            grid.DefaultCellStyle.SelectionForeColor = Color.Black;
        }

        /// <param name="withLinkColors">Dla LinkLabel także kolory linku (zwykły, odwiedzony i nieaktywny).</param>
        public static void SetFontColor(Control control, Color color, bool withLinkColors)
        {
            control.ForeColor = color;
            // Other controls get only ForeColor, even when withLinkColors is true.
            if (withLinkColors && control is LinkLabel link)
            {
                link.LinkColor = color;
                link.VisitedLinkColor = color;
                link.DisabledLinkColor = color;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GarveNia.Forms
{
    /// <summary>
    /// Operacje wyświetlania, które okno nawigatora (MainForm) nadpisuje własnym wyglądem.
    /// </summary>
    public partial class Navigator
    {
        /// <summary>
        /// Wyświetla menu kontrolera.
        /// </summary>
        protected virtual void SetMenu(NavigatorMenu menu)
        {
        }

        /// <summary>
        /// Umieszcza widok w oknie w miejsce poprzedniego.
        /// </summary>
        protected virtual void SetPage(Page page)
        {
            Controls.Clear();
            page.Dock = DockStyle.Fill;
            Controls.Add(page);
        }

        /// <summary>
        /// Wyświetla stan nawigatora (komunikat, postęp); null ukrywa stan.
        /// </summary>
        protected virtual void SetState(NavigatorState state)
        {
        }

        /// <summary>
        /// Ustawia podpowiedź kontrolki dla danego typu komunikatu.
        /// </summary>
        public virtual void SetToolTip(Control ctrl, string caption, DataErrorType type = DataErrorType.Information)
        {
        }

        /// <summary>
        /// Usuwa podpowiedź kontrolki danego typu; None usuwa wszystkie.
        /// </summary>
        public virtual void RemoveToolTip(Control ctrl, DataErrorType type = DataErrorType.None)
        {
        }

        /// <summary>
        /// Obsługa błędu operacji.
        /// </summary>
        public virtual void HandleError(Exception e)
        {
            if (e != null)
                Logger.Log(e);
        }

        /// <summary>
        /// Pokazuje błędy walidacji na powiązanych kontrolkach.
        /// </summary>
        public virtual void HandleDataError(IEnumerable<IDataError> errors)
        {
        }

        /// <summary>
        /// Usuwa oznaczenia błędów walidacji z kontrolek.
        /// </summary>
        public virtual void ClearControlsTipsAndState()
        {
        }
    }
}

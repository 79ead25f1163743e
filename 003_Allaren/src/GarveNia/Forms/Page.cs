using System;
using System.Drawing;

namespace GarveNia.Forms
{
    /// <summary>
    /// Obszar aplikacji.
    /// </summary>
    public class Page : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Nawigator, który tworzy obszar.
        /// </summary>
        public Navigator Navigator { get; internal set; }

        /// <summary>
        /// Nazwa strony.
        /// </summary>
        [System.ComponentModel.Localizable(true)]
        public String Title { get; set; }

        /// <summary>
        /// Tworzy nowy obszar.
        /// </summary>
        public Page()
        {
            this.Font = ApplicationStyle.Font;
        }

        /// <summary>
        /// Zamyka aktualny widok, przy czym sprawdza, czy poprzedni widok istnieje lub czy nie został utworzony.
        /// </summary>
        public virtual void Close()
        {
            // TryNavigateBack returns false with fewer than two history entries; the home page is
            // then shown instead, which Navigate skips if it is already current.
            if (this.Navigator.TryNavigateBack() == false)
            {
                Page page = this.Navigator.Controller.GetHomePage();
                this.Navigator.Navigate(page);
            }
        }

        /// <summary>
        /// Zdarzenie wywoływane przed wywołaniem OnPageLoad()
        /// </summary>
        protected virtual void OnPagePrepare()
        {
        }

        /// <summary>
        /// Zdarzenie wywoływane w momencie załadowania obszaru. 
        /// </summary>
        protected virtual void OnPageLoad()
        {
        }

        /// <summary>
        /// Zdarzenie wywoływane w momencie zamknięcia obszaru (wywoływane tylko w momencie wczytania innego obszaru zamiast aktualnego).
        /// </summary>
        protected virtual void OnPageClose()
        {
        }

        /// <summary>
        /// Wywołanie aplikacji wyłączne w momencie wczytania widoku, wywoływane przez nawigatora.
        /// </summary>
        internal void Navigator_PagePrepare()
        {
            // Runs before the page is shown and before OnPageLoad, so setup here is done before
            // the first Focus.
            this.OnPagePrepare();
        }

        /// <summary>
        /// Wywołanie aplikacji wyłączne w momencie wczytania widoku.  Wywoływane przez nawigatora.
        /// </summary>
        internal void Navigator_PageLoad()
        {
            this.OnPageLoad();
        }

        /// <summary>
        /// Wywołanie aplikacji wyłączne w momencie zmiany widoku.  Wywoływane przez nawigatora.
        /// </summary>
        internal void Navigator_PageClose()
        {
            this.OnPageClose();
        }
    }
}

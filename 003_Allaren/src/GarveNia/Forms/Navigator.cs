using System;
using System.Collections.Generic;

namespace GarveNia.Forms
{
    /// <summary>
    /// Kontrola wyświetlania widoków.
    /// </summary>
    public partial class Navigator : System.Windows.Forms.Form
    {
        #region Właściwości

        /// <summary>
        /// Aktualnie wyświetlany widok.
        /// </summary>
        private Page _currentPage;

        /// <summary>
        /// Aktualnie wyświetlany widok.
        /// </summary>
        public Page CurrentPage
        {
            get
            {
                // Every property here takes the same lock, so reads from another thread see a
                // whole value; the lock does not make the Windows Forms calls thread-safe.
                lock (m_locker)
                {
                    return _currentPage;
                }
            }
            private set
            {
                lock (m_locker)
                {
                    _currentPage = value;
                }
            }
        }

        /// <summary>
        /// Postęp aktualnie wykonywanej operacji.
        /// </summary>
        private ProgressState _currentProgress;
        /// <summary>
        /// Postęp aktualnie wykonywanej operacji.
        /// </summary>
        public ProgressState CurrentProgress
        {
            get
            {
                lock (m_locker)
                {
                    return _currentProgress;
                }
            }
            private set
            {
                lock (m_locker)
                {
                    _currentProgress = value;
                }
            }
        }

        /// <summary>
        /// Kontroler nawigacji.
        /// </summary>
        private Controller _controller;
        /// <summary>
        /// Kontroler nawigacji.
        /// </summary>
        public Controller Controller
        {
            get
            {
                lock (m_locker)
                {
                    return _controller;
                }
            }
            set
            {
                lock (m_locker)
                {
                    if (_controller != value)
                    {
                        // Clears the cached pages before switching controllers, so Navigate<P>()
                        // builds new pages for the new controller instead of reusing old ones; the
                        // history stack is left as it was.
                        m_pages.Clear();
                        _controller = value;
                        // The navigator is attached before Initalize so the controller can use it
                        // during setup; a null value throws here.
                        _controller.Navigator = this;
                        _controller.Initalize();
                        SetMenu(_controller.Menu);
                        // Showing the home page last means the menu is already built when the
                        // first page loads.
                        this.Navigate(_controller.GetHomePage());
                    }
                }
            }
        }

        /// <summary>
        /// Stan nawigatora.
        /// </summary>
        private NavigatorState _state;

        /// <summary>
        /// Stan nawigatora.
        /// </summary>
        public NavigatorState State
        {
            get
            {
                lock (m_locker)
                {
                    return _state;
                }
            }
            set
            {
                lock (m_locker)
                {
                    if (_state != value)
                    {
                        // SetState runs before the field is updated, so while it runs State still
                        // returns the old value; if it throws, the old state is kept.
                        SetState(value);
                        _state = value;
                    }
                }
            }
        }

        #endregion

        #region Pola prywatne

        /// <summary>
        /// Lista widoków utowrzonych i przechowywanych przez aplikację.
        /// </summary>
        private System.Collections.Generic.List<Page> m_pages = new System.Collections.Generic.List<Page>();

        /// <summary>
        /// Lista wyświetlonych widoków.
        /// </summary>
        private Stack<Page> m_history = new Stack<Page>();

        /// <summary>
        /// Obiekt pomocniczy służący do synchronizacji watków.
        /// </summary>
        private object m_locker = new object();

        #endregion

        /// <summary>
        /// Tworzy nowy kontroler.
        /// </summary>
        public Navigator()
        {
            this.Font = ApplicationStyle.Font;
            // This handler subscribes to a static event, so it keeps this form alive for as long
            // as the event holds it.
            ProgressState.ProcessCreated += ProgressState_ProcessCreated;
        }

        /// <summary>
        /// Tworzy (lub pobiera z pamięci podręcznej) nowy widok i wyświetla go.
        /// </summary>
        /// <typeparam name="P">Typ rozszerzający klasę Page.</typeparam>
        public void Navigate<P>() where P : Page
        {
            #region Pobranie widoku

            P page = null;
            // Searches from the newest cached page back, so when several cached pages match P, the
            // most recently added one wins.
            for (int i = m_pages.Count - 1; i >= 0; i--)
                if (m_pages[i] is P)
                {
                    page = (P)m_pages[i];
                    break;
                }

            if (page == null)
            {
                // Needs a public parameterless constructor on P; the new page stays cached for
                // later calls.
                page = Activator.CreateInstance<P>();
                m_pages.Add(page);
            }

            #endregion

            #region Wyświetlenie widoku

            this.Navigate(page);

            #endregion
        }

        /// <summary>
        /// Wyświetla podany widok.
        /// </summary>
        /// <typeparam name="P">Typ rozszerzający Page.</typeparam>
        /// <param name="page">Widok do wyświetlenia.</param>
        public void Navigate<P>(P page) where P : Page
        {
            // Czy uważtany widok trzeba wyświetlić
            if (this.CurrentPage == page)
                return;

            // Zdarzenie wyłączenia widoku
            if (this.CurrentPage != null)
                this.CurrentPage.Navigator_PageClose();

            // Przygotowanie widoku
            page.Navigator = this;
            // Navigator is set before PagePrepare so the page can reach it while preparing;
            // PageClose of the old page has already run by then.
            page.Navigator_PagePrepare();

            // Wyświetlenie widoku
            SetPage(page);
            this.CurrentPage = page;
            this.CurrentPage.Focus();

            // Zdarzenie załadowania widoku
            page.Navigator_PageLoad();

            // Umieszczenie na stosie
            m_history.Push(this.CurrentPage);
        }

        /// <summary>
        /// Próbuje wrócić do poprzedniego widoku.
        /// </summary>
        /// <returns>True jeśli się udało wrócić, False jeśli poprzedni widok nie istnieje.</returns>
        public bool TryNavigateBack()
        {
            // The top of the stack is the current page, so at least two entries are needed to have
            // somewhere to go back to.
            if (m_history.Count < 2)
                return false;

            // Drops the current page; the previous page is then popped as well because Navigate
            // pushes it back, which would otherwise leave it on the stack twice.
            m_history.Pop();
            // If the previous page is the current page, Navigate returns early without pushing,
            // and the history ends up one entry shorter.
            this.Navigate(m_history.Pop());
            return true;
        }

        public void ClearHistory()
        {
            m_history.Clear();
        }

        /// <summary>
        /// Sprawdza poprawność danych modeli i w razie wykrycia błędu wyświetla komunikat.
        /// </summary>
        /// <param name="models">Modele które należy sprawdzić.</param>
        /// <returns>True jeżeli dane są poprawne.</returns>
        public virtual bool CheckData(params Model[] models)
        {
            List<IDataError> errors = new List<IDataError>();
            // Uses &= rather than && so every model is checked and all errors are collected, even
            // after the first failure.
            Boolean result = true;

            foreach (Model m in models)
                result &= m.CheckData(errors);

            // Old tips are cleared before the new errors are shown, so fields fixed since the last
            // check lose their marks.
            this.ClearControlsTipsAndState();
            this.HandleDataError(errors);

            return result;
        }

        /// <summary>
        /// Zdarzenie informujące o powstaniu nowego procesu.
        /// </summary>
        private void ProgressState_ProcessCreated(object sender, EventArgs e)
        {
            // Only the first process is tracked; later ones are ignored while CurrentProgress is
            // set.
            if (this.CurrentProgress != null)
                return;

            this.CurrentProgress = sender as ProgressState;
        }
    }
}

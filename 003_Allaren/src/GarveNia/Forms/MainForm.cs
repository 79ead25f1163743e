/*
 * Hosts the application's pages in a borderless window with its own title strip, menu bar, status
 * bar and tray icon. SetMenu turns menu items into link labels in P_Menu, SetPage swaps the page
 * inside CP_PageContainer, and SetState fills the status panel. Process, logger and file-transfer
 * events come from other threads and are passed to the UI thread with Invoke. The handlers share
 * the active process (CrrentProgress), the log-viewer flag and the transfer count. Validation
 * errors become tooltips and styles on bound controls, which are remembered until
 * ClearControlsTipsAndState. The constructor wires child-control tracking before
 * InitializeComponent, and OnLoad starts the update and news checks and the services, then opens
 * the home page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarveNia.Forms.Pages;
using System.Drawing;
using GarveNia.Settings;
using GarveNia.Models;
using GarveNia.Resources;
using GarveNia.Forms.Controllers;
using GarveNia.Services;
using ELMEVEX.UI.Forms.Helpers;

namespace GarveNia.Forms
{
    /// <summary>
    /// Formatka, na której umieszczane są poszczególne panele, które zastępują zawartość okna.
    /// </summary>
    public sealed partial class MainForm : Navigator
    {
        /// <summary>
        /// Aktualnie aktywny process lub wartość <code>null</code> jeśli brak aktywnego procesu.
        /// </summary>
        private ProgressState m_currentProgress;

        /// <summary>
        /// Obiekt blokujący.
        /// </summary>
        private object m_locker = new object();

        /// <summary>
        /// Wskaźnik czy myszka znajduje się na kontrolce errora pobrania danych.
        /// </summary>
        private bool m_mouseOverState;

        /// <summary>
        /// Typ kontrolki <code>LinkLabel</code> która jest aktualnie pogrubiona.
        /// </summary>
        private LinkLabel m_lastBoldMenuItem = new LinkLabel();

        /// <summary>
        /// Przechowuje wartość czy po opuszczeniu myszką obszaru kontrolki <code>L_Error</code>
        /// należy ją ukryć.
        /// </summary>
        private bool m_hideStateOnMouseLeave;

        /// <summary>
        /// Timer odliczający czas na ukrycie  kontrolki <code>L_Error</code>.
        /// </summary>
        private Timer m_autoStateHide = new Timer();

        /// <summary>
        /// Aktywne <code>ToolTip</code> wyświetlane dla kontrolki.
        /// </summary>
        private ToolTip m_currentToolTip;

        /// <summary>
        /// Kontrolka dla której wyświetlane jest aktywne <code>ToolTip</code>.
        /// </summary>
        private Control m_currentToolTipControl;

        /// <summary>
        /// Tytuł aktywnego <code>ToolTip</code>.
        /// </summary>
        private string m_currentToolTipCaption;

        /// <summary>
        /// Wskazuje pozycję w której pokazany ma być aktywny <code>ToolTip</code>.
        /// </summary>
        private Point m_currentToolTipPoint = Point.Empty;

        /// <summary>
        /// Timer do odliczniania czasu do pokazania <code>ToolTip</code>
        /// </summary>
        private Timer m_tipDealyTimer = new Timer();

        /// <summary>
        /// Lista kontrolek na których ustawiony jest błąd walidacji.
        /// </summary>
        private List<Control> m_dateStateControls = new List<Control>();

        /// <summary>
        /// Wartość wskazująca czy po zakończeniu bieżącego procesu przejść do <code>LogViewerPage</code>.
        /// </summary>
        private bool m_progressNavigateToLogViewer;

        /// <summary>
        /// Wartość wskazująca czy wciśnięty jest przycisk myszki
        /// </summary>
        private bool m_mouseDown;

        /// <summary>
        /// Punkt startowy kliknięcia i przytrzymania lewego przycisku myszki
        /// </summary>
        private Point m_pointStart;

        /// <summary>
        /// Liczba kontrolek na formacji
        /// </summary>
        private int m_controls;

        /// <summary>
        /// Timer służący do automatycznego spradzenia aktualizacji aplikacji
        /// </summary>
        private Timer m_autoCheckUpdate = new Timer();

        /// <summary>
        /// Flaga blokująca możliwość sprawdzania aktualizacji wiele razy
        /// </summary>
        private bool m_lockUpdate;

        /// <summary>
        /// Flaga blokująca wiele próby pobierania newsów
        /// </summary>
        private bool m_lockNews;

        /// <summary>
        /// Pełny log błędów
        /// </summary>
        private LogViewerPage m_fullLog;

        /// <summary>
        /// Instancja głównej formatki
        /// </summary>
        public static MainForm Instance { get; set; }

        /// <summary>
        /// ProgressState_ProcessCreated assigns this on the thread that raised the event, before
        /// any Invoke, while UI-thread code reads it. For that reason every read and write goes
        /// through m_locker.
        /// </summary>
        private ProgressState CrrentProgress
        {
            get
            {
                lock (m_locker)
                {
                    // Null means no process is being tracked. IsProcessActive and every progress
                    // handler test this value first.
                    return m_currentProgress;
                }
            }
            set
            {
                lock (m_locker)
                {
                    m_currentProgress = value;
                }

            }
        }

        /// <summary>
        /// Wartość wskazująca czy trwa transfer plików
        /// </summary>
        public bool IsFileTransferMode
        {
            // The count changes only inside the Invoke callbacks of the transfer handlers, so it
            // is touched on the UI thread. It goes up by one for each strip added and down by one
            // for each strip removed.
            get { return m_activeTransferCount > 0; }
        }

        /// <summary>
        /// This counts only transfers that actually got a FileTransferStateControl. Transfers on
        /// service threads are not counted.
        /// </summary>
        private int m_activeTransferCount;

        /// <summary>
        /// Tablica z newsami do pokazania podczas aktualizacji i instalacji
        /// </summary>
        public News[] News
        {
            // Returns the last array assigned, which can be null before the first news check
            // finishes.
            get
            {
                return _news;
            }
            set
            {
                // A null array and an empty array are treated alike. Both hide the news button,
                // and B_ChangesInDefaultRepository_Click ignores both.
                _news = value;
                // Visibility follows the array on every assignment. For example, a check that
                // returns zero unread packs hides a button that an earlier check had shown.
                B_ChangesInDefaultRepository.Visible = _news != null && _news.Length > 0;
            }
        }

        /// <summary>
        /// Zwraca wartości logiczną określającą czy obecnie trwa jakiś proces.
        /// </summary>
        private bool IsProcessActive { get { return CrrentProgress != null; } }

        /// <summary>
        /// Konstruktor klasy.
        /// </summary>
        public MainForm()
        {
            // These handlers are attached before InitializeComponent. As the designer code adds
            // each top-level control to the form, MainForm_ControlAdded walks its whole subtree,
            // including children placed in panels earlier. Every control then gets the tooltip
            // MouseMove handler and the button or label styling.
            ControlAdded += MainForm_ControlAdded;
            ControlRemoved += MainForm_ControlRemoved;
            // This pairs with ResumeLayout at the end of the constructor, so the icon, colour and
            // tray changes below cause a single layout pass.
            SuspendLayout();

            InitializeComponent();

            P_Icon.BackgroundImage = Icons.logo_32x32;
            Icon = Icons.zalledor;

            // The tray gets a 16x16 copy of the window icon, built from the same resource.
            NI_NotifyIcon.Icon = new Icon(Icons.zalledor, new Size(16, 16));

            BackColor = Color.WhiteSmoke;
            // A configured colour equal to SystemColors.Control is replaced by the fixed RGB (240,
            // 240, 240). Any other configured colour is used as it is.
            CP_PageContainer.BackColor = SystemColors.Control.Equals(ApplicationUserConfig.Config.PagePanelColor) ?
                Color.FromArgb(240, 240, 240) : ApplicationUserConfig.Config.PagePanelColor;

            // Rejestrowanie eventu do monitorowania uruchamiania procesu
            ProgressState.ProcessCreated += ProgressState_ProcessCreated;

            // Rejestrowanie eventu ze Logera do wyświetlania informacji w MainForm
            Logger.OnMessage += Logger_OnMessage;

            // Each transfer that starts adds a status strip at the bottom of P_Main, and the
            // matching finish event removes that strip again.
            FileTransferStatus.BeginTransfer += FileTransferStatus_BeginTransfer;
            FileTransferStatus.FinishTransfer += FileTransferStatus_FinishTransfer;

            // The auto-hide timer is started only by SetState, when a state asks for
            // AutoHideTimeInSeconds above zero.
            m_autoStateHide.Tick += AutoStateHide_Tick;

            // This is the 300 ms delay before a tooltip is shown for a disabled control.
            // Control_MouseMoveForTip starts the timer, and TipDealyTimer_Tick stops it again
            // after showing the tip.
            m_tipDealyTimer.Tick += TipDealyTimer_Tick;
            m_tipDealyTimer.Interval = 300;

            //přinicializowanie pełnego logu błędów
            m_fullLog = new LogViewerPage(typeof(Exception)) { Title = Names.ErrorLogs, ShowTime = true };

            // Applies the tray-mode setting before the window is first shown. It decides whether
            // the tray icon or a taskbar button represents the window.
            RefreshTray();
            ResumeLayout();
        }

        /// <summary>
        /// The order matters. The update and news timer is set up only when Controller is a
        /// StandardController, so Controller must already be set here. base.OnLoad raises the Load
        /// event last, which replays any logger messages deferred in Logger_OnMessage after the
        /// home page is in place.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Runs before the services start and before the first navigation, so the saved process
            // info exists before anything else happens during load.
            ApplicationProcessInfo.SaveCurrentApplicationProcessInfo(false);

            InitalizeCheckForUpdateNews();
            InitializeServices();
            Navigate(Controller.GetHomePage());

            base.OnLoad(e);
        }

        #region menu etc.

        /// <summary>
        /// Rebuilds the menu bar from scratch. Each item becomes a LinkLabel docked to the right
        /// edge of P_Menu.
        /// </summary>
        protected override void SetMenu(NavigatorMenu menu)
        {
            // Drops the previous links, so only the items of the new menu are shown.
            P_Menu.Controls.Clear();

            foreach (NavigatorMenuItem item in menu)
            {
                // Lets later changes to an item's text, icon, enabled state or visibility reach
                // its link through MenuItem_DataChanged.
                item.DataChanged += MenuItem_DataChanged;

                // wyswietlanie zakładki na pasku
                LinkLabel link = new LinkLabel();
                link.AutoSize = true;
                link.TextAlign = ContentAlignment.MiddleCenter;
                link.LinkBehavior = LinkBehavior.NeverUnderline;
                link.LinkColor = Color.Gray;
                link.VisitedLinkColor = Color.Gray;
                link.ActiveLinkColor = Color.Black;
                link.TabIndex = 4;
                link.TabStop = false;
                link.Dock = DockStyle.Right;
                link.Enabled = item.Enabled;
                link.Visible = item.Visible;
                link.Text = item.Text;
                link.Image = item.Icon;
                // The Tag holds the menu item. MenuItem_Click and GetLinkByItem both find the item
                // for a link, or the link for an item, by comparing this reference.
                link.Tag = item;
                link.Click += MenuItem_Click;

                P_Menu.Controls.Add(link);
                // A bold item is drawn in a bold black font in all three link colour states,
                // instead of the gray used for the others.
                if (item.Bold)
                {
                    link.Font = new Font(link.Font, FontStyle.Bold);
                    link.LinkColor = Color.Black;
                    link.VisitedLinkColor = Color.Black;
                    link.ActiveLinkColor = Color.Black;
                }
            }
        }


        /// <summary>
        /// Przechwcyuje przejście na zakładie i dla wybranej operacje jej odbacza
        /// </summary>
        /// <param name="sender">Objekt wyzwalający event</param>
        /// <param name="e">Parametr eventu</param>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            // Removes the underline from the last clicked link before anything else. This also
            // happens when the sender is not a usable link. The field starts as a detached
            // LinkLabel, so the first click has something to reset.
            if (m_lastBoldMenuItem != null)
            {
                m_lastBoldMenuItem.LinkBehavior = LinkBehavior.NeverUnderline;
            }

            LinkLabel linkLabek = sender as LinkLabel;

            if (linkLabek == null)
            {
                return;
            }

            NavigatorMenuItem item = linkLabek.Tag as NavigatorMenuItem;

            if (item == null)
            {
                return;
            }

            // Only the clicked link stays underlined. This marks the currently chosen menu entry.
            linkLabek.LinkBehavior = LinkBehavior.AlwaysUnderline;
            m_lastBoldMenuItem = linkLabek;

            // The item's own MouseClick delegate does the real work, with the form passed as the
            // sender. An item without one only changes which link is underlined.
            if (item.MouseClick != null)
            {
                item.MouseClick(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Przechwytuje zmianę parametrów w zakładce i aktualizuje zakładkę
        /// </summary>
        /// <param name="sender">Objekt wyzwalający event</param>
        /// <param name="e">Parametr eventu</param>
        private void MenuItem_DataChanged(object sender, EventArgs e)
        {
            NavigatorMenuItem item = sender as NavigatorMenuItem;

            if (item == null)
            {
                return;
            }

            // The link is found by its Tag. If P_Menu was rebuilt and no link carries this item
            // any more, the change is ignored.
            LinkLabel linkLabel = GetLinkByItem(item);

            if (linkLabel == null)
            {
                return;
            }

            linkLabel.Text = item.Text;
            linkLabel.Image = item.Icon;
            linkLabel.Enabled = item.Enabled;
            linkLabel.Visible = item.Visible;
        }

        private void B_Minimalzie_Click(object sender, EventArgs e)
        {
            CP_PageContainer.Focus();
            // Tray mode decides whether this minimizes the window or hides it.
            MinimizeOrHide();
        }

        private void B_Exit_Click(object sender, EventArgs e)
        {
            CP_PageContainer.Focus();
            // Close goes through MainForm_FormClosing, which may hide the window to the tray or
            // cancel the close.
            Close();
        }

        #endregion

        #region page etc.

        protected override void SetPage(Page page)
        {
            // Drawing of the container is suspended while the old page is removed and the new one
            // added. The finally block resumes it even if something in between throws.
            SuspendUpdateHelper.Suspend(CP_PageContainer);
            try
            {
                CP_PageContainer.Controls.Clear();

                page.Dock = DockStyle.Fill;

                CP_PageContainer.Controls.Add(page);

                // NullIfEmptyOrWhiteSpace turns a blank title into null, so the ?? chain moves on
                // to the next source. For example, a page title of "   " with a controller title
                // of "Home" shows "Home". When both are blank, the fixed name is shown.
                L_PageTitle.Text = page?.Title?.NullIfEmptyOrWhiteSpace() ?? Controller?.Title?.NullIfEmptyOrWhiteSpace() ?? "Allaren";

                // A leftover status message is cleared when the page changes. It is kept only when
                // a process is current and the state is a progress state, so the progress bar
                // survives navigation.
                if (State != null)
                {
                    if (CurrentProgress == null || !State.IsProgress)
                    {
                        State = null;
                    }
                }
            }
            finally
            {
                SuspendUpdateHelper.Resume(CP_PageContainer, true);
            }
        }

        protected override void SetState(NavigatorState state)
        {
            // Any new state cancels the pending auto-hide timer and the mouse-leave hide set up
            // for the previous state.
            m_autoStateHide.Enabled = false;
            m_hideStateOnMouseLeave = false;

            if (state == null)
            {
                // The panel is hidden only after 50 ms. HideState then checks State again, so a
                // state set during that delay keeps the panel visible instead of making it
                // flicker.
                ThreadManager.RunAfter(50, HideState);
                return;
            }

            P_Status.Visible = true;
            P_Progress.Visible = state.IsProgress;
            L_Status.Text = state.Text;
            // An empty colour in the state keeps the panel's current colours. An empty BackColor
            // therefore leaves whatever colour an earlier state painted.
            L_Status.ForeColor = state.ForeColor.IsEmpty ? P_Status.ForeColor : state.ForeColor;
            P_Status.BackColor = state.BackColor.IsEmpty ? P_Status.BackColor : state.BackColor;

            if (state.IsProgress)
            {
                // A ProgressMax of -1 means the total is unknown, and the bar runs as marquee, as it
                // does for a step past the maximum (ProgressBar rejects a Value above Maximum).
                if (state.ProgressMax != -1 && state.Progress <= state.ProgressMax)
                {
                    PB_Progress.Maximum = state.ProgressMax;
                    PB_Progress.Value = state.Progress;
                    PB_Progress.Style = ProgressBarStyle.Blocks;
                }
                else
                {
                    PB_Progress.Style = ProgressBarStyle.Marquee;
                }
            }

            if (state.AutoHideTimeInSeconds > 0)
            {
                // Seconds become timer milliseconds. For example, the 5 used for logger messages
                // gives 5000.
                m_autoStateHide.Interval = state.AutoHideTimeInSeconds * 1000;
                m_autoStateHide.Enabled = true;
            }
        }

        /// <summary>
        /// Chowa okno informacji paska postępu
        /// </summary>
        private void HideState()
        {
            // This runs late through ThreadManager.RunAfter, so it checks State again and hides
            // the panel only if no new state arrived in the meantime.
            if (State == null)
            {
                P_Status.Visible = false;
            }
        }

        /// <summary>
        /// Pzrechwytuje zdarzenie auto ukrycia okna ProgressState
        /// </summary>
        /// <param name="sender">Objekt wyzwalający event</param>
        /// <param name="e">Parametr eventu</param>
        private void AutoStateHide_Tick(object sender, EventArgs e)
        {
            // When the pointer is over the status label, the hide waits. L_Status_MouseLeave
            // clears the state once the pointer leaves.
            if (m_mouseOverState)
            {
                m_hideStateOnMouseLeave = true;
                return;
            }

            State = null;
        }

        /// <summary>
        /// Przechwytuje zdarzenie kiedy kursor wejdzie na okno ProgressState
        /// </summary>
        /// <param name="sender">Objekt wyzwalający event</param>
        /// <param name="e">Parametr eventu</param>
        private void L_Status_MouseEnter(object sender, EventArgs e)
        {
            m_mouseOverState = true;
        }

        /// <summary>
        /// Przechwytuje zdarzenie kiedy kursor wyjdzie z okna ProgressState
        /// </summary>
        /// <param name="sender">Objekt wyzwalający event</param>
        /// <param name="e">Parametr eventu</param>
        private void L_Status_MouseLeave(object sender, EventArgs e)
        {
            // Completes a hide that the timer postponed while the pointer was over the label.
            m_mouseOverState = false;

            if (m_hideStateOnMouseLeave)
            {
                State = null;
            }
        }

        /// <summary>
        /// Przechwytuje kliknięcie wyboru kopiowania ProgressState
        /// </summary>
        /// <param name="sender">Objekt wyzwalający event</param>
        /// <param name="e">Parametr eventu</param>
        private void TSMI_CopyStateToClipboard_Click(object sender, EventArgs e)
        {
            // Lets the user copy the full status text, which the label may cut short with an
            // ellipsis.
            Clipboard.SetText(L_Status.Text);
        }

        #endregion

        #region Przechwytywanie transferów

        private void FileTransferStatus_BeginTransfer(object sender, EventArgs e)
        {
            // Invoke needs a window handle. A transfer that starts before the handle exists gets
            // no strip and does not change m_activeTransferCount.
            if (IsHandleCreated)
            {
                // Invoke blocks the raising thread until the UI thread has added the strip.
                Invoke(new Action(() =>
                {
                    FileTransferStatus status = sender as FileTransferStatus;
                    // Transfers running on a service thread are not shown. A sender that is not a
                    // FileTransferStateControl's state type is ignored as well.
                    if (status == null || ApplicationInfo.Services.IsServiceThread(status.Thread))
                    {
                        return;
                    }

                    var fileTransferStateControl = new GarveNia.Controls.FileTransferStateControl();
                    fileTransferStateControl.State = status;
                    fileTransferStateControl.Dock = DockStyle.Bottom;
                    P_Main.Controls.Add(fileTransferStateControl);
                    // Moves the new strip from the end of P_Main's collection to index 1, ahead of
                    // the status panel and of strips added earlier. This sets its place in the
                    // docking order.
                    P_Main.Controls.SetChildIndex(fileTransferStateControl, 1);
                    CP_PageContainer.Refresh();
                    // The count rises only after the strip is in place. IsFileTransferMode
                    // therefore reflects the visible strips.
                    m_activeTransferCount++;

                }));
            }
        }

        private void FileTransferStatus_FinishTransfer(object sender, EventArgs e)
        {
            if (IsHandleCreated)
            {
                Invoke(new Action(() =>
                {
                    Control removeControl = null;
                    foreach (Control control in P_Main.Controls)
                    {
                        // The strip is matched by reference equality between its State and the
                        // event sender. The first match ends the search.
                        if (control is GarveNia.Controls.FileTransferStateControl && ((GarveNia.Controls.FileTransferStateControl)control).State == sender)
                        {
                            removeControl = control;
                            break;

                        }
                    }

                    // A finish event with no matching strip leaves the count unchanged, so a
                    // transfer that was skipped at the start cannot push the count below the real
                    // number.
                    if (removeControl != null)
                    {
                        P_Main.Controls.Remove(removeControl);
                        m_activeTransferCount--;
                    }
                }));
            }
        }

        #endregion

        #region Tooltips

        /// <summary>
        /// Keeps one caption per control with the priority Error, then Warning, then Information.
        /// An error always replaces the lower two. A warning is set only if no error caption
        /// exists, and information only if neither exists. For example, a Warning call on a control
        /// that already has an error tooltip changes nothing.
        /// </summary>
        public override void SetToolTip(Control ctrl, string caption, DataErrorType type = DataErrorType.Information)
        {
            ToolTip tipUpdate = null;
            switch (type)
            {
                case DataErrorType.Error:
                    tipUpdate = TT_Error;
                    TT_Warning.SetToolTip(ctrl, null);
                    TT_Information.SetToolTip(ctrl, null);
                    break;
                case DataErrorType.Warning:
                    if (string.IsNullOrEmpty(TT_Error.GetToolTip(ctrl)))
                    {
                        tipUpdate = TT_Warning;
                        TT_Information.SetToolTip(ctrl, null);
                    }
                    break;
                case DataErrorType.Information:
                    if (string.IsNullOrEmpty(TT_Error.GetToolTip(ctrl)) && string.IsNullOrEmpty(TT_Warning.GetToolTip(ctrl)))
                    {
                        tipUpdate = TT_Information;
                    }
                    break;
            }

            if (tipUpdate != null)
            {
                tipUpdate.SetToolTip(ctrl, caption);
            }
        }

        /// <summary>
        /// The default None clears all three tooltips. ClearControlsTipsAndState uses this default.
        /// </summary>
        public override void RemoveToolTip(Control ctrl, DataErrorType type = DataErrorType.None)
        {

            switch (type)
            {
                case DataErrorType.Error:
                    TT_Error.SetToolTip(ctrl, null);
                    break;
                case DataErrorType.Warning:
                    TT_Warning.SetToolTip(ctrl, null);
                    break;
                case DataErrorType.Information:
                    TT_Information.SetToolTip(ctrl, null);
                    break;
                default:
                    TT_Error.SetToolTip(ctrl, null);
                    TT_Warning.SetToolTip(ctrl, null);
                    TT_Information.SetToolTip(ctrl, null);
                    break;
            }
        }

        /// <summary>
        /// A disabled control raises no mouse events of its own, so its tooltip would never appear.
        /// This handler runs for the parent, finds the child under the pointer and arms the delay
        /// timer when that child is disabled and has a caption in any of the three tooltips,
        /// checking Error first.
        /// </summary>
        private void Control_MouseMoveForTip(object sender, MouseEventArgs e)
        {
            Control control = sender as Control;
            // GetChildAtPoint returns only a direct child of the sender. A disabled control nested
            // deeper is found through its own parent's MouseMove handler.
            control = control.GetChildAtPoint(e.Location);
            ToolTip[] tips = new[] { TT_Error, TT_Warning, TT_Information };
            if (control != null)
            {
                // The check against the current control stops the timer from being re-armed on
                // every move while the pointer stays over the same control.
                if (!control.Enabled && (m_currentToolTipControl != control))
                {
                    foreach (ToolTip tip in tips)
                    {
                        string caption = tip.GetToolTip(control);
                        if (!string.IsNullOrEmpty(caption))
                        {
                            m_currentToolTip = tip;
                            m_currentToolTipControl = control;
                            m_currentToolTipCaption = caption;
                            m_tipDealyTimer.Enabled = true;
                            return;
                        }
                    }
                }
            }
            else if (m_currentToolTipControl != null)
            {
                foreach (ToolTip tip in tips)
                {
                    tip.Hide(m_currentToolTipControl);
                }

                m_currentToolTipControl = null;
                m_tipDealyTimer.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the remembered caption just below the control. For example, a control 23 pixels
        /// high gets its tip at offset (0, 24). The timer is then turned off, so each arming shows
        /// the tip once.
        /// </summary>
        private void TipDealyTimer_Tick(object sender, EventArgs e)
        {
            Point pos = new Point(0, m_currentToolTipControl.Height + 1);

            if (m_currentToolTipControl != null)
            {
                m_currentToolTip.Show(m_currentToolTipCaption, m_currentToolTipControl, pos);
            }

            m_tipDealyTimer.Enabled = false;
        }

        #endregion

        #region error etc.

        /// <summary>
        /// Obsługa nie zwalidowanych danych pojedyńczego obiektu
        /// </summary>
        /// <param name="e">Nie wykonany wyjątek walidacji</param>
        public override void HandleError(Exception e)
        {
            // Null and cancellation are silently ignored, so a cancelled operation shows no error.
            if (e == null || e is OperationCanceledException)
            {
                return;
            }

            if (e is System.IO.FileNotFoundException)
            {

                // A missing file becomes a UserException whose formatted message includes the
                // original message, so it goes down the user-error path below.
                e = new UserException(TranslationHelper.Format(ExceptionNames.FileNotFounExceptionF, e.Message));
            }

            // Routing works as follows. Exceptions that are not UserException are logged and open
            // an ErrorPage. A UserException with an inner exception also opens an ErrorPage but is
            // not logged. A plain UserException shows only an error state in the status bar.
            if (!(e is UserException) || e.InnerException != null)
            {
                if (!(e is UserException))
                {
                    Logger.Log(e);
                }
                Navigate(new ErrorPage(e, false));
            }
            else
            {
                State = NavigatorState.CreateErrorState(e.Message, 6);
            }
        }

        /// <summary>
        /// Obsługa nie zwalidowanych danych ,pokazanie informacji na kontrolkach
        /// </summary>
        /// <param name="errors">Błędy walidacji</param>
        public override void HandleDataError(IEnumerable<IDataError> errors)
        {
            // Each data member of each error is looked up among the controls bound on the current
            // page. Found controls get the tooltip and style and are recorded for later clearing.
            // Errors without any matching control, including those with no DataMember, are
            // collected separately.
            var allWithoutControls = new List<IDataError>();
            var wasError = false;
            foreach (var err in errors)
            {
                bool searchControl = true;
                if (err.DataMember != null)
                {
                    foreach (var dm in err.DataMember)
                    {
                        var control = GetBindingControl(err.Data, dm);
                        // This is set for any Error-type entry with a data member, whether or not
                        // a bound control was found.
                        wasError |= err.ErrorType == DataErrorType.Error;
                        if (control != null)
                        {
                            SetToolTip(control, err.Message, err.ErrorType);
                            StyleHelper.SetControlStyle(control, err.ErrorType);
                            m_dateStateControls.Add(control);
                            searchControl = false;
                        }
                    }
                }
                if (searchControl)
                {
                    allWithoutControls.Add(err);
                }
            }
            // An error that no control can show takes priority. Only the first such message
            // reaches the status bar, and the generic invalid-data message is skipped. For
            // example, one error bound to a found control plus one with no DataMember shows the
            // second error's text.
            if (allWithoutControls.Count > 0)
            {
                State = NavigatorState.CreateErrorState(allWithoutControls.First().Message, 6);
                return;
            }

            // When every error was shown on a control and at least one was of Error type, the
            // status bar gives a generic invalid-data message instead.
            if (wasError)
            {
                State = NavigatorState.CreateErrorState(ExceptionNames.InvalidUserDataException, 6);
            }
        }

        /// <summary>
        /// Czyszczenie kontrolki
        /// </summary>
        public override void ClearControlsTipsAndState()
        {
            // Each recorded control loses all three tooltips and its error styling. The list is
            // then emptied, so the next validation starts clean.
            foreach (Control control in m_dateStateControls)
            {
                RemoveToolTip(control);
                StyleHelper.SetControlStyle(control, DataErrorType.None);
            }
            m_dateStateControls.Clear();
        }

        /// <summary>
        /// Wyszukuje na bieżącej stronie kontrolkę powiązaną ze wskazanym polem źródła danych
        /// </summary>
        /// <param name="dataSource">Źródło danych</param>
        /// <param name="dataMember">Nazwa pola źródła danych</param>
        /// <returns>Znaleziona kontrolka lub <code>null</code></returns>
        private Control GetBindingControl(object dataSource, string dataMember)
        {
            // Searches the current page's control tree with an explicit stack. A control matches
            // when its binding's DataSource is the same object reference and its BindingField
            // equals the member name. The first match is returned. Because children are popped in
            // reverse order, later children are searched first.
            Stack<Control> controlsToSearch = new Stack<Control>();
            controlsToSearch.Push(CurrentPage);
            while (controlsToSearch.Count > 0)
            {
                Control ctrl = controlsToSearch.Pop();
                foreach (Binding binding in ctrl.DataBindings)
                {
                    if (binding.DataSource == dataSource && binding.BindingMemberInfo.BindingField == dataMember)
                    {
                        return ctrl;
                    }
                }

                foreach (Control control in ctrl.Controls)
                {
                    controlsToSearch.Push(control);
                }
            }

            return null;
        }

        /// <summary>
        /// Zwraca zakładkę menu odpowiadającą wskazanej pozycji
        /// </summary>
        /// <param name="item">Pozycja menu</param>
        /// <returns>Zakładka lub <code>null</code></returns>
        private LinkLabel GetLinkByItem(NavigatorMenuItem item)
        {
            // Compares the Tag reference with the item. Only direct children of P_Menu are
            // checked.
            foreach (Control control in P_Menu.Controls)
            {
                if (control.Tag == item)
                {
                    return control as LinkLabel;
                }
            }

            return null;
        }


        #endregion

        #region process metods

        /// <summary>
        /// Przechwyca eventtik startu procesu i pokazuje wiadomość na pasku postępu
        /// </summary>
        /// <param name="sender">Objekt wyzwalający event</param>
        /// <param name="e">Parametr eventu</param>
        private void ProgressState_ProcessCreated(object sender, EventArgs e)
        {
            // Only one process is tracked at a time. Processes created while another is active are
            // ignored here, and their steps and finish are not shown.
            if (CrrentProgress != null)
            {
                return;
            }

            CrrentProgress = sender as ProgressState;
            // Both handlers are attached to the process that was just stored. They are how the
            // status bar follows its steps and learns when it finishes.
            CrrentProgress.OnStepBegin += Progress_OnStep;
            CrrentProgress.OnFinished += Progress_OnFinished;
            // A new process starts without the log viewer, so the page container is disabled on
            // the first refresh.
            m_progressNavigateToLogViewer = false;

            if (IsHandleCreated)
            {
                // Passing true makes RefreshProgress schedule the real refresh 50 ms later and
                // return at once. The thread blocked in Invoke is released without waiting for the
                // redraw.
                Invoke(new Action<bool>(RefreshProgress), true);
            }
        }

        /// <summary>
        /// Odświerzanie wyświetlanej wiadomości na pasku postępu
        /// </summary>
        /// <param name="callAfter">
        /// Wartość wskazująca czy należy opóźnić wywołanie odświeżenia.
        /// </param>
        private void RefreshProgress(bool callAfter)
        {
            try
            {
                if (CrrentProgress == null)
                {
                    return;
                }

                // This is the first of two phases. The delayed call passes false and does the
                // actual update.
                if (callAfter)
                {
                    ThreadManager.RunAfter(50, RefreshProgress, false);
                    return;
                }

                SuspendLayout();


                // While a process runs, the menu is always disabled. The page stays usable only
                // when the log viewer has replaced it, so the user can read the messages.
                CP_PageContainer.Enabled = m_progressNavigateToLogViewer;
                P_Menu.Enabled = false;

                // The current step's title is preferred. The process name is used while no step
                // title is set.
                string title = string.IsNullOrEmpty(CrrentProgress.CurrentStepTitle) ? CrrentProgress.ProcessName : CrrentProgress.CurrentStepTitle;

                L_Status.Text = CrrentProgress.CancellationPending ? Names.CancellationPending : title;

                // Marquee is used when the total is unknown (-1), when the step is past the
                // maximum, or while cancelling. ProgressBar rejects a Value above Maximum. For
                // example, with MaxSteps 10 a step of 11 gives marquee, while a step of 4 shows 4
                // of 10 blocks.
                if (CrrentProgress.MaxSteps == -1 || CrrentProgress.MaxSteps < CrrentProgress.CurrentStep || CrrentProgress.CancellationPending)
                {
                    PB_Progress.Style = ProgressBarStyle.Marquee;
                }
                else
                {
                    PB_Progress.Style = ProgressBarStyle.Blocks;
                    PB_Progress.Maximum = CrrentProgress.MaxSteps;
                    PB_Progress.Value = CrrentProgress.CurrentStep;
                }

                // The state carries the same step numbers, so SetState applies the same marquee
                // rule. WhiteSmoke resets any colour left over from an earlier error state.
                State = new NavigatorState() { Text = title, IsProgress = true, Progress = CrrentProgress.CurrentStep, ProgressMax = CrrentProgress.MaxSteps, BackColor = Color.WhiteSmoke };

                ResumeLayout();
            }
            catch (Exception e)
            {
                // A failure is logged and layout is still resumed, so the form is not left with
                // its layout suspended.
                Logger.Log(e);
                ResumeLayout();
            }
        }

        /// <summary>
        /// metoda wykonywana po zakonczeniu procesu
        /// </summary>
        private void FinishedProgress()
        {
            // The process is forgotten before anything else, so a ProcessCreated event after this
            // point is tracked again.
            CrrentProgress = null;
            State = null;

            CP_PageContainer.Enabled = true;
            P_Menu.Enabled = true;

            // Logger_OnMessage put the log viewer in place by calling SetPage directly. Setting
            // CurrentPage again brings back the page the navigator considers current.
            if (m_progressNavigateToLogViewer)
            {
                SetPage(CurrentPage);
                m_progressNavigateToLogViewer = false;
            }
        }

        /// <summary>
        /// Przechwacuje Evente wykonania kolejnego kroku pasku postępu
        /// </summary>
        /// <param name="sender">Objekt wyzwalający event</param>
        /// <param name="e">Parametr eventu</param>
        private void Progress_OnStep(object sender, EventArgs e)
        {
            // Every step begins with a delayed refresh, which is handled the same way as the start
            // of the process.
            if (IsHandleCreated)
            {
                Invoke(new Action<bool>(RefreshProgress), true);
            }
        }

        /// <summary>
        /// Przechwyca event zakończenia wykonania paska postępu
        /// </summary>
        /// <param name="sender">Obiekt który wyzwolił event</param>
        /// <param name="e">Parametr eventu</param>
        private void Progress_OnFinished(object sender, EventArgs e)
        {
            if (IsHandleCreated)
            {
                // Unlike steps, finishing runs synchronously on the UI thread with no delay.
                Invoke(new Action(FinishedProgress));
            }
        }

        /// <summary>
        /// Zamyka bieżący process
        /// </summary>
        /// <param name="sender">Object kłórego dotyczy event</param>
        /// <param name="e">Parametr eventu</param>
        private void B_ProcessAbort_Click(object sender, EventArgs e)
        {
            if (CrrentProgress != null)
            {
                // This only requests cancellation. RefreshProgress then shows the
                // pending-cancellation text, and the bar runs as marquee until the process
                // finishes.
                CrrentProgress.Cancel();
            }
        }

        #endregion

        #region handle log

        /// <summary>
        /// Only LoggerUserMessage objects are shown. During a process, the first message swaps the
        /// page for a new LogViewerPage, gives it that message and re-enables the container. Later
        /// messages in the same process return here without further action. When no process is
        /// running, the message shows in the status bar for 5 seconds.
        /// </summary>
        private void Logger_OnMessage(object log)
        {
            if (IsHandleCreated)
            {
                Invoke(new Action(() =>
                {

                    LoggerUserMessage userMessage = log as LoggerUserMessage;

                    if (userMessage == null)
                    {
                        return;
                    }

                    if (IsProcessActive)
                    {
                        if (!m_progressNavigateToLogViewer)
                        {
                            LogViewerPage logViewer = new LogViewerPage(typeof(LoggerUserMessage));

                            SetPage(logViewer);
                            logViewer.LogMessage(log);

                            m_progressNavigateToLogViewer = true;
                            CP_PageContainer.Enabled = true;
                        }

                        return;
                    }

                    State = new NavigatorState() { Text = userMessage.ToString(), AutoHideTimeInSeconds = 5 };
                }));
            }
            else
            {
                // Before the window handle exists, the message is replayed when Load fires, which
                // happens at the end of OnLoad.
                this.Load += (s, e) => this.Logger_OnMessage(log);
            }
        }

        #endregion

        #region przenoszenie stroną

        /// <summary>
        /// Przechwyca zdarzenia zwolnienia przycisku myszki
        /// </summary>
        /// <param name="sender">Obiekt który wyzwolił event</param>
        /// <param name="e">Parametry eventu</param>
        private void Form_MouseUp(object sender, MouseEventArgs e)
        {
            // The form has no border, so it is dragged by the form itself, the title label and the
            // menu panel. All of them share these four handlers.
            m_mouseDown = false;
        }

        /// <summary>
        /// Przechwyca zdarzenia naciśniecia przycisku myszki
        /// </summary>
        /// <param name="sender">Obiekt który wyzwolił event</param>
        /// <param name="e">Parametry eventu</param>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            m_mouseDown = true;
            // The press point relative to the pressed control becomes the grab offset kept during
            // the drag.
            m_pointStart = e.Location;
        }

        /// <summary>
        /// Przechwyca ruch myszki
        /// </summary>
        /// <param name="sender">Obiekt który wyzwolił event</param>
        /// <param name="e">Parametry eventu</param>
        private void Form_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_mouseDown)
            {
                // The new location is the screen point minus the grab offset. For example, with
                // the client origin at screen (100,100), a press at (10,5) and a move to (30,5),
                // PointToScreen gives (130,105), and the form moves to (120,100).
                Point point = PointToScreen(e.Location);
                point.Offset(-m_pointStart.X, -m_pointStart.Y);
                Location = point;
            }
        }

        /// <summary>
        /// Przechwyca zdarzenia miejsca wychodzącego poza okno
        /// </summary>
        /// <param name="sender">Obiekt który wyzwolił event</param>
        /// <param name="e">Parametry eventu</param>
        private void Form_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the control ends the drag, so a button released outside it does not leave
            // the form following the pointer.
            m_mouseDown = false;
        }

        #endregion

        #region ramka

        /// <summary>
        /// Rysuje granice formularza
        /// </summary>
        /// <param name="e">Parametry eventy malowania</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // One is subtracted because DrawRectangle with a 1-pixel pen draws the right and
            // bottom edges at x+width and y+height. Using the full size would put them outside the
            // client area.
            Rectangle rectangle = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.DrawRectangle(Pens.Silver, rectangle);
        }

        #endregion

        #region wyszukiwianie kontrolek

        /// <summary>
        /// Pzrechywca zdarzenie dodania do rodzica kontrolki
        /// </summary>
        /// <param name="sender">Obiekt który wyzwolił event</param>
        /// <param name="e">Parametry eventu</param>
        private void MainForm_ControlAdded(object sender, ControlEventArgs e)
        {
            // Every control in the added subtree gets the handlers. That includes the ControlAdded
            // handler itself, so controls added later anywhere below are tracked too. Non-flat
            // buttons are restyled, and labels get a transparent background.
            OnChildControls(e.Control, x =>
            {
                SetEvents(x);

                Button button = x as Button;
                if (button != null)
                {
                    // Buttons that are already flat, like the designer's title-strip buttons, keep
                    // their own look.
                    if (button.FlatStyle != FlatStyle.Flat)
                    {
                        SetButtonStyle(button);
                    }
                }
                else
                {
                    Label label = x as Label;
                    if (label != null)
                    {
                        label.BackColor = Color.Transparent;
                    }
                }
            });
        }

        /// <summary>
        /// Pzrechywca zdarzenie usunięcia do rodzica kontrolki
        /// </summary>
        /// <param name="sender">Obiekt który wyzwolił event</param>
        /// <param name="e">Parametry eventu</param>
        private void MainForm_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Removal walks the same subtree and detaches the same three handlers, undoing
            // MainForm_ControlAdded.
            OnChildControls(e.Control, x => SetEvents(x, false));
        }

        /// <summary>
        /// przechodzi po wszystkich kontrolkach, uzywajac stosu (aby nie używać implementacji rekuroencyjnej)
        /// </summary>
        /// <param name="ctrl">rodzic, dla którego ma być wykonana akcja</param>
        /// <param name="action">akcja do wykonania na wskazanej kontrolce</param>
        private void OnChildControls(Control ctrl, Action<Control> action)
        {
            // Uses an explicit stack instead of recursion. The action runs on the starting control
            // too, and each control's children are pushed before the action runs on it.
            Stack<Control> controlsToSearch = new Stack<Control>();
            controlsToSearch.Push(ctrl);
            while (controlsToSearch.Count > 0)
            {
                ctrl = controlsToSearch.Pop();
                foreach (Control control in ctrl.Controls)
                {
                    controlsToSearch.Push(control);
                }

                action(ctrl);
            }
        }

        /// <summary>
        /// Przypisuje/odpisuje kontrolce eventy i liczy kontrolki
        /// </summary>
        /// <param name="ctrl">kontrolka</param>
        /// <param name="add">wartość wskazująca</param>
        private void SetEvents(Control ctrl, bool add = true)
        {
            // m_controls goes up by one for each control that is hooked and down by one for each
            // control that is unhooked.
            if (add)
            {
                ++m_controls;
                ctrl.MouseMove += Control_MouseMoveForTip;
                ctrl.ControlAdded += MainForm_ControlAdded;
                ctrl.ControlRemoved += MainForm_ControlRemoved;
            }
            else
            {
                --m_controls;
                ctrl.MouseMove -= Control_MouseMoveForTip;
                ctrl.ControlAdded -= MainForm_ControlAdded;
                ctrl.ControlRemoved -= MainForm_ControlRemoved;
            }
        }

        /// <summary>
        /// ustawia styl kontrolki Button
        /// </summary>
        /// <param name="button">kontrolka typu Button</param>
        private void SetButtonStyle(Button button)
        {
            button.FlatStyle = FlatStyle.Flat;
            button.ForeColor = Color.FromArgb(60, 60, 60);
            // Buttons without text are treated as icon buttons, with a centred image and a silver
            // border. Buttons with text get a light gray background, the image on the left, text
            // aligned right and an ellipsis when the text is cut off.
            if (string.IsNullOrEmpty(button.Text))
            {
                button.FlatAppearance.BorderSize = 1;
                button.FlatAppearance.BorderColor = Color.Silver;
                button.ImageAlign = ContentAlignment.MiddleCenter;
                button.ImeMode = ImeMode.NoControl;
                button.UseVisualStyleBackColor = false;
            }
            else
            {
                button.FlatAppearance.BorderSize = 1;
                button.FlatAppearance.BorderColor = Color.Silver;
                button.BackColor = Color.FromArgb(240, 240, 240);
                button.TextImageRelation = TextImageRelation.Overlay;
                button.ImageAlign = button.Image != null ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
                button.TextAlign = ContentAlignment.MiddleRight;
                button.AutoEllipsis = true;
            }
        }

        #endregion

        #region close process

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A user close with the standard controller, the monitor setting on and at least
                // one active application only hides the window. Closes for other reasons, such as
                // Application.Exit from the tray menu, skip this branch.
                if (e.CloseReason == CloseReason.UserClosing && Controller is StandardController && !ApplicationUserConfig.Config.NotUseAllarenApplicationMonitor && AllarenApplication.ActiveApplications.Any())
                {
                    MinimizeOrHide();
                    e.Cancel = true;
                    return;
                }

                // BeforeClose can still veto the close, for example when the user refuses to
                // cancel a running process.
                if (!BeforeClose())
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // An exception here is logged, and the close goes on unless Cancel was already
                // set.
                Logger.Log(ex);
            }

            // The tray icon goes with the window: under Mono a NotifyIcon still visible after the
            // message loop has ended is removed by its finalizer, which crashes or hangs the process.
            if (!e.Cancel)
                NI_NotifyIcon.Visible = false;
        }

        protected override void OnMaximizedBoundsChanged(EventArgs e)
        {
            base.OnMaximizedBoundsChanged(e);
        }

        private bool BeforeClose()
        {
            // The user is asked to confirm only when a process is active. Answering anything but
            // Yes keeps the window open. Yes requests cancellation and does not wait for the
            // process to finish.
            if (IsProcessActive)
            {
                if (MessageBox.Show(Names.QuestionCancellationPending, Names.Attention, MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return false;
                }

                if (CurrentProgress != null)
                {
                    CurrentProgress.Cancel();
                }
            }

            // Gives the current page a chance to react before the window closes or the application
            // exits.
            CurrentPage?.Navigator_PageClose();

            return true;
        }

        public void MinimizeOrHide()
        {
            // In taskbar mode the window is minimized. Otherwise it is hidden, and with
            // ShowInTaskbar off it is reached again only through the tray icon or its menu.
            if (ApplicationUserConfig.Config.NotUseTrayMode)
            {
                WindowState = FormWindowState.Minimized;
                return;
            }

            this.Hide();
        }

        #endregion

        #region tray 

        /// <summary>
        /// Switches between the two modes. The tray icon is visible exactly when the taskbar button
        /// is not. It is internal so callers can apply a changed setting.
        /// </summary>
        internal void RefreshTray()
        {
            if (ApplicationUserConfig.Config.NotUseTrayMode)
            {
                NI_NotifyIcon.Visible = false;
                ShowInTaskbar = true;
            }
            else
            {
                NI_NotifyIcon.Visible = true;
                ShowInTaskbar = false;
            }
        }

        private void NI_NotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button brings the window forward. The right button opens the tray
            // context menu attached in the designer.
            if (e.Button == MouseButtons.Left)
            {
                ProcessManager.BringToForegroundWindow();
            }
        }

        private void TSMI_ShowApplication_Click(object sender, EventArgs e)
        {
            ProcessManager.BringToForegroundWindow();
        }

        private void TSMI_CloseApplication_Click(object sender, EventArgs e)
        {
            // The same confirmation as a normal close is used. Application.Exit closes the form
            // with a reason other than UserClosing, so the window is not just hidden to the tray.
            if (BeforeClose())
            {
                Application.Exit();
            }
        }

        #endregion


        #region News i akualizacja

        /// <summary>
        /// Tablica z newsami
        /// </summary>
        private News[] _news;

        /// <summary>
        /// Both checks share one timer ticking every 3,600,000 ms, which is one hour. Each check
        /// also runs once at once. Nothing is set up unless Controller is a StandardController.
        /// </summary>
        private void InitalizeCheckForUpdateNews()
        {
            if (!(Controller is StandardController)) return;
            m_autoCheckUpdate.Tick += CheckUpdate;
            m_autoCheckUpdate.Interval = 3600000;
            m_autoCheckUpdate.Enabled = true;
            CheckUpdate(this, EventArgs.Empty);
            m_autoCheckUpdate.Tick += CheckNews;
            CheckNews(this, EventArgs.Empty);
        }

        /// <summary>
        /// Nowości: paczki domyślnego repozytorium jeszcze nie oznaczone jako przeczytane.
        /// </summary>
        private void CheckNews(object sender, EventArgs e)
        {
            // The setting turns news off, and the lock flag stops a new check while one is still
            // running. The flag is cleared in the completion callback, on success and on error.
            if (ApplicationUserConfig.Config.NotUseAutoCheckForNews || m_lockNews)
                return;
            m_lockNews = true;
            ThreadManager.RunAtBackground((s, bwe) =>
            {
                // Packs from the default repository become news entries. Entries already present
                // in the read set, compared by type and name, are left out.
                var readed = new ReadedNewsSet().Items.ToList();
                bwe.Result = RepositoryManager.GetAllFromDefaultRepository()
                    .Select(x => new Models.News { Type = NewsType.RepositoryPack, Name = x.ToString(), DateTime = x.AddedDateTime, Data = x })
                    .Where(x => !readed.Any(r => r.Type == x.Type && r.Name == x.ToString())).ToArray();
            }, (s, bwe) =>
            {
                m_lockNews = false;
                if (bwe.Error != null)
                    Logger.Log(bwe.Error);
                else
                    News = (News[])bwe.Result;
            });
        }

        private void CheckUpdate(object sender, EventArgs e)
        {
            //wyłącznie obsługi aktualizacji
            if (ApplicationUserConfig.Config.NotUseAutoUpdateCheck)
            {
                return;
            }

            // This flag stops overlapping update checks. It is cleared in the completion callback
            // whatever the outcome.
            if (m_lockUpdate)
            {
                return;
            }

            m_lockUpdate = true;

            ThreadManager.RunAtBackground((s, bwe) =>
            {
                bwe.Result = ApplicationInfo.CheckForUpdate();
            }, (s, bwe) =>
            {
                m_lockUpdate = false;
                if (bwe.Error != null)
                {
                    Logger.Log(bwe.Error);
                    return;
                }

                // A non-null result means an update is available and shows the button. A null
                // result hides it. The tooltip text is set either way.
                B_NewVersion.Visible = bwe.Result != null;
                SetToolTip(B_NewVersion, Names.NewAllarenApplicationVersionAvaliable, DataErrorType.Information);
            });
        }

        private void B_NewVersion_Click(object sender, EventArgs e)
        {
            // The button is hidden first, so it cannot be clicked again while the update starts.
            B_NewVersion.Visible = false;
            ApplicationInfo.UpdateProgram();
        }

        private void B_ChangesInDefaultRepository_Click(object sender, EventArgs e)
        {
            // There is nothing to open without news. The button is normally hidden in that case
            // anyway.
            if (News == null || News.Length == 0) return;
            Navigate(new NewsPage(News));
        }

        #endregion

        /// <summary>
        /// Startuje wszystkie serwisy
        /// </summary>
        private void InitializeServices()
        {
            // Starts only services marked to start automatically that are not Windows services.
            // The others are not started by this form.
            foreach (var service in ApplicationInfo.Services.GetServices())
            {
                if (service.AutoStart && !service.IsWindowsService)
                {
                    service.Start();
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (m_fullLog != null)
            {
                // F1 opens the shared error-log page from anywhere. The same LogViewerPage
                // instance is reused every time.
                if (keyData == Keys.F1)
                {
                    Navigate(m_fullLog);
                }
                else if (keyData == Keys.Escape && CurrentPage == m_fullLog)
                {
                    // Escape returns to the home page only while the error log is showing.
                    Navigate(Controller.GetHomePage());
                }
            }

            // The key always goes on to the base handler, so F1 and Escape still reach other
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}

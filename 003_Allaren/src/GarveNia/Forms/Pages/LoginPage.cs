/*
 * Lets the user pick a stored profile, enter a login and password, and start the program either
 * with or without Allaren in the background, then minimizes or hides the main form on success.
 * OnPageLoad fills the profile list and restores earlier choices from a per-user registry store;
 * OnPageClose writes them back under the same keys. Selecting a profile drives SelectedProfile,
 * which enables the edit and login buttons. In developer or service mode a hidden panel appears
 * for four launch switches and a custom program directory, and all of them are passed to
 * AllarenApplication.Run.
 */
namespace GarveNia.Forms.Pages;

using System;
using System.Windows.Forms;
using GarveNia.Controls;
using GarveNia.Forms.Tools;
using GarveNia.Models;
using GarveNia.Resources;

public partial class LoginPage : Page
{
    private bool _startAppWithParameterLogs;
    private bool _startAppWithParameterFirstExceptions;
    private bool _startAppWithParameterSafeMode;
    private bool _startAppWithParameterIgnorePatchCheck;

    private Profile SelectedProfile { get; set; }

    /// <summary>
    /// Each of the four switch properties reads as false outside developer or service mode,
    /// whatever the field holds. The setter only repaints its label when the value actually
    /// changes, so setting false on a fresh page leaves the designer's grey colour.
    /// </summary>
    private bool StartAppWithParameterLogs
    {
        get => _startAppWithParameterLogs && (ApplicationInfo.IsDeveloperMode || ApplicationInfo.IsServiceMode);
        set
        {
            if (_startAppWithParameterLogs != value)
            {
                _startAppWithParameterLogs = value;
                L_ParameterLogs.ForeColor = _startAppWithParameterLogs ? System.Drawing.Color.Green : System.Drawing.Color.FromArgb(60, 60, 60);
            }
        }
    }

    private bool StartAppWithParameterFirstExceptions
    {
        get => _startAppWithParameterFirstExceptions && (ApplicationInfo.IsDeveloperMode || ApplicationInfo.IsServiceMode);
        set
        {
            if (_startAppWithParameterFirstExceptions != value)
            {
                _startAppWithParameterFirstExceptions = value;
                L_ParameterFirstExceptions.ForeColor = _startAppWithParameterFirstExceptions ? System.Drawing.Color.Green : System.Drawing.Color.FromArgb(60, 60, 60);
            }
        }
    }

    private bool StartAppWithParameterSafeMode
    {
        get => _startAppWithParameterSafeMode && (ApplicationInfo.IsDeveloperMode || ApplicationInfo.IsServiceMode);
        set
        {
            if (_startAppWithParameterSafeMode != value)
            {
                _startAppWithParameterSafeMode = value;
                L_ParameterSafeMode.ForeColor = _startAppWithParameterSafeMode ? System.Drawing.Color.Red : System.Drawing.Color.FromArgb(60, 60, 60);
            }
        }
    }

    private bool StartAppWithParameterIgnorePatchCheck
    {
        get => _startAppWithParameterIgnorePatchCheck && (ApplicationInfo.IsDeveloperMode || ApplicationInfo.IsServiceMode);
        set
        {
            if (_startAppWithParameterIgnorePatchCheck != value)
            {
                _startAppWithParameterIgnorePatchCheck = value;
                L_ParameterIgnorePatchCheck.ForeColor = _startAppWithParameterIgnorePatchCheck ? System.Drawing.Color.Red : System.Drawing.Color.FromArgb(60, 60, 60);
            }
        }
    }

    /// <summary>
    /// Values are stored under control names and property names, so renaming a control or a switch
    /// property moves its key and the old stored value is no longer found.
    /// </summary>
    private readonly RegistryData m_rd = new(ApplicationInfo.GetUserRegistryKeyFor<Profile>());

    public LoginPage()
    {
        InitializeComponent();
    }

    protected override void OnPageLoad()
    {
        var ps = new ProfileSet();

        CB_Profiles.Items.Clear();

        foreach (var k in ps.Items)
            CB_Profiles.Items.Add(k);

        // With no profiles at all the page hands over to profile initialization and skips every
        // restore step below.
        if (CB_Profiles.Items.Count == 0)
        {
            this.Navigator.Navigate(new ProfileInitalizePage());
            return;
        }

        // The saved selection is matched against each profile's Name; if nothing matches, or
        // nothing was saved, the first item is chosen. Because the combo box is sorted, that is
        // the first profile in sort order.
        var loaded = m_rd.Load(CB_Profiles.Name, null);
        if (loaded != null)
        {
            foreach (Profile i in CB_Profiles.Items)
            {
                if (i.Name == loaded)
                {
                    CB_Profiles.SelectedItem = i;
                    break;
                }
            }
        }

        // Setting SelectedItem raises SelectedIndexChanged, which is what fills SelectedProfile
        // and enables the buttons.
        if (CB_Profiles.SelectedItem == null)
            CB_Profiles.SelectedItem = CB_Profiles.Items[0];

        TB_Login.Text = m_rd.Load(TB_Login.Name, null);

        // Focus, selection of the login text and putting the profile list into the tab order
        // happen only after a 100 ms delay, not during load.
        ThreadManager.RunAfter(100, () =>
        {
            TB_Login.Focus();
            TB_Login.Select(0, TB_Login.TextLength);

            CB_Profiles.TabStop = true;
        });

        B_Firewall.Visible = DynDNS.Instance.IsActive();
        RefreshDeveloperTools();

        // Outside developer or service mode the check box is forced off regardless of what was
        // stored. CheckedChanged runs only if this changes the value.
        CB_CustomProgramPath.Checked = (ApplicationInfo.IsDeveloperMode || ApplicationInfo.IsServiceMode) && m_rd.LoadAsBool(CB_CustomProgramPath.Name, false);
        this.TB_CustomProgramPath.Text = m_rd.Load(TB_CustomProgramPath.Name, null);
        // These setters run after RefreshDeveloperTools, so the labels are coloured even when the
        // panel is hidden; the getters still report false there.
        StartAppWithParameterLogs = m_rd.LoadAsBool(nameof(StartAppWithParameterLogs), false);
        StartAppWithParameterFirstExceptions = m_rd.LoadAsBool(nameof(StartAppWithParameterFirstExceptions), false);
        StartAppWithParameterSafeMode = m_rd.LoadAsBool(nameof(StartAppWithParameterSafeMode), false);
        StartAppWithParameterIgnorePatchCheck = m_rd.LoadAsBool(nameof(StartAppWithParameterIgnorePatchCheck), false);

        RefreshButtons();
        VAAL_ActiveAllarenProcesses.RefreshList();
    }

    protected override void OnPageClose()
    {
        // The switches are saved through their gated getters, so closing the page outside
        // developer or service mode stores false for each, replacing any stored true.
        m_rd.Save(CB_Profiles.Name, CB_Profiles.SelectedItem);
        m_rd.Save(TB_Login.Name, TB_Login.Text);
        m_rd.Save(CB_CustomProgramPath.Name, CB_CustomProgramPath.Checked);
        m_rd.Save(TB_CustomProgramPath.Name, TB_CustomProgramPath.Text);
        m_rd.Save(nameof(StartAppWithParameterLogs), StartAppWithParameterLogs);
        m_rd.Save(nameof(StartAppWithParameterFirstExceptions), StartAppWithParameterFirstExceptions);
        m_rd.Save(nameof(StartAppWithParameterSafeMode), StartAppWithParameterSafeMode);
        m_rd.Save(nameof(StartAppWithParameterIgnorePatchCheck), StartAppWithParameterIgnorePatchCheck);
    }

    protected override void OnCreateControl()
    {
        base.OnCreateControl();
    }

    /// <summary>
    /// Called on load and on every profile change; tooltips are set again each time.
    /// </summary>
    private void RefreshButtons()
    {
        B_EditProfile.Enabled = SelectedProfile != null;
        B_Login.Enabled = SelectedProfile != null;

        SetToolTips();
    }

    private void RefreshDeveloperTools()
    {
        var isDevMode = ApplicationInfo.IsDeveloperMode || ApplicationInfo.IsServiceMode;

        // ApplicationConsole.Execute can change these modes, so this is re-run after a console
        // command from the password box.
        P_DeveloperTools.Visible = isDevMode;
    }

    private void B_AddProfile_Click(object sender, EventArgs e)
    {
        this.Navigator.Navigate(new ProfileEditorPage(new Profile()));
    }

    private void B_EditProfile_Click(object sender, EventArgs e)
    {
        this.Navigator.Navigate(new ProfileEditorPage(SelectedProfile));
    }

    private void CB_Profiles_SelectedIndexChanged(object sender, EventArgs e)
    {
        SelectedProfile = CB_Profiles.SelectedItem as Profile;
        RefreshButtons();
    }

    private void B_Login_Click(object sender, EventArgs e)
    {
        Login(true);
    }

    private void B_StartVoip_Click(object sender, EventArgs e)
    {
        Login(false);
    }

    /// <summary>
    /// withAllaren is true from the login button and false from the phone button; everything else
    /// is the same.
    /// </summary>
    private void Login(bool withAllaren)
    {
        if (SelectedProfile == null)
            return;

        // A profile without a database password prompts for one; cancelling the dialog aborts the
        // start, and an accepted password is written onto the profile object itself.
        if (string.IsNullOrEmpty(SelectedProfile.DatabasePassword))
        {
            var pf = new PasswordForm();

            if (pf.ShowDialog() != DialogResult.OK)
                return;

            SelectedProfile.DatabasePassword = pf.Password;
        }

        // The custom directory is used only when the mode allows it and the box is checked;
        // otherwise null is passed.
        string customPath = (ApplicationInfo.IsDeveloperMode || ApplicationInfo.IsServiceMode) && CB_CustomProgramPath.Checked ? TB_CustomProgramPath.Text : null;

        // Login and password text are copied into the argument here on the UI thread, before the
        // password box is cleared below.
        ThreadManager.RunAtBackground(
            new AllarenDatabase.AllarenDatabaseConnectionData
            {
                Profile = SelectedProfile,
                User = new AllarenUser
                {
                    Login = TB_Login.Text,
                    Password = TB_Password.Text
                }
            },
            (s, bwe) =>
            {
                // The switch properties are read at this point on the background thread, when the
                // work runs, not when the button was clicked.
                var vdcd = bwe.Argument as AllarenDatabase.AllarenDatabaseConnectionData;

                bwe.Result = AllarenApplication.Run(
                    vdcd.Profile,
                    vdcd.User,
                    customPath,
                    withAllaren: withAllaren,
                    autoStarted: false,
                    StartAppWithParameterLogs,
                    StartAppWithParameterFirstExceptions,
                    StartAppWithParameterSafeMode,
                    StartAppWithParameterIgnorePatchCheck);
            }, (s, bwe) =>
            {
                // On failure the error goes to the navigator and focus returns to the now empty
                // password box; on success the navigator is treated as MainForm.
                if (bwe.Error != null)
                {
                    this.Navigator.HandleError(bwe.Error);
                    TB_Password.Focus();
                    return;
                }

                ((MainForm)Navigator).MinimizeOrHide();
            });

        // The password is cleared right after the start is queued. The typed value has already
        // been copied into AllarenUser.
        TB_Password.Text = "";
    }

    private void TB_Login_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            // The Enter key is swallowed so it does nothing in the login box apart from moving
            // focus.
            e.SuppressKeyPress = true;
            TB_Password.Focus();
        }
    }

    private void TB_Password_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            // The login and password text are first offered to ApplicationConsole.Execute; if it
            // accepts them, no login is attempted and the key is not suppressed.
            if (ApplicationConsole.Execute(TB_Login.Text, TB_Password.Text))
            {
                RefreshDeveloperTools();
                return;
            }

            e.SuppressKeyPress = true;
            // Goes through the click handler even when B_Login is disabled; Login itself returns
            // early when no profile is selected.
            B_Login_Click(B_Login, EventArgs.Empty);
        }
    }

    private void B_BrowseCustomProgramPath_Click(object sender, EventArgs e)
    {
        string path = TB_CustomProgramPath.Text;
        // The current text is the starting directory; the box changes only when the dialog returns
        // true.
        if (FileManager.SelectDirectory(ref path, null))
            TB_CustomProgramPath.Text = path;
    }

    private void CB_CustomProgramPath_CheckedChanged(object sender, EventArgs e)
    {
        // Both the path box and its browse button follow the check box.
        TB_CustomProgramPath.Enabled = CB_CustomProgramPath.Checked;
        B_BrowseCustomProgramPath.Enabled = CB_CustomProgramPath.Checked;
    }

    private void B_Firewall_Click(object sender, EventArgs e)
    {
        this.Navigator.Navigate(new DynDNSPage());
    }

    private void L_ParameterLogs_Click(object sender, EventArgs e)
    {
        // Each label click flips its switch through the gated getter and the colouring setter.
        StartAppWithParameterLogs = !StartAppWithParameterLogs;
    }

    private void L_ParameterFirstExceptions_Click(object sender, EventArgs e)
    {
        StartAppWithParameterFirstExceptions = !StartAppWithParameterFirstExceptions;
    }

    private void L_ParameterSafeMode_Click(object sender, EventArgs e)
    {
        StartAppWithParameterSafeMode = !StartAppWithParameterSafeMode;
    }

    private void L_ParameterIgnorePatchCheck_Click(object sender, EventArgs e)
    {
        StartAppWithParameterIgnorePatchCheck = !StartAppWithParameterIgnorePatchCheck;
    }

    private void SetToolTips()
    {
        this.Navigator.SetToolTip(B_AddProfile, Names.AddProfile, DataErrorType.Information);
        this.Navigator.SetToolTip(B_EditProfile, Names.EditProfile, DataErrorType.Information);
        // The paths shown in these tooltips are built from the current Windows user name on every
        // call.
        this.Navigator.SetToolTip(L_ParameterLogs, "Zapisuje logi z bazy danych do pliku (osobny plik na każde uruchomienie programu). \nKatalog z logami: C:\\Users\\" + Environment.UserName + "\\AppData\\Roaming\\Allaren\\DbLogs\\", DataErrorType.Information);
        this.Navigator.SetToolTip(L_ParameterFirstExceptions, "Zapisuje wszystkie błędy rzucone w programie. \nKatalog z zapisem błędów: C:\\Users\\" + Environment.UserName + "\\AppData\\Roaming\\Allaren\\ErrorLogs", DataErrorType.Information);
        this.Navigator.SetToolTip(L_ParameterSafeMode, "Uruchamia program w trybie bez pluginów.", DataErrorType.Information);
        this.Navigator.SetToolTip(L_ParameterIgnorePatchCheck, "W czasie uruchamiania programu nie jest sprawdzana wersja patcha. Patche nie zostaną instalowane na bazie. \nOpcja musi być zaznaczona przy łączeniu z bazą klienta, aby nie zainstalować na bazie patcha pobranego z repozytorium beta (patch nieopublikowany). \nJest to ważne w przypadku patchy minimalnych, gdyż wymuszają, aby pozostałe stanowiska pracowały na tej samej wersji patcha.", DataErrorType.Information);
    }
}

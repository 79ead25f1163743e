/*
 * Edits the list of repositories held in m_repositorySet, showing each non-deleted Repository as a
 * RepositoryControl that is docked at the top of P_ItemsContent and kept in m_controls. Adding,
 * deleting and reordering change the set only in memory. Save checks the shown repositories with
 * Navigator.CheckData and then commits, Cancel rolls back, and both rebuild the list through
 * OnPageLoad. After each change, RefreshAll reads the priorities back from the set, reorders the
 * controls to match and updates which buttons are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GarveNia.Models;

namespace GarveNia.Forms.Pages;

public partial class RepositoriesPage : Page
{
    #region Variable

    private RepositoryControl _selectedControl;

    public RepositoryControl SelectedControl
    {
        get => _selectedControl;
        // Setting the current value does nothing. The old control is taken out of the field before
        // its Selected flag is cleared, so anything reached from that setter already sees no
        // selection.
        set
        {
            if (_selectedControl != value)
            {
                if (_selectedControl != null)
                {
                    RepositoryControl control = _selectedControl;
                    _selectedControl = null;
                    control.Selected = false;
                }
                _selectedControl = value;
                if (_selectedControl != null)
                    _selectedControl.Selected = true;
                RefreshButtons();
            }
        }
    }

    /// <summary>
    /// Holds uncommitted edits for this page instance until Commit or Rollback.
    /// </summary>
    private RepositorySet m_repositorySet = new RepositorySet();
    private List<RepositoryControl> m_controls = new List<RepositoryControl>();

    #endregion
    #region Methods

    public RepositoriesPage()
    {
        InitializeComponent();
    }

    protected override void OnPageLoad()
    {
        base.OnPageLoad();

        // Writing the field skips the setter, so no button refresh runs before RefreshAll at the
        // end.
        _selectedControl = null;
        foreach (var oldControl in m_controls)
            oldControl.Dispose();
        m_controls.Clear();
        P_ItemsContent.Controls.Clear();

        foreach (var item in m_repositorySet.Items)
        {
            if (item.Deleted)
                continue;
            RepositoryControl control = new RepositoryControl(this, item);
            control.Dock = System.Windows.Forms.DockStyle.Top;
            m_controls.Add(control);
            P_ItemsContent.Controls.Add(control);
        }

        RefreshAll();
    }

    private void RefreshButtons()
    {
        B_Delete.Enabled = SelectedControl != null;
        // Assumes priorities run from 0 to m_controls.Count - 1. With three controls, priority 0
        // disables Up, and priority 2 disables Down because 2 + 1 < 3 is false.
        B_MoveUp.Enabled = SelectedControl != null && SelectedControl.Repository.Priority > 0;
        B_MoveDown.Enabled = SelectedControl != null && SelectedControl.Repository.Priority + 1 < m_controls.Count;
    }

    private void RefreshPriorities()
    {
        foreach (var item in m_controls)
        {
            item.Repository.Priority = m_repositorySet.GetPriority(item.Repository);
            item.RefreshPriority();
        }
        // Top-docked children are laid out from the last index to the first, so giving the highest
        // priority index 0 puts priority 0 at the top of the panel.
        var order = m_controls.OrderByDescending(x => x.Repository.Priority);
        var index = 0;
        foreach (var item in order)
            P_ItemsContent.Controls.SetChildIndex(item, index++);
    }

    private void RefreshAll()
    {
        // Priorities are refreshed first because RefreshButtons reads them.
        RefreshPriorities();
        RefreshButtons();
    }


    #region Buttons
    private void B_Add_Click(object sender, EventArgs e)
    {
        // Opens the add menu at the top-left corner of B_Add.
        CMS_Add.Show(B_Add, System.Drawing.Point.Empty);
    }

    private void TMSI_NewRepository_Click(object sender, EventArgs e)
    {
        string location = null;
        if (FileManager.SelectNewFile(ref location, "Repozytorium (*.vnorep)|*.vnorep"))
        {
            // The new repository file is created before it is registered.
            RepositoryItemSet.CreateNew(location);
            Add(location);
        }
    }

    private void TMSI_ExistingRepository_Click(object sender, EventArgs e)
    {
        string location = null;
        if (FileManager.SelectFile(ref location, "Repozytorium (*.vnorep)|*.vnorep"))
            Add(location);
    }

    /// <summary>
    /// Every add menu entry ends here; a null location leaves FullPath null.
    /// </summary>
    private void Add(string location = null)
    {
        Repository repository = m_repositorySet.AddNew();
        repository.FullPath = location;
        RepositoryControl repositoryControl = new RepositoryControl(this, repository);
        repositoryControl.Dock = System.Windows.Forms.DockStyle.Top;
        m_controls.Add(repositoryControl);
        P_ItemsContent.Controls.Add(repositoryControl);
        P_ItemsContent.Invalidate(true);
        // Set before RefreshAll, which then refreshes it from the set before RefreshButtons
        // reads it. The third entry gets 2.
        repository.Priority = m_controls.Count-1;
        RefreshAll();
    }

    private void B_Delete_Click(object sender, EventArgs e)
    {
        if (SelectedControl == null)
            return;
        // Kept so the control can still be disposed after SelectedControl is cleared; clearing it
        // through the setter also refreshes the buttons.
        RepositoryControl removedControl = SelectedControl;
        SelectedControl.Repository.Remove();
        m_controls.Remove(SelectedControl);
        P_ItemsContent.Controls.Remove(SelectedControl);
        SelectedControl = null;
        removedControl.Dispose();
        RefreshAll();

    }

    private void B_Save_Click(object sender, EventArgs e)
    {
        // Only repositories that have a control are checked. If the check fails, nothing is
        // committed and the edits stay on screen.
        Model[] m_models = m_controls.Select(i => i.Repository).ToArray();
        if (Navigator.CheckData(m_models))
        {
            m_repositorySet.Commit();
            OnPageLoad();
        }
    }

    private void B_Cancel_Click(object sender, EventArgs e)
    {
        m_repositorySet.Rollback();
        OnPageLoad();
    }

    private void B_MoveUp_Click(object sender, EventArgs e)
    {
        if (SelectedControl == null)
            return;
        m_repositorySet.MovePriorityUp(SelectedControl.Repository);
        RefreshAll();
    }

    private void B_MoveDown_Click(object sender, EventArgs e)
    {
        if (SelectedControl == null)
            return;
        m_repositorySet.MovePriorityDown(SelectedControl.Repository);
        RefreshAll();
    }

    private void TSMI_AddFromHttp_Click(object sender, EventArgs e)
    {
        Add(null);
    }

    private void TSMI_AddRepositoryZENDELOR_Click(object sender, EventArgs e)
    {
        Add(DefaultRepository.Address);
    }

    #endregion

    private void B_Back_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void CMS_Add_Opening(object sender, CancelEventArgs e)
    {
        // Items is not filtered by Deleted, so a default repository that was removed but not yet
        // saved still hides these entries.
        bool defaultExists = m_repositorySet.Items.Where(i => i.FullPath == DefaultRepository.Address).FirstOrDefault() != null;
        TSS_SeparatorAfterFromWeb.Visible = !defaultExists;
        TSMI_AddRepositoryZENDELOR.Visible = !defaultExists;
    }

    #endregion
}

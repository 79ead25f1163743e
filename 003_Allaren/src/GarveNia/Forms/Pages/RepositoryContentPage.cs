/*
 * Edits the RepositoryItemSet passed to the constructor, showing each non-deleted RepositoryItem
 * as a top-docked RepositoryItemControl in P_ItemsContent and in m_controls. The list is rebuilt
 * in OnPagePrepare. Add and Delete change the set in memory, Save checks the shown items through
 * Navigator.CheckData before Commit, and Cancel calls Rollback. When the set is read-only, adding
 * and deleting are disabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarveNia.Models;
using GarveNia.Resources;

namespace GarveNia.Forms.Pages;
public partial class RepositoryContentPage : Page
{
    #region Variable

    private RepositoryItemControl _selectedControl;

    public RepositoryItemControl SelectedControl
    {
        get => _selectedControl;
        // Equal values are ignored. The old control leaves the field before its Selected flag is
        // cleared, and then the buttons are refreshed.
        set
        {
            if (_selectedControl != value)
            {
                if (_selectedControl != null)
                {
                    RepositoryItemControl control = _selectedControl;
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

    #endregion

    RepositoryItemSet RepositoryContent { get; set; }
    private List<RepositoryItemControl> m_controls = new List<RepositoryItemControl>();

    public RepositoryContentPage(RepositoryItemSet repositoryContent)
    {
        RepositoryContent = repositoryContent;
        InitializeComponent();
    }

    #region Metods

    protected override void OnPagePrepare()
    {
        base.OnPagePrepare();

        // Layout is suspended so the panel arranges the rebuilt list only once, at ResumeLayout.
        P_ItemsContent.SuspendLayout();

        m_controls.Clear();
        P_ItemsContent.Controls.Clear();

        foreach (var item in RepositoryContent.Items)
        {
            if (item.Deleted)
                continue;
            AddRepositoryItem(item);
        }
        RefreshButtons();
        P_ItemsContent.ResumeLayout();
    }

    private void RefreshButtons()
    {
        // A read-only set disables Add outright; Delete also needs a selection.
        B_Add.Enabled = !RepositoryContent.IsReadOnly;
        B_Delete.Enabled = !RepositoryContent.IsReadOnly && SelectedControl != null;
    }

    #endregion
    #region Controls

    private void AddRepositoryItem(RepositoryItem item)
    {
        RepositoryItemControl repositoryItemControl = new RepositoryItemControl(this, item);
        // Because top-docked children are laid out from the last index to the first, each newly
        // added control appears above the earlier ones.
        repositoryItemControl.Dock = System.Windows.Forms.DockStyle.Top;
        m_controls.Add(repositoryItemControl);
        P_ItemsContent.Controls.Add(repositoryItemControl);
        RefreshButtons();
    }

    private void AddRepositoryItem(string packLocation)
    {
        RepositoryItem repositoryItem = RepositoryContent.AddNew();
        repositoryItem.FullPath = packLocation;
        AddRepositoryItem(repositoryItem);
    }

    private void B_Add_Click(object sender, EventArgs e)
    {
        // No FullPath is assigned to the new item here.
        RepositoryItem repositoryItem = RepositoryContent.AddNew();
        AddRepositoryItem(repositoryItem);
    }

    private void B_Delete_Click(object sender, EventArgs e)
    {
        if (SelectedControl == null)
            return;
        // The item is removed from the set, the list and the panel; clearing SelectedControl
        // through the setter deselects it.
        SelectedControl.RepositoryItem.Remove();
        m_controls.Remove(SelectedControl);
        P_ItemsContent.Controls.Remove(SelectedControl);
        SelectedControl = null;
        RefreshButtons();
    }

    private void B_Save_Click(object sender, EventArgs e)
    {
        // Only items that have a control are checked, and if the check fails nothing is committed.
        Model[] repositoryItem = m_controls.Select(i => i.RepositoryItem).ToArray();
        if (Navigator.CheckData(repositoryItem))
        {
            RepositoryContent.Commit();
            OnPageLoad();
        }
    }

    private void B_Cancel_Click(object sender, EventArgs e)
    {
        RepositoryContent.Rollback();
        OnPageLoad();
    }

    #endregion

    private void B_Back_Click(object sender, EventArgs e)
    {
        Close();
    }
}

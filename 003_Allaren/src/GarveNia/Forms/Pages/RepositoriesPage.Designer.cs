namespace GarveNia.Forms.Pages;
partial class RepositoriesPage
{
    /// <summary>
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Wyczyść wszystkie używane zasoby.
    /// </summary>
    /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Kod generowany przez Projektanta składników

    /// <summary>
    /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
    /// jej zawartości w edytorze kodu.
    /// </summary>
    private void InitializeComponent()
    {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepositoriesPage));
            B_Add = new System.Windows.Forms.Button();
            B_Cancel = new System.Windows.Forms.Button();
            B_Delete = new System.Windows.Forms.Button();
            B_Save = new System.Windows.Forms.Button();
            P_Items = new System.Windows.Forms.Panel();
            P_ItemsContent = new System.Windows.Forms.Panel();
            B_MoveUp = new System.Windows.Forms.Button();
            B_MoveDown = new System.Windows.Forms.Button();
            P_Menu = new Controls.ColorPanel();
            B_Back = new System.Windows.Forms.Button();
            CMS_Add = new System.Windows.Forms.ContextMenuStrip(components);
            TMSI_NewRepository = new System.Windows.Forms.ToolStripMenuItem();
            TMSI_ExistingRepository = new System.Windows.Forms.ToolStripMenuItem();
            TSMI_AddFromHttp = new System.Windows.Forms.ToolStripMenuItem();
            TSS_SeparatorAfterFromWeb = new System.Windows.Forms.ToolStripSeparator();
            TSMI_AddRepositoryZENDELOR = new System.Windows.Forms.ToolStripMenuItem();
            P_Items.SuspendLayout();
            P_Menu.SuspendLayout();
            CMS_Add.SuspendLayout();
            SuspendLayout();
            // 
            // B_Add
            // 
            resources.ApplyResources(B_Add, "B_Add");
            B_Add.Image = GarveNia.Resources.Icons.add_16x16;
            B_Add.Name = "B_Add";
            B_Add.UseVisualStyleBackColor = true;
            B_Add.Click += B_Add_Click;
            // 
            // B_Cancel
            // 
            resources.ApplyResources(B_Cancel, "B_Cancel");
            B_Cancel.Image = GarveNia.Resources.Icons.edit_cancel_16x16;
            B_Cancel.Name = "B_Cancel";
            B_Cancel.UseVisualStyleBackColor = true;
            B_Cancel.Click += B_Cancel_Click;
            // 
            // B_Delete
            // 
            resources.ApplyResources(B_Delete, "B_Delete");
            B_Delete.Image = GarveNia.Resources.Icons.delete_16x16;
            B_Delete.Name = "B_Delete";
            B_Delete.UseVisualStyleBackColor = true;
            B_Delete.Click += B_Delete_Click;
            // 
            // B_Save
            // 
            resources.ApplyResources(B_Save, "B_Save");
            B_Save.Image = GarveNia.Resources.Icons.save_16x16;
            B_Save.Name = "B_Save";
            B_Save.UseVisualStyleBackColor = true;
            B_Save.Click += B_Save_Click;
            // 
            // P_Items
            // 
            resources.ApplyResources(P_Items, "P_Items");
            P_Items.Controls.Add(P_ItemsContent);
            P_Items.Name = "P_Items";
            // 
            // P_ItemsContent
            // 
            resources.ApplyResources(P_ItemsContent, "P_ItemsContent");
            P_ItemsContent.Name = "P_ItemsContent";
            // 
            // B_MoveUp
            // 
            resources.ApplyResources(B_MoveUp, "B_MoveUp");
            B_MoveUp.Image = GarveNia.Resources.Icons.up_16x16;
            B_MoveUp.Name = "B_MoveUp";
            B_MoveUp.UseVisualStyleBackColor = true;
            B_MoveUp.Click += B_MoveUp_Click;
            // 
            // B_MoveDown
            // 
            resources.ApplyResources(B_MoveDown, "B_MoveDown");
            B_MoveDown.Image = GarveNia.Resources.Icons.down_16x16;
            B_MoveDown.Name = "B_MoveDown";
            B_MoveDown.UseVisualStyleBackColor = true;
            B_MoveDown.Click += B_MoveDown_Click;
            // 
            // P_Menu
            // 
            P_Menu.BackColor = System.Drawing.Color.WhiteSmoke;
            P_Menu.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
            P_Menu.Controls.Add(B_Back);
            P_Menu.Controls.Add(B_MoveDown);
            P_Menu.Controls.Add(B_MoveUp);
            P_Menu.Controls.Add(B_Save);
            P_Menu.Controls.Add(B_Add);
            P_Menu.Controls.Add(B_Delete);
            P_Menu.Controls.Add(B_Cancel);
            resources.ApplyResources(P_Menu, "P_Menu");
            P_Menu.Name = "P_Menu";
            // 
            // B_Back
            // 
            resources.ApplyResources(B_Back, "B_Back");
            B_Back.Image = GarveNia.Resources.Icons.back_16x16;
            B_Back.Name = "B_Back";
            B_Back.UseVisualStyleBackColor = true;
            B_Back.Click += B_Back_Click;
            // 
            // CMS_Add
            // 
            CMS_Add.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { TMSI_NewRepository, TMSI_ExistingRepository, TSMI_AddFromHttp, TSS_SeparatorAfterFromWeb, TSMI_AddRepositoryZENDELOR });
            CMS_Add.Name = "CMS_Add";
            resources.ApplyResources(CMS_Add, "CMS_Add");
            CMS_Add.Opening += CMS_Add_Opening;
            // 
            // TMSI_NewRepository
            // 
            TMSI_NewRepository.Name = "TMSI_NewRepository";
            resources.ApplyResources(TMSI_NewRepository, "TMSI_NewRepository");
            TMSI_NewRepository.Click += TMSI_NewRepository_Click;
            // 
            // TMSI_ExistingRepository
            // 
            TMSI_ExistingRepository.Name = "TMSI_ExistingRepository";
            resources.ApplyResources(TMSI_ExistingRepository, "TMSI_ExistingRepository");
            TMSI_ExistingRepository.Click += TMSI_ExistingRepository_Click;
            // 
            // TSMI_AddFromHttp
            // 
            TSMI_AddFromHttp.Name = "TSMI_AddFromHttp";
            resources.ApplyResources(TSMI_AddFromHttp, "TSMI_AddFromHttp");
            TSMI_AddFromHttp.Click += TSMI_AddFromHttp_Click;
            // 
            // TSS_SeparatorAfterFromWeb
            // 
            TSS_SeparatorAfterFromWeb.Name = "TSS_SeparatorAfterFromWeb";
            resources.ApplyResources(TSS_SeparatorAfterFromWeb, "TSS_SeparatorAfterFromWeb");
            // 
            // TSMI_AddRepositoryZENDELOR
            // 
            TSMI_AddRepositoryZENDELOR.Name = "TSMI_AddRepositoryZENDELOR";
            resources.ApplyResources(TSMI_AddRepositoryZENDELOR, "TSMI_AddRepositoryZENDELOR");
            TSMI_AddRepositoryZENDELOR.Click += TSMI_AddRepositoryZENDELOR_Click;
            // 
            // RepositoriesPage
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(P_Items);
            Controls.Add(P_Menu);
            Name = "RepositoriesPage";
            P_Items.ResumeLayout(false);
            P_Menu.ResumeLayout(false);
            CMS_Add.ResumeLayout(false);
            ResumeLayout(false);
        }

    #endregion

    private System.Windows.Forms.Panel P_Items;
    private System.Windows.Forms.Button B_Save;
    private System.Windows.Forms.Button B_Delete;
    private System.Windows.Forms.Button B_Cancel;
    private System.Windows.Forms.Button B_Add;
    private System.Windows.Forms.Panel P_ItemsContent;
    private System.Windows.Forms.Button B_MoveUp;
    private System.Windows.Forms.Button B_MoveDown;
    private Controls.ColorPanel P_Menu;
    private System.Windows.Forms.ContextMenuStrip CMS_Add;
    private System.Windows.Forms.ToolStripMenuItem TMSI_NewRepository;
    private System.Windows.Forms.ToolStripMenuItem TMSI_ExistingRepository;
    private System.Windows.Forms.ToolStripMenuItem TSMI_AddFromHttp;
    private System.Windows.Forms.Button B_Back;
    private System.Windows.Forms.ToolStripSeparator TSS_SeparatorAfterFromWeb;
    private System.Windows.Forms.ToolStripMenuItem TSMI_AddRepositoryZENDELOR;
}

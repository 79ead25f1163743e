namespace GarveNia.Forms.Pages;
partial class RepositoryContentPage
{
    /// <summary>
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel P_ItemsContent;
    private System.Windows.Forms.Button B_Save;
    private System.Windows.Forms.Button B_Add;
    private System.Windows.Forms.Button B_Delete;
    private System.Windows.Forms.Button B_Cancel;
    private Controls.ColorPanel P_Menu;
    private System.Windows.Forms.Button B_Back;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepositoryContentPage));
        P_Menu = new Controls.ColorPanel();
        B_Back = new System.Windows.Forms.Button();
        B_Save = new System.Windows.Forms.Button();
        B_Add = new System.Windows.Forms.Button();
        B_Delete = new System.Windows.Forms.Button();
        B_Cancel = new System.Windows.Forms.Button();
        P_ItemsContent = new System.Windows.Forms.Panel();
        P_Menu.SuspendLayout();
        SuspendLayout();
        // 
        // P_Menu
        // 
        P_Menu.BackColor = System.Drawing.Color.WhiteSmoke;
        P_Menu.BorderDrawEdgeStyle = GarveNia.Controls.Direction.Top;
        P_Menu.Controls.Add(B_Back);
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
        // B_Save
        // 
        resources.ApplyResources(B_Save, "B_Save");
        B_Save.Image = GarveNia.Resources.Icons.save_16x16;
        B_Save.Name = "B_Save";
        B_Save.UseVisualStyleBackColor = true;
        B_Save.Click += B_Save_Click;
        // 
        // B_Add
        // 
        resources.ApplyResources(B_Add, "B_Add");
        B_Add.Image = GarveNia.Resources.Icons.add_16x16;
        B_Add.Name = "B_Add";
        B_Add.UseVisualStyleBackColor = true;
        B_Add.Click += B_Add_Click;
        // 
        // B_Delete
        // 
        resources.ApplyResources(B_Delete, "B_Delete");
        B_Delete.Image = GarveNia.Resources.Icons.delete_16x16;
        B_Delete.Name = "B_Delete";
        B_Delete.UseVisualStyleBackColor = true;
        B_Delete.Click += B_Delete_Click;
        // 
        // B_Cancel
        // 
        resources.ApplyResources(B_Cancel, "B_Cancel");
        B_Cancel.Image = GarveNia.Resources.Icons.edit_cancel_16x16;
        B_Cancel.Name = "B_Cancel";
        B_Cancel.UseVisualStyleBackColor = true;
        B_Cancel.Click += B_Cancel_Click;
        // 
        // P_ItemsContent
        // 
        resources.ApplyResources(P_ItemsContent, "P_ItemsContent");
        P_ItemsContent.Name = "P_ItemsContent";
        // 
        // RepositoryContentPage
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(P_ItemsContent);
        Controls.Add(P_Menu);
        Name = "RepositoryContentPage";
        P_Menu.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}

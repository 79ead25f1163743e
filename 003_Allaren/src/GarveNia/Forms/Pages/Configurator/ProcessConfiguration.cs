/*
 * A configurator page holding one grey description label, whose text and layout are applied from
 * the class's resources by ComponentResourceManager.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace GarveNia.Forms.Pages.Configurator;

public class ProcessConfiguration : ConfiguratorPage
{
    private IContainer components;

    private Label L_Description;

    public ProcessConfiguration()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarveNia.Forms.Pages.Configurator.ProcessConfiguration));
        this.L_Description = new System.Windows.Forms.Label();
        base.SuspendLayout();
        resources.ApplyResources(this.L_Description, "L_Description");
        this.L_Description.ForeColor = System.Drawing.Color.DimGray;
        this.L_Description.Name = "L_Description";
        resources.ApplyResources(this, "$this");
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(this.L_Description);
        base.Name = "ProcessConfiguration";
        base.ResumeLayout(false);
    }
}

using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixNetwerkScans : Form
    {
        
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;

        private QAlbum.ScalablePictureBox spbScanJPG;
        private ZendatixTextBox tbDirectory;
        private Label label1;
        private ZendatixButton knZoekDirectory;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZendatixButton knBewaar;
        private ZendatixButton knVolgende;
        private ZendatixButton knSluiten;
        private ZendatixButton knVerwijder;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.spbScanJPG = new QAlbum.ScalablePictureBox();
            this.tbDirectory = new ZendatixTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.knZoekDirectory = new ZendatixButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.knBewaar = new ZendatixButton();
            this.knVolgende = new ZendatixButton();
            this.knSluiten = new ZendatixButton();
            this.knVerwijder = new ZendatixButton();
            this.SuspendLayout();
            // 
            // spbScanJPG
            // 
            this.spbScanJPG.Location = new System.Drawing.Point(12, 12);
            this.spbScanJPG.Name = "spbScanJPG";
            this.spbScanJPG.Size = new System.Drawing.Size(521, 507);
            this.spbScanJPG.TabIndex = 0;
            // 
            // tbDirectory
            // 
            this.tbDirectory.Location = new System.Drawing.Point(554, 36);
            this.tbDirectory.Name = "tbDirectory";
            this.tbDirectory.Size = new System.Drawing.Size(334, 20);
            this.tbDirectory.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(555, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Directory";
            // 
            // knZoekDirectory
            // 
            this.knZoekDirectory.Location = new System.Drawing.Point(898, 34);
            this.knZoekDirectory.Name = "knZoekDirectory";
            this.knZoekDirectory.Size = new System.Drawing.Size(46, 23);
            this.knZoekDirectory.TabIndex = 3;
            this.knZoekDirectory.Text = "...";
            this.toolTip1.SetToolTip(this.knZoekDirectory, "Blader naar de directory met de scans");
            this.knZoekDirectory.UseVisualStyleBackColor = true;
            this.knZoekDirectory.Click += new System.EventHandler(this.knZoekDirectory_Click);
            // 
            // knBewaar
            // 
            this.knBewaar.Location = new System.Drawing.Point(582, 411);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.Size = new System.Drawing.Size(113, 46);
            this.knBewaar.TabIndex = 4;
            this.knBewaar.Text = "Bewaar";
            this.toolTip1.SetToolTip(this.knBewaar, "Bewaar scan");
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // knVolgende
            // 
            this.knVolgende.Location = new System.Drawing.Point(714, 411);
            this.knVolgende.Name = "knVolgende";
            this.knVolgende.Size = new System.Drawing.Size(113, 46);
            this.knVolgende.TabIndex = 5;
            this.knVolgende.Text = "Volgende";
            this.toolTip1.SetToolTip(this.knVolgende, "Ga naar volgende scan in directory");
            this.knVolgende.UseVisualStyleBackColor = true;
            this.knVolgende.Click += new System.EventHandler(this.knVolgende_Click);
            // 
            // knSluiten
            // 
            this.knSluiten.Location = new System.Drawing.Point(582, 473);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.Size = new System.Drawing.Size(113, 46);
            this.knSluiten.TabIndex = 6;
            this.knSluiten.Text = "Sluiten";
            this.toolTip1.SetToolTip(this.knSluiten, "Sluit formulier");
            this.knSluiten.UseVisualStyleBackColor = true;
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // knVerwijder
            // 
            this.knVerwijder.Location = new System.Drawing.Point(714, 473);
            this.knVerwijder.Name = "knVerwijder";
            this.knVerwijder.Size = new System.Drawing.Size(113, 46);
            this.knVerwijder.TabIndex = 7;
            this.knVerwijder.Text = "Verwijder";
            this.toolTip1.SetToolTip(this.knVerwijder, "Delete deze scan");
            this.knVerwijder.UseVisualStyleBackColor = true;
            this.knVerwijder.Click += new System.EventHandler(this.knVerwijder_Click);
            // 
            // FrmZendatixNetwerkScans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 543);
            this.Controls.Add(this.knVerwijder);
            this.Controls.Add(this.knSluiten);
            this.Controls.Add(this.knVolgende);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.knZoekDirectory);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbDirectory);
            this.Controls.Add(this.spbScanJPG);
            this.Name = "FrmZendatixNetwerkScans";
            this.Text = "FrmZendatixNetwerkScans";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

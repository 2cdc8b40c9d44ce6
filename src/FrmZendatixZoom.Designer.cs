namespace RenteNix
{
    partial class FrmZendatixZoom
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixZoom));
            this.rtbZoom = new System.Windows.Forms.RichTextBox();
            this.knSluit = new ZendatixButton();
            this.ttZendatix = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            this.rtbZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbZoom.Location = new System.Drawing.Point(12, 31);
            this.rtbZoom.Name = "rtbZoom";
            this.rtbZoom.Size = new System.Drawing.Size(535, 363);
            this.rtbZoom.TabIndex = 0;
            this.rtbZoom.Text = "";
            this.rtbZoom.Validated += new System.EventHandler(this.rtbZoom_Validated);
            this.knSluit.ContextHelpID = "FrmZendatixZoom.knSluit";
            this.knSluit.Location = new System.Drawing.Point(12, 2);
            this.knSluit.Name = "knSluit";
            this.knSluit.pubBijbehorendeTextBox = null;
            this.knSluit.ZendatixVeld = false;
            this.knSluit.Size = new System.Drawing.Size(75, 23);
            this.knSluit.TabIndex = 1;
            this.knSluit.Text = "Sluiten";
            this.knSluit.UseVisualStyleBackColor = true;
            this.knSluit.Click += new System.EventHandler(this.knSluit_Click);
            this.AcceptButton = this.knSluit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 406);
            this.Controls.Add(this.knSluit);
            this.Controls.Add(this.rtbZoom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZendatixZoom";
            this.Text = "FrmZendatixZoom";
            this.Load += new System.EventHandler(this.FrmZendatixZoom_Load);
            this.Shown += new System.EventHandler(this.FrmZendatixZoom_Shown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmZendatixZoom_MouseUp);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox rtbZoom;
        private ZendatixButton knSluit;
        private System.Windows.Forms.ToolTip ttZendatix;
    }
}

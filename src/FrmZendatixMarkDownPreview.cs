/*
 * Window holding a single WebBrowser control that shows a Markdown preview.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixMarkDownPreview : Form
    {
        private IContainer components;
        /// <summary>
        /// Public so that the code that opens the window can put the rendered content into it.
        /// </summary>
        public WebBrowser wbPreview;

        public FrmZendatixMarkDownPreview()
        {
            InitializeComponent();
        }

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
            this.wbPreview = new WebBrowser();
            this.SuspendLayout();
            // 
            // wbPreview
            // 
            this.wbPreview.Location = new Point(36, 25);
            this.wbPreview.Name = "wbPreview";
            this.wbPreview.Size = new Size(724, 402);
            this.wbPreview.TabIndex = 0;
            // 
            // FrmZendatixMarkDownPreview
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.wbPreview);
            this.Name = "FrmZendatixMarkDownPreview";
            this.Text = "FrmZendatixMarkDownPreview";
            this.ResumeLayout(false);
        }
    }
}

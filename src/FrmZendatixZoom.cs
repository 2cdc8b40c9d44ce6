/*
 * A pop-up text editor. The caller sets pubZoomTekst, Shown copies that text into the rich text
 * box, and validation copies the edited text back so the caller can read it after the form closes.
 * Load places the form near the mouse.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixZoom : Form
    {
        public string pubZoomTekst;

        public FrmZendatixZoom()
        {
            InitializeComponent();

            // Without a control box the form is closed through the Sluiten button.
            this.ControlBox = false;
        }

        private void FrmZendatixZoom_Shown(object sender, EventArgs e)
        {
            rtbZoom.Text = pubZoomTekst;

            if (Program.IconZendatix != null)
            {
                this.Icon = Program.IconZendatix;
            }
        }

        private void rtbZoom_Validated(object sender, EventArgs e)
        {
            // Validated runs when focus leaves the box, and clicking Sluiten moves focus, so the
            // edit is stored before Close.
            pubZoomTekst = rtbZoom.Text;
        }

        private void knSluit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmZendatixZoom_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void FrmZendatixZoom_Load(object sender, EventArgs e)
        {
            // Places the form 50 pixels up and left of the cursor, kept inside the primary
            // monitor. Example: cursor Y 900, monitor height 1080 and form height 445 give Top =
            // min(635, 850) = 635; cursor X 30 gives Left = max(-20, 0) = 0.
            this.Top = Math.Min(SystemInformation.PrimaryMonitorSize.Height - (this.Height), Math.Max(Control.MousePosition.Y - 50, 0));
            this.Left = Math.Min(SystemInformation.PrimaryMonitorSize.Width - (this.Width), Math.Max(Control.MousePosition.X - 50, 0));
        }
    }
}

using System.Windows.Forms;
using System.ComponentModel;

namespace RenteNix
{
    /// <summary>
    /// Window with no controls of its own; InitializeComponent only creates the container and sets
    /// scaling and title.
    /// </summary>
    public class FrmZendatixShowReport : Form
    {
        private IContainer components;

        public FrmZendatixShowReport()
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
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "FrmZendatixShowReport";
        }
    }
}

/*
 * Empty maintenance form that only inherits the save and close behaviour of FrmZendatixBasisMaint.
 * When Program.ZendatixMedewerker is set, opening it shows a message asking to move the derived
 * form's base to FrmZendatixBasisMaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenteNix;

using System.Data.SqlClient;


namespace RenteNix
{
    public class FrmZendatixMaint : FrmZendatixBasisMaint
    {
        private IContainer components;

        public FrmZendatixMaint()
        {
            InitializeComponent();

            // Ordinary users never see this message; only Program.ZendatixMedewerker turns it on.
            if (Program.ZendatixMedewerker)
            {
                ZendatixMessageBoxNew.Show("Wijzig de base van dit formulier nog naar FrmZendatixBasisMaint (FrmZendatixMaint is obsolete)", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "FrmZendatixMaint");
            }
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
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Text = "FrmZendatixMaint";
        }
    }
}

/*
 * Prefills the dialog from the table name that the caller puts in pubTabelnaam, proposing form and
 * tab names from it. Generate copies the edited names back into the public fields, which the
 * caller reads after Close, and Cancel clears pubNaamSelectForm instead.
 */
using Edneeis.Controls;
using System;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixGenerateSelectForm : ZendatixForm
    {

        /// <summary>
        /// Must be set before the form loads, because Load trims it and builds every proposal from
        /// it.
        /// </summary>
        public string pubTabelnaam = "";
        public string pubHeader = "";
        public string pubNaamMaintForm = "";
        public string pubNaamFolder = "";
        public string pubNaamKeyKolom = "";
        public string pubNaamSelectForm = "";
        public string pubNaamSelectFormBasis = "";

        public FrmZendatixGenerateSelectForm()
        {
            InitializeComponent();
        }

        private void knCancel_Click(object sender, EventArgs e)
        {
            // This leaves pubNaamSelectForm empty, as it also is when the form is closed without
            // Generate.
            pubNaamSelectForm = "";
            Close();
        }

        private void FrmZendatixGenerateSelectForm_Load(object sender, EventArgs e)
        {
            if (Program.pubNaamBasisSelectFormulier == "")
            {
                tbNaamBasisSelectFormulier.Text = "FrmTemplateBasisSelect";
                lblBasisSelectFormulierToelichting.Visible = true;
            }
            else
            {
                tbNaamBasisSelectFormulier.Text = Program.pubNaamBasisSelectFormulier;
            }

            if (pubTabelnaam.IndexOf(Program.ApplicatiePrefix + "cc") == 0)
            {
                // Drops the first prefix-length plus two characters, so with prefix "Xy" the name
                // "Xyccorder" becomes "order".
                pubTabelnaam = pubTabelnaam.Substring((Program.ApplicatiePrefix.Length + 2));
            }

            tbTabelnaam.Text = pubTabelnaam;
            tbHeader.Text = pubTabelnaam;
            // The trimmed name feeds each proposal, so "order" gives "FrmXyorderSelect".
            tbNaamSelectForm.Text = "Frm" + Program.ApplicatiePrefix + pubTabelnaam + "Select";
            tbNaamMaintForm.Text = "Frm" + Program.ApplicatiePrefix + pubTabelnaam + "Maint";
            tbNaamTabblad.Text = pubTabelnaam;
        }

        private void knGenerate_Click(object sender, EventArgs e)
        {
            pubNaamSelectForm = tbNaamSelectForm.Text;
            pubHeader = tbHeader.Text;
            pubNaamMaintForm = tbNaamMaintForm.Text;
            pubNaamFolder = tbNaamFolder.Text;
            pubNaamSelectFormBasis = tbNaamBasisSelectFormulier.Text;
            Close();
        }
    }
}

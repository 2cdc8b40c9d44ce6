using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class Formulieren
    {
        #region "Formulier op tabblad"
        /// <summary>
        /// Zet het formulier op een nieuw tabblad van tabControl1 op het containerformulier
        /// (Program.pubNaamContainerFormulierApplicatie), met TabbladTekst als kop, en selecteert dat
        /// tabblad. Het tabblad krijgt de naam pubNaamTabblad van het formulier (als die leeg is de
        /// tekst, en uniek gemaakt), zodat ZendatixForm.OnClosing het bij het sluiten weer verwijdert.
        /// Is er geen containerformulier open, dan wordt het formulier gewoon getoond.
        /// </summary>
        public static async Task FormulierOpTabblad(ZendatixForm Formulier, string TabbladTekst)
        {
            Form frmContainer = Application.OpenForms[Program.pubNaamContainerFormulierApplicatie];
            TabControl tabControl1 = frmContainer?.Controls["tabControl1"] as TabControl;
            if (tabControl1 == null)
            {
                Formulier.Show();
                return;
            }

            string NaamTabblad = Formulier.pubNaamTabblad != "" ? Formulier.pubNaamTabblad : TabbladTekst;
            string NaamUniek = NaamTabblad;
            for (int i = 2; tabControl1.TabPages.ContainsKey(NaamUniek); i++)
            {
                NaamUniek = NaamTabblad + " (" + i + ")";
            }
            Formulier.pubNaamTabblad = NaamUniek;

            TabPage tpFormulier = new TabPage(TabbladTekst) { Name = NaamUniek };
            Formulier.TopLevel = false;
            Formulier.FormBorderStyle = FormBorderStyle.None;
            Formulier.Dock = DockStyle.Fill;
            tpFormulier.Controls.Add(Formulier);
            tabControl1.TabPages.Add(tpFormulier);
            Formulier.Show();
            tabControl1.SelectedTab = tpFormulier;
        }
        #endregion
    }
}

using System;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixNieuwste30KolomMaint : ZendatixForm
    {

        /// <summary>
        /// Callers set these before showing the form; "" and -1 mean not supplied.
        /// </summary>
        public string pubMenuOptieNaam = "";
        public int pubMenuOptieNummer = -1;
        public int pubKolomNummer = -1;
        public int pubVolgorde = -1;

        public FrmZendatixNieuwste30KolomMaint()
        {
            InitializeComponent();
        }

        private async void knBewaar_Click(object sender, EventArgs e)
        {
            // validate velden
            if (tbNieuwste30KolomVeldnaam.Text == "")
            {
                ZendatixMessageBoxNew.Show("Geef de veldnaam die deze kolom weer moet geven", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }

            if (tbNieuwste30KolomVeldheader.Text == "")
            {
                ZendatixMessageBoxNew.Show("Geef de header dit deze kolom moet krijgen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }

            if (tbNieuwste30KolomVolgorde.Text == "")
            {
                tbNieuwste30KolomVolgorde.Text = "1";
            }

            if (tbNieuwste30KolomVeldBreedte.Text == "")
            {
                tbNieuwste30KolomVeldBreedte.Text = "10";
            }

            // correct integers

            try
            {
                // The parsed value is discarded; text that fails to parse, including overflow, is
                // reset to 1, so the save always gets an integer.
                Convert.ToInt32(tbNieuwste30KolomVolgorde.Text);
            }
            catch
            {
                tbNieuwste30KolomVolgorde.Text = "1";
            }

            // correct integers

            try
            {
                Convert.ToInt32(tbNieuwste30KolomVeldBreedte.Text);
            }
            catch
            {
                tbNieuwste30KolomVeldBreedte.Text = "10";
            }
            // overige velden
            tbNieuwste30AanmaakDatum.Text = System.DateTime.Today.ToShortDateString();

            tbNieuwste30AanmaakGebruiker.Text = Program.Gebruiker;
            tbNieuwsteAanmaakComputer.Text = Environment.MachineName;

            // vul menunummer

            if (tbMenuOptieNummer.Text == "")
            {
                // Only a new record with an empty box takes the caller's number, which stays -1 if
                // never set.
                tbMenuOptieNummer.Text = pubMenuOptieNummer.ToString();
            }


            // This runs only after every field is defaulted and stamped, because the form itself
            // is passed to the save.
            knBewaar.Enabled = false;
            await Formulieren.SaveStamgegevens2014Async(this, "");

            // sluit het formulier
            this.Close();
        }

        private async void FrmZendatixNieuwste30KolomMaint_Load(object sender, EventArgs e)
        {
            // A positive column number loads an existing record; anything else starts a new column
            // under the given menu option.
            if (pubKolomNummer > 0)
            {
                await Formulieren.LaadStamgegevensAsync(this,
               pubKolomNummer, "", -1, "", -1, "", "", "", "", "");

            }

            else
            {
                if (pubMenuOptieNaam == "")
                {
                    knBewaar.Enabled = false;
                    ZendatixMessageBoxNew.Show("Aanroepende formulier moet pubMenuOptieNaam zetten, bewaarknop geblokkeerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                }

                tb30Nieuwste30MenuoptieNaam.Text = pubMenuOptieNaam;

                // Zero counts as a supplied order; only -1 leaves the box empty.
                if (pubVolgorde > -1)
                {
                    tbNieuwste30KolomVolgorde.Text = pubVolgorde.ToString();
                    tbNieuwste30KolomVeldnaam.Select();
                }
            }
        }
    }
}

/*
 * Het hoofdvenster van RenteNix: een menubalk, gebouwd zoals het GenerateMenu sjabloon in
 * ZendatixTabelVelden.GenereerMenu.cs het doet (Bestand > Afsluiten; Applicatie voor Zendatix medewerkers met
 * clZendatixMenuApplicatie.AddZendatixMenuItems; de "Nieuwste 30" menuopties van
 * clNieuwste30.MaakMenuNieuwste30), en tabControl1 waarop Formulieren.FormulierOpTabblad de
 * formulieren zet. Program.pubNaamContainerFormulierApplicatie noemt dit formulier.
 */
using System;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmBSContainer : ZendatixForm
    {
        public FrmBSContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Code bij opstarten containerformulier (het GenerateContainerLoad sjabloon in
        /// ZendatixTabelVelden.AlgemeneTabellen.cs); het inloggen is al in Program.Main gedaan.
        /// </summary>
        private void FrmBSContainer_Load(object sender, EventArgs e)
        {
            ZetTitelEnMenu();
        }

        /// <summary>
        /// Titel en menubalk van de ingelogde gebruiker; na Wijzig gebruiker vervangt de nieuwe menubalk de oude.
        /// </summary>
        public void ZetTitelEnMenu()
        {
            Text = Program.Applicatie + " - " + Program.Gebruiker;
            MainMenuStrip?.Dispose();
            MenuStrip msApplicatie = MaakMenu();
            this.Controls.Add(msApplicatie);
            this.MainMenuStrip = msApplicatie;
        }

        public static MenuStrip MaakMenu()
        {
            MenuStrip msMain = new MenuStrip();
            msMain.Name = "msApplicatie";

            MaakMenuBestand(msMain);

            if (Program.ZendatixMedewerker == true)
            {
                MaakMenuApplicatie(msMain);
            }

            MaakMenuNieuwste30(msMain);

            return msMain;
        }

        private static void MaakMenuBestand(MenuStrip msMain)
        {
            ToolStripMenuItem tsmBestand = new ToolStripMenuItem("Bestand");
            tsmBestand.Name = "tsmBestand";
            msMain.Items.Add(tsmBestand);

            ToolStripMenuItem tsmBestandAfsluiten = new ToolStripMenuItem("Afsluiten");
            tsmBestandAfsluiten.Name = "tsmBestandAfsluiten";
            tsmBestand.DropDownItems.Add(tsmBestandAfsluiten);
            tsmBestandAfsluiten.Click += TsmBestandAfsluiten_Click;
        }

        private static void TsmBestandAfsluiten_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private static void MaakMenuApplicatie(MenuStrip msMain)
        {
            ToolStripMenuItem tsmApplicatie = new ToolStripMenuItem("Applicatie");
            tsmApplicatie.Name = "tsmApplicatie";
            msMain.Items.Add(tsmApplicatie);
            clZendatixMenuApplicatie.AddZendatixMenuItems(tsmApplicatie);
        }

        /// <summary>
        /// De menuopties uit P+ccNieuwste30 die onder de verzamelmenuoptie "Nieuwste 30" horen.
        /// </summary>
        private static void MaakMenuNieuwste30(MenuStrip msMain)
        {
            ToolStripMenuItem tsmNieuwste30 = new ToolStripMenuItem("Nieuwste 30");
            tsmNieuwste30.Name = "Nieuwste 30";
            msMain.Items.Add(tsmNieuwste30);
            clNieuwste30.MaakMenuNieuwste30(tsmNieuwste30);
        }
    }
}

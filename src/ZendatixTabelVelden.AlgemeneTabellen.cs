/*
 * Builds field definitions for a set of general-purpose tables and hands them on for creation,
 * driven by the table name that knGoAlgemeen_Click reads from mcbTabellenAlgemeen. Some builders
 * fill a fresh field DataTable from MaakdtVelden and pass it with a prefixed table name to
 * AddTabel or MaakTabellen. Others load their fields into dtTabelVelden, the table bound to
 * DgvTabelVelden, set TabelNaamDefault, and leave the user to press Verwerk to create the table.
 * Those grid-based builders share the form's grid state, so each one clears the bound rows before
 * adding its own fields. GenerateContainerLoad separately assembles startup code text for a
 * container form from a prefix the user types.
 */
using System;
using System.Data;
using System.Deployment;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using RenteNix;
using System.Diagnostics;
using System.Windows.Forms.VisualStyles;
using Edneeis.Controls;
using System.Data.Common;
using System.ComponentModel;
using static System.Net.WebRequestMethods;
using File = System.IO.File;
using MySqlConnector;
using System.Data.SqlClient;
using System.Security.Policy;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        /// <summary>
        /// Creates the TabelVelden table through MaakTabellen.CreateTabelveldenTabel directly,
        /// instead of going through AddTabel like the other builders here.
        /// </summary>
        private async void AddTabelTabelVelden()
        {
            ZendatixMessageBoxNew.Show("2018-03-22, Deze procedure voor de tabel TabelVelden wijkt af van de reguliere procedure voor de overige tabellen, controleer op juiste werking!");

            // An empty NewApplicationPrefix falls back to the program's own prefix, so the table
            // name always carries a prefix; for example, prefix "Abc" gives "AbcccTabelVelden".
            if (NewApplicationPrefix == "")
            {
                NewApplicationPrefix = Program.ApplicatiePrefix;
            }

            await MaakTabellen.CreateTabelveldenTabel(ConnectstringRoot, NewApplicationPrefix + "ccTabelVelden");
            // The form does not reload its field list itself after the table is created, so the
            // user is asked to close and reopen it to see the result.
            ZendatixMessageBoxNew.Show("Sluit dit formulier, open het opnieuw en kijk of de wijzigingen correct zijn doorgevoerd");
        }


        /// <summary>
        /// Each row added below follows the column order described in AddTabelLogMislukteInlog, but
        /// stops after the default value; DataTable.Rows.Add fills any remaining columns with their
        /// defaults.
        /// </summary>
        private async void AddTabelBevoegdheidCategorieen()
        {
            DataTable dtVelden = MaakdtVelden(5);

            ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails");

            // CategorieNummer is the only primary key here; CategorieCode is the only indexed
            // field.
            dtVelden.Rows.Add(new System.Object[] { "CategorieNummer", "int", true, false, 0, false, "" });
            dtVelden.Rows.Add(new System.Object[] { "CategorieOmschrijving", "varchar", false, false, 250, false, "" });
            dtVelden.Rows.Add(new System.Object[] { "CategorieCode", "varchar", false, true, 10, false, "" });
            dtVelden.Rows.Add(new System.Object[] { "CategorieVolgorde", "int", false, false, 0, false, "" });
            // CategorieVestiging gets the default value "1", the only field in this table with a
            // non-empty default.
            dtVelden.Rows.Add(new System.Object[] { "CategorieVestiging", "tiny", false, false, 0, false, "1" });

            // The table name is Program.ApplicatiePrefix followed by "ccBevoegdheidCategorieen";
            // AddTabel receives both the name and the field rows.
            await (AddTabel(Program.ApplicatiePrefix + "ccBevoegdheidCategorieen", dtVelden));
        }

        /// <summary>
        /// Builds a link table with its own key and two indexed number fields plus a granted flag.
        /// </summary>
        private async void AddTabelBevoegdheidCategorieVestiging()
        {
            DataTable dtVelden = MaakdtVelden(5);

            ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails");

            // These rows carry only five values (name, type, primary key, index, length), so
            // Rows.Add leaves the later columns at their defaults.
            dtVelden.Rows.Add(new System.Object[] { "BevoegdheidCategorieVestigingNummer", "int", true, false, 0 });
            dtVelden.Rows.Add(new System.Object[] { "BevoegdheidCategorieNummer", "int", false, true, 0 });
            dtVelden.Rows.Add(new System.Object[] { "BevoegdheidVestigingNummer", "int", false, true, 0 });
            dtVelden.Rows.Add(new System.Object[] { "BevoegdheidCategorieVestigingGranted", "bool", false, false, 0 });

            await (AddTabel(Program.ApplicatiePrefix + "ccBevoegdheidCategorieVestiging", dtVelden));
        }

        /// <summary>
        /// Same layout as AddTabelBevoegdheidCategorieVestiging, with its own key and two indexed
        /// number fields, but the table is created as "ccBevoegdhedenVestiging" after the prefix.
        /// </summary>
        private async void AddTabelBevoegdhedenVestigingen()
        {
            DataTable dtVelden = MaakdtVelden(5);

            ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails");

            dtVelden.Rows.Add(new System.Object[] { "BevoegdheidVestigingNummer", "int", true, false, 0 });
            dtVelden.Rows.Add(new System.Object[] { "BevoegdheidNummer", "int", false, true, 0 });
            dtVelden.Rows.Add(new System.Object[] { "VestigingNummer", "int", false, true, 0 });
            dtVelden.Rows.Add(new System.Object[] { "BevoegdheidVestigingGranted", "bool", false, false, 0 });

            await (AddTabel(Program.ApplicatiePrefix + "ccBevoegdhedenVestiging", dtVelden));
        }



        private async void AddTabelLogMislukteInlog()
        {
            // Unlike the builders above, these rows pass all eight values, using the VeldPrimary
            // and VeldIndex constants instead of literal booleans.
            DataTable dtVelden = MaakdtVelden(6);

            ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails");

            // Each row gives name, type, primary key, index, length, auto-increment, default value and nullable,
            // in that order.
            dtVelden.Rows.Add(new System.Object[] { "MislukteInlogID", "int", VeldPrimaryTrue, VeldIndexFalse, 0, false, "", false });
            dtVelden.Rows.Add(new System.Object[] { "MislukteInlogGebruiker", "varchar", VeldPrimaryFalse, VeldIndexTrue, 50, false, "", false });
            dtVelden.Rows.Add(new System.Object[] { "MislukteInlogComputer", "varchar", VeldPrimaryFalse, VeldIndexTrue, 50, false, "", false });
            // The date and the two text fields that follow are the only nullable fields; the key,
            // user, computer and both flags are not nullable.
            dtVelden.Rows.Add(new System.Object[] { "MislukteInlogDatum", "date", VeldPrimaryFalse, VeldIndexFalse, 0, false, "", true });
            dtVelden.Rows.Add(new System.Object[] { "MislukteInlogPassword", "varchar", VeldPrimaryFalse, VeldIndexFalse, 50, false, "", true });
            dtVelden.Rows.Add(new System.Object[] { "MislukteInlogVerificatieCode", "varchar", VeldPrimaryFalse, VeldIndexFalse, 50, false, "", true });
            // Both bool flags default to "0" and are indexed, so new rows start with both flags
            // off.
            dtVelden.Rows.Add(new System.Object[] { "MislukteInlogHersteld", "bool", VeldPrimaryFalse, VeldIndexTrue, 0, false, "0", false });
            dtVelden.Rows.Add(new System.Object[] { "MislukteInlogGemeld", "bool", VeldPrimaryFalse, VeldIndexTrue, 0, false, "0", false });

            await (AddTabel(Program.ApplicatiePrefix + "ccLogMislukteInlog", dtVelden));
            // The auto-increment value for MislukteInlogID is passed as false above, so the user
            // is told to make it an autonumber by hand before processing.
            ZendatixMessageBoxNew.Show("Maak van het veld MislukteInlogID een autonummer voordat op verwerk gedrukt wordt");


        }

        /// <summary>
        /// Builds a table linking a user name to a permission number with a granted flag; every
        /// field except the key is indexed, the bool included.
        /// </summary>
        private async void AddTabelGebruikersBevoegdheden()
        {
            DataTable dtVelden = MaakdtVelden(5);

            ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails");

            dtVelden.Rows.Add(new System.Object[] { "GebruikerBevoegdheidNummer", "int", true, false, 0 });
            dtVelden.Rows.Add(new System.Object[] { "Gebruikersnaam", "varchar", false, true, 250 });
            dtVelden.Rows.Add(new System.Object[] { "BevoegdheidNummer", "int", false, true, 0 });
            dtVelden.Rows.Add(new System.Object[] { "BevoegdheidGranted", "bool", false, true, 0 });

            await (AddTabel(Program.ApplicatiePrefix + "ccGebruikersBevoegdheden", dtVelden));
        }

        /// <summary>
        /// Loads the KolomBreedtes fields into the form's grid instead of building a separate
        /// DataTable, so the table is only created when the user presses Verwerk.
        /// </summary>
        private void AddTabelKolomBreedtes()
        {
            ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails");

            // Clearing the selection and calling the Leave handler directly lets its logic react
            // to the cleared table choice before the grid is read.
            mcbTabellen.SelectedIndex = -1;
            mcbTabellen_Leave(new Object(), new System.EventArgs());

            // Sorting descending puts the highest TabelVeldNummer in row 0.
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], System.ComponentModel.ListSortDirection.Descending);

            // The next free number is the current highest plus one; if the highest is 41, the
            // fields below get 42, 43 and so on. If the grid has no rows, Rows[0] throws here,
            // because this builder has no try/catch around the read.
            int intNummer = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;

            // The number must be read before Clear, because clearing the bound DataTable also
            // empties the grid rows it came from.
            dtTabelVelden = (DataTable)DgvTabelVelden.DataSource;
            dtTabelVelden.Clear();
            // This table name has no application prefix, unlike most tables built in this file.
            TabelNaamDefault = "KolomBreedtes";

            ZendatixTabelVelden.Veldstructuur structVeld = new ZendatixTabelVelden.Veldstructuur();
            // Only the first field's result is checked; when ToevoegenVeld returns false the
            // method stops before adding the rest. The results of the later calls are not checked.
            if (!ToevoegenVeld(InitializeVeldstructuurInt(structVeld, intNummer++, "KolomBreedteNummer", 1, 1, 0, 0, true)))
            {
                ZendatixMessageBoxNew.Show("Veldstructuur past niet");
                return;
            }

            ToevoegenVeld(InitializeVeldstructuurVarchar(structVeld, intNummer++, "KolomBreedteGebruiker", 1, 0, 1, 0, 100, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(structVeld, intNummer++, "KolomBreedteComputer", 1, 0, 1, 0, 100, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(structVeld, intNummer++, "KolomBreedteFormulier", 1, 0, 1, 0, 250, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(structVeld, intNummer++, "KolomBreedteDataGridView", 1, 0, 1, 0, 100, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(structVeld, intNummer++, "KolomBreedteKolomNaam", 1, 0, 0, 0, 100, true));
            ToevoegenVeld(InitializeVeldstructuurInt(structVeld, intNummer++, "KolomBreedteBreedte", 1, 0, 1, 0, true));
            ToevoegenVeld(InitializeVeldstructuurDate(structVeld, intNummer++, "KolomBreedteDatum", 1, 0, 0, false));

            // The final message tells the user to set the key to auto-increment, press Verwerk,
            // and switch on the column-width setting for the application.
            ZendatixMessageBoxNew.Show("Zet het autoincrement veld op true" + "\r\n" + "Druk op verwerk om deze tabel aan te maken" + "\r\n" +
                "Vergeet niet op RenteNix.pubInstellenKolombreedtesMogelijk in SetProgramVariables op true te zetten voor deze applicatie");
        }



        /// <summary>
        /// Follows the same grid-loading steps as AddTabelKolomBreedtes, but builds the table-notes
        /// fields under a prefixed name.
        /// </summary>
        private void AddTabelAantekeningen()
        {
            ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails");

            mcbTabellen.SelectedIndex = -1;
            mcbTabellen_Leave(new Object(), new System.EventArgs());

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], System.ComponentModel.ListSortDirection.Descending);

            // Starts at 0 and keeps that value when reading row 0 fails, so an empty grid numbers
            // the new fields from 0.
            int intNummer = 0;
            try
            {
                intNummer = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            }
            catch { }
            dtTabelVelden = (DataTable)DgvTabelVelden.DataSource;
            dtTabelVelden.Clear();
            TabelNaamDefault = Program.ApplicatiePrefix + "ccTabelAantekeningen";

            ZendatixTabelVelden.Veldstructuur structVeld = new ZendatixTabelVelden.Veldstructuur();
            if (!ToevoegenVeld(InitializeVeldstructuurInt(structVeld, intNummer++, "TabelAantekeningNummer", 0, 1, 0, 0, true)))
            {
                ZendatixMessageBoxNew.Show("Veldstructuur past niet");
                return;
            }

            ToevoegenVeld(InitializeVeldstructuurVarchar(structVeld, intNummer++, "TabelNaam", 0, 0, 1, 0, 100, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(structVeld, intNummer++, "TabelAantekeningComputer", 0, 0, 1, 0, 50, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(structVeld, intNummer++, "TabelAantekeningGebruiker", 0, 0, 1, 0, 50, true));
            // Both note fields are varchar with length 10000; the other text fields are limited to
            // 50 or 100.
            ToevoegenVeld(InitializeVeldstructuurVarchar(structVeld, intNummer++, "TabelAantekening", 0, 0, 0, 0, 10000, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(structVeld, intNummer++, "LogTabelAantekening", 0, 0, 0, 0, 10000, true));
            ToevoegenVeld(InitializeVeldstructuurBool(structVeld, intNummer++, "TabelAantekeningActief", 0, 0, 0, 1, false));
            ToevoegenVeld(InitializeVeldstructuurBool(structVeld, intNummer++, "TabelMaakLogTabel", 0, 0, 0, 0, false));
            ToevoegenVeld(InitializeVeldstructuurDate(structVeld, intNummer++, "TabelAantekeningDatum", 0, 0, 0, false));
        }




        /// <summary>
        /// Dispatches on the name chosen in mcbTabellenAlgemeen to the matching builder or handler;
        /// for example, "LogSQL" runs knLogSQL.
        /// </summary>
        private async void knGoAlgemeen_Click(object sender, EventArgs e)
        {
            // SelectedIndex -1 means nothing is chosen, and the method stops before SelectedValue
            // is read.
            if (mcbTabellenAlgemeen.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Selecteer een tabel om te genereren, bewerking afgebroken");
                return;
            }

            string strTekst = mcbTabellenAlgemeen.SelectedValue.ToString();

            // Only the SysteemTabel branch is awaited; the async builders are started without
            // waiting for them to finish, so the click returns while they may still be running.
            if (strTekst == "SysteemTabel")
            {
                await this.KnSysteemTabel_Click(sender, e);
            }
            else if (strTekst == "Bevoegdheden")
            {
                AddTabelBevoegdheden();
            }
            else if (strTekst == "BevoegdheidCategorieen")
            {
                AddTabelBevoegdheidCategorieen();
            }
            else if (strTekst == "BevoegdheidCategorieVestiging")
            {
                AddTabelBevoegdheidCategorieVestiging();
            }
            else if (strTekst == "BevoegdhedenVestigingen")
            {
                AddTabelBevoegdhedenVestigingen();
            }
            else if (strTekst == "BIFAdministraties")
            {
                AddTabelBIFAdministraties();
            }
            else if (strTekst == "BIFFacturen")
            {
                AddTabelBIFFacturen();
            }
            else if (strTekst == "CodeGeneratieLog")
            {
                AddTabelCodeGeneratieLog();
            }
            else if (strTekst == "CSVImportMappings")
            {
                AddTabelCSVMappings();
            }
            else if (strTekst == "CSVImportMappingsDetails")
            {
                AddTabelCSVMappingsDetails();
            }
            else if (strTekst == "Export")
            {
                knExportExcelTabel_Click(sender, e);
            }
            else if (strTekst == "FormulierVelden")
            {
                this.KnFormulierVelden_Click(sender, e);
            }
            else if (strTekst == "Foutmeldingen")
            {
                // Foutmeldingen, Gebruikers and KolomBreedtes only show a notice that they are
                // maintained in ZendatixTabelonderhoud, so AddTabelKolomBreedtes is not reached
                // from here.
                ZendatixMessageBoxNew.Show("Foutmeldingen wordt met ZendatixTabelonderhoud gedaan");
            }
            else if (strTekst == "Gebruikers")
            {
                ZendatixMessageBoxNew.Show("Tabel Gebruikers wordt met ZendatixTabelonderhoud gedaan");
            }
            else if (strTekst == "GebruikersBevoegdheden")
            {
                AddTabelGebruikersBevoegdheden();
            }
            else if (strTekst == "HelpTeksten")
            {
                AddTabelHelpTeksten();
            }
            else if (strTekst == "KolomBreedtes")
            {
                ZendatixMessageBoxNew.Show("Kolombreedtes wordt met ZendatixTabelonderhoud gedaan");
            }
            else if (strTekst == "LogSQL")
            {
                knLogSQL();
            }
            else if (strTekst == "LogMislukteInlog")
            {
                AddTabelLogMislukteInlog();
            }
            else if (strTekst == "Nieuwste30")
            {
                AddTabelNieuwste30();
            }
            else if (strTekst == "MailDataTableToZendatix")
            {
                AddTabelMailDataTableToZendatix();
            }
            else if (strTekst == "Nieuwste30Kolommen")
            {
                AddTabelNieuwste30Kolommen();
            }
            else if (strTekst == "TabelAantekeningen")
            {
                AddTabelAantekeningen();
            }
            else if (strTekst == "Wensen")
            {
                knFunctionaliteit_Click(sender, e);
            }
            else
            {
                // Any name not matched above is reported with its value, so a new entry in the
                // list also needs a branch here.
                ZendatixMessageBoxNew.Show("Actie bij " + strTekst + " niet gedefinieerd, druk op break en pas de code aan");
            }
        }

        /// <summary>
        /// Builds the LogSQL fields in the grid, numbering them after the highest field number
        /// found by ZoekHoogsteTabelVeldNummer.
        /// </summary>
        private async void knLogSQL()
        {
            int intNummer = await ZoekHoogsteTabelVeldNummer();
            intNummer = intNummer + 1;

            dtTabelVelden = (DataTable)DgvTabelVelden.DataSource;
            dtTabelVelden.Clear();
            TabelNaamDefault = "LogSQL";

            ZendatixTabelVelden.Veldstructuur structVeld = new ZendatixTabelVelden.Veldstructuur();
            // The key field's Auto_Increment and Standaard are set after initialization,
            // overriding whatever InitializeVeldstructuurInt put there, so this key is an
            // autonumber with no default.
            structVeld = InitializeVeldstructuurInt(structVeld, intNummer++, "Volgnummer", 0, 1, 0, 0, true);
            structVeld.Auto_Increment = 1;
            structVeld.Standaard = "";
            if (!ToevoegenVeld(structVeld))
            {
                ZendatixMessageBoxNew.Show("Veldstructuur past niet");
                return;
            }
            // Each later field starts from a new Veldstructuur rather than reusing structVeld, so
            // nothing set on the key field above is carried over.
            ToevoegenVeld(InitializeVeldstructuurVarchar(new ZendatixTabelVelden.Veldstructuur(), intNummer++, "sqlExecuted", 0, 0, 0, 0, 10000, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new ZendatixTabelVelden.Veldstructuur(), intNummer++, "Computer", 0, 0, 1, 0, 50, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new ZendatixTabelVelden.Veldstructuur(), intNummer++, "Gebruiker", 0, 0, 1, 0, 50, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new ZendatixTabelVelden.Veldstructuur(), intNummer++, "Omgeving", 0, 0, 0, 0, 250, true));
            ToevoegenVeld(InitializeVeldstructuurInt(new ZendatixTabelVelden.Veldstructuur(), intNummer++, "Vestiging", 0, 0, 0, 0, true));
            ToevoegenVeld(InitializeVeldstructuurDate(new ZendatixTabelVelden.Veldstructuur(), intNummer++, "Uitvoerdatum", 0, 0, 0, false));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new ZendatixTabelVelden.Veldstructuur(), intNummer++, "VersieNummer", 0, 0, 0, 0, 50, true));

            // Without RootFunctiesNieuweDatabase the user is told to make Volgnummer an autonumber
            // before pressing Verwerk; with it, the table is processed at once.
            if (!RootFunctiesNieuweDatabase)
            {
                ZendatixMessageBoxNew.Show("Let op: maak Volgnummer een autonummer veld voordat op verwerk gedrukt wordt");
            }
            else
            {
                // The grid is rebound to dtTabelVelden before KnVerwerk_Click is called directly,
                // so processing reads the fields just added.
                DgvTabelVelden.DataSource = (DataTable)dtTabelVelden;
                KnVerwerk_Click(new System.Object(), new System.EventArgs());
            }
        }

        /// <summary>
        /// Assembles the startup code for a container form as text, using the application prefix
        /// the user types in.
        /// </summary>
        private void GenerateContainerLoad()
        {
            // The typed prefix is inserted unchecked into the class names of the generated code.
            string strContainer = InputBox.Show("Wat is de applicatieprefix van de andere applicatie?").Text;
            string strTekst = "";
            strTekst = strTekst + "//Code bij opstarten containerformulier uit te voeren" + "\r\n";
            strTekst = strTekst + "{" + "\r\n";
            // The generated code breaks into the debugger only in DEBUG builds, using the #if
            // DEBUG block written into the text.
            strTekst = strTekst + "#if DEBUG" + "\r\n";
            strTekst = strTekst + "System.Diagnostics.Debugger.Break();" + "\r\n";
            strTekst = strTekst + "//Wijzig true bij authorisation allways success nog in false!!!\t\t" + "\r\n";
            strTekst = strTekst + "#endif" + "\r\n" + "\r\n";
            strTekst = strTekst + "\r\n";
            // The generated startup returns early when the password form reports failure, before
            // any program variables are set.
            strTekst = strTekst + "\t\t\tif (RenteNix.clWachtwoordGebruiker.ToonWachtwoordformulier(AuthorisationAllwaysSuccess: true) == false)" + "\r\n";
            strTekst = strTekst + "\t\t\t{" + "\r\n";
            strTekst = strTekst + "\t\t\t\treturn;" + "\r\n";
            strTekst = strTekst + "\t\t\t}" + "\r\n";
            // The prefix appears twice in each generated call; for prefix "Abc" this line becomes
            // "AbcUtils.clAbcUtils.SetProgramVariables(0, \"DemoGebruiker\");".
            strTekst = strTekst + "\t\t\t" + strContainer + "Utils.cl" + strContainer + "Utils.SetProgramVariables(0, \"DemoGebruiker\");" + "\r\n";
            strTekst = strTekst + "\t\t\tProgram.ZendatixMedewerker = true;" + "\r\n";
            // The generated code awaits the prefixed menu builder and adds the returned MenuStrip
            // to the form's Controls.
            strTekst = strTekst + "\t\t\tSystem.Windows.Forms.MenuStrip msApplicatie = await " + strContainer + "Utils.cl" + strContainer + "Menu.MaakMenu();" + "\r\n";
            strTekst = strTekst + "\t\t\t            this.Controls.Add(msApplicatie);" + "\r\n";
        }
    }
}

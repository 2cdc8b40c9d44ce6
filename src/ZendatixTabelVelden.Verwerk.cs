/*
 * Applies the field definitions from the grid to the database and offers helpers that prefill or
 * generate from them. KnVerwerk_Click saves the grid, then loads the branches into dtVestigingen,
 * which LeesTabelDefinitie receives. It then builds and creates each distinct table from its
 * active rows, and also its log table when cbMaakLogTabel is checked. KnSysteemTabel_Click
 * replaces the grid with four fields for each of three system tables, numbered above the highest
 * stored number. It turns Verwerk yellow until KnVerwerk_Click has run and reset it. The Create
 * methods build fixed two-column pickers, and GenerateSelectForm2023Code returns the C# source of
 * a selection form as text.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        /// <summary>
        /// Bewaart de velddefinities in het grid en voert ze daarna per tabel door in de database:
        /// MaakTabellen.MaakTabelMySQL maakt de algemene tabel (ClientTabel 0) of de tabel van iedere
        /// vestiging (prefix + vestigingnummer + tabelnaam) en voegt ontbrekende velden, indexen en
        /// de primary key toe. Vervallen velden worden overgeslagen. Met cbMaakLogTabel wordt ook de
        /// logtabel gemaakt.
        /// </summary>
        private async void KnVerwerk_Click(object sender, EventArgs e)
        {
            // When saving fails the method returns before any table is created, so the database is
            // only changed after the grid's definitions are stored.
            if (!await BewarenTabelVelden()) return;
            this.Cursor = Cursors.WaitCursor;
            // This must finish before the loop, because every LeesTabelDefinitie call receives
            // dtVestigingen to build the per-branch tables.
            await BerekenVestigingen();
            DataTable dtGrid = (DataTable)DgvTabelVelden.DataSource;
            // LeesTabelDefinitie neemt ClientTabel van de eerste regel, dus iedere tabel apart.
            var TabelNamen = dtGrid.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r["TabelNaam"].ToString() != "")
                .Select(r => r["TabelNaam"].ToString()).Distinct().ToList();
            // TabelNamen skips rows in Deleted state, since reading a deleted row's fields throws,
            // and also skips rows with a blank name. Distinct makes each table come up once, so
            // rows for A, A and B give two passes.
            foreach (string TabelNaam in TabelNamen)
            {
                // Single quotes are doubled so that a name containing a quote stays a valid filter
                // literal. Rows with a non-zero Vervallen are dropped, while null counts as
                // active.
                DataRow[] drVelden = dtGrid.Select("TabelNaam = '" + TabelNaam.Replace("'", "''") + "' and (Vervallen is null or Vervallen = 0)");
                // A table whose fields are all expired has no rows left and is skipped;
                // CopyToDataTable throws on an empty array.
                if (drVelden.Length == 0) continue;
                // The false argument builds the normal table definition; each call gets its own
                // copy of the rows.
                MaakTabellen.MaakTabelMySQL(MaakTabellen.LeesTabelDefinitie(drVelden.CopyToDataTable(), dtVestigingen, false, TabelOnderhoudAlleenSpecifiekeVestiging));
                if (cbMaakLogTabel.Checked)
                {
                    // The same active rows with true build the definition of the log table.
                    MaakTabellen.MaakTabelMySQL(MaakTabellen.LeesTabelDefinitie(drVelden.CopyToDataTable(), dtVestigingen, true, TabelOnderhoudAlleenSpecifiekeVestiging));
                }
            }
            // De definities zijn gewijzigd: de volgende keer opnieuw uit de database lezen.
            dtTabelVeldenTabel = new DataTable();
            // This clears the yellow highlight that KnSysteemTabel_Click set, showing nothing is
            // left to process.
            KnVerwerk.BackColor = System.Drawing.SystemColors.Control;
            KnVerwerk.UseVisualStyleBackColor = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Leest de vestigingen uit P+ccVestigingen in dtVestigingen en geeft het aantal terug.
        /// </summary>
        private async Task<int> BerekenVestigingen()
        {
            // A null result is replaced by an empty table so callers can use Rows.Count, which is
            // then 0, without a null check.
            dtVestigingen = await ZendatixMySql.dtAlgemeenAsync("Select VestigingNummer from " + Program.ApplicatiePrefix + "ccVestigingen order by VestigingNummer", pubConnectstring, "Terug", false);
            if (dtVestigingen == null) dtVestigingen = new DataTable();
            return dtVestigingen.Rows.Count;
        }

        /// <summary>
        /// Het hoogste TabelVeldNummer in de tabelveldentabel, 0 als er nog geen velden zijn.
        /// </summary>
        private async Task<int> ZoekHoogsteTabelVeldNummer()
        {
            // Max on an empty table returns one row holding NULL, hence the DBNull check; a stored
            // highest of 57 returns 57.
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync("Select Max(TabelVeldNummer) as Hoogste from " + Program.pubNaamTabelVeldenTabel, pubConnectstring, "Terug", false);
            if (dt == null || dt.Rows.Count == 0 || dt.Rows[0]["Hoogste"] == DBNull.Value) return 0;
            return Convert.ToInt32(dt.Rows[0]["Hoogste"]);
        }

        /// <summary>
        /// Voegt de definities van de systeemtabellen toe: algemeen (P+ccSysteemTabel), per
        /// vestiging (SysteemTabel) en de standaardwaarden (P+ccSysteemTabelStandaard).
        /// </summary>
        private async Task KnSysteemTabel_Click(object sender, EventArgs e)
        {
            // The table picker is deselected and its Leave handler run before the grid is cleared
            // and refilled.
            mcbTabellen.SelectedIndex = -1;
            mcbTabellen_Leave(sender, e);
            // Numbering starts one above the stored highest. With 57 stored, the twelve fields
            // (three tables times four) get 58 through 69.
            int intNummer = await ZoekHoogsteTabelVeldNummer() + 1;
            dtTabelVelden = (DataTable)DgvTabelVelden.DataSource;
            // The grid's own DataTable is emptied; its rows are then added through ToevoegenVeld
            // and the table is reassigned as DataSource afterwards.
            dtTabelVelden.Clear();
            string[] Tabellen = { Program.ApplicatiePrefix + "ccSysteemTabel", "SysteemTabel", Program.ApplicatiePrefix + "ccSysteemTabelStandaard" };
            foreach (string Tabel in Tabellen)
            {
                TabelNaamDefault = Tabel;
                // Only SysteemTabel gets ClientTabel 1; the two prefixed tables get 0.
                int Client = Tabel == "SysteemTabel" ? 1 : 0;
                // Only the first ToevoegenVeld result is checked. If it is false the user is told
                // and the method returns without reassigning the grid or highlighting Verwerk.
                if (!ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), intNummer++, "VolgNummer", Client, 1, 0, 0, false)))
                {
                    ZendatixMessageBoxNew.Show("Veldstructuur past niet");
                    return;
                }
                ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), intNummer++, "Omschrijving", Client, 0, 0, 0, 250, true));
                ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), intNummer++, "sWaarde", Client, 0, 0, 0, 250, true));
                ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), intNummer++, "nWaarde", Client, 0, 0, 0, true));
            }
            DgvTabelVelden.DataSource = dtTabelVelden;
            // Yellow marks the definitions as pending; KnVerwerk_Click restores the normal colour.
            KnVerwerk.BackColor = System.Drawing.Color.Yellow;
            ZendatixMessageBoxNew.Show("Druk op \"Verwerk\" om deze tabeldefinities door te voeren", "");
        }

        /// <summary>
        /// Kiezer met de algemene tabellen waarvan knGoAlgemeen de definitie toevoegt.
        /// </summary>
        private void CreateMCBMaakTabellen()
        {
            // Each picker is a two-column DataTable with a code and an explanation, handed to
            // Formulieren.MaakMcb and then found again by name.
            DataTable TabellenAlgemeen = new DataTable();
            TabellenAlgemeen.Columns.Add(new DataColumn("TabelNaam", typeof(string)));
            TabellenAlgemeen.Columns.Add(new DataColumn("Toelichting", typeof(string)));
            TabellenAlgemeen.Rows.Add(new object[] { "Bevoegdheden", "Bevoegdheden" });
            TabellenAlgemeen.Rows.Add(new object[] { "BevoegdheidCategorieen", "Categorieen van bevoegdheden" });
            TabellenAlgemeen.Rows.Add(new object[] { "BevoegdheidCategorieVestiging", "Bevoegdheidcategorieen per vestiging" });
            TabellenAlgemeen.Rows.Add(new object[] { "BevoegdhedenVestigingen", "Bevoegdheden per vestiging" });
            TabellenAlgemeen.Rows.Add(new object[] { "BIFAdministraties", "BIF administraties" });
            TabellenAlgemeen.Rows.Add(new object[] { "BIFFacturen", "BIF facturen" });
            TabellenAlgemeen.Rows.Add(new object[] { "CodeGeneratieLog", "Log van de codegeneratie" });
            TabellenAlgemeen.Rows.Add(new object[] { "CSVImportMappings", "CSV import mappings" });
            TabellenAlgemeen.Rows.Add(new object[] { "CSVImportMappingsDetails", "Details van de CSV import mappings" });
            TabellenAlgemeen.Rows.Add(new object[] { "Export", "Export naar Excel en categorieen" });
            TabellenAlgemeen.Rows.Add(new object[] { "FormulierVelden", "Formuliervelden" });
            TabellenAlgemeen.Rows.Add(new object[] { "Foutmeldingen", "Foutmeldingen" });
            TabellenAlgemeen.Rows.Add(new object[] { "Gebruikers", "Gebruikers" });
            TabellenAlgemeen.Rows.Add(new object[] { "GebruikersBevoegdheden", "Bevoegdheden per gebruiker" });
            TabellenAlgemeen.Rows.Add(new object[] { "HelpTeksten", "Helpteksten" });
            TabellenAlgemeen.Rows.Add(new object[] { "KolomBreedtes", "Kolombreedtes" });
            TabellenAlgemeen.Rows.Add(new object[] { "LogMislukteInlog", "Log van mislukte inlogpogingen" });
            TabellenAlgemeen.Rows.Add(new object[] { "LogSQL", "Log van uitgevoerde SQL" });
            TabellenAlgemeen.Rows.Add(new object[] { "MailDataTableToZendatix", "Mail datatable naar Zendatix" });
            TabellenAlgemeen.Rows.Add(new object[] { "Nieuwste30", "Menuopties Nieuwste 30" });
            TabellenAlgemeen.Rows.Add(new object[] { "Nieuwste30Kolommen", "Kolommen Nieuwste 30" });
            TabellenAlgemeen.Rows.Add(new object[] { "SysteemTabel", "Systeemtabellen (algemeen, vestiging, standaard)" });
            TabellenAlgemeen.Rows.Add(new object[] { "TabelAantekeningen", "Aantekeningen bij tabellen" });
            TabellenAlgemeen.Rows.Add(new object[] { "Wensen", "Functionaliteitswensen" });

            // Each row gives a field name, its heading and a width passed as text.
            string[,] Kolommen = { { "TabelNaam", "Tabel", "150" }, { "Toelichting", "Toelichting", "250" } };
            Formulieren.MaakMcb(this, tbAlgemeneTabellen, TabellenAlgemeen, "mcbTabellenAlgemeen", Kolommen, "TabelNaam", "TabelNaam", toolTip1);
            // The control is looked up by the same name string passed to MaakMcb; if the two
            // differ the lookup gives null and the next line throws.
            mcbTabellenAlgemeen = (Edneeis.Controls.MultiColumnComboBox)tbAlgemeneTabellen.Parent.Controls["mcbTabellenAlgemeen"];
            // Index -1 starts the picker with nothing chosen.
            mcbTabellenAlgemeen.SelectedIndex = -1;
        }

        /// <summary>
        /// Kiezer met de codegeneratoren waartussen knGoCodeGeneratie kiest.
        /// </summary>
        private void CreateCodeGeneratieMCB()
        {
            DataTable CodeGeneratie = new DataTable();
            CodeGeneratie.Columns.Add(new DataColumn("CodeGeneratie", typeof(string)));
            CodeGeneratie.Columns.Add(new DataColumn("Toelichting", typeof(string)));
            CodeGeneratie.Rows.Add(new object[] { "MaintForm2022", "Onderhoudformulier (.cs en .Designer.cs)" });
            CodeGeneratie.Rows.Add(new object[] { "SelectForm2023", "Selectieformulier (.cs en .designer.cs)" });
            CodeGeneratie.Rows.Add(new object[] { "DataLayer", "Datalayer class" });
            CodeGeneratie.Rows.Add(new object[] { "DGV", "VulDGVAsync naar clipboard" });
            CodeGeneratie.Rows.Add(new object[] { "ContainerLoad", "Code bij opstarten containerformulier" });
            CodeGeneratie.Rows.Add(new object[] { "Insert", "Insert SQL naar clipboard" });
            CodeGeneratie.Rows.Add(new object[] { "Save", "Bewaarcode naar clipboard" });
            CodeGeneratie.Rows.Add(new object[] { "SaveDataLayer", "Bewaren via datalayer" });
            CodeGeneratie.Rows.Add(new object[] { "Load", "Load event van het onderhoudformulier naar clipboard" });
            CodeGeneratie.Rows.Add(new object[] { "MCBCreate", "Definitie MultiColumnComboBox naar clipboard" });
            CodeGeneratie.Rows.Add(new object[] { "MCBForm", "MultiColumnComboBox op formulier naar clipboard" });
            CodeGeneratie.Rows.Add(new object[] { "Menu", "Menu class voor nieuwe applicatie naar clipboard" });
            CodeGeneratie.Rows.Add(new object[] { "SetProgramVariables", "SetProgramVariables naar clipboard" });
            CodeGeneratie.Rows.Add(new object[] { "Vervangvelden", "Vervangvelden naar clipboard" });
            CodeGeneratie.Rows.Add(new object[] { "AutoForm", "Obsolete, vervangen door MaintForm2022" });

            string[,] Kolommen = { { "CodeGeneratie", "Code", "150" }, { "Toelichting", "Toelichting", "250" } };
            Formulieren.MaakMcb(this, tbCodeGeneratie, CodeGeneratie, "mcbCodeGeneratie", Kolommen, "CodeGeneratie", "CodeGeneratie", toolTip1);
            // Same lookup by name as for the general tables, so this string must match the one
            // passed to MaakMcb.
            mcbCodeGeneratie = (Edneeis.Controls.MultiColumnComboBox)tbCodeGeneratie.Parent.Controls["mcbCodeGeneratie"];
            mcbCodeGeneratie.SelectedIndex = -1;
        }

        /// <summary>
        /// Kiezer met de functies die de root connectstring gebruiken (aanmaken tabelveldentabel).
        /// </summary>
        private void CreateMySQLRootFunctiesMCB()
        {
            // This picker holds a single function, the creation of the TabelVelden table for a
            // prefix.
            DataTable RootFuncties = new DataTable();
            RootFuncties.Columns.Add(new DataColumn("RootFunctie", typeof(string)));
            RootFuncties.Columns.Add(new DataColumn("Toelichting", typeof(string)));
            RootFuncties.Rows.Add(new object[] { "TabelVelden", "Maak de tabel TabelVelden voor een (nieuwe) applicatieprefix" });

            string[,] Kolommen = { { "RootFunctie", "Functie", "150" }, { "Toelichting", "Toelichting", "250" } };
            Formulieren.MaakMcb(this, tbRootFuncties, RootFuncties, "mcbMySQLRootFuncties", Kolommen, "RootFunctie", "RootFunctie", toolTip1);
            // Found by the name passed to MaakMcb, as for the other pickers.
            mcbMySQLRootFuncties = (Edneeis.Controls.MultiColumnComboBox)tbRootFuncties.Parent.Controls["mcbMySQLRootFuncties"];
            mcbMySQLRootFuncties.SelectedIndex = -1;
        }

        /// <summary>
        /// Vraagt met FrmZendatixGenerateSelectForm de namen van het selectieformulier, het
        /// onderhoudformulier, de folder en het basisformulier, en geeft de code van het
        /// selectieformulier (VulDGVAsync, Nieuw en dgvSelect_CellClick). Geeft "" bij afbreken.
        /// </summary>
        private string GenerateSelectForm2023Code()
        {
            // Without a chosen table nothing is generated and "" is returned, which callers treat
            // as abort.
            if (TabelNaamSelected == "")
            {
                ZendatixMessageBoxNew.Show("Kies eerst een tabel");
                return "";
            }
            // The first row with TabelVeldPrimary = 1 supplies the key that the generated
            // CellClick reads; with more than one such row only the first is used.
            DataRow[] drPrimary = ((DataTable)DgvTabelVelden.DataSource).Select("TabelVeldPrimary = 1");
            if (drPrimary.Length == 0)
            {
                ZendatixMessageBoxNew.Show("Tabel heeft geen primary key, bewerking afgebroken");
                return "";
            }
            string PrimaryKey = drPrimary[0]["TabelVeldNaam"].ToString();

            FrmZendatixGenerateSelectForm frmGenerate = new FrmZendatixGenerateSelectForm();
            frmGenerate.pubTabelnaam = TabelNaamSelected;
            frmGenerate.ShowDialog();
            // An empty select-form name from the dialog counts as cancel.
            if (frmGenerate.pubNaamSelectForm == "")
            {
                return "";
            }
            GenerateSelectFormName = frmGenerate.pubNaamSelectForm;
            GenerateSelectFormBaseName = frmGenerate.pubNaamSelectFormBasis;
            // The namespace is Program.Applicatie, followed by "." and the folder when a folder
            // was given.
            GenerateSelectFormNameSpace = Program.Applicatie + (frmGenerate.pubNaamFolder == "" ? "" : "." + frmGenerate.pubNaamFolder);
            string NaamMaintForm = frmGenerate.pubNaamMaintForm;

            // GenerateVulDGV returns "" on failure, and the whole generation then returns "".
            string VulDGVCode = GenerateVulDGV(false);
            if (VulDGVCode == "")
            {
                return "";
            }

            // Every generated line ends with \r\n and uses tabs for indenting.
            StringBuilder sb = new StringBuilder();
            sb.Append("using System;\r\n");
            sb.Append("using System.Data;\r\n");
            sb.Append("using System.Threading.Tasks;\r\n");
            sb.Append("using System.Windows.Forms;\r\n\r\n");
            sb.Append("namespace " + GenerateSelectFormNameSpace + "\r\n");
            sb.Append("{\r\n");
            sb.Append("public partial class " + GenerateSelectFormName + " : " + GenerateSelectFormBaseName + "\r\n");
            sb.Append("{\r\n");
            sb.Append("public " + GenerateSelectFormName + "()\r\n");
            sb.Append("{\r\n");
            sb.Append("\tInitializeComponent();\r\n");
            sb.Append("\tthis.Name = \"" + GenerateSelectFormName + "\";\r\n");
            sb.Append("\tpubGebruikDGVAsync = true;\r\n");
            sb.Append("}\r\n\r\n");
            sb.Append(VulDGVCode);
            sb.Append("\r\n");
            sb.Append("protected override async void Nieuw()\r\n");
            sb.Append("{\r\n");
            sb.Append("\tthis.pubVerversDGVonActivated = true;\r\n");
            sb.Append("\t" + NaamMaintForm + " frmMaint = new " + NaamMaintForm + "();\r\n");
            sb.Append("\tfrmMaint.ShowDialog();\r\n");
            // The generated Nieuw reloads the grid after the modal maintenance form closes.
            sb.Append("\tawait this.VulDGVAsync();\r\n");
            sb.Append("}\r\n\r\n");
            sb.Append("protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)\r\n");
            sb.Append("{\r\n");
            // The generated handler ignores header clicks, where the row or column index is -1.
            sb.Append("\tif (e.RowIndex == -1 || e.ColumnIndex == -1) return;\r\n");
            sb.Append("\tstring kolomNaam = this.dgvSelect.Columns[e.ColumnIndex].Name;\r\n");
            sb.Append("\tpubFirstDisplayScrollingRowIndex = this.dgvSelect.FirstDisplayedScrollingRowIndex;\r\n");
            // The previously marked row is unmarked before the clicked row is marked.
            sb.Append("\tif (this.RegelNummerGemarkeerd > -1)\r\n");
            sb.Append("\t{\r\n");
            sb.Append("\t\tRenteNix.Formulieren.DGVMarkeerRegel(this.dgvSelect, this.RegelNummerGemarkeerd, false);\r\n");
            sb.Append("\t}\r\n");
            sb.Append("\tthis.RegelNummerGemarkeerd = e.RowIndex;\r\n");
            sb.Append("\tRenteNix.Formulieren.DGVMarkeerRegel(this.dgvSelect, this.RegelNummerGemarkeerd, true);\r\n");
            // Only clicks in the knBewerk column open the maintenance form.
            sb.Append("\tif (kolomNaam == \"knBewerk\")\r\n");
            sb.Append("\t{\r\n");
            sb.Append("\t\tthis.pubVerversDGVonActivated = true;\r\n");
            sb.Append("\t\t" + NaamMaintForm + " frmMaint = new " + NaamMaintForm + "();\r\n");
            // The key cell is converted with Convert.ToInt32, so the generated form expects an
            // integer primary key.
            sb.Append("\t\tfrmMaint.pubKeyValueInt = Convert.ToInt32(this.dgvSelect.Rows[e.RowIndex].Cells[\"" + PrimaryKey + "\"].Value);\r\n");
            sb.Append("\t\tfrmMaint.ShowDialog();\r\n");
            sb.Append("\t\tawait this.VulDGVAsync();\r\n");
            sb.Append("\t}\r\n");
            sb.Append("}\r\n");
            sb.Append("}\r\n");
            sb.Append("}\r\n");
            return sb.ToString();
        }
    }
}

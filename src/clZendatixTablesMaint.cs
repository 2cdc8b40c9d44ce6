/*
 * Onderhoud van de Zendatix tabellen: alle tabellen (of de gemarkeerde) die in P+ccTabelVelden
 * gedefinieerd zijn worden aangemaakt of bijgewerkt via MaakTabellen, algemeen en per vestiging.
 * Iedere run wordt gelogd in P+ccLogZendatixTableMaintenance (FrmScrrptaLogTableMaintenance).
 * AddFormulierVeldenStandaard voegt de standaard formuliervelden toe van de Zendatix formulieren
 * die via P+ccFormulierVelden bewaren en laden.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    public static class clZendatixTablesMaint
    {
        /// <summary>
        /// De Zendatix formulieren die via de formuliervelden tabel bewaren en laden, met hun tabel
        /// (zonder prefix; vestigingtabellen met vestigingnummer).
        /// </summary>
        private static readonly (string Formulier, string Tabel, bool ClientTabel)[] ZendatixFormulieren =
        {
            ("frmZendatixGebruikerMaint", "ccGebruikers", false),
            ("FrmZendatixBevoegdhedenMaint", "ccBevoegdheden", false),
            ("FrmZendatixNieuwste30Maint", "ccNieuwste30", false),
            ("FrmZendatixNieuwste30KolomMaint", "ccNieuwste30Kolommen", false),
            ("FrmZendatixHelp2018", "ccZendatixHelp", false),
            ("FrmZendatixEmailTemplateMaint", "ccEmailTemplates", false),
            ("frmZendatixImportCSVMappingMaint2020", "ccZendatixCSVImportMappings", false),
            ("frmZendatixImportCSV2020FieldDefine", "ccZendatixCSVImportMappingFields", false),
            ("FrmBSBExportExcelCategorieMaint", "ExportExcelCategorie", true),
        };

        private static string TabelVeldenTabel()
        {
            return Program.pubNaamTabelVeldenTabel == "" ? Program.ApplicatiePrefix + "ccTabelVelden" : Program.pubNaamTabelVeldenTabel;
        }

        /// <summary>
        /// Voer alle onderhoud uit, in principe zonder gebruiker interactie
        /// </summary>
        public static async Task pubMaintenanceAllTables()
        {
            await OnderhoudTabellen(await GedefinieerdeTabellen());
        }

        /// <summary>
        /// De namen van alle tabellen waarvoor velden gedefinieerd zijn die niet vervallen zijn.
        /// </summary>
        public static string SqlGedefinieerdeTabellen()
        {
            return "Select distinct TabelNaam from " + TabelVeldenTabel() + " where Vervallen = false and TabelNaam <> '' order by TabelNaam";
        }

        public static async Task<List<string>> GedefinieerdeTabellen()
        {
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(SqlGedefinieerdeTabellen(), "", "Terug", false);
            return dt.Rows.Cast<DataRow>().Select(r => r["TabelNaam"].ToString()).ToList();
        }

        /// <summary>
        /// Maakt of wijzigt de opgegeven tabellen volgens hun definitie, algemeen en per vestiging, en logt de run.
        /// </summary>
        public static async Task OnderhoudTabellen(IEnumerable<string> TabelNamen)
        {
            DataTable dtDefinities = await ZendatixMySql.dtAlgemeenAsync("Select * from " + TabelVeldenTabel() + " where Vervallen = false", "", "Terug", false);
            DataTable dtVestigingen = await ZendatixMySql.dtAlgemeenAsync("Select VestigingNummer from " + Program.ApplicatiePrefix + "ccVestigingen order by VestigingNummer", "", "Terug", false);
            foreach (string TabelNaam in TabelNamen)
            {
                // LeesTabelDefinitie neemt ClientTabel van de eerste regel: iedere tabel apart.
                DataRow[] drVelden = dtDefinities.Rows.Cast<DataRow>().Where(r => r["TabelNaam"].ToString() == TabelNaam).ToArray();
                if (drVelden.Length == 0) continue;
                MaakTabellen.MaakTabelMySQL(MaakTabellen.LeesTabelDefinitie(drVelden.CopyToDataTable(), dtVestigingen.Copy(), false, -1));
            }
            await ZendatixMySql.RunSQLMetParametersAsync("Insert into " + Program.ApplicatiePrefix + "ccLogZendatixTableMaintenance (LogTableMaintenanceDate, LogTableMaintenanceUser, LogTableMaintenanceComputer) values (@Datum, @Gebruiker, @Computer)",
                new MySqlParameter("@Datum", DateTime.Now), new MySqlParameter("@Gebruiker", Program.Gebruiker ?? ""), new MySqlParameter("@Computer", Environment.MachineName));
        }

        /// <summary>
        /// Voegt de standaard formuliervelden toe van de Zendatix formulieren die via de formuliervelden
        /// tabel bewaren: ieder tabelveld waarvoor het formulier een veld tb/cb/mcb + veldnaam heeft.
        /// Een lege FormulierNaam doet alle Zendatix formulieren; bestaande regels blijven staan.
        /// </summary>
        public static async Task AddFormulierVeldenStandaard(string FormulierNaam)
        {
            string FormulierVeldenTabel = Program.ApplicatiePrefix + "ccFormulierVelden";
            foreach (var (Formulier, Tabel, ClientTabel) in ZendatixFormulieren)
            {
                if (FormulierNaam != "" && !string.Equals(FormulierNaam, Formulier, StringComparison.OrdinalIgnoreCase)) continue;
                Type FormType = typeof(clZendatixTablesMaint).Assembly.GetType("RenteNix." + Formulier);
                string TabelNaam = Program.ApplicatiePrefix + (ClientTabel ? Program.VestigingString : "") + Tabel;
                DataTable dtKolommen = await ZendatixMySql.dtAlgemeenAsync("Show columns from " + TabelNaam, "", "Terug", false);
                if (FormType == null || dtKolommen == null || dtKolommen.Rows.Count == 0) continue;
                using (Form frm = (Form)Activator.CreateInstance(FormType))
                {
                    foreach (DataRow Kolom in dtKolommen.Rows)
                    {
                        string VeldNaam = Kolom["Field"].ToString();
                        Control Veld = new[] { "tb", "cb", "mcb" }.Select(p => frm.Controls.Find(p + VeldNaam, true).FirstOrDefault()).FirstOrDefault(c => c != null);
                        if (Veld == null) continue;
                        string Type = Kolom["Type"].ToString().ToLower();
                        bool Sleutel = Kolom["Key"].ToString() == "PRI";
                        await ZendatixMySql.RunSQLMetParametersAsync("Insert into " + FormulierVeldenTabel + " (FormVeldFormulier, FormVeldFormVeld, FormVeldTabel, FormVeldTabelVeld, FormKeyVeld, FormKeyVeldInt, FormCheckBox, FormDatumVeld, FormDouble, FrmMcb) " +
                            "select @Formulier, @FormVeld, @Tabel, @TabelVeld, @Key, @KeyInt, @CheckBox, @Datum, @Double, @Mcb from dual " +
                            "where not exists (select 1 from " + FormulierVeldenTabel + " where FormVeldFormulier = @Formulier and FormVeldTabelVeld = @TabelVeld)",
                            new MySqlParameter("@Formulier", frm.Name), new MySqlParameter("@FormVeld", Veld.Name),
                            new MySqlParameter("@Tabel", ClientTabel ? Tabel : TabelNaam), new MySqlParameter("@TabelVeld", VeldNaam),
                            new MySqlParameter("@Key", Sleutel), new MySqlParameter("@KeyInt", Sleutel && Type.Contains("int")),
                            new MySqlParameter("@CheckBox", Veld is CheckBox), new MySqlParameter("@Datum", Type.StartsWith("date")),
                            new MySqlParameter("@Double", Type.StartsWith("decimal") || Type.StartsWith("double") || Type.StartsWith("float")),
                            new MySqlParameter("@Mcb", Veld is Edneeis.Controls.MultiColumnComboBox));
                    }
                }
            }
        }
    }
}

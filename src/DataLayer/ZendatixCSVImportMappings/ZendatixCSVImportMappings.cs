/*
 * Keeps one row of the ccZendatixCSVImportMappings MySQL table, whose name is prefixed with
 * Program.ApplicatiePrefix, in memory as a set of typed properties. It moves that row between the
 * database, a ZendatixForm and a static cache. Loading runs LaadData into LaadDataGenerated, which
 * queries by pubImportMappingID and passes the first row to LaadDataRegels to fill the properties.
 * Saving from a form first checks for a newer change, copies the form values into the properties,
 * and then reaches SaveDataGenerated, which builds either an UPDATE or an INSERT with ON DUPLICATE
 * KEY UPDATE. An ID of -1 marks a record with no database row, so pubImportMappingID must be set
 * before any load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;
using RenteNix.BaseClasses;
using RenteNix.FormClasses;
namespace RenteNix.DataLayer.ZendatixCSVImportMappings
{
    public class ZendatixCSVImportMappings
    {
        /// <summary>
        /// When true, LaadDataGenerated stays silent about a missing ID; this suits callers that
        /// create a new record and expect nothing to load.
        /// </summary>
        public bool pubNewZendatixCSVImportMappings;
        public bool pubImportMappingActive
        {
            get { return prvImportMappingActive; }
            set { prvImportMappingActive = value; }
        }
        /// <summary>
        /// Defaults to true, so a new record saved without touching this property is stored as
        /// active.
        /// </summary>
        private bool prvImportMappingActive = true;
        public bool pubSQLImportMappingActive { get; set; }
        public bool pubImportMappingClientTable
        {
            get { return prvImportMappingClientTable; }
            set { prvImportMappingClientTable = value; }
        }
        private bool prvImportMappingClientTable;
        public bool pubSQLImportMappingClientTable { get; set; }
        public string pubImportMappingComputer
        {
            get { return prvImportMappingComputer; }
            set { prvImportMappingComputer = value; }
        }
        private string prvImportMappingComputer = "";
        public string pubSQLImportMappingComputer { get; set; }
        public DateTime pubImportMappingDate
        {
            get { return prvImportMappingDate; }
            set { prvImportMappingDate = value; }
        }
        private DateTime prvImportMappingDate;
        public DateTime pubSQLImportMappingDate { get; set; }
        public DateTime pubSQLMinImportMappingDate { get; set; }
        public DateTime pubSQLMaxImportMappingDate { get; set; }
        public string pubImportMappingDescription
        {
            get { return prvImportMappingDescription; }
            set { prvImportMappingDescription = value; }
        }
        private string prvImportMappingDescription = "";
        public string pubSQLImportMappingDescription { get; set; }
        public int pubImportMappingID
        {
            get { return prvImportMappingID; }
            set { prvImportMappingID = value; }
        }
        /// <summary>
        /// -1 is the "no database row yet" value: LaadDataGenerated refuses to load with it, and
        /// SaveDataGenerated builds an INSERT. Any value above -1, including 0, leads to an UPDATE
        /// by that ID.
        /// </summary>
        private int prvImportMappingID = -1;
        public int pubSQLImportMappingID { get; set; }
        public int pubSQLMinImportMappingID { get; set; }
        public int pubSQLMaxImportMappingID { get; set; }
        public string pubImportMappingName
        {
            get { return prvImportMappingName; }
            set { prvImportMappingName = value; }
        }
        private string prvImportMappingName = "";
        public string pubSQLImportMappingName { get; set; }
        public string pubImportMappingTable
        {
            get { return prvImportMappingTable; }
            set { prvImportMappingTable = value; }
        }
        private string prvImportMappingTable = "";
        public string pubSQLImportMappingTable { get; set; }
        public string pubImportMappingUser
        {
            get { return prvImportMappingUser; }
            set { prvImportMappingUser = value; }
        }
        private string prvImportMappingUser = "";
        public string pubSQLImportMappingUser { get; set; }
        public int pubImportMappingVestiging
        {
            get { return prvImportMappingVestiging; }
            set { prvImportMappingVestiging = value; }
        }
        private int prvImportMappingVestiging;
        public int pubSQLImportMappingVestiging { get; set; }
        public int pubSQLMinImportMappingVestiging { get; set; }
        public int pubSQLMaxImportMappingVestiging { get; set; }
        /// <summary>
        /// Holds the result of the last load query; LaadDataRegels reads only its first row.
        /// </summary>
        public DataTable pubdtZendatixCSVImportMappings = new DataTable();
        /// <summary>
        /// Process-wide cache of loaded records, searched by pubImportMappingID.
        /// ZendatixCSVImportMappingsDossier adds entries to it and
        /// ZendatixCSVImportMappingsDossierWissen removes them.
        /// </summary>
        public static List<ZendatixCSVImportMappings> ZendatixCSVImportMappingsDossiers = new List<ZendatixCSVImportMappings>();
        //<DossierFunctions>
        //Toegevoegd bij het genereren van standaardformulieren
        public static async Task<ZendatixCSVImportMappings> ZendatixCSVImportMappingsDossier(int ZoekDossier)
        {
            // Returns the cached instance when this ID was loaded before, so repeated calls share
            // one object together with any unsaved changes on it.
            ZendatixCSVImportMappings Dossier = ZendatixCSVImportMappingsDossiers.Find(x => x.pubImportMappingID == ZoekDossier);
            if (Dossier == null)
            {
                Dossier = new ZendatixCSVImportMappings();
                //primary key van het dossier instellen:
                Dossier.pubImportMappingID = ZoekDossier;
                // Only a successful load is cached. On failure the fresh instance is still
                // returned, holding the requested ID and default values, and the next call tries
                // the database again. For ZoekDossier -1 the load fails every time, so nothing is
                // cached.
                if (await Dossier.LaadData())
                {
                    ZendatixCSVImportMappingsDossiers.Add(Dossier);
                }
            }
            return Dossier;
        }
        //Toegevoegd bij het genereren van standaardformulieren
        public static bool ZendatixCSVImportMappingsDossierWissen(int ZoekDossier)
        {
            //Dossier bestaat alleen als het eerder gevonden is,
            //met ZendatixCSVImportMappingsDossiers te speuren in bestaande dossiers
            ZendatixCSVImportMappings Dossier = ZendatixCSVImportMappingsDossiers.Find(x => x.pubImportMappingID == ZoekDossier);
            if (Dossier != null)
            {
                ZendatixCSVImportMappingsDossiers.Remove(Dossier);
            }
            // An ID that is not in the cache is not treated as an error; the result is true either
            // way.
            return true;
        }
        //</DossierFunctions>
        private async Task<bool> LaadDataGenerated()
        {
            // Without a real ID there is no row to query, so the load stops before any SQL is
            // built.
            if (pubImportMappingID == -1)
            {
                //Alleen melden als niet expliciet aangegeven dat niet gelezen hoeft te worden
                if (Program.ZendatixMedewerker && !pubNewZendatixCSVImportMappings)
                { ZendatixMessageBoxNew.Show("pubImportMappingID is niet gezet, data niet geladen", "", MessageBoxButtons.OK, MessageBoxIcon.None); }
                return false;
            }
            string strSql = "Select * from " +
            Program.ApplicatiePrefix +
            "ccZendatixCSVImportMappings where ImportMappingID = " + pubImportMappingID.ToString();

            // The result replaces pubdtZendatixCSVImportMappings even when it has no rows, so a
            // row from an earlier load is not kept.
            pubdtZendatixCSVImportMappings = await ZendatixMySql.dtAlgemeenAsync(strSql, "", "Terug", false);
            if (pubdtZendatixCSVImportMappings.Rows.Count == 0)
            {
                if (Program.ZendatixMedewerker)
                { ZendatixMessageBoxNew.Show("Geen gegevens aangetroffen voor ImportMappingID " + pubImportMappingID.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None); }
                return false;
            }
            LaadDataRegels(pubdtZendatixCSVImportMappings);
            return true;
        }

        public async Task<bool> SaveData()
        {
            // The machine name is filled in only when no computer was loaded or set, so an
            // existing value survives later saves.
            if (pubImportMappingComputer == "")
            {
                pubImportMappingComputer = Environment.MachineName;
            }
                return await SaveDataGenerated();
        }
        private void LaadDataRegels(DataTable pubdtZendatixCSVImportMappings)
        {
            // Each column is read in its own try block, so a missing column or a bad value leaves
            // only that property untouched. The two booleans are first reset to false, so a failed
            // conversion gives false rather than the previous value.
            try { pubImportMappingActive = false; try { pubImportMappingActive = Convert.ToBoolean(pubdtZendatixCSVImportMappings.Rows[0]["ImportMappingActive"]); } catch { } }
            catch { }
            try { pubImportMappingClientTable = false; try { pubImportMappingClientTable = Convert.ToBoolean(pubdtZendatixCSVImportMappings.Rows[0]["ImportMappingClientTable"]); } catch { } }
            catch { }
            try { pubImportMappingComputer = pubdtZendatixCSVImportMappings.Rows[0]["ImportMappingComputer"].ToString(); }
            catch { }
            // An empty date column resets the date to DateTime.MinValue. A non-empty value that
            // fails to convert keeps the previous date.
            try { if (pubdtZendatixCSVImportMappings.Rows[0]["ImportMappingDate"].ToString() != "") { try { pubImportMappingDate = Convert.ToDateTime(pubdtZendatixCSVImportMappings.Rows[0]["ImportMappingDate"]); } catch { } } else { pubImportMappingDate = default(DateTime); } }
            catch { }
            try { pubImportMappingDescription = pubdtZendatixCSVImportMappings.Rows[0]["ImportMappingDescription"].ToString(); }
            catch { }
            try { pubImportMappingID = Formulieren.ZendatixConvertToInt32(pubdtZendatixCSVImportMappings.Rows[0]["ImportMappingID"].ToString(), 0); }
            catch { }
            try { pubImportMappingName = pubdtZendatixCSVImportMappings.Rows[0]["ImportMappingName"].ToString(); }
            catch { }
            try { pubImportMappingTable = pubdtZendatixCSVImportMappings.Rows[0]["ImportMappingTable"].ToString(); }
            catch { }
            try { pubImportMappingUser = pubdtZendatixCSVImportMappings.Rows[0]["ImportMappingUser"].ToString(); }
            catch { }
            try { pubImportMappingVestiging = Formulieren.ZendatixConvertToInt32(pubdtZendatixCSVImportMappings.Rows[0]["ImportMappingVestiging"].ToString(), 0); }
            catch { }
        }
        public async Task<bool> SaveDataFromForm(ZendatixForm frmSave)

        {
            return await SaveDataFromFormGenerated(frmSave);
        }
        /// <summary>
        /// IntPrimaryKey is the ImportMappingID to load; loading overwrites this instance's
        /// properties.
        /// </summary>
        public async Task<bool> LaadDataToForm(ZendatixForm frmLaad, int IntPrimaryKey)
        {
            return await LaadDataToFormGenerated(frmLaad, IntPrimaryKey);
        }
        private async Task<bool> LaadDataToFormGenerated(ZendatixForm Formulier, int RegelNummer)
        {
            // The row number becomes the ID before loading, so the instance carries the requested
            // ID even after a failed load.
            pubImportMappingID = RegelNummer;
            // Exceptions from the load are shown only to Zendatix staff or in debug mode; other
            // users just get a false result.
            try { if (!await LaadData()) { return false; } }
            catch (Exception e)
            {
                if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                {
                    ZendatixMessageBoxNew.Show("Zendatix Consultancy mededeling:\r\n" + e.Message);
                }
                return false;
            }
            DataTable dtFormulierVelden = await FormulierVelden(Formulier);
            // FormulierVelden returns null when no field rows match, so the null test is what
            // catches that case before the message.
            if (dtFormulierVelden == null || dtFormulierVelden.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen formuliervelden gedefinieerd voor " + Formulier.Name + " in ZendatixCSVImportMappings, waarschuw Zendatix Consultancy");
                return false;
            }
            else
                return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, this);
        }
        /// <summary>
        /// Returns every row of the table without filtering, and leaves this instance's properties
        /// unchanged.
        /// </summary>
        public async Task<DataTable> DataLayerDataTable()
        {
            return await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappings", "", "Terug", false);
        }

        

        private async Task<bool> SaveDataFromFormGenerated(ZendatixForm frmFormulier)
        {
            // The change check runs only for IDs above 0; a new record with -1, and ID 0, go
            // straight to saving. A false result is reported as data saved from another instance
            // after this one read it, and nothing is written.
            if (pubImportMappingID > 0)
            {
                if (!await DataLayersUtil.CheckLastChangeDate(pubImportMappingID, "ImportMappingID", new DateTime(2000, 1, 1), Program.ApplicatiePrefix + Program.VestigingString + "ZendatixCSVImportMappings", "ImportMapping"))
                {
                    ZendatixMessageBoxNew.Show("De door u gewijzigde gegevens kunnen niet bewaard worden omdat vanuit een andere instantie van " +
                    Program.Applicatie +
                    " gegevens bewaard zijn nadat u ze heeft ingelezen\r\nLaad de gegevens opnieuw en voer de wijzigingen opnieuw door");
                    return false; }
            }
            DataTable dtFormulierVelden = await FormulierVelden(frmFormulier);
            if (dtFormulierVelden == null) { return false; }
            // Form values are copied into the properties before saving, so SaveData writes what
            // the user entered.
            if (!DataLayersUtil.LoadPropertiesFromForm(frmFormulier, dtFormulierVelden, this)) { return false; }
            bool BewarenGelukt = false;
            try
            {
                // Exceptions from saving are swallowed here and leave BewarenGelukt false.
                BewarenGelukt = await SaveData();
            }
            catch
            {
            }
            try
            {
                // The properties are written back to the form whether or not saving worked, so the
                // form shows the values held in memory.
                DataLayersUtil.WritePropertiesToForm(frmFormulier, dtFormulierVelden, this);
            }
            catch
            {
            }
            return BewarenGelukt;
        }
        private static string SqlTekst(string waarde)
        {
            // Doubles each backslash and turns double quotes into single quotes, so a value fits
            // inside the double-quoted literals used below; for example a"b\c becomes a'b\\c.
            return waarde.Replace("\\", "\\\\").Replace("\"", "'");
        }
        private async Task<bool> SaveDataGenerated()
        {
            ZendatixMySql.MaakMySqlDatumTijd(System.DateTime.Now, true);
            // The INSERT leaves out ImportMappingID so the database can supply it; on a duplicate
            // key it updates the same nine columns instead. Booleans go in through bool.ToString
            // as True or False, which MySQL reads as 1 or 0.
            string sqlInsert = "Insert into " +
            Program.ApplicatiePrefix +
             "ccZendatixCSVImportMappings(" +
            "ImportMappingActive, ImportMappingClientTable, ImportMappingComputer, ImportMappingDate, ImportMappingDescription, ImportMappingName, ImportMappingTable, ImportMappingUser, ImportMappingVestiging" +
            ") values (" +
            pubImportMappingActive.ToString() + ", " +
            pubImportMappingClientTable.ToString() + ", \"" +
            SqlTekst(pubImportMappingComputer) + "\", " +
            ZendatixMySql.MaakMySqlDatumTijd(pubImportMappingDate, true) + ", \"" +
            SqlTekst(pubImportMappingDescription) + "\", \"" +
            SqlTekst(pubImportMappingName) + "\", \"" +
            SqlTekst(pubImportMappingTable) + "\", \"" +
            SqlTekst(pubImportMappingUser) + "\", " +
            pubImportMappingVestiging.ToString()
            +
        ") " +
" on duplicate key update " +
"ImportMappingActive =  " + pubImportMappingActive.ToString() + ", " +
"ImportMappingClientTable =  " + pubImportMappingClientTable.ToString() + ", " +
"ImportMappingComputer =  \"" + SqlTekst(pubImportMappingComputer) + "\", " +
"ImportMappingDate =  " + ZendatixMySql.MaakMySqlDatumTijd(pubImportMappingDate, true) + ", " +
"ImportMappingDescription =  \"" + SqlTekst(pubImportMappingDescription) + "\", " +
"ImportMappingName =  \"" + SqlTekst(pubImportMappingName) + "\", " +
"ImportMappingTable =  \"" + SqlTekst(pubImportMappingTable) + "\", " +
"ImportMappingUser =  \"" + SqlTekst(pubImportMappingUser) + "\", " +
"ImportMappingVestiging =  " + pubImportMappingVestiging.ToString();

            //ImportMappingID
            if (pubImportMappingID > -1)
            {
                // With an ID above -1 the INSERT text is discarded and replaced by a plain UPDATE
                // of the same nine columns, limited to that ID.
                sqlInsert =
                "Update " +
                Program.ApplicatiePrefix +
                "ccZendatixCSVImportMappings set " +
                "ImportMappingActive =  " + pubImportMappingActive.ToString() + ", " +
                "ImportMappingClientTable =  " + pubImportMappingClientTable.ToString() + ", " +
                "ImportMappingComputer =  \"" + SqlTekst(pubImportMappingComputer) + "\", " +
                "ImportMappingDate =  " + ZendatixMySql.MaakMySqlDatumTijd(pubImportMappingDate, true) + ", " +
                "ImportMappingDescription =  \"" + SqlTekst(pubImportMappingDescription) + "\", " +
                "ImportMappingName =  \"" + SqlTekst(pubImportMappingName) + "\", " +
                "ImportMappingTable =  \"" + SqlTekst(pubImportMappingTable) + "\", " +
                "ImportMappingUser =  \"" + SqlTekst(pubImportMappingUser) + "\", " +
                "ImportMappingVestiging =  " + pubImportMappingVestiging.ToString();
                sqlInsert += " where ImportMappingID = " + pubImportMappingID.ToString();
            }
            try
            {
                // A false return from RunSQLAsync ends the save with false and no message. Only an
                // exception leads to the messages below, and staff see the full SQL text.
                if (!await ZendatixMySql.RunSQLAsync(sqlInsert, "", true, true, "Aanroepende functie niet ingesteld")) { return false; }
            }
            catch
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Onjuiste SQL: " + sqlInsert);
                } else
                {
                    ZendatixMessageBoxNew.Show("Waarschuw Zendatix Consultancy, bewaren niet gelukt (onjuiste sql instructie)");
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Public entry point for loading; the caller must set pubImportMappingID first.
        /// </summary>
        public async Task<bool> LaadData()
        {
            return await LaadDataGenerated();
        }

        private static void CheckdtZendatixCSVImportMappings(DataTable dtZendatixCSVImportMappings)
        {
        }
        public static async Task<DataTable> FormulierVelden(ZendatixForm Formulier)
        {
            try
            {
                // The field list is filtered on the form's Name and the prefixed table name.
                // CopyToDataTable throws when no rows match, and the catch turns that into a
                // message and a null result.
                return (await Formulieren.dtFormulierVeldenAsync()).Select("FormVeldFormulier = '" + Formulier.Name + "'  and  FormVeldTabel = '" + Program.ApplicatiePrefix + "ccZendatixCSVImportMappings'").CopyToDataTable();
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Catch, waarschijnlijk geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw Zendatix Consultancy");
                return null;
            }
        }

        private DataTable dtFormulierVelden = new DataTable();
        private DataTable pubdtFormulierVelden = new DataTable();
        //LaadDataAsyncToForm
        //Generated methods for managing ZendatixCSVImportMappings for synchronous code writing
        private async Task<bool> LaadDataToFormSync(ZendatixForm Formulier)
        {
            ZendatixCSVImportMappings ZendatixCSVImportMappingsDossier = this;
            // Loads into this same instance by passing it to the public overload.
            return await LaadDataToFormSync(ZendatixCSVImportMappingsDossier, Formulier);
        }
        //Generated methods for managing ZendatixCSVImportMappings for synchronous code writing
        public async Task<bool> LaadDataToFormSync(ZendatixCSVImportMappings ZendatixCSVImportMappingsDossier, ZendatixForm Formulier)
        {
            // The field list is fetched before the record; if it is missing, nothing is loaded.
            dtFormulierVelden = await FormulierVelden(Formulier);
            if (dtFormulierVelden == null) { return false; }
            // The form is written after this call whatever the load returns, so a missing row
            // leaves the instance's current values, defaults or earlier data, on the form.
            await ZendatixCSVImportMappingsDossier.LaadDataGenerated();
            return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, ZendatixCSVImportMappingsDossier);
        }
    }
}

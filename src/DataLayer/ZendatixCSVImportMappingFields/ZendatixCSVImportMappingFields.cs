/*
 * Loads, caches and saves one CSV import mapping field, a row of the ApplicatiePrefix-prefixed
 * ccZendatixCSVImportMappingFields table keyed by ImportMappingFieldID. Callers set
 * pubImportMappingFieldID first, because LaadData selects by it and SaveData updates by it.
 * LaadData copies row 0 into the properties. SaveData stamps the log fields and sends an UPDATE,
 * or an INSERT with ON DUPLICATE KEY UPDATE when the ID is -1. The form methods move the
 * properties to and from a form, using the field definitions registered for that form and this
 * table. A static list caches loaded records by ID across the process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix.DataLayer.ZendatixCSVImportMappingFields
{
    public class ZendatixCSVImportMappingFields
    {
        /// <summary>
        /// Only read by LaadDataGenerated, where it suppresses the "ID not set" message for a
        /// record that is being created.
        /// </summary>
        public bool pubNewZendatixCSVImportMappingFields;
        /// <summary>
        /// Process-wide cache shared by all instances. It is filled only by
        /// ZendatixCSVImportMappingFieldsDossier after a successful load, and emptied per ID by
        /// ZendatixCSVImportMappingFieldsDossierWissen.
        /// </summary>
        public static System.Collections.Generic.List<ZendatixCSVImportMappingFields> ZendatixCSVImportMappingFieldsDossiers = new System.Collections.Generic.List<ZendatixCSVImportMappingFields>();

        private int prvImportMappingFieldConversion;
        private bool prvImportMappingFieldActive;
        /// <summary>
        /// -1 marks a record without an ID. LaadDataGenerated refuses to load at -1, and
        /// SaveDataGenerated inserts only when the ID is -1 or lower.
        /// </summary>
        private int prvImportMappingFieldID = -1;
        /// <summary>
        /// Set to the save moment, truncated to whole seconds. It is passed to the last-change
        /// check before a form save.
        /// </summary>
        private DateTime prvImportMappingFieldLastChangeDate;
        private DateTime prvImportMappingFieldLogDate;
        private int prvImportMappingID;
        private string prvImportMappingFieldCode = "";
        private string prvImportMappingFieldCSV = "";
        private string prvImportMappingFieldDescription = "";
        private string prvImportMappingFieldLogComputer = "";
        private string prvImportMappingFieldLogProgramVersion = "";
        private string prvImportMappingFieldLogUser = "";
        private string prvImportMappingFieldTable = "";
        /// <summary>
        /// Holds the table from the most recent load query, so it stays empty until LaadData has
        /// run.
        /// </summary>
        public DataTable pubdtZendatixCSVImportMappingFields = new DataTable();
        /// <summary>
        /// Form-field definitions cached per instance by LaadDataToFormSync, which fetches them
        /// once while the table has no rows.
        /// </summary>
        private DataTable dtFormulierVelden = new DataTable();
        private DataTable pubdtFormulierVelden = new DataTable();

        /// <summary>
        /// Fetches every form-field definition, keeps the rows for this form's name and this table,
        /// and returns them as a new table. CopyToDataTable throws on an empty row array, so "no
        /// fields defined" lands in the catch and returns null instead of an empty table.
        /// </summary>
        public static async System.Threading.Tasks.Task<System.Data.DataTable> FormulierVelden(ZendatixForm Formulier)
        {
            try
            {
                DataTable dtTemp = await Formulieren.dtFormulierVeldenAsync();
                DataRow[] rijen = dtTemp.Select("FormVeldFormulier = " + "'" + Formulier.Name + "'" + "  and  FormVeldTabel = " + "'" + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields" + "'"); 
                return rijen.CopyToDataTable();
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Catch, waarschijnlijk geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }
        }
        public int pubImportMappingFieldConversion
        {
            get { return prvImportMappingFieldConversion; }
            set { prvImportMappingFieldConversion = value; }
        }

        public int pubSQLImportMappingConversion { get; set; }
        public int pubSQLMinImportMappingConversion { get; set; }
        public int pubSQLMaxImportMappingConversion { get; set; }
        public bool pubImportMappingFieldActive
        {
            get { return prvImportMappingFieldActive; }
            set { prvImportMappingFieldActive = value; }
        }

        public bool pubSQLImportMappingFieldActive { get; set; }
        public string pubImportMappingFieldCode
        {
            get { return prvImportMappingFieldCode; }
            set { prvImportMappingFieldCode = value; }
        }

        public string pubSQLImportMappingFieldCode { get; set; }
        public string pubImportMappingFieldCSV
        {
            get { return prvImportMappingFieldCSV; }
            set { prvImportMappingFieldCSV = value; }
        }

        public string pubSQLImportMappingFieldCSV { get; set; }
        public string pubImportMappingFieldDescription
        {
            get { return prvImportMappingFieldDescription; }
            set { prvImportMappingFieldDescription = value; }
        }

        public string pubSQLImportMappingFieldDescription { get; set; }
        public int pubImportMappingFieldID
        {
            get { return prvImportMappingFieldID; }
            set { prvImportMappingFieldID = value; }
        }

        public int pubSQLImportMappingFieldID { get; set; }
        public int pubSQLMinImportMappingFieldID { get; set; }
        public int pubSQLMaxImportMappingFieldID { get; set; }
        public DateTime pubImportMappingFieldLastChangeDate
        {
            get { return prvImportMappingFieldLastChangeDate; }
            set { prvImportMappingFieldLastChangeDate = value; }
        }

        public DateTime pubSQLImportMappingFieldLastChangeDate { get; set; }
        public DateTime pubSQLMinImportMappingFieldLastChangeDate { get; set; }
        public DateTime pubSQLMaxImportMappingFieldLastChangeDate { get; set; }
        public string pubImportMappingFieldLogComputer
        {
            get { return prvImportMappingFieldLogComputer; }
            set { prvImportMappingFieldLogComputer = value; }
        }

        public string pubSQLImportMappingFieldLogComputer { get; set; }
        public DateTime pubImportMappingFieldLogDate
        {
            get { return prvImportMappingFieldLogDate; }
            set { prvImportMappingFieldLogDate = value; }
        }

        public DateTime pubSQLImportMappingFieldLogDate { get; set; }
        public DateTime pubSQLMinImportMappingFieldLogDate { get; set; }
        public DateTime pubSQLMaxImportMappingFieldLogDate { get; set; }
        public string pubImportMappingFieldLogProgramVersion
        {
            get { return prvImportMappingFieldLogProgramVersion; }
            set { prvImportMappingFieldLogProgramVersion = value; }
        }

        public string pubSQLImportMappingFieldLogProgramVersion { get; set; }
        public string pubImportMappingFieldLogUser
        {
            get { return prvImportMappingFieldLogUser; }
            set { prvImportMappingFieldLogUser = value; }
        }

        public string pubSQLImportMappingFieldLogUser { get; set; }
        public int pubImportMappingID
        {
            get { return prvImportMappingID; }
            set { prvImportMappingID = value; }
        }

        public int pubSQLImportMappingID { get; set; }
        public int pubSQLMinImportMappingID { get; set; }
        public int pubSQLMaxImportMappingID { get; set; }
        public string pubImportMappingFieldTable
        {
            get { return prvImportMappingFieldTable; }
            set { prvImportMappingFieldTable = value; }
        }

        public string pubSQLImportMappingFieldTable { get; set; }

        /// <summary>
        /// Returns the cached record with this ID, or creates one and loads it. Only a successful
        /// load is added to the cache. When the load fails, the new object is still returned,
        /// carrying the requested ID and default values, and the next call queries the database
        /// again.
        /// </summary>
        public static async System.Threading.Tasks.Task<DataLayer.ZendatixCSVImportMappingFields.ZendatixCSVImportMappingFields> ZendatixCSVImportMappingFieldsDossier(int ZoekDossier)
        {
            ZendatixCSVImportMappingFields Dossier;
            Dossier = DataLayer.ZendatixCSVImportMappingFields.ZendatixCSVImportMappingFields.ZendatixCSVImportMappingFieldsDossiers.Find(delegate (ZendatixCSVImportMappingFields x)
            {
                return x.pubImportMappingFieldID == ZoekDossier;
            }
            );
            if (Dossier == null)
            {
                Dossier = new DataLayer.ZendatixCSVImportMappingFields.ZendatixCSVImportMappingFields();
                Dossier.pubImportMappingFieldID = ZoekDossier;
                if (await Dossier.LaadData())
                {
                    DataLayer.ZendatixCSVImportMappingFields.ZendatixCSVImportMappingFields.ZendatixCSVImportMappingFieldsDossiers.Add(Dossier);
                }
            }
            return Dossier;
        }

        /// <summary>
        /// Drops the cached record with this ID so the next lookup reloads it from the database; it
        /// returns true whether or not an entry was found.
        /// </summary>
        public static bool ZendatixCSVImportMappingFieldsDossierWissen(int ZoekDossier)
        {
            ZendatixCSVImportMappingFields Dossier = DataLayer.ZendatixCSVImportMappingFields.ZendatixCSVImportMappingFields.ZendatixCSVImportMappingFieldsDossiers.Find(delegate (ZendatixCSVImportMappingFields x)
            {
                return x.pubImportMappingFieldID == ZoekDossier;
            }
            );
            if (Dossier != null)
            {
                DataLayer.ZendatixCSVImportMappingFields.ZendatixCSVImportMappingFields.ZendatixCSVImportMappingFieldsDossiers.Remove(Dossier);
            }
            return true;
        }


        /// <summary>
        /// laadt zendatixCSVImportMappingFields ImportMappingFieldID = pubImportMappingFieldID obv pubdtZendatixCSVImportMappingFields
        /// </summary>
        async private System.Threading.Tasks.Task<bool> LaadDataGenerated()
        {
            // Without an ID there is nothing to select; the message appears only for staff users
            // and not for a new record.
            if (pubImportMappingFieldID == -1)
            {
                if (Program.ZendatixMedewerker && !pubNewZendatixCSVImportMappingFields)
                {
                    ZendatixMessageBoxNew.Show("pubImportMappingFieldID is niet gezet, data niet geladen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                return false;
            }

            // The ID is an int, so it is concatenated straight into the WHERE clause; the query
            // result replaces the previously held table.
            DataTable dtTemp = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields where ImportMappingFieldID = " + pubImportMappingFieldID, "", "Terug", false);
            pubdtZendatixCSVImportMappingFields = dtTemp;
            // With zero rows the properties keep whatever values they had before, and the caller
            // gets false.
            if (pubdtZendatixCSVImportMappingFields.Rows.Count == 0)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Geen gegevens aangetroffen voor ImportMappingFieldID " + pubImportMappingFieldID, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                return false;
            }
            LaadDataRegels(pubdtZendatixCSVImportMappingFields);
            return true;
        }

        /// <summary>
        /// laadt zendatixCSVImportMappingFields obv pubdtZendatixCSVImportMappingFields
        /// </summary>
        private void LaadDataRegels(DataTable pubdtZendatixCSVImportMappingFields)
        {
            // Each column is copied in its own try block, so a missing or unconvertible column
            // leaves only that property at its previous value and the remaining columns are still
            // read.
            try
            {
                pubImportMappingFieldConversion = Formulieren.ZendatixConvertToInt32(pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldConversion"].ToString(),0);
            }
            catch
            {
            }
            try
            {
                try
                {
                    // A database NULL arrives as DBNull, which Convert.ToBoolean rejects, so it
                    // becomes false; a numeric flag becomes true when nonzero, so 1 gives true and
                    // 0 gives false.
                    pubImportMappingFieldActive = System.Convert.ToBoolean(pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldActive"]);
                }
                catch
                {
                    pubImportMappingFieldActive = false;
                }
			}
			catch
			{
			}
			try
			{
				pubImportMappingFieldCode = pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldCode"].ToString();
			}
			catch
			{
			}
			try
			{
				pubImportMappingFieldCSV = pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldCSV"].ToString();
			}
			catch
			{
			}
			try
			{
				pubImportMappingFieldDescription = pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldDescription"].ToString();
			}
			catch
			{
			}
			try
			{
				// Overwrites the ID with the loaded value, which matches the one used in the WHERE
				// clause.
				pubImportMappingFieldID = Formulieren.ZendatixConvertToInt32(pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldID"].ToString(),0);
			}
			catch
			{
			}
			try
			{
				// A NULL date reads as "", which maps to new DateTime(0). SaveData treats that
				// same value as "unset" for the log date.
				if (pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldLastChangeDate"].ToString() != "")
				{
					try
					{
						// A value that cannot be converted leaves the previous date in place.
						pubImportMappingFieldLastChangeDate = Convert.ToDateTime(pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldLastChangeDate"]);
					}
					catch
					{
					}
				}
				else
				{
					pubImportMappingFieldLastChangeDate = new DateTime(0);
				}
			}
			catch
			{
			}
			try
			{
				pubImportMappingFieldLogComputer = pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldLogComputer"].ToString();
			}
			catch
			{
			}
			try
			{
				if (pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldLogDate"].ToString() != "")
				{
					try
					{
						pubImportMappingFieldLogDate = Convert.ToDateTime(pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldLogDate"]);
					}
					catch
					{
					}
				}
				else
				{
					pubImportMappingFieldLogDate = new DateTime(0);
				}
			}
			catch
			{
			}
			try
			{
				pubImportMappingFieldLogProgramVersion = pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldLogProgramVersion"].ToString();
			}
			catch
			{
			}
			try
			{
				pubImportMappingFieldLogUser = pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldLogUser"].ToString();
			}
			catch
			{
			}
			try
			{
				pubImportMappingID = Formulieren.ZendatixConvertToInt32(pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingID"].ToString(),0);
			}
			catch
			{
			}
			try
			{
				pubImportMappingFieldTable = pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldTable"].ToString();
			}
			catch
			{
			}
		}

		/// <summary>
		/// laadt de data van ZendatixCSVImportMappingFields in form obv RegelNummer
		/// </summary>
		private async System.Threading.Tasks.Task<bool> LaadDataToFormGenerated(ZendatixForm Formulier, int RegelNummer)
		{
            // The row number is used directly as the primary key that LaadData selects on.
            this.pubImportMappingFieldID = RegelNummer;
            try
			{
				// A load that finds nothing returns false; an exception is reported only to staff
				// or in debug mode, and also returns false.
				if (!await LaadData())
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
				{
					ZendatixMessageBoxNew.Show("Zendatix Consultancy mededeling:" + "\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
				}
				return false;
			}
			DataTable dtFormulierRegels = await FormulierVelden(Formulier);
            // Null covers both a failed fetch and a form with no field definitions for this table.
            if (dtFormulierRegels == null || dtFormulierRegels.Rows.Count == 0)
			{
				ZendatixMessageBoxNew.Show("Geen formuliervelden gedefinieerd voor " + Formulier.Name + " in ZendatixCSVImportMappingFields, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
				return false;
			}
			return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierRegels, this);
		}

		/// <summary>
		/// DataLayerDataTable
		/// </summary>
		public async System.Threading.Tasks.Task<DataTable> DataLayerDataTable()
		{
			return await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields", "", "Terug", false);
		}

		/// <summary>
		/// bewaart zendatixCSVImportMappingFields vanuit formulier
		/// </summary>
		private async Task<bool> SaveDataFromFormGenerated(ZendatixForm frmFormulier)
		{
			// The concurrency check runs only for positive IDs. An ID of 0 still takes the UPDATE
			// path in SaveDataGenerated, but it skips this check.
			if (this.pubImportMappingFieldID > 0)
			{
				string DBTabel = Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields";
				// Passes the LastChangeDate held since loading. False stops the save with the
				// message that another instance saved after this data was read.
				bool LastChangeDateResult = await DataLayersUtil.CheckLastChangeDate(pubImportMappingFieldID, "ImportMappingFieldID", this.pubImportMappingFieldLastChangeDate, DBTabel, "ImportMappingField");
				if (!LastChangeDateResult)
				{
					ZendatixMessageBoxNew.Show("De door u gewijzigde gegevens kunnen niet bewaard worden omdat vanuit een andere instantie van " + Program.Applicatie + " gegevens bewaard zijn nadat u ze heeft ingelezen" + "\r\n" + "Laad de gegevens opnieuw en voer de wijzigingen opnieuw door", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
					return false;
				}
			}
			// Null means no field definitions were found, and FormulierVelden has already shown
			// its own message.
			DataTable dtFormulierVelden = await FormulierVelden(frmFormulier);
			if (dtFormulierVelden == null)
			{
				return false;
			}
			// Copies the form's control values into the properties before anything is written.
			if (DataLayersUtil.LoadPropertiesFromForm(frmFormulier, dtFormulierVelden, this) == false)
			{
				return false;
			}
			bool BewarenGelukt = false;
			// An exception from the save is swallowed and leaves BewarenGelukt false.
			try
			{
				BewarenGelukt = await SaveData();
			}
			catch
			{
			}
			try
			{
				// Writes the properties back after saving, so the form shows the log user,
				// computer, log date and last-change date that SaveData filled in.
				DataLayersUtil.WritePropertiesToForm(frmFormulier, dtFormulierVelden, this);
			}
			catch
			{
			}
			return BewarenGelukt;
		}

		/// <summary>
		/// Doubles backslashes and turns double quotes into single quotes, so the value fits inside
		/// the double-quoted literals of the generated SQL; for example a\b"c becomes a\\b'c.
		/// </summary>
		private static string SqlTekst(string waarde)
		{
			return waarde.Replace("\\", "\\\\").Replace("\"", "'");
		}

		/// <summary>
		/// bewaart zendatixCSVImportMappingFields obv de properties
		/// </summary>
		private async Task<bool> SaveDataGenerated()
		{
			DateTime nu = System.DateTime.Now;
			// Removes the sub-second ticks. For example, 12:00:05.734 becomes 12:00:05.000, and
			// this stored value is what the next form save's last-change check uses.
			this.pubImportMappingFieldLastChangeDate = nu.AddTicks(-(nu.Ticks % TimeSpan.TicksPerSecond));
			// The ID is not in the column list. Booleans concatenate as True/False, which MySQL
			// reads as boolean literals. Dates go through MaakMySqlDatumTijd, and text goes
			// through SqlTekst.
			string sqlInsert = "Insert into " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields(ImportMappingFieldConversion, ImportMappingFieldActive, ImportMappingFieldCode, ImportMappingFieldCSV, ImportMappingFieldDescription, ImportMappingFieldLastChangeDate, ImportMappingFieldLogComputer, ImportMappingFieldLogDate, ImportMappingFieldLogProgramVersion, ImportMappingFieldLogUser, ImportMappingID, ImportMappingFieldTable) values (" + this.pubImportMappingFieldConversion + ", " + this.pubImportMappingFieldActive + ", \"" + SqlTekst(this.pubImportMappingFieldCode) + "\", \"" + SqlTekst(this.pubImportMappingFieldCSV) + "\", \"" + SqlTekst(this.pubImportMappingFieldDescription) + "\", " + ZendatixMySql.MaakMySqlDatumTijd(this.pubImportMappingFieldLastChangeDate, true) + ", \"" + SqlTekst(this.pubImportMappingFieldLogComputer) + "\", " + ZendatixMySql.MaakMySqlDatumTijd(this.pubImportMappingFieldLogDate, true) + ", \"" + SqlTekst(this.pubImportMappingFieldLogProgramVersion) + "\", \"" + SqlTekst(this.pubImportMappingFieldLogUser) + "\", " + this.pubImportMappingID + ", \"" + SqlTekst(this.pubImportMappingFieldTable) + "\")  on duplicate key update ImportMappingFieldConversion =  " + this.pubImportMappingFieldConversion + ", ImportMappingFieldActive =  " + this.pubImportMappingFieldActive + ", ImportMappingFieldCode =  \"" + SqlTekst(this.pubImportMappingFieldCode) + "\"" + ", ImportMappingFieldCSV =  \"" + SqlTekst(this.pubImportMappingFieldCSV) + "\"" + ", ImportMappingFieldDescription =  \"" + SqlTekst(this.pubImportMappingFieldDescription) + "\"" + ", ImportMappingFieldLastChangeDate =  " + ZendatixMySql.MaakMySqlDatumTijd(this.pubImportMappingFieldLastChangeDate, true) + ", ImportMappingFieldLogComputer =  \"" + SqlTekst(this.pubImportMappingFieldLogComputer) + "\"" + ", ImportMappingFieldLogDate =  " + ZendatixMySql.MaakMySqlDatumTijd(this.pubImportMappingFieldLogDate, true) + ", ImportMappingFieldLogProgramVersion =  \"" + SqlTekst(this.pubImportMappingFieldLogProgramVersion) + "\"" + ", ImportMappingFieldLogUser =  \"" + SqlTekst(this.pubImportMappingFieldLogUser) + "\"" + ", ImportMappingID =  " + this.pubImportMappingID + ", ImportMappingFieldTable =  \"" + SqlTekst(this.pubImportMappingFieldTable) + "\"";
			// Any ID of 0 or higher replaces the INSERT with an UPDATE of exactly that row; the
			// same SET list is built again, this time with a WHERE clause on the ID.
			if (prvImportMappingFieldID > -1)
			{
				sqlInsert = "Update ";
				sqlInsert = sqlInsert + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields set ImportMappingFieldConversion =  " + this.pubImportMappingFieldConversion + ", ImportMappingFieldActive =  " + this.pubImportMappingFieldActive + ", ImportMappingFieldCode =  \"" + SqlTekst(this.pubImportMappingFieldCode) + "\"" + ", ImportMappingFieldCSV =  \"" + SqlTekst(this.pubImportMappingFieldCSV) + "\"" + ", ImportMappingFieldDescription =  \"" + SqlTekst(this.pubImportMappingFieldDescription) + "\"" + ", ImportMappingFieldLastChangeDate =  " + ZendatixMySql.MaakMySqlDatumTijd(this.pubImportMappingFieldLastChangeDate, true) + ", ImportMappingFieldLogComputer =  \"" + SqlTekst(this.pubImportMappingFieldLogComputer) + "\"" + ", ImportMappingFieldLogDate =  " + ZendatixMySql.MaakMySqlDatumTijd(this.pubImportMappingFieldLogDate, true) + ", ImportMappingFieldLogProgramVersion =  \"" + SqlTekst(this.pubImportMappingFieldLogProgramVersion) + "\"" + ", ImportMappingFieldLogUser =  \"" + SqlTekst(this.pubImportMappingFieldLogUser) + "\"" + ", ImportMappingID =  " + this.pubImportMappingID + ", ImportMappingFieldTable =  \"" + SqlTekst(this.pubImportMappingFieldTable) + "\"";
				sqlInsert = sqlInsert + " where ImportMappingFieldID = " + prvImportMappingFieldID;
			}
			try
			{
				// A false result from RunSQLAsync returns false silently; an exception shows the
				// full SQL to staff and a generic message to everyone else.
				if (!await ZendatixMySql.RunSQLAsync(sqlInsert, "", true, true, "Aanroepende functie niet ingesteld")) { return false; }
			}
			catch
			{
				if (Program.ZendatixMedewerker)
				{
					ZendatixMessageBoxNew.Show("Onjuiste SQL: " + sqlInsert, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
				}
				else
				{
					ZendatixMessageBoxNew.Show("Waarschuw Zendatix Consultancy, bewaren niet gelukt (onjuiste sql instructie)", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
				}
				return false;
			}
			return true;
		}

		private static void CheckdtZendatixCSVImportMappingFields(System.Data.DataTable dtZendatixCSVImportMappingFields)
		{
		}

		/// <summary>
		/// laadt gegevens vanuit pubImportMappingFieldID
        /// laadt ZendatixCSVImportMappingFields ImportMappingFieldID = pubImportMappingFieldID.
        /// rapporteert als geen gegevens aangetroffen
		/// </summary>
		public async System.Threading.Tasks.Task<bool> LaadData()
		{
			return await LaadDataGenerated();
		}

		/// <summary>
		/// bewaart gegevens vanuit pubImportMappingFieldID
		/// </summary>
		public async System.Threading.Tasks.Task<bool> SaveData()
		{
			// Log user, computer and date are filled only while empty or unset, so the values from
			// the first save stay on later saves.
			if (pubImportMappingFieldLogUser == "")
			{
				pubImportMappingFieldLogUser = Program.Gebruiker;
			}
			if (pubImportMappingFieldLogComputer == "")
			{
				pubImportMappingFieldLogComputer = System.Environment.MachineName;
			}
			// new DateTime(0) is the value LaadDataRegels gives a NULL log date, so loaded records
			// without a log date get the current time here.
			if (pubImportMappingFieldLogDate == new DateTime(0))
			{
				pubImportMappingFieldLogDate = System.DateTime.Now;
			}
			return await SaveDataGenerated();
		}
		public async System.Threading.Tasks.Task<bool> SaveDataFromForm(ZendatixForm frmSave)
		{
			return await SaveDataFromFormGenerated(frmSave);
		}
		public async System.Threading.Tasks.Task<bool> LaadDataToForm(ZendatixForm frmLaad, int IntPrimaryKey)
		{
			// The primary key becomes pubImportMappingFieldID before loading.
			return await LaadDataToFormGenerated(frmLaad, IntPrimaryKey);
		}

		private async System.Threading.Tasks.Task<bool> LaadDataToFormSync(ZendatixForm Formulier)
		{
            // Uses this instance as both the record to load and the owner of the form-field cache.
            ZendatixCSVImportMappingFields ZendatixCSVImportMappingFieldsDossier = this;
            return await LaadDataToFormSync(ZendatixCSVImportMappingFieldsDossier, Formulier);
		}

		/// <summary>
		/// The field cache belongs to this instance, while loading and writing act on the passed
		/// record. The load result is not checked, so the form receives that record's current
		/// properties either way.
		/// </summary>
		public async System.Threading.Tasks.Task<bool> LaadDataToFormSync(ZendatixCSVImportMappingFields ZendatixCSVImportMappingFieldsDossier, ZendatixForm Formulier)
		{
			if (this.dtFormulierVelden.Rows.Count == 0)
			{
                // A null result becomes an empty table, so Rows.Count stays 0 and the next call
                // fetches the definitions again.
                dtFormulierVelden = await FormulierVelden(Formulier) ?? new DataTable();
			}
			await ZendatixCSVImportMappingFieldsDossier.LaadDataGenerated();
			return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, ZendatixCSVImportMappingFieldsDossier);
		}
	}
}

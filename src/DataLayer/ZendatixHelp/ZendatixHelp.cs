/*
 * Provides a data layer for one record of the ccZendatixHelp table, whose name is prefixed with
 * Program.ApplicatiePrefix, and moves that record between the database, the object's properties
 * and the fields of a ZendatixForm. The static lookup methods serve records from a shared
 * in-memory list and only query the database, synchronously or asynchronously, when the ID is not
 * yet in that list. Loading reads row 0 of a select into the properties through LaadDataRegels.
 * Saving fills empty log fields and writes all columns with one insert that becomes an update when
 * the key already exists. The form methods take the field mapping for a form from
 * Formulieren.dtFormulierVelden and hand it to DataLayersUtil, which copies values in either
 * direction.
 */
using RenteNix;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
#pragma warning disable CA1416
namespace RenteNix.DataLayer.ZendatixHelp
{
    /// <summary>
    /// Each instance holds one record in properties backed by prv fields, while the static list and
    /// its methods act as a cache shared by every instance in the process.
    /// </summary>
    public class ZendatixHelp
    {
        #region  Class ZendatixHelp  ///Dit is een RenteNix DataLayer

        ///  ZendatixHelpDossiers: Is een lijsty met de teruggekeerde ZendatixHelps. Alle geldige ZendatixHelps worden hier bewaard in deze lijst
        ///  Door deze lijst worden database bevragingen alleen gedaan als dat nodig is.
        ///  Door gebruik te maken van deze lijst (met maximaal 1 item per ZendatixHelpID),
        ///  wordt beoogd om performance te verbeteren.
        //Velden
        private string prvZendatixHelpFormulier = "";
        private string prvZendatixHelpGebruiker = "";
        private string prvZendatixHelpHTML = "";
        private string prvZendatixHelpLogComputer = "";
        private string prvZendatixHelpLogGebruiker = "";
        /// <summary>
        /// Entries are added only after a load has succeeded and are removed only through
        /// ZendatixHelpDossierWissen, so a record that failed to load is never cached.
        /// </summary>
        public static List<ZendatixHelp> ZendatixHelpDossiers = new List<ZendatixHelp>();

        ///  pubNewZendatixHelp Als deze waarde bij een ZendatixHelp True is, betent dit dat
        ///  deze nog niet is opgeslagen in de database. Het zgn. Primary Key wordt
        ///  pas toegevoegd bij het eerste bewaren in de dattabase.
        public bool pubNewZendatixHelp = false;
        /// <summary>
        /// Replaced by each load with the result of the select on ZendatixHelpID, so after a
        /// successful load it holds exactly the rows returned for that ID.
        /// </summary>
        public DataTable pubdtZendatixHelp = new DataTable();
        /// <summary>
        /// Filled lazily by the public LaadDataToFormSync and then reused on later calls to it; the
        /// other form methods use a local table of the same name instead.
        /// </summary>
        private DataTable dtFormulierVelden = new DataTable();
        private DataTable pubdtFormulierVelden = new DataTable();

        //Primary Key
        private int prvZendatixHelpID;
        /// <summary>
        /// The default DateTime value (year 1) serves as the "not set" marker that SaveData
        /// replaces with the current time.
        /// </summary>
        private DateTime prvZendatixHelpLogDatum;

        //Velden

        public string pubZendatixHelpFormulier
        {
            get
            {
                return prvZendatixHelpFormulier;
            }

            set
            {
                prvZendatixHelpFormulier = value;
            }
        }
        public string pubSQLZendatixHelpFormulier { get; set; }
        public string pubZendatixHelpGebruiker
        {
            get
            {
                return prvZendatixHelpGebruiker;
            }

            set
            {
                prvZendatixHelpGebruiker = value;
            }
        }
        public string pubSQLZendatixHelpGebruiker { get; set; }
        public string pubZendatixHelpHTML
        {
            get
            {
                return prvZendatixHelpHTML;
            }

            set
            {
                prvZendatixHelpHTML = value;
            }
        }
        public string pubSQLZendatixHelpHTML { get; set; }
        public int pubZendatixHelpID
        {
            get
            {
                return prvZendatixHelpID;
            }

            set
            {
                prvZendatixHelpID = value;
            }
        }
        public int pubSQLZendatixHelpID { get; set; }

        public int pubSQLMinZendatixHelpID { get; set; }
        public int pubSQLMaxZendatixHelpID { get; set; }
        public string pubZendatixHelpLogComputer
        {
            get
            {
                return prvZendatixHelpLogComputer;
            }

            set
            {
                prvZendatixHelpLogComputer = value;
            }
        }
        public string pubSQLZendatixHelpLogComputer { get; set; }
        public DateTime pubZendatixHelpLogDatum
        {
            get
            {
                return prvZendatixHelpLogDatum;
            }

            set
            {
                prvZendatixHelpLogDatum = value;
            }
        }
        public DateTime pubSQLZendatixHelpLogDatum { get; set; }

        public DateTime pubSQLMinZendatixHelpLogDatum { get; set; }
        public DateTime pubSQLMaxZendatixHelpLogDatum { get; set; }
        public string pubZendatixHelpLogGebruiker
        {
            get
            {
                return prvZendatixHelpLogGebruiker;
            }

            set
            {
                prvZendatixHelpLogGebruiker = value;
            }
        }
        public string pubSQLZendatixHelpLogGebruiker { get; set; }
        public int pubZendatixHelpVestiging
        {
            get
            {
                return prvZendatixHelpVestiging;
            }

            set
            {
                prvZendatixHelpVestiging = value;
            }
        }
        public int pubSQLZendatixHelpVestiging { get; set; }

        public int pubSQLMinZendatixHelpVestiging { get; set; }
        public int pubSQLMaxZendatixHelpVestiging { get; set; }

        ///-----------------------------------------------------------------------------------------------------------

        ///  ZendatixHelpDossier: Functie die een ZendatixHelp teruggeeft
        ///  Parameter ZoekDossier: Is de sleutel (Primary Key = ZendatixHelpID) items die moet worden teruggegeven.
        ///  ZoekDossier wordt opgezocht in de lijst met ZendatixHelpDossier items. Indien deze daar niet aanwezig is,
        ///  wordt deze gegevens uit de database gelezen, gevoegd en weer teruggegeven. Bij een toekomstige oproep is
        ///  de lijst met gegevens al bekend, en zijn opnieuw lezen van de database niet zoals bij de eerste keer nodig.
        ///  Deze variant maakt gebruik van async functies in de datalayer.
        public static async Task<ZendatixHelp> ZendatixHelpDossier(int ZoekDossier)
        {
            ZendatixHelp Dossier;
            // Find returns the first cached instance with this ID, or null when none is cached,
            // which is the only case that reaches the database.
            Dossier = ZendatixHelpDossiers.Find(x => x.pubZendatixHelpID == ZoekDossier);
            if (Dossier == null)
            {
                Dossier = new ZendatixHelp();
                Dossier.pubZendatixHelpID = ZoekDossier;
                // When the load fails, the new instance is still returned but not cached, so its
                // properties keep their initial values except the ID, and the next call with this
                // ID queries the database again.
                if (await Dossier.LaadData())
                {
                    ZendatixHelpDossiers.Add(Dossier);
                }
            }
            return Dossier;
        }

        ///  ZendatixHelpDossierSync: Functie die een ZendatixHelp teruggeeft. Het resultaat is vergelijkbaar met ZendatixHelpDossier
        ///  Belangrijkste verschil is, dat deze gebruik maakt van Synchrone functies in de datalayer.
        public static ZendatixHelp ZendatixHelpDossierSync(int ZoekDossier)
        {
            ZendatixHelp Dossier;
            Dossier = ZendatixHelpDossiers.Find(x => x.pubZendatixHelpID == ZoekDossier);
            if (Dossier == null)
            {
                Dossier = new ZendatixHelp();
                Dossier.pubZendatixHelpID = ZoekDossier;
                // Same flow as the async variant, but the synchronous load blocks the caller until
                // the query has finished.
                if (Dossier.LaadDataGeneratedSync())
                {
                    ZendatixHelpDossiers.Add(Dossier);
                }
            }
            return Dossier;
        }

        ///-----------------------------------------------------------------------------------------------------------

        ///  ZendatixHelpDossierWissen: Verwijdert een ZendatixHelp uit de ZendatixHelpDossiers lijst.
        ///  Deze wordt aangeroepen bijvoorbeeld na het verwijderen van een ZendatixHelp, zodat deze niet per ongeluk weer wordt gevonden.
        public static bool ZendatixHelpDossierWissen(int ZoekDossier)
        {
            ZendatixHelp Dossier;

            Dossier = ZendatixHelpDossiers.Find(x => x.pubZendatixHelpID == ZoekDossier);
            // Only the first match is removed; an ID that is not cached is ignored, and the method
            // returns true in both cases.
            if (Dossier != null)
            {
                ZendatixHelpDossiers.Remove(Dossier);
            }
            return true;
        }

        ///-----------------------------------------------------------------------------------------------------------

        private bool LaadDataGeneratedSync()
        {
            string sqlString;
            // -1 is treated as "no ID set", so no query is run for it.
            if (pubZendatixHelpID == -1)
            {
                // The notice appears only for ZendatixMedewerker users, and only for records not
                // flagged as new, because a new record is expected to have no key yet.
                if (Program.ZendatixMedewerker && pubNewZendatixHelp == false)
                {
                    ZendatixMessageBoxNew.Show("pubZendatixHelpID is niet gezet, data niet geladen");
                }
                return false;
            }

            // The ID is an int, so its ToString gives only digits and a minus sign in the where
            // clause.
            sqlString = "Select * from " + Program.ApplicatiePrefix + "ccZendatixHelp where ZendatixHelpID = " + pubZendatixHelpID.ToString();
            pubdtZendatixHelp = ZendatixMySql.dtAlgemeen(sqlString);
            // An empty result returns false without touching the properties, which keep whatever
            // values they had before.
            if (pubdtZendatixHelp.Rows.Count == 0)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Geen gegevens aangetroffen voor ZendatixHelpID " + pubZendatixHelpID.ToString());
                }
                return false;
            }
            // The field is passed as the argument, and LaadDataRegels reads row 0 of it.
            LaadDataRegels(pubdtZendatixHelp);
            return true;
        }

        ///-----------------------------------------------------------------------------------------------------------

        ///  LaadDataGenerated is een asynchrone functie die de functies uit de database beschikbaar maakt.
        ///  In de ZendatixHelp wordt eerst gekeken of de vereiste data reeds beschikbaar is in de ScriptsHelps class
        ///  voordat deze functie wordt aangeroepen.
        private async Task<bool> LaadDataGenerated()
        {
            // The rest of the method runs only after this short delay, so every call completes
            // asynchronously, even when the ID check fails at once.
            await Task.Delay(1);
            {
                string sqlString;
                if (pubZendatixHelpID == -1)
                {
                    if (Program.ZendatixMedewerker && pubNewZendatixHelp == false)
                    {
                        ZendatixMessageBoxNew.Show("pubZendatixHelpID is niet gezet, data niet geladen");
                    }
                    return false;
                }

                sqlString = "Select * from " + Program.ApplicatiePrefix + "ccZendatixHelp where ZendatixHelpID = " + pubZendatixHelpID.ToString();
                // Apart from the awaited query, this follows the same steps as
                // LaadDataGeneratedSync, so a change in one usually needs the same change in the
                // other.
                pubdtZendatixHelp = await ZendatixMySql.dtAlgemeenAsync(sqlString);
                if (pubdtZendatixHelp.Rows.Count == 0)
                {
                    if (Program.ZendatixMedewerker)
                    {
                        ZendatixMessageBoxNew.Show("Geen gegevens aangetroffen voor ZendatixHelpID " + pubZendatixHelpID.ToString());
                    }
                    return false;
                }
                LaadDataRegels(pubdtZendatixHelp);
                return true;
            }
        }

        ///-----------------------------------------------------------------------------------------------------------

        ///  LaadDataRegels Laad de gegevens naar de laad-velden
        ///  Deze functionaliteit wordt aangroepen vanuit een synchrone of asynchrone functie.
        private void LaadDataRegels(DataTable pubdtZendatixHelp)
        {
            // Each column is read in its own try block, so a missing column or a failed conversion
            // leaves that one property unchanged and does not stop the columns after it.
            try
            {
                pubZendatixHelpFormulier = pubdtZendatixHelp.Rows[0]["ZendatixHelpFormulier"].ToString();
            }
            catch { }
            try
            {
                pubZendatixHelpGebruiker = pubdtZendatixHelp.Rows[0]["ZendatixHelpGebruiker"].ToString();
            }
            catch { }
            try
            {
                pubZendatixHelpHTML = pubdtZendatixHelp.Rows[0]["ZendatixHelpHTML"].ToString();
            }
            catch { }
            try
            {
                // The ID is read back from the row as well, which overwrites the value used in the
                // query with the stored one.
                pubZendatixHelpID = Formulieren.ZendatixConvertToInt32(pubdtZendatixHelp.Rows[0]["ZendatixHelpID"].ToString());
            }
            catch { }
            try
            {
                pubZendatixHelpLogComputer = pubdtZendatixHelp.Rows[0]["ZendatixHelpLogComputer"].ToString();
            }
            catch { }
            try
            {
                // An empty text value resets the date to the default. A non-empty value that
                // Convert.ToDateTime cannot parse throws into the inner catch and leaves the
                // previous date in place.
                if (pubdtZendatixHelp.Rows[0]["ZendatixHelpLogDatum"].ToString() != "")
                {
                    try
                    {
                        pubZendatixHelpLogDatum = Convert.ToDateTime(pubdtZendatixHelp.Rows[0]["ZendatixHelpLogDatum"]);
                    }
                    catch { }
                }
                else
                {
                    pubZendatixHelpLogDatum = new DateTime();
                }
            }
            catch
            {
            }
            try
            {
                pubZendatixHelpLogGebruiker = pubdtZendatixHelp.Rows[0]["ZendatixHelpLogGebruiker"].ToString();
            }
            catch { }
            try
            {
                pubZendatixHelpVestiging = Formulieren.ZendatixConvertToInt32(pubdtZendatixHelp.Rows[0]["ZendatixHelpVestiging"].ToString());
            }
            catch { }
        }

        ///-----------------------------------------------------------------------------------------------------------

        private async Task<bool> LaadDataToFormGenerated(ZendatixForm Formulier, int RegelNummer)
        {
            // The row number is used directly as the primary key to load.
            pubZendatixHelpID = RegelNummer;
            // Uses the async load, which does not consult or fill the shared cache list.
            if (!await LaadData())
            {
                return false;
            }

            //Gebruik de ergenschappen om alle formuliervelden met een waarde te voorzien
            DataTable dtFormulierVelden = FormulierVelden(Formulier);

            // FormulierVelden returns null when no fields match, and that case and an empty table
            // both stop the method before anything is written to the form.
            if (dtFormulierVelden == null || dtFormulierVelden.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw Zendatix Consultancy");
                return false;
            }
            else
            {
                // The result of DataLayersUtil.WritePropertiesToForm becomes the result of the
                // whole load.
                return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, this);
            }
        }

        ///-----------------------------------------------------------------------------------------------------------

        public async Task<DataTable> DataLayerDataTable()
        {
            // Returns every row of the table, with no filter or order.
            return await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccZendatixHelp");
        }
        public async Task<bool> SaveData()
        {
            // Empty log fields are filled just before the write, with Program.Gebruiker and the
            // machine name, while values that are already set are kept.
            if (pubZendatixHelpLogGebruiker == "") { pubZendatixHelpLogGebruiker = Program.Gebruiker; }
            if (pubZendatixHelpLogComputer == "") { pubZendatixHelpLogComputer = Environment.MachineName; }
            // Compared against the default DateTime, so a date loaded from the database is kept
            // and only a record without a date gets DateTime.Now.
            if (pubZendatixHelpLogDatum == new DateTime()) { pubZendatixHelpLogDatum = DateTime.Now; }

            return await SaveDataGenerated();
        }

        /// <summary>
        /// Prepares text for the double-quoted SQL literals built below: backslashes are doubled,
        /// and each double quote becomes a single quote so it cannot end the literal. For example,
        /// a\b"c becomes a\\b'c.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            return waarde.Replace("\\", "\\\\").Replace("\"", "'");
        }

        private async Task<bool> SaveDataGenerated()
        {
            string sqlInsert;


            ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true);
            // MySQL's "on duplicate key update" makes this one statement insert a new row or, when
            // a row with the same key already exists, update every column except ZendatixHelpID.
            // This means the same call serves both new and existing records.
            sqlInsert = "Insert into " + Program.ApplicatiePrefix + "ccZendatixHelp(ZendatixHelpID, ZendatixHelpFormulier, ZendatixHelpGebruiker, ZendatixHelpHTML, ZendatixHelpLogComputer, ZendatixHelpLogDatum, ZendatixHelpLogGebruiker, ZendatixHelpVestiging) values (" + pubZendatixHelpID.ToString() + ", \"" + SqlTekst(pubZendatixHelpFormulier) + "\", \"" + SqlTekst(pubZendatixHelpGebruiker) + "\", \"" + SqlTekst(pubZendatixHelpHTML) + "\", \"" + SqlTekst(pubZendatixHelpLogComputer) + "\", " + ZendatixMySql.MaakMySqlDatumTijd(pubZendatixHelpLogDatum, true) + ", \"" + SqlTekst(pubZendatixHelpLogGebruiker) + "\", " + pubZendatixHelpVestiging.ToString() + ")  on duplicate key update " +
                        "ZendatixHelpFormulier =  \"" + SqlTekst(pubZendatixHelpFormulier) + "\", " +
                        "ZendatixHelpGebruiker =  \"" + SqlTekst(pubZendatixHelpGebruiker) + "\", " +
                        "ZendatixHelpHTML =  \"" + SqlTekst(pubZendatixHelpHTML) + "\", " +
                        "ZendatixHelpLogComputer =  \"" + SqlTekst(pubZendatixHelpLogComputer) + "\", " +
                        "ZendatixHelpLogDatum =  " + ZendatixMySql.MaakMySqlDatumTijd(pubZendatixHelpLogDatum, true) + ", " +
                        "ZendatixHelpLogGebruiker =  \"" + SqlTekst(pubZendatixHelpLogGebruiker) + "\", " +
                        "ZendatixHelpVestiging =  " + pubZendatixHelpVestiging.ToString();
            try
            {
                // A false result from RunSQLAsync returns false without any message, while an
                // exception from it goes to the catch below.
                if (!await ZendatixMySql.RunSQLAsync(sqlInsert)) { return false; }
            }
            catch
            {
                // ZendatixMedewerker users see the full SQL text, and other users see only a
                // general notice.
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Onjuiste SQL: " + sqlInsert);
                }
                else
                {
                    ZendatixMessageBoxNew.Show("Waarschuw Zendatix Consultancy, bewaren niet gelukt (onjuiste sql instructie)");
                }
                return false;
            }
            return true;
        }
        public async Task<bool> SaveDataFromForm(ZendatixForm frmSave)
        {
            return await SaveDataFromFormGenerated(frmSave);
        }
        private async Task<bool> SaveDataFromFormGenerated(ZendatixForm frmFormulier)
        {
            DataTable dtFormulierVelden = FormulierVelden(frmFormulier);

            // Returns false without a message of its own, although FormulierVelden may already
            // have shown one.
            if (dtFormulierVelden == null || dtFormulierVelden.Rows.Count == 0)
            {
                return false;
            }
            else
            {
                // The form's values are copied into the properties first, so SaveData writes what
                // the user entered.
                if (!DataLayersUtil.LoadPropertiesFromForm(frmFormulier, dtFormulierVelden, this))
                {
                    return false;
                }
                bool result;
                result = await SaveData();
                try
                {
                    // Writes the properties back whatever the save result, so the form shows the
                    // log fields that SaveData may have filled in. Any exception here is ignored
                    // and does not change the returned result.
                    DataLayersUtil.WritePropertiesToForm(frmFormulier, dtFormulierVelden, this);
                }
                catch { }
                return result;
            }
        }
        public DataTable FormulierVelden(ZendatixForm Formulier)
        {
            DataTable dtVelden;
            try
            {
                // CopyToDataTable throws when the Select matches no rows, so a form without
                // defined fields for this table goes to the catch rather than returning an empty
                // table.
                dtVelden = Formulieren.dtFormulierVelden.Select("FormVeldFormulier = '" + Formulier.Name + "'" + "  and " + " FormVeldTabel = '" + Program.ApplicatiePrefix + "ccZendatixHelp'").CopyToDataTable<DataRow>();
            }
            catch
            {
                // This message is shown for any exception in the lookup, not only for the no-rows
                // case.
                ZendatixMessageBoxNew.Show("Catch, waarschijnlijk geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw Zendatix Consultancy");
                return null;
            }
            return dtVelden;
        }
        public async Task<bool> LaadDataToForm(ZendatixForm frmLaad, int IntPrimaryKey)
        {
            return await LaadDataToFormGenerated(frmLaad, IntPrimaryKey);
        }
        /// <summary>
        /// Plain entry point for the async load, which sets the properties but does not use or
        /// change the cache list.
        /// </summary>
        public async Task<bool> LaadData()
        {
            return await LaadDataGenerated();
        }
        private bool LaadDataToFormSync(ZendatixForm Formulier)
        {
            // Passes this instance as the record to load, so the form is filled from its own data.
            ZendatixHelp DossierToBeLoaded = this;
            return LaadDataToFormSync(DossierToBeLoaded, Formulier);
        }
        public bool LaadDataToFormSync(ZendatixHelp ZendatixHelpDossier, ZendatixForm Formulier)
        {
            // Only an empty or missing table is fetched again, so once a non-empty mapping is
            // stored it is reused for any form passed in later calls.
            if (dtFormulierVelden == null || dtFormulierVelden.Rows.Count == 0)
            {
                dtFormulierVelden = FormulierVelden(Formulier);
            }
            // The record loads itself synchronously, and the boolean result of that load is not
            // checked, so on failure the form receives the record's current property values.
            ZendatixHelpDossier.LaadDataGeneratedSync();
            // The field mapping comes from this instance, while the values come from the record
            // that was passed in, which may be a different instance.
            return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, ZendatixHelpDossier);
        }

        /// <summary>
        /// Backing field for pubZendatixHelpVestiging; LaadDataRegels fills it from the
        /// ZendatixHelpVestiging column, and the save writes it as a number.
        /// </summary>
        private int prvZendatixHelpVestiging;
        #endregion
    }
}

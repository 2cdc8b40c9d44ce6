/*
 * Copies the values of a WinForms form's controls into MySQL tables, using a form-field definition
 * table that maps each control to a table column. SaveStamgegevens reads which tables belong to
 * the form. For each table it builds a column list, a value list and a side DataTable, counts rows
 * with the key value, and then runs an INSERT or an UPDATE; it can also write a log row.
 * LogTableExist checks that the log table and its columns exist, and calls EmailNotification when
 * they don't. ZoekControl leaves its match in the shared static pubCurrentControl, which the save
 * methods read right after each lookup. SaveStamgegevens2014Async writes each table as one INSERT
 * ... ON DUPLICATE KEY UPDATE instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Deployment.Application;
using System.Data.Common;
using System.Globalization;
using Edneeis.Controls;
using System.Threading.Tasks;

namespace RenteNix
{
    public partial class Formulieren
    {

        /// <summary>
        /// Returns false when a check fails or a query errors, and true once every selected table
        /// has been processed. Tables already written before a failure stay written, because
        /// nothing here rolls them back.
        /// </summary>
        public static async Task<bool> SaveStamgegevens(Form frm, int Clienttabel, string Formulier, string ClientTabelPrefix, int AantalCijfersClientTabel, string Connectstring, bool SaveLog, string Gebruiker, bool AutoIncrement, string ConnectStringFormulierDefinitie, string TabelNaamAanlevering)
        {
            // An empty connection string falls back to Program.ConnectString. This value is only
            // used for the log table check further down.
            if (Connectstring == "") { Connectstring = Program.ConnectString; }

            // With the Program medewerker flag set, a notice about the older method appears. Under
            // the test flag it appears on every call; otherwise MessageSaveStamgegevensShown
            // limits it to once per session.
            if (Program.ZendatixMedewerker)
            {
                if (Program.TestSaveStamgegevens2014)
                {
                    ZendatixMessageBoxNew.Show("Deze applicatie maakt nog gebruik van SaveStamgegevens, verander dat minimaal in SaveStamgegevens2014, maar bij voorkeur naar de asynchrone variant", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                else
                {
                    if (!MessageSaveStamgegevensShown)
                    {
                        ZendatixMessageBoxNew.Show("Deze applicatie maakt nog gebruik van SaveStamgegevens, verander dat minimaal in SaveStamgegevens2014, maar bij voorkeur naar de asynchrone variant", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                        MessageSaveStamgegevensShown = true;
                    }
                }

            }


            // Under the test flag the whole call is handed to SaveStamgegevens2014. Clienttabel -1
            // selects "cc" as the branch string, and any other value selects
            // Program.VestigingString. Formulier, SaveLog and the other parameters are not passed
            // on.
            if (Program.TestSaveStamgegevens2014)
            {
                if (Clienttabel == -1) { return await SaveStamgegevens2014(frm, "cc", ClientTabelPrefix, frm.Name); }
                return await SaveStamgegevens2014(frm, Program.VestigingString, ClientTabelPrefix, frm.Name);
            }

            // Keeps only the text after the first dot, so "RenteNix.FrmKlant" becomes "FrmKlant".
            // A dot at position 0 is left in place, because the test is > 0.
            if (Formulier.IndexOf(".") > 0)
            {
                Formulier = Formulier.Substring(Formulier.IndexOf(".") + 1);
            }

            // Returns one row per distinct table that the form's fields are mapped to.
            DataTable dtTables = ZendatixMySql.dtAlgemeen(@"Select distinct FormVeldTabel from " + Program.ApplicatiePrefix + "ccFormulierVelden where FormVeldFormulier = '" + Formulier + "';", ConnectStringFormulierDefinitie, "");

            // No defined fields ends the save with false only in medewerker mode. Otherwise the
            // loop below runs zero times and the method returns true.
            if (dtTables.Rows.Count == 0 && Program.ZendatixMedewerker)
            {
                ZendatixMessageBoxNew.Show("Geen formuliervelden gedefinieerd!", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

            // A non-empty TabelNaamAanlevering narrows the work to that single table. If the form
            // has no fields for it, the method returns false before anything is written.
            if (TabelNaamAanlevering != "")
            {
                DataRow[] SelectTables = dtTables.Select("FormVeldTabel = '" + TabelNaamAanlevering + "'");

                if (SelectTables.Length == 0) { return false; }

                dtTables = SelectTables.CopyToDataTable();
            }


            foreach (DataRow dr in dtTables.Rows)
            {
                string TabelNaam;

                // A negative Clienttabel uses the bare table name. Otherwise the name is prefix +
                // zero-padded number + table, e.g. prefix "RN", Clienttabel 3, 3 digits, table
                // "Klant" gives "RN003Klant".
                if (Clienttabel < 0) { TabelNaam = dr["FormVeldTabel"].ToString(); } else { TabelNaam = ClientTabelPrefix + Clienttabel.ToString().PadLeft(AantalCijfersClientTabel, '0') + dr["FormVeldTabel"].ToString(); }

                // A null field list aborts the whole save, even if earlier tables in the loop were
                // already written.
                DataTable dtFormFields = await ZoekFormulierVelden(Formulier, dr["FormVeldTabel"].ToString());

                if (dtFormFields == null) { return false; }

                // Only the first row marked as key is used, both for the existence check and for
                // the WHERE clause.
                DataRow[] drKeyField = dtFormFields.Select("FormKeyVeld = 1");
                string strSQL = "niks";

                string velden = ""; string waardes = "";

                if (drKeyField.Length == 0)
                {
                    ZendatixMessageBoxNew.Show("Geen sleutelveld gedefinieerd in " + ClientTabelPrefix + "ccFormulierVelden, voor tabel: " + dr["FormVeldTabel"].ToString() + " save action niet uitgevoerd vanaf " + Formulier + ".  \r\n Waarschuw Zendatix Consultancy.", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); return false;
                }

                // Holds one row per field that has a control: the column name, the raw value, and
                // whether the value is an already formatted SQL date. The UPDATE branch reads this
                // table, while the INSERT uses the velden and waardes strings.
                DataTable dttable = new DataTable();

                DataColumn col1 = new DataColumn("Velden", System.Type.GetType("System.String"));

                DataColumn col2 = new DataColumn("Waardes", System.Type.GetType("System.String"));

                DataColumn col3 = new DataColumn("Datum", System.Type.GetType("System.Boolean"));

                dttable.Columns.Add(col1); dttable.Columns.Add(col2); dttable.Columns.Add(col3);


                foreach (DataRow dr2 in dtFormFields.Rows)
                {

                    // A row is built for every field definition, but it is only added to dttable
                    // once a control has been found for it.
                    DataRow drRij = dttable.NewRow();
                    drRij["Velden"] = dr2["FormVeldTabelVeld"];
                    drRij["Datum"] = false;

                    dr2["FormVeldFormVeld"].ToString();
                    // Cleared so that a failed lookup cannot leave the control from the previous
                    // field in place.
                    pubCurrentControl = null;

                    // The Controls indexer only sees top-level children, so nested controls are
                    // looked up through getFromTabControls. An exception during the lookup skips
                    // the field.
                    if (frm.Controls[dr2["FormVeldFormVeld"].ToString()] == null)
                    {
                        try
                        {
                            string strControlName = dr2["FormVeldFormVeld"].ToString();

                            pubCurrentControl = getFromTabControls(frm, strControlName);
                        }
                        catch
                        {
                            continue;

                        }

                    }
                    else { try { pubCurrentControl = frm.Controls[dr2["FormVeldFormVeld"].ToString()]; if (pubCurrentControl == null) { continue; } } catch { continue; } }

                    // From here on the column name goes into velden first, and the branches below
                    // append the matching value to waardes in the same order.
                    if (pubCurrentControl != null)
                    {
                        velden += " " + dr2["FormVeldTabelVeld"].ToString() + ",";

                        // A field counts as a date when its control name contains "datum" after
                        // the first character and it is not a checkbox, or when FormDatumVeld is
                        // "1". So "txtDatumIn" matches but "DatumIn" does not, because IndexOf
                        // returns 0.
                        if ((dr2["FormVeldFormVeld"].ToString().ToLower().IndexOf("datum") > 0 && dr2["FormCheckBox"].ToString() != "1") || dr2["FormDatumVeld"].ToString() == "1")
                        {

                            if (pubCurrentControl.Text != "")
                            {
                                // The INSERT value is built from the raw text, and the side-table
                                // value from a parsed DateTime. Convert.ToDateTime throws on text
                                // it cannot parse, and that is not caught here.
                                waardes += " " + MaakMySqlDatum(null, pubCurrentControl.Text, true) + ",";

                                drRij["waardes"] = MaakMySqlDatum(Convert.ToDateTime(pubCurrentControl.Text), "", true);

                                drRij["Datum"] = true;
                            }
                            else
                            {
                                // An empty date control becomes an unquoted SQL Null in the
                                // INSERT, and is flagged as a date so the UPDATE branch also
                                // writes null.
                                waardes += " Null,";

                                drRij["waardes"] = null;
                                drRij["Datum"] = true;
                            }
                        }
                        else if (dr2["FrmRtb"].ToString() == "1")
                        {

                            string Columnname = dr2["FormVeldFormVeld"].ToString();
                            // For a rich text control the Rtf markup is stored, not the plain
                            // Text. Empty text gives an empty quoted string in the INSERT.
                            if (pubCurrentControl.Text == "") { waardes += "\"\","; drRij["waardes"] = null; }
                            else { waardes += " \"" + MySqlTekstWaarde(((RichTextBox)pubCurrentControl).Rtf) + "\","; drRij["waardes"] = ((RichTextBox)pubCurrentControl).Rtf; }

                        }
                        else if (dr2["FrmMcb"].ToString() == "1")
                        {

                            string Columnname = dr2["FormVeldFormVeld"].ToString();
                            // For the multi-column combo box the SelectedValue is stored, not the
                            // text shown in the box.
                            if (pubCurrentControl.Text == "") { waardes += "\"\","; drRij["waardes"] = null; }
                            else { waardes += " \"" + MySqlTekstWaarde(((MultiColumnComboBox)pubCurrentControl).SelectedValue.ToString()) + "\","; drRij["waardes"] = ((MultiColumnComboBox)pubCurrentControl).SelectedValue.ToString(); }

                        }

                        else
                        {

                            if (dr2["FormDouble"].ToString() == "1")
                            {
                                // The text is parsed with the current culture and written with the
                                // invariant "." separator, so "1,5" under a Dutch culture becomes
                                // 1.5. If parsing fails, a message is shown and 0.00 is stored.
                                try { waardes += Convert.ToDouble(pubCurrentControl.Text).ToString(CultureInfo.InvariantCulture) + ", "; drRij["waardes"] = Convert.ToDouble(pubCurrentControl.Text).ToString(CultureInfo.InvariantCulture); } catch { ZendatixMessageBoxNew.Show("Formulierveld: " + dr2["FormVeldFormVeld"].ToString() + " niet gevonden/onjuist, waarschuw Zendatix Consultancy. Waarde 0 bewaard", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); waardes += "0.00, "; drRij["waardes"] = "0.00"; }

                            }
                            else

                            if (dr2["FormCheckBox"].ToString() == "1")
                            {

                                string Columnname = dr2["FormVeldFormVeld"].ToString();
                                // The checkbox is written as 1 or 0. The cast throws if the
                                // control named in the definition is not a CheckBox.
                                CheckBox chk = (CheckBox)pubCurrentControl;


                                if (chk == null)
                                {
                                    string zaak = "deze string dient ervoor erop te wijzen dat een checkbox nog niet aanwezig is op het formulier";

                                    if (Program.ZendatixMedewerker)
                                    {
                                        ZendatixMessageBoxNew.Show(zaak, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                                    }
                                }
                                else
                                if (chk.Checked)
                                {
                                    waardes += "1,"; drRij["waardes"] = "1";
                                }
                                else { waardes += "0,"; drRij["waardes"] = "0"; }

                            }
                            else if (dr2["FormVeldFormVeld"].ToString().ToLower().IndexOf("tijd") > 0) { waardes += " \"" + MySqlTekstWaarde(pubCurrentControl.Text) + "\","; drRij["waardes"] = pubCurrentControl.Text; }

                            else
                            {

                                string Columnname = dr2["FormVeldFormVeld"].ToString();

                                if (pubCurrentControl == null) { continue; }

                                if (pubCurrentControl.Text == "") { waardes += "\"\","; drRij["waardes"] = null; }
                                else
                                {
                                    // Definition tables without a FrmEncrypted column make Convert
                                    // fail. The value is then saved unencrypted, and
                                    // MessageEncrypted limits the notice to one per session.
                                    Boolean Encrypted = false;

                                    try { Encrypted = Convert.ToBoolean(dr2["FrmEncrypted"]); }
                                    catch
                                    {
                                        if (Program.ZendatixMedewerker)

                                        {
                                            if (!MessageEncrypted)
                                            {
                                                ZendatixMessageBoxNew.Show("Voeg in deze applicatie het veld FrmEncrypted nog toe aan de formuliervelden tabel", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                                                MessageEncrypted = true; //anders komt bij iedere 1000e record deze melding opnieuw
                                            }

                                        }
                                    }

                                    if (Encrypted)
                                    {
                                        // The encrypted text goes into both the INSERT value and
                                        // the side table, so an UPDATE also stores the encrypted
                                        // form.
                                        waardes += " \"" + Encryptie.Encrypt(pubCurrentControl.Text, true, "<encryption-key>") + "\",";
                                        drRij["waardes"] = Encryptie.Encrypt(pubCurrentControl.Text, true, "<encryption-key>");
                                    }
                                    else
                                    {
                                        // The INSERT escapes with EscapeQuotes, while the side
                                        // table keeps the raw text; the UPDATE later escapes that
                                        // raw text with MySqlTekstWaarde.
                                        waardes += " \"" + EscapeQuotes(pubCurrentControl.Text) + "\",";
                                        drRij["waardes"] = pubCurrentControl.Text;
                                    }
                                }



                            }
                        }

                        dttable.Rows.Add(drRij);
                    }

                }


                // The key control is looked up the same two ways as the field controls. The column
                // is spelled "FormVeldFormveld" here, which still resolves because DataRow falls
                // back to a case-insensitive column lookup.
                if (frm.Controls[drKeyField[0]["FormVeldFormveld"].ToString()] == null)
                {
                    pubCurrentControl = getFromTabControls(frm, drKeyField[0]["FormVeldFormveld"].ToString());
                }
                else
                {
                    pubCurrentControl = frm.Controls[drKeyField[0]["FormVeldFormveld"].ToString()];
                }

                if (pubCurrentControl == null) { ZendatixMessageBoxNew.Show("Ernstige fout, ga niet door maar waarschuw Zendatix Consultancy\r\nGeef de volgende informatie door:\r\nRenteNix.Formulieren, Regel 1679", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); return false; }

                // An empty key ends the save with false, so neither an INSERT nor an UPDATE runs
                // for this table.
                if (pubCurrentControl.Text == "") { ZendatixMessageBoxNew.Show("Sleutelveld is leeg, bewaaractie afgebroken\r\n\r\nWaarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); return false; }

                // FormKeyVeldInt "0" compares the key as a quoted, escaped string. Any other value
                // compares it as an integer, and Convert.ToInt32 throws on non-numeric text.
                if (drKeyField[0]["FormKeyVeldInt"].ToString() == "0") //sleutelveld is string
                { strSQL = "select count(*) from " + TabelNaam + " where (((" + TabelNaam + "." + drKeyField[0]["FormVeldTabelVeld"].ToString() + ") = '" + MySqlTekstWaarde(pubCurrentControl.Text) + "'));"; }
                else
                { strSQL = "select count(*) from " + TabelNaam + " where (((" + TabelNaam + "." + drKeyField[0]["FormVeldTabelVeld"].ToString() + ") = " + Convert.ToInt32(pubCurrentControl.Text) + "));"; }


                // A result of -1 means the count query failed. The query is then run a second time
                // with the flag false, that result is discarded, and the save returns false.
                Int32 intRecs = ZendatixMySql.QueryScalar(strSQL, true);
                if (intRecs == -1)
                {
                    intRecs = ZendatixMySql.QueryScalar(strSQL, false);
                    return false;
                }

                // No matching row means an INSERT of every collected column, the key included.
                // Trim plus TrimEnd(',') strips the trailing separator, e.g. " a, b," becomes "a,
                // b".
                if (intRecs == 0)
                {
                    strSQL = "Insert into " + TabelNaam + "(";
                    strSQL += velden.Trim().TrimEnd(',') + ") VALUES (" + waardes.Trim().TrimEnd(',') + ");";

                    await ZendatixMySql.RunSQLAsync(strSQL, "", true, true, "Aanroepende functie niet ingesteld");
                }
                else
                {
                    strSQL = "Update " + TabelNaam + " SET ";
                    string strSleutelVeld = ""; string strSleutelWaarde = "";
                    int intSleutelWaarde = 0;


                    string SleutelFormControl = "";


                    // Starts at index 1, so the first collected field never appears in the SET
                    // list; the record is matched by the key in the WHERE clause instead.
                    for (int i = 1; i < dttable.Rows.Count; i++)
                    {

                        // Date values are already SQL-ready and go in unquoted, with an empty one
                        // written as null. Other values are escaped and quoted: single quotes for
                        // columns whose name contains "tijd" after the first character, double
                        // quotes for everything else.
                        if (Convert.ToBoolean(dttable.Rows[i]["Datum"]))
                        {
                            if (dttable.Rows[i]["waardes"].ToString().Length > 0) { strSQL += dttable.Rows[i]["velden"].ToString() + " = " + dttable.Rows[i]["waardes"].ToString() + ","; }
                            else { strSQL += dttable.Rows[i]["velden"].ToString() + " = null ,"; }

                        }
                        else if (dttable.Rows[i]["velden"].ToString().ToLower().IndexOf("tijd") > 0) { strSQL += dttable.Rows[i]["velden"].ToString() + " = '" + MySqlTekstWaarde(dttable.Rows[i]["waardes"].ToString()) + "',"; }
                        else
                        { strSQL += dttable.Rows[i]["velden"].ToString() + " = \"" + MySqlTekstWaarde(dttable.Rows[i]["waardes"].ToString()) + "\","; }

                    }

                    // The key control is resolved again to read its text for the WHERE clause.
                    strSleutelVeld = drKeyField[0]["FormVeldTabelVeld"].ToString();

                    SleutelFormControl = drKeyField[0]["FormVeldFormVeld"].ToString();

                    if (frm.Controls[SleutelFormControl] == null)
                    {
                        pubCurrentControl = getFromTabControls(frm, SleutelFormControl);
                    }
                    else
                    {
                        pubCurrentControl = frm.Controls[SleutelFormControl];

                    }

                    if (pubCurrentControl == null) { ZendatixMessageBoxNew.Show("Ernstige fout, ga niet door maar waarschuw Zendatix Consultancy\r\nGeef de volgende informatie door:\r\nRenteNix.Formulieren, regel 1785", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }

                    strSleutelWaarde = pubCurrentControl.Text;

                    // The WHERE value is always quoted as a string, even for integer keys. Empty
                    // text would compare with intSleutelWaarde, which stays 0.
                    if (strSleutelWaarde.Length == 0)
                    { strSQL = strSQL.TrimEnd(',') + " where " + strSleutelVeld + " = " + intSleutelWaarde.ToString(); }
                    else { strSQL = strSQL.TrimEnd(',') + " where " + strSleutelVeld + " = '" + MySqlTekstWaarde(strSleutelWaarde) + "'"; }
                    // With only one row in dttable the loop above adds no assignments, leaving
                    // "Update T SET where ...". That UPDATE is skipped, and only medewerker mode
                    // shows a message.
                    if (dttable.Rows.Count == 1)
                    {
                        if (Program.ZendatixMedewerker)
                        {
                            ZendatixMessageBoxNew.Show("Updatetabel heeft maar 1 regel, zoek uit en los op!", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                        }
                    }
                    else
                    {
                        await ZendatixMySql.RunSQLAsync(strSQL, "", true, true, "Aanroepende functie niet ingesteld");
                    }
                }

                // The log row reuses velden and waardes, so it copies the saved values and adds
                // the machine name plus user (e.g. "PC01 jan") and the current timestamp.
                if (SaveLog)
                {

                    string strLogTable = TabelNaam + "Log";
                    string strLogGebruiker = "\"" + System.Environment.MachineName + " " + Gebruiker + "\"";
                    string strDatumLog = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true);

                    string[] strLogFields = { "Gebruiker", "DatumMutatie" };
                    string[] strLogFieldValues = { strLogGebruiker, strDatumLog };

                    // Each field is appended after the trailing comma already present, which keeps
                    // the column and value lists aligned for the log INSERT.
                    for (int i = 0; i < 2; i++)
                    {
                        velden += strLogFields[i] + ",";
                        waardes += strLogFieldValues[i] + ",";
                    }


                    // The log row is only written when the log table and every one of its columns
                    // exist; otherwise a notification is raised and the save still continues.
                    if (LogTableExist(strLogTable, velden, Connectstring))
                    {

                        strSQL = "insert into " + strLogTable + "(";
                        strSQL += velden.Trim().TrimEnd(',') + ") VALUES (" + waardes.Trim().TrimEnd(',') + ");";

                        await ZendatixMySql.RunSQLAsync(strSQL, "", true, true, "Aanroepende functie niet ingesteld");
                    }
                }

            }
            // Reached only after every selected table has been written.
            return true;
        }


        /// <summary>
        /// Escapes backslashes first, so the backslashes added for quotes are not doubled again:
        /// It's "x" becomes It\'s \"x\". A null input returns an empty string.
        /// </summary>
        private static string MySqlTekstWaarde(string waarde)
        {
            if (waarde == null) { return ""; }
            return waarde.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }


        /// <summary>
        /// Returns true only when the table appears in information_schema and SHOW COLUMNS finds
        /// every name in velden. For velden " a, b," it checks "a" and "b", and any column that is
        /// not found is collected, keeping its spaces.
        /// </summary>
        static async Task<Boolean> LogTableExistAsync(string LogTableName, string velden, string Connectstring)
        {
            if ((await ZendatixMySql.dtAlgemeenAsync("SELECT * FROM information_schema.tables WHERE table_name = '" + LogTableName + "';", Connectstring, TerugAnswer: "Terug", ToonError: false)).Rows.Count > 0)
            {
                velden = velden.Trim().TrimEnd(',');
                string[] strvelden = velden.Split(',');
                string Vermistvelden = "";

                for (int fileds = 0; fileds < strvelden.Length; fileds++)
                {
                    if ((await ZendatixMySql.dtAlgemeenAsync("SHOW COLUMNS FROM " + LogTableName + " WHERE FIELD = '" + strvelden[fileds].Trim() + "';", Connectstring, TerugAnswer: "Terug", ToonError: false)).Rows.Count == 0)
                    {
                        Vermistvelden += strvelden[fileds] + ",";
                    }
                }
                if (Vermistvelden == "")
                    return true;

                Vermistvelden = Vermistvelden.Trim().TrimEnd(',');
                // EmailNotification is async void: it is not awaited, returns at its first await,
                // and handles its own failures, so this method returns false right away.
                EmailNotification(LogTableName, Vermistvelden, Connectstring);
                return false;
            }
            else
            {
                EmailNotification(LogTableName, "", Connectstring);
                return false;
            }
        }
        /// <summary>
        /// Same checks as LogTableExistAsync, run synchronously through dtAlgemeen.
        /// SaveStamgegevens calls this version.
        /// </summary>
        static Boolean LogTableExist(string LogTableName, string velden, string Connectstring)
        {
            if (ZendatixMySql.dtAlgemeen("SELECT * FROM information_schema.tables WHERE table_name = '" + LogTableName + "';", Connectstring, "").Rows.Count > 0)
            {
                velden = velden.Trim().TrimEnd(',');
                string[] strvelden = velden.Split(',');
                string Vermistvelden = "";

                for (int fileds = 0; fileds < strvelden.Length; fileds++)
                {
                    if (ZendatixMySql.dtAlgemeen("SHOW COLUMNS FROM " + LogTableName + " WHERE FIELD = '" + strvelden[fileds].Trim() + "';", Connectstring, "").Rows.Count == 0)
                    {
                        Vermistvelden += strvelden[fileds] + ",";
                    }
                }
                if (Vermistvelden == "")
                    return true;

                Vermistvelden = Vermistvelden.Trim().TrimEnd(',');
                EmailNotification(LogTableName, Vermistvelden, Connectstring);
                return false;
            }
            else
            {
                // An empty Vermistvelden tells EmailNotification that the whole table is missing
                // rather than some of its columns.
                EmailNotification(LogTableName, "", Connectstring);
                return false;
            }
        }


        /// <summary>
        /// Sends a mail only when BSccVermistLogboekTabel has no row for this table and today's
        /// date, and records such a row after sending. Any exception, including a mail failure, is
        /// swallowed by the empty catch and leaves nothing recorded.
        /// </summary>
        static async void EmailNotification(string LogTableName, string Vermistvelden, string ConnectionString)
        {
            try
            {
            if ((await ZendatixMySql.dtAlgemeenAsync("select * from BSccVermistLogboekTabel where LogTableName='" + LogTableName + "' and LogTableMissingInfoEmailNotificationDate=" + ZendatixMySql.MaakMySqlDatum(DateTime.Today) + ";", ConnectionString, TerugAnswer: "Terug", ToonError: false)).Rows.Count == 0)
            {
                string Inhold = "";
                if (Vermistvelden != "")
                {
                    Inhold = "Hi, Mr. Admin; There are some fields (" + Vermistvelden + ") missing in the " + LogTableName + " table";
                }
                else
                {
                    Inhold = "Hi, Mr. Admin; " + LogTableName + " table is missing in the database";

                }

                // The branch number is the fourth character of the log table name, e.g.
                // "ABC1KlantLog" gives 1. A non-digit there throws, which ends the method without
                // sending a mail.
                Int32 Vestiging = Convert.ToInt32(LogTableName.Substring(3, 1));
                // The SMTP server, user name and password are read from SysteemTabel for that
                // branch.
                string SmtpServer = await SysteemTabel.HaalSysteemTabelString(Vestiging, 121, "BS", 2);
                string EmailAdress = "beheer@mailhost.example";

                string Username = await SysteemTabel.HaalSysteemTabelString(Vestiging, 119, Program.ApplicatiePrefix, -1);
                string Password = await SysteemTabel.HaalSysteemTabelString(Vestiging, 118, Program.ApplicatiePrefix, -1);
                await EMail.VerstuurEmail(SmtpServer, EmailAdress, EmailAdress, "Missing Log Table info Notification", Inhold, Username, Password);
                await ZendatixMySql.RunSQLAsync("insert into BSccVermistLogboekTabel (LogTableName, LogTableFieldNames, LogTableMissingInfoEmailNotificationDate) VALUES ('" + LogTableName + "', '" + Vermistvelden + "', " + ZendatixMySql.MaakMySqlDatum(DateTime.Today) + ");", "", true, true, "Aanroepende functie niet ingesteld");
            }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Searches each top-level child and its descendants through the Control overload, which
        /// stores the match in pubCurrentControl. That field is not cleared, so on a miss it keeps
        /// its earlier value, and the message only appears when it is still null.
        /// </summary>
        public static Boolean ZoekControl(Form frm, string ControlNaam)
        {

            for (int i = 0; i < frm.Controls.Count; i++)
            {
                if (ZoekControl(frm.Controls[i], ControlNaam)) { return true; }
            }

            if (pubCurrentControl == null)
            { ZendatixMessageBoxNew.Show("Ernstige fout, ga niet door maar waarschuw Zendatix Consultancy\r\nGeef de volgende informatie door:\r\nRenteNix.Formulieren.ZoekControl op frm: " + frm.Name + ", Control: " + ControlNaam, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }

            return false;
        }





        /// <summary>
        /// Depth-first search: the control itself is checked first, then its children in Controls
        /// order, and the first name match wins.
        /// </summary>
        public static Boolean ZoekControl(Control control, string ControlNaam)
        {
            if (control.Name == ControlNaam)
            {

                pubCurrentControl = control;
                return true;
            }

            for (int i = 0; i < control.Controls.Count; i++)
            {
                if (ZoekControl(control.Controls[i], ControlNaam)) { return true; }
            }
            return false;
        }


        /// <summary>
        /// Loads the form's fields for all tables, since the table name argument is empty, and runs
        /// Describe on each distinct table. No control is filled here, and the method returns true
        /// after the loop.
        /// </summary>
        public static async Task<bool> LaadStamgegevens2014(Form frm, DataTable dtData, string VestigingString)
        {

            if (Program.ZendatixMedewerker)
            {
                ZendatixMessageBoxNew.Show("Deze functie LaadStamgegevens2014 is nog niet af, gebruik nog niet voor productie!", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }


            DataTable FormulierVelden = await ZoekFormulierVelden(frm.Name, "");

            if (FormulierVelden.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Voor formulier " + frm.Name + " zijn nog geen velden gedefinieerd, bewaaractie afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }



            DataTable dtTabellen = MaakTabellen.SelectDistinct("Tabellen", FormulierVelden, "FormVeldTabel");


            foreach (DataRow dr in dtTabellen.Rows)
            {
                string TabelNaam = Program.ApplicatiePrefix + VestigingString + dr["FormVeldTabel"].ToString();

                // A branch string of "cc" or "-1" uses the bare table name without the application
                // prefix.
                if (VestigingString == "cc" || VestigingString == "-1") { TabelNaam = dr["FormVeldTabel"].ToString(); }

                DataTable dtStructuurTabel = ZendatixMySql.dtAlgemeen("Describe " + TabelNaam, Program.ConnectString, "");

            }
            return true;
        }
        /// <summary>
        /// Vestiging -2 means Program.Vestiging, and -1 means shared tables named without prefix.
        /// For example, branch 5 with 3 digits gives ApplicatiePrefix + "005" + table.
        /// </summary>
        public static async Task<Boolean> SaveStamgegevens2014Async(Form frm, string FormulierNaam, string TabelNaamBewaren = "", Int32 Vestiging = -2)
        {

            if (Vestiging == -2) { Vestiging = Program.Vestiging; }

            string VestigingString = Vestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0');

            if (Vestiging == -1) { VestigingString = "cc"; }

            DataTable FormulierVelden = await ZoekFormulierVelden(FormulierNaam, TabelNaamBewaren);

            if (FormulierVelden.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Voor formulier " + frm.Name + " zijn nog geen velden gedefinieerd voor tabel " + TabelNaamBewaren + ", bewaaractie afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

            DataTable dtTabellen = MaakTabellen.SelectDistinct("Tabellen", FormulierVelden, "FormVeldTabel");


            foreach (DataRow dr in dtTabellen.Rows)
            {
                string TabelNaam = Program.ApplicatiePrefix + VestigingString + dr["FormVeldTabel"].ToString();
                if (Vestiging == -1) { TabelNaam = dr["FormVeldTabel"].ToString(); }

                // Describe lists the columns. A primary key with auto_increment is remembered so
                // that an empty value for it can be left to MySQL; if several match, the last one
                // wins.
                DataTable dtStructuurTabel = await ZendatixMySql.dtAlgemeenAsync("Describe " + TabelNaam, "", TerugAnswer: "Terug", ToonError: false);

                string AutoIncrementveld = "";

                for (int i = 0; i < dtStructuurTabel.Rows.Count; i++)
                {
                    if (dtStructuurTabel.Rows[i]["Key"].ToString() == "PRI" && dtStructuurTabel.Rows[i]["Extra"].ToString() == "auto_increment")
                    {
                        AutoIncrementveld = dtStructuurTabel.Rows[i]["Field"].ToString();
                    }
                }

                // Only the fields that belong to the current table go into this statement.
                DataTable dtVelden = FormulierVelden.Select("FormVeldTabel = '" + dr["FormVeldTabel"].ToString() + "'").CopyToDataTable();

                string sqlInsert = "Insert into " + TabelNaam + "(";

                string sqlValues = ") Values (";
                string sqlOnduplicate = ") On duplicate key update ";
                // y counts the columns in the INSERT list so that a comma is placed only between
                // entries.
                int y = 0;
                for (int i = 0; i < dtVelden.Rows.Count; i++)
                {

                    // A field whose control is not found is skipped. The message only appears in
                    // medewerker or debug mode.
                    if (!ZoekControl(frm, dtVelden.Rows[i]["FormVeldFormVeld"].ToString()))
                    {

                        if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                        {
                            ZendatixMessageBoxNew.Show("Control " + dtVelden.Rows[i]["FormVeldFormVeld"].ToString() + " niet gevonden, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                        }
                    }
                    else
                    {
                        string dbveldnaam = dtVelden.Rows[i]["FormVeldTabelVeld"].ToString();

                        // An auto-increment key with empty text is left out of the column list,
                        // and for plain text fields its value is skipped at the matching check
                        // further down.
                        if (dbveldnaam != AutoIncrementveld || pubCurrentControl.Text != "")
                        {
                            if (y > 0) { sqlInsert += ", "; sqlValues += ", "; }

                            sqlInsert += dbveldnaam; y += 1;
                        }
                        // The initial ") On duplicate key update " is 26 characters long, so any
                        // greater length means an assignment is already present and a separator is
                        // needed.
                        if (sqlOnduplicate.Length > 26) { sqlOnduplicate += ", "; }

                        if (dtVelden.Rows[i]["FormDatumVeld"].ToString() == "1")
                        {

                            if (pubCurrentControl.Text == "") { sqlValues += "null"; sqlOnduplicate += dbveldnaam + " = null"; }
                            else
                            {

                                // Defaults to the current time if every parse fails. The attempts
                                // run in order: current culture, invariant culture, installed UI
                                // culture, then the first 10 characters.
                                string DatumTextString = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true);
                                try
                                {
                                    DateTime DatumText = Convert.ToDateTime(pubCurrentControl.Text);
                                    DatumTextString = ZendatixMySql.MaakMySqlDatumTijd(DatumText, true);
                                }
                                catch //bijv formattering uit Exact
                                {
                                    try
                                    {
                                        DateTime DatumText = Convert.ToDateTime(pubCurrentControl.Text, CultureInfo.InvariantCulture);
                                        DatumTextString = ZendatixMySql.MaakMySqlDatumTijd(DatumText, true);

                                        if (Program.ZendatixMedewerker) { ZendatixMessageBoxNew.Show("Conversie datumveld gelukt met gebruikmaking van invariant culture", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }

                                    }
                                    catch
                                    {
                                        try
                                        {
                                            DateTime DatumText = Convert.ToDateTime(pubCurrentControl.Text, CultureInfo.InstalledUICulture);
                                            DatumTextString = ZendatixMySql.MaakMySqlDatumTijd(DatumText, true);

                                            if (Program.ZendatixMedewerker) { ZendatixMessageBoxNew.Show("Conversie datumveld gelukt met gebruikmaking van InstalledUI culture", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }

                                        }
                                        catch
                                        {
                                            try
                                            {
                                                // Text shorter than 10 characters makes Substring
                                                // throw. That is caught, and the current time is
                                                // kept.
                                                DateTime DatumText = Convert.ToDateTime(pubCurrentControl.Text.Substring(0, 10));
                                                DatumTextString = ZendatixMySql.MaakMySqlDatumTijd(DatumText, true);

                                                if (Program.ZendatixMedewerker) { ZendatixMessageBoxNew.Show("Conversie datumveld gelukt met gebruikmaking van eerste 10 tekens, " + pubCurrentControl.Text + ", " + DatumTextString, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }

                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }




                                sqlValues += DatumTextString;

                                sqlOnduplicate += dbveldnaam + " = " + DatumTextString;

                            }

                        }
                        else

                        if (dtVelden.Rows[i]["FormCheckBox"].ToString() == "1")
                        {
                            // bool.ToString gives "True" or "False", which MySQL reads as its
                            // boolean literals 1 and 0. The cast throws if the control is not a
                            // CheckBox.
                            CheckBox ch = (CheckBox)pubCurrentControl;
                            sqlValues += ch.Checked.ToString();

                            sqlOnduplicate += dbveldnaam + " = " + ch.Checked.ToString();

                        }
                        else



                        if (dtVelden.Rows[i]["FormDouble"].ToString() == "1")
                        {
                            string strConvertedValue = "0.00";

                            // Parses with the current culture and writes with the invariant "."
                            // separator. A failure keeps "0.00".
                            try { strConvertedValue = Convert.ToDouble(pubCurrentControl.Text, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture); }
                            catch { if (Program.ZendatixMedewerker) { ZendatixMessageBoxNew.Show(pubCurrentControl.Name + " was verwacht een double value te bevatten, conversie lukt niet, dus waarde 0 wordt gebruikt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); } }


                            sqlValues += strConvertedValue; sqlOnduplicate += dbveldnaam + " = " + strConvertedValue;
                        }

                        else
                        {
                            if (AutoIncrementveld != dbveldnaam || pubCurrentControl.Text != "")
                            {
                                // Quotes are escaped by EscapeDoubleQuotes, then backslashes are
                                // doubled for the MySQL string literal.
                                sqlValues += "\"" + EscapeDoubleQuotes(pubCurrentControl.Text, true).Replace("\\", "\\\\") + "\"";
                            }

                            // The update assignment is always added, even for an auto-increment
                            // key with empty text.
                            sqlOnduplicate += dbveldnaam + " =  \"" + EscapeDoubleQuotes(pubCurrentControl.Text, true).Replace("\\", "\\\\") + "\"";
                        }
                    }

                }
                // The result has the shape: Insert into T(a, b) Values ("x", 1) On duplicate key
                // update a = "x", b = 1.
                sqlInsert += sqlValues + sqlOnduplicate;

                // On failure in medewerker mode the SQL is copied to the clipboard. The method
                // returns false, and tables written earlier in the loop stay written.
                if (!await ZendatixMySql.RunSQLAsync(sqlInsert, "", true, true, FormulierNaam))
                {

                    if (Program.ZendatixMedewerker) { Clipboard.SetText(sqlInsert); ZendatixMessageBoxNew.Show("Updateresultaat false voor sql " + sqlInsert + "\r\nSQL naar clipboard weggeschreven", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }

                    return false;
                }



            }
            // Every table's statement has run successfully.
            return true;

        }


    }


}

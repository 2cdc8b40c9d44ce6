/*
 * Fills a Windows Forms form's controls with one database record per table. The form-to-table,
 * field and key mapping comes from the ccFormulierVelden metadata table. For each table linked to
 * the form, it finds the key field, takes the key from the arguments or from the key control's
 * text, builds a SELECT with MaakSQLText, and copies the first result row into controls matched by
 * name. Dates, rich text, multi-column combo boxes, check boxes and encrypted text are each
 * handled in their own way. Both loaders work through the shared static pubCurrentControl, and
 * LaadStamgegevens also uses the dtAlleTabellen cache, so their calls must not overlap.
 * GenerateInsertString turns a key range of rows into INSERT statements.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Edneeis.Controls; //MultiColCombo
using System.Threading.Tasks;
using System.Globalization;

namespace RenteNix
{
    public partial class Formulieren
    {
        /// <summary>
        /// Returns false when the form has no tables, when a table has no field definitions, or
        /// when a query returns null. Otherwise it returns true, including when tables were skipped
        /// for lack of a key, a control or data. Leave SleutelInt at 0 and SleutelString empty to
        /// take the key from the form's own key control. Set LaadSleutelveld0 to true to really
        /// query with key value 0.
        /// </summary>
        public static async Task<Boolean> LaadStamgegevens(Form frm, Int32 SleutelInt, String SleutelString, Int32 Clienttabel, String TabelPrefix = "", Int32 AantalCijfersClientTabel = -1, String FormulierNaam = "", String ConnectStringFormulierVelden = "", String TabelPrefixFormulierVelden = "", String TabelNaamAanlevering = "", Boolean LaadSleutelveld0 = false)
        {
            DataRow[] rowFormVelden;

            // An empty prefix or digit count of -1 means the application-wide setting is used.
            if (TabelPrefix == "") TabelPrefix = Program.ApplicatiePrefix;
            if (AantalCijfersClientTabel == -1) AantalCijfersClientTabel = Program.AantalCijfersClientTabel;
            if (FormulierNaam == "") FormulierNaam = frm.Name;

            // A form name containing "pwd" is not used, and the form's own name takes its place.
            if (FormulierNaam.IndexOf("pwd") > -1)
            {
                FormulierNaam = frm.Name;
            }

            // The distinct table/form pairs of all forms are read once into the shared cache. They
            // are only reloaded while the cache is empty, so later changes to ccFormulierVelden
            // are not seen in this session.
            if (dtAlleTabellen.Rows.Count == 0) dtAlleTabellen = ZendatixMySql.dtAlgemeen("select distinct FormVeldTabel, FormVeldFormulier from " + Program.ApplicatiePrefix + "ccFormulierVelden;", "", "", true);
            DataTable Tabellen;

            // The form name is put straight into the filter expression, so it must not contain a
            // single quote.
            rowFormVelden = dtAlleTabellen.Select("FormVeldFormulier = '" + FormulierNaam + "'");

            if (rowFormVelden.GetUpperBound(0) == -1)
            {
                MessageBox.Show("Geen tabellen gedefinieerd voor formulier, waarschijnlijk moeten velden geanalyseerd worden", "");
                return false;
            }
            // The copy can be changed below without touching the shared cache.
            Tabellen = rowFormVelden.CopyToDataTable();

            // A table name given by the caller replaces the first table, and every other row is
            // removed so that only that one table is loaded.
            if (TabelNaamAanlevering != "")
            {
                Tabellen.Rows[0]["FormVeldTabel"] = TabelNaamAanlevering;
                // Removing from the end keeps the indexes of the rows not yet visited unchanged.
                for (Int32 i = Tabellen.Rows.Count; i > 1; i--)
                {
                    Tabellen.Rows.Remove(Tabellen.Rows[i - 1]);
                }
            }

            if (Tabellen.Rows.Count == 0 && Program.ZendatixMedewerker)
            {
                FormulierNaam = FormulierNaam == "" ? "Geen formuliernaam opgegeven" : FormulierNaam;
                ZendatixMessageBoxNew.Show("Geen tabellen voor " + FormulierNaam, "");
            }

            String SQLQuery;
            String TabelNaam;
            String Formuliervelden;

            // Tables are handled in the order the cache returned them. A later table can take its
            // key from a control that an earlier table has just filled.
            for (Int32 i = 0; i < Tabellen.Rows.Count; i++)
            {
                // Clienttabel -1 uses the table name as stored. Any other value builds a
                // per-client name: prefix "AA", client 7 and 3 digits make "AA007" plus the table
                // name.
                if (Clienttabel == -1)
                {
                    TabelNaam = Tabellen.Rows[i]["FormVeldTabel"].ToString();
                }
                else
                {
                    TabelNaam = TabelPrefix + Clienttabel.ToString().PadLeft(AantalCijfersClientTabel, '0') + Tabellen.Rows[i]["FormVeldTabel"];
                }
                // The field definitions are looked up by the stored table name, not by the
                // per-client name built above.
                DataTable dt = await ZoekFormulierVelden(FormulierNaam, Tabellen.Rows[i]["FormVeldTabel"].ToString());
                // At most the first key row is used, so each table should have exactly one field
                // marked as key.
                DataRow[] row = dt.Select("FormKeyVeld = 1");

                if (dt.Rows.Count == 0)
                {
                    ZendatixMessageBoxNew.Show("In de tabel FormulierVelden moet de tabel " + Tabellen.Rows[i]["FormVeldTabel"] + " nog gedefinieerd worden, waarschuw Zendatix Consultancy", "");
                    return false;
                }

                if (row.Length != 0)
                {
                    Formuliervelden = row[0]["FormVeldTabelVeld"].ToString();

                    string FormVeldFormVeld = row[0]["FormVeldFormVeld"].ToString();
                    pubCurrentControl = null;
                    // A control is first looked for among the form's direct children. If it is not
                    // there, it is looked for through getFromTabControls.
                    if (frm.Controls[FormVeldFormVeld] == null)
                    {
                        pubCurrentControl = getFromTabControls(frm, FormVeldFormVeld);
                    }
                    else
                    {
                        pubCurrentControl = frm.Controls[FormVeldFormVeld];
                    }

                    // Without the key control this table cannot be keyed, so it is skipped and the
                    // other tables are still tried.
                    if (pubCurrentControl == null)
                    {
                        ZendatixMessageBoxNew.Show("Ernstige fout, ga niet door maar waarschuw Zendatix Consultancy\r\n" +
                                             "Geef de volgende informatie door:\r\n" +
                                             "CurrentControl is null, " + FormVeldFormVeld, "");
                        continue;
                    }

                    // FormKeyVeldInt "1" marks a numeric key, taken from the control text with
                    // Convert.ToInt32. Text that is not a number throws out of the method. An
                    // empty control gives 0, which skips the table below unless LaadSleutelveld0
                    // is set.
                    if (SleutelInt == 0 && LaadSleutelveld0 == false)
                    {
                        if (row[0]["FormKeyVeldInt"].ToString() == "1")
                        {
                            if (pubCurrentControl.Text != "")
                            {
                                SleutelInt = Convert.ToInt32(pubCurrentControl.Text);
                            }
                            else SleutelInt = 0;
                        }
                    }
                    // FormKeyVeldInt "0" marks a text key. It is only taken from the control when
                    // the caller passed no text key.
                    if (SleutelString == "" && row[0]["FormKeyVeldInt"].ToString() == "0")
                    {
                        SleutelString = pubCurrentControl.Text;
                    }
                }
                else
                {
                    // A table without a key field is skipped. Only staff get a message.
                    if (Program.ZendatixMedewerker)
                    {
                        ZendatixMessageBoxNew.Show("Geen sleutelveld aangetroffen voor " + Tabellen.Rows[i]["FormVeldTabel"] + " op formulier: " + FormulierNaam, "");
                    }
                    Formuliervelden = "Niks";
                    continue;
                }

                // The key is kept before it is cleared, so the zero-rows branch can tell whether a
                // numeric key was asked for.
                Int32 SleutelIntGeladen = SleutelInt;
                SQLQuery = "niks";
                // A text key wins over a numeric key. With neither and no LaadSleutelveld0, the
                // table is skipped.
                if (SleutelString.Length == 0)
                {
                    if (SleutelInt == 0 && LaadSleutelveld0 == false)
                    {
                        continue;
                    }
                    else
                    {
                        SQLQuery = MaakSQLText(dt, TabelNaam, Formuliervelden, SleutelInt, true);
                        // Clearing the keys after building the query makes each following table
                        // read its own key from its key control again.
                        SleutelInt = 0;
                        LaadSleutelveld0 = false;
                        SleutelString = "";
                    }
                }
                else
                {
                    SQLQuery = MaakSQLText(dt, TabelNaam, Formuliervelden, SleutelString, true);
                    SleutelInt = 0;
                    LaadSleutelveld0 = false;
                    SleutelString = "";
                }
                // The record query always runs against the main connection string.
                DataTable TabelVelden = ZendatixMySql.dtAlgemeen(SQLQuery, Program.ConnectString, "", true);

                if (TabelVelden == null) return false;

                if (TabelVelden.Rows.Count == 0)
                {
                    // When no record exists, only the control of the first field definition is
                    // touched. That is not necessarily the key field.
                    DataRow dr = dt.Rows[0];
                    if (frm.Controls[dr["FormVeldFormVeld"].ToString()] == null)
                    {
                        pubCurrentControl = getFromTabControls(frm, dr["FormVeldFormVeld"].ToString());
                    }
                    else
                    {
                        pubCurrentControl = frm.Controls[dr["FormVeldFormVeld"].ToString()];
                    }

                    if (pubCurrentControl == null)
                    {
                        ZendatixMessageBoxNew.Show("Currentcontrol is null, waarschuw Zendatix Consultancy, RenteNix.Formulieren.LaadStamgegevens", "");
                        continue;
                    }

                    // For a numeric key the control is given a value from the form's Tag. A
                    // string[] Tag gives its first element. Any other Tag goes through ToString().
                    // A null Tag makes the cast give null and the indexer throw, so the catch
                    // stores the control's current text in Tag instead.
                    if (SleutelIntGeladen > 0)
                    {
                        try
                        {
                            string[] Sleutel = (string[])frm.Tag;
                            pubCurrentControl.Text = Sleutel[0];
                        }
                        catch
                        {
                            if (frm.Tag != null)
                            {
                                pubCurrentControl.Text = frm.Tag.ToString();
                                continue;
                            }
                            else frm.Tag = pubCurrentControl.Text;
                        }
                    }
                }

                else
                {
                    // One result row is expected. Every field reads row 0 of the result, and each
                    // branch below ends the field with continue once it has set its value.
                    foreach (DataRow drFormulierVelden in dt.Rows)
                    {
                        string strFormveldFormVeld = drFormulierVelden["FormVeldFormVeld"].ToString();

                        if (frm.Controls[strFormveldFormVeld] == null)
                        {
                            pubCurrentControl = getFromTabControls(frm, strFormveldFormVeld);
                        }
                        else
                        {
                            pubCurrentControl = frm.Controls[strFormveldFormVeld];
                        }

                        if (pubCurrentControl == null)
                        {
                            ZendatixFoutmelding("CurrentControl is null, " + strFormveldFormVeld, "RenteNix.Formulieren.LaadStamgegevens", "Waarschijnlijk een veld niet goed benoemd");
                            continue;
                        }

                        // Fields marked AlleenSave are left untouched on load.
                        if (!System.Convert.ToBoolean(drFormulierVelden["AlleenSave"]))
                        {
                            if (System.Convert.ToBoolean(drFormulierVelden["FormDatumVeld"]))
                            {
                                // Datum
                                String FormTabelVeld = drFormulierVelden["FormVeldTabelVeld"].ToString();
                                String TblVldNaam = drFormulierVelden["FormVeldTabelVeld"].ToString();
                                // MaakSQLText selects date columns through DATE_FORMAT as
                                // day-month-year text. That is why the text is parsed with the
                                // nl-NL culture before it is shown as dd-MM-yyyy.
                                String TabelVldTxt = TabelVelden.Rows[0][TblVldNaam].ToString();
                                try
                                {
                                    // An empty database date leaves the control as it is.
                                    if (TabelVldTxt != "")
                                    {
                                        DateTime FormDatum = Convert.ToDateTime(TabelVldTxt, System.Globalization.CultureInfo.GetCultureInfo("nl-NL"));
                                        pubCurrentControl.Text = FormDatum.ToString("dd-MM-yyyy");
                                    }
                                    continue;
                                }
                                catch (Exception error)
                                {
                                    if (Program.ZendatixMedewerker)
                                    {
                                        ZendatixMessageBoxNew.Show("RenteNix.Formulieren, FormDatumVeld, foutmelding: " + error.Message, "");
                                    }
                                    else
                                    {
                                        ZendatixFoutmelding("Iets met een datumveld in formulier: " + frm.Name + "\r\n" + FormTabelVeld, "RenteNix.Formulieren.LaadStamgegevens", error.Message);
                                    }
                                    continue;
                                }
                            }

                            // Content that is not valid RTF, or a control that is not a
                            // RichTextBox, throws. The catch then puts the raw text into the Text
                            // property instead.
                            if (Convert.ToBoolean(drFormulierVelden["FrmRtb"]))
                            {
                                // Text uit database wordt in Rtb gestopt, geeft error ip .Text
                                String TblVldNaam = drFormulierVelden["FormVeldTabelVeld"].ToString();
                                try
                                {
                                    ((RichTextBox)pubCurrentControl).Rtf = TabelVelden.Rows[0][TblVldNaam].ToString();
                                    continue;
                                }
                                catch (Exception fe)
                                {
                                    String Fout = fe.Message;
                                    pubCurrentControl.Text = TabelVelden.Rows[0][TblVldNaam].ToString();
                                    continue;                      // text was not in RTB format
                                }
                            }

                            // The combo box's data source is read from its own table, named the
                            // same per-client way as the record table.
                            if (Convert.ToBoolean(drFormulierVelden["FrmMcb"]))
                            {
                                String TblNaam = Clienttabel == -1 ? drFormulierVelden["McbSourceTable"].ToString() : TabelPrefix + Clienttabel.ToString().PadLeft(AantalCijfersClientTabel, '0') + drFormulierVelden["McbSourceTable"];
                                String McbMembers = drFormulierVelden["McbMembers"].ToString();
                                try
                                {
                                    // McbMembers is pasted into the select list as it is written,
                                    // so it must be a valid comma-separated column list.
                                    DataTable dtMcbValues = ZendatixMySql.dtAlgemeen("select " + McbMembers + " from " + TblNaam + ";", "", "", true);
                                    MultiColumnComboBox MCB = (MultiColumnComboBox)pubCurrentControl;
                                    MCB.DataSource = dtMcbValues;
                                    // The first listed column becomes the value and the last
                                    // becomes the display text. For "Id,Code,Naam" the value is Id
                                    // and the text is Naam, and all three are shown as columns.
                                    String[] StrMembers = McbMembers.Split(',');
                                    MCB.Columns.Clear();
                                    foreach (String strMember in StrMembers)
                                    {
                                        MCB.Columns.Add(new MultiColumnComboBox.Column(strMember));
                                    }
                                    MCB.ValueMember = StrMembers[0];
                                    MCB.DisplayMember = StrMembers[StrMembers.Length - 1];
                                    MCB.ShowColumns = true; //Defines if the Columns well be visible or not
                                    MCB.ShowColumnHeader = true; //Defines if the ColumnHeader should be visible or not
                                    continue;
                                }
                                catch (Exception err)
                                {
                                    String x = err.Message;
                                    if (Program.ZendatixMedewerker)
                                    {
                                        ZendatixMessageBoxNew.Show("RenteNix.Formulieren, FrmMcb, foutmelding: " + x, "");
                                    }
                                    else
                                    {
                                        ZendatixFoutmelding("Iets met een combobox in formulier: " + frm.Name, "RenteNix.Formulieren.LaadStamgegevens", x);
                                    }
                                    continue;
                                }
                            }

                            // A check box is unchecked for an empty or NULL value. Otherwise
                            // Convert.ToBoolean decides, where a numeric value counts as true when
                            // it is nonzero. This branch has no try, so a value that cannot be
                            // converted throws out of the method.
                            if (Convert.ToBoolean(drFormulierVelden["FormCheckBox"]))
                            {
                                String FormVeldTabelVeld = drFormulierVelden["FormVeldTabelVeld"].ToString();
                                String FormVeldFormVeld = drFormulierVelden["FormVeldFormVeld"].ToString();
                                CheckBox chk = (CheckBox)pubCurrentControl;
                                if (chk == null)
                                {
                                    if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                                    {
                                        ZendatixMessageBoxNew.Show("Checkbox control " + FormVeldFormVeld + " niet gevonden op formulier " + frm.Name + "\r\n" +
                                            " Waarschuw Zendatix Consultancy.", "");
                                    }
                                }
                                else
                                {
                                    if (TabelVelden.Rows[0][FormVeldTabelVeld.Trim()].ToString() == "")
                                    {
                                        chk.Checked = false;
                                    }
                                    else
                                    {
                                        chk.Checked = Convert.ToBoolean(TabelVelden.Rows[0][FormVeldTabelVeld.Trim()]);
                                    }
                                }
                            }
                            else
                            {
                                // A metadata table without the FrmEncrypted column is read as not
                                // encrypted. Staff are told about it once per session through the
                                // shared MessageEncrypted flag.
                                Boolean Codeer = false;
                                try
                                {
                                    Codeer = Convert.ToBoolean(drFormulierVelden["FrmEncrypted"]);
                                }
                                catch
                                {
                                    if (Program.ZendatixMedewerker && MessageEncrypted == false)
                                    {
                                        ZendatixMessageBoxNew.Show("Voeg het veld FrmEncrypted nog toe aan AAAccFormulierVelden", "");
                                        MessageEncrypted = true;
                                    }
                                }
                                try
                                {
                                    // The column name is trimmed before the lookup. Any exception
                                    // here, from a missing column or a failed decryption, leaves
                                    // the control unchanged and is shown to staff only.
                                    String strValueToSet = TabelVelden.Rows[0][drFormulierVelden["FormVeldTabelVeld"].ToString().Trim()].ToString();
                                    if (Codeer)
                                    {
                                        pubCurrentControl.Text = Encryptie.Decrypt(strValueToSet, true);
                                        continue;
                                    }
                                    else
                                    {
                                        pubCurrentControl.Text = strValueToSet;
                                    }
                                }
                                catch (Exception error)
                                {
                                    if (Program.ZendatixMedewerker)
                                    {
                                        ZendatixMessageBoxNew.Show(error.Message, "");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached after all tables, even when some were skipped.
            return true;
        }

        /// <summary>
        /// Works like LaadStamgegevens, with some differences. The table list is read fresh from
        /// the database each time. A separate connection string can be given for the record and
        /// combo queries. When the record query finds nothing on that connection, it is retried on
        /// the main one. This method has no LaadSleutelveld0, so key 0 always skips a table.
        /// </summary>
        public static async Task<Boolean> LaadStamgegevensAsync(Form frm, Int32 SleutelInt, String SleutelString = "", Int32 Clienttabel = -1, String TabelPrefix = "", Int32 AantalCijfersClientTabel = -1, String ConnectString = "", String FormulierNaam = "", String ConnectStringFormulierVelden = "", String TabelPrefixFormulierVelden = "", String TabelNaamAanlevering = "")
        {
            // The key as passed in, kept as text. The keys are cleared per table, so this copy is
            // what the zero-rows branch can still show.
            String WaardeSleutelVeld;

            if (TabelNaamAanlevering != "")
            {
                if (Program.ZendatixMedewerker) ZendatixMessageBoxNew.Show("Onderzoek wat de parameter TabelNaamAanlevering inhoudt", "");
            }

            if (SleutelString == "")
            {
                WaardeSleutelVeld = SleutelInt.ToString();
            }
            else
            {
                WaardeSleutelVeld = SleutelString;
            }

            // Clienttabel -2 means the current branch number from Program.Vestiging. -1 still
            // means no per-client table name.
            if (Clienttabel == -2) Clienttabel = Program.Vestiging;

            if (TabelPrefix == "") TabelPrefix = Program.ApplicatiePrefix;
            if (AantalCijfersClientTabel == -1) AantalCijfersClientTabel = Program.AantalCijfersClientTabel;
            if (ConnectString == "") ConnectString = Program.ConnectString;
            if (FormulierNaam == "") FormulierNaam = frm.Name;
            if (ConnectStringFormulierVelden == "") ConnectStringFormulierVelden = Program.ConnectString;
            if (TabelPrefixFormulierVelden == "") TabelPrefixFormulierVelden = Program.ApplicatiePrefix;
            // A connection string without "server" is replaced by the main one only for staff. For
            // other users it is used as it is.
            if (ConnectString.IndexOf("server") == -1 && Program.ZendatixMedewerker)
            {
                ZendatixMessageBoxNew.Show("Geen geldige connectstring", "");
                ConnectString = Program.ConnectString;
            }

            String SQLQuery = "select distinct FormVeldTabel from " + TabelPrefixFormulierVelden + "ccFormulierVelden" + " where FormVeldFormulier = '" + FormulierNaam + "';";
            // The form name goes into the SQL text as it is, so a quote in it breaks the query.
            DataTable Tabellen = await ZendatixMySql.dtAlgemeenAsync("select distinct FormVeldTabel from " + TabelPrefixFormulierVelden + "ccFormulierVelden" + " where FormVeldFormulier = '" + FormulierNaam + "';", ConnectStringFormulierVelden, "Terug", false);
            String TabelNaam;
            // When TabelNaamAanlevering is set, a result with no rows throws at Rows[0].
            if (TabelNaamAanlevering != "")
            {
                Tabellen.Rows[0]["FormVeldTabel"] = TabelNaamAanlevering;
                for (Int32 i = Tabellen.Rows.Count; i > 1; i--)
                {
                    Tabellen.Rows.Remove(Tabellen.Rows[i - 1]);
                }
            }
            if (Tabellen.Rows.Count == 0 && Program.ZendatixMedewerker) ZendatixMessageBoxNew.Show("Geen tabellen voor " + FormulierNaam, "");


            String Formuliervelden;
            for (Int32 i = 0; i < Tabellen.Rows.Count; i++)
            {
                if (Clienttabel == -1)
                {
                    TabelNaam = Tabellen.Rows[i]["FormVeldTabel"].ToString();
                }
                else
                {
                    TabelNaam = TabelPrefix + Clienttabel.ToString().PadLeft(AantalCijfersClientTabel, '0') + Tabellen.Rows[i]["FormVeldTabel"];
                }
                // As in LaadStamgegevens, the field definitions are looked up by the stored table
                // name.
                DataTable dt = await ZoekFormulierVelden(FormulierNaam, Tabellen.Rows[i]["FormVeldTabel"].ToString());
                DataRow[] row = dt.Select("FormKeyVeld = 1");

                if (dt.Rows.Count == 0)
                {
                    ZendatixMessageBoxNew.Show("In de tabel FormulierVelden moet de tabel " + Tabellen.Rows[i]["FormVeldTabel"] + " nog gedefinieerd worden, waarschuw Zendatix Consultancy", "");
                    return false;
                }

                if (row.Length != 0)
                {
                    Formuliervelden = row[0]["FormVeldTabelVeld"].ToString();

                    String FormVeldFormVeld = row[0]["FormVeldFormVeld"].ToString();
                    pubCurrentControl = null;
                    if (frm.Controls[FormVeldFormVeld] == null)
                    {
                        pubCurrentControl = getFromTabControls(frm, FormVeldFormVeld);
                    }
                    else
                    {
                        pubCurrentControl = frm.Controls[FormVeldFormVeld];
                    }

                    // A missing key control is reported to staff only. The table is then skipped
                    // for everyone.
                    if (pubCurrentControl == null && Program.ZendatixMedewerker)
                    {
                        ZendatixMessageBoxNew.Show("Zendatix mededeling:\r\n\r\n" +
                                             "CurrentControl is null, " + FormVeldFormVeld, "");
                    }
                    if (pubCurrentControl == null) continue;

                    // The control's key is only read when the caller passed neither key. A
                    // non-numeric text in a numeric key control throws from Convert.ToInt32.
                    if (SleutelInt == 0 && SleutelString == "")
                    {
                        if (row[0]["FormKeyVeldInt"].ToString() == "1")
                        {
                            if (pubCurrentControl.Text != "")
                            {
                                SleutelInt = Convert.ToInt32(pubCurrentControl.Text);
                            }
                            else SleutelInt = 0;
                        }
                    }
                    if (SleutelString == "" && row[0]["FormKeyVeldInt"].ToString() == "0")
                    {
                        SleutelString = pubCurrentControl.Text;
                    }
                }
                else
                {
                    // Over te slaan omdat sleutelveld niet in formulier benoemd wordt
                    String[,] strOverSlaan = new String[,] { { "ReceptStandaard", "FrmBSPatientReceptMaint2015Detail" } };
                    // The table/form pairs in strOverSlaan only suppress the missing-key message.
                    // The table is still skipped.
                    if (Program.ZendatixMedewerker)
                    {
                        Boolean Overgeslagen = false;
                        for (Int32 x = 0; x <= strOverSlaan.GetUpperBound(0); x++)
                        {
                            if (strOverSlaan[x, 0].ToString() == Tabellen.Rows[i]["FormVeldTabel"].ToString() && strOverSlaan[x, 1].ToString() == FormulierNaam)
                            {
                                Overgeslagen = true;
                                break;
                            }
                        }
                        if (!Overgeslagen)
                        {
                            ZendatixMessageBoxNew.Show("Geen sleutelveld aangetroffen voor " + Tabellen.Rows[i]["FormVeldTabel"] + " op formulier: " + FormulierNaam, "");
                        }
                    }
                    Formuliervelden = "Niks";
                    continue;
                }

                String SQLStr = "niks";
                if (SleutelString.Length == 0)
                {
                    // Without a text key and with a numeric key of 0, the table gets no query.
                    if (SleutelInt == 0)
                    {
                        continue;
                    }
                    else
                    {
                        // After use the keys are cleared, so later tables take their keys from
                        // their own key controls.
                        SQLStr = MaakSQLText(dt, TabelNaam, Formuliervelden, SleutelInt, true);
                        SleutelInt = 0;
                        SleutelString = "";
                    }
                }
                else
                {
                    SQLStr = MaakSQLText(dt, TabelNaam, Formuliervelden, SleutelString, true);
                    SleutelInt = 0;
                    SleutelString = "";
                }
                DataTable TabelVelden = ZendatixMySql.dtAlgemeen(SQLStr, ConnectString, "", true);
                if (TabelVelden == null) return false;

                // An empty result on a non-default connection is asked again on the main
                // connection. The notice about replication delay is shown once per session through
                // the shared ReplicatieMededeling flag.
                if (TabelVelden.Rows.Count == 0 && ConnectString != Program.ConnectString)
                {
                    TabelVelden = ZendatixMySql.dtAlgemeen(SQLStr, Program.ConnectString, "", true);
                    if (TabelVelden != null && TabelVelden.Rows.Count > 0 && ReplicatieMededeling == false)
                    {
                        ZendatixMessageBoxNew.Show("In verband met vertraging in de replicatie zijn gegevens van de algemene server afgehaald", "");
                        ReplicatieMededeling = true;
                    }
                }

                // The retry can return null, so the check is repeated.
                if (TabelVelden == null) return false;

                // With no record, only the control of the first field definition is filled. The
                // form's Tag must be set for that to happen.
                if (TabelVelden.Rows.Count == 0)
                {
                    DataRow dr = dt.Rows[0];
                    if (frm.Controls[dr["FormVeldFormVeld"].ToString()] == null)
                    {
                        pubCurrentControl = getFromTabControls(frm, dr["FormVeldFormVeld"].ToString());
                    }
                    else
                    {
                        pubCurrentControl = frm.Controls[dr["FormVeldFormVeld"].ToString()];
                    }

                    if (pubCurrentControl == null)
                    {
                        ZendatixMessageBoxNew.Show("Currentcontrol is null, waarschuw Zendatix Consultancy, RenteNix.Formulieren.LaadStamgegevens", "");
                        continue;
                    }
                    if (frm.Tag != null)
                    {
                        try
                        {
                            // A string[] Tag gives its first element and writes a log message
                            // marking this as old code. Any exception here, from a non-array Tag
                            // or from the logging, makes the catch show the key that was passed
                            // in.
                            string[] Sleutel = (string[])frm.Tag;
                            pubCurrentControl.Text = Sleutel[0];
                            await ZendatixFoutmeldingAsync("Verouderde code bij nieuwe waarde", "RenteNix.Formulieren.LaadStamgegevensAsync",
                                "Nieuwe waarde aan formulier gegeven via een TagArray");
                        }
                        catch
                        {
                            pubCurrentControl.Text = WaardeSleutelVeld;
                        }
                    }
                }

                else
                {
                    // Each field reads row 0 of the result and ends with continue once its value
                    // is set.
                    foreach (DataRow drFormulierVelden in dt.Rows)
                    {
                        String strFormveldFormVeld = drFormulierVelden["FormVeldFormVeld"].ToString();

                        if (frm.Controls[strFormveldFormVeld] == null)
                        {
                            pubCurrentControl = getFromTabControls(frm, strFormveldFormVeld);
                        }
                        else
                        {
                            pubCurrentControl = frm.Controls[strFormveldFormVeld];
                        }

                        if (pubCurrentControl == null)
                        {
                            ZendatixMessageBoxNew.Show("Ernstige fout, ga niet door maar waarschuw Zendatix Consultancy\r\n" +
                                                 "Geef de volgende informatie door:\r\n" +
                                                 "CurrentControl = null, Formulier:" + FormulierNaam + " Formulierveld: " + strFormveldFormVeld, "");
                            continue;
                        }

                        if (!System.Convert.ToBoolean(drFormulierVelden["AlleenSave"]))
                        {
                            // Unlike the other method, a bad date is reported to staff only and is
                            // not logged for other users.
                            if (System.Convert.ToBoolean(drFormulierVelden["FormDatumVeld"]))
                            {
                                // Datum
                                string FormTabelVeld = drFormulierVelden["FormVeldTabelVeld"].ToString();
                                string TabelVldTxt = TabelVelden.Rows[0][FormTabelVeld].ToString();
                                try
                                {
                                    if (TabelVldTxt != "")
                                    {
                                        DateTime FormDatum = Convert.ToDateTime(TabelVelden.Rows[0][drFormulierVelden["FormVeldTabelVeld"].ToString()], CultureInfo.GetCultureInfo("nl-NL"));
                                        // ToShortDateString follows the current culture, so the
                                        // shown format can differ from the fixed dd-MM-yyyy of
                                        // LaadStamgegevens.
                                        pubCurrentControl.Text = FormDatum.ToShortDateString();
                                    }
                                    continue;
                                }
                                catch (Exception error)
                                {
                                    if (Program.ZendatixMedewerker)
                                    {
                                        ZendatixMessageBoxNew.Show("RenteNix.Formulieren, FormDatumVeld, foutmelding: " + error.Message, "");
                                    }
                                    continue;
                                }
                            }

                            // Text that is not valid RTF, or a control that is not a RichTextBox,
                            // falls back to plain text.
                            if (Convert.ToBoolean(drFormulierVelden["FrmRtb"]))
                            {
                                // Text uit database wordt in Rtb gestopt, geeft error ip .Text
                                string FormVeldTabelVeld = drFormulierVelden["FormVeldTabelVeld"].ToString();
                                try
                                {
                                    ((RichTextBox)pubCurrentControl).Rtf = TabelVelden.Rows[0][FormVeldTabelVeld].ToString();
                                    continue;
                                }
                                catch (Exception error)
                                {
                                    string se = error.Message;
                                    pubCurrentControl.Text = TabelVelden.Rows[0][FormVeldTabelVeld].ToString();
                                    continue;                      // text was not in RTB format
                                }
                            }

                            // The combo list is read from the same connection as the record. The
                            // first member becomes the value and the last becomes the display
                            // text.
                            if (Convert.ToBoolean(drFormulierVelden["FrmMcb"]))
                            {
                                string TblNaam = Clienttabel == -1 ? drFormulierVelden["McbSourceTable"].ToString() : TabelPrefix + Clienttabel.ToString().PadLeft(AantalCijfersClientTabel, '0') + drFormulierVelden["McbSourceTable"];
                                string McbMembers = drFormulierVelden["McbMembers"].ToString();
                                try
                                {
                                    DataTable dtMcbValues = await ZendatixMySql.dtAlgemeenAsync("select " + McbMembers + " from " + TblNaam + ";", ConnectString, "Terug", false);
                                    MultiColumnComboBox MCB = (MultiColumnComboBox)pubCurrentControl;
                                    MCB.DataSource = dtMcbValues;
                                    string[] StrMembers = McbMembers.Split(',');
                                    MCB.Columns.Clear();
                                    foreach (string strMember in StrMembers)
                                    {
                                        MCB.Columns.Add(new MultiColumnComboBox.Column(strMember));
                                    }
                                    MCB.ValueMember = StrMembers[0];
                                    MCB.DisplayMember = StrMembers[StrMembers.Length - 1];
                                    MCB.ShowColumns = true; //Defines if the Columns well be visible or not
                                    MCB.ShowColumnHeader = true; //Defines if the ColumnHeader should be visible or not
                                    continue;
                                }
                                catch (Exception error)
                                {
                                    string se = error.Message;
                                    if (Program.ZendatixMedewerker)
                                    {
                                        ZendatixMessageBoxNew.Show("RenteNix.Formulieren, FrmMcb, foutmelding: " + se, "");
                                    }
                                    else
                                    {
                                        ZendatixFoutmelding("Iets met een combobox in formulier: " + frm.Name, "RenteNix.Formulieren.LaadStamgegevensAsync", se);
                                    }
                                    continue;
                                }
                            }

                            // Empty or NULL unchecks the box. Other values go through
                            // Convert.ToBoolean without a try, so a failure throws out of the
                            // method.
                            if (Convert.ToBoolean(drFormulierVelden["FormCheckBox"]))
                            {
                                string FormVeldTabelVeld = drFormulierVelden["FormVeldTabelVeld"].ToString();
                                string FormVeldFormVeld = drFormulierVelden["FormVeldFormVeld"].ToString();
                                CheckBox chk = (CheckBox)pubCurrentControl;
                                if (chk == null)
                                {
                                    if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                                    {
                                        ZendatixMessageBoxNew.Show("Checkbox control " + FormVeldFormVeld + " niet gevonden op formulier " + frm.Name + "\r\n" +
                                            " Waarschuw Zendatix Consultancy.", "");
                                    }
                                }
                                else
                                {
                                    if (TabelVelden.Rows[0][FormVeldTabelVeld.Trim()].ToString() == "")
                                    {
                                        chk.Checked = false;
                                    }
                                    else
                                    {
                                        chk.Checked = Convert.ToBoolean(TabelVelden.Rows[0][FormVeldTabelVeld.Trim()]);
                                    }
                                }
                            }
                            else
                            {
                                // A missing FrmEncrypted column counts as not encrypted. The staff
                                // notice about it appears once per session.
                                Boolean Codeer = false;
                                try
                                {
                                    Codeer = Convert.ToBoolean(drFormulierVelden["FrmEncrypted"]);
                                }
                                catch
                                {
                                    if (Program.ZendatixMedewerker && MessageEncrypted == false)
                                    {
                                        ZendatixMessageBoxNew.Show("Voeg het veld FrmEncrypted nog toe aan AAAccFormulierVelden", "");
                                        MessageEncrypted = true;
                                    }
                                }
                                try
                                {
                                    // A value that cannot be read or decrypted leaves the control
                                    // unchanged. Only staff see the error.
                                    String strValueToSet = TabelVelden.Rows[0][drFormulierVelden["FormVeldTabelVeld"].ToString().Trim()].ToString();
                                    if (Codeer)
                                    {
                                        pubCurrentControl.Text = Encryptie.Decrypt(strValueToSet, true);
                                        continue;
                                    }
                                    else
                                    {
                                        pubCurrentControl.Text = strValueToSet;
                                    }
                                }
                                catch (Exception error)
                                {
                                    if (Program.ZendatixMedewerker)
                                    {
                                        ZendatixMessageBoxNew.Show(error.Message, "");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached after all tables, also when some of them were skipped.
            return true;
        }

        /// <summary>
        /// Returns one INSERT statement per row whose key lies between PrimaryKeyVan and
        /// PrimaryKeyTot, both included. It returns an empty string when the query returns null or
        /// no rows.
        /// </summary>
        public static String GenerateInsertString(string Server, string User, string Password, string Database, string Tabel,
         String PrimaryKeyNaam, String PrimaryKeyVan, String PrimaryKeyTot)
        {
            // The connection string is built from the parts as given, with utf8 as the character
            // set.
            string ConnectingString = "server=" + Server + ";uid=" + User + ";pwd=" + Password + ";database=" + Database + ";CharSet=utf8";
            // The bounds are pasted in without quotes, so they must be valid SQL literals, such as
            // numbers.
            DataTable dt = ZendatixMySql.dtAlgemeen("Select * from " + Tabel + " where " + PrimaryKeyNaam + " >= " + PrimaryKeyVan +
                    " and " + PrimaryKeyNaam + " <= " + PrimaryKeyTot + ";", ConnectingString, "", true);

            if (dt == null) return "";
            if (dt.Rows.Count == 0) return "";
            // The column list is built once and repeated before every row. Table T with columns Id
            // and Naam gives "INSERT into T(Id, Naam) values (".
            String InsertText = "INSERT into " + Tabel + "(";
            bool VoorSte = true;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (VoorSte == false)
                {
                    InsertText = InsertText + ", ";
                }
                else
                {
                    VoorSte = false;
                }
                InsertText = InsertText + dt.Columns[i].ColumnName;
            }
            InsertText = InsertText + ") values (";
            VoorSte = true;
            String SQLString = "";

            for (int j = 0; j < dt.Rows.Count; j++)
            {
                SQLString = SQLString + InsertText;
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (i > 0)
                    {
                        SQLString = SQLString + ", ";
                    }
                    // The value format is chosen by the column's .NET type name.
                    String soort = dt.Columns[i].DataType.ToString();
                    if (soort == "System.String")
                    {
                        // DBNull.ToString() is empty, so NULL strings and empty strings both
                        // become NULL. Other strings are quoted after EscapeQuotes.
                        if (dt.Rows[j][i].ToString() == "")
                        {
                            SQLString = SQLString + "NULL";
                        }
                        else
                        {
                            SQLString = SQLString + '\'' + EscapeQuotes(dt.Rows[j][i].ToString()) + "'";
                        }
                    }
                    else if (soort == "System.DateTime")
                    {
                        if (dt.Rows[j][i].ToString() == "")
                        {
                            SQLString = SQLString + "NULL";
                        }
                        else
                        {
                            // Dates are written through MaakMySqlDatum, and NULL dates become
                            // NULL.
                            SQLString = SQLString + ZendatixMySql.MaakMySqlDatum(Convert.ToDateTime(dt.Rows[j][i]));
                        }
                    }
                    else if (soort == "System.Int32" || soort == "System.SByte" || soort == "System.Int16")
                    {
                        // Small integer types are written quoted, so 3 becomes '3'.
                        SQLString = SQLString + (dt.Rows[j][i] == DBNull.Value ? "NULL" : "'" + dt.Rows[j][i].ToString() + "'");
                    }
                    else
                    {
                        // Other types use the invariant culture, so the decimal 12.5 is written as
                        // 12.5 and not in the nl-NL form 12,5.
                        SQLString = SQLString + (dt.Rows[j][i] == DBNull.Value ? "NULL" : Convert.ToString(dt.Rows[j][i], CultureInfo.InvariantCulture));
                    }
                }
                // Each statement ends with ");" and a line break. The row (3, "abc") gives "INSERT
                // into T(Id, Naam) values ('3', 'abc');".
                SQLString = SQLString + ");\r\n";
            }
            return SQLString;
        }
        /// <summary>
        /// Builds the SELECT that loads one record. The column list comes from the field
        /// definitions, and the filter is on SleutelVeld with a text value. With exact the value
        /// must match. Without it, the value is matched anywhere in the column with LIKE.
        /// </summary>
        public static String MaakSQLText(DataTable FormulierVelden, String TabelNaam, String SleutelVeld, String SleutelWaarde, Boolean exact)
        {
            String SQLString = "Select ";
            for (Int32 i = 0; i < FormulierVelden.Rows.Count; i++)
            {
                // Date columns come back through DATE_FORMAT as day-month-year text under their
                // own column name, which is the form the loaders parse with nl-NL.
                if (Convert.ToBoolean(FormulierVelden.Rows[i]["FormDatumVeld"]))
                {
                    SQLString = SQLString + " DATE_FORMAT(" + FormulierVelden.Rows[i]["FormVeldTabelVeld"] + ",'%d-%m-%Y') as " + FormulierVelden.Rows[i]["FormVeldTabelVeld"] + ",";
                }
                else
                {
                    SQLString = SQLString + FormulierVelden.Rows[i]["FormVeldTabelVeld"] + ",";
                }
            }
            // TrimEnd removes the trailing comma of the column list. The three opening parentheses
            // are closed by ")" here and by "))" at the end.
            if (exact)
            {
                SQLString = SQLString.TrimEnd(',') + " from " + TabelNaam + " where((( " + TabelNaam + "." + SleutelVeld + ") = ";
            }
            else
            {
                SQLString = SQLString.TrimEnd(',') + " from " + TabelNaam + " where((( " + TabelNaam + "." + SleutelVeld + ") like '%";
            }
            // For an exact match on a key column whose name contains "datum" in any case, the
            // value is tried as an nl-NL date after trimming spaces and single quotes. A valid
            // date is written through MaakMySqlDatum, and anything else is quoted as text.
            if (SleutelVeld.ToLower().IndexOf("datum") > -1 && exact)
            {
                DateTime SleutelDatum;
                if (DateTime.TryParse(SleutelWaarde.Trim().Trim('\''), CultureInfo.GetCultureInfo("nl-NL"), DateTimeStyles.None, out SleutelDatum))
                {
                    SQLString = SQLString + ZendatixMySql.MaakMySqlDatum(SleutelDatum) + "));";
                }
                else
                {
                    SQLString = SQLString + "'" + EscapeQuotes(SleutelWaarde) + "'));";
                }
            }
            else if (exact)
            {
                SQLString = SQLString + "'" + EscapeQuotes(SleutelWaarde) + "'));";
            }
            else
            {
                // The LIKE form puts the escaped value between % signs: "ab" gives like '%ab%'.
                SQLString = SQLString + EscapeQuotes(SleutelWaarde) + "%'));";
            }
            return SQLString;
        }
        /// <summary>
        /// The numeric-key variant ignores Exact and always compares with =.
        /// </summary>
        public static String MaakSQLText(DataTable FormulierVelden, String TabelNaam, String SleutelVeld, Int32 SleutelWaarde, Boolean Exact)
        {
            String SQLString = "Select ";
            for (Int32 i = 0; i < FormulierVelden.Rows.Count; i++)
            {
                if (Convert.ToBoolean(FormulierVelden.Rows[i]["FormDatumVeld"]))
                {
                    SQLString = SQLString + " DATE_FORMAT(" + FormulierVelden.Rows[i]["FormVeldTabelVeld"] + ",'%d-%m-%Y') as " + FormulierVelden.Rows[i]["FormVeldTabelVeld"] + ",";
                }
                else
                {
                    SQLString = SQLString + FormulierVelden.Rows[i]["FormVeldTabelVeld"] + ",";
                }
            }
            // The number is added without quotes. Fields Id and Geboortedatum on table T with key
            // Id = 5 give "Select Id, DATE_FORMAT(Geboortedatum,'%d-%m-%Y') as Geboortedatum from
            // T where((( T.Id) = 5));".
            SQLString = SQLString.TrimEnd(',') + " from " + TabelNaam + " where((( " + TabelNaam + "." + SleutelVeld + ") = ";
            SQLString = SQLString + SleutelWaarde + "));";
            return SQLString;
        }
    }
}

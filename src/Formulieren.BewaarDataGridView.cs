 /*
  * Saves form data and grid data to MySQL tables. SaveStamgegevensNieuw and SaveStamgegevensOud
  * read the form-field rules from ZoekFormulierVelden and group them per table, with an optional
  * client-number prefix. For each table they count the rows that have the key value shown on the
  * form, then build an INSERT or an UPDATE as SQL text from the control contents.
  * BewaarDataGridView and BewaarDataGridViewAsync look up each requested column's type with
  * DESCRIBE, turn every non-deleted DataTable row into an array of strings, and hand it with its
  * key to BewaarGegevens or BewaarGegevensAsync. BewaarDataGridViewAsync2018 writes all grid rows
  * in one INSERT ... ON DUPLICATE KEY UPDATE.
  */
 using System; 
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using System.Threading.Tasks;
using RestSharp;

using MySqlConnector;
using ToolTip = System.Windows.Forms.ToolTip;

namespace RenteNix
{                                      
    public partial class Formulieren
    {

        //deze functie slaat de gegevens van 1 invulformulier op aan de hand van de velden in de tabel ccFormulierVelden
        public static async Task<bool> SaveStamgegevensNieuw(Form frm, int Clienttabel, string Formulier, string ClientTabelPrefix, int AantalCijfersClientTabel, string Connectstring)
        {
            // With an empty table name this returns the field rules of every table on the form.
            // Here only its FormVeldTabel column matters, because it is used to list the tables.
            DataTable FormVeldenDistinctTabellen = await Formulieren.ZoekFormulierVelden(Formulier, "");
            // Gives one row per distinct FormVeldTabel value, so each table gets one count query
            // and one INSERT or UPDATE, however many fields it has.
            DataTable TabellenAanTeMaken = MaakTabellen.SelectDistinct("Tabellen", FormVeldenDistinctTabellen, "FormVeldTabel");


            //neem de velden van de opgegeven tabel+formulier
            foreach (DataRow rFormDistinctTabel in TabellenAanTeMaken.Rows)
            {
                string TabelNaam;
                // A negative Clienttabel uses the bare table name. Otherwise the name is prefix,
                // zero-padded client number, table name: prefix "P", Clienttabel 7 and 3 digits
                // give "P007" followed by the table name.
                if(Clienttabel < 0)
                {
                    TabelNaam = rFormDistinctTabel["FormVeldTabel"].ToString();
                }
                else
                {
                    TabelNaam = ClientTabelPrefix + Clienttabel.ToString().PadLeft(AantalCijfersClientTabel, '0') + rFormDistinctTabel["FormVeldTabel"].ToString();
                }

                // The variable is reused and from here on holds only the rules of this one table.
                // A null result ends the whole save with false, and tables written in earlier
                // passes stay written.
                FormVeldenDistinctTabellen = await Formulieren.ZoekFormulierVelden(Formulier, rFormDistinctTabel["FormVeldTabel"].ToString());
                if (FormVeldenDistinctTabellen == null) { return false; }

                // Only the first rule with FormKeyVeld = 1 acts as the key. Without one, the save
                // stops with a message before any SQL is run for this table.
                DataRow[] rSleutelveld = FormVeldenDistinctTabellen.Select("FormKeyVeld = 1");
                string sSQl = "niks";
                // Two comma lists built in step: column names and SQL literal values in the same
                // order. Only the INSERT branch uses them.
                string sFormVelden = "", sTabelVelden = "";
                if(rSleutelveld.Length == 0)
                {
                    ZendatixMessageBoxNew.Show("Geen sleutelveld gedefinieerd in " + ClientTabelPrefix + "ccFormulierVelden, save action niet uitgevoerd vanaf " + Formulier + ".  \r\n Waarschuw Zendatix Consultancy.", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "","n/a");
                    return false;
                }               

                //Bouw een tabel op met de veldnamen en de waardes uit het formulier
                DataTable dtValuePair = new DataTable();
                // dtValuePair holds, per field, the column name, the value for the UPDATE and a
                // date flag. The UPDATE branch needs the flag because it writes dates unquoted and
                // other values quoted.
                DataColumn dataColumn = new DataColumn("Velden", typeof(System.String));
                DataColumn dataColumn2 = new DataColumn("Waardes", typeof(System.String));
                DataColumn dataColumn3 = new DataColumn("Datum", typeof(System.Boolean));

                // Add Column objects to the table.
                dtValuePair.Columns.Add(dataColumn);
                dtValuePair.Columns.Add(dataColumn2);
                dtValuePair.Columns.Add(dataColumn3);


                foreach (DataRow rFormVeldTabel in FormVeldenDistinctTabellen.Rows)
                {
                    
                    //eerst wordt hier een tabeel opgebouwd met velden uit het formulier die moeten worden opgeslagen en het aantal registers ( aantal bekende sleutelvelden voor welk moet worden opgeslagen)
                    //HierNa wordt gekeken of de te bewaren register al aanwezig is en wordt er of een nieuwe register geplaatst of de te bewaren register(s worden geupdate)

                    DataRow NewRow = dtValuePair.NewRow();
                    NewRow["Velden"] = rFormVeldTabel["FormVeldTabelVeld"];
                    NewRow["Datum"] = false;

                    // The column name is appended before its value is known. The checkbox branch
                    // removes it again when the control is missing, so the two lists keep the same
                    // length.
                    sFormVelden += " " + rFormVeldTabel["FormVeldTabelVeld"].ToString() + ",";
                    // A field counts as a date when the lowercased control name contains "datum"
                    // after its first character, or when FormDatumVeld is 1. "txtDatumVan" matches
                    // by name, while "datumVan" (IndexOf 0) matches only through the flag.
                    if (rFormVeldTabel["FormVeldFormVeld"].ToString().ToLower().IndexOf("datum") > 0 || rFormVeldTabel["FormDatumVeld"].ToString() == "1")
                    {

                        // frm.Controls[name] searches only the form's own child controls, so a
                        // date control here must sit directly on the form.
                        if (frm.Controls[rFormVeldTabel["FormVeldFormVeld"].ToString()].Text != "")
                        {
                            // The INSERT list gets MaakMySqlDatum of the raw text. dtValuePair
                            // gets it from the text after Convert.ToDateTime, which parses with
                            // the current culture.
                            sTabelVelden += " " + MaakMySqlDatum(null, frm.Controls[rFormVeldTabel["FormVeldFormVeld"].ToString()].Text, true) + ",";
                            NewRow["waardes"] = MaakMySqlDatum(Convert.ToDateTime(frm.Controls[rFormVeldTabel["FormVeldFormVeld"].ToString()].Text), "", true);
                            NewRow["Datum"] = true;
                        }
                        else   // positie null toevoegen aan veld
                        {
                            // An empty date goes into the INSERT as SQL Null. dtValuePair gets
                            // null with Datum true, so an UPDATE writes "= null" for it.
                            sTabelVelden += " Null,";
                            NewRow["waardes"] = null;
                            NewRow["Datum"] = true;
                        }

                    }
                    else if (rFormVeldTabel["FrmRtb"].ToString() == "1")
                    {
                        // For a rich text field the Rtf markup is stored, not the plain text. The
                        // cast requires the control to be a RichTextBox.
                        string sRTBNaam = rFormVeldTabel["FormVeldFormVeld"].ToString();
                        if (frm.Controls[sRTBNaam].Text == "")
                        {
                            // An empty rich text box is inserted as an empty quoted string, not as
                            // Null.
                            sTabelVelden += "\"\",";
                            NewRow["waardes"] = null;
                        }
                        else
                        {
                            sTabelVelden += " \"" + MySqlHelper.EscapeString(((RichTextBox)frm.Controls[sRTBNaam]).Rtf) + "\",";
                            NewRow["waardes"] = ((RichTextBox)frm.Controls[sRTBNaam]).Rtf;
                        }
                    }
                    else if (rFormVeldTabel["FormDouble"].ToString() == "1")
                    {
                        string sDoubleTekst = frm.Controls[rFormVeldTabel["FormVeldFormVeld"].ToString()].Text;
                        // The text is parsed in the current culture and written in the invariant
                        // culture, so SQL always gets a dot: "1,5" under a comma culture becomes
                        // 1.5. An empty box gives 0, and the INSERT literal is unquoted.
                        string sDoubleWaarde = sDoubleTekst == "" ? "0" : Convert.ToDouble(sDoubleTekst).ToString(System.Globalization.CultureInfo.InvariantCulture);
                        sTabelVelden += sDoubleWaarde + ",  ";
                        NewRow["waardes"] = sDoubleWaarde;
                    }
                    else if (rFormVeldTabel["FormCheckBox"].ToString() == "1")
                    {
                        string sFormCheckBox = rFormVeldTabel["FormVeldFormVeld"].ToString();
                        CheckBox ch = null;
                        // The checkbox is searched three levels deep: children of the form, their
                        // children, and one level below that. This finds a checkbox on a tab page
                        // inside a tab control.
                        for (int i = 0; i < frm.Controls.Count; i++)
                        {
                            Control cntrl = frm.Controls[i];
                            if (frm.Controls[i].Name == sFormCheckBox)
                            {
                                // The cast throws when a control with that name is not a CheckBox.
                                ch = (CheckBox)frm.Controls[i];
                                break;
                            }

                            for (int j = 0; j < cntrl.Controls.Count; j++)
                            {
                                Control control = cntrl.Controls[j];

                                if (control.Name == sFormCheckBox)
                                {
                                    ch = (CheckBox)control;
                                    break;
                                }

                                for (int k = 0; k < control.Controls.Count; k++)
                                {
                                    if (control.Controls[k].Name == sFormCheckBox)
                                    {
                                        ch = (CheckBox)control.Controls[k];
                                        break;
                                    }

                                }
                                // Each break leaves only its own loop, so these checks carry a
                                // found checkbox out through the outer loops.
                                if (ch != null) { break; }
                            }
                            if (ch != null) { break; }
                        }
                        // When no checkbox is found the field is skipped entirely. It stays out of
                        // the INSERT and, because of the continue, is never added to dtValuePair.
                        if (ch == null)
                        {
                            string sx = "deze string dient ervoor erop te wijzen dat een checkbox nog niet aanwezig is op het formulier";
                            // The message appears only on one named machine; elsewhere the field
                            // is skipped without notice.
                            if (Environment.MachineName == "SAMSUNGNETBOOK")
                            {
                                ZendatixMessageBoxNew.Show(sx, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "","n/a");
                            }
                            // LastIndexOf finds the entry appended just above, and Remove with one
                            // argument cuts from there to the end. Because that entry was the last
                            // one added, exactly it goes.
                            sFormVelden = sFormVelden.Remove(sFormVelden.LastIndexOf(" " + rFormVeldTabel["FormVeldTabelVeld"].ToString() + ","));
                            continue;
                        }
                        else
                        {
                            if (ch.Checked == true)
                            {
                                // A checkbox goes into the INSERT as unquoted 1 or 0. dtValuePair
                                // keeps "1" or "0" as text.
                                sTabelVelden += "1,";
                                NewRow["waardes"] = "1";
                            }
                            else
                            {
                                sTabelVelden += "0,";
                                NewRow["waardes"] = "0";
                            }
                        }
                    }
                    else if (rFormVeldTabel["FormVeldFormVeld"].ToString().ToLower().IndexOf("tijd") > 0)
                    {
                        // Control names with "tijd" after the first character hold time text. It
                        // is inserted quoted and escaped with MySqlHelper.EscapeString.
                        string sTijdboxNaam = rFormVeldTabel["FormVeldFormVeld"].ToString();
                        sTabelVelden += " \"" + MySqlHelper.EscapeString(frm.Controls[sTijdboxNaam].Text) + "\",";
                        NewRow["waardes"] = frm.Controls[sTijdboxNaam].Text;
                    }
                    else
                    {
                        string sVeldnaam = rFormVeldTabel["FormVeldFormVeld"].ToString();
                        // Any other field goes between double quotes after EscapeQuotes. An empty
                        // box gives "" in the INSERT and null in dtValuePair.
                        if (frm.Controls[sVeldnaam].Text == "")
                        {
                            sTabelVelden += "\"\",";
                            NewRow["waardes"] = null;
                        }
                        else
                        {
                            sTabelVelden += " \"" + EscapeQuotes(frm.Controls[sVeldnaam].Text) + "\",";
                            NewRow["waardes"] = (frm.Controls[sVeldnaam].Text);
                        }
                    }
                    dtValuePair.Rows.Add(NewRow);
                }


                // FormKeyVeldInt "0" marks a text key, compared as a quoted, escaped string.
                // Otherwise the key box is converted with Convert.ToInt32, which throws when the
                // box is empty or not numeric.
                if (rSleutelveld[0]["FormKeyVeldInt"].ToString() == "0")
                {
                    sSQl = "select count(*) from " + TabelNaam +
                                    " where (((" + TabelNaam + "." + rSleutelveld[0]["FormVeldTabelVeld"].ToString() + ") = '" + MySqlHelper.EscapeString(frm.Controls[rSleutelveld[0]["FormVeldFormveld"].ToString()].Text) + "'));";
                }

                else
                {
                    sSQl = "select count(*) from " + TabelNaam +
                                    " where (((" + TabelNaam + "." + rSleutelveld[0]["FormVeldTabelVeld"].ToString() + ") = " + Convert.ToInt32(frm.Controls[rSleutelveld[0]["FormVeldFormveld"].ToString()].Text) + "));";
                }

                // The count of rows with this key picks the statement. 0 leads to an INSERT of a
                // new row; any other number leads to an UPDATE of every row with that key.
                int count = ZendatixMySql.QueryScalar(sSQl, true);




                if (count == 0)
                {
                    // The column list and the value list are joined as built, and TrimEnd(',')
                    // drops the trailing comma of the column list.
                    sSQl = "Insert into " + TabelNaam + "(";

                    //de laatste , van sFormVelden verwijderen
                    sSQl += sFormVelden.TrimEnd(',') + ") VALUES (" + sTabelVelden.TrimEnd(',') + ");";
                    await ZendatixMySql.RunSQLAsync(sSQl, "", true, true, "Aanroepende functie niet ingesteld");
                }
                else
                {
                    sSQl = "Update " + TabelNaam + " SET ";
                    string sKeyVeldNaam = "";
                    string sKeyVeldFormNaam = "";
                    string sKeyVeldTest = "";
                    int iKeyVeldTest = 0;

                    // The loop starts at 1, so the field of the first rule row is never in the SET
                    // list and keeps its stored value.
                    for (int i = 1; i < dtValuePair.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dtValuePair.Rows[i]["Datum"]) == true)
                        {
                            // A date value is already formatted by MaakMySqlDatum and goes in
                            // unquoted. A null value reads as "" (DBNull.ToString()) and writes
                            // null.
                            if (dtValuePair.Rows[i]["waardes"].ToString().Length > 0)
                            {
                                sSQl += dtValuePair.Rows[i]["velden"].ToString() + " = " + dtValuePair.Rows[i]["waardes"].ToString() + ",";
                            }
                            else
                            {
                                sSQl += dtValuePair.Rows[i]["velden"].ToString() + " = null ,";
                            }

                        }
                        else if (dtValuePair.Rows[i]["velden"].ToString().ToLower().IndexOf("tijd") > 0)
                        {
                            // This test is on the column name in "velden", not the control name.
                            // Matching values go between single quotes after
                            // MySqlHelper.EscapeString.
                            sSQl += dtValuePair.Rows[i]["velden"].ToString() + " = '" + MySqlHelper.EscapeString(dtValuePair.Rows[i]["waardes"].ToString()) + "',";
                        }

                        else
                        {
                            // Everything else, including checkbox "1"/"0" and double text, goes in
                            // double quotes through EscapeQuotes. A null value becomes an empty
                            // string.
                            sSQl += dtValuePair.Rows[i]["velden"].ToString() + " = \"" + EscapeQuotes(dtValuePair.Rows[i]["waardes"].ToString()) + "\",";
                        }
                    }
                    sKeyVeldNaam = rSleutelveld[0]["FormVeldTabelVeld"].ToString();
                    sKeyVeldFormNaam = rSleutelveld[0]["FormVeldFormVeld"].ToString();
                    // An int key fills iKeyVeldTest and leaves sKeyVeldTest empty, which sends the
                    // WHERE below down the numeric branch.
                    if (rSleutelveld[0]["FormKeyVeldInt"].ToString() == "1")
                    {
                        iKeyVeldTest = Convert.ToInt32(frm.Controls[sKeyVeldFormNaam].Text);
                    }
                    else
                    {
                        sKeyVeldTest = frm.Controls[sKeyVeldFormNaam].Text;
                    }

                    // An empty sKeyVeldTest selects the numeric WHERE, so a text key with an empty
                    // box gives "= 0". A text key "A12" gives where Code = 'A12'.
                    if (sKeyVeldTest.Length == 0)
                    {
                        sSQl = sSQl.TrimEnd(',') + " where " + sKeyVeldNaam + " = " + iKeyVeldTest;
                    }
                    else
                    {
                        sSQl = sSQl.TrimEnd(',') + " where " + sKeyVeldNaam + " = '" + MySqlHelper.EscapeString(sKeyVeldTest) + "'";
                    }
                    await ZendatixMySql.RunSQLAsync(sSQl, "", true, true, "Aanroepende functie niet ingesteld");
                }
            }
            // True once every distinct table has had its INSERT or UPDATE sent.
            return true;

        }
        /// <summary>
        /// Builds an assembly-qualified type name from the product name: product X and form frmY
        /// give "X.frmY,X". It creates the form with its parameterless constructor, or returns null
        /// with a message when the name is empty or no such type exists.
        /// </summary>
        private static Form OpenFormulier(string NaamFormulier, bool onzin)
        {
            if (NaamFormulier.Length == 0)
            {
                ZendatixMessageBoxNew.Show("De naam van het te openen formulier is nog niet gedefinieerd. Procedure afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "","n/a");
                return null;
            }

            string FormulierNaam = Application.ProductName + "." + NaamFormulier + "," + Application.ProductName;
            // Type.GetType returns null instead of throwing when the type or assembly cannot be
            // found, which the null check below relies on.
            Type type = Type.GetType(FormulierNaam);
            if (type == null)
            {
                
                ZendatixMessageBoxNew.Show("Formulier " + FormulierNaam + " niet gevonden, waarschuw Zendatix Consultancy.", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "","n/a");
                return null;
            }
            // The cast throws if the type found is not a Form.
            return (Form)Activator.CreateInstance(type);
        }
        //deze functie slaat de gegevens van het huidige invulformulier op
        public static async Task<bool> SaveStamgegevensOud(Form frm, int Clienttabel, string Formulier, string ClientTabelPrefix, int AantalCijfersClientTabel, string Connectstring)
        {
            // Called with an empty table name to get all rules. Only FormVeldTabel is used, to
            // list the tables once each.
            DataTable dt = await Formulieren.ZoekFormulierVelden(Formulier, "");
            DataTable x = MaakTabellen.SelectDistinct("Tabellen", dt, "FormVeldTabel");
            foreach (DataRow r in x.Rows)
            {
                string TabelNaam;
                if (Clienttabel < 0)
                {
                    TabelNaam = r["FormVeldTabel"].ToString();
                }
                else
                {
                    TabelNaam = ClientTabelPrefix + Clienttabel.ToString().PadLeft(AantalCijfersClientTabel, '0') + r["FormVeldTabel"].ToString();
                }

                // dt is reused and now holds only this table's rules. Null stops the save with
                // false; tables handled earlier stay saved.
                dt = await Formulieren.ZoekFormulierVelden(Formulier, r["FormVeldTabel"].ToString());
                if (dt == null) { return false; }
                DataRow[] sk = dt.Select("FormKeyVeld = 1");       
                string sSQl = "niks";
                // A table without a key rule is passed over with no message here, whereas
                // SaveStamgegevensNieuw stops with a message.
                if (sk.Length != 0)
                {

                    // A FormKeyVeldInt of "0" compares the key as a quoted string; otherwise the
                    // box text must convert with Convert.ToInt32.
                    if (sk[0]["FormKeyVeldInt"].ToString() == "0")
                    {
                        sSQl = "select count(*) from " + TabelNaam +
                                        " where (((" + TabelNaam + "." + sk[0]["FormVeldTabelVeld"].ToString() + ") = '" + MySqlHelper.EscapeString(frm.Controls[sk[0]["FormVeldFormveld"].ToString()].Text) + "'));";
                    }

                    else
                    {
                        sSQl = "select count(*) from " + TabelNaam +
                                        " where (((" + TabelNaam + "." + sk[0]["FormVeldTabelVeld"].ToString() + ") = " + Convert.ToInt32(frm.Controls[sk[0]["FormVeldFormveld"].ToString()].Text) + "));";
                    }

                    // 0 rows with this key means an INSERT; more means an UPDATE of all of them.
                    int count = ZendatixMySql.QueryScalar(sSQl, true);


                    if (count == 0)
                    {
                        // These lists exist only for the INSERT: column names and literal values,
                        // in the same order.
                        string sFormVelden = "", sTabelVelden = "";
                        sSQl = "Insert into " + TabelNaam + "(";
                        foreach (DataRow rx in dt.Rows)
                        {
                            sFormVelden += " " + rx["FormVeldTabelVeld"].ToString() + ",";
                            // For the INSERT only the control name is tested for "datum", after
                            // its first character. FormDatumVeld is not consulted here, but the
                            // UPDATE below uses only that flag.
                            if (rx["FormVeldFormVeld"].ToString().ToLower().IndexOf("datum") > 0)
                            {
                                if ((frm.Controls[rx["FormVeldFormVeld"].ToString()].Text != ""))
                                {

                                    sTabelVelden += " " + MaakMySqlDatum(null, frm.Controls[rx["FormVeldFormVeld"].ToString()].Text, true) + ",";
                                }
                                else
                                {
                                    sTabelVelden += " Null,";
                                }

                            }
                            else if (rx["FormCheckBox"].ToString() == "1")
                            {
                                string sChr = rx["FormVeldFormVeld"].ToString();
                                CheckBox ch = null; ;
                                // Same three-level search as in SaveStamgegevensNieuw: the form's
                                // children, their children, and one level below.
                                for (int i = 0; i < frm.Controls.Count; i++)
                                {
                                    Control cntrl = frm.Controls[i];
                                    if (frm.Controls[i].Name == sChr)
                                    {
                                        ch = (CheckBox)frm.Controls[i];
                                        break;
                                    }
                                    for (int j = 0; j < cntrl.Controls.Count; j++)
                                    {
                                        Control control = cntrl.Controls[j];

                                        if (control.Name == sChr)
                                        {
                                            ch = (CheckBox)control;
                                            break;
                                        }

                                        for (int k = 0; k < control.Controls.Count; k++)
                                        {
                                            if (control.Controls[k].Name == sChr)
                                            {
                                                ch = (CheckBox)control.Controls[k];
                                                break;
                                            }
                                        }
                                        if (ch != null) { break; }
                                    }
                                    if (ch != null) { break; }
                                }
                                // A missing checkbox shows a message naming the control and drops
                                // its column name. The loop then continues with the next field.
                                if (ch == null)
                                {
                                    ZendatixMessageBoxNew.Show("Checkbox control " + sChr + " niet gevonden op formulier " + frm.Name + "\r\n Waarschuw Zendatix Consultancy.", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "","n/a");
                                    sFormVelden = sFormVelden.Remove(sFormVelden.LastIndexOf(" " + rx["FormVeldTabelVeld"].ToString() + ","));
                                }
                                else
                                {
                                    if (ch.Checked == true)
                                    {
                                        sTabelVelden += "1,";

                                    }
                                    else
                                    {
                                        sTabelVelden += "0,";
                                    }
                                }
                            }
                            else
                            {
                                // Other fields, time fields included, go in double quotes after
                                // MySqlHelper.EscapeString.
                                sTabelVelden += " \"" + MySqlHelper.EscapeString(frm.Controls[rx["FormVeldFormVeld"].ToString()].Text) + "\",";
                            }
                        }
                        //de laatste , van sFormVelden verwijderen
                        sSQl = sSQl + sFormVelden.TrimEnd(',') + ") VALUES (" + sTabelVelden.TrimEnd(',') + ");";
                        await ZendatixMySql.RunSQLAsync(sSQl, "", true, true, "Aanroepende functie niet ingesteld");
                    }
                    else
                    {
                        sSQl = "Update " + TabelNaam + " SET ";
                        string sKeyVeldNaamRel = "";
                        string sKeyVeldNaamForm = "";
                        string sKeyVeldText = "";
                        int iKeyVeldVal = 0;
                        sKeyVeldNaamRel = sk[0]["FormVeldTabelVeld"].ToString();
                        sKeyVeldNaamForm = sk[0]["FormVeldFormVeld"].ToString();
                        // The key box text is used whatever FormKeyVeldInt says. iKeyVeldVal stays
                        // 0, so a non-empty key is compared as quoted text, and an empty box gives
                        // "= 0".
                        sKeyVeldText = frm.Controls[sKeyVeldNaamForm].Text;

                        // Starts at 1, so the field of the first rule row is not updated.
                        for (int i = 1; i < dt.Rows.Count; i++)
                        {
                            // Writes the column name and "=" first; each branch below appends the
                            // value and its comma.
                            sSQl = sSQl + " " + dt.Rows[i]["FormVeldTabelVeld"].ToString() + "  = ";

                            if (dt.Rows[i]["FormDatumVeld"].ToString() == "1")
                            {
                                // An empty box or the text "00-00-0000" becomes Null. Other text
                                // is parsed by Convert.ToDateTime in the current culture and
                                // formatted by ZendatixMySql.MaakMySqlDatum.
                                if ((frm.Controls[dt.Rows[i]["FormVeldFormVeld"].ToString()].Text != "" && frm.Controls[dt.Rows[i]["FormVeldFormVeld"].ToString()].Text != "00-00-0000"))
                                {
                                    DateTime heden = Convert.ToDateTime(frm.Controls[dt.Rows[i]["FormVeldFormVeld"].ToString()].Text);
                                    sSQl = sSQl + ZendatixMySql.MaakMySqlDatum(heden, true) + ",";
                                }
                                else
                                {
                                    sSQl += "Null,";
                                }
                            }
                            else if (dt.Rows[i]["FormCheckBox"].ToString() == "1")
                            {
                                // Here the checkbox is looked up only among the form's direct
                                // children, and the cast requires a CheckBox there.
                                if (((CheckBox)frm.Controls[dt.Rows[i]["FormVeldFormVeld"].ToString()]).Checked)
                                {
                                    sSQl += "1,";

                                }
                                else
                                {
                                    sSQl += "0,";
                                }
                            }
                            else
                            {
                                // All other fields, including numbers, are written as quoted
                                // escaped text.
                                sSQl = sSQl + "\"" + MySqlHelper.EscapeString(frm.Controls[dt.Rows[i]["FormVeldFormVeld"].ToString()].Text) + "\",";
                            }
                        }
                        if (sKeyVeldText.Length == 0)
                        {
                            sSQl = sSQl.TrimEnd(',') + " where " + sKeyVeldNaamRel + " = " + iKeyVeldVal;
                        }
                        else
                        {
                            sSQl = sSQl.TrimEnd(',') + " where " + sKeyVeldNaamRel + " = '" + MySqlHelper.EscapeString(sKeyVeldText) + "'";
                        }
                        // The UPDATE matches by the key column only, so every row with that key
                        // value gets the same values.
                        await ZendatixMySql.RunSQLAsync(sSQl, "", true, true, "Aanroepende functie niet ingesteld");
                    }
                }
            }
            return true;
        }

       
        

        public static async Task<bool> BewaarDataGridView(
                string Connecstring,
                string TabelNaam,
                string SleutelVeldNaam,
                DataTable Dt1,
                string[] velden,
                bool AlleenToevoegen
                )
        {
            // A null table means nothing to save and counts as success.
            if (Dt1 == null) { return true; }
            string s = "Describe " + TabelNaam;
            // DESCRIBE returns one row per table column with Field, Type and Key. The Type of each
            // requested field decides how its value is formatted.
            DataTable dtTabelVelden = ZendatixMySql.dtAlgemeen(s, "", "", true);
            for (int i = 0; i < Dt1.Rows.Count; i++)
            {
                // Deleted rows are skipped; reading their values would throw.
                if (Dt1.Rows[i].RowState != DataRowState.Deleted)
                {
                    string[] Tabelwaarden = new string[velden.Length];
                    for (int j = 0; j < velden.Length; j++)
                    {
                        DataRow[] r = dtTabelVelden.Select("Field = '" + velden[j] + "'");
                        // A requested field that is not in the table ends the whole save with
                        // false. Rows already handled have been saved by then.
                        if (r.GetUpperBound(0) == -1)
                        {
                            ZendatixMessageBoxNew.Show("Column_name = '" + velden[j] + " niet aangetroffen in TabelVelden, geef dit door aan Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "","n/a");
                            return false;
                        }
                        // The type is compared whole and lowercased. "date", "datetime" and
                        // "double" match only without a size, so "decimal(10,2)" or "tinyint(1)"
                        // fall to the final else.
                        string Veldtype = r[0]["Type"].ToString().ToLower();

                        if (Veldtype == "date")
                        {
                            if (Dt1.Rows[i][velden[j].ToString()].ToString() == "")
                            {
                                // An empty date cell becomes a null array entry.
                                Tabelwaarden[j] = null;
                            }
                            else
                            {
                                // ToShortDateString formats in the current culture, and
                                // MaakMySqlDatum receives that text.
                                Tabelwaarden[j] = ZendatixMySql.MaakMySqlDatum(Convert.ToDateTime(Dt1.Rows[i][velden[j]]).ToShortDateString());
                            }
                        }
                        else if (Veldtype == "datetime")
                        {
                            if (Dt1.Rows[i][velden[j].ToString()].ToString() == "")
                            {
                                Tabelwaarden[j] = null;
                            }
                            else
                            {
                                Tabelwaarden[j] = ZendatixMySql.MaakMySqlDatumTijd(Convert.ToDateTime(Dt1.Rows[i][velden[j]]), true);
                            }
                        }
                        else if (velden[j].ToString().ToLower().IndexOf("tijd") > -1)
                        {
                            // A field name containing "tijd" anywhere (IndexOf > -1) passes its
                            // text unchanged. This test comes before the numeric ones, so it
                            // decides first for such fields.
                            Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();
                        }
                        else if (velden[j].ToLower() == "string")
                        {
                            // This compares the field name with "string", not its type.
                            Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();
                        }
                        else if ((Veldtype == "double") || (Veldtype == "decimal"))
                        {
                            if (Dt1.Rows[i][velden[j]].ToString() != "")
                            {
                                // The value is parsed and written back in the current culture, so
                                // the culture's decimal separator stays: 1.5 becomes "1,5" under a
                                // comma culture. An empty cell becomes "0".
                                Tabelwaarden[j] = Convert.ToDouble(Dt1.Rows[i][velden[j]], System.Globalization.CultureInfo.CurrentCulture).ToString(System.Globalization.CultureInfo.CurrentCulture);
                            }
                            else
                            {
                                Tabelwaarden[j] = "0";
                            }
                        }
                        else if (Veldtype == "tinyint")
                        {
                            string s2 = Dt1.Rows[i][velden[j]].ToString();
                            // An empty tinyint cell becomes "0"; any other text passes unchanged.
                            if (s2 == "")
                            {
                                Tabelwaarden[j] = "0";
                            }
                            else
                            {
                                Tabelwaarden[j] = s2;
                            }
                        }

                        else
                        {
                            // Remaining types pass the cell text unchanged.
                            Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();
                        }






                    }

                    int v;
                    // A key that parses as int goes as that number with an empty text key;
                    // otherwise 0 is sent with the key as text. "17" gives 17 and "", while "K-01"
                    // gives 0 and "K-01".
                    if (int.TryParse(Dt1.Rows[i][SleutelVeldNaam].ToString(), out v))
                    {
                        await BewaarGegevens(TabelNaam, SleutelVeldNaam, v, "", velden, Tabelwaarden, AlleenToevoegen);
                    }
                    else
                    {
                        await BewaarGegevens(TabelNaam, SleutelVeldNaam, 0, Dt1.Rows[i][SleutelVeldNaam].ToString(), velden, Tabelwaarden, AlleenToevoegen);
                    }



                }

            }
            // True when every non-deleted row was handed to BewaarGegevens.
            return true;

        }
        /// <summary>
        /// Writes all grid rows in one statement: an INSERT of the columns that DESCRIBE and the
        /// grid share, then ON DUPLICATE KEY UPDATE of the non-key ones. Existing keys are updated
        /// and new keys inserted.
        /// </summary>
        public static async Task<bool> BewaarDataGridViewAsync2018(string TabelNaam, ZendatixDataGridView dgvSelect)
        {
            //lees de tabelstructuur in
            DataTable dtModel = await ZendatixMySql.dtAlgemeenAsync("DESCRIBE " + TabelNaam, "", "Terug", false);

            /*Ernstige slordigheid in ontwerp**************
             * De Name van de datagridview moet gelijk zijn aan de DataPropertyName in DataGridView
             * Voor deze functie moet dat heel nadrukkelijk een eis zijn
             * 
             */


            for (int i = 0; i < dgvSelect.Columns.Count; i++)
            {
                // An editable text box column must have a Name equal to its DataPropertyName.
                // Table fields are matched by DataPropertyName but cells are read by Name, and a
                // single mismatch stops the save.
                if (dgvSelect.Columns[i].Name != dgvSelect.Columns[i].DataPropertyName && dgvSelect.Columns[i].CellType.ToString() == "System.Windows.Forms.DataGridViewTextBoxCell" && dgvSelect.Columns[i].ReadOnly == false)
                {
                    ZendatixMessageBoxNew.Show("Zendatix Consultancy mededeling: de DataPropertyName moet gelijk zijn aan de Name " + "\r\n" +
                        "DataProperty: " + dgvSelect.Columns[i].DataPropertyName + ", Name: " + dgvSelect.Columns[i].Name +
                        "\r\n\r\nBewaren afgebroken, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "","n/a");
                    return false;
                }
            }


            // Records, per table field, the grid column that supplies it. An empty value means the
            // field is not written.
            dtModel.Columns.Add(new DataColumn("DGVColumnName", typeof(System.String)));


            //neem alle velden uit de tabel en vul de overeenkomende datagridview velden
            for (int i = 0; i < dtModel.Rows.Count; i++)
            {


                for (int j = 0; j < dgvSelect.Columns.Count; j++)
                {
                    if (dgvSelect.Columns[j].DataPropertyName.ToString() == dtModel.Rows[i]["Field"].ToString())
                    {
                        // A read-only grid column is taken only when it holds the primary key, so
                        // the key is written even when users cannot edit it.
                        if ((dgvSelect.Columns[j].ReadOnly == false) || (dtModel.Rows[i]["Key"].ToString() == "PRI"))
                        {
                            dtModel.Rows[i]["DGVColumnName"] = dgvSelect.Columns[j].Name;
                        }
                    }
                }
            }


            // Only the first PRI row is checked. A table without a key, or a key that no grid
            // column supplies, stops with false.
            DataRow[] r = dtModel.Select("Key = 'PRI'");
            if (r.GetUpperBound(0) == -1)
            {
                ZendatixMessageBoxNew.Show("Geen keyveld in tabeldefinitie, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "","n/a");
                return false;
            }
            if (r[0]["DGVColumnName"].ToString() == "")
            {
                ZendatixMessageBoxNew.Show("Keyveld niet gedefinieerd in DGV, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "","n/a");
                return false;
            }
            // Fields are listed in DESCRIBE order, with b adding ", " before every field after the
            // first.
            string sUitvoer = "Insert into " + TabelNaam + "(";
            bool b = false;
            for (int i = 0; i < dtModel.Rows.Count; i++)
            {
                if (dtModel.Rows[i]["DGVColumnName"].ToString() != "")
                {
                    sUitvoer += (b) ? ", " : "";
                    b = true;
                    sUitvoer += dtModel.Rows[i]["Field"].ToString();
                }
            }
            sUitvoer += ") values ";
            // Cell values other than varchar and date go in as parameters, not into the SQL text.
            var waarden = new System.Collections.Generic.List<MySqlParameter>();
            // Adds the value as parameter @w0, @w1, ... and returns that name. The numbering
            // follows the order in which values are placed in the text.
            string Waarde(object waarde) { waarden.Add(new MySqlParameter("@w" + waarden.Count, waarde)); return "@w" + (waarden.Count - 1); }
            bool c = false;
            int iAantalRijen = dgvSelect.Rows.Count;
            // Drops the last grid row when its first cell is null, which leaves out the new-row
            // line of an editable grid. Five rows with an empty last row write four.
            if (iAantalRijen > 0 && dgvSelect.Rows[iAantalRijen - 1].Cells[0].Value == null)
            {
                iAantalRijen--;
            }
            // With no rows to write, no SQL is sent and the result is true.
            if (iAantalRijen == 0) { return true; }
            for (int i = 0; i < iAantalRijen; i++)
            {
                // c separates row tuples with ", "; b is reset per row to separate the values
                // inside a tuple.
                sUitvoer += (c) ? ", " : "";
                c = true;
                sUitvoer += "(";
                b = false;
                for (int j = 0; j < dtModel.Rows.Count; j++)
                {

                    if (dtModel.Rows[j]["DGVColumnName"].ToString() != "")
                    {
                        sUitvoer += (b) ? ", " : "";
                        b = true;
                        object celObject = dgvSelect.Rows[i].Cells[dtModel.Rows[j]["DGVColumnName"].ToString()].Value;
                        // Every cell that is saved must hold a value, since ToString is called on
                        // it.
                        string celWaarde = celObject.ToString();
                        string sColumnType = dtModel.Rows[j]["Type"].ToString();
                        // The type is cut at its first '(' and lowercased: "varchar(50)" becomes
                        // "varchar" and "INT(11)" becomes "int".
                        int ix = sColumnType.IndexOf("(");
                        if (ix > 0) { sColumnType = sColumnType.Substring(0, ix).ToLower(); }
                        else { sColumnType = sColumnType.ToLower(); }
                        if (sColumnType == "varchar")
                        {
                            // Double quotes in text become single quotes before escaping, so a"b
                            // is stored as a'b.
                            sUitvoer += "\"" + MySqlHelper.EscapeString(celWaarde.Replace("\"", "'")) + "\"";
                        }
                        else if (sColumnType == "tinyint")
                        {
                            // An empty tinyint cell is sent as parameter value 0.
                            if (celWaarde == "") { celObject = 0; }
                            sUitvoer += Waarde(celObject);
                        }
                        else if (sColumnType == "int")
                        {
                            // An empty int cell is written as Null; any other value goes as a
                            // parameter.
                            if (celWaarde == "") { sUitvoer += "Null"; }
                            else { sUitvoer += Waarde(celObject); }
                        }
                        else if (sColumnType == "date")
                        {
                            // Convert.ToDateTime checks that the text is a date. A failure there
                            // or in MaakMySqlDatum writes Null for the cell.
                            try
                            {
                                //kijk of de invoer een fatsooenlijke datum opleverde
                                Convert.ToDateTime(celWaarde);
                                celWaarde = ZendatixMySql.MaakMySqlDatum(celWaarde);

                            }
                            catch
                            {
                                celWaarde = "Null";
                            }
                            sUitvoer += celWaarde;
                        }
                        else
                        {
                            // An unlisted type shows a message only when
                            // Program.ZendatixMedewerker is set. The value is saved as a parameter
                            // either way.
                            if (Program.ZendatixMedewerker)
                            {
                                ZendatixMessageBoxNew.Show("Veldtype: " + sColumnType + " nog niet gedefinieerd in BewaarDataGridViewAsync2018", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                            }
                            sUitvoer += Waarde(celObject);
                        }

                    }
                }
                sUitvoer += ")";
            }
            // Each non-key column becomes col = VALUES(col), so a row with an existing key takes
            // the new values; key columns are left out.
            sUitvoer += "  ON DUPLICATE KEY UPDATE ";
            b = false;
            for (int i = 0; i < dtModel.Rows.Count; i++)
            {
                if ((dtModel.Rows[i]["DGVColumnName"].ToString() != "") && (dtModel.Rows[i]["Key"].ToString() != "PRI"))
                {
                    if (!b)
                    {
                        b = true;
                    }
                    else
                    {
                        sUitvoer += ", ";
                    }
                    sUitvoer = sUitvoer + dtModel.Rows[i]["Field"].ToString() + " = VALUES (" + dtModel.Rows[i]["Field"].ToString() + ")";
                }
            }

            // The statement and its @w parameters go to RunSQL together, and true is returned
            // after it.
            ZendatixMySql.RunSQL(sUitvoer, "", true, waarden.ToArray());
            return true;
        }

        //deze versie van BewaarDataGridView leest de tabelstructuur in met Describe
        public static async Task<bool> BewaarDataGridViewAsync(
                string TabelNaam,
                string SleutelVeldNaam,
                DataTable Dt1,
                string[] velden,
                bool AlleenToevoegen =  false,
                string Connectstring = ""
                )
        {


            // A null table means nothing to save and counts as success.
            if (Dt1 == null) { return true; }

            // An empty Connectstring falls back to Program.ConnectString.
            if (Connectstring == "") { Connectstring = Program.ConnectString; }
            if (Program.pubUseSecureConnectstring == false)
            {
                // The string is cut before its first lowercase "database" and pointed at
                // information_schema: "server=h;database=app;" becomes
                // "server=h;database=information_schema". Without that word, Substring gets -1 and
                // throws.
                Connectstring = Connectstring.Substring(0, Connectstring.IndexOf("database")) + "database=information_schema";
            }


            // DESCRIBE gives one row per column with Field and Type. Each requested field is
            // looked up in it by name.
            DataTable TabelVelden = await ZendatixMySql.dtAlgemeenAsync("Describe " + TabelNaam, "", "Terug", false);
            for (int i = 0; i < Dt1.Rows.Count; i++)
            {
                if (Dt1.Rows[i].RowState != DataRowState.Deleted)
                {

                    string[] Tabelwaarden = new string[velden.Length];
                    // For each requested field, the table's column type decides how the cell text
                    // is turned into the string sent with the row.
                    for (int j = 0; j < velden.Length; j++)
                    {

                        DataRow[] r = TabelVelden.Select("Field = '" + velden[j] + "'");
                        if (r.GetUpperBound(0) == -1)
                        {
                            ZendatixMessageBoxNew.Show("Column_name = '" + velden[j] + " niet aangetroffen in TabelVelden, geef dit door aan Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "","n/a");
                            // A requested field missing from the table ends the save with false;
                            // earlier rows are already saved.
                            return false;
                        }
                        // Everything from the first '(' is dropped, so "decimal(10,2)" compares as
                        // "decimal".
                        string Veldtype = r[0]["Type"].ToString().ToLower().Split('(')[0]; // MariaDB geeft de weergavebreedte mee, bijv. tinyint(4)

                        // Formatting per type follows BewaarDataGridView. Empty dates give null,
                        // doubles and decimals are rewritten in the current culture (empty gives
                        // "0"), an empty tinyint gives "0", and names with "tijd" or the name
                        // "string" pass text unchanged.
                        if (Veldtype == "date")
                        {
                            if (Dt1.Rows[i][velden[j].ToString()].ToString() == "")
                            {
                                Tabelwaarden[j] = null;
                            }
                            else
                            {
                                Tabelwaarden[j] = ZendatixMySql.MaakMySqlDatum(Convert.ToDateTime(Dt1.Rows[i][velden[j]]).ToShortDateString());
                            }
                        }
                        else  if (Veldtype == "datetime")
                        {
                            if (Dt1.Rows[i][velden[j].ToString()].ToString() == "")
                            {
                                Tabelwaarden[j] = null;
                            }
                            else
                            {
                                Tabelwaarden[j] = ZendatixMySql.MaakMySqlDatumTijd(Convert.ToDateTime(Dt1.Rows[i][velden[j]]),true);
                            }
                        }

                        else if (velden[j].ToString().ToLower().IndexOf("tijd") > -1)
                        {
                            Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();
                        }
                        else if (velden[j].ToLower() == "string")
                        {
                            Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();
                        }
                        else if((Veldtype == "double") || (Veldtype == "decimal"))
                        {
                            if (Dt1.Rows[i][velden[j]].ToString() != "")
                            {
                                Tabelwaarden[j] = Convert.ToDouble(Dt1.Rows[i][velden[j]],System.Globalization.CultureInfo.CurrentCulture).ToString(System.Globalization.CultureInfo.CurrentCulture);
                            }
                            else
                            {
                                Tabelwaarden[j] = "0";
                            }
                        }
                        else if (Veldtype == "tinyint")
                        {
                            string s = Dt1.Rows[i][velden[j]].ToString();
                            if (s == "")
                            {
                                Tabelwaarden[j] = "0";
                            }
                            else
                            {
                                Tabelwaarden[j] = s;
                            }
                        }

                        else
                        {
                            Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();
                        }






                    }

                    int v;
                    // A key that parses as int goes as the number with an empty text key.
                    // Otherwise 0 goes with the key as text, together with AlleenToevoegen.
                    if (int.TryParse(Dt1.Rows[i][SleutelVeldNaam].ToString(), out v))
                    {
                        await BewaarGegevensAsync(TabelNaam, SleutelVeldNaam, v, "", velden,Tabelwaarden,AlleenToevoegen);
                    }
                    else
                    {
                        await BewaarGegevensAsync(TabelNaam, SleutelVeldNaam,0, Dt1.Rows[i][SleutelVeldNaam].ToString(), velden, Tabelwaarden,AlleenToevoegen);
                    }



                }

            }
            // True when every non-deleted row was handed to BewaarGegevensAsync.
            return true;

        }




    }
}

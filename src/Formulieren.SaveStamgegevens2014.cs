/*
 * Saves the values of a Windows Forms form's controls into MySQL tables, building one "Insert ...
 * On duplicate key update" statement per table. Each save path loads the form's mapping rows with
 * ZoekFormulierVelden, reduces them to distinct table names, and runs DESCRIBE on each table to
 * find its auto-increment primary key column. For each mapping row it calls ZoekControl and then
 * reads the shared pubCurrentControl as the control it found. The row's flags pick date, checkbox,
 * double or quoted-text formatting, and that choice feeds three strings built side by side: column
 * list, value list and update assignments. A failed statement stops the loop and returns false,
 * and tables written before it keep their new rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace RenteNix
{
    public partial class Formulieren
    {
        /// <summary>
        /// Resolves table names by adding Program.ApplicatiePrefix plus Program.VestigingString
        /// only when the stored name lacks the prefix. TabelNaamBewaren is passed straight through
        /// to ZoekFormulierVelden. Returns false when no mapping rows exist, when DESCRIBE returns
        /// null, when a table produced no values, or when a statement fails, and returns true after
        /// every table has been written.
        /// </summary>
        public static async Task<Boolean> SaveStamgegevens2014Async (Form frm, string TabelNaamBewaren = "")
        {
            // The rows read below carry the columns FormVeldTabel, FormVeldFormVeld,
            // FormVeldTabelVeld, FormDatumVeld, FormCheckBox and FormDouble.
            DataTable FormulierVelden = await ZoekFormulierVelden(frm.Name, TabelNaamBewaren); // veldpunt

            //zoek alle tabel/veldcombinaties op
            if (FormulierVelden.Rows.Count == 0 )
            {
                ZendatixMessageBoxNew.Show("Voor formulier " + frm.Name + " zijn nog geen velden gedefinieerd, bewaaractie afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

            // One row per distinct FormVeldTabel, so each table gets exactly one statement no
            // matter how many fields map to it.
            DataTable TabelForumlierVelden = MaakTabellen.SelectDistinct("Tabellen", FormulierVelden, "FormVeldTabel");

            //loop door tabellen heen, om daarvoor velden te laden en het sql commando te starten
            foreach (DataRow drv in TabelForumlierVelden.Rows)
            {
                string TabelNaam = drv["FormVeldTabel"].ToString();
                // For example, with prefix "rn", vestiging "01" and stored name "klant", the
                // result is "rn01klant". A stored name that already begins with "rn" is used
                // unchanged.
                if (TabelNaam.Substring(0, Program.ApplicatiePrefix.Length) != Program.ApplicatiePrefix)  
                {
                    TabelNaam = Program.ApplicatiePrefix + Program.VestigingString + TabelNaam;
                }

                // MySQL DESCRIBE returns one row per column, with Field, Key and Extra among its
                // columns; the loop below reads those three.
                var TabelStructuur = await ZendatixMySql.dtAlgemeenAsync("Describe " + TabelNaam, "", "Terug", false);
                if (TabelStructuur == null){ZendatixMessageBoxNew.Show ("TabelStructuur is null, waarschuw Zendatix Consultancy\r\nTabelnaam" + TabelNaam,"", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); return false;}
                string VeldNaamAutoNumber = "";
                // Finds the auto-increment primary key column. MySQL allows only one
                // auto_increment column per table, so at most one row matches and
                // VeldNaamAutoNumber stays empty if none does.
                for (int i = 0; i < TabelStructuur.Rows.Count; i++) 
                {
                    if (TabelStructuur.Rows[i]["Key"].ToString () == "PRI" &&  TabelStructuur.Rows[i]["Extra"].ToString() == "auto_increment")
                    {
                        VeldNaamAutoNumber = TabelStructuur.Rows[i]["Field"].ToString();
                    }
                }

                // The table name is put in single quotes for DataTable.Select. CopyToDataTable
                // builds new rows, so flags changed later in dtFormulierVelden do not touch
                // FormulierVelden.
                string QueryFormulierVelden = "FormVeldTabel = '" + drv["FormVeldTabel"] + "'";
                DataTable dtFormulierVelden = FormulierVelden.Select(QueryFormulierVelden).CopyToDataTable();
                // An empty selection is reported and the table is skipped with continue, so the
                // save goes on with the remaining tables.
                if (dtFormulierVelden.Rows.Count == 0){await ZendatixFoutmeldingAsync("Geen velden aanwezig voor tabel in formulier\r\n" +  QueryFormulierVelden, "RenteNix.Formulieren.SaveStamgegevens2014Async", "Geen velden"); continue;}
                // The three parts are joined at the end into, for example, "Insert into T(a, b)
                // Values (1, 2) On duplicate key update a = 1, b = 2". Each later part opens with
                // the ")" that closes the part before it.
                string sqlInsert = "Insert into " + TabelNaam + "(";
                string sqlValues = ") Values (";
                string sqlUpdate = ") On duplicate key update ";

                // Counts the columns already in the insert list, so ", " goes in front of every
                // column except the first, in both the column list and the value list.
                int RegelFormulierVelden = 0;
                for (int b = 0;  b< dtFormulierVelden.Rows.Count; b++)
                {
                    //bepaal naam van het formulierveld (ZendatixVeld)
                    if (!ZoekControl(frm, dtFormulierVelden.Rows[b]["FormVeldFormVeld"].ToString()))
                    {
                        // A control that cannot be found adds nothing to any of the three strings.
                        // Only staff or debug mode get a message, and the save carries on.
                        if (Program.ZendatixMedewerker || Program.ShowDebugMessages) 
                        {ZendatixMessageBoxNew.Show("Zendatixmededeling: Control " + dtFormulierVelden.Rows[b]["FormVeldFormVeld"].ToString() + " niet gevonden, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                        }
                    }
                    else
                    { 
                    var TabelVeldNaam = dtFormulierVelden.Rows[b]["FormVeldTabelVeld"].ToString();
                    // An empty auto-increment key is left out of the column list so MySQL
                    // generates the key and a new row results. A filled key is included, and that
                    // lets a matching row take the update branch.
                    if (TabelVeldNaam != VeldNaamAutoNumber || pubCurrentControl.Text != "")
                    {
                        if (RegelFormulierVelden > 0) 
                        {
                            sqlInsert = sqlInsert + ", ";
                            sqlValues = sqlValues + ", ";
                        }
                        sqlInsert = sqlInsert + TabelVeldNaam;
                        RegelFormulierVelden++;
                    }

                    // 26 is the length of ") On duplicate key update ", so ", " is added only once
                    // at least one assignment follows the keyword.
                    if (sqlUpdate.Length > 26) { sqlUpdate = sqlUpdate + ", "; } //komma tussen updatevelden
                    
                    // Detects the type by its full name string. A text box flagged as a date whose
                    // mapping row is not marked as a date gets a message for staff, or an e-mail
                    // notice for other users.
                    if (pubCurrentControl.GetType().ToString () == "RenteNix.ZendatixTextBox" && ((ZendatixTextBox)pubCurrentControl).ZendatixDatumVeld && dtFormulierVelden.Rows[b]["FormDatumVeld"].ToString() != "1")
                    {
                        if(Program.ZendatixMedewerker)
                        {
                            ZendatixMessageBoxNew.Show(pubCurrentControl.Name  + " is een ZendatixDatumVeld, maar in FormulierVelden niet als DatumVeld gemarkeerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                        }
                        else
                        {
                            var smtp = new clSMTP2GO();
                            smtp.pubEmailFrom = "RenteNix-Formulieren<meldingen@formulieren.example>";
                            smtp.pubEmailTo.Add("meldingen@formulieren.example");

                            smtp.pubEmailSubject = "ZendatixDatumVeld niet in formuliervelden";
                            smtp.pubEmailBody = "Applicatie: " + Program.Applicatie + "\r\n\r\n" + pubCurrentControl.Name + " is een ZendatixDatumVeld, maar in FormulierVelden niet als DatumVeld gemarkeerd";

                            if (!smtp.VerstuurEmail())
                            {smtp.RapportFoutmelding(true);}
                        }

                        // The flag is set on the copied row only, so the date branch below handles
                        // this field during this save.
                        dtFormulierVelden.Rows[b]["FormDatumVeld"] = 1;
                    }
                    // An empty date is written as SQL null in both the value list and the
                    // assignment.
                    if (dtFormulierVelden.Rows[b]["FormDatumVeld"].ToString() == "1")
                    {
                        if (pubCurrentControl.Text == "")
                        {
                            sqlValues = sqlValues + "null";
                            sqlUpdate = sqlUpdate + TabelVeldNaam + " = null";
                        }
                        else
                        {
                        //controleer of de waarde in het formulierveld een datum + eventueel tijd is
                        string DatumString = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true); //datum intiariseren
                        // DatumString starts as the current time, so if both parse attempts fail
                        // the current time is stored and the failure is reported. The first
                        // attempt uses the current culture. The second removes single quotes and
                        // uses the invariant culture.
                        try
                        {
                            DateTime d = Convert.ToDateTime(pubCurrentControl.Text);
                            DatumString = ZendatixMySql.MaakMySqlDatumTijd(d, true);
                        }
                        catch
                        {
                            try
                            {
                                DateTime d = Convert.ToDateTime(pubCurrentControl.Text.Replace("'", ""), System.Globalization.CultureInfo.InvariantCulture);
                                DatumString = ZendatixMySql.MaakMySqlDatumTijd(d, true);
                            }
                            catch
                            {
                                // The error text lists every mapping row of this table as index,
                                // date flag, control name and column, to help find which mapping
                                // is wrong.
                                string s = "In functie SaveStamGegevens2014Async is op regel " + b.ToString() + " geprobeerd een datumveld te converteren naar een datetime" +
                                        "\r\nde waarde van het veld is:" + pubCurrentControl.Text +
                                            "\r\n De naam van het veld is " + pubCurrentControl.Name + "de naam van het formulier is " + frm.Name;
                                    for(int i = 0; i < dtFormulierVelden.Rows.Count; i++)
                                        {s = s + "\r\n" + i.ToString() + ", " + dtFormulierVelden.Rows[i]["FormDatumVeld"].ToString() + ", " + dtFormulierVelden.Rows[i]["FormVeldFormVeld"].ToString() + ", " + dtFormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString();}
                                await ZendatixFoutmelding(s, "SaveStamgegevens2014","Conversie textbox.text naar datetime");
                            }
                        }
                        sqlValues = sqlValues + DatumString;
                        sqlUpdate = sqlUpdate + TabelVeldNaam + " = " + DatumString;
                        }

                    }
                    else if (dtFormulierVelden.Rows[b]["FormCheckBox"].ToString() == "1")
                    {
                        // Writes Checked.ToString(), that is "True" or "False", unquoted. MySQL
                        // reads these as its TRUE and FALSE literals.
                        var c =  (CheckBox)pubCurrentControl;
                        sqlValues = sqlValues + c.Checked.ToString();
                        sqlUpdate = sqlUpdate + TabelVeldNaam + " = " + c.Checked.ToString();
                    }
                    else if (dtFormulierVelden.Rows[b]["FormDouble"].ToString() == "1")
                    {
                        // Normalises Dutch or English number text. Dots and commas before the last
                        // four characters are removed, and a dot four from the end counts as a
                        // thousands separator. For example "1.234,56" becomes "1234,56" and then
                        // "1234.56", and "12.345" becomes "12345". Text of four characters or
                        // fewer only has its comma swapped, so "2,5" becomes "2.5".
                        string d = "0.00";
                        try
                        { 
                            //eerst kijken of er nog een punt als duizendtalscheidingsteken inzit
                            string w = pubCurrentControl.Text;
                            int wl = w.Length;
                            if (wl > 4 ) 
                            {
                                w = w.Substring(0, wl - 4).Replace(".", "").Replace(",", "") + w.Substring(wl - 4);
                                if (w[w.Length - 4] == '.') { w = w.Remove(w.Length - 4, 1); } //punt voor drie cijfers is duizendtalscheidingsteken
                            }
                            d = w.Replace(",", ".");
                        }
                        catch
                        {
                            // Reached only if the string handling throws. It parses with the
                            // application culture and writes the number back in invariant form. If
                            // that fails as well, d keeps "0.00".
                            try { d = Convert.ToDouble ( pubCurrentControl.Text, Application.CurrentCulture).ToString (System.Globalization.CultureInfo.InvariantCulture.NumberFormat); }
                            catch
                            {
                                if (Program.ZendatixMedewerker) 
                                {
                                    ZendatixMessageBoxNew.Show(pubCurrentControl.Name + " was verwacht een double value te bevatten, conversie lukt niet, dus waarde 0 wordt gebruikt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                                }
                            }

                        }
                        double dv;
                        // A last check: any d that is not a valid invariant-culture number, such
                        // as empty text or "abc", is written as 0.00.
                        if (!Double.TryParse(d, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out dv)) { d = "0.00"; }
                        sqlValues = sqlValues + d;
                        sqlUpdate = sqlUpdate + TabelVeldNaam + " = " + d;
                    }
                    else
                    {
                        // Text values are put in double quotes, and backslashes in the escaped
                        // text are doubled so MySQL reads them literally rather than as escape
                        // characters.
                        if (VeldNaamAutoNumber != TabelVeldNaam || pubCurrentControl.Text != "") 
                        {
                            sqlValues = sqlValues + "\"" + EscapeDoubleQuotes(pubCurrentControl.Text, true).Replace("\\", "\\\\") + "\"";
                            sqlUpdate = sqlUpdate + TabelVeldNaam + " =  \"" + EscapeDoubleQuotes(pubCurrentControl.Text, true).Replace("\\", "\\\\") + "\"";
                        }
                        else
                        {
                            // An empty auto-increment key gets no value and no assignment. The ",
                            // " added above is cut off when it ends the update part, for example
                            // "update a = 1, " becomes "update a = 1".
                            int l = sqlUpdate.LastIndexOf(",");
                            if (l == sqlUpdate.Length - 2) { sqlUpdate = sqlUpdate.Substring(0, l); } //laatste tekens-komma eraf halen
                        }
                    }
                      
                    }

                }
                bool UpdateResultaat = false;
                // 10 is the length of ") Values (", so the statement runs only when at least one
                // value was appended.
                if (sqlValues.Length > 10)
                {
                    sqlInsert = sqlInsert + sqlValues + sqlUpdate;
                    if (!(await ZendatixMySql.RunSQLAsync(sqlInsert, "", true, true, "Aanroepende functie niet ingesteld")))
                    {
                        UpdateResultaat = false;
                    }
                    else
                    {
                        UpdateResultaat = true;
                    }
                    
                }
                else
                {
                    // With no values, a report is mailed and UpdateResultaat stays false, so the
                    // method returns false below.
                    await ZendatixFoutmeldingMailen ("", "SaveStamgegevens2014Async", "Geen velden in ");
                }


                // The first failing table ends the save, and the remaining tables are not
                // attempted. Staff get the SQL on the clipboard.
                if (!UpdateResultaat){
                    if (Program.ZendatixMedewerker)
                    {
                        Clipboard.SetText(sqlInsert);
                        ZendatixMessageBoxNew.Show("Updateresultaat false voor sql " + sqlInsert + "\r\nSQL naar clipboard weggeschreven", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }                                                
                    return false;
                }
            }
            
            return true;
        }

    /// <summary>
    /// The caller supplies the vestiging and table prefix. FormulierNaam, which defaults to the
    /// form's name, selects the mapping rows, while the controls are still looked up on frm.
    /// DESCRIBE runs synchronously against Program.ConnectString.
    /// </summary>
    public static async Task<Boolean> SaveStamgegevens2014(Form frm, string VestigingString, string ClientTabelPrefix, string FormulierNaam = "") // veldpunt
    {
        // A staff-only notice tied to one form name; it does not change the save.
        if (Program.ZendatixMedewerker && frm.Name == "FrmBSPatientReceptMaint2015Detail") {ZendatixMessageBoxNew.Show("Zoek uit waar deze aanroep vandaan komt","", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");} 
        if (FormulierNaam == "") {FormulierNaam = frm.Name;}
        //zoek alle tabel/veldcombinaties op
        DataTable FormulierVelden = await ZoekFormulierVelden(FormulierNaam, "");
          
        if (FormulierVelden.Rows.Count == 0 )
        {
            // Clipboard.SetText can throw, for example when the clipboard is in use, so the catch
            // shows the same notice without the clipboard remark.
            try {Clipboard.SetText(frm.Name);
                ZendatixMessageBoxNew.Show("Voor formulier " + frm.Name + " zijn nog geen velden gedefinieerd, bewaaractie afgebroken (voor analyse is formuliernaam op clipboard gezet)", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

            }
            catch
            {
                ZendatixMessageBoxNew.Show("Voor formulier " + frm.Name + " zijn nog geen velden gedefinieerd, bewaaractie afgebroken (formuliernaam kon niet op clipboard gezet worden)", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

            }
            return false;
        }

        DataTable TabelForumlierVelden = MaakTabellen.SelectDistinct("Tabellen", FormulierVelden, "FormVeldTabel");

        //loop door tabellen heen, om daarvoor velden te laden en het sql commando te starten
        foreach (DataRow drv in TabelForumlierVelden.Rows)
        {
            // The prefix is always added here. For example "rn" + "02" + "klant" gives
            // "rn02klant", while vestiging "cc" or "-1" uses the bare "klant".
            string TabelNaam = ClientTabelPrefix + VestigingString + drv["FormVeldTabel"].ToString();
            if (VestigingString == "cc" || VestigingString == "-1") 
            {
                TabelNaam = drv["FormVeldTabel"].ToString();
            }

            var TabelStructuur = ZendatixMySql.dtAlgemeen("Describe " + TabelNaam, Program.ConnectString, "", true);
            // A null DESCRIBE result ends the save with false and shows no message.
            if (TabelStructuur == null){return false;}
            string VeldNaamAutoNumber = "";
            for (int i = 0; i < TabelStructuur.Rows.Count; i++) 
            {
                if (TabelStructuur.Rows[i]["Key"].ToString() == "PRI" &&  TabelStructuur.Rows[i]["Extra"].ToString() == "auto_increment")
                {
                    VeldNaamAutoNumber = TabelStructuur.Rows[i]["Field"].ToString();
                }
            }

            string QueryFormulierVelden = "FormVeldTabel = '" + drv["FormVeldTabel"] + "'";
            DataTable dtFormulierVelden = FormulierVelden.Select(QueryFormulierVelden).CopyToDataTable();

            string sqlInsert = "Insert into " + TabelNaam + "(";
            string sqlValues = ") Values (";
            string sqlUpdate = ") On duplicate key update ";

            int RegelFormulierVelden = 0;
            for (int b = 0;  b< dtFormulierVelden.Rows.Count; b++)
            {
                //bepaal naam van het formulierveld (ZendatixVeld)
                if (!ZoekControl(frm, dtFormulierVelden.Rows[b]["FormVeldFormVeld"].ToString()))
                {
                    if (Program.ZendatixMedewerker || Program.ShowDebugMessages) 
                    {ZendatixMessageBoxNew.Show("Debugmelding: Control " + dtFormulierVelden.Rows[b]["FormVeldFormVeld"].ToString() + " niet gevonden, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                }
                else
                { 
                var TabelVeldNaam = dtFormulierVelden.Rows[b]["FormVeldTabelVeld"].ToString();
                // Besides empty text, the literal text "Auto" also counts as no key value, so the
                // database generates the key.
                if (TabelVeldNaam != VeldNaamAutoNumber || (pubCurrentControl.Text != "" &&  pubCurrentControl.Text != "Auto"))
                {
                    if (RegelFormulierVelden > 0) 
                    {
                        sqlInsert = sqlInsert + ", ";
                        sqlValues = sqlValues + ", ";
                    }
                    sqlInsert = sqlInsert + TabelVeldNaam;
                    RegelFormulierVelden++;
                }

                if (sqlUpdate.Length > 26) { sqlUpdate = sqlUpdate + ", "; } //komma tussen updatevelden
                    
                if (pubCurrentControl.GetType().ToString () == "RenteNix.ZendatixTextBox" && ((ZendatixTextBox)pubCurrentControl).ZendatixDatumVeld && dtFormulierVelden.Rows[b]["FormDatumVeld"].ToString() != "1")
                {
                    if(Program.ZendatixMedewerker)
                    {
                        ZendatixMessageBoxNew.Show(pubCurrentControl.Name  + " is een ZendatixDatumVeld, maar in FormulierVelden niet als DatumVeld gemarkeerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                    else
                    {
                        var smtp = new clSMTP2GO();
                        smtp.pubEmailFrom = "RenteNix-Formulieren<meldingen@formulieren.example>";
                        smtp.pubEmailTo.Add("meldingen@formulieren.example");

                        smtp.pubEmailSubject = "ZendatixDatumVeld niet in formuliervelden";
                        smtp.pubEmailBody = "Applicatie: " + Program.Applicatie + "\r\n\r\n" + pubCurrentControl.Name + " is een ZendatixDatumVeld, maar in FormulierVelden niet als DatumVeld gemarkeerd";

                        if (!smtp.VerstuurEmail())
                        {smtp.RapportFoutmelding(true);}

                    }
                    dtFormulierVelden.Rows[b]["FormDatumVeld"] = 1;
                }
                if (dtFormulierVelden.Rows[b]["FormDatumVeld"].ToString() == "1")
                {
                    if (pubCurrentControl.Text == "")
                    {
                        sqlValues = sqlValues + "null";
                        sqlUpdate = sqlUpdate + TabelVeldNaam + " = null";
                    }
                    else
                    {
                        //controleer of de waarde in het formulierveld een datum + eventueel tijd is
                        string DatumString = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true); //datum intiariseren
                        try
                        {
                            DateTime d = Convert.ToDateTime(pubCurrentControl.Text);
                            DatumString = ZendatixMySql.MaakMySqlDatumTijd(d, true);
                        }
                        catch
                        {
                            // Only one parse attempt is made, with the current culture. On failure
                            // the error is reported and the current time set above is stored.
                            ZendatixFoutmelding("In functie SaveStamGegevens2014 is geprobeerd een datumveld te converteren naar een datetime" +
                                "\r\n de waarde van het veld is:" + pubCurrentControl.Text + 
                                "\r\nDe naam van het veld is " + pubCurrentControl.Name + " de naam van het formulier is " + frm.Name + 
                                "\r\nKijk of het probleem opgelost kan worden met het gebruik van SaveStamgegevens2014Async, in die versie wordt uitgebreider met het converteren van datumvelden omgegaan",
                                 "SaveStamgegevens2014", "Conversie textbox.text naar datetime");
                        }
                        sqlValues = sqlValues + DatumString;
                        sqlUpdate = sqlUpdate + TabelVeldNaam + " = " + DatumString;
                    }

                }
                else if (dtFormulierVelden.Rows[b]["FormCheckBox"].ToString() == "1")
                {
                    CheckBox c =  (CheckBox)pubCurrentControl;
                    sqlValues = sqlValues + c.Checked.ToString();
                    sqlUpdate = sqlUpdate + TabelVeldNaam + " = " + c.Checked.ToString();
                }
                else if (dtFormulierVelden.Rows[b]["FormDouble"].ToString() == "1")
                {
                    // Parses with the application culture and writes invariant text, so under a
                    // Dutch culture "1.234,5" becomes "1234.5". Unparseable text leaves "0.00" and
                    // only staff are told.
                    string d = "0.00";
                    try
                    { d = Convert.ToDouble ( pubCurrentControl.Text, Application.CurrentCulture).ToString (System.Globalization.CultureInfo.InvariantCulture.NumberFormat); }
                    catch
                    {
                            if (Program.ZendatixMedewerker) 
                            {
                                ZendatixMessageBoxNew.Show(pubCurrentControl.Name + " was verwacht een double value te bevatten, conversie lukt niet, dus waarde 0 wordt gebruikt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                            }
                    }
                    sqlValues = sqlValues + d;
                    sqlUpdate = sqlUpdate + TabelVeldNaam + " = " + d;
                }
                else
                {
                    // The value is skipped for an empty or "Auto" auto-increment key, but the
                    // assignment on the next line is always added in this branch.
                    if (VeldNaamAutoNumber != TabelVeldNaam || (pubCurrentControl.Text != "" && pubCurrentControl.Text != "Auto"))
                    { sqlValues = sqlValues + "\"" + EscapeDoubleQuotes(pubCurrentControl.Text, true).Replace("\\", "\\\\") + "\"";}

                    sqlUpdate = sqlUpdate + TabelVeldNaam + " =  \"" + EscapeDoubleQuotes(pubCurrentControl.Text, true).Replace("\\", "\\\\") + "\"";
                }
                      
                }

            }
            bool UpdateResultaat = false;
            // The statement runs even when no values were appended, unlike the first method, which
            // checks the length of sqlValues first.
            sqlInsert = sqlInsert + sqlValues + sqlUpdate;
            UpdateResultaat = await ZendatixMySql.RunSQLAsync(sqlInsert, "", true, true, "Aanroepende functie niet ingesteld");

            if (!UpdateResultaat){
                if (Program.ZendatixMedewerker)
                {
                    // If the clipboard cannot be written, a plain MessageBox shows the SQL so
                    // staff can still see it.
                    try
                    {
                        Clipboard.SetText(sqlInsert);
                        ZendatixMessageBoxNew.Show("Updateresultaat false voor sql " + sqlInsert + "\r\nSQL naar clipboard weggeschreven", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                    catch
                    {
                        MessageBox.Show("SQL kon niet naar clipboard geschreven worden" + "\r\n" + sqlInsert);
                    }
                }                                                
                return false;
            }
        }
        
        return true;
    }

    //30 juli 2020: aangeroepen functie moet controleren wat VestigingString en ClientTabelPrefix worden
    public static async Task<Boolean> SaveStamgegens2014Async(Form frm, string VestigingString = "", string ClientTabelPrefix =  "", string FormulierNaam = "") // veldpunt
    {
        // Empty arguments fall back to Program.VestigingString, Program.ApplicatiePrefix and the
        // form's own name before the work is handed to SaveStamgegevens2014AsyncInstance.
        if (VestigingString == "") {VestigingString = Program.VestigingString;}
        if (ClientTabelPrefix == "") { ClientTabelPrefix = Program.ApplicatiePrefix; }
        if (FormulierNaam == "") { FormulierNaam = frm.Name; }
        return await SaveStamgegevens2014AsyncInstance(frm, VestigingString, ClientTabelPrefix, FormulierNaam); 
        }
    
    /// <summary>
    /// Works like the methods above, with three differences: columns whose FormKeyVeld is "1" get
    /// no update assignment, custom text boxes flagged as double fields are formatted as numbers
    /// even without the mapping flag, and a trailing comma is trimmed before the statement runs.
    /// </summary>
    private static async Task<Boolean> SaveStamgegevens2014AsyncInstance (Form frm, string VestigingString, string ClientTabelPrefix, string FormulierNaam)
    {

        //zoek alle tabel/veldcombinaties op
        DataTable FormulierVelden = new DataTable();
        try
        {
            // Any exception while loading the mapping is reported and ends the save with false.
            FormulierVelden = await ZoekFormulierVelden(FormulierNaam, "");
        }
        catch (Exception ex)
        {
            await ZendatixFoutmelding(ex.Message, "RenteNix.Formulieren.SaveStamgegevens2014AsyncInstance", "DataTable Formuliervelden kon niet geladen worden");
            return false;  
        }

        if (FormulierVelden.Rows.Count == 0)
        {
            ZendatixMessageBoxNew.Show("Voor formulier " + frm.Name + " zijn nog geen velden gedefinieerd, bewaaractie afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            return false;
        }

        DataTable TabelForumlierVelden = MaakTabellen.SelectDistinct("Tabellen", FormulierVelden, "FormVeldTabel");

        //loop door tabellen heen, om daarvoor velden te laden en het sql commando te starten
        foreach (DataRow drv in TabelForumlierVelden.Rows)
        {
            string TabelNaam = drv["FormVeldTabel"].ToString();
            // Vestiging "cc" skips the prefix. For "-1" the prefix is added and then replaced by
            // the bare name in the next check.
            if (VestigingString != "cc") { TabelNaam = ClientTabelPrefix + VestigingString + TabelNaam; }
            if (VestigingString == "cc"  || VestigingString == "-1") 
            {
                TabelNaam = drv["FormVeldTabel"].ToString();
            }

            // An async DESCRIBE against Program.ConnectString; a null result ends the save with
            // false and no message.
            var TabelStructuur = await ZendatixMySql.dtAlgemeenAsync("Describe " + TabelNaam, Program.ConnectString, "Terug", false);
            if (TabelStructuur == null) { return false; }

            string VeldNaamAutoNumber = "";
            for (int i = 0; i < TabelStructuur.Rows.Count; i++)
            {
                if (TabelStructuur.Rows[i]["Key"].ToString() == "PRI" && TabelStructuur.Rows[i]["Extra"].ToString() == "auto_increment")
                {
                    VeldNaamAutoNumber = TabelStructuur.Rows[i]["Field"].ToString();
                }
            }

            string QueryFormulierVelden = "FormVeldTabel = '" + drv["FormVeldTabel"] + "'";
            DataTable dtFormulierVelden = FormulierVelden.Select(QueryFormulierVelden).CopyToDataTable();

            string sqlInsert = "Insert into " + TabelNaam + "(";
            string sqlValues = ") Values (";
            string sqlUpdate = ") On duplicate key update ";

            int RegelFormulierVelden = 0;
            for (int b = 0; b < dtFormulierVelden.Rows.Count; b++)
            {
                //bepaal naam van het formulierveld (ZendatixVeld)
                if (!ZoekControl(frm, dtFormulierVelden.Rows[b]["FormVeldFormVeld"].ToString()))
                {
                    if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                    {
                        ZendatixMessageBoxNew.Show("Control " + dtFormulierVelden.Rows[b]["FormVeldFormVeld"].ToString() + " niet gevonden, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                }
                else
                {
                    var TabelVeldNaam = dtFormulierVelden.Rows[b]["FormVeldTabelVeld"].ToString();
                    if (TabelVeldNaam != VeldNaamAutoNumber || pubCurrentControl.Text != "")
                    {


                        if (RegelFormulierVelden > 0)
                        {
                            sqlInsert = sqlInsert + ", ";
                            sqlValues = sqlValues + ", ";
                        }

                        sqlInsert = sqlInsert + TabelVeldNaam;
                        RegelFormulierVelden++;
                    }

                    if (sqlUpdate.Length > 26) { sqlUpdate = sqlUpdate + ", "; } //komma tussen updatevelden

                    if (dtFormulierVelden.Rows[b]["FormDatumVeld"].ToString() == "1")
                    {
                        if (pubCurrentControl.Text == "")
                        {
                            sqlValues = sqlValues + "null";
                            sqlUpdate = sqlUpdate + TabelVeldNaam + " = null";
                        }
                        else
                        {
                            //controleer of de waarde in het formulierveld een datum + eventueel tijd is
                            string DatumString = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true); //datum intiariseren
                            try
                            {
                                DateTime d = Convert.ToDateTime(pubCurrentControl.Text);
                                DatumString = ZendatixMySql.MaakMySqlDatumTijd(d, true);
                            }
                            catch
                            {
                                // conversie wordt geprobeerd met de eerste 10 tekens (datumdeel zonder tijd)
                                try {
                                    // A second attempt with only the first ten characters, meant
                                    // for text whose date part parses but whose time part does
                                    // not. Text shorter than ten characters makes Substring throw,
                                    // which leads to the error report below.
                                    DateTime d = Convert.ToDateTime(pubCurrentControl.Text.Substring(0, 10));
                                    DatumString = ZendatixMySql.MaakMySqlDatumTijd(d, true);
                                    if (Program.ZendatixMedewerker)
                                    {
                                        ZendatixMessageBoxNew.Show("Conversie datum gelukt met de eerste 10 tekens", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                                    }
                                }
                                catch {
                                    string s = "In functie SaveStamGegevensAsync2014 is op regel " + b.ToString() + " geprobeerd een datumveld te converteren naar een datetime" +
                                            "\r\nde waarde van het veld is:" + pubCurrentControl.Text +
                                                "\r\n De naam van het veld is " + pubCurrentControl.Name + "de naam van het formulier is " + frm.Name;
                                        for(int i = 0; i < dtFormulierVelden.Rows.Count; i++)
                                            {s = s + "\r\n" + i.ToString() + ", " + dtFormulierVelden.Rows[i]["FormDatumVeld"].ToString() + ", " + dtFormulierVelden.Rows[i]["FormVeldFormVeld"].ToString() + ", " + dtFormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString();}
                                    // When both attempts fail, the report is sent and DatumString
                                    // keeps the current time set above.
                                    await ZendatixFoutmeldingAsync(s, "SaveStamgegevens2014", "Conversie textbox.text naar datetime");
                                }
                            }
                            sqlValues = sqlValues + DatumString;
                            sqlUpdate = sqlUpdate + TabelVeldNaam + " = " + DatumString;
                        }

                    }
                    else if (dtFormulierVelden.Rows[b]["FormCheckBox"].ToString() == "1")
                    {
                        var c = (CheckBox)pubCurrentControl;
                        sqlValues = sqlValues + c.Checked.ToString();
                        sqlUpdate = sqlUpdate + TabelVeldNaam + " = " + c.Checked.ToString();
                    }
                    else if (dtFormulierVelden.Rows[b]["FormDouble"].ToString() == "1" || (pubCurrentControl is ZendatixTextBox && ((ZendatixTextBox)pubCurrentControl).ZendatixDoubleVeld))
                    {
                        // The parse has no fallback: unparseable text stays "0.00", and only staff
                        // are told.
                        string d = "0.00";
                        try
                            { d = Convert.ToDouble(pubCurrentControl.Text, Application.CurrentCulture).ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat); }
                        catch
                        {
                            if (Program.ZendatixMedewerker)
                            {
                                ZendatixMessageBoxNew.Show(pubCurrentControl.Name + " was verwacht een double value te bevatten, conversie lukt niet, dus waarde 0 wordt gebruikt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                            }
                        }
                        sqlValues = sqlValues + d;

                        // Key columns are not reassigned on duplicate. Their ", " is removed
                        // again, so the next assignment does not produce a doubled comma.
                        if (dtFormulierVelden.Rows[b]["FormKeyVeld"].ToString() != "1") { sqlUpdate = sqlUpdate + TabelVeldNaam + " = " + d; }
                        else
                        {
                            int l = sqlUpdate.LastIndexOf(",");
                            if (l == sqlUpdate.Length - 2) { sqlUpdate = sqlUpdate.Substring(0, l); } //laatste tekens-komma eraf halen
                        }
                    }
                    else
                    {
                        // An empty auto-increment key gets no value. Any other text is quoted, and
                        // its backslashes are doubled as in the first method.
                        if (VeldNaamAutoNumber != TabelVeldNaam || pubCurrentControl.Text != "") { sqlValues = sqlValues + "\"" + EscapeDoubleQuotes(pubCurrentControl.Text, true).Replace("\\", "\\\\") + "\""; }
                        if (dtFormulierVelden.Rows[b]["FormKeyVeld"].ToString() != "1")
                        {
                            sqlUpdate = sqlUpdate + TabelVeldNaam + " =  \"" + EscapeDoubleQuotes(pubCurrentControl.Text, true).Replace("\\", "\\\\") + "\"";
                        }
                        else
                        {
                            int l = sqlUpdate.LastIndexOf(",");
                            if (l == sqlUpdate.Length - 2) { sqlUpdate = sqlUpdate.Substring(0, l); } //laatste tekens-komma eraf halen
                        }
                    }

                }

            }


            sqlInsert = sqlInsert + sqlValues + sqlUpdate;
            // Trim only shortens trailing spaces, so for text ending in ", " of length L the
            // checked index is L-2, the comma. Everything from the last comma onward is then cut
            // off, for example "update a = 1, " becomes "update a = 1".
            if (sqlInsert.Substring(sqlInsert.Trim().Length - 1, 1) == ",") { sqlInsert = sqlInsert.Substring(0, sqlInsert.LastIndexOf(",")); } //laatste teken is een overtollige komma

            // A failed statement ends the save with false, and later tables are not written. Staff
            // get the SQL on the clipboard.
            if (!await ZendatixMySql.RunSQLAsync(sqlInsert, "", true, true, "Aanroepende functie niet ingesteld"))
            {
                if (Program.ZendatixMedewerker)
                {
                    Clipboard.SetText(sqlInsert);
                    ZendatixMessageBoxNew.Show("Updateresultaat false voor sql " + sqlInsert + "\r\nSQL naar clipboard weggeschreven", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                return false;
            }
        }

        return true;
    }
    }
}

/*
 * Turns the field metadata of the selected table, read from the DgvTabelVelden grid and its
 * DataTable source, into C# source text that the developer pastes into other forms. GenerateVulDGV
 * builds a complete VulDGVAsync override. It first asks the user how many characters of each field
 * name to strip for column headers and whether to load data through a data layer, whose namespace
 * comes from ZoekLocatieDataLayer. GenerateVervangVelden and GenerateInsertSQL produce smaller
 * snippets and hand them over through the clipboard. All generators depend on TabelNaamSelected,
 * on grid columns such as TabelVeldNaam, TabelVeldType and TabelVeldPrimary, and on
 * Program.ApplicatiePrefix for table prefixes and names. The remaining helpers pick
 * per-application defaults or write a log row with escaped text.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        #region Subs&Functions

        /// <summary>
        /// Builds the VulDGVAsync source in stages: a data-loading header, column definitions
        /// sorted into three separate texts, a fixed footer, and finally placeholder substitution.
        /// It returns that text, or an empty string whenever the user cancels or a check fails. The
        /// text goes to the clipboard only when PlaatsOpClipboard is true.
        /// </summary>
        private string GenerateVulDGV(bool PlaatsOpClipboard = true)
        {
            // Without a selected table there is nothing to generate, so the method stops before
            // touching the grid rows.
            if (TabelNaamSelected == "")
            {
                ZendatixMessageBoxNew.Show("Kies eerst een tabel");
                return "";
            }

            // The first grid row must exist; it supplies the table-wide values, namely whether the
            // table is a client table and its base name.
            bool _kolomClient = Convert.ToBoolean(this.DgvTabelVelden.Rows[0].Cells["ClientTabel"].Value);
            // The verbatim literal holds the text of a concatenation, so inside the generated SQL
            // string the prefix is followed by a closing quote, + RenteNix.Program.VestigingString
            // + and a reopening quote. VestigingString is therefore evaluated when the generated
            // code runs.
            string tabelstring = Program.ApplicatiePrefix + @""" + RenteNix.Program.VestigingString + """ + this.DgvTabelVelden.Rows[0].Cells["TabelNaam"].Value.ToString();
            if (_kolomClient == false)
            {
                // Tables that are not client tables are referenced by bare name, without the
                // prefix or VestigingString.
                tabelstring = this.DgvTabelVelden.Rows[0].Cells["TabelNaam"].Value.ToString();
            }

            string tabelveldstring = this.DgvTabelVelden.Rows[0].Cells["TabelVeldNaam"].Value.ToString();
            string veldprefix = "";
            // Splits the first field name into blocks of five characters so the user can count
            // positions in the prompt; for example KlantNaamAdres is shown as "Klant NaamA dres".
            for (int tel = 0; tel < tabelveldstring.Length; tel++)
            {
                veldprefix = veldprefix + tabelveldstring[tel];
                if ((tel + 1) % 5 == 0)
                    veldprefix = veldprefix + " ";
            }
            int aantal = 0;

            try
            {
                // A non-numeric or empty answer makes Convert.ToInt32 throw, which aborts the
                // whole generation with an empty result.
                aantal = Convert.ToInt32(InputBox.Show("Hoeveel tekens van de veldnaam overslaan voor de columnheader? \r\n" + veldprefix, "", "", false, false).Text);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Ongeldig aantal tekens, bewerking afgebroken");
                return "";
            }
            try
            {
                // The second prompt shows the first field name split at the chosen count, with
                // that count as the default answer, so the user can confirm it. A count larger
                // than the name or below zero makes Substring throw inside the try, which also
                // aborts. For example, 5 on KlantNaam shows Klant and Naam.
                aantal = Convert.ToInt32(InputBox.Show("Hoeveel tekens van de veldnaam overslaan voor de columnheader (Controle op juistheid ingegeven aantal van " + aantal + ")? \r\n" + veldprefix + "\r\n" + tabelveldstring.Substring(0, aantal) + "\r\n" + tabelveldstring.Substring(aantal), "Aantal tekens", aantal.ToString(), false, false).Text);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Ongeldig aantal tekens, bewerking afgebroken");
                return "";
            }
            // geheelActief and code collect the active-flag field and the order field found while
            // the columns are processed; they fill the ReplaceWithActiveField and
            // ReplaceWithCodeField placeholders after the loop.
            string geheelActief = "";
            string code = "";
            string tbGeneratieCode = "";
            // The generated method clears the grid columns first; the loading code and the column
            // definitions follow.
            tbGeneratieCode = tbGeneratieCode + "protected async override Task VulDGVAsync()\r\n";
            tbGeneratieCode = tbGeneratieCode + "{\r\n";
            tbGeneratieCode = tbGeneratieCode + "////this.tbMomentGeduld.Visible = true;\r\n";
            tbGeneratieCode = tbGeneratieCode + "this.dgvSelect.Columns.Clear();\r\n\r\n";
            // Answering No emits inline SQL on the table; Yes emits a call into the data layer
            // class named after the table.
            if (MessageBox.Show("DataLayer gebruiken ?\r\nKies over het algemeen voor 'Nee'", "DataLayer", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                tbGeneratieCode = tbGeneratieCode + "//Vul de order by clausule nog in\r\nstring sqlTabel = \"Select * from " + tabelstring + " as " + this.TabelNaamSelected + "\";\r\n";
                tbGeneratieCode = tbGeneratieCode + "//bool WhereString = false;//Wordt alleen gebruikt bij meerdere mogelijke where instructies\r\n";
                tbGeneratieCode = tbGeneratieCode + "if(this.rbZendatixActief.Checked == true)\r\n";
                if (geheelActief != "")
                {
                    tbGeneratieCode = tbGeneratieCode + "{\r\n\tsqlTabel += \" where " + geheelActief + " = true \";\r\n\tWhereString = true;\r\n }\r\n";
                }
                else
                {
                    // ReplaceWithActiveField is later replaced by the active field found in the
                    // column loop, or by an empty string when there is none.
                    tbGeneratieCode = tbGeneratieCode + "{\r\n\tsqlTabel += \" where ReplaceWithActiveField = true \";\r\n\tWhereString = true;\r\n }\r\n";
                }
                tbGeneratieCode = tbGeneratieCode + "//Uncomment dit stukje om meerdere where statements toe te voegen\r\n";
                tbGeneratieCode = tbGeneratieCode + "//if (pubSubNr != \"\")\r\n";
                tbGeneratieCode = tbGeneratieCode + "//{\r\n";

                tbGeneratieCode = tbGeneratieCode + "\t//if (WhereString == true) { sqlTabel += \" and \"; }\r\n";
                tbGeneratieCode = tbGeneratieCode + "\t//else { sqlTabel += \" where \"; }\r\n";
                tbGeneratieCode = tbGeneratieCode + "//}\r\n\r\n";
                tbGeneratieCode = tbGeneratieCode + "\r\n//Expres foutmelding op order by clausule omdat anders fout at runtime optreed!\r\n";
                // The generated order-by statement deliberately lacks its semicolon. It only gets
                // one when a Code field is found and the placeholder is replaced at the end;
                // otherwise the pasted code does not compile until the clause is filled in.
                tbGeneratieCode = tbGeneratieCode + "\tsqlTabel += \" order by ReplaceWithCodeField\"\r\n\r\n";
                tbGeneratieCode = tbGeneratieCode + "\t\t\tDataTable dtTabel = await RenteNix.ZendatixMySql.dtAlgemeenAsync(sqlTabel);\r\n\r\n";
                tbGeneratieCode = tbGeneratieCode + "\t\t\tthis.dgvSelect.pubSQLDGV =  sqlTabel ;\r\n";
            }
            else
            {
                // The namespace depends on the application prefix and may be asked from the user.
                string locatiedatalayer = ZoekLocatieDataLayer();
                tbGeneratieCode = tbGeneratieCode + "\t\t\tDataTable dtTabel = await " + locatiedatalayer + "." + TabelNaamSelected + "." + TabelNaamSelected + ".pubdt" + TabelNaamSelected + "();\r\n\r\n";
                tbGeneratieCode = tbGeneratieCode + "\t\t\tif (this.rbZendatixActief.Checked == false)\r\n";
                tbGeneratieCode = tbGeneratieCode + "\t\t\t{\r\n";
                tbGeneratieCode = tbGeneratieCode + "\t\t\t    //Hier kunnen ook aanvullende condities in gezet worden\r\n";
                tbGeneratieCode = tbGeneratieCode + "\t\t\t try\r\n";
                tbGeneratieCode = tbGeneratieCode + "\t\t\t{\r\n";
                // In the generated code, CopyToDataTable throws when no row has the active flag
                // set; the generated catch then leaves the full table in dtTabel.
                tbGeneratieCode = tbGeneratieCode + "\t\t\t\t dtTabel = dtTabel.Select(\" replaceWithActiveField  = true\").CopyToDataTable();\r\n";
                tbGeneratieCode = tbGeneratieCode + "\t\t\t}\r\n";
                tbGeneratieCode = tbGeneratieCode + "\t\t\t catch\r\n";
                tbGeneratieCode = tbGeneratieCode + "\t\t\t{\r\n";
                tbGeneratieCode = tbGeneratieCode + "\t\t\t   //De complete tabel wordt getoond\r\n";
                tbGeneratieCode = tbGeneratieCode + "\t\t\t }\r\n";
                tbGeneratieCode = tbGeneratieCode + "\r\n";
                tbGeneratieCode = tbGeneratieCode + "\t\t\t}\r\n";
                // In data layer mode pubSQLDGV receives the literal marker DataLayer instead of a
                // query.
                tbGeneratieCode = tbGeneratieCode + "\t\t\tthis.dgvSelect.pubSQLDGV =  \"DataLayer\";\r\n";
            }
            tbGeneratieCode = tbGeneratieCode + "\t\t\tthis.dgvSelect.Columns.Clear();\r\n";
            tbGeneratieCode = tbGeneratieCode + "\t\t\tthis.dgvSelect.DataSource = dtTabel;\r\n";
            tbGeneratieCode = tbGeneratieCode + "\t\t\tthis.tbZendatixAantal.Text = dtTabel.Rows.Count.ToString();\r\n";
            tbGeneratieCode = tbGeneratieCode + "\t\t\tthis.tbZendatixAantal.Visible = true;\r\n";
            tbGeneratieCode = tbGeneratieCode + "\t\t\tthis.lblZendatixAantal.Visible = true;\r\n";


            // tbGeneratieCodeCheckBox holds at most one line for the active checkbox, while
            // tbGeneratieCodeZendatixVelden accumulates every column destined for the block after
            // the buttons.
            string tbGeneratieCodeCheckBox = "";
            string tbGeneratieCodeZendatixVelden = "";
            DataTable derDGV;
            DataTable derTabel;

            // The grid source is used as a DataTable so it can be filtered with Select
            // expressions. The UITabstop check stops the generation before a filter on that column
            // would be evaluated against a table that lacks it.
            derDGV = (DataTable)DgvTabelVelden.DataSource;
            if (!derDGV.Columns.Contains("UITabstop"))
            {
                ZendatixMessageBoxNew.Show("De DGV moet de velden UITabstop en UIVolgorde bevatten, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                return "";
            }
            // Only fields with a tabstop are taken, in UIVolgorde order. Without any field that
            // has UITabstop true the generation stops.
            DataRow[] drTabstop = derDGV.Select("UITabstop = true");
            if (drTabstop.Length == 0)
            {
                ZendatixMessageBoxNew.Show("Geen velden met een tabstop, bewerking afgebroken");
                return "";
            }
            // CopyToDataTable keeps the schema so the view can sort on UIVolgorde, and ToTable
            // materialises that order into derTabel, which later receives more appended rows.
            DataView imageview = drTabstop.CopyToDataTable().DefaultView;
            imageview.Sort = "UIVolgorde";
            derTabel = imageview.ToTable();

            // Fields with a tabstop but order 0 are listed for the user; continuing keeps them
            // where the sort placed them.
            DataRow[] dr1 = derTabel.Select("UIVolgorde = 0");
            if (dr1.GetUpperBound(0) > -1)
            {
                StringBuilder _velden = new StringBuilder("De volgende velden hebben wel een tabstop, maar geen volgorde:\r\n");
                for (int tel = 0; tel <= dr1.GetUpperBound(0); tel++)
                {
                    _velden.Append(dr1[tel]["TabelVeldNaam"].ToString() + "\r\n");
                }
                _velden.Append("Bij doorgaan worden deze velden in deze volgorde toegevoegd");
                // Declining returns an empty result before any column code is built.
                if (ZendatixMessageBoxNew.Show(_velden.ToString(), "Doorgaan", MessageBoxButtons.YesNo, MessageBoxIcon.None, false, "", "formulier") == DialogResult.No)
                {
                    return "";
                }
            }
            // Column order in the generated code is: tabstop fields by order, then the first
            // active field, then other non-Zendatix fields, then Zendatix fields. Only the first
            // match of the active pattern is appended.
            DataRow[] drlin = derDGV.Select("TabelVeldNaam like '*Actief*' or TabelVeldNaam like '*Active*'");
            if (drlin.GetUpperBound(0) > -1)
            {
                // ImportRow copies the row into derTabel, because a DataRow cannot belong to two
                // tables.
                derTabel.ImportRow(drlin[0]);
            }
            DataRow[] dr = derDGV.Select("UITabstop = false and ZendatixVeld = false and TabelVeldNaam not like '*Actief*' and TabelVeldNaam not like '*Active*'");
            if (dr.GetUpperBound(0) > -1)
            {
                DataTable derUIKolomDT = dr.CopyToDataTable<DataRow>();
                for (int telucl = 0; telucl < derUIKolomDT.Rows.Count; telucl++)
                {
                    derTabel.ImportRow(derUIKolomDT.Rows[telucl]);
                }
            }
            DataRow[] drZendatixVeld = derDGV.Select("ZendatixVeld = true");
            if (drZendatixVeld.GetUpperBound(0) > -1)
            {
                DataTable derZendatixVeldDT = drZendatixVeld.CopyToDataTable<DataRow>();
                for (int telucl = 0; telucl < derZendatixVeldDT.Rows.Count; telucl++)
                {
                    derTabel.ImportRow(derZendatixVeldDT.Rows[telucl]);
                }
            }
            // Columns go into one of three texts. Ordinary ones go straight into tbGeneratieCode.
            // The active checkbox is kept apart so it can be wrapped in a condition. Zendatix,
            // primary and log columns are collected for after the buttons.
            for (int telrij = 0; telrij < derTabel.Rows.Count; telrij++)
            {
                // The field type selects the column kind; each comparison goes through ToLower, so
                // the type check ignores case.
                string typenaam = derTabel.Rows[telrij]["TabelVeldType"].ToString();
                string veldnaam = derTabel.Rows[telrij]["TabelVeldNaam"].ToString();
                bool blZendatixVeld = false;
                try
                {
                    // A missing or non-boolean ZendatixVeld counts as false.
                    blZendatixVeld = Convert.ToBoolean(derTabel.Rows[telrij]["ZendatixVeld"]);
                }
                catch
                {
                }

                // The header drops the first aantal characters only when the name is longer. For
                // example, with aantal 5 KlantNaam becomes Naam, while a five-letter name stays
                // whole.
                string headertekst = veldnaam;
                if (veldnaam.Length > aantal)
                {
                    headertekst = veldnaam.Substring(aantal);
                }
                if (typenaam.ToLower() == "int")
                {
                    // Primary key and Zendatix int columns use the shared ZendatixBreedte width and
                    // are placed after the buttons.
                    if (Convert.ToBoolean(derTabel.Rows[telrij]["TabelVeldPrimary"]) || blZendatixVeld == true)
                    {
                        tbGeneratieCodeZendatixVelden = tbGeneratieCodeZendatixVelden + "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + veldnaam + "\", \"" + headertekst + "\", \"" + veldnaam + "\", RenteNix.Program.ZendatixBreedte);\r\n";
                    }
                    else
                    {
                        // Ordinary int columns get a fixed width of 10 and go straight into the
                        // main text in derTabel order.
                        tbGeneratieCode = tbGeneratieCode + "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + veldnaam + "\", \"" + headertekst + "\", \"" + veldnaam + "\", 10);\r\n";
                    }
                }
                else
                {
                    if (typenaam.ToLower() == "tiny")
                    {
                        // IndexOf is case-sensitive, so only names containing Actief or Active
                        // with that casing become the conditional checkbox. Each match overwrites
                        // the previous one, so the last such field in derTabel order sets both
                        // geheelActief and the checkbox line.
                        if (veldnaam.IndexOf("Actief") > -1 || veldnaam.IndexOf("Active") > -1)
                        {

                            geheelActief = veldnaam;
                            tbGeneratieCodeCheckBox = "RenteNix.Formulieren.AddCheckBoxKolom(this.dgvSelect, \"" + veldnaam + "\", \"" + headertekst + "\", \"" + veldnaam + "\", 5, \"" + veldnaam + "\");\r\n";
                        }
                        else
                        {
                            // Other tiny fields become checkbox columns of width 5 in the main
                            // text.
                            tbGeneratieCode = tbGeneratieCode + "RenteNix.Formulieren.AddCheckBoxKolom(this.dgvSelect, \"" + veldnaam + "\", \"" + headertekst + "\", \"" + veldnaam + "\", 5, \"" + veldnaam + "\");\r\n";
                        }

                    }
                    else
                    {
                        if (typenaam.ToLower() == "datetime" || typenaam.ToLower() == "date")
                        {
                            string veldBreedte = "10";
                            // Log dates are treated like Zendatix fields: shared width and placed
                            // in the trailing block.
                            if (veldnaam.IndexOf("LogDatum") > -1 || veldnaam.IndexOf("LogDate") > -1 || blZendatixVeld == true)
                            {
                                veldBreedte = "RenteNix.Program.ZendatixBreedte";
                                tbGeneratieCodeZendatixVelden = tbGeneratieCodeZendatixVelden + "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + veldnaam + "\", \"" + headertekst + "\", \"" + veldnaam + "\", " + veldBreedte + ", -1);\r\n";

                            }
                            else
                            {
                                tbGeneratieCode = tbGeneratieCode + "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + veldnaam + "\", \"" + headertekst + "\", \"" + veldnaam + "\", " + veldBreedte + ", -1);\r\n";
                            }
                        }
                        else
                        {
                            if (typenaam.ToLower() == "double")
                            {
                                // A reminder is shown for each double field; the column gets width
                                // 10 and an extra argument of 2.
                                ZendatixMessageBoxNew.Show("Toevoegen van double kolommen nog controleren");
                                tbGeneratieCode = tbGeneratieCode + "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + veldnaam + "\", \"" + headertekst + "\", \"" + veldnaam + "\", 10, 2);\r\n";

                            }
                            else
                            {
                                // Other types default to width 30. The width is kept as text
                                // because it may become the expression
                                // RenteNix.Program.ZendatixBreedte instead of a number.
                                string colWidth = "30";
                                if (veldnaam.IndexOf("Code") > -1)
                                {
                                    // Every name containing Code becomes the order field, so with
                                    // several matches the last one processed fills
                                    // ReplaceWithCodeField.
                                    code = veldnaam;
                                    colWidth = "10";
                                }
                                // IndexOf > 2 requires at least three characters before
                                // LogGebruiker or LogComputer. KlaLogGebruiker (index 3) matches,
                                // while a name that starts with Log does not. The other log names
                                // must match exactly.
                                if (veldnaam.IndexOf("LogGebruiker") > 2 || veldnaam.IndexOf("LogComputer") > 2 || veldnaam == "LogAantekening" || veldnaam == "LogNote" || veldnaam == "LogUser" || blZendatixVeld == true)
                                {
                                    colWidth = "RenteNix.Program.ZendatixBreedte";
                                }
                                int breedte = 10;
                                try
                                {
                                    // A numeric Breedte is capped at 30 and replaces the default,
                                    // including the 10 chosen for Code fields, but it never
                                    // replaces the shared width expression. For example, Breedte
                                    // 50 gives 30 and Breedte 12 gives 12. A missing or
                                    // non-numeric value throws and leaves colWidth unchanged.
                                    breedte = Math.Min(30, Convert.ToInt32(derTabel.Rows[telrij]["Breedte"]));
                                    if (colWidth != "RenteNix.Program.ZendatixBreedte") { colWidth = breedte.ToString(); }
                                }
                                catch
                                {
                                }
                                // The width text, not the Zendatix flag, decides the block, so
                                // every field given the shared width lands after the buttons.
                                if (colWidth == "RenteNix.Program.ZendatixBreedte")
                                {
                                    tbGeneratieCodeZendatixVelden = tbGeneratieCodeZendatixVelden + "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + veldnaam + "\", \"" + headertekst + "\", \"" + veldnaam + "\", " + colWidth + ");\r\n";
                                }
                                else
                                {
                                    tbGeneratieCode = tbGeneratieCode + "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + veldnaam + "\", \"" + headertekst + "\", \"" + veldnaam + "\", " + colWidth + ");\r\n";
                                }

                            }
                        }
                    }
                }

            }


            // In the generated form the active checkbox column is added only while
            // rbZendatixActief is unchecked; without an active field the generated block stays
            // empty.
            tbGeneratieCode = tbGeneratieCode + "if (this.rbZendatixActief.Checked == false)\r\n";
            tbGeneratieCode = tbGeneratieCode + "{\r\n";
            tbGeneratieCode = tbGeneratieCode + "\t" + tbGeneratieCodeCheckBox;
            tbGeneratieCode = tbGeneratieCode + "}\r\n";

            // The option and edit button columns separate the regular columns from the trailing
            // block.
            tbGeneratieCode = tbGeneratieCode + "RenteNix.Formulieren.AddButtonKolom(this.dgvSelect, \"knOpties\", \"Opties\", RenteNix.Program.ZendatixBreedte, \"Er zijn nog geen opties gedefinieerd\");\r\n";
            tbGeneratieCode = tbGeneratieCode + "RenteNix.Formulieren.AddButtonKolom(this.dgvSelect, \"knBewerk\", \"Bewerk\", 10, \"Bewerk deze \");\r\n";

            // Zendatix columns are added after the option and edit buttons, so they end up to the
            // right of them.
            tbGeneratieCode = tbGeneratieCode + tbGeneratieCodeZendatixVelden + "\r\n\r\n";

            // The generated code restores the saved scroll row only when that index still lies
            // within the reloaded row count.
            tbGeneratieCode = tbGeneratieCode + "if (pubFirstDisplayScrollingRowIndex > -1)\r\n{\r\n";
            tbGeneratieCode = tbGeneratieCode + "\tif (pubFirstDisplayScrollingRowIndex < this.dgvSelect.Rows.Count)\r\n\t{\r\n";
            tbGeneratieCode = tbGeneratieCode + "\t\tthis.dgvSelect.FirstDisplayedScrollingRowIndex = pubFirstDisplayScrollingRowIndex;\r\n";
            tbGeneratieCode = tbGeneratieCode + "\t}\r\n";
            tbGeneratieCode = tbGeneratieCode + "}\r\n";
            tbGeneratieCode = tbGeneratieCode + "//Laat de base staan voor de VulKleurtjes\r\n";
            tbGeneratieCode = tbGeneratieCode + "await base.VulDGVAsync();\r\n";
            tbGeneratieCode = tbGeneratieCode + "\r\n";
            tbGeneratieCode = tbGeneratieCode + "pubVulDGVonActivated = false;\r\n";
            tbGeneratieCode = tbGeneratieCode + "pubVerversDGVonActivated = false;\r\n";
            tbGeneratieCode = tbGeneratieCode + "pubRefreshDGVDataTable = false;\r\n";
            tbGeneratieCode = tbGeneratieCode + "\r\n";
            tbGeneratieCode = tbGeneratieCode + "//////this.tbMomentGeduld.Visible = false;\r\n";
            tbGeneratieCode = tbGeneratieCode + "}\r\n";
            // Placeholders are filled only now, after the loop has found the active and Code
            // fields.
            tbGeneratieCode = tbGeneratieCode.Replace("ReplaceWithActiveField", geheelActief);
            if (code == "")
            {
                // Without a Code field the placeholder is removed but no semicolon is added, so
                // the generated order-by line keeps its compile error and its warning comment.
                tbGeneratieCode = tbGeneratieCode.Replace("ReplaceWithCodeField", code);
            }
            else
            {
                // Matching the placeholder together with its closing quote lets the replacement
                // supply the quote and the semicolon: order by ReplaceWithCodeField" becomes order
                // by KlantCode;"; and the warning comment is then removed.
                tbGeneratieCode = tbGeneratieCode.Replace("ReplaceWithCodeField\"", code + ";\";");
                tbGeneratieCode = tbGeneratieCode.Replace("//Expres foutmelding op order by clausule omdat anders fout at runtime optreed!", "");
            }

            if (PlaatsOpClipboard)
            {
                try
                {
                    // Clipboard access can throw when the clipboard is held elsewhere; the failure
                    // is reported, and the text is still shown and returned.
                    Clipboard.SetText(tbGeneratieCode);
                }
                catch
                {
                    ZendatixMessageBoxNew.Show("Klembordbewerking is mislukt, zet op break en kopieer vanuit immediate window");
                }


                // The full generated text is repeated in the message together with the settings
                // the target form needs.
                ZendatixMessageBoxNew.Show("Vergeet niet bij het laden de eigenschap pubGebruikDGVAsync op true te zetten!\r\n\r\nDe volgende tekst is naar het clipboard geschreven\r\n" + tbGeneratieCode + "\r\nPlak deze code om VulDGVAsync te maken. Vergeet niet in de Initialize form   pubGebruikDGVAsync = true op te nemen, en this.Name = in te vullen! ");
            }
            return tbGeneratieCode;
        }
        /// <summary>
        /// Places four snippets on the clipboard in turn. Each message box blocks until
        /// acknowledged, giving the user time to paste before the next SetText overwrites the
        /// clipboard.
        /// </summary>
        private void GenerateVervangVelden()
        {
            if (TabelNaamSelected == "")
            {
                ZendatixMessageBoxNew.Show("Kies nog een tabel, bewerking afgebroken");
                return;
            }
            var derDGV = (DataTable)DgvTabelVelden.DataSource;
            string primaryKeyName = "";
            // The first primary-key row supplies the name; with none, primaryKeyName stays empty
            // and the generated identifiers become bare names such as pub.
            DataRow[] drPK = derDGV.Select("TabelVeldPrimary = true");
            if (drPK.GetUpperBound(0) > -1)
            {
                primaryKeyName = drPK[0]["TabelVeldNaam"].ToString();
            }

            // The declared pub field starts at -1, which the last snippet tests before replacing
            // fields.
            Clipboard.SetText("public int pub" + primaryKeyName + " = -1;");
            ZendatixMessageBoxNew.Show("Definitie indexwaarde " + primaryKeyName + " naar clipboard geschreven, plak bovenaan in de class");


            // The generated getter queries only while its cached table has no columns, filtering
            // on the pub primary-key field. Its table name uses the fixed prefix BS plus
            // VestigingString, not ApplicatiePrefix.
            Clipboard.SetText("\tprivate DataTable _dt" + TabelNaamSelected + " = new DataTable();\r\n"
                + "\tprivate DataTable dt" + TabelNaamSelected + "\r\n"
                + "\t{\r\n"
                + "\t\tget\r\n"
                + "\t\t{\r\n"
                + "\t\t\t if (_dt" + TabelNaamSelected + ".Columns.Count == 0)\r\n"
                + "\t\t\t{\r\n"
                + "\t\t\t\tstring sql" + TabelNaamSelected + " = \"Select * from BS\" + RenteNix.Program.VestigingString + \"" + TabelNaamSelected + " where " + primaryKeyName + " = \" + pub" + primaryKeyName + ";\r\n"
                + "\t\t\t\t_dt" + TabelNaamSelected + " = CyraRaUtil.DataTabellen.dtAlgemeenAsync(sql" + TabelNaamSelected + ").Result;\r\n"
                + "\t\t\t}\r\n"
                + "\r\n"
                + "\t\t\treturn _dt" + TabelNaamSelected + ";\t\t}\r\n"
                + "\t}\r\n");
            ZendatixMessageBoxNew.Show("Datatabellen code is naar clipboard geschreven, plak in class");


            // The test-value snippet selects the highest primary key through order by DESC limit
            // 0, 1 and stores it in the pub field.
            Clipboard.SetText("\t\tstring sql" + TabelNaamSelected + " = \"Select " + primaryKeyName + " from BS\" + RenteNix.Program.VestigingString + \"" + TabelNaamSelected + " order by " + primaryKeyName + " DESC limit 0, 1\";\r\n"
                + "\t\tDataTable dt" + TabelNaamSelected + " = CyraRaUtil.DataTabellen.dtAlgemeenAsync(sql" + TabelNaamSelected + ").Result;\r\n"
                + "\t\tpub" + primaryKeyName + " = Convert.ToInt32(dt" + TabelNaamSelected + ".Rows[0][\"" + primaryKeyName + "\"]);");
            ZendatixMessageBoxNew.Show("Code voor testwaarde is naar clipboard geschreven, plak in functie VulTestwaardes");


            // The generated replacement runs only for a key above zero, so the initial -1 skips
            // it.
            Clipboard.SetText("\t\tif (pub" + primaryKeyName + " > 0)\r\n"
                + "\t\t{\r\n"
                + "\t\t\tDataTable dtVervangVelden" + TabelNaamSelected + " = dtVervangVelden.Select(\"VeldTabel = '" + TabelNaamSelected + "' \").CopyToDataTable();\r\n"
                + "\t\t\tNieuweTekst = VervangVeldenDelegate(NieuweTekst, dt" + TabelNaamSelected + ", dtVervangVelden" + TabelNaamSelected + ");\r\n"
                + "\t\t}\r\n");
            ZendatixMessageBoxNew.Show("Code vervangvelden naar clipboard geschreven, plak dit in functie pubVervangVelden");
            ZendatixMessageBoxNew.Show("Definieer nu de te vervangen velden voor " + TabelNaamSelected);


        }

        /// <summary>
        /// Builds one C# snippet holding an insert with on duplicate key update over every grid
        /// row. Three texts grow in parallel, the column list, the values list and the update list,
        /// and are joined after the loop.
        /// </summary>
        private void GenerateInsertSQL()
        {
            // The table name always includes the prefix and VestigingString, resolved in the
            // generated code, whatever ClientTabel holds.
            string sqlInsert = "string sqlInsert = \"Insert into " + Program.ApplicatiePrefix + "\" + RenteNix.Program.VestigingString + \""
                    + DgvTabelVelden.Rows[0].Cells["TabelNaam"].Value.ToString() + " ( \"\r\n ";
            string sqlInsertValues = " ) values (\"\r\n ";
            string sqlInsertDuplicate = "+ \" on duplicate key update \"\r\n";
            // While separators are added, firstVeld still tells whether the previous row was the
            // primary key; it is then reset for the current row. This skips the update-list comma
            // right after the primary key, which itself never enters the update list.
            bool firstVeld = false;
            for (int rij = 0; rij < DgvTabelVelden.Rows.Count; rij++)
            {
                string TabelVeldType = DgvTabelVelden.Rows[rij].Cells["TabelVeldType"].Value.ToString();
                string TabelVeldNaam = DgvTabelVelden.Rows[rij].Cells["TabelVeldNaam"].Value.ToString();
                if (rij > 0)
                {
                    sqlInsert = sqlInsert + ",\"\r\n ";
                    sqlInsertValues = sqlInsertValues + ",\"\r\n ";
                    if (firstVeld == false)
                    {
                        sqlInsertDuplicate = sqlInsertDuplicate + ",\"\r\n ";
                    }
                }
                // Only a cell whose text is exactly 1 marks the primary key.
                if (DgvTabelVelden.Rows[rij].Cells["TabelVeldPrimary"].Value.ToString() == "1")
                {
                    firstVeld = true;
                }
                else
                {
                    firstVeld = false;
                }
                if (firstVeld == true)
                {
                    // For the primary key, a declaration fetching the next number from the system
                    // table is prepended before the insert string, and its values entry uses that
                    // variable instead of a textbox.
                    sqlInsert = "int " + TabelVeldNaam + " = await RenteNix.SysteemTabel.HaalSysteemTabelIntOpNaam(RenteNix.Program.Vestiging, \"" + TabelVeldNaam + "\", 1);\r\n " + sqlInsert;
                }

                sqlInsert += "+ \"" + TabelVeldNaam;

                // int and double values are written unquoted from a textbox named tb plus the
                // field name. This check comes before the name checks, so a numeric Computer or
                // Datum field still reads its textbox.
                if ((TabelVeldType.ToLower() == "int" || TabelVeldType.ToLower() == "double"))
                {
                    if (firstVeld == false)
                    {
                        sqlInsertValues = sqlInsertValues + "+ tb" + TabelVeldNaam + ".Text + \"";
                        sqlInsertDuplicate = sqlInsertDuplicate + "+ \"" + TabelVeldNaam + " = \" +  tb" + TabelVeldNaam + ".Text + \"";
                    }
                    else
                    {
                        sqlInsertValues = sqlInsertValues + "+ " + TabelVeldNaam + " + \"";
                    }
                }
                else
                {
                    // Text values are quoted. Names containing Computer, Gebruiker or Datum,
                    // checked in that order, get the machine name, the current user or the current
                    // time instead of textbox text.
                    if (TabelVeldNaam.IndexOf("Computer") > -1)
                    {
                        sqlInsertValues = sqlInsertValues + "+ \"'\" + Environment.MachineName + \"'";
                        sqlInsertDuplicate = sqlInsertDuplicate + "+ \"" + TabelVeldNaam + " = '\" + Environment.MachineName + \"'";
                    }
                    else
                    {
                        if (TabelVeldNaam.IndexOf("Gebruiker") > -1)
                        {
                            sqlInsertValues = sqlInsertValues + "+ \"'\" + RenteNix.Program.Gebruiker  + \"'";
                            sqlInsertDuplicate = sqlInsertDuplicate + "+ \"" + TabelVeldNaam + " = '\" + RenteNix.Program.Gebruiker + \"'";
                        }
                        else
                        {
                            if (TabelVeldNaam.IndexOf("Datum") > -1)
                            {
                                sqlInsertValues = sqlInsertValues + "+ \"'\" + RenteNix.ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, false) + \"'";
                                sqlInsertDuplicate = sqlInsertDuplicate + "+ \"" + TabelVeldNaam + " = '\" + RenteNix.ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, false) + \"'";
                            }
                            else
                            {
                                sqlInsertValues = sqlInsertValues + "+ \"'\" + tb" + TabelVeldNaam + ".Text + \"'";
                                sqlInsertDuplicate = sqlInsertDuplicate + "+ \"" + TabelVeldNaam + " =  '\" + tb" + TabelVeldNaam + ".Text + \"'";
                            }
                        }
                    }
                }
            }
            // The values and update lists are appended after the column list, and the snippet ends
            // by running the statement through FireAndForget without awaiting it.
            sqlInsert = sqlInsert + sqlInsertValues + ")\"\r\n";
            sqlInsert = sqlInsert + sqlInsertDuplicate + "\";";
            sqlInsert += "\r\n\r\nRenteNix.clAsync.FireAndForget(RenteNix.ZendatixMySql.RunSQLAsync(sqlInsert));";

            Clipboard.SetText(sqlInsert);
            ZendatixMessageBoxNew.Show("De volgende tekst is naar het clipboard geschreven:\r\n" + sqlInsert);



        }

        private string ZoekLocatieDataLayer()
        {
            string locatie = "DataLayer";
            // The application prefix selects the data layer namespace. The listed prefixes and
            // template applications keep DataLayer; any other prefix asks the user and shows a
            // reminder to add it here.
            if (Program.ApplicatiePrefix == "BS")
            {
                locatie = "CyraRaDataLayer";
            }
            else
            {
                if (Program.ApplicatiePrefix == "VCE"
                    || Program.ApplicatiePrefix == "FS"
                     || Program.ApplicatiePrefix == "MA"
                     || Program.ApplicatiePrefix == "DP")
                {

                }
                else
                {
                    if (Program.pubApplicatieVanTemplate == true)
                    {
                        locatie = "DataLayer";
                    }
                    else
                    {
                        locatie = InputBox.Show("Locatie DataLayer classes: ", "Locatie", locatie, false, false).Text;
                        ZendatixMessageBoxNew.Show("Pas dit aan in functie ZoekLocatieDataLayer van formulier ZendatixTabelVelden");
                    }
                }
            }
            return locatie;
        }

        private string ZoekBasisMaintFormulierApplicatie(string rootCodeBestanden)
        {
            // The source-root check takes precedence over the prefix checks; after it, the first
            // matching prefix decides, and an unmatched prefix makes the user type the base form
            // name.
            if (rootCodeBestanden == @"S:\SVNCSharp\RenteNix")
            {
                return "FrmZendatixMaint";
            }
            if (Program.ApplicatiePrefix == "MA")
            {
                return "FrmBelvoBexBasisMaint";
            }
            if (Program.ApplicatiePrefix == "SB" || Program.ApplicatiePrefix == "DG")
            {
                return "FrmTemplateBasisMaint";
            }
            if (Program.ApplicatiePrefix == "DG")
            {
                return "FrmGiroBasisMaint";
            }
            if (Program.ApplicatiePrefix == "BA")
            {
                return "FrmBABasisMaint";
            }
            return InputBox.Show("Geef de naam van het basisformulier voor deze applicatie", "", "", false, false).Text;
        }

        private string ZoekRootDirectoryApplicatie()
        {
            if (Program.ApplicatiePrefix == "MA")
            {
                return @"s:\SVNCSharp\BelvoBex\BelvoBex";
            }
            // Other applications are asked for their root, with the main source root offered as
            // the default answer.
            return InputBox.Show("Wat is de rootdirectory van deze applicatie? ", "RootDirectory", @"S:\SVNCSharp\RenteNix", false, false).Text;
        }

        private void SchrijfLogTabelCodeGeneratie()
        {
            // sqlTekst is only shown to the user; it describes the log table that must exist for
            // the insert below to succeed.
            string sqlTekst = "Maak een algemene tabel CodeGeneratieLog aan met de functie Nieuw, maak veld CodeGeneratieID een autonumber, en CodeGeneratieTabel een varchar 100, let op: haal log weg bij de prefix voor de tabelvelden, gebruik taalcode NL, aanmaken logvelden, geen codeveld";
            // Each text value passes through MaakSqlTekstVeilig before it is put between single
            // quotes. The table name is ApplicatiePrefix followed by ccCodeGeneratieLog.
            var sqllog = "Insert into " + Program.ApplicatiePrefix + "ccCodeGeneratieLog (CodeGeneratieLogGebruiker, CodeGeneratieLogComputer, CodeGeneratieLogDatum, CodeGeneratieTabel) values ('" + MaakSqlTekstVeilig(Program.Gebruiker) + "', '" + MaakSqlTekstVeilig(Environment.MachineName) + "', " + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ", '" + MaakSqlTekstVeilig(this.TabelNaamSelected) + "')";
            try
            {
                // A false result and an exception get the same handling, so a failed log write
                // only shows the instructions and never stops the caller.
                if (ZendatixMySql.RunSQL(sqllog) == false)
                {
                    MessageBox.Show(sqlTekst);
                }
            }
            catch
            {
                MessageBox.Show(sqlTekst);
            }

        }

        /// <summary>
        /// Null becomes an empty string. Otherwise backslashes and single quotes are doubled so
        /// MySQL reads them as literal characters in a quoted value; for example O'Brien\ becomes
        /// O''Brien\\.
        /// </summary>
        private static string MaakSqlTekstVeilig(string waarde)
        {
            if (waarde == null)
            {
                return "";
            }
            return waarde.Replace("\\", "\\\\").Replace("'", "''");
        }

        #endregion Subs&Functions
    }
}

/*
 * Generates C# source text for a WinForms maintenance form from the field rows of the grid
 * DgvTabelVelden, and records the form's fields in a form-field database table. GenerateAutoForm
 * walks the grid once. It builds field declarations, InitializeComponent statements and extra
 * handler methods in separate strings. It then either hands each piece to the clipboard one at a
 * time, or in Yes mode wraps them with DesignerCodeInleiding. It next passes a DataTable of
 * field-to-control mappings to the DataTable overload of AnalyseerFormulier, which inserts records
 * for mappings not yet stored for that form. The string overload builds such a DataTable itself
 * from the grid's data source, filtered by table name, and then calls the same overload.
 */
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

// ReSharper disable once CheckNamespace
namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        /// <summary>
        /// Entry point of the generator. It asks several questions through message boxes and input
        /// boxes, so every step runs on the UI thread in the order the user answers them. Layout
        /// positions, tab order and the generated method texts are all local, so each call starts
        /// from a clean state. Only the final AnalyseerFormulier call is awaited.
        /// </summary>
        private async void GenerateAutoForm()
        {
            // This notice is shown on every call, and its result is ignored, so generation always
            // continues after it is closed.
            ZendatixMessageBoxNew.Show("Code niet meer gebruiken, is vervangen door GenerateMaintForm2022", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
            // Without a selected table there are no field rows to work from, so the method stops
            // before it reads the grid.
            if (TabelNaamSelected == "")
            {
                ZendatixMessageBoxNew.Show("Kies eerst een tabel");
                return;
            }
            string NogAanTeVullenMethods = "";
            // Row 0 of DgvTabelVelden is read here and below, so the grid must hold at least one
            // field row; with an empty grid the indexer throws.
            bool CLIENTTABEL = System.Convert.ToBoolean(DgvTabelVelden.Rows[0].Cells["ClientTabel"].Value);
            string DataLayerNaam = (Program.ApplicatiePrefix + "\" + RenteNix.Program.VestigingString + \"" + DgvTabelVelden.Rows[0].Cells["TabelNaam"].Value.ToString());
            if (!CLIENTTABEL)
            {
                string DBNaam = DgvTabelVelden.Rows[0].Cells["TabelNaam"].Value.ToString();
            }

            // The first field's name is used only as a sample for the user to choose how many
            // leading characters to strip from every field name to form label texts.
            string Velden = DgvTabelVelden.Rows[0].Cells["TabelVeldNaam"].Value.ToString();
            string Nummering = "";
            // Inserts a space after every fifth character so the user can count positions. For
            // example "RnxKlantNaam" becomes "RnxKl antNa am".
            for (int NrVeldNaam = 0; NrVeldNaam < Velden.Length; NrVeldNaam++)
            {
                Nummering = Nummering + Velden[NrVeldNaam].ToString();
                if (((NrVeldNaam + 1) % 5) == 0)
                {
                    Nummering = Nummering + " ";
                }
            }
            // The answer is kept in AutoFormResult. No sends each generated piece to the
            // clipboard. Yes assembles a designer-file text instead.
            DialogResult AutoFormResult = ZendatixMessageBoxNew.Show("Bestanden wegschrijven (yes) of via Clipboard bestaand formulier plakken (No)", "Schrijven", MessageBoxButtons.YesNo, MessageBoxIcon.None, false, "", "formulier");
            // Non-numeric input, including an empty answer, ends the method before any code is
            // generated.
            if (!int.TryParse(InputBox.Show("Hoeveel posities van de veldnaam overslaan voor labeltext?\r\n" + Nummering).Text, out int AantalOverSlaan))
            {
                return;
            }
            // Clamping to the range 0 to the sample length keeps both Substring calls in the next
            // prompt in range. For example, 15 on "RnxKlantNaam" becomes 12, and -2 becomes 0.
            AantalOverSlaan = System.Math.Max(0, System.Math.Min(AantalOverSlaan, Velden.Length));
            // The second prompt shows the split, such as "Rnx" and "KlantNaam" for 3, and lets the
            // user correct the count. Its answer replaces the first one.
            if (!int.TryParse(InputBox.Show("Controleer op juistheid splitsing\r\n" + Nummering + "\r\n" + Velden.Substring(0, AantalOverSlaan) + "\r\n" + Velden.Substring(AantalOverSlaan), "Aantal", AantalOverSlaan.ToString()).Text, out AantalOverSlaan))
            {
                return;
            }
            AantalOverSlaan = System.Math.Max(0, AantalOverSlaan);
            string FormVelden = "";
            string AutoFormCode = "";
            string CodeVeldNaam = "";

            // Y position of the left column. Each left-column field adds 30 before it is placed,
            // so the first field sits at y 80.
            int TopOffsetTB = 50;
            // Y position of the right column, used for fields treated as Zendatix fields. Its
            // first field sits at y 30.
            int TopOffsetLBL = 0;

            // One counter shared by all controls. Each field increments it once, so the label,
            // text box and any calendar button of one field get the same TabIndex value.
            int TabIndex = 0;

            List<string[]> Velden1 = new();

            // Rows added here pair each table field with its generated control name and type
            // flags. This is the input for the final AnalyseerFormulier call.
            DataTable FormulierVeldenNieuw = new();
            FormulierVeldenNieuw.Columns.Add(new DataColumn("FormVeldTabelVeld", typeof(string)));
            FormulierVeldenNieuw.Columns.Add(new DataColumn("FormVeldFormVeld", typeof(string)));
            FormulierVeldenNieuw.Columns.Add(new DataColumn("FormCheckbox", typeof(bool)));
            FormulierVeldenNieuw.Columns.Add(new DataColumn("FormDatumVeld", typeof(bool)));
            FormulierVeldenNieuw.Columns.Add(new DataColumn("FormDouble", typeof(bool)));
            FormulierVeldenNieuw.Columns.Add(new DataColumn("FormKeyVeld", typeof(bool)));
            FormulierVeldenNieuw.Columns.Add(new DataColumn("FormKeyVeldInt", typeof(bool)));




            // Every grid row is one table field. The row order sets both the vertical order and
            // the tab order of the generated controls.
            for (int NrTabelVeld = 0; NrTabelVeld < DgvTabelVelden.Rows.Count; NrTabelVeld++)
            {
                string TabelVeldType = DgvTabelVelden.Rows[NrTabelVeld].Cells["TabelVeldType"].Value.ToString();
                string TabelVeldNaam = DgvTabelVelden.Rows[NrTabelVeld].Cells["TabelVeldNaam"].Value.ToString();
                string TabelVeldLeesbaar = TabelVeldNaam;
                // Strips the chosen prefix for the label text. For example, with count 3,
                // "RnxKlantNaam" gives "KlantNaam".
                if (TabelVeldLeesbaar.Length > AantalOverSlaan)
                {
                    TabelVeldLeesbaar = TabelVeldLeesbaar.Substring(AantalOverSlaan);
                }
                // The type test ignores case. A "tiny" field becomes a single checkbox in the left
                // column, with no separate label, starting checked and showing the stripped name
                // as its text.
                if (TabelVeldType.ToLower() == "tiny")
                {
                    TopOffsetTB = TopOffsetTB + 30;
                    TabIndex = TabIndex + 1;
                    string cbTabelVeldNaam = "cb" + TabelVeldNaam;
                    //Form Fields
                    FormVelden = FormVelden + "\t\tprivate RenteNix.ZendatixCheckBox " + cbTabelVeldNaam + ";\r\n";
                    //AutoFormCode
                    AutoFormCode = AutoFormCode + "//\r\n" +
                                                      "// " + cbTabelVeldNaam + "\r\n" +
                                                      "//\r\n" +
                                                      "this." + cbTabelVeldNaam + " = new RenteNix.ZendatixCheckBox();\r\n" +
                                                            " this." + cbTabelVeldNaam + ".AutoSize = true;\r\n" +
                                                      "this." + cbTabelVeldNaam + ".Checked = true;\r\n" +
                                                      "this." + cbTabelVeldNaam + ".CheckState = System.Windows.Forms.CheckState.Checked;\r\n" +
                                                      "this." + cbTabelVeldNaam + ".Location = new System.Drawing.Point(50 , " + TopOffsetTB.ToString() + ");\r\n" +
                                                      "this." + cbTabelVeldNaam + ".Margin = new System.Windows.Forms.Padding(4);\r\n" +
                                                      "this." + cbTabelVeldNaam + ".Name = \"" + cbTabelVeldNaam + "\";\r\n" +
                                                      "this." + cbTabelVeldNaam + ".Size = new System.Drawing.Size(140, 25);\r\n" +
                                                      "this." + cbTabelVeldNaam + ".TabIndex = " + TabIndex.ToString() + ";\r\n" +
                                                      "this." + cbTabelVeldNaam + ".Text = \"" + TabelVeldLeesbaar + "\";\r\n" +
                                                      "this." + cbTabelVeldNaam + ".UseVisualStyleBackColor = true;\r\n" +
                                                      "this.Controls.Add(" + cbTabelVeldNaam + ");\r\n";
                    Velden1.Add(new string[] { TabelVeldNaam, cbTabelVeldNaam });
                    // Checkbox rows carry only the checkbox flag, with no date, double or key
                    // flags.
                    FormulierVeldenNieuw.Rows.Add(TabelVeldNaam, cbTabelVeldNaam, true, false, false, false, false);
                }
                else
                {
                    // Every non-tiny field gets a label and a text box declaration, named "lbl"
                    // and "tb" plus the field name.
                    FormVelden = FormVelden + "\t\tprivate RenteNix.ZendatixLabel lbl" + TabelVeldNaam + ";\r\n";
                    FormVelden = FormVelden + "\t\tprivate RenteNix.ZendatixTextBox tb" + TabelVeldNaam + ";\r\n";
                    bool TabelVeldPrimary = false;
                    // If the TabelVeldPrimary cell cannot be converted, the flag stays false.
                    try
                    {
                        TabelVeldPrimary = System.Convert.ToBoolean(DgvTabelVelden.Rows[NrTabelVeld].Cells["TabelVeldPrimary"].Value);
                    }
                    catch
                    {
                    }
                    bool KeyVeldPrimary = false;
                    try
                    {
                        KeyVeldPrimary = System.Convert.ToBoolean(DgvTabelVelden.Rows[NrTabelVeld].Cells["TabelVeldPrimary"].Value);
                    }
                    catch
                    {
                    }
                    // Set only for "int" fields, compared without regard to case, whose
                    // TabelVeldPrimary cell is true. Any other type gets false without the cell
                    // being read.
                    bool IntKeyVeldPrimary = (DgvTabelVelden.Rows[NrTabelVeld].Cells["TabelVeldType"].Value.ToString().ToLower() == "int") ? System.Convert.ToBoolean(DgvTabelVelden.Rows[NrTabelVeld].Cells["TabelVeldPrimary"].Value) : false;
                    bool DatumVeld = false;
                    try
                    {
                        bool TestZendatixVeld = System.Convert.ToBoolean(DgvTabelVelden.Rows[NrTabelVeld].Cells["ZendatixVeld"].Value);
                    }
                    catch
                    {
                        DgvTabelVelden.Rows[NrTabelVeld].Cells["ZendatixVeld"].Value = false;
                    }
                    // Fields marked ZendatixVeld, and those whose name contains "Log" and are
                    // confirmed by the user, go through the TabelVeldPrimary path. They are placed
                    // in the right-hand column at x 700/800 and get TabStop false.
                    if (System.Convert.ToBoolean(DgvTabelVelden.Rows[NrTabelVeld].Cells["ZendatixVeld"].Value))
                    {
                        TabelVeldPrimary = true;
                    }
                    else if (TabelVeldNaam.IndexOf("Log") > -1)
                    {
                        // Only names containing "Log" with exactly that casing reach this
                        // question. A Yes answer moves the field to the right column, just like a
                        // ZendatixVeld field.
                        if (ZendatixMessageBoxNew.Show("Is veld: " + TabelVeldNaam + " een ZendatixVeld (niet zichtbaar voor gebruikers)?", "ZendatixVeld", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            TabelVeldPrimary = true;
                            ZendatixMessageBoxNew.Show("Geef in de definitie aan dat het een logveld is");
                        }
                    }
                    string NewLabelName = "lbl" + TabelVeldNaam;
                    string NewTextBoxName = "tb" + TabelVeldNaam;

                    TabIndex = TabIndex + 1;
                    // The label text is built in three parts: common properties here, a
                    // column-dependent position next, then TabIndex, Text and Controls.Add after
                    // the branch.
                    AutoFormCode = AutoFormCode + "\r\n//\r\n// " + NewLabelName + "\r\n// \r\n" +
                                      "this." + NewLabelName + " = new RenteNix.ZendatixLabel();\r\n" +
                                      "this." + NewLabelName + ".AutoSize = true;\r\n" +
                                      "this." + NewLabelName + ".ZendatixTextDUT = null;\r\n" +
                                      "this." + NewLabelName + ".ZendatixTextENG = null;\r\n" +
                                      "this." + NewLabelName + ".ContextHelpID = \"" + NewLabelName + "\";\r\n" +
                                      "this." + NewLabelName + ".Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);\r\n" +
                                      "this." + NewLabelName + ".Name = \"" + NewLabelName + "\";\r\n" +
                                      "this." + NewLabelName + ".ZendatixDatum = new System.DateTime(((long)(0)));\r\n";
                    if (TabelVeldPrimary)
                    {
                        TopOffsetLBL = TopOffsetLBL + 30;
                        AutoFormCode = AutoFormCode + "this." + NewLabelName + ".ZendatixVeld = true;\r\n" +
                                       "this." + NewLabelName + ".Location = new System.Drawing.Point(700, " + TopOffsetLBL.ToString() + ");\r\n" +
                                       "this." + NewLabelName + ".Size = new System.Drawing.Size(140, 25);\r\n";
                    }
                    else
                    {
                        TopOffsetTB = TopOffsetTB + 30;
                        AutoFormCode = AutoFormCode + "this." + NewLabelName + ".ZendatixVeld = false;\r\n" +
                                       "this." + NewLabelName + ".Location = new System.Drawing.Point(50, " + TopOffsetTB.ToString() + ");\r\n" +
                                       "this." + NewLabelName + ".Size = new System.Drawing.Size(140, 25);\r\n" ;
                    }
                    AutoFormCode = AutoFormCode + "this." + NewLabelName + ".TabIndex = " + TabIndex.ToString() + ";\r\n" +
                               "this." + NewLabelName + ".Text = \"" + TabelVeldLeesbaar + "\";\r\n" +
                               "this.Controls.Add(" + NewLabelName + ");\r\n";


                    AutoFormCode = AutoFormCode + "\r\n//\r\n// " + NewTextBoxName + "\r\n//\r\n" +
                                     "this." + NewTextBoxName + " = new RenteNix.ZendatixTextBox();\r\n" +
                                     "this." + NewTextBoxName + ".ZendatixTextDUT = null;\r\n" +
                                     "this." + NewTextBoxName + ".ZendatixTextENG = null;\r\n" +
                                     "this." + NewTextBoxName + ".ContextHelpID = \"" + NewTextBoxName + "\";\r\n" +
                                     "this." + NewTextBoxName + ".ZendatixDbType = null;\r\n" +
                                     "this." + NewTextBoxName + ".Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);\r\n" +
                                     "this." + NewTextBoxName + ".Name = \"" + NewTextBoxName + "\";\r\n" +
                                     "this." + NewTextBoxName + ".ZendatixDoubleVeld = false;\r\n" +
                                     "this." + NewTextBoxName + ".ZendatixHelpNummer = 0;\r\n";
                    if (TabelVeldPrimary)
                    {
                        // A "LogAantekening" field gets a multiline box of 400 by 125. The extra
                        // 100 on the right-column offset moves the next right-column field below
                        // it. For example, a box at y 30 puts the next label at 30 + 100 + 30 =
                        // 160.
                        if (TabelVeldNaam.IndexOf("LogAantekening") > -1)
                        {
                            AutoFormCode = AutoFormCode + "this." + NewTextBoxName + ".ZendatixVeld = true;\r\n" +
                                           "this." + NewTextBoxName + ".Location = new System.Drawing.Point(800, " + TopOffsetLBL.ToString() + ");\r\n" +
                                           "this." + NewTextBoxName + ".Size = new System.Drawing.Size(400, 125);\r\n" +
                                           "this." + NewTextBoxName + ".Multiline = true;\r\n" +
                                           "this." + NewTextBoxName + ".TabStop = false;\r\n";
                            TopOffsetLBL = TopOffsetLBL + 100;
                        }
                        else
                        {
                            AutoFormCode = AutoFormCode + "this." + NewTextBoxName + ".ZendatixVeld = true;\r\n" +
                                           "this." + NewTextBoxName + ".Location = new System.Drawing.Point(800, " + TopOffsetLBL.ToString() + ");\r\n" +
                                           "this." + NewTextBoxName + ".Size = new System.Drawing.Size(100, 25);\r\n" +
                                           "this." + NewTextBoxName + ".TabStop = false;\r\n";
                        }
                    }
                    else
                    {
                        // Box width is the column length times 10, capped at 500 and at least 20.
                        // Length 30 gives 300, length 80 gives 500 and length 1 gives 20. If the
                        // length cannot be converted, the width stays 500.
                        int Breedtebox = 500;
                        try
                        {
                            try
                            {
                                Breedtebox = System.Math.Min(500, (System.Convert.ToInt32(DgvTabelVelden.Rows[NrTabelVeld].Cells["TabelVeldLengte"].Value) * 10));
                            }
                            catch
                            {
                            }
                            Breedtebox = System.Math.Max(20, Breedtebox);
                            if (TabelVeldType == "date")
                            {
                                Breedtebox = 50;
                                DatumVeld = true;
                                //Toevoegen Kalenderknop
                                FormVelden = FormVelden + "\t\tprivate RenteNix.ZendatixButton knKalender" + NewTextBoxName + ";\r\n";
                                AutoFormCode = AutoFormCode + "\r\n//";
                                AutoFormCode = AutoFormCode + "\r\n// knKalender" + NewTextBoxName;
                                AutoFormCode = AutoFormCode + "\r\n// ";
                                AutoFormCode = AutoFormCode + "\r\nthis.knKalender" + NewTextBoxName + " = new RenteNix.ZendatixButton();";
                                AutoFormCode = AutoFormCode + "\r\nthis.knKalender" + NewTextBoxName + ".ContextHelpID = \"FrmBSZendatixSelect.knKalender" + NewTextBoxName + "\";";
                                // The button sits just after the date box. With width 50 it is
                                // placed at x 150 + 50 = 200, on the same y as the text box.
                                AutoFormCode = AutoFormCode + "\r\nthis.knKalender" + NewTextBoxName + ".Location = new System.Drawing.Point(" + (150 + Breedtebox).ToString() + ", " + TopOffsetTB.ToString() + ");";
                                AutoFormCode = AutoFormCode + "\r\nthis.knKalender" + NewTextBoxName + ".Name = \"knKalender" + NewTextBoxName + "\";";
                                AutoFormCode = AutoFormCode + "\r\nthis.knKalender" + NewTextBoxName + ".pubBijbehorendeTextBox = null;";
                                AutoFormCode = AutoFormCode + "\r\nthis.knKalender" + NewTextBoxName + ".ZendatixVeld = false;";
                                AutoFormCode = AutoFormCode + "\r\nthis.knKalender" + NewTextBoxName + ".Size = new System.Drawing.Size(23, 23);";
                                AutoFormCode = AutoFormCode + "\r\nthis.knKalender" + NewTextBoxName + ".TabIndex = " + TabIndex.ToString() + ";";
                                AutoFormCode = AutoFormCode + "\r\nthis.knKalender" + NewTextBoxName + ".Text = \"...\";";
                                AutoFormCode = AutoFormCode + "\r\nthis.ttZendatix.SetToolTip(this.knKalender" + NewTextBoxName + ", \"Kies datum met een kalender\");";
                                AutoFormCode = AutoFormCode + "\r\nthis.knKalender" + NewTextBoxName + ".UseVisualStyleBackColor = true;";
                                AutoFormCode = AutoFormCode + "\r\nthis.knKalender" + NewTextBoxName + ".Click += new System.EventHandler(this.knKalender" + NewTextBoxName + "_Click);";
                                AutoFormCode = AutoFormCode + "\r\nthis.Controls.Add(this.knKalender" + NewTextBoxName + ");";
                                AutoFormCode = AutoFormCode + "\r\n";
                            }
                        }
                        catch
                        {
                        }
                        AutoFormCode = AutoFormCode + "this." + NewTextBoxName + ".ZendatixVeld = false;\r\n" +
                                                      "this." + NewTextBoxName + ".Location = new System.Drawing.Point(150, " + TopOffsetTB.ToString() + ");\r\n";
                        // A "text" field gets a fixed multiline box of 500 by 50. The extra 25 on
                        // the left offset keeps the next field from overlapping it.
                        if (TabelVeldType.ToLower() == "text")
                        {
                            AutoFormCode = AutoFormCode + "this." + NewTextBoxName + ".Multiline = true;\r\n";
                            AutoFormCode = AutoFormCode + "this." + NewTextBoxName + ".Size = new System.Drawing.Size(500, 50);\r\n";
                            TopOffsetTB = TopOffsetTB + 25;
                        }
                        else if (TabelVeldType.ToLower() == "int" || TabelVeldType.ToLower() == "double")
                        {
                            AutoFormCode = AutoFormCode + "this." + NewTextBoxName + ".Size = new System.Drawing.Size(100, 25);\r\n";
                        }
                        else
                        {
                            AutoFormCode = AutoFormCode + "this." + NewTextBoxName + ".Size = new System.Drawing.Size(" + (System.Math.Max(20, Breedtebox)).ToString() + ", 25);\r\n";
                            if (TabelVeldType.ToLower() == "varchar" || TabelVeldType.ToLower() == "text")
                            {
                                // MaxLength is emitted only for varchar in this branch and mirrors
                                // the column length from the grid.
                                AutoFormCode = AutoFormCode + "this." + NewTextBoxName + ".MaxLength = " + System.Convert.ToInt32(DgvTabelVelden.Rows[NrTabelVeld].Cells["TabelVeldLengte"].Value).ToString() + ";\r\n";
                            }
                        }
                    }
                    AutoFormCode = AutoFormCode + "this." + NewTextBoxName + ".TabIndex = " + TabIndex.ToString() + ";\r\n" +
                                 "this." + NewTextBoxName + ".TextOld = null;\r\n" +
                                 "this.Controls.Add(" + NewTextBoxName + ");\r\n";

                    // Every textbox whose name contains "Code" gets a Leave hookup, but
                    // CodeVeldNaam keeps only the last match. That last one is the field selected
                    // in the Shown handler and the one whose _Leave method is generated below.
                    // The _Leave methods of earlier matches are added to the other methods.
                    if (NewTextBoxName.IndexOf("Code") > -1)
                    {
                        if (CodeVeldNaam != "")
                        {
                            NogAanTeVullenMethods = NogAanTeVullenMethods + "\r\n\r\nprivate void " + CodeVeldNaam + "_Leave(object sender, EventArgs e)\r\n{\r\n\tthis." + CodeVeldNaam + ".Text = this." + CodeVeldNaam + ".Text.ToUpper();\r\n}\r\n";
                        }
                        CodeVeldNaam = NewTextBoxName;
                        AutoFormCode = AutoFormCode + "this." + NewTextBoxName + ".Leave += new System.EventHandler(" + NewTextBoxName + "_Leave);";
                    }

                    Velden1.Add(new string[] { TabelVeldNaam, "tb" + TabelVeldNaam });
                    // This test is case-sensitive. "Ingangsdatum" is flagged as a date field, but
                    // "DatumStart" is not. Rows flagged this way carry no key flags.
                    if (TabelVeldNaam.IndexOf("datum") > -1)
                    {
                        FormulierVeldenNieuw.Rows.Add(TabelVeldNaam, "tb" + TabelVeldNaam, false, true, false, false, false);
                    }
                    else
                    {
                        // Both key flags come from TabelVeldPrimary as read above, so a primary
                        // key field of type "int" is marked both as key and as integer key.
                        FormulierVeldenNieuw.Rows.Add(TabelVeldNaam, "tb" + TabelVeldNaam, false, false, false, KeyVeldPrimary, IntKeyVeldPrimary);
                    }
                    if (DatumVeld)
                    {
                        AutoFormCode = AutoFormCode ?? "";
                        // The generated click handler opens a calendar bound to this field's text
                        // box. It is collected with the other methods that the user must paste
                        // into the form's code.
                        NogAanTeVullenMethods = NogAanTeVullenMethods + "\r\n\r\nprivate async void knKalender" + NewTextBoxName + "_Click(object sender, EventArgs e)\r\n {\r\n" + "\tRenteNix.clKalender kalender = new RenteNix.clKalender();\r\n";
                        NogAanTeVullenMethods = NogAanTeVullenMethods + "\tkalender.pubTextboxReferentie = this." + NewTextBoxName + ";\r\n" + "\tkalender.Show();\r\n";

                        // When the selected table's name contains "Select", the handler also
                        // refreshes the grid after the calendar is shown.
                        if (TabelNaamSelected.IndexOf("Select") > -1)
                        {
                            NogAanTeVullenMethods = NogAanTeVullenMethods + "\tawait VulDGVAsync();\r\n";
                        }

                        NogAanTeVullenMethods = NogAanTeVullenMethods + "\t}\r\n";
                    }
                }
            }
            // Suggested name, for example "FrmRnxKlantMaint" for prefix "Rnx" and table "Klant".
            // The user's answer replaces it and is used in the Shown hookup, the constructor code
            // and the form-field records.
            string MaintFormName = "Frm" + Program.ApplicatiePrefix + TabelNaamSelected + "Maint";
            MaintFormName = InputBox.Show("Naam maintenance formulier, ten behoeve van automatische aanmaak formulierveldentabelrecords (geef cancel om geen velden te analyseren, bijvoorbeeld omdat het al gedaan is)", "Naam maintenance formulier", MaintFormName).Text;

            AutoFormCode = AutoFormCode + "\r\n";
            AutoFormCode = AutoFormCode + "\r\nthis.Shown += new System.EventHandler(this." + MaintFormName + "_Shown);";
            AutoFormCode = AutoFormCode + "\r\n";
            // Each SetText replaces the previous clipboard content. The message box after each
            // copy blocks until it is closed, which gives the user time to paste one piece before
            // the next overwrites it. A failed copy of the declarations or the control code ends
            // the method.
            if (AutoFormResult == DialogResult.No)
            {
                try
                {
                    Clipboard.SetText(FormVelden);
                }
                catch
                {
                    ZendatixMessageBoxNew.Show("De formfields konden niet naar het clipboard geschreven worden, probeer het nog een keer");
                    return;
                }
                ZendatixMessageBoxNew.Show("De velden zijn naar het clipboard geschreven, voeg deze toe aan de designer van het maint formulier, deze velden komen bovenin de class");

                try
                {
                    Clipboard.SetText(AutoFormCode);
                }
                catch
                {
                    ZendatixMessageBoxNew.Show("De AutoFormCode kon niet naar het clipboard geschreven worden, probeer het nog een keer");
                    return;
                }
                ZendatixMessageBoxNew.Show("De autoformcode is naar het clipboard geschreven, plak deze in InitializeComponent van het maint formuler na de regel SuspendLayout");
            }

            // Declares a data-layer object named after the table plus "Dossier".
            // ZoekLocatieDataLayer supplies the namespace part. The Shown handler colors or hides
            // Zendatix fields and loads a record when pubKeyValueInt is above -1. It then focuses
            // the last Code text box, if there is one.
            string FormShown = "private " + ZoekLocatieDataLayer() + "." + TabelNaamSelected + "." + TabelNaamSelected + " " + TabelNaamSelected + "Dossier = new " + ZoekLocatieDataLayer() + "." + TabelNaamSelected + "." + TabelNaamSelected + "();";
            FormShown = FormShown + "\r\n\r\n";
            FormShown = FormShown + "private async void " + MaintFormName + "_Shown(object sender, EventArgs e)\r\n";
            FormShown = FormShown + " {\r\n";
            FormShown = FormShown + "\t//Verberg de ZendatixVelden, of kleur ze ZendatixColor\r\n";
            FormShown = FormShown + "\t RenteNix.Formulieren.ZendatixVelden(this, RenteNix.Program.ZendatixColor);\r\n";
            FormShown = FormShown + "\r\n\r\n";
            FormShown = FormShown + "\tif (pubKeyValueInt> -1)\r\n";
            FormShown = FormShown + "\t{\r\n";
            FormShown = FormShown + "\t\t    await " + TabelNaamSelected + "Dossier.LaadDataToForm(this, pubKeyValueInt);\r\n";
            FormShown = FormShown + "\t}\r\n";
            FormShown = FormShown + "\r\n\r\n";
            if (CodeVeldNaam != "")
            {
                FormShown = FormShown + "\t" + CodeVeldNaam + ".Select();\r\n";
            }
            FormShown = FormShown + "}";

            if (AutoFormResult == DialogResult.No)
            {
                try
                {
                    // A failed copy here does not stop the method. The message then shows the full
                    // text so it can be copied by hand.
                    Clipboard.SetText(FormShown);
                    ZendatixMessageBoxNew.Show("De Frm_Shown code is naar het clipboard geschreven, plak inclusief method definitie\r\n\r\n" + FormShown);
                }
                catch
                {
                    ZendatixMessageBoxNew.Show("De Frm_Shown code kon niet naar het clipboard geschreven worden, probeer het opnieuw of plak handmatig\r\n\r\n" + FormShown);
                }
            }

            // Only the last Code text box gets its Leave handler here, as upper-casing code.
            // Earlier matches were already added to NogAanTeVullenMethods.
            if (CodeVeldNaam != "")
            {
                string LeaveEvent = "private void " + CodeVeldNaam + "_Leave(object sender, EventArgs e)";
                LeaveEvent = LeaveEvent + "\r\n{";
                LeaveEvent = LeaveEvent + "\r\n\t//Zorg dat de Code altijd in hoofdletters geschreven wordt";
                LeaveEvent = LeaveEvent + "\r\n\tthis." + CodeVeldNaam + ".Text = this." + CodeVeldNaam + ".Text.ToUpper();";
                LeaveEvent = LeaveEvent + "\r\n}\r\n\r\n";
                if (AutoFormResult == DialogResult.No)
                {
                    try
                    {
                        Clipboard.SetText(LeaveEvent);
                        ZendatixMessageBoxNew.Show("De code voor het leave event van het codeveld is naar het clipboard geschreven, plakken is inclusief method defnitie\r\n\r\n" + LeaveEvent);
                    }
                    catch
                    {
                        ZendatixMessageBoxNew.Show("De code voor het leave event van de code textbox kon niet naar clipboard geschreven worden, probeer opnieuw of maak handmatig\r\n\r\n" + LeaveEvent);
                    }
                }
            }

            string ConstructorCode;
            // The constructor lines set the branch, turn on asynchronous saving and give the form
            // its name.
            ConstructorCode = "base.Vestiging = Program.Vestiging;\r\npubSaveAsync = true;\r\nthis.Name = \"" + MaintFormName + "\";\r\n";
            if (AutoFormResult == DialogResult.No)
            {
                try
                {
                    Clipboard.SetText(ConstructorCode);
                    ZendatixMessageBoxNew.Show("Constructorcode is naar het clipboard geschreven, plak deze in de constructor");
                }
                catch
                {
                    ZendatixMessageBoxNew.Show("Constructorcode kon niet naar clipboard geschreven worden, pas handmatig de constructor aan met\r\nbase.Vestiging = Program.Vestiging;\r\npubSaveAsync = true; ");
                }
            }

            // This copy depends only on whether any methods were collected, so it happens in both
            // Yes and No mode.
            if (NogAanTeVullenMethods.Length > 0)
            {
                try
                {
                    Clipboard.SetText(NogAanTeVullenMethods);
                    ZendatixMessageBoxNew.Show("De overige methods zijn naar clipboard geschreven, plak deze in de code van het formulier");
                }
                catch
                {
                    ZendatixMessageBoxNew.Show("De formuliermethods konden niet naar clipboard geschreven worden\r\n\r\n" + NogAanTeVullenMethods);
                }
            }


            if (AutoFormResult == DialogResult.Yes)
            {
                // The header from DesignerCodeInleiding opens InitializeComponent. The control
                // code follows, then the closing braces, the region end and the field
                // declarations.
                string DesignerCodeContainingAutoForm = DesignerCodeInleiding(MaintFormName) +
                    AutoFormCode + "\r\n" +
                         "\t\t}\r\n\r\n" +
                         "\t\t#endregion\r\n\r\n" +
                         FormVelden + "\r\n" +
                         "\t\tthis.Name = \"" + MaintFormName + "\";\r\n" +
                         "\t\tthis.Text = \"" + MaintFormName + "\";\r\n" +
                         "\t\tthis.ResumeLayout(false);\r\n" +
                         "\t\tthis.PerformLayout();\r\n" +
                         "\t}\r\n\r\n" +
                         "}\r\n\r\n";
            }

            // Registers the mappings collected in the loop. If the form name is empty, the
            // overload asks again and returns without inserting when that answer is also empty.
            await AnalyseerFormulier(FormulierVeldenNieuw, TabelNaamSelected, MaintFormName);

            // Generates Bewaar, which closes the form when SaveDataFromForm returns true, and
            // SaveAndCloseAsync, which calls Bewaar. This text is copied in both modes, as the
            // last step.
            string BewaarCode = "";

            string NaamClass = ZoekLocatieDataLayer();
            BewaarCode = BewaarCode + "\r\n\t\t//zorg dat pubSaveAsync = true";
            BewaarCode = BewaarCode + "\r\n\t\tprivate " + NaamClass + "." + TabelNaamSelected + "." + TabelNaamSelected + " " + TabelNaamSelected + " = new " + NaamClass + "." + TabelNaamSelected + "." + TabelNaamSelected + "();";
            BewaarCode = BewaarCode + "\r\n\t";
            BewaarCode = BewaarCode + "\r\n\tprotected override async Task Bewaar() ";
            BewaarCode = BewaarCode + "\r\n\t{";
            BewaarCode = BewaarCode + "\r\n\t\tif (await " + TabelNaamSelected + ".SaveDataFromForm(this) == true)";
            BewaarCode = BewaarCode + "\r\n\t\t{";
            BewaarCode = BewaarCode + "\r\n\t\t\tthis.Close();";
            BewaarCode = BewaarCode + "\r\n\t\t}";
            BewaarCode = BewaarCode + "\r\n\t}";
            BewaarCode = BewaarCode + "\r\n\t";
            BewaarCode = BewaarCode + "\r\n\tprotected async override Task SaveAndCloseAsync()";
            BewaarCode = BewaarCode + "\r\n\t{";
            BewaarCode = BewaarCode + "\r\n\t\tawait Bewaar();";
            BewaarCode = BewaarCode + "\r\n\t}";
            BewaarCode = BewaarCode + "\r\n\t";

            try
            {
                // A failed copy ends the method before the confirmation message. Nothing follows
                // in either case.
                Clipboard.SetText(BewaarCode);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("De BewaarCode kon niet naar het clipboard geschreven worden, probeer het nog een keer, of gebruik het immediate window");
                return;
            }

            ZendatixMessageBoxNew.Show("De Bewaar() method is naar het clipboard geschreven, plak deze in de class van het maint formulier");
        }
        /// <summary>
        /// Returns the designer-file header up to and including the opening brace of
        /// InitializeComponent. The caller supplies the method body and every closing brace after
        /// it.
        /// </summary>
        private string DesignerCodeInleiding(string NaamMaintForm)
        {
            return "namespace " + Program.Applicatie + "\r\n" +
                   "{\r\n\r\n" +
                   "partial class " + NaamMaintForm + "\r\n" +
                   "{\r\n" +
                   "\t/// <summary>\r\n" +
                   "\t/// Required designer variable. \r\n" +
                   "\t/// </summary>\r\n" +
                   "\tprivate System.ComponentModel.IContainer components = null;\r\n\r\n" +
                   "\t/// <summary>\r\n" +
                   "\t/// Clean up any resources being used.\r\n" +
                   "\t/// </summary>\r\n" +
                   "\t/// <param name=\"disposing\">true if managed resources should be disposed; otherwise, false.</param>\r\n" +
                   "\tprotected override void Dispose(bool disposing)\r\n" +
                   "\t{\r\n" +
                   "\t\tif (disposing && (components != null))\r\n" +
                   "\t\t{\r\n" +
                   "\t\t\tcomponents.Dispose();\r\n" +
                   "\t\t}\r\n" +
                   "\t\tbase.Dispose(disposing);\r\n" +
                   "\t\t}\r\n\r\n" +
                   "\t\t#region Windows Form Designer generated code\r\n" +
                   "\t\t/// <summary>\r\n" +
                   "\t\t/// Required method for Designer support - do not modify\r\n" +
                   "\t\t/// the contents of this method with the code editor.\r\n" +
                   "\t\t/// </summary>\r\n" +
                   "\t\tprivate void InitializeComponent()\r\n" +
                   "\t\t\t{\r\n";
        }

        /// <summary>
        /// Builds the field-to-control mapping for one table from the grid's underlying DataTable
        /// and hands it to the DataTable overload. Unlike GenerateAutoForm, it derives the flags
        /// from the field types alone and asks the user nothing.
        /// </summary>
        private async System.Threading.Tasks.Task AnalyseerFormulier(string TabelNaam, string FormulierNaam)
        {
            DataTable FormulierVeldenNieuw = new();
            FormulierVeldenNieuw.Columns.Add(new DataColumn("FormVeldTabelVeld", typeof(string)));
            FormulierVeldenNieuw.Columns.Add(new DataColumn("FormVeldFormVeld", typeof(string)));
            FormulierVeldenNieuw.Columns.Add(new DataColumn("FormCheckbox", typeof(bool)));
            FormulierVeldenNieuw.Columns.Add(new DataColumn("FormDatumVeld", typeof(bool)));
            FormulierVeldenNieuw.Columns.Add(new DataColumn("FormDouble", typeof(bool)));
            FormulierVeldenNieuw.Columns.Add(new DataColumn("FormKeyVeld", typeof(bool)));
            FormulierVeldenNieuw.Columns.Add(new DataColumn("FormKeyVeldInt", typeof(bool)));
            // Clears the table selection and moves focus to the save button before the analysis
            // starts.
            mcbTabellen.SelectedIndex = -1;
            KnBewaar.Select();

            //Analyseer het huidige formulier
            DataRow[] foundRows;
            // The table name is placed inside quotes in a DataTable filter expression, and only
            // rows of that table are used.
            foundRows = ((DataTable)DgvTabelVelden.DataSource).Select("TabelNaam = '" + TabelNaam + "'");

            // GetUpperBound(0) is the last index, so this branch runs when the table has one
            // or more field rows. With one row the upper bound is 0, and with none it is -1.
            if (foundRows.GetUpperBound(0) > -1)
            {
                for (int i = 0; i <= foundRows.GetUpperBound(0); i++)
                {
                    // Type tests ignore case. "tiny" means checkbox, "date" or "datetime" means
                    // date field, and "double" means double field.
                    bool Checkbox = (foundRows[i]["TabelVeldType"].ToString().ToLower() == "tiny") ? true : false;
                    bool DatumVeld = (foundRows[i]["TabelVeldType"].ToString().ToLower() == "date" || foundRows[i]["TabelVeldType"].ToString().ToLower() == "datetime") ? true : false;
                    bool Double = (foundRows[i]["TabelVeldType"].ToString().ToLower() == "double") ? true : false;
                    bool KeyVeld = System.Convert.ToBoolean(foundRows[i]["TabelVeldPrimary"]);
                    // Here && binds tighter than ?:, so Substring runs only for primary fields.
                    // Types "int" and "integer" count as integer keys, while "tinyint" ("tin") and
                    // "bigint" ("big") do not.
                    bool IntKeyVeld = System.Convert.ToBoolean(foundRows[i]["TabelVeldPrimary"]) && (foundRows[i]["TabelVeldType"].ToString().ToLower().Substring(0, 3) == "int") ? true : false;
                    string TabelVeldNaam = foundRows[i]["TabelVeldNaam"].ToString();
                    string TabelVeldFormVeldNaam = TabelVeldNaam;
                    // The control name follows the same "cb" and "tb" prefixes that
                    // GenerateAutoForm uses for checkboxes and text boxes.
                    if (Checkbox)
                    {
                        TabelVeldFormVeldNaam = "cb" + TabelVeldFormVeldNaam;
                    }
                    else
                    {
                        TabelVeldFormVeldNaam = "tb" + TabelVeldFormVeldNaam;
                    }
                    FormulierVeldenNieuw.Rows.Add(TabelVeldNaam, TabelVeldFormVeldNaam, Checkbox, DatumVeld, Double, KeyVeld, IntKeyVeld);
                }
                // The overload is called only when at least one row matched, so a table with no
                // fields in the grid causes no database access.
                await AnalyseerFormulier(FormulierVeldenNieuw, TabelNaam, FormulierNaam);
            }
        }

        /// <summary>
        /// Inserts one record per mapping row into the form-field table, unless that form already
        /// has a record for the same table field. Rerunning it for a form therefore adds only
        /// mappings that are new.
        /// </summary>
        private async System.Threading.Tasks.Task AnalyseerFormulier(DataTable dtFormulierVeldenNieuw, string TabelNaam = "", string FormulierNaam = "")
        {
            // The answer is stored in the shared Program field, so later calls in the same run
            // skip this prompt.
            if (Program.pubNaamFormulierVeldenTabel == "")
            {
                Program.pubNaamFormulierVeldenTabel = InputBox.Show("Program.NaamFormulierVeldenTabel niet gezet, geef de naam van de formulierveldentabel in deze applicatie, stel deze nog in bij SetProgramVariables ").Text;
            }
            if (TabelNaam == "")
            {
                TabelNaam = TabelNaamSelected;
            }
            // Called without a form name, it asks for one. An empty answer ends the method before
            // any database access.
            if (FormulierNaam == "")
            {
                string MaintFormName = "Frm" + Program.ApplicatiePrefix + TabelNaam + "Maint";
                MaintFormName = InputBox.Show("Naam maintenance formulier, ten behoeve van automatische aanmaak formulierveldentabelrecords (geef cancel om geen velden te analyseren, bijvoorbeeld omdat het al gedaan is)", "Naam maintenance formulier", MaintFormName).Text;
                if (MaintFormName.ToString() == "")
                {
                    return;
                }
                FormulierNaam = MaintFormName;
            }

            //Welk volgend formveldnummer kan worden gebruikt
            int FormVeldVolgendNummer = 1000;
            string sql;
            // Reads the highest existing FormVeldNummer. New records continue from there, for
            // example 1235 after 1234. If the table is empty the numbering starts at 1000. If the
            // query fails, an error is shown and numbering still starts at 1000.
            sql = "Select FormVeldNummer from " + Program.pubNaamFormulierVeldenTabel + " Order by FormVeldNummer desc limit 0,1;";
            try
            {
                DataTable MaxFormVeldNummer = await ZendatixMySql.dtAlgemeenAsync(sql, "", "Terug", false);
                if (MaxFormVeldNummer.Rows.Count > 0)
                {
                    FormVeldVolgendNummer = System.Convert.ToInt32(MaxFormVeldNummer.Rows[0]["FormVeldNummer"]) + 1;
                }
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("Foutmelding SQL:" + ex.Message + "\r\n" + "\r\n" + sql, "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
            }

            // Form and table names are escaped once and reused in every existence check and insert
            // below.
            string FormulierNaamSql = MySqlHelper.EscapeString(FormulierNaam ?? "");
            string TabelNaamSql = MySqlHelper.EscapeString(TabelNaam ?? "");
            // The column list fixes the order in which the values are appended below. Changing one
            // without the other shifts values into the wrong columns.
            string InsertBegin = "Insert into " + Program.pubNaamFormulierVeldenTabel + "(FormVeldNummer, FormKeyVeld, FormKeyVeldInt, FormVeldFormulier, FormVeldTabel, FormVeldTabelVeld, FormVeldFormVeld, FormCheckBox, FormDatumVeld,  FormDouble) " +
                  " values (";
            for (int i = 0; i < dtFormulierVeldenNieuw.Rows.Count; i++)
            {
                // The existence check matches on table field name and form name only, so the same
                // field already stored for this form is skipped even if its flags differ.
                if (ZendatixMySql.dtAlgemeen("Select * from " + Program.pubNaamFormulierVeldenTabel + " where FormVeldTabelVeld = '" + MySqlHelper.EscapeString(dtFormulierVeldenNieuw.Rows[i]["FormVeldTabelVeld"]?.ToString() ?? "") + "' and " +
                        "FormVeldFormulier = '" + FormulierNaamSql + "'", "", "", true).Rows.Count == 0)
                {
                    sql = InsertBegin + FormVeldVolgendNummer;
                    // The number is consumed only when a record is inserted, so skipped rows leave
                    // no gaps.
                    FormVeldVolgendNummer = FormVeldVolgendNummer + 1;
                    sql = sql + ", "; //FormVeldNummer
                    // Boolean.ToString yields "True" or "False", which MySQL reads as its TRUE and
                    // FALSE literals.
                    sql = sql + System.Convert.ToBoolean(dtFormulierVeldenNieuw.Rows[i]["FormKeyVeld"]).ToString();
                    sql = sql + ", ";
                    sql = sql + System.Convert.ToBoolean(dtFormulierVeldenNieuw.Rows[i]["FormKeyVeldInt"]).ToString();
                    sql = sql + ", '" + FormulierNaamSql;
                    sql = sql + "', '" + TabelNaamSql;
                    sql = sql + "', '" + MySqlHelper.EscapeString(dtFormulierVeldenNieuw.Rows[i]["FormVeldTabelVeld"].ToString());
                    sql = sql + "', '" + MySqlHelper.EscapeString(dtFormulierVeldenNieuw.Rows[i]["FormVeldFormVeld"].ToString());
                    sql = sql + "',";
                    sql = sql + System.Convert.ToBoolean(dtFormulierVeldenNieuw.Rows[i]["FormCheckBox"]).ToString();
                    sql = sql + ", ";
                    sql = sql + System.Convert.ToBoolean(dtFormulierVeldenNieuw.Rows[i]["FormDatumVeld"]).ToString();
                    sql = sql + ", ";
                    sql = sql + System.Convert.ToBoolean(dtFormulierVeldenNieuw.Rows[i]["FormDouble"]).ToString();
                    sql = sql + ")";
                    // Each insert runs as a separate statement, so the numbers and records of rows
                    // processed before a failure remain in place.
                    RenteNix.ZendatixMySql.RunSQL(sql, "", true);
                }
            }
        }
    }
}

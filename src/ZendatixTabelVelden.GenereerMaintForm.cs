/*
 * Generates the source of a WinForms maintenance form for the table chosen in TabelNaamSelected,
 * driven by the field rows in DgvTabelVelden and a series of InputBox prompts. One pass over the
 * rows, sorted by UIVolgorde, fills several string buffers at once: control set-up code for
 * InitializeComponent, field declarations, Controls.Add lines, SetChildIndex lines and extra
 * handler methods. The same pass fills a DataTable that describes each generated control. After
 * the user picks a target folder and form name, the buffers are assembled into a .cs file and then
 * a .Designer.cs file. The DataTable is then handed to AnalyseerFormulier, so both files and the
 * analysis depend on the loop having run to completion first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;
using static RenteNix.ClassMySQL;
using static RenteNix.Program;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : RenteNix.ZendatixForm
    {
        /// <summary>
        /// Builds the whole form in one run; each prompt that yields no usable answer (no table, a
        /// non-numeric skip count, an empty form name) ends the run before any file is written.
        /// </summary>
        private async void GenerateMaintForm2022()
        {
            // Without a selected table there are no field rows to generate from, so the run stops
            // here.
            if (TabelNaamSelected == "")
            {
                ZendatixMessageBoxNew.Show("Kies eerst een tabel");
                return;
            }
            // Collects the generated this.Controls.Add lines; they are emitted into the designer
            // body after the form's own size settings.
            System.Text.StringBuilder sbDummy = new StringBuilder();
            // Trims the working directory at the first "\bin", so C:\src\App\bin\Debug becomes
            // C:\src\App; the path must contain "\bin", because IndexOf returns -1 otherwise and
            // Substring rejects a negative length.
            string Directory = System.IO.Directory.GetCurrentDirectory();
            Directory = Directory.Substring(0, Directory.IndexOf(@"\bin"));
            // frmCode accumulates the body of InitializeComponent, LastFormattingMethods the extra
            // event-handler methods for the .cs file, and frmVars the control field declarations
            // placed after the designer region.
            string frmCode = "";
            string LastFormattingMethods = "";
            string frmVars = "";

            //de stringlengte van de velden bepalen om te achterhalen hoeveel karakters van belang zijn voor de labeltext
            string VeldTest = DgvTabelVelden.Rows[0].Cells["TabelVeldNaam"].Value.ToString();
            string VeldTest2 = "";
            // Inserts a space after every fifth character so the user can count positions;
            // "tblKlantNaam" is shown as "tblKl antNa am".
            for (int t = 0; t < VeldTest.Length; t++)
            {
                VeldTest2 += VeldTest[t].ToString();
                if ((t + 1) % 5 == 0)
                {
                    VeldTest2 += " ";
                }
            }

            // A cancelled or non-numeric answer fails TryParse and aborts the generation.
            if (!int.TryParse(InputBox.Show("Hoeveel posities van de veldnaam overslaan voor labeltext?\r\n" + VeldTest2,
              "", "").Text, out int LengteActueleVeldnaam))
            {
                return;
            }
            // Clamps the answer to 0..sample length so both Substring calls in the confirmation
            // prompt are valid; 20 on a 12-character name becomes 12, and -3 becomes 0.
            LengteActueleVeldnaam = Math.Max(0, Math.Min(LengteActueleVeldnaam, VeldTest.Length));
            // Shows the sample split at the chosen position and lets the user correct the count;
            // the prefilled value is the clamped number, and a non-numeric reply aborts.
            if (!int.TryParse(InputBox.Show("Controleer op juistheid splitsing\r\n" + VeldTest2 +
                "\r\n" + VeldTest.Substring(0, LengteActueleVeldnaam) + "\r\n" + VeldTest.Substring(LengteActueleVeldnaam),
                "Aantal", LengteActueleVeldnaam.ToString()).Text, out LengteActueleVeldnaam))
            {
                return;
            }
            // The corrected value is only clamped at zero; an upper bound is not needed because
            // the label text is cut only when the field name is longer than this count.
            LengteActueleVeldnaam = Math.Max(0, LengteActueleVeldnaam);
            // strFormCode collects the SetChildIndex lines, and textBoxCode holds the name of the
            // last textbox whose name contains "Code".
            string strFormCode = "";
            string textBoxCode = "";
            // Vertical position of the visible left column; it is raised before each visible
            // control is placed, so the first lands at y 80, below the header label at y 9.
            int Positie = 50;
            // Vertical position of the right-hand column used for hidden ZendatixVeld controls.
            int PositieRechts = 0;
            // Tab index counter: the header takes 0, then each field raises it once, so a field's
            // label, textbox and calendar button share one TabIndex.
            int Tab = 0;

            //dictionary bijhouden
            List<string[]> LastFormatting = new List<string[]>();

            //Tabel om nieuwe tabel velden te verzamelen, zonder log en primary key en LastChangeDate
            DataTable dt = new DataTable();
            // One row per generated control: table field, form control name, and flags for
            // checkbox, date field, double, key field and integer key; the table is passed to
            // AnalyseerFormulier at the end.
            dt.Columns.Add(new DataColumn("FormVeldTabelVeld", typeof(string)));
            dt.Columns.Add(new DataColumn("FormVeldFormVeld", typeof(string)));
            dt.Columns.Add(new DataColumn("FormCheckbox", typeof(bool)));
            dt.Columns.Add(new DataColumn("FormDatumVeld", typeof(bool)));
            dt.Columns.Add(new DataColumn("FormDouble", typeof(bool)));
            dt.Columns.Add(new DataColumn("FormKeyVeld", typeof(bool)));
            dt.Columns.Add(new DataColumn("FormKeyVeldInt", typeof(bool)));

            // The answer becomes the Text of the bold header label placed at (378, 9).
            var frmTitelText = InputBox.Show("Wat moet de kop op het formulier worden?", TabelNaamSelected, "").Text;
            // Every generated form starts with this header label, which is declared in frmVars
            // like every other control.
            frmCode += "\t\tthis.lblFormulierKop = new RenteNix.ZendatixLabel();\r\n";
            frmVars += "\t\tprivate RenteNix.ZendatixLabel lblFormulierKop;\r\n";
            frmCode = frmCode + "\t\t//\r\n\t\t// lblFormulierKop\r\n\t\t// " +
                "\r\n\t\tthis.lblFormulierKop.AutoSize = true;" +
                "\r\n\t\tthis.lblFormulierKop.ContextHelpID = \"lblFormulierKop\";" +
                "\r\n\t\tthis.lblFormulierKop.Font = new System.Drawing.Font(\"Microsoft Sans Serif\", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));" +
                "\r\n\t\tthis.lblFormulierKop.Location = new System.Drawing.Point(378, 9);" +
                "\r\n\t\tthis.lblFormulierKop.Name = \"lblFormulierKop\";" +
                "\r\n\t\tthis.lblFormulierKop.ZendatixDatum = new System.DateTime(((long)(0)));" +
                "\r\n\t\tthis.lblFormulierKop.ZendatixTextDUT = null;" +
                "\r\n\t\tthis.lblFormulierKop.ZendatixTextENG = null;" +
                "\r\n\t\tthis.lblFormulierKop.ZendatixTextGER = null;" +
                "\r\n\t\tthis.lblFormulierKop.ZendatixToolTipENG = null;" +
                "\r\n\t\tthis.lblFormulierKop.ZendatixVeld = false;" +
                "\r\n\t\tthis.lblFormulierKop.Size = new System.Drawing.Size(272, 32);" +
                "\r\n\t\tthis.lblFormulierKop.TabIndex = " + (Tab++).ToString() + ";" +
                "\r\n\t\tthis.lblFormulierKop.Text = \"" + frmTitelText + "\"; ";

            //Eerst sorteren op UIVolgorde, dat is de volgorde van de velden op tabel
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["UIVolgorde"], ListSortDirection.Ascending);

            // Rows are visited in UIVolgorde order, so controls are stacked top to bottom in that
            // same order.
            for (int i = 0; i < DgvTabelVelden.Rows.Count; i++)
            {
                var type = DgvTabelVelden.Rows[i].Cells["TabelVeldType"].Value.ToString();
                var veldnaam = DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString();
                // A primary-key cell that cannot be converted leaves prim false.
                bool prim = false;
                try
                {
                    prim = Convert.ToBoolean(DgvTabelVelden.Rows[i].Cells["TabelVeldPrimary"].Value);
                }
                catch { }
                //sla de velden LogAantekening .. LogProgramVersion, LastChangeDate, LogComputer, LogDatum, LogGebruiker over, die zijn voor logging en beveiliging
                if (veldnaam.IndexOf("LogAantekening") == -1 &&
                    veldnaam.IndexOf("LogDatum") == -1 &&
                    veldnaam.IndexOf("LogGebruiker") == -1 &&
                    veldnaam.IndexOf("LogComputer") == -1 &&
                    veldnaam.IndexOf("LogProgramVersion") == -1 &&
                    veldnaam.IndexOf("LastChangeDate") == -1 &&
                    !prim)
                {

                    // Label text is the field name without the chosen prefix: with a count of 8,
                    // "tblKlantNaam" becomes "Naam"; a name no longer than the count is kept
                    // whole.
                    string add = veldnaam;
                    if (add.Length > LengteActueleVeldnaam)
                    {
                        add = add.Substring(LengteActueleVeldnaam);
                    }
                    // Fields of type "tiny", in any letter case, become a checkbox at x 50 instead
                    // of a label and textbox pair.
                    if (type.ToLower() == "tiny")
                    {
                        // The checkbox takes the next row of the left column and its own tab
                        // index.
                        Positie += 30;
                        Tab++;
                        string FormVeldNaam = "cb" + DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString();
                        // Each control is added to the form and then moved to child index 0; the
                        // generated calls run in field order, so the last field ends at index 0.
                        strFormCode += "\t\t\tthis.Controls.SetChildIndex(this." + FormVeldNaam + ", 0);\r\n";
                        frmVars += "\t\tprivate RenteNix.ZendatixCheckBox " + FormVeldNaam + ";\r\n";
                        sbDummy.Append("\r\n\t\t\tthis.Controls.Add(this." + FormVeldNaam + ");");

                        frmCode += "//\r\n// " + FormVeldNaam + "\r\n//" +
                        "\r\nthis." + FormVeldNaam + " = new RenteNix.ZendatixCheckBox();" +
                        "\r\n this." + FormVeldNaam + ".AutoSize = true;" +
                        "\r\nthis." + FormVeldNaam + ".Checked = true;" +
                        "\r\nthis." + FormVeldNaam + ".CheckState = System.Windows.Forms.CheckState.Checked;" +
                        "\r\nthis." + FormVeldNaam + ".Location = new System.Drawing.Point(50 , " + Positie.ToString() + ");" +
                        "\r\nthis." + FormVeldNaam + ".Margin = new System.Windows.Forms.Padding(4);" +
                        "\r\nthis." + FormVeldNaam + ".Name = \"" + FormVeldNaam + "\";" +
                        "\r\nthis." + FormVeldNaam + ".Size = new System.Drawing.Size(140, 25);" +
                        "\r\nthis." + FormVeldNaam + ".TabIndex = " + Tab.ToString() + ";" +
                        "\r\nthis." + FormVeldNaam + ".Text = \"" + add + "\";" +
                        "\r\nthis." + FormVeldNaam + ".UseVisualStyleBackColor = true;\r\n";

                        // Recorded in the DataTable with only the checkbox flag set.
                        LastFormatting.Add(new string[] { DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString(), FormVeldNaam });
                        dt.Rows.Add(new object[] { DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString(), FormVeldNaam, true, false, false, false, false });
                    }
                    else
                    {
                        // Every other field gets a label "lbl" plus field name and a textbox "tb"
                        // plus field name; FormVeldNaam is reused for both declarations.
                        string FormVeldNaam = "lbl" + DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString();
                        frmVars += "\t\tprivate RenteNix.ZendatixLabel " + FormVeldNaam + ";\r\n";

                        sbDummy.Append("\r\n\t\t\tthis.Controls.Add(this." + FormVeldNaam + ");");
                        strFormCode += "\t\t\tthis.Controls.SetChildIndex(this." + FormVeldNaam + ", 0);\r\n";

                        FormVeldNaam = "tb" + DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString();
                        frmVars += "\t\tprivate RenteNix.ZendatixTextBox " + FormVeldNaam + ";\r\n";

                        sbDummy.Append("\r\n\t\t\tthis.Controls.Add(this." + FormVeldNaam + ");");
                        strFormCode += "\t\t\tthis.Controls.SetChildIndex(this." + FormVeldNaam + ", 0);\r\n";

                        // Starts from the primary-key cell; it becomes true below for ZendatixVeld
                        // fields and for confirmed log fields, which moves both controls to the
                        // hidden right column.
                        bool MaakInvisible = false;
                        try
                        {
                            MaakInvisible = Convert.ToBoolean(DgvTabelVelden.Rows[i].Cells["TabelVeldPrimary"].Value);
                        }
                        catch
                        { }
                        bool KeyIntVeldEnMinEenVanTabelInGroep = false;
                        if (DgvTabelVelden.Rows[i].Cells["TabelVeldType"].ToString().ToLower() == "int")
                        {
                            KeyIntVeldEnMinEenVanTabelInGroep = Convert.ToBoolean(DgvTabelVelden.Rows[i].Cells["TabelVeldPrimary"].Value);
                        }
                        // Any type equal to "date" regardless of case marks the field as a date,
                        // which later adds a calendar click handler.
                        bool IsDate = false;
                        if (DgvTabelVelden.Rows[i].Cells["TabelVeldType"].Value.ToString().ToLower() == "date")
                        {
                            IsDate = true;
                        }

                        try //vergelijk het gekozen veld met de naam in de veld-lijst
                        {
                            // Only probes whether the ZendatixVeld cell converts to bool; if not,
                            // the cell is set to false so the check below cannot throw.
                            _ = Convert.ToBoolean(DgvTabelVelden.Rows[i].Cells["ZendatixVeld"].Value);
                        }
                        catch
                        {
                            DgvTabelVelden.Rows[i].Cells["ZendatixVeld"].Value = false;
                        }

                        // Fields marked ZendatixVeld are hidden and placed in the right column;
                        // otherwise any name containing "Log" prompts the user to decide.
                        if (Convert.ToBoolean(DgvTabelVelden.Rows[i].Cells["ZendatixVeld"].Value))
                        {
                            MaakInvisible = true;
                        }
                        else if (veldnaam.IndexOf("Log") > -1)
                        {
                            if (ZendatixMessageBoxNew.Show("Is veld: " + veldnaam + " een ZendatixVeld (niet zichtbaar voor gebruikers)?", "ZendatixVeld", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                MaakInvisible = true;
                                ZendatixMessageBoxNew.Show("Geef in de definitie aan dat het een logveld is");
                            }

                        }

                        // Control names use the full field name, while only the label text drops
                        // the prefix.
                        var lbln = "lbl" + veldnaam;
                        var tbn = "tb" + veldnaam;
                        // One increment per field; the label, textbox and any calendar button all
                        // reuse this value.
                        Tab++;
                        //label
                        frmCode = frmCode + "\r\n" +
                        "//" +
                        "\r\n// " + lbln +
                        "\r\n// " +
                        "\r\nthis." + lbln + " = new RenteNix.ZendatixLabel();" +
                        "\r\nthis." + lbln + ".AutoSize = true;" +
                        "\r\nthis." + lbln + ".ZendatixTextDUT = null;" +
                        "\r\nthis." + lbln + ".ZendatixTextENG = null;" +
                        "\r\nthis." + lbln + ".ZendatixTextGER = null;" +
                        "\r\nthis." + lbln + ".ContextHelpID = \"" + lbln + "\";" +
                        "\r\nthis." + lbln + ".Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);" +
                        "\r\nthis." + lbln + ".Name = \"" + lbln + "\";" +
                        "\r\nthis." + lbln + ".ZendatixDatum = new System.DateTime(((long)(0)));" +
                        "\r\nthis." + lbln + ".ZendatixToolTipENG = null;\r\n";
                        // Hidden labels go in the right column at x 700, starting at y 30, and
                        // visible labels go in the left column at x 50.
                        if (MaakInvisible)
                        {
                            PositieRechts += 30;
                            frmCode += "this." + lbln + ".ZendatixVeld = true;" +
                            "\r\nthis." + lbln + ".Location = new System.Drawing.Point(700, " + PositieRechts.ToString() + ");" +
                            "\r\nthis." + lbln + ".Size = new System.Drawing.Size(140, 25);\r\n";
                        }
                        else
                        {
                            Positie += 30;
                            frmCode += "this." + lbln + ".ZendatixVeld = false;" +
                            "\r\nthis." + lbln + ".Location = new System.Drawing.Point(50, " + Positie.ToString() + ");" +
                            "\r\nthis." + lbln + ".Size = new System.Drawing.Size(140, 25);\r\n";
                        }
                        frmCode = frmCode + "this." + lbln + ".TabIndex = " + Tab.ToString() + ";" +
                        "\r\nthis." + lbln + ".Text = \"" + add + "\";\r\n";

                        //textbox
                        frmCode = frmCode +
                        "\r\n//" +
                        "\r\n// " + tbn +
                        "\r\n//" +
                        "\r\nthis." + tbn + " = new RenteNix.ZendatixTextBox();" +
                        "\r\nthis." + tbn + ".ZendatixTextDUT = null;" +
                        "\r\nthis." + tbn + ".ZendatixTextENG = null;" +
                        "\r\nthis." + tbn + ".ZendatixTextGER = null;" +
                        "\r\nthis." + tbn + ".ZendatixToolTipENG = null;" +
                        "\r\nthis." + tbn + ".ContextHelpID = \"" + tbn + "\";" +
                        "\r\nthis." + tbn + ".ZendatixDbType = null;" +
                        "\r\nthis." + tbn + ".ZendatixAnalyeseerVeld = true;" +
                        "\r\nthis." + tbn + ".Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);" +
                        "\r\nthis." + tbn + ".Name = \"" + tbn + "\";" +
                        "\r\nthis." + tbn + ".ZendatixDoubleVeld = false;" +
                        "\r\nthis." + tbn + ".ZendatixDatumVeld = false;" +
                        "\r\nthis." + tbn + ".ZendatixHelpNummer = 0;\r\n";

                        //primary key
                        if (prim)
                        {
                            if (KeyIntVeldEnMinEenVanTabelInGroep)
                            {
                                // An integer primary-key textbox starts with the text " - 1".
                                frmCode += "this." + tbn + ".Text = \" - 1\";";
                            }
                        }

                        // A hidden textbox sits at x 800 on the same row as its label.
                        if (MaakInvisible)
                        {
                            //Log velden onzichtbaar maken
                            if (veldnaam.IndexOf("LogAantekening") > -1)
                            {
                                // The log-note field is a multiline box 400 by 125 high, so
                                // PositieRechts is raised by an extra 100; if it sat at 30, the
                                // next hidden label lands at 160 instead of 60.
                                frmCode = frmCode + "this." + tbn + ".ZendatixVeld = true;" +
                                "\r\nthis." + tbn + ".Location = new System.Drawing.Point(800, " + PositieRechts.ToString() + ");" +
                                "\r\nthis." + tbn + ".Size = new System.Drawing.Size(400, 125);" +
                                "\r\nthis." + tbn + ".Multiline = true;" +
                                "\r\nthis." + tbn + ".TabStop = false;\r\n";
                                PositieRechts += 100;
                            }
                            else
                            {
                                frmCode = frmCode + "this." + tbn + ".ZendatixVeld = true;" +
                                "\r\nthis." + tbn + ".Location = new System.Drawing.Point(800, " + PositieRechts.ToString() + ");" +
                                "\r\nthis." + tbn + ".Size = new System.Drawing.Size(100, 25);" +
                                "\r\nthis." + tbn + ".TabStop = false;\r\n";
                            }
                        }
                        else
                        {
                            // Width is ten pixels per character of the column length, capped to
                            // 20..500: length 30 gives 300, 80 gives 500 and 1 gives 20; a length
                            // that cannot be converted keeps 500.
                            int BreedteOmSchrijven = 500;
                            try
                            {
                                BreedteOmSchrijven = Math.Min(500, (Convert.ToInt32(DgvTabelVelden.Rows[i].Cells["TabelVeldLengte"].Value)) * 10);
                                BreedteOmSchrijven = Math.Max(20, BreedteOmSchrijven);
                            }
                            catch
                            { }
                                // A lowercase "date" type gets a 50-pixel width and a 23 by 23
                                // calendar button next to it, on the same row and with the same
                                // tab index.
                                if (type == "date")
                                {
                                    BreedteOmSchrijven = 50;
                                    IsDate = true;

                                    //Maak een declaratie aan voor de formuliervariabele
                                    frmVars += "\t\tprivate RenteNix.ZendatixButton knKalender" + tbn + ";\r\n";
                                    strFormCode += "\t\t\tthis.Controls.SetChildIndex(this.knKalender" + tbn + ", 0);\r\n";
                                    sbDummy.Append("\r\n\t\t\tthis.Controls.Add(this.knKalender" + tbn + ");");

                                    frmCode += "\r\n//";
                                    frmCode += "\r\n// knKalender" + tbn;
                                    frmCode += "\r\n// ";
                                    frmCode += "\r\nthis.knKalender" + tbn + " = new RenteNix.ZendatixButton();";

                                    frmCode += "\r\nthis.knKalender" + tbn + ".ContextHelpID = \"FrmBSZendatixSelect.knKalender" + tbn + "\";";
                                    // With the date width of 50 the button lands at x 200, just
                                    // right of the textbox that starts at x 150.
                                    frmCode += "\r\nthis.knKalender" + tbn + ".Location = new System.Drawing.Point(" + (150 + BreedteOmSchrijven).ToString() + ", " + Positie.ToString() + ");";
                                    frmCode += "\r\nthis.knKalender" + tbn + ".Name = \"knKalender" + tbn + "\";";
                                    frmCode += "\r\nthis.knKalender" + tbn + ".pubBijbehorendeTextBox = null;";
                                    frmCode += "\r\nthis.knKalender" + tbn + ".ZendatixVeld = false;";
                                    frmCode += "\r\nthis.knKalender" + tbn + ".Size = new System.Drawing.Size(23, 23);";
                                    frmCode += "\r\nthis.knKalender" + tbn + ".TabIndex = " + Tab.ToString() + ";";
                                    frmCode += "\r\nthis.knKalender" + tbn + ".Text = \"...\";";
                                    frmCode += "\r\nthis.ttZendatix.SetToolTip(this.knKalender" + tbn + ", \"Kies datum met een kalender\");";
                                    frmCode += "\r\nthis.knKalender" + tbn + ".UseVisualStyleBackColor = true;";
                                    // The Click handler named here is emitted into
                                    // LastFormattingMethods further down, when IsDate is set.
                                    frmCode += "\r\nthis.knKalender" + tbn + ".Click += new System.EventHandler(this.knKalender" + tbn + "_Click);";
                                    frmCode += "\r\n";

                                }
                            // Visible textboxes start at x 150 on the same row as their label.
                            frmCode = frmCode + "this." + tbn + ".ZendatixVeld = false;" +
                            "\r\nthis." + tbn + ".Location = new System.Drawing.Point(150, " + (Positie).ToString() + ");\r\n";
                            // A "text" column becomes a 500 by 50 multiline box, and Positie gets
                            // an extra 25, so the next row is 55 pixels lower instead of 30.
                            if (type.ToLower() == "text")
                            {
                                frmCode = frmCode + "this." + tbn + ".Multiline = true;\r\n";
                                frmCode = frmCode + "this." + tbn + ".Size = new System.Drawing.Size(500, 50);\r\n";
                                Positie += 25;
                            }
                            else if (type.ToLower() == "int" || type.ToLower() == "double")
                            {
                                // Integer and double fields get a fixed width of 100, whatever
                                // their column length.
                                frmCode = frmCode + "this." + tbn + ".Size = new System.Drawing.Size(100, 25);\r\n";
                            }
                            else
                            {
                                // The remaining types use the width computed from the column
                                // length.
                                frmCode = frmCode + "this." + tbn + ".Size = new System.Drawing.Size(" + Math.Max(20, BreedteOmSchrijven).ToString() + ", 25);\r\n";
                                if (type.ToLower() == "varchar" || type.ToLower() == "text")
                                {
                                    // The column length becomes the textbox MaxLength; this
                                    // conversion is not wrapped in a try, so a length that cannot
                                    // be converted ends the run with an exception.
                                    frmCode = frmCode + "this." + tbn + ".MaxLength = " + (Convert.ToInt32(DgvTabelVelden.Rows[i].Cells["TabelVeldLengte"].Value)).ToString() + ";\r\n";
                                }
                            }
                        }
                        frmCode = frmCode + "this." + tbn + ".TabIndex = " + Tab.ToString() + ";" +
                        "\r\nthis." + tbn + ".TextOld = null;\r\n";
                        // Only the last textbox whose name contains "Code" is kept; it gets focus
                        // on Shown. Every such textbox gets an uppercase Leave handler.
                        if (tbn.IndexOf("Code") > -1)
                        {
                            // When a later "Code" textbox replaces the current one, the handler
                            // method for the earlier box is added to LastFormattingMethods here;
                            // the handler for the box kept at the end is written separately when
                            // the .cs file is assembled.
                            if (textBoxCode != "")
                            {
                                LastFormattingMethods += "\r\n\t\tprivate void " + textBoxCode + "_Leave(object sender, EventArgs e)" +
                                    "\r\n\t\t{" +
                                    "\r\n\t\t\t//Zorg dat de Code altijd in hoofdletters geschreven wordt" +
                                    "\r\n\t\t\tthis." + textBoxCode + ".Text = this." + textBoxCode + ".Text.ToUpper();" +
                                    "\r\n\t\t}\r\n";
                            }
                            textBoxCode = tbn;
                            // Each "Code" textbox is wired to its own Leave handler in the
                            // designer code.
                            frmCode = frmCode + "this." + tbn + ".Leave += new System.EventHandler(" + tbn + "_Leave);";
                        }
                        // A field whose name contains lowercase "datum" is recorded as a date
                        // field, with the key flags left false.
                        if (veldnaam.IndexOf("datum") > -1)
                        {
                            dt.Rows.Add(new object[] { veldnaam, "tb" + veldnaam, false, true, false, false, false });
                        }
                        else
                        {
                            dt.Rows.Add(new object[] { veldnaam, "tb" + veldnaam, false, false, false, prim, KeyIntVeldEnMinEenVanTabelInGroep });
                        }
                        // The generated handler opens a clKalender bound to this textbox; for
                        // tables whose name contains "Select" it also emits an awaited call to
                        // VulDGVAsync.
                        if (IsDate)
                        {
                            FormVeldNaam = "knKalender" + tbn;

                            LastFormattingMethods += "\r\n\r\nprivate async void " + FormVeldNaam + "_Click(object sender, EventArgs e)\r\n {\r\n" +
                                "\tRenteNix.clKalender kalender = new RenteNix.clKalender();\r\n\tkalender.pubTextboxReferentie = this." + tbn + ";\r\n" +
                                "\tkalender.Show();\r\n";
                            if (TabelNaamSelected.IndexOf("Select") > -1)
                            {
                                LastFormattingMethods += "\tawait VulDGVAsync();\r\n";
                            }
                            LastFormattingMethods += "\t}\r\n";
                        }
                    }
                    // The field is paired with its textbox name, whatever control type was
                    // generated for it.
                    LastFormatting.Add(new string[] { veldnaam, "tb" + veldnaam });

                }
            }

            //Vervolgens het CS deel creeren

            var dlg = new FolderBrowserDialog();
            dlg.SelectedPath = Directory;
            dlg.Description = "Selecteer de root van de codebestanden, staat nu op " + Directory;
            dlg.ShowDialog();
            Directory = InputBox.Show("Controleer de root directory codebestanden", "Codebestanden root", dlg.SelectedPath).Text.ToString();

            string codebestandPad = "";
            // Lists the immediate subfolders as a hint, leaving out build, output, data layer and
            // resource folders.
            string[] mappen = System.IO.Directory.GetDirectories(Directory);
            StringBuilder sbMappen = new StringBuilder();

            for (int mapIndex = 0; mapIndex < mappen.Length; mapIndex++)
            {
                // Strips the root path and its separator, so C:\src\App\Forms under root
                // C:\src\App becomes "forms".
                string folder = mappen[mapIndex].Substring(Directory.Length + 1).ToLower();
                if (folder.ToLower() != "bin" &&
                    folder.ToLower() != "obj" &&
                    folder.ToLower() != "datalayer" &&
                    folder.ToLower() != "publish" &&
                    folder.ToLower() != "resources" &&
                    folder.ToLower() != "packages")
                {
                    sbMappen.Append(folder + "\r\n");
                }
            }
            // An empty answer places the files in the root and keeps the namespace at
            // Program.Applicatie.
            codebestandPad = InputBox.Show("Geef naam van de eventuele folder in de solution, laat leeg indien in de root geplaatst mag worden\r\n" + sbMappen.ToString(),
                "Folder", codebestandPad
                ).Text;

            string naamVoorTabel = TabelNaamSelected;
            // Drops everything up to and including the first "cc", so "xxccKlant" becomes "Klant"
            // for the default form name.
            if (naamVoorTabel.IndexOf("cc") > -1) naamVoorTabel = naamVoorTabel.Substring(naamVoorTabel.IndexOf("cc") + 2);

            var naamDefaultFormulier = "Frm" + Program.ApplicatiePrefix + naamVoorTabel + "Maint";
            // An empty answer ends the run here, before any file is written or analysed.
            naamDefaultFormulier = InputBox.Show("Naam nieuw formulier, ten behoeve van automatische aanmaak formulierveldentabelrecords (geef cancel om geen velden te analyseren, bijvoorbeeld omdat het al gedaan is)",
                "Naam maintenance formulier", naamDefaultFormulier).Text;
            if (string.IsNullOrEmpty(naamDefaultFormulier))
            {
                return;
            }

            // The generated class derives from the base maintenance form found under the chosen
            // root.
            string basisFormulier = ZoekBasisMaintFormulierApplicatie(Directory);

            // Both generated files go to the root, or to the root plus the typed folder.
            var CSpad = Directory;
            if (codebestandPad != "")
            {
                CSpad = CSpad + @"\" + codebestandPad;
            }


            frmCode += "\r\n";
            // Wires the Shown handler; this needs the final form name, so it is added only after
            // that name is known.
            frmCode += "\r\nthis.Shown += new System.EventHandler(this." + naamDefaultFormulier + "_Shown);";
            frmCode += "\r\n";

            try
            {
                System.Text.StringBuilder sbTemp = new System.Text.StringBuilder();
                sbTemp.Append("using System;\r\n" +
                    "using System.Collections.Generic;\r\n" +
                    "using System.ComponentModel;\r\n" +
                    "using System.Data;\r\n" +
                    "using System.Drawing;\r\n" +
                    "using System.Linq;\r\n" +
                    "using System.Text;\r\n" +
                    "using System.Threading.Tasks;\r\n" +
                    "using System.Windows.Forms; " +
                 "\r\n\r\n");
                // The namespace matches the folder, so a folder "Forms" gives Program.Applicatie +
                // ".Forms".
                if (codebestandPad == "")
                {
                    sbTemp.Append("namespace " + Program.Applicatie);
                }
                else
                {

                    sbTemp.Append("namespace " + Program.Applicatie + "." + codebestandPad);
                }


                // The constructor calls InitializeComponent and then sets pubVestiging,
                // pubSaveAsync and the form name.
                sbTemp.Append("\r\n{" +
                "\r\n\tpublic partial class " + naamDefaultFormulier + ":" + basisFormulier + "\r\n" +
                "\t{" +
                "\r\n\t\tpublic " + naamDefaultFormulier + "()" +
                "\r\n\t\t\t{\r\n" +
                "\t\t\t\tInitializeComponent();");
                sbTemp.Append("\r\n\t\t\tbase.pubVestiging = Program.Vestiging;" +
                "\r\n\t\t\tpubSaveAsync = true;" +
                "\r\n\t\t\tthis.Name = \"" + naamDefaultFormulier + "\";" +
                "\r\n ");

                sbTemp.Append("\r\n\t\t\t}\r\n");
                // Strips the application prefix plus "cc" only when the table name starts with it;
                // with prefix "xx", "xxccKlant" becomes "Klant", while other names stay whole.
                string feitelijkeTabelnaam = TabelNaamSelected.IndexOf(Program.ApplicatiePrefix + "cc") == 0 ? TabelNaamSelected.Substring((Program.ApplicatiePrefix).Length + 2) : TabelNaamSelected;
                // Declares a data-layer object for the table, typed through the data-layer
                // location, the table name and the stripped name.
                string sVars = "\r\n\t\tprivate " + ZoekLocatieDataLayer() + "." + TabelNaamSelected + "." + feitelijkeTabelnaam + " " + TabelNaamSelected + "Dossier = new " + ZoekLocatieDataLayer() + "." + TabelNaamSelected + "." + feitelijkeTabelnaam + "();";
                sVars += "\r\n\r\n";
                sVars = sVars + "\t\tprivate async void " + naamDefaultFormulier + "_Shown(object sender, EventArgs e)\r\n";
                sVars += " \t\t{\r\n";
                sVars += "\t\t\t//Verberg de ZendatixVelden, of kleur ze ZendatixColor\r\n";
                sVars += "\t\t\t RenteNix.Formulieren.ZendatixVelden(this, RenteNix.Program.ZendatixColor);\r\n";
                sVars += "\r\n\r\n";

                // Existing data is loaded into the form only when pubKeyValueInt is greater than
                // -1.
                sVars += "\t\t\tif (pubKeyValueInt> -1)\r\n";
                sVars += "\t\t\t{\r\n";
                sVars = sVars + "\t\t    await " + TabelNaamSelected + "Dossier.LaadDataToForm(this, pubKeyValueInt);\r\n";
                sVars += "\t\t\t}\r\n";
                sVars += "\r\n\r\n";

                // The last "Code" textbox gets focus once the form is shown.
                if (textBoxCode != "")
                {
                    sVars = sVars + "\t\t\t" + textBoxCode + ".Select();\r\n";
                }
                sVars += "\t\t}\r\n";

                sbTemp.Append(sVars);

                // Writes the Leave handler for the "Code" textbox kept at the end of the loop.
                if (textBoxCode != "")
                {
                    string sNa = "\t\tprivate void " + textBoxCode + "_Leave(object sender, EventArgs e)";
                    sNa += "\r\n\t\t{";
                    sNa += "\r\n\t\t\t//Zorg dat de Code altijd in hoofdletters geschreven wordt";
                    sNa = sNa + "\r\n\t\t\tthis." + textBoxCode + ".Text = this." + textBoxCode + ".Text.ToUpper();";
                    sNa += "\r\n\t\t}\r\n\r\n";
                    sbTemp.Append(sNa);
                }

                //Methodes voor bewaren
                string s2 = "";
                s2 += "\r\n\t";

                // Bewaar closes the form only when SaveDataFromForm returns true, and
                // SaveAndCloseAsync just awaits Bewaar.
                s2 += "\r\n\t\tprotected override async Task Bewaar() ";
                s2 += "\r\n\t\t{";
                s2 = s2 + "\r\n\t\t\tif (await " + TabelNaamSelected + "Dossier.SaveDataFromForm(this) == true)";
                s2 += "\r\n\t\t\t{";
                s2 += "\r\n\t\t\t\tthis.Close();";
                s2 += "\r\n\t\t\t}";
                s2 += "\r\n\t\t}";
                s2 += "\r\n\t";
                s2 += "\r\n\t\tprotected async override Task SaveAndCloseAsync()";
                s2 += "\r\n\t\t{";
                s2 += "\r\n\t\t\tawait Bewaar();";
                s2 += "\r\n\t\t}";
                s2 += "\r\n";

                sbTemp.Append(s2);
                // Appends the calendar handlers and the Leave handlers of earlier "Code"
                // textboxes.
                if (LastFormattingMethods.Length > 0)
                {
                    try
                    {
                        sbTemp.Append(LastFormattingMethods);
                    }
                    catch (Exception ex)
                    {
                        ZendatixMessageBoxNew.Show("De formuliermethods konden niet naar bestand geschreven worden\r\n" +
                          ex.Message + "\r\nMethods: " + LastFormattingMethods);

                    }
                }
                // Closes the class and namespace braces opened above.
                sbTemp.Append("\t}\r\n" +
                "}");
                string SourceCodeCs = sbTemp.ToString();


                //Schrijf de file
                StreamWriter sw = new StreamWriter(CSpad + @"\" + naamDefaultFormulier + ".cs");
                sw.Write(SourceCodeCs);
                sw.Flush();
                sw.Close();
                ZendatixMessageBoxNew.Show("Het CS formulier is geschreven");

            }
            catch (Exception ex)
            {
                // If the .cs file cannot be written, the Designer file and the form analysis are
                // skipped as well.
                ZendatixMessageBoxNew.Show("Het .cs bestand kon niet geschreven worden, foutmelding:\r\n" + ex.Message);
                return;
            }

            //Vervolgens het Designer deel creeren

            StringBuilder sb = new StringBuilder();
            // The Designer part uses the same namespace rule as the .cs file, so both halves of
            // the partial class match.
            if (codebestandPad == "")
            {
                sb.Append("namespace " + Program.Applicatie + "\r\n\r\n{"
                    + "\r\n\tpartial class ");
            }
            else
            {
                sb.Append("namespace " + Program.Applicatie + "." + codebestandPad + "\r\n\r\n{"
                    + "\r\n\tpartial class ");
            }
            sb.Append(naamDefaultFormulier);
            sb.Append("\r\n" +
            "\t{"
            + "\r\n\t\t/// <summary>"
            + "\r\n\t\t/// Required designer variable."
            + "\r\n\t\t/// </summary>");
            sb.Append("\r\n\t\tprivate System.ComponentModel.IContainer components = null;"
            + "\r\n\r\n\t\t/// <summary>"
            + "\r\n\t\t/// Clean up any resources being used."
            + "\r\n\t\t/// </summary>");
            sb.Append("\r\n\t\t/// <param name=\"disposing\">true if managed resources should be disposed; otherwise, false.</param> "
            + "\r\n\t\tprotected override void Dispose(bool disposing)"
            + "\r\n\t\t{"
            + "\r\n\t\t\tif (disposing && (components != null))");
            sb.Append("\r\n" +
            "\t\t\t{"
            + "\r\n\t\t\t\tcomponents.Dispose();"
            + "\r\n\t\t\t}"
            + "\r\n\t\t base.Dispose(disposing);"
            + "\r\n}");

            // The designer body follows in a fixed order: control set-up, form size, Controls.Add
            // lines, form name and text, SetChildIndex lines, then layout calls.
            sb.Append("\r\n#region Windows Form Designer generated code " +
            "\r\n/// <summary>" +
            "\r\n/// Required method for Designer support - do not modify" +
            "\r\n/// the contents of this method with the code editor." +
            "\r\n/// </summary>" +
            "\r\nprivate void InitializeComponent()" +
            "\r\n{" +
            "\r\n");

            // Contains the header label, every control's property block and the Shown wiring.
            sb.Append(frmCode);
            sb.Append("\r\n\t\t\t//Hier moet de form code komen");

            sb.Append("\r\n\t\t\t//");
            sb.Append("\r\n\t\t\t// " + naamDefaultFormulier);
            sb.Append("\r\n\t\t\t//");
            sb.Append("\r\n\t\t\tthis.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);");
            sb.Append("\r\n\t\t\tthis.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;");
            sb.Append("\r\n\t\t\tthis.ClientSize = new System.Drawing.Size(1000, 500);");
            // Controls are added only after every control has been created in frmCode.
            sb.Append(sbDummy.ToString());
            sb.Append("\r\n\t\t\tthis.Name = \"" + naamDefaultFormulier + "\";");
            sb.Append("\r\n\t\t\tthis.Text = \"" + naamDefaultFormulier + "\";");
            // Child indexes are changed only after all controls are added.
            sb.Append("\r\n" + strFormCode + "\r\n");
            sb.Append("\r\n\t\t\tthis.ResumeLayout(false);");
            sb.Append("\r\n\t\t\tthis.PerformLayout();");

            sb.Append("\t\t}\r\n\r\n\t\t#endregion\r\n\r\n");

            // The control field declarations follow the InitializeComponent method, after the
            // region.
            sb.Append(frmVars);

            sb.Append("\r\n}\r\n}");
            string SourceCode = sb.ToString();

            //Schrijf de file
            try
            {
                // Unlike the .cs step, a failure here only shows a message; the run goes on to the
                // closing message and the analysis.
                StreamWriter sw = new StreamWriter(CSpad + @"\" + naamDefaultFormulier + ".Designer.cs");
                sw.Write(SourceCode);
                sw.Flush();
                sw.Close();
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("Het designer file kon niet worden geschreven\r\n" + ex.Message);
            }

            ZendatixMessageBoxNew.Show("Voeg het formulier " + naamDefaultFormulier + " toe aan de solution, en zet de nodige verwijzingen.\r\nDit formulier maakt gebruik van datalayer, zorg dus dat die ook gegenereerd is voordat getest wordt!\r\nFormulierveldentabel is reeds bijgewerkt");
            // Passes the collected control rows, the table name and the form name to
            // AnalyseerFormulier.
            await AnalyseerFormulier(dt, TabelNaamSelected, naamDefaultFormulier);
        }
    }
}

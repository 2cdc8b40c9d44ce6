/*
 * Builds C# source text for other applications that use the RenteNix library and hands it to the
 * developer, mostly through the clipboard and once as files on disk. The table-bound generators
 * read column metadata (name, type, length, primary and Zendatix flags) from the rows of
 * DgvTabelVelden for the table in TabelNaamSelected. They stop with a message when no table is
 * chosen. Names typed into InputBox dialogs are spliced into the emitted code as typed, so the
 * snippets of one generator refer to each other by those names. Each snippet is put on the
 * clipboard and shown in a message box, and the next SetText replaces it, so snippets are pasted
 * one at a time in the order shown.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.IO;
using System.Data;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        /// <summary>
        /// Genereert code voor het initialiseren van programmavariabelen
        /// </summary>
        private void GenerateSetProgramVariables()
        {
            // The prefix is used as typed: it becomes a string literal in the emitted code and
            // also names the paste locations reported to the user, such as prefix.Program and
            // prefix.prefixUtils.
            string ApplicatiePrefix = InputBox.Show("Wat is de applicatie prefix van het programma? ", "", "", false, false).Text;
            // Empty or non-numeric input, or a value outside the int range, ends the method before
            // anything is copied to the clipboard.
            int AantalCijfersClientTabel;
            if (!int.TryParse(InputBox.Show("Hoeveel cijfers heeft de clienttabel?", "", "", false, false).Text, out AantalCijfersClientTabel))
            {
                ZendatixMessageBoxNew.Show("Geen geldig aantal cijfers ingevuld");
                return;
            }

            //========================
            //Clipboard 1
            //========================
            string ProgramCode = "//==============================================================";
            // The first snippet declares the static fields of the target Program class, and its
            // banner lines mark where the automatic block ends so that hand-written fields go
            // below it.
            ProgramCode += "\r\n//Start automatische programmavariabelen, wijzig niets handmatig!";
            ProgramCode += "\r\n//==============================================================";
            ProgramCode += "\r\n\t       public static int Vestiging;";
            ProgramCode += "\r\n\t       public static string VestigingString;";
            ProgramCode += "\r\n\tpublic static bool ZendatixMedewerker = false;";
            ProgramCode += "\r\n\tpublic static System.Drawing.Color ZendatixColor = System.Drawing.Color.MistyRose;";
            ProgramCode += "\r\n\tpublic static string Gebruiker;";
            // The digit count typed earlier becomes this field's initial value, and the emitted
            // SetProgramVariables later pads the branch number to that many digits.
            ProgramCode += "\r\n\tpublic static int AantalCijfersClientTabel = " + AantalCijfersClientTabel.ToString() + ";";
            ProgramCode += "\r\n\tpublic static string ApplicatiePrefix = \"" + ApplicatiePrefix + "\";";
            ProgramCode += "\r\n\tpublic static System.Drawing.Image pubProgrammaLogo = null;";
            ProgramCode += "\r\n\tpublic static System.Drawing.Icon pubProgrammaIcon = null;";
            ProgramCode += "\r\n//==============================================================";
            ProgramCode += "\r\n//Einde automatische programmavariabelen, zet de handmatige hieronder";
            ProgramCode += "\r\n//==============================================================";
            // The existing comment says an empty ConnectString tells ZendatixTabelVelden that no
            // table-fields table exists yet, which is why the generated field must always be
            // filled.
            ProgramCode += "\r\n\tpublic static string ConnectString = \"\"; //Een lege ConnectString is voor ZendatixTabelvelden signaal dat er nog geen tabelvelden tabel is, vul deze dus altijd, ook als SecureString wordt gebruikt";
            ProgramCode += "\r\n\t//public static string ConnectString = \"SecureConnectString\";";

            // A clipboard failure returns here, so none of the later snippets are produced; the
            // second and third snippets end the method the same way.
            try
            {
                Clipboard.SetText(ProgramCode);
                ZendatixMessageBoxNew.Show("De onderstaande tekst is naar het clipboard geschreven, plak deze in " + ApplicatiePrefix + ".Program\r\n\r\n" + ProgramCode);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Code niet naar clipboard kunnen schrijven, probeer het nog een keer of gebruik het imediate window");
                return;
            }
            
            //========================
            //Clipboard 2
            //========================
            string MainCode = "\r\n\tRenteNix.Program.Applicatie = \"ApplicatieNaam nog in te vullen in SetProgramVariables\"; ";
            // The second snippet goes into Main and sets an application-name placeholder and the
            // prefix there, before SetProgramVariables runs.
            MainCode += "\r\n\tRenteNix.Program.ApplicatiePrefix = \"" + ApplicatiePrefix + "\"; ";
            MainCode += "\r\n\t//RenteNix.Program.pubProgrammaLogo = null;";

            try
            {
                Clipboard.SetText(MainCode);
                ZendatixMessageBoxNew.Show("De onderstaande tekst is naar het clipboard geschreven, plak deze in " + ApplicatiePrefix + ".Program.Main\r\n\r\n" + MainCode);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Code niet naar clipboard kunnen schrijven, probeer het nog een keer of gebruik het imediate window");
                return;
            }
            
            //========================
            //Clipboard 3
            //========================
            string InitCode = "public static void SetProgramVariables(int Vestiging, string Gebruiker)";
            InitCode += "\r\n\t{";
            InitCode += "\r\n\t";
            InitCode += "\r\n\t\t    //=================================================================================";
            InitCode += "\r\n\t\t    //Deze functie niet handmatig aanpassen, gebruik daarvoor SetProgramVariablesManual";
            InitCode += "\r\n\t\t    //=================================================================================";
            // The emitted function first fills the target's own Program fields and then copies
            // them into RenteNix.Program, so the library sees the same branch, user and digit
            // count.
            InitCode += "\r\n\t\t    Program.Vestiging = Vestiging;";
            // Worked example for the emitted padding: with Vestiging 7 and
            // AantalCijfersClientTabel 3, VestigingString becomes "007"; a branch number that
            // already has at least that many digits is left unchanged.
            InitCode += "\r\n\t\t    Program.VestigingString = Vestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0'); ";
            InitCode += "\r\n\t\t    Program.Gebruiker = Gebruiker; ";
            InitCode += "\r\n\t\t";
            InitCode += "\r\n\t\t    RenteNix.Program.Vestiging = Vestiging;";
            InitCode += "\r\n\t\t    RenteNix.Program.VestigingString = Program.VestigingString;";
            InitCode += "\r\n\t\t    RenteNix.Program.AantalCijfersClientTabel = Program.AantalCijfersClientTabel;";
            InitCode += "\r\n\t\t    RenteNix.Program.ApplicatiePrefix = \"" + ApplicatiePrefix + "\";";
            InitCode += "\r\n\t\t    //ApplicatieNaam wordt in Main gedaan omdat die bijvoorbeeld voor foutmeldingen meteen nodig is";
            InitCode += "\r\n\t\t    RenteNix.Program.ZendatixColor = System.Drawing.Color.MistyRose;";
            InitCode += "\r\n\t\t    //Using secure string FrmWachtwoord sets ZendatixMedewerker in RenteNix";
            InitCode += "\r\n\t\t    //RenteNix.Program.ZendatixMedewerker = Program.ZendatixMedewerker;";
            // Copies in the opposite direction from the other lines. The existing comment says
            // FrmWachtwoord sets this flag in RenteNix when a secure string is used.
            InitCode += "\r\n\t\t    Program.ZendatixMedewerker = RenteNix.Program.ZendatixMedewerker;";
            InitCode += "\r\n\t\t    RenteNix.Program.ConnectString = Program.ConnectString; //Een lege ConnectString is voor ZendatixTabelvelden signaal dat er nog geen tabelvelden tabel is, vul deze dus altijd, ook als SecureString wordt gebruikt";
            // The emitted settings switch the secure connect string on and leave
            // ApplicatieWachtwoord as placeholder text that has to be replaced after pasting.
            InitCode += "\r\n\t\t    RenteNix.Program.pubUseSecureConnectstring  = true;";
            InitCode += "\r\n\t\t    RenteNix.Program.ApplicatieWachtwoord = \"VulApplicatieWachtwoordNogIn\";";
            // The emitted table names are built from the prefix when the generated code runs, so
            // prefix AB yields ABccFormulierVelden and ABccTabelVelden.
            InitCode += "\r\n\t\t    RenteNix.Program.pubNaamFormulierVeldenTabel = RenteNix.Program.ApplicatiePrefix + \"ccFormulierVelden\";";
            InitCode += "\r\n\t\t    RenteNix.Program.pubNaamTabelVeldenTabel = RenteNix.Program.ApplicatiePrefix + \"ccTabelVelden\";";
            InitCode += "\r\n\t\t    RenteNix.Program.LogSQLBevatGebruiker = true;";
            InitCode += "\r\n\t\t    RenteNix.Program.LogSQLBevatVestiging = true;";
            InitCode += "\r\n\t\t    RenteNix.Program.EnvironmentVeldinLogSQL = true;";
            InitCode += "\r\n\t\t    RenteNix.Program.pubProgrammaIcon = Program.pubProgrammaIcon;";
            InitCode += "\r\n\t\t    RenteNix.Computer.SetProgramVariables(); //Analyseren LogSQL";
            // The manual function is called last, so anything set in SetProgramVariablesManual
            // overrides the generated assignments above it.
            InitCode += "\r\n\t\t    SetProgramVariablesManual(Vestiging, Gebruiker);";
            InitCode += "\r\n\t\t";
            InitCode += "\r\n\t}";

            try
            {
                Clipboard.SetText(InitCode);
                ZendatixMessageBoxNew.Show("De onderstaande SetProgramVariables functie is naar het clipboard geschreven, plak deze in " + ApplicatiePrefix + "." + ApplicatiePrefix + "Utils \r\n\r\n" + InitCode);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Code niet naar clipboard kunnen schrijven, probeer het nog een keer of gebruik het immediate window");
                return;
            }
            
            
            //========================
            //Clipboard 4
            //========================
            string ManualCode = "public static void SetProgramVariablesManual(int Vestiging, string Gebruiker)";
            // The fourth snippet is an empty stub. The emitted SetProgramVariables calls
            // SetProgramVariablesManual, so the pasted code only compiles once this stub, or a
            // filled-in version of it, is present.
            ManualCode += "\r\n\t{";
            ManualCode += "\r\n\t}";

            try
            {
                Clipboard.SetText(ManualCode);
                ZendatixMessageBoxNew.Show("De onderstaande SetProgramVariablesManual functie is naar het clipboard geschreven, plak deze in " + ApplicatiePrefix + "." + ApplicatiePrefix + "Utils \r\n\r\n" + ManualCode);
            }
            catch
            {
                // As this is the last snippet, a failure here needs no early return and only shows
                // the message.
                ZendatixMessageBoxNew.Show("Code niet naar clipboard kunnen schrijven, probeer het nog een keer of gebruik het immediate window");
            }
        }

        /// <summary>
        /// Genereert code voor het toevoegen van een MCB
        /// </summary>
        private void GenerateMCBForm()
        {
            //===========================================================
            //Init
            //===========================================================
            if (TabelNaamSelected == "")
            {
                ZendatixMessageBoxNew.Show("Kies eerst een tabel");
                return;
            }

            //===========================================================
            //Haal informatie uit tabel
            //===========================================================
            string FirstColumnName = "";
            // Scans all grid rows. If several rows are marked primary, the last one wins; with
            // none, the suggested textbox name below is just "tb".
            for (int icolumn = 0; icolumn < this.DgvTabelVelden.Rows.Count; icolumn++)
            {
                // A DBNull primary flag counts as not primary, as in GenerateMCBDefinition.
                if (!(this.DgvTabelVelden.Rows[icolumn].Cells["TabelVeldPrimary"].Value is DBNull) && Convert.ToBoolean(this.DgvTabelVelden.Rows[icolumn].Cells["TabelVeldPrimary"].Value) == true)
                {
                    FirstColumnName = this.DgvTabelVelden.Rows[icolumn].Cells["TabelVeldNaam"].Value.ToString(); ;
                }
            }

            //===========================================================
            //Vraag naam tbVoorbeeld
            //===========================================================

            string NaamVoorbeeldTekstBox = "tb" + FirstColumnName;
            // The suggested name, tb plus the key column, can be overwritten, and whatever is
            // typed is used in every snippet that follows.
            NaamVoorbeeldTekstBox = InputBox.Show("Wat is de naam van de voorbeeldtextbox?", "Voorbeeld", NaamVoorbeeldTekstBox).Text;

            //===========================================================
            //Clipboard de mcb definitie
            //===========================================================
            string NaamInvoer = InputBox.Show("Wat is de naam van de MCB (zonder mcb voorvoegsel, wordt automatisch toegevoegd)? ", "Naam MCB", TabelNaamSelected).Text;
            // The mcb prefix is added here and in all later snippets. The name defaults to the
            // table name, which decides further down whether extra arguments are passed to the
            // Create method.
            string Code = "Edneeis.Controls.MultiColumnComboBox mcb" + NaamInvoer + " = new Edneeis.Controls.MultiColumnComboBox();\r\n";

            try
            {
                Clipboard.SetText(Code);
                ZendatixMessageBoxNew.Show("Definitie mcb" + NaamInvoer + " naar clipboard geschreven, plak deze (bovenin) de class.\r\n\r\n" + Code);
            }
            catch
            {
                // Unlike SetProgramVariables, a clipboard failure here only shows the text, and
                // the method continues with the next snippet.
                ZendatixMessageBoxNew.Show("Clipboard actie mcb definitie mislukt, probeer het opnieuw of plak handmatig\r\n\r\n" + Code);
            }
            //===========================================================
            //Clipboard de genereren code
            //===========================================================
            
            Code = "\r\n";
            // Answering Yes puts a one-time helper in front of the load code. When run, the helper
            // checks whether the example textbox sits on a TabPage. If it does, the helper builds
            // a lookup of the MCB through that tab page's Controls collection, copies it to the
            // clipboard and stops in the debugger, so the this.Controls lookup emitted further
            // down can be replaced.
            if (ZendatixMessageBoxNew.Show("Kan de MCB op een panel, tabblad of subform staan?", "Panel code", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Code += "//===========================================================\r\n";
                Code += "//Deze code controleert of de mcb op een tabblad staat, mag (na de eerste keer) weer verwijderd worden\r\n";
                Code += "string ParentType = this." + NaamVoorbeeldTekstBox + ".Parent.GetType().ToString();\r\n";
                Code += "if (ParentType == \"System.Windows.Forms.TabPage\")\r\n";
                Code += "{\r\n";
                // The emitted text uses single quotes for the inner indexer so that the string
                // needs no escaped double quotes; the emitted Replace call turns them into double
                // quotes before copying.
                Code += "\t    string ParentParent = \"this.\" + this." + NaamVoorbeeldTekstBox + ".Parent.Parent.Name + \".TabPages['\" + this." + NaamVoorbeeldTekstBox + ".Parent.Name + \"'].Controls\";\r\n";
                // Inside the generated snippet this uses the chosen MCB name, matching the name
                // given to the Create call.
                Code += "\t    string NewMCBLocation = \"this.mcb" + NaamInvoer + " = (Edneeis.Controls.MultiColumnComboBox) \"+ ParentParent +\"['mcb" + NaamInvoer + "'];\";\r\n";
                Code += "\t    Clipboard.SetText(NewMCBLocation.Replace(\"\\'\", \"\\\"\"));\r\n";
                Code += "\t    RenteNix.ZendatixMessageBoxNew.Show(\"Vervang code (this.mcb" + NaamInvoer + " = (Edneeis.Controls.MultiColumnComboBox)this.Controls[\\\"mcb" + NaamInvoer + "\\\"];\"\r\n + \" door tekst op clipboard:\"\r\n  + ParentParent);\r\n";
                // Both branches break into the debugger so the helper's outcome is seen on its
                // first run; in the else branch the helper can simply be deleted.
                Code += "\t    System.Diagnostics.Debugger.Break();\r\n";
                Code += "}\r\n";
                Code += "else\r\n";
                Code += "{\r\n";
                Code += "\t    //Code tussen de beide strepen mag vervallen\r\n";
                Code += "\t    System.Diagnostics.Debugger.Break();\r\n";
                Code += "}\r\n";
                Code += "//============================================================\r\n";
            }
            Code += "\r\n";

            // The class whose Create method is called depends on the running application's prefix.
            // Prefixes that are not listed, and VCE, keep clMCBClass. Each test compares the whole
            // prefix, so at most one of them matches.
            string ClassName = "clMCBClass";

            if (Program.ApplicatiePrefix == "BS") ClassName = "BeterSysUtil.McbClass";
            if (Program.ApplicatiePrefix == "VCE") ClassName = "clMCBClass";
            if (Program.ApplicatiePrefix == "SUL") ClassName = "SULUtils.clSULMCB";
            if (Program.ApplicatiePrefix == "DP") ClassName = "clMCB";
            if (Program.ApplicatiePrefix == "DG") ClassName = "clTemplateMCB";
            
            // Worked example: for table Klant with name Klant nothing is added, and Create uses
            // its default name mcbKlant. With name KlantB the call gets , true, "mcbKlantB", which
            // passes AlleenActief = true and the custom name, matching the Create signature
            // emitted by GenerateMCBDefinition.
            string MCBLaadOpties = NaamInvoer != TabelNaamSelected ? ", true,  \"mcb" + NaamInvoer + "\"" : "";
            Code = Code + ClassName + ".mcb" + TabelNaamSelected + "Create(this, this." + NaamVoorbeeldTekstBox + ", this.ttZendatix" + MCBLaadOpties + ");\r\n";
            // The emitted lookup finds the control by the same mcb name that Create was given, so
            // the two must agree; this is the line that the tab-page helper says to replace.
            Code = Code + "this.mcb" + NaamInvoer + " = (Edneeis.Controls.MultiColumnComboBox)this.Controls[\"mcb" + NaamInvoer + "\"];\r\n";
            // Clearing the selection before the handler is attached keeps that change from
            // reaching the handler.
            Code = Code + "this.mcb" + NaamInvoer + ".SelectedIndex = -1;\r\n";
            Code = Code + "this.mcb" + NaamInvoer + ".SelectedIndexChanged += new EventHandler(mcb" + NaamInvoer + "_SelectedIndexChanged);\r\n";
            try
            {
                // This load snippet has to run before the shown-event snippet below, which selects
                // a value in the box that this code creates.
                Clipboard.SetText(Code);
                ZendatixMessageBoxNew.Show("De volgende code voor het vullen van de MCB is naar het clipboard geschreven, plak deze in het formulier, normalerwijze in het load event\r\n\r\n" + Code);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Gegenereerde code niet naar clipboard kunnen schrijven, probeer het opnieuw of gebruik het immediate window");
            }

            //===========================================================
            //Clipboard de mcb code
            //===========================================================

            Code = "";
            // The emitted handler copies the selected key into the example textbox and writes "0"
            // when nothing is selected, so the textbox holds a value either way.
            Code = Code + "private void mcb" + NaamInvoer + "_SelectedIndexChanged(object sender, EventArgs e)\r\n";
            Code += "{\r\n";
            Code = Code + "\tif (this.mcb" + NaamInvoer + ".SelectedIndex > -1)\r\n";
            Code += "\t{\r\n";
            Code = Code + "\t\tthis." + NaamVoorbeeldTekstBox + ".Text = this.mcb" + NaamInvoer + ".SelectedValue.ToString();\r\n";
            Code += "\t}\r\n";
            Code += "\telse\r\n";
            Code += "\t{\r\n";
            Code = Code + "\t\tthis." + NaamVoorbeeldTekstBox + ".Text = \"0\";\r\n";
            Code += "\t}\r\n";
            Code += "}\r\n";

            try
            {
                Clipboard.SetText(Code);
                ZendatixMessageBoxNew.Show("Bewaarcode mcb naar clipboard geschreven, plak deze als method in het formulier\r\n\r\n" + Code);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Clipboardactie mcb bewaarcode mislukt, probeer het opnieuw of plak handmatig\r\n\r\n" + Code);
            }

            //===========================================================
            //Clipboard de kiezen in mcb code
            //===========================================================
            Code = "\tif(this." + NaamVoorbeeldTekstBox + ".Text != \"\")";
            Code += "\r\n\t{";
            Code = Code + "\r\n\t\tthis.mcb" + NaamInvoer + ".SelectedValue = Convert.ToInt32(this." + NaamVoorbeeldTekstBox + ".Text);";
            Code += "\r\n\t}";
            try
            {
                Clipboard.SetText(Code);
                ZendatixMessageBoxNew.Show("Code voor kiezen juiste waarde in MCB naar clipboard geschreven, plak in shown event na LaadDataToForm functie\r\n\r\n" + Code);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Schrijven naar clipboard van code kiezen juiste waarde in MCB mislukt, probeer opnieuw of scrhijf handmatig\r\n\r\n" + Code);
            }
        }


        /// <summary>
        /// Genereert de MCB definitie
        /// </summary>
        private void GenerateMCBDefinition()
        {
            //===========================================================
            //Initialisatie
            //===========================================================
            if (TabelNaamSelected == "")
            {
                ZendatixMessageBoxNew.Show("Kies eerst een tabel");
                return;
            }

            //===========================================================
            //Bijhouden welke velden er gebruikt zijn
            //===========================================================
            string PrimaryKeyVeld = "";
            string StringVeld = "";
            string CodeVeld = "";
            int StringVeldGrootste = 0;
            string ActiefVeld = "";

            // Chooses the columns for the generated MCB: the primary key, the longest varchar that
            // is not a Zendatix field, and the last column whose name contains "Actief"/"Active" or
            // "Code".
            for (int icolumn = 0; icolumn < this.DgvTabelVelden.Rows.Count; icolumn++)
            {
                string ColumnName = this.DgvTabelVelden.Rows[icolumn].Cells["TabelVeldNaam"].Value.ToString();
                bool PrimaryKey = false;
                try
                {
                    // A value that Convert.ToBoolean cannot handle, such as DBNull, is swallowed
                    // here, and the row counts as not primary.
                    PrimaryKey = Convert.ToBoolean(this.DgvTabelVelden.Rows[icolumn].Cells["TabelVeldPrimary"].Value);
                }
                catch
                {
                }

                if (PrimaryKey == true)
                {
                    PrimaryKeyVeld = ColumnName;
                }

                // Only columns that are not flagged as Zendatix fields can become the description
                // column.
                if (Convert.ToBoolean(this.DgvTabelVelden.Rows[icolumn].Cells["ZendatixVeld"].Value) == false)
                {
                    // Only the type name varchar qualifies, compared after ToLower, and its length
                    // is read from TabelVeldLengte.
                    if (this.DgvTabelVelden.Rows[icolumn].Cells["TabelVeldType"].Value.ToString().ToLower() == "varchar")
                    {
                        int StringLength = Convert.ToInt32(this.DgvTabelVelden.Rows[icolumn].Cells["TabelVeldLengte"].Value);
                        // The strict comparison keeps the first of several equally long varchars:
                        // for lengths 50, 100 and 100, the first column of length 100 is chosen.
                        if (StringLength > StringVeldGrootste)
                        {
                            StringVeldGrootste = StringLength;
                            StringVeld = ColumnName;
                        }
                    }
                }

                // The name tests are case-sensitive substring matches applied to every column, the
                // primary key included, and a later match replaces an earlier one.
                if (ColumnName.IndexOf("Actief") > -1 || ColumnName.IndexOf("Active") > -1)
                {
                    ActiefVeld = ColumnName;
                }

                if (ColumnName.IndexOf("Code") > -1)
                {
                    CodeVeld = ColumnName;
                }
            }
            
            // The returned text is placed directly before the table name in the emitted
            // data-access path, in both the Copy and the Clone expression.
            string ClientTabelOfSysteemTabel = this.ZoekLocatieDataLayer();

            //===========================================================
            //Generate Code
            //===========================================================
            string Dataset = this.TabelNaamSelected;
            // The dataset name is shortened only when the table name starts with the application
            // prefix. It then drops the prefix and the two characters after it, so prefix AB with
            // table ABccKlant gives Klant, which is used for the class and the pubdt field names.
            if (this.TabelNaamSelected.IndexOf(Program.ApplicatiePrefix) == 0)
            {
                Dataset = Dataset.Substring(Program.ApplicatiePrefix.Length + 2);
            }
            // The emitted Create method takes the form, the example textbox and the tooltip. Its
            // default NaamMCB is mcb plus the table name, which is why GenerateMCBForm only passes
            // a name when it differs.
            string Code = "public static void mcb" + this.TabelNaamSelected + "Create(RenteNix.ZendatixForm Formulier, RenteNix.ZendatixTextBox tbVoorbeeld, System.Windows.Forms.ToolTip ttHelpTekst, bool AlleenActief = true, string NaamMCB = \"mcb" + this.TabelNaamSelected + "\")\r\n";
            Code += "\t {\r\n";
            // The emitted code works on a Copy of the shared data table, so the active filter
            // below does not change the table that other code reads.
            Code += "\t\tDataTable dt" + this.TabelNaamSelected + " = " + ClientTabelOfSysteemTabel + this.TabelNaamSelected + "." + Dataset + ".pubdt" + Dataset + ".Copy();\r\n";
            Code += "\t\tif (AlleenActief == true)\r\n";
            Code += "\t\t{\r\n";
            Code += "\t\t\t DataRow[] dr" + this.TabelNaamSelected + " = dt" + this.TabelNaamSelected + ".Select(\"" + ActiefVeld + " = true\");\r\n";
            // When no row is active, the emitted code uses Clone, an empty table with the same
            // columns, because CopyToDataTable throws on an empty set of rows.
            Code += "\t\t\tif (dr" + this.TabelNaamSelected + ".GetUpperBound(0) == -1)\r\n";
            Code += "\t\t\t{\r\n";
            Code += "\t\t\t\t           dt" + this.TabelNaamSelected + " = " + ClientTabelOfSysteemTabel + this.TabelNaamSelected + "." + Dataset + ".pubdt" + Dataset + ".Clone();\r\n";
            Code += "\t\t\t}\r\n";
            Code += "\t\t\telse\r\n";
            Code += "\t\t\t{\r\n";
            Code += "\t\t\t\tdt" + this.TabelNaamSelected + " = dr" + this.TabelNaamSelected + ".CopyToDataTable();\r\n";
            Code += "\t\t\t}\r\n";
            Code += "\t\t}\r\n";
            Code += "\t\t\r\n";
            // Each Kolommen row holds a column name, a caption and a width. The key gets width 0,
            // and the optional code column and the description column get 50 and 250.
            Code += "\t\t string[,] Kolommen = { \r\n";
            Code += "\t\t\t\t{\"" + PrimaryKeyVeld + "\", \"" + PrimaryKeyVeld + "\",\"0\"}, \r\n";
            if (CodeVeld != "")
            {
                Code += "\t\t\t\t{\"" + CodeVeld + "\", \"Code\",\"50\"}, \r\n";
            }
            Code += "\t\t\t\t{\"" + StringVeld + "\", \"Omschrijving\",\"250\"}\r\n";
            Code += "\t\t};\r\n";
            Code += "\t\t\t\t\r\n";

            // The display column is the code column when one was found, and otherwise the longest
            // varchar; for a table with KlantCode and Naam it is KlantCode.
            string KolomOmschrijving = CodeVeld.Length > 0 ? CodeVeld : StringVeld;
            // The emitted MaakMcb call receives the filtered table, the control name, the column
            // array, the key column and the chosen display column, in that order.
            Code += "\t\tRenteNix.Formulieren.MaakMcb(Formulier, tbVoorbeeld, dt" + this.TabelNaamSelected + ", NaamMCB, Kolommen, \"" + PrimaryKeyVeld + "\", \"" + KolomOmschrijving + "\", ttHelpTekst);\r\n";
            Code += "\t\t}\r\n";

            try
            {
                Clipboard.SetText(Code);
                ZendatixMessageBoxNew.Show("De volgende tekst is op het clipboard gezet, plak deze in de MCBClass van de applicatie\r\n\r\n" + Code);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Gegenereerde code is niet naar clipboard gekopieerd, gebruik immediate window of probeer het nog een keer");
            }
        }

        /// <summary>
        /// Genereert code voor het opslaan van gegevens
        /// </summary>
        private void GenerateSave()
        {
            //===========================================================
            //Initialisatie
            //===========================================================

            if (TabelNaamSelected == "")
            {
                ZendatixMessageBoxNew.Show("Kies eerst een tabel");
                return;
            }
            string SleutelVeld = "";
            string GebruikerVeld = "";
            string ComputerVeld = "";
            string DatumVeld = "";

            // The primary key is excluded from the other name tests, and for each test the last
            // matching column wins.
            for (int icolumn = 0; icolumn < this.DgvTabelVelden.Rows.Count; icolumn++)
            {
                string ColumnName = this.DgvTabelVelden.Rows[icolumn].Cells["TabelVeldNaam"].Value.ToString();
                if (Convert.ToBoolean(this.DgvTabelVelden.Rows[icolumn].Cells["TabelVeldPrimary"].Value) == true)
                {
                    SleutelVeld = ColumnName;
                }
                else
                {
                    if (ColumnName.IndexOf("Computer") > -1)
                    {
                        ComputerVeld = ColumnName;
                    }
                    if (ColumnName.IndexOf("Gebruiker") > -1)
                    {
                        GebruikerVeld = ColumnName;
                    }
                    // A date column is only used when it is also marked as a Zendatix field, and it
                    // is the only one of these three that is optional in the output.
                    if (ColumnName.IndexOf("Datum") > -1 && Convert.ToBoolean(this.DgvTabelVelden.Rows[icolumn].Cells["ZendatixVeld"].Value) == true)
                    {
                        DatumVeld = ColumnName;
                    }
                }
            }
            
            //===========================================================
            //Clipboard Codegeneratie
            //===========================================================
            string Code = "protected override async Task SaveAndCloseAsync()\r\n";
            Code += "{\r\n";
            Code += "\t//Voer alle controles uit\r\n";
            Code += "\r\n";
            Code += "//Controleer of KeyValue is ingevuld, ophalen indien nodig\r\n";
            // The emitted override fills the key, user, computer and optional date only when the
            // key textbox is empty, and then always awaits the base SaveAndCloseAsync.
            Code = Code + "\tif(this.tb" + SleutelVeld + ".Text == \"\")\r\n";
            Code += "\t{\r\n";
            // The emitted key is fetched with HaalSysteemTabelIntOpNaam, passing the branch, the
            // key column name and Increment 1, and is awaited before the other fields are filled.
            Code = Code + "\t\tthis.tb" + SleutelVeld + ".Text = (await RenteNix.SysteemTabel.HaalSysteemTabelIntOpNaam(RenteNix.Program.Vestiging, \"" + SleutelVeld + "\", Increment:  1)).ToString();\r\n";
            Code = Code + "\t\tthis.tb" + GebruikerVeld + ".Text = RenteNix.Program.Gebruiker;\r\n";
            Code = Code + "\t\tthis.tb" + ComputerVeld + ".Text = Environment.MachineName.ToString();\r\n";
            if (DatumVeld != "")
            {
                // The emitted date uses the pattern dd-MM-yyyy: a two-digit day, a two-digit month
                // and a four-digit year.
                Code = Code + "\t\tthis.tb" + DatumVeld + ".Text = DateTime.Now.ToString(\"dd-MM-yyyy\");\r\n";
            }
            Code += "\t}\r\n";
            Code += "\r\n";
            Code += "\tawait base.SaveAndCloseAsync();\r\n";
            Code += "}\r\n";

            try
            {
                Clipboard.SetText(Code);
                ZendatixMessageBoxNew.Show("De volgende tekst is op het clipboard gezet, maak of overschijf hiermee een method SaveAndCloseAsync\r\n\r\nDenk ook aan base.pubVestiging en pubSaveAsync bij initialiseren formulier als het een clienttabel is" + Code);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Bewaren SaveString op Clipboard niet gelukt, probeer het opnieuw of gebruik het immediate window");
            }
        }

        /// <summary>
        /// Genereert code voor een SELECT formulier (2023 versie)
        /// </summary>
        private async void GenerateSelectForm2023()
        {
            //===========================================================
            //Maak formulier
            //===========================================================
            await System.Threading.Tasks.Task.Delay(1); //Dit lijkt te lossen wat tot slot commando overslaat
            // The method is async void, so the caller does not wait for it; the awaited delay
            // before this line means the dialogs run after control has already gone back to the
            // caller.
            DialogResult Antw = ZendatixMessageBoxNew.Show("Is het maint formulier al gegenereerd, dit moet als eerste", "", MessageBoxButtons.YesNo, MessageBoxIcon.None, false, "", "formulier");
            // Answering No stops before anything is generated or written.
            if (Antw == DialogResult.No)
            {
                return;
            }
            // An empty result from GenerateSelectForm2023Code ends the method silently, and so
            // does text that lacks VulDGVAsync; in both cases no file is written and no message
            // follows.
            string FormulierCode = this.GenerateSelectForm2023Code();
            if (FormulierCode == "")
            {
                return;
            }

            if (FormulierCode.IndexOf("VulDGVAsync") == -1)
            {
                return;
            }

            // The designer text is built only after the form code has passed both checks.
            string DesignerCode = this.GenerateSelectForm2023Designer();
            

            //===========================================================
            //Opslaan in correcte directory
            //===========================================================
            string Directory = System.IO.Directory.GetCurrentDirectory();
            // The output directory is the part of the working directory before the first
            // occurrence of bin, so a working directory X\bin\Debug yields X\ with its trailing
            // separator.
            Directory = Directory.Substring(0, Directory.IndexOf("bin"));
            // The StreamWriter(path) constructor creates the file or overwrites an existing one,
            // so running the generator again replaces both files.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(Directory + @GenerateSelectFormName + ".cs");
            sw.Write(FormulierCode);
            sw.Flush();
            sw.Close();
            
            System.IO.StreamWriter swd = new System.IO.StreamWriter(Directory + @GenerateSelectFormName + ".designer.cs");
            swd.Write(DesignerCode);
            swd.Flush();
            swd.Close();


            ZendatixMessageBoxNew.Show("Het .cs en .designer formulier zijn geschreven in " + Directory + "\r\nVoeg alleen " + GenerateSelectFormName + ".cs nog handmatig toe aan het project (designer.cs wordt automatisch toegevoegd)", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");

        }
        
        /// <summary>
        /// Genereert het designer bestand voor het SELECT formulier
        /// </summary>
        private string GenerateSelectForm2023Designer()
        {
            // The designer part declares the same partial class in GenerateSelectFormNameSpace, on
            // the base class named by GenerateSelectFormBaseName. It contains an empty
            // InitializeComponent, a components container and a Dispose override.
            StringBuilder sbDesigner = new StringBuilder();
            sbDesigner.Append("namespace " + GenerateSelectFormNameSpace + "\r\n");
            sbDesigner.Append("{\r\n");
            sbDesigner.Append("partial class " + GenerateSelectFormName + " : " + this.GenerateSelectFormBaseName + "\r\n");
            sbDesigner.Append("{\r\n");
            sbDesigner.Append("\r\n");
            sbDesigner.Append("private void InitializeComponent()\r\n");
            sbDesigner.Append("{\r\n");
            sbDesigner.Append("}\r\n");
            sbDesigner.Append("\r\n");
            sbDesigner.Append("    /// <summary>\r\n");
            sbDesigner.Append("/// Required designer variable.\r\n");
            sbDesigner.Append("/// </summary>\r\n");
            sbDesigner.Append("private System.ComponentModel.IContainer components = null;\r\n");
            sbDesigner.Append("\r\n");
            sbDesigner.Append("/// <summary>\r\n");
            sbDesigner.Append("/// Clean up any resources being used.\r\n");
            sbDesigner.Append("/// </summary>\r\n");
            sbDesigner.Append("/// <param name=\"disposing\">true if managed resources should be disposed; otherwise, false.</param>\r\n");

            // The emitted Dispose disposes components only when disposing is true and the
            // container exists, and it always calls base.Dispose afterwards.
            sbDesigner.Append("protected override void Dispose(bool disposing)\r\n");
            sbDesigner.Append("{\r\n");
            sbDesigner.Append("    if (disposing && (components != null))\r\n");
            sbDesigner.Append("    {\r\n");
            sbDesigner.Append("        components.Dispose();\r\n");
            sbDesigner.Append("    }\r\n");
            sbDesigner.Append("    base.Dispose(disposing);\r\n");
            sbDesigner.Append("}\r\n");
            sbDesigner.Append("}\r\n");
            sbDesigner.Append("}\r\n");

            return sbDesigner.ToString();
        }
    }
}

/*
 * Static helpers for Windows Forms screens, built mainly around replacing a placeholder text box
 * with a multi-column combo box bound to a DataTable. MaakMcb and MaakMcbAsync remove any earlier
 * box with the same name and create a new one with the text box's position, size, anchor, tab
 * index and tooltip. They attach it to the same container, clear its selection and hide the text
 * box; the async variant also writes a log row. DocumenteerFormulier fills the shared table
 * dtFormulierControls and shows a print preview whose BeginPrint and PrintPage handlers page
 * through it with the shared counter RecordNummer. The other methods handle strings, the registry,
 * and forms created by reflection from a type name.
 */
using FastReport;
using System;
using Edneeis.Controls;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Reflection.Emit;
using System.Web;

namespace RenteNix
{
    public partial class Formulieren
    {


        /// <summary>
        /// Returns false only from the three guards below; after that it returns true even when a
        /// member name is missing, binding fails or the box cannot be placed, because those cases
        /// only show a message. mcbKolommen holds one row per column: name, header text and a width
        /// as a numeric string.
        /// </summary>
        public static bool MaakMcb(System.Windows.Forms.Form Formulier, ZendatixTextBox tbVoorbeeld, DataTable dtData, string naamMcb, string[,] mcbKolommen, string sValueMember, string sDisplayMember, ToolTip ttHelpTekst)
        {
            // This guard is what lets the placeholder value below read Controls[0] without
            // throwing on a form that has no controls.
            if (Formulier.Controls.Count == 0)
            {
                return false;
            }
            if (dtData == null)
            {
                ZendatixMessageBoxNew.Show("Geen datatable aangeleverd in RenteNix.Formulieren.MaakMcb, waarschuw Zendatix Consultancy" + " (" + tbVoorbeeld.Name + ")", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            if (dtData.Columns.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen datatable aangeleverd in RenteNix.Formulieren.MaakMcb, waarschuw Zendatix Consultancy" + " (" + tbVoorbeeld.Name + ")", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

            // Placeholder only: every successful branch below replaces it with the old box found
            // by name.
            Control mcb = Formulier.Controls[ 0 ];

            // Finds the container of the text box by comparing ancestor names with the form's
            // name, one to four levels deep, and removes an earlier box named naamMcb from it. A
            // null ancestor throws, and the empty catch swallows that, so a text box nested too
            // shallowly for a branch still lets the method go on.
            try
            {
                if (tbVoorbeeld.Parent.Name == Formulier.Name)
                {
                    mcb = Formulier.Controls[ naamMcb ];
                    Formulier.Controls.Remove(mcb);
                }
                else if (tbVoorbeeld.Parent.Parent.Name == Formulier.Name)
                {
                    mcb = Formulier.Controls[ tbVoorbeeld.Parent.Name ].Controls[ naamMcb ];
                    Formulier.Controls[ tbVoorbeeld.Parent.Name ].Controls.Remove(mcb);
                    Formulier.Controls[ tbVoorbeeld.Parent.Name ].Controls.RemoveByKey( naamMcb );
                }
                else if (tbVoorbeeld.Parent.Parent.Parent.Name == Formulier.Name)
                {
                    mcb = Formulier.Controls[ tbVoorbeeld.Parent.Parent.Name ].Controls[ tbVoorbeeld.Parent.Name ].Controls[ naamMcb ];
                    Formulier.Controls[ tbVoorbeeld.Parent.Parent.Name ].Controls[ tbVoorbeeld.Parent.Name ].Controls.Remove(mcb);
                    Formulier.Controls[ tbVoorbeeld.Parent.Parent.Name ].Controls[ tbVoorbeeld.Parent.Name ].Controls.RemoveByKey( naamMcb );
                }
                else if (tbVoorbeeld.Parent.Parent.Parent.Parent.Name == Formulier.Name)
                {
                    mcb = Formulier.Controls[ tbVoorbeeld.Parent.Parent.Parent.Name ].Controls[ tbVoorbeeld.Parent.Parent.Name ].Controls[ tbVoorbeeld.Parent.Name ].Controls[ naamMcb ];
                    Formulier.Controls[ tbVoorbeeld.Parent.Parent.Parent.Name ].Controls[ tbVoorbeeld.Parent.Parent.Name ].Controls[ tbVoorbeeld.Parent.Name ].Controls.Remove(mcb);
                }
                else
                {
                    ZendatixMessageBoxNew.Show("De te verwijderen MCB zit nog een niveau dieper, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
				}
				catch
            {
				}

            // The new box copies the geometry of the text box so it appears in its exact place.
            // Setting Parent already puts it in the text box's container.
            MultiColumnComboBox mcbNieuw = new MultiColumnComboBox();
            mcbNieuw.Name = naamMcb;
            mcbNieuw.Parent = tbVoorbeeld.Parent;
            mcbNieuw.Top = tbVoorbeeld.Top;
            mcbNieuw.Left = tbVoorbeeld.Left;
            mcbNieuw.Width = tbVoorbeeld.Width;
            mcbNieuw.Height = tbVoorbeeld.Height;
            mcbNieuw.Anchor = tbVoorbeeld.Anchor;


            mcbNieuw.DataSource = dtData;
            // Beter doen we het toevoegen aan de mcb hier, dan hebben we extra/vaste kolombreedte meteen beschikbaar
            int mcbWidth = 0;

            bool ValueMemberInGefourneerdeDatatable = false;
            bool DisplayMemberInGefourneerdeDatatable = false;

            // Adds each configured column and sums the widths. For example, widths "100" and "50"
            // give 150, doubled to 300; with a box 200 wide the drop-down becomes 300 wide. A
            // width that is not numeric makes Convert.ToInt32 throw, and nothing here catches it.
            for ( int i = 0;  i <= mcbKolommen.GetUpperBound( 0 ) ; i++ )
            {
                mcbNieuw.Columns.Add( new MultiColumnComboBox.Column( mcbKolommen[ i, 0 ], mcbKolommen[ i, 1 ], Convert.ToInt32( mcbKolommen[ i, 2 ] ) ) );
                mcbWidth += Convert.ToInt32(mcbKolommen[i, 2]);
                string kolomnaam = mcbKolommen[ i, 0 ].ToString();
                // The two flags become true only when a member name equals one of the names in
                // mcbKolommen (case-sensitive), not a column of dtData, despite their names.
                if (kolomnaam == sDisplayMember)
                {
                    DisplayMemberInGefourneerdeDatatable = true;
                }
                if (kolomnaam == sValueMember)
                {
                    ValueMemberInGefourneerdeDatatable = true;
                }

            }
            if (mcbWidth * 2 > mcbNieuw.Width)
            {
                mcbNieuw.DropDownWidth = mcbWidth * 2;
            }


            // Reporting a missing member does not stop the method; binding is still tried below.
            if (DisplayMemberInGefourneerdeDatatable == false)
            {
                ZendatixFoutmelding( "Displaymember niet aanwezig (RenteNix.formulieren.MaakMcb)", naamMcb, "Fout november 2015, MCB Displaymember" );
            }
            if (ValueMemberInGefourneerdeDatatable == false)
            {
                ZendatixFoutmelding( "Valuemember niet aanwezig (RenteNix.Formulieren.MaakMcb)", naamMcb, "Fout november 2015, MCB Valuemember" );
            }
            // A member name that the bound table lacks makes these assignments throw; the catch
            // shows a message and the box stays bound without that member.
            try
            {
                mcbNieuw.DisplayMember = sDisplayMember;
                mcbNieuw.ValueMember = sValueMember;
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Als het hier misgaat wordt een kolom gedefinieerd die niet in de onderliggende datatabel voorkomt, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }

            mcbNieuw.ShowColumnHeader = true;
            mcbNieuw.ShowColumns = true;

            // Tabindex lenen van tbVoorbeeld
            mcbNieuw.TabIndex = tbVoorbeeld.TabIndex;

            // Toevoegen aan de standaard controls
            if (Program.ZendatixMedewerker)
            {
				if (tbVoorbeeld.Parent.Name == Formulier.Name)
				{
					Formulier.Controls.Add(mcbNieuw);
				}
				else if (tbVoorbeeld.Parent.Parent.Name == Formulier.Name)
					{
						Formulier.Controls[tbVoorbeeld.Parent.Name].Controls.Add(mcbNieuw);
					}
					else if (tbVoorbeeld.Parent.Parent.Parent.Name == Formulier.Name)
					{
						Formulier.Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls.Add(mcbNieuw);
					}
					else if (tbVoorbeeld.Parent.Parent.Parent.Parent.Name == Formulier.Name)
					{
						Formulier.Controls[tbVoorbeeld.Parent.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls.Add(mcbNieuw);
					}
					else
					{
						ZendatixMessageBoxNew.Show("mcb kon niet geplaatst worden, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
					}
            }
            else
            {
                // Otherwise only two levels are searched: a top-level control named like the
                // parent, or a child of a top-level control with that name. The inner break leaves
                // only the inner loop, so the outer scan continues over the remaining top-level
                // controls. When the parent is the form itself, no branch matches, and the box
                // stays where setting Parent put it.
                if (tbVoorbeeld.Parent != null)
                { 
                    for (int i = 0; i <= Formulier.Controls.Count-1; i++)
                    {
                        if (Formulier.Controls[i].Name == tbVoorbeeld.Parent.Name)
                        {
                            Formulier.Controls[ i ].Controls.Add( mcbNieuw );
                            break;
                        }
                        else
                        {
                            for (int j = 0; j <= Formulier.Controls[i].Controls.Count-1; j++)
                            {
                                if (Formulier.Controls[i].Controls[j].Name == mcbNieuw.Parent.Name)
                                {
                                    Formulier.Controls[i].Controls[j].Controls.Add(mcbNieuw);
                                    break;
                                }
                            }
                        }
                    }
                }
                else 
                {
                    // A text box without a parent leaves the new box directly on the form.
                    Formulier.Controls.Add(mcbNieuw);
                }
            }

            // De origineel zichtbare tb verbergen
            // Eerst de mcb even leegmaken
            try
            {
                // Binding a DataSource can select the first row, so the box is looked up again by
                // name and its selection set to -1 so it starts empty. A control with that name of
                // another type makes the cast throw, and the empty catch ignores that.
                if (tbVoorbeeld.Parent.Name== Formulier.Name)
                {
                    ((MultiColumnComboBox)Formulier.Controls[naamMcb]).SelectedIndex = -1;
                }
                else if (tbVoorbeeld.Parent.Parent.Name == Formulier.Name)
                {
                    ((MultiColumnComboBox)Formulier.Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb]).SelectedIndex = -1;
                }
                else if (tbVoorbeeld.Parent.Parent.Parent.Name == Formulier.Name)
                {
                    ((MultiColumnComboBox)Formulier.Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb]).SelectedIndex = -1;
                }
                else if (tbVoorbeeld.Parent.Parent.Parent.Parent.Name == Formulier.Name)
                {
                    ((MultiColumnComboBox)Formulier.Controls[tbVoorbeeld.Parent.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb]).SelectedIndex = -1;
                }
                else if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("De mcb zit nog dieper? ", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
            } catch { }
            try
            {
                string toolTipTekst = ttHelpTekst.GetToolTip(tbVoorbeeld);
                // For the English language code, the tooltip text comes from ZendatixToolTipENG
                // when that is not blank. Otherwise the Dutch tooltip of the text box is kept.
                if (Program.pubTaalCode == "ENG") // english
                {
                    try  
                    {
                        // A null English tooltip makes ToString throw, which lands in the catch
                        // below and keeps the Dutch text.
                        string temp = tbVoorbeeld.ZendatixToolTipENG.ToString();
                        if (temp.Trim() != "")
                        {
                            toolTipTekst = temp;
                        }
                    }
                    catch
                    {
                        if (Program.ZendatixMedewerker)
                        {
                            ZendatixMessageBoxNew.Show("Zendatix Consultancy melding\r\n" + "Geen ENG tooltip bij " + tbVoorbeeld.Name + "\r\nNaam mcb: " + naamMcb, "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                        }
                    }
                }
                ttHelpTekst.SetToolTip(mcbNieuw, toolTipTekst);
            }
            catch
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Tooltip niet gelukt","", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
            }

            // Every new box gets the handler that opens the list on a key press.
            mcbNieuw.KeyDown += new System.Windows.Forms.KeyEventHandler(McbStandaard_KeyDown);

            // ZendatixVeld marks a field for staff only. Staff see it highlighted, other users do
            // not see it at all. The flag is cleared so the text box does not keep it after being
            // replaced.
            if (tbVoorbeeld.ZendatixVeld)
            {
                tbVoorbeeld.ZendatixVeld = false;
                if (Program.ZendatixMedewerker)
                {
                    mcbNieuw.BackColor = Program.ZendatixColor;
                }
                else
                {
                    mcbNieuw.Visible = false;
                }
                // The text box is hidden in both branches, so only the combo box remains as the
                // input.
                tbVoorbeeld.Visible = false;
            }
            else
            {
                tbVoorbeeld.Visible = false;
            }

            return true;
        }
        /// <summary>
        /// Opens the list on any key press while it is closed, so typing in the box always shows
        /// the rows; the cast assumes the handler is only attached to a MultiColumnComboBox.
        /// </summary>
        private static void McbStandaard_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            MultiColumnComboBox cbMaand = (MultiColumnComboBox)sender;
            if (!cbMaand.DroppedDown)
            {
                cbMaand.DroppedDown = true;
            }
        }

        /// <summary>
        /// Builds the same replacement box as MaakMcb, with a minimum list height, no member checks
        /// and placement only up to three levels. The only await is the log write at the end, so
        /// all UI work runs synchronously on the calling thread. With an empty connect string the
        /// whole method completes before it returns.
        /// </summary>
        public static async Task<bool> MaakMcbAsync(System.Windows.Forms.Form Formulier, ZendatixTextBox tbVoorbeeld, DataTable dtData, string naamMcb, string[,] mcbKolommen, string sValueMember, string sDisplayMember, ToolTip ttHelpTekst)
        {
            if (dtData == null)
            {
                ZendatixMessageBoxNew.Show("Geen datatable aangeleverd in RenteNix.Formulieren.MaakMcb, waarschuw Zendatix Consultancy" + " (" + tbVoorbeeld.Name + ")", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            if (dtData.Columns.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen datatable aangeleverd in RenteNix.Formulieren.MaakMcb, waarschuw Zendatix Consultancy" + " (" + tbVoorbeeld.Name + ")", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

            // Starts as null, so the Remove and Dispose steps below have nothing to act on when no
            // earlier box is found.
            Control mcb = null;

            try
            {
                if (tbVoorbeeld.Parent.Name == Formulier.Name)
                {
                    mcb = Formulier.Controls[naamMcb];
                }
                else if (tbVoorbeeld.Parent.Parent.Name == Formulier.Name)
                {
                    mcb = Formulier.Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb];
                }
                else if (tbVoorbeeld.Parent.Parent.Parent.Name == Formulier.Name)
                {
                    mcb = Formulier.Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb];
                }
                else if (tbVoorbeeld.Parent.Parent.Parent.Parent.Name == Formulier.Name)
                {
                    mcb = Formulier.Controls[tbVoorbeeld.Parent.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb];
                }
                else
                {
                    ZendatixMessageBoxNew.Show("De te verwijderen MCB zit nog een niveau dieper, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                // Remove acts on the form's own collection only. For a nested old box, Dispose is
                // what takes it out of its container, since disposing a control detaches it from
                // its parent.
                Formulier.Controls.Remove(mcb);
                if (mcb != null)
                {
                    try
                    {
                        mcb.Dispose();
                    }
                    catch
                    {
                    }                    
                }
            }
            catch
            {
            }

            MultiColumnComboBox mcbNieuw = new MultiColumnComboBox();
            mcbNieuw.Name = naamMcb;
            mcbNieuw.Parent = tbVoorbeeld.Parent;
            mcbNieuw.Top = tbVoorbeeld.Top;
            mcbNieuw.Left = tbVoorbeeld.Left;
            mcbNieuw.Width = tbVoorbeeld.Width;
            mcbNieuw.Height = tbVoorbeeld.Height;
            mcbNieuw.Anchor = tbVoorbeeld.Anchor;

            mcbNieuw.DataSource = dtData;
            // Beter doen we het toevoegen aan de mcb hier, dan hebben we extra/vaste kolombreedte meteen beschikbaar
            int mcbWidth = 0;
            for (int i = 0; i <= mcbKolommen.GetUpperBound(0); i++)
            {
                mcbNieuw.Columns.Add(new MultiColumnComboBox.Column(mcbKolommen[i, 0], mcbKolommen[i, 1], Convert.ToInt32(mcbKolommen[i, 2])));
                mcbWidth += Convert.ToInt32(mcbKolommen[i, 2]);
            }
            if (mcbWidth * 2 > mcbNieuw.Width)
            {
                mcbNieuw.DropDownWidth = mcbWidth * 2;
            }
            // Unlike MaakMcb, these assignments are not wrapped; an exception here ends the method
            // and reaches the caller through the returned task.
            mcbNieuw.DisplayMember = sDisplayMember;
            mcbNieuw.ValueMember = sValueMember;
            mcbNieuw.ShowColumnHeader = true;
            mcbNieuw.ShowColumns = true;

            // Tabindex lenen van tbVoorbeeld
            mcbNieuw.TabIndex = tbVoorbeeld.TabIndex;

            // Raises the list height to at least 150 and leaves larger values as they are.
            if (mcbNieuw.DropDownHeight < 150) { mcbNieuw.DropDownHeight = 150; }

            // Toevoegen aan de standaard controls
            if (tbVoorbeeld.Parent.Name == Formulier.Name)
            {
                Formulier.Controls.Add(mcbNieuw);
            }
            else if (tbVoorbeeld.Parent.Parent.Name == Formulier.Name)
            {
                Formulier.Controls[tbVoorbeeld.Parent.Name].Controls.Add(mcbNieuw);
            }
            else if (tbVoorbeeld.Parent.Parent.Parent.Name == Formulier.Name)
            {
                Formulier.Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls.Add(mcbNieuw);
            }
            else
            {
                ZendatixMessageBoxNew.Show("mcb kon niet geplaatst worden, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }

            // De origineel zichtbare tb verbergen
            // Eerst de mcb even leegmaken
            try
            {
                if (tbVoorbeeld.Parent.Name == Formulier.Name)
                {
                    ((MultiColumnComboBox)Formulier.Controls[naamMcb]).SelectedIndex = -1;
                }
                else if (tbVoorbeeld.Parent.Parent.Name == Formulier.Name)
                {
                    ((MultiColumnComboBox)Formulier.Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb]).SelectedIndex = -1;
                }
                else if (tbVoorbeeld.Parent.Parent.Parent.Name == Formulier.Name)
                {
                    ((MultiColumnComboBox)Formulier.Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb]).SelectedIndex = -1;
                }
                else if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("De mcb zit nog dieper? ", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
            }
            catch
            {
            }

            // tooltip opnemen
            try
            {
                ttHelpTekst.SetToolTip(mcbNieuw, ttHelpTekst.GetToolTip(tbVoorbeeld));
            }
            catch
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Tooltip niet gelukt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
            }

            // The text box is hidden unconditionally, even when the box could not be placed.
            tbVoorbeeld.Visible = false;
            if (Program.ConnectString != "")
            {
                // Log text such as "MaakMcbAsync: mcbX, tbX, pnlX, 12 regels" names the box, the
                // text box, its container and the row count of the bound table.
                string mySqlCode = "MaakMcbAsync: " + naamMcb + ", " + tbVoorbeeld.Name + ", " + tbVoorbeeld.Parent.Name + ", "
                    + dtData.Rows.Count.ToString() + " regels";

                // The log text is wrapped in double quotes and the user and machine name in single
                // quotes, each passed through EscapeLogWaarde. Vestiging, the timestamp from
                // MaakMySqlDatumTijd and the version number go into the statement as they are.
                string SQLString = "Insert into LogSQL(sqlExecuted, Gebruiker, Omgeving, Vestiging, Uitvoerdatum, Computer, VersieNummer) " +
                "values (\"" + EscapeLogWaarde(mySqlCode) + "\", " +
                "'" + EscapeLogWaarde(Program.Gebruiker) + "'," +
                "'MaakMcbAsync', " +
                Program.Vestiging + ", " +
                ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + "," +
                "'" + EscapeLogWaarde(Environment.MachineName) + "', " +
                "'" + Computer.VersieNummer() + "')";

                // Aanpassing verzendsql
                if (Program.pubApplicatieVanTemplate)
                {
                    // The leading space makes only the table name after "into" match, so a prefix
                    // "abc" turns " LogSQL(" into " abcccLogSQL(" and leaves the column names
                    // alone.
                    SQLString = SQLString.Replace(" LogSQL", " " + Program.ApplicatiePrefix + "ccLogSQL");
                    SQLString = SQLString.Replace("'Ontwikkel'", "-1");
                }
                await ZendatixMySql.RunSQLAsync(SQLString);
            }
            return true;
        }
        /// <summary>
        /// Escapes a value for a quoted SQL string literal and maps null to an empty string.
        /// Backslashes are doubled first so the backslashes added for quotes are not doubled again:
        /// a\b becomes a\\b and It's becomes It\'s. In the other order, ' would end as \\', which
        /// ends the literal.
        /// </summary>
        private static string EscapeLogWaarde(string waarde)
        {
            if (waarde == null) { return ""; }
            return waarde.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }
        /// <summary>
        /// Removes every period only from strings longer than six characters: "1.234.567" (9
        /// characters) becomes "1234567", while "1.234" (5 characters) comes back unchanged. Other
        /// characters, such as a decimal comma, are kept; a null argument throws on Length.
        /// </summary>
        public static string VerwijderDuizendSeparator(string AangeleverdGetal)
        {
            if (AangeleverdGetal.Length > 6)
            {
                string VeiligGetal = "";
                for (int i = 0; i <= AangeleverdGetal.Length - 1; i++)
                {
                    if (AangeleverdGetal.Substring(i, 1) != ".")
                    {
                        VeiligGetal = VeiligGetal + AangeleverdGetal.Substring(i, 1);
                    }
                }
                return VeiligGetal;
            }
            else
            {
                return AangeleverdGetal;
            }
        }
        /// <summary>
        /// Returns the text after the last backslash, such as "a.pdf" from "C:\data\a.pdf". The
        /// recursive call gets text without a backslash, so it stops after one level. A path ending
        /// in a backslash gives an empty string, and a backslash only at index 0 is not counted, so
        /// "\a.pdf" comes back whole. Forward slashes are not treated as separators.
        /// </summary>
        public static string ExtractFilenaam(string VolledigPad)
        {
            string DitDeel = VolledigPad;
            int LaatsteTeken;

            LaatsteTeken = DitDeel.LastIndexOf("\\");
            if (LaatsteTeken > 0)
            {
                // Uit de naam selecteren
                DitDeel = DitDeel.Substring(LaatsteTeken+1);
                DitDeel = ExtractFilenaam(DitDeel);
            }
            else
            {
                // Geen backslash, we hebben de naam eruit
            }

            return DitDeel;
        }
        public static bool TestAcrobat(out string AdobeString)
        {
            // True is okee
            Microsoft.Win32.RegistryKey softwareKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software");
            // OpenSubKey returns null for a missing key, which is what the is-object tests below
            // rely on.
            Microsoft.Win32.RegistryKey adobeKey = softwareKey.OpenSubKey("Adobe");
            softwareKey.Close();
            if (adobeKey is object)
            {
                // Two subkeys are tried in order and the first one found decides the result. It
                // returns true even when that subkey has no version subkeys, and then the text
                // holds only the heading line.
                Microsoft.Win32.RegistryKey acrobatKeyNew = adobeKey.OpenSubKey("Acrobat Reader");
                if (acrobatKeyNew is object)
                {
                    string[] subkeys = acrobatKeyNew.GetSubKeyNames();
                    // Builds one line per version subkey name, each ended with CRLF, after the
                    // heading.
                    AdobeString = "The following version(s) of Acrobat Reader are installed: \r\n";
                    foreach (string temp in subkeys)
                    {
                        AdobeString = AdobeString + temp.ToString() + "\r\n";
                    }
                    acrobatKeyNew.Close();
                    adobeKey.Close();
                    return true;
                }

                acrobatKeyNew = adobeKey.OpenSubKey("Adobe Acrobat");
                if (acrobatKeyNew is object)
                {
                    string[] subkeys = acrobatKeyNew.GetSubKeyNames();
                    AdobeString = "The following version(s) of Acrobat are installed: \r\n";
                    foreach (string temp in subkeys)
                    {
                        AdobeString = AdobeString + temp.ToString() + "\r\n";
                    }
                    acrobatKeyNew.Close();
                    adobeKey.Close();
                    return true;
                }

                adobeKey.Close();
                // Every path assigns the out parameter, and each opened key is closed before
                // returning.
                AdobeString = "Merkwaardig, er is wel een Adobe key in de registry, maar geen Acrobat Reader key";
                return false;

            }
            else
            {
                AdobeString = "Op deze computer is geen Adobe Acrobat (reader) geïnstalleerd. Formulieren met afbeeldingen werken daarom niet. Ga naar www.adobe.nl om de gratis Adobe Reader te downloaden";
                return false;
            }

        }
        /// <summary>
        /// Lists only the form's direct controls, not those inside panels or tabs, and needs the
        /// form to be open under that Name; otherwise OpenForms returns null and the loop throws.
        /// The table keeps its columns across calls and only loses its rows.
        /// </summary>
        public static void DocumenteerFormulier(string Formuliernaam)
        {
            // Printpreview van een formulier

            // ControlArray wordt bijgehouden in een datatable
            formuliernaam = Formuliernaam;
            // The columns are created on the first call only; later calls reuse them and clear the
            // rows.
            if (dtFormulierControls.Columns.Count == 0)
            {
                dtFormulierControls.Columns.Add("Controlnaam", typeof(string));
                dtFormulierControls.Columns.Add("Controltype", typeof(string));
                dtFormulierControls.Columns.Add("Tabvolgorde", typeof(int));
            }
            else
            {
                dtFormulierControls.Rows.Clear();
            }

            for (int i = 0; i <= Application.OpenForms[Formuliernaam].Controls.Count - 1; i++)
            {
                DataRow dr = dtFormulierControls.NewRow();
                dr["Controlnaam"] = Application.OpenForms[Formuliernaam].Controls[i].Name.ToString();
                dr["Controltype"] = Application.OpenForms[Formuliernaam].Controls[i].GetType().ToString();
                dr["Tabvolgorde"] = Application.OpenForms[Formuliernaam].Controls[i].TabIndex;
                dtFormulierControls.Rows.Add(dr);
            }


            // ToTable replaces the shared table with a sorted copy that has the same columns, so
            // the column check above still finds three columns on the next call.
            DataView dv = new DataView(dtFormulierControls);
            dv.Sort = "Tabvolgorde";
            dtFormulierControls = dv.ToTable();


            PrintDocument prForm = new PrintDocument();

            // BeginPrint resets the shared row counter before any page is drawn. That reset
            // matters because the preview renders the document and printing from the preview runs
            // it again.
            prForm.BeginPrint += new PrintEventHandler(prFormulier_BeginPrint);
            prForm.PrintPage += new PrintPageEventHandler(prFormulier_PrintPage);

            PrintPreviewDialog pd = new PrintPreviewDialog();
            pd.Document = prForm;
            pd.WindowState = FormWindowState.Maximized;
            // ShowDialog blocks until the preview closes, so both objects can be disposed right
            // after it.
            pd.ShowDialog();
            pd.Dispose();
            prForm.Dispose();
        }
        /// <summary>
        /// Draws one page: a header at y 20 and 60, then rows from y 80 in steps of 20. Columns
        /// start at x 20 and 220, and the date and tab index end at x 750 through the far-aligned
        /// format. Rows whose name starts with "label" are skipped but still counted.
        /// </summary>
        private static void prFormulier_PrintPage(object sender, PrintPageEventArgs e)
        {
            int Positie = 80;
            int stapgrootte = 20;

            e.Graphics.DrawString( formuliernaam, FontVerdanaBody, Brushes.Black, 20, 20);
            e.Graphics.DrawString(DateTime.Today.ToString("dd-MM-yyyy"), FontVerdanaBody, Brushes.Black, 750, 20, strF);

            e.Graphics.DrawString("Naam", FontVerdanaBody, Brushes.Black, 20,60);
            e.Graphics.DrawString("Type", FontVerdanaBody, Brushes.Black, 220, 60);
            e.Graphics.DrawString("Tab positie", FontVerdanaBody, Brushes.Black, 750, 60, strF);


            // Resumes at RecordNummer, so each page continues where the previous one stopped.
            // RecordNummer and i both advance for every row, skipped or printed.
            for (int i = RecordNummer; i <= dtFormulierControls.Rows.Count - 1; i++)
            {
                if (!(dtFormulierControls.Rows[i]["Controlnaam"].ToString().IndexOf("label") == 0))
                {
                    e.Graphics.DrawString(dtFormulierControls.Rows[i]["Controlnaam"].ToString(), FontVerdanaBody, Brushes.Black, 20, Positie);
                    e.Graphics.DrawString(dtFormulierControls.Rows[i]["Controltype"].ToString(), FontVerdanaBody, Brushes.Black, 220, Positie);
                    e.Graphics.DrawString(dtFormulierControls.Rows[i]["Tabvolgorde"].ToString(), FontVerdanaBody, Brushes.Black, 750, Positie, strF);



                    RecordNummer++;
                    Positie += stapgrootte;

                    // Stops once the next row would pass 100 units above the page bottom while
                    // rows remain. With a page height of 1100 the limit is 1000, and 80 + 20n
                    // first exceeds it at n = 47, so 47 rows fit per page. HasMorePages stays
                    // false on the last page, which ends the document.
                    if (Positie > (e.PageBounds.Height - 100) && RecordNummer < dtFormulierControls.Rows.Count)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                }
                else
                {
                    RecordNummer++;
                }
            }


        }
        /// <summary>
        /// Sets the shared string formats used by PrintPage; strF right-aligns text at the given x
        /// position.
        /// </summary>
        private static void prFormulier_BeginPrint(object sender, PrintEventArgs e)
        {
                RecordNummer = 0;

                strF.Alignment = StringAlignment.Far;
                strC.Alignment = StringAlignment.Center;
                strN.Alignment = StringAlignment.Near;

        }
        /// <summary>
        /// Returns the path up to and including the last backslash or directory separator (/ on Linux). For example, "C:\data\a.pdf"
        /// gives "C:\data\". Text without a backslash comes back whole.
        /// </summary>
        public static string ExtractDirnaam(string VolledigPad)
        {
            string DitDeel = VolledigPad;
            char[] c;
            // Selecteren van de naam
            c = DitDeel.ToCharArray();

            // Zoeken naar het teken
            for (int i = VolledigPad.Length; i > 0; i--)
            {
                // On Windows DirectorySeparatorChar is the backslash as well, so the second test
                // only adds '/' elsewhere.
                if (c[i - 1] == '\\' || c[i - 1] == System.IO.Path.DirectorySeparatorChar)
                {
                    return DitDeel.Substring(0, i);
                }
            }

            // An empty string skips the loop and comes back as an empty string; a null argument
            // throws at ToCharArray.
            return DitDeel;
        }
        /// <summary>
        /// Creates a form from the type named ProductName.FormulierNaam in the assembly of the same
        /// name, for example "RenteNix.frmX,RenteNix". The type needs a parameterless constructor
        /// and must derive from Form, or the cast throws. Unlike OpenFormulier, it does not look
        /// for an open form first, so each call creates a new one.
        /// </summary>
        public static void ToonFormulier(string FormulierNaam, bool ToonDialog)
        {
            string ApplicatieTypeFormulier = Application.ProductName + "." + FormulierNaam + "," + Application.ProductName;
            Type alertType = Type.GetType(ApplicatieTypeFormulier);
            if (alertType == null)
            {
                ZendatixMessageBoxNew.Show("Formulier " + ApplicatieTypeFormulier + " niet gevonden, waarschuw Zendatix Consultancy.", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            System.Windows.Forms.Form Alert = (System.Windows.Forms.Form)(Control)Activator.CreateInstance(alertType);
            // Setting Name is what lets OpenFormulier find this form later through
            // Application.OpenForms.
            Alert.Name = FormulierNaam;
            Alert.AutoScroll = true;
            if (!ToonDialog)
            {
                // Show returns at once; ShowDialog blocks until the form closes.
                Alert.Show();
            }
            else
            {
                Alert.ShowDialog();
            }
        }
        /// <summary>
        /// A leading single quote makes it drop the first and last character, whatever the last one
        /// is: "'abc'" gives "abc". A lone "'" gives Substring(1, -1), which throws; a null
        /// argument throws on Length.
        /// </summary>
        public static string StripEnkeleQuotes(string Origineel)
        {
            if (Origineel.Length == 0) { return ""; }

            if (Origineel[0] == '\'')
            {
                return Origineel.Substring(1, Origineel.Length - 2);
            }
            return Origineel;
        }
        /// <summary>
        /// Scanning starts at index 2, so digits in the first two characters are ignored: "1e Weg
        /// 5" gives "1e Weg ". "Hoofdstraat 12" gives "Hoofdstraat " with its trailing space. Text
        /// shorter than three characters, or without a digit, comes back whole.
        /// </summary>
        public static string StraatNaam(string VolledigAdres)
        {
            // geeft alles voor het eerste getal terug
            for (int i = 2; i < VolledigAdres.Length; i++)
            {
                if (VolledigAdres[i] >= '0' && VolledigAdres[i] <= '9')
                {
                    return VolledigAdres.Substring(0, i);
                }
            }

            return VolledigAdres;
        }
        /// <summary>
        /// Rebinds an existing box to new data and replaces all its columns. Here the value member
        /// is set before the display member, and the selection is cleared at the end so no row is
        /// preselected.
        /// </summary>
        public static void VulMCB(MultiColumnComboBox mcb, DataTable Inhoud, string[,] kolommen, string DataKolom, string DisplayKolom)
        {
            mcb.DataSource = Inhoud;
            
            mcb.Columns.Clear();
            for (int i = 0; i <= kolommen.GetUpperBound(0); i++)
            {
                // A width of 0 uses the constructor without header text; every other width also
                // passes the header text from the second column.
                if (Convert.ToInt32(kolommen[i, 2]) == 0)
                { 
                    mcb.Columns.Add(new MultiColumnComboBox.Column(kolommen[i, 0],Convert.ToInt32(kolommen[i, 2])));
                }
                else
                {
                    mcb.Columns.Add(new MultiColumnComboBox.Column(kolommen[i, 0], kolommen[i, 1], Convert.ToInt32(kolommen[i, 2])));
                }

            }

            mcb.ValueMember = DataKolom;
            mcb.DisplayMember = DisplayKolom;
            mcb.ShowColumnHeader = true;
            mcb.ShowColumns = true;
            
            mcb.SelectedIndex = -1;
        }
        /// <summary>
        /// Brings an open form with the same Name to the front instead of creating a second one. In
        /// that case TagArray is not applied, and the existing form keeps its old Tag.
        /// </summary>
        public static void OpenFormulier (string ApplicatieNaam, string FormulierNaam, string[] TagArray)
        {
            for (int i = 0; i <= Application.OpenForms.Count - 1; i++)
            {
                if (Application.OpenForms[i].Name == FormulierNaam)
                {
                    Application.OpenForms[i].Activate(); Application.OpenForms[i].BringToFront();
                    return;
                }
            }

            // Here the namespace and assembly name come from ApplicatieNaam rather than from
            // Application.ProductName.
            string ApplicatieTypeFormulier = ApplicatieNaam + "." + FormulierNaam + "," + ApplicatieNaam;
            Type alertType = Type.GetType(ApplicatieTypeFormulier);
            if (alertType == null)
            {
                ZendatixMessageBoxNew.Show("Formulier " + FormulierNaam + " bestaat niet, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }

            System.Windows.Forms.Form Alert = (System.Windows.Forms.Form)(Control)Activator.CreateInstance(alertType);
            Alert.Name = FormulierNaam;
            Alert.AutoScroll = true;
            // The new form receives TagArray through Tag before it is shown, so its Load handlers
            // can read it.
            Alert.Tag = TagArray;
            Alert.Show();
            Alert.BringToFront();
        }
        /// <summary>
        /// Creates the form but does not show it and does not set AutoScroll; the caller must call
        /// Show or ShowDialog. It returns null after a message for an empty name or an unknown
        /// type, and a null name throws on Length.
        /// </summary>
        public static System.Windows.Forms.Form OpenFormulier(string NaamFormulier)
        {
            if (NaamFormulier.Length == 0)
            {
                ZendatixMessageBoxNew.Show("De naam van het formulier is nog niet gedefinieerd. Procedure afgebroken",
                    "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }
            Type alertType =
                Type.GetType(Application.ProductName + "." + NaamFormulier + "," + Application.ProductName);
            if (alertType == null)
            {
                ZendatixMessageBoxNew.Show("Formulier " + NaamFormulier + " niet gevonden, waarschuw Zendatix Consultancy.", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            System.Windows.Forms.Form Alert = (System.Windows.Forms.Form)(Control)Activator.CreateInstance(alertType);
            Alert.Name = NaamFormulier;
              return Alert;
        }


    }

}

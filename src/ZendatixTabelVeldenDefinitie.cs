/*
 * Loads the stored column definitions for one table into a DataTable, shows them in a grid, and
 * appends the new definitions that the user enters in the form's fields. Load builds a type
 * picker, may ask for the table name, runs the query and binds the grid. The save button validates
 * the input, adds rows through addNewRow and rebinds the grid. The grid's delete button removes
 * rows from the same table. pubdtTabelVelden is the shared state: every change lands in this
 * in-memory table, and the form contains no code that writes it back. Saving a primary key appends
 * a fixed set of extra columns with consecutive tab order numbers.
 */
#region Using directives

using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;


#endregion

namespace RenteNix
{
    // '''<summary>
    // '''   Beranger tabel velden
    // ''' </summary>   
    public partial class ZendatixTabelVeldenDefinitie : ZendatixForm
    {

        /// <summary>
        /// Set by the caller; Load may replace it through the input box, then uses it in the query
        /// and writes it into every new row's TabelNaam.
        /// </summary>
        public string pubTabelNaam;
        /// <summary>
        /// Copied into tbPrefix and put in front of every entered field name and every generated
        /// extra column.
        /// </summary>
        public string pubTabelVeldPrefix;
        /// <summary>
        /// pubClientTabel skips the table name prompt and is stored in each row's ClientTabel; the
        /// other two choose which extra columns follow the primary key.
        /// </summary>
        public bool pubClientTabel, pubAddLogVelden, pubAddCodeVeld;
        /// <summary>
        /// Only "EN" gives English names for the log and active columns; any other value gives the
        /// Dutch names.
        /// </summary>
        public string pubLanguage = "NL";
        /// <summary>
        /// Filled by Load's query and used as the grid's DataSource; addNewRow and the delete
        /// button both change this table.
        /// </summary>
        public DataTable pubdtTabelVelden;
        /// <summary>
        /// Next tab order number. Trace with 0 entered for the key, both options on, Dutch names:
        /// key 0, LogDatum to LogProgramVersion 1 to 5, Code 6, Actief 7, LastChangeDate 8, and the
        /// box then shows 9.
        /// </summary>
        int TabVolgorde;
        /// <summary>
        /// Rows are type, default length, nullable and default value; filled once in
        /// MaakMcbVeldTypes.
        /// </summary>
        DataTable dtVeldTypes = new DataTable();
        /// <summary>
        /// MaakMcbVeldTypes replaces this with the control found in Controls under the name
        /// mcbVeldTypes.
        /// </summary>
        private Edneeis.Controls.MultiColumnComboBox mcbVeldTypes = new Edneeis.Controls.MultiColumnComboBox();
        public ZendatixTabelVeldenDefinitie()
        {
            InitializeComponent();
        }
        private void zendatixCheckBox4_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void tbVeldNaam_TextChanged(object sender, EventArgs e)
        {
            // The table field name box is disabled and always holds the prefix plus the field
            // name, e.g. "pr" and "Naam" give "prNaam".
            tbTabelVeldNaam.Text = tbPrefix.Text + tbVeldNaam.Text;
        }

        private void ZendatixTabelVeldenDefinitie_Load(object sender, EventArgs e)
        {
            // Places the form at (50,100) and makes it 100 px narrower and 200 px shorter than the
            // primary monitor, leaving 50 px on each side.
            this.Location = new System.Drawing.Point(50, 100);
            this.Width = SystemInformation.PrimaryMonitorSize.Width - 100;
            this.Height = SystemInformation.PrimaryMonitorSize.Height - 200;


            // Must run only once per form, because adding the same column names to dtVeldTypes a
            // second time throws.
            MaakMcbVeldTypes();
            tbPrefix.Text = pubTabelVeldPrefix;
            // tabelnaam over nieuw aan te leveren indien nodig
            if (!pubClientTabel && pubTabelNaam.IndexOf(Program.ApplicatiePrefix + "cc") == -1)
            {
                // Asked only for non-client tables whose name does not contain the application
                // prefix plus "cc"; the proposed answer is that prefix, "cc" and the current name,
                // and the entered text replaces pubTabelNaam.
                pubTabelNaam = InputBox.Show("Geef de tabelnaam inclusief applicatieprefix en cc", pubTabelNaam, Program.ApplicatiePrefix + "cc" + pubTabelNaam, false, false).Text;
            }
            tbTabelnaam.Text = pubTabelNaam;
            tbDatum.Text = DateTime.Today.ToShortDateString();

            // tabelveld bepalen
            String Query = "Select * from " + Program.ApplicatiePrefix + "ccTabelVelden where TabelNaam = '" + pubTabelNaam?.Replace("\\", "\\\\").Replace("'", "''") + "' order by TabelVeldNaam";
            // The returned table becomes the grid source and the target of addNewRow, so it must
            // have every column that addNewRow writes.
            pubdtTabelVelden = ZendatixMySql.dtAlgemeen(Query, "", "", true);
            // New rows get 0 in the flag and number columns that addNewRow leaves open, as in the table,
            // and 01-01-2000, the empty DatumVervallen of ZendatixTabelVelden.
            foreach (DataColumn dc in pubdtTabelVelden.Columns) { if (dc.DataType != typeof(string) && dc.DataType != typeof(DateTime)) dc.DefaultValue = 0; }
            if (pubdtTabelVelden.Columns.Contains("DatumVervallen")) pubdtTabelVelden.Columns["DatumVervallen"].DefaultValue = new DateTime(2000, 1, 1);
            VulDGV();

            // An empty table means there is no key yet. The form is prefilled for an
            // auto-increment int key named ID with tab order 0 and no tab stop. Otherwise Primary
            // is disabled, so only the first column can become the key.
            if (dgvTabel.Rows.Count == 0)
            {
                cbPrimary.Checked = true;
                cbAutoIncrement.Checked = true;
                tbVeldType.Text = "int";
                tbVeldNaam.Text = "ID";
                cbUITabstop.Checked = false;
                tbUIVolgorde.Text = "0";
                // Updates the combined table field name from the ID entered just above.
                tbVeldNaam_TextChanged(sender, e);
                return;
            }
            else
            {
                cbPrimary.Enabled = false;
            }
            tbTabelVeldNaam.Select();
        }

        /// <summary>
        /// Each BreedteTitel entry gives a column name, its header and its width for the picker.
        /// </summary>
        private void MaakMcbVeldTypes()
        {
            dtVeldTypes.Columns.Add("VeldType", typeof(String));
            dtVeldTypes.Columns.Add("VeldLengte", typeof(int));
            dtVeldTypes.Columns.Add("VeldNullable", typeof(Boolean));
            dtVeldTypes.Columns.Add("VeldDefault", typeof(string));

            // Choosing a row copies its length, nullable flag and default into the form,
            // overwriting what was typed.
            dtVeldTypes.Rows.Add(new object[] { "datetime", 0, true, ""});
            dtVeldTypes.Rows.Add(new object[] { "time", 0, true, "" });
            dtVeldTypes.Rows.Add(new object[] { "int", 0, false, "0" });
            dtVeldTypes.Rows.Add(new object[] { "text", 1000, true, "" });
            dtVeldTypes.Rows.Add(new object[] { "tiny", 0, false, "1" });
            dtVeldTypes.Rows.Add(new object[] { "varchar", 50, false, "" });
            dtVeldTypes.Rows.Add(new object[] { "double", 0, true, "" });


            string[,] BreedteTitel = new string[,] { { "VeldType", "Type", "50" }, { "VeldLengte", "Lengte", "50" }, { "VeldNullable", "Null", "50" }, { "VeldDefault", "Default", "50" }};

            // The picker is taken from Controls by name afterwards, because MaakMcb receives only
            // that name.
            Formulieren.MaakMcb(this, tbVeldType, dtVeldTypes, "mcbVeldTypes", BreedteTitel, "VeldType", "VeldType", ttZendatix);
            mcbVeldTypes = (Edneeis.Controls.MultiColumnComboBox)Controls["mcbVeldTypes"];
            // The handler is attached after the first selection, so this assignment does not
            // overwrite the fields that Load fills.
            mcbVeldTypes.SelectedValue = "int";
            mcbVeldTypes.SelectedIndexChanged += McbVeldTypes_SelectedIndexChanged;
        }

        private void McbVeldTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the chosen type and its length, nullable flag and default into the input
            // fields.
            tbVeldType.Text = mcbVeldTypes.SelectedValue.ToString();
            Boolean Veldnullable = Convert.ToBoolean(mcbVeldTypes.GetSelectedColumn("VeldNullable"));
            int SelectedVeldLengte = Convert.ToInt32(mcbVeldTypes.GetSelectedColumn("VeldLengte"));
            string SelectedVeldDefault = mcbVeldTypes.GetSelectedColumn("VeldDefault").ToString();
            cbNullable.Checked = Veldnullable;
            tbTabelVeldLengte.Text= SelectedVeldLengte.ToString();
            tbDefault.Text = SelectedVeldDefault.ToString();
        }

        /// <summary>
        /// Rebuilds the columns from scratch on every call; the Clear avoids duplicate columns,
        /// since the method runs again after each save.
        /// </summary>
        private void VulDGV()
        {
            dgvTabel.AllowUserToAddRows = false;
            dgvTabel.AutoGenerateColumns = false;
            dgvTabel.Columns.Clear();


            // Wijzigingen in colum properties moeten ook doorgevoerd worden in zendatixlogboek en zendatixtabelvelden
            // Niet de DGV Dualsourcen. Het laat de dtvelden terugschrijven naar de DB en dit wil je voorkomen
            dgvTabel.DataSource = pubdtTabelVelden;

            // Gets a description text instead of a query, because the rows come from
            // pubdtTabelVelden.
            dgvTabel.pubSQLDGV = "Datatabel wordt aangeleverd door ZendatixTabelVelden";

            // With AutoGenerateColumns off, only the columns listed here appear, so TabelNaam,
            // ClientTabel and Datum stay hidden.
            Formulieren.AddTekstKolom(dgvTabel, "TabelVeldNummer", "Nr", "TabelVeldNummer", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvTabel, "TabelVeldNaam", "Naam", "TabelVeldNaam", 40, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvTabel, "TabelVeldType", "Type", "TabelVeldType", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvTabel, "TabelVeldLengte", "Lengte", "TabelVeldLengte", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvTabel, "Standaard", "Default", "Standaard", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvTabel, "Commentaar", "Commentaar", "Commentaar", 60, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvTabel, "UIVolgorde", "TAB", "UIVolgorde",10, 0, "TabVolgorde UI","L", false, true, false, false, "");
            Formulieren.AddCheckBoxKolom(dgvTabel, "UITabstop", "Stop","UITabstop",5, "Met TAB stoppen op dit element", false);
            Formulieren.AddCheckBoxKolom(dgvTabel, "TabelVeldPrimary", "Prim", "TabelVeldPrimary",5, "Primary key", false);
            Formulieren.AddCheckBoxKolom(dgvTabel, "TabelVeldIndex", "Index", "TabelVeldIndex", 5, "Index op veld", false);
            Formulieren.AddCheckBoxKolom(dgvTabel, "TabelVeldNullable", "Null", "TabelVeldNullable",5, "Null waarde mogelijk in veld", false);
            Formulieren.AddCheckBoxKolom(dgvTabel, "ZendatixVeld", "Zendatix", "ZendatixVeld", 5, "Alleen zichtbaar voor Zendatix medewerkers", false);
            Formulieren.AddCheckBoxKolom(dgvTabel, "DirectoryVeld", "Dir", "DirectoryVeld", 5, "Sla een directory op in dit veld", false);
            Formulieren.AddCheckBoxKolom(dgvTabel, "Auto_Increment", "Auto", "Auto_Increment", 5, "Auto_increment", false);
    
            // dgvTabel_CellClick finds this column by its name knDelete.
            Formulieren.AddButtonKolom(dgvTabel, "knDelete", "DEL", 5, "Verwijder dit veld (indien nog niet verwerkt)");

        }

        /// <summary>
        /// Checks run in this order: field name, tab order present, tab order integer, type
        /// allowed, varchar length. Any failure shows a message and returns before a row is added.
        /// </summary>
        private void knBewaar_Click(object sender, EventArgs e)
        {
            if (tbVeldNaam.Text == "")
            {
                MessageBox.Show("Vul de veldnaam nog in, bewerking afgebroken");
                return;
            }
            if (tbUIVolgorde.Text == "")
            {
               ZendatixMessageBoxNew.Show("Tabvolgorde is verplicht", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                return;
            }

            try
            {
                // Normalises the text, e.g. "007" becomes "7"; text that is not a number or
                // overflows int goes to the catch.
                tbUIVolgorde.Text = Convert.ToInt32(tbUIVolgorde.Text).ToString();
            }
            catch
            {
               ZendatixMessageBoxNew.Show("Veld UIVolgorde moet een integer zijn", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                tbUIVolgorde.Select();
                return;
            }
            String br = tbVeldType.Text.ToLower();
            // Also accepts date and decimal, which the picker does not offer, and matches
            // regardless of case.
            if (br != "varchar" && br != "int" && br != "tiny" && br != "date" && br != "datetime" && br != "time" && br != "double" && br != "decimal" && br != "text")
            {
                ZendatixMessageBoxNew.Show("Geen geldig tabelveldtype", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            int Lengte = 0;
            try
            {
                // An unparsable length stays 0, which only the varchar check below rejects.
                Lengte = Convert.ToInt32(tbTabelVeldLengte.Text);
            }
            catch
            {

            }
           
            if (br == "varchar" && Lengte == 0)
            {
                ZendatixMessageBoxNew.Show("Geef een lengte voor de varchar", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // Date types are always saved as nullable, whatever the checkbox showed.
            if (br == "date" || br == "datetime")
            {
                cbNullable.Checked = true; // nulbaar toestaan
            }
               
            DateTime Datum = DateTime.Today;
            try
            {
                // An unparsable date falls back to today.
                Datum = DateTime.Parse(tbDatum.Text);
            }
            catch
            { // parse Datum mislukt
            }

            TabVolgorde =Convert.ToInt32( tbUIVolgorde.Text);
            // Adds the entered column itself with the parsed length, date and tab order.
            addNewRow(tbTabelVeldNaam.Text, tbVeldType.Text, Lengte, Convert.ToBoolean(cbPrimary.Checked), Convert.ToBoolean(cbIndex.Checked), Convert.ToBoolean(cbNullable.Checked), Convert.ToBoolean(cbZendatixVeld.Checked), Convert.ToBoolean(cbDirectoryVeld.Checked), tbDefault.Text, tbCommentaar.Text, Convert.ToBoolean(cbAutoIncrement.Checked), Datum, TabVolgorde, Convert.ToBoolean(cbUITabstop.Checked));


            // bespaar invoer 
            TabVolgorde++;
            // Only the key save adds the extra columns, each taking the next tab order through the
            // post-increment. The log columns are flagged on the TabelVeldZendatix parameter, with
            // date and note nullable. Code is an indexed varchar(10) with a tab stop. The active
            // column is tiny with default "1". LastChangeDate is nullable and flagged.
            if (cbPrimary.Checked)
            {
                cbPrimary.Checked = false;
                cbPrimary.Enabled = false;

                if (pubAddLogVelden)
                {
                    if (pubLanguage == "EN")
                    {
                        addNewRow(tbPrefix.Text + "LogDate", "datetime", 0, false, false, true, true, false, "", "", false, Datum, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogComputer", "varchar", 50, false, false, false, true, false, "", "", false, Datum, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogUser", "varchar", 50, false, false, false, true, false, "", "", false, Datum, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogNote", "text", 1000, false, false, true, true, false, "", "", false, Datum, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogProgramVersion", "varchar", 50, false, false, false, true, false, "", "", false, Datum, TabVolgorde++, false);
                    }
                    else
                    {
                        addNewRow(tbPrefix.Text + "LogDatum", "datetime", 0, false, false, true, true, false, "", "", false, Datum, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogComputer", "varchar", 50, false, false, false, true, false, "", "", false, Datum, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogGebruiker", "varchar", 50, false, false, false, true, false, "", "", false, Datum, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogAantekening", "text", 1000, false, false, true, true, false, "", "", false, Datum, TabVolgorde++, false);
                        addNewRow(tbPrefix.Text + "LogProgramVersion", "varchar", 50, false, false, false, true, false, "", "", false, Datum, TabVolgorde++, false);
                    }
                }
                if (pubAddCodeVeld)
                {
                     addNewRow(tbPrefix.Text + "Code", "varchar", 10, false,true, false, false, false, "", "", false, Datum, TabVolgorde++, true);
                } 
                if (pubLanguage == "EN")
                {
                    addNewRow(tbPrefix.Text + "Active", "tiny", 0, false, false, false, false, false, "1", "", false, Datum, TabVolgorde++, false);
                }
                else
                {
                    addNewRow(tbPrefix.Text + "Actief", "tiny", 0, false, false, false, false, false, "1", "", false, Datum, TabVolgorde++, false);
                }
                addNewRow(tbPrefix.Text + "LastChangeDate", "datetime", 0, false, false, true, true, false, "", "Datalayer bepaalt op basis van dit veld of bewaard kan worden", false, Datum, TabVolgorde++, false);
            }
            // Rebinds the grid and clears the inputs for the next column. Type and Primary keep
            // their state, and tab order is prefilled from TabVolgorde.
            VulDGV();
            tbTabelVeldNaam.Text = "";
            tbTabelVeldLengte.Text = "0";
            tbVeldNaam.Text = "";
            tbDefault.Text = "";
            cbIndex.Checked = false;
            cbNullable.Checked = false;
            cbAutoIncrement.Checked = false;
            cbDirectoryVeld.Checked = false;
            cbZendatixVeld.Checked = false;
            tbCommentaar.Text = "";
            tbUIVolgorde.Text = TabVolgorde.ToString();
            cbUITabstop.Checked = true;
            tbVeldNaam.Select();

        }
        /// <summary>
        /// Each call takes a fresh number from Computer.HaalVolgendTabelVeldNummer, so one key save
        /// with every option on makes eight calls. The table name and ClientTabel come from the
        /// form's fields, not from parameters.
        /// </summary>
        private void addNewRow(String TabelVeldNaam, String TabelVeldType, int TabelVeldLengte, Boolean TabelVeldPrimary, Boolean TabelVeldIndex, Boolean TabelVeldNullable, Boolean TabelVeldZendatix, Boolean TabelVeldDirectory, String Standaard, String Commentaar, Boolean AutoIncrement, DateTime DatumVeld, int UIVolgorde, Boolean UItabstop)
        {
            DataRow drow = pubdtTabelVelden.NewRow();
            drow["TabelNaam"] = pubTabelNaam;
            drow["TabelVeldNummer"] = Computer.HaalVolgendTabelVeldNummer(Program.pubNaamTabelVeldenTabel, Program.ConnectString);
            drow["TabelVeldNaam"] = TabelVeldNaam;
            drow["TabelVeldType"] = TabelVeldType;
            drow["TabelVeldLengte"] = TabelVeldLengte;
            drow["TabelVeldPrimary"] = TabelVeldPrimary;
            drow["TabelVeldIndex"] = TabelVeldIndex;
            drow["TabelVeldNullable"] = TabelVeldNullable;
            drow["ZendatixVeld"] = TabelVeldZendatix;
            drow["DirectoryVeld"] = TabelVeldDirectory;
            drow["ClientTabel"] = pubClientTabel;
            drow["Standaard"] = Standaard;
            drow["Commentaar"] = Commentaar;
            drow["Datum"] = DatumVeld;
            drow["Auto_Increment"] = AutoIncrement;
            drow["UIVolgorde"] = UIVolgorde;
            drow["UITabstop"] = UItabstop;
            // Adds the row to the in-memory table, which also shows it in the bound grid after
            // VulDGV.
            pubdtTabelVelden.Rows.Add(drow);

        }

        private void knEinde_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvTabel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header row or header column gives index -1 and is ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;



            string SelectedColumnName = dgvTabel.Columns[e.ColumnIndex].Name;

            int RijNummer = -1;
            RijNummer = e.RowIndex;

            // Removes the DataRow shown in the clicked grid row from the bound table; reassigning
            // DataSource rebinds that same table.
            if (SelectedColumnName == "knDelete")
            {
                DataTable dtvelden = (DataTable)dgvTabel.DataSource;
                dtvelden.Rows.Remove(((DataRowView)dgvTabel.Rows[RijNummer].DataBoundItem).Row);
                dgvTabel.DataSource = dtvelden;
            }

        }

        /// <summary>
        /// Makes date, datetime and time columns nullable as soon as focus leaves the type box.
        /// </summary>
        private void tbVeldType_Leave(object sender, EventArgs e)
        {
            if (tbVeldType.Text.ToLower() == "date" || tbVeldType.Text.ToLower() == "datetime" || tbVeldType.Text.ToLower() == "time")
            {
                cbNullable.Checked = true;
            }
        }
    }
}
// GEEN Dualsource op DGVtabel


// voorbeeld:   CREATE TABLE `sppatient` ( `PatientID` int(11) NOT NULL, `Voornaam` varchar(50) NOT NULL, PRIMARY KEY  (`PatientID`)) ENGINE=InnoDB  DEFAULT CHARSET=latin1

/*
 * Handles clicks on the grid of table-field definitions: adding a blank definition row, jumping to
 * a table in the combo, deleting a definition, and an options menu whose handlers change both the
 * definitions table and the MySQL tables it describes. Each cell click stores the clicked row in
 * RegelNummer, and every menu handler later reads that row, so the click must come before the menu
 * item. A client table exists once per branch, named ApplicatiePrefix plus the zero-padded branch
 * number plus the table name, so the handlers refresh dtVestigingen through BerekenVestigingen and
 * loop over its rows. Most handlers build SQL text, run it through ZendatixMySql and collect it
 * into a message, and several then reload the grid with VerwerkTabelVelden and VulDGV. The Shown
 * handler builds the combo boxes, checks the connection and the definitions table, and then does
 * the first load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using Clipboard = System.Windows.Forms.Clipboard;
using MessageBox = System.Windows.Forms.MessageBox;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        /// <summary>
        /// The action is chosen by the name of the clicked column, and the columns Nieuw, knTabel,
        /// knOpties and Delete each have their own block. RegelNummer is set for every valid click,
        /// including clicks on other columns, so the options menu and its handlers always work on
        /// the last clicked row.
        /// </summary>
        private async void DgvTabelvelden_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The rest of the handler runs as a continuation after this short await, not inside
            // the grid's own CellClick call.
            await System.Threading.Tasks.Task.Delay(1);
            // Index -1 means the click landed on the row header (column) or the column header
            // (row), and neither of these has a cell to act on.
            if (e.ColumnIndex == -1)
            {
                return;
            }
            if (e.RowIndex == -1)
            {
                return;
            }

            string NaamKolom = DgvTabelVelden.Columns[e.ColumnIndex].Name;


            RegelNummer = e.RowIndex;
            if (DgvTabelVelden.Columns[e.ColumnIndex].Name == "Nieuw")
            {
                KnVerwerk.BackColor = System.Drawing.Color.Yellow;
                DataTable dtGrid = (DataTable)DgvTabelVelden.DataSource;
                DataRow NieuweRegel = dtGrid.NewRow();
                // The new row takes its table name and client flag from the clicked row, so it
                // belongs to the same table as the row the user clicked next to.
                NieuweRegel["TabelNaam"] = DgvTabelVelden.Rows[e.RowIndex].Cells["TabelNaam"].Value.ToString();
                NieuweRegel["Datum"] = DateTime.Today;
                NieuweRegel["DatumVervallen"] = "01/01/2000";
                string ClientTabel = DgvTabelVelden.Rows[e.RowIndex].Cells["ClientTabel"].Value.ToString();
                // An empty client flag is stored as "0", which the other handlers read as a shared
                // table, because they compare the flag with the text "1".
                if (ClientTabel == "")
                {
                    ClientTabel = "0";
                }
                NieuweRegel["ClientTabel"] = ClientTabel;
                // The flag and number columns get 0, as the definitions table needs a value there.
                foreach (DataColumn dc in dtGrid.Columns) { if (dc.DataType != typeof(string) && dc.DataType != typeof(DateTime) && NieuweRegel[dc] == DBNull.Value) NieuweRegel[dc] = 0; }
                // The new row gets its number from HaalVolgendTabelVeldNummer, called with the
                // name of the definitions table and the connection string. The number is set
                // before the row is added, so the row enters the table with its key already
                // filled.
                DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
                NieuweRegel["TabelVeldNummer"] = Computer.HaalVolgendTabelVeldNummer(Program.pubNaamTabelVeldenTabel, pubConnectstring);
                dtGrid.Rows.Add(NieuweRegel);
                // After the add, the grid is sorted by table name so the new row sits among the
                // other rows of its table and is not left at the end.
                DgvTabelVelden.DataSource = dtGrid;
                DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelNaam"], ListSortDirection.Ascending);
               

                // selecteer de eerste regel waar tabelveldnaam leeg is
                for (int i = 0; i < DgvTabelVelden.Rows.Count; i++)
                {
                    // The new row's TabelVeldNaam is never set, and DBNull gives "" through
                    // ToString, so the new row matches here. If an earlier row in the sorted grid
                    // also has an empty name, that row is selected instead.
                    if (DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString() == "")
                    {
                        DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Selected = true;
                        break;
                    }
                }
                AantalTabellen();
            }

            if (DgvTabelVelden.Columns[e.ColumnIndex].Name == "knTabel")
            {
                // The combo is set to this row's table, and its Leave handler is then called
                // directly, so whatever that handler does on leaving also runs here without the
                // focus having to move.
                mcbTabellen.SelectedValue = DgvTabelVelden.Rows[e.RowIndex].Cells["TabelNaam"].Value.ToString();
                mcbTabellen_Leave(sender, e);
            }

            if (NaamKolom == "knOpties")
            {
                // A new menu is built on each click. The previous one is disposed, and the new one
                // is kept in vorigOptiesMenu, so only one options menu stays alive at a time.
                ContextMenuStrip cm = new ContextMenuStrip();
                vorigOptiesMenu?.Dispose();
                vorigOptiesMenu = cm;
                ToolStripMenuItem miVerwerkRegel = new ToolStripMenuItem("Verwerk regel", null, new EventHandler(VerwerkRegel));
                miVerwerkRegel.ToolTipText = "Bewaar deze regel en voeg deze direct aan bestaande tabellen toe, of wijzig veldlengte";
                cm.Items.Add(miVerwerkRegel);
                ToolStripMenuItem miAlterTable = new ToolStripMenuItem("Wijzig", null, new EventHandler(AlterTable));
                miAlterTable.ToolTipText = "Voer aangebrachte wijzigingen in bestaande clienttabellen door (toegevoegde index met verwerk doorvoeren)";
                cm.Items.Add(miAlterTable);
                ToolStripMenuItem miNieuweVelden = new ToolStripMenuItem("Nieuw", null, new EventHandler(NieuweVelden));
                miNieuweVelden.ToolTipText = "Maak meerdere nieuwe velden in één keer";
                cm.Items.Add(miNieuweVelden);
                ToolStripMenuItem miDGVRegel = new ToolStripMenuItem("DGVRegel", null, new EventHandler(DGVRegel));
                miDGVRegel.ToolTipText = "Zet definitie DGV kolom voor dit veld op clipboard ";
                cm.Items.Add(miDGVRegel);
                ToolStripMenuItem miDeleteField = new ToolStripMenuItem("Delete", null, new EventHandler(DeleteField));
                miDeleteField.ToolTipText = "Verwijder dit veld uit bestaande clienttabellen";
                cm.Items.Add(miDeleteField);
                ToolStripMenuItem miDeleteDefinition = new ToolStripMenuItem("Verwijder definitie", null, new EventHandler(DeleteDefinition));
                miDeleteDefinition.ToolTipText = "Verwijder velddefinitie zonder veld uit de tabellen te verwijderen (bijvoorbeeld bij dubbele definitie)";
                cm.Items.Add(miDeleteDefinition);
                ToolStripMenuItem miDropTable = new ToolStripMenuItem("Drop table", null, new EventHandler(DropTable));
                miDropTable.ToolTipText = "Laat alle clienttabellen vervallen (voorzichtig!!!!)";
                cm.Items.Add(miDropTable);
                // The menu opens 25 pixels up and to the left of the cursor, so the cursor already
                // rests on the menu when it appears.
                cm.Show(System.Windows.Forms.Cursor.Position.X - 25, System.Windows.Forms.Cursor.Position.Y - 25);
            }
            if (DgvTabelVelden.Columns[e.ColumnIndex].Name == "Delete")
            {
                // The field number is put into the SQL without quotes, so it has to be a numeric
                // value for the statement to work.
                string TabelVeldNummer = DgvTabelVelden.Rows[e.RowIndex].Cells["TabelVeldNummer"].Value.ToString();
                string sqlDelete = $"Delete from {Program.pubNaamTabelVeldenTabel} where TabelVeldNummer = {TabelVeldNummer}";
                DialogResult result = ZendatixMessageBoxNew.Show("Weet je zeker dat je deze regel wil verwijderen? Let op: alle nog niet bewaarde gegevens gaan ook veloren!!", "Verwijderen", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a");

                // Only Yes runs the delete. The No check returns early, and any other result falls
                // through both ifs and does nothing.
                if (result == DialogResult.No)
                {
                    return;
                }
                if (result == DialogResult.Yes)
                {
                    await ZendatixMySql.RunSQLAsync(sqlDelete, "", true, true, "Aanroepende functie niet ingesteld");
                    // The scroll position is saved after the delete and before the reload, and
                    // then put back. If the grid is now shorter, the last row is used, and 0 as a
                    // last resort. For example, a saved position of 38 with 38 rows left is not
                    // below the count, so the grid shows from row 37. On an empty grid both -1 and
                    // 0 throw, and the empty catch leaves the position as it is.
                    int Regelnummer = DgvTabelVelden.FirstDisplayedScrollingRowIndex;
                    await VerwerkTabelVelden();
                    VulDGV();
                    if (DgvTabelVelden.Rows.Count > Regelnummer)
                    {
                        DgvTabelVelden.FirstDisplayedScrollingRowIndex = Regelnummer;
                    }
                    else
                    {
                        try
                        {
                            DgvTabelVelden.FirstDisplayedScrollingRowIndex = DgvTabelVelden.Rows.Count - 1;
                        }
                        catch
                        {
                            try
                            {
                                DgvTabelVelden.FirstDisplayedScrollingRowIndex = 0;
                            }
                            catch
                            {
                                // kan zijn dat database niet meer bestaat
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// After a confirmation, drops every branch copy of the clicked row's table and then
        /// deletes all definitions with that table name. With three digits, branch 7 and table
        /// Leden, the dropped table is the application prefix followed by 007Leden. The statements
        /// run one by one through the synchronous RunSQL with Program.ConnectString.
        /// </summary>
        private async void DropTable(object sender, EventArgs e)
        {
            if (ZendatixMessageBoxNew.Show("De drop-table instructie mag niet uitgevoerd worden op tabellen met inhoud omdat die definitief verloren gaat, toch doorgaan?", "Doorgaan", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a") != DialogResult.Yes)
            {
                return;
            }
            string TabelNaam = DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString();
            await BerekenVestigingen();
            for (int i = 0; i < dtVestigingen.Rows.Count; i++)
            {
                ZendatixMySql.RunSQL($"Drop table if exists {Program.ApplicatiePrefix}{dtVestigingen.Rows[i]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0')}{TabelNaam}", Program.ConnectString, true);
            }
            // The table name's single quotes are doubled, so a name containing a quote still forms
            // one string literal in the WHERE clause.
            ZendatixMySql.RunSQL($"Delete from {Program.pubNaamTabelVeldenTabel} where TabelNaam = '{TabelNaam.Replace("'", "''")}';", Program.ConnectString, true);
        }

        private async void DeleteDefinition(object sender, EventArgs e)
        {
            // Only the definition row is deleted, and the MySQL tables keep the column.
            string sqlDeleteVeld = $"Delete from {Program.pubNaamTabelVeldenTabel} where TabelVeldNummer =  {DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNummer"].Value}";
            await ZendatixMySql.RunSQLAsync(sqlDeleteVeld, "", true, true, "RenteNix.ZendatixTabelVelden.DeleteDefinition");
            // The field name for the message is read from the grid before VulDGV reloads it, so
            // RegelNummer still points at the deleted definition here.
            ZendatixMessageBoxNew.Show("Veld verwijderd: " + DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNaam"].Value.ToString() + "\r\nUitgevoerde sql:\r\n" + sqlDeleteVeld + "\r\n");

            VulDGV();
        }

        /// <summary>
        /// Builds one line of C# that calls Formulieren.AddCheckBoxKolom or AddTekstKolom for this
        /// field, shows it, and puts it on the clipboard. The second argument is the field name
        /// with the table name stripped from its start.
        /// </summary>
        private void DGVRegel(object sender, EventArgs e)
        {
            string VeldNaamComplete = DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNaam"].Value.ToString();
            string VeldNaam = VeldNaamComplete;
            string TableNaam = DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString();
            // If the table name starts with the application prefix, the prefix and the two
            // characters after it are removed before the field name is compared with it.
            if (TableNaam.IndexOf(Program.ApplicatiePrefix) == 0)
            {
                TableNaam = TableNaam.Substring(Program.ApplicatiePrefix.Length + 2);
            }
            // The table name is shortened one character at a time from the end until the field
            // name starts with it, and then that part is cut off the field name. For example,
            // table Contacts and field ContactNaam: Contacts does not match, Contact does, so
            // VeldNaam becomes Naam.
            for (int i = TableNaam.Length; i > 0; i++)
            {
                if (VeldNaam.IndexOf(TableNaam) == 0)
                {
                    VeldNaam = VeldNaam.Substring(TableNaam.Length);
                    break;
                }
                TableNaam = TableNaam.Substring(0, TableNaam.Length - 1);
            }
            // The defaults are a width of 10 and a last argument of 0. A varchar gets width 30,
            // and date, datetime and double get -1, -2 and 2 as the last argument.
            string enval = "0";
            string Length = "10";
            string SQLString = "";
            string Commentaar = "";
            string ColType = DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldType"].Value.ToString().ToLower();
            if (ColType == "varchar")
            {
                Length = "30";

            }
            else if (ColType == "date")
            {
                enval = "-1";

            }
            else if (ColType == "datetime")
            {
                enval = "-2";

            }
            else if (ColType == "double")
            {
                enval = "2";

            }
            else if (ColType == "tiny")
            {
                // A tiny field gets a checkbox column of width 5. Its last argument is the
                // Commentaar cell, or the full field name when that cell is empty.
                Length = "5";
                Commentaar = VeldNaamComplete;
                string Omschrijving = DgvTabelVelden.Rows[RegelNummer].Cells["Commentaar"].Value.ToString();
                if (Omschrijving != "")
                {
                    Commentaar = Omschrijving;
                }
                SQLString = "RenteNix.Formulieren.AddCheckBoxKolom(this.dgvSelect, \"" + VeldNaamComplete + "\", \"" + VeldNaam + "\", \"" + VeldNaamComplete + "\", " + Length + ", \" " + Commentaar + "\");";
            }
            // Each type other than the exact text tiny gets a text column, so SQLString is never
            // empty by the time it reaches the clipboard.
            if (ColType != "tiny")
            {
                SQLString = "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + VeldNaamComplete + "\", \"" + VeldNaam + "\", \"" + VeldNaamComplete + "\", " + Length + ", " + enval + ");";
            }
            // For Zendatix fields, every occurrence of the Length text in the call is replaced by
            // the shared width constant. For example, "30" would also be replaced if it appeared
            // inside a field name.
            if (DgvTabelVelden.Rows[RegelNummer].Cells["ZendatixVeld"].Value.ToString() != "" && Convert.ToBoolean(DgvTabelVelden.Rows[RegelNummer].Cells["ZendatixVeld"].Value))
            {
                // The empty check comes first, so Convert.ToBoolean never receives an empty text,
                // which it would reject.
                SQLString = SQLString.Replace(Length, "RenteNix.Program.ZendatixBreedte");
            }


            Clipboard.SetText(SQLString);
            MessageBox.Show("DataGridview kolom definitie is op clipboard geplaatst" + "\r\n" + "\r\n" + SQLString);
        }

        /// <summary>
        /// Asks one question at a time for the table name, the client flag, the language, the field
        /// prefix, and whether to add log fields and a code field, and stops on the first invalid
        /// answer. The answers go to the ZendatixTabelVeldenDefinitie dialog. If the dialog returns
        /// rows and the user confirms, those rows replace the grid's contents and are processed.
        /// For an int primary key without auto-increment, a start value is then registered in
        /// ccSysteemTabelStandaard.
        /// </summary>
        private async void NieuweVelden(object sender, EventArgs e)
        {
            // RegelNummer is only used here to suggest a table name, so it is clamped into the
            // grid's range. For example, 50 with 40 rows becomes 39.
            if (RegelNummer == -1)
            {
                RegelNummer = 0;
            }
            if (RegelNummer > DgvTabelVelden.Rows.Count - 1)
            {
                RegelNummer = DgvTabelVelden.Rows.Count - 1;
            }
            string Tabelnaam = InputBox.Show("Wat is de tabelnaam voor de nieuwe velden?", "Tabelnaam", DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString(), false, false).Text;
            // voor de zekerheid even checken of tabelnaam op s eindigt.
            TabelNaamSelected = Tabelnaam;
            string clienttabelstr = InputBox.Show("Is dit een clienttabel?", "ClientTabel", "true", false, false).Text;
            bool clienttabel = true;
            try
            {
                // Convert.ToBoolean accepts true or false in any letter case, with surrounding
                // spaces. Any other text, such as 1 or yes, throws and ends the whole action.
                clienttabel = Convert.ToBoolean(clienttabelstr);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Ongeldige waarde voor clienttabel, aanmaken velden wordt afgebroken");
                return;
            }

            string Language = InputBox.Show("Taalcode (NL of EN)", "Taalcode", "NL", false, false).Text;
            // The comparison is case-sensitive, so nl is refused.
            if (Language != "NL" && Language != "EN")
            {
                System.Windows.Forms.MessageBox.Show("Kies taalcode Nederlands of Engels, aanmaken velden wordt afgebroken");
                return;
            }
            string TabelVeldPrefix = Tabelnaam;
            // A trailing "s" is removed to get the field prefix. For example, Leden stays Leden
            // and Contacts becomes Contact. An empty table name gives an empty prefix.
            if (TabelVeldPrefix.ToLower().EndsWith("s"))
            {
                TabelVeldPrefix = TabelVeldPrefix.Substring(0, TabelVeldPrefix.Length - 1);
            }
            // For a shared table, the application prefix followed by cc is also removed from the
            // suggested field prefix, after the trailing s has already been removed. A table named
            // with that prefix and ccStaffels then suggests Staffel.
            if (!clienttabel)
            {
                // ivm nieuwe staffel1 tabel met prefix ccStaffel
                string ccXX = Program.ApplicatiePrefix + "cc";
                if (TabelVeldPrefix.IndexOf(ccXX) == 0)
                {
                    TabelVeldPrefix = TabelVeldPrefix.Substring(ccXX.Length);
                }
            }
            // The derived prefix is only the default answer, and the user can replace it.
            TabelVeldPrefix = InputBox.Show("Wat is de prefix voor de tabelvelden?", "TabelVeldenPrefix", TabelVeldPrefix, false, false).Text;
            string Logvelden = InputBox.Show("Logvelden aanmaken?", "Logvelden", "true", false, false).Text;
            bool LogVeldenBool = true;
            try
            {
                LogVeldenBool = Convert.ToBoolean(Logvelden);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Geen geldige waarde voor toevoegen logvelden, invoeren tabelvelden wordt afgebroken");
                return;
            }
            string Codeveld = InputBox.Show("Codeveld aanmaken?", "Codeveld", "true", false, false).Text;
            bool Codeveldbool = true;
            try
            {
                Codeveldbool = Convert.ToBoolean(Codeveld);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Geen geldige waarde voor aanmaken codeveld, invoeren tabelvelden wordt afgebroken");
                return;
            }
            ZendatixTabelVeldenDefinitie vf = new ZendatixTabelVeldenDefinitie();
            vf.pubAddLogVelden = LogVeldenBool;
            vf.pubAddCodeVeld = Codeveldbool;
            vf.pubClientTabel = clienttabel;
            vf.pubTabelNaam = Tabelnaam;
            vf.pubTabelVeldPrefix = TabelVeldPrefix;
            vf.pubLanguage = Language;
            // The dialog is modal, so its pubdtTabelVelden is read only after it closes.
            vf.ShowDialog();
            if (vf.pubdtTabelVelden.Rows.Count > 0)
            {
                if (ZendatixMessageBoxNew.Show("Nieuwe tabelvelden aanmaken? ", "Verwerken", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a") != DialogResult.Yes)
                {
                    return;
                }
                // The grid and dtTabelVelden both hold the dialog's table while VulDGV and
                // KnVerwerk_Click run, which replaces the rows shown before.
                DgvTabelVelden.DataSource = vf.pubdtTabelVelden;
                dtTabelVelden = vf.pubdtTabelVelden;
                VulDGV();
                KnVerwerk_Click(sender, e);

                // Only the first row marked as primary is used. Auto_Increment is compared with
                // the text "0" below.
                DataRow[] ccPrimary = dtTabelVelden.Select("TabelVeldPrimary = true");

                // Without a row that has TabelVeldPrimary true there is no key to count, and
                // nothing is made in SysteemTabelStandaard.
                string PrimaryType = ccPrimary.Length == 0 ? "" : ccPrimary[0]["TabelVeldType"].ToString().ToLower();
                if (PrimaryType == "int" && ccPrimary[0]["Auto_Increment"].ToString() == "0")
                {
                    // The next VolgNummer is one above the highest one stored, or 100 when the
                    // table has no rows. For example, a highest value of 117 gives 118.
                    DataTable dt = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccSysteemTabelStandaard order by VolgNummer DESC limit 0, 1", "", "", true);
                    int WaardeTeller = 100;
                    if (dt.Rows.Count > 0)
                    {
                        WaardeTeller = Convert.ToInt32(dt.Rows[0]["VolgNummer"]) + 1;
                    }
                    int StartNummer = 1000;
                    try
                    {
                        // A start number that cannot be read as an integer leaves StartNummer at
                        // 1000 and shows a message, and the insert still runs.
                        StartNummer = Convert.ToInt32(InputBox.Show("Waarde SysteemTabelStandaard", "StartNummer", StartNummer.ToString(), false, false).Text);
                    }
                    catch
                    {
                        ZendatixMessageBoxNew.Show("SysteemtabelStandaard wordt met waarde 1000 aangemaakt, wijzig dit indien nodig");
                    }
                    // The new row stores the key field's name, with quotes doubled, as its
                    // description, an empty sWaarde, and the start number as nWaarde.
                    await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccSysteemTabelStandaard (VolgNummer, Omschrijving, sWaarde, nWaarde) values (" + WaardeTeller.ToString() + ", '" + ccPrimary[0]["TabelVeldNaam"].ToString().Replace("'", "''") + "', ''," + StartNummer.ToString() + " )", "", true, true, "Aanroepende functie niet ingesteld");
                }
                else if (PrimaryType != "int" && PrimaryType != "")
                {
                    ZendatixMessageBoxNew.Show("Primary key is van type " + PrimaryType + ".\r\n" +
                        "Maak indien van toepassing handmatig een record in SysteemTabelStandaard aan");
                }
            }
            TabelNaamSelected = Tabelnaam;
        }

        /// <summary>
        /// For a client table, drops the column from every branch copy without asking. For a shared
        /// table, it first shows the statement and asks. Only after that does it delete the
        /// definition, show all statements that were run, and reload the grid. Declining returns
        /// before the definition is touched.
        /// </summary>
        private async void DeleteField(object sender, EventArgs e)
        {
            string UitgevoerdeSQL = "De volgende SQL instructies zijn uitgevoerd:";
            string VeldNaam = DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNaam"].Value.ToString();
            if (DgvTabelVelden.Rows[RegelNummer].Cells["ClientTabel"].Value.ToString() == "1")
            {
                // BerekenVestigingen refreshes dtVestigingen; the branch numbers come from it, as in
                // DropTable and VerwerkRegel.
                for (int i = 0; i < await BerekenVestigingen(); i++)
                {
                    string Sql = "Alter Table " + Program.ApplicatiePrefix + dtVestigingen.Rows[i]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString() + " DROP " + VeldNaam;
                    UitgevoerdeSQL = UitgevoerdeSQL + "\r\n" + Sql;
                    await ZendatixMySql.RunSQLAsync(Sql, "", true, true, "Aanroepende functie niet ingesteld");
                }
            }
            else
            {
                // A shared table is altered under its own name, with no prefix or branch number
                // added.
                string Sql = "Alter Table " + DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString() + " DROP " + VeldNaam;
                if (ZendatixMessageBoxNew.Show("Controleer deze sql voordat uitgevoerd wordt! " + Sql, "Uitvoeren", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a") == DialogResult.Yes)
                {
                    UitgevoerdeSQL = UitgevoerdeSQL + "\r\n" + Sql;
                    await ZendatixMySql.RunSQLAsync(Sql, "", true, true, "Aanroepende functie niet ingesteld");
                }
                else
                {
                    return;
                }
            }
            // The definition is deleted only after the ALTER statements, so the column and its
            // definition are removed in that order.
            string sqlDeleteVeld = $"Delete from {Program.pubNaamTabelVeldenTabel} where TabelVeldNummer =  {DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNummer"].Value}";
            await ZendatixMySql.RunSQLAsync(sqlDeleteVeld, "", true, true, "Aanroepende functie niet ingesteld");
            UitgevoerdeSQL = UitgevoerdeSQL + "\r\n" + sqlDeleteVeld + "\r\n";
            ZendatixMessageBoxNew.Show(UitgevoerdeSQL);



            await VerwerkTabelVelden();
            VulDGV();
        }

        /// <summary>
        /// Applies the clicked row's definition with a CHANGE statement, and optionally adds an
        /// index named after the field. For a shared table this is done once, and for a client
        /// table on each branch copy that already has the field. It then shows the SQL and opens
        /// the resulting table description. The table name comes from TabelNaamSelected, not from
        /// the row, so that field must already name this row's table.
        /// </summary>
        private async void VerwerkRegel(object sender, EventArgs e)
        {
            string UitgevoerdeSQL = "The following SQL instructions have been executed:\r\n";
            string TabelVeldNaam = DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNaam"].Value.ToString();
            bool ClientTabel = Convert.ToBoolean(DgvTabelVelden.Rows[RegelNummer].Cells["ClientTabel"].Value);
            bool IndexVeld = false;
            try
            {
                // A missing or unreadable index value throws, and the empty catch leaves IndexVeld
                // false.
                IndexVeld = Convert.ToBoolean(DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldIndex"].Value);
            }
            catch
            {
                // geen index opgegeven
            }
            if (!ClientTabel)
            {
                UitgevoerdeSQL += await AlterTableMySQLSelectedLine(TabelNaamSelected) + "\r\n";
                if (IndexVeld)
                {
                    // The index gets the field's own name, and it runs through the synchronous
                    // RunSQL, after the CHANGE has finished.
                    string IndexSQL = "Alter Table " + TabelNaamSelected + " Add Index " + TabelVeldNaam + "(" + TabelVeldNaam + ")";
                    ZendatixMySql.RunSQL(IndexSQL);
                    UitgevoerdeSQL = UitgevoerdeSQL + IndexSQL + "\r\n";
                }

            }
            else
            {
                await BerekenVestigingen();
                for (int i = 0; i < dtVestigingen.Rows.Count; i++)
                {
                    string Tabelnaam = Program.ApplicatiePrefix + dtVestigingen.Rows[i]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + TabelNaamSelected;
                    // The describe output of each branch table has one row per column, and its
                    // Field column holds the column name that is searched below.
                    DataTable VestigingenVelden = ZendatixMySql.dtAlgemeen("describe " + Tabelnaam, "", "", true);
                    // Only branch tables whose describe output has a row for this field are
                    // changed. A branch without the field is skipped silently.
                    if (VestigingenVelden.Select("Field = '" + TabelVeldNaam.Replace("'", "''") + "'").Length > 0)
                    {
                        UitgevoerdeSQL += await AlterTableMySQLSelectedLine(Tabelnaam) + "\r\n";
                        if (IndexVeld)
                        {
                            string IndexSQL = "Alter Table " + Tabelnaam + " Add Index " + TabelVeldNaam + "(" + TabelVeldNaam + ")";
                            ZendatixMySql.RunSQL(IndexSQL);
                            UitgevoerdeSQL = UitgevoerdeSQL + IndexSQL + "\r\n";
                        }
                    }
                }

            }
            UitgevoerdeSQL += "\r\nVergeet niet het tabelontwerp te bewaren en een nieuwe datalayer (auto) te genereren!";
            ZendatixMessageBoxNew.Show(UitgevoerdeSQL);
            string sqlDescribeNieuweTabel = "Describe " + TabelNaamSelected;
            // For a client table, the description shown is that of the first branch in
            // dtVestigingen.
            if (ClientTabel)
            {
                sqlDescribeNieuweTabel = "Describe " + Program.ApplicatiePrefix + dtVestigingen.Rows[0]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + TabelNaamSelected;

            }
            DataTable xdtTable = await ZendatixMySql.dtAlgemeenAsync(sqlDescribeNieuweTabel, "", "Terug", false);
            RenteNix.FrmZendatixToonTabel fdt = new FrmZendatixToonTabel();
            fdt.pubdtTabelTeTonen = xdtTable;
            fdt.pubSQL = sqlDescribeNieuweTabel;
            fdt.ShowDialog();
        }

        /// <summary>
        /// Runs the CHANGE for the current row on the shared table, or on every branch copy,
        /// numbered from dtVestigingen as in DeleteField.
        /// </summary>
        private async void AlterTable(object sender, EventArgs e)
        {
            string UitgevoerdeSQL = "De volgende SQL instructies zijn uitgevoerd:";
            // The client flag is compared with the text "1". Each piece returned by
            // AlterTableMySQLSelectedLine starts with a line break, so the concatenated message
            // lists one statement per line.
            if (DgvTabelVelden.Rows[RegelNummer].Cells["ClientTabel"].Value.ToString() == "1")
            {
                for (int i = 0; i < await BerekenVestigingen(); i++)
                {
                    string Tabelnaam = Program.ApplicatiePrefix + dtVestigingen.Rows[i]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString();
                    UitgevoerdeSQL = UitgevoerdeSQL + await AlterTableMySQLSelectedLine(Tabelnaam);
                }
            }
            else
            {
                UitgevoerdeSQL = UitgevoerdeSQL + await AlterTableMySQLSelectedLine(DgvTabelVelden.Rows[RegelNummer].Cells["TabelNaam"].Value.ToString());


            }
            ZendatixMessageBoxNew.Show(UitgevoerdeSQL);
        }



        /// <summary>
        /// Adds the column to each branch copy of a client table, or once to the shared table, and
        /// returns the statements that were run. The client flag is read from the row at
        /// RegelNummer, while the column itself is built from the row at RegelNummerDGV.
        /// </summary>
        private async Task<string> AddTableColumnMySQL(int RegelNummerDGV)
        {
            string TerugMelding = "\r\n";
            if (DgvTabelVelden.Rows[RegelNummer].Cells["ClientTabel"].Value.ToString() == "1")
            {
                string Tblprefix;
                await BerekenVestigingen();
                for (int i = 0; i < dtVestigingen.Rows.Count; i++)
                {
                    Tblprefix = Program.ApplicatiePrefix + dtVestigingen.Rows[i]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0');
                    TerugMelding += await AddTableColumnSQL(RegelNummerDGV, Tblprefix);

                }
            }
            else
            {
                TerugMelding += await AddTableColumnSQL(RegelNummerDGV, "");
            }
            return TerugMelding;
        }
        /// <summary>
        /// Builds and runs one ALTER TABLE ... ADD statement for TabelPrefix + TabelNaamSelected.
        /// Only datetime, int (integer) and varchar get a type clause. Any other type leaves the
        /// statement with no column type, and the server then rejects it.
        /// </summary>
        private async Task<string> AddTableColumnSQL(int RegelNummerDGV, string TabelPrefix)
        {

            // The target table is TabelPrefix followed by TabelNaamSelected, so an empty prefix
            // addresses the shared table itself.
            string sqlAddColumn = "ALTER TABLE " + TabelPrefix + TabelNaamSelected + " ADD " + DgvTabelVelden.Rows[RegelNummerDGV].Cells["TabelVeldNaam"].Value.ToString();
            string TabelVeldType = DgvTabelVelden.Rows[RegelNummerDGV].Cells["TabelVeldType"].Value.ToString().ToLower();
            switch (TabelVeldType)
            {
                case "datetime":
                    sqlAddColumn += " DateTime Null Default Null";
                    break;

                case "int":
                case "integer":
                    sqlAddColumn += " Integer ";
                    // An empty Standaard value adds no default. String concatenation never
                    // throws, so the catch below is never reached.
                    string defwaarde = DgvTabelVelden.Rows[RegelNummerDGV].Cells["Standaard"].Value.ToString();
                    try
                    {
                        if (defwaarde != "") { sqlAddColumn += " Default " + defwaarde; }
                    }
                    catch
                    {
                        // leeg dus geen
                    }
                    break;

                case "varchar":
                    sqlAddColumn += " VarChar(";
                    try
                    {
                        // The length cell goes inside the parentheses exactly as it is shown in
                        // the grid, for example VarChar(30).
                        sqlAddColumn += DgvTabelVelden.Rows[RegelNummerDGV].Cells["TabelVeldLengte"].Value.ToString() + ") ";
                    }
                    catch
                    {
                        // geen lengte opgegeven
                    }
                    break;
            }
            await ZendatixMySql.RunSQLAsync(sqlAddColumn, "", true, true, "Aanroepende functie niet ingesteld");
            return "\r\n" + sqlAddColumn;
        }

        /// <summary>
        /// Builds and runs the statement that redefines the column of the row at RegelNummer on the
        /// given table, and returns it with a leading line break. A type without a case returns a
        /// message instead and runs nothing. For tiny and tinyint, only the default is changed, and
        /// that default stays unquoted. For example, a default of 1 on Actief gives Alter Table T
        /// ALTER Actief SET  DEFAULT 1, as long as the nullable flag is not "1".
        /// </summary>
        private async Task<string> AlterTableMySQLSelectedLine(string TableNameInclPrefix)
        {
            bool quoted = true;
            string Tabelveldtype = DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldType"].Value.ToString();
            string Tabelveldnaam = DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNaam"].Value.ToString();
            string sqlChange = "Alter Table " + TableNameInclPrefix + " CHANGE " + Tabelveldnaam + " " + Tabelveldnaam;
            switch (Tabelveldtype.ToLower())
            {
                case "varchar":
                    sqlChange += " VARCHAR(" + DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldLengte"].Value.ToString() + ")";
                    break;
                case "tiny":
                case "tinyint":
                    // Everything from CHANGE onward is cut off and replaced by ALTER ... SET, so
                    // no type clause is added for these types.
                    sqlChange = sqlChange.Substring(0, sqlChange.IndexOf("CHANGE")) + " ALTER " + Tabelveldnaam + " SET ";
                    quoted = false;
                    break;
                case "double":
                    sqlChange += " DOUBLE ";
                    break;
                case "int":
                    sqlChange += " INT ";
                    // AUTO_INCREMENT is added only for int. The Auto_Increment cell must convert
                    // to a boolean, or this call throws.
                    if (Convert.ToBoolean(DgvTabelVelden.Rows[RegelNummer].Cells["Auto_Increment"].Value))
                    {
                        sqlChange += " AUTO_INCREMENT ";
                    }
                    break;
                case "datetime":
                    sqlChange += " DATETIME NULL DEFAULT NULL";
                    break;
                case "date":
                    sqlChange += " DATE NULL DEFAULT NULL";
                    break;
                case "time":
                    sqlChange += " TIME NULL DEFAULT NULL";
                    break;
                default:
                    return "\r\n VeldType " + Tabelveldtype + " kan nog niet automatisch aangepast worden";
            }
            // The nullable flag is compared with the text "1", so a cell that shows True does not
            // add NULL. CHANGE redefines the whole column, so a text or number field that may not
            // be empty keeps NOT NULL.
            if (DgvTabelVelden.Rows[RegelNummer].Cells["TabelVeldNullable"].Value.ToString() == "1")
            {
                sqlChange += " NULL";
            }
            else if (Tabelveldtype.ToLower() == "varchar" || Tabelveldtype.ToLower() == "int" || Tabelveldtype.ToLower() == "double")
            {
                sqlChange += " NOT NULL";
            }
            // The default is quoted for every type except tiny, with single quotes doubled. For
            // example, O'Neil becomes 'O''Neil'.
            if (DgvTabelVelden.Rows[RegelNummer].Cells["Standaard"].Value.ToString() != "")
            {
                if (quoted)
                {
                    sqlChange += " DEFAULT '" + DgvTabelVelden.Rows[RegelNummer].Cells["Standaard"].Value.ToString().Replace("'", "''") + "'";
                }
                else
                {
                    sqlChange += " DEFAULT " + DgvTabelVelden.Rows[RegelNummer].Cells["Standaard"].Value.ToString();
                }
            }
            await ZendatixMySql.RunSQLAsync(sqlChange, "", true, true, "Aanroepende functie niet ingesteld");
            return "\r\n" + sqlChange;
        }

        /// <summary>
        /// Outside an MDI parent, the form fills its container and the grid is sized to the form.
        /// Both table combo boxes are built before the connection check, so they exist even when
        /// loading stops early. An empty ConnectString or a failed testTabelVelden ends the handler
        /// before the grid is filled. Otherwise the remaining combo boxes are built and
        /// VerwerkTabelVelden runs before VulDGV loads the grid.
        /// </summary>
        private async void ZendatixTabelVelden_Shown(object sender, EventArgs e)
        {
            if (pubMDIParent == null)
            {
                this.Dock = DockStyle.Fill;
                WindowState = FormWindowState.Normal;
                DgvTabelVelden.Width = this.Width - 50;
            }

            CreateMCBMaakTabellen();
            CreateMCBMaakAVWTabellen();
            if (Program.ConnectString == "")
            {
                MessageBox.Show("De Program.ConnectString is leeg, dit is het signaal dat er nog geen tabel TabelVelden bestaat, als deze met Root functies is aangemaakt connectstring vullen, ook als van SecureConnectString gebruik gemaakt wordt");

                return;
            }
            if (!await testTabelVelden())
            {
                return;
            }

            AantalTabellen();
            tbNaamLogTabel.Text = frmLogTable;
            CreateCodeGeneratieMCB();
            CreateMySQLRootFunctiesMCB();
            DgvTabelVelden.Height = this.Height - 200;
            await VerwerkTabelVelden();
            VulDGV();
        }

        private void CreateMCBMaakAVWTabellen()
        {
            // The list holds a single table with its explanation, built in memory rather than read
            // from the database.
            DataTable TabellenAVW = new DataTable();
            TabellenAVW.Columns.Add(new DataColumn("TabelNaam", typeof(string)));
            TabellenAVW.Columns.Add(new DataColumn("Toelichting", typeof(string)));
            TabellenAVW.Rows.Add(new object[] { "AVWAflettering", "Tabel om AVW grootboekrekeningen af te kunnen letteren" });

            // Each entry gives the data column, the header text and the width in pixels.
            string[,] Kolommen = { { "TabelNaam", "Tabel", "100" }, { "Toelichting", "Toelichting", "250" } };
            Formulieren.MaakMcb(this, tbAVWTabellen, TabellenAVW, "mcbTabellenAVW", Kolommen, "TabelNaam", "TabelNaam", toolTip1);
            // MaakMcb places the combo box in the parent of tbAVWTabellen, so it is fetched back
            // from there by the same name that was passed to MaakMcb.
            mcbTabellenAVW = (Edneeis.Controls.MultiColumnComboBox)tbAVWTabellen.Parent.Controls["mcbTabellenAVW"];
            // An index of -1 leaves the combo box with nothing selected, even though the list has
            // a row.
            mcbTabellenAVW.SelectedIndex = -1;
        }


    }
}

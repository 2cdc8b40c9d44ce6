/*
 * Builds field definitions for new database tables and loads them into the DgvTabelVelden grid so
 * they can be reviewed and then processed with Verwerk. Most AddTabel* methods fill a definition
 * table from MaakdtVelden, either positionally with Rows.Add or by column name through
 * AddRowToDTVelden, and hand it to AddTabel. AddTabel resets the table selection, finds the next
 * free field number, keeps any fields already stored for that table name, and turns each
 * definition row into a field through the type-specific Initialize builders and ToevoegenVeld. It
 * then binds the result to the grid. knFunctionaliteit_Click skips the definition table and adds a
 * fixed field list directly. The state these methods overwrite in turn is dtTabelVelden,
 * TabelNaamDefault and the grid's data source.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Data.SqlClient;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        /// <summary>
        /// Adds a fixed field list for the functionaliteit wensen table straight to the grid,
        /// without a definition table. It numbers the fields on from the highest TabelVeldNummer in
        /// the grid. Only the first field's result is checked, and after the rest the user is asked
        /// to mark WensID as auto-increment by hand.
        /// </summary>
        private void knFunctionaliteit_Click(object sender, EventArgs e)
        {
            // Deselecting the table and calling the leave handler directly puts the grid in the
            // state it has when the table box is left with nothing chosen.
            mcbTabellen.SelectedIndex = -1;
            mcbTabellen_Leave(sender, e);
            // Sorting descending puts the highest number in row 0, so row 0 plus one is the first
            // free number. For example, a highest number of 57 gives 58 for WensID, 59 for
            // WensVestiging and so on up to 67 for WensDatum.
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            int Hoogste = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;

            // The number is read before this Clear, because clearing the bound table first would
            // leave no row 0 to read. Clearing in place empties the grid, so only the new fields
            // are shown.
            dtTabelVelden = (DataTable)DgvTabelVelden.DataSource;
            dtTabelVelden.Clear();

            // Set before the first ToevoegenVeld call, so every field added below is added while
            // TabelNaamDefault holds this table name.
            TabelNaamDefault = Program.ApplicatiePrefix + "ccFunctionaliteitsWensen";

            // Hoogste++ hands out the current number and then moves on, so each field gets the
            // next number in line. A false result for this first field shows a message and stops;
            // the results of the later calls are not checked.
            if (ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), Hoogste++, "WensID", 0, 1, 0, 0)) == false)
            {
                RenteNix.ZendatixMessageBoxNew.Show("Veldstructuur past niet", "");
                return;
            }

            ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), Hoogste++, "WensVestiging", 0, 0, 1, 0, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), Hoogste++, "WensGebruiker", 0, 0, 1, 0, 50, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), Hoogste++, "WensComputer", 0, 0, 1, 0, 50, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), Hoogste++, "WensTitel", 0, 0, 0, 0, 100, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), Hoogste++, "WensOmschrijving", 0, 0, 1, 0, 10000, true));
            ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), Hoogste++, "WensStatus", 0, 0, 1, 0, 10000, true));
            ToevoegenVeld(InitializeVeldstructuurBool(new Veldstructuur(), Hoogste++, "WensActief", 0, 0, 0, 1));
            ToevoegenVeld(InitializeVeldstructuurBool(new Veldstructuur(), Hoogste++, "WensAfgerond", 0, 0, 0, 1));
            ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), Hoogste++, "WensDatum", 0, 0, 0));

            RenteNix.ZendatixMessageBoxNew.Show("Zet veld WensID op autoincrement voordat op verwerk gedrukt wordt", "");
        }

        /// <param name="TabelNaam">Tabelnaam inclusief prefix ccXXX</param>
        private async Task AddTabel(string TabelNaam, DataTable dtVelden, bool ClientTabel = false)
        {
            // AddTabel turns each definition row into a field of TabelNaam in the grid, numbered
            // after the highest stored field number. An empty definition stops here, before the
            // grid is reset, so the current grid stays as it is.
            if (dtVelden.Rows.Count == 0)
            {
                RenteNix.ZendatixMessageBoxNew.Show("Geen velden gedefinieerd", "");
                return;
            }

            // A missing default column only warns and does not stop. The loop then leaves every
            // default at "0", which is what tiny fields receive.
            if (dtVelden.Columns.Contains("TabelVeldDefault") == false)
            {
                RenteNix.ZendatixMessageBoxNew.Show("Veld TabelVeldDefault ontbreekt in deze definitie, tiny integers worden op 0 gezet", "");
            }

            // AlleVeldenNullable is true only when the definition has no TabelVeldNullable column.
            // It makes the loop skip reading that column, so every field then stays nullable.
            bool AlleVeldenNullable = true;
            if (dtVelden.Columns.Contains("TabelVeldNullable") == false)
            {
                RenteNix.ZendatixMessageBoxNew.Show("Veld TabelVeldNullable ontbreekt in deze definitie, Nullable wordt op true gezet voor alle velden", "");
            }
            else
            {
                AlleVeldenNullable = false;
            }

            // Same reset as in knFunctionaliteit_Click, but here the next number comes from
            // ZoekHoogsteTabelVeldNummer plus one, not from the sorted grid.
            mcbTabellen.SelectedIndex = -1;
            mcbTabellen_Leave(new object(), new EventArgs());
            int Hoogste = await ZoekHoogsteTabelVeldNummer() + 1;
            dtTabelVelden = (DataTable)DgvTabelVelden.DataSource;

            try
            {
                // When fields for TabelNaam already exist, dtTabelVelden becomes a detached copy
                // holding only those rows, and the new fields follow them. CopyToDataTable throws
                // when nothing matches, so for a new table the catch empties the bound grid table
                // itself instead.
                dtTabelVelden = dtTabelVelden.Select("TabelNaam = '" + TabelNaam + "'").CopyToDataTable();
            }
            catch
            {
                dtTabelVelden.Clear();
            }

            TabelNaamDefault = TabelNaam;

            // Each definition row is read by column name, so its column order does not matter
            // here. Convert.ToInt32 turns the bool primary and index columns of MaakdtVelden
            // tables into 1 or 0.
            for (int Vel = 0; Vel < dtVelden.Rows.Count; Vel++)
            {
                string strType = dtVelden.Rows[Vel]["TabelVeldType"].ToString();
                string strNaam = dtVelden.Rows[Vel]["TabelVeldNaam"].ToString();
                int IntPrimary = Convert.ToInt32(dtVelden.Rows[Vel]["TabelVeldPrimary"]);
                int IntIndex = Convert.ToInt32(dtVelden.Rows[Vel]["TabelVeldIndex"]);
                // The length is read for every row, but only the varchar and text branches pass it
                // on.
                int lengte = Convert.ToInt32(dtVelden.Rows[Vel]["TabelVeldLengte"]);
                string DefaultWaarde = "0";

                // A missing default column or an empty default value leaves DefaultWaarde at
                // "0".
                try
                {
                    string strDefault = dtVelden.Rows[Vel]["TabelVeldDefault"].ToString();
                    if (strDefault != "")
                    {
                        DefaultWaarde = strDefault;
                    }
                }
                catch
                { }

                // Nullable is on unless the definition carries the column. In that case the row
                // value decides, and an empty cell keeps it on.
                bool VeldNullable = true;
                if (!AlleVeldenNullable && dtVelden.Rows[Vel]["TabelVeldNullable"] != DBNull.Value)
                {
                    VeldNullable = Convert.ToBoolean(dtVelden.Rows[Vel]["TabelVeldNullable"]);
                }

                bool ZendatixVeld = false;
                // A missing column or empty cell leaves ZendatixVeld false instead of stopping the
                // loop.
                try { ZendatixVeld = Convert.ToBoolean(dtVelden.Rows[Vel]["TabelVeldZendatixVeld"]); }
                catch { }

                // Type matching goes through ToLower, so the "Tiny" in AddTabelBIFFacturen reaches
                // the tiny branch. Convert.ToInt32(ClientTabel) passes 1 for client tables and 0
                // for the others.
                if (strType.ToLower() == "int")
                {
                    ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), Hoogste++, strNaam, Convert.ToInt32(ClientTabel), IntPrimary, IntIndex, 0, VeldNullable, ZendatixVeld, ZendatixVeld));
                }
                else if (strType.ToLower() == "varchar")
                {
                    // Varchar gets the length, the nullable flag and the default; an empty or
                    // missing default arrives as "0".
                    ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), Hoogste++, strNaam, Convert.ToInt32(ClientTabel), IntPrimary, IntIndex, 0, lengte, VeldNullable, DefaultWaarde, ZendatixVeld));
                }
                else if (strType.ToLower() == "text")
                {
                    // "text" goes through the same varchar builder with the same arguments, so its
                    // length is whatever the definition gives, such as 1000 for TraceRouteNote.
                    ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), Hoogste++, strNaam, Convert.ToInt32(ClientTabel), IntPrimary, IntIndex, 0, lengte, VeldNullable, DefaultWaarde, ZendatixVeld));
                }
                else if (strType.ToLower() == "bool")
                {
                    // The bool branch passes 0 instead of the definition's primary and index
                    // values, and it passes no default or nullable flag.
                    ToevoegenVeld(InitializeVeldstructuurBool(new Veldstructuur(), Hoogste++, strNaam, Convert.ToInt32(ClientTabel), 0, 0, 0, ZendatixVeld));
                }
                else if (strType.ToLower() == "date")
                {
                    ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), Hoogste++, strNaam, Convert.ToInt32(ClientTabel), IntPrimary, IntIndex, ZendatixVeld));
                }
                else if (strType.ToLower() == "tiny")
                {
                    // Tiny gets the default but no length and no nullable flag. So for
                    // Nieuwste30Actief the default "1" reaches the builder, while its length 10
                    // does not.
                    ToevoegenVeld(InitializeVeldstructuurTiny(new Veldstructuur(), Hoogste++, strNaam, Convert.ToInt32(ClientTabel), IntPrimary, IntIndex, 0, DefaultWaarde, ZendatixVeld));
                }
                else if (strType.ToLower() == "double")
                {
                    // Double is built as an int field. Its TabelVeldType is then overwritten with
                    // "double" on the row found by name in dtTabelVelden. Select(...)[0] changes
                    // the first row with that name.
                    ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), Hoogste++, strNaam, Convert.ToInt32(ClientTabel), IntPrimary, IntIndex, 0, VeldNullable, ZendatixVeld));
                    dtTabelVelden.Select("TabelVeldnaam = '" + strNaam + "'")[0]["TabelVeldType"] = "double";
                }
                else if (strType.ToLower() == "datetime")
                {
                    // Datetime goes through the same date builder and arguments as date.
                    ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), Hoogste++, strNaam, Convert.ToInt32(ClientTabel), IntPrimary, IntIndex, ZendatixVeld));
                }
                else
                {
                    // An unknown type only shows a message and adds no field. Hoogste is only
                    // advanced inside a builder call, so the next field takes the number this one
                    // would have had.
                    RenteNix.ZendatixMessageBoxNew.Show("Voor veldtype " + strType + " is nog geen ToevoegenVeld gedefinieerd ", "");
                }
            }

            // Rebinding is needed because after a successful copy dtTabelVelden is a detached
            // table. In the new-table case it binds the same table again.
            DgvTabelVelden.DataSource = dtTabelVelden;
        }

        /// <summary>
        /// Seven positional values fill the columns from name through default. TabelVeldNullable,
        /// TabelVeldZendatixVeld, DirectoryVeld and Commentaar stay DBNull, so AddTabel makes every
        /// field nullable and not a Zendatix field.
        /// </summary>
        private async void AddTabelBevoegdheden()        
        {
            DataTable dtVelden = MaakdtVelden(6);

            // The values after the type are primary true, index false, length 0, auto-increment
            // false and default "". AddTabel turns the empty default into "0".
            dtVelden.Rows.Add("BevoegdheidNummer", "int", true, false, 0, false, "");
            dtVelden.Rows.Add("CategorieNummer", "int", false, true, 0, false, "");
            dtVelden.Rows.Add("BevoegdheidCode", "varchar", false, true, 10, false, "");
            dtVelden.Rows.Add("BevoegdheidText", "varchar", false, false, 50, false, "");
            dtVelden.Rows.Add("BevoegdheidOmschrijving", "varchar", false, false, 250, false, "");
            dtVelden.Rows.Add("BevoegdheidDefault", "bool", false, false, 0, false, "0");

            await AddTabel(Program.ApplicatiePrefix + "ccBevoegdheden", dtVelden, false);
        }

        private async void AddTabelMailDataTableToZendatix()
        {
            // The eighth value fills TabelVeldNullable, so false here makes each of these fields
            // not nullable. The sixth value true marks MailTableNummer as auto-increment.
            DataTable dtVelden = MaakdtVelden();

            dtVelden.Rows.Add("MailTableNummer", "int", true, false, 0, true, "", false);
            dtVelden.Rows.Add("MailTableName", "varchar", false, true, 100, false, "", false);
            dtVelden.Rows.Add("MailTable", "bool", false, false, 0, false, "1", false);

            await AddTabel(Program.ApplicatiePrefix + "ccMailDataTableToZendatix", dtVelden, false);
        }


        /// <summary>
        /// Fills columns by name, so the parameter order differs from the column order. After the
        /// length come ZendatixVeld, DirectoryVeld, AutoIncrement, VeldNullable, DefaultWaarde and
        /// Commentaar. The five required columns throw if the table lacks them, while each optional
        /// column is written in its own try, so a table without that column still gets the row.
        /// </summary>
        private void AddRowToDTVelden(DataTable dtVelden, string Veldnaam, string VeldType, bool PrimaryVeld, bool IndexVeld, int Lengte, bool ZendatixVeld = false, bool DirectoryVeld = false, bool AutoIncrement = false, bool VeldNullable = false, string DefaultWaarde = "", string Commentaar = "")
        {
            DataRow row = dtVelden.NewRow();
            row["TabelVeldNaam"] = Veldnaam;
            row["TabelVeldType"] = VeldType;
            row["TabelVeldPrimary"] = PrimaryVeld;
            row["TabelVeldIndex"] = IndexVeld;
            row["TabelVeldLengte"] = Lengte;
            try { row["TabelVeldZendatixVeld"] = ZendatixVeld; } catch { }
            try { row["DirectoryVeld"] = DirectoryVeld; } catch { }
            try { row["Auto_Increment"] = AutoIncrement; } catch { }
            try { row["TabelVeldDefault"] = DefaultWaarde; } catch { }
            // Unlike a positional Rows.Add, an omitted nullable flag is written as false instead
            // of left empty. AddTabel then makes the field not nullable.
            try { row["TabelVeldNullable"] = VeldNullable; } catch { }
            try { row["Commentaar"] = Commentaar; } catch { }

            dtVelden.Rows.Add(row);
        }

        private async void AddTabelCSVMappingsDetails()
        {
            DataTable dtVelden = MaakdtVelden(9);

            // The trailing true sets auto-increment for the primary key, after the Zendatix and
            // directory flags.
            AddRowToDTVelden(dtVelden, "ImportMappingDetailID", "int", true, false, 0, true, false, true);
            AddRowToDTVelden(dtVelden, "ImportMappingID", "int", false, true, 0, true);
            // Tiny with no default given writes "" to TabelVeldDefault, which AddTabel turns into
            // "0".
            AddRowToDTVelden(dtVelden, "ImportMappingActive", "tiny", false, false, 0, false);
            AddRowToDTVelden(dtVelden, "ImportMappingCode", "varchar", false, false, 10, false);
            AddRowToDTVelden(dtVelden, "ImportMappingCSVColumnName", "varchar", false, false, 50, false);
            AddRowToDTVelden(dtVelden, "ImportMappingDescription", "varchar", false, false, 250, false);
            AddRowToDTVelden(dtVelden, "ImportMappingLogComputer", "varchar", false, false, 50, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogProgramVersion", "varchar", false, false, 50, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogUser", "varchar", false, false, 50, true);
            AddRowToDTVelden(dtVelden, "ImportMappingTableColumnName", "varchar", false, false, 50, false);
            // A call that gives every optional value in order, so the text reaches Commentaar in
            // tenth position.
            AddRowToDTVelden(dtVelden, "ImportMappingIndexColumn", "tiny", false, false, 0, false, false, false, false, "", "Include this column when searching existing values");
            // Read in parameter order: length 0, Zendatix field true, directory false,
            // auto-increment false and nullable true.
            AddRowToDTVelden(dtVelden, "ImportMappingLastChangeDate", "datetime", false, false, 0, true, false, false, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogDate", "datetime", false, false, 0, true, false, false, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogNote", "text", false, false, 1000, true);

            await AddTabel(Program.ApplicatiePrefix + "ccImportMappingsDetails", dtVelden, false);
        }

        /// <summary>
        /// The table name has no prefix and ClientTabel is true, so every builder gets 1 in its
        /// client slot. Fields here keep the default Zendatix flag of false.
        /// </summary>
        private async void AddTabelTraceRoute()
        {
            DataTable dtVelden = MaakdtVelden();

            // The sixth value is the Zendatix flag and the eighth, true, is auto-increment for the
            // key.
            AddRowToDTVelden(dtVelden, "TraceRouteID", "int", true, false, 0, true, false, true);
            AddRowToDTVelden(dtVelden, "TraceRouteIP", "varchar", false, true, 100);
            AddRowToDTVelden(dtVelden, "TraceRouteComputer", "varchar", false, false, 50);
            AddRowToDTVelden(dtVelden, "TraceRouteUser", "varchar", false, false, 50);
            AddRowToDTVelden(dtVelden, "TraceRouteDate", "datetime", false, false, 0, false, false, false, true);
            AddRowToDTVelden(dtVelden, "TraceRouteNote", "text", false, false, 1000);
            AddRowToDTVelden(dtVelden, "TraceRouteResult", "text", false, false, 1000);
            AddRowToDTVelden(dtVelden, "TraceRouteTotal", "int", false, false, 0);


            await AddTabel("TraceRouteResults", dtVelden, true);
        }

        /// <summary>
        /// Prefixed with ccCodeGeneratieLog, so ClientTabel is false and every builder gets 0 in
        /// its client slot.
        /// </summary>
        private async void AddTabelCodeGeneratieLog()
        {
            DataTable dtVelden = MaakdtVelden();

            AddRowToDTVelden(dtVelden, "CodeGeneratieID", "int", true, false, 0, true, false, true);
            AddRowToDTVelden(dtVelden, "CodeGeneratieTabel", "varchar", false, true, 100);
            AddRowToDTVelden(dtVelden, "CodeGeneratieLogComputer", "varchar", false, false, 50);
            AddRowToDTVelden(dtVelden, "CodeGeneratieLogGebruiker", "varchar", false, false, 50);
            AddRowToDTVelden(dtVelden, "CodeGeneratieLogDatum", "datetime", false, false, 0, false, false, false, true);
            AddRowToDTVelden(dtVelden, "CodeGeneratieLogAantekening", "text", false, false, 1000);
            AddRowToDTVelden(dtVelden, "CodeGeneratieLastChangeDate", "datetime", false, false, 0, false, false, false, true);

            await AddTabel(Program.ApplicatiePrefix + "ccCodeGeneratieLog", dtVelden, false);
        }

        private async void AddTabelCSVMappings()
        {
            DataTable dtVelden = MaakdtVelden();

            // The key is primary but keeps the default auto-increment of false, unlike
            // ImportMappingDetailID in the details table.
            AddRowToDTVelden(dtVelden, "ImportMappingID", "int", true, false, 0, true);
            AddRowToDTVelden(dtVelden, "ImportMappingActive", "tiny", false, false, 0, false);
            AddRowToDTVelden(dtVelden, "ImportMappingCode", "varchar", false, false, 10, false);
            AddRowToDTVelden(dtVelden, "ImportMappingTable", "varchar", false, false, 50, false);
            AddRowToDTVelden(dtVelden, "ImportMappingDescription", "varchar", false, false, 250, false);
            AddRowToDTVelden(dtVelden, "ImportMappingLogComputer", "varchar", false, false, 50, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogProgramVersion", "varchar", false, false, 50, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogUser", "varchar", false, false, 50, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLastChangeDate", "datetime", false, false, 0, true, false, false, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogDate", "datetime", false, false, 0, true, false, false, true);
            AddRowToDTVelden(dtVelden, "ImportMappingLogNote", "text", false, false, 1000, true);

            await AddTabel(Program.ApplicatiePrefix + "ccImportMappings", dtVelden, false);
        }

        /// <summary>
        /// Shows the message before building, then adds rows positionally with five values each.
        /// Default, nullable and Zendatix stay DBNull, so AddTabel uses "0", nullable true and not
        /// a Zendatix field.
        /// </summary>
        private async void AddTabelAVWAfletter()
        {
            RenteNix.ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails", "");

            DataTable dtVelden = MaakdtVelden(5);

            dtVelden.Rows.Add("AVWRecordID", "varchar", true, false, 50);
            dtVelden.Rows.Add("AVWAccount", "varchar", false, true, 10);
            dtVelden.Rows.Add("AVWAdmin", "varchar", false, true, 10);
            dtVelden.Rows.Add("AVWAfletterNummer", "int", false, true, 0);
            // "double" is built as int and then has its type overwritten inside AddTabel.
            dtVelden.Rows.Add("AVWAmount", "double", false, false, 0);
            dtVelden.Rows.Add("AVWBeginBalans", "tiny", false, false, 0);
            dtVelden.Rows.Add("AVWDatum", "date", false, false, 0);
            dtVelden.Rows.Add("AVWDocument", "varchar", false, false, 20);
            dtVelden.Rows.Add("AVWIngelezen", "tiny", false, false, 0);
            dtVelden.Rows.Add("AVWOmschrijving", "varchar", false, false, 100);
            dtVelden.Rows.Add("AVWSubNr", "varchar", false, false, 20);

            await AddTabel("AVWAfletter", dtVelden, true);
        }

        /// <summary>
        /// Client table without prefix. Because AddTabel is awaited, the autonummer reminder
        /// appears only after the fields are in the grid.
        /// </summary>
        private async void AddTabelBIFFacturen()
        {
            DataTable dtVelden = MaakdtVelden(5);

            RenteNix.ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails", "");

            dtVelden.Rows.Add("BIFFactuurNummmer", "int", true, false, 0);
            dtVelden.Rows.Add("BIFAdministratie", "varchar", false, true, 10);
            dtVelden.Rows.Add("BIFDagboek", "varchar", false, true, 10);
            dtVelden.Rows.Add("BIFGoedgekeurd", "tiny", false, true, 0);
            dtVelden.Rows.Add("BIFDagboekBladzijde", "varchar", false, true, 10);
            dtVelden.Rows.Add("BIFBestandsnaam", "varchar", false, false, 250);
            dtVelden.Rows.Add("BIFAantekening", "varchar", false, false, 2500);
            dtVelden.Rows.Add("BIFAantekeningHistorie", "varchar", false, false, 12500);
            dtVelden.Rows.Add("BIFProject", "varchar", false, false, 100);
            dtVelden.Rows.Add("BIFGrootboek", "varchar", false, false, 100);
            dtVelden.Rows.Add("BIFSubNr", "varchar", false, false, 10);
            dtVelden.Rows.Add("BIFAmount", "double", false, false, 0);
            dtVelden.Rows.Add("BIFFactuurActief", "Tiny", false, false, 0);
            dtVelden.Rows.Add("BIFBetaalGebruiker", "varchar", false, false, 50);
            dtVelden.Rows.Add("BIFBetaalComputer", "varchar", false, false, 50);
            dtVelden.Rows.Add("BIFBetaalDatum", "date", false, false, 0);
            dtVelden.Rows.Add("BIFInvoerGebruiker", "varchar", false, false, 50);
            dtVelden.Rows.Add("BIFInvoerComputer", "varchar", false, false, 50);
            dtVelden.Rows.Add("BIFInvoerDatum", "date", false, false, 0);
            dtVelden.Rows.Add("BIFGoedgekeurdGebruiker", "varchar", false, false, 50);
            dtVelden.Rows.Add("BIFGoedgekeurdComputer", "varchar", false, false, 50);
            dtVelden.Rows.Add("BIFGoedgekeurdDatum", "date", false, false, 0);
            dtVelden.Rows.Add("BIFFactuurDatum", "date", false, false, 0);
            dtVelden.Rows.Add("BIFFactuurNummerCrediteur", "varchar", false, false, 20);

            await AddTabel("BIFFacturen", dtVelden, true);

            RenteNix.ZendatixMessageBoxNew.Show("Controleer of autonummer op true staat voor het veld BIFFactuurNummer voordat op verwerk gedrukt wordt", "");
        }


        /// <summary>
        /// Eight positional values: the sixth is auto-increment, the seventh the default and the
        /// eighth the nullable flag. The local VeldNullable is true and is used only for the
        /// tooltip and date fields.
        /// </summary>
        private async void AddTabelNieuwste30()
        {
            DataTable dtVelden = MaakdtVelden();

            RenteNix.ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails", "");

            bool VeldNullable = true;
            string DefaultWaarde = "";
            dtVelden.Rows.Add("Nieuwste30Nummer", "int", true, false, 0, true, DefaultWaarde, false);
            dtVelden.Rows.Add("Nieuwste30MenuoptieNaam", "varchar", false, true, 50, false, DefaultWaarde, false);
            dtVelden.Rows.Add("Nieuwste30MenuoptieTooltip", "varchar", false, false, 250, false, DefaultWaarde, VeldNullable);
            dtVelden.Rows.Add("Nieuwste30AanmaakDatum", "date", false, false, 0, false, DefaultWaarde, VeldNullable);
            dtVelden.Rows.Add("Nieuwste30SQL", "varchar", false, false, 2500, false, DefaultWaarde, false);
            dtVelden.Rows.Add("Nieuwste30VerzamelMenuOptie", "varchar", false, true, 50, false, DefaultWaarde, false);
            dtVelden.Rows.Add("Nieuwste30AanmaakGebruiker", "varchar", false, false, 10, false, DefaultWaarde, false);
            dtVelden.Rows.Add("Nieuwste30AanmaakComputer", "varchar", false, false, 10, false, DefaultWaarde, false);
            // Tiny with length 10 and default "1": the tiny branch passes the default but not the
            // length.
            dtVelden.Rows.Add("Nieuwste30Actief", "tiny", false, false, 10, false, "1", false);

            await AddTabel(Program.ApplicatiePrefix + "ccNieuwste30", dtVelden, false);

            // The Verwerk button is colored yellow only after the fields are bound, and the
            // message then points the user to it.
            KnVerwerk.BackColor = Color.Yellow;

            RenteNix.ZendatixMessageBoxNew.Show("Druk op \"Verwerk\" om deze tabeldefinitie door te voeren", "");
        }


        /// <summary>
        /// Same positional layout as AddTabelNieuwste30. The two extra tiny fields get default "0"
        /// and the active field gets "1".
        /// </summary>
        private async void AddTabelNieuwste30Kolommen()
        {
            DataTable dtVelden = MaakdtVelden();

            RenteNix.ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails", "");

            bool VeldNullable = true;
            string DefaultWaarde = "";
            dtVelden.Rows.Add("Nieuwste30KolomNummer", "int", true, false, 0, true, DefaultWaarde, false);
            dtVelden.Rows.Add("Nieuwste30MenuoptieNummer", "int", false, true, 0, false, DefaultWaarde, false);
            dtVelden.Rows.Add("Nieuwste30MenuoptieNaam", "varchar", false, true, 50, false, DefaultWaarde, false);
            dtVelden.Rows.Add("Nieuwste30KolomVolgorde", "int", false, false, 0, false, DefaultWaarde, VeldNullable);
            dtVelden.Rows.Add("Nieuwste30KolomAanmaakDatum", "date", false, false, 0, false, DefaultWaarde, VeldNullable);
            dtVelden.Rows.Add("Nieuwste30KolomVeldNaam", "varchar", false, false, 50, false, DefaultWaarde, false);
            dtVelden.Rows.Add("Nieuwste30KolomVeldHeader", "varchar", false, true, 50, false, DefaultWaarde, false);
            dtVelden.Rows.Add("Nieuwste30KolomVeldBreedte", "int", false, false, 0, false, DefaultWaarde, VeldNullable);
            dtVelden.Rows.Add("Nieuwste30KolomAanmaakGebruiker", "varchar", false, false, 10, false, DefaultWaarde, false);
            dtVelden.Rows.Add("Nieuwste30KolomAanmaakComputer", "varchar", false, false, 10, false, DefaultWaarde, false);
            dtVelden.Rows.Add("Nieuwste30KolomActief", "tiny", false, false, 10, false, "1", false);
            dtVelden.Rows.Add("Nieuwste30KolomDatumVeld", "tiny", false, false, 10, false, "0", false);
            dtVelden.Rows.Add("Nieuwste30KolomCheckBox", "tiny", false, false, 10, false, "0", false);

            await AddTabel(Program.ApplicatiePrefix + "ccNieuwste30Kolommen", dtVelden, false);

            KnVerwerk.BackColor = Color.Yellow;

            RenteNix.ZendatixMessageBoxNew.Show("Druk op \"Verwerk\" om deze tabeldefinitie door te voeren", "");
        }


        /// <summary>
        /// Nine positional values: the eighth fills TabelVeldNullable and the ninth
        /// TabelVeldZendatixVeld. They use the Ja and Nee members of VeldNullable and
        /// VeldZendatixVeld, since no local named VeldNullable is declared here.
        /// </summary>
        private async void AddTabelHelpTeksten()
        {
            DataTable dtVelden = MaakdtVelden(9);

            RenteNix.ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails", "");

            string DefaultWaarde = "";
            dtVelden.Rows.Add("ZendatixHelpID", "int", true, false, 0, true, DefaultWaarde, VeldNullable.Nee, VeldZendatixVeld.Nee);
            dtVelden.Rows.Add("ZendatixHelpVestiging", "int", false, true, 0, false, DefaultWaarde, VeldNullable.Nee, VeldZendatixVeld.Nee);
            dtVelden.Rows.Add("ZendatixHelpGebruiker", "varchar", false, true, 50, false, DefaultWaarde, VeldNullable.Ja, VeldZendatixVeld.Nee);
            dtVelden.Rows.Add("ZendatixHelpFormulier", "varchar", false, true, 250, false, DefaultWaarde, VeldNullable.Nee, VeldZendatixVeld.Nee);
            dtVelden.Rows.Add("ZendatixHelpHTML", "text", false, false, 10000, false, DefaultWaarde, VeldNullable.Nee, VeldZendatixVeld.Nee);
            dtVelden.Rows.Add("ZendatixHelpLogGebruiker", "varchar", false, false, 50, false, DefaultWaarde, VeldNullable.Nee, VeldZendatixVeld.Ja);
            dtVelden.Rows.Add("ZendatixHelpLogComputer", "varchar", false, false, 50, false, DefaultWaarde, VeldNullable.Nee, VeldZendatixVeld.Ja);
            dtVelden.Rows.Add("ZendatixHelpLogDatum", "datetime", false, false, 0, false, DefaultWaarde, VeldNullable.Ja, VeldZendatixVeld.Ja);

            await AddTabel(Program.ApplicatiePrefix + "ccZendatixHelp", dtVelden, false);

            KnVerwerk.BackColor = Color.Yellow;

            RenteNix.ZendatixMessageBoxNew.Show("Druk op \"Verwerk\" om deze tabeldefinitie door te voeren", "");
        }


        /// <summary>
        /// Client table without prefix. The local VeldNullable is true, so every field except the
        /// key is nullable.
        /// </summary>
        private async void AddTabelBIFAdministraties()
        {
            DataTable dtVelden = MaakdtVelden();

            RenteNix.ZendatixMessageBoxNew.Show("Bouw deze tabeldefinitie nog om naar 2019-05 standaard: zie AddTabelCSVMappingsDetails", "");

            bool VeldNullable = true;
            string DefaultWaarde = "";
            dtVelden.Rows.Add("BIFAdministratieNummmer", "int", true, false, 0, true, DefaultWaarde, false);
            dtVelden.Rows.Add("BIFAdministratieCode", "varchar", false, true, 10, false, DefaultWaarde, VeldNullable);
            dtVelden.Rows.Add("BIFAdministratieAantekening", "varchar", false, false, 2500, false, DefaultWaarde, VeldNullable);
            dtVelden.Rows.Add("BIFAdministratieSorteerCode", "varchar", false, false, 1, false, DefaultWaarde, VeldNullable);
            dtVelden.Rows.Add("BIFAdministratieDirectory", "varchar", false, false, 250, false, DefaultWaarde, VeldNullable);
            dtVelden.Rows.Add("BIFAdministratieCrediteurenRekening", "varchar", false, false, 10, false, DefaultWaarde, VeldNullable);
            dtVelden.Rows.Add("BIFAdministratieInvoerGebruiker", "varchar", false, false, 50, false, DefaultWaarde, VeldNullable);
            dtVelden.Rows.Add("BIFAdministratieInvoerComputer", "varchar", false, false, 50, false, DefaultWaarde, VeldNullable);
            dtVelden.Rows.Add("BIFAdministratieInvoerDatum", "date", false, false, 0, false, DefaultWaarde, VeldNullable);
            // The bool branch passes no default, so the "1" given here does not reach the bool
            // builder.
            dtVelden.Rows.Add("BIFAdministratieActief", "bool", false, false, 0, false, "1", VeldNullable);

            await AddTabel("BIFAdministraties", dtVelden, true);

            KnVerwerk.BackColor = Color.Yellow;

            RenteNix.ZendatixMessageBoxNew.Show("Druk op \"Verwerk\" om deze tabeldefinitie door te voeren", "");
        }


        /// <summary>
        /// The column order here is also the order positional Rows.Add calls fill: name, type,
        /// primary, index, length, Auto_Increment, default, nullable, Zendatix field, directory
        /// field, comment. Calls with fewer values leave the remaining columns empty.
        /// </summary>
        private static DataTable MaakdtVelden(int AantalVelden = 8)
        {
            // Each call returns a new table, so definitions never share rows. TabelVeldLengte is
            // typed int and the primary and index columns bool, which is what the Convert calls in
            // AddTabel read.
            DataTable dtVelden = new DataTable();
            dtVelden.Columns.Add("TabelVeldNaam", typeof(string));
            dtVelden.Columns.Add("TabelVeldType", typeof(string));
            dtVelden.Columns.Add("TabelVeldPrimary", typeof(bool));
            dtVelden.Columns.Add("TabelVeldIndex", typeof(bool));
            dtVelden.Columns.Add("TabelVeldLengte", typeof(int));
            dtVelden.Columns.Add("Auto_Increment", typeof(bool));
            dtVelden.Columns.Add("TabelVeldDefault", typeof(string));
            dtVelden.Columns.Add("TabelVeldNullable", typeof(bool));
            dtVelden.Columns.Add("TabelVeldZendatixVeld", typeof(bool));
            dtVelden.Columns.Add("DirectoryVeld", typeof(bool));
            dtVelden.Columns.Add("Commentaar", typeof(string));

            return dtVelden;
        }
    }
}

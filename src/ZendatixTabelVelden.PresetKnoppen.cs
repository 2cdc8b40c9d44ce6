/*
 * Adds predefined sets of field definitions to the in-memory field table behind the DgvTabelVelden
 * grid, and holds a few small form handlers. Each preset handler picks a starting field number,
 * sets TabelNaamDefault before each group of fields, builds one Veldstructuur per field through
 * the Initialize helpers and passes it to ToevoegenVeld. ToevoegenVeld skips a field already
 * defined for that table, and otherwise writes a row shaped to however many columns dtTabelVelden
 * has. The handlers share dtTabelVelden, TabelNaamDefault and the grid; most presets first
 * reassign dtTabelVelden from the grid's DataSource so new rows land in the bound table, then
 * rebind, sort and save or process. knLegen_Click instead empties client tables in the database
 * directly.
 */
using MySqlConnector;
using System;
using System.Data;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        /// <summary>
        /// Returns false only when dtTabelVelden has fewer than 15 columns; every other path,
        /// including a skipped duplicate, returns true. Callers therefore check the result only on
        /// their first field: the column count cannot change between calls, so a false on the first
        /// call stops a preset before any row is added.
        /// </summary>
        private bool ToevoegenVeld(Veldstructuur NieuwVeld)
        {
            // A field counts as present when any row has the same TabelNaam and TabelVeldNaam, so
            // one field name can appear once per table. Both values are pasted into the filter
            // string between single quotes.
            if (dtTabelVelden.Select("TabelNaam = '" + NieuwVeld.TabelNaam + "' and TabelVeldNaam = '" + NieuwVeld.TabelVeldNaam + "'").GetUpperBound(0) > -1)
            {
                // An existing field is treated as success, so a preset rerun on a table that
                // already has some of its fields simply adds the missing ones.
                return true;
            }

            // Below 15 columns the row layout is unknown, so the user is told and nothing is
            // written.
            if (dtTabelVelden.Columns.Count < 15)
            {
                ZendatixMessageBoxNew.Show("Aantal velden komt niet overeen, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
            // With exactly 15 columns the row is filled by position, so the values must follow the
            // table's column order; this layout has no SysteemTabelVolgnummer.
            if (dtTabelVelden.Columns.Count == 15)
            {
                dtTabelVelden.Rows.Add(
                NieuwVeld.TabelVeldNummer, NieuwVeld.TabelNaam, NieuwVeld.TabelVeldNaam, NieuwVeld.ClientTabel, NieuwVeld.TabelVeldType, NieuwVeld.TabelVeldLengte, NieuwVeld.TabelVeldNullable,
                NieuwVeld.Standaard, NieuwVeld.TabelVeldPrimary, NieuwVeld.TabelVeldIndex, NieuwVeld.Commentaar, NieuwVeld.Datum, NieuwVeld.Auto_Increment, NieuwVeld.Vervallen, NieuwVeld.DatumVervallen
                );

            }
            else if (dtTabelVelden.Columns.Count == 16)
            {
                // From 16 columns on, cells are set by column name, so the table's column order no
                // longer matters, but every named column must exist or the indexer throws.
                DataRow NieuweRegel = dtTabelVelden.NewRow();
                NieuweRegel["TabelVeldNummer"] = NieuwVeld.TabelVeldNummer;
                NieuweRegel["TabelNaam"] = NieuwVeld.TabelNaam;
                NieuweRegel["TabelVeldNaam"] = NieuwVeld.TabelVeldNaam;
                NieuweRegel["ClientTabel"] = NieuwVeld.ClientTabel;
                NieuweRegel["TabelVeldType"] = NieuwVeld.TabelVeldType;
                NieuweRegel["TabelVeldLengte"] = NieuwVeld.TabelVeldLengte;
                NieuweRegel["TabelVeldNullable"] = NieuwVeld.TabelVeldNullable;
                NieuweRegel["Standaard"] = NieuwVeld.Standaard;
                NieuweRegel["TabelVeldPrimary"] = NieuwVeld.TabelVeldPrimary;
                NieuweRegel["TabelVeldIndex"] = NieuwVeld.TabelVeldIndex;
                NieuweRegel["Commentaar"] = NieuwVeld.Commentaar;
                // SysteemTabelVolgnummer is the column the 16-column layout adds over the
                // 15-column one.
                NieuweRegel["SysteemTabelVolgnummer"] = NieuwVeld.SysteemTabelVolgnummer;
                NieuweRegel["Datum"] = NieuwVeld.Datum;
                NieuweRegel["Auto_Increment"] = NieuwVeld.Auto_Increment;
                NieuweRegel["Vervallen"] = NieuwVeld.Vervallen;
                NieuweRegel["DatumVervallen"] = NieuwVeld.DatumVervallen;
                dtTabelVelden.Rows.Add(NieuweRegel);
            }
            else if (dtTabelVelden.Columns.Count == 17)
            {
                // The 17-column layout adds ZendatixVeld, which is always set to false here rather
                // than taken from the new field.
                DataRow NieuweRegel = dtTabelVelden.NewRow();
                NieuweRegel["TabelVeldNummer"] = NieuwVeld.TabelVeldNummer;
                NieuweRegel["TabelNaam"] = NieuwVeld.TabelNaam;
                NieuweRegel["TabelVeldNaam"] = NieuwVeld.TabelVeldNaam;
                NieuweRegel["ClientTabel"] = NieuwVeld.ClientTabel;
                NieuweRegel["TabelVeldType"] = NieuwVeld.TabelVeldType;
                NieuweRegel["TabelVeldLengte"] = NieuwVeld.TabelVeldLengte;
                NieuweRegel["TabelVeldNullable"] = NieuwVeld.TabelVeldNullable;
                NieuweRegel["Standaard"] = NieuwVeld.Standaard;
                NieuweRegel["TabelVeldPrimary"] = NieuwVeld.TabelVeldPrimary;
                NieuweRegel["TabelVeldIndex"] = NieuwVeld.TabelVeldIndex;
                NieuweRegel["Commentaar"] = NieuwVeld.Commentaar;
                NieuweRegel["SysteemTabelVolgnummer"] = NieuwVeld.SysteemTabelVolgnummer;
                NieuweRegel["Datum"] = NieuwVeld.Datum;
                NieuweRegel["Auto_Increment"] = NieuwVeld.Auto_Increment;
                NieuweRegel["Vervallen"] = NieuwVeld.Vervallen;
                NieuweRegel["DatumVervallen"] = NieuwVeld.DatumVervallen;
                NieuweRegel["ZendatixVeld"] = false;
                dtTabelVelden.Rows.Add(NieuweRegel);
            }
            else if (dtTabelVelden.Columns.Count >= 18)
            {
                // The 18-column layout takes ZendatixVeld from the field and always sets
                // DirectoryVeld to false; the 20-column layout also gets UIVolgorde 0, no tabstop.
                DataRow NieuweRegel = dtTabelVelden.NewRow();
                NieuweRegel["TabelVeldNummer"] = NieuwVeld.TabelVeldNummer;
                NieuweRegel["TabelNaam"] = NieuwVeld.TabelNaam;
                NieuweRegel["TabelVeldNaam"] = NieuwVeld.TabelVeldNaam;
                NieuweRegel["ClientTabel"] = NieuwVeld.ClientTabel;
                NieuweRegel["TabelVeldType"] = NieuwVeld.TabelVeldType;
                NieuweRegel["TabelVeldLengte"] = NieuwVeld.TabelVeldLengte;
                NieuweRegel["TabelVeldNullable"] = NieuwVeld.TabelVeldNullable;
                NieuweRegel["Standaard"] = NieuwVeld.Standaard;
                NieuweRegel["TabelVeldPrimary"] = NieuwVeld.TabelVeldPrimary;
                NieuweRegel["TabelVeldIndex"] = NieuwVeld.TabelVeldIndex;
                NieuweRegel["Commentaar"] = NieuwVeld.Commentaar;
                NieuweRegel["SysteemTabelVolgnummer"] = NieuwVeld.SysteemTabelVolgnummer;
                NieuweRegel["Datum"] = NieuwVeld.Datum;
                NieuweRegel["Auto_Increment"] = NieuwVeld.Auto_Increment;
                NieuweRegel["Vervallen"] = NieuwVeld.Vervallen;
                NieuweRegel["DatumVervallen"] = NieuwVeld.DatumVervallen;
                NieuweRegel["ZendatixVeld"] = NieuwVeld.TabelVeldZendatixVeld;
                NieuweRegel["DirectoryVeld"] = false;
                if (dtTabelVelden.Columns.Contains("UIVolgorde")) { NieuweRegel["UIVolgorde"] = 0; NieuweRegel["UITabstop"] = false; }
                dtTabelVelden.Rows.Add(NieuweRegel);
            }
            else
            {
                ZendatixMessageBoxNew.Show("Meer dan 18 kolommen in de velddefinitie? ", "", MessageBoxButtons.OK, MessageBoxIcon.None);
            }

            // Reached after a row was added, and also after the message in the final else.
            return true;
        }

        /// <summary>
        /// Creates the ExportExcel and ExportExcelCategorie field definitions and saves them. Field
        /// numbers continue after the highest TabelVeldNummer currently in the grid.
        /// </summary>
        private async void knExportExcelTabel_Click(object sender, EventArgs e)
        {
            // Sorting descending puts the highest TabelVeldNummer in row 0; the grid needs at
            // least one row or the next line fails.
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], System.ComponentModel.ListSortDirection.Descending);
            // Example: if the highest number shown is 40, the new fields get 41 through 49.
            int iTabelVeldNummer = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;

            // ToevoegenVeld writes to dtTabelVelden, so it is pointed at the grid's bound table
            // first.
            dtTabelVelden = (DataTable)DgvTabelVelden.DataSource;

            // None of the fields below set TabelNaam themselves; the assignments to
            // TabelNaamDefault mark which table each following group belongs to.
            TabelNaamDefault = "ExportExcel";

            Veldstructuur NieuwVeld;

            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            // Numbers here are fixed offsets from the start value, so a field skipped as a
            // duplicate still leaves its number unused.
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer;
            NieuwVeld.TabelVeldNaam = "Omschrijving";
            NieuwVeld.TabelVeldType = "varchar";
            NieuwVeld.TabelVeldLengte = 250;

            // The only checked call: a false here means the column count is unusable, and no row
            // has been added yet.
            if (this.ToevoegenVeld(NieuwVeld) == false) return;



            // Later calls ignore the result, since it can only be false if this first call already
            // was.
            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer + 1;
            NieuwVeld.TabelVeldNaam = "SQLText";
            NieuwVeld.TabelVeldType = "text";

            ToevoegenVeld(NieuwVeld);


            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer + 2;
            NieuwVeld.TabelVeldNaam = "Actief";
            NieuwVeld.TabelVeldType = "tiny";
            NieuwVeld.Standaard = "1";
            NieuwVeld.TabelVeldNullable = false;

            ToevoegenVeld(NieuwVeld);
            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            // Volgnummer is marked as primary key and auto-increment and is not nullable.
            NieuwVeld.TabelVeldNaam = "Volgnummer";
            NieuwVeld.TabelVeldPrimary = 1;
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer + 3;
            NieuwVeld.TabelVeldNullable = false;
            NieuwVeld.Auto_Increment = 1;
            ToevoegenVeld(NieuwVeld);



            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer + 4;
            NieuwVeld.TabelVeldNaam = "Toelichting";
            NieuwVeld.TabelVeldType = "text"; ;

            ToevoegenVeld(NieuwVeld);

            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            NieuwVeld.TabelVeldNaam = "ExportExcelCategorie";
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer + 5;
            NieuwVeld.TabelVeldType = "int"; ;
            ToevoegenVeld(NieuwVeld);

            // From here the fields belong to ExportExcelCategorie, whose own key column is added
            // first.
            TabelNaamDefault = "ExportExcelCategorie";



            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            NieuwVeld.TabelVeldNaam = "ExportExcelCategorie";
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer + 6;
            NieuwVeld.TabelVeldType = "int";
            NieuwVeld.Auto_Increment = 1;
            NieuwVeld.TabelVeldNullable = false;
            NieuwVeld.TabelVeldPrimary = 1;

            ToevoegenVeld(NieuwVeld);

            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            NieuwVeld.TabelVeldNaam = "ExportExcelCategorieCode";
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer + 7;
            NieuwVeld.TabelVeldType = "varchar";
            NieuwVeld.TabelVeldLengte = 10;



            ToevoegenVeld(NieuwVeld);

            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            NieuwVeld.TabelVeldNaam = "ExportExcelCategorieOmschrijving";
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer + 8;
            NieuwVeld.TabelVeldType = "varchar";
            NieuwVeld.TabelVeldLengte = 100;

            ToevoegenVeld(NieuwVeld);

            // Rebinding and sorting by table name groups the new rows with the rest of their table
            // in the grid.
            DgvTabelVelden.DataSource = dtTabelVelden;
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelNaam"], System.ComponentModel.ListSortDirection.Ascending);

            // The save runs only after all nine fields have been offered to ToevoegenVeld.
            await BewarenTabelVelden();

        }
        /// <summary>
        /// Creates the user table fields for the application's ccGebruikers table, then processes
        /// only that table's rows at once.
        /// </summary>
        private async void knGebruikers_Click(object sender, EventArgs e)
        {
            // Unlike the grid-based presets, the start number comes from the awaited
            // ZoekHoogsteTabelVeldNummer.
            int iTabelVeldNummer = await ZoekHoogsteTabelVeldNummer() + 1;
            TabelNaamDefault = Program.ApplicatiePrefix + "ccGebruikers";

            // Gebruikersnaam is tested here as well as inside ToevoegenVeld so that its number is
            // only consumed when the field is actually new.
            if (dtTabelVelden.Select("TabelVeldNaam = 'Gebruikersnaam' and TabelNaam = '" + TabelNaamDefault + "'").GetUpperBound(0) == -1)
            {
                Veldstructuur field;

                field = new Veldstructuur();
                field = InitializeVeldstructuur(field);
                // Example: with a highest number of 120, a new Gebruikersnaam gets 121 and
                // Wachtwoord 122; if Gebruikersnaam already exists, Wachtwoord gets 121.
                field.TabelVeldNummer = iTabelVeldNummer++;
                field.TabelVeldNaam = "Gebruikersnaam";
                field.TabelVeldType = "varchar";
                field.TabelVeldPrimary = 1;
                field.ClientTabel = 0;
                field.TabelVeldLengte = 250;
                field.TabelVeldNullable = false;

                // This is the only checked call in this handler; returning here happens before any
                // row is added.
                if (this.ToevoegenVeld(field) == false) return;
            }

            Veldstructuur NieuwVeld;
            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            // From here every field takes iTabelVeldNummer++ whether or not ToevoegenVeld skips
            // it, so duplicates leave gaps in the numbering.
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer++;
            NieuwVeld.TabelVeldNaam = "Wachtwoord";
            NieuwVeld.ClientTabel = 0;
            NieuwVeld.TabelVeldType = "varchar";
            NieuwVeld.TabelVeldLengte = 50;
            this.ToevoegenVeld(NieuwVeld);

            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer++;
            NieuwVeld.TabelVeldNaam = "Actief";
            NieuwVeld.TabelVeldType = "tiny";
            NieuwVeld.ClientTabel = 0;
            NieuwVeld.Standaard = "1";
            NieuwVeld.TabelVeldNullable = false;
            this.ToevoegenVeld(NieuwVeld);


            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            NieuwVeld.TabelVeldNaam = "Vestiging";
            NieuwVeld.ClientTabel = 0;
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer++;
            NieuwVeld.TabelVeldType = "int";
            NieuwVeld.TabelVeldNullable = false;
            this.ToevoegenVeld(NieuwVeld);

            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer++;
            NieuwVeld.ClientTabel = 0;
            NieuwVeld.TabelVeldNaam = "TipDatum";
            NieuwVeld.TabelVeldType = "text";
            this.ToevoegenVeld(NieuwVeld);

            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            NieuwVeld.TabelVeldNaam = "TipNummer";
            NieuwVeld.ClientTabel = 0;
            NieuwVeld.TabelVeldType = "int";
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer++;
            NieuwVeld.TabelVeldNullable = false;
            this.ToevoegenVeld(NieuwVeld);

            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer++;
            NieuwVeld.ClientTabel = 0;
            NieuwVeld.TabelVeldNaam = "EMailGebruiker";
            NieuwVeld.TabelVeldType = "varchar";
            NieuwVeld.TabelVeldLengte = 100;
            this.ToevoegenVeld(NieuwVeld);

            NieuwVeld = new Veldstructuur();
            NieuwVeld = InitializeVeldstructuur(NieuwVeld);
            NieuwVeld.ClientTabel = 0;
            NieuwVeld.TabelVeldNummer = iTabelVeldNummer++;
            NieuwVeld.TabelVeldNaam = "Initialen";
            NieuwVeld.TabelVeldType = "varchar";
            NieuwVeld.TabelVeldLengte = 10;
            this.ToevoegenVeld(NieuwVeld);

            // These helper calls fill a Veldstructuur from positional arguments and return it; the
            // numbers and flags are passed on unchanged from here.
            this.ToevoegenVeld(InitializeVeldstructuurBool(new Veldstructuur(), iTabelVeldNummer++, "WijzigWachtwoord", 0, 0, 0, 0, false));
            this.ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer++, "2FactorSecret", 0, 0, 0, 0, 250, true, "", false));

            this.ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer++, "Gebruiker", 0, 0, 0, 0, 50, true, "", false));
            this.ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer++, "Computer", 0, 0, 0, 0, 50, true, "", false));
            this.ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), iTabelVeldNummer++, "Datum", 0, 0, 0, false));
            this.ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer++, "LogAantekening", 0, 0, 0, 0, 1000, true, "", false));





            // Replaces dtTabelVelden with a copy holding only this table's rows, so the grid and
            // KnVerwerk_Click that follows see nothing else. CopyToDataTable throws on an empty
            // selection, but at least the Gebruikersnaam row exists by this point.
            dtTabelVelden = dtTabelVelden.Select("Tabelnaam = '" + TabelNaamDefault + "'").CopyToDataTable();

            DgvTabelVelden.DataSource = dtTabelVelden;
            // Any exception from sorting is swallowed, so a failed sort does not stop the
            // processing below.
            try
            {
                DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelNaam"], System.ComponentModel.ListSortDirection.Ascending);
            }
            catch { }
            // Processing is called directly with the same sender and arguments, which is why the
            // message below says the table was processed at once.
            KnVerwerk_Click(sender, e);
            ZendatixMessageBoxNew.Show("Toevoegen gebruikerstabel direct verwerkt", "", MessageBoxButtons.OK, MessageBoxIcon.None);
        }
        /// <summary>
        /// Creates the scan archive field definitions across several tables and saves them;
        /// numbering again starts after the highest TabelVeldNummer in the grid, which must not be
        /// empty.
        /// </summary>
        private async void knScanArchief_Click(object sender, EventArgs e)
        {
            // Same numbering as the other grid presets: row 0 after a descending sort holds the
            // highest number.
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], System.ComponentModel.ListSortDirection.Descending);
            int iTabelVeldNummer = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;

            dtTabelVelden = (DataTable)DgvTabelVelden.DataSource;

            TabelNaamDefault = "ScanArchiefCategorieen";

            Veldstructuur Veld;
            Veld = new Veldstructuur();
            // The first field takes the start value itself; the numbers passed after the name are
            // forwarded unchanged to the helper.
            Veld = InitializeVeldstructuurInt(Veld, iTabelVeldNummer, "CategorieNummer", 1, 1, 0, 2101, true, false, false);

            // Checked on the first field only; later calls rely on the column count staying valid.
            if (this.ToevoegenVeld(Veld) == false) return;
            iTabelVeldNummer++;
            Veld = InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer, "CategorieOmschrijving", 1, 0, 0, 0, 250, true, "", false);


            this.ToevoegenVeld(Veld);
            iTabelVeldNummer++;

            Veld = InitializeVeldstructuurBool(new Veldstructuur(), iTabelVeldNummer, "CategoriActief", 1, 0, 0, 1, false);


            this.ToevoegenVeld(Veld);



            // Each group begins by changing TabelNaamDefault, then adds fields with the counter
            // increased before each one.
            TabelNaamDefault = "ScanArchiefDocumenten";

            iTabelVeldNummer++;
            Veld = InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer, "DocumentNummer", 1, 1, 0, 2100, true, false, false);

            this.ToevoegenVeld(Veld);
            iTabelVeldNummer++;
            Veld = InitializeVeldstructuurDate(new Veldstructuur(), iTabelVeldNummer, "DocumentDatum", 1, 0, 0, false);
            this.ToevoegenVeld(Veld);

            iTabelVeldNummer++;
            Veld = InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer, "DocumentOmschrijving", 1, 0, 0, 0, 250, true, "", false);
            this.ToevoegenVeld(Veld);

            iTabelVeldNummer++;
            Veld = InitializeVeldstructuurBool(new Veldstructuur(), iTabelVeldNummer, "DocumentActief", 1, 0, 0, 1, false);
            this.ToevoegenVeld(Veld);

            iTabelVeldNummer++;
            Veld = InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer, "DocumentGebruiker", 1, 0, 0, 0, 50, true, "", false);
            this.ToevoegenVeld(Veld);




            // DocumentNummer is defined again under this table; the duplicate check is per table,
            // so it is not skipped for already existing in ScanArchiefDocumenten.
            TabelNaamDefault = "ScanArchiefScans";

            iTabelVeldNummer++;
            Veld = InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer, "ScanNummer", 1, 1, 0, 2102, true, false, false);
            this.ToevoegenVeld(Veld);
            iTabelVeldNummer++;
            Veld = InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer, "DocumentNummer", 1, 0, 1, 0, true, false, false);

            this.ToevoegenVeld(Veld);
            iTabelVeldNummer++;
            Veld = InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer, "ScanFileNaam", 1, 0, 0, 0, 60, true, "", false);


            this.ToevoegenVeld(Veld);

            TabelNaamDefault = "ScanArchiefTrefwoorden";


            TabelNaamDefault = "ScanArchiefTrewoordDocument";


            TabelNaamDefault = "ScanArchiefCategorieDocument";

            // The counter style changes here from increment-before to post-increment in the call,
            // and this extra increment keeps ScanFileNaam's number from being reused. Example: if
            // ScanFileNaam got 60, CategorieDocumentNummer gets 61, CategorieNummer 62 and
            // DocumentNummer 63.
            iTabelVeldNummer++;
            Veld = InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "CategorieDocumentNummer", 1, 1, 0, 2105, true, false, false);

            this.ToevoegenVeld(Veld);
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "CategorieNummer", 1, 0, 1, 0, true, false, false));
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "DocumentNummer", 1, 0, 1, 0, true, false, false));

            // Rebind and sort by table name so the new rows appear with their tables before
            // saving.
            DgvTabelVelden.DataSource = dtTabelVelden;
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelNaam"], System.ComponentModel.ListSortDirection.Ascending);

            // Saving is awaited only after every scan archive field has been offered.
            await BewarenTabelVelden();
        }
        /// <summary>
        /// Shows a fixed explanation that opening this form with the name of a table that lists the
        /// tables to log produces a trigger for each of them.
        /// </summary>
        private void knUitleg_Click(object sender, EventArgs e)
        {
            ZendatixMessageBoxNew.Show("Als dit formulier wordt aangeroepen met de naam van een tabel met daarin de tabellen die gelogd moeten worden zal van iedere tabel de trigger gegeven worden", "", MessageBoxButtons.OK, MessageBoxIcon.None);
        }
        /// <summary>
        /// The log table name is copied when focus leaves the box, so a typed name takes effect
        /// only after leaving it.
        /// </summary>
        private void tbNaamLogTabel_Leave(object sender, EventArgs e)
        {
            frmLogTable = tbNaamLogTabel.Text;
        }
        /// <summary>
        /// Clears the selection in mcbTabellen by setting no selected index.
        /// </summary>
        private void knReset_Click(object sender, EventArgs e)
        {
            mcbTabellen.SelectedIndex = -1;
        }
        /// <summary>
        /// Creates the CRM field definitions for five tables and then calls KnBewaar_Click;
        /// numbering starts after the highest TabelVeldNummer in the grid.
        /// </summary>
        private void knCRM_Click(object sender, EventArgs e)
        {
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], System.ComponentModel.ListSortDirection.Descending);
            int iTabelVeldNummer = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;

            dtTabelVelden = (DataTable)DgvTabelVelden.DataSource;

            TabelNaamDefault = "CRMAantekeningen";

            Veldstructuur Veld;
            Veld = new Veldstructuur();
            // All fields here use post-increment, so numbers run without gaps in call order.
            // Example: a highest number of 300 gives AantekeningNummer 301 and
            // CRMAantekeningNummer 302.
            Veld = InitializeVeldstructuurInt(Veld, iTabelVeldNummer++, "AantekeningNummer", 1, 1, 0, 2201, true, false, false);

            if (this.ToevoegenVeld(Veld) == false) return;
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "CRMAantekeningNummer", 1, 1, 0, 2201, true, false, false));
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "CRMAantekeningType", 1, 0, 1, 0, true, false, false));
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "PatientNummer", 1, 0, 1, 0, true, false, false));
            this.ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), iTabelVeldNummer++, "AantekeningDatum", 1, 0, 0, false));
            this.ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer++, "Gebruiker", 1, 0, 0, 0, 50, true, "", false));
            this.ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer++, "Computer", 1, 0, 0, 0, 50, true, "", false));
            this.ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer++, "Aantekening", 1, 0, 0, 0, 30000, true, "", false));
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "CRMTraject", 1, 0, 1, 0, true, false, false));

            // Switching TabelNaamDefault between groups lets CRMAantekeningType be added again as
            // the key of this table, because duplicates are checked per table.
            TabelNaamDefault = "CRMAantekeningTypes";
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "CRMAantekeningType", 1, 1, 0, 2210, true, false, false));
            this.ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer++, "TypeOmschrijving", 1, 0, 0, 0, 100, true, "", false));
            this.ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer++, "TypeSorteerCode", 1, 0, 0, 0, 10, true, "", false));

            TabelNaamDefault = "CRMTrajectStatus";
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "CRMTrajectStatus", 1, 1, 0, 2203, true, false, false));
            this.ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer++, "StatusOmschrijving", 1, 0, 0, 0, 100, true, "", false));
            this.ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer++, "StatusSorteerCode", 1, 0, 0, 0, 10, true, "", false));

            TabelNaamDefault = "CRMTrajectSoort";
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "CRMTrajectSoort", 1, 1, 0, 2220, true, false, false));
            this.ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer++, "TrajectOmschrijving", 1, 0, 0, 0, 100, true, "", false));
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "TrajectDagen", 1, 0, 0, 0, true, false, false));
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "CRMTrajectStatus", 1, 0, 0, 0, true, false, false));

            TabelNaamDefault = "CRMTraject";
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "CRMTraject", 1, 1, 0, 2202, true, false, false));
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "RelatieNummer", 1, 0, 1, 0, true, false, false));
            this.ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer++, "Omschrijving", 1, 0, 0, 0, 250, true, "", false));
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "CRMTrajectStatus", 1, 0, 1, 0, true, false, false));
            this.ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), iTabelVeldNummer++, "TrajectStartDatum", 1, 0, 0, false));
            this.ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), iTabelVeldNummer++, "TrajectDoelDatum", 1, 0, 0, false));
            this.ToevoegenVeld(InitializeVeldstructuurDate(new Veldstructuur(), iTabelVeldNummer++, "OpvolgingsDatum", 1, 0, 0, false));
            this.ToevoegenVeld(InitializeVeldstructuurInt(new Veldstructuur(), iTabelVeldNummer++, "CRMTrajectSoort", 1, 0, 1, 0, true, false, false));
            this.ToevoegenVeld(InitializeVeldstructuurVarchar(new Veldstructuur(), iTabelVeldNummer++, "TrajectAantekening", 1, 0, 0, 0, 250, true, "", false));
            this.ToevoegenVeld(InitializeVeldstructuurBool(new Veldstructuur(), iTabelVeldNummer++, "CRMTrajectLopend", 1, 0, 1, 1, false));
            this.ToevoegenVeld(InitializeVeldstructuurBool(new Veldstructuur(), iTabelVeldNummer++, "TrajectSuccesvol", 1, 0, 1, 0, false));
            this.ToevoegenVeld(InitializeVeldstructuurBool(new Veldstructuur(), iTabelVeldNummer++, "TrajectNietSuccesvol", 1, 0, 1, 0, false));


            // The grid is rebound and sorted by table name before KnBewaar_Click runs.
            DgvTabelVelden.DataSource = dtTabelVelden;
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelNaam"], System.ComponentModel.ListSortDirection.Ascending);
            // Runs synchronously with the same sender and arguments, so saving follows directly
            // after the fields are added.
            KnBewaar_Click(sender, e);
        }
        /// <summary>
        /// Appends an empty row to the grid's bound table; its cells hold the columns' default
        /// values until the user fills them in.
        /// </summary>
        private void knNieuwRegel_Click(object sender, EventArgs e)
        {
            DataTable Dt = (DataTable)DgvTabelVelden.DataSource;

            // NewRow only creates the row; Rows.Add is what puts it into the table and so into the
            // grid.
            DataRow Dr = Dt.NewRow();
            Dt.Rows.Add(Dr);
            DgvTabelVelden.DataSource = Dt;
        }
        /// <summary>
        /// Adds the two field definitions of the ccViews table and processes them at once, but only
        /// when the bound table has 16 columns.
        /// </summary>
        private void knView_Click(object sender, EventArgs e)
        {
            // The next number is fetched through Computer.HaalVolgendTabelVeldNummer from the
            // field definitions table, not from the grid.
            int iTabelVeldNummer = Computer.HaalVolgendTabelVeldNummer(Program.pubNaamTabelVeldenTabel, pubConnectstring);
            string sVestiging = Program.ApplicatiePrefix;
            bool bTrue = false;
            DataTable dtTemp = (DataTable)DgvTabelVelden.DataSource;

            // For any other column count no rows are added, yet KnVerwerk_Click below still runs.
            if (dtTemp.Columns.Count == 16)
            {
                // Rows.Add fills columns by position, so these 16 values must follow the table's
                // column order. ViewNummer takes the fetched number and the counter moves on.
                dtTemp.Rows.Add(iTabelVeldNummer++, sVestiging + "ccViews", "ViewNummer", 0, "int", 0, bTrue, 0, 1, 0, "Vul dit nummer handmatig in", 0, System.DateTime.Today, 0, 0, new DateTime(2000, 1, 1));
                // ViewTekst takes the next number; both rows carry a comment telling the user how
                // to fill them.
                dtTemp.Rows.Add(iTabelVeldNummer, sVestiging + "ccViews", "ViewTekst", 0, "text", 1000, bTrue, 0, 0, 0, "De viewtext, geef nn voor vestigingstring", 0, System.DateTime.Today, 0, 0, new DateTime(2000, 1, 1));
            }

            DgvTabelVelden.DataSource = dtTemp;
            // Processing runs directly after the rows are added, with no separate save step.
            KnVerwerk_Click(sender, e);

        }
        /// <summary>
        /// Empties, for one branch chosen by the user, every client table listed in the field
        /// definitions table. It asks for confirmation twice, with the branch question in between,
        /// and stops unless Yes is chosen both times.
        /// </summary>
        private async void knLegen_Click(object sender, EventArgs e)
        {
            if (ZendatixMessageBoxNew.Show("U gaat nu tabellen definitief legen, doe dit alleen als het echt moet!", "Doorgaan", MessageBoxButtons.YesNo, MessageBoxIcon.None) != DialogResult.Yes)
            {
                return;
            }
            // The branch is taken as typed; it is padded below, so empty input becomes all zeros.
            string Vestiging = InputBox.Show("Welke vestiging?", "Vestiging", "").Text;
            // The second confirmation comes after the branch is known, giving a last chance to
            // stop before any table is touched.
            if (ZendatixMessageBoxNew.Show("U gaat nu tabellen definitief legen, doe dit alleen als het echt moet!", "Doorgaan", MessageBoxButtons.YesNo, MessageBoxIcon.None) != DialogResult.Yes)
            {
                return;
            }
            // Only tables whose field rows have ClientTabel true are selected, each name once.
            DataTable dtTabellen = await ZendatixMySql.dtAlgemeenAsync("Select distinct TabelNaam from " + Program.pubNaamTabelVeldenTabel + " where ClientTabel = true", pubConnectstring, "Terug", false);

            for (int i = 0; i < dtTabellen.Rows.Count; i++)
            {
                // The physical name is the application prefix, then the branch left-padded with
                // zeros to AantalCijfersClientTabel digits, then the table name. Example: branch
                // "7" with three digits and table "Klanten" gives the prefix followed by
                // "007Klanten".
                string sTabel = Program.ApplicatiePrefix + Vestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + dtTabellen.Rows[i]["TabelNaam"].ToString();
                // Backticks are stripped from the name so it stays inside the quoted identifier.
                // In MySQL, TRUNCATE cannot be rolled back, so tables emptied earlier in the loop
                // stay empty whatever happens later.
                await ZendatixMySql.RunSQLAsync("Truncate Table `" + sTabel.Replace("`", "") + "`", pubConnectstring);
            }

        }
    }
}

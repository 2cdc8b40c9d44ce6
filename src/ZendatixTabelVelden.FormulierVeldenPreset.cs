/*
 * Adds a fixed set of field definitions for the table named by the application prefix plus
 * "ccFormulierVelden" to the DataTable behind DgvTabelVelden, and supplies helpers that fill a
 * Veldstructuur with per-type defaults. KnFormulierVelden_Click first asks ControleerReedsBestaand
 * whether FormVeldNummer already exists for that table and stops if it does. Otherwise, for each
 * field it sorts the grid descending by TabelVeldNummer and takes the top row's number plus one,
 * so every number depends on the row added just before it. The Initialize helpers overwrite fields
 * on the Veldstructuur they receive and return that same object; only the Int and Tiny variants
 * refuse to work when TabelNaamDefault is empty.
 */
namespace RenteNix
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    partial class ZendatixTabelVelden
    {
        #region Code


        /// <summary>
        /// Adds the ccFormulierVelden field set to the grid's table in a fixed order, which is also
        /// the order of their TabelVeldNummer values, and ends with the grid sorted by table name.
        /// </summary>
        private void KnFormulierVelden_Click(object sender, EventArgs e)
        {
            // The grid must be bound to a DataTable: any other DataSource type makes this cast
            // throw, and a null DataSource makes the NewRow call below throw.
            DataTable dt = (DataTable)DgvTabelVelden.DataSource;

            // NewRow only creates detached rows, so creating them before the existence check is
            // harmless; the table changes only when dt.Rows.Add runs.
            DataRow row = dt.NewRow();
            DataRow row2 = dt.NewRow();
            DataRow row3 = dt.NewRow();
            DataRow row4 = dt.NewRow();
            DataRow row5 = dt.NewRow();
            DataRow row6 = dt.NewRow();
            DataRow row7 = dt.NewRow();
            DataRow row8 = dt.NewRow();
            DataRow row9 = dt.NewRow();
            DataRow row10 = dt.NewRow();
            DataRow row11 = dt.NewRow();
            DataRow row12 = dt.NewRow();
            DataRow row13 = dt.NewRow();
            // The same composed name is used as TabelNaam for every added field and as the key for
            // the existence check.
            string fv = Program.ApplicatiePrefix + "ccFormulierVelden";
            // Only FormVeldNummer is looked up; if it is found, the whole click does nothing and
            // none of the other fields are added.
            if (ControleerReedsBestaand("FormVeldNummer", fv))
                return;
            // Sorting descending puts the highest TabelVeldNummer in Rows[0]; for example, with
            // numbers 3, 7 and 5 the top row holds 7 and FormVeldNummer gets 8.
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            if (DgvTabelVelden.Rows.Count > 0)
            {
                row["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            }
            else
            {
                // With an empty grid the numbering starts at 1.
                row["TabelVeldNummer"] = 1;
            }
            row["TabelNaam"] = fv;
            row["TabelVeldNaam"] = "FormVeldNummer";
            row["ClientTabel"] = 0;
            row["TabelVeldType"] = "Int";
            row["TabelVeldLengte"] = 0;
            row["TabelVeldNullable"] = 0;
            row["Standaard"] = "";
            // FormVeldNummer is the only field here with TabelVeldPrimary 1 and Auto_Increment 1,
            // which makes it the key column of the generated table.
            row["TabelVeldPrimary"] = 1;
            row["TabelVeldIndex"] = 0;
            row["Commentaar"] = "";
            row["Datum"] = DateTime.Today;
            row["Auto_Increment"] = 1;
            row["Vervallen"] = 0;
            row["DatumVervallen"] = "01/01/2000";
            // The row must be in the table before the next sort, so that the next number is
            // computed from it.
            dt.Rows.Add(row);

            // Re-sorting is needed because the just-added row need not be in Rows[0]; without it
            // the next field could reuse the same number. Continuing the example, 8 moves to the
            // top and FormVeldFormulier gets 9.
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);

            row2["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            row2["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            row2["TabelVeldNaam"] = "FormVeldFormulier";
            row2["ClientTabel"] = 0;
            row2["TabelVeldType"] = "Varchar";
            row2["TabelVeldLengte"] = 100;
            row2["TabelVeldNullable"] = 0;
            row2["Standaard"] = "";
            row2["TabelVeldPrimary"] = 0;
            // FormVeldFormulier is the only field in this set with TabelVeldIndex 1.
            row2["TabelVeldIndex"] = 1;
            row2["Commentaar"] = "";
            row2["Datum"] = DateTime.Today;
            row2["Auto_Increment"] = 0;
            row2["Vervallen"] = 0;
            row2["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(row2);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);

            row3["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            row3["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            row3["TabelVeldNaam"] = "FormVeldFormVeld";
            row3["ClientTabel"] = 0;
            row3["TabelVeldType"] = "Varchar";
            row3["TabelVeldLengte"] = 100;
            row3["TabelVeldNullable"] = 0;
            row3["Standaard"] = "";
            row3["TabelVeldPrimary"] = 0;
            row3["TabelVeldIndex"] = 0;
            row3["Commentaar"] = "";
            row3["Datum"] = DateTime.Today;
            row3["Auto_Increment"] = 0;
            row3["Vervallen"] = 0;
            row3["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(row3);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);

            row4["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            row4["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            row4["TabelVeldNaam"] = "FormVeldTabel";
            row4["ClientTabel"] = 0;
            row4["TabelVeldType"] = "Varchar";
            // FormVeldTabel is 50 long, while the other Varchar fields in this set are 100.
            row4["TabelVeldLengte"] = 50;
            row4["TabelVeldNullable"] = 0;
            row4["Standaard"] = "";
            row4["TabelVeldPrimary"] = 0;
            row4["TabelVeldIndex"] = 0;
            row4["Commentaar"] = "";
            row4["Datum"] = DateTime.Today;
            row4["Auto_Increment"] = 0;
            row4["Vervallen"] = 0;
            row4["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(row4);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);

            row5["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            row5["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            row5["TabelVeldNaam"] = "FormVeldTabelVeld";
            row5["ClientTabel"] = 0;
            row5["TabelVeldType"] = "Varchar";
            row5["TabelVeldLengte"] = 100;
            row5["TabelVeldNullable"] = 0;
            row5["Standaard"] = "";
            row5["TabelVeldPrimary"] = 0;
            row5["TabelVeldIndex"] = 0;
            row5["Commentaar"] = "";
            row5["Datum"] = DateTime.Today;
            row5["Auto_Increment"] = 0;
            row5["Vervallen"] = 0;
            row5["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(row5);

            // From here on the flag-like fields are Tinyint with a numeric Standaard of 0, where
            // the earlier fields stored an empty string.
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            row6["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            row6["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            row6["TabelVeldNaam"] = "FormKeyVeld";
            row6["ClientTabel"] = 0;
            row6["TabelVeldType"] = "Tinyint";
            row6["TabelVeldLengte"] = 0;
            row6["TabelVeldNullable"] = 0;
            row6["Standaard"] = 0;
            row6["TabelVeldPrimary"] = 0;
            row6["TabelVeldIndex"] = 0;
            row6["Commentaar"] = "";
            row6["Datum"] = DateTime.Today;
            row6["Auto_Increment"] = 0;
            row6["Vervallen"] = 0;
            row6["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(row6);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            row7["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            row7["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            row7["TabelVeldNaam"] = "FormCheckBox";
            row7["ClientTabel"] = 0;
            row7["TabelVeldType"] = "Tinyint";
            row7["TabelVeldLengte"] = 0;
            row7["TabelVeldNullable"] = 0;
            row7["Standaard"] = 0;
            row7["TabelVeldPrimary"] = 0;
            row7["TabelVeldIndex"] = 0;
            row7["Commentaar"] = "";
            row7["Datum"] = DateTime.Today;
            row7["Auto_Increment"] = 0;
            row7["Vervallen"] = 0;
            row7["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(row7);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            row8["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            row8["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            row8["TabelVeldNaam"] = "FormDatumVeld";
            row8["ClientTabel"] = 0;
            row8["TabelVeldType"] = "Tinyint";
            row8["TabelVeldLengte"] = 0;
            row8["TabelVeldNullable"] = 0;
            row8["Standaard"] = 0;
            row8["TabelVeldPrimary"] = 0;
            row8["TabelVeldIndex"] = 0;
            row8["Commentaar"] = "";
            row8["Datum"] = DateTime.Today;
            row8["Auto_Increment"] = 0;
            row8["Vervallen"] = 0;
            row8["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(row8);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            row9["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            row9["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            row9["TabelVeldNaam"] = "FormLtb";
            row9["ClientTabel"] = 0;
            row9["TabelVeldType"] = "Tinyint";
            row9["TabelVeldLengte"] = 0;
            row9["TabelVeldNullable"] = 0;
            row9["Standaard"] = 0;
            row9["TabelVeldPrimary"] = 0;
            row9["TabelVeldIndex"] = 0;
            row9["Commentaar"] = "";
            row9["Datum"] = DateTime.Today;
            row9["Auto_Increment"] = 0;
            row9["Vervallen"] = 0;
            row9["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(row9);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            row10["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            row10["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            row10["TabelVeldNaam"] = "FrmRtb";
            row10["ClientTabel"] = 0;
            row10["TabelVeldType"] = "Tinyint";
            row10["TabelVeldLengte"] = 0;
            row10["TabelVeldNullable"] = 0;
            row10["Standaard"] = 0;
            row10["TabelVeldPrimary"] = 0;
            row10["TabelVeldIndex"] = 0;
            row10["Commentaar"] = "";
            row10["Datum"] = DateTime.Today;
            row10["Auto_Increment"] = 0;
            row10["Vervallen"] = 0;
            row10["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(row10);

            // FrmMcb follows the same rule as the other fields but keeps the computed number in
            // max and creates its row here rather than at the top.
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            int max = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            DataRow row11b = dt.NewRow();
            row11b["TabelVeldNummer"] = max;
            row11b["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            row11b["TabelVeldNaam"] = "FrmMcb";
            row11b["ClientTabel"] = 0;
            row11b["TabelVeldType"] = "Tinyint";
            row11b["TabelVeldLengte"] = 0;
            row11b["TabelVeldNullable"] = 0;
            row11b["Standaard"] = 0;
            row11b["TabelVeldPrimary"] = 0;
            row11b["TabelVeldIndex"] = 0;
            row11b["Commentaar"] = "";
            row11b["Datum"] = DateTime.Today;
            row11b["Auto_Increment"] = 0;
            row11b["Vervallen"] = 0;
            row11b["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(row11b);


            // row11 is created at the top but added only after row11b, so FormKeyVeldInt gets a
            // number one higher than FrmMcb.
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            row11["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            row11["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            row11["TabelVeldNaam"] = "FormKeyVeldInt";
            row11["ClientTabel"] = 0;
            row11["TabelVeldType"] = "Tinyint";
            row11["TabelVeldLengte"] = 0;
            row11["TabelVeldNullable"] = 0;
            row11["Standaard"] = 0;
            row11["TabelVeldPrimary"] = 0;
            row11["TabelVeldIndex"] = 0;
            row11["Commentaar"] = "";
            row11["Datum"] = DateTime.Today;
            row11["Auto_Increment"] = 0;
            row11["Vervallen"] = 0;
            row11["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(row11);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            row12["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            row12["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            row12["TabelVeldNaam"] = "FormDouble";
            row12["ClientTabel"] = 0;
            row12["TabelVeldType"] = "Tinyint";
            row12["TabelVeldLengte"] = 0;
            row12["TabelVeldNullable"] = 0;
            row12["Standaard"] = 0;
            row12["TabelVeldPrimary"] = 0;
            row12["TabelVeldIndex"] = 0;
            row12["Commentaar"] = "";
            row12["Datum"] = DateTime.Today;
            row12["Auto_Increment"] = 0;
            row12["Vervallen"] = 0;
            row12["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(row12);


            // FrmEncrypted goes through InitializeVeldstructuurBool: ClientTabel, primary and
            // index 0, Standaard "0", not nullable, and not marked as a Zendatix field.
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            Veldstructuur encrypted = InitializeVeldstructuurBool(new Veldstructuur(), Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1, "FrmEncrypted", 0, 0, 0, 0, false);
            // The helper sets TabelNaamDefault as the table name, so it is overwritten here to put
            // this field in the ccFormulierVelden table like the others.
            encrypted.TabelNaam = fv;
            // AlleenSave's number is read from the grid after this call, so it is one higher only
            // if the field added here becomes visible in the grid; if it does not, AlleenSave gets
            // the same number as FrmEncrypted.
            ToevoegenVeld(encrypted);

            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
            row13["TabelVeldNummer"] = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            row13["TabelNaam"] = Program.ApplicatiePrefix + "ccFormulierVelden";
            row13["TabelVeldNaam"] = "AlleenSave";
            row13["ClientTabel"] = 0;
            row13["TabelVeldType"] = "Tinyint";
            row13["TabelVeldLengte"] = 0;
            row13["TabelVeldNullable"] = 0;
            row13["Standaard"] = 0;
            row13["TabelVeldPrimary"] = 0;
            row13["TabelVeldIndex"] = 0;
            row13["Commentaar"] = "";
            row13["Datum"] = DateTime.Today;
            row13["Auto_Increment"] = 0;
            row13["Vervallen"] = 0;
            row13["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(row13);

            // The same table is assigned again as DataSource; the final sort then replaces the
            // descending number order used for numbering with an ascending order by table name.
            DgvTabelVelden.DataSource = dt;
            DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelNaam"], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Pressing Enter acts like clicking the first selected cell, so keyboard users get the
        /// same handling as DgvTabelvelden_CellClick.
        /// </summary>
        private void DgvTabelvelden_KeyDown(object sender, KeyEventArgs e)
        {
            // The Count check keeps SelectedCells[0] from throwing when nothing is selected.
            if (e.KeyCode == Keys.Return && DgvTabelVelden.SelectedCells.Count > 0)
            {
                // The synthetic event args carry the column and row index of that cell, which is
                // all the click handler receives in this path.
                DataGridViewCellEventArgs f = new DataGridViewCellEventArgs(DgvTabelVelden.SelectedCells[0].ColumnIndex, DgvTabelVelden.SelectedCells[0].RowIndex);
                DgvTabelvelden_CellClick(sender, f);
            }
        }

        /// <summary>
        /// Date fields are always nullable, have no length or default, and get
        /// SysteemTabelVolgnummer 0. Unlike the Int and Tiny helpers, this one does not check
        /// TabelNaamDefault. Datum is set to DateTime.Now, whereas the rows added in the click
        /// handler use DateTime.Today.
        /// </summary>
        private Veldstructuur InitializeVeldstructuurDate(Veldstructuur regel, int TabelVeldNummer, string TabelVeldNaam, int ClientTabel, int TabelVeldPrimary, int TabelVeldIndex, bool ZendatixVeld = false)
        {
            regel.TabelNaam = TabelNaamDefault;
            regel.TabelVeldNummer = TabelVeldNummer;
            regel.TabelVeldNaam = TabelVeldNaam;
            regel.ClientTabel = ClientTabel;
            regel.TabelVeldType = "date";
            regel.TabelVeldLengte = 0;
            regel.TabelVeldNullable = true;
            regel.Standaard = "";
            regel.TabelVeldPrimary = TabelVeldPrimary;
            regel.TabelVeldIndex = TabelVeldIndex;
            regel.Commentaar = "";
            regel.Datum = DateTime.Now;
            regel.Auto_Increment = 0;
            regel.Vervallen = 0;
            regel.DatumVervallen = Convert.ToDateTime("2000/1/1");
            regel.SysteemTabelVolgnummer = 0;
            regel.TabelVeldZendatixVeld = ZendatixVeld;
            return regel;
        }

        /// <summary>
        /// Returns true when at least one current row has exactly this table name and field name;
        /// deleted rows are excluded by DataViewRowState.CurrentRows.
        /// </summary>
        private bool ControleerReedsBestaand(string TabelVeldNaam, string TabelNaam)
        {
            // Single quotes are doubled so that a name such as a'b becomes 'a''b' and stays a
            // valid RowFilter literal, and null is treated as an empty name. String comparison
            // follows the DataTable's CaseSensitive setting.
            DataView dvBestaand = new DataView((DataTable)DgvTabelVelden.DataSource, "TabelNaam = '" + (TabelNaam ?? "").Replace("'", "''") + "' and TabelVeldNaam = '" + (TabelVeldNaam ?? "").Replace("'", "''") + "'", null, DataViewRowState.CurrentRows);

            if (dvBestaand.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Fills an int field; Auto_Increment true becomes 1 and false becomes 0. VeldNullable
        /// defaults to true, unlike the Bool helper.
        /// </summary>
        private Veldstructuur InitializeVeldstructuurInt(Veldstructuur regel, int TabelVeldNummer, string TabelVeldNaam, int ClientTabel, int TabelVeldPrimary, int TabelVeldIndex, int SysteemTabelVolgnummer, bool VeldNullable = true, bool ZendatixVeld = false, bool Auto_Increment = false)
        {
            // When no default table name is set, the message is shown and the passed object comes
            // back without any of these fields set. The return value looks the same as on success,
            // so callers cannot tell the two cases apart from it.
            if (TabelNaamDefault == "")
            {
                ZendatixMessageBoxNew.Show("Definieer de tabelnaamdefault nog, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return regel;
            }
            regel.TabelNaam = TabelNaamDefault;
            regel.TabelVeldNummer = TabelVeldNummer;
            regel.TabelVeldNaam = TabelVeldNaam;
            regel.ClientTabel = ClientTabel;
            regel.TabelVeldType = "int";
            regel.TabelVeldLengte = 0;
            regel.TabelVeldNullable = VeldNullable;
            regel.Standaard = "";
            regel.TabelVeldPrimary = TabelVeldPrimary;
            regel.TabelVeldIndex = TabelVeldIndex;
            regel.Commentaar = "";
            regel.Datum = DateTime.Now;
            regel.Auto_Increment = Convert.ToInt32(Auto_Increment);
            regel.Vervallen = 0;
            regel.DatumVervallen = Convert.ToDateTime("2000/1/1");
            regel.SysteemTabelVolgnummer = SysteemTabelVolgnummer;
            regel.TabelVeldZendatixVeld = ZendatixVeld;
            return regel;
        }

        /// <summary>
        /// Fills a "tiny" field that is always nullable and uses DefaultValue as its Standaard
        /// string. Like the Int helper, it stops early when TabelNaamDefault is empty.
        /// </summary>
        private Veldstructuur InitializeVeldstructuurTiny(Veldstructuur regel, int TabelVeldNummer, string TabelVeldNaam, int ClientTabel, int TabelVeldPrimary, int TabelVeldIndex, int SysteemTabelVolgnummer, string DefaultValue, bool ZendatixVeld = false, bool Auto_Increment = false)
        {
            if (TabelNaamDefault == "")
            {
                ZendatixMessageBoxNew.Show("Definieer de tabelnaamdefault nog, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return regel;
            }
            regel.TabelNaam = TabelNaamDefault;
            regel.TabelVeldNummer = TabelVeldNummer;
            regel.TabelVeldNaam = TabelVeldNaam;
            regel.ClientTabel = ClientTabel;
            regel.TabelVeldType = "tiny";
            regel.TabelVeldLengte = 0;
            regel.TabelVeldNullable = true;
            regel.Standaard = DefaultValue;
            regel.TabelVeldPrimary = TabelVeldPrimary;
            regel.TabelVeldIndex = TabelVeldIndex;
            regel.Commentaar = "";
            regel.Datum = DateTime.Now;
            regel.Auto_Increment = Convert.ToInt32(Auto_Increment);
            regel.Vervallen = 0;
            regel.DatumVervallen = Convert.ToDateTime("2000/1/1");
            regel.SysteemTabelVolgnummer = SysteemTabelVolgnummer;
            regel.TabelVeldZendatixVeld = ZendatixVeld;
            return regel;
        }

        /// <summary>
        /// Fills a non-nullable "tiny" field whose default is the number as text, for example 0
        /// becomes "0". SysteemTabelVolgnummer is not touched, so it keeps whatever value the
        /// passed object had.
        /// </summary>
        private Veldstructuur InitializeVeldstructuurBool(Veldstructuur regel, int TabelVeldNummer, string TabelVeldNaam, int ClientTabel, int TabelVeldPrimary, int TabelVeldIndex, int StandaardWaarde, bool ZendatixVeld = false)
        {
            regel.TabelNaam = TabelNaamDefault;
            regel.TabelVeldNummer = TabelVeldNummer;
            regel.TabelVeldNaam = TabelVeldNaam;
            regel.ClientTabel = ClientTabel;
            regel.TabelVeldType = "tiny";
            regel.TabelVeldLengte = 0;
            regel.TabelVeldNullable = false;
            regel.Standaard = StandaardWaarde.ToString();
            regel.TabelVeldPrimary = TabelVeldPrimary;
            regel.TabelVeldIndex = TabelVeldIndex;
            regel.Commentaar = "";
            regel.Datum = DateTime.Now;
            regel.Auto_Increment = 0;
            regel.Vervallen = 0;
            regel.DatumVervallen = Convert.ToDateTime("2000/1/1");
            regel.TabelVeldZendatixVeld = ZendatixVeld;
            return regel;
        }

        /// <summary>
        /// Fills a string field, with the length deciding the type.
        /// </summary>
        private Veldstructuur InitializeVeldstructuurVarchar(Veldstructuur regel, int TabelVeldNummer, string TabelVeldNaam, int ClientTabel, int TabelVeldPrimary, int TabelVeldIndex, int SysteemTabelVolgnummer, int VeldLengte, bool VeldNullable = true, string VeldDefaultWaarde = "", bool ZendatixVeld = false)
        {
            regel.TabelNaam = TabelNaamDefault;
            regel.TabelVeldNummer = TabelVeldNummer;
            regel.TabelVeldNaam = TabelVeldNaam;
            regel.ClientTabel = ClientTabel;
            // Lengths above 250 become "text" and drop VeldDefaultWaarde; for example, 251 gives
            // text with an empty Standaard while 250 stays varchar with the given default. The
            // length itself is stored in both cases.
            if (VeldLengte > 250)
            {
                regel.TabelVeldType = "text";
                regel.Standaard = "";
            }
            else
            {
                regel.TabelVeldType = "varchar";
                regel.Standaard = VeldDefaultWaarde;
            }
            regel.TabelVeldLengte = VeldLengte;
            regel.TabelVeldNullable = VeldNullable;
            regel.TabelVeldPrimary = TabelVeldPrimary;
            regel.TabelVeldIndex = TabelVeldIndex;
            regel.Commentaar = "";
            regel.Datum = DateTime.Now;
            regel.Auto_Increment = 0;
            regel.Vervallen = 0;
            regel.DatumVervallen = Convert.ToDateTime("2000/1/1");
            regel.SysteemTabelVolgnummer = SysteemTabelVolgnummer;
            regel.TabelVeldZendatixVeld = ZendatixVeld;
            return regel;
        }

        /// <summary>
        /// Sets the common defaults as an int field with ClientTabel 1, while the typed helpers
        /// take ClientTabel from their caller. TabelVeldNummer and TabelVeldNaam are not set here,
        /// so the caller has to fill them in.
        /// </summary>
        private Veldstructuur InitializeVeldstructuur(Veldstructuur regel)
        {
            regel.TabelNaam = TabelNaamDefault;
            regel.ClientTabel = 1;
            regel.TabelVeldType = "int";
            regel.TabelVeldLengte = 0;
            regel.TabelVeldNullable = true;
            regel.Standaard = "";
            regel.TabelVeldPrimary = 0;
            regel.TabelVeldIndex = 0;
            regel.Commentaar = "";
            regel.Datum = DateTime.Now;
            regel.Auto_Increment = 0;
            regel.Vervallen = 0;
            regel.SysteemTabelVolgnummer = 0;
            regel.DatumVervallen = Convert.ToDateTime("2000/1/1");
            regel.TabelVeldZendatixVeld = false;
            return regel;
        }
        #endregion

    }

}

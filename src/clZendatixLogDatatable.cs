using System;
using System.Threading.Tasks;
using System.Data;

namespace RenteNix
{
    public static class clZendatixLogDatatable
    {
        /// <summary>
        /// Writes one log row that holds the table as Markdown. Without dgvSelect, dtTeLoggen is
        /// logged; with it, every grid column and row is logged as displayed text.
        /// </summary>
        public static async Task<bool> LogDatatable(string Bron, string Omschrijving, string SQL, DataTable dtTeLoggen, ZendatixDataGridView dgvSelect = null)
        {
            string strMD = "";
            if (dgvSelect == null)
            {
                strMD = clZendatixMarkDown.AsMarkdownTable(dtTeLoggen).ToString();
            }
            else
            {
                var dtTel = new DataTable();
                for (int i = 0; i < dgvSelect.ColumnCount; i++)
                {
                    // Header texts become column names, so two grid columns with the same header
                    // text make Add throw.
                    dtTel.Columns.Add(dgvSelect.Columns[i].HeaderText, typeof(string));
                }

                for (int r = 0; r < dgvSelect.Rows.Count; r++)
                {
                    var drT = dtTel.NewRow();
                    for (int i = 0; i < dgvSelect.ColumnCount; i++)
                    {
                        var c = (ZendatixDataGridViewColumn)dgvSelect.Columns[i];
                        // FormattedValue holds the cell text as the grid shows it, not the
                        // underlying value.
                        string s = dgvSelect.Rows[r].Cells[i].FormattedValue.ToString();
                        drT[i] = s;
                    }
                    dtTel.Rows.Add(drT);
                }
                strMD = clZendatixMarkDown.AsMarkdownTable(dtTel).ToString();
            }
            // Text values go inside double quotes: backslashes are doubled and double quotes
            // become single quotes, so logged text can differ from the source.
            await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + Program.VestigingString + "ZendatixLogDatatable (LogDatatableDatum, LogDatatableGebruiker, LogDatatableComputer, LogDatatableBron, LogDatatableOmschrijving, LogDatatableSQL, LogDatatableInhoud) " + 
                                                 "values (" + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now) + ", '" + Program.Gebruiker?.Replace("\\", "\\\\").Replace("'", "\\'") + "', '" + System.Environment.MachineName + "', \"" + Bron.Replace("\\", "\\\\").Replace("\"", "'") + "\", \"" + Omschrijving.Replace("\\", "\\\\").Replace("\"", "'") + "\", \"" + SQL.Replace("\\", "\\\\").Replace("\"", "'") + "\", \"" + strMD.Replace("\\", "\\\\").Replace("\"", "'") + "\") ");

            return true;
        }
    }
}

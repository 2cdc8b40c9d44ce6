/*
 * Builds submenu entries under a given collection menu item from database rows whose collection
 * column matches that item's name, and opens a maximized modal form for the chosen entry.
 * MaakMenuNieuwste30 must run first, since it stores each row's number and name on the entry for
 * the click handler to pass on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Text.Json;

namespace RenteNix
{
    public static class clNieuwste30
    {
        public static void MaakMenuNieuwste30(ToolStripMenuItem tsmVerzamelItem)
        {
            // A null Name becomes empty, and backslashes and single quotes are doubled so the name
            // fits inside the quoted SQL literal.
            string verzamelNaam = (tsmVerzamelItem.Name ?? "").Replace("\\", "\\\\").Replace("'", "''");
            DataTable dtMenuItems = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccNieuwste30 where Nieuwste30VerzamelMenuOptie = '" + verzamelNaam + "' order by Nieuwste30MenuoptieNaam ", Program.ConnectString, "", true);
            for (int i = 0; i < dtMenuItems.Rows.Count; i++)
            {
                ZendatixToolStripMenuItem tmpMenuItem = new ZendatixToolStripMenuItem(dtMenuItems.Rows[i]["Nieuwste30MenuoptieNaam"].ToString());
                tmpMenuItem.ToolTipText = dtMenuItems.Rows[i]["Nieuwste30MenuoptieTooltip"].ToString();
                tmpMenuItem.Name = dtMenuItems.Rows[i]["Nieuwste30MenuoptieNaam"].ToString();
                // Convert.ToInt32 throws if this column holds DBNull.
                tmpMenuItem.ZendatixMenuItemNummer = Convert.ToInt32(dtMenuItems.Rows[i]["Nieuwste30Nummer"]);
                tsmVerzamelItem.DropDownItems.Add(tmpMenuItem);
                tmpMenuItem.Click += TsmNaam_Click;
            }
        }
        private static void TsmNaam_Click(object sender, EventArgs e)
        {
            // The cast expects the sender to be one of the entries added above.
            ZendatixToolStripMenuItem tmp = (ZendatixToolStripMenuItem)sender;
            FrmZendatixNieuwste30 tmpFrm = new FrmZendatixNieuwste30();
            tmpFrm.pubNieuwste30Nummer = tmp.ZendatixMenuItemNummer;
            tmpFrm.pubFormHeader = tmp.Name;
            tmpFrm.WindowState = FormWindowState.Maximized;
            // ShowDialog blocks until the form closes.
            tmpFrm.ShowDialog();
        }
    }
}

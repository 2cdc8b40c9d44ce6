/*
 * Prints a report through a PrintDocument. Afdrukken connects the begin-print and page events to
 * this instance and starts the job. Kolommen and dtReportLines are public so that callers can set
 * the column layout and the lines. The page handler draws nothing, so each call produces a single
 * page with nothing on it.
 */
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RenteNix
{ 
    /* VERSIE LOG
     * 407	AanmaakBestanden van REF en ARG en afdrukken 
     *      Versie moet altijd het getal van Zendatix gerelateerd aan het WCForms versienummer volgen
     */

    public class ZendatixReport
    {
        public struct Kolom
        {
            public string KolomNaam;
            public string KolomHeader;
            public string VeldNaam;
            public int KolomBreedte;
            public int AantalDecimalen;
            public string KolomAlignment;
        }
        /// <summary>
        /// Has fixed room for 12 columns. Entries that are never set keep their defaults: null
        /// strings and zero width.
        /// </summary>
        public Kolom[] Kolommen = new Kolom[12];

        public DataTable dtReportLines = new DataTable();

        public bool Afdrukken()
        {
            // dtReportLines starts as an empty table, so this branch runs only when a caller has
            // set it to null.
            if (dtReportLines == null) 
            {
                ZendatixMessageBoxNew.Show("dtReportLines in RenteNix.ZendatixReport has not been set, contact Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            PrintDocument pdReport = new PrintDocument();
            pdReport.BeginPrint += new PrintEventHandler(this.pdReport_BeginPrint);
            pdReport.PrintPage += new PrintPageEventHandler(this.pdReport_PrintPage);
            // Print runs the job synchronously, raising BeginPrint and then PrintPage on this
            // instance.
            pdReport.Print();
            return true;
        }

        private void pdReport_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Ruimte laten voor het opmaken structuur Tekstsjabloon
        }

        private void pdReport_BeginPrint(object sender, PrintEventArgs e)
        {
        }
    }
}

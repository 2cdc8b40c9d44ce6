/*
 * Prints or previews, in landscape, the field rows stored for one table, which a database query
 * reads at the start of each job. Both entry points copy their arguments into static fields and
 * attach the same two handlers. pd_BeginPrint loads dt1 and resets the row cursor and page number.
 * pd_PrintPage then draws a header and the rows from TabelRegel on, asking for another page when
 * the current one fills. Because the state is static, each call replaces the values of the one
 * before.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public static class ZendatixDocumentatie
    {
        private static string strTabelVeldenTabelNaam;
        private static string strTabelNaam;
        private static string strNaamApplicatie;
        private static System.Data.DataTable dt1;
        private static string strConnectString;
        /// <summary>
        /// TabelRegel is the dt1 index where the next page starts, and PaginaNummer is the number
        /// drawn on the current page; pd_BeginPrint resets both.
        /// </summary>
        private static int TabelRegel;
        private static int PaginaNummer;

        /// <summary>
        /// ShowDialog blocks until the preview closes. Printing from the preview starts a new job,
        /// so BeginPrint runs the query again and resets the counters.
        /// </summary>
        public static void PreviewDocumentatie(string TabelVeldenTabelNaam, string TabelNaam, string ConnectString, string NaamApplicatie)
        {
            strTabelVeldenTabelNaam = TabelVeldenTabelNaam;
            strTabelNaam = TabelNaam;
            strNaamApplicatie = NaamApplicatie;
            strConnectString = ConnectString;

            PrintDocument pd = new PrintDocument();

            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            pd.BeginPrint += new PrintEventHandler(pd_BeginPrint);
            pd.DefaultPageSettings.Landscape = true;

            PrintPreviewDialog ppv = new PrintPreviewDialog();
            ppv.Document = pd;
            ppv.WindowState = FormWindowState.Maximized;
            ppv.ShowDialog();
            ppv.Dispose();
            pd.Dispose();

        }


        public static void AfdrukDocumentatie(string TabelVeldenTabelNaam, string TabelNaam, string ConnectString, string NaamApplicatie, string PrinterNaam)
        {
            strTabelVeldenTabelNaam = TabelVeldenTabelNaam;
            strTabelNaam = TabelNaam;
            strNaamApplicatie = NaamApplicatie;
            strConnectString = ConnectString;


            PrintDocument pd = new PrintDocument();

            // An empty name keeps the default printer.
            if (PrinterNaam != "")
            {
                pd.PrinterSettings.PrinterName = PrinterNaam;
            }
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            pd.BeginPrint += new PrintEventHandler(pd_BeginPrint);
            pd.DefaultPageSettings.Landscape = true;
            pd.Print();
            pd.Dispose();

        }


        /// <summary>
        /// The handler waits for the query, so PrintPage runs only after dt1 holds the rows of
        /// the current job.
        /// </summary>
        private static void pd_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Backslashes and single quotes are doubled so the table name stays inside the quoted
            // SQL literal; a null name becomes empty.
            string tabelNaamVeilig = (strTabelNaam ?? "").Replace("\\", "\\\\").Replace("'", "''");
            // Task.Run starts the query on a thread-pool thread, so its continuations do not wait
            // for the UI thread that GetResult blocks.
            dt1 = Task.Run(() => ZendatixMySql.dtAlgemeenAsync("Select * from " + strTabelVeldenTabelNaam + " where (((TabelNaam ) = '" + tabelNaamVeilig + "') )order by vervallen, TabelVeldPrimary DESC, TabelVeldIndex DESC;", strConnectString, "Terug", false)).GetAwaiter().GetResult();
            TabelRegel = 0;
            PaginaNummer = 1;
        }

        private static void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            using (Font printFont = new Font("Arial", 8))
            using (Font printFontBig = new Font("Arial", 14))
            using (StringFormat RightAlign = new StringFormat())
            {
            RightAlign.Alignment = StringAlignment.Far;
            // y counts 20-unit lines: a line's top is at 65 + y * 20, so y = 1 draws at 85.
            int y = 1;

            e.Graphics.DrawString(strTabelNaam, printFontBig, Brushes.Black, 40, 40);
            e.Graphics.DrawString(strNaamApplicatie, printFontBig, Brushes.Black, 540, 0, RightAlign);
            e.Graphics.DrawString(System.DateTime.Today.ToShortDateString(), printFont, Brushes.Black, 540, 40, RightAlign);
            e.Graphics.DrawString(PaginaNummer.ToString(), printFontBig, Brushes.Black, 440, 40, RightAlign);
            e.Graphics.DrawString("|", printFont, Brushes.Black, 565, 40);


            e.Graphics.DrawString("_", printFont, Brushes.Black, 10, 390);
            e.Graphics.DrawString("_", printFont, Brushes.Black, 0, 390);


            // The flag is reset on each page, so a page that continues among Vervallen rows
            // repeats the heading.
            bool blnVervallen = false;




            // If the loop runs to the end, HasMorePages stays false and the job ends; an empty dt1
            // gives one page with only the header.
            for (int j = TabelRegel; j < dt1.Rows.Count; j++)
            {
                if (Convert.ToBoolean(dt1.Rows[j]["Vervallen"]) && !blnVervallen)
                {
                    y++;
                    e.Graphics.DrawString("Vervallen velden", printFont, Brushes.Black, 40, 65 + (y * 20));
                    y++;

                    e.Graphics.DrawLine(Pens.Black, new Point(40, 65 + (y * 20)), new Point(500, 65 + (y * 20)));
                    y++;

                    blnVervallen = true;
                }


                e.Graphics.DrawString(dt1.Rows[j]["TabelVeldNaam"].ToString(), printFont, Brushes.Black, 40, 65 + (y * 20));
                e.Graphics.DrawString(dt1.Rows[j]["TabelVeldType"].ToString(), printFont, Brushes.Black, 300, 65 + (y * 20));
                e.Graphics.DrawString(dt1.Rows[j]["TabelVeldLengte"].ToString(), printFont, Brushes.Black, 360, 65 + (y * 20));
                if (Convert.ToBoolean(dt1.Rows[j]["TabelVeldPrimary"]))
                {
                    e.Graphics.DrawString("Primary", printFont, Brushes.Black, 400, 65 + (y * 20));

                    // DBNull turns into an empty string here, so nothing is drawn.
                    if (dt1.Rows[j]["SysteemTabelVolgnummer"].ToString() != "")
                    {
                        e.Graphics.DrawString(dt1.Rows[j]["SysteemTabelVolgnummer"].ToString(), printFont, Brushes.Black, 450, 65 + (y * 20));
                    }
                }

                if (Convert.ToBoolean(dt1.Rows[j]["TabelVeldIndex"]))
                {
                    e.Graphics.DrawString("Index", printFont, Brushes.Black, 400, 65 + (y * 20));
                }


                // A comment takes its own line, so this row uses two line steps.
                if (dt1.Rows[j]["Commentaar"].ToString().Length > 0)
                {
                    y++;

                    e.Graphics.DrawString(dt1.Rows[j]["Commentaar"].ToString(), printFont, Brushes.Black, 40, 65 + (y * 20));
                }
                y++;

                // The check runs only after a whole row, so a row with a comment can reach y = 35.
                // Trace with plain rows: rows at y = 1 to 33 fill the page, y becomes 34, and the
                // next page starts at j + 1.
                if (y > 33)
                {
                    TabelRegel = j + 1;
                    e.HasMorePages = true;
                    PaginaNummer = PaginaNummer + 1;
                    return;

                }


            }



            }

        }
    }

}

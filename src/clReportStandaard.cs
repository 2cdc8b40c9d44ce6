using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Shows a print preview of dtData, with one printed column per KolomKop entry.
    /// </summary>
    public class clReportStandaard
    {
        public System.Data.DataTable dtData = new System.Data.DataTable();
        public bool boolLandscape = false;

        /// <summary>
        /// One printed column: header text, source column name in dtData, width, order and whether
        /// to total it.
        /// </summary>
        public struct KolomKop
        {
            public string KolomKopHeader;
            public string KolomKopVeld;
            public int KolomKopBreedte;
            public int KolomKopVolgorde;
            public bool KolomKopOptellen;
        }

        /// <summary>
        /// When this is null, Afdrukken fills it with one entry per dtData column, in column order.
        /// </summary>
        public KolomKop[] KolomKoppen;

        public string NaamRapport = "";

        public bool Afdrukken()
        {
            // Missing data or an empty report name is refused with a message before anything is
            // drawn.
            if (dtData == null)
            {
                ZendatixMessageBoxNew.Show("Geen data, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            if (NaamRapport == "")
            {
                ZendatixMessageBoxNew.Show("Rapport heeft geen naam, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

            if (KolomKoppen == null)
            {
                KolomKoppen = new KolomKop[dtData.Columns.Count];
                for (int i = 0; i < dtData.Columns.Count; i++)
                {
                    KolomKop k = new KolomKop();
                    k.KolomKopHeader = dtData.Columns[i].ColumnName;
                    k.KolomKopVeld = dtData.Columns[i].ColumnName;
                    var KolomType = dtData.Columns[i].DataType.ToString();
                    if (KolomType == "System.Double")
                    {
                        k.KolomKopBreedte = 50;
                        k.KolomKopOptellen = true;
                    }
                    if (KolomType == "System.String")
                    {
                        k.KolomKopBreedte = 100;
                        k.KolomKopOptellen = false;
                    }
                    k.KolomKopVolgorde = i;
                    KolomKoppen[i] = k;
                }
            }

            // Show the preview in a print preview dialog box.
            PrintDocument pdReport = new PrintDocument();
            // BeginPrint resets Regelnummer, so each preview or print pass starts from the first
            // row.
            pdReport.BeginPrint += pdReport_BeginPrint;
            pdReport.PrintPage += pdReport_PrintPage;
            pdReport.DefaultPageSettings.Landscape = boolLandscape;

            PrintPreviewDialog ppdReport = new PrintPreviewDialog();
            ppdReport.Document = pdReport;
            // ShowDialog blocks until the preview is closed; true means only that the preview was
            // shown, not that anything was printed.
            ppdReport.ShowDialog();
            ppdReport.Dispose();
            pdReport.Dispose();

            return true;
        }

        private void pdReport_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font fontNormal = new Font("Verdana", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            e.Graphics.DrawString(NaamRapport, fontNormal, Brushes.Black, 100, 30);
            e.Graphics.DrawString("Aantal regels: " + dtData.Rows.Count.ToString(), fontNormal, Brushes.Black, 500, 30);

            e.Graphics.DrawString("-".PadRight(100, '-'), fontNormal, Brushes.Black, 20, 65);

            for (int i = 0; i <= KolomKoppen.GetUpperBound(0); i++)
            {
                var k = KolomKoppen[i];
                // Headers are drawn at x = 80 + i * 200: column 0 at 80, column 1 at 280, column 2
                // at 480.
                e.Graphics.DrawString(k.KolomKopHeader.ToString(), fontNormal, Brushes.Black, 80 + i * 200, 100);
            }

            // Starts at Regelnummer, which is kept between PrintPage calls and reset only in
            // BeginPrint.
            int eersteRegel = Regelnummer;
            for (int r = Regelnummer; r < dtData.Rows.Count; r++)
            {
                if (r > eersteRegel && 220 + (r - eersteRegel) * 20 + 20 > e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    break;
                }
                for (int i = 0; i <= KolomKoppen.GetUpperBound(0); i++)
                {
                    var k = KolomKoppen[i];
                    // Row r is drawn at y = 220 + (r - eersteRegel) * 20, so the first row on each page lands at 220.
                    e.Graphics.DrawString(dtData.Rows[r][k.KolomKopVeld].ToString(), fontNormal, Brushes.Black, 80  + i * 200, 220 + (r - eersteRegel) * 20);
                }
                Regelnummer++;
            }
            fontNormal.Dispose();
        }

        private int Regelnummer = 0;
        private void pdReport_BeginPrint(object sender, PrintEventArgs e)
        {
            Regelnummer = 0;
        }

    }
}

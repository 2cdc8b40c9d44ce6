using FastReport;
using FastReport.Utils;

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Settings are static and shared by all callers. ToonTabel(string, bool) overwrites
    /// pubShowModal on every call.
    /// </summary>
    public static class clFastReportTabel
    {
        public static string pubSaveLocatie = "";
        public static bool pubShowModal = false;
        public static void ToonTabel(string TabelNaam, bool DirectNaarPrinter = false)
        {
            // TabelNaam goes into a quoted MySQL literal, so it is escaped first.
            DataTable dtTabelVelden = ZendatixMySql.dtAlgemeen("Select * from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = '" + MySqlTekst(TabelNaam) + "'  order by TabelVeldNaam;");
            pubShowModal = DirectNaarPrinter;
            ToonTabel(dtTabelVelden);
        }

        /// <summary>
        /// Null becomes an empty string; backslashes and quotes are doubled, e.g. O'Br\en becomes
        /// O''Br\\en.
        /// </summary>
        private static string MySqlTekst(string Tekst)
        {
            if (Tekst == null) return "";
            return Tekst.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds a page named Page1 with the standard header and footer texts. pubShowModal false
        /// previews the report; true prints it, or saves it when pubSaveLocatie is set.
        /// </summary>
        public static void ToonTabel(DataTable dtTabelVelden)
        {
            FastReport.Report rptStandaard = new FastReport.Report();
            var page1 = new ReportPage();
            page1.Name = "Page1";
            page1.CreateUniqueName();

            page1.TopMargin = 10;
            page1.LeftMargin = 10;
            page1.RightMargin = 10;
            page1.BottomMargin = 10;

            rptStandaard.Pages.Add(page1);
            // The header and footer texts below are put in these bands.
            page1.PageHeader = new PageHeaderBand();
            page1.PageHeader.CreateUniqueName();
            page1.PageFooter = new PageFooterBand();
            page1.PageFooter.CreateUniqueName();

            rptStandaard.RegisterData(dtTabelVelden, "TabelVelden");
            rptStandaard.GetDataSource("TabelVelden").Enabled = true;
            DataBand dataBand = new DataBand();
            dataBand.Name = "Data1";
            dataBand.DataSource = rptStandaard.GetDataSource("TabelVelden");
            dataBand.Height = Units.Centimeters * 0.5f;
            page1.Bands.Add(dataBand);
            float x = 0;
            foreach (DataColumn kolom in dtTabelVelden.Columns)
            {
                TextObject txtVeld = new TextObject();
                txtVeld.Name = "Veld" + kolom.Ordinal;
                txtVeld.Bounds = new RectangleF(x, 0, Units.Centimeters * 3, Units.Centimeters * 0.5f);
                txtVeld.Text = "[TabelVelden." + kolom.ColumnName + "]";
                dataBand.Objects.Add(txtVeld);
                x += Units.Centimeters * 3;
            }

            clFastReport.ZendatixPageFooter(rptStandaard, "ZendatixTabelvelden");
            clFastReport.ZendatixPageHeader(rptStandaard, "Overzicht tabelvelden");

            if (!pubShowModal)
            {
                rptStandaard.Prepare();
                if (pubSaveLocatie != "")
                {
                    rptStandaard.Save(pubSaveLocatie);
                }
                rptStandaard.ShowPrepared(false);
            }
            else
            {
                if (pubSaveLocatie == "")
                {
                    rptStandaard.Print();
                }
                else
                {
                    rptStandaard.Save(pubSaveLocatie);
                }
                rptStandaard.Dispose();
            }
        }

    }
}

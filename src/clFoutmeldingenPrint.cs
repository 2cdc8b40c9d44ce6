using System.Windows.Forms;
using FastReport;
using FastReport.Utils;
using FastReport.Export.Pdf;
using System.Data;

namespace RenteNix
{
    /// <summary>
    /// Prints a table of error messages with the standard header and footer.
    /// </summary>
    public class clFoutmeldingenPrint
    {
        public DataTable pubdtFoutmeldingen = new DataTable();
        public DataTable pubdtMetaInformatie = new DataTable();

        public bool Afdrukken()
        {
            // A table without columns aborts; a table with columns but no rows still produces the
            // report.
            if (pubdtFoutmeldingen.Columns.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen datatabel met foutmeldingen aangeleverd, waarschuw Zendatix Consultancy");
                return false;
            }
            FastReport.Report rptFoutmeldingen = new FastReport.Report();
            rptFoutmeldingen.RegisterData(pubdtFoutmeldingen, "Foutmeldingen");

            ReportPage page1 = new ReportPage();
            page1.CreateUniqueName();
            rptFoutmeldingen.Pages.Add(page1);

            // Both bands are created before the ZendatixPage* calls, which return without doing
            // anything when their band is missing.
            page1.PageHeader = new PageHeaderBand();
            page1.PageHeader.CreateUniqueName();

            page1.PageFooter = new PageFooterBand();
            page1.PageFooter.CreateUniqueName();

            DataBand data1 = new DataBand();
            data1.CreateUniqueName();
            page1.Bands.Add(data1);
            rptFoutmeldingen.GetDataSource("Foutmeldingen").Enabled = true;
            data1.DataSource = rptFoutmeldingen.GetDataSource("Foutmeldingen");
            data1.Height = Units.Centimeters * 0.5f;
            data1.CanGrow = true;
            float breedte = Units.Centimeters * (210 - page1.LeftMargin - page1.RightMargin) / 10 / pubdtFoutmeldingen.Columns.Count;
            for (int i = 0; i < pubdtFoutmeldingen.Columns.Count; i++)
            {
                TextObject txtKolom = new TextObject();
                data1.AddChild(txtKolom);
                txtKolom.CreateUniqueName();
                txtKolom.Bounds = new System.Drawing.RectangleF(i * breedte, 0, breedte, data1.Height);
                txtKolom.CanGrow = true;
                txtKolom.Text = "[Foutmeldingen." + pubdtFoutmeldingen.Columns[i].ColumnName + "]";
            }


            clFastReport.ZendatixPageHeader(rptFoutmeldingen, "Overzicht foutmeldingen");
            // No application name is passed, so the footer shows Program.Applicatie.
            clFastReport.ZendatixPageFooter(rptFoutmeldingen);
            rptFoutmeldingen.Show();
            rptFoutmeldingen.Dispose();

            return true;
        }
    }
}

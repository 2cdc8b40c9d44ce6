using FastReport;
using FastReport.Export.Pdf;
using FastReport.Utils;

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Static helpers that put the standard header and footer texts into an existing report's
    /// PageHeader1 and PageFooter1 bands.
    /// </summary>
    public static class clFastReport
    {
        /// <summary>
        /// Removes any standard footer texts by name before adding new ones, so a second call on
        /// the same report still leaves one set. An empty ApplicatieNaam falls back to
        /// Program.Applicatie.
        /// </summary>
        public static void ZendatixPageFooter(Report rptStandaard, string ApplicatieNaam="")
        {
            if (ApplicatieNaam == "") ApplicatieNaam = Program.Applicatie;
            FastReport.PageFooterBand bdPaginaFooter = (FastReport.PageFooterBand)rptStandaard.FindObject("PageFooter1");
            // Only staff users get a message when the band is missing; everyone else gets a silent
            // return.
            if(bdPaginaFooter == null)
            {
                if(Program.ZendatixMedewerker) ZendatixMessageBoxNew.Show("Geprobeerd wordt PageFooter1 aan te spreken in rapport " + rptStandaard.Name + " om ZendatixPageFooter te zetten, maar die bestaat niet");
                
                return;
            }

            // Walks backwards so that removing an object does not shift the index of objects not
            // yet visited.
            for(int i = bdPaginaFooter.Objects.Count; i>0; i--)
            {
                string ObjectNaam = bdPaginaFooter.Objects[i - 1].Name;
                if (ObjectNaam == "txtFooterZendatix" || ObjectNaam == "txtFooterDatum" || ObjectNaam == "tbZendatixPageFooter" || ObjectNaam == "txtFooterPagina")
                {
                    bdPaginaFooter.Objects.Remove(bdPaginaFooter.Objects[i - 1]);
                }
                
            }


            TextObject txtFooterZendatix = new TextObject();
            txtFooterZendatix.Name = "txtFooterZendatix";
            txtFooterZendatix.Text = ApplicatieNaam;
            txtFooterZendatix.Bounds = new RectangleF(0, 0 * Units.Centimeters, 6 * Units.Centimeters, 1 * Units.Centimeters);
            bdPaginaFooter.Objects.Add(txtFooterZendatix);

            TextObject txtFooterDatum = new TextObject();
            txtFooterDatum.Name = "txtFooterDatum";
            // [Date] is the report's run time, shown through the custom format below.
            txtFooterDatum.Text = "[Date]";
            FastReport.Format.CustomFormat cfDatum = new FastReport.Format.CustomFormat();
            cfDatum.Format = "ddd d-M-yyyy HH:mm";
            txtFooterDatum.Format = cfDatum;
            // Date and page texts use plain report units here, not multiples of Units.Centimeters
            // like the application name.
            txtFooterDatum.Bounds = new RectangleF(245, 0 * Units.Centimeters,217, 1 * Units.Centimeters);
            bdPaginaFooter.Objects.Add(txtFooterDatum);

            TextObject txtFooterPagina = new TextObject();
            txtFooterPagina.Name = "txtFooterPagina";
            txtFooterPagina.Text = "[Page]";

            txtFooterPagina.Bounds = new RectangleF(450, 0 * Units.Centimeters, 100, 1 * Units.Centimeters);
            bdPaginaFooter.Objects.Add(txtFooterPagina);
        }

        /// <summary>
        /// Puts RapportTitel in PageHeader1 as txtHeaderZendatix, first removing an object already
        /// carrying that name.
        /// </summary>
        public static void ZendatixPageHeader(Report rptStandaard, string RapportTitel)
        {
            FastReport.PageHeaderBand bdPaginaHeader = (FastReport.PageHeaderBand)rptStandaard.FindObject("PageHeader1");
            if (bdPaginaHeader == null)
            {
                if (Program.ZendatixMedewerker) ZendatixMessageBoxNew.Show("Geprobeerd wordt PageHeader1 aan te spreken in rapport " + rptStandaard.Name + " om ZendatixPageHeader te zetten, maar die bestaat niet");
                return;
            }

            for (int i = 0; i < bdPaginaHeader.Objects.Count; i++)
            {
                if (bdPaginaHeader.Objects[i].Name.ToString() == "txtHeaderZendatix")
                {
                    bdPaginaHeader.Objects.Remove(bdPaginaHeader.Objects[i]);
                }
            }

            // FontGroote is used as the title box width in centimetres (16 cm), not as a font
            // size.
            int FontGroote = 16;

            TextObject txtFooterZendatix = new TextObject();
            txtFooterZendatix.Name = "txtHeaderZendatix";
            txtFooterZendatix.Text = RapportTitel;
            txtFooterZendatix.Bounds = new RectangleF(0, 0 * Units.Centimeters, FontGroote * Units.Centimeters, 1 * Units.Centimeters);
            bdPaginaHeader.Objects.Add(txtFooterZendatix);

        }
    }

}

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using FastReport.Utils;
using FastReport.Export.Pdf;

namespace RenteNix
{
    /// <summary>
    /// Builds a FastReport listing at run time from a table of messages, or from a string list when
    /// the table has no rows.
    /// </summary>
    public class clFastReportMeldingen
    {
        public DataTable pubdtMeldingen = new DataTable();

        public bool pubToonMessageBox = true;
        public bool pubShowModal = true;
        public string pubSaveLocatie = "";

        public string pubRapportTitel = "Rapporttitel nog in te stellen";

        public List<string> pubListMeldingen = new List<string>();

        /// <summary>
        /// Returns false only when there is nothing to show. A print failure caught below still
        /// returns true.
        /// </summary>
        public bool ToonMeldingen()
        {

            // With no rows, pubListMeldingen is copied into a new single "Melding" column, one row
            // per string.
            if (pubdtMeldingen.Rows.Count == 0)
            {
                if (pubListMeldingen.Count > 0)
                {
                    pubdtMeldingen.Columns.Add(new DataColumn("Melding"));
                    for (int MeldingenTeller = 0; MeldingenTeller < pubListMeldingen.Count; MeldingenTeller++)
                    {
                        pubdtMeldingen.Rows.Add(pubListMeldingen[MeldingenTeller]);
                    }
                }
                else
                {
                    // With pubToonMessageBox false, the empty case fails without any message.
                    if (pubToonMessageBox)
                    {
                        ZendatixMessageBoxNew.Show("Geen meldingen te tonen, bewerking afgebroken");
                        return false;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            var report = new Report();
            // The name "Meldingen" must match GetDataSource below and the "[Meldingen.<column>]"
            // expressions in the cells.
            report.RegisterData(pubdtMeldingen, "Meldingen");

            // create report page
            var page1 = new ReportPage();
            page1.CreateUniqueName();

            page1.TopMargin = 10;
            page1.LeftMargin = 10;
            page1.RightMargin = 10;
            page1.BottomMargin = 10;

            report.Pages.Add(page1);

            // create report title
            page1.ReportTitle = new ReportTitleBand();
            page1.ReportTitle.CreateUniqueName();
            // The 4 cm title band holds the 2 cm title box placed 1 cm from its top.
            page1.ReportTitle.Height = Units.Centimeters * 4;

            var textObject1 = new TextObject();
            textObject1.CreateUniqueName();

            textObject1.Left = 1 * Units.Centimeters;
            textObject1.Top = 1 * Units.Centimeters;
            textObject1.Width = 17 * Units.Centimeters;
            textObject1.Height = 2 * Units.Centimeters;
            textObject1.HorzAlign = HorzAlign.Center;
            textObject1.VertAlign = VertAlign.Center;
            textObject1.Font = new Font("Chiller", 32, FontStyle.Bold);
            textObject1.TextColor = Color.DarkGreen;
            textObject1.FillColor = Color.DarkOrange;
            textObject1.Border.Color = Color.DarkOrchid;
            textObject1.Border.Lines = BorderLines.Right | BorderLines.Left | BorderLines.Top | BorderLines.Bottom;
            textObject1.Border.Width = 4;
            textObject1.Text = pubRapportTitel;


            page1.ReportTitle.Objects.Add(textObject1);

            // create first data band
            var band1 = new DataBand();
            page1.Bands.Add(band1);

            // CanGrow lets a row grow past its 0.5 cm height when long messages wrap.
            band1.CanGrow = true;

            band1.CreateUniqueName();

            band1.DataSource = report.GetDataSource("Meldingen");
            band1.Height = Units.Centimeters * 0.5f;

            // add some text objects to this band
            float PlaatsX = 0;

            for (int i = 0; i < pubdtMeldingen.Columns.Count; i++)
            {
                float Breedte = 2;
                string Datum = pubdtMeldingen.Columns[i].DataType.ToString();
                TextObject dataText1 = new TextObject();
                dataText1.HorzAlign = HorzAlign.Center;

                if (Datum == "System.String")
                {
                    // Width is one centimetre per 5 characters of the longest text, counting at
                    // least 10 characters and capped at 10 cm. For example, a longest text of 37
                    // characters gives 37 / 5 = 7 cm by integer division. A lone column is always
                    // 19 cm wide.
                    int Lengte = 10;
                    for (int LengteTeller = 0; LengteTeller < pubdtMeldingen.Rows.Count; LengteTeller++)
                    {
                        int LengteTekst = pubdtMeldingen.Rows[LengteTeller][i].ToString().Length;
                        if (LengteTekst > Lengte) Lengte = LengteTekst;
                    }
                    Breedte = Lengte / 5;
                    if (Breedte > 10) Breedte = 10;
                    if (pubdtMeldingen.Columns.Count == 1) Breedte = 19;

                    dataText1.CanGrow = true;
                    dataText1.HorzAlign = HorzAlign.Left;
                }
                else if (Datum == "System.Decimal")
                {
                    Breedte = 2;
                    dataText1.HorzAlign = HorzAlign.Right;
                }
                else if (Datum == "System.DateTime")
                {
                    FastReport.Format.CustomFormat cfDatum = new FastReport.Format.CustomFormat();
                    cfDatum.Format = "d-M-yyyy";
                    dataText1.Format = cfDatum;
                    Breedte = 3;
                }
                else if (Datum == "System.Int32")
                {
                    Breedte = 2;
                    dataText1.HorzAlign = HorzAlign.Right;
                }
                else if (Datum == "System.Double")
                {
                    Breedte = 2;
                    dataText1.HorzAlign = HorzAlign.Right;
                }
                else if (Program.ZendatixMedewerker) ZendatixMessageBoxNew.Show("Zendatix: in clFastReportMeldingen is datatype " + Datum + " nog niet gedefinieerd");


                dataText1.CreateUniqueName();
                dataText1.Bounds = new RectangleF(PlaatsX * Units.Centimeters, 0f, Breedte * Units.Centimeters, Units.Centimeters * 0.5f);
                dataText1.Border.Lines = BorderLines.Right | BorderLines.Left | BorderLines.Top | BorderLines.Bottom;
                dataText1.Text = "[Meldingen." + pubdtMeldingen.Columns[i].ColumnName.ToString() + "]";
                band1.AddChild(dataText1);

                PlaatsX += Breedte;
            }

            // Non-modal: prepare, optionally save or export, then always show the preview, even
            // after saving. Modal: print directly, or save the report instead when a location is
            // set.
            if (!pubShowModal)
            {
                try
                {
                    report.Prepare();
                    if (pubSaveLocatie != "")
                    {
                        // The text after the last dot decides the output: ".pdf" exports a PDF,
                        // anything else saves a report file. A path without a dot throws here and
                        // ends in the catch below.
                        if (pubSaveLocatie.Substring(pubSaveLocatie.LastIndexOf(".")).ToLower() == ".pdf")
                        {
                            PDFExport pdfExport = new PDFExport();
                            pdfExport.OpenAfterExport = false;
                            report.Report.Export(pdfExport, pubSaveLocatie);
                        }
                        else
                        {
                            report.Save(pubSaveLocatie);
                        }

                    }
                    report.ShowPrepared(false);
                }
                catch (Exception ex)
                {
                    // Staff see the exception message; other users see a general notice.
                    if (!Program.ZendatixMedewerker)
                    {
                        ZendatixMessageBoxNew.Show("Er is iets verkeerd gegaan met afdrukken rapport, waarschuw Zendatix Consultancy");
                    }
                    else
                    {
                        ZendatixMessageBoxNew.Show("Afdrukken rapport geeft de volgende foutmelding:\r\n" + ex.Message);
                    }
                }
            }
            else
            {
                if (pubSaveLocatie == "")
                {
                    report.Print();
                }
                else
                {
                    report.Save(pubSaveLocatie);
                }
                report.Dispose();
            }
            return true;
        }

    }
}

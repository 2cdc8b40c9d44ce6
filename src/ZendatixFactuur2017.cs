/*
 * Builds an invoice in code with FastReport and then shows it, prints it or exports it as PDF.
 * Callers fill the public fields of ZendatixFactuur2017 (address, invoice data, line table, total
 * and template image path) and add columns through ZendatixFactuur2017KolomAdd before calling
 * ZendatixFactuur2017Afdruk. That method runs the checks in ControleerFactuurVoorAfdruk and then
 * lays out one page. The page holds the template image as watermark, a title band with the
 * address, the reference block and the column headers, a data band repeated for each row of
 * pubdtFactuurRegels, and a page footer with an optional message and the total. Positions are
 * given in tenths of a centimetre and scaled by Units.Centimeters / 10.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using FastReport;
using FastReport.Utils;
using FastReport.Format;
using FastReport.Export.Pdf;

namespace RenteNix
{
    /// <summary>
    /// One invoice column: the DataTable column it shows, its header text, and its left edge and
    /// width in tenths of a centimetre.
    /// </summary>
    public class ZendatixFactuur2017KolomDefinitie
    {
        public string ColumnNameDatatable { get; set; }
        public string ColumnHeader { get; set; }
        public int ColumnX { get; set; }
        public int ColumnWidth { get; set; }
        /// <summary>
        /// Stored upper-cased, so "l" and "L" act the same; a null value makes ToUpper throw. The
        /// default "C" centres data cells, while header text is left-aligned only for "L" and
        /// right-aligned for every other value.
        /// </summary>
        private string _ColumnAlignment = "C";
        public string ColumnAlignment
        {

            get
            {
                return _ColumnAlignment;
            }
            set
            {
                _ColumnAlignment = value.ToUpper();
            }
        }

        /// <summary>
        /// Only the exact text "Euro" gives the data cells a currency format; any other value
        /// leaves the default.
        /// </summary>
        public string ColumnFormat = "";
    }
    public class ZendatixFactuurAdres
    {
        public string pubNaam { get; set; }
        public string pubStraat { get; set; }
        public string pubPostcode { get; set; }
        public string pubPlaatsnaam { get; set; }
    }
    public class ZendatixFactuurGegevens
    {
        public string pubFactuurNummerText { get; set; }
        public string pubFactuurDatumText { get; set; }
        /// <summary>
        /// This label is the only one with a default text. The date and number labels start as
        /// null, which concatenates as empty text.
        /// </summary>
        private string prvKlantNummerText = "Klantnummer: ";
        public string pubKlantNummerText
        {
            set
            {
                prvKlantNummerText = value;
            }
            get
            {
                return prvKlantNummerText;
            }
        }


        public string pubFactuurNummer { get; set; }
        public DateTime pubFactuurDatum { get; set; }
        public string pubKlantNummer { get; set; }
        public string pubExtraMededeling = "";


    }
    public class ZendatixFactuurRechthoek
    {
        /// <summary>
        /// -1 marks a value as not given. ZendatixFactuur2017Afdruk replaces it with defaults in
        /// tenths of a centimetre and writes them back into this object, so a later call sees them
        /// as set.
        /// </summary>
        public int pubLinks = -1;
        public int pubBoven = -1;
        public int pubBreedte = -1;
        public int pubHoogte = -1;

    }
    public class ZendatixFactuur2017
    {


        /// <summary>
        /// Chooses the output after preparing: pubToonEerstOpScherm shows the report and takes
        /// precedence; otherwise pubBewaarAlsPDF exports it to pubBewaardAlsPDFFilename; otherwise
        /// it is printed.
        /// </summary>
        public bool pubBewaarAlsPDF;
        public bool pubToonEerstOpScherm;
        public string pubNaamTemplate = "";
        /// <summary>
        /// The checks add messages here, and the list is not cleared, so messages from earlier
        /// calls remain.
        /// </summary>
        public List<string> pubFoutmeldingen = new List<string>();
        public string pubBewaardAlsPDFFilename = "";
        /// <summary>
        /// When set, a PDF is written to this path straight after preparing, in addition to the
        /// output chosen above.
        /// </summary>
        public string pubNaamPDFFactuur = "";
        public ZendatixFactuurRechthoek pubPositieAdres = new ZendatixFactuurRechthoek();
        public ZendatixFactuurRechthoek pubPositieKenmerk = new ZendatixFactuurRechthoek();
        public ZendatixFactuurRechthoek pubPositieAfsluiter = new ZendatixFactuurRechthoek();

        private string m_EmailAdresKlant = "";
        public string pubEmailAdresKlant {
            get
            {
                return m_EmailAdresKlant;
            }
            set
            {
                m_EmailAdresKlant = value;
            }
        }
        public string pubFactuurKenmerk = "";
        public string pubAfsluiter = "";
        public DataTable pubdtFactuurRegels = new DataTable();
        /// <summary>
        /// Nullable so that a missing total can be told apart from zero; a null value stops the
        /// print in the checks.
        /// </summary>
        public double? pubTotaalBedragExBTW;
        public List<ZendatixFactuur2017KolomDefinitie> FactuurKolommen = new List<ZendatixFactuur2017KolomDefinitie>();
        public ZendatixFactuurAdres pubFactuurAdres;
        public ZendatixFactuurGegevens pubFactuurGegevens;

        /// <summary>
        /// Columns are kept in call order, which sets header and cell names by index. The alignment
        /// passes through the property setter and is stored upper-cased. The method always returns
        /// true.
        /// </summary>
        public bool ZendatixFactuur2017KolomAdd(string VeldNaamDataTable, string KolomHeader, int KolomXWaarde, int KolomBreedte, string Alignment = "L", string KolomFormat = "")
        {

            ZendatixFactuur2017KolomDefinitie x = new ZendatixFactuur2017KolomDefinitie();
            x.ColumnNameDatatable = VeldNaamDataTable;
            x.ColumnHeader = KolomHeader;
            x.ColumnX = KolomXWaarde;
            x.ColumnWidth = KolomBreedte;
            x.ColumnAlignment = Alignment;
            x.ColumnFormat = KolomFormat;

            FactuurKolommen.Add(x);
            return true;
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, each adding one message. The
        /// template must exist as a file because it is later loaded as an image.
        /// </summary>
        private bool ControleerFactuurVoorAfdruk()
        {


            if (pubdtFactuurRegels.Rows.Count == 0)
            {
                pubFoutmeldingen.Add("Geen regels in pubdtFactuurRegels, waarschuw Zendatix Consultancy");
                return false;
            }

            // At least two columns are required. The total stands under the fourth column, or under
            // the last one when there are fewer.
            if (FactuurKolommen.Count < 2)
            {
                pubFoutmeldingen.Add("Definieer minimaal twee factuurkolommen, waarschuw Zendatix Consultancy");
                return false;
            }
            if (pubFactuurAdres == null)
            {
                pubFoutmeldingen.Add("Factuuradres is niet gevuld, waarschuw Zendatix Consultancy");
                return false;
            }
            if (this.pubNaamTemplate == "")
            {
                pubFoutmeldingen.Add("Template is niet gedefinieerd, waarschuw Zendatix Consultancy");
                return false;
            }

            FileInfo fiTemplate = new FileInfo(pubNaamTemplate);
            if (!fiTemplate.Exists)
            {
                pubFoutmeldingen.Add("Template niet gevonden, waarschuw Zendatix Consultancy");
                return false;
            }
            if (this.pubTotaalBedragExBTW == null)
            {
                pubFoutmeldingen.Add("Totaalbedrag factuur niet gegeven, waarschuw Zendatix Consultancy");
                return false;
            }

            return true;
        }
        public bool ZendatixFactuur2017Afdruk()
        {
            if (!ControleerFactuurVoorAfdruk())
            {
                return false;
            }
            var report = new Report();

            // create report page
            var page = new ReportPage();
            page.Name = "Page1";
            page.CreateUniqueName();
            page.TopMargin = 10f;
            page.LeftMargin = 10f;
            page.RightMargin = 10f;
            page.BottomMargin = 10f;
            report.Pages.Add(page);

            var pageA4 = (ReportPage)report.FindObject("Page1");
            Watermark wm = new Watermark();

            wm.Enabled = true;
            // Image.FromFile keeps the file open while the image lives, so the image is disposed
            // only after the report is finished.
            Image sjabloonAfbeelding = Image.FromFile(pubNaamTemplate);
            wm.Image = sjabloonAfbeelding;
            pageA4.Watermark = wm;

            page.ReportTitle = new ReportTitleBand();
            page.ReportTitle.CreateUniqueName();

            // The title band is 11 cm high. Headers sit 10 cm down inside it and are 1 cm high, so
            // they form the band's last row, directly above the data rows.
            page.ReportTitle.Height = 11 * Units.Centimeters;
            for (int i = 0; i < FactuurKolommen.Count; i++)
            {
                TextObject txt2a = new TextObject();
                txt2a.Name = "txtKolomKop" + i.ToString();
                txt2a.Text = FactuurKolommen[i].ColumnHeader;

                txt2a.HorzAlign = HorzAlign.Right;
                if (FactuurKolommen[i].ColumnAlignment == "L")
                {
                    txt2a.HorzAlign = HorzAlign.Left;
                }
                // Example: ColumnX = 25 and ColumnWidth = 30 place a header from 2.5 cm to 5.5 cm
                // from the left.
                txt2a.Bounds = new RectangleF(Units.Centimeters * FactuurKolommen[i].ColumnX / 10,  //Set the distance to the left edge of the report
                                              Units.Centimeters * 10,            //Set the distance to the top edge of the report

                                              Units.Centimeters * FactuurKolommen[i].ColumnWidth / 10,
                                              Units.Centimeters * 1f);

                page.ReportTitle.Objects.Add(txt2a);
            }

            // The name FactuurRegels must match GetDataSource below and the [FactuurRegels.column]
            // expressions in the cells.
            report.RegisterData(this.pubdtFactuurRegels, "FactuurRegels");



            // Each missing address value gets its own default, so a caller may set only some of
            // them.
            if (this.pubPositieAdres.pubLinks == -1)
            {
                pubPositieAdres.pubLinks = 100;
            }
            if (this.pubPositieAdres.pubBoven == -1)
            {
                pubPositieAdres.pubBoven = 50;
            }
            if (this.pubPositieAdres.pubBreedte == -1)
            {
                pubPositieAdres.pubBreedte = 100;
            }
            if (this.pubPositieAdres.pubHoogte == -1)
            {
                pubPositieAdres.pubHoogte = 30;
            }

            TextObject txt1 = new TextObject();
            txt1.Name = "txtFactuurAdres";
            txt1.Text = this.pubFactuurAdres.pubNaam + "\r\n" + this.pubFactuurAdres.pubStraat + "\r\n" + this.pubFactuurAdres.pubPostcode + " " + this.pubFactuurAdres.pubPlaatsnaam;

            txt1.Bounds = new RectangleF(Units.Centimeters * this.pubPositieAdres.pubLinks / 10,           //Set the distance to the left edge of the report
                                          Units.Centimeters * this.pubPositieAdres.pubBoven / 10,               //Set the distance to the top edge of the report
                                          Units.Centimeters * this.pubPositieAdres.pubBreedte / 10,            //ruimte voor adres
                                          Units.Centimeters * this.pubPositieAdres.pubHoogte / 10);
            page.ReportTitle.Objects.Add(txt1);
            //Factuurkenmerk

            if (pubPositieKenmerk.pubLinks == -1)
            {
                pubPositieKenmerk.pubLinks = 10;
                pubPositieKenmerk.pubBoven = 80;
                pubPositieKenmerk.pubBreedte = 200;
                pubPositieKenmerk.pubHoogte = 20;
            }

            TextObject txt2 = new TextObject();
            txt2.Name = "FactuurKenmerk";
            // Three lines of label plus value; a null label adds nothing, so the value stands
            // alone.
            txt2.Text = this.pubFactuurGegevens.pubFactuurDatumText + this.pubFactuurGegevens.pubFactuurDatum.ToShortDateString() + "\r\n" +
                        this.pubFactuurGegevens.pubFactuurNummerText + this.pubFactuurGegevens.pubFactuurNummer + "\r\n" +
                        this.pubFactuurGegevens.pubKlantNummerText + this.pubFactuurGegevens.pubKlantNummer;
            txt2.Bounds = new RectangleF(Units.Centimeters * this.pubPositieKenmerk.pubLinks / 10,               //Set the distance to the left edge of the report
                                          Units.Centimeters * this.pubPositieKenmerk.pubBoven / 10,            //Set the distance to the top edge of the report
                                          Units.Centimeters * this.pubPositieKenmerk.pubBreedte / 10,
                                          Units.Centimeters * this.pubPositieKenmerk.pubHoogte / 10);

            page.ReportTitle.Objects.Add(txt2);



            //Detailsectie
            DataBand data1 = new DataBand();
            data1.CanGrow = true;
            data1.CreateUniqueName();
            data1.Name = "Data1";
            // CanGrow lets a row grow past 0.5 cm when a cell needs more room.
            data1.Height = 0.5f * Units.Centimeters;

            data1.DataSource = report.GetDataSource("FactuurRegels");
            page.Bands.Add(data1);

            CurrencyFormat cf = new CurrencyFormat();

            for (int i = 0; i < FactuurKolommen.Count; i++)
            {
                TextObject t = new TextObject();



                if (FactuurKolommen[i].ColumnFormat.ToString() == "Euro")
                {
                    t.Format = cf;
                }

                switch (FactuurKolommen[i].ColumnAlignment.ToString())
                {
                    case "L":
                        t.HorzAlign = HorzAlign.Left;
                        break;
                    case "R":
                        t.HorzAlign = HorzAlign.Right;
                        break;
                    default:
                        t.HorzAlign = HorzAlign.Center;
                        break;
                }
                t.CreateUniqueName();
                t.Bounds = new RectangleF
                                ((Convert.ToSingle((Convert.ToDouble(FactuurKolommen[i].ColumnX) * Units.Centimeters / 10))),
                                (0.0f),
                                (Convert.ToSingle(Convert.ToDouble(FactuurKolommen[i].ColumnWidth) * Units.Centimeters / 10)),
                                (Convert.ToSingle(1 * Units.Centimeters / 2)));
                pubdtFactuurRegels.NewRow();
                // Each cell is bound by expression to the column named in ColumnNameDatatable, and
                // the band repeats once for each row of the registered table.
                string naamrij = "[FactuurRegels." + FactuurKolommen[i].ColumnNameDatatable + "]";
                t.Text = naamrij;
                data1.AddChild(t);
            }
            //Paginavoettekst
            PageFooterBand factuurfooter1 = new PageFooterBand();
            factuurfooter1.Name = "frFactuurFooter";

            // The footer is 5 cm high, plus 3 cm when an extra message is printed. hoogte holds
            // that offset in centimetres so the total line sits below the message.
            factuurfooter1.Height = Units.Centimeters * 5;

            float hoogte = 0;
            if (pubFactuurGegevens.pubExtraMededeling != "")
            {
                TextObject extraMededeling = new TextObject();
                extraMededeling.Name = "ExtraMededeling";
                extraMededeling.Text = pubFactuurGegevens.pubExtraMededeling;
                // The message starts at the reference block's left edge and is 18 cm wide.
                extraMededeling.Bounds = new RectangleF(Units.Centimeters * this.pubPositieKenmerk.pubLinks / 10,
                                         Units.Centimeters * 0,                                              //Set the distance to the top edge of the band
                                         Units.Centimeters * 18,
                                         Units.Centimeters * 3);
                factuurfooter1.Height = factuurfooter1.Height + Units.Centimeters * 3;
                hoogte = 3;
                factuurfooter1.Objects.Add(extraMededeling);
            }


            pageA4.PageFooter = factuurfooter1;

            //Totaalbedrag Exclusief BTW
            ZendatixFactuur2017KolomDefinitie totaalKolom = FactuurKolommen[Math.Min(3, FactuurKolommen.Count - 1)];
            TextObject txtTotaalBedrag = new TextObject();
            txtTotaalBedrag.HorzAlign = HorzAlign.Right;
            txtTotaalBedrag.Format = cf;
            txtTotaalBedrag.Border.Lines = BorderLines.Bottom;
            txtTotaalBedrag.Bounds = new RectangleF
                            ((Convert.ToSingle((Convert.ToDouble(totaalKolom.ColumnX) * Units.Centimeters / 10))),
                            (hoogte * Units.Centimeters),
                            (Convert.ToSingle(Convert.ToDouble(totaalKolom.ColumnWidth) * Units.Centimeters / 10)),
                            (Convert.ToSingle(1 * Units.Centimeters / 2)));

            // The parameter name must match the [TotaalExBTW] expression below.
            report.SetParameterValue("TotaalExBTW", pubTotaalBedragExBTW);
            txtTotaalBedrag.Text = "[TotaalExBTW]";
            factuurfooter1.AddChild(txtTotaalBedrag);

            TextObject txtTotaalBedragAfwijzing = new TextObject();
            txtTotaalBedragAfwijzing.HorzAlign = HorzAlign.Left;
            txtTotaalBedragAfwijzing.Border.Lines = BorderLines.None;
            // The label starts 3 cm left of the total column: with ColumnX = 150 it begins at 12
            // cm, while the amount begins at 15 cm.
            txtTotaalBedragAfwijzing.Bounds = new RectangleF
                            ((Convert.ToSingle((Convert.ToDouble(totaalKolom.ColumnX) - 30) * Units.Centimeters / 10)),
                            (hoogte * Units.Centimeters),

                            (Convert.ToSingle(Convert.ToDouble(totaalKolom.ColumnWidth) * Units.Centimeters / 10)),
                            (Convert.ToSingle(1 * Units.Centimeters / 2)));

            txtTotaalBedragAfwijzing.Text = "Totaal";
            factuurfooter1.AddChild(txtTotaalBedragAfwijzing);
            // The pages are built once here, and the export, preview and print below use them.
            report.Prepare();

            if (pubNaamPDFFactuur != "")
            {
                PDFExport pdfExport2a = new PDFExport();
                report.Export(pdfExport2a, pubNaamPDFFactuur);
            }

            if (this.pubToonEerstOpScherm)
            {
                report.ShowPrepared();
            }
            else
            {
                if (pubBewaarAlsPDF)
                {
                    // The report is prepared again before this export. If no filename is set, this
                    // branch writes nothing and prints nothing.
                    report.Prepare();
                    PDFExport pdfExport2b = new PDFExport();
                    if (this.pubBewaardAlsPDFFilename != "")
                    {
                        report.Export(pdfExport2b, this.pubBewaardAlsPDFFilename);
                    }
                }
                else
                {
                    report.PrintPrepared();
                }
            }
            report.Dispose();
            sjabloonAfbeelding.Dispose();
            return true;
        }


    }
    class ZendatixFactuur2017TDD
    {

    }
}

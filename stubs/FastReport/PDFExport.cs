// Stand-in for FastReport.Export.ExportBase and FastReport.Export.Pdf.PDFExport: writes the
// prepared pages of a report to a PDF file through iTextSharp.LGPLv2.Core (A4, each text in its
// place with its alignment, fill and frame; the watermark image under it).
using System;
using System.Diagnostics;
using System.IO;
using FastReport.Utils;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        /// <summary>Opens the written file with the program the system has for it.</summary>
        public bool OpenAfterExport { get; set; }

        internal abstract void Export(Report report, string fileName);

        protected void OpenNaExport(string fileName)
        {
            if (OpenAfterExport)
            {
                Process.Start(new ProcessStartInfo(fileName) { UseShellExecute = true });
            }
        }
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase
    {
        /// <summary>PDF points per report unit (72 points per inch, 96 report units per inch).</summary>
        private const float Schaal = 72f / 96f;

        internal override void Export(Report report, string fileName)
        {
            float breedte = ReportPage.PaperWidth * Units.Millimeters * Schaal;
            float hoogte = ReportPage.PaperHeight * Units.Millimeters * Schaal;
            var document = new Document(new Rectangle(breedte, hoogte), 0, 0, 0, 0);
            using (var stream = new FileStream(fileName, FileMode.Create))
            {
                PdfWriter writer = PdfWriter.GetInstance(document, stream);
                document.Open();
                foreach (PreparedPage pagina in report.PreparedPages)
                {
                    document.NewPage();
                    // An empty page is not written unless it is marked as wanted.
                    writer.PageEmpty = false;
                    if (pagina.Watermark != null)
                    {
                        using (var ms = new MemoryStream())
                        {
                            pagina.Watermark.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                            Image plaatje = Image.GetInstance(ms.ToArray());
                            plaatje.ScaleAbsolute(breedte, hoogte);
                            plaatje.SetAbsolutePosition(0, 0);
                            writer.DirectContentUnder.AddImage(plaatje);
                        }
                    }
                    foreach (PreparedObject o in pagina.Objects)
                    {
                        Schrijf(writer.DirectContent, o, hoogte);
                    }
                }
                document.Close();
            }
            OpenNaExport(fileName);
        }

        private static void Schrijf(PdfContentByte cb, PreparedObject o, float paginaHoogte)
        {
            float llx = o.Bounds.Left * Schaal;
            float urx = o.Bounds.Right * Schaal;
            float ury = paginaHoogte - o.Bounds.Top * Schaal;
            float lly = paginaHoogte - o.Bounds.Bottom * Schaal;

            if (o.FillColor.A > 0)
            {
                cb.SetColorFill(new BaseColor(o.FillColor.R, o.FillColor.G, o.FillColor.B));
                cb.Rectangle(llx, lly, urx - llx, ury - lly);
                cb.Fill();
            }
            if (o.BorderLines != BorderLines.None)
            {
                cb.SetColorStroke(new BaseColor(o.BorderColor.R, o.BorderColor.G, o.BorderColor.B));
                cb.SetLineWidth(o.BorderWidth * Schaal);
                if ((o.BorderLines & BorderLines.Left) != 0) { cb.MoveTo(llx, lly); cb.LineTo(llx, ury); }
                if ((o.BorderLines & BorderLines.Right) != 0) { cb.MoveTo(urx, lly); cb.LineTo(urx, ury); }
                if ((o.BorderLines & BorderLines.Top) != 0) { cb.MoveTo(llx, ury); cb.LineTo(urx, ury); }
                if ((o.BorderLines & BorderLines.Bottom) != 0) { cb.MoveTo(llx, lly); cb.LineTo(urx, lly); }
                cb.Stroke();
            }
            if (string.IsNullOrEmpty(o.Text))
            {
                return;
            }

            float grootte = PreparedObject.Grootte(o.Font) * Schaal;
            float regelafstand = PreparedObject.Regelafstand(o.Font) * Schaal;
            var font = new Font(PreparedObject.PdfLettertype(o.Font), grootte, Font.UNDEFINED,
                                new BaseColor(o.TextColor.R, o.TextColor.G, o.TextColor.B));
            float marge = PreparedObject.Marge * Schaal;
            int regels = PreparedObject.Regels(o.Text, o.Font, o.Bounds.Width).Count;
            float tekstHoogte = regels * regelafstand;
            float boven = ury - marge;
            if (o.VertAlign == VertAlign.Center)
            {
                boven = ury - Math.Max(0, (ury - lly - tekstHoogte) / 2);
            }
            else if (o.VertAlign == VertAlign.Bottom)
            {
                boven = lly + marge + tekstHoogte;
            }
            int uitlijning = o.HorzAlign == HorzAlign.Right ? Element.ALIGN_RIGHT
                           : o.HorzAlign == HorzAlign.Center ? Element.ALIGN_CENTER
                           : o.HorzAlign == HorzAlign.Justify ? Element.ALIGN_JUSTIFIED
                           : Element.ALIGN_LEFT;
            var kolom = new ColumnText(cb);
            // The column reaches a little below the frame, so a last line that just fits is not dropped.
            kolom.SetSimpleColumn(new Phrase(o.Text.Replace("\r\n", "\n"), font), llx + marge, Math.Min(lly, boven - tekstHoogte) - regelafstand,
                                  Math.Max(urx - marge, llx + marge + 1), boven, regelafstand, uitlijning);
            kolom.Go();
        }
    }
}

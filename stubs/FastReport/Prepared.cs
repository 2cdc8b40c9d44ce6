// Part of the FastReport stand-in: the prepared pages Report.Prepare makes, each a list of texts
// with their place on the page (report units), as Export, ShowPrepared and PrintPrepared use them.
using System;
using System.Collections.Generic;
using System.Drawing;
using iTextSharp.text.pdf;

namespace FastReport
{
    internal class PreparedPage
    {
        public List<PreparedObject> Objects { get; } = new List<PreparedObject>();
        public Image Watermark { get; set; }
    }

    internal class PreparedObject
    {
        /// <summary>Space between the frame and the text, in report units.</summary>
        public const float Marge = 2;

        public RectangleF Bounds { get; set; }
        public string Text { get; set; } = "";
        public HorzAlign HorzAlign { get; set; }
        public VertAlign VertAlign { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public Color FillColor { get; set; }
        public BorderLines BorderLines { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }

        /// <summary>The PDF font that stands for a report font (Helvetica, bold/oblique as the font is).</summary>
        internal static BaseFont PdfLettertype(Font font)
        {
            bool vet = font != null && font.Bold;
            bool schuin = font != null && font.Italic;
            string naam = vet && schuin ? BaseFont.HELVETICA_BOLDOBLIQUE
                        : vet ? BaseFont.HELVETICA_BOLD
                        : schuin ? BaseFont.HELVETICA_OBLIQUE
                        : BaseFont.HELVETICA;
            return BaseFont.CreateFont(naam, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
        }

        /// <summary>Font size in report units (pixels at 96 dpi).</summary>
        internal static float Grootte(Font font)
        {
            return (font == null ? 10f : font.SizeInPoints) * 96f / 72f;
        }

        internal static float Regelafstand(Font font)
        {
            return Grootte(font) * 1.2f;
        }

        /// <summary>The lines the text takes in the given width, wrapped at spaces as the PDF font measures them.</summary>
        internal static List<string> Regels(string tekst, Font font, float breedte)
        {
            var regels = new List<string>();
            BaseFont bf = PdfLettertype(font);
            float grootte = Grootte(font);
            float ruimte = breedte - 2 * Marge;
            foreach (string alinea in (tekst ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                string regel = "";
                foreach (string woord in alinea.Split(' '))
                {
                    string proef = regel == "" ? woord : regel + " " + woord;
                    if (regel != "" && ruimte > 0 && bf.GetWidthPoint(proef, grootte) > ruimte)
                    {
                        regels.Add(regel);
                        regel = woord;
                    }
                    else
                    {
                        regel = proef;
                    }
                }
                regels.Add(regel);
            }
            return regels;
        }

        /// <summary>The height the text of a text object needs at its width.</summary>
        internal static float BenodigdeHoogte(string tekst, TextObject t)
        {
            return Regels(tekst, t.Font, t.Width).Count * Regelafstand(t.Font) + 2 * Marge;
        }

        /// <summary>Draws the object on a printer page (GDI+, in report units).</summary>
        internal void Teken(Graphics g)
        {
            if (FillColor.A > 0)
            {
                using (var b = new SolidBrush(FillColor))
                {
                    g.FillRectangle(b, Bounds);
                }
            }
            using (var pen = new Pen(BorderColor, BorderWidth))
            {
                if ((BorderLines & BorderLines.Left) != 0) g.DrawLine(pen, Bounds.Left, Bounds.Top, Bounds.Left, Bounds.Bottom);
                if ((BorderLines & BorderLines.Right) != 0) g.DrawLine(pen, Bounds.Right, Bounds.Top, Bounds.Right, Bounds.Bottom);
                if ((BorderLines & BorderLines.Top) != 0) g.DrawLine(pen, Bounds.Left, Bounds.Top, Bounds.Right, Bounds.Top);
                if ((BorderLines & BorderLines.Bottom) != 0) g.DrawLine(pen, Bounds.Left, Bounds.Bottom, Bounds.Right, Bounds.Bottom);
            }
            var opmaak = new StringFormat
            {
                Alignment = HorzAlign == HorzAlign.Right ? StringAlignment.Far : HorzAlign == HorzAlign.Center ? StringAlignment.Center : StringAlignment.Near,
                LineAlignment = VertAlign == VertAlign.Bottom ? StringAlignment.Far : VertAlign == VertAlign.Center ? StringAlignment.Center : StringAlignment.Near
            };
            using (var b = new SolidBrush(TextColor))
            using (var f = new Font(Font.FontFamily, Grootte(Font), Font.Style, GraphicsUnit.Pixel))
            {
                g.DrawString(Text, f, b, RectangleF.Inflate(Bounds, -Marge, -Marge), opmaak);
            }
        }
    }
}

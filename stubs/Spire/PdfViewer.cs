// Stand-in for Spire.PdfViewer.Forms.PdfViewer (e-iceblue Spire.PDFViewer), as
// FrmZendatixBrowsePDF uses it. Plain stand-in: there is no PDF renderer here; LoadFromFile reads
// the file with iTextSharp.LGPLv2.Core and the control shows its name and number of pages.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text.pdf;

namespace Spire.PdfViewer.Forms
{
    public delegate void RenderPageExceptionEventHandler(object sender, Exception exception);

    public class PdfViewer : UserControl
    {
        private readonly Label omschrijving = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public PdfViewer()
        {
            Controls.Add(omschrijving);
        }

        public Color FindTextHighLightColor { get; set; }
        public bool FormFillEnabled { get; set; }
        public bool IgnoreCase { get; set; }
        public bool IsToolBarVisible { get; set; }

        /// <summary>Called when a file cannot be read; without it the error is thrown.</summary>
        public RenderPageExceptionEventHandler OnRenderPageExceptionEvent { get; set; }

        public Color ViewerBackgroundColor
        {
            get { return omschrijving.BackColor; }
            set { omschrijving.BackColor = value; }
        }

        public void LoadFromFile(string filePath)
        {
            try
            {
                var reader = new PdfReader(filePath);
                int paginas = reader.NumberOfPages;
                reader.Close();
                omschrijving.Text = Path.GetFileName(filePath) + "\r\n" + paginas + " pagina('s)";
            }
            catch (Exception ex)
            {
                if (OnRenderPageExceptionEvent == null)
                {
                    throw;
                }
                OnRenderPageExceptionEvent(this, ex);
            }
        }
    }
}

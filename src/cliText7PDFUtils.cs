using iText.Kernel.Pdf;
using iText.Layout;
using iText.Layout.Element;

namespace RenteNix
{
    public static class cliText7PDFUtils
    {
        /// <summary>
        /// Writes a one-line PDF to a fixed path; PdfWriter throws if the folder does not exist.
        /// Closing the Document also closes the PdfDocument and the writer.
        /// </summary>
        public static void CreateTestPDF()
        {
            PdfWriter pdfWriter = new PdfWriter("c:/myfiles/helloworld.pdf");
            PdfDocument pdfDocument = new PdfDocument(pdfWriter);
            Document document = new Document(pdfDocument);
            document.Add(new Paragraph("Hello World!"));
            document.Close();
        }
    }
}

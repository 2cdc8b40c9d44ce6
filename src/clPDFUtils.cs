using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;

namespace RenteNix
{
    /// <summary>
    /// Copies every page of each input PDF, in list order, into one new file; the output file is
    /// created or overwritten before any input is read.
    /// </summary>
    public static class clPDFUtils
    {
        // Deze file heeft de namespace RenteNix om te voorkomen dat ik ze steeds bij alle Using statements moet bijvoegen (http://itextpdf.com/itext)
        // deze utility gebruikt de dll itextsharp.dll toegevoegd aan de reference bij de projectmappen

        public static bool MergePDFFiles(string FileNameToWrite, List<String> FilenamesToMerge)
        {
            Document document = new Document();
            System.IO.FileStream stream = new System.IO.FileStream(FileNameToWrite, System.IO.FileMode.Create);
            try
            {
                PdfCopy output = new PdfCopy(document, stream);

                if (output == null)
                {
                    return false;
                }

                document.Open();

                foreach (string inFileName in FilenamesToMerge)
                {
                    PdfReader reader = new PdfReader(inFileName);
                    try
                    {
                        // Resolves named destinations in the reader so links still point to the right
                        // place once the pages are copied.
                        reader.ConsolidateNamedDestinations();

                        // iTextSharp page numbers start at 1, so the loop runs up to and including
                        // NumberOfPages.
                        for (int i = 1; i <= reader.NumberOfPages; i++)
                        {
                            PdfImportedPage page = output.GetImportedPage(reader, i);
                            output.AddPage(page);
                        }
                    }
                    finally
                    {
                        reader.Close();
                    }
                }

                output.Close();
                document.Close();
                return true;
            }
            finally
            {
                try
                {
                    if (document.IsOpen())
                    {
                        document.Close();
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    stream.Dispose();
                }
            }
        }
    }
}

/*
 * Lets the user pick a PDF, shows it in the viewer, lists every PDF in the same directory and
 * steps backwards and forwards through that list. The two fields hold the shared state: bestanden
 * is the directory listing and getoondbestand is the index of the file being shown.
 * knZoekDirectory_Click has to run first, because it fills bestanden before vulBestandenLijst
 * reads it. Each step reloads the viewer, rebuilds the name list and selects the name of the file
 * being shown.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Spire.PdfViewer.Forms;

namespace RenteNix
{
    public partial class FrmZendatixBrowsePDF : ZendatixForm
    {
        /// <summary>
        /// Index into bestanden of the file in the viewer; it is 0 until a file has been picked.
        /// </summary>
        private int getoondbestand = 0;

        // namen door te geven directory lijst
        private string[] bestanden;

        # region Constructors
        public FrmZendatixBrowsePDF()
        {
            InitializeComponent();
        }
        # endregion

        # region Event handlers (alfabetisch)
        private void knZoekDirectory_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "PDF Scans(*.pdf)|*.pdf";
            ofd.Multiselect = false;
            ofd.ShowDialog();
            // is a filenaam leeg dan wordt geen file geselecteerd dus slaan ook
            if (ofd.FileName != "")
            {
                tbDirectory.Text = Formulieren.ExtractDirnaam(ofd.FileName);
                // GetFiles returns full paths, and both the name list and getoondbestand index
                // into this same array.
                bestanden = Directory.GetFiles(tbDirectory.Text, "*.pdf");
                vulBestandenLijst(ofd.FileName);
            }
        }

        // Vul bestandenlijst
        private void vulBestandenLijst(string SelectedFile)
        {
            pdfViewer1.LoadFromFile(SelectedFile);
            // lpos = aantal karakters in de directorynaam
            int lpos = tbDirectory.Text.Length;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i <= bestanden.GetUpperBound(0); i++)
            {
                // Drops the first lpos characters, so for directory "C:\scans" (8 characters) the
                // path "C:\scans\a.pdf" is listed as "\a.pdf".
                sb.Append(bestanden[i].Substring(lpos) + "\r\n");
                // This is an exact string match; if no entry matches, getoondbestand keeps its
                // previous value.
                if (bestanden[i] == SelectedFile)
                {
                    // Get info "number of file being shown"
                    getoondbestand = i;
                }
                // The text is reassigned on every pass, so it holds the whole list once the loop
                // ends.
                tbPDFDocumenten.Text = sb.ToString();
            }
            // Highlight the file being shown
            int pos = tbPDFDocumenten.Text.IndexOf(SelectedFile.Substring(lpos));
            if (pos >= 0)
            {
                tbPDFDocumenten.SelectionStart = pos;
                // The selection length is the length of the stripped name, so exactly that name is
                // highlighted.
                tbPDFDocumenten.SelectionLength = SelectedFile.Length - lpos;
            }
        }

        // Show previous file
        private void knVorige_Click(object sender, EventArgs e)
        {
            // Index 0 has no earlier file, so the message is shown instead.
            if (getoondbestand > 0)
            {
                vulBestandenLijst(bestanden[getoondbestand - 1]);
            }
            else 
            {
                ZendatixMessageBoxNew.Show("Eerste bestand in directory wordt getoond, bewerking afgebroken", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
            }
        }

        // Show next file
        private void knVolgende_Click(object sender, EventArgs e)
        {
            // The null check covers a click before any file was picked; GetUpperBound(0) is the
            // last index, so the last file triggers the message.
            if (bestanden != null && getoondbestand < bestanden.GetUpperBound(0))
            {                
                vulBestandenLijst (bestanden[getoondbestand + 1]);
            } else 
            {
                ZendatixMessageBoxNew.Show("Laatste bestand in directory wordt getoond, bewerking afgebroken", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
            }
        }
        #endregion

    }
}

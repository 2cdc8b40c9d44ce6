/*
 * Lets the user pick any file in a folder, loads every file path of that folder into ScanBestanden
 * and shows them one at a time in a PDF viewer laid over the picture box. BekekenScan is the
 * shared index into that array. BekijkScan moves it and displays the file, the Volgende button
 * steps forward, and Verwijderen deletes the current file from disk and then advances or closes.
 * Bewaren and Sluiten are virtual, so a derived form supplies saving and closing.
 * knZoekDirectory_Click must run first, because ScanBestanden stays null until then.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixNetwerkScans : Form
    {
        
        /// <summary>
        /// Full paths from Directory.GetFiles, in the order it returns them; the array is not
        /// reloaded after a delete, so the deleted path stays in it and Verwijderen steps past it.
        /// </summary>
        protected string[] ScanBestanden;
        protected int BekekenScan;
        private AxAcroPDFLib.AxAcroPDF axAcroPDF2 = new AxAcroPDFLib.AxAcroPDF();
        public FrmZendatixNetwerkScans()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Copies the picture box bounds so the PDF covers exactly the same area; the Bottom|Right
        /// anchor keeps its distance to those form edges on resize.
        /// </summary>
        public void CreatePDFViewer()
        {
            axAcroPDF2.Width = spbScanJPG.Width;
            axAcroPDF2.Height = spbScanJPG.Height;
            axAcroPDF2.Left = spbScanJPG.Left;
            axAcroPDF2.Top = spbScanJPG.Top;
            axAcroPDF2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Controls.Add(axAcroPDF2);
        }

        /// <summary>
        /// Hides the picture box and raises the viewer above the other controls, so only the PDF is
        /// visible.
        /// </summary>
        protected void BekijkPDF(string BestandsNaam)
        {
			axAcroPDF2.LoadFile(BestandsNaam);
            spbScanJPG.Visible = false;
            axAcroPDF2.Show();
            axAcroPDF2.BringToFront();
		}

        /// <summary>
        /// AantalVerder is a relative step: 0 reshows the current scan, 1 moves to the next.
        /// </summary>
        protected void BekijkScan(int AantalVerder)
        {
            if (ScanBestanden == null)
                return;
            BekekenScan = BekekenScan + AantalVerder;
            if (BekekenScan < 0)
            {
                ZendatixMessageBoxNew.Show("Eerste scan bereikt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            // Going past the end clamps back to the last entry: with 5 files at index 4, a step of
            // 1 gives 5, which is greater than 4, so it is reset to 4 and that scan is shown
            // again.
            if (BekekenScan > ScanBestanden.GetUpperBound(0))
            {
                ZendatixMessageBoxNew.Show("Laatste scan bereikt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                BekekenScan = ScanBestanden.GetUpperBound(0);
            }
            // Compares the last four characters case-insensitively, so "scan.PDF" matches; any
            // other extension only gets a message.
            if (ScanBestanden[BekekenScan].Substring(ScanBestanden[BekekenScan].Length - 4).ToLower() == ".pdf")
            {
                BekijkPDF(ScanBestanden[BekekenScan]);
            }
            else
            {
                ZendatixMessageBoxNew.Show("JPG nog te programmeren", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
        }

        private void knZoekDirectory_Click(object sender, EventArgs e)
        {
            
            OpenFileDialog DialogOpenen = new OpenFileDialog();
            // The preset name acts as a filter pattern, but only the chosen file's directory is
            // used, and GetFiles returns every file there, not just jpg and pdf.
            DialogOpenen.FileName = "*.jpg; *.pdf";
            DialogOpenen.Multiselect = false;
            if (DialogOpenen.ShowDialog() != DialogResult.OK)
                return;
            if (DialogOpenen.FileName != "")
            {
                tbDirectory.Text = Formulieren.ExtractDirnaam(DialogOpenen.FileName);
                ScanBestanden = Directory.GetFiles(tbDirectory.Text);

                CreatePDFViewer();

                BekekenScan = 0;
                BekijkScan(0);                
            }
        }

        private void knVolgende_Click(object sender, EventArgs e)
        {
            BekijkScan(1);
        }

        #region NaOpeningFormuler

        private void knBewaar_Click(object sender, EventArgs e)
        {
            Bewaren();
        }

        protected virtual bool Bewaren()
        {
            ZendatixMessageBoxNew.Show("Functie Bewaren nog te overschrijven in applicatie, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            return false;
        }
        #endregion

        private void knSluiten_Click(object sender, EventArgs e)
        {
            Sluiten();
        }

        protected virtual void Sluiten()
        {
            Close();
        }

        private void knVerwijder_Click(object sender, EventArgs e)
        {
            Verwijderen();
        }

        /// <summary>
        /// If the delete throws, it returns false and stays on the same scan.
        /// </summary>
        protected bool Verwijderen()
        {
            try
            {
                System.IO.File.Delete(ScanBestanden[BekekenScan]);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Bestand kon niet verwijderd worden, probeer handmatig", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            // Deleting the last entry closes the form; otherwise the next scan is shown.
            if (BekekenScan == ScanBestanden.GetUpperBound(0))
            {
                ZendatixMessageBoxNew.Show("Laatste scan verwijderd, formulier wordt gesloten", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                Sluiten();
                return true;
            }
            BekijkScan(1);
            return true;
        }
    }
}

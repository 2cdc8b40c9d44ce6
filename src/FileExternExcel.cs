using static RenteNix.clFileExtern;

using Microsoft.Win32;

using System.Windows.Forms;


namespace RenteNix
{
    /// <summary>
    /// Excel variant. FileOpen stops with a message when RenteNixs.ExcelInstalled reports false;
    /// ExtraMelding is not shown.
    /// </summary>
    public class FileExternExcel : FileExtern, FileExternInterface
    {

        public void FileOpen()
        {

            string ExtraMelding = "";
            bool ExcelOk = RenteNixs.ExcelInstalled(out ExtraMelding);
            if (!ExcelOk)
            {
                ZendatixMessageBoxNew.Show("Excel is niet geïnstalleerd op deze computer, openen bestand afgebroken");
                return;
            }

            ZendatixMessageBoxNew.Show("Zendatix Consultancy FileOpenExcel");
        }
    }
}

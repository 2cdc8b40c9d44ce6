using static RenteNix.clFileExtern;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Word variant, internal to this assembly; FileOpen only shows a notice.
    /// </summary>
    class FileExternWord : FileExtern, FileExternInterface
    {
        public void FileOpen()
        {
            ZendatixMessageBoxNew.Show("Zendatix Consultancy FileOpenWord");
        }
    }
}

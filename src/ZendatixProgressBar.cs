using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Progress bar used on ZendatixTabelVelden while tables are processed.
    /// </summary>
    public class ZendatixProgressBar : ProgressBar
    {
    }
}

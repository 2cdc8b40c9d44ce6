using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// The tooltip every ZendatixForm carries as ttZendatix.
    /// </summary>
    public class ZendatixToolTip : ToolTip
    {
    }
}

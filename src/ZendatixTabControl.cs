using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// TabControl with the Zendatix designer properties (texts per language, staff field).
    /// </summary>
    public class ZendatixTabControl : TabControl
    {
        public bool ZendatixVeld { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixTextDUT { get; set; }
        public string ZendatixToolTipENG { get; set; }
    }
}

using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Panel that ZendatixForm searches for controls to translate; its own tooltip is switched to
    /// English like the other Zendatix controls.
    /// </summary>
    public class ZendatixPanel : Panel, iZendatixVelden
    {
        public bool ZendatixVeld { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixTextDUT { get; set; }
        public string ZendatixToolTipENG { get; set; }

        public void ControlToEnglish(ZendatixForm FormContainingControl)
        {
            if (Formulieren.ZendatixToString(ZendatixTextENG) != "")
                Text = ZendatixTextENG;
            if (Formulieren.ZendatixToString(ZendatixToolTipENG) != "")
                FormContainingControl.ttZendatix.SetToolTip(this, ZendatixToolTipENG);
        }
    }
}

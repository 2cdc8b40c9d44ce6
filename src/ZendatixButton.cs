using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Button with the Zendatix designer properties: texts per language, help ID, the text box
    /// it belongs to and whether it is a Zendatix staff field.
    /// </summary>
    public class ZendatixButton : Button, iZendatixVelden, IContextHelp
    {
        string m_sContextID;

        public bool ZendatixVeld { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixTextDUT { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public ZendatixTextBox pubBijbehorendeTextBox { get; set; }

        /// <summary>
        /// Falls back to the control Name when no ID is set or it is empty.
        /// </summary>
        public string ContextHelpID
        {
            set { m_sContextID = value; }
            get { return string.IsNullOrEmpty(m_sContextID) ? this.Name : m_sContextID; }
        }

        public void ControlToEnglish(ZendatixForm FormContainingControl)
        {
            if (Formulieren.ZendatixToString(ZendatixTextENG) != "")
                Text = ZendatixTextENG;
            if (Formulieren.ZendatixToString(ZendatixToolTipENG) != "")
                FormContainingControl.ttZendatix.SetToolTip(this, ZendatixToolTipENG);
        }
    }
}

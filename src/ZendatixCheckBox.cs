using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// CheckBox with the Zendatix designer properties: texts per language, help ID, the right
    /// (bevoegdheid) and record ID it stands for, and whether it is a Zendatix staff field.
    /// </summary>
    public class ZendatixCheckBox : CheckBox, iZendatixVelden, IContextHelp
    {
        string m_sContextID;

        public bool ZendatixVeld { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixTextDUT { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool Adjustable { get; set; }
        public int ZendatixBevoegdheidNummer { get; set; }
        public int ZendatixIDInt { get; set; }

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

using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// TextBox with the Zendatix designer properties: texts per language, help ID, the kind of
    /// value the field holds (date, double, time) and whether it is a Zendatix staff field.
    /// </summary>
    public class ZendatixTextBox : TextBox, iZendatixVelden, IContextHelp
    {
        string m_sContextID;

        public bool ZendatixVeld { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixTextDUT { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public string ZendatixDbType { get; set; }
        public long ZendatixHelpNummer { get; set; }
        public string TextOld { get; set; }
        public bool ZendatixAnalyeseerVeld { get; set; }
        public bool ZendatixAutoTextVeld { get; set; }
        public bool ZendatixDatumVeld { get; set; }
        public bool ZendatixDoubleVeld { get; set; }
        public bool ZendatixTijdVeld { get; set; }
        public bool ZendatixDatumTijdVeld { get; set; }

        public ZendatixTextBox()
        {
        }

        /// <summary>
        /// Text box placed in code, e.g. FrmZendatixCopyRecord: width, height, left, top.
        /// </summary>
        public ZendatixTextBox(int Breedte, int Hoogte, int Links, int Boven)
        {
            Size = new System.Drawing.Size(Breedte, Hoogte);
            Location = new System.Drawing.Point(Links, Boven);
        }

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

using System;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Label with the Zendatix designer properties: texts per language, help ID and whether it
    /// is a Zendatix staff field.
    /// </summary>
    public class ZendatixLabel : Label, iZendatixVelden, IContextHelp
    {
        string m_sContextID;

        public bool ZendatixVeld { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixTextDUT { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public DateTime ZendatixDatum { get; set; }

        public ZendatixLabel()
        {
        }

        /// <summary>
        /// Label placed in code, e.g. FrmZendatixCopyRecord: width, height, left, top and text.
        /// </summary>
        public ZendatixLabel(int Breedte, int Hoogte, int Links, int Boven, string Tekst)
        {
            Size = new System.Drawing.Size(Breedte, Hoogte);
            Location = new System.Drawing.Point(Links, Boven);
            Text = Tekst;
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

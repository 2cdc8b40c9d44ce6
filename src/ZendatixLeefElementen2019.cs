/*
 * Control subclasses that carry extra settings for other code. The group box and radio button hold
 * English text and tooltip values that ControlToEnglish applies. The menu item holds a number, and
 * the date picker can show week numbers in its drop-down calendar through user32 calls. The grid
 * column holds flags and sorts automatically, while the tab page and list box carry one extra
 * value each.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FastReport;

namespace RenteNix
{
    #region ZendatixGroupbox

    public class ZendatixGroupBox : GroupBox, iZendatixVelden
    {
        public bool ZendatixVeld { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixTextDUT { get; set; }
        public string ZendatixToolTipENG { get; set; }
        /// <summary>
        /// Text and tooltip are replaced only when the English value is not empty after
        /// Formulieren.ZendatixToString; otherwise the existing text stays. The tooltip goes on the
        /// owning form's ttZendatix.
        /// </summary>
        public void ControlToEnglish(ZendatixForm FormContainingControl)
        {
            if (Formulieren.ZendatixToString(ZendatixTextENG) != "")
                Text = ZendatixTextENG;
            if (Formulieren.ZendatixToString(ZendatixToolTipENG) != "")
                FormContainingControl.ttZendatix.SetToolTip(this, ZendatixToolTipENG);
        }

    }

    #endregion

    #region ZendatixRadioButton

    public class ZendatixRadioButton : RadioButton, iZendatixVelden
    {
        public bool ZendatixVeld { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixTextDUT { get; set; }
        public string ZendatixToolTipENG { get; set; }
        /// <summary>
        /// Same rule as the group box. ReplaceCaptionAndToolTip does not descend into radio
        /// buttons, since they hold no children.
        /// </summary>
        public void ControlToEnglish(ZendatixForm FormContainingControl)
        {
            if (Formulieren.ZendatixToString(ZendatixTextENG) != "")
                Text = ZendatixTextENG;
            if (Formulieren.ZendatixToString(ZendatixToolTipENG) != "")
                FormContainingControl.ttZendatix.SetToolTip(this, ZendatixToolTipENG);
        }
    }

    #endregion

    public class ZendatixToolStripMenuItem : ToolStripMenuItem
    {
        /// <summary>
        /// Starts at -1 until code sets a number.
        /// </summary>
        public int ZendatixMenuItemNummer = -1;
        public ZendatixToolStripMenuItem()
        { }

        public ZendatixToolStripMenuItem(string Text)
        { this.Text = Text; }
    }

    #region ZendatixDateTimePicker

    /// <summary>
    /// The week-number option depends on user32.dll calls made when the calendar drops down.
    /// </summary>
    public class ZendatixDateTimePicker : DateTimePicker
    {
        private const int GWL_STYLE = -16;
        private const int MCM_FIRST = 0x1000;
        private const int MCM_GETMINREQRECT = MCM_FIRST + 9;
        private const int MCS_WEEKNUMBERS = 4;
        private const int DTM_FIRST = 0x1000;
        private const int DTM_GETMONTHCAL = DTM_FIRST + 8;
        private const int WS_BORDER = 0x00800000;
        private const int GWL_HWNDPARENT = -8;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr h, int index);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr h, int index, int value);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr h, int msg, int param, int data);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr h, int msg, int param, ref Rectangle data);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int MoveWindow(IntPtr h, int x, int y,
          int width, int height, bool repaint);

        private bool m_ShowWeekNumbers;

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(
          System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool ZendatixShowWeekNumbers
        {
            get { return m_ShowWeekNumbers; }
            set { m_ShowWeekNumbers = value; }
        }

        /// <summary>
        /// Fetches the drop-down month calendar and its parent window, then sets or clears the
        /// week-number style. It asks the calendar for the smallest size that style needs and
        /// resizes both windows to it, so the extra column fits. This happens before
        /// base.OnDropDown raises the DropDown event.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            IntPtr Calendar =
              SendMessage(Handle, DTM_GETMONTHCAL, 0, 0);
            int hParent = GetWindowLong(Calendar, GWL_HWNDPARENT);

            int styles = GetWindowLong(Calendar, GWL_STYLE);
            if (ZendatixShowWeekNumbers)
                styles = styles | MCS_WEEKNUMBERS | WS_BORDER;
            else
                styles &= ~(MCS_WEEKNUMBERS);

            Rectangle Size = new Rectangle();

            SetWindowLong(Calendar, GWL_STYLE, styles);
            // MCM_GETMINREQRECT fills the rectangle from origin 0,0, so Right and Bottom serve as
            // width and height for MoveWindow.
            SendMessage(Calendar,
              MCM_GETMINREQRECT, 0, ref Size);
            MoveWindow(new IntPtr(hParent), 0, 0, Size.Right, Size.Bottom, true);
            MoveWindow(Calendar, 0, 0, Size.Right,
              Size.Bottom, true);

            base.OnDropDown(e);
        }
    }

    #endregion

    #region ZendatixDataGridViewColumn

    public class ZendatixDataGridViewColumn : DataGridViewColumn
    {
        public bool ZendatixColumnDouble = false;
        public bool ZendatixColumnDatum = false;
        public bool ZendatixZendatixBreedte = false;
        public bool ZendatixZoom { get; set; }
        public int ZendatixColumnInformatieInt = -1;
        public string ZendatixColumnInformatieString = "";
        public bool ZendatixPuntKommaIndifferent = true;
        public int ZendatixColumnWidth = -1;

        public ZendatixDataGridViewColumn()
        {
            // Automatic mode lets a header click sort the column without extra code.
            SortMode = DataGridViewColumnSortMode.Automatic;
        }


    }

    #endregion

    #region ZendatixTabPage

    public class ZendatixTabPage : TabPage
    {
        /// <summary>
        /// Defaults to an empty string until code assigns a menu strip name.
        /// </summary>
        public string ZendatixMenuStripName = "";
    }

    public class ZendatixListbox : ListBox
    {
        private bool zendatixVeld;
        public bool ZendatixVeld
        {
            get { return zendatixVeld; }
            set { zendatixVeld = value; }
        }
    }
}
#endregion

// Stand-in for AxAcroPDFLib.AxAcroPDF (the ActiveX wrapper of Adobe Reader's PDF control), as
// FrmZendatixNetwerkScans uses it. Plain stand-in: there is no ActiveX or Adobe Reader here;
// LoadFile keeps the file and the control shows its name.
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Control
    {
        /// <summary>False when the file is not there.</summary>
        public bool LoadFile(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }
            Text = Path.GetFileName(fileName);
            Invalidate();
            return true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

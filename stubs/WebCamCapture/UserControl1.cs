// Stand-in for WebCamCapture.UserControl1 (a webcam capture user control), as FrmZendatixWebcam
// uses it. Plain stand-in: there is no camera driver here; after Start the control says that no
// camera is connected, Stop clears that.
using System.Windows.Forms;

namespace WebCamCapture
{
    public class UserControl1 : UserControl
    {
        private readonly Label melding = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };

        public UserControl1()
        {
            Controls.Add(melding);
        }

        public void Start(bool capture)
        {
            melding.Text = capture ? "Geen camera aangesloten" : "";
        }

        public void Stop()
        {
            melding.Text = "";
        }
    }
}

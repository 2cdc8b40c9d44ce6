// Stand-in for QAlbum.ScalablePictureBox (the scalable picture box control of the QAlbum sample),
// as the designer of FrmZendatixNetwerkScans places it. Plain stand-in: a user control that only
// takes its place on the form; nothing in src gives it a picture.
using System.Windows.Forms;

namespace QAlbum
{
    public class ScalablePictureBox : UserControl
    {
    }
}

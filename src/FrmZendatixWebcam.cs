/*
 * Shows a webcam preview control with two buttons: Foto starts the capture with Start(true) and
 * Stop halts it.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixWebcam : Form
    {
        public FrmZendatixWebcam()
        {
            InitializeComponent();
        }

        private void zendatixButton1_Click(object sender, EventArgs e)
        {
            ZendatixWebCam.Start(true);
            // Foto
        }

        private void knWebCamStop_Click(object sender, EventArgs e)
        {
            ZendatixWebCam.Stop();
        }
    }
}

/*
 * Shows a QR code and a typed key for adding the login secret to an authenticator app. On load, a
 * secret longer than 10 characters is Base32-encoded into an otpauth TOTP URI labelled with the
 * application and the user name. That URI is drawn as a QR image and shown with a shortened key,
 * and the close box is then hidden so the form closes only through knSluiten. pubSecret and
 * pubGebruikersNaam must be set before the form loads.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace RenteNix
{
    public partial class frmZendatixTwoFactorQR : ZendatixForm
    {
        public string pubSecret = "";
        public string pubGebruikersNaam = "";
        public frmZendatixTwoFactorQR()
        {
            InitializeComponent();
        }


        private void frmZendatixTwoFactorQR_Load(object sender, EventArgs e)
        {
            // A secret of 10 characters or fewer leaves the QR and key fields empty and only shows
            // a warning.
            if (pubSecret.Length > 10)
            {

                QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                string base32secret = Base32.EncodeAsBase32String(pubSecret, false);
                String imgText = "otpauth://totp/" + Uri.EscapeDataString(Program.Applicatie) + "(" + Uri.EscapeDataString(pubGebruikersNaam) + ")?secret=" + base32secret + "&issuer=" + Uri.EscapeDataString(Program.Applicatie);
                QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode(imgText, QRCoder.QRCodeGenerator.ECCLevel.Q);
                QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                // GetGraphic(4) draws each QR module as 4 by 4 pixels.
                Bitmap qrCodeImage = qrCode.GetGraphic(4);
                qrCode.Dispose();
                qrCodeData.Dispose();
                qrGenerator.Dispose();
                pbQR.Image = qrCodeImage;

                tbApplicatie.Text = Program.Applicatie;
                // Convert an ASCII string to a byte array
                Base32Encoder b32 = new Base32Encoder();
                // This key comes from a separate encoder and holds the whole secret. Any trailing
                // '=' padding is then removed.
                tbSleutel.Text = b32.Encode(Encoding.ASCII.GetBytes(pubSecret)).ToUpper();
                tbSleutel.Text = tbSleutel.Text.TrimEnd('=');
                this.ControlBox = false;
            }
            else
            {
                ZendatixMessageBoxNew.Show("De geheime string moet langer dan 10 tekens zijn, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true);
            }



        }

        private void knSluiten_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }


}

using Microsoft.CognitiveServices.Speech;
using System;
using System.Deployment.Application;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixEmailTemplateMaint : ZendatixForm
    {

        public object pubDataLayerObject;
        public int pubKeyValue = -1;
        public string pubHTML = "";


        public FrmZendatixEmailTemplateMaint()
        {
            InitializeComponent();
            this.Name = "FrmZendatixEmailTemplateMaint";
        }

        private void tbEmailTemplateCode_Leave(object sender, EventArgs e)
        {
            tbEmailTemplateCode.Text = tbEmailTemplateCode.Text.ToUpper();
        }

        private async void FrmZendatixEmailTemplateMaint_Shown(object sender, EventArgs e)
        {
            // Yields to the message loop so the form finishes appearing before the record is
            // loaded.
            await Task.Delay(1);


            // Indien keyValue = X dan wordt het formulier geopend met met het record met het id X (ook uit DataLayer)

            if (this.pubKeyValue > 0)
            {
                // The data layer must expose a public LaadDataToForm taking this form and the id.
                // If it is missing, GetMethod returns null and the call throws.
                Type myType = pubDataLayerObject.GetType();
                Object[] args = { this, pubKeyValue };
                myType.GetMethod("LaadDataToForm").Invoke(pubDataLayerObject, args);
            }
        }

        private void FrmZendatixEmailTemplateMaint_Load(object sender, EventArgs e)
        {
            /*
             * Fill HTML-editor:
             */
            frmZendatixHTMLEditor fo = new frmZendatixHTMLEditor();
            fo.TopLevel = false;
            fo.Dock = DockStyle.Fill;
            fo.FormBorderStyle = FormBorderStyle.None;
            fo.Visible = true;
            // The editor must stay the first control on the second tab, because the reader and
            // writer below cast Controls[0].
            tcEmailTemplate.TabPages[1].Controls.Add(fo);

            Formulieren.ZendatixVelden(this, Program.ZendatixColor);

        }

        private void LeesHTMLfromEditor()
        {
            frmZendatixHTMLEditor fo = (frmZendatixHTMLEditor)tcEmailTemplate.TabPages[1].Controls[0];

            this.pubHTML = fo.pubHTMLCode;
            this.tbEmailTemplateInhoud.Text = fo.pubHTMLCode;
        }

        private void SetHTMLinEditor()
        {
            // An empty text box is not pushed, so the editor keeps its previous content.
            if (this.pubHTML != "")
            {
                frmZendatixHTMLEditor fo = (frmZendatixHTMLEditor)tcEmailTemplate.TabPages[1].Controls[0];
                fo.pubHTMLCode = this.pubHTML;
            }
        }

        private void tcEmailTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This fires after the switch. Arriving on HTML means leaving the editor, so its
            // content is copied back.
            if (tcEmailTemplate.SelectedTab.Name == "tpHTML")
            {
                LeesHTMLfromEditor();
            }
            else
            {
                this.pubHTML = this.tbEmailTemplateInhoud.Text;
                SetHTMLinEditor();
            }
        }

        private void knZendatixSluiten_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void knZendatixBewaar_Click(object sender, EventArgs e)
        {


            // [Email Content]

            string Tekst;

            // Case-sensitive check on the HTML text box, which holds editor changes only after
            // switching back to that tab.
            if (this.tbEmailTemplateInhoud.Text.IndexOf("[Email Content]") == -1)
            {
                Tekst = "In de template moet de tekst [Email Content] voorkomen. Bij samenstellen van de email wordt de inhoud van de email hieroverheen geplakt";
                if (Program.pubTaalCode == "EN")
                {
                    Tekst = "Please enter the text [Email Content] in the template. On composing the email this is where the content of the email is pasted";
                }
                ZendatixMessageBoxNew.Show(Tekst, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;

            }

            Type myType = pubDataLayerObject.GetType();
            Object[] args = { this };
            myType.GetMethod("SaveDataFromForm").Invoke(pubDataLayerObject, args);
        }
    }
}

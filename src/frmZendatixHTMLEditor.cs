using System.Windows.Forms;

namespace ZendatixHTMLEditor { }

namespace RenteNix
{
    /// <summary>
    /// HTML-editor als formulier dat in een tabblad getoond wordt (TopLevel = false);
    /// pubHTMLCode is de HTML die bewerkt wordt.
    /// </summary>
    public class frmZendatixHTMLEditor : Form
    {
        private readonly ZendatixHTMLComponent htmlEditor = new ZendatixHTMLComponent();

        public frmZendatixHTMLEditor()
        {
            Name = "frmZendatixHTMLEditor";
            Text = "HTML editor";
            htmlEditor.Dock = DockStyle.Fill;
            Controls.Add(htmlEditor);
        }

        public string pubHTMLCode
        {
            get { return htmlEditor.Text; }
            set { htmlEditor.Text = value; }
        }
    }
}

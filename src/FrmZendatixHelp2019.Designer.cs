using System.ComponentModel;
using System.Windows.Forms;

namespace RenteNix
{
    partial class FrmZendatixHelp2019
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixHelp2019));
            SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo dictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            this.zendatixTabControl1 = new ZendatixTabControl();
            this.tabPage1 = new ZendatixTabPage();
            this.tbHTMLID0 = new ZendatixTextBox();
            this.zendatixTabControl2 = new ZendatixTabControl();
            this.tabPage4 = new ZendatixTabPage();
            this.tabPage5 = new ZendatixTabPage();
            this.tabPage6 = new ZendatixTabPage();
            this.tabPage2 = new ZendatixTabPage();
            this.tbHTMLID1 = new ZendatixTextBox();
            this.tabPage3 = new ZendatixTabPage();
            this.zendatixHTMLComponent1 = new ZendatixHTMLComponent();
            this.zendatixTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.zendatixTabControl2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.zendatixHTMLComponent1.Toolbar1.SuspendLayout();
            this.zendatixHTMLComponent1.Toolbar2.SuspendLayout();
            this.zendatixHTMLComponent1.SuspendLayout();
            this.SuspendLayout();
            // 
            // zendatixTabControl1
            // 
            this.zendatixTabControl1.Controls.Add(this.tabPage1);
            this.zendatixTabControl1.Controls.Add(this.tabPage2);
            this.zendatixTabControl1.Controls.Add(this.tabPage3);
            this.zendatixTabControl1.Location = new System.Drawing.Point(15, 19);
            this.zendatixTabControl1.Name = "zendatixTabControl1";
            this.zendatixTabControl1.ZendatixTextDUT = null;
            this.zendatixTabControl1.ZendatixTextENG = null;
            this.zendatixTabControl1.ZendatixTextGER = null;
            this.zendatixTabControl1.ZendatixToolTipENG = null;
            this.zendatixTabControl1.ZendatixVeld = false;
            this.zendatixTabControl1.SelectedIndex = 0;
            this.zendatixTabControl1.Size = new System.Drawing.Size(2092, 824);
            this.zendatixTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tbHTMLID0);
            this.tabPage1.Controls.Add(this.zendatixTabControl2);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(2084, 791);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Algemeen";
            this.ttZendatix.SetToolTip(this.tabPage1, "Algemene helptekst");
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tbHTMLID0
            // 
            this.tbHTMLID0.ContextHelpID = "tbHTMLID0";
            this.tbHTMLID0.Location = new System.Drawing.Point(383, 24);
            this.tbHTMLID0.Name = "tbHTMLID0";
            this.tbHTMLID0.ZendatixAnalyeseerVeld = true;
            this.tbHTMLID0.ZendatixDatumVeld = false;
            this.tbHTMLID0.ZendatixDbType = null;
            this.tbHTMLID0.ZendatixDoubleVeld = false;
            this.tbHTMLID0.ZendatixHelpNummer = 0;
            this.tbHTMLID0.ZendatixTextDUT = null;
            this.tbHTMLID0.ZendatixTextENG = null;
            this.tbHTMLID0.ZendatixTextGER = null;
            this.tbHTMLID0.ZendatixToolTipENG = null;
            this.tbHTMLID0.ZendatixVeld = false;
            this.tbHTMLID0.Size = new System.Drawing.Size(100, 26);
            this.tbHTMLID0.TabIndex = 1;
            this.tbHTMLID0.TextOld = null;
            // 
            // zendatixTabControl2
            // 
            this.zendatixTabControl2.Controls.Add(this.tabPage4);
            this.zendatixTabControl2.Controls.Add(this.tabPage5);
            this.zendatixTabControl2.Controls.Add(this.tabPage6);
            this.zendatixTabControl2.Location = new System.Drawing.Point(37, 69);
            this.zendatixTabControl2.Name = "zendatixTabControl2";
            this.zendatixTabControl2.ZendatixTextDUT = null;
            this.zendatixTabControl2.ZendatixTextENG = null;
            this.zendatixTabControl2.ZendatixTextGER = null;
            this.zendatixTabControl2.ZendatixToolTipENG = null;
            this.zendatixTabControl2.ZendatixVeld = false;
            this.zendatixTabControl2.SelectedIndex = 0;
            this.zendatixTabControl2.Size = new System.Drawing.Size(1999, 693);
            this.zendatixTabControl2.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1991, 660);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Help";
            this.ttZendatix.SetToolTip(this.tabPage4, "Weergave helptekst");
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.zendatixHTMLComponent1);
            this.tabPage5.Location = new System.Drawing.Point(4, 29);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1991, 660);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Edit";
            this.ttZendatix.SetToolTip(this.tabPage5, "Aanpassen helptekst");
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 29);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1991, 660);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "HTML";
            this.ttZendatix.SetToolTip(this.tabPage6, "HTML weergave");
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tbHTMLID1);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(2084, 791);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Organisatie";
            this.ttZendatix.SetToolTip(this.tabPage2, "Organisatie specifiele help");
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tbHTMLID1
            // 
            this.tbHTMLID1.ContextHelpID = "zendatixTextBox1";
            this.tbHTMLID1.Location = new System.Drawing.Point(367, 31);
            this.tbHTMLID1.Name = "tbHTMLID1";
            this.tbHTMLID1.ZendatixAnalyeseerVeld = true;
            this.tbHTMLID1.ZendatixDatumVeld = false;
            this.tbHTMLID1.ZendatixDbType = null;
            this.tbHTMLID1.ZendatixDoubleVeld = false;
            this.tbHTMLID1.ZendatixHelpNummer = 0;
            this.tbHTMLID1.ZendatixTextDUT = null;
            this.tbHTMLID1.ZendatixTextENG = null;
            this.tbHTMLID1.ZendatixTextGER = null;
            this.tbHTMLID1.ZendatixToolTipENG = null;
            this.tbHTMLID1.ZendatixVeld = false;
            this.tbHTMLID1.Size = new System.Drawing.Size(100, 26);
            this.tbHTMLID1.TabIndex = 0;
            this.tbHTMLID1.TextOld = null;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(2084, 791);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Persoonlijk";
            this.ttZendatix.SetToolTip(this.tabPage3, "Persoonlijke aantekeningen");
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // zendatixHTMLComponent1
            // 
            this.zendatixHTMLComponent1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.zendatixHTMLComponent1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.zendatixHTMLComponent1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // zendatixHTMLComponent1.BtnAlignCenter
            // 
            this.zendatixHTMLComponent1.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnAlignCenter.Image")));
            this.zendatixHTMLComponent1.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            this.zendatixHTMLComponent1.BtnAlignCenter.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnAlignCenter.Text = "Align Centre";
            // 
            // zendatixHTMLComponent1.BtnAlignLeft
            // 
            this.zendatixHTMLComponent1.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnAlignLeft.Image")));
            this.zendatixHTMLComponent1.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            this.zendatixHTMLComponent1.BtnAlignLeft.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnAlignLeft.Text = "Align Left";
            // 
            // zendatixHTMLComponent1.BtnAlignRight
            // 
            this.zendatixHTMLComponent1.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnAlignRight.Image")));
            this.zendatixHTMLComponent1.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnAlignRight.Name = "_factoryBtnAlignRight";
            this.zendatixHTMLComponent1.BtnAlignRight.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnAlignRight.Text = "Align Right";
            // 
            // zendatixHTMLComponent1.BtnBodyStyle
            // 
            this.zendatixHTMLComponent1.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnBodyStyle.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnBodyStyle.Image")));
            this.zendatixHTMLComponent1.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            this.zendatixHTMLComponent1.BtnBodyStyle.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnBodyStyle.Text = "Document Style ";
            // 
            // zendatixHTMLComponent1.BtnBold
            // 
            this.zendatixHTMLComponent1.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnBold.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnBold.Image")));
            this.zendatixHTMLComponent1.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnBold.Name = "_factoryBtnBold";
            this.zendatixHTMLComponent1.BtnBold.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnBold.Text = "Bold";
            // 
            // zendatixHTMLComponent1.BtnCopy
            // 
            this.zendatixHTMLComponent1.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnCopy.Image")));
            this.zendatixHTMLComponent1.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnCopy.Name = "_factoryBtnCopy";
            this.zendatixHTMLComponent1.BtnCopy.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnCopy.Text = "Copy";
            // 
            // zendatixHTMLComponent1.BtnCut
            // 
            this.zendatixHTMLComponent1.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnCut.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnCut.Image")));
            this.zendatixHTMLComponent1.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnCut.Name = "_factoryBtnCut";
            this.zendatixHTMLComponent1.BtnCut.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnCut.Text = "Cut";
            // 
            // zendatixHTMLComponent1.BtnFontColor
            // 
            this.zendatixHTMLComponent1.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnFontColor.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnFontColor.Image")));
            this.zendatixHTMLComponent1.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnFontColor.Name = "_factoryBtnFontColor";
            this.zendatixHTMLComponent1.BtnFontColor.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnFontColor.Text = "Apply Font Color";
            // 
            // zendatixHTMLComponent1.BtnFormatRedo
            // 
            this.zendatixHTMLComponent1.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnFormatRedo.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnFormatRedo.Image")));
            this.zendatixHTMLComponent1.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnFormatRedo.Name = "_factoryBtnRedo";
            this.zendatixHTMLComponent1.BtnFormatRedo.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnFormatRedo.Text = "Redo";
            // 
            // zendatixHTMLComponent1.BtnFormatReset
            // 
            this.zendatixHTMLComponent1.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnFormatReset.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnFormatReset.Image")));
            this.zendatixHTMLComponent1.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnFormatReset.Name = "_factoryBtnFormatReset";
            this.zendatixHTMLComponent1.BtnFormatReset.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnFormatReset.Text = "Remove Format";
            // 
            // zendatixHTMLComponent1.BtnFormatUndo
            // 
            this.zendatixHTMLComponent1.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnFormatUndo.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnFormatUndo.Image")));
            this.zendatixHTMLComponent1.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnFormatUndo.Name = "_factoryBtnUndo";
            this.zendatixHTMLComponent1.BtnFormatUndo.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnFormatUndo.Text = "Undo";
            // 
            // zendatixHTMLComponent1.BtnHighlightColor
            // 
            this.zendatixHTMLComponent1.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnHighlightColor.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnHighlightColor.Image")));
            this.zendatixHTMLComponent1.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            this.zendatixHTMLComponent1.BtnHighlightColor.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnHighlightColor.Text = "Apply Highlight Color";
            // 
            // zendatixHTMLComponent1.BtnHorizontalRule
            // 
            this.zendatixHTMLComponent1.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnHorizontalRule.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnHorizontalRule.Image")));
            this.zendatixHTMLComponent1.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            this.zendatixHTMLComponent1.BtnHorizontalRule.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            // 
            // zendatixHTMLComponent1.BtnHyperlink
            // 
            this.zendatixHTMLComponent1.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnHyperlink.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnHyperlink.Image")));
            this.zendatixHTMLComponent1.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnHyperlink.Name = "_factoryBtnHyperlink";
            this.zendatixHTMLComponent1.BtnHyperlink.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnHyperlink.Text = "Hyperlink";
            // 
            // zendatixHTMLComponent1.BtnImage
            // 
            this.zendatixHTMLComponent1.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnImage.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnImage.Image")));
            this.zendatixHTMLComponent1.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnImage.Name = "_factoryBtnImage";
            this.zendatixHTMLComponent1.BtnImage.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnImage.Text = "Image";
            // 
            // zendatixHTMLComponent1.BtnIndent
            // 
            this.zendatixHTMLComponent1.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnIndent.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnIndent.Image")));
            this.zendatixHTMLComponent1.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnIndent.Name = "_factoryBtnIndent";
            this.zendatixHTMLComponent1.BtnIndent.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnIndent.Text = "Indent";
            // 
            // zendatixHTMLComponent1.BtnInsertYouTubeVideo
            // 
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnInsertYouTubeVideo.Image")));
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            // 
            // zendatixHTMLComponent1.BtnItalic
            // 
            this.zendatixHTMLComponent1.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnItalic.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnItalic.Image")));
            this.zendatixHTMLComponent1.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnItalic.Name = "_factoryBtnItalic";
            this.zendatixHTMLComponent1.BtnItalic.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnItalic.Text = "Italic";
            // 
            // zendatixHTMLComponent1.BtnNew
            // 
            this.zendatixHTMLComponent1.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnNew.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnNew.Image")));
            this.zendatixHTMLComponent1.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnNew.Name = "_factoryBtnNew";
            this.zendatixHTMLComponent1.BtnNew.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnNew.Text = "New";
            // 
            // zendatixHTMLComponent1.BtnOpen
            // 
            this.zendatixHTMLComponent1.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnOpen.Image")));
            this.zendatixHTMLComponent1.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnOpen.Name = "_factoryBtnOpen";
            this.zendatixHTMLComponent1.BtnOpen.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnOpen.Text = "Open";
            // 
            // zendatixHTMLComponent1.BtnOrderedList
            // 
            this.zendatixHTMLComponent1.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnOrderedList.Image")));
            this.zendatixHTMLComponent1.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnOrderedList.Name = "_factoryBtnOrderedList";
            this.zendatixHTMLComponent1.BtnOrderedList.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnOrderedList.Text = "Numbered List";
            // 
            // zendatixHTMLComponent1.BtnOutdent
            // 
            this.zendatixHTMLComponent1.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnOutdent.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnOutdent.Image")));
            this.zendatixHTMLComponent1.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnOutdent.Name = "_factoryBtnOutdent";
            this.zendatixHTMLComponent1.BtnOutdent.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnOutdent.Text = "Outdent";
            // 
            // zendatixHTMLComponent1.BtnPaste
            // 
            this.zendatixHTMLComponent1.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnPaste.Image")));
            this.zendatixHTMLComponent1.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnPaste.Name = "_factoryBtnPaste";
            this.zendatixHTMLComponent1.BtnPaste.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnPaste.Text = "Paste";
            // 
            // zendatixHTMLComponent1.BtnPasteFromMSWord
            // 
            this.zendatixHTMLComponent1.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnPasteFromMSWord.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnPasteFromMSWord.Image")));
            this.zendatixHTMLComponent1.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            this.zendatixHTMLComponent1.BtnPasteFromMSWord.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            // 
            // zendatixHTMLComponent1.BtnPrint
            // 
            this.zendatixHTMLComponent1.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnPrint.Image")));
            this.zendatixHTMLComponent1.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnPrint.Name = "_factoryBtnPrint";
            this.zendatixHTMLComponent1.BtnPrint.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnPrint.Text = "Print";
            // 
            // zendatixHTMLComponent1.BtnSave
            // 
            this.zendatixHTMLComponent1.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnSave.Image")));
            this.zendatixHTMLComponent1.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnSave.Name = "_factoryBtnSave";
            this.zendatixHTMLComponent1.BtnSave.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnSave.Text = "Save";
            // 
            // zendatixHTMLComponent1.BtnSearch
            // 
            this.zendatixHTMLComponent1.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnSearch.Image")));
            this.zendatixHTMLComponent1.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnSearch.Name = "_factoryBtnSearch";
            this.zendatixHTMLComponent1.BtnSearch.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnSearch.Text = "Search";
            // 
            // zendatixHTMLComponent1.BtnSpellCheck
            // 
            this.zendatixHTMLComponent1.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnSpellCheck.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnSpellCheck.Image")));
            this.zendatixHTMLComponent1.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            this.zendatixHTMLComponent1.BtnSpellCheck.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnSpellCheck.Text = "Check Spelling";
            // 
            // zendatixHTMLComponent1.BtnStrikeThrough
            // 
            this.zendatixHTMLComponent1.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnStrikeThrough.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnStrikeThrough.Image")));
            this.zendatixHTMLComponent1.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            this.zendatixHTMLComponent1.BtnStrikeThrough.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnStrikeThrough.Text = "Strike Thru";
            // 
            // zendatixHTMLComponent1.BtnSubscript
            // 
            this.zendatixHTMLComponent1.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnSubscript.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnSubscript.Image")));
            this.zendatixHTMLComponent1.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnSubscript.Name = "_factoryBtnSubscript";
            this.zendatixHTMLComponent1.BtnSubscript.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnSubscript.Text = "Subscript";
            // 
            // zendatixHTMLComponent1.BtnSuperScript
            // 
            this.zendatixHTMLComponent1.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnSuperScript.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnSuperScript.Image")));
            this.zendatixHTMLComponent1.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnSuperScript.Name = "_factoryBtnSuperScript";
            this.zendatixHTMLComponent1.BtnSuperScript.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnSuperScript.Text = "Superscript";
            // 
            // zendatixHTMLComponent1.BtnSymbol
            // 
            this.zendatixHTMLComponent1.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnSymbol.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnSymbol.Image")));
            this.zendatixHTMLComponent1.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnSymbol.Name = "_factoryBtnSymbol";
            this.zendatixHTMLComponent1.BtnSymbol.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnSymbol.Text = "Insert Symbols";
            // 
            // zendatixHTMLComponent1.BtnTable
            // 
            this.zendatixHTMLComponent1.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnTable.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnTable.Image")));
            this.zendatixHTMLComponent1.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnTable.Name = "_factoryBtnTable";
            this.zendatixHTMLComponent1.BtnTable.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnTable.Text = "Table";
            // 
            // zendatixHTMLComponent1.BtnUnderline
            // 
            this.zendatixHTMLComponent1.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnUnderline.Image")));
            this.zendatixHTMLComponent1.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnUnderline.Name = "_factoryBtnUnderline";
            this.zendatixHTMLComponent1.BtnUnderline.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnUnderline.Text = "Underline";
            // 
            // zendatixHTMLComponent1.BtnUnOrderedList
            // 
            this.zendatixHTMLComponent1.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnUnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnUnOrderedList.Image")));
            this.zendatixHTMLComponent1.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            this.zendatixHTMLComponent1.BtnUnOrderedList.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnUnOrderedList.Text = "Bullet List";
            // 
            // zendatixHTMLComponent1.CmbFontName
            // 
            this.zendatixHTMLComponent1.CmbFontName.AddSystemFonts = true;
            this.zendatixHTMLComponent1.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.zendatixHTMLComponent1.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.zendatixHTMLComponent1.CmbFontName.MaxDropDownItems = 17;
            this.zendatixHTMLComponent1.CmbFontName.Name = "_factoryCmbFontName";
            this.zendatixHTMLComponent1.CmbFontName.Size = new System.Drawing.Size(186, 33);
            this.zendatixHTMLComponent1.CmbFontName.Text = "Times New Roman";
            // 
            // zendatixHTMLComponent1.CmbFontSize
            // 
            this.zendatixHTMLComponent1.CmbFontSize.Name = "_factoryCmbFontSize";
            this.zendatixHTMLComponent1.CmbFontSize.Size = new System.Drawing.Size(110, 33);
            this.zendatixHTMLComponent1.CmbFontSize.Text = "12pt";
            // 
            // zendatixHTMLComponent1.CmbTitleInsert
            // 
            this.zendatixHTMLComponent1.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            this.zendatixHTMLComponent1.CmbTitleInsert.Size = new System.Drawing.Size(148, 33);
            this.zendatixHTMLComponent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zendatixHTMLComponent1.EditorContextMenuStrip = null;
            this.zendatixHTMLComponent1.HeaderStyleContentElementID = "page_style";
            this.zendatixHTMLComponent1.HorizontalScroll = null;
            this.zendatixHTMLComponent1.Location = new System.Drawing.Point(3, 3);
            this.zendatixHTMLComponent1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.zendatixHTMLComponent1.Name = "zendatixHTMLComponent1";
            this.zendatixHTMLComponent1.Options.ContinueSameStyleAfterEnterKey = true;
            this.zendatixHTMLComponent1.Options.ConvertFileUrlsToLocalPaths = true;
            this.zendatixHTMLComponent1.Options.CustomDOCTYPE = null;
            this.zendatixHTMLComponent1.Options.FooterTagNavigatorFont = null;
            this.zendatixHTMLComponent1.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.ConnectionMode = default(SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes);
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.Host = null;
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.Password = null;
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.Port = null;
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.UserName = null;
            this.zendatixHTMLComponent1.Options.PasteImageFromClipboardBehavior = default(SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.UserOption.ImageStorage);
            this.zendatixHTMLComponent1.Size = new System.Drawing.Size(1985, 654);
            this.zendatixHTMLComponent1.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            dictionaryFileInfo1.AffixFilePath = null;
            dictionaryFileInfo1.DictionaryFilePath = null;
            dictionaryFileInfo1.EnableUserDictionary = true;
            dictionaryFileInfo1.UserDictionaryFilePath = null;
            this.zendatixHTMLComponent1.SpellCheckOptions.DictionaryFile = dictionaryFileInfo1;
            this.zendatixHTMLComponent1.SpellCheckOptions.NHunspellDllFolderPath = null;
            this.zendatixHTMLComponent1.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            this.zendatixHTMLComponent1.TabIndex = 0;
            // 
            // zendatixHTMLComponent1.TlstrpSeparator1
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator1.Name = "_toolStripSeparator1";
            this.zendatixHTMLComponent1.TlstrpSeparator1.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator2
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator2.Name = "_toolStripSeparator2";
            this.zendatixHTMLComponent1.TlstrpSeparator2.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator3
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator3.Name = "_toolStripSeparator3";
            this.zendatixHTMLComponent1.TlstrpSeparator3.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator4
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator4.Name = "_toolStripSeparator4";
            this.zendatixHTMLComponent1.TlstrpSeparator4.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator5
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator5.Name = "_toolStripSeparator5";
            this.zendatixHTMLComponent1.TlstrpSeparator5.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator6
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator6.Name = "_toolStripSeparator6";
            this.zendatixHTMLComponent1.TlstrpSeparator6.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator7
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator7.Name = "_toolStripSeparator7";
            this.zendatixHTMLComponent1.TlstrpSeparator7.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator8
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator8.Name = "_toolStripSeparator8";
            this.zendatixHTMLComponent1.TlstrpSeparator8.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator9
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator9.Name = "_toolStripSeparator9";
            this.zendatixHTMLComponent1.TlstrpSeparator9.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.Toolbar1
            // 
            this.zendatixHTMLComponent1.Toolbar1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.zendatixHTMLComponent1.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zendatixHTMLComponent1.BtnNew,
            this.zendatixHTMLComponent1.BtnOpen,
            this.zendatixHTMLComponent1.BtnSave,
            this.zendatixHTMLComponent1.TlstrpSeparator1,
            this.zendatixHTMLComponent1.CmbFontName,
            this.zendatixHTMLComponent1.CmbFontSize,
            this.zendatixHTMLComponent1.TlstrpSeparator2,
            this.zendatixHTMLComponent1.BtnCut,
            this.zendatixHTMLComponent1.BtnCopy,
            this.zendatixHTMLComponent1.BtnPaste,
            this.zendatixHTMLComponent1.BtnPasteFromMSWord,
            this.zendatixHTMLComponent1.TlstrpSeparator3,
            this.zendatixHTMLComponent1.BtnBold,
            this.zendatixHTMLComponent1.BtnItalic,
            this.zendatixHTMLComponent1.BtnUnderline,
            this.zendatixHTMLComponent1.TlstrpSeparator4,
            this.zendatixHTMLComponent1.BtnFormatReset,
            this.zendatixHTMLComponent1.BtnFormatUndo,
            this.zendatixHTMLComponent1.BtnFormatRedo,
            this.zendatixHTMLComponent1.BtnPrint,
            this.zendatixHTMLComponent1.BtnSpellCheck,
            this.zendatixHTMLComponent1.BtnSearch});
            this.zendatixHTMLComponent1.Toolbar1.Location = new System.Drawing.Point(0, 0);
            this.zendatixHTMLComponent1.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            this.zendatixHTMLComponent1.Toolbar1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.zendatixHTMLComponent1.Toolbar1.Size = new System.Drawing.Size(1985, 33);
            this.zendatixHTMLComponent1.Toolbar1.TabIndex = 0;
            // 
            // zendatixHTMLComponent1.Toolbar2
            // 
            this.zendatixHTMLComponent1.Toolbar2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.zendatixHTMLComponent1.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zendatixHTMLComponent1.CmbTitleInsert,
            this.zendatixHTMLComponent1.BtnHighlightColor,
            this.zendatixHTMLComponent1.BtnFontColor,
            this.zendatixHTMLComponent1.TlstrpSeparator5,
            this.zendatixHTMLComponent1.BtnHyperlink,
            this.zendatixHTMLComponent1.BtnImage,
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo,
            this.zendatixHTMLComponent1.BtnTable,
            this.zendatixHTMLComponent1.BtnSymbol,
            this.zendatixHTMLComponent1.BtnHorizontalRule,
            this.zendatixHTMLComponent1.TlstrpSeparator6,
            this.zendatixHTMLComponent1.BtnOrderedList,
            this.zendatixHTMLComponent1.BtnUnOrderedList,
            this.zendatixHTMLComponent1.TlstrpSeparator7,
            this.zendatixHTMLComponent1.BtnAlignLeft,
            this.zendatixHTMLComponent1.BtnAlignCenter,
            this.zendatixHTMLComponent1.BtnAlignRight,
            this.zendatixHTMLComponent1.TlstrpSeparator8,
            this.zendatixHTMLComponent1.BtnOutdent,
            this.zendatixHTMLComponent1.BtnIndent,
            this.zendatixHTMLComponent1.TlstrpSeparator9,
            this.zendatixHTMLComponent1.BtnStrikeThrough,
            this.zendatixHTMLComponent1.BtnSuperScript,
            this.zendatixHTMLComponent1.BtnSubscript,
            this.zendatixHTMLComponent1.BtnBodyStyle});
            this.zendatixHTMLComponent1.Toolbar2.Location = new System.Drawing.Point(0, 33);
            this.zendatixHTMLComponent1.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            this.zendatixHTMLComponent1.Toolbar2.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.zendatixHTMLComponent1.Toolbar2.Size = new System.Drawing.Size(1985, 33);
            this.zendatixHTMLComponent1.Toolbar2.TabIndex = 0;
            this.zendatixHTMLComponent1.ToolbarContextMenuStrip = null;
            // 
            // zendatixHTMLComponent1.ToolbarFooter
            // 
            this.zendatixHTMLComponent1.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zendatixHTMLComponent1.ToolbarFooter.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.zendatixHTMLComponent1.ToolbarFooter.Location = new System.Drawing.Point(0, 621);
            this.zendatixHTMLComponent1.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            this.zendatixHTMLComponent1.ToolbarFooter.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.zendatixHTMLComponent1.ToolbarFooter.Size = new System.Drawing.Size(1985, 33);
            this.zendatixHTMLComponent1.ToolbarFooter.TabIndex = 7;
            this.zendatixHTMLComponent1.VerticalScroll = null;
            this.zendatixHTMLComponent1.z__ignore = false;
            // 
            // FrmZendatixHelp2019
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2119, 870);
            this.Controls.Add(this.zendatixTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZendatixHelp2019";
            this.Text = "FrmZendatixHelp2019";
            this.zendatixTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.zendatixTabControl2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.zendatixHTMLComponent1.Toolbar1.ResumeLayout(false);
            this.zendatixHTMLComponent1.Toolbar1.PerformLayout();
            this.zendatixHTMLComponent1.Toolbar2.ResumeLayout(false);
            this.zendatixHTMLComponent1.Toolbar2.PerformLayout();
            this.zendatixHTMLComponent1.ResumeLayout(false);
            this.zendatixHTMLComponent1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ZendatixTabControl zendatixTabControl1;
        private ZendatixTabPage tabPage1;
        private ZendatixTabPage tabPage2;
        private ZendatixTabControl zendatixTabControl2;
        private ZendatixTabPage tabPage4;
        private ZendatixTabPage tabPage5;
        private ZendatixTabPage tabPage6;
        private ZendatixTabPage tabPage3;
        private ZendatixTextBox tbHTMLID0;
        private ZendatixTextBox tbHTMLID1;
        private ZendatixHTMLComponent zendatixHTMLComponent1;
    }
}

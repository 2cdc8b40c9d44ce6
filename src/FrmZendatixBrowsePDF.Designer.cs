namespace RenteNix
{
    partial class FrmZendatixBrowsePDF
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixBrowsePDF));
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbDirectory = new RenteNix.ZendatixTextBox();
            this.knZoekDirectory = new RenteNix.ZendatixButton();
            this.tbPDFDocumenten = new RenteNix.ZendatixTextBox();
            this.knVorige = new RenteNix.ZendatixButton();
            this.knVolgende = new RenteNix.ZendatixButton();
            this.knSluitTabblad = new RenteNix.ZendatixButton();
            this.pdfViewer1 = new Spire.PdfViewer.Forms.PdfViewer();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(593, 19);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(75, 13);
            this.zendatixLabel1.TabIndex = 0;
            this.zendatixLabel1.Text = "Zoek directory";
            // 
            // tbDirectory
            // 
            this.tbDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDirectory.ContextHelpID = "zendatixTextBox1";
            this.tbDirectory.Location = new System.Drawing.Point(593, 41);
            this.tbDirectory.Name = "tbDirectory";
            this.tbDirectory.ZendatixAnalyeseerVeld = true;
            this.tbDirectory.ZendatixAutoTextVeld = true;
            this.tbDirectory.ZendatixDatumTijdVeld = false;
            this.tbDirectory.ZendatixDatumVeld = false;
            this.tbDirectory.ZendatixDbType = null;
            this.tbDirectory.ZendatixDoubleVeld = false;
            this.tbDirectory.ZendatixHelpNummer = 0;
            this.tbDirectory.ZendatixTextDUT = null;
            this.tbDirectory.ZendatixTextENG = null;
            this.tbDirectory.ZendatixTextGER = null;
            this.tbDirectory.ZendatixTijdVeld = false;
            this.tbDirectory.ZendatixToolTipENG = null;
            this.tbDirectory.ZendatixVeld = false;
            this.tbDirectory.Size = new System.Drawing.Size(206, 20);
            this.tbDirectory.TabIndex = 1;
            this.tbDirectory.TextOld = null;
            // 
            // knZoekDirectory
            // 
            this.knZoekDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.knZoekDirectory.ContextHelpID = "FrmZendatixBrowsePDF.knZoekDirectory";
            this.knZoekDirectory.Location = new System.Drawing.Point(766, 13);
            this.knZoekDirectory.Name = "knZoekDirectory";
            this.knZoekDirectory.pubBijbehorendeTextBox = null;
            this.knZoekDirectory.ZendatixTextDUT = null;
            this.knZoekDirectory.ZendatixTextENG = null;
            this.knZoekDirectory.ZendatixTextGER = null;
            this.knZoekDirectory.ZendatixToolTipENG = null;
            this.knZoekDirectory.ZendatixVeld = false;
            this.knZoekDirectory.Size = new System.Drawing.Size(33, 24);
            this.knZoekDirectory.TabIndex = 2;
            this.knZoekDirectory.Text = "...";
            this.knZoekDirectory.UseVisualStyleBackColor = true;
            this.knZoekDirectory.Click += new System.EventHandler(this.knZoekDirectory_Click);
            // 
            // tbPDFDocumenten
            // 
            this.tbPDFDocumenten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPDFDocumenten.ContextHelpID = "tbPDFDocumenten";
            this.tbPDFDocumenten.Location = new System.Drawing.Point(593, 67);
            this.tbPDFDocumenten.Multiline = true;
            this.tbPDFDocumenten.Name = "tbPDFDocumenten";
            this.tbPDFDocumenten.ZendatixAnalyeseerVeld = true;
            this.tbPDFDocumenten.ZendatixAutoTextVeld = true;
            this.tbPDFDocumenten.ZendatixDatumTijdVeld = false;
            this.tbPDFDocumenten.ZendatixDatumVeld = false;
            this.tbPDFDocumenten.ZendatixDbType = null;
            this.tbPDFDocumenten.ZendatixDoubleVeld = false;
            this.tbPDFDocumenten.ZendatixHelpNummer = 0;
            this.tbPDFDocumenten.ZendatixTextDUT = null;
            this.tbPDFDocumenten.ZendatixTextENG = null;
            this.tbPDFDocumenten.ZendatixTextGER = null;
            this.tbPDFDocumenten.ZendatixTijdVeld = false;
            this.tbPDFDocumenten.ZendatixToolTipENG = null;
            this.tbPDFDocumenten.ZendatixVeld = false;
            this.tbPDFDocumenten.Size = new System.Drawing.Size(206, 338);
            this.tbPDFDocumenten.TabIndex = 3;
            this.tbPDFDocumenten.TextOld = null;
            // 
            // knVorige
            // 
            this.knVorige.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.knVorige.ContextHelpID = "FrmZendatixBrowsePDF.knVorige";
            this.knVorige.Location = new System.Drawing.Point(593, 411);
            this.knVorige.Name = "knVorige";
            this.knVorige.pubBijbehorendeTextBox = null;
            this.knVorige.ZendatixTextDUT = null;
            this.knVorige.ZendatixTextENG = null;
            this.knVorige.ZendatixTextGER = null;
            this.knVorige.ZendatixToolTipENG = null;
            this.knVorige.ZendatixVeld = false;
            this.knVorige.Size = new System.Drawing.Size(69, 23);
            this.knVorige.TabIndex = 4;
            this.knVorige.Text = "Vorige";
            this.knVorige.UseVisualStyleBackColor = true;
            this.knVorige.Click += new System.EventHandler(this.knVorige_Click);
            // 
            // knVolgende
            // 
            this.knVolgende.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.knVolgende.ContextHelpID = "FrmZendatixBrowsePDF.knVolgende";
            this.knVolgende.Location = new System.Drawing.Point(724, 411);
            this.knVolgende.Name = "knVolgende";
            this.knVolgende.pubBijbehorendeTextBox = null;
            this.knVolgende.ZendatixTextDUT = null;
            this.knVolgende.ZendatixTextENG = null;
            this.knVolgende.ZendatixTextGER = null;
            this.knVolgende.ZendatixToolTipENG = null;
            this.knVolgende.ZendatixVeld = false;
            this.knVolgende.Size = new System.Drawing.Size(75, 23);
            this.knVolgende.TabIndex = 5;
            this.knVolgende.Text = "Volgende";
            this.knVolgende.UseVisualStyleBackColor = true;
            this.knVolgende.Click += new System.EventHandler(this.knVolgende_Click);
            // 
            // knSluitTabblad
            // 
            this.knSluitTabblad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.knSluitTabblad.ContextHelpID = "FrmZendatixBrowsePDF.knSluitTabblad";
            this.knSluitTabblad.Location = new System.Drawing.Point(668, 411);
            this.knSluitTabblad.Name = "knSluitTabblad";
            this.knSluitTabblad.pubBijbehorendeTextBox = null;
            this.knSluitTabblad.ZendatixTextDUT = null;
            this.knSluitTabblad.ZendatixTextENG = null;
            this.knSluitTabblad.ZendatixTextGER = null;
            this.knSluitTabblad.ZendatixToolTipENG = null;
            this.knSluitTabblad.ZendatixVeld = false;
            this.knSluitTabblad.Size = new System.Drawing.Size(50, 23);
            this.knSluitTabblad.TabIndex = 7;
            this.knSluitTabblad.Text = "Sluit";
            this.knSluitTabblad.UseVisualStyleBackColor = true;
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pdfViewer1.FindTextHighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(153)))), ((int)(((byte)(193)))), ((int)(((byte)(218)))));
            this.pdfViewer1.FormFillEnabled = false;
            this.pdfViewer1.IgnoreCase = false;
            this.pdfViewer1.IsToolBarVisible = true;
            this.pdfViewer1.Location = new System.Drawing.Point(12, 19);
            this.pdfViewer1.Name = "pdfViewer1";
            this.pdfViewer1.OnRenderPageExceptionEvent = null;
            this.pdfViewer1.Size = new System.Drawing.Size(558, 404);
            this.pdfViewer1.TabIndex = 8;
            this.pdfViewer1.Text = "pdfViewer1";
            this.pdfViewer1.ViewerBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            // 
            // FrmZendatixBrowsePDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pdfViewer1);
            this.Controls.Add(this.knSluitTabblad);
            this.Controls.Add(this.knVolgende);
            this.Controls.Add(this.knVorige);
            this.Controls.Add(this.tbPDFDocumenten);
            this.Controls.Add(this.knZoekDirectory);
            this.Controls.Add(this.tbDirectory);
            this.Controls.Add(this.zendatixLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZendatixBrowsePDF";
            this.Text = "FrmZendatixBrowsePDF";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbDirectory;
        private ZendatixButton knZoekDirectory;
        private ZendatixToolTip ttZendatix;
        private ZendatixTextBox tbPDFDocumenten;
        private ZendatixButton knVorige;
        private ZendatixButton knVolgende;
        private ZendatixButton knSluitTabblad;
        private Spire.PdfViewer.Forms.PdfViewer pdfViewer1;
    }
}

namespace RenteNix
{
    partial class frmZendatixImportCSV2020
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
            zendatixLabel1 = new ZendatixLabel();
            knMappingOptions = new ZendatixButton();
            knInleesLog = new ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)dtData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_bindingSource).BeginInit();
            gbActief.SuspendLayout();
            SuspendLayout();
            // 
            // tbFormulierNaam
            // 
            tbFormulierNaam.Location = new System.Drawing.Point(300, 16);
            tbFormulierNaam.Margin = new System.Windows.Forms.Padding(2);
            tbFormulierNaam.Size = new System.Drawing.Size(151, 20);
            // 
            // tbZendatixAantal
            // 
            tbZendatixAantal.TabStop = false;
            // 
            // ttZendatix
            // 
            ttZendatix.SetToolTip(knZendatixToon, "Overbodige knop");
            // 
            // zendatixLabel1
            // 
            zendatixLabel1.AutoSize = true;
            zendatixLabel1.ContextHelpID = "zendatixLabel1";
            zendatixLabel1.Location = new System.Drawing.Point(298, 0);
            zendatixLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            zendatixLabel1.Name = "zendatixLabel1";
            zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            zendatixLabel1.ZendatixTextDUT = null;
            zendatixLabel1.ZendatixTextENG = null;
            zendatixLabel1.ZendatixTextGER = null;
            zendatixLabel1.ZendatixToolTipENG = null;
            zendatixLabel1.ZendatixVeld = false;
            zendatixLabel1.Size = new System.Drawing.Size(48, 13);
            zendatixLabel1.TabIndex = 9;
            zendatixLabel1.Text = "Mapping";
            // 
            // knMappingOptions
            // 
            knMappingOptions.ContextHelpID = "FrmZendatixSelect.knMappingOptions";
            knMappingOptions.Location = new System.Drawing.Point(454, 15);
            knMappingOptions.Margin = new System.Windows.Forms.Padding(2);
            knMappingOptions.Name = "knMappingOptions";
            knMappingOptions.pubBijbehorendeTextBox = null;
            knMappingOptions.ZendatixTextDUT = null;
            knMappingOptions.ZendatixTextENG = null;
            knMappingOptions.ZendatixTextGER = null;
            knMappingOptions.ZendatixToolTipENG = "Edit or create mapping";
            knMappingOptions.ZendatixVeld = false;
            knMappingOptions.Size = new System.Drawing.Size(56, 19);
            knMappingOptions.TabIndex = 10;
            knMappingOptions.Text = "Options";
            ttZendatix.SetToolTip(knMappingOptions, "Maak of wijzig mapping");
            knMappingOptions.UseVisualStyleBackColor = true;
            knMappingOptions.Click += knMappingOptions_Click;
            // 
            // knInleesLog
            // 
            knInleesLog.ContextHelpID = "FrmZendatixSelect.knInleesLog";
            knInleesLog.Location = new System.Drawing.Point(699, 17);
            knInleesLog.Name = "knInleesLog";
            knInleesLog.pubBijbehorendeTextBox = null;
            knInleesLog.ZendatixTextDUT = null;
            knInleesLog.ZendatixTextENG = null;
            knInleesLog.ZendatixTextGER = null;
            knInleesLog.ZendatixToolTipENG = null;
            knInleesLog.ZendatixVeld = false;
            knInleesLog.Size = new System.Drawing.Size(75, 23);
            knInleesLog.TabIndex = 11;
            knInleesLog.Text = "Log";
            ttZendatix.SetToolTip(knInleesLog, "Laat log inleesacties zien");
            knInleesLog.UseVisualStyleBackColor = true;
            knInleesLog.Click += knInleesLog_Click;
            // 
            // frmZendatixImportCSV2020
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1147, 496);
            Controls.Add(knInleesLog);
            Controls.Add(knMappingOptions);
            Controls.Add(zendatixLabel1);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "frmZendatixImportCSV2020";
            Text = "frmZendatixImportCSVTable2020";
            Load += frmZendatixImportCSV2020_Load;
            Controls.SetChildIndex(tbFormulierNaam, 0);
            Controls.SetChildIndex(knZendatixSluiten, 0);
            Controls.SetChildIndex(knZendatixVervers, 0);
            Controls.SetChildIndex(knZendatixNieuw, 0);
            Controls.SetChildIndex(gbActief, 0);
            Controls.SetChildIndex(lblZendatixAantal, 0);
            Controls.SetChildIndex(tbZendatixAantal, 0);
            Controls.SetChildIndex(knZendatixToon, 0);
            Controls.SetChildIndex(zendatixLabel1, 0);
            Controls.SetChildIndex(knMappingOptions, 0);
            Controls.SetChildIndex(knInleesLog, 0);
            ((System.ComponentModel.ISupportInitialize)dtData).EndInit();
            ((System.ComponentModel.ISupportInitialize)_bindingSource).EndInit();
            gbActief.ResumeLayout(false);
            gbActief.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}

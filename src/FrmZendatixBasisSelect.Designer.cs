namespace RenteNix
{
    partial class FrmZendatixBasisSelect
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvSelect = new ZendatixDataGridView();
            this.knZendatixSluiten = new ZendatixButton();
            this.knZendatixVervers = new ZendatixButton();
            this.knZendatixNieuw = new ZendatixButton();
            this.knZendatixToon = new ZendatixButton();
            this.tbFormulierNaam = new ZendatixTextBox();
            this.gbActief = new System.Windows.Forms.GroupBox();
            this.rbAlles = new System.Windows.Forms.RadioButton();
            this.rbActief = new System.Windows.Forms.RadioButton();
            this.lblZendatixAantal = new ZendatixLabel();
            this.tbZendatixAantal = new ZendatixTextBox();
            this.dtData = new System.Data.DataTable();
            this._bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSelect
            // 
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.AllowUserToDeleteRows = false;
            this.dgvSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelect.ContextHelpID = "dgvSelect";
            this.dgvSelect.Location = new System.Drawing.Point(12, 50);
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.ZendatixVeld = false;
            this.dgvSelect.Size = new System.Drawing.Size(776, 388);
            this.dgvSelect.TabIndex = 0;
            this.dgvSelect.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelect_CellClick);
            this.dgvSelect.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSelect_CellContentClick);
            // 
            // knZendatixSluiten
            // 
            this.knZendatixSluiten.ContextHelpID = "FrmZendatixSelect.knZendatixSluiten";
            this.knZendatixSluiten.Location = new System.Drawing.Point(12, 14);
            this.knZendatixSluiten.Name = "knZendatixSluiten";
            this.knZendatixSluiten.ZendatixTextENG = "Close";
            this.knZendatixSluiten.ZendatixToolTipENG = "Close this form";
            this.knZendatixSluiten.Size = new System.Drawing.Size(75, 23);
            this.knZendatixSluiten.TabIndex = 1;
            this.knZendatixSluiten.Text = "Sluiten";
            this.ttZendatix.SetToolTip(this.knZendatixSluiten, "Sluit dit formulier");
            this.knZendatixSluiten.UseVisualStyleBackColor = true;
            this.knZendatixSluiten.Click += new System.EventHandler(this.knZendatixSluiten_Click);
            // 
            // knZendatixVervers
            // 
            this.knZendatixVervers.ContextHelpID = "FrmZendatixSelect.knZendatixVervers";
            this.knZendatixVervers.Location = new System.Drawing.Point(93, 14);
            this.knZendatixVervers.Name = "knZendatixVervers";
            this.knZendatixVervers.ZendatixTextENG = "Refresh";
            this.knZendatixVervers.ZendatixToolTipENG = "Get the data from the database again";
            this.knZendatixVervers.Size = new System.Drawing.Size(75, 23);
            this.knZendatixVervers.TabIndex = 2;
            this.knZendatixVervers.Text = "Ververs";
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.knZendatixVervers.UseVisualStyleBackColor = true;
            this.knZendatixVervers.Click += new System.EventHandler(this.knZendatixVervers_Click);
            // 
            // knZendatixNieuw
            // 
            this.knZendatixNieuw.ContextHelpID = "FrmZendatixSelect.knZendatixNieuw";
            this.knZendatixNieuw.Location = new System.Drawing.Point(174, 14);
            this.knZendatixNieuw.Name = "knZendatixNieuw";
            this.knZendatixNieuw.ZendatixTextENG = "New";
            this.knZendatixNieuw.ZendatixToolTipENG = "Enter a new item in a maintenance form";
            this.knZendatixNieuw.Size = new System.Drawing.Size(75, 23);
            this.knZendatixNieuw.TabIndex = 3;
            this.knZendatixNieuw.Text = "Nieuw";
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            this.knZendatixNieuw.UseVisualStyleBackColor = true;
            this.knZendatixNieuw.Click += new System.EventHandler(this.knZendatixNieuw_Click);
            // 
            // tbFormulierNaam
            // 
            this.tbFormulierNaam.ContextHelpID = "tbFormulierNaam";
            this.tbFormulierNaam.Location = new System.Drawing.Point(300, 16);
            this.tbFormulierNaam.Name = "tbFormulierNaam";
            this.tbFormulierNaam.Size = new System.Drawing.Size(151, 20);
            this.tbFormulierNaam.TabIndex = 4;
            // 
            // gbActief
            // 
            this.gbActief.Controls.Add(this.rbAlles);
            this.gbActief.Controls.Add(this.rbActief);
            this.gbActief.Location = new System.Drawing.Point(470, 3);
            this.gbActief.Name = "gbActief";
            this.gbActief.Size = new System.Drawing.Size(197, 41);
            this.gbActief.TabIndex = 5;
            this.gbActief.TabStop = false;
            this.gbActief.Text = "Actief";
            // 
            // rbAlles
            // 
            this.rbAlles.AutoSize = true;
            this.rbAlles.Location = new System.Drawing.Point(96, 18);
            this.rbAlles.Name = "rbAlles";
            this.rbAlles.Size = new System.Drawing.Size(47, 17);
            this.rbAlles.TabIndex = 1;
            this.rbAlles.Text = "Alles";
            this.ttZendatix.SetToolTip(this.rbAlles, "Laat ook de niet actieve items zien");
            this.rbAlles.UseVisualStyleBackColor = true;
            // 
            // rbActief
            // 
            this.rbActief.AutoSize = true;
            this.rbActief.Checked = true;
            this.rbActief.Location = new System.Drawing.Point(26, 18);
            this.rbActief.Name = "rbActief";
            this.rbActief.Size = new System.Drawing.Size(52, 17);
            this.rbActief.TabIndex = 0;
            this.rbActief.TabStop = true;
            this.rbActief.Text = "Actief";
            this.ttZendatix.SetToolTip(this.rbActief, "Alleen actieve items");
            this.rbActief.UseVisualStyleBackColor = true;
            this.rbActief.CheckedChanged += new System.EventHandler(this.rbActief_CheckedChanged);
            // 
            // lblZendatixAantal
            // 
            this.lblZendatixAantal.AutoSize = true;
            this.lblZendatixAantal.ContextHelpID = "lblZendatixAantal";
            this.lblZendatixAantal.Location = new System.Drawing.Point(680, 17);
            this.lblZendatixAantal.Name = "lblZendatixAantal";
            this.lblZendatixAantal.ZendatixVeld = true;
            this.lblZendatixAantal.Size = new System.Drawing.Size(37, 13);
            this.lblZendatixAantal.TabIndex = 6;
            this.lblZendatixAantal.Text = "Aantal";
            this.lblZendatixAantal.Visible = false;
            // 
            // tbZendatixAantal
            // 
            this.tbZendatixAantal.ContextHelpID = "tbZendatixAantal";
            this.tbZendatixAantal.Location = new System.Drawing.Point(723, 14);
            this.tbZendatixAantal.Name = "tbZendatixAantal";
            this.tbZendatixAantal.ReadOnly = true;
            this.tbZendatixAantal.ZendatixVeld = true;
            this.tbZendatixAantal.Size = new System.Drawing.Size(65, 20);
            this.tbZendatixAantal.TabIndex = 7;
            this.tbZendatixAantal.TabStop = false;
            this.ttZendatix.SetToolTip(this.tbZendatixAantal, "Aantal regels getoond in de DGV");
            this.tbZendatixAantal.Visible = false;
            // 
            // knZendatixToon
            // 
            this.knZendatixToon.ContextHelpID = "FrmZendatixSelect.knZendatixToon";
            this.knZendatixToon.Location = new System.Drawing.Point(255, 14);
            this.knZendatixToon.Name = "knZendatixToon";
            this.knZendatixToon.Size = new System.Drawing.Size(40, 23);
            this.knZendatixToon.TabIndex = 8;
            this.knZendatixToon.Text = "Toon";
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
            this.knZendatixToon.UseVisualStyleBackColor = true;
            this.knZendatixToon.Visible = false;
            this.knZendatixToon.Click += new System.EventHandler(this.knZendatixToon_Click);
            // 
            // FrmZendatixBasisSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.knZendatixToon);
            this.Controls.Add(this.tbZendatixAantal);
            this.Controls.Add(this.lblZendatixAantal);
            this.Controls.Add(this.gbActief);
            this.Controls.Add(this.tbFormulierNaam);
            this.Controls.Add(this.knZendatixNieuw);
            this.Controls.Add(this.knZendatixVervers);
            this.Controls.Add(this.knZendatixSluiten);
            this.Controls.Add(this.dgvSelect);
            this.Name = "FrmZendatixBasisSelect";
            this.Text = "FrmZendatixBasisSelect";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected ZendatixDataGridView dgvSelect;
        protected ZendatixButton knZendatixSluiten;
        protected ZendatixButton knZendatixVervers;
        protected ZendatixButton knZendatixNieuw;
        protected ZendatixButton knZendatixToon;
        protected ZendatixTextBox tbFormulierNaam;
        protected System.Windows.Forms.GroupBox gbActief;
        protected System.Windows.Forms.RadioButton rbAlles;
        protected System.Windows.Forms.RadioButton rbActief;
        protected ZendatixLabel lblZendatixAantal;
        protected ZendatixTextBox tbZendatixAantal;
        protected System.Data.DataTable dtData;
        protected System.Windows.Forms.BindingSource _bindingSource;
    }
}

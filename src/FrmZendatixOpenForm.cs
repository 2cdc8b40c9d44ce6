/*
 * Finds a type by its exact name within the namespace typed on the screen, searching only the
 * entry assembly, creates an instance of it and walks that form's public properties whose names
 * begin with pub. The Load handler fills the namespace box with Program.Applicatie.
 * knProperties_Click first refuses an empty form name, then calls GetTypesInNamespace and reflects
 * on every type whose name matches. Any exception along the way ends in a message box instead of
 * leaving the handler.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace RenteNix {
    public class FrmZendatixOpenForm : ZendatixForm
    {
        private System.ComponentModel.IContainer components;
        private ZendatixLabel zendatixLabel1;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbFormuliernaam;
        private ZendatixTextBox tbNamespace;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbFolder;
        private ZendatixLabel zendatixLabel4;
        private ZendatixButton knProperties;

        public FrmZendatixOpenForm()
        {
            InitializeComponent();
        }

        private void FrmZendatixOpenForm_Load(object sender, EventArgs e)
        {
            this.tbNamespace.Text = Program.Applicatie;
        }

        /// <summary>
        /// The namespace comparison is ordinal, so case must match exactly, and types in other
        /// loaded assemblies are never returned.
        /// </summary>
        private Type[] GetTypesInNamespace(string nameSpace)
        {
            return
              Assembly.GetEntryAssembly().GetTypes()
                      .Where(t => String.Equals(t.Namespace, nameSpace, StringComparison.Ordinal))
                      .ToArray();
        }

        private void knProperties_Click(object sender, EventArgs e)
        {
            // An empty name stops here, before any reflection runs.
            if (this.tbFormuliernaam.Text == "")
            {
                ZendatixMessageBoxNew.Show("Vul de formuliernaam nog in",
                    "",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.None,
                    false,
                    "",
                    "formulier");
                return;
            }
            try
            {
                Type[] types = this.GetTypesInNamespace(tbNamespace.Text);
                // Name matching is case-sensitive, and if no type matches, the loop simply ends
                // with no message.
                for (int i = 0; i <= types.GetUpperBound(0); i++)
                {
                    if (types[i].Name == this.tbFormuliernaam.Text)
                    {
                        // CreateInstance needs a public parameterless constructor, and any
                        // exception it raises lands in the catch below.
                        object x = Activator.CreateInstance(types[i]);
                        Form f = x as Form;
                        Type ourType = f.GetType();
                        PropertyInfo[] propertykop = ourType.GetProperties();

                        for (int j = 0; j <= propertykop.GetUpperBound(0); j++)
                        {
                            // IndexOf returning 0 means the property name starts with pub, as in
                            // pubBijbehorendeTextBox.
                            if (propertykop[j].Name.IndexOf("pub") == 0)
                            {
                                ZendatixLabel l = new ZendatixLabel();
                            }
                        }
                        f.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message follows the fixed text on a new line.
                ZendatixMessageBoxNew.Show("Niet gelukt formulier te openen\r\n" + ex.Message,
                   "",
                   System.Windows.Forms.MessageBoxButtons.OK,
                   System.Windows.Forms.MessageBoxIcon.None,
                   false,
                   "",
                   "formulier");
            }

        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixOpenForm));
            this.zendatixLabel1 = new ZendatixLabel();
            this.zendatixLabel2 = new ZendatixLabel();
            this.tbFormuliernaam = new ZendatixTextBox();
            this.tbNamespace = new ZendatixTextBox();
            this.zendatixLabel3 = new ZendatixLabel();
            this.tbFolder = new ZendatixTextBox();
            this.zendatixLabel4 = new ZendatixLabel();
            this.knProperties = new ZendatixButton();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(324, 23);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(75, 13);
            this.zendatixLabel1.TabIndex = 0;
            this.zendatixLabel1.Text = "Open formulier";
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(63, 91);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(75, 13);
            this.zendatixLabel2.TabIndex = 1;
            this.zendatixLabel2.Text = "Formuliernaam";
            // 
            // tbFormuliernaam
            // 
            this.tbFormuliernaam.ContextHelpID = "zendatixTextBox1";
            this.tbFormuliernaam.Location = new System.Drawing.Point(171, 83);
            this.tbFormuliernaam.Name = "tbFormuliernaam";
            this.tbFormuliernaam.ZendatixAnalyeseerVeld = true;
            this.tbFormuliernaam.ZendatixAutoTextVeld = true;
            this.tbFormuliernaam.ZendatixDatumTijdVeld = false;
            this.tbFormuliernaam.ZendatixDatumVeld = false;
            this.tbFormuliernaam.ZendatixDbType = null;
            this.tbFormuliernaam.ZendatixDoubleVeld = false;
            this.tbFormuliernaam.ZendatixHelpNummer = 0;
            this.tbFormuliernaam.ZendatixTextDUT = null;
            this.tbFormuliernaam.ZendatixTextENG = null;
            this.tbFormuliernaam.ZendatixTextGER = null;
            this.tbFormuliernaam.ZendatixTijdVeld = false;
            this.tbFormuliernaam.ZendatixToolTipENG = null;
            this.tbFormuliernaam.ZendatixVeld = false;
            this.tbFormuliernaam.Size = new System.Drawing.Size(223, 20);
            this.tbFormuliernaam.TabIndex = 2;
            this.tbFormuliernaam.TextOld = null;
            // 
            // tbNamespace
            // 
            this.tbNamespace.ContextHelpID = "zendatixTextBox1";
            this.tbNamespace.Location = new System.Drawing.Point(171, 119);
            this.tbNamespace.Name = "tbNamespace";
            this.tbNamespace.ZendatixAnalyeseerVeld = true;
            this.tbNamespace.ZendatixAutoTextVeld = true;
            this.tbNamespace.ZendatixDatumTijdVeld = false;
            this.tbNamespace.ZendatixDatumVeld = false;
            this.tbNamespace.ZendatixDbType = null;
            this.tbNamespace.ZendatixDoubleVeld = false;
            this.tbNamespace.ZendatixHelpNummer = 0;
            this.tbNamespace.ZendatixTextDUT = null;
            this.tbNamespace.ZendatixTextENG = null;
            this.tbNamespace.ZendatixTextGER = null;
            this.tbNamespace.ZendatixTijdVeld = false;
            this.tbNamespace.ZendatixToolTipENG = null;
            this.tbNamespace.ZendatixVeld = false;
            this.tbNamespace.Size = new System.Drawing.Size(223, 20);
            this.tbNamespace.TabIndex = 4;
            this.tbNamespace.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel3.Location = new System.Drawing.Point(63, 127);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(64, 13);
            this.zendatixLabel3.TabIndex = 3;
            this.zendatixLabel3.Text = "Namespace";
            // 
            // tbFolder
            // 
            this.tbFolder.ContextHelpID = "zendatixTextBox1";
            this.tbFolder.Location = new System.Drawing.Point(171, 154);
            this.tbFolder.Name = "tbFolder";
            this.tbFolder.ZendatixAnalyeseerVeld = true;
            this.tbFolder.ZendatixAutoTextVeld = true;
            this.tbFolder.ZendatixDatumTijdVeld = false;
            this.tbFolder.ZendatixDatumVeld = false;
            this.tbFolder.ZendatixDbType = null;
            this.tbFolder.ZendatixDoubleVeld = false;
            this.tbFolder.ZendatixHelpNummer = 0;
            this.tbFolder.ZendatixTextDUT = null;
            this.tbFolder.ZendatixTextENG = null;
            this.tbFolder.ZendatixTextGER = null;
            this.tbFolder.ZendatixTijdVeld = false;
            this.tbFolder.ZendatixToolTipENG = null;
            this.tbFolder.ZendatixVeld = false;
            this.tbFolder.Size = new System.Drawing.Size(223, 20);
            this.tbFolder.TabIndex = 6;
            this.tbFolder.TextOld = null;
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel4.Location = new System.Drawing.Point(63, 162);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(88, 13);
            this.zendatixLabel4.TabIndex = 5;
            this.zendatixLabel4.Text = "Folder (optioneel)";
            // 
            // knProperties
            // 
            this.knProperties.ContextHelpID = "FrmZendatixOpenForm.knProperties";
            this.knProperties.Location = new System.Drawing.Point(436, 84);
            this.knProperties.Name = "knProperties";
            this.knProperties.pubBijbehorendeTextBox = null;
            this.knProperties.ZendatixTextDUT = null;
            this.knProperties.ZendatixTextENG = null;
            this.knProperties.ZendatixTextGER = null;
            this.knProperties.ZendatixToolTipENG = null;
            this.knProperties.ZendatixVeld = false;
            this.knProperties.Size = new System.Drawing.Size(75, 23);
            this.knProperties.TabIndex = 7;
            this.knProperties.Text = "Properties";
            this.knProperties.UseVisualStyleBackColor = true;
            this.knProperties.Click += new System.EventHandler(this.knProperties_Click);
            // 
            // FrmZendatixOpenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 450);
            this.Controls.Add(this.knProperties);
            this.Controls.Add(this.tbFolder);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbNamespace);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbFormuliernaam);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.zendatixLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZendatixOpenForm";
            this.Text = "FrmZendatixOpenForm";
            this.Load += new System.EventHandler(this.FrmZendatixOpenForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace RenteNix
{
    partial class FrmZendatixTweetyMail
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbEmailAfzender = new ZendatixTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTweet = new ZendatixTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.knVerstuur = new ZendatixButton();
            this.tbLengte = new ZendatixTextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Email";
            // 
            // tbEmailAfzender
            // 
            this.tbEmailAfzender.Enabled = false;
            this.tbEmailAfzender.Location = new System.Drawing.Point(134, 36);
            this.tbEmailAfzender.Name = "tbEmailAfzender";
            this.tbEmailAfzender.Size = new System.Drawing.Size(279, 20);
            this.tbEmailAfzender.TabIndex = 1;
            this.toolTip1.SetToolTip(this.tbEmailAfzender, "Afzenderadres van deze tweet voor tweetymail.com");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Tweet";
            // 
            // tbTweet
            // 
            this.tbTweet.Location = new System.Drawing.Point(134, 78);
            this.tbTweet.Multiline = true;
            this.tbTweet.Name = "tbTweet";
            this.tbTweet.Size = new System.Drawing.Size(272, 129);
            this.tbTweet.TabIndex = 3;
            this.tbTweet.TextChanged += new System.EventHandler(this.tbTweet_TextChanged);
            // 
            // knVerstuur
            // 
            this.knVerstuur.Location = new System.Drawing.Point(139, 221);
            this.knVerstuur.Name = "knVerstuur";
            this.knVerstuur.Size = new System.Drawing.Size(75, 23);
            this.knVerstuur.TabIndex = 4;
            this.knVerstuur.Text = "Verstuur";
            this.knVerstuur.UseVisualStyleBackColor = true;
            this.knVerstuur.Click += new System.EventHandler(this.knVerstuur_Click);
            // 
            // tbLengte
            // 
            this.tbLengte.Enabled = false;
            this.tbLengte.Location = new System.Drawing.Point(39, 103);
            this.tbLengte.Name = "tbLengte";
            this.tbLengte.Size = new System.Drawing.Size(53, 20);
            this.tbLengte.TabIndex = 5;
            // 
            // FrmZendatixTweetyMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 433);
            this.Controls.Add(this.tbLengte);
            this.Controls.Add(this.knVerstuur);
            this.Controls.Add(this.tbTweet);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbEmailAfzender);
            this.Controls.Add(this.label1);
            this.Name = "FrmZendatixTweetyMail";
            this.Text = "FrmZendatixTweetyMail";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private ZendatixTextBox tbEmailAfzender;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private ZendatixTextBox tbTweet;
        private ZendatixButton knVerstuur;
        private ZendatixTextBox tbLengte;
    }
}

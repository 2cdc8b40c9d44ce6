/*
 * Toont een mededeling (pubMededeling) en sluit zichzelf na een paar seconden, zodat het
 * aanroepende formulier na ShowDialog verder gaat.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixTimer : ZendatixForm
    {
        public string pubMededeling = "";

        public FrmZendatixTimer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The timer starts in Load, so the wait runs from when the form opens, after the message
        /// is set.
        /// </summary>
        private void FrmZendatixTimer_Load(object sender, EventArgs e)
        {
            lblMededeling.Text = pubMededeling;
            tmSluiten.Start();
        }

        /// <summary>
        /// Stopping first means the tick fires once per opening.
        /// </summary>
        private void tmSluiten_Tick(object sender, EventArgs e)
        {
            tmSluiten.Stop();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is created in components, so Dispose releases it with the form. Interval 3000
        /// is in milliseconds, which is three seconds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMededeling = new ZendatixLabel();
            this.tmSluiten = new Timer(this.components);
            this.SuspendLayout();
            // 
            // lblMededeling
            // 
            this.lblMededeling.Location = new Point(12, 12);
            this.lblMededeling.Name = "lblMededeling";
            this.lblMededeling.Size = new Size(360, 60);
            this.lblMededeling.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tmSluiten
            // 
            this.tmSluiten.Interval = 3000;
            this.tmSluiten.Tick += new EventHandler(this.tmSluiten_Tick);
            // 
            // FrmZendatixTimer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 84);
            this.Controls.Add(this.lblMededeling);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrmZendatixTimer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Even geduld";
            this.Load += new EventHandler(this.FrmZendatixTimer_Load);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private ZendatixLabel lblMededeling;
        private Timer tmSluiten;
    }
}

/*
 * Kalender om een datum te kiezen (geopend door clKalender.Show). De aanroeper zet pubInitialDate
 * (de maand die getoond wordt, die datum gemarkeerd), pubShowWeekNumbers en pubSelectedDates (de
 * lijst van de aanroeper zelf). Een klik op een datum zet pubSelectedDate, vult pubSelectedDates
 * met de gekozen dag(en) en sluit het formulier. Wordt het gesloten zonder keuze, dan blijft
 * pubSelectedDate DateTime.MinValue: clKalender laat het tekstvak dan zoals het was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixKalender : ZendatixForm
    {
        public DateTime pubInitialDate = DateTime.Today;
        public bool pubShowWeekNumbers = false;
        public DateTime pubSelectedDate = DateTime.MinValue;
        public List<DateTime> pubSelectedDates = new List<DateTime>();

        private MonthCalendar mcKalender;

        public FrmZendatixKalender()
        {
            InitializeComponent();
        }

        private void FrmZendatixKalender_Load(object sender, EventArgs e)
        {
            mcKalender.ShowWeekNumbers = pubShowWeekNumbers;
            mcKalender.SetDate(pubInitialDate);
        }

        private void mcKalender_DateSelected(object sender, DateRangeEventArgs e)
        {
            pubSelectedDate = e.Start;
            pubSelectedDates.Clear();
            for (DateTime datum = e.Start.Date; datum <= e.End.Date; datum = datum.AddDays(1))
            {
                pubSelectedDates.Add(datum);
            }
            Close();
        }

        private void InitializeComponent()
        {
            this.mcKalender = new System.Windows.Forms.MonthCalendar();
            this.SuspendLayout();
            // 
            // mcKalender
            // 
            this.mcKalender.Location = new System.Drawing.Point(9, 9);
            this.mcKalender.Name = "mcKalender";
            this.mcKalender.TabIndex = 0;
            this.mcKalender.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mcKalender_DateSelected);
            // 
            // FrmZendatixKalender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 180);
            this.Controls.Add(this.mcKalender);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmZendatixKalender";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kalender";
            this.Load += new System.EventHandler(this.FrmZendatixKalender_Load);
            this.ResumeLayout(false);
        }
    }
}

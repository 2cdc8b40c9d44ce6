using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Opens the calendar form and writes the chosen date back into the linked textbox as
    /// dd-MM-yyyy.
    /// </summary>
    public class clKalender
    {
        public ZendatixTextBox pubTextboxReferentie { get; set; }
        public bool pubShowWeekNumbers = false;
        public List<DateTime> pubSelectedDates = new List<DateTime>();
        private DateTime prvDatumInitieel = System.DateTime.Today;

        public clKalender(ZendatixTextBox TextboxReferentie)
        {
            pubTextboxReferentie = TextboxReferentie;
        }

        public clKalender()
        {
        }

        /// <summary>
        /// The getter rereads the textbox on every read. Empty text gives today; text that fails to
        /// parse, or a null textbox, keeps the previous value.
        /// </summary>
        public DateTime pubDatumInitieel
        {
            get
            {
                try
                {
                    if (pubTextboxReferentie.Text == "")
                    {
                        prvDatumInitieel = System.DateTime.Today;
                    }
                    else
                    {
                        prvDatumInitieel = Convert.ToDateTime(pubTextboxReferentie.Text);
                    }

                }
                catch
                {

                }
                return prvDatumInitieel;
            }
            set
            {
                prvDatumInitieel = value;
            }
        }

        /// <summary>
        /// Uses prvDatumInitieel, not the getter, so the textbox text is not reread here. Returns
        /// true whether or not a date was picked.
        /// </summary>
        public bool Show()
        {
            if (pubTextboxReferentie == null)
            {
                ZendatixMessageBoxNew.Show("Textbox niet gevuld, waarschuw Zendatix Consultancy");
                return false;
            }
            RenteNix.FrmZendatixKalender fmZendatixKalender = new RenteNix.FrmZendatixKalender();


            try
            {
                fmZendatixKalender.pubInitialDate = prvDatumInitieel;
            }
            catch
            {
                fmZendatixKalender.pubInitialDate = System.DateTime.Today;
            }

            fmZendatixKalender.pubShowWeekNumbers = pubShowWeekNumbers;
            // The form gets the same list instance, not a copy.
            fmZendatixKalender.pubSelectedDates = pubSelectedDates;
            fmZendatixKalender.ShowDialog();
            // A selected date equal to DateTime.MinValue's day, month and year counts as no
            // choice, and the textbox is left unchanged.
            if (fmZendatixKalender.pubSelectedDate.ToString("ddMMyyyy") != DateTime.MinValue.ToString("ddMMyyyy"))
            {
                pubTextboxReferentie.Text = fmZendatixKalender.pubSelectedDate.ToString("dd-MM-yyyy");
            }
            return true;
        }
    }
}

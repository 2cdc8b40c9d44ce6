/*
 * Shows the current date and time, and a date the user types, in five date format patterns: four
 * fixed patterns taken from label texts and a fifth that the user types into Vandaag5. Every
 * recalculation goes through BerekenFormats, which rewrites all ten result boxes. It runs when the
 * form is first shown and whenever focus leaves the date box or the custom-pattern box.
 */
using System;
using System.Windows.Forms;

namespace RenteNix
{
	public partial class FrmDatumFormats : Form
	{
		public FrmDatumFormats()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Returns an empty string when the pattern is not a valid format, so one bad custom
		/// pattern cannot stop the other current-time boxes from filling.
		/// </summary>
		private static string Formatteer(DateTime d, string format)
		{
			try
			{
				return d.ToString(format);
			}
			catch (FormatException)
			{
				return "";
			}
		}

		private void BerekenFormats()
		{
			tbVandaag1.Text = Formatteer(DateTime.Now, Vandaag1.Text);
			tbVandaag2.Text = Formatteer(DateTime.Now, Vandaag2.Text);
			tbVandaag3.Text = Formatteer(DateTime.Now, Vandaag3.Text);
			tbVandaag4.Text = Formatteer(DateTime.Now, Vandaag4.Text);
			tbVandaag5.Text = Formatteer(DateTime.Now, Vandaag5.Text);

			DateTime datum = System.DateTime.Today;
			// The five date lines share one try and do not go through Formatteer. So an unparsable
			// date, or an invalid pattern in Vandaag5 after a good date, blanks all five date
			// boxes, including those already filled.
			try
			{
				datum = Convert.ToDateTime(tbDatum.Text);
				tbDatum1.Text = datum.ToString(Vandaag1.Text);
				tbDatum2.Text = datum.ToString(Vandaag2.Text);
				tbDatum3.Text = datum.ToString(Vandaag3.Text);
				tbDatum4.Text = datum.ToString(Vandaag4.Text);
				tbDatum5.Text = datum.ToString(Vandaag5.Text);
			}
		
			catch
			{
				tbDatum1.Text = "";
				tbDatum2.Text = "";
				tbDatum3.Text = "";
				tbDatum4.Text = "";
				tbDatum5.Text = "";
			}
		}

		private void label3_Click(object sender, EventArgs e)
		{

		}

		private void FrmDatumFormats_Shown(object sender, EventArgs e)
		{
			BerekenFormats();
		}

		private void Vandaag5_Leave(object sender, EventArgs e)
		{
			BerekenFormats();
		}

		private void tbDatum_Leave(object sender, EventArgs e)
		{
			BerekenFormats();
		}
	}
}

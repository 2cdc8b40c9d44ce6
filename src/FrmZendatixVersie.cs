/*
 * Fills a read-only information dialog with the application, user, computer, version and website
 * when it loads, and opens the website on request.
 */
using System;
using System.Windows.Forms;

namespace RenteNix
{
	public partial class FrmZendatixVersie : Form
	{
		public FrmZendatixVersie()
		{
			InitializeComponent();
		}

		private void FrmZendatixVersie_Load(object sender, EventArgs e)
		{
			knSluiten.Select();
			tbApplicatie.Text = Program.Applicatie;
			tbComputer.Text = Environment.MachineName.ToString();
			tbGebruiker.Text = Program.Gebruiker;
			tbVersie.Text = Computer.VersieNummer();
			tbWebsite.Text = Program.ApplicatieWebsite;
		}

		private void knWebsite_Click(object sender, EventArgs e)
		{
			// Process.Start hands the text to the shell, which opens a web address in the default
			// browser.
			System.Diagnostics.Process.Start(tbWebsite.Text);
		}
	}
}

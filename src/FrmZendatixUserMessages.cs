/*
 * Lists user messages for one branch in a grid, highest message numbers first, narrowed by user
 * name and an optional date range. Load builds the branch combo and wires its change event. The
 * combo, the user box losing focus and both date buttons each call VulDGVAsync, which rebuilds the
 * whole query from the current control values. No filter state is kept apart from the controls
 * themselves. Sluiten closes the screen either as a tab page on a container form or through the
 * base form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;

namespace RenteNix
{
	public partial class FrmZendatixUserMessages : FrmZendatixBasisSelect
	{
		MultiColumnComboBox mcbVestigingen = new MultiColumnComboBox();

		/// <summary>
		/// Row cap used in the limit clause; it is public so it can be set before the grid is
		/// filled.
		/// </summary>
		public int pubShowNumberOfRecords = 50;

		public FrmZendatixUserMessages()
		{
			InitializeComponent();

			this.Name = "FrmZendatixUserMessages";

		}

		protected override async Task VulDGVAsync()
		{
			// With no branch selected the query would have no value to compare against, so value 1
			// is selected first.
			if (mcbVestigingen.SelectedIndex == -1) { mcbVestigingen.SelectedValue = 1; }

			string sqlUserMessages = "Select * from " + Program.ApplicatiePrefix +
				"ccUserMessages as Messages where " +
				" UserMessageVestiging = " + mcbVestigingen.SelectedValue.ToString();

			if (tbGebruiker.Text != "")
			{
				// Backslashes and single quotes are doubled so the typed name stays inside the
				// quoted literal, for example O'Brien becomes O''Brien.
				sqlUserMessages = sqlUserMessages + " and Messages.UserName = '" + tbGebruiker.Text.Replace("\\", "\\\\").Replace("'", "''") + "'";
			}

			if (Formulieren.TestDatum(tbDatumVanaf, false))
			{
				sqlUserMessages = sqlUserMessages + " and Messages.MessageDate >= " + ZendatixMySql.MaakMySqlDatum(tbDatumVanaf.Text);
			}

			if (Formulieren.TestDatum(tbDatumTM, false))
			{
				sqlUserMessages = sqlUserMessages + " and date(Messages.MessageDate) <= " + ZendatixMySql.MaakMySqlDatum(tbDatumTM.Text);
			}

			// Sorting descending before the limit means the cap keeps the highest message numbers;
			// with the default of 50 the clause becomes limit 0,50.
			sqlUserMessages += " order by UserMessageNumber DESC ";
			sqlUserMessages = sqlUserMessages + "limit 0," + pubShowNumberOfRecords.ToString();

			DataTable DTBinnenkomend = await ZendatixMySql.dtAlgemeenAsync(sqlUserMessages, Program.ConnectString, "Terug", false);

			// Columns are cleared and auto-generation is turned off on every refill, so the grid
			// shows only the columns added below.
			dgvSelect.Columns.Clear();
			dgvSelect.AutoGenerateColumns = false;

			dgvSelect.DataSource = DTBinnenkomend;
			dgvSelect.pubSQLDGV = sqlUserMessages;

			Formulieren.AddTekstKolom(dgvSelect, "UserName", "User", "UserName", 5, 0, "", "L", false, true, false, false, "");
			Formulieren.AddTekstKolom(dgvSelect, "MessageDate", "Date", "MessageDate", 10, -3, "", "L", false, true, false, false, "");
			Formulieren.AddTekstKolom(dgvSelect, "MessageText", "Bericht", "MessageText", 30, 0, "", "L", false, true, false, true, "");
			Formulieren.AddTekstKolom(dgvSelect, "Formulier", "Formulier", "Formulier", 10, 0, "", "L", false, true, false, false, "");
			Formulieren.AddTekstKolom(dgvSelect, "ApplicationVersion", "Versie", "ApplicationVersion", 5, 0, "", "L", false, true, false, false, "");
			Formulieren.AddTekstKolom(dgvSelect, "UserMessageNumber", "ID", "UserMessageNumber", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
			Formulieren.AddTekstKolom(dgvSelect, "MessageComputer", "Computer", "MessageComputer", 10, 0, "", "L", false, true, false, false, "");

		}

		protected override void Sluiten()
		{
			// An empty container name means the form runs on its own rather than as a tab page.
			if (pubNaamContainerFormulierMetTabbladen != "")
			{

				try
				{
					TabControl TabControl1 = (TabControl)System.Windows.Forms.Application.OpenForms[pubNaamContainerFormulierMetTabbladen].Controls[pubNaamTabcontrolOpContainerForm];
					// Removes the container's currently selected tab page; any failure, such as a
					// missing form or tab control, shows a message instead of closing.
					TabControl1.TabPages.Remove(TabControl1.TabPages[TabControl1.SelectedTab.Name]);

				}
				catch
				{
					ZendatixMessageBoxNew.Show("Mounten tabblad niet gelukt");
				}
			}
			else
			{
				base.Sluiten();
			}
		}

		private void FrmZendatixUserMessages_Shown(object sender, EventArgs e)
		{
			// The grid is kept 100 pixels shorter than the form and scrolls only vertically.
			dgvSelect.Height = this.Height - 100;
			dgvSelect.ScrollBars = ScrollBars.Vertical;
		}

		private void FrmZendatixUserMessages_Load(object sender, EventArgs e)
		{
			clMCB.mcbVestigingenCreate(this, tbFormulierNaam, ttZendatix, true);

			// From here on the field refers to the combo created on the form by name, so
			// VulDGVAsync reads the visible selection.
			mcbVestigingen = (MultiColumnComboBox)Controls["mcbVestigingen"];

			mcbVestigingen.SelectedValue = Program.Vestiging;

			// The handler is attached after the initial branch is set, so that assignment does not
			// start a refill through it.
			mcbVestigingen.SelectedIndexChanged += McbVestigingen_SelectedIndexChanged;

		}

		private async void McbVestigingen_SelectedIndexChanged(object sender, EventArgs e)
		{
			await VulDGVAsync();
		}

		private async void tbGebruiker_Leave(object sender, EventArgs e)
		{
			await VulDGVAsync();
		}

		private async void knDatumVanaf_Click(object sender, EventArgs e)
		{

			clKalender kalender = new clKalender(tbDatumVanaf);
			if (tbDatumVanaf.Text == "")
			{
				kalender.pubDatumInitieel = DateTime.Today;
			}
			kalender.Show();

			// Keeps the range ordered: an invalid end date takes the start date, and a start later
			// than the end moves the end up to it. The refill then uses both dates.
			if (!Formulieren.TestDatum(tbDatumTM, false))
			{
				tbDatumTM.Text = tbDatumVanaf.Text;
			}
			else
			{
				if (Convert.ToDateTime(tbDatumVanaf.Text) > Convert.ToDateTime(tbDatumTM.Text))
				{
					tbDatumTM.Text = tbDatumVanaf.Text;
				}
			}
			await VulDGVAsync();
		}

		private async void knDatumTM_Click(object sender, EventArgs e)
		{
			clKalender kalender = new clKalender(tbDatumTM);
			if (tbDatumTM.Text == "")
			{
				kalender.pubDatumInitieel = DateTime.Today;
			}
			kalender.Show();

			// Mirrors the start button: an invalid start takes the end date, and an end earlier
			// than the start pulls the start down to it.
			if (!Formulieren.TestDatum(tbDatumVanaf, false))
			{
				tbDatumVanaf.Text = tbDatumTM.Text;
			}
			else
			{
				if (Convert.ToDateTime(tbDatumVanaf.Text) > Convert.ToDateTime(tbDatumTM.Text))
				{
					tbDatumVanaf.Text = tbDatumTM.Text;
				}
			}
			await VulDGVAsync();
		}
	}
}

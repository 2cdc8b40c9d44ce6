/*
 * Lets the user named in Tag set a new password in a user table. The table, its user and password
 * columns, and the connection string are all passed to the constructor. A click on the change
 * button checks the entry against the shared password rules and refuses the test accounts.
 * ChangePassword then writes the hashed entry to the user's row. On close,
 * FrmWachtWoordInvoer.ChildMessage reports whether the update succeeded.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
	public partial class FrmChangePassword : Form
	{

		/// <summary>
		/// Character count handed to Formulieren.WachtwoordVoldoetEisen; callers can change it
		/// before the button is clicked.
		/// </summary>
		public int pubAantalTekensWachtwoord = 8;

		/// <summary>
		/// Becomes true only after a successful update, and is read when the form closes.
		/// </summary>
		private bool PassworChanged = false;
		private readonly string UserNameField = "";
		private readonly string PasswordField = "";
		string GebruikerTable = "";
		string User = "";
		readonly string ConnectString;
		public FrmChangePassword(string GebruikerTable, string UserNameField, string PasswordField, string ConnectString)
		{
			this.GebruikerTable = GebruikerTable;
			this.UserNameField = UserNameField;
			this.PasswordField = PasswordField;
			this.ConnectString = ConnectString;
			InitializeComponent();
		}

		private void knSluiten_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// An empty entry is rejected first; if the rules check fails, this method returns without
		/// a message of its own.
		/// </summary>
		private async void knWijzigWachtwoord_Click(object sender, EventArgs e)
		{
			if (tbWijzigWachtwoord.Text == "")
			{
				ZendatixMessageBoxNew.Show("Geef uw nieuwe wachtwoord", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
				return;
			}
			
			if (Formulieren.WachtwoordVoldoetEisen(tbWijzigWachtwoord.Text, pubAantalTekensWachtwoord))
			{
				if (tbGebruiker.Text == "TestVersie" || tbGebruiker.Text == "Test")
				{
					ZendatixMessageBoxNew.Show("Omdat dit een testversie is waarbij meerdere gebruikers hetzelfde wachtwoord hebben is "+
										 "de functionaliteit van het wijzigen van een wachtwoord uitgeschakeld","", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
					return;
				}
				if (await ChangePassword())
				{
					ZendatixMessageBoxNew.Show("Wachtwoord gewijzigd","", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
					PassworChanged = true;
					this.Close();
				}
			}
		}

		/// <summary>
		/// Doubles backslashes and single quotes so the value can sit inside a single-quoted MySQL
		/// literal, e.g. it's becomes it''s; null yields an empty string.
		/// </summary>
		private static string SqlLiteral(string value)
		{
			if (value == null)
				return "";
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}

		async Task<bool> ChangePassword()
		{
			// Scans the table's column list so the update also clears WijzigWachtwoord when that
			// column exists.
			DataTable dt = await ZendatixMySql.dtAlgemeenAsync("Select * from information_schema.columns where table_name = '" + SqlLiteral(GebruikerTable) + "';", ConnectString, "Terug", false);
			bool VeldWijzigWachtwoord = false;
			for (int x = 0; x < dt.Rows.Count; ++x)
			{
				if (dt.Rows[x]["Column_name"].ToString() == "WijzigWachtwoord")
				{
					VeldWijzigWachtwoord = true;
				}
			}

			try
			{
				// GetUpperBound(0) is -1 when Select finds no matching row, so a missing
				// WijzigWachtwoord column ends the method with a message and no update.
				if (((await ZendatixMySql.dtAlgemeenAsync("Show Columns in " + GebruikerTable, ConnectString, "Terug", false)).Select("Field = 'WijzigWachtwoord'").GetUpperBound(0) == -1))
				{
					ZendatixMessageBoxNew.Show("De kolomnaam WijzigWachtwoord bestaat niet in " + GebruikerTable + "\r\nWachtwoord kan niet gewijzigd worden, waarschuw Zendatix Consultancy","", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
					return false;
				}
				// Only the result of Md5Hash goes into the update, not the typed text.
				string wachtwoord = RenteNixs.PhpCompatible.Md5Hash(tbWijzigWachtwoord.Text);

				string sql = "update " + GebruikerTable + " set " + PasswordField + "='" + wachtwoord + "'";
				if (VeldWijzigWachtwoord)
					sql = sql + ", WijzigWachtwoord=false ";
				sql = sql + " where " + UserNameField + "='" + SqlLiteral(tbGebruiker.Text) + "'";
				// RunSQLAsync is given no connection string, so this line sets the program-wide
				// one just before the call.
				Program.ConnectString = ConnectString;
				return await ZendatixMySql.RunSQLAsync(sql, "", true, true, "RenteNix.ChangePassword");
			}
			catch (Exception ex)
			{
				ZendatixMessageBoxNew.Show("Wachtwoord kon niet gewijzigd worden\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
				return false;
			}
		}
        

		private void FrmChangePassword_Load(object sender, EventArgs e)
		{

			// Tag must hold the user name before loading; the test-account check and the where
			// clause both read this box.
			tbGebruiker.Text = this.Tag.ToString();

		}

		private void FrmChangePassword_FormClosed(object sender, FormClosedEventArgs e)
		{
			if(PassworChanged)
				FrmWachtWoordInvoer.ChildMessage = true;
			else FrmWachtWoordInvoer.ChildMessage = false;
		}
		private void knToon_Click(object sender, EventArgs e)
		{
			// A PasswordChar of char 0 shows the text plainly, so each click toggles between
			// masked and plain and updates the caption and tooltip to match.
			if(tbWijzigWachtwoord.PasswordChar == Convert.ToChar(0))
			{
				knToon.Text = "Toon";
				tbWijzigWachtwoord.PasswordChar = '*';
				toolTip1.SetToolTip(this.knToon, "Toon het ingevoerde password");
			}
			else
			{
				tbWijzigWachtwoord.PasswordChar = Convert.ToChar(0);
				knToon.Text = "Verberg";
				toolTip1.SetToolTip(this.knToon, "Verberg het password weer");
			}
		}
	}
}

/*
 * Copies a DataTable into an Excel worksheet through late-bound COM automation, then either shows
 * Excel or saves the sheet to a file. The Excel instance is kept in oApp between calls, but it is
 * only created when NewWorksheet is true. Calls with false add a sheet to the already active
 * workbook. Column names fill row 1 and each data row fills the next row. Any failure shows a
 * message and returns false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace RenteNix
{
	public class ExcelXLSXDataWriter
	{
		public List<string> WriterMessages = new List<string>();

		public string pubTabbladNaam = "Blad1";

		/// <summary>
		/// Late-bound Excel application, reused by later calls so they can add sheets to the same
		/// instance.
		/// </summary>
		private dynamic oApp;

		public bool ExcelWrite(DataTable dtDataToWrite, string FileToWrite = "", bool NewWorksheet = true, bool CloseExcelAfterWrite = true)
		{
			// Row index reported in the failure message; it stays -1 if the failure happens before
			// any data row.
			int foutRegel = -1;
			if (NewWorksheet)
			{
				if (oApp == null)
				{
					try
					{
						oApp = Activator.CreateInstance(Type.GetTypeFromProgID("Excel.Application"));
					}
					catch
					{
						ZendatixMessageBoxNew.Show("Niet gelukt Excel op te starten, mogelijk is Excel niet geïnstalleerd op deze computer", false);
						return false;
					}
				}
				try
				{
					oApp.Workbooks.Add();
				}
				catch
				{
					ZendatixMessageBoxNew.Show("Niet gelukt werkblad toe te voegen", false);
					return false;
				}
			}
			dynamic werkblad;
			try
			{
				werkblad = oApp.ActiveSheet;
				if (!NewWorksheet)
				{
					werkblad = oApp.Worksheets.Add();
				}
				werkblad.Name = pubTabbladNaam;
				int kolom = 0;
				while (kolom < dtDataToWrite.Columns.Count)
				{
					werkblad.Cells[1, kolom + 1] = dtDataToWrite.Columns[kolom].ColumnName;
					kolom++;
				}
				int regel = 0;
				// Each pass writes one data row; once the rows run out, the output is finished and
				// the loop breaks.
				while (true)
				{
					if (regel < dtDataToWrite.Rows.Count)
					{
						foutRegel = regel;
						for (int i = 0; i < dtDataToWrite.Columns.Count; i++)
						{
							string kolomType = dtDataToWrite.Columns[i].DataType.Name;
							string waarde = dtDataToWrite.Rows[regel][i].ToString();
							if (kolomType == "Double")
							{
								// Empty text, as from DBNull, is written as 0 rather than being
								// converted.
								if (waarde == "")
								{
									werkblad.Cells[regel + 2, i + 1] = 0;
								}
								else
								{
									werkblad.Cells[regel + 2, i + 1] = Convert.ToDouble(dtDataToWrite.Rows[regel][i]);
								}
							}
							else
							{
								if (kolomType == "SByte")
								{
									// Text "0" becomes "False"; any other value, such as 1 or -1,
									// becomes "True".
									waarde = ((!(waarde == "0")) ? "True" : "False");
								}
								if (kolomType == "DateTime")
								{
									try
									{
										// If parsing fails, the original text is kept.
										waarde = Convert.ToDateTime(waarde, CultureInfo.CurrentCulture).ToString("dd-MMM-yyyy");
									}
									catch
									{
									}
								}
								if (kolomType == "String")
								{
									// Empty strings leave the cell blank, while other types write
									// even empty text.
									if (waarde != "")
									{
										werkblad.Cells[regel + 2, i + 1] = waarde;
									}
								}
								else
								{
									werkblad.Cells[regel + 2, i + 1] = waarde;
								}
							}
						}
						regel++;
						continue;
					}
					// With no file name, Excel is left visible and open for the user.
					if (FileToWrite == "")
					{
						oApp.Visible = true;
						break;
					}
					werkblad.SaveAs(FileToWrite);
					if (CloseExcelAfterWrite)
					{
						oApp.Quit();
					}
					else
					{
						oApp.ThisWorkbook.Close(false);
					}
					break;
				}
			}
			catch
			{
				MessageBox.Show("Niet gelukt data naar Excel te schrijven, aantal regels = " + dtDataToWrite.Rows.Count.ToString() + " het gaat fout in regel: " + foutRegel.ToString());
				return false;
			}
			return true;
		}
	}
}

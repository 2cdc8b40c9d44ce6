using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace RenteNix
{
	/// <summary>
	/// Writes a DataTable to an Excel sheet over COM; the Excel instance in oApp is kept between
	/// calls until it is quit.
	/// </summary>
	public class ExcelXLSXDataWriter
	{
		public List<string> WriterMessages = new List<string>();

		public string pubTabbladNaam = "Blad1";

		private dynamic oApp;

		public bool ExcelWrite(DataTable dtDataToWrite, string FileToWrite = "", bool NewWorksheet = true, bool CloseExcelAfterWrite = true)
		{
			// Index of the data row being written, reported on failure; stays -1 if headers or
			// sheet setup fail.
			int num = -1;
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
			dynamic val;
			try
			{
				val = oApp.ActiveSheet;
				if (!NewWorksheet)
				{
					// With NewWorksheet false, a sheet is added to the current workbook, which
					// needs oApp from an earlier call.
					val = oApp.Worksheets.Add();
				}
				val.Name = pubTabbladNaam;
				int num2 = 0;
				while (num2 < dtDataToWrite.Columns.Count)
				{
					// Row 1 holds headers, so data row n goes to sheet row n + 2 (row 0 to row 2).
					val.Cells[1, num2 + 1] = dtDataToWrite.Columns[num2].ColumnName;
					num2++;
				}
				int num3 = 0;
				while (true)
				{
					if (num3 < dtDataToWrite.Rows.Count)
					{
						num = num3;
						for (int i = 0; i < dtDataToWrite.Columns.Count; i++)
						{
							string text = dtDataToWrite.Columns[i].DataType.Name.ToString();
							string text2 = dtDataToWrite.Rows[num3][i].ToString();
							if (text == "Double")
							{
								if (text2 == "")
								{
									// Empty Double values, such as DBNull, are written as 0.
									val.Cells[num3 + 2, i + 1] = 0;
								}
								else
								{
									val.Cells[num3 + 2, i + 1] = Convert.ToDouble(dtDataToWrite.Rows[num3][i]);
								}
							}
							else
							{
								if (text == "SByte")
								{
									// SByte flags become text: "0" gives "False", anything else
									// "True".
									text2 = ((!(text2 == "0")) ? "True" : "False");
								}
								if (text == "DateTime")
								{
									try
									{
										// Dates that do not parse keep their original text.
										text2 = Convert.ToDateTime(text2, CultureInfo.CurrentCulture).ToString("dd-MMM-yyyy");
									}
									catch
									{
									}
								}
								if (text == "String")
								{
									// Empty strings leave the cell blank.
									if (text2.ToString() != "")
									{
										val.Cells[num3 + 2, i + 1] = text2;
									}
								}
								else
								{
									val.Cells[num3 + 2, i + 1] = text2;
								}
							}
						}
						num3++;
						continue;
					}
					if (FileToWrite == "")
					{
						oApp.Visible = true;
						break;
					}
					val.SaveAs(FileToWrite);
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
				_ = Program.ZendatixMedewerker;
				MessageBox.Show("Niet gelukt data naar Excel te schrijven, aantal regels = " + dtDataToWrite.Rows.Count.ToString() + " het gaat fout in regel: " + num.ToString());
				return false;
			}
			return true;
		}
	}
}

// Stand-in for the Microsoft Office Excel interop assembly (Excel cannot run here): only the
// members that OutExcel calls. A cell reads what is written to it as Excel does: a leading
// apostrophe keeps text, a number or a yyyy-MM-dd date becomes one. SaveAs writes a real .xls
// workbook through NPOI.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
	/// <summary>
	/// Keeps one worksheet whose cells sit in a dictionary keyed by row and column and are created
	/// on first access; SaveAs turns each value into an NPOI cell, shares one style per format and
	/// alignment, then applies the recorded merges.
	/// </summary>
	public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }

	public interface _Application
	{
		Application Application { get; }
		Workbooks Workbooks { get; }
		bool Visible { get; set; }
		object ActiveSheet { get; }
		Range Cells { get; }
		string Version { get; }
		void Quit();
	}

	public interface Application : _Application
	{
	}

	public class ApplicationClass : Application
	{
		private readonly Workbooks workbooks = new Workbooks();

		public Application Application { get { return this; } }
		public Workbooks Workbooks { get { return workbooks; } }
		public bool Visible { get; set; }
		public object ActiveSheet { get { return workbooks.ActiveSheet; } }
		public Range Cells { get { return workbooks.ActiveSheet.Cells; } }
		public string Version { get { return "16.0"; } }

		/// <summary>
		/// Quit does nothing in this stub, whereas Excel closes the application.
		/// </summary>
		public void Quit()
		{
		}
	}

	public class Workbooks
	{
		internal Worksheet ActiveSheet;

		/// <summary>
		/// Template is ignored and each call replaces the single active sheet, unlike Excel, which
		/// adds a new workbook to the collection.
		/// </summary>
		public void Add(object Template)
		{
			ActiveSheet = new Worksheet();
		}
	}

	public class Range
	{
		private readonly Worksheet sheet;
		internal readonly int Row, Column, LastRow, LastColumn;
		internal object Value;

		internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
		{
			this.sheet = sheet;
			Row = row;
			Column = column;
			LastRow = lastRow;
			LastColumn = lastColumn;
		}

		public object HorizontalAlignment { get; set; }

		public object this[object RowIndex, object ColumnIndex]
		{
			get { return sheet.Cell(Row + Convert.ToInt32(RowIndex) - 1, Column + Convert.ToInt32(ColumnIndex) - 1); }
			set { sheet.Cell(Row + Convert.ToInt32(RowIndex) - 1, Column + Convert.ToInt32(ColumnIndex) - 1).Value = value; }
		}

		public void Merge()
		{
			sheet.Merged.Add(this);
		}
	}

	public class Worksheet
	{
		private readonly Dictionary<Tuple<int, int>, Range> cells = new Dictionary<Tuple<int, int>, Range>();
		internal readonly List<Range> Merged = new List<Range>();

		public Range Cells { get { return new Range(this, 1, 1, 1, 1); } }

		internal Range Cell(int row, int column)
		{
			Tuple<int, int> key = Tuple.Create(row, column);
			if (!cells.ContainsKey(key)) cells[key] = new Range(this, row, column, row, column);
			return cells[key];
		}

		public Range get_Range(object Cell1, object Cell2)
		{
			Range first = (Range)Cell1;
			Range last = (Range)Cell2;
			return new Range(this, first.Row, first.Column, last.Row, last.Column);
		}

		/// <summary>
		/// Only Filename is used; this stub ignores FileFormat, Password and the other arguments,
		/// which Excel applies.
		/// </summary>
		public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
			object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
		{
			HSSFWorkbook book = new HSSFWorkbook();
			ISheet sheet = book.CreateSheet("Sheet1");
			Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
			foreach (Range range in cells.Values)
			{
				IRow row = sheet.GetRow(range.Row - 1) ?? sheet.CreateRow(range.Row - 1);
				ICell cell = row.CreateCell(range.Column - 1);
				string text = Convert.ToString(range.Value, CultureInfo.InvariantCulture);
				string format = "General";
				double number;
				DateTime date;
				if (text.StartsWith("'"))
				{
					cell.SetCellValue(text.Substring(1));
				}
				else if (double.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
				{
					cell.SetCellValue(number);
				}
				else if (DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				{
					cell.SetCellValue(date);
					format = "yyyy-mm-dd";
				}
				else
				{
					cell.SetCellValue(text);
				}
				string key = format + range.HorizontalAlignment;
				if (!styles.ContainsKey(key))
				{
					ICellStyle style = book.CreateCellStyle();
					style.DataFormat = book.CreateDataFormat().GetFormat(format);
					if (range.HorizontalAlignment != null)
					{
						XlHAlign align = (XlHAlign)range.HorizontalAlignment;
						style.Alignment = align == XlHAlign.xlHAlignCenter ? HorizontalAlignment.Center
							: align == XlHAlign.xlHAlignRight ? HorizontalAlignment.Right : HorizontalAlignment.Left;
					}
					styles[key] = style;
				}
				cell.CellStyle = styles[key];
			}
			foreach (Range range in Merged)
			{
				if (range.LastRow > range.Row || range.LastColumn > range.Column)
				{
					sheet.AddMergedRegion(new CellRangeAddress(range.Row - 1, range.LastRow - 1, range.Column - 1, range.LastColumn - 1));
				}
			}
			using (FileStream stream = File.Create(Filename))
			{
				book.Write(stream);
			}
		}
	}
}

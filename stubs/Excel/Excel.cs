/*
 * Plain stand-in for Microsoft.Office.Interop.Excel (Excel is a host program and can't be had here).
 * It keeps the cells and page settings it is given and, on PrintOut or PrintPreview, writes the sheet
 * as tab-separated text (page settings after it) to the file that the appSetting ExcelOutput names.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
	/// <summary>
	/// All ranges from one ApplicationClass share its single Worksheet, so cell values set through
	/// any of them are stored together and are what Write later outputs.
	/// </summary>
	public enum XlVAlign { xlVAlignBottom = -4107, xlVAlignCenter = -4108, xlVAlignTop = -4160 }

	public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }

	public class ApplicationClass
	{
		private readonly Worksheet sheet = new Worksheet();

		public ApplicationClass Application { get { return this; } }
		public Workbooks Workbooks { get { return new Workbooks(); } }
		public Range Cells { get { return new Range(sheet, 1, 1, 1, 1); } }
		public bool Visible { get; set; }

		public Range get_Range(object cell1, object cell2)
		{
			Range a = (Range)cell1, b = (Range)cell2;
			return new Range(sheet, a.Row, a.Column, b.Row, b.Column);
		}

		public double InchesToPoints(double inches) { return inches * 72; }
	}

	public class Workbooks
	{
		/// <summary>
		/// Returns null in this stub, unlike Excel, where Add gives the new Workbook.
		/// </summary>
		public object Add(object template) { return null; }
	}

	public class Range
	{
		private readonly Worksheet sheet;
		public readonly int Row, Column, LastRow, LastColumn;

		public Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
		{
			this.sheet = sheet; Row = row; Column = column; LastRow = lastRow; LastColumn = lastColumn;
			Font = new Font();
			Borders = new Borders();
		}

		/// <summary>Cells[row, column]: reading gives that cell, writing sets its value.</summary>
		public object this[object row, object column]
		{
			get { return new Range(sheet, Convert.ToInt32(row), Convert.ToInt32(column), Convert.ToInt32(row), Convert.ToInt32(column)); }
			set { sheet.Values[Tuple.Create(Convert.ToInt32(row), Convert.ToInt32(column))] = value; }
		}

		public Worksheet Worksheet { get { return sheet; } }
		public Range Rows { get { return this; } }
		public Font Font { get; private set; }
		public Borders Borders { get; private set; }
		public object ColumnWidth { get; set; }
		public object RowHeight { get; set; }
		public object HorizontalAlignment { get; set; }
		public object VerticalAlignment { get; set; }
		public object WrapText { get; set; }
		public object Orientation { get; set; }
		public object AddIndent { get; set; }
		public object IndentLevel { get; set; }
		public object ShrinkToFit { get; set; }
		public object ReadingOrder { get; set; }
		public object MergeCells { get; set; }

		public object Select() { return true; }
		public object AutoFit() { return true; }
		public void Merge(object across) { MergeCells = true; }
	}

	public class Font
	{
		public object Size { get; set; }
	}

	public class Borders
	{
		public object LineStyle { get; set; }
	}

	public class PageSetup
	{
		public string PrintTitleRows, LeftFooter, CenterFooter, RightFooter;
		public XlPageOrientation Orientation;
		public double LeftMargin, RightMargin, HeaderMargin, FooterMargin, TopMargin, BottomMargin;
	}

	public class Worksheet
	{
		internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
		public readonly PageSetup PageSetup = new PageSetup();

		/// <summary>
		/// Every argument is ignored in this stub, unlike Excel, which uses them to choose pages,
		/// copies, printer and output file.
		/// </summary>
		public object PrintOut(object From = null, object To = null, object Copies = null, object Preview = null,
			object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null)
		{
			Write();
			return true;
		}

		public object PrintPreview(object EnableChanges)
		{
			Write();
			return true;
		}

		private void Write()
		{
			int rows = 0, cols = 0;
			foreach (Tuple<int, int> k in Values.Keys)
			{
				rows = Math.Max(rows, k.Item1);
				cols = Math.Max(cols, k.Item2);
			}
			StringBuilder sb = new StringBuilder();
			for (int r = 1; r <= rows; r++)
			{
				for (int c = 1; c <= cols; c++)
				{
					object v;
					if (c > 1) sb.Append('\t');
					if (Values.TryGetValue(Tuple.Create(r, c), out v)) sb.Append(v);
				}
				sb.AppendLine();
			}
			sb.AppendLine(PageSetup.LeftFooter + "\t" + PageSetup.CenterFooter + "\t" + PageSetup.RightFooter);
			File.WriteAllText(ConfigurationManager.AppSettings["ExcelOutput"], sb.ToString());
		}
	}
}

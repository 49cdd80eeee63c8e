// Stand-in for Microsoft Excel's automation interface (its COM interop assembly, namespace Excel),
// which cannot run on this machine. It holds the opened workbook in memory, prints every cell that
// is written, and writes no file. Only the members that src/Main.cs calls are here.
using System;
using System.Collections.Generic;
using System.IO;

namespace Excel
{
	public class Application
	{
		internal readonly List<Worksheet> WorkbookSheets = new List<Worksheet>();
		internal Worksheet ActiveSheet;

		public Application()
		{
			Workbooks = new Workbooks(this);
			Sheets = new Sheets(this);
		}

		public Workbooks Workbooks { get; }
		public Sheets Sheets { get; }
		public bool Visible { get; set; }

		/// <summary>The active cell of the active sheet; null while no workbook is open.</summary>
		public Range ActiveCell => ActiveSheet?.ActiveCell;

		/// <summary>The cell that an address such as "A1" names on the active sheet.</summary>
		public Range get_Range(object Cell1, object Cell2)
		{
			string address = ((string)Cell1).ToUpperInvariant();
			int i = 0, column = 0;
			while (i < address.Length && char.IsLetter(address[i])) {
				column = column * 26 + address[i++] - 'A' + 1;
			}
			return new Range(ActiveSheet, int.Parse(address.Substring(i)), column);
		}
	}

	public class ApplicationClass : Application
	{
	}

	public class Workbooks
	{
		private readonly Application application;

		internal Workbooks(Application application)
		{
			this.application = application;
		}

		/// <summary>How many workbooks are open: 0 or 1.</summary>
		public int Count { get; private set; }

		/// <summary>
		/// Opens the workbook at Filename as the file holds it, with one sheet Tabelle1, since no
		/// changes are ever saved; fails when no file is there.
		/// </summary>
		public void Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
			object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
			object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
			object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
		{
			if (!File.Exists(Filename)) {
				throw new FileNotFoundException("'" + Filename + "' konnte nicht gefunden werden.", Filename);
			}
			application.WorkbookSheets.Clear();
			application.WorkbookSheets.Add(new Worksheet("Tabelle1"));
			application.ActiveSheet = application.WorkbookSheets[0];
			Count = 1;
		}
	}

	public class Sheets
	{
		private readonly Application application;

		internal Sheets(Application application)
		{
			this.application = application;
		}

		/// <summary>Puts a new empty sheet in front of the active one and makes it active.</summary>
		public void Add(object Before, object After, object Count, object Type)
		{
			List<Worksheet> sheets = application.WorkbookSheets;
			Worksheet sheet = new Worksheet("Tabelle" + (sheets.Count + 1));
			sheets.Insert(sheets.IndexOf(application.ActiveSheet), sheet);
			application.ActiveSheet = sheet;
		}
	}

	internal class Worksheet
	{
		internal readonly string Name;
		internal readonly Dictionary<string, object> Cells = new Dictionary<string, object>();
		internal Range ActiveCell;

		internal Worksheet(string name)
		{
			Name = name;
			ActiveCell = new Range(this, 1, 1);
		}
	}

	public class Range
	{
		private readonly Worksheet sheet;
		private readonly int row;
		private readonly int column;

		internal Range(Worksheet sheet, int row, int column)
		{
			this.sheet = sheet;
			this.row = row;
			this.column = column;
		}

		private string Address {
			get {
				string letters = "";
				for (int c = column; c > 0; c = (c - 1) / 26) {
					letters = (char)('A' + (c - 1) % 26) + letters;
				}
				return letters + row;
			}
		}

		public object FormulaR1C1 {
			get {
				object value;
				return sheet.Cells.TryGetValue(Address, out value) ? value : "";
			}
			set {
				sheet.Cells[Address] = value;
				Console.WriteLine(sheet.Name + "!" + Address + " = " + value);
			}
		}

		public Range get_Offset(object RowOffset, object ColumnOffset)
		{
			return new Range(sheet, row + Convert.ToInt32(RowOffset), column + Convert.ToInt32(ColumnOffset));
		}

		public void Activate()
		{
			sheet.ActiveCell = this;
		}

		public void Select()
		{
			sheet.ActiveCell = this;
		}
	}
}

// Stand-in for the PowerBuilder .NET runtime: external objects (PBExtObject: dot notation by
// property and method name) and OLE automation (PBOleObject). The spreadsheet program the
// program drives is a plain stand-in that reads the workbook through ExcelDataReader and answers
// application / workbooks(n) / worksheets(n) / cells(r,c) / value.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ExcelDataReader;

namespace Sybase.PowerBuilder
{
	/// <summary>Dot-notation access to an external object. The indexers and __invoke_method are
	/// virtual: the OLE object answers them from its automation object, the DataWindow's Object
	/// from its own model.</summary>
	public partial class PBExtObject : PBPowerObject
	{
		/// <summary>obj.name (the flag: last part of the expression).</summary>
		public virtual PBAny this[PBString name, PBBoolean last]
		{
			get { return GetProperty((string)name, new object[0]); }
			set { SetProperty((string)name, new object[0], value); }
		}

		public virtual PBAny this[PBString name]
		{
			get { return GetProperty((string)name, new object[0]); }
			set { SetProperty((string)name, new object[0], value); }
		}

		/// <summary>obj.name(args) with whole-number arguments (cells(r, c)).</summary>
		public virtual PBAny this[PBString name, PBUInt kind, PBUnboundedLongArray args, PBBoolean last]
		{
			get { return GetProperty((string)name, Plain(args)); }
			set { SetProperty((string)name, Plain(args), value); }
		}

		public virtual PBAny this[PBString name, PBUInt kind, PBUnboundedLongArray args]
		{
			get { return GetProperty((string)name, Plain(args)); }
			set { SetProperty((string)name, Plain(args), value); }
		}

		/// <summary>obj.name(args) called as a method.</summary>
		public virtual PBAny __invoke_method(PBString name, PBUInt kind, PBUnboundedAnyArray args, PBBoolean last)
		{
			return InvokeMethod((string)name, Plain(args));
		}

		protected virtual PBAny GetProperty(string name, object[] args) { throw Error("Error accessing external object property " + name); }
		protected virtual void SetProperty(string name, object[] args, PBAny value) { throw Error("Error accessing external object property " + name); }
		protected virtual PBAny InvokeMethod(string name, object[] args) { throw Error("Error calling external object function " + name); }

		internal static PBRuntimeErrorE Error(string text) => new PBRuntimeErrorE(new PBRuntimeError(text) { Number = new PBLong(35) });

		internal static object[] Plain(PBArray args) => args == null ? new object[0] : args.Cast<object>().Select(Svc.Plain).ToArray();
	}

	/// <summary>An OLE automation object: ConnectToObject(file) binds a workbook file.</summary>
	public partial class PBOleObject
	{
		internal Automation Target;

		public PBOleObject() { }
		internal PBOleObject(Automation target) { Target = target; }

		/// <summary>0 connected; -2 no program for that file; -4 the file could not be opened.</summary>
		public PBInt ConnectToObject(PBString fileName)
		{
			string path = (string)fileName;
			if (string.IsNullOrEmpty(path)) return new PBInt(-1);
			if (!File.Exists(path) && File.Exists(path.Replace('\\', '/'))) path = path.Replace('\\', '/');
			string ext = Path.GetExtension(path).ToLowerInvariant();
			if (ext != ".xls" && ext != ".xlsx" && ext != ".csv") return new PBInt(-2);
			try { Target = Spreadsheet.Open(new SpreadsheetApp(), path); }
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ExcelDataReader.Exceptions.ExcelReaderException || e is NotSupportedException || e is InvalidDataException) { return new PBInt(-4); }
			return new PBInt(0);
		}

		public PBInt connectToObject(PBString fileName) => ConnectToObject(fileName);

		Automation Bound(string name) => Target ?? throw Error("Error accessing external object property " + name + ": object not connected");

		protected override PBAny GetProperty(string name, object[] args) => Wrap(Bound(name).Get(name.ToLowerInvariant(), args));
		// Automation lets a property with arguments be called like a method (workbooks(1)).
		protected override PBAny InvokeMethod(string name, object[] args) => GetProperty(name, args);

		static PBAny Wrap(object v) => v is Automation a ? new PBAny(new PBOleObject(a)) : v == null ? new PBAny() : PBAny.From(v);
	}

	/// <summary>An object of the automation stand-in: properties and methods by (lower-case) name.</summary>
	internal abstract class Automation
	{
		public abstract object Get(string name, object[] args);
		protected static int Index(object[] args, int i) => args.Length > i ? Convert.ToInt32(args[i]) : 0;
		protected static PBRuntimeErrorE Unknown(string name) => PBExtObject.Error("Error accessing external object property " + name);
	}

	/// <summary>The spreadsheet program: workbooks(n).</summary>
	internal sealed class SpreadsheetApp : Automation
	{
		public readonly List<Spreadsheet> Workbooks = new List<Spreadsheet>();

		public override object Get(string name, object[] args)
		{
			if (name != "workbooks") throw Unknown(name);
			return Workbooks.ElementAtOrDefault(Index(args, 0) - 1) ?? throw PBExtObject.Error("Error accessing external object property workbooks: no workbook " + Index(args, 0));
		}
	}

	/// <summary>A workbook read whole from its file: its application, worksheets(n) of rows of cell
	/// values (double, string, DateTime, bool; null when empty).</summary>
	internal sealed class Spreadsheet : Automation
	{
		SpreadsheetApp app;
		public readonly List<Sheet> Sheets = new List<Sheet>();

		internal static Spreadsheet Open(SpreadsheetApp app, string path)
		{
			Spreadsheet book = new Spreadsheet { app = app };
			using (FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			using (IExcelDataReader r = path.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ? ExcelReaderFactory.CreateCsvReader(fs) : ExcelReaderFactory.CreateReader(fs))
			{
				do
				{
					Sheet sheet = new Sheet();
					while (r.Read())
					{
						object[] row = new object[r.FieldCount];
						for (int i = 0; i < row.Length; i++) row[i] = r.GetValue(i);
						sheet.Rows.Add(row);
					}
					book.Sheets.Add(sheet);
				} while (r.NextResult());
			}
			app.Workbooks.Add(book);
			return book;
		}

		public override object Get(string name, object[] args)
		{
			if (name == "application") return app;
			if (name != "worksheets") throw Unknown(name);
			return Sheets.ElementAtOrDefault(Index(args, 0) - 1) ?? throw PBExtObject.Error("Error accessing external object property worksheets: no sheet " + Index(args, 0));
		}
	}

	/// <summary>A worksheet: cells(r, c).</summary>
	internal sealed class Sheet : Automation
	{
		public readonly List<object[]> Rows = new List<object[]>();

		public override object Get(string name, object[] args)
		{
			if (name != "cells") throw Unknown(name);
			return new Cell(this, Index(args, 0), Index(args, 1));
		}

		internal object Value(int row, int col)
		{
			if (row < 1 || row > Rows.Count) return null;
			object[] r = Rows[row - 1];
			object v = col >= 1 && col <= r.Length ? r[col - 1] : null;
			return v is string s && s.Length == 0 ? null : v;
		}
	}

	/// <summary>A cell: value.</summary>
	internal sealed class Cell : Automation
	{
		readonly Sheet sheet;
		readonly int row, col;
		public Cell(Sheet sheet, int row, int col) { this.sheet = sheet; this.row = row; this.col = col; }

		public override object Get(string name, object[] args)
		{
			if (name != "value") throw Unknown(name);
			return sheet.Value(row, col);
		}
	}
}

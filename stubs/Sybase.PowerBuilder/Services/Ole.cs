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

	/// <summary>An OLE automation object: ConnectToObject(file) binds a workbook file,
	/// ConnectToNewObject(progid) starts the stand-in program.</summary>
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

		/// <summary>0 connected; -2 no such program.</summary>
		public PBInt ConnectToNewObject(PBString className)
		{
			string name = ((string)className ?? "").Trim().ToLowerInvariant();
			if (name != "excel.application" && !name.StartsWith("excel.application.")) return new PBInt(-2);
			Target = new SpreadsheetApp();
			return new PBInt(0);
		}

		public PBInt DisconnectObject() { Target = null; return new PBInt(0); }

		Automation Bound(string name) => Target ?? throw Error("Error accessing external object property " + name + ": object not connected");

		protected override PBAny GetProperty(string name, object[] args) => Wrap(Bound(name).Get(name.ToLowerInvariant(), args));
		protected override void SetProperty(string name, object[] args, PBAny value) => Bound(name).Set(name.ToLowerInvariant(), args, Svc.Plain(value));
		protected override PBAny InvokeMethod(string name, object[] args) => Wrap(Bound(name).Call(name.ToLowerInvariant(), args));

		static PBAny Wrap(object v) => v is Automation a ? new PBAny(new PBOleObject(a)) : v == null ? new PBAny() : PBAny.From(v);
	}

	/// <summary>An object of the automation stand-in: properties and methods by (lower-case) name.</summary>
	internal abstract class Automation
	{
		public abstract object Get(string name, object[] args);
		public virtual void Set(string name, object[] args, object value) { throw PBExtObject.Error("Error setting external object property " + name); }
		/// <summary>Automation lets a property with arguments be called like a method.</summary>
		public virtual object Call(string name, object[] args) => Get(name, args);
		protected static int Index(object[] args, int i) => args.Length > i ? Convert.ToInt32(args[i]) : 0;
		protected static PBRuntimeErrorE Unknown(string name) => PBExtObject.Error("Error accessing external object property " + name);
	}

	internal sealed class SpreadsheetApp : Automation
	{
		public readonly List<Spreadsheet> Workbooks = new List<Spreadsheet>();
		bool visible;

		public override object Get(string name, object[] args)
		{
			switch (name)
			{
				case "application": return this;
				case "visible": return visible;
				case "workbooks": return args.Length == 0 ? (object)new WorkbookList(this) : Item(args[0]);
				case "activeworkbook": return Workbooks.LastOrDefault();
				case "activesheet": return Workbooks.LastOrDefault()?.Get("activesheet", args);
				case "quit": Workbooks.Clear(); return null;
				default: throw Unknown(name);
			}
		}

		public override void Set(string name, object[] args, object value)
		{
			if (name == "visible") visible = Convert.ToBoolean(value);
			else if (name != "displayalerts") base.Set(name, args, value);
		}

		internal Spreadsheet Item(object key)
		{
			Spreadsheet s = key is string n ? Workbooks.FirstOrDefault(w => string.Equals(w.Name, n, StringComparison.OrdinalIgnoreCase)) : Workbooks.ElementAtOrDefault(Convert.ToInt32(key) - 1);
			return s ?? throw PBExtObject.Error("Error accessing external object property workbooks: no workbook " + key);
		}
	}

	internal sealed class WorkbookList : Automation
	{
		readonly SpreadsheetApp app;
		public WorkbookList(SpreadsheetApp app) { this.app = app; }
		public override object Get(string name, object[] args)
		{
			switch (name)
			{
				case "count": return app.Workbooks.Count;
				case "item": return app.Item(args[0]);
				case "open": return Spreadsheet.Open(app, Convert.ToString(args[0]));
				default: throw Unknown(name);
			}
		}
	}

	/// <summary>A workbook read whole from its file: sheets of rows of cell values
	/// (double, string, DateTime, bool; null when empty).</summary>
	internal sealed class Spreadsheet : Automation
	{
		readonly SpreadsheetApp app;
		public string Name;
		public readonly List<Sheet> Sheets = new List<Sheet>();

		Spreadsheet(SpreadsheetApp app) { this.app = app; }

		internal static Spreadsheet Open(SpreadsheetApp app, string path)
		{
			Spreadsheet book = new Spreadsheet(app) { Name = Path.GetFileName(path) };
			using (FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			using (IExcelDataReader r = path.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ? ExcelReaderFactory.CreateCsvReader(fs) : ExcelReaderFactory.CreateReader(fs))
			{
				do
				{
					Sheet sheet = new Sheet(book, r.Name);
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
			switch (name)
			{
				case "application": case "parent": return app;
				case "name": return Name;
				case "worksheets": case "sheets": return args.Length == 0 ? (object)new SheetList(this) : Item(args[0]);
				case "activesheet": return Sheets.FirstOrDefault();
				case "close": app.Workbooks.Remove(this); return null;
				default: throw Unknown(name);
			}
		}

		internal Sheet Item(object key)
		{
			Sheet s = key is string n ? Sheets.FirstOrDefault(x => string.Equals(x.Name, n, StringComparison.OrdinalIgnoreCase)) : Sheets.ElementAtOrDefault(Convert.ToInt32(key) - 1);
			return s ?? throw PBExtObject.Error("Error accessing external object property worksheets: no sheet " + key);
		}
	}

	internal sealed class SheetList : Automation
	{
		readonly Spreadsheet book;
		public SheetList(Spreadsheet book) { this.book = book; }
		public override object Get(string name, object[] args)
		{
			switch (name)
			{
				case "count": return book.Sheets.Count;
				case "item": return book.Item(args[0]);
				default: throw Unknown(name);
			}
		}
	}

	internal sealed class Sheet : Automation
	{
		readonly Spreadsheet book;
		public readonly string Name;
		public readonly List<object[]> Rows = new List<object[]>();
		public Sheet(Spreadsheet book, string name) { this.book = book; Name = name; }

		public override object Get(string name, object[] args)
		{
			switch (name)
			{
				case "parent": return book;
				case "name": return Name;
				case "cells": return new Cell(this, Index(args, 0), Index(args, 1));
				default: throw Unknown(name);
			}
		}

		internal object Value(int row, int col)
		{
			if (row < 1 || row > Rows.Count) return null;
			object[] r = Rows[row - 1];
			object v = col >= 1 && col <= r.Length ? r[col - 1] : null;
			return v is string s && s.Length == 0 ? null : v;
		}
	}

	internal sealed class Cell : Automation
	{
		readonly Sheet sheet;
		readonly int row, col;
		public Cell(Sheet sheet, int row, int col) { this.sheet = sheet; this.row = row; this.col = col; }

		public override object Get(string name, object[] args)
		{
			switch (name)
			{
				case "value": case "value2": return sheet.Value(row, col);
				case "text": return Convert.ToString(sheet.Value(row, col), System.Globalization.CultureInfo.CurrentCulture) ?? "";
				case "row": return row;
				case "column": return col;
				default: throw Unknown(name);
			}
		}
	}
}

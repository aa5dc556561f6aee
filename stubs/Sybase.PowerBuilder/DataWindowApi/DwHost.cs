// Stand-in for the PowerBuilder .NET runtime: the DataWindow functions that DataWindow controls,
// DataStores and DataWindow children share (DataObject lookup along the library list, Describe,
// Modify, rows and items, filter, sort, find, import, SaveAs, full state, print), mapped onto the
// DataWindow engine (Sybase.PowerBuilder.DataWindowEngine) with PowerBuilder values in and out.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Sybase.PowerBuilder.DataWindowEngine;

namespace Sybase.PowerBuilder
{
	/// <summary>An object that holds a DataWindow (control, DataStore, child).</summary>
	internal interface IDwHolder { DwHost Dw { get; } }

	internal sealed partial class DwHost
	{
		public DwEngine Engine;
		public PBTransaction Trans;
		public string DataObject = "";
		/// <summary>Text of the edit control (SetText) waiting for AcceptText.</summary>
		public string PendingText;
		/// <summary>Called after the data or the layout changed (the control repaints).</summary>
		public Action Changed = () => { };
		/// <summary>Called when the current row changed (the control scrolls and fires rowfocuschanged).</summary>
		public Action<int> RowChanged = r => { };
		/// <summary>Commits an open in-place edit (the control's editor); 1 or -1.</summary>
		public Func<int> CommitEdit = () => 1;
		/// <summary>A failed retrieve or update statement (the control raises dberror): code, text, SQL.</summary>
		public Action<int, string, string> DbError = (code, text, sql) => { };
		/// <summary>Retrieve starts / ends with the row count (the control raises retrievestart/retrieveend).</summary>
		public Action<int> Retrieved = n => { };

		/// <summary>Hosts that show the same rows (ShareData); they repaint together.</summary>
		readonly List<DwHost> sharing = new List<DwHost>();
		/// <summary>Tells this host and the hosts sharing its rows that something changed.</summary>
		public void Touch()
		{
			Changed();
			foreach (var h in sharing) h.Changed();
		}

		void Unshare()
		{
			foreach (var h in sharing) { h.sharing.Remove(this); h.Changed(); }
			sharing.Clear();
		}

		public DwHost() { Engine = new DwEngine(); }
		public DwHost(DwEngine e) { Engine = e ?? new DwEngine(); }

		static DwHost() { DwFunctions.GlobalFunctionResolver = CallGlobalFunction; }

		public static DwHost Of(object o) => (o as IDwHolder)?.Dw;

		// ---------------------------------------------------------------- values
		internal static object Plain(object v)
		{
			v = PBAny.Plain(v);
			if (v is TimeSpan t) return new DateTime(1900, 1, 1) + t;
			if (v is PBAny a) return Plain(a.Value);
			return v;
		}
		internal static PBAny ToAny(object v, DwColumn c)
		{
			if (v == null) return new PBAny();
			var t = c?.BaseType ?? "";
			switch (v)
			{
				case string s: return new PBString(s);
				case long l: return t.StartsWith("u") ? (PBAny)new PBULong((uint)l) : new PBLong((int)l);
				case decimal m:
					if (t == "long" || t == "int" || t == "integer") return new PBLong((int)m);
					if (t == "number" || t == "real" || t == "double") return new PBDouble((double)m);
					return new PBDecimal(m);
				case DateTime d:
					if (t == "date") return new PBDate(d);
					if (t == "time") return new PBTime(d.TimeOfDay);
					return new PBDateTime(d);
				case bool b: return new PBBoolean(b);
				default: return new PBAny(v);
			}
		}
		static int Col(DwEngine e, PBAny col)
		{
			var p = Plain(col);
			if (p is string s) return e.ColumnIndex(s.Trim());
			return p == null ? 0 : Convert.ToInt32(p);
		}
		static DwBuffer Buf(PBDWBufferValue b) => b == null ? DwBuffer.Primary : (DwBuffer)b.IntValue;
		static string Str(PBString s) => (string)s ?? "";

		// ---------------------------------------------------------------- object
		/// <summary>Finds a DataWindow object along the library list; null when there is none.</summary>
		public static string FindSyntax(string name)
		{
			if (string.IsNullOrWhiteSpace(name)) return null;
			ResolveLibraryList();
			return DwLibrary.FindSyntax(name.Trim());
		}

		/// <summary>Gives the engine (DataObject and drop-down lookups) the application's library list
		/// as folders here: each library as given, else the folder of its name (or of its .pbl/.pbd
		/// twin) in the current directory; then the other library folders here (not the bak_ copies of
		/// "restore defaults", which the program reads by name).</summary>
		static void ResolveLibraryList()
		{
			string list = DwLibrary.LibraryList;
			LibraryListOf(ref list);
			var here = Directory.GetCurrentDirectory();
			var dirs = new List<string>();
			foreach (var lib in (list ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				var file = Path.GetFileName(lib.Trim().Replace('\\', '/'));
				var twin = Path.ChangeExtension(file, Path.GetExtension(file).Equals(".pbd", StringComparison.OrdinalIgnoreCase) ? ".pbl" : ".pbd");
				var dir = new[] { lib, Path.Combine(here, file), Path.Combine(here, twin) }.Select(c => DwLibrary.LibraryDir(c)).FirstOrDefault(d => d != null);
				if (dir != null && !dirs.Contains(dir)) dirs.Add(dir);
			}
			dirs.AddRange(Directory.GetDirectories(here)
				.Where(d => (Path.GetExtension(d).Equals(".pbl", StringComparison.OrdinalIgnoreCase) || Path.GetExtension(d).Equals(".pbd", StringComparison.OrdinalIgnoreCase))
					&& !Path.GetFileName(d).StartsWith("bak_", StringComparison.OrdinalIgnoreCase) && !dirs.Contains(d))
				.OrderBy(d => d, StringComparer.OrdinalIgnoreCase));
			DwLibrary.LibraryList = string.Join(",", dirs);
		}

		/// <summary>The application's library list (SetLibraryList), where the runtime keeps one.</summary>
		static partial void LibraryListOf(ref string list);

		public void SetDataObject(string name)
		{
			name = (name ?? "").Trim();
			var src = FindSyntax(name);
			var e = Engine;
			Unshare();
			if (src == null || e.Create(src, out _) != 1) e.SetSyntax(DwSyntax.Parse("release 9; datawindow(units=0 processing=0) table()"));
			DataObject = e.DataObject = name;
			PendingText = null;
			Touch();
		}

		public PBInt Create(PBString syntax, ref PBString error)
		{
			int r = Engine.Create(Str(syntax), out string err);
			if (r == 1) Unshare();
			error = new PBString(err);
			// The control keeps its DataObject name: the program's templates are loaded by name,
			// rebuilt by Create from the library's source, and saved back under that name.
			if (r == 1) { Engine.DataObject = DataObject; PendingText = null; Touch(); }
			return new PBInt((short)r);
		}

		public PBString Describe(PBString request) => new PBString(Engine.Describe(Str(request)));
		public PBString Modify(PBString text)
		{
			var r = Engine.Modify(Str(text));
			Touch();
			return new PBString(r);
		}
		public PBInt SetPosition(PBString name, PBString band, PBBoolean front)
		{
			int r = Engine.SetPosition(Str(name), Str(band), front);
			Touch();
			return new PBInt((short)r);
		}

		// ---------------------------------------------------------------- rows
		public PBLong RowCount() => new PBLong(Engine.RowCount);
		public PBLong DeletedCount() => new PBLong(Engine.DeletedCount);
		public PBLong FilteredCount() => new PBLong(Engine.FilteredCount);

		public PBLong InsertRow(PBLong before)
		{
			int r = Engine.InsertRow((int)before);
			if (r > 0 && Engine.CurrentRow == 0) SetCurrent(r);
			Touch();
			return new PBLong(r);
		}
		public PBInt DeleteRow(PBLong row)
		{
			int cur = Engine.CurrentRow;
			int r = Engine.DeleteRow((int)row);
			if (r == 1 && Engine.CurrentRow == 0 && Engine.RowCount > 0) Engine.CurrentRow = 1;
			if (cur != Engine.CurrentRow) RowChanged(Engine.CurrentRow);
			Touch();
			return new PBInt((short)r);
		}
		public PBInt Reset()
		{
			Engine.Reset(); PendingText = null; Touch();
			return new PBInt(1);
		}

		public PBLong GetRow() => new PBLong(Engine.CurrentRow);
		void SetCurrent(int row)
		{
			if (row == Engine.CurrentRow) return;
			Engine.CurrentRow = row;
			RowChanged(row);
		}
		public PBInt SetRow(PBLong row)
		{
			int r = (int)row;
			if (r < 1 || r > Engine.RowCount) return new PBInt(-1);
			if (CommitEdit() < 0) return new PBInt(-1);
			SetCurrent(r); Touch();
			return new PBInt(1);
		}
		public PBInt ScrollToRow(PBLong row)
		{
			int r = Math.Min(Math.Max((int)row, 1), Engine.RowCount);
			if (Engine.RowCount == 0) return new PBInt(-1);
			if (CommitEdit() < 0) return new PBInt(-1);
			SetCurrent(r); Touch();
			return new PBInt(1);
		}
		public PBLong ScrollNextRow() { ScrollToRow(new PBLong(Engine.CurrentRow + 1)); return new PBLong(Engine.CurrentRow); }
		public PBLong ScrollPriorRow() { ScrollToRow(new PBLong(Math.Max(1, Engine.CurrentRow - 1))); return new PBLong(Engine.CurrentRow); }

		public PBInt SetColumn(PBAny column)
		{
			int c = Col(Engine, column);
			if (c < 1 || c > Engine.ColumnCount) return new PBInt(-1);
			if (CommitEdit() < 0) return new PBInt(-1);
			Engine.CurrentColumn = c; Touch();
			return new PBInt(1);
		}
		public PBInt GetColumn() => new PBInt((short)Engine.CurrentColumn);
		public PBString GetColumnName() => new PBString(Engine.ColumnName(Engine.CurrentColumn));

		public PBInt SelectRow(PBLong row, PBBoolean select)
		{
			int r = Engine.SelectRow((int)row, select);
			Touch();
			return new PBInt((short)r);
		}
		public PBBoolean IsSelected(PBLong row) => new PBBoolean(Engine.IsSelected((int)row));
		public PBLong GetSelectedRow(PBLong after) => new PBLong(Engine.GetSelectedRow((int)after));

		public PBInt RowsCopy(PBLong start, PBLong end, PBDWBufferValue from, PBPowerObject target, PBLong before, PBDWBufferValue to)
		{
			var t = Of(target);
			if (t == null) return new PBInt(-1);
			int r = Engine.RowsCopy((int)start, (int)end, Buf(from), t.Engine, (int)before, Buf(to));
			t.Touch();
			return new PBInt((short)r);
		}
		public PBInt ShareData(PBPowerObject secondary)
		{
			var t = Of(secondary);
			if (t == null) return new PBInt(-1);
			int r = Engine.ShareData(t.Engine);
			if (r == 1)
			{
				foreach (var h in sharing.Concat(new[] { this }).ToList())
					if (h != t && !h.sharing.Contains(t)) { h.sharing.Add(t); t.sharing.Add(h); }
			}
			t.Touch();
			return new PBInt((short)r);
		}

		// ---------------------------------------------------------------- items
		public PBInt SetItem(PBLong row, PBAny column, PBAny value)
		{
			int r = Engine.SetItem((int)row, Col(Engine, column), Plain(value));
			if (r == 1) Touch();
			return new PBInt((short)r);
		}
		/// <summary>The item as the column's PowerBuilder type; a bad row or column is a runtime error.</summary>
		public PBAny GetItem(PBLong row, PBAny column, PBDWBufferValue buffer = null, bool original = false)
		{
			int c = Col(Engine, column);
			object v;
			try
			{
				if (c > 0) v = Engine.GetItem((int)row, c, Buf(buffer), original);
				else v = Engine.GetItem((int)row, (string)Plain(column) ?? "", Buf(buffer), original);
			}
			catch (DwExprException e) { throw new PBRuntimeErrorE(new PBRuntimeError(e.Message)); }
			return ToAny(v, c > 0 ? Engine.Columns[c - 1] : null);
		}
		public PBString GetItemString(PBLong row, PBAny column, PBDWBufferValue buffer = null, bool original = false)
		{
			var a = GetItem(row, column, buffer, original);
			return a.IsNull ? PBString.NullValue : new PBString(DwValue.ToStr(Plain(a)));
		}
		public PBDouble GetItemNumber(PBLong row, PBAny column, PBDWBufferValue buffer = null, bool original = false)
		{
			var a = GetItem(row, column, buffer, original);
			return a.IsNull ? PBDouble.NullValue : new PBDouble((double)DwValue.ToDecimal(Plain(a)));
		}
		public PBDecimal GetItemDecimal(PBLong row, PBAny column, PBDWBufferValue buffer = null, bool original = false)
		{
			var a = GetItem(row, column, buffer, original);
			return a.IsNull ? PBDecimal.NullValue : new PBDecimal(DwValue.ToDecimal(Plain(a)));
		}
		DateTime? When(PBLong row, PBAny column, PBDWBufferValue buffer, bool original)
		{
			var a = GetItem(row, column, buffer, original);
			return !a.IsNull && DwValue.TryDate(Plain(a), out var d) ? d : null;
		}
		public PBDate GetItemDate(PBLong row, PBAny column, PBDWBufferValue buffer = null, bool original = false)
		{ var d = When(row, column, buffer, original); return d == null ? PBDate.NullValue : new PBDate(d.Value); }
		public PBDateTime GetItemDateTime(PBLong row, PBAny column, PBDWBufferValue buffer = null, bool original = false)
		{ var d = When(row, column, buffer, original); return d == null ? PBDateTime.NullValue : new PBDateTime(d.Value); }
		public PBTime GetItemTime(PBLong row, PBAny column, PBDWBufferValue buffer = null, bool original = false)
		{ var d = When(row, column, buffer, original); return d == null ? PBTime.NullValue : new PBTime(d.Value.TimeOfDay); }

		public PBInt SetText(PBString text) { PendingText = (string)text ?? ""; return new PBInt(1); }
		/// <summary>Commits the open edit (the control's editor, or text given by SetText) to the current item.</summary>
		public PBInt AcceptText()
		{
			if (CommitEdit() < 0) return new PBInt(-1);
			if (PendingText == null) return new PBInt(1);
			var t = PendingText; PendingText = null;
			int r = Engine.CurrentRow, c = Engine.CurrentColumn;
			if (r < 1 || c < 1) return new PBInt(1);
			Engine.SetItem(r, c, t); Touch();
			return new PBInt(1);
		}

		// ---------------------------------------------------------------- filter, sort, find
		public PBInt SetFilter(PBString f) => new PBInt((short)Engine.SetFilter((string)f ?? ""));
		public PBInt Filter() { int r = Engine.Filter(); Touch(); return new PBInt((short)r); }
		public PBInt SetSort(PBString s) => new PBInt((short)Engine.SetSort((string)s ?? ""));
		public PBInt Sort() { int r = Engine.Sort(); Touch(); return new PBInt((short)r); }
		public PBLong Find(PBString expr, PBLong start, PBLong end) => new PBLong(Engine.Find(Str(expr), (int)start, (int)end));

		// ---------------------------------------------------------------- data in and out
		static DwFormat Format(PBSaveAsTypeValue t)
		{
			switch (t == null ? PBSaveAsType.Text : t.Value)
			{
				case PBSaveAsType.XML: case PBSaveAsType.XMLWithoutBlob: return DwFormat.XML;
				case PBSaveAsType.HTMLTable: return DwFormat.HTMLTable;
				case PBSaveAsType.PSReport: return DwFormat.PSReport;
				case PBSaveAsType.DBase3: return DwFormat.DBase3;
				case PBSaveAsType.Excel5: return DwFormat.Excel;
				default: return DwFormat.Text;
			}
		}
		/// <summary>Optional arguments after the data: start row, end row, start column, end column, first DataWindow column.</summary>
		static int[] Range(PBAny[] more)
		{
			var r = new[] { 1, -1, 1, -1, 1 };
			for (int i = 0; more != null && i < more.Length && i < 5; i++)
				if (more[i] != null && !more[i].IsNull) r[i] = Convert.ToInt32(Plain(more[i]));
			return r;
		}
		/// <summary>Runs an import with the object's import template visible to the engine, which reads
		/// templates from export.xml: a template kept inside import.xml(...) is lent to it meanwhile.</summary>
		int WithImportTemplate(Func<int> import)
		{
			var s = Engine.Syntax;
			var imp = s.Nodes.FirstOrDefault(x => x.Is("import.xml"));
			var use = imp?.Get("usetemplate");
			var t = imp?.Subs("template").FirstOrDefault(x => string.Equals(x.Get("name"), use, StringComparison.OrdinalIgnoreCase));
			bool lend = t != null && !s.Nodes.Where(x => x.Is("export.xml")).SelectMany(x => x.Subs("template")).Any(x => string.Equals(x.Get("name"), use, StringComparison.OrdinalIgnoreCase));
			if (!lend) return import();
			var ex = new DwNode("export.xml");
			ex.Props.Add(new DwProp { Key = "template", Sub = t });
			s.Nodes.Add(ex);
			try { return import(); } finally { s.Nodes.Remove(ex); }
		}
		public PBLong ImportString(PBSaveAsTypeValue type, PBString text, PBAny[] more)
		{
			var r = Range(more);
			int n = WithImportTemplate(() => Engine.ImportString(type == null ? DwFormat.Text : Format(type), (string)text ?? "", r[0], r[1], r[2], r[3], r[4]));
			if (n > 0 && Engine.CurrentRow == 0) SetCurrent(1);
			Touch();
			return new PBLong(n);
		}
		public PBLong ImportFile(PBSaveAsTypeValue type, PBString path, PBAny[] more)
		{
			var r = Range(more);
			var p = FilePath(path);
			var f = type == null ? (p.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) ? DwFormat.XML : DwFormat.Text) : Format(type);
			int n = WithImportTemplate(() => Engine.ImportFile(f, p, r[0], r[1], r[2], r[3], r[4]));
			if (n > 0 && Engine.CurrentRow == 0) SetCurrent(1);
			Touch();
			return new PBLong(n);
		}
		/// <summary>A file name as the program writes it (backslashes, maybe a drive) as a path here.</summary>
		internal static string FilePath(PBString path)
		{
			var p = ((string)path ?? "").Replace('\\', '/');
			if (p.Length > 1 && p[1] == ':') p = p.Substring(2);
			return p;
		}
		public PBInt SaveAs(PBString path, PBSaveAsTypeValue type, PBBoolean headings)
		{
			var p = FilePath(path);
			if (p.Length == 0) return new PBInt(-1);
			try { return new PBInt((short)Engine.SaveAs(p, Format(type), headings)); }
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { return new PBInt(-1); }
		}

		public PBLong GetFullState(ref PBBlob state)
		{
			var b = Engine.GetFullState();
			state = new PBBlob(b);
			return new PBLong(b.Length);
		}
		public PBLong SetFullState(PBBlob state)
		{
			int r = Engine.SetFullState(PBAny.Plain(state) as byte[]);
			if (r == 1) DataObject = Engine.DataObject;
			Touch();
			return new PBLong(r);
		}

		// ---------------------------------------------------------------- database
		public PBInt SetTransObject(PBTransaction t) { Trans = t; return new PBInt(t == null ? -1 : 1); }

		/// <summary>Runs the object's retrieve SQL through the transaction; :name arguments take the
		/// values in the order the object declares them. The row count, or -1.</summary>
		public PBLong Retrieve(PBAny[] args)
		{
			if (Trans == null || CommitEdit() < 0) return new PBLong(-1);
			var sql = Engine.SelectSql();
			if (sql.Length == 0) return new PBLong(-1);
			var declared = System.Text.RegularExpressions.Regex.Matches(DwSyntax.Write(Engine.Syntax.Table), "arguments\\s*=\\s*\\((.*)\\)\\s*\\)?", System.Text.RegularExpressions.RegexOptions.Singleline)
				.Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).FirstOrDefault() ?? "";
			var names = System.Text.RegularExpressions.Regex.Matches(declared, "\\(\\s*\"([^\"]+)\"").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToList();
			var values = new List<object>();
			sql = System.Text.RegularExpressions.Regex.Replace(sql, ":([A-Za-z_][A-Za-z0-9_]*)", m =>
			{
				int i = names.FindIndex(n => string.Equals(n, m.Groups[1].Value, StringComparison.OrdinalIgnoreCase));
				if (i < 0) return m.Value;
				values.Add(args != null && i < args.Length ? Plain(args[i]) : null);
				return "?";
			});
			var rows = PBTransaction.Query(Trans, sql, values.ToArray(), out _);
			if (rows == null) { DbError((int)Trans.SQLDBCode, (string)Trans.SQLErrText, sql); return new PBLong(-1); }
			Engine.Reset();
			foreach (var r in rows) Engine.AddRetrievedRow(r);
			Engine.CurrentRow = Engine.RowCount > 0 ? 1 : 0;
			if (Engine.FilterText.Trim().Length > 0) Engine.Filter();
			if (Engine.SortText.Trim().Length > 0) Engine.Sort();
			Touch(); RowChanged(Engine.CurrentRow); Retrieved(Engine.RowCount);
			return new PBLong(Engine.RowCount);
		}

		/// <summary>Accepts the edit, writes deleted, new and changed rows through the transaction and
		/// clears the update flags; 1, or -1 when a statement fails.</summary>
		public PBInt Update()
		{
			if (Trans == null || AcceptText() < 0) return new PBInt(-1);
			foreach (var s in Engine.BuildUpdate())
				if (PBTransaction.Execute(Trans, s.Sql, s.Params.ToArray()) < 0) { DbError((int)Trans.SQLDBCode, (string)Trans.SQLErrText, s.Sql); return new PBInt(-1); }
			Engine.ResetUpdate();
			return new PBInt(1);
		}

		// ---------------------------------------------------------------- printing
		/// <summary>Prints on the stand-in printer: every page becomes a PNG in its output folder.</summary>
		public PBInt Print()
		{
			CommitEdit();
			var files = StandInPrinter.Print(Engine, string.IsNullOrEmpty(DataObject) ? "datawindow" : DataObject);
			return new PBInt((short)(files == null ? -1 : 1));
		}

		// ---------------------------------------------------------------- global functions in expressions
		static readonly Dictionary<string, MethodInfo> globals = new Dictionary<string, MethodInfo>();
		/// <summary>The program's global function of that name (class c__name, static method name).</summary>
		static object CallGlobalFunction(string name, object[] args)
		{
			MethodInfo m;
			lock (globals)
				if (!globals.TryGetValue(name, out m))
				{
					foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
					{
						Type t;
						try { t = asm.GetType("c__" + name, false, true); } catch (Exception) { continue; }
						m = t?.GetMethods(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase) && x.GetParameters().Length == args.Length);
						if (m != null) break;
					}
					globals[name] = m;
				}
			if (m == null) return DwFunctions.Unknown;
			var ps = m.GetParameters();
			var vals = new object[ps.Length];
			for (int i = 0; i < ps.Length; i++) vals[i] = ToType(args[i], ps[i].ParameterType);
			try { return Plain(m.Invoke(null, vals)); }
			catch (TargetInvocationException e) { throw new DwExprException(e.InnerException?.Message ?? e.Message); }
		}
		static object ToType(object v, Type t)
		{
			var a = new PBAny(v is DateTime d && t == typeof(PBTime) ? d.TimeOfDay : v);
			if (t == typeof(PBAny) || t == typeof(object)) return a;
			var conv = t.GetMethods(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(x => (x.Name == "op_Explicit" || x.Name == "op_Implicit") && x.ReturnType == t && x.GetParameters()[0].ParameterType == typeof(PBAny));
			return conv != null ? conv.Invoke(null, new object[] { a }) : v;
		}
	}
}

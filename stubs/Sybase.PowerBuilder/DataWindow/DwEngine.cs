// Stand-in for the PowerBuilder runtime's DataWindow engine: one DataWindow object (its syntax)
// with its row buffers (primary, filter, delete), items typed by their columns, row status,
// selection, filter, sort, find, evaluate, RowsCopy and ShareData.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sybase.PowerBuilder.DataWindowEngine
{
	public enum DwBuffer { Primary = 0, Filter = 1, Delete = 2 }
	public enum DwRowStatus { NotModified = 0, DataModified = 1, New = 2, NewModified = 3 }

	/// <summary>A row: current values, values as retrieved, status and selection.</summary>
	public sealed class DwRow
	{
		public object[] Values;
		public object[] Original;
		public bool[] Changed;
		public DwRowStatus Status;
		public bool Selected;
		public DwRow(int n) { Values = new object[n]; Original = new object[n]; Changed = new bool[n]; }
		internal void Fit(int n)
		{
			if (Values.Length >= n) return;
			Array.Resize(ref Values, n); Array.Resize(ref Original, n); Array.Resize(ref Changed, n);
		}
		public DwRow Clone()
		{
			return new DwRow(0) { Values = (object[])Values.Clone(), Original = (object[])Original.Clone(), Changed = (bool[])Changed.Clone(), Status = Status, Selected = Selected };
		}
	}

	/// <summary>The three buffers; ShareData makes several engines hold one instance.</summary>
	public sealed class DwData
	{
		public readonly List<DwRow> Primary = new List<DwRow>(), Filter = new List<DwRow>(), Deleted = new List<DwRow>();
		public List<DwRow> this[DwBuffer b] => b == DwBuffer.Primary ? Primary : b == DwBuffer.Filter ? Filter : Deleted;
	}

	public partial class DwEngine
	{
		public DwSyntax Syntax { get; private set; }
		public DwData Data = new DwData();
		/// <summary>The DataObject name (root element of saved XML, library lookups).</summary>
		public string DataObject = "";
		public int CurrentRow;
		public int CurrentColumn;
		public string FilterText = "", SortText = "";
		/// <summary>Runtime-only properties (ReadOnly, FirstRowOnPage, HorizontalScrollPosition ...), lower-case keys.</summary>
		public readonly Dictionary<string, string> Runtime = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		DwEngine shareSource;
		readonly List<DwEngine> shareTargets = new List<DwEngine>();
		readonly Dictionary<string, DwEngine> children = new Dictionary<string, DwEngine>(StringComparer.OrdinalIgnoreCase);
		List<DwColumn> cols;

		public DwEngine() { Syntax = DwSyntax.Parse("release 9; datawindow(units=0 processing=0) table()"); }

		/// <summary>Replaces the object with new source; 1 on success, -1 with the error text.</summary>
		public int Create(string syntax, out string error)
		{
			error = "";
			DwSyntax s;
			try { s = DwSyntax.Parse(syntax); }
			catch (DwSyntaxException e) { error = e.Message; return -1; }
			SetSyntax(s);
			return 1;
		}
		/// <summary>Takes a parsed object; data is dropped and sharing ends.</summary>
		public void SetSyntax(DwSyntax s)
		{
			ShareDataOff();
			foreach (var t in shareTargets.ToList()) t.ShareDataOff();
			Syntax = s; cols = null; children.Clear();
			Data = new DwData(); CurrentRow = 0; CurrentColumn = 0; FilterText = ""; SortText = "";
			var f = s.Table.Get("filter") ?? s.DataWindow.Get("filter"); if (!string.IsNullOrEmpty(f)) FilterText = f;
			var so = s.Table.Get("sort"); if (!string.IsNullOrEmpty(so)) SortText = so;
		}
		internal void Invalidate() { cols = null; }

		// ---------------------------------------------------------------- columns
		public List<DwColumn> Columns => cols ?? (cols = Syntax.Columns);
		public int ColumnCount => Columns.Count;
		/// <summary>1-based column number for a name or "#n"; 0 when there is none.</summary>
		public int ColumnIndex(string name)
		{
			if (string.IsNullOrEmpty(name)) return 0;
			if (name[0] == '#') return int.TryParse(name.Substring(1), out int n) && n >= 1 && n <= Columns.Count ? n : 0;
			var c = Columns;
			for (int i = 0; i < c.Count; i++) if (string.Equals(c[i].Name, name, StringComparison.OrdinalIgnoreCase)) return i + 1;
			return 0;
		}
		public string ColumnName(int n) => n >= 1 && n <= Columns.Count ? Columns[n - 1].Name : "";

		// ---------------------------------------------------------------- rows
		public List<DwRow> Rows(DwBuffer b) => Data[b];
		public int RowCount => Data.Primary.Count;
		public int FilteredCount => Data.Filter.Count;
		public int DeletedCount => Data.Deleted.Count;
		public int ModifiedCount => Data.Primary.Concat(Data.Filter).Count(r => r.Status == DwRowStatus.DataModified || r.Status == DwRowStatus.NewModified);
		DwRow Row(int row, DwBuffer b) { var l = Data[b]; return row >= 1 && row <= l.Count ? l[row - 1] : null; }

		DwRow NewRow()
		{
			var r = new DwRow(ColumnCount) { Status = DwRowStatus.New };
			for (int i = 0; i < ColumnCount; i++)
			{
				var init = Columns[i].Node.Get("initial");
				if (init == null) continue;
				object v = init.Equals("today", StringComparison.OrdinalIgnoreCase) ? DateTime.Now : init.Equals("null", StringComparison.OrdinalIgnoreCase) ? null : init;
				r.Values[i] = DwValue.Coerce(v, Columns[i].BaseType);
			}
			return r;
		}
		/// <summary>Inserts an empty row before <paramref name="before"/> (0 appends); returns its number or -1.</summary>
		public int InsertRow(int before)
		{
			var l = Data.Primary;
			if (before < 0 || before > l.Count + 1 && before != 0) return -1;
			int at = before == 0 || before > l.Count ? l.Count : before - 1;
			l.Insert(at, NewRow());
			return at + 1;
		}
		/// <summary>Moves a row to the delete buffer (0 = current row); 1 or -1.</summary>
		public int DeleteRow(int row)
		{
			if (row == 0) row = CurrentRow;
			var r = Row(row, DwBuffer.Primary);
			if (r == null) return -1;
			Data.Primary.RemoveAt(row - 1);
			if (r.Status != DwRowStatus.New && r.Status != DwRowStatus.NewModified) Data.Deleted.Add(r);
			if (CurrentRow > Data.Primary.Count) CurrentRow = Data.Primary.Count;
			return 1;
		}
		/// <summary>Drops rows start..end of a buffer without keeping them for update.</summary>
		public int RowsDiscard(int start, int end, DwBuffer b)
		{
			var l = Data[b];
			if (start < 1 || end < start || end > l.Count) return -1;
			l.RemoveRange(start - 1, end - start + 1); return 1;
		}
		public int Reset()
		{
			Data.Primary.Clear(); Data.Filter.Clear(); Data.Deleted.Clear(); CurrentRow = 0;
			return 1;
		}
		/// <summary>Clears update flags: statuses NotModified, delete buffer emptied.</summary>
		public int ResetUpdate()
		{
			Data.Deleted.Clear();
			foreach (var r in Data.Primary.Concat(Data.Filter))
			{
				r.Status = DwRowStatus.NotModified; r.Original = (object[])r.Values.Clone(); r.Changed = new bool[r.Values.Length];
			}
			return 1;
		}

		// ---------------------------------------------------------------- items
		/// <summary>The value of a column (by number) or null; throws for a bad row/column like PB's error.</summary>
		public object GetItem(int row, int col, DwBuffer b = DwBuffer.Primary, bool original = false)
		{
			var r = Row(row, b);
			if (r == null) throw new DwExprException("Row " + row + " is out of range");
			if (col < 1 || col > Math.Max(ColumnCount, r.Values.Length)) throw new DwExprException("Column " + col + " is out of range");
			if (col > r.Values.Length) return null;
			return original ? r.Original[col - 1] : r.Values[col - 1];
		}
		/// <summary>The value of a column or computed field by name.</summary>
		public object GetItem(int row, string col, DwBuffer b = DwBuffer.Primary, bool original = false)
		{
			int i = ColumnIndex(col);
			if (i > 0) return GetItem(row, i, b, original);
			var o = Syntax.FindObject(col);
			if (o != null && o.Is("compute")) return Evaluate(o.Get("expression") ?? "", row, b);
			throw new DwExprException("Invalid column name: " + col);
		}
		/// <summary>Sets a value with the column's type coercion; 1 or -1.</summary>
		public int SetItem(int row, int col, object value)
		{
			var r = Row(row, DwBuffer.Primary);
			if (r == null || col < 1 || col > ColumnCount) return -1;
			r.Fit(ColumnCount);
			var v = DwValue.Coerce(DwFunctions.Normalize(value), Columns[col - 1].BaseType);
			r.Values[col - 1] = v;
			r.Changed[col - 1] = true;
			if (r.Status == DwRowStatus.NotModified) r.Status = DwRowStatus.DataModified;
			else if (r.Status == DwRowStatus.New) r.Status = DwRowStatus.NewModified;
			return 1;
		}
		public int SetItem(int row, string col, object value) { int i = ColumnIndex(col); return i > 0 ? SetItem(row, i, value) : -1; }
		public DwRowStatus GetItemStatus(int row, int col, DwBuffer b)
		{
			var r = Row(row, b); if (r == null) return DwRowStatus.NotModified;
			if (col == 0) return r.Status;
			return col <= r.Changed.Length && r.Changed[col - 1] ? DwRowStatus.DataModified : DwRowStatus.NotModified;
		}
		public int SetItemStatus(int row, int col, DwBuffer b, DwRowStatus s)
		{
			var r = Row(row, b); if (r == null) return -1;
			if (col == 0)
			{
				r.Status = s;
				if (s == DwRowStatus.NotModified) r.Changed = new bool[r.Values.Length];
			}
			else if (col <= r.Changed.Length)
			{
				r.Changed[col - 1] = s == DwRowStatus.DataModified;
				if (r.Changed[col - 1] && r.Status == DwRowStatus.NotModified) r.Status = DwRowStatus.DataModified;
				if (r.Changed[col - 1] && r.Status == DwRowStatus.New) r.Status = DwRowStatus.NewModified;
			}
			return 1;
		}

		// ---------------------------------------------------------------- selection
		public int SelectRow(int row, bool select)
		{
			if (row == 0) { foreach (var r in Data.Primary) r.Selected = select; return 1; }
			var x = Row(row, DwBuffer.Primary); if (x == null) return -1;
			x.Selected = select; return 1;
		}
		public bool IsSelected(int row) => Row(row, DwBuffer.Primary)?.Selected ?? false;
		public int GetSelectedRow(int after)
		{
			for (int i = Math.Max(after, 0); i < Data.Primary.Count; i++) if (Data.Primary[i].Selected) return i + 1;
			return 0;
		}

		// ---------------------------------------------------------------- expressions
		DwEvalContext Ctx(int row, IList<DwRow> rows) => new DwEvalContext { Engine = this, Row = row, Rows = rows };
		/// <summary>Evaluates an expression for a row of a buffer; throws DwExprException when invalid.</summary>
		public object Evaluate(string expr, int row, DwBuffer b = DwBuffer.Primary) => DwExpr.Parse(expr).Eval(Ctx(row, Data[b]));
		public object Evaluate(string expr, DwEvalContext c) { var e = DwExpr.Parse(expr); int save = c.Row; try { return e.Eval(c); } finally { c.Row = save; } }

		/// <summary>Value of a name in an expression: a column, a computed field, or an error.</summary>
		internal object ValueOfName(string name, int row, DwEvalContext c)
		{
			int i = ColumnIndex(name);
			if (i > 0)
			{
				if (row < 1 || row > c.Rows.Count) return null;
				var v = c.Rows[row - 1].Values;
				return i <= v.Length ? Norm(v[i - 1]) : null;
			}
			var o = Syntax.FindObject(name);
			if (o != null && o.Is("compute"))
			{
				if (c.Depth > 20) throw new DwExprException("Expression recursion: " + name);
				int save = c.Row; c.Row = row; c.Depth++;
				try { return DwExpr.Parse(o.Get("expression") ?? "").Eval(c); } finally { c.Row = save; c.Depth--; }
			}
			throw new DwExprException("Unknown name in expression: " + name);
		}
		static object Norm(object v) => v is long l ? (decimal)l : v is double d ? (decimal)d : v;

		/// <summary>Checks that an expression parses and names only columns/computed fields.</summary>
		public bool IsValidExpression(string expr)
		{
			try
			{
				var e = DwExpr.Parse(expr);
				return e.Names().All(n => ColumnIndex(n) > 0 || Syntax.FindObject(n)?.Is("compute") == true);
			}
			catch (DwExprException) { return false; }
		}

		/// <summary>Rows start..end of the group (for group N) that the context row is in.</summary>
		internal void GroupRange(DwEvalContext c, string scope, out int from, out int to)
		{
			from = 1; to = c.Rows.Count;
			int level = 1; var parts = scope.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length > 1) int.TryParse(parts[1], out level);
			var g = Syntax.Nodes.Where(n => n.Is("group")).Skip(level - 1).FirstOrDefault();
			var by = g?.Subs("by").FirstOrDefault()?.Props.Select(p => p.Value).ToList();
			if (by == null || by.Count == 0 || c.Row < 1 || c.Row > c.Rows.Count) return;
			string Key(int r) => string.Join("\u0001", by.Select(n => DwValue.ToStr(ValueOfName(n, r, c)) ?? "\u0000"));
			var k = Key(c.Row);
			from = c.Row; while (from > 1 && Key(from - 1) == k) from--;
			to = c.Row; while (to < c.Rows.Count && Key(to + 1) == k) to++;
		}

		/// <summary>The display value of a column: code table text, drop-down display column, or the value.</summary>
		public string LookupDisplay(string col, int row, IList<DwRow> rows = null)
		{
			rows = rows ?? Data.Primary;
			int i = ColumnIndex(col);
			if (i == 0 || row < 1 || row > rows.Count) return "";
			var v = i <= rows[row - 1].Values.Length ? rows[row - 1].Values[i - 1] : null;
			var vs = Columns[i - 1].Values;
			if (!string.IsNullOrEmpty(vs))
			{
				foreach (var item in vs.Split('/'))
				{
					int tab = item.IndexOf('\t'); if (tab < 0) continue;
					if (DwValue.Compare(Norm(v), item.Substring(tab + 1)) == 0) return item.Substring(0, tab);
				}
			}
			var o = Syntax.FindObject(Columns[i - 1].Name);
			var dddw = o?.Get("dddw.name");
			if (!string.IsNullOrEmpty(dddw))
			{
				var child = GetChild(Columns[i - 1].Name);
				int dc = child?.ColumnIndex(o.Get("dddw.datacolumn")) ?? 0, sc = child?.ColumnIndex(o.Get("dddw.displaycolumn")) ?? 0;
				if (dc > 0 && sc > 0)
					foreach (var r in child.Data.Primary)
						if (DwValue.Compare(Norm(r.Values[dc - 1]), Norm(v)) == 0) return DwValue.ToStr(r.Values[sc - 1]) ?? "";
			}
			return DwValue.ToStr(Norm(v)) ?? "";
		}

		/// <summary>The drop-down DataWindow of a column (dddw.name), loaded from the library list.</summary>
		public DwEngine GetChild(string column)
		{
			if (children.TryGetValue(column, out var c)) return c;
			var o = Syntax.FindObject(column);
			var name = o?.Get("dddw.name");
			if (string.IsNullOrEmpty(name)) return null;
			var src = DwLibrary.FindSyntax(name);
			if (src == null) return null;
			c = new DwEngine { DataObject = name };
			if (c.Create(src, out _) != 1) return null;
			children[column] = c; return c;
		}

		// ---------------------------------------------------------------- filter, sort, find
		public int SetFilter(string expr)
		{
			expr = expr ?? "";
			if (expr.Trim().Length > 0 && !IsValidExpression(expr)) return -1;
			FilterText = expr; return 1;
		}
		/// <summary>Moves rows failing the filter to the filter buffer and back; 1 or -1.</summary>
		public int Filter()
		{
			var all = Data.Primary.Concat(Data.Filter).ToList();
			if (FilterText.Trim().Length == 0)
			{
				Data.Primary.AddRange(Data.Filter); Data.Filter.Clear(); return 1;
			}
			DwExpr e;
			try { e = DwExpr.Parse(FilterText); } catch (DwExprException) { return -1; }
			var keep = new List<DwRow>(); var drop = new List<DwRow>();
			var ctx = Ctx(0, all);
			for (int i = 0; i < all.Count; i++)
			{
				ctx.Row = i + 1; bool ok;
				try { ok = DwValue.ToBool(e.Eval(ctx)); } catch (DwExprException) { return -1; }
				(ok ? keep : drop).Add(all[i]);
			}
			// rows that stay keep their order; rows that come back go to the end
			var kept = new HashSet<DwRow>(keep);
			var prim = Data.Primary.Where(kept.Contains).Concat(Data.Filter.Where(kept.Contains)).ToList();
			Data.Primary.Clear(); Data.Primary.AddRange(prim);
			Data.Filter.Clear(); Data.Filter.AddRange(drop);
			if (CurrentRow > Data.Primary.Count) CurrentRow = Data.Primary.Count;
			if (CurrentRow == 0 && Data.Primary.Count > 0) CurrentRow = 1;
			return 1;
		}
		public int SetSort(string spec)
		{
			spec = spec ?? "";
			try { foreach (var k in SortKeys(spec)) if (!IsValidExpression(k.Key)) return -1; } catch (DwExprException) { return -1; }
			SortText = spec; return 1;
		}
		/// <summary>Sorts the primary buffer by the sort criteria ("a A b D", "#1 A", "len(a) D").</summary>
		public int Sort()
		{
			List<KeyValuePair<string, bool>> keys;
			try { keys = SortKeys(SortText); } catch (DwExprException) { return -1; }
			if (keys.Count == 0) return 1;
			var l = Data.Primary;
			var ctx = Ctx(0, l);
			var exprs = keys.Select(k => DwExpr.Parse(k.Key)).ToList();
			var vals = new object[l.Count][];
			try
			{
				for (int i = 0; i < l.Count; i++)
				{
					ctx.Row = i + 1; vals[i] = exprs.Select(x => x.Eval(ctx)).ToArray();
				}
			}
			catch (DwExprException) { return -1; }
			var idx = Enumerable.Range(0, l.Count).ToList();
			idx.Sort((a, b) =>
			{
				for (int k = 0; k < keys.Count; k++)
				{
					int c = DwValue.Compare(vals[a][k], vals[b][k]);
					if (c != 0) return keys[k].Value ? c : -c;
				}
				return a.CompareTo(b);
			});
			var sorted = idx.Select(i => l[i]).ToList();
			l.Clear(); l.AddRange(sorted);
			return 1;
		}
		static List<KeyValuePair<string, bool>> SortKeys(string spec)
		{
			var toks = new List<string>(); int depth = 0; var cur = new System.Text.StringBuilder(); char q = '\0';
			foreach (char ch in spec)
			{
				if (q != '\0') { cur.Append(ch); if (ch == q) q = '\0'; continue; }
				if (ch == '\'' || ch == '"') { q = ch; cur.Append(ch); continue; }
				if (ch == '(') depth++; else if (ch == ')') depth--;
				if (depth == 0 && (char.IsWhiteSpace(ch) || ch == ',')) { if (cur.Length > 0) { toks.Add(cur.ToString()); cur.Clear(); } continue; }
				cur.Append(ch);
			}
			if (cur.Length > 0) toks.Add(cur.ToString());
			var keys = new List<KeyValuePair<string, bool>>();
			for (int i = 0; i < toks.Count; i++)
			{
				var expr = toks[i]; bool asc = true;
				if (i + 1 < toks.Count && IsDir(toks[i + 1])) { asc = char.ToLowerInvariant(toks[i + 1][0]) == 'a'; i++; }
				keys.Add(new KeyValuePair<string, bool>(expr, asc));
			}
			return keys;
		}
		static bool IsDir(string t) { var d = t.ToLowerInvariant(); return d == "a" || d == "asc" || d == "d" || d == "desc"; }

		/// <summary>First row from start to end (backwards when start &gt; end) where expr is true; 0 none, negative on error.</summary>
		public int Find(string expr, int start, int end)
		{
			DwExpr e;
			try { e = DwExpr.Parse(expr); } catch (DwExprException) { return -5; }
			var l = Data.Primary; int n = l.Count;
			var ctx = Ctx(0, l);
			int step = start <= end ? 1 : -1;
			if (step > 0) { start = Math.Max(start, 1); end = Math.Min(end, n); }
			else { start = Math.Min(start, n); end = Math.Max(end, 1); }
			try
			{
				for (int r = start; step > 0 ? r <= end : r >= end; r += step)
				{
					ctx.Row = r;
					if (DwValue.ToBool(e.Eval(ctx))) return r;
				}
			}
			catch (DwExprException) { return -1; }
			return 0;
		}

		// ---------------------------------------------------------------- copy, share
		/// <summary>Copies rows start..end of a buffer into another engine's buffer before row <paramref name="before"/>; copied rows are new.</summary>
		public int RowsCopy(int start, int end, DwBuffer src, DwEngine target, int before, DwBuffer dst)
		{
			var s = Data[src];
			if (target == null || start < 1 || end < start || start > s.Count) return -1;
			end = Math.Min(end, s.Count);
			var copies = s.Skip(start - 1).Take(end - start + 1).Select(r =>
			{
				var c = new DwRow(target.ColumnCount) { Status = DwRowStatus.NewModified };
				for (int i = 0; i < c.Values.Length && i < r.Values.Length; i++)
					c.Values[i] = i < target.ColumnCount ? DwValue.Coerce(r.Values[i], target.Columns[i].BaseType) : r.Values[i];
				return c;
			}).ToList();
			var d = target.Data[dst];
			int at = before < 1 || before > d.Count ? d.Count : before - 1;
			d.InsertRange(at, copies);
			return 1;
		}
		/// <summary>Moves rows (RowsMove): copy then remove from the source without keeping them for update.</summary>
		public int RowsMove(int start, int end, DwBuffer src, DwEngine target, int before, DwBuffer dst)
		{
			var s = Data[src];
			if (target == null || start < 1 || end < start || start > s.Count) return -1;
			end = Math.Min(end, s.Count);
			var moved = s.GetRange(start - 1, end - start + 1);
			s.RemoveRange(start - 1, end - start + 1);
			var d = target.Data[dst];
			int at = before < 1 || before > d.Count ? d.Count : before - 1;
			d.InsertRange(at, moved);
			return 1;
		}
		/// <summary>Makes <paramref name="secondary"/> show this engine's buffers.</summary>
		public int ShareData(DwEngine secondary)
		{
			// The two engines' column lists are never compared here, so any two engines can share;
			// PowerBuilder requires both DataWindow objects to have the same result set
			// description before ShareData can share their data.
			if (secondary == null || secondary == this) return -1;
			var root = shareSource ?? this;
			secondary.ShareDataOff();
			secondary.shareSource = root; root.shareTargets.Add(secondary);
			secondary.Data = root.Data;
			secondary.FilterText = root.FilterText; secondary.SortText = root.SortText;
			return 1;
		}
		public int ShareDataOff()
		{
			if (shareSource != null) { shareSource.shareTargets.Remove(this); shareSource = null; Data = new DwData(); CurrentRow = 0; }
			else foreach (var t in shareTargets.ToList()) t.ShareDataOff();
			return 1;
		}
	}
}

// Stand-in for the PowerBuilder runtime's DataWindow Describe and Modify: properties of the
// DataWindow, its bands, table and objects; create/destroy of objects; property expressions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Sybase.PowerBuilder.DataWindowEngine
{
	public partial class DwEngine
	{
		static readonly string[] BandNames = { "header", "detail", "summary", "footer" };
		static readonly HashSet<string> TableColumnProps = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{ "dbname", "values", "initial", "validation", "validationmsg", "key", "update", "updatewhereclause", "identity" };
		// Properties of the objects in the DataWindow that the DataWindow itself does not have: a Modify
		// that sets one on "DataWindow" (the name a click on no object gives) fails as PowerBuilder's does.
		static readonly HashSet<string> ObjectOnlyProps = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{ "border", "moveable", "resizeable", "x", "y", "width", "height", "visible", "name", "text", "band" };
		static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "visible", "1" }, { "border", "0" }, { "x", "0" }, { "y", "0" }, { "width", "0" }, { "height", "0" },
			{ "x1", "0" }, { "y1", "0" }, { "x2", "0" }, { "y2", "0" }, { "alignment", "0" }, { "color", "0" },
			{ "background.mode", "2" }, { "background.color", "536870912" }, { "font.face", "Arial" }, { "font.height", "-9" },
			{ "font.weight", "400" }, { "font.italic", "0" }, { "font.underline", "0" }, { "font.strikethrough", "0" },
			{ "font.family", "2" }, { "font.pitch", "2" }, { "font.charset", "0" }, { "moveable", "0" }, { "resizeable", "0" },
			{ "pen.width", "1" }, { "pen.style", "0" }, { "pen.color", "0" }, { "brush.hatch", "6" }, { "brush.color", "16777215" },
			{ "height.autosize", "no" }, { "format", "[general]" }, { "slideleft", "no" }, { "slideup", "no" }, { "criteria.required", "no" },
		};

		// ---------------------------------------------------------------- Describe
		/// <summary>PB Describe: one or more space-separated requests; answers joined by newlines.</summary>
		public string Describe(string request)
		{
			var items = SplitTopLevel(request ?? "");
			return string.Join("\n", items.Select(DescribeOne));
		}
		static List<string> SplitTopLevel(string s)
		{
			var l = new List<string>(); var cur = new StringBuilder(); int depth = 0; char q = '\0';
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (q != '\0') { cur.Append(c); if (c == '~' && i + 1 < s.Length) cur.Append(s[++i]); else if (c == q) q = '\0'; continue; }
				if (c == '\'' || c == '"') { q = c; cur.Append(c); continue; }
				if (c == '(') depth++; else if (c == ')') depth--;
				if (depth == 0 && char.IsWhiteSpace(c)) { if (cur.Length > 0) { l.Add(cur.ToString()); cur.Clear(); } continue; }
				cur.Append(c);
			}
			if (cur.Length > 0) l.Add(cur.ToString());
			return l;
		}

		string DescribeOne(string item)
		{
			var low = item.ToLowerInvariant();
			if (low.StartsWith("evaluate(")) return DescribeEvaluate(item);
			if (low.StartsWith("datawindow.")) return DescribeDw(item.Substring(11));
			int dot = item.IndexOf('.');
			if (dot <= 0) return "!";
			string name = item.Substring(0, dot), prop = item.Substring(dot + 1);
			if (name[0] == '#')
			{
				int n = ColumnIndex(name); if (n == 0) return "!";
				name = Columns[n - 1].Name;
			}
			var o = Syntax.FindObject(name);
			int ci = ColumnIndex(name);
			if (o == null && ci == 0) return "!";
			return ObjectProp(o, ci > 0 ? Columns[ci - 1] : null, prop);
		}
		string DescribeEvaluate(string item)
		{
			int p = item.IndexOf('(') + 1;
			int pos = p; while (pos < item.Length && char.IsWhiteSpace(item[pos])) pos++;
			string expr = DwSyntax.ParseValue(item, ref pos, out _);
			int comma = item.IndexOf(',', pos), close = item.LastIndexOf(')');
			int row = 0;
			if (comma > 0 && close > comma) int.TryParse(item.Substring(comma + 1, close - comma - 1).Trim(), out row);
			try { return DwValue.ToStr(Evaluate(expr, row)) ?? ""; } catch (DwExprException) { return "!"; }
		}

		/// <summary>A property of an object (o may be null for a table column without a drawn object).</summary>
		string ObjectProp(DwNode o, DwColumn col, string prop)
		{
			var p = prop.ToLowerInvariant();
			if (o != null && !o.Is("column") && !o.Is("compute")) col = null;
			switch (p)
			{
				case "name": return o != null ? Syntax.ObjectName(o) : col.Name;
				case "type": return o != null ? o.Kind.ToLowerInvariant() : "column";
				case "id": return col != null ? (Columns.IndexOf(Columns.First(c => c.Node == col.Node)) + 1).ToString() : "?";
				case "coltype":
					if (col != null) return col.Type.ToLowerInvariant();
					if (o != null && o.Is("compute")) return ComputeType(o);
					return "!";
				case "dbname": if (col != null) return col.DbName; break;
				case "band": if (o != null) return (o.Get("band") ?? "detail").ToLowerInvariant(); return "detail";
				case "edit.style":
					if (o == null) return "?";
					if (o.Has("dddw.name")) return "dddw";
					foreach (var st in new[] { "ddlb", "checkbox", "radiobuttons", "editmask" }) if (o.Props.Any(x => x.Key.StartsWith(st + ".", StringComparison.OrdinalIgnoreCase))) return st;
					return "edit";
			}
			if (col != null && TableColumnProps.Contains(p)) return col.Node.Get(p) ?? "?";
			if (o == null) return "?";
			var v = o.Get(prop);
			if (v != null) return v.IndexOf('\t') >= 0 ? DwSyntax.Quote(v) : v;
			if (p == "text" && o.Is("compute")) return "?";
			if (p == "tabsequence") return o.Is("column") ? "0" : "?";
			return Defaults.TryGetValue(p, out var d) ? d : "?";
		}
		string ComputeType(DwNode o)
		{
			object v = null;
			try { v = Evaluate(o.Get("expression") ?? "", RowCount > 0 ? 1 : 0); } catch (DwExprException) { }
			return v is decimal || v is long || v is double ? "number" : v is DateTime ? "datetime" : "char(255)";
		}

		string DescribeDw(string prop)
		{
			var p = prop.ToLowerInvariant();
			switch (p)
			{
				case "objects": return string.Join("\t", Syntax.Objects.Select(Syntax.ObjectName));
				case "column.count": return ColumnCount.ToString();
				case "syntax": return Syntax.ToString();
				case "table.select": return SelectSql();
				case "table.updatetable": return Syntax.Table.Get("update") ?? "?";
				case "table.updatewhere": return Syntax.Table.Get("updatewhere") ?? "0";
				case "table.arguments":
					return string.Join("\n", Syntax.Table.Subs("arguments").SelectMany(a => a.Props).Where(x => x.Sub != null)
						.Select(x => string.Join("\t", x.Sub.Props.Select(y => y.Value))));
				case "table.filter": return FilterText.Length > 0 ? FilterText : "?";
				case "table.sort": return SortText.Length > 0 ? SortText : "?";
				case "bands":
					return string.Join("\t", Syntax.Nodes.Where(n => BandNames.Contains(n.Kind.ToLowerInvariant())).Select(n => n.Kind.ToLowerInvariant()));
				case "readonly": return Runtime.TryGetValue(p, out var ro) ? ro : "no";
				case "units": return Syntax.DataWindow.Get("units") ?? "0";
				case "processing": return Syntax.DataWindow.Get("processing") ?? "0";
				case "firstrowonpage": case "lastrowonpage": case "horizontalscrollposition": case "horizontalscrollposition2":
				case "horizontalscrollsplit": case "verticalscrollposition": case "horizontalscrollmaximum": case "verticalscrollmaximum":
					return Runtime.TryGetValue(p, out var rv) ? rv : p == "firstrowonpage" || p == "lastrowonpage" ? (RowCount > 0 ? (p == "firstrowonpage" ? "1" : RowCount.ToString()) : "0") : "0";
				case "rowcount": return RowCount.ToString();
			}
			if (Runtime.TryGetValue(p, out var r)) return r;
			int dot = p.IndexOf('.');
			if (dot > 0)
			{
				var band = BandNode(p.Substring(0, dot));
				if (band != null) return band.Get(p.Substring(dot + 1)) ?? (p.EndsWith(".height") ? "0" : "?");
			}
			var v = Syntax.DataWindow.Get(prop);
			if (v != null) return v;
			if (p.StartsWith("print.margin.")) return "0";
			if (p.StartsWith("print.") || p == "color") return "0";
			return "?";
		}
		DwNode BandNode(string name)
		{
			if (BandNames.Contains(name)) return Syntax.Section(name, true);
			if (name.StartsWith("header.") || name.StartsWith("trailer.") || name == "group") return null;
			return null;
		}

		/// <summary>The retrieve SQL: plain SQL as stored, or PBSELECT turned into SQL.</summary>
		public string SelectSql()
		{
			var r = Syntax.Table.Get("retrieve");
			if (string.IsNullOrEmpty(r)) return "";
			return r.TrimStart().StartsWith("PBSELECT", StringComparison.OrdinalIgnoreCase) ? PbSelectToSql(r) : r;
		}
		static string PbSelectToSql(string pb)
		{
			int pos = 0; DwNode n;
			try { n = DwSyntax.ParseNode(pb, ref pos); } catch (DwSyntaxException) { return pb; }
			var tables = new List<string>(); var colsl = new List<string>(); var where = new StringBuilder(); var order = new List<string>(); var groups = new List<string>();
			foreach (var p in n.Props)
			{
				if (p.Value == null) continue;
				int q = 0; DwNode x;
				try { x = DwSyntax.ParseNode(p.Value, ref q); } catch (DwSyntaxException) { continue; }
				switch (x.Kind.ToUpperInvariant())
				{
					case "TABLE": tables.Add(x.Get("NAME")); break;
					case "COLUMN": colsl.Add(x.Get("NAME")); break;
					case "COMPUTE": colsl.Add(x.Get("NAME")); break;
					case "JOIN": where.Append(where.Length > 0 ? " AND " : "").Append(x.Get("LEFT")).Append(' ').Append(x.Get("OP")).Append(' ').Append(x.Get("RIGHT")); break;
					case "WHERE":
						if (where.Length > 0 && !where.ToString().EndsWith(" ")) where.Append(" AND ");
						where.Append(x.Get("EXP1")).Append(' ').Append(x.Get("OP")).Append(' ').Append(x.Get("EXP2"));
						var lg = x.Get("LOGIC"); if (!string.IsNullOrEmpty(lg)) where.Append(' ').Append(lg.ToUpperInvariant()).Append(' ');
						break;
					case "ORDER": order.Add(x.Get("NAME") + (string.Equals(x.Get("ASC"), "no", StringComparison.OrdinalIgnoreCase) ? " DESC" : " ASC")); break;
					case "GROUP": groups.Add(x.Get("NAME")); break;
				}
			}
			var sb = new StringBuilder("SELECT ").Append(colsl.Count > 0 ? string.Join(", ", colsl) : "*").Append(" FROM ").Append(string.Join(", ", tables));
			if (where.Length > 0) sb.Append(" WHERE ").Append(where.ToString().Trim());
			if (groups.Count > 0) sb.Append(" GROUP BY ").Append(string.Join(", ", groups));
			if (order.Count > 0) sb.Append(" ORDER BY ").Append(string.Join(", ", order));
			return sb.ToString();
		}

		// ---------------------------------------------------------------- Modify
		/// <summary>PB Modify: create/destroy/name.prop=value statements; "" or an error text.</summary>
		public string Modify(string text)
		{
			text = text ?? ""; int pos = 0;
			while (true)
			{
				while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
				if (pos >= text.Length) return "";
				int start = pos;
				string word = Word(text, ref pos);
				if (word.Length == 0) return Err(text, start);
				try
				{
					if (word.Equals("create", StringComparison.OrdinalIgnoreCase))
					{
						var node = DwSyntax.ParseNode(text, ref pos);
						var e = AddObject(node);
						if (e != null) return Err(text, start, e);
						continue;
					}
					if (word.Equals("destroy", StringComparison.OrdinalIgnoreCase))
					{
						SkipWs(text, ref pos);
						string name = Word(text, ref pos);
						if (name.Equals("column", StringComparison.OrdinalIgnoreCase)) { SkipWs(text, ref pos); DestroyColumn(Word(text, ref pos)); }
						else { var o = Syntax.FindObject(name); if (o != null) Syntax.Nodes.Remove(o); }
						continue;
					}
					SkipWs(text, ref pos);
					if (pos >= text.Length || text[pos] != '=') return Err(text, pos);
					pos++; SkipWs(text, ref pos);
					var value = DwSyntax.ParseValue(text, ref pos, out bool quoted);
					var err = SetProperty(word, value, quoted);
					if (err != null) return Err(text, start, err);
				}
				catch (DwSyntaxException e) { return e.Message; }
			}
		}
		static void SkipWs(string t, ref int p) { while (p < t.Length && char.IsWhiteSpace(t[p])) p++; }
		static string Word(string t, ref int p)
		{
			int s = p;
			while (p < t.Length && (char.IsLetterOrDigit(t[p]) || t[p] == '_' || t[p] == '.' || t[p] == '#' || t[p] == '$' || t[p] > 127)) p++;
			return t.Substring(s, p - s);
		}
		static string Err(string t, int pos, string msg = "incorrect syntax.")
		{
			int line = 1, col = 1;
			for (int i = 0; i < pos && i < t.Length; i++) { if (t[i] == '\n') { line++; col = 1; } else col++; }
			return "Line " + line + " Column " + col + ": " + msg;
		}

		string AddObject(DwNode node)
		{
			if (!DwSyntax.IsObjectKind(node.Kind)) return "unknown object type " + node.Kind + ".";
			node.Kind = node.Kind.ToLowerInvariant();
			if (node.Is("column"))
			{
				int id = 0;
				if (node.Has("id")) int.TryParse(node.Get("id"), out id);
				else id = ColumnIndex(node.Name);
				if (id < 1 || id > ColumnCount) return "invalid column id.";
				node.Set("id", id.ToString(), false);
				if (!node.Has("name")) node.Set("name", Columns[id - 1].Name, false);
			}
			if (node.Is("compute") && !IsValidExpression(node.Get("expression") ?? "")) return "expression is not valid.";
			var nm = node.Name;
			if (!string.IsNullOrEmpty(nm) && Syntax.FindObject(nm) != null) return "object " + nm + " already exists.";
			// A grid keeps its header and detail columns side by side: an object made there at x moves
			// its band's objects from x on to the right by its width (d_dw_ancestor's serial number
			// column); objects of the other bands stay where they are made (w_compute_sum's total).
			if ((Syntax.DataWindow.Get("processing") ?? "0") == "1" && (node.Get("band") ?? "").ToLowerInvariant() is "header" or "detail" && int.TryParse(node.Get("x"), out int nx) && int.TryParse(node.Get("width"), out int nw))
				foreach (var o in Syntax.Nodes.Where(o => DwSyntax.IsObjectKind(o.Kind) && string.Equals(o.Get("band"), node.Get("band"), StringComparison.OrdinalIgnoreCase)))
					if (int.TryParse(o.Get("x"), out int ox) && ox >= nx) o.Set("x", (ox + nw).ToString());
			Syntax.Nodes.Add(node);
			return null;
		}
		void DestroyColumn(string name)
		{
			int i = ColumnIndex(name); if (i == 0) return;
			var o = Syntax.FindObject(name); if (o != null && o.Is("column")) Syntax.Nodes.Remove(o);
			var node = Columns[i - 1].Node;
			Syntax.Table.Props.RemoveAll(p => p.Sub == node);
			// later column objects refer to their columns by id
			foreach (var x in Syntax.Objects.Where(x => x.Is("column")))
				if (int.TryParse(x.Get("id"), out int id) && id > i) x.Set("id", (id - 1).ToString(), false);
			foreach (var r in Data.Primary.Concat(Data.Filter).Concat(Data.Deleted))
			{
				if (i > r.Values.Length) continue;
				r.Values = r.Values.Where((v, k) => k != i - 1).ToArray();
				r.Original = r.Original.Where((v, k) => k != i - 1).ToArray();
				r.Changed = r.Changed.Where((v, k) => k != i - 1).ToArray();
			}
			Invalidate();
		}

		/// <summary>Sets "obj.prop", "#n.prop" or "DataWindow.prop"; null or an error text.</summary>
		public string SetProperty(string target, string value, bool quoted = true)
		{
			int dot = target.IndexOf('.');
			if (dot <= 0) return "incorrect syntax.";
			string name = target.Substring(0, dot), prop = target.Substring(dot + 1), p = prop.ToLowerInvariant();
			if (name.Equals("datawindow", StringComparison.OrdinalIgnoreCase))
			{
				switch (p)
				{
					case "table.select": case "table.sqlselect": Syntax.Table.Set("retrieve", value, true); return null;
					case "table.updatetable": Syntax.Table.Set("update", value, false); return null;
					case "table.filter": FilterText = value; return null;
					case "table.sort": SortText = value; return null;
					case "readonly": case "firstrowonpage": case "horizontalscrollposition": case "horizontalscrollposition2":
					case "horizontalscrollsplit": case "verticalscrollposition": case "lastrowonpage": case "print.preview": case "print.preview.rulers":
						Runtime[p] = p == "readonly" || p.StartsWith("print.") ? (DwValue.ToBool(value) ? "yes" : "no") : value; return null;
					case "units": return "unknown property " + prop + ".";   // set in the painter, read with Describe only
				}
				int d2 = p.IndexOf('.');
				if (d2 > 0 && BandNames.Contains(p.Substring(0, d2))) { Syntax.Section(p.Substring(0, d2), true).Set(p.Substring(d2 + 1), value, true); return null; }
				if (ObjectOnlyProps.Contains(p)) return "unknown property " + prop + ".";
				Syntax.DataWindow.Set(p, value, p == "processing" || p == "timer_interval" ? false : null);
				return null;
			}
			if (name[0] == '#') { int n = ColumnIndex(name); if (n == 0) return "invalid column."; name = Columns[n - 1].Name; }
			var o = Syntax.FindObject(name);
			int ci = ColumnIndex(name);
			if (ci > 0 && (TableColumnProps.Contains(p) || o == null))
			{
				if (!TableColumnProps.Contains(p)) return "unknown property " + prop + ".";
				Columns[ci - 1].Node.Set(p, value, p == "key" || p == "update" || p == "updatewhereclause" ? false : true);
				return null;
			}
			if (o == null) return "unknown object " + name + ".";
			if (p == "type" || p == "coltype" || p == "id") return "property " + prop + " is read-only.";
			if (p == "edit.style")
			{   // switching the edit style drops the other style's settings
				// This stub never stores the style named in value. A later Describe of edit.style
				// still answers edit unless a property of another style is set, whereas
				// PowerBuilder's Modify switches the column to the named edit style.
				o.Props.RemoveAll(x => new[] { "dddw.", "ddlb.", "checkbox.", "radiobuttons.", "editmask." }.Any(s => x.Key.StartsWith(s, StringComparison.OrdinalIgnoreCase)));
				return null;
			}
			o.Set(prop, value, p == "band" || p == "name" ? false : null);
			if (p == "band") o.Set("band", value.ToLowerInvariant(), false);
			return null;
		}

		/// <summary>SetPosition: moves an object to a band ("" keeps it) and to the front or back of the drawing order; 1 or -1.</summary>
		public int SetPosition(string name, string band, bool bringToFront)
		{
			var o = Syntax.FindObject(name);
			if (o == null) return -1;
			if (!string.IsNullOrEmpty(band)) o.Set("band", band.ToLowerInvariant(), false);
			Syntax.Nodes.Remove(o);
			if (bringToFront) Syntax.Nodes.Add(o);
			else { int i = Syntax.Nodes.FindIndex(n => DwSyntax.IsObjectKind(n.Kind)); Syntax.Nodes.Insert(i < 0 ? Syntax.Nodes.Count : i, o); }
			return 1;
		}

		/// <summary>The value of an object property for a row: a "default~texpr" property is evaluated.</summary>
		public string PropertyFor(DwNode o, string prop, DwEvalContext c, string def = null)
		{
			var v = o.Get(prop);
			if (v == null) return def ?? (Defaults.TryGetValue(prop, out var d) ? d : null);
			int tab = v.IndexOf('\t');
			if (tab < 0) return v;
			var dflt = v.Substring(0, tab).Trim();
			var expr = v.Substring(tab + 1).Trim();
			if (expr.Length > 1 && expr[0] == '"' && expr[expr.Length - 1] == '"') expr = expr.Substring(1, expr.Length - 2);
			try { return DwValue.ToStr(Evaluate(expr, c)) ?? dflt; } catch (DwExprException) { return dflt; }
		}
	}
}

// Stand-in for the PowerBuilder runtime's DataWindow source syntax: the model of a DataWindow
// object (sections such as datawindow/header/detail/table, table columns, drawn objects, each
// with ordered key=value properties), its parser and its writer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Sybase.PowerBuilder.DataWindowEngine
{
	/// <summary>One key=value of a node; a value in parentheses is a nested node.</summary>
	public sealed class DwProp
	{
		public string Key;
		public string Value;
		public DwNode Sub;
		public bool Quoted;
		public DwProp Clone() => new DwProp { Key = Key, Value = Value, Sub = Sub?.Clone(), Quoted = Quoted };
	}

	/// <summary>A section or object: kind(props). Keys compare without case.</summary>
	public sealed class DwNode
	{
		public string Kind;
		public readonly List<DwProp> Props = new List<DwProp>();
		public DwNode(string kind) { Kind = kind; }

		public DwProp Find(string key) => Props.FirstOrDefault(p => string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase));
		public string Get(string key, string def = null) { var p = Find(key); return p == null || p.Sub != null ? def : p.Value; }
		public bool Has(string key) => Find(key) != null;
		public void Set(string key, string value, bool? quoted = null)
		{
			var p = Find(key);
			if (p == null) { p = new DwProp { Key = key, Quoted = quoted ?? !DwSyntax.IsPlainKey(key) }; Props.Add(p); }
			else if (quoted.HasValue) p.Quoted = quoted.Value;
			p.Value = value; p.Sub = null;
		}
		public void Remove(string key) => Props.RemoveAll(p => string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase));
		public string Name => Get("name");
		public IEnumerable<DwNode> Subs(string key) => Props.Where(p => p.Sub != null && string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase)).Select(p => p.Sub);
		public DwNode Clone() { var n = new DwNode(Kind); foreach (var p in Props) n.Props.Add(p.Clone()); return n; }
		public bool Is(string kind) => string.Equals(Kind, kind, StringComparison.OrdinalIgnoreCase);
	}

	/// <summary>A column of the table section with its parsed type.</summary>
	public sealed class DwColumn
	{
		public readonly DwNode Node;
		public DwColumn(DwNode node) { Node = node; }
		public string Name => Node.Get("name") ?? "";
		public string DbName => Node.Get("dbname") ?? Name;
		public string Type => Node.Get("type") ?? "char(255)";
		/// <summary>Base type in lower case: char, decimal, number, long, ulong, real, int, date, datetime, time, timestamp.</summary>
		public string BaseType { get { var t = Type.ToLowerInvariant(); int i = t.IndexOf('('); return (i < 0 ? t : t.Substring(0, i)).Trim(); } }
		public bool IsString => BaseType.StartsWith("char") || BaseType == "string" || BaseType == "varchar";
		public bool IsDate => BaseType == "date" || BaseType == "datetime" || BaseType == "time" || BaseType == "timestamp";
		public bool IsNumber => !IsString && !IsDate;
		public bool Key => string.Equals(Node.Get("key"), "yes", StringComparison.OrdinalIgnoreCase);
		public bool Updatable => string.Equals(Node.Get("update"), "yes", StringComparison.OrdinalIgnoreCase);
		public string Values => Node.Get("values");
	}

	public sealed class DwSyntaxException : Exception
	{
		public readonly int Line, Column;
		public DwSyntaxException(int line, int col, string msg) : base("Line " + line + " Column " + col + ": " + msg) { Line = line; Column = col; }
	}

	/// <summary>A parsed DataWindow object.</summary>
	public sealed class DwSyntax
	{
		public string Release = "9";
		public readonly List<DwNode> Nodes = new List<DwNode>();

		static readonly HashSet<string> ObjectKinds = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{ "text", "column", "compute", "line", "rectangle", "ellipse", "roundrectangle", "bitmap", "button", "groupbox", "report", "graph", "ole", "tableblob", "inkpicture", "animation" };
		static readonly HashSet<string> PlainKeys = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{ "band", "name", "id", "type", "update", "updatewhereclause", "key", "dbname_plain", "units", "timer_interval", "processing", "tabsequence", "level", "updatewhere", "updatekeyinplace" };
		internal static bool IsPlainKey(string key) => PlainKeys.Contains(key) || key.StartsWith("edit.", StringComparison.OrdinalIgnoreCase);
		public static bool IsObjectKind(string kind) => ObjectKinds.Contains(kind);

		public DwNode Section(string kind, bool create = false)
		{
			var n = Nodes.FirstOrDefault(x => x.Is(kind));
			if (n == null && create) { n = new DwNode(kind.ToLowerInvariant()); Nodes.Insert(kind.Equals("datawindow", StringComparison.OrdinalIgnoreCase) ? 0 : InsertIndexForSection(), n); }
			return n;
		}
		int InsertIndexForSection() { int i = Nodes.FindIndex(n => IsObjectKind(n.Kind)); return i < 0 ? Nodes.Count : i; }
		public DwNode DataWindow => Section("datawindow", true);
		public DwNode Table => Section("table", true);
		public List<DwColumn> Columns => Table.Subs("column").Select(n => new DwColumn(n)).ToList();
		public IEnumerable<DwNode> Objects => Nodes.Where(n => IsObjectKind(n.Kind));

		/// <summary>Name of a drawn object; a column object without name= takes its table column's name.</summary>
		public string ObjectName(DwNode o)
		{
			var nm = o.Name;
			if (string.IsNullOrEmpty(nm) && o.Is("column") && int.TryParse(o.Get("id"), out int id))
			{ var cols = Columns; if (id >= 1 && id <= cols.Count) nm = cols[id - 1].Name; }
			return nm ?? "";
		}
		public DwNode FindObject(string name) => Objects.FirstOrDefault(o => string.Equals(ObjectName(o), name, StringComparison.OrdinalIgnoreCase));
		public int ColumnIndex(string name)
		{
			if (name == null) return 0;
			if (name.StartsWith("#") && int.TryParse(name.Substring(1), out int n)) return n >= 1 && n <= Columns.Count ? n : 0;
			var cols = Columns;
			for (int i = 0; i < cols.Count; i++) if (string.Equals(cols[i].Name, name, StringComparison.OrdinalIgnoreCase)) return i + 1;
			return 0;
		}
		/// <summary>The table column shown by a column object, or null.</summary>
		public DwColumn ColumnOf(DwNode o)
		{
			if (!o.Is("column")) return null;
			var cols = Columns;
			if (int.TryParse(o.Get("id"), out int id) && id >= 1 && id <= cols.Count) return cols[id - 1];
			int i = ColumnIndex(o.Name); return i > 0 ? cols[i - 1] : null;
		}

		public DwSyntax Clone() { var s = new DwSyntax { Release = Release }; foreach (var n in Nodes) s.Nodes.Add(n.Clone()); return s; }

		// ---------------------------------------------------------------- parser
		public static DwSyntax Parse(string text)
		{
			var p = new Parser(text ?? "");
			var s = new DwSyntax();
			p.SkipWs();
			if (p.PeekWord().Equals("release", StringComparison.OrdinalIgnoreCase))
			{
				p.Word(); p.SkipWs();
				var sb = new StringBuilder();
				while (!p.End && p.Peek != ';') sb.Append(p.Next());
				p.Expect(';');
				s.Release = sb.ToString().Trim();
			}
			while (true)
			{
				p.SkipWs();
				if (p.End) break;
				var kind = p.Word();
				if (kind.Length == 0) throw p.Error("incorrect syntax.");
				p.SkipWs();
				var node = new DwNode(kind);
				p.Expect('(');
				p.Body(node);
				s.Nodes.Add(node);
			}
			if (s.Nodes.Count == 0) throw p.Error("no DataWindow definition.");
			return s;
		}

		/// <summary>Parses "kind(props)" items from Modify text; used by create.</summary>
		internal static DwNode ParseNode(string text, ref int pos)
		{
			var p = new Parser(text) { Pos = pos };
			p.SkipWs();
			var node = new DwNode(p.Word()); p.SkipWs(); p.Expect('('); p.Body(node);
			pos = p.Pos; return node;
		}
		/// <summary>Reads one value (quoted, parenthesised or bare) from Modify text.</summary>
		internal static string ParseValue(string text, ref int pos, out bool quoted)
		{
			var p = new Parser(text) { Pos = pos };
			var v = p.Value(out quoted, out DwNode sub);
			if (sub != null) v = Write(sub);
			pos = p.Pos; return v;
		}

		sealed class Parser
		{
			readonly string t; public int Pos;
			public Parser(string text) { t = text; }
			public bool End => Pos >= t.Length;
			public char Peek => Pos < t.Length ? t[Pos] : '\0';
			public char Next() => t[Pos++];
			public DwSyntaxException Error(string msg)
			{
				int line = 1, col = 1;
				for (int i = 0; i < Pos && i < t.Length; i++) { if (t[i] == '\n') { line++; col = 1; } else col++; }
				return new DwSyntaxException(line, col, msg);
			}
			public void SkipWs()
			{
				while (!End)
				{
					char c = Peek;
					if (char.IsWhiteSpace(c) || c == ',') { Pos++; continue; }
					if (c == '$' && (Pos == 0 || t[Pos - 1] == '\n') && t.IndexOf("$PB", Pos, Math.Min(3, t.Length - Pos), StringComparison.Ordinal) == Pos)
					{ while (!End && Peek != '\n') Pos++; continue; }
					break;
				}
			}
			static bool WordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == '$' || c == '#' || c == '-' || c > 127;
			public string PeekWord() { int p = Pos; var w = Word(); Pos = p; return w; }
			public string Word() { int s = Pos; while (!End && WordChar(Peek)) Pos++; return t.Substring(s, Pos - s); }
			public void Expect(char c) { if (Peek != c) throw Error("incorrect syntax."); Pos++; }
			public void Body(DwNode node)
			{
				while (true)
				{
					SkipWs();
					if (End) throw Error("unexpected end of syntax.");
					if (Peek == ')') { Pos++; return; }
					int start = Pos;
					string key = (Peek == '"' || Peek == '\'' || Peek == '(') ? "" : Word();
					SkipWsOnly();
					if (key.Length > 0 && Peek == '=')
					{
						Pos++; SkipWsOnly();
						var v = Value(out bool q, out DwNode sub);
						node.Props.Add(new DwProp { Key = key, Value = v, Sub = sub, Quoted = q });
					}
					else if (key.Length > 0 && Peek == '(')
					{   // bare call such as char(20) or a nested section inside a list
						Pos = start; var v = Bare();
						node.Props.Add(new DwProp { Key = "", Value = v });
					}
					else if (key.Length > 0) node.Props.Add(new DwProp { Key = "", Value = key });
					else
					{
						var v = Value(out bool q, out DwNode sub);
						node.Props.Add(new DwProp { Key = "", Value = v, Sub = sub, Quoted = q });
					}
					if (Pos == start) throw Error("incorrect syntax.");
				}
			}
			void SkipWsOnly() { while (!End && char.IsWhiteSpace(Peek)) Pos++; }
			public string Value(out bool quoted, out DwNode sub)
			{
				quoted = false; sub = null;
				if (Peek == '"' || Peek == '\'') { quoted = true; return Quoted(); }
				if (Peek == '(') { Pos++; sub = new DwNode(""); Body(sub); return null; }
				return Bare();
			}
			string Bare()
			{
				int s = Pos, depth = 0;
				while (!End)
				{
					char c = Peek;
					if (c == '(') depth++;
					else if (c == ')') { if (depth == 0) break; if (--depth == 0) { Pos++; break; } }
					else if (depth == 0 && (char.IsWhiteSpace(c) || c == '"' || c == '\'')) break;
					else if (c == '"' || c == '\'') { Quoted(); continue; }
					Pos++;
				}
				return t.Substring(s, Pos - s);
			}
			public string Quoted()
			{
				char q = Next(); var sb = new StringBuilder();
				while (true)
				{
					if (End) throw Error("unterminated string.");
					char c = Next();
					if (c == q) return sb.ToString();
					if (c == '~' && !End) { sb.Append(Unescape(Next())); continue; }
					sb.Append(c);
				}
			}
		}
		internal static string Unescape(char c)
		{
			// Only t, r and n are mapped here, and any other character after a tilde, digits
			// included, is kept as itself; PowerScript strings also read ~b, ~f and ~v, and
			// numeric codes such as ~065.
			switch (c) { case 't': case 'T': return "\t"; case 'r': case 'R': return "\r"; case 'n': case 'N': return "\n"; default: return c.ToString(); }
		}

		// ---------------------------------------------------------------- writer
		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.Append("release ").Append(Release).Append(";\r\n");
			foreach (var n in Nodes) { sb.Append(Write(n)).Append("\r\n"); }
			return sb.ToString();
		}
		public static string Write(DwNode n)
		{
			var sb = new StringBuilder(n.Kind).Append('(');
			bool table = n.Is("table");
			foreach (var p in n.Props)
			{
				if (table && p.Sub != null) sb.Append("\r\n ");
				else if (table && p.Key.Equals("retrieve", StringComparison.OrdinalIgnoreCase)) sb.Append("\r\n ");
				if (p.Key.Length > 0) sb.Append(p.Key).Append('=');
				if (p.Sub != null) sb.Append(Write(p.Sub));
				else if (p.Quoted || NeedsQuote(p.Value)) sb.Append(Quote(p.Value));
				else sb.Append(p.Value);
				sb.Append(' ');
			}
			return sb.Append(')').ToString();
		}
		static bool NeedsQuote(string v)
		{
			if (string.IsNullOrEmpty(v)) return true;
			int depth = 0;
			foreach (char c in v)
			{
				if (c == '(') depth++; else if (c == ')') { if (--depth < 0) return true; }
				else if (char.IsWhiteSpace(c) || c == '"' || c == '\'' || c == '~' || c == '=') return true;
			}
			return depth != 0;
		}
		public static string Quote(string v)
		{
			var sb = new StringBuilder("\"");
			foreach (char c in v ?? "")
			{
				switch (c)
				{
					case '"': sb.Append("~\""); break;
					case '~': sb.Append("~~"); break;
					case '\t': sb.Append("~t"); break;
					case '\r': sb.Append("~r"); break;
					case '\n': sb.Append("~n"); break;
					default: sb.Append(c); break;
				}
			}
			return sb.Append('"').ToString();
		}
		internal static string Num(double d) => d.ToString("0.##########", CultureInfo.InvariantCulture);
	}
}

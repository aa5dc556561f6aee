// Stand-in for the PowerBuilder runtime's DataWindow expression language: the parser and the
// evaluator used by filters, sorts, Find, Evaluate, computed fields and property expressions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Sybase.PowerBuilder.DataWindowEngine
{
	/// <summary>
	/// Parses DataWindow expression text into a tree of literal, reference, unary, binary and call
	/// nodes, then evaluates that tree against the row in a DwEvalContext. DwValue holds the
	/// conversion, comparison, LIKE, coercion and display-format rules that the nodes share. Parse
	/// results are cached by their exact text under a lock, and the cache is emptied before an add
	/// once it holds more than 2000 entries. The parser rewrites "in" into a chain of "=" tests
	/// joined by "or", and "between" into "&gt;=" and "&lt;=" tests joined by "and". Function nodes
	/// go to DwFunctions, and column names with optional row offsets go to the engine's
	/// ValueOfName.
	/// </summary>
	public sealed class DwExprException : Exception { public DwExprException(string m) : base(m) { } }

	/// <summary>What an expression is evaluated against: the engine, the row and the rows in scope.</summary>
	public sealed class DwEvalContext
	{
		public DwEngine Engine;
		public int Row;                 // 1-based row in Rows
		public IList<DwRow> Rows;       // the primary buffer normally
		public int Page = 1, PageCount = 1;
		public int PageFirstRow = 1, PageLastRow = int.MaxValue;
		internal int Depth;
		public DwRow Current => Row >= 1 && Row <= Rows.Count ? Rows[Row - 1] : null;
	}

	public abstract class DwExpr
	{
		public abstract object Eval(DwEvalContext c);

		static readonly Dictionary<string, DwExpr> Cache = new Dictionary<string, DwExpr>();
		public static DwExpr Parse(string text)
		{
			text = text ?? "";
			lock (Cache)
			{
				if (Cache.TryGetValue(text, out var e)) return e;
				var p = new ExprParser(text);
				e = p.ParseOr();
				if (!p.AtEnd) throw new DwExprException("Expression is not valid: " + text);
				if (Cache.Count > 2000) Cache.Clear();
				Cache[text] = e; return e;
			}
		}
		/// <summary>Names of columns/objects an expression refers to (for checks).</summary>
		internal virtual IEnumerable<string> Names() { yield break; }

		// ---------------------------------------------------------------- nodes
		internal sealed class Lit : DwExpr { public object V; public override object Eval(DwEvalContext c) => V; }
		internal sealed class Ref : DwExpr
		{
			public string Name; public DwExpr Offset;
			internal override IEnumerable<string> Names() { yield return Name; }
			public override object Eval(DwEvalContext c)
			{
				int row = c.Row;
				if (Offset != null) row += (int)DwValue.ToDecimal(Offset.Eval(c));
				return c.Engine.ValueOfName(Name, row, c);
			}
		}
		internal sealed class Unary : DwExpr
		{
			public char Op; public DwExpr A;
			internal override IEnumerable<string> Names() => A.Names();
			public override object Eval(DwEvalContext c)
			{
				var v = A.Eval(c);
				if (Op == '!') { if (v == null) return null; return !DwValue.ToBool(v); }
				if (v == null) return null;
				return -DwValue.ToDecimal(v);
			}
		}
		internal sealed class Bin : DwExpr
		{
			public string Op; public DwExpr A, B;
			internal override IEnumerable<string> Names() => A.Names().Concat(B.Names());
			public override object Eval(DwEvalContext c)
			{
				if (Op == "and")
				{
					var l = A.Eval(c); if (l != null && !DwValue.ToBool(l)) return false;
					var r = B.Eval(c); if (r != null && !DwValue.ToBool(r)) return false;
					return l == null || r == null ? null : true;
				}
				if (Op == "or")
				{
					var l = A.Eval(c); if (l != null && DwValue.ToBool(l)) return true;
					var r = B.Eval(c); if (r != null && DwValue.ToBool(r)) return true;
					return l == null || r == null ? null : false;
				}
				var x = A.Eval(c); var y = B.Eval(c);
				if (x == null || y == null) return null;
				switch (Op)
				{
					case "+":
						if (x is string || y is string) return DwValue.ToStr(x) + DwValue.ToStr(y);
						if (x is DateTime dx) return dx.AddDays((double)DwValue.ToDecimal(y));
						return DwValue.ToDecimal(x) + DwValue.ToDecimal(y);
					case "-": return DwValue.ToDecimal(x) - DwValue.ToDecimal(y);
					case "*": return DwValue.ToDecimal(x) * DwValue.ToDecimal(y);
					case "/": { var d = DwValue.ToDecimal(y); if (d == 0) return null; return DwValue.ToDecimal(x) / d; }
					case "^": return (decimal)Math.Pow((double)DwValue.ToDecimal(x), (double)DwValue.ToDecimal(y));
					case "like": return DwValue.Like(DwValue.ToStr(x), DwValue.ToStr(y));
					default:
						int cmp = DwValue.Compare(x, y);
						switch (Op)
						{
							case "=": return cmp == 0;
							case "<>": return cmp != 0;
							case "<": return cmp < 0;
							case ">": return cmp > 0;
							case "<=": return cmp <= 0;
							case ">=": return cmp >= 0;
						}
						throw new DwExprException("operator " + Op);
				}
			}
		}
		internal sealed class Call : DwExpr
		{
			public string Name; public List<DwExpr> Args = new List<DwExpr>(); public string Scope;   // "all", "group 1", "page", "crosstab"
			public List<KeyValuePair<DwExpr, DwExpr>> Cases; public DwExpr Else;
			internal override IEnumerable<string> Names() => Args.SelectMany(a => a.Names());
			public override object Eval(DwEvalContext c) => DwFunctions.Call(this, c);
		}

		// ---------------------------------------------------------------- parser
		sealed class ExprParser
		{
			readonly string t; int p;
			public ExprParser(string s) { t = s; }
			public bool AtEnd { get { Ws(); return p >= t.Length; } }
			void Ws() { while (p < t.Length && char.IsWhiteSpace(t[p])) p++; }
			bool Sym(string s)
			{
				Ws();
				if (string.Compare(t, p, s, 0, s.Length, StringComparison.Ordinal) != 0) return false;
				p += s.Length; return true;
			}
			bool Kw(string w)
			{
				Ws();
				if (p + w.Length > t.Length || string.Compare(t, p, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
				if (p + w.Length < t.Length && IdChar(t[p + w.Length])) return false;
				p += w.Length; return true;
			}
			static bool IdChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#' || c > 127;
			DwExprException Err() => new DwExprException("Expression is not valid at " + (p + 1) + ": " + t);

			public DwExpr ParseOr() { var a = ParseAnd(); while (Kw("or")) a = new Bin { Op = "or", A = a, B = ParseAnd() }; return a; }
			DwExpr ParseAnd() { var a = ParseNot(); while (Kw("and")) a = new Bin { Op = "and", A = a, B = ParseNot() }; return a; }
			DwExpr ParseNot() { if (Kw("not")) return new Unary { Op = '!', A = ParseNot() }; return ParseCmp(); }
			DwExpr ParseCmp()
			{
				var a = ParseAdd();
				while (true)
				{
					string op = null;
					if (Sym("<>") || Sym("!=")) op = "<>"; else if (Sym("<=")) op = "<="; else if (Sym(">=")) op = ">=";
					else if (Sym("=")) op = "="; else if (Sym("<")) op = "<"; else if (Sym(">")) op = ">";
					else if (Kw("like")) op = "like";
					else if (Kw("in"))
					{   // x in (a, b, c)
						if (!Sym("(")) throw Err();
						DwExpr any = null;
						do { var e = new Bin { Op = "=", A = a, B = ParseOr() }; any = any == null ? e : new Bin { Op = "or", A = any, B = e }; } while (Sym(","));
						if (!Sym(")")) throw Err();
						a = any; continue;
					}
					else if (Kw("between"))
					{
						var lo = ParseAdd(); if (!Kw("and")) throw Err(); var hi = ParseAdd();
						a = new Bin { Op = "and", A = new Bin { Op = ">=", A = a, B = lo }, B = new Bin { Op = "<=", A = a, B = hi } }; continue;
					}
					if (op == null) return a;
					a = new Bin { Op = op, A = a, B = ParseAdd() };
				}
			}
			DwExpr ParseAdd()
			{
				var a = ParseMul();
				while (true)
				{
					if (Sym("+")) a = new Bin { Op = "+", A = a, B = ParseMul() };
					else if (Sym("-")) a = new Bin { Op = "-", A = a, B = ParseMul() };
					else return a;
				}
			}
			DwExpr ParseMul()
			{
				var a = ParsePow();
				while (true)
				{
					if (Sym("*")) a = new Bin { Op = "*", A = a, B = ParsePow() };
					else if (Sym("/")) a = new Bin { Op = "/", A = a, B = ParsePow() };
					else return a;
				}
			}
			DwExpr ParsePow() { var a = ParseUnary(); if (Sym("^")) return new Bin { Op = "^", A = a, B = ParsePow() }; return a; }
			DwExpr ParseUnary()
			{
				if (Sym("-")) return new Unary { Op = '-', A = ParseUnary() };
				if (Sym("+")) return ParseUnary();
				return ParsePrimary();
			}
			DwExpr ParsePrimary()
			{
				Ws();
				if (p >= t.Length) throw Err();
				char ch = t[p];
				if (ch == '(') { p++; var e = ParseOr(); if (!Sym(")")) throw Err(); return e; }
				if (ch == '\'' || ch == '"') return new Lit { V = Str() };
				if (char.IsDigit(ch) || (ch == '.' && p + 1 < t.Length && char.IsDigit(t[p + 1])))
				{
					int s = p;
					// a date literal 2024-01-31 or a time 12:30:00
					if (p + 10 <= t.Length && DateTime.TryParseExact(t.Substring(p, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)
						&& (p + 10 == t.Length || !char.IsDigit(t[p + 10])))
					{ p += 10; return new Lit { V = d }; }
					while (p < t.Length && (char.IsDigit(t[p]) || t[p] == '.')) p++;
					if (p < t.Length && (t[p] == 'e' || t[p] == 'E') && p + 1 < t.Length && (char.IsDigit(t[p + 1]) || t[p + 1] == '-' || t[p + 1] == '+'))
					{ p += 2; while (p < t.Length && char.IsDigit(t[p])) p++; return new Lit { V = (decimal)double.Parse(t.Substring(s, p - s), CultureInfo.InvariantCulture) }; }
					return new Lit { V = decimal.Parse(t.Substring(s, p - s), CultureInfo.InvariantCulture) };
				}
				if (IdChar(ch))
				{
					int s = p; while (p < t.Length && IdChar(t[p])) p++;
					var name = t.Substring(s, p - s);
					if (name.Equals("true", StringComparison.OrdinalIgnoreCase)) return new Lit { V = true };
					if (name.Equals("false", StringComparison.OrdinalIgnoreCase)) return new Lit { V = false };
					int save = p;
					if (Sym("(")) return ParseCall(name);
					p = save;
					var r = new Ref { Name = name };
					if (Sym("[")) { r.Offset = ParseOr(); if (!Sym("]")) throw Err(); }
					return r;
				}
				throw Err();
			}
			DwExpr ParseCall(string name)
			{
				var call = new Call { Name = name.ToLowerInvariant() };
				if (call.Name == "case")
				{
					call.Args.Add(ParseOr());
					call.Cases = new List<KeyValuePair<DwExpr, DwExpr>>();
					while (Kw("when"))
					{
						var conds = new List<DwExpr>();
						do
						{
							var v = ParseAdd();
							if (Kw("to")) { var hi = ParseAdd(); conds.Add(new Call { Name = "$range", Args = { v, hi } }); }
							else conds.Add(v);
						} while (Sym(","));
						if (!Kw("then")) throw Err();
						var res = ParseOr();
						foreach (var cnd in conds) call.Cases.Add(new KeyValuePair<DwExpr, DwExpr>(cnd, res));
					}
					if (Kw("else")) call.Else = ParseOr();
					if (!Sym(")")) throw Err();
					return call;
				}
				if (Sym(")")) return call;
				do
				{
					call.Args.Add(ParseOr());
					if (Kw("for"))
					{
						Ws(); int s = p;
						while (p < t.Length && t[p] != ')' && t[p] != ',') p++;
						call.Scope = t.Substring(s, p - s).Trim().ToLowerInvariant();
					}
				} while (Sym(","));
				if (!Sym(")")) throw Err();
				return call;
			}
			string Str()
			{
				char q = t[p++]; var sb = new StringBuilder();
				while (true)
				{
					if (p >= t.Length) throw Err();
					char c = t[p++];
					if (c == q) return sb.ToString();
					if (c == '~' && p < t.Length) { sb.Append(DwSyntax.Unescape(t[p++])); continue; }
					sb.Append(c);
				}
			}
		}
	}

	/// <summary>Value rules shared by expressions, coercion and formatting.</summary>
	public static class DwValue
	{
		public static decimal ToDecimal(object v)
		{
			switch (v)
			{
				case null: return 0;
				case decimal d: return d;
				case bool b: return b ? 1 : 0;
				case string s: return decimal.TryParse(s.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out var r) ? r : 0;
				case DateTime _: return 0;
				case double db: return double.IsNaN(db) || double.IsInfinity(db) ? 0 : (decimal)db;
				case float f: return (decimal)f;
				default: try { return Convert.ToDecimal(v, CultureInfo.InvariantCulture); } catch { return 0; }
			}
		}
		public static bool ToBool(object v)
		{
			switch (v)
			{
				case null: return false;
				case bool b: return b;
				case string s: return s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "1" || s.Equals("yes", StringComparison.OrdinalIgnoreCase);
				default: return ToDecimal(v) != 0;
			}
		}
		public static string ToStr(object v)
		{
			switch (v)
			{
				case null: return null;
				case string s: return s;
				case bool b: return b ? "true" : "false";
				case DateTime d: return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
				case decimal m: return m.ToString("0.############################", CultureInfo.InvariantCulture);
				case double db: return db.ToString("R", CultureInfo.InvariantCulture);
				default: return Convert.ToString(v, CultureInfo.InvariantCulture);
			}
		}
		public static bool TryDate(object v, out DateTime d)
		{
			d = default;
			if (v is DateTime x) { d = x; return true; }
			var s = v as string;
			if (string.IsNullOrWhiteSpace(s)) return false;
			string[] f = { "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss.ffffff", "yyyy-MM-dd HH:mm:ss.fff", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "yyyy-M-d", "yyyy-M-d H:mm:ss", "yyyy/M/d", "yyyy/M/d H:mm:ss", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss", "HH:mm:ss", "HH:mm" };
			s = s.Trim();
			if (DateTime.TryParseExact(s, f, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
			{ if (s.Length <= 8 && s.Contains(":")) d = new DateTime(1900, 1, 1) + d.TimeOfDay; return true; }
			return false;
		}
		public static int Compare(object x, object y)
		{
			if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
			if (x is DateTime || y is DateTime)
			{
				if (TryDate(x, out var a) && TryDate(y, out var b)) return a.CompareTo(b);
			}
			bool xn = !(x is string), yn = !(y is string);
			if (xn && yn) return ToDecimal(x).CompareTo(ToDecimal(y));
			if (xn != yn)
			{   // number vs string: compare as numbers when the string is one
				var s = (xn ? y : x) as string;
				if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out _)) return ToDecimal(x).CompareTo(ToDecimal(y));
			}
			return string.CompareOrdinal(ToStr(x), ToStr(y));
		}
		public static bool Like(string s, string pat)
		{
			if (s == null || pat == null) return false;
			var sb = new StringBuilder("^");
			foreach (char c in pat) sb.Append(c == '%' ? ".*" : c == '_' ? "." : System.Text.RegularExpressions.Regex.Escape(c.ToString()));
			return System.Text.RegularExpressions.Regex.IsMatch(s, sb.Append('$').ToString(), System.Text.RegularExpressions.RegexOptions.Singleline);
		}

		/// <summary>Coerces a value to the storage type of a column type (char, decimal, long, date ...).</summary>
		public static object Coerce(object v, string baseType)
		{
			if (v == null) return null;
			switch (baseType)
			{
				case "char": case "string": case "varchar":
					if (v is string) return v;
					return ToStr(v);
				case "long": case "ulong": case "int": case "integer": case "uint": case "longlong":
					if (v is string s1 && string.IsNullOrWhiteSpace(s1)) return null;
					return (long)Math.Truncate(ToDecimal(v));
				case "decimal": case "dec": case "number": case "real": case "double":
					if (v is string s2 && string.IsNullOrWhiteSpace(s2)) return null;
					return ToDecimal(v);
				case "date": case "datetime": case "time": case "timestamp":
					if (TryDate(v, out var d)) return baseType == "date" ? d.Date : d;
					return null;
				default: return v;
			}
		}

		/// <summary>PowerBuilder display format: number masks (#,##0.00) and date masks (yyyy-mm-dd hh:mm:ss).</summary>
		public static string Format(object v, string fmt)
		{
			if (v == null) return "";
			if (string.IsNullOrEmpty(fmt) || fmt == "?") return ToStr(v);
			// named formats ([general], [shortdate], [time] ...) show the plain value; colour tags ([red]) are dropped
			while (fmt.StartsWith("["))
			{
				int close = fmt.IndexOf(']'); if (close < 0) break;
				var tagName = fmt.Substring(1, close - 1).ToLowerInvariant();
				// Named formats such as [shortdate], [longdate], [time] and [currency] give the
				// plain value here; in PowerBuilder they format the value with the system's
				// regional settings.
				if (tagName == "general" || tagName.Contains("date") || tagName == "time" || tagName == "currency") return ToStr(v);
				fmt = fmt.Substring(close + 1);
			}
			if (fmt.Length == 0) return ToStr(v);
			int semi = fmt.IndexOf(';');
			if (v is DateTime d || (v is string && fmt.IndexOfAny(new[] { 'y', 'd', 'h' }) >= 0 && TryDate(v, out d)))
			{
				if (semi >= 0) fmt = fmt.Substring(0, semi);
				var sb = new StringBuilder(); bool afterHour = false;
				for (int i = 0; i < fmt.Length;)
				{
					char c = char.ToLowerInvariant(fmt[i]); int n = 1;
					while (i + n < fmt.Length && char.ToLowerInvariant(fmt[i + n]) == c) n++;
					switch (c)
					{
						case 'y': sb.Append(n >= 4 ? d.Year.ToString("0000") : (d.Year % 100).ToString("00")); break;
						case 'm':
							if (afterHour || (i + n < fmt.Length && fmt[i + n] == ':' && n <= 2 && i > 0 && fmt[i - 1] == ':')) sb.Append(n >= 2 ? d.Minute.ToString("00") : d.Minute.ToString());
							else sb.Append(n >= 4 ? d.ToString("MMMM", CultureInfo.InvariantCulture) : n == 3 ? d.ToString("MMM", CultureInfo.InvariantCulture) : n == 2 ? d.Month.ToString("00") : d.Month.ToString());
							afterHour = false; break;
						case 'd': sb.Append(n >= 4 ? d.DayOfWeek.ToString() : n == 3 ? d.DayOfWeek.ToString().Substring(0, 3) : n == 2 ? d.Day.ToString("00") : d.Day.ToString()); break;
						case 'h': sb.Append(n >= 2 ? d.Hour.ToString("00") : d.Hour.ToString()); afterHour = true; break;
						case 's': sb.Append(n >= 2 ? d.Second.ToString("00") : d.Second.ToString()); break;
						case 'f': sb.Append(d.ToString(new string('f', Math.Min(n, 6)), CultureInfo.InvariantCulture)); break;
						default: sb.Append(fmt, i, n); if (c != ':' && c != ' ') afterHour = afterHour && c == ':'; break;
					}
					i += n;
				}
				return sb.ToString();
			}
			if (v is string str)
			{
				if (fmt.Contains("@"))
				{   // @ masks take one character each
					var sb = new StringBuilder(); int k = 0;
					foreach (char c in fmt) { if (c == '@') { if (k < str.Length) sb.Append(str[k++]); } else sb.Append(c); }
					return sb.ToString();
				}
				if (!decimal.TryParse(str, NumberStyles.Any, CultureInfo.InvariantCulture, out _)) return str;
			}
			var m = ToDecimal(v);
			string[] parts = fmt.Split(';');
			string f = parts[0];
			if (m < 0 && parts.Length > 1) { f = parts[1]; m = -m; }
			else if (m == 0 && parts.Length > 2) f = parts[2];
			try { return m.ToString(f.Replace("\\", "\\\\"), CultureInfo.InvariantCulture); } catch { return ToStr(v); }
		}
	}
}

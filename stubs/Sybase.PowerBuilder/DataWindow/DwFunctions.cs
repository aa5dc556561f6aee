// Stand-in for the PowerBuilder runtime's DataWindow expression functions (if, case, mod, string,
// sum ... for all, page, LookupDisplay, describe ...); names it does not know go to the resolver
// that the runtime supplies for the program's global functions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Sybase.PowerBuilder.DataWindowEngine
{
	/// <summary>
	/// Evaluates function-call nodes. If, Case and the aggregates evaluate their own arguments, and
	/// the aggregates and CumulativeSum re-evaluate the first argument at other rows by moving the
	/// context's Row and then restoring it. The other functions evaluate all their arguments first,
	/// and most of them return null when a needed argument is null. Names not handled here go to
	/// GlobalFunctionResolver, whose result is normalised to decimal, string, bool or DateTime; an
	/// unknown name throws DwExprException.
	/// </summary>
	public static class DwFunctions
	{
		/// <summary>Resolves function names the expression language does not know (the program's
		/// global functions such as gf_conv_bigwrite). Gets the lower-case name and the evaluated
		/// arguments; throws or returns DwFunctions.Unknown when there is no such function.</summary>
		public static Func<string, object[], object> GlobalFunctionResolver;
		public static readonly object Unknown = new object();

		static object Arg(DwExpr.Call f, DwEvalContext c, int i) => i < f.Args.Count ? f.Args[i].Eval(c) : null;
		static decimal NumArg(DwExpr.Call f, DwEvalContext c, int i) => DwValue.ToDecimal(Arg(f, c, i));
		static string StrArg(DwExpr.Call f, DwEvalContext c, int i) => DwValue.ToStr(Arg(f, c, i));

		internal static object Call(DwExpr.Call f, DwEvalContext c)
		{
			switch (f.Name)
			{
				case "if": return DwValue.ToBool(Arg(f, c, 0)) ? Arg(f, c, 1) : Arg(f, c, 2);
				case "case":
					{
						var v = Arg(f, c, 0);
						foreach (var kv in f.Cases)
						{
							if (kv.Key is DwExpr.Call r && r.Name == "$range")
							{ if (DwValue.Compare(v, r.Args[0].Eval(c)) >= 0 && DwValue.Compare(v, r.Args[1].Eval(c)) <= 0) return kv.Value.Eval(c); }
							else if (DwValue.Compare(v, kv.Key.Eval(c)) == 0) return kv.Value.Eval(c);
						}
						return f.Else?.Eval(c);
					}
				case "isnull": return Arg(f, c, 0) == null;
				// CurrentRow gives the row being evaluated here, the same as GetRow; in
				// PowerBuilder, CurrentRow gives the row that has focus.
				case "getrow": case "currentrow": return (decimal)c.Row;
				case "rowcount": return (decimal)c.Rows.Count;
				case "page": return (decimal)c.Page;
				case "pagecount": return (decimal)c.PageCount;
				case "sum": case "count": case "max": case "min": case "avg": case "first": case "last": return Aggregate(f, c);
				case "cumulativesum": { decimal s = 0; for (int r = 1; r <= c.Row; r++) s += DwValue.ToDecimal(At(f, c, r)); return s; }
				case "lookupdisplay":
					{
						var r = f.Args.Count > 0 ? f.Args[0] as DwExpr.Ref : null;
						if (r == null) return StrArg(f, c, 0);
						return c.Engine.LookupDisplay(r.Name, c.Row, c.Rows);
					}
				case "describe": return c.Engine.Describe(StrArg(f, c, 0));
			}
			var args = f.Args.Select(a => a.Eval(c)).ToArray();
			object x = args.Length > 0 ? args[0] : null;
			bool anyNull = args.Any(a => a == null);
			switch (f.Name)
			{
				case "mod": if (anyNull) return null; { var d = DwValue.ToDecimal(args[1]); return d == 0 ? null : DwValue.ToDecimal(x) % d; }
				case "abs": return x == null ? null : Math.Abs(DwValue.ToDecimal(x));
				case "round": return anyNull ? null : Math.Round(DwValue.ToDecimal(x), (int)DwValue.ToDecimal(args.Length > 1 ? args[1] : 0m), MidpointRounding.AwayFromZero);
				case "truncate":
					{
						if (anyNull) return null;
						var p = (decimal)Math.Pow(10, (double)DwValue.ToDecimal(args.Length > 1 ? args[1] : 0m));
						return Math.Truncate(DwValue.ToDecimal(x) * p) / p;
					}
				case "int": case "integer": case "long": return x == null ? null : Math.Floor(DwValue.ToDecimal(x));
				case "ceiling": return x == null ? null : Math.Ceiling(DwValue.ToDecimal(x));
				case "number": case "dec": case "real": case "double": return x == null ? null : DwValue.ToDecimal(x);
				case "sign": return x == null ? null : (decimal)Math.Sign(DwValue.ToDecimal(x));
				case "sqrt": return x == null ? null : (decimal)Math.Sqrt((double)DwValue.ToDecimal(x));
				case "isnumber": return x != null && decimal.TryParse(DwValue.ToStr(x).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out _);
				case "isdate": return x != null && DwValue.TryDate(x, out _);
				case "string":
					if (x == null) return null;
					return args.Length > 1 ? DwValue.Format(x, DwValue.ToStr(args[1])) : DwValue.ToStr(x);
				case "len": return x == null ? null : (decimal)DwValue.ToStr(x).Length;
				case "left": { if (anyNull) return null; var s = DwValue.ToStr(x); int n = Clamp(args[1], s.Length); return s.Substring(0, n); }
				case "right": { if (anyNull) return null; var s = DwValue.ToStr(x); int n = Clamp(args[1], s.Length); return s.Substring(s.Length - n); }
				case "mid":
					{
						if (anyNull) return null;
						var s = DwValue.ToStr(x); int st = (int)DwValue.ToDecimal(args[1]);
						if (st < 1 || st > s.Length) return "";
						int n = args.Length > 2 ? Clamp(args[2], s.Length - st + 1) : s.Length - st + 1;
						return s.Substring(st - 1, n);
					}
				case "pos":
					{
						if (anyNull) return null;
						var s = DwValue.ToStr(x); var sub = DwValue.ToStr(args[1]);
						int st = args.Length > 2 ? (int)DwValue.ToDecimal(args[2]) : 1;
						if (st < 1 || st > s.Length + 1) return 0m;
						return (decimal)(s.IndexOf(sub, st - 1, StringComparison.Ordinal) + 1);
					}
				case "trim": return x == null ? null : DwValue.ToStr(x).Trim(' ');
				case "ltrim": return x == null ? null : DwValue.ToStr(x).TrimStart(' ');
				case "rtrim": return x == null ? null : DwValue.ToStr(x).TrimEnd(' ');
				case "upper": return x == null ? null : DwValue.ToStr(x).ToUpperInvariant();
				case "lower": return x == null ? null : DwValue.ToStr(x).ToLowerInvariant();
				case "space": return x == null ? null : new string(' ', Math.Max(0, (int)DwValue.ToDecimal(x)));
				case "fill":
					{
						if (anyNull) return null; var s = DwValue.ToStr(x); int n = (int)DwValue.ToDecimal(args[1]);
						if (s.Length == 0 || n <= 0) return "";
						var sb = new System.Text.StringBuilder(); while (sb.Length < n) sb.Append(s); return sb.ToString(0, n);
					}
				case "replace":
					{
						if (anyNull) return null;
						var s = DwValue.ToStr(x); int st = (int)DwValue.ToDecimal(args[1]); int n = (int)DwValue.ToDecimal(args[2]);
						if (st < 1) return s; if (st > s.Length) return s + DwValue.ToStr(args[3]);
						n = Math.Min(Math.Max(n, 0), s.Length - st + 1);
						return s.Substring(0, st - 1) + DwValue.ToStr(args[3]) + s.Substring(st - 1 + n);
					}
				case "char": return x == null ? null : ((char)(int)DwValue.ToDecimal(x)).ToString();
				case "asc": { var s = DwValue.ToStr(x); return string.IsNullOrEmpty(s) ? null : (decimal)s[0]; }
				case "today": return DateTime.Today;
				case "now": return DateTime.Now;
				case "date":
					if (args.Length == 3) { if (anyNull) return null; try { return new DateTime((int)NumArg(f, c, 0), (int)NumArg(f, c, 1), (int)NumArg(f, c, 2)); } catch { return new DateTime(1900, 1, 1); } }
					return DwValue.TryDate(x, out var d1) ? d1.Date : null;
				case "datetime":
					if (args.Length == 2 && DwValue.TryDate(x, out var dd) && DwValue.TryDate(args[1], out var tt)) return dd.Date + tt.TimeOfDay;
					return DwValue.TryDate(x, out var d2) ? d2 : null;
				case "time": return DwValue.TryDate(x, out var d3) ? new DateTime(1900, 1, 1) + d3.TimeOfDay : null;
				case "year": return DwValue.TryDate(x, out var y) ? (decimal)y.Year : null;
				case "month": return DwValue.TryDate(x, out var mo) ? (decimal)mo.Month : null;
				case "day": return DwValue.TryDate(x, out var da) ? (decimal)da.Day : null;
				case "hour": return DwValue.TryDate(x, out var h) ? (decimal)h.Hour : null;
				case "minute": return DwValue.TryDate(x, out var mi) ? (decimal)mi.Minute : null;
				case "second": return DwValue.TryDate(x, out var se) ? (decimal)se.Second : null;
				case "daynumber": return DwValue.TryDate(x, out var dn) ? (decimal)((int)dn.DayOfWeek + 1) : null;
				case "dayname": return DwValue.TryDate(x, out var dm) ? dm.DayOfWeek.ToString() : null;
				case "relativedate": return DwValue.TryDate(x, out var rd) ? rd.Date.AddDays((double)DwValue.ToDecimal(args[1])) : null;
				case "daysafter": return DwValue.TryDate(x, out var a1) && DwValue.TryDate(args[1], out var a2) ? (decimal)(a2.Date - a1.Date).TotalDays : null;
				case "rgb": return NumArg(f, c, 0) + NumArg(f, c, 1) * 256 + NumArg(f, c, 2) * 65536;
			}
			object res;
			try { res = GlobalFunctionResolver?.Invoke(f.Name, args) ?? Unknown; }
			catch (Exception e) when (!(e is DwExprException)) { throw new DwExprException(f.Name + ": " + e.Message); }
			if (ReferenceEquals(res, Unknown)) throw new DwExprException("Undefined function: " + f.Name);
			return Normalize(res);
		}

		/// <summary>Brings a value from outside (int, double, float ...) to the expression types.</summary>
		public static object Normalize(object v)
		{
			switch (v)
			{
				case null: case string _: case decimal _: case bool _: case DateTime _: return v;
				case double d: return (decimal)d;
				case float fl: return (decimal)fl;
				case int _: case long _: case short _: case uint _: case ulong _: case byte _: case ushort _: return Convert.ToDecimal(v);
				default: return v.ToString();
			}
		}

		static int Clamp(object n, int max) => Math.Max(0, Math.Min(max, (int)DwValue.ToDecimal(n)));

		static object At(DwExpr.Call f, DwEvalContext c, int row)
		{
			int save = c.Row; c.Row = row;
			try { return f.Args.Count > 0 ? f.Args[0].Eval(c) : null; } finally { c.Row = save; }
		}

		static object Aggregate(DwExpr.Call f, DwEvalContext c)
		{
			int from = 1, to = c.Rows.Count;
			var scope = f.Scope ?? "all";
			if (scope.StartsWith("page")) { from = Math.Max(1, c.PageFirstRow); to = Math.Min(to, c.PageLastRow); }
			else if (scope.StartsWith("group")) c.Engine.GroupRange(c, scope, out from, out to);
			bool distinct = f.Args.Count > 1 && DwValue.ToStr(f.Args[1].Eval(c))?.Trim().Equals("distinct", StringComparison.OrdinalIgnoreCase) == true;
			var vals = new List<object>();
			for (int r = from; r <= to; r++) { var v = At(f, c, r); if (v != null) vals.Add(v); }
			if (distinct) vals = vals.Distinct(new SameValue()).ToList();
			switch (f.Name)
			{
				case "count": return (decimal)vals.Count;
				case "sum": return vals.Aggregate(0m, (s, v) => s + DwValue.ToDecimal(v));
				case "avg": return vals.Count == 0 ? null : vals.Aggregate(0m, (s, v) => s + DwValue.ToDecimal(v)) / vals.Count;
				case "first": return vals.FirstOrDefault();
				case "last": return vals.LastOrDefault();
				default:
					if (vals.Count == 0) return null;
					var best = vals[0];
					foreach (var v in vals) { int cmp = DwValue.Compare(v, best); if (f.Name == "max" ? cmp > 0 : cmp < 0) best = v; }
					return best;
			}
		}
		sealed class SameValue : IEqualityComparer<object>
		{
			public new bool Equals(object a, object b) => DwValue.Compare(a, b) == 0;
			public int GetHashCode(object o) => (DwValue.ToStr(o) ?? "").GetHashCode();
		}
	}
}

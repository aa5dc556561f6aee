// Stand-in for the PowerBuilder .NET runtime: the text forms of values, PowerBuilder's display
// formats ("yyyy-mm-dd hh:mm:ss", "#,##0.00", ...) and the reading of dates and times from text.
using System;
using System.Globalization;
using System.Text;

namespace Sybase.PowerBuilder
{
	internal static class PBFormat
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		public static string Number(byte v) => v.ToString(Inv);
		public static string Number(short v) => v.ToString(Inv);
		public static string Number(ushort v) => v.ToString(Inv);
		public static string Number(int v) => v.ToString(Inv);
		public static string Number(uint v) => v.ToString(Inv);
		public static string Number(long v) => v.ToString(Inv);
		public static string Number(decimal v) => v.ToString("0.############################", Inv);
		public static string Number(float v) => v.ToString("G7", Inv);
		public static string Number(double v) => v.ToString("G15", Inv);

		/// <summary>The text of a plain .NET value in a PowerBuilder display format.</summary>
		public static string Format(object plain, string fmt)
		{
			if (plain == null) return null;
			if (string.IsNullOrEmpty(fmt) || fmt.Equals("[general]", StringComparison.OrdinalIgnoreCase)) return Text(plain);
			switch (plain)
			{
				case DateTime d: return Date(d, fmt);
				case TimeSpan t: return Date(new DateTime(1900, 1, 1) + t, fmt);
				case string s: return Mask(s, fmt);
				case bool b: return Text(b);
				case decimal m: return m.ToString(NetNumber(fmt), Inv);
				case IConvertible c: return c.ToDouble(Inv).ToString(NetNumber(fmt), Inv);
				default: return plain.ToString();
			}
		}

		/// <summary>The text PowerBuilder's String() gives without a format.</summary>
		public static string Text(object plain)
		{
			switch (plain)
			{
				case null: return null;
				case bool b: return b ? "true" : "false";
				// With no format this stub always writes yyyy-MM-dd HH:mm:ss, unlike
				// PowerBuilder's String(), which follows the regional short-date setting.
				case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
				case TimeSpan t: return new DateTime(t.Ticks).ToString("HH:mm:ss", Inv);
				case decimal m: return Number(m);
				case double d: return Number(d);
				case float f: return Number(f);
				case IFormattable f: return f.ToString(null, Inv);
				default: return plain.ToString();
			}
		}

		// PowerBuilder number masks are .NET custom formats apart from the [colour] prefixes.
		static string NetNumber(string fmt)
		{
			var sb = new StringBuilder();
			bool skip = false;
			foreach (char c in fmt)
			{
				if (c == '[') skip = true;
				else if (c == ']') skip = false;
				else if (!skip) sb.Append(c);
			}
			return sb.ToString();
		}

		// "@" takes the next character of the text; other characters are written as they are.
		static string Mask(string s, string fmt)
		{
			if (fmt.IndexOf('@') < 0) return s;
			var sb = new StringBuilder();
			int i = 0;
			foreach (char c in fmt) sb.Append(c == '@' ? (i < s.Length ? s[i++] : ' ') : c);
			return sb.ToString();
		}

		static readonly string[] DayNames = CultureInfo.InvariantCulture.DateTimeFormat.DayNames;
		static readonly string[] MonthNames = CultureInfo.InvariantCulture.DateTimeFormat.MonthNames;

		/// <summary>A date/time in a PowerBuilder format: "mm" after an hour or before seconds means minutes.</summary>
		public static string Date(DateTime d, string fmt)
		{
			bool ampm = fmt.IndexOf("am/pm", StringComparison.OrdinalIgnoreCase) >= 0 || fmt.IndexOf("a/p", StringComparison.OrdinalIgnoreCase) >= 0;
			var sb = new StringBuilder();
			char last = ' ';
			for (int i = 0; i < fmt.Length;)
			{
				char c = fmt[i];
				char lc = char.ToLowerInvariant(c);
				if (string.Compare(fmt, i, "am/pm", 0, 5, StringComparison.OrdinalIgnoreCase) == 0)
				{
					string t = d.Hour < 12 ? "am" : "pm";
					sb.Append(char.IsUpper(c) ? t.ToUpperInvariant() : t);
					i += 5; continue;
				}
				if (string.Compare(fmt, i, "a/p", 0, 3, StringComparison.OrdinalIgnoreCase) == 0)
				{
					string t = d.Hour < 12 ? "a" : "p";
					sb.Append(char.IsUpper(c) ? t.ToUpperInvariant() : t);
					i += 3; continue;
				}
				if (c == '\\' && i + 1 < fmt.Length) { sb.Append(fmt[i + 1]); i += 2; continue; }
				if (c == '"')
				{
					int end = fmt.IndexOf('"', i + 1);
					if (end < 0) end = fmt.Length;
					sb.Append(fmt, i + 1, end - i - 1);
					i = end + 1; continue;
				}
				if ("dmyhsf".IndexOf(lc) < 0) { sb.Append(c); i++; continue; }
				int n = 1;
				while (i + n < fmt.Length && char.ToLowerInvariant(fmt[i + n]) == lc) n++;
				switch (lc)
				{
					case 'd':
						sb.Append(n == 1 ? d.Day.ToString() : n == 2 ? d.Day.ToString("00") : n == 3 ? DayNames[(int)d.DayOfWeek].Substring(0, 3) : DayNames[(int)d.DayOfWeek]);
						break;
					case 'm':
						bool minutes = n <= 2 && (last == 'h' || NextLetter(fmt, i + n) == 's');
						if (minutes) sb.Append(n == 1 ? d.Minute.ToString() : d.Minute.ToString("00"));
						else sb.Append(n == 1 ? d.Month.ToString() : n == 2 ? d.Month.ToString("00") : n == 3 ? MonthNames[d.Month - 1].Substring(0, 3) : MonthNames[d.Month - 1]);
						break;
					case 'y':
						sb.Append(n <= 2 ? (d.Year % 100).ToString("00") : d.Year.ToString("0000"));
						break;
					case 'h':
						int h = ampm ? (d.Hour % 12 == 0 ? 12 : d.Hour % 12) : d.Hour;
						sb.Append(n == 1 ? h.ToString() : h.ToString("00"));
						break;
					case 's':
						sb.Append(n == 1 ? d.Second.ToString() : d.Second.ToString("00"));
						break;
					case 'f':
						sb.Append((d.Ticks % TimeSpan.TicksPerSecond).ToString("0000000").Substring(0, Math.Min(n, 7)));
						break;
				}
				last = lc;
				i += n;
			}
			return sb.ToString();
		}

		static char NextLetter(string fmt, int i)
		{
			for (; i < fmt.Length; i++) if (char.IsLetter(fmt[i])) return char.ToLowerInvariant(fmt[i]);
			return ' ';
		}

		static readonly string[] DateForms = {
			"yyyy-M-d", "yyyy/M/d", "yyyy.M.d", "yyyy-M-d H:m:s", "yyyy/M/d H:m:s", "yyyy-M-d H:m",
			"yyyy/M/d H:m", "yyyy-M-d H:m:s.FFFFFFF", "yyyy-M-d'T'H:m:s",
			"M/d/yyyy", "M/d/yyyy H:m:s", "yyyy年M月d日", "yy-M-d", "yy/M/d" };

		/// <summary>Reads a date or date and time written in the usual forms.</summary>
		public static bool TryParseDateTime(string s, out DateTime d)
		{
			s = (s ?? "").Trim();
			if (DateTime.TryParseExact(s, DateForms, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
			return s.Length >= 6 && s.IndexOfAny(new[] { '-', '/', '.', '年' }) > 0 && DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d);
		}

		public static bool TryParseTime(string s, out TimeSpan t)
		{
			s = (s ?? "").Trim();
			if (DateTime.TryParseExact(s, new[] { "H:m:s", "H:m", "H:m:s.FFFFFFF", "h:m:s tt", "h:m tt" }, Inv, DateTimeStyles.AllowWhiteSpaces, out DateTime d))
			{
				t = d.TimeOfDay;
				return true;
			}
			if (TryParseDateTime(s, out d) && s.IndexOf(':') > 0) { t = d.TimeOfDay; return true; }
			t = TimeSpan.Zero;
			return false;
		}
	}
}

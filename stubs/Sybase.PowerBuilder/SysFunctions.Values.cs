// Stand-in for the PowerBuilder .NET runtime: the system functions on values (strings, numbers,
// dates, blobs, conversions, null, arrays), with PowerBuilder's rules: 1-based positions, a null
// argument gives a null result, String() formats like PowerBuilder's display formats.
using System;
using System.Globalization;
using System.Text;
using System.Threading;

namespace Sybase.PowerBuilder
{
	public partial class PBSystemFunctions
	{
		// ---- conversions ----

		public static PBString String(PBAny value) => String(value, PBString.NullValue);

		/// <summary>The value as text, in a display format when one is given.</summary>
		public static PBString String(PBAny value, PBString format)
		{
			if (value is null || value.IsNull) return PBString.NullValue;
			object held = value.Value;
			string fmt = format.isNull ? null : format.Value;
			object plain = held is PBDate pd ? pd.Stamp : PBAny.Plain(held);
			if (string.IsNullOrEmpty(fmt))
			{
				switch (held)
				{
					case PBDate d: return d.ToString();
					case PBTime t: return t.ToString();
					case PBString s: return s;
					case PBBlob b: return (PBString)b;
				}
				return new PBString(PBFormat.Text(plain));
			}
			return new PBString(PBFormat.Format(plain, fmt));
		}

		/// <summary>The text a blob holds in the given encoding.</summary>
		public static PBString String(PBBlob value, PBEncodingValue encoding)
		{
			if (value.isNull) return PBString.NullValue;
			return new PBString(TextEncoding(encoding).GetString(value.Value).TrimEnd('\0'));
		}

		public static PBBlob Blob(PBAny value) => PBAny.ToBlob(value);

		public static PBBlob Blob(PBString value, PBEncodingValue encoding) =>
			value.isNull ? PBBlob.NullValue : new PBBlob(TextEncoding(encoding).GetBytes(value.Value));

		// The program's ANSI code page is the simplified Chinese one.
		static readonly Encoding Ansi = GetAnsi();
		static Encoding GetAnsi()
		{
			try { return Encoding.GetEncoding(936); }
			catch (Exception) { return Encoding.Default; }
		}

		static Encoding TextEncoding(PBEncodingValue e)
		{
			switch (e == null ? PBEncoding.EncodingUTF16LE : e.PBValue)
			{
				case PBEncoding.EncodingANSI: return Ansi;
				case PBEncoding.EncodingUTF8: return new UTF8Encoding(false);
				default: return Encoding.Unicode;
			}
		}

		// Values that reach these functions as plain objects (an object's property, a dynamic call).
		public static PBString String(object value) => String(PBAny.From(value));
		public static PBString String(object value, PBString format) => String(PBAny.From(value), format);
		public static PBLong Long(object value) => PBAny.ToLong(PBAny.From(value));
		public static PBInt Integer(object value) => PBAny.ToInt(PBAny.From(value));
		public static PBDecimal Dec(object value) => PBAny.ToDecimal(PBAny.From(value));
		public static PBDate Date(object value) => PBAny.ToDate(PBAny.From(value));

		public static PBLong Long(PBAny value) => PBAny.ToLong(value);
		/// <summary>A long from its low and high words.</summary>
		public static PBLong Long(PBLong low, PBLong high) =>
			low.isNull || high.isNull ? PBLong.NullValue : new PBLong(unchecked((low.v & 0xFFFF) | (high.v << 16)));
		public static PBInt Integer(PBAny value) => PBAny.ToInt(value);
		public static PBDecimal Dec(PBAny value) => PBAny.ToDecimal(value);
		public static PBDouble Double(PBAny value) => PBAny.ToDouble(value);
		public static PBReal Real(PBAny value) => PBAny.ToReal(value);
		public static PBChar Char(PBAny value)
		{
			if (value is null || value.IsNull) return PBChar.NullValue;
			object p = PBAny.Plain(value.Value);
			if (p is string s) return new PBChar(s.Length > 0 ? s[0] : '\0');
			return new PBChar((char)(int)PBAny.ToLong(value));
		}

		public static PBBoolean IsNumber(PBString value)
		{
			if (value.isNull) return PBBoolean.NullValue;
			string s = value.Value.Trim();
			return new PBBoolean(s.Length > 0 && decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal _));
		}

		public static PBBoolean IsDate(PBString value) =>
			value.isNull ? PBBoolean.NullValue : new PBBoolean(PBFormat.TryParseDateTime(value.Value, out DateTime _));

		// ---- null ----

		public static PBBoolean IsNull(PBAny value) => new PBBoolean(value is null || value.IsNull);
		public static PBBoolean IsNull(object value) => new PBBoolean(value == null || value is IPBData v && v.IsNull);

		/// <summary>Passes an object reference on (an any gives what it holds).</summary>
		public static object PBCheckNull(object value) => value is PBAny a ? a.Value : value;

		/// <summary>A copy of a value: structures and arrays are copied, objects are shared.</summary>
		public static object PBClone(object value)
		{
			switch (value)
			{
				case null: return null;
				case PBAny a: return new PBAny(PBClone(a.Value));
				case PBArray arr: return arr.Clone();
				case ValueType v: return v;
				case ICloneable c: return c.Clone();
				default: return value;
			}
		}

		// ---- strings (positions count from 1) ----

		public static PBLong Len(PBString value) => value.isNull ? PBLong.NullValue : new PBLong(value.Value.Length);
		public static PBLong Len(PBBlob value) => value.isNull ? PBLong.NullValue : new PBLong(value.Length);
		public static PBLong LenW(PBString value) => Len(value);

		public static PBString Mid(PBString value, PBLong start) => Mid(value, start, PBLong.DefaultValue, true);
		public static PBString Mid(PBString value, PBLong start, PBLong length) => Mid(value, start, length, false);
		static PBString Mid(PBString value, PBLong start, PBLong length, bool toEnd)
		{
			if (value.isNull || start.isNull || length.isNull) return PBString.NullValue;
			string s = value.Value;
			int from = start.v - 1;
			if (from < 0 || from >= s.Length || (!toEnd && length.v <= 0)) return new PBString("");
			int n = toEnd ? s.Length - from : Math.Min(length.v, s.Length - from);
			return new PBString(s.Substring(from, n));
		}

		public static PBString Left(PBString value, PBLong length)
		{
			if (value.isNull || length.isNull) return PBString.NullValue;
			return new PBString(value.Value.Substring(0, Math.Max(0, Math.Min(length.v, value.Value.Length))));
		}

		public static PBString Right(PBString value, PBLong length)
		{
			if (value.isNull || length.isNull) return PBString.NullValue;
			int n = Math.Max(0, Math.Min(length.v, value.Value.Length));
			return new PBString(value.Value.Substring(value.Value.Length - n));
		}

		/// <summary>Removes leading and trailing spaces (and with removeAll also tabs and line ends).</summary>
		public static PBString Trim(PBString value) => Trim(value, PBBoolean.False);
		public static PBString Trim(PBString value, PBBoolean removeAll)
		{
			if (value.isNull) return value;
			return new PBString((bool)removeAll ? value.Value.Trim(' ', '\t', '\r', '\n', '\v', '\f') : value.Value.Trim(' '));
		}
		public static PBString LeftTrim(PBString value) => value.isNull ? value : new PBString(value.Value.TrimStart(' '));
		public static PBString RightTrim(PBString value) => value.isNull ? value : new PBString(value.Value.TrimEnd(' '));

		public static PBString Upper(PBString value) => value.isNull ? value : new PBString(value.Value.ToUpperInvariant());
		public static PBString Lower(PBString value) => value.isNull ? value : new PBString(value.Value.ToLowerInvariant());

		/// <summary>Where the text first appears from the start position on (0 if it does not).</summary>
		public static PBLong Pos(PBString value, PBString find) => Pos(value, find, new PBLong(1));
		public static PBLong Pos(PBString value, PBString find, PBLong start)
		{
			if (value.isNull || find.isNull || start.isNull) return PBLong.NullValue;
			int from = Math.Max(start.v, 1) - 1;
			if (from > value.Value.Length || find.Value.Length == 0) return new PBLong(0);
			return new PBLong(value.Value.IndexOf(find.Value, from, StringComparison.Ordinal) + 1);
		}

		/// <summary>Where the text last appears, searching back from the start position (0: from the end).</summary>
		public static PBLong LastPos(PBString value, PBString find) => LastPos(value, find, new PBLong(0));
		public static PBLong LastPos(PBString value, PBString find, PBLong start)
		{
			if (value.isNull || find.isNull || start.isNull) return PBLong.NullValue;
			string s = value.Value;
			int end = start.v <= 0 || start.v > s.Length ? s.Length : start.v;
			if (find.Value.Length == 0) return new PBLong(0);
			int from = end - find.Value.Length;
			return new PBLong(from < 0 ? 0 : s.LastIndexOf(find.Value, from, StringComparison.Ordinal) + 1);
		}

		/// <summary>Replaces count characters from the start position with the new text.</summary>
		public static PBString Replace(PBString value, PBLong start, PBLong count, PBString with)
		{
			if (value.isNull || start.isNull || count.isNull || with.isNull) return PBString.NullValue;
			string s = value.Value;
			int from = Math.Max(start.v, 1) - 1;
			if (from > s.Length) return new PBString(s + with.Value);
			int n = Math.Max(0, Math.Min(count.v, s.Length - from));
			return new PBString(s.Substring(0, from) + with.Value + s.Substring(from + n));
		}

		public static PBString Space(PBLong count) => count.isNull ? PBString.NullValue : new PBString(new string(' ', Math.Max(0, count.v)));

		/// <summary>The characters repeated to the given length.</summary>
		public static PBString Fill(PBString chars, PBLong length)
		{
			if (chars.isNull || length.isNull) return PBString.NullValue;
			if (chars.Value.Length == 0 || length.v <= 0) return new PBString("");
			var sb = new StringBuilder(length.v);
			while (sb.Length < length.v) sb.Append(chars.Value);
			return new PBString(sb.ToString(0, length.v));
		}

		public static PBUInt Asc(PBString value) =>
			value.isNull ? PBUInt.NullValue : new PBUInt(value.Value.Length == 0 ? 0 : (ushort)value.Value[0]);

		// ---- numbers ----

		// Each takes one numeric type: decimal, real and double convert to and from every number
		// implicitly, so a second overload on another numeric type would make calls ambiguous.

		/// <summary>Rounds half away from zero to the given number of places.</summary>
		public static PBDecimal Round(PBDecimal value, PBInt places)
		{
			if (value.isNull || places.isNull) return PBDecimal.NullValue;
			return new PBDecimal(Math.Round(value.v, Math.Max(0, Math.Min(28, (int)places.v)), MidpointRounding.AwayFromZero));
		}

		public static PBDecimal Truncate(PBDecimal value, PBInt places) =>
			value.isNull || places.isNull ? PBDecimal.NullValue : new PBDecimal(decimal.Truncate(value.v * Pow10(places.v)) / Pow10(places.v));
		static decimal Pow10(int n) { decimal r = 1m; for (int i = 0; i < n; i++) r *= 10m; return r; }

		/// <summary>The remainder of x / y, with the sign of x.</summary>
		public static PBDecimal Mod(PBDecimal x, PBDecimal y) => x % y;
		public static PBDecimal Abs(PBDecimal x) => x.isNull ? x : new PBDecimal(Math.Abs(x.v));
		public static PBDecimal Ceiling(PBDecimal x) => x.isNull ? x : new PBDecimal(Math.Ceiling(x.v));

		/// <summary>A colour as PowerBuilder keeps it: red + 256 * green + 65536 * blue.</summary>
		public static PBLong RGB(PBLong red, PBLong green, PBLong blue) =>
			red.isNull || green.isNull || blue.isNull ? PBLong.NullValue : new PBLong((red.v & 255) + 256 * (green.v & 255) + 65536 * (blue.v & 255));

		// ---- dates and times ----

		public static PBDate Today() => new PBDate(System.DateTime.Now, false);
		public static PBTime Now() => new PBTime(System.DateTime.Now.TimeOfDay);

		public static PBDate Date(PBAny value) => PBAny.ToDate(value);
		public static PBDate Date(PBLong year, PBLong month, PBLong day)
		{
			if (year.isNull || month.isNull || day.isNull) return PBDate.NullValue;
			try { return new PBDate(year.v, month.v, day.v); }
			catch (ArgumentOutOfRangeException) { return new PBDate(new System.DateTime(1900, 1, 1)); }
		}

		public static PBTime Time(PBAny value) => PBAny.ToTime(value);

		public static PBDateTime DateTime(PBDate date) => (PBDateTime)date;
		public static PBDateTime DateTime(PBDate date, PBTime time) => new PBDateTime(date, time);

		public static PBDate RelativeDate(PBDate date, PBLong days) =>
			date.isNull || days.isNull ? PBDate.NullValue : new PBDate(date.Value.AddDays(days.v));

		public static PBLong DaysAfter(PBDate from, PBDate to) =>
			from.isNull || to.isNull ? PBLong.NullValue : new PBLong((int)(to.Value - from.Value).TotalDays);

		/// <summary>Day of the week, Sunday = 1.</summary>
		public static PBInt DayNumber(PBDate date) => date.isNull ? PBInt.NullValue : new PBInt((short)((int)date.Value.DayOfWeek + 1));
		public static PBInt Year(PBDate date) => date.isNull ? PBInt.NullValue : new PBInt((short)date.Value.Year);
		public static PBInt Month(PBDate date) => date.isNull ? PBInt.NullValue : new PBInt((short)date.Value.Month);
		public static PBInt Day(PBDate date) => date.isNull ? PBInt.NullValue : new PBInt((short)date.Value.Day);

		// ---- blobs ----

		/// <summary>Part of a blob from a 1-based byte position.</summary>
		public static PBBlob BlobMid(PBBlob value, PBULong start) => BlobMid(value, start, new PBULong(uint.MaxValue));
		public static PBBlob BlobMid(PBBlob value, PBULong start, PBULong length)
		{
			if (value.isNull || start.isNull || length.isNull) return PBBlob.NullValue;
			long from = (long)start.v - 1;
			if (from < 0 || from >= value.Length) return new PBBlob(new byte[0]);
			int n = (int)Math.Min(length.v, value.Length - from);
			byte[] r = new byte[n];
			Array.Copy(value.Value, from, r, 0, n);
			return new PBBlob(r);
		}

		/// <summary>The bytes of an unsigned number written over a blob from a 1-based byte position,
		/// little-endian at the number's own width, as PowerBuilder keeps them; gives the position
		/// after them, or null when the blob has no room for them.</summary>
		public static PBULong BlobEdit(ref PBBlob blob, PBULong n, PBAny data)
		{
			if (blob.isNull || n.isNull || data is null || data.IsNull) return PBULong.NullValue;
			byte[] bytes;
			switch (data.Value)
			{
				case PBUInt i: bytes = BitConverter.GetBytes(i.v); break;
				case PBULong i: bytes = BitConverter.GetBytes(i.v); break;
				default: throw new NotSupportedException("BlobEdit of a " + data.Value.GetType().Name);
			}
			long from = (long)n.v - 1;
			if (from < 0 || from + bytes.Length > blob.Length) return PBULong.NullValue;
			byte[] r = (byte[])blob.Value.Clone();
			Array.Copy(bytes, 0, r, from, bytes.Length);
			blob = new PBBlob(r);
			return new PBULong((uint)(from + bytes.Length + 1));
		}

		// ---- arrays ----

		public static PBLong UpperBound(PBArray array) => UpperBound(array, 1);
		public static PBLong UpperBound(PBArray array, PBInt dimension) => array == null ? PBLong.NullValue : array.UpperBound(dimension.v);
		public static PBLong UpperBound(PBAny array) => UpperBound(array?.Value as PBArray);
		public static PBLong LowerBound(PBArray array) => array == null ? PBLong.NullValue : array.LowerBound();
		public static PBLong LowerBound(PBAny array) => LowerBound(array?.Value as PBArray);

		// ---- the machine ----

		public static PBInt Beep(PBInt count)
		{
			for (int i = 0; i < count.v; i++) System.Media.SystemSounds.Beep.Play();
			return new PBInt(1);
		}

		/// <summary>Waits the given seconds.</summary>
		public static void Sleep(PBLong seconds)
		{
			if (!seconds.isNull && seconds.v > 0) Thread.Sleep(seconds.v * 1000);
		}
	}
}

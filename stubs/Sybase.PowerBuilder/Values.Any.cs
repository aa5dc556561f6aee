// Stand-in for the PowerBuilder .NET runtime: PBAny, the value that holds any value or object,
// with the conversions to and from every value type and arithmetic decided by what it holds.
using System;
using System.Globalization;

namespace Sybase.PowerBuilder
{
	[Serializable]
	public partial class PBAny : IPBData
	{
		readonly object value;
		/// <summary>A new any holds null.</summary>
		public static PBAny DefaultValue => new PBAny();
		public PBAny() { }
		public PBAny(object value) { this.value = Normalize(value); }
		/// <summary>What it holds: a PowerBuilder value, an object, or null.</summary>
		public object Value => value;
		public bool IsNull => value == null || value is IPBData v && v.IsNull;
		object IPBData.Value => Plain(value);
		public static PBAny From(object o) => o as PBAny ?? new PBAny(o);
		public override string ToString() => IsNull ? null : value.ToString();
		public override bool Equals(object o) => o is PBAny a && (IsNull ? a.IsNull : !a.IsNull && Compare(this, a) == 0);
		public override int GetHashCode() => IsNull ? 0 : (Plain(value)?.GetHashCode() ?? 0);

		static object Normalize(object o)
		{
			switch (o)
			{
				case PBAny a: return a.value;
				case DBNull _: return null;
				case string s: return new PBString(s);
				case char c: return new PBChar(c);
				case bool b: return new PBBoolean(b);
				case byte b: return new PBByte(b);
				case short i: return new PBInt(i);
				case ushort i: return new PBUInt(i);
				case int i: return new PBLong(i);
				case uint i: return new PBULong(i);
				case long i: return new PBLongLong(i);
				case decimal m: return new PBDecimal(m);
				case float f: return new PBReal(f);
				case double d: return new PBDouble(d);
				case DateTime d: return new PBDateTime(d);
				case TimeSpan t: return new PBTime(t);
				case byte[] b: return new PBBlob(b);
				default: return o;
			}
		}

		/// <summary>The plain .NET value of a held PowerBuilder value (null for a null).</summary>
		public static object Plain(object o) => o is PBAny a ? Plain(a.value) : o is IPBData v ? v.Value : o;

		// Promotion rank of a held number (-1: not a number).
		static int Rank(object o)
		{
			switch (o)
			{
				case PBByte _: return 0;
				case PBInt _: return 1;
				case PBUInt _: return 2;
				case PBLong _: return 3;
				case PBULong _: return 4;
				case PBLongLong _: return 5;
				case PBDecimal _: return 6;
				case PBReal _: return 7;
				case PBDouble _: return 8;
				default: return -1;
			}
		}

		/// <summary>The number a value stands for (a string that is no number gives 0, as Long("x") does).</summary>
		internal static decimal Dec(object o)
		{
			object p = Plain(o);
			switch (p)
			{
				case null: return 0m;
				case string s: return decimal.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal m) ? m : (decimal)Dbl(s);
				case bool b: return b ? 1m : 0m;
				case char c: return c;
				case double d: return d >= (double)decimal.MaxValue || d <= (double)decimal.MinValue || double.IsNaN(d) ? 0m : (decimal)d;
				case float f: return Dec((double)f);
				case IConvertible c: return c.ToDecimal(CultureInfo.InvariantCulture);
				default: return 0m;
			}
		}

		internal static double Dbl(object o)
		{
			object p = Plain(o);
			switch (p)
			{
				case null: return 0d;
				case string s: return double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0d;
				case bool b: return b ? 1d : 0d;
				case char c: return c;
				case IConvertible c: return c.ToDouble(CultureInfo.InvariantCulture);
				default: return 0d;
			}
		}

		static long Int(object o) => Rank(o) >= 7 || Plain(o) is string ? (long)Math.Truncate(Dbl(o)) : (long)decimal.Truncate(Dec(o));

		/// <summary>A value (plain .NET or PowerBuilder) made into the given PowerBuilder type, as an
		/// assignment to a variable of that type converts it.</summary>
		public static object ConvertTo(object value, Type type)
		{
			if (type == typeof(PBAny) || type == typeof(object)) return value is PBAny ? value : new PBAny(value);
			if (value == null || type.IsInstanceOfType(value)) return value;
			if (value is PBAny a && !type.IsValueType) return a.value;
			var op = type.GetMethod("op_Explicit", new[] { typeof(PBAny) }) ?? type.GetMethod("op_Implicit", new[] { typeof(PBAny) });
			return op != null ? op.Invoke(null, new object[] { From(value) }) : value;
		}

		public static PBByte ToByte(PBAny a) => a is null || a.IsNull ? PBByte.NullValue : new PBByte(unchecked((byte)Int(a.value)));
		public static PBInt ToInt(PBAny a) => a is null || a.IsNull ? PBInt.NullValue : new PBInt(unchecked((short)Int(a.value)));
		public static PBUInt ToUInt(PBAny a) => a is null || a.IsNull ? PBUInt.NullValue : new PBUInt(unchecked((ushort)Int(a.value)));
		public static PBLong ToLong(PBAny a) => a is null || a.IsNull ? PBLong.NullValue : new PBLong(unchecked((int)Int(a.value)));
		public static PBULong ToULong(PBAny a) => a is null || a.IsNull ? PBULong.NullValue : new PBULong(unchecked((uint)Int(a.value)));
		public static PBLongLong ToLongLong(PBAny a) => a is null || a.IsNull ? PBLongLong.NullValue : new PBLongLong(Int(a.value));
		public static PBDecimal ToDecimal(PBAny a) => a is null || a.IsNull ? PBDecimal.NullValue : a.value is PBDecimal m ? m : new PBDecimal(Dec(a.value));
		public static PBReal ToReal(PBAny a) => a is null || a.IsNull ? PBReal.NullValue : new PBReal((float)Dbl(a.value));
		public static PBDouble ToDouble(PBAny a) => a is null || a.IsNull ? PBDouble.NullValue : new PBDouble(Dbl(a.value));

		public static PBString ToPBString(PBAny a)
		{
			if (a is null || a.IsNull) return PBString.NullValue;
			if (a.value is PBString s) return s;
			if (a.value is PBBlob b) return (PBString)b;
			return new PBString(a.value.ToString());
		}

		public static PBBoolean ToBoolean(PBAny a)
		{
			if (a is null || a.IsNull) return PBBoolean.NullValue;
			object p = Plain(a.value);
			if (p is bool b) return new PBBoolean(b);
			if (p is string s) return new PBBoolean(s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || s.Trim() == "1");
			return new PBBoolean(Dec(p) != 0m);
		}

		public static PBDateTime ToDateTime(PBAny a)
		{
			if (a is null || a.IsNull) return PBDateTime.NullValue;
			object p = Plain(a.value);
			if (p is DateTime d) return new PBDateTime(d);
			if (p is TimeSpan t) return new PBDateTime(new DateTime(1900, 1, 1) + t);
			// Text that is no date gives 1900-01-01, as PowerBuilder's Date() and DateTime() do.
			return new PBDateTime(p is string s && PBFormat.TryParseDateTime(s, out DateTime r) ? r : new DateTime(1900, 1, 1));
		}

		public static PBDate ToDate(PBAny a)
		{
			PBDateTime d = ToDateTime(a);
			return d.isNull ? PBDate.NullValue : new PBDate(d.Value);
		}

		public static PBTime ToTime(PBAny a)
		{
			if (a is null || a.IsNull) return PBTime.NullValue;
			object p = Plain(a.value);
			if (p is TimeSpan t) return new PBTime(t);
			if (p is DateTime d) return new PBTime(d.TimeOfDay);
			return new PBTime(p is string s && PBFormat.TryParseTime(s, out TimeSpan r) ? r : TimeSpan.Zero);
		}

		public static PBBlob ToBlob(PBAny a)
		{
			if (a is null || a.IsNull) return PBBlob.NullValue;
			if (a.value is PBBlob b) return b;
			return new PBBlob(System.Text.Encoding.Unicode.GetBytes(ToPBString(a).Value));
		}

		// Conversions into any.
		public static implicit operator PBAny(PBString a) => new PBAny(a);
		public static implicit operator PBAny(PBChar a) => new PBAny(a);
		public static implicit operator PBAny(PBBoolean a) => new PBAny(a);
		public static implicit operator PBAny(PBByte a) => new PBAny(a);
		public static implicit operator PBAny(PBInt a) => new PBAny(a);
		public static implicit operator PBAny(PBUInt a) => new PBAny(a);
		public static implicit operator PBAny(PBLong a) => new PBAny(a);
		public static implicit operator PBAny(PBULong a) => new PBAny(a);
		public static implicit operator PBAny(PBLongLong a) => new PBAny(a);
		public static implicit operator PBAny(PBDecimal a) => new PBAny(a);
		public static implicit operator PBAny(PBReal a) => new PBAny(a);
		public static implicit operator PBAny(PBDouble a) => new PBAny(a);
		public static implicit operator PBAny(PBDate a) => new PBAny(a);
		public static implicit operator PBAny(PBTime a) => new PBAny(a);
		public static implicit operator PBAny(PBDateTime a) => new PBAny(a);
		public static implicit operator PBAny(PBBlob a) => new PBAny(a);
		public static implicit operator PBAny(string a) => new PBAny(a);
		public static implicit operator PBAny(int a) => new PBAny(a);
		public static implicit operator PBAny(long a) => new PBAny(a);
		public static implicit operator PBAny(double a) => new PBAny(a);
		public static implicit operator PBAny(decimal a) => new PBAny(a);
		public static implicit operator PBAny(bool a) => new PBAny(a);
		public static implicit operator PBAny(DateTime a) => new PBAny(a);
		public static implicit operator PBAny(byte[] a) => new PBAny(a);
		public static explicit operator byte[](PBAny a) => a is null || a.IsNull ? null : ToBlob(a).Value;
		public static implicit operator PBAny(PBPowerObject a) => new PBAny(a);
		public static implicit operator PBAny(PBArray a) => new PBAny(a);
		public static implicit operator PBAny(PBExtObject a) => new PBAny(a);
		public static explicit operator PBPowerObject(PBAny a) => (PBPowerObject)a?.value;
		public static explicit operator PBExtObject(PBAny a) => (PBExtObject)a?.value;
		public static explicit operator PBArray(PBAny a) => (PBArray)a?.value;
		public static explicit operator string(PBAny a) => ToPBString(a);
		public static explicit operator bool(PBAny a) => ToBoolean(a);

		// Arithmetic: strings and blobs concatenate; numbers take the wider type of the two.
		public static PBAny operator +(PBAny a, PBAny b)
		{
			if (IsNullAny(a) || IsNullAny(b)) return new PBAny();
			if (a.value is PBBlob || b.value is PBBlob) return new PBAny(ToBlob(a) + ToBlob(b));
			if (Rank(a.value) < 0 || Rank(b.value) < 0) return new PBAny(ToPBString(a) + ToPBString(b));
			return Arith(a, b, (x, y) => x + y, (x, y) => x + y);
		}
		public static PBAny operator -(PBAny a, PBAny b) => Arith(a, b, (x, y) => x - y, (x, y) => x - y);
		public static PBAny operator *(PBAny a, PBAny b) => Arith(a, b, (x, y) => x * y, (x, y) => x * y);
		public static PBAny operator /(PBAny a, PBAny b) => Arith(a, b, (x, y) => x / y, (x, y) => x / y);
		public static PBAny operator -(PBAny a) => Arith(new PBAny(0), a, (x, y) => x - y, (x, y) => x - y);

		static bool IsNullAny(PBAny a) => a is null || a.IsNull;

		static PBAny Arith(PBAny a, PBAny b, Func<decimal, decimal, decimal> md, Func<double, double, double> fd)
		{
			if (IsNullAny(a) || IsNullAny(b)) return new PBAny();
			int r = Math.Max(Rank(a.value), Rank(b.value));
			if (r >= 7 || Plain(a.value) is string || Plain(b.value) is string)
			{
				double d = fd(Dbl(a.value), Dbl(b.value));
				return r == 7 ? new PBAny(new PBReal((float)d)) : new PBAny(new PBDouble(d));
			}
			decimal m = md(Dec(a.value), Dec(b.value));
			switch (r)
			{
				case 6: return new PBAny(new PBDecimal(m));
				case 4: return new PBAny(new PBULong(unchecked((uint)(long)decimal.Truncate(m))));
				case 5: return new PBAny(new PBLongLong((long)decimal.Truncate(m)));
				default: return new PBAny(new PBLong(unchecked((int)(long)decimal.Truncate(m))));
			}
		}

		/// <summary>Compares two held values (numbers by value, strings ordinal, dates by time).</summary>
		internal static int Compare(PBAny a, PBAny b)
		{
			object x = Plain(a.value), y = Plain(b.value);
			if (Rank(a.value) >= 0 && Rank(b.value) >= 0)
				return Rank(a.value) >= 7 || Rank(b.value) >= 7 ? Dbl(x).CompareTo(Dbl(y)) : Dec(x).CompareTo(Dec(y));
			if (x is DateTime dx) return dx.CompareTo(ToDateTime(b).Value);
			if (x is TimeSpan tx) return tx.CompareTo(ToTime(b).Value);
			if (x is bool bx) return bx == (bool)ToBoolean(b) ? 0 : 1;
			if (x is string || y is string) return string.CompareOrdinal(ToPBString(a).Value, ToPBString(b).Value);
			return ReferenceEquals(x, y) || Equals(x, y) ? 0 : 1;
		}

		static PBBoolean Cmp(PBAny a, PBAny b, Func<int, bool> test)
		{
			if (a is null || b is null) return new PBBoolean(test(ReferenceEquals(a, b) ? 0 : 1));
			if (a.IsNull || b.IsNull) return PBBoolean.NullValue;
			return new PBBoolean(test(Compare(a, b)));
		}
		public static PBBoolean operator ==(PBAny a, PBAny b) => Cmp(a, b, c => c == 0);
		public static PBBoolean operator !=(PBAny a, PBAny b) => Cmp(a, b, c => c != 0);
		public static PBBoolean operator <(PBAny a, PBAny b) => Cmp(a, b, c => c < 0);
		public static PBBoolean operator >(PBAny a, PBAny b) => Cmp(a, b, c => c > 0);
		public static PBBoolean operator <=(PBAny a, PBAny b) => Cmp(a, b, c => c <= 0);
		public static PBBoolean operator >=(PBAny a, PBAny b) => Cmp(a, b, c => c >= 0);
	}
}

// Stand-in for the PowerBuilder .NET runtime: the value types with PowerBuilder's rules (null,
// conversions, comparisons that give PBBoolean, 1-based strings). The numeric types are in
// Values.Numbers.cs, PBAny in Values.Any.cs, the formats in Values.Format.cs.
using System;
using System.Text;

namespace Sybase.PowerBuilder
{
	/// <summary>Anything that can be passed as a PowerBuilder value (values, structures, objects, arrays).</summary>
	public interface IPBValue { }

	/// <summary>What every PowerBuilder value answers: its null flag and its plain .NET value.</summary>
	internal interface IPBData : IPBValue
	{
		bool IsNull { get; }
		object Value { get; }
	}

	/// <summary>The type of a bare null compared with a value (x == null asks whether x is null).</summary>
	public sealed class PBNullLiteral { PBNullLiteral() { } }

	public partial struct PBDecimal
	{
		// A decimal{n} variable rounds what it takes to n places.
		public PBDecimal(decimal value) { v = value; isNull = false; scalePlus1 = 0; }
		public PBDecimal(decimal value, int scale) { v = scale >= 0 ? Math.Round(value, scale, MidpointRounding.AwayFromZero) : value; isNull = false; scalePlus1 = scale >= 0 ? scale + 1 : 0; }
		public PBDecimal(object value) { this = value is PBDecimal x ? x : (PBDecimal)PBAny.From(value); }
		public int Scale => scalePlus1 - 1;
		/// <summary>Takes the value, rounded to this variable's scale.</summary>
		public void AssignFrom(PBDecimal value)
		{
			int keep = scalePlus1;
			this = new PBDecimal(value.isNull || keep == 0 ? value.v : Math.Round(value.v, keep - 1, MidpointRounding.AwayFromZero), value.isNull, keep);
		}
		PBDecimal(decimal value, bool isnull, int keep) { v = value; isNull = isnull; scalePlus1 = keep; }
		public PBDecimal ToPBDecimal(int scale = -1) => isNull || scale < 0 ? this : new PBDecimal(v, scale);
	}

	[Serializable]
	public partial struct PBBoolean : IPBData
	{
		internal readonly bool v; internal readonly bool isNull;
		public static readonly PBBoolean DefaultValue = default(PBBoolean);
		public static readonly PBBoolean NullValue = new PBBoolean(false, true);
		public static readonly PBBoolean True = new PBBoolean(true), False = new PBBoolean(false);
		public static readonly PBBoolean TRUE = True, FALSE = False;
		public PBBoolean(bool value) { v = value; isNull = false; }
		internal PBBoolean(bool value, bool isnull) { v = value; isNull = isnull; }
		public PBBoolean(object value) { this = value is PBBoolean x ? x : (PBBoolean)PBAny.From(value); }
		public bool Value => v;
		bool IPBData.IsNull => isNull;
		object IPBData.Value => isNull ? null : v;
		public void SetNull() { this = NullValue; }
		public void AssignFrom(PBBoolean value) { this = value; }
		public override string ToString() => isNull ? null : v ? "true" : "false";
		public override bool Equals(object o) => o is PBBoolean x && x.isNull == isNull && x.v == v;
		public override int GetHashCode() => isNull ? 2 : v ? 1 : 0;
		/// <summary>A null tests false.</summary>
		public static bool operator true(PBBoolean a) => !a.isNull && a.v;
		public static bool operator false(PBBoolean a) => a.isNull || !a.v;
		public static bool op_True<T>(T a) => PBAny.From(a) is PBAny x && !x.IsNull && (bool)(PBBoolean)x;
		public static PBBoolean operator !(PBBoolean a) => a.isNull ? a : new PBBoolean(!a.v);
		// Three-valued logic: true or null is true, false and null is false, otherwise null stays null.
		public static PBBoolean operator &(PBBoolean a, PBBoolean b) =>
			(!a.isNull && !a.v) || (!b.isNull && !b.v) ? False : a.isNull || b.isNull ? NullValue : True;
		public static PBBoolean operator |(PBBoolean a, PBBoolean b) =>
			(!a.isNull && a.v) || (!b.isNull && b.v) ? True : a.isNull || b.isNull ? NullValue : False;
		public static PBBoolean operator ^(PBBoolean a, PBBoolean b) => a.isNull || b.isNull ? NullValue : new PBBoolean(a.v ^ b.v);
		public static PBBoolean operator ==(PBBoolean a, PBBoolean b) => a.isNull || b.isNull ? NullValue : new PBBoolean(a.v == b.v);
		public static PBBoolean operator !=(PBBoolean a, PBBoolean b) => a.isNull || b.isNull ? NullValue : new PBBoolean(a.v != b.v);
		public static implicit operator PBBoolean(bool a) => new PBBoolean(a);
		public static implicit operator bool(PBBoolean a) => !a.isNull && a.v;
		public static explicit operator PBBoolean(PBAny a) => PBAny.ToBoolean(a);
	}

	/// <summary>The spelling some converted files use for PBBoolean when they hand it to Convert.ToBoolean.</summary>
	public struct PBBool
	{
		readonly PBBoolean b;
		PBBool(PBBoolean value) { b = value; }
		public static implicit operator PBBool(PBBoolean a) => new PBBool(a);
		public static implicit operator PBBool(bool a) => new PBBool(a);
		public static implicit operator bool(PBBool a) => a.b;
	}

	[Serializable]
	public partial struct PBString : IPBData, IComparable
	{
		readonly string v; internal readonly bool isNull;
		public static readonly PBString DefaultValue = default(PBString);
		public static readonly PBString NullValue = new PBString(null, true);
		public PBString(string value) { v = value; isNull = false; }
		internal PBString(string value, bool isnull) { v = value; isNull = isnull; }
		public PBString(char[] value) { v = value == null ? "" : new string(value).TrimEnd('\0'); isNull = false; }
		public PBString(object value) { this = value is PBString x ? x : (PBString)PBAny.From(value); }
		/// <summary>The text ("" for a null).</summary>
		public string Value => v ?? "";
		public int Length => isNull ? 0 : Value.Length;
		public bool Null => isNull;
		bool IPBData.IsNull => isNull;
		object IPBData.Value => isNull ? null : Value;
		public void SetNull() { this = NullValue; }
		public void AssignFrom(PBString value) { this = value; }
		public override string ToString() => isNull ? null : Value;
		public override bool Equals(object o) => o is PBString x && x.isNull == isNull && x.Value == Value;
		public override int GetHashCode() => isNull ? 0 : Value.GetHashCode();
		public int CompareTo(object o) => string.CompareOrdinal(Value, ((PBString)PBAny.From(o)).Value);
		public static PBString operator +(PBString a, PBString b) => a.isNull || b.isNull ? NullValue : new PBString(a.Value + b.Value);
		public static PBBoolean operator ==(PBString a, PBString b) => Compare(a, b, c => c == 0);
		public static PBBoolean operator !=(PBString a, PBString b) => Compare(a, b, c => c != 0);
		public static PBBoolean operator <(PBString a, PBString b) => Compare(a, b, c => c < 0);
		public static PBBoolean operator >(PBString a, PBString b) => Compare(a, b, c => c > 0);
		public static PBBoolean operator <=(PBString a, PBString b) => Compare(a, b, c => c <= 0);
		public static PBBoolean operator >=(PBString a, PBString b) => Compare(a, b, c => c >= 0);
		static PBBoolean Compare(PBString a, PBString b, Func<int, bool> test) =>
			a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(test(string.CompareOrdinal(a.Value, b.Value)));
		public static implicit operator PBString(string a) => new PBString(a);
		/// <summary>A null gives null.</summary>
		public static implicit operator string(PBString a) => a.isNull ? null : a.Value;
		public static implicit operator PBString(PBChar a) => a.isNull ? NullValue : new PBString(a.v == '\0' ? "" : a.v.ToString());
		public static explicit operator PBString(char a) => new PBString(a.ToString());
		public static explicit operator PBString(char[] a) => new PBString(a);
		public static explicit operator char[](PBString a) => a.Value.ToCharArray();
		public static explicit operator PBString(PBAny a) => PBAny.ToPBString(a);
		public static explicit operator PBString(PBBlob a) => a.isNull ? NullValue : new PBString(Encoding.Unicode.GetString(a.Value).TrimEnd('\0'));
	}

	[Serializable]
	public partial struct PBChar : IPBData
	{
		internal readonly char v; internal readonly bool isNull;
		public static readonly PBChar DefaultValue = default(PBChar);
		public static readonly PBChar NullValue = new PBChar('\0', true);
		public PBChar(char value) { v = value; isNull = false; }
		internal PBChar(char value, bool isnull) { v = value; isNull = isnull; }
		public char Value => v;
		bool IPBData.IsNull => isNull;
		object IPBData.Value => isNull ? null : v;
		public void SetNull() { this = NullValue; }
		public override string ToString() => isNull ? null : v.ToString();
		public override bool Equals(object o) => o is PBChar x && x.isNull == isNull && x.v == v;
		public override int GetHashCode() => v.GetHashCode();
		public static PBBoolean operator ==(PBChar a, PBChar b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v == b.v);
		public static PBBoolean operator !=(PBChar a, PBChar b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v != b.v);
		public static implicit operator PBChar(char a) => new PBChar(a);
		public static explicit operator char(PBChar a) => a.v;
		/// <summary>A string gives its first character.</summary>
		public static explicit operator PBChar(PBString a) => a.isNull ? NullValue : new PBChar(a.Value.Length > 0 ? a.Value[0] : '\0');
		public static explicit operator PBChar(PBAny a) => (PBChar)PBAny.ToPBString(a);
	}

	[Serializable]
	public partial struct PBDate : IPBData, IComparable
	{
		// default(DateTime) stands for PowerBuilder's initial date 1900-01-01.
		readonly DateTime d; internal readonly bool isNull;
		static readonly DateTime Initial = new DateTime(1900, 1, 1);
		public static readonly PBDate DefaultValue = default(PBDate);
		public static readonly PBDate NullValue = new PBDate(default(DateTime), true);
		public PBDate(DateTime value) { d = value.Date; isNull = false; }
		// Today() keeps the time of day too: String(Today(), "... hh:mm:ss") shows the current time.
		internal PBDate(DateTime value, bool isnull) { d = value; isNull = isnull; }
		public PBDate(int year, int month, int day) : this(new DateTime(year, month, day)) { }
		public DateTime Value => d == default(DateTime) ? Initial : d.Date;
		internal DateTime Stamp => d == default(DateTime) ? Initial : d;
		bool IPBData.IsNull => isNull;
		object IPBData.Value => isNull ? null : Value;
		public void SetNull() { this = NullValue; }
		public void AssignFrom(PBDate value) { this = value; }
		public override string ToString() => isNull ? null : Value.ToString("yyyy-MM-dd");
		public override bool Equals(object o) => o is PBDate x && x.isNull == isNull && x.Value == Value;
		public override int GetHashCode() => Value.GetHashCode();
		public int CompareTo(object o) => Value.CompareTo(((PBDate)PBAny.From(o)).Value);
		public static PBBoolean operator ==(PBDate a, PBDate b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.Value == b.Value);
		public static PBBoolean operator !=(PBDate a, PBDate b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.Value != b.Value);
		public static PBBoolean operator <(PBDate a, PBDate b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.Value < b.Value);
		public static PBBoolean operator >(PBDate a, PBDate b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.Value > b.Value);
		public static PBBoolean operator <=(PBDate a, PBDate b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.Value <= b.Value);
		public static PBBoolean operator >=(PBDate a, PBDate b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.Value >= b.Value);
		public static implicit operator PBDate(DateTime a) => new PBDate(a);
		public static explicit operator DateTime(PBDate a) => a.Value;
		public static explicit operator PBDate(PBDateTime a) => a.isNull ? NullValue : new PBDate(a.Value);
		public static explicit operator PBDate(PBAny a) => PBAny.ToDate(a);
	}

	[Serializable]
	public partial struct PBTime : IPBData, IComparable
	{
		readonly TimeSpan t; internal readonly bool isNull;
		public static readonly PBTime DefaultValue = default(PBTime);
		public static readonly PBTime NullValue = new PBTime(TimeSpan.Zero, true);
		public PBTime(TimeSpan value) { t = value; isNull = false; }
		internal PBTime(TimeSpan value, bool isnull) { t = value; isNull = isnull; }
		public PBTime(int hour, int minute, int second) : this(new TimeSpan(hour, minute, second)) { }
		public TimeSpan Value => t;
		bool IPBData.IsNull => isNull;
		object IPBData.Value => isNull ? null : t;
		public void SetNull() { this = NullValue; }
		public override string ToString() => isNull ? null : new DateTime(t.Ticks).ToString("HH:mm:ss");
		public override bool Equals(object o) => o is PBTime x && x.isNull == isNull && x.t == t;
		public override int GetHashCode() => t.GetHashCode();
		public int CompareTo(object o) => t.CompareTo(((PBTime)PBAny.From(o)).t);
		public static PBBoolean operator ==(PBTime a, PBTime b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.t == b.t);
		public static PBBoolean operator !=(PBTime a, PBTime b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.t != b.t);
		public static PBBoolean operator <(PBTime a, PBTime b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.t < b.t);
		public static PBBoolean operator >(PBTime a, PBTime b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.t > b.t);
		public static PBBoolean operator <=(PBTime a, PBTime b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.t <= b.t);
		public static PBBoolean operator >=(PBTime a, PBTime b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.t >= b.t);
		public static implicit operator PBTime(TimeSpan a) => new PBTime(a);
		public static explicit operator PBTime(PBDateTime a) => a.isNull ? NullValue : new PBTime(a.Value.TimeOfDay);
		public static explicit operator PBTime(PBAny a) => PBAny.ToTime(a);
	}

	[Serializable]
	public partial struct PBDateTime : IPBData, IComparable
	{
		readonly DateTime d; internal readonly bool isNull;
		static readonly DateTime Initial = new DateTime(1900, 1, 1);
		public static readonly PBDateTime DefaultValue = default(PBDateTime);
		public static readonly PBDateTime NullValue = new PBDateTime(default(DateTime), true);
		public PBDateTime(DateTime value) { d = value; isNull = false; }
		internal PBDateTime(DateTime value, bool isnull) { d = value; isNull = isnull; }
		public PBDateTime(PBDate date, PBTime time) { isNull = date.isNull || time.isNull; d = date.Value + time.Value; }
		public DateTime Value => d == default(DateTime) ? Initial : d;
		bool IPBData.IsNull => isNull;
		object IPBData.Value => isNull ? null : Value;
		public void SetNull() { this = NullValue; }
		public void AssignFrom(PBDateTime value) { this = value; }
		public override string ToString() => isNull ? null : Value.ToString("yyyy-MM-dd HH:mm:ss");
		public override bool Equals(object o) => o is PBDateTime x && x.isNull == isNull && x.Value == Value;
		public override int GetHashCode() => Value.GetHashCode();
		public int CompareTo(object o) => Value.CompareTo(((PBDateTime)PBAny.From(o)).Value);
		public static PBBoolean operator ==(PBDateTime a, PBDateTime b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.Value == b.Value);
		public static PBBoolean operator !=(PBDateTime a, PBDateTime b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.Value != b.Value);
		public static PBBoolean operator <(PBDateTime a, PBDateTime b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.Value < b.Value);
		public static PBBoolean operator >(PBDateTime a, PBDateTime b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.Value > b.Value);
		public static PBBoolean operator <=(PBDateTime a, PBDateTime b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.Value <= b.Value);
		public static PBBoolean operator >=(PBDateTime a, PBDateTime b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.Value >= b.Value);
		public static implicit operator PBDateTime(DateTime a) => new PBDateTime(a);
		public static explicit operator DateTime(PBDateTime a) => a.Value;
		public static implicit operator PBDateTime(PBDate a) => a.isNull ? NullValue : new PBDateTime(a.Value);
		public static explicit operator PBDateTime(PBAny a) => PBAny.ToDateTime(a);
	}

	[Serializable]
	public partial struct PBBlob : IPBData
	{
		readonly byte[] b; internal readonly bool isNull;
		public static readonly PBBlob DefaultValue = default(PBBlob);
		public static readonly PBBlob NullValue = new PBBlob(null, true);
		public PBBlob(byte[] value) { b = value; isNull = false; }
		/// <summary>A blob of the given size in zero bytes (-1: empty).</summary>
		public PBBlob(int size) { b = new byte[Math.Max(0, size)]; isNull = false; }
		internal PBBlob(byte[] value, bool isnull) { b = value; isNull = isnull; }
		public byte[] Value => b ?? new byte[0];
		public int Length => b == null ? 0 : b.Length;
		bool IPBData.IsNull => isNull;
		object IPBData.Value => isNull ? null : Value;
		public void SetNull() { this = NullValue; }
		public void AssignFrom(PBBlob value) { this = value; }
		/// <summary>The blob itself (a fixed size, when given, pads or cuts it).</summary>
		public PBBlob ToPBBlob(int size = -1)
		{
			if (isNull || size < 0 || size == Length) return this;
			byte[] r = new byte[size];
			Array.Copy(Value, r, Math.Min(size, Length));
			return new PBBlob(r);
		}
		public override string ToString() => isNull ? null : Encoding.Unicode.GetString(Value);
		public override bool Equals(object o) => o is PBBlob x && x.isNull == isNull && System.Linq.Enumerable.SequenceEqual(x.Value, Value);
		public override int GetHashCode() => Length;
		public static PBBlob operator +(PBBlob a, PBBlob c)
		{
			if (a.isNull || c.isNull) return NullValue;
			byte[] r = new byte[a.Length + c.Length];
			Array.Copy(a.Value, r, a.Length);
			Array.Copy(c.Value, 0, r, a.Length, c.Length);
			return new PBBlob(r);
		}
		public static PBBoolean operator ==(PBBlob a, PBBlob c) => a.isNull || c.isNull ? PBBoolean.NullValue : new PBBoolean(a.Equals(c));
		public static PBBoolean operator !=(PBBlob a, PBBlob c) => !(a == c);
		public static implicit operator PBBlob(byte[] a) => new PBBlob(a);
		public static explicit operator byte[](PBBlob a) => a.isNull ? null : a.Value;
		public static explicit operator PBBlob(PBAny a) => PBAny.ToBlob(a);
	}
}

// Stand-in for the PowerBuilder .NET runtime: the numeric value types (integers, decimal, real,
// double) with PowerBuilder's rules: default 0, an explicit null that propagates through
// arithmetic and gives a null PBBoolean in comparisons, and implicit widening along
// PowerBuilder's promotion order (int/uint -> long -> ulong -> longlong -> decimal -> real ->
// double). One pattern for every type.
using System;

namespace Sybase.PowerBuilder
{
	[Serializable]
	public partial struct PBByte : IPBValue, IComparable
	{
		internal readonly byte v; internal readonly bool isNull;
		public static readonly PBByte DefaultValue = default(PBByte);
		public static readonly PBByte NullValue = new PBByte(default(byte), true);
		internal PBByte(byte value, bool isnull) { v = value; isNull = isnull; }
		public PBByte(byte value) { v = value; isNull = false; }
		public PBByte(object value) { this = value is PBByte x ? x : (PBByte)PBAny.From(value); }
		public byte Value => v;
		bool IPBValue.IsNull => isNull;
		object IPBValue.Value => isNull ? null : (object)v;
		public void SetNull() { this = NullValue; }
		public void AssignFrom(PBByte value) { this = value; }
		public override string ToString() => isNull ? null : PBFormat.Number(v);
		public override bool Equals(object o) => o is PBByte x && x.isNull == isNull && x.v == v;
		public override int GetHashCode() => isNull ? 0 : v.GetHashCode();
		public int CompareTo(object o) => v.CompareTo(((PBByte)PBAny.From(o)).v);
		public static PBByte operator +(PBByte a, PBByte b) => a.isNull || b.isNull ? NullValue : new PBByte(unchecked((byte)(a.v + b.v)));
		public static PBByte operator -(PBByte a, PBByte b) => a.isNull || b.isNull ? NullValue : new PBByte(unchecked((byte)(a.v - b.v)));
		public static PBByte operator *(PBByte a, PBByte b) => a.isNull || b.isNull ? NullValue : new PBByte(unchecked((byte)(a.v * b.v)));
		public static PBByte operator /(PBByte a, PBByte b) => a.isNull || b.isNull ? NullValue : new PBByte(unchecked((byte)(a.v / b.v)));
		public static PBByte operator %(PBByte a, PBByte b) => a.isNull || b.isNull ? NullValue : new PBByte(unchecked((byte)(a.v % b.v)));
		public static PBByte operator +(PBByte a) => a;
		public static PBByte operator ++(PBByte a) => a + new PBByte((byte)1);
		public static PBByte operator --(PBByte a) => a - new PBByte((byte)1);
		public static PBBoolean operator ==(PBByte a, PBByte b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v == b.v);
		public static PBBoolean operator !=(PBByte a, PBByte b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v != b.v);
		public static PBBoolean operator <(PBByte a, PBByte b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v < b.v);
		public static PBBoolean operator >(PBByte a, PBByte b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v > b.v);
		public static PBBoolean operator <=(PBByte a, PBByte b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v <= b.v);
		public static PBBoolean operator >=(PBByte a, PBByte b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v >= b.v);
		public static explicit operator PBByte(PBInt a) => a.isNull ? NullValue : new PBByte(unchecked((byte)a.v));
		public static explicit operator PBByte(PBUInt a) => a.isNull ? NullValue : new PBByte(unchecked((byte)a.v));
		public static explicit operator PBByte(PBLong a) => a.isNull ? NullValue : new PBByte(unchecked((byte)a.v));
		public static explicit operator PBByte(PBULong a) => a.isNull ? NullValue : new PBByte(unchecked((byte)a.v));
		public static explicit operator PBByte(PBLongLong a) => a.isNull ? NullValue : new PBByte(unchecked((byte)a.v));
		public static explicit operator PBByte(PBDecimal a) => a.isNull ? NullValue : new PBByte(unchecked((byte)a.v));
		public static explicit operator PBByte(PBReal a) => a.isNull ? NullValue : new PBByte(unchecked((byte)a.v));
		public static explicit operator PBByte(PBDouble a) => a.isNull ? NullValue : new PBByte(unchecked((byte)a.v));
		public static implicit operator PBByte(byte a) => new PBByte(unchecked((byte)a));
		public static explicit operator byte(PBByte a) => unchecked((byte)a.v);
		public static explicit operator PBByte(short a) => new PBByte(unchecked((byte)a));
		public static explicit operator short(PBByte a) => unchecked((short)a.v);
		public static explicit operator PBByte(ushort a) => new PBByte(unchecked((byte)a));
		public static explicit operator ushort(PBByte a) => unchecked((ushort)a.v);
		public static implicit operator PBByte(int a) => new PBByte(unchecked((byte)a));
		public static explicit operator int(PBByte a) => unchecked((int)a.v);
		public static explicit operator PBByte(uint a) => new PBByte(unchecked((byte)a));
		public static explicit operator uint(PBByte a) => unchecked((uint)a.v);
		public static explicit operator PBByte(long a) => new PBByte(unchecked((byte)a));
		public static explicit operator long(PBByte a) => unchecked((long)a.v);
		public static explicit operator PBByte(ulong a) => new PBByte(unchecked((byte)a));
		public static explicit operator ulong(PBByte a) => unchecked((ulong)a.v);
		public static explicit operator PBByte(float a) => new PBByte(unchecked((byte)a));
		public static explicit operator float(PBByte a) => unchecked((float)a.v);
		public static explicit operator PBByte(double a) => new PBByte(unchecked((byte)a));
		public static explicit operator double(PBByte a) => unchecked((double)a.v);
		public static explicit operator PBByte(decimal a) => new PBByte(unchecked((byte)a));
		public static explicit operator decimal(PBByte a) => unchecked((decimal)a.v);
		public static explicit operator PBByte(PBAny a) => PBAny.ToByte(a);
		public static explicit operator PBByte(PBString a) => PBAny.ToByte(new PBAny(a));
		public static explicit operator PBByte(PBBoolean a) => a.isNull ? NullValue : new PBByte((byte)(a.v ? 1 : 0));
		public static explicit operator bool(PBByte a) => !a.isNull && a.v != 0;
	}
	[Serializable]
	public partial struct PBInt : IPBValue, IComparable
	{
		internal readonly short v; internal readonly bool isNull;
		public static readonly PBInt DefaultValue = default(PBInt);
		public static readonly PBInt NullValue = new PBInt(default(short), true);
		public static readonly PBInt Zero = new PBInt(0), One = new PBInt(1);
		internal PBInt(short value, bool isnull) { v = value; isNull = isnull; }
		public PBInt(short value) { v = value; isNull = false; }
		public PBInt(object value) { this = value is PBInt x ? x : (PBInt)PBAny.From(value); }
		public short Value => v;
		bool IPBValue.IsNull => isNull;
		object IPBValue.Value => isNull ? null : (object)v;
		public void SetNull() { this = NullValue; }
		public void AssignFrom(PBInt value) { this = value; }
		public override string ToString() => isNull ? null : PBFormat.Number(v);
		public override bool Equals(object o) => o is PBInt x && x.isNull == isNull && x.v == v;
		public override int GetHashCode() => isNull ? 0 : v.GetHashCode();
		public int CompareTo(object o) => v.CompareTo(((PBInt)PBAny.From(o)).v);
		public static PBInt operator +(PBInt a, PBInt b) => a.isNull || b.isNull ? NullValue : new PBInt(unchecked((short)(a.v + b.v)));
		public static PBInt operator -(PBInt a, PBInt b) => a.isNull || b.isNull ? NullValue : new PBInt(unchecked((short)(a.v - b.v)));
		public static PBInt operator *(PBInt a, PBInt b) => a.isNull || b.isNull ? NullValue : new PBInt(unchecked((short)(a.v * b.v)));
		public static PBInt operator /(PBInt a, PBInt b) => a.isNull || b.isNull ? NullValue : new PBInt(unchecked((short)(a.v / b.v)));
		public static PBInt operator %(PBInt a, PBInt b) => a.isNull || b.isNull ? NullValue : new PBInt(unchecked((short)(a.v % b.v)));
		public static PBInt operator -(PBInt a) => a.isNull ? a : new PBInt(unchecked((short)(-a.v)));
		public static PBInt operator +(PBInt a) => a;
		public static PBInt operator ++(PBInt a) => a + new PBInt((short)1);
		public static PBInt operator --(PBInt a) => a - new PBInt((short)1);
		public static PBBoolean operator ==(PBInt a, PBInt b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v == b.v);
		public static PBBoolean operator !=(PBInt a, PBInt b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v != b.v);
		public static PBBoolean operator <(PBInt a, PBInt b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v < b.v);
		public static PBBoolean operator >(PBInt a, PBInt b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v > b.v);
		public static PBBoolean operator <=(PBInt a, PBInt b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v <= b.v);
		public static PBBoolean operator >=(PBInt a, PBInt b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v >= b.v);
		public static implicit operator PBInt(PBByte a) => a.isNull ? NullValue : new PBInt((short)a.v);
		public static explicit operator PBInt(PBUInt a) => a.isNull ? NullValue : new PBInt(unchecked((short)a.v));
		public static explicit operator PBInt(PBLong a) => a.isNull ? NullValue : new PBInt(unchecked((short)a.v));
		public static explicit operator PBInt(PBULong a) => a.isNull ? NullValue : new PBInt(unchecked((short)a.v));
		public static explicit operator PBInt(PBLongLong a) => a.isNull ? NullValue : new PBInt(unchecked((short)a.v));
		public static explicit operator PBInt(PBDecimal a) => a.isNull ? NullValue : new PBInt(unchecked((short)a.v));
		public static explicit operator PBInt(PBReal a) => a.isNull ? NullValue : new PBInt(unchecked((short)a.v));
		public static explicit operator PBInt(PBDouble a) => a.isNull ? NullValue : new PBInt(unchecked((short)a.v));
		public static implicit operator PBInt(byte a) => new PBInt(unchecked((short)a));
		public static explicit operator byte(PBInt a) => unchecked((byte)a.v);
		public static implicit operator PBInt(short a) => new PBInt(unchecked((short)a));
		public static explicit operator short(PBInt a) => unchecked((short)a.v);
		public static explicit operator PBInt(ushort a) => new PBInt(unchecked((short)a));
		public static explicit operator ushort(PBInt a) => unchecked((ushort)a.v);
		public static implicit operator PBInt(int a) => new PBInt(unchecked((short)a));
		public static explicit operator int(PBInt a) => unchecked((int)a.v);
		public static explicit operator PBInt(uint a) => new PBInt(unchecked((short)a));
		public static explicit operator uint(PBInt a) => unchecked((uint)a.v);
		public static explicit operator PBInt(long a) => new PBInt(unchecked((short)a));
		public static explicit operator long(PBInt a) => unchecked((long)a.v);
		public static explicit operator PBInt(ulong a) => new PBInt(unchecked((short)a));
		public static explicit operator ulong(PBInt a) => unchecked((ulong)a.v);
		public static explicit operator PBInt(float a) => new PBInt(unchecked((short)a));
		public static explicit operator float(PBInt a) => unchecked((float)a.v);
		public static explicit operator PBInt(double a) => new PBInt(unchecked((short)a));
		public static explicit operator double(PBInt a) => unchecked((double)a.v);
		public static explicit operator PBInt(decimal a) => new PBInt(unchecked((short)a));
		public static explicit operator decimal(PBInt a) => unchecked((decimal)a.v);
		public static explicit operator PBInt(PBAny a) => PBAny.ToInt(a);
		public static explicit operator PBInt(PBString a) => PBAny.ToInt(new PBAny(a));
		public static explicit operator PBInt(PBBoolean a) => a.isNull ? NullValue : new PBInt((short)(a.v ? 1 : 0));
		public static explicit operator bool(PBInt a) => !a.isNull && a.v != 0;
	}
	[Serializable]
	public partial struct PBUInt : IPBValue, IComparable
	{
		internal readonly ushort v; internal readonly bool isNull;
		public static readonly PBUInt DefaultValue = default(PBUInt);
		public static readonly PBUInt NullValue = new PBUInt(default(ushort), true);
		internal PBUInt(ushort value, bool isnull) { v = value; isNull = isnull; }
		public PBUInt(ushort value) { v = value; isNull = false; }
		public PBUInt(object value) { this = value is PBUInt x ? x : (PBUInt)PBAny.From(value); }
		public ushort Value => v;
		bool IPBValue.IsNull => isNull;
		object IPBValue.Value => isNull ? null : (object)v;
		public void SetNull() { this = NullValue; }
		public void AssignFrom(PBUInt value) { this = value; }
		public override string ToString() => isNull ? null : PBFormat.Number(v);
		public override bool Equals(object o) => o is PBUInt x && x.isNull == isNull && x.v == v;
		public override int GetHashCode() => isNull ? 0 : v.GetHashCode();
		public int CompareTo(object o) => v.CompareTo(((PBUInt)PBAny.From(o)).v);
		public static PBUInt operator +(PBUInt a, PBUInt b) => a.isNull || b.isNull ? NullValue : new PBUInt(unchecked((ushort)(a.v + b.v)));
		public static PBUInt operator -(PBUInt a, PBUInt b) => a.isNull || b.isNull ? NullValue : new PBUInt(unchecked((ushort)(a.v - b.v)));
		public static PBUInt operator *(PBUInt a, PBUInt b) => a.isNull || b.isNull ? NullValue : new PBUInt(unchecked((ushort)(a.v * b.v)));
		public static PBUInt operator /(PBUInt a, PBUInt b) => a.isNull || b.isNull ? NullValue : new PBUInt(unchecked((ushort)(a.v / b.v)));
		public static PBUInt operator %(PBUInt a, PBUInt b) => a.isNull || b.isNull ? NullValue : new PBUInt(unchecked((ushort)(a.v % b.v)));
		public static PBUInt operator +(PBUInt a) => a;
		public static PBUInt operator ++(PBUInt a) => a + new PBUInt((ushort)1);
		public static PBUInt operator --(PBUInt a) => a - new PBUInt((ushort)1);
		public static PBBoolean operator ==(PBUInt a, PBUInt b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v == b.v);
		public static PBBoolean operator !=(PBUInt a, PBUInt b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v != b.v);
		public static PBBoolean operator <(PBUInt a, PBUInt b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v < b.v);
		public static PBBoolean operator >(PBUInt a, PBUInt b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v > b.v);
		public static PBBoolean operator <=(PBUInt a, PBUInt b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v <= b.v);
		public static PBBoolean operator >=(PBUInt a, PBUInt b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v >= b.v);
		public static implicit operator PBUInt(PBByte a) => a.isNull ? NullValue : new PBUInt((ushort)a.v);
		public static explicit operator PBUInt(PBInt a) => a.isNull ? NullValue : new PBUInt(unchecked((ushort)a.v));
		public static explicit operator PBUInt(PBLong a) => a.isNull ? NullValue : new PBUInt(unchecked((ushort)a.v));
		public static explicit operator PBUInt(PBULong a) => a.isNull ? NullValue : new PBUInt(unchecked((ushort)a.v));
		public static explicit operator PBUInt(PBLongLong a) => a.isNull ? NullValue : new PBUInt(unchecked((ushort)a.v));
		public static explicit operator PBUInt(PBDecimal a) => a.isNull ? NullValue : new PBUInt(unchecked((ushort)a.v));
		public static explicit operator PBUInt(PBReal a) => a.isNull ? NullValue : new PBUInt(unchecked((ushort)a.v));
		public static explicit operator PBUInt(PBDouble a) => a.isNull ? NullValue : new PBUInt(unchecked((ushort)a.v));
		public static implicit operator PBUInt(byte a) => new PBUInt(unchecked((ushort)a));
		public static explicit operator byte(PBUInt a) => unchecked((byte)a.v);
		public static explicit operator PBUInt(short a) => new PBUInt(unchecked((ushort)a));
		public static explicit operator short(PBUInt a) => unchecked((short)a.v);
		public static implicit operator PBUInt(ushort a) => new PBUInt(unchecked((ushort)a));
		public static explicit operator ushort(PBUInt a) => unchecked((ushort)a.v);
		public static implicit operator PBUInt(int a) => new PBUInt(unchecked((ushort)a));
		public static explicit operator int(PBUInt a) => unchecked((int)a.v);
		public static explicit operator PBUInt(uint a) => new PBUInt(unchecked((ushort)a));
		public static explicit operator uint(PBUInt a) => unchecked((uint)a.v);
		public static explicit operator PBUInt(long a) => new PBUInt(unchecked((ushort)a));
		public static explicit operator long(PBUInt a) => unchecked((long)a.v);
		public static explicit operator PBUInt(ulong a) => new PBUInt(unchecked((ushort)a));
		public static explicit operator ulong(PBUInt a) => unchecked((ulong)a.v);
		public static explicit operator PBUInt(float a) => new PBUInt(unchecked((ushort)a));
		public static explicit operator float(PBUInt a) => unchecked((float)a.v);
		public static explicit operator PBUInt(double a) => new PBUInt(unchecked((ushort)a));
		public static explicit operator double(PBUInt a) => unchecked((double)a.v);
		public static explicit operator PBUInt(decimal a) => new PBUInt(unchecked((ushort)a));
		public static explicit operator decimal(PBUInt a) => unchecked((decimal)a.v);
		public static explicit operator PBUInt(PBAny a) => PBAny.ToUInt(a);
		public static explicit operator PBUInt(PBString a) => PBAny.ToUInt(new PBAny(a));
		public static explicit operator PBUInt(PBBoolean a) => a.isNull ? NullValue : new PBUInt((ushort)(a.v ? 1 : 0));
		public static explicit operator bool(PBUInt a) => !a.isNull && a.v != 0;
	}
	[Serializable]
	public partial struct PBLong : IPBValue, IComparable
	{
		internal readonly int v; internal readonly bool isNull;
		public static readonly PBLong DefaultValue = default(PBLong);
		public static readonly PBLong NullValue = new PBLong(default(int), true);
		public static readonly PBLong Zero = new PBLong(0), One = new PBLong(1);
		internal PBLong(int value, bool isnull) { v = value; isNull = isnull; }
		public PBLong(int value) { v = value; isNull = false; }
		public PBLong(object value) { this = value is PBLong x ? x : (PBLong)PBAny.From(value); }
		public int Value => v;
		bool IPBValue.IsNull => isNull;
		object IPBValue.Value => isNull ? null : (object)v;
		public void SetNull() { this = NullValue; }
		public void AssignFrom(PBLong value) { this = value; }
		public override string ToString() => isNull ? null : PBFormat.Number(v);
		public override bool Equals(object o) => o is PBLong x && x.isNull == isNull && x.v == v;
		public override int GetHashCode() => isNull ? 0 : v.GetHashCode();
		public int CompareTo(object o) => v.CompareTo(((PBLong)PBAny.From(o)).v);
		public static PBLong operator +(PBLong a, PBLong b) => a.isNull || b.isNull ? NullValue : new PBLong(unchecked((a.v + b.v)));
		public static PBLong operator -(PBLong a, PBLong b) => a.isNull || b.isNull ? NullValue : new PBLong(unchecked((a.v - b.v)));
		public static PBLong operator *(PBLong a, PBLong b) => a.isNull || b.isNull ? NullValue : new PBLong(unchecked((a.v * b.v)));
		public static PBLong operator /(PBLong a, PBLong b) => a.isNull || b.isNull ? NullValue : new PBLong(unchecked((a.v / b.v)));
		public static PBLong operator %(PBLong a, PBLong b) => a.isNull || b.isNull ? NullValue : new PBLong(unchecked((a.v % b.v)));
		public static PBLong operator -(PBLong a) => a.isNull ? a : new PBLong(unchecked((-a.v)));
		public static PBLong operator +(PBLong a) => a;
		public static PBLong operator ++(PBLong a) => a + new PBLong((int)1);
		public static PBLong operator --(PBLong a) => a - new PBLong((int)1);
		public static PBBoolean operator ==(PBLong a, PBLong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v == b.v);
		public static PBBoolean operator !=(PBLong a, PBLong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v != b.v);
		public static PBBoolean operator <(PBLong a, PBLong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v < b.v);
		public static PBBoolean operator >(PBLong a, PBLong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v > b.v);
		public static PBBoolean operator <=(PBLong a, PBLong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v <= b.v);
		public static PBBoolean operator >=(PBLong a, PBLong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v >= b.v);
		public static implicit operator PBLong(PBByte a) => a.isNull ? NullValue : new PBLong((int)a.v);
		public static implicit operator PBLong(PBInt a) => a.isNull ? NullValue : new PBLong((int)a.v);
		public static implicit operator PBLong(PBUInt a) => a.isNull ? NullValue : new PBLong((int)a.v);
		public static explicit operator PBLong(PBULong a) => a.isNull ? NullValue : new PBLong(unchecked((int)a.v));
		public static explicit operator PBLong(PBLongLong a) => a.isNull ? NullValue : new PBLong(unchecked((int)a.v));
		public static explicit operator PBLong(PBDecimal a) => a.isNull ? NullValue : new PBLong(unchecked((int)a.v));
		public static explicit operator PBLong(PBReal a) => a.isNull ? NullValue : new PBLong(unchecked((int)a.v));
		public static explicit operator PBLong(PBDouble a) => a.isNull ? NullValue : new PBLong(unchecked((int)a.v));
		public static implicit operator PBLong(byte a) => new PBLong(unchecked((int)a));
		public static explicit operator byte(PBLong a) => unchecked((byte)a.v);
		public static implicit operator PBLong(short a) => new PBLong(unchecked((int)a));
		public static explicit operator short(PBLong a) => unchecked((short)a.v);
		public static implicit operator PBLong(ushort a) => new PBLong(unchecked((int)a));
		public static explicit operator ushort(PBLong a) => unchecked((ushort)a.v);
		public static implicit operator PBLong(int a) => new PBLong(unchecked((int)a));
		public static explicit operator int(PBLong a) => unchecked((int)a.v);
		public static explicit operator PBLong(uint a) => new PBLong(unchecked((int)a));
		public static explicit operator uint(PBLong a) => unchecked((uint)a.v);
		public static implicit operator PBLong(long a) => new PBLong(unchecked((int)a));
		public static explicit operator long(PBLong a) => unchecked((long)a.v);
		public static explicit operator PBLong(ulong a) => new PBLong(unchecked((int)a));
		public static explicit operator ulong(PBLong a) => unchecked((ulong)a.v);
		public static explicit operator PBLong(float a) => new PBLong(unchecked((int)a));
		public static explicit operator float(PBLong a) => unchecked((float)a.v);
		public static explicit operator PBLong(double a) => new PBLong(unchecked((int)a));
		public static explicit operator double(PBLong a) => unchecked((double)a.v);
		public static explicit operator PBLong(decimal a) => new PBLong(unchecked((int)a));
		public static explicit operator decimal(PBLong a) => unchecked((decimal)a.v);
		public static explicit operator PBLong(PBAny a) => PBAny.ToLong(a);
		public static explicit operator PBLong(PBString a) => PBAny.ToLong(new PBAny(a));
		public static explicit operator PBLong(PBBoolean a) => a.isNull ? NullValue : new PBLong((int)(a.v ? 1 : 0));
		public static explicit operator bool(PBLong a) => !a.isNull && a.v != 0;
	}
	[Serializable]
	public partial struct PBULong : IPBValue, IComparable
	{
		internal readonly uint v; internal readonly bool isNull;
		public static readonly PBULong DefaultValue = default(PBULong);
		public static readonly PBULong NullValue = new PBULong(default(uint), true);
		internal PBULong(uint value, bool isnull) { v = value; isNull = isnull; }
		public PBULong(uint value) { v = value; isNull = false; }
		public PBULong(object value) { this = value is PBULong x ? x : (PBULong)PBAny.From(value); }
		public uint Value => v;
		bool IPBValue.IsNull => isNull;
		object IPBValue.Value => isNull ? null : (object)v;
		public void SetNull() { this = NullValue; }
		public void AssignFrom(PBULong value) { this = value; }
		public override string ToString() => isNull ? null : PBFormat.Number(v);
		public override bool Equals(object o) => o is PBULong x && x.isNull == isNull && x.v == v;
		public override int GetHashCode() => isNull ? 0 : v.GetHashCode();
		public int CompareTo(object o) => v.CompareTo(((PBULong)PBAny.From(o)).v);
		public static PBULong operator +(PBULong a, PBULong b) => a.isNull || b.isNull ? NullValue : new PBULong(unchecked((uint)(a.v + b.v)));
		public static PBULong operator -(PBULong a, PBULong b) => a.isNull || b.isNull ? NullValue : new PBULong(unchecked((uint)(a.v - b.v)));
		public static PBULong operator *(PBULong a, PBULong b) => a.isNull || b.isNull ? NullValue : new PBULong(unchecked((uint)(a.v * b.v)));
		public static PBULong operator /(PBULong a, PBULong b) => a.isNull || b.isNull ? NullValue : new PBULong(unchecked((uint)(a.v / b.v)));
		public static PBULong operator %(PBULong a, PBULong b) => a.isNull || b.isNull ? NullValue : new PBULong(unchecked((uint)(a.v % b.v)));
		public static PBULong operator +(PBULong a) => a;
		public static PBULong operator ++(PBULong a) => a + new PBULong((uint)1);
		public static PBULong operator --(PBULong a) => a - new PBULong((uint)1);
		public static PBBoolean operator ==(PBULong a, PBULong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v == b.v);
		public static PBBoolean operator !=(PBULong a, PBULong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v != b.v);
		public static PBBoolean operator <(PBULong a, PBULong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v < b.v);
		public static PBBoolean operator >(PBULong a, PBULong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v > b.v);
		public static PBBoolean operator <=(PBULong a, PBULong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v <= b.v);
		public static PBBoolean operator >=(PBULong a, PBULong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v >= b.v);
		public static implicit operator PBULong(PBByte a) => a.isNull ? NullValue : new PBULong((uint)a.v);
		public static explicit operator PBULong(PBInt a) => a.isNull ? NullValue : new PBULong(unchecked((uint)a.v));
		public static implicit operator PBULong(PBUInt a) => a.isNull ? NullValue : new PBULong((uint)a.v);
		public static explicit operator PBULong(PBLong a) => a.isNull ? NullValue : new PBULong(unchecked((uint)a.v));
		public static explicit operator PBULong(PBLongLong a) => a.isNull ? NullValue : new PBULong(unchecked((uint)a.v));
		public static explicit operator PBULong(PBDecimal a) => a.isNull ? NullValue : new PBULong(unchecked((uint)a.v));
		public static explicit operator PBULong(PBReal a) => a.isNull ? NullValue : new PBULong(unchecked((uint)a.v));
		public static explicit operator PBULong(PBDouble a) => a.isNull ? NullValue : new PBULong(unchecked((uint)a.v));
		public static implicit operator PBULong(byte a) => new PBULong(unchecked((uint)a));
		public static explicit operator byte(PBULong a) => unchecked((byte)a.v);
		public static explicit operator PBULong(short a) => new PBULong(unchecked((uint)a));
		public static explicit operator short(PBULong a) => unchecked((short)a.v);
		public static implicit operator PBULong(ushort a) => new PBULong(unchecked((uint)a));
		public static explicit operator ushort(PBULong a) => unchecked((ushort)a.v);
		public static implicit operator PBULong(int a) => new PBULong(unchecked((uint)a));
		public static explicit operator int(PBULong a) => unchecked((int)a.v);
		public static implicit operator PBULong(uint a) => new PBULong(unchecked((uint)a));
		public static explicit operator uint(PBULong a) => unchecked((uint)a.v);
		public static explicit operator PBULong(long a) => new PBULong(unchecked((uint)a));
		public static explicit operator long(PBULong a) => unchecked((long)a.v);
		public static explicit operator PBULong(ulong a) => new PBULong(unchecked((uint)a));
		public static explicit operator ulong(PBULong a) => unchecked((ulong)a.v);
		public static explicit operator PBULong(float a) => new PBULong(unchecked((uint)a));
		public static explicit operator float(PBULong a) => unchecked((float)a.v);
		public static explicit operator PBULong(double a) => new PBULong(unchecked((uint)a));
		public static explicit operator double(PBULong a) => unchecked((double)a.v);
		public static explicit operator PBULong(decimal a) => new PBULong(unchecked((uint)a));
		public static explicit operator decimal(PBULong a) => unchecked((decimal)a.v);
		public static explicit operator PBULong(PBAny a) => PBAny.ToULong(a);
		public static explicit operator PBULong(PBString a) => PBAny.ToULong(new PBAny(a));
		public static explicit operator PBULong(PBBoolean a) => a.isNull ? NullValue : new PBULong((uint)(a.v ? 1 : 0));
		public static explicit operator bool(PBULong a) => !a.isNull && a.v != 0;
	}
	[Serializable]
	public partial struct PBLongLong : IPBValue, IComparable
	{
		internal readonly long v; internal readonly bool isNull;
		public static readonly PBLongLong DefaultValue = default(PBLongLong);
		public static readonly PBLongLong NullValue = new PBLongLong(default(long), true);
		internal PBLongLong(long value, bool isnull) { v = value; isNull = isnull; }
		public PBLongLong(long value) { v = value; isNull = false; }
		public PBLongLong(object value) { this = value is PBLongLong x ? x : (PBLongLong)PBAny.From(value); }
		public long Value => v;
		bool IPBValue.IsNull => isNull;
		object IPBValue.Value => isNull ? null : (object)v;
		public void SetNull() { this = NullValue; }
		public void AssignFrom(PBLongLong value) { this = value; }
		public override string ToString() => isNull ? null : PBFormat.Number(v);
		public override bool Equals(object o) => o is PBLongLong x && x.isNull == isNull && x.v == v;
		public override int GetHashCode() => isNull ? 0 : v.GetHashCode();
		public int CompareTo(object o) => v.CompareTo(((PBLongLong)PBAny.From(o)).v);
		public static PBLongLong operator +(PBLongLong a, PBLongLong b) => a.isNull || b.isNull ? NullValue : new PBLongLong(unchecked((a.v + b.v)));
		public static PBLongLong operator -(PBLongLong a, PBLongLong b) => a.isNull || b.isNull ? NullValue : new PBLongLong(unchecked((a.v - b.v)));
		public static PBLongLong operator *(PBLongLong a, PBLongLong b) => a.isNull || b.isNull ? NullValue : new PBLongLong(unchecked((a.v * b.v)));
		public static PBLongLong operator /(PBLongLong a, PBLongLong b) => a.isNull || b.isNull ? NullValue : new PBLongLong(unchecked((a.v / b.v)));
		public static PBLongLong operator %(PBLongLong a, PBLongLong b) => a.isNull || b.isNull ? NullValue : new PBLongLong(unchecked((a.v % b.v)));
		public static PBLongLong operator -(PBLongLong a) => a.isNull ? a : new PBLongLong(unchecked((-a.v)));
		public static PBLongLong operator +(PBLongLong a) => a;
		public static PBLongLong operator ++(PBLongLong a) => a + new PBLongLong((long)1);
		public static PBLongLong operator --(PBLongLong a) => a - new PBLongLong((long)1);
		public static PBBoolean operator ==(PBLongLong a, PBLongLong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v == b.v);
		public static PBBoolean operator !=(PBLongLong a, PBLongLong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v != b.v);
		public static PBBoolean operator <(PBLongLong a, PBLongLong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v < b.v);
		public static PBBoolean operator >(PBLongLong a, PBLongLong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v > b.v);
		public static PBBoolean operator <=(PBLongLong a, PBLongLong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v <= b.v);
		public static PBBoolean operator >=(PBLongLong a, PBLongLong b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v >= b.v);
		public static implicit operator PBLongLong(PBByte a) => a.isNull ? NullValue : new PBLongLong((long)a.v);
		public static implicit operator PBLongLong(PBInt a) => a.isNull ? NullValue : new PBLongLong((long)a.v);
		public static implicit operator PBLongLong(PBUInt a) => a.isNull ? NullValue : new PBLongLong((long)a.v);
		public static implicit operator PBLongLong(PBLong a) => a.isNull ? NullValue : new PBLongLong((long)a.v);
		public static implicit operator PBLongLong(PBULong a) => a.isNull ? NullValue : new PBLongLong((long)a.v);
		public static explicit operator PBLongLong(PBDecimal a) => a.isNull ? NullValue : new PBLongLong(unchecked((long)a.v));
		public static explicit operator PBLongLong(PBReal a) => a.isNull ? NullValue : new PBLongLong(unchecked((long)a.v));
		public static explicit operator PBLongLong(PBDouble a) => a.isNull ? NullValue : new PBLongLong(unchecked((long)a.v));
		public static implicit operator PBLongLong(byte a) => new PBLongLong(unchecked((long)a));
		public static explicit operator byte(PBLongLong a) => unchecked((byte)a.v);
		public static implicit operator PBLongLong(short a) => new PBLongLong(unchecked((long)a));
		public static explicit operator short(PBLongLong a) => unchecked((short)a.v);
		public static implicit operator PBLongLong(ushort a) => new PBLongLong(unchecked((long)a));
		public static explicit operator ushort(PBLongLong a) => unchecked((ushort)a.v);
		public static implicit operator PBLongLong(int a) => new PBLongLong(unchecked((long)a));
		public static explicit operator int(PBLongLong a) => unchecked((int)a.v);
		public static implicit operator PBLongLong(uint a) => new PBLongLong(unchecked((long)a));
		public static explicit operator uint(PBLongLong a) => unchecked((uint)a.v);
		public static implicit operator PBLongLong(long a) => new PBLongLong(unchecked((long)a));
		public static explicit operator long(PBLongLong a) => unchecked((long)a.v);
		public static implicit operator PBLongLong(ulong a) => new PBLongLong(unchecked((long)a));
		public static explicit operator ulong(PBLongLong a) => unchecked((ulong)a.v);
		public static explicit operator PBLongLong(float a) => new PBLongLong(unchecked((long)a));
		public static explicit operator float(PBLongLong a) => unchecked((float)a.v);
		public static explicit operator PBLongLong(double a) => new PBLongLong(unchecked((long)a));
		public static explicit operator double(PBLongLong a) => unchecked((double)a.v);
		public static explicit operator PBLongLong(decimal a) => new PBLongLong(unchecked((long)a));
		public static explicit operator decimal(PBLongLong a) => unchecked((decimal)a.v);
		public static explicit operator PBLongLong(PBAny a) => PBAny.ToLongLong(a);
		public static explicit operator PBLongLong(PBString a) => PBAny.ToLongLong(new PBAny(a));
		public static explicit operator PBLongLong(PBBoolean a) => a.isNull ? NullValue : new PBLongLong((long)(a.v ? 1 : 0));
		public static explicit operator bool(PBLongLong a) => !a.isNull && a.v != 0;
	}
	[Serializable]
	public partial struct PBDecimal : IPBValue, IComparable
	{
		internal readonly decimal v; internal readonly bool isNull; readonly int scalePlus1; // 0: no fixed scale, else decimal places + 1
		public static readonly PBDecimal DefaultValue = default(PBDecimal);
		public static readonly PBDecimal NullValue = new PBDecimal(default(decimal), true);
		internal PBDecimal(decimal value, bool isnull) { v = value; isNull = isnull; scalePlus1 = 0; }
		public decimal Value => v;
		bool IPBValue.IsNull => isNull;
		object IPBValue.Value => isNull ? null : (object)v;
		public void SetNull() { this = NullValue; }
		public override string ToString() => isNull ? null : PBFormat.Number(v);
		public override bool Equals(object o) => o is PBDecimal x && x.isNull == isNull && x.v == v;
		public override int GetHashCode() => isNull ? 0 : v.GetHashCode();
		public int CompareTo(object o) => v.CompareTo(((PBDecimal)PBAny.From(o)).v);
		public static PBDecimal operator +(PBDecimal a, PBDecimal b) => a.isNull || b.isNull ? NullValue : new PBDecimal(unchecked((a.v + b.v)));
		public static PBDecimal operator -(PBDecimal a, PBDecimal b) => a.isNull || b.isNull ? NullValue : new PBDecimal(unchecked((a.v - b.v)));
		public static PBDecimal operator *(PBDecimal a, PBDecimal b) => a.isNull || b.isNull ? NullValue : new PBDecimal(unchecked((a.v * b.v)));
		public static PBDecimal operator /(PBDecimal a, PBDecimal b) => a.isNull || b.isNull ? NullValue : new PBDecimal(unchecked((a.v / b.v)));
		public static PBDecimal operator %(PBDecimal a, PBDecimal b) => a.isNull || b.isNull ? NullValue : new PBDecimal(unchecked((a.v % b.v)));
		public static PBDecimal operator -(PBDecimal a) => a.isNull ? a : new PBDecimal(unchecked((-a.v)));
		public static PBDecimal operator +(PBDecimal a) => a;
		public static PBDecimal operator ++(PBDecimal a) => a + new PBDecimal((decimal)1);
		public static PBDecimal operator --(PBDecimal a) => a - new PBDecimal((decimal)1);
		public static PBBoolean operator ==(PBDecimal a, PBDecimal b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v == b.v);
		public static PBBoolean operator !=(PBDecimal a, PBDecimal b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v != b.v);
		public static PBBoolean operator <(PBDecimal a, PBDecimal b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v < b.v);
		public static PBBoolean operator >(PBDecimal a, PBDecimal b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v > b.v);
		public static PBBoolean operator <=(PBDecimal a, PBDecimal b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v <= b.v);
		public static PBBoolean operator >=(PBDecimal a, PBDecimal b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v >= b.v);
		public static implicit operator PBDecimal(PBByte a) => a.isNull ? NullValue : new PBDecimal((decimal)a.v);
		public static implicit operator PBDecimal(PBInt a) => a.isNull ? NullValue : new PBDecimal((decimal)a.v);
		public static implicit operator PBDecimal(PBUInt a) => a.isNull ? NullValue : new PBDecimal((decimal)a.v);
		public static implicit operator PBDecimal(PBLong a) => a.isNull ? NullValue : new PBDecimal((decimal)a.v);
		public static implicit operator PBDecimal(PBULong a) => a.isNull ? NullValue : new PBDecimal((decimal)a.v);
		public static implicit operator PBDecimal(PBLongLong a) => a.isNull ? NullValue : new PBDecimal((decimal)a.v);
		public static explicit operator PBDecimal(PBReal a) => a.isNull ? NullValue : new PBDecimal(unchecked((decimal)a.v));
		public static explicit operator PBDecimal(PBDouble a) => a.isNull ? NullValue : new PBDecimal(unchecked((decimal)a.v));
		public static implicit operator PBDecimal(byte a) => new PBDecimal(unchecked((decimal)a));
		public static explicit operator byte(PBDecimal a) => unchecked((byte)a.v);
		public static implicit operator PBDecimal(short a) => new PBDecimal(unchecked((decimal)a));
		public static explicit operator short(PBDecimal a) => unchecked((short)a.v);
		public static implicit operator PBDecimal(ushort a) => new PBDecimal(unchecked((decimal)a));
		public static explicit operator ushort(PBDecimal a) => unchecked((ushort)a.v);
		public static implicit operator PBDecimal(int a) => new PBDecimal(unchecked((decimal)a));
		public static explicit operator int(PBDecimal a) => unchecked((int)a.v);
		public static implicit operator PBDecimal(uint a) => new PBDecimal(unchecked((decimal)a));
		public static explicit operator uint(PBDecimal a) => unchecked((uint)a.v);
		public static implicit operator PBDecimal(long a) => new PBDecimal(unchecked((decimal)a));
		public static explicit operator long(PBDecimal a) => unchecked((long)a.v);
		public static explicit operator PBDecimal(ulong a) => new PBDecimal(unchecked((decimal)a));
		public static explicit operator ulong(PBDecimal a) => unchecked((ulong)a.v);
		public static explicit operator PBDecimal(float a) => new PBDecimal(unchecked((decimal)a));
		public static explicit operator float(PBDecimal a) => unchecked((float)a.v);
		public static explicit operator PBDecimal(double a) => new PBDecimal(unchecked((decimal)a));
		public static explicit operator double(PBDecimal a) => unchecked((double)a.v);
		public static implicit operator PBDecimal(decimal a) => new PBDecimal(unchecked((decimal)a));
		public static explicit operator decimal(PBDecimal a) => unchecked((decimal)a.v);
		public static explicit operator PBDecimal(PBAny a) => PBAny.ToDecimal(a);
		public static explicit operator PBDecimal(PBString a) => PBAny.ToDecimal(new PBAny(a));
		public static explicit operator PBDecimal(PBBoolean a) => a.isNull ? NullValue : new PBDecimal((decimal)(a.v ? 1 : 0));
		public static explicit operator bool(PBDecimal a) => !a.isNull && a.v != 0;
	}
	[Serializable]
	public partial struct PBReal : IPBValue, IComparable
	{
		internal readonly float v; internal readonly bool isNull;
		public static readonly PBReal DefaultValue = default(PBReal);
		public static readonly PBReal NullValue = new PBReal(default(float), true);
		internal PBReal(float value, bool isnull) { v = value; isNull = isnull; }
		public PBReal(float value) { v = value; isNull = false; }
		public PBReal(object value) { this = value is PBReal x ? x : (PBReal)PBAny.From(value); }
		public float Value => v;
		bool IPBValue.IsNull => isNull;
		object IPBValue.Value => isNull ? null : (object)v;
		public void SetNull() { this = NullValue; }
		public void AssignFrom(PBReal value) { this = value; }
		public override string ToString() => isNull ? null : PBFormat.Number(v);
		public override bool Equals(object o) => o is PBReal x && x.isNull == isNull && x.v == v;
		public override int GetHashCode() => isNull ? 0 : v.GetHashCode();
		public int CompareTo(object o) => v.CompareTo(((PBReal)PBAny.From(o)).v);
		public static PBReal operator +(PBReal a, PBReal b) => a.isNull || b.isNull ? NullValue : new PBReal(unchecked((a.v + b.v)));
		public static PBReal operator -(PBReal a, PBReal b) => a.isNull || b.isNull ? NullValue : new PBReal(unchecked((a.v - b.v)));
		public static PBReal operator *(PBReal a, PBReal b) => a.isNull || b.isNull ? NullValue : new PBReal(unchecked((a.v * b.v)));
		public static PBReal operator /(PBReal a, PBReal b) => a.isNull || b.isNull ? NullValue : new PBReal(unchecked((a.v / b.v)));
		public static PBReal operator %(PBReal a, PBReal b) => a.isNull || b.isNull ? NullValue : new PBReal(unchecked((a.v % b.v)));
		public static PBReal operator -(PBReal a) => a.isNull ? a : new PBReal(unchecked((-a.v)));
		public static PBReal operator +(PBReal a) => a;
		public static PBReal operator ++(PBReal a) => a + new PBReal((float)1);
		public static PBReal operator --(PBReal a) => a - new PBReal((float)1);
		public static PBBoolean operator ==(PBReal a, PBReal b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v == b.v);
		public static PBBoolean operator !=(PBReal a, PBReal b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v != b.v);
		public static PBBoolean operator <(PBReal a, PBReal b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v < b.v);
		public static PBBoolean operator >(PBReal a, PBReal b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v > b.v);
		public static PBBoolean operator <=(PBReal a, PBReal b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v <= b.v);
		public static PBBoolean operator >=(PBReal a, PBReal b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v >= b.v);
		public static implicit operator PBReal(PBByte a) => a.isNull ? NullValue : new PBReal((float)a.v);
		public static implicit operator PBReal(PBInt a) => a.isNull ? NullValue : new PBReal((float)a.v);
		public static implicit operator PBReal(PBUInt a) => a.isNull ? NullValue : new PBReal((float)a.v);
		public static implicit operator PBReal(PBLong a) => a.isNull ? NullValue : new PBReal((float)a.v);
		public static implicit operator PBReal(PBULong a) => a.isNull ? NullValue : new PBReal((float)a.v);
		public static implicit operator PBReal(PBLongLong a) => a.isNull ? NullValue : new PBReal((float)a.v);
		public static implicit operator PBReal(PBDecimal a) => a.isNull ? NullValue : new PBReal((float)a.v);
		public static explicit operator PBReal(PBDouble a) => a.isNull ? NullValue : new PBReal(unchecked((float)a.v));
		public static implicit operator PBReal(byte a) => new PBReal(unchecked((float)a));
		public static explicit operator byte(PBReal a) => unchecked((byte)a.v);
		public static implicit operator PBReal(short a) => new PBReal(unchecked((float)a));
		public static explicit operator short(PBReal a) => unchecked((short)a.v);
		public static implicit operator PBReal(ushort a) => new PBReal(unchecked((float)a));
		public static explicit operator ushort(PBReal a) => unchecked((ushort)a.v);
		public static implicit operator PBReal(int a) => new PBReal(unchecked((float)a));
		public static explicit operator int(PBReal a) => unchecked((int)a.v);
		public static implicit operator PBReal(uint a) => new PBReal(unchecked((float)a));
		public static explicit operator uint(PBReal a) => unchecked((uint)a.v);
		public static implicit operator PBReal(long a) => new PBReal(unchecked((float)a));
		public static explicit operator long(PBReal a) => unchecked((long)a.v);
		public static explicit operator PBReal(ulong a) => new PBReal(unchecked((float)a));
		public static explicit operator ulong(PBReal a) => unchecked((ulong)a.v);
		public static implicit operator PBReal(float a) => new PBReal(unchecked((float)a));
		public static explicit operator float(PBReal a) => unchecked((float)a.v);
		public static implicit operator PBReal(double a) => new PBReal(unchecked((float)a));
		public static explicit operator double(PBReal a) => unchecked((double)a.v);
		public static explicit operator PBReal(decimal a) => new PBReal(unchecked((float)a));
		public static explicit operator decimal(PBReal a) => unchecked((decimal)a.v);
		public static explicit operator PBReal(PBAny a) => PBAny.ToReal(a);
		public static explicit operator PBReal(PBString a) => PBAny.ToReal(new PBAny(a));
		public static explicit operator PBReal(PBBoolean a) => a.isNull ? NullValue : new PBReal((float)(a.v ? 1 : 0));
		public static explicit operator bool(PBReal a) => !a.isNull && a.v != 0;
	}
	[Serializable]
	public partial struct PBDouble : IPBValue, IComparable
	{
		internal readonly double v; internal readonly bool isNull;
		public static readonly PBDouble DefaultValue = default(PBDouble);
		public static readonly PBDouble NullValue = new PBDouble(default(double), true);
		internal PBDouble(double value, bool isnull) { v = value; isNull = isnull; }
		public PBDouble(double value) { v = value; isNull = false; }
		public PBDouble(object value) { this = value is PBDouble x ? x : (PBDouble)PBAny.From(value); }
		public double Value => v;
		bool IPBValue.IsNull => isNull;
		object IPBValue.Value => isNull ? null : (object)v;
		public void SetNull() { this = NullValue; }
		public void AssignFrom(PBDouble value) { this = value; }
		public override string ToString() => isNull ? null : PBFormat.Number(v);
		public override bool Equals(object o) => o is PBDouble x && x.isNull == isNull && x.v == v;
		public override int GetHashCode() => isNull ? 0 : v.GetHashCode();
		public int CompareTo(object o) => v.CompareTo(((PBDouble)PBAny.From(o)).v);
		public static PBDouble operator +(PBDouble a, PBDouble b) => a.isNull || b.isNull ? NullValue : new PBDouble(unchecked((a.v + b.v)));
		public static PBDouble operator -(PBDouble a, PBDouble b) => a.isNull || b.isNull ? NullValue : new PBDouble(unchecked((a.v - b.v)));
		public static PBDouble operator *(PBDouble a, PBDouble b) => a.isNull || b.isNull ? NullValue : new PBDouble(unchecked((a.v * b.v)));
		public static PBDouble operator /(PBDouble a, PBDouble b) => a.isNull || b.isNull ? NullValue : new PBDouble(unchecked((a.v / b.v)));
		public static PBDouble operator %(PBDouble a, PBDouble b) => a.isNull || b.isNull ? NullValue : new PBDouble(unchecked((a.v % b.v)));
		public static PBDouble operator -(PBDouble a) => a.isNull ? a : new PBDouble(unchecked((-a.v)));
		public static PBDouble operator +(PBDouble a) => a;
		public static PBDouble operator ++(PBDouble a) => a + new PBDouble((double)1);
		public static PBDouble operator --(PBDouble a) => a - new PBDouble((double)1);
		public static PBBoolean operator ==(PBDouble a, PBDouble b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v == b.v);
		public static PBBoolean operator !=(PBDouble a, PBDouble b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v != b.v);
		public static PBBoolean operator <(PBDouble a, PBDouble b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v < b.v);
		public static PBBoolean operator >(PBDouble a, PBDouble b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v > b.v);
		public static PBBoolean operator <=(PBDouble a, PBDouble b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v <= b.v);
		public static PBBoolean operator >=(PBDouble a, PBDouble b) => a.isNull || b.isNull ? PBBoolean.NullValue : new PBBoolean(a.v >= b.v);
		public static implicit operator PBDouble(PBByte a) => a.isNull ? NullValue : new PBDouble((double)a.v);
		public static implicit operator PBDouble(PBInt a) => a.isNull ? NullValue : new PBDouble((double)a.v);
		public static implicit operator PBDouble(PBUInt a) => a.isNull ? NullValue : new PBDouble((double)a.v);
		public static implicit operator PBDouble(PBLong a) => a.isNull ? NullValue : new PBDouble((double)a.v);
		public static implicit operator PBDouble(PBULong a) => a.isNull ? NullValue : new PBDouble((double)a.v);
		public static implicit operator PBDouble(PBLongLong a) => a.isNull ? NullValue : new PBDouble((double)a.v);
		public static implicit operator PBDouble(PBDecimal a) => a.isNull ? NullValue : new PBDouble((double)a.v);
		public static implicit operator PBDouble(PBReal a) => a.isNull ? NullValue : new PBDouble((double)a.v);
		public static implicit operator PBDouble(byte a) => new PBDouble(unchecked((double)a));
		public static explicit operator byte(PBDouble a) => unchecked((byte)a.v);
		public static implicit operator PBDouble(short a) => new PBDouble(unchecked((double)a));
		public static explicit operator short(PBDouble a) => unchecked((short)a.v);
		public static implicit operator PBDouble(ushort a) => new PBDouble(unchecked((double)a));
		public static explicit operator ushort(PBDouble a) => unchecked((ushort)a.v);
		public static implicit operator PBDouble(int a) => new PBDouble(unchecked((double)a));
		public static explicit operator int(PBDouble a) => unchecked((int)a.v);
		public static implicit operator PBDouble(uint a) => new PBDouble(unchecked((double)a));
		public static explicit operator uint(PBDouble a) => unchecked((uint)a.v);
		public static implicit operator PBDouble(long a) => new PBDouble(unchecked((double)a));
		public static explicit operator long(PBDouble a) => unchecked((long)a.v);
		public static explicit operator PBDouble(ulong a) => new PBDouble(unchecked((double)a));
		public static explicit operator ulong(PBDouble a) => unchecked((ulong)a.v);
		public static implicit operator PBDouble(float a) => new PBDouble(unchecked((double)a));
		public static explicit operator float(PBDouble a) => unchecked((float)a.v);
		public static implicit operator PBDouble(double a) => new PBDouble(unchecked((double)a));
		public static explicit operator double(PBDouble a) => unchecked((double)a.v);
		public static explicit operator PBDouble(decimal a) => new PBDouble(unchecked((double)a));
		public static explicit operator decimal(PBDouble a) => unchecked((decimal)a.v);
		public static explicit operator PBDouble(PBAny a) => PBAny.ToDouble(a);
		public static explicit operator PBDouble(PBString a) => PBAny.ToDouble(new PBAny(a));
		public static explicit operator PBDouble(PBBoolean a) => a.isNull ? NullValue : new PBDouble((double)(a.v ? 1 : 0));
		public static explicit operator bool(PBDouble a) => !a.isNull && a.v != 0;
	}
}

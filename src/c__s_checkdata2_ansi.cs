/*
 * Native-layout mirror of c__s_checkdata2 for interop. With sequential layout and Pack = 1 it is a
 * 32-bit size followed by two inline runs of two UInt32, 4 + 8 + 8 = 20 bytes. The two implicit
 * operators convert between it and the PowerBuilder structure.
 */
using System;
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__s_checkdata2_ansi
{
	public Int32 size;
	[MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 2)]
	public UInt32[] challenge;
	[MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 2)]
	public UInt32[] response;
	public static implicit operator c__s_checkdata2_ansi(c__s_checkdata2 other)
	{
		c__s_checkdata2_ansi s = new c__s_checkdata2_ansi();
		s.size = (Int32)other.size;
		// The loop copies exactly two elements, mapping the 1-based index idx + 1 to the 0-based
		// idx, so [1] lands in [0] and [2] in [1].
		s.challenge = new UInt32[((PBArray)other.challenge).GetArray().LongLength];
		for (int idx = 0; idx < 2; idx++)
		{
			s.challenge[idx] = (UInt32)(PBULong)((PBArray)other.challenge)[idx + 1];
		}
		s.response = new UInt32[((PBArray)other.response).GetArray().LongLength];
		for (int idx = 0; idx < 2; idx++)
		{
			s.response[idx] = (UInt32)(PBULong)((PBArray)other.response)[idx + 1];
		}
		return s;
	}
	public static implicit operator c__s_checkdata2(c__s_checkdata2_ansi other)
	{
		c__s_checkdata2 s = new c__s_checkdata2();
		s.size = (PBLong)other.size;
		s.challenge = new PBBoundedULongArray(new PBArray.ArrayBounds(1, 2));
		// A C# array starts at 0, so this is its length capped at 2. Extra elements are dropped,
		// and a shorter array leaves the trailing slots as created.
		int challengelength = Math.Min(2, other.challenge.GetUpperBound(0) - other.challenge.GetLowerBound(0) + 1);
		for(int idx = 0; idx < challengelength; idx++)
		{
			((PBArray)s.challenge)[idx+1] = (PBULong)other.challenge[idx];
		}
		s.response = new PBBoundedULongArray(new PBArray.ArrayBounds(1, 2));
		int responselength = Math.Min(2, other.response.GetUpperBound(0) - other.response.GetLowerBound(0) + 1);
		for(int idx = 0; idx < responselength; idx++)
		{
			((PBArray)s.response)[idx+1] = (PBULong)other.response[idx];
		}
		return s;
	}
}

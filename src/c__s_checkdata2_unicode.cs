/*
 * Same layout and conversions as c__s_checkdata2_ansi: a 32-bit size and two inline two-element
 * UInt32 arrays, 20 bytes with Pack = 1. CharSet.Unicode changes nothing here because the struct
 * has no string or char fields.
 */
using System;
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__s_checkdata2_unicode
{
	public Int32 size;
	[MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 2)]
	public UInt32[] challenge;
	[MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 2)]
	public UInt32[] response;

	public static implicit operator c__s_checkdata2_unicode(c__s_checkdata2 other)
	{
		c__s_checkdata2_unicode s = new c__s_checkdata2_unicode();
		s.size = (Int32)other.size;
		// Copies exactly two elements, 1-based source index idx + 1 into 0-based idx, so [1] goes
		// to [0] and [2] to [1].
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
	public static implicit operator c__s_checkdata2(c__s_checkdata2_unicode other)
	{
		c__s_checkdata2 s = new c__s_checkdata2();
		s.size = (PBLong)other.size;
		s.challenge = new PBBoundedULongArray(new PBArray.ArrayBounds(1, 2));
		// Length capped at 2: with a one-element source only [1] is set and [2] keeps its initial
		// value.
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

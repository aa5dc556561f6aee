/*
 * Interop mirror of c__sk_init_data: a Pack = 1 sequential layout of three Int32 values followed
 * by four inline Int32, 28 bytes in all. The implicit operators convert in each direction.
 */
using System;
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__sk_init_data_ansi
{
	public Int32 cbsize;
	public Int32 sdkversion;
	public Int32 keymode;
	[MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 4)]
	public Int32[] reserved;
	public static implicit operator c__sk_init_data_ansi(c__sk_init_data other)
	{
		c__sk_init_data_ansi s = new c__sk_init_data_ansi();
		s.cbsize = (Int32)other.cbsize;
		s.sdkversion = (Int32)other.sdkversion;
		s.keymode = (Int32)other.keymode;
		// Copies exactly four elements, from the 1-based source index idx + 1 into the 0-based
		// idx.
		s.reserved = new Int32[((PBArray)other.reserved).GetArray().LongLength];
		for (int idx = 0; idx < 4; idx++)
		{
			s.reserved[idx] = (Int32)(PBLong)((PBArray)other.reserved)[idx + 1];
		}
		return s;
	}
	public static implicit operator c__sk_init_data(c__sk_init_data_ansi other)
	{
		c__sk_init_data s = new c__sk_init_data();
		s.cbsize = (PBLong)other.cbsize;
		s.sdkversion = (PBLong)other.sdkversion;
		s.keymode = (PBLong)other.keymode;
		s.reserved = new PBBoundedLongArray(new PBArray.ArrayBounds(1, 4));
		// Length capped at 4. Extra elements are ignored, and with fewer the trailing slots keep
		// their initial values.
		int reservedlength = Math.Min(4, other.reserved.GetUpperBound(0) - other.reserved.GetLowerBound(0) + 1);
		for(int idx = 0; idx < reservedlength; idx++)
		{
			((PBArray)s.reserved)[idx+1] = (PBLong)other.reserved[idx];
		}
		return s;
	}
}

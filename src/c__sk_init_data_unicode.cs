/*
 * Same fields, 28-byte layout and conversions as c__sk_init_data_ansi. CharSet.Unicode has no
 * effect because every field is an integer.
 */
using System;
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__sk_init_data_unicode
{
	public Int32 cbsize;
	public Int32 sdkversion;
	public Int32 keymode;
	[MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 4)]
	public Int32[] reserved;

	public static implicit operator c__sk_init_data_unicode(c__sk_init_data other)
	{
		c__sk_init_data_unicode s = new c__sk_init_data_unicode();
		s.cbsize = (Int32)other.cbsize;
		s.sdkversion = (Int32)other.sdkversion;
		s.keymode = (Int32)other.keymode;
		// Four elements are always copied, source [1] to [4] into target [0] to [3].
		s.reserved = new Int32[((PBArray)other.reserved).GetArray().LongLength];
		for (int idx = 0; idx < 4; idx++)
		{
			s.reserved[idx] = (Int32)(PBLong)((PBArray)other.reserved)[idx + 1];
		}
		return s;
	}
	public static implicit operator c__sk_init_data(c__sk_init_data_unicode other)
	{
		c__sk_init_data s = new c__sk_init_data();
		s.cbsize = (PBLong)other.cbsize;
		s.sdkversion = (PBLong)other.sdkversion;
		s.keymode = (PBLong)other.keymode;
		s.reserved = new PBBoundedLongArray(new PBArray.ArrayBounds(1, 4));
		// Capped at 4: a two-element source fills [1] and [2] and leaves [3] and [4] as created.
		int reservedlength = Math.Min(4, other.reserved.GetUpperBound(0) - other.reserved.GetLowerBound(0) + 1);
		for(int idx = 0; idx < reservedlength; idx++)
		{
			((PBArray)s.reserved)[idx+1] = (PBLong)other.reserved[idx];
		}
		return s;
	}
}

/*
 * Mirrors the bitmap style structure as a sequential, byte-packed struct for marshaling, with
 * implicit conversions in both directions. Booleans travel as 16-bit integers, longs as 32-bit
 * integers and strings as System.String.
 */
using System;
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;


[StructLayout(LayoutKind.Sequential, Pack=1)]
public struct c__object_style_bitmap_ansi {
	public static implicit operator c__object_style_bitmap_ansi(c__object_style_bitmap other)
	{
		c__object_style_bitmap_ansi retval = new c__object_style_bitmap_ansi();
		retval.name = (string)other.name;
		// Only a flag equal to true becomes 1; every other value becomes 0.
		retval.is_print = (short)(other.is_print == (PBBoolean)true ? PBInt.One : PBInt.Zero);
		retval.ib_above = (short)(other.ib_above == (PBBoolean)true ? PBInt.One : PBInt.Zero);
		retval.bound = (string)other.bound;
		retval.filename = (string)other.filename;
		retval.x = (int)other.x;
		retval.y = (int)other.y;
		retval.width = (int)other.width;
		retval.height = (int)other.height;
		return retval;
	}

	public static implicit operator c__object_style_bitmap(c__object_style_bitmap_ansi other)
	{
		c__object_style_bitmap retval = new c__object_style_bitmap();
		retval.name = (PBString)other.name;
		// Any nonzero value reads as true, so 1 and 2 both give True, and only 0 gives False.
		retval.is_print = (other.is_print == 0) ? PBBoolean.False : PBBoolean.True;
		retval.ib_above = (other.ib_above == 0) ? PBBoolean.False : PBBoolean.True;
		retval.bound = (PBString)other.bound;
		retval.filename = (PBString)other.filename;
		retval.x = (PBLong)other.x;
		retval.y = (PBLong)other.y;
		retval.width = (PBLong)other.width;
		retval.height = (PBLong)other.height;
		return retval;
	}

	/// <summary>
	/// With no CharSet on the layout, these strings marshal under the default ANSI setting.
	/// </summary>
	public System.String name;
	public System.Int16 is_print;
	public System.Int16 ib_above;
	public System.String bound;
	public System.String filename;
	public System.Int32 x;
	public System.Int32 y;
	public System.Int32 width;
	public System.Int32 height;
}


/*
 * Mirrors the bitmap style structure as a sequential, byte-packed struct whose strings marshal as
 * Unicode, with implicit conversions both ways. It differs from the ANSI struct only in that
 * CharSet.
 */
using System;
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;


[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Unicode)]
public struct c__object_style_bitmap_unicode {
	public static implicit operator c__object_style_bitmap_unicode(c__object_style_bitmap other)
	{
		c__object_style_bitmap_unicode retval = new c__object_style_bitmap_unicode();
		retval.name = (string)other.name;
		// Flags equal to true map to 1 and all others to 0, while the reverse conversion treats
		// any nonzero value, such as -1, as True.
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

	public static implicit operator c__object_style_bitmap(c__object_style_bitmap_unicode other)
	{
		c__object_style_bitmap retval = new c__object_style_bitmap();
		retval.name = (PBString)other.name;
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
	/// Sequential layout with Pack=1 places these members in declaration order with no padding
	/// between them, so reordering or retyping a field changes the marshaled layout.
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

/*
 * Same fields and conversions as c__st_control_ansi. Here CharSet.Unicode makes name and ctype
 * marshal as pointers to UTF-16 strings, and the five Int32 values follow with Pack = 1.
 */
using System;
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__st_control_unicode
{
	public string name;
	public string ctype;
	public Int32 x;
	public Int32 y;
	public Int32 width;
	public Int32 height;
	public Int32 input;
	public static implicit operator c__st_control_unicode(c__st_control other)
	{
		c__st_control_unicode s = new c__st_control_unicode();
		s.name = (string)other.name;
		s.ctype = (string)other.ctype;
		s.x = (Int32)other.x;
		s.y = (Int32)other.y;
		s.width = (Int32)other.width;
		s.height = (Int32)other.height;
		s.input = (Int32)other.input;
		return s;
	}
	public static implicit operator c__st_control(c__st_control_unicode other)
	{
		c__st_control s = new c__st_control();
		s.name = (PBString)other.name;
		s.ctype = (PBString)other.ctype;
		s.x = (PBLong)other.x;
		s.y = (PBLong)other.y;
		s.width = (PBLong)other.width;
		s.height = (PBLong)other.height;
		s.input = (PBLong)other.input;
		return s;
	}
}

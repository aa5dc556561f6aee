/*
 * Interop mirror of c__st_control with sequential, Pack = 1 layout. With the default ANSI
 * character set its two string fields marshal as pointers to ANSI strings, not inline buffers,
 * ahead of five Int32 values. The implicit operators copy every field across in each direction.
 */
using System;
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__st_control_ansi
{
	public string name;
	public string ctype;
	public Int32 x;
	public Int32 y;
	public Int32 width;
	public Int32 height;
	public Int32 input;
	public static implicit operator c__st_control_ansi(c__st_control other)
	{
		c__st_control_ansi s = new c__st_control_ansi();
		s.name = (string)other.name;
		s.ctype = (string)other.ctype;
		s.x = (Int32)other.x;
		s.y = (Int32)other.y;
		s.width = (Int32)other.width;
		s.height = (Int32)other.height;
		s.input = (Int32)other.input;
		return s;
	}
	public static implicit operator c__st_control(c__st_control_ansi other)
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

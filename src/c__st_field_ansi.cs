/*
 * Interop mirror of c__st_field. With the default ANSI character set and Pack = 1, the five string
 * fields marshal as pointers to ANSI strings, followed by two Int32 values. The implicit operators
 * copy each field across one to one.
 */
using System;
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__st_field_ansi
{
	public string name;
	public string title;
	public string dbname;
	public string format;
	public string coltype;
	public Int32 id;
	public Int32 width;
	public static implicit operator c__st_field_ansi(c__st_field other)
	{
		c__st_field_ansi s = new c__st_field_ansi();
		s.name = (string)other.name;
		s.title = (string)other.title;
		s.dbname = (string)other.dbname;
		s.format = (string)other.format;
		s.coltype = (string)other.coltype;
		s.id = (Int32)other.id;
		s.width = (Int32)other.width;
		return s;
	}
	public static implicit operator c__st_field(c__st_field_ansi other)
	{
		c__st_field s = new c__st_field();
		s.name = (PBString)other.name;
		s.title = (PBString)other.title;
		s.dbname = (PBString)other.dbname;
		s.format = (PBString)other.format;
		s.coltype = (PBString)other.coltype;
		s.id = (PBLong)other.id;
		s.width = (PBLong)other.width;
		return s;
	}
}

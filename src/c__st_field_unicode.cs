/*
 * Same fields and conversions as c__st_field_ansi. Here CharSet.Unicode makes the five string
 * fields marshal as pointers to UTF-16 strings, followed by the two Int32 values, id and width,
 * with Pack = 1.
 */
using System;
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__st_field_unicode
{
	public string name;
	public string title;
	public string dbname;
	public string format;
	public string coltype;
	public Int32 id;
	public Int32 width;
	public static implicit operator c__st_field_unicode(c__st_field other)
	{
		c__st_field_unicode s = new c__st_field_unicode();
		s.name = (string)other.name;
		s.title = (string)other.title;
		s.dbname = (string)other.dbname;
		s.format = (string)other.format;
		s.coltype = (string)other.coltype;
		s.id = (Int32)other.id;
		s.width = (Int32)other.width;
		return s;
	}
	public static implicit operator c__st_field(c__st_field_unicode other)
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

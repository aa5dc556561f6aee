/*
 * Holds the 16 drawing and position settings of one graph object as a PowerBuilder structure. A
 * PBAny can be converted into it from either a 16-element array or an instance it already holds,
 * and ToUnboundedAnyArray builds the same array back. Two sequential, byte-packed interop structs,
 * one marshaling name as ANSI and one as Unicode, mirror the fields for native calls, with
 * implicit conversions in both directions that carry the two booleans as 16-bit 0/1 values.
 */
using Sybase.PowerBuilder;
using System.Runtime.InteropServices;
	[PBGroup("graph_object_style", PBGroupType.STRUCTURE, "d:\\fprint\\public.pbl", null)]
	public class c__graph_object_style : PBStructure {
		#region Structure Instance Variables

		/// <summary>
		/// Field order is a contract: the PBAny conversion and ToUnboundedAnyArray map these fields
		/// to array positions 1 to 16 in this order, and both interop structs repeat it.
		/// </summary>
		public PBString name = PBString.DefaultValue;
		public PBBoolean is_print = PBBoolean.DefaultValue;
		public PBInt ii_type = PBInt.DefaultValue;
		public PBBoolean is_above = PBBoolean.DefaultValue;
		public PBLong il_backcolor = PBLong.DefaultValue;
		public PBLong il_brushcolor = PBLong.DefaultValue;
		public PBLong il_pencolor = PBLong.DefaultValue;
		public PBLong il_penwidth = PBLong.DefaultValue;
		public PBLong il_brushtype = PBLong.DefaultValue;
		public PBLong il_pentype = PBLong.DefaultValue;
		public PBLong il_ellwidth = PBLong.DefaultValue;
		public PBLong il_ellheight = PBLong.DefaultValue;
		public PBLong x = PBLong.DefaultValue;
		public PBLong y = PBLong.DefaultValue;
		public PBLong width = PBLong.DefaultValue;
		public PBLong height = PBLong.DefaultValue;
		#endregion

		#region Structure Conversion Routines

		/// <summary>
		/// Turns a PBAny into this structure either from an unbounded array or by a direct cast of
		/// the held value.
		/// </summary>
		public static explicit operator c__graph_object_style(PBAny v)
		{
			// The array is read 1-based by position, so element 1 becomes name and element 16
			// becomes height, each cast to the field's type.
			if( v.Value is PBUnboundedArray )
			{
				PBUnboundedArray arrayConvert = (PBUnboundedArray) (PBArray) v;
				c__graph_object_style nv = new c__graph_object_style();
				nv.name = (PBString) (PBAny)arrayConvert[1];
				nv.is_print = (PBBoolean) (PBAny)arrayConvert[2];
				nv.ii_type = (PBInt) (PBAny)arrayConvert[3];
				nv.is_above = (PBBoolean) (PBAny)arrayConvert[4];
				nv.il_backcolor = (PBLong) (PBAny)arrayConvert[5];
				nv.il_brushcolor = (PBLong) (PBAny)arrayConvert[6];
				nv.il_pencolor = (PBLong) (PBAny)arrayConvert[7];
				nv.il_penwidth = (PBLong) (PBAny)arrayConvert[8];
				nv.il_brushtype = (PBLong) (PBAny)arrayConvert[9];
				nv.il_pentype = (PBLong) (PBAny)arrayConvert[10];
				nv.il_ellwidth = (PBLong) (PBAny)arrayConvert[11];
				nv.il_ellheight = (PBLong) (PBAny)arrayConvert[12];
				nv.x = (PBLong) (PBAny)arrayConvert[13];
				nv.y = (PBLong) (PBAny)arrayConvert[14];
				nv.width = (PBLong) (PBAny)arrayConvert[15];
				nv.height = (PBLong) (PBAny)arrayConvert[16];
				return nv;
			}
			// Any other held value is cast directly, so a value of an unrelated type raises
			// InvalidCastException here.
			return (c__graph_object_style) v.Value;
		}

		/// <summary>
		/// Builds the positional array in the same order the conversion above reads it, so
		/// converting that array back through PBAny restores every field.
		/// </summary>
		public override PBUnboundedAnyArray ToUnboundedAnyArray()
		{
			PBUnboundedAnyArray rv = new PBUnboundedAnyArray();
			rv.Add(new PBAny(name));
			rv.Add(new PBAny(is_print));
			rv.Add(new PBAny(ii_type));
			rv.Add(new PBAny(is_above));
			rv.Add(new PBAny(il_backcolor));
			rv.Add(new PBAny(il_brushcolor));
			rv.Add(new PBAny(il_pencolor));
			rv.Add(new PBAny(il_penwidth));
			rv.Add(new PBAny(il_brushtype));
			rv.Add(new PBAny(il_pentype));
			rv.Add(new PBAny(il_ellwidth));
			rv.Add(new PBAny(il_ellheight));
			rv.Add(new PBAny(x));
			rv.Add(new PBAny(y));
			rv.Add(new PBAny(width));
			rv.Add(new PBAny(height));
			return rv;
		}
		/// <summary>
		/// base.Clone supplies the new instance, and then each of the 16 fields is assigned from
		/// this one.
		/// </summary>
		public override object Clone()
		{
			c__graph_object_style rv = (c__graph_object_style) base.Clone();
			rv.name = name;
			rv.is_print = is_print;
			rv.ii_type = ii_type;
			rv.is_above = is_above;
			rv.il_backcolor = il_backcolor;
			rv.il_brushcolor = il_brushcolor;
			rv.il_pencolor = il_pencolor;
			rv.il_penwidth = il_penwidth;
			rv.il_brushtype = il_brushtype;
			rv.il_pentype = il_pentype;
			rv.il_ellwidth = il_ellwidth;
			rv.il_ellheight = il_ellheight;
			rv.x = x;
			rv.y = y;
			rv.width = width;
			rv.height = height;
			return rv;
		}
		#endregion

		/// <summary>
		/// A new instance keeps each field at its type's DefaultValue.
		/// </summary>
		public c__graph_object_style()
		{
		}
	}

	/// <summary>
	/// With Pack=1 no padding is inserted. After the name pointer, the three shorts take 6 bytes,
	/// so il_backcolor starts at pointer size plus 6, for example offset 10 in a 32-bit process;
	/// native code must use the same packing.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
	public struct c__graph_object_style_ansi
	{
		/// <summary>
		/// Under CharSet.Ansi this string is marshaled as a pointer to a single-byte character
		/// string.
		/// </summary>
		public string name; 
		/// <summary>
		/// The PowerBuilder booleans travel as 16-bit values, 1 for true and 0 otherwise.
		/// </summary>
		public short is_print; 
		public short ii_type; 
		public short is_above; 
		public int il_backcolor; 
		public int il_brushcolor; 
		public int il_pencolor; 
		public int il_penwidth; 
		public int il_brushtype; 
		public int il_pentype; 
		public int il_ellwidth; 
		public int il_ellheight; 
		public int x; 
		public int y; 
		public int width; 
		public int height; 
		public static implicit operator c__graph_object_style_ansi(c__graph_object_style other)
		{
			c__graph_object_style_ansi rv = new c__graph_object_style_ansi();
			rv.name = (string) other.name;
			// Only a value equal to true becomes 1; every other outcome of the comparison yields
			// 0.
			rv.is_print = (short) ((bool)(other.is_print == (PBBoolean) true) ? PBInt.One : PBInt.Zero);
			// PBInt and short are both 16-bit, and each PBLong below maps to a 32-bit int, so the
			// values keep their width.
			rv.ii_type = (short) other.ii_type;
			rv.is_above = (short) ((bool)(other.is_above == (PBBoolean) true) ? PBInt.One : PBInt.Zero);
			rv.il_backcolor = (int) other.il_backcolor;
			rv.il_brushcolor = (int) other.il_brushcolor;
			rv.il_pencolor = (int) other.il_pencolor;
			rv.il_penwidth = (int) other.il_penwidth;
			rv.il_brushtype = (int) other.il_brushtype;
			rv.il_pentype = (int) other.il_pentype;
			rv.il_ellwidth = (int) other.il_ellwidth;
			rv.il_ellheight = (int) other.il_ellheight;
			rv.x = (int) other.x;
			rv.y = (int) other.y;
			rv.width = (int) other.width;
			rv.height = (int) other.height;
			return rv;
		}

		/// <summary>
		/// Any nonzero short reads back as true, so both 1 and -1 give True, and a struct made by
		/// the conversion above round-trips unchanged.
		/// </summary>
		public static implicit operator c__graph_object_style(c__graph_object_style_ansi other)
		{
			c__graph_object_style rv = new c__graph_object_style();
			rv.name = (PBString) other.name;
			rv.is_print = other.is_print == 0 ? PBBoolean.False : PBBoolean.True;
			rv.ii_type = (PBInt) other.ii_type;
			rv.is_above = other.is_above == 0 ? PBBoolean.False : PBBoolean.True;
			rv.il_backcolor = (PBLong) other.il_backcolor;
			rv.il_brushcolor = (PBLong) other.il_brushcolor;
			rv.il_pencolor = (PBLong) other.il_pencolor;
			rv.il_penwidth = (PBLong) other.il_penwidth;
			rv.il_brushtype = (PBLong) other.il_brushtype;
			rv.il_pentype = (PBLong) other.il_pentype;
			rv.il_ellwidth = (PBLong) other.il_ellwidth;
			rv.il_ellheight = (PBLong) other.il_ellheight;
			rv.x = (PBLong) other.x;
			rv.y = (PBLong) other.y;
			rv.width = (PBLong) other.width;
			rv.height = (PBLong) other.height;
			return rv;
		}
	}

	/// <summary>
	/// Same layout and conversions as the ANSI struct, except that under CharSet.Unicode name is
	/// marshaled as a pointer to a UTF-16 string.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode, Pack=1)]
	public struct c__graph_object_style_unicode
	{
		public string name; 
		public short is_print; 
		public short ii_type; 
		public short is_above; 
		public int il_backcolor; 
		public int il_brushcolor; 
		public int il_pencolor; 
		public int il_penwidth; 
		public int il_brushtype; 
		public int il_pentype; 
		public int il_ellwidth; 
		public int il_ellheight; 
		public int x; 
		public int y; 
		public int width; 
		public int height; 
		/// <summary>
		/// The booleans become 0/1 shorts exactly as in the ANSI conversion.
		/// </summary>
		public static implicit operator c__graph_object_style_unicode(c__graph_object_style other)
		{
			c__graph_object_style_unicode rv = new c__graph_object_style_unicode();
			rv.name = (string) other.name;
			rv.is_print = (short) ((bool)(other.is_print == (PBBoolean) true) ? PBInt.One : PBInt.Zero);
			rv.ii_type = (short) other.ii_type;
			rv.is_above = (short) ((bool)(other.is_above == (PBBoolean) true) ? PBInt.One : PBInt.Zero);
			rv.il_backcolor = (int) other.il_backcolor;
			rv.il_brushcolor = (int) other.il_brushcolor;
			rv.il_pencolor = (int) other.il_pencolor;
			rv.il_penwidth = (int) other.il_penwidth;
			rv.il_brushtype = (int) other.il_brushtype;
			rv.il_pentype = (int) other.il_pentype;
			rv.il_ellwidth = (int) other.il_ellwidth;
			rv.il_ellheight = (int) other.il_ellheight;
			rv.x = (int) other.x;
			rv.y = (int) other.y;
			rv.width = (int) other.width;
			rv.height = (int) other.height;
			return rv;
		}

		/// <summary>
		/// Nonzero is true here as well, matching the ANSI struct.
		/// </summary>
		public static implicit operator c__graph_object_style(c__graph_object_style_unicode other)
		{
			c__graph_object_style rv = new c__graph_object_style();
			rv.name = (PBString) other.name;
			rv.is_print = other.is_print == 0 ? PBBoolean.False : PBBoolean.True;
			rv.ii_type = (PBInt) other.ii_type;
			rv.is_above = other.is_above == 0 ? PBBoolean.False : PBBoolean.True;
			rv.il_backcolor = (PBLong) other.il_backcolor;
			rv.il_brushcolor = (PBLong) other.il_brushcolor;
			rv.il_pencolor = (PBLong) other.il_pencolor;
			rv.il_penwidth = (PBLong) other.il_penwidth;
			rv.il_brushtype = (PBLong) other.il_brushtype;
			rv.il_pentype = (PBLong) other.il_pentype;
			rv.il_ellwidth = (PBLong) other.il_ellwidth;
			rv.il_ellheight = (PBLong) other.il_ellheight;
			rv.x = (PBLong) other.x;
			rv.y = (PBLong) other.y;
			rv.width = (PBLong) other.width;
			rv.height = (PBLong) other.height;
			return rv;
		}
	}

/*
 * Holds two PowerBuilder structures, one for a rectangle's style and one for a text object's
 * style, and converts each of them between three forms. Each class stores its members as
 * PowerBuilder values, copies itself member by member in Clone, flattens itself into a
 * PBUnboundedAnyArray in declaration order, and rebuilds itself from a PBAny that holds either
 * such an array or an instance. Each class also has two packed sequential structs, one with
 * default ANSI string marshaling and one with Unicode, and their implicit operators convert to and
 * from the class for native calls. The array positions, the Clone list and the struct field order
 * all follow the class field order, so a member that is added or moved must be changed in every
 * one of these places.
 */
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

/// <summary>
/// Maps this class to the PowerBuilder structure named object_style_rectangle, which is the name
/// the runtime uses to find it.
/// </summary>
[PBGroup("object_style_rectangle", PBGroupType.Structure, @"d:\fprint\reportdesign.pbl")]

public class c__object_style_rectangle : PBStructure
{
	/// <summary>
	/// Each member starts at its type's DefaultValue, so a new instance has a value in every field
	/// before any conversion reads it.
	/// </summary>
	public PBString name = PBString.DefaultValue;

	public PBBoolean is_print = PBBoolean.DefaultValue;

	public PBBoolean ib_above = PBBoolean.DefaultValue;

	/// <summary>
	/// bound is kept as text, apart from the numeric x, y, width and height below, and nothing here
	/// parses it.
	/// </summary>
	public PBString bound = PBString.DefaultValue;

	/// <summary>
	/// The six il_ members and the four geometry members are PowerBuilder longs, and each maps to a
	/// 32-bit int in the native structs.
	/// </summary>
	public PBLong il_backcolor = PBLong.DefaultValue;

	public PBLong il_brushcolor = PBLong.DefaultValue;

	public PBLong il_pencolor = PBLong.DefaultValue;

	public PBLong il_penwidth = PBLong.DefaultValue;

	public PBLong il_brushtype = PBLong.DefaultValue;

	public PBLong il_pentype = PBLong.DefaultValue;

	public PBLong x = PBLong.DefaultValue;

	public PBLong y = PBLong.DefaultValue;

	public PBLong width = PBLong.DefaultValue;

	public PBLong height = PBLong.DefaultValue;

	/// <summary>
	/// Starts from base.Clone() and then assigns all fourteen members from this instance. A member
	/// missing from this list would keep whatever base.Clone() gave it.
	/// </summary>
	public override object Clone()
	{
		c__object_style_rectangle _clone = (c__object_style_rectangle)base.Clone();

		_clone.name = this.name;

		_clone.is_print = this.is_print;

		_clone.ib_above = this.ib_above;

		_clone.bound = this.bound;

		_clone.il_backcolor = this.il_backcolor;

		_clone.il_brushcolor = this.il_brushcolor;

		_clone.il_pencolor = this.il_pencolor;

		_clone.il_penwidth = this.il_penwidth;

		_clone.il_brushtype = this.il_brushtype;

		_clone.il_pentype = this.il_pentype;

		_clone.x = this.x;

		_clone.y = this.y;

		_clone.width = this.width;

		_clone.height = this.height;

		return _clone;
	}

	/// <summary>
	/// Rebuilds a rectangle style from a PBAny. When the held value is a PBUnboundedArray, a new
	/// instance is filled from positions 1 to 14 in the order ToUnboundedAnyArray writes them, so
	/// position 11 is x and position 14 is height. Any other held value is cast directly to this
	/// class.
	/// </summary>
	public static explicit operator c__object_style_rectangle(PBAny v)
	{
		if (v.Value is PBUnboundedArray)
		{
			PBUnboundedArray v_array = (PBUnboundedArray)(PBArray)v;
			c__object_style_rectangle _value = new c__object_style_rectangle();
			// Positions start at 1, and each element is unwrapped through PBAny before its typed
			// cast.
			_value.name = (PBString)(PBAny)v_array[1];

			_value.is_print = (PBBoolean)(PBAny)v_array[2];

			_value.ib_above = (PBBoolean)(PBAny)v_array[3];

			_value.bound = (PBString)(PBAny)v_array[4];

			_value.il_backcolor = (PBLong)(PBAny)v_array[5];

			_value.il_brushcolor = (PBLong)(PBAny)v_array[6];

			_value.il_pencolor = (PBLong)(PBAny)v_array[7];

			_value.il_penwidth = (PBLong)(PBAny)v_array[8];

			_value.il_brushtype = (PBLong)(PBAny)v_array[9];

			_value.il_pentype = (PBLong)(PBAny)v_array[10];

			_value.x = (PBLong)(PBAny)v_array[11];

			_value.y = (PBLong)(PBAny)v_array[12];

			_value.width = (PBLong)(PBAny)v_array[13];

			_value.height = (PBLong)(PBAny)v_array[14];

			return _value;


		}
		else
		{
			// With no array, the PBAny is taken to hold the structure itself.
			return (c__object_style_rectangle)v.Value;
		}
	}

	/// <summary>
	/// Wraps each member in a PBAny and appends them in declaration order. The explicit PBAny
	/// operator reads them back by position, so the two methods must change together.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray v = new PBUnboundedAnyArray();
		v.Add(new PBAny(this.name));
		v.Add(new PBAny(this.is_print));
		v.Add(new PBAny(this.ib_above));
		v.Add(new PBAny(this.bound));
		v.Add(new PBAny(this.il_backcolor));
		v.Add(new PBAny(this.il_brushcolor));
		v.Add(new PBAny(this.il_pencolor));
		v.Add(new PBAny(this.il_penwidth));
		v.Add(new PBAny(this.il_brushtype));
		v.Add(new PBAny(this.il_pentype));
		v.Add(new PBAny(this.x));
		v.Add(new PBAny(this.y));
		v.Add(new PBAny(this.width));
		v.Add(new PBAny(this.height));
		return v;
	}
}

/// <summary>
/// Pack = 1 lays the fields out in declaration order with no padding, so a native callee sees each
/// short flag as 2 bytes followed directly by the next field. The strings use the default ANSI
/// marshaling.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__object_style_rectangle_ansi
{
	public string name;

	/// <summary>
	/// Booleans cross the native boundary as 16-bit integers, with 1 for true and 0 for false.
	/// </summary>
	public short is_print;

	public short ib_above;

	public string bound;

	public int il_backcolor;

	public int il_brushcolor;

	public int il_pencolor;

	public int il_penwidth;

	public int il_brushtype;

	public int il_pentype;

	public int x;

	public int y;

	public int width;

	public int height;

	/// <summary>
	/// Prepares the structure for a native call. A flag equal to true becomes 1 and any other value
	/// becomes 0, while strings and longs are cast member by member.
	/// </summary>
	public static implicit operator c__object_style_rectangle_ansi(c__object_style_rectangle other)
	{
		c__object_style_rectangle_ansi v = new c__object_style_rectangle_ansi();
		v.name = (string)other.name;
		v.is_print = (short)((other.is_print == (PBBoolean)true)?PBInt.One:PBInt.Zero);
		v.ib_above = (short)((other.ib_above == (PBBoolean)true)?PBInt.One:PBInt.Zero);
		v.bound = (string)other.bound;
		v.il_backcolor = (int)other.il_backcolor;
		v.il_brushcolor = (int)other.il_brushcolor;
		v.il_pencolor = (int)other.il_pencolor;
		v.il_penwidth = (int)other.il_penwidth;
		v.il_brushtype = (int)other.il_brushtype;
		v.il_pentype = (int)other.il_pentype;
		v.x = (int)other.x;
		v.y = (int)other.y;
		v.width = (int)other.width;
		v.height = (int)other.height;

		return v;
	}

	/// <summary>
	/// Reverses the conversion after a native call. Any nonzero flag becomes true, so a short of 5
	/// comes back as true and goes out again as 1.
	/// </summary>
	public static implicit operator c__object_style_rectangle(c__object_style_rectangle_ansi other)
	{
		c__object_style_rectangle v = new c__object_style_rectangle();
		v.name = (PBString)other.name;
		v.is_print = other.is_print == 0 ? PBBoolean.False : PBBoolean.True;
		v.ib_above = other.ib_above == 0 ? PBBoolean.False : PBBoolean.True;
		v.bound = (PBString)other.bound;
		v.il_backcolor = (PBLong)other.il_backcolor;
		v.il_brushcolor = (PBLong)other.il_brushcolor;
		v.il_pencolor = (PBLong)other.il_pencolor;
		v.il_penwidth = (PBLong)other.il_penwidth;
		v.il_brushtype = (PBLong)other.il_brushtype;
		v.il_pentype = (PBLong)other.il_pentype;
		v.x = (PBLong)other.x;
		v.y = (PBLong)other.y;
		v.width = (PBLong)other.width;
		v.height = (PBLong)other.height;


		return v;
	}
}

/// <summary>
/// Has the same layout as the ANSI struct, but CharSet.Unicode marshals the string fields as UTF-16
/// for callees that take wide strings.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__object_style_rectangle_unicode
{
	public string name;

	public short is_print;

	public short ib_above;

	public string bound;

	public int il_backcolor;

	public int il_brushcolor;

	public int il_pencolor;

	public int il_penwidth;

	public int il_brushtype;

	public int il_pentype;

	public int x;

	public int y;

	public int width;

	public int height;

	/// <summary>
	/// Applies the same mapping as the ANSI conversion: a true flag becomes 1, every other flag
	/// becomes 0, and every other member is cast directly.
	/// </summary>
	public static implicit operator c__object_style_rectangle_unicode(c__object_style_rectangle other)
	{
		c__object_style_rectangle_unicode v = new c__object_style_rectangle_unicode();
		v.name = (string)other.name;
		v.is_print = (short)((other.is_print == (PBBoolean)true)?PBInt.One:PBInt.Zero);
		v.ib_above = (short)((other.ib_above == (PBBoolean)true)?PBInt.One:PBInt.Zero);
		v.bound = (string)other.bound;
		v.il_backcolor = (int)other.il_backcolor;
		v.il_brushcolor = (int)other.il_brushcolor;
		v.il_pencolor = (int)other.il_pencolor;
		v.il_penwidth = (int)other.il_penwidth;
		v.il_brushtype = (int)other.il_brushtype;
		v.il_pentype = (int)other.il_pentype;
		v.x = (int)other.x;
		v.y = (int)other.y;
		v.width = (int)other.width;
		v.height = (int)other.height;

		return v;
	}

	/// <summary>
	/// Any nonzero flag becomes true here, just as in the ANSI struct.
	/// </summary>
	public static implicit operator c__object_style_rectangle(c__object_style_rectangle_unicode other)
	{
		c__object_style_rectangle v = new c__object_style_rectangle();
		v.name = (PBString)other.name;
		v.is_print = other.is_print == 0 ? PBBoolean.False : PBBoolean.True;
		v.ib_above = other.ib_above == 0 ? PBBoolean.False : PBBoolean.True;
		v.bound = (PBString)other.bound;
		v.il_backcolor = (PBLong)other.il_backcolor;
		v.il_brushcolor = (PBLong)other.il_brushcolor;
		v.il_pencolor = (PBLong)other.il_pencolor;
		v.il_penwidth = (PBLong)other.il_penwidth;
		v.il_brushtype = (PBLong)other.il_brushtype;
		v.il_pentype = (PBLong)other.il_pentype;
		v.x = (PBLong)other.x;
		v.y = (PBLong)other.y;
		v.width = (PBLong)other.width;
		v.height = (PBLong)other.height;


		return v;
	}
	
}

/// <summary>
/// Maps this class to the PowerBuilder structure named object_style_text.
/// </summary>
[PBGroup("object_style_text", PBGroupType.Structure, @"d:\fprint\reportdesign.pbl")]

public class c__object_style_text : PBStructure
{
	public PBString name = PBString.DefaultValue;

	public PBString text = PBString.DefaultValue;

	public PBBoolean is_print = PBBoolean.DefaultValue;

	/// <summary>
	/// border, the font members, alignment, italic and underline are all held as strings, not as
	/// numbers or booleans, and are passed on unchanged. Only is_print and ib_above are booleans.
	/// </summary>
	public PBString border = PBString.DefaultValue;

	public PBBoolean ib_above = PBBoolean.DefaultValue;

	public PBString bound = PBString.DefaultValue;

	public PBString font_face = PBString.DefaultValue;

	public PBString font_size = PBString.DefaultValue;

	public PBString font_height = PBString.DefaultValue;

	public PBString font_weight = PBString.DefaultValue;

	public PBString alignment = PBString.DefaultValue;

	public PBString italic = PBString.DefaultValue;

	public PBString underline = PBString.DefaultValue;

	/// <summary>
	/// The geometry and the two colors are longs and become 32-bit ints in the native structs.
	/// </summary>
	public PBLong x = PBLong.DefaultValue;

	public PBLong y = PBLong.DefaultValue;

	public PBLong width = PBLong.DefaultValue;

	public PBLong height = PBLong.DefaultValue;

	public PBLong back_color = PBLong.DefaultValue;

	public PBLong text_color = PBLong.DefaultValue;

	/// <summary>
	/// Starts from base.Clone() and then assigns all nineteen members from this instance. A member
	/// added to the class but not to this list would keep whatever base.Clone() gave it.
	/// </summary>
	public override object Clone()
	{
		c__object_style_text _clone = (c__object_style_text)base.Clone();

		_clone.name = this.name;

		_clone.text = this.text;

		_clone.is_print = this.is_print;

		_clone.border = this.border;

		_clone.ib_above = this.ib_above;

		_clone.bound = this.bound;

		_clone.font_face = this.font_face;

		_clone.font_size = this.font_size;

		_clone.font_height = this.font_height;

		_clone.font_weight = this.font_weight;

		_clone.alignment = this.alignment;

		_clone.italic = this.italic;

		_clone.underline = this.underline;

		_clone.x = this.x;

		_clone.y = this.y;

		_clone.width = this.width;

		_clone.height = this.height;

		_clone.back_color = this.back_color;

		_clone.text_color = this.text_color;

		return _clone;
	}

	/// <summary>
	/// Rebuilds a text style from a PBAny. An unbounded array is read from positions 1 to 19 in the
	/// order ToUnboundedAnyArray writes them, so position 7 is font_face and position 14 is x. Any
	/// other held value is cast directly to this class.
	/// </summary>
	public static explicit operator c__object_style_text(PBAny v)
	{
		if (v.Value is PBUnboundedArray)
		{
			PBUnboundedArray v_array = (PBUnboundedArray)(PBArray)v;
			c__object_style_text _value = new c__object_style_text();
			_value.name = (PBString)(PBAny)v_array[1];

			_value.text = (PBString)(PBAny)v_array[2];

			_value.is_print = (PBBoolean)(PBAny)v_array[3];

			_value.border = (PBString)(PBAny)v_array[4];

			_value.ib_above = (PBBoolean)(PBAny)v_array[5];

			_value.bound = (PBString)(PBAny)v_array[6];

			_value.font_face = (PBString)(PBAny)v_array[7];

			_value.font_size = (PBString)(PBAny)v_array[8];

			_value.font_height = (PBString)(PBAny)v_array[9];

			_value.font_weight = (PBString)(PBAny)v_array[10];

			_value.alignment = (PBString)(PBAny)v_array[11];

			_value.italic = (PBString)(PBAny)v_array[12];

			_value.underline = (PBString)(PBAny)v_array[13];

			_value.x = (PBLong)(PBAny)v_array[14];

			_value.y = (PBLong)(PBAny)v_array[15];

			_value.width = (PBLong)(PBAny)v_array[16];

			_value.height = (PBLong)(PBAny)v_array[17];

			_value.back_color = (PBLong)(PBAny)v_array[18];

			_value.text_color = (PBLong)(PBAny)v_array[19];

			return _value;


		}
		else
		{
			// With no array, the PBAny is taken to hold the structure itself.
			return (c__object_style_text)v.Value;
		}
	}

	/// <summary>
	/// Appends all nineteen members as PBAny values in declaration order. This must match the
	/// positions read by the explicit operator above.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray v = new PBUnboundedAnyArray();
		v.Add(new PBAny(this.name));
		v.Add(new PBAny(this.text));
		v.Add(new PBAny(this.is_print));
		v.Add(new PBAny(this.border));
		v.Add(new PBAny(this.ib_above));
		v.Add(new PBAny(this.bound));
		v.Add(new PBAny(this.font_face));
		v.Add(new PBAny(this.font_size));
		v.Add(new PBAny(this.font_height));
		v.Add(new PBAny(this.font_weight));
		v.Add(new PBAny(this.alignment));
		v.Add(new PBAny(this.italic));
		v.Add(new PBAny(this.underline));
		v.Add(new PBAny(this.x));
		v.Add(new PBAny(this.y));
		v.Add(new PBAny(this.width));
		v.Add(new PBAny(this.height));
		v.Add(new PBAny(this.back_color));
		v.Add(new PBAny(this.text_color));
		return v;
	}
}

/// <summary>
/// The fields must keep the class order, because a native callee reads them by offset. With Pack =
/// 1 in a 64-bit process, name and text take 8 bytes each, is_print sits at offset 16, and border
/// starts at 18 with no padding. In a 32-bit process those offsets are 8 and 10.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__object_style_text_ansi
{
	public string name;

	public string text;

	/// <summary>
	/// This 2-byte flag sits between two string pointers, so the pointer after it is not aligned.
	/// </summary>
	public short is_print;

	public string border;

	public short ib_above;

	public string bound;

	public string font_face;

	public string font_size;

	public string font_height;

	public string font_weight;

	public string alignment;

	public string italic;

	public string underline;

	public int x;

	public int y;

	public int width;

	public int height;

	public int back_color;

	public int text_color;

	/// <summary>
	/// Prepares the text style for a native call. A flag equal to true becomes 1 and any other
	/// value becomes 0, while all seventeen string and long members are cast one by one.
	/// </summary>
	public static implicit operator c__object_style_text_ansi(c__object_style_text other)
	{
		c__object_style_text_ansi v = new c__object_style_text_ansi();
		v.name = (string)other.name;
		v.text = (string)other.text;
		v.is_print = (short)((other.is_print == (PBBoolean)true)?PBInt.One:PBInt.Zero);
		v.border = (string)other.border;
		v.ib_above = (short)((other.ib_above == (PBBoolean)true)?PBInt.One:PBInt.Zero);
		v.bound = (string)other.bound;
		v.font_face = (string)other.font_face;
		v.font_size = (string)other.font_size;
		v.font_height = (string)other.font_height;
		v.font_weight = (string)other.font_weight;
		v.alignment = (string)other.alignment;
		v.italic = (string)other.italic;
		v.underline = (string)other.underline;
		v.x = (int)other.x;
		v.y = (int)other.y;
		v.width = (int)other.width;
		v.height = (int)other.height;
		v.back_color = (int)other.back_color;
		v.text_color = (int)other.text_color;

		return v;
	}

	/// <summary>
	/// Reverses the conversion after a native call, treating any nonzero flag as true.
	/// </summary>
	public static implicit operator c__object_style_text(c__object_style_text_ansi other)
	{
		c__object_style_text v = new c__object_style_text();
		v.name = (PBString)other.name;
		v.text = (PBString)other.text;
		v.is_print = other.is_print == 0 ? PBBoolean.False : PBBoolean.True;
		v.border = (PBString)other.border;
		v.ib_above = other.ib_above == 0 ? PBBoolean.False : PBBoolean.True;
		v.bound = (PBString)other.bound;
		v.font_face = (PBString)other.font_face;
		v.font_size = (PBString)other.font_size;
		v.font_height = (PBString)other.font_height;
		v.font_weight = (PBString)other.font_weight;
		v.alignment = (PBString)other.alignment;
		v.italic = (PBString)other.italic;
		v.underline = (PBString)other.underline;
		v.x = (PBLong)other.x;
		v.y = (PBLong)other.y;
		v.width = (PBLong)other.width;
		v.height = (PBLong)other.height;
		v.back_color = (PBLong)other.back_color;
		v.text_color = (PBLong)other.text_color;


		return v;
	}
}

/// <summary>
/// Has the same packed layout as the ANSI text struct, but CharSet.Unicode marshals its eleven
/// string fields as UTF-16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__object_style_text_unicode
{
	public string name;

	public string text;

	public short is_print;

	public string border;

	public short ib_above;

	public string bound;

	public string font_face;

	public string font_size;

	public string font_height;

	public string font_weight;

	public string alignment;

	public string italic;

	public string underline;

	public int x;

	public int y;

	public int width;

	public int height;

	public int back_color;

	public int text_color;

	/// <summary>
	/// Uses the same flag mapping as the ANSI conversion, with true becoming 1 and anything else
	/// becoming 0.
	/// </summary>
	public static implicit operator c__object_style_text_unicode(c__object_style_text other)
	{
		c__object_style_text_unicode v = new c__object_style_text_unicode();
		v.name = (string)other.name;
		v.text = (string)other.text;
		v.is_print = (short)((other.is_print == (PBBoolean)true)?PBInt.One:PBInt.Zero);
		v.border = (string)other.border;
		v.ib_above = (short)((other.ib_above == (PBBoolean)true)?PBInt.One:PBInt.Zero);
		v.bound = (string)other.bound;
		v.font_face = (string)other.font_face;
		v.font_size = (string)other.font_size;
		v.font_height = (string)other.font_height;
		v.font_weight = (string)other.font_weight;
		v.alignment = (string)other.alignment;
		v.italic = (string)other.italic;
		v.underline = (string)other.underline;
		v.x = (int)other.x;
		v.y = (int)other.y;
		v.width = (int)other.width;
		v.height = (int)other.height;
		v.back_color = (int)other.back_color;
		v.text_color = (int)other.text_color;

		return v;
	}

	/// <summary>
	/// Any nonzero flag becomes true here, just as in the ANSI text struct.
	/// </summary>
	public static implicit operator c__object_style_text(c__object_style_text_unicode other)
	{
		c__object_style_text v = new c__object_style_text();
		v.name = (PBString)other.name;
		v.text = (PBString)other.text;
		v.is_print = other.is_print == 0 ? PBBoolean.False : PBBoolean.True;
		v.border = (PBString)other.border;
		v.ib_above = other.ib_above == 0 ? PBBoolean.False : PBBoolean.True;
		v.bound = (PBString)other.bound;
		v.font_face = (PBString)other.font_face;
		v.font_size = (PBString)other.font_size;
		v.font_height = (PBString)other.font_height;
		v.font_weight = (PBString)other.font_weight;
		v.alignment = (PBString)other.alignment;
		v.italic = (PBString)other.italic;
		v.underline = (PBString)other.underline;
		v.x = (PBLong)other.x;
		v.y = (PBLong)other.y;
		v.width = (PBLong)other.width;
		v.height = (PBLong)other.height;
		v.back_color = (PBLong)other.back_color;
		v.text_color = (PBLong)other.text_color;


		return v;
	}
	
}

/*
 * Holds the same column style fields as c__object_style_column, in the same order, as a struct for
 * native calls that take wide strings. Implicit operators convert it to and from the class in both
 * directions. Going out, strings are unwrapped from PBString, PBBoolean flags become 1 or 0 shorts
 * and PBLong values become int. Coming in, each value is wrapped back and a nonzero short counts
 * as true. Apart from its CharSet it matches c__object_style_column_ansi field for field.
 */
using Sybase.PowerBuilder;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Sybase.PowerBuilder
{
	/// <summary>
	/// CharSet.Unicode makes each string field marshal as a pointer to a UTF-16 string. Pack=1
	/// leaves no padding between the 2-byte and 4-byte fields.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Unicode)]
	public struct c__object_style_column_unicode
	{
		public string name;
		/// <summary>
		/// The flags in this struct are shorts, 1 for true and 0 for false; is_print is the first
		/// of them.
		/// </summary>
		public short is_print;
		public string border;
		public short ib_above;
		public string bound;
		public short is_dec;
		public short is_date;
		public short is_char;
		public short is_showpredata;
		public short is_getpredata;
		public string dw_showpredata;
		public string dw_getpredata;
		public string predatafield;
		public string fieldtype;
		public string dec_format;
		public string date_format;
		public string money_code;
		public string char_format;
		public string table;
		public short auto_heigh;
		public string font_face;
		public string font_size;
		public string font_height;
		public string font_weight;
		public string alignment;
		public string italic;
		public string underline;
		/// <summary>
		/// x, y, width, height and the two colors are 32-bit ints copied from PBLong.
		/// </summary>
		public int x;
		public int y;
		public int width;
		public int height;
		public int back_color;
		public int text_color;
		public string edittype;
		public string editdatawindow;
		public string editdatacolumn;
		/// <summary>
		/// Applies on plain assignment from the class. A flag equal to true yields PBInt.One and
		/// anything else PBInt.Zero, followed by the cast to short, so a true ib_above becomes 1
		/// and a false one becomes 0. Strings come out through a PBString-to-string cast.
		/// </summary>
		public static implicit operator c__object_style_column_unicode(c__object_style_column other)
		{
			return new c__object_style_column_unicode {
				name = (string) ((PBString) other.name),
				is_print = (short) (other.is_print == true ? PBInt.One : PBInt.Zero),
				border = (string) ((PBString) other.border),
				ib_above = (short) (other.ib_above == true ? PBInt.One : PBInt.Zero),
				bound = (string) ((PBString) other.bound),
				is_dec = (short) (other.is_dec == true ? PBInt.One : PBInt.Zero),
				is_date = (short) (other.is_date == true ? PBInt.One : PBInt.Zero),
				is_char = (short) (other.is_char == true ? PBInt.One : PBInt.Zero),
				is_showpredata = (short) (other.is_showpredata == true ? PBInt.One : PBInt.Zero),
				is_getpredata = (short) (other.is_getpredata == true ? PBInt.One : PBInt.Zero),
				dw_showpredata = (string) ((PBString) other.dw_showpredata),
				dw_getpredata = (string) ((PBString) other.dw_getpredata),
				predatafield = (string) ((PBString) other.predatafield),
				fieldtype = (string) ((PBString) other.fieldtype),
				dec_format = (string) ((PBString) other.dec_format),
				date_format = (string) ((PBString) other.date_format),
				money_code = (string) ((PBString) other.money_code),
				char_format = (string) ((PBString) other.char_format),
				table = (string) ((PBString) other.table),
				auto_heigh = (short) (other.auto_heigh == true ? PBInt.One : PBInt.Zero),
				font_face = (string) ((PBString) other.font_face),
				font_size = (string) ((PBString) other.font_size),
				font_height = (string) ((PBString) other.font_height),
				font_weight = (string) ((PBString) other.font_weight),
				alignment = (string) ((PBString) other.alignment),
				italic = (string) ((PBString) other.italic),
				underline = (string) ((PBString) other.underline),
				x = (int) ((PBLong) other.x),
				y = (int) ((PBLong) other.y),
				width = (int) ((PBLong) other.width),
				height = (int) ((PBLong) other.height),
				back_color = (int) ((PBLong) other.back_color),
				text_color = (int) ((PBLong) other.text_color),
				edittype = (string) ((PBString) other.edittype),
				editdatawindow = (string) ((PBString) other.editdatawindow),
				editdatacolumn = (string) ((PBString) other.editdatacolumn)
			};
		}
		/// <summary>
		/// Starts from a new class instance and assigns all of its fields from the struct, in
		/// declaration order.
		/// </summary>
		public static implicit operator c__object_style_column(c__object_style_column_unicode other)
		{
			c__object_style_column v = new c__object_style_column();
			v.name = (PBString) other.name;
			// Zero gives false and every other value gives true, so 1, 2 or -1 all read back as
			// true.
			v.is_print = other.is_print == 0 ? PBBoolean.False : PBBoolean.True;
			v.border = (PBString) other.border;
			v.ib_above = other.ib_above == 0 ? PBBoolean.False : PBBoolean.True;
			v.bound = (PBString) other.bound;
			v.is_dec = other.is_dec == 0 ? PBBoolean.False : PBBoolean.True;
			v.is_date = other.is_date == 0 ? PBBoolean.False : PBBoolean.True;
			v.is_char = other.is_char == 0 ? PBBoolean.False : PBBoolean.True;
			v.is_showpredata = other.is_showpredata == 0 ? PBBoolean.False : PBBoolean.True;
			v.is_getpredata = other.is_getpredata == 0 ? PBBoolean.False : PBBoolean.True;
			v.dw_showpredata = (PBString) other.dw_showpredata;
			v.dw_getpredata = (PBString) other.dw_getpredata;
			v.predatafield = (PBString) other.predatafield;
			v.fieldtype = (PBString) other.fieldtype;
			v.dec_format = (PBString) other.dec_format;
			v.date_format = (PBString) other.date_format;
			v.money_code = (PBString) other.money_code;
			v.char_format = (PBString) other.char_format;
			v.table = (PBString) other.table;
			v.auto_heigh = other.auto_heigh == 0 ? PBBoolean.False : PBBoolean.True;
			v.font_face = (PBString) other.font_face;
			v.font_size = (PBString) other.font_size;
			v.font_height = (PBString) other.font_height;
			v.font_weight = (PBString) other.font_weight;
			v.alignment = (PBString) other.alignment;
			v.italic = (PBString) other.italic;
			v.underline = (PBString) other.underline;
			v.x = (PBLong) other.x;
			v.y = (PBLong) other.y;
			v.width = (PBLong) other.width;
			v.height = (PBLong) other.height;
			v.back_color = (PBLong) other.back_color;
			v.text_color = (PBLong) other.text_color;
			v.edittype = (PBString) other.edittype;
			v.editdatawindow = (PBString) other.editdatawindow;
			v.editdatacolumn = (PBString) other.editdatacolumn;
			return v;
		}
	}
}

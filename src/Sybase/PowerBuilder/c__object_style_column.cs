/*
 * Declares one report column's style record as a PowerBuilder structure. Text, format, font and
 * edit settings are PBString, flags are PBBoolean, and position, size and colors are PBLong. The
 * c__object_style_column_ansi and c__object_style_column_unicode structs convert to and from it
 * field by field, in this same order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

namespace Sybase.PowerBuilder
{
	/// <summary>
	/// Sequential layout with Pack=1 keeps the fields in declaration order with no padding between
	/// them.
	/// </summary>
	[PBGroup("object_style_column", PBGroupType.Structure, @"d:\fprint\reportdesign.pbl", null), StructLayout(LayoutKind.Sequential, Pack=1)]
	public class c__object_style_column : PBStructure
	{
		/// <summary>
		/// Each field starts from its type's DefaultValue; conversion from either native struct
		/// then replaces every one of them.
		/// </summary>
		public PBString name = PBString.DefaultValue;
		public PBBoolean is_print = PBBoolean.DefaultValue;
		public PBString border = PBString.DefaultValue;
		public PBBoolean ib_above = PBBoolean.DefaultValue;
		public PBString bound = PBString.DefaultValue;
		public PBBoolean is_dec = PBBoolean.DefaultValue;
		public PBBoolean is_date = PBBoolean.DefaultValue;
		public PBBoolean is_char = PBBoolean.DefaultValue;
		public PBBoolean is_showpredata = PBBoolean.DefaultValue;
		public PBBoolean is_getpredata = PBBoolean.DefaultValue;
		public PBString dw_showpredata = PBString.DefaultValue;
		public PBString dw_getpredata = PBString.DefaultValue;
		public PBString predatafield = PBString.DefaultValue;
		public PBString fieldtype = PBString.DefaultValue;
		public PBString dec_format = PBString.DefaultValue;
		public PBString date_format = PBString.DefaultValue;
		public PBString money_code = PBString.DefaultValue;
		public PBString char_format = PBString.DefaultValue;
		public PBString table = PBString.DefaultValue;
		public PBBoolean auto_heigh = PBBoolean.DefaultValue;
		public PBString font_face = PBString.DefaultValue;
		public PBString font_size = PBString.DefaultValue;
		public PBString font_height = PBString.DefaultValue;
		public PBString font_weight = PBString.DefaultValue;
		public PBString alignment = PBString.DefaultValue;
		public PBString italic = PBString.DefaultValue;
		public PBString underline = PBString.DefaultValue;
		/// <summary>
		/// Position, size and the two colors are PBLong here and plain int in the native structs.
		/// </summary>
		public PBLong x = PBLong.DefaultValue;
		public PBLong y = PBLong.DefaultValue;
		public PBLong width = PBLong.DefaultValue;
		public PBLong height = PBLong.DefaultValue;
		public PBLong back_color = PBLong.DefaultValue;
		public PBLong text_color = PBLong.DefaultValue;
		public PBString edittype = PBString.DefaultValue;
		public PBString editdatawindow = PBString.DefaultValue;
		public PBString editdatacolumn = PBString.DefaultValue;
	}
}

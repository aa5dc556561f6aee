/*
 * Holds one set of column style values as a PowerBuilder structure of 36 fields: 22 strings, 8
 * booleans and 6 longs. Clone copies every field onto the base clone, the explicit conversion
 * rebuilds an instance from a PBAny, and ToUnboundedAnyArray flattens it into an any-array. The
 * conversion reads positions 1 to 36 in exactly the order the flattening writes them, so a field
 * added or moved must change in the field list and in all three methods.
 */
using System;
using Sybase.PowerBuilder;


[PBGroup("object_style_column", PBGroupType.Structure, @"d:\fprint\reportdesign.pbl", null)]
public class c__object_style_column : PBStructure {
	public override System.Object Clone()
	{
		// All 36 fields are assigned after the base clone, so the copy carries this instance's
		// current value for each of them.
		c__object_style_column temp = (c__object_style_column)base.Clone();
		temp.name = name;
		temp.is_print = is_print;
		temp.border = border;
		temp.ib_above = ib_above;
		temp.bound = bound;
		temp.is_dec = is_dec;
		temp.is_date = is_date;
		temp.is_char = is_char;
		temp.is_showpredata = is_showpredata;
		temp.is_getpredata = is_getpredata;
		temp.dw_showpredata = dw_showpredata;
		temp.dw_getpredata = dw_getpredata;
		temp.predatafield = predatafield;
		temp.fieldtype = fieldtype;
		temp.dec_format = dec_format;
		temp.date_format = date_format;
		temp.money_code = money_code;
		temp.char_format = char_format;
		temp.table = table;
		temp.auto_heigh = auto_heigh;
		temp.font_face = font_face;
		temp.font_size = font_size;
		temp.font_height = font_height;
		temp.font_weight = font_weight;
		temp.alignment = alignment;
		temp.italic = italic;
		temp.underline = underline;
		temp.x = x;
		temp.y = y;
		temp.width = width;
		temp.height = height;
		temp.back_color = back_color;
		temp.text_color = text_color;
		temp.edittype = edittype;
		temp.editdatawindow = editdatawindow;
		temp.editdatacolumn = editdatacolumn;
		return temp;
	}

	public static explicit operator c__object_style_column (PBAny v)
	{
		// An unbounded array is unpacked by position starting at 1, matching the order of
		// ToUnboundedAnyArray; a value held any other way is cast directly to this type.
		if (v.Value is PBUnboundedArray) {
			PBUnboundedArray val = (PBUnboundedArray)((PBArray)v);
			c__object_style_column temp = new c__object_style_column();
			temp.name = (PBString)(PBAny)((PBArray)val)[1];
			temp.is_print = (PBBoolean)(PBAny)((PBArray)val)[2];
			// Position 3 is border, a string, whereas in the bitmap structure position 3 is
			// ib_above; the two layouts match only at name and is_print.
			temp.border = (PBString)(PBAny)((PBArray)val)[3];
			temp.ib_above = (PBBoolean)(PBAny)((PBArray)val)[4];
			temp.bound = (PBString)(PBAny)((PBArray)val)[5];
			// Positions 6 through 10 are the five is_ flags, each read as a PBBoolean.
			temp.is_dec = (PBBoolean)(PBAny)((PBArray)val)[6];
			temp.is_date = (PBBoolean)(PBAny)((PBArray)val)[7];
			temp.is_char = (PBBoolean)(PBAny)((PBArray)val)[8];
			temp.is_showpredata = (PBBoolean)(PBAny)((PBArray)val)[9];
			temp.is_getpredata = (PBBoolean)(PBAny)((PBArray)val)[10];
			temp.dw_showpredata = (PBString)(PBAny)((PBArray)val)[11];
			temp.dw_getpredata = (PBString)(PBAny)((PBArray)val)[12];
			temp.predatafield = (PBString)(PBAny)((PBArray)val)[13];
			temp.fieldtype = (PBString)(PBAny)((PBArray)val)[14];
			temp.dec_format = (PBString)(PBAny)((PBArray)val)[15];
			temp.date_format = (PBString)(PBAny)((PBArray)val)[16];
			temp.money_code = (PBString)(PBAny)((PBArray)val)[17];
			temp.char_format = (PBString)(PBAny)((PBArray)val)[18];
			temp.table = (PBString)(PBAny)((PBArray)val)[19];
			// auto_heigh is read at position 20 as a PBBoolean, between the string entries table
			// and font_face.
			temp.auto_heigh = (PBBoolean)(PBAny)((PBArray)val)[20];
			temp.font_face = (PBString)(PBAny)((PBArray)val)[21];
			// font_size, font_height and font_weight arrive as strings, not numbers, so each is
			// cast to PBString.
			temp.font_size = (PBString)(PBAny)((PBArray)val)[22];
			temp.font_height = (PBString)(PBAny)((PBArray)val)[23];
			temp.font_weight = (PBString)(PBAny)((PBArray)val)[24];
			temp.alignment = (PBString)(PBAny)((PBArray)val)[25];
			temp.italic = (PBString)(PBAny)((PBArray)val)[26];
			temp.underline = (PBString)(PBAny)((PBArray)val)[27];
			// Positions 28 to 33 are the only numeric entries: x, y, width, height, back_color and
			// text_color, each cast to PBLong; for example width comes from position 30.
			temp.x = (PBLong)(PBAny)((PBArray)val)[28];
			temp.y = (PBLong)(PBAny)((PBArray)val)[29];
			temp.width = (PBLong)(PBAny)((PBArray)val)[30];
			temp.height = (PBLong)(PBAny)((PBArray)val)[31];
			temp.back_color = (PBLong)(PBAny)((PBArray)val)[32];
			temp.text_color = (PBLong)(PBAny)((PBArray)val)[33];
			temp.edittype = (PBString)(PBAny)((PBArray)val)[34];
			temp.editdatawindow = (PBString)(PBAny)((PBArray)val)[35];
			// Position 36 is the last entry read, so any elements past it are ignored.
			temp.editdatacolumn = (PBString)(PBAny)((PBArray)val)[36];
			return temp;
		} else
			return (c__object_style_column)v.Value;
	}

	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		// Each field is wrapped in a PBAny and appended in declaration order, so name lands at
		// position 1 and editdatacolumn at position 36.
		PBUnboundedAnyArray retval = new PBUnboundedAnyArray();
		retval.Add(new PBAny(name));
		retval.Add(new PBAny(is_print));
		retval.Add(new PBAny(border));
		retval.Add(new PBAny(ib_above));
		retval.Add(new PBAny(bound));
		retval.Add(new PBAny(is_dec));
		retval.Add(new PBAny(is_date));
		retval.Add(new PBAny(is_char));
		retval.Add(new PBAny(is_showpredata));
		retval.Add(new PBAny(is_getpredata));
		retval.Add(new PBAny(dw_showpredata));
		retval.Add(new PBAny(dw_getpredata));
		retval.Add(new PBAny(predatafield));
		retval.Add(new PBAny(fieldtype));
		retval.Add(new PBAny(dec_format));
		retval.Add(new PBAny(date_format));
		retval.Add(new PBAny(money_code));
		retval.Add(new PBAny(char_format));
		retval.Add(new PBAny(table));
		retval.Add(new PBAny(auto_heigh));
		retval.Add(new PBAny(font_face));
		retval.Add(new PBAny(font_size));
		retval.Add(new PBAny(font_height));
		retval.Add(new PBAny(font_weight));
		retval.Add(new PBAny(alignment));
		retval.Add(new PBAny(italic));
		retval.Add(new PBAny(underline));
		retval.Add(new PBAny(x));
		retval.Add(new PBAny(y));
		retval.Add(new PBAny(width));
		retval.Add(new PBAny(height));
		retval.Add(new PBAny(back_color));
		retval.Add(new PBAny(text_color));
		retval.Add(new PBAny(edittype));
		retval.Add(new PBAny(editdatawindow));
		retval.Add(new PBAny(editdatacolumn));
		return retval;
	}

	/// <summary>
	/// Every field starts at its type's DefaultValue, which is what a freshly constructed instance
	/// holds until assigned.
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
	/// <summary>
	/// auto_heigh is the one boolean outside the is_ flags and ib_above.
	/// </summary>
	public PBBoolean auto_heigh = PBBoolean.DefaultValue;
	public PBString font_face = PBString.DefaultValue;
	public PBString font_size = PBString.DefaultValue;
	public PBString font_height = PBString.DefaultValue;
	public PBString font_weight = PBString.DefaultValue;
	public PBString alignment = PBString.DefaultValue;
	public PBString italic = PBString.DefaultValue;
	public PBString underline = PBString.DefaultValue;
	/// <summary>
	/// These four and back_color and text_color below are the structure's only PBLong fields.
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
	public c__object_style_column() {}
}


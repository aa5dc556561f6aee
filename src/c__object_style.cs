using System;
using Sybase.PowerBuilder;

/// <summary>
/// Mirrors the object_style structure that u_style_bar fills and reads for w_font_change: the
/// font, position, colours and flags of one text or column object. Font values, alignment and
/// border are held as the strings Describe answers; x, y, width and height are in report units.
/// </summary>
[PBGroup("object_style", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__object_style: PBStructure
{
	public PBString name = PBString.DefaultValue;
	public PBString text = PBString.DefaultValue;
	public PBBoolean is_text = PBBoolean.DefaultValue;
	public PBBoolean is_print = PBBoolean.DefaultValue;
	public PBString border = PBString.DefaultValue;
	public PBBoolean show_border = PBBoolean.DefaultValue;
	public PBBoolean is_num = PBBoolean.DefaultValue;
	public PBBoolean num_chg = PBBoolean.DefaultValue;
	public PBBoolean is_date = PBBoolean.DefaultValue;
	public PBBoolean date_chg = PBBoolean.DefaultValue;
	public PBString font_face = PBString.DefaultValue;
	public PBString font_height = PBString.DefaultValue;
	public PBString font_weight = PBString.DefaultValue;
	public PBString alignment = PBString.DefaultValue;
	public PBString italic = PBString.DefaultValue;
	public PBString underline = PBString.DefaultValue;
	public PBLong x = PBLong.DefaultValue;
	public PBLong y = PBLong.DefaultValue;
	public PBLong width = PBLong.DefaultValue;
	public PBLong height = PBLong.DefaultValue;
	public PBLong back_color = PBLong.DefaultValue;
	public PBLong text_color = PBLong.DefaultValue;

	/// <summary>
	/// Unwraps a structure held in an Any, such as the copy PBClone hands back.
	/// </summary>
	public static explicit operator c__object_style(PBAny v)
	{
		return (c__object_style)v.Value;
	}
}

/*
 * Edits the display properties of one control on a report DataWindow. The open event reads each
 * property of the control into io_style through Describe, turns known currency format expressions
 * and tag markers into short labels, and hands a clone of io_style to the embedded editor uo_1.
 * When the user changes something in uo_1, its ue_style_changed event copies the edited style back
 * into the window's io_style. It then writes only the property named by its argument back to the
 * DataWindow with Modify and sets ib_ismodify on the report. idw_1, is_controlname and io_style
 * are shared between window and editor, and open must run before any change event because idw_1 is
 * assigned there.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder.Common;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;


/// <summary>
/// Binds the class to its library group and gives the window's initial size, title bar, title,
/// colour, icon and centring.
/// </summary>
[PBGroup("w_compute_change",@"d:\fprint\reportdesign.pbl")]
[PBFieldInfoCollection("Width",1701,typeof(PBInt),"Height",1432,typeof(PBInt),"TitleBar",true,typeof(PBBoolean),"Title","计算字段编辑",typeof(PBString),"ControlMenu",true,typeof(PBBoolean),"BackColor",67108864,typeof(PBLong),"Icon","AppIcon!",typeof(PBString),"Center",true,typeof(PBBoolean))]
public class c__w_compute_change : PBWindow
{
	/// <summary>
	/// Style editor shown in the window; created in create, released in destroy, and its change
	/// event writes straight back to idw_1 through Parent.
	/// </summary>
	public new c__uo_1 uo_1;

	/// <summary>
	/// Report DataWindow being edited; null until open assigns it from the message parameter, after
	/// which every Describe and Modify in this window and in uo_1 goes through it.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance)]
	public c__d_dw_report idw_1;

	/// <summary>
	/// Working copy of the control's style: filled by open, passed to uo_1 as a clone, then
	/// overwritten from uo_1 at the start of every ue_style_changed.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance)]
	public c__object_style_column io_style=(c__object_style_column)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__object_style_column));

	/// <summary>
	/// Name of the control being edited, copied from idw_1 in open; it is the prefix of every
	/// property path, so "x.font.face" is read for a control named x.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance)]
	public PBString is_controlname=PBString.DefaultValue;

	/// <summary>
	/// Copied from idw_1.is_controltype in open.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance)]
	public PBString is_controltype=PBString.DefaultValue;

	// constructor
	public c__w_compute_change() : base() { this._init(); }

	/// <summary>
	/// Parses as_height as an integer, looks up the DataWindow's unit setting and divides by a
	/// per-unit divisor before returning the result as text. For example, with units "2" and
	/// as_height "120", 120 / 12 gives "10"; with units "1" or any unlisted value, the height is
	/// returned unchanged.
	/// </summary>
	[PBFunction("of_convert_height_to_points",new string[]{"string"},PBModifier.Public,PBFunctionType.Function)]
	public virtual PBString of_convert_height_to_points(PBString as_height)
	{
		PBString ls_unit=PBString.DefaultValue;
		PBInt li_height=PBInt.DefaultValue;
		// Integer() yields 0 for text that is not a number, so such input returns "0".
		li_height=PBSystemFunctions.Integer(as_height);
		// Describe returns the unit setting as a string code, which is why the switch compares
		// text and not numbers.
		ls_unit=((PBDataWindow)idw_1).Describe(new PBString("datawindow.units"));
		switch ((string)ls_unit.Value)
		{
			case "0" :
				// Division is done in double and the result is converted back to an integer, so
				// any fraction is not kept in the returned string.
				li_height=(PBInt)((PBDouble)li_height/(PBDouble)(new PBInt(4)));
				break;
			case "1" :
				li_height=li_height;
				break;
			case "2" :
				li_height=(PBInt)((PBDouble)li_height/(PBDouble)(new PBInt(12)));
				break;
			case "3" :
				li_height=(PBInt)((PBDouble)li_height/(PBDouble)(new PBInt(31)));
				break;
			// An unrecognised unit string, including an error result from Describe, leaves the
			// parsed height as it was.
			default :
				;
				break;
		}
		return PBSystemFunctions.String(li_height);
	}

	/// <summary>
	/// Instantiates uo_1 and registers it as the window's only child control (array bounds 1 to 1),
	/// so the window displays and manages it.
	/// </summary>
	[PBEvent("create")]
	public override void create()
	{
		uo_1=(c__uo_1)CreateInstance(this,"c__uo_1");
		Control.AssignFrom(new PBBoundedArray(typeof(c__uo_1),new PBArray.ArrayBounds(new int[]{1,1}),new c__uo_1[]{uo_1}));
	}

	/// <summary>
	/// Releases the editor created in create.
	/// </summary>
	[PBEvent("destroy")]
	public override void destroy()
	{
		((IPBSession)PBSession.CurrentSession).DestroyObject(uo_1);
	}

	/// <summary>
	/// Collects every property that uo_1 can edit from the target control, converts the number,
	/// date and font values into the form the editor expects, and then passes the result to uo_1.
	/// </summary>
	[PBEvent("open")]
	[PBEventToken((PBEventTokens)453)]
	public override PBLong open()
	{
		PBString ls_tag=PBString.DefaultValue;
		PBString ls_format=PBString.DefaultValue;
		PBString ls_fm=PBString.DefaultValue;
		PBString ls_fm1=PBString.DefaultValue;
		PBString ls_fm2=PBString.DefaultValue;
		PBString ls_fm3=PBString.DefaultValue;
		PBString ls_fm4=PBString.DefaultValue;
		PBString ls_fm5=PBString.DefaultValue;
		PBString ls_fm6=PBString.DefaultValue;
		PBString ls_fm7=PBString.DefaultValue;
		PBString ls_fm8=PBString.DefaultValue;
		PBString ls_fm9=PBString.DefaultValue;
		PBString ls_fm10=PBString.DefaultValue;
		PBLong ll_center=PBLong.DefaultValue;
		// The window expects to be opened with the report DataWindow as its PowerObject parameter;
		// any other object type makes this cast throw.
		idw_1=(c__d_dw_report)PBSystemFunctions.PBCheckNull((object)c__eprint.GetCurrentApplication().message.PowerObjectParm);
		// Control name and type come from fields the report keeps itself, not from the DataWindow
		// syntax.
		is_controlname=idw_1.is_controlname;
		is_controltype=idw_1.is_controltype;
		// The tag stores marker words (NOPRINT, NUM_CHG, DATE) that open reads here and that
		// ue_style_changed adds or removes.
		ls_tag=((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".tag"));
		io_style.name=((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".name"));
		// is_print is set true exactly when the NOPRINT marker is present in the tag.
		if ((bool)c__gf_find_str.gf_find_str(ls_tag,new PBString("NOPRINT")))
		{
			io_style.is_print=new PBBoolean(true);
		}
		else
		{
			io_style.is_print=new PBBoolean(false);
		}
		// The border comes from the report's is_oldborder field and not from Describe; the BORDER
		// case in uo_1 writes back to that same field.
		io_style.border=idw_1.is_oldborder;
		// Stores the band name; the BOUND case later passes it to SetPosition.
		io_style.bound=((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".Band"));
		// Both type flags start false, so only the matching branch below turns one of them on.
		io_style.is_dec=new PBBoolean(false);
		io_style.is_date=new PBBoolean(false);
		// Upper-cased first three letters of the column type: "decimal(2)" gives "DEC", "number"
		// gives "NUM", and "date" or "datetime" give "DAT".
		PBString ls_type=PBSystemFunctions.Left(PBSystemFunctions.Upper(((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".coltype"))),(PBLong)(new PBInt(3)));
		PBBoolean temp1=(ls_type==new PBString("DEC"));
		if (!(bool)(temp1))
		{
			// Second test of the OR, reached only when the type is not "DEC".
			temp1=temp1|(ls_type==new PBString("NUM"));
		}
		if ((bool)temp1)
		{
			io_style.is_dec=new PBBoolean(true);
			// The NUM_CHG marker takes priority over whatever Format the control actually holds,
			// and the editor sees the label in its place.
			if ((bool)c__gf_find_str.gf_find_str(ls_tag,new PBString("NUM_CHG")))
			{
				io_style.dec_format=new PBString("大写金额");
			}
			else
			{
				io_style.dec_format=((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".Format"));
				ls_format=io_style.dec_format;
				// Each currency format is rebuilt with this control's name inside the
				// len(string(...)) call, so it matches exactly the Format text that the DECFORMAT
				// case writes for that currency. The text here and in ue_style_changed must stay
				// identical, or an existing currency format will show up as a raw string.
				ls_fm=new PBString("￥###\tleft('￥ #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+is_controlname+new PBString(" ) )*3+1 )");
				// This set uses a three-letter prefix and +2 in place of +1; for a value printing
				// as "1234", 4*3+2 = 14 characters of the mask are kept, which contain four #
				// slots.
				ls_fm1=new PBString("RMB###\tleft('RMB#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+is_controlname+new PBString(" ) )*3+2 )");
				ls_fm2=new PBString("USD###\tleft('USD#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+is_controlname+new PBString(" ) )*3+2 )");
				ls_fm3=new PBString("HKD###\tleft('HKD#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+is_controlname+new PBString(" ) )*3+2 )");
				ls_fm4=new PBString("JPY###\tleft('JPY#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+is_controlname+new PBString(" ) )*3+2 )");
				ls_fm5=new PBString("EUR###\tleft('EUR#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+is_controlname+new PBString(" ) )*3+2 )");
				ls_fm6=new PBString("GBP###\tleft('GBP#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+is_controlname+new PBString(" ) )*3+2 )");
				ls_fm7=new PBString("DEM###\tleft('DEM#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+is_controlname+new PBString(" ) )*3+2 )");
				ls_fm8=new PBString("CHF###\tleft('CHF#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+is_controlname+new PBString(" ) )*3+2 )");
				ls_fm9=new PBString("FRF###\tleft('FRF#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+is_controlname+new PBString(" ) )*3+2 )");
				ls_fm10=new PBString("CAD###\tleft('CAD#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+is_controlname+new PBString(" ) )*3+2 )");
				// The quotes are added because DECFORMAT writes these formats wrapped in double
				// quotes, and the comparison is an exact string match.
				ls_fm=new PBString(@"""")+ls_fm+new PBString(@"""");
				ls_fm1=new PBString(@"""")+ls_fm1+new PBString(@"""");
				ls_fm2=new PBString(@"""")+ls_fm2+new PBString(@"""");
				ls_fm3=new PBString(@"""")+ls_fm3+new PBString(@"""");
				ls_fm4=new PBString(@"""")+ls_fm4+new PBString(@"""");
				ls_fm5=new PBString(@"""")+ls_fm5+new PBString(@"""");
				ls_fm6=new PBString(@"""")+ls_fm6+new PBString(@"""");
				ls_fm7=new PBString(@"""")+ls_fm7+new PBString(@"""");
				ls_fm8=new PBString(@"""")+ls_fm8+new PBString(@"""");
				ls_fm9=new PBString(@"""")+ls_fm9+new PBString(@"""");
				ls_fm10=new PBString(@"""")+ls_fm10+new PBString(@"""");
				// The first exact match replaces the format with its currency label; the
				// comparisons run in a fixed order and stop at the first hit.
				if ((bool)(ls_format==ls_fm))
				{
					io_style.dec_format=new PBString("人民币￥");
				}
				else if ((bool)(ls_format==ls_fm1))
				{
					io_style.dec_format=new PBString("人民币RMB");
				}
				else if ((bool)(ls_format==ls_fm2))
				{
					io_style.dec_format=new PBString("美圆USD");
				}
				else if ((bool)(ls_format==ls_fm3))
				{
					io_style.dec_format=new PBString("港币HKD");
				}
				else if ((bool)(ls_format==ls_fm4))
				{
					io_style.dec_format=new PBString("日圆JPY");
				}
				else if ((bool)(ls_format==ls_fm5))
				{
					io_style.dec_format=new PBString("欧元EUR");
				}
				else if ((bool)(ls_format==ls_fm6))
				{
					io_style.dec_format=new PBString("英镑GBP");
				}
				else if ((bool)(ls_format==ls_fm7))
				{
					io_style.dec_format=new PBString("德国马克DEM");
				}
				else if ((bool)(ls_format==ls_fm8))
				{
					io_style.dec_format=new PBString("瑞士法郎CHF");
				}
				else if ((bool)(ls_format==ls_fm9))
				{
					io_style.dec_format=new PBString("法国法郎FRF");
				}
				else if ((bool)(ls_format==ls_fm10))
				{
					io_style.dec_format=new PBString("加拿大元CAD");
				}
				else
				{
					// A format that matches none of the currency strings is passed to the editor
					// unchanged.
					io_style.dec_format=ls_format;
				}
			}
		}
		else if (ls_type==new PBString("DAT"))
		{
			io_style.is_date=new PBBoolean(true);
			// The DATE marker takes priority over the control's actual Format.
			if ((bool)c__gf_find_str.gf_find_str(ls_tag,new PBString("DATE")))
			{
				io_style.date_format=new PBString("大写日期");
			}
			else
			{
				io_style.date_format=((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".Format"));
			}
		}
		else
		{
			// Types other than decimal, number or date leave both flags false.
			io_style.is_dec=new PBBoolean(false);
			io_style.is_date=new PBBoolean(false);
		}
		// The control's expression text is kept in fieldtype; the EXPRESS case writes it back.
		io_style.fieldtype=((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".Expression"));
		// Auto-height is on only when Describe returns exactly "yes".
		if ((bool)(((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".Height.AutoSize"))==new PBString("yes")))
		{
			io_style.auto_heigh=new PBBoolean(true);
		}
		else
		{
			io_style.auto_heigh=new PBBoolean(false);
		}
		io_style.font_face=((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".font.face"));
		io_style.font_height=((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".font.height"));
		// A positive font.height is treated as a height, and the size is derived as height divided
		// by gd_font_change. For a zero or negative height, the absolute value is taken as the
		// size and the height is recomputed as size times gd_font_change. For example, if
		// gd_font_change were 2, "30" would give size "15.00", while "-12" would give size "12"
		// and height 24.
		if ((bool)((PBLong)PBSystemFunctions.Integer(io_style.font_height)>(PBLong)(new PBInt(0))))
		{
			io_style.font_height=io_style.font_height;
			// The "##0.00" format gives the size two decimal places.
			io_style.font_size=PBSystemFunctions.String((PBDecimal)PBSystemFunctions.Integer(io_style.font_height)/c__eprint.GetCurrentApplication().gd_font_change,new PBString("##0.00"));
		}
		else
		{
			io_style.font_size=PBSystemFunctions.String(PBSystemFunctions.Abs((PBDouble)PBSystemFunctions.Integer(io_style.font_height)));
			io_style.font_height=PBSystemFunctions.String((PBDecimal)PBSystemFunctions.Integer(io_style.font_size)*c__eprint.GetCurrentApplication().gd_font_change);
		}
		io_style.font_weight=((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".font.weight"));
		io_style.alignment=((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".alignment"));
		io_style.italic=((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".font.italic"));
		io_style.underline=((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".font.underline"));
		// Long() turns each position, size and colour string from Describe into a number, and
		// non-numeric text becomes 0.
		io_style.x=PBSystemFunctions.Long(((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".X")));
		io_style.y=PBSystemFunctions.Long(((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".Y")));
		io_style.width=PBSystemFunctions.Long(((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".Width")));
		io_style.height=PBSystemFunctions.Long(((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".Height")));
		io_style.back_color=PBSystemFunctions.Long(((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".Background.Color")));
		io_style.text_color=PBSystemFunctions.Long(((PBDataWindow)idw_1).Describe(is_controlname+new PBString(".Color")));
		// A clone is passed, so edits in uo_1 do not reach io_style until ue_style_changed copies
		// them back with uf_get_style.
		uo_1.uf_set_style((c__object_style_column)PBSystemFunctions.PBClone(io_style));

		return new PBLong(0);
	}

	/// <summary>
	/// Style editor placed at X 55, Y 20, tab order 120 within the window.
	/// </summary>
	[PBFieldInfoCollection("X",55,typeof(PBInt),"Y",20,typeof(PBInt),"TabOrder",120,typeof(PBInt))]
	public new class c__uo_1 : c__u_style_compute
	{
		[PBEvent("destroy")]
		public override void destroy()
		{
			base.destroy();
		}

		/// <summary>
		/// Handles one edited property at a time, named by as_type. The ancestor handler runs
		/// first, then the edited style is copied into the parent's io_style, and the tag is read
		/// fresh from the DataWindow so marker toggles work on its current value. Each known case
		/// issues its Modify calls and flags the report with ib_ismodify. An unrecognised as_type
		/// changes nothing, and the handler always returns 0.
		/// </summary>
		[PBEvent("ue_style_changed")]
		public override PBLong ue_style_changed(PBString as_type)
		{
			PBString ls_tag=PBString.DefaultValue;
			PBString ls_fmt=PBString.DefaultValue;
			PBLong ll_row=PBLong.DefaultValue;
			PBLong ll_center=PBLong.DefaultValue;
			base.ue_style_changed(as_type);
			// This must come before the switch, because every case reads its values from the
			// parent's io_style.
			this.uf_get_style_c__object_style_column<c__object_style_column>(ref ((c__w_compute_change)this.Parent).io_style);
			// The tag is re-read from the DataWindow on every change rather than kept from open,
			// so repeated toggles accumulate correctly.
			ls_tag=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Describe(((c__w_compute_change)this.Parent).is_controlname+new PBString(".tag"));
			switch ((string)as_type.Value)
			{
				case "TEXT" :
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".name='")+((c__w_compute_change)this.Parent).io_style.name+new PBString("'"));
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					break;
				// Toggles the NOPRINT marker according to its presence in the tag, not according
				// to io_style.is_print: a present marker is removed, and a missing one is added.
				case "NOPRINT" :
					if ((bool)c__gf_find_str.gf_find_str(ls_tag,new PBString("NOPRINT")))
					{
						ls_tag=c__gf_del_str.gf_del_str(ls_tag,new PBString("NOPRINT"));
						((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".tag='")+ls_tag+new PBString("'"));
					}
					else
					{
						ls_tag=c__gf_add_str.gf_add_str(ls_tag,new PBString("NOPRINT"));
						((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".tag='")+ls_tag+new PBString("'"));
					}
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					break;
				// The border is written in three places: is_oldborder, which the next open reads
				// back; the control's border property; and the report's is_mcontrolborder array at
				// the slot for il_select, which Extend grows as needed.
				case "BORDER" :
					((c__w_compute_change)this.Parent).idw_1.is_oldborder=((c__w_compute_change)this.Parent).io_style.border;
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".border='")+((c__w_compute_change)this.Parent).io_style.border+new PBString("'"));
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					((Sybase.PowerBuilder.PBArray)((c__w_compute_change)this.Parent).idw_1.is_mcontrolborder)[((Sybase.PowerBuilder.PBUnboundedArray)((c__w_compute_change)this.Parent).idw_1.is_mcontrolborder).Extend((int)((c__w_compute_change)this.Parent).idw_1.il_select)]=((c__w_compute_change)this.Parent).io_style.border;
					break;
				// Moves the control to the band chosen in the editor; ib_above is passed as
				// SetPosition's third argument, which decides whether the control is brought to
				// the top.
				case "BOUND" :
					if ((bool)((c__w_compute_change)this.Parent).io_style.ib_above)
					{
						((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).SetPosition(((c__w_compute_change)this.Parent).is_controlname,((c__w_compute_change)this.Parent).io_style.bound,new PBBoolean(true));
					}
					else
					{
						((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).SetPosition(((c__w_compute_change)this.Parent).is_controlname,((c__w_compute_change)this.Parent).io_style.bound,new PBBoolean(false));
					}
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					break;
				// For the uppercase-amount label, adds the NUM_CHG marker if it is missing, turns
				// the code table on and sets a plain "#,##0.00" format. Any other choice writes a
				// format, removes the marker if present and turns the code table off.
				case "DECFORMAT" :
					if ((bool)(((c__w_compute_change)this.Parent).io_style.dec_format==new PBString("大写金额")))
					{
						if ((bool)!c__gf_find_str.gf_find_str(ls_tag,new PBString("NUM_CHG")))
						{
							ls_tag=c__gf_add_str.gf_add_str(ls_tag,new PBString("NUM_CHG"));
							((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".tag='")+ls_tag+new PBString("'"));
						}
						((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Edit.CodeTable='yes'"));
						((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format='#,##0.00'"));
						// Fires rowfocuschanged for the current row so that the report's
						// row-change handling runs again with the new setting.
						ll_row=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).GetRow();
						((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).rowfocuschanged(ll_row);
					}
					else
					{
						// Currency labels are turned back into their full expression formats; the
						// quoted result is also kept in io_style.dec_format.
						switch ((string)((c__w_compute_change)this.Parent).io_style.dec_format.Value)
						{
							// The ￥ variant uses +1: a value printing as "1234" keeps 4*3+1 = 13
							// characters of the mask, which contain four # slots.
							case "人民币￥" :
								((c__w_compute_change)this.Parent).io_style.dec_format=new PBString(@"""")+new PBString("￥###\tleft('￥ #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+((c__w_compute_change)this.Parent).is_controlname+new PBString(" ) )*3+1 )")+new PBString(@"""");
								// These formats are already wrapped in double quotes, so no single
								// quotes are added around them, unlike the default case.
								ls_fmt=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format=")+((c__w_compute_change)this.Parent).io_style.dec_format);
								break;
							case "人民币RMB" :
								((c__w_compute_change)this.Parent).io_style.dec_format=new PBString(@"""")+new PBString("RMB###\tleft('RMB#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+((c__w_compute_change)this.Parent).is_controlname+new PBString(" ) )*3+2 )")+new PBString(@"""");
								ls_fmt=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format=")+((c__w_compute_change)this.Parent).io_style.dec_format);
								break;
							case "美圆USD" :
								((c__w_compute_change)this.Parent).io_style.dec_format=new PBString(@"""")+new PBString("USD###\tleft('USD#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+((c__w_compute_change)this.Parent).is_controlname+new PBString(" ) )*3+2 )")+new PBString(@"""");
								ls_fmt=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format=")+((c__w_compute_change)this.Parent).io_style.dec_format);
								break;
							case "港币HKD" :
								((c__w_compute_change)this.Parent).io_style.dec_format=new PBString(@"""")+new PBString("HKD###\tleft('HKD#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+((c__w_compute_change)this.Parent).is_controlname+new PBString(" ) )*3+2 )")+new PBString(@"""");
								ls_fmt=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format=")+((c__w_compute_change)this.Parent).io_style.dec_format);
								break;
							case "日圆JPY" :
								((c__w_compute_change)this.Parent).io_style.dec_format=new PBString(@"""")+new PBString("JPY###\tleft('JPY#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+((c__w_compute_change)this.Parent).is_controlname+new PBString(" ) )*3+2 )")+new PBString(@"""");
								ls_fmt=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format=")+((c__w_compute_change)this.Parent).io_style.dec_format);
								break;
							case "欧元EUR" :
								((c__w_compute_change)this.Parent).io_style.dec_format=new PBString(@"""")+new PBString("EUR###\tleft('EUR#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+((c__w_compute_change)this.Parent).is_controlname+new PBString(" ) )*3+2 )")+new PBString(@"""");
								ls_fmt=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format=")+((c__w_compute_change)this.Parent).io_style.dec_format);
								break;
							case "英镑GBP" :
								((c__w_compute_change)this.Parent).io_style.dec_format=new PBString(@"""")+new PBString("GBP###\tleft('GBP#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+((c__w_compute_change)this.Parent).is_controlname+new PBString(" ) )*3+2 )")+new PBString(@"""");
								ls_fmt=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format=")+((c__w_compute_change)this.Parent).io_style.dec_format);
								break;
							case "德国马克DEM" :
								((c__w_compute_change)this.Parent).io_style.dec_format=new PBString(@"""")+new PBString("DEM###\tleft('DEM#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+((c__w_compute_change)this.Parent).is_controlname+new PBString(" ) )*3+2 )")+new PBString(@"""");
								ls_fmt=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format=")+((c__w_compute_change)this.Parent).io_style.dec_format);
								break;
							case "瑞士法郎CHF" :
								((c__w_compute_change)this.Parent).io_style.dec_format=new PBString(@"""")+new PBString("CHF###\tleft('CHF#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+((c__w_compute_change)this.Parent).is_controlname+new PBString(" ) )*3+2 )")+new PBString(@"""");
								ls_fmt=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format=")+((c__w_compute_change)this.Parent).io_style.dec_format);
								break;
							case "法国法郎FRF" :
								((c__w_compute_change)this.Parent).io_style.dec_format=new PBString(@"""")+new PBString("FRF###\tleft('FRF#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+((c__w_compute_change)this.Parent).is_controlname+new PBString(" ) )*3+2 )")+new PBString(@"""");
								ls_fmt=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format=")+((c__w_compute_change)this.Parent).io_style.dec_format);
								break;
							case "加拿大元CAD" :
								((c__w_compute_change)this.Parent).io_style.dec_format=new PBString(@"""")+new PBString("CAD###\tleft('CAD#  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ")+((c__w_compute_change)this.Parent).is_controlname+new PBString(" ) )*3+2 )")+new PBString(@"""");
								ls_fmt=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format=")+((c__w_compute_change)this.Parent).io_style.dec_format);
								break;
							// Any other format text, such as "#,##0.00", is written as given
							// inside single quotes.
							default :
								ls_fmt=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format='")+((c__w_compute_change)this.Parent).io_style.dec_format+new PBString("'"));
								break;
						}
						// Choosing a non-label format clears the NUM_CHG marker, so the next open
						// shows the real format.
						if ((bool)c__gf_find_str.gf_find_str(ls_tag,new PBString("NUM_CHG")))
						{
							ls_tag=c__gf_del_str.gf_del_str(ls_tag,new PBString("NUM_CHG"));
							((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".tag='")+ls_tag+new PBString("'"));
						}
						((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Edit.CodeTable='no'"));
					}
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					break;
				// Mirrors DECFORMAT for dates: the label adds the DATE marker, turns the code
				// table on and fixes the format at "yyyy-mm-dd"; any other text is written as the
				// format, the marker is removed and the code table is turned off.
				case "DATEFORMAT" :
					if ((bool)(((c__w_compute_change)this.Parent).io_style.date_format==new PBString("大写日期")))
					{
						if ((bool)!c__gf_find_str.gf_find_str(ls_tag,new PBString("DATE")))
						{
							ls_tag=c__gf_add_str.gf_add_str(ls_tag,new PBString("DATE"));
							((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".tag='")+ls_tag+new PBString("'"));
						}
						((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Edit.CodeTable='yes'"));
						((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format='yyyy-mm-dd'"));
						// Re-fires rowfocuschanged for the current row, as in the decimal case.
						ll_row=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).GetRow();
						((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).rowfocuschanged(ll_row);
					}
					else
					{
						// A user date format is wrapped in single quotes before it is written.
						ls_fmt=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Format='")+((c__w_compute_change)this.Parent).io_style.date_format+new PBString("'"));
						if ((bool)c__gf_find_str.gf_find_str(ls_tag,new PBString("DATE")))
						{
							ls_tag=c__gf_del_str.gf_del_str(ls_tag,new PBString("DATE"));
							((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".tag='")+ls_tag+new PBString("'"));
						}
						((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Edit.CodeTable='no'"));
					}
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					break;
				case "AUTOHEIGH" :
					// Switches the DataWindow's AutoSize flag to match the editor's checkbox.
					if ((bool)((c__w_compute_change)this.Parent).io_style.auto_heigh)
					{
						((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Height.AutoSize=yes"));
					}
					else
					{
						((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Height.AutoSize=no"));
					}
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					break;
				case "FONT" :
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".font.face='")+((c__w_compute_change)this.Parent).io_style.font_face+new PBString("'"));
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					break;
				// Writes font_height, not font_size, so the editor must keep font_height up to
				// date when the size changes.
				case "SIZE" :
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".font.height='")+((c__w_compute_change)this.Parent).io_style.font_height+new PBString("'"));
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					break;
				case "BOLD" :
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".font.weight='")+((c__w_compute_change)this.Parent).io_style.font_weight+new PBString("'"));
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					break;
				// All four alignment commands share one handler, which writes whatever alignment
				// value the editor stored.
				case "LEFT" :
				case "CENTER" :
				case "RIGHT" :
				case "JUSTIFY" :
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".alignment='")+((c__w_compute_change)this.Parent).io_style.alignment+new PBString("'"));
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					break;
				case "ITALIC" :
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".font.italic='")+((c__w_compute_change)this.Parent).io_style.italic+new PBString("'"));
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					break;
				case "UNDERLINE" :
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".font.underline='")+((c__w_compute_change)this.Parent).io_style.underline+new PBString("'"));
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					break;
				// Writes X, Y, Width and Height in that order, each converted from a long to text.
				case "LRWH" :
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".X=")+PBSystemFunctions.String(((c__w_compute_change)this.Parent).io_style.x));
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Y=")+PBSystemFunctions.String(((c__w_compute_change)this.Parent).io_style.y));
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Width=")+PBSystemFunctions.String(((c__w_compute_change)this.Parent).io_style.width));
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Height=")+PBSystemFunctions.String(((c__w_compute_change)this.Parent).io_style.height));
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					break;
				// Background.Mode is set to 0 first, which makes the background opaque so that the
				// background colour is shown.
				case "COLOR" :
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Background.Mode=0"));
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Color=")+PBSystemFunctions.String(((c__w_compute_change)this.Parent).io_style.text_color));
					((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Background.Color=")+PBSystemFunctions.String(((c__w_compute_change)this.Parent).io_style.back_color));
					((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					break;
				// Modify returns an empty string on success and error text on failure, so a
				// rejected expression shows a message and leaves ib_ismodify unchanged.
				case "EXPRESS" :
					ls_fmt=((PBDataWindow)((c__w_compute_change)this.Parent).idw_1).Modify(((c__w_compute_change)this.Parent).is_controlname+new PBString(".Expression='")+PBSystemFunctions.String(((c__w_compute_change)this.Parent).io_style.fieldtype)+new PBString("'"));
					if ((bool)(ls_fmt!=new PBString("")))
					{
						Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"),new PBString("计算字段表达式不正确！"));
					}
					else
					{
						((c__w_compute_change)this.Parent).idw_1.ib_ismodify=new PBBoolean(true);
					}
					break;
				default :
					;
					break;
			}

			return new PBLong(0);
		}

		/// <summary>
		/// Runs the generated initialisation for the nested editor.
		/// </summary>
		public c__uo_1() { this._init(); }
	}

}

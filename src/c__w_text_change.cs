/*
 * Edits one text control of a report DataWindow. On open, the window takes the DataWindow passed
 * as the message parameter and uses Describe to read the named control's tag, text, font,
 * alignment, position and colours into io_style. It then gives a copy of io_style to the nested
 * uo_1 style control. When uo_1 raises ue_style_changed with a change type, it copies its style
 * back into the window's io_style and writes only the matching attributes to the DataWindow with
 * Modify, setting idw_1.ib_ismodify. The nested control reaches idw_1, is_controlname and io_style
 * through Parent, so open has to fill them before any style change is handled.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBFieldInfoCollection("Width", 2866, typeof(PBInt), "Height", 548, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "标签编辑", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
[PBGroup("w_text_change", PBGroupType.PBWINDOW_TYPE, @"d:\fprint\reportdesign.pbl")]
public partial class c__w_text_change : PBWindow
{
	/// <summary>
	/// The DataWindow being edited, taken from the open message; every Describe and Modify in this
	/// window goes through it.
	/// </summary>
	[PBVariable(VariableTypeKind.INSTANCE_VARIABLE, "idw_1", null, "w_text_change", null, null, Sybase.PowerBuilder.PBModifier.PUBLIC, "")]
	public c__d_dw_report idw_1 = null;

	/// <summary>
	/// Runs the generated _init before any event fires.
	/// </summary>
	public c__w_text_change()
	{
		_init();
	}

	// create controls
	[PBEvent("create")]
	public override void create()
	{
		// Creates the single nested style control and registers it as a one-element Control array,
		// so the window owns and shows it.
		this.uo_1 = (c__w_text_change.c__uo_1)base.CreateInstance(this, "c__uo_1");
		this.Control.AssignFrom(new Sybase.PowerBuilder.PBBoundedArray(typeof(c__w_text_change.c__uo_1), new PBArray.ArrayBounds(new int[] { 1, 1 }), new c__w_text_change.c__uo_1[] { /* 1 */ this.uo_1 }));
	}

	// destroy controls
	[PBEvent("destroy")]
	public override void destroy()
	{
		((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.uo_1);
	}

    public c__w_text_change.c__uo_1 uo_1;
	/// <summary>
	/// Style record created with the window; open fills it, and ue_style_changed overwrites it by
	/// reference before each write-back.
	/// </summary>
	[PBVariable(VariableTypeKind.INSTANCE_VARIABLE, "io_style", null, "w_text_change", null, null, Sybase.PowerBuilder.PBModifier.PUBLIC, "")]
	public c__object_style_text io_style = (c__object_style_text) ((IPBSession) PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__object_style_text));

	/// <summary>
	/// Name of the control inside idw_1, copied at open; it prefixes every attribute expression, as
	/// in name + ".font.face".
	/// </summary>
	[PBVariable(VariableTypeKind.INSTANCE_VARIABLE, "is_controlname", null, "w_text_change", null, null, Sybase.PowerBuilder.PBModifier.PUBLIC, "")]
	public PBString is_controlname = PBString.DefaultValue;

	/// <summary>
	/// Copied from idw_1 at open alongside the control name.
	/// </summary>
	[PBVariable(VariableTypeKind.INSTANCE_VARIABLE, "is_controltype", null, "w_text_change", null, null, Sybase.PowerBuilder.PBModifier.PUBLIC, "")]
	public PBString is_controltype = PBString.DefaultValue;

	[PBEvent("open")]
	[PBEventToken(PBEventTokens.POWERSCRIPT)]
	public override PBLong open() {
		PBString ls_stag = PBString.DefaultValue;
		PBLong ll_x = PBLong.DefaultValue;
		// The caller must pass a c__d_dw_report as the PowerObject parameter; a different object
		// type makes this cast throw.
		this.idw_1 = (c__d_dw_report) (PBPowerObject) PBSystemFunctions.PBCheckNull(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		is_controlname = idw_1.is_controlname;
		is_controltype = idw_1.is_controltype;
		// The tag is kept only to test for the NOPRINT marker below.
		ls_stag = idw_1.Describe(is_controlname + ".tag");
		io_style.name = idw_1.Describe(is_controlname + ".name");
		io_style.text = idw_1.Describe(is_controlname + ".text");
		// is_print is set TRUE when the tag contains the NOPRINT marker and FALSE when it does
		// not.
		if ((bool) c__gf_find_str.gf_find_str(ls_stag, "NOPRINT"))
		{
			io_style.is_print = PBBoolean.TRUE;
		}
		else
		{
			io_style.is_print = PBBoolean.FALSE;
		}
		// The border comes from the DataWindow's own is_oldborder field rather than from Describe.
		io_style.border = idw_1.is_oldborder;
		io_style.bound = idw_1.Describe(is_controlname + ".Band");
		io_style.font_face = idw_1.Describe(is_controlname + ".font.face");
		io_style.font_height = idw_1.Describe(is_controlname + ".font.height");
		// A positive font height is turned into a size using the application's gd_font_change
		// ratio. For example, a height of 24 gives a size of 24 / gd_font_change, formatted with
		// two decimals.
		if ((bool) (((PBLong) (PBSystemFunctions.Integer(io_style.font_height))) > ((PBLong) 0)))
		{
			io_style.font_height = io_style.font_height;
			io_style.font_size = PBSystemFunctions.String(((PBDecimal) (PBSystemFunctions.Integer(io_style.font_height))) / c__eprint.GetCurrentApplication().gd_font_change, "##0.00");
		}
		else
		{
			// For a zero or negative height the size is its absolute value and the height is
			// rebuilt as size × gd_font_change. For example, "-12" gives a size of "12" and a
			// positive height of 12 × gd_font_change.
			io_style.font_size = PBSystemFunctions.String(PBSystemFunctions.Abs((PBDouble) (PBSystemFunctions.Integer(io_style.font_height))));
			io_style.font_height = PBSystemFunctions.String(((PBDecimal) (PBSystemFunctions.Integer(io_style.font_size))) * c__eprint.GetCurrentApplication().gd_font_change);
		}
		io_style.font_weight = idw_1.Describe(is_controlname + ".font.weight");
		io_style.alignment = idw_1.Describe(is_controlname + ".alignment");
		io_style.italic = idw_1.Describe(is_controlname + ".font.italic");
		io_style.underline = idw_1.Describe(is_controlname + ".font.underline");
		// Geometry and colours are converted to Long, so ue_style_changed can write them back
		// unquoted.
		io_style.x = PBSystemFunctions.Long(idw_1.Describe(is_controlname + ".X"));
		io_style.y = PBSystemFunctions.Long(idw_1.Describe(is_controlname + ".Y"));
		io_style.width = PBSystemFunctions.Long(idw_1.Describe(is_controlname + ".Width"));
		io_style.height = PBSystemFunctions.Long(idw_1.Describe(is_controlname + ".Height"));
		io_style.back_color = PBSystemFunctions.Long(idw_1.Describe(is_controlname + ".Background.Color"));
		io_style.text_color = PBSystemFunctions.Long(idw_1.Describe(is_controlname + ".Color"));
		// uo_1 receives a clone, so its edits do not touch the window's io_style until
		// ue_style_changed copies them back.
		uo_1.uf_set_style((c__object_style_text) PBSystemFunctions.PBClone(io_style));
		return 0;
	}

	/// <summary>
	/// Scales an integer height string by the DataWindow's "datawindow.units" setting. For example,
	/// "48" with units "0" gives 48 / 4 = "12", and "62" with units "3" gives 62 / 31 = "2". With
	/// units "1" or any other value the height is returned unchanged.
	/// </summary>
	public virtual PBString of_convert_height_to_points(PBString as_height)
	{
		PBInt ll_height = PBInt.DefaultValue;
		PBString ls_unit = PBString.DefaultValue;
		ll_height = PBSystemFunctions.Integer(as_height);
		// Only the four unit codes "0" to "3" are tested; any other result leaves ll_height as
		// converted from as_height.
		ls_unit = idw_1.Describe("datawindow.units");
		PBString ls_unit_PBCASE = ls_unit;
		if ((bool) (ls_unit_PBCASE == "0"))
		{
			ll_height = ((PBInt) (((PBDouble) (ll_height)) / ((PBDouble) 4)));
		}
		else if ((bool) (ls_unit_PBCASE == "1"))
		{
			ll_height = ll_height;
		}
		else if ((bool) (ls_unit_PBCASE == "2"))
		{
			ll_height = ((PBInt) (((PBDouble) (ll_height)) / ((PBDouble) 12)));
		}
		else if ((bool) (ls_unit_PBCASE == "3"))
		{
			ll_height = ((PBInt) (((PBDouble) (ll_height)) / ((PBDouble) 31)));
		}
		return PBSystemFunctions.String(ll_height);
	}


	[PBFieldInfoCollection("TabOrder", 40, typeof(PBInt), "BringToTop", true, typeof(PBBoolean))]
	public partial class c__uo_1 : c__u_style_text
	{
		/// <summary>
		/// Runs the generated _init for the nested control.
		/// </summary>
		public c__uo_1()
		{
			_init();
		}

		/// <summary>
		/// Adds nothing to the ancestor's destroy.
		/// </summary>
		[PBEvent("destroy")]
		public override void destroy() {
			base.destroy();
		}

		/// <summary>
		/// Applies one kind of style change, named by as_type, from the nested control to the
		/// parent's DataWindow. Any as_type not matched below changes nothing, leaves ib_ismodify
		/// as it was and still returns 0.
		/// </summary>
		[PBEvent("ue_style_changed")]
		public override PBLong ue_style_changed(PBString as_type) {
			PBString ls_stag = PBString.DefaultValue;
			PBLong ll_x = PBLong.DefaultValue;
			// The ancestor handling runs first. The current style is then pulled into the parent's
			// io_style by reference, so every branch below reads the edited values.
			base.ue_style_changed(as_type);
			this.uf_get_style_c__object_style_text<c__object_style_text>( ref ((c__w_text_change) this.Parent).io_style );
			// The tag is reread from the DataWindow on each call, so the NOPRINT toggle always
			// works on the current tag.
			ls_stag = ((c__w_text_change) this.Parent).idw_1.Describe(((c__w_text_change) this.Parent).is_controlname + ".tag");
			PBString as_type_PBCASE = as_type;
			// Tildes are escaped before quotes, because the quote escape adds tildes of its own.
			// "a'b~c" becomes "a'b~~c" and then "a~'b~~c"; the reverse order would double the
			// tilde added before the quote.
			if ((bool) (as_type_PBCASE == "TEXT"))
			{
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".text='" + new PBString(((c__w_text_change) this.Parent).io_style.text.ToString().Replace("~", "~~").Replace("'", "~'")) + "'");
				((c__w_text_change) this.Parent).idw_1.ib_ismodify = PBBoolean.TRUE;
			}
			else if ((bool) (as_type_PBCASE == "NOPRINT"))
			{
				// NOPRINT toggles the marker: it is removed when present and added when absent,
				// and the rewritten tag is stored back quoted.
				if ((bool) c__gf_find_str.gf_find_str(ls_stag, "NOPRINT"))
				{
					ls_stag = c__gf_del_str.gf_del_str(ls_stag, "NOPRINT");
					((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".tag='" + ls_stag + "'");
				}
				else
				{
					ls_stag = c__gf_add_str.gf_add_str(ls_stag, "NOPRINT");
					((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".tag='" + ls_stag + "'");
				}
				((c__w_text_change) this.Parent).idw_1.ib_ismodify = PBBoolean.TRUE;
			}
			else if ((bool) (as_type_PBCASE == "BORDER"))
			{
				((c__w_text_change) this.Parent).idw_1.is_oldborder = ((c__w_text_change) this.Parent).io_style.border;
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".border='" + ((c__w_text_change) this.Parent).io_style.border + "'");
				((c__w_text_change) this.Parent).idw_1.ib_ismodify = PBBoolean.TRUE;
				((Sybase.PowerBuilder.PBArray) ((c__w_text_change) this.Parent).idw_1.is_mcontrolborder)[((Sybase.PowerBuilder.PBUnboundedArray) ((c__w_text_change) this.Parent).idw_1.is_mcontrolborder).Extend((int) ((c__w_text_change) this.Parent).idw_1.il_select)] = ((c__w_text_change) this.Parent).io_style.border;
			}
			else if ((bool) (as_type_PBCASE == "BOUND"))
			{
				// ib_above is passed to SetPosition together with the chosen band.
				if ((bool) ((c__w_text_change) this.Parent).io_style.ib_above)
				{
					((c__w_text_change) this.Parent).idw_1.SetPosition(((c__w_text_change) this.Parent).is_controlname, ((c__w_text_change) this.Parent).io_style.bound, PBBoolean.TRUE);
				}
				else
				{
					((c__w_text_change) this.Parent).idw_1.SetPosition(((c__w_text_change) this.Parent).is_controlname, ((c__w_text_change) this.Parent).io_style.bound, PBBoolean.FALSE);
				}
				((c__w_text_change) this.Parent).idw_1.ib_ismodify = PBBoolean.TRUE;
			}
			else if ((bool) (as_type_PBCASE == "FONT"))
			{
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".font.face='" + ((c__w_text_change) this.Parent).io_style.font_face + "'");
				((c__w_text_change) this.Parent).idw_1.ib_ismodify = PBBoolean.TRUE;
			}
			else if ((bool) (as_type_PBCASE == "SIZE"))
			{
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".font.height='" + ((c__w_text_change) this.Parent).io_style.font_height + "'");
				((c__w_text_change) this.Parent).idw_1.ib_ismodify = PBBoolean.TRUE;
			}
			else if ((bool) (as_type_PBCASE == "BOLD"))
			{
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".font.weight='" + ((c__w_text_change) this.Parent).io_style.font_weight + "'");
				((c__w_text_change) this.Parent).idw_1.ib_ismodify = PBBoolean.TRUE;
			}
			else if ((bool) (((PBBoolean) (((PBBoolean) (((PBBoolean) (as_type_PBCASE == "LEFT")) || ((PBBoolean) (as_type_PBCASE == "CENTER")))) || ((PBBoolean) (as_type_PBCASE == "RIGHT")))) || ((PBBoolean) (as_type_PBCASE == "JUSTIFY"))))
			{
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".alignment='" + ((c__w_text_change) this.Parent).io_style.alignment + "'");
				((c__w_text_change) this.Parent).idw_1.ib_ismodify = PBBoolean.TRUE;
			}
			else if ((bool) (as_type_PBCASE == "ITALIC"))
			{
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".font.italic='" + ((c__w_text_change) this.Parent).io_style.italic + "'");
				((c__w_text_change) this.Parent).idw_1.ib_ismodify = PBBoolean.TRUE;
			}
			else if ((bool) (as_type_PBCASE == "UNDERLINE"))
			{
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".font.underline='" + ((c__w_text_change) this.Parent).io_style.underline + "'");
				((c__w_text_change) this.Parent).idw_1.ib_ismodify = PBBoolean.TRUE;
			}
			else if ((bool) (as_type_PBCASE == "LRWH"))
			{
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".X=" + PBSystemFunctions.String(((c__w_text_change) this.Parent).io_style.x));
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".Y=" + PBSystemFunctions.String(((c__w_text_change) this.Parent).io_style.y));
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".Width=" + PBSystemFunctions.String(((c__w_text_change) this.Parent).io_style.width));
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".Height=" + PBSystemFunctions.String(((c__w_text_change) this.Parent).io_style.height));
				((c__w_text_change) this.Parent).idw_1.ib_ismodify = PBBoolean.TRUE;
			}
			else if ((bool) (as_type_PBCASE == "COLOR"))
			{
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".Background.Mode=0");
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".Color=" + PBSystemFunctions.String(((c__w_text_change) this.Parent).io_style.text_color));
				((c__w_text_change) this.Parent).idw_1.Modify(((c__w_text_change) this.Parent).is_controlname + ".Background.Color=" + PBSystemFunctions.String(((c__w_text_change) this.Parent).io_style.back_color));
				((c__w_text_change) this.Parent).idw_1.ib_ismodify = PBBoolean.TRUE;
			}
			// The handler reports 0 whichever branch ran, including when no branch matched.
			return 0;
		}
	}

}

/*
 * Opens an editor for one rectangle or ellipse-style object inside a report DataWindow, edits its
 * attributes, and writes each change straight back to that DataWindow. On open, the window
 * receives the DataWindow through message.PowerObjectParm, reads the named object's attributes
 * with Describe into io_style, and hands a copy to the embedded style control uo_1. Each edit in
 * uo_1 raises ue_style_changed with a change code. That handler pulls the control's current style
 * back into io_style and then applies only the attribute group named by the code through Modify or
 * SetPosition. After any recognized change, it sets the DataWindow's ib_ismodify flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

[global::Sybase.PowerBuilder.PBGroupAttribute("w_rectangle_change", global::Sybase.PowerBuilder.PBGroupType.Window, @"d:\fprint\reportdesign.pbl", null)]
[global::Sybase.PowerBuilder.PBFieldInfoCollectionAttribute("Width", 2560, typeof(global::Sybase.PowerBuilder.PBInt), "Height", 624, typeof(global::Sybase.PowerBuilder.PBInt), "TitleBar", true, typeof(global::Sybase.PowerBuilder.PBBoolean), "Title", "矩形及椭圆编辑", typeof(global::Sybase.PowerBuilder.PBString), "ControlMenu", true, typeof(global::Sybase.PowerBuilder.PBBoolean), "Resizable", true, typeof(global::Sybase.PowerBuilder.PBBoolean), "BackColor", 67108864, typeof(global::Sybase.PowerBuilder.PBLong), "Icon", "AppIcon!", typeof(global::Sybase.PowerBuilder.PBString), "Center", true, typeof(global::Sybase.PowerBuilder.PBBoolean))]
public partial class c__w_rectangle_change : global::Sybase.PowerBuilder.Win.PBWindow
{

	#region BaseMembers
	[global::Sybase.PowerBuilder.PBEventAttribute("create")]
	public override void create()
	{
		// Creates the style control by class name, then registers it as this window's only control
		// through a one-element array with bounds 1 to 1.
		this.uo_1 = (c__w_rectangle_change.c__uo_1)this.CreateInstance(this, "c__uo_1");
		Control.AssignFrom(new global::Sybase.PowerBuilder.PBBoundedArray(typeof(c__w_rectangle_change.c__uo_1), new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] { 1, 1 }), new c__w_rectangle_change.c__uo_1[] { this.uo_1 }));
	}
	#endregion

	#region BaseMembers
	/// <summary>
	/// Releases uo_1 through the current session when the window is destroyed.
	/// </summary>
	[global::Sybase.PowerBuilder.PBEventAttribute("destroy")]
	public override void destroy()
	{
		((global::Sybase.PowerBuilder.IPBSession)(global::Sybase.PowerBuilder.Win.PBSession.CurrentSession)).DestroyObject(this.uo_1);
	}
	#endregion

	public c__uo_1 uo_1;
	/// <summary>
	/// The report DataWindow being edited. It is set once in open, and uo_1 reaches it through
	/// Parent to apply every change.
	/// </summary>
	[global::Sybase.PowerBuilder.PBVariableAttribute(global::Sybase.PowerBuilder.VariableTypeKind.Instance, "idw_1", null, "w_rectangle_change", null, null, global::Sybase.PowerBuilder.PBModifier.None, "")]
	public c__d_dw_report idw_1;
	[global::Sybase.PowerBuilder.PBEventAttribute("open")]
	[global::Sybase.PowerBuilder.PBEventTokenAttribute(global::Sybase.PowerBuilder.PBEventTokens.PBSCR_311)]
	public override Sybase.PowerBuilder.PBLong open()
	{
		Sybase.PowerBuilder.PBString ls_temp = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBLong start_pos = Sybase.PowerBuilder.PBLong.DefaultValue;
		// The opener must pass a c__d_dw_report in message.PowerObjectParm; a different object
		// type makes this cast throw.
		this.idw_1 = (c__d_dw_report)global::Sybase.PowerBuilder.PBSystemFunctions.PBCheckNull(((c__eprint)c__eprint.GetCurrentApplication()).message.PowerObjectParm);
		// is_controlname prefixes every Describe and Modify expression in this window; for
		// example, "r_1" gives "r_1.Pen.Color".
		this.is_controlname = this.idw_1.is_controlname;
		this.is_controltype = this.idw_1.is_controltype;
		// The tag is read only to test for the NOPRINT marker; io_style stores no copy of it.
		ls_temp = this.idw_1.Describe(this.is_controlname + new Sybase.PowerBuilder.PBString(".tag"));
		this.io_style.name = this.idw_1.Describe(this.is_controlname + new Sybase.PowerBuilder.PBString(".Name"));
		// is_print is set true when the tag contains NOPRINT and false otherwise, going by the
		// code as written.
		if ((bool)(c__gf_find_str.gf_find_str(ls_temp, new Sybase.PowerBuilder.PBString(@"NOPRINT"))))
		{
			this.io_style.is_print = new Sybase.PowerBuilder.PBBoolean(true);
		}
		else
		{
			this.io_style.is_print = new Sybase.PowerBuilder.PBBoolean(false);
		}
		this.io_style.bound = this.idw_1.Describe(this.is_controlname + new Sybase.PowerBuilder.PBString(".Band"));
		// Each numeric attribute comes back from Describe as text and is converted with Long
		// before it is stored in io_style.
		this.io_style.il_backcolor = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.idw_1.Describe(this.is_controlname + new Sybase.PowerBuilder.PBString(".Background.Color")));
		this.io_style.il_brushcolor = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.idw_1.Describe(this.is_controlname + new Sybase.PowerBuilder.PBString(".Brush.Color")));
		this.io_style.il_pencolor = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.idw_1.Describe(this.is_controlname + new Sybase.PowerBuilder.PBString(".Pen.Color")));
		this.io_style.il_penwidth = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.idw_1.Describe(this.is_controlname + new Sybase.PowerBuilder.PBString(".Pen.Width")));
		this.io_style.il_brushtype = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.idw_1.Describe(this.is_controlname + new Sybase.PowerBuilder.PBString(".Brush.Hatch")));
		this.io_style.il_pentype = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.idw_1.Describe(this.is_controlname + new Sybase.PowerBuilder.PBString(".Pen.Style")));
		this.io_style.x = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.idw_1.Describe(this.is_controlname + new Sybase.PowerBuilder.PBString(".X")));
		this.io_style.y = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.idw_1.Describe(this.is_controlname + new Sybase.PowerBuilder.PBString(".Y")));
		this.io_style.width = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.idw_1.Describe(this.is_controlname + new Sybase.PowerBuilder.PBString(".Width")));
		this.io_style.height = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.idw_1.Describe(this.is_controlname + new Sybase.PowerBuilder.PBString(".Height")));
		// uo_1 receives a clone, so its edits do not touch io_style directly; they reach io_style
		// only through uf_get_style in ue_style_changed.
		this.uo_1.uf_set_style((c__object_style_rectangle)global::Sybase.PowerBuilder.PBSystemFunctions.PBClone(this.io_style));
		return new Sybase.PowerBuilder.PBLong(0);
	}

	[global::Sybase.PowerBuilder.PBFieldInfoCollectionAttribute("TabOrder", 50, typeof(global::Sybase.PowerBuilder.PBInt))]
	public partial class c__uo_1 : c__u_style_rectangle
	{
		#region BaseMembers
		/// <summary>
		/// Runs after each edit in the style control. as_type selects which attribute group is
		/// written back; any other code changes nothing on the DataWindow and sets no flag.
		/// </summary>
		[global::Sybase.PowerBuilder.PBEventAttribute("ue_style_changed")]
		public override Sybase.PowerBuilder.PBLong ue_style_changed(Sybase.PowerBuilder.PBString as_type)
		{
			Sybase.PowerBuilder.PBString ls_temp = Sybase.PowerBuilder.PBString.DefaultValue;
			Sybase.PowerBuilder.PBString ls_attr = Sybase.PowerBuilder.PBString.DefaultValue;
			Sybase.PowerBuilder.PBLong start_pos = Sybase.PowerBuilder.PBLong.DefaultValue;
			// The base handler runs before the style is copied, so anything it does happens before
			// io_style is refreshed.
			base.ue_style_changed(as_type);
			// Refreshes the window's io_style by reference, so every branch below reads the values
			// the user just entered.
			this.uf_get_style_c__object_style_rectangle<c__object_style_rectangle>(ref ((c__w_rectangle_change)this.Parent).io_style);
			// The tag is read under the current name, before any rename in this call; only the
			// NOPRINT branch uses it.
			ls_temp = ((c__w_rectangle_change)this.Parent).idw_1.Describe(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag"));
			Sybase.PowerBuilder.PBString ls_type = as_type;
			if ((bool)(ls_type == new Sybase.PowerBuilder.PBString("NAME")))
			{
				// Modify returns an empty string on success. Only then is is_controlname moved to
				// the new name; for example, "r_1" becomes "r_2", so later expressions target the
				// renamed object. ib_ismodify is set even if the rename fails.
				if ((bool)(((c__w_rectangle_change)this.Parent).idw_1.Modify(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Name='") + ((c__w_rectangle_change)this.Parent).io_style.name + new Sybase.PowerBuilder.PBString("'")) == new Sybase.PowerBuilder.PBString("")))
				{
					((c__w_rectangle_change)this.Parent).is_controlname = ((c__w_rectangle_change)this.Parent).io_style.name;
				}
				((c__w_rectangle_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(ls_type == new Sybase.PowerBuilder.PBString("NOPRINT")))
			{
				// NOPRINT works as a toggle. If the marker is in the tag, it is removed; otherwise
				// it is added. The result is then written back as the whole tag value.
				if ((bool)(c__gf_find_str.gf_find_str(ls_temp, new Sybase.PowerBuilder.PBString(@"NOPRINT"))))
				{
					// gf_del_str strips NOPRINT from the tag text, and the following Modify
					// replaces the tag with that result.
					ls_temp = c__gf_del_str.gf_del_str(ls_temp, new Sybase.PowerBuilder.PBString(@"NOPRINT"));
					((c__w_rectangle_change)this.Parent).idw_1.Modify(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_temp + new Sybase.PowerBuilder.PBString("'"));
				}
				else
				{
					// gf_add_str adds NOPRINT to the tag text, and the following Modify replaces
					// the tag with that result.
					ls_temp = c__gf_add_str.gf_add_str(ls_temp, new Sybase.PowerBuilder.PBString(@"NOPRINT"));
					((c__w_rectangle_change)this.Parent).idw_1.Modify(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_temp + new Sybase.PowerBuilder.PBString("'"));
				}
				((c__w_rectangle_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(ls_type == new Sybase.PowerBuilder.PBString("BOUND")))
			{
				// Both branches call SetPosition with the band from io_style.bound; the third
				// argument simply mirrors ib_above.
				if ((bool)(((c__w_rectangle_change)this.Parent).io_style.ib_above))
				{
					((c__w_rectangle_change)this.Parent).idw_1.SetPosition(((c__w_rectangle_change)this.Parent).is_controlname, ((c__w_rectangle_change)this.Parent).io_style.bound, new Sybase.PowerBuilder.PBBoolean(true));
				}
				else
				{
					((c__w_rectangle_change)this.Parent).idw_1.SetPosition(((c__w_rectangle_change)this.Parent).is_controlname, ((c__w_rectangle_change)this.Parent).io_style.bound, new Sybase.PowerBuilder.PBBoolean(false));
				}
				((c__w_rectangle_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(ls_type == new Sybase.PowerBuilder.PBString("LRWH")))
			{
				((c__w_rectangle_change)this.Parent).idw_1.Modify(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".X=") + global::Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_rectangle_change)this.Parent).io_style.x));
				((c__w_rectangle_change)this.Parent).idw_1.Modify(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Y=") + global::Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_rectangle_change)this.Parent).io_style.y));
				((c__w_rectangle_change)this.Parent).idw_1.Modify(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Width=") + global::Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_rectangle_change)this.Parent).io_style.width));
				((c__w_rectangle_change)this.Parent).idw_1.Modify(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Height=") + global::Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_rectangle_change)this.Parent).io_style.height));
				((c__w_rectangle_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(ls_type == new Sybase.PowerBuilder.PBString("RECTCHG")))
			{
				((c__w_rectangle_change)this.Parent).idw_1.Modify(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Background.Mode=0"));
				((c__w_rectangle_change)this.Parent).idw_1.Modify(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Background.Color=") + global::Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_rectangle_change)this.Parent).io_style.il_backcolor));
				((c__w_rectangle_change)this.Parent).idw_1.Modify(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Brush.Color=") + global::Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_rectangle_change)this.Parent).io_style.il_brushcolor));
				((c__w_rectangle_change)this.Parent).idw_1.Modify(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Pen.Color=") + global::Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_rectangle_change)this.Parent).io_style.il_pencolor));
				((c__w_rectangle_change)this.Parent).idw_1.Modify(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Brush.Hatch=") + global::Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_rectangle_change)this.Parent).io_style.il_brushtype));
				((c__w_rectangle_change)this.Parent).idw_1.Modify(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Pen.Style=") + global::Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_rectangle_change)this.Parent).io_style.il_pentype));
				((c__w_rectangle_change)this.Parent).idw_1.Modify(((c__w_rectangle_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Pen.Width=") + global::Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_rectangle_change)this.Parent).io_style.il_penwidth));
				((c__w_rectangle_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			// Returns 0 for every change code, whether or not any Modify call succeeded.
			return (Sybase.PowerBuilder.PBLong)new Sybase.PowerBuilder.PBInt(0);
		}

		#endregion

		#region BaseMembers
		/// <summary>
		/// Adds nothing to the inherited destroy; the window's own destroy releases this control.
		/// </summary>
		[global::Sybase.PowerBuilder.PBEventAttribute("destroy")]
		public override void destroy()
		{
			base.destroy();
		}
		#endregion

		#region Constructor
		/// <summary>
		/// _init runs when the control is constructed, before the window's create registers it.
		/// </summary>
		public c__uo_1()
		{
			_init();
		}
		#endregion

	}

	#region Constructor
	/// <summary>
	/// _init runs at construction, before the create and open events fill the controls and fields.
	/// </summary>
	public c__w_rectangle_change()
	{
		_init();
	}
	#endregion

	/// <summary>
	/// Created at field initialization, so io_style already exists when open writes the Describe
	/// results into it. It then serves as the window's copy of the style, refreshed after each
	/// edit.
	/// </summary>
	[global::Sybase.PowerBuilder.PBVariableAttribute(global::Sybase.PowerBuilder.VariableTypeKind.Instance, "io_style", null, "w_rectangle_change", null, null, global::Sybase.PowerBuilder.PBModifier.None, "")]
	public c__object_style_rectangle io_style = (c__object_style_rectangle)((global::Sybase.PowerBuilder.IPBSession)global::Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__object_style_rectangle));
	/// <summary>
	/// Name of the DataWindow object being edited. It is copied from idw_1 in open and replaced
	/// only by a successful rename.
	/// </summary>
	[global::Sybase.PowerBuilder.PBVariableAttribute(global::Sybase.PowerBuilder.VariableTypeKind.Instance, "is_controlname", null, "w_rectangle_change", null, null, global::Sybase.PowerBuilder.PBModifier.None, "")]
	public global::Sybase.PowerBuilder.PBString is_controlname = global::Sybase.PowerBuilder.PBString.DefaultValue;
	/// <summary>
	/// Control type copied from idw_1 in open.
	/// </summary>
	[global::Sybase.PowerBuilder.PBVariableAttribute(global::Sybase.PowerBuilder.VariableTypeKind.Instance, "is_controltype", null, "w_rectangle_change", null, null, global::Sybase.PowerBuilder.PBModifier.None, "")]
	public global::Sybase.PowerBuilder.PBString is_controltype = global::Sybase.PowerBuilder.PBString.DefaultValue;
}

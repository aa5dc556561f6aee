/*
 * Edits one image control on a report DataWindow that another window passes in through the
 * application's message object. When the window opens, it reads the control's name, tag, band,
 * file name, position and size with Describe into io_style and hands a clone of that style to the
 * embedded editor uo_1. Whenever the editor raises ue_style_changed with a type code, the style is
 * copied back into io_style and only the matching property is written to the DataWindow, through
 * Modify or SetPosition. idw_1, is_controlname and io_style are shared between the window and the
 * editor. open must run before any change event, because idw_1 is only assigned there.
 */
#pragma warning disable 436

using PowerBuilder = global::Sybase.PowerBuilder;
using PBControl = global::Sybase.PowerBuilder.Win;

[PowerBuilder.PBFieldInfoCollection(new object[] {"Width", 2560, typeof(PowerBuilder.PBInt), "Height", 588, typeof(PowerBuilder.PBInt), "TitleBar", true, typeof(PowerBuilder.PBBoolean), "Title", "图形编辑", typeof(PowerBuilder.PBString), "ControlMenu", true, typeof(PowerBuilder.PBBoolean), "Resizable", true, typeof(PowerBuilder.PBBoolean), "BackColor", 67108864, typeof(PowerBuilder.PBLong), "Icon", "AppIcon!", typeof(PowerBuilder.PBString), "Center", true, typeof(PowerBuilder.PBBoolean)})]
[PowerBuilder.PBGroup("w_bitmap_change", PowerBuilder.PBGroupType.window, "d:\\fprint\\reportdesign.pbl", null)]
public class c__w_bitmap_change : PowerBuilder.Win.PBWindow
{
	// Creates the editor instance and makes it the single entry of the window's Control array,
	// with bounds 1 to 1.
	[PowerBuilder.PBEvent("create")]
	public override void create()
	{
		this.uo_1 = (c__uo_1) base.CreateInstance(this, "c__uo_1");
		this.Control.AssignFrom(new PowerBuilder.PBBoundedArray(typeof(c__uo_1), new PowerBuilder.PBArray.ArrayBounds(new int[]{1,1}), new c__uo_1[]{this.uo_1}));
	}
	
	// Releases the editor through the current session; the other fields are not destroyed here.
	[PowerBuilder.PBEvent("destroy")]
	public override void destroy()
	{
		PowerBuilder.IPBSession session = PowerBuilder.Win.PBSession.CurrentSession;
		session.DestroyObject(this.uo_1);
	}
	
	[PowerBuilder.PBEvent("open")]
	[ PowerBuilder.PBEventToken(453) ]
	public override PowerBuilder.PBLong open()
	{
		PowerBuilder.PBString ls_tag = PowerBuilder.PBString.DefaultValue;
		PowerBuilder.PBLong i = PowerBuilder.PBLong.DefaultValue;
		// The opener must put a c__d_dw_report in PowerObjectParm, because the next lines read its
		// fields and call Describe on it.
		this.idw_1 = (c__d_dw_report) (PowerBuilder.PBPowerObject) PowerBuilder.PBSystemFunctions.PBCheckNull(((c__eprint) c__eprint.GetCurrentApplication()).message.PowerObjectParm);
		// The control to edit is whichever one the DataWindow itself records in is_controlname, so
		// all later Describe and Modify strings are built from this name.
		this.is_controlname = this.idw_1.is_controlname;
		this.is_controltype = this.idw_1.is_controltype;
		// Describe on "name.tag" returns the tag text, which is then searched for the NOPRINT
		// marker.
		ls_tag = this.idw_1.Describe(this.is_controlname + new PowerBuilder.PBString(".tag"));
		this.io_style.name = this.idw_1.Describe(this.is_controlname + new PowerBuilder.PBString(".Name"));
		// is_print becomes true exactly when the tag contains NOPRINT, so it mirrors that marker.
		if((bool) c__gf_find_str.gf_find_str(ls_tag, new PowerBuilder.PBString("NOPRINT")))
		{
			this.io_style.is_print = new PowerBuilder.PBBoolean(true);
		}
		else
		{
			this.io_style.is_print = new PowerBuilder.PBBoolean(false);
		}
		// The Band value is stored in the style field named bound, which the BOUND branch later
		// passes back to SetPosition.
		this.io_style.bound = this.idw_1.Describe(this.is_controlname + new PowerBuilder.PBString(".Band"));
		this.io_style.filename = this.idw_1.Describe(this.is_controlname + new PowerBuilder.PBString(".Filename"));
		// Describe returns text, so Long converts each coordinate; for example "120" becomes 120.
		this.io_style.x = PowerBuilder.PBSystemFunctions.Long(this.idw_1.Describe(this.is_controlname + new PowerBuilder.PBString(".X")));
		this.io_style.y = PowerBuilder.PBSystemFunctions.Long(this.idw_1.Describe(this.is_controlname + new PowerBuilder.PBString(".Y")));
		this.io_style.width = PowerBuilder.PBSystemFunctions.Long(this.idw_1.Describe(this.is_controlname + new PowerBuilder.PBString(".Width")));
		this.io_style.height = PowerBuilder.PBSystemFunctions.Long(this.idw_1.Describe(this.is_controlname + new PowerBuilder.PBString(".Height")));
		// The editor gets a clone, so its edits reach io_style only through uf_get_style in
		// ue_style_changed.
		this.uo_1.uf_set_style((c__object_style_bitmap) PowerBuilder.PBSystemFunctions.PBClone(this.io_style));
		return new PowerBuilder.PBLong(0);
	}
	
	[PowerBuilder.PBFieldInfoCollection(new object[] {"TabOrder", 50, typeof(PowerBuilder.PBInt)})]
	public class c__uo_1 : global::c__u_style_bitmap
	{
		// The base handler runs first. The edited style is then pulled into the parent's io_style,
		// and the tag is read fresh from the DataWindow so the NOPRINT toggle acts on its current
		// value.
		[PowerBuilder.PBEvent("ue_style_changed")]
		public override PowerBuilder.PBLong ue_style_changed(PowerBuilder.PBString as_type)
		{
			PowerBuilder.PBString ls_tag = PowerBuilder.PBString.DefaultValue;
			PowerBuilder.PBString ls_change = PowerBuilder.PBString.DefaultValue;
			PowerBuilder.PBLong i = PowerBuilder.PBLong.DefaultValue;
			base.ue_style_changed(as_type);
			// Passed by ref, so the parent's io_style field itself is overwritten.
			this.uf_get_style_c__object_style_bitmap<c__object_style_bitmap>(ref ((c__w_bitmap_change) this.Parent).io_style);
			ls_tag = ((c__w_bitmap_change) this.Parent).idw_1.Describe(((c__w_bitmap_change) this.Parent).is_controlname + new PowerBuilder.PBString(".tag"));
			PowerBuilder.PBString ls_type = as_type;
			if((bool) (ls_type == new PowerBuilder.PBString("NAME")))
			{
				// Modify returns an empty string on success. Only then is is_controlname switched
				// to the new name, so later Modify calls still address the control; ib_ismodify is
				// set either way.
				if((bool) (((c__w_bitmap_change) this.Parent).idw_1.Modify(((c__w_bitmap_change) this.Parent).is_controlname + new PowerBuilder.PBString(".Name='") + ((c__w_bitmap_change) this.Parent).io_style.name + new PowerBuilder.PBString("'")) == new PowerBuilder.PBString("")))
				{
					((c__w_bitmap_change) this.Parent).is_controlname = ((c__w_bitmap_change) this.Parent).io_style.name;
				}
				((c__w_bitmap_change) this.Parent).idw_1.ib_ismodify = new PowerBuilder.PBBoolean(true);
			}
			else if((bool) (ls_type == new PowerBuilder.PBString("NOPRINT")))
			{
				// Toggles the marker based on the live tag, not on io_style.is_print: the marker
				// is removed if present and added if absent.
				if((bool) c__gf_find_str.gf_find_str(ls_tag, new PowerBuilder.PBString("NOPRINT")))
				{
					ls_tag = c__gf_del_str.gf_del_str(ls_tag, new PowerBuilder.PBString("NOPRINT"));
					((c__w_bitmap_change) this.Parent).idw_1.Modify(((c__w_bitmap_change) this.Parent).is_controlname + new PowerBuilder.PBString(".tag='") + ls_tag + new PowerBuilder.PBString("'"));
				}
				else
				{
					ls_tag = c__gf_add_str.gf_add_str(ls_tag, new PowerBuilder.PBString("NOPRINT"));
					((c__w_bitmap_change) this.Parent).idw_1.Modify(((c__w_bitmap_change) this.Parent).is_controlname + new PowerBuilder.PBString(".tag='") + ls_tag + new PowerBuilder.PBString("'"));
				}
				((c__w_bitmap_change) this.Parent).idw_1.ib_ismodify = new PowerBuilder.PBBoolean(true);
			}
			else if((bool) (ls_type == new PowerBuilder.PBString("BOUND")))
			{
				// ib_above chooses the third SetPosition argument; the control is moved to the
				// band held in io_style.bound.
				if((bool) ((c__w_bitmap_change) this.Parent).io_style.ib_above)
				{
					((c__w_bitmap_change) this.Parent).idw_1.SetPosition(((c__w_bitmap_change) this.Parent).is_controlname, ((c__w_bitmap_change) this.Parent).io_style.bound, new PowerBuilder.PBBoolean(true));
				}
				else
				{
					((c__w_bitmap_change) this.Parent).idw_1.SetPosition(((c__w_bitmap_change) this.Parent).is_controlname, ((c__w_bitmap_change) this.Parent).io_style.bound, new PowerBuilder.PBBoolean(false));
				}
				((c__w_bitmap_change) this.Parent).idw_1.ib_ismodify = new PowerBuilder.PBBoolean(true);
			}
			else if((bool) (ls_type == new PowerBuilder.PBString("FILENAME")))
			{
				// A null or empty file name leaves the DataWindow untouched and does not set
				// ib_ismodify.
				if((bool) !(PowerBuilder.PBSystemFunctions.IsNull(((c__w_bitmap_change) this.Parent).io_style.filename) | ((c__w_bitmap_change) this.Parent).io_style.filename == new PowerBuilder.PBString("")))
				{
					((c__w_bitmap_change) this.Parent).idw_1.Modify(((c__w_bitmap_change) this.Parent).is_controlname + new PowerBuilder.PBString(".Filename='") + ((c__w_bitmap_change) this.Parent).io_style.filename + new PowerBuilder.PBString("'"));
					((c__w_bitmap_change) this.Parent).idw_1.ib_ismodify = new PowerBuilder.PBBoolean(true);
				}
			}
			else if((bool) (ls_type == new PowerBuilder.PBString("LRWH")))
			{
				((c__w_bitmap_change) this.Parent).idw_1.Modify(((c__w_bitmap_change) this.Parent).is_controlname + new PowerBuilder.PBString(".X=") + PowerBuilder.PBSystemFunctions.String(((c__w_bitmap_change) this.Parent).io_style.x));
				((c__w_bitmap_change) this.Parent).idw_1.Modify(((c__w_bitmap_change) this.Parent).is_controlname + new PowerBuilder.PBString(".Y=") + PowerBuilder.PBSystemFunctions.String(((c__w_bitmap_change) this.Parent).io_style.y));
				((c__w_bitmap_change) this.Parent).idw_1.Modify(((c__w_bitmap_change) this.Parent).is_controlname + new PowerBuilder.PBString(".Width=") + PowerBuilder.PBSystemFunctions.String(((c__w_bitmap_change) this.Parent).io_style.width));
				((c__w_bitmap_change) this.Parent).idw_1.Modify(((c__w_bitmap_change) this.Parent).is_controlname + new PowerBuilder.PBString(".Height=") + PowerBuilder.PBSystemFunctions.String(((c__w_bitmap_change) this.Parent).io_style.height));
				((c__w_bitmap_change) this.Parent).idw_1.ib_ismodify = new PowerBuilder.PBBoolean(true);
			}
			// Every branch, and any unrecognised type code, returns 0.
			return (PowerBuilder.PBLong) new PowerBuilder.PBInt(0);
		}
		
		// Adds nothing beyond the inherited destroy.
		[PowerBuilder.PBEvent("destroy")]
		public override void destroy()
		{
			base.destroy();
		}
		
		// _init runs after the base constructor so the control's own settings are applied to a
		// fully built object.
		public c__uo_1(): base()
		{
			this._init();
		}
	}
	
	public c__uo_1 uo_1;
	// Created when the window object is constructed, so it exists before open fills it in.
	[ PowerBuilder.PBVariable(PowerBuilder.VariableTypeKind.INSTANCE, "io_style", null, "w_bitmap_change", null, null, PowerBuilder.PBModifier.Public, "") ]
	public c__object_style_bitmap io_style = (c__object_style_bitmap) PowerBuilder.PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__object_style_bitmap));
	[ PowerBuilder.PBVariable(PowerBuilder.VariableTypeKind.INSTANCE, "is_controlname", null, "w_bitmap_change", null, null, PowerBuilder.PBModifier.Public, "") ]
	public PowerBuilder.PBString is_controlname = PowerBuilder.PBString.DefaultValue;
	[ PowerBuilder.PBVariable(PowerBuilder.VariableTypeKind.INSTANCE, "is_controltype", null, "w_bitmap_change", null, null, PowerBuilder.PBModifier.Public, "") ]
	public PowerBuilder.PBString is_controltype = PowerBuilder.PBString.DefaultValue;
	// Assigned in open from the message parameter; it is read by both the window and the editor's
	// change handler.
	[ PowerBuilder.PBVariable(PowerBuilder.VariableTypeKind.INSTANCE, "idw_1", null, "w_bitmap_change", null, null, PowerBuilder.PBModifier.Public, "") ]
	public c__d_dw_report idw_1;
	
	// _init runs after the base window constructor, before create and open.
	public c__w_bitmap_change(): base()
	{
		this._init();
	}
}

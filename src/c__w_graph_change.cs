/*
 * Edits one graphic control (line, rectangle, ellipse, round rectangle or bitmap) inside a report
 * DataWindow. On open the window takes the report from the message parameter and reads the
 * control's name, print tag, geometry, colours, pen, brush and corner sizes with Describe into
 * io_style. It then hands a clone of io_style to the embedded style editor uo_1. Each time the
 * editor raises ue_style_changed, the edited style is copied back into io_style and only the
 * property group named by the event type is written to the report with Modify. The report's
 * ib_ismodify flag is then raised.
 */
using System;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroup("w_graph_change", PBGroupType.PBWindow, "d:\\fprint\\public.pbl")]
[PBFieldInfoCollection(new object[] { "Width", 2560, typeof(PBInt), "Height", 624, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "图形编辑", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "Resizable", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean) })]
public partial class c__w_graph_change : PBWindow
{
	// Style editor control; it holds its own copy of the style and reports edits through
	// ue_style_changed.
	public c__w_graph_change.c__uo_1
 uo_1;

	// The report being edited, taken from the message parameter in open; every Describe and Modify
	// goes through it.
	[PBVariable(VariableTypeKind.Instance, "idw_1", null, "w_graph_change", null, null, PBModifier.None, "")]
	public  c__d_dw_report
 idw_1;

	[PBEvent("create")]
	public override void create()
	{
		// Creates uo_1 and registers it as the window's only control, so it exists before open
		// passes it the style.
		uo_1 =  (c__w_graph_change.c__uo_1
)CreateInstance(this, "c__uo_1");
		Control.AssignFrom(new PBBoundedArray(typeof(c__w_graph_change.c__uo_1
), new PBArray.ArrayBounds(1, 1), new c__w_graph_change.c__uo_1
[]{uo_1}));
	}

	[PBEvent("destroy")]
	public override void destroy()
	{
		PBSession.CurrentSession.DestroyObject(uo_1);
	}

	// The caller must open this window with a c__d_dw_report as the message's PowerObjectParm, and
	// that report must already hold the control's name and type.
	[PBEvent("open"), PBEventToken(PBEventTokens.PBEvtRightClicked)]
	public override PBLong open()
	{
		PBString ls_tmp = PBString.DefaultValue;
		PBString ls_modtype = PBString.DefaultValue;

		idw_1 =  (c__d_dw_report
)PBSystemFunctions.PBCheckNull(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		is_controlname = idw_1.is_controlname;
		is_controltype = idw_1.is_controltype;
		// The tag is read here only to find the PRINT marker; ue_style_changed reads it again
		// before each toggle.
		ls_tmp = idw_1.Describe(new PBString( is_controlname  + ".tag"));
		io_style.name = idw_1.Describe(new PBString( is_controlname  + ".Name"));
		// The type is upper-cased so that the comparisons below match whatever case Describe
		// returns.
		ls_modtype = PBSystemFunctions.Upper(idw_1.Describe(new PBString( is_controlname  + ".type")));
		PBString _switch3 = ls_modtype;
		if(_switch3 == new PBString("LINE"))
		{
			io_style.ii_type = new PBInt(0);
		}
		else if(_switch3 == new PBString("RECTANGLE"))
		{
			io_style.ii_type = new PBInt(1);
		}
		else if(_switch3 == new PBString("ELLIPSE"))
		{
			io_style.ii_type = new PBInt(2);
		}
		else if(_switch3 == new PBString("ROUNDRECTANGLE"))
		{
			io_style.ii_type = new PBInt(3);
		}
		else if(_switch3 == new PBString("BITMAP"))
		{
			io_style.ii_type = new PBInt(4);
		}
		// is_print reflects whether the tag contains PRINT, for example a tag holding PRINT gives
		// true.
		if(c__gf_find_str.gf_find_str(ls_tmp, new PBString("PRINT")))
		{
			io_style.is_print = new PBBoolean(true);
		}
		else
		{
			io_style.is_print = new PBBoolean(false);
		}
		PBString _switch4 = ls_modtype;
		// A line has no width or height, so its two end points are stored in the four box fields:
		// x=X1, y=Y1, width=X2, height=Y2. The LRWH branch writes them back the same way.
		if(_switch4 == new PBString("LINE"))
		{
			io_style.x = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".X1")));
			io_style.y = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".Y1")));
			io_style.width = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".X2")));
			io_style.height = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".Y2")));
		}
		else
		{
			io_style.x = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".X")));
			io_style.y = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".Y")));
			io_style.width = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".Width")));
			io_style.height = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".Height")));
		}
		// These properties are read for every type, even where the control type does not use them,
		// so io_style is always fully filled.
		io_style.il_backcolor = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".Background.Color")));
		io_style.il_brushcolor = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".Brush.Color")));
		io_style.il_pencolor = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".Pen.Color")));
		io_style.il_penwidth = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".Pen.Width")));
		io_style.il_brushtype = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".Brush.Hatch")));
		io_style.il_pentype = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".Pen.Style")));
		io_style.il_ellheight = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".EllipseHeight")));
		io_style.il_ellwidth = PBSystemFunctions.Long(idw_1.Describe(new PBString( is_controlname  + ".EllipseWidth")));
		// The editor gets a clone, so its edits do not touch io_style until ue_style_changed
		// copies them back.
		uo_1.uf_set_style((c__graph_object_style)PBSystemFunctions.PBClone(io_style));
		return new PBLong(0);
	}
	// Working style shared by open and uo_1's handler, created when the window object is
	// constructed.
	[PBVariable(VariableTypeKind.Instance, "io_style", null, "w_graph_change", null, null, PBModifier.None, "")]
	public  c__graph_object_style
 io_style = (c__graph_object_style
)PBSession.GetCurrentSession().CreateInstance(typeof(c__graph_object_style
));

	// Current DataWindow name of the control; it changes after a successful rename, so later
	// Modify calls use the new name.
	[PBVariable(VariableTypeKind.Instance, "is_controlname", null, "w_graph_change", null, null, PBModifier.None, "")]
	public  PBString
 is_controlname = PBString.DefaultValue;

	// Copied from the report at open; the LRWH branch uses this value rather than the type read by
	// Describe.
	[PBVariable(VariableTypeKind.Instance, "is_controltype", null, "w_graph_change", null, null, PBModifier.None, "")]
	public  PBString
 is_controltype = PBString.DefaultValue;
	public c__w_graph_change()
	{
		_init();
	}

	[PBFieldInfoCollection(new object[] { "Y", 4, typeof(PBInt), "TabOrder", 50, typeof(PBInt) })]
	public partial class c__uo_1
 : c__u_stylegraph_bar
{
		[PBEvent("destroy")]
		public override void destroy()
		{
			base.destroy();
		}

		[PBEvent("ue_style_changed")]
		public override PBLong ue_style_changed(PBString as_type)
		{
			PBString ls_tmp = PBString.DefaultValue;

			base.ue_style_changed(as_type);
			// Copies the editor's current style into the parent's io_style by reference, so the
			// Modify strings below use the latest edited values.
			uf_get_style_c__graph_object_style<c__graph_object_style>(ref ((c__w_graph_change
)Parent).io_style);
			// The tag is read fresh on each event, so repeated PRINT events toggle the marker on
			// and off.
			ls_tmp = ((c__w_graph_change
)Parent).idw_1.Describe(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".tag"));
			// as_type selects which property group to write: NAME, PRINT, LRWH (position and
			// size), RECTCHG (colours, pen and brush) or ELL (corner sizes); any other value
			// writes nothing.
			PBString _switch5 = as_type;
			// The new name goes between single quotes in the Modify string, so a quote inside the
			// name ends the value early. Later events use the new name once the rename is taken.
			if(_switch5 == new PBString("NAME"))
			{
				// Modify returns an empty string on success, so is_controlname only takes the new
				// name when the rename was accepted.
				if(((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".Name='" + ((c__w_graph_change
)Parent).io_style.name + "'")) == new PBString(""))
				{
					((c__w_graph_change)Parent).is_controlname = ((c__w_graph_change)Parent).io_style.name;
				}
				((c__w_graph_change)Parent).idw_1.ib_ismodify = new PBBoolean(true);
			}
			else if(_switch5 == new PBString("PRINT"))
			{
				// Toggles the PRINT marker in the tag: it is removed if found and added if not,
				// then the whole tag is written back in quotes.
				if(c__gf_find_str.gf_find_str(ls_tmp, new PBString("PRINT")))
				{
					ls_tmp = c__gf_del_str.gf_del_str(ls_tmp, new PBString("PRINT"));
					((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".tag='" + ls_tmp + "'"));
				}
				else
				{
					ls_tmp = c__gf_add_str.gf_add_str(ls_tmp, new PBString("PRINT"));
					((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".tag='" + ls_tmp + "'"));
				}
				((c__w_graph_change)Parent).idw_1.ib_ismodify = new PBBoolean(true);
			}
			else if(_switch5 == new PBString("LRWH"))
			{
				// For a control named l_1 of type LINE with x=100, this writes l_1.X1=100, and the
				// other three values go to Y1, X2 and Y2.
				if(PBSystemFunctions.Upper(((c__w_graph_change
)Parent).is_controltype) == new PBString("LINE"))
				{
					((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".X1=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.x)));
					((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".Y1=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.y)));
					((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".X2=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.width)));
					((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".Y2=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.height)));
				}
				else
				{
					((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".X=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.x)));
					((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".Y=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.y)));
					((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".Width=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.width)));
					((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".Height=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.height)));
				}
				((c__w_graph_change)Parent).idw_1.ib_ismodify = new PBBoolean(true);
			}
			else if(_switch5 == new PBString("RECTCHG"))
			{
				((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".Background.Mode=0"));
				((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".Background.Color=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.il_backcolor)));
				((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".Brush.Color=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.il_brushcolor)));
				((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".Pen.Color=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.il_pencolor)));
				((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".Brush.Hatch=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.il_brushtype)));
				((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".Pen.Style=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.il_pentype)));
				((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".Pen.Width=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.il_penwidth)));
				((c__w_graph_change)Parent).idw_1.ib_ismodify = new PBBoolean(true);
			}
			else if(_switch5 == new PBString("ELL"))
			{
				((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".EllipseHeight=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.il_ellheight)));
				((c__w_graph_change
)Parent).idw_1.Modify(new PBString( ((c__w_graph_change
)Parent).is_controlname  + ".EllipseWidth=" + PBSystemFunctions.String(((c__w_graph_change
)Parent).io_style.il_ellwidth)));
				((c__w_graph_change)Parent).idw_1.ib_ismodify = new PBBoolean(true);
			}
			// The result is always 0.
			return new PBLong(0);
		}
		public c__uo_1()
		{
			_init();
		}
}

}

/*
 * Handles a click on the report DataWindow, whose DataObject is d_sale, in one of two ways: it
 * selects objects for in-place layout editing, or it inserts a new object at the clicked point.
 * The application-level gl_edittype picks the branch. With 0 the click selects objects and lets
 * them be moved and resized. With 1 to 7 it builds DataWindow create syntax for a line, rectangle,
 * ellipse, text, bitmap, computed field or column. Selection state lives in the instance arrays
 * is_mcontrolname and is_mcontrolborder, with il_select as the count in use, so a later plain
 * click can restore what it changed. Insert branches either Modify the DataWindow directly or pass
 * their syntax to a dialog window through a c__st_parms, then set ib_ismodify and return
 * gl_edittype to 0.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBGroup("w_print_sale", PBGroupType.Window, "d:\\fprint\\print.pbl", null)]
[PBFieldInfoCollectionAttribute(new object[] { "Width", 4073, typeof(PBInt), "Height", 2196, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "送货单打印", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "MinBox", true, typeof(PBBoolean), "MaxBox", true, typeof(PBBoolean), "Resizable", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean) })]
public partial class c__w_print_sale : PBWindow
{
	[PBFieldInfoCollectionAttribute(new object[] { "Tag", "sale.pbl", typeof(PBString), "Y", 252, typeof(PBInt), "Width", 4023, typeof(PBInt), "Height", 1816, typeof(PBInt), "DataObject", "d_sale", typeof(PBString), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean) })]
	public partial class c__dw_print : c__d_dw_report
	{
		// Click handler for the report. xpos and ypos arrive in pixels relative to the control,
		// and dwo is the DataWindow object under the pointer. The row argument is not read. Both
		// return statements give 0, so the result never signals anything to the caller.
		[PBEventAttribute("clicked")]
		[PBEventTokenAttribute(PBEventTokens.pbm_dwnlbuttonclk)]
		public override PBLong clicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
		{
			// Up to four create statements are built per click. Only the column branch fills all
			// four. The computed-field branch fills two, and the other branches use ls_syntax
			// alone.
			PBString ls_syntax = PBString.DefaultValue;
			PBString ls_syntax2 = PBString.DefaultValue;
			PBString ls_syntax3 = PBString.DefaultValue;
			PBString ls_syntax4 = PBString.DefaultValue;
			PBString ls_name = PBString.DefaultValue;
			PBString ls_filename = PBString.DefaultValue;
			// These hold positions and sizes in DataWindow units after scroll offsets have been
			// added, not pixels.
			PBLong ll_x = PBLong.DefaultValue;
			PBLong ll_y = PBLong.DefaultValue;
			PBLong ll_width = PBLong.DefaultValue;
			PBLong ll_height = PBLong.DefaultValue;
			// ll_maxy is used only by the column branch, to keep the new column inside the detail
			// band.
			PBLong ll_maxy = PBLong.DefaultValue;
			PBLong ll_i = PBLong.DefaultValue;
			// lst_parm is created fresh on every click. Its stringarr carries coordinates or
			// syntax to a dialog window, and in the bitmap branch its stringparm carries the
			// chosen file name back.
			c__st_parms lst_parm = (c__st_parms)(object)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));
			// lm_menu stays null unless the designer menu is valid; the insert branches below call
			// its clicked event.
			PBMenu lm_menu = null;
			// When ib_usable is false the click is ignored completely. Even gdw_now and
			// il_xpos/il_ypos stay as they were.
			if ((bool)!ib_usable)
			{
				return new PBLong(0);
			}
			// Item 1 of item 2 of the designer's menu, as in d_dw_report's clicked: each insert tool
			// calls its clicked event after it resets the tool to 0. Only that menu's tools set a
			// tool other than 0; a tool still set when the designer closed goes with its menu, so
			// the menu exists whenever an insert branch runs.
			if ((bool)PBSystemFunctions.IsValid(c__eprint.GetCurrentApplication().m_design))
				lm_menu = (PBMenu)(object)((PBArray)((PBMenu)(object)((PBArray)((PBMenu)c__eprint.GetCurrentApplication().m_design).Item)[(PBLong)new PBInt(2)]).Item)[(PBLong)new PBInt(1)];
			else
				c__eprint.GetCurrentApplication().gl_edittype = (PBLong)new PBInt(0);
			// gdw_now must be set before the branches. The computed-field and column branches read
			// il_xpos, il_unit_conv and the scroll positions through gdw_now, and after this line
			// those are this control's own values.
			c__eprint.GetCurrentApplication().gdw_now = this;
			// The raw pixel position is kept on the instance, and branches 6 and 7 convert it
			// again from there.
			il_xpos = (PBLong)xpos;
			il_ypos = (PBLong)ypos;
			// The edit type is copied once. Each insert branch later resets gl_edittype to 0, and
			// the copy keeps the branch choice fixed while that happens.
			PBLong ll_edittype = c__eprint.GetCurrentApplication().gl_edittype;
			if ((bool)(ll_edittype == (PBLong)new PBInt(0)))
			{
				// Ctrl held adds to the selection without clearing it. For example, one plain
				// click followed by three Ctrl-clicks gives il_select 4, with slots 1 to 4 of both
				// arrays filled.
				if ((bool)PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyControl)))
				{
					il_select = il_select + (PBLong)new PBInt(1);
				}
				else
				{
					// Without Ctrl, every object in slots 1 to il_select gets its saved border
					// back and loses moveable and resizeable, one Modify call per object, before
					// the new object is selected.
					ll_i = (PBLong)new PBInt(1);
					while ((bool)(ll_i <= il_select))
					{
						// The syntax string built for one object looks like "t_1.border=0
						// t_1.moveable=0 t_1.resizeable=0 ", using the border value saved when it
						// was selected. The trailing spaces separate the assignments inside one
						// Modify string.
						ls_syntax = (PBString)(object)((PBArray)is_mcontrolname)[ll_i] + new PBString(".border=") + (PBString)(object)((PBArray)is_mcontrolborder)[ll_i] + new PBString(" ");
						ls_syntax = ls_syntax + (PBString)(object)((PBArray)is_mcontrolname)[ll_i] + new PBString(".moveable=0 ");
						ls_syntax = ls_syntax + (PBString)(object)((PBArray)is_mcontrolname)[ll_i] + new PBString(".resizeable=0 ");
						this.Modify(ls_syntax);
						ll_i += (PBLong)1;
					}
					// Resetting to 1 makes the clicked object overwrite slot 1. Entries past
					// il_select stay in the arrays, but the restore loop stops at il_select and
					// never reaches them.
					il_select = (PBLong)new PBInt(1);
				}
				// The clicked object's type selects is_controltype and ib_font. ib_font is true
				// only for column, text and compute, and false for shapes and bitmaps. The
				// comparisons are exact string matches. When the type equals none of the nine
				// strings, is_controltype and ib_font keep the values from the previous click.
				PBAny la_type = ((PBExtObject) dwo)[new PBString("type"), PBBoolean.True];
				if ((bool)(la_type == (PBAny)new PBString("column")))
				{
					is_controltype = new PBString("column");
					ib_font = new PBBoolean(true);
				}
				else if ((bool)(la_type == (PBAny)new PBString("text")))
				{
					is_controltype = new PBString("text");
					ib_font = new PBBoolean(true);
				}
				else if ((bool)(la_type == (PBAny)new PBString("compute")))
				{
					is_controltype = new PBString("compute");
					ib_font = new PBBoolean(true);
				}
				else if ((bool)(la_type == (PBAny)new PBString("line")))
				{
					is_controltype = new PBString("line");
					ib_font = new PBBoolean(false);
				}
				else if ((bool)(la_type == (PBAny)new PBString("rectangle")))
				{
					is_controltype = new PBString("rectangle");
					ib_font = new PBBoolean(false);
				}
				else if ((bool)(la_type == (PBAny)new PBString("ellipse")))
				{
					is_controltype = new PBString("ellipse");
					ib_font = new PBBoolean(false);
				}
				else if ((bool)(la_type == (PBAny)new PBString("bitmap")))
				{
					is_controltype = new PBString("bitmap");
					ib_font = new PBBoolean(false);
				}
				else if ((bool)(la_type == (PBAny)new PBString("RoundRectangle")))
				{
					is_controltype = new PBString("RoundRectangle");
					ib_font = new PBBoolean(false);
				}
				else if ((bool)(la_type == (PBAny)new PBString("GroupBox")))
				{
					is_controltype = new PBString("GroupBox");
					ib_font = new PBBoolean(false);
				}
				((PBArray)is_mcontrolname)[((PBUnboundedArray)is_mcontrolname).@Extend((int)il_select)] = (object)(PBString)((PBExtObject) dwo)[new PBString("name"), PBBoolean.True];
				((PBArray)is_mcontrolborder)[((PBUnboundedArray)is_mcontrolborder).@Extend((int)il_select)] = (object)this.@Describe((PBString)(((PBExtObject) dwo)[new PBString("name"), PBBoolean.True] + (PBAny)new PBString(".border")));
				// The Describe of the border for the array slot and the one for is_oldborder both
				// run before the Modify below. The saved value is therefore the object's own
				// border, not the 2 set here. A Ctrl-click on an object already selected with
				// ib_font stores "2" in its new slot, because its border has already been changed.
				is_controlname = (PBString)((PBExtObject) dwo)[new PBString("name"), PBBoolean.True];
				is_oldborder = this.@Describe(is_controlname + new PBString(".border"));
				// Border 2 marks the selection only for objects with fonts. Shapes and bitmaps get
				// no border assignment, so restoring their saved border writes back the value they
				// already have.
				if ((bool)ib_font)
				{
					ls_syntax = is_controlname + new PBString(".border=2 ");
				}
				else
				{
					// An empty start leaves the move and resize assignments below as the whole
					// Modify string for shapes and bitmaps.
					ls_syntax = new PBString("");
				}

				// The type is read again from dwo rather than from is_controltype. A bitmap can be
				// resized but not dragged, while every other clicked object is made both moveable
				// and resizeable.
				if ((bool)((PBString)((PBExtObject) dwo)[new PBString("type"), PBBoolean.True] == new PBString("bitmap")))
				{
					ls_syntax = ls_syntax + is_controlname + new PBString(".moveable=0 ");
				}
				else
				{
					ls_syntax = ls_syntax + is_controlname + new PBString(".moveable=1 ");
				}
				ls_syntax = ls_syntax + is_controlname + new PBString(".resizeable=1 ");
				// One Modify applies the border, moveable and resizeable settings together, so the
				// selection appears in one step.
				this.Modify(ls_syntax);
			}
			else if ((bool)(ll_edittype == (PBLong)new PBInt(1)))
			{
				// Pixels become DataWindow units, are scaled by il_unit_conv, and are then offset
				// by the scroll position. For example, 100 units with il_unit_conv 1 and
				// il_hscrollpos 250 place the object at x 350, under the pointer in the scrolled
				// view.
				ll_x = (PBLong)PBSystemFunctions.PixelsToUnits(xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
				ll_x = ll_x * il_unit_conv + il_hscrollpos;
				ll_y = (PBLong)PBSystemFunctions.PixelsToUnits(ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
				ll_y = ll_y * il_unit_conv + il_vscrollpos;
				// The new line is horizontal. Its height is 0, so y2 equals y1, and x2 lies 400 ×
				// il_unit_conv units right of the click.
				ll_width = (PBLong)new PBInt(400) * il_unit_conv;
				ll_height = (PBLong)new PBInt(0);
				// The object name comes from of_get_curname with the LINE prefix and is written
				// into the name= clause. Every insert branch that names its object works the same
				// way.
				ls_name = this.@of_get_curname(new PBString("LINE"));
				// Every object inserted directly by this handler goes into the Detail band,
				// whatever band was clicked.
				ls_syntax = new PBString("create line(band=Detail ");
				ls_syntax = ls_syntax + new PBString("x1='") + PBSystemFunctions.String((PBAny)ll_x) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("y1='") + PBSystemFunctions.String((PBAny)ll_y) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("x2='") + PBSystemFunctions.String((PBAny)(ll_x + ll_width)) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("y2='") + PBSystemFunctions.String((PBAny)(ll_y + ll_height)) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("name=") + ls_name + new PBString(" ");
				ls_syntax = ls_syntax + new PBString("visible='1' ");
				ls_syntax = ls_syntax + new PBString("pen.style='0' ");
				ls_syntax = ls_syntax + new PBString("pen.width='5' ");
				ls_syntax = ls_syntax + new PBString("pen.color='0' ");
				ls_syntax = ls_syntax + new PBString("background.mode='2' ");
				ls_syntax = ls_syntax + new PBString("background.color='0')");
				// This create statement is closed with ")" and passed straight to Modify. Nothing
				// here checks the returned error text, and ib_ismodify is set either way.
				this.Modify(ls_syntax);
				ib_ismodify = new PBBoolean(true);
				// The tool returns to selection mode, so the next click selects objects instead of
				// inserting another line.
				c__eprint.GetCurrentApplication().gl_edittype = (PBLong)new PBInt(0);
				lm_menu.clicked();
			}
			else if ((bool)(ll_edittype == (PBLong)new PBInt(2)))
			{
				// The rectangle starts as a square of 400 × il_unit_conv units with its top-left
				// corner at the click.
				ll_x = (PBLong)PBSystemFunctions.PixelsToUnits(xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
				ll_x = ll_x * il_unit_conv + il_hscrollpos;
				ll_y = (PBLong)PBSystemFunctions.PixelsToUnits(ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
				ll_y = ll_y * il_unit_conv + il_vscrollpos;
				ll_width = (PBLong)new PBInt(400) * il_unit_conv;
				ll_height = (PBLong)new PBInt(400) * il_unit_conv;
				ls_name = this.@of_get_curname(new PBString("RECTANGLE"));
				ls_syntax = new PBString("create rectangle(band=Detail ");
				ls_syntax = ls_syntax + new PBString("x='") + PBSystemFunctions.String((PBAny)ll_x) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("y='") + PBSystemFunctions.String((PBAny)ll_y) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("height='") + PBSystemFunctions.String((PBAny)ll_height) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("width='") + PBSystemFunctions.String((PBAny)ll_width) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("name=") + ls_name + new PBString(" ");
				ls_syntax = ls_syntax + new PBString("visible='1' ");
				ls_syntax = ls_syntax + new PBString("brush.hatch='6' ");
				ls_syntax = ls_syntax + new PBString("brush.color='16777215' ");
				ls_syntax = ls_syntax + new PBString("pen.style='0' ");
				ls_syntax = ls_syntax + new PBString("pen.width='5' ");
				ls_syntax = ls_syntax + new PBString("pen.color='0' ");
				ls_syntax = ls_syntax + new PBString("background.mode='2' ");
				ls_syntax = ls_syntax + new PBString("background.color='16777215')");
				this.Modify(ls_syntax);
				ib_ismodify = new PBBoolean(true);
				c__eprint.GetCurrentApplication().gl_edittype = (PBLong)new PBInt(0);
				lm_menu.clicked();
			}
			else if ((bool)(ll_edittype == (PBLong)new PBInt(3)))
			{
				ll_x = (PBLong)PBSystemFunctions.PixelsToUnits(xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
				ll_x = ll_x * il_unit_conv + il_hscrollpos;
				ll_y = (PBLong)PBSystemFunctions.PixelsToUnits(ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
				ll_y = ll_y * il_unit_conv + il_vscrollpos;
				ll_width = (PBLong)new PBInt(400) * il_unit_conv;
				ll_height = (PBLong)new PBInt(400) * il_unit_conv;
				// Ellipses are named from the OVAL prefix, while the create keyword is ellipse;
				// the name prefix and the object type differ here.
				ls_name = this.@of_get_curname(new PBString("OVAL"));
				ls_syntax = new PBString("create ellipse(band=Detail ");
				ls_syntax = ls_syntax + new PBString("x='") + PBSystemFunctions.String((PBAny)ll_x) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("y='") + PBSystemFunctions.String((PBAny)ll_y) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("height='") + PBSystemFunctions.String((PBAny)ll_height) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("width='") + PBSystemFunctions.String((PBAny)ll_width) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("name=") + ls_name + new PBString(" ");
				ls_syntax = ls_syntax + new PBString("visible='1' ");
				ls_syntax = ls_syntax + new PBString("brush.hatch='6' ");
				ls_syntax = ls_syntax + new PBString("brush.color='16777215' ");
				ls_syntax = ls_syntax + new PBString("pen.style='0' ");
				ls_syntax = ls_syntax + new PBString("pen.width='5' ");
				ls_syntax = ls_syntax + new PBString("pen.color='0' ");
				ls_syntax = ls_syntax + new PBString("background.mode='2' ");
				ls_syntax = ls_syntax + new PBString("background.color='16777215')");
				this.Modify(ls_syntax);
				ib_ismodify = new PBBoolean(true);
				c__eprint.GetCurrentApplication().gl_edittype = (PBLong)new PBInt(0);
				lm_menu.clicked();
			}
			else if ((bool)(ll_edittype == (PBLong)new PBInt(4)))
			{
				ll_x = (PBLong)PBSystemFunctions.PixelsToUnits(xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
				ll_x = ll_x * il_unit_conv + il_hscrollpos;
				ll_y = (PBLong)PBSystemFunctions.PixelsToUnits(ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
				ll_y = ll_y * il_unit_conv + il_vscrollpos;
				ll_width = (PBLong)new PBInt(400) * il_unit_conv;
				// The new text is 400 wide and 56 high, each times il_unit_conv, and gets the
				// default caption given below.
				ll_height = (PBLong)new PBInt(56) * il_unit_conv;
				ls_name = this.@of_get_curname(new PBString("TEXT"));
				ls_syntax = new PBString("create text(band=Detail ");
				ls_syntax = ls_syntax + new PBString("alignment='0' ");
				// The default caption is fixed text; users change it afterwards through whatever
				// edits the object's text.
				ls_syntax = ls_syntax + new PBString("text='文本' ");
				ls_syntax = ls_syntax + new PBString("border='0' ");
				ls_syntax = ls_syntax + new PBString("color='33554432' ");
				ls_syntax = ls_syntax + new PBString("x='") + PBSystemFunctions.String((PBAny)ll_x) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("y='") + PBSystemFunctions.String((PBAny)ll_y) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("height='") + PBSystemFunctions.String((PBAny)ll_height) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("width='") + PBSystemFunctions.String((PBAny)ll_width) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("html.valueishtml='0' ");
				ls_syntax = ls_syntax + new PBString("name=") + ls_name + new PBString(" ");
				ls_syntax = ls_syntax + new PBString("visible='1' ");
				ls_syntax = ls_syntax + new PBString("font.face='Arial' ");
				ls_syntax = ls_syntax + new PBString("font.height='-8' ");
				ls_syntax = ls_syntax + new PBString("font.weight='400' ");
				ls_syntax = ls_syntax + new PBString("font.family='2' ");
				ls_syntax = ls_syntax + new PBString("font.pitch='2' ");
				ls_syntax = ls_syntax + new PBString("font.charset='0' ");
				ls_syntax = ls_syntax + new PBString("background.mode='2' ");
				ls_syntax = ls_syntax + new PBString("background.color='536870912')");
				this.Modify(ls_syntax);
				ib_ismodify = new PBBoolean(true);
				c__eprint.GetCurrentApplication().gl_edittype = (PBLong)new PBInt(0);
				lm_menu.clicked();
			}
			else if ((bool)(ll_edittype == (PBLong)new PBInt(5)))
			{
				// The click position and a 400 by 56 default size are only proposals. They go to
				// the file-name dialog as stringarr[1] to [4] in the order x, y, width, height,
				// all as strings.
				ll_x = (PBLong)PBSystemFunctions.PixelsToUnits(xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
				ll_x = ll_x * il_unit_conv + il_hscrollpos;
				ll_y = (PBLong)PBSystemFunctions.PixelsToUnits(ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
				ll_y = ll_y * il_unit_conv + il_vscrollpos;
				ll_width = (PBLong)new PBInt(400) * il_unit_conv;
				ll_height = (PBLong)new PBInt(56) * il_unit_conv;
				((PBArray) lst_parm.stringarr)[((PBUnboundedArray) lst_parm.stringarr).@Extend((int) ((PBLong)new PBInt(1)))] = (object)PBSystemFunctions.String((PBAny)ll_x);
				((PBArray) lst_parm.stringarr)[((PBUnboundedArray) lst_parm.stringarr).@Extend((int) ((PBLong)new PBInt(2)))] = (object)PBSystemFunctions.String((PBAny)ll_y);
				((PBArray) lst_parm.stringarr)[((PBUnboundedArray) lst_parm.stringarr).@Extend((int) ((PBLong)new PBInt(3)))] = (object)PBSystemFunctions.String((PBAny)ll_width);
				((PBArray) lst_parm.stringarr)[((PBUnboundedArray) lst_parm.stringarr).@Extend((int) ((PBLong)new PBInt(4)))] = (object)PBSystemFunctions.String((PBAny)ll_height);
				// The bitmap is created only after the file-name window has opened and
				// OpenWithParm has returned.
				Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_getfilename>(ref c__eprint.GetCurrentApplication().w_getfilename, (PBPowerObject) lst_parm);
				// lst_parm is replaced by the PowerObjectParm found in the application's message
				// object once the dialog returns.
				lst_parm = (c__st_parms)(object)PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
				// An empty stringparm means no file was given. In that case no bitmap is created
				// and the menu item is not fired, but gl_edittype is still reset below.
				if ((bool)(lst_parm.stringparm != new PBString("")))
				{
					// Position and size are read back from stringarr[1] to [4], so values edited
					// in the dialog win over the click position and the defaults.
					ll_x = PBSystemFunctions.Long((PBAny)(PBString)(object)((PBArray) lst_parm.stringarr)[(PBLong)new PBInt(1)]);
					ll_y = PBSystemFunctions.Long((PBAny)(PBString)(object)((PBArray) lst_parm.stringarr)[(PBLong)new PBInt(2)]);
					ll_width = PBSystemFunctions.Long((PBAny)(PBString)(object)((PBArray) lst_parm.stringarr)[(PBLong)new PBInt(3)]);
					ll_height = PBSystemFunctions.Long((PBAny)(PBString)(object)((PBArray) lst_parm.stringarr)[(PBLong)new PBInt(4)]);
					ls_name = this.@of_get_curname(new PBString("BITMAP"));
					// The returned stringparm is placed unchanged between quotes as the bitmap's
					// filename.
					ls_filename = lst_parm.stringparm;
					ls_syntax = new PBString("create bitmap(band=Detail ");
					ls_syntax = ls_syntax + new PBString("filename='") + ls_filename + new PBString("' ");
					ls_syntax = ls_syntax + new PBString("x='") + PBSystemFunctions.String((PBAny)ll_x) + new PBString("' ");
					ls_syntax = ls_syntax + new PBString("y='") + PBSystemFunctions.String((PBAny)ll_y) + new PBString("' ");
					ls_syntax = ls_syntax + new PBString("height='") + PBSystemFunctions.String((PBAny)ll_height) + new PBString("' ");
					ls_syntax = ls_syntax + new PBString("width='") + PBSystemFunctions.String((PBAny)ll_width) + new PBString("' ");
					ls_syntax = ls_syntax + new PBString("border='0' ");
					ls_syntax = ls_syntax + new PBString("name=") + ls_name + new PBString(" ");
					ls_syntax = ls_syntax + new PBString("visible='1')");
					this.Modify(ls_syntax);
					ib_ismodify = new PBBoolean(true);
					lm_menu.clicked();
				}
				// This reset sits outside the if so that both the created and the cancelled bitmap
				// leave the tool in selection mode.
				c__eprint.GetCurrentApplication().gl_edittype = (PBLong)new PBInt(0);
			}
			else if ((bool)(ll_edittype == (PBLong)new PBInt(6)))
			{
				ll_x = (PBLong)PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
				ll_x = ll_x * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
				ll_y = (PBLong)PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
				ll_y = ll_y * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;
				ll_width = (PBLong)new PBInt(400) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;
				ll_height = (PBLong)new PBInt(56) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;
				// The computed-field string has no name= clause and no closing parenthesis. This
				// handler never passes it to Modify and only hands it to the computed-field
				// dialog.
				ls_syntax = new PBString("create compute(band=Detail ");
				ls_syntax = ls_syntax + new PBString("alignment='0' ");
				ls_syntax = ls_syntax + new PBString("border='0' ");
				ls_syntax = ls_syntax + new PBString("color='33554432' ");
				PBAny la_datawindow1 = ((PBExtObject)((PBDataWindow)c__eprint.GetCurrentApplication().gdw_now).Object)[new PBString("datawindow"), PBBoolean.False];
				// A processing value of "0" places the computed field at the click height, 3000
				// units right of the click. For example, x 100 puts it at 3100. Any other value
				// puts it at x 0, y 8.
				if ((bool)((PBString)((PBExtObject)(object)la_datawindow1.Value)[new PBString("processing"), PBBoolean.True] == new PBString("0")))
				{
					ls_syntax = ls_syntax + new PBString("x='") + PBSystemFunctions.String((PBAny)(ll_x + (PBLong)new PBInt(3000))) + new PBString("' ");
				}
				else
				{
					ls_syntax = ls_syntax + new PBString("x='0' ");
				}
				PBAny la_datawindow2 = ((PBExtObject)((PBDataWindow)c__eprint.GetCurrentApplication().gdw_now).Object)[new PBString("datawindow"), PBBoolean.False];
				if ((bool)((PBString)((PBExtObject)(object)la_datawindow2.Value)[new PBString("processing"), PBBoolean.True] == new PBString("0")))
				{
					ls_syntax = ls_syntax + new PBString("y='") + PBSystemFunctions.String((PBAny)ll_y) + new PBString("' ");
				}
				else
				{
					ls_syntax = ls_syntax + new PBString("y='8' ");
				}
				ls_syntax = ls_syntax + new PBString("height='") + PBSystemFunctions.String((PBAny)ll_height) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("width='") + PBSystemFunctions.String((PBAny)ll_width) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("html.valueishtml='0' ");
				ls_syntax = ls_syntax + new PBString("visible='1' ");
				ls_syntax = ls_syntax + new PBString("font.face='Arial' ");
				ls_syntax = ls_syntax + new PBString("font.height='-8' ");
				ls_syntax = ls_syntax + new PBString("font.weight='400' ");
				ls_syntax = ls_syntax + new PBString("font.family='2' ");
				ls_syntax = ls_syntax + new PBString("font.pitch='2' ");
				ls_syntax = ls_syntax + new PBString("font.charset='0' ");
				ls_syntax = ls_syntax + new PBString("background.mode='2' ");
				ls_syntax = ls_syntax + new PBString("background.color='536870912' ");
				PBAny la_datawindow3 = ((PBExtObject)((PBDataWindow)c__eprint.GetCurrentApplication().gdw_now).Object)[new PBString("datawindow"), PBBoolean.False];
				// The companion text goes into the detail band when processing is "0", and into
				// the Header band otherwise.
				if ((bool)((PBString)((PBExtObject)(object)la_datawindow3.Value)[new PBString("processing"), PBBoolean.True] == new PBString("0")))
				{
					ls_syntax2 = new PBString("create text(band=detail ");
				}
				else
				{
					ls_syntax2 = new PBString("create text(band=Header ");
				}
				ls_syntax2 = ls_syntax2 + new PBString("alignment='0' ");
				ls_syntax2 = ls_syntax2 + new PBString("border='0' ");
				ls_syntax2 = ls_syntax2 + new PBString("color='33554432' ");
				PBAny la_datawindow4 = ((PBExtObject)((PBDataWindow)c__eprint.GetCurrentApplication().gdw_now).Object)[new PBString("datawindow"), PBBoolean.False];
				if ((bool)((PBString)((PBExtObject)(object)la_datawindow4.Value)[new PBString("processing"), PBBoolean.True] == new PBString("0")))
				{
					// With processing "0" the label sits at the click x and the computed field
					// 3000 units to its right, both 400 × il_unit_conv wide and at the same y.
					ls_syntax2 = ls_syntax2 + new PBString("x='") + PBSystemFunctions.String((PBAny)ll_x) + new PBString("' ");
				}
				else
				{
					ls_syntax2 = ls_syntax2 + new PBString("x='0' ");
				}
				PBAny la_datawindow5 = ((PBExtObject)((PBDataWindow)c__eprint.GetCurrentApplication().gdw_now).Object)[new PBString("datawindow"), PBBoolean.False];
				if ((bool)((PBString)((PBExtObject)(object)la_datawindow5.Value)[new PBString("processing"), PBBoolean.True] == new PBString("0")))
				{
					ls_syntax2 = ls_syntax2 + new PBString("y='") + PBSystemFunctions.String((PBAny)ll_y) + new PBString("' ");
				}
				else
				{
					ls_syntax2 = ls_syntax2 + new PBString("y='8' ");
				}
				ls_syntax2 = ls_syntax2 + new PBString("height='") + PBSystemFunctions.String((PBAny)ll_height) + new PBString("' ");
				ls_syntax2 = ls_syntax2 + new PBString("width='") + PBSystemFunctions.String((PBAny)ll_width) + new PBString("' ");
				ls_syntax2 = ls_syntax2 + new PBString("html.valueishtml='0' ");
				ls_syntax2 = ls_syntax2 + new PBString("visible='1' ");
				ls_syntax2 = ls_syntax2 + new PBString("font.face='Arial' ");
				ls_syntax2 = ls_syntax2 + new PBString("font.height='-8' ");
				ls_syntax2 = ls_syntax2 + new PBString("font.weight='400' ");
				ls_syntax2 = ls_syntax2 + new PBString("font.family='2' ");
				ls_syntax2 = ls_syntax2 + new PBString("font.pitch='2' ");
				ls_syntax2 = ls_syntax2 + new PBString("font.charset='0' ");
				ls_syntax2 = ls_syntax2 + new PBString("background.mode='2' ");
				// Like the computed-field string, the label string stays open without a name or
				// closing parenthesis. The two are passed as stringarr[1] and stringarr[2].
				ls_syntax2 = ls_syntax2 + new PBString("background.color='536870912' ");
				((PBArray) lst_parm.stringarr)[((PBUnboundedArray) lst_parm.stringarr).@Extend((int) ((PBLong)new PBInt(1)))] = (object)ls_syntax;
				((PBArray) lst_parm.stringarr)[((PBUnboundedArray) lst_parm.stringarr).@Extend((int) ((PBLong)new PBInt(2)))] = (object)ls_syntax2;
				// Nothing is read back from the computed-field dialog. ib_ismodify is set to true
				// and the tool is reset whatever the dialog did.
				Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_compute_create>(ref c__eprint.GetCurrentApplication().w_compute_create, (PBPowerObject) lst_parm);
				ib_ismodify = new PBBoolean(true);
				c__eprint.GetCurrentApplication().gl_edittype = (PBLong)new PBInt(0);
				lm_menu.clicked();
			}
			else if ((bool)(ll_edittype == (PBLong)new PBInt(7)))
			{
				// The column branch starts from the same click conversion as the computed-field
				// branch, through gdw_now.
				ll_x = (PBLong)PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
				ll_x = ll_x * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
				ll_y = (PBLong)PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
				ll_y = ll_y * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;
				PBAny la_datawindow = ((PBExtObject)((PBDataWindow)c__eprint.GetCurrentApplication().gdw_now).Object)[new PBString("datawindow"), PBBoolean.False];
				// The top of the new column is kept 500 units above the bottom of the detail band.
				// For example, with a detail height of 2000, ll_maxy is 1500, so a click at y 1800
				// places it at 1500. A detail band under 500 units tall gives a negative limit and
				// so a negative y.
				ll_maxy = PBSystemFunctions.Long(((PBExtObject)(object)((PBExtObject)(object)la_datawindow.Value)[new PBString("detail"), PBBoolean.False].Value)[new PBString("height"), PBBoolean.True]) - (PBLong)new PBInt(500);
				if ((bool)(ll_y > ll_maxy))
				{
					ll_y = ll_maxy;
				}
				// ll_width and ll_height are computed here, but the four strings below use their
				// own fixed sizes.
				ll_width = (PBLong)new PBInt(400) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;
				ll_height = (PBLong)new PBInt(56) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;
				// The main column goes 2000 units right of the click and is 3000 × 476. Like every
				// string in this branch, it is left without a name or closing parenthesis.
				ls_syntax = new PBString("create column(band=Detail ");
				ls_syntax = ls_syntax + new PBString("tabsequence=100 ");
				ls_syntax = ls_syntax + new PBString("alignment='0' ");
				ls_syntax = ls_syntax + new PBString("border='0' ");
				ls_syntax = ls_syntax + new PBString("color='33554432' ");
				ls_syntax = ls_syntax + new PBString("x='") + PBSystemFunctions.String((PBAny)(ll_x + (PBLong)new PBInt(2000))) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("y='") + PBSystemFunctions.String((PBAny)ll_y) + new PBString("' ");
				ls_syntax = ls_syntax + new PBString("height='476' ");
				ls_syntax = ls_syntax + new PBString("width='3000' ");
				ls_syntax = ls_syntax + new PBString("format='[general]' ");
				ls_syntax = ls_syntax + new PBString("html.valueishtml='0' ");
				ls_syntax = ls_syntax + new PBString("visible='1' ");
				ls_syntax = ls_syntax + new PBString("edit.limit=0 ");
				ls_syntax = ls_syntax + new PBString("edit.case=any ");
				ls_syntax = ls_syntax + new PBString("edit.focusrectangle=no ");
				ls_syntax = ls_syntax + new PBString("edit.autoselect=yes ");
				ls_syntax = ls_syntax + new PBString("edit.autohscroll=yes ");
				ls_syntax = ls_syntax + new PBString("edit.imemode=0 ");
				ls_syntax = ls_syntax + new PBString("font.face='Arial' ");
				ls_syntax = ls_syntax + new PBString("font.height='-8' ");
				ls_syntax = ls_syntax + new PBString("font.weight='400' ");
				ls_syntax = ls_syntax + new PBString("font.family='2' ");
				ls_syntax = ls_syntax + new PBString("font.pitch='2' ");
				ls_syntax = ls_syntax + new PBString("font.charset='0' ");
				ls_syntax = ls_syntax + new PBString("background.mode='2' ");
				ls_syntax = ls_syntax + new PBString("background.color='536870912' ");
				// The detail label starts at the click x and is 2000 wide, so it ends exactly
				// where the column starts. For example, x 100 gives a label from 100 to 2100 and a
				// column from 2100.
				ls_syntax2 = new PBString("create text(band=Detail ");
				ls_syntax2 = ls_syntax2 + new PBString("alignment='0' ");
				ls_syntax2 = ls_syntax2 + new PBString("border='0' ");
				ls_syntax2 = ls_syntax2 + new PBString("color='33554432' ");
				ls_syntax2 = ls_syntax2 + new PBString("x='") + PBSystemFunctions.String((PBAny)ll_x) + new PBString("' ");
				ls_syntax2 = ls_syntax2 + new PBString("y='") + PBSystemFunctions.String((PBAny)ll_y) + new PBString("' ");
				ls_syntax2 = ls_syntax2 + new PBString("height='476' ");
				ls_syntax2 = ls_syntax2 + new PBString("width='2000' ");
				ls_syntax2 = ls_syntax2 + new PBString("html.valueishtml='0' ");
				ls_syntax2 = ls_syntax2 + new PBString("visible='1' ");
				ls_syntax2 = ls_syntax2 + new PBString("font.face='Arial' ");
				ls_syntax2 = ls_syntax2 + new PBString("font.height='-8' ");
				ls_syntax2 = ls_syntax2 + new PBString("font.weight='400' ");
				ls_syntax2 = ls_syntax2 + new PBString("font.family='2' ");
				ls_syntax2 = ls_syntax2 + new PBString("font.pitch='2' ");
				ls_syntax2 = ls_syntax2 + new PBString("font.charset='0' ");
				ls_syntax2 = ls_syntax2 + new PBString("background.mode='2' ");
				ls_syntax2 = ls_syntax2 + new PBString("background.color='536870912' ");
				// The third string is a header text fixed at x 0, y 8, 480 × 60, independent of
				// the click position.
				ls_syntax3 = new PBString("create text(band=Header ");
				ls_syntax3 = ls_syntax3 + new PBString("alignment='0' ");
				ls_syntax3 = ls_syntax3 + new PBString("border='0' ");
				ls_syntax3 = ls_syntax3 + new PBString("color='33554432' ");
				ls_syntax3 = ls_syntax3 + new PBString("x='0' ");
				ls_syntax3 = ls_syntax3 + new PBString("y='8' ");
				ls_syntax3 = ls_syntax3 + new PBString("height='60' ");
				ls_syntax3 = ls_syntax3 + new PBString("width='480' ");
				ls_syntax3 = ls_syntax3 + new PBString("html.valueishtml='0' ");
				ls_syntax3 = ls_syntax3 + new PBString("visible='1' ");
				ls_syntax3 = ls_syntax3 + new PBString("font.face='Arial' ");
				ls_syntax3 = ls_syntax3 + new PBString("font.height='-8' ");
				ls_syntax3 = ls_syntax3 + new PBString("font.weight='400' ");
				ls_syntax3 = ls_syntax3 + new PBString("font.family='2' ");
				ls_syntax3 = ls_syntax3 + new PBString("font.pitch='2' ");
				ls_syntax3 = ls_syntax3 + new PBString("font.charset='0' ");
				ls_syntax3 = ls_syntax3 + new PBString("background.mode='2' ");
				ls_syntax3 = ls_syntax3 + new PBString("background.color='536870912' ");
				// The fourth string is a second detail column fixed at x 0, y 8, 480 × 72, also
				// independent of the click.
				ls_syntax4 = new PBString("create column(band=Detail ");
				ls_syntax4 = ls_syntax4 + new PBString("tabsequence=100 ");
				ls_syntax4 = ls_syntax4 + new PBString("alignment='0' ");
				ls_syntax4 = ls_syntax4 + new PBString("border='0' ");
				ls_syntax4 = ls_syntax4 + new PBString("color='33554432' ");
				ls_syntax4 = ls_syntax4 + new PBString("x='0' ");
				ls_syntax4 = ls_syntax4 + new PBString("y='8' ");
				ls_syntax4 = ls_syntax4 + new PBString("height='72' ");
				ls_syntax4 = ls_syntax4 + new PBString("width='480' ");
				ls_syntax4 = ls_syntax4 + new PBString("format='[general]' ");
				ls_syntax4 = ls_syntax4 + new PBString("html.valueishtml='0' ");
				ls_syntax4 = ls_syntax4 + new PBString("visible='1' ");
				ls_syntax4 = ls_syntax4 + new PBString("edit.limit=0 ");
				ls_syntax4 = ls_syntax4 + new PBString("edit.case=any ");
				ls_syntax4 = ls_syntax4 + new PBString("edit.focusrectangle=no ");
				ls_syntax4 = ls_syntax4 + new PBString("edit.autoselect=yes ");
				ls_syntax4 = ls_syntax4 + new PBString("edit.autohscroll=yes ");
				ls_syntax4 = ls_syntax4 + new PBString("edit.imemode=0 ");
				ls_syntax4 = ls_syntax4 + new PBString("font.face='Arial' ");
				ls_syntax4 = ls_syntax4 + new PBString("font.height='-8' ");
				ls_syntax4 = ls_syntax4 + new PBString("font.weight='400' ");
				ls_syntax4 = ls_syntax4 + new PBString("font.family='2' ");
				ls_syntax4 = ls_syntax4 + new PBString("font.pitch='2' ");
				ls_syntax4 = ls_syntax4 + new PBString("font.charset='0' ");
				ls_syntax4 = ls_syntax4 + new PBString("background.mode='2' ");
				ls_syntax4 = ls_syntax4 + new PBString("background.color='536870912' ");
				((PBArray) lst_parm.stringarr)[((PBUnboundedArray) lst_parm.stringarr).@Extend((int) ((PBLong)new PBInt(1)))] = (object)ls_syntax;
				((PBArray) lst_parm.stringarr)[((PBUnboundedArray) lst_parm.stringarr).@Extend((int) ((PBLong)new PBInt(2)))] = (object)ls_syntax2;
				((PBArray) lst_parm.stringarr)[((PBUnboundedArray) lst_parm.stringarr).@Extend((int) ((PBLong)new PBInt(3)))] = (object)ls_syntax3;
				((PBArray) lst_parm.stringarr)[((PBUnboundedArray) lst_parm.stringarr).@Extend((int) ((PBLong)new PBInt(4)))] = (object)ls_syntax4;
				// The column dialog receives four strings in a fixed order: [1] the main column,
				// [2] its detail label, [3] the header text, [4] the small column. Any reader of
				// stringarr relies on this order.
				Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_column_create>(ref c__eprint.GetCurrentApplication().w_column_create, (PBPowerObject) lst_parm);
				ib_ismodify = new PBBoolean(true);
				c__eprint.GetCurrentApplication().gl_edittype = (PBLong)new PBInt(0);
				lm_menu.clicked();
			}
			// Selection clicks and all insert branches end here with 0; only the ib_usable check
			// returns earlier.
			return new PBLong(0);
		}
	}
}

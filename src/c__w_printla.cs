/*
 * Lets the user choose the session printer, print a calibration page, and store X and Y print-head
 * offsets in app.ini under the "print" section. The create event builds all 21 nested control
 * classes and registers them with the window, and destroy releases the same set. The open event
 * then fills the printer dropdown, shows the current printer, and loads the saved offsets into
 * sle_x and sle_y. Later, dw_1's itemchanged switches the printer, cb_printla prints from the
 * hidden dw_print, cb_ok writes both offsets and closes, and cb_cancel closes without writing. The
 * controls share no state beyond the window's public fields, which each nested control reaches by
 * casting Parent to c__w_printla.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

#region w_printla

[PBGroup("w_printla", PBGroupType.Window, "d:\\fprint\\public.pbl" )]
[PBFieldInfoCollectionAttribute(
	"Width", 2322, typeof(PBInt),
	"Height", 1556, typeof(PBInt),
	"TitleBar", true, typeof(PBBoolean),
	"Title", "打印机校准", typeof(PBString),
	"ControlMenu", true, typeof(PBBoolean),
	"BackColor", 67108864, typeof(PBLong),
	"Icon", "AppIcon!", typeof(PBString),
	"Center", true, typeof(PBBoolean))]
public partial class c__w_printla : PBWindow
{
	/// <summary>
	/// Instantiates every control and then hands the full set to the window's Control array. Adding
	/// or removing a control means changing the field list, this method, the array bounds and the
	/// destroy list together.
	/// </summary>
	[PBEvent("create")]
	public override void create()
	{	// PowerBuilder user event

		this.dw_1 = (c__w_printla.c__dw_1)this.CreateInstance(this, "c__dw_1");
		this.st_6 = (c__w_printla.c__st_6)this.CreateInstance(this, "c__st_6");
		this.rb_2 = (c__w_printla.c__rb_2)this.CreateInstance(this, "c__rb_2");
		this.rb_1 = (c__w_printla.c__rb_1)this.CreateInstance(this, "c__rb_1");
		this.p_3 = (c__w_printla.c__p_3)this.CreateInstance(this, "c__p_3");
		this.p_2 = (c__w_printla.c__p_2)this.CreateInstance(this, "c__p_2");
		this.dw_print = (c__w_printla.c__dw_print)this.CreateInstance(this, "c__dw_print");
		this.p_1 = (c__w_printla.c__p_1)this.CreateInstance(this, "c__p_1");
		this.cb_printla = (c__w_printla.c__cb_printla)this.CreateInstance(this, "c__cb_printla");
		this.cb_cancel = (c__w_printla.c__cb_cancel)this.CreateInstance(this, "c__cb_cancel");
		this.cb_ok = (c__w_printla.c__cb_ok)this.CreateInstance(this, "c__cb_ok");
		this.st_5 = (c__w_printla.c__st_5)this.CreateInstance(this, "c__st_5");
		this.st_4 = (c__w_printla.c__st_4)this.CreateInstance(this, "c__st_4");
		this.sle_y = (c__w_printla.c__sle_y)this.CreateInstance(this, "c__sle_y");
		this.sle_x = (c__w_printla.c__sle_x)this.CreateInstance(this, "c__sle_x");
		this.st_3 = (c__w_printla.c__st_3)this.CreateInstance(this, "c__st_3");
		this.st_2 = (c__w_printla.c__st_2)this.CreateInstance(this, "c__st_2");
		this.st_1 = (c__w_printla.c__st_1)this.CreateInstance(this, "c__st_1");
		this.gb_1 = (c__w_printla.c__gb_1)this.CreateInstance(this, "c__gb_1");
		this.gb_2 = (c__w_printla.c__gb_2)this.CreateInstance(this, "c__gb_2");
		this.gb_3 = (c__w_printla.c__gb_3)this.CreateInstance(this, "c__gb_3");
		// The array is 1-based with bounds 1 to 21, so the upper bound must equal the number of
		// controls listed below.
		this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[]{1, 21}), new PBDragObject[]{
			this.dw_1, 
			this.st_6, 
			this.rb_2, 
			this.rb_1, 
			this.p_3, 
			this.p_2, 
			this.dw_print, 
			this.p_1, 
			this.cb_printla, 
			this.cb_cancel, 
			this.cb_ok, 
			this.st_5, 
			this.st_4, 
			this.sle_y, 
			this.sle_x, 
			this.st_3, 
			this.st_2, 
			this.st_1, 
			this.gb_1, 
			this.gb_2, 
			this.gb_3}));
	}

	/// <summary>
	/// Releases each control that create made, one call per field, in the same order as create.
	/// </summary>
	[PBEvent("destroy")]
	public override void destroy()
	{	// PowerBuilder user event

		PBSession.CurrentSession.DestroyObject(this.dw_1);
		PBSession.CurrentSession.DestroyObject(this.st_6);
		PBSession.CurrentSession.DestroyObject(this.rb_2);
		PBSession.CurrentSession.DestroyObject(this.rb_1);
		PBSession.CurrentSession.DestroyObject(this.p_3);
		PBSession.CurrentSession.DestroyObject(this.p_2);
		PBSession.CurrentSession.DestroyObject(this.dw_print);
		PBSession.CurrentSession.DestroyObject(this.p_1);
		PBSession.CurrentSession.DestroyObject(this.cb_printla);
		PBSession.CurrentSession.DestroyObject(this.cb_cancel);
		PBSession.CurrentSession.DestroyObject(this.cb_ok);
		PBSession.CurrentSession.DestroyObject(this.st_5);
		PBSession.CurrentSession.DestroyObject(this.st_4);
		PBSession.CurrentSession.DestroyObject(this.sle_y);
		PBSession.CurrentSession.DestroyObject(this.sle_x);
		PBSession.CurrentSession.DestroyObject(this.st_3);
		PBSession.CurrentSession.DestroyObject(this.st_2);
		PBSession.CurrentSession.DestroyObject(this.st_1);
		PBSession.CurrentSession.DestroyObject(this.gb_1);
		PBSession.CurrentSession.DestroyObject(this.gb_2);
		PBSession.CurrentSession.DestroyObject(this.gb_3);
	}


	/// <summary>
	/// Runs when the window opens; it prepares the printer list before the user can touch dw_1.
	/// </summary>
	[PBEvent("open"), PBEventTokenAttribute(PBEventTokens.pbm_open)]
	public override PBLong open()
	{	// PowerBuilder user event

		// A child DataWindow object that GetChild below points at the dropdown of dw_1's
		// printername column.
		PBDataWindowChild ldwc_printer = (PBDataWindowChild)PBSessionBase.GetCurrentSession().CreateInstance(typeof(PBDataWindowChild));
		PBString ls_Printer = PBString.DefaultValue;
		PBLong li_rc = PBLong.DefaultValue;

		// Inserting row 0 appends an empty row, so row 1 exists when the printer name is written
		// into it further down.
		this.dw_1.InsertRow(new PBInt(0));
		// The dropdown child only exists once DataObject has been set, which dw_1's _init does
		// during construction, so this must run after the controls are created.
		this.dw_1.GetChild<PBDataWindowChild>(new PBString("printername"), ref ldwc_printer);
		// PrintGetPrinters returns one line per installed printer with tab-separated fields, which
		// ImportString loads as rows of the dropdown.
		ldwc_printer.ImportString(Sybase.PowerBuilder.Win.PBSystemFunctions.PrintGetPrinters(), new PBAny[]{});

		// PrintGetPrinter returns the current printer as name, driver and port separated by tabs.
		ls_Printer = Sybase.PowerBuilder.Win.PBSystemFunctions.PrintGetPrinter();
		// Keeps only the text before the first tab. For "Office\tdrv\tLPT1:", Pos finds the tab at
		// 7, so Left takes 6 characters and yields "Office".
		ls_Printer = Sybase.PowerBuilder.PBSystemFunctions.Left(ls_Printer, Sybase.PowerBuilder.PBSystemFunctions.Pos(ls_Printer, new PBString("\t")) - new PBInt(1));
		// Writes the trimmed name into row 1 of printername so the dropdown shows the printer in
		// use.
		this.dw_1.Object[new PBString("printername"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{new PBInt(1)})] = ls_Printer;
		// ProfileInt returns the default 400 when app.ini has no "printx" key, so a first run shows
		// 400 in both offset boxes, which is no shift: w_print and w_printnow read the same keys with
		// the same default and shift by the value less 400, in tenths of a millimetre, as the st_4
		// and st_5 labels say, so 415 means 1.5 mm.
		this.sle_x.Text = Sybase.PowerBuilder.PBSystemFunctions.String(Sybase.PowerBuilder.Win.PBSystemFunctions.ProfileInt(((c__eprint)PBApplication.GetCurrentApplication()).gs_path + new PBString("\\app.ini"), new PBString("print"), new PBString("printx"), new PBInt(400)));
		// Same lookup as for X, but for the "printy" key, filling the top-margin box.
		this.sle_y.Text = Sybase.PowerBuilder.PBSystemFunctions.String(Sybase.PowerBuilder.Win.PBSystemFunctions.ProfileInt(((c__eprint)PBApplication.GetCurrentApplication()).gs_path + new PBString("\\app.ini"), new PBString("print"), new PBString("printy"), new PBInt(400)));
		return new PBLong(0);
	}



	/// <summary>
	/// Builds the window object. Its controls are created later by the create event, not here.
	/// </summary>
	public c__w_printla()
	{
		this._init();
	}

	/// <summary>
	/// Each field below is set in create and released in destroy. Nested controls read them through
	/// Parent, for example cb_ok reading sle_x.Text.
	/// </summary>
	public c__dw_1 dw_1;
	public c__st_6 st_6;
	public c__rb_2 rb_2;
	public c__rb_1 rb_1;
	public c__p_3 p_3;
	public c__p_2 p_2;
	public c__dw_print dw_print;
	public c__p_1 p_1;
	public c__cb_printla cb_printla;
	public c__cb_cancel cb_cancel;
	public c__cb_ok cb_ok;
	public c__st_5 st_5;
	public c__st_4 st_4;
	public c__sle_y sle_y;
	public c__sle_x sle_x;
	public c__st_3 st_3;
	public c__st_2 st_2;
	public c__st_1 st_1;
	public c__gb_1 gb_1;
	public c__gb_2 gb_2;
	public c__gb_3 gb_3;


#region w_printla.DataWindow

/// <summary>
/// Printer chooser shown at the top of the window; its DataObject d_printer_select supplies the
/// printername column with the dropdown that open fills.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 443, typeof(PBInt),
	"Y", 96, typeof(PBInt),
	"Width", 1440, typeof(PBInt),
	"Height", 116, typeof(PBInt),
	"TabOrder", 20, typeof(PBInt),
	"Title", "none", typeof(PBString),
	"DataObject", "d_printer_select", typeof(PBString),
	"Border", false, typeof(PBBoolean),
	"LiveScroll", true, typeof(PBBoolean))]
public class c__dw_1 : PBDataWindow
{
	/// <summary>
	/// Any edit accepted in dw_1 passes through here. The handler does not check which column
	/// changed, so every new value is treated as a printer name.
	/// </summary>
	[PBEvent("itemchanged"), PBEventTokenAttribute(PBEventTokens.pbm_dwnitemchange)]
	public override PBLong itemchanged(PBLong row, PBDWObject dwo, PBString data)
	{	// PowerBuilder user event

		PBString ls_printer = PBString.DefaultValue;

		// Trims the incoming text so padding from the dropdown row does not become part of the
		// printer name.
		ls_printer = Sybase.PowerBuilder.PBSystemFunctions.Trim(data);
		// Switches the printer used by later prints in this session, including the calibration
		// page from cb_printla. Closing with cancel does not undo this.
		Sybase.PowerBuilder.Win.PBSystemFunctions.PrintSetPrinter(ls_printer);
		// Returning 0 accepts the new value into the column.
		return new PBLong(0);
	}


	private void _init()
	{
		this.X = new PBInt(443);
		this.Y = new PBInt(96);
		this.Width = new PBInt(1440);
		this.Height = new PBInt(116);
		this.TabOrder = new PBInt(20);
		this.Title = new PBString("none");
		this.DataObject = new PBString("d_printer_select");
		this.Border = new PBBoolean(false);
		this.LiveScroll = new PBBoolean(true);
		this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
		// Without this subscription, picking a printer would change only the displayed text and
		// not the printer actually used.
		this.ItemChangedEvent += new PBM_EventHandler_dwn_ldws(itemchanged);
		this.OnInitialUpdate();
	}

	public c__dw_1()
	{
		this._init();
	}
}
#endregion


#region w_printla.Functions
#endregion
#region w_printla.StaticText

/// <summary>
/// Blue note along the bottom of the window. Its text says calibration is needed once, and that any
/// remaining offset should be corrected in template design.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 27, typeof(PBInt),
	"Y", 1360, typeof(PBInt),
	"Width", 2277, typeof(PBInt),
	"Height", 76, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"TextColor", 16711680, typeof(PBLong),
	"BackColor", 67108864, typeof(PBLong),
	"Text", "注意：打印机只需做一次校准，如果打印机校准后打印位置还有偏差，请在模版设计中调整", typeof(PBString),
	"FocusRectangle", false, typeof(PBBoolean))]
public class c__st_6 : PBStaticText
{
	private void _init()
	{
		this.X = new PBInt(27);
		this.Y = new PBInt(1360);
		this.Width = new PBInt(2277);
		this.Height = new PBInt(76);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.TextColor = new PBLong(16711680);
		this.BackColor = new PBLong(67108864);
		this.Text = new PBString("注意：打印机只需做一次校准，如果打印机校准后打印位置还有偏差，请在模版设计中调整");
		this.FocusRectangle = new PBBoolean(false);
		this.OnInitialUpdate();
	}

	public c__st_6()
	{
		this._init();
	}
}
#endregion

#region w_printla.RadioButton

/// <summary>
/// Landscape option in the feed-direction group. cb_printla reads only rb_1.Checked, so this button
/// affects printing only through rb_1's state.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 1079, typeof(PBInt),
	"Y", 460, typeof(PBInt),
	"Width", 224, typeof(PBInt),
	"Height", 76, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"TextColor", 33554432, typeof(PBLong),
	"BackColor", 67108864, typeof(PBLong),
	"Text", "横向", typeof(PBString))]
public class c__rb_2 : PBRadioButton
{
	[PBEvent("clicked"), PBEventTokenAttribute(PBEventTokens.pbm_bnclicked)]
	public override PBLong clicked()
	{	// PowerBuilder user event

		PBLong ll_Ori = PBLong.DefaultValue;

		return new PBLong(0);

	}


	private void _init()
	{
		this.X = new PBInt(1079);
		this.Y = new PBInt(460);
		this.Width = new PBInt(224);
		this.Height = new PBInt(76);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.TextColor = new PBLong(33554432);
		this.BackColor = new PBLong(67108864);
		this.Text = new PBString("横向");
		this.ClickedEvent -= new PBM_EventHandler(clicked);
		this.OnInitialUpdate();
	}

	public c__rb_2()
	{
		this._init();
	}
}
#endregion

#region w_printla.RadioButton

/// <summary>
/// Portrait option. Its Checked state alone decides which branch cb_printla takes.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 274, typeof(PBInt),
	"Y", 460, typeof(PBInt),
	"Width", 229, typeof(PBInt),
	"Height", 76, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"TextColor", 33554432, typeof(PBLong),
	"BackColor", 67108864, typeof(PBLong),
	"Text", "纵向", typeof(PBString),
	"Checked", true, typeof(PBBoolean))]
public class c__rb_1 : PBRadioButton
{
	[PBEvent("clicked"), PBEventTokenAttribute(PBEventTokens.pbm_bnclicked)]
	public override PBLong clicked()
	{	// PowerBuilder user event

		PBLong ll_Ori = PBLong.DefaultValue;

		return new PBLong(0);

	}


	private void _init()
	{
		this.X = new PBInt(274);
		this.Y = new PBInt(460);
		this.Width = new PBInt(229);
		this.Height = new PBInt(76);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.TextColor = new PBLong(33554432);
		this.BackColor = new PBLong(67108864);
		this.Text = new PBString("纵向");
		// Starts checked, so the portrait branch runs unless the user changes the selection.
		this.Checked = new PBBoolean(true);
		this.ClickedEvent -= new PBM_EventHandler(clicked);
		this.OnInitialUpdate();
	}

	public c__rb_1()
	{
		this._init();
	}
}
#endregion

#region w_printla.Picture

/// <summary>
/// Illustration placed beside rb_2 in the feed-direction group.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 1312, typeof(PBInt),
	"Y", 364, typeof(PBInt),
	"Width", 352, typeof(PBInt),
	"Height", 352, typeof(PBInt),
	"PictureName", "printori2.bmp", typeof(PBString),
	"FocusRectangle", false, typeof(PBBoolean))]
public class c__p_3 : PBPicture
{
	private void _init()
	{
		this.X = new PBInt(1312);
		this.Y = new PBInt(364);
		this.Width = new PBInt(352);
		this.Height = new PBInt(352);
		this.PictureName = new PBString("printori2.bmp");
		this.FocusRectangle = new PBBoolean(false);
		this.OnInitialUpdate();
	}

	public c__p_3()
	{
		this._init();
	}
}
#endregion

#region w_printla.Picture

/// <summary>
/// Illustration placed beside rb_1 in the feed-direction group.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 521, typeof(PBInt),
	"Y", 364, typeof(PBInt),
	"Width", 352, typeof(PBInt),
	"Height", 352, typeof(PBInt),
	"PictureName", "printori1.bmp", typeof(PBString),
	"FocusRectangle", false, typeof(PBBoolean))]
public class c__p_2 : PBPicture
{
	private void _init()
	{
		this.X = new PBInt(521);
		this.Y = new PBInt(364);
		this.Width = new PBInt(352);
		this.Height = new PBInt(352);
		this.PictureName = new PBString("printori1.bmp");
		this.FocusRectangle = new PBBoolean(false);
		this.OnInitialUpdate();
	}

	public c__p_2()
	{
		this._init();
	}
}
#endregion

#region w_printla.DataWindow

/// <summary>
/// Hidden DataWindow used only as the source of the calibration page; it never shows on screen
/// because Visible is false.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"Visible", false, typeof(PBBoolean),
	"X", 151, typeof(PBInt),
	"Y", 1164, typeof(PBInt),
	"Width", 1801, typeof(PBInt),
	"Height", 400, typeof(PBInt),
	"TabOrder", 90, typeof(PBInt),
	"Title", "none", typeof(PBString),
	"DataObject", "d_printla", typeof(PBString),
	"LiveScroll", true, typeof(PBBoolean))]
public class c__dw_print : PBDataWindow
{
	private void _init()
	{
		this.Visible = new PBBoolean(false);
		this.X = new PBInt(151);
		this.Y = new PBInt(1164);
		this.Width = new PBInt(1801);
		this.Height = new PBInt(400);
		this.TabOrder = new PBInt(90);
		this.Title = new PBString("none");
		this.DataObject = new PBString("d_printla");
		this.LiveScroll = new PBBoolean(true);
		this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
		this.OnInitialUpdate();
	}

	public c__dw_print()
	{
		this._init();
	}
}
#endregion

#region w_printla.Picture

/// <summary>
/// Illustration inside the offset group, to the right of the X and Y boxes.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 1102, typeof(PBInt),
	"Y", 908, typeof(PBInt),
	"Width", 763, typeof(PBInt),
	"Height", 260, typeof(PBInt),
	"PictureName", "printxy.bmp", typeof(PBString),
	"FocusRectangle", false, typeof(PBBoolean))]
public class c__p_1 : PBPicture
{
	private void _init()
	{
		this.X = new PBInt(1102);
		this.Y = new PBInt(908);
		this.Width = new PBInt(763);
		this.Height = new PBInt(260);
		this.PictureName = new PBString("printxy.bmp");
		this.FocusRectangle = new PBBoolean(false);
		this.OnInitialUpdate();
	}

	public c__p_1()
	{
		this._init();
	}
}
#endregion

#region w_printla.CommandButton

/// <summary>
/// Prints the calibration page on the printer currently chosen in dw_1.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 1303, typeof(PBInt),
	"Y", 788, typeof(PBInt),
	"Width", 343, typeof(PBInt),
	"Height", 104, typeof(PBInt),
	"TabOrder", 60, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"Text", "打印头校准", typeof(PBString))]
public class c__cb_printla : PBCommandButton
{
	/// <summary>
	/// Reloads d_printla into dw_print, fires its constructor event, retrieves, and appends an
	/// empty row so the page has a row to print. It then prints without a cancel dialog. The
	/// offsets typed in the boxes are not saved by this button.
	/// </summary>
	[PBEvent("clicked"), PBEventTokenAttribute(PBEventTokens.pbm_bnclicked)]
	public override PBLong clicked()
	{	// PowerBuilder user event

		PBLong ll_printx = PBLong.DefaultValue;

		if((bool)((c__w_printla)this.Parent).rb_1.Checked) //纵向
		{
			((c__w_printla)this.Parent).dw_print.DataObject = new PBString("d_printla");
			((c__w_printla)this.Parent).dw_print.constructor();
			((c__w_printla)this.Parent).dw_print.Retrieve();
			((c__w_printla)this.Parent).dw_print.InsertRow(new PBInt(0));
		}
		else //横向
		{
			((c__w_printla)this.Parent).dw_print.DataObject = new PBString("d_printla");
			((c__w_printla)this.Parent).dw_print.constructor();
			((c__w_printla)this.Parent).dw_print.Retrieve();
			((c__w_printla)this.Parent).dw_print.InsertRow(new PBInt(0));
		}
		((c__w_printla)this.Parent).dw_print.Print(new PBBoolean(false));

		return new PBLong(0);

	}


	private void _init()
	{
		this.X = new PBInt(1303);
		this.Y = new PBInt(788);
		this.Width = new PBInt(343);
		this.Height = new PBInt(104);
		this.TabOrder = new PBInt(60);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.Text = new PBString("打印头校准");
		this.ClickedEvent += new PBM_EventHandler(clicked);
		this.OnInitialUpdate();
	}

	public c__cb_printla()
	{
		this._init();
	}
}
#endregion

#region w_printla.CommandButton

/// <summary>
/// Closes the window and leaves app.ini unchanged.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 1449, typeof(PBInt),
	"Y", 1212, typeof(PBInt),
	"Width", 343, typeof(PBInt),
	"Height", 104, typeof(PBInt),
	"TabOrder", 100, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"Text", "取消", typeof(PBString))]
public class c__cb_cancel : PBCommandButton
{
	[PBEvent("clicked"), PBEventTokenAttribute(PBEventTokens.pbm_bnclicked)]
	public override PBLong clicked()
	{	// PowerBuilder user event

		PBLong ll_printa = PBLong.DefaultValue;

		// Any text typed in sle_x or sle_y is discarded here; only a printer chosen through dw_1
		// stays in effect.
		Sybase.PowerBuilder.Win.PBSystemFunctions.Close(((c__w_printla)this.Parent));

		return new PBLong(0);

	}


	private void _init()
	{
		this.X = new PBInt(1449);
		this.Y = new PBInt(1212);
		this.Width = new PBInt(343);
		this.Height = new PBInt(104);
		this.TabOrder = new PBInt(100);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.Text = new PBString("取消");
		this.ClickedEvent += new PBM_EventHandler(clicked);
		this.OnInitialUpdate();
	}

	public c__cb_cancel()
	{
		this._init();
	}
}
#endregion

#region w_printla.CommandButton

/// <summary>
/// Saves both offsets and closes the window.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 969, typeof(PBInt),
	"Y", 1216, typeof(PBInt),
	"Width", 343, typeof(PBInt),
	"Height", 104, typeof(PBInt),
	"TabOrder", 80, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"Text", "确定", typeof(PBString))]
public class c__cb_ok : PBCommandButton
{
	[PBEvent("clicked"), PBEventTokenAttribute(PBEventTokens.pbm_bnclicked)]
	public override PBLong clicked()
	{	// PowerBuilder user event

		PBLong ll_ok = PBLong.DefaultValue;

		// Stores the trimmed box text as typed, so " 415 " is saved as "415". The next open reads
		// it back through ProfileInt with the same key and a default of 400.
		Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString(((c__eprint)PBApplication.GetCurrentApplication()).gs_path + new PBString("\\app.ini"), new PBString("print"), new PBString("printx"), Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_printla)this.Parent).sle_x.Text));
		Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString(((c__eprint)PBApplication.GetCurrentApplication()).gs_path + new PBString("\\app.ini"), new PBString("print"), new PBString("printy"), Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_printla)this.Parent).sle_y.Text));
		// Closing comes after both writes because the writes read sle_x and sle_y, which belong to
		// the window being closed.
		Sybase.PowerBuilder.Win.PBSystemFunctions.Close(((c__w_printla)this.Parent));

		return new PBLong(0);

	}


	private void _init()
	{
		this.X = new PBInt(969);
		this.Y = new PBInt(1216);
		this.Width = new PBInt(343);
		this.Height = new PBInt(104);
		this.TabOrder = new PBInt(80);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.Text = new PBString("确定");
		this.ClickedEvent += new PBM_EventHandler(clicked);
		this.OnInitialUpdate();
	}

	public c__cb_ok()
	{
		this._init();
	}
}
#endregion

#region w_printla.StaticText

/// <summary>
/// Unit label to the right of sle_y, on the same row as the top-margin caption st_3.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 873, typeof(PBInt),
	"Y", 1068, typeof(PBInt),
	"Width", 197, typeof(PBInt),
	"Height", 60, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"TextColor", 33554432, typeof(PBLong),
	"BackColor", 67108864, typeof(PBLong),
	"Text", "0.1毫米", typeof(PBString),
	"FocusRectangle", false, typeof(PBBoolean))]
public class c__st_5 : PBStaticText
{
	private void _init()
	{
		this.X = new PBInt(873);
		this.Y = new PBInt(1068);
		this.Width = new PBInt(197);
		this.Height = new PBInt(60);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.TextColor = new PBLong(33554432);
		this.BackColor = new PBLong(67108864);
		this.Text = new PBString("0.1毫米");
		this.FocusRectangle = new PBBoolean(false);
		this.OnInitialUpdate();
	}

	public c__st_5()
	{
		this._init();
	}
}
#endregion

#region w_printla.StaticText

/// <summary>
/// Unit label to the right of sle_x, on the same row as the left-margin caption st_2.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 878, typeof(PBInt),
	"Y", 876, typeof(PBInt),
	"Width", 215, typeof(PBInt),
	"Height", 60, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"TextColor", 33554432, typeof(PBLong),
	"BackColor", 67108864, typeof(PBLong),
	"Text", "0.1毫米", typeof(PBString),
	"FocusRectangle", false, typeof(PBBoolean))]
public class c__st_4 : PBStaticText
{
	private void _init()
	{
		this.X = new PBInt(878);
		this.Y = new PBInt(876);
		this.Width = new PBInt(215);
		this.Height = new PBInt(60);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.TextColor = new PBLong(33554432);
		this.BackColor = new PBLong(67108864);
		this.Text = new PBString("0.1毫米");
		this.FocusRectangle = new PBBoolean(false);
		this.OnInitialUpdate();
	}

	public c__st_4()
	{
		this._init();
	}
}
#endregion

#region w_printla.SingleLineEdit

/// <summary>
/// Y offset box. open fills it from the "printy" key and cb_ok writes it back after trimming.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 567, typeof(PBInt),
	"Y", 1048, typeof(PBInt),
	"Width", 293, typeof(PBInt),
	"Height", 104, typeof(PBInt),
	"TabOrder", 70, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"TextColor", 33554432, typeof(PBLong))]
public class c__sle_y : PBSingleLineEdit
{
	private void _init()
	{
		this.X = new PBInt(567);
		this.Y = new PBInt(1048);
		this.Width = new PBInt(293);
		this.Height = new PBInt(104);
		this.TabOrder = new PBInt(70);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.TextColor = new PBLong(33554432);
		this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
		this.OnInitialUpdate();
	}

	public c__sle_y()
	{
		this._init();
	}
}
#endregion

#region w_printla.SingleLineEdit

/// <summary>
/// X offset box. open fills it from the "printx" key and cb_ok writes it back after trimming.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 567, typeof(PBInt),
	"Y", 860, typeof(PBInt),
	"Width", 293, typeof(PBInt),
	"Height", 104, typeof(PBInt),
	"TabOrder", 50, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"TextColor", 33554432, typeof(PBLong))]
public class c__sle_x : PBSingleLineEdit
{
	private void _init()
	{
		this.X = new PBInt(567);
		this.Y = new PBInt(860);
		this.Width = new PBInt(293);
		this.Height = new PBInt(104);
		this.TabOrder = new PBInt(50);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.TextColor = new PBLong(33554432);
		this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
		this.OnInitialUpdate();
	}

	public c__sle_x()
	{
		this._init();
	}
}
#endregion

#region w_printla.StaticText

/// <summary>
/// Caption for the top-margin (Y) box, sharing the row at Y 1068 with st_5.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 197, typeof(PBInt),
	"Y", 1068, typeof(PBInt),
	"Width", 352, typeof(PBInt),
	"Height", 60, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"TextColor", 33554432, typeof(PBLong),
	"BackColor", 67108864, typeof(PBLong),
	"Text", "上边距(Y)：", typeof(PBString),
	"FocusRectangle", false, typeof(PBBoolean))]
public class c__st_3 : PBStaticText
{
	private void _init()
	{
		this.X = new PBInt(197);
		this.Y = new PBInt(1068);
		this.Width = new PBInt(352);
		this.Height = new PBInt(60);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.TextColor = new PBLong(33554432);
		this.BackColor = new PBLong(67108864);
		this.Text = new PBString("上边距(Y)：");
		this.FocusRectangle = new PBBoolean(false);
		this.OnInitialUpdate();
	}

	public c__st_3()
	{
		this._init();
	}
}
#endregion

#region w_printla.StaticText

/// <summary>
/// Caption for the left-margin (X) box, sharing the row at Y 876 with st_4.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 197, typeof(PBInt),
	"Y", 876, typeof(PBInt),
	"Width", 352, typeof(PBInt),
	"Height", 60, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"TextColor", 33554432, typeof(PBLong),
	"BackColor", 67108864, typeof(PBLong),
	"Text", "左边距(X)：", typeof(PBString),
	"FocusRectangle", false, typeof(PBBoolean))]
public class c__st_2 : PBStaticText
{
	private void _init()
	{
		this.X = new PBInt(197);
		this.Y = new PBInt(876);
		this.Width = new PBInt(352);
		this.Height = new PBInt(60);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.TextColor = new PBLong(33554432);
		this.BackColor = new PBLong(67108864);
		this.Text = new PBString("左边距(X)：");
		this.FocusRectangle = new PBBoolean(false);
		this.OnInitialUpdate();
	}

	public c__st_2()
	{
		this._init();
	}
}
#endregion

#region w_printla.StaticText

/// <summary>
/// Caption to the left of dw_1, which starts at X 443 just past this label's right edge.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 265, typeof(PBInt),
	"Y", 120, typeof(PBInt),
	"Width", 192, typeof(PBInt),
	"Height", 60, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"TextColor", 33554432, typeof(PBLong),
	"BackColor", 67108864, typeof(PBLong),
	"Text", "名称：", typeof(PBString),
	"FocusRectangle", false, typeof(PBBoolean))]
public class c__st_1 : PBStaticText
{
	private void _init()
	{
		this.X = new PBInt(265);
		this.Y = new PBInt(120);
		this.Width = new PBInt(192);
		this.Height = new PBInt(60);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.TextColor = new PBLong(33554432);
		this.BackColor = new PBLong(67108864);
		this.Text = new PBString("名称：");
		this.FocusRectangle = new PBBoolean(false);
		this.OnInitialUpdate();
	}

	public c__st_1()
	{
		this._init();
	}
}
#endregion

#region w_printla.GroupBox

/// <summary>
/// Frame around the printer name row at the top of the window, enclosing st_1 and dw_1.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 87, typeof(PBInt),
	"Y", 4, typeof(PBInt),
	"Width", 1810, typeof(PBInt),
	"Height", 300, typeof(PBInt),
	"TabOrder", 10, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"TextColor", 33554432, typeof(PBLong),
	"BackColor", 67108864, typeof(PBLong),
	"Text", "打印机", typeof(PBString))]
public class c__gb_1 : PBGroupBox
{
	private void _init()
	{
		this.X = new PBInt(87);
		this.Y = new PBInt(4);
		this.Width = new PBInt(1810);
		this.Height = new PBInt(300);
		this.TabOrder = new PBInt(10);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.TextColor = new PBLong(33554432);
		this.BackColor = new PBLong(67108864);
		this.Text = new PBString("打印机");
		this.OnInitialUpdate();
	}

	public c__gb_1()
	{
		this._init();
	}
}
#endregion

#region w_printla.GroupBox

/// <summary>
/// Frame around the offset controls, spanning Y 740 to 1200 so it encloses sle_x, sle_y, their
/// labels, p_1 and cb_printla.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 87, typeof(PBInt),
	"Y", 740, typeof(PBInt),
	"Width", 1810, typeof(PBInt),
	"Height", 460, typeof(PBInt),
	"TabOrder", 30, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"TextColor", 33554432, typeof(PBLong),
	"BackColor", 67108864, typeof(PBLong),
	"Text", "打印头误差修正", typeof(PBString))]
public class c__gb_2 : PBGroupBox
{
	private void _init()
	{
		this.X = new PBInt(87);
		this.Y = new PBInt(740);
		this.Width = new PBInt(1810);
		this.Height = new PBInt(460);
		this.TabOrder = new PBInt(30);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.TextColor = new PBLong(33554432);
		this.BackColor = new PBLong(67108864);
		this.Text = new PBString("打印头误差修正");
		this.OnInitialUpdate();
	}

	public c__gb_2()
	{
		this._init();
	}
}
#endregion

#region w_printla.GroupBox

/// <summary>
/// Frame around the feed-direction choices, spanning Y 308 to 740 so it encloses both radio buttons
/// and their pictures.
/// </summary>
[PBFieldInfoCollectionAttribute(
	"X", 87, typeof(PBInt),
	"Y", 308, typeof(PBInt),
	"Width", 1810, typeof(PBInt),
	"Height", 432, typeof(PBInt),
	"TabOrder", 40, typeof(PBInt),
	"TextSize", -9, typeof(PBInt),
	"Weight", 400, typeof(PBInt),
	"FaceName", "Arial", typeof(PBString),
	"TextColor", 33554432, typeof(PBLong),
	"BackColor", 67108864, typeof(PBLong),
	"Text", "进纸方向", typeof(PBString))]
public class c__gb_3 : PBGroupBox
{
	private void _init()
	{
		this.X = new PBInt(87);
		this.Y = new PBInt(308);
		this.Width = new PBInt(1810);
		this.Height = new PBInt(432);
		this.TabOrder = new PBInt(40);
		this.TextSize = new PBInt(-9);
		this.Weight = new PBInt(400);
		this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		this.FaceName = new PBString("Arial");
		this.TextColor = new PBLong(33554432);
		this.BackColor = new PBLong(67108864);
		this.Text = new PBString("进纸方向");
		this.OnInitialUpdate();
	}

	public c__gb_3()
	{
		this._init();
	}
}
#endregion
}
#endregion

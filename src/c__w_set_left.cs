/*
 * Implements a small dialog that reads and changes the left print margin of a report DataWindow
 * handed in by whoever opens it. The create event builds the eight controls. The open event takes
 * the object from the application message's PowerObjectParm, keeps it in dw_design and copies its
 * current DataWindow.Print.Margin.Left value into em_height. The OK button writes em_height's text
 * back through Modify, sets the report's ib_ismodify flag and closes the window. Cancel closes
 * without touching the report. Open and both button handlers rely on the controls that create
 * instantiates, and destroy releases those same eight controls.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

//class w_set_left
[PBFieldInfoCollection(new object[]
{
	"Width",
	1175,
	typeof(PBInt),
	"Height",
	548,
	typeof(PBInt),
	"TitleBar",
	true,
	typeof(PBBoolean),
	"Title",
	"设置当前票据左边距",
	typeof(PBString),
	"ControlMenu",
	true,
	typeof(PBBoolean),
	"BackColor",
	67108864,
	typeof(PBLong),
	"Icon",
	"AppIcon!",
	typeof(PBString),
	"Center",
	true,
	typeof(PBBoolean)
})]
[PBGroup("w_set_left", (PBGroupType)1, "d:\\fprint\\public.pbl", (string)null)]
public partial class c__w_set_left : PBWindow {

	// Created with Visible set to false, as are em_width and st_3, so this row of controls does
	// not show by default.
	public c__w_set_left.c__st_4 st_4;

	public c__w_set_left.c__em_width em_width;

	public c__w_set_left.c__st_3 st_3;

	public c__w_set_left.c__st_2 st_2;

	public c__w_set_left.c__cb_cancel cb_cancel;

	public c__w_set_left.c__cb_ok cb_ok;

	// Holds the margin text the dialog edits: open fills it from the report, and cb_ok reads it
	// back into the Modify expression.
	public c__w_set_left.c__em_height em_height;

	public c__w_set_left.c__st_1 st_1;

	// Report whose margin is edited. It is assigned only in open and then read by cb_ok, so it has
	// no value until open has run.
	[PBVariable((VariableTypeKind)2, "dw_design", (string)null, "w_set_left", (object)null, (System.Type)null, (PBModifier)0, "")]
	public c__d_dw_report dw_design;
	[PBEvent("create")]
	public override void create(){
		// Every control is instantiated by its nested type name before the Control array is built,
		// because that array holds the instances themselves. Its bounds of 1 to 8 must match the
		// eight entries listed, so adding a control means changing the count, the bounds and
		// destroy together.
		this.st_4 = (c__w_set_left.c__st_4)(object)base.CreateInstance((PBPowerObject)this, "c__st_4");
		this.em_width = (c__w_set_left.c__em_width)(object)base.CreateInstance((PBPowerObject)this, "c__em_width");
		this.st_3 = (c__w_set_left.c__st_3)(object)base.CreateInstance((PBPowerObject)this, "c__st_3");
		this.st_2 = (c__w_set_left.c__st_2)(object)base.CreateInstance((PBPowerObject)this, "c__st_2");
		this.cb_cancel = (c__w_set_left.c__cb_cancel)(object)base.CreateInstance((PBPowerObject)this, "c__cb_cancel");
		this.cb_ok = (c__w_set_left.c__cb_ok)(object)base.CreateInstance((PBPowerObject)this, "c__cb_ok");
		this.em_height = (c__w_set_left.c__em_height)(object)base.CreateInstance((PBPowerObject)this, "c__em_height");
		this.st_1 = (c__w_set_left.c__st_1)(object)base.CreateInstance((PBPowerObject)this, "c__st_1");
		((PBArray)this.Control).AssignFrom((PBArray)new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[2]{
			1,
			8
		}), new PBDragObject[8]{
			this.st_4,
			this.em_width,
			this.st_3,
			this.st_2,
			this.cb_cancel,
			this.cb_ok,
			this.em_height,
			this.st_1
		}));
	}

	// Releases exactly the controls that create made, one call per field; any control added to
	// create needs a matching call here.
	[PBEvent("destroy")]
	public override void destroy(){
		((IPBSession)PBSession.CurrentSession).DestroyObject((object)this.st_4);
		((IPBSession)PBSession.CurrentSession).DestroyObject((object)this.em_width);
		((IPBSession)PBSession.CurrentSession).DestroyObject((object)this.st_3);
		((IPBSession)PBSession.CurrentSession).DestroyObject((object)this.st_2);
		((IPBSession)PBSession.CurrentSession).DestroyObject((object)this.cb_cancel);
		((IPBSession)PBSession.CurrentSession).DestroyObject((object)this.cb_ok);
		((IPBSession)PBSession.CurrentSession).DestroyObject((object)this.em_height);
		((IPBSession)PBSession.CurrentSession).DestroyObject((object)this.st_1);
	}

	// Receives the report through the application message rather than through a parameter, so the
	// opener must set PowerObjectParm before opening this window.
	[PBEvent("open")]
	[PBEventToken((PBEventTokens)453)]
	public override PBLong open(){
		// The parameter is cast directly to c__d_dw_report, so an object of any other type makes
		// the cast throw. The next line then replaces em_height's placeholder text "none" with the
		// string that Describe returns for the left margin.
		this.dw_design = (c__d_dw_report)(object)(PBPowerObject)(object)Sybase.PowerBuilder.PBSystemFunctions.PBCheckNull(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		((PBMultiLineEdit)this.em_height).Text = this.dw_design.Describe((PBString)"DataWindow.Print.Margin.Left");
		return (PBLong)0;
	}

	public c__w_set_left(){
		this._init();
	}

	// Hidden unit label next to em_width. The attribute values mirror what _init assigns, so a
	// change to one belongs in the other.
	[PBFieldInfoCollection(new object[]
	{
		"Visible",
		false,
		typeof(PBBoolean),
		"X",
		923,
		typeof(PBInt),
		"Y",
		344,
		typeof(PBInt),
		"Width",
		229,
		typeof(PBInt),
		"Height",
		60,
		typeof(PBInt),
		"TextSize",
		-9,
		typeof(PBInt),
		"Weight",
		400,
		typeof(PBInt),
		"FaceName",
		"Arial",
		typeof(PBString),
		"TextColor",
		33554432,
		typeof(PBLong),
		"BackColor",
		67108864,
		typeof(PBLong),
		"Text",
		"0.001cm",
		typeof(PBString),
		"FocusRectangle",
		false,
		typeof(PBBoolean)
	})]
	public class c__st_4 : PBStaticText {
		// Sets every property first and calls OnInitialUpdate last; the same order is used in each
		// nested control.
		private void _init()
		{
			this.Visible = (PBBoolean)false;
			this.X = (PBInt)923;
			this.Y = (PBInt)344;
			this.Width = (PBInt)229;
			this.Height = (PBInt)60;
			base.TextSize = (PBInt)(-9);
			base.Weight = (PBInt)400;
			base.FontCharSet = (PBFontCharSetValue)(PBFontCharSet)0;
			base.FontPitch = (PBFontPitchValue)(PBFontPitch)2;
			base.FontFamily = (PBFontFamilyValue)(PBFontFamily)2;
			base.FaceName = (PBString)"Arial";
			base.TextColor = (PBLong)33554432;
			base.BackColor = (PBLong)67108864;
			base.Text = (PBString)"0.001cm";
			this.FocusRectangle = (PBBoolean)false;
			this.OnInitialUpdate();
		}

		public c__st_4()
		{
			this._init();
		}
	}
	// Hidden spin edit. The mask ##### accepts up to five digits (0 to 99999). Its TabOrder of 20
	// equals cb_ok's.
	[PBFieldInfoCollection(new object[]
	{
		"Visible",
		false,
		typeof(PBBoolean),
		"X",
		562,
		typeof(PBInt),
		"Y",
		324,
		typeof(PBInt),
		"Width",
		343,
		typeof(PBInt),
		"Height",
		104,
		typeof(PBInt),
		"TabOrder",
		20,
		typeof(PBInt),
		"TextSize",
		-9,
		typeof(PBInt),
		"Weight",
		400,
		typeof(PBInt),
		"FaceName",
		"Arial",
		typeof(PBString),
		"TextColor",
		33554432,
		typeof(PBLong),
		"Mask",
		"#####",
		typeof(PBString),
		"Spin",
		true,
		typeof(PBBoolean)
	})]
	public class c__em_width : PBEditMask {
		private void _init()
		{
			this.Visible = (PBBoolean)false;
			this.X = (PBInt)562;
			this.Y = (PBInt)324;
			this.Width = (PBInt)343;
			this.Height = (PBInt)104;
			this.TabOrder = (PBInt)20;
			base.TextSize = (PBInt)(-9);
			base.Weight = (PBInt)400;
			base.FontCharSet = (PBFontCharSetValue)(PBFontCharSet)0;
			base.FontPitch = (PBFontPitchValue)(PBFontPitch)2;
			base.FontFamily = (PBFontFamilyValue)(PBFontFamily)2;
			base.FaceName = (PBString)"Arial";
			base.TextColor = (PBLong)33554432;
			this.BorderStyle = (PBBorderStyleValue)(PBBorderStyle)5;
			base.Mask = (PBString)"#####";
			base.Spin = (PBBoolean)true;
			this.OnInitialUpdate();
		}

		public c__em_width()
		{
			this._init();
		}
	}
	// Hidden caption for the em_width row, placed at the same Y of 344 as st_4.
	[PBFieldInfoCollection(new object[]
	{
		"Visible",
		false,
		typeof(PBBoolean),
		"X",
		69,
		typeof(PBInt),
		"Y",
		344,
		typeof(PBInt),
		"Width",
		448,
		typeof(PBInt),
		"Height",
		60,
		typeof(PBInt),
		"TextSize",
		-9,
		typeof(PBInt),
		"Weight",
		400,
		typeof(PBInt),
		"FaceName",
		"Arial",
		typeof(PBString),
		"TextColor",
		33554432,
		typeof(PBLong),
		"BackColor",
		67108864,
		typeof(PBLong),
		"Text",
		"当前票据宽度为：",
		typeof(PBString),
		"FocusRectangle",
		false,
		typeof(PBBoolean)
	})]
	public class c__st_3 : PBStaticText {
		private void _init()
		{
			this.Visible = (PBBoolean)false;
			this.X = (PBInt)69;
			this.Y = (PBInt)344;
			this.Width = (PBInt)448;
			this.Height = (PBInt)60;
			base.TextSize = (PBInt)(-9);
			base.Weight = (PBInt)400;
			base.FontCharSet = (PBFontCharSetValue)(PBFontCharSet)0;
			base.FontPitch = (PBFontPitchValue)(PBFontPitch)2;
			base.FontFamily = (PBFontFamilyValue)(PBFontFamily)2;
			base.FaceName = (PBString)"Arial";
			base.TextColor = (PBLong)33554432;
			base.BackColor = (PBLong)67108864;
			base.Text = (PBString)"当前票据宽度为：";
			this.FocusRectangle = (PBBoolean)false;
			this.OnInitialUpdate();
		}

		public c__st_3()
		{
			this._init();
		}
	}
	// Visible label showing the unit 0.001cm to the right of em_height. It sits within that
	// control's row: Y 124 to 184 falls inside em_height's 104 to 208.
	[PBFieldInfoCollection(new object[]
	{
		"X",
		923,
		typeof(PBInt),
		"Y",
		124,
		typeof(PBInt),
		"Width",
		229,
		typeof(PBInt),
		"Height",
		60,
		typeof(PBInt),
		"TextSize",
		-9,
		typeof(PBInt),
		"Weight",
		400,
		typeof(PBInt),
		"FaceName",
		"Arial",
		typeof(PBString),
		"TextColor",
		33554432,
		typeof(PBLong),
		"BackColor",
		67108864,
		typeof(PBLong),
		"Text",
		"0.001cm",
		typeof(PBString),
		"FocusRectangle",
		false,
		typeof(PBBoolean)
	})]
	public class c__st_2 : PBStaticText {
		private void _init()
		{
			this.X = (PBInt)923;
			this.Y = (PBInt)124;
			this.Width = (PBInt)229;
			this.Height = (PBInt)60;
			base.TextSize = (PBInt)(-9);
			base.Weight = (PBInt)400;
			base.FontCharSet = (PBFontCharSetValue)(PBFontCharSet)0;
			base.FontPitch = (PBFontPitchValue)(PBFontPitch)2;
			base.FontFamily = (PBFontFamilyValue)(PBFontFamily)2;
			base.FaceName = (PBString)"Arial";
			base.TextColor = (PBLong)33554432;
			base.BackColor = (PBLong)67108864;
			base.Text = (PBString)"0.001cm";
			this.FocusRectangle = (PBBoolean)false;
			this.OnInitialUpdate();
		}

		public c__st_2()
		{
			this._init();
		}
	}
	// Cancel is true, so pressing Esc in the window acts like clicking this button.
	[PBFieldInfoCollection(new object[]
	{
		"X",
		640,
		typeof(PBInt),
		"Y",
		312,
		typeof(PBInt),
		"Width",
		343,
		typeof(PBInt),
		"Height",
		104,
		typeof(PBInt),
		"TabOrder",
		30,
		typeof(PBInt),
		"TextSize",
		-9,
		typeof(PBInt),
		"Weight",
		400,
		typeof(PBInt),
		"FaceName",
		"Arial",
		typeof(PBString),
		"Text",
		"取消",
		typeof(PBString),
		"Cancel",
		true,
		typeof(PBBoolean)
	})]
	public class c__cb_cancel : PBCommandButton {
		[PBEventToken((PBEventTokens)8)]
		[PBEvent("clicked")]
		public override PBLong clicked(){
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow)(c__w_set_left)(object)this.Parent);
			return (PBLong)0;
		}

		private void _init()
		{
			this.X = (PBInt)640;
			this.Y = (PBInt)312;
			this.Width = (PBInt)343;
			this.Height = (PBInt)104;
			this.TabOrder = (PBInt)30;
			base.TextSize = (PBInt)(-9);
			base.Weight = (PBInt)400;
			base.FontCharSet = (PBFontCharSetValue)(PBFontCharSet)0;
			base.FontPitch = (PBFontPitchValue)(PBFontPitch)2;
			base.FontFamily = (PBFontFamilyValue)(PBFontFamily)2;
			base.FaceName = (PBString)"Arial";
			base.Text = (PBString)"取消";
			this.Cancel = (PBBoolean)true;
			// This subscription connects the clicked override to the button's ClickedEvent.
			// Because _init runs from the constructor, it happens once per instance.
			base.ClickedEvent += clicked;
			this.OnInitialUpdate();
		}

		public c__cb_cancel()
		{
			this._init();
		}
	}
	// Default is true, so pressing Enter acts like clicking this button. TabOrder 20 puts it after
	// em_height's 10.
	[PBFieldInfoCollection(new object[]
	{
		"X",
		96,
		typeof(PBInt),
		"Y",
		312,
		typeof(PBInt),
		"Width",
		343,
		typeof(PBInt),
		"Height",
		104,
		typeof(PBInt),
		"TabOrder",
		20,
		typeof(PBInt),
		"TextSize",
		-9,
		typeof(PBInt),
		"Weight",
		400,
		typeof(PBInt),
		"FaceName",
		"Arial",
		typeof(PBString),
		"Text",
		"确定",
		typeof(PBString),
		"Default",
		true,
		typeof(PBBoolean)
	})]
	public class c__cb_ok : PBCommandButton {
		// Builds the Modify expression by appending em_height's raw text; for example, text 500
		// gives DataWindow.Print.Margin.Left=500. The flag is set even when the value was not
		// changed.
		[PBEventToken((PBEventTokens)8)]
		[PBEvent("clicked")]
		public override PBLong clicked(){
			((c__w_set_left)(object)this.Parent).dw_design.Modify((PBString)"DataWindow.Print.Margin.Left=" + ((PBMultiLineEdit)((c__w_set_left)(object)this.Parent).em_height).Text);
			((c__w_set_left)(object)this.Parent).dw_design.ib_ismodify = (PBBoolean)true;
			// Closing comes after Modify and the flag update, because both reach dw_design through
			// this.Parent.
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow)(c__w_set_left)(object)this.Parent);
			return (PBLong)0;
		}

		private void _init()
		{
			this.X = (PBInt)96;
			this.Y = (PBInt)312;
			this.Width = (PBInt)343;
			this.Height = (PBInt)104;
			this.TabOrder = (PBInt)20;
			base.TextSize = (PBInt)(-9);
			base.Weight = (PBInt)400;
			base.FontCharSet = (PBFontCharSetValue)(PBFontCharSet)0;
			base.FontPitch = (PBFontPitchValue)(PBFontPitch)2;
			base.FontFamily = (PBFontFamilyValue)(PBFontFamily)2;
			base.FaceName = (PBString)"Arial";
			base.Text = (PBString)"确定";
			this.Default = (PBBoolean)true;
			base.ClickedEvent += clicked;
			this.OnInitialUpdate();
		}

		public c__cb_ok()
		{
			this._init();
		}
	}
	// Visible spin edit for the margin, with mask ##### (up to five digits). TabOrder 10 makes it
	// the first control in the tab sequence.
	[PBFieldInfoCollection(new object[]
	{
		"X",
		562,
		typeof(PBInt),
		"Y",
		104,
		typeof(PBInt),
		"Width",
		343,
		typeof(PBInt),
		"Height",
		104,
		typeof(PBInt),
		"TabOrder",
		10,
		typeof(PBInt),
		"TextSize",
		-9,
		typeof(PBInt),
		"Weight",
		400,
		typeof(PBInt),
		"FaceName",
		"Arial",
		typeof(PBString),
		"TextColor",
		33554432,
		typeof(PBLong),
		"Text",
		"none",
		typeof(PBString),
		"Mask",
		"#####",
		typeof(PBString),
		"Spin",
		true,
		typeof(PBBoolean)
	})]
	public class c__em_height : PBEditMask {
		private void _init()
		{
			this.X = (PBInt)562;
			this.Y = (PBInt)104;
			this.Width = (PBInt)343;
			this.Height = (PBInt)104;
			this.TabOrder = (PBInt)10;
			base.TextSize = (PBInt)(-9);
			base.Weight = (PBInt)400;
			base.FontCharSet = (PBFontCharSetValue)(PBFontCharSet)0;
			base.FontPitch = (PBFontPitchValue)(PBFontPitch)2;
			base.FontFamily = (PBFontFamilyValue)(PBFontFamily)2;
			base.FaceName = (PBString)"Arial";
			base.TextColor = (PBLong)33554432;
			// Design-time placeholder only; open overwrites it with the report's current left
			// margin.
			this.Text = (PBString)"none";
			this.BorderStyle = (PBBorderStyleValue)(PBBorderStyle)5;
			base.Mask = (PBString)"#####";
			base.Spin = (PBBoolean)true;
			this.OnInitialUpdate();
		}

		public c__em_height()
		{
			this._init();
		}
	}
	// Visible caption for the margin row, placed left of em_height at the same Y of 124 as st_2.
	[PBFieldInfoCollection(new object[]
	{
		"X",
		73,
		typeof(PBInt),
		"Y",
		124,
		typeof(PBInt),
		"Width",
		503,
		typeof(PBInt),
		"Height",
		60,
		typeof(PBInt),
		"TextSize",
		-9,
		typeof(PBInt),
		"Weight",
		400,
		typeof(PBInt),
		"FaceName",
		"Arial",
		typeof(PBString),
		"TextColor",
		33554432,
		typeof(PBLong),
		"BackColor",
		67108864,
		typeof(PBLong),
		"Text",
		"当前票据左边距为：",
		typeof(PBString),
		"FocusRectangle",
		false,
		typeof(PBBoolean)
	})]
	public class c__st_1 : PBStaticText {
		private void _init()
		{
			this.X = (PBInt)73;
			this.Y = (PBInt)124;
			this.Width = (PBInt)503;
			this.Height = (PBInt)60;
			base.TextSize = (PBInt)(-9);
			base.Weight = (PBInt)400;
			base.FontCharSet = (PBFontCharSetValue)(PBFontCharSet)0;
			base.FontPitch = (PBFontPitchValue)(PBFontPitch)2;
			base.FontFamily = (PBFontFamilyValue)(PBFontFamily)2;
			base.FaceName = (PBString)"Arial";
			base.TextColor = (PBLong)33554432;
			base.BackColor = (PBLong)67108864;
			base.Text = (PBString)"当前票据左边距为：";
			this.FocusRectangle = (PBBoolean)false;
			// OnInitialUpdate comes after all properties are assigned, matching the other nested
			// controls.
			this.OnInitialUpdate();
		}

		public c__st_1()
		{
			this._init();
		}
	}
}

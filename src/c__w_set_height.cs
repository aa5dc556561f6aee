/*
 * Lets the user change the detail band height of a report DataWindow passed in by whoever opens
 * this window. The open event takes that DataWindow from the application message's PowerObjectParm
 * and keeps it in dw_design. It then copies the current detail height into the em_height edit
 * mask. The OK button writes the edited number back with Modify, sets the report's ib_ismodify
 * flag and closes. Cancel closes without touching the report. The width row (st_3, em_width, st_4)
 * is created hidden, so only the height row and the two buttons show.
 */
using System.Drawing;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBFieldInfoCollectionAttribute(new object[]{"Width", 1175, typeof(PBInt), "Height", 548, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "设置当前票据高度", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean)})]
[PBGroupAttribute("w_set_height", PBGroupType.Window, "d:\\fprint\\public.pbl", null)]
public partial class c__w_set_height : PBWindow
{
	// Each control field is filled by create and released by destroy. The nested classes below set
	// each control's layout and wire its handlers.
	public c__w_set_height.c__st_4 st_4;
	public c__w_set_height.c__em_width em_width;
	public c__w_set_height.c__st_3 st_3;
	public c__w_set_height.c__st_2 st_2;
	public c__w_set_height.c__cb_cancel cb_cancel;
	public c__w_set_height.c__cb_ok cb_ok;
	public c__w_set_height.c__em_height em_height;
	public c__w_set_height.c__st_1 st_1;
	// Set only in open and read by cb_ok's clicked through Parent, so open must have run before OK
	// can work.
	[PBVariableAttribute(VariableTypeKind.InstanceVariable, "dw_design", null, "w_set_height", null, null, PBModifier.NullModifier, "")]
	public c__d_dw_report dw_design;

	[PBEvent("create")]
	public override void create()
	{
		// Each control is built by its nested class name and cast to the nested type, which lets
		// the window reach members such as em_height.Text.
		this.st_4 = (c__w_set_height.c__st_4) base.CreateInstance(this, "c__st_4");
		this.em_width = (c__w_set_height.c__em_width) base.CreateInstance(this, "c__em_width");
		this.st_3 = (c__w_set_height.c__st_3) base.CreateInstance(this, "c__st_3");
		this.st_2 = (c__w_set_height.c__st_2) base.CreateInstance(this, "c__st_2");
		this.cb_cancel = (c__w_set_height.c__cb_cancel) base.CreateInstance(this, "c__cb_cancel");
		this.cb_ok = (c__w_set_height.c__cb_ok) base.CreateInstance(this, "c__cb_ok");
		this.em_height = (c__w_set_height.c__em_height) base.CreateInstance(this, "c__em_height");
		this.st_1 = (c__w_set_height.c__st_1) base.CreateInstance(this, "c__st_1");
		// The Control array has bounds 1 to 8 and lists all eight fields. Adding a control means
		// extending both the bounds and this list, and adding a matching DestroyObject in destroy.
		base.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {1, 8}), new PBDragObject[]{this.st_4, this.em_width, this.st_3, this.st_2, this.cb_cancel, this.cb_ok, this.em_height, this.st_1}));
	}

	[PBEvent("destroy")]
	public override void destroy()
	{
		// Releases the same eight controls that create instantiated, one call per field.
		PBSession.CurrentSession.DestroyObject(this.st_4);
		PBSession.CurrentSession.DestroyObject(this.em_width);
		PBSession.CurrentSession.DestroyObject(this.st_3);
		PBSession.CurrentSession.DestroyObject(this.st_2);
		PBSession.CurrentSession.DestroyObject(this.cb_cancel);
		PBSession.CurrentSession.DestroyObject(this.cb_ok);
		PBSession.CurrentSession.DestroyObject(this.em_height);
		PBSession.CurrentSession.DestroyObject(this.st_1);
	}

	// Runs after create, so em_height already exists when its Text is replaced.
	[PBEvent("open")]
	[PBEventToken(PBEventTokens.PBMessageOpenEventToken)]
	public override PBLong open()
	{
		// The opener must pass a c__d_dw_report as the message's PowerObjectParm. Any other object
		// type makes this cast throw.
		this.dw_design = (c__d_dw_report) (PBPowerObject) PBSystemFunctions.PBCheckNull(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		// Describe returns the detail band height as text, for example "300". That text replaces
		// the placeholder "none" that em_height starts with.
		this.em_height.Text = this.dw_design.Describe(new PBString("DataWindow.Detail.Height"));
		return new PBLong(0);
	}

	public c__w_set_height()
	{
		this._init();
	}

	// A hidden unit label reading "0.001cm" at X 923, Y 344, on the same row as em_width.
	[PBFieldInfoCollection(new object[]{"Visible", false, typeof(PBBoolean), "X", 923, typeof(PBInt), "Y", 344, typeof(PBInt), "Width", 229, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "0.001cm", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_4 : PBStaticText
	{
		private void _init()
		{
			base.Visible = new PBBoolean(false);
			base.X = new PBInt(923);
			base.Y = new PBInt(344);
			base.Width = new PBInt(229);
			base.Height = new PBInt(60);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432);
			base.BackColor = new PBLong(67108864);
			base.Text = new PBString("0.001cm");
			FocusRectangle = new PBBoolean(false);
			// Runs after every property above has been assigned.
			base.OnInitialUpdate();
		}

		public c__st_4()
		{
			this._init();
		}
	}

	// A hidden five-digit spin box on the width row. At X 562 to 905 and Y 324 to 428, it sits
	// where the visible buttons are.
	[PBFieldInfoCollection(new object[]{"Visible", false, typeof(PBBoolean), "X", 562, typeof(PBInt), "Y", 324, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean)})]
	public class c__em_width : PBEditMask
	{
		private void _init()
		{
			base.Visible = new PBBoolean(false);
			base.X = new PBInt(562);
			base.Y = new PBInt(324);
			base.Width = new PBInt(343);
			base.Height = new PBInt(104);
			TabOrder = new PBInt(20);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432);
			BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			// Mask "#####" accepts at most five digits, so the largest value is 99999.
			base.Mask = new PBString("#####");
			base.Spin = new PBBoolean(true);
			base.OnInitialUpdate();
		}

		public c__em_width()
		{
			this._init();
		}
	}

	// The hidden caption for the width row. It has the same size as st_1 but sits at Y 344 instead
	// of 124.
	[PBFieldInfoCollection(new object[]{"Visible", false, typeof(PBBoolean), "X", 69, typeof(PBInt), "Y", 344, typeof(PBInt), "Width", 448, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "当前票据宽度为：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_3 : PBStaticText
	{
		private void _init()
		{
			base.Visible = new PBBoolean(false);
			base.X = new PBInt(69);
			base.Y = new PBInt(344);
			base.Width = new PBInt(448);
			base.Height = new PBInt(60);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432);
			base.BackColor = new PBLong(67108864);
			base.Text = new PBString("当前票据宽度为：");
			FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}

		public c__st_3()
		{
			this._init();
		}
	}

	// The visible unit label "0.001cm" to the right of em_height, on the same Y 124 row as st_1.
	[PBFieldInfoCollection(new object[]{"X", 923, typeof(PBInt), "Y", 124, typeof(PBInt), "Width", 229, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "0.001cm", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_2 : PBStaticText
	{
		private void _init()
		{
			base.X = new PBInt(923);
			base.Y = new PBInt(124);
			base.Width = new PBInt(229);
			base.Height = new PBInt(60);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432);
			base.BackColor = new PBLong(67108864);
			base.Text = new PBString("0.001cm");
			FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}

		public c__st_2()
		{
			this._init();
		}
	}

	// Closes the window without calling Modify or setting ib_ismodify, so the report's detail
	// height stays as it was.
	[PBFieldInfoCollection(new object[]{"X", 640, typeof(PBInt), "Y", 312, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "取消", typeof(PBString), "Cancel", true, typeof(PBBoolean)})]
	public class c__cb_cancel : PBCommandButton
	{
		[PBEventToken(PBEventTokens.PBMessageClickedEventToken)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			// Parent is the window that owns this button, so this closes the whole dialog.
			PBSystemFunctions.Close((c__w_set_height) this.Parent);
			return new PBLong(0);
		}

		private void _init()
		{
			// At X 640 to 983 and Y 312 to 416, this button overlaps the hidden em_width (X 562 to
			// 905, Y 324 to 428). Showing the width row would cover part of it.
			base.X = new PBInt(640);
			base.Y = new PBInt(312);
			base.Width = new PBInt(343);
			base.Height = new PBInt(104);
			TabOrder = new PBInt(30);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("取消");
			// Cancel set to true lets the Esc key fire this button's clicked event.
			Cancel = new PBBoolean(true);
			// This wiring routes button presses to the clicked override above.
			base.ClickedEvent += this.clicked;
			base.OnInitialUpdate();
		}

		public c__cb_cancel()
		{
			this._init();
		}
	}

	[PBFieldInfoCollection(new object[]{"X", 96, typeof(PBInt), "Y", 312, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "确定", typeof(PBString), "Default", true, typeof(PBBoolean)})]
	public class c__cb_ok : PBCommandButton
	{
		// Builds a Modify string from em_height's text. For example, typing 450 sends
		// "DataWindow.Detail.Height=450" to dw_design. It then sets dw_design.ib_ismodify to true
		// to mark the report as changed, and closes the window. Both writes happen before Close,
		// while Parent and em_height still exist.
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.PBMessageClickedEventToken)]
		public override PBLong clicked()
		{
			((c__w_set_height) this.Parent).dw_design.Modify(new PBString("DataWindow.Detail.Height=") + ((c__w_set_height) this.Parent).em_height.Text);
			((c__w_set_height) this.Parent).dw_design.ib_ismodify = new PBBoolean(true);
			// Closing only after the modify ensures the value has been copied to the report before
			// the dialog goes away.
			PBSystemFunctions.Close((c__w_set_height) this.Parent);
			return new PBLong(0);
		}

		private void _init()
		{
			// At X 96 to 439 and Y 312 to 416, this button overlaps the hidden st_3 caption (X 69
			// to 517, Y 344 to 404).
			base.X = new PBInt(96);
			base.Y = new PBInt(312);
			base.Width = new PBInt(343);
			base.Height = new PBInt(104);
			// Shares tab order 20 with em_width, but em_width is hidden. The visible tab sequence
			// is em_height (10), OK (20), Cancel (30).
			TabOrder = new PBInt(20);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("确定");
			// Default set to true lets Enter fire OK, so the user can type a height and press
			// Enter to apply it.
			Default = new PBBoolean(true);
			// Routes presses of the OK button to the clicked override that applies the height.
			base.ClickedEvent += this.clicked;
			base.OnInitialUpdate();
		}

		public c__cb_ok()
		{
			this._init();
		}
	}

	// The only visible input. It starts as "none" and is overwritten by open with the report's
	// current detail height.
	[PBFieldInfoCollection(new object[]{"X", 562, typeof(PBInt), "Y", 104, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Text", "none", typeof(PBString), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean)})]
	public class c__em_height : PBEditMask
	{
		private void _init()
		{
			base.X = new PBInt(562);
			base.Y = new PBInt(104);
			base.Width = new PBInt(343);
			base.Height = new PBInt(104);
			// Tab order 10 makes this box the first focus stop when the dialog opens.
			TabOrder = new PBInt(10);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432);
			// The placeholder "none" is replaced in open. It is only seen if open does not set
			// Text.
			Text = new PBString("none");
			BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			// The same five-digit mask as em_width, so a detail height above 99999 cannot be
			// typed. Whatever is accepted is passed to Modify unchanged.
			base.Mask = new PBString("#####");
			// Spin set to true adds arrows that step the numeric value, within the five-digit
			// mask.
			base.Spin = new PBBoolean(true);
			base.OnInitialUpdate();
		}

		public c__em_height()
		{
			this._init();
		}
	}

	// The visible caption for the height row. It sits left of em_height and shares row Y 124 with
	// st_2.
	[PBFieldInfoCollection(new object[]{"X", 73, typeof(PBInt), "Y", 124, typeof(PBInt), "Width", 448, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "当前票据高度为：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_1 : PBStaticText
	{
		private void _init()
		{
			base.X = new PBInt(73);
			base.Y = new PBInt(124);
			base.Width = new PBInt(448);
			base.Height = new PBInt(60);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432);
			base.BackColor = new PBLong(67108864);
			base.Text = new PBString("当前票据高度为：");
			FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}

		public c__st_1()
		{
			this._init();
		}
	}
}

/*
 * Builds a fixed dialog that shows purchase, contact and bank-transfer details as seven read-only
 * text lines, with one button that closes it. The create event makes each child control through
 * CreateInstance and registers all of them in the window's Control array. The destroy event
 * releases the same controls one by one. Each nested class sets its own position, font and text in
 * its _init and then calls OnInitialUpdate. The only behaviour is the button's clicked handler,
 * which closes the window that hosts it.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[Sybase.PowerBuilder.PBGroupAttribute("w_pay_eltero", PBGroupType.window, "d:\\fprint\\public.pbl")]
[PBFieldInfoCollectionAttribute(new object[]{"Width", 1838, typeof(PBInt), "Height", 1176, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "如何购买", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean)})]
public partial class c__w_pay_eltero : PBWindow
{	// pointers
	// Each field holds one child control. create sets it and destroy releases it. The declaration
	// order does not follow the screen order: by Y the rows run st_1, st_10, st_2, st_3, st_6,
	// st_4, st_5, with cb_ok below them.
	public c__w_pay_eltero.c__st_6 st_6; 
	public c__w_pay_eltero.c__st_5 st_5; 
	public c__w_pay_eltero.c__st_4 st_4; 
	public c__w_pay_eltero.c__st_3 st_3; 
	public c__w_pay_eltero.c__st_2 st_2; 
	public c__w_pay_eltero.c__st_10 st_10; 
	public c__w_pay_eltero.c__cb_ok cb_ok; 
	public c__w_pay_eltero.c__st_1 st_1; 


	// component instance constructors
	[PBEventAttribute("create")]
	public override void create() /* runtimeHandlerIsEvent */
	{
		// Every control is built with this window as its parent. The cast to the nested type works
		// because the name passed to CreateInstance matches that class.
		this.st_6 = (c__w_pay_eltero.c__st_6)this.CreateInstance(this, "c__st_6");
		this.st_5 = (c__w_pay_eltero.c__st_5)this.CreateInstance(this, "c__st_5");
		this.st_4 = (c__w_pay_eltero.c__st_4)this.CreateInstance(this, "c__st_4");
		this.st_3 = (c__w_pay_eltero.c__st_3)this.CreateInstance(this, "c__st_3");
		this.st_2 = (c__w_pay_eltero.c__st_2)this.CreateInstance(this, "c__st_2");
		this.st_10 = (c__w_pay_eltero.c__st_10)this.CreateInstance(this, "c__st_10");
		this.cb_ok = (c__w_pay_eltero.c__cb_ok)this.CreateInstance(this, "c__cb_ok");
		this.st_1 = (c__w_pay_eltero.c__st_1)this.CreateInstance(this, "c__st_1");
		// The Control array has bounds 1 to 8 and holds the same eight controls in creation order,
		// so the bounds must match the number of elements. To add a control, declare a field, add
		// a CreateInstance call, add a ninth element and raise the upper bound to 9, and add a
		// DestroyObject call in destroy.
		this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[2]{1, 8}), new PBDragObject[]{this.st_6, this.st_5, this.st_4, this.st_3, this.st_2, this.st_10, this.cb_ok, this.st_1}));

	}

	// component instance destructors
	[PBEventAttribute("destroy")]
	public override void destroy() /* runtimeHandlerIsEvent */
	{
	   // Releases every control made in create, one call per field. This list has to stay in step
	   // with the fields and with create.
	   PBSession.CurrentSession.DestroyObject(this.st_6);
	   PBSession.CurrentSession.DestroyObject(this.st_5);
	   PBSession.CurrentSession.DestroyObject(this.st_4);
	   PBSession.CurrentSession.DestroyObject(this.st_3);
	   PBSession.CurrentSession.DestroyObject(this.st_2);
	   PBSession.CurrentSession.DestroyObject(this.st_10);
	   PBSession.CurrentSession.DestroyObject(this.cb_ok);
	   PBSession.CurrentSession.DestroyObject(this.st_1);
	}

	// Window-level initialisation runs through _init when the object is constructed.
	public c__w_pay_eltero() /* constructor */
	{
		this._init();
	}

	// The values in this attribute repeat what _init assigns, so a change to layout or text has to
	// be made in both places. The detail rows are 104 units apart (176, 280, 384, 488, 592, 696)
	// and 92 high, which leaves a 12-unit gap between rows. This row sits at 488, between the
	// phone row and the account row.
	[PBFieldInfoCollectionAttribute(new object[]{"X", 32, typeof(PBInt), "Y", 488, typeof(PBInt), "Width", 1609, typeof(PBInt), "Height", 92, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "BackColor", 67108864, typeof(PBLong), "Text", "开户行：广州工商银行天河北支行", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_6 : PBStaticText
	{
		// Assigns geometry, font and text first and calls OnInitialUpdate last, so the control is
		// finished only after every property is in place.
		void _init()
		{
			this.X = new PBInt(32);
			this.Y = new PBInt(488);
			this.Width = new PBInt(1609);
			this.Height = new PBInt(92);
			// A negative TextSize gives the font size in points in PowerBuilder, so -9 means
			// 9-point text. The same value is used on every control in this window.
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.@variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("开户行：广州工商银行天河北支行");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_6() /* constructor */
		{
			this._init();
		}
	}
	// This is the lowest text row: 696 + 92 = 788, which leaves space above the button at Y 940.
	[PBFieldInfoCollectionAttribute(new object[]{"X", 32, typeof(PBInt), "Y", 696, typeof(PBInt), "Width", 1609, typeof(PBInt), "Height", 92, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "BackColor", 67108864, typeof(PBLong), "Text", "收款人：示例用户", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_5 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(32);
			this.Y = new PBInt(696);
			this.Width = new PBInt(1609);
			this.Height = new PBInt(92);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.@variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("收款人：示例用户");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_5() /* constructor */
		{
			this._init();
		}
	}
	// Account row at Y 592, one 104-unit step below the bank row.
	[PBFieldInfoCollectionAttribute(new object[]{"X", 32, typeof(PBInt), "Y", 592, typeof(PBInt), "Width", 1609, typeof(PBInt), "Height", 92, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "BackColor", 67108864, typeof(PBLong), "Text", "帐号：0000 0000 0000 0000000", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_4 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(32);
			this.Y = new PBInt(592);
			this.Width = new PBInt(1609);
			this.Height = new PBInt(92);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.@variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("帐号：0000 0000 0000 0000000");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_4() /* constructor */
		{
			this._init();
		}
	}
	// Phone row at Y 384, between the address row at 280 and the bank row at 488.
	[PBFieldInfoCollectionAttribute(new object[]{"X", 32, typeof(PBInt), "Y", 384, typeof(PBInt), "Width", 1609, typeof(PBInt), "Height", 92, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "BackColor", 67108864, typeof(PBLong), "Text", "电话：000-00000000 00000000", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_3 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(32);
			this.Y = new PBInt(384);
			this.Width = new PBInt(1609);
			this.Height = new PBInt(92);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.@variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("电话：000-00000000 00000000");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_3() /* constructor */
		{
			this._init();
		}
	}
	// Address row at Y 280, directly below the agent row at 176.
	[PBFieldInfoCollectionAttribute(new object[]{"X", 32, typeof(PBInt), "Y", 280, typeof(PBInt), "Width", 1609, typeof(PBInt), "Height", 92, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "BackColor", 67108864, typeof(PBLong), "Text", "地址：示例市示例区示例路1号示例大厦A栋101室", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_2 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(32);
			this.Y = new PBInt(280);
			this.Width = new PBInt(1609);
			this.Height = new PBInt(92);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.@variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("地址：示例市示例区示例路1号示例大厦A栋101室");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_2() /* constructor */
		{
			this._init();
		}
	}
	// Along with st_1, this label sets a TextColor. The other labels keep the default text colour,
	// so these two rows look different from the detail rows.
	[PBFieldInfoCollectionAttribute(new object[]{"X", 32, typeof(PBInt), "Y", 176, typeof(PBInt), "Width", 1609, typeof(PBInt), "Height", 92, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "广州代理：示例计算机科技有限公司", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_10 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(32);
			this.Y = new PBInt(176);
			this.Width = new PBInt(1609);
			this.Height = new PBInt(92);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.@variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("广州代理：示例计算机科技有限公司");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_10() /* constructor */
		{
			this._init();
		}
	}
	// The button sits below the text: 1143 + 343 = 1486 for its right edge, inside the window
	// width of 1838, and its top at 940 is below the last row, which ends at 788. It is the only
	// control in this window that is given a TabOrder.
	[PBFieldInfoCollectionAttribute(new object[]{"X", 1143, typeof(PBInt), "Y", 940, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "确定", typeof(PBString)})]
	public class c__cb_ok : PBCommandButton
	{
		// Runs when the button is clicked, through the subscription made in _init, and always
		// returns 0 after asking for the window to close.
		[PBEventAttribute("clicked")]
		[PBEventTokenAttribute(PBEventTokens.WaitType)]
		public override PBLong clicked() /* runtimeHandlerIsEvent */
		{
			PBLong li_rtn = PBLong.DefaultValue;

			// Closing goes through the parent cast to this window type, so the button works only
			// while it is hosted by c__w_pay_eltero.
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close((c__w_pay_eltero)this.Parent);
			return new PBLong(0);
		}

		void _init()
		{
			this.X = new PBInt(1143);
			this.Y = new PBInt(940);
			this.Width = new PBInt(343);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(20);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.@variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("确定");
				// This subscription connects clicked to the button's click event. If it is
				// removed, pressing the button does nothing.
				this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_ok() /* constructor */
		{
			this._init();
		}
	}
	// The top row at Y 72 is wider than the detail rows (1714 against 1609). With X at 32 its
	// right edge is 32 + 1714 = 1746, which still fits inside the window width of 1838.
	[PBFieldInfoCollectionAttribute(new object[]{"X", 32, typeof(PBInt), "Y", 72, typeof(PBInt), "Width", 1714, typeof(PBInt), "Height", 92, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "正版票据之星提供：USB加密狗、彩盒包装及正规发票。", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_1 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(32);
			this.Y = new PBInt(72);
			this.Width = new PBInt(1714);
			this.Height = new PBInt(92);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.@variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("正版票据之星提供：USB加密狗、彩盒包装及正规发票。");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_1() /* constructor */
		{
			this._init();
		}
	}
}

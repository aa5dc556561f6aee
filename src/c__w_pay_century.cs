/*
 * Shows a fixed "How to buy" dialog (title 如何购买) that describes what a purchase includes and how
 * to pay. The window's create event builds five child controls, and the tab control's create event
 * builds two pages in the same way. Each page's create event builds four static texts that give
 * the payment details. Every control class sets its properties in its own _init, called from its
 * constructor, and calls OnInitialUpdate last. The control fields are the only state, and the only
 * behaviour is the OK button closing the window; the matching destroy events release every control
 * their create made.
 */
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
using Sybase.PowerBuilder;


[PBGroup("w_pay_century", PBGroupType.Window, "d:\\fprint\\public.pbl", null)]
[PBFieldInfoCollection("Width", 2162, typeof(PBInt), "Height", 1176, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "如何购买", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
public partial class c__w_pay_century : PBWindow
{
	/// <summary>
	/// Each field is assigned in create and released in destroy, so all three places must name the
	/// same five controls.
	/// </summary>
	public c__w_pay_century.c__shl_1 shl_1;
	public c__w_pay_century.c__st_10 st_10;
	public c__w_pay_century.c__cb_ok cb_ok;
	public c__w_pay_century.c__st_1 st_1;
	/// <summary>
	/// tab_1 holds both payment pages; its TabOrder of 10 is below cb_ok's 20, so keyboard focus
	/// reaches the tabs before the button.
	/// </summary>
	public c__w_pay_century.c__tab_1 tab_1;
	
	/// <summary>
	/// Builds each child from its nested class name, then publishes all of them as the window's
	/// Control array. The string passed to CreateInstance must match the class the cast expects, or
	/// the cast fails at run time.
	/// </summary>
	[PBEvent("create")]
	public override void create()
	{
		this.shl_1 = (c__w_pay_century.c__shl_1) base.CreateInstance(this, "c__shl_1");
		this.st_10 = (c__w_pay_century.c__st_10) base.CreateInstance(this, "c__st_10");
		this.cb_ok = (c__w_pay_century.c__cb_ok) base.CreateInstance(this, "c__cb_ok");
		this.st_1 = (c__w_pay_century.c__st_1) base.CreateInstance(this, "c__st_1");
		this.tab_1 = (c__w_pay_century.c__tab_1) base.CreateInstance(this, "c__tab_1");
		
		// Bounds 1 to 5 give a one-based array whose size matches the five elements listed. Adding
		// a control means adding a field, a CreateInstance call, an element here with a higher
		// upper bound, and a DestroyObject call.
		this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {1, 5}), new PBDragObject[] {this.shl_1, this.st_10, this.cb_ok, this.st_1, this.tab_1}));
	}
	
	/// <summary>
	/// Releases, through the current session, exactly the five controls that create built, so none
	/// is left behind.
	/// </summary>
	[PBEvent("destroy")]
	public override void destroy()
	{
		PBSession.CurrentSession.DestroyObject(this.shl_1);
		PBSession.CurrentSession.DestroyObject(this.st_10);
		PBSession.CurrentSession.DestroyObject(this.cb_ok);
		PBSession.CurrentSession.DestroyObject(this.st_1);
		PBSession.CurrentSession.DestroyObject(this.tab_1);
	}
	
	/// <summary>
	/// Runs _init on construction; every nested control class below follows the same pattern, with
	/// its constructor calling its own _init.
	/// </summary>
	public c__w_pay_century()
	{
		this._init();
	}
	
	/// <summary>
	/// Order-form download link. Visible is false, so it starts hidden, and nothing in this window
	/// sets it visible.
	/// </summary>
	[PBFieldInfoCollection("Visible", false, typeof(PBBoolean), "X", 238, typeof(PBInt), "Y", 960, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "UnderLine", true, typeof(PBBoolean), "Pointer", "HyperLink!", typeof(PBString), "TextColor", 134217856, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "定购单下载", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean), "URL", "http://www.shop.example/order.doc", typeof(PBString))]
	public class c__shl_1 : PBStaticHyperLink
	{
		
		/// <summary>
		/// Assigns the values the attribute above lists, plus font charset, pitch and family, which
		/// the attribute leaves out. OnInitialUpdate comes after every property, the same order as
		/// in every _init here.
		/// </summary>
		private void _init()
		{
		    
		    // At Y 960 it shares a row with cb_ok, which also sits at Y 960. The link is at the
		    // left at X 238, the button at X 1513.
		    this.Visible = new PBBoolean(false);
		    this.X = new PBInt(238);
		    this.Y = new PBInt(960);
		    this.Width = new PBInt(343);
		    this.Height = new PBInt(60);
		    this.TextSize = new PBInt(-9);
		    this.Weight = new PBInt(400);
		    // Charset, pitch and family are set only in _init and never in the attribute, so the
		    // full font shows only when both are read together.
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.UnderLine = new PBBoolean(true);
		    this.Pointer = new PBString("HyperLink!");
		    this.TextColor = new PBLong(134217856);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("定购单下载");
		    this.FocusRectangle = new PBBoolean(false);
		    // The target the link opens when clicked; the link is hidden, so this has no effect
		    // until the control is made visible.
		    this.URL = new PBString("http://www.shop.example/order.doc");
		    
		    this.OnInitialUpdate();
		}
		
		public c__shl_1()
		{
			this._init();
		}
	}

	/// <summary>
	/// Price-inquiry line. At Y 176 it starts just below st_1, which spans Y 72 to 164 (72 + 92).
	/// It ends at 268 (176 + 92), above tab_1 at Y 276.
	/// </summary>
	[PBFieldInfoCollection("X", 32, typeof(PBInt), "Y", 176, typeof(PBInt), "Width", 1609, typeof(PBInt), "Height", 92, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "具体价格请电010-55550100 55550101垂询。", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_10 : PBStaticText
	{
		
		private void _init()
		{
		    
		    // The values here mirror the attribute above; a layout change needs both edits to keep
		    // them in step.
		    this.X = new PBInt(32);
		    this.Y = new PBInt(176);
		    this.Width = new PBInt(1609);
		    this.Height = new PBInt(92);
		    this.TextSize = new PBInt(-9);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    // This text colour is shared only with st_1; all the labels on the tab pages use
		    // 33554432.
		    this.TextColor = new PBLong(16711680);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("具体价格请电010-55550100 55550101垂询。");
		    this.FocusRectangle = new PBBoolean(false);
		    
		    this.OnInitialUpdate();
		}
		
		public c__st_10()
		{
			this._init();
		}
	}

	/// <summary>
	/// OK button. From X 1513, with width 343, it ends at 1856, inside the window width of 2162.
	/// </summary>
	[PBFieldInfoCollection("X", 1513, typeof(PBInt), "Y", 960, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "确定", typeof(PBString))]
	public class c__cb_ok : PBCommandButton
	{
		
		/// <summary>
		/// Closes the parent window and returns 0. The cast assumes the Parent is this window
		/// class; under any other parent object the cast throws InvalidCastException.
		/// </summary>
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.Event)]
		public override PBLong clicked()
		{
		    // Starts at the type's default value and is overwritten with 0 only after Close has
		    // returned.
		    PBLong returnValue = PBLong.DefaultValue;
		    // Close is the only action; nothing is checked or saved first, so a click closes the
		    // window at once.
		    PBSystemFunctions.Close((c__w_pay_century) this.Parent);
		    returnValue = new PBLong(0);
		
		    return returnValue;
		}
		
		private void _init()
		{
		    
		    this.X = new PBInt(1513);
		    this.Y = new PBInt(960);
		    this.Width = new PBInt(343);
		    this.Height = new PBInt(104);
		    // TabOrder 20 puts the button after tab_1 (10); the static texts have no TabOrder.
		    this.TabOrder = new PBInt(20);
		    this.TextSize = new PBInt(-9);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.Text = new PBString("确定");
		    
		    // Subscribes clicked before OnInitialUpdate; cb_ok is the only control here that
		    // attaches an event handler.
		    this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		
		public c__cb_ok()
		{
			this._init();
		}
	}

	/// <summary>
	/// Top information line listing what the purchase includes; at Y 72 it is the highest control
	/// in the window.
	/// </summary>
	[PBFieldInfoCollection("X", 32, typeof(PBInt), "Y", 72, typeof(PBInt), "Width", 1714, typeof(PBInt), "Height", 92, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "正版票据之星提供：USB加密狗、彩盒包装及正规发票。", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_1 : PBStaticText
	{
		
		private void _init()
		{
		    
		    this.X = new PBInt(32);
		    this.Y = new PBInt(72);
		    // From X 32 a width of 1714 reaches 1746, wider than st_10, which reaches 1641 (32 +
		    // 1609).
		    this.Width = new PBInt(1714);
		    this.Height = new PBInt(92);
		    this.TextSize = new PBInt(-9);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(16711680);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("正版票据之星提供：USB加密狗、彩盒包装及正规发票。");
		    this.FocusRectangle = new PBBoolean(false);
		    
		    this.OnInitialUpdate();
		}
		
		public c__st_1()
		{
			this._init();
		}
	}

	[PBFieldInfoCollection("X", 91, typeof(PBInt), "Y", 276, typeof(PBInt), "Width", 1966, typeof(PBInt), "Height", 652, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "BackColor", 67108864, typeof(PBLong), "RaggedRight", true, typeof(PBBoolean), "FocusOnButtonDown", true, typeof(PBBoolean), "BoldSelectedText", true, typeof(PBBoolean), "SelectedTab", 1, typeof(PBInt))]
	public partial class c__tab_1 : PBTab
	{
		/// <summary>
		/// Both pages share X 18, Y 108 and a size of 1929 by 528, so they overlap exactly and the
		/// tab shows one at a time. SelectedTab 1 in the attribute brings tabpage_1 to the front at
		/// start.
		/// </summary>
		public c__w_pay_century.c__tab_1.c__tabpage_1 tabpage_1;
		public c__w_pay_century.c__tab_1.c__tabpage_2 tabpage_2;
		
		/// <summary>
		/// Same pattern as the window's create, one level down: it builds the two pages by class
		/// name and lists them as the tab's Control array.
		/// </summary>
		[PBEvent("create")]
		public override void create()
		{
			this.tabpage_1 = (c__w_pay_century.c__tab_1.c__tabpage_1) base.CreateInstance(this, "c__tabpage_1");
			this.tabpage_2 = (c__w_pay_century.c__tab_1.c__tabpage_2) base.CreateInstance(this, "c__tabpage_2");
			
			// Typed PBUserObject because each page derives from it. The window's array uses
			// PBDragObject instead, to hold controls of mixed kinds.
			this.Control.AssignFrom(new PBBoundedArray(typeof(PBUserObject), new PBArray.ArrayBounds(new int[] {1, 2}), new PBUserObject[] {this.tabpage_1, this.tabpage_2}));
		}
		
		/// <summary>
		/// Releases the same two pages that create built. The tab's bottom edge is 928 (276 + 652),
		/// which keeps it clear of the button row at Y 960.
		/// </summary>
		[PBEvent("destroy")]
		public override void destroy()
		{
			PBSession.CurrentSession.DestroyObject(this.tabpage_1);
			PBSession.CurrentSession.DestroyObject(this.tabpage_2);
		}
		
		/// <summary>
		/// Runs _init like every other control class here; the pages themselves come only from
		/// create.
		/// </summary>
		public c__tab_1()
		{
			this._init();
		}
		
		[PBFieldInfoCollection("X", 18, typeof(PBInt), "Y", 108, typeof(PBInt), "Width", 1929, typeof(PBInt), "Height", 528, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "Text", "邮局汇款", typeof(PBString), "TabTextColor", 33554432, typeof(PBLong), "PictureMaskColor", 536870912, typeof(PBLong))]
		public partial class c__tabpage_1 : PBUserObject
		{
			/// <summary>
			/// Labels for the postal-remittance page. They are created from the bottom of the page
			/// upward, st_5 at Y 440 first and st_2 at Y 64 last, so array order is the reverse of
			/// screen order.
			/// </summary>
			public c__w_pay_century.c__tab_1.c__tabpage_1.c__st_5 st_5;
			public c__w_pay_century.c__tab_1.c__tabpage_1.c__st_4 st_4;
			public c__w_pay_century.c__tab_1.c__tabpage_1.c__st_3 st_3;
			public c__w_pay_century.c__tab_1.c__tabpage_1.c__st_2 st_2;
			
			[PBEvent("create")]
			public override void create()
			{
				this.st_5 = (c__w_pay_century.c__tab_1.c__tabpage_1.c__st_5) base.CreateInstance(this, "c__st_5");
				this.st_4 = (c__w_pay_century.c__tab_1.c__tabpage_1.c__st_4) base.CreateInstance(this, "c__st_4");
				this.st_3 = (c__w_pay_century.c__tab_1.c__tabpage_1.c__st_3) base.CreateInstance(this, "c__st_3");
				this.st_2 = (c__w_pay_century.c__tab_1.c__tabpage_1.c__st_2) base.CreateInstance(this, "c__st_2");
				
				// The element type is PBStaticText because every child on this page is static
				// text; a control of another kind could not be placed in this array.
				this.Control.AssignFrom(new PBBoundedArray(typeof(PBStaticText), new PBArray.ArrayBounds(new int[] {1, 4}), new PBStaticText[] {this.st_5, this.st_4, this.st_3, this.st_2}));
			}
			
			/// <summary>
			/// Releases the four labels in the same order create built them.
			/// </summary>
			[PBEvent("destroy")]
			public override void destroy()
			{
				PBSession.CurrentSession.DestroyObject(this.st_5);
				PBSession.CurrentSession.DestroyObject(this.st_4);
				PBSession.CurrentSession.DestroyObject(this.st_3);
				PBSession.CurrentSession.DestroyObject(this.st_2);
			}
			
			public c__tabpage_1()
			{
				this._init();
			}
			
			/// <summary>
			/// Remittance note at the bottom of the page. Y 440 plus a height of 60 ends at 500,
			/// inside the page height of 528.
			/// </summary>
			[PBFieldInfoCollection("X", 32, typeof(PBInt), "Y", 440, typeof(PBInt), "Width", 1655, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "【汇款说明】请将汇款存根传真给我们，一个工作日内发货。", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
			public class c__st_5 : PBStaticText
			{
				
				private void _init()
				{
				    
				    this.X = new PBInt(32);
				    this.Y = new PBInt(440);
				    this.Width = new PBInt(1655);
				    this.Height = new PBInt(60);
				    this.TextSize = new PBInt(-9);
				    this.Weight = new PBInt(400);
				    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
				    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
				    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
				    this.FaceName = new PBString("Arial");
				    this.TextColor = new PBLong(33554432);
				    this.BackColor = new PBLong(67108864);
				    // Identical to st_9's text on the other page, so a wording change must be made
				    // in both classes and in both attributes.
				    this.Text = new PBString("【汇款说明】请将汇款存根传真给我们，一个工作日内发货。");
				    this.FocusRectangle = new PBBoolean(false);
				    
				    this.OnInitialUpdate();
				}
				
				public c__st_5()
				{
					this._init();
				}
			}

			/// <summary>
			/// Postcode row, third from the top. Rows on this page sit at Y 64, 192, 316 and 440,
			/// steps of 128, 124 and 124.
			/// </summary>
			[PBFieldInfoCollection("X", 32, typeof(PBInt), "Y", 316, typeof(PBInt), "Width", 667, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "【邮政编码】100000", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
			public class c__st_4 : PBStaticText
			{
				
				private void _init()
				{
				    
				    this.X = new PBInt(32);
				    this.Y = new PBInt(316);
				    this.Width = new PBInt(667);
				    this.Height = new PBInt(60);
				    this.TextSize = new PBInt(-9);
				    this.Weight = new PBInt(400);
				    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
				    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
				    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
				    this.FaceName = new PBString("Arial");
				    this.TextColor = new PBLong(33554432);
				    this.BackColor = new PBLong(67108864);
				    // Both the label and the value are in this one string; there is no separate
				    // field for the value.
				    this.Text = new PBString("【邮政编码】100000");
				    this.FocusRectangle = new PBBoolean(false);
				    
				    this.OnInitialUpdate();
				}
				
				public c__st_4()
				{
					this._init();
				}
			}

			/// <summary>
			/// Payee row, second from the top at Y 192. Its width of 608 is the narrowest on the
			/// page.
			/// </summary>
			[PBFieldInfoCollection("X", 32, typeof(PBInt), "Y", 192, typeof(PBInt), "Width", 608, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "【收款人】张明", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
			public class c__st_3 : PBStaticText
			{
				
				private void _init()
				{
				    
				    this.X = new PBInt(32);
				    this.Y = new PBInt(192);
				    this.Width = new PBInt(608);
				    this.Height = new PBInt(60);
				    this.TextSize = new PBInt(-9);
				    this.Weight = new PBInt(400);
				    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
				    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
				    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
				    this.FaceName = new PBString("Arial");
				    this.TextColor = new PBLong(33554432);
				    this.BackColor = new PBLong(67108864);
				    this.Text = new PBString("【收款人】张明");
				    this.FocusRectangle = new PBBoolean(false);
				    
				    this.OnInitialUpdate();
				}
				
				public c__st_3()
				{
					this._init();
				}
			}

			/// <summary>
			/// Address row at the top of the page, Y 64. Its height of 64 differs from the 60 used
			/// by the rows below it.
			/// </summary>
			[PBFieldInfoCollection("X", 32, typeof(PBInt), "Y", 64, typeof(PBInt), "Width", 1550, typeof(PBInt), "Height", 64, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "【收款地址】示例市示例路1号示例大厦A座100", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
			public class c__st_2 : PBStaticText
			{
				
				private void _init()
				{
				    
				    this.X = new PBInt(32);
				    this.Y = new PBInt(64);
				    this.Width = new PBInt(1550);
				    this.Height = new PBInt(64);
				    this.TextSize = new PBInt(-9);
				    this.Weight = new PBInt(400);
				    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
				    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
				    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
				    this.FaceName = new PBString("Arial");
				    this.TextColor = new PBLong(33554432);
				    this.BackColor = new PBLong(67108864);
				    // This address string is shown only here; the other page has no address row.
				    this.Text = new PBString("【收款地址】示例市示例路1号示例大厦A座100");
				    this.FocusRectangle = new PBBoolean(false);
				    
				    this.OnInitialUpdate();
				}
				
				public c__st_2()
				{
					this._init();
				}
			}
		}

		[PBFieldInfoCollection("X", 18, typeof(PBInt), "Y", 108, typeof(PBInt), "Width", 1929, typeof(PBInt), "Height", 528, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "Text", "农行划款", typeof(PBString), "TabTextColor", 33554432, typeof(PBLong), "PictureMaskColor", 536870912, typeof(PBLong))]
		public partial class c__tabpage_2 : PBUserObject
		{
			/// <summary>
			/// Labels for the bank-transfer page, created in the order st_8, st_9, st_7, st_6. That
			/// order follows neither the names nor the screen, where st_6 at Y 68 is the top row.
			/// </summary>
			public c__w_pay_century.c__tab_1.c__tabpage_2.c__st_8 st_8;
			public c__w_pay_century.c__tab_1.c__tabpage_2.c__st_9 st_9;
			public c__w_pay_century.c__tab_1.c__tabpage_2.c__st_7 st_7;
			public c__w_pay_century.c__tab_1.c__tabpage_2.c__st_6 st_6;
			
			[PBEvent("create")]
			public override void create()
			{
				this.st_8 = (c__w_pay_century.c__tab_1.c__tabpage_2.c__st_8) base.CreateInstance(this, "c__st_8");
				this.st_9 = (c__w_pay_century.c__tab_1.c__tabpage_2.c__st_9) base.CreateInstance(this, "c__st_9");
				this.st_7 = (c__w_pay_century.c__tab_1.c__tabpage_2.c__st_7) base.CreateInstance(this, "c__st_7");
				this.st_6 = (c__w_pay_century.c__tab_1.c__tabpage_2.c__st_6) base.CreateInstance(this, "c__st_6");
				
				// Array order matches create order above. Bounds 1 to 4 must grow if a label is
				// added.
				this.Control.AssignFrom(new PBBoundedArray(typeof(PBStaticText), new PBArray.ArrayBounds(new int[] {1, 4}), new PBStaticText[] {this.st_8, this.st_9, this.st_7, this.st_6}));
			}
			
			/// <summary>
			/// Releases all four labels that create built for this page.
			/// </summary>
			[PBEvent("destroy")]
			public override void destroy()
			{
				PBSession.CurrentSession.DestroyObject(this.st_8);
				PBSession.CurrentSession.DestroyObject(this.st_9);
				PBSession.CurrentSession.DestroyObject(this.st_7);
				PBSession.CurrentSession.DestroyObject(this.st_6);
			}
			
			public c__tabpage_2()
			{
				this._init();
			}
			
			/// <summary>
			/// Account-name row at Y 304. Labels on this page use X 41, against X 32 on the first
			/// page, so the two pages' text is offset by 9 units.
			/// </summary>
			[PBFieldInfoCollection("X", 41, typeof(PBInt), "Y", 304, typeof(PBInt), "Width", 1408, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "【户名】示例软件有限公司", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
			public class c__st_8 : PBStaticText
			{
				
				private void _init()
				{
				    
				    this.X = new PBInt(41);
				    this.Y = new PBInt(304);
				    this.Width = new PBInt(1408);
				    this.Height = new PBInt(60);
				    this.TextSize = new PBInt(-9);
				    this.Weight = new PBInt(400);
				    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
				    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
				    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
				    this.FaceName = new PBString("Arial");
				    this.TextColor = new PBLong(33554432);
				    this.BackColor = new PBLong(67108864);
				    this.Text = new PBString("【户名】示例软件有限公司");
				    this.FocusRectangle = new PBBoolean(false);
				    
				    this.OnInitialUpdate();
				}
				
				public c__st_8()
				{
					this._init();
				}
			}

			/// <summary>
			/// Note row at Y 420, 20 units higher than st_5 on the other page; it ends at 480 (420
			/// + 60).
			/// </summary>
			[PBFieldInfoCollection("X", 41, typeof(PBInt), "Y", 420, typeof(PBInt), "Width", 1655, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "【汇款说明】请将汇款存根传真给我们，一个工作日内发货。", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
			public class c__st_9 : PBStaticText
			{
				
				private void _init()
				{
				    
				    this.X = new PBInt(41);
				    this.Y = new PBInt(420);
				    this.Width = new PBInt(1655);
				    this.Height = new PBInt(60);
				    this.TextSize = new PBInt(-9);
				    this.Weight = new PBInt(400);
				    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
				    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
				    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
				    this.FaceName = new PBString("Arial");
				    this.TextColor = new PBLong(33554432);
				    this.BackColor = new PBLong(67108864);
				    // Must stay in step with st_5's text, which repeats this sentence word for
				    // word.
				    this.Text = new PBString("【汇款说明】请将汇款存根传真给我们，一个工作日内发货。");
				    this.FocusRectangle = new PBBoolean(false);
				    
				    this.OnInitialUpdate();
				}
				
				public c__st_9()
				{
					this._init();
				}
			}

			/// <summary>
			/// Account-number row, second from the top at Y 188; it shares a width of 1408 with
			/// st_8.
			/// </summary>
			[PBFieldInfoCollection("X", 41, typeof(PBInt), "Y", 188, typeof(PBInt), "Width", 1408, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "【帐号】000000000000000000", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
			public class c__st_7 : PBStaticText
			{
				
				private void _init()
				{
				    
				    this.X = new PBInt(41);
				    this.Y = new PBInt(188);
				    this.Width = new PBInt(1408);
				    this.Height = new PBInt(60);
				    this.TextSize = new PBInt(-9);
				    this.Weight = new PBInt(400);
				    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
				    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
				    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
				    this.FaceName = new PBString("Arial");
				    this.TextColor = new PBLong(33554432);
				    this.BackColor = new PBLong(67108864);
				    // As on the first page, the label and the value are held in one string.
				    this.Text = new PBString("【帐号】000000000000000000");
				    this.FocusRectangle = new PBBoolean(false);
				    
				    this.OnInitialUpdate();
				}
				
				public c__st_7()
				{
					this._init();
				}
			}

			/// <summary>
			/// Bank-name row at the top of the page, Y 68. Its height is 64, like the top row of
			/// the first page.
			/// </summary>
			[PBFieldInfoCollection("X", 41, typeof(PBInt), "Y", 68, typeof(PBInt), "Width", 1550, typeof(PBInt), "Height", 64, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "【银行】中国农业银行杭州市分行科技城分理处", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
			public class c__st_6 : PBStaticText
			{
				
				private void _init()
				{
				    
				    this.X = new PBInt(41);
				    this.Y = new PBInt(68);
				    this.Width = new PBInt(1550);
				    this.Height = new PBInt(64);
				    this.TextSize = new PBInt(-9);
				    this.Weight = new PBInt(400);
				    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
				    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
				    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
				    this.FaceName = new PBString("Arial");
				    this.TextColor = new PBLong(33554432);
				    this.BackColor = new PBLong(67108864);
				    this.Text = new PBString("【银行】中国农业银行杭州市分行科技城分理处");
				    this.FocusRectangle = new PBBoolean(false);
				    
				    // Last step, as in every _init here; st_6 is the last control that create
				    // builds for this page.
				    this.OnInitialUpdate();
				}
				
				public c__st_6()
				{
					this._init();
				}
			}
		}
	}
}

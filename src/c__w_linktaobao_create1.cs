/*
 * Runs a dialog in which the user creates an application on a web page shown in an embedded
 * browser, then copies the App Key and App Secret it produces into two edit fields. When the
 * window opens, the browser is told to navigate to the creation page. The OK button trims both
 * fields into the window's as_app_key and as_sign. If either value is null or blank, it shows a
 * message and puts focus on that edit. Otherwise it copies both values into the application
 * object's gs_app_key and gs_sign and closes with "OK". Cancel closes with "C" and writes nothing.
 * create instantiates the eleven child controls and registers them in Control, and destroy
 * releases the same eleven.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBFieldInfoCollection(
    "Width", 4233, typeof(PBInt),
    "Height", 2628, typeof(PBInt),
    "TitleBar", true, typeof(PBBoolean),
    "Title", "建商家后台系统应用", typeof(PBString),
    "BackColor", 134217752, typeof(PBLong),
    "Icon", "AppIcon!", typeof(PBString),
    "Center", true, typeof(PBBoolean))]
[PBGroup("w_linktaobao_create1", PBGroupType.Win, "d:\\fprint\\linktaobao.pbl")]
public partial class c__w_linktaobao_create1 : PBWindow
{
	/// <summary>
	/// Each child control field is filled by create and released by destroy, so a control added
	/// here needs a line in both methods and an entry in the Control array.
	/// </summary>
	public c__ole_webbrowser ole_webbrowser;
	public c__st_12 st_12;
	public c__sle_sign sle_sign;
	public c__st_3 st_3;
	public c__cb_exit cb_exit;
	public c__cb_ok cb_ok;
	public c__p_1 p_1;
	public c__sle_appkey sle_appkey;
	public c__st_2 st_2;
	public c__gb_1 gb_1;
	public c__gb_3 gb_3;

	/// <summary>
	/// Builds the child controls one by one, then registers the same objects in the window's
	/// Control array in the same order.
	/// </summary>
	[PBEvent("create")]
	public override void create()
	{
		ole_webbrowser = (c__ole_webbrowser)CreateInstance(this, "c__ole_webbrowser");
		st_12 = (c__st_12)CreateInstance(this, "c__st_12");
		sle_sign = (c__sle_sign)CreateInstance(this, "c__sle_sign");
		st_3 = (c__st_3)CreateInstance(this, "c__st_3");
		cb_exit = (c__cb_exit)CreateInstance(this, "c__cb_exit");
		cb_ok = (c__cb_ok)CreateInstance(this, "c__cb_ok");
		p_1 = (c__p_1)CreateInstance(this, "c__p_1");
		sle_appkey = (c__sle_appkey)CreateInstance(this, "c__sle_appkey");
		st_2 = (c__st_2)CreateInstance(this, "c__st_2");
		gb_1 = (c__gb_1)CreateInstance(this, "c__gb_1");
		gb_3 = (c__gb_3)CreateInstance(this, "c__gb_3");
		// The array is bounded 1 to 11 and the C# initializer must hold exactly 11 items, so
		// adding or removing a control means changing the bound, the element count and the list
		// together.
		Control.AssignFrom(
			new PBBoundedArray(typeof(PBDragObject),
				new PBArray.ArrayBounds(new int[] {1, 11}),
				new PBDragObject[11] {
					ole_webbrowser,
					st_12,
					sle_sign,
					st_3,
					cb_exit,
					cb_ok,
					p_1,
					sle_appkey,
					st_2,
					gb_1,
					gb_3}));
	}

	/// <summary>
	/// Releases, through the current session, each control that create instantiated, one call per
	/// field; the fields themselves are not cleared.
	/// </summary>
	[PBEvent("destroy")]
	public override void destroy()
	{
		PBSession.CurrentSession.DestroyObject(ole_webbrowser);
		PBSession.CurrentSession.DestroyObject(st_12);
		PBSession.CurrentSession.DestroyObject(sle_sign);
		PBSession.CurrentSession.DestroyObject(st_3);
		PBSession.CurrentSession.DestroyObject(cb_exit);
		PBSession.CurrentSession.DestroyObject(cb_ok);
		PBSession.CurrentSession.DestroyObject(p_1);
		PBSession.CurrentSession.DestroyObject(sle_appkey);
		PBSession.CurrentSession.DestroyObject(st_2);
		PBSession.CurrentSession.DestroyObject(gb_1);
		PBSession.CurrentSession.DestroyObject(gb_3);
	}

	/// <summary>
	/// Runs when the window opens. It calls the browser's navigate method through late binding,
	/// then moves focus to the browser, and returns 0.
	/// </summary>
	[PBEvent("open"), PBEventToken(PBEventTokens.vpbf_Open)]
	public override PBLong open()
	{
		PBLong ll_rtn = PBLong.DefaultValue;




		// The call is built by name at run time rather than through a typed interface: the method
		// name, an invoke type and a one-element argument array holding the address are handed to
		// __invoke_method on the control's automation object.
		PBOmObject dot_object = ole_webbrowser.Object;
		PBString dot_invokemethod = new PBString("navigate");
		PBUInt dot_invoketype = new PBUInt((ushort)1);
		PBAny[] dot_invokeargs = new PBAny[1];
		dot_invokeargs[0] = new PBString("http://my.open.taobao.com/common/create_app.htm");
		dot_object.__invoke_method(dot_invokemethod, dot_invoketype, new PBUnboundedAnyArray(dot_invokeargs), PBBoolean.True);

		// Focus goes to the browser rather than the App Key edit, so the user starts on the web
		// page and reaches the edits later by clicking or tabbing.
		ole_webbrowser.SetFocus();

		return new PBLong(0);
	}

	/// <summary>
	/// Holds the trimmed App Key between the OK button's read of sle_appkey and its copy into the
	/// application object; it is overwritten on every OK click, including clicks that fail
	/// validation.
	/// </summary>
	[PBVariable(VariableTypeKind.Local, "as_app_key")]
	public PBString as_app_key=PBString.DefaultValue;

	/// <summary>
	/// Holds the trimmed App Secret, set on every OK click in the same way as as_app_key and
	/// published only when both checks pass.
	/// </summary>
	[PBVariable(VariableTypeKind.Local, "as_sign")]
	public PBString as_sign=PBString.DefaultValue;

	public c__w_linktaobao_create1()
	{
		this._init();
	}

	/// <summary>
	/// Embedded browser control. Its layout values appear both in this attribute and in _init, so a
	/// change to position or size has to be made in both places. At Y 568 with height 1944 it spans
	/// 568 to 2512, inside gb_3, which spans 496 to 2536.
	/// </summary>
	[PBFieldInfoCollection(
		"X", 14, typeof(PBInt),
		"Y", 568, typeof(PBInt),
		"Width", 4183, typeof(PBInt),
		"Height", 1944, typeof(PBInt),
		"TabOrder", 10, typeof(PBInt),
		"Border", false, typeof(PBBoolean),
		"FocusRectangle", false, typeof(PBBoolean),
		"BinaryKey", "w_linktaobao_create1.win", typeof(PBString),
		"TextSize", -12, typeof(PBInt),
		"Weight", 400, typeof(PBInt),
		"FaceName", "Tahoma", typeof(PBString),
		"TextColor", 33554432, typeof(PBLong))]
	public class c__ole_webbrowser : PBOleCustomControl
	{
		/// <summary>
		/// The browser's events are declared with empty bodies and marked PBNoImplement, so the
		/// window takes no action on status, progress, navigation or download notifications. Adding
		/// behaviour means filling in the body of the matching method.
		/// </summary>
		[PBEvent("statustextchange"), PBNoImplement]
		public virtual void statustextchange(PBString text){}

		[PBEvent("progresschange"), PBNoImplement]
		public virtual void progresschange(PBLong progress, PBLong progressmax){}

		[PBEvent("commandstatechange"), PBNoImplement]
		public virtual void commandstatechange(PBLong command, PBBoolean enable){}

		[PBEvent("downloadbegin"), PBNoImplement]
		public virtual void downloadbegin(){}

		[PBEvent("downloadcomplete"), PBNoImplement]
		public virtual void downloadcomplete(){}

		[PBEvent("titlechange"), PBNoImplement]
		public virtual void titlechange(PBString text){}

		[PBEvent("propertychange"), PBNoImplement]
		public virtual void propertychange(PBString szproperty){}

		/// <summary>
		/// cancel is passed by reference, so a body that set it to true could stop a navigation
		/// before it starts; with the empty body, every navigation goes ahead.
		/// </summary>
		[PBEvent("beforenavigate2"), PBNoImplement]
		public virtual void beforenavigate2(PBOleObject pdisp, PBAny url, PBAny flags, PBAny targetframename, PBAny postdata, PBAny headers, ref PBBoolean cancel){}

		[PBEvent("newwindow1"), PBNoImplement]
		public virtual void newwindow1<T0>(ref T0 ppdisp, ref PBBoolean cancel) where T0 : PBOleObject {}

		[PBEvent("navigatecomplete2"), PBNoImplement]
		public virtual void navigatecomplete2(PBOleObject pdisp, PBAny url){}

		[PBEvent("documentcomplete"), PBNoImplement]
		public virtual void documentcomplete(PBOleObject pdisp, PBAny url){}

		[PBEvent("onquit"), PBNoImplement]
		public virtual void onquit(){}

		[PBEvent("onvisible"), PBNoImplement]
		public virtual void onvisible(PBBoolean ocx_visible){}

		[PBEvent("ontoolbar"), PBNoImplement]
		public virtual void ontoolbar(PBBoolean toolbar){}

		[PBEvent("onmenubar"), PBNoImplement]
		public virtual void onmenubar(PBBoolean menubar){}

		[PBEvent("onstatusbar"), PBNoImplement]
		public virtual void onstatusbar(PBBoolean statusbar){}

		[PBEvent("onfullscreen"), PBNoImplement]
		public virtual void onfullscreen(PBBoolean fullscreen){}

		[PBEvent("ontheatermode"), PBNoImplement]
		public virtual void ontheatermode(PBBoolean theatermode){}

		[PBEvent("windowsetresizable"), PBNoImplement]
		public virtual void windowsetresizable(PBBoolean resizable){}

		[PBEvent("windowsetleft"), PBNoImplement]
		public virtual void windowsetleft(PBLong left){}

		[PBEvent("windowsettop"), PBNoImplement]
		public virtual void windowsettop(PBLong top){}

		[PBEvent("windowsetwidth"), PBNoImplement]
		public virtual void windowsetwidth(PBLong ocx_width){}

		[PBEvent("windowsetheight"), PBNoImplement]
		public virtual void windowsetheight(PBLong ocx_height){}

		[PBEvent("windowclosing"), PBNoImplement]
		public virtual void windowclosing(PBBoolean ischildwindow, ref PBBoolean cancel){}

		[PBEvent("clienttohostwindow"), PBNoImplement]
		public virtual void clienttohostwindow(ref PBLong cx, ref PBLong cy){}

		[PBEvent("setsecurelockicon"), PBNoImplement]
		public virtual void setsecurelockicon(PBLong securelockicon){}

		[PBEvent("filedownload"), PBNoImplement]
		public virtual void filedownload(ref PBBoolean cancel){}

		[PBEvent("navigateerror"), PBNoImplement]
		public virtual void navigateerror(PBOleObject pdisp, PBAny url, PBAny frame, PBAny statuscode, ref PBBoolean cancel){}

		[PBEvent("printtemplateinstantiation"), PBNoImplement]
		public virtual void printtemplateinstantiation(PBOleObject pdisp){}

		[PBEvent("printtemplateteardown"), PBNoImplement]
		public virtual void printtemplateteardown(PBOleObject pdisp){}

		[PBEvent("updatepagestatus"), PBNoImplement]
		public virtual void updatepagestatus(PBOleObject pdisp, PBAny npage, PBAny fdone){}

		[PBEvent("privacyimpactedstatechange"), PBNoImplement]
		public virtual void privacyimpactedstatechange(PBBoolean bimpacted){}

		/// <summary>
		/// Copies the layout and font settings onto the control and only then calls
		/// OnInitialUpdate, so that call sees the full property set.
		/// </summary>
		private void _init()
		{
			this.X = new PBInt(14);
			this.Y = new PBInt(568);
			this.Width = new PBInt(4183);
			this.Height = new PBInt(1944);
			this.TabOrder = new PBInt(10);
			this.Border = new PBBoolean(false);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.FocusRectangle = new PBBoolean(false);
			this.BinaryKey = new PBString("w_linktaobao_create1.win");
			this.TextSize = new PBInt(-12);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Tahoma");
			this.TextColor = new PBLong(33554432);
			this.OnInitialUpdate();
		}

		public c__ole_webbrowser()
		{
			// The class id is assigned before _init runs, so it is already in place when _init
			// reaches OnInitialUpdate.
			this._clsid = "{8856F961-340A-11D0-A96B-00C04FD705A2}";
			this._init();
		}
	}

	/// <summary>
	/// Instruction text above the browser. It tells the user which kind of app to choose and what
	/// callback address to enter, then to copy the key and secret into the edits above and press
	/// OK. Spanning Y 368 to 440, it sits inside gb_1, which is 460 high.
	/// </summary>
	[PBFieldInfoCollection(
		"X", 453, typeof(PBInt),
		"Y", 368, typeof(PBInt),
		"Width", 3502, typeof(PBInt),
		"Height", 72, typeof(PBInt),
		"TextSize", -9, typeof(PBInt),
		"Weight", 400, typeof(PBInt),
		"FaceName", "Arial", typeof(PBString),
		"TextColor", 16711680, typeof(PBLong),
		"BackColor", 134217752, typeof(PBLong),
		"Text", "选分销应用，回调页面URL输入：http://callback-site.example/sessionnew.htm，将应用的App Key和App Secret拷贝到上面。最后点确定", typeof(PBString),
		"FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_12 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(453);
			this.Y = new PBInt(368);
			this.Width = new PBInt(3502);
			this.Height = new PBInt(72);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("选分销应用，回调页面URL输入：http://callback-site.example/sessionnew.htm，将应用的App Key和App Secret拷贝到上面。最后点确定");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_12()
		{
			this._init();
		}
	}

	/// <summary>
	/// Edit for the App Secret, whose text is read and trimmed only when OK is clicked. Tab order
	/// 30 places it after the App Key edit at 20 and before OK at 40.
	/// </summary>
	[PBFieldInfoCollection(
		"X", 2235, typeof(PBInt),
		"Y", 132, typeof(PBInt),
		"Width", 1317, typeof(PBInt),
		"Height", 104, typeof(PBInt),
		"TabOrder", 30, typeof(PBInt),
		"TextSize", -9, typeof(PBInt),
		"Weight", 400, typeof(PBInt),
		"FaceName", "Arial", typeof(PBString),
		"TextColor", 33554432, typeof(PBLong))]
	public class c__sle_sign : PBSingleLineEdit
	{
		private void _init()
		{
			this.X = new PBInt(2235);
			this.Y = new PBInt(132);
			this.Width = new PBInt(1317);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(30);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.OnInitialUpdate();
		}

		public c__sle_sign()
		{
			this._init();
		}
	}

	/// <summary>
	/// Label for sle_sign. Starting at X 1879 with width 338, it ends at 2217, just left of the
	/// edit at 2235.
	/// </summary>
	[PBFieldInfoCollection(
		"X", 1879, typeof(PBInt),
		"Y", 156, typeof(PBInt),
		"Width", 338, typeof(PBInt),
		"Height", 76, typeof(PBInt),
		"TextSize", -9, typeof(PBInt),
		"Weight", 400, typeof(PBInt),
		"FaceName", "Arial", typeof(PBString),
		"TextColor", 134217856, typeof(PBLong),
		"BackColor", 134217752, typeof(PBLong),
		"Text", "App Secret：", typeof(PBString),
		"FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_3 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(1879);
			this.Y = new PBInt(156);
			this.Width = new PBInt(338);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(134217856);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("App Secret：");
			this.Alignment = new PBAlignmentValue(PBAlignment.Center);
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_3()
		{
			this._init();
		}
	}

	/// <summary>
	/// Cancel button. With Cancel set to true, the Esc key triggers it, just as Default lets Enter
	/// trigger cb_ok.
	/// </summary>
	[PBFieldInfoCollection(
		"X", 3831, typeof(PBInt),
		"Y", 264, typeof(PBInt),
		"Width", 343, typeof(PBInt),
		"Height", 104, typeof(PBInt),
		"TabOrder", 50, typeof(PBInt),
		"TextSize", -9, typeof(PBInt),
		"Weight", 400, typeof(PBInt),
		"FaceName", "Arial", typeof(PBString),
		"Text", "取消", typeof(PBString),
		"Cancel", true, typeof(PBBoolean))]
	public class c__cb_exit : PBCommandButton
	{
		/// <summary>
		/// Closes the parent window without validating or storing anything. It passes "C" as the
		/// close result, so the opener can tell a cancel from the "OK" result of cb_ok.
		/// </summary>
		[PBEvent("clicked"), PBEventToken(PBEventTokens.vpbf_Clicked)]
		public override PBLong clicked()
		{
			PBLong ll_rtn = PBLong.DefaultValue;




			Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn((c__w_linktaobao_create1)this.Parent, new PBString("C"));
			return new PBLong(0);
		}

		private void _init()
		{
			this.X = new PBInt(3831);
			this.Y = new PBInt(264);
			this.Width = new PBInt(343);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(50);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("取消");
			this.Cancel = new PBBoolean(true);
			// Without this subscription, clicking the button would never run clicked.
			this.ClickedEvent += new PBM_EventHandler(clicked);
			this.OnInitialUpdate();
		}

		public c__cb_exit()
		{
			this._init();
		}
	}

	[PBFieldInfoCollection(
		"X", 3831, typeof(PBInt),
		"Y", 92, typeof(PBInt),
		"Width", 343, typeof(PBInt),
		"Height", 104, typeof(PBInt),
		"TabOrder", 40, typeof(PBInt),
		"TextSize", -9, typeof(PBInt),
		"Weight", 400, typeof(PBInt),
		"FaceName", "Arial", typeof(PBString),
		"Text", "确定", typeof(PBString),
		"Default", true, typeof(PBBoolean))]
	public class c__cb_ok : PBCommandButton
	{
		/// <summary>
		/// Validates and publishes the two values. It returns -1 on a failed check, keeping the
		/// window open, and 0 after closing it.
		/// </summary>
		[PBEvent("clicked"), PBEventToken(PBEventTokens.vpbf_Clicked)]
		public override PBLong clicked()
		{
			PBLong ll_rtn = PBLong.DefaultValue;




			((c__w_linktaobao_create1)this.Parent).as_app_key = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_linktaobao_create1)this.Parent).sle_appkey.Text);
			((c__w_linktaobao_create1)this.Parent).as_sign = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_linktaobao_create1)this.Parent).sle_sign.Text);
			// Both fields were trimmed just above, so a value of only spaces becomes "" and fails
			// here, while "  abc  " becomes "abc" and passes. The single | evaluates both the null
			// test and the empty comparison. The key is checked before the secret, so when both
			// are blank only the key message appears.
			if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(((c__w_linktaobao_create1)this.Parent).as_app_key) | ((c__w_linktaobao_create1)this.Parent).as_app_key == new PBString(""))
			{
				// The message asks the user to copy the key of the created app. Focus then returns
				// to sle_appkey so the user can paste straight away.
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请将淘宝开放平台中创建的应用的App Key复制到软件中！"));
				((c__w_linktaobao_create1)this.Parent).sle_appkey.SetFocus();
				// Returning -1 without calling CloseWithReturn leaves the window open with
				// everything the user typed still in place.
				return (PBLong)(int)(-1);
			}

			// The same check for the secret, reached only after the key has passed; on failure,
			// focus goes to sle_sign.
			if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(((c__w_linktaobao_create1)this.Parent).as_sign) | ((c__w_linktaobao_create1)this.Parent).as_sign == new PBString(""))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请将淘宝开放平台中创建的应用的App Secret复制到软件中！"));
				((c__w_linktaobao_create1)this.Parent).sle_sign.SetFocus();
				return (PBLong)(int)(-1);
			}

			// The application-level values are written only after both checks pass and before the
			// window closes, so a caller that receives "OK" can read gs_app_key and gs_sign at
			// once.
			c__eprint.GetCurrentApplication().gs_app_key = ((c__w_linktaobao_create1)this.Parent).as_app_key;
			c__eprint.GetCurrentApplication().gs_sign = ((c__w_linktaobao_create1)this.Parent).as_sign;

			// "OK" is the close result that marks success, as opposed to the "C" sent by cb_exit.
			Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn((c__w_linktaobao_create1)this.Parent, new PBString("OK"));
			return new PBLong(0);
		}

		private void _init()
		{
			this.X = new PBInt(3831);
			this.Y = new PBInt(92);
			this.Width = new PBInt(343);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(40);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("确定");
			this.Default = new PBBoolean(true);
			// Subscribes clicked in the same way as cb_exit. Both buttons sit at X 3831, with OK
			// at Y 92 above Cancel at Y 264, and each ends at 4174, inside gb_1's width of 4215.
			this.ClickedEvent += new PBM_EventHandler(clicked);
			this.OnInitialUpdate();
		}

		public c__cb_ok()
		{
			this._init();
		}
	}

	/// <summary>
	/// Picture at the left of the key and secret row. OriginalSize is true, so the bitmap is shown
	/// at its own dimensions rather than the 389 by 340 given here.
	/// </summary>
	[PBFieldInfoCollection(
		"X", 23, typeof(PBInt),
		"Y", 96, typeof(PBInt),
		"Width", 389, typeof(PBInt),
		"Height", 340, typeof(PBInt),
		"OriginalSize", true, typeof(PBBoolean),
		"PictureName", "CENTURY.BMP", typeof(PBString),
		"FocusRectangle", false, typeof(PBBoolean))]
	public class c__p_1 : PBPicture
	{
		private void _init()
		{
			this.X = new PBInt(23);
			this.Y = new PBInt(96);
			this.Width = new PBInt(389);
			this.Height = new PBInt(340);
			this.OriginalSize = new PBBoolean(true);
			this.PictureName = new PBString("CENTURY.BMP");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__p_1()
		{
			this._init();
		}
	}

	/// <summary>
	/// Edit for the App Key, first of the two edits in tab order at 20. From X 832 with width 1029
	/// it ends at 1861, left of the App Secret label at 1879.
	/// </summary>
	[PBFieldInfoCollection(
		"X", 832, typeof(PBInt),
		"Y", 136, typeof(PBInt),
		"Width", 1029, typeof(PBInt),
		"Height", 104, typeof(PBInt),
		"TabOrder", 20, typeof(PBInt),
		"TextSize", -9, typeof(PBInt),
		"Weight", 400, typeof(PBInt),
		"FaceName", "Arial", typeof(PBString),
		"TextColor", 33554432, typeof(PBLong))]
	public class c__sle_appkey : PBSingleLineEdit
	{
		private void _init()
		{
			this.X = new PBInt(832);
			this.Y = new PBInt(136);
			this.Width = new PBInt(1029);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(20);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.OnInitialUpdate();
		}

		public c__sle_appkey()
		{
			this._init();
		}
	}

	/// <summary>
	/// Label for sle_appkey. From X 475 with width 338 it ends at 813, left of the edit at 832.
	/// </summary>
	[PBFieldInfoCollection(
		"X", 475, typeof(PBInt),
		"Y", 152, typeof(PBInt),
		"Width", 338, typeof(PBInt),
		"Height", 76, typeof(PBInt),
		"TextSize", -9, typeof(PBInt),
		"Weight", 400, typeof(PBInt),
		"FaceName", "Arial", typeof(PBString),
		"TextColor", 134217856, typeof(PBLong),
		"BackColor", 134217752, typeof(PBLong),
		"Text", "App Key：", typeof(PBString),
		"FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_2 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(475);
			this.Y = new PBInt(152);
			this.Width = new PBInt(338);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(134217856);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("App Key：");
			this.Alignment = new PBAlignmentValue(PBAlignment.Center);
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_2()
		{
			this._init();
		}
	}

	/// <summary>
	/// Upper group box framing the key and secret row and the instruction text. It is 460 high, and
	/// gb_3 below it starts at Y 496.
	/// </summary>
	[PBFieldInfoCollection(
		"Width", 4215, typeof(PBInt),
		"Height", 460, typeof(PBInt),
		"TabOrder", 20, typeof(PBInt),
		"TextSize", -9, typeof(PBInt),
		"Weight", 400, typeof(PBInt),
		"FaceName", "Arial", typeof(PBString),
		"BackColor", 134217752, typeof(PBLong),
		"Text", "请复制App Key、App Secret", typeof(PBString))]
	public class c__gb_1 : PBGroupBox
	{
		private void _init()
		{
			this.Width = new PBInt(4215);
			this.Height = new PBInt(460);
			this.TabOrder = new PBInt(20);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("请复制App Key、App Secret");
			this.OnInitialUpdate();
		}

		public c__gb_1()
		{
			this._init();
		}
	}

	/// <summary>
	/// Lower group box framing the browser. It spans Y 496 to 2536, and its caption tells the user
	/// to log in and create the application there.
	/// </summary>
	[PBFieldInfoCollection(
		"Y", 496, typeof(PBInt),
		"Width", 4215, typeof(PBInt),
		"Height", 2040, typeof(PBInt),
		"TabOrder", 40, typeof(PBInt),
		"TextSize", -9, typeof(PBInt),
		"Weight", 400, typeof(PBInt),
		"FaceName", "Arial", typeof(PBString),
		"BackColor", 134217752, typeof(PBLong),
		"Text", "在这里登录淘宝开放平台，并创建应用", typeof(PBString))]
	public class c__gb_3 : PBGroupBox
	{
		private void _init()
		{
			this.Y = new PBInt(496);
			this.Width = new PBInt(4215);
			this.Height = new PBInt(2040);
			this.TabOrder = new PBInt(40);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("在这里登录淘宝开放平台，并创建应用");
			this.OnInitialUpdate();
		}

		public c__gb_3()
		{
			this._init();
		}
	}
}

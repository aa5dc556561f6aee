/*
 * Shows the first step of getting API authorization: the user picks a shop level with two radio
 * buttons, enters or creates an App Key and App Secret, and confirms. The open event fills both
 * edit boxes from the application's global key and secret. It also restores the last radio choice
 * from the login/create entry in app.ini, which each radio button rewrites when clicked. The
 * create button opens one of two app-creation windows, chosen by the radio buttons, and reloads
 * the edits from the globals when that window reports OK. The confirm button checks the trimmed
 * key and secret, closes this window, and passes both strings in a parameter structure to one of
 * two follow-up windows, again chosen by the radio buttons.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using System;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

/// <summary>
/// Design-time window properties stored as name, value, type triples: size, title bar and title,
/// control menu, icon and centring. The title names this window as the first authorization step,
/// where the API type is chosen.
/// </summary>
[PBFieldInfoCollection("Width", 2245, typeof(PBInt), "Height", 1812, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "取得授权第一步：选择淘宝API类型", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
[PBGroup("w_session", PBGroupType.win, "d:\\fprint\\linktaobao.pbl", null)]
public class c__w_session : PBWindow
{
	#region 构造函数
	/// <summary>
	/// Runs the window's own initialization when the object is built; the child controls are not
	/// built here but in the create event.
	/// </summary>
	public c__w_session() {
		_init();
	}

	#endregion

	#region 字段

	/// <summary>
	/// Child controls, one field per control. Each is null until the create event assigns it and is
	/// released again in destroy, so handlers can only use them between those two events.
	/// </summary>
	public c__st_10 st_10;
	public c__st_9 st_9;
	public c__st_8 st_8;
	public c__st_7 st_7;
	public c__st_6 st_6;
	public c__st_4 st_4;
	/// <summary>
	/// Edit box for the App Secret, placed beside label st_3. cb_ok reads and trims it as the
	/// secret; open and cb_create fill it from the global secret.
	/// </summary>
	public c__sle_sign sle_sign;
	public c__st_3 st_3;
	/// <summary>
	/// Edit box for the App Key, placed beside label st_2. cb_ok reads and trims it as the key;
	/// open and cb_create fill it from the global app key.
	/// </summary>
	public c__sle_appkey sle_appkey;
	public c__st_2 st_2;
	/// <summary>
	/// Hidden button (Visible is false in its _init), so its clicked handler only runs if other
	/// code makes it visible.
	/// </summary>
	public c__cb_show cb_show;
	public c__cb_create cb_create;
	/// <summary>
	/// Radio for the higher shop level. When checked, cb_create opens w_linktaobao_create and cb_ok
	/// opens w_session2.
	/// </summary>
	public c__rb_2 rb_2;
	/// <summary>
	/// Radio for the lower shop level, checked by default. When checked, cb_create opens
	/// w_linktaobao_create1 and cb_ok opens w_session1.
	/// </summary>
	public c__rb_1 rb_1;
	public c__cb_ok cb_ok;
	public c__cb_exit cb_exit;
	public c__gb_3 gb_3;
	public c__st_5 st_5;
	public c__gb_1 gb_1;

	/// <summary>
	/// Set in open to the global app key as it stood when the window opened; later typing in
	/// sle_appkey does not change it.
	/// </summary>
	[PBVariable(VariableTypeKind.instance, "as_key", null, "w_session", null, null, PBModifier.none, "")]
	public PBString as_key = PBString.DefaultValue;
	/// <summary>
	/// Set in open to the global secret as it stood when the window opened; later typing in
	/// sle_sign does not change it.
	/// </summary>
	[PBVariable(VariableTypeKind.instance, "as_sign", null, "w_session", null, null, PBModifier.none, "")]
	public PBString as_sign = PBString.DefaultValue;


	#endregion

	#region 方法

	/// <summary>
	/// Builds every child control through the session by class name and then registers them with
	/// the window. Each field is assigned before it is put in the Control array, so that array
	/// never holds a null entry.
	/// </summary>
	[PBEvent("create")]
	public override void create() {
		// Each cast must match the class name string passed to CreateInstance; a mismatch fails at
		// run time, not at compile time.
		st_10 = (c__w_session.c__st_10)base.CreateInstance(this, "c__st_10");
		st_9 = (c__w_session.c__st_9)base.CreateInstance(this, "c__st_9");
		st_8 = (c__w_session.c__st_8)base.CreateInstance(this, "c__st_8");
		st_7 = (c__w_session.c__st_7)base.CreateInstance(this, "c__st_7");
		st_6 = (c__w_session.c__st_6)base.CreateInstance(this, "c__st_6");
		st_4 = (c__w_session.c__st_4)base.CreateInstance(this, "c__st_4");
		sle_sign = (c__w_session.c__sle_sign)base.CreateInstance(this, "c__sle_sign");
		st_3 = (c__w_session.c__st_3)base.CreateInstance(this, "c__st_3");
		sle_appkey = (c__w_session.c__sle_appkey)base.CreateInstance(this, "c__sle_appkey");
		st_2 = (c__w_session.c__st_2)base.CreateInstance(this, "c__st_2");
		cb_show = (c__w_session.c__cb_show)base.CreateInstance(this, "c__cb_show");
		cb_create = (c__w_session.c__cb_create)base.CreateInstance(this, "c__cb_create");
		rb_2 = (c__w_session.c__rb_2)base.CreateInstance(this, "c__rb_2");
		rb_1 = (c__w_session.c__rb_1)base.CreateInstance(this, "c__rb_1");
		cb_ok = (c__w_session.c__cb_ok)base.CreateInstance(this, "c__cb_ok");
		cb_exit = (c__w_session.c__cb_exit)base.CreateInstance(this, "c__cb_exit");
		gb_3 = (c__w_session.c__gb_3)base.CreateInstance(this, "c__gb_3");
		st_5 = (c__w_session.c__st_5)base.CreateInstance(this, "c__st_5");
		gb_1 = (c__w_session.c__gb_1)base.CreateInstance(this, "c__gb_1");
		// Puts all 19 controls into the window's Control array with bounds 1 to 19. The bounds and
		// the item count must agree, so adding or removing a control means changing both the list
		// and the upper bound.
		this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {1, 19}), new PBDragObject[] {this.st_10, this.st_9, this.st_8, this.st_7, this.st_6, this.st_4, this.sle_sign, this.st_3, this.sle_appkey, this.st_2, this.cb_show, this.cb_create, this.rb_2, this.rb_1, this.cb_ok, this.cb_exit, this.gb_3, this.st_5, this.gb_1}));
	}

	/// <summary>
	/// Releases each child control through the current session, covering the same 19 fields that
	/// create built. A control added to create without a matching line here would not be released
	/// by this event.
	/// </summary>
	[PBEvent("destroy")]
	public override void destroy() {
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_10);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_9);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_8);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_7);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_6);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_4);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_sign);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_3);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_appkey);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_2);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_show);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_create);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.rb_2);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.rb_1);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_ok);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_exit);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.gb_3);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_5);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.gb_1);
	}

	/// <summary>
	/// Fills the form when the window opens: the two edits from the application globals, and the
	/// radio choice from app.ini. It returns 0 on every path.
	/// </summary>
	[PBEvent("open")]
	[PBEventToken(PBEventTokens.pbm_open)]
	public override PBLong open() {
		// Holds the raw ini value; only the exact string "1" selects rb_1 below.
		PBString ls_create = PBString.DefaultValue;
		// Shows the key currently held by the application, so a key set earlier reappears without
		// retyping.
		sle_appkey.Text = c__eprint.GetCurrentApplication().gs_app_key;
		sle_sign.Text = c__eprint.GetCurrentApplication().gs_sign;
		// Reads key "create" in section "login" of app.ini in the application path, defaulting to
		// "1" when the file or entry is missing. For example, a fresh install with no app.ini gets
		// "1" and opens with rb_1 checked.
		ls_create = PBSystemFunctions.ProfileString(c__eprint.GetCurrentApplication().gs_path + new PBString("\\app.ini"), new PBString("login"), new PBString("create"), new PBString("1"));
		// Any value other than "1" checks rb_2, including "2" written by rb_2 and also an empty or
		// unexpected value. Setting Checked here overrides the default set in rb_1's _init.
		if(ls_create == new PBString("1")) {
			rb_1.Checked = new PBBoolean(true);
		}
		else {
			rb_2.Checked = new PBBoolean(true);
		}
		// Captures the globals after the edits are filled, so as_key and as_sign equal the text
		// shown at open.
		as_key = c__eprint.GetCurrentApplication().gs_app_key;
		as_sign = c__eprint.GetCurrentApplication().gs_sign;
		return new PBLong(0);
	}

	#region st_10

	/// <summary>
	/// Static text whose text is a long run of dots, placed at Y 324 in the upper group box. Its
	/// _init repeats these attribute values in code.
	/// </summary>
	[PBFieldInfoCollection("X", 41, typeof(PBInt), "Y", 324, typeof(PBInt), "Width", 759, typeof(PBInt), "Height", 68, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217857, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "...............................................................................................", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_10 : PBStaticText
	{
		#region 构造函数
		public c__st_10() {
			_init();
		}

		#endregion

		#region 方法

		/// <summary>
		/// Sets position, size, font and text, then calls OnInitialUpdate last so the control is
		/// set up after all properties have values. Every control class in this window follows the
		/// same order.
		/// </summary>
		private void _init() {
			this.X = new PBInt(41);
			this.Y = new PBInt(324);
			this.Width = new PBInt(759);
			this.Height = new PBInt(68);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(134217857);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("...............................................................................................");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region st_9

	/// <summary>
	/// Hint text under rb_2 (Y 568, below rb_2 at Y 436), naming the merchant-backend app type that
	/// the higher shop level needs.
	/// </summary>
	[PBFieldInfoCollection("X", 69, typeof(PBInt), "Y", 568, typeof(PBInt), "Width", 503, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "（建商家后台系统）", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_9 : PBStaticText
	{
		#region 构造函数
		public c__st_9() {
			_init();
		}

		#endregion

		#region 方法

		private void _init() {
			this.X = new PBInt(69);
			this.Y = new PBInt(568);
			this.Width = new PBInt(503);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("（建商家后台系统）");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region st_8

	/// <summary>
	/// Hint text under rb_1 (Y 236, below rb_1 at Y 132), naming the distribution app type that the
	/// lower shop level needs.
	/// </summary>
	[PBFieldInfoCollection("X", 64, typeof(PBInt), "Y", 236, typeof(PBInt), "Width", 503, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "（建分销应用）", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_8 : PBStaticText
	{
		#region 构造函数
		public c__st_8() {
			_init();
		}

		#endregion

		#region 方法

		private void _init() {
			this.X = new PBInt(64);
			this.Y = new PBInt(236);
			this.Width = new PBInt(503);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("（建分销应用）");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region st_7

	/// <summary>
	/// Second instruction line: for the higher shop level, create an app of the merchant-backend
	/// type as a client application and copy its key and secret into the edits.
	/// </summary>
	[PBFieldInfoCollection("X", 37, typeof(PBInt), "Y", 1452, typeof(PBInt), "Width", 2103, typeof(PBInt), "Height", 204, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "2、商城店或3冠以上C店，点击自建应用按钮，应用标签选择：商家后台系统，架构类型选择：客户端应用，并将建好的应用的App Key和App Sectet拷贝到软件中", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_7 : PBStaticText
	{
		#region 构造函数
		public c__st_7() {
			_init();
		}

		#endregion

		#region 方法

		private void _init() {
			this.X = new PBInt(37);
			this.Y = new PBInt(1452);
			this.Width = new PBInt(2103);
			this.Height = new PBInt(204);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("2、商城店或3冠以上C店，点击自建应用按钮，应用标签选择：商家后台系统，架构类型选择：客户端应用，并将建好的应用的App Key和App Sectet拷贝到软件中");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region st_6

	/// <summary>
	/// First instruction line: for the lower shop level, create a distribution app, enter the given
	/// callback page address, and copy its key and secret into the edits.
	/// </summary>
	[PBFieldInfoCollection("X", 37, typeof(PBInt), "Y", 1212, typeof(PBInt), "Width", 2103, typeof(PBInt), "Height", 208, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 255, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "Text", "1、3冠以下C店，点击自建应用按钮，应用标签选择‘分销应用’，回调页面URL输入：http://callback.example/sessionnew.htm ，并将建好的应用的App Key和App Sectet拷贝到软件中", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_6 : PBStaticText
	{
		#region 构造函数
		public c__st_6() {
			_init();
		}

		#endregion

		#region 方法

		private void _init() {
			this.X = new PBInt(37);
			this.Y = new PBInt(1212);
			this.Width = new PBInt(2103);
			this.Height = new PBInt(208);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			// This is the only text colour in this window set as a PBInt rather than a PBLong.
			this.TextColor = new PBInt(255);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("1、3冠以下C店，点击自建应用按钮，应用标签选择‘分销应用’，回调页面URL输入：http://callback.example/sessionnew.htm ，并将建好的应用的App Key和App Sectet拷贝到软件中");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region st_4

	/// <summary>
	/// Heading label for the notes row; it shares roughly the row at Y 1100 with st_5, which starts
	/// to its right at X 251.
	/// </summary>
	[PBFieldInfoCollection("X", 46, typeof(PBInt), "Y", 1104, typeof(PBInt), "Width", 201, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "说明：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_4 : PBStaticText
	{
		#region 构造函数
		public c__st_4() {
			_init();
		}

		#endregion

		#region 方法

		private void _init() {
			this.X = new PBInt(46);
			this.Y = new PBInt(1104);
			this.Width = new PBInt(201);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("说明：");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region sle_sign

	/// <summary>
	/// Single-line edit for the secret. Its tab order 30 comes after sle_appkey's 20, so tabbing
	/// moves from key to secret.
	/// </summary>
	[PBFieldInfoCollection("X", 384, typeof(PBInt), "Y", 908, typeof(PBInt), "Width", 974, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
	public class c__sle_sign : PBSingleLineEdit
	{
		#region 构造函数
		public c__sle_sign() {
			_init();
		}

		#endregion

		#region 方法

		private void _init() {
			this.X = new PBInt(384);
			this.Y = new PBInt(908);
			this.Width = new PBInt(974);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(30);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			// Gives the edit a lowered border; no text or limit is set, so it starts empty until
			// open fills it.
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.stylelowered);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region st_3

	/// <summary>
	/// Label for the secret edit, centred within its 338-unit width and aligned with sle_sign at X
	/// 384.
	/// </summary>
	[PBFieldInfoCollection("X", 50, typeof(PBInt), "Y", 916, typeof(PBInt), "Width", 338, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217856, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "App Secret：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_3 : PBStaticText
	{
		#region 构造函数
		public c__st_3() {
			_init();
		}

		#endregion

		#region 方法

		private void _init() {
			this.X = new PBInt(50);
			this.Y = new PBInt(916);
			this.Width = new PBInt(338);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(134217856);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("App Secret：");
			this.Alignment = new PBAlignmentValue(PBAlignment.center);
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region sle_appkey

	/// <summary>
	/// Single-line edit for the key, placed directly above sle_sign at the same X and width.
	/// </summary>
	[PBFieldInfoCollection("X", 384, typeof(PBInt), "Y", 780, typeof(PBInt), "Width", 974, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
	public class c__sle_appkey : PBSingleLineEdit
	{
		#region 构造函数
		public c__sle_appkey() {
			_init();
		}

		#endregion

		#region 方法

		private void _init() {
			this.X = new PBInt(384);
			this.Y = new PBInt(780);
			this.Width = new PBInt(974);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(20);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.stylelowered);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region st_2

	/// <summary>
	/// Label for the key edit, centred and sitting to the left of sle_appkey.
	/// </summary>
	[PBFieldInfoCollection("X", 50, typeof(PBInt), "Y", 796, typeof(PBInt), "Width", 338, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217856, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "App Key：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_2 : PBStaticText
	{
		#region 构造函数
		public c__st_2() {
			_init();
		}

		#endregion

		#region 方法

		private void _init() {
			this.X = new PBInt(50);
			this.Y = new PBInt(796);
			this.Width = new PBInt(338);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(134217856);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("App Key：");
			this.Alignment = new PBAlignmentValue(PBAlignment.center);
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region cb_show

	/// <summary>
	/// Demo button that starts hidden; its only action is opening the application's
	/// w_linktaobao_show window.
	/// </summary>
	[PBFieldInfoCollection("Visible", false, typeof(PBBoolean), "X", 859, typeof(PBInt), "Y", 1124, typeof(PBInt), "Width", 320, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "视频演示", typeof(PBString))]
	public class c__cb_show : PBCommandButton
	{
		#region 构造函数
		public c__cb_show() {
			_init();
		}

		#endregion

		#region 方法

		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked() {
			// Declared but never read; the handler always returns 0.
			PBLong lli_ret = PBLong.DefaultValue;
			// Opens the window held in the application object, passing it by reference so Open can
			// set that reference.
			PBSystemFunctions.Open(ref c__eprint.GetCurrentApplication().w_linktaobao_show );
			return new PBLong(0);
		}
		private void _init() {
			this.Visible = new PBBoolean(false);
			this.X = new PBInt(859);
			this.Y = new PBInt(1124);
			this.Width = new PBInt(320);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(30);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("视频演示");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region cb_create

	/// <summary>
	/// Large bold button in the upper group box that opens the app-creation window matching the
	/// chosen shop level.
	/// </summary>
	[PBFieldInfoCollection("X", 827, typeof(PBInt), "Y", 240, typeof(PBInt), "Width", 562, typeof(PBInt), "Height", 276, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -14, typeof(PBInt), "Weight", 700, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "自建应用", typeof(PBString))]
	public class c__cb_create : PBCommandButton
	{
		#region 构造函数
		public c__cb_create() {
			_init();
		}

		#endregion

		#region 方法

		/// <summary>
		/// Opens the creation window for the chosen level and, when that window reports success
		/// through the message object, copies the globals it set into this window's edits.
		/// </summary>
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked() {
			PBString ls_appkey = PBString.DefaultValue;
			PBLong lli_ret = PBLong.DefaultValue;
			// Reads the radio state through the parent window; the cast assumes this button always
			// sits on c__w_session.
			if(((c__w_session)this.Parent).rb_1.Checked) {
				// Lower shop level: opens w_linktaobao_create1. The else branch opens
				// w_linktaobao_create whenever rb_1 is unchecked, whatever rb_2's state.
				PBSystemFunctions.Open(ref c__eprint.GetCurrentApplication().w_linktaobao_create1 );
			}
			else {
				PBSystemFunctions.Open(ref c__eprint.GetCurrentApplication().w_linktaobao_create );
			}
			// Reads Message.StringParm right after Open returns, so the result is whatever string
			// is in the message object at that moment.
			ls_appkey = c__eprint.GetCurrentApplication().message.StringParm ;
			// Only the exact string "OK" refreshes the edits; any other value, including an empty
			// string, leaves the text the user typed untouched.
			if(ls_appkey == new PBString("OK")) {
				((c__w_session)this.Parent).sle_appkey.Text = c__eprint.GetCurrentApplication().gs_app_key ;
				((c__w_session)this.Parent).sle_sign.Text = c__eprint.GetCurrentApplication().gs_sign ;
			}
			return new PBLong(0);
		}
		private void _init() {
			this.X = new PBInt(827);
			this.Y = new PBInt(240);
			this.Width = new PBInt(562);
			this.Height = new PBInt(276);
			this.TabOrder = new PBInt(20);
			this.TextSize = new PBInt(-14);
			this.Weight = new PBInt(700);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("自建应用");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region rb_2

	/// <summary>
	/// Radio for the higher shop level. Clicking it stores "2" in app.ini so that open checks it
	/// again next time.
	/// </summary>
	[PBFieldInfoCollection("X", 64, typeof(PBInt), "Y", 436, typeof(PBInt), "Width", 581, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "商城店或3冠以上C店", typeof(PBString))]
	public class c__rb_2 : PBRadioButton
	{
		#region 构造函数
		public c__rb_2() {
			_init();
		}

		#endregion

		#region 方法

		/// <summary>
		/// Persists the choice at once on click, not when the window closes, so the choice survives
		/// even if the user cancels.
		/// </summary>
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked() {
			PBLong lli_ret = PBLong.DefaultValue;
			// Writes "2" to login/create in app.ini under the application path; open treats any
			// value other than "1" as this radio.
			PBSystemFunctions.SetProfileString(c__eprint.GetCurrentApplication().gs_path + new PBString("\\app.ini"), new PBString("login"), new PBString("create"), new PBString("2"));
			return new PBLong(0);
		}
		private void _init() {
			this.X = new PBInt(64);
			this.Y = new PBInt(436);
			this.Width = new PBInt(581);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("商城店或3冠以上C店");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region rb_1

	/// <summary>
	/// Radio for the lower shop level; its attributes and _init mark it checked, so it is the
	/// choice when open does not override it.
	/// </summary>
	[PBFieldInfoCollection("X", 64, typeof(PBInt), "Y", 132, typeof(PBInt), "Width", 393, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "3冠以下C店", typeof(PBString), "Checked", true, typeof(PBBoolean))]
	public class c__rb_1 : PBRadioButton
	{
		#region 构造函数
		public c__rb_1() {
			_init();
		}

		#endregion

		#region 方法

		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked() {
			PBLong lli_ret = PBLong.DefaultValue;
			// Writes "1" to the same ini key that rb_2 writes, so the last radio clicked decides
			// which one open checks next time.
			PBSystemFunctions.SetProfileString(c__eprint.GetCurrentApplication().gs_path + new PBString("\\app.ini"), new PBString("login"), new PBString("create"), new PBString("1"));
			return new PBLong(0);
		}
		private void _init() {
			this.X = new PBInt(64);
			this.Y = new PBInt(132);
			this.Width = new PBInt(393);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("3冠以下C店");
			this.Checked = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region cb_ok

	/// <summary>
	/// Confirm button, marked Default so Enter triggers it. It checks the key and secret and hands
	/// them to the next authorization window.
	/// </summary>
	[PBFieldInfoCollection("X", 1710, typeof(PBInt), "Y", 284, typeof(PBInt), "Width", 320, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "授权", typeof(PBString), "Default", true, typeof(PBBoolean))]
	public class c__cb_ok : PBCommandButton
	{
		#region 构造函数
		public c__cb_ok() {
			_init();
		}

		#endregion

		#region 方法

		/// <summary>
		/// Runs one of two nearly identical branches chosen by the radio buttons. Each branch trims
		/// both edits, rejects a null or empty value with a message and stays on this window, then
		/// closes the window and opens the follow-up window with the key and secret.
		/// </summary>
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked() {
			PBString ls_app_key = PBString.DefaultValue;
			PBString ls_sign = PBString.DefaultValue;
			// Parameter structure created through the session; its stringarr carries the key and
			// secret to the next window.
			c__st_parms lst_params = (c__st_parms)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__st_parms));
			PBLong lli_ret = PBLong.DefaultValue;
			// rb_1 is tested first and its branch always returns, so the rb_2 test below only runs
			// when rb_1 is unchecked.
			if(((c__w_session)this.Parent).rb_1.Checked) {
				// Trim removes surrounding spaces, so an entry of only spaces becomes "" and fails
				// the next check.
				ls_app_key = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_session)this.Parent).sle_appkey.Text);
				ls_sign = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_session)this.Parent).sle_sign.Text);
				// A null or empty key shows a prompt telling the user to create the online-order
				// app and copy its key and secret, then returns 0 with the window still open.
				if(Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_app_key) || ls_app_key == new PBString("")) {
					PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("App Key不能为空，请点击自建应用按钮，创建在线订购应用后，拷贝App Key和App Secret！"));
					return new PBLong(0);
				}

				// The secret is checked only after the key passes, so when both are empty the user
				// sees only the key message.
				if(Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_sign) || ls_sign == new PBString("")) {
					PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("App Secret不能为空，请点击自建应用按钮，创建在线订购应用后，拷贝App Key和App Secret！"));
					return new PBLong(0);
				}

				// The edit values were already copied into locals above, so closing the parent
				// first does not lose them; the handler goes on using only the locals.
				PBSystemFunctions.Close((PBWindow)this.Parent);
				// The key is stored before the secret, so the receiving window gets them in that
				// order in stringarr.
				lst_params.stringarr[lst_params.stringarr.Extend(1) ]  = ls_app_key;
				lst_params.stringarr[lst_params.stringarr.Extend(2) ]  = ls_sign;
				// Opens w_session1, passing lst_params as the window's parameter, for the lower
				// shop level.
				PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_session1 , lst_params);
				return new PBLong(0);
			}

			// Same checks as the rb_1 branch. Its messages name the merchant-backend app, and it
			// opens w_session2 instead of w_session1.
			if(((c__w_session)this.Parent).rb_2.Checked) {
				ls_app_key = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_session)this.Parent).sle_appkey.Text);
				ls_sign = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_session)this.Parent).sle_sign.Text);
				if(Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_app_key) || ls_app_key == new PBString("")) {
					PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("App Key不能为空，请点击自建应用按钮，创建商家后台系统应用后，拷贝App Key和App Secret！"));
					return new PBLong(0);
				}

				if(Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_sign) || ls_sign == new PBString("")) {
					PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("App Secret不能为空，请点击自建应用按钮，创建商家后台系统应用后，拷贝App Key和App Secret！"));
					return new PBLong(0);
				}

				// Close comes after both checks, so a failed check leaves the window open for
				// correction.
				PBSystemFunctions.Close((PBWindow)this.Parent);
				lst_params.stringarr[lst_params.stringarr.Extend(1) ]  = ls_app_key;
				lst_params.stringarr[lst_params.stringarr.Extend(2) ]  = ls_sign;
				// Opens w_session2 with the same key-then-secret parameter layout as the rb_1
				// branch.
				PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_session2 , lst_params);
			}
			// Reached after the rb_2 branch or when neither radio is checked; in the second case
			// nothing is opened and the window stays.
			return new PBLong(0);
		}
		private void _init() {
			this.X = new PBInt(1710);
			this.Y = new PBInt(284);
			this.Width = new PBInt(320);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(20);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("授权");
			// Makes this the default button, so pressing Enter in the window fires its clicked
			// event.
			this.Default = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region cb_exit

	/// <summary>
	/// Cancel button, marked Cancel so Esc triggers it. It closes the window without saving the
	/// edits or touching the globals.
	/// </summary>
	[PBFieldInfoCollection("X", 1710, typeof(PBInt), "Y", 696, typeof(PBInt), "Width", 320, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "取消", typeof(PBString), "Cancel", true, typeof(PBBoolean))]
	public class c__cb_exit : PBCommandButton
	{
		#region 构造函数
		public c__cb_exit() {
			_init();
		}

		#endregion

		#region 方法

		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked() {
			PBLong lli_ret = PBLong.DefaultValue;
			// Closes the parent window; the radio choice already written to app.ini by a radio
			// click stays saved.
			PBSystemFunctions.Close((PBWindow)this.Parent);
			return new PBLong(0);
		}
		private void _init() {
			this.X = new PBInt(1710);
			this.Y = new PBInt(696);
			this.Width = new PBInt(320);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(10);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("取消");
			// Makes this the cancel button, so pressing Esc fires its clicked event.
			this.Cancel = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region gb_3

	/// <summary>
	/// Group box around the key and secret labels and edits (Y 712 to 1072, which covers both edit
	/// rows at Y 780 and 908).
	/// </summary>
	[PBFieldInfoCollection("X", 32, typeof(PBInt), "Y", 712, typeof(PBInt), "Width", 1435, typeof(PBInt), "Height", 360, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217857, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "应用证书", typeof(PBString))]
	public class c__gb_3 : PBGroupBox
	{
		#region 构造函数
		public c__gb_3() {
			_init();
		}

		#endregion

		#region 方法

		private void _init() {
			this.X = new PBInt(32);
			this.Y = new PBInt(712);
			this.Width = new PBInt(1435);
			this.Height = new PBInt(360);
			this.TabOrder = new PBInt(30);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(134217857);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("应用证书");
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region st_5

	/// <summary>
	/// Note text beside st_4 saying that orders can be downloaded only after authorization through
	/// the API.
	/// </summary>
	[PBFieldInfoCollection("X", 251, typeof(PBInt), "Y", 1100, typeof(PBInt), "Width", 1413, typeof(PBInt), "Height", 80, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "贝贝打软件通过淘宝API经授权后，才能下载淘宝订单。", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_5 : PBStaticText
	{
		#region 构造函数
		public c__st_5() {
			_init();
		}

		#endregion

		#region 方法

		private void _init() {
			this.X = new PBInt(251);
			this.Y = new PBInt(1100);
			this.Width = new PBInt(1413);
			this.Height = new PBInt(80);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("贝贝打软件通过淘宝API经授权后，才能下载淘宝订单。");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#region gb_1

	/// <summary>
	/// Upper group box around the two radios, their hints and the create button. Its Y is not set,
	/// so it keeps the default position at the top.
	/// </summary>
	[PBFieldInfoCollection("X", 32, typeof(PBInt), "Width", 1435, typeof(PBInt), "Height", 696, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217857, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "第一次运行选择店铺级别，然后建应用", typeof(PBString))]
	public class c__gb_1 : PBGroupBox
	{
		#region 构造函数
		public c__gb_1() {
			_init();
		}

		#endregion

		#region 方法

		/// <summary>
		/// Sets everything except Y, so the box keeps its default vertical position while its
		/// height of 696 reaches just above gb_3 at Y 712.
		/// </summary>
		private void _init() {
			this.X = new PBInt(32);
			this.Width = new PBInt(1435);
			this.Height = new PBInt(696);
			this.TabOrder = new PBInt(10);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(134217857);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("第一次运行选择店铺级别，然后建应用");
			this.OnInitialUpdate();
		}

		#endregion
	}

	#endregion

	#endregion
}

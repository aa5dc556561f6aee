/*
 * Implements a registration window where the user enters an account name, a password twice and an
 * email address, and then registers through the application service object. The session button
 * copies the trimmed name into the application's gs_nicks and opens w_session. The register button
 * refuses to go on until the application's gs_session is set, checks the fields in a fixed order,
 * stores gs_nicks and calls of_login_create. On a zero result the window closes and returns an
 * st_parms structure with stringparm "ok" plus the name and password; the return button closes
 * with stringparm "return". check_appkey separately builds a signed form-encoded request to the
 * Taobao REST gateway from application globals, posts it, and maps known error texts in the reply
 * to messages, opening w_session for authorisation problems.
 */
using System;
using System.ComponentModel;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBFieldInfoCollectionAttribute(new object[] { "Width", 2034, typeof(PBInt), "Height", 1108, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "免费注册", typeof(PBString), "BackColor", 134217752, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean) })]
[PBGroup("w_login_create", PBGroupType.E_WINDOW, @"d:\fprint\linktaobao.pbl", null)]
public partial class c__w_login_create : PBWindow
{
	#region controls
	// The control fields are null until create assigns them, and destroy releases them; the field
	// list, create and destroy must name the same controls.
	public c__sle_email sle_email;

	public c__st_2 st_2;

	public c__cb_session cb_session;

	public c__st_10 st_10;

	public c__st_9 st_9;

	public c__sle_repass sle_repass;

	public c__st_8 st_8;

	public c__sle_pass sle_pass;

	public c__st_7 st_7;

	public c__st_5 st_5;

	public c__cb_exit cb_exit;

	public c__st_3 st_3;

	public c__p_1 p_1;

	public c__sle_nicks sle_nicks;

	public c__st_1 st_1;

	public c__cb_ok cb_ok;
	#endregion
	#region public user functions
	// Returns 0 only when the reply contains the account name wrapped as >name<, and -1 on every
	// other path after showing a message. as_field and as_method go unchanged into the fields and
	// method parameters. All credentials come from the application object (gs_app_key, gs_nicks,
	// gs_session, gs_sign), so those must be set before this is called.
	[PBFunctionAttribute("check_appkey", new string[]
	{ "string", "string" }, PBModifier.Public, PBFunctionType.Integer)]
	public virtual PBInt check_appkey(PBString as_field, PBString as_method)
	{
		PBInet lni_internet = null;

		c__u_internetresult lstr_internetresult = null;

		PBString ls_url = PBString.DefaultValue;

		PBString ls_timestamp = PBString.DefaultValue;

		PBString ls_param1 = PBString.DefaultValue;

		PBString ls_param2 = PBString.DefaultValue;

		PBLong ll_rt = PBLong.DefaultValue;

		PBString ls_post = PBString.DefaultValue;

		PBString ls_requestheader = PBString.DefaultValue;

		PBString ls_resdata = PBString.DefaultValue;
		// lnv_basic supplies the GB2UTF8 conversion and the GenMD5 hash used below.
		TaobaoAPI_BasicModule.BasicClass lnv_basic = null;

		// lstr_internetresult is the result object that PostURL fills; its resdata is read once
		// the post has succeeded.
		lni_internet = (PBInet)(this.CreateInstance(typeof(PBInet)));
		lstr_internetresult = (c__u_internetresult)(this.CreateInstance(typeof(c__u_internetresult)));
		lnv_basic = new TaobaoAPI_BasicModule.BasicClass();

		// Despite the name, this string is passed as the headers argument of PostURL; the trailing
		// blank line ends the header block.
		ls_post = new PBString("Content-Type: application/x-www-form-urlencoded\n\n");

		// The same timestamp string goes into both parameter strings, so the signed text and the
		// posted text carry an identical value.
		ls_timestamp = Sybase.PowerBuilder.PBSystemFunctions.String(Sybase.PowerBuilder.PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
		ls_url = new PBString("https://gw.api.taobao.com/router/rest?");

		// Two query strings are built side by side: ls_param1 is what gets posted and ls_param2 is
		// what the signature is computed from. Keys are appended in alphabetical order (app_key,
		// fields, format, method, nick, session, sign_method, timestamp, v) in both, and any
		// parameter added to one must go into the other at the same place, or the signature will
		// not describe the sent request.
		ls_param1 = new PBString("app_key=") + ((c__eprint)(c__eprint.GetCurrentApplication())).gs_app_key;
		ls_param1 = ls_param1 + new PBString("&fields=") + as_field;
		ls_param1 = ls_param1 + new PBString("&format=xml");
		ls_param1 = ls_param1 + new PBString("&method=") + as_method;
		// ls_param2 branches off here and takes the nick exactly as stored in gs_nicks, while the
		// next statement gives ls_param1 the GB2UTF8 form of the same nick; everything before the
		// nick is shared by both strings.
		ls_param2 = ls_param1 + new PBString("&nick=") + ((c__eprint)(c__eprint.GetCurrentApplication())).gs_nicks;
		ls_param1 = ls_param1 + new PBString("&nick=") + (PBString)lnv_basic.GB2UTF8((string)((c__eprint)(c__eprint.GetCurrentApplication())).gs_nicks);
		ls_param1 = ls_param1 + new PBString("&session=") + ((c__eprint)(c__eprint.GetCurrentApplication())).gs_session;
		ls_param1 = ls_param1 + new PBString("&sign_method=md5");
		ls_param1 = ls_param1 + new PBString("&timestamp=") + ls_timestamp;
		ls_param1 = ls_param1 + new PBString("&v=2.0");

		// The tail of ls_param2 repeats the tail of ls_param1 key for key; neither string contains
		// sign at this point.
		ls_param2 = ls_param2 + new PBString("&session=") + ((c__eprint)(c__eprint.GetCurrentApplication())).gs_session;
		ls_param2 = ls_param2 + new PBString("&sign_method=md5");
		ls_param2 = ls_param2 + new PBString("&timestamp=") + ls_timestamp;
		ls_param2 = ls_param2 + new PBString("&v=2.0");

		// The text to hash is gs_sign, then getsign applied to ls_param2, then gs_sign again; with
		// gs_sign S and getsign returning G, the hashed text is S+G+S.
		ls_resdata = ((c__eprint)(c__eprint.GetCurrentApplication())).gs_sign;
		ls_resdata = ls_resdata + c__getsign.getsign(ls_param2);
		ls_resdata = ls_resdata + ((c__eprint)(c__eprint.GetCurrentApplication())).gs_sign;

		// GenMD5 hashes that text and Upper converts the digest to upper case before it is
		// appended as the final sign parameter, which is therefore not part of the signed text
		// itself.
		ls_param1 = ls_param1 + new PBString("&sign=") + Sybase.PowerBuilder.PBSystemFunctions.Upper((PBString)lnv_basic.GenMD5((string)ls_resdata));

		// The query string is posted as a UTF-8 blob. A return of 1 counts as success, and any
		// other value triggers exactly one retry with the same body, timestamp and signature.
		ll_rt = (PBLong)(lni_internet.PostURL(ls_url, Sybase.PowerBuilder.PBSystemFunctions.Blob(ls_param1, new PBEncodingValue(PBEncoding.UTF8Encoding)).ToPBBlob(-1), ls_post, (PBInternetResult)(lstr_internetresult)));
		if (ll_rt != new PBInt(1))
		{
			ll_rt = (PBLong)(lni_internet.PostURL(ls_url, Sybase.PowerBuilder.PBSystemFunctions.Blob(ls_param1, new PBEncodingValue(PBEncoding.UTF8Encoding)).ToPBBlob(-1), ls_post, (PBInternetResult)(lstr_internetresult)));
			// After two failed posts the user is told the connection failed, and no reply is
			// examined.
			if (ll_rt != new PBInt(1))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通！"));

				return new PBInt(-1);
			}
		}

		// Reply checks run from specific to generic. Because the plain <error_response> test comes
		// after the quota, session and app key texts, a reply containing both, such as an error
		// response mentioning Invalid session, gets the session message rather than the generic
		// one.
		ls_resdata = lstr_internetresult.resdata;
		// For the call-limit text, the app service is flagged through of_set_overlimited before
		// the message, and then w_session is opened so a different application can be authorised.
		if (c__gf_find_str.gf_find_str(ls_resdata, new PBString(">App Call Limited<")))
		{
			((c__eprint)(c__eprint.GetCurrentApplication())).gnv_appservice.of_set_overlimited();
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("淘宝API当日流量超限，请更换应用进行授权！"));

			Sybase.PowerBuilder.Win.PBSystemFunctions.Open(ref ((c__eprint)(c__eprint.GetCurrentApplication())).w_session);

			return new PBInt(-1);
		}

		// Session and app key problems open w_session so the user can authorise again; the
		// function returns -1 straight after Open.
		if (c__gf_find_str.gf_find_str(ls_resdata, new PBString("Invalid session")))
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("未取得授权，或授权已经失效，请重新授权！"));

			Sybase.PowerBuilder.Win.PBSystemFunctions.Open(ref ((c__eprint)(c__eprint.GetCurrentApplication())).w_session);

			return new PBInt(-1);
		}
		if (c__gf_find_str.gf_find_str(ls_resdata, new PBString("Missing app key")))
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("未创建商家后台应用，请先创建商家后台应用，然后进行授权！"));

			Sybase.PowerBuilder.Win.PBSystemFunctions.Open(ref ((c__eprint)(c__eprint.GetCurrentApplication())).w_session);

			return new PBInt(-1);
		}

		// The generic error path shows a fixed hint, then the raw reply text in a second message
		// box, and does not open w_session.
		if (c__gf_find_str.gf_find_str(ls_resdata, new PBString("<error_response>")))
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，请检查淘宝账户名、App Key 、App Secret是否正确！"));

			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(""), ls_resdata);

			return new PBInt(-1);
		}
		// Success requires the raw gs_nicks enclosed in > and <; for nick abc the reply must
		// contain >abc<, as in an element holding only that name. A reply that has the name only
		// inside longer text does not match and is reported as a mismatch between the typed and
		// authorised accounts.
		if (c__gf_find_str.gf_find_str(ls_resdata, new PBString(">") + ((c__eprint)(c__eprint.GetCurrentApplication())).gs_nicks + new PBString("<")))
		{
			return new PBInt(0);
		}
		else
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，淘宝账户名和授权淘宝账户名不匹配！"));

			Sybase.PowerBuilder.Win.PBSystemFunctions.Open(ref ((c__eprint)(c__eprint.GetCurrentApplication())).w_session);

			return new PBInt(-1);
		}
	}

	// Passes name, password and email unchanged to the app service's of_login_create. The
	// service's long result is held in ls_value and narrowed to PBInt on return, and the register
	// button treats only 0 as success.
	[PBFunctionAttribute("of_login_create", new string[]
	{ "string", "string", "string" }, PBModifier.Public, PBFunctionType.Integer)]
	public virtual PBInt of_login_create(PBString as_nicks, PBString as_key, PBString as_email)
	{
		PBLong ls_value = PBLong.DefaultValue;

		ls_value = (PBLong)(((c__eprint)(c__eprint.GetCurrentApplication())).gnv_appservice.of_login_create(as_nicks, as_key, as_email));
		return (PBInt)ls_value;
	}
	#endregion
	#region created event
	// Creates every control with this window as parent, then fills the Control array (bounds 1 to
	// 16) in the same order. A new control needs a field, a CreateInstance line, a slot in this
	// array with the upper bound raised, and a DestroyObject call in destroy.
	[PBEventAttribute("create")]
	public override void create()
	{
		this.sle_email = (c__sle_email)(CreateInstance(this, "c__sle_email"));
		this.st_2 = (c__st_2)(CreateInstance(this, "c__st_2"));
		this.cb_session = (c__cb_session)(CreateInstance(this, "c__cb_session"));
		this.st_10 = (c__st_10)(CreateInstance(this, "c__st_10"));
		this.st_9 = (c__st_9)(CreateInstance(this, "c__st_9"));
		this.sle_repass = (c__sle_repass)(CreateInstance(this, "c__sle_repass"));
		this.st_8 = (c__st_8)(CreateInstance(this, "c__st_8"));
		this.sle_pass = (c__sle_pass)(CreateInstance(this, "c__sle_pass"));
		this.st_7 = (c__st_7)(CreateInstance(this, "c__st_7"));
		this.st_5 = (c__st_5)(CreateInstance(this, "c__st_5"));
		this.cb_exit = (c__cb_exit)(CreateInstance(this, "c__cb_exit"));
		this.st_3 = (c__st_3)(CreateInstance(this, "c__st_3"));
		this.p_1 = (c__p_1)(CreateInstance(this, "c__p_1"));
		this.sle_nicks = (c__sle_nicks)(CreateInstance(this, "c__sle_nicks"));
		this.st_1 = (c__st_1)(CreateInstance(this, "c__st_1"));
		this.cb_ok = (c__cb_ok)(CreateInstance(this, "c__cb_ok"));


		this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[]
		{ 1, 16 }), new PBDragObject[]
		{ this.sle_email, this.st_2, this.cb_session, this.st_10, this.st_9, this.sle_repass, this.st_8, this.sle_pass, this.st_7, this.st_5, this.cb_exit, this.st_3, this.p_1, this.sle_nicks, this.st_1, this.cb_ok }));
	}
	#endregion
	#region destroyed event
	// Releases the sixteen controls through the current session, in the same order create built
	// them.
	[PBEventAttribute("destroy")]
	public override void destroy()
	{
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_email);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_2);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_session);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_10);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_9);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_repass);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_8);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_pass);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_7);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_5);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_exit);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_3);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.p_1);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_nicks);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_1);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_ok);
	}
	#endregion
	// Runs _init when the window object is constructed.
	public c__w_login_create()
	{
		this._init();
	}

	#region Embedded Classes
	#region class c__sle_email
	// Email box, fourth stop in the tab order (TabOrder 50). The register button requires it to be
	// non-empty after trimming and to contain an @. The attribute values and the _init assignments
	// describe the same layout and should be changed together.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 832, typeof(PBInt), "Y", 596, typeof(PBInt), "Width", 754, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong) })]
	public class c__sle_email : PBSingleLineEdit
	{
		void _init()
		{
			this.X = new PBInt(832);
			this.Y = new PBInt(596);
			this.Width = new PBInt(754);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(50);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Lowered);
			// Each embedded _init assigns all its properties before calling OnInitialUpdate; new
			// assignments belong above this call.
			base.OnInitialUpdate();
		}


		public c__sle_email()
		{
			this._init();
		}
	}
	#endregion
	#region class c__st_2
	// Label for the email box. It shares X 485 with the other labels, and its Y of 612 lies within
	// the email box's span of 596 to 700.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 485, typeof(PBInt), "Y", 612, typeof(PBInt), "Width", 338, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 134217752, typeof(PBLong), "Text", "Email：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
	public class c__st_2 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(485);
			this.Y = new PBInt(612);
			this.Width = new PBInt(338);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("Email：");
			this.FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}


		public c__st_2()
		{
			this._init();
		}
	}
	#endregion
	#region class c__cb_session
	// Authorisation button, last in the tab order at 80, so Tab reaches it after the return
	// button.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 1655, typeof(PBInt), "Y", 120, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 80, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "淘宝授权", typeof(PBString) })]
	public class c__cb_session : PBCommandButton
	{
		// Copies the trimmed account name into the application's gs_nicks before any check, so the
		// global changes even when the name turns out empty. A non-empty name opens w_session; the
		// event returns 0 on both paths.
		[PBEventAttribute("clicked"), PBEventTokenAttribute(PBEventTokens.PBEventBlocking)]
		public override PBLong clicked()
		{
			PBLong rtn = PBLong.DefaultValue;

			((c__eprint)(c__eprint.GetCurrentApplication())).gs_nicks = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_login_create)(this.Parent)).sle_nicks.Text);
			// An entry made only of spaces trims to empty and is rejected here, with focus
			// returned to the name box.
			if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(((c__eprint)(c__eprint.GetCurrentApplication())).gs_nicks) | ((c__eprint)(c__eprint.GetCurrentApplication())).gs_nicks == new PBString(""))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请先输入淘宝账户名！"));
				((PBDragObject)(((c__w_login_create)(this.Parent)).sle_nicks)).SetFocus();
				return new PBLong(0);
			}

			// This button sets no session value itself; cb_ok later reads gs_session to decide
			// whether authorisation has happened.
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open(ref ((c__eprint)(c__eprint.GetCurrentApplication())).w_session);

			return new PBLong(0);
		}
		void _init()
		{
			this.X = new PBInt(1655);
			this.Y = new PBInt(120);
			this.Width = new PBInt(343);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(80);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("淘宝授权");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			base.OnInitialUpdate();
		}


		public c__cb_session()
		{
			this._init();
		}
	}
	#endregion
	#region class c__st_10
	// Asterisk marker beside the repeat-password box: the box spans Y 436 to 540 and the marker
	// sits at 460. st_9 and st_5 mark the password and name boxes, and the email box has no
	// marker.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 1595, typeof(PBInt), "Y", 460, typeof(PBInt), "Width", 50, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 255, typeof(PBInt), "BackColor", 134217752, typeof(PBLong), "Text", "*", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
	public class c__st_10 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(1595);
			this.Y = new PBInt(460);
			this.Width = new PBInt(50);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(255);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("*");
			this.FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}


		public c__st_10()
		{
			this._init();
		}
	}
	#endregion
	#region class c__st_9
	// Asterisk marker beside the password box, at Y 304 within that box's span of 276 to 380.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 1595, typeof(PBInt), "Y", 304, typeof(PBInt), "Width", 50, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 255, typeof(PBInt), "BackColor", 134217752, typeof(PBLong), "Text", "*", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
	public class c__st_9 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(1595);
			this.Y = new PBInt(304);
			this.Width = new PBInt(50);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(255);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("*");
			this.FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}


		public c__st_9()
		{
			this._init();
		}
	}
	#endregion
	#region class c__sle_repass
	// Second password entry; Password true masks the typed text. TabOrder 40 places it between the
	// password box (30) and the email box (50). Its text is only compared with the password, so it
	// has no length check of its own.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 832, typeof(PBInt), "Y", 436, typeof(PBInt), "Width", 754, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Password", true, typeof(PBBoolean) })]
	public class c__sle_repass : PBSingleLineEdit
	{
		void _init()
		{
			this.X = new PBInt(832);
			this.Y = new PBInt(436);
			this.Width = new PBInt(754);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(40);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.Password = new PBBoolean(true);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Lowered);
			base.OnInitialUpdate();
		}


		public c__sle_repass()
		{
			this._init();
		}
	}
	#endregion
	#region class c__st_8
	// Label for the repeat-password box, level with it at Y 464.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 485, typeof(PBInt), "Y", 464, typeof(PBInt), "Width", 315, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 134217752, typeof(PBLong), "Text", "重复口令：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
	public class c__st_8 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(485);
			this.Y = new PBInt(464);
			this.Width = new PBInt(315);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("重复口令：");
			this.FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}


		public c__st_8()
		{
			this._init();
		}
	}
	#endregion
	#region class c__sle_pass
	// Masked password box. The register button rejects it when it is empty after trimming or
	// longer than 20 characters.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 832, typeof(PBInt), "Y", 276, typeof(PBInt), "Width", 754, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Password", true, typeof(PBBoolean) })]
	public class c__sle_pass : PBSingleLineEdit
	{
		void _init()
		{
			this.X = new PBInt(832);
			this.Y = new PBInt(276);
			this.Width = new PBInt(754);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(30);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.Password = new PBBoolean(true);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Lowered);
			base.OnInitialUpdate();
		}


		public c__sle_pass()
		{
			this._init();
		}
	}
	#endregion
	#region class c__st_7
	// Label for the password box, at Y 300 beside it.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 485, typeof(PBInt), "Y", 300, typeof(PBInt), "Width", 315, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 134217752, typeof(PBLong), "Text", "登录口令：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
	public class c__st_7 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(485);
			this.Y = new PBInt(300);
			this.Width = new PBInt(315);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("登录口令：");
			this.FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}


		public c__st_7()
		{
			this._init();
		}
	}
	#endregion
	#region class c__st_5
	// Asterisk marker beside the name box, at X 1600 where the other two markers sit at 1595.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 1600, typeof(PBInt), "Y", 132, typeof(PBInt), "Width", 50, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 255, typeof(PBInt), "BackColor", 134217752, typeof(PBLong), "Text", "*", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
	public class c__st_5 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(1600);
			this.Y = new PBInt(132);
			this.Width = new PBInt(50);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(255);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("*");
			this.FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}


		public c__st_5()
		{
			this._init();
		}
	}
	#endregion
	#region class c__cb_exit
	// Return button; Cancel true lets the Escape key fire its clicked event.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 1079, typeof(PBInt), "Y", 780, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 100, typeof(PBInt), "TabOrder", 70, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "返回", typeof(PBString), "Cancel", true, typeof(PBBoolean) })]
	public class c__cb_exit : PBCommandButton
	{
		[PBEventAttribute("clicked"), PBEventTokenAttribute(PBEventTokens.PBEventBlocking)]
		public override PBLong clicked()
		{
			// The structure is created through the current session and only its stringparm is set,
			// to "return", so the opener can tell this close apart from a successful registration,
			// which sends "ok".
			c__st_parms lstr_parm = (c__st_parms)(((IPBSession)(PBSessionBase.GetCurrentSession())).CreateInstance(typeof(c__st_parms)));
			PBLong rtn = PBLong.DefaultValue;

			lstr_parm.stringparm = new PBString("return");

			// CloseWithReturn closes this window and hands the opener a PBClone of the structure
			// as the result.
			Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn((c__w_login_create)(this.Parent), (c__st_parms)(Sybase.PowerBuilder.PBSystemFunctions.PBClone(lstr_parm)));

			return new PBLong(0);
		}
		void _init()
		{
			this.X = new PBInt(1079);
			this.Y = new PBInt(780);
			this.Width = new PBInt(343);
			this.Height = new PBInt(100);
			this.TabOrder = new PBInt(70);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("返回");
			this.Cancel = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			base.OnInitialUpdate();
		}


		public c__cb_exit()
		{
			this._init();
		}
	}
	#endregion
	#region class c__st_3
	// Instruction line spanning 1870 of the window's 2034 width and centred by Alignment. It tells
	// the user to enter the name, click authorise, then register, which is the order cb_ok
	// enforces through its gs_session check.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 9, typeof(PBInt), "Y", 948, typeof(PBInt), "Width", 1870, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 134217752, typeof(PBLong), "Text", "输入淘宝账户名，然后点淘宝授权，最后点注册", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
	public class c__st_3 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(9);
			this.Y = new PBInt(948);
			this.Width = new PBInt(1870);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("输入淘宝账户名，然后点淘宝授权，最后点注册");
			this.Alignment = new PBAlignmentValue(PBAlignment.Center);
			this.FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}


		public c__st_3()
		{
			this._init();
		}
	}
	#endregion
	#region class c__p_1
	// Picture at the left edge; OriginalSize true shows CENTURY.BMP at its own size instead of the
	// Width and Height given here.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 14, typeof(PBInt), "Y", 140, typeof(PBInt), "Width", 389, typeof(PBInt), "Height", 340, typeof(PBInt), "OriginalSize", true, typeof(PBBoolean), "PictureName", "CENTURY.BMP", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
	public class c__p_1 : PBPicture
	{
		void _init()
		{
			this.X = new PBInt(14);
			this.Y = new PBInt(140);
			this.Width = new PBInt(389);
			this.Height = new PBInt(340);
			this.OriginalSize = new PBBoolean(true);
			this.PictureName = new PBString("CENTURY.BMP");
			this.FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}


		public c__p_1()
		{
			this._init();
		}
	}
	#endregion
	#region class c__sle_nicks
	// Account name box, first in the tab order (10). Both buttons read and trim its text, and
	// focus returns here when cb_session's check or cb_ok's session or name check fails.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 832, typeof(PBInt), "Y", 116, typeof(PBInt), "Width", 754, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong) })]
	public class c__sle_nicks : PBSingleLineEdit
	{
		void _init()
		{
			this.X = new PBInt(832);
			this.Y = new PBInt(116);
			this.Width = new PBInt(754);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(10);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Lowered);
			base.OnInitialUpdate();
		}


		public c__sle_nicks()
		{
			this._init();
		}
	}
	#endregion
	#region class c__st_1
	// Label for the account name box, at Y 132 level with it.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 485, typeof(PBInt), "Y", 132, typeof(PBInt), "Width", 338, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 134217752, typeof(PBLong), "Text", "淘宝账户名：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
	public class c__st_1 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(485);
			this.Y = new PBInt(132);
			this.Width = new PBInt(338);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("淘宝账户名：");
			this.FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}


		public c__st_1()
		{
			this._init();
		}
	}
	#endregion
	#region class c__cb_ok
	// Register button; Default true lets the Enter key fire its clicked event.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 443, typeof(PBInt), "Y", 780, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "注册", typeof(PBString), "Default", true, typeof(PBBoolean) })]
	public class c__cb_ok : PBCommandButton
	{
		// Reads all four boxes trimmed, so leading and trailing spaces never reach the checks or
		// the service: " abc " and "abc" are treated alike. Each failed check shows a message,
		// moves focus to the box concerned and returns 0 without closing the window.
		[PBEventAttribute("clicked"), PBEventTokenAttribute(PBEventTokens.PBEventBlocking)]
		public override PBLong clicked()
		{
			PBString ls_nicks = PBString.DefaultValue;

			PBString ls_pass = PBString.DefaultValue;

			PBString ls_repass = PBString.DefaultValue;

			PBString ls_email = PBString.DefaultValue;

			c__st_parms lstr_parm = (c__st_parms)(((IPBSession)(PBSessionBase.GetCurrentSession())).CreateInstance(typeof(c__st_parms)));

			PBLong rtn = PBLong.DefaultValue;

			ls_nicks = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_login_create)(this.Parent)).sle_nicks.Text);

			ls_pass = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_login_create)(this.Parent)).sle_pass.Text);

			ls_repass = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_login_create)(this.Parent)).sle_repass.Text);

			ls_email = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_login_create)(this.Parent)).sle_email.Text);

			// Authorisation is checked before any field, so without gs_session even a complete
			// form stops here. Focus goes to the name box because entering a name and clicking
			// authorise is the next step.
			if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(((c__eprint)(c__eprint.GetCurrentApplication())).gs_session) | ((c__eprint)(c__eprint.GetCurrentApplication())).gs_session == new PBString(""))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请先取得淘宝授权后注册！"));
				((PBDragObject)(((c__w_login_create)(this.Parent)).sle_nicks)).SetFocus();
				return new PBLong(0);
			}

			if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_nicks) | ls_nicks == new PBString(""))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入淘宝账户名！"));
				((PBDragObject)(((c__w_login_create)(this.Parent)).sle_nicks)).SetFocus();
				return new PBLong(0);
			}

			if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_pass) | ls_pass == new PBString(""))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入登录口令！"));
				((PBDragObject)(((c__w_login_create)(this.Parent)).sle_pass)).SetFocus();
				return new PBLong(0);
			}

			if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_repass) | ls_repass == new PBString(""))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请再次输入登录口令！"));
				((PBDragObject)(((c__w_login_create)(this.Parent)).sle_repass)).SetFocus();
				return new PBLong(0);
			}

			// Only the password length is limited: 20 characters pass and 21 are rejected. The
			// repeat box is covered by the equality test that follows.
			if (Sybase.PowerBuilder.PBSystemFunctions.Len(ls_pass) > new PBInt(20))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("登录口令不能超过20位！"));
				((PBDragObject)(((c__w_login_create)(this.Parent)).sle_pass)).SetFocus();
				return new PBLong(0);
			}

			// The comparison uses trimmed values, so a password typed with a trailing space in
			// only one box still matches.
			if (ls_pass != ls_repass)
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("两次输入登录口令不一致！"));
				((PBDragObject)(((c__w_login_create)(this.Parent)).sle_repass)).SetFocus();
				return new PBLong(0);
			}

			if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_email) | ls_email == new PBString(""))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入电子邮箱，以备找回密码！"));
				((PBDragObject)(((c__w_login_create)(this.Parent)).sle_email)).SetFocus();
				return new PBLong(0);
			}

			// The only email format rule is a non-zero Pos of @: "a@b" passes, while "ab" gives 0
			// and is rejected.
			if (Sybase.PowerBuilder.PBSystemFunctions.Pos(ls_email, new PBString("@")) == new PBInt(0))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入正确的电子邮箱，以备找回密码！"));
				((PBDragObject)(((c__w_login_create)(this.Parent)).sle_email)).SetFocus();
				return new PBLong(0);
			}

			((c__eprint)(c__eprint.GetCurrentApplication())).gs_nicks = ls_nicks;
			// gs_nicks has already been set to the validated name, whatever this call returns. On
			// a non-zero result the window stays open and this event shows no further message.
			if (((c__w_login_create)(this.Parent)).of_login_create(ls_nicks, ls_pass, ls_email) == new PBInt(0))
			{
				// On success the result carries stringparm "ok", plus the name and then the
				// password in stringarr, each written at the index that Extend returns.
				lstr_parm.stringparm = new PBString("ok");

				lstr_parm.stringarr[lstr_parm.stringarr.Extend(1)] = ls_nicks;

				lstr_parm.stringarr[lstr_parm.stringarr.Extend(2)] = ls_pass;

				// The window closes with a PBClone of the filled structure as its return value.
				Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn((c__w_login_create)(this.Parent), (c__st_parms)(Sybase.PowerBuilder.PBSystemFunctions.PBClone(lstr_parm)));
			}

			return new PBLong(0);
		}
		void _init()
		{
			this.X = new PBInt(443);
			this.Y = new PBInt(780);
			this.Width = new PBInt(343);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("注册");
			this.Default = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			base.OnInitialUpdate();
		}


		public c__cb_ok()
		{
			this._init();
		}
	}
	#endregion
	#endregion
}

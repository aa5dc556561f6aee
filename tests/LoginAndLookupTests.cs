/*
 * Exercises the login, registration, authorisation and password windows, the app's service objects
 * for SMS points, tips, ad clicks and IP lookup, and several look-up windows, through the
 * program's classes and mostly against StandInServers. Started starts the servers and makes the
 * three service objects once on the shared application, and SignedIn fills the account globals.
 * Results are checked in the app's globals, in the login section of app.ini and in
 * StandInServers.State, which records what reached the servers. Tests that change app.ini, globals
 * or the message-box answer put them back in finally, because the session and files are shared
 * across tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Sybase.PowerBuilder;
using Xunit;
using PBWin = Sybase.PowerBuilder.Win.PBSystemFunctions;

// The login, registration and authorisation windows, the service
// objects behind them (login, SMS points, tips, IP lookup) and the look-up windows, through the
// program's own classes against the stand-in servers.
public class LoginAndLookupTests
{
	// A window made and opened as Open does (create, the controls' constructor events, open), but
	// not shown, so a response window does not block.
	static T Made<T>(bool open = true) where T : Sybase.PowerBuilder.Win.PBWindow, new()
	{
		var w = new T();
		w.create();
		// FireConstructors is not public, so it is reached by reflection; if it were renamed,
		// GetMethod would give null and Invoke would throw.
		typeof(PBGraphicObject).GetMethod("FireConstructors", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, null);
		// With open false the window's open event never runs, for tests that call the window's
		// functions directly.
		if (open) w.open();
		return w;
	}

	// The service objects as the application's open makes them, and the stand-in servers.
	static c__eprint Started()
	{
		var app = ProgramSession.App;
		StandInServers.Start();
		// The three services are made only when none exists yet, so every later test shares the
		// same objects.
		if (app.gnv_appservice == null)
		{
			app.gnv_appservice = (c__u_bprint)app.CreateInstance(typeof(c__u_bprint));
			app.gnv_smsservice = (c__u_sms)app.CreateInstance(typeof(c__u_sms));
			app.gnv_ipaddress = (c__u_ipaddress)app.CreateInstance(typeof(c__u_ipaddress));
		}
		return app;
	}

	// The stand-in shop's account in the globals, as login leaves it (app.ini [login]).
	static void SignedIn(c__eprint app)
	{
		// Fills the nick, app key, secret and session as a login would, so service calls can be
		// made without going through w_login.
		app.gs_nicks = new PBString("测试分销商");
		app.gs_app_key = new PBString("12345678");
		app.gs_sign = new PBString("standinsecret0001");
		app.gs_session = new PBString("6100000000000000000000000000000001");
	}

	/// <summary>
	/// Records each message box text in order and answers each with the given button; callers reset
	/// MessageBoxAnswer in finally.
	/// </summary>
	static List<string> Answering(int answer = 1)
	{
		var messages = new List<string>();
		PBWin.MessageBoxAnswer = (title, text, buttons) => { messages.Add(text); return answer; };
		return messages;
	}

	/// <summary>
	/// Reads a key of app.ini, giving empty text when the key is absent.
	/// </summary>
	static string Ini(string section, string key) =>
		(string)PBWin.ProfileString(Path.Combine(ProgramSession.Folder, "app.ini"), section, key, "");

	[Fact]
	public void LoginRemembersThePasswordAndTakesTheDefaultTemplate()
	{
		var app = Started();
		var messages = Answering();
		try
		{
			var w = Made<c__w_login>();
			// The nick comes back from app.ini when the login window opens.
			Assert.Equal("测试分销商", (string)w.sle_nicks.Text);
			w.sle_appkey.Text = new PBString("123456");
			// A correct password logs in with no message and picks the default template 0001.
			w.cb_ok.clicked();
			Assert.Empty(messages);
			Assert.Equal("0001", (string)app.gs_data_id);
			Assert.Equal("y", Ini("login", "passflag"));
			// With passflag y, a fresh login window already holds the password.
			Assert.Equal("123456", (string)Made<c__w_login>().sle_appkey.Text);

			// Unticked, the password is not kept on disk.
			w = Made<c__w_login>();
			w.sle_appkey.Text = new PBString("123456");
			// Unticking the remember-password box before OK writes passflag n.
			w.cbx_password.Checked = new PBBoolean(false);
			w.cb_ok.clicked();
			Assert.Equal("n", Ini("login", "passflag"));
			// The remembered password is kept as the text of name_t in dw_password; after the
			// unticked login it reads empty, with a null text counting as empty.
			var saved = (PBExtObject)((PBExtObject)Made<c__w_login>().dw_password.Object)[new PBString("name_t"), PBBoolean.False].Value;
			Assert.Equal("", (string)(PBString)saved[new PBString("text"), PBBoolean.True] ?? "");
		}
		finally { PBWin.SetProfileString(new PBString(Path.Combine(ProgramSession.Folder, "app.ini")), new PBString("login"), new PBString("passflag"), new PBString("y")); PBWin.MessageBoxAnswer = null; }
	}

	// A session authorised through w_session1 (appflag 0) is renewed at login with its refresh token.
	[Fact]
	public void LoginRenewsAnExpiredSessionWithItsRefreshToken()
	{
		var app = Started();
		var messages = Answering();
		string ini = Path.Combine(ProgramSession.Folder, "app.ini");
		void Set(string key, string value) => PBWin.SetProfileString(new PBString(ini), new PBString("login"), new PBString(key), new PBString(value));
		try
		{
			// Puts a w_session1-style session into app.ini: a session, its refresh token and
			// appflag 0.
			Set("session", "6100000000000000000000000000000002");
			Set("refresh", "6200000000000000000000000000000002");
			Set("appflag", "0");
			var w = Made<c__w_login>();
			w.sle_nicks.Text = new PBString("测试分销商");
			w.sle_appkey.Text = new PBString("123456");
			w.cb_ok.clicked();
			Assert.Empty(messages);
			// The renewed session keeps the 61 prefix but differs from the old one, is written
			// back to app.ini, and StandInServers holds it together with the new refresh token.
			Assert.StartsWith("61", (string)app.gs_session);
			Assert.NotEqual("6100000000000000000000000000000002", (string)app.gs_session);
			Assert.Equal((string)app.gs_session, Ini("login", "session"));
			Assert.Matches("<session key=\"" + (string)app.gs_session + "\" refresh=\"" + (string)app.gs_refresh + "\"", StandInServers.State());
		}
		finally
		{
			// The ini keys and globals go back to the session that other tests use.
			Set("session", "6100000000000000000000000000000001");
			Set("refresh", "6200000000000000000000000000000001");
			Set("appflag", "1");
			app.gs_session = new PBString("6100000000000000000000000000000001");
			app.gs_appflag = new PBString("1");
			PBWin.MessageBoxAnswer = null;
		}
	}

	[Fact]
	public void LoginRefusesAnEmptyNickAndAWrongPassword()
	{
		var app = Started();
		var messages = Answering();
		try
		{
			var w = Made<c__w_login>();
			// A nick of one space counts as empty, and only the ask-for-name message appears.
			w.sle_nicks.Text = new PBString(" ");
			w.sle_appkey.Text = new PBString("123456");
			w.cb_ok.clicked();
			Assert.Equal(new[] { "请输入账户名！" }, messages);
			w.sle_nicks.Text = new PBString("测试分销商");
			w.sle_appkey.Text = new PBString("wrong-one");
			// gs_data_id is cleared, so the assertion below shows that the wrong password left it
			// unset.
			app.gs_data_id = new PBString("");
			w.cb_ok.clicked();
			// The wrong password adds exactly one message.
			Assert.Equal(2, messages.Count);
			Assert.Equal("", (string)app.gs_data_id);
		}
		finally { PBWin.MessageBoxAnswer = null; }
	}

	// Registration from the login window: the registration window (modal) is filled in and sent
	// from inside its own message loop; the login window then holds and remembers the new account.
	[Fact]
	public void RegistrationChecksThePasswordsThenRemembersTheNewAccount()
	{
		var app = Started();
		var messages = Answering();
		// w_login_create is modal, so its steps run from a timer inside its message loop. Each
		// tick returns until the window's controls exist, and the timer then stops so the steps
		// run once.
		var timer = new System.Windows.Forms.Timer { Interval = 50 };
		timer.Tick += (s, e) =>
		{
			var c = app.w_login_create;
			if (c?.cb_ok == null) return;
			timer.Stop();
			c.sle_nicks.Text = new PBString("新分销商");
			c.sle_email.Text = new PBString("new@shop.example");
			// 21 characters is one over the 20 that the too-long message names.
			c.sle_pass.Text = c.sle_repass.Text = new PBString("123456789012345678901");
			c.cb_ok.clicked();
			// A different confirmation gives the mismatch message; the third OK, with matching
			// passwords, sends the registration and shows no message.
			c.sle_pass.Text = new PBString("abc123");
			c.sle_repass.Text = new PBString("abc124");
			c.cb_ok.clicked();
			c.sle_repass.Text = new PBString("abc123");
			c.cb_ok.clicked();
		};
		try
		{
			app.gs_session = new PBString("6100000000000000000000000000000001");
			var w = Made<c__w_login>();
			timer.Start();
			w.cb_create.clicked();
			// Only the two refusals are shown, in that order.
			Assert.Equal(new[] { "登录口令不能超过20位！", "两次输入登录口令不一致！" }, messages);
			Assert.Contains("nick=\"新分销商\" password=\"abc123\"", StandInServers.State());
			Assert.Equal("新分销商", (string)w.sle_nicks.Text);
			// The new account's password is remembered for the next login window.
			Assert.Equal("abc123", (string)Made<c__w_login>().sle_appkey.Text);
		}
		finally { timer.Dispose(); PBWin.MessageBoxAnswer = null; }
	}

	// The code the user copies from the stand-in's authorisation page (as the browser shows it) is
	// split into session and refresh and kept in app.ini [login].
	[Fact]
	public void AuthorisationCodeFromThePageIsKept()
	{
		var app = Started();
		var messages = Answering();
		try
		{
			app.gs_app_key = new PBString("12345678");
			app.gs_sign = new PBString("standinsecret0001");
			var w = Made<c__w_session1>();
			string page;
			// The authorisation page is fetched over HTTP from StandInServers; the code is taken
			// from the first value attribute and HTML-decoded.
			using (var web = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
				page = web.DownloadString($"http://127.0.0.1:{StandInServers.Port}/container.api.taobao.com/container?appkey=12345678");
			string code = System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(page, "value=\"([^\"]*)\"").Groups[1].Value);
			string session = Ini("login", "session");
			// Only the part before & is copied, so the code is incomplete: no success message
			// appears, and the session in app.ini stays as it was.
			PBWin.Clipboard(new PBString(code.Split('&')[0]));
			w.cb_copy.clicked();
			w.cb_session.clicked();
			Assert.DoesNotContain("授权成功，请继续操作！", messages);
			Assert.Equal(session, Ini("login", "session"));
			// The whole code splits at & into gs_session and gs_refresh, is written to app.ini
			// with appflag 0, and the success message is shown.
			PBWin.Clipboard(new PBString(code));
			w.cb_copy.clicked();
			w.cb_session.clicked();
			Assert.Equal(code, (string)app.gs_session + "&" + (string)app.gs_refresh);
			Assert.Equal((string)app.gs_session, Ini("login", "session"));
			Assert.Equal("0", Ini("login", "appflag"));
			Assert.Contains("授权成功，请继续操作！", messages);
		}
		finally { PBWin.MessageBoxAnswer = null; }
	}

	[Fact]
	public void PasswordChangeRefusesAMismatchedConfirmation()
	{
		var app = Started();
		var messages = Answering();
		try
		{
			PBString ok = new PBString("changeme1");
			app.gs_nicks = new PBString("改口令分销商");
			app.gs_session = new PBString("6100000000000000000000000000000001");
			// The account is created first with of_login_create, which returns 0 for the new
			// account.
			Assert.Equal(0, (int)app.gnv_appservice.of_login_create(app.gs_nicks, ok, new PBString("c@shop.example")));
			var w = Made<c__w_passwordchage>();
			w.sle_old.Text = ok;
			w.sle_new.Text = new PBString("changed2");
			w.sle_renew.Text = new PBString("changed3");
			// A confirmation unlike the new password is refused with exactly one message.
			w.cb_modify.clicked();
			Assert.Equal(new[] { "新口令和确认新口令不一致！" }, messages);
			w.sle_renew.Text = new PBString("changed2");
			w.cb_modify.clicked();
			Assert.Contains("nick=\"改口令分销商\" password=\"changed2\"", StandInServers.State());
			// Remembered (passflag y), the login offers the new password; unticked, it is not written to disk.
			Assert.Equal("changed2", (string)Made<c__w_login>().sle_appkey.Text);
			PBWin.SetProfileString(new PBString(Path.Combine(ProgramSession.Folder, "app.ini")), new PBString("login"), new PBString("passflag"), new PBString("n"));
			w = Made<c__w_passwordchage>();
			w.sle_old.Text = new PBString("changed2");
			w.sle_new.Text = w.sle_renew.Text = new PBString("changed4");
			w.cb_modify.clicked();
			Assert.Contains("nick=\"改口令分销商\" password=\"changed4\"", StandInServers.State());
			Assert.DoesNotContain("changed4", File.ReadAllText(Path.Combine(ProgramSession.Folder, "report.pbl", "d_pwtest.srd")));
		}
		finally { PBWin.SetProfileString(new PBString(Path.Combine(ProgramSession.Folder, "app.ini")), new PBString("login"), new PBString("passflag"), new PBString("y")); PBWin.MessageBoxAnswer = null; }
	}

	// Start-up: the lookup page gives the caller's address between the brackets, and the IP
	// service then names its place.
	[Fact]
	public void StartUpIpLookupNamesThePlace()
	{
		var app = Started();
		var result = (c__n_ipinternetresult)app.CreateInstance(typeof(c__n_ipinternetresult));
		// The page is encoded in code page 936, and InternetData takes the address from between
		// the square brackets into gs_ip.
		var page = System.Text.Encoding.GetEncoding(936).GetBytes("<center>您的IP是：[127.0.0.1] 来自：本机地址</center>");
		result.InternetData(new PBBlob(page));
		Assert.Equal("127.0.0.1", (string)app.gs_ip);
		// The place is looked up for that address first; of_getip, run with gs_ip cleared, must
		// then leave the same place in gs_ip.
		PBString place = app.gnv_ipaddress.getcountrycitybyip(app.gs_ip);
		app.gs_ip = new PBString("");
		app.of_getip();
		Assert.False(string.IsNullOrEmpty((string)place));
		Assert.Equal((string)place, (string)app.gs_ip);
	}

	[Fact]
	public void SmsPointsAreChargedRefundedAndRefusedBeyondTheBalance()
	{
		var app = Started();
		var messages = Answering();
		try
		{
			app.gs_nicks = new PBString("测试分销商");
			// Sets the shop's points on StandInServers; the balance read back afterwards is 100.
			StandInServers.SetPoints("测试分销商", 0, 100);
			// Charging 30 leaves 70, a charge of -30 refunds back to 100, and 200 exceeds the
			// balance: the call returns -1 with one message and an unchanged balance.
			Assert.Equal(0, (int)app.gnv_appservice.of_sms(new PBInt(30)));
			Assert.Equal(70, (int)app.gl_smspoint);
			Assert.Equal(0, (int)app.gnv_appservice.of_sms(new PBInt(-30)));
			Assert.Equal(100, (int)app.gl_smspoint);
			Assert.Equal(-1, (int)app.gnv_appservice.of_sms(new PBInt(200)));
			Assert.Single(messages);
			Assert.Equal(100, (int)app.gl_smspoint);
		}
		finally { StandInServers.SetPoints("测试分销商", 0, 0); PBWin.MessageBoxAnswer = null; }
	}

	[Fact]
	public void RenewalTipAdClickAndOverLimitReachTheService()
	{
		var app = Started();
		Answering();
		try
		{
			app.gs_nicks = new PBString("测试分销商");
			app.gs_ip = new PBString("本机地址");
			// The tip for 100 is a renewal link, and the ad click and the over-limit report reach
			// StandInServers with id 7 and app key 23456789.
			Assert.StartsWith("http://renew.example/", (string)app.gnv_appservice.of_gettip(new PBLong(100)));
			app.gnv_appservice.of_advclick(new PBLong(7));
			app.gs_app_key = new PBString("23456789");
			app.gnv_appservice.of_set_overlimited();
			string state = StandInServers.State();
			Assert.Matches("<advclick[^>]*7", state);
			Assert.Matches("<overlimited[^>]*23456789", state);
		}
		finally { app.gs_app_key = new PBString("12345678"); PBWin.MessageBoxAnswer = null; }
	}

	// The main window's advert links show no text: a press and release anywhere on one's area runs
	// its clicked once, which reports the ad click and takes the balance the service answers.
	[Fact]
	public void AClickOnAnAdvertLinksAreaReachesAdClickOnce()
	{
		var app = Started();
		var messages = Answering();
		try
		{
			SignedIn(app);
			StandInServers.SetPoints("测试分销商", 25, 0);
			if (app.w_main == null || !(bool)PBWin.IsValid(app.w_main)) PBWin.Open<c__w_main>(ref app.w_main);
			// Counts the ad clicks with id 0 recorded for the shop.
			int Clicks() => System.Text.RegularExpressions.Regex.Matches(StandInServers.State(), "<advclick id=\"0\" nick=\"测试分销商\"").Count;
			int before = Clicks();
			// The WinForms control behind shl_title1 is read from the nonpublic ctl field by
			// reflection, so real mouse messages can be sent to it.
			var link = (System.Windows.Forms.Control)typeof(PBGraphicObject).GetField("ctl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app.w_main.shl_title1);
			MethodInfo wndProc = typeof(System.Windows.Forms.Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
			// lParam packs y into the high word and x into the low word: for a link 40 high and
			// 200 wide, (20 << 16) | 190 gives a point near the right end at mid-height.
			var at = new IntPtr((link.Height / 2) << 16 | (link.Width - 10));
			foreach (int msg in new[] { 0x201, 0x202 })   // left button down, up
				wndProc.Invoke(link, new object[] { System.Windows.Forms.Message.Create(link.Handle, msg, new IntPtr(msg == 0x201 ? 1 : 0), at) });
			Assert.Equal(before + 1, Clicks());
			// The balance of 25 answered for the click lands in gl_point.
			Assert.Equal(25, (int)app.gl_point);
			Assert.Empty(messages);
		}
		finally
		{
			StandInServers.SetPoints("测试分销商", 0, 0);
			if (app.w_main != null && (bool)PBWin.IsValid(app.w_main)) PBWin.Close(app.w_main);
			PBWin.MessageBoxAnswer = null;
		}
	}

	[Fact]
	public void PrintLogShowsTemplateNamesAndClears()
	{
		Started();
		string log = Path.Combine(ProgramSession.Folder, "printlog.xml");
		// The log holds one print of template 0001, whose data_id shows through lookupdisplay as
		// the template's display name.
		File.WriteAllText(log, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><d_print_log><d_print_log_row><all_id>2000000000001</all_id>"
			+ "<data_id>0001</data_id><kuaidi_no>368000000001</kuaidi_no><printdate>2026-12-12 10:00:00</printdate></d_print_log_row></d_print_log>");
		var w = Made<c__w_print_log>();
		Assert.Equal(1, (int)w.dw_print_log.RowCount());
		Assert.Equal("申通快递", (string)w.dw_print_log.Describe(new PBString("Evaluate('lookupdisplay(data_id)', 1)")));
		// cb_clear removes the row from printlog.xml.
		w.cb_clear.clicked();
		Assert.DoesNotContain("2000000000001", File.ReadAllText(log));
	}

	[Fact]
	public void ShortNamesListProductsWithPicturesAndSaveOnlyWithAName()
	{
		var app = Started();
		var messages = Answering();
		try
		{
			SignedIn(app);
			var w = Made<c__w_sname_set>();
			Assert.Equal(2, (int)w.dw_productline.RowCount());
			// SetRow is followed by a call to rowfocuschanged, so the products of the second
			// product line load into dw_1.
			w.dw_productline.SetRow(new PBLong(2));
			w.dw_productline.rowfocuschanged(new PBLong(2));
			Assert.Equal(2, (int)w.dw_1.RowCount());
			// Add-all copies both products, with their picture URLs, into dw_2.
			w.cb_addall.clicked();
			Assert.Equal(2, (int)w.dw_2.RowCount());
			Assert.StartsWith("http://img.example/", (string)w.dw_2.GetItemString(new PBLong(1), new PBString("pic_url")));
			// Saving without a short name is refused, and sname.xml is not written.
			w.cb_save.clicked();
			Assert.Contains("请设置宝贝简称！", messages);
			Assert.False(File.Exists(Path.Combine(ProgramSession.Folder, "sname.xml")));
		}
		finally { PBWin.MessageBoxAnswer = null; }
	}

	[Fact]
	public void TraceAndDeliveryPartnersOfAShippedTrade()
	{
		var app = Started();
		var messages = Answering();
		try
		{
			SignedIn(app);
			// Made without open, so of_trace_get and of_query_area are called on their own.
			var t = Made<c__w_trace>(false);
			t.of_trace_get(new PBString("2000000000004"));
			Assert.Equal("圆通速递", (string)t.dw_1.GetItemString(new PBLong(1), new PBString("company_name")));
			var a = Made<c__w_area_show>(false);
			// Two delivery partners come back for the area codes given, the second with its
			// contact id.
			a.of_query_area(new PBString("330000"), new PBString("110105"));
			Assert.Equal(2, (int)a.dw_1.RowCount());
			Assert.Equal("圆通客服", (string)a.dw_1.GetItemString(new PBLong(2), new PBString("wangwang_id")));
			Assert.Empty(messages);
		}
		finally { PBWin.MessageBoxAnswer = null; }
	}
	// w_session as the error handlers open it: the API type kept in app.ini [login] create, then the
	// merchant type's authorize page (w_session2) whose one-time code is exchanged for a session.
	[Fact]
	public void SessionWindowKeepsTheApiTypeAndTheAuthcodeGivesASession()
	{
		var app = Started();
		Answering();
		try
		{
			// create 2 in app.ini makes w_session open with rb_2 ticked.
			PBWin.SetProfileString(new PBString(Path.Combine(ProgramSession.Folder, "app.ini")), new PBString("login"), new PBString("create"), new PBString("2"));
			app.gs_app_key = new PBString("23456789");
			app.gs_sign = new PBString("standinsecret0002");
			var w = Made<c__w_session>();
			Assert.True((bool)w.rb_2.Checked);
			Assert.False((bool)w.rb_1.Checked);
			// OK opens w_session2 for the merchant type; its code comes from the authorize page,
			// matched as TOP- plus hex digits.
			w.cb_ok.clicked();
			string page;
			using (var web = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
				page = web.DownloadString($"http://127.0.0.1:{StandInServers.Port}/my.open.taobao.com/auth/authorize.htm?appkey=23456789");
			app.w_session2.sle_session.Text = new PBString(System.Text.RegularExpressions.Regex.Match(page, "TOP-[0-9a-f]+").Value);
			// cb_session_old trades the code for a session, written to app.ini with appflag 1,
			// unlike the 0 written on the w_session1 route.
			app.w_session2.cb_session_old.clicked();
			Assert.Matches("<session key=\"" + (string)app.gs_session + "\"[^>]*appkey=\"23456789\"", StandInServers.State());
			Assert.Equal((string)app.gs_session, Ini("login", "session"));
			Assert.Equal("1", Ini("login", "appflag"));
		}
		finally
		{
			// w_session2 is closed if it was opened, and the default shop's keys come back.
			if (app.w_session2 != null) PBWin.Close(app.w_session2);
			app.gs_app_key = new PBString("12345678");
			app.gs_sign = new PBString("standinsecret0001");
			app.gs_session = new PBString("6100000000000000000000000000000001");
			PBWin.MessageBoxAnswer = null;
		}
	}

	// w_export walks a date range longer than the API's 7 days in 7-day batches.
	[Fact]
	public void ExportDownloadsALongDateRangeInSevenDayBatches()
	{
		var app = Started();
		var messages = Answering();
		try
		{
			SignedIn(app);
			var w = Made<c__w_export>();
			// Thirteen days back to today is more than one 7-day batch; the rows of all batches
			// end up in dw_1, five in all.
			w.uo_start.em_1.Text = new PBString(DateTime.Today.AddDays(-13).ToString("yyyy-MM-dd"));
			w.uo_end.em_1.Text = new PBString(DateTime.Today.ToString("yyyy-MM-dd"));
			w.cb_down.clicked();
			Assert.Empty(messages);
			Assert.Equal(5, (int)w.dw_1.RowCount());
			Assert.Equal("分销小店甲", (string)w.dw_1.GetItemString(new PBLong(1), new PBString("distributor_username")));
		}
		finally { PBWin.MessageBoxAnswer = null; }
	}
}

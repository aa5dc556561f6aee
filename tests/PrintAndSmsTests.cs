/*
 * Drives the program's courier-slip, template, delivery-note, SMS, sender-address, quick-help and
 * version windows as xUnit facts, each starting from a signed-in main window that holds two
 * downloaded orders. Main builds that state once and reuses it. Every message box is answered 1
 * and its text is recorded in messages, which the assertions search. Tests open windows through
 * the main window's events or PBWin.Open and call clicked events directly. They then check
 * datawindow contents, files in the session folder and what the servers recorded. Each fact closes
 * its windows and clears MessageBoxAnswer in finally, because the session, folder and orders are
 * shared.
 */
using static ProgramSession;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Xunit;
using PBWin = Sybase.PowerBuilder.Win.PBSystemFunctions;

// Courier templates (w_invoice), courier slips (w_print), delivery
// notes (w_print_sale), SMS to buyers (w_sms) and to phone lists (w_msms), quick help and version,
// each opened from the main window as the program does, on the stand-in shop's orders.
public class PrintAndSmsTests
{
	/// <summary>
	/// Put into gs_nicks at sign-in; tests also pass it to SetPoints, find it in the servers'
	/// recorded state, and expect it on the version window.
	/// </summary>
	const string Nick = "测试分销商";
	/// <summary>
	/// Shared by all tests and filled by the handler installed in Main, so Main clears it before
	/// returning.
	/// </summary>
	static readonly List<string> messages = new List<string>();

	// The logged-in state: the login service object signs in, the shop session comes from app.ini
	// as w_login reads it, and the main window downloads the orders.
	static c__eprint Main()
	{
		// The App getter creates the session and copies the folder on first use; every later call
		// returns the same application object.
		var app = ProgramSession.App;
		// Start returns at once when the server process already runs, so calling it on every test
		// costs nothing.
		StandInServers.Start();
		// Reinstalled on every call because each test sets it back to null in finally; answering 1
		// takes the first button, so confirmations go ahead.
		PBWin.MessageBoxAnswer = (title, text, buttons) => { messages.Add(text); return 1; };
		// Sign-in and download run only while no valid main window exists, so later tests reuse
		// the first test's window and rows.
		if (app.w_main == null || !(bool)PBWin.IsValid(app.w_main))
		{
			string ini = Path.Combine(ProgramSession.Folder, "app.ini");
			app.gs_nicks = new PBString(Nick);
			app.gs_app_key = PBWin.ProfileString(ini, "login", "appkey", "");
			app.gs_sign = PBWin.ProfileString(ini, "login", "sign", "");
			app.gs_session = PBWin.ProfileString(ini, "login", "session", "");
			// Created through the application so it lives in the session; of_login must return 0
			// or the test stops here.
			app.gnv_appservice = (c__u_bprint)app.CreateInstance(typeof(c__u_bprint));
			Assert.Equal(0, (int)app.gnv_appservice.of_login(new PBString("123456")));
			// Open stores the window into the global through ref, which is what the IsValid check
			// above sees on later calls.
			PBWin.Open<c__w_main>(ref app.w_main);
			// Downloads the shop's orders into dw_1; the next line requires exactly two.
			app.w_main.cb_fenxiao.clicked();
		}
		// Checked on reuse as well, so a test that left extra or missing rows fails here rather
		// than somewhere later.
		Assert.Equal(2, (int)app.w_main.dw_1.RowCount());
		// Row 0 with true selects every row, so the print and SMS windows receive both orders
		// (il_count 2 in the tests).
		app.w_main.dw_1.SelectRow(0, true);
		// Cleared last so messages from sign-in and download are not counted.
		messages.Clear();
		return app;
	}

	/// <summary>
	/// Null becomes "", so one comparison with "" covers both an empty and a null item.
	/// </summary>
	static string Text(PBString s) => (string)s ?? "";

	/// <summary>
	/// One string holding everything the servers recorded; tests search it for request attributes
	/// such as tos, op and amount.
	/// </summary>
	static string State() => StandInServers.State();

	// The file dialog as the user answers it: types the name into its file-name box and presses
	// its Open/Save button.
	static bool FileDialogOpen() => Application.OpenForms.Cast<Form>().Any(f => Controls(f).OfType<Button>().Any(b => b.Text == "Open" || b.Text == "Save"));
	/// <summary>
	/// Picks the last open form with an Open or Save button, treats its DropDown-style combo box as
	/// the file-name box, then clicks the button so the dialog returns that path.
	/// </summary>
	static void TypeFileName(string path)
	{
		var form = Application.OpenForms.Cast<Form>().Last(f => Controls(f).OfType<Button>().Any(b => b.Text == "Open" || b.Text == "Save"));
		Controls(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
		Controls(form).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
	}
	/// <summary>
	/// Depth-first, each control before its children, so controls nested inside panels of the
	/// dialog are found.
	/// </summary>
	static IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));


	/// <summary>
	/// The slip window holds one dw_print row for the current order; cb_next moves il_row to 2 and
	/// loads a different order id.
	/// </summary>
	[Fact]
	public void CourierSlipsShowEachOrderSaveMarginsAndPrintingEndsAtTheLicenceRefusal()
	{
		var app = Main();
		try
		{
			app.w_main.ue_print();
			var w = app.w_print;
			Assert.Equal(2, (int)w.il_count);
			Assert.Equal(1, (int)w.dw_print.RowCount());
			string first = Text(w.dw_print.GetItemString(1, new PBString("all_fenxiao_id")));
			Assert.Equal("0", Text(w.sle_left.Text));
			w.cb_next.clicked();
			Assert.Equal(2, (int)w.il_row);
			Assert.NotEqual(first, Text(w.dw_print.GetItemString(1, new PBString("all_fenxiao_id"))));

			// Save margins writes the template back under its own name in report.pbl.
			w.sle_left.Text = new PBString("300");
			w.cb_save.clicked();
			Assert.Contains("保存成功!", messages);
			// Lowercased and unquoted so the check passes whatever case or quoting the margin key
			// is written with.
			Assert.Contains("print.margin.left=300", File.ReadAllText(Path.Combine(ProgramSession.Folder, "report.pbl", "d_0001.srd")).ToLowerInvariant().Replace("\"", ""));

			// The licence is refused by the sign-in service, so nothing is printed or logged.
			messages.Clear();
			w.cb_print.clicked();
			w.cb_mprint.clicked();
			// One licence refusal per button, so two in all, and no print log file is written.
			Assert.Equal(2, messages.FindAll(m => m == "有效期已过，请续费！").Count);
			Assert.False(File.Exists(Path.Combine(ProgramSession.Folder, "printlog.xml")));
		}
		finally { PBWin.Close(app.w_print); PBWin.MessageBoxAnswer = null; }
	}

	[Fact]
	public void SlipAndDeliveryNoteOfAnOrderTheShopCannotFindKeepNoItemsOfTheOrderBefore()
	{
		var app = Main();
		string id = Text(app.w_main.dw_1.GetItemString(2, new PBString("all_fenxiao_id")));
		try
		{
			// Order 2 gets an id the shop API does not know; finally puts the real id back because
			// later tests read these rows.
			app.w_main.dw_1.SetItem(2, new PBString("all_fenxiao_id"), new PBString("399999999"));
			app.w_main.ue_print();
			var w = app.w_print;
			Assert.NotEqual("", Text(w.dw_print.GetItemString(1, new PBString("title"))));
			w.cb_next.clicked();
			Assert.Contains("未找到符合条件的淘宝订单！", messages);
			// After the not-found message the title and outer id are empty, so the slip kept
			// nothing of order 1's item.
			Assert.Equal("", Text(w.dw_print.GetItemString(1, new PBString("title"))));
			Assert.Equal("", Text(w.dw_print.GetItemString(1, new PBString("item_outer_id"))));
			PBWin.Close(w);
			app.w_main.ue_print_sale();
			Assert.True((int)app.w_print_sale.dw_print.RowCount() > 0);
			app.w_print_sale.cb_next.clicked();
			// The delivery note for that order ends with zero rows instead of keeping order 1's
			// lines.
			Assert.Equal(0, (int)app.w_print_sale.dw_print.RowCount());
			// The header is the not-found order's own, not the previous order's.
			Assert.Equal(Text(app.w_main.dw_1.GetItemString(2, new PBString("all_id"))), Text(app.w_print_sale.dw_print.Describe(new PBString("t_all_id.text"))));
			Assert.Equal(Text(app.w_main.dw_1.GetItemString(2, new PBString("name"))), Text(app.w_print_sale.dw_print.Describe(new PBString("t_name.text"))));
		}
		finally { PBWin.Close(app.w_print); PBWin.Close(app.w_print_sale); app.w_main.dw_1.SetItem(2, new PBString("all_fenxiao_id"), new PBString(id)); PBWin.MessageBoxAnswer = null; }
	}

	[Fact]
	public void DeliveryNotesFillEachOrderFromTheCallerAndTheSaleflagChoosesTheLayout()
	{
		var app = Main();
		string ini = Path.Combine(ProgramSession.Folder, "app.ini");
		// Written before the window opens because the window reads saleflag on open: 1 checks rb_2
		// and loads d_sale1.
		PBWin.SetProfileString(ini, "taobao", "saleflag", "1");
		try
		{
			app.w_main.ue_print_sale();
			var w = app.w_print_sale;
			Assert.Equal(2, (int)w.il_count);
			Assert.True((bool)w.rb_2.Checked);
			Assert.Equal("d_sale1", Text(w.dw_print.DataObject));
			string[] names = { Text(app.w_main.dw_1.GetItemString(1, new PBString("name"))), Text(app.w_main.dw_1.GetItemString(2, new PBString("name"))) };
			// is_filter holds the order ids in dw_1 order, so index 1 is the first order.
			Assert.Equal(Text(app.w_main.dw_1.GetItemString(1, new PBString("all_fenxiao_id"))), Text(w.is_filter[1]));
			Assert.Equal(names[0], Text(w.dw_print.Describe(new PBString("t_name.text"))));
			Assert.True((int)w.dw_print.RowCount() > 0);
			w.cb_next.clicked();
			Assert.Equal(names[1], Text(w.dw_print.Describe(new PBString("t_name.text"))));

			// The table radio writes saleflag 0 and loads d_sale.
			w.rb_2.Checked = new PBBoolean(false);
			w.rb_1.Checked = new PBBoolean(true);
			w.rb_1.clicked();
			Assert.Equal("0", Text(PBWin.ProfileString(ini, "taobao", "saleflag", "")));
			Assert.Equal("d_sale", Text(w.dw_print.DataObject));

			messages.Clear();
			w.cb_print.clicked();
			Assert.Contains("有效期已过，请续费！", messages);
			// Printing stops at the licence refusal, so no delivery-note log file appears.
			Assert.False(File.Exists(Path.Combine(ProgramSession.Folder, "printsalelog.xml")));
		}
		finally { PBWin.Close(app.w_print_sale); PBWin.MessageBoxAnswer = null; }
	}

	[Fact]
	public void NewTemplateTakesTheCourierFromTheShopListAndGoesIntoTheLibrary()
	{
		var app = Main();
		string folder = ProgramSession.Folder;
		try
		{
			PBWin.Open<c__w_invoice>(ref app.w_invoice);
			var list = app.w_invoice.dw_1;
			int before = (int)list.RowCount();
			// The new-template window is a response window whose modal loop keeps clicked from
			// returning, so Drive acts inside it once IsValid reports it open.
			Drive(() => app.w_invoice.cb_new.clicked(), () => (bool)PBWin.IsValid(app.w_new_invoice), () =>
			{
				var w = app.w_new_invoice;
				// Find returns 0 when no row matches, hence the check for a positive row.
				int yto = (int)w.dw_1.Find(new PBString("code='YTO'"), 1, w.dw_1.RowCount());
				Assert.True(yto > 0);
				w.dw_1.SetRow(yto);
				// The row goes in as the third argument of doubleclicked; the zero coordinates and
				// null object are not used by this check.
				w.dw_1.doubleclicked(new PBInt(0), new PBInt(0), new PBLong(yto), null);
				Assert.Equal("YTO", Text(w.sle_code.Text));
				w.cb_ok.clicked();
				// The first OK has no picture and is refused; OK is pressed again after the
				// picture and size are set.
				Assert.Contains("请选择快递单图片！", messages);
				w.p_1.PictureName = new PBString(Path.Combine(folder, "printxy.bmp"));
				w.sle_width.Text = new PBString("10597");
				w.sle_height.Text = new PBString("6084");
				w.cb_ok.clicked();
			});
			Assert.Contains("创建新票据成功！", messages);
			// The new template is the last row, before + 1, and its data_id names the srd file
			// written into report.pbl.
			Assert.Equal(before + 1, (int)list.RowCount());
			string id = Text(list.GetItemString(before + 1, new PBString("data_id")));
			Assert.Equal("YTO", Text(list.GetItemString(before + 1, new PBString("code"))));
			Assert.Contains("printxy.bmp", File.ReadAllText(Path.Combine(folder, "report.pbl", "d_" + id + ".srd")));
			Assert.Contains("<data_id>" + id + "</data_id>", File.ReadAllText(Path.Combine(folder, "invoice.xml")));
		}
		finally { if ((bool)PBWin.IsValid(app.w_invoice)) PBWin.Close(app.w_invoice); PBWin.MessageBoxAnswer = null; }
	}

	[Fact]
	public void TemplateExportedToALibraryTheUserNamesImportsIntoAnotherRow()
	{
		var app = Main();
		string folder = ProgramSession.Folder, mine = Path.Combine(folder, "mine.pbl");
		try
		{
			PBWin.Open<c__w_invoice>(ref app.w_invoice);
			var w = app.w_invoice;
			// Adds a second row when only one exists, so export and import use different
			// templates.
			if ((int)w.dw_1.RowCount() < 2) w.dw_1.ue_insert();
			int last = (int)w.dw_1.RowCount();
			// Worked out before the export, from the last row, whose file the import must
			// overwrite.
			string target = Path.Combine(folder, "report.pbl", "d_" + Text(w.dw_1.GetItemString(last, new PBString("data_id"))) + ".srd");
			w.dw_1.SetRow(1);
			// The file dialog is modal, so Drive types the path once a form with an Open or Save
			// button appears; mine.pbl ends up as a folder holding d_default.srd.
			Drive(() => w.cb_output.clicked(), FileDialogOpen, () => TypeFileName(mine));
			Assert.Contains("导出成功!", messages);
			w.dw_1.SetRow(last);
			Drive(() => w.cb_import.clicked(), FileDialogOpen, () => TypeFileName(Path.Combine(mine, "d_default.srd")));
			Assert.Contains("导入成功!", messages);
			// The import copies the text of d_default.srd into the last row's srd unchanged.
			Assert.Equal(File.ReadAllText(Path.Combine(mine, "d_default.srd")), File.ReadAllText(target));
		}
		finally { if ((bool)PBWin.IsValid(app.w_invoice)) PBWin.Close(app.w_invoice); PBWin.MessageBoxAnswer = null; }
	}

	[Fact]
	public void DeliveryNoteMenuInsertsALabelThatSaveFormatKeepsAndRestoreTakesBack()
	{
		var app = Main();
		try
		{
			app.w_main.ue_print_sale();
			var w = app.w_print_sale;
			string lib = Path.Combine(ProgramSession.Folder, "sale.pbl", Text(w.dw_print.DataObject) + ".srd");
			// A right-button press on dw_print makes it the global gdw_now, the datawindow the
			// design menu acts on.
			w.dw_print.rbuttondown(new PBInt(100), new PBInt(60), new PBLong(0), null);
			Assert.Same(w.dw_print, app.gdw_now);
			// The menu is created directly rather than popped up; its text item adds a label that
			// reaches the library file only on cb_save.
			var menu = (c__m_editsale_type)w.dw_print.CreateInstance(w, typeof(c__m_editsale_type));
			menu.m_text.clicked();
			Assert.DoesNotContain("文本", File.ReadAllText(lib));
			w.cb_save.clicked();
			Assert.Contains("报表保存成功!", messages);
			Assert.Contains("text=\"文本\"", File.ReadAllText(lib));
			// Restore puts the library file back as it was before the save, so the label is gone
			// again.
			w.cb_restore.clicked();
			Assert.Contains("恢复成功!", messages);
			Assert.DoesNotContain("文本", File.ReadAllText(lib));
			// A tool still picked when the designer closed is dropped with its menu: the click selects.
			app.gl_edittype = new PBLong(4);
			// The dwo passed is the datawindow's own object from Object["datawindow"]; after this
			// click gl_edittype must be back to 0.
			w.dw_print.clicked(new PBInt(100), new PBInt(60), new PBLong(0), (PBDWObject)((PBExtObject)w.dw_print.Object)[new PBString("datawindow"), PBBoolean.False].Value);
			Assert.Equal(0, (int)app.gl_edittype);
		}
		finally { PBWin.Close(app.w_print_sale); PBWin.MessageBoxAnswer = null; }
	}

	[Fact]
	public void SmsTemplatesBuildTheMessageAndSendingChargesOnlyPaidPoints()
	{
		var app = Main();
		try
		{
			app.w_main.ue_sms();
			var w = app.w_sms;
			w.cb_add.clicked();
			w.dw_1.SetItem(1, new PBString("text"), new PBString("您好，"));
			w.cb_add.clicked();
			w.dw_1.SetItem(2, new PBString("flag"), new PBString("2"));
			w.dw_1.SetItem(2, new PBString("fromorder"), new PBString("name"));
			w.cb_add.clicked();
			w.dw_1.SetItem(3, new PBString("flag"), new PBString("2"));
			// The item title and quantity are picked by the texts the drop-down shows.
			string Pick(string shown) => ((string)w.dw_1.Describe(new PBString("fromorder.values"))).Split('/').Select(e => e.Split('\t')).FirstOrDefault(p => p[0] == shown)?[1];
			w.dw_1.SetItem(3, new PBString("fromorder"), new PBString(Pick("宝贝名称")));
			w.cb_add.clicked();
			w.dw_1.SetItem(4, new PBString("flag"), new PBString("2"));
			w.dw_1.SetItem(4, new PBString("fromorder"), new PBString(Pick("宝贝数量")));
			w.cb_save.clicked();
			Assert.Contains("<fromorder>title</fromorder>", File.ReadAllText(Path.Combine(ProgramSession.Folder, "sms.xml")));
			Assert.Contains("<fromorder>num</fromorder>", File.ReadAllText(Path.Combine(ProgramSession.Folder, "sms.xml")));

			// The title comes from the shop API (posted as UTF-8) for the current order.
			messages.Clear();
			w.of_getsms();
			// il_inputrow maps the window's il_row to a row of the main window, whose name must
			// appear in the built message.
			string name = Text(app.w_main.dw_1.GetItemString((PBLong)((PBArray)w.il_inputrow)[w.il_row], new PBString("name")));
			Assert.Empty(messages);
			Assert.StartsWith("您好，" + name, Text(w.sle_sms.Text));
			Assert.True(Text(w.sle_sms.Text).Length > ("您好，" + name).Length);
			// Each order shows its own items and quantity (the shop's data: 2 T-shirts; jeans and a T-shirt).
			var items = new Dictionary<string, string> { ["王小明"] = "纯棉短袖T恤 颜色:白色;尺码:L TX-W-L 2件 ┊", ["李华"] = "牛仔裤 尺码:30 NZ-30 1件 ┊纯棉短袖T恤 颜色:黑色;尺码:M TX-B-M 1件 ┊" };
			// Greeting + buyer name + item lines + total quantity; both orders total 2 (2, and 1 +
			// 1).
			Assert.Equal("您好，" + name + items[name] + "2", Text(w.sle_sms.Text));
			w.cb_next.clicked();
			string next = Text(app.w_main.dw_1.GetItemString((PBLong)((PBArray)w.il_inputrow)[w.il_row], new PBString("name")));
			Assert.Equal("您好，" + next + items[next] + "2", Text(w.sle_sms.Text));
			w.cb_prior.clicked();
			// An order the shop cannot find takes no title or quantity from the order shown before.
			string id = (string)w.is_all_fenxiao_id[2];
			// An unknown id on the second order yields greeting, name and 0, with no items carried
			// over; the id is restored right after.
			w.is_all_fenxiao_id[2] = new PBString("399999999");
			w.cb_next.clicked();
			Assert.Equal("您好，" + next + "0", Text(w.sle_sms.Text));
			w.is_all_fenxiao_id[2] = new PBString(id);
			w.cb_prior.clicked();

			// Without points: the code's refusal, no message reaches the gateway.
			app.gl_smspoint = new PBLong(0);
			w.cb_send.clicked();
			Assert.Contains("您的短信积分已不足，不能发送短信，请购买短信积分！", messages);
			Assert.DoesNotContain("tos=\"" + Text(w.sle_tel.Text) + "\"", State());

			// With points set by the sign-in service: sent, recorded and charged.
			StandInServers.SetPoints(Nick, 0, 100);
			app.gl_smspoint = new PBLong(100);
			w.cb_send.clicked();
			Assert.Contains("共发送1条短信！", messages);
			Assert.Equal(90, (int)app.gl_smspoint);
			Assert.Contains("tos=\"" + Text(w.sle_tel.Text) + "\"", State());

			// A number the gateway refuses: the points come back.
			w.sle_tel.Text = new PBString("12345");
			messages.Clear();
			w.cb_send.clicked();
			// The gateway refuses the number, so the 10 charged is returned: the points stay 90
			// and the server records amount -10.
			Assert.Contains("共发送0条短信！", messages);
			Assert.Equal(90, (int)app.gl_smspoint);
			Assert.Contains("op=\"cf_sms\" nick=\"" + Nick + "\" amount=\"-10\"", State());
		}
		finally { PBWin.Close(app.w_sms); PBWin.MessageBoxAnswer = null; }
	}

	[Fact]
	public void PhoneListDropsInvalidAndRepeatedNumbersAndBulkSendChargesPerNumber()
	{
		var app = Main();
		try
		{
			app.w_main.cb_msms.clicked();
			var w = app.w_msms;
			foreach (string tel in new[] { "13800000011", "12345", "13800000011", "13900000022" })
				w.dw_1.SetItem(w.dw_1.InsertRow(0), new PBString("tel"), new PBString(tel));
			// cb_delno drops the invalid number (4 to 3); cb_delre then drops the repeat (3 to 2).
			w.cb_delno.clicked();
			Assert.Equal(3, (int)w.dw_1.RowCount());
			w.cb_delre.clicked();
			Assert.Equal(2, (int)w.dw_1.RowCount());

			w.sle_sms.Text = new PBString("新品上架，欢迎选购");
			app.gl_smspoint = new PBLong(0);
			w.cb_msend.clicked();
			Assert.Contains("您的短信积分已不足，不能发送短信，请购买短信积分！", messages);
			Assert.DoesNotContain("tos=\"13800000011", State());

			StandInServers.SetPoints(Nick, 0, 50);
			app.gl_smspoint = new PBLong(50);
			messages.Clear();
			w.cb_msend.clicked();
			Assert.Contains("共发送2条短信！", messages);
			// 50 minus 10 for each of the 2 numbers leaves 30; both numbers go in one tos,
			// comma-separated, in list order.
			Assert.Equal(30, (int)app.gl_smspoint);
			Assert.Contains("tos=\"13800000011,13900000022\"", State());
		}
		finally { PBWin.Close(app.w_msms); PBWin.MessageBoxAnswer = null; }
	}

	[Fact]
	public void SenderAddressesAreListedAndTheChosenOneGoesOntoTheSelectedOrders()
	{
		var app = Main();
		try
		{
			PBWin.Open<c__w_send>(ref app.w_send);
			Assert.Equal(2, (int)app.w_send.dw_1.RowCount());
			PBWin.Close(app.w_send);

			// Only order 1 stays selected, so order 2 must keep its earlier sender name.
			app.w_main.dw_1.SelectRow(2, false);
			app.w_main.ue_modify_send();
			var w = app.w_send_select;
			int row = (int)w.dw_1.Find(new PBString("contact_name='陈退货'"), 1, w.dw_1.RowCount());
			w.dw_1.SetRow(row);
			w.cb_search.clicked();
			Assert.Equal("陈退货", Text(app.w_main.dw_1.GetItemString(1, new PBString("send_name"))));
			Assert.Equal("良渚路9号", Text(app.w_main.dw_1.GetItemString(1, new PBString("send_address"))));
			Assert.Equal("余杭区", Text(app.w_main.dw_1.GetItemString(1, new PBString("send_district"))));
			Assert.Equal("陈发货", Text(app.w_main.dw_1.GetItemString(2, new PBString("send_name"))));
		}
		finally
		{
			// Only row 1's send_name is restored; its address and district are left as this test
			// set them.
			if ((bool)PBWin.IsValid(app.w_send_select)) PBWin.Close(app.w_send_select);
			app.w_main.dw_1.SetItem(1, new PBString("send_name"), new PBString("陈发货"));
			PBWin.MessageBoxAnswer = null;
		}
	}

	[Fact]
	public void TemplateListKeepsOneDefaultDeletesFromTheAppFolderAndHandsTheDefaultBack()
	{
		var app = Main();
		string folder = ProgramSession.Folder, lib = Path.Combine(folder, "report.pbl");
		try
		{
			PBWin.Open<c__w_invoice>(ref app.w_invoice);
			var w = app.w_invoice;
			Assert.Equal(1, (int)w.dw_1.RowCount());
			w.dw_1.ue_insert();
			// The new row takes data_id 0002, the one after the existing 0001.
			Assert.Equal("0002", Text(w.dw_1.GetItemString(2, new PBString("data_id"))));
			w.dw_1.SetItem(1, new PBString("默认"), new PBString("y"));
			w.dw_1.SetItem(2, new PBString("默认"), new PBString("y"));
			// of_save returns -1 while two rows are default and 1 once only one is.
			Assert.Equal(-1, (int)w.of_save(new PBString("保存")));
			Assert.Contains("默认快递模板只能一个！", messages);
			w.dw_1.SetItem(2, new PBString("默认"), new PBString("n"));
			Assert.Equal(1, (int)w.of_save(new PBString("保存")));

			// Delete removes d_0002 from the app folder's library wherever the current folder is.
			File.Copy(Path.Combine(lib, "d_0001.srd"), Path.Combine(lib, "d_0002.srd"), true);
			w.dw_1.SetRow(2);
			// The current folder moves to temp so the delete must resolve report.pbl from the app
			// folder; finally moves back.
			Directory.SetCurrentDirectory(Path.GetTempPath());
			w.cb_del.clicked();
			Assert.False(File.Exists(Path.Combine(lib, "d_0002.srd")));
			Assert.Equal(1, (int)w.dw_1.RowCount());

			// Deleting the only default is refused by the save check and the saved list comes back
			// as it was.
			w.dw_1.ue_insert();
			w.dw_1.SetItem(2, new PBString("默认"), new PBString("n"));
			Assert.Equal(1, (int)w.of_save(new PBString("保存")));
			messages.Clear();
			w.dw_1.SetRow(1);
			// Row 1 is the only default, so the save check refuses the delete and both rows
			// remain, row 1 still y.
			w.cb_del.clicked();
			Assert.Contains("至少有一个默认快递模板！", messages);
			Assert.Equal(2, (int)w.dw_1.RowCount());
			Assert.Equal("y", Text(w.dw_1.GetItemString(1, new PBString("默认"))));
			Assert.True(PBWin.Close(w) == 1);
			// Closing hands the default template's id, 0001, back in gs_data_id.
			Assert.Equal("0001", Text(app.gs_data_id));
		}
		finally { Directory.SetCurrentDirectory(folder); if ((bool)PBWin.IsValid(app.w_invoice)) PBWin.Close(app.w_invoice); PBWin.MessageBoxAnswer = null; }
	}

	[Fact]
	public void QuickHelpCheckBoxWritesTheSettingAndVersionShowsTheUser()
	{
		var app = Main();
		string ini = Path.Combine(ProgramSession.Folder, "app.ini");
		try
		{
		PBWin.Open<c__w_quickhelp>(ref app.w_quickhelp);
		app.w_quickhelp.cbx_show.Checked = new PBBoolean(true);
		// Ticking the box and raising clicked writes quickhelp=0 to app.ini.
		app.w_quickhelp.cbx_show.clicked();
		Assert.Equal("0", Text(PBWin.ProfileString(ini, "print", "quickhelp", "")));
		PBWin.Close(app.w_quickhelp);
		PBWin.Open<c__w_ver>(ref app.w_ver);
		// The version window shows the signed-in nick and a label for the SMS points.
		Assert.Equal(Nick, Text(app.w_ver.st_4.Text));
		Assert.Contains("短信积分:", Text(app.w_ver.st_5.Text));
		PBWin.Close(app.w_ver);
		}
		finally { PBWin.MessageBoxAnswer = null; }
	}
}

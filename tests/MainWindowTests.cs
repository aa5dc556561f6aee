/*
 * Drives the main window w_main through its buttons, check boxes, menu items and grid events, and
 * checks the rows of dw_1, the message-box texts and the files written in ProgramSession.Folder.
 * Main opens one w_main and reuses it, so each test starts from whatever grid and check-box state
 * the previous one left. Tests that change invoice.xml, printlog.xml or the check boxes put them
 * back in finally blocks. Messages answers and records every message box raised during an action.
 * Drive, imported from ProgramSession, is given a click, a condition on the open window and steps
 * to run in it.
 */
using static ProgramSession;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Sybase.PowerBuilder;
using Xunit;
using PBWin = Sybase.PowerBuilder.Win.PBSystemFunctions;

// The main window w_main as the program opens it after the login, against the
// stand-in shop platform: download, courier numbers and merge, shipping, the settings check boxes,
// the editing menu (import, move, delete, clear, batch modify), the grid's double-click and
// right-click actions, and the menu items that open windows.
public class MainWindowTests
{
	/// <summary>w_main opened (modeless) with the shop credentials w_login reads from app.ini.</summary>
	static c__w_main Main()
	{
		var app = ProgramSession.App;
		StandInServers.Start();
		string ini = Path.Combine(ProgramSession.Folder, "app.ini");
		app.gs_nicks = new PBString("测试分销商");
		// Each credential comes from the [login] section of app.ini and defaults to an empty
		// string when its key is absent.
		app.gs_app_key = PBWin.ProfileString(ini, "login", "appkey", "");
		app.gs_sign = PBWin.ProfileString(ini, "login", "sign", "");
		app.gs_session = PBWin.ProfileString(ini, "login", "session", "");
		// The window is opened only when no valid instance is held, so every later test reuses the
		// same w_main and whatever its grid holds.
		if (app.w_main == null || !(bool)PBWin.IsValid(app.w_main)) PBWin.Open<c__w_main>(ref app.w_main);
		return app.w_main;
	}

	/// <summary>
	/// Reads one cell of dw_1 by column name and row and casts it to a C# string; a column never
	/// set reads back as null, which the courier-number test asserts.
	/// </summary>
	static string Get(c__w_main w, int row, string column) => (string)(PBString)w.dw_1.Object[new PBString(column), 1, new PBUnboundedLongArray(new PBLong[] { row }), true];
	/// <summary>
	/// Writes one cell as a string; date and decimal columns are set through the same indexer
	/// directly, as Rows does.
	/// </summary>
	static void Set(c__w_main w, int row, string column, string value) => w.dw_1.Object[new PBString(column), 1, new PBUnboundedLongArray(new PBLong[] { row })] = new PBString(value);

	/// <summary>Runs the action with message boxes answered 1 (OK / Retry / Yes), or the given button, and returns their texts.</summary>
	static List<string> Messages(Action action, int answer = 1)
	{
		var messages = new List<string>();
		// Each text is recorded and the chosen button number returned, e.g. answer 2 makes the
		// delete item leave all three rows in place.
		PBWin.MessageBoxAnswer = (title, text, buttons) => { messages.Add(text); return answer; };
		// The hook is cleared in finally, so a failing action does not leave later message boxes
		// answered by this handler.
		try { action(); }
		finally { PBWin.MessageBoxAnswer = null; }
		return messages;
	}

	/// <summary>
	/// Fills the start and end date boxes, checks exactly the given radio button among rb_1 to
	/// rb_4, and triggers cb_fenxiao's clicked event, which fills dw_1.
	/// </summary>
	static void Download(c__w_main w, string start, string end, Sybase.PowerBuilder.Win.PBRadioButton radio)
	{
		w.uo_start.em_1.Text = new PBString(start);
		w.uo_end.em_1.Text = new PBString(end);
		foreach (var rb in new Sybase.PowerBuilder.Win.PBRadioButton[] { w.rb_1, w.rb_2, w.rb_3, w.rb_4 }) rb.Checked = new PBBoolean(rb == radio);
		w.cb_fenxiao.clicked();
	}

	/// <summary>
	/// The window's MenuID cast to the main menu type, to reach its nested items.
	/// </summary>
	static c__m_mainmenu Menu(c__w_main w) => (c__m_mainmenu)w.MenuID;

	/// <summary>
	/// A date the given number of days before today as yyyy-MM-dd; Week(6) to Week(0) is the range
	/// the download tests use.
	/// </summary>
	static string Week(int back) => DateTime.Today.AddDays(-back).ToString("yyyy-MM-dd");

	[Fact]
	public void DownloadFiltersByStatusAndFillsSenderAndPrintLog()
	{
		var w = Main();
		string log = Path.Combine(ProgramSession.Folder, "printlog.xml");
		// The print log holds one row for order 2000000000003 with template 0001 and number
		// 368000000077, which the download must carry into that order's row.
		File.WriteAllText(log, "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>\r\n<d_print_log>\r\n <d_print_log_row>\r\n  <all_id>2000000000003</all_id>\r\n  <data_id>0001</data_id>\r\n  <kuaidi_no>368000000077</kuaidi_no>\r\n  <printdate>2026-01-02T10:00:00</printdate>\r\n </d_print_log_row>\r\n</d_print_log>\r\n");
		try
		{
			// rb_4 is left out here: its row count is checked afterwards against the sum of these
			// three statuses.
			var statuses = new Dictionary<Sybase.PowerBuilder.Win.PBRadioButton, string> { { w.rb_1, "WAIT_SELLER_SEND_GOODS" }, { w.rb_2, "WAIT_BUYER_PAY" }, { w.rb_3, "WAIT_BUYER_CONFIRM_GOODS" } };
			int sum = 0;
			foreach (var s in statuses)
			{
				Assert.Empty(Messages(() => Download(w, Week(6), Week(0), s.Key)));
				Assert.True((int)w.dw_1.RowCount() > 0);
				for (int r = 1; r <= (int)w.dw_1.RowCount(); r++)
				{
					// Every downloaded row must have the status of the chosen radio button and the
					// sender name filled in.
					Assert.Equal(s.Value, Get(w, r, "status"));
					Assert.Equal("陈发货", Get(w, r, "send_name"));
				}
				sum += (int)w.dw_1.RowCount();
			}
			// Order 3 (waiting for payment) was printed: the log gives its template, number and flag.
			Download(w, Week(6), Week(0), w.rb_2);
			Assert.Equal(("1", "368000000077", "0001"), (Get(w, 1, "print_flag"), Get(w, 1, "logistics_id"), Get(w, 1, "data_id")));
			Download(w, Week(6), Week(0), w.rb_4);
			// rb_4 must return exactly the rows of the three statuses together.
			Assert.Equal(sum, (int)w.dw_1.RowCount());
			// Find returns the 1-based row of order 2000000000004; its print_flag of "0" shows the
			// log entry only marks the order it names.
			int other = (int)w.dw_1.Find(new PBString("all_id='2000000000004'"), 1, w.dw_1.RowCount());
			Assert.Equal("0", Get(w, other, "print_flag"));
		}
		finally { File.Delete(log); }
	}

	[Fact]
	public void DownloadOfAnEmptyRangeShowsTheCodesMessage()
	{
		var w = Main();
		// Days in 2020 return no orders, so the code's not-found message appears and dw_1 ends
		// with zero rows.
		var messages = Messages(() => Download(w, "2020-01-01", "2020-01-05", w.rb_4));
		Assert.Contains("未找到符合条件的淘宝订单！", messages);
		Assert.Equal(0, (int)w.dw_1.RowCount());
	}

	[Fact]
	public void CheckBoxesWriteTheTaobaoSettings()
	{
		var w = Main();
		string ini = Path.Combine(ProgramSession.Folder, "app.ini");
		// Each box maps to a key of the same name in the [taobao] section of app.ini.
		foreach (var (box, key) in new (Sybase.PowerBuilder.Win.PBCheckBox, string)[] { (w.cbx_auto, "auto"), (w.cbx_sort, "sort"), (w.cbx_sortflag, "sortflag") })
		{
			bool was = (bool)box.Checked;
			// Checked is set and then clicked triggered, as a user click would; the key must then
			// read "y" for checked and "n" for unchecked.
			box.Checked = new PBBoolean(!was);
			box.clicked();
			Assert.Equal(was ? "n" : "y", (string)PBWin.ProfileString(ini, "taobao", key, ""));
			// The box is put back and clicked again so later tests see the original setting.
			box.Checked = new PBBoolean(was);
			box.clicked();
			Assert.Equal(was ? "y" : "n", (string)PBWin.ProfileString(ini, "taobao", key, ""));
		}
	}

	/// <summary>Rows for of_set_kuaidi: (template, status, print_flag, number, created, address).</summary>
	static void Rows(c__w_main w, params (string data, string status, string flag, string number, int day, string address)[] rows)
	{
		// Reset empties dw_1 so the given rows are the only ones.
		w.dw_1.Reset();
		foreach (var r in rows)
		{
			// InsertRow(0) appends a row and returns its number, which the ids below are built
			// from.
			int row = (int)w.dw_1.InsertRow(0);
			Set(w, row, "data_id", r.data);
			Set(w, row, "status", r.status);
			Set(w, row, "print_flag", r.flag);
			// A null number leaves logistics_id unset.
			if (r.number != null) Set(w, row, "logistics_id", r.number);
			// Row 4, for example, gets all_fenxiao_id 300000004 and tc_order_id 200000004, the ids
			// the courier test looks rows up by.
			Set(w, row, "all_fenxiao_id", "30000000" + row);
			Set(w, row, "tc_order_id", "20000000" + row);
			Set(w, row, "name", "王小明"); Set(w, row, "state", "浙江省"); Set(w, row, "city", "杭州市"); Set(w, row, "district", "西湖区");
			Set(w, row, "address", r.address);
			// The tuple's day is a day of January 2026 at 9:00, used for both all_created and
			// pay_time; post_fee is always 10.
			var day = new PBDateTime(new DateTime(2026, 1, r.day, 9, 0, 0));
			w.dw_1.Object[new PBString("all_created"), 1, new PBUnboundedLongArray(new PBLong[] { row })] = day;
			w.dw_1.Object[new PBString("pay_time"), 1, new PBUnboundedLongArray(new PBLong[] { row })] = day;
			w.dw_1.Object[new PBString("post_fee"), 1, new PBUnboundedLongArray(new PBLong[] { row })] = new PBDecimal(10m);
		}
	}

	static string Number(c__w_main w, string fenxiao)
	{
		// Find returns the 1-based row whose all_fenxiao_id matches.
		int row = (int)w.dw_1.Find(new PBString("all_fenxiao_id='" + fenxiao + "'"), 1, w.dw_1.RowCount());
		return Get(w, row, "logistics_id");
	}

	[Fact]
	public void CourierNumbersFollowEachTemplateAndMergeTheSameAddress()
	{
		var w = Main();
		// invoice.xml is kept as read and written back in finally, along with the three check
		// boxes.
		string invoice = Path.Combine(ProgramSession.Folder, "invoice.xml"), kept = File.ReadAllText(invoice);
		bool auto = (bool)w.cbx_auto.Checked, sort = (bool)w.cbx_sort.Checked, flag = (bool)w.cbx_sortflag.Checked;
		try
		{
			// of_getdata loads dw_invoice; the first number the test expects to be assigned is its
			// first row's 快递单号 plus one.
			w.of_getdata();
			string last = (string)(PBString)w.dw_invoice.Object[new PBString("快递单号"), 1, new PBUnboundedLongArray(new PBLong[] { 1 }), true];
			long next = long.Parse(last) + 1;
			// The expected numbers below assume auto checked and both sort boxes unchecked.
			w.cbx_auto.Checked = new PBBoolean(true); w.cbx_sort.Checked = new PBBoolean(false); w.cbx_sortflag.Checked = new PBBoolean(false);
			Rows(w,
				("0001", "WAIT_BUYER_CONFIRM_GOODS", "0", null, 1, "文三路1号"),  // 300000001: not waiting, first of its template
				("0001", "WAIT_SELLER_SEND_GOODS", "0", null, 2, "文三路2号"),    // 300000002: the template's next number
				("0001", "WAIT_BUYER_PAY", "0", null, 3, "文三路3号"),            // 300000003: one more
				("0001", "WAIT_SELLER_SEND_GOODS", "0", null, 4, "文三路2号"),    // 300000004: same address as 2: merged
				("0002", "WAIT_SELLER_SEND_GOODS", "1", "777", 5, "文三路5号"),   // 300000005: printed, first of its template
				("0002", "WAIT_SELLER_SEND_GOODS", "0", null, 6, "文三路6号"));   // 300000006: continues its own template
			// cb_sort's clicked event fills the numbers and merges rows.
			w.cb_sort.clicked();
			Assert.Null(Number(w, "300000001"));
			// With next = last + 1, row 2 gets next, row 3 next + 1, and row 4 reuses next because
			// its address matches row 2.
			Assert.Equal(next.ToString(), Number(w, "300000002"));
			Assert.Equal((next + 1).ToString(), Number(w, "300000003"));
			Assert.Equal(next.ToString(), Number(w, "300000004"));
			// Template 0002 goes on from its printed row's 777 to 778, apart from template 0001's
			// sequence.
			Assert.Equal("778", Number(w, "300000006"));
			int merged = (int)w.dw_1.Find(new PBString("all_fenxiao_id='300000004'"), 1, w.dw_1.RowCount());
			// The merged row is marked with sum_flag "y", and sumlog.xml records 300000004 as
			// added to 300000002.
			Assert.Equal("y", Get(w, merged, "sum_flag"));
			string log = File.ReadAllText(Path.Combine(ProgramSession.Folder, "sumlog.xml"));
			Assert.Contains("<all_fenxiao_id>300000002</all_fenxiao_id>", log);
			Assert.Contains("<add_all_fenxiao_id>300000004</add_all_fenxiao_id>", log);
		}
		finally
		{
			// Restoring invoice.xml and the boxes keeps the numbering and settings of later tests
			// unchanged.
			File.WriteAllText(invoice, kept);
			w.cbx_auto.Checked = new PBBoolean(auto); w.cbx_sort.Checked = new PBBoolean(sort); w.cbx_sortflag.Checked = new PBBoolean(flag);
		}
	}

	[Fact]
	public void ShippingSendsTheOrderAndRefusesARowWithoutNumber()
	{
		var w = Main();
		string invoice = Path.Combine(ProgramSession.Folder, "invoice.xml"), kept = File.ReadAllText(invoice);
		try
		{
			// Downloads the orders waiting for shipment, needing at least two.
			Download(w, Week(6), Week(0), w.rb_1);
			Assert.True((int)w.dw_1.RowCount() >= 2);
			string shipped = Get(w, 1, "all_id");
			// Row 1 gets a number and row 2 an empty one, so of the two selected rows only row 1
			// can ship.
			Set(w, 1, "logistics_id", "368000000555");
			Set(w, 2, "logistics_id", "");
			// SelectRow(0, false) clears every selection before rows 1 and 2 are selected.
			w.dw_1.SelectRow(0, false); w.dw_1.SelectRow(1, true); w.dw_1.SelectRow(2, true);
			var messages = Messages(() => w.TriggerEvent(new PBString("ue_send")));
			Assert.Contains("请填入快递单号！", messages);
			Assert.Contains("发货成功1笔淘宝订单！", messages);
			// Only the shipped row moves to WAIT_BUYER_CONFIRM_GOODS; the refused row keeps its
			// status.
			Assert.Equal("WAIT_BUYER_CONFIRM_GOODS", Get(w, 1, "status"));
			Assert.Equal("WAIT_SELLER_SEND_GOODS", Get(w, 2, "status"));
			// invoice.xml must hold the shipped number afterwards.
			Assert.Contains("368000000555", File.ReadAllText(invoice));
			// The platform has the order as shipped: it is gone from the waiting list.
			Download(w, Week(6), Week(0), w.rb_1);
			// Find returns 0 when no row matches.
			Assert.Equal(0, (int)w.dw_1.Find(new PBString("all_id='" + shipped + "'"), 1, w.dw_1.RowCount()));
		}
		finally { File.WriteAllText(invoice, kept); }
	}

	[Fact]
	public void DoubleClickOnTheTrackingNumberChecksTheOrderStatus()
	{
		var w = Main();
		Rows(w, ("0001", "WAIT_SELLER_SEND_GOODS", "0", "368000000001", 1, "文三路1号"), ("0001", "TRADE_CLOSED", "0", "368000000002", 2, "文三路2号"));
		// The logistics_id column object, passed to doubleclicked as the clicked object.
		var column = (PBDWObject)PBAny.Plain(w.dw_1.Object[new PBString("logistics_id"), PBBoolean.False]);
		// The row argument picks the status: row 1 is not shipped and row 2 is closed, each giving
		// exactly one message.
		Assert.Equal(new[] { "未发货的交易不能查物流信息！" }, Messages(() => w.dw_1.doubleclicked(0, 0, 1, column)));
		Assert.Equal(new[] { "已关闭的交易不能查物流信息！" }, Messages(() => w.dw_1.doubleclicked(0, 0, 2, column)));
	}
	[Fact]
	public void PictureWindowShowsTheOrdersItemOrSaysItHasNone()
	{
		var app = ProgramSession.App;
		Main();
		// The order id is passed as the window's parameter; opening it must raise no message.
		var messages = Messages(() => PBWin.OpenWithParm(ref app.w_showtaobaopic, new PBString("3000000001")));
		try
		{
			Assert.Empty(messages);
			Assert.Equal("宝贝图片：纯棉短袖T恤", (string)app.w_showtaobaopic.Title);
			// SetPicture with the path of_get_pictemppath gives for the item's picture address
			// must return 1.
			Assert.Equal(1, (int)app.w_showtaobaopic.p_1.SetPicture(app.w_main.of_get_pictemppath(new PBString("http://img.example/t1.jpg"))));
			// OriginalSize: the picture control takes the 96-pixel picture's size, past its own 229 units.
			Assert.True((int)app.w_showtaobaopic.p_1.Width > 229);
		}
		finally { PBWin.Close(app.w_showtaobaopic); }
		// An order with no picture: the window says so and closes.
		Assert.Contains("该订单的宝贝没有图片！", Messages(() => PBWin.OpenWithParm(ref app.w_showtaobaopic, new PBString("3999999999"))));
		// IsValid is false because the window closed itself.
		Assert.False((bool)PBWin.IsValid(app.w_showtaobaopic));
	}

	[Fact]
	public void ImportFromTheMenuFillsColumnsByPositionUntilColumnAIsEmpty()
	{
		var w = Main();
		w.dw_1.Reset();
		// FileNameAnswer supplies the file picked in the dialog; orders.xls lies beside the test
		// assembly.
		PBWin.FileNameAnswer = title => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "orders.xls");
		try { Menu(w).m_edit_rec.m_import.clicked(); }
		finally { PBWin.FileNameAnswer = null; }
		// Two rows are read, the import stopping at the first row whose column A is empty.
		Assert.Equal(2, (int)w.dw_1.RowCount());
		Assert.Equal(("5000000000001", "WAIT_SELLER_SEND_GOODS", "分销甲", "文一路100号"), (Get(w, 1, "all_id"), Get(w, 1, "status"), Get(w, 1, "distributor_username"), Get(w, 1, "address")));
		// num, post_fee and all_created arrive in their column types from their sheet positions;
		// .Date below drops the time.
		Assert.Equal(2.0, (double)w.dw_1.GetItemNumber(1, new PBString("num")));
		Assert.Equal(12.5m, (decimal)w.dw_1.GetItemDecimal(1, new PBString("post_fee")));
		Assert.Equal(new DateTime(2026, 12, 10), ((DateTime)w.dw_1.GetItemDateTime(1, new PBString("all_created"))).Date);
		// A cell that is no number gives 0 (Long's rule); an empty date cell leaves the column unset.
		Assert.Equal(0.0, (double)w.dw_1.GetItemNumber(2, new PBString("num")));
		Assert.True((bool)PBSystemFunctions.IsNull(w.dw_1.GetItemDateTime(2, new PBString("all_created"))));
	}

	[Fact]
	public void ExportFromTheMenuWritesAWorkbookThatTheImportReadsBack()
	{
		var w = Main();
		Download(w, Week(6), Week(0), w.rb_4);
		// The column count lets every cell be read by column number.
		int columns = int.Parse((string)w.dw_1.Describe(new PBString("DataWindow.Column.Count")));
		// The cells as the grid shows them; a datetime column by its day (the import's Date() keeps no time).
		Func<int, int, string> cell = (r, c) => (string)w.dw_1.Describe(new PBString("Evaluate('LookupDisplay(#" + c + ")', " + r + ")"));
		// Flattens all cells row by row, cutting datetime columns at the first space.
		Func<List<string>> rows = () => Enumerable.Range(1, (int)w.dw_1.RowCount()).SelectMany(r => Enumerable.Range(1, columns).Select(c =>
			((string)w.dw_1.Describe(new PBString("#" + c + ".coltype"))).StartsWith("datetime") ? cell(r, c).Split(' ')[0] : cell(r, c))).ToList();
		var exported = rows();
		Assert.True((int)w.dw_1.RowCount() > 1);
		string file = Path.Combine(ProgramSession.Folder, "orders-export.xls");
		PBWin.FileNameAnswer = title => file;
		try
		{
			// The save-as item shows one message naming the file written.
			Assert.Equal(new[] { "导出成功，文件名为：" + file }, Messages(Menu(w).m_edit_rec.m_saveas.clicked));
			w.dw_1.Reset();
			// After Reset, the import reads the workbook back with no message.
			Assert.Empty(Messages(Menu(w).m_edit_rec.m_import.clicked));
		}
		finally { PBWin.FileNameAnswer = null; }
		// The re-imported grid must show every cell as before, in the same order.
		Assert.Equal(exported, rows());
	}

	[Fact]
	public void EditMenuMovesDeletesOnlyConfirmedSelectedRowsAndClears()
	{
		var w = Main();
		var edit = Menu(w).m_edit_rec;
		Rows(w, ("0001", "WAIT_SELLER_SEND_GOODS", "0", null, 1, "a"), ("0001", "WAIT_SELLER_SEND_GOODS", "0", null, 2, "b"), ("0001", "WAIT_SELLER_SEND_GOODS", "0", null, 3, "c"));
		// Row 1 is made current, so the previous-row item shows its first-row message.
		w.dw_1.SetRow(1);
		Assert.Equal(new[] { "当前已是第一张票据！" }, Messages(edit.m_prerow.clicked));
		// Two next-row clicks move from row 1 to row 3.
		edit.m_nextrow.clicked(); edit.m_nextrow.clicked();
		Assert.Equal(3, (int)w.dw_1.GetRow());
		Assert.Equal(new[] { "当前已是最后一张票据！" }, Messages(edit.m_nextrow.clicked));
		// Rows 1 and 3 are selected; row 2 is not.
		w.dw_1.SelectRow(0, false); w.dw_1.SelectRow(1, true); w.dw_1.SelectRow(3, true);
		// Answered with button 2, the delete is declined and all three rows stay.
		Messages(edit.m_del.clicked, 2);
		Assert.Equal(3, (int)w.dw_1.RowCount());
		// Answered 1, both selected rows go, leaving row "b".
		Messages(edit.m_del.clicked);
		Assert.Equal(1, (int)w.dw_1.RowCount());
		Assert.Equal("b", Get(w, 1, "address"));
		// Clear is answered 1 and empties the grid.
		Messages(edit.m_clear.clicked);
		Assert.Equal(0, (int)w.dw_1.RowCount());
	}

	[Fact]
	public void BatchModifyFromTheMenuSetsTheSelectedRowsOnly()
	{
		var app = ProgramSession.App;
		var w = Main();
		Rows(w, ("0001", "WAIT_SELLER_SEND_GOODS", "0", "1", 1, "a"), ("0001", "WAIT_SELLER_SEND_GOODS", "0", "2", 2, "b"), ("0001", "WAIT_SELLER_SEND_GOODS", "0", "3", 3, "c"));
		w.dw_1.SelectRow(0, false); w.dw_1.SelectRow(1, true); w.dw_1.SelectRow(3, true);
		// The batch window is given logistics_id's column id as its field name value.
		string id = (string)w.dw_1.Describe(new PBString("logistics_id.id"));
		// Drive is given the menu click, a check that the active window is w_batchmodify, and the
		// steps that fill its first row and press OK.
		Drive(Menu(w).m_edit_rec.m_batch_modify.clicked, () => Active() is c__w_batchmodify, () =>
		{
			var b = (c__w_batchmodify)Active();
			b.dw_1.SetItem(1, new PBString("fieldname"), new PBString(id));
			b.dw_1.SetItem(1, new PBString("value"), new PBString("368000000999"));
			b.cb_ok.clicked();
		});
		// Only selected rows 1 and 3 take the new number; row 2 keeps "2".
		Assert.Equal(("368000000999", "2", "368000000999"), (Get(w, 1, "logistics_id"), Get(w, 2, "logistics_id"), Get(w, 3, "logistics_id")));
	}

	[Fact]
	public void MenuItemsOpenTheirWindows()
	{
		var app = ProgramSession.App;
		var w = Main();
		var m = Menu(w);
		Rows(w, ("0001", "WAIT_SELLER_SEND_GOODS", "0", "368000000001", 1, "a"));
		w.dw_1.SelectRow(0, false); w.dw_1.SelectRow(1, true);
		// Each menu item is paired with the application field that holds the window it opens.
		var items = new (Action click, Func<Sybase.PowerBuilder.Win.PBWindow> window)[]
		{
			(m.m_file.m_printla.clicked, () => app.w_printla), (m.m_file.m_print.clicked, () => app.w_print),
			(m.m_data.m_chg_pwd.clicked, () => app.w_passwordchage), (m.m_data.m_send.clicked, () => app.w_send),
			(m.m_data.m_dataid.clicked, () => app.w_invoice), (m.m_data.m_title.clicked, () => app.w_sname_set),
			(m.m_help.m_printlog.clicked, () => app.w_print_log), (m.m_help.m_help_about.clicked, () => app.w_ver),
			(m.m_help.m_helpmain.clicked, () => app.w_quickhelp),
		};
		// (w_print looks the made-up order up on the platform and says it has none.)
		foreach (var (click, window) in items)
			Messages(() => Drive(click, () => (bool)PBWin.IsValid(window()), () => PBWin.Close(window())));
	}

	[Fact]
	public void RightClickBuyerLinkNamesThePurchaseOrdersDistributor()
	{
		var w = Main();
		Download(w, Week(6), Week(0), w.rb_1);
		w.dw_1.SetRow(1);
		// of_right is called for the buyer column on row 1, the first waiting order downloaded.
		w.dw_1.of_right(new PBString("buyer"));
		// The last line of hyperlinks.txt is the link just written; TrimStart drops a byte order
		// mark the UTF-8 file may begin with.
		var links = File.ReadAllLines(Path.Combine(ProgramSession.Folder, "hyperlinks.txt"));
		// The link's touid is the purchase order's distributor, not the buyer's own name.
		Assert.Equal("http://www.taobao.com/webww/ww.php?ver=3&touid=分销小店甲&siteid=cntaobao&status=1&charset=utf-8", links.Last().TrimStart('\uFEFF'));
	}
}

/*
 * Checks the global functions that templates call, each with fixed inputs and its expected text:
 * money and dates in Chinese capitals, money in English words, digit boxes, string helpers and the
 * day's log file. TemplateFunctionTests then writes a template source whose computed fields call
 * two of these functions and whose column tags ask for capitals, English words and a capital date,
 * and it reads the shown values with Evaluate. The same class also checks the designer's
 * proportional resize and the date edit's calendar dialog, both through the program's window
 * classes.
 */
using static ProgramSession;
using Sybase.PowerBuilder;
using Xunit;

// The global functions the templates call, through the program's own classes.
public class GlobalFunctionTests
{
	/// <summary>
	/// Each digit gets its capital and its unit: 12.34 gives one ten, two yuan, three jiao and four
	/// fen; 100 ends with the whole-amount mark; in 10.05 the zero jiao shows as a single zero
	/// before the fen.
	/// </summary>
	[Theory]
	[InlineData("12.34", "壹拾贰元叁角肆分")]
	[InlineData("100", "壹佰元整")]
	[InlineData("10.05", "壹拾元零伍分")]
	public void MoneyInChineseCapitals(string amount, string expected)
	{
		// ProgramSession.App is read and discarded only so that the application session is in
		// place before the global function runs.
		_ = ProgramSession.App;
		Assert.Equal(expected, (string)c__gf_conv_bigwrite.gf_conv_bigwrite(new PBDecimal(decimal.Parse(amount), 2)));
	}

	[Fact]
	public void DateInChineseCapitalsWritesZeroForATenthMonth()
	{
		// 2024-10-05 writes the year digit by digit, month 10 with a zero capital before ten, and
		// day 5 as zero five.
		PBString text = c__gf_conv_date.gf_conv_date(new PBDateTime(new System.DateTime(2024, 10, 5)));
		Assert.Equal("贰零贰肆年零壹拾月零伍日", (string)text);
	}

	[Fact]
	public void ShopSignStripsSeparators()
	{
		// getsign drops the = and & separators of a query string and keeps the keys and values in
		// order.
		Assert.Equal("a1b2", (string)c__getsign.getsign(new PBString("a=1&b=2")));
	}
}

// The other global functions the templates and windows call.
public class GlobalFunctionMoreTests
{
	/// <summary>
	/// Parsed with the invariant culture so 0.45 reads the same on any machine, then wrapped with 2
	/// as the PBDecimal's second argument.
	/// </summary>
	static PBDecimal Dec(string s) => new PBDecimal(decimal.Parse(s, System.Globalization.CultureInfo.InvariantCulture), 2);

	/// <summary>
	/// 1050 shows the empty hundreds group left out, with AND before FIFTY; 0.45 gives cents alone;
	/// 1234567890 is out of range and returns the over-limit message instead of words.
	/// </summary>
	[Theory]
	[InlineData("1000", "USD ONE THOUSAND ONLY.")]
	[InlineData("1050", "USD ONE THOUSAND AND FIFTY ONLY.")]
	[InlineData("1000000", "USD ONE MILLION ONLY.")]
	[InlineData("0.45", "USD FORTY-FIVE CENTS ONLY.")]
	[InlineData("1234567890", "数值超限!")]
	public void MoneyInEnglishWordsLeavesOutEmptyGroups(string amount, string expected)
	{
		_ = ProgramSession.App;
		string text = (string)c__gf_conv_ebigwrite.gf_conv_ebigwrite(Dec(amount), new PBString("USD"));
		// Runs of spaces are collapsed first, so only the words and their order are compared.
		Assert.Equal(expected, System.Text.RegularExpressions.Regex.Replace(text, " +", " "));
	}

	[Fact]
	public void MoneyConversionObjectGivesNothingForZeroAndMarksNegatives()
	{
		var app = ProgramSession.App;
		var conv = (c__u_ncs_conv)app.CreateInstance(typeof(c__u_ncs_conv));
		// Zero converts to empty text, and a negative amount begins with the capital for negative.
		Assert.Equal("", (string)conv.uf_conversion(Dec("0"), new PBString("")));
		Assert.StartsWith("负", (string)conv.uf_conversion(Dec("-5"), new PBString("")));
	}

	[Fact]
	public void DigitsInBoxesArePaddedWithZeroCapitals()
	{
		_ = ProgramSession.App;
		// Eight boxes for 12.34: the digits 1234 without the point, padded on the left with zero
		// capitals to eight; the spaces between boxes are removed before comparing.
		string boxes = (string)c__gf_conv_fpbig.gf_conv_fpbig(Dec("12.34"), new PBInt(8));
		Assert.Equal("零零零零壹贰叁肆", boxes.Replace(" ", ""));
		Assert.Equal("叁", (string)c__gf_convnum.gf_convnum(new PBString("3")));
	}

	[Fact]
	public void StringHelpersOfTheTagEditors()
	{
		_ = ProgramSession.App;
		// gf_del_str removes cd from abcde and upper-cases what remains, giving ABE.
		Assert.Equal("ABE", (string)c__gf_del_str.gf_del_str(new PBString("abcde"), new PBString("cd")));
		// Replacing a with aa in ab gives aab: the inserted text is not searched again.
		Assert.Equal("aab", (string)c__gf_replace_str.gf_replace_str(new PBString("ab"), new PBString("a"), new PBString("aa")));
		// The search ignores case, finding num_chg inside the upper-case tag list.
		Assert.True((bool)c__gf_find_str.gf_find_str(new PBString("x;NUM_CHG;y"), new PBString("num_chg")));
		Assert.False((bool)c__gf_find_str.gf_find_str(new PBString("x;DATE"), new PBString("ndat")));
		// 42 with length 5 comes out as six digits, 000042.
		Assert.Equal("000042", (string)c__gf_add_zero.gf_add_zero(new PBLong(42), new PBLong(5)));
		// Month strings step across the year boundary in both directions.
		Assert.Equal("202501", (string)c__gf_addmonth.gf_addmonth(new PBString("202412"), new PBBoolean(true)));
		Assert.Equal("202412", (string)c__gf_addmonth.gf_addmonth(new PBString("202501"), new PBBoolean(false)));
		// The thirteenth digit is the EAN-13 check digit: the odd places sum to 4+0+3+1+3+9 = 20,
		// the even places give (0+6+8+3+3+3) times 3 = 69, the total is 89, and 10 minus 9 gives
		// 1.
		Assert.Equal("4006381333931", (string)c__gf_generatebarcode.gf_generatebarcode(new PBString("400638133393")));
		// Each postcode digit is followed by six spaces.
		Assert.Equal("1      0      0      0      0      1      ", (string)c__gf_conv_postid.gf_conv_postid(new PBString("100001")));
		// Both tags are upper-cased and joined with a semicolon.
		Assert.Equal("NOPRINT;NUM_CHG", (string)c__gf_add_str.gf_add_str(new PBString("noprint"), new PBString("num_chg")));
		// Each character becomes its decimal code, A as 65 and B as 66, written one after the
		// other.
		Assert.Equal("6566", (string)c__gf_conv_assic.gf_conv_assic(new PBString("AB")));
	}

	[Fact]
	public void LogIsAppendedToTheDaysFileUnderLog()
	{
		_ = ProgramSession.App;
		c__gf_write_log.gf_write_log(new PBString("gf-write-log-line"));
		// The log file is named Log plus today's month and day, under the log folder.
		string file = System.IO.Path.Combine(ProgramSession.Folder, "log", "Log" + System.DateTime.Today.ToString("MMdd") + ".txt");
		Assert.Contains("gf-write-log-line", System.IO.File.ReadAllText(file));
	}
}

// The global functions as the templates call them: a computed field of a template (gf_conv_bigwrite,
// gf_conv_fpbig as w_compute_create offers them) and columns whose tag asks for capitals, English
// words or a capital date, shown as w_print shows them (d_dw_report.rowfocuschanged(1)).
public class TemplateFunctionTests
{
	/// <summary>
	/// A template source with three columns and two computed fields: price tagged NUM_CHG, fee
	/// tagged ENUM with the currency USD in html.link, created tagged DATE, and c_big and c_boxes
	/// calling gf_conv_bigwrite and gf_conv_fpbig on price.
	/// </summary>
	const string Template = "release 11;\r\ndatawindow(units=0 processing=0 color=16777215 )\r\nheader(height=0 )\r\nsummary(height=0 )\r\nfooter(height=0 )\r\ndetail(height=800 )\r\n" +
		"table(column=(type=decimal(2) updatewhereclause=yes name=price dbname=\"price\" )\r\n" +
		" column=(type=decimal(2) updatewhereclause=yes name=fee dbname=\"fee\" )\r\n" +
		" column=(type=datetime updatewhereclause=yes name=created dbname=\"created\" ) )\r\n" +
		"column(band=detail id=1 alignment=\"0\" tabsequence=10 border=\"0\" color=\"0\" x=\"9\" y=\"8\" height=\"60\" width=\"400\" name=price tag=\"NUM_CHG\" )\r\n" +
		"column(band=detail id=2 alignment=\"0\" tabsequence=20 border=\"0\" color=\"0\" x=\"9\" y=\"100\" height=\"60\" width=\"400\" name=fee tag=\"ENUM\" html.link=\"USD\" )\r\n" +
		"column(band=detail id=3 alignment=\"0\" tabsequence=30 border=\"0\" color=\"0\" x=\"9\" y=\"200\" height=\"60\" width=\"400\" name=created tag=\"DATE\" )\r\n" +
		"compute(band=detail alignment=\"0\" expression=\"gf_conv_bigwrite(price)\" border=\"0\" color=\"0\" x=\"9\" y=\"300\" height=\"60\" width=\"600\" name=c_big )\r\n" +
		"compute(band=detail alignment=\"0\" expression=\"gf_conv_fpbig(price,8)\" border=\"0\" color=\"0\" x=\"9\" y=\"400\" height=\"60\" width=\"600\" name=c_boxes )\r\n";

	[Fact]
	public void TemplateFieldsShowMoneyAndDatesAsTheirTagsAndExpressionsSay()
	{
		_ = ProgramSession.App;
		// Written into report.pbl as d_money.srd, so that DataObject d_money loads it.
		System.IO.File.WriteAllText(System.IO.Path.Combine(ProgramSession.Folder, "report.pbl", "d_money.srd"), Template);
		var report = new c__d_dw_report();
		report.DataObject = new PBString("d_money");
		// The report's constructor event is run by hand before any row is added.
		report.constructor();
		PBLong row = report.InsertRow(new PBLong(0));
		report.SetItem(row, "price", new PBDecimal(12.34m, 2));
		report.SetItem(row, "fee", new PBDecimal(1000m, 2));
		report.SetItem(row, "created", new PBDateTime(new System.DateTime(2024, 10, 5)));
		// The computed fields call the global functions directly, so their values match the
		// function tests above.
		Assert.Equal("壹拾贰元叁角肆分", (string)report.Describe(new PBString("Evaluate('c_big', 1)")));
		Assert.Equal("零零零零壹贰叁肆", ((string)report.Describe(new PBString("Evaluate('c_boxes', 1)"))).Replace(" ", ""));

		// rowfocuschanged on row 1 sets up the display of the tagged columns, which is read back
		// through LookupDisplay.
		report.rowfocuschanged(new PBLong(1));
		Assert.Equal("壹拾贰元叁角肆分", (string)report.Describe(new PBString("Evaluate('LookupDisplay(price)', 1)")));
		// fee 1000 with html.link USD reads as English words, with spaces collapsed.
		Assert.Equal("USD ONE THOUSAND ONLY.", System.Text.RegularExpressions.Regex.Replace((string)report.Describe(new PBString("Evaluate('LookupDisplay(fee)', 1)")), " +", " "));
		// the capital date of the slips, with room for the 年/月/日 printed on the form
		Assert.Equal("贰零贰肆    零壹拾    \u3000零伍", (string)report.Describe(new PBString("Evaluate('LookupDisplay(created)', 1)")));
	}
	[Fact]
	public void DesignerResizedKeepsItsControlsInProportion()
	{
		var app = ProgramSession.App;
		var parms = (c__st_parms)app.CreateInstance(typeof(c__st_parms));
		parms.stringparm = new PBString("invoice");
		parms.stringarr[parms.stringarr.Extend(1)] = new PBString("0001");
		Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_design>(ref app.w_design, parms);
		var w = app.w_design;
		try
		{
			// open kept the layout through gf_openwindow; resize hands it to gf_resizewindow
			int width = (int)w.WorkSpaceWidth(), height = (int)w.WorkSpaceHeight(), dw = (int)w.dw_1.Width, x = (int)w.cb_filename.X;
			w.resize(new PBULong(0), new PBInt(width * 2), new PBInt(height * 2));
			// Width and x double, within 10 units for rounding.
			Assert.InRange((int)w.dw_1.Width, dw * 2 - 10, dw * 2 + 10);
			Assert.InRange((int)w.cb_filename.X, x * 2 - 10, x * 2 + 10);
			// with no layout recorded nothing is scaled, and the window still lays out after it
			c__gf_resizewindow.gf_resizewindow((c__st_window)app.CreateInstance(typeof(c__st_window)), w, new PBInt(width), new PBInt(height));
			w.Resize(new PBInt((short)(w.Width + 400)), w.Height);
			// Widening the window by 400 widens the workspace by about 400.
			Assert.InRange((int)w.WorkSpaceWidth(), width + 390, width + 410);
		}
		finally { w.dw_1.ib_ismodify = new PBBoolean(false); Sybase.PowerBuilder.Win.PBSystemFunctions.Close(w); }
	}
	[Fact]
	public void DateButtonTakesTheDayPickedInTheCalendarAndCancelKeepsTheDate()
	{
		var app = ProgramSession.App;
		// The date edit is made and created on its own, starting on 2026-12-07.
		var date = new c__u_date_edit();
		date.create();
		date.em_1.Text = new PBString("2026-12-07");
		Drive(() => date.cb_1.clicked(), () => (bool)Sybase.PowerBuilder.Win.PBSystemFunctions.IsValid(app.w_calendar), () =>
		{
			var dw = app.w_calendar.dw_2;
			// The calendar grid has 42 day cells, d1 to d42; the cell showing 5 is found by its
			// text, with null cells counting as blank.
			int id = System.Linq.Enumerable.First(System.Linq.Enumerable.Range(1, 42), i => ((string)dw.GetItemString(new PBLong(1), new PBString("d" + i)) ?? "").Trim() == "5");
			var dwo = (PBDWObject)((PBExtObject)dw.Object)[new PBString("d" + id), PBBoolean.False].Value;
			dw.clicked(new PBInt(0), new PBInt(0), new PBLong(1), dwo);
			app.w_calendar.cb_ok.clicked();
		});
		// After OK the edit ends in -05, and Cancel must leave it that way.
		Assert.EndsWith("-05", (string)date.em_1.Text);
		Drive(() => date.cb_1.clicked(), () => (bool)Sybase.PowerBuilder.Win.PBSystemFunctions.IsValid(app.w_calendar), () => app.w_calendar.cb_cancel.clicked());
		Assert.EndsWith("-05", (string)date.em_1.Text);

		// The 31st becomes the last day of a shorter month, and a blank cell is no day.
		PBDWObject Col(Sybase.PowerBuilder.Win.PBDataWindow d, string n) => (PBDWObject)((PBExtObject)d.Object)[new PBString(n), PBBoolean.False].Value;
		void Pick(c__w_calendar w, string day) => w.dw_2.clicked(new PBInt(0), new PBInt(0), new PBLong(1), Col(w.dw_2, "d" + System.Linq.Enumerable.First(System.Linq.Enumerable.Range(1, 42), i => ((string)w.dw_2.GetItemString(new PBLong(1), new PBString("d" + i)) ?? "").Trim() == day)));
		// Month sets year 2026 and the month, then fires itemchanged by hand, because SetItem
		// alone does not raise it.
		void Month(c__w_calendar w, string m) { w.dw_1.SetItem(new PBLong(1), new PBString("year"), (PBAny)new PBLong(2026)); w.dw_1.SetItem(new PBLong(1), new PBString("month"), (PBAny)new PBString(m)); w.dw_1.itemchanged(new PBLong(1), Col(w.dw_1, "month"), new PBString(m)); }
		Drive(() => date.cb_1.clicked(), () => (bool)Sybase.PowerBuilder.Win.PBSystemFunctions.IsValid(app.w_calendar), () =>
		{
			Month(app.w_calendar, "01");
			Pick(app.w_calendar, "31");
			Month(app.w_calendar, "02");
			app.w_calendar.cb_ok.clicked();
		});
		// January 31 picked and February then chosen gives 2026-02-28, as 2026 is not a leap year.
		Assert.Equal("2026-02-28", (string)date.em_1.Text);
		Drive(() => date.cb_1.clicked(), () => (bool)Sybase.PowerBuilder.Win.PBSystemFunctions.IsValid(app.w_calendar), () =>
		{
			Month(app.w_calendar, "01");
			Pick(app.w_calendar, "7");
			app.w_calendar.dw_2.clicked(new PBInt(0), new PBInt(0), new PBLong(1), Col(app.w_calendar.dw_2, "d1"));   // 2026-01-01 is a Thursday: d1 is blank
			app.w_calendar.cb_ok.clicked();
		});
		// The click on the blank d1 is ignored, so the 7th picked before it stays.
		Assert.Equal("2026-01-07", (string)date.em_1.Text);
	}
}

/*
 * Drives the template designer and the dialogs around it through the program's generated window
 * classes, and checks results through Describe, Evaluate and the saved template source files.
 * Designer tests open w_design on template 0001 and simulate clicks by calling dw_1's clicked and
 * doubleclicked events with objects fetched by Dwo. They then work the dialog that the program
 * stored in the matching app global, such as app.w_text_change. All tests share
 * ProgramSession.App, its window globals and the files under ProgramSession.Folder, so a save in
 * one test changes report.pbl/d_0001.srd for the tests after it.
 */
using static ProgramSession;
using System;
using System.IO;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using Xunit;
using PBWin = Sybase.PowerBuilder.Win.PBSystemFunctions;

// The template designer (w_design on d_dw_report) with its style dialogs, and the
// dialogs of the grid (w_sort) and of printing (w_printla), run through the program's own classes.
public class DesignerAndDialogTests
{
	// Opens the designer as w_invoice's 修改 does ("invoice": the template of data_id 0001 with
	// sample data) and answers every message box with the given button.
	static c__w_design OpenDesigner(c__eprint app)
	{
		// st_parms carries the request: stringparm names the template kind, and stringarr gets one
		// element holding the data id 0001, at the index that Extend(1) returns.
		var parms = (c__st_parms)app.CreateInstance(typeof(c__st_parms));
		parms.stringparm = new PBString("invoice");
		parms.stringarr[parms.stringarr.Extend(1)] = new PBString("0001");
		// OpenWithParm stores the opened window in app.w_design through the ref argument, which is
		// why the method returns that global rather than a local.
		PBWin.OpenWithParm<c__w_design>(ref app.w_design, parms);
		return app.w_design;
	}

	/// <summary>
	/// Clears dw_1.ib_ismodify before closing, so a test that edited the template closes the
	/// designer as an unchanged one.
	/// </summary>
	static void Close(c__w_design w) { w.dw_1.ib_ismodify = new PBBoolean(false); PBWin.Close(w); }

	/// <summary>
	/// Looks up a named object through the DataWindow's Object property and unwraps it into the
	/// PBDWObject that the clicked and doubleclicked events take, so a test can simulate a click on
	/// a control by its name.
	/// </summary>
	static PBDWObject Dwo(PBDataWindow dw, string name) =>
		(PBDWObject)((PBExtObject)dw.Object)[new PBString(name), PBBoolean.False].Value;

	/// <summary>
	/// Reads a template source under the session folder; entries such as report.pbl/d_0001.srd are
	/// plain files inside a folder named for the library.
	/// </summary>
	static string Library(string entry) => File.ReadAllText(Path.Combine(ProgramSession.Folder, entry));

	[Fact]
	public void DesignerSavesIntoTheLibraryAndRestoresTheDefault()
	{
		var app = ProgramSession.App;
		// Every message box answers 1, so any question the save or the restore asks is answered
		// with its first button.
		PBWin.MessageBoxAnswer = (title, text, buttons) => 1;
		var w = OpenDesigner(app);
		try
		{
			// The designer loaded the template named d_ plus the data id, with one row of sample
			// data.
			Assert.Equal("d_0001", (string)w.dw_1.DataObject);
			Assert.Equal(1, (int)w.dw_1.RowCount());
			// Moving t_send_name to x 999 gives the save a change that can be found in the written
			// source.
			w.dw_1.Modify(new PBString("t_send_name.x=999"));
			w.ue_save();
			// saved under the template's own name (the DataObject survives the designer's Create)
			Assert.Contains("x=\"999\"", Library("report.pbl/d_0001.srd").Split('\n')[Array.FindIndex(Library("report.pbl/d_0001.srd").Split('\n'), l => l.Contains("name=t_send_name "))]);
			Assert.Equal("d_0001", (string)w.dw_1.DataObject);
			// of_restore_report brings back the default: afterwards the working copy reads the
			// same as the copy in bak_report.pbl.
			w.dw_1.of_restore_report();
			Assert.Equal(Library("bak_report.pbl/d_0001.srd"), Library("report.pbl/d_0001.srd"));
		}
		finally { PBWin.MessageBoxAnswer = null; Close(w); }
	}

	[Fact]
	public void BorderChosenInTheTextDialogSurvivesTheNextClick()
	{
		var app = ProgramSession.App;
		var w = OpenDesigner(app);
		try
		{
			var dw = w.dw_1;
			// A single click selects t_send_name, and the selection shows as border 2 on the text.
			dw.clicked(new PBInt(0), new PBInt(0), new PBLong(1), Dwo(dw, "t_send_name"));
			Assert.Equal("2", (string)dw.Describe(new PBString("t_send_name.border")));
			// The double-click opens w_text_change, which the program keeps in app.w_text_change.
			dw.doubleclicked(new PBInt(0), new PBInt(0), new PBLong(1), Dwo(dw, "t_send_name"));
			var t = app.w_text_change;
			t.uo_1.sle_text.Text = new PBString("Buyer's name");
			// modified is called by hand after Text is set, as the end of a user's edit, so the
			// dialog pushes the new text into the report.
			t.uo_1.sle_text.modified();
			Assert.Equal("Buyer's name", (string)dw.Describe(new PBString("t_send_name.text")));
			// The border is chosen by the text that the drop-down list shows, and ue_style_changed
			// with BORDER then applies it.
			t.uo_1.ddplb_border.Text = new PBString("阴影边框");
			t.uo_1.ue_style_changed(new PBString("BORDER"));
			// Joins five values so that one assertion covers them all: the border in the report,
			// the border in the dialog's io_style, the selection count il_select, and the first
			// entries of is_mcontrolname and is_mcontrolborder, which record the selected control
			// and the border to give back to it.
			Assert.Equal("1|1|1|t_send_name|1", (string)dw.Describe(new PBString("t_send_name.border")) + "|" + (string)t.io_style.border + "|" + (int)dw.il_select + "|" + (string)(PBString)((PBArray)dw.is_mcontrolname)[1] + "|" + (string)(PBString)((PBArray)dw.is_mcontrolborder)[1]);
			PBWin.Close(t);
			// a click elsewhere gives the text back the border recorded for it
			dw.clicked(new PBInt(0), new PBInt(0), new PBLong(1), Dwo(dw, "send_name"));
			// Border 1 from the dialog, not the selection's 2, is what the text keeps after it
			// loses the selection.
			Assert.Equal("1", (string)dw.Describe(new PBString("t_send_name.border")));
		}
		finally { Close(w); }
	}

	[Fact]
	public void ColumnDialogSwitchesTheEditStyleBackToAPlainEdit()
	{
		var app = ProgramSession.App;
		var w = OpenDesigner(app);
		try
		{
			var dw = w.dw_1;
			// Setting checkbox.on and checkbox.off turns send_name into a checkbox edit style,
			// which gives the dialog something to switch away from.
			dw.Modify(new PBString("send_name.checkbox.on='y' send_name.checkbox.off='n'"));
			Assert.Equal("checkbox", (string)dw.Describe(new PBString("send_name.edit.style")));
			dw.clicked(new PBInt(0), new PBInt(0), new PBLong(1), Dwo(dw, "send_name"));
			dw.doubleclicked(new PBInt(0), new PBInt(0), new PBLong(1), Dwo(dw, "send_name"));
			var c = app.w_column_change;
			// The column dialog reads the current edit style into io_style when it opens.
			Assert.Equal("checkbox", (string)c.io_style.edittype);
			// The radio buttons are set directly, and the switch is applied by calling
			// ue_style_changed with EDITSELECT.
			c.uo_1.t.p4.rb_checkbox.Checked = new PBBoolean(false);
			c.uo_1.t.p4.rb_edit.Checked = new PBBoolean(true);
			// The flag is cleared first, so the assertion after the call shows that the call
			// itself marked the template as changed.
			dw.ib_ismodify = new PBBoolean(false);
			c.uo_1.ue_style_changed(new PBString("EDITSELECT"));
			Assert.True((bool)dw.ib_ismodify);
			PBWin.Close(c);
			// Once the dialog is closed, the column describes as a plain edit.
			Assert.Equal("edit", (string)dw.Describe(new PBString("send_name.edit.style")));
			// an accepted expression marks the template changed too
			dw.clicked(new PBInt(0), new PBInt(0), new PBLong(1), Dwo(dw, "c_date"));
			dw.doubleclicked(new PBInt(0), new PBInt(0), new PBLong(1), Dwo(dw, "c_date"));
			var k = app.w_compute_change;
			// Cleared again so that only the EXPRESS change can set it.
			dw.ib_ismodify = new PBBoolean(false);
			k.uo_1.t.p1.sle_express.Text = new PBString("string(today())");
			// ue_style_changed with EXPRESS takes the typed expression string(today()) for the
			// c_date field.
			k.uo_1.ue_style_changed(new PBString("EXPRESS"));
			Assert.True((bool)dw.ib_ismodify);
			PBWin.Close(k);
		}
		finally { Close(w); }
	}

	// The main grid's DataWindow (d_9999, as w_main holds it) with three orders.
	static c__d_dw_ancestor Grid()
	{
		// Builds a grid DataWindow on d_9999 that sits on no window, giving the sort and condition
		// dialogs a target with known data.
		var dw = new c__d_dw_ancestor();
		dw.DataObject = new PBString("d_9999");
		dw.of_getcolumnlist();
		// Rows go in with tid 2, 3 and 1, so any sort by tid changes the order; of the three
		// statuses, only tid 3's contains BUYER_PAY.
		foreach (var (tid, status) in new[] { ("2", "WAIT_SELLER_SEND_GOODS"), ("3", "WAIT_BUYER_PAY"), ("1", "TRADE_FINISHED") })
		{
			// InsertRow(0) appends after the last row and returns the new row's number.
			long r = (int)dw.InsertRow(new PBInt(0));
			dw.SetItem(new PBLong(r), new PBString("tid"), new PBString(tid));
			dw.SetItem(new PBLong(r), new PBString("status"), new PBString(status));
		}
		return dw;
	}

	/// <summary>
	/// Lists one column of rows 1 to RowCount joined by commas, for example 3,2,1 after a
	/// descending sort; filtered-out rows are not in RowCount, so they are not listed.
	/// </summary>
	static string Column(PBDataWindow dw, string col)
	{
		var l = new System.Collections.Generic.List<string>();
		for (int r = 1; r <= (int)dw.RowCount(); r++) l.Add((string)dw.GetItemString(new PBLong(r), new PBString(col)));
		return string.Join(",", l);
	}

	[Fact]
	public void SortDialogSortsTheGridOnOkAndLeavesItOnCancel()
	{
		var app = ProgramSession.App;
		var dw = Grid();
		// OK with the tid row descending and the other rows deleted
		Drive(dw.of_sort, () => (bool)PBWin.IsValid(app.w_sort), () =>
		{
			// The sort dialog lists one row per sort key; all but the first, the tid key, are
			// deleted from the bottom up.
			var d = app.w_sort.dw_1;
			while ((int)d.RowCount() > 1) d.DeleteRow(d.RowCount());
			// ascend D makes the tid key descending, so OK reorders 2,3,1 into 3,2,1.
			d.SetItem(new PBLong(1), new PBString("ascend"), new PBString("D"));
			app.w_sort.cb_ok.clicked();
		});
		Assert.Equal("3,2,1", Column(dw, "tid"));
		// Cancel after another dialog has left a value in Message: the order stays
		dw.SetItem(new PBLong(1), new PBString("tid"), new PBString("0"));
		app.message.StringParm = new PBString("tid A");
		Drive(dw.of_sort, () => (bool)PBWin.IsValid(app.w_sort), () => app.w_sort.cb_cancel.clicked());
		Assert.Equal("0,2,1", Column(dw, "tid"));
	}

	[Fact]
	public void ConditionDialogFiltersTheGrid()
	{
		var app = ProgramSession.App;
		var dw = Grid();
		// ue_query opens w_condition, which is found here through Active().
		Drive(dw.ue_query, () => Active() is c__w_condition, () =>
		{
			var w = (c__w_condition)Active();
			var d = w.dw_1;
			// The condition list names each field by its column id, so the status row is matched
			// through the Describe of status.id.
			string id = (string)dw.Describe(new PBString("status.id"));
			for (int r = 1; r <= (int)d.RowCount(); r++)
				if ((string)d.GetItemString(new PBLong(r), new PBString("fieldname")) == id)
					d.SetItem(new PBLong(r), new PBString("value"), new PBString("BUYER_PAY"));
			// OK sets the grid's filter, and the test then applies it with Filter; WAIT_BUYER_PAY
			// is the only status containing BUYER_PAY, which leaves only tid 3.
			w.cb_ok.clicked();
		});
		dw.Filter();
		Assert.Equal("3", Column(dw, "tid"));
		// Cancel after the calendar has left a date in Message: the filter is cleared
		app.message.StringParm = new PBString("2024-03-07");
		// No Filter call follows the cancel, so all three rows coming back into view show that the
		// cancel itself cleared and applied the filter, with the date left in Message not used.
		Drive(dw.ue_query, () => Active() is c__w_condition, () => ((c__w_condition)Active()).cb_exit.clicked());
		Assert.Equal(3, (int)dw.RowCount());
	}

	[Fact]
	public void ConditionDialogInsertsARowAfterAllRowsAreDeleted()
	{
		var dw = Grid();
		Drive(dw.ue_query, () => Active() is c__w_condition, () =>
		{
			var w = (c__w_condition)Active();
			var d = w.dw_1;
			// With every row selected, cb_delete empties the list, and cb_insert must then still
			// add a row to the empty list.
			for (int r = 1; r <= (int)d.RowCount(); r++) d.SelectRow(new PBLong(r), PBBoolean.True);
			w.cb_delete.clicked();
			Assert.Equal(0, (int)d.RowCount());
			w.cb_insert.clicked();
			Assert.Equal(1, (int)d.RowCount());
			w.cb_exit.clicked();
		});
	}

	[Fact]
	public void ColourDialogTakesTheDraggedSliderPosition()
	{
		var app = ProgramSession.App;
		// These are filled inside the dialog, because its controls are read before OK closes it.
		string box = null; int thumb = -1;
		// The dialog opens with colour 0. Moving the green scroll bar to 128 must fill the box and
		// leave the thumb there, and OK returns RGB 0,128,0 in Message.DoubleParm as 128 times
		// 256, that is 32768.
		Drive(() => PBWin.OpenWithParm<c__w_get_color>(ref app.w_get_color, new PBDouble(0)), () => (bool)PBWin.IsValid(app.w_get_color), () =>
		{
			var u = app.w_get_color.uo_1;
			u.hsb_green.moved(new PBInt(128));
			box = (string)u.sle_green.Text; thumb = (int)u.hsb_green.Position;
			app.w_get_color.cb_ok.clicked();
		});
		Assert.Equal("128|128|32768", box + "|" + thumb + "|" + (long)(double)app.message.DoubleParm);
	}

	[Fact]
	public void PrintItemDialogTestsTheExpressionAndInsertsThePrintItem()
	{
		var app = ProgramSession.App;
		var messages = new System.Collections.Generic.List<string>();
		PBWin.MessageBoxAnswer = (title, text, buttons) => { messages.Add(text); return 1; };
		var w = OpenDesigner(app);
		try
		{
			var dw = w.dw_1;
			// With gl_edittype at 6, the click on the report's background opens w_compute_create,
			// which the Drive condition below waits for.
			app.gl_edittype = new PBLong(6);
			Drive(() => dw.clicked(new PBInt(100), new PBInt(100), new PBLong(1), Dwo(dw, "datawindow")),
				() => (bool)PBWin.IsValid(app.w_compute_create), () =>
			{
				var c = app.w_compute_create;
				// a name already in the report is refused, and the object under it stays
				c.sle_name.Text = new PBString("t_send_name");
				c.sle_expression.Text = new PBString("num * 2");
				c.cb_test.clicked();
				Assert.Contains("名称已经存在！", messages);
				Assert.Equal("t_send_name", (string)dw.Describe(new PBString("t_send_name.name")));
				// With an unfinished expression the check fails: no success message is shown and
				// no c_twice exists, so Describe answers ! for the unknown object.
				c.sle_name.Text = new PBString("c_twice");
				c.sle_expression.Text = new PBString("num * ");
				c.cb_test.clicked();
				Assert.DoesNotContain("计算公式正确！", messages);
				Assert.Equal("!", (string)dw.Describe(new PBString("c_twice.name")));
				// The complete expression passes the check, and OK then inserts it as c_twice.
				c.sle_expression.Text = new PBString("num * 2");
				c.cb_test.clicked();
				Assert.Contains("计算公式正确！", messages);
				c.cb_ok.clicked();
			});
			Assert.Equal("num * 2", (string)dw.Describe(new PBString("c_twice.expression")));
			// Evaluating c_twice on row 1 gives twice that row's num, compared with the string
			// form of the decimal product.
			Assert.Equal(((decimal)dw.GetItemNumber(new PBLong(1), new PBString("num")) * 2).ToString(), (string)dw.Describe(new PBString("Evaluate('c_twice', 1)")));
		}
		finally { PBWin.MessageBoxAnswer = null; Close(w); }
	}

	[Fact]
	public void PrinterCalibrationKeepsTheOffsetsAndPrintsATestPage()
	{
		var app = ProgramSession.App;
		string ini = Path.Combine(ProgramSession.Folder, "app.ini"), output = Path.Combine(ProgramSession.Folder, "printout");
		// Counts the PNG files already printed, so the assertion below looks for exactly one more,
		// whatever earlier runs left.
		int before = Directory.Exists(output) ? Directory.GetFiles(output, "*.png").Length : 0;
		// Without the keys the boxes show 400, the offset that w_print reads as no shift.
		File.WriteAllText(ini, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(ini), "(?m)^print[xy]=.*\n", ""));
		Drive(() => PBWin.Open(ref app.w_printla), () => (bool)PBWin.IsValid(app.w_printla), () =>
		{
			var p = app.w_printla;
			Assert.Equal("400", (string)p.sle_x.Text);
			Assert.Equal("400", (string)p.sle_y.Text);
			// The calibration button prints a test page, which shows up as one more PNG in
			// printout.
			p.cb_printla.clicked();
			p.sle_x.Text = new PBString("120");
			p.sle_y.Text = new PBString("35");
			// OK writes the typed offsets to the print section of app.ini. They are read back with
			// ProfileInt, whose default of 0 would fail the check if a key were missing.
			p.cb_ok.clicked();
		});
		Assert.Equal(before + 1, Directory.GetFiles(output, "*.png").Length);
		Assert.Equal(120, (int)PBWin.ProfileInt(new PBString(ini), new PBString("print"), new PBString("printx"), new PBInt(0)));
		Assert.Equal(35, (int)PBWin.ProfileInt(new PBString(ini), new PBString("print"), new PBString("printy"), new PBInt(0)));
	}

	[Fact]
	public void DesignerToolsPlaceObjectsThatTheSavedTemplateKeeps()
	{
		var app = ProgramSession.App;
		PBWin.MessageBoxAnswer = (title, text, buttons) => 1;
		var w = OpenDesigner(app);
		try
		{
			var dw = w.dw_1;
			// The tools live on the designer's menu, reached by casting MenuID to c__m_design.
			var tools = ((c__m_design)w.MenuID).m_tool;
			// A click at 40,300 on the report background, where an armed tool places its object.
			Action click = () => dw.clicked(new PBInt(40), new PBInt(300), new PBLong(1), Dwo(dw, "datawindow"));
			// Each tool is armed by its menu item and placed by one background click; the circle
			// is saved as an ellipse and the label as a detail text.
			foreach (PBMenu tool in new PBMenu[] { tools.m_line, tools.m_rectangle, tools.m_circle, tools.m_lable }) { tool.clicked(); click(); }
			tools.m_picture.clicked();
			// The picture tool asks for a file name in w_getfilename before it places the bitmap.
			Drive(click, () => (bool)PBWin.IsValid(app.w_getfilename), () =>
			{
				app.w_getfilename.sle_filename.Text = new PBString("printxy.bmp");
				app.w_getfilename.cb_ok.clicked();
			});
			// ue_set_left opens w_set_left, whose em_height value ends up as print.margin.left in
			// the saved header.
			Drive(w.ue_set_left, () => (bool)PBWin.IsValid(app.w_set_left), () =>
			{
				app.w_set_left.em_height.Text = new PBString("300");
				app.w_set_left.cb_ok.clicked();
			});
			// a click on no object, then on a text: the DataWindow itself takes no object property
			dw.clicked(new PBInt(0), new PBInt(0), new PBLong(1), Dwo(dw, "t_send_name"));
			click();
			dw.clicked(new PBInt(0), new PBInt(0), new PBLong(1), Dwo(dw, "t_send_name"));
			w.ue_save();
			var saved = Library("report.pbl/d_0001.srd").Split('\n');
			// Each placed kind must appear on a source line that starts with it, case ignored, and
			// it must be saved as visible.
			foreach (var kind in new[] { "line(", "rectangle(", "ellipse(", "text(band=Detail", "bitmap(band=Detail filename=\"printxy.bmp\"" })
				Assert.Contains(saved, l => l.StartsWith(kind, StringComparison.OrdinalIgnoreCase) && l.Contains("visible=\"1\""));
			var head = Array.Find(saved, l => l.StartsWith("datawindow("));
			Assert.Contains("print.margin.left=300", head);
			Assert.DoesNotContain("moveable", head);
		}
		finally { PBWin.MessageBoxAnswer = null; Close(w); }
	}

	[Fact]
	public void SumDialogPutsATotalOfANumberColumnUnderTheGridTemplate()
	{
		var app = ProgramSession.App;
		StandInServers.Start();
		// The test needs w_main, and opens it only when no valid one is left from an earlier test.
		if (app.w_main == null || !(bool)PBWin.IsValid(app.w_main)) PBWin.Open<c__w_main>(ref app.w_main);
		var grid = app.w_main.dw_1;
		// The grid is emptied and given num values 1, 2 and 3, so a sum of num reads 6.
		grid.Reset();
		for (int r = 1; r <= 3; r++) grid.SetItem(grid.InsertRow(new PBInt(0)), new PBString("num"), new PBInt((short)r));
		var messages = new System.Collections.Generic.List<string>();
		PBWin.MessageBoxAnswer = (title, text, buttons) => { messages.Add(text); return 1; };
		// ue_design_9999 opens the designer on the grid's own template and stores it in
		// app.w_design.
		app.w_main.ue_design_9999();
		var w = app.w_design;
		try
		{
			var dw = w.dw_1;
			// An m_edit_type menu is made on its own; only its m_sum item's clicked is used, which
			// opens w_compute_sum.
			var menu = (c__m_edit_type)app.CreateInstance(typeof(c__m_edit_type));
			Drive(menu.m_sum.clicked, () => (bool)PBWin.IsValid(app.w_compute_sum), () =>
			{
				var c = app.w_compute_sum;
				var list = c.dw_1;
				// The row listing num is searched from 1 upward, then made current and
				// double-clicked to pick that column.
				long row = 1;
				while ((string)list.GetItemString(new PBLong(row), new PBString("colname")) != "num") row++;
				list.SetRow(new PBLong(row));
				list.doubleclicked(new PBInt(0), new PBInt(0), new PBLong(row), Dwo(list, "colname"));
				c.sle_name.Text = new PBString("c_total");
				c.cb_ok.clicked();
			});
			Assert.Empty(messages);
			// A total built from the pick lands in the summary band and evaluates to 1+2+3 = 6,
			// with no message shown.
			Assert.Equal("summary|6", (string)dw.Describe(new PBString("c_total.band")) + "|" + (string)dw.Describe(new PBString("Evaluate('c_total', 1)")));
			// The total is also lined up under num by sharing its x.
			Assert.Equal((string)dw.Describe(new PBString("num.x")), (string)dw.Describe(new PBString("c_total.x")));
			// An expression typed by hand, with no pick in the list, still gets a band and a field to show in.
			Drive(menu.m_sum.clicked, () => (bool)PBWin.IsValid(app.w_compute_sum), () =>
			{
				app.w_compute_sum.sle_name.Text = new PBString("c_typed");
				app.w_compute_sum.sle_expression.Text = new PBString("sum(num for all)");
				app.w_compute_sum.cb_ok.clicked();
			});
			// Both the summary band and the new field must have a nonzero height.
			Assert.NotEqual("0", (string)dw.Describe(new PBString("DataWindow.Summary.Height")));
			Assert.NotEqual("0", (string)dw.Describe(new PBString("c_typed.height")));
		}
		finally { PBWin.MessageBoxAnswer = null; Close(w); }
	}

	[Fact]
	public void DoubleClickOnARoundRectangleOpensTheShapeDialogThatChangesItsCorners()
	{
		var app = ProgramSession.App;
		var w = OpenDesigner(app);
		try
		{
			var dw = w.dw_1;
			// A round rectangle with a 36 by 41 corner ellipse, hatch 7 and pen style 0 is created
			// directly, so every starting value is known.
			dw.Modify(new PBString("create roundrectangle(band=detail ellipseheight=\"36\" ellipsewidth=\"41\" x=\"2400\" y=\"1600\" height=\"300\" width=\"800\" name=rr_1 brush.hatch=\"7\" brush.color=\"16777215\" pen.style=\"0\" pen.width=\"5\" pen.color=\"0\" background.mode=\"2\" background.color=\"0\" )"));
			dw.clicked(new PBInt(0), new PBInt(0), new PBLong(1), Dwo(dw, "rr_1"));
			// The double-click on it opens w_graph_change.
			dw.doubleclicked(new PBInt(0), new PBInt(0), new PBLong(1), Dwo(dw, "rr_1"));
			var g = app.w_graph_change;
			Assert.True((bool)PBWin.IsValid(g));
			dw.ib_ismodify = new PBBoolean(false);
			g.uo_1.sle_name.Text = new PBString("rr_box");
			// Each text change is followed by a call to modified; the name change renames the
			// object to rr_box.
			g.uo_1.sle_name.modified();
			g.uo_1.sle_ellheight.Text = new PBString("120");
			g.uo_1.sle_ellheight.modified();
			g.uo_1.sle_brush_color.Text = new PBString("255");
			g.uo_1.sle_brush_color.modified();
			Assert.True((bool)dw.ib_ismodify);
			PBWin.Close(g);
			// Read under the new name: the corner height took 120, while hatch 7 and pen style 0
			// survived the colour change.
			Assert.Equal("120|7|0", (string)dw.Describe(new PBString("rr_box.ellipseheight")) + "|" + (string)dw.Describe(new PBString("rr_box.brush.hatch")) + "|" + (string)dw.Describe(new PBString("rr_box.pen.style")));
		}
		finally { Close(w); }
	}

	[Fact]
	public void RectangleDialogKeepsTheSolidFillOnAColourChangeAndSavesTheChosenFillAndPen()
	{
		var app = ProgramSession.App;
		PBWin.MessageBoxAnswer = (title, text, buttons) => 1;
		var w = OpenDesigner(app);
		try
		{
			var dw = w.dw_1;
			// The rectangle starts with hatch 6, a white brush and pen style 0.
			dw.Modify(new PBString("create rectangle(band=detail x=\"2400\" y=\"1600\" height=\"300\" width=\"800\" name=r_1 visible=\"1\" brush.hatch=\"6\" brush.color=\"16777215\" pen.style=\"0\" pen.width=\"5\" pen.color=\"0\" background.mode=\"2\" background.color=\"16777215\" )"));
			dw.clicked(new PBInt(0), new PBInt(0), new PBLong(1), Dwo(dw, "r_1"));
			dw.doubleclicked(new PBInt(0), new PBInt(0), new PBLong(1), Dwo(dw, "r_1"));
			var r = app.w_rectangle_change;
			r.uo_1.sle_brush_color.Text = new PBString("255");
			r.uo_1.sle_brush_color.modified();
			// After the colour change, the fill hatch and pen style stay 6 and 0, and only the
			// brush colour reads 255.
			Assert.Equal("6|0|255", (string)dw.Describe(new PBString("r_1.brush.hatch")) + "|" + (string)dw.Describe(new PBString("r_1.pen.style")) + "|" + (string)dw.Describe(new PBString("r_1.brush.color")));
			// The check box is ticked and its clicked fired by hand, which sets io_style.is_print.
			r.uo_1.cbx_print.Checked = new PBBoolean(true);
			r.uo_1.cbx_print.clicked();
			Assert.True((bool)r.io_style.is_print);
			// Both types are chosen by their display text, but only the pen list's
			// selectionchanged fires, with index 2; the reopened dialog still shows both choices.
			r.uo_1.ddplb_brush_type.Text = new PBString("十字线");
			r.uo_1.ddplb_pen_type.Text = new PBString("虚线");
			r.uo_1.ddplb_pen_type.selectionchanged(new PBInt(2));
			PBWin.Close(r);
			dw.doubleclicked(new PBInt(0), new PBInt(0), new PBLong(1), Dwo(dw, "r_1"));
			r = app.w_rectangle_change;
			Assert.Equal("十字线|虚线", (string)r.uo_1.ddplb_brush_type.Text + "|" + (string)r.uo_1.ddplb_pen_type.Text);
			PBWin.Close(r);
			// The saved r_1 line carries the chosen fill as brush.hatch 3 and the chosen pen as
			// pen.style 1.
			w.ue_save();
			var saved = Array.Find(Library("report.pbl/d_0001.srd").Split('\n'), l => l.Contains("name=r_1 "));
			Assert.Contains("brush.hatch=\"3\"", saved);
			Assert.Contains("pen.style=\"1\"", saved);
		}
		finally { PBWin.MessageBoxAnswer = null; Close(w); }
	}
}

/*
 * Exercises the program's DataWindow classes and its database connection end to end. Each test
 * takes the shared ProgramSession app, writes or edits template sources (.srd) under the session's
 * working folder, builds windows and grids from the program's classes, and calls their events
 * directly, since nothing opens these windows. Results are checked through Describe answers,
 * exported or saved files, and SQL counts on sqlca. Message boxes are answered automatically
 * through Answering, which collects their texts for the assertions, and tests that add Tpredata
 * rows delete them and commit before leaving.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Sybase.PowerBuilder;
using Xunit;
using PBWin = Sybase.PowerBuilder.Win.PBSystemFunctions;

// The DataWindow ancestors on the engine and the database behind sqlca, through
// the program's own classes (d_dw_ancestor, d_dw_report, w_column_create, gf_connecttodb).
public class DataWindowAndDatabaseTests
{
	/// <summary>
	/// Every test in this class holds this lock for its whole body, because they share
	/// ProgramSession.App, its sqlca connection, the Tpredata table and the template files. Without
	/// it, two tests could see each other's rows or overwrite the same .srd file.
	/// </summary>
	static readonly object gate = new object();

	// A grid over Tpredata that d_dw_ancestor loads from a library folder of the working folder.
	const string PredataGrid = "release 11;\r\ndatawindow(units=0 processing=1 color=16777215 )\r\nheader(height=80 )\r\nsummary(height=0 )\r\nfooter(height=0 )\r\ndetail(height=80 )\r\n" +
		"table(column=(type=char(40) update=yes updatewhereclause=yes key=yes name=name dbname=\"Tpredata.name\" )\r\n" +
		" column=(type=char(40) update=yes updatewhereclause=yes name=dataobject dbname=\"Tpredata.dataobject\" )\r\n" +
		" retrieve=\"SELECT Tpredata.name, Tpredata.dataobject FROM Tpredata\" update=\"Tpredata\" updatewhere=0 updatekeyinplace=no )\r\n" +
		"text(band=header alignment=\"2\" text=\"名称\" border=\"0\" color=\"0\" x=\"9\" y=\"8\" height=\"60\" width=\"400\" name=name_t )\r\n" +
		"column(band=detail id=1 alignment=\"0\" tabsequence=10 border=\"0\" color=\"0\" x=\"9\" y=\"8\" height=\"60\" width=\"400\" name=name )\r\n" +
		"column(band=detail id=2 alignment=\"0\" tabsequence=20 border=\"0\" color=\"0\" x=\"420\" y=\"8\" height=\"60\" width=\"400\" name=dataobject )\r\n";

	/// <summary>
	/// Builds a one-column grid source over the named table, with a key column id of char(10) that
	/// is retrieved and updated. For example, Template("T000001") retrieves with "SELECT T000001.id
	/// FROM T000001" and updates T000001.
	/// </summary>
	static string Template(string table) =>
		"release 11;\r\ndatawindow(units=0 processing=0 color=16777215 )\r\nheader(height=0 )\r\nsummary(height=0 )\r\nfooter(height=0 )\r\ndetail(height=800 )\r\n" +
		"table(column=(type=char(10) update=yes updatewhereclause=yes key=yes name=id dbname=\"" + table + ".id\" )\r\n" +
		" retrieve=\"SELECT " + table + ".id FROM " + table + "\" update=\"" + table + "\" updatewhere=0 updatekeyinplace=no )\r\n" +
		"column(band=detail id=1 alignment=\"0\" tabsequence=10 border=\"0\" color=\"0\" x=\"9\" y=\"8\" height=\"60\" width=\"400\" name=id )\r\n";

	/// <summary>
	/// Runs body with message boxes answered by a handler that records each text in the order shown
	/// and replies 1. The finally restores a null handler, so an assertion failing inside body
	/// leaves no automatic answers for later tests.
	/// </summary>
	static List<string> Answering(Action body)
	{
		var messages = new List<string>();
		PBWin.MessageBoxAnswer = (title, text, buttons) => { messages.Add(text); return 1; };
		try { body(); } finally { PBWin.MessageBoxAnswer = null; }
		return messages;
	}

	/// <summary>
	/// Returns the first column of the first row as a long, or -1 when the query gives null or no
	/// rows. A failed query therefore never reads as a count of 0; OpenTemplate creates its table
	/// only on exactly 0.
	/// </summary>
	static long Count(c__eprint app, string sql)
	{
		var rows = PBTransaction.Query(app.sqlca, sql, null, out _);
		return rows == null || rows.Count == 0 ? -1 : Convert.ToInt64(rows[0][0]);
	}

	/// <summary>
	/// Writes PredataGrid as test.pbl/d_predata_edit.srd in the working folder, where the grid
	/// finds it through its Tag and DataObject.
	/// </summary>
	static c__d_dw_ancestor PredataGridOnAWindow()
	{
		Directory.CreateDirectory(Path.Combine(ProgramSession.Folder, "test.pbl"));
		File.WriteAllText(Path.Combine(ProgramSession.Folder, "test.pbl", "d_predata_edit.srd"), PredataGrid);
		// The grid sits on a window (w_sort's), as d_dw_ancestor looks for its parent window.
		var w = new c__w_sort();
		// create() only builds the window's controls and the window is never opened, so the grid's
		// constructor event is run by hand below, after Tag and DataObject are set.
		w.create();
		c__d_dw_ancestor dw = w.dw_1;
		dw.Tag = new PBString("test.pbl");
		dw.DataObject = new PBString("d_predata_edit");
		dw.constructor();
		return dw;
	}

	[Fact]
	public void GridExportWritesTitlesAndShownValues()
	{
		lock (gate)
		{
			var app = ProgramSession.App;
			var dw = PredataGridOnAWindow();
			PBLong r = dw.InsertRow(new PBLong(0));
			dw.SetItem(r, "name", new PBString("收件人"));
			dw.SetItem(r, "dataobject", new PBString("d_predata_search"));
			string file = Path.Combine(ProgramSession.Folder, "export.txt");
			Assert.True((bool)c__gf_dw_savetoexcel.gf_dw_savetoexcel(dw, new PBString(file)));
			// Blank lines are dropped, so lines[0] is the first written line: it must carry the
			// header text, and some later line both values of the inserted row.
			string[] lines = File.ReadAllLines(file, System.Text.Encoding.Default).Where(l => l.Trim().Length > 0).ToArray();
			Assert.Contains("名称", lines[0]);
			Assert.Contains(lines, l => l.Contains("收件人") && l.Contains("d_predata_search"));
		}
	}

	[Fact]
	public void GridExportOfAnEmptyGridWithASummaryColumnWritesTheTitleRow()
	{
		lock (gate)
		{
			var app = ProgramSession.App;
			Directory.CreateDirectory(Path.Combine(ProgramSession.Folder, "test.pbl"));
			// Makes the summary band 80 high and moves the dataobject column into it, with tab
			// sequence 0 at x 9. With no rows the export must still write the header title as the
			// file's first line.
			File.WriteAllText(Path.Combine(ProgramSession.Folder, "test.pbl", "d_predata_sum.srd"), PredataGrid
				.Replace("summary(height=0 )", "summary(height=80 )")
				.Replace("column(band=detail id=2 alignment=\"0\" tabsequence=20 border=\"0\" color=\"0\" x=\"420\"", "column(band=summary id=2 alignment=\"0\" tabsequence=0 border=\"0\" color=\"0\" x=\"9\""));
			var w = new c__w_sort();
			w.create();
			c__d_dw_ancestor dw = w.dw_1;
			dw.Tag = new PBString("test.pbl");
			dw.DataObject = new PBString("d_predata_sum");
			dw.constructor();
			Assert.Equal(0, (int)dw.RowCount());
			string file = Path.Combine(ProgramSession.Folder, "export-empty.txt");
			Assert.True((bool)c__gf_dw_savetoexcel.gf_dw_savetoexcel(dw, new PBString(file)));
			Assert.Contains("名称", File.ReadAllLines(file, System.Text.Encoding.Default)[0]);
		}
	}

	[Fact]
	public void AncestorGridConnectsThroughAppIniAndSaveCommitsOrRollsBackAFailingRow()
	{
		lock (gate)
		{
			var app = ProgramSession.App;
			var dw = PredataGridOnAWindow();
			// The grid's constructor connected sqlca with the [database] keys of app.ini.
			Assert.True(app.sqlca.IsConnected);
			Assert.Equal("OLE DB", (string)app.sqlca.DBMS);
			Assert.True(File.Exists(Path.Combine(ProgramSession.Folder, "eprint.db")));
			// Retrieve() + 1 == 1 means Retrieve returned 0: the table starts empty, and a failing
			// retrieve (-1) would give 0 and fail the assertion.
			Assert.Equal(1, (int)dw.Retrieve() + 1);

			var saved = Answering(() =>
			{
				PBLong r = dw.InsertRow(new PBLong(0));
				dw.SetItem(r, "name", new PBString("收件人"));
				dw.SetItem(r, "dataobject", new PBString("d_predata_search"));
				Assert.Equal(0, (int)dw.ue_save());
			});
			Assert.Contains("存盘成功!", saved);
			// The count is checked before the second save, so the second step starts from exactly
			// one stored row.
			Assert.Equal(1, Count(app, "select count(*) from Tpredata"));

			// A second row with the same key fails: dberror logs it, ue_save rolls back the good row too.
			var failed = Answering(() =>
			{
				PBLong r = dw.InsertRow(new PBLong(0));
				dw.SetItem(r, "name", new PBString("寄件人"));
				dw.SetItem(r, "dataobject", new PBString("d_x"));
				// The second new row repeats the key saved above, so the update fails. ue_save
				// must answer -1, and the count staying at 1 shows that the valid new row was not
				// kept either.
				r = dw.InsertRow(new PBLong(0));
				dw.SetItem(r, "name", new PBString("收件人"));
				dw.SetItem(r, "dataobject", new PBString("d_y"));
				Assert.Equal(-1, (int)dw.ue_save());
			});
			Assert.DoesNotContain("存盘成功!", failed);
			Assert.Equal(1, Count(app, "select count(*) from Tpredata"));
			// The log file is named Log plus today's month and day in MMdd form, inside the log
			// folder.
			string log = Path.Combine(ProgramSession.Folder, "log", "Log" + DateTime.Today.ToString("MMdd") + ".txt");
			Assert.Contains("INSERT INTO Tpredata", File.ReadAllText(log));
			// Clean-up: the rows are removed and committed so that later tests start from an empty
			// Tpredata.
			PBTransaction.Execute(app.sqlca, "delete from Tpredata", null);
			Sybase.PowerBuilder.DB.PBSQL.Commit(IntPtr.Zero, app.sqlca);
		}
	}

	static c__d_dw_report OpenTemplate(c__eprint app, string table, string name)
	{
		// Connects sqlca through app.ini before the Count call, and creates the table only when
		// sysobjects has no entry for it, so a table left by an earlier run is reused.
		c__gf_connecttodb.gf_connecttodb(app.gs_path + "\\app.ini");
		if (Count(app, "select count(*) from dbo.sysobjects where name = '" + table + "'") == 0)
			PBTransaction.Execute(app.sqlca, "create table " + table + " (id varchar(10) not null primary key)", null);
		// The d_ and m_ templates get the same source, and both must later hold an inserted field.
		// The report is then left in app.gdw_now for the program code that follows.
		File.WriteAllText(Path.Combine(ProgramSession.Folder, "report.pbl", "d_" + name + ".srd"), Template(table));
		File.WriteAllText(Path.Combine(ProgramSession.Folder, "report.pbl", "m_" + name + ".srd"), Template(table));
		var report = new c__d_dw_report();
		report.DataObject = new PBString("d_" + name);
		report.constructor();
		app.gdw_now = report;
		return report;
	}

	static List<string> InsertField(c__eprint app, string name, string type, string len)
	{
		// The four strings are the prefixes of the create statements for two columns and two
		// texts, each at its own position. They reach the dialog through message.PowerObjectParm,
		// which is set before open() runs.
		var parms = (c__st_parms)app.CreateInstance(typeof(c__st_parms));
		parms.stringarr[new PBLong(1)] = new PBString("create column(band=Detail tabsequence=100 border='0' color='0' x='500' y='8' height='72' width='480' ");
		parms.stringarr[new PBLong(2)] = new PBString("create text(band=Detail border='0' color='0' x='500' y='100' height='60' width='480' ");
		parms.stringarr[new PBLong(3)] = new PBString("create text(band=Detail border='0' color='0' x='0' y='200' height='60' width='480' ");
		parms.stringarr[new PBLong(4)] = new PBString("create column(band=Detail tabsequence=110 border='0' color='0' x='0' y='300' height='72' width='480' ");
		app.message.PowerObjectParm = parms;
		var w = new c__w_column_create();
		w.create();
		w.open();
		w.sle_name.Text = new PBString(name);
		w.ddlb_type.Text = new PBString(type);
		w.sle_fieldlen.Text = new PBString(len);
		// An empty result means success: the list holds message box texts and, last, any text the
		// dialog left in st_err.
		var messages = Answering(() => w.cb_ok.clicked());
		if ((string)w.st_err.Text != "") messages.Add((string)w.st_err.Text);
		return messages;
	}

	[Fact]
	public void InsertedEditFieldAltersTheTableAndIsSavedInBothTemplates()
	{
		lock (gate)
		{
			var app = ProgramSession.App;
			OpenTemplate(app, "T000001", "000001");
			var messages = InsertField(app, "remark", "文本", "20");
			Assert.Equal("", string.Join("|", messages));
			// Exactly one syscolumns entry named remark on the user table T000001 proves that the
			// ALTER reached the database.
			Assert.Equal(1, Count(app, "select count(1) from dbo.syscolumns, dbo.sysobjects where dbo.syscolumns.id = dbo.sysobjects.id and dbo.sysobjects.type = 'u' and dbo.sysobjects.name = 'T000001' and dbo.syscolumns.name = 'remark'"));
			foreach (string dw in new[] { "d_000001", "m_000001" })
			{
				string saved = File.ReadAllText(Path.Combine(ProgramSession.Folder, "report.pbl", dw + ".srd"));
				Assert.Contains("name=remark_t", saved, StringComparison.OrdinalIgnoreCase);
				Assert.Contains("T000001.remark", saved, StringComparison.OrdinalIgnoreCase);
			}
			// The same name again stops at the code's exists check.
			Assert.Contains("字段名在数据中已经存在！", InsertField(app, "remark", "文本", "20"));
		}
	}

	static c__d_dw_report Report(string dataObject)
	{
		var report = new c__d_dw_report();
		report.DataObject = new PBString(dataObject);
		report.constructor();
		return report;
	}

	[Fact]
	public void DesignedTemplateIsSavedToItsLibraryAndRestoredFromTheBackup()
	{
		lock (gate)
		{
			var app = ProgramSession.App;
			// The original x is read from a fresh report so the restore can be compared with it.
			// An empty Modify answer below means the change was accepted.
			string original = (string)Report("d_0001").Describe(new PBString("all_id.x"));
			var saved = Answering(() =>
			{
				var report = Report("d_0001");
				Assert.Equal("", (string)report.Modify(new PBString("all_id.x='777'")));
				report.of_savereport();
			});
			Assert.Contains("报表保存成功!", saved);
			// A new report on the template (as after a restart) reads the saved layout.
			Assert.Equal("777", (string)Report("d_0001").Describe(new PBString("all_id.x")));

			var restored = Answering(() => Assert.Equal(1, (int)Report("d_0001").of_restore_report()));
			Assert.Contains("恢复成功!", restored);
			Assert.Equal(original, (string)Report("d_0001").Describe(new PBString("all_id.x")));
		}
	}

	// The designer's save keeps the template's units (0.001 cm), so nothing grows on reopening.
	[Fact]
	public void DesignerSaveAndReopenKeepsTheUnitsAndEveryObjectsPlaceAndSize()
	{
		lock (gate)
		{
			var app = ProgramSession.App;
			// Builds a layout string: the units on the first line, then one line per object with
			// its name and its x, y, width, height, x1, y1, x2 and y2. Describe answers several
			// properties on separate lines, so those newlines become spaces to keep one object per
			// line.
			string Layout(Sybase.PowerBuilder.Win.PBDataWindow dw) => dw.Describe(new PBString("DataWindow.Units")) + "\n" + string.Join("\n",
				((string)dw.Describe(new PBString("DataWindow.Objects"))).Split('\t').Select(o => o + " " + ((string)dw.Describe(new PBString(
					string.Join(" ", new[] { "x", "y", "width", "height", "x1", "y1", "x2", "y2" }.Select(p => o + "." + p))))).Replace('\n', ' ')));
			c__w_design Designer()
			{
				var parms = (c__st_parms)app.CreateInstance(typeof(c__st_parms));
				parms.stringparm = new PBString("invoice");
				// Extend(1) grows the array by one element and returns its index, so the template
				// number goes into the first slot.
				parms.stringarr[parms.stringarr.Extend(1)] = new PBString("0001");
				PBWin.OpenWithParm<c__w_design>(ref app.w_design, parms);
				return app.w_design;
			}
			var w = Designer();
			string before = Layout(w.dw_1);
			// The units line reads 3 before any save; the reopened designer must give the
			// identical string.
			Assert.StartsWith("3\n", before);
			var saved = Answering(() => { w.ue_save(); w.ue_exit(); });
			Assert.Contains("报表保存成功!", saved);
			w = Designer();
			try { Assert.Equal(before, Layout(w.dw_1)); }
			finally { Answering(() => { w.dw_1.of_restore_report(); w.ue_exit(); }); }
		}
	}

	[Fact]
	public void TemplateInPixelUnitsKeepsItsFractionalUnitFactor()
	{
		lock (gate)
		{
			var app = ProgramSession.App;
			// A copy of d_default with units=3 turned into units=1 is saved as d_pixels. The
			// report's conversion factor and those of both print windows must all come out as
			// 0.219.
			string pixels = File.ReadAllText(Path.Combine(ProgramSession.Folder, "report.pbl", "d_default.srd")).Replace("units=3", "units=1");
			File.WriteAllText(Path.Combine(ProgramSession.Folder, "report.pbl", "d_pixels.srd"), pixels);
			Assert.Equal(0.219m, (decimal)Report("d_pixels").il_unit_conv);
			// w_printnow's and w_print's print copies read the units of their template the same way
			var w = new c__w_printnow();
			w.create();
			w.dw_temp.DataObject = new PBString("d_pixels");
			w.dw_temp.constructor();
			// dw_temp gets its template first; only then does dw_print's ue_con run and read the
			// units from it.
			w.dw_print.ue_con();
			Assert.Equal(0.219m, (decimal)w.dw_print.il_unit_conv);
			var slip = new c__w_print();
			slip.create();
			slip.dw_temp.DataObject = new PBString("d_pixels");
			slip.dw_temp.constructor();
			slip.dw_print.ue_con();
			Assert.Equal(0.219m, (decimal)slip.dw_print.il_unit_conv);
		}
	}
	[Fact]
	public void ColumnDialogListsThePredataTableAndKeepsTheChosenOne()
	{
		lock (gate)
		{
			var app = ProgramSession.App;
			c__gf_connecttodb.gf_connecttodb(app.gs_path + "\\app.ini");
			// Two Tpredata rows give the list two names to choose from; the column's link starts
			// on d_predata_search, so the list must first show that row's name.
			PBTransaction.Execute(app.sqlca, "insert into Tpredata (name, dataobject) values ('收件人', 'd_predata_search')", null);
			PBTransaction.Execute(app.sqlca, "insert into Tpredata (name, dataobject) values ('寄件人', 'd_send_get')", null);
			var report = Report("d_0001");
			report.Modify(new PBString("send_name.tag='SHOWPREDATA' send_name.HTML.link='d_predata_search'"));
			report.is_controlname = new PBString("send_name");
			PBWin.OpenWithParm<c__w_column_change>(ref app.w_column_change, report);
			var c = app.w_column_change;
			try
			{
				// the 预制数据库 tab reads d_predata (Tpredata through sqlca) and shows the column's by name
				var list = c.uo_1.t.p3.ddlb_showpredata;
				// FindItem answers a position above 0 when the item is in the list.
				Assert.True((int)list.FindItem(new PBString("寄件人"), new PBInt(0)) > 0);
				Assert.Equal("收件人", (string)list.Text);
				list.SelectItem(new PBString("寄件人"), new PBInt(0));
				// SelectItem only moves the selection, so selectionchanged is run directly. It
				// must write the chosen row's dataobject into the column's HTML.link.
				list.selectionchanged(list.FindItem(new PBString("寄件人"), new PBInt(0)));
				Assert.Equal("d_send_get", (string)report.Describe(new PBString("send_name.HTML.link")));
			}
			finally
			{
				PBWin.Close(c);
				PBTransaction.Execute(app.sqlca, "delete from Tpredata", null);
				Sybase.PowerBuilder.DB.PBSQL.Commit(IntPtr.Zero, app.sqlca);
			}
		}
	}
	[Fact]
	public void ColumnRepackClosesTheGapOfAHiddenColumn()
	{
		lock (gate)
		{
			var app = ProgramSession.App;
			var report = new c__d_dw_report();
			report.Tag = new PBString("sale.pbl");
			report.DataObject = new PBString("d_sale");
			report.constructor();
			// Hides one column before repacking. of_resetcol must place item_id at title.x +
			// title.width + 28, so with title at x 100 and width 400, item_id lands at 528, and
			// its header text must share that x.
			report.Modify(new PBString("sku_properties.visible='0'"));
			// w_print_sale's 列重排: visible columns packed left to right, 28 units apart
			report.of_resetcol();
			long x = long.Parse((string)report.Describe(new PBString("title.x"))), w = long.Parse((string)report.Describe(new PBString("title.width")));
			Assert.Equal((x + w + 28).ToString(), (string)report.Describe(new PBString("item_id.x")));
			Assert.Equal((string)report.Describe(new PBString("item_id.x")), (string)report.Describe(new PBString("item_id_t.x")));
		}
	}
	[Fact]
	public void GridGetsASerialNumberColumnBesideItsColumnsWithAlternatingColours()
	{
		lock (gate)
		{
			var app = ProgramSession.App;
			// w_msms's phone list: a grid on d_dw_ancestor with the serial number and colours on
			var w = new c__w_msms();
			w.create();
			c__d_dw_ancestor dw = w.dw_1;
			// Describe answers "!" for an unknown object. The constructor runs only when create()
			// did not already add rowno, so the serial column is never added twice.
			if ((string)dw.Describe(new PBString("rowno.x")) == "!") dw.constructor();
			Assert.Equal("0", (string)dw.Describe(new PBString("rowno.x")));
			Assert.Equal((string)dw.Describe(new PBString("tel.x")), (string)dw.Describe(new PBString("tel_t.x")));
			Assert.True(int.Parse((string)dw.Describe(new PBString("tel.x"))) >= 192);
			dw.InsertRow(new PBLong(0));
			dw.InsertRow(new PBLong(0));
			// Two inserted rows give row 2 a serial number of "2". The background colour is an
			// expression on the parity of getrow(), so the colours alternate from row to row.
			Assert.Equal("2", (string)dw.Describe(new PBString("Evaluate('rowno', 2)")));
			Assert.Contains("if(mod(getrow(),2)=0,12639424,15780518)", (string)dw.Describe(new PBString("rowno.background.color")));
		}
	}
}

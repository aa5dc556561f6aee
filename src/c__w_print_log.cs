/*
 * Window that shows two print logs side by side, loads each one from an XML file in the
 * application folder when it opens, and lets the user save or clear each one. The create event
 * builds the ten child controls and lists them in the Control array, and destroy frees them in the
 * same order. On open, the hidden invoice grid is filled from invoice.xml and turned into a code
 * table for the data_id column of the print log grid, so that column can show a name for each id.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroup("w_print_log", PBGroupType.Window, @"d:\fprint\linktaobao.pbl", null)]
[PBFieldInfoCollection(new object[] {
	"Width",
	3287,
	typeof(PBInt),
	"Height",
	1916,
	typeof(PBInt),
	"TitleBar",
	true,
	typeof(PBBoolean),
	"Title",
	"查看打印日志",
	typeof(PBString),
	"ControlMenu",
	true,
	typeof(PBBoolean),
	"BackColor",
	67108864,
	typeof(PBLong),
	"Icon",
	"AppIcon!",
	typeof(PBString),
	"Center",
	true,
	typeof(PBBoolean)
})]
public partial class c__w_print_log : PBWindow
{
	public c__cb_saleclear cb_saleclear;

	public c__cb_salesave cb_salesave;

	public c__dw_printsale_log dw_printsale_log;

	public c__dw_invoice dw_invoice;

	public c__cb_exit cb_exit;

	public c__cb_clear cb_clear;

	public c__cb_save cb_save;

	public c__dw_print_log dw_print_log;

	public c__gb_1 gb_1;

	public c__gb_2 gb_2;

	[PBEvent("create")]
	public override void create()
	{
		cb_saleclear = (c__cb_saleclear)CreateInstance(this, "c__cb_saleclear");
		cb_salesave = (c__cb_salesave)CreateInstance(this, "c__cb_salesave");
		dw_printsale_log = (c__dw_printsale_log)CreateInstance(this, "c__dw_printsale_log");
		dw_invoice = (c__dw_invoice)CreateInstance(this, "c__dw_invoice");
		cb_exit = (c__cb_exit)CreateInstance(this, "c__cb_exit");
		cb_clear = (c__cb_clear)CreateInstance(this, "c__cb_clear");
		cb_save = (c__cb_save)CreateInstance(this, "c__cb_save");
		dw_print_log = (c__dw_print_log)CreateInstance(this, "c__dw_print_log");
		gb_1 = (c__gb_1)CreateInstance(this, "c__gb_1");
		gb_2 = (c__gb_2)CreateInstance(this, "c__gb_2");
		// The bounds 1 to 10 must match the ten entries. Adding a control needs a field, a
		// CreateInstance call, an entry here with the upper bound raised, and a DestroyObject call
		// in destroy.
		Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[2]
		{
			1,
			10
		}), new PBDragObject[] { cb_saleclear, cb_salesave, dw_printsale_log, dw_invoice, cb_exit, cb_clear, cb_save, dw_print_log, gb_1, gb_2 }));
	}

	[PBEvent("destroy")]
	public override void destroy()
	{
		PBSession.CurrentSession.DestroyObject(cb_saleclear);
		PBSession.CurrentSession.DestroyObject(cb_salesave);
		PBSession.CurrentSession.DestroyObject(dw_printsale_log);
		PBSession.CurrentSession.DestroyObject(dw_invoice);
		PBSession.CurrentSession.DestroyObject(cb_exit);
		PBSession.CurrentSession.DestroyObject(cb_clear);
		PBSession.CurrentSession.DestroyObject(cb_save);
		PBSession.CurrentSession.DestroyObject(dw_print_log);
		PBSession.CurrentSession.DestroyObject(gb_1);
		PBSession.CurrentSession.DestroyObject(gb_2);
	}

	[PBEventToken(PBEventTokens.pbm_open)]
	[PBEvent("open")]
	public override PBLong open()
	{
		PBString ls_file = PBString.DefaultValue;
		PBLong ll_row = PBLong.DefaultValue;
		PBLong ll_rows = PBLong.DefaultValue;
		PBString ls_values = PBString.DefaultValue;
		ls_file = c__eprint.GetCurrentApplication().gs_path + new PBString("\\printlog.xml");
		// A missing log file is skipped, which leaves its grid empty. Reset runs first so the
		// imported rows do not pile onto rows already in the grid.
		if ((bool)PBSystemFunctions.FileExists(ls_file))
		{
			dw_print_log.Reset();
			dw_print_log.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_file);
		}
		ls_file = c__eprint.GetCurrentApplication().gs_path + new PBString("\\printsalelog.xml");
		if ((bool)PBSystemFunctions.FileExists(ls_file))
		{
			dw_printsale_log.Reset();
			dw_printsale_log.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_file);
		}
		dw_invoice.Reset();
		ls_file = c__eprint.GetCurrentApplication().gs_path + new PBString("\\invoice.xml");
		dw_invoice.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_file);
		ll_rows = dw_invoice.RowCount();
		ls_values = new PBString("");
		// The loop builds the code-table string that PowerBuilder's Values property reads: for
		// each row, the display value, a tab, the data value, then a slash. For example, rows (A,
		// 7) and (B, 9) give "A\t7/B\t9/", and zero rows give an empty string.
		for (ll_row = new PBInt(1); ll_row <= ll_rows; ll_row += 1)
		{
			ls_values = ((PBString)(ls_values + dw_invoice.Object["name", 1u, new PBUnboundedLongArray(ll_row), true] + new PBString("\t") + dw_invoice.Object["data_id", 1u, new PBUnboundedLongArray(ll_row), true] + new PBString("/")));
		}
		((PBExtObject)dw_print_log.Object["data_id", false].Value)["values"] = ls_values;
		return 0L;
	}

	public c__w_print_log()
	{
		_init();
	}
}

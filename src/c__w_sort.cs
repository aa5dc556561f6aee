/*
 * A PowerBuilder dialog that lets the user build a sort specification for trade rows. On open it
 * fills the fieldname dropdown of dw_1 with twelve title/name pairs and adds one row per pair.
 * Insert and Delete add rows or remove the selected ones. OK keeps only the rows that have both a
 * field name and an ascend value, and joins them into a string such as "tid A,payment D". The
 * dialog closes returning that string, and Cancel returns an empty one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBFieldInfoCollection(new object[] { "Width", 1527, typeof(PBInt), "Height", 948, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "排序条件", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 79741120, typeof(PBLong), "Center", true, typeof(PBBoolean) })]
[PBGroup("w_sort", PBGroupType.Window, @"d:\fprint\public.pbl", null)]
public partial class c__w_sort : PBWindow
{
	// Child controls of the window; create assigns them, and destroy releases them through the
	// session.
	public c__w_sort.c__dw_1 dw_1;

	public c__w_sort.c__cb_ok cb_ok;

	public c__w_sort.c__cb_cancel cb_cancel;

	public c__w_sort.c__cb_1 cb_1;

	public c__w_sort.c__cb_2 cb_2;

	#region PB Events
	[PBEvent("create")]
	public override void create()
	{
		// Each control is made by its nested class name, so the string must match a class declared
		// below.
		this.dw_1 = (c__w_sort.c__dw_1) this.CreateInstance(this, "c__dw_1");
		this.cb_ok = (c__w_sort.c__cb_ok) this.CreateInstance(this, "c__cb_ok");
		this.cb_cancel = (c__w_sort.c__cb_cancel) this.CreateInstance(this, "c__cb_cancel");
		this.cb_1 = (c__w_sort.c__cb_1) this.CreateInstance(this, "c__cb_1");
		this.cb_2 = (c__w_sort.c__cb_2) this.CreateInstance(this, "c__cb_2");
		// The Control array is bounded 1 to 5 and lists the controls in the order they were
		// created.
		this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] { 1, 5 }), new PBDragObject[] { this.dw_1, this.cb_ok, this.cb_cancel, this.cb_1, this.cb_2}));
	}

	// Releases the five controls that create made, one DestroyObject call for each.
	[PBEvent("destroy")]
	public override void destroy()
	{
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.dw_1);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_ok);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_cancel);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_1);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_2);
	}

	// Builds the field list, loads the dropdown's code table and adds one row per usable column
	// before the window shows.
	[PBEvent("open"), PBEventToken(PBEventTokens.TOKEN_WinOpen)]
	public override PBLong open()
	{
		// Each c__st_field entry pairs a display title with a column name, and the twelve
		// hard-coded pairs below fill entries 1 to 12.
		PBUnboundedArray columns = new PBUnboundedArray(typeof(c__st_field));
		PBInt count = PBInt.DefaultValue;
		PBInt index = PBInt.DefaultValue;
		PBInt row = PBInt.DefaultValue;
		PBString values = PBString.DefaultValue;
		PBLong lrc = PBLong.DefaultValue;

		// Reads the object the opener passed in the Message object's PowerObjectParm, going
		// through PBCheckNull first.
		c__d_dw_ancestor lds_parent = ((c__d_dw_ancestor) (PBPowerObject) PBSystemFunctions.PBCheckNull(c__eprint.GetCurrentApplication().message.PowerObjectParm));

		((c__st_field) columns[columns.Extend(1)]).title = new PBString("交易编号");
		((c__st_field) columns[columns.Extend(1)]).name = new PBString("tid");
		((c__st_field) columns[columns.Extend(2)]).title = new PBString("付款时间");
		((c__st_field) columns[columns.Extend(2)]).name = new PBString("pay_time");
		((c__st_field) columns[columns.Extend(3)]).title = new PBString("创建时间");
		((c__st_field) columns[columns.Extend(3)]).name = new PBString("created");
		((c__st_field) columns[columns.Extend(4)]).title = new PBString("买家昵称");
		((c__st_field) columns[columns.Extend(4)]).name = new PBString("buyer_nick");
		((c__st_field) columns[columns.Extend(5)]).title = new PBString("交易状态");
		((c__st_field) columns[columns.Extend(5)]).name = new PBString("status");
		((c__st_field) columns[columns.Extend(6)]).title = new PBString("快递模板");
		((c__st_field) columns[columns.Extend(6)]).name = new PBString("data_id");
		((c__st_field) columns[columns.Extend(7)]).title = new PBString("交易类型");
		((c__st_field) columns[columns.Extend(7)]).name = new PBString("type");
		((c__st_field) columns[columns.Extend(8)]).title = new PBString("实付金额");
		((c__st_field) columns[columns.Extend(8)]).name = new PBString("payment");
		((c__st_field) columns[columns.Extend(9)]).title = new PBString("邮费");
		((c__st_field) columns[columns.Extend(9)]).name = new PBString("post_fee");
		((c__st_field) columns[columns.Extend(10)]).title = new PBString("发货时间");
		((c__st_field) columns[columns.Extend(10)]).name = new PBString("consign_time");
		((c__st_field) columns[columns.Extend(11)]).title = new PBString("数量");
		((c__st_field) columns[columns.Extend(11)]).name = new PBString("num");
		((c__st_field) columns[columns.Extend(12)]).title = new PBString("商品编号");
		((c__st_field) columns[columns.Extend(12)]).name = new PBString("num_iid");

		// Both loops run over the upper bound of columns as it stands once the table above is
		// filled.
		count = ((PBInt) PBSystemFunctions.UpperBound(columns));
		for (index = new PBInt(1); (bool) (index <= count); index += (PBInt) (short) 1)
		{
			// Entries with a null or empty title are skipped, so they appear neither in the
			// dropdown nor as rows.
			if (!(bool) (PBSystemFunctions.IsNull(((c__st_field) columns[(PBLong) (System.Int32) index]).title) | ((c__st_field) columns[(PBLong) (System.Int32) index]).title == new PBString("")))
			{
				// Builds the code table in the form "display<TAB>data/". For example, the first
				// two entries give "交易编号\ttid/付款时间\tpay_time/", and the list shows the titles
				// while the column stores the names.
				values = values + ((c__st_field) columns[(PBLong) (System.Int32) index]).title + new PBString("	") + PBSystemFunctions.String(((c__st_field) columns[(PBLong) (System.Int32) index]).name) + new PBString("/");
			}
		}

		((PBExtObject) ((PBExtObject) this.dw_1.Object)[new PBString("fieldname"), PBBoolean.False].Value)[new PBString("values")] = (PBAny) values;
		// Uses the same skip test as the first loop, so the rows added here match the dropdown
		// entries one for one.
		for (index = new PBInt(1); (bool) (index <= count); index += (PBInt) (short) 1)
		{
			if (!(bool) (PBSystemFunctions.IsNull(((c__st_field) columns[(PBLong) (System.Int32) index]).title) | ((c__st_field) columns[(PBLong) (System.Int32) index]).title == new PBString("")))
			{
				// The column name is written into fieldname of whatever row GetRow reports as
				// current after ue_insert runs.
				this.dw_1.ue_insert();
				row = (PBInt) this.dw_1.GetRow();
				((PBExtObject) this.dw_1.Object)[new PBString("fieldname"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] { (PBLong) row })] = (PBAny) PBSystemFunctions.String(((c__st_field) columns[(PBLong) (System.Int32) index]).name);
			}
		}

		// Scrolling to row 1 only when rows exist means the list starts at the top after the
		// inserts, and an empty list is left alone.
		if ((bool) (this.dw_1.RowCount() > new PBLong(0)))
		{
			this.dw_1.ScrollToRow(new PBLong(1));
		}

		return new PBLong(0);
	}
	#endregion

	public c__w_sort()
	{
		_init();
	}

	// The grid that holds one sort term per row, bound to d_sort. The ancestor flags
	// ib_haveserialno, ib_havebutton and ib_frompbl are all off.
	[PBFieldInfoCollection(new object[] { "X", 69, typeof(PBInt), "Y", 72, typeof(PBInt), "Width", 1143, typeof(PBInt), "Height", 748, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "DataObject", "d_sort", typeof(PBString), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "ib_haveserialno", false, typeof(PBBoolean), "ib_havebutton", false, typeof(PBBoolean), "ib_frompbl", false, typeof(PBBoolean) })]
	public class c__dw_1 : c__d_dw_ancestor
	{
		private void _init()
		{
			this.X = new PBInt(69);
			this.Y = new PBInt(72);
			this.Width = new PBInt(1143);
			this.Height = new PBInt(748);
			base.BringToTop = new PBBoolean(true);
			base.DataObject = new PBString("d_sort");
			base.HScrollBar = new PBBoolean(true);
			base.VScrollBar = new PBBoolean(true);
			this.ib_haveserialno = new PBBoolean(false);
			this.ib_havebutton = new PBBoolean(false);
			this.ib_frompbl = new PBBoolean(false);
			// OnInitialUpdate runs only after every property above has been assigned.
			this.OnInitialUpdate();
		}

		public c__dw_1()
		{
			_init();
		}
	}

	// With Default set to true, pressing Enter in the dialog fires this button's clicked event.
	[PBFieldInfoCollection(new object[] { "X", 1230, typeof(PBInt), "Y", 104, typeof(PBInt), "Width", 261, typeof(PBInt), "Height", 108, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "确定(&Y)", typeof(PBString), "Default", true, typeof(PBBoolean) })]
	public class c__cb_ok : PBCommandButton
	{
		#region PB Events
		[PBEvent("clicked"), PBEventToken(PBEventTokens.TOKEN_Clicked)]
		public override PBLong clicked()
		{
			PBInt row_cnt = PBInt.DefaultValue;
			PBInt idx = PBInt.DefaultValue;
			PBString values = PBString.DefaultValue;
			PBLong lrc = PBLong.DefaultValue;

			((c__w_sort) this.Parent).dw_1.SetFilter(new PBString("fieldname<>'' and ascend<>''"));
			((c__w_sort) this.Parent).dw_1.Filter();
			// The filter set just above leaves only rows whose fieldname and ascend are both
			// non-empty, so row_cnt counts complete terms only.
			row_cnt = (PBInt) ((c__w_sort) this.Parent).dw_1.RowCount();
			for (idx = new PBInt(1); (bool) (idx <= row_cnt); idx += (PBInt) (short) 1)
			{
				// Appends "fieldname ascend" for each filtered row. For example, rows (tid, A) and
				// (payment, D) give "tid A,payment D".
				values = (PBString) ((PBAny) values +
					((PBExtObject) ((c__w_sort) this.Parent).dw_1.Object)[new PBString("fieldname"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] { (PBLong) idx }), PBBoolean.True] + (PBAny) new PBString(" ") +
					((PBExtObject) ((c__w_sort) this.Parent).dw_1.Object)[new PBString("ascend"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] { (PBLong) idx }), PBBoolean.True]);
				// The comma goes only between terms, never after the last one. If no rows pass the
				// filter, the loop does not run and values stays empty.
				if ((bool) (idx != row_cnt))
				{
					values = values + new PBString(",");
				}
			}

			// Closes the dialog and hands the built string back to the opener as its return value.
			Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn(((c__w_sort) this.Parent), values);
			return new PBLong(0);
		}
		#endregion

		private void _init()
		{
			this.X = new PBInt(1230);
			this.Y = new PBInt(104);
			this.Width = new PBInt(261);
			this.Height = new PBInt(108);
			this.TabOrder = new PBInt(20);
			base.BringToTop = new PBBoolean(true);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("确定(&Y)");
			base.Default = new PBBoolean(true);
			this.ClickedEvent += this.clicked;
			this.OnInitialUpdate();
		}

		public c__cb_ok()
		{
			_init();
		}
	}

	[PBFieldInfoCollection(new object[] { "X", 1230, typeof(PBInt), "Y", 476, typeof(PBInt), "Width", 261, typeof(PBInt), "Height", 108, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "取消(&C)", typeof(PBString) })]
	public class c__cb_cancel : PBCommandButton
	{
		#region PB Events
		// Returns an empty sort string: the caller (of_sort) applies whatever StringParm holds, and
		// an empty one leaves the rows as they are.
		[PBEvent("clicked"), PBEventToken(PBEventTokens.TOKEN_Clicked)]
		public override PBLong clicked()
		{
			// Closes with an empty string, which is the same result as OK gives when no complete
			// term exists.
			PBLong lrc = PBLong.DefaultValue;
			Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn(((c__w_sort) this.Parent), "");
			return new PBLong(0);
		}
		#endregion

		private void _init()
		{
			this.X = new PBInt(1230);
			this.Y = new PBInt(476);
			this.Width = new PBInt(261);
			this.Height = new PBInt(108);
			this.TabOrder = new PBInt(30);
			base.BringToTop = new PBBoolean(true);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("取消(&C)");
			this.ClickedEvent += this.clicked;
			this.OnInitialUpdate();
		}

		public c__cb_cancel()
		{
			_init();
		}
	}

	// Insert button that adds a blank sort row through the ancestor's ue_insert. Unlike open, it
	// does not fill in fieldname.
	[PBFieldInfoCollection(new object[] { "X", 1230, typeof(PBInt), "Y", 228, typeof(PBInt), "Width", 261, typeof(PBInt), "Height", 108, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "插入(&I)", typeof(PBString) })]
	public class c__cb_1 : PBCommandButton
	{
		#region PB Events
		[PBEvent("clicked"), PBEventToken(PBEventTokens.TOKEN_Clicked)]
		public override PBLong clicked()
		{
			PBLong lrc = PBLong.DefaultValue;
			((c__w_sort) this.Parent).dw_1.ue_insert();
			return new PBLong(0);
		}
		#endregion

		private void _init()
		{
			this.X = new PBInt(1230);
			this.Y = new PBInt(228);
			this.Width = new PBInt(261);
			this.Height = new PBInt(108);
			this.TabOrder = new PBInt(40);
			base.BringToTop = new PBBoolean(true);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("插入(&I)");
			this.ClickedEvent += this.clicked;
			this.OnInitialUpdate();
		}

		public c__cb_1()
		{
			_init();
		}
	}

	// Delete button that removes every selected row of dw_1.
	[PBFieldInfoCollection(new object[] { "X", 1230, typeof(PBInt), "Y", 352, typeof(PBInt), "Width", 261, typeof(PBInt), "Height", 108, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "删除(&D)", typeof(PBString) })]
	public class c__cb_2 : PBCommandButton
	{
		[PBEvent("clicked"), PBEventToken(PBEventTokens.TOKEN_Clicked)]
		public override PBLong clicked()
		{
			PBInt count = PBInt.DefaultValue;
			PBInt row = PBInt.DefaultValue;
			PBLong lrc = PBLong.DefaultValue;

			// Takes the row count before any deletion, because the loop below changes the row
			// count as it runs.
			count = (PBInt) ((c__w_sort) this.Parent).dw_1.RowCount();
			// Walks from the last row up to row 1 so that deleting a row never shifts a row not
			// yet checked. For example, with rows 2 and 3 selected out of 3, row 3 goes first and
			// then row 2. An upward walk would delete row 2, move the old row 3 into slot 2 and
			// skip it.
			for (row = count; (bool) (row >= new PBInt(1)); row += new PBInt(-1))
			{
				// Only highlighted rows are removed, and with no selection the loop deletes
				// nothing.
				if ((bool) (((c__w_sort) this.Parent).dw_1.IsSelected((PBLong) row)))
				{
					((c__w_sort) this.Parent).dw_1.DeleteRow((PBLong) row);
				}
			}

			return new PBLong(0);
		}

		private void _init()
		{
			this.X = new PBInt(1230);
			this.Y = new PBInt(352);
			this.Width = new PBInt(261);
			this.Height = new PBInt(108);
			this.TabOrder = new PBInt(40);
			base.BringToTop = new PBBoolean(true);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("删除(&D)");
			this.ClickedEvent += this.clicked;
			// The clicked handler is attached before OnInitialUpdate, following the same order as
			// the other buttons.
			this.OnInitialUpdate();
		}
		public c__cb_2()
		{
			_init();
		}
	}
}

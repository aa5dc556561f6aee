/*
 * Lets the user choose which detail columns of a report DataWindow are shown, and set their width
 * and tab order, then writes those choices back to the report. The open event takes the report
 * DataWindow from the message parameter and walks every object the report describes. For each
 * detail-band column or computed field it adds one row to dw_1, holding the name, cleaned header
 * text, x, visibility, width and tab sequence. The select and clear buttons only change the
 * visibility flag in dw_1, and nothing reaches the report until OK replays each row as Modify
 * calls and closes the window. Cancel closes without touching the report.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

///<summary>
///名称:c__w_colset
///</summary>

[PBGroup("w_colset", PBGroupType.Window, "d:\\fprint\\public.pbl", null)]
[PBFieldInfoCollection("Width", 1701, typeof(PBInt), "Height", 1532, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "显示列设置", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "MinBox", true, typeof(PBBoolean), "MaxBox", true, typeof(PBBoolean), "Resizable", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
public partial class c__w_colset: PBWindow
{
	public c__w_colset.c__dw_1 dw_1;
	public c__w_colset.c__cb_cancel cb_cancel;
	public c__w_colset.c__cb_ok cb_ok;
	public c__w_colset.c__cb_clear cb_clear;
	public c__w_colset.c__cb_select cb_select;
	/// <summary>
	/// Report whose layout is edited. It is set in open from the message parameter and read by the
	/// OK button, so it must be set before OK is clicked.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance, "dw_report", null, "w_colset", null, null, PBModifier.Public, "")]
	public c__d_dw_report dw_report;

	[PBEvent("open"), PBEventToken(PBEventTokens.Open)]
	public override PBLong open()
	{
		PBLong ll_row;
		PBString ls_style, ls_colname, ls_left, ls_coltype, ls_visiable, ls_band, ls_text, ls_type;
		PBLong ll_pos, ll_x, ll_width, ll_input;
		ll_row = new PBLong(0);
		ls_band = new PBString("");
		ls_coltype = new PBString("");
		ls_text = new PBString("");
		ll_pos = new PBLong(0);
		ll_x = new PBLong(0);
		ll_width = new PBLong(0);
		ll_input = new PBLong(0);
		// The parameter must be a c__st_parms structure, because a different type makes the cast
		// throw. Only its dw_report member is used.
		c__st_parms parms = (c__st_parms)(object)PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		dw_report = parms.dw_report;
		// Describe of DataWindow.Objects returns the names of all report objects separated by
		// tabs. The loop below consumes this list from the front until it is empty.
		ls_style = dw_report.Describe(new PBString("DataWindow.Objects"));
		while ((bool)(PBSystemFunctions.Len(ls_style) > (PBLong)0))
		{
			ll_pos = PBSystemFunctions.Pos(ls_style, new PBString("\t"));
			// The last name has no trailing tab, so the end position is put one past the string.
			// For example, with "a\tb" the first pass finds the tab at 2, takes "a" and leaves
			// "b". The second pass finds no tab, so pos becomes 2, which takes "b" and leaves an
			// empty list that ends the loop.
			if ((bool)(ll_pos <= (PBLong)0))
			{
				ll_pos = PBSystemFunctions.Len(ls_style) + (PBLong)1;
			}
			ls_colname = PBSystemFunctions.Left(ls_style, ll_pos - (PBLong)1);
			ls_style = PBSystemFunctions.Mid(ls_style, ll_pos + (PBLong)1, PBSystemFunctions.Len(ls_style));
			ls_coltype = PBSystemFunctions.Upper(dw_report.Describe(ls_colname + new PBString(".coltype")));
			if ((bool)(PBSystemFunctions.Pos(ls_coltype, new PBString("(")) > (PBLong)0))
			{
				ls_coltype = PBSystemFunctions.Left(ls_coltype, PBSystemFunctions.Pos(ls_coltype, new PBString("(")) - (PBLong)1);
			}
			ll_x = PBSystemFunctions.Long((PBAny)dw_report.Describe(ls_colname + new PBString(".x")));
			ls_band = PBSystemFunctions.Upper(dw_report.Describe(ls_colname + new PBString(".Band")));
			ls_visiable = PBSystemFunctions.Trim(dw_report.Describe(ls_colname + new PBString(".visible")));
			ll_width = PBSystemFunctions.Long((PBAny)dw_report.Describe(ls_colname + new PBString(".width")));
			ll_input = PBSystemFunctions.Long((PBAny)dw_report.Describe(ls_colname + new PBString(".TabSequence")));
			// A quoted visibility is reduced to the first character inside the quote, so "1" in
			// quotes becomes 1. An unquoted value is kept as trimmed.
			if ((bool)(PBSystemFunctions.Pos(ls_visiable, new PBString("\"")) > (PBLong)0))
			{
				ls_visiable = PBSystemFunctions.Mid(ls_visiable, (PBLong)2, (PBLong)1);
			}
			ls_type = PBSystemFunctions.Upper(dw_report.Describe(ls_colname + new PBString(".Type")));
			// Only objects in the detail band whose type is column or compute get a row. Text
			// labels, objects in other bands and other object types are skipped, even though their
			// properties were already described above.
			if ((bool)(ls_band == new PBString("DETAIL") & (ls_type == new PBString("COLUMN") | ls_type == new PBString("COMPUTE"))))
			{
				// The header text is read from the object named like the column with a _t suffix.
				// The OK button uses the same naming to set that header's visibility.
				ls_left = ls_colname + new PBString("_t");
				ls_text = dw_report.Describe(ls_left + new PBString(".text"));
				// Each newline is removed together with the character before it. For example,
				// "Unit\r\nPrice" has the newline at 6, so Replace from 5 with length 2 gives
				// "UnitPrice".
				ll_pos = PBSystemFunctions.Pos(ls_text, new PBString("\n"));
				while ((bool)(ll_pos > (PBLong)0))
				{
					ls_text = PBSystemFunctions.Replace(ls_text, ll_pos - (PBLong)1, (PBLong)2, new PBString(""));
					ll_pos = PBSystemFunctions.Pos(ls_text, new PBString("\n"));
				}
				// Spaces and then double quotes are stripped one at a time. The search repeats
				// after each removal, so every occurrence goes.
				ll_pos = PBSystemFunctions.Pos(ls_text, new PBString(" "));
				while ((bool)(ll_pos > (PBLong)0))
				{
					ls_text = PBSystemFunctions.Replace(ls_text, ll_pos, (PBLong)1, new PBString(""));
					ll_pos = PBSystemFunctions.Pos(ls_text, new PBString(" "));
				}
				ll_pos = PBSystemFunctions.Pos(ls_text, new PBString("\""));
				while ((bool)(ll_pos > (PBLong)0))
				{
					ls_text = PBSystemFunctions.Replace(ls_text, ll_pos, (PBLong)1, new PBString(""));
					ll_pos = PBSystemFunctions.Pos(ls_text, new PBString("\""));
				}
				// InsertRow(0) appends after the last row, so rows keep the report's object order
				// until the sort below.
				ll_row = dw_1.InsertRow((PBLong)0);
				dw_1.SetItem(ll_row, new PBString("colname"), ls_colname);
				dw_1.SetItem(ll_row, new PBString("coltitle"), ls_text);
				dw_1.SetItem(ll_row, new PBString("x"), (PBAny)ll_x);
				dw_1.SetItem(ll_row, new PBString("visiable"), ls_visiable);
				dw_1.SetItem(ll_row, new PBString("width"), (PBAny)ll_width);
				dw_1.SetItem(ll_row, new PBString("input"), (PBAny)ll_input);
			}
		}
		// Sort applies the sort criteria already defined for dw_1's DataWindow object. The
		// resulting row order is the order in which OK applies the changes.
		dw_1.Sort();
		return new PBLong(0);
	}

	[PBEvent("create")]
	public override void create()
	{
		// Each control is created and then listed in the window's Control array. The array's
		// bounds of 1 to 5 match the five controls.
		dw_1 = (c__w_colset.c__dw_1)CreateInstance(this, "c__dw_1");
		cb_cancel = (c__w_colset.c__cb_cancel)CreateInstance(this, "c__cb_cancel");
		cb_ok = (c__w_colset.c__cb_ok)CreateInstance(this, "c__cb_ok");
		cb_clear = (c__w_colset.c__cb_clear)CreateInstance(this, "c__cb_clear");
		cb_select = (c__w_colset.c__cb_select)CreateInstance(this, "c__cb_select");
		((PBArray)Control).AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {1, 5}), new PBDragObject[] {dw_1, cb_cancel, cb_ok, cb_clear, cb_select}));
	}

	/// <summary>
	/// Releases the five controls created in create. dw_report came from the parameter and is not
	/// destroyed here.
	/// </summary>
	[PBEvent("destroy")]
	public override void destroy()
	{
		((IPBSession)PBSession.CurrentSession).DestroyObject(dw_1);
		((IPBSession)PBSession.CurrentSession).DestroyObject(cb_cancel);
		((IPBSession)PBSession.CurrentSession).DestroyObject(cb_ok);
		((IPBSession)PBSession.CurrentSession).DestroyObject(cb_clear);
		((IPBSession)PBSession.CurrentSession).DestroyObject(cb_select);
	}

	public c__w_colset()
	{
		_init();
	}

	///<summary>
	///名称:c__dw_1
	///</summary>

	[PBFieldInfoCollection("X", 46, typeof(PBInt), "Y", 44, typeof(PBInt), "Width", 1198, typeof(PBInt), "Height", 1336, typeof(PBInt), "DataObject", "d_colset", typeof(PBString), "VScrollBar", true, typeof(PBBoolean), "ib_mutiselected", false, typeof(PBBoolean), "ib_autoinsert", false, typeof(PBBoolean), "ib_key_navigation", false, typeof(PBBoolean), "ib_gridcolor", false, typeof(PBBoolean), "ib_haveserialno", false, typeof(PBBoolean), "ib_havebutton", false, typeof(PBBoolean), "ib_allowfacechange", false, typeof(PBBoolean), "ib_frompbl", false, typeof(PBBoolean))]
	public class c__dw_1: c__d_dw_ancestor
	{
		/// <summary>
		/// Sets position, size, the d_colset data object and the ib_ flags. OnInitialUpdate runs
		/// last, after every property has been assigned.
		/// </summary>
		private void _init()
		{
			X = new PBInt(46);
			Y = new PBInt(44);
			Width = new PBInt(1198);
			Height = new PBInt(1336);
			DataObject = new PBString("d_colset");
			VScrollBar = new PBBoolean(true);
			ib_mutiselected = new PBBoolean(false);
			ib_autoinsert = new PBBoolean(false);
			ib_key_navigation = new PBBoolean(false);
			ib_gridcolor = new PBBoolean(false);
			ib_haveserialno = new PBBoolean(false);
			ib_havebutton = new PBBoolean(false);
			ib_allowfacechange = new PBBoolean(false);
			ib_frompbl = new PBBoolean(false);
			OnInitialUpdate();
		}

		public c__dw_1()
		{
			_init();
		}
	}

	///<summary>
	///名称:c__cb_cancel
	///</summary>

	[PBFieldInfoCollection("X", 1298, typeof(PBInt), "Y", 856, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "Text", "取消(&C)", typeof(PBString), "Cancel", true, typeof(PBBoolean))]
	public class c__cb_cancel: c__uo_superbutton
	{
		///<summary>
		///cb_cancel - clicked
		///</summary>

		[PBEvent("clicked"), PBEventToken(PBEventTokens.Clicked)]
		public override PBLong clicked()
		{
			// The ancestor click handler runs first, then the window closes with no change to the
			// report. Because Cancel is true, pressing Esc triggers this button.
			base.clicked();
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow)Parent);
			return new PBLong(0);
		}

		private void _init()
		{
			X = new PBInt(1298);
			Y = new PBInt(856);
			TabOrder = new PBInt(40);
			Text = new PBString("取消(&C)");
			Cancel = new PBBoolean(true);
			ClickedEvent += new PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

		public c__cb_cancel()
		{
			_init();
		}
	}

	///<summary>
	///名称:c__cb_ok
	///</summary>

	[PBFieldInfoCollection("X", 1298, typeof(PBInt), "Y", 720, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "Text", "确定(&O)", typeof(PBString), "Default", true, typeof(PBBoolean))]
	public class c__cb_ok: c__uo_superbutton
	{
		///<summary>
		///cb_ok - clicked
		///</summary>

		[PBEvent("clicked"), PBEventToken(PBEventTokens.Clicked)]
		public override PBLong clicked()
		{
			PBLong ll_i;
			PBLong ll_input, ll_width;
			PBString ls_colname, ls_visiable, ls_left, ls_label, ls_group, ls_group1, ls_del, ls_style;
			ll_i = new PBLong(0);
			ll_input = new PBLong(0);
			ll_width = new PBLong(0);
			ls_colname = new PBString("");
			ls_visiable = new PBString("");
			ls_left = new PBString("");
			ls_label = new PBString("");
			ls_group = new PBString("");
			ls_group1 = new PBString("");
			ls_del = new PBString("");
			ls_style = new PBString("");
			base.clicked();
			// Rows are read in dw_1's current order, and each row stands for one report column or
			// computed field.
			for (ll_i = (PBLong)1; (bool)(ll_i <= ((c__w_colset)Parent).dw_1.RowCount()); ll_i += (PBLong)1)
			{
				// Each value is read through DataWindow object notation, using row index ll_i.
				ls_colname = (PBString)((PBExtObject)((c__w_colset)Parent).dw_1.Object)[new PBString("colname"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {ll_i}), PBBoolean.True];
				ll_input = (PBLong)((PBExtObject)((c__w_colset)Parent).dw_1.Object)[new PBString("input"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {ll_i}), PBBoolean.True];
				ll_width = (PBLong)((PBExtObject)((c__w_colset)Parent).dw_1.Object)[new PBString("width"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {ll_i}), PBBoolean.True];
				// The four related object names are built from the column name. For example, qty
				// gives qty_t, sum_qty, group_qty and group1_qty.
				ls_left = ls_colname + new PBString("_t");
				ls_label = new PBString("sum_") + ls_colname;
				ls_group = new PBString("group_") + ls_colname;
				ls_group1 = new PBString("group1_") + ls_colname;

				ls_visiable = (PBString)((PBExtObject)((c__w_colset)Parent).dw_1.Object)[new PBString("visiable"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {ll_i}), PBBoolean.True];

				ls_del = (PBString)((PBExtObject)((c__w_colset)Parent).dw_1.Object)[new PBString("del"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {ll_i}), PBBoolean.True];

				// If del holds y, the column and its four related objects are destroyed in the
				// report. Any other value, including empty, keeps the column and applies its
				// edited settings instead.
				if ((bool)(ls_del == new PBString("y")))
				{
					ls_style = ls_colname;
					((c__w_colset)Parent).dw_report.Modify(new PBString("destroy ") + ls_colname);
					((c__w_colset)Parent).dw_report.Modify(new PBString("destroy ") + ls_left);
					((c__w_colset)Parent).dw_report.Modify(new PBString("destroy ") + ls_label);
					((c__w_colset)Parent).dw_report.Modify(new PBString("destroy ") + ls_group);
					((c__w_colset)Parent).dw_report.Modify(new PBString("destroy ") + ls_group1);
				}
				else
				{
					// Each setting is sent as a separate Modify string with the value quoted, so
					// qty with width 300 gives qty.width='300'. The column gets its tab sequence,
					// width and visibility. The header, sum and group objects receive only the
					// same visibility and keep their own widths.
					ls_style = ls_colname + new PBString(".TabSequence='") + PBSystemFunctions.String((PBAny)ll_input);
					ls_style = ls_style + new PBString("'");
					((c__w_colset)Parent).dw_report.Modify(ls_style);
					ls_style = ls_colname + new PBString(".width='") + PBSystemFunctions.String((PBAny)ll_width);
					ls_style = ls_style + new PBString("'");
					((c__w_colset)Parent).dw_report.Modify(ls_style);
					ls_style = ls_colname + new PBString(".Visible='") + ls_visiable;
					ls_style = ls_style + new PBString("'");
					((c__w_colset)Parent).dw_report.Modify(ls_style);
					ls_style = ls_left + new PBString(".Visible='") + ls_visiable;
					ls_style = ls_style + new PBString("'");
					((c__w_colset)Parent).dw_report.Modify(ls_style);
					ls_style = ls_label + new PBString(".Visible='") + ls_visiable;
					ls_style = ls_style + new PBString("'");
					((c__w_colset)Parent).dw_report.Modify(ls_style);
					ls_style = ls_group + new PBString(".Visible='") + ls_visiable;
					ls_style = ls_style + new PBString("'");
					((c__w_colset)Parent).dw_report.Modify(ls_style);
					ls_style = ls_group1 + new PBString(".Visible='") + ls_visiable;
					ls_style = ls_style + new PBString("'");
					((c__w_colset)Parent).dw_report.Modify(ls_style);
				}
			}
			// The window closes only after every row has been applied to the report.
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow)Parent);
			return new PBLong(0);
		}

		/// <summary>
		/// Because Default is true, pressing Enter triggers this button.
		/// </summary>
		private void _init()
		{
			X = new PBInt(1298);
			Y = new PBInt(720);
			TabOrder = new PBInt(30);
			Text = new PBString("确定(&O)");
			Default = new PBBoolean(true);
			ClickedEvent += new PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

		public c__cb_ok()
		{
			_init();
		}
	}

	///<summary>
	///名称:c__cb_clear
	///</summary>

	[PBFieldInfoCollection("X", 1298, typeof(PBInt), "Y", 204, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "Text", "全清", typeof(PBString))]
	public class c__cb_clear: c__uo_superbutton
	{
		///<summary>
		///cb_clear - clicked
		///</summary>

		[PBEvent("clicked"), PBEventToken(PBEventTokens.Clicked)]
		public override PBLong clicked()
		{
			PBLong ll_i;
			ll_i = new PBLong(0);
			base.clicked();
			// Sets visiable to 0 on every row, so all columns are hidden once OK applies the rows.
			// The report itself is not changed until then.
			for (ll_i = (PBLong)1; (bool)(ll_i <= ((c__w_colset)Parent).dw_1.RowCount()); ll_i += (PBLong)1)
			{
				((PBExtObject)((c__w_colset)Parent).dw_1.Object)[new PBString("visiable"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {ll_i})] = (PBAny)new PBString("0");
			}
			return new PBLong(0);
		}

		private void _init()
		{
			X = new PBInt(1298);
			Y = new PBInt(204);
			TabOrder = new PBInt(20);
			Text = new PBString("全清");
			ClickedEvent += new PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

		public c__cb_clear()
		{
			_init();
		}
	}

	///<summary>
	///名称:c__cb_select
	///</summary>

	[PBFieldInfoCollection("X", 1298, typeof(PBInt), "Y", 76, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "Text", "全选", typeof(PBString))]
	public class c__cb_select: c__uo_superbutton
	{
		///<summary>
		///cb_select - clicked
		///</summary>

		[PBEvent("clicked"), PBEventToken(PBEventTokens.Clicked)]
		public override PBLong clicked()
		{
			PBLong ll_i;
			ll_i = new PBLong(0);
			base.clicked();
			// Works like the clear button but sets visiable to 1, so every column is marked
			// visible once OK applies the rows.
			for (ll_i = (PBLong)1; (bool)(ll_i <= ((c__w_colset)Parent).dw_1.RowCount()); ll_i += (PBLong)1)
			{
				((PBExtObject)((c__w_colset)Parent).dw_1.Object)[new PBString("visiable"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {ll_i})] = (PBAny)new PBString("1");
			}
			return new PBLong(0);
		}

		private void _init()
		{
			X = new PBInt(1298);
			Y = new PBInt(76);
			// The tab orders 10, 20, 30 and 40 make the tab key move through select, clear, OK and
			// cancel in that order.
			TabOrder = new PBInt(10);
			Text = new PBString("全选");
			ClickedEvent += new PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

		public c__cb_select()
		{
			_init();
		}
	}
}

/*
 * Defines the user events of the main order window, each acting on the order grid dw_1. The print
 * event is the longest: it picks selected rows that are neither printed nor summed and copies them
 * into dw_print. It checks each such row's status and refuses rows already past the waiting
 * states. It then opens w_print with a parameter object that refers to dw_print. The other events
 * clear or delete rows, move the current row, or hand query, batch modify and export to dw_1's own
 * functions.
 */
using System;


using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

//==================== WINDOW DEFINITION ====================
[PBGroup        (@"w_main", PBGroupType.Window, @"d:\fprint\eprint.pbl", null)]
[PBFieldInfoCollection(
	@"Width",4613,typeof(PBInt),
	@"Height",2816,typeof(PBInt),
	@"TitleBar",true,typeof(PBBoolean),
	@"Title",@"贝贝打--淘宝分销管理打印系统 (按Ctrl或Shift键多选，可进行批量操作)",typeof(PBString),
	@"MenuName",@"m_mainmenu",typeof(PBString),
	@"ControlMenu",true,typeof(PBBoolean),
	@"MinBox",true,typeof(PBBoolean),
	@"MaxBox",true,typeof(PBBoolean),
	@"Resizable",true,typeof(PBBoolean),
	@"BackColor",67108864,typeof(PBLong),
	@"Icon",@"AppIcon!",typeof(PBString),
	@"Center",true,typeof(PBBoolean)
)]
public partial class c__w_main : Sybase.PowerBuilder.Win.PBWindow {

	/// <summary>
	/// Each field holds one control of the window, typed by its own generated class; of these, the
	/// events below use only dw_1 and dw_print.
	/// </summary>
	public c__cb_export cb_export;

	public c__dw_sum_log dw_sum_log;

	public c__cb_sname cb_sname;

	public c__dw_printsale_log dw_printsale_log;

	public c__dw_print_log dw_print_log;

	public c__cbx_auto cbx_auto;

	public c__cbx_sortflag cbx_sortflag;

	public c__cbx_sort cbx_sort;

	public c__cb_sale cb_sale;

	public c__cb_fenxiao cb_fenxiao;

	public c__cb_sort cb_sort;

	public c__pb_5 pb_5;

	public c__pb_4 pb_4;

	public c__pb_3 pb_3;

	public c__pb_2 pb_2;

	public c__pb_1 pb_1;

	public c__dw_sname dw_sname;

	public c__cb_msms cb_msms;

	public c__dw_kuaidino dw_kuaidino;

	public c__shl_title2 shl_title2;

	public c__shl_title1 shl_title1;

	public c__st_smspoint st_smspoint;

	public c__phl_smspoint phl_smspoint;

	public c__dw_area dw_area;

	public c__em_title em_title;

	public c__dw_print dw_print;

	public c__dw_order dw_order;

	public c__cb_msg cb_msg;

	public c__cb_print cb_print;

	public c__cb_send cb_send;

	public c__phl_point phl_point;

	public c__dw_invoice dw_invoice;

	public c__dw_send dw_send;

	public c__st_point st_point;

	public c__uo_start uo_start;

	public c__uo_end uo_end;

	public c__st_4 st_4;

	public c__st_1 st_1;

	public c__st_2 st_2;

	public c__st_3 st_3;

	public c__rb_1 rb_1;

	public c__rb_2 rb_2;

	public c__rb_3 rb_3;

	public c__rb_4 rb_4;

	public c__gb_1 gb_1;

	public c__gb_2 gb_2;

	public c__gb_3 gb_3;

	public c__gb_4 gb_4;

	public c__gb_5 gb_5;

	public c__dw_1 dw_1;

	//==================== USER EVENT METHODS ====================
	[PBEvent("ue_print")]
	public virtual void ue_print() {
		c__st_parms cStParms=null;
		PBLong li_row=PBLong.DefaultValue;
		PBString ls_print=PBString.DefaultValue;
		PBString ls_sum=PBString.DefaultValue;


		// The parameter object is created before any check, but its dw member is set only when at
		// least one row is copied.
		cStParms=(c__st_parms) ((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));


		// GetRow gives 0 when dw_1 has no current row, such as before any orders are loaded, so
		// the event stops with a message.
		li_row=dw_1.GetRow();
		if (li_row < 1) {
			PBSystemFunctions.MessageBox(new PBString("提示"),new PBString("请先下载淘宝分销采购单！"));
			return;
		}
		// Emptying dw_print first means a run prints only the rows chosen this time; without it,
		// rows copied by an earlier run would be printed again.
		dw_print.Reset();
		li_row=new PBInt(1);
		while (li_row <= dw_1.RowCount()) {
			// ls_print = dw_1.Object.print_flag[li_row]
			ls_print=(PBString)(((PBExtObject)((PBDataWindow)dw_1).Object)[new PBString("print_flag"),new PBUInt((ushort)1),new PBUnboundedLongArray(li_row),PBBoolean.True]);
			// ls_sum = dw_1.Object.sum_flag[li_row]
			ls_sum=(PBString)(((PBExtObject)((PBDataWindow)dw_1).Object)[new PBString("sum_flag"),new PBUInt((ushort)1),new PBUnboundedLongArray(li_row),PBBoolean.True]);
			// A null or empty print_flag counts as "0" (not yet printed), and a null or empty
			// sum_flag as "n", so rows with unset flags are still eligible.
			if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_print) | ls_print == (PBString)@"") {
				ls_print=(PBString)@"0";
			}
			if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_sum) | ls_sum == (PBString)@"") {
				ls_sum=(PBString)@"n";
			}
			// ls_sum = lower(ls_sum)
			ls_sum=(PBString)Sybase.PowerBuilder.PBSystemFunctions.Lower(ls_sum);
			// All three conditions must hold; for example, a selected row with print_flag "1" is
			// skipped with no message.
			if (dw_1.IsSelected(li_row) & ls_print == (PBString)@"0" & ls_sum == (PBString)@"n") {
				// IF dw_1.Object.status[li_row] <> 'WAIT_CONFIRM' AND dw_1.Object.status[li_row] <> 'WAIT_BUYER_PAY' AND dw_1.Object.status[li_row] <> 'WAIT_CONFIRM_WAIT_SEND_GOODS' AND dw_1.Object.status[li_row] <> 'WAIT_SELLER_SEND_GOODS' THEN
				if (((PBString)(((PBExtObject)((PBDataWindow)dw_1).Object)[
					new PBString("status"),new PBUInt((ushort)1),new PBUnboundedLongArray(li_row),PBBoolean.True]) != (PBString)@"WAIT_CONFIRM") & ((PBString)(((PBExtObject)((PBDataWindow)dw_1).Object)[
					new PBString("status"),new PBUInt((ushort)1),new PBUnboundedLongArray(li_row),PBBoolean.True]) != (PBString)@"WAIT_BUYER_PAY") & ((PBString)(((PBExtObject)((PBDataWindow)dw_1).Object)[
					new PBString("status"),new PBUInt((ushort)1),new PBUnboundedLongArray(li_row),PBBoolean.True]) != (PBString)@"WAIT_CONFIRM_WAIT_SEND_GOODS") & ((PBString)(((PBExtObject)((PBDataWindow)dw_1).Object)[
					new PBString("status"),new PBUInt((ushort)1),new PBUnboundedLongArray(li_row),PBBoolean.True]) != (PBString)@"WAIT_SELLER_SEND_GOODS"))
				{
					PBSystemFunctions.MessageBox(new PBString("提示"),new PBString("第")+Sybase.PowerBuilder.PBSystemFunctions.String(li_row)+new PBString("行采购单已经发货，不能重复打印快递单！"));
				}else {
					// Each qualifying row is appended after dw_print's last row, so the print list
					// keeps dw_1's order.
					dw_1.RowsCopy(li_row,li_row,new PBDWBufferValue(PBDWBuffer.Primary),dw_print,dw_print.RowCount()+new PBInt(1),new PBDWBufferValue(
						PBDWBuffer.Primary));
				}
			}
			li_row = li_row + new PBInt(1);
		}
		// The return after opening w_print makes the closing message appear only when no row
		// qualified.
		if (dw_print.RowCount() > new PBInt(0)) {
			cStParms.dw=(c__dw_print) dw_print;
			PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_print,cStParms);
			return;
		}
		PBSystemFunctions.MessageBox(new PBString("提示"),new PBString("当前没有需要打印的订单，您所选的订单可能已经合并或已打印！"));
	}

	[PBEvent("ue_batchmodify")]
	public virtual void ue_batchmodify() {
		dw_1.of_batchmodify();
	}

	[PBEvent("ue_clear")]
	public virtual void ue_clear() {
		PBLong li_rows=PBLong.DefaultValue;
		PBLong li_row=PBLong.DefaultValue;

		// The dialog defaults to button 1, and a result of 1 means Yes.
		if (PBSystemFunctions.MessageBox(new PBString("提示"),new PBString("清空当前数据？"),new PBIconValue(PBIcon.Question),new PBButtonValue(PBButton.YesNo),new PBInt(1)) ==new PBInt(1)) {
			// The count is taken once because RowCount shrinks as rows go; DeleteRow(0) removes
			// the current row, once for each row counted.
			li_rows=dw_1.RowCount();
			li_row=new PBInt(1);
			while (li_row <= li_rows) {
				dw_1.DeleteRow(new PBInt(0));
				li_row = li_row + new PBInt(1);
			}
		}
	}

	[PBEvent("ue_del")]
	public virtual void ue_del() {
		PBLong li_row=PBLong.DefaultValue;
		PBLong li_rows=PBLong.DefaultValue;
		PBUnboundedStringArray ls_array=new PBUnboundedStringArray();

		// Here the default is button 2 (No), so an accidental Enter does not delete.
		if (PBSystemFunctions.MessageBox(new PBString("提示"),new PBString("删除选中行？"),new PBIconValue(PBIcon.Question),new PBButtonValue(PBButton.YesNo),new PBInt(2)) ==new PBInt(1)) {
			li_rows=dw_1.RowCount();
			li_row=new PBInt(1);
			// The first pass stores "y" or "n" per row number in ls_array, so the second pass
			// knows which rows were selected.
			while (li_row <= li_rows) {
				if (dw_1.IsSelected(li_row)) {
					((PBArray)ls_array)[((PBUnboundedArray)ls_array).Extend((int)li_row)]=new PBString("y");
				}else {
					((PBArray)ls_array)[((PBUnboundedArray)ls_array).Extend((int)li_row)]=new PBString("n");
				}
				li_row = li_row + new PBInt(1);
			}
			li_row=li_rows;
			// Deleting from the last row backward keeps the numbers of the rows not yet checked
			// unchanged; going forward, each deletion would shift the later rows onto wrong
			// ls_array entries.
			while (li_row >= new PBInt(1)) {
				if ((PBString)((PBArray)ls_array)[li_row] == (PBString)@"y") {
					dw_1.DeleteRow(li_row);
				}
				li_row = li_row + new PBInt(-1);
			}
		}
	}

	[PBEvent("ue_movnext")]
	public virtual void ue_movnext() {
		PBLong li_row=PBLong.DefaultValue;
		PBLong li_rows=PBLong.DefaultValue;

		li_row=dw_1.GetRow();
		li_rows=dw_1.RowCount();
		// With an empty grid, 0 >= 0 holds, so the message also shows when there are no rows.
		if (li_row >= li_rows) {
			PBSystemFunctions.MessageBox(new PBString("提示"),new PBString("当前已是最后一张票据！"));
			return;
		}
		dw_1.ScrollNextRow();
	}

	[PBEvent("ue_movpre")]
	public virtual void ue_movpre() {
		PBLong li_row=PBLong.DefaultValue;

		li_row=dw_1.GetRow();
		// This also catches a current row of 0, when dw_1 has no rows.
		if (li_row <= new PBInt(1)) {
			PBSystemFunctions.MessageBox(new PBString("提示"),new PBString("当前已是第一张票据！"));
			return;
		}
		dw_1.ScrollPriorRow();
	}

	[PBEvent("ue_query")]
	public virtual void ue_query() {
		dw_1.ue_query();
	}

	[PBEvent("ue_saveas")]
	public virtual void ue_saveas() {
		dw_1.of_exportdata();
	}
}

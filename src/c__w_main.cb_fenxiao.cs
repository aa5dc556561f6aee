/*
 * Fills the main window's order grid dw_1 and then annotates and sorts it, all behind a wait
 * window opened at the start and closed on each of the three return paths. A loop calls the
 * window's of_fenxiao_get with the arguments 1, 2, 3 and so on until it returns -1, or aborts the
 * handler early when it returns -99. The current row of dw_send then supplies one set of sender
 * details, which is stamped onto every dw_1 row. Each row is then matched by key against
 * dw_print_log and dw_printsale_log to set print flags and dates, and the grid is sorted by two
 * checkboxes.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
using Sybase.PowerBuilder.Common;

public partial class c__w_main : PBWindow {
	[PBFieldInfoCollection(new object[] {"X", 1737, typeof(PBInt), "Y", 2236, typeof(PBInt), "Width", 471, typeof(PBInt), "Height", 156, typeof(PBInt), "TabOrder", 100, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 700, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "下载分销采购单", typeof(PBString)})]
	public partial class c__cb_fenxiao : PBCommandButton {
		// Always returns 0, whether the handler finishes, aborts on -99 or finds no current row in
		// dw_send.
		[PBEventToken(PBEventTokens.YIELD_BIT), PBEvent("clicked")]
		public override PBLong clicked() {
			PBLong ll_rows = PBLong.DefaultValue;
			PBLong ll_row = PBLong.DefaultValue;
			PBLong ll_row1 = PBLong.DefaultValue;
			PBLong ll_row2 = PBLong.DefaultValue;
			// Despite the to_ prefix, ls_to_name through ls_to_phone are read from dw_send and
			// written into dw_1's send_ columns.
			PBString ls_data_id = PBString.DefaultValue;
			PBString ls_logistics_id = PBString.DefaultValue;
			PBString ls_to_name = PBString.DefaultValue;
			PBString ls_seller_company = PBString.DefaultValue;
			PBString ls_to_mobile = PBString.DefaultValue;
			PBString ls_to_phone = PBString.DefaultValue;
			PBString ls_to_state = PBString.DefaultValue;
			PBString ls_to_city = PBString.DefaultValue;
			PBString ls_to_district = PBString.DefaultValue;
			PBString ls_to_address = PBString.DefaultValue;
			PBString ls_to_zip = PBString.DefaultValue;
			PBString ls_trade = PBString.DefaultValue;
			PBString ls_orders_tid = PBString.DefaultValue;
			PBDateTime ldt_date = PBDateTime.DefaultValue;
			PBLong ll_data_id = PBLong.DefaultValue;

			((c__w_main)(this.Parent)).dw_1.Reset();
			// Opened before any fetching, so every return path below must close this window first.
			PBSystemFunctions.Open<c__w_pleasewait>(ref c__eprint.GetCurrentApplication().w_pleasewait);
			// ll_rows is the argument for the next of_fenxiao_get call; starting ll_row at 0 makes
			// the first loop test pass before any call has been made.
			ll_rows = (PBLong)(new PBInt(1));
			ll_row = (PBLong)(new PBInt(0));
			// Only -1 ends the loop normally. Any other result, including 0, asks for the next
			// call.
			while(UnaryOperationHelpers.ToBool(!(ll_row == (PBLong)(new PBInt(- 1))))) {
				// A -99 from the previous call is caught here, at the top of the next pass. The
				// wait window is closed and the handler leaves without sorting. Rows already
				// placed in dw_1 by earlier calls are left there.
				if(UnaryOperationHelpers.ToBool((ll_row == (PBLong)(new PBInt(- 99))))) {
					PBSystemFunctions.Close(c__eprint.GetCurrentApplication().w_pleasewait);
					return (PBLong)(new PBInt(0));
				}
				// Example: the first pass sends 1. If that call returns 5, the second pass sends
				// 2. If that returns -1, the loop ends with ll_rows at 3.
				ll_row = (PBLong)((c__w_main)(this.Parent)).of_fenxiao_get((PBInt)ll_rows);
				ll_rows = ll_rows + (PBLong)(new PBInt(1));
			}
			((c__w_main)(this.Parent)).of_send_get();
			// ll_data_id is reused here to hold dw_send's current row, and later as dw_1's row
			// counter.
			ll_data_id = ((c__w_main)(this.Parent)).dw_send.GetRow();
			// With no current row in dw_send there are no sender details to copy, so the grid is
			// left unannotated and unsorted.
			if(UnaryOperationHelpers.ToBool((ll_data_id < (PBLong)(new PBInt(1))))) {
				PBSystemFunctions.Close(c__eprint.GetCurrentApplication().w_pleasewait);
				return (PBLong)(new PBInt(0));
			}
			// Each lookup passes the single row ll_data_id and requests its primary-buffer value.
			ls_to_name = ((PBString)((PBExtObject)((c__w_main)(this.Parent)).dw_send.Object)[new PBString("contact_name"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id}), PBBoolean.True]);
			ls_seller_company = ((PBString)((PBExtObject)((c__w_main)(this.Parent)).dw_send.Object)[new PBString("seller_company"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id}), PBBoolean.True]);
			ls_to_state = ((PBString)((PBExtObject)((c__w_main)(this.Parent)).dw_send.Object)[new PBString("province"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id}), PBBoolean.True]);
			ls_to_city = ((PBString)((PBExtObject)((c__w_main)(this.Parent)).dw_send.Object)[new PBString("city"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id}), PBBoolean.True]);
			ls_to_district = ((PBString)((PBExtObject)((c__w_main)(this.Parent)).dw_send.Object)[new PBString("country"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id}), PBBoolean.True]);
			ls_to_address = ((PBString)((PBExtObject)((c__w_main)(this.Parent)).dw_send.Object)[new PBString("addr"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id}), PBBoolean.True]);
			ls_to_zip = ((PBString)((PBExtObject)((c__w_main)(this.Parent)).dw_send.Object)[new PBString("zip_code"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id}), PBBoolean.True]);
			ls_to_mobile = ((PBString)((PBExtObject)((c__w_main)(this.Parent)).dw_send.Object)[new PBString("mobile_phone"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id}), PBBoolean.True]);
			ls_to_phone = ((PBString)((PBExtObject)((c__w_main)(this.Parent)).dw_send.Object)[new PBString("phone"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id}), PBBoolean.True]);
			((c__w_main)(this.Parent)).of_printlog();
			// The loop reads RowCount on every pass. If dw_1 is empty, the body never runs and
			// only the sort below applies.
			ll_data_id = (PBLong)(new PBInt(1));
			// The same sender details go on every row. data_id starts as the application-wide
			// gs_data_id and title as a fixed string, and a print-log match can replace data_id.
			while(UnaryOperationHelpers.ToBool((ll_data_id <= ((c__w_main)(this.Parent)).dw_1.RowCount()))) {
				((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("send_name"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)ls_to_name;
				((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("send_company"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)ls_seller_company;
				((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("send_state"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)ls_to_state;
				((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("send_city"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)ls_to_city;
				((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("send_district"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)ls_to_district;
				((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("send_address"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)ls_to_address;
				((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("send_zip"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)ls_to_zip;
				((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("send_mobile"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)ls_to_mobile;
				((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("send_phone"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)ls_to_phone;
				((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("data_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)c__eprint.GetCurrentApplication().gs_data_id;
				((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("title"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)new PBString("销售宝贝名称");
				// all_id keys the match against dw_print_log, and all_fenxiao_id keys the match
				// against dw_printsale_log.
				ls_trade = ((PBString)((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("all_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id}), PBBoolean.True]);
				ls_orders_tid = ((PBString)((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("all_fenxiao_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id}), PBBoolean.True]);
				// Find searches rows 1 through the log's row count. It returns the first matching
				// row, 0 when nothing matches and a negative value on error, so only a positive
				// result counts as found.
				ll_row1 = ((c__w_main)(this.Parent)).dw_print_log.Find(new PBString("all_id='") + ls_trade + new PBString("'"), (PBLong)(new PBInt(1)), ((c__w_main)(this.Parent)).dw_print_log.RowCount());
				// Found: data_id is replaced by the log's own value, logistics_id is taken from
				// kuaidi_no, print_date is taken from printdate, and print_flag becomes "1".
				// Otherwise only print_flag is set, to "0".
				if(UnaryOperationHelpers.ToBool((ll_row1 > (PBLong)(new PBInt(0))))) {
					ls_data_id = ((PBString)((PBExtObject)((c__w_main)(this.Parent)).dw_print_log.Object)[new PBString("data_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_row1}), PBBoolean.True]);
					ls_logistics_id = ((PBString)((PBExtObject)((c__w_main)(this.Parent)).dw_print_log.Object)[new PBString("kuaidi_no"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_row1}), PBBoolean.True]);
					ldt_date = ((PBDateTime)((PBExtObject)((c__w_main)(this.Parent)).dw_print_log.Object)[new PBString("printdate"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_row1}), PBBoolean.True]);
					((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("data_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)ls_data_id;
					((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("logistics_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)ls_logistics_id;
					((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("print_date"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)ldt_date;
					((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("print_flag"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)new PBString("1");
				} else {
					((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("print_flag"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)new PBString("0");
				}
				// Both searches run independently for each row, so the two flags can differ on the
				// same row.
				ll_row2 = ((c__w_main)(this.Parent)).dw_printsale_log.Find(new PBString("all_id='") + ls_orders_tid + new PBString("'"), (PBLong)(new PBInt(1)), ((c__w_main)(this.Parent)).dw_printsale_log.RowCount());
				if(UnaryOperationHelpers.ToBool((ll_row2 > (PBLong)(new PBInt(0))))) {
					// ldt_date is reused here, so it holds the dw_printsale_log date once it is
					// written to printsale_date.
					ldt_date = ((PBDateTime)((PBExtObject)((c__w_main)(this.Parent)).dw_printsale_log.Object)[new PBString("printdate"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_row2}), PBBoolean.True]);
					((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("printsale_date"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)ldt_date;
					((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("printsale_flag"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)new PBString("1");
				} else {
					((PBExtObject)((c__w_main)(this.Parent)).dw_1.Object)[new PBString("printsale_flag"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ ll_data_id})] = (PBAny)new PBString("0");
				}
				// The counter advances only after both log lookups have been written for the
				// current row.
				ll_data_id = ll_data_id + (PBLong)1;
			}
			// cbx_sort picks the primary key: pay_time when checked, all_created when not.
			// cbx_sortflag picks descending (D) or ascending (A) for both keys. tc_order_id breaks
			// ties in either case.
			if(UnaryOperationHelpers.ToBool(((c__w_main)(this.Parent)).cbx_sort.Checked)) {
				// Example: cbx_sort checked with cbx_sortflag unchecked gives "pay_time A
				// tc_order_id A".
				if(UnaryOperationHelpers.ToBool(((c__w_main)(this.Parent)).cbx_sortflag.Checked)) {
					((c__w_main)(this.Parent)).dw_1.SetSort(new PBString("pay_time D tc_order_id D"));
				} else {
					((c__w_main)(this.Parent)).dw_1.SetSort(new PBString("pay_time A tc_order_id A"));
				}
			} else {
				// Example: both checkboxes unchecked gives "all_created A tc_order_id A".
				if(UnaryOperationHelpers.ToBool(((c__w_main)(this.Parent)).cbx_sortflag.Checked)) {
					((c__w_main)(this.Parent)).dw_1.SetSort(new PBString("all_created D tc_order_id D"));
				} else {
					((c__w_main)(this.Parent)).dw_1.SetSort(new PBString("all_created A tc_order_id A"));
				}
			}
			((c__w_main)(this.Parent)).dw_1.Sort();
			// On the normal path the wait window is closed only after the sort has been applied.
			PBSystemFunctions.Close(c__eprint.GetCurrentApplication().w_pleasewait);
			return (PBLong)(new PBInt(0));
		}
	}
}

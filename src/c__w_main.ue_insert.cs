/*
 * Event handlers for the main window that act on the order grid dw_1. They open a design window
 * for the current row's template, add a new row pre-filled from the current sender in dw_send,
 * open sender-selection and SMS windows, and sort the grid. The print handler copies eligible
 * selected rows into dw_print and opens a print window on them. Each handler reads dw_1's current
 * row or its selection, and passes data to the child windows through a c__st_parms whose dw field
 * names the grid. Each child window is opened into a field on the current application object.
 */
using System;
using Sybase.PowerBuilder;

[PBGroupAttribute("w_main", PBGroupType.Window, "d:\\fprint\\eprint.pbl", null)]
[PBFieldInfoCollectionAttribute("Width", 4613, typeof(PBInt), "Height", 2816, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "贝贝打--淘宝分销管理打印系统 (按Ctrl或Shift键多选，可进行批量操作)", typeof(PBString), "MenuName", "m_mainmenu", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "MinBox", true, typeof(PBBoolean), "MaxBox", true, typeof(PBBoolean), "Resizable", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
public partial class c__w_main : Sybase.PowerBuilder.Win.PBWindow {

    [PBEventAttribute("ue_design")]
    public virtual void ue_design() {

        #region Locals

        c__st_parms lst_parms = new c__st_parms();
        PBString ls_data_id = PBString.DefaultValue;
        PBLong ll_row = PBLong.DefaultValue;
        #endregion
        // GetRow returns the current row, and a value below 1 means there is no current row, so
        // nothing happens. The same guard is used in every handler below that reads a row.
        ll_row = dw_1.GetRow();

        if ((bool)(ll_row < new PBInt(1))) {
            return;
        }

        ls_data_id = (PBString)dw_1.Object[new PBString("data_id"), new PBUInt(1), ll_row];

        // A missing template id counts as null or empty. Focus moves to the data_id cell of the
        // same row so the user can fill it in right away.
        if ((bool)(PBSystemFunctions.IsNull(ls_data_id) | ls_data_id == new PBString(""))) {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请先设置快递模板！"));

            dw_1.SetColumn(new PBString("data_id"));
            dw_1.SetRow(ll_row);
            dw_1.SetFocus();
            return;
        }

        lst_parms.dw = dw_1;
        lst_parms.stringparm = new PBString("main");
        // The template id goes into the array slot whose index Extend(1) returns. The design
        // window also receives the grid itself and the mode string "main".
        lst_parms.stringarr[lst_parms.stringarr.Extend((int)new PBInt(1))] = ls_data_id;
        Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_design>(ref c__eprint.GetCurrentApplication().w_design, lst_parms);

        return;

    }

    //---------------------------------
    //   Event Definitions
    //---------------------------------

    [PBEventAttribute("ue_insert")]
    public virtual void ue_insert() {

        #region Locals

        PBLong ll_row = PBLong.DefaultValue;
        PBLong ll_status = PBLong.DefaultValue;
        PBString ls_contact_name = PBString.DefaultValue;
        PBString ls_seller_company = PBString.DefaultValue;
        PBString ls_prov = PBString.DefaultValue;
        PBString ls_city = PBString.DefaultValue;
        PBString ls_country = PBString.DefaultValue;
        PBString ls_address = PBString.DefaultValue;
        PBString ls_zip_code = PBString.DefaultValue;
        PBString ls_mobile_phone = PBString.DefaultValue;
        PBString ls_phone = PBString.DefaultValue;

        #endregion

        // of_send_get must return 0 before anything else runs. Any other status ends the event
        // without reading dw_send or inserting a row.
        ll_status = of_send_get();
        if ((bool)(ll_status != new PBInt(0))) {
            return;
        }

        ll_row = dw_send.GetRow();
        if ((bool)(ll_row < new PBInt(1))) {
            return;
        }

        // All sender fields are read from dw_send before dw_1.ue_insert runs, so they come from
        // the sender row that was current at the time of the call.
        ls_contact_name = (PBString)dw_send.Object[new PBString("contact_name"), new PBUInt(1), ll_row];
        ls_seller_company = (PBString)dw_send.Object[new PBString("seller_company"), new PBUInt(1), ll_row];
        ls_prov = (PBString)dw_send.Object[new PBString("province"), new PBUInt(1), ll_row];
        ls_city = (PBString)dw_send.Object[new PBString("city"), new PBUInt(1), ll_row];
        ls_country = (PBString)dw_send.Object[new PBString("country"), new PBUInt(1), ll_row];
        ls_address = (PBString)dw_send.Object[new PBString("addr"), new PBUInt(1), ll_row];
        ls_zip_code = (PBString)dw_send.Object[new PBString("zip_code"), new PBUInt(1), ll_row];
        ls_mobile_phone = (PBString)dw_send.Object[new PBString("mobile_phone"), new PBUInt(1), ll_row];
        ls_phone = (PBString)dw_send.Object[new PBString("phone"), new PBUInt(1), ll_row];

        dw_1.ue_insert();

        // This assumes dw_1.ue_insert has left the inserted row as the current row, because every
        // value below is written to whatever row GetRow reports here.
        ll_row = dw_1.GetRow();
        if ((bool)(ll_row < new PBInt(1))) {
            return;
        }

        dw_1.Object[new PBString("data_id"), new PBUInt(1), ll_row] = c__eprint.GetCurrentApplication().gs_data_id;
        // tc_order_id and all_id both get the same value, computed from the row's position and 13.
        // Inserting at row 5 therefore gives both ids the result of gf_add_zero(5, 13).
        dw_1.Object[new PBString("tc_order_id"), new PBUInt(1), ll_row] = c__gf_add_zero.gf_add_zero(ll_row, new PBInt(13));
        dw_1.Object[new PBString("all_id"), new PBUInt(1), ll_row] = c__gf_add_zero.gf_add_zero(ll_row, new PBInt(13));
        dw_1.Object[new PBString("send_name"), new PBUInt(1), ll_row] = ls_contact_name;
        dw_1.Object[new PBString("send_company"), new PBUInt(1), ll_row] = ls_seller_company;
        dw_1.Object[new PBString("send_state"), new PBUInt(1), ll_row] = ls_prov;
        dw_1.Object[new PBString("send_city"), new PBUInt(1), ll_row] = ls_city;
        // dw_send's country column is stored in send_district, not in a country column.
        dw_1.Object[new PBString("send_district"), new PBUInt(1), ll_row] = ls_country;
        dw_1.Object[new PBString("send_address"), new PBUInt(1), ll_row] = ls_address;
        dw_1.Object[new PBString("send_zip"), new PBUInt(1), ll_row] = ls_zip_code;
        dw_1.Object[new PBString("send_mobile"), new PBUInt(1), ll_row] = ls_mobile_phone;
        dw_1.Object[new PBString("send_phone"), new PBUInt(1), ll_row] = ls_phone;
    }

    [PBEventAttribute("ue_modify_send")]
    public virtual void ue_modify_send() {

        c__st_parms lst_parms = new c__st_parms();

        // Only the grid is passed. The selection window gets no row or string parameters.
        lst_parms.dw = dw_1;

        Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_send_select>(ref c__eprint.GetCurrentApplication().w_send_select, lst_parms);

        return;
    }

    [PBEventAttribute("ue_sort")]
    public virtual void ue_sort() {
        dw_1.of_sort();
    }

    [PBEventAttribute("ue_print_sale")]
    public virtual void ue_print_sale() {

        #region Locals

        c__st_parms lst_parms = new c__st_parms();
        PBLong ll_row = PBLong.DefaultValue;
        PBString ls_print_flag = PBString.DefaultValue;
        PBString ls_sum_flag = PBString.DefaultValue;

        #endregion

        // The no-current-row check stands in for "no orders loaded". An empty grid shows a message
        // and leaves dw_print untouched.
        ll_row = dw_1.GetRow();
        if ((bool)(ll_row < new PBInt(1))) {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请先下载分销订单！"));
            return;
        }

        // dw_print is cleared first so that each print run holds only the rows chosen in this
        // pass.
        dw_print.Reset();
        //插入已选择的数据
        for (ll_row = 1; (bool)(ll_row <= dw_1.RowCount()); ll_row++) {
            ls_print_flag = (PBString)dw_1.Object[new PBString("printsale_flag"), new PBUInt(1), ll_row];
            ls_sum_flag = (PBString)dw_1.Object[new PBString("sum_flag"), new PBUInt(1), ll_row];
            // Null or empty flags fall back to "0" (not printed) and "n" (not merged). sum_flag is
            // lowercased, so "N" also passes. For example, a selected row with a null
            // printsale_flag and sum_flag "N" becomes "0"/"n" and goes on to the status check.
            if ((bool)(PBSystemFunctions.IsNull(ls_print_flag) | ls_print_flag == new PBString("")))
                ls_print_flag = new PBString("0");
            if ((bool)(PBSystemFunctions.IsNull(ls_sum_flag) | ls_sum_flag == new PBString("")))
                ls_sum_flag = new PBString("n");
            ls_sum_flag = PBSystemFunctions.Lower(ls_sum_flag);

            // Rows that are not selected, already printed, or merged are skipped without a
            // message.
            if ((bool)(dw_1.IsSelected(ll_row) & ls_print_flag == new PBString("0") & ls_sum_flag == new PBString("n"))) {
                // Only the four waiting statuses allow printing. Any other status shows a message
                // naming the row number, once for each such row, and the loop goes on to the next
                // row.
                if ((bool)((PBString)dw_1.Object[new PBString("status"), new PBUInt(1), ll_row] != new PBString("WAIT_CONFIRM") & (PBString)dw_1.Object[new PBString("status"), new PBUInt(1), ll_row] != new PBString("WAIT_BUYER_PAY") & (PBString)dw_1.Object[new PBString("status"), new PBUInt(1), ll_row] != new PBString("WAIT_CONFIRM_WAIT_SEND_GOODS") & (PBString)dw_1.Object[new PBString("status"), new PBUInt(1), ll_row] != new PBString("WAIT_SELLER_SEND_GOODS"))) {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("第") + PBSystemFunctions.String(ll_row) + new PBString("行订单已经发货，不能重复打印送货单！"));
                } else {
                    // Each row is appended after dw_print's last row, so the printed rows keep
                    // their order from dw_1.
                    dw_1.RowsCopy(ll_row, ll_row, new PBDWBufferValue(PBDWBuffer.Primary), dw_print, dw_print.RowCount() + new PBInt(1), new PBDWBufferValue(PBDWBuffer.Primary));
                }
            }
        }

        // The print window opens only if at least one row was copied. Otherwise one message covers
        // every case in which all the selected rows were filtered out.
        if ((bool)(dw_print.RowCount() > new PBInt(0))) {
            lst_parms.dw = dw_print;
            Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_print_sale>(ref c__eprint.GetCurrentApplication().w_print_sale, lst_parms);
        } else {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("当前没有需要打印的订单，您所选的订单已合并或已打印！"));
        }
        return;
    }

    [PBEventAttribute("ue_sms")]
    public virtual void ue_sms() {

        #region Locals

        c__st_parms lst_parms = new c__st_parms();
        PBLong ll_row = PBLong.DefaultValue;
        #endregion

        // The grid is assigned before the guard, but the window opens only when dw_1 has a current
        // row.
        lst_parms.dw = dw_1;

        ll_row = dw_1.GetRow();
        if ((bool)(ll_row < new PBInt(1))) {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请先下载淘宝订单！"));
            return;
        }

        Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_sms>(ref c__eprint.GetCurrentApplication().w_sms, lst_parms);
    }
}

/*
 * Fetches data from the Taobao REST gateway for this window and loads local XML files into its
 * DataWindows. Two of the methods build the same kind of request: alphabetically ordered form
 * parameters, a signature over a parallel parameter string, and a UTF-8 POST that is retried once.
 * The response is then screened for quota, session and error markers before it is imported as XML.
 * of_fenxiao_get appends order pages to dw_1, while of_get_kuaidino fills courier columns into one
 * existing dw_1 row. of_sname and of_printlog load sname.xml, printlog.xml and printsalelog.xml
 * from gs_path.
 */
using System;
using System.ComponentModel;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_main : PBWindow
{
    #region Events
    #region of_get_kuaidino
        /// <summary>
        /// Looks up the logistics record for trade is_tid and writes it into row al_row of dw_1.
        /// Returns -1 when both POST attempts fail and -99 after a quota or session problem, after
        /// which the session window is opened. Every other path returns 0, including when nothing
        /// is found.
        /// </summary>
        [PBFunction("of_get_kuaidino", new string[] {"string", "integer"}, PBModifier.Public, PBFunctionType.Object)]
        public virtual PBInt of_get_kuaidino(PBString is_tid, PBInt al_row)
        {
        #region Local Declarations
            Sybase.PowerBuilder.Win.PBInet pbinet_local_0 = null;
            c__u_internetresult u_internetresult_local_1 = null;
            PBString ls_url = PBString.DefaultValue;
            PBString ls_timestamp = PBString.DefaultValue;

            PBString ls_data_string = PBString.DefaultValue;
            PBString ls_data_base = PBString.DefaultValue;
            PBLong ll_rtn = PBLong.DefaultValue;
            PBString ls_header = PBString.DefaultValue;
            PBString ls_text = PBString.DefaultValue;
            PBString ls_oldstr = PBString.DefaultValue;
            TaobaoAPI_BasicModule.BasicClass ocx_nc = null;
        #endregion

        #region Source

        pbinet_local_0 = (Sybase.PowerBuilder.Win.PBInet)CreateInstance(typeof(Sybase.PowerBuilder.Win.PBInet));
        u_internetresult_local_1 = (c__u_internetresult)CreateInstance(typeof(c__u_internetresult));
        ocx_nc = new TaobaoAPI_BasicModule.BasicClass();
        ls_header = "Content-Type: application/x-www-form-urlencoded\n\n";
        // The same timestamp value goes into both the sent string and the signed string, so the
        // two stay consistent.
        ls_timestamp = Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) Sybase.PowerBuilder.PBSystemFunctions.Today(), "yyyy-mm-dd hh:mm:ss");
        ls_url = "https://gw.api.taobao.com/router/rest?";
        ls_data_base = "app_key=" + c__eprint.GetCurrentApplication().gs_app_key;
        ls_data_base += "&fields=company_name,out_sid";
        ls_data_base += "&format=xml";
        ls_data_base += "&method=taobao.logistics.orders.get";
        // ls_oldstr forks off here and is the string the signature is computed from. It carries
        // gs_nicks as stored, while ls_data_base, the body actually posted, carries the
        // GB2UTF8-converted nicks. Any parameter added to one string must be added to the other in
        // the same position.
        ls_oldstr = ls_data_base + "&nicks=" + c__eprint.GetCurrentApplication().gs_nicks;
        ls_data_base = ls_data_base + "&nicks=" + (PBString) ocx_nc.GB2UTF8(c__eprint.GetCurrentApplication().gs_nicks);
        ls_data_base = ls_data_base + "&session=" + c__eprint.GetCurrentApplication().gs_session;
        ls_data_base += "&sign_method=md5";
        ls_data_base = ls_data_base + "&tid=" + is_tid;
        ls_data_base = ls_data_base + "&timestamp=" + ls_timestamp;
        ls_data_base += "&v=2.0";
        ls_oldstr = ls_oldstr + "&session=" + c__eprint.GetCurrentApplication().gs_session;
        ls_oldstr += "&sign_method=md5";
        ls_oldstr = ls_oldstr + "&tid=" + is_tid;
        ls_oldstr = ls_oldstr + "&timestamp=" + ls_timestamp;
        ls_oldstr += "&v=2.0";
        // The sign input is gs_sign, then getsign's result for ls_oldstr, then gs_sign again. That
        // text is MD5-hashed, upper-cased and appended as the last parameter, sign.
        ls_text = c__eprint.GetCurrentApplication().gs_sign;
        ls_text += c__getsign.getsign(ls_oldstr);
        ls_text += c__eprint.GetCurrentApplication().gs_sign;
        ls_data_base = ls_data_base + "&sign=" + Sybase.PowerBuilder.PBSystemFunctions.Upper(ocx_nc.GenMD5(ls_text));
        // A failed post is retried once with the identical body. The error box appears only if the
        // second attempt also fails.
        ll_rtn = pbinet_local_0.PostURL(ls_url, Sybase.PowerBuilder.PBSystemFunctions.Blob(ls_data_base, (PBEncodingValue) PBEncoding.UTF8).ToPBBlob(-1), ls_header, u_internetresult_local_1);
        if (ll_rtn != 1)
        {
            ll_rtn = pbinet_local_0.PostURL(ls_url, Sybase.PowerBuilder.PBSystemFunctions.Blob(ls_data_base, (PBEncodingValue) PBEncoding.UTF8).ToPBBlob(-1), ls_header, u_internetresult_local_1);
            if (ll_rtn != 1)
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "连接淘宝服务器失败！请检查互联网是否连通，并重试下载！");
                return -1;
            }
        }
        ls_data_string = u_internetresult_local_1.resdata;
        // Quota exhaustion is flagged on gnv_appservice through of_set_overlimited before the
        // session window opens.
        if ((bool) c__gf_find_str.gf_find_str(ls_data_string, ">App Call Limited<"))
        {
            c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "淘宝API当日流量超限，请更换应用进行授权！");
            Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
            return -99;
        }
        if ((bool) c__gf_find_str.gf_find_str(ls_data_string, "Invalid session"))
        {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "未取得授权，或授权已经失效，请重新授权！");
            Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
            return -99;
        }
        // This parameter error for the trade id is treated as "no data": the method returns 0 and
        // leaves dw_1 untouched.
        if ((bool) c__gf_find_str.gf_find_str(ls_data_string, "isv.invalid-parameter:trade_id:P07"))
        {
            return 0;
        }
        // dw_kuaidino is cleared first, so only this response's rows are read. Only its first row
        // is copied. If it has no rows, dw_1 keeps its old values.
        dw_kuaidino.Reset();
        dw_kuaidino.ImportString(PBSaveAsType.XML, ls_data_string);
        if (dw_kuaidino.RowCount() > 0)
        {
            ((Sybase.PowerBuilder.Win.PBDataWindow) dw_1).Object[new PBString("data_id"), (PBUInt) 1, new PBUnboundedLongArray(new PBLong[] { al_row })] = dw_kuaidino.Object[new PBString("company_name"), (PBUInt) 1, new PBUnboundedLongArray(new PBLong[] { 1 }), (PBBoolean) true];
            ((Sybase.PowerBuilder.Win.PBDataWindow) dw_1).Object[new PBString("快递单号"), (PBUInt) 1, new PBUnboundedLongArray(new PBLong[] { al_row })] = dw_kuaidino.Object[new PBString("out_sid"), (PBUInt) 1, new PBUnboundedLongArray(new PBLong[] { 1 }), (PBBoolean) true];
        }
        return 0;

        #endregion
        }
    #endregion
    #region of_sname
        /// <summary>
        /// Replaces dw_sname's rows with gs_path\sname.xml. Unlike of_printlog, it does not check
        /// that the file exists before the reset.
        /// </summary>
        [PBFunction("of_sname", new string[] {}, PBModifier.Public, PBFunctionType.Object)]
        public virtual void of_sname()
        {
        #region Local Declarations

        PBString ls_path = PBString.DefaultValue;
        #endregion

        #region Source

        ls_path = c__eprint.GetCurrentApplication().gs_path + "\\sname.xml";
        dw_sname.Reset();
        dw_sname.ImportFile(PBSaveAsType.XML, ls_path);

        #endregion
        }
    #endregion
    #region of_fenxiao_get
        /// <summary>
        /// Requests one page of distribution orders for the date range and status chosen on the
        /// window, and appends them to dw_1. Returns 0 when the page added rows. Returns -1 on
        /// connection failure, on an error response, on zero total results, or when the import
        /// added no rows. Returns -99 on quota or session problems.
        /// </summary>
        [PBFunction("of_fenxiao_get", new string[] {"integer"}, PBModifier.Public, PBFunctionType.Object)]
        public virtual PBInt of_fenxiao_get(PBInt al_page_no)
        {
        #region Local Declarations
            Sybase.PowerBuilder.Win.PBInet pbinet_local_0 = null;
            c__u_internetresult u_internetresult_local_1 = null;
            PBString ls_url = PBString.DefaultValue;
            PBString ls_timestamp = PBString.DefaultValue;

            PBString ls_data_string = PBString.DefaultValue;
            PBString ls_data_base = PBString.DefaultValue;
            PBLong ll_rtn = PBLong.DefaultValue;
            PBLong ll_row_num = PBLong.DefaultValue;
            PBString ls_header = PBString.DefaultValue;
            PBString ls_text = PBString.DefaultValue;
            PBString ls_oldstr = PBString.DefaultValue;
            TaobaoAPI_BasicModule.BasicClass ocx_nc = null;
        #endregion

        #region Source

        pbinet_local_0 = (Sybase.PowerBuilder.Win.PBInet)CreateInstance(typeof(Sybase.PowerBuilder.Win.PBInet));
        u_internetresult_local_1 = (c__u_internetresult)CreateInstance(typeof(c__u_internetresult));
        ocx_nc = new TaobaoAPI_BasicModule.BasicClass();
        ls_header = "Content-Type: application/x-www-form-urlencoded\n\n";
        ls_timestamp = Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) Sybase.PowerBuilder.PBSystemFunctions.Today(), "yyyy-mm-dd hh:mm:ss");
        ls_url = "https://gw.api.taobao.com/router/rest?";
        ls_data_base = "app_key=" + c__eprint.GetCurrentApplication().gs_app_key;
        // The range spans whole days: end_created gets 23:59:59 and start_created gets 00:00:00.
        // Picking the same day in both pickers therefore covers that entire day.
        ls_data_base = ls_data_base + "&end_created=" + uo_end.of_getvalue() + " 23:59:59";
        ls_data_base += "&format=xml";
        ls_data_base += "&method=taobao.fenxiao.orders.get";
        ls_oldstr = ls_data_base + "&nicks=" + c__eprint.GetCurrentApplication().gs_nicks;
        ls_data_base = ls_data_base + "&nicks=" + (PBString) ocx_nc.GB2UTF8(c__eprint.GetCurrentApplication().gs_nicks);
        // Pages hold 50 orders, so al_page_no = 3 asks for orders 101–150 of the result set.
        ls_data_base = ls_data_base + "&page_no=" + Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) al_page_no);
        ls_data_base += "&page_size=50";
        ls_data_base = ls_data_base + "&session=" + c__eprint.GetCurrentApplication().gs_session;
        ls_data_base += "&sign_method=md5";
        ls_data_base = ls_data_base + "&start_created=" + uo_start.of_getvalue() + " 00:00:00";
        // Each checked radio button appends its own status filter. rb_4 appends nothing, so the
        // query is not filtered by status.
        if ((bool) rb_1.Checked)
        {
            ls_data_base += "&status=WAIT_SELLER_SEND_GOODS";
        }
        if ((bool) rb_2.Checked)
        {
            ls_data_base += "&status=WAIT_BUYER_PAY";
        }
        if ((bool) rb_3.Checked)
        {
            ls_data_base += "&status=WAIT_BUYER_CONFIRM_GOODS";
        }
        if ((bool) rb_4.Checked)
        {
            ls_data_base = ls_data_base;
        }
        ls_data_base = ls_data_base + "&timestamp=" + ls_timestamp;
        ls_data_base += "&v=2.0";
        // This repeats the parameters from page_no onward on the signed string, in the same order
        // and with the same status choice as the body above.
        ls_oldstr = ls_oldstr + "&page_no=" + Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) al_page_no);
        ls_oldstr += "&page_size=50";
        ls_oldstr = ls_oldstr + "&session=" + c__eprint.GetCurrentApplication().gs_session;
        ls_oldstr += "&sign_method=md5";
        ls_oldstr = ls_oldstr + "&start_created=" + uo_start.of_getvalue() + " 00:00:00";
        if ((bool) rb_1.Checked)
        {
            ls_oldstr += "&status=WAIT_SELLER_SEND_GOODS";
        }
        if ((bool) rb_2.Checked)
        {
            ls_oldstr += "&status=WAIT_BUYER_PAY";
        }
        if ((bool) rb_3.Checked)
        {
            ls_oldstr += "&status=WAIT_BUYER_CONFIRM_GOODS";
        }
        if ((bool) rb_4.Checked)
        {
            ls_oldstr = ls_oldstr;
        }
        ls_oldstr = ls_oldstr + "&timestamp=" + ls_timestamp;
        ls_oldstr += "&v=2.0";
        ls_text = c__eprint.GetCurrentApplication().gs_sign;
        ls_text += c__getsign.getsign(ls_oldstr);
        ls_text += c__eprint.GetCurrentApplication().gs_sign;
        ls_data_base = ls_data_base + "&sign=" + Sybase.PowerBuilder.PBSystemFunctions.Upper(ocx_nc.GenMD5(ls_text));
        // Same single-retry posting as in of_get_kuaidino.
        ll_rtn = pbinet_local_0.PostURL(ls_url, Sybase.PowerBuilder.PBSystemFunctions.Blob(ls_data_base, (PBEncodingValue) PBEncoding.UTF8).ToPBBlob(-1), ls_header, u_internetresult_local_1);
        if (ll_rtn != 1)
        {
            ll_rtn = pbinet_local_0.PostURL(ls_url, Sybase.PowerBuilder.PBSystemFunctions.Blob(ls_data_base, (PBEncodingValue) PBEncoding.UTF8).ToPBBlob(-1), ls_header, u_internetresult_local_1);
            if (ll_rtn != 1)
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "连接淘宝服务器失败！请检查互联网是否连通，然后再次下载！");
                return -1;
            }
        }
        ls_data_string = u_internetresult_local_1.resdata;
        if ((bool) c__gf_find_str.gf_find_str(ls_data_string, ">App Call Limited<"))
        {
            c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "淘宝API当日流量超限，请更换应用进行授权！");
            Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
            return -99;
        }
        if ((bool) c__gf_find_str.gf_find_str(ls_data_string, "Invalid session"))
        {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "未取得授权，或授权已经失效，请重新授权！");
            Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
            return -99;
        }
        // A purchaseorder_intervaldate error gets a dedicated message about the 7-day limit
        // between start and end dates. Any other error response gets a generic message followed by
        // the raw response text.
        if ((bool) c__gf_find_str.gf_find_str(ls_data_string, "<error_response>"))
        {
            if ((bool) c__gf_find_str.gf_find_str(ls_data_string, "purchaseorder_intervaldate"))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "采购单查询的起始日期和结束日期不能超过7天！");
            }
            else
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "登录失败，请检查网络后，再次下载！");
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("", ls_data_string);
            }
            return -1;
        }
        if ((bool) c__gf_find_str.gf_find_str(ls_data_string, "<total_results>0</total_results>"))
        {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "未找到符合条件的淘宝订单！");
            return -1;
        }
        // dw_1 is not reset, so successive pages accumulate. The row count taken before the import
        // is the measure of success. For example, 100 rows before and 130 after returns 0, while
        // 100 after returns -1.
        ll_row_num = ((Sybase.PowerBuilder.Win.PBDataWindow) dw_1).RowCount();
        ((Sybase.PowerBuilder.Win.PBDataWindow) dw_1).ImportString(PBSaveAsType.XML, ls_data_string);
        if (ll_row_num == ((Sybase.PowerBuilder.Win.PBDataWindow) dw_1).RowCount())
        {
            return -1;
        }
        return 0;

        #endregion
        }
    #endregion
    #region of_printlog
        /// <summary>
        /// Reloads the two print logs from gs_path. A DataWindow is reset only when its file
        /// exists, so a missing file leaves its current rows in place.
        /// </summary>
        [PBFunction("of_printlog", new string[] {}, PBModifier.Public, PBFunctionType.Object)]
        public virtual void of_printlog()
        {
        #region Local Declarations

        PBString ls_path = PBString.DefaultValue;
        #endregion

        #region Source

        ls_path = c__eprint.GetCurrentApplication().gs_path + "\\printlog.xml";
        if ((bool) Sybase.PowerBuilder.Win.PBSystemFunctions.FileExists(ls_path))
        {
            dw_print_log.Reset();
            dw_print_log.ImportFile(PBSaveAsType.XML, ls_path);
        }
        // The sale print log is checked independently, so one file can load even when the other is
        // absent.
        ls_path = c__eprint.GetCurrentApplication().gs_path + "\\printsalelog.xml";
        if ((bool) Sybase.PowerBuilder.Win.PBSystemFunctions.FileExists(ls_path))
        {
            dw_printsale_log.Reset();
            dw_printsale_log.ImportFile(PBSaveAsType.XML, ls_path);
        }

        #endregion
        }
    #endregion
    #endregion
}

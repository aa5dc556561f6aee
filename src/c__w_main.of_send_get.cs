/*
 * Handles shipping and setup actions for the main order grid dw_1. ue_send walks the selected
 * rows, checks each order, asks the user to confirm, and calls of_trade_send; each success is
 * marked and counted. The smaller events either pass work to other window functions or open helper
 * windows, and ue_design_9999 sends dw_1 and a type code to the design window in a c__st_parms.
 * of_getdata builds the dropdown values of dw_1's data_id column from invoice.xml under gs_path.
 * of_send_get posts a signed taobao.logistics.address.search request and loads the XML reply into
 * dw_send.
 */
using System;
using Sybase.PowerBuilder;

[PBGroup("w_main", PBGroupType.PBGroupType_Window, "d:\\fprint\\eprint.pbl", null)]
[PBFieldInfoCollection(new object[] { "Width", 4613, (typeof(PBInt)), "Height", 2816, (typeof(PBInt)), "TitleBar", true, (typeof(PBBoolean)), "Title", "贝贝打--淘宝分销管理打印系统 (按Ctrl或Shift键多选，可进行批量操作)", (typeof(PBString)), "MenuName", "m_mainmenu", (typeof(PBString)), "ControlMenu", true, (typeof(PBBoolean)), "MinBox", true, (typeof(PBBoolean)), "MaxBox", true, (typeof(PBBoolean)), "Resizable", true, (typeof(PBBoolean)), "BackColor", 67108864, (typeof(PBLong)), "Icon", "AppIcon!", (typeof(PBString)), "Center", true, (typeof(PBBoolean)) })]
public partial class c__w_main : Sybase.PowerBuilder.Win.PBWindow {
	
	// Handles each selected dw_1 row on its own. A row that fails a check, or that the user
	// declines, gets at most one message and is skipped. The other selected rows are still
	// processed.
	[PBEvent("ue_send")]
	public virtual void ue_send() {
		PBLong row = PBLong.DefaultValue;
		PBLong li_cnt = PBLong.DefaultValue;
		PBLong li_ret = PBLong.DefaultValue;
		PBString ls_status = PBString.DefaultValue;
		PBString ls_send_tmpl_id = PBString.DefaultValue;
		PBString ls_kuaidi_id = PBString.DefaultValue;
		PBString ls_tid = PBString.DefaultValue;
		PBString ls_kuaidi_code = PBString.DefaultValue;
		row = (PBInt)1;
		// RowCount is read again on every pass, and rows that are not selected are passed over.
		for (;(bool)(row <= dw_1.RowCount()); row += (PBInt)1) {
			if ((bool)dw_1.IsSelected(row)) {
				ls_status = (PBString)((PBExtObject)dw_1.Object)[new PBString("status"), (PBUInt)1, new PBUnboundedLongArray(row), PBBoolean.True];
				// Only orders still waiting for the seller to ship go on. Each selected row in any
				// other status shows its own message.
				if ((bool)(ls_status != new PBString("WAIT_SELLER_SEND_GOODS"))) {
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("只有等待发货状态的订单才可以发货！"));
					continue;
				}
				ls_send_tmpl_id = (PBString)((PBExtObject)dw_1.Object)[new PBString("data_id"), (PBUInt)1, new PBUnboundedLongArray(row), PBBoolean.True];
				if ((bool)(PBSystemFunctions.IsNull(ls_send_tmpl_id) | (ls_send_tmpl_id == new PBString("")))) {
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请选择快递模板！"));
					continue;
				}
				// The courier code comes from the template id and is later passed to
				// of_trade_send, together with the trade id and the tracking number.
				ls_kuaidi_code = this.of_get_kuaidicode(ls_send_tmpl_id);
				ls_kuaidi_id = (PBString)((PBExtObject)dw_1.Object)[new PBString("logistics_id"), (PBUInt)1, new PBUnboundedLongArray(row), PBBoolean.True];
				if ((bool)(PBSystemFunctions.IsNull(ls_kuaidi_id) | (ls_kuaidi_id == new PBString("")))) {
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请填入快递单号！"));
					continue;
				}
				ls_tid = (PBString)((PBExtObject)dw_1.Object)[new PBString("all_id"), (PBUInt)1, new PBUnboundedLongArray(row), PBBoolean.True];
				// The trade id must be non-null, non-empty and at least 5 characters long, so a
				// 4-character id is rejected.
				if ((bool)(PBSystemFunctions.IsNull(ls_tid) | (ls_tid == new PBString("")) | (PBSystemFunctions.Len(ls_tid) < (PBInt)5))) {
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("采购单未生成或采购单号不合法！"));
					continue;
				}
				// The dialog offers Retry and Cancel, and only a return of 1 (the first button)
				// goes ahead. Cancel skips just this row.
				if ((bool)(Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("对快递单号：") + ls_kuaidi_id + new PBString(" 的快递，进行发货？"), new PBIconValue(PBIcon.Icon_Question), new PBButtonValue(PBButton.RetryCancel)) != (PBInt)1)) {
					continue;
				}
				li_ret = (PBLong)this.of_trade_send(ls_tid, ls_kuaidi_code, ls_kuaidi_id);
				// On 0, the row's status is changed locally to WAIT_BUYER_CONFIRM_GOODS, so a
				// later run rejects it at the status check. The count then rises and the tracking
				// number is stored against the template.
				if ((bool)(li_ret == (PBInt)0)) {
					((PBExtObject)dw_1.Object)[new PBString("status"), (PBUInt)1, new PBUnboundedLongArray(row)] = (PBString)"WAIT_BUYER_CONFIRM_GOODS";
					li_cnt += (PBInt)1;
					this.of_update_kuaidi(ls_send_tmpl_id, ls_kuaidi_id);
					continue;
				}
				// A return of -99 ends the event at once, with no summary message. Rows already
				// sent keep their new status.
				if ((bool)(li_ret == (PBInt)(-99))) {
					return;
				}
				continue;
			}
		}
		// Reports only the successful sends. For example, with three rows selected, one in the
		// wrong status and two sent, the message shows 2.
		Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("发货成功") + PBSystemFunctions.String(li_cnt) + new PBString("笔淘宝订单！"));
	}
	
	[PBEvent("ue_kuaidi_sort")]
	public virtual void ue_kuaidi_sort() {
		this.of_set_kuaidi();
	}
	
	[PBEvent("ue_area")]
	public virtual void ue_area() {
		this.of_area_show();
	}
	
	[PBEvent("ue_sname")]
	public virtual void ue_sname() {
		// of_sname runs as soon as Open returns.
		Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_sname_set>(ref c__eprint.GetCurrentApplication().w_sname_set);
		this.of_sname();
	}
	
	[PBEvent("ue_design_9999")]
	public virtual void ue_design_9999() {
		PBString ls_type = PBString.DefaultValue;
		c__st_parms lst_parms = null;
		lst_parms = (c__st_parms)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__st_parms));
		ls_type = (PBString)"9999";
		lst_parms.dw = dw_1;
		lst_parms.stringparm = (PBString)"main";
		// Puts "9999" into stringarr at the index that Extend(1) returns.
		lst_parms.stringarr[lst_parms.stringarr.Extend((PBInt)1)] = ls_type;
		Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_design>(ref c__eprint.GetCurrentApplication().w_design, lst_parms);
	}
	
	[PBFunction("of_getdata", new string[] {  }, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_getdata() {
		PBLong ll_i = PBLong.DefaultValue;
		PBLong ll_cnt = PBLong.DefaultValue;
		PBString ls_values = PBString.DefaultValue;
		PBString ls_path = PBString.DefaultValue;
		// Resetting first keeps a repeated call from adding the file's rows to those already
		// loaded.
		this.dw_invoice.Reset();
		ls_path = c__eprint.GetCurrentApplication().gs_path + new PBString("\\invoice.xml");
		this.dw_invoice.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_path);
		ll_cnt = this.dw_invoice.RowCount();
		ls_values = (PBString)"";
		ll_i = (PBInt)1;
		for (;(bool)(ll_i <= ll_cnt); ll_i += (PBInt)1) {
			// Builds a PowerBuilder code-table string of display and value pairs, each ending in
			// "/". Rows (A,1) and (B,2) give "A\t1/B\t2/", and that string becomes the Values of
			// dw_1's data_id column.
			ls_values = (PBString)((PBAny)ls_values + (PBAny)((PBExtObject)dw_invoice.Object)[new PBString("name"), (PBUInt)1, new PBUnboundedLongArray(ll_i), PBBoolean.True] + (PBAny)new PBString("\t") + (PBAny)((PBExtObject)dw_invoice.Object)[new PBString("data_id"), (PBUInt)1, new PBUnboundedLongArray(ll_i), PBBoolean.True] + (PBAny)new PBString("/"));
		}
		((PBExtObject)((PBExtObject)dw_1.Object)[new PBString("data_id"), 
		PBBoolean.False].Value)[new PBString("values")] = (PBAny)ls_values;
	}
	
	[PBFunction("of_send_get", new string[] {  }, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBInt of_send_get() {
		Sybase.PowerBuilder.Win.PBInet iinet_server = null;
		c__u_internetresult iuo_result = null;
		PBString ls_server = PBString.DefaultValue;
		PBString ls_t = PBString.DefaultValue;
		PBString ls_sign = PBString.DefaultValue;
		PBString ls_sign_src = PBString.DefaultValue;
		PBLong ll_ret = PBLong.DefaultValue;
		PBString ls_param = PBString.DefaultValue;
		PBString ls_blobheader = PBString.DefaultValue;
		PBString ls_result = PBString.DefaultValue;
		TaobaoAPI_BasicModule.BasicClass nu_public = null;
		iinet_server = (Sybase.PowerBuilder.Win.PBInet)base.CreateInstance(typeof(Sybase.PowerBuilder.Win.PBInet));
		iuo_result = (c__u_internetresult)base.CreateInstance(typeof(c__u_internetresult));
		nu_public = new TaobaoAPI_BasicModule.BasicClass();
		ls_blobheader = (PBString)"Content-Type: application/x-www-form-urlencoded\n\n";
		// Formats Today() with the pattern yyyy-mm-dd hh:mm:ss, giving the timestamp used in both
		// the posted body and the signature source.
		ls_t = (PBString)PBSystemFunctions.String(PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
		ls_server = (PBString)"https://gw.api.taobao.com/router/rest?";
		// Parameters are added in alphabetical key order. ls_sign_src copies the same sequence, so
		// both strings list identical keys.
		ls_sign = (PBString)"app_key=" + c__eprint.GetCurrentApplication().gs_app_key;
		ls_sign += (PBString)"&fields=contact_id,contact_name,province,city,country,addr,zip_code,phone,mobile_phone,seller_company,memo,area_id,send_def,get_def,cancel_def,modify_date";
		ls_sign += (PBString)"&format=xml";
		ls_sign += (PBString)"&method=taobao.logistics.address.search";
		// The two strings differ only in nicks: the signature source keeps gs_nicks as it is,
		// while the posted body carries the GB2UTF8 result.
		ls_sign_src = (PBString)((PBAny)ls_sign + new PBString("&nicks=")) + c__eprint.GetCurrentApplication().gs_nicks;
		ls_sign = (PBString)((PBAny)ls_sign + new PBString("&nicks=")) + (PBString)nu_public.GB2UTF8(c__eprint.GetCurrentApplication().gs_nicks);
		ls_sign += (PBString)"&rdef=get_def";
		ls_sign = (PBString)((PBAny)ls_sign + new PBString("&session=")) + c__eprint.GetCurrentApplication().gs_session;
		ls_sign += (PBString)"&sign_method=md5";
		ls_sign = (PBString)((PBAny)ls_sign + new PBString("&timestamp=")) + ls_t;
		ls_sign += (PBString)"&v=2.0";
		ls_sign_src += (PBString)"&rdef=get_def";
		ls_sign_src = (PBString)((PBAny)ls_sign_src + new PBString("&session=")) + c__eprint.GetCurrentApplication().gs_session;
		ls_sign_src += (PBString)"&sign_method=md5";
		ls_sign_src = (PBString)((PBAny)ls_sign_src + new PBString("&timestamp=")) + ls_t;
		ls_sign_src += (PBString)"&v=2.0";
		// The signature is the upper-cased GenMD5 of gs_sign + getsign(ls_sign_src) + gs_sign, and
		// ls_result is reused to hold that input.
		ls_result = c__eprint.GetCurrentApplication().gs_sign;
		ls_result += c__getsign.getsign(ls_sign_src);
		ls_result += c__eprint.GetCurrentApplication().gs_sign;
		ls_sign = (PBString)((PBAny)ls_sign + new PBString("&sign=")) + PBSystemFunctions.Upper((PBString)nu_public.GenMD5(ls_result));
		// The body is posted as a UTF-8 blob under a form-urlencoded header. PostURL must return
		// 1, or the method stops with -1.
		ll_ret = (PBLong)iinet_server.PostURL(ls_server, PBSystemFunctions.Blob(ls_sign, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), ls_blobheader, iuo_result);
		if ((bool)(ll_ret != (PBInt)1)) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通！"));
			return (PBInt)(-1);
		}
		ls_result = iuo_result.resdata;
		// The call-limit and session checks come before the generic <error_response> test. A reply
		// matching several tests therefore gets -99 and the session window, not -1.
		if ((bool)c__gf_find_str.gf_find_str(ls_result, new PBString(">App Call Limited<"))) {
			c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("淘宝API当日流量超限，请更换应用进行授权！"));
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return (PBInt)(-99);
		}
		if ((bool)c__gf_find_str.gf_find_str(ls_result, new PBString("Invalid session"))) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("未取得授权，或授权已经失效，请重新授权！"));
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return (PBInt)(-99);
		}
		if ((bool)c__gf_find_str.gf_find_str(ls_result, new PBString("<error_response>"))) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，请检查卖家昵称、App Key 、App Secret是否正确！"));
			return (PBInt)(-1);
		}
		// A reply reporting zero total results is handled as a missing default address.
		if ((bool)c__gf_find_str.gf_find_str(ls_result, new PBString("<total_results>0</total_results>"))) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("未找到默认发货地址！"));
			return (PBInt)(-1);
		}
		// dw_send is cleared before the import, so it holds only this reply's rows.
		dw_send.Reset();
		dw_send.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_result);
		return (PBInt)0;
	}
}

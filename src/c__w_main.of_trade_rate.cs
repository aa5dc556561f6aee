/*
 * Sends signed requests to the Taobao REST gateway and turns the replies into return codes,
 * message boxes and DataWindow rows. of_trade_rate posts a seller rating for an order, and
 * of_area_get fetches the area list into dw_area. Both build a form-encoded body, add an uppercase
 * MD5 sign, post it with PostURL, and then search the reply text for known error markers. Both
 * read gs_app_key, gs_session and gs_sign from the current application object, and open w_session
 * when the call quota is used up or the session is rejected. of_get_kuaidicode looks up a code for
 * a data id in invoice.xml under gs_path.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

public partial class c__w_main : PBWindow {

	/// <summary>
	/// Returns 0 when the reply has none of the checked markers, -99 for a quota or session error
	/// after opening w_session, and -1 for a failed post or any other matched error reply; each
	/// failure shows a message box first.
	/// </summary>
	[PBFunctionAttribute("of_trade_rate", new string[]{"string", "string", "string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBInt of_trade_rate(PBString ls_tid, PBString ls_result, PBString ls_content) {
		PBInet inet_base;
		c__u_internetresult lnv_base;
		PBString ls_url;
		PBString ls_time;
		PBString ls_strsign;
		PBString ls_sstring;
		PBLong ll_ret;
		PBString ls_data;
		PBString ls_header;
		PBString ls_body;
		TaobaoAPI_BasicModule.BasicClass com_res;
		inet_base = (PBInet)this.CreateInstance(typeof(PBInet));
		lnv_base = (c__u_internetresult)this.CreateInstance(typeof(c__u_internetresult));
		com_res = new TaobaoAPI_BasicModule.BasicClass();
		ls_header = "Content-Type: application/x-www-form-urlencoded" + "\n\n";
		// The same timestamp text goes into both the body and the signed string, so they must be
		// built from this one value.
		ls_time = PBSystemFunctions.String(PBSystemFunctions.Today(), "yyyy-mm-dd hh:mm:ss");
		ls_url = "https://gw.api.taobao.com/router/rest?";
		// Parameters are appended in alphabetical key order. The body and ls_strsign share the
		// text up to the method parameter and are built separately after that.
		ls_body = "app_key=";
		//编码格式不是utf-8,建议使用com组件;
		ls_body = ls_body + CS.PowerBuilderConversion.ToString(c__eprint.GetCurrentApplication().gs_app_key);
		//编码格式不是utf-8,建议使用com组件;
		ls_body = ls_body + "&content=" + CS.PowerBuilderConversion.ToString(ls_content);
		ls_body = ls_body + "&format=xml";
		ls_body = ls_body + "&method=taobao.traderate.add";
		//编码格式不是utf-8,建议使用com组件;
		ls_strsign = ls_body + "&nicks=" + CS.PowerBuilderConversion.ToString(c__eprint.GetCurrentApplication().gs_nicks);
		//编码格式不是utf-8,建议使用com组件;
		ls_body = ls_body + "&nicks=" + CS.PowerBuilderConversion.ToString((PBString)com_res.GB2UTF8(CS.PowerBuilderConversion.ToString(c__eprint.GetCurrentApplication().gs_nicks)));
		//编码格式不是utf-8,建议使用com组件;
		ls_body = ls_body + "&result=" + CS.PowerBuilderConversion.ToString(ls_result);
		ls_body = ls_body + "&role=seller";
		//编码格式不是utf-8,建议使用com组件;
		ls_body = ls_body + "&session=" + CS.PowerBuilderConversion.ToString(c__eprint.GetCurrentApplication().gs_session);
		ls_body = ls_body + "&sign_method=md5";
		//编码格式不是utf-8,建议使用com组件;
		ls_body = ls_body + "&tid=" + CS.PowerBuilderConversion.ToString(ls_tid);
		//编码格式不是utf-8,建议使用com组件;
		ls_body = ls_body + "&timestamp=" + CS.PowerBuilderConversion.ToString(ls_time);
		ls_body = ls_body + "&v=2.0";
		//编码格式不是utf-8,建议使用com组件;
		ls_strsign = ls_strsign + "&result=" + CS.PowerBuilderConversion.ToString(ls_result);
		ls_strsign = ls_strsign + "&role=seller";
		//编码格式不是utf-8,建议使用com组件;
		ls_strsign = ls_strsign + "&session=" + CS.PowerBuilderConversion.ToString(c__eprint.GetCurrentApplication().gs_session);
		ls_strsign = ls_strsign + "&sign_method=md5";
		//编码格式不是utf-8,建议使用com组件;
		ls_strsign = ls_strsign + "&tid=" + CS.PowerBuilderConversion.ToString(ls_tid);
		//编码格式不是utf-8,建议使用com组件;
		ls_strsign = ls_strsign + "&timestamp=" + CS.PowerBuilderConversion.ToString(ls_time);
		ls_strsign = ls_strsign + "&v=2.0";
		// The sign input is gs_sign, then the getsign result for ls_strsign, then gs_sign again.
		// Its MD5 from the COM object is uppercased and appended last, so the sign is never part
		// of its own input.
		ls_sstring = c__eprint.GetCurrentApplication().gs_sign;
		ls_sstring = ls_sstring + c__getsign.getsign(ls_strsign);
		ls_sstring = ls_sstring + c__eprint.GetCurrentApplication().gs_sign;
		ls_body = ls_body + "&sign=" + CS.PowerBuilderConversion.ToString(PBSystemFunctions.Upper((PBString)com_res.GenMD5(CS.PowerBuilderConversion.ToString(ls_sstring))));
		// The body is sent as a UTF-8 blob and the reply is collected in lnv_base. Any return
		// other than 1 counts as a connection failure, and the reply is not read in that case.
		ll_ret = (PBLong)inet_base.PostURL(ls_url, PBSystemFunctions.Blob(ls_body, PBEncoding.UTF8).ToPBBlob(-1), ls_header, lnv_base);
		if (CS.PowerBuilderConversion.ToBool(ll_ret != new PBInt(1))) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示" , "连接淘宝服务器失败！请检查互联网是否连通！" );
			return new PBInt(-1);
		}
		ls_data = lnv_base.resdata;
		// The checks run in order and stop at the first match. The specific service-error codes
		// come before the generic error_response test, so their own messages win when that tag is
		// also present.
		if (CS.PowerBuilderConversion.ToBool(c__gf_find_str.gf_find_str(ls_data, ">App Call Limited<"))) {
			// The quota state is set on the app service before the dialog and the authorization
			// window appear.
			c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示" , "淘宝API当日流量超限，请更换应用进行授权！" );
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(-99);
		} else if (CS.PowerBuilderConversion.ToBool(c__gf_find_str.gf_find_str(ls_data, "Invalid session"))) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示" , "未取得授权，或授权已经失效，请重新授权！" );
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(-99);
		} else if (CS.PowerBuilderConversion.ToBool(c__gf_find_str.gf_find_str(ls_data, "service-error:-928"))) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示" , "不能对父子订单中的父订单进行评价！" );
			return new PBInt(-1);
		} else if (CS.PowerBuilderConversion.ToBool(c__gf_find_str.gf_find_str(ls_data, "service-error:-930"))) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示" , "不能对商城订单和无名良品订单进行评价！" );
			return new PBInt(-1);
		} else if (CS.PowerBuilderConversion.ToBool(c__gf_find_str.gf_find_str(ls_data, "service-error:-1020"))) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示" , "已评价或已过评价有效期！" );
			return new PBInt(-1);
		} else if (CS.PowerBuilderConversion.ToBool(c__gf_find_str.gf_find_str(ls_data, "service-error:-931"))) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示" , "交易订单不存在！" );
			return new PBInt(-1);
		} else if (CS.PowerBuilderConversion.ToBool(c__gf_find_str.gf_find_str(ls_data, "service-error:-929"))) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示" , "父订单号不正确！" );
			return new PBInt(-1);
		} else if (CS.PowerBuilderConversion.ToBool(c__gf_find_str.gf_find_str(ls_data, "service-error:0"))) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示" , "参数不合法！" );
			return new PBInt(-1);
		} else if (CS.PowerBuilderConversion.ToBool(c__gf_find_str.gf_find_str(ls_data, "<error_response>"))) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示" , "评价失败！" );
			return new PBInt(-1);
		} else {
			return new PBInt(0);
		}
	}

	/// <summary>
	/// Returns the code column of the first row whose data_id equals the argument, or OTHER when
	/// there is no match.
	/// </summary>
	[PBFunctionAttribute("of_get_kuaidicode", new string[]{"string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBString of_get_kuaidicode(PBString ls_data_id) {
		PBLong ll_t;
		PBString ls_filename;
		PBString ls_code;
		ls_filename = c__eprint.GetCurrentApplication().gs_path + "\\invoice.xml";
		// Reset clears the rows from any earlier call so that the file import starts from an empty
		// DataWindow.
		this.dw_invoice.Reset();
		this.dw_invoice.ImportFile(PBSaveAsType.XML, ls_filename);
		// The search covers rows 1 to RowCount. A result of 0 (no match or no rows) or a negative
		// result (error) both lead to OTHER.
		ll_t = this.dw_invoice.Find("data_id='" + CS.PowerBuilderConversion.ToString(ls_data_id) + "'", new PBInt(1), this.dw_invoice.RowCount());
		if (CS.PowerBuilderConversion.ToBool(ll_t > new PBInt(0))) {
			ls_code = (PBString)((PBExtObject)this.dw_invoice.Object)["code", new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ll_t}), PBBoolean.True];
		}
		else {
			ls_code = "OTHER";
		}
		return ls_code;
	}

	/// <summary>
	/// Returns 0 after loading the reply into dw_area, -99 for a quota or session error, and -1 for
	/// a failed post or any other error reply.
	/// </summary>
	[PBFunctionAttribute("of_area_get", new string[]{}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBInt of_area_get() {
		PBInet inet_base;
		c__u_internetresult lnv_base;
		PBString ls_url;
		PBString ls_time;
		PBString ls_sstring;
		PBLong ll_ret;
		PBString ls_data;
		PBString ls_header;
		PBString ls_body;
		TaobaoAPI_BasicModule.BasicClass com_res;
		inet_base = (PBInet)this.CreateInstance(typeof(PBInet));
		lnv_base = (c__u_internetresult)this.CreateInstance(typeof(c__u_internetresult));
		com_res = new TaobaoAPI_BasicModule.BasicClass();
		ls_header = "Content-Type: application/x-www-form-urlencoded" + "\n\n";
		ls_time = PBSystemFunctions.String(PBSystemFunctions.Today(), "yyyy-mm-dd hh:mm:ss");
		ls_url = "https://gw.api.taobao.com/router/rest?";
		ls_body = "app_key=";
		//编码格式不是utf-8,建议使用com组件;
		ls_body = ls_body + CS.PowerBuilderConversion.ToString(c__eprint.GetCurrentApplication().gs_app_key);
		// The fields list sets which area columns come back in the XML that dw_area later imports.
		ls_body = ls_body + "&fields=id,type,name,parent_id,zip";
		ls_body = ls_body + "&format=xml";
		ls_body = ls_body + "&method=taobao.areas.get";
		//编码格式不是utf-8,建议使用com组件;
		ls_body = ls_body + "&session=" + CS.PowerBuilderConversion.ToString(c__eprint.GetCurrentApplication().gs_session);
		ls_body = ls_body + "&sign_method=md5";
		//编码格式不是utf-8,建议使用com组件;
		ls_body = ls_body + "&timestamp=" + CS.PowerBuilderConversion.ToString(ls_time);
		ls_body = ls_body + "&v=2.0";
		// Here the whole body is signed directly, because every value it carries is sent exactly
		// as signed.
		ls_sstring = c__eprint.GetCurrentApplication().gs_sign;
		ls_sstring = ls_sstring + c__getsign.getsign(ls_body);
		ls_sstring = ls_sstring + c__eprint.GetCurrentApplication().gs_sign;
		//编码格式不是utf-8,建议使用com组件;
		ls_body = ls_body + "&sign=" + CS.PowerBuilderConversion.ToString(PBSystemFunctions.Upper((PBString)com_res.GenMD5(CS.PowerBuilderConversion.ToString(ls_sstring))));
		// Any return other than 1 counts as a connection failure, and lnv_base is not read in that
		// case.
		ll_ret = (PBLong)inet_base.PostURL(ls_url, PBSystemFunctions.Blob(ls_body, PBEncoding.UTF8).ToPBBlob(-1), ls_header, lnv_base);
		if (CS.PowerBuilderConversion.ToBool(ll_ret != new PBInt(1))) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示" , "连接淘宝服务器失败！请检查互联网是否连通！" );
			return new PBInt(-1);
		}
		ls_data = lnv_base.resdata;
		if (CS.PowerBuilderConversion.ToBool(c__gf_find_str.gf_find_str(ls_data, ">App Call Limited<"))) {
			c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示" , "淘宝API当日流量超限，请更换应用进行授权！" );
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(-99);
		} else if (CS.PowerBuilderConversion.ToBool(c__gf_find_str.gf_find_str(ls_data, "Invalid session"))) {
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示" , "未取得授权，或授权已经失效，请重新授权！" );
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(-99);
		} else if (CS.PowerBuilderConversion.ToBool(c__gf_find_str.gf_find_str(ls_data, "<error_response>"))) {
			// This generic message covers any error reply not caught by the quota and session
			// checks above.
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示" , "登录失败，请检查网络是否正常！" );
			return new PBInt(-1);
		}
		// Only replies without the checked markers reach this point. The raw XML is imported with
		// no Reset, so new rows are added to any rows already in dw_area.
		dw_area.ImportString(PBSaveAsType.XML, ls_data);
		return new PBInt(0);
	}
}

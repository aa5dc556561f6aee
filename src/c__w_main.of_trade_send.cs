/*
 * Sends and fetches orders through a signed form POST to a REST gateway, loads a stored picture
 * from the database, and writes a tracking number into a local invoice file. of_trade_send and
 * of_trade_get build their requests the same way. Parameter keys are appended in alphabetical
 * order, a second copy of that string is signed, and its MD5 is appended as the sign key. Both
 * methods search the reply for known markers in a fixed order and show a message for the first
 * match. Limit and session problems open w_session and return -99, and other recognised failures
 * return -1.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder.DB;
using System.ComponentModel;
using TaobaoAPI_BasicModule;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__w_main : PBWindow
{
	/// <summary>
	/// Marks an order shipped through taobao.logistics.offline.send with the given company code and
	/// out_sid. It returns -1 when the POST fails or a listed service error appears, -99 for
	/// call-limit or session replies, and 0 otherwise.
	/// </summary>
	[PBFunctionAttribute("of_trade_send", new string[] { "string", "string", "string" }, (PBModifier)0, PBFunctionType.Event)]
	public virtual PBInt of_trade_send(PBString is_tid, PBString is_company_code, PBString is_out_sid)
	{
		PBInet linv_Inet = null;
		c__u_internetresult luo_Internetresult = null;
		PBString ls_url = PBString.DefaultValue;
		PBString ls_time = PBString.DefaultValue;
		PBString ls_temp = PBString.DefaultValue;
		PBString ls_temp1 = PBString.DefaultValue;
		PBLong ll_rtn = PBLong.DefaultValue;
		PBString ls_param = PBString.DefaultValue;
		PBString ls_contenttype = PBString.DefaultValue;
		PBString ls_data = PBString.DefaultValue;
		BasicClass basic_obj = null;
		linv_Inet = (PBInet)this.CreateInstance(typeof(PBInet));
		// luo_Internetresult is passed to PostURL as its result object, and its resdata field
		// holds the reply text read below.
		luo_Internetresult = (c__u_internetresult)this.CreateInstance(typeof(c__u_internetresult));
		basic_obj = new BasicClass();
		// The header text ends in two newlines and is passed unchanged to PostURL as the request
		// headers.
		ls_contenttype = new PBString("Content-Type: application/x-www-form-urlencoded" + "\n" + "\n");
		// The timestamp is built once from Today() and placed in both the sent string and the
		// signed string, so the two carry the same value.
		ls_time = PBSystemFunctions.String(PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
		ls_url = new PBString("https://gw.api.taobao.com/router/rest?");
		// Keys are appended alphabetically (app_key, company_code, format, method, nicks, out_sid,
		// ...), and ls_temp1 below repeats that sequence, so the signed text matches what is sent.
		ls_param = new PBString("app_key=") + c__eprint.GetCurrentApplication().gs_app_key;
		ls_param = ls_param + new PBString("&company_code=") + is_company_code;
		ls_param = ls_param + new PBString("&format=xml");
		ls_param = ls_param + new PBString("&method=taobao.logistics.offline.send");
		// ls_temp1 splits off here and takes the raw gs_nicks, while ls_param takes the
		// GB2UTF8-converted value, so only the transmitted copy is re-encoded.
		ls_temp1 = ls_param + new PBString("&nicks=") + c__eprint.GetCurrentApplication().gs_nicks;
		ls_param = ls_param + new PBString("&nicks=") +(PBString)basic_obj.GB2UTF8((string)c__eprint.GetCurrentApplication().gs_nicks);
		ls_param = ls_param + new PBString("&out_sid=") + is_out_sid;
		ls_param = ls_param + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session;
		ls_param = ls_param + new PBString("&sign_method=md5");
		ls_param = ls_param + new PBString("&tid=") + is_tid;
		ls_param = ls_param + new PBString("&timestamp=") + ls_time;
		ls_param = ls_param + new PBString("&v=2.0");
		// Finishes the signing copy with the same remaining keys and values, in the same order as
		// ls_param.
		ls_temp1 = ls_temp1 + new PBString("&out_sid=") + is_out_sid;
		ls_temp1 = ls_temp1 + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session;
		ls_temp1 = ls_temp1 + new PBString("&sign_method=md5");
		ls_temp1 = ls_temp1 + new PBString("&tid=") + is_tid;
		ls_temp1 = ls_temp1 + new PBString("&timestamp=") + ls_time;
		ls_temp1 = ls_temp1 + new PBString("&v=2.0");
		// The signature input is gs_sign + getsign(ls_temp1) + gs_sign. Its MD5 is uppercased and
		// added as the sign key, which comes last and is not part of the signed text.
		ls_temp = c__eprint.GetCurrentApplication().gs_sign;
		ls_temp = ls_temp + c__getsign.getsign(ls_temp1);
		ls_temp = ls_temp + c__eprint.GetCurrentApplication().gs_sign;
		ls_param = ls_param + new PBString("&sign=") + PBSystemFunctions.Upper((PBString)basic_obj.GenMD5((string)ls_temp));
		// The whole parameter string goes out as a UTF-8 blob body.
		ll_rtn = (PBLong)linv_Inet.PostURL(ls_url, PBSystemFunctions.Blob(ls_param, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), ls_contenttype, (PBInternetResult)luo_Internetresult);
		// PostURL returns 1 on success. Any other value ends the call with -1 at once, with no
		// retry, unlike of_trade_get.
		if (ll_rtn != new PBInt(1))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通！"));
			return new PBInt(-1);
		}
		// Every check below is a plain substring search on the reply text, not an XML parse.
		ls_data = luo_Internetresult.resdata;
		// Markers are tested top to bottom and the first hit wins. The limit and session cases
		// come first because they send the user to re-authorise with -99 instead of a plain -1.
		if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString(">App Call Limited<")))
		{
			// Records the over-limit state on gnv_appservice before opening w_session for a new
			// authorisation.
			c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("淘宝API当日流量超限，请更换应用进行授权！"));
			PBWinFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(-99);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("Invalid session")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("未取得授权，或授权已经失效，请重新授权！"));
			PBWinFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(-99);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:B01")))
		{
			// Service-error messages append the raw reply, so the full server text is shown with
			// the explanation.
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("物流订单不存在！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:B02")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("没有权限进行发货！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:B04")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("订单状态不对！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:B53")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("没有发货类型，不能发货！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:B56")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("没有选择物流公司！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:B59")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("运单号为空！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:B60")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("运单号不符合规则！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("isv.invalid-parameter")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("参数无效，格式不对、非法值、越界等！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:B98")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("发货类型不匹配！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:P01")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("参数为空！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:B101")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("地址库不存在或该地址库不属于当前用户！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:P03")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("没有用户ID！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:B27")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("已生成发货单！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:B58")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("物流公司名称过长！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:B57")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("该物流公司不支持自己联系！") + ls_data);
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("service-error:B55")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("该交易状态不正确，不能发货！") + ls_data);
			return new PBInt(-1);
		}
		// Reaching this line means none of the listed markers was found, and this method treats
		// that as success.
		return new PBInt(0);
	}


	/// <summary>
	/// Fetches one order's notes and line items through taobao.trade.get and imports the XML reply
	/// into dw_order. It returns 0 after import, -1 after two failed POSTs or an error or empty
	/// reply, and -99 for call-limit or session replies.
	/// </summary>
	[PBFunctionAttribute("of_trade_get", new string[] { "string" }, (PBModifier)0, PBFunctionType.Event)]
	public virtual PBInt of_trade_get(PBString is_tid)
	{
		PBInet linv_Inet = null;
		c__u_internetresult luo_Internetresult = null;
		PBString ls_url = PBString.DefaultValue;
		PBString ls_time = PBString.DefaultValue;
		PBString ls_temp = PBString.DefaultValue;
		PBString ls_temp1 = PBString.DefaultValue;
		PBLong ll_rtn = PBLong.DefaultValue;
		PBString ls_param = PBString.DefaultValue;
		PBString ls_contenttype = PBString.DefaultValue;
		PBString ls_data = PBString.DefaultValue;
		BasicClass basic_obj = null;
		linv_Inet = (PBInet)this.CreateInstance(typeof(PBInet));
		luo_Internetresult = (c__u_internetresult)this.CreateInstance(typeof(c__u_internetresult));
		basic_obj = new BasicClass();
		ls_contenttype = new PBString("Content-Type: application/x-www-form-urlencoded" + "\n" + "\n");
		ls_time = PBSystemFunctions.String(PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
		ls_url = new PBString("https://gw.api.taobao.com/router/rest?");
		ls_param = new PBString("app_key=") + c__eprint.GetCurrentApplication().gs_app_key;
		// The fields list decides which elements the reply contains, and so what dw_order can
		// import from it.
		ls_param = ls_param + new PBString("&fields=buyer_memo,buyer_message,orders.title,orders.pic_path,orders.price,orders.num,orders.num_iid,orders.sku_id,orders.refund_status,orders.status,orders.oid,orders.total_fee,orders.payment,orders.discount_fee,orders.adjust_fee,orders.sku_properties_name,orders.item_meal_name,orders.outer_sku_id,orders.outer_iid,orders.buyer_rate,orders.seller_rate,seller_memo");
		ls_param = ls_param + new PBString("&format=xml");
		ls_param = ls_param + new PBString("&method=taobao.trade.get");
		// As in of_trade_send, the signing copy keeps the raw nicks while the sent copy is
		// converted with GB2UTF8.
		ls_temp1 = ls_param + new PBString("&nicks=") + c__eprint.GetCurrentApplication().gs_nicks;
		ls_param = ls_param + new PBString("&nicks=") +(PBString)basic_obj.GB2UTF8((string)c__eprint.GetCurrentApplication().gs_nicks);
		ls_param = ls_param + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session;
		ls_param = ls_param + new PBString("&sign_method=md5");
		ls_param = ls_param + new PBString("&tid=") + is_tid;
		ls_param = ls_param + new PBString("&timestamp=") + ls_time;
		ls_param = ls_param + new PBString("&v=2.0");
		ls_temp1 = ls_temp1 + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session;
		ls_temp1 = ls_temp1 + new PBString("&sign_method=md5");
		ls_temp1 = ls_temp1 + new PBString("&tid=") + is_tid;
		ls_temp1 = ls_temp1 + new PBString("&timestamp=") + ls_time;
		ls_temp1 = ls_temp1 + new PBString("&v=2.0");
		ls_temp = c__eprint.GetCurrentApplication().gs_sign;
		ls_temp = ls_temp + c__getsign.getsign(ls_temp1);
		ls_temp = ls_temp + c__eprint.GetCurrentApplication().gs_sign;
		ls_param = ls_param + new PBString("&sign=") + PBSystemFunctions.Upper((PBString)basic_obj.GenMD5((string)ls_temp));
		ll_rtn = (PBLong)linv_Inet.PostURL(ls_url, PBSystemFunctions.Blob(ls_param, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), ls_contenttype, (PBInternetResult)luo_Internetresult);
		if (ll_rtn != new PBInt(1))
		{
			// Retries once with the same body and timestamp, and only a second failure reports the
			// connection error.
			ll_rtn = (PBLong)linv_Inet.PostURL(ls_url, PBSystemFunctions.Blob(ls_param, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), ls_contenttype, (PBInternetResult)luo_Internetresult);
			if (ll_rtn != new PBInt(1))
			{
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通，并重试下载！"));
				return new PBInt(-1);
			}
		}
		ls_data = luo_Internetresult.resdata;
		if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString(">App Call Limited<")))
		{
			c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("淘宝API当日流量超限，请更换应用进行授权！"));
			PBWinFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(-99);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("Invalid session")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("未取得授权，或授权已经失效，请重新授权！"));
			PBWinFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(-99);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("<error_response>")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，请检查网络后，再次下载！"));
			return new PBInt(-1);
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("<total_results>0</total_results>")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("未找到符合条件的淘宝订单！"));
			return new PBInt(-1);
		}
		// Reset clears the old rows first, so the imported order replaces what was shown instead
		// of adding to it.
		dw_order.Reset();
		dw_order.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_data);
		return new PBInt(0);
	}


	/// <summary>
	/// Returns the pic blob for one Tadv row, or a null blob when the id matches no row or more
	/// than one.
	/// </summary>
	[PBFunctionAttribute("of_getpic", new string[] { "integer" }, (PBModifier)0, PBFunctionType.Event)]
	public virtual PBBlob of_getpic(PBInt li_adv_id)
	{
		PBBlob lblb_adv = PBBlob.DefaultValue;
		PBLong ll_cnt = PBLong.DefaultValue;
		// Starts as null, so the caller gets null whenever the blob select is skipped.
		lblb_adv.SetNull();
		IPBValue[] param = new IPBValue[1];
		// param is the output buffer: the select writes the count into param[0], and it is read
		// back right after.
		param[0] = ll_cnt;
		PBSQL.Select(((PBSessionBase)Sybase.PowerBuilder.Win.PBSession.CurrentSession).rtthis, new DBStatement(new DBStatement(new string[] { "select count (1) from Tadv where adv_id = ", " " }, new IPBValue[] { li_adv_id }), new DBOutputVarInfo[] { new DBOutputVarInfo(false) }), new IPBValue[] {(IPBValue) li_adv_id}, param, new PBDataType[] { PBDataType.Long }, c__eprint.GetCurrentApplication().sqlca);
		ll_cnt = (PBLong)param[0];
		// Requiring exactly 1 means duplicate adv_id rows (a count of 2 or more) return null, just
		// like a missing row.
		if (ll_cnt == new PBInt(1))
		{
			IPBValue[] blob_param = new IPBValue[1];
			// blob_param works like param above, and its slot is copied back into lblb_adv after
			// SelectBlob.
			blob_param[0] = lblb_adv;
			PBSQL.SelectBlob(((PBSessionBase)Sybase.PowerBuilder.Win.PBSession.CurrentSession).rtthis, new DBStatement(new DBStatement(new string[] { "selectblob pic  from tadv where adv_id = ", " " }, new IPBValue[] { li_adv_id }), new DBOutputVarInfo[] { new DBOutputVarInfo(false) }), new IPBValue[] {(IPBValue) li_adv_id}, blob_param, c__eprint.GetCurrentApplication().sqlca);
			lblb_adv = (PBBlob)blob_param[0];
		}
		return lblb_adv;
	}

	/// <summary>
	/// Writes ls_send_id as the tracking number into invoice.xml under gs_path, on the row whose
	/// data_id equals ls_data_id.
	/// </summary>
	[PBFunctionAttribute("of_update_kuaidi", new string[] { "string", "string" }, (PBModifier)0, PBFunctionType.Event)]
	public virtual void of_update_kuaidi(PBString ls_data_id, PBString ls_send_id)
	{

		PBLong ll_find = PBLong.DefaultValue;
		PBString ls_filename = PBString.DefaultValue;
		ls_filename = c__eprint.GetCurrentApplication().gs_path + new PBString("\\invoice.xml");
		// Resets before ImportFile so rows left from an earlier call are not mixed with the file's
		// rows.
		this.dw_invoice.Reset();
		this.dw_invoice.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_filename);
		// Find searches rows 1 through RowCount and returns the first matching row, 0 when none
		// matches, or a negative value on error.
		ll_find = this.dw_invoice.Find(new PBString("data_id='") + ls_data_id + new PBString("'"), new PBInt(1), this.dw_invoice.RowCount());
		// Only a positive row index updates the column and rewrites the file; otherwise
		// invoice.xml is left as it was.
		if (ll_find > new PBInt(0))
		{
			this.dw_invoice.Object[new PBString("快递单号"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { ll_find })] = ls_send_id;
			// Saves back over the same file as XML, and the false argument leaves out column
			// headings.
			this.dw_invoice.SaveAs(ls_filename, new PBSaveAsTypeValue(PBSaveAsType.XML), new PBBoolean(false));
		}
	}


}

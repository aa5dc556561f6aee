/*
 * Implements the login window against the Taobao open API. open loads saved values from app.ini
 * into gs_app_key, gs_sign, gs_session, gs_refresh and gs_appflag, restores a remembered password
 * from the hidden dw_password and imports invoice.xml into dw_1. cb_ok drives the login through
 * of_login and, when appflag is "0", through of_refresh. of_refresh posts a signed request for a
 * new session and writes the new values back to app.ini, using of_del_str and of_get_str to parse
 * the reply. check_appkey posts a signed REST call and classifies the response by substring
 * search.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
[PBGroup("w_login", Sybase.PowerBuilder.PBGroupType.Window, "d:\\fprint\\linktaobao.pbl", null)]
[PBFieldInfoCollection(new object[] {
"Width", 
2249, 
typeof(Sybase.PowerBuilder.PBInt), 
"Height", 
1136, 
typeof(Sybase.PowerBuilder.PBInt), 
"TitleBar", 
true, 
typeof(Sybase.PowerBuilder.PBBoolean), 
"Title", 
"登录", 
typeof(Sybase.PowerBuilder.PBString), 
"BackColor", 
134217752, 
typeof(Sybase.PowerBuilder.PBLong), 
"Icon", 
"AppIcon!", 
typeof(Sybase.PowerBuilder.PBString), 
"Center", 
true, 
typeof(Sybase.PowerBuilder.PBBoolean)})]
public partial class c__w_login : PBWindow
{
	// Child controls are created in create and destroyed in destroy. cb_ok, cb_create and open
	// reach them through these fields.
	public  c__cb_pwdget cb_pwdget;
	public  c__st_3 st_3;
	public  c__dw_password dw_password;
	public  c__cb_create cb_create;
	public  c__cbx_password cbx_password;
	public  c__dw_1 dw_1;
	public  c__cb_exit cb_exit;
	public  c__cb_ok cb_ok;
	public  c__p_1 p_1;
	public  c__sle_appkey sle_appkey;
	public  c__sle_nicks sle_nicks;
	public  c__st_2 st_2;
	public  c__st_1 st_1;
	// Checks the session against the account name. It returns 0 when the response contains the
	// account name between > and <, and -1 otherwise, showing a message for each failure. For
	// quota, session, app-key and mismatch failures it also opens w_session.
	[PBFunction("check_appkey", new string[] {
"string", 
"string"}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
	public virtual PBInt check_appkey(PBString as_field, PBString as_method)
	{
		
			PBInet inet;
			c__u_internetresult u_internetresult;
			PBString ls_url;
			PBString ls_timestamp;
			PBString ls_signsource;
			PBString ls_signparams;
			PBLong ll_ret;
			PBString ls_params;
			PBString ls_response;
			PBString ls_headers;
			BasicClass basicClass;
			
			inet = (PBInet)CreateInstance(typeof(PBInet));
			u_internetresult = (c__u_internetresult)CreateInstance(typeof(c__u_internetresult));
			basicClass = new BasicClass();
			ls_headers = "Content-Type: application/x-www-form-urlencoded\n\n";
			// One timestamp string is built and used in both the sent and the signed parameter
			// lists, so the two agree.
			ls_timestamp = (PBString)PBSystemFunctions.String(PBSystemFunctions.Today(), "yyyy-mm-dd hh:mm:ss");
			ls_url = "http://gw.api.taobao.com/router/rest?";
			// Parameters are appended in alphabetical key order. ls_signparams branches off before
			// nick and receives the raw gs_nicks, while ls_params receives the nick converted by
			// GB2UTF8. Both then get session, sign_method, timestamp and v.
			ls_params = (PBString)"app_key=" + c__eprint.GetCurrentApplication().gs_app_key;
			ls_params = (PBString)ls_params + (PBString)("&fields=" + as_field);
			ls_params = (PBString)ls_params + (PBString)"&format=xml";
			ls_params = (PBString)ls_params + ("&method=" + as_method);
			ls_signparams = (PBString)ls_params + (PBString)("&nick=" + c__eprint.GetCurrentApplication().gs_nicks);
			ls_params = (PBString)ls_params + (PBString)("&nick=" + (PBString)basicClass.GB2UTF8((string)c__eprint.GetCurrentApplication().gs_nicks));
			ls_params = (PBString)ls_params + (PBString)("&session=" + c__eprint.GetCurrentApplication().gs_session);
			ls_params = (PBString)ls_params + (PBString)"&sign_method=md5";
			ls_params = (PBString)ls_params + (PBString)("&timestamp=" + ls_timestamp);
			ls_params = (PBString)ls_params + (PBString)"&v=2.0";
			ls_signparams = (PBString)ls_signparams + (PBString)("&session=" + c__eprint.GetCurrentApplication().gs_session);
			ls_signparams = (PBString)ls_signparams + (PBString)"&sign_method=md5";
			ls_signparams = (PBString)ls_signparams + (PBString)("&timestamp=" + ls_timestamp);
			ls_signparams = (PBString)ls_signparams + (PBString)"&v=2.0";
			// The sign source is gs_sign + getsign(ls_signparams) + gs_sign. Its MD5, upper-cased,
			// is appended as sign, and the sign parameter itself is not part of the signed list.
			ls_signsource = (PBString)c__eprint.GetCurrentApplication().gs_sign;
			ls_signsource = (PBString)ls_signsource + c__getsign.getsign(ls_signparams);
			ls_signsource = (PBString)ls_signsource + (PBString)c__eprint.GetCurrentApplication().gs_sign;
			ls_params = (PBString)ls_params + (PBString)("&sign=" + PBSystemFunctions.Upper((PBString)basicClass.GenMD5((string)ls_signsource)));
			// The body is sent ANSI-encoded. A result other than 1 triggers exactly one retry with
			// the same body, and a second failure shows a connection message and returns -1.
			ll_ret = (PBLong)inet.PostURL(ls_url, PBSystemFunctions.Blob(ls_params, new PBEncodingValue(PBEncoding.EncodingANSI)).ToPBBlob(-1), ls_headers, u_internetresult);
			if ((bool)((PBBoolean)(ll_ret != 1)))
			{
				ll_ret = (PBLong)inet.PostURL(ls_url, PBSystemFunctions.Blob(ls_params, new PBEncodingValue(PBEncoding.EncodingANSI)).ToPBBlob(-1), ls_headers, u_internetresult);
				if ((bool)((PBBoolean)(ll_ret != 1)))
				{
					PBWinFunctions.MessageBox("提示", "连接淘宝服务器失败！请检查互联网是否连通！");
					return -1;
				}
			}
			ls_response = u_internetresult.resdata;
			// Checks run in this order and the first hit wins: call limit (which also marks the
			// app service as over its limit), invalid session, missing app key, then any other
			// error_response (which shows the raw response as well). All but the generic error
			// open w_session.
			if ((bool)((PBBoolean)c__gf_find_str.gf_find_str(ls_response, ">App Call Limited<")))
			{
				c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
				PBWinFunctions.MessageBox("提示", "淘宝API当日流量超限，请更换应用进行授权！");
				PBWinFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
				return -1;
			}
			if ((bool)((PBBoolean)c__gf_find_str.gf_find_str(ls_response, "Invalid session")))
			{
				PBWinFunctions.MessageBox("提示", "未取得授权，或授权已经失效，请重新授权！");
				PBWinFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
				return -1;
			}
			if ((bool)((PBBoolean)c__gf_find_str.gf_find_str(ls_response, "Missing app key")))
			{
				PBWinFunctions.MessageBox("提示", "未创建商家后台应用，请先创建商家后台应用，然后进行授权！");
				PBWinFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
				return -1;
			}
			if ((bool)((PBBoolean)c__gf_find_str.gf_find_str(ls_response, "<error_response>")))
			{
				PBWinFunctions.MessageBox("提示", "登录失败，请检查淘宝账户名、App Key 、App Secret是否正确！");
				PBWinFunctions.MessageBox("", ls_response);
				return -1;
			}
			// Success requires the account name to appear as element text, e.g. >shopname<. A
			// response for another account falls through to the mismatch message.
			if ((bool)((PBBoolean)c__gf_find_str.gf_find_str(ls_response, (PBString)">" + c__eprint.GetCurrentApplication().gs_nicks + (PBString)"<")))
			{
				return 0;
			}
			PBWinFunctions.MessageBox("提示", "登录失败，淘宝账户名和授权淘宝账户名不匹配！");
			PBWinFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return -1;
		}
	// Flattens a reply into a comma-separated list. It drops {, } and double quotes, turns ASCII
	// and full-width colons into commas, copies every other character and always ends with a
	// comma. Example: {"a":"b","c":1} becomes a,b,c,1, and an empty input returns ",".
	[PBFunction("of_del_str", new string[] {
"string"}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
	public virtual PBString of_del_str(PBString as_str)
	{
		
			PBLong ll_len;
			PBLong ll_i;
			PBString ls_char;
			PBString ls_result;
			
			ll_len = (PBLong)PBSystemFunctions.Len(as_str);
			ls_result = "";
			ll_i = (PBLong)1;
			while((bool)((PBBoolean)(ll_i <= ll_len)))
			{
				ls_char = (PBString)PBSystemFunctions.Mid(as_str, ll_i, 1);
				if ((bool)((PBBoolean)(ls_char != "{" & ls_char != "}" & ls_char != "\"")))
				{
					if ((bool)((PBBoolean)(ls_char == ":" | ls_char == "：")))
					{
						ls_result = (PBString)ls_result + (PBString)",";
					}
					else
					{
						ls_result = (PBString)ls_result + (PBString)ls_char;
					}
				}
				ll_i += (PBLong)1;
			}
			ls_result = (PBString)ls_result + (PBString)",";
			return ls_result;
		}
	// Returns the ll_mid-th field of as_line split on as_kid, counting from 1. Each loop pass
	// removes pos characters, which covers the text through the first character of the separator,
	// and then the text before the next separator is returned. Example: a,b,c, with kid "," and
	// ll_mid 2 keeps b,c, after one pass and returns b. A null result becomes "".
	[PBFunction("of_get_str", new string[] {
"string", 
"string", 
"integer"}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
	public virtual PBString of_get_str(PBString as_line, PBString as_kid, PBInt ll_mid)
	{
		
			PBString ls_rest;
			PBString ls_result;
			PBLong ll_pos;
			PBLong ll_len;
			PBLong ll_i;
			
			ls_rest = as_line;
			ls_result = "";
			ll_i = (PBLong)1;
			while((bool)((PBBoolean)(ll_i <= (PBLong)(ll_mid - 1))))
			{
				ll_len = (PBLong)PBSystemFunctions.Len(ls_rest);
				ll_pos = (PBLong)PBSystemFunctions.Pos(ls_rest, as_kid);
				ls_rest = (PBString)PBSystemFunctions.Right(ls_rest, (PBLong)(ll_len - ll_pos));
				ll_i += (PBLong)1;
			}
			ll_pos = (PBLong)PBSystemFunctions.Pos(ls_rest, as_kid);
			ls_result = (PBString)PBSystemFunctions.Left(ls_rest, (PBLong)(ll_pos - 1));
			if ((bool)((PBBoolean)PBSystemFunctions.IsNull(ls_result)))
			{
				ls_result = "";
			}
			return ls_result;
		}
	// Refreshes the session. It posts appkey, refresh_token and sessionkey plus an MD5 sign to the
	// container refresh endpoint. If the reply does not contain "error", it stores the 6th and
	// 10th comma fields of the flattened reply as the new session and refresh values, both in the
	// globals and in app.ini. Returns 0 on success, and -1 on connection failure or an error
	// reply.
	[PBFunction("of_refresh", new string[] {}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
	public virtual PBInt of_refresh()
	{
		
			PBInet inet;
			c__u_internetresult u_internetresult;
			PBString ls_url;
			PBString ls_signsource;
			PBString ls_signparams;
			PBLong ll_ret;
			PBString ls_params;
			PBString ls_response;
			PBString ls_headers;
			BasicClass basicClass;
			
			inet = (PBInet)CreateInstance(typeof(PBInet));
			u_internetresult = (c__u_internetresult)CreateInstance(typeof(c__u_internetresult));
			basicClass = new BasicClass();
			ls_headers = "Content-Type: application/x-www-form-urlencoded\n\n";
			ls_url = "http://container.open.taobao.com/container/refresh?";
			ls_params = (PBString)"appkey=" + c__eprint.GetCurrentApplication().gs_app_key;
			ls_params = (PBString)ls_params + (PBString)("&refresh_token=" + c__eprint.GetCurrentApplication().gs_refresh);
			ls_params = (PBString)ls_params + (PBString)("&sessionkey=" + c__eprint.GetCurrentApplication().gs_session);
			ls_signparams = ls_params;
			// Unlike check_appkey, this sign source has gs_sign only appended after getsign's
			// output, not placed in front as well.
			ls_signsource = c__getsign.getsign(ls_signparams);
			ls_signsource = (PBString)ls_signsource + (PBString)c__eprint.GetCurrentApplication().gs_sign;
			ls_params = (PBString)ls_params + (PBString)("&sign=" + PBSystemFunctions.Upper((PBString)basicClass.GenMD5((string)ls_signsource)));
			ll_ret = (PBLong)inet.PostURL(ls_url, PBSystemFunctions.Blob(ls_params, new PBEncodingValue(PBEncoding.EncodingANSI)).ToPBBlob(-1), ls_headers, u_internetresult);
			if ((bool)((PBBoolean)(ll_ret != 1)))
			{
				ll_ret = (PBLong)inet.PostURL(ls_url, PBSystemFunctions.Blob(ls_params, new PBEncodingValue(PBEncoding.EncodingANSI)).ToPBBlob(-1), ls_headers, u_internetresult);
				if ((bool)((PBBoolean)(ll_ret != 1)))
				{
					PBWinFunctions.MessageBox("提示", "连接淘宝服务器失败！请检查互联网是否连通！");
					return -1;
				}
			}
			ls_response = u_internetresult.resdata;
			// Any occurrence of "error" returns -1 without a message, leaving the stored session
			// and refresh values unchanged.
			if ((bool)((PBBoolean)c__gf_find_str.gf_find_str(ls_response, "error")))
			{
				return -1;
			}
			ls_response = (PBString)of_del_str(ls_response);
			// Positions count fields after of_del_str, where keys and values each occupy their own
			// comma field. Positions 6 and 10 therefore depend on the order of items in the reply.
			c__eprint.GetCurrentApplication().gs_session = of_get_str(ls_response, ",", 6);
			c__eprint.GetCurrentApplication().gs_refresh = of_get_str(ls_response, ",", 10);
			PBWinFunctions.SetProfileString(c__eprint.GetCurrentApplication().gs_path + "\\app.ini", "login", "session", c__eprint.GetCurrentApplication().gs_session);
			PBWinFunctions.SetProfileString(c__eprint.GetCurrentApplication().gs_path + "\\app.ini", "login", "refresh", c__eprint.GetCurrentApplication().gs_refresh);
			return 0;
		}
	// Passes the password to the application's gnv_appservice.of_login and narrows its long result
	// to an integer. cb_ok treats any non-zero value as failure.
	[PBFunction("of_login", new string[] {
"string"}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
	public virtual PBInt of_login(PBString as_key)
	{
		
			PBLong ll_ret;
			
			ll_ret = (PBLong)c__eprint.GetCurrentApplication().gnv_appservice.of_login(as_key);
			return (PBInt)ll_ret;
		}
	// Creates the 13 child controls with this window as their parent and registers them, in this
	// order, as the Control array with bounds 1 to 13.
	[PBEvent("create")]
	public override void create()
	{
		cb_pwdget = (c__cb_pwdget)CreateInstance(this, "c__cb_pwdget");
		st_3 = (c__st_3)CreateInstance(this, "c__st_3");
		dw_password = (c__dw_password)CreateInstance(this, "c__dw_password");
		cb_create = (c__cb_create)CreateInstance(this, "c__cb_create");
		cbx_password = (c__cbx_password)CreateInstance(this, "c__cbx_password");
		dw_1 = (c__dw_1)CreateInstance(this, "c__dw_1");
		cb_exit = (c__cb_exit)CreateInstance(this, "c__cb_exit");
		cb_ok = (c__cb_ok)CreateInstance(this, "c__cb_ok");
		p_1 = (c__p_1)CreateInstance(this, "c__p_1");
		sle_appkey = (c__sle_appkey)CreateInstance(this, "c__sle_appkey");
		sle_nicks = (c__sle_nicks)CreateInstance(this, "c__sle_nicks");
		st_2 = (c__st_2)CreateInstance(this, "c__st_2");
		st_1 = (c__st_1)CreateInstance(this, "c__st_1");
		Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] { 1, 13 }), new PBDragObject[] { cb_pwdget, st_3, dw_password, cb_create, cbx_password, dw_1, cb_exit, cb_ok, p_1, sle_appkey, sle_nicks, st_2, st_1 }));
	}
	// Destroys each child control created in create.
	[PBEvent("destroy")]
	public override void destroy()
	{
		PBSession.CurrentSession.DestroyObject(cb_pwdget);
		PBSession.CurrentSession.DestroyObject(st_3);
		PBSession.CurrentSession.DestroyObject(dw_password);
		PBSession.CurrentSession.DestroyObject(cb_create);
		PBSession.CurrentSession.DestroyObject(cbx_password);
		PBSession.CurrentSession.DestroyObject(dw_1);
		PBSession.CurrentSession.DestroyObject(cb_exit);
		PBSession.CurrentSession.DestroyObject(cb_ok);
		PBSession.CurrentSession.DestroyObject(p_1);
		PBSession.CurrentSession.DestroyObject(sle_appkey);
		PBSession.CurrentSession.DestroyObject(sle_nicks);
		PBSession.CurrentSession.DestroyObject(st_2);
		PBSession.CurrentSession.DestroyObject(st_1);
	}
	// Restores settings from the login section of gs_path\app.ini. Missing keys default to empty,
	// except passflag, which defaults to "y", and appflag, which defaults to "1".
	[PBEventToken(PBEventTokens.pbm_open)]
	[PBEvent("open")]
	public override PBLong open()
	{
		
			PBString ls_file;
			PBString ls_password;
			PBString ls_passflag;
			
			sle_nicks.Text = PBWinFunctions.ProfileString(c__eprint.GetCurrentApplication().gs_path + "\\app.ini", "login", "nicks", "");
			ls_passflag = PBWinFunctions.ProfileString(c__eprint.GetCurrentApplication().gs_path + "\\app.ini", "login", "passflag", "y");
			c__eprint.GetCurrentApplication().gs_app_key = PBWinFunctions.ProfileString(c__eprint.GetCurrentApplication().gs_path + "\\app.ini", "login", "appkey", "");
			c__eprint.GetCurrentApplication().gs_sign = PBWinFunctions.ProfileString(c__eprint.GetCurrentApplication().gs_path + "\\app.ini", "login", "sign", "");
			c__eprint.GetCurrentApplication().gs_session = PBWinFunctions.ProfileString(c__eprint.GetCurrentApplication().gs_path + "\\app.ini", "login", "session", "");
			c__eprint.GetCurrentApplication().gs_refresh = PBWinFunctions.ProfileString(c__eprint.GetCurrentApplication().gs_path + "\\app.ini", "login", "refresh", "");
			c__eprint.GetCurrentApplication().gs_appflag = PBWinFunctions.ProfileString(c__eprint.GetCurrentApplication().gs_path + "\\app.ini", "login", "appflag", "1");
			// The remembered password is not kept in app.ini. It is read back from the text of
			// name_t in dw_password, where cb_ok and cb_create store it.
			if ((bool)((PBBoolean)(ls_passflag == "y")))
			{
				cbx_password.Checked = true;
				ls_password = (PBString)((PBExtObject)((PBExtObject)dw_password.Object)["name_t", false].Value)["text", true];
				sle_appkey.Text = ls_password;
			}
			// dw_1 is filled from invoice.xml in the same folder. The ImportFile result is not
			// checked, so if the import fails dw_1 stays empty and cb_ok keeps the current
			// gs_data_id.
			ls_file = c__eprint.GetCurrentApplication().gs_path + "\\invoice.xml";
			dw_1.ImportFile(PBSaveAsType.XMLFormat, ls_file);
			return 0;
		}
	public c__w_login()
	{
		_init();
	}
}

/*
 * Looks up which logistics partners serve a route between two area ids and shows them in dw_1.
 * open takes a source id, a target id and a buyer address from the parameter object given to the
 * window, shows the address and calls of_query_area. That method builds and signs a query string
 * from the application-wide key, session and sign values, and posts it. It turns known failure
 * replies into message boxes and return codes, and imports a good XML reply into dw_1. create
 * builds the five child controls and destroy frees them.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;

[PBGroup("w_area_show", PBGroupType.Window, @"d:\fprint\linktaobao.pbl")]
[PBFieldInfoCollectionAttribute(new object[] {"Width", 3099, typeof(PBInt), "Height", 1712, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "快递配送区域查询", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean)})]
public partial class c__w_area_show : PBWindow
{
	// create instantiates each of these child controls and lists them in the window's Control
	// array; destroy frees the same five.
	public c__w_area_show.c__st_address st_address;
	public c__w_area_show.c__cb_ok cb_ok;
	public c__w_area_show.c__sle_status sle_status;
	public c__w_area_show.c__st_3 st_3;
	public c__w_area_show.c__dw_1 dw_1;

	// Returns 0 after importing the reply and -1 when the post fails or the reply holds an error
	// response. Returns -99 when the call limit or an invalid session sends the user to w_session
	// to authorise again.
	[PBFunction("of_query_area", new string[] {"string", "string"}, PBModifier.Default, PBFunctionType.Function)]
	public virtual PBInt of_query_area(PBString ls_source_id, PBString ls_target_id)
	{
		PBInet linet_base = null;
		c__u_internetresult lnv_internetresult = null;
		PBString str_url = PBString.DefaultValue;
		PBString ls_time = PBString.DefaultValue;
		PBString ls_requestXml = PBString.DefaultValue;
		PBLong l_result = PBLong.DefaultValue;
		PBString ls_res = PBString.DefaultValue;
		PBString ls_data = PBString.DefaultValue;
		PBString ls_sign = PBString.DefaultValue;
		BasicClass rcb_bcclass = null;

		linet_base = (PBInet)this.CreateInstance(typeof(PBInet));

		lnv_internetresult = (c__u_internetresult)this.CreateInstance(typeof(c__u_internetresult));

		rcb_bcclass = new BasicClass();

		ls_requestXml = new PBString("Content-Type: application/x-www-form-urlencoded" + '\u000a' + '\u000a');

		ls_time = Sybase.PowerBuilder.PBSystemFunctions.String((PBAny)Sybase.PowerBuilder.PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));

		str_url = new PBString("https://gw.api.taobao.com/router/rest?");
		
		// Parameters are appended in alphabetical order of name. The signature below is computed
		// from this exact string, so a parameter added after the sign step is left out of it.
		ls_data = new PBString("app_key=") + c__eprint.GetCurrentApplication().gs_app_key;

		// partner.wangwang_id is asked for too: dw_1's doubleclicked reads it.
		ls_data = ls_data + new PBString("&fields=cover_remark,partner.company_name,partner.wangwang_id,uncover_remark");

		ls_data = ls_data + new PBString("&format=xml");

		ls_data = ls_data + new PBString("&method=taobao.logistics.partners.get");

		ls_data = ls_data + new PBString("&service_type=online");

		ls_data = ls_data + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session;

		ls_data = ls_data + new PBString("&sign_method=md5");

		ls_data = ls_data + new PBString("&source_id=") + ls_source_id;

		ls_data = ls_data + new PBString("&target_id=") + ls_target_id;

		ls_data = ls_data + new PBString("&timestamp=") + ls_time;

		ls_data = ls_data + new PBString("&v=2.0");

		// The signed text is gs_sign, then what getsign returns for the query, then gs_sign again.
		// GenMD5 hashes that text, and Upper puts the digest in upper case before it is appended
		// as the last parameter.
		ls_sign = c__eprint.GetCurrentApplication().gs_sign;

		ls_sign = ls_sign + c__getsign.getsign(ls_data);

		ls_sign = ls_sign + c__eprint.GetCurrentApplication().gs_sign;

		ls_data = ls_data + new PBString("&sign=") + Sybase.PowerBuilder.PBSystemFunctions.Upper((PBString)rcb_bcclass.GenMD5((string)ls_sign));

		// The query is posted as an ANSI-encoded blob, and lnv_internetresult receives the reply
		// body, which is read from resdata below.
		l_result = (PBLong)linet_base.PostURL(str_url, Sybase.PowerBuilder.PBSystemFunctions.Blob(ls_data, new PBEncodingValue(PBEncoding.ANSI_2)).ToPBBlob(-1), ls_requestXml, (PBInternetResult)lnv_internetresult);

		// Any result other than 1 is treated as a failed connection and returns -1 without reading
		// the reply.
		if (l_result != new PBInt(1))
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通！"));

			return new PBInt(-1);
		}

		ls_res = lnv_internetresult.resdata;

		// The checks run in this order, so a reply that holds both the call-limit marker and an
		// error response takes the -99 path. of_set_overlimited is called on the application
		// service before w_session opens.
		if (c__gf_find_str.gf_find_str(ls_res, new PBString(">App Call Limited<")))
		{
			c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();

			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("淘宝API当日流量超限，请更换应用进行授权！"));

			Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);

			return new PBInt(-99);
		}
		else
		{
			if (c__gf_find_str.gf_find_str(ls_res, new PBString("Invalid session")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("未取得授权，或授权已经失效，请重新授权！"));

				Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);

				return new PBInt(-99);
			}
			else
			{
				// Any other error response returns -1; a reply with none of the three markers
				// falls through to the import.
				if (c__gf_find_str.gf_find_str(ls_res, new PBString("<error_response>")) == true)
				{
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，请检查网络是否正常！"));

					return new PBInt(-1);
				}
			}
		}

		// The reply (format=xml) is imported as XML into d_area_show's columns; imported as tab text
		// it gave one row holding the XML declaration.
		this.dw_1.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_res, new PBAny[0]);

		return new PBInt(0);
	}

	[PBEvent("create")]
	public override void create() {

		this.st_address = (c__w_area_show.c__st_address)this.CreateInstance(this, "c__st_address");
		this.cb_ok = (c__w_area_show.c__cb_ok)this.CreateInstance(this, "c__cb_ok");
		this.sle_status = (c__w_area_show.c__sle_status)this.CreateInstance(this, "c__sle_status");
		this.st_3 = (c__w_area_show.c__st_3)this.CreateInstance(this, "c__st_3");
		this.dw_1 = (c__w_area_show.c__dw_1)this.CreateInstance(this, "c__dw_1");
		((PBArray)this.Control).AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {1, 5}), new PBDragObject[] {this.st_address, this.cb_ok, this.sle_status, this.st_3, this.dw_1}));
	}

	[PBEvent("destroy")]
	public override void destroy() 
	{
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_address);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_ok);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_status);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_3);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_1);
	}

	[PBEvent("open")]
	[PBEventToken(PBEventTokens.WinOpen)]
	public override PBLong open()
	{
		PBString ls_source = PBString.DefaultValue;
		PBString ls_target = PBString.DefaultValue;
		PBString ls_address = PBString.DefaultValue;
		c__st_parms st_parms = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));
		PBLong l_count = PBLong.DefaultValue;

		// The opener must pass a c__st_parms through the application's message object, and its
		// stringarr must hold the source id, target id and buyer address at indexes 1, 2 and 3.
		st_parms = (c__st_parms)(PBPowerObject)Sybase.PowerBuilder.PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);

		ls_source = (PBString)((PBArray)st_parms.stringarr)[new PBLong(new PBInt(1))];

		ls_target = (PBString)((PBArray)st_parms.stringarr)[new PBLong(new PBInt(2))];

		ls_address = (PBString)((PBArray)st_parms.stringarr)[new PBLong(new PBInt(3))];

		// The address is shown before the query runs, so it stays visible even when of_query_area
		// returns -1 or -99.
		this.st_address.Text = new PBString("买家地址：") + ls_address;

		// The return code is not checked here; each failure path has already shown its own message
		// box.
		this.of_query_area(ls_source, ls_target);

		return new PBLong(0);
	}

	
	public c__w_area_show()
	{
		this._init();
	}
}

/*
 * Downloads purchase orders from a REST gateway one week at a time into dw_1, then adds the
 * seller's sender address, data from local print logs and product data to each row, for export or
 * layout design. The download button drives the flow. It splits the chosen date range into 7-day
 * windows and calls of_fenxiao_get page by page until a page adds no rows or fails. It then calls
 * of_send_get to load the sender address into the hidden dw_send, and of_printlog to load two
 * local log files. Finally it walks every dw_1 row, matching it against dw_print_log,
 * dw_printsale_log and dw_sname. Both API methods share one signing scheme and one set of response
 * checks, and a -99 result means the session window is already open and the download must stop.
 */
#pragma warning disable 109

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

/// <summary>This class is a PowerBuilder window class.</summary>
[PBGroup("w_export", PBGroupType.Window, @"d:\fprint\linktaobao.pbl")]
[PBFieldInfoCollection(new object[] { "Width", 4425, typeof(PBInt), "Height", 2480, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "导出到excel", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean) })]
public  partial class c__w_export : PBWindow
{
	// Delegates all setup to _init; the child controls are created later, in the create event.
	public c__w_export()
	{
		this._init();
	}

	// Fetches the seller's default address with one signed POST and, on success, replaces
	// dw_send's contents with the XML reply. Returns 0 on success and -1 on a connection failure,
	// an API error or zero results. Returns -99 when the call quota is exhausted or the session is
	// invalid; in that case the session window has already been opened. cb_down judges success by
	// dw_send's current row rather than by this value.
	[PBFunctionAttribute("of_send_get", new string[] { }, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBInt of_send_get ()
	{
		PBString v_url = PBString.DefaultValue;
		PBInet ln_inetother = null;
		c__u_internetresult lstr_r = null;
		PBInt li_rc = PBInt.Zero;
		PBString ls_parm = PBString.DefaultValue;
		PBString ls_temp1 = PBString.DefaultValue;
		PBString ls_temp2 = PBString.DefaultValue;
		PBString ls_headerfield = PBString.DefaultValue;
		PBString ls_temp = PBString.DefaultValue;
		TaobaoAPI_BasicModule.BasicClass ln_basicclass = null;

		// A new Inet object and result holder are made for each call; after PostURL, lstr_r holds
		// the response body in resdata.
		ln_inetother = (PBInet) CreateInstance(typeof(PBInet));
		lstr_r = (c__u_internetresult) CreateInstance(typeof(c__u_internetresult));
		ln_basicclass = new global::TaobaoAPI_BasicModule.BasicClass();
		// The header ends with a blank line, and the body is form-encoded, so every parameter in
		// ls_parm is a key=value pair joined by an ampersand.
		ls_headerfield = new PBString("Content-Type: application/x-www-form-urlencoded" + "\n\n");
		// The same ls_temp1 text goes into both the sent parameters and the signed text, so the
		// two always carry an identical timestamp.
		ls_temp1 = PBSystemFunctions.String(PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
		//取得签名信息取得
		//取得签名信息取得
		v_url = new PBString("https://gw.api.taobao.com/router/rest?");
		// ls_parm is what gets sent and ls_temp is what gets signed. In both, keys are appended in
		// ascending alphabetical order. ls_temp branches off just before nicks so that it can
		// carry the nickname unconverted.
		ls_parm = new PBString("app_key=") + c__eprint.GetCurrentApplication().gs_app_key;
		ls_parm = ls_parm + new PBString("&fields=contact_id,contact_name,province,city,country,addr,zip_code,phone,mobile_phone,seller_company,memo,area_id,send_def,get_def,cancel_def,modify_date");
		ls_parm = ls_parm + new PBString("&format=xml");
		ls_parm = ls_parm + new PBString("&method=taobao.logistics.address.search");
		// The signed text takes gs_nicks as stored, while the sent parameter on the next line
		// passes it through GB2UTF8 first.
		ls_temp = ls_parm + new PBString("&nicks=") + c__eprint.GetCurrentApplication().gs_nicks;
		ls_parm = ls_parm + new PBString("&nicks=") + (PBString)ln_basicclass.GB2UTF8((string)c__eprint.GetCurrentApplication().gs_nicks );
		// From here on, every parameter appended to ls_parm must also be appended to ls_temp at
		// the same position, or the signed text and the sent parameters will differ.
		ls_parm = ls_parm + new PBString("&rdef=get_def");
		ls_parm = ls_parm + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session;
		ls_parm = ls_parm + new PBString("&sign_method=md5");
		ls_parm = ls_parm + new PBString("&timestamp=") + ls_temp1;
		ls_parm = ls_parm + new PBString("&v=2.0");
		ls_temp = ls_temp + new PBString("&rdef=get_def");
		ls_temp = ls_temp + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session;
		ls_temp = ls_temp + new PBString("&sign_method=md5");
		ls_temp = ls_temp + new PBString("&timestamp=") + ls_temp1;
		ls_temp = ls_temp + new PBString("&v=2.0");
		// The getsign output is wrapped on both sides by gs_sign. GenMD5 then hashes the whole
		// string, and the result is upper-cased and appended as the sign parameter, the last one
		// sent.
		ls_temp2 = c__eprint.GetCurrentApplication().gs_sign;
		ls_temp2 = ls_temp2 + c__getsign.getsign(ls_temp);
		ls_temp2 = ls_temp2 + c__eprint.GetCurrentApplication().gs_sign;
		ls_parm = ls_parm + new PBString("&sign=") + PBSystemFunctions.Upper((PBString)ln_basicclass.GenMD5((string)ls_temp2));
		// ls_parm is sent as a UTF-8 blob. Any return other than 1 counts as a network failure,
		// and unlike of_fenxiao_get this method does not retry.
		li_rc = (PBInt) ln_inetother.PostURL((PBString)v_url, (PBBlob) PBSystemFunctions.Blob(ls_parm, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), (PBString)ls_headerfield, lstr_r);
		if ((bool) (li_rc != new PBInt(1)))
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通！"));
			return new PBInt(-1);
		}
		// The reply is classified only by substring search, with no XML parsing. The quota and
		// session checks run before the generic error marker, so their -99 handling wins when a
		// body contains several markers.
		ls_temp2 = lstr_r.resdata;
		if ((bool)c__gf_find_str.gf_find_str((PBString)ls_temp2, new PBString(">App Call Limited<")))
		{
			// The application is flagged as over its call limit before the user is prompted. The
			// session window then opens so another app can be authorised, and -99 tells cb_down to
			// abandon the whole download.
			c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("淘宝API当日流量超限，请更换应用进行授权！"));
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(-99);
		}
		if ((bool)c__gf_find_str.gf_find_str((PBString)ls_temp2, new PBString("Invalid session")))
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("未取得授权，或授权已经失效，请重新授权！"));
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(-99);
		}
		if ((bool)c__gf_find_str.gf_find_str((PBString)ls_temp2, new PBString("<error_response>")))
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，请检查卖家昵称、App Key 、App Secret是否正确！"));
			return new PBInt(-1);
		}
		// A reply with zero results returns before the Reset below, so dw_send keeps whatever it
		// held earlier.
		if ((bool)c__gf_find_str.gf_find_str((PBString)ls_temp2, new PBString("<total_results>0</total_results>")))
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("未找到默认发货地址！"));
			return new PBInt(-1);
		}
		// The Reset comes before the import so a repeated download replaces the address row
		// instead of stacking a second one under it.
		this.dw_send.Reset();
		this.dw_send.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), (PBString)ls_temp2);
		return new PBInt(0);
	}

	// Reloads the two local print logs from gs_path, each only when its file exists. A missing
	// file leaves that DataWindow with its previous contents, which are empty on the first
	// download. cb_down calls this just before matching rows, so the flags reflect the files as
	// they are at that moment.
	[PBFunctionAttribute("of_printlog", new string[] { }, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_printlog ()
	{
		PBString ls_path = PBString.DefaultValue;

		ls_path = c__eprint.GetCurrentApplication().gs_path + new PBString("\\printlog.xml");
		if ((bool)Sybase.PowerBuilder.Win.PBSystemFunctions.FileExists((PBString)ls_path))
		{
			this.dw_print_log.Reset();
			this.dw_print_log.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), (PBString)ls_path);
		}
		ls_path = c__eprint.GetCurrentApplication().gs_path + new PBString("\\printsalelog.xml");
		if ((bool)Sybase.PowerBuilder.Win.PBSystemFunctions.FileExists((PBString)ls_path))
		{
			this.dw_printsale_log.Reset();
			this.dw_printsale_log.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), (PBString)ls_path);
		}
	}

	// Rebuilds the drop-down list of dw_1's data_id column from invoice.xml. Each invoice row
	// contributes name, a tab, data_id and a slash, which is the PowerBuilder code-table format of
	// display text, tab, stored value, slash. For rows A/1 and B/2 the result is "A\t1/B\t2/". The
	// file is imported without an existence check; because of the Reset, an import that adds
	// nothing leaves zero rows, and the list becomes empty.
	[PBFunctionAttribute("of_getdata", new string[] { }, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_getdata ()
	{
		PBLong k = PBLong.DefaultValue;
		PBLong kk = PBLong.DefaultValue;
		PBString ls_data_id = PBString.DefaultValue;
		PBString ls_path = PBString.DefaultValue;

		this.dw_invoice.Reset();
		ls_path = c__eprint.GetCurrentApplication().gs_path + new PBString("\\invoice.xml");
		this.dw_invoice.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), (PBString)ls_path);
		kk = this.dw_invoice.RowCount();
		ls_data_id = new PBString("");
		// k runs from 1 through the imported row count, so the list follows the order of
		// invoice.xml.
		k = new PBInt(1);
		for ( ; (bool) (k <= kk) ; k += new PBInt(1))
		{
			ls_data_id = (PBString)(ls_data_id + this.dw_invoice.Object[new PBString("name"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(k), PBBoolean.True] + new PBString("\t") + this.dw_invoice.Object[new PBString("data_id"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(k), PBBoolean.True] + new PBString("/"));
		}
		((PBExtObject)this.dw_1.Object[new PBString("data_id"), PBBoolean.False].Value)[new PBString("values")] = ls_data_id;
	}

	// Downloads one page of at most 50 purchase orders created between as_start 00:00:00 and
	// as_end 23:59:59, and appends them to dw_1 without clearing it. Returns 0 when the page added
	// rows, -1 when it added none or any error occurred, and -99 for quota exhaustion or an
	// invalid session. cb_down starts al_page_no at 1 and keeps asking for the next page while the
	// result is not -1.
	[PBFunctionAttribute("of_fenxiao_get", new string[] { "integer", "string", "string" }, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBInt of_fenxiao_get (PBInt al_page_no, PBString as_start, PBString as_end)
	{
		PBString v_url = PBString.DefaultValue;
		PBInet ln_inetother = null;
		c__u_internetresult lstr_r = null;
		PBInt li_rc = PBInt.Zero;
		PBString ls_parm = PBString.DefaultValue;
		PBString ls_temp1 = PBString.DefaultValue;
		PBString ls_temp2 = PBString.DefaultValue;
		PBLong ll_rowcount = PBLong.DefaultValue;
		PBString ls_headerfield = PBString.DefaultValue;
		PBString ls_temp = PBString.DefaultValue;
		TaobaoAPI_BasicModule.BasicClass ln_basicclass = null;

		ln_inetother = (PBInet) CreateInstance(typeof(PBInet));
		lstr_r = (c__u_internetresult) CreateInstance(typeof(c__u_internetresult));
		ln_basicclass = new global::TaobaoAPI_BasicModule.BasicClass();
		ls_headerfield = new PBString("Content-Type: application/x-www-form-urlencoded" + "\n\n");
		ls_temp1 = PBSystemFunctions.String(PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
		//取得签名信息取得
		v_url = new PBString("https://gw.api.taobao.com/router/rest?");
		ls_parm = new PBString("app_key=") + c__eprint.GetCurrentApplication().gs_app_key;
		// end_created sits between app_key and format because keys go in alphabetically. The
		// 23:59:59 suffix includes the whole end day, as 00:00:00 does for the start day.
		ls_parm = ls_parm + new PBString("&end_created=") + as_end + new PBString(" 23:59:59");
		ls_parm = ls_parm + new PBString("&format=xml");
		ls_parm = ls_parm + new PBString("&method=taobao.fenxiao.orders.get");
		ls_temp = ls_parm + new PBString("&nicks=") + c__eprint.GetCurrentApplication().gs_nicks;
		ls_parm = ls_parm + new PBString("&nicks=") + (PBString)ln_basicclass.GB2UTF8((string)c__eprint.GetCurrentApplication().gs_nicks );
		// Page size is fixed at 50, and al_page_no is turned to text. Both values are repeated in
		// ls_temp below.
		ls_parm = ls_parm + new PBString("&page_no=") + PBSystemFunctions.String(al_page_no);
		ls_parm = ls_parm + new PBString("&page_size=50");
		ls_parm = ls_parm + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session;
		ls_parm = ls_parm + new PBString("&sign_method=md5");
		ls_parm = ls_parm + new PBString("&start_created=") + as_start + new PBString(" 00:00:00");
		// The status filter follows the radio buttons. Only one button in a group can be checked
		// at a time, so at most one status is appended. rb_4, checked by default, adds nothing, so
		// every status is returned. The same four checks are repeated for ls_temp below, and the
		// two blocks must stay in step.
		if ((bool)this.rb_1.Checked)
		{
			ls_parm = ls_parm + new PBString("&status=WAIT_SELLER_SEND_GOODS");
		}
		if ((bool)this.rb_2.Checked)
		{
			ls_parm = ls_parm + new PBString("&status=WAIT_BUYER_PAY");
		}
		if ((bool)this.rb_3.Checked)
		{
			ls_parm = ls_parm + new PBString("&status=WAIT_BUYER_CONFIRM_GOODS");
		}
		if ((bool)this.rb_4.Checked)
		{
			ls_parm = ls_parm;
		}
		// timestamp and v come after status to keep the alphabetical key order. The sign parameter
		// is appended only after signing.
		ls_parm = ls_parm + new PBString("&timestamp=") + ls_temp1;
		ls_parm = ls_parm + new PBString("&v=2.0");
		// ls_temp branched off before nicks, so page_no, page_size, session, sign_method,
		// start_created and status are appended here again in the same order as in ls_parm.
		ls_temp = ls_temp + new PBString("&page_no=") + PBSystemFunctions.String(al_page_no);
		ls_temp = ls_temp + new PBString("&page_size=50");
		ls_temp = ls_temp + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session;
		ls_temp = ls_temp + new PBString("&sign_method=md5");
		ls_temp = ls_temp + new PBString("&start_created=") + as_start + new PBString(" 00:00:00");
		if ((bool)this.rb_1.Checked)
		{
			ls_temp = ls_temp + new PBString("&status=WAIT_SELLER_SEND_GOODS");
		}
		if ((bool)this.rb_2.Checked)
		{
			ls_temp = ls_temp + new PBString("&status=WAIT_BUYER_PAY");
		}
		if ((bool)this.rb_3.Checked)
		{
			ls_temp = ls_temp + new PBString("&status=WAIT_BUYER_CONFIRM_GOODS");
		}
		if ((bool)this.rb_4.Checked)
		{
			ls_temp = ls_temp;
		}
		ls_temp = ls_temp + new PBString("&timestamp=") + ls_temp1;
		ls_temp = ls_temp + new PBString("&v=2.0");
		// The signature is built the same way as in of_send_get: gs_sign on both sides of
		// getsign's output, then an upper-cased MD5.
		ls_temp2 = c__eprint.GetCurrentApplication().gs_sign;
		ls_temp2 = ls_temp2 + c__getsign.getsign(ls_temp);
		ls_temp2 = ls_temp2 + c__eprint.GetCurrentApplication().gs_sign;
		ls_parm = ls_parm + new PBString("&sign=") + PBSystemFunctions.Upper((PBString)ln_basicclass.GenMD5((string)ls_temp2));
		// There is one automatic retry: a second PostURL with the identical body (same timestamp
		// and sign) runs before a connection failure is reported.
		li_rc = (PBInt) ln_inetother.PostURL((PBString)v_url, (PBBlob) PBSystemFunctions.Blob(ls_parm, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), (PBString)ls_headerfield, lstr_r);
		if ((bool) (li_rc != new PBInt(1)))
		{
			li_rc = (PBInt) ln_inetother.PostURL((PBString)v_url, (PBBlob) PBSystemFunctions.Blob(ls_parm, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), (PBString)ls_headerfield, lstr_r);
			if ((bool) (li_rc != new PBInt(1)))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通，然后再次下载！"));
				return new PBInt(-1);
			}
		}
		// The same substring checks as in of_send_get follow, in the same order, so the -99 cases
		// are caught before the generic error marker.
		ls_temp2 = lstr_r.resdata;
		if ((bool)c__gf_find_str.gf_find_str((PBString)ls_temp2, new PBString(">App Call Limited<")))
		{
			c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("淘宝API当日流量超限，请更换应用进行授权！"));
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(-99);
		}
		if ((bool)c__gf_find_str.gf_find_str((PBString)ls_temp2, new PBString("Invalid session")))
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("未取得授权，或授权已经失效，请重新授权！"));
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(-99);
		}
		// The interval marker identifies the gateway's rejection of a date range longer than seven
		// days, which cb_down avoids by splitting the range into weeks. Any other error shows a
		// generic message and then the raw response body in a second box.
		if ((bool)c__gf_find_str.gf_find_str((PBString)ls_temp2, new PBString("<error_response>")))
		{
			if ((bool)c__gf_find_str.gf_find_str((PBString)ls_temp2, new PBString("purchaseorder_intervaldate")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("采购单查询的起始日期和结束日期不能超过7天！"));
			}
			else
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，请检查网络后，再次下载！"));
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(""), (PBString)ls_temp2);
			}
			return new PBInt(-1);
		}
		// The end of paging is detected by row count. If the rows in dw_1 after the import equal
		// those before, the page added nothing and -1 is returned. Example: pages 1 and 2 load 50
		// and 12 rows, page 3 adds none, 62 equals 62, and cb_down moves on.
		ll_rowcount = this.dw_1.RowCount();
		this.dw_1.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), (PBString)ls_temp2);
		if ((bool) (ll_rowcount == this.dw_1.RowCount()))
		{
			return new PBInt(-1);
		}
		return new PBInt(0);
	}

	// Child controls. dw_sname, dw_invoice, dw_printsale_log, dw_print_log and dw_send are hidden
	// lookup DataWindows used only from code. dw_1 is the visible order grid, uo_start and uo_end
	// supply the date range, and rb_1 to rb_4 choose the status filter.
	public c__dw_sname dw_sname;
	public c__cb_design cb_design;
	public c__cb_exit cb_exit;
	public c__cb_export cb_export;
	public c__dw_invoice dw_invoice;
	public c__dw_printsale_log dw_printsale_log;
	public c__dw_print_log dw_print_log;
	public c__dw_send dw_send;
	public c__rb_4 rb_4;
	public c__rb_3 rb_3;
	public c__rb_2 rb_2;
	public c__rb_1 rb_1;
	public c__cb_down cb_down;
	public c__uo_start uo_start;
	public c__dw_1 dw_1;
	public c__uo_end uo_end;
	public c__st_2 st_2;
	public c__st_1 st_1;
	public c__gb_1 gb_1;

	// Hidden product table loaded from sname.xml in the open event. cb_down searches its num_iid
	// column for each order's item_id and copies seller_cids into dw_1's str1.
	[PBFieldInfoCollectionAttribute(new object[] { "Visible", false, typeof(PBBoolean), "X", 2638, typeof(PBInt), "Y", 348, typeof(PBInt), "Width", 1371, typeof(PBInt), "Height", 400, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_snameset_product", typeof(PBString), "LiveScroll", true, typeof(PBBoolean) })]
	public  class c__dw_sname : PBDataWindow
	{
		// Property values repeat the attribute above, and OnInitialUpdate runs only after every
		// property is set; the other controls' _init methods follow the same pattern.
		void _init()
		{
			this.Visible = new PBBoolean(false);
			this.X = new PBInt(2638);
			this.Y = new PBInt(348);
			this.Width = new PBInt(1371);
			this.Height = new PBInt(400);
			this.TabOrder = new PBInt(90);
			this.Title = new PBString("none");
			this.DataObject = new PBString("d_snameset_product");
			this.LiveScroll = new PBBoolean(true);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.OnInitialUpdate();
		}

		public c__dw_sname()
		{
			this._init();
		}

	}

	// Opens the layout design window for dw_1, using the same parameters as the b_design button
	// inside dw_1.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 3337, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 112, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "设计表格", typeof(PBString), "Cancel", true, typeof(PBBoolean) })]
	public  class c__cb_design : PBCommandButton
	{
		[PBEventTokenAttribute(PBEventTokens.Clicked)]
		[PBEventAttribute("clicked")]
		public override PBLong clicked ()
		{
			// lstr_parms carries the target DataWindow in dw, the text "main" in stringparm and
			// one extra string. dw_1's buttonclicked builds the same three values, so a change
			// here must also be made there.
			c__st_parms lstr_parms = (c__st_parms) PBSession.GetCurrentSession().CreateInstance(typeof(c__st_parms));
			PBString ls_text = PBString.DefaultValue;
			PBLong ll_index = PBLong.DefaultValue;

			ls_text = new PBString("7777");
			lstr_parms.dw = ((c__w_export)this.Parent).dw_1;
			lstr_parms.stringparm = new PBString("main");
			// stringarr grows by one element, which receives "7777", the same digits as dw_1's
			// DataObject d_7777.
			lstr_parms.stringarr[((PBUnboundedArray)lstr_parms.stringarr).Extend((int)(PBLong)new PBInt(1))] = ls_text;
			Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_design>(ref c__eprint.GetCurrentApplication().w_design, lstr_parms);
			return new PBLong(0);
		}

		void _init()
		{
			this.X = new PBInt(3337);
			this.Y = new PBInt(20);
			this.Width = new PBInt(343);
			this.Height = new PBInt(112);
			this.TabOrder = new PBInt(90);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("设计表格");
			// Cancel lets the Esc key trigger this button; cb_exit sets it as well.
			this.Cancel = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_design()
		{
			this._init();
		}

	}

	// Closing the parent window fires its destroy event, which releases every child control
	// created in create.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 4032, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 112, typeof(PBInt), "TabOrder", 80, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "退出", typeof(PBString), "Cancel", true, typeof(PBBoolean) })]
	public  class c__cb_exit : PBCommandButton
	{
		[PBEventTokenAttribute(PBEventTokens.Clicked)]
		[PBEventAttribute("clicked")]
		public override PBLong clicked ()
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow)this.Parent);
			return new PBLong(0);
		}

		void _init()
		{
			this.X = new PBInt(4032);
			this.Y = new PBInt(20);
			this.Width = new PBInt(343);
			this.Height = new PBInt(112);
			this.TabOrder = new PBInt(80);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("退出");
			this.Cancel = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_exit()
		{
			this._init();
		}

	}

	[PBFieldInfoCollectionAttribute(new object[] { "X", 3685, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 112, typeof(PBInt), "TabOrder", 70, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "导出excel", typeof(PBString) })]
	public  class c__cb_export : PBCommandButton
	{
		// Export is delegated entirely to dw_1's of_exportdata. The button makes no checks, so it
		// exports whatever dw_1 holds at that moment, even before any download.
		[PBEventTokenAttribute(PBEventTokens.Clicked)]
		[PBEventAttribute("clicked")]
		public override PBLong clicked ()
		{
			((c__w_export)this.Parent).dw_1.of_exportdata();
			return new PBLong(0);
		}

		void _init()
		{
			this.X = new PBInt(3685);
			this.Y = new PBInt(20);
			this.Width = new PBInt(343);
			this.Height = new PBInt(112);
			this.TabOrder = new PBInt(70);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("导出excel");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_export()
		{
			this._init();
		}

	}

	// Hidden DataWindow that only of_getdata reads, as the source of dw_1's data_id drop-down
	// list.
	[PBFieldInfoCollectionAttribute(new object[] { "Visible", false, typeof(PBBoolean), "X", 2002, typeof(PBInt), "Y", 456, typeof(PBInt), "Width", 1925, typeof(PBInt), "Height", 400, typeof(PBInt), "TabOrder", 70, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_invoice", typeof(PBString), "LiveScroll", true, typeof(PBBoolean) })]
	public  class c__dw_invoice : PBDataWindow
	{
		void _init()
		{
			this.Visible = new PBBoolean(false);
			this.X = new PBInt(2002);
			this.Y = new PBInt(456);
			this.Width = new PBInt(1925);
			this.Height = new PBInt(400);
			this.TabOrder = new PBInt(70);
			this.Title = new PBString("none");
			this.DataObject = new PBString("d_invoice");
			this.LiveScroll = new PBBoolean(true);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.OnInitialUpdate();
		}

		public c__dw_invoice()
		{
			this._init();
		}

	}

	// Hidden copy of printsalelog.xml. A row matching an order's all_id sets that order's
	// printsale_flag to "1" and copies the print date.
	[PBFieldInfoCollectionAttribute(new object[] { "Visible", false, typeof(PBBoolean), "X", 3013, typeof(PBInt), "Y", 756, typeof(PBInt), "Width", 686, typeof(PBInt), "Height", 400, typeof(PBInt), "TabOrder", 80, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_printsale_log", typeof(PBString), "LiveScroll", true, typeof(PBBoolean) })]
	public  class c__dw_printsale_log : PBDataWindow
	{
		void _init()
		{
			this.Visible = new PBBoolean(false);
			this.X = new PBInt(3013);
			this.Y = new PBInt(756);
			this.Width = new PBInt(686);
			this.Height = new PBInt(400);
			this.TabOrder = new PBInt(80);
			this.Title = new PBString("none");
			this.DataObject = new PBString("d_printsale_log");
			this.LiveScroll = new PBBoolean(true);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.OnInitialUpdate();
		}

		public c__dw_printsale_log()
		{
			this._init();
		}

	}

	// Hidden copy of printlog.xml. A row matching an order's all_id supplies data_id, kuaidi_no
	// (written to logistics_id) and printdate.
	[PBFieldInfoCollectionAttribute(new object[] { "Visible", false, typeof(PBBoolean), "X", 2222, typeof(PBInt), "Y", 748, typeof(PBInt), "Width", 686, typeof(PBInt), "Height", 400, typeof(PBInt), "TabOrder", 70, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_print_log", typeof(PBString), "LiveScroll", true, typeof(PBBoolean) })]
	public  class c__dw_print_log : PBDataWindow
	{
		void _init()
		{
			this.Visible = new PBBoolean(false);
			this.X = new PBInt(2222);
			this.Y = new PBInt(748);
			this.Width = new PBInt(686);
			this.Height = new PBInt(400);
			this.TabOrder = new PBInt(70);
			this.Title = new PBString("none");
			this.DataObject = new PBString("d_print_log");
			this.LiveScroll = new PBBoolean(true);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.OnInitialUpdate();
		}

		public c__dw_print_log()
		{
			this._init();
		}

	}

	// Hidden DataWindow filled by of_send_get from the address search reply; cb_down copies the
	// sender fields from its current row.
	[PBFieldInfoCollectionAttribute(new object[] { "Visible", false, typeof(PBBoolean), "X", 2450, typeof(PBInt), "Y", 444, typeof(PBInt), "Width", 686, typeof(PBInt), "Height", 400, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_send_get", typeof(PBString), "LiveScroll", true, typeof(PBBoolean) })]
	public  class c__dw_send : PBDataWindow
	{
		void _init()
		{
			this.Visible = new PBBoolean(false);
			this.X = new PBInt(2450);
			this.Y = new PBInt(444);
			this.Width = new PBInt(686);
			this.Height = new PBInt(400);
			this.TabOrder = new PBInt(40);
			this.Title = new PBString("none");
			this.DataObject = new PBString("d_send_get");
			this.LiveScroll = new PBBoolean(true);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.OnInitialUpdate();
		}

		public c__dw_send()
		{
			this._init();
		}

	}

	// The default selection, matching the "all orders" caption. It adds no status parameter to the
	// request.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 923, typeof(PBInt), "Y", 44, typeof(PBInt), "Width", 302, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "所有订单", typeof(PBString), "Checked", true, typeof(PBBoolean) })]
	public  class c__rb_4 : PBRadioButton
	{
		void _init()
		{
			this.X = new PBInt(923);
			this.Y = new PBInt(44);
			this.Width = new PBInt(302);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("所有订单");
			this.Checked = new PBBoolean(true);
			this.OnInitialUpdate();
		}

		public c__rb_4()
		{
			this._init();
		}

	}

	// Selecting this adds status WAIT_BUYER_CONFIRM_GOODS to both the sent and the signed
	// parameters.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 663, typeof(PBInt), "Y", 44, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "已发货", typeof(PBString) })]
	public  class c__rb_3 : PBRadioButton
	{
		void _init()
		{
			this.X = new PBInt(663);
			this.Y = new PBInt(44);
			this.Width = new PBInt(343);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("已发货");
			this.OnInitialUpdate();
		}

		public c__rb_3()
		{
			this._init();
		}

	}

	// Selecting this adds status WAIT_BUYER_PAY to both the sent and the signed parameters.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 357, typeof(PBInt), "Y", 44, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "等待付款", typeof(PBString) })]
	public  class c__rb_2 : PBRadioButton
	{
		void _init()
		{
			this.X = new PBInt(357);
			this.Y = new PBInt(44);
			this.Width = new PBInt(343);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("等待付款");
			this.OnInitialUpdate();
		}

		public c__rb_2()
		{
			this._init();
		}

	}

	// Selecting this adds status WAIT_SELLER_SEND_GOODS to both the sent and the signed
	// parameters.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 37, typeof(PBInt), "Y", 44, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "等待发货", typeof(PBString) })]
	public  class c__rb_1 : PBRadioButton
	{
		void _init()
		{
			this.X = new PBInt(37);
			this.Y = new PBInt(44);
			this.Width = new PBInt(343);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("等待发货");
			this.OnInitialUpdate();
		}

		public c__rb_1()
		{
			this._init();
		}

	}

	// The default button (the Enter key triggers it) that runs the whole download and then fills
	// each order row with sender, log and product data.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 2935, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 398, typeof(PBInt), "Height", 112, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "下载采购单", typeof(PBString), "Default", true, typeof(PBBoolean) })]
	public  class c__cb_down : PBCommandButton
	{
		[PBEventAttribute("clicked")]
		[PBEventTokenAttribute(PBEventTokens.Clicked)]
		public override PBLong clicked ()
		{
			PBLong ll_rc = PBLong.DefaultValue;
			PBLong ll_count = PBLong.DefaultValue;
			PBLong ll_row = PBLong.DefaultValue;
			PBLong ll_find = PBLong.DefaultValue;
			PBString ls_data_id = PBString.DefaultValue;
			PBString ls_kuaidi_no = PBString.DefaultValue;
			PBString ls_start = PBString.DefaultValue;
			PBString ls_end = PBString.DefaultValue;
			PBString ls_item_id = PBString.DefaultValue;
			PBString ls_cids = PBString.DefaultValue;
			PBString ls_nick = PBString.DefaultValue;
			PBString ls_company = PBString.DefaultValue;
			PBString ls_phone = PBString.DefaultValue;
			PBString ls_mobile = PBString.DefaultValue;
			PBString ls_province = PBString.DefaultValue;
			PBString ls_city = PBString.DefaultValue;
			PBString ls_country = PBString.DefaultValue;
			PBString ls_addr = PBString.DefaultValue;
			PBString ls_zip_code = PBString.DefaultValue;
			PBString ls_all_id = PBString.DefaultValue;
			PBDateTime ldt_datetime = PBDateTime.DefaultValue;
			PBDate ld_date = PBDate.DefaultValue;
			PBDate ld_end = PBDate.DefaultValue;
			PBDate ld_week_end = PBDate.DefaultValue;
			PBLong i = PBLong.DefaultValue;

			((c__w_export)this.Parent).dw_1.Reset();
			// The wait window opened here is closed on each return path below; any new return must
			// close it too.
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_pleasewait_time>(ref c__eprint.GetCurrentApplication().w_pleasewait_time);
			// ld_date moves forward by 7 days on each outer pass, while ld_end stays fixed at the
			// chosen end date.
			ld_date = PBSystemFunctions.Date(((c__w_export)this.Parent).uo_start.of_getvalue());
			ld_end = PBSystemFunctions.Date(((c__w_export)this.Parent).uo_end.of_getvalue());
			do
			{
				ls_start = PBSystemFunctions.String((PBAny) ld_date, new PBString("yyyy-mm-dd"));
				// Each window ends 6 days after its start, cut back to ld_end when that comes
				// sooner. Example: with start day D and end D+10, the passes cover D..D+6 and
				// D+7..D+10. ld_date then becomes D+14, which is after the end, and the loop
				// stops.
				ld_week_end = PBSystemFunctions.RelativeDate(PBSystemFunctions.Date((PBAny) ld_date), new PBInt(6));
				// A non-negative DaysAfter means ld_end falls on or after the window's sixth day,
				// so the full week is used.
				if ((bool) (PBSystemFunctions.DaysAfter(ld_week_end, ld_end) >= new PBInt(0)))
				{
					ls_end = PBSystemFunctions.String((PBAny) ld_week_end, new PBString("yyyy-mm-dd"));
				}
				else
				{
					ls_end = PBSystemFunctions.String((PBAny) ld_end, new PBString("yyyy-mm-dd"));
				}
				c__eprint.GetCurrentApplication().w_pleasewait_time.of_count(new PBString("正在下载 ") + ls_start + new PBString("--") + ls_end + new PBString("之间的采购单"));
				// Paging restarts at page 1 for each window. ll_rc starts at 0, so the first page
				// is always requested.
				ll_count = new PBInt(1);
				ll_rc = new PBInt(0);
				while ((bool) !(ll_rc == new PBInt(-1)))
				{
					// A -99 from the previous page call means the session window is open. The
					// download is abandoned: rows already loaded stay in dw_1, but their sender,
					// log and product columns are not filled.
					if ((bool) (ll_rc == new PBInt(-99)))
					{
						Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow)c__eprint.GetCurrentApplication().w_pleasewait_time);
						return new PBLong(0);
					}
					// Any -1, whether from an empty page or from a connection or API failure, ends
					// paging for this window only; the outer loop then moves on to the next week.
					ll_rc = ((c__w_export)this.Parent).of_fenxiao_get((PBInt)ll_count, ls_start, ls_end);
					ll_count += new PBInt(1);
				}
				// The next window starts 7 days after the previous start. Because the loop tests
				// only after a pass, one window is always fetched even when the start date is
				// after the end date; that pass then uses ld_end as its end.
				ld_date = PBSystemFunctions.RelativeDate(PBSystemFunctions.Date((PBAny) ld_date), new PBInt(7));
			}
			while ((bool) !(PBSystemFunctions.DaysAfter(ld_date, ld_end) < new PBInt(0)));
			((c__w_export)this.Parent).of_send_get();
			// Success of of_send_get is judged by dw_send's current row. Without one, the click
			// ends here and the downloaded orders keep empty sender, log and product columns.
			ll_row = ((c__w_export)this.Parent).dw_send.GetRow();
			if ((bool) (ll_row < new PBInt(1)))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow)c__eprint.GetCurrentApplication().w_pleasewait_time);
				return new PBLong(0);
			}
			// The sender fields are read once from dw_send's current row, then written to every
			// order row in the loop below.
			ls_nick = (PBString)((c__w_export)this.Parent).dw_send.Object[new PBString("contact_name"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row), PBBoolean.True];
			ls_company = (PBString)((c__w_export)this.Parent).dw_send.Object[new PBString("seller_company"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row), PBBoolean.True];
			ls_province = (PBString)((c__w_export)this.Parent).dw_send.Object[new PBString("province"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row), PBBoolean.True];
			ls_city = (PBString)((c__w_export)this.Parent).dw_send.Object[new PBString("city"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row), PBBoolean.True];
			ls_country = (PBString)((c__w_export)this.Parent).dw_send.Object[new PBString("country"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row), PBBoolean.True];
			ls_addr = (PBString)((c__w_export)this.Parent).dw_send.Object[new PBString("addr"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row), PBBoolean.True];
			ls_zip_code = (PBString)((c__w_export)this.Parent).dw_send.Object[new PBString("zip_code"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row), PBBoolean.True];
			ls_mobile = (PBString)((c__w_export)this.Parent).dw_send.Object[new PBString("mobile_phone"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row), PBBoolean.True];
			ls_phone = (PBString)((c__w_export)this.Parent).dw_send.Object[new PBString("phone"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row), PBBoolean.True];
			((c__w_export)this.Parent).of_printlog();
			// The loop checks dw_1's RowCount on each pass and writes all sender columns first. It
			// also writes data_id from the application-wide gs_data_id as a default.
			ll_row = new PBInt(1);
			for ( ; (bool) (ll_row <= ((c__w_export)this.Parent).dw_1.RowCount()) ; ll_row += new PBInt(1))
			{
				((c__w_export)this.Parent).dw_1.Object[new PBString("send_name"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = ls_nick;
				((c__w_export)this.Parent).dw_1.Object[new PBString("send_company"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = ls_company;
				((c__w_export)this.Parent).dw_1.Object[new PBString("send_state"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = ls_province;
				((c__w_export)this.Parent).dw_1.Object[new PBString("send_city"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = ls_city;
				((c__w_export)this.Parent).dw_1.Object[new PBString("send_district"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = ls_country;
				((c__w_export)this.Parent).dw_1.Object[new PBString("send_address"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = ls_addr;
				((c__w_export)this.Parent).dw_1.Object[new PBString("send_zip"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = ls_zip_code;
				((c__w_export)this.Parent).dw_1.Object[new PBString("send_mobile"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = ls_mobile;
				((c__w_export)this.Parent).dw_1.Object[new PBString("send_phone"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = ls_phone;
				((c__w_export)this.Parent).dw_1.Object[new PBString("data_id"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = c__eprint.GetCurrentApplication().gs_data_id;
				// all_id is the key shared with both print logs. The default data_id just written
				// is overwritten only when the print log has a matching row.
				ls_all_id = (PBString)((c__w_export)this.Parent).dw_1.Object[new PBString("all_id"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row), PBBoolean.True];
				// Find scans rows 1 through RowCount. Only a positive result counts as a match,
				// and the first matching log row supplies data_id, logistics_id, print_date and
				// print_flag "1"; otherwise print_flag is "0".
				ll_find = ((c__w_export)this.Parent).dw_print_log.Find(new PBString("all_id='") + ls_all_id + new PBString("'"), (PBLong)new PBInt(1),((c__w_export)this.Parent).dw_print_log.RowCount());
				if ((bool) (ll_find > new PBInt(0)))
				{
					ls_data_id = (PBString)((c__w_export)this.Parent).dw_print_log.Object[new PBString("data_id"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_find), PBBoolean.True];
					ls_kuaidi_no = (PBString)((c__w_export)this.Parent).dw_print_log.Object[new PBString("kuaidi_no"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_find), PBBoolean.True];
					ldt_datetime = (PBDateTime)((c__w_export)this.Parent).dw_print_log.Object[new PBString("printdate"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_find), PBBoolean.True];
					((c__w_export)this.Parent).dw_1.Object[new PBString("data_id"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = ls_data_id;
					((c__w_export)this.Parent).dw_1.Object[new PBString("logistics_id"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = ls_kuaidi_no;
					((c__w_export)this.Parent).dw_1.Object[new PBString("print_date"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = ldt_datetime;
					((c__w_export)this.Parent).dw_1.Object[new PBString("print_flag"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = new PBString("1");
				}
				else
				{
					((c__w_export)this.Parent).dw_1.Object[new PBString("print_flag"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = new PBString("0");
				}
				// The same all_id search runs against the sales print log. A match copies its
				// printdate into printsale_date and sets printsale_flag to "1"; otherwise the flag
				// is "0".
				ll_find = ((c__w_export)this.Parent).dw_printsale_log.Find(new PBString("all_id='") + ls_all_id + new PBString("'"), (PBLong)new PBInt(1),((c__w_export)this.Parent).dw_printsale_log.RowCount());
				if ((bool) (ll_find > new PBInt(0)))
				{
					ldt_datetime = (PBDateTime)((c__w_export)this.Parent).dw_printsale_log.Object[new PBString("printdate"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_find), PBBoolean.True];
					((c__w_export)this.Parent).dw_1.Object[new PBString("printsale_date"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = ldt_datetime;
					((c__w_export)this.Parent).dw_1.Object[new PBString("printsale_flag"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = new PBString("1");
				}
				else
				{
					((c__w_export)this.Parent).dw_1.Object[new PBString("printsale_flag"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = new PBString("0");
				}
				// The product lookup matches num_iid in dw_sname against the order's item_id. When
				// nothing matches, str1 is left as imported.
				ls_item_id = (PBString)((c__w_export)this.Parent).dw_1.Object[new PBString("item_id"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row), PBBoolean.True];
				ll_find = ((c__w_export)this.Parent).dw_sname.Find(new PBString("num_iid='") + ls_item_id + new PBString("'"), (PBLong)new PBInt(1),((c__w_export)this.Parent).dw_sname.RowCount());
				if ((bool) (ll_find > new PBInt(0)))
				{
					ls_cids = (PBString)((c__w_export)this.Parent).dw_sname.Object[new PBString("seller_cids"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_find), PBBoolean.True];
					((c__w_export)this.Parent).dw_1.Object[new PBString("str1"), new PBUInt((ushort)(1)),new PBUnboundedLongArray(ll_row)] = ls_cids;
				}
			}
			// Normal end: the wait window closes once every row has its added data.
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow)c__eprint.GetCurrentApplication().w_pleasewait_time);
			return new PBLong(0);
		}

		void _init()
		{
			this.X = new PBInt(2935);
			this.Y = new PBInt(20);
			this.Width = new PBInt(398);
			this.Height = new PBInt(112);
			this.TabOrder = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("下载采购单");
			// Default makes Enter trigger this button from anywhere in the window.
			this.Default = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_down()
		{
			this._init();
		}

	}

	[PBFieldInfoCollectionAttribute(new object[] { "X", 1545, typeof(PBInt), "Y", 20, typeof(PBInt), "TabOrder", 30, typeof(PBInt) })]
	public  partial class c__uo_start : c__u_date_start1
	{
		[PBEventAttribute("destroy")]
		public override void destroy ()
		{
			base.destroy();
		}

		public c__uo_start()
		{
			this._init();
		}

	}

	[PBFieldInfoCollectionAttribute(new object[] { "X", 14, typeof(PBInt), "Y", 172, typeof(PBInt), "Width", 4398, typeof(PBInt), "Height", 2220, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "DataObject", "d_7777", typeof(PBString), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "ib_autoinsert", false, typeof(PBBoolean), "ib_gridcolor", false, typeof(PBBoolean), "ib_haveserialno", false, typeof(PBBoolean), "ib_havebutton", false, typeof(PBBoolean) })]
	public  partial class c__dw_1 : c__d_dw_ancestor
	{
		// Runs the ancestor's buttonclicked first. Then, only for the button object named
		// b_design, it opens the design window with this DataWindow as the target, using the same
		// parameters as cb_design.
		[PBEventAttribute("buttonclicked")]
		[PBEventTokenAttribute(PBEventTokens.Buttonclicked)]
		public override PBLong buttonclicked (PBLong row, PBLong actionreturncode, PBDWObject dwo)
		{
			c__st_parms lstr_parms = (c__st_parms) PBSession.GetCurrentSession().CreateInstance(typeof(c__st_parms));
			PBString ls_text = PBString.DefaultValue;
			PBLong ll_index = PBLong.DefaultValue;

			base.buttonclicked(row, actionreturncode, dwo);
			// Other buttons in the DataWindow get only the ancestor handling, and the event always
			// returns 0.
			if ((bool) ((PBString)dwo[new PBString("name"), PBBoolean.True] == new PBString("b_design")))
			{
				ls_text = new PBString("7777");
				lstr_parms.dw = this;
				lstr_parms.stringparm = new PBString("main");
				lstr_parms.stringarr[((PBUnboundedArray)lstr_parms.stringarr).Extend((int)(PBLong)new PBInt(1))] = ls_text;
				Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_design>(ref c__eprint.GetCurrentApplication().w_design, lstr_parms);
			}
			return new PBLong(0);
		}

		public c__dw_1()
		{
			this._init();
		}

	}

	[PBFieldInfoCollectionAttribute(new object[] { "X", 2386, typeof(PBInt), "Y", 20, typeof(PBInt), "TabOrder", 50, typeof(PBInt) })]
	public  partial class c__uo_end : c__u_date_edit
	{
		[PBEventAttribute("destroy")]
		public override void destroy ()
		{
			base.destroy();
		}

		public c__uo_end()
		{
			this._init();
		}

	}

	// Caption placed just left of uo_end, the end date control.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 2130, typeof(PBInt), "Y", 52, typeof(PBInt), "Width", 297, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "结束日期：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
	public  class c__st_2 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(2130);
			this.Y = new PBInt(52);
			this.Width = new PBInt(297);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("结束日期：");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_2()
		{
			this._init();
		}

	}

	// Caption placed just left of uo_start, the start date control.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 1253, typeof(PBInt), "Y", 52, typeof(PBInt), "Width", 283, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "起始日期：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
	public  class c__st_1 : PBStaticText
	{
		void _init()
		{
			this.X = new PBInt(1253);
			this.Y = new PBInt(52);
			this.Width = new PBInt(283);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("起始日期：");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_1()
		{
			this._init();
		}

	}

	// Frames the four status radio buttons, whose positions all lie inside its horizontal range.
	[PBFieldInfoCollectionAttribute(new object[] { "X", 5, typeof(PBInt), "Width", 1234, typeof(PBInt), "Height", 144, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong) })]
	public  class c__gb_1 : PBGroupBox
	{
		void _init()
		{
			this.X = new PBInt(5);
			this.Width = new PBInt(1234);
			this.Height = new PBInt(144);
			this.TabOrder = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.OnInitialUpdate();
		}

		public c__gb_1()
		{
			this._init();
		}

	}

	// Creates all 19 child controls and stores them in the window's Control array, bounds 1 to 19,
	// in field order. A new control needs an entry here, a place in the array literal with the
	// upper bound raised, and a matching release in destroy.
	[PBEventAttribute("create")]
	public override void create ()
	{
		this.dw_sname = (c__w_export.c__dw_sname)CreateInstance(this, "c__dw_sname");
		this.cb_design = (c__w_export.c__cb_design)CreateInstance(this, "c__cb_design");
		this.cb_exit = (c__w_export.c__cb_exit)CreateInstance(this, "c__cb_exit");
		this.cb_export = (c__w_export.c__cb_export)CreateInstance(this, "c__cb_export");
		this.dw_invoice = (c__w_export.c__dw_invoice)CreateInstance(this, "c__dw_invoice");
		this.dw_printsale_log = (c__w_export.c__dw_printsale_log)CreateInstance(this, "c__dw_printsale_log");
		this.dw_print_log = (c__w_export.c__dw_print_log)CreateInstance(this, "c__dw_print_log");
		this.dw_send = (c__w_export.c__dw_send)CreateInstance(this, "c__dw_send");
		this.rb_4 = (c__w_export.c__rb_4)CreateInstance(this, "c__rb_4");
		this.rb_3 = (c__w_export.c__rb_3)CreateInstance(this, "c__rb_3");
		this.rb_2 = (c__w_export.c__rb_2)CreateInstance(this, "c__rb_2");
		this.rb_1 = (c__w_export.c__rb_1)CreateInstance(this, "c__rb_1");
		this.cb_down = (c__w_export.c__cb_down)CreateInstance(this, "c__cb_down");
		this.uo_start = (c__w_export.c__uo_start)CreateInstance(this, "c__uo_start");
		this.dw_1 = (c__w_export.c__dw_1)CreateInstance(this, "c__dw_1");
		this.uo_end = (c__w_export.c__uo_end)CreateInstance(this, "c__uo_end");
		this.st_2 = (c__w_export.c__st_2)CreateInstance(this, "c__st_2");
		this.st_1 = (c__w_export.c__st_1)CreateInstance(this, "c__st_1");
		this.gb_1 = (c__w_export.c__gb_1)CreateInstance(this, "c__gb_1");
		((PBArray)this.Control).AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] { 1, 19 }), new PBDragObject[] { this.dw_sname, this.cb_design, this.cb_exit, this.cb_export, this.dw_invoice, this.dw_printsale_log, this.dw_print_log, this.dw_send, this.rb_4, this.rb_3, this.rb_2, this.rb_1, this.cb_down, this.uo_start, this.dw_1, this.uo_end, this.st_2, this.st_1, this.gb_1 }));
	}

	// Releases each control created in create, in the same order.
	[PBEventAttribute("destroy")]
	public override void destroy ()
	{
		PBSession.CurrentSession.DestroyObject(this.dw_sname);
		PBSession.CurrentSession.DestroyObject(this.cb_design);
		PBSession.CurrentSession.DestroyObject(this.cb_exit);
		PBSession.CurrentSession.DestroyObject(this.cb_export);
		PBSession.CurrentSession.DestroyObject(this.dw_invoice);
		PBSession.CurrentSession.DestroyObject(this.dw_printsale_log);
		PBSession.CurrentSession.DestroyObject(this.dw_print_log);
		PBSession.CurrentSession.DestroyObject(this.dw_send);
		PBSession.CurrentSession.DestroyObject(this.rb_4);
		PBSession.CurrentSession.DestroyObject(this.rb_3);
		PBSession.CurrentSession.DestroyObject(this.rb_2);
		PBSession.CurrentSession.DestroyObject(this.rb_1);
		PBSession.CurrentSession.DestroyObject(this.cb_down);
		PBSession.CurrentSession.DestroyObject(this.uo_start);
		PBSession.CurrentSession.DestroyObject(this.dw_1);
		PBSession.CurrentSession.DestroyObject(this.uo_end);
		PBSession.CurrentSession.DestroyObject(this.st_2);
		PBSession.CurrentSession.DestroyObject(this.st_1);
		PBSession.CurrentSession.DestroyObject(this.gb_1);
	}

	// Fills dw_1's data_id drop-down from invoice.xml, then loads sname.xml into dw_sname if that
	// file exists. Without it, dw_sname stays empty and no product lookup in cb_down finds a
	// match.
	[PBEventTokenAttribute(PBEventTokens.Open)]
	[PBEventAttribute("open")]
	public override PBLong open ()
	{
		PBString ls_path = PBString.DefaultValue;
		PBLong ll_rc = PBLong.DefaultValue;

		of_getdata();
		ls_path = c__eprint.GetCurrentApplication().gs_path + new PBString("\\sname.xml");
		// Unlike invoice.xml in of_getdata, this file is checked for existence before the Reset
		// and import, so a missing file leaves dw_sname untouched.
		if ((bool)Sybase.PowerBuilder.Win.PBSystemFunctions.FileExists((PBString)ls_path))
		{
			this.dw_sname.Reset();
			this.dw_sname.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), (PBString)ls_path);
		}
		return new PBLong(0);
	}

}

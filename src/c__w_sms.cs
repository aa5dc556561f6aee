/*
 * Drives a send-SMS window for a list of orders: on open it takes the rows selected in a caller's
 * DataWindow, keeps their row numbers and order ids in parallel arrays, and shows one order at a
 * time as a page selected by il_row. For the current page, of_getsms builds the message text from
 * the ordered template rows in dw_1, and of_gettel fills in the receiver's name and phone.
 * Template parts can pull fields from the input row, the invoice list, or a live order lookup
 * (of_trade_get). The send buttons charge points through the application service, post the text
 * with of_qxt_sms, and call of_add_point when a send fails. The template can be edited, sorted,
 * validated and saved to sms.xml, which open() reads back on the next start.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroup("w_sms", PBGroupType.Window, "d:\\fprint\\print.pbl", null)]
[PBFieldInfoCollection(new object[] { "Width", 2711, typeof(PBInt), "Height", 1924, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "发送短信", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean) })]
public partial class c__w_sms : PBWindow
{

	// Child controls of the window. They are created in create(), registered as the window's
	// Control array there, and released in destroy(), so all three places must be kept in step
	// when a control is added or removed.
	public c__w_sms.c__dw_sname dw_sname;

	public c__w_sms.c__st_sms st_sms;

	public c__w_sms.c__sle_receiver_name sle_receiver_name;

	public c__w_sms.c__st_2 st_2;

	public c__w_sms.c__sle_sms sle_sms;

	public c__w_sms.c__dw_sale dw_sale;

	public c__w_sms.c__dw_invoice dw_invoice;

	public c__w_sms.c__cb_show cb_show;

	public c__w_sms.c__cb_send cb_send;

	public c__w_sms.c__sle_tel sle_tel;

	public c__w_sms.c__cb_last cb_last;

	public c__w_sms.c__cb_next cb_next;

	public c__w_sms.c__cb_prior cb_prior;

	public c__w_sms.c__cb_first cb_first;

	public c__w_sms.c__cb_exit cb_exit;

	public c__w_sms.c__cb_msend cb_msend;

	public c__w_sms.c__cb_sort cb_sort;

	public c__w_sms.c__cb_del cb_del;

	public c__w_sms.c__cb_save cb_save;

	public c__w_sms.c__cb_add cb_add;

	public c__w_sms.c__dw_1 dw_1;

	public c__w_sms.c__gb_1 gb_1;

	public c__w_sms.c__gb_2 gb_2;

	public c__w_sms.c__st_1 st_1;

	public c__w_sms.c__gb_3 gb_3;

	// Number of selected input rows found in open(); it is the upper bound for il_row and the
	// length of the three parallel arrays below.
	[PBVariable(VariableTypeKind.Instance, "il_count", null, "w_sms", null, null, PBModifier.None, "")]
	public PBLong il_count = PBLong.DefaultValue;

	// Current page, a 1-based index into il_inputrow, is_filter and is_all_fenxiao_id. The
	// navigation buttons and the bulk send move it, and of_gettel and of_getsms read it, so it
	// must stay within 1..il_count before either is called.
	[PBVariable(VariableTypeKind.Instance, "il_row", null, "w_sms", null, null, PBModifier.None, "")]
	public PBLong il_row = PBLong.DefaultValue;

	// String instance variable that no method shown here reads or writes.
	[PBVariable(VariableTypeKind.Instance, "is_select", null, "w_sms", null, null, PBModifier.None, "")]
	public PBString is_select = PBString.DefaultValue;

	// Holds the tc_order_id value of each selected input row, at the same index as il_inputrow.
	[PBArray(typeof(PBString))]
	[PBVariable(VariableTypeKind.Instance, "is_filter", null, "w_sms", null, null, PBModifier.None, "")]
	public PBUnboundedStringArray is_filter = new PBUnboundedStringArray();

	// Row numbers in idw_input of the selected rows, in ascending row order; entry k is the input
	// row shown on page k.
	[PBArray(typeof(PBLong))]
	[PBVariable(VariableTypeKind.Instance, "il_inputrow", null, "w_sms", null, null, PBModifier.None, "")]
	public PBUnboundedLongArray il_inputrow = new PBUnboundedLongArray();

	// DataWindow supplied by the caller through the st_parms message object; of_gettel and
	// of_getsms read it by row number.
	[PBVariable(VariableTypeKind.Instance, "idw_input", null, "w_sms", null, null, PBModifier.None, "")]
	public c__d_dw_ancestor idw_input;

	// Replaced in open() by a copy of what gf_openwindow returns for this window.
	[PBVariable(VariableTypeKind.Instance, "it_window", null, "w_sms", null, null, PBModifier.None, "")]
	public c__st_window it_window = (c__st_window)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__st_window));

	// Item summary text built by of_trade_get, one segment per order line; of_getsms appends it
	// when a template row asks for "title".
	[PBVariable(VariableTypeKind.Instance, "is_title", null, "w_sms", null, null, PBModifier.None, "")]
	public PBString is_title = PBString.DefaultValue;

	// The all_fenxiao_id of each selected input row, at the same index as il_inputrow; it is the
	// purchase order id passed to of_trade_get.
	[PBArray(typeof(PBString))]
	[PBVariable(VariableTypeKind.Instance, "is_all_fenxiao_id", null, "w_sms", null, null, PBModifier.None, "")]
	public PBUnboundedStringArray is_all_fenxiao_id = new PBUnboundedStringArray();

	// Total quantity over all lines returned by the last of_trade_get call; of_getsms appends it
	// for a "num" template row.
	[PBVariable(VariableTypeKind.Instance, "il_num", null, "w_sms", null, null, PBModifier.None, "")]
	public PBLong il_num = PBLong.DefaultValue;

	// The nested control classes run their own _init in their constructors, so layout is set when
	// each control is built in create().
	public c__w_sms()
	{
		_init();
	}

	// Builds each child control by its nested class name and then registers all 25 of them with
	// the window.
	[PBEvent("create")]
	public override void create()
	{
		dw_sname = (c__w_sms.c__dw_sname)base.CreateInstance(this, "c__dw_sname");
		st_sms = (c__w_sms.c__st_sms)base.CreateInstance(this, "c__st_sms");
		sle_receiver_name = (c__w_sms.c__sle_receiver_name)base.CreateInstance(this, "c__sle_receiver_name");
		st_2 = (c__w_sms.c__st_2)base.CreateInstance(this, "c__st_2");
		sle_sms = (c__w_sms.c__sle_sms)base.CreateInstance(this, "c__sle_sms");
		dw_sale = (c__w_sms.c__dw_sale)base.CreateInstance(this, "c__dw_sale");
		dw_invoice = (c__w_sms.c__dw_invoice)base.CreateInstance(this, "c__dw_invoice");
		cb_show = (c__w_sms.c__cb_show)base.CreateInstance(this, "c__cb_show");
		cb_send = (c__w_sms.c__cb_send)base.CreateInstance(this, "c__cb_send");
		sle_tel = (c__w_sms.c__sle_tel)base.CreateInstance(this, "c__sle_tel");
		cb_last = (c__w_sms.c__cb_last)base.CreateInstance(this, "c__cb_last");
		cb_next = (c__w_sms.c__cb_next)base.CreateInstance(this, "c__cb_next");
		cb_prior = (c__w_sms.c__cb_prior)base.CreateInstance(this, "c__cb_prior");
		cb_first = (c__w_sms.c__cb_first)base.CreateInstance(this, "c__cb_first");
		cb_exit = (c__w_sms.c__cb_exit)base.CreateInstance(this, "c__cb_exit");
		cb_msend = (c__w_sms.c__cb_msend)base.CreateInstance(this, "c__cb_msend");
		cb_sort = (c__w_sms.c__cb_sort)base.CreateInstance(this, "c__cb_sort");
		cb_del = (c__w_sms.c__cb_del)base.CreateInstance(this, "c__cb_del");
		cb_save = (c__w_sms.c__cb_save)base.CreateInstance(this, "c__cb_save");
		cb_add = (c__w_sms.c__cb_add)base.CreateInstance(this, "c__cb_add");
		dw_1 = (c__w_sms.c__dw_1)base.CreateInstance(this, "c__dw_1");
		gb_1 = (c__w_sms.c__gb_1)base.CreateInstance(this, "c__gb_1");
		gb_2 = (c__w_sms.c__gb_2)base.CreateInstance(this, "c__gb_2");
		st_1 = (c__w_sms.c__st_1)base.CreateInstance(this, "c__st_1");
		gb_3 = (c__w_sms.c__gb_3)base.CreateInstance(this, "c__gb_3");
		// The bounds 1..25 must match both the number of controls created above and the length of
		// the initializer; adding a control means raising both counts.
		Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[2] { 1, 25 }), new PBDragObject[25]
		{
			dw_sname, st_sms, sle_receiver_name, st_2, sle_sms, dw_sale, dw_invoice, cb_show, cb_send, sle_tel,
			cb_last, cb_next, cb_prior, cb_first, cb_exit, cb_msend, cb_sort, cb_del, cb_save, cb_add,
			dw_1, gb_1, gb_2, st_1, gb_3
		}));
	}

	// Releases each control created in create(); the list mirrors that one.
	[PBEvent("destroy")]
	public override void destroy()
	{
		PBSession.CurrentSession.DestroyObject(dw_sname);
		PBSession.CurrentSession.DestroyObject(st_sms);
		PBSession.CurrentSession.DestroyObject(sle_receiver_name);
		PBSession.CurrentSession.DestroyObject(st_2);
		PBSession.CurrentSession.DestroyObject(sle_sms);
		PBSession.CurrentSession.DestroyObject(dw_sale);
		PBSession.CurrentSession.DestroyObject(dw_invoice);
		PBSession.CurrentSession.DestroyObject(cb_show);
		PBSession.CurrentSession.DestroyObject(cb_send);
		PBSession.CurrentSession.DestroyObject(sle_tel);
		PBSession.CurrentSession.DestroyObject(cb_last);
		PBSession.CurrentSession.DestroyObject(cb_next);
		PBSession.CurrentSession.DestroyObject(cb_prior);
		PBSession.CurrentSession.DestroyObject(cb_first);
		PBSession.CurrentSession.DestroyObject(cb_exit);
		PBSession.CurrentSession.DestroyObject(cb_msend);
		PBSession.CurrentSession.DestroyObject(cb_sort);
		PBSession.CurrentSession.DestroyObject(cb_del);
		PBSession.CurrentSession.DestroyObject(cb_save);
		PBSession.CurrentSession.DestroyObject(cb_add);
		PBSession.CurrentSession.DestroyObject(dw_1);
		PBSession.CurrentSession.DestroyObject(gb_1);
		PBSession.CurrentSession.DestroyObject(gb_2);
		PBSession.CurrentSession.DestroyObject(st_1);
		PBSession.CurrentSession.DestroyObject(gb_3);
	}

	// Loads the helper lists, collects the selected orders and shows the first page. The caller
	// must have put an st_parms object carrying a DataWindow in Message.PowerObjectParm before
	// opening the window.
	[PBEventToken(PBEventTokens.pbm_open)]
	[PBEvent("open")]
	public override PBLong open()
	{
		c__st_parms parms = (c__st_parms)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__st_parms));
		PBString fileName = PBString.DefaultValue;
		PBLong row = PBLong.DefaultValue;
		// The label shows the application's current SMS point balance; both send buttons refresh
		// it after sending.
		st_sms.Text = new PBString("可用短信积分：") + PBSystemFunctions.String(c__eprint.GetCurrentApplication().gl_smspoint);
		fileName = c__eprint.GetCurrentApplication().gs_path + new PBString("\\sname.xml");
		// The product-name mapping file is optional: when it is missing, dw_sname stays empty and
		// of_trade_get falls back to the title from the order response.
		if (PBWinFunctions.FileExists(fileName))
		{
			// Reset before import so repeated imports do not append a second copy of the rows.
			dw_sname.Reset();
			dw_sname.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), fileName);
		}
		// The instance created at the top of the method is replaced here by a copy of the caller's
		// parameter object; only its dw member is used.
		parms = (c__st_parms)(PBPowerObject)PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		idw_input = parms.dw;
		il_count = new PBInt(0);
		row = new PBInt(1);
		// Walks every row of the input DataWindow and keeps only selected ones. Example: with 5
		// rows of which 2 and 4 are selected, il_count ends at 2, il_inputrow holds {2, 4}, and
		// the two string arrays hold those rows' tc_order_id and all_fenxiao_id.
		while (row <= idw_input.RowCount())
		{
			if (idw_input.IsSelected(row))
			{
				// il_count is raised first so that it doubles as the next 1-based index for
				// extending each of the three arrays, keeping them aligned.
				il_count += new PBInt(1);
				((PBArray)il_inputrow)[((PBUnboundedArray)il_inputrow).Extend((int)il_count)] = row;
				((PBArray)is_filter)[((PBUnboundedArray)is_filter).Extend((int)il_count)] = PBSystemFunctions.String(((PBExtObject)idw_input.Object)[new PBString("tc_order_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True]);
				((PBArray)is_all_fenxiao_id)[((PBUnboundedArray)is_all_fenxiao_id).Extend((int)il_count)] = PBSystemFunctions.String(((PBExtObject)idw_input.Object)[new PBString("all_fenxiao_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True]);
			}
			// Loop counter; RowCount is re-read on each pass.
			row += new PBInt(1);
		}
		// With no selected rows the method returns before il_row is set to 1 and before the
		// invoice and template files are loaded, so no preview or receiver is shown.
		if (il_count == new PBInt(0))
		{
			return new PBLong(0);
		}
		// The first page is shown on open.
		il_row = new PBInt(1);
		fileName = c__eprint.GetCurrentApplication().gs_path + new PBString("\\invoice.xml");
		// Imported before of_getsms so that "data_id" template parts can be resolved to invoice
		// names.
		dw_invoice.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), fileName);
		fileName = c__eprint.GetCurrentApplication().gs_path + new PBString("\\sms.xml");
		// Template rows used by of_getsms; they are saved back to the same file by the save
		// button.
		dw_1.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), fileName);
		// The preview is built before the receiver fields, but both read only il_row and
		// idw_input, so either order gives the same result.
		of_getsms();
		of_gettel();
		it_window = (c__st_window)PBSystemFunctions.PBClone(c__gf_openwindow.gf_openwindow(this));
		return new PBLong(0);
	}

	// Copies the receiver's name and mobile number from the input row of the current page into the
	// two edit fields; the single-send button sends to whatever sle_tel holds afterwards.
	[PBFunction("of_gettel", new string[] { }, PBModifier.None, PBFunctionType.Instance)]
	public virtual void of_gettel()
	{
		sle_receiver_name.Text = idw_input.GetItemString((PBLong)((PBArray)il_inputrow)[il_row], new PBString("name"));
		sle_tel.Text = idw_input.GetItemString((PBLong)((PBArray)il_inputrow)[il_row], new PBString("mobile_phone"));
	}

	// Fetches the order lines for one purchase order id from the shop API and summarizes them into
	// is_title and il_num. It returns 0 on success, -1 on connection errors, API error responses
	// or an empty result, and -99 when the call limit is reached or the session is invalid, after
	// opening the authorization window. The callers shown here ignore the return code and read the
	// two instance variables.
	[PBFunction("of_trade_get", new string[] { "string" }, PBModifier.None, PBFunctionType.Instance)]
	public virtual PBInt of_trade_get(PBString is_tid)
	{
		PBInet inet = null;
		c__u_internetresult internetResult = null;
		PBString url = PBString.DefaultValue;
		PBString timestamp = PBString.DefaultValue;
		PBString signSource = PBString.DefaultValue;
		PBString signParams = PBString.DefaultValue;
		PBLong ret = PBLong.DefaultValue;
		PBLong findRow = PBLong.DefaultValue;
		PBLong row = PBLong.DefaultValue;
		PBString postData = PBString.DefaultValue;
		PBString header = PBString.DefaultValue;
		PBString response = PBString.DefaultValue;
		PBString itemTitle = PBString.DefaultValue;
		PBString itemId = PBString.DefaultValue;
		TaobaoAPI_BasicModule.BasicClass basicClass = null;
		inet = (PBInet)CreateInstance(typeof(PBInet));
		internetResult = (c__u_internetresult)CreateInstance(typeof(c__u_internetresult));
		basicClass = new TaobaoAPI_BasicModule.BasicClass();
		// Cleared before any check, so a failed fetch leaves no title or quantity of an earlier order.
		is_title = new PBString("");
		il_num = new PBInt(0);
		// Form header; the request is a POST with an urlencoded body.
		header = new PBString("Content-Type: application/x-www-form-urlencoded\n\n");
		timestamp = PBSystemFunctions.String(PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
		url = new PBString("http://gw.api.taobao.com/router/rest?");
		// Parameters are appended in the same order to two strings: postData is sent, and
		// signParams is the input for the signature. They differ only in how nicks is encoded, so
		// any parameter added to one must be added to the other at the same position.
		postData = new PBString("app_key=") + c__eprint.GetCurrentApplication().gs_app_key;
		postData += new PBString("&format=xml");
		postData += new PBString("&method=taobao.fenxiao.orders.get");
		// The signature is computed over the unconverted nick value, while the body carries it
		// after GB2UTF8 conversion.
		signParams = postData + new PBString("&nicks=") + c__eprint.GetCurrentApplication().gs_nicks;
		postData = postData + new PBString("&nicks=") + (PBString)basicClass.GB2UTF8((string)c__eprint.GetCurrentApplication().gs_nicks);
		postData += new PBString("&page_size=50");
		postData = postData + new PBString("&purchase_order_id=") + is_tid;
		postData = postData + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session;
		postData += new PBString("&sign_method=md5");
		postData = postData + new PBString("&timestamp=") + timestamp;
		postData += new PBString("&v=2.0");
		signParams += new PBString("&page_size=50");
		signParams = signParams + new PBString("&purchase_order_id=") + is_tid;
		signParams = signParams + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session;
		signParams += new PBString("&sign_method=md5");
		signParams = signParams + new PBString("&timestamp=") + timestamp;
		signParams += new PBString("&v=2.0");
		// The value passed to the MD5 hash is the application secret, then getsign's result for
		// the parameter string, then the secret again; the uppercase hex digest is appended as the
		// sign parameter.
		signSource = c__eprint.GetCurrentApplication().gs_sign;
		signSource += c__getsign.getsign(signParams);
		signSource += c__eprint.GetCurrentApplication().gs_sign;
		postData = postData + new PBString("&sign=") + PBSystemFunctions.Upper((PBString)basicClass.GenMD5((string)signSource));
		// The form body is UTF-8 as in every other shop API call; a UTF-16 body reached the server
		// as unreadable parameters ("Missing method").
		ret = (PBLong)inet.PostURL(url, PBSystemFunctions.Blob(postData, new PBEncodingValue(PBEncoding.EncodingUTF8)).ToPBBlob(-1), header, internetResult);
		// One retry on failure: PostURL must return 1 on either attempt, otherwise the user is
		// told the server could not be reached and -1 is returned.
		if (ret != new PBInt(1))
		{
			ret = (PBLong)inet.PostURL(url, PBSystemFunctions.Blob(postData, new PBEncodingValue(PBEncoding.EncodingUTF8)).ToPBBlob(-1), header, internetResult);
			if (ret != new PBInt(1))
			{
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通，然后再次下载！"));
				return new PBInt(-1);
			}
		}
		response = internetResult.resdata;
		// Errors are detected by substring search in the raw XML, in this order: call limit,
		// invalid session, any other error response, then zero results. The first two also mark
		// the application service or open the session window and return -99.
		if (c__gf_find_str.gf_find_str(response, new PBString(">App Call Limited<")))
		{
			c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("淘宝API当日流量超限，请更换应用进行授权！"));
			PBWinFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(-99);
		}
		if (c__gf_find_str.gf_find_str(response, new PBString("Invalid session")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("未取得授权，或授权已经失效，请重新授权！"));
			PBWinFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(-99);
		}
		if (c__gf_find_str.gf_find_str(response, new PBString("<error_response>")))
		{
			// Within a general error response, only the date-range error gets its own message;
			// every other error shows a generic login/network message.
			if (c__gf_find_str.gf_find_str(response, new PBString("purchaseorder_intervaldate")))
			{
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("采购单查询的起始日期和结束日期不能超过7天！"));
			}
			else
			{
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，请检查网络后，再次下载！"));
			}
			return new PBInt(-1);
		}
		// An empty result is matched literally on the total_results element with value 0.
		if (c__gf_find_str.gf_find_str(response, new PBString("<total_results>0</total_results>")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("未找到符合条件的淘宝订单！"));
			return new PBInt(-1);
		}
		// The response XML is loaded into the hidden dw_sale so each order line can be read as a
		// row.
		dw_sale.Reset();
		dw_sale.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), response);
		row = new PBInt(1);
		// Builds one summary segment per order line. Example: two lines with num 2 and 3 give
		// is_title with two segments, each being title, sku properties, sku outer id and quantity
		// separated by spaces and ending with the quantity mark and a divider, and il_num ends at
		// 5.
		while (row <= dw_sale.RowCount())
		{
			itemId = (PBString)((PBExtObject)dw_sale.Object)[new PBString("item_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True];
			// An item found in dw_sname by num_iid uses the text stored in that row's seller_cids
			// column as its title; otherwise the title from the response is used.
			findRow = dw_sname.Find(new PBString("num_iid='") + itemId + new PBString("'"), new PBInt(1), dw_sname.RowCount());
			if (findRow > new PBInt(0))
			{
				itemTitle = (PBString)((PBExtObject)dw_sname.Object)[new PBString("seller_cids"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { findRow }), PBBoolean.True];
			}
			else
			{
				itemTitle = (PBString)((PBExtObject)dw_sale.Object)[new PBString("title"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True];
			}

			// Null parts become empty strings or 0 through the conversion helpers, so a missing
			// SKU value still leaves its separating space.
			is_title = is_title + c__gf_conv_nullstring.gf_conv_nullstring(itemTitle) + new PBString(" ")
				+ c__gf_conv_nullstring.gf_conv_nullstring((PBString)((PBExtObject)dw_sale.Object)[new PBString("sku_properties"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True]) + new PBString(" ")
				+ c__gf_conv_nullstring.gf_conv_nullstring((PBString)((PBExtObject)dw_sale.Object)[new PBString("sku_outer_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True]) + new PBString(" ")
				+ PBSystemFunctions.String(c__gf_conv_nullnumber.gf_conv_nullnumber((PBDecimal)((PBExtObject)dw_sale.Object)[new PBString("num"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True])) + new PBString("件 ┊");
			// Quantities are summed as decimals and stored back as a long; a null num counts as 0.
			il_num = (PBLong)((PBDecimal)il_num + c__gf_conv_nullnumber.gf_conv_nullnumber((PBDecimal)((PBExtObject)dw_sale.Object)[new PBString("num"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True]));
			row += new PBInt(1);
		}
		return new PBInt(0);
	}

	// Sends the current preview text to the current phone field, both trimmed, and passes back
	// of_qxt_sms's 0 or -1. It sends what the edit fields hold at call time, including manual
	// edits.
	[PBFunction("of_sendsms", new string[] { }, PBModifier.None, PBFunctionType.Instance)]
	public virtual PBInt of_sendsms()
	{
		PBString tel = PBString.DefaultValue;
		PBString message = PBString.DefaultValue;
		PBLong ret = PBLong.DefaultValue;
		tel = PBSystemFunctions.Trim(sle_tel.Text);
		message = PBSystemFunctions.Trim(sle_sms.Text);
		ret = (PBLong)of_qxt_sms(tel, message);
		return (PBInt)ret;
	}

	// Rebuilds the message for the current page from the dw_1 template rows, in their current row
	// order, and shows it in sle_sms together with the part count in gb_2's caption. Every path
	// returns 0.
	[PBFunction("of_getsms", new string[] { }, PBModifier.PublicRead, PBFunctionType.Instance)]
	public virtual PBInt of_getsms()
	{
		PBLong row = PBLong.DefaultValue;
		PBLong invoiceRow = PBLong.DefaultValue;
		PBLong length = PBLong.DefaultValue;
		PBLong count = PBLong.DefaultValue;
		PBString flag = PBString.DefaultValue;
		PBString text = PBString.DefaultValue;
		PBString fromOrder = PBString.DefaultValue;
		PBString message = PBString.DefaultValue;
		PBString dataId = PBString.DefaultValue;
		// The message starts empty on each call, so the preview is rebuilt from scratch and any
		// manual edit in sle_sms is replaced.
		message = new PBString("");
		for (row = new PBInt(1); row <= dw_1.RowCount(); row += new PBInt(1))
		{
			flag = (PBString)((PBExtObject)dw_1.Object)[new PBString("flag"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True];
			text = (PBString)((PBExtObject)dw_1.Object)[new PBString("text"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True];
			fromOrder = (PBString)((PBExtObject)dw_1.Object)[new PBString("fromorder"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True];
			// Null text or field names are treated as empty so that concatenation does not produce
			// null.
			if (PBSystemFunctions.IsNull(text))
			{
				text = new PBString("");
			}
			if (PBSystemFunctions.IsNull(fromOrder))
			{
				fromOrder = new PBString("");
			}
			// Flag "1" rows contribute their literal text. Rows with any other flag, including
			// null, contribute nothing.
			if (flag == new PBString("1"))
			{
				message += text;
			}
			// Flag "2" rows name a field to insert. Plain string columns of the input row are read
			// directly; all_created, data_id, title and num get special handling below; any other
			// field name adds nothing.
			if (flag == new PBString("2"))
			{
				PBString fieldName = fromOrder;
				// The chain below sets isOrderField when the field name is one of the string
				// columns read straight from the input row.
				PBBoolean isOrderField = fieldName == new PBString("logistics_id");
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("all_id");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("tc_order_id");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("distributor_username");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("name");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("state");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("city");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("district");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("address");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("mobile_phone");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("phone");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("send_name");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("send_company");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("send_state");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("send_city");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("send_district");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("send_address");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("send_mobile");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("send_phone");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("memo");
				}
				if (!(bool)isOrderField)
				{
					isOrderField |= fieldName == new PBString("remark");
				}
				// The value comes from the input row of the current page; a null value adds
				// nothing.
				if ((bool)isOrderField)
				{
					message += c__gf_conv_nullstring.gf_conv_nullstring(idw_input.GetItemString((PBLong)((PBArray)il_inputrow)[il_row], fromOrder));
				}
				else if (fieldName == new PBString("all_created"))
				{
					// Dates are formatted as year-month-day, e.g. 2 March of a year becomes that
					// year followed by -03-02.
					message += PBSystemFunctions.String(idw_input.GetItemDate((PBLong)((PBArray)il_inputrow)[il_row], fromOrder), new PBString("yyyy-mm-dd"));
				}
				else if (fieldName == new PBString("data_id"))
				{
					// The data_id value is looked up in the invoice list; a match inserts that
					// row's name, and no match inserts the raw id.
					dataId = idw_input.GetItemString((PBLong)((PBArray)il_inputrow)[il_row], fromOrder);
					invoiceRow = dw_invoice.Find(new PBString("data_id='") + dataId + new PBString("'"), new PBInt(1), dw_invoice.RowCount());
					if (invoiceRow > new PBInt(0))
					{
						message = message + c__gf_conv_nullstring.gf_conv_nullstring((PBString)((PBExtObject)dw_invoice.Object)[new PBString("name"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { invoiceRow }), PBBoolean.True]);
					}
					else
					{
						message += dataId;
					}
				}
				else if (fieldName == new PBString("title"))
				{
					// Each "title" or "num" part triggers its own network call for the current
					// page's purchase order, so a template with both makes two requests. When the
					// call fails, is_title is empty and il_num is 0 because of_trade_get clears
					// them first.
					of_trade_get((PBString)((PBArray)is_all_fenxiao_id)[il_row]);
					message += is_title;
				}
				else if (fieldName == new PBString("num"))
				{
					of_trade_get((PBString)((PBArray)is_all_fenxiao_id)[il_row]);
					message += PBSystemFunctions.String(il_num);
				}
			}
		}
		// Writing the text here does not itself change gb_2, so the caption is recomputed below.
		sle_sms.Text = message;
		// The part count is the length divided by 70, rounded up. Example: 141 characters gives 2
		// remainder 1, so 3 parts; 140 gives 2; an empty message gives 0.
		length = PBSystemFunctions.Len(message);
		if (PBSystemFunctions.Mod(length, new PBInt(70)) == new PBInt(0))
		{
			count = new PBLong((int)length / 70);
		}
		else
		{
			count = new PBLong((int)length / 70 + 1);
		}
		gb_2.Text = new PBString("短信预览，共") + PBSystemFunctions.String(length) + new PBString("字符，将分成") + PBSystemFunctions.String(count) + new PBString("条短信发送");
		return new PBInt(0);
	}

	// Reports a points change for the current account nick to the login SOAP service, using
	// al_send parts worth 10 points each, and stores the new balance it returns. It returns 0 when
	// the service reports code 0 and -1 otherwise.
	[PBFunction("of_add_point", new string[] { "long" }, PBModifier.None, PBFunctionType.Instance)]
	public virtual PBInt of_add_point(PBLong al_send)
	{
		PBLong points = PBLong.DefaultValue;
		c__soapconnection connection = null;
		c__n_eprint_loginsoap loginService = null;
		c__tns__st_message result = (c__tns__st_message)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__st_message));
		c__soapexception soapException = null;
		// The amount sent is the negative of al_send times 10, the opposite sign of the count*10
		// the send buttons pass to of_sms. Example: al_send 2 gives -20.
		points = new PBInt(0) - al_send;
		connection = (c__soapconnection)base.CreateInstance(typeof(c__soapconnection));
		// The proxy is created by class name through the SOAP connection; the connection is
		// destroyed in the finally block on both success and exception.
		connection.createinstance_Sybase_PowerBuilder_PBPowerObject(ref loginService, new PBString("n_eprint_loginsoap"));
		try
		{
			// The reply is copied before the connection object is released.
			result = (c__tns__st_message)PBSystemFunctions.PBClone(loginService.cf_sms(c__eprint.GetCurrentApplication().gs_nicks, (PBInt)(points * new PBInt(10))));
		}
		catch (c__soapexceptionE ex)
		{
			// A SOAP fault shows its text to the user and returns -1, leaving the stored balance
			// unchanged.
			soapException = ex.E;
			PBWinFunctions.MessageBox(new PBString("提示"), soapException.Text);
			return new PBInt(-1);
		}
		finally
		{
			PBSession.CurrentSession.DestroyObject(connection);
		}
		// Code 0 updates the global balance; -1 and any other code show the service's message and
		// return -1.
		PBInt code = result.ll_code;
		if (code == new PBInt(-1))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), result.ls_message);
			return new PBInt(-1);
		}
		if (code == new PBInt(0))
		{
			c__eprint.GetCurrentApplication().gl_smspoint = result.ll_smspoint;
			return new PBInt(0);
		}
		PBWinFunctions.MessageBox(new PBString("提示"), result.ls_message);
		return new PBInt(-1);
	}

	// Posts a phone number and text to the SMS gateway and returns 0 or -1. The body is
	// ANSI-encoded, unlike the UTF-8 body of the shop API call.
	[PBFunction("of_qxt_sms", new string[] { "string", "string" }, PBModifier.None, PBFunctionType.Instance)]
	public virtual PBInt of_qxt_sms(PBString ls_tel, PBString ls_send)
	{
		PBString url = PBString.DefaultValue;
		PBString postData = PBString.DefaultValue;
		PBString header = PBString.DefaultValue;
		PBString response = PBString.DefaultValue;
		PBLong ret = PBLong.DefaultValue;
		PBInet inet = null;
		c__u_internetresult internetResult = null;
		inet = (PBInet)CreateInstance(typeof(PBInet));
		internetResult = (c__u_internetresult)CreateInstance(typeof(c__u_internetresult));
		header = new PBString("Content-Type: application/x-www-form-urlencoded\n\n");
		url = new PBString("http://203.0.113.10/houtai/sms.php?");
		// The number and the message are inserted into the form body as given, after the fixed
		// account parameters.
		postData = new PBString("cpid=<cpid>&password=<password>&channelid=<channelid>&tele=") + ls_tel + new PBString("&msg=") + ls_send;
		ret = (PBLong)inet.PostURL(url, PBSystemFunctions.Blob(postData, new PBEncodingValue(PBEncoding.EncodingANSI)).ToPBBlob(-1), header, internetResult);
		// One retry, as in of_trade_get; after two failed posts the user is told the SMS server
		// could not be reached.
		if (ret != new PBInt(1))
		{
			ret = (PBLong)inet.PostURL(url, PBSystemFunctions.Blob(postData, new PBEncodingValue(PBEncoding.EncodingANSI)).ToPBBlob(-1), header, internetResult);
			if (ret != new PBInt(1))
			{
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("连接短信服务器失败！请检查互联网是否连通！"));
				return new PBInt(-1);
			}
		}
		response = internetResult.resdata;
		// Any occurrence of "error" in the reply, in any position, counts as failure, and the raw
		// reply is shown to the user.
		if (c__gf_find_str.gf_find_str(response, new PBString("error")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), response);
			return new PBInt(-1);
		}
		return new PBInt(0);
	}

	// Hidden product-name list filled from sname.xml in open(); of_trade_get searches it by
	// num_iid.
	[PBFieldInfoCollection(new object[] { "Visible", false, typeof(PBBoolean), "X", 1088, typeof(PBInt), "Y", 680, typeof(PBInt), "Width", 686, typeof(PBInt), "Height", 400, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_snameset_product", typeof(PBString), "LiveScroll", true, typeof(PBBoolean) })]
	public class c__dw_sname : PBDataWindow
	{
		private void _init()
		{
			base.Visible = new PBBoolean(false);
			base.X = new PBInt(1088);
			base.Y = new PBInt(680);
			base.Width = new PBInt(686);
			base.Height = new PBInt(400);
			base.TabOrder = new PBInt(90);
			base.Title = new PBString("none");
			base.DataObject = new PBString("d_snameset_product");
			base.LiveScroll = new PBBoolean(true);
			base.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			base.OnInitialUpdate();
		}

		public c__dw_sname()
		{
			_init();
		}
	}

	// Label that shows the available SMS point balance; open() and both send buttons write to it.
	[PBFieldInfoCollection(new object[] { "X", 1563, typeof(PBInt), "Y", 1320, typeof(PBInt), "Width", 1061, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 255, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "FocusRectangle", false, typeof(PBBoolean) })]
	public class c__st_sms : PBStaticText
	{
		private void _init()
		{
			base.X = new PBInt(1563);
			base.Y = new PBInt(1320);
			base.Width = new PBInt(1061);
			base.Height = new PBInt(60);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBInt(255);
			base.BackColor = new PBLong(67108864);
			FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}

		public c__st_sms()
		{
			_init();
		}
	}

	// Receiver name for the current page, written by of_gettel and not read by the send path.
	[PBFieldInfoCollection(new object[] { "X", 809, typeof(PBInt), "Y", 1260, typeof(PBInt), "Width", 667, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 120, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong) })]
	public class c__sle_receiver_name : PBSingleLineEdit
	{
		private void _init()
		{
			base.X = new PBInt(809);
			base.Y = new PBInt(1260);
			base.Width = new PBInt(667);
			base.Height = new PBInt(104);
			base.TabOrder = new PBInt(120);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432);
			base.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			base.OnInitialUpdate();
		}

		public c__sle_receiver_name()
		{
			_init();
		}
	}

	// Caption for the receiver name field.
	[PBFieldInfoCollection(new object[] { "X", 553, typeof(PBInt), "Y", 1284, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "收件人：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
	public class c__st_2 : PBStaticText
	{
		private void _init()
		{
			base.X = new PBInt(553);
			base.Y = new PBInt(1284);
			base.Width = new PBInt(343);
			base.Height = new PBInt(60);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432);
			base.BackColor = new PBLong(67108864);
			base.Text = new PBString("收件人：");
			FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}

		public c__st_2()
		{
			_init();
		}
	}

	// Editable message preview. of_getsms overwrites it, and the send buttons read its trimmed
	// text.
	[PBFieldInfoCollection(new object[] { "X", 37, typeof(PBInt), "Y", 1472, typeof(PBInt), "Width", 2615, typeof(PBInt), "Height", 304, typeof(PBInt), "TabOrder", 80, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong) })]
	public class c__sle_sms : PBMultiLineEdit
	{
		// Recomputes the part count as the user edits, with the same ceiling of length over 70
		// used in of_getsms, so gb_2's caption matches the edited text. The count here uses the
		// untrimmed text, while the send buttons trim first.
		[PBEventToken(PBEventTokens.pbm_enchange)]
		[PBEvent("modified")]
		public override PBLong modified()
		{
			PBLong length = PBLong.DefaultValue;
			PBLong count = PBLong.DefaultValue;
			length = PBSystemFunctions.Len(base.Text);
			if (PBSystemFunctions.Mod(length, new PBInt(70)) == new PBInt(0))
			{
				count = new PBLong((int)length / 70);
			}
			else
			{
				count = new PBLong((int)length / 70 + 1);
			}
			((c__w_sms)Parent).gb_2.Text = new PBString("短信预览，共") + PBSystemFunctions.String(length) + new PBString("字符，将分成") + PBSystemFunctions.String(count) + new PBString("条短信发送");
			return new PBLong(0);
		}

		private void _init()
		{
			base.X = new PBInt(37);
			base.Y = new PBInt(1472);
			base.Width = new PBInt(2615);
			base.Height = new PBInt(304);
			base.TabOrder = new PBInt(80);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432);
			base.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			base.ModifiedEvent += modified;
			base.OnInitialUpdate();
		}

		public c__sle_sms()
		{
			_init();
		}
	}

	// Hidden list that receives each order response in of_trade_get; it is reset before every
	// import.
	[PBFieldInfoCollection(new object[] { "Visible", false, typeof(PBBoolean), "X", 302, typeof(PBInt), "Y", 176, typeof(PBInt), "Width", 1947, typeof(PBInt), "Height", 788, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_sale_list", typeof(PBString), "LiveScroll", true, typeof(PBBoolean) })]
	public class c__dw_sale : PBDataWindow
	{
		private void _init()
		{
			base.Visible = new PBBoolean(false);
			base.X = new PBInt(302);
			base.Y = new PBInt(176);
			base.Width = new PBInt(1947);
			base.Height = new PBInt(788);
			base.TabOrder = new PBInt(30);
			base.Title = new PBString("none");
			base.DataObject = new PBString("d_sale_list");
			base.LiveScroll = new PBBoolean(true);
			base.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			base.OnInitialUpdate();
		}

		public c__dw_sale()
		{
			_init();
		}
	}

	// Hidden invoice list from invoice.xml, used to turn a data_id into a name.
	[PBFieldInfoCollection(new object[] { "Visible", false, typeof(PBBoolean), "X", 809, typeof(PBInt), "Y", 512, typeof(PBInt), "Width", 686, typeof(PBInt), "Height", 400, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_invoice", typeof(PBString), "LiveScroll", true, typeof(PBBoolean) })]
	public class c__dw_invoice : PBDataWindow
	{
		private void _init()
		{
			base.Visible = new PBBoolean(false);
			base.X = new PBInt(809);
			base.Y = new PBInt(512);
			base.Width = new PBInt(686);
			base.Height = new PBInt(400);
			base.TabOrder = new PBInt(60);
			base.Title = new PBString("none");
			base.DataObject = new PBString("d_invoice");
			base.LiveScroll = new PBBoolean(true);
			base.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			base.OnInitialUpdate();
		}

		public c__dw_invoice()
		{
			_init();
		}
	}

	// Rebuilds the preview for the current page, replacing any manual edit in sle_sms.
	[PBFieldInfoCollection(new object[] { "X", 2341, typeof(PBInt), "Y", 596, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "短信预览", typeof(PBString) })]
	public class c__cb_show : PBCommandButton
	{
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			((c__w_sms)Parent).of_getsms();
			return new PBLong(0);
		}

		private void _init()
		{
			base.X = new PBInt(2341);
			base.Y = new PBInt(596);
			base.Width = new PBInt(343);
			base.Height = new PBInt(104);
			base.TabOrder = new PBInt(60);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("短信预览");
			base.ClickedEvent += clicked;
			base.OnInitialUpdate();
		}

		public c__cb_show()
		{
			_init();
		}
	}

	// Sends the current page's preview once, charging points by part count before sending.
	[PBFieldInfoCollection(new object[] { "X", 1550, typeof(PBInt), "Y", 1196, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 110, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "单条发送", typeof(PBString) })]
	public class c__cb_send : PBCommandButton
	{
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			PBString message = PBString.DefaultValue;
			PBString tipUrl = PBString.DefaultValue;
			PBLong count = PBLong.DefaultValue;
			PBLong length = PBLong.DefaultValue;
			PBLong ret = PBLong.DefaultValue;
			PBInet inet = null;
			// The part count comes from the trimmed preview text and costs 10 points per part.
			// Example: 75 characters gives 2 parts and needs at least 20 points.
			message = PBSystemFunctions.Trim(((c__w_sms)Parent).sle_sms.Text);
			length = PBSystemFunctions.Len(message);
			if (PBSystemFunctions.Mod(length, new PBInt(70)) == new PBInt(0))
			{
				count = new PBLong((int)length / 70);
			}
			else
			{
				count = new PBLong((int)length / 70 + 1);
			}
			// With too few points, the user is told to buy more and the link returned by
			// of_gettip(100) is opened, or a fixed item page when that is empty; nothing is
			// charged or sent.
			if (c__eprint.GetCurrentApplication().gl_smspoint < count * new PBInt(10))
			{
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("您的短信积分已不足，不能发送短信，请购买短信积分！"));
				inet = (PBInet)CreateInstance(typeof(PBInet));
				tipUrl = c__eprint.GetCurrentApplication().gnv_appservice.of_gettip(new PBInt(100));
				if (tipUrl == new PBString(""))
				{
					tipUrl = new PBString("http://item.taobao.com/item.htm?id=10000000000");
				}
				inet.HyperlinkToURL(tipUrl);
				return new PBLong(0);
			}
			// Points are charged through the application service before sending. A result of -1
			// aborts without refreshing the label; any result other than -1 or 0 skips the send
			// but still reaches the label refresh and the count message.
			ret = (PBLong)c__eprint.GetCurrentApplication().gnv_appservice.of_sms((PBInt)(count * new PBInt(10)));
			if (ret == new PBInt(-1))
			{
				return new PBInt(-1);
			}
			// When the charge succeeded but the send failed, of_add_point is called with the same
			// part count and the reported count is set to 0.
			if ((bool)(ret == new PBInt(0)) && (bool)(((c__w_sms)Parent).of_sendsms() == new PBInt(-1)))
			{
				((c__w_sms)Parent).of_add_point(count);
				count = new PBInt(0);
			}
			((c__w_sms)Parent).st_sms.Text = new PBString("可用短信积分：") + PBSystemFunctions.String(c__eprint.GetCurrentApplication().gl_smspoint);
			// Reports the number of parts sent: the computed count, or 0 after a failed send.
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("共发送") + PBSystemFunctions.String(count) + new PBString("条短信！"));
			return new PBLong(0);
		}

		private void _init()
		{
			base.X = new PBInt(1550);
			base.Y = new PBInt(1196);
			base.Width = new PBInt(343);
			base.Height = new PBInt(104);
			base.TabOrder = new PBInt(110);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("单条发送");
			base.ClickedEvent += clicked;
			base.OnInitialUpdate();
		}

		public c__cb_send()
		{
			_init();
		}
	}

	// Phone number field, filled by of_gettel and editable; of_sendsms sends to its trimmed text.
	[PBFieldInfoCollection(new object[] { "X", 809, typeof(PBInt), "Y", 1148, typeof(PBInt), "Width", 667, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 100, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong) })]
	public class c__sle_tel : PBSingleLineEdit
	{
		private void _init()
		{
			base.X = new PBInt(809);
			base.Y = new PBInt(1148);
			base.Width = new PBInt(667);
			base.Height = new PBInt(104);
			base.TabOrder = new PBInt(100);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432);
			base.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			base.OnInitialUpdate();
		}

		public c__sle_tel()
		{
			_init();
		}
	}

	[PBFieldInfoCollection(new object[] { "X", 384, typeof(PBInt), "Y", 1216, typeof(PBInt), "Width", 110, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "Text", ">|", typeof(PBString) })]
	public partial class c__cb_last : global::c__uo_superbutton
	{
		// Jumps to the last page and rebuilds the preview and receiver, or says it is already on
		// the last page.
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			// The ancestor button's clicked script runs first on every navigation button.
			base.clicked();
			if (((c__w_sms)Parent).il_row < ((c__w_sms)Parent).il_count)
			{
				((c__w_sms)Parent).il_row = ((c__w_sms)Parent).il_count;
				((c__w_sms)Parent).of_getsms();
				((c__w_sms)Parent).of_gettel();
			}
			else
			{
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("当前已是最后页！"));
			}
			return new PBLong(0);
		}

		public c__cb_last()
		{
			_init();
		}
	}

	[PBFieldInfoCollection(new object[] { "X", 274, typeof(PBInt), "Y", 1216, typeof(PBInt), "Width", 110, typeof(PBInt), "TabOrder", 80, typeof(PBInt), "Text", ">", typeof(PBString) })]
	public partial class c__cb_next : global::c__uo_superbutton
	{
		// Moves one page forward while il_row is below il_count and rebuilds the preview and
		// receiver for the new page.
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			base.clicked();
			if (((c__w_sms)Parent).il_row < ((c__w_sms)Parent).il_count)
			{
				((c__w_sms)Parent).il_row += new PBInt(1);
				((c__w_sms)Parent).of_getsms();
				((c__w_sms)Parent).of_gettel();
			}
			else
			{
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("当前已是最后页！"));
			}
			return new PBLong(0);
		}

		public c__cb_next()
		{
			_init();
		}
	}

	[PBFieldInfoCollection(new object[] { "X", 165, typeof(PBInt), "Y", 1216, typeof(PBInt), "Width", 110, typeof(PBInt), "TabOrder", 70, typeof(PBInt), "Text", "<", typeof(PBString) })]
	public partial class c__cb_prior : global::c__uo_superbutton
	{
		// Moves one page back while il_row is above 1.
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			base.clicked();
			if (((c__w_sms)Parent).il_row > new PBInt(1))
			{
				((c__w_sms)Parent).il_row -= new PBInt(1);
				((c__w_sms)Parent).of_getsms();
				((c__w_sms)Parent).of_gettel();
			}
			else
			{
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("当前已是第一页！"));
			}
			return new PBLong(0);
		}

		public c__cb_prior()
		{
			_init();
		}
	}

	[PBFieldInfoCollection(new object[] { "X", 55, typeof(PBInt), "Y", 1216, typeof(PBInt), "Width", 110, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "Text", "|<", typeof(PBString) })]
	public partial class c__cb_first : global::c__uo_superbutton
	{
		// Jumps to page 1 unless it is already there.
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			base.clicked();
			if (((c__w_sms)Parent).il_row > new PBInt(1))
			{
				((c__w_sms)Parent).il_row = new PBInt(1);
				((c__w_sms)Parent).of_getsms();
				((c__w_sms)Parent).of_gettel();
			}
			else
			{
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("当前已是第一页！"));
			}
			return new PBLong(0);
		}

		public c__cb_first()
		{
			_init();
		}
	}

	// Closes the window; with Cancel set, pressing Esc also triggers this button.
	[PBFieldInfoCollection(new object[] { "X", 2263, typeof(PBInt), "Y", 1196, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 100, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "退出", typeof(PBString), "Cancel", true, typeof(PBBoolean) })]
	public class c__cb_exit : PBCommandButton
	{
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			PBWinFunctions.Close((c__w_sms)Parent);
			return new PBLong(0);
		}

		private void _init()
		{
			base.X = new PBInt(2263);
			base.Y = new PBInt(1196);
			base.Width = new PBInt(343);
			base.Height = new PBInt(104);
			base.TabOrder = new PBInt(100);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("退出");
			Cancel = new PBBoolean(true);
			base.ClickedEvent += clicked;
			base.OnInitialUpdate();
		}

		public c__cb_exit()
		{
			_init();
		}
	}

	// Sends one message per selected order, walking every page from 1 up to il_count, and reports
	// the total number of parts sent.
	[PBFieldInfoCollection(new object[] { "X", 1906, typeof(PBInt), "Y", 1196, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "全部发送", typeof(PBString) })]
	public class c__cb_msend : PBCommandButton
	{
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			PBString message = PBString.DefaultValue;
			PBString tipUrl = PBString.DefaultValue;
			PBLong count = PBLong.DefaultValue;
			PBLong length = PBLong.DefaultValue;
			PBLong sentCount = PBLong.DefaultValue;
			PBLong ret = PBLong.DefaultValue;
			PBInet inet = null;
			// il_row is reset to 1 and advanced in the loop, so after a full run it is il_count +
			// 1 while the last page's preview is still shown.
			sentCount = new PBInt(0);
			((c__w_sms)Parent).il_row = new PBInt(1);
			while (((c__w_sms)Parent).il_row <= ((c__w_sms)Parent).il_count)
			{
				// Each page's preview is rebuilt from the template, so manual edits made in
				// sle_sms before the click are not sent.
				if (((c__w_sms)Parent).of_getsms() != new PBInt(0))
				{
					return new PBLong(0);
				}
				((c__w_sms)Parent).of_gettel();
				// Parts are counted as in the single send. Example: three pages of 50, 90 and 140
				// characters give 1, 2 and 2 parts, costing 10, 20 and 20 points, so sentCount
				// ends at 5 when all succeed.
				message = PBSystemFunctions.Trim(((c__w_sms)Parent).sle_sms.Text);
				length = PBSystemFunctions.Len(message);
				if (PBSystemFunctions.Mod(length, new PBInt(70)) == new PBInt(0))
				{
					count = new PBLong((int)length / 70);
				}
				else
				{
					count = new PBLong((int)length / 70 + 1);
				}
				// Unlike the single send, a shortfall opens the purchase link without a message
				// box and stops the loop; the pages already sent stay counted.
				if (c__eprint.GetCurrentApplication().gl_smspoint < count * new PBInt(10))
				{
					inet = (PBInet)CreateInstance(typeof(PBInet));
					tipUrl = c__eprint.GetCurrentApplication().gnv_appservice.of_gettip(new PBInt(100));
					if (tipUrl == new PBString(""))
					{
						tipUrl = new PBString("http://item.taobao.com/item.htm?id=10000000000");
					}
					inet.HyperlinkToURL(tipUrl);
					break;
				}
				ret = (PBLong)c__eprint.GetCurrentApplication().gnv_appservice.of_sms((PBInt)(count * new PBInt(10)));
				// The loop stops on any charge result other than 0.
				if ((bool)(ret == new PBInt(-1)) || !(bool)(ret == new PBInt(0)))
				{
					break;
				}
				// A failed send calls of_add_point for that page's parts and is not counted; the
				// loop then moves on to the next page.
				if (((c__w_sms)Parent).of_sendsms() == new PBInt(-1))
				{
					((c__w_sms)Parent).of_add_point(count);
				}
				else
				{
					sentCount += count;
				}
				((c__w_sms)Parent).il_row += new PBInt(1);
			}
			((c__w_sms)Parent).st_sms.Text = new PBString("可用短信积分：") + PBSystemFunctions.String(c__eprint.GetCurrentApplication().gl_smspoint);
			// The label is refreshed and the total reported after the loop, whether it ended
			// normally or by break.
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("共发送") + PBSystemFunctions.String(sentCount) + new PBString("条短信！"));
			return new PBLong(0);
		}

		private void _init()
		{
			base.X = new PBInt(1906);
			base.Y = new PBInt(1196);
			base.Width = new PBInt(343);
			base.Height = new PBInt(104);
			base.TabOrder = new PBInt(90);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("全部发送");
			base.ClickedEvent += clicked;
			base.OnInitialUpdate();
		}

		public c__cb_msend()
		{
			_init();
		}
	}

	// Applies whatever sort criteria dw_1 already carries; since of_getsms reads template rows in
	// display order, this changes the order in which parts are joined.
	[PBFieldInfoCollection(new object[] { "X", 2341, typeof(PBInt), "Y", 468, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "按序号重排", typeof(PBString) })]
	public class c__cb_sort : PBCommandButton
	{
		// The new order is not written to disk until the save button is used.
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			((c__w_sms)Parent).dw_1.Sort();
			return new PBLong(0);
		}

		private void _init()
		{
			base.X = new PBInt(2341);
			base.Y = new PBInt(468);
			base.Width = new PBInt(343);
			base.Height = new PBInt(104);
			base.TabOrder = new PBInt(50);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("按序号重排");
			base.ClickedEvent += clicked;
			base.OnInitialUpdate();
		}

		public c__cb_sort()
		{
			_init();
		}
	}

	[PBFieldInfoCollection(new object[] { "X", 2341, typeof(PBInt), "Y", 340, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "删除", typeof(PBString) })]
	public class c__cb_del : PBCommandButton
	{
		// Deletes the template row that has focus; GetRow below 1 means no current row, and
		// nothing happens.
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			PBLong row = PBLong.DefaultValue;
			row = ((c__w_sms)Parent).dw_1.GetRow();
			if (row < new PBInt(1))
			{
				return new PBLong(0);
			}
			((c__w_sms)Parent).dw_1.DeleteRow(row);
			return new PBLong(0);
		}

		private void _init()
		{
			base.X = new PBInt(2341);
			base.Y = new PBInt(340);
			base.Width = new PBInt(343);
			base.Height = new PBInt(104);
			base.TabOrder = new PBInt(40);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("删除");
			base.ClickedEvent += clicked;
			base.OnInitialUpdate();
		}

		public c__cb_del()
		{
			_init();
		}
	}

	[PBFieldInfoCollection(new object[] { "X", 2341, typeof(PBInt), "Y", 212, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "保存", typeof(PBString) })]
	public class c__cb_save : PBCommandButton
	{
		// Checks every template row and, only if all pass, writes dw_1 to sms.xml, the file open()
		// loads.
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			PBLong row = PBLong.DefaultValue;
			PBLong serial = PBLong.DefaultValue;
			PBLong rowCount = PBLong.DefaultValue;
			PBString fileName = PBString.DefaultValue;
			PBString flag = PBString.DefaultValue;
			PBString text = PBString.DefaultValue;
			PBString fromOrder = PBString.DefaultValue;
			rowCount = ((c__w_sms)Parent).dw_1.RowCount();
			for (row = new PBInt(1); row <= rowCount; row += new PBInt(1))
			{
				// The first failing row stops the loop with a message and puts focus on the
				// missing cell: serial is required on every row, text on flag "1" rows, and
				// fromorder on flag "2" rows. Empty and null count alike as missing.
				serial = (PBLong)((PBExtObject)((c__w_sms)Parent).dw_1.Object)[new PBString("serial"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True];
				flag = (PBString)((PBExtObject)((c__w_sms)Parent).dw_1.Object)[new PBString("flag"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True];
				text = (PBString)((PBExtObject)((c__w_sms)Parent).dw_1.Object)[new PBString("text"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True];
				fromOrder = (PBString)((PBExtObject)((c__w_sms)Parent).dw_1.Object)[new PBString("fromorder"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row }), PBBoolean.True];
				if (PBSystemFunctions.IsNull(serial))
				{
					PBWinFunctions.MessageBox(new PBString("提示"), new PBString("请输入序号！"));
					((c__w_sms)Parent).dw_1.SetRow(row);
					((c__w_sms)Parent).dw_1.SetColumn(new PBString("serial"));
					((c__w_sms)Parent).dw_1.SetFocus();
					return new PBLong(0);
				}
				if ((bool)(flag == new PBString("1")) && (bool)(PBSystemFunctions.IsNull(text) | (text == new PBString(""))))
				{
					PBWinFunctions.MessageBox(new PBString("提示"), new PBString("请文本内容！"));
					((c__w_sms)Parent).dw_1.SetRow(row);
					((c__w_sms)Parent).dw_1.SetColumn(new PBString("text"));
					((c__w_sms)Parent).dw_1.SetFocus();
					return new PBLong(0);
				}
				if ((bool)(flag == new PBString("2")) && (bool)(PBSystemFunctions.IsNull(fromOrder) | (fromOrder == new PBString(""))))
				{
					PBWinFunctions.MessageBox(new PBString("提示"), new PBString("请选择取值内容！"));
					((c__w_sms)Parent).dw_1.SetRow(row);
					((c__w_sms)Parent).dw_1.SetColumn(new PBString("fromorder"));
					((c__w_sms)Parent).dw_1.SetFocus();
					return new PBLong(0);
				}
			}
			fileName = c__eprint.GetCurrentApplication().gs_path + new PBString("\\sms.xml");
			// Saved as XML without headings into the same file the window imports on open; SaveAs
			// returns 1 on success.
			row = (PBLong)((c__w_sms)Parent).dw_1.SaveAs(fileName, new PBSaveAsTypeValue(PBSaveAsType.XML), new PBBoolean(false));
			if (row == new PBInt(1))
			{
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("保存成功！"));
			}
			else
			{
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("保存失败！"));
			}
			return new PBLong(0);
		}

		private void _init()
		{
			base.X = new PBInt(2341);
			base.Y = new PBInt(212);
			base.Width = new PBInt(343);
			base.Height = new PBInt(104);
			base.TabOrder = new PBInt(30);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("保存");
			base.ClickedEvent += clicked;
			base.OnInitialUpdate();
		}

		public c__cb_save()
		{
			_init();
		}
	}

	[PBFieldInfoCollection(new object[] { "X", 2341, typeof(PBInt), "Y", 84, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "新增", typeof(PBString) })]
	public class c__cb_add : PBCommandButton
	{
		// Appends a blank template row at the end as a literal-text part, numbered by its row
		// position.
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			PBLong row = PBLong.DefaultValue;
			// InsertRow(0) adds after the last row, so the serial equals the new row count.
			// Example: with 4 rows the new row gets serial 5; after deleting the row with serial 2
			// out of serials 1 to 3, the new row is row 3 and gets serial 3, the same value as an
			// existing row.
			row = ((c__w_sms)Parent).dw_1.InsertRow(new PBInt(0));
			((PBExtObject)((c__w_sms)Parent).dw_1.Object)[new PBString("flag"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row })] = (PBAny)new PBString("1");
			((PBExtObject)((c__w_sms)Parent).dw_1.Object)[new PBString("serial"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row })] = (PBAny)row;
			return new PBLong(0);
		}

		private void _init()
		{
			base.X = new PBInt(2341);
			base.Y = new PBInt(84);
			base.Width = new PBInt(343);
			base.Height = new PBInt(104);
			base.TabOrder = new PBInt(20);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("新增");
			base.ClickedEvent += clicked;
			base.OnInitialUpdate();
		}

		public c__cb_add()
		{
			_init();
		}
	}

	// Editable template grid; each row is one part of the message, either literal text or a field
	// to insert.
	[PBFieldInfoCollection(new object[] { "X", 37, typeof(PBInt), "Y", 72, typeof(PBInt), "Width", 2290, typeof(PBInt), "Height", 984, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_sms_set", typeof(PBString), "VScrollBar", true, typeof(PBBoolean), "LiveScroll", true, typeof(PBBoolean) })]
	public class c__dw_1 : PBDataWindow
	{
		// When a row's flag changes, the column the new flag does not use is blanked: flag "1"
		// clears fromorder and flag "2" clears text, so each row carries only the value of_getsms
		// and the save checks read for its flag.
		[PBEvent("itemchanged")]
		[PBEventToken(PBEventTokens.pbm_dwnitemchange)]
		public override PBLong itemchanged(PBLong row, PBDWObject dwo, PBString data)
		{
			PBString value = PBString.DefaultValue;
			// data is the new value being entered, trimmed before comparison; flag values other
			// than "1" and "2" clear nothing.
			value = PBSystemFunctions.Trim(data);
			if ((PBString)((PBExtObject)dwo)[new PBString("name"), PBBoolean.True] == new PBString("flag"))
			{
				if (value == new PBString("1"))
				{
					((PBExtObject)base.Object)[new PBString("fromorder"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row })] = (PBAny)new PBString("");
				}
				if (value == new PBString("2"))
				{
					((PBExtObject)base.Object)[new PBString("text"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[1] { row })] = (PBAny)new PBString("");
				}
			}
			return new PBLong(0);
		}

		private void _init()
		{
			base.X = new PBInt(37);
			base.Y = new PBInt(72);
			base.Width = new PBInt(2290);
			base.Height = new PBInt(984);
			base.TabOrder = new PBInt(10);
			base.Title = new PBString("none");
			base.DataObject = new PBString("d_sms_set");
			base.VScrollBar = new PBBoolean(true);
			base.LiveScroll = new PBBoolean(true);
			base.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			base.ItemChangedEvent += itemchanged;
			base.OnInitialUpdate();
		}

		public c__dw_1()
		{
			_init();
		}
	}

	// Frame around the template grid and its buttons.
	[PBFieldInfoCollection(new object[] { "Width", 2697, typeof(PBInt), "Height", 1080, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "短信取值组合设置", typeof(PBString) })]
	public class c__gb_1 : PBGroupBox
	{
		private void _init()
		{
			base.Width = new PBInt(2697);
			base.Height = new PBInt(1080);
			base.TabOrder = new PBInt(60);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432);
			base.BackColor = new PBLong(67108864);
			base.Text = new PBString("短信取值组合设置");
			base.OnInitialUpdate();
		}

		public c__gb_1()
		{
			_init();
		}
	}

	// Frame around the preview; of_getsms and the preview's modified event replace its caption
	// with the length and part count.
	[PBFieldInfoCollection(new object[] { "Y", 1404, typeof(PBInt), "Width", 2697, typeof(PBInt), "Height", 404, typeof(PBInt), "TabOrder", 70, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "短信预览，发送短信内容 70个字符一条", typeof(PBString) })]
	public class c__gb_2 : PBGroupBox
	{
		private void _init()
		{
			base.Y = new PBInt(1404);
			base.Width = new PBInt(2697);
			base.Height = new PBInt(404);
			base.TabOrder = new PBInt(70);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432);
			base.BackColor = new PBLong(67108864);
			base.Text = new PBString("短信预览，发送短信内容 70个字符一条");
			base.OnInitialUpdate();
		}

		public c__gb_2()
		{
			_init();
		}
	}

	// Caption for the phone number field.
	[PBFieldInfoCollection(new object[] { "X", 553, typeof(PBInt), "Y", 1176, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "手机号码：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
	public class c__st_1 : PBStaticText
	{
		private void _init()
		{
			base.X = new PBInt(553);
			base.Y = new PBInt(1176);
			base.Width = new PBInt(343);
			base.Height = new PBInt(60);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432);
			base.BackColor = new PBLong(67108864);
			base.Text = new PBString("手机号码：");
			FocusRectangle = new PBBoolean(false);
			base.OnInitialUpdate();
		}

		public c__st_1()
		{
			_init();
		}
	}

	// Frame around the receiver fields and the send and navigation buttons.
	[PBFieldInfoCollection(new object[] { "Y", 1088, typeof(PBInt), "Width", 2697, typeof(PBInt), "Height", 304, typeof(PBInt), "TabOrder", 80, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "查看短信及发送短信", typeof(PBString) })]
	public class c__gb_3 : PBGroupBox
	{
		private void _init()
		{
			base.Y = new PBInt(1088);
			base.Width = new PBInt(2697);
			base.Height = new PBInt(304);
			base.TabOrder = new PBInt(80);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432);
			base.BackColor = new PBLong(67108864);
			base.Text = new PBString("查看短信及发送短信");
			base.OnInitialUpdate();
		}

		public c__gb_3()
		{
			_init();
		}
	}
}

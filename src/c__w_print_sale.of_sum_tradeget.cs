/*
 * Keeps a per-order print log for a sale-printing window and fetches distribution purchase orders
 * from the Taobao REST gateway. The log lives in dw_print_log. of_print_log loads it from
 * printsalelog.xml under the application's gs_path, of_printlog_input adds or updates the entry
 * for the order at is_filter[il_row], and of_printlog_save writes the whole log back to that same
 * file. of_sum_tradeget builds a signed, form-encoded request for one purchase order and posts it.
 * It turns the known failure texts into message boxes and the sentinel "error", and returns the
 * raw XML otherwise. create and destroy build and free the 25 child controls, and resize hands the
 * layout data in it_window to a shared resize routine.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using System.Runtime.CompilerServices;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

	public partial class c__w_print_sale : PBWindow
	{
		#pragma warning disable 169
		
		[PBVariableAttribute(VariableTypeKind.Local, "il_count", null, "w_print_sale", null, null, PBModifier.Public, "")]
		public PBLong il_count = PBLong.DefaultValue;
		
		/// <summary>
		/// Row index into is_filter; of_printlog_input reads the order ID to log from this
		/// position, so it must point at a filled slot before that call.
		/// </summary>
		[PBVariableAttribute(VariableTypeKind.Local, "il_row", null, "w_print_sale", null, null, PBModifier.Public, "")]
		public PBLong il_row = PBLong.DefaultValue;
		
		[PBVariableAttribute(VariableTypeKind.Local, "ins_print", null, "w_print_sale", null, null, PBModifier.Public, "")]
		public c__u_printer ins_print = (c__u_printer)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__u_printer));
		
		[PBVariableAttribute(VariableTypeKind.Local, "is_select", null, "w_print_sale", null, null, PBModifier.Public, "")]
		public PBString is_select = PBString.DefaultValue;
		
		/// <summary>
		/// Unbounded list of order IDs; the element at il_row is the all_id value written to the
		/// print log.
		/// </summary>
		[PBVariableAttribute(VariableTypeKind.Local, "is_filter", null, "w_print_sale", null, null, PBModifier.Public, "")]
		[PBArrayAttribute(typeof(PBString))]
		public PBUnboundedStringArray is_filter = new PBUnboundedStringArray();
		
		[PBVariableAttribute(VariableTypeKind.Local, "it_trade", null, "w_print_sale", null, null, PBModifier.Public, "")]
		[PBArrayAttribute(typeof(c__st_trade))]
		public PBUnboundedArray it_trade = new PBUnboundedArray(typeof(c__st_trade));
		
		/// <summary>
		/// Layout data handed, as a clone, to gf_resizewindow on every resize event.
		/// </summary>
		[PBVariableAttribute(VariableTypeKind.Local, "it_window", null, "w_print_sale", null, null, PBModifier.Public, "")]
		public c__st_window it_window = (c__st_window)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__st_window));
		
		/// <summary>
		/// Starts as "1" whenever the window is constructed.
		/// </summary>
		[PBVariableAttribute(VariableTypeKind.Local, "is_preview", null, "w_print_sale", "\"1\"", typeof(PBString), PBModifier.Public, "is_preview = \"1\"")]
		public PBString is_preview = new PBString("1");
		#pragma warning restore 169

		public c__w_print_sale()
		{
			_init();
		}

		[PBFieldInfoCollectionAttribute(new object[] { "X", 3653, typeof(PBInt), "Y", 132, typeof(PBInt), "Width", 329, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "Text", "恢复默认", typeof(PBString) })]
		public partial class c__cb_restore : c__uo_superbutton
		{
			// Calls the ancestor button's clicked logic first, then has the parent window's
			// dw_print restore its report; always returns 0.
			[PBEventAttribute("clicked")]
			[PBEventTokenAttribute(PBEventTokens.clicked)]
			public override PBLong clicked()
			{
				PBLong rtn = PBLong.DefaultValue;
				base.clicked();
				((c__w_print_sale)this.Parent).dw_print.of_restore_report();
				return new PBLong(0);
			}
			public c__cb_restore()
			{
				_init();
			}
		}

		/// <summary>
		/// Hidden DataWindow bound to d_sum_log; nothing in the code shown makes it visible.
		/// </summary>
		[PBFieldInfoCollectionAttribute(new object[] { "Visible", false, typeof(PBBoolean), "X", 654, typeof(PBInt), "Y", 280, typeof(PBInt), "Width", 1317, typeof(PBInt), "Height", 400, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_sum_log", typeof(PBString), "LiveScroll", true, typeof(PBBoolean) })]
		public class c__dw_sum_log : PBDataWindow
		{
			void _init()
			{
				this.Visible = new PBBoolean(false);
				this.X = new PBInt(654);
				this.Y = new PBInt(280);
				this.Width = new PBInt(1317);
				this.Height = new PBInt(400);
				this.TabOrder = new PBInt(60);
				this.Title = new PBString("none");
				this.DataObject = new PBString("d_sum_log");
				this.LiveScroll = new PBBoolean(true);
				this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Lowered);
				// Runs after every property is assigned, so the initial update sees the final
				// size, DataObject and border.
				this.OnInitialUpdate();
			}
			public c__dw_sum_log()
			{
				_init();
			}
		}
		
		/// <summary>
		/// Upserts one print-log entry keyed by all_id and stamps it with the current date and
		/// time. Find scans rows 1 through RowCount; on an empty log RowCount is 0, Find returns 0,
		/// and the code falls through to insert. Example: if is_filter[il_row] is "A7" and row 3
		/// already holds all_id 'A7', only row 3's printdate changes and no row is added.
		/// </summary>
		[PBFunctionAttribute("of_printlog_input", new string[]{}, PBModifier.Public, PBFunctionType.Public|PBFunctionType.Finaloverride)]
		public virtual void of_printlog_input()
		{
			PBString lsall_id = PBString.DefaultValue;
			PBLong ll_row = PBLong.DefaultValue;
			PBLong ll_findrow = PBLong.DefaultValue;
			lsall_id = (PBString)(((PBArray)this.is_filter))[il_row];
			ll_findrow = (PBLong)this.dw_print_log.Find(new PBString("all_id='") + lsall_id + new PBString("'"), new PBInt(1), this.dw_print_log.RowCount());
			// Only a positive result counts as a match; 0 (not found) and negative results both
			// lead to a new row below.
			if ((bool)(ll_findrow > new PBInt(0)))
			{
				((PBExtObject)this.dw_print_log.Object)[new PBString("all_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { ll_findrow })] = (PBAny)lsall_id;
				((PBExtObject)this.dw_print_log.Object)[new PBString("printdate"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { ll_findrow })] = (PBAny)PBSystemFunctions.DateTime(PBSystemFunctions.Today(), PBSystemFunctions.Now());
				return ;
			}
			// InsertRow(0) appends after the last row, so new entries always go to the end of the
			// log.
			ll_row = (PBLong)this.dw_print_log.InsertRow(new PBInt(0));
			((PBExtObject)this.dw_print_log.Object)[new PBString("all_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { ll_row })] = (PBAny)lsall_id;
			((PBExtObject)this.dw_print_log.Object)[new PBString("printdate"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { ll_row })] = (PBAny)PBSystemFunctions.DateTime(PBSystemFunctions.Today(), PBSystemFunctions.Now());
		}
		
		/// <summary>
		/// Overwrites printsalelog.xml with every row of dw_print_log as XML without blob columns;
		/// the false argument leaves out column headings.
		/// </summary>
		[PBFunctionAttribute("of_printlog_save", new string[]{}, PBModifier.Public, PBFunctionType.Public|PBFunctionType.Finaloverride)]
		public virtual void of_printlog_save()
		{
			PBString ls_filename = PBString.DefaultValue;
			ls_filename = c__eprint.GetCurrentApplication().gs_path + new PBString("\\printsalelog.xml");
			this.dw_print_log.SaveAs((PBString)(ls_filename), new PBSaveAsTypeValue(PBSaveAsType.XMLWithoutBlob), new PBBoolean(false));
		}
		
		/// <summary>
		/// Reloads the log only when the file exists; otherwise dw_print_log keeps whatever rows it
		/// already has.
		/// </summary>
		[PBFunctionAttribute("of_print_log", new string[]{}, PBModifier.Public, PBFunctionType.Public|PBFunctionType.Finaloverride)]
		public virtual void of_print_log()
		{
			PBString ls_filename = PBString.DefaultValue;
			ls_filename = c__eprint.GetCurrentApplication().gs_path + new PBString("\\printsalelog.xml");
			if ((bool)Sybase.PowerBuilder.Win.PBSystemFunctions.FileExists((PBString)(ls_filename)))
			{
				// Clearing the rows first makes the import replace the log instead of appending to
				// it.
				this.dw_print_log.Reset();
				this.dw_print_log.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XMLWithoutBlob), ls_filename, new PBAny[0]);
			}
		}

		/// <summary>
		/// Queries taobao.fenxiao.orders.get for one purchase order ID and returns the response
		/// body, or "error" after showing a message box. Callers must compare the result with
		/// "error" before parsing it.
		/// </summary>
		[PBFunctionAttribute("of_sum_tradeget", new string[]{"string"}, PBModifier.Public, PBFunctionType.Public|PBFunctionType.Finaloverride)]
		public virtual PBString of_sum_tradeget(PBString is_tid)
		{
			PBInet inet_base = null;
			c__u_internetresult istr_error = null;
			PBString ls_url = PBString.DefaultValue;
			PBString ls_requrl = PBString.DefaultValue;
			PBString ls_sign = PBString.DefaultValue;
			PBString lsres = PBString.DefaultValue;
			PBLong ll_ret = PBLong.DefaultValue;
			PBString ls_response = PBString.DefaultValue;
			PBString ls_header = PBString.DefaultValue;
			PBString ls_tempdata = PBString.DefaultValue;
			TaobaoAPI_BasicModule.BasicClass nv_security = null;
			inet_base = (PBInet)this.CreateInstance(typeof(PBInet));
			istr_error = (c__u_internetresult)this.CreateInstance(typeof(c__u_internetresult));
			nv_security = new TaobaoAPI_BasicModule.BasicClass();
			ls_header = new PBString("Content-Type: application/x-www-form-urlencoded\n\n");
			// The timestamp is the formatted value of Today(); the same string goes into both the
			// sent parameters and the signed string, so the two always agree.
			ls_tempdata = PBSystemFunctions.String((PBAny)PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
			ls_url = new PBString("http://gw.api.taobao.com/router/rest?");
			ls_requrl = new PBString("app_key=") + c__eprint.GetCurrentApplication().gs_app_key + new PBString("&format=xml") + new PBString("&method=taobao.fenxiao.orders.get");
			// lsres mirrors the request but keeps gs_nicks unconverted. The signature is computed
			// from this copy, while the request sent on the wire carries the GB2UTF8-converted
			// nick.
			lsres = ls_requrl + new PBString("&nicks=") + c__eprint.GetCurrentApplication().gs_nicks;
			// Parameters are concatenated in a fixed order: app_key, format, method, nicks,
			// page_size, purchase_order_id, session, sign_method, timestamp, v. lsres uses the
			// same order; keep the two strings in step.
			ls_requrl = ls_requrl + new PBString("&nicks=") + (PBString)nv_security.GB2UTF8((string)c__eprint.GetCurrentApplication().gs_nicks) + new PBString("&page_size=50") + new PBString("&purchase_order_id=") + is_tid + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session + new PBString("&sign_method=md5") + new PBString("&timestamp=") + ls_tempdata + new PBString("&v=2.0");
			lsres = lsres + new PBString("&page_size=50") + new PBString("&purchase_order_id=") + is_tid + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session + new PBString("&sign_method=md5") + new PBString("&timestamp=") + ls_tempdata + new PBString("&v=2.0");
			ls_sign = c__eprint.GetCurrentApplication().gs_sign;
			// The string to hash is gs_sign, then getsign's result on lsres, then gs_sign again.
			ls_sign = ls_sign + c__getsign.getsign(lsres) + c__eprint.GetCurrentApplication().gs_sign;
			// The MD5 of that string is upper-cased and appended as the last parameter, sign.
			ls_requrl = ls_requrl + new PBString("&sign=") + PBSystemFunctions.Upper((PBString)nv_security.GenMD5((string)ls_sign));
			// The body is sent as a UTF-8 blob with a form-urlencoded header. Any return code
			// other than 1 is treated as failure.
			ll_ret = (PBLong)inet_base.PostURL(ls_url, PBSystemFunctions.Blob(ls_requrl, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), ls_header, (PBInternetResult)istr_error);
			// A failed post is retried exactly once. Only a second failure shows the connection
			// message and returns "error"; a success on either try goes on to the response checks.
			if ((bool)(ll_ret != new PBInt(1)))
			{
				ll_ret = (PBLong)inet_base.PostURL(ls_url, PBSystemFunctions.Blob(ls_requrl, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), ls_header, (PBInternetResult)istr_error);
				if ((bool)(ll_ret != new PBInt(1)))
				{
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox((PBString)(new PBString("提示")), (PBString)(new PBString("连接淘宝服务器失败！请检查互联网是否连通，然后再次下载！")));
					return (PBString)(new PBString("error"));
				}
			}
			// The response text is read from the c__u_internetresult object that PostURL received.
			ls_response = istr_error.resdata;
			// The checks run in this order and the first match wins, so a call-limit reply is
			// never reported as a generic error_response.
			if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_response), (PBString)(new PBString(">App Call Limited<"))))
			{
				// Flags the application service as over its limit, then opens the session window
				// so the user can authorize a different app.
				c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox((PBString)(new PBString("提示")), (PBString)(new PBString("淘宝API当日流量超限，请更换应用进行授权！")));
				Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
				return (PBString)(new PBString("error"));
			}
			// An invalid or expired session also opens the session window, but it does not set the
			// over-limit flag.
			if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_response), (PBString)(new PBString("Invalid session"))))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox((PBString)(new PBString("提示")), (PBString)(new PBString("未取得授权，或授权已经失效，请重新授权！")));
				Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
				return (PBString)(new PBString("error"));
			}
			if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_response), (PBString)(new PBString("<error_response>"))))
			{
				// Within an error_response, the purchaseorder_intervaldate code gets the message
				// about the seven-day date span; every other error code gets the network and login
				// message.
				if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_response), (PBString)(new PBString("purchaseorder_intervaldate"))))
				{
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox((PBString)(new PBString("提示")), (PBString)(new PBString("采购单查询的起始日期和结束日期不能超过7天！")));
				}
				else
				{
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox((PBString)(new PBString("提示")), (PBString)(new PBString("登录失败，请检查网络后，再次下载！")));
				}
				return (PBString)(new PBString("error"));
			}
			// A successful reply with zero matches is also returned as "error". Callers therefore
			// cannot tell "no orders" from a failure by the return value alone.
			if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_response), (PBString)(new PBString("<total_results>0</total_results>"))))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox((PBString)(new PBString("提示")), (PBString)(new PBString("未找到符合条件的淘宝订单！")));
				return (PBString)(new PBString("error"));
			}
			// Only a reply that passed every check above comes back as raw XML.
			return (PBString)(ls_response);
		}
		
		/// <summary>
		/// Instantiates each child control. It then fills the Control array with bounds 1 to 25 in
		/// the same order as the creation calls, so a control added here needs both a creation line
		/// and a slot, and the bound must match the count.
		/// </summary>
		[PBEventAttribute("create")]
		public override void create()
		{
			this.cb_restore = (c__cb_restore)this.CreateInstance(this, "c__cb_restore");
			this.dw_sum_log = (c__dw_sum_log)this.CreateInstance(this, "c__dw_sum_log");
			this.dw_sname = (c__dw_sname)this.CreateInstance(this, "c__dw_sname");
			this.st_1 = (c__st_1)this.CreateInstance(this, "c__st_1");
			this.st_3 = (c__st_3)this.CreateInstance(this, "c__st_3");
			this.dw_print_log = (c__dw_print_log)this.CreateInstance(this, "c__dw_print_log");
			this.rb_2 = (c__rb_2)this.CreateInstance(this, "c__rb_2");
			this.rb_1 = (c__rb_1)this.CreateInstance(this, "c__rb_1");
			this.cb_import = (c__cb_import)this.CreateInstance(this, "c__cb_import");
			this.cb_export = (c__cb_export)this.CreateInstance(this, "c__cb_export");
			this.cb_save = (c__cb_save)this.CreateInstance(this, "c__cb_save");
			this.cb_setcol = (c__cb_setcol)this.CreateInstance(this, "c__cb_setcol");
			this.cb_rcol = (c__cb_rcol)this.CreateInstance(this, "c__cb_rcol");
			this.cb_close = (c__cb_close)this.CreateInstance(this, "c__cb_close");
			this.cb_last = (c__cb_last)this.CreateInstance(this, "c__cb_last");
			this.cb_next = (c__cb_next)this.CreateInstance(this, "c__cb_next");
			this.cb_prior = (c__cb_prior)this.CreateInstance(this, "c__cb_prior");
			this.cb_first = (c__cb_first)this.CreateInstance(this, "c__cb_first");
			this.cb_set = (c__cb_set)this.CreateInstance(this, "c__cb_set");
			this.cb_mprint = (c__cb_mprint)this.CreateInstance(this, "c__cb_mprint");
			this.cb_print = (c__cb_print)this.CreateInstance(this, "c__cb_print");
			this.gb_2 = (c__gb_2)this.CreateInstance(this, "c__gb_2");
			this.dw_print = (c__dw_print)this.CreateInstance(this, "c__dw_print");
			this.gb_3 = (c__gb_3)this.CreateInstance(this, "c__gb_3");
			this.cb_pre = (c__cb_pre)this.CreateInstance(this, "c__cb_pre");
			this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[]{1, 25}), new PBDragObject[] { this.cb_restore, this.dw_sum_log, this.dw_sname, this.st_1, this.st_3, this.dw_print_log, this.rb_2, this.rb_1, this.cb_import, this.cb_export, this.cb_save, this.cb_setcol, this.cb_rcol, this.cb_close, this.cb_last, this.cb_next, this.cb_prior, this.cb_first, this.cb_set, this.cb_mprint, this.cb_print, this.gb_2, this.dw_print, this.gb_3, this.cb_pre }));
		}
		
		/// <summary>
		/// Destroys all 25 controls that create made; a control added to create must also be
		/// destroyed here.
		/// </summary>
		[PBEventAttribute("destroy")]
		public override void destroy()
		{
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_restore);
			PBSessionBase.GetCurrentSession().DestroyObject(this.dw_sum_log);
			PBSessionBase.GetCurrentSession().DestroyObject(this.dw_sname);
			PBSessionBase.GetCurrentSession().DestroyObject(this.st_1);
			PBSessionBase.GetCurrentSession().DestroyObject(this.st_3);
			PBSessionBase.GetCurrentSession().DestroyObject(this.dw_print_log);
			PBSessionBase.GetCurrentSession().DestroyObject(this.rb_2);
			PBSessionBase.GetCurrentSession().DestroyObject(this.rb_1);
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_import);
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_export);
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_save);
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_setcol);
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_rcol);
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_close);
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_last);
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_next);
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_prior);
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_first);
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_set);
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_mprint);
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_print);
			PBSessionBase.GetCurrentSession().DestroyObject(this.gb_2);
			PBSessionBase.GetCurrentSession().DestroyObject(this.dw_print);
			PBSessionBase.GetCurrentSession().DestroyObject(this.gb_3);
			PBSessionBase.GetCurrentSession().DestroyObject(this.cb_pre);
		}
		
		/// <summary>
		/// Passes a clone of it_window, the window itself and the new client size to
		/// gf_resizewindow; sizetype is not used and the event always returns 0.
		/// </summary>
		[PBEventAttribute("resize")]
		[PBEventTokenAttribute(PBEventTokens.resize)]
		public override PBLong resize(PBULong sizetype, PBInt newwidth, PBInt newheight)
		{
			PBLong rtn = PBLong.DefaultValue;
			c__gf_resizewindow.gf_resizewindow((c__st_window)PBSystemFunctions.PBClone(this.it_window), this, newwidth, newheight);
			return new PBLong(0);
		}
		
	}

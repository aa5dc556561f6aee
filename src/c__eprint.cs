/*
 * The application object for a program built on the Sybase.PowerBuilder .NET runtime. Main creates
 * a session over a list of library files, and the runtime then raises create, open and destroy on
 * this object. create builds the transaction, dynamic SQL areas, error and message objects that
 * the Error and Message overrides return, and destroy releases those same objects. open sets the
 * working path and creates three service objects. It then shows a login window and halts if that
 * window leaves "C" in message.StringParm; otherwise it checks for an update, looks up the IP,
 * extends the library list, optionally shows quick help from app.ini and opens the main window.
 * Other code reads the public fields as shared global state.
 */
#pragma warning disable 109

using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBFieldInfoCollectionAttribute("AppName", "eprint", typeof(PBString))]
[PBGroupAttribute(
	"eprint",
	PBGroupType.Application,
	"d:\\fprint\\eprint.pbl",
	null
	)]
public partial class c__eprint : PBApplication
{
	// Begin Variable Declaration Section
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"sqlca",
		null, //format
		"eprint",
		null,
		null,
		"sqlca")]
		public PBTransaction sqlca;
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"sqlda",
		null, //format
		"eprint",
		null,
		null,
		"sqlda")]
		public PBDynamicDescriptionArea sqlda;
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"sqlsa",
		null, //format
		"eprint",
		null,
		null,
		"sqlsa")]
		public PBDynamicStagingArea sqlsa;
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"error",
		null, //format
		"eprint",
		null,
		null,
		"error")]
		public PBError error;
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"message",
		null, //format
		"eprint",
		null,
		null,
		"message")]
		public PBMessage message;
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gdw_now",
		null, //format
		"eprint",
		null,
		null,
		"gdw_now")]
		public c__d_dw_report gdw_now;
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gadw_now",
		null, //format
		"eprint",
		null,
		null,
		"gadw_now")]
		public c__d_dw_ancestor gadw_now;
	/// <summary>
	/// Created in open, so it stays null until open runs.
	/// </summary>
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gnv_appservice",
		null, //format
		"eprint",
		null,
		null,
		"gnv_appservice")]
		public c__u_bprint gnv_appservice;
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gnv_smsservice",
		null, //format
		"eprint",
		null,
		null,
		"gnv_smsservice")]
		public c__u_sms gnv_smsservice;
	/// <summary>
	/// Created in open before of_getip runs; of_getip calls getcountrycitybyip on it, so moving
	/// that call earlier in open would dereference null.
	/// </summary>
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gnv_ipaddress",
		null, //format
		"eprint",
		null,
		null,
		"gnv_ipaddress")]
		public c__u_ipaddress gnv_ipaddress;
	// End Variable Declaration Section
	
	public c__eprint eprint;
	/// <summary>
	/// These window and object references start null. In this file only w_login, w_quickhelp and
	/// w_main are filled, by Open&lt;T&gt;(ref field) in open.
	/// </summary>
	public c__w_main w_main;
	public c__m_mainmenu m_mainmenu;
	public c__m_design m_design;
	public c__soapconnection soapconnection;
	public c__soapexception soapexception;
	public c__m_right m_right;
	public c__w_condition w_condition;
	public c__w_sort w_sort;
	public c__w_mdiclientarea w_mdiclientarea;
	public c__w_font_change w_font_change;
	public c__w_inputflag_select w_inputflag_select;
	public c__w_graph_change w_graph_change;
	public c__w_get_color w_get_color;
	public c__w_pay w_pay;
	public c__w_pay_eltero w_pay_eltero;
	public c__w_pay_century w_pay_century;
	public c__w_rsort w_rsort;
	public c__w_pay_wz w_pay_wz;
	public c__w_condition2 w_condition2;
	public c__w_set_left w_set_left;
	public c__w_set_top w_set_top;
	public c__w_new_invoice1 w_new_invoice1;
	public c__w_new_invoice2 w_new_invoice2;
	public c__w_predata_select w_predata_select;
	public c__w_set_height w_set_height;
	public c__w_showpic w_showpic;
	public c__w_getfilename w_getfilename;
	public c__w_printla w_printla;
	public c__w_pleasewait w_pleasewait;
	public c__w_pleasewait_time w_pleasewait_time;
	public c__w_calculate w_calculate;
	public c__w_calendar w_calendar;
	public c__w_colset w_colset;
	public c__w_column_create w_column_create;
	public c__w_compute_create w_compute_create;
	public c__w_compute_sum w_compute_sum;
	public c__w_colset_sale w_colset_sale;
	public c__uo_superbutton uo_superbutton;
	public c__w_allcontrol w_allcontrol;
	public c__w_autosize w_autosize;
	public c__w_batchmodify w_batchmodify;
	public c__w_buy w_buy;
	public c__u_toolbar_add u_toolbar_add;
	public c__u_stylegraph_bar u_stylegraph_bar;
	public c__u_color_selection u_color_selection;
	public c__u_cpp_getfontinf u_cpp_getfontinf;
	public c__u_date_edit u_date_edit;
	public c__u_ncs_conv u_ncs_conv;
	public c__m_pic_type m_pic_type;
	public c__u_internetresult u_internetresult;
	public c__u_date_start u_date_start;
	public c__u_cst_intenetrst u_cst_intenetrst;
	public c__u_internetresultpic u_internetresultpic;
	public c__u_bprint u_bprint;
	public c__u_ipaddress u_ipaddress;
	public c__u_date_start1 u_date_start1;
	public c__m_edit_type m_edit_type;
	public c__m_editsale_type m_editsale_type;
	public c__d_dw_report d_dw_report;
	public c__d_dw_ancestor d_dw_ancestor;
	public c__u_style_bar u_style_bar;
	public c__u_search u_search;
	public c__u_sms u_sms;
	public c__w_splash w_splash;
	public c__w_login w_login;
	public c__w_taobao_search w_taobao_search;
	public c__w_showtaobaopic w_showtaobaopic;
	public c__w_traderate w_traderate;
	public c__w_trace w_trace;
	public c__w_session w_session;
	public c__w_taobaoke w_taobaoke;
	public c__w_sname_set w_sname_set;
	public c__w_login_create w_login_create;
	public c__w_session1 w_session1;
	public c__w_session2 w_session2;
	public c__w_passwordchage w_passwordchage;
	public c__w_linktaobao_create w_linktaobao_create;
	public c__w_linktaobao_show w_linktaobao_show;
	public c__w_print_log w_print_log;
	public c__w_session_bak w_session_bak;
	public c__w_session_20120726 w_session_20120726;
	public c__w_linktaobao_create1 w_linktaobao_create1;
	public c__n_ipinternetresult n_ipinternetresult;
	public c__w_area_show w_area_show;
	public c__w_get_appkey w_get_appkey;
	public c__w_firstlogin_show w_firstlogin_show;
	public c__w_export w_export;
	public c__w_text_change w_text_change;
	public c__u_style_text u_style_text;
	public c__u_style_column u_style_column;
	public c__w_column_change w_column_change;
	public c__u_style_compute u_style_compute;
	public c__w_compute_change w_compute_change;
	public c__w_line_change w_line_change;
	public c__u_style_line u_style_line;
	public c__u_style_rectangle u_style_rectangle;
	public c__w_rectangle_change w_rectangle_change;
	public c__w_bitmap_change w_bitmap_change;
	public c__u_style_bitmap u_style_bitmap;
	public c__w_design w_design;
	public c__w_quickhelp w_quickhelp;
	public c__w_ver w_ver;
	public c__w_printnow w_printnow;
	public c__w_print w_print;
	public c__w_send w_send;
	public c__w_invoice w_invoice;
	public c__w_new_invoice w_new_invoice;
	public c__w_send_select w_send_select;
	public c__w_print_sale w_print_sale;
	public c__w_sms w_sms;
	public c__w_msms w_msms;

	/// <summary>
	/// Casts the runtime's current application to this class, returning null when it is not one.
	/// When the instance is found, a null eprint field is pointed back at the instance itself. open
	/// depends on that self-reference when it sets ToolbarUserControl through this.eprint.
	/// </summary>
	public new static c__eprint GetCurrentApplication()
	{
		// If you are using multiple instance applications please consider modifying this function to check also a string 
		// containing the session identification. You can use that to find the correct PBApplication object.
		c__eprint app = PBApplication.CurrentApplication as c__eprint;
		if (app != null)
		{
			// The self-reference is written only while eprint is null, so later calls leave an
			// existing value alone.
			if (app.eprint == null)
				app.eprint = app;
		}
		return app;
	}

	/// <summary>
	/// Returns the object built in create, so it is null until create has run.
	/// </summary>
	public override PBError Error 
	{
		get 
		{
			return this.error;
		}
	}

	public override PBMessage Message 
	{
		get 
		{
			return this.message;
		}
	}

	/// <summary>
	/// Appends two library files under gs_path to the current search list, separated by commas. For
	/// example, list "a.pbd" with gs_path "C:\app" becomes
	/// "a.pbd,C:\app\report.pbl,C:\app\face.pbl". gs_path must already be set, as open does. Each
	/// call appends the pair again.
	/// </summary>
	[PBFunctionAttribute("of_app_report", new string[]{}, PBModifier.Private, PBFunctionType.Function)]
	public virtual void of_app_report()
	{
		PBString ls_librarylist;
		PBString ls_report;
		ls_librarylist = PBSystemFunctions.GetLibraryList();
		ls_report = ls_librarylist + new PBString(",") + this.gs_path + new PBString("\\report.pbl") + new PBString(",") + this.gs_path + new PBString("\\face.pbl");
		this.SetLibraryList(ls_report);
		return;
	}

	/// <summary>
	/// Prompts only when gs_update is exactly "y"; with its initial value "n" nothing happens. A
	/// Yes answer (1) starts "verupdate" and then halts the application. Whenever the method
	/// returns, it returns 0.
	/// </summary>
	[PBFunctionAttribute("of_checkupdate", new string[]{}, PBModifier.Private, PBFunctionType.Function)]
	public virtual PBInt of_checkupdate()
	{
		//判断版本号
		if ( this.gs_update == new PBString("y") )
		{
			//2010-12-21 修改，提示要升级
			if ( (PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("发现新版本，马上升级？"), new PBIconValue(PBIcon.Question), new PBButtonValue(PBButton.YesNo)) == new PBInt(1)) )
			{
				//2010-12-21
				//运行升级程序；然后关闭软件！！
				PBSystemFunctions.Run(new PBString("verupdate"));
				// Ends the application after the updater has been started, so open's later steps
				// are meant not to run on this path.
				PBApplication.CurrentApplication.Halt(false);
			}
		}
		return new PBInt(0);
	}

	/// <summary>
	/// Fetches a URL through the session's internet service and then resolves gs_ip to a location
	/// string with gnv_ipaddress. The URL comes from key "ipshow" in section "ip" of app.ini under
	/// gs_path, with a built-in default when the key is missing. The result object is local and
	/// shadows the field of the same name.
	/// </summary>
	[PBFunctionAttribute("of_getip", new string[]{}, PBModifier.Private, PBFunctionType.Function)]
	public virtual void of_getip()
	{
		PBInet linet_base = null;
		c__n_ipinternetresult n_ipinternetresult;
		PBString ls_ipaddress;
		PBLong ll_rtn;
		PBSession.CurrentSession.GetContextService(new PBString("internet"), ref linet_base);
		ls_ipaddress = PBSystemFunctions.ProfileString(this.gs_path + new PBString("\\app.ini"), new PBString("ip"), new PBString("ipshow"), new PBString("http://www.ip138.com/ip2city.asp"));
		n_ipinternetresult = (c__n_ipinternetresult)this.CreateInstance(typeof(c__n_ipinternetresult));
		// GetURL hands the response to the result object, so that object is destroyed only after
		// the call returns.
		ll_rtn = (PBLong)linet_base.GetURL(ls_ipaddress, (PBInternetResult)n_ipinternetresult);
		PBSession.CurrentSession.DestroyObject((object)n_ipinternetresult);
		// Passes whatever gs_ip holds after the fetch and overwrites gs_ip with the result. gs_ip
		// is initialised to an empty string here.
		gs_ip = this.gnv_ipaddress.getcountrycitybyip(this.gs_ip);
	}

	public c__eprint()
	{
		// Sets the icon file before _init runs.
		PBApplication.AppIcon = @"CENTURY.ICO";
		this._init();
	}

	/// <summary>
	/// Runs before open, which reads message.StringParm, so message must be created here first.
	/// </summary>
	[PBEventAttribute("create")]
	public override void create()
	{
		this.AppName = new PBString("eprint");
		this.message = (PBMessage)this.CreateInstance(typeof(PBMessage));
		this.sqlca = (PBTransaction)this.CreateInstance(typeof(PBTransaction));
		this.sqlda = (PBDynamicDescriptionArea)this.CreateInstance(typeof(PBDynamicDescriptionArea));
		this.sqlsa = (PBDynamicStagingArea)this.CreateInstance(typeof(PBDynamicStagingArea));
		this.error = (PBError)this.CreateInstance(typeof(PBError));
	}

	/// <summary>
	/// Releases the five objects that create made, in a different order from their creation.
	/// </summary>
	[PBEventAttribute("destroy")]
	public override void destroy()
	{
		PBSession.CurrentSession.DestroyObject((object)this.sqlca);
		PBSession.CurrentSession.DestroyObject((object)this.sqlda);
		PBSession.CurrentSession.DestroyObject((object)this.sqlsa);
		PBSession.CurrentSession.DestroyObject((object)this.error);
		PBSession.CurrentSession.DestroyObject((object)this.message);
	}

	[PBEventAttribute("open")]
	public override void open(PBString commandline)
	{
		PBString ls_text;
		PBString ls_ancestorselect;
		PBSystemFunctions.SetPointer(new PBPointerValue(PBPointer.Hourglass)); //设置为等待的鼠标
		// Goes through the eprint self-reference, which Main and GetCurrentApplication set. If it
		// were null, this line would throw.
		this.eprint.ToolbarUserControl = new PBBoolean(false); //设置系统为不能编写子菜单中的工具条
		//2012-12-15修改工作路径的读取。
		this.gs_path = PBSystemFunctions.GetCurrentDirectory(); //当前路径
		this.gnv_appservice = (c__u_bprint)this.CreateInstance(typeof(c__u_bprint));
		this.gnv_smsservice = (c__u_sms)this.CreateInstance(typeof(c__u_sms));
		this.gnv_ipaddress = (c__u_ipaddress)this.CreateInstance(typeof(c__u_ipaddress));
		// The check below reads what the login window left in message.StringParm once it closes.
		PBSystemFunctions.Open<c__w_login>(ref this.w_login); //登录界面
		//主要是为了让登录界面退出就结束程序
		ls_text = this.message.StringParm;
		// Only the exact value "C" halts the application; any other value, including an empty
		// string, continues startup.
		if ( ls_text == new PBString("C") )
		{
			PBApplication.CurrentApplication.Halt(false);
		}
		//==============2010-12-21 添加个版本升级功能=============
		this.of_checkupdate(); //判断版本号
		//2010-12-9添加，客户是跨网，).增加判断IP，
		this.of_getip();
		//=============2011-8-22 添加系统报表库判断===============
		this.of_app_report();
		// Reads key "quickhelp" in section "print" of app.ini, with "1" as the default. A missing
		// key therefore shows the quick-help window, and "0" skips it.
		ls_ancestorselect = Sybase.PowerBuilder.PBSystemFunctions.String(PBSystemFunctions.ProfileString(this.gs_path + new PBString("\\app.ini"), new PBString("print"), new PBString("quickhelp"), new PBString("1")));
		if ( ls_ancestorselect == new PBString("1") )
		{
			PBSystemFunctions.Open<c__w_quickhelp>(ref this.w_quickhelp); //2011-2-28，添加启动时出现
		}
		// The main window is opened last, after the update check, IP lookup and library list
		// change.
		PBSystemFunctions.Open<c__w_main>(ref this.w_main); //到最后是登录的
	}

	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gs_path",
		null, //format
		"eprint",
		null,
		null,
		"gs_path")]
	public new PBString gs_path = PBString.DefaultValue; //目前系统运行子（主）路径
	/// <summary>
	/// Decimal 40 kept with scale 2.
	/// </summary>
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gd_font_change",
		"2", //format
		"eprint",
		 40,
		typeof(PBInt),
		"gd_font_change = 40")]
	public new PBDecimal gd_font_change = new PBDecimal((decimal)40.00, 2); //2012-03-12显示的全局参数，
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gs_input_flag",
		null, //format
		"eprint",
		null,
		null,
		"gs_input_flag")]
	public new PBString gs_input_flag = PBString.DefaultValue; //2012-03-12输入法类型
	/// <summary>
	/// Starts true.
	/// </summary>
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gb_trial",
		null, //format
		"eprint",
		 true,
		typeof(PBBoolean),
		"gb_trial = true")]
	public new PBBoolean gb_trial = new PBBoolean( true); //2012-03-14是否试用
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gl_edittype",
		null, //format
		"eprint",
		0,
		typeof(PBInt),
		"gl_edittype = 0")]
	public new PBLong gl_edittype = (PBLong) new PBInt(0); //2011-08-31 编辑标志区分是否为销售票云打印，0是，1为非
	/// <summary>
	/// Decimal 1.13 kept with scale 2.
	/// </summary>
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gd_ver",
		"2", //format
		"eprint",
		 1.13,
		typeof(PBDecimal),
		"gd_ver = 1.13")]
	public new PBDecimal gd_ver = new PBDecimal((decimal)1.13, 2); //2011-12-10如果为1.1 则是2011-12之前版本
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gs_pjflag",
		null, //format
		"eprint",
		"1",
		typeof(PBString),
		"gs_pjflag = '1'")]
	public new PBString gs_pjflag = new PBString("1"); //2012-12-18 ‘1’代表新平台
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gs_nicks",
		null, //format
		"eprint",
		"norvoto",
		 typeof(PBString),
		"gs_nicks = \"norvoto\"")]
	public new PBString gs_nicks = new PBString("norvoto"); //2012-12-18
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gs_app_key",
		null, //format
		"eprint",
		"YOUR_APP_KEY",
		 typeof(PBString),
		"gs_app_key = \"YOUR_APP_KEY\"")]
	public new PBString gs_app_key = new PBString("YOUR_APP_KEY"); //2012-12-18
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gs_sign",
		null, //format
		"eprint",
		"YOUR_APP_SECRET",
		 typeof(PBString),
		"gs_sign = \"YOUR_APP_SECRET\"")]
	public new PBString gs_sign = new PBString("YOUR_APP_SECRET"); //2012-12-18
	/// <summary>
	/// Starts as an empty string.
	/// </summary>
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gs_session",
		null, //format
		"eprint",
		"",
		typeof(PBString),
		"gs_session = \"\"")]
	public new PBString gs_session = new PBString(""); //2012-12-18
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gs_refresh",
		null, //format
		"eprint",
		"",
		 typeof(PBString),
		"gs_refresh = \"\"")]
	public new PBString gs_refresh = new PBString(""); //2012-12-18
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gs_appflag",
		null, //format
		"eprint",
		"0",
		 typeof(PBString),
		"gs_appflag = '0'")]
	public new PBString gs_appflag = new PBString("0"); //2012-12-18
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gd_serverdate",
		null, //format
		"eprint",
		null,
		null,
		"gd_serverdate")]
	public new PBDateTime gd_serverdate = PBDateTime.DefaultValue;
	/// <summary>
	/// Overwritten by of_getip during open.
	/// </summary>
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gs_ip",
		null, //format
		"eprint",
		"",
		 typeof(PBString),
		"gs_ip = \"\"")]
	public new PBString gs_ip = new PBString(""); //2012-12-18当前登录IP地址
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gs_data_id",
		null, //format
		"eprint",
		"0001",
		 typeof(PBString),
		"gs_data_id = \"0001\"")]
	public new PBString gs_data_id = new PBString("0001"); //2012-12-18模板编码，目前默认是0001
	/// <summary>
	/// Starts at 0.
	/// </summary>
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gl_point",
		null, //format
		"eprint",
		0,
		typeof(PBInt),
		"gl_point = 0")]
	public new PBLong gl_point = (PBLong) new PBInt(0); //2012-12-22添加电子面单打印的积分用的
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gl_smspoint",
		null, //format
		"eprint",
		0,
		typeof(PBInt),
		"gl_smspoint = 0")]
	public new PBLong gl_smspoint = (PBLong) new PBInt(0); //2012-12-22手机
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gs_printflag",
		null, //format
		"eprint",
		"n",
		typeof(PBString),
		"gs_printflag = \"n\"")]
	public new PBString gs_printflag = new PBString("n"); //2012-11-22判断打印数据是否存在
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gs_printdate",
		null, //format
		"eprint",
		"",
		 typeof(PBString),
		"gs_printdate = \"\"")]
	public new PBString gs_printdate = new PBString(""); //2012-11-22，yyyy-mm-dd
	/// <summary>
	/// of_checkupdate compares this with "y"; the initial "n" means no update prompt unless other
	/// code changes it before open.
	/// </summary>
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gs_update",
		null, //format
		"eprint",
		"n",
		typeof(PBString),
		"gs_update = \"n\"")]
	public new PBString gs_update = new PBString("n"); //2012-12-22
	/// <summary>
	/// Starts at 0.
	/// </summary>
	[PBVariableAttribute(
		VariableTypeKind.InstanceVariable,
		"gl_title",
		null, //format
		"eprint",
		0,
		typeof(PBInt),
		"gl_title = 0")]
	public new PBLong gl_title = (PBLong) new PBInt(0); //2013-03-26 标题，用于新版本界面统计功能上
	/// <summary>
	/// Entry point. It names the application, enables extensions and registers this assembly. It
	/// then creates the session from eleven semicolon-separated .pbd libraries, sets the eprint
	/// self-reference and runs the Windows Forms loop, which drives the create and open events.
	/// </summary>
	[System.STAThread]
	static void Main()
	{
		PBApplication.ApplicationName = "eprint"; 
		PBSessionBase.HasPBExtensions = true;
		PBSessionBase.MainAssembly = System.Reflection.Assembly.GetExecutingAssembly();
		PBSession pbs = PBSession.CreateSession(typeof(c__eprint), "eprint.pbd;public.pbd;linktaobao.pbd;based.pbd;report.pbd;reportdesign.pbd;print.pbd;sendsmsproxy.pbd;face.pbd;loginproxy.pbd;sale.pbd");
		// GetCurrentApplication already fills a null eprint, so this assignment stores the same
		// instance again. If the session's application were not this class, the call would return
		// null and this line would throw.
		GetCurrentApplication().eprint = GetCurrentApplication();
		pbs.RunWinForm();
	}

}

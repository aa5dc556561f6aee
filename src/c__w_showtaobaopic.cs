using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

/// <summary>
/// Shows the picture of the item of one order. w_main opens it with the order id in StringParm:
/// the purchase order id (all_fenxiao_id) from the right-click menu, tid from the double-click.
/// The picture address comes from the order's line, and the picture itself is fetched by
/// w_main.of_get_pictemppath.
/// </summary>
[PBGroup("w_showtaobaopic", PBGroupType.Window, @"d:\fprint\linktaobao.pbl", null)]
[PBFieldInfoCollection(
	"Width", 3474, typeof(PBInt),
	"Height", 2064, typeof(PBInt),
	"TitleBar", true, typeof(PBBoolean),
	"Title", "宝贝图片", typeof(PBString),
	"ControlMenu", true, typeof(PBBoolean),
	"MaxBox", true, typeof(PBBoolean),
	"Resizable", true, typeof(PBBoolean),
	"BackColor", 67108864, typeof(PBLong),
	"Icon", "AppIcon!", typeof(PBString),
	"Center", true, typeof(PBBoolean)
)]
public partial class c__w_showtaobaopic : PBWindow
{
	public c__w_showtaobaopic.c__cb_exit cb_exit;
	public c__w_showtaobaopic.c__p_1 p_1;

	/// <summary>
	/// Posts one signed request to the shop API, built as of_trade_get does. The signed text
	/// keeps the parameters in name order: as_head goes between app_key and nicks, as_args
	/// between nicks and session, each parameter starting with "&". Returns the reply, or ""
	/// after the user has been told why.
	/// </summary>
	[PBFunction("of_api_get", new string[] { "string", "string" }, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBString of_api_get(PBString as_head, PBString as_args)
	{
		PBInet linv_Inet = null;
		c__u_internetresult luo_Internetresult = null;
		PBString ls_time = PBString.DefaultValue;
		PBString ls_param = PBString.DefaultValue;
		PBString ls_temp = PBString.DefaultValue;
		PBString ls_temp1 = PBString.DefaultValue;
		PBString ls_data = PBString.DefaultValue;
		PBLong ll_rtn = PBLong.DefaultValue;
		BasicClass basic_obj = null;
		linv_Inet = (PBInet)this.CreateInstance(typeof(PBInet));
		luo_Internetresult = (c__u_internetresult)this.CreateInstance(typeof(c__u_internetresult));
		basic_obj = new BasicClass();
		ls_time = PBSystemFunctions.String(PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
		ls_param = new PBString("app_key=") + c__eprint.GetCurrentApplication().gs_app_key + as_head;
		// The signature covers the raw gs_nicks, while the body carries the GB2UTF8 form.
		ls_temp1 = ls_param + new PBString("&nicks=") + c__eprint.GetCurrentApplication().gs_nicks;
		ls_param = ls_param + new PBString("&nicks=") + (PBString)basic_obj.GB2UTF8((string)c__eprint.GetCurrentApplication().gs_nicks);
		as_args = as_args + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session;
		as_args = as_args + new PBString("&sign_method=md5&timestamp=") + ls_time + new PBString("&v=2.0");
		ls_param = ls_param + as_args;
		ls_temp1 = ls_temp1 + as_args;
		ls_temp = c__eprint.GetCurrentApplication().gs_sign + c__getsign.getsign(ls_temp1) + c__eprint.GetCurrentApplication().gs_sign;
		ls_param = ls_param + new PBString("&sign=") + PBSystemFunctions.Upper((PBString)basic_obj.GenMD5((string)ls_temp));
		ll_rtn = linv_Inet.PostURL(new PBString("https://gw.api.taobao.com/router/rest?"), PBSystemFunctions.Blob(ls_param, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), new PBString("Content-Type: application/x-www-form-urlencoded" + "\n" + "\n"), (PBInternetResult)luo_Internetresult);
		if (ll_rtn != new PBInt(1))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通！"));
			return new PBString("");
		}
		ls_data = luo_Internetresult.resdata;
		if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString(">App Call Limited<")))
		{
			c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("淘宝API当日流量超限，请更换应用进行授权！"));
			PBWinFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return new PBString("");
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("Invalid session")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("未取得授权，或授权已经失效，请重新授权！"));
			PBWinFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return new PBString("");
		}
		else if ((bool)c__gf_find_str.gf_find_str(ls_data, new PBString("<error_response>")))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("取宝贝图片失败！") + ls_data);
			return new PBString("");
		}
		return ls_data;
	}

	/// <summary>
	/// The text of the first &lt;as_tag&gt; element of as_data, "" when it has none.
	/// </summary>
	[PBFunction("of_get_tag", new string[] { "string", "string" }, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBString of_get_tag(PBString as_data, PBString as_tag)
	{
		PBLong ll_start = PBLong.DefaultValue;
		PBLong ll_end = PBLong.DefaultValue;
		ll_start = PBSystemFunctions.Pos(as_data, new PBString("<") + as_tag + new PBString(">"));
		if (ll_start < new PBInt(1))
		{
			return new PBString("");
		}
		ll_start = ll_start + PBSystemFunctions.Len(as_tag) + new PBInt(2);
		ll_end = PBSystemFunctions.Pos(as_data, new PBString("</") + as_tag + new PBString(">"), ll_start);
		return PBSystemFunctions.Mid(as_data, ll_start, ll_end - ll_start);
	}

	[PBEvent("create")]
	public override void create()
	{
		cb_exit = (c__cb_exit)CreateInstance(this, "c__cb_exit");
		p_1 = (c__p_1)CreateInstance(this, "c__p_1");
		Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] { 1, 2 }), new PBDragObject[] { cb_exit, p_1 }));
	}

	[PBEvent("destroy")]
	public override void destroy()
	{
		((IPBSession)PBSession.CurrentSession).DestroyObject(cb_exit);
		((IPBSession)PBSession.CurrentSession).DestroyObject(p_1);
	}

	[PBEvent("open")]
	public override PBLong open()
	{
		PBString ls_tid = PBString.DefaultValue;
		PBString ls_data = PBString.DefaultValue;
		PBString ls_pic = PBString.DefaultValue;
		PBBlob lb_pic = PBBlob.DefaultValue;
		ls_tid = c__eprint.GetCurrentApplication().message.StringParm;
		// The order's first line names the item: its title and the address of its picture.
		ls_data = of_api_get(new PBString("&format=xml&method=taobao.fenxiao.orders.get"), new PBString("&purchase_order_id=") + ls_tid);
		// Where there is nothing to show, the window closes after the user was told why, so a
		// later open starts afresh instead of finding it still open and empty.
		if (ls_data == new PBString(""))
		{
			PBWinFunctions.Close(this);
			return new PBLong(0);
		}
		ls_pic = of_get_tag(ls_data, new PBString("pic_path"));
		if (ls_pic == new PBString(""))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("该订单的宝贝没有图片！"));
			PBWinFunctions.Close(this);
			return new PBLong(0);
		}
		this.Title = this.Title + new PBString("：") + of_get_tag(ls_data, new PBString("title"));
		lb_pic.AssignFrom(c__eprint.GetCurrentApplication().w_main.of_get_pictemppath(ls_pic));
		if (PBSystemFunctions.IsNull(lb_pic) || p_1.SetPicture(lb_pic.ToPBBlob(-1)) != new PBInt(1))
		{
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("下载宝贝图片失败！"));
			PBWinFunctions.Close(this);
			return new PBLong(0);
		}
		return new PBLong(0);
	}

	public c__w_showtaobaopic()
	{
		this._init();
	}

	[PBFieldInfoCollection(
		"X", 3081, typeof(PBInt),
		"Y", 1820, typeof(PBInt),
		"Width", 343, typeof(PBInt),
		"Height", 104, typeof(PBInt),
		"TabOrder", 10, typeof(PBInt),
		"TextSize", -9, typeof(PBInt),
		"Weight", 400, typeof(PBInt),
		"FaceName", "Arial", typeof(PBString),
		"Text", "退出(&X)", typeof(PBString),
		"Cancel", true, typeof(PBBoolean),
		"Default", true, typeof(PBBoolean)
	)]
	public class c__cb_exit : PBCommandButton
	{
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			PBWinFunctions.Close((PBWindow)this.Parent);
			return new PBLong(0);
		}

		public c__cb_exit()
		{
			this._init();
		}
	}

	/// <summary>
	/// OriginalSize lets the picture take the image's own size.
	/// </summary>
	[PBFieldInfoCollection(
		"X", 41, typeof(PBInt),
		"Y", 40, typeof(PBInt),
		"Width", 229, typeof(PBInt),
		"Height", 200, typeof(PBInt),
		"OriginalSize", true, typeof(PBBoolean),
		"FocusRectangle", false, typeof(PBBoolean)
	)]
	public class c__p_1 : PBPicture
	{
		public c__p_1()
		{
			this._init();
		}
	}
}

/*
 * Shows the logistics trace of one order in a dialog window. When the window opens, it reads the
 * order id from the application message and passes it to of_trace_get. That method builds a
 * signed, form-encoded request to the Taobao logistics trace API and posts it, retrying once on
 * failure. It checks the reply for known error texts and otherwise imports the XML reply into
 * dw_1. The first imported row's carrier name, waybill number and status are copied into three
 * single-line edits, after which open makes dw_1 read-only. The nested classes define each
 * control's layout and events, and create and destroy build and release them as one set.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
using PBSession = Sybase.PowerBuilder.Win.PBSession;

[PBFieldInfoCollection(new object[] {"Width", 2048, typeof(PBInt), "Height", 1712, typeof(PBInt), "TitleBar", (bool) true, typeof(PBBoolean), "Title", "物流流转信息", typeof(PBString), "ControlMenu", (bool) true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", (bool) true, typeof(PBBoolean)})]
[PBGroup("w_trace", (PBGroupType) 1, "d:\\fprint\\linktaobao.pbl", null)]
public partial class c__w_trace : PBWindow
{
    // Control fields are null until create runs; create and destroy must list the same eight
    // controls, and the Control array order there follows this declaration order.
    public c__w_trace.c__cb_ok cb_ok;
    public c__w_trace.c__sle_status sle_status;
    public c__w_trace.c__st_3 st_3;
    public c__w_trace.c__sle_out_sid sle_out_sid;
    public c__w_trace.c__st_2 st_2;
    public c__w_trace.c__sle_company_name sle_company_name;
    public c__w_trace.c__dw_1 dw_1;
    public c__w_trace.c__st_1 st_1;
    
    // Returns 0 when the reply was imported (even with no rows), -1 on a network failure or a
    // recognised API error, and -99 when the call limit was hit or the session is invalid, after
    // also opening the session window.
    [PBFunction("of_trace_get", new string[] {"string"}, (PBModifier) 0, (PBFunctionType) 4)]
    public virtual PBInt of_trace_get(PBString is_tid)
    {
        PBInet inet;
        c__u_internetresult result;
        PBString url;
        PBString timestamp;
        PBString signText;
        PBString signParams;
        PBLong ret;
        PBString postData;
        PBString header;
        PBString response;
        TaobaoAPI_BasicModule.BasicClass basic;
        // The inet object posts the request, and result is the callback object that receives the
        // response body into its resdata field.
        inet = (PBInet) this.CreateInstance(typeof (PBInet));
        result = (c__u_internetresult) this.CreateInstance(typeof (c__u_internetresult));
        basic = new TaobaoAPI_BasicModule.BasicClass();
        // The request body is sent as an application/x-www-form-urlencoded form.
        header = (PBString) "Content-Type: application/x-www-form-urlencoded\n\n";
        // The timestamp is sent both in the body and in the signed parameter string, so both must
        // use this same value.
        timestamp = Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) Sybase.PowerBuilder.PBSystemFunctions.Today(), (PBString) "yyyy-mm-dd hh:mm:ss");
        url = (PBString) "https://gw.api.taobao.com/router/rest?";
        // Parameters are appended in alphabetical key order (app_key, fields, format, method,
        // nicks, seller_nick, session, sign_method, tid, timestamp, v); signParams mirrors
        // postData in that order so the signature covers the same set.
        postData = (PBString) "app_key=" + c__eprint.GetCurrentApplication().gs_app_key;
        postData += (PBString) "&fields=trace_list";
        postData += (PBString) "&format=xml";
        postData += (PBString) "&method=taobao.logistics.trace.search";
        // signParams takes the raw nick, while the posted body on the next line carries it after
        // GB2UTF8, so the signature is computed over the unconverted text.
        signParams = postData + (PBString) "&nicks=" + c__eprint.GetCurrentApplication().gs_nicks;
        postData = postData + (PBString) "&nicks=" + (PBString) basic.GB2UTF8((string) c__eprint.GetCurrentApplication().gs_nicks);
        postData = postData + (PBString) "&seller_nick=" + c__eprint.GetCurrentApplication().gs_nicks;
        postData = postData + (PBString) "&session=" + c__eprint.GetCurrentApplication().gs_session;
        postData += (PBString) "&sign_method=md5";
        postData = postData + (PBString) "&tid=" + is_tid;
        postData = postData + (PBString) "&timestamp=" + timestamp;
        postData += (PBString) "&v=2.0";
        // From here, signParams repeats every remaining body parameter except sign itself, which
        // cannot be part of its own input.
        signParams = signParams + (PBString) "&seller_nick=" + c__eprint.GetCurrentApplication().gs_nicks;
        signParams = signParams + (PBString) "&session=" + c__eprint.GetCurrentApplication().gs_session;
        signParams += (PBString) "&sign_method=md5";
        signParams = signParams + (PBString) "&tid=" + is_tid;
        signParams = signParams + (PBString) "&timestamp=" + timestamp;
        signParams += (PBString) "&v=2.0";
        // The string to hash is gs_sign, then getsign's result for the parameter string, then
        // gs_sign again, so gs_sign wraps the parameters on both sides.
        signText = c__eprint.GetCurrentApplication().gs_sign;
        signText += c__getsign.getsign(signParams);
        signText += c__eprint.GetCurrentApplication().gs_sign;
        // The MD5 of that wrapped string is upper-cased and added last as the sign parameter.
        postData = postData + (PBString) "&sign=" + Sybase.PowerBuilder.PBSystemFunctions.Upper((PBString) basic.GenMD5((string) signText));
        // The body is converted to an ANSI-encoded blob before posting, and PostURL's return of 1
        // is treated as success.
        ret = (PBLong) inet.PostURL(url, Sybase.PowerBuilder.PBSystemFunctions.Blob(postData, new PBEncodingValue(PBEncoding.ANSI)).ToPBBlob(-1), header, (PBInternetResult) result);
        // Any result other than 1 triggers exactly one more identical post before giving up.
        if((bool) (ret != (PBLong) (PBInt) 1))
        {
            // If the second attempt also fails, the user is told the server could not be reached
            // and the method returns -1 without touching dw_1.
            ret = (PBLong) inet.PostURL(url, Sybase.PowerBuilder.PBSystemFunctions.Blob(postData, new PBEncodingValue(PBEncoding.ANSI)).ToPBBlob(-1), header, (PBInternetResult) result);
            if((bool) (ret != (PBLong) (PBInt) 1))
            {
                PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "连接淘宝服务器失败！请检查互联网是否连通，并重试下载！");
                return (PBInt) (-1);
            }
        }
        // The reply is screened as plain text. Each error marker is matched as a substring in the
        // order below, so if a reply contains several markers, only the first listed one is
        // reported.
        response = result.resdata;
        if((bool) c__gf_find_str.gf_find_str(response, (PBString) ">App Call Limited<"))
        {
            // When the call limit is reached, the app service is flagged before the session window
            // opens, so other code can see the limit state.
            c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
            PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "淘宝API当日流量超限，请更换应用进行授权！");
            PBSystemFunctions.Open(ref c__eprint.GetCurrentApplication().w_session);
            return (PBInt) (-99);
        }
        else if((bool) c__gf_find_str.gf_find_str(response, (PBString) "Invalid session"))
        {
            // An invalid session gets the same -99 result and session window as the call-limit
            // case, so the caller cannot tell the two apart from the return value alone.
            PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "未取得授权，或授权已经失效，请重新授权！");
            PBSystemFunctions.Open(ref c__eprint.GetCurrentApplication().w_session);
            return (PBInt) (-99);
        }
        else if((bool) c__gf_find_str.gf_find_str(response, (PBString) "isv.invalid-parameter:tid|seller_nick"))
        {
            // The remaining business errors each show one message and return -1, leaving dw_1 and
            // the edits as they were before the call.
            PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "无效的查询参数！");
            return (PBInt) (-1);
        }
        else if((bool) c__gf_find_str.gf_find_str(response, (PBString) "isv.seller-not-exist:seller_nick"))
        {
            PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "该用户不存在！");
            return (PBInt) (-1);
        }
        else if((bool) c__gf_find_str.gf_find_str(response, (PBString) "isv.order-not-exist:trade_id"))
        {
            PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "该订单不存在！");
            return (PBInt) (-1);
        }
        else if((bool) c__gf_find_str.gf_find_str(response, (PBString) "isv.parameters-mismatch:seller-and-order"))
        {
            PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "用户与订单匹配失败！");
            return (PBInt) (-1);
        }
        else if((bool) c__gf_find_str.gf_find_str(response, (PBString) "isv.invalid-permission:order_not_consigned"))
        {
            // Orders that are not yet shipped, or that have no waybill number, are reported here
            // rather than shown as empty traces.
            PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "该订单尚未发货！");
            return (PBInt) (-1);
        }
        else if((bool) c__gf_find_str.gf_find_str(response, (PBString) "isv.invalid-permission:order_no_mailno"))
        {
            PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "该订单未指定运单号！");
            return (PBInt) (-1);
        }
        else if((bool) c__gf_find_str.gf_find_str(response, (PBString) "isp.data-fetch-failed"))
        {
            PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "流转数据获取失败！");
            return (PBInt) (-1);
        }
        else if((bool) c__gf_find_str.gf_find_str(response, (PBString) "isv.order-data-error"))
        {
            PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "错误的订单数据！");
            return (PBInt) (-1);
        }
        else if((bool) c__gf_find_str.gf_find_str(response, (PBString) "isv.company-data-error"))
        {
            PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "错误的物流公司数据！");
            return (PBInt) (-1);
        }
        else if((bool) c__gf_find_str.gf_find_str(response, (PBString) "isv.company-not-support"))
        {
            PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "物流公司不支持流转查询！");
            return (PBInt) (-1);
        }
        else if((bool) c__gf_find_str.gf_find_str(response, (PBString) "isv.order-no-trace"))
        {
            // An order with no trace data is the last recognised error; any reply that matches
            // none of the markers is treated as data.
            PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "订单无流转信息！");
            return (PBInt) (-1);
        }
        else
        {
            // ImportString adds rows to what is already present, so dw_1 is cleared first to keep
            // the rows from earlier calls out of the result.
            this.dw_1.Reset();
            // The XML import relies on the d_trace columns matching the reply's element names; a
            // reply whose layout does not fit may import zero rows.
            this.dw_1.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), response);
            // With zero imported rows, the three edits keep their previous text and the method
            // still returns 0.
            if((bool) (this.dw_1.RowCount() > (PBLong) (PBInt) 0))
            {
                // The carrier name, waybill number and status are all taken from row 1 only; the
                // remaining rows are shown only in dw_1.
                this.sle_company_name.Text = (PBString) ((PBExtObject) this.dw_1.Object)[(PBString) "company_name", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) (PBInt) 1}), PBBoolean.True];
                this.sle_out_sid.Text = (PBString) ((PBExtObject) this.dw_1.Object)[(PBString) "out_sid", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) (PBInt) 1}), PBBoolean.True];
                // sle_status receives the status even though it and its label start out invisible.
                this.sle_status.Text = (PBString) ((PBExtObject) this.dw_1.Object)[(PBString) "status", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) (PBInt) 1}), PBBoolean.True];
            }
            // Success is reported regardless of how many rows were imported.
            return (PBInt) 0;
        }
    }
    
    // Instantiates each nested control with this window as parent, then copies all eight controls
    // into the Control array, which is bounded 1 to 8.
    [PBEvent("create")]
    public override void create()
    {
        this.cb_ok = (c__w_trace.c__cb_ok) this.CreateInstance((PBPowerObject) this, "c__cb_ok");
        this.sle_status = (c__w_trace.c__sle_status) this.CreateInstance((PBPowerObject) this, "c__sle_status");
        this.st_3 = (c__w_trace.c__st_3) this.CreateInstance((PBPowerObject) this, "c__st_3");
        this.sle_out_sid = (c__w_trace.c__sle_out_sid) this.CreateInstance((PBPowerObject) this, "c__sle_out_sid");
        this.st_2 = (c__w_trace.c__st_2) this.CreateInstance((PBPowerObject) this, "c__st_2");
        this.sle_company_name = (c__w_trace.c__sle_company_name) this.CreateInstance((PBPowerObject) this, "c__sle_company_name");
        this.dw_1 = (c__w_trace.c__dw_1) this.CreateInstance((PBPowerObject) this, "c__dw_1");
        this.st_1 = (c__w_trace.c__st_1) this.CreateInstance((PBPowerObject) this, "c__st_1");
        ((PBArray) this.Control).AssignFrom(new PBBoundedArray((Type) typeof (PBDragObject), (PBArray.ArrayBounds) new PBArray.ArrayBounds(new int[2]
        {
            1,
            8
        }), (Array) new PBDragObject[8]
        {
            (PBDragObject) this.cb_ok,
            (PBDragObject) this.sle_status,
            (PBDragObject) this.st_3,
            (PBDragObject) this.sle_out_sid,
            (PBDragObject) this.st_2,
            (PBDragObject) this.sle_company_name,
            (PBDragObject) this.dw_1,
            (PBDragObject) this.st_1
        }));
    }
    
    // Releases every control that create made; a control added to create also needs a matching
    // DestroyObject call here.
    [PBEvent("destroy")]
    public override void destroy()
    {
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_ok);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.sle_status);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.st_3);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.sle_out_sid);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.st_2);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.sle_company_name);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.dw_1);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.st_1);
    }
    
    // Runs the trace lookup when the window opens, so the window depends on the caller having
    // supplied an order id.
    [PBEvent("open")]
    [PBEventToken((PBEventTokens) 453)]
    public override PBLong open()
    {
        PBString tid;
        // The order id comes from Message.StringParm, which the caller is expected to set, for
        // example through OpenWithParm, before opening this window.
        tid = c__eprint.GetCurrentApplication().message.StringParm;
        // The return code is ignored, so after an error message the window still opens, with an
        // empty or stale grid; the next statement makes dw_1 read-only in every case.
        this.of_trace_get(tid);
        ((PBExtObject) (object) ((PBExtObject) this.dw_1.Object)[(PBString) "datawindow", PBBoolean.False].Value)[(PBString) "readonly"] = (PBAny) new PBBoolean(true);
        return (PBLong) (PBInt) 0;
    }
    
    public c__w_trace()
        : base()
    {
        this._init();
    }
    
    // OK button; the values in the attribute above match those set in _init, so a layout change
    // must be made in both places.
    [PBFieldInfoCollection(new object[] {"X", 754, typeof(PBInt), "Y", 1476, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "确定", typeof(PBString), "Cancel", (bool) true, typeof(PBBoolean), "Default", (bool) true, typeof(PBBoolean)})]
    public class c__cb_ok : PBCommandButton
    {
        
        [PBEvent("clicked")]
        [PBEventToken((PBEventTokens) 8)]
        public override PBLong clicked()
        {
            // Parent is cast to this window type and closed, which runs the window's destroy.
            PBSystemFunctions.Close((PBWindow) ((c__w_trace) (object) this.Parent));
            return (PBLong) (PBInt) 0;
        }
        
        private void _init()
        {
            this.X = (PBInt) 754;
            this.Y = (PBInt) 1476;
            this.Width = (PBInt) 343;
            this.Height = (PBInt) 104;
            this.TabOrder = (PBInt) 60;
            this.TextSize = (PBInt) (-9);
            this.Weight = (PBInt) 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = (PBString) "Arial";
            this.Text = (PBString) "确定";
            // With both Cancel and Default set, pressing either Esc or Enter fires clicked and
            // closes the window.
            this.Cancel = (PBBoolean) true;
            this.Default = (PBBoolean) true;
            // Wiring the handler here makes clicked run on button clicks; without it the override
            // would never be called.
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            ((PBWindowObject) this).OnInitialUpdate();
        }
        
        public c__cb_ok()
            : base()
        {
            this._init();
        }
    }
    
    // Edit that holds the trace status from row 1, created invisible together with its label st_3.
    [PBFieldInfoCollection(new object[] {"Visible", false, typeof(PBBoolean), "X", 283, typeof(PBInt), "Y", 1408, typeof(PBInt), "Width", 594, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong)})]
    public class c__sle_status : PBSingleLineEdit
    {
        
        private void _init()
        {
            // Hidden at start, and nothing in this window makes it visible again, so the status is
            // loaded but not shown.
            this.Visible = (PBBoolean) false;
            this.X = (PBInt) 283;
            this.Y = (PBInt) 1408;
            this.Width = (PBInt) 594;
            this.Height = (PBInt) 104;
            this.TabOrder = (PBInt) 50;
            // A negative TextSize gives the size in points, here 9.
            this.TextSize = (PBInt) (-9);
            this.Weight = (PBInt) 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = (PBString) "Arial";
            this.TextColor = (PBLong) 33554432;
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            ((PBWindowObject) this).OnInitialUpdate();
        }
        
        public c__sle_status()
            : base()
        {
            this._init();
        }
    }
    
    // Label for the status edit; it is hidden in the same way as that edit and sits level with it.
    [PBFieldInfoCollection(new object[] {"Visible", false, typeof(PBBoolean), "X", 18, typeof(PBInt), "Y", 1436, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "签收情况：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
    public class c__st_3 : PBStaticText
    {
        
        private void _init()
        {
            this.Visible = (PBBoolean) false;
            this.X = (PBInt) 18;
            this.Y = (PBInt) 1436;
            this.Width = (PBInt) 343;
            this.Height = (PBInt) 60;
            this.TextSize = (PBInt) (-9);
            this.Weight = (PBInt) 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = (PBString) "Arial";
            this.TextColor = (PBLong) 33554432;
            this.BackColor = (PBLong) 67108864;
            this.Text = (PBString) "签收情况：";
            this.FocusRectangle = (PBBoolean) false;
            ((PBWindowObject) this).OnInitialUpdate();
        }
        
        public c__st_3()
            : base()
        {
            this._init();
        }
    }
    
    // Edit that holds the waybill number copied from row 1 of dw_1, placed on the same row as the
    // carrier name.
    [PBFieldInfoCollection(new object[] {"X", 1202, typeof(PBInt), "Y", 1280, typeof(PBInt), "Width", 800, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong)})]
    public class c__sle_out_sid : PBSingleLineEdit
    {
        
        private void _init()
        {
            this.X = (PBInt) 1202;
            this.Y = (PBInt) 1280;
            this.Width = (PBInt) 800;
            this.Height = (PBInt) 104;
            this.TabOrder = (PBInt) 40;
            this.TextSize = (PBInt) (-9);
            this.Weight = (PBInt) 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = (PBString) "Arial";
            this.TextColor = (PBLong) 33554432;
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            ((PBWindowObject) this).OnInitialUpdate();
        }
        
        public c__sle_out_sid()
            : base()
        {
            this._init();
        }
    }
    
    // Label shown beside the waybill number edit.
    [PBFieldInfoCollection(new object[] {"X", 923, typeof(PBInt), "Y", 1308, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "快递单号：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
    public class c__st_2 : PBStaticText
    {
        
        private void _init()
        {
            this.X = (PBInt) 923;
            this.Y = (PBInt) 1308;
            this.Width = (PBInt) 343;
            this.Height = (PBInt) 60;
            this.TextSize = (PBInt) (-9);
            this.Weight = (PBInt) 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = (PBString) "Arial";
            this.TextColor = (PBLong) 33554432;
            this.BackColor = (PBLong) 67108864;
            this.Text = (PBString) "快递单号：";
            this.FocusRectangle = (PBBoolean) false;
            ((PBWindowObject) this).OnInitialUpdate();
        }
        
        public c__st_2()
            : base()
        {
            this._init();
        }
    }
    
    // Edit that holds the carrier name copied from row 1 of dw_1.
    [PBFieldInfoCollection(new object[] {"X", 283, typeof(PBInt), "Y", 1280, typeof(PBInt), "Width", 594, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong)})]
    public class c__sle_company_name : PBSingleLineEdit
    {
        
        private void _init()
        {
            this.X = (PBInt) 283;
            this.Y = (PBInt) 1280;
            this.Width = (PBInt) 594;
            this.Height = (PBInt) 104;
            this.TabOrder = (PBInt) 30;
            this.TextSize = (PBInt) (-9);
            this.Weight = (PBInt) 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = (PBString) "Arial";
            this.TextColor = (PBLong) 33554432;
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            ((PBWindowObject) this).OnInitialUpdate();
        }
        
        public c__sle_company_name()
            : base()
        {
            this._init();
        }
    }
    
    // Grid showing the imported trace rows; its DataObject decides which XML elements import and
    // which column names of_trace_get can read.
    [PBFieldInfoCollection(new object[] {"X", 5, typeof(PBInt), "Y", 12, typeof(PBInt), "Width", 2002, typeof(PBInt), "Height", 1252, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_trace", typeof(PBString), "HScrollBar", (bool) true, typeof(PBBoolean), "VScrollBar", (bool) true, typeof(PBBoolean), "LiveScroll", (bool) true, typeof(PBBoolean)})]
    public class c__dw_1 : PBDataWindow
    {
        
        // Highlights only the row that was clicked.
        [PBEvent("clicked")]
        [PBEventToken((PBEventTokens) 197)]
        public override PBLong clicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
        {
            // Row argument 0 clears the highlight from every row, so earlier selections do not
            // remain.
            this.SelectRow((PBLong) (PBInt) 0, new PBBoolean(false));
            // When the click is not on a data row, PowerBuilder passes row 0, and this call then
            // selects every row.
            this.SelectRow(row, new PBBoolean(true));
            return (PBLong) (PBInt) 0;
        }
        
        private void _init()
        {
            this.X = (PBInt) 5;
            this.Y = (PBInt) 12;
            this.Width = (PBInt) 2002;
            this.Height = (PBInt) 1252;
            this.TabOrder = (PBInt) 10;
            this.Title = (PBString) "none";
            // d_trace must provide the company_name, out_sid and status columns that of_trace_get
            // reads after import.
            this.DataObject = (PBString) "d_trace";
            this.HScrollBar = (PBBoolean) true;
            this.VScrollBar = (PBBoolean) true;
            this.LiveScroll = (PBBoolean) true;
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            // Connects the DataWindow clicked event, passing position, row and the clicked object,
            // to the override above.
            this.ClickedEvent += new PBM_EventHandler_dwn_iildw(this.clicked);
            ((PBWindowObject) this).OnInitialUpdate();
        }
        
        public c__dw_1()
            : base()
        {
            this._init();
        }
    }
    
    // Label shown beside the carrier name edit, at the same height as the waybill label.
    [PBFieldInfoCollection(new object[] {"X", 18, typeof(PBInt), "Y", 1308, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "快递公司：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
    public class c__st_1 : PBStaticText
    {
        
        private void _init()
        {
            this.X = (PBInt) 18;
            this.Y = (PBInt) 1308;
            this.Width = (PBInt) 343;
            this.Height = (PBInt) 60;
            this.TextSize = (PBInt) (-9);
            this.Weight = (PBInt) 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = (PBString) "Arial";
            this.TextColor = (PBLong) 33554432;
            this.BackColor = (PBLong) 67108864;
            this.Text = (PBString) "快递公司：";
            this.FocusRectangle = (PBBoolean) false;
            ((PBWindowObject) this).OnInitialUpdate();
        }
        
        public c__st_1()
            : base()
        {
            this._init();
        }
    }
}

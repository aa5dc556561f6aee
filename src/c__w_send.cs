/*
 * Shows a read-only list of address records fetched from the Taobao open API in one signed
 * request. When the window opens, it marks dw_1 read-only and calls of_send_get. That method
 * builds a form body for taobao.logistics.address.search and signs it with an uppercase MD5. It
 * then posts the body, checks the raw reply for known error markers and imports the reply as XML
 * into dw_1. The retrieve button clears dw_1 and repeats the fetch, and the exit button closes the
 * window. Every request setting is read from fields of the current application object.
 */
using System;
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;

[PBGroup("w_send", PBGroupType.Window, "d:\\fprint\\print.pbl", null), PBFieldInfoCollection(new object[] { "Width", 0xed2, typeof(PBInt), "Height", 0x79c, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "发货人信息设定", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 0x4000000, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean) })]
public class c__w_send : PBWindow
{
    // The three child controls are created in create, placed in the Control array and released in
    // destroy, so adding a control means changing all three places.
    public c__w_send.c__cb_search cb_search;
    public c__w_send.c__dw_1 dw_1;
    public c__w_send.c__cb_exit cb_exit;

    [PBEvent("create")]
    public override void create()
    {
        this.cb_search = (c__w_send.c__cb_search) base.CreateInstance(this, "c__cb_search");
        this.dw_1 = (c__w_send.c__dw_1) base.CreateInstance(this, "c__dw_1");
        this.cb_exit = (c__w_send.c__cb_exit) base.CreateInstance(this, "c__cb_exit");
        // The Control array has bounds 1 to 3, and its element order matches the creation order
        // above.
        this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] { 1, 3 }), new PBDragObject[] { this.cb_search, this.dw_1, this.cb_exit }));
    }

    [PBEvent("destroy")]
    public override void destroy()
    {
        // Releases the three instances that create made.
        PBSession.CurrentSession.DestroyObject(this.cb_search);
        PBSession.CurrentSession.DestroyObject(this.dw_1);
        PBSession.CurrentSession.DestroyObject(this.cb_exit);
    }

    [PBEventToken(PBEventTokens.pbm_open), PBEvent("open")]
    public override PBLong open()
    {
        ((PBExtObject) ((PBExtObject) this.dw_1.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("readonly")] = (PBAny) new PBBoolean(true);
        // The return code is ignored here; every failure path in of_send_get already shows a
        // message box, and the window stays open with no rows imported.
        this.of_send_get();
        return new PBLong(0);
    }

    // Returns -1 on connection failure, a generic error response or zero results. Returns -99
    // after opening w_session when the call limit is hit or the session is invalid. Returns
    // PBInt.DefaultValue after a successful import.
    [PBFunction("of_send_get", new string[0], PBModifier.Public, PBFunctionType.ObjectFunction)]
    public virtual PBInt of_send_get()
    {
        Sybase.PowerBuilder.Win.PBInet inet = null;
        c__u_internetresult inetResultMsg = null;
        PBString url = PBString.DefaultValue;
        PBString timeStr = PBString.DefaultValue;
        PBString strSign = PBString.DefaultValue;
        PBString signParams = PBString.DefaultValue;
        PBLong returnCode = PBLong.DefaultValue;
        PBString sqlParmsStr = PBString.DefaultValue;
        PBString strnvg_headermessage = PBString.DefaultValue;
        PBString strResult = PBString.DefaultValue;
        TaobaoAPI_BasicModule.BasicClass BC = null;
        inet = (Sybase.PowerBuilder.Win.PBInet) this.CreateInstance(typeof(Sybase.PowerBuilder.Win.PBInet));
        inetResultMsg = (c__u_internetresult) this.CreateInstance(typeof(c__u_internetresult));
        BC = new TaobaoAPI_BasicModule.BasicClass();
        // The header string ends with a blank line, written as two newline characters.
        strnvg_headermessage = (PBString) "Content-Type: application/x-www-form-urlencoded\n\n";
        timeStr = Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) Sybase.PowerBuilder.PBSystemFunctions.Today(), (PBString) "yyyy-mm-dd hh:mm:ss");
        url = (PBString) "https://gw.api.taobao.com/router/rest?";
        // Parameters are appended in alphabetical key order: app_key, fields, format, method,
        // nicks, session, sign_method, timestamp, v. signParams keeps that same order, and sign is
        // added last and is not part of the signed text.
        sqlParmsStr = (PBString) "app_key=" + c__eprint.GetCurrentApplication().gs_app_key;
        sqlParmsStr = sqlParmsStr + "&fields=contact_id,contact_name,province,city,country,addr,zip_code,phone,mobile_phone,seller_company,memo,area_id,send_def,get_def,cancel_def,modify_date";
        sqlParmsStr = sqlParmsStr + "&format=xml";
        sqlParmsStr = sqlParmsStr + "&method=taobao.logistics.address.search";
        // signParams splits off here. It takes the raw gs_nicks, while the posted body gets
        // BC.GB2UTF8 of it, so the signature covers the unconverted nickname.
        signParams = sqlParmsStr + "&nicks=" + c__eprint.GetCurrentApplication().gs_nicks;
        sqlParmsStr = sqlParmsStr + "&nicks=" + (PBString) BC.GB2UTF8((string) c__eprint.GetCurrentApplication().gs_nicks);
        // session, sign_method, timestamp and v are added to the body here and repeated into
        // signParams below with identical values, using the single timeStr computed earlier.
        sqlParmsStr = sqlParmsStr + "&session=" + c__eprint.GetCurrentApplication().gs_session;
        sqlParmsStr = sqlParmsStr + "&sign_method=md5";
        sqlParmsStr = sqlParmsStr + "&timestamp=" + timeStr;
        sqlParmsStr = sqlParmsStr + "&v=2.0";
        signParams = signParams + "&session=" + c__eprint.GetCurrentApplication().gs_session;
        signParams = signParams + "&sign_method=md5";
        signParams = signParams + "&timestamp=" + timeStr;
        signParams = signParams + "&v=2.0";
        // The hashed text is gs_sign, then the getsign result for signParams, then gs_sign again.
        // For example, with gs_sign S and getsign result P, GenMD5 receives SPS, and the digest is
        // uppercased before it is appended as sign.
        strSign = c__eprint.GetCurrentApplication().gs_sign;
        strSign = strSign + c__getsign.getsign(signParams);
        strSign = strSign + c__eprint.GetCurrentApplication().gs_sign;
        sqlParmsStr = sqlParmsStr + "&sign=" + Sybase.PowerBuilder.PBSystemFunctions.Upper((PBString) BC.GenMD5((string) strSign));
        // The body is encoded as a UTF-8 blob before posting. Any PostURL result other than 1
        // counts as a connection failure, and the reply text is read afterwards from
        // inetResultMsg.resdata.
        returnCode = (PBLong) inet.PostURL(url, Sybase.PowerBuilder.PBSystemFunctions.Blob(sqlParmsStr, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), strnvg_headermessage, inetResultMsg);
        if ((bool) (returnCode != (PBLong) new PBInt(1)))
        {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "连接淘宝服务器失败！请检查互联网是否连通！");
            return new PBInt(-1);
        }
        // The checks below are plain substring searches on the raw reply, run in order, so a reply
        // that matches an earlier marker is handled there and never reaches the generic
        // <error_response> check.
        strResult = inetResultMsg.resdata;
        if ((bool) c__gf_find_str.gf_find_str(strResult, (PBString) ">App Call Limited<"))
        {
            // Records the over-limit state through the application service and then opens
            // w_session. The -99 result separates these re-authorization cases from ordinary
            // failures.
            c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "淘宝API当日流量超限，请更换应用进行授权！");
            Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
            return new PBInt(-99);
        }
        if ((bool) c__gf_find_str.gf_find_str(strResult, (PBString) "Invalid session"))
        {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "未取得授权，或授权已经失效，请重新授权！");
            Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
            return new PBInt(-99);
        }
        if ((bool) c__gf_find_str.gf_find_str(strResult, (PBString) "<error_response>"))
        {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "登录失败，请检查卖家昵称、App Key 、App Secret是否正确！");
            return new PBInt(-1);
        }
        // A reply reporting zero results is treated as a failure. Nothing is imported, so dw_1
        // keeps whatever rows it already had.
        if ((bool) c__gf_find_str.gf_find_str(strResult, (PBString) "<total_results>0</total_results>"))
        {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "未找到符合条件的淘宝订单！");
            return new PBInt(-1);
        }
        // The XML reply is mapped onto the columns of d_send_get. ImportString adds rows rather
        // than replacing them, so callers must clear dw_1 first.
        this.dw_1.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), strResult, new PBAny[0]);
        return PBInt.DefaultValue;
    }

    public c__w_send()
    {
        this._init();
    }

    [PBFieldInfoCollection(new object[] { "X", 0x429, typeof(PBInt), "Y", 0x6b4, typeof(PBInt), "Width", 0x157, typeof(PBInt), "Height", 0x68, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "重新检索", typeof(PBString), "Default", true, typeof(PBBoolean) })]
    public class c__cb_search : PBCommandButton
    {
        // Reset runs before the fetch because the import appends rows; without it, each click
        // would duplicate the list.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            ((c__w_send) this.Parent).dw_1.Reset();
            ((c__w_send) this.Parent).of_send_get();
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(0x429);
            this.Y = new PBInt(0x6b4);
            this.Width = new PBInt(0x157);
            this.Height = new PBInt(0x68);
            this.TabOrder = new PBInt(60);
            // A negative TextSize is a point size in PowerBuilder, so -9 gives 9-point text.
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.Text = new PBString("重新检索");
            // Default makes the Enter key trigger this button.
            base.Default = new PBBoolean(true);
            base.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_search()
        {
            this._init();
        }
    }

    [PBFieldInfoCollection(new object[] { "X", 0x12, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 0xea5, typeof(PBInt), "Height", 0x65c, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_send_get", typeof(PBString), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "LiveScroll", true, typeof(PBBoolean) })]
    public class c__dw_1 : PBDataWindow
    {
        // Clicking a row makes it the only highlighted row.
        [PBEventToken(PBEventTokens.pbm_dwnlbuttonclk), PBEvent("clicked")]
        public override PBLong clicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
        {
            // SelectRow with row 0 clears the highlight from every row before the clicked row is
            // highlighted.
            this.SelectRow(new PBLong(0), new PBBoolean(false));
            this.SelectRow(row, new PBBoolean(true));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(0x12);
            this.Y = new PBInt(20);
            this.Width = new PBInt(0xea5);
            this.Height = new PBInt(0x65c);
            this.TabOrder = new PBInt(10);
            base.Title = new PBString("none");
            // d_send_get defines the columns that the imported XML must fit.
            base.DataObject = new PBString("d_send_get");
            base.HScrollBar = new PBBoolean(true);
            base.VScrollBar = new PBBoolean(true);
            base.LiveScroll = new PBBoolean(true);
            base.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            base.ClickedEvent += new PBM_EventHandler_dwn_iildw(this.clicked);
            this.OnInitialUpdate();
        }

        public c__dw_1()
        {
            this._init();
        }
    }

    [PBFieldInfoCollection(new object[] { "X", 0x82e, typeof(PBInt), "Y", 0x6b4, typeof(PBInt), "Width", 0x157, typeof(PBInt), "Height", 0x68, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "退出", typeof(PBString), "Cancel", true, typeof(PBBoolean) })]
    public class c__cb_exit : PBCommandButton
    {
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            // Closing the parent window triggers its destroy event, which releases the child
            // controls.
            Sybase.PowerBuilder.Win.PBSystemFunctions.Close((c__w_send) this.Parent);
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(0x82e);
            this.Y = new PBInt(0x6b4);
            this.Width = new PBInt(0x157);
            this.Height = new PBInt(0x68);
            this.TabOrder = new PBInt(50);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.Text = new PBString("退出");
            // Cancel makes the Esc key trigger this button, which closes the window.
            base.Cancel = new PBBoolean(true);
            base.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_exit()
        {
            this._init();
        }
    }
}

/*
 * Lets the user create a new print template from a courier list fetched from Taobao. On open, the
 * window keeps the caller's DataWindow from the message parameter. of_kuaidi_get then posts a
 * signed request to the Taobao REST gateway and imports the XML reply into dw_1. Double-clicking a
 * company fills the code and name boxes, and cb_1 loads a picture and proposes a width and height.
 * cb_ok checks every input, fills a new row in dw_invoice, builds DataWindow syntax in the hidden
 * dw_report and imports it into report.pbl. The nested control classes reach one another through
 * casts of Parent to this window.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBWinSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroup("w_new_invoice", PBGroupType.Window, @"d:\fprint\print.pbl", null)]
// A response window: w_invoice.cb_new saves invoice.xml right after OpenWithParm returns, so
// the new row must be in place by then. The type sat in the _init that was not shipped.
[PBFieldInfoCollection("Width", 2505, typeof(PBInt), "Height", 1696, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "新增模板", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean), "WindowType", "response!", typeof(PBString))]
public partial class c__w_new_invoice : PBWindow
{
    /// <summary>
    /// Control fields, filled in create and registered in the Control array. Each nested class
    /// reaches its siblings through these fields, for example
    /// ((c__w_new_invoice)this.Parent).sle_code.
    /// </summary>
    public c__w_new_invoice.c__st_6 st_6;
    public c__w_new_invoice.c__dw_report dw_report;
    public c__w_new_invoice.c__cb_exit cb_exit;
    public c__w_new_invoice.c__cb_ok cb_ok;
    public c__w_new_invoice.c__st_5 st_5;
    public c__w_new_invoice.c__sle_code sle_code;
    public c__w_new_invoice.c__st_1 st_1;
    public c__w_new_invoice.c__sle_name sle_name;
    public c__w_new_invoice.c__sle_height sle_height;
    public c__w_new_invoice.c__sle_width sle_width;
    public c__w_new_invoice.c__p_2 p_2;
    public c__w_new_invoice.c__p_1 p_1;
    public c__w_new_invoice.c__cb_1 cb_1;
    public c__w_new_invoice.c__dw_1 dw_1;
    public c__w_new_invoice.c__gb_1 gb_1;
    public c__w_new_invoice.c__st_2 st_2;
    public c__w_new_invoice.c__st_3 st_3;
    public c__w_new_invoice.c__st_4 st_4;
    /// <summary>
    /// Set in open from the dw member of the passed c__st_parms. cb_ok inserts and fills the new
    /// template row through it, so it must be set before OK is pressed.
    /// </summary>
    [PBVariable(VariableTypeKind.Instance, "dw_invoice", null, "w_new_invoice", null, null, PBModifier.None, "")]
    public c__d_dw_ancestor dw_invoice;
    
    /// <summary>
    /// Downloads the logistics company list into dw_1. Returns 0 after a successful import. Returns
    /// -1 on a failed post, an error response or an empty list. Returns -99 after opening w_session
    /// for a new authorisation. Every failure shows a message box first and leaves dw_1 unchanged.
    /// </summary>
    [PBFunction("of_kuaidi_get", new string[]{}, PBModifier.None, PBFunctionType.User)]
    public virtual PBInt of_kuaidi_get()
    {
        PBInet luo_http = null;
        c__u_internetresult luo_internetresult = null;
        PBString sUrl = PBString.DefaultValue;
        PBString null_string = PBString.DefaultValue;
        PBString ls_return = PBString.DefaultValue;
        PBString ls_content_type = PBString.DefaultValue;
        PBLong ll_rtn = PBLong.DefaultValue;
        PBString ls_param = PBString.DefaultValue;
        PBString ls_sign_param = PBString.DefaultValue;
        PBString ls_sign_str = PBString.DefaultValue;
        TaobaoAPI_BasicModule.BasicClass dte_class = null;
        
        luo_http = (PBInet)this.CreateInstance(typeof(PBInet));
        // PostURL puts the reply body into luo_internetresult.resdata, which is read once the post
        // succeeds.
        luo_internetresult = (c__u_internetresult)this.CreateInstance(typeof(c__u_internetresult));
        dte_class = new TaobaoAPI_BasicModule.BasicClass();
        // The form-urlencoded type matches the body below, which is plain key=value pairs joined
        // by ampersands.
        ls_content_type = "Content-Type: application/x-www-form-urlencoded\n\n";
        // null_string holds a formatted timestamp, not a null. The same value goes into both the
        // sent list and the signed list, so the two carry an identical timestamp.
        null_string = PBSystemFunctions.String(PBSystemFunctions.Today(), "yyyy-mm-dd hh:mm:ss");
        sUrl = "https://gw.api.taobao.com/router/rest?";
        // Keys are appended in alphabetical order: app_key, fields, format, method, nicks,
        // session, sign_method, timestamp, v. ls_sign_param branches off ls_param just before
        // nicks, so both lists keep that same order.
        ls_param = (PBString)"app_key=" + c__eprint.GetCurrentApplication().gs_app_key;
        // fields limits the reply to code, id and name. format=xml matches the XML ImportString at
        // the end of the method.
        ls_param += "&fields=code,id,name";
        ls_param += "&format=xml";
        ls_param += "&method=taobao.logistics.companies.get";
        // The signed list takes gs_nicks as it is, while the sent list on the next line passes it
        // through GB2UTF8. Apart from that, the two strings are built from the same pieces.
        ls_sign_param = (PBString)ls_param + "&nicks=" + c__eprint.GetCurrentApplication().gs_nicks;
        ls_param = (PBString)ls_param + "&nicks=" + (PBString)dte_class.GB2UTF8((string)c__eprint.GetCurrentApplication().gs_nicks);
        ls_param = (PBString)ls_param + "&session=" + c__eprint.GetCurrentApplication().gs_session;
        ls_param += "&sign_method=md5";
        ls_param = (PBString)ls_param + "&timestamp=" + null_string;
        ls_param += "&v=2.0";
        // These four appends repeat the ones just made to ls_param, so the signed list ends with
        // the same session, sign_method, timestamp and v values.
        ls_sign_param = (PBString)ls_sign_param + "&session=" + c__eprint.GetCurrentApplication().gs_session;
        ls_sign_param += "&sign_method=md5";
        ls_sign_param = (PBString)ls_sign_param + "&timestamp=" + null_string;
        ls_sign_param += "&v=2.0";
        // The string to hash is gs_sign, then getsign(ls_sign_param), then gs_sign again. It is
        // hashed with GenMD5, upper-cased and appended as sign, which is the only parameter
        // missing from what is signed.
        ls_sign_str = c__eprint.GetCurrentApplication().gs_sign;
        ls_sign_str += c__getsign.getsign(ls_sign_param);
        ls_sign_str += c__eprint.GetCurrentApplication().gs_sign;
        ls_param = (PBString)ls_param + "&sign=" + PBSystemFunctions.Upper((PBString)dte_class.GenMD5((string)ls_sign_str));
        // The parameter string is sent as a UTF-8 blob.
        ll_rtn = (PBLong)luo_http.PostURL(sUrl, PBSystemFunctions.Blob(ls_param, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), ls_content_type, luo_internetresult);
        // Any PostURL result other than 1 is reported as a failed connection to the Taobao server.
        if ((bool)(ll_rtn != (PBLong)(new PBInt(1))))
        {
            PBWinSystemFunctions.MessageBox("提示", "连接淘宝服务器失败！请检查互联网是否连通！");
            return new PBInt(-1);
        }
        // All the checks below are plain substring tests on the raw reply text.
        ls_return = luo_internetresult.resdata;
        // Order matters here. The call-limit text and the invalid-session text are tested before
        // the generic <error_response> marker. That way each gets its own message and the
        // w_session window, instead of the general login error.
        if ((bool)c__gf_find_str.gf_find_str(ls_return, ">App Call Limited<"))
        {
            // The over-limit state is recorded on gnv_appservice before the message and w_session.
            // The -99 result separates this path from plain failures.
            c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
            PBWinSystemFunctions.MessageBox("提示", "淘宝API当日流量超限，请更换应用进行授权！");
            PBWinSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
            return new PBInt(-99);
        }
        // An expired or missing session also opens w_session and returns -99, like the call-limit
        // case.
        if ((bool)c__gf_find_str.gf_find_str(ls_return, "Invalid session"))
        {
            PBWinSystemFunctions.MessageBox("提示", "未取得授权，或授权已经失效，请重新授权！");
            PBWinSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
            return new PBInt(-99);
        }
        // Any other error response is reported as wrong nickname, App Key or App Secret.
        if ((bool)c__gf_find_str.gf_find_str(ls_return, "<error_response>"))
        {
            PBWinSystemFunctions.MessageBox("提示", "登录失败，请检查卖家昵称、App Key 、App Secret是否正确！");
            return new PBInt(-1);
        }
        // A reply with zero total_results counts as a failure even without an error marker, so
        // dw_1 is never loaded from an empty result.
        if ((bool)c__gf_find_str.gf_find_str(ls_return, "<total_results>0</total_results>"))
        {
            PBWinSystemFunctions.MessageBox("提示", "快递模板下载失败！");
            return new PBInt(-1);
        }
        // The reply is imported as XML into dw_1, whose DataObject is d_kuaidi_get. Its code and
        // name columns are what doubleclicked reads later.
        dw_1.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_return, new PBAny[] {
        });
        return new PBInt(0);
    }
    /// <summary>
    /// Instantiates all 18 controls and registers them in the window's Control array.
    /// </summary>
    [PBEvent("create")]
    public override void create()
    {
        this.st_6 = (c__w_new_invoice.c__st_6)this.CreateInstance(this, "c__st_6");
        this.dw_report = (c__w_new_invoice.c__dw_report)this.CreateInstance(this, "c__dw_report");
        this.cb_exit = (c__w_new_invoice.c__cb_exit)this.CreateInstance(this, "c__cb_exit");
        this.cb_ok = (c__w_new_invoice.c__cb_ok)this.CreateInstance(this, "c__cb_ok");
        this.st_5 = (c__w_new_invoice.c__st_5)this.CreateInstance(this, "c__st_5");
        this.sle_code = (c__w_new_invoice.c__sle_code)this.CreateInstance(this, "c__sle_code");
        this.st_1 = (c__w_new_invoice.c__st_1)this.CreateInstance(this, "c__st_1");
        this.sle_name = (c__w_new_invoice.c__sle_name)this.CreateInstance(this, "c__sle_name");
        this.sle_height = (c__w_new_invoice.c__sle_height)this.CreateInstance(this, "c__sle_height");
        this.sle_width = (c__w_new_invoice.c__sle_width)this.CreateInstance(this, "c__sle_width");
        this.p_2 = (c__w_new_invoice.c__p_2)this.CreateInstance(this, "c__p_2");
        this.p_1 = (c__w_new_invoice.c__p_1)this.CreateInstance(this, "c__p_1");
        this.cb_1 = (c__w_new_invoice.c__cb_1)this.CreateInstance(this, "c__cb_1");
        this.dw_1 = (c__w_new_invoice.c__dw_1)this.CreateInstance(this, "c__dw_1");
        this.gb_1 = (c__w_new_invoice.c__gb_1)this.CreateInstance(this, "c__gb_1");
        this.st_2 = (c__w_new_invoice.c__st_2)this.CreateInstance(this, "c__st_2");
        this.st_3 = (c__w_new_invoice.c__st_3)this.CreateInstance(this, "c__st_3");
        this.st_4 = (c__w_new_invoice.c__st_4)this.CreateInstance(this, "c__st_4");
        // The bounds 1 to 18 must match the 18 objects listed. A new control needs a field, a
        // CreateInstance line, an entry in this array and a DestroyObject call in destroy.
        this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[]{1, 18}), new PBDragObject[] { this.st_6, this.dw_report, this.cb_exit, this.cb_ok, this.st_5, this.sle_code, this.st_1, this.sle_name, this.sle_height, this.sle_width, this.p_2, this.p_1, this.cb_1, this.dw_1, this.gb_1, this.st_2, this.st_3, this.st_4 }));
    }

    /// <summary>
    /// Mirrors create with one DestroyObject per control field.
    /// </summary>
    [PBEvent("destroy")]
    public override void destroy()
    {
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_6);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_report);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_exit);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_ok);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_5);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_code);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_1);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_name);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_height);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_width);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p_2);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p_1);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_1);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_1);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.gb_1);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_2);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_3);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_4);
    }

    /// <summary>
    /// Keeps the caller's DataWindow, makes dw_1 read-only and downloads the company list. The
    /// result of of_kuaidi_get is not checked, so after any failure the window stays open with an
    /// empty list and the user can still cancel.
    /// </summary>
    [PBEventToken(PBEventTokens.pbm_open)]
    [PBEvent("open")]
    public override PBLong open()
    {
        c__st_parms lstr_parms = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));
        
        // The caller must pass a c__st_parms as PowerObjectParm, because the cast to c__st_parms
        // rejects any other type.
        lstr_parms = (c__st_parms)((PBPowerObject)PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm));
        this.dw_invoice = lstr_parms.dw;
        ((PBExtObject)((PBExtObject)this.dw_1.Object)[(PBString)"datawindow", PBBoolean.False].Value)[(PBString)"readonly"] = (PBAny)new PBBoolean(true);
        this.of_kuaidi_get();
        return new PBLong(0);
    }

    /// <summary>
    /// The constructor only calls _init.
    /// </summary>
    public c__w_new_invoice()
    {
        _init();
    }

    /// <summary>
    /// Hint above the picture: scans should be 96 dpi and the image size should equal the real
    /// size. X 1006 matches st_1 and st_3, so these labels line up in one column.
    /// </summary>
    [PBFieldInfoCollection("X", 1006, typeof(PBInt), "Y", 256, typeof(PBInt), "Width", 1449, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217857, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "扫描图片分辨率要求96dpi，图片大小和实际大小一致", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_6 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(1006);
            this.Y = new PBInt(256);
            this.Width = new PBInt(1449);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.TextColor = new PBLong(134217857);
            this.BackColor = new PBLong(67108864);
            this.Text = "扫描图片分辨率要求96dpi，图片大小和实际大小一致";
            this.Alignment = new PBAlignmentValue(PBAlignment.Left);
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__st_6()
        {
            _init();
        }
    }
    /// <summary>
    /// Hidden DataWindow that cb_ok uses as a scratch area. cb_ok resets it to d_default, edits its
    /// p_1 picture object and reads back its syntax to create the template.
    /// </summary>
    [PBFieldInfoCollection("Visible", false, typeof(PBBoolean), "X", 407, typeof(PBInt), "Y", 412, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "DataObject", "d_default", typeof(PBString))]
    public class c__dw_report : c__d_dw_report
    {
        private void _init()
        {
            this.Visible = new PBBoolean(false);
            this.X = new PBInt(407);
            this.Y = new PBInt(412);
            this.TabOrder = new PBInt(40);
            this.DataObject = "d_default";
            this.OnInitialUpdate();
        }
        public c__dw_report()
        {
            _init();
        }
    }
    /// <summary>
    /// Cancel is set, so the Esc key triggers this button as well as a click.
    /// </summary>
    [PBFieldInfoCollection("X", 1563, typeof(PBInt), "Y", 1492, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "取消", typeof(PBString), "Cancel", true, typeof(PBBoolean))]
    public class c__cb_exit : PBCommandButton
    {
        [PBEventToken(PBEventTokens.pbm_bnclicked)]
        [PBEvent("clicked")]
        public override PBLong clicked()
        {
            // Closing here leaves dw_invoice without a new row and report.pbl unchanged, since
            // only cb_ok writes to them.
            PBWinSystemFunctions.Close((c__w_new_invoice)this.Parent);
            return new PBLong(0);
        }
        private void _init()
        {
            this.X = new PBInt(1563);
            this.Y = new PBInt(1492);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(50);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "取消";
            this.Cancel = new PBBoolean(true);
            // This handler registration is what connects the clicked override to the button.
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        public c__cb_exit()
        {
            _init();
        }
    }
    /// <summary>
    /// Checks the inputs, fills a new dw_invoice row and imports the matching DataWindow into
    /// report.pbl. Every early return keeps the window open; only the success path closes it.
    /// </summary>
    [PBFieldInfoCollection("X", 558, typeof(PBInt), "Y", 1492, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "确定", typeof(PBString))]
    public class c__cb_ok : PBCommandButton
    {
        [PBEventToken(PBEventTokens.pbm_bnclicked)]
        [PBEvent("clicked")]
        public override PBLong clicked()
        {
            PBString ls_name = PBString.DefaultValue;
            PBString ls_code = PBString.DefaultValue;
            PBString ls_datawindow_syntax = PBString.DefaultValue;
            PBString ls_dwname = PBString.DefaultValue;
            PBString ls_errors = PBString.DefaultValue;
            PBString ls_filename = PBString.DefaultValue;
            PBLong ll_width = PBLong.DefaultValue;
            PBLong ll_height = PBLong.DefaultValue;
            PBLong ll_row = PBLong.DefaultValue;
            PBLong liApi = PBLong.DefaultValue;
            
            // Code and name are trimmed, so input made only of spaces becomes empty and fails the
            // checks below.
            ls_code = PBSystemFunctions.Trim(((c__w_new_invoice)this.Parent).sle_code.Text);
            ls_name = PBSystemFunctions.Trim(((c__w_new_invoice)this.Parent).sle_name.Text);
            // The size text is parsed with Long. A null result is turned into 0 below, so the <= 0
            // tests report it with a message instead of comparing a null.
            ll_width = PBSystemFunctions.Long(((c__w_new_invoice)this.Parent).sle_width.Text);
            ll_height = PBSystemFunctions.Long(((c__w_new_invoice)this.Parent).sle_height.Text);
            if ((bool)PBSystemFunctions.IsNull(ll_width))
            {
                ll_width = (PBLong)new PBInt(0);
            }
            if ((bool)PBSystemFunctions.IsNull(ll_height))
            {
                ll_height = (PBLong)new PBInt(0);
            }
            // sle_code is display-only, so an empty code means no company was double-clicked yet.
            // That is why focus goes to dw_1 rather than to the box.
            if ((bool)(PBSystemFunctions.IsNull(ls_code) | ls_code == ""))
            {
                PBWinSystemFunctions.MessageBox("提示", "请先双击选择快递类型！");
                ((c__w_new_invoice)this.Parent).dw_1.SetFocus();
                return new PBLong(0);
            }
            // Each failed check shows a message, focuses the control to fix and ends the click
            // with nothing written.
            if ((bool)(PBSystemFunctions.IsNull(ls_name) | ls_name == ""))
            {
                PBWinSystemFunctions.MessageBox("提示", "请输入票据名称！");
                ((c__w_new_invoice)this.Parent).sle_name.SetFocus();
                return new PBLong(0);
            }
            // Only cb_1 sets p_1's PictureName, so an empty name means no picture was chosen.
            ls_filename = ((c__w_new_invoice)this.Parent).p_1.PictureName;
            if ((bool)(PBSystemFunctions.IsNull(ls_filename) | ls_filename == ""))
            {
                PBWinSystemFunctions.MessageBox("提示", "请选择快递单图片！");
                ((c__w_new_invoice)this.Parent).p_1.SetFocus();
                return new PBLong(0);
            }
            // Example: width text "-5" gives -5 and stops here, while "1327" passes. The height
            // check below works the same way.
            if ((bool)(ll_width <= (PBLong)new PBInt(0)))
            {
                PBWinSystemFunctions.MessageBox("提示", "请输入票据宽度！");
                ((c__w_new_invoice)this.Parent).sle_width.SetFocus();
                return new PBLong(0);
            }
            if ((bool)(ll_height <= (PBLong)new PBInt(0)))
            {
                PBWinSystemFunctions.MessageBox("提示", "请输入票据高度！");
                ((c__w_new_invoice)this.Parent).sle_height.SetFocus();
                return new PBLong(0);
            }
            ((c__w_new_invoice)this.Parent).dw_invoice.ue_insert();
            ll_row = ((PBDataWindow)((c__w_new_invoice)this.Parent).dw_invoice).GetRow();
            if ((bool)(ll_row < (PBLong)new PBInt(1)))
            {
                return new PBLong(0);
            }
            // data_id from the new row becomes the library entry name, d_ followed by its value.
            // The next four writes store the trimmed code and name plus the parsed width and
            // height in 宽度 and 高度.
            ls_dwname = (PBString)((PBExtObject)((PBDataWindow)((c__w_new_invoice)this.Parent).dw_invoice).Object)[(PBString)"data_id" , new PBUInt((ushort)1) , new PBUnboundedLongArray(new PBLong[] { ll_row }) , PBBoolean.True];
            ((PBExtObject)((PBDataWindow)((c__w_new_invoice)this.Parent).dw_invoice).Object)[(PBString)"code" , new PBUInt((ushort)1) , new PBUnboundedLongArray(new PBLong[] { ll_row })] = (PBAny)ls_code;
            ((PBExtObject)((PBDataWindow)((c__w_new_invoice)this.Parent).dw_invoice).Object)[(PBString)"name" , new PBUInt((ushort)1) , new PBUnboundedLongArray(new PBLong[] { ll_row })] = (PBAny)ls_name;
            ((PBExtObject)((PBDataWindow)((c__w_new_invoice)this.Parent).dw_invoice).Object)[(PBString)"宽度" , new PBUInt((ushort)1) , new PBUnboundedLongArray(new PBLong[] { ll_row })] = (PBAny)ll_width;
            ((PBExtObject)((PBDataWindow)((c__w_new_invoice)this.Parent).dw_invoice).Object)[(PBString)"高度" , new PBUInt((ushort)1) , new PBUnboundedLongArray(new PBLong[] { ll_row })] = (PBAny)ll_height;
            ((PBDataWindow)((c__w_new_invoice)this.Parent).dw_report).DataObject = "d_default";
            ((PBDataWindow)((c__w_new_invoice)this.Parent).dw_report).constructor();
            ((PBDataWindow)((c__w_new_invoice)this.Parent).dw_report).Modify("p_1.Filename='" + (PBString)((string)ls_filename).Replace("~", "~~").Replace("'", "~'") + "'");
            ((PBDataWindow)((c__w_new_invoice)this.Parent).dw_report).Modify("p_1.Width=" + PBSystemFunctions.String(((c__w_new_invoice)this.Parent).sle_width.Text));
            ((PBDataWindow)((c__w_new_invoice)this.Parent).dw_report).Modify("p_1.Height=" + PBSystemFunctions.String(((c__w_new_invoice)this.Parent).sle_height.Text));
            // Before this read, dw_report is reset to d_default and its constructor is run again,
            // so each press starts from a fresh definition. The three Modify calls then set the
            // picture file and size. Tildes in the file name are doubled first, then each quote
            // gets a tilde, so C:\a'b~1.bmp becomes C:\a~'b~~1.bmp; the reverse order would double
            // the tildes added for the quotes. Width and height use the raw box text, not the
            // parsed longs.
            ls_datawindow_syntax = (PBString)((PBExtObject)((PBExtObject)((PBDataWindow)((c__w_new_invoice)this.Parent).dw_report).Object)[(PBString)"datawindow", PBBoolean.False].Value)[(PBString)"syntax", PBBoolean.True];
            // For a data_id of 12, the syntax is stored as d_12 in report.pbl under gs_path. Any
            // result other than 1 shows ls_errors and leaves the window open with the row already
            // filled.
            liApi = (PBLong)PBWinSystemFunctions.LibraryImport(c__eprint.GetCurrentApplication().gs_path + "\\report.pbl", "d_" + ls_dwname, new PBLibImportTypeValue(PBLibImportType.ImportDataWindow), ls_datawindow_syntax, ref ls_errors);
            if ((bool)(liApi != (PBLong)new PBInt(1)))
            {
                PBWinSystemFunctions.MessageBox("提示", "创建打印模板失败，错误代码是：" + ls_errors);
                return new PBLong(0);
            }
            // The success message comes before Close, so the new row and the new library entry
            // both exist by the time the window closes.
            PBWinSystemFunctions.MessageBox("提示", "创建新票据成功！");
            PBWinSystemFunctions.Close((c__w_new_invoice)this.Parent);
            return new PBLong(0);
        }
        private void _init()
        {
            this.X = new PBInt(558);
            this.Y = new PBInt(1492);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(40);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "确定";
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        public c__cb_ok()
        {
            _init();
        }
    }
    /// <summary>
    /// Unit label placed at X 1883, exactly where sle_height ends (1609 + 274), so it reads as the
    /// unit for the size boxes.
    /// </summary>
    [PBFieldInfoCollection("X", 1883, typeof(PBInt), "Y", 172, typeof(PBInt), "Width", 229, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "0.001cm", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_5 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(1883);
            this.Y = new PBInt(172);
            this.Width = new PBInt(229);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = "0.001cm";
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__st_5()
        {
            _init();
        }
    }
    /// <summary>
    /// Display-only, so only code sets its text. dw_1's doubleclicked writes the company code here,
    /// and cb_ok refuses to continue while it is empty.
    /// </summary>
    [PBFieldInfoCollection("X", 1285, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 439, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "DisplayOnly", true, typeof(PBBoolean))]
    public class c__sle_code : PBSingleLineEdit
    {
        private void _init()
        {
            this.X = new PBInt(1285);
            this.Y = new PBInt(20);
            this.Width = new PBInt(439);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(20);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.TextColor = new PBLong(33554432);
            this.DisplayOnly = new PBBoolean(true);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            this.OnInitialUpdate();
        }
        public c__sle_code()
        {
            _init();
        }
    }
    /// <summary>
    /// Caption "快递代码：" to the left of sle_code, in the same column as st_6 and st_3.
    /// </summary>
    [PBFieldInfoCollection("X", 1006, typeof(PBInt), "Y", 44, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "快递代码：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_1 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(1006);
            this.Y = new PBInt(44);
            this.Width = new PBInt(343);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = "快递代码：";
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__st_1()
        {
            _init();
        }
    }
    /// <summary>
    /// Template name box. A dw_1 double-click prefills it with the company name, but it stays
    /// editable; cb_ok stores its trimmed text in the name column.
    /// </summary>
    [PBFieldInfoCollection("X", 2030, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 439, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
    public class c__sle_name : PBSingleLineEdit
    {
        private void _init()
        {
            this.X = new PBInt(2030);
            this.Y = new PBInt(20);
            this.Width = new PBInt(439);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(30);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            this.OnInitialUpdate();
        }
        public c__sle_name()
        {
            _init();
        }
    }
    /// <summary>
    /// Height box. cb_1 fills it and the user may change it. cb_ok parses it for the 高度 column and
    /// passes its raw text to the p_1.Height Modify.
    /// </summary>
    [PBFieldInfoCollection("X", 1609, typeof(PBInt), "Y", 148, typeof(PBInt), "Width", 274, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
    public class c__sle_height : PBSingleLineEdit
    {
        private void _init()
        {
            this.X = new PBInt(1609);
            this.Y = new PBInt(148);
            this.Width = new PBInt(274);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(20);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            this.OnInitialUpdate();
        }
        public c__sle_height()
        {
            _init();
        }
    }
    /// <summary>
    /// Width box. It works like sle_height but feeds the 宽度 column and the p_1.Width Modify.
    /// </summary>
    [PBFieldInfoCollection("X", 1166, typeof(PBInt), "Y", 152, typeof(PBInt), "Width", 274, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
    public class c__sle_width : PBSingleLineEdit
    {
        private void _init()
        {
            this.X = new PBInt(1166);
            this.Y = new PBInt(152);
            this.Width = new PBInt(274);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(30);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            this.OnInitialUpdate();
        }
        public c__sle_width()
        {
            _init();
        }
    }
    /// <summary>
    /// Hidden picture with OriginalSize set, so once cb_1 loads a file its Width and Height follow
    /// the image. cb_1 reads that size to propose the template dimensions.
    /// </summary>
    [PBFieldInfoCollection("Visible", false, typeof(PBBoolean), "X", 1280, typeof(PBInt), "Y", 320, typeof(PBInt), "Width", 229, typeof(PBInt), "Height", 200, typeof(PBInt), "OriginalSize", true, typeof(PBBoolean), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__p_2 : PBPicture
    {
        private void _init()
        {
            this.Visible = new PBBoolean(false);
            this.X = new PBInt(1280);
            this.Y = new PBInt(320);
            this.Width = new PBInt(229);
            this.Height = new PBInt(200);
            this.OriginalSize = new PBBoolean(true);
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__p_2()
        {
            _init();
        }
    }
    /// <summary>
    /// Visible preview with a fixed 1472 by 1116 size. Its PictureName is the file that cb_ok
    /// writes into the template.
    /// </summary>
    [PBFieldInfoCollection("X", 1001, typeof(PBInt), "Y", 316, typeof(PBInt), "Width", 1472, typeof(PBInt), "Height", 1116, typeof(PBInt), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__p_1 : PBPicture
    {
        private void _init()
        {
            this.X = new PBInt(1001);
            this.Y = new PBInt(316);
            this.Width = new PBInt(1472);
            this.Height = new PBInt(1116);
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__p_1()
        {
            _init();
        }
    }
    /// <summary>
    /// Chooses a bmp or jpeg file, shows it in p_1 and p_2, and fills both size boxes from p_2's
    /// size.
    /// </summary>
    [PBFieldInfoCollection("X", 2130, typeof(PBInt), "Y", 148, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "选择票据图", typeof(PBString))]
    public class c__cb_1 : PBCommandButton
    {
        [PBEventToken(PBEventTokens.pbm_bnclicked)]
        [PBEvent("clicked")]
        public override PBLong clicked()
        {
            PBString ls_pathname = PBString.DefaultValue;
            PBString ls_fname = PBString.DefaultValue;
            PBLong ll_width = PBLong.DefaultValue;
            PBLong ll_height = PBLong.DefaultValue;
            PBLong ll_rtn = PBLong.DefaultValue;
            
            // A result of 1 means a file was chosen. Cancel or error leaves the pictures and both
            // size boxes as they were. The filter lists description and pattern pairs, with bmp as
            // the default extension.
            ll_rtn = (PBLong)PBWinSystemFunctions.GetFileOpenName("选择图形文件", ref ls_pathname, ref ls_fname, "bmp", "位图文件 (*.bmp),*.bmp,jpeg文件 (*.jpg *.jpeg),*.jpg");
            if ((bool)(ll_rtn == (PBLong)(new PBInt(1))))
            {
                ((c__w_new_invoice)this.Parent).p_1.PictureName = ls_pathname;
                ((c__w_new_invoice)this.Parent).p_2.PictureName = ls_pathname;
                // p_2's size is read after its PictureName is set, so it reflects the loaded
                // image. Example: a 200-high, 229-wide p_2 gives 200 * 6614 / 1000 = 1322.8 for
                // height and 229 * 5794 / 1000 = 1326.826 for width. Both values are converted to
                // PBLong before being written as text.
                ll_height = (PBLong)((PBDouble)((c__w_new_invoice)this.Parent).p_2.Height * (PBDouble)new PBInt(6614) / (PBDouble)new PBInt(1000));
                ll_width = (PBLong)((PBDouble)((c__w_new_invoice)this.Parent).p_2.Width * (PBDouble)new PBInt(5794) / (PBDouble)new PBInt(1000));
                ((c__w_new_invoice)this.Parent).sle_height.Text = PBSystemFunctions.String(ll_height);
                ((c__w_new_invoice)this.Parent).sle_width.Text = PBSystemFunctions.String(ll_width);
            }
            return new PBLong(0);
        }
        private void _init()
        {
            this.X = new PBInt(2130);
            this.Y = new PBInt(148);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(30);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "选择票据图";
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        public c__cb_1()
        {
            _init();
        }
    }
    /// <summary>
    /// Read-only company list filled by of_kuaidi_get. A click highlights one row, and a
    /// double-click copies its code and name into the edit boxes.
    /// </summary>
    [PBFieldInfoCollection("X", 59, typeof(PBInt), "Y", 76, typeof(PBInt), "Width", 869, typeof(PBInt), "Height", 1332, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_kuaidi_get", typeof(PBString), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "LiveScroll", true, typeof(PBBoolean))]
    public class c__dw_1 : PBDataWindow
    {
        [PBEventToken(PBEventTokens.pbm_dwnlbuttonclk)]
        [PBEvent("clicked")]
        public override PBLong clicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
        {
            // row is 0 when the click misses a data row, for example on the header, so the
            // selection is left alone. SelectRow(0, false) first clears every row, leaving exactly
            // one highlighted.
            if ((bool)(row > (PBLong)new PBInt(0)))
            {
                this.SelectRow((PBLong)new PBInt(0), new PBBoolean(false));
                this.SelectRow(row, new PBBoolean(true));
            }
            return new PBLong(0);
        }
        [PBEventToken(PBEventTokens.pbm_dwnlbuttondblclk)]
        [PBEvent("doubleclicked")]
        public override PBLong doubleclicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
        {
            PBLong ll_row = PBLong.DefaultValue;
            
            // Works from GetRow rather than the row argument and returns without changes when
            // there is no current row, as with an empty list. Otherwise it copies the current
            // row's code into sle_code and its name into sle_name, overwriting any name typed
            // before.
            ll_row = this.GetRow();
            if ((bool)(ll_row < (PBLong)new PBInt(1)))
            {
                return new PBLong(0);
            }
            ((c__w_new_invoice)this.Parent).sle_code.Text = (PBString)((PBExtObject)this.Object)[(PBString)"code" , new PBUInt((ushort)1) , new PBUnboundedLongArray(new PBLong[] { ll_row }) , PBBoolean.True];
            ((c__w_new_invoice)this.Parent).sle_name.Text = (PBString)((PBExtObject)this.Object)[(PBString)"name" , new PBUInt((ushort)1) , new PBUnboundedLongArray(new PBLong[] { ll_row }) , PBBoolean.True];
            return new PBLong(0);
        }
        private void _init()
        {
            this.X = new PBInt(59);
            this.Y = new PBInt(76);
            this.Width = new PBInt(869);
            this.Height = new PBInt(1332);
            this.TabOrder = new PBInt(10);
            this.Title = "none";
            this.DataObject = "d_kuaidi_get";
            this.HScrollBar = new PBBoolean(true);
            this.VScrollBar = new PBBoolean(true);
            this.LiveScroll = new PBBoolean(true);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            // Both registrations are needed for the clicked and doubleclicked overrides to run.
            this.ClickedEvent += new PBM_EventHandler_dwn_iildw(this.clicked);
            this.DoubleClickedEvent += new PBM_EventHandler_dwn_iildw(this.doubleclicked);
            this.OnInitialUpdate();
        }
        public c__dw_1()
        {
            _init();
        }
    }
    /// <summary>
    /// Group box framing dw_1, with the caption "双击选择快递类型" telling the user to double-click a
    /// courier type.
    /// </summary>
    [PBFieldInfoCollection("X", 37, typeof(PBInt), "Width", 923, typeof(PBInt), "Height", 1432, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "双击选择快递类型", typeof(PBString))]
    public class c__gb_1 : PBGroupBox
    {
        private void _init()
        {
            this.X = new PBInt(37);
            this.Width = new PBInt(923);
            this.Height = new PBInt(1432);
            this.TabOrder = new PBInt(20);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = "双击选择快递类型";
            this.OnInitialUpdate();
        }
        public c__gb_1()
        {
            _init();
        }
    }
    /// <summary>
    /// Caption "模板名称：" above the left edge of sle_name.
    /// </summary>
    [PBFieldInfoCollection("X", 1742, typeof(PBInt), "Y", 44, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "模板名称：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_2 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(1742);
            this.Y = new PBInt(44);
            this.Width = new PBInt(343);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = "模板名称：";
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__st_2()
        {
            _init();
        }
    }
    /// <summary>
    /// Caption "宽度：" to the left of sle_width.
    /// </summary>
    [PBFieldInfoCollection("X", 1006, typeof(PBInt), "Y", 172, typeof(PBInt), "Width", 210, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "宽度：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_3 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(1006);
            this.Y = new PBInt(172);
            this.Width = new PBInt(210);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = "宽度：";
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__st_3()
        {
            _init();
        }
    }
    /// <summary>
    /// Caption "高度：" placed at X 1454, between the end of sle_width (1166 + 274 = 1440) and the
    /// start of sle_height at 1609.
    /// </summary>
    [PBFieldInfoCollection("X", 1454, typeof(PBInt), "Y", 172, typeof(PBInt), "Width", 210, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "高度：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_4 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(1454);
            this.Y = new PBInt(172);
            this.Width = new PBInt(210);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = "高度：";
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        public c__st_4()
        {
            _init();
        }
    }
}

/*
 * Lets the user pick products downloaded from the Taobao open API and keep a local list of them,
 * each with a short name, stored as XML in sname.xml under the application path. On open, the
 * window loads product categories into dw_productline through of_productline_get and reloads any
 * saved list into dw_2. Moving the row focus in dw_productline clears dw_1 and refills it page by
 * page through of_product_get. The add buttons, and a double-click in dw_1, copy products from
 * dw_1 into dw_2 while skipping ids already there; save, delete and delete-all write dw_2 back to
 * the file. Both request builders share one signed-POST pattern and one error-check order, and
 * take all session data from the application object.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBWinSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroup("w_sname_set", PBGroupType.Pbl, "d:\\fprint\\linktaobao.pbl", null)]
[PBFieldInfoCollection(new object[] {
    "Width", 
    4274, 
    typeof(PBInt), 
    "Height", 
    2484, 
    typeof(PBInt), 
    "TitleBar", 
    true, 
    typeof(PBBoolean), 
    "Title", 
    "设置宝贝简称", 
    typeof(PBString), 
    "ControlMenu", 
    true, 
    typeof(PBBoolean), 
    "BackColor", 
    67108864, 
    typeof(PBLong), 
    "Icon", 
    "AppIcon!", 
    typeof(PBString), 
    "Center", 
    true, 
    typeof(PBBoolean)
})]
public partial class c__w_sname_set : PBWindow {
    public c__w_sname_set.c__st_4 st_4;

    // Lists the product categories returned by of_productline_get. It is made read-only in open,
    // and moving its row focus drives the product download into dw_1.
    public c__w_sname_set.c__dw_productline dw_productline;

    public c__w_sname_set.c__cb_delall cb_delall;

    // Shows the row count of dw_2. Every handler that adds or removes dw_2 rows rewrites this text
    // itself.
    public c__w_sname_set.c__st_scount st_scount;

    public c__w_sname_set.c__st_2 st_2;

    public c__w_sname_set.c__st_1 st_1;

    public c__w_sname_set.c__cb_del cb_del;

    public c__w_sname_set.c__cb_add cb_add;

    public c__w_sname_set.c__cb_addall cb_addall;

    // Holds the saved product list. It is loaded from and saved to sname.xml, and its num_iid
    // column is the key the add buttons use to skip duplicates.
    public c__w_sname_set.c__dw_2 dw_2;

    public c__w_sname_set.c__cb_save cb_save;

    public c__w_sname_set.c__cb_exit cb_exit;

    public c__w_sname_set.c__sle_status sle_status;

    public c__w_sname_set.c__st_3 st_3;

    // Holds the products of the focused category, appended 50 per page by of_product_get and read
    // by the add buttons. Its clicked handler supports Shift and Ctrl multi-selection.
    public c__w_sname_set.c__dw_1 dw_1;

    // Set to the clicked row on a plain click in dw_1, one made with neither Shift nor Ctrl held.
    [PBVariable(VariableTypeKind.Instance, "il_currow", null, "w_sname_set", null, null, PBModifier.Default, "")]
    public PBLong il_currow = PBLong.DefaultValue;

    // Anchor for Shift-click ranges in dw_1. Every click there stores its row, and 0 is treated as
    // no earlier click, in which case a Shift-click selects only the clicked row.
    [PBVariable(VariableTypeKind.Instance, "il_lastselectedrow", null, "w_sname_set", null, null, PBModifier.Default, "")]
    public PBLong il_lastselectedrow = PBLong.DefaultValue;

    public c__w_sname_set() {
        _init();
    }

    #region application

    // Returns ls_long_str with every character equal to ls_del_str left out, scanning one
    // character at a time with Mid. Each compared piece is one character long, so only a
    // one-character ls_del_str can match; a longer or empty one returns the input unchanged.
    // Example: ("a-b-c", "-") keeps a, b and c and returns "abc". An empty ls_long_str skips the
    // loop and returns an empty string.
    [PBFunction("of_del_str", new[] {
        "string", 
        "string"
    }, PBModifier.Default, PBFunctionType.Function)]
    public virtual PBString of_del_str(PBString ls_long_str, PBString ls_del_str) {
        PBLong length = PBLong.DefaultValue;
        PBLong position = PBLong.DefaultValue;
        PBString currentChar = PBString.DefaultValue;
        PBString result = PBString.DefaultValue;
        length = PBSystemFunctions.Len(ls_long_str);
        result = new PBString("");
        // Positions are 1-based, as Mid expects, so the loop covers 1 through length inclusive.
        position = new PBInt(1);
        while (position <= length) {
            currentChar = PBSystemFunctions.Mid(ls_long_str, position, new PBInt(1));
            // Kept characters are appended in their original order, so the remaining text keeps
            // its sequence.
            if (currentChar != ls_del_str) {
                result += currentChar;
            }
            position += 1;
        }
        return result;
    }

    // Calls taobao.fenxiao.productcats.get for the category list and imports the XML reply into
    // dw_productline. Returns 0 after the import. Returns -1 after showing a message when the
    // connection fails, the call limit is exceeded, the session is invalid or any other error
    // reply arrives. The open event ignores this result, so on failure nothing is imported and the
    // window still opens.
    [PBFunction("of_productline_get", new string[0], PBModifier.Default, PBFunctionType.Function)]
    public virtual PBInt of_productline_get() {
        PBInet inet = null;
        c__u_internetresult internetResult = null;
        PBString url = PBString.DefaultValue;
        PBString timestamp = PBString.DefaultValue;
        PBString signSource = PBString.DefaultValue;
        PBString signParams = PBString.DefaultValue;
        PBLong postResult = PBLong.DefaultValue;
        PBString postData = PBString.DefaultValue;
        PBString headers = PBString.DefaultValue;
        PBString response = PBString.DefaultValue;
        // A fresh PBInet and result object are made on each call; the reply body is read from
        // internetResult.resdata after a successful post.
        inet = (PBInet)this.CreateInstance(typeof(PBInet));
        internetResult = (c__u_internetresult)this.CreateInstance(typeof(c__u_internetresult));
        BasicClass basicClass = new BasicClass();
        // The body built below is a form-encoded string, matching this Content-Type header.
        headers = new PBString("Content-Type: application/x-www-form-urlencoded\n\n");
        // One timestamp value is computed here and written into both postData and signParams, so
        // the signed text and the sent text carry the same time.
        timestamp = PBSystemFunctions.String(PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
        url = new PBString("http://gw.api.taobao.com/router/rest?");
        // Parameters are appended in ascending name order: app_key, fields, format, method, nick,
        // session, sign_method, timestamp, v. signParams repeats the same sequence, so a new
        // parameter has to go into both strings at the matching place.
        postData = "app_key=" + c__eprint.GetCurrentApplication().gs_app_key;
        postData += "&fields=cost_percent_dealer,cost_percent_agent,id,name,product_num,retail_high_percent,retail_low_percent";
        postData += "&format=xml";
        postData += "&method=taobao.fenxiao.productcats.get";
        // signParams takes the nick as stored, while postData gets it through GB2UTF8. The
        // signature is therefore computed over the unconverted value.
        signParams = postData + "&nick=" + c__eprint.GetCurrentApplication().gs_nicks;
        postData = postData + "&nick=" + basicClass.GB2UTF8(c__eprint.GetCurrentApplication().gs_nicks);
        postData = postData + "&session=" + c__eprint.GetCurrentApplication().gs_session;
        postData += "&sign_method=md5";
        postData = postData + "&timestamp=" + timestamp;
        postData += "&v=2.0";
        signParams = signParams + "&session=" + c__eprint.GetCurrentApplication().gs_session;
        signParams += "&sign_method=md5";
        signParams = signParams + "&timestamp=" + timestamp;
        signParams += "&v=2.0";
        // The signature source is gs_sign, then getsign(signParams), then gs_sign again. Its MD5
        // from GenMD5 is uppercased and appended as the last parameter, so sign itself is never
        // part of the signed text.
        signSource = c__eprint.GetCurrentApplication().gs_sign;
        signSource += c__getsign.getsign(signParams);
        signSource += c__eprint.GetCurrentApplication().gs_sign;
        postData = postData + "&sign=" + PBSystemFunctions.Upper(basicClass.GenMD5(signSource));
        // PostURL returns 1 on success. The body is sent as a UTF-8 blob.
        postResult = inet.PostURL(url, PBSystemFunctions.Blob(postData, new PBEncodingValue(PBEncoding.UTF8Encoding)).ToPBBlob(-1), headers, internetResult);
        // The retry covers only a failed post. A reply that arrives but carries an error is
        // handled by the substring checks that follow.
        if (postResult != 1) {
            // One retry with port 80 given explicitly. Only if this also fails does the method
            // report the connection error and return -1.
            postResult = inet.PostURL(url, PBSystemFunctions.Blob(postData, new PBEncodingValue(PBEncoding.UTF8Encoding)).ToPBBlob(-1), headers, new PBUInt(80), internetResult);
            if (postResult != 1) {
                PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通，然后再次下载！"));
                return new PBInt(-1);
            }
        }
        // Errors are detected by substring search in the raw reply text rather than by parsing the
        // XML.
        response = internetResult.resdata;
        // This is tested before the generic <error_response> check so that a call-limit reply gets
        // its own handling. The application service is flagged through of_set_overlimited and
        // w_session is opened for a new authorization.
        if (c__gf_find_str.gf_find_str(response, new PBString(">App Call Limited<"))) {
            c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
            PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("淘宝API当日流量超限，请更换应用进行授权！"));
            PBWinSystemFunctions.Open(ref c__eprint.GetCurrentApplication().w_session);
            return new PBInt(-1);
        }
        // A session failure also opens w_session so the user can re-authorize, then returns -1
        // without importing.
        if (c__gf_find_str.gf_find_str(response, new PBString("Invalid session"))) {
            PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("未取得授权，或授权已经失效，请重新授权！"));
            PBWinSystemFunctions.Open(ref c__eprint.GetCurrentApplication().w_session);
            return new PBInt(-1);
        }
        // Any other error reply ends with -1 and nothing imported.
        if (c__gf_find_str.gf_find_str(response, new PBString("<error_response>"))) {
            PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，请检查网络后，再次下载！"));
            return new PBInt(-1);
        }
        // ImportString adds the parsed rows. dw_productline is not reset here, so a second call
        // would add to the rows already present.
        this.dw_productline.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), response, new PBAny[0]);
        return new PBInt(0);
    }

    // Fetches one page of up to 50 products for category is_id through taobao.fenxiao.products.get
    // and appends the XML reply to dw_1. Returns 0 only when exactly 50 new rows arrived, and -1
    // otherwise, including on every error path. The rowfocuschanged loop of dw_productline keeps
    // raising al_page_no until it gets -1. Example: 120 products come back as pages of 50, 50 and
    // 20, which return 0, 0 and -1 and leave 120 rows in dw_1.
    [PBFunction("of_product_get", new[] {
        "string", 
        "integer"
    }, PBModifier.Default, PBFunctionType.Function)]
    public virtual PBInt of_product_get(PBString is_id, PBInt al_page_no) {
        PBInet inet = null;
        c__u_internetresult internetResult = null;
        PBString url = PBString.DefaultValue;
        PBString timestamp = PBString.DefaultValue;
        PBString signSource = PBString.DefaultValue;
        PBString signParams = PBString.DefaultValue;
        PBLong postResult = PBLong.DefaultValue;
        PBLong rowsBefore = PBLong.DefaultValue;
        PBString postData = PBString.DefaultValue;
        PBString headers = PBString.DefaultValue;
        PBString response = PBString.DefaultValue;
        inet = (PBInet)this.CreateInstance(typeof(PBInet));
        internetResult = (c__u_internetresult)this.CreateInstance(typeof(c__u_internetresult));
        BasicClass basicClass = new BasicClass();
        headers = new PBString("Content-Type: application/x-www-form-urlencoded\n\n");
        // As in of_productline_get, one timestamp feeds both the sent string and the signed
        // string.
        timestamp = PBSystemFunctions.String(PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
        url = new PBString("http://gw.api.taobao.com/router/rest?");
        postData = "app_key=" + c__eprint.GetCurrentApplication().gs_app_key;
        // pictures is read by the add buttons (pic_url) and so is asked for as well
        postData += "&fields=pid,name,orders_count,postage_type,quantity,standard_price,pictures";
        postData += "&format=xml";
        postData += "&method=taobao.fenxiao.products.get";
        // From here postData and signParams are built side by side in one parameter order, with
        // page_no, page_size and productcat_id between nick and session. Any change to one string
        // must be mirrored in the other, since only signParams goes into the signature.
        signParams = postData + "&nick=" + c__eprint.GetCurrentApplication().gs_nicks;
        postData = postData + "&nick=" + basicClass.GB2UTF8(c__eprint.GetCurrentApplication().gs_nicks);
        // al_page_no is rendered with String; the caller starts pages at 1.
        postData = postData + "&page_no=" + PBSystemFunctions.String(al_page_no);
        postData += "&page_size=50";
        // is_id is inserted as given, without conversion, in both strings.
        postData = postData + "&productcat_id=" + is_id;
        postData = postData + "&session=" + c__eprint.GetCurrentApplication().gs_session;
        postData += "&sign_method=md5";
        postData = postData + "&timestamp=" + timestamp;
        postData += "&v=2.0";
        signParams = signParams + "&page_no=" + PBSystemFunctions.String(al_page_no);
        signParams += "&page_size=50";
        signParams = signParams + "&productcat_id=" + is_id;
        signParams = signParams + "&session=" + c__eprint.GetCurrentApplication().gs_session;
        signParams += "&sign_method=md5";
        signParams = signParams + "&timestamp=" + timestamp;
        signParams += "&v=2.0";
        // Same signature scheme as of_productline_get: gs_sign on both sides of
        // getsign(signParams), hashed with MD5 and uppercased.
        signSource = c__eprint.GetCurrentApplication().gs_sign;
        signSource += c__getsign.getsign(signParams);
        signSource += c__eprint.GetCurrentApplication().gs_sign;
        postData = postData + "&sign=" + PBSystemFunctions.Upper(basicClass.GenMD5(signSource));
        postResult = inet.PostURL(url, PBSystemFunctions.Blob(postData, new PBEncodingValue(PBEncoding.UTF8Encoding)).ToPBBlob(-1), headers, internetResult);
        if (postResult != 1) {
            // Port-80 retry, as in of_productline_get. A second failure returns -1, which also
            // ends the caller's paging.
            postResult = inet.PostURL(url, PBSystemFunctions.Blob(postData, new PBEncodingValue(PBEncoding.UTF8Encoding)).ToPBBlob(-1), headers, new PBUInt(80), internetResult);
            if (postResult != 1) {
                PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通，然后再次下载！"));
                return new PBInt(-1);
            }
        }
        response = internetResult.resdata;
        // Same error order as of_productline_get. Every error path returns -1 and so stops the
        // page loop in the caller.
        if (c__gf_find_str.gf_find_str(response, new PBString(">App Call Limited<"))) {
            c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
            PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("淘宝API当日流量超限，请更换应用进行授权！"));
            PBWinSystemFunctions.Open(ref c__eprint.GetCurrentApplication().w_session);
            return new PBInt(-1);
        }
        if (c__gf_find_str.gf_find_str(response, new PBString("Invalid session"))) {
            PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("未取得授权，或授权已经失效，请重新授权！"));
            PBWinSystemFunctions.Open(ref c__eprint.GetCurrentApplication().w_session);
            return new PBInt(-1);
        }
        if (c__gf_find_str.gf_find_str(response, new PBString("<error_response>"))) {
            PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，请检查网络后，再次下载！"));
            return new PBInt(-1);
        }
        // A zero total shows a message and returns -1 before any import, leaving dw_1 as the
        // caller's Reset left it.
        if (c__gf_find_str.gf_find_str(response, new PBString("<total_results>0</total_results>"))) {
            PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("未找到符合条件的淘宝订单！"));
            return new PBInt(-1);
        }
        // The row count before the import lets the method measure how many rows this page added,
        // since ImportString appends to what earlier pages left.
        rowsBefore = this.dw_1.RowCount();
        this.dw_1.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), response, new PBAny[0]);
        // Any count other than 50 new rows marks the last page. Example: 37 rows added gives 37 !=
        // 50 and returns -1.
        if (this.dw_1.RowCount() - rowsBefore != 50) {
            return new PBInt(-1);
        }
        // A page that added no rows returns -1 as well.
        if (rowsBefore == this.dw_1.RowCount()) {
            return new PBInt(-1);
        }
        return new PBInt(0);
    }

    #endregion

    #region events

    // Downloads categories, locks dw_productline against editing, then restores the saved
    // short-name list. The of_productline_get result is not checked, so the window opens even when
    // the download failed.
    [PBEvent("open"), PBEventToken(PBEventTokens.pbm_open)]
    public override PBLong open() {
        PBString fileName = PBString.DefaultValue;
        // Categories download first. The next statement sets the DataWindow readonly property of
        // dw_productline to true so the user cannot edit the category rows.
        of_productline_get();
        ((PBExtObject)((PBExtObject)this.dw_productline.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("readonly")] = (PBAny)new PBBoolean(true);
        // sname.xml in gs_path is the one store for dw_2. The save, delete and delete-all buttons
        // write to this same path.
        fileName = c__eprint.GetCurrentApplication().gs_path + "\\sname.xml";
        // A missing file is not treated as an error; dw_2 simply starts with no rows.
        if (PBWinSystemFunctions.FileExists(fileName)) {
            this.dw_2.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), fileName, new PBAny[0]);
        }
        // The count label reflects dw_2 after the optional import, for example 总数：0 when no file
        // exists.
        this.st_scount.Text = "总数：" + PBSystemFunctions.String(this.dw_2.RowCount());
        return new PBLong(0);
    }

    // Instantiates each control by its nested class name and registers all 15 in the window's
    // Control array, bounded 1 to 15. A new control needs a CreateInstance line here, an entry in
    // this array and a DestroyObject call in destroy.
    [PBEvent("create")]
    public override void create() {
        this.st_4 = (c__w_sname_set.c__st_4)this.CreateInstance(this, "c__st_4");
        this.dw_productline = (c__w_sname_set.c__dw_productline)this.CreateInstance(this, "c__dw_productline");
        this.cb_delall = (c__w_sname_set.c__cb_delall)this.CreateInstance(this, "c__cb_delall");
        this.st_scount = (c__w_sname_set.c__st_scount)this.CreateInstance(this, "c__st_scount");
        this.st_2 = (c__w_sname_set.c__st_2)this.CreateInstance(this, "c__st_2");
        this.st_1 = (c__w_sname_set.c__st_1)this.CreateInstance(this, "c__st_1");
        this.cb_del = (c__w_sname_set.c__cb_del)this.CreateInstance(this, "c__cb_del");
        this.cb_add = (c__w_sname_set.c__cb_add)this.CreateInstance(this, "c__cb_add");
        this.cb_addall = (c__w_sname_set.c__cb_addall)this.CreateInstance(this, "c__cb_addall");
        this.dw_2 = (c__w_sname_set.c__dw_2)this.CreateInstance(this, "c__dw_2");
        this.cb_save = (c__w_sname_set.c__cb_save)this.CreateInstance(this, "c__cb_save");
        this.cb_exit = (c__w_sname_set.c__cb_exit)this.CreateInstance(this, "c__cb_exit");
        this.sle_status = (c__w_sname_set.c__sle_status)this.CreateInstance(this, "c__sle_status");
        this.st_3 = (c__w_sname_set.c__st_3)this.CreateInstance(this, "c__st_3");
        this.dw_1 = (c__w_sname_set.c__dw_1)this.CreateInstance(this, "c__dw_1");
        base.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject),
            new PBArray.ArrayBounds(new int[] { 1, 15 }), new PBDragObject[] {
            this.st_4,
            this.dw_productline,
            this.cb_delall,
            this.st_scount,
            this.st_2,
            this.st_1,
            this.cb_del,
            this.cb_add,
            this.cb_addall,
            this.dw_2,
            this.cb_save,
            this.cb_exit,
            this.sle_status,
            this.st_3,
            this.dw_1 }));
    }

    // Destroys the 15 controls made in create, one call each and in the same order.
    [PBEvent("destroy")]
    public override void destroy() {
        PBSession.CurrentSession.DestroyObject(this.st_4);
        PBSession.CurrentSession.DestroyObject(this.dw_productline);
        PBSession.CurrentSession.DestroyObject(this.cb_delall);
        PBSession.CurrentSession.DestroyObject(this.st_scount);
        PBSession.CurrentSession.DestroyObject(this.st_2);
        PBSession.CurrentSession.DestroyObject(this.st_1);
        PBSession.CurrentSession.DestroyObject(this.cb_del);
        PBSession.CurrentSession.DestroyObject(this.cb_add);
        PBSession.CurrentSession.DestroyObject(this.cb_addall);
        PBSession.CurrentSession.DestroyObject(this.dw_2);
        PBSession.CurrentSession.DestroyObject(this.cb_save);
        PBSession.CurrentSession.DestroyObject(this.cb_exit);
        PBSession.CurrentSession.DestroyObject(this.sle_status);
        PBSession.CurrentSession.DestroyObject(this.st_3);
        PBSession.CurrentSession.DestroyObject(this.dw_1);
    }

    #endregion

    #region classes

    // Design-time property list for the category heading label; the same values are also assigned
    // in _init below.
    [PBFieldInfoCollection(new object[] {
        "X", 
        46, 
        typeof(PBInt), 
        "Y", 
        20, 
        typeof(PBInt), 
        "Width", 
        425, 
        typeof(PBInt), 
        "Height", 
        60, 
        typeof(PBInt), 
        "TextSize", 
        -9, 
        typeof(PBInt), 
        "Weight", 
        400, 
        typeof(PBInt), 
        "FaceName", 
        "Arial", 
        typeof(PBString), 
        "TextColor", 
        16711680, 
        typeof(PBLong), 
        "BackColor", 
        67108864, 
        typeof(PBLong), 
        "Text", 
        "产品线列表：", 
        typeof(PBString), 
        "FocusRectangle", 
        false, 
        typeof(PBBoolean)
    })]
    public class c__st_4 : PBStaticText {
        // Sets position, size and font. A TextSize of -9 uses the PowerBuilder convention that a
        // negative value is a point size. OnInitialUpdate is called last, after every property has
        // been assigned.
        private void _init() {
            this.X = new PBInt(46);
            this.Y = new PBInt(20);
            this.Width = new PBInt(425);
            this.Height = new PBInt(60);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("产品线列表：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_4() {
            _init();
        }
    }

    // Property list for the category DataWindow, repeated in _init. DataObject d_productline
    // supplies the id column read in rowfocuschanged.
    [PBFieldInfoCollection(new object[] {
        "X", 
        14, 
        typeof(PBInt), 
        "Y", 
        112, 
        typeof(PBInt), 
        "Width", 
        2258, 
        typeof(PBInt), 
        "Height", 
        436, 
        typeof(PBInt), 
        "TabOrder", 
        110, 
        typeof(PBInt), 
        "Title", 
        "none", 
        typeof(PBString), 
        "DataObject", 
        "d_productline", 
        typeof(PBString), 
        "HScrollBar", 
        true, 
        typeof(PBBoolean), 
        "VScrollBar", 
        true, 
        typeof(PBBoolean), 
        "LiveScroll", 
        true, 
        typeof(PBBoolean)
    })]
    public class c__dw_productline : PBDataWindow {
        // Single selection: SelectRow(0, false) clears every highlighted row, then only the
        // clicked row is highlighted. The highlight is separate from the row focus, which is what
        // drives rowfocuschanged.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_dwnlbuttonclk)]
        public override PBLong clicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo) {
            this.SelectRow(new PBInt(0), new PBBoolean(false));
            this.SelectRow(row, new PBBoolean(true));
            return new PBLong(0);
        }

        // Reloads dw_1 with every product of the newly focused category. The row is taken from
        // GetRow rather than the currentrow argument. A value below 1, meaning no current row,
        // returns at once without touching dw_1.
        [PBEvent("rowfocuschanged"), PBEventToken(PBEventTokens.pbm_dwnrowchange)]
        public override PBLong rowfocuschanged(PBLong currentrow) {
            PBString productcatId = PBString.DefaultValue;
            PBLong pageNo = PBLong.DefaultValue;
            PBLong pageResult = PBLong.DefaultValue;
            PBLong currentRow = PBLong.DefaultValue;
            currentRow = this.GetRow();
            if (currentRow < new PBInt(1)) {
                return new PBLong(0);
            }
            // The id column of the current row is read through the DataWindow Object indexer and
            // converted with String, because of_product_get takes the category id as a string.
            productcatId = PBSystemFunctions.String(
                ((PBExtObject)this.Object)[new PBString("id"), new PBUInt(1),
                           new PBUnboundedLongArray(new PBLong[] { currentRow }),
                           PBBoolean.True]);
            ((c__w_sname_set)this.Parent).dw_1.Reset();
            // dw_1 was reset on the line above and pages count from 1, so the row-difference test
            // in of_product_get starts from an empty list.
            pageNo = new PBInt(1);
            pageResult = new PBInt(0);
            // Stops at the first -1 from of_product_get: a short page, an error or an empty
            // category. Example: 120 products run pages 1, 2 and 3 and leave pageNo at 4. A
            // category with exactly 100 products needs a third request whose reply adds no rows
            // before the loop ends.
            while (pageResult != -1) {
                // pageNo is a long, so it is cast to the integer parameter type at the call.
                pageResult = ((c__w_sname_set)this.Parent).of_product_get(productcatId, (PBInt)pageNo);
                pageNo += 1;
            }
            return new PBLong(0);
        }

        // Besides layout, the two += lines attach the handlers above to ClickedEvent and
        // RowFocusChangedEvent of this control.
        private void _init() {
            this.X = new PBInt(14);
            this.Y = new PBInt(112);
            this.Width = new PBInt(2258);
            this.Height = new PBInt(436);
            this.TabOrder = new PBInt(110);
            base.Title = new PBString("none");
            base.DataObject = new PBString("d_productline");
            base.HScrollBar = new PBBoolean(true);
            base.VScrollBar = new PBBoolean(true);
            base.LiveScroll = new PBBoolean(true);
            base.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Lowered);
            base.ClickedEvent += new PBM_EventHandler_dwn_iildw(this.clicked);
            base.RowFocusChangedEvent += new PBM_EventHandler_l(this.rowfocuschanged);
            this.OnInitialUpdate();
        }

        public c__dw_productline() {
            _init();
        }
    }

    [PBFieldInfoCollection(new object[] {
        "X", 
        2811, 
        typeof(PBInt), 
        "Y", 
        2216, 
        typeof(PBInt), 
        "Width", 
        343, 
        typeof(PBInt), 
        "Height", 
        104, 
        typeof(PBInt), 
        "TabOrder", 
        110, 
        typeof(PBInt), 
        "TextSize", 
        -9, 
        typeof(PBInt), 
        "Weight", 
        400, 
        typeof(PBInt), 
        "FaceName", 
        "Arial", 
        typeof(PBString), 
        "Text", 
        "全部删除", 
        typeof(PBString)
    })]
    public class c__cb_delall : PBCommandButton {
        // Asks Yes/No, with MessageBox returning 1 for Yes, then empties dw_2, updates the count
        // and saves the now-empty list to sname.xml at once. Returns 1 when SaveAs succeeds and -1
        // when it fails. On No, only the count label is refreshed and 0 is returned.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked() {
            PBLong index = PBLong.DefaultValue;
            PBLong rowCount = PBLong.DefaultValue;
            PBLong saveResult = PBLong.DefaultValue;
            PBString fileName = PBString.DefaultValue;
            if (PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("删除所有已经设置的宝贝简称？"), new PBIconValue(PBIcon.Question), new PBButtonValue(PBButton.YesNo)) == new PBInt(1)) {
                // The count is taken once before deleting. Each pass removes one row with
                // DeleteRow(0), which targets the current row, so the loop runs once per original
                // row. Example: 3 rows give 3 deletions and a final count of 0.
                rowCount = ((c__w_sname_set)this.Parent).dw_2.RowCount();
                index = new PBInt(1);
                while (index <= rowCount) {
                    ((c__w_sname_set)this.Parent).dw_2.DeleteRow(new PBInt(0));
                    index += 1;
                }
                ((c__w_sname_set)this.Parent).st_scount.Text = "总数：" + PBSystemFunctions.String(((c__w_sname_set)this.Parent).dw_2.RowCount());
                fileName = c__eprint.GetCurrentApplication().gs_path + "\\sname.xml";
                // SaveAs writes XML to the same sname.xml that open reads. The false argument
                // leaves out column headings.
                saveResult = ((c__w_sname_set)this.Parent).dw_2.SaveAs(fileName, new PBSaveAsTypeValue(PBSaveAsType.XML), new PBBoolean(false));
                if (saveResult == new PBInt(1)) {
                    PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("宝贝简称保存成功！"));
                    return new PBInt(1);
                }
                PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("宝贝简称保存失败！"));
                return new PBInt(-1);
            }
            else {
                ((c__w_sname_set)this.Parent).st_scount.Text = "总数：" + PBSystemFunctions.String(((c__w_sname_set)this.Parent).dw_2.RowCount());
                return new PBLong(0);
            }
        }

        // Layout and font, plus the ClickedEvent link to the handler above.
        private void _init() {
            this.X = new PBInt(2811);
            this.Y = new PBInt(2216);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(110);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.Text = new PBString("全部删除");
            base.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_delall() {
            _init();
        }
    }

    // Property list for the count label. No Text is set here; open and the row-changing handlers
    // fill it with the dw_2 count.
    [PBFieldInfoCollection(new object[] {
        "X", 
        2798, 
        typeof(PBInt), 
        "Y", 
        20, 
        typeof(PBInt), 
        "Width", 
        494, 
        typeof(PBInt), 
        "Height", 
        60, 
        typeof(PBInt), 
        "TextSize", 
        -9, 
        typeof(PBInt), 
        "Weight", 
        400, 
        typeof(PBInt), 
        "FaceName", 
        "Arial", 
        typeof(PBString), 
        "TextColor", 
        255, 
        typeof(PBInt), 
        "BackColor", 
        67108864, 
        typeof(PBLong), 
        "FocusRectangle", 
        false, 
        typeof(PBBoolean)
    })]
    public class c__st_scount : PBStaticText {
        // No Text is assigned at creation; the label stays blank until open writes the count.
        private void _init() {
            this.X = new PBInt(2798);
            this.Y = new PBInt(20);
            this.Width = new PBInt(494);
            this.Height = new PBInt(60);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBInt(255);
            base.BackColor = new PBLong(67108864);
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_scount() {
            _init();
        }
    }

    [PBFieldInfoCollection(new object[] {
        "X", 
        2295, 
        typeof(PBInt), 
        "Y", 
        16, 
        typeof(PBInt), 
        "Width", 
        503, 
        typeof(PBInt), 
        "Height", 
        60, 
        typeof(PBInt), 
        "TextSize", 
        -9, 
        typeof(PBInt), 
        "Weight", 
        400, 
        typeof(PBInt), 
        "FaceName", 
        "Arial", 
        typeof(PBString), 
        "TextColor", 
        16711680, 
        typeof(PBLong), 
        "BackColor", 
        67108864, 
        typeof(PBLong), 
        "Text", 
        "已设简称宝贝列表：", 
        typeof(PBString), 
        "FocusRectangle", 
        false, 
        typeof(PBBoolean)
    })]
    public class c__st_2 : PBStaticText {
        // Heading label placed above dw_2; layout and font only.
        private void _init() {
            this.X = new PBInt(2295);
            this.Y = new PBInt(16);
            this.Width = new PBInt(503);
            this.Height = new PBInt(60);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("已设简称宝贝列表：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_2() {
            _init();
        }
    }

    [PBFieldInfoCollection(new object[] {
        "X", 
        46, 
        typeof(PBInt), 
        "Y", 
        576, 
        typeof(PBInt), 
        "Width", 
        425, 
        typeof(PBInt), 
        "Height", 
        60, 
        typeof(PBInt), 
        "TextSize", 
        -9, 
        typeof(PBInt), 
        "Weight", 
        400, 
        typeof(PBInt), 
        "FaceName", 
        "Arial", 
        typeof(PBString), 
        "TextColor", 
        16711680, 
        typeof(PBLong), 
        "BackColor", 
        67108864, 
        typeof(PBLong), 
        "Text", 
        "宝贝列表：", 
        typeof(PBString), 
        "FocusRectangle", 
        false, 
        typeof(PBBoolean)
    })]
    public class c__st_1 : PBStaticText {
        // Heading label placed above dw_1; layout and font only.
        private void _init() {
            this.X = new PBInt(46);
            this.Y = new PBInt(576);
            this.Width = new PBInt(425);
            this.Height = new PBInt(60);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(16711680);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("宝贝列表：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_1() {
            _init();
        }
    }

    [PBFieldInfoCollection(new object[] {
        "X", 
        3296, 
        typeof(PBInt), 
        "Y", 
        2216, 
        typeof(PBInt), 
        "Width", 
        343, 
        typeof(PBInt), 
        "Height", 
        104, 
        typeof(PBInt), 
        "TabOrder", 
        100, 
        typeof(PBInt), 
        "TextSize", 
        -9, 
        typeof(PBInt), 
        "Weight", 
        400, 
        typeof(PBInt), 
        "FaceName", 
        "Arial", 
        typeof(PBString), 
        "Text", 
        "删除", 
        typeof(PBString)
    })]
    public class c__cb_del : PBCommandButton {
        // Deletes the current row of dw_2 after a Yes answer and saves at once, returning 1 or -1
        // by the SaveAs result. With no current row, GetRow below 1, it returns 0 before deleting
        // or saving. On No it only refreshes the count and returns 0.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked() {
            PBLong currentRow = PBLong.DefaultValue;
            PBLong saveResult = PBLong.DefaultValue;
            PBString fileName = PBString.DefaultValue;
            if (PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("删除选中的宝贝简称？"), new PBIconValue(PBIcon.Question), new PBButtonValue(PBButton.YesNo)) == new PBInt(1)) {
                // The current row is the one deleted, so the row focus decides what is removed,
                // not the highlight set by dw_2's clicked handler.
                currentRow = ((c__w_sname_set)this.Parent).dw_2.GetRow();
                if (currentRow < new PBInt(1)) {
                    return new PBLong(0);
                }
                ((c__w_sname_set)this.Parent).dw_2.DeleteRow(currentRow);
                ((c__w_sname_set)this.Parent).st_scount.Text = "总数：" + PBSystemFunctions.String(((c__w_sname_set)this.Parent).dw_2.RowCount());
                fileName = c__eprint.GetCurrentApplication().gs_path + "\\sname.xml";
                // Everything currently in dw_2 is written, including rows added since the last
                // save.
                saveResult = ((c__w_sname_set)this.Parent).dw_2.SaveAs(fileName, new PBSaveAsTypeValue(PBSaveAsType.XML), new PBBoolean(false));
                if (saveResult == new PBInt(1)) {
                    PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("宝贝简称保存成功！"));
                    return new PBInt(1);
                }
                PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("宝贝简称保存失败！"));
                return new PBInt(-1);
            }
            else {
                ((c__w_sname_set)this.Parent).st_scount.Text = "总数：" + PBSystemFunctions.String(((c__w_sname_set)this.Parent).dw_2.RowCount());
                return new PBLong(0);
            }
        }

        // Layout and font, plus the ClickedEvent link to the delete handler.
        private void _init() {
            this.X = new PBInt(3296);
            this.Y = new PBInt(2216);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(100);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.Text = new PBString("删除");
            base.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_del() {
            _init();
        }
    }

    [PBFieldInfoCollection(new object[] {
        "X", 
        379, 
        typeof(PBInt), 
        "Y", 
        2164, 
        typeof(PBInt), 
        "Width", 
        343, 
        typeof(PBInt), 
        "Height", 
        104, 
        typeof(PBInt), 
        "TabOrder", 
        100, 
        typeof(PBInt), 
        "TextSize", 
        -9, 
        typeof(PBInt), 
        "Weight", 
        400, 
        typeof(PBInt), 
        "FaceName", 
        "Arial", 
        typeof(PBString), 
        "Text", 
        "加入选中", 
        typeof(PBString)
    })]
    public class c__cb_add : PBCommandButton {
        // Copies every highlighted row of dw_1 into dw_2 unless dw_2 already has a row whose
        // num_iid equals the product's pid, then reports both counts. Rows are added in memory
        // only; nothing reaches sname.xml until save, delete or delete-all writes dw_2.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked() {
            PBLong row = PBLong.DefaultValue;
            PBLong quantity = PBLong.DefaultValue;
            PBLong newRow = PBLong.DefaultValue;
            PBLong foundRow = PBLong.DefaultValue;
            PBLong addedCount = PBLong.DefaultValue;
            PBLong existingCount = PBLong.DefaultValue;
            // price holds two decimal places and is refilled with AssignFrom on every row.
            PBDecimal price = new PBDecimal(new decimal(0), 2);
            PBString productId = PBString.DefaultValue;
            PBString productName = PBString.DefaultValue;
            PBString pictureUrl = PBString.DefaultValue;
            addedCount = new PBInt(0);
            existingCount = new PBInt(0);
            row = new PBInt(1);
            // RowCount is evaluated again on each pass. dw_1 is not changed inside the loop, so
            // the bound stays fixed.
            while (row <= ((c__w_sname_set)this.Parent).dw_1.RowCount()) {
                // All five columns are read for every row before the highlight test, so values
                // from unhighlighted rows are read but never stored.
                productId = (PBString)((PBExtObject)((c__w_sname_set)this.Parent).dw_1.Object)[new PBString("pid"), new PBUInt(1),
                                                                 new PBUnboundedLongArray(new PBLong[] { row }),
                                                                 PBBoolean.True];
                quantity = (PBLong)((PBExtObject)((c__w_sname_set)this.Parent).dw_1.Object)[new PBString("quantity"), new PBUInt(1),
                                                                    new PBUnboundedLongArray(new PBLong[] { row }),
                                                                    PBBoolean.True];
                price.AssignFrom((PBDecimal)((PBExtObject)((c__w_sname_set)this.Parent).dw_1.Object)[new PBString("standard_price"), new PBUInt(1),
                                                                                     new PBUnboundedLongArray(new PBLong[] { row }),
                                                                                     PBBoolean.True]);
                productName = (PBString)((PBExtObject)((c__w_sname_set)this.Parent).dw_1.Object)[new PBString("name"), new PBUInt(1),
                                                                new PBUnboundedLongArray(new PBLong[] { row }),
                                                                PBBoolean.True];
                pictureUrl = (PBString)((PBExtObject)((c__w_sname_set)this.Parent).dw_1.Object)[new PBString("pictures"), new PBUInt(1),
                                                                 new PBUnboundedLongArray(new PBLong[] { row }),
                                                                 PBBoolean.True];
                // IsSelected tests the highlight set by dw_1's clicked handler, including Shift
                // ranges and Ctrl toggles.
                if (((c__w_sname_set)this.Parent).dw_1.IsSelected(row)) {
                    // Duplicate check: the Find expression quotes the pid, as in num_iid='12345',
                    // and searches rows 1 through RowCount of dw_2; on an empty dw_2 the range is
                    // 1 to 0 and Find returns 0. Only a result of exactly 0 adds a row, so any
                    // other result counts as already set.
                    foundRow = ((c__w_sname_set)this.Parent).dw_2.Find("num_iid='" + productId + "'", new PBInt(1), ((c__w_sname_set)this.Parent).dw_2.RowCount());
                    if (foundRow == new PBInt(0)) {
                        addedCount += new PBInt(1);
                        // InsertRow(0) appends after the last row and ScrollToRow brings it into
                        // view. The following lines map pid to num_iid, quantity to num,
                        // standard_price to price, name to title and pictures to pic_url.
                        // seller_cids is left unset, for the user to fill before save accepts the
                        // list.
                        newRow = ((c__w_sname_set)this.Parent).dw_2.InsertRow(new PBInt(0));
                        ((c__w_sname_set)this.Parent).dw_2.ScrollToRow(newRow);
                        ((PBExtObject)((c__w_sname_set)this.Parent).dw_2.Object)[new PBString("num_iid"), new PBUInt(1),
                                                                  new PBUnboundedLongArray(new PBLong[] { newRow })] = (PBAny)productId;
                        ((PBExtObject)((c__w_sname_set)this.Parent).dw_2.Object)[new PBString("num"), new PBUInt(1),
                                                                  new PBUnboundedLongArray(new PBLong[] { newRow })] = (PBAny)quantity;
                        ((PBExtObject)((c__w_sname_set)this.Parent).dw_2.Object)[new PBString("price"), new PBUInt(1),
                                                                  new PBUnboundedLongArray(new PBLong[] { newRow })] = (PBAny)price;
                        ((PBExtObject)((c__w_sname_set)this.Parent).dw_2.Object)[new PBString("title"), new PBUInt(1),
                                                                  new PBUnboundedLongArray(new PBLong[] { newRow })] = (PBAny)productName;
                        ((PBExtObject)((c__w_sname_set)this.Parent).dw_2.Object)[new PBString("pic_url"), new PBUInt(1),
                                                                  new PBUnboundedLongArray(new PBLong[] { newRow })] = (PBAny)pictureUrl;
                    }
                    else {
                        // A product whose pid is already in dw_2 is only counted, not updated.
                        existingCount += new PBInt(1);
                    }
                }
                row += 1;
            }
            ((c__w_sname_set)this.Parent).st_scount.Text = "总数：" + PBSystemFunctions.String(((c__w_sname_set)this.Parent).dw_2.RowCount());
            // The message reports both counts. Example: 5 highlighted rows with 2 already in dw_2
            // give 3 added and 2 already set.
            PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("新增加") + PBSystemFunctions.String(addedCount) + new PBString("个宝贝,另") + PBSystemFunctions.String(existingCount) + new PBString("个宝贝简称已经设置"));
            return new PBLong(0);
        }

        // Layout and font, plus the ClickedEvent link; dw_1's doubleclicked also calls the handler
        // above directly.
        private void _init() {
            this.X = new PBInt(379);
            this.Y = new PBInt(2164);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(100);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.Text = new PBString("加入选中");
            base.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_add() {
            _init();
        }
    }

    [PBFieldInfoCollection(new object[] {
        "X", 
        18, 
        typeof(PBInt), 
        "Y", 
        2164, 
        typeof(PBInt), 
        "Width", 
        343, 
        typeof(PBInt), 
        "Height", 
        104, 
        typeof(PBInt), 
        "TabOrder", 
        100, 
        typeof(PBInt), 
        "TextSize", 
        -9, 
        typeof(PBInt), 
        "Weight", 
        400, 
        typeof(PBInt), 
        "FaceName", 
        "Arial", 
        typeof(PBString), 
        "Text", 
        "加入所有", 
        typeof(PBString)
    })]
    public class c__cb_addall : PBCommandButton {
        // Same copy as cb_add, but over every row of dw_1 regardless of highlight. Example: 120
        // rows in dw_1 of which 20 already exist in dw_2 add 100 rows and report 20 as already
        // set.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked() {
            PBLong row = PBLong.DefaultValue;
            PBLong quantity = PBLong.DefaultValue;
            PBLong newRow = PBLong.DefaultValue;
            PBLong foundRow = PBLong.DefaultValue;
            PBLong addedCount = PBLong.DefaultValue;
            PBLong existingCount = PBLong.DefaultValue;
            PBDecimal price = new PBDecimal(new decimal(0), 2);
            PBString productId = PBString.DefaultValue;
            PBString productName = PBString.DefaultValue;
            PBString pictureUrl = PBString.DefaultValue;
            addedCount = new PBInt(0);
            existingCount = new PBInt(0);
            row = new PBInt(1);
            while (row <= ((c__w_sname_set)this.Parent).dw_1.RowCount()) {
                productId = (PBString)((PBExtObject)((c__w_sname_set)this.Parent).dw_1.Object)[new PBString("pid"), new PBUInt(1),
                                                                 new PBUnboundedLongArray(new PBLong[] { row }),
                                                                 PBBoolean.True];
                quantity = (PBLong)((PBExtObject)((c__w_sname_set)this.Parent).dw_1.Object)[new PBString("quantity"), new PBUInt(1),
                                                                    new PBUnboundedLongArray(new PBLong[] { row }),
                                                                    PBBoolean.True];
                price.AssignFrom((PBDecimal)((PBExtObject)((c__w_sname_set)this.Parent).dw_1.Object)[new PBString("standard_price"), new PBUInt(1),
                                                                                     new PBUnboundedLongArray(new PBLong[] { row }),
                                                                                     PBBoolean.True]);
                productName = (PBString)((PBExtObject)((c__w_sname_set)this.Parent).dw_1.Object)[new PBString("name"), new PBUInt(1),
                                                                new PBUnboundedLongArray(new PBLong[] { row }),
                                                                PBBoolean.True];
                pictureUrl = (PBString)((PBExtObject)((c__w_sname_set)this.Parent).dw_1.Object)[new PBString("pictures"), new PBUInt(1),
                                                                 new PBUnboundedLongArray(new PBLong[] { row }),
                                                                 PBBoolean.True];
                // Same num_iid lookup as cb_add. New rows are appended to dw_2 during the loop and
                // Find re-reads RowCount, so a pid appearing twice in dw_1 is added once and then
                // counted once as already set.
                foundRow = ((c__w_sname_set)this.Parent).dw_2.Find("num_iid='" + productId + "'", new PBInt(1), ((c__w_sname_set)this.Parent).dw_2.RowCount());
                if (foundRow == new PBInt(0)) {
                    addedCount += new PBInt(1);
                    newRow = ((c__w_sname_set)this.Parent).dw_2.InsertRow(new PBInt(0));
                    ((c__w_sname_set)this.Parent).dw_2.ScrollToRow(newRow);
                    ((PBExtObject)((c__w_sname_set)this.Parent).dw_2.Object)[new PBString("num_iid"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { newRow })] = (PBAny)productId;
                    ((PBExtObject)((c__w_sname_set)this.Parent).dw_2.Object)[new PBString("num"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { newRow })] = (PBAny)quantity;
                    ((PBExtObject)((c__w_sname_set)this.Parent).dw_2.Object)[new PBString("price"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { newRow })] = (PBAny)price;
                    ((PBExtObject)((c__w_sname_set)this.Parent).dw_2.Object)[new PBString("title"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { newRow })] = (PBAny)productName;
                    ((PBExtObject)((c__w_sname_set)this.Parent).dw_2.Object)[new PBString("pic_url"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { newRow })] = (PBAny)pictureUrl;
                }
                else {
                    existingCount += new PBInt(1);
                }
                row += 1;
            }
            ((c__w_sname_set)this.Parent).st_scount.Text = "总数：" + PBSystemFunctions.String(((c__w_sname_set)this.Parent).dw_2.RowCount());
            PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("新增加") + PBSystemFunctions.String(addedCount) + new PBString("个宝贝,另") + PBSystemFunctions.String(existingCount) + new PBString("个宝贝简称已经设置"));
            return new PBLong(0);
        }

        // Layout and font, plus the ClickedEvent link to the add-all handler.
        private void _init() {
            this.X = new PBInt(18);
            this.Y = new PBInt(2164);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(100);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.Text = new PBString("加入所有");
            base.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_addall() {
            _init();
        }
    }

    // Property list for the saved-list DataWindow. DataObject d_snameset_product carries the
    // num_iid, num, price, title, pic_url and seller_cids columns used by the buttons.
    [PBFieldInfoCollection(new object[] {
        "X", 
        2299, 
        typeof(PBInt), 
        "Y", 
        112, 
        typeof(PBInt), 
        "Width", 
        1906, 
        typeof(PBInt), 
        "Height", 
        2044, 
        typeof(PBInt), 
        "TabOrder", 
        60, 
        typeof(PBInt), 
        "Title", 
        "none", 
        typeof(PBString), 
        "DataObject", 
        "d_snameset_product", 
        typeof(PBString), 
        "HScrollBar", 
        true, 
        typeof(PBBoolean), 
        "VScrollBar", 
        true, 
        typeof(PBBoolean), 
        "LiveScroll", 
        true, 
        typeof(PBBoolean)
    })]
    public class c__dw_2 : PBDataWindow {
        // Single-row highlight, the same pattern as dw_productline: clear all, then highlight the
        // clicked row.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_dwnlbuttonclk)]
        public override PBLong clicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo) {
            this.SelectRow(new PBInt(0), new PBBoolean(false));
            this.SelectRow(row, new PBBoolean(true));
            return new PBLong(0);
        }

        // Layout plus the ClickedEvent link. This DataWindow is editable, which is where
        // seller_cids gets typed.
        private void _init() {
            this.X = new PBInt(2299);
            this.Y = new PBInt(112);
            this.Width = new PBInt(1906);
            this.Height = new PBInt(2044);
            this.TabOrder = new PBInt(60);
            base.Title = new PBString("none");
            base.DataObject = new PBString("d_snameset_product");
            base.HScrollBar = new PBBoolean(true);
            base.VScrollBar = new PBBoolean(true);
            base.LiveScroll = new PBBoolean(true);
            base.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Lowered);
            base.ClickedEvent += new PBM_EventHandler_dwn_iildw(this.clicked);
            this.OnInitialUpdate();
        }

        public c__dw_2() {
            _init();
        }
    }

    [PBFieldInfoCollection(new object[] {
        "X", 
        2327, 
        typeof(PBInt), 
        "Y", 
        2216, 
        typeof(PBInt), 
        "Width", 
        343, 
        typeof(PBInt), 
        "Height", 
        104, 
        typeof(PBInt), 
        "TabOrder", 
        90, 
        typeof(PBInt), 
        "TextSize", 
        -9, 
        typeof(PBInt), 
        "Weight", 
        400, 
        typeof(PBInt), 
        "FaceName", 
        "Arial", 
        typeof(PBString), 
        "Text", 
        "保存", 
        typeof(PBString), 
        "Default", 
        true, 
        typeof(PBBoolean)
    })]
    public class c__cb_save : PBCommandButton {
        // Checks that every row of dw_2 has a short name in seller_cids, then writes dw_2 to
        // sname.xml. Returns 0 when the check stops at a row, 1 after a successful SaveAs and -1
        // after a failed one.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked() {
            PBString fileName = PBString.DefaultValue;
            PBString shortName = PBString.DefaultValue;
            PBLong saveResult = PBLong.DefaultValue;
            PBLong row = PBLong.DefaultValue;
            ((c__w_sname_set)this.Parent).dw_2.AcceptText();
            // AcceptText on the line above commits any value still being typed in dw_2, so a short
            // name entered but not yet confirmed is seen by the check below.
            row = new PBInt(1);
            while (row <= ((c__w_sname_set)this.Parent).dw_2.RowCount()) {
                shortName = (PBString)((PBExtObject)((c__w_sname_set)this.Parent).dw_2.Object)[new PBString("seller_cids"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { row }), PBBoolean.True];
                // Null and the empty string both fail the check.
                if (PBSystemFunctions.IsNull(shortName) | shortName == new PBString("")) {
                    // The first failing row gets row focus, is scrolled into view, and dw_2 takes
                    // keyboard focus; nothing is saved. Example: rows 1 to 3 filled and row 4
                    // empty stops at row 4.
                    PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("请设置宝贝简称！"));
                    ((c__w_sname_set)this.Parent).dw_2.SetRow(row);
                    ((c__w_sname_set)this.Parent).dw_2.ScrollToRow(row);
                    ((c__w_sname_set)this.Parent).dw_2.SetFocus();
                    return new PBLong(0);
                }
                row += 1;
            }
            // Same file and format as open, cb_del and cb_delall.
            fileName = c__eprint.GetCurrentApplication().gs_path + "\\sname.xml";
            saveResult = ((c__w_sname_set)this.Parent).dw_2.SaveAs(fileName, new PBSaveAsTypeValue(PBSaveAsType.XML), new PBBoolean(false));
            if (saveResult == new PBInt(1)) {
                PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("宝贝简称保存成功！"));
                return new PBInt(1);
            }
            PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("宝贝简称保存失败！"));
            return new PBInt(-1);
        }

        // Default = true makes this the window's default button, so Enter triggers it.
        private void _init() {
            this.X = new PBInt(2327);
            this.Y = new PBInt(2216);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(90);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.Text = new PBString("保存");
            base.Default = new PBBoolean(true);
            base.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_save() {
            _init();
        }
    }

    [PBFieldInfoCollection(new object[] {
        "X", 
        3781, 
        typeof(PBInt), 
        "Y", 
        2216, 
        typeof(PBInt), 
        "Width", 
        343, 
        typeof(PBInt), 
        "Height", 
        104, 
        typeof(PBInt), 
        "TabOrder", 
        80, 
        typeof(PBInt), 
        "TextSize", 
        -9, 
        typeof(PBInt), 
        "Weight", 
        400, 
        typeof(PBInt), 
        "FaceName", 
        "Arial", 
        typeof(PBString), 
        "Text", 
        "退出", 
        typeof(PBString), 
        "Cancel", 
        true, 
        typeof(PBBoolean)
    })]
    public class c__cb_exit : PBCommandButton {
        // Closes the parent window without saving. Rows added to dw_2 since the last write to
        // sname.xml are not kept.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked() {
            PBWinSystemFunctions.Close((c__w_sname_set)this.Parent);
            return new PBLong(0);
        }

        // Cancel = true makes Esc trigger this button.
        private void _init() {
            this.X = new PBInt(3781);
            this.Y = new PBInt(2216);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(80);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.Text = new PBString("退出");
            this.Cancel = new PBBoolean(true);
            base.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_exit() {
            _init();
        }
    }

    [PBFieldInfoCollection(new object[] {
        "Visible", 
        false, 
        typeof(PBBoolean), 
        "X", 
        283, 
        typeof(PBInt), 
        "Y", 
        1408, 
        typeof(PBInt), 
        "Width", 
        594, 
        typeof(PBInt), 
        "Height", 
        104, 
        typeof(PBInt), 
        "TabOrder", 
        50, 
        typeof(PBInt), 
        "TextSize", 
        -9, 
        typeof(PBInt), 
        "Weight", 
        400, 
        typeof(PBInt), 
        "FaceName", 
        "Arial", 
        typeof(PBString), 
        "TextColor", 
        33554432, 
        typeof(PBLong)
    })]
    public class c__sle_status : PBSingleLineEdit {
        // Starts invisible, with Visible false; only layout, font and border are set.
        private void _init() {
            this.Visible = new PBBoolean(false);
            this.X = new PBInt(283);
            this.Y = new PBInt(1408);
            this.Width = new PBInt(594);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(50);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Lowered);
            this.OnInitialUpdate();
        }

        public c__sle_status() {
            _init();
        }
    }

    [PBFieldInfoCollection(new object[] {
        "Visible", 
        false, 
        typeof(PBBoolean), 
        "X", 
        18, 
        typeof(PBInt), 
        "Y", 
        1436, 
        typeof(PBInt), 
        "Width", 
        343, 
        typeof(PBInt), 
        "Height", 
        60, 
        typeof(PBInt), 
        "TextSize", 
        -9, 
        typeof(PBInt), 
        "Weight", 
        400, 
        typeof(PBInt), 
        "FaceName", 
        "Arial", 
        typeof(PBString), 
        "TextColor", 
        33554432, 
        typeof(PBLong), 
        "BackColor", 
        67108864, 
        typeof(PBLong), 
        "Text", 
        "签收情况：", 
        typeof(PBString), 
        "FocusRectangle", 
        false, 
        typeof(PBBoolean)
    })]
    public class c__st_3 : PBStaticText {
        // Hidden label, configured like sle_status with Visible false.
        private void _init() {
            this.Visible = new PBBoolean(false);
            this.X = new PBInt(18);
            this.Y = new PBInt(1436);
            this.Width = new PBInt(343);
            this.Height = new PBInt(60);
            base.TextSize = new PBInt(-9);
            base.Weight = new PBInt(400);
            base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            base.FaceName = new PBString("Arial");
            base.TextColor = new PBLong(33554432);
            base.BackColor = new PBLong(67108864);
            base.Text = new PBString("签收情况：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_3() {
            _init();
        }
    }

    // TabOrder 10 is the lowest in the window, so dw_1 comes first in tab order.
    [PBFieldInfoCollection(new object[] {
        "X", 
        14, 
        typeof(PBInt), 
        "Y", 
        692, 
        typeof(PBInt), 
        "Width", 
        2258, 
        typeof(PBInt), 
        "Height", 
        1452, 
        typeof(PBInt), 
        "TabOrder", 
        10, 
        typeof(PBInt), 
        "Title", 
        "none", 
        typeof(PBString), 
        "DataObject", 
        "d_sname_product", 
        typeof(PBString), 
        "HScrollBar", 
        true, 
        typeof(PBBoolean), 
        "VScrollBar", 
        true, 
        typeof(PBBoolean), 
        "LiveScroll", 
        true, 
        typeof(PBBoolean)
    })]
    public class c__dw_1 : PBDataWindow {
        // List-style multi-selection: Shift extends from the anchor il_lastselectedrow, Ctrl
        // toggles one row, and a plain click selects only the clicked row. Every branch ends by
        // storing the clicked row as the new anchor.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_dwnlbuttonclk)]
        public override PBLong clicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo) {
            PBLong rowIndex = PBLong.DefaultValue;
            // Shift ranges add to the current highlight; nothing is cleared first.
            if (PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.Shift))) {
                // With no anchor yet (0), only the clicked row is selected.
                if (((c__w_sname_set)this.Parent).il_lastselectedrow == new PBInt(0)) {
                    this.SelectRow(row, new PBBoolean(true));
                }
                else if (((c__w_sname_set)this.Parent).il_lastselectedrow > row) {
                    // The anchor has a larger row number than the click, so the loop walks down
                    // from the anchor to row. Example: anchor 7 and a Shift-click on 3 select 7,
                    // 6, 5, 4 and 3.
                    rowIndex = ((c__w_sname_set)this.Parent).il_lastselectedrow;
                    do {
                        this.SelectRow(rowIndex, new PBBoolean(true));
                        rowIndex += new PBInt(-1);
                    }
                    while (rowIndex >= row);
                }
                else {
                    // The anchor is at or before the click, so the loop walks up to row. The
                    // do-while runs at least once, so Shift-clicking the anchor itself selects
                    // only that row. Example: anchor 2 and a Shift-click on 5 select 2 through 5.
                    rowIndex = ((c__w_sname_set)this.Parent).il_lastselectedrow;
                    do {
                        this.SelectRow(rowIndex, new PBBoolean(true));
                        rowIndex += 1;
                    }
                    while (rowIndex <= row);
                }
            }
            else if (PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.Control))) {
                // GetSelectedRow(row - 1) returns the first highlighted row after row - 1. Getting
                // row back means row itself is highlighted, so it is toggled off; otherwise it is
                // toggled on. Example: with row 5 highlighted, GetSelectedRow(4) returns 5 and the
                // click deselects it.
                if (this.GetSelectedRow(row - new PBInt(1)) == row) {
                    this.SelectRow(row, new PBBoolean(false));
                }
                else {
                    this.SelectRow(row, new PBBoolean(true));
                }
            }
            else {
                // Plain click: clear every highlight, select the clicked row and record it in
                // il_currow.
                this.SelectRow(new PBInt(0), new PBBoolean(false));
                this.SelectRow(row, new PBBoolean(true));
                ((c__w_sname_set)this.Parent).il_currow = row;
            }
            ((c__w_sname_set)this.Parent).il_lastselectedrow = row;
            // The anchor is updated on the line above for all three branches, so the next
            // Shift-click measures its range from this row.
            return new PBLong(0);
        }

        // Runs the add-selected handler directly, so every highlighted row in dw_1 is added to
        // dw_2 and the result message appears, not only the double-clicked row.
        [PBEvent("doubleclicked"), PBEventToken(PBEventTokens.pbm_dwnlbuttondblclk)]
        public override PBLong doubleclicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo) {
            ((c__w_sname_set)this.Parent).cb_add.clicked();
            return new PBLong(0);
        }

        // Both handlers above are attached here through ClickedEvent and DoubleClickedEvent.
        private void _init() {
            this.X = new PBInt(14);
            this.Y = new PBInt(692);
            this.Width = new PBInt(2258);
            this.Height = new PBInt(1452);
            this.TabOrder = new PBInt(10);
            base.Title = new PBString("none");
            base.DataObject = new PBString("d_sname_product");
            base.HScrollBar = new PBBoolean(true);
            base.VScrollBar = new PBBoolean(true);
            base.LiveScroll = new PBBoolean(true);
            base.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Lowered);
            base.ClickedEvent += new PBM_EventHandler_dwn_iildw(this.clicked);
            base.DoubleClickedEvent += new PBM_EventHandler_dwn_iildw(this.doubleclicked);
            this.OnInitialUpdate();
        }

        public c__dw_1() {
            _init();
        }
    }

    #endregion
}

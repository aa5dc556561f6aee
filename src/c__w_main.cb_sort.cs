/*
 * Declares, inside the c__w_main window, the classes for several of its controls: two command
 * buttons that trigger work, a row of five picture buttons that open a sharing web page in the
 * browser, a command button that opens another window, and two hidden DataWindow controls. Each
 * class's constructor calls _init. _init assigns layout and font properties, subscribes clicked to
 * ClickedEvent where the control handles clicks, and finally calls OnInitialUpdate. The clicked
 * handlers share no state. Each returns 0 after delegating to the parent window, to a global
 * window reference, or to a PBInet object it creates for that one click.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__w_main : PBWindow
{
    public partial class c__cb_fenxiao : PBCommandButton
    {
        /// <summary>
        /// Applies the button's fixed geometry and font, wires the click handler, then calls
        /// OnInitialUpdate once every property is in place.
        /// </summary>
        private void _init()
        {
            // Placed in the same column as the sort button (X 1737, width 471), and above it: 2236
            // + 156 = 2392, which ends before that button's Y of 2504.
            X = new PBInt(1737);
            Y = new PBInt(2236);
            Width = new PBInt(471);
            Height = new PBInt(156);
            TabOrder = new PBInt(100);
            // In PowerBuilder a negative TextSize is a size in points, so -9 means 9-point text
            // rather than a pixel height.
            TextSize = new PBInt(-9);
            // Weight 700 is the bold font weight; the sort button below uses the normal weight of
            // 400.
            Weight = new PBInt(700);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString(@"Arial");
            Text = new PBString(@"下载分销采购单");

            // Subscribing here routes the control's clicked event to the clicked method of this
            // partial class.
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            OnInitialUpdate();
        }

        /// <summary>
        /// The constructor only delegates to _init, so the properties are set as soon as the
        /// control object is created.
        /// </summary>
        public c__cb_fenxiao()
        {
            this._init();
        }
    }

    /// <summary>
    /// The attribute lists the same values that _init assigns, including Y 2504 and TabOrder 150.
    /// Changing one of them without the other leaves the two sets of values disagreeing.
    /// </summary>
    [PBFieldInfoCollection(
        "X", 1737, typeof(PBInt),
        "Y", 2504, typeof(PBInt),
        "Width", 471, typeof(PBInt),
        "Height", 108, typeof(PBInt),
        "TabOrder", 150, typeof(PBInt),
        "BringToTop", true, typeof(PBBoolean),
        "TextSize", -9, typeof(PBInt),
        "Weight", 400, typeof(PBInt),
        "FaceName", "Arial", typeof(PBString),
        "Text", "生成快递单号", typeof(PBString)
    )]
    public class c__cb_sort : PBCommandButton
    {
        /// <summary>
        /// Bound to pbm_bnclicked, so this runs on every click once _init has subscribed it to
        /// ClickedEvent.
        /// </summary>
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBLong li_rc = PBLong.DefaultValue;

            // ue_kuaidi_sort returns nothing; the button always reports
            // 0. The cast assumes this button is placed directly on a c__w_main window, and would
            // fail on any other parent.
            ((c__w_main)this.Parent).ue_kuaidi_sort();
            return new PBLong(0);
        }

        /// <summary>
        /// Sets the same properties as the attribute above, plus font charset, pitch and family,
        /// which the attribute does not list.
        /// </summary>
        private void _init()
        {
            X = new PBInt(1737);
            Y = new PBInt(2504);
            Width = new PBInt(471);
            Height = new PBInt(108);
            TabOrder = new PBInt(150);
            // BringToTop puts this button in front of any control it overlaps on the window.
            BringToTop = new PBBoolean(true);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString(@"Arial");
            Text = new PBString(@"生成快递单号");

            // Without this subscription a click would never reach ue_kuaidi_sort on the parent
            // window.
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            OnInitialUpdate();
        }

        public c__cb_sort()
        {
            this._init();
        }
    }

    [PBFieldInfoCollection(
        "X", 2958, typeof(PBInt),
        "Y", 2464, typeof(PBInt),
        "Width", 110, typeof(PBInt),
        "Height", 96, typeof(PBInt),
        "TabOrder", 140, typeof(PBInt),
        "TextSize", -12, typeof(PBInt),
        "Weight", 400, typeof(PBInt),
        "FaceName", "Tahoma", typeof(PBString),
        "PictureName", "分享5.JPG", typeof(PBString),
        "DisabledName", "分享5.JPG", typeof(PBString),
        "PowerTipText", "分享贝贝打软件到豆瓣网", typeof(PBString)
    )]
    public partial class c__pb_5 : PBPictureButton
    {
        /// <summary>
        /// Builds a share-page address with title, url and pic parameters and a fromid tag, then
        /// hands it to the browser. This is the right-most button of the row, at X 2958.
        /// </summary>
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBString ls_shareurl = PBString.DefaultValue;
            PBString ls_title = PBString.DefaultValue;
            PBString ls_url = PBString.DefaultValue;
            PBString ls_pic = PBString.DefaultValue;
            PBLong ll_rc = PBLong.DefaultValue;
            PBInet li_internet = null;

            // A new PBInet object is created on every click; nothing keeps it between clicks.
            li_internet = (PBInet)(this.CreateInstance(typeof(PBInet)));
            ls_title = new PBString(@"分享：最好的淘宝分销管理打印软件-贝贝打淘宝分销管理打印软件！");
            ls_url = new PBString(@"http://www.vendor.example/fprint.htm");
            ls_pic = new PBString(@"http://www.vendor.example/index.files/fbbd.jpg");
            // The parts are joined with plain concatenation, each key preceded by "*&" and the
            // whole string ending with "*". With base B, title T, url U and pic P, the result is B
            // + "*&title=" + T + "*&url=" + U + "*&pic=" + P + "*&fromid=douban*".
            ls_shareurl = new PBString(@"http://eprint.vendor.example/share.htm?") + new PBString(@"*&title=") + ls_title + new PBString(@"*&url=") + ls_url + new PBString(@"*&pic=") + ls_pic + new PBString(@"*&fromid=douban*");
            // HyperlinkToURL opens the address in the default browser. Its result goes into ll_rc,
            // but the method returns 0 whatever that value is.
            ll_rc = (PBLong)li_internet.HyperlinkToURL(ls_shareurl);
            return new PBLong(0);
        }

        public c__pb_5()
        {
            this._init();
        }
    }

    [PBFieldInfoCollection(
        "X", 2848, typeof(PBInt),
        "Y", 2464, typeof(PBInt),
        "Width", 110, typeof(PBInt),
        "Height", 96, typeof(PBInt),
        "TabOrder", 130, typeof(PBInt),
        "TextSize", -12, typeof(PBInt),
        "Weight", 400, typeof(PBInt),
        "FaceName", "Tahoma", typeof(PBString),
        "PictureName", "分享4.JPG", typeof(PBString),
        "DisabledName", "分享4.JPG", typeof(PBString),
        "PowerTipText", "分享贝贝打软件到百度空间", typeof(PBString)
    )]
    public partial class c__pb_4 : PBPictureButton
    {
        /// <summary>
        /// Same body as the other share buttons except for the fromid tag on the last segment. Its
        /// tab order, 130, places it fourth in the row.
        /// </summary>
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBString ls_shareurl = PBString.DefaultValue;
            PBString ls_title = PBString.DefaultValue;
            PBString ls_url = PBString.DefaultValue;
            PBString ls_pic = PBString.DefaultValue;
            PBLong ll_rc = PBLong.DefaultValue;
            PBInet li_internet = null;

            li_internet = (PBInet)(this.CreateInstance(typeof(PBInet)));
            ls_title = new PBString(@"分享：最好的淘宝分销管理打印软件-贝贝打淘宝分销管理打印软件！");
            ls_url = new PBString(@"http://www.vendor.example/fprint.htm");
            ls_pic = new PBString(@"http://www.vendor.example/index.files/fbbd.jpg");
            // The fromid tag is the only part of the string that differs from the neighbouring
            // buttons.
            ls_shareurl = new PBString(@"http://eprint.vendor.example/share.htm?") + new PBString(@"*&title=") + ls_title + new PBString(@"*&url=") + ls_url + new PBString(@"*&pic=") + ls_pic + new PBString(@"*&fromid=baidu*");
            ll_rc = (PBLong)li_internet.HyperlinkToURL(ls_shareurl);
            return new PBLong(0);
        }

        public c__pb_4()
        {
            this._init();
        }
    }

    [PBFieldInfoCollection(
        "X", 2738, typeof(PBInt),
        "Y", 2464, typeof(PBInt),
        "Width", 110, typeof(PBInt),
        "Height", 96, typeof(PBInt),
        "TabOrder", 120, typeof(PBInt),
        "TextSize", -12, typeof(PBInt),
        "Weight", 400, typeof(PBInt),
        "FaceName", "Tahoma", typeof(PBString),
        "PictureName", "分享3.JPG", typeof(PBString),
        "DisabledName", "分享3.JPG", typeof(PBString),
        "PowerTipText", "分享贝贝打软件到淘江湖", typeof(PBString)
    )]
    public partial class c__pb_3 : PBPictureButton
    {
        /// <summary>
        /// Third button of the sharing row, at X 2738 with tab order 120; the address is built the
        /// same way as for the other buttons.
        /// </summary>
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBString ls_shareurl = PBString.DefaultValue;
            PBString ls_title = PBString.DefaultValue;
            PBString ls_url = PBString.DefaultValue;
            PBString ls_pic = PBString.DefaultValue;
            PBLong ll_rc = PBLong.DefaultValue;
            PBInet li_internet = null;

            li_internet = (PBInet)(this.CreateInstance(typeof(PBInet)));
            ls_title = new PBString(@"分享：最好的淘宝分销管理打印软件-贝贝打淘宝分销管理打印软件！");
            ls_url = new PBString(@"http://www.vendor.example/fprint.htm");
            ls_pic = new PBString(@"http://www.vendor.example/index.files/fbbd.jpg");
            // Only the fromid value, here "taobao", sets this button's link apart from the others
            // in the row.
            ls_shareurl = new PBString(@"http://eprint.vendor.example/share.htm?") + new PBString(@"*&title=") + ls_title + new PBString(@"*&url=") + ls_url + new PBString(@"*&pic=") + ls_pic + new PBString(@"*&fromid=taobao*");
            ll_rc = (PBLong)li_internet.HyperlinkToURL(ls_shareurl);
            return new PBLong(0);
        }

        public c__pb_3()
        {
            this._init();
        }
    }

    [PBFieldInfoCollection(
        "X", 2629, typeof(PBInt),
        "Y", 2464, typeof(PBInt),
        "Width", 110, typeof(PBInt),
        "Height", 96, typeof(PBInt),
        "TabOrder", 110, typeof(PBInt),
        "TextSize", -12, typeof(PBInt),
        "Weight", 400, typeof(PBInt),
        "FaceName", "Tahoma", typeof(PBString),
        "PictureName", "分享2.JPG", typeof(PBString),
        "DisabledName", "分享2.JPG", typeof(PBString),
        "PowerTipText", "分享贝贝打软件到QQ空间", typeof(PBString)
    )]
    public partial class c__pb_2 : PBPictureButton
    {
        /// <summary>
        /// Second button of the row. Its X of 2629 is one button width (110) right of the first,
        /// with a 1-unit difference from exact spacing.
        /// </summary>
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBString ls_shareurl = PBString.DefaultValue;
            PBString ls_title = PBString.DefaultValue;
            PBString ls_url = PBString.DefaultValue;
            PBString ls_pic = PBString.DefaultValue;
            PBLong ll_rc = PBLong.DefaultValue;
            PBInet li_internet = null;

            li_internet = (PBInet)(this.CreateInstance(typeof(PBInet)));
            ls_title = new PBString(@"分享：最好的淘宝分销管理打印软件-贝贝打淘宝分销管理打印软件！");
            ls_url = new PBString(@"http://www.vendor.example/fprint.htm");
            ls_pic = new PBString(@"http://www.vendor.example/index.files/fbbd.jpg");
            // Uses the fromid tag "qq"; the rest of the string matches every other share button.
            ls_shareurl = new PBString(@"http://eprint.vendor.example/share.htm?") + new PBString(@"*&title=") + ls_title + new PBString(@"*&url=") + ls_url + new PBString(@"*&pic=") + ls_pic + new PBString(@"*&fromid=qq*");
            ll_rc = (PBLong)li_internet.HyperlinkToURL(ls_shareurl);
            return new PBLong(0);
        }

        public c__pb_2()
        {
            this._init();
        }
    }

    [PBFieldInfoCollection(
        "X", 2519, typeof(PBInt),
        "Y", 2464, typeof(PBInt),
        "Width", 110, typeof(PBInt),
        "Height", 96, typeof(PBInt),
        "TabOrder", 100, typeof(PBInt),
        "TextSize", -12, typeof(PBInt),
        "Weight", 400, typeof(PBInt),
        "FaceName", "Tahoma", typeof(PBString),
        "PictureName", "分享1.JPG", typeof(PBString),
        "DisabledName", "分享1.JPG", typeof(PBString),
        "PowerTipText", "分享贝贝打软件到新浪微博", typeof(PBString)
    )]
    public partial class c__pb_1 : PBPictureButton
    {
        /// <summary>
        /// Left-most share button, at X 2519 with tab order 100, so keyboard focus reaches the
        /// row's buttons from left to right.
        /// </summary>
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBString ls_shareurl = PBString.DefaultValue;
            PBString ls_title = PBString.DefaultValue;
            PBString ls_url = PBString.DefaultValue;
            PBString ls_pic = PBString.DefaultValue;
            PBLong ll_rc = PBLong.DefaultValue;
            PBInet li_internet = null;

            li_internet = (PBInet)(this.CreateInstance(typeof(PBInet)));
            ls_title = new PBString(@"分享：最好的淘宝分销管理打印软件-贝贝打淘宝分销管理打印软件！");
            ls_url = new PBString(@"http://www.vendor.example/fprint.htm");
            ls_pic = new PBString(@"http://www.vendor.example/index.files/fbbd.jpg");
            // The fromid tag "sina" is the only segment that differs from the other share links.
            ls_shareurl = new PBString(@"http://eprint.vendor.example/share.htm?") + new PBString(@"*&title=") + ls_title + new PBString(@"*&url=") + ls_url + new PBString(@"*&pic=") + ls_pic + new PBString(@"*&fromid=sina*");
            ll_rc = (PBLong)li_internet.HyperlinkToURL(ls_shareurl);
            return new PBLong(0);
        }

        public c__pb_1()
        {
            this._init();
        }
    }

    /// <summary>
    /// The DataWindow starts hidden (Visible false) and is bound to the d_snameset_product
    /// DataObject. It shows nothing on screen unless other code sets Visible.
    /// </summary>
    [PBFieldInfoCollection(
        "Visible", false, typeof(PBBoolean),
        "X", 325, typeof(PBInt),
        "Y", 460, typeof(PBInt),
        "Width", 686, typeof(PBInt),
        "Height", 400, typeof(PBInt),
        "TabOrder", 30, typeof(PBInt),
        "Title", "none", typeof(PBString),
        "DataObject", "d_snameset_product", typeof(PBString),
        "LiveScroll", true, typeof(PBBoolean)
    )]
    public class c__dw_sname : PBDataWindow
    {
        /// <summary>
        /// Sets the same values as the attribute, plus a lowered border style, before
        /// OnInitialUpdate runs.
        /// </summary>
        private void _init()
        {
            Visible = new PBBoolean(false);
            X = new PBInt(325);
            Y = new PBInt(460);
            Width = new PBInt(686);
            Height = new PBInt(400);
            TabOrder = new PBInt(30);
            Title = new PBString(@"none");
            // The DataObject name selects the DataWindow definition whose columns and retrieval
            // this control uses.
            DataObject = new PBString(@"d_snameset_product");
            // LiveScroll makes the rows move while the scroll bar thumb is dragged, not only when
            // it is released.
            LiveScroll = new PBBoolean(true);
            BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            OnInitialUpdate();
        }

        public c__dw_sname()
        {
            this._init();
        }
    }

    /// <summary>
    /// The button sits at X 3753, well to the right of the other command buttons, with tab order
    /// 90.
    /// </summary>
    [PBFieldInfoCollection(
        "X", 3753, typeof(PBInt),
        "Y", 2260, typeof(PBInt),
        "Width", 347, typeof(PBInt),
        "Height", 104, typeof(PBInt),
        "TabOrder", 90, typeof(PBInt),
        "TextSize", -9, typeof(PBInt),
        "Weight", 400, typeof(PBInt),
        "FaceName", "Arial", typeof(PBString),
        "Text", "促销短信", typeof(PBString)
    )]
    public class c__cb_msms : PBCommandButton
    {
        /// <summary>
        /// Opens the w_msms window and returns 0; it reads or changes no state of this window.
        /// </summary>
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            // Open is given a reference to the application-level w_msms variable, so that variable
            // holds the opened window afterwards.
            PBSystemFunctions.Open<c__w_msms>(ref c__eprint.GetCurrentApplication().w_msms);
            return new PBLong(0);
        }

        private void _init()
        {
            X = new PBInt(3753);
            Y = new PBInt(2260);
            Width = new PBInt(347);
            Height = new PBInt(104);
            TabOrder = new PBInt(90);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString(@"Arial");
            Text = new PBString(@"促销短信");

            // Wires the click to the handler above; OnInitialUpdate follows once all properties
            // are set.
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            OnInitialUpdate();
        }

        public c__cb_msms()
        {
            this._init();
        }
    }

    /// <summary>
    /// Another hidden DataWindow, bound to d_kuaidino, created with the same size, tab order and
    /// border as dw_sname but at a different position.
    /// </summary>
    [PBFieldInfoCollection(
        "Visible", false, typeof(PBBoolean),
        "X", 210, typeof(PBInt),
        "Y", 1580, typeof(PBInt),
        "Width", 686, typeof(PBInt),
        "Height", 400, typeof(PBInt),
        "TabOrder", 30, typeof(PBInt),
        "Title", "none", typeof(PBString),
        "DataObject", "d_kuaidino", typeof(PBString),
        "LiveScroll", true, typeof(PBBoolean)
    )]
    public class c__dw_kuaidino : PBDataWindow
    {
        private void _init()
        {
            // Starting hidden means any retrieve or row edits on this control happen without the
            // user seeing it.
            Visible = new PBBoolean(false);
            X = new PBInt(210);
            Y = new PBInt(1580);
            Width = new PBInt(686);
            Height = new PBInt(400);
            TabOrder = new PBInt(30);
            Title = new PBString(@"none");
            // Changing this name swaps the definition, and with it the columns that other code
            // would read from this control.
            DataObject = new PBString(@"d_kuaidino");
            LiveScroll = new PBBoolean(true);
            BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            OnInitialUpdate();
        }

        public c__dw_kuaidino()
        {
            this._init();
        }
    }
}

/*
 * Shows a dialog where the user creates an app on an open platform in an embedded browser, then
 * pastes its App Key and App Secret into two edits. create builds the eleven child controls and
 * registers them in the window's Control array, and destroy releases the same eleven. open points
 * the browser at the app-creation page. The OK button trims both entries and rejects null or empty
 * ones. It then copies them into the application-level gs_app_key and gs_sign and closes the
 * window with "OK", while Cancel closes it with "C", so the caller can tell the two outcomes apart
 * by the returned string.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBFieldInfoCollection(new object[] { "Width", 4233, typeof(PBInt), "Height", 2628, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "建商家后台系统应用", typeof(PBString), "BackColor", 134217752, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean) })]
[PBGroup("w_linktaobao_create", (PBGroupType) 1, "d:\\fprint\\linktaobao.pbl", null)]
public partial class c__w_linktaobao_create : PBWindow
{
    // Each child-control field stays null until create assigns it and is released by destroy. The
    // button handlers reach sle_appkey and sle_sign through these fields by casting their Parent
    // to this window type.
    public c__w_linktaobao_create.c__ole_webbrowser ole_webbrowser;
    public c__w_linktaobao_create.c__st_12 st_12;
    public c__w_linktaobao_create.c__sle_sign sle_sign;
    public c__w_linktaobao_create.c__st_3 st_3;
    public c__w_linktaobao_create.c__cb_exit cb_exit;
    public c__w_linktaobao_create.c__cb_ok cb_ok;
    public c__w_linktaobao_create.c__p_1 p_1;
    public c__w_linktaobao_create.c__sle_appkey sle_appkey;
    public c__w_linktaobao_create.c__st_2 st_2;
    public c__w_linktaobao_create.c__gb_1 gb_1;
    public c__w_linktaobao_create.c__gb_3 gb_3;
    // Holds the trimmed App Key text. The OK handler writes it before validating, so after a
    // rejected click it holds the failing value rather than the default.
    [PBVariable((VariableTypeKind) 2, "as_app_key", null, "w_linktaobao_create", null, null, (PBModifier) 0, "")]
    public PBString as_app_key = PBString.DefaultValue;
    // Holds the trimmed App Secret text, filled the same way as as_app_key and checked only after
    // the App Key passes.
    [PBVariable((VariableTypeKind) 2, "as_sign", null, "w_linktaobao_create", null, null, (PBModifier) 0, "")]
    public PBString as_sign = PBString.DefaultValue;

    // Construction only runs _init. The child controls are made later in create, so the control
    // fields are still null at this point.
    public c__w_linktaobao_create()
    {
        // The window's own _init is called here with no further setup in the constructor.
        this._init();
    }

    // Instantiates every child by its nested class name and then publishes them as the window's
    // controls. The name string passed to CreateInstance must match a nested class below, or the
    // cast on that line cannot yield the expected control type.
    [PBEvent("create")]
    public override void create()
    {
        this.ole_webbrowser = (c__w_linktaobao_create.c__ole_webbrowser) this.CreateInstance((PBPowerObject) this, "c__ole_webbrowser");
        this.st_12 = (c__w_linktaobao_create.c__st_12) this.CreateInstance((PBPowerObject) this, "c__st_12");
        this.sle_sign = (c__w_linktaobao_create.c__sle_sign) this.CreateInstance((PBPowerObject) this, "c__sle_sign");
        this.st_3 = (c__w_linktaobao_create.c__st_3) this.CreateInstance((PBPowerObject) this, "c__st_3");
        this.cb_exit = (c__w_linktaobao_create.c__cb_exit) this.CreateInstance((PBPowerObject) this, "c__cb_exit");
        this.cb_ok = (c__w_linktaobao_create.c__cb_ok) this.CreateInstance((PBPowerObject) this, "c__cb_ok");
        this.p_1 = (c__w_linktaobao_create.c__p_1) this.CreateInstance((PBPowerObject) this, "c__p_1");
        this.sle_appkey = (c__w_linktaobao_create.c__sle_appkey) this.CreateInstance((PBPowerObject) this, "c__sle_appkey");
        this.st_2 = (c__w_linktaobao_create.c__st_2) this.CreateInstance((PBPowerObject) this, "c__st_2");
        this.gb_1 = (c__w_linktaobao_create.c__gb_1) this.CreateInstance((PBPowerObject) this, "c__gb_1");
        this.gb_3 = (c__w_linktaobao_create.c__gb_3) this.CreateInstance((PBPowerObject) this, "c__gb_3");
        // Rebuilds the Control array with 1-based bounds, so indices 1 through 11 map to the
        // children in the listed order. Adding a control means creating it above, raising both the
        // upper bound and the array size, and listing it here.
        this.Control.AssignFrom((PBArray) new PBBoundedArray(typeof (PBDragObject), new PBArray.ArrayBounds(new int[] {1, 11}), (Array) new PBDragObject[11]
        {
            this.ole_webbrowser,
            this.st_12,
            this.sle_sign,
            this.st_3,
            this.cb_exit,
            this.cb_ok,
            this.p_1,
            this.sle_appkey,
            this.st_2,
            this.gb_1,
            this.gb_3
        }));
    }

    // Releases each child through the current session, covering the same eleven controls that
    // create made. A control added to create needs a matching DestroyObject call here.
    [PBEvent("destroy")]
    public override void destroy()
    {
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.ole_webbrowser);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.st_12);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.sle_sign);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.st_3);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_exit);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_ok);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.p_1);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.sle_appkey);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.st_2);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.gb_1);
        ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.gb_3);
    }

    // Runs when the window opens. It loads the app-creation page into the browser by invoking its
    // navigate method with one argument, the page address, and then gives the browser focus so the
    // page receives keystrokes first. It always returns 0, because nothing here checks whether
    // navigation succeeded.
    [PBEventToken((PBEventTokens) 453)]
    [PBEvent("open")]
    public override PBLong open()
    {
        PBLong pbLong = PBLong.DefaultValue;
        ((PBExtObject) this.ole_webbrowser.Object).__invoke_method(new PBString("navigate"), (PBUInt) new PBUInt((ushort) 1), (PBUnboundedAnyArray) new PBUnboundedAnyArray((PBAny[]) new PBAny[1]
        {
            (PBAny) new PBString("http://my.open.taobao.com/common/create_app.htm")
        }), (PBBoolean) PBBoolean.True);
        ((PBDragObject) this.ole_webbrowser).SetFocus();
        // The result is fixed at 0 whatever the navigate call did.
        return new PBLong(0);
    }

    // Hosts the ActiveX control named by _clsid. The window drives it only through the navigate
    // call in open. Its rectangle runs from Y 568 to 568 + 1944 = 2512, which keeps it inside gb_3
    // (Y 496 to 496 + 2040 = 2536).
    [PBFieldInfoCollection(new object[] { "X", 14, typeof(PBInt), "Y", 568, typeof(PBInt), "Width", 4183, typeof(PBInt), "Height", 1944, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "Border", false, typeof(PBBoolean), "FocusRectangle", false, typeof(PBBoolean), "BinaryKey", "w_linktaobao_create.win", typeof(PBString), "TextSize", -12, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Tahoma", typeof(PBString), "TextColor", 33554432, typeof(PBLong) })]
    public class c__ole_webbrowser : PBOleCustomControl
    {
        public c__ole_webbrowser()
        {
            // The class id is assigned before _init, so it is already set when _init finishes with
            // OnInitialUpdate.
            this._clsid = "{8856F961-340A-11D0-A96B-00C04FD705A2}";
            this._init();
        }

        // This and every event below is an empty virtual stub marked PBNoImplement, so the
        // browser's notifications reach no script. Reacting to one means overriding it in a
        // subclass.
        [PBEvent("statustextchange")]
        [PBNoImplement]
        public virtual void statustextchange(PBString text)
        {
        }

        [PBEvent("progresschange")]
        [PBNoImplement]
        public virtual void progresschange(PBLong progress, PBLong progressmax)
        {
        }

        [PBEvent("commandstatechange")]
        [PBNoImplement]
        public virtual void commandstatechange(PBLong command, PBBoolean enable)
        {
        }

        [PBEvent("downloadbegin")]
        [PBNoImplement]
        public virtual void downloadbegin()
        {
        }

        [PBNoImplement]
        [PBEvent("downloadcomplete")]
        public virtual void downloadcomplete()
        {
        }

        [PBEvent("titlechange")]
        [PBNoImplement]
        public virtual void titlechange(PBString text)
        {
        }

        [PBNoImplement]
        [PBEvent("propertychange")]
        public virtual void propertychange(PBString szproperty)
        {
        }

        // The cancel parameter is passed by reference, which is how a handler hands a decision
        // back to the control. The empty stub leaves it untouched.
        [PBNoImplement]
        [PBEvent("beforenavigate2")]
        public virtual void beforenavigate2(PBOleObject pdisp, PBAny url, PBAny flags, PBAny targetframename, PBAny postdata, PBAny headers, ref PBBoolean cancel)
        {
        }

        [PBNoImplement]
        [PBEvent("newwindow1")]
        public virtual void newwindow1<T0>(ref T0 ppdisp, ref PBBoolean cancel) where T0 : PBOleObject
        {
        }

        [PBEvent("navigatecomplete2")]
        [PBNoImplement]
        public virtual void navigatecomplete2(PBOleObject pdisp, PBAny url)
        {
        }

        [PBEvent("documentcomplete")]
        [PBNoImplement]
        public virtual void documentcomplete(PBOleObject pdisp, PBAny url)
        {
        }

        [PBEvent("onquit")]
        [PBNoImplement]
        public virtual void onquit()
        {
        }

        [PBEvent("onvisible")]
        [PBNoImplement]
        public virtual void onvisible(PBBoolean ocx_visible)
        {
        }

        [PBNoImplement]
        [PBEvent("ontoolbar")]
        public virtual void ontoolbar(PBBoolean toolbar)
        {
        }

        [PBNoImplement]
        [PBEvent("onmenubar")]
        public virtual void onmenubar(PBBoolean menubar)
        {
        }

        [PBEvent("onstatusbar")]
        [PBNoImplement]
        public virtual void onstatusbar(PBBoolean statusbar)
        {
        }

        [PBNoImplement]
        [PBEvent("onfullscreen")]
        public virtual void onfullscreen(PBBoolean fullscreen)
        {
        }

        [PBNoImplement]
        [PBEvent("ontheatermode")]
        public virtual void ontheatermode(PBBoolean theatermode)
        {
        }

        [PBEvent("windowsetresizable")]
        [PBNoImplement]
        public virtual void windowsetresizable(PBBoolean resizable)
        {
        }

        [PBNoImplement]
        [PBEvent("windowsetleft")]
        public virtual void windowsetleft(PBLong left)
        {
        }

        [PBEvent("windowsettop")]
        [PBNoImplement]
        public virtual void windowsettop(PBLong top)
        {
        }

        [PBNoImplement]
        [PBEvent("windowsetwidth")]
        public virtual void windowsetwidth(PBLong ocx_width)
        {
        }

        [PBNoImplement]
        [PBEvent("windowsetheight")]
        public virtual void windowsetheight(PBLong ocx_height)
        {
        }

        // As with beforenavigate2, cancel is by reference and is not changed here.
        [PBEvent("windowclosing")]
        [PBNoImplement]
        public virtual void windowclosing(PBBoolean ischildwindow, ref PBBoolean cancel)
        {
        }

        [PBNoImplement]
        [PBEvent("clienttohostwindow")]
        public virtual void clienttohostwindow(ref PBLong cx, ref PBLong cy)
        {
        }

        [PBNoImplement]
        [PBEvent("setsecurelockicon")]
        public virtual void setsecurelockicon(PBLong securelockicon)
        {
        }

        [PBEvent("filedownload")]
        [PBNoImplement]
        public virtual void filedownload(ref PBBoolean cancel)
        {
        }

        // The navigation-failure notification is also a stub, so a page that fails to load
        // produces no message in this window.
        [PBNoImplement]
        [PBEvent("navigateerror")]
        public virtual void navigateerror(PBOleObject pdisp, PBAny url, PBAny frame, PBAny statuscode, ref PBBoolean cancel)
        {
        }

        [PBNoImplement]
        [PBEvent("printtemplateinstantiation")]
        public virtual void printtemplateinstantiation(PBOleObject pdisp)
        {
        }

        [PBEvent("printtemplateteardown")]
        [PBNoImplement]
        public virtual void printtemplateteardown(PBOleObject pdisp)
        {
        }

        [PBNoImplement]
        [PBEvent("updatepagestatus")]
        public virtual void updatepagestatus(PBOleObject pdisp, PBAny npage, PBAny fdone)
        {
        }

        [PBEvent("privacyimpactedstatechange")]
        [PBNoImplement]
        public virtual void privacyimpactedstatechange(PBBoolean bimpacted)
        {
        }

        // Applies the designer values. TabOrder 10 is the lowest order among the inputs, which
        // puts the browser first in tab sequence, ahead of sle_appkey (20), sle_sign (30), cb_ok
        // (40) and cb_exit (50).
        private void _init()
        {
            this.X = new PBInt(14);
            this.Y = new PBInt(568);
            this.Width = new PBInt(4183);
            this.Height = new PBInt(1944);
            this.TabOrder = new PBInt(10);
            this.Border = new PBBoolean(false);
            this.BorderStyle = new PBBorderStyleValue((PBBorderStyle) 5);
            this.FocusRectangle = new PBBoolean(false);
            this.BinaryKey = new PBString("w_linktaobao_create.win");
            this.TextSize = new PBInt(-12);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue((PBFontCharSet) 0);
            this.FontPitch = new PBFontPitchValue((PBFontPitch) 2);
            this.FontFamily = new PBFontFamilyValue((PBFontFamily) 2);
            this.FaceName = new PBString("Tahoma");
            this.TextColor = new PBLong(33554432);
            // OnInitialUpdate comes after every property assignment, so it sees the final geometry
            // and font. The same order holds in each nested control's _init.
            this.OnInitialUpdate();
        }
    }

    // Static instruction line. It tells the user to log in in the box below, create and publish an
    // app, copy its App Key and App Secret into the fields above, and then click OK. It spans Y
    // 360 to 360 + 72 = 432, inside gb_1's height of 460.
    [PBFieldInfoCollection(new object[] { "X", 453, typeof(PBInt), "Y", 360, typeof(PBInt), "Width", 3365, typeof(PBInt), "Height", 72, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 134217752, typeof(PBLong), "Text", "请在下面框中登录淘宝开放平台，创建应用(选商家后台系统，客户端C/S)并上线，将应用的App Key和App Secret拷贝到上面。最后点确定", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_12 : PBStaticText
    {
        // Each property is set here as well as being listed in the attribute above, so a layout
        // change has to be made in both places to keep them consistent.
        private void _init()
        {
            this.X = new PBInt(453);
            this.Y = new PBInt(360);
            this.Width = new PBInt(3365);
            this.Height = new PBInt(72);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue((PBFontCharSet) 0);
            this.FontPitch = new PBFontPitchValue((PBFontPitch) 2);
            this.FontFamily = new PBFontFamilyValue((PBFontFamily) 2);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(16711680);
            this.BackColor = new PBLong(134217752);
            this.Text = new PBString("请在下面框中登录淘宝开放平台，创建应用(选商家后台系统，客户端C/S)并上线，将应用的App Key和App Secret拷贝到上面。最后点确定");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_12()
        {
            this._init();
        }
    }

    // Edit for the App Secret. The OK handler reads its Text, and tab order 30 places it right
    // after sle_appkey. It starts at X 2235, just right of its label, which ends at 1879 + 338 =
    // 2217.
    [PBFieldInfoCollection(new object[] { "X", 2235, typeof(PBInt), "Y", 132, typeof(PBInt), "Width", 1317, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong) })]
    public class c__sle_sign : PBSingleLineEdit
    {
        private void _init()
        {
            this.X = new PBInt(2235);
            this.Y = new PBInt(132);
            this.Width = new PBInt(1317);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(30);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue((PBFontCharSet) 0);
            this.FontPitch = new PBFontPitchValue((PBFontPitch) 2);
            this.FontFamily = new PBFontFamilyValue((PBFontFamily) 2);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue((PBBorderStyle) 5);
            this.OnInitialUpdate();
        }

        public c__sle_sign()
        {
            this._init();
        }
    }

    // Label for the App Secret edit. It occupies X 1879 to 2217 with a height of 76, and Y 156
    // sits slightly below the edit's 132 so the text lines up within the taller 104-unit edit.
    [PBFieldInfoCollection(new object[] { "X", 1879, typeof(PBInt), "Y", 156, typeof(PBInt), "Width", 338, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217856, typeof(PBLong), "BackColor", 134217752, typeof(PBLong), "Text", "App Secret：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_3 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(1879);
            this.Y = new PBInt(156);
            this.Width = new PBInt(338);
            this.Height = new PBInt(76);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue((PBFontCharSet) 0);
            this.FontPitch = new PBFontPitchValue((PBFontPitch) 2);
            this.FontFamily = new PBFontFamilyValue((PBFontFamily) 2);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(134217856);
            this.BackColor = new PBLong(134217752);
            this.Text = new PBString("App Secret：");
            this.Alignment = new PBAlignmentValue((PBAlignment) 2);
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_3()
        {
            this._init();
        }
    }

    // Cancel button. With Cancel set to true, pressing Esc in the window triggers its clicked
    // event, the same as a mouse click.
    [PBFieldInfoCollection(new object[] { "X", 3831, typeof(PBInt), "Y", 272, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "取消", typeof(PBString), "Cancel", true, typeof(PBBoolean) })]
    public class c__cb_exit : PBCommandButton
    {
        private void _init()
        {
            this.X = new PBInt(3831);
            this.Y = new PBInt(272);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(50);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue((PBFontCharSet) 0);
            this.FontPitch = new PBFontPitchValue((PBFontPitch) 2);
            this.FontFamily = new PBFontFamilyValue((PBFontFamily) 2);
            this.FaceName = new PBString("Arial");
            this.Text = new PBString("取消");
            this.Cancel = new PBBoolean(true);
            // Attaching clicked to ClickedEvent is what makes the override run on a click. Without
            // this line the button would close nothing.
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        // Closes the window and returns "C". It neither reads the edits nor touches the
        // application globals, so gs_app_key and gs_sign keep whatever values they had before.
        [PBEventToken((PBEventTokens) 8)]
        [PBEvent("clicked")]
        public override PBLong clicked()
        {
            PBLong pbLong = PBLong.DefaultValue;
            // The cast requires that the button's Parent is this window type. CloseWithReturn
            // hands "C" back to whoever opened the window.
            Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn((PBWindow)(c__w_linktaobao_create)this.Parent, new PBString("C"));
            return new PBLong(0);
        }

        public c__cb_exit()
        {
            this._init();
        }
    }

    // OK button. With Default set to true, pressing Enter triggers its clicked event, so Enter in
    // either edit runs the validation below.
    [PBFieldInfoCollection(new object[] { "X", 3831, typeof(PBInt), "Y", 92, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "确定", typeof(PBString), "Default", true, typeof(PBBoolean) })]
    public class c__cb_ok : PBCommandButton
    {
        private void _init()
        {
            this.X = new PBInt(3831);
            this.Y = new PBInt(92);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(40);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue((PBFontCharSet) 0);
            this.FontPitch = new PBFontPitchValue((PBFontPitch) 2);
            this.FontFamily = new PBFontFamilyValue((PBFontFamily) 2);
            this.FaceName = new PBString("Arial");
            this.Text = new PBString("确定");
            this.Default = new PBBoolean(true);
            // Same wiring as cb_exit. This line connects the click to the validating override.
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        // Trims both edits into the window's as_app_key and as_sign, then validates them in order:
        // App Key first, then App Secret. On the first failure it shows a prompt, moves focus to
        // that edit and returns -1 with the window still open. Only when both pass does it publish
        // the values and close.
        [PBEvent("clicked")]
        [PBEventToken((PBEventTokens) 8)]
        public override PBLong clicked()
        {
            PBLong pbLong = PBLong.DefaultValue;
            ((c__w_linktaobao_create)this.Parent).as_app_key = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_linktaobao_create)this.Parent).sle_appkey.Text);
            ((c__w_linktaobao_create)this.Parent).as_sign = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_linktaobao_create)this.Parent).sle_sign.Text);
            // A value counts as missing when it is null or equals "" after trimming. Input of only
            // spaces therefore trims to "" and is rejected, while "  ab12  " is accepted as
            // "ab12".
            if ((bool) (Sybase.PowerBuilder.PBSystemFunctions.IsNull((PBAny) ((c__w_linktaobao_create)this.Parent).as_app_key) | ((c__w_linktaobao_create)this.Parent).as_app_key == new PBString("")))
            {
                // The prompt asks the user to copy the App Key of the app created on the open
                // platform into the program.
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请将淘宝开放平台中创建的应用的App Key复制到软件中！"));
                ((PBDragObject)((c__w_linktaobao_create)this.Parent).sle_appkey).SetFocus();
                // Returning -1 without closing keeps the dialog up, so the user can correct the
                // App Key edit, which now has focus.
                return (PBLong) new PBInt(-1);
            }
            else
            {
                // The App Secret check runs only after the App Key has passed, so at most one
                // prompt appears per click.
                if ((bool) (Sybase.PowerBuilder.PBSystemFunctions.IsNull((PBAny) ((c__w_linktaobao_create)this.Parent).as_sign) | ((c__w_linktaobao_create)this.Parent).as_sign == new PBString("")))
                {
                    // The prompt asks the user to copy the App Secret of the created app into the
                    // program.
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请将淘宝开放平台中创建的应用的App Secret复制到软件中！"));
                    ((PBDragObject)((c__w_linktaobao_create)this.Parent).sle_sign).SetFocus();
                    return (PBLong) new PBInt(-1);
                }
                else
                {
                    // Publishes both values to the application object before closing, so code that
                    // runs after the window returns "OK" can read gs_app_key and gs_sign. Both are
                    // written only on this success path.
                    c__eprint.GetCurrentApplication().gs_app_key = ((c__w_linktaobao_create)this.Parent).as_app_key;
                    c__eprint.GetCurrentApplication().gs_sign = ((c__w_linktaobao_create)this.Parent).as_sign;
                    // "OK" is the only return value that follows a successful validation. The
                    // cancel path returns "C".
                    Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn((PBWindow)(c__w_linktaobao_create)this.Parent, new PBString("OK"));
                    return new PBLong(0);
                }
            }
        }

        public c__cb_ok()
        {
            this._init();
        }
    }

    // Bitmap shown at the top left, from X 23 to 23 + 389 = 412, which ends before the App Key
    // label starts at X 475. OriginalSize is true, so the bitmap file's own dimensions govern the
    // display.
    [PBFieldInfoCollection(new object[] { "X", 23, typeof(PBInt), "Y", 96, typeof(PBInt), "Width", 389, typeof(PBInt), "Height", 340, typeof(PBInt), "OriginalSize", true, typeof(PBBoolean), "PictureName", "CENTURY.BMP", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__p_1 : PBPicture
    {
        private void _init()
        {
            this.X = new PBInt(23);
            this.Y = new PBInt(96);
            this.Width = new PBInt(389);
            this.Height = new PBInt(340);
            this.OriginalSize = new PBBoolean(true);
            this.PictureName = new PBString("CENTURY.BMP");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__p_1()
        {
            this._init();
        }
    }

    // Edit for the App Key, read and trimmed by the OK handler. It starts at X 832, just right of
    // its label, which ends at 475 + 338 = 813. Tab order 20 puts it first among the two edits.
    [PBFieldInfoCollection(new object[] { "X", 832, typeof(PBInt), "Y", 136, typeof(PBInt), "Width", 1029, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong) })]
    public class c__sle_appkey : PBSingleLineEdit
    {
        private void _init()
        {
            this.X = new PBInt(832);
            this.Y = new PBInt(136);
            this.Width = new PBInt(1029);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(20);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue((PBFontCharSet) 0);
            this.FontPitch = new PBFontPitchValue((PBFontPitch) 2);
            this.FontFamily = new PBFontFamilyValue((PBFontFamily) 2);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue((PBBorderStyle) 5);
            this.OnInitialUpdate();
        }

        public c__sle_appkey()
        {
            this._init();
        }
    }

    // Label for the App Key edit, using the same width, height and colors as the App Secret label
    // so the two pairs line up along one row.
    [PBFieldInfoCollection(new object[] { "X", 475, typeof(PBInt), "Y", 152, typeof(PBInt), "Width", 338, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217856, typeof(PBLong), "BackColor", 134217752, typeof(PBLong), "Text", "App Key：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_2 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(475);
            this.Y = new PBInt(152);
            this.Width = new PBInt(338);
            this.Height = new PBInt(76);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue((PBFontCharSet) 0);
            this.FontPitch = new PBFontPitchValue((PBFontPitch) 2);
            this.FontFamily = new PBFontFamilyValue((PBFontFamily) 2);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(134217856);
            this.BackColor = new PBLong(134217752);
            this.Text = new PBString("App Key：");
            this.Alignment = new PBAlignmentValue((PBAlignment) 2);
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_2()
        {
            this._init();
        }
    }

    // Group box framing the key fields, the buttons and the instruction line. With no X or Y set
    // it sits at the origin and spans height 460. It holds the OK button (Y 92 to 196) and Cancel
    // (Y 272 to 376).
    [PBFieldInfoCollection(new object[] { "Width", 4215, typeof(PBInt), "Height", 460, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "BackColor", 134217752, typeof(PBLong), "Text", "请复制App Key、App Secret", typeof(PBString) })]
    public class c__gb_1 : PBGroupBox
    {
        private void _init()
        {
            this.Width = new PBInt(4215);
            this.Height = new PBInt(460);
            this.TabOrder = new PBInt(20);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue((PBFontCharSet) 0);
            this.FontPitch = new PBFontPitchValue((PBFontPitch) 2);
            this.FontFamily = new PBFontFamilyValue((PBFontFamily) 2);
            this.FaceName = new PBString("Arial");
            this.BackColor = new PBLong(134217752);
            this.Text = new PBString("请复制App Key、App Secret");
            this.OnInitialUpdate();
        }

        public c__gb_1()
        {
            this._init();
        }
    }

    // Group box framing the browser area. It starts at Y 496, just below gb_1's 460, and ends at
    // 2536, within the window's height of 2628.
    [PBFieldInfoCollection(new object[] { "Y", 496, typeof(PBInt), "Width", 4215, typeof(PBInt), "Height", 2040, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "BackColor", 134217752, typeof(PBLong), "Text", "在这里登录淘宝开放平台，并创建应用", typeof(PBString) })]
    public class c__gb_3 : PBGroupBox
    {
        private void _init()
        {
            this.Y = new PBInt(496);
            this.Width = new PBInt(4215);
            this.Height = new PBInt(2040);
            this.TabOrder = new PBInt(40);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue((PBFontCharSet) 0);
            this.FontPitch = new PBFontPitchValue((PBFontPitch) 2);
            this.FontFamily = new PBFontFamilyValue((PBFontFamily) 2);
            this.FaceName = new PBString("Arial");
            this.BackColor = new PBLong(134217752);
            this.Text = new PBString("在这里登录淘宝开放平台，并创建应用");
            this.OnInitialUpdate();
        }

        public c__gb_3()
        {
            this._init();
        }
    }
}

/*
 * Runs the second step of getting authorization from the Taobao open platform: an embedded web
 * browser shows the authorize page for an app key, the user pastes the returned authorization code
 * into a text box, and the 授权 button exchanges that code for a session value over HTTP. open reads
 * the app key and sign from the PowerObject parameter passed to the window and starts the browser
 * navigation. The click handler later copies that key and sign, together with the extracted
 * session, into application globals. On success it also writes them, plus an app flag of "1", to
 * the login section of app.ini under the application path, then closes the window. Empty input or
 * an unusable response shows a message, puts focus back in the edit box and leaves the window
 * open.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using System;

[PBGroup("w_session2", 
PBGroupType.Window,
"d:\\fprint\\linktaobao.pbl",
null)]
[PBFieldInfoCollection
    (new object[]{
        "Width", 3758, typeof(PBInt), 
        "Height", 2340, typeof(PBInt), 
        "TitleBar", true, typeof(PBBoolean), 
        "Title", "取得授权第二步（商家后台系统）：复制授权码", typeof(PBString), 
        "ControlMenu", true, typeof(PBBoolean), 
        "BackColor", 67108864, typeof(PBLong), 
        "Icon", "AppIcon!", typeof(PBString), 
        "Center", true, typeof(PBBoolean)}
  )]
public partial class c__w_session2 : PBWindow
   {
    // Paste button that fills the authorization-code box from the clipboard; the attribute values
    // mirror what _init assigns.
    [PBFieldInfoCollection
        (new object[]{
            "X", 293, typeof(PBInt), 
            "Y", 2088, typeof(PBInt), 
            "Width", 251, typeof(PBInt), 
            "Height", 104, typeof(PBInt), 
            "TabOrder", 40, typeof(PBInt), 
            "TextSize", -9, typeof(PBInt), 
            "Weight", 400, typeof(PBInt), 
            "FaceName", "Arial", typeof(PBString), 
            "Text", "粘帖", typeof(PBString)}
      )]
    public class c__cb_copy : PBCommandButton
    {
        // Replaces, rather than appends to, whatever is in sle_session with the current clipboard
        // text. It reaches the edit box by casting Parent to the window, so this button only works
        // while hosted in c__w_session2. It always returns 0.
        [PBEventToken(PBEventTokens.pbm_bnclicked)]
        [PBEvent("clicked")]
        public override PBLong clicked()
        {
            PBLong ll_ret = PBLong.DefaultValue;
            
            ((c__w_session2)this.Parent).sle_session.Text = Sybase.PowerBuilder.Win.PBSystemFunctions.Clipboard();
            
            return new PBLong(0);
        }
        
        // Applies the same geometry and font values declared in the class attribute, then wires
        // the clicked handler so a button click runs the paste.
        private void _init()
        {
            this.X = new PBInt(293);
            this.Y = new PBInt(2088);
            this.Width = new PBInt(251);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(40);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.AnsiCharSet);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.VariablePitch);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.Text = new PBString("粘帖");
            // Without this subscription the clicked override would never run on a button click.
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        
        public c__cb_copy()
        {
            this._init();
        }
    }

    // Set in create and destroyed in destroy; it stays null until create has run.
    public c__cb_copy cb_copy;
    
    // The authorize button (tab order 30) that turns the pasted code into a session and saves it;
    // it relies on as_key and as_sign having been filled by the window's open event.
    [PBFieldInfoCollection
        (new object[]{
            "X", 3387, typeof(PBInt), 
            "Y", 2080, typeof(PBInt), 
            "Width", 343, typeof(PBInt), 
            "Height", 104, typeof(PBInt), 
            "TabOrder", 30, typeof(PBInt), 
            "TextSize", -9, typeof(PBInt), 
            "Weight", 400, typeof(PBInt), 
            "FaceName", "Arial", typeof(PBString), 
            "Text", "授权", typeof(PBString)}
      )]
    public class c__cb_session_old : PBCommandButton
    {
        // Validates the pasted code, fetches the container URL with it, and cuts the session out
        // of the response text. Control leaves early, returning 0, on an empty code, an empty
        // response, or a missing session or sign marker. Only when all of these pass does it
        // update globals, write app.ini and close the parent window. The return value is 0 on
        // every path, so callers cannot tell success from failure by it.
        [PBEventToken(PBEventTokens.pbm_bnclicked)]
        [PBEvent("clicked")]
        public override PBLong clicked()
        {
            PBString ls_session = PBString.DefaultValue, ls_temp = PBString.DefaultValue;
            PBLong ll_rtn = PBLong.DefaultValue, ll_start = PBLong.DefaultValue, ll_end = PBLong.DefaultValue;

            PBInet internet = null;
            c__u_internetresult uo_url_ret = null;

            PBLong geturl_result = PBLong.DefaultValue;
            
            // Trimming first means a code made only of spaces counts as empty in the check below.
            ls_temp = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_session2)this.Parent).sle_session.Text);
            // Both null and empty are rejected, and the message tells the user how to obtain and
            // paste the code.
            if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_temp) | (ls_temp == new PBString("")))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("用淘宝帐号登录，点击‘同意，请继续’，然后复制授权码并粘帖到授权码框中！"));
                ((c__w_session2)this.Parent).sle_session.SetFocus();
                return new PBLong(0);
            }

            // The trimmed code is appended as the authcode query value with no encoding, so it is
            // sent exactly as pasted.
            ls_temp = new PBString("https://container.open.taobao.com/container?authcode=") + ls_temp;
            // Both helper objects are created per click; uo_url_ret is the result object that
            // GetURL fills and the code reads resdata from below.
            internet = (PBInet)this.CreateInstance(typeof(PBInet));
            uo_url_ret = (c__u_internetresult)this.CreateInstance(typeof(c__u_internetresult));
            // GetURL returns 1 on success; the negative codes handled below are logged by meaning.
            geturl_result = internet.GetURL(ls_temp,uo_url_ret);

            // A failed fetch is only written to the log and shows no message here. Control falls
            // through to the resdata check either way.
            if (geturl_result != new PBLong(1))
            {
                if (geturl_result == new PBLong(-1))
                {
                    c__gf_write_log.gf_write_log(new PBString("取得session：General error!"));
                }
                else if (geturl_result == new PBLong(-2))
                {
                    c__gf_write_log.gf_write_log(new PBString("取得session：Invalid URL"));
                }
                else if (geturl_result == new PBLong(-4))
                {
                    c__gf_write_log.gf_write_log(new PBString("取得session：Cannot connect to the Internet\t"));
                }
                else
                {
                    c__gf_write_log.gf_write_log(new PBString("取得session：其他错误"));
                }
            }
            // The response body is read from the result object regardless of the GetURL outcome.
            ls_session = uo_url_ret.resdata;
            
            ls_temp = ls_session;
            // An empty or null body is treated as a bad code, and the user is asked to get a new
            // one.
            if (Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_temp) | (ls_temp == new PBString("")))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("授权码不正确，请重新取得授权码！"));
                ((c__w_session2)this.Parent).sle_session.SetFocus();
                return new PBLong(0);
            }

            // LastPos finds the last occurrence, so if the marker appears more than once the final
            // one is used. A result of 0 means the marker is absent.
            ll_start = Sybase.PowerBuilder.PBSystemFunctions.LastPos(ls_temp, new PBString("&top_session="));
            if (ll_start == 0)
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("授权码不正确，请重新取得授权码！"));
                ((c__w_session2)this.Parent).sle_session.SetFocus();
                return new PBLong(0);
            }

            // The sign marker sets the end of the session value, so the extraction below expects
            // it to come after the session marker.
            ll_end = Sybase.PowerBuilder.PBSystemFunctions.LastPos(ls_temp, new PBString("&top_sign="));
            if (ll_end == 0)
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("授权码不正确，请重新取得授权码！"));
                ((c__w_session2)this.Parent).sle_session.SetFocus();
                return new PBLong(0);
            }

            // 13 is the length of "&top_session=", so the start skips past the marker and the
            // length runs up to the sign marker. For example, with "x&top_session=ABC&top_sign=Z",
            // ll_start is 2 and ll_end is 18. Mid then gets start 15 and length 18-2-13=3, which
            // gives "ABC".
            c__eprint.GetCurrentApplication().gs_session = Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_temp, ll_start + (new PBInt(13)), ll_end - ll_start - (new PBInt(13)));
            // The key and sign stored in the globals are the ones the window received in open, not
            // values from the response.
            c__eprint.GetCurrentApplication().gs_app_key = ((c__w_session2)this.Parent).as_key;
            c__eprint.GetCurrentApplication().gs_sign = ((c__w_session2)this.Parent).as_sign;
            // The app flag is set to "1" only on this success path.
            c__eprint.GetCurrentApplication().gs_appflag = new PBString("1");
            // All four values go to the same ini file under section "login", so a later start of
            // the program can read them back from gs_path\app.ini.
            Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString(c__eprint.GetCurrentApplication().gs_path + new PBString("\\app.ini"), new PBString("login"), new PBString("appkey"), c__eprint.GetCurrentApplication().gs_app_key);
            Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString(c__eprint.GetCurrentApplication().gs_path + new PBString("\\app.ini"), new PBString("login"), new PBString("sign"), c__eprint.GetCurrentApplication().gs_sign);
            Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString(c__eprint.GetCurrentApplication().gs_path + new PBString("\\app.ini"), new PBString("login"), new PBString("session"), c__eprint.GetCurrentApplication().gs_session);
            Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString(c__eprint.GetCurrentApplication().gs_path + new PBString("\\app.ini"), new PBString("login"), new PBString("appflag"), c__eprint.GetCurrentApplication().gs_appflag);

            // The user is told that authorization succeeded before the window closes.
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("授权成功，请继续操作！"));

            // Closing the parent ends the window; its destroy event then frees the six controls.
            Sybase.PowerBuilder.Win.PBSystemFunctions.Close((c__w_session2)this.Parent);
            
            return new PBLong(0);
        }
        
        private void _init()
        {
            this.X = new PBInt(3387);
            this.Y = new PBInt(2080);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(30);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.AnsiCharSet);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.VariablePitch);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.Text = new PBString("授权");
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        
        public c__cb_session_old()
        {
            this._init();
        }
    }

    public c__cb_session_old cb_session_old;
    
    // Label "授权码：" placed to the left of the edit box; it has no events or logic.
    [PBFieldInfoCollection
        (new object[]{
            "X", 46, typeof(PBInt), 
            "Y", 2112, typeof(PBInt), 
            "Width", 297, typeof(PBInt), 
            "Height", 60, typeof(PBInt), 
            "TextSize", -10, typeof(PBInt), 
            "Weight", 400, typeof(PBInt), 
            "FaceName", "Arial", typeof(PBString), 
            "TextColor", 255, typeof(PBInt), 
            "BackColor", 67108864, typeof(PBLong), 
            "Text", "授权码：", typeof(PBString), 
            "FocusRectangle", false, typeof(PBBoolean)}
      )]
    public class c__st_1 : PBStaticText
    {
        private void _init()
        {
            this.X = new PBInt(46);
            this.Y = new PBInt(2112);
            this.Width = new PBInt(297);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-10);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.AnsiCharSet);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.VariablePitch);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBInt(255);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("授权码：");
            this.Alignment = new PBAlignmentValue(PBAlignment.Center);
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_1()
        {
            this._init();
        }
    }

    public c__st_1 st_1;
    
    // One-line instruction text placed above the button row, telling the user the order of steps;
    // it has no events or logic.
    [PBFieldInfoCollection
        (new object[]{
            "Y", 1972, typeof(PBInt), 
            "Width", 2368, typeof(PBInt), 
            "Height", 60, typeof(PBInt), 
            "TextSize", -9, typeof(PBInt), 
            "Weight", 400, typeof(PBInt), 
            "FaceName", "Arial", typeof(PBString), 
            "TextColor", 16711680, typeof(PBLong), 
            "BackColor", 67108864, typeof(PBLong), 
            "Text", "用淘宝帐号登录，点授权，先复制授权码，然后粘帖到授权码框中，最后点‘授权’按钮", typeof(PBString), 
            "FocusRectangle", false, typeof(PBBoolean)}
      )]
    public class c__st_3 : PBStaticText
    {
        private void _init()
        {
            this.Y = new PBInt(1972);
            this.Width = new PBInt(2368);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.AnsiCharSet);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.VariablePitch);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(16711680);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("用淘宝帐号登录，点授权，先复制授权码，然后粘帖到授权码框中，最后点‘授权’按钮");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
        
        public c__st_3()
        {
            this._init();
        }
    }

    public c__st_3 st_3;
    
    // Edit box that holds the authorization code; the paste button writes to it and the authorize
    // button reads and trims it.
    [PBFieldInfoCollection
        (new object[]{
            "X", 562, typeof(PBInt), 
            "Y", 2084, typeof(PBInt), 
            "Width", 2802, typeof(PBInt), 
            "Height", 112, typeof(PBInt), 
            "TabOrder", 20, typeof(PBInt), 
            "TextSize", -9, typeof(PBInt), 
            "Weight", 400, typeof(PBInt), 
            "FaceName", "Arial", typeof(PBString), 
            "TextColor", 33554432, typeof(PBLong)}
      )]
    public class c__sle_session : PBSingleLineEdit
    {
        private void _init()
        {
            this.X = new PBInt(562);
            this.Y = new PBInt(2084);
            this.Width = new PBInt(2802);
            this.Height = new PBInt(112);
            this.TabOrder = new PBInt(20);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.AnsiCharSet);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.VariablePitch);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.OnInitialUpdate();
        }
        
        public c__sle_session()
        {
            this._init();
        }
    }

    // Both button handlers reach this field through the parent window, and each failure path sets
    // focus back to it.
    public c__sle_session sle_session;
    
    // Hosts an OLE custom control that the window's open event drives through its navigate method
    // to show the authorize page. It has tab order 10, the first of the window's focusable
    // controls.
    [PBFieldInfoCollection
        (new object[]{
            "Width", 3735, typeof(PBInt), 
            "Height", 1960, typeof(PBInt), 
            "TabOrder", 10, typeof(PBInt), 
            "Border", false, typeof(PBBoolean), 
            "FocusRectangle", false, typeof(PBBoolean), 
            "BinaryKey", "w_session2.win", typeof(PBString), 
            "TextSize", -12, typeof(PBInt), 
            "Weight", 400, typeof(PBInt), 
            "FaceName", "Tahoma", typeof(PBString), 
            "TextColor", 33554432, typeof(PBLong)}
      )]
    public class c__ole_webbrowser : PBOleCustomControl
        {
            // Each event in this class is declared with an empty body and marked as not
            // implemented, so none of the browser's notifications triggers any logic here.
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

            [PBEvent("downloadcomplete")]
            [PBNoImplement]
            public virtual void downloadcomplete()
            {
            }

            [PBEvent("titlechange")]
            [PBNoImplement]
            public virtual void titlechange(PBString text)
            {
            }

            [PBEvent("propertychange")]
            [PBNoImplement]
            public virtual void propertychange(PBString szproperty)
            {
            }

            [PBEvent("beforenavigate2")]
            [PBNoImplement]
            public virtual void beforenavigate2(PBOleObject pdisp, PBAny url, PBAny flags, PBAny targetframename, PBAny postdata, PBAny headers, ref PBBoolean cancel)
            {
            }

            [PBEvent("newwindow1")]
            [PBNoImplement]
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

            [PBEvent("ontoolbar")]
            [PBNoImplement]
            public virtual void ontoolbar(PBBoolean toolbar)
            {
            }

            [PBEvent("onmenubar")]
            [PBNoImplement]
            public virtual void onmenubar(PBBoolean menubar)
            {
            }

            [PBEvent("onstatusbar")]
            [PBNoImplement]
            public virtual void onstatusbar(PBBoolean statusbar)
            {
            }

            [PBEvent("onfullscreen")]
            [PBNoImplement]
            public virtual void onfullscreen(PBBoolean fullscreen)
            {
            }

            [PBEvent("ontheatermode")]
            [PBNoImplement]
            public virtual void ontheatermode(PBBoolean theatermode)
            {
            }

            [PBEvent("windowsetresizable")]
            [PBNoImplement]
            public virtual void windowsetresizable(PBBoolean resizable)
            {
            }

            [PBEvent("windowsetleft")]
            [PBNoImplement]
            public virtual void windowsetleft(PBLong left)
            {
            }

            [PBEvent("windowsettop")]
            [PBNoImplement]
            public virtual void windowsettop(PBLong top)
            {
            }

            [PBEvent("windowsetwidth")]
            [PBNoImplement]
            public virtual void windowsetwidth(PBLong ocx_width)
            {
            }

            [PBEvent("windowsetheight")]
            [PBNoImplement]
            public virtual void windowsetheight(PBLong ocx_height)
            {
            }

            [PBEvent("windowclosing")]
            [PBNoImplement]
            public virtual void windowclosing(PBBoolean ischildwindow, ref PBBoolean cancel)
            {
            }

            [PBEvent("clienttohostwindow")]
            [PBNoImplement]
            public virtual void clienttohostwindow(ref PBLong cx, ref PBLong cy)
            {
            }

            [PBEvent("setsecurelockicon")]
            [PBNoImplement]
            public virtual void setsecurelockicon(PBLong securelockicon)
            {
            }

            [PBEvent("filedownload")]
            [PBNoImplement]
            public virtual void filedownload(ref PBBoolean cancel)
            {
            }

            [PBEvent("navigateerror")]
            [PBNoImplement]
            public virtual void navigateerror(PBOleObject pdisp, PBAny url, PBAny frame, PBAny statuscode, ref PBBoolean cancel)
            {
            }

            [PBEvent("printtemplateinstantiation")]
            [PBNoImplement]
            public virtual void printtemplateinstantiation(PBOleObject pdisp)
            {
            }

            [PBEvent("printtemplateteardown")]
            [PBNoImplement]
            public virtual void printtemplateteardown(PBOleObject pdisp)
            {
            }

            [PBEvent("updatepagestatus")]
            [PBNoImplement]
            public virtual void updatepagestatus(PBOleObject pdisp, PBAny npage, PBAny fdone)
            {
            }

            [PBEvent("privacyimpactedstatechange")]
            [PBNoImplement]
            public virtual void privacyimpactedstatechange(PBBoolean bimpacted)
            {
            }

            // Sets size, border, font and the binary storage key that ties the control to this
            // window's saved OLE data.
            private void _init()
            {
                this.Width = new PBInt(3735);
                this.Height = new PBInt(1960);
                this.TabOrder = new PBInt(10);
                this.Border = new PBBoolean(false);
                this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                this.FocusRectangle = new PBBoolean(false);
                this.BinaryKey = new PBString("w_session2.win");
                this.TextSize = new PBInt(-12);
                this.Weight = new PBInt(400);
                this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.AnsiCharSet);
                this.FontPitch = new PBFontPitchValue(PBFontPitch.VariablePitch);
                this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                this.FaceName = new PBString("Tahoma");
                this.TextColor = new PBLong(33554432);
                this.OnInitialUpdate();
            }

            public c__ole_webbrowser()
            {
                // The class id has to be set before _init runs, because it chooses which OLE
                // control this object hosts.
                this._clsid = "{8856F961-340A-11D0-A96B-00C04FD705A2}";
                this._init();
            }
        }

    public c__ole_webbrowser ole_webbrowser;
    
    // Instantiates the six child controls, then registers them in the window's Control array.
    // Fields such as sle_session and ole_webbrowser are only usable after this has run.
    [PBEvent("create")]
    public override void create()
    {
        this.cb_copy = (c__cb_copy)this.CreateInstance(this, "c__cb_copy");
        this.cb_session_old = (c__cb_session_old)this.CreateInstance(this, "c__cb_session_old");
        this.st_1 = (c__st_1)this.CreateInstance(this, "c__st_1");
        this.st_3 = (c__st_3)this.CreateInstance(this, "c__st_3");
        this.sle_session = (c__sle_session)this.CreateInstance(this, "c__sle_session");
        this.ole_webbrowser = (c__ole_webbrowser)this.CreateInstance(this, "c__ole_webbrowser");
        // The array is bounded 1 to 6 and holds the same six controls, in the order they were
        // created above.
        this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), 
        new PBArray.ArrayBounds(new int[]{1,6}),
        new PBDragObject[]{
            this.cb_copy, 
            this.cb_session_old, 
            this.st_1, 
            this.st_3, 
            this.sle_session, 
            this.ole_webbrowser}
      ));
    }

    // Frees each control created in create; the list has to stay in step with create when a
    // control is added or removed.
    [PBEvent("destroy")]
    public override void destroy()
    {
        PBSession.CurrentSession.DestroyObject(this.cb_copy);
        PBSession.CurrentSession.DestroyObject(this.cb_session_old);
        PBSession.CurrentSession.DestroyObject(this.st_1);
        PBSession.CurrentSession.DestroyObject(this.st_3);
        PBSession.CurrentSession.DestroyObject(this.sle_session);
        PBSession.CurrentSession.DestroyObject(this.ole_webbrowser);
    }
    
    // App key received in open; it is used in the authorize page URL and later copied to
    // gs_app_key and written to app.ini.
    [PBVariable(VariableTypeKind.Instance, "as_key", null, "w_session2", null, null, PBModifier.None, "")]
    public PBString as_key = PBString.DefaultValue;
    
    // Sign received in open; it is only passed through to gs_sign and app.ini once authorization
    // succeeds.
    [PBVariable(VariableTypeKind.Instance, "as_sign", null, "w_session2", null, null, PBModifier.None, "")]
    public PBString as_sign = PBString.DefaultValue;

    // Reads the caller's parameters and points the browser at the authorize page for this app key.
    // The caller has to have passed a c__st_parms whose stringarr holds the key at index 1 and the
    // sign at index 2.
    [PBEvent("open"), PBEventToken(PBEventTokens.pbm_open)]
    public override PBLong open()
    {
        c__st_parms lst_parm = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));

        PBLong result = PBLong.DefaultValue;
        // The message parameter is cloned, so later changes to the caller's object do not affect
        // this window. The cast fails if the parameter is not a c__st_parms.
        lst_parm = (c__st_parms)Sybase.PowerBuilder.PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
        // Index 1 is the app key and index 2 the sign, using PowerBuilder's 1-based array
        // indexing.
        this.as_key = (PBString)lst_parm.stringarr[new PBInt(1)];
        this.as_sign = (PBString)lst_parm.stringarr[new PBInt(2)];
        // Calls the control's navigate method by name through its automation object, with the
        // authorize page URL plus the app key as the only argument.
        PBOmObject omObject = this.ole_webbrowser.Object;
        PBString methodName = new PBString("navigate");
        PBUInt call_type = new PBUInt(1);
        PBAny[] parameters = new PBAny[1] {
            new PBString("https://my.open.taobao.com/auth/authorize.htm?appkey=") + (this.as_key)			};
        omObject.__invoke_method(methodName, call_type, new PBUnboundedAnyArray(parameters), PBBoolean.True);
        // Focus goes to the browser so the user can log in straight away, before pasting the code.
        this.ole_webbrowser.SetFocus();
        return new PBLong(0);
    }

    // Runs the window's own initialization when the window object is constructed.
    public c__w_session2()
    {
        this._init();
    }
}

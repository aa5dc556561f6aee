/*
 * Defines a dialog that collects an image file path plus four numeric placement values and passes
 * them back to the window that opened it. On open, the parameter object in the application message
 * goes through PBClone into it_parm, and its first four string entries fill the left, top, width
 * and height boxes. The browse button puts a chosen path into the file name box. OK writes the
 * four trimmed box values into it_parm, requires a non-empty path and closes with a PBClone of
 * it_parm; Cancel writes the same four values but closes with an empty stringparm. Each child
 * control is created in create, listed in the Control array and released in destroy.
 */
using System;
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroup("w_getfilename", PBGroupType.Window, "d:\\fprint\\public.pbl", null)]
[PBFieldInfoCollection(new object[] { "Width", 1335, typeof(PBInt), "Height", 964, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "选择图形", typeof(PBString), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean) })]
public partial class c__w_getfilename
    : PBWindow
{
    // One field per child control. Each field is assigned in create, placed into the Control array
    // there, and released in destroy, so adding a control means touching all three places.
    public c__cb_exit cb_exit;
    public c__cb_ok cb_ok;
    public c__st_5 st_5;
    public c__cb_1 cb_1;
    // Holds the chosen image path: cb_1 writes it after a successful file dialog, and cb_ok reads
    // and trims it before closing.
    public c__sle_filename sle_filename;
    // The four edit masks map by position onto it_parm.stringarr: em_left to entry 1, em_above to
    // 2, em_width to 3, em_height to 4. open reads that mapping and both buttons write it back.
    public c__em_width em_width;
    public c__em_height em_height;
    public c__st_4 st_4;
    public c__st_3 st_3;
    public c__em_above em_above;
    public c__em_left em_left;
    public c__st_2 st_2;
    public c__st_1 st_1;
    public c__gb_1 gb_1;

    // Parameter object shared by the window and its buttons. The instance created here keeps the
    // field non-null until open replaces it with the PBClone of the caller's message parameter.
    [PBVariable(VariableTypeKind.Instance, "it_parm", null, "w_getfilename", null, null, PBModifier.Public, "")]
    public c__st_parms it_parm = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));

    // Runs the window's _init when the object is constructed.
    public c__w_getfilename() : base()
    {
        this._init();
    }
    // Builds every child control with the runtime's CreateInstance, passing this window as parent,
    // which the buttons later rely on when they cast Parent back to c__w_getfilename.
    [PBEvent("create")]
    public override void create()
    {
        // The creation order here matches the order of the entries in the Control array below.
        this.cb_exit = (c__cb_exit)this.CreateInstance(this, "c__cb_exit");
        this.cb_ok = (c__cb_ok)this.CreateInstance(this, "c__cb_ok");
        this.st_5 = (c__st_5)this.CreateInstance(this, "c__st_5");
        this.cb_1 = (c__cb_1)this.CreateInstance(this, "c__cb_1");
        this.sle_filename = (c__sle_filename)this.CreateInstance(this, "c__sle_filename");
        this.em_width = (c__em_width)this.CreateInstance(this, "c__em_width");
        this.em_height = (c__em_height)this.CreateInstance(this, "c__em_height");
        this.st_4 = (c__st_4)this.CreateInstance(this, "c__st_4");
        this.st_3 = (c__st_3)this.CreateInstance(this, "c__st_3");
        this.em_above = (c__em_above)this.CreateInstance(this, "c__em_above");
        this.em_left = (c__em_left)this.CreateInstance(this, "c__em_left");
        this.st_2 = (c__st_2)this.CreateInstance(this, "c__st_2");
        this.st_1 = (c__st_1)this.CreateInstance(this, "c__st_1");
        this.gb_1 = (c__gb_1)this.CreateInstance(this, "c__gb_1");
        // The bounds {1, 14} make a one-based array of exactly fourteen entries, one per control
        // field. The upper bound must equal the number of listed controls, so adding or removing a
        // control means changing both.
        this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[2] { 1, 14 }), new PBDragObject[] { this.cb_exit, this.cb_ok, this.st_5, this.cb_1, this.sle_filename, this.em_width, this.em_height, this.st_4, this.st_3, this.em_above, this.em_left, this.st_2, this.st_1, this.gb_1 }));
    }
    // Releases all fourteen child controls through the current session, one call per field created
    // in create.
    [PBEvent("destroy")]
    public override void destroy()
    {
        // The session object is fetched once and reused for every DestroyObject call below.
        IPBSession lsession = (IPBSession)PBSession.CurrentSession;
        lsession.DestroyObject(this.cb_exit);
        lsession.DestroyObject(this.cb_ok);
        lsession.DestroyObject(this.st_5);
        lsession.DestroyObject(this.cb_1);
        lsession.DestroyObject(this.sle_filename);
        lsession.DestroyObject(this.em_width);
        lsession.DestroyObject(this.em_height);
        lsession.DestroyObject(this.st_4);
        lsession.DestroyObject(this.st_3);
        lsession.DestroyObject(this.em_above);
        lsession.DestroyObject(this.em_left);
        lsession.DestroyObject(this.st_2);
        lsession.DestroyObject(this.st_1);
        lsession.DestroyObject(this.gb_1);
    }
    // Runs when the window opens and loads the caller's values into the four edit masks.
    [PBEvent("open"), PBEventToken(PBEventTokens.pbm_open)]
    public override PBLong open()
    {
        // Takes the PowerObjectParm the opener passed, clones it into it_parm, then copies
        // stringarr entries 1 to 4 into em_left, em_above, em_width and em_height in that order.
        // The opener must therefore pass a c__st_parms whose stringarr has values at indices 1
        // through 4.
        this.it_parm = (c__st_parms)PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
        ((PBMultiLineEdit)this.em_left).Text = (PBString)this.it_parm.stringarr[new PBLong(1)];
        ((PBMultiLineEdit)this.em_above).Text = (PBString)this.it_parm.stringarr[new PBLong(2)];
        ((PBMultiLineEdit)this.em_width).Text = (PBString)this.it_parm.stringarr[new PBLong(3)];
        ((PBMultiLineEdit)this.em_height).Text = (PBString)this.it_parm.stringarr[new PBLong(4)];
        // Returning 0 lets the open event finish normally.
        return new PBLong(0);
    }

    // Cancel is true, so pressing Esc in the window fires this button's clicked event.
    [PBFieldInfoCollection(new object[] { "X", 741, typeof(PBInt), "Y", 700, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "Text", "取消", typeof(PBString), "Cancel", true, typeof(PBBoolean) })]
    public class c__cb_exit
        : c__uo_superbutton
    {

        public c__cb_exit() : base()
        {
            this._init();
        }
        // Closes the dialog without requiring a file name but still returns the current box
        // values.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            // The ancestor c__uo_superbutton's clicked handler runs before this window-specific
            // logic.
            base.clicked();
            // Parent is the window that created this button in create, so the cast gives access to
            // its controls and it_parm.
            c__w_getfilename lw_parent = (c__w_getfilename)this.Parent;
            // Writes the trimmed box texts back into stringarr at the same positions open read
            // them from (1 left, 2 top, 3 width, 4 height). Each index comes from
            // stringarr.Extend(n). A box left as "  120 " comes back as "120".
            lw_parent.it_parm.stringarr[lw_parent.it_parm.stringarr.Extend(1)] = PBSystemFunctions.Trim(((PBMultiLineEdit)lw_parent.em_left).Text);
            lw_parent.it_parm.stringarr[lw_parent.it_parm.stringarr.Extend(2)] = PBSystemFunctions.Trim(((PBMultiLineEdit)lw_parent.em_above).Text);
            lw_parent.it_parm.stringarr[lw_parent.it_parm.stringarr.Extend(3)] = PBSystemFunctions.Trim(((PBMultiLineEdit)lw_parent.em_width).Text);
            lw_parent.it_parm.stringarr[lw_parent.it_parm.stringarr.Extend(4)] = PBSystemFunctions.Trim(((PBMultiLineEdit)lw_parent.em_height).Text);
            // An empty stringparm marks this close as a cancel. The OK path only closes after
            // checking that stringparm is neither null nor empty.
            lw_parent.it_parm.stringparm = new PBString("");
            // Closes the window and hands the PBClone of it_parm to the opener as the return
            // value.
            PBWinFunctions.CloseWithReturn(lw_parent, (c__st_parms)PBSystemFunctions.PBClone(lw_parent.it_parm));
            return new PBLong(0);
        }
        private void _init()
        {
            this.X = new PBInt(741);
            this.Y = new PBInt(700);
            this.TabOrder = new PBInt(40);
            this.Text = new PBString("取消");
            this.Cancel = new PBBoolean(true);
            this.ClickedEvent += clicked;
            this.OnInitialUpdate();
        }
    }
    // Default is true, so pressing Enter in the window fires this button's clicked event.
    [PBFieldInfoCollection(new object[] { "X", 229, typeof(PBInt), "Y", 700, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "Text", "确定", typeof(PBString), "Default", true, typeof(PBBoolean) })]
    public class c__cb_ok
        : c__uo_superbutton
    {

        public c__cb_ok() : base()
        {
            this._init();
        }
        // Validates the file name and closes the dialog with the full parameter set, or keeps it
        // open with a message when no file was chosen.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            // Local holder for the trimmed file name read from sle_filename.
            PBString ls_filename = PBString.DefaultValue;
            // The ancestor c__uo_superbutton's clicked handler runs first, as in cb_exit.
            base.clicked();
            c__w_getfilename lw_parent = (c__w_getfilename)this.Parent;
            // The four values are written into it_parm before the file name is checked. When the
            // check fails, it_parm already holds them, but the window stays open and the next
            // click writes them again.
            lw_parent.it_parm.stringarr[lw_parent.it_parm.stringarr.Extend(1)] = PBSystemFunctions.Trim(((PBMultiLineEdit)lw_parent.em_left).Text);
            lw_parent.it_parm.stringarr[lw_parent.it_parm.stringarr.Extend(2)] = PBSystemFunctions.Trim(((PBMultiLineEdit)lw_parent.em_above).Text);
            lw_parent.it_parm.stringarr[lw_parent.it_parm.stringarr.Extend(3)] = PBSystemFunctions.Trim(((PBMultiLineEdit)lw_parent.em_width).Text);
            lw_parent.it_parm.stringarr[lw_parent.it_parm.stringarr.Extend(4)] = PBSystemFunctions.Trim(((PBMultiLineEdit)lw_parent.em_height).Text);
            // Trimming first means a name made only of spaces becomes empty and fails the check
            // below.
            ls_filename = PBSystemFunctions.Trim(lw_parent.sle_filename.Text);
            // The non-short-circuit | evaluates both tests. A null name and an empty name, whether
            // empty as typed or after trimming, are both rejected.
            if (PBSystemFunctions.IsNull((PBAny)ls_filename) | ls_filename == new PBString(""))
            {
                // Shows a prompt asking the user to choose an image file name. The window is not
                // closed, so the user can browse or type a path and press OK again.
                PBWinFunctions.MessageBox(new PBString("提示"), new PBString("请选择图形文件名称！"));
            }
            else
            {
                // The trimmed path becomes stringparm, so a successful OK always returns a
                // non-empty name alongside the four placement values.
                lw_parent.it_parm.stringparm = ls_filename;
                // Closes the window and returns the PBClone of it_parm, now holding the path and
                // the four trimmed values.
                PBWinFunctions.CloseWithReturn(lw_parent, (c__st_parms)PBSystemFunctions.PBClone(lw_parent.it_parm));
            }
            return new PBLong(0);
        }
        private void _init()
        {
            this.X = new PBInt(229);
            this.Y = new PBInt(700);
            this.TabOrder = new PBInt(20);
            this.Text = new PBString("确定");
            this.Default = new PBBoolean(true);
            this.ClickedEvent += clicked;
            this.OnInitialUpdate();
        }
    }
    // Caption above the file name box and the browse button.
    [PBFieldInfoCollection(new object[] { "X", 73, typeof(PBInt), "Y", 24, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "图形文件：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_5
        : PBStaticText
    {

        public c__st_5() : base()
        {
            this._init();
        }
        private void _init()
        {
            this.X = new PBInt(73);
            this.Y = new PBInt(24);
            this.Width = new PBInt(343);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("图形文件：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
    }
    // Browse button placed to the right of sle_filename on the same row.
    [PBFieldInfoCollection(new object[] { "X", 1102, typeof(PBInt), "Y", 104, typeof(PBInt), "Width", 155, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "浏览", typeof(PBString) })]
    public class c__cb_1
        : PBCommandButton
    {

        public c__cb_1() : base()
        {
            this._init();
        }
        // Opens the standard file-open dialog and, on success, puts the chosen full path into
        // sle_filename.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBString ls_filename = PBString.DefaultValue;
            PBString ls_pathname = PBString.DefaultValue;
            PBLong ll_rtn = PBLong.DefaultValue;
            // The default extension is bmp. The filter string alternates description and pattern,
            // giving three choices: bitmap files (*.bmp), JPEG files (pattern *.jpg), and all
            // files (*.*). ls_pathname receives the full path and ls_filename only the file name.
            ll_rtn = (PBLong)PBWinFunctions.GetFileOpenName(new PBString("选择图形文件"), ref ls_pathname, ref ls_filename, new PBString("bmp"), new PBString("位图文件 (*.bmp),*.bmp,jpeg文件 (*.jpg *.jpeg),*.jpg,所有文件 (*.*),*.*"));
            // Only a return of 1 updates the text box. Any other return leaves whatever the box
            // already held.
            if (ll_rtn == new PBLong(1))
            {
                ((c__w_getfilename)this.Parent).sle_filename.Text = ls_pathname;
            }
            // The click handler returns 0 whatever the dialog's outcome.
            return new PBLong(0);
        }
        // Sets the button's geometry, font and caption to the values in the attribute above, then
        // wires clicked to ClickedEvent.
        private void _init()
        {
            this.X = new PBInt(1102);
            this.Y = new PBInt(104);
            this.Width = new PBInt(155);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(10);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.Text = new PBString("浏览");
            // Without this subscription, clicking the button would not run the clicked override.
            this.ClickedEvent += clicked;
            // Called after every property is set, as in each control's _init.
            this.OnInitialUpdate();
        }
    }
    // Plain single-line edit with no mask, so any typed text is accepted here. cb_ok only checks
    // that the trimmed text is not empty.
    [PBFieldInfoCollection(new object[] { "X", 64, typeof(PBInt), "Y", 108, typeof(PBInt), "Width", 1010, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong) })]
    public class c__sle_filename
        : PBSingleLineEdit
    {

        public c__sle_filename() : base()
        {
            this._init();
        }
        private void _init()
        {
            this.X = new PBInt(64);
            this.Y = new PBInt(108);
            this.Width = new PBInt(1010);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(10);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            this.OnInitialUpdate();
        }
    }
    // Width box. The mask ##### accepts up to five digits, 0 to 99999, and Spin adds up/down
    // arrows. In the group box's unit of 0.001 cm, 99999 is 99.999 cm.
    [PBFieldInfoCollection(new object[] { "X", 864, typeof(PBInt), "Y", 324, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean) })]
    public class c__em_width
        : PBEditMask
    {

        public c__em_width() : base()
        {
            this._init();
        }
        // Values mirror the attribute above: the box sits at (864, 324), to the right of the width
        // label st_3.
        private void _init()
        {
            this.X = new PBInt(864);
            this.Y = new PBInt(324);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(10);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            this.Mask = new PBString("#####");
            this.Spin = new PBBoolean(true);
            this.OnInitialUpdate();
        }
    }
    // Height box with the same five-digit spin mask as em_width, placed below it at Y 476 beside
    // st_4.
    [PBFieldInfoCollection(new object[] { "X", 864, typeof(PBInt), "Y", 476, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean) })]
    public class c__em_height
        : PBEditMask
    {

        public c__em_height() : base()
        {
            this._init();
        }
        private void _init()
        {
            this.X = new PBInt(864);
            this.Y = new PBInt(476);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(10);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            this.Mask = new PBString("#####");
            this.Spin = new PBBoolean(true);
            this.OnInitialUpdate();
        }
    }
    // Caption for em_height, reading height.
    [PBFieldInfoCollection(new object[] { "X", 695, typeof(PBInt), "Y", 492, typeof(PBInt), "Width", 174, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "高度：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_4
        : PBStaticText
    {

        public c__st_4() : base()
        {
            this._init();
        }
        private void _init()
        {
            this.X = new PBInt(695);
            this.Y = new PBInt(492);
            this.Width = new PBInt(174);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("高度：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
    }
    // Caption for em_width, reading width, on the same row as em_left.
    [PBFieldInfoCollection(new object[] { "X", 695, typeof(PBInt), "Y", 344, typeof(PBInt), "Width", 174, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "宽度：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_3
        : PBStaticText
    {

        public c__st_3() : base()
        {
            this._init();
        }
        private void _init()
        {
            this.X = new PBInt(695);
            this.Y = new PBInt(344);
            this.Width = new PBInt(174);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("宽度：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
    }
    // Top-margin box, stringarr entry 2. Same mask and spin as the other boxes; it sits at (320,
    // 464) beside st_2.
    [PBFieldInfoCollection(new object[] { "X", 320, typeof(PBInt), "Y", 464, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean) })]
    public class c__em_above
        : PBEditMask
    {

        public c__em_above() : base()
        {
            this._init();
        }
        private void _init()
        {
            this.X = new PBInt(320);
            this.Y = new PBInt(464);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(10);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            this.Mask = new PBString("#####");
            this.Spin = new PBBoolean(true);
            this.OnInitialUpdate();
        }
    }
    // Left-margin box, stringarr entry 1. Same five-digit spin mask; it sits at (325, 324) beside
    // st_1.
    [PBFieldInfoCollection(new object[] { "X", 325, typeof(PBInt), "Y", 324, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean) })]
    public class c__em_left
        : PBEditMask
    {

        public c__em_left() : base()
        {
            this._init();
        }
        private void _init()
        {
            this.X = new PBInt(325);
            this.Y = new PBInt(324);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(10);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            this.Mask = new PBString("#####");
            this.Spin = new PBBoolean(true);
            this.OnInitialUpdate();
        }
    }
    // Caption for em_above, reading top margin.
    [PBFieldInfoCollection(new object[] { "X", 96, typeof(PBInt), "Y", 492, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "上边距：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_2
        : PBStaticText
    {

        public c__st_2() : base()
        {
            this._init();
        }
        private void _init()
        {
            this.X = new PBInt(96);
            this.Y = new PBInt(492);
            this.Width = new PBInt(247);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("上边距：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
    }
    // Caption for em_left, reading left margin.
    [PBFieldInfoCollection(new object[] { "X", 96, typeof(PBInt), "Y", 344, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "左边距：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_1
        : PBStaticText
    {

        public c__st_1() : base()
        {
            this._init();
        }
        private void _init()
        {
            this.X = new PBInt(96);
            this.Y = new PBInt(344);
            this.Width = new PBInt(247);
            this.Height = new PBInt(60);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("左边距：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
    }
    // Frame around the four placement boxes and their labels. Its caption gives the unit as 0.001
    // cm, so a value of 2500 typed in a box means 2.5 cm. It spans Y 260 to 608, which encloses
    // both rows of boxes; the lower boxes end at 568 and 580.
    [PBFieldInfoCollection(new object[] { "X", 69, typeof(PBInt), "Y", 260, typeof(PBInt), "Width", 1234, typeof(PBInt), "Height", 348, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "位置(0.001cm)", typeof(PBString) })]
    public class c__gb_1
        : PBGroupBox
    {

        public c__gb_1() : base()
        {
            this._init();
        }
        // Sets the frame's geometry, font, colours and caption to the values listed in the
        // attribute above.
        private void _init()
        {
            this.X = new PBInt(69);
            this.Y = new PBInt(260);
            this.Width = new PBInt(1234);
            this.Height = new PBInt(348);
            this.TabOrder = new PBInt(10);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("位置(0.001cm)");
            // Applied after all properties are set, as in the other controls' _init methods.
            this.OnInitialUpdate();
        }
    }
}

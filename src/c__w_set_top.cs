[Sybase.PowerBuilder.PBGroupAttribute("w_set_top", (Sybase.PowerBuilder.PBGroupType)1, "d:\\fprint\\public.pbl", (string)null)]
[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "Width", 1175, typeof(Sybase.PowerBuilder.PBInt), "Height", 548, typeof(Sybase.PowerBuilder.PBInt), "TitleBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "Title", "设置当前票据上边距", typeof(Sybase.PowerBuilder.PBString), "ControlMenu", true, typeof(Sybase.PowerBuilder.PBBoolean), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Icon", "AppIcon!", typeof(Sybase.PowerBuilder.PBString), "Center", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
public partial class c__w_set_top : Sybase.PowerBuilder.Win.PBWindow
{

    // Label placed to the right of the hidden width box; it starts hidden along with that box and
    // shows the same unit text as st_2.
    public c__w_set_top.c__st_4 st_4;

    // Masked numeric box beside the hidden width caption; it is hidden from the start, gets no
    // value in open, and cb_ok does not read it.
    public c__w_set_top.c__em_width em_width;

    // Caption for the hidden width box; it is hidden like the box itself.
    public c__w_set_top.c__st_3 st_3;

    // Visible unit label to the right of em_height; it tells the user what unit the typed number
    // is in.
    public c__w_set_top.c__st_2 st_2;

    // Closes the window and leaves dw_design as it was.
    public c__w_set_top.c__cb_cancel cb_cancel;

    // Writes the value from em_height into dw_design's top print margin, then closes the window.
    public c__w_set_top.c__cb_ok cb_ok;

    // The only input read by this window: open fills it from dw_design and cb_ok writes its text
    // back.
    public c__w_set_top.c__em_height em_height;

    // Visible caption to the left of em_height.
    public c__w_set_top.c__st_1 st_1;

    // Report object whose top print margin this window edits. It stays null until open assigns it,
    // so cb_ok depends on open having run first.
    [Sybase.PowerBuilder.PBVariableAttribute((Sybase.PowerBuilder.VariableTypeKind)2, "dw_design", (string)null, "w_set_top", (object)null, (System.Type)null, (Sybase.PowerBuilder.PBModifier)0, "")]
    public c__d_dw_report dw_design;

    // Runs before the window is shown: builds the eight child controls, then copies them into the
    // 1-based Control array, whose bounds {1, 8} must match the number of entries listed. Adding
    // or removing a control means changing its field, its CreateInstance call, this array and its
    // upper bound, and the matching DestroyObject call in destroy.
    [Sybase.PowerBuilder.PBEventAttribute("create")]
    public override void create()
    {
        // CreateInstance is given the nested class name as a string, so each string must match the
        // class name exactly, or the cast that follows fails.
        this.st_4 = ((c__w_set_top.c__st_4)(object)(base.CreateInstance(this, "c__st_4")));
        this.em_width = ((c__w_set_top.c__em_width)(object)(base.CreateInstance(this, "c__em_width")));
        this.st_3 = ((c__w_set_top.c__st_3)(object)(base.CreateInstance(this, "c__st_3")));
        this.st_2 = ((c__w_set_top.c__st_2)(object)(base.CreateInstance(this, "c__st_2")));
        this.cb_cancel = ((c__w_set_top.c__cb_cancel)(object)(base.CreateInstance(this, "c__cb_cancel")));
        this.cb_ok = ((c__w_set_top.c__cb_ok)(object)(base.CreateInstance(this, "c__cb_ok")));
        this.em_height = ((c__w_set_top.c__em_height)(object)(base.CreateInstance(this, "c__em_height")));
        this.st_1 = ((c__w_set_top.c__st_1)(object)(base.CreateInstance(this, "c__st_1")));
        ((Sybase.PowerBuilder.PBArray)this.Control).AssignFrom(new Sybase.PowerBuilder.PBBoundedArray(typeof(Sybase.PowerBuilder.Win.PBDragObject), new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] { 1, 8 }), new Sybase.PowerBuilder.Win.PBDragObject[]
        {
            this.st_4,
            this.em_width,
            this.st_3,
            this.st_2,
            this.cb_cancel,
            this.cb_ok,
            this.em_height,
            this.st_1
        }));
    }

    // Undoes create, asking the current session to destroy each of the eight controls that create
    // built. Every new control added in create needs a matching call here.
    [Sybase.PowerBuilder.PBEventAttribute("destroy")]
    public override void destroy()
    {
        ((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.st_4);
        ((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.em_width);
        ((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.st_3);
        ((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.st_2);
        ((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.cb_cancel);
        ((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.cb_ok);
        ((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.em_height);
        ((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.st_1);
    }

    // Runs when the window opens. It takes the report passed in by the opener and shows that
    // report's current top margin in em_height, so the user starts from the existing value.
    [Sybase.PowerBuilder.PBEventAttribute("open")]
    [Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)453)]
    public override Sybase.PowerBuilder.PBLong open()
    {
        Sybase.PowerBuilder.PBLong defaultValue = Sybase.PowerBuilder.PBLong.DefaultValue;
        // The opener must pass a c__d_dw_report through the message's PowerObjectParm, usually
        // with OpenWithParm. If the object is of any other type, the C# cast throws. The Describe
        // call on the next line returns the margin as text, and that text becomes the starting
        // contents of em_height.
        this.dw_design = (c__d_dw_report)(object)Sybase.PowerBuilder.PBSystemFunctions.PBCheckNull(c__eprint.GetCurrentApplication().message.PowerObjectParm);
        ((Sybase.PowerBuilder.Win.PBMultiLineEdit)this.em_height).Text = this.dw_design.Describe(new Sybase.PowerBuilder.PBString("DataWindow.Print.Margin.Top"));
        return new Sybase.PowerBuilder.PBLong(0);
    }

    // Builds the window; _init runs inside the constructor, before create and open.
    public c__w_set_top()
    {
        // Sets up the window itself, using the size, title, menu and centring values listed in the
        // class attribute.
        this._init();
    }


    // Unit label for the hidden width row. The attribute lists the same property values that _init
    // assigns.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[]
    {
        "Visible",
        false,
        typeof(Sybase.PowerBuilder.PBBoolean),
        "X",
        923,
        typeof(Sybase.PowerBuilder.PBInt),
        "Y",
        344,
        typeof(Sybase.PowerBuilder.PBInt),
        "Width",
        229,
        typeof(Sybase.PowerBuilder.PBInt),
        "Height",
        60,
        typeof(Sybase.PowerBuilder.PBInt),
        "TextSize",
        -9,
        typeof(Sybase.PowerBuilder.PBInt),
        "Weight",
        400,
        typeof(Sybase.PowerBuilder.PBInt),
        "FaceName",
        "Arial",
        typeof(Sybase.PowerBuilder.PBString),
        "TextColor",
        33554432,
        typeof(Sybase.PowerBuilder.PBLong),
        "BackColor",
        67108864,
        typeof(Sybase.PowerBuilder.PBLong),
        "Text",
        "0.001cm",
        typeof(Sybase.PowerBuilder.PBString),
        "FocusRectangle",
        false,
        typeof(Sybase.PowerBuilder.PBBoolean)
    })]
    public class c__st_4 : Sybase.PowerBuilder.Win.PBStaticText
    {

        // Gives the label its geometry, font and text. It is placed at the same X as st_2 (923)
        // but 220 units lower, in the width row.
        private void _init()
        {
            // Hidden at start, so the width row is invisible to the user.
            this.Visible = new Sybase.PowerBuilder.PBBoolean(false);
            this.X = new Sybase.PowerBuilder.PBInt(923);
            this.Y = new Sybase.PowerBuilder.PBInt(344);
            this.Width = new Sybase.PowerBuilder.PBInt(229);
            this.Height = new Sybase.PowerBuilder.PBInt(60);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue((Sybase.PowerBuilder.PBFontCharSet)0);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue((Sybase.PowerBuilder.PBFontPitch)2);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue((Sybase.PowerBuilder.PBFontFamily)2);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
            this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
            // Same unit text as st_2, so both rows use one unit.
            this.Text = new Sybase.PowerBuilder.PBString("0.001cm");
            this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
            // Runs last in _init, after every property has been assigned.
            this.OnInitialUpdate();
        }

        public c__st_4()
        {
            this._init();
        }
    }
    // Hidden masked spin box for the width row. It uses the same size, mask and spin settings as
    // em_height.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[]
    {
        "Visible",
        false,
        typeof(Sybase.PowerBuilder.PBBoolean),
        "X",
        562,
        typeof(Sybase.PowerBuilder.PBInt),
        "Y",
        324,
        typeof(Sybase.PowerBuilder.PBInt),
        "Width",
        343,
        typeof(Sybase.PowerBuilder.PBInt),
        "Height",
        104,
        typeof(Sybase.PowerBuilder.PBInt),
        "TabOrder",
        20,
        typeof(Sybase.PowerBuilder.PBInt),
        "TextSize",
        -9,
        typeof(Sybase.PowerBuilder.PBInt),
        "Weight",
        400,
        typeof(Sybase.PowerBuilder.PBInt),
        "FaceName",
        "Arial",
        typeof(Sybase.PowerBuilder.PBString),
        "TextColor",
        33554432,
        typeof(Sybase.PowerBuilder.PBLong),
        "Mask",
        "#####",
        typeof(Sybase.PowerBuilder.PBString),
        "Spin",
        true,
        typeof(Sybase.PowerBuilder.PBBoolean)
    })]
    public class c__em_width : Sybase.PowerBuilder.Win.PBEditMask
    {

        // Sets the hidden box's layout. Its rectangle spans Y 324 to 428 and X 562 to 905, which
        // overlaps the button row (Y 312 to 416) and cb_cancel (X 640 to 983). Making it visible
        // would therefore mean moving it or the buttons.
        private void _init()
        {
            this.Visible = new Sybase.PowerBuilder.PBBoolean(false);
            this.X = new Sybase.PowerBuilder.PBInt(562);
            this.Y = new Sybase.PowerBuilder.PBInt(324);
            this.Width = new Sybase.PowerBuilder.PBInt(343);
            this.Height = new Sybase.PowerBuilder.PBInt(104);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(20);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue((Sybase.PowerBuilder.PBFontCharSet)0);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue((Sybase.PowerBuilder.PBFontPitch)2);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue((Sybase.PowerBuilder.PBFontFamily)2);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
            this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue((Sybase.PowerBuilder.PBBorderStyle)5);
            // Five '#' placeholders accept digits only, from 0 up to 99999.
            this.Mask = new Sybase.PowerBuilder.PBString("#####");
            // Adds spin arrows that step the number up or down.
            this.Spin = new Sybase.PowerBuilder.PBBoolean(true);
            this.OnInitialUpdate();
        }

        public c__em_width()
        {
            this._init();
        }
    }
    // Caption for the hidden width row; it starts invisible.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[]
    {
        "Visible",
        false,
        typeof(Sybase.PowerBuilder.PBBoolean),
        "X",
        69,
        typeof(Sybase.PowerBuilder.PBInt),
        "Y",
        344,
        typeof(Sybase.PowerBuilder.PBInt),
        "Width",
        448,
        typeof(Sybase.PowerBuilder.PBInt),
        "Height",
        60,
        typeof(Sybase.PowerBuilder.PBInt),
        "TextSize",
        -9,
        typeof(Sybase.PowerBuilder.PBInt),
        "Weight",
        400,
        typeof(Sybase.PowerBuilder.PBInt),
        "FaceName",
        "Arial",
        typeof(Sybase.PowerBuilder.PBString),
        "TextColor",
        33554432,
        typeof(Sybase.PowerBuilder.PBLong),
        "BackColor",
        67108864,
        typeof(Sybase.PowerBuilder.PBLong),
        "Text",
        "当前票据宽度为：",
        typeof(Sybase.PowerBuilder.PBString),
        "FocusRectangle",
        false,
        typeof(Sybase.PowerBuilder.PBBoolean)
    })]
    public class c__st_3 : Sybase.PowerBuilder.Win.PBStaticText
    {

        private void _init()
        {
            // Hidden at start, like the other width-row controls em_width and st_4.
            this.Visible = new Sybase.PowerBuilder.PBBoolean(false);
            this.X = new Sybase.PowerBuilder.PBInt(69);
            this.Y = new Sybase.PowerBuilder.PBInt(344);
            this.Width = new Sybase.PowerBuilder.PBInt(448);
            this.Height = new Sybase.PowerBuilder.PBInt(60);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue((Sybase.PowerBuilder.PBFontCharSet)0);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue((Sybase.PowerBuilder.PBFontPitch)2);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue((Sybase.PowerBuilder.PBFontFamily)2);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
            this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
            this.Text = new Sybase.PowerBuilder.PBString("当前票据宽度为：");
            this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_3()
        {
            this._init();
        }
    }
    // Visible unit label beside em_height.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[]
    {
        "X",
        923,
        typeof(Sybase.PowerBuilder.PBInt),
        "Y",
        124,
        typeof(Sybase.PowerBuilder.PBInt),
        "Width",
        229,
        typeof(Sybase.PowerBuilder.PBInt),
        "Height",
        60,
        typeof(Sybase.PowerBuilder.PBInt),
        "TextSize",
        -9,
        typeof(Sybase.PowerBuilder.PBInt),
        "Weight",
        400,
        typeof(Sybase.PowerBuilder.PBInt),
        "FaceName",
        "Arial",
        typeof(Sybase.PowerBuilder.PBString),
        "TextColor",
        33554432,
        typeof(Sybase.PowerBuilder.PBLong),
        "BackColor",
        67108864,
        typeof(Sybase.PowerBuilder.PBLong),
        "Text",
        "0.001cm",
        typeof(Sybase.PowerBuilder.PBString),
        "FocusRectangle",
        false,
        typeof(Sybase.PowerBuilder.PBBoolean)
    })]
    public class c__st_2 : Sybase.PowerBuilder.Win.PBStaticText
    {

        private void _init()
        {
            // em_height ends at X 562+343 = 905, so X 923 leaves an 18-unit gap. Y 124 with height
            // 60 gives a centre of 154, close to em_height's centre of 104+52 = 156, so the label
            // lines up vertically with the box.
            this.X = new Sybase.PowerBuilder.PBInt(923);
            this.Y = new Sybase.PowerBuilder.PBInt(124);
            this.Width = new Sybase.PowerBuilder.PBInt(229);
            this.Height = new Sybase.PowerBuilder.PBInt(60);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue((Sybase.PowerBuilder.PBFontCharSet)0);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue((Sybase.PowerBuilder.PBFontPitch)2);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue((Sybase.PowerBuilder.PBFontFamily)2);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
            this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
            this.Text = new Sybase.PowerBuilder.PBString("0.001cm");
            this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_2()
        {
            this._init();
        }
    }

    // Button that dismisses the window without touching dw_design.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[]
    {
        "X",
        640,
        typeof(Sybase.PowerBuilder.PBInt),
        "Y",
        312,
        typeof(Sybase.PowerBuilder.PBInt),
        "Width",
        343,
        typeof(Sybase.PowerBuilder.PBInt),
        "Height",
        104,
        typeof(Sybase.PowerBuilder.PBInt),
        "TabOrder",
        30,
        typeof(Sybase.PowerBuilder.PBInt),
        "TextSize",
        -9,
        typeof(Sybase.PowerBuilder.PBInt),
        "Weight",
        400,
        typeof(Sybase.PowerBuilder.PBInt),
        "FaceName",
        "Arial",
        typeof(Sybase.PowerBuilder.PBString),
        "Text",
        "取消",
        typeof(Sybase.PowerBuilder.PBString),
        "Cancel",
        true,
        typeof(Sybase.PowerBuilder.PBBoolean)
    })]
    public class c__cb_cancel : Sybase.PowerBuilder.Win.PBCommandButton
    {

        // Handles the cancel button's click. It only closes the parent window, so any value typed
        // into em_height is thrown away.
        [Sybase.PowerBuilder.PBEventAttribute("clicked")]
        [Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)8)]
        public override Sybase.PowerBuilder.PBLong clicked()
        {
            Sybase.PowerBuilder.PBLong defaultValue = Sybase.PowerBuilder.PBLong.DefaultValue;
            // Parent is cast to c__w_set_top because this button always lives inside that window;
            // Close then triggers the window's destroy.
            Sybase.PowerBuilder.Win.PBSystemFunctions.Close((c__w_set_top)(object)this.Parent);
            return new Sybase.PowerBuilder.PBLong(0);
        }

        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(640);
            this.Y = new Sybase.PowerBuilder.PBInt(312);
            this.Width = new Sybase.PowerBuilder.PBInt(343);
            this.Height = new Sybase.PowerBuilder.PBInt(104);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(30);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue((Sybase.PowerBuilder.PBFontCharSet)0);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue((Sybase.PowerBuilder.PBFontPitch)2);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue((Sybase.PowerBuilder.PBFontFamily)2);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.Text = new Sybase.PowerBuilder.PBString("取消");
            // Marks this as the window's Cancel button, so pressing Esc fires its clicked event
            // just as a mouse click does.
            this.Cancel = new Sybase.PowerBuilder.PBBoolean(true);
            // Connects the click to the handler above; without this line the override would never
            // run.
            this.ClickedEvent += this.clicked;
            this.OnInitialUpdate();
        }

        public c__cb_cancel()
        {
            this._init();
        }
    }
    // Confirm button; Enter fires it because Default is true.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[]
    {
        "X",
        96,
        typeof(Sybase.PowerBuilder.PBInt),
        "Y",
        312,
        typeof(Sybase.PowerBuilder.PBInt),
        "Width",
        343,
        typeof(Sybase.PowerBuilder.PBInt),
        "Height",
        104,
        typeof(Sybase.PowerBuilder.PBInt),
        "TabOrder",
        20,
        typeof(Sybase.PowerBuilder.PBInt),
        "TextSize",
        -9,
        typeof(Sybase.PowerBuilder.PBInt),
        "Weight",
        400,
        typeof(Sybase.PowerBuilder.PBInt),
        "FaceName",
        "Arial",
        typeof(Sybase.PowerBuilder.PBString),
        "Text",
        "确定",
        typeof(Sybase.PowerBuilder.PBString),
        "Default",
        true,
        typeof(Sybase.PowerBuilder.PBBoolean)
    })]
    public class c__cb_ok : Sybase.PowerBuilder.Win.PBCommandButton
    {

        // Handles the confirm button's click. The order matters: it builds a Modify string from
        // em_height's text, for example text 1500 gives "DataWindow.Print.Margin.Top=1500", and
        // applies it to dw_design. It then sets dw_design's ib_ismodify flag to true so that a
        // later check of that flag sees the change. Only after that does it close the window,
        // because closing destroys em_height.
        [Sybase.PowerBuilder.PBEventAttribute("clicked")]
        [Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)8)]
        public override Sybase.PowerBuilder.PBLong clicked()
        {
            Sybase.PowerBuilder.PBLong defaultValue = Sybase.PowerBuilder.PBLong.DefaultValue;
            ((c__w_set_top)(object)this.Parent).dw_design.Modify(new Sybase.PowerBuilder.PBString("DataWindow.Print.Margin.Top=") + ((Sybase.PowerBuilder.Win.PBMultiLineEdit)((c__w_set_top)(object)this.Parent).em_height).Text);
            ((c__w_set_top)(object)this.Parent).dw_design.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
            // Close must come after the two steps above, since they read controls that Close
            // destroys.
            Sybase.PowerBuilder.Win.PBSystemFunctions.Close((c__w_set_top)(object)this.Parent);
            return new Sybase.PowerBuilder.PBLong(0);
        }

        private void _init()
        {
            this.X = new Sybase.PowerBuilder.PBInt(96);
            this.Y = new Sybase.PowerBuilder.PBInt(312);
            this.Width = new Sybase.PowerBuilder.PBInt(343);
            this.Height = new Sybase.PowerBuilder.PBInt(104);
            this.TabOrder = new Sybase.PowerBuilder.PBInt(20);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue((Sybase.PowerBuilder.PBFontCharSet)0);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue((Sybase.PowerBuilder.PBFontPitch)2);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue((Sybase.PowerBuilder.PBFontFamily)2);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.Text = new Sybase.PowerBuilder.PBString("确定");
            // Marks this as the Default button, so pressing Enter in em_height confirms the
            // change.
            this.Default = new Sybase.PowerBuilder.PBBoolean(true);
            // Connects the click to the handler above.
            this.ClickedEvent += this.clicked;
            this.OnInitialUpdate();
        }

        public c__cb_ok()
        {
            this._init();
        }
    }
    // Masked spin box holding the top margin as a whole number.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[]
    {
        "X",
        562,
        typeof(Sybase.PowerBuilder.PBInt),
        "Y",
        104,
        typeof(Sybase.PowerBuilder.PBInt),
        "Width",
        343,
        typeof(Sybase.PowerBuilder.PBInt),
        "Height",
        104,
        typeof(Sybase.PowerBuilder.PBInt),
        "TabOrder",
        10,
        typeof(Sybase.PowerBuilder.PBInt),
        "TextSize",
        -9,
        typeof(Sybase.PowerBuilder.PBInt),
        "Weight",
        400,
        typeof(Sybase.PowerBuilder.PBInt),
        "FaceName",
        "Arial",
        typeof(Sybase.PowerBuilder.PBString),
        "TextColor",
        33554432,
        typeof(Sybase.PowerBuilder.PBLong),
        "Text",
        "none",
        typeof(Sybase.PowerBuilder.PBString),
        "Mask",
        "#####",
        typeof(Sybase.PowerBuilder.PBString),
        "Spin",
        true,
        typeof(Sybase.PowerBuilder.PBBoolean)
    })]
    public class c__em_height : Sybase.PowerBuilder.Win.PBEditMask
    {

        private void _init()
        {
            // Placed in the top row between st_1 and st_2. Its centre height, 104+52 = 156, aligns
            // it with both labels.
            this.X = new Sybase.PowerBuilder.PBInt(562);
            this.Y = new Sybase.PowerBuilder.PBInt(104);
            this.Width = new Sybase.PowerBuilder.PBInt(343);
            this.Height = new Sybase.PowerBuilder.PBInt(104);
            // The lowest TabOrder in the window (10), so focus starts here. cb_ok (20) and
            // cb_cancel (30) follow; em_width also has 20 but is hidden.
            this.TabOrder = new Sybase.PowerBuilder.PBInt(10);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue((Sybase.PowerBuilder.PBFontCharSet)0);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue((Sybase.PowerBuilder.PBFontPitch)2);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue((Sybase.PowerBuilder.PBFontFamily)2);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
            // Starting text only; open replaces it with the report's current margin before the
            // user sees it.
            this.Text = new Sybase.PowerBuilder.PBString("none");
            this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue((Sybase.PowerBuilder.PBBorderStyle)5);
            // Limits input to up to five digits, 0 to 99999, so a typed value cannot be negative
            // or fractional.
            this.Mask = new Sybase.PowerBuilder.PBString("#####");
            this.Spin = new Sybase.PowerBuilder.PBBoolean(true);
            this.OnInitialUpdate();
        }

        public c__em_height()
        {
            this._init();
        }
    }
    // Visible caption on the left of the top-margin row.
    [Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[]
    {
        "X",
        73,
        typeof(Sybase.PowerBuilder.PBInt),
        "Y",
        124,
        typeof(Sybase.PowerBuilder.PBInt),
        "Width",
        503,
        typeof(Sybase.PowerBuilder.PBInt),
        "Height",
        60,
        typeof(Sybase.PowerBuilder.PBInt),
        "TextSize",
        -9,
        typeof(Sybase.PowerBuilder.PBInt),
        "Weight",
        400,
        typeof(Sybase.PowerBuilder.PBInt),
        "FaceName",
        "Arial",
        typeof(Sybase.PowerBuilder.PBString),
        "TextColor",
        33554432,
        typeof(Sybase.PowerBuilder.PBLong),
        "BackColor",
        67108864,
        typeof(Sybase.PowerBuilder.PBLong),
        "Text",
        "当前票据上边距为：",
        typeof(Sybase.PowerBuilder.PBString),
        "FocusRectangle",
        false,
        typeof(Sybase.PowerBuilder.PBBoolean)
    })]
    public class c__st_1 : Sybase.PowerBuilder.Win.PBStaticText
    {

        private void _init()
        {
            // Placed at Y 124 with height 60, the same row as st_2, so the caption and the unit
            // label frame em_height on both sides.
            this.X = new Sybase.PowerBuilder.PBInt(73);
            this.Y = new Sybase.PowerBuilder.PBInt(124);
            this.Width = new Sybase.PowerBuilder.PBInt(503);
            this.Height = new Sybase.PowerBuilder.PBInt(60);
            this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
            this.Weight = new Sybase.PowerBuilder.PBInt(400);
            this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue((Sybase.PowerBuilder.PBFontCharSet)0);
            this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue((Sybase.PowerBuilder.PBFontPitch)2);
            this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue((Sybase.PowerBuilder.PBFontFamily)2);
            this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
            this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
            this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
            this.Text = new Sybase.PowerBuilder.PBString("当前票据上边距为：");
            this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
            // Runs after the label's properties are all set, just as in every other control's
            // _init here.
            this.OnInitialUpdate();
        }

        public c__st_1()
        {
            this._init();
        }
    }
}

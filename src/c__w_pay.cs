  /*
   * Shows a fixed information window: seven static text lines stacked in one column and one
   * command button that closes the window. The create event builds each child control through
   * CreateInstance and registers all eight in the Control array. The destroy event hands the same
   * eight back to the session. Each nested control class copies its layout, font and text into
   * live properties in its own _init, which its constructor calls, and ends with OnInitialUpdate.
   * The only behaviour is the button's clicked handler, which closes the parent window and returns
   * 0.
   */
  using Sybase.PowerBuilder;
  using Sybase.PowerBuilder.Win;
  using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

  [PBGroup("w_pay", PBGroupType.Window, "d:\\fprint\\public.pbl", null)]
  [PBFieldInfoCollection(new object[] {"Width", 1838, typeof(PBInt),
"Height", 1176, typeof(PBInt),
"TitleBar", true, typeof(PBBoolean),
"Title", "如何购买", typeof(PBString),
"ControlMenu", true, typeof(PBBoolean),
"BackColor", 67108864, typeof(PBLong),
"Icon", "AppIcon!", typeof(PBString),
"Center", true, typeof(PBBoolean)} )]
  public partial class c__w_pay : PBWindow   
  {
    // Each field holds one child control; it is filled by create and released by destroy, so a new
    // control needs a field, a create line, a slot in the Control array and a destroy call.
    public c__st_6 st_6;

    public c__st_5 st_5;

    public c__st_4 st_4;

    public c__st_3 st_3;

    public c__st_2 st_2;

    public c__st_10 st_10;

    public c__cb_ok cb_ok;

    public c__st_1 st_1;

    // Builds the children in field order, then registers them; the registration has to come after
    // every CreateInstance line because the array reads the fields just assigned.
    [PBEvent("create")]
    public override void create()
    {
        // Each child is created with this window as owner and cast to its nested type, so the
        // class name string and the field type must agree or the cast throws InvalidCastException.
        this.st_6 = (c__st_6) this.CreateInstance((PBPowerObject) this, "c__st_6");
        this.st_5 = (c__st_5) this.CreateInstance((PBPowerObject) this, "c__st_5");
        this.st_4 = (c__st_4) this.CreateInstance((PBPowerObject) this, "c__st_4");
        this.st_3 = (c__st_3) this.CreateInstance((PBPowerObject) this, "c__st_3");
        this.st_2 = (c__st_2) this.CreateInstance((PBPowerObject) this, "c__st_2");
        this.st_10 = (c__st_10) this.CreateInstance((PBPowerObject) this, "c__st_10");
        this.cb_ok = (c__cb_ok) this.CreateInstance((PBPowerObject) this, "c__cb_ok");
        this.st_1 = (c__st_1) this.CreateInstance((PBPowerObject) this, "c__st_1");
        // The Control array is one-based with bounds 1 to 8, matching the eight controls listed,
        // so adding or removing a control means changing both this list and the upper bound.
        this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[]{1, 8}), new PBDragObject[]{this.st_6, this.st_5, this.st_4, this.st_3, this.st_2, this.st_10, this.cb_ok, this.st_1}));
    }

    [PBEvent("destroy")]
    public override void destroy()
    {
        // Releases the children in the same order create built them; every control created above
        // has exactly one matching call here.
        PBSession.CurrentSession.DestroyObject(this.st_6);
        PBSession.CurrentSession.DestroyObject(this.st_5);
        PBSession.CurrentSession.DestroyObject(this.st_4);
        PBSession.CurrentSession.DestroyObject(this.st_3);
        PBSession.CurrentSession.DestroyObject(this.st_2);
        PBSession.CurrentSession.DestroyObject(this.st_10);
        PBSession.CurrentSession.DestroyObject(this.cb_ok);
        PBSession.CurrentSession.DestroyObject(this.st_1);
    }

    public c__w_pay()
    {
        this._init();
    }

    // Fifth text row. Rows sit at X 32 and step down by 104 units (Y 72, 176, 280, 384, 488, 592,
    // 696), so a height of 92 leaves a 12-unit gap between rows; changing one Y or height breaks
    // that spacing.
    [PBFieldInfoCollection(new object[] {"X", 32, typeof(PBInt),
"Y", 488, typeof(PBInt),
"Width", 1609, typeof(PBInt),
"Height", 92, typeof(PBInt),
"TextSize", -9, typeof(PBInt),
"Weight", 400, typeof(PBInt),
"FaceName", "Arial", typeof(PBString),
"BackColor", 67108864, typeof(PBLong),
"Text", "开户行：广州工商银行天河北支行", typeof(PBString),
"FocusRectangle", false, typeof(PBBoolean)} )]
    public class c__st_6 : PBStaticText   
    {
        // Repeats the attribute's values as live properties and also sets font charset, pitch and
        // family, which the attribute does not list; layout or text changes have to be made in
        // both places to keep them matching.
        private void _init()
        {
            this.X = new PBInt(32);
            this.Y = new PBInt(488);
            this.Width = new PBInt(1609);
            this.Height = new PBInt(92);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFontCharSetAnsi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFontPitchVariable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFontFamilySwiss);
            this.FaceName = new PBString("Arial");
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("开户行：广州工商银行天河北支行");
            this.FocusRectangle = new PBBoolean(false);
            // Called last, so it runs only after every property above is already set.
            this.OnInitialUpdate();
        }

        // The constructor only runs _init, so the control's properties are in place as soon as the
        // instance exists.
        public c__st_6()
        {
            this._init();
        }
    }

    // Bottom text row at Y 696; its lower edge at 696 + 92 = 788 leaves 152 units of space above
    // the button at Y 940.
    [PBFieldInfoCollection(new object[] {"X", 32, typeof(PBInt),
"Y", 696, typeof(PBInt),
"Width", 1609, typeof(PBInt),
"Height", 92, typeof(PBInt),
"TextSize", -9, typeof(PBInt),
"Weight", 400, typeof(PBInt),
"FaceName", "Arial", typeof(PBString),
"BackColor", 67108864, typeof(PBLong),
"Text", "收款人：张三", typeof(PBString),
"FocusRectangle", false, typeof(PBBoolean)} )]
    public class c__st_5 : PBStaticText   
    {
        private void _init()
        {
            this.X = new PBInt(32);
            this.Y = new PBInt(696);
            this.Width = new PBInt(1609);
            this.Height = new PBInt(92);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFontCharSetAnsi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFontPitchVariable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFontFamilySwiss);
            this.FaceName = new PBString("Arial");
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("收款人：张三");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_5()
        {
            this._init();
        }
    }

    // Sixth row at Y 592, between st_6 (488) and st_5 (696); field and class order do not follow
    // screen order, so use the Y values when rearranging rows.
    [PBFieldInfoCollection(new object[] {"X", 32, typeof(PBInt),
"Y", 592, typeof(PBInt),
"Width", 1609, typeof(PBInt),
"Height", 92, typeof(PBInt),
"TextSize", -9, typeof(PBInt),
"Weight", 400, typeof(PBInt),
"FaceName", "Arial", typeof(PBString),
"BackColor", 67108864, typeof(PBLong),
"Text", "帐号：0000 0000 0000 0000000", typeof(PBString),
"FocusRectangle", false, typeof(PBBoolean)} )]
    public class c__st_4 : PBStaticText   
    {
        private void _init()
        {
            this.X = new PBInt(32);
            this.Y = new PBInt(592);
            this.Width = new PBInt(1609);
            this.Height = new PBInt(92);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFontCharSetAnsi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFontPitchVariable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFontFamilySwiss);
            this.FaceName = new PBString("Arial");
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("帐号：0000 0000 0000 0000000");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_4()
        {
            this._init();
        }
    }

    // Fourth row at Y 384; like the other rows of width 1609 it runs from X 32 to 1641, inside the
    // 1838-wide window.
    [PBFieldInfoCollection(new object[] {"X", 32, typeof(PBInt),
"Y", 384, typeof(PBInt),
"Width", 1609, typeof(PBInt),
"Height", 92, typeof(PBInt),
"TextSize", -9, typeof(PBInt),
"Weight", 400, typeof(PBInt),
"FaceName", "Arial", typeof(PBString),
"BackColor", 67108864, typeof(PBLong),
"Text", "电话：020-12345678 12345679 传真：020-12345679", typeof(PBString),
"FocusRectangle", false, typeof(PBBoolean)} )]
    public class c__st_3 : PBStaticText   
    {
        private void _init()
        {
            this.X = new PBInt(32);
            this.Y = new PBInt(384);
            this.Width = new PBInt(1609);
            this.Height = new PBInt(92);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFontCharSetAnsi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFontPitchVariable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFontFamilySwiss);
            this.FaceName = new PBString("Arial");
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("电话：020-12345678 12345679 传真：020-12345679");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_3()
        {
            this._init();
        }
    }

    // Third row at Y 280, directly below st_10.
    [PBFieldInfoCollection(new object[] {"X", 32, typeof(PBInt),
"Y", 280, typeof(PBInt),
"Width", 1609, typeof(PBInt),
"Height", 92, typeof(PBInt),
"TextSize", -9, typeof(PBInt),
"Weight", 400, typeof(PBInt),
"FaceName", "Arial", typeof(PBString),
"BackColor", 67108864, typeof(PBLong),
"Text", "地址：广州市示例区示例路1号示例大厦101室", typeof(PBString),
"FocusRectangle", false, typeof(PBBoolean)} )]
    public class c__st_2 : PBStaticText   
    {
        private void _init()
        {
            this.X = new PBInt(32);
            this.Y = new PBInt(280);
            this.Width = new PBInt(1609);
            this.Height = new PBInt(92);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFontCharSetAnsi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFontPitchVariable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFontFamilySwiss);
            this.FaceName = new PBString("Arial");
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("地址：广州市示例区示例路1号示例大厦101室");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_2()
        {
            this._init();
        }
    }

    // Second row at Y 176; this control and st_1 are the only texts that set TextColor, so the
    // other five keep the colour PBStaticText starts with.
    [PBFieldInfoCollection(new object[] {"X", 32, typeof(PBInt),
"Y", 176, typeof(PBInt),
"Width", 1609, typeof(PBInt),
"Height", 92, typeof(PBInt),
"TextSize", -9, typeof(PBInt),
"Weight", 400, typeof(PBInt),
"FaceName", "Arial", typeof(PBString),
"TextColor", 16711680, typeof(PBLong),
"BackColor", 67108864, typeof(PBLong),
"Text", "广州代理：示例计算机科技有限公司", typeof(PBString),
"FocusRectangle", false, typeof(PBBoolean)} )]
    public class c__st_10 : PBStaticText   
    {
        private void _init()
        {
            this.X = new PBInt(32);
            this.Y = new PBInt(176);
            this.Width = new PBInt(1609);
            this.Height = new PBInt(92);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFontCharSetAnsi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFontPitchVariable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFontFamilySwiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(16711680);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("广州代理：示例计算机科技有限公司");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }

        public c__st_10()
        {
            this._init();
        }
    }

    // The only control here given a TabOrder (20); it sits right of centre, since X 1143 plus
    // width 343 ends at 1486 within the 1838-wide window.
    [PBFieldInfoCollection(new object[] {"X", 1143, typeof(PBInt),
"Y", 940, typeof(PBInt),
"Width", 343, typeof(PBInt),
"Height", 104, typeof(PBInt),
"TabOrder", 20, typeof(PBInt),
"TextSize", -9, typeof(PBInt),
"Weight", 400, typeof(PBInt),
"FaceName", "Arial", typeof(PBString),
"Text", "确定", typeof(PBString)} )]
    public class c__cb_ok : PBCommandButton   
    {
        [PBEventToken(PBEventTokens.PBEventTokenReturnLong)]
        [PBEvent("clicked")]
        public override PBLong clicked()
        {
            // Parent is explicitly cast to c__w_pay, so this handler works only while the button
            // lives in this window; under any other parent the cast throws before Close is
            // reached.
            PBWindow w_order = (c__w_pay) this.Parent;
            PBLong function_return_value = new PBLong();
            // Close receives the parent window, so one click dismisses the whole window and not
            // just the button.
            PBSystemFunctions.Close(w_order);

            // Returns 0 whatever Close does, because Close's result is not checked.
            return new PBLong(0);
        }

        // Sets the same layout and font properties as the text rows, but no BackColor or
        // FocusRectangle, so those keep the button's own starting values.
        private void _init()
        {
            this.X = new PBInt(1143);
            this.Y = new PBInt(940);
            this.Width = new PBInt(343);
            this.Height = new PBInt(104);
            this.TabOrder = new PBInt(20);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFontCharSetAnsi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFontPitchVariable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFontFamilySwiss);
            this.FaceName = new PBString("Arial");
            this.Text = new PBString("确定");
            // Attaches clicked to ClickedEvent before OnInitialUpdate; because _init runs once per
            // instance, the handler is attached only once.
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_ok()
        {
            this._init();
        }
    }

    // Top row at Y 72 and the widest text at 1714 units, ending at 1746 of the window's 1838; like
    // st_10 it sets its own TextColor.
    [PBFieldInfoCollection(new object[] {"X", 32, typeof(PBInt),
"Y", 72, typeof(PBInt),
"Width", 1714, typeof(PBInt),
"Height", 92, typeof(PBInt),
"TextSize", -9, typeof(PBInt),
"Weight", 400, typeof(PBInt),
"FaceName", "Arial", typeof(PBString),
"TextColor", 16711680, typeof(PBLong),
"BackColor", 67108864, typeof(PBLong),
"Text", "正版票据之星提供：USB加密狗、彩盒包装及正规发票。", typeof(PBString),
"FocusRectangle", false, typeof(PBBoolean)} )]
    public class c__st_1 : PBStaticText   
    {
        private void _init()
        {
            this.X = new PBInt(32);
            this.Y = new PBInt(72);
            this.Width = new PBInt(1714);
            this.Height = new PBInt(92);
            this.TextSize = new PBInt(-9);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFontCharSetAnsi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFontPitchVariable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFontFamilySwiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(16711680);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("正版票据之星提供：USB加密狗、彩盒包装及正规发票。");
            this.FocusRectangle = new PBBoolean(false);
            // As in every control here, OnInitialUpdate follows all property assignments, so the
            // text, colours and font are final when it runs.
            this.OnInitialUpdate();
        }

        public c__st_1()
        {
            this._init();
        }
    }
  }

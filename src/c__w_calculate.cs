/*
 * Lays out a keypad window of twenty command buttons (digits, a dot, four operators, %, C, CE,
 * backspace and "=") and ties it to a data window handed in by whoever opens it. The create event
 * builds each button, whose own _init fixes its position, size, font and caption, then registers
 * all twenty in the window's Control array; destroy releases them one by one. On open the window
 * takes the data window from the application message's PowerObjectParm and hides that object's b_1
 * element, and of_setposition lets a caller place the window beside a point. The ib_opening flag
 * links open to deactivate: the first deactivation is skipped, and the next one shows b_1 again
 * and closes the window.
 */
using System;
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Interop;
[PBGroup("w_calculate", PBGroupType.Window, @"d:\fprint\public.pbl", null)]
[PBFieldInfoCollection(new object[] { "Width", 466, typeof(PBInt), "Height", 568, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean) })]
public partial class c__w_calculate : PBWindow
{
    // One field per button, each holding the instance built in create; the field list, the
    // CreateInstance calls, the Control array and destroy all name the same twenty buttons, so
    // adding or removing a button means changing all four places together.
    public c__cb_enter cb_enter;
    public c__cb_14 cb_14;
    public c__cb_13 cb_13;
    public c__cb_12 cb_12;
    public c__cb_11 cb_11;
    public c__cb_10 cb_10;
    public c__cb_dot cb_dot;
    public c__cb_backspace cb_backspace;
    public c__cb_ce cb_ce;
    public c__cb_c cb_c;
    public c__cb_9 cb_9;
    public c__cb_8 cb_8;
    public c__cb_7 cb_7;
    public c__cb_6 cb_6;
    public c__cb_5 cb_5;
    public c__cb_4 cb_4;
    public c__cb_3 cb_3;
    public c__cb_2 cb_2;
    public c__cb_1 cb_1;
    public c__cb_0 cb_0;
    // Data window supplied by the opener; it is assigned only in open, and deactivate reads it
    // again to restore b_1, so deactivate relies on open having run first.
    [PBVariable(VariableTypeKind.Instance, "idw", null, "w_calculate", null, null, PBModifier.None, "")]
    public c__d_dw_ancestor idw;
    // Puts the window's left edge at xpos and its vertical middle at ypos, using the Height
    // current at call time. For example, with the declared Height of 568 and ypos 500, X becomes
    // xpos and Y becomes 500 - 568 / 2 = 216.
    [PBFunction("of_setposition", new string[] { "integer", "integer", "long", "dwobject" }, PBModifier.None, PBFunctionType.User)]
    public virtual void of_setposition(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
    {
        base.X = xpos;
        // The halving is done in PBDouble, so an odd Height yields a fractional half before the
        // result is converted back to PBInt.
        base.Y = (PBInt)((PBDouble)ypos - (PBDouble)base.Height / (PBDouble)new PBInt(2));
    }

    // Each button is created with the window as its parent; the fields must all be filled before
    // the Control array is built, because that array reads them directly.
    [PBEvent("create")]
    public override void create()
    {
        this.cb_enter = (c__cb_enter)CreateInstance(this, "c__cb_enter");
        this.cb_14 = (c__cb_14)CreateInstance(this, "c__cb_14");
        this.cb_13 = (c__cb_13)CreateInstance(this, "c__cb_13");
        this.cb_12 = (c__cb_12)CreateInstance(this, "c__cb_12");
        this.cb_11 = (c__cb_11)CreateInstance(this, "c__cb_11");
        this.cb_10 = (c__cb_10)CreateInstance(this, "c__cb_10");
        this.cb_dot = (c__cb_dot)CreateInstance(this, "c__cb_dot");
        this.cb_backspace = (c__cb_backspace)CreateInstance(this, "c__cb_backspace");
        this.cb_ce = (c__cb_ce)CreateInstance(this, "c__cb_ce");
        this.cb_c = (c__cb_c)CreateInstance(this, "c__cb_c");
        this.cb_9 = (c__cb_9)CreateInstance(this, "c__cb_9");
        this.cb_8 = (c__cb_8)CreateInstance(this, "c__cb_8");
        this.cb_7 = (c__cb_7)CreateInstance(this, "c__cb_7");
        this.cb_6 = (c__cb_6)CreateInstance(this, "c__cb_6");
        this.cb_5 = (c__cb_5)CreateInstance(this, "c__cb_5");
        this.cb_4 = (c__cb_4)CreateInstance(this, "c__cb_4");
        this.cb_3 = (c__cb_3)CreateInstance(this, "c__cb_3");
        this.cb_2 = (c__cb_2)CreateInstance(this, "c__cb_2");
        this.cb_1 = (c__cb_1)CreateInstance(this, "c__cb_1");
        this.cb_0 = (c__cb_0)CreateInstance(this, "c__cb_0");
        // The bounded array runs from 1 to 20 and must have exactly twenty entries; cb_enter lands
        // at index 1 and cb_0 at index 20, in the same order as the fields and the CreateInstance
        // calls.
        this.Control.AssignFrom(new PBBoundedArray(typeof(PBCommandButton), new PBArray.ArrayBounds(new int[] { 1, 20 }), new PBCommandButton[] { this.cb_enter, this.cb_14, this.cb_13, this.cb_12, this.cb_11, this.cb_10, this.cb_dot, this.cb_backspace, this.cb_ce, this.cb_c, this.cb_9, this.cb_8, this.cb_7, this.cb_6, this.cb_5, this.cb_4, this.cb_3, this.cb_2, this.cb_1, this.cb_0 }));
    }

    // Counterpart of create: each button is released through the current session, and every button
    // that create builds must also appear here.
    [PBEvent("destroy")]
    public override void destroy()
    {
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_enter);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_14);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_13);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_12);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_11);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_10);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_dot);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_backspace);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_ce);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_c);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_9);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_8);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_7);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_6);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_5);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_4);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_3);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_2);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_1);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_0);
    }

    // Handles opening. The opener must pass a c__d_dw_ancestor as the application message's
    // PowerObjectParm, because the value is cast straight to that type.
    [PBEventToken(PBEventTokens.pbm_open), PBEvent("open")]
    public override PBLong open()
    {
        // PowerObjectParm passes through PBCheckNull and is then cast, so an object of another
        // class makes the cast throw InvalidCastException. The next line reaches the b_1 element
        // through the data window's dynamic Object and sets its visible property to false, keeping
        // it hidden while this window is up.
        this.idw = (c__d_dw_ancestor)(object)Sybase.PowerBuilder.PBSystemFunctions.PBCheckNull(c__eprint.GetCurrentApplication().message.PowerObjectParm);
        ((PBExtObject)(object)((PBExtObject)this.idw.Object)[new PBString("b_1"), PBBoolean.False].Value)[new PBString("visible")] = new PBBoolean(false);
        // Set after b_1 is hidden, so the first deactivate that follows open takes the skip path
        // instead of closing the window.
        this.ib_opening = true;
        return 0;
    }

    // Closes the window on its second deactivation after opening. The first call only clears
    // ib_opening and returns 0; without that guard the very first deactivation would show b_1
    // again and close the window straight away.
    [PBEvent("deactivate"), PBEventToken(PBEventTokens.pbm_deactivate)]
    public override PBLong deactivate()
    {
        if (this.ib_opening)
        {
            // Once cleared, the flag stays false, so every later deactivate takes the closing
            // path.
            this.ib_opening = false;
            return 0;
        }
        ((PBExtObject)(object)((PBExtObject)this.idw.Object)[new PBString("b_1"), PBBoolean.False].Value)[new PBString("visible")] = new PBBoolean(true);
        // b_1 is made visible again on the line above, before Close, so the data window element is
        // restored whenever this handler closes the window.
        Sybase.PowerBuilder.Win.PBSystemFunctions.Close(this);
        return 0;
    }

    // One-shot skip flag: it starts false, open sets it true, and the first deactivate clears it.
    [PBVariable(VariableTypeKind.Instance, "ib_opening", null, "w_calculate", false, typeof(PBBoolean), PBModifier.None, "ib_opening = false")]
    public PBBoolean ib_opening = false;

    public c__w_calculate()
    {
        this._init();
    }

    // The "=" key sits in its own row at Y 460, directly below the five 88-unit rows (the last
    // starts at 368 and ends at 456). At 421 wide it runs from X 18 to 439, the right edge of the
    // fourth column (334 + 105), so it spans the full grid.
    [PBFieldInfoCollection(new object[] { "X", 18, typeof(PBInt), "Y", 460, typeof(PBInt), "Width", 421, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "=", typeof(PBString) })]
    public class c__cb_enter : PBCommandButton
    {
        // Values are written in hex: 0x12 is 18, 0x1cc is 460, 0x1a5 is 421 and 0x58 is 88, the
        // same numbers that the attribute above gives in decimal.
        private void _init()
        {
            this.X = 0x12;
            this.Y = 0x1cc;
            this.Width = 0x1a5;
            this.Height = 0x58;
            this.TabOrder = 40;
            // A negative TextSize gives the font size in points, so this caption is 11 point, the
            // size most keys use.
            this.TextSize = -11;
            this.Weight = 400;
            // Every button in the window uses this same set of font values: Ansi character set,
            // variable pitch, Swiss family, Arial face and weight 400.
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "=";
            this.OnInitialUpdate();
        }

        // Each button's constructor only runs its _init, so its layout values are applied when the
        // object is constructed.
        public c__cb_enter()
        {
            this._init();
        }
    }

    // The "%" key takes the top row (Y 16) of the right-hand operator column (X 334), in the
    // standard 105 by 88 cell.
    [PBFieldInfoCollection(new object[] { "X", 334, typeof(PBInt), "Y", 0x10, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "%", typeof(PBString) })]
    public class c__cb_14 : PBCommandButton
    {
        private void _init()
        {
            // 0x14e is 334, 0x10 is 16 and 0x69 is 105.
            this.X = 0x14e;
            this.Y = 0x10;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 40;
            this.TextSize = -11;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "%";
            this.OnInitialUpdate();
        }

        public c__cb_14()
        {
            this._init();
        }
    }

    // The division key is in the second row of the operator column; Y 104 is 16 + 88, so the rows
    // touch with no gap.
    [PBFieldInfoCollection(new object[] { "X", 334, typeof(PBInt), "Y", 0x68, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -16, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "÷", typeof(PBString) })]
    public class c__cb_13 : PBCommandButton
    {
        private void _init()
        {
            this.X = 0x14e;
            this.Y = 0x68;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 60;
            // TextSize -16 draws the division sign at 16 point, larger than the 11 point used on
            // the digit keys.
            this.TextSize = -16;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "÷";
            this.OnInitialUpdate();
        }

        public c__cb_13()
        {
            this._init();
        }
    }

    // The multiplication key fills the third row of the operator column, at Y 192 (104 + 88).
    [PBFieldInfoCollection(new object[] { "X", 334, typeof(PBInt), "Y", 0xc0, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "×", typeof(PBString) })]
    public class c__cb_12 : PBCommandButton
    {
        private void _init()
        {
            this.X = 0x14e;
            this.Y = 0xc0;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 50;
            this.TextSize = -11;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "×";
            this.OnInitialUpdate();
        }

        public c__cb_12()
        {
            this._init();
        }
    }

    // The subtraction key fills the fourth row of the operator column, at Y 280 (192 + 88); its
    // caption is a full-width minus character.
    [PBFieldInfoCollection(new object[] { "X", 334, typeof(PBInt), "Y", 280, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "－", typeof(PBString) })]
    public class c__cb_11 : PBCommandButton
    {
        private void _init()
        {
            this.X = 0x14e;
            this.Y = 280;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 40;
            this.TextSize = -11;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "－";
            this.OnInitialUpdate();
        }

        public c__cb_11()
        {
            this._init();
        }
    }

    // The "+" key fills the fifth row of the operator column, at Y 368 (280 + 88), level with "0"
    // and the dot key.
    [PBFieldInfoCollection(new object[] { "X", 334, typeof(PBInt), "Y", 0x170, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "+", typeof(PBString) })]
    public class c__cb_10 : PBCommandButton
    {
        private void _init()
        {
            this.X = 0x14e;
            this.Y = 0x170;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 30;
            this.TextSize = -11;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "+";
            this.OnInitialUpdate();
        }

        public c__cb_10()
        {
            this._init();
        }
    }

    // The decimal key sits in the fifth row, third column (X 229), between the wide "0" key and
    // "+".
    [PBFieldInfoCollection(new object[] { "X", 229, typeof(PBInt), "Y", 0x170, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -36, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "·", typeof(PBString) })]
    public class c__cb_dot : PBCommandButton
    {
        private void _init()
        {
            this.X = 0xe5;
            this.Y = 0x170;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 20;
            // TextSize -36 is far larger than the other keys, so the small middle-dot caption
            // shows at a readable size in a 105 by 88 button.
            this.TextSize = -36;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "·";
            this.OnInitialUpdate();
        }

        public c__cb_dot()
        {
            this._init();
        }
    }

    // Backspace takes the top row, third column (X 229); its caption is two full-width characters.
    [PBFieldInfoCollection(new object[] { "X", 229, typeof(PBInt), "Y", 0x10, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "＜－", typeof(PBString) })]
    public class c__cb_backspace : PBCommandButton
    {
        private void _init()
        {
            this.X = 0xe5;
            this.Y = 0x10;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 90;
            // Like CE and C, the other top-row text keys, it uses a smaller 9 point caption.
            this.TextSize = -9;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "＜－";
            this.OnInitialUpdate();
        }

        public c__cb_backspace()
        {
            this._init();
        }
    }

    // CE takes the top row, second column; X 123 is the first column's 18 plus a key width of 105,
    // so the two columns touch.
    [PBFieldInfoCollection(new object[] { "X", 0x7b, typeof(PBInt), "Y", 0x10, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "CE", typeof(PBString) })]
    public class c__cb_ce : PBCommandButton
    {
        private void _init()
        {
            this.X = 0x7b;
            this.Y = 0x10;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 90;
            this.TextSize = -9;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "CE";
            this.OnInitialUpdate();
        }

        public c__cb_ce()
        {
            this._init();
        }
    }

    // C takes the top-left cell at X 18, Y 16. The first column's X of 18 is shared by 7, 4, 1, 0
    // and "=".
    [PBFieldInfoCollection(new object[] { "X", 18, typeof(PBInt), "Y", 0x10, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 80, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "C", typeof(PBString) })]
    public class c__cb_c : PBCommandButton
    {
        private void _init()
        {
            this.X = 0x12;
            this.Y = 0x10;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 80;
            this.TextSize = -9;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "C";
            this.OnInitialUpdate();
        }

        public c__cb_c()
        {
            this._init();
        }
    }

    // Digit 9 fills the second row (Y 104), third column (X 229), at the right end of the 7-8-9
    // row.
    [PBFieldInfoCollection(new object[] { "X", 229, typeof(PBInt), "Y", 0x68, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 80, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "9", typeof(PBString) })]
    public class c__cb_9 : PBCommandButton
    {
        private void _init()
        {
            // 0xe5 is 229 and 0x68 is 104.
            this.X = 0xe5;
            this.Y = 0x68;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 80;
            this.TextSize = -11;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "9";
            this.OnInitialUpdate();
        }

        public c__cb_9()
        {
            this._init();
        }
    }

    // Digit 8 fills the second row, middle digit column (X 123).
    [PBFieldInfoCollection(new object[] { "X", 0x7b, typeof(PBInt), "Y", 0x68, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 80, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "8", typeof(PBString) })]
    public class c__cb_8 : PBCommandButton
    {
        private void _init()
        {
            this.X = 0x7b;
            this.Y = 0x68;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 80;
            this.TextSize = -11;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "8";
            this.OnInitialUpdate();
        }

        public c__cb_8()
        {
            this._init();
        }
    }

    // Digit 7 fills the second row, first column, so 7, 8 and 9 run left to right across Y 104.
    [PBFieldInfoCollection(new object[] { "X", 18, typeof(PBInt), "Y", 0x68, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 80, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "7", typeof(PBString) })]
    public class c__cb_7 : PBCommandButton
    {
        private void _init()
        {
            this.X = 0x12;
            this.Y = 0x68;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 80;
            this.TextSize = -11;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "7";
            this.OnInitialUpdate();
        }

        public c__cb_7()
        {
            this._init();
        }
    }

    // Digit 6 fills the third row (Y 192), third column.
    [PBFieldInfoCollection(new object[] { "X", 229, typeof(PBInt), "Y", 0xc0, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 70, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "6", typeof(PBString) })]
    public class c__cb_6 : PBCommandButton
    {
        private void _init()
        {
            // 0xc0 is 192.
            this.X = 0xe5;
            this.Y = 0xc0;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 70;
            this.TextSize = -11;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "6";
            this.OnInitialUpdate();
        }

        public c__cb_6()
        {
            this._init();
        }
    }

    // Digit 5 fills the third row, second column.
    [PBFieldInfoCollection(new object[] { "X", 0x7b, typeof(PBInt), "Y", 0xc0, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "5", typeof(PBString) })]
    public class c__cb_5 : PBCommandButton
    {
        private void _init()
        {
            this.X = 0x7b;
            this.Y = 0xc0;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 60;
            this.TextSize = -11;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "5";
            this.OnInitialUpdate();
        }

        public c__cb_5()
        {
            this._init();
        }
    }

    // Digit 4 fills the third row, first column, so 4, 5 and 6 run left to right across Y 192.
    [PBFieldInfoCollection(new object[] { "X", 18, typeof(PBInt), "Y", 0xc0, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "4", typeof(PBString) })]
    public class c__cb_4 : PBCommandButton
    {
        private void _init()
        {
            this.X = 0x12;
            this.Y = 0xc0;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 50;
            this.TextSize = -11;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "4";
            this.OnInitialUpdate();
        }

        public c__cb_4()
        {
            this._init();
        }
    }

    // Digit 3 fills the fourth row (Y 280), third column.
    [PBFieldInfoCollection(new object[] { "X", 229, typeof(PBInt), "Y", 280, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "3", typeof(PBString) })]
    public class c__cb_3 : PBCommandButton
    {
        private void _init()
        {
            this.X = 0xe5;
            this.Y = 280;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 40;
            this.TextSize = -11;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "3";
            this.OnInitialUpdate();
        }

        public c__cb_3()
        {
            this._init();
        }
    }

    // Digit 2 fills the fourth row, second column.
    [PBFieldInfoCollection(new object[] { "X", 0x7b, typeof(PBInt), "Y", 280, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "2", typeof(PBString) })]
    public class c__cb_2 : PBCommandButton
    {
        private void _init()
        {
            this.X = 0x7b;
            this.Y = 280;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 30;
            this.TextSize = -11;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "2";
            this.OnInitialUpdate();
        }

        public c__cb_2()
        {
            this._init();
        }
    }

    // Digit 1 fills the fourth row, first column, so 1, 2 and 3 run left to right across Y 280.
    [PBFieldInfoCollection(new object[] { "X", 18, typeof(PBInt), "Y", 280, typeof(PBInt), "Width", 105, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "1", typeof(PBString) })]
    public class c__cb_1 : PBCommandButton
    {
        private void _init()
        {
            this.X = 0x12;
            this.Y = 280;
            this.Width = 0x69;
            this.Height = 0x58;
            this.TabOrder = 20;
            this.TextSize = -11;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "1";
            this.OnInitialUpdate();
        }

        public c__cb_1()
        {
            this._init();
        }
    }

    // The "0" key is twice the standard width (210 = 2 × 105). It spans the first two columns from
    // X 18 to 228 and ends one unit before the dot key at 229. Its TabOrder of 10 is the lowest in
    // the window.
    [PBFieldInfoCollection(new object[] { "X", 0x12, typeof(PBInt), "Y", 0x170, typeof(PBInt), "Width", 210, typeof(PBInt), "Height", 88, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -11, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "0", typeof(PBString) })]
    public class c__cb_0 : PBCommandButton
    {
        private void _init()
        {
            // 0x12 is 18 and 0x170 is 368; the width is written in decimal here.
            this.X = 0x12;
            this.Y = 0x170;
            this.Width = 210;
            this.Height = 0x58;
            this.TabOrder = 10;
            this.TextSize = -11;
            this.Weight = 400;
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            this.FaceName = "Arial";
            this.Text = "0";
            this.OnInitialUpdate();
        }

        public c__cb_0()
        {
            this._init();
        }
    }
}

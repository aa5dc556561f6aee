/*
 * Edits one line-style record (object_style_line) through a panel of masked and plain edit boxes,
 * two colour-picker pictures, a radio-button pair, a check box and a pen-type drop-down.
 * uf_set_style copies a record into the controls and uf_get_style reads the controls back into a
 * caller's record, with is_band carrying the band value through unchanged between the two calls.
 * Each editable child reports a change by calling ue_style_changed on this parent with a short
 * code (LRWH, PEN, BAND, NOPRINT or NAME) that says which group of settings moved. create builds
 * the 25 children and loads them into the Control array, and destroy releases them; both take the
 * children from GetControlList, so the list's order is also the order of Control.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using System;
using System.ComponentModel;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBFieldInfoCollectionAttribute(new object[] {"Width", 2469, typeof(PBInt), "Height", 448, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "Text", "none", typeof(PBString), "TabTextColor", 33554432, typeof(PBLong), "PictureMaskColor", 536870912, typeof(PBLong)})]
[PBGroupAttribute("u_style_line", PBGroupType.UserObject, @"d:\fprint\reportdesign.pbl", null)]
public partial class c__u_style_line : PBUserObject
{
    // Holds y2: uf_set_style writes y2 here and uf_get_style reads y2 back from it. Like every
    // child field, it is assigned only in create, so it stays null until create has run.
    public c__u_style_line.c__sle_height sle_height;
    // Holds x2 in both uf_set_style and uf_get_style.
    public c__u_style_line.c__sle_width sle_width;
    // Holds y1 in both uf_set_style and uf_get_style.
    public c__u_style_line.c__sle_above sle_above;
    // Holds x1 in both uf_set_style and uf_get_style.
    public c__u_style_line.c__sle_left sle_left;
    // Pen width box; its "##" mask limits the entry to two digits.
    public c__u_style_line.c__sle_pen_width sle_pen_width;
    // Clickable picture that opens the colour window for the pen colour box.
    public c__u_style_line.c__p_pen p_pen;
    // Clickable picture that opens the colour window for the background colour box.
    public c__u_style_line.c__p_back p_back;
    // Together with rb_above, forms a radio pair inside gb_2. Only rb_above's state is read, when
    // uf_get_style sets ib_above.
    public c__u_style_line.c__rb_down rb_down;
    public c__u_style_line.c__rb_above rb_above;
    // Its checked state maps to the record's is_print in both directions.
    public c__u_style_line.c__cbx_print cbx_print;
    // Pen colour as decimal text. uf_get_style parses it with Dec, and p_pen parses it with Long
    // before opening the colour window.
    public c__u_style_line.c__sle_pen_color sle_pen_color;
    // Background colour as decimal text, handled the same way as the pen colour box but through
    // p_back.
    public c__u_style_line.c__sle_back_color sle_back_color;
    // Static captions; none of them has an event handler or tab order.
    public c__u_style_line.c__st_11 st_11;
    public c__u_style_line.c__st_10 st_10;
    public c__u_style_line.c__st_9 st_9;
    public c__u_style_line.c__st_8 st_8;
    public c__u_style_line.c__st_7 st_7;
    public c__u_style_line.c__st_6 st_6;
    public c__u_style_line.c__st_5 st_5;
    public c__u_style_line.c__st_2 st_2;
    // Name box. It is disabled, so it only shows the name that uf_set_style puts there.
    public c__u_style_line.c__sle_name sle_name;
    public c__u_style_line.c__st_1 st_1;
    // Drop-down whose 1-based item position is the record's pen type plus one.
    public c__u_style_line.c__ddplb_pen_type ddplb_pen_type;
    // Group boxes: gb_1 frames the four position boxes and gb_2 frames the radio pair.
    public c__u_style_line.c__gb_1 gb_1;
    public c__u_style_line.c__gb_2 gb_2;
    // Change hook called by the children with a code. Here its body only returns the null long, so
    // the codes have an effect only where an override supplies a body. LRWH comes from the four
    // position boxes; PEN from pen width, pen colour, background colour and pen type; BAND from
    // either radio button; NOPRINT from the check box; NAME from the name box.
    [PBEvent("ue_style_changed"), PBNoImplement]
    public virtual PBLong ue_style_changed(PBString as_type)
    {
        return PBLong.NullValue;
    }

    // Loads a record into the controls. Numbers are shown as text produced by String, which is the
    // same text that uf_get_style parses back.
    [PBFunction("uf_set_style", new string[] {"object_style_line"}, PBModifier.Public, PBFunctionType.Subroutine)]
    public virtual void uf_set_style(c__object_style_line astr_style)
    {
        // The name goes into the disabled name box, so the user sees it but cannot type over it.
        this.sle_name.Text = (PBString) astr_style.name;
        // Maps is_print to the check state with an explicit assignment in each branch.
        if ((bool) astr_style.is_print)
        {
            this.cbx_print.Checked = new PBBoolean(true);
        }
        else
        {
            this.cbx_print.Checked = new PBBoolean(false);
        }
        // The band is kept only in is_band. No control displays it, and uf_get_style hands back
        // whatever value was stored here.
        this.is_band = astr_style.band;
        // Colours appear as plain decimal text; for example, an il_backcolor of 255 shows as
        // "255".
        this.sle_back_color.Text = (PBString) PBSystemFunctions.String(astr_style.il_backcolor);
        this.sle_pen_color.Text = (PBString) PBSystemFunctions.String(astr_style.il_pencolor);
        // Pen width is written as text into the box whose mask accepts at most two digits.
        this.sle_pen_width.Text = (PBString) PBSystemFunctions.String(astr_style.il_penwidth);
        // Pen type is zero-based while list items count from 1, so the index is shifted by one.
        // For example, il_pentype 0 selects item 1 (the first label) and 3 selects item 4.
        this.ddplb_pen_type.SelectItem((PBInt) (astr_style.il_pentype + new PBInt(1)));
        // Positions map as x1 to sle_left, y1 to sle_above, x2 to sle_width and y2 to sle_height;
        // the X1, Y1, X2 and Y2 captions sit beside the same boxes.
        this.sle_left.Text = (PBString) PBSystemFunctions.String(astr_style.x1);
        this.sle_above.Text = (PBString) PBSystemFunctions.String(astr_style.y1);
        this.sle_width.Text = (PBString) PBSystemFunctions.String(astr_style.x2);
        this.sle_height.Text = (PBString) PBSystemFunctions.String(astr_style.y2);
    }

    // Fills the caller's record from the controls. The generic ref parameter accepts any
    // object_style_line type, and each field is written on the object passed in. It reads back
    // everything uf_set_style writes and also sets ib_above from the radio pair.
    [PBFunction("uf_get_style", new string[] {"ref object_style_line"}, PBModifier.Public, PBFunctionType.Subroutine)]
    public virtual void uf_get_style_c__object_style_line<T0>(ref T0 astr_style) where T0 : c__object_style_line
	{
		// The name is read from the box even though the box is disabled, so it returns what
		// uf_set_style put there.
		astr_style.name = (PBString) this.sle_name.Text;
		// The check state maps to is_print with an explicit assignment in each branch.
		if ((bool) this.cbx_print.Checked)
		{
			astr_style.is_print = new PBBoolean(true);
		}
		else
		{
			astr_style.is_print = new PBBoolean(false);
		}
		// Hands back the band stored by uf_set_style, or PBString.DefaultValue if uf_set_style has
		// not been called.
		astr_style.band = this.is_band;
		// ib_above is true only when rb_above is checked; rb_down checked, or neither checked,
		// gives false.
		if ((bool) this.rb_above.Checked)
		{
			astr_style.ib_above = new PBBoolean(true);
		}
		else
		{
			astr_style.ib_above = new PBBoolean(false);
		}
		// Colours and pen width pass through Dec before the cast to long, so the text "255"
		// becomes 255. The positions further down use Long directly.
		astr_style.il_backcolor = (PBLong) PBSystemFunctions.Dec(this.sle_back_color.Text);
		astr_style.il_pencolor = (PBLong) PBSystemFunctions.Dec(this.sle_pen_color.Text);
		astr_style.il_penwidth = (PBLong) PBSystemFunctions.Dec(this.sle_pen_width.Text);
		// FindItem with a start of 0 searches the whole list for the shown text and returns its
		// 1-based position. Subtracting 1 undoes the shift made in uf_set_style; for example, the
		// third label gives 3 - 1 = 2.
		astr_style.il_pentype = (PBLong) ((PBDecimal) PBSystemFunctions.Dec(this.ddplb_pen_type.FindItem(this.ddplb_pen_type.Text, new PBInt(0))) - new PBDecimal(1));
		// The masked position boxes hold only digits, so Long parses numbers such as "1500" into
		// 1500.
		astr_style.x1 = (PBLong) PBSystemFunctions.Long(this.sle_left.Text);
		astr_style.y1 = (PBLong) PBSystemFunctions.Long(this.sle_above.Text);
		astr_style.x2 = (PBLong) PBSystemFunctions.Long(this.sle_width.Text);
		astr_style.y2 = (PBLong) PBSystemFunctions.Long(this.sle_height.Text);
	}

    // Creates each child through CreateInstance by its nested class name given as a string, so
    // renaming a nested class means changing that string as well.
    [PBEvent("create")]
    public override void create()
    {
        this.sle_height = (c__u_style_line.c__sle_height) base.CreateInstance(this, "c__sle_height");
        this.sle_width = (c__u_style_line.c__sle_width) base.CreateInstance(this, "c__sle_width");
        this.sle_above = (c__u_style_line.c__sle_above) base.CreateInstance(this, "c__sle_above");
        this.sle_left = (c__u_style_line.c__sle_left) base.CreateInstance(this, "c__sle_left");
        this.sle_pen_width = (c__u_style_line.c__sle_pen_width) base.CreateInstance(this, "c__sle_pen_width");
        this.p_pen = (c__u_style_line.c__p_pen) base.CreateInstance(this, "c__p_pen");
        this.p_back = (c__u_style_line.c__p_back) base.CreateInstance(this, "c__p_back");
        this.rb_down = (c__u_style_line.c__rb_down) base.CreateInstance(this, "c__rb_down");
        this.rb_above = (c__u_style_line.c__rb_above) base.CreateInstance(this, "c__rb_above");
        this.cbx_print = (c__u_style_line.c__cbx_print) base.CreateInstance(this, "c__cbx_print");
        this.sle_pen_color = (c__u_style_line.c__sle_pen_color) base.CreateInstance(this, "c__sle_pen_color");
        this.sle_back_color = (c__u_style_line.c__sle_back_color) base.CreateInstance(this, "c__sle_back_color");
        this.st_11 = (c__u_style_line.c__st_11) base.CreateInstance(this, "c__st_11");
        this.st_10 = (c__u_style_line.c__st_10) base.CreateInstance(this, "c__st_10");
        this.st_9 = (c__u_style_line.c__st_9) base.CreateInstance(this, "c__st_9");
        this.st_8 = (c__u_style_line.c__st_8) base.CreateInstance(this, "c__st_8");
        this.st_7 = (c__u_style_line.c__st_7) base.CreateInstance(this, "c__st_7");
        this.st_6 = (c__u_style_line.c__st_6) base.CreateInstance(this, "c__st_6");
        this.st_5 = (c__u_style_line.c__st_5) base.CreateInstance(this, "c__st_5");
        this.st_2 = (c__u_style_line.c__st_2) base.CreateInstance(this, "c__st_2");
        this.sle_name = (c__u_style_line.c__sle_name) base.CreateInstance(this, "c__sle_name");
        this.st_1 = (c__u_style_line.c__st_1) base.CreateInstance(this, "c__st_1");
        this.ddplb_pen_type = (c__u_style_line.c__ddplb_pen_type) base.CreateInstance(this, "c__ddplb_pen_type");
        this.gb_1 = (c__u_style_line.c__gb_1) base.CreateInstance(this, "c__gb_1");
        this.gb_2 = (c__u_style_line.c__gb_2) base.CreateInstance(this, "c__gb_2");
        // Control is filled from GetControlList as a 1-based array whose upper bound is the list
        // length. With 25 entries, Control[1] is sle_height and Control[25] is gb_2.
        PBDragObject[] controls = this.GetControlList();
        // The bounds pair is the lower bound 1 and the upper bound equal to the number of
        // children.
        PBArray.ArrayBounds bounds = new PBArray.ArrayBounds(new int[] {1, controls.Length});
        ((PBArray) this.Control).AssignFrom(new PBBoundedArray(typeof(PBDragObject), bounds, controls));
    }

    // Releases every child through the current session's DestroyObject. A child missing from
    // GetControlList would be left out here and also from Control.
    [PBEvent("destroy")]
    public override void destroy()
    {
        // Takes the session once and uses it for each child in the loop.
        IPBSession session = (IPBSession) PBSession.CurrentSession;
        foreach (PBDragObject control in this.GetControlList())
        {
            session.DestroyObject(control);
        }
    }

    // The single child list used by both create and destroy. When adding a control, add its field,
    // its CreateInstance call and an entry here together, in the order it should hold in Control.
    private PBDragObject[] GetControlList()
    {
        return new PBDragObject[] {
            this.sle_height, this.sle_width, this.sle_above, this.sle_left, this.sle_pen_width,
            this.p_pen, this.p_back, this.rb_down, this.rb_above, this.cbx_print,
            this.sle_pen_color, this.sle_back_color, this.st_11, this.st_10, this.st_9,
            this.st_8, this.st_7, this.st_6, this.st_5, this.st_2,
            this.sle_name, this.st_1, this.ddplb_pen_type, this.gb_1, this.gb_2
        };
    }

    // Public band value. It defaults to PBString.DefaultValue, is set by uf_set_style and is read
    // back by uf_get_style.
    [PBVariable(VariableTypeKind.Instance, "is_band", null, "u_style_line", null, null, PBModifier.Public, "")]
    public PBString is_band = PBString.DefaultValue;
    // Setup is delegated to _init.
    public c__u_style_line()
	{
		this._init();
	}

    [PBFieldInfoCollection(new object[] {"X", 2034, typeof(PBInt), "Y", 296, typeof(PBInt), "Width", 421, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#######", typeof(PBString), "Spin", true, typeof(PBBoolean)})]
    public partial class c__sle_height : PBEditMask
    {
        // All four position boxes send LRWH, so the code by itself does not tell the receiver
        // which coordinate changed.
        [PBEvent("modified"), PBEventToken(PBEventTokens.Modified)]
        public override PBLong modified()
        {
            ((c__u_style_line) this.Parent).ue_style_changed(new PBString("LRWH"));
            // Returns 0 after the notification; no other outcome is reported.
            return new PBLong(0);
        }

        // Setup is delegated to _init.
        public c__sle_height()
        {
            this._init();
        }
    }

    [PBFieldInfoCollection(new object[] {"X", 2034, typeof(PBInt), "Y", 168, typeof(PBInt), "Width", 421, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#######", typeof(PBString), "Spin", true, typeof(PBBoolean)})]
    public partial class c__sle_width : PBEditMask
    {
        // The X2 box sends the same LRWH code as the other three position boxes.
        [PBEventToken(PBEventTokens.Modified), PBEvent("modified")]
        public override PBLong modified()
        {
            ((c__u_style_line) this.Parent).ue_style_changed(new PBString("LRWH"));
            return new PBLong(0);
        }

        public c__sle_width()
        {
            this._init();
        }
    }

    [PBFieldInfoCollection(new object[] {"X", 1499, typeof(PBInt), "Y", 280, typeof(PBInt), "Width", 421, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#######", typeof(PBString), "Spin", true, typeof(PBBoolean)})]
    public partial class c__sle_above : PBEditMask
    {
        // The Y1 box also sends LRWH.
        [PBEvent("modified"), PBEventToken(PBEventTokens.Modified)]
        public override PBLong modified()
        {
            ((c__u_style_line) this.Parent).ue_style_changed(new PBString("LRWH"));
            return new PBLong(0);
        }

        public c__sle_above()
        {
            this._init();
        }
    }

    [PBFieldInfoCollection(new object[] {"X", 1499, typeof(PBInt), "Y", 168, typeof(PBInt), "Width", 421, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#######", typeof(PBString), "Spin", true, typeof(PBBoolean)})]
    public partial class c__sle_left : PBEditMask
    {
        // The X1 box also sends LRWH.
        [PBEventToken(PBEventTokens.Modified), PBEvent("modified")]
        public override PBLong modified()
        {
            ((c__u_style_line) this.Parent).ue_style_changed(new PBString("LRWH"));
            return new PBLong(0);
        }

        public c__sle_left()
        {
            this._init();
        }
    }

    [PBFieldInfoCollection(new object[] {"X", 302, typeof(PBInt), "Y", 40, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "##", typeof(PBString), "Spin", true, typeof(PBBoolean)})]
    public partial class c__sle_pen_width : PBEditMask
    {
        // The pen width box sends PEN, the same code used by pen colour, background colour and pen
        // type.
        [PBEvent("modified"), PBEventToken(PBEventTokens.Modified)]
        public override PBLong modified()
        {
            ((c__u_style_line) this.Parent).ue_style_changed(new PBString("PEN"));
            return new PBLong(0);
        }

        public c__sle_pen_width()
        {
            this._init();
        }
    }

    // A picture placed beside the pen colour box (Y 156 against the box's Y 152); clicking it
    // opens the colour window.
    [PBFieldInfoCollection(new object[] {"X", 1257, typeof(PBInt), "Y", 156, typeof(PBInt), "Width", 73, typeof(PBInt), "Height", 64, typeof(PBInt), "OriginalSize", true, typeof(PBBoolean), "PictureName", "Custom067!", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
    public class c__p_pen : PBPicture
    {
        // Hands the current pen colour to the colour window and writes back the colour it returns.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.Clicked)]
        public override PBLong clicked()
        {
            // Starts at the default long value and is overwritten by the window's result.
            PBLong color = PBLong.DefaultValue;
            // The pen colour text is parsed with Long and passed as the window's double parameter;
            // for example, "255" becomes 255.0.
            Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_get_color>(ref c__eprint.GetCurrentApplication().w_get_color, (PBDouble) PBSystemFunctions.Long(((c__u_style_line) this.Parent).sle_pen_color.Text));
            color = (PBLong) c__eprint.GetCurrentApplication().message.DoubleParm;
            // A result of -1 leaves the box unchanged and sends no notification. Any other value
            // replaces the text and calls modified() directly, so ue_style_changed("PEN") fires
            // just as it does for a typed edit; for example, a returned 65280 becomes the text
            // "65280".
            if ((bool) (color == new PBInt(-1)))
            {
                return new PBLong(0);
            }
            ((c__u_style_line) this.Parent).sle_pen_color.Text = (PBString) PBSystemFunctions.String(color);
            ((c__u_style_line) this.Parent).sle_pen_color.modified();
            return new PBLong(0);
        }

		// Repeats the size and picture values found in the class attribute, hooks the clicked
		// handler, and calls OnInitialUpdate once every property is set.
		private void _init()
		{
			this.X = new PBInt(1257);
			this.Y = new PBInt(156);
			this.Width = new PBInt(73);
			this.Height = new PBInt(64);
			this.OriginalSize = new PBBoolean(true);
			this.PictureName = new PBString("Custom067!");
			this.FocusRectangle = new PBBoolean(false);
			// Without this subscription a click on the picture would not reach clicked.
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

        public c__p_pen()
        {
            this._init();
        }
    }

    // A picture placed beside the background colour box (Y 44 against the box's Y 40), working the
    // same way as p_pen.
    [PBFieldInfoCollection(new object[] {"X", 1253, typeof(PBInt), "Y", 44, typeof(PBInt), "Width", 73, typeof(PBInt), "Height", 64, typeof(PBInt), "OriginalSize", true, typeof(PBBoolean), "PictureName", "Custom067!", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
    public class c__p_back : PBPicture
    {
        // Same flow as p_pen, but it uses the background colour box; that box's modified handler
        // reports PEN.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.Clicked)]
        public override PBLong clicked()
        {
            PBLong color = PBLong.DefaultValue;
            Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_get_color>(ref c__eprint.GetCurrentApplication().w_get_color, (PBDouble) PBSystemFunctions.Long(((c__u_style_line) this.Parent).sle_back_color.Text));
            color = (PBLong) c__eprint.GetCurrentApplication().message.DoubleParm;
            // A result of -1 leaves the background colour untouched and sends no notification.
            if ((bool) (color == new PBInt(-1)))
            {
                return new PBLong(0);
            }
            ((c__u_style_line) this.Parent).sle_back_color.Text = (PBString) PBSystemFunctions.String(color);
            ((c__u_style_line) this.Parent).sle_back_color.modified();
            return new PBLong(0);
        }

		private void _init()
		{
			this.X = new PBInt(1253);
			this.Y = new PBInt(44);
			this.Width = new PBInt(73);
			this.Height = new PBInt(64);
			this.OriginalSize = new PBBoolean(true);
			this.PictureName = new PBString("Custom067!");
			this.FocusRectangle = new PBBoolean(false);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

        public c__p_back()
        {
            this._init();
        }
    }

    // One of the two radio buttons inside gb_2; because the two share that group box, they act as
    // a pair.
    [PBFieldInfoCollection(new object[] {"X", 681, typeof(PBInt), "Y", 300, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "位于下层", typeof(PBString)})]
    public class c__rb_down : PBRadioButton
    {
        // Either radio button sends BAND. Which one is checked is read later through rb_above
        // only.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.Clicked)]
        public override PBLong clicked()
        {
            ((c__u_style_line) this.Parent).ue_style_changed(new PBString("BAND"));
            return new PBLong(0);
        }

		// Applies the same layout, font and caption values as the attribute, then hooks clicked.
		private void _init()
		{
			this.X = new PBInt(681);
			this.Y = new PBInt(300);
			this.Width = new PBInt(343);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("位于下层");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

        public c__rb_down()
        {
            this._init();
        }
    }

    // The radio button read by uf_get_style: checked means ib_above is true.
    [PBFieldInfoCollection(new object[] {"X", 119, typeof(PBInt), "Y", 300, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "位于上层", typeof(PBString)})]
    public class c__rb_above : PBRadioButton
    {
        // Sends the same BAND code as rb_down.
        [PBEvent("clicked"), PBEventToken(PBEventTokens.Clicked)]
        public override PBLong clicked()
        {
            ((c__u_style_line) this.Parent).ue_style_changed(new PBString("BAND"));
            return new PBLong(0);
        }

		private void _init()
		{
			this.X = new PBInt(119);
			this.Y = new PBInt(300);
			this.Width = new PBInt(343);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("位于上层");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

        public c__rb_above()
        {
            this._init();
        }
    }

    // A check box whose state maps straight to is_print in both uf_set_style and uf_get_style.
    [PBFieldInfoCollection(new object[] {"X", 1344, typeof(PBInt), "Y", 40, typeof(PBInt), "Width", 279, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "不打印", typeof(PBString)})]
    public class c__cbx_print : PBCheckBox
    {
        // Each click sends NOPRINT, whether the box ends up checked or cleared.
        [PBEventToken(PBEventTokens.Clicked), PBEvent("clicked")]
        public override PBLong clicked()
        {
            ((c__u_style_line) this.Parent).ue_style_changed(new PBString("NOPRINT"));
            return new PBLong(0);
        }

		private void _init()
		{
			this.X = new PBInt(1344);
			this.Y = new PBInt(40);
			this.Width = new PBInt(279);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("不打印");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

        public c__cbx_print()
        {
            this._init();
        }
    }

    // A plain edit box with no mask, so any text can be typed; uf_get_style parses it with Dec and
    // p_pen parses it with Long.
    [PBFieldInfoCollection(new object[] {"X", 923, typeof(PBInt), "Y", 152, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong)})]
    public class c__sle_pen_color : PBSingleLineEdit
    {
        // Fires on user edits and is also called directly by p_pen after a colour is picked.
        [PBEvent("modified"), PBEventToken(PBEventTokens.Modified)]
        public override PBLong modified()
        {
            ((c__u_style_line) this.Parent).ue_style_changed(new PBString("PEN"));
            return new PBLong(0);
        }

		private void _init()
		{
			this.X = new PBInt(923);
			this.Y = new PBInt(152);
			this.Width = new PBInt(343);
			this.Height = new PBInt(80);
			this.TabOrder = new PBInt(30);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			// The handler must be attached here for modified to run on edits.
			this.ModifiedEvent += new PBM_EventHandler(this.modified);
			this.OnInitialUpdate();
		}

        public c__sle_pen_color()
        {
            this._init();
        }
    }

    // A background colour box with the same setup as the pen colour box, including TabOrder 30.
    [PBFieldInfoCollection(new object[] {"X", 923, typeof(PBInt), "Y", 40, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong)})]
    public class c__sle_back_color : PBSingleLineEdit
    {
        // Sends PEN, not a code of its own, so the receiver cannot tell a background change apart
        // from a pen change.
        [PBEvent("modified"), PBEventToken(PBEventTokens.Modified)]
        public override PBLong modified()
        {
            ((c__u_style_line) this.Parent).ue_style_changed(new PBString("PEN"));
            return new PBLong(0);
        }

		private void _init()
		{
			this.X = new PBInt(923);
			this.Y = new PBInt(40);
			this.Width = new PBInt(343);
			this.Height = new PBInt(80);
			this.TabOrder = new PBInt(30);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.ModifiedEvent += new PBM_EventHandler(this.modified);
			this.OnInitialUpdate();
		}

        public c__sle_back_color()
        {
            this._init();
        }
    }

    // Caption for sle_height, level with it at Y 300 and Y 296.
    [PBFieldInfoCollection(new object[] {"X", 1925, typeof(PBInt), "Y", 300, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "Y2：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
    public class c__st_11 : PBStaticText
    {
		private void _init()
		{
			this.X = new PBInt(1925);
			this.Y = new PBInt(300);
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
			this.Text = new PBString("Y2：");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

        public c__st_11()
        {
            this._init();
        }
    }

    // Caption for sle_width, level with it at Y 184 and Y 168.
    [PBFieldInfoCollection(new object[] {"X", 1925, typeof(PBInt), "Y", 184, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "X2：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
    public class c__st_10 : PBStaticText
    {
		private void _init()
		{
			this.X = new PBInt(1925);
			this.Y = new PBInt(184);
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
			this.Text = new PBString("X2：");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

        public c__st_10()
        {
            this._init();
        }
    }

    // Caption for sle_above, at Y 300 next to the box at Y 280.
    [PBFieldInfoCollection(new object[] {"X", 1367, typeof(PBInt), "Y", 300, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "Y1：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
    public class c__st_9 : PBStaticText
    {
		private void _init()
		{
			this.X = new PBInt(1367);
			this.Y = new PBInt(300);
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
			this.Text = new PBString("Y1：");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

        public c__st_9()
        {
            this._init();
        }
    }

    // Caption for sle_left, at Y 184 next to the box at Y 168.
    [PBFieldInfoCollection(new object[] {"X", 1367, typeof(PBInt), "Y", 184, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "X1：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
    public class c__st_8 : PBStaticText
    {
		private void _init()
		{
			this.X = new PBInt(1367);
			this.Y = new PBInt(184);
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
			this.Text = new PBString("X1：");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

        public c__st_8()
        {
            this._init();
        }
    }

    // Caption for the pen width box, on the row at Y 52 against the box's Y 40.
    [PBFieldInfoCollection(new object[] {"X", 41, typeof(PBInt), "Y", 52, typeof(PBInt), "Width", 315, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "画笔宽度：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
    public class c__st_7 : PBStaticText
    {
		private void _init()
		{
			this.X = new PBInt(41);
			this.Y = new PBInt(52);
			this.Width = new PBInt(315);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("画笔宽度：");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

        public c__st_7()
        {
            this._init();
        }
    }

    // Caption for the pen type drop-down, at Y 164 against the list's Y 152.
    [PBFieldInfoCollection(new object[] {"X", 41, typeof(PBInt), "Y", 164, typeof(PBInt), "Width", 315, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "画笔方式：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
    public class c__st_6 : PBStaticText
    {
		private void _init()
		{
			this.X = new PBInt(41);
			this.Y = new PBInt(164);
			this.Width = new PBInt(315);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("画笔方式：");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

        public c__st_6()
        {
            this._init();
        }
    }

    // Caption for the pen colour box, at X 663 to the left of the box at X 923.
    [PBFieldInfoCollection(new object[] {"X", 663, typeof(PBInt), "Y", 164, typeof(PBInt), "Width", 315, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "画笔颜色：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
    public class c__st_5 : PBStaticText
    {
		private void _init()
		{
			this.X = new PBInt(663);
			this.Y = new PBInt(164);
			this.Width = new PBInt(315);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("画笔颜色：");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

        public c__st_5()
        {
            this._init();
        }
    }

    // Caption for the background colour box, at X 663 to the left of the box at X 923.
    [PBFieldInfoCollection(new object[] {"X", 663, typeof(PBInt), "Y", 52, typeof(PBInt), "Width", 315, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "背景颜色：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
    public class c__st_2 : PBStaticText
    {
		private void _init()
		{
			this.X = new PBInt(663);
			this.Y = new PBInt(52);
			this.Width = new PBInt(315);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("背景颜色：");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

        public c__st_2()
        {
            this._init();
        }
    }

    // Disabled name box with TabOrder 10, the lowest in the panel.
    [PBFieldInfoCollection(new object[] {"X", 1865, typeof(PBInt), "Y", 28, typeof(PBInt), "Width", 384, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Enabled", false, typeof(PBBoolean)})]
    public class c__sle_name : PBSingleLineEdit
    {
        // Sends NAME; the box is disabled, so this handler does not run on user typing.
        [PBEventToken(PBEventTokens.Modified), PBEvent("modified")]
        public override PBLong modified()
        {
            ((c__u_style_line) this.Parent).ue_style_changed(new PBString("NAME"));
            return new PBLong(0);
        }

		private void _init()
		{
			this.X = new PBInt(1865);
			this.Y = new PBInt(28);
			this.Width = new PBInt(384);
			this.Height = new PBInt(80);
			this.TabOrder = new PBInt(10);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			// Disabled, so the name can only be set by script.
			this.Enabled = new PBBoolean(false);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.ModifiedEvent += new PBM_EventHandler(this.modified);
			this.OnInitialUpdate();
		}

        public c__sle_name()
        {
            this._init();
        }
    }

    // Caption for the name box, placed just left of it.
    [PBFieldInfoCollection(new object[] {"X", 1650, typeof(PBInt), "Y", 36, typeof(PBInt), "Width", 165, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "名称：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
    public class c__st_1 : PBStaticText
    {
		private void _init()
		{
			this.X = new PBInt(1650);
			this.Y = new PBInt(36);
			this.Width = new PBInt(165);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("名称：");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

        public c__st_1()
        {
            this._init();
        }
    }

    [PBFieldInfoCollection(new object[] {"X", 302, typeof(PBInt), "Y", 152, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 376, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Sorted", false, typeof(PBBoolean), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "PictureMaskColor", 536870912, typeof(PBLong)})]
    public partial class c__ddplb_pen_type : PBDropDownPictureListBox
    {
        // The index argument is unused. Only PEN is sent, and the chosen item is read later by
        // uf_get_style through FindItem on the shown text.
        [PBEvent("selectionchanged"), PBEventToken(PBEventTokens.SelectionChanged)]
        public override PBLong selectionchanged(PBInt index)
        {
            ((c__u_style_line) this.Parent).ue_style_changed(new PBString("PEN"));
            return new PBLong(0);
        }

        // Items are added after _init, in order, so each item's 1-based position equals the pen
        // type plus one.
        public c__ddplb_pen_type()
        {
            this._init();
            // The list's items, which no piece sets: the pen labels for the pen style values 0 to 5
            // (solid, dash, dot, dash-dot, dash-dot-dot, null).
            foreach (string ls_item in new string[] { "实线", "虚线", "点线", "点划线", "双点划线", "无线条" }) this.AddItem(new PBString(ls_item));
        }
    }

    // Frames the four position boxes (X 1330 to 2464, Y 116 to 420). Its caption gives the
    // coordinate unit as 0.001 cm.
    [PBFieldInfoCollection(new object[] {"X", 1330, typeof(PBInt), "Y", 116, typeof(PBInt), "Width", 1134, typeof(PBInt), "Height", 304, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "位置(0.001cm)", typeof(PBString)})]
    public class c__gb_1 : PBGroupBox
    {
		// Sets the caption and frame only; a group box has no handler here.
		private void _init()
		{
			this.X = new PBInt(1330);
			this.Y = new PBInt(116);
			this.Width = new PBInt(1134);
			this.Height = new PBInt(304);
			this.TabOrder = new PBInt(40);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("位置(0.001cm)");
			this.OnInitialUpdate();
		}

        public c__gb_1()
        {
            this._init();
        }
    }

    // Captionless frame (Y 260 to 396) that encloses both radio buttons at Y 300 and groups them.
    [PBFieldInfoCollection(new object[] {"X", 87, typeof(PBInt), "Y", 260, typeof(PBInt), "Width", 1134, typeof(PBInt), "Height", 136, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong)})]
    public class c__gb_2 : PBGroupBox
    {
		// Applies the attribute's layout and colours; no caption is set.
		private void _init()
		{
			this.X = new PBInt(87);
			this.Y = new PBInt(260);
			this.Width = new PBInt(1134);
			this.Height = new PBInt(136);
			this.TabOrder = new PBInt(40);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.OnInitialUpdate();
		}

        public c__gb_2()
        {
            this._init();
        }
    }
}

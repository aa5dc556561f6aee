/*
 * A PowerBuilder user object that edits one c__object_style record through a panel of child
 * controls. uf_set_style copies a record into the controls, and uf_get_style copies the controls
 * back into a record. Bold, italic and underline live only in each toggle picture's PictureName,
 * and alignment lives in the shared is_alignment field, so both methods go through those. Each
 * child control's handler calls ue_style_changed on this object with a tag such as "FONT", "LRWH"
 * or "COLOR". That event has no body here, so any reaction comes from an override. The constructor
 * fills the font and size lists before any style is loaded.
 */
using System;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBGroup("u_style_bar", PBGroupType.UserObject, "d:\\fprint\\public.pbl", null)]
[PBFieldInfoCollection("Width", 2862, typeof(PBInt), "Height", 488, typeof(PBInt), "Border", true, typeof(PBBoolean), "BackColor", 78682240, typeof(PBLong), "TabTextColor", 33554432, typeof(PBLong))]
public partial class c__u_style_bar : PBUserObject
{
    /// <summary>
    /// Only runs _init. The child controls that the methods below use are built by create, not
    /// here, so this constructor must not touch them.
    /// </summary>
    public c__u_style_bar()
    {
        _init();
    }

    /// <summary>
    /// Notification hook that the child controls' handlers raise with a short tag naming what
    /// changed: TEXT, FONT, SIZE, BOLD, ITALIC, UNDERLINE, LEFT, CENTER, RIGHT, JUSTIFY, LRWH,
    /// COLOR, BORDER, DATE, NUM_CHG or PRINT. It is marked PBNoImplement and does nothing at this
    /// level, so reading the new values is left to an override. Several controls share one tag: the
    /// four position boxes all send LRWH, and both color boxes send COLOR.
    /// </summary>
    [PBEvent("ue_style_changed")]
    [PBNoImplement()]
    public virtual PBLong ue_style_changed(PBString as_type /* by value*/)
    {
        // There is no body, so a null long comes back; every caller in this object discards the
        // result.
        return PBLong.NullValue;
    }

    /// <summary>
    /// Appends the font-size choices to ddlb_size in display order. Two entries come first, then 10
    /// to 12 one apart, then 14 to 72 two apart (14, 16, ..., 72, which is 30 entries). ddlb_size
    /// has Sorted set to false, so this insertion order is what the list shows. AddItem appends, so
    /// a second call would add every size again; the constructor calls it once.
    /// </summary>
    [PBFunction("uf_load_true_type_size", new string[]{}, PBModifier.Public, PBFunctionType.kUserFunction)]
    public virtual void uf_load_true_type_size()
    {
        // li_size still holds its default when the next two lines run. Those two items come from
        // the fixed format strings "8" and "9", not from a counting value.
        PBInt li_size = PBInt.DefaultValue;
        ddlb_size.AddItem(PBSystemFunctions.String(li_size, new PBString("8")));
        ddlb_size.AddItem(PBSystemFunctions.String(li_size, new PBString("9")));
        // Starts the step-one run. The loop adds 10, 11 and 12 and leaves li_size at 13 when the
        // test fails.
        li_size = new PBInt(10);
        while((bool)(li_size <= new PBInt(12)))
        {
            // The "##" format turns the integer into its plain digits, e.g. 11 becomes "11", so
            // the list holds text, not numbers.
            ddlb_size.AddItem(PBSystemFunctions.String(li_size, new PBString("##")));
            li_size += (PBInt)1;
        }

        // Restarts at 14 instead of continuing from 13, so 13 is never offered.
        li_size = new PBInt(14);
        // The bound is inclusive, so 72 is added; li_size then becomes 74 and the loop ends.
        while((bool)(li_size <= new PBInt(72)))
        {
            ddlb_size.AddItem(PBSystemFunctions.String(li_size, new PBString("##")));
            // With a step of two, only even sizes from 14 upward appear, e.g. 14, 16, 18.
            li_size += new PBInt(2);
        }

    }

    /// <summary>
    /// Reads the current state of the controls into the caller's style record, which is passed by
    /// reference so its fields are written in place. T0 is constrained to c__object_style, so a
    /// derived style type can be passed too. Values are converted back to the record's encodings:
    /// border names become code strings, toggle pictures become weight and flag strings, and
    /// position text becomes integers scaled by 1000. Alignment is taken from is_alignment, not
    /// from the pictures. The flags that uf_set_style reads (is_text, is_num, num_chg, is_date,
    /// date_chg, show_border, is_print) are not written here.
    /// </summary>
    [PBFunction("uf_get_style", new string[]{"ref object_style"}, PBModifier.Public, PBFunctionType.kUserFunction)]
    public virtual void uf_get_style_c__object_style<T0>(ref T0 astr_style)
        where T0 : c__object_style
    {
        // sle_text is copied even when uf_set_style has disabled it, so a non-text style gets back
        // the text it was loaded with.
        astr_style.text = sle_text.Text;
        // sle_name is disabled from creation, so this returns what uf_set_style last wrote, or the
        // box's initial text if uf_set_style never ran.
        astr_style.name = sle_name.Text;
        // The border code comes from the hidden ddlb_border's text and is the inverse of
        // uf_set_style's mapping, e.g. "3D Raised" becomes "6". If the text matches none of the
        // seven names below, astr_style.border keeps the value it already had.
        PBString ls_text = ddlb_border.Text;
        if((bool)(ls_text == new PBString("None")))
        {
            astr_style.border = new PBString("0");
        }
        else if((bool)(ls_text == new PBString("Shadow Box")))
        {
            astr_style.border = new PBString("1");
        }
        else if((bool)(ls_text == new PBString("Box")))
        {
            astr_style.border = new PBString("2");
        }
        else if((bool)(ls_text == new PBString("Underline")))
        {
            astr_style.border = new PBString("4");
        }
        else if((bool)(ls_text == new PBString("3D Lowered")))
        {
            astr_style.border = new PBString("5");
        }
        else if((bool)(ls_text == new PBString("3D Raised")))
        {
            astr_style.border = new PBString("6");
        }
        else if((bool)(ls_text == new PBString("Resize")))
        {
            astr_style.border = new PBString("3");
        }
        // The font face is the dropdown's current text: "System" from its initializer until a
        // selection or uf_set_style changes it.
        astr_style.font_face = ddlb_font.Text;
        // The size is copied as text without checks. ddlb_size allows editing, so a typed value
        // not in the list, such as "13", passes straight through.
        astr_style.font_height = ddlb_size.Text;
        // Bold is read from the picture. The down bitmap means weight "700", and any other picture
        // name means "400". So a record loaded with weight "600" shows bold pressed and comes back
        // here as "700".
        if((bool)(p_bold.PictureName == new PBString("pb_b_dn.bmp")))
        {
            astr_style.font_weight = new PBString("700");
        }
        else
        {
            astr_style.font_weight = new PBString("400");
        }
        // Italic and underline use the same picture test and store "1" for the down bitmap, "0"
        // otherwise.
        if((bool)(p_italic.PictureName == new PBString("pb_i_dn.bmp")))
        {
            astr_style.italic = new PBString("1");
        }
        else
        {
            astr_style.italic = new PBString("0");
        }
        if((bool)(p_underline.PictureName == new PBString("pb_u_dn.bmp")))
        {
            astr_style.underline = new PBString("1");
        }
        else
        {
            astr_style.underline = new PBString("0");
        }
        // Copies the shared alignment code: "0" left, "1" right, "2" center, "3" justify. The
        // alignment buttons or uf_set_style set it, and it keeps its default string if neither has
        // run.
        astr_style.alignment = is_alignment;
        // Positions are shown as decimal text and stored as integers scaled by 1000. Text "2.500"
        // gives Dec 2.5, times 1000 = 2500, then cast to long. This is the reverse of the
        // divide-by-1000 display in uf_set_style.
        astr_style.x = (PBLong)(PBSystemFunctions.Dec(sle_left.Text) * new PBDecimal(new decimal(1000)));
        astr_style.y = (PBLong)(PBSystemFunctions.Dec(sle_above.Text) * new PBDecimal(new decimal(1000)));
        // Width and height use the same times-1000 scaling as the left and top offsets above.
        astr_style.width = (PBLong)(PBSystemFunctions.Dec(sle_width.Text) * new PBDecimal(new decimal(1000)));
        astr_style.height = (PBLong)(PBSystemFunctions.Dec(sle_height.Text) * new PBDecimal(new decimal(1000)));
        // Colors are not scaled. The text is the plain integer written by uf_set_style or by the
        // p_color/p_back pickers, passed through Dec and cast to long.
        astr_style.back_color = (PBLong)PBSystemFunctions.Dec(sle_color_back.Text);
        astr_style.text_color = (PBLong)PBSystemFunctions.Dec(sle_color_text.Text);
    }

    /// <summary>
    /// Loads a style record into the controls for display and editing. The border code becomes a
    /// list name, weight/italic/underline become up or down toggle bitmaps, and the alignment code
    /// becomes one pressed button. Scaled integer positions become three-decimal text. Most writes
    /// are guarded so a property changes only when its value differs. The record's is_text, is_num
    /// and is_date flags decide whether sle_text and the two conversion checkboxes are enabled.
    /// </summary>
    [PBFunction("uf_set_style", new string[]{"object_style"}, PBModifier.Public, PBFunctionType.kUserFunction)]
    public virtual void uf_set_style(c__object_style astr_style)
    {
        // Scratch variable, used first for the border name and then for each toggle's bitmap name.
        PBString ls_style = PBString.DefaultValue;
        sle_text.Text = astr_style.text;
        sle_name.Text = astr_style.name;
        // Text is editable only for styles flagged as text, but the value is loaded either way.
        if((bool)astr_style.is_text)
        {
            sle_text.Enabled = new PBBoolean(true);
        }
        else
        {
            sle_text.Enabled = new PBBoolean(false);
        }
        // Reverse of uf_get_style's border mapping. There is no branch for "3", which uf_get_style
        // produces from "Resize". For "3" or any other unlisted code, ls_style keeps its initial
        // default, and that value is what is compared with and written into ddlb_border below.
        PBString ls_border = astr_style.border;
        if((bool)(ls_border == new PBString("0")))
        {
            ls_style = new PBString("None");
        }
        else if((bool)(ls_border == new PBString("1")))
        {
            ls_style = new PBString("Shadow Box");
        }
        else if((bool)(ls_border == new PBString("2")))
        {
            ls_style = new PBString("Box");
        }
        else if((bool)(ls_border == new PBString("4")))
        {
            ls_style = new PBString("Underline");
        }
        else if((bool)(ls_border == new PBString("5")))
        {
            ls_style = new PBString("3D Lowered");
        }
        else if((bool)(ls_border == new PBString("6")))
        {
            ls_style = new PBString("3D Raised");
        }
        // Writes only on change. The same compare-then-assign pattern follows for the font, size
        // and picture properties.
        if((bool)(ddlb_border.Text != ls_style))
        {
            // This hidden list's text is the only place the border name is kept between this
            // method and uf_get_style.
            ddlb_border.Text = ls_style;
        }
        if((bool)(ddlb_font.Text != astr_style.font_face))
        {
            ddlb_font.Text = astr_style.font_face;
        }
        // A font height of "0" is skipped, so the size box keeps whatever it showed before. Any
        // other value is written when it differs, e.g. "10" replaces a shown "12".
        if((bool)(astr_style.font_height != new PBString("0")) && (bool)(ddlb_size.Text != astr_style.font_height))
        {
            ddlb_size.Text = astr_style.font_height;
        }
        // Only the exact weight "400" leaves bold up. Any other string, such as "700" or "600",
        // shows it pressed.
        if((bool)(astr_style.font_weight == new PBString("400")))
        {
            ls_style = new PBString("pb_b_up.bmp");
        }
        else
        {
            ls_style = new PBString("pb_b_dn.bmp");
        }
        if((bool)(p_bold.PictureName != ls_style))
        {
            p_bold.PictureName = ls_style;
        }
        // Italic and underline test the other way round from bold: only "1" presses the button,
        // and any other value leaves it up.
        if((bool)(astr_style.italic == new PBString("1")))
        {
            ls_style = new PBString("pb_i_dn.bmp");
        }
        else
        {
            ls_style = new PBString("pb_i_up.bmp");
        }
        if((bool)(p_italic.PictureName != ls_style))
        {
            p_italic.PictureName = ls_style;
        }
        if((bool)(astr_style.underline == new PBString("1")))
        {
            ls_style = new PBString("pb_u_dn.bmp");
        }
        else
        {
            ls_style = new PBString("pb_u_up.bmp");
        }
        if((bool)(p_underline.PictureName != ls_style))
        {
            p_underline.PictureName = ls_style;
        }
        // Alignment codes: "0" left, "1" right, "2" center, "3" justify, the same codes the
        // alignment buttons store. The four pictures are repainted only when the target button is
        // currently up. If it is already down, the other three are left as they are, which matches
        // the state the button handlers and these branches leave behind.
        PBString ls_just = astr_style.alignment;
        if((bool)(ls_just == new PBString("0")))
        {
            // Example: after a p_center click, left is up, so this branch presses left and
            // releases center, right and justify.
            if((bool)(p_left.PictureName == new PBString("pb_l_up.bmp")))
            {
                p_left.PictureName = new PBString("pb_l_dn.bmp");
                p_center.PictureName = new PBString("pb_c_up.bmp");
                p_right.PictureName = new PBString("pb_r_up.bmp");
                p_justify.PictureName = new PBString("pb_j_up.bmp");
            }
        }
        else if((bool)(ls_just == new PBString("1")))
        {
            if((bool)(p_right.PictureName == new PBString("pb_r_up.bmp")))
            {
                p_left.PictureName = new PBString("pb_l_up.bmp");
                p_center.PictureName = new PBString("pb_c_up.bmp");
                p_right.PictureName = new PBString("pb_r_dn.bmp");
                p_justify.PictureName = new PBString("pb_j_up.bmp");
            }
        }
        else if((bool)(ls_just == new PBString("2")))
        {
            if((bool)(p_center.PictureName == new PBString("pb_c_up.bmp")))
            {
                p_left.PictureName = new PBString("pb_l_up.bmp");
                p_center.PictureName = new PBString("pb_c_dn.bmp");
                p_right.PictureName = new PBString("pb_r_up.bmp");
                p_justify.PictureName = new PBString("pb_j_up.bmp");
            }
        }
        else if((bool)(ls_just == new PBString("3")))
        {
            if((bool)(p_justify.PictureName == new PBString("pb_j_up.bmp")))
            {
                p_left.PictureName = new PBString("pb_l_up.bmp");
                p_center.PictureName = new PBString("pb_c_up.bmp");
                p_right.PictureName = new PBString("pb_r_up.bmp");
                p_justify.PictureName = new PBString("pb_j_dn.bmp");
            }
        }
        // Copied unconditionally. For a code outside "0" to "3", the buttons keep their previous
        // look while the field, and so uf_get_style, carries the new code.
        is_alignment = astr_style.alignment;
        // Each conversion checkbox is enabled only for styles of the matching kind. When disabled,
        // its Checked state is left as it was, not cleared.
        if((bool)astr_style.is_num)
        {
            cbx_num_chg.Enabled = new PBBoolean(true);
            // Checked follows num_chg only inside the enabled branch, and the date checkbox below
            // works the same way with date_chg.
            if((bool)astr_style.num_chg)
            {
                cbx_num_chg.Checked = new PBBoolean(true);
            }
            else
            {
                cbx_num_chg.Checked = new PBBoolean(false);
            }
        }
        else
        {
            cbx_num_chg.Enabled = new PBBoolean(false);
        }
        if((bool)astr_style.is_date)
        {
            cbx_date_chg.Enabled = new PBBoolean(true);
            if((bool)astr_style.date_chg)
            {
                cbx_date_chg.Checked = new PBBoolean(true);
            }
            else
            {
                cbx_date_chg.Checked = new PBBoolean(false);
            }
        }
        else
        {
            cbx_date_chg.Enabled = new PBBoolean(false);
        }
        // Border and print flags go straight to their checkboxes. This method never changes those
        // two checkboxes' Enabled state.
        if((bool)astr_style.show_border)
        {
            cbx_border.Checked = new PBBoolean(true);
        }
        else
        {
            cbx_border.Checked = new PBBoolean(false);
        }
        if((bool)astr_style.is_print)
        {
            cbx_print.Checked = new PBBoolean(true);
        }
        else
        {
            cbx_print.Checked = new PBBoolean(false);
        }
        // Scaled integers become three-decimal text: x = 2500 gives 2500 / 1000 = 2.5, shown as
        // "2.500". The "#,##0.000" format adds a thousands separator from 1000 upward, e.g.
        // 1234567 becomes "1,234.567".
        sle_left.Text = PBSystemFunctions.String((PBDouble)astr_style.x / (PBDouble)new PBInt(1000), new PBString("#,##0.000"));
        sle_above.Text = PBSystemFunctions.String((PBDouble)astr_style.y / (PBDouble)new PBInt(1000), new PBString("#,##0.000"));
        sle_width.Text = PBSystemFunctions.String((PBDouble)astr_style.width / (PBDouble)new PBInt(1000), new PBString("#,##0.000"));
        sle_height.Text = PBSystemFunctions.String((PBDouble)astr_style.height / (PBDouble)new PBInt(1000), new PBString("#,##0.000"));
        // Colors are written as plain integers with no scaling, matching the Dec read in
        // uf_get_style.
        sle_color_back.Text = PBSystemFunctions.String(astr_style.back_color);
        sle_color_text.Text = PBSystemFunctions.String(astr_style.text_color);
    }

    /// <summary>
    /// Instantiates the 33 child controls and registers them in the inherited Control array with
    /// bounds 1 to 33. The methods above read these fields, so none of them may run before create.
    /// Adding or removing a control means changing this list, the array contents and bound, the
    /// field declarations, and destroy together.
    /// </summary>
    [PBEvent("create")]
    public override void create()
    {
        // CreateInstance is given the nested class name, and the result is cast to that nested
        // type so its own members are reachable through the field.
        this.p_color = (c__u_style_bar.c__p_color)this.CreateInstance(this, "c__p_color");
        this.p_back = (c__u_style_bar.c__p_back)this.CreateInstance(this, "c__p_back");
        this.sle_name = (c__u_style_bar.c__sle_name)this.CreateInstance(this, "c__sle_name");
        this.st_7 = (c__u_style_bar.c__st_7)this.CreateInstance(this, "c__st_7");
        this.cbx_print = (c__u_style_bar.c__cbx_print)this.CreateInstance(this, "c__cbx_print");
        this.sle_color_text = (c__u_style_bar.c__sle_color_text)this.CreateInstance(this, "c__sle_color_text");
        this.st_6 = (c__u_style_bar.c__st_6)this.CreateInstance(this, "c__st_6");
        this.sle_color_back = (c__u_style_bar.c__sle_color_back)this.CreateInstance(this, "c__sle_color_back");
        this.st_5 = (c__u_style_bar.c__st_5)this.CreateInstance(this, "c__st_5");
        this.sle_height = (c__u_style_bar.c__sle_height)this.CreateInstance(this, "c__sle_height");
        this.sle_width = (c__u_style_bar.c__sle_width)this.CreateInstance(this, "c__sle_width");
        this.st_4 = (c__u_style_bar.c__st_4)this.CreateInstance(this, "c__st_4");
        this.st_3 = (c__u_style_bar.c__st_3)this.CreateInstance(this, "c__st_3");
        this.sle_above = (c__u_style_bar.c__sle_above)this.CreateInstance(this, "c__sle_above");
        this.sle_left = (c__u_style_bar.c__sle_left)this.CreateInstance(this, "c__sle_left");
        this.st_2 = (c__u_style_bar.c__st_2)this.CreateInstance(this, "c__st_2");
        this.st_1 = (c__u_style_bar.c__st_1)this.CreateInstance(this, "c__st_1");
        this.cbx_border = (c__u_style_bar.c__cbx_border)this.CreateInstance(this, "c__cbx_border");
        this.cbx_date_chg = (c__u_style_bar.c__cbx_date_chg)this.CreateInstance(this, "c__cbx_date_chg");
        this.p_justify = (c__u_style_bar.c__p_justify)this.CreateInstance(this, "c__p_justify");
        this.cbx_num_chg = (c__u_style_bar.c__cbx_num_chg)this.CreateInstance(this, "c__cbx_num_chg");
        this.ddlb_font = (c__u_style_bar.c__ddlb_font)this.CreateInstance(this, "c__ddlb_font");
        this.ddlb_size = (c__u_style_bar.c__ddlb_size)this.CreateInstance(this, "c__ddlb_size");
        this.p_underline = (c__u_style_bar.c__p_underline)this.CreateInstance(this, "c__p_underline");
        this.p_italic = (c__u_style_bar.c__p_italic)this.CreateInstance(this, "c__p_italic");
        this.p_bold = (c__u_style_bar.c__p_bold)this.CreateInstance(this, "c__p_bold");
        this.p_right = (c__u_style_bar.c__p_right)this.CreateInstance(this, "c__p_right");
        this.p_center = (c__u_style_bar.c__p_center)this.CreateInstance(this, "c__p_center");
        this.p_left = (c__u_style_bar.c__p_left)this.CreateInstance(this, "c__p_left");
        this.ddlb_border = (c__u_style_bar.c__ddlb_border)this.CreateInstance(this, "c__ddlb_border");
        this.sle_text = (c__u_style_bar.c__sle_text)this.CreateInstance(this, "c__sle_text");
        this.gb_1 = (c__u_style_bar.c__gb_1)this.CreateInstance(this, "c__gb_1");
        this.gb_2 = (c__u_style_bar.c__gb_2)this.CreateInstance(this, "c__gb_2");
        // The entries follow the instantiation order above, and the upper bound 33 has to equal
        // the number of entries listed.
        this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {1, 33}), new PBDragObject[] {
            this.p_color, 
            this.p_back, 
            this.sle_name, 
            this.st_7, 
            this.cbx_print, 
            this.sle_color_text, 
            this.st_6, 
            this.sle_color_back, 
            this.st_5, 
            this.sle_height, 
            this.sle_width, 
            this.st_4, 
            this.st_3, 
            this.sle_above, 
            this.sle_left, 
            this.st_2, 
            this.st_1, 
            this.cbx_border, 
            this.cbx_date_chg, 
            this.p_justify, 
            this.cbx_num_chg, 
            this.ddlb_font, 
            this.ddlb_size, 
            this.p_underline, 
            this.p_italic, 
            this.p_bold, 
            this.p_right, 
            this.p_center, 
            this.p_left, 
            this.ddlb_border, 
            this.sle_text, 
            this.gb_1, 
            this.gb_2}));
    }

    /// <summary>
    /// Releases each child made in create through the current session, one call per field, in the
    /// same order. A control added to create needs its own line here.
    /// </summary>
    [PBEvent("destroy")]
    public override void destroy()
    {
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p_color);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p_back);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_name);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_7);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cbx_print);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_color_text);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_6);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_color_back);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_5);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_height);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_width);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_4);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_3);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_above);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_left);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_2);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_1);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cbx_border);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cbx_date_chg);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p_justify);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cbx_num_chg);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.ddlb_font);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.ddlb_size);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p_underline);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p_italic);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p_bold);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p_right);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p_center);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p_left);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.ddlb_border);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_text);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.gb_1);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.gb_2);
    }

    /// <summary>
    /// Fills ddlb_font with the font names reported by a c__u_cpp_getfontinf helper, then fills the
    /// size list, and returns 0. It relies on create having already built ddlb_font and ddlb_size.
    /// </summary>
    [PBEvent("constructor"), PBEventToken(PBEventTokens.pbm_constructor)]
    public override PBLong constructor()
    {
        PBInt li_count = PBInt.DefaultValue;
        PBInt i = PBInt.DefaultValue;
        PBString ls_fontname = PBString.DefaultValue;
        c__u_cpp_getfontinf lnvo_font = null;
        PBLong ll_err = PBLong.DefaultValue;
        // The helper is created here, and uf_init receives this object's window handle from
        // Handle(this) before the count or name calls.
        lnvo_font = (c__u_cpp_getfontinf)this.CreateInstance(typeof(c__u_cpp_getfontinf));
        lnvo_font.uf_init(Sybase.PowerBuilder.Win.PBSystemFunctions.Handle(this));
        // The font count drives the loop over indices 0 to count - 1.
        li_count = (PBInt)lnvo_font.uf_getfontcount();
        i = new PBInt(0);
        // count - 1 is computed in long and cast back. A count of 0 gives -1, so the body never
        // runs and no font names are added.
        while((bool)(i <= (PBInt)((PBLong)li_count - (PBLong)new PBInt(1))))
        {
            // A fresh 50-space buffer each pass is filled by uf_getfontname through the ref
            // parameter. Trim then strips leading and trailing spaces before the name is added.
            ls_fontname = PBSystemFunctions.Space((PBLong)new PBInt(50));
            lnvo_font.uf_getfontname(ref ls_fontname, i);
            ddlb_font.AddItem(PBSystemFunctions.Trim(ls_fontname));
            i += (PBInt)1;
        }

        // Sizes are loaded after the fonts. uf_load_true_type_size appends, and this is the only
        // call to it in this object.
        uf_load_true_type_size();
        return new PBLong(0);
    }

    /// <summary>
    /// Current alignment code, shared by the four alignment buttons and uf_set_style (which write
    /// it) and uf_get_style (which reads it). The buttons set "0", "1", "2" or "3". It holds the
    /// default string until one of these writers runs.
    /// </summary>
    [PBVariable(VariableTypeKind.Instance, "is_alignment", null, "u_style_bar", null, null, PBModifier.Public, "")]
    public PBString is_alignment = PBString.DefaultValue;

    /// <summary>
    /// Picker button for sle_color_text. It opens w_get_color seeded with that box's number and
    /// writes the chosen color back into the box.
    /// </summary>
    [PBFieldInfoCollection("X", 2775, typeof(PBInt), "Y", 280, typeof(PBInt), "Width", 73, typeof(PBInt), "Height", 64, typeof(PBInt), "OriginalSize", true, typeof(PBBoolean), "PictureName", "Custom067!", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__p_color : PBPicture
    {
        public c__p_color()
        {
            this._init();
        }

        /// <summary>
        /// Reads the current text, asks the color window for a value, and on a real choice updates
        /// the box and raises its modified event.
        /// </summary>
        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBLong ll_color = PBLong.DefaultValue;
            // Long() converts the box's text to the starting color, passed to the window as a
            // double. After OpenWithParm returns, the result is read from the application message
            // object's DoubleParm.
            Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_get_color>(ref c__eprint.GetCurrentApplication().w_get_color, (PBDouble)PBSystemFunctions.Long(((c__u_style_bar)this.Parent).sle_color_text.Text));
            ll_color = (PBLong)c__eprint.GetCurrentApplication().message.DoubleParm;
            // -1 means no choice was made: the box is left untouched and no notification is sent.
            if((bool)(ll_color == (PBLong)new PBInt(-1)))
            {
                return new PBLong(0);
            }
            ((c__u_style_bar)this.Parent).sle_color_text.Text = PBSystemFunctions.String(ll_color);
            ((c__u_style_bar)this.Parent).sle_color_text.modified();
            // The text was replaced and modified() called directly, because an assignment from
            // code is not a user edit. That call is what sends COLOR to the parent.
            return new PBLong(0);
        }

        /// <summary>
        /// Assigns the same values the class attribute lists, wires the event handler, and finishes
        /// with OnInitialUpdate. The nested controls below follow this pattern.
        /// </summary>
        private void _init()
        {
            this.X = new PBInt(2775);
            this.Y = new PBInt(280);
            this.Width = new PBInt(73);
            this.Height = new PBInt(64);
            this.OriginalSize = new PBBoolean(true);
            this.PictureName = new PBString("Custom067!");
            this.FocusRectangle = new PBBoolean(false);
            // Attaches the clicked override to the event. Without this line the override would
            // never run on a click.
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            // OnInitialUpdate comes last, after every property and handler is in place.
            this.OnInitialUpdate();
        }
    }

    /// <summary>
    /// Set by create and destroyed in destroy. It is null before create runs.
    /// </summary>
    public c__p_color p_color = null;

    /// <summary>
    /// Same as p_color, but reads and writes sle_color_back.
    /// </summary>
    [PBFieldInfoCollection("X", 2770, typeof(PBInt), "Y", 176, typeof(PBInt), "Width", 73, typeof(PBInt), "Height", 64, typeof(PBInt), "OriginalSize", true, typeof(PBBoolean), "PictureName", "Custom067!", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__p_back : PBPicture
    {
        public c__p_back()
        {
            this._init();
        }

        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBLong ll_color = PBLong.DefaultValue;
            // The starting value comes from sle_color_back, and the chosen value again arrives
            // through message.DoubleParm.
            Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_get_color>(ref c__eprint.GetCurrentApplication().w_get_color, (PBDouble)PBSystemFunctions.Long(((c__u_style_bar)this.Parent).sle_color_back.Text));
            ll_color = (PBLong)c__eprint.GetCurrentApplication().message.DoubleParm;
            // -1 again means no choice, so nothing is changed.
            if((bool)(ll_color == (PBLong)new PBInt(-1)))
            {
                return new PBLong(0);
            }
            ((c__u_style_bar)this.Parent).sle_color_back.Text = PBSystemFunctions.String(ll_color);
            ((c__u_style_bar)this.Parent).sle_color_back.modified();
            // As in p_color, calling modified() directly is what makes a picked color send COLOR.
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(2770);
            this.Y = new PBInt(176);
            this.Width = new PBInt(73);
            this.Height = new PBInt(64);
            this.OriginalSize = new PBBoolean(true);
            this.PictureName = new PBString("Custom067!");
            this.FocusRectangle = new PBBoolean(false);
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
    }

    /// <summary>
    /// Created in create, destroyed in destroy.
    /// </summary>
    public c__p_back p_back = null;

    /// <summary>
    /// Name display that the user cannot edit. Enabled is false from creation and nothing here
    /// enables it, so only uf_set_style fills it, and it has no modified handler.
    /// </summary>
    [PBFieldInfoCollection("X", 219, typeof(PBInt), "Y", 316, typeof(PBInt), "Width", 864, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "Pointer", "arrow!", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Enabled", false, typeof(PBBoolean))]
    public class c__sle_name : PBSingleLineEdit
    {
        public c__sle_name()
        {
            this._init();
        }

        private void _init()
        {
            this.X = new PBInt(219);
            this.Y = new PBInt(316);
            this.Width = new PBInt(864);
            this.Height = new PBInt(80);
            this.TabOrder = new PBInt(30);
            // A negative TextSize gives the size in points (8 here). The same setting appears on
            // each text-bearing control in this object.
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("MS Sans Serif");
            this.Pointer = new PBString("arrow!");
            this.TextColor = new PBLong(33554432);
            // Disabled from creation; uf_get_style still copies its text back into the record.
            this.Enabled = new PBBoolean(false);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.PBStyleLowered);
            this.OnInitialUpdate();
        }
    }

    /// <summary>
    /// Created in create, destroyed in destroy.
    /// </summary>
    public c__sle_name sle_name = null;

    /// <summary>
    /// Static label placed left of sle_name on the same row; it has no handlers.
    /// </summary>
    [PBFieldInfoCollection("X", 37, typeof(PBInt), "Y", 332, typeof(PBInt), "Width", 197, typeof(PBInt), "Height", 68, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "名称：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_7 : PBStaticText
    {
        public c__st_7()
        {
            this._init();
        }

        private void _init()
        {
            this.X = new PBInt(37);
            this.Y = new PBInt(332);
            this.Width = new PBInt(197);
            this.Height = new PBInt(68);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("名称：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
    }

    public c__st_7 st_7 = null;

    /// <summary>
    /// Checkbox set from the record's is_print flag by uf_set_style. Clicking only sends PRINT, and
    /// uf_get_style does not read Checked, so its value reaches a record only if an override reads
    /// it.
    /// </summary>
    [PBFieldInfoCollection("X", 672, typeof(PBInt), "Y", 232, typeof(PBInt), "Width", 462, typeof(PBInt), "Height", 72, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "不打印", typeof(PBString))]
    public class c__cbx_print : PBCheckBox
    {
        public c__cbx_print()
        {
            this._init();
        }

        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("PRINT"));
            // The result of ue_style_changed is ignored, and the click handler returns 0
            // regardless.
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(672);
            this.Y = new PBInt(232);
            this.Width = new PBInt(462);
            this.Height = new PBInt(72);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("不打印");
            // Attaches clicked so that a click sends PRINT.
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
    }

    /// <summary>
    /// Created in create, destroyed in destroy.
    /// </summary>
    public c__cbx_print cbx_print = null;

    /// <summary>
    /// Edit box for the record's text_color as a plain integer. User edits and p_color's choice
    /// both end in its modified event, which sends COLOR.
    /// </summary>
    [PBFieldInfoCollection("X", 2441, typeof(PBInt), "Y", 268, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 92, typeof(PBInt), "TabOrder", 70, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
    public class c__sle_color_text : PBSingleLineEdit
    {
        public c__sle_color_text()
        {
            this._init();
        }

        [PBEvent("modified"), PBEventToken(PBEventTokens.pbm_enmodified)]
        public override PBLong modified()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("COLOR"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(2441);
            this.Y = new PBInt(268);
            this.Width = new PBInt(343);
            this.Height = new PBInt(92);
            this.TabOrder = new PBInt(70);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("MS Sans Serif");
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.PBStyleLowered);
            // Wires modified, which p_color also calls directly after writing a picked color.
            this.ModifiedEvent += new PBM_EventHandler(this.modified);
            this.OnInitialUpdate();
        }
    }

    public c__sle_color_text sle_color_text = null;

    /// <summary>
    /// Static label placed left of sle_color_text on the same row.
    /// </summary>
    [PBFieldInfoCollection("X", 2286, typeof(PBInt), "Y", 276, typeof(PBInt), "Width", 169, typeof(PBInt), "Height", 56, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "前景：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_6 : PBStaticText
    {
        public c__st_6()
        {
            this._init();
        }

        private void _init()
        {
            this.X = new PBInt(2286);
            this.Y = new PBInt(276);
            this.Width = new PBInt(169);
            this.Height = new PBInt(56);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("前景：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
    }

    public c__st_6 st_6 = null;

    /// <summary>
    /// Edit box for back_color as a plain integer. Edits and p_back's choice both raise COLOR
    /// through modified.
    /// </summary>
    [PBFieldInfoCollection("X", 2441, typeof(PBInt), "Y", 168, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 92, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
    public class c__sle_color_back : PBSingleLineEdit
    {
        public c__sle_color_back()
        {
            this._init();
        }

        [PBEvent("modified"), PBEventToken(PBEventTokens.pbm_enmodified)]
        public override PBLong modified()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("COLOR"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(2441);
            this.Y = new PBInt(168);
            this.Width = new PBInt(343);
            this.Height = new PBInt(92);
            this.TabOrder = new PBInt(60);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("MS Sans Serif");
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.PBStyleLowered);
            // Wires modified, which p_back also calls directly after writing a picked color.
            this.ModifiedEvent += new PBM_EventHandler(this.modified);
            this.OnInitialUpdate();
        }
    }

    public c__sle_color_back sle_color_back = null;

    /// <summary>
    /// Static label placed left of sle_color_back on the same row.
    /// </summary>
    [PBFieldInfoCollection("X", 2286, typeof(PBInt), "Y", 188, typeof(PBInt), "Width", 169, typeof(PBInt), "Height", 56, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "背景：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_5 : PBStaticText
    {
        public c__st_5()
        {
            this._init();
        }

        private void _init()
        {
            this.X = new PBInt(2286);
            this.Y = new PBInt(188);
            this.Width = new PBInt(169);
            this.Height = new PBInt(56);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("背景：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
    }

    public c__st_5 st_5 = null;

    /// <summary>
    /// Height text, read back into astr_style.height at three-decimal scale. Any change sends LRWH,
    /// the tag shared by the four position boxes.
    /// </summary>
    [PBFieldInfoCollection("X", 1947, typeof(PBInt), "Y", 268, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 92, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
    public class c__sle_height : PBSingleLineEdit
    {
        public c__sle_height()
        {
            this._init();
        }

        [PBEvent("modified"), PBEventToken(PBEventTokens.pbm_enmodified)]
        public override PBLong modified()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("LRWH"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(1947);
            this.Y = new PBInt(268);
            this.Width = new PBInt(247);
            this.Height = new PBInt(92);
            this.TabOrder = new PBInt(50);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("MS Sans Serif");
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.PBStyleLowered);
            this.ModifiedEvent += new PBM_EventHandler(this.modified);
            this.OnInitialUpdate();
        }
    }

    public c__sle_height sle_height = null;

    /// <summary>
    /// Width text, mapped to astr_style.width. It also sends LRWH, so the tag alone does not say
    /// which of the four boxes changed.
    /// </summary>
    [PBFieldInfoCollection("X", 1947, typeof(PBInt), "Y", 168, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 92, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
    public class c__sle_width : PBSingleLineEdit
    {
        public c__sle_width()
        {
            this._init();
        }

        [PBEvent("modified"), PBEventToken(PBEventTokens.pbm_enmodified)]
        public override PBLong modified()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("LRWH"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(1947);
            this.Y = new PBInt(168);
            this.Width = new PBInt(247);
            this.Height = new PBInt(92);
            this.TabOrder = new PBInt(40);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("MS Sans Serif");
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.PBStyleLowered);
            this.ModifiedEvent += new PBM_EventHandler(this.modified);
            this.OnInitialUpdate();
        }
    }

    public c__sle_width sle_width = null;

    /// <summary>
    /// Static label in the lower row of the position group.
    /// </summary>
    [PBFieldInfoCollection("X", 1714, typeof(PBInt), "Y", 276, typeof(PBInt), "Width", 229, typeof(PBInt), "Height", 56, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "高度：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_4 : PBStaticText
    {
        public c__st_4()
        {
            this._init();
        }

        private void _init()
        {
            this.X = new PBInt(1714);
            this.Y = new PBInt(276);
            this.Width = new PBInt(229);
            this.Height = new PBInt(56);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("高度：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
    }

    public c__st_4 st_4 = null;

    /// <summary>
    /// Static label in the upper row of the position group.
    /// </summary>
    [PBFieldInfoCollection("X", 1714, typeof(PBInt), "Y", 188, typeof(PBInt), "Width", 229, typeof(PBInt), "Height", 56, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "长度：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_3 : PBStaticText
    {
        public c__st_3()
        {
            this._init();
        }

        private void _init()
        {
            this.X = new PBInt(1714);
            this.Y = new PBInt(188);
            this.Width = new PBInt(229);
            this.Height = new PBInt(56);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("长度：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
    }

    public c__st_3 st_3 = null;

    /// <summary>
    /// Top offset text, mapped to astr_style.y. An edit sends LRWH.
    /// </summary>
    [PBFieldInfoCollection("X", 1440, typeof(PBInt), "Y", 268, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 92, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
    public class c__sle_above : PBSingleLineEdit
    {
        public c__sle_above()
        {
            this._init();
        }

        [PBEvent("modified"), PBEventToken(PBEventTokens.pbm_enmodified)]
        public override PBLong modified()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("LRWH"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(1440);
            this.Y = new PBInt(268);
            this.Width = new PBInt(247);
            this.Height = new PBInt(92);
            this.TabOrder = new PBInt(40);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("MS Sans Serif");
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.PBStyleLowered);
            this.ModifiedEvent += new PBM_EventHandler(this.modified);
            this.OnInitialUpdate();
        }
    }

    public c__sle_above sle_above = null;

    /// <summary>
    /// Left offset text, mapped to astr_style.x. An edit sends LRWH.
    /// </summary>
    [PBFieldInfoCollection("X", 1440, typeof(PBInt), "Y", 168, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 92, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
    public class c__sle_left : PBSingleLineEdit
    {
        public c__sle_left()
        {
            this._init();
        }

        [PBEvent("modified"), PBEventToken(PBEventTokens.pbm_enmodified)]
        public override PBLong modified()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("LRWH"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(1440);
            this.Y = new PBInt(168);
            this.Width = new PBInt(247);
            this.Height = new PBInt(92);
            this.TabOrder = new PBInt(30);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("MS Sans Serif");
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.PBStyleLowered);
            this.ModifiedEvent += new PBM_EventHandler(this.modified);
            this.OnInitialUpdate();
        }
    }

    public c__sle_left sle_left = null;

    /// <summary>
    /// Static label placed left of sle_above in the lower row.
    /// </summary>
    [PBFieldInfoCollection("X", 1193, typeof(PBInt), "Y", 276, typeof(PBInt), "Width", 229, typeof(PBInt), "Height", 56, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "上边距：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_2 : PBStaticText
    {
        public c__st_2()
        {
            this._init();
        }

        private void _init()
        {
            this.X = new PBInt(1193);
            this.Y = new PBInt(276);
            this.Width = new PBInt(229);
            this.Height = new PBInt(56);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("上边距：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
    }

    public c__st_2 st_2 = null;

    /// <summary>
    /// Static label placed left of sle_left in the upper row.
    /// </summary>
    [PBFieldInfoCollection("X", 1193, typeof(PBInt), "Y", 188, typeof(PBInt), "Width", 229, typeof(PBInt), "Height", 56, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "左边距：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
    public class c__st_1 : PBStaticText
    {
        public c__st_1()
        {
            this._init();
        }

        private void _init()
        {
            this.X = new PBInt(1193);
            this.Y = new PBInt(188);
            this.Width = new PBInt(229);
            this.Height = new PBInt(56);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("左边距：");
            this.FocusRectangle = new PBBoolean(false);
            this.OnInitialUpdate();
        }
    }

    public c__st_1 st_1 = null;

    /// <summary>
    /// Checkbox set from show_border by uf_set_style. Clicking sends BORDER. It is the visible
    /// border control, since ddlb_border is hidden.
    /// </summary>
    [PBFieldInfoCollection("X", 672, typeof(PBInt), "Y", 132, typeof(PBInt), "Width", 462, typeof(PBInt), "Height", 72, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "显示边框", typeof(PBString))]
    public class c__cbx_border : PBCheckBox
    {
        public c__cbx_border()
        {
            this._init();
        }

        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("BORDER"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(672);
            this.Y = new PBInt(132);
            this.Width = new PBInt(462);
            this.Height = new PBInt(72);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("显示边框");
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
    }

    public c__cbx_border cbx_border = null;

    /// <summary>
    /// Enabled only for date styles by uf_set_style, which also sets Checked from date_chg in that
    /// case. Clicking sends DATE.
    /// </summary>
    [PBFieldInfoCollection("X", 37, typeof(PBInt), "Y", 232, typeof(PBInt), "Width", 549, typeof(PBInt), "Height", 72, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "自动转换日期大写", typeof(PBString))]
    public class c__cbx_date_chg : PBCheckBox
    {
        public c__cbx_date_chg()
        {
            this._init();
        }

        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("DATE"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(37);
            this.Y = new PBInt(232);
            this.Width = new PBInt(549);
            this.Height = new PBInt(72);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("自动转换日期大写");
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
    }

    public c__cbx_date_chg cbx_date_chg = null;

    /// <summary>
    /// Justify button. With p_left, p_center and p_right it forms a one-of-four choice whose state
    /// is is_alignment plus the up/down bitmaps.
    /// </summary>
    [PBFieldInfoCollection("X", 2729, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 87, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 100, typeof(PBInt), "PictureName", "pb_j_up.bmp", typeof(PBString))]
    public class c__p_justify : PBPicture
    {
        public c__p_justify()
        {
            this._init();
        }

        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).is_alignment = new PBString("3");
            // is_alignment is set before the pictures change and before the notification, so an
            // override that calls uf_get_style already sees "3".
            this.PictureName = new PBString("pb_j_dn.bmp");
            ((c__u_style_bar)this.Parent).p_center.PictureName = new PBString("pb_c_up.bmp");
            ((c__u_style_bar)this.Parent).p_left.PictureName = new PBString("pb_l_up.bmp");
            ((c__u_style_bar)this.Parent).p_right.PictureName = new PBString("pb_r_up.bmp");
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("JUSTIFY"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(2729);
            this.Y = new PBInt(20);
            this.Width = new PBInt(87);
            this.Height = new PBInt(80);
            this.TabOrder = new PBInt(100);
            this.PictureName = new PBString("pb_j_up.bmp");
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
    }

    public c__p_justify p_justify = null;

    /// <summary>
    /// Enabled only for numeric styles, with Checked set from num_chg in that case. Clicking sends
    /// NUM_CHG.
    /// </summary>
    [PBFieldInfoCollection("X", 37, typeof(PBInt), "Y", 132, typeof(PBInt), "Width", 549, typeof(PBInt), "Height", 64, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "自动转换金额大写", typeof(PBString))]
    public class c__cbx_num_chg : PBCheckBox
    {
        public c__cbx_num_chg()
        {
            this._init();
        }

        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("NUM_CHG"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(37);
            this.Y = new PBInt(132);
            this.Width = new PBInt(549);
            this.Height = new PBInt(64);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("自动转换金额大写");
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
    }

    public c__cbx_num_chg cbx_num_chg = null;

    /// <summary>
    /// Font list filled by the constructor. It shows "System" until a selection or uf_set_style
    /// replaces the text. Only selectionchanged is wired, so FONT is sent when a list item is
    /// picked.
    /// </summary>
    [PBFieldInfoCollection("X", 1175, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 626, typeof(PBInt), "Height", 776, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Text", "System", typeof(PBString), "VScrollBar", true, typeof(PBBoolean))]
    public class c__ddlb_font : PBDropDownListBox
    {
        public c__ddlb_font()
        {
            this._init();
        }

        [PBEvent("selectionchanged"), PBEventToken(PBEventTokens.pbm_cbnselchange)]
        public override PBLong selectionchanged(PBInt index)
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("FONT"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(1175);
            this.Y = new PBInt(20);
            this.Width = new PBInt(626);
            this.Height = new PBInt(776);
            this.TabOrder = new PBInt(30);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("MS Sans Serif");
            this.TextColor = new PBLong(33554432);
            this.Text = new PBString("System");
            this.VScrollBar = new PBBoolean(true);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.PBStyleLowered);
            // Attaches selectionchanged, the only handler this list has.
            this.SelectionChangedEvent += new PBM_EventHandler_i(this.selectionchanged);
            this.OnInitialUpdate();
        }
    }

    public c__ddlb_font ddlb_font = null;

    /// <summary>
    /// Editable size list. Picking an item and typing both send SIZE, so uf_get_style may read a
    /// size that is not in the list.
    /// </summary>
    [PBFieldInfoCollection("X", 1842, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 242, typeof(PBInt), "Height", 672, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 16777215, typeof(PBLong), "AllowEdit", true, typeof(PBBoolean), "Sorted", false, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean))]
    public class c__ddlb_size : PBDropDownListBox
    {
        public c__ddlb_size()
        {
            this._init();
        }

        [PBEvent("selectionchanged"), PBEventToken(PBEventTokens.pbm_cbnselchange)]
        public override PBLong selectionchanged(PBInt index)
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("SIZE"));
            return new PBLong(0);
        }

        /// <summary>
        /// Handles typed changes, so edited text sends SIZE as well as list picks.
        /// </summary>
        [PBEvent("modified"), PBEventToken(PBEventTokens.pbm_cbnmodified)]
        public override PBLong modified()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("SIZE"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(1842);
            this.Y = new PBInt(20);
            this.Width = new PBInt(242);
            this.Height = new PBInt(672);
            this.TabOrder = new PBInt(40);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("MS Sans Serif");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(16777215);
            // AllowEdit lets the user type any size; Sorted false keeps the order built by
            // uf_load_true_type_size.
            this.AllowEdit = new PBBoolean(true);
            this.Sorted = new PBBoolean(false);
            this.VScrollBar = new PBBoolean(true);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.PBStyleLowered);
            this.SelectionChangedEvent += new PBM_EventHandler_i(this.selectionchanged);
            this.ModifiedEvent += new PBM_EventHandler(this.modified);
            this.OnInitialUpdate();
        }
    }

    public c__ddlb_size ddlb_size = null;

    /// <summary>
    /// Toggle whose only state is its bitmap name. pb_u_up means off and pb_u_dn means on, which
    /// uf_get_style turns into "0" or "1".
    /// </summary>
    [PBFieldInfoCollection("X", 2313, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 87, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 70, typeof(PBInt), "PictureName", "pb_u_up.bmp", typeof(PBString))]
    public class c__p_underline : PBPicture
    {
        public c__p_underline()
        {
            this._init();
        }

        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBLong ll_i = PBLong.DefaultValue;
            // Any picture name other than the up bitmap counts as on, so a click from that state
            // sets it back to up.
            if((bool)(this.PictureName == new PBString("pb_u_up.bmp")))
            {
                this.PictureName = new PBString("pb_u_dn.bmp");
            }
            else
            {
                this.PictureName = new PBString("pb_u_up.bmp");
            }
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("UNDERLINE"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(2313);
            this.Y = new PBInt(20);
            this.Width = new PBInt(87);
            this.Height = new PBInt(80);
            this.TabOrder = new PBInt(70);
            this.PictureName = new PBString("pb_u_up.bmp");
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
    }

    public c__p_underline p_underline = null;

    /// <summary>
    /// Italic toggle. pb_i_dn means "1" to uf_get_style, and any other name means "0".
    /// </summary>
    [PBFieldInfoCollection("X", 2226, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 87, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "PictureName", "pb_i_up.bmp", typeof(PBString))]
    public class c__p_italic : PBPicture
    {
        public c__p_italic()
        {
            this._init();
        }

        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBLong ll_i = PBLong.DefaultValue;
            // Flips between the two bitmaps, then sends ITALIC whichever way it went.
            if((bool)(this.PictureName == new PBString("pb_i_up.bmp")))
            {
                this.PictureName = new PBString("pb_i_dn.bmp");
            }
            else
            {
                this.PictureName = new PBString("pb_i_up.bmp");
            }
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("ITALIC"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(2226);
            this.Y = new PBInt(20);
            this.Width = new PBInt(87);
            this.Height = new PBInt(80);
            this.TabOrder = new PBInt(60);
            this.PictureName = new PBString("pb_i_up.bmp");
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
    }

    public c__p_italic p_italic = null;

    /// <summary>
    /// Bold toggle. pb_b_dn is read as weight "700" by uf_get_style, and anything else as "400".
    /// </summary>
    [PBFieldInfoCollection("X", 2139, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 87, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "PictureName", "pb_b_up.bmp", typeof(PBString))]
    public class c__p_bold : PBPicture
    {
        public c__p_bold()
        {
            this._init();
        }

        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBLong ll_i = PBLong.DefaultValue;
            // Flips between the two bitmaps, then sends BOLD.
            if((bool)(this.PictureName == new PBString("pb_b_up.bmp")))
            {
                this.PictureName = new PBString("pb_b_dn.bmp");
            }
            else
            {
                this.PictureName = new PBString("pb_b_up.bmp");
            }
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("BOLD"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(2139);
            this.Y = new PBInt(20);
            this.Width = new PBInt(87);
            this.Height = new PBInt(80);
            this.TabOrder = new PBInt(50);
            this.PictureName = new PBString("pb_b_up.bmp");
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
    }

    public c__p_bold p_bold = null;

    /// <summary>
    /// Right-alignment button, storing "1".
    /// </summary>
    [PBFieldInfoCollection("X", 2638, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 87, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 100, typeof(PBInt), "PictureName", "pb_r_up.bmp", typeof(PBString))]
    public class c__p_right : PBPicture
    {
        public c__p_right()
        {
            this._init();
        }

        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).is_alignment = new PBString("1");
            // Only the other three buttons are reset, and this one is pressed regardless of its
            // previous state. A second click keeps right alignment and still sends RIGHT.
            this.PictureName = new PBString("pb_r_dn.bmp");
            ((c__u_style_bar)this.Parent).p_center.PictureName = new PBString("pb_c_up.bmp");
            ((c__u_style_bar)this.Parent).p_left.PictureName = new PBString("pb_l_up.bmp");
            ((c__u_style_bar)this.Parent).p_justify.PictureName = new PBString("pb_j_up.bmp");
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("RIGHT"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(2638);
            this.Y = new PBInt(20);
            this.Width = new PBInt(87);
            this.Height = new PBInt(80);
            this.TabOrder = new PBInt(100);
            this.PictureName = new PBString("pb_r_up.bmp");
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
    }

    public c__p_right p_right = null;

    /// <summary>
    /// Center button, storing "2". The codes are not in button order: left to right on screen the
    /// buttons store "0", "2", "1", "3".
    /// </summary>
    [PBFieldInfoCollection("X", 2546, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 87, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "PictureName", "pb_c_up.bmp", typeof(PBString))]
    public class c__p_center : PBPicture
    {
        public c__p_center()
        {
            this._init();
        }

        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).is_alignment = new PBString("2");
            // The field is already "2" when the pictures change; the other three are released
            // before CENTER is sent.
            this.PictureName = new PBString("pb_c_dn.bmp");
            ((c__u_style_bar)this.Parent).p_left.PictureName = new PBString("pb_l_up.bmp");
            ((c__u_style_bar)this.Parent).p_right.PictureName = new PBString("pb_r_up.bmp");
            ((c__u_style_bar)this.Parent).p_justify.PictureName = new PBString("pb_j_up.bmp");
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("CENTER"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(2546);
            this.Y = new PBInt(20);
            this.Width = new PBInt(87);
            this.Height = new PBInt(80);
            this.TabOrder = new PBInt(90);
            this.PictureName = new PBString("pb_c_up.bmp");
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
    }

    public c__p_center p_center = null;

    /// <summary>
    /// Left-alignment button, storing "0".
    /// </summary>
    [PBFieldInfoCollection("X", 2464, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 87, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 80, typeof(PBInt), "PictureName", "pb_l_up.bmp", typeof(PBString))]
    public class c__p_left : PBPicture
    {
        public c__p_left()
        {
            this._init();
        }

        [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).is_alignment = new PBString("0");
            // Same sequence as the other alignment buttons: the field is set first, this button
            // pressed, the rest released, then LEFT is sent.
            this.PictureName = new PBString("pb_l_dn.bmp");
            ((c__u_style_bar)this.Parent).p_center.PictureName = new PBString("pb_c_up.bmp");
            ((c__u_style_bar)this.Parent).p_right.PictureName = new PBString("pb_r_up.bmp");
            ((c__u_style_bar)this.Parent).p_justify.PictureName = new PBString("pb_j_up.bmp");
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("LEFT"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(2464);
            this.Y = new PBInt(20);
            this.Width = new PBInt(87);
            this.Height = new PBInt(80);
            this.TabOrder = new PBInt(80);
            this.PictureName = new PBString("pb_l_up.bmp");
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
    }

    public c__p_left p_left = null;

    /// <summary>
    /// Hidden list that only carries the border name between uf_set_style and uf_get_style. Its six
    /// items do not include "Underline", which both mapping methods handle.
    /// </summary>
    [PBFieldInfoCollection("Visible", false, typeof(PBBoolean), "X", 645, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 471, typeof(PBInt), "Height", 324, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Text", "None", typeof(PBString), "VScrollBar", true, typeof(PBBoolean))]
    public class c__ddlb_border : PBDropDownListBox
    {
        public c__ddlb_border()
        {
            this._init();
        }

        [PBEvent("selectionchanged"), PBEventToken(PBEventTokens.pbm_cbnselchange)]
        public override PBLong selectionchanged(PBInt index)
        {
            // Returns 0 and does nothing else; the initializer below detaches rather than attaches
            // it.
            PBLong ll_i = PBLong.DefaultValue;
            return new PBLong(0);
        }

        private void _init()
        {
            // Visible is false, so the user never sees or picks from this list.
            this.Visible = new PBBoolean(false);
            this.X = new PBInt(645);
            this.Y = new PBInt(20);
            this.Width = new PBInt(471);
            this.Height = new PBInt(324);
            this.TabOrder = new PBInt(20);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("MS Sans Serif");
            this.TextColor = new PBLong(33554432);
            this.Text = new PBString("None");
            this.VScrollBar = new PBBoolean(true);
            // Six names at list positions 1 to 6. The codes they map to are given in uf_get_style.
            this.Item.AssignFrom(new PBBoundedStringArray(new PBArray.ArrayBounds(new int[] {1, 6}), new PBString[] {
                new PBString("None"), 
                new PBString("Shadow Box"), 
                new PBString("Box"), 
                new PBString("3D Lowered"), 
                new PBString("3D Raised"), 
                new PBString("Resize")}));
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.PBStyleLowered);
            // -= removes this handler instead of adding it, so this initializer does not attach
            // the override above.
            this.SelectionChangedEvent -= new PBM_EventHandler_i(this.selectionchanged);
            this.OnInitialUpdate();
        }
    }

    public c__ddlb_border ddlb_border = null;

    /// <summary>
    /// The style's displayed text. uf_set_style enables it only for text styles, and each edit
    /// sends TEXT.
    /// </summary>
    [PBFieldInfoCollection("X", 23, typeof(PBInt), "Y", 24, typeof(PBInt), "Width", 1120, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "Pointer", "arrow!", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
    public class c__sle_text : PBSingleLineEdit
    {
        public c__sle_text()
        {
            this._init();
        }

        [PBEvent("modified"), PBEventToken(PBEventTokens.pbm_enmodified)]
        public override PBLong modified()
        {
            PBLong ll_i = PBLong.DefaultValue;
            ((c__u_style_bar)this.Parent).ue_style_changed(new PBString("TEXT"));
            return new PBLong(0);
        }

        private void _init()
        {
            this.X = new PBInt(23);
            this.Y = new PBInt(24);
            this.Width = new PBInt(1120);
            this.Height = new PBInt(80);
            this.TabOrder = new PBInt(10);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("MS Sans Serif");
            this.Pointer = new PBString("arrow!");
            this.TextColor = new PBLong(33554432);
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.PBStyleLowered);
            this.ModifiedEvent += new PBM_EventHandler(this.modified);
            this.OnInitialUpdate();
        }
    }

    public c__sle_text sle_text = null;

    /// <summary>
    /// Frame around the four position boxes. Its caption gives centimetres as the unit of the
    /// numbers typed there, which are stored times 1000.
    /// </summary>
    [PBFieldInfoCollection("X", 1170, typeof(PBInt), "Y", 120, typeof(PBInt), "Width", 1074, typeof(PBInt), "Height", 268, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "位置(单位cm)", typeof(PBString))]
    public class c__gb_1 : PBGroupBox
    {
        public c__gb_1()
        {
            this._init();
        }

        private void _init()
        {
            this.X = new PBInt(1170);
            this.Y = new PBInt(120);
            this.Width = new PBInt(1074);
            this.Height = new PBInt(268);
            this.TabOrder = new PBInt(20);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("位置(单位cm)");
            this.OnInitialUpdate();
        }
    }

    public c__gb_1 gb_1 = null;

    /// <summary>
    /// Frame around the two color boxes, their labels and the two picker buttons.
    /// </summary>
    [PBFieldInfoCollection("X", 2249, typeof(PBInt), "Y", 120, typeof(PBInt), "Width", 594, typeof(PBInt), "Height", 268, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "颜色", typeof(PBString))]
    public class c__gb_2 : PBGroupBox
    {
        public c__gb_2()
        {
            this._init();
        }

        private void _init()
        {
            this.X = new PBInt(2249);
            this.Y = new PBInt(120);
            this.Width = new PBInt(594);
            this.Height = new PBInt(268);
            this.TabOrder = new PBInt(30);
            this.TextSize = new PBInt(-8);
            this.Weight = new PBInt(400);
            this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBFont_Ansi);
            this.FontPitch = new PBFontPitchValue(PBFontPitch.PBFont_Variable);
            this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBFont_Swiss);
            this.FaceName = new PBString("Arial");
            this.TextColor = new PBLong(33554432);
            this.BackColor = new PBLong(67108864);
            this.Text = new PBString("颜色");
            this.OnInitialUpdate();
        }
    }

    /// <summary>
    /// Created in create and destroyed in destroy, like each control field above.
    /// </summary>
    public c__gb_2 gb_2 = null;
}

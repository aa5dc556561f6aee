/*
 * Implements a PowerBuilder user object for editing the text style of one report element: name,
 * content, print flag, border, layer, font face, size and height, bold, italic and underline,
 * alignment, position and size, and two colours. uf_set_style copies a c__object_style_text record
 * into the child controls, and uf_get_style copies the controls back into such a record. Between
 * those two calls the state lives in the controls themselves, plus the is_alignment and is_bound
 * strings. Each editing control reports a user change by calling the parent's ue_style_changed
 * with a short tag such as "SIZE" or "LRWH", and this class leaves that event for an override to
 * handle. create() must run before any other member, because it builds every child control the
 * others touch; the constructor event then fills the font and size lists.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder.Common;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBFieldInfoCollection(new object[] {"Width",2862,typeof(Sybase.PowerBuilder.PBInt),"Height",460,typeof(Sybase.PowerBuilder.PBInt),"Border",true,typeof(Sybase.PowerBuilder.PBBoolean),"BackColor",78682240,typeof(Sybase.PowerBuilder.PBLong),"TabTextColor",33554432,typeof(Sybase.PowerBuilder.PBLong)})]
[PBGroup("u_style_text", PBGroupType.UserObject, "d:\\fprint\\reportdesign.pbl", null)]
public partial class c__u_style_text : PBUserObject
{
	#region "Class Data"
	// Thirty-six child controls, one field each, all null until create() instantiates them and
	// released by destroy(). None of them may be used before create() or after destroy().
	public c__u_style_text.c__gb_3 gb_3;
	public c__u_style_text.c__st_8 st_8;
	public c__u_style_text.c__gb_2 gb_2;
	public c__u_style_text.c__gb_1 gb_1;
	// Content field; each edit reports "TEXT", and uf_get_style copies its text into the record's
	// text field.
	public c__u_style_text.c__sle_text sle_text;
	// Hidden list of English border names; the border value travels through ddplb_border instead,
	// and nothing in this class reads this list's text.
	public c__u_style_text.c__ddlb_border ddlb_border;
	// p_left, p_center, p_right and p_justify form an alignment group whose state is their
	// PictureName: the chosen one shows its "_dn" bitmap and the others their "_up" bitmap.
	public c__u_style_text.c__p_left p_left;
	public c__u_style_text.c__p_center p_center;
	public c__u_style_text.c__p_right p_right;
	// p_bold, p_italic and p_underline are toggles whose on state is the "_dn" bitmap name;
	// uf_get_style reads that name, since there is no separate flag.
	public c__u_style_text.c__p_bold p_bold;
	public c__u_style_text.c__p_italic p_italic;
	public c__u_style_text.c__p_underline p_underline;
	// Point-size list filled by uf_load_true_type_size; it also accepts typed values, which its
	// modified event converts into em_font through gd_font_change.
	public c__u_style_text.c__ddlb_size ddlb_size;
	// Font-face list, filled during the constructor event with the names reported by
	// c__u_cpp_getfontinf.
	public c__u_style_text.c__ddlb_font ddlb_font;
	public c__u_style_text.c__p_justify p_justify;
	public c__u_style_text.c__st_1 st_1;
	public c__u_style_text.c__st_2 st_2;
	public c__u_style_text.c__st_3 st_3;
	public c__u_style_text.c__st_4 st_4;
	public c__u_style_text.c__st_5 st_5;
	// Background and text colours are held as the decimal text of a long value; p_back and p_color
	// can set them from a colour dialog.
	public c__u_style_text.c__sle_color_back sle_color_back;
	public c__u_style_text.c__st_6 st_6;
	public c__u_style_text.c__sle_color_text sle_color_text;
	// Checked state mirrors the record's is_print flag in both directions.
	public c__u_style_text.c__cbx_print cbx_print;
	public c__u_style_text.c__st_7 st_7;
	// Disabled, so the user cannot type into it; uf_set_style fills it and uf_get_style copies it
	// back into the record's name.
	public c__u_style_text.c__sle_name sle_name;
	public c__u_style_text.c__p_back p_back;
	public c__u_style_text.c__p_color p_color;
	// em_left, em_above, em_width and em_height hold position and size as digits under the mask
	// "#####", which leaves room for five digits.
	public c__u_style_text.c__em_left em_left;
	public c__u_style_text.c__em_above em_above;
	public c__u_style_text.c__em_width em_width;
	public c__u_style_text.c__em_height em_height;
	// rb_above and rb_down choose the layer; uf_get_style stores rb_above.Checked as ib_above,
	// while uf_set_style sets neither button.
	public c__u_style_text.c__rb_above rb_above;
	public c__u_style_text.c__rb_down rb_down;
	// Edit mask for the font height, the second unit of the font size; its modified event divides
	// by gd_font_change to update ddlb_size.
	public c__u_style_text.c__em_font em_font;
	// Holds the border choice as its visible label text, not as an index, so uf_set_style and
	// uf_get_style translate codes and labels by exact string match.
	public c__u_style_text.c__ddplb_border ddplb_border;
	#endregion

	#region "Constructor/Destructor"
	public c__u_style_text()
	{
		_init();
	}
	#endregion


	// Notification hook called by the editing child controls after a change, with a tag naming
	// what changed: TEXT, NOPRINT, BORDER, BOUND, FONT, SIZE, BOLD, ITALIC, UNDERLINE, LEFT,
	// CENTER, RIGHT, JUSTIFY, LRWH or COLOR. The tag is the only argument, so a handler that needs
	// the new values must read them from the controls, for example through uf_get_style.
	[PBEvent("ue_style_changed")]
	[PBNoImplement]
	public virtual PBLong ue_style_changed(PBString as_type)
	{
	    // Marked PBNoImplement; this body only returns a null long, so nothing reacts to edits
	    // unless a descendant overrides the event.
	    return PBLong.NullValue;
	}


	// Appends the offered point sizes to ddlb_size in ascending order: two entries from the
	// formats "8" and "9", then 10 to 12, then every even size from 14 to 72. That is 2 + 3 + 30 =
	// 35 items per call. Nothing clears the list first, so a second call would add each size
	// again.
	[PBFunction("uf_load_true_type_size", new string[] {}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void uf_load_true_type_size()
	{
	    // li_temp is still at PBInt's default when the first two items are formatted, so only the
	    // format strings "8" and "9" differ between those two calls.
	    PBInt li_temp = PBInt.DefaultValue;
	
	    // These two entries are formatted from li_temp with a format string, just like the loop
	    // entries below, and are not plain literals.
	    ddlb_size.AddItem(PBSystemFunctions.String((PBAny)(li_temp),new PBString("8")));
	    ddlb_size.AddItem(PBSystemFunctions.String((PBAny)(li_temp),new PBString("9")));
	
	    // Sizes 10 to 12 step by one; the "##" format prints each as its two digits, so 11 becomes
	    // "11".
	    li_temp = new PBInt(10);
	    // The test is inclusive, so 12 is added and the loop leaves with li_temp at 13.
	    while ((bool)(li_temp <= new PBInt(12)))   // for data 10 to 12 step 1
	    {
	        ddlb_size.AddItem(PBSystemFunctions.String((PBAny)(li_temp),new PBString("##"))); 
	        li_temp += (PBInt)1; // step 1
	    }// end for 
	
	    // From 14 the sizes step by two, giving 14, 16, ..., 70, 72. Odd sizes above 13 are never
	    // offered.
	    li_temp = new PBInt(14);
	    // The loop ends once li_temp reaches 74, so 72 is the last item; there are (72 - 14) / 2 +
	    // 1 = 30 items in this range.
	    while ((bool)(li_temp <= new PBInt(72)))   // for data 14 to 72 step 2
	    {
	        ddlb_size.AddItem(PBSystemFunctions.String((PBAny)(li_temp),new PBString("##"))); 
	        li_temp = li_temp + new PBInt(2); // step 2
	    }// end for 
	}

	// Loads one style record into the controls. Each field goes to the control that shows it, and
	// encoded fields are translated along the way: border code to label, weight and flags to
	// bitmap names, alignment code to the pressed alignment picture, numbers to text. astr_style
	// is read field by field without a null check. The method writes Text and PictureName directly
	// and does not itself call ue_style_changed.
	[PBFunction("uf_set_style", new string[] {"object_style_text"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void uf_set_style(c__object_style_text astr_style)
	{
	    // Scratch space for the bitmap name each toggle should show, so it can be compared with
	    // the current name before any write.
	    PBString ls_value = PBString.DefaultValue;
	
	    // Name and content are copied as they stand; sle_name is disabled, so this is the normal
	    // way its text changes.
	    sle_name.Text = astr_style.name;
	    sle_text.Text = astr_style.text;
	    // The checkbox simply mirrors is_print: true checks it, false clears it.
	    if ((bool)(astr_style.is_print))
	    {
	        cbx_print.Checked = new PBBoolean(true);
	    }
	    else
	    {
	        cbx_print.Checked = new PBBoolean(false);
	    }// end if
	
	    // Border codes "0" to "6" map to the seven ddplb_border labels: no border, shadow,
	    // rectangle, double line, underline, lowered and raised. Any other code, including an
	    // empty one, matches no branch and leaves the list showing the label from the last call.
	    // For example, a record with border "7" is shown with whatever border was already
	    // selected.
	    PBString ls_border = (PBString)(astr_style.border);
	    if((bool)(ls_border == new PBString("0")))
	    {   //case '0'
	        ((PBDropDownListBox)ddplb_border).Text = new PBString("无边框");
	    }
	    else if((bool)(ls_border == new PBString("1")))
	    {   //case '1'
	        ((PBDropDownListBox)ddplb_border).Text = new PBString("阴影边框");
	    }
	    else if((bool)(ls_border == new PBString("2")))
	    {   //case '2'
	        ((PBDropDownListBox)ddplb_border).Text = new PBString("矩形边框");
	    }
	    else if((bool)(ls_border == new PBString("3")))
	    {   //case '3'
	        ((PBDropDownListBox)ddplb_border).Text = new PBString("双线边框");
	    }
	    else if((bool)(ls_border == new PBString("4")))
	    {   //case '4'
	        ((PBDropDownListBox)ddplb_border).Text = new PBString("下划线边框");
	    }
	    else if((bool)(ls_border == new PBString("5")))
	    {   //case '5'
	        ((PBDropDownListBox)ddplb_border).Text = new PBString("凹下边框");
	    }
	    else if((bool)(ls_border == new PBString("6")))
	    {   //case '6'
	        ((PBDropDownListBox)ddplb_border).Text = new PBString("凸起边框");
	    }
	
	    // No control shows is_bound; it is held only so that uf_get_style can hand back the same
	    // value.
	    is_bound = astr_style.bound;
	    // The face is assigned only when it differs from the current text, so loading a record
	    // whose face is already shown leaves ddlb_font untouched.
	    if ((bool)(ddlb_font.Text != astr_style.font_face))
	    {
	        ddlb_font.Text = astr_style.font_face;
	    }// end if
	    // Size and height are copied exactly as stored, with no gd_font_change conversion here.
	    // The two controls therefore show whatever pair the record holds, whether or not the
	    // values match each other under the factor.
	    ddlb_size.Text = astr_style.font_size;
	    ((PBMultiLineEdit)em_font).Text = astr_style.font_height;
	
	    // Only the exact weight "400" counts as not bold; any other value, such as "700", "600" or
	    // an empty string, presses the bold toggle. uf_get_style writes "700" for a pressed
	    // toggle, so a loaded weight of "600" comes back as "700".
	    if ((bool)(astr_style.font_weight == new PBString("400")))
	    {
	        ls_value = new PBString("pb_b_up.bmp");
	    }
	    else
	    {
	        ls_value = new PBString("pb_b_dn.bmp");
	    }// end if
	    // PictureName is written only when it really changes; italic and underline below follow
	    // the same pattern.
	    if ((bool)(p_bold.PictureName != ls_value))
	    {
	        p_bold.PictureName = ls_value;
	    }// end if
	
	    // Italic uses the reverse test from bold: only "1" presses the toggle, and any other
	    // value, "0" or empty, leaves it up.
	    if ((bool)(astr_style.italic == new PBString("1")))
	    {
	        ls_value = new PBString("pb_i_dn.bmp");
	    }
	    else
	    {
	        ls_value = new PBString("pb_i_up.bmp");
	    }// end if
	    if ((bool)(p_italic.PictureName != ls_value))
	    {
	        p_italic.PictureName = ls_value;
	    }// end if
	
	    // Underline follows the italic rule: "1" shows pb_u_dn.bmp, and any other value shows
	    // pb_u_up.bmp.
	    if ((bool)(astr_style.underline == new PBString("1")))
	    {
	        ls_value = new PBString("pb_u_dn.bmp");
	    }
	    else
	    {
	        ls_value = new PBString("pb_u_up.bmp");
	    }// end if
	    if ((bool)(p_underline.PictureName != ls_value))
	    {
	        p_underline.PictureName = ls_value;
	    }// end if
	
	    // Alignment codes are "0" left, "1" right, "2" center and "3" justify. Each branch
	    // repaints the four pictures only when the target picture is currently up. If the target
	    // is already down, the group is taken to show that choice already and nothing is written.
	    PBString ls_alignment = (PBString)(astr_style.alignment);
	    if((bool)(ls_alignment == new PBString("0"))) //case '0'
	    {
	        // For example, with center pressed and code "0", p_left still shows pb_l_up.bmp, so
	        // all four pictures are reset and p_left ends down while center goes up.
	        if ((bool)(p_left.PictureName == new PBString("pb_l_up.bmp")))
	        {
	            p_left.PictureName = new PBString("pb_l_dn.bmp");
	            p_center.PictureName = new PBString("pb_c_up.bmp");
	            p_right.PictureName = new PBString("pb_r_up.bmp");
	            p_justify.PictureName = new PBString("pb_j_up.bmp");
	        }// end if
	    }
	    else if((bool)(ls_alignment == new PBString("1"))) //case '1'
	    {
	        // Code "1" is right, not center; the test is on p_right's up bitmap.
	        if ((bool)(p_right.PictureName == new PBString("pb_r_up.bmp")))
	        {
	            p_left.PictureName = new PBString("pb_l_up.bmp");
	            p_center.PictureName = new PBString("pb_c_up.bmp");
	            p_right.PictureName = new PBString("pb_r_dn.bmp");
	            p_justify.PictureName = new PBString("pb_j_up.bmp");
	        }// end if
	    }
	    else if((bool)(ls_alignment == new PBString("2"))) //case '2'
	    {
	        // Code "2" is center; the repaint happens only when p_center is currently up.
	        if ((bool)(p_center.PictureName == new PBString("pb_c_up.bmp")))
	        {
	            p_left.PictureName = new PBString("pb_l_up.bmp");
	            p_center.PictureName = new PBString("pb_c_dn.bmp");
	            p_right.PictureName = new PBString("pb_r_up.bmp");
	            p_justify.PictureName = new PBString("pb_j_up.bmp");
	        }// end if
	    }
	    else if((bool)(ls_alignment == new PBString("3"))) //case '3'
	    {
	        // Justify is the fourth state; its pressed bitmap is pb_j_dn.bmp.
	        if ((bool)(p_justify.PictureName == new PBString("pb_j_up.bmp")))
	        {
	            p_left.PictureName = new PBString("pb_l_up.bmp");
	            p_center.PictureName = new PBString("pb_c_up.bmp");
	            p_right.PictureName = new PBString("pb_r_up.bmp");
	            p_justify.PictureName = new PBString("pb_j_dn.bmp");
	        }// end if
	    }
	
	    // is_alignment is stored for every code, even one outside "0" to "3" that moved no
	    // picture, and uf_get_style returns this string rather than reading the pictures.
	    is_alignment = astr_style.alignment;
	
	    ((PBMultiLineEdit)em_left).Text = PBSystemFunctions.String((PBAny)(astr_style.x));
	    ((PBMultiLineEdit)em_above).Text = PBSystemFunctions.String((PBAny)(astr_style.y));
	    ((PBMultiLineEdit)em_width).Text = PBSystemFunctions.String((PBAny)(astr_style.width));
	    ((PBMultiLineEdit)em_height).Text = PBSystemFunctions.String((PBAny)(astr_style.height));
	    // Colours are shown as the decimal text of their long value; p_back, p_color and
	    // uf_get_style all parse that text back.
	    sle_color_back.Text = PBSystemFunctions.String((PBAny)(astr_style.back_color));
	    sle_color_text.Text = PBSystemFunctions.String((PBAny)(astr_style.text_color));
	}

	// Copies the controls into astr_style, the reverse of uf_set_style. The method is generic over
	// any type derived from c__object_style_text and takes the record by ref. It writes into the
	// object already referenced and never assigns a new one, so the caller must pass an existing
	// record. Fields with no matching control, namely bound and alignment, are taken from is_bound
	// and is_alignment.
	[PBFunction("uf_get_style", new string[] {"ref object_style_text"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void uf_get_style_c__object_style_text<T0>(ref T0 astr_style) where T0 : c__object_style_text
	{
	    // Name and content are copied as raw text, with no trimming.
	    astr_style.name = sle_name.Text;
	    astr_style.text = sle_text.Text;
	    // is_print follows the checkbox directly, true when checked.
	    if ((bool)(cbx_print.Checked))
	    {
	        astr_style.is_print = new PBBoolean(true);
	    }
	    else
	    {
	        astr_style.is_print = new PBBoolean(false);
	    }// end if
	
	    // The border label is mapped back to its code, the inverse of uf_set_style's table. A
	    // label that matches none of the seven, such as empty text, writes nothing, so
	    // astr_style.border keeps the value it had when passed in.
	    PBString ls_border = (PBString)(((PBDropDownListBox)ddplb_border).Text);
	    if((bool)(ls_border == new PBString("无边框"))) //case '无边框'
	    {
	        astr_style.border = new PBString("0");
	    }
	    else if((bool)(ls_border == new PBString("阴影边框"))) //case '阴影边框'
	    {
	        astr_style.border = new PBString("1");
	    }
	    else if((bool)(ls_border == new PBString("矩形边框"))) //case '矩形边框'
	    {
	        astr_style.border = new PBString("2");
	    }
	    else if((bool)(ls_border == new PBString("双线边框"))) //case '双线边框'
	    {
	        astr_style.border = new PBString("3");
	    }
	    else if((bool)(ls_border == new PBString("下划线边框"))) //case '下划线边框'
	    {
	        astr_style.border = new PBString("4");
	    }
	    else if((bool)(ls_border == new PBString("凹下边框"))) //case '凹下边框'
	    {
	        astr_style.border = new PBString("5");
	    }
	    else if((bool)(ls_border == new PBString("凸起边框"))) //case '凸起边框'
	    {
	        astr_style.border = new PBString("6");
	    }
	
	    // bound passes through unchanged via is_bound.
	    astr_style.bound = is_bound;
	    // uf_set_style never sets ib_above, so its value here comes from the radio buttons'
	    // current state; if neither button is checked, ib_above becomes false.
	    if ((bool)(rb_above.Checked))
	    {
	        astr_style.ib_above = new PBBoolean(true);
	    }
	    else
	    {
	        astr_style.ib_above = new PBBoolean(false);
	    }// end if
	    // Face, height and size are copied as raw text with no unit conversion. ddlb_size allows
	    // editing, so its text may be a typed value that is not in the list.
	    astr_style.font_face = ddlb_font.Text;
	    // em_font is read as its text, so the mask's digits arrive as a string such as "24".
	    astr_style.font_height = ((PBMultiLineEdit)em_font).Text;
	    astr_style.font_size = ddlb_size.Text;
	    // The bold toggle writes only two weights: "700" when pressed and "400" otherwise.
	    if ((bool)(p_bold.PictureName == new PBString("pb_b_dn.bmp")))
	    {
	        astr_style.font_weight = new PBString("700");
	    }
	    else
	    {
	        astr_style.font_weight = new PBString("400");
	    }// end if
	    // Italic and underline are written back as "1" when their toggle shows the _dn bitmap and
	    // "0" otherwise, so an empty flag in the loaded record comes back as "0".
	    if ((bool)(p_italic.PictureName == new PBString("pb_i_dn.bmp")))
	    {
	        astr_style.italic = new PBString("1");
	    }
	    else
	    {
	        astr_style.italic = new PBString("0");
	    }// end if
	    if ((bool)(p_underline.PictureName == new PBString("pb_u_dn.bmp")))
	    {
	        astr_style.underline = new PBString("1");
	    }
	    else
	    {
	        astr_style.underline = new PBString("0");
	    }// end if
	    // Alignment is taken from is_alignment, which uf_set_style and the four alignment pictures
	    // keep current, and not from the pictures' bitmaps.
	    astr_style.alignment = is_alignment;
	
	    // Position, size and colours are parsed with Dec and cast to a long. For example, em_left
	    // text "1250" gives x = 1250, and a colour text of "255" gives 255.
	    astr_style.x = (PBLong)PBSystemFunctions.Dec((PBAny)(((PBMultiLineEdit)em_left).Text));
	    astr_style.y = (PBLong)PBSystemFunctions.Dec((PBAny)(((PBMultiLineEdit)em_above).Text));
	    astr_style.width = (PBLong)PBSystemFunctions.Dec((PBAny)(((PBMultiLineEdit)em_width).Text));
	    astr_style.height = (PBLong)PBSystemFunctions.Dec((PBAny)(((PBMultiLineEdit)em_height).Text));
	    // The colours are parsed from the same decimal text that uf_set_style wrote and that
	    // p_back and p_color write after a pick.
	    astr_style.back_color = (PBLong)PBSystemFunctions.Dec((PBAny)(sle_color_back.Text));
	    astr_style.text_color = (PBLong)PBSystemFunctions.Dec((PBAny)(sle_color_text.Text));
	}

	// Instantiates all 36 child controls by class name with this object as parent, then lists them
	// in the Control array. A new control has to be created here and also added to that array, and
	// to destroy(), to be handled like the others.
	[PBEvent("create")]
	public override void create()
	{
		// Creation runs in the reverse of the field declaration order, and the Control array below
		// uses this same creation order.
		ddplb_border=(c__ddplb_border)this.CreateInstance(this, "c__ddplb_border");
		em_font=(c__em_font)this.CreateInstance(this, "c__em_font");
		rb_down=(c__rb_down)this.CreateInstance(this, "c__rb_down");
		rb_above=(c__rb_above)this.CreateInstance(this, "c__rb_above");
		em_height=(c__em_height)this.CreateInstance(this, "c__em_height");
		em_width=(c__em_width)this.CreateInstance(this, "c__em_width");
		em_above=(c__em_above)this.CreateInstance(this, "c__em_above");
		em_left=(c__em_left)this.CreateInstance(this, "c__em_left");
		p_color=(c__p_color)this.CreateInstance(this, "c__p_color");
		p_back=(c__p_back)this.CreateInstance(this, "c__p_back");
		sle_name=(c__sle_name)this.CreateInstance(this, "c__sle_name");
		st_7=(c__st_7)this.CreateInstance(this, "c__st_7");
		cbx_print=(c__cbx_print)this.CreateInstance(this, "c__cbx_print");
		sle_color_text=(c__sle_color_text)this.CreateInstance(this, "c__sle_color_text");
		st_6=(c__st_6)this.CreateInstance(this, "c__st_6");
		sle_color_back=(c__sle_color_back)this.CreateInstance(this, "c__sle_color_back");
		st_5=(c__st_5)this.CreateInstance(this, "c__st_5");
		st_4=(c__st_4)this.CreateInstance(this, "c__st_4");
		st_3=(c__st_3)this.CreateInstance(this, "c__st_3");
		st_2=(c__st_2)this.CreateInstance(this, "c__st_2");
		st_1=(c__st_1)this.CreateInstance(this, "c__st_1");
		p_justify=(c__p_justify)this.CreateInstance(this, "c__p_justify");
		ddlb_font=(c__ddlb_font)this.CreateInstance(this, "c__ddlb_font");
		ddlb_size=(c__ddlb_size)this.CreateInstance(this, "c__ddlb_size");
		p_underline=(c__p_underline)this.CreateInstance(this, "c__p_underline");
		p_italic=(c__p_italic)this.CreateInstance(this, "c__p_italic");
		p_bold=(c__p_bold)this.CreateInstance(this, "c__p_bold");
		p_right=(c__p_right)this.CreateInstance(this, "c__p_right");
		p_center=(c__p_center)this.CreateInstance(this, "c__p_center");
		p_left=(c__p_left)this.CreateInstance(this, "c__p_left");
		// ddlb_border is created and listed like the visible controls, even though its Visible is
		// false.
		ddlb_border=(c__ddlb_border)this.CreateInstance(this, "c__ddlb_border");
		sle_text=(c__sle_text)this.CreateInstance(this, "c__sle_text");
		gb_1=(c__gb_1)this.CreateInstance(this, "c__gb_1");
		gb_2=(c__gb_2)this.CreateInstance(this, "c__gb_2");
		st_8=(c__st_8)this.CreateInstance(this, "c__st_8");
		gb_3=(c__gb_3)this.CreateInstance(this, "c__gb_3");
		// The bounds {1, 36} must match the 36 elements listed; adding a control means raising the
		// upper bound too.
		this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject),new PBArray.ArrayBounds(new int[] {1, 36}),new PBDragObject[] { ddplb_border,em_font,rb_down,rb_above,em_height,em_width,em_above,em_left,p_color,p_back,sle_name,st_7,cbx_print,sle_color_text,st_6,sle_color_back,st_5,st_4,st_3,st_2,st_1,p_justify,ddlb_font,ddlb_size,p_underline,p_italic,p_bold,p_right,p_center,p_left,ddlb_border,sle_text,gb_1,gb_2,st_8,gb_3}));
	}
	#region Destroy

	// Releases every child built in create(), through the current session, in the same order they
	// were created. A control added to create() needs a matching DestroyObject call here.
	[PBEvent("destroy")]
	public override void destroy()
	{
        ((IPBSession)PBSession.CurrentSession).DestroyObject(ddplb_border);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(em_font);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(rb_down);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(rb_above);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(em_height);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(em_width);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(em_above);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(em_left);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(p_color);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(p_back);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(sle_name);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(st_7);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(cbx_print);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(sle_color_text);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(st_6);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(sle_color_back);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(st_5);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(st_4);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(st_3);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(st_2);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(st_1);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(p_justify);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(ddlb_font);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(ddlb_size);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(p_underline);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(p_italic);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(p_bold);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(p_right);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(p_center);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(p_left);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(ddlb_border);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(sle_text);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(gb_1);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(gb_2);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(st_8);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(gb_3);
	}

	#endregion

	#region "PB Events"

	// Constructor event: loads the system font names into ddlb_font and then the size list, and
	// returns 0. It relies on create() having already built ddlb_font and ddlb_size.
	[PBEventToken(PBEventTokens.pbm_constructor)]
	[PBEvent("constructor")]
	public override PBLong constructor()
	{
	    PBInt li_total = PBInt.DefaultValue;
	    PBInt li_loop = PBInt.DefaultValue;
	    PBString ls_fontname = PBString.DefaultValue;
	    // Font-enumeration helper, local to this event and used only while the lists are built.
	    c__u_cpp_getfontinf nst_getfontinf = null;
	
	    // The helper is created by type and given this object's window handle, obtained with
	    // Handle, before any font query.
	    nst_getfontinf = (c__u_cpp_getfontinf)this.CreateInstance(typeof(c__u_cpp_getfontinf));
	
	    nst_getfontinf.uf_init(Sybase.PowerBuilder.Win.PBSystemFunctions.Handle((PBPowerObject)this));
	
	    // Fonts are indexed from 0, so the loop runs li_loop from 0 to li_total - 1. With 3 fonts
	    // it asks for indexes 0, 1 and 2; with a count of 0 or less it adds nothing.
	    li_total = (PBInt)nst_getfontinf.uf_getfontcount();
	    li_loop  = new PBInt(0);
	    // The bound is computed as a long and cast back to PBInt on each pass.
	    while ((bool)(li_loop <= (PBInt)((PBLong)li_total - (PBLong)new PBInt(1))))
	    {
	        // Each font gets a fresh 50-space string, which uf_getfontname receives by ref. Trim
	        // then strips the padding, so a name returned with trailing spaces is added without
	        // them.
	        ls_fontname = PBSystemFunctions.Space((PBLong)new PBInt(50));
	        nst_getfontinf.uf_getfontname(ref ls_fontname, li_loop);
	        // Names are appended in the order the helper reports them; the list's Sorted setting
	        // is not shown as changed here.
	        ddlb_font.AddItem(PBSystemFunctions.Trim(ls_fontname));
	        li_loop += (PBInt)1; // step 1
	    }// end for
	
	    // Sizes are added after the fonts. Both lists are only ever appended to and never cleared.
	    uf_load_true_type_size();

	    // Always returns 0, whatever the helper reported.
	    return new PBLong(0);
	}
	#endregion

	#region "PB Functions"

    #region "PB Variables"
    // Current alignment code, "0" to "3" for left, right, center and justify. uf_set_style and the
    // four alignment pictures write it, and uf_get_style reads it. It holds PBString's default
    // until one of those writers runs.
    [PBVariable(VariableTypeKind.Instance, "is_alignment", null, "u_style_text", null, null, PBModifier.Public, "")]
	public PBString is_alignment = PBString.DefaultValue;
    // Bound value carried from uf_set_style to uf_get_style; no control displays or changes it.
    [PBVariable(VariableTypeKind.Instance, "is_bound", null, "u_style_text", null, null, PBModifier.Public, "")]
	public PBString is_bound = PBString.DefaultValue;

    #endregion
	#endregion
	#region "Control Class"
	
	[PBFieldInfoCollection(new object[] {"X",622,typeof(Sybase.PowerBuilder.PBInt),"Y",20,typeof(Sybase.PowerBuilder.PBInt),"Width",411,typeof(Sybase.PowerBuilder.PBInt),"Height",436,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",30,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"Sorted",false,typeof(Sybase.PowerBuilder.PBBoolean),"VScrollBar",true,typeof(Sybase.PowerBuilder.PBBoolean),"PictureMaskColor",536870912,typeof(Sybase.PowerBuilder.PBLong)})]
	public partial class c__ddplb_border : Sybase.PowerBuilder.Win.PBDropDownPictureListBox
	{
	
		// Reports "BORDER" whenever a new entry is selected; the code itself is computed only
		// later, by uf_get_style, from the label.
		[PBEventToken(PBEventTokens.pbm_cbnselchange)]
		[PBEvent("selectionchanged")]
		public override PBLong selectionchanged(PBInt index)
		{
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("BORDER"));
			return new PBLong(0);
		}
		
		// Item order matters only for display, because uf_set_style and uf_get_style match the
		// labels by text, not by index.
		public c__ddplb_border()
		{
		    _init();
		    // The list's items, which no piece sets: the border labels uf_set_style and uf_get_style map
		    // to the border values 0 to 6.
		    foreach (string ls_item in new string[] { "无边框", "阴影边框", "矩形边框", "双线边框", "下划线边框", "凹下边框", "凸起边框" }) AddItem(new PBString(ls_item));
		}

	}
	
	
	[PBFieldInfoCollection(new object[] {"X",1879,typeof(Sybase.PowerBuilder.PBInt),"Y",16,typeof(Sybase.PowerBuilder.PBInt),"Width",261,typeof(Sybase.PowerBuilder.PBInt),"Height",100,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",50,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"Text","none",typeof(Sybase.PowerBuilder.PBString),"Mask","#####",typeof(Sybase.PowerBuilder.PBString),"Spin",true,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public partial class c__em_font : Sybase.PowerBuilder.Win.PBEditMask
	{
	
		// Converts the typed font height into a point size for ddlb_size: Integer of the text
		// divided by the application's gd_font_change, formatted "##0.00". It runs on every change
		// (pbm_enchange). With a factor of 2, typing "24" first shows "1.00" after the 2 and then
		// "12.00". "SIZE" is sent after ddlb_size is updated, so a handler reading the size sees
		// the new value.
		[PBEventToken(PBEventTokens.pbm_enchange)]
		[PBEvent("modified")]
		public override PBLong modified()
		{
			((c__u_style_text)this.Parent).ddlb_size.Text = PBSystemFunctions.String((PBAny)((PBDecimal)PBSystemFunctions.Integer((PBAny)(this.Text)) / c__eprint.GetCurrentApplication().gd_font_change), new PBString("##0.00"));
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("SIZE"));

			return new PBLong(0);
		}
		
		public c__em_font()
		{
		    _init();
		}

	}
	
	
	// Radio button labelled "put on lower layer"; together with rb_above it forms the layer choice
	// inside gb_3.
	[PBFieldInfoCollection(new object[] {"X",617,typeof(Sybase.PowerBuilder.PBInt),"Y",312,typeof(Sybase.PowerBuilder.PBInt),"Width",325,typeof(Sybase.PowerBuilder.PBInt),"Height",72,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","置于下层",typeof(Sybase.PowerBuilder.PBString)})]
	public class c__rb_down : Sybase.PowerBuilder.Win.PBRadioButton
	{
	
		// Both layer buttons send the same "BOUND" tag, so a handler must read rb_above.Checked to
		// know which one was picked.
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("BOUND"));
			return new PBLong(0);
		}
		
		
		// Applies the same layout and font values as the class attribute; TextSize -8 is
		// PowerBuilder's form for an 8-point font.
		private void _init()
		{
		    this.X = new PBInt(617);
		    this.Y = new PBInt(312);
		    this.Width = new PBInt(325);
		    this.Height = new PBInt(72);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(33554432);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("置于下层");
		    // This subscription connects the clicked override to ClickedEvent, so a click reaches
		    // ue_style_changed.
		    this.ClickedEvent += new PBM_EventHandler(this.clicked);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__rb_down()
		{
		    _init();
		}

	}
	
	
	// Radio button labelled "put on upper layer"; its Checked value is what uf_get_style stores as
	// ib_above.
	[PBFieldInfoCollection(new object[] {"X",187,typeof(Sybase.PowerBuilder.PBInt),"Y",312,typeof(Sybase.PowerBuilder.PBInt),"Width",343,typeof(Sybase.PowerBuilder.PBInt),"Height",72,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","置于上层",typeof(Sybase.PowerBuilder.PBString)})]
	public class c__rb_above : Sybase.PowerBuilder.Win.PBRadioButton
	{
	
		// Sends the same tag as rb_down; selecting either layer reports only "BOUND".
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("BOUND"));
			return new PBLong(0);
		}
		
		
		// Same row as rb_down (Y 312) but 430 units further left (X 187 against 617) and slightly
		// wider.
		private void _init()
		{
		    this.X = new PBInt(187);
		    this.Y = new PBInt(312);
		    this.Width = new PBInt(343);
		    this.Height = new PBInt(72);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(33554432);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("置于上层");
		    // Wires the clicked override, as rb_down does, so both layer buttons notify the
		    // parent.
		    this.ClickedEvent += new PBM_EventHandler(this.clicked);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__rb_above()
		{
		    _init();
		}

	}
	
	
	[PBFieldInfoCollection(new object[] {"X",1746,typeof(Sybase.PowerBuilder.PBInt),"Y",308,typeof(Sybase.PowerBuilder.PBInt),"Width",293,typeof(Sybase.PowerBuilder.PBInt),"Height",92,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",80,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","MS Sans Serif",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"Mask","#####",typeof(Sybase.PowerBuilder.PBString),"Spin",true,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public partial class c__em_height : Sybase.PowerBuilder.Win.PBEditMask
	{
	
		// Each position edit sends "LRWH" on every text change (pbm_enchange), so typing 1250
		// sends four notifications, one per digit.
		[PBEventToken(PBEventTokens.pbm_enchange)]
		[PBEvent("modified")]
		public override PBLong modified()
		{
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("LRWH"));
			return new PBLong(0);
		}
		
		public c__em_height()
		{
		    _init();
		}

	}
	
	
	[PBFieldInfoCollection(new object[] {"X",1746,typeof(Sybase.PowerBuilder.PBInt),"Y",200,typeof(Sybase.PowerBuilder.PBInt),"Width",293,typeof(Sybase.PowerBuilder.PBInt),"Height",92,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",80,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","MS Sans Serif",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"Mask","#####",typeof(Sybase.PowerBuilder.PBString),"Spin",true,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public partial class c__em_width : Sybase.PowerBuilder.Win.PBEditMask
	{
	
		// Width edits share the "LRWH" tag with left, top and height, so the tag does not say
		// which of the four changed.
		[PBEventToken(PBEventTokens.pbm_enchange)]
		[PBEvent("modified")]
		public override PBLong modified()
		{
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("LRWH"));
			return new PBLong(0);
		}
		
		public c__em_width()
		{
		    _init();
		}

	}
	
	
	[PBFieldInfoCollection(new object[] {"X",1266,typeof(Sybase.PowerBuilder.PBInt),"Y",308,typeof(Sybase.PowerBuilder.PBInt),"Width",293,typeof(Sybase.PowerBuilder.PBInt),"Height",92,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",80,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","MS Sans Serif",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"Mask","#####",typeof(Sybase.PowerBuilder.PBString),"Spin",true,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public partial class c__em_above : Sybase.PowerBuilder.Win.PBEditMask
	{
	
		// Top-margin edit; the st_2 label on its row names it.
		[PBEventToken(PBEventTokens.pbm_enchange)]
		[PBEvent("modified")]
		public override PBLong modified()
		{
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("LRWH"));
			return new PBLong(0);
		}
		
		public c__em_above()
		{
		    _init();
		}

	}
	
	
	[PBFieldInfoCollection(new object[] {"X",1266,typeof(Sybase.PowerBuilder.PBInt),"Y",200,typeof(Sybase.PowerBuilder.PBInt),"Width",293,typeof(Sybase.PowerBuilder.PBInt),"Height",92,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",80,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","MS Sans Serif",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"Mask","#####",typeof(Sybase.PowerBuilder.PBString),"Spin",true,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public partial class c__em_left : Sybase.PowerBuilder.Win.PBEditMask
	{
	
		// Left-margin edit, labelled by st_1 on the same row.
		[PBEventToken(PBEventTokens.pbm_enchange)]
		[PBEvent("modified")]
		public override PBLong modified()
		{
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("LRWH"));
			return new PBLong(0);
		}
		
		public c__em_left()
		{
		    _init();
		}

	}
	
	
	// Picture button on the foreground row (Y 304, next to sle_color_text) that opens the colour
	// picker for the text colour.
	[PBFieldInfoCollection(new object[] {"X",2693,typeof(Sybase.PowerBuilder.PBInt),"Y",304,typeof(Sybase.PowerBuilder.PBInt),"Width",73,typeof(Sybase.PowerBuilder.PBInt),"Height",64,typeof(Sybase.PowerBuilder.PBInt),"OriginalSize",true,typeof(Sybase.PowerBuilder.PBBoolean),"PictureName","Custom067!",typeof(Sybase.PowerBuilder.PBString),"FocusRectangle",false,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__p_color : Sybase.PowerBuilder.Win.PBPicture
	{
	
		// Opens w_get_color with the current text colour as its numeric parameter, then reads the
		// answer from the application's message.DoubleParm.
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			// Holds the picked colour; -1 is the only value this handler treats as "no choice".
			PBLong ll_result = PBLong.DefaultValue;
			
			// Long parses the edit's text, so "255" is passed as 255.0. The window opens through
			// the application's shared w_get_color reference.
			Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_get_color>(ref c__eprint.GetCurrentApplication().w_get_color, (PBDouble)(PBSystemFunctions.Long((PBAny)(((c__u_style_text)this.Parent).sle_color_text.Text))));
			// The result is read from the global message object right after OpenWithParm returns,
			// before anything else can overwrite it.
			ll_result = (PBLong)(c__eprint.GetCurrentApplication().message.DoubleParm);

			// On -1 the field is left alone. Otherwise the new value is written as decimal text
			// and modified() is called directly, so the "COLOR" notification goes out just as it
			// does for a typed change.
			if ((bool)(ll_result == (PBLong)new PBInt(-1)))
			{
				return new PBLong(0);
			}

			((c__u_style_text)this.Parent).sle_color_text.Text = PBSystemFunctions.String((PBAny)(ll_result));
			((c__u_style_text)this.Parent).sle_color_text.modified();

			return new PBLong(0);
		}
		
		
		private void _init()
		{
		    this.X = new PBInt(2693);
		    this.Y = new PBInt(304);
		    this.Width = new PBInt(73);
		    this.Height = new PBInt(64);
		    this.OriginalSize = new PBBoolean(true);
		    this.PictureName = new PBString("Custom067!");
		    this.FocusRectangle = new PBBoolean(false);
		    this.ClickedEvent += new PBM_EventHandler(this.clicked);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__p_color()
		{
		    _init();
		}

	}
	
	
	// Same as p_color, but for sle_color_back on the background row (Y 200).
	[PBFieldInfoCollection(new object[] {"X",2693,typeof(Sybase.PowerBuilder.PBInt),"Y",200,typeof(Sybase.PowerBuilder.PBInt),"Width",73,typeof(Sybase.PowerBuilder.PBInt),"Height",64,typeof(Sybase.PowerBuilder.PBInt),"OriginalSize",true,typeof(Sybase.PowerBuilder.PBBoolean),"PictureName","Custom067!",typeof(Sybase.PowerBuilder.PBString),"FocusRectangle",false,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__p_back : Sybase.PowerBuilder.Win.PBPicture
	{
	
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			PBLong ll_result = PBLong.DefaultValue;
			
			// Passes the current background colour, parsed from sle_color_back, to the picker.
			Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_get_color>(ref c__eprint.GetCurrentApplication().w_get_color, (PBDouble)(PBSystemFunctions.Long((PBAny)(((c__u_style_text)this.Parent).sle_color_back.Text))));
			ll_result = (PBLong)(c__eprint.GetCurrentApplication().message.DoubleParm);

			// -1 leaves the background unchanged; any other result is written back and announced
			// through sle_color_back.modified().
			if ((bool)(ll_result == (PBLong)new PBInt(-1)))
			{
				return new PBLong(0);
			}

			((c__u_style_text)this.Parent).sle_color_back.Text = PBSystemFunctions.String((PBAny)(ll_result));
			((c__u_style_text)this.Parent).sle_color_back.modified();

			return new PBLong(0);
		}
		
		
		private void _init()
		{
		    this.X = new PBInt(2693);
		    this.Y = new PBInt(200);
		    this.Width = new PBInt(73);
		    this.Height = new PBInt(64);
		    this.OriginalSize = new PBBoolean(true);
		    this.PictureName = new PBString("Custom067!");
		    this.FocusRectangle = new PBBoolean(false);
		    this.ClickedEvent += new PBM_EventHandler(this.clicked);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__p_back()
		{
		    _init();
		}

	}
	
	
	// Shows the element name only: Enabled is false and the pointer is a plain arrow, and no
	// modified handler is attached.
	[PBFieldInfoCollection(new object[] {"X",192,typeof(Sybase.PowerBuilder.PBInt),"Y",20,typeof(Sybase.PowerBuilder.PBInt),"Width",407,typeof(Sybase.PowerBuilder.PBInt),"Height",80,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",30,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","MS Sans Serif",typeof(Sybase.PowerBuilder.PBString),"Pointer","arrow!",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"Enabled",false,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__sle_name : Sybase.PowerBuilder.Win.PBSingleLineEdit
	{
		
		private void _init()
		{
		    this.X = new PBInt(192);
		    this.Y = new PBInt(20);
		    this.Width = new PBInt(407);
		    this.Height = new PBInt(80);
		    this.TabOrder = new PBInt(30);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("MS Sans Serif");
		    this.Pointer = new PBString("arrow!");
		    this.TextColor = new PBLong(33554432);
		    this.Enabled = new PBBoolean(false);
		    this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__sle_name()
		{
		    _init();
		}

	}
	
	
	// Label "name:" for sle_name on the first row.
	[PBFieldInfoCollection(new object[] {"X",37,typeof(Sybase.PowerBuilder.PBInt),"Y",32,typeof(Sybase.PowerBuilder.PBInt),"Width",197,typeof(Sybase.PowerBuilder.PBInt),"Height",68,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","名称：",typeof(Sybase.PowerBuilder.PBString),"FocusRectangle",false,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__st_7 : Sybase.PowerBuilder.Win.PBStaticText
	{
		
		private void _init()
		{
		    this.X = new PBInt(37);
		    this.Y = new PBInt(32);
		    this.Width = new PBInt(197);
		    this.Height = new PBInt(68);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(33554432);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("名称：");
		    this.FocusRectangle = new PBBoolean(false);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__st_7()
		{
		    _init();
		}

	}
	
	
	// Checkbox labelled "do not print"; its Checked state is copied to and from the record's
	// is_print.
	[PBFieldInfoCollection(new object[] {"X",681,typeof(Sybase.PowerBuilder.PBInt),"Y",160,typeof(Sybase.PowerBuilder.PBInt),"Width",329,typeof(Sybase.PowerBuilder.PBInt),"Height",72,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","不打印",typeof(Sybase.PowerBuilder.PBString)})]
	public class c__cbx_print : Sybase.PowerBuilder.Win.PBCheckBox
	{
	
		// Sends "NOPRINT" on every click, whether the box was just checked or cleared.
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("NOPRINT"));
			return new PBLong(0);
		}
		
		
		private void _init()
		{
		    this.X = new PBInt(681);
		    this.Y = new PBInt(160);
		    this.Width = new PBInt(329);
		    this.Height = new PBInt(72);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(33554432);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("不打印");
		    this.ClickedEvent += new PBM_EventHandler(this.clicked);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__cbx_print()
		{
		    _init();
		}

	}
	
	
	// Text-colour field on the foreground row labelled by st_6; it holds the colour as decimal
	// text.
	[PBFieldInfoCollection(new object[] {"X",2345,typeof(Sybase.PowerBuilder.PBInt),"Y",292,typeof(Sybase.PowerBuilder.PBInt),"Width",343,typeof(Sybase.PowerBuilder.PBInt),"Height",92,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",70,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","MS Sans Serif",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong)})]
	public class c__sle_color_text : Sybase.PowerBuilder.Win.PBSingleLineEdit
	{
	
		// Sends "COLOR" on each change, including the changes p_color triggers by calling this
		// method directly.
		[PBEventToken(PBEventTokens.pbm_enchange)]
		[PBEvent("modified")]
		public override PBLong modified()
		{
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("COLOR"));
			return new PBLong(0);
		}
		
		
		private void _init()
		{
		    this.X = new PBInt(2345);
		    this.Y = new PBInt(292);
		    this.Width = new PBInt(343);
		    this.Height = new PBInt(92);
		    this.TabOrder = new PBInt(70);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("MS Sans Serif");
		    this.TextColor = new PBLong(33554432);
		    this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
		    // Subscribing modified to ModifiedEvent is what connects typed changes to the parent's
		    // notification.
		    this.ModifiedEvent += new PBM_EventHandler(this.modified);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__sle_color_text()
		{
		    _init();
		}

	}
	
	
	// Label "foreground:" for sle_color_text.
	[PBFieldInfoCollection(new object[] {"X",2190,typeof(Sybase.PowerBuilder.PBInt),"Y",300,typeof(Sybase.PowerBuilder.PBInt),"Width",169,typeof(Sybase.PowerBuilder.PBInt),"Height",56,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","前景：",typeof(Sybase.PowerBuilder.PBString),"FocusRectangle",false,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__st_6 : Sybase.PowerBuilder.Win.PBStaticText
	{
		
		private void _init()
		{
		    this.X = new PBInt(2190);
		    this.Y = new PBInt(300);
		    this.Width = new PBInt(169);
		    this.Height = new PBInt(56);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(33554432);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("前景：");
		    this.FocusRectangle = new PBBoolean(false);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__st_6()
		{
		    _init();
		}

	}
	
	
	// Background-colour field labelled by st_5; p_back writes to it after a pick.
	[PBFieldInfoCollection(new object[] {"X",2345,typeof(Sybase.PowerBuilder.PBInt),"Y",192,typeof(Sybase.PowerBuilder.PBInt),"Width",343,typeof(Sybase.PowerBuilder.PBInt),"Height",92,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",60,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","MS Sans Serif",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong)})]
	public class c__sle_color_back : Sybase.PowerBuilder.Win.PBSingleLineEdit
	{
	
		// Sends "COLOR" for typed changes and for picks from p_back; the text colour uses the same
		// tag, so the handler cannot tell the two apart from the tag alone.
		[PBEventToken(PBEventTokens.pbm_enchange)]
		[PBEvent("modified")]
		public override PBLong modified()
		{
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("COLOR"));
			return new PBLong(0);
		}
		
		
		private void _init()
		{
		    this.X = new PBInt(2345);
		    this.Y = new PBInt(192);
		    this.Width = new PBInt(343);
		    this.Height = new PBInt(92);
		    this.TabOrder = new PBInt(60);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("MS Sans Serif");
		    this.TextColor = new PBLong(33554432);
		    this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
		    // The same ModifiedEvent wiring as the text-colour field.
		    this.ModifiedEvent += new PBM_EventHandler(this.modified);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__sle_color_back()
		{
		    _init();
		}

	}
	
	
	// Label "background:" for sle_color_back.
	[PBFieldInfoCollection(new object[] {"X",2190,typeof(Sybase.PowerBuilder.PBInt),"Y",212,typeof(Sybase.PowerBuilder.PBInt),"Width",169,typeof(Sybase.PowerBuilder.PBInt),"Height",56,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","背景：",typeof(Sybase.PowerBuilder.PBString),"FocusRectangle",false,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__st_5 : Sybase.PowerBuilder.Win.PBStaticText
	{
		
		private void _init()
		{
		    this.X = new PBInt(2190);
		    this.Y = new PBInt(212);
		    this.Width = new PBInt(169);
		    this.Height = new PBInt(56);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(33554432);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("背景：");
		    this.FocusRectangle = new PBBoolean(false);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__st_5()
		{
		    _init();
		}

	}
	
	
	// Label "height:" beside em_height on the lower position row.
	[PBFieldInfoCollection(new object[] {"X",1591,typeof(Sybase.PowerBuilder.PBInt),"Y",312,typeof(Sybase.PowerBuilder.PBInt),"Width",229,typeof(Sybase.PowerBuilder.PBInt),"Height",56,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","高度：",typeof(Sybase.PowerBuilder.PBString),"FocusRectangle",false,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__st_4 : Sybase.PowerBuilder.Win.PBStaticText
	{
		
		private void _init()
		{
		    this.X = new PBInt(1591);
		    this.Y = new PBInt(312);
		    this.Width = new PBInt(229);
		    this.Height = new PBInt(56);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(33554432);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("高度：");
		    this.FocusRectangle = new PBBoolean(false);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__st_4()
		{
		    _init();
		}

	}
	
	
	// Label "length:" beside em_width on the upper position row (X 1746, Y 200).
	[PBFieldInfoCollection(new object[] {"X",1591,typeof(Sybase.PowerBuilder.PBInt),"Y",216,typeof(Sybase.PowerBuilder.PBInt),"Width",229,typeof(Sybase.PowerBuilder.PBInt),"Height",56,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","长度：",typeof(Sybase.PowerBuilder.PBString),"FocusRectangle",false,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__st_3 : Sybase.PowerBuilder.Win.PBStaticText
	{
		
		private void _init()
		{
		    this.X = new PBInt(1591);
		    this.Y = new PBInt(216);
		    this.Width = new PBInt(229);
		    this.Height = new PBInt(56);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(33554432);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("长度：");
		    this.FocusRectangle = new PBBoolean(false);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__st_3()
		{
		    _init();
		}

	}
	
	
	// Label "top margin:" beside em_above.
	[PBFieldInfoCollection(new object[] {"X",1056,typeof(Sybase.PowerBuilder.PBInt),"Y",312,typeof(Sybase.PowerBuilder.PBInt),"Width",229,typeof(Sybase.PowerBuilder.PBInt),"Height",56,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","上边距：",typeof(Sybase.PowerBuilder.PBString),"FocusRectangle",false,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__st_2 : Sybase.PowerBuilder.Win.PBStaticText
	{
		
		private void _init()
		{
		    this.X = new PBInt(1056);
		    this.Y = new PBInt(312);
		    this.Width = new PBInt(229);
		    this.Height = new PBInt(56);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(33554432);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("上边距：");
		    this.FocusRectangle = new PBBoolean(false);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__st_2()
		{
		    _init();
		}

	}
	
	
	// Label "left margin:" beside em_left.
	[PBFieldInfoCollection(new object[] {"X",1056,typeof(Sybase.PowerBuilder.PBInt),"Y",216,typeof(Sybase.PowerBuilder.PBInt),"Width",229,typeof(Sybase.PowerBuilder.PBInt),"Height",56,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","左边距：",typeof(Sybase.PowerBuilder.PBString),"FocusRectangle",false,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__st_1 : Sybase.PowerBuilder.Win.PBStaticText
	{
		
		private void _init()
		{
		    this.X = new PBInt(1056);
		    this.Y = new PBInt(216);
		    this.Width = new PBInt(229);
		    this.Height = new PBInt(56);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(33554432);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("左边距：");
		    this.FocusRectangle = new PBBoolean(false);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__st_1()
		{
		    _init();
		}

	}
	
	
	// Fourth alignment picture, standing for code "3"; it starts up (pb_j_up.bmp).
	[PBFieldInfoCollection(new object[] {"X",2729,typeof(Sybase.PowerBuilder.PBInt),"Y",20,typeof(Sybase.PowerBuilder.PBInt),"Width",87,typeof(Sybase.PowerBuilder.PBInt),"Height",80,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",100,typeof(Sybase.PowerBuilder.PBInt),"PictureName","pb_j_up.bmp",typeof(Sybase.PowerBuilder.PBString)})]
	public class c__p_justify : Sybase.PowerBuilder.Win.PBPicture
	{
	
		// Sets is_alignment to "3", presses this picture and releases the other three, then sends
		// "JUSTIFY". The state and all four bitmaps change before the notification, so a handler
		// that calls uf_get_style already sees "3".
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			( (c__u_style_text)this.Parent).is_alignment = new PBString("3");
			// Unlike uf_set_style, this repaints every time, even when justify was already chosen.
			this.PictureName = new PBString("pb_j_dn.bmp");
			( (c__u_style_text)this.Parent).p_center.PictureName = new PBString("pb_c_up.bmp");
			( (c__u_style_text)this.Parent).p_left.PictureName = new PBString("pb_l_up.bmp");
			( (c__u_style_text)this.Parent).p_right.PictureName = new PBString("pb_r_up.bmp");
			( (c__u_style_text)this.Parent).ue_style_changed(new PBString("JUSTIFY"));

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
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__p_justify()
		{
		    _init();
		}

	}
	
	
	// Font-face list that starts by showing "System"; the parent's constructor event appends its
	// items.
	[PBFieldInfoCollection(new object[] {"X",1033,typeof(Sybase.PowerBuilder.PBInt),"Y",20,typeof(Sybase.PowerBuilder.PBInt),"Width",585,typeof(Sybase.PowerBuilder.PBInt),"Height",776,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",30,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","MS Sans Serif",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"Text","System",typeof(Sybase.PowerBuilder.PBString),"VScrollBar",true,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__ddlb_font : Sybase.PowerBuilder.Win.PBDropDownListBox
	{
	
		// Reports "FONT" on selection only; this class has no modified handler, so typed changes
		// send nothing.
		[PBEventToken(PBEventTokens.pbm_cbnselchange)]
		[PBEvent("selectionchanged")]
		public override PBLong selectionchanged(PBInt index)
		{
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("FONT"));
			return new PBLong(0);
		}
		
		
		private void _init()
		{
		    this.X = new PBInt(1033);
		    this.Y = new PBInt(20);
		    this.Width = new PBInt(585);
		    this.Height = new PBInt(776);
		    this.TabOrder = new PBInt(30);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("MS Sans Serif");
		    this.TextColor = new PBLong(33554432);
		    // "System" is only the initial text; uf_set_style replaces it when a record's face
		    // differs.
		    this.Text = new PBString("System");
		    this.VScrollBar = new PBBoolean(true);
		    this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
		    this.SelectionChangedEvent += new PBM_EventHandler_i(this.selectionchanged);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__ddlb_font()
		{
		    _init();
		}

	}
	
	
	// Editable, unsorted size list. AllowEdit lets the user type a size that is not listed, and
	// Sorted false keeps uf_load_true_type_size's numeric order instead of text order, in which
	// "14" would come before "8".
	[PBFieldInfoCollection(new object[] {"X",1637,typeof(Sybase.PowerBuilder.PBInt),"Y",20,typeof(Sybase.PowerBuilder.PBInt),"Width",242,typeof(Sybase.PowerBuilder.PBInt),"Height",672,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",40,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","MS Sans Serif",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",16777215,typeof(Sybase.PowerBuilder.PBLong),"AllowEdit",true,typeof(Sybase.PowerBuilder.PBBoolean),"Sorted",false,typeof(Sybase.PowerBuilder.PBBoolean),"VScrollBar",true,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__ddlb_size : Sybase.PowerBuilder.Win.PBDropDownListBox
	{
	
		// Picking a size from the list only sends "SIZE"; unlike modified, it does not update
		// em_font.
		[PBEventToken(PBEventTokens.pbm_cbnselchange)]
		[PBEvent("selectionchanged")]
		public override PBLong selectionchanged(PBInt index)
		{
            ((c__u_style_text)(this.Parent)).ue_style_changed(new PBString("SIZE"));

            return new PBLong(0);
		}
		
		
		// When the size text is modified, converts it to a font height: Integer of the text times
		// gd_font_change, written to em_font. With a factor of 2, size "12" gives a height of
		// "24". "SIZE" is sent after em_font is updated; em_font's own modified event does the
		// reverse division.
		[PBEventToken(PBEventTokens.pbm_cbnmodified)]
		[PBEvent("modified")]
		public override PBLong modified()
		{
			((PBMultiLineEdit)((c__u_style_text)(this.Parent)).em_font).Text = PBSystemFunctions.String((PBAny)((PBDecimal)PBSystemFunctions.Integer((PBAny)(this.Text)) * c__eprint.GetCurrentApplication().gd_font_change));

			((c__u_style_text)(this.Parent)).ue_style_changed(new PBString("SIZE"));

			return new PBLong(0);
		}
		
		
		private void _init()
		{
		    this.X = new PBInt(1637);
		    this.Y = new PBInt(20);
		    this.Width = new PBInt(242);
		    this.Height = new PBInt(672);
		    this.TabOrder = new PBInt(40);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("MS Sans Serif");
		    this.TextColor = new PBLong(33554432);
		    // 16777215 is white (0xFFFFFF), so the list's edit area is white whatever the parent's
		    // colour.
		    this.BackColor = new PBLong(16777215);
		    // Typing is allowed, which is why the modified handler exists alongside
		    // selectionchanged.
		    this.AllowEdit = new PBBoolean(true);
		    this.Sorted = new PBBoolean(false);
		    this.VScrollBar = new PBBoolean(true);
		    this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
		    this.SelectionChangedEvent += new PBM_EventHandler_i(this.selectionchanged);
		    this.ModifiedEvent += new PBM_EventHandler(this.modified);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__ddlb_size()
		{
		    _init();
		}

	}
	
	
	// Underline toggle; its state is the bitmap name, pb_u_up.bmp for off and pb_u_dn.bmp for on.
	[PBFieldInfoCollection(new object[] {"X",2313,typeof(Sybase.PowerBuilder.PBInt),"Y",20,typeof(Sybase.PowerBuilder.PBInt),"Width",87,typeof(Sybase.PowerBuilder.PBInt),"Height",80,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",70,typeof(Sybase.PowerBuilder.PBInt),"PictureName","pb_u_up.bmp",typeof(Sybase.PowerBuilder.PBString)})]
	public class c__p_underline : Sybase.PowerBuilder.Win.PBPicture
	{
	
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			// Any name other than pb_u_up.bmp flips to pb_u_up.bmp, so each click alternates
			// between the two states; "UNDERLINE" is sent after the flip.
			if ((bool)(this.PictureName == new PBString("pb_u_up.bmp"))) {
				this.PictureName = new PBString("pb_u_dn.bmp");
			} else {
				this.PictureName = new PBString("pb_u_up.bmp");
			}
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("UNDERLINE"));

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
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__p_underline()
		{
		    _init();
		}

	}
	
	
	// Italic toggle using the same scheme as p_underline, with the pb_i_ bitmaps.
	[PBFieldInfoCollection(new object[] {"X",2226,typeof(Sybase.PowerBuilder.PBInt),"Y",20,typeof(Sybase.PowerBuilder.PBInt),"Width",87,typeof(Sybase.PowerBuilder.PBInt),"Height",80,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",60,typeof(Sybase.PowerBuilder.PBInt),"PictureName","pb_i_up.bmp",typeof(Sybase.PowerBuilder.PBString)})]

	public class c__p_italic : Sybase.PowerBuilder.Win.PBPicture
	{
	
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			// Flips between pb_i_up.bmp and pb_i_dn.bmp, then sends "ITALIC"; uf_get_style turns
			// the down bitmap into italic "1".
			if ((bool)(this.PictureName == new PBString("pb_i_up.bmp"))) {
				this.PictureName = new PBString("pb_i_dn.bmp");
			} else {
				this.PictureName = new PBString("pb_i_up.bmp");
			}
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("ITALIC"));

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
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__p_italic()
		{
		    _init();
		}

	}
	
	
	// Bold toggle; uf_get_style turns pb_b_dn.bmp into weight "700" and anything else into "400".
	[PBFieldInfoCollection(new object[] {"X",2139,typeof(Sybase.PowerBuilder.PBInt),"Y",20,typeof(Sybase.PowerBuilder.PBInt),"Width",87,typeof(Sybase.PowerBuilder.PBInt),"Height",80,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",50,typeof(Sybase.PowerBuilder.PBInt),"PictureName","pb_b_up.bmp",typeof(Sybase.PowerBuilder.PBString)})]
	public class c__p_bold : Sybase.PowerBuilder.Win.PBPicture
	{
	
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			// The bitmap is flipped before "BOLD" is sent, so a handler reading the weight already
			// sees the new value.
			if ((bool)(this.PictureName == new PBString("pb_b_up.bmp"))) {
				this.PictureName = new PBString("pb_b_dn.bmp");
			} else {
				this.PictureName = new PBString("pb_b_up.bmp");
			}
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("BOLD"));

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
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__p_bold()
		{
		    _init();
		}

	}
	
	
	// Alignment picture for code "1".
	[PBFieldInfoCollection(new object[] {"X",2638,typeof(Sybase.PowerBuilder.PBInt),"Y",20,typeof(Sybase.PowerBuilder.PBInt),"Width",87,typeof(Sybase.PowerBuilder.PBInt),"Height",80,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",100,typeof(Sybase.PowerBuilder.PBInt),"PictureName","pb_r_up.bmp",typeof(Sybase.PowerBuilder.PBString)})]
	public class c__p_right : Sybase.PowerBuilder.Win.PBPicture
	{
	
		// Sets is_alignment to "1", shows pb_r_dn.bmp here and the up bitmaps on the other three,
		// then sends "RIGHT". It repaints even when right was already chosen.
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			( (c__u_style_text)this.Parent).is_alignment = new PBString("1");
			this.PictureName = new PBString("pb_r_dn.bmp");
			( (c__u_style_text)this.Parent).p_center.PictureName = new PBString("pb_c_up.bmp");
			( (c__u_style_text)this.Parent).p_left.PictureName = new PBString("pb_l_up.bmp");
			( (c__u_style_text)this.Parent).p_justify.PictureName = new PBString("pb_j_up.bmp");
			( (c__u_style_text)this.Parent).ue_style_changed(new PBString("RIGHT"));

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
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__p_right()
		{
		    _init();
		}

	}
	
	
	// Alignment picture for code "2", placed between p_left and p_right.
	[PBFieldInfoCollection(new object[] {"X",2546,typeof(Sybase.PowerBuilder.PBInt),"Y",20,typeof(Sybase.PowerBuilder.PBInt),"Width",87,typeof(Sybase.PowerBuilder.PBInt),"Height",80,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",90,typeof(Sybase.PowerBuilder.PBInt),"PictureName","pb_c_up.bmp",typeof(Sybase.PowerBuilder.PBString)})]
	public class c__p_center : Sybase.PowerBuilder.Win.PBPicture
	{
	
		// Sets code "2", presses center and releases left, right and justify before sending
		// "CENTER".
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			( (c__u_style_text)this.Parent).is_alignment = new PBString("2");
			this.PictureName = new PBString("pb_c_dn.bmp");
			( (c__u_style_text)this.Parent).p_left.PictureName = new PBString("pb_l_up.bmp");
			( (c__u_style_text)this.Parent).p_right.PictureName = new PBString("pb_r_up.bmp");
			( (c__u_style_text)this.Parent).p_justify.PictureName = new PBString("pb_j_up.bmp");
			( (c__u_style_text)this.Parent).ue_style_changed(new PBString("CENTER"));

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
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__p_center()
		{
		    _init();
		}

	}
	
	
	// Alignment picture for code "0", the leftmost of the four.
	[PBFieldInfoCollection(new object[] {"X",2464,typeof(Sybase.PowerBuilder.PBInt),"Y",20,typeof(Sybase.PowerBuilder.PBInt),"Width",87,typeof(Sybase.PowerBuilder.PBInt),"Height",80,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",80,typeof(Sybase.PowerBuilder.PBInt),"PictureName","pb_l_up.bmp",typeof(Sybase.PowerBuilder.PBString)})]
	public class c__p_left : Sybase.PowerBuilder.Win.PBPicture
	{
	
		// Sets code "0", presses left and releases the other three, then sends "LEFT". Together
		// the four clicked handlers leave exactly one alignment picture down once any of them has
		// been clicked.
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			( (c__u_style_text)this.Parent).is_alignment = new PBString("0");
			this.PictureName = new PBString("pb_l_dn.bmp");
			( (c__u_style_text)this.Parent).p_center.PictureName = new PBString("pb_c_up.bmp");
			( (c__u_style_text)this.Parent).p_right.PictureName = new PBString("pb_r_up.bmp");
			( (c__u_style_text)this.Parent).p_justify.PictureName = new PBString("pb_j_up.bmp");
			( (c__u_style_text)this.Parent).ue_style_changed(new PBString("LEFT"));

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
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__p_left()
		{
		    _init();
		}

	}
	
	
	// Hidden drop-down (Visible false) with six English border names.
	[PBFieldInfoCollection(new object[] {"Visible",false,typeof(Sybase.PowerBuilder.PBBoolean),"X",645,typeof(Sybase.PowerBuilder.PBInt),"Y",20,typeof(Sybase.PowerBuilder.PBInt),"Width",471,typeof(Sybase.PowerBuilder.PBInt),"Height",324,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",20,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","MS Sans Serif",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"Text","None",typeof(Sybase.PowerBuilder.PBString),"VScrollBar",true,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__ddlb_border : Sybase.PowerBuilder.Win.PBDropDownListBox
	{
	
		// Returns 0 without notifying the parent.
		[PBEventToken(PBEventTokens.pbm_cbnselchange)]
		[PBEvent("selectionchanged")]
		public override PBLong selectionchanged(PBInt index)
		{
			return new PBLong(0);
		}
		
		
		private void _init()
		{
		    this.Visible = new PBBoolean(false);
		    this.X = new PBInt(645);
		    this.Y = new PBInt(20);
		    this.Width = new PBInt(471);
		    this.Height = new PBInt(324);
		    this.TabOrder = new PBInt(20);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("MS Sans Serif");
		    this.TextColor = new PBLong(33554432);
		    this.Text = new PBString("None");
		    this.VScrollBar = new PBBoolean(true);
		    // Six items with bounds 1 to 6, separate from the seven labels that ddplb_border uses
		    // for the border code.
		    this.Item.AssignFrom(new PBBoundedStringArray(new PBArray.ArrayBounds(new int[] {1, 6}),new PBString[] { new PBString("None"),new PBString("Shadow Box"),new PBString("Box"),new PBString("3D Lowered"),new PBString("3D Raised"),new PBString("Resize")}));
		    this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
		    this.SelectionChangedEvent -= new PBM_EventHandler_i(this.selectionchanged);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__ddlb_border()
		{
		    _init();
		}

	}
	
	
	// Content field labelled by st_8; its text goes to the record's text field.
	[PBFieldInfoCollection(new object[] {"X",192,typeof(Sybase.PowerBuilder.PBInt),"Y",160,typeof(Sybase.PowerBuilder.PBInt),"Width",407,typeof(Sybase.PowerBuilder.PBInt),"Height",80,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",10,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","MS Sans Serif",typeof(Sybase.PowerBuilder.PBString),"Pointer","arrow!",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong)})]
	public class c__sle_text : Sybase.PowerBuilder.Win.PBSingleLineEdit
	{
	
		// Sends "TEXT" on each change of the content.
		[PBEventToken(PBEventTokens.pbm_enchange)]
		[PBEvent("modified")]
		public override PBLong modified()
		{
			((c__u_style_text)this.Parent).ue_style_changed(new PBString("TEXT"));
			return new PBLong(0);
		}
		
		
		private void _init()
		{
		    this.X = new PBInt(192);
		    this.Y = new PBInt(160);
		    this.Width = new PBInt(407);
		    this.Height = new PBInt(80);
		    this.TabOrder = new PBInt(10);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("MS Sans Serif");
		    this.Pointer = new PBString("arrow!");
		    this.TextColor = new PBLong(33554432);
		    this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
		    this.ModifiedEvent += new PBM_EventHandler(this.modified);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__sle_text()
		{
		    _init();
		}

	}
	
	
	// Group box "position (unit 0.001 cm)" around the four position edits and their labels, so a
	// value of 1250 in those edits reads as 1.25 cm.
	[PBFieldInfoCollection(new object[] {"X",1033,typeof(Sybase.PowerBuilder.PBInt),"Y",144,typeof(Sybase.PowerBuilder.PBInt),"Width",1074,typeof(Sybase.PowerBuilder.PBInt),"Height",268,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",20,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","位置(单位0.001cm)",typeof(Sybase.PowerBuilder.PBString)})]
	public class c__gb_1 : Sybase.PowerBuilder.Win.PBGroupBox
	{
		
		private void _init()
		{
		    this.X = new PBInt(1033);
		    this.Y = new PBInt(144);
		    this.Width = new PBInt(1074);
		    this.Height = new PBInt(268);
		    this.TabOrder = new PBInt(20);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(33554432);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("位置(单位0.001cm)");
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__gb_1()
		{
		    _init();
		}

	}
	
	
	// Group box "colour" around the foreground and background fields and their picker pictures.
	[PBFieldInfoCollection(new object[] {"X",2149,typeof(Sybase.PowerBuilder.PBInt),"Y",144,typeof(Sybase.PowerBuilder.PBInt),"Width",663,typeof(Sybase.PowerBuilder.PBInt),"Height",268,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",30,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","颜色",typeof(Sybase.PowerBuilder.PBString)})]
	public class c__gb_2 : Sybase.PowerBuilder.Win.PBGroupBox
	{
		
		private void _init()
		{
		    this.X = new PBInt(2149);
		    this.Y = new PBInt(144);
		    this.Width = new PBInt(663);
		    this.Height = new PBInt(268);
		    this.TabOrder = new PBInt(30);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(33554432);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("颜色");
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__gb_2()
		{
		    _init();
		}

	}
	
	
	// Label "content:" for sle_text.
	[PBFieldInfoCollection(new object[] {"X",37,typeof(Sybase.PowerBuilder.PBInt),"Y",172,typeof(Sybase.PowerBuilder.PBInt),"Width",197,typeof(Sybase.PowerBuilder.PBInt),"Height",68,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","内容：",typeof(Sybase.PowerBuilder.PBString),"FocusRectangle",false,typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__st_8 : Sybase.PowerBuilder.Win.PBStaticText
	{
		
		private void _init()
		{
		    this.X = new PBInt(37);
		    this.Y = new PBInt(172);
		    this.Width = new PBInt(197);
		    this.Height = new PBInt(68);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(33554432);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("内容：");
		    this.FocusRectangle = new PBBoolean(false);
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__st_8()
		{
		    _init();
		}

	}
	
	
	// Group box "layer" around the two layer radio buttons.
	[PBFieldInfoCollection(new object[] {"X",37,typeof(Sybase.PowerBuilder.PBInt),"Y",252,typeof(Sybase.PowerBuilder.PBInt),"Width",969,typeof(Sybase.PowerBuilder.PBInt),"Height",164,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",90,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-8,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","层",typeof(Sybase.PowerBuilder.PBString)})]
	public class c__gb_3 : Sybase.PowerBuilder.Win.PBGroupBox
	{
		
		private void _init()
		{
		    this.X = new PBInt(37);
		    this.Y = new PBInt(252);
		    this.Width = new PBInt(969);
		    this.Height = new PBInt(164);
		    this.TabOrder = new PBInt(90);
		    this.TextSize = new PBInt(-8);
		    this.Weight = new PBInt(400);
		    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		    this.FaceName = new PBString("Arial");
		    this.TextColor = new PBLong(33554432);
		    this.BackColor = new PBLong(67108864);
		    this.Text = new PBString("层");
		    ((PBWindowObject)this).OnInitialUpdate();
		}

		public c__gb_3()
		{
		    _init();
		}

	}
	#endregion
}

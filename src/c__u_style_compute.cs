/*
 * Edits one computed-column style record through a two-page tab control. uf_set_style copies a
 * c__object_style_column into the controls, and uf_get_style copies the controls back into a
 * caller's record. Page p1 holds the name, print flag, expression, date and number formats, and
 * position; page p2 holds the font, size, style toggles, alignment, border, colours and layer.
 * Each user change calls t.ue_exec_parent with a tag such as SIZE or BORDER, which forwards to
 * ue_style_changed. Both copy methods share state through is_alignment, is_bound, the toggle
 * pictures' file names and the format lists' Enabled flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[Sybase.PowerBuilder.PBGroupAttribute("u_style_compute", Sybase.PowerBuilder.PBGroupType.PBGroup_UserObject, @"d:\fprint\reportdesign.pbl", null)]
[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"Width", 1563, typeof(Sybase.PowerBuilder.PBInt), "Height", 1284, typeof(Sybase.PowerBuilder.PBInt), "Border", true, typeof(Sybase.PowerBuilder.PBBoolean), "BackColor", 78682240, typeof(Sybase.PowerBuilder.PBLong), "TabTextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong)} )]
public partial class c__u_style_compute : Sybase.PowerBuilder.Win.PBUserObject 
{
	// The tab control that holds both pages. Nested controls reach this object by climbing three
	// Parent links (control, page, tab) and casting the result to c__u_style_compute. Moving a
	// control to a different nesting depth would make that cast land on the wrong object.
	public c__u_style_compute.c__t t; 
	// A second border list, kept invisible beside t. uf_set_style and uf_get_style read and write
	// t.p2.ddplb_border instead, so any value placed in this list does not reach the style record.
	public c__u_style_compute.c__ddlb_border ddlb_border; 
	// Receives the tag of whichever control changed, forwarded unchanged by c__t.ue_exec_parent.
	// Tags include LRWH, COLOR, SIZE and BOLD. PBNoImplement marks it as having no body at this
	// level, so an overriding descendant decides what each tag does.
	[Sybase.PowerBuilder.PBEventAttribute("ue_style_changed")]
	[Sybase.PowerBuilder.PBNoImplementAttribute]
	public virtual Sybase.PowerBuilder.PBLong ue_style_changed ( PBString as_type ) 
	{
		
		// The base version answers null. ue_exec_parent discards the returned value, so nothing in
		// this object depends on what an override returns.
		return (PBLong)PBLong.NullValue;
	}
	
	// A second hook that takes a tag string and has no body at this level. Nothing in this object
	// raises it, so overriding it changes behaviour only where some caller invokes it.
	[Sybase.PowerBuilder.PBEventAttribute("ue_exec_event")]
	[Sybase.PowerBuilder.PBNoImplementAttribute]
	public virtual void ue_exec_event ( PBString as_type ) 
	{
	}
	// Fills ddlb_size in two ascending runs: every size from 8 to 13, then every even size from 14
	// to 72, giving 6 + 30 = 36 entries. The constructor calls it once, after the font names. A
	// second call would append another 36 entries after the first set.
	[Sybase.PowerBuilder.PBFunctionAttribute("uf_load_true_type_size", new System.String[]  {}, PBModifier.PBModifier_None, PBFunctionType.PBFunctionType_Subroutine)]
	public virtual void uf_load_true_type_size () 
	{
	// Loop counter shared by both runs. When the first loop ends, the counter already holds 14;
	// the explicit reset below keeps the second run's start independent of the first run's bounds.
	PBInt ii_value = PBInt.DefaultValue;

		ii_value = (PBInt)8;
		// Step of 1 gives 8, 9, 10, 11, 12 and 13, six entries. The test fails once the counter
		// reaches 14.
		for (; (bool)(ii_value <= (PBInt)13); ii_value += (PBInt)1)
		{
			// The "##" mask prints the number without padding, so 8 becomes "8" and 12 becomes
			// "12". These strings are what the user picks, and ddlb_size.modified later multiplies
			// the chosen value into em_font.
			t.p2.ddlb_size.AddItem(PBSystemFunctions.String(ii_value, "##"));
		}
		ii_value = (PBInt)14;
		// Step of 2 gives 14, 16, …, 72: (72 − 14) / 2 + 1 = 30 entries. The last pass adds 72,
		// and the counter then moves to 74, which fails the test. Odd sizes such as 15 are not
		// listed, but ddlb_size allows editing, so they can still be typed.
		for (; (bool)(ii_value <= (PBInt)72); ii_value += (PBInt)2)
		{
			t.p2.ddlb_size.AddItem(PBSystemFunctions.String(ii_value, "##"));
		}
	}
	
	// Loads one style record into both pages. Text fields are copied as they are. The border,
	// weight, italic, underline and alignment codes become a label or a picture file name. Numbers
	// become decimal text through String. The record's bound and alignment are parked in is_bound
	// and is_alignment for uf_get_style to return. When a code matches no branch, the control
	// keeps its previous state, so the result depends on what was shown before the call.
	[Sybase.PowerBuilder.PBFunctionAttribute("uf_set_style", new System.String[]  {"object_style_column"}, PBModifier.PBModifier_None, PBFunctionType.PBFunctionType_Subroutine)]
	public virtual void uf_set_style ( c__object_style_column astr_style ) 
	{
	// Scratch holder for the picture name chosen for bold, then italic, then underline. Each
	// picture is compared with it before being assigned.
	PBString ls_font_attrib = PBString.DefaultValue;

		// sle_name is disabled in its _init, so the user cannot type into it. It is still copied
		// back by uf_get_style, so the name survives a round trip unchanged.
		t.p1.sle_name.Text = astr_style.name;
		// is_print drives cbx_print here, and uf_get_style reads the same checkbox back. If the
		// user does not click it in between, the flag round-trips unchanged.
		if ((bool)astr_style.is_print)
		{
			t.p1.cbx_print.Checked = (PBBoolean)true;
		}
		else
		{
			t.p1.cbx_print.Checked = (PBBoolean)false;
		}
		// Maps border codes "0" to "6" onto the seven labels that c__ddplb_border adds in its
		// constructor, in the same order. For example, "3" selects the fourth label. A code
		// outside that range, or an empty one, matches no branch and leaves the list showing its
		// previous text.
		if ((bool)(astr_style.border == (PBString)"0"))
		{
			((PBDropDownListBox)t.p2.ddplb_border).Text = (PBString)"无边框";
		}
		else
		{
			if ((bool)(astr_style.border == (PBString)"1"))
			{
				((PBDropDownListBox)t.p2.ddplb_border).Text = (PBString)"阴影边框";
			}
			else
			{
				if ((bool)(astr_style.border == (PBString)"2"))
				{
					((PBDropDownListBox)t.p2.ddplb_border).Text = (PBString)"矩形边框";
				}
				else
				{
					if ((bool)(astr_style.border == (PBString)"3"))
					{
						((PBDropDownListBox)t.p2.ddplb_border).Text = (PBString)"双线边框";
					}
					else
					{
						if ((bool)(astr_style.border == (PBString)"4"))
						{
							((PBDropDownListBox)t.p2.ddplb_border).Text = (PBString)"下划线边框";
						}
						else
						{
							if ((bool)(astr_style.border == (PBString)"5"))
							{
								((PBDropDownListBox)t.p2.ddplb_border).Text = (PBString)"凹下边框";
							}
							else
							{
								// Last code handled. This chain and the reverse chain in
								// uf_get_style must stay paired label for label; otherwise a
								// record comes back with a different border code than it went in
								// with.
								if ((bool)(astr_style.border == (PBString)"6"))
								{
									((PBDropDownListBox)t.p2.ddplb_border).Text = (PBString)"凸起边框";
								}
							}
						}
					}
				}
			}
		}
		// bound has no control of its own. It is parked here and handed back unchanged by
		// uf_get_style. The rb_above and rb_down buttons raise BOUND but never modify is_bound.
		this.is_bound = astr_style.bound;
		// A decimal column enables ddlb_amt and shows its format. The Enabled flag is the only
		// signal uf_get_style reads as is_dec. A record whose is_dec is false leaves the list's
		// enabled state and text as they were.
		if ((bool)astr_style.is_dec)
		{
			t.p1.ddlb_amt.Enabled = (PBBoolean)true;
			t.p1.ddlb_amt.Text = astr_style.dec_format;
		}
		// Same pattern for dates: enabling ddlb_date is the only trace of is_date that
		// uf_get_style sees, and date_format travels as the list's text.
		if ((bool)astr_style.is_date)
		{
			t.p1.ddlb_date.Enabled = (PBBoolean)true;
			t.p1.ddlb_date.Text = astr_style.date_format;
		}
		// The record's fieldtype is shown in the multi-line sle_express box. Edits there raise
		// EXPRESS and come back as fieldtype in uf_get_style.
		t.p1.sle_express.Text = astr_style.fieldtype;
		// auto_heigh maps directly onto cbx_autoheigh. Its clicks raise AUTOHEIGH, and
		// uf_get_style reads the box back the same way.
		if ((bool)astr_style.auto_heigh)
		{
			t.p1.cbx_autoheigh.Checked = (PBBoolean)true;
		}
		else
		{
			t.p1.cbx_autoheigh.Checked = (PBBoolean)false;
		}
		// Assigns the face only when it differs from what the list already shows, so reloading a
		// record with the same face leaves ddlb_font untouched.
		if ((bool)(t.p2.ddlb_font.Text != astr_style.font_face))
		{
			t.p2.ddlb_font.Text = astr_style.font_face;
		}
		// font_size and font_height are copied into their own controls as stored. Neither is
		// recomputed from the other through gd_font_change here, so a record whose two values
		// disagree is shown exactly as it is.
		t.p2.ddlb_size.Text = astr_style.font_size;
		((PBMultiLineEdit)t.p2.em_font).Text = astr_style.font_height;
		// Only the exact weight "400" shows the bold picture raised. Any other string, such as
		// "700" or "600", shows it pressed. uf_get_style turns a pressed picture into "700", so a
		// record loaded with "600" comes back as "700".
		if ((bool)(astr_style.font_weight == (PBString)"400"))
		{
			ls_font_attrib = (PBString)"pb_b_up.bmp";
		}
		else
		{
			ls_font_attrib = (PBString)"pb_b_dn.bmp";
		}
		// The picture name is also the bold flag that p_bold.clicked toggles and uf_get_style
		// reads. The comparison avoids reassigning the picture when it already shows the wanted
		// state.
		if ((bool)(t.p2.p_bold.PictureName != ls_font_attrib))
		{
			t.p2.p_bold.PictureName = ls_font_attrib;
		}
		// Italic uses the reverse test: only "1" presses the picture. "0", an empty string or any
		// other value shows it raised, and such a value is read back as "0".
		if ((bool)(astr_style.italic == (PBString)"1"))
		{
			ls_font_attrib = (PBString)"pb_i_dn.bmp";
		}
		else
		{
			ls_font_attrib = (PBString)"pb_i_up.bmp";
		}
		if ((bool)(t.p2.p_italic.PictureName != ls_font_attrib))
		{
			t.p2.p_italic.PictureName = ls_font_attrib;
		}
		// Underline follows the italic rule. "1" gives pb_u_dn.bmp and anything else gives
		// pb_u_up.bmp; uf_get_style maps these back to "1" and "0".
		if ((bool)(astr_style.underline == (PBString)"1"))
		{
			ls_font_attrib = (PBString)"pb_u_dn.bmp";
		}
		else
		{
			ls_font_attrib = (PBString)"pb_u_up.bmp";
		}
		if ((bool)(t.p2.p_underline.PictureName != ls_font_attrib))
		{
			t.p2.p_underline.PictureName = ls_font_attrib;
		}
		// Alignment codes use the same map as the four alignment pictures' clicked events: "0"
		// left, "1" right, "2" center, "3" justify. Each branch redraws all four pictures only
		// while the target picture is still raised. If the target is already pressed, the other
		// three are left as they are.
		if ((bool)(astr_style.alignment == (PBString)"0"))
		{
			if ((bool)(t.p2.p_left.PictureName == (PBString)"pb_l_up.bmp"))
			{
				t.p2.p_left.PictureName = "pb_l_dn.bmp";
				t.p2.p_center.PictureName = "pb_c_up.bmp";
				t.p2.p_right.PictureName = "pb_r_up.bmp";
				t.p2.p_justify.PictureName = "pb_j_up.bmp";
			}
		}
		else
		{
			// Code "1" selects p_right, not p_center. p_right.clicked stores the same "1", so both
			// directions agree.
			if ((bool)(astr_style.alignment == (PBString)"1"))
			{
				if ((bool)(t.p2.p_right.PictureName == (PBString)"pb_r_up.bmp"))
				{
					t.p2.p_left.PictureName = "pb_l_up.bmp";
					t.p2.p_center.PictureName = "pb_c_up.bmp";
					t.p2.p_right.PictureName = "pb_r_dn.bmp";
					t.p2.p_justify.PictureName = "pb_j_up.bmp";
				}
			}
			else
			{
				// Code "2" selects p_center, matching the value p_center.clicked stores.
				if ((bool)(astr_style.alignment == (PBString)"2"))
				{
					if ((bool)(t.p2.p_center.PictureName == (PBString)"pb_c_up.bmp"))
					{
						t.p2.p_left.PictureName = "pb_l_up.bmp";
						t.p2.p_center.PictureName = "pb_c_dn.bmp";
						t.p2.p_right.PictureName = "pb_r_up.bmp";
						t.p2.p_justify.PictureName = "pb_j_up.bmp";
					}
				}
				else
				{
					// Code "3" is justify. Any other code changes no picture but is still stored
					// in is_alignment just below.
					if ((bool)(astr_style.alignment == (PBString)"3"))
					{
						if ((bool)(t.p2.p_justify.PictureName == (PBString)"pb_j_up.bmp"))
						{
							t.p2.p_left.PictureName = "pb_l_up.bmp";
							t.p2.p_center.PictureName = "pb_c_up.bmp";
							t.p2.p_right.PictureName = "pb_r_up.bmp";
							t.p2.p_justify.PictureName = "pb_j_dn.bmp";
						}
					}
				}
			}
		}
		// Stored whether or not a branch above matched, so uf_get_style returns the record's own
		// code even when it is unknown. A later click on any alignment picture overwrites it. The
		// position and size boxes that follow receive decimal text, for example x = 1250 shows as
		// "1250".
		this.is_alignment = astr_style.alignment;
		((PBMultiLineEdit)t.p1.em_left).Text = PBSystemFunctions.String(astr_style.x);
		((PBMultiLineEdit)t.p1.em_above).Text = PBSystemFunctions.String(astr_style.y);
		((PBMultiLineEdit)t.p1.em_width).Text = PBSystemFunctions.String(astr_style.width);
		((PBMultiLineEdit)t.p1.em_height).Text = PBSystemFunctions.String(astr_style.height);
		// Colours travel as the decimal text of a long, so 16777215 is shown as "16777215". The
		// picker pictures read and write this same text.
		t.p2.sle_color_back.Text = PBSystemFunctions.String(astr_style.back_color);
		// sle_color_text holds text_color. Both colour boxes raise COLOR when edited, and
		// uf_get_style parses each one back with Dec.
		t.p2.sle_color_text.Text = PBSystemFunctions.String(astr_style.text_color);
	}
	
	// Copies the controls back into the record passed by the caller, reversing uf_set_style. T0 is
	// constrained to c__object_style_column, and each field is written on that record. Fields
	// whose control holds an unmatched value are not written and keep what the record held before
	// the call. This covers a border label outside the seven and the formats of a disabled list.
	[Sybase.PowerBuilder.PBFunctionAttribute("uf_get_style", new System.String[]  {"ref object_style_column"}, PBModifier.PBModifier_None, PBFunctionType.PBFunctionType_Subroutine)]
	public virtual void uf_get_style_c__object_style_column<T0>( ref T0 astr_style ) where T0: c__object_style_column
	{

		((c__object_style_column)astr_style).name = t.p1.sle_name.Text;
		// cbx_print.Checked becomes is_print, the same value uf_set_style placed there unless the
		// user clicked in between.
		if ((bool)t.p1.cbx_print.Checked)
		{
			((c__object_style_column)astr_style).is_print = (PBBoolean)true;
		}
		else
		{
			((c__object_style_column)astr_style).is_print = (PBBoolean)false;
		}
		// The label is read once and matched against the seven labels in uf_set_style's order, so
		// each label pairs with one code. For example, the fourth label gives "3".
		PBString ls_border = ((PBDropDownListBox)t.p2.ddplb_border).Text;
		if ((bool)(ls_border == (PBString)"无边框"))
		{
			((c__object_style_column)astr_style).border = (PBString)"0";
		}
		else
		{
			if ((bool)(ls_border == (PBString)"阴影边框"))
			{
				((c__object_style_column)astr_style).border = (PBString)"1";
			}
			else
			{
				if ((bool)(ls_border == (PBString)"矩形边框"))
				{
					((c__object_style_column)astr_style).border = (PBString)"2";
				}
				else
				{
					if ((bool)(ls_border == (PBString)"双线边框"))
					{
						((c__object_style_column)astr_style).border = (PBString)"3";
					}
					else
					{
						if ((bool)(ls_border == (PBString)"下划线边框"))
						{
							((c__object_style_column)astr_style).border = (PBString)"4";
						}
						else
						{
							if ((bool)(ls_border == (PBString)"凹下边框"))
							{
								((c__object_style_column)astr_style).border = (PBString)"5";
							}
							else
							{
								// A label outside the seven matches no branch and leaves
								// astr_style.border as it was.
								if ((bool)(ls_border == (PBString)"凸起边框"))
								{
									((c__object_style_column)astr_style).border = (PBString)"6";
								}
							}
						}
					}
				}
			}
		}
		// Returns the bound that uf_set_style parked. Nothing on either page edits is_bound.
		astr_style.bound = this.is_bound;
		// ib_above comes from rb_above alone. uf_set_style sets neither radio button, so this
		// reflects the user's choice or whatever state the buttons held from earlier use of this
		// object.
		if ((bool)t.p2.rb_above.Checked)
		{
			((c__object_style_column)astr_style).ib_above = (PBBoolean)true;
		}
		else
		{
			((c__object_style_column)astr_style).ib_above = (PBBoolean)false;
		}
		// Enabled stands in for is_date. An enabled list sets is_date to true and copies its text
		// into date_format. A disabled list writes neither field, so both keep the caller's
		// values.
		if ((bool)t.p1.ddlb_date.Enabled)
		{
			((c__object_style_column)astr_style).is_date = (PBBoolean)true;
			((c__object_style_column)astr_style).date_format = t.p1.ddlb_date.Text;
		}
		// Same rule for numbers. An enabled ddlb_amt sets is_dec to true and copies dec_format
		// from its text; a disabled one leaves both fields alone.
		if ((bool)t.p1.ddlb_amt.Enabled)
		{
			((c__object_style_column)astr_style).is_dec = (PBBoolean)true;
			((c__object_style_column)astr_style).dec_format = t.p1.ddlb_amt.Text;
		}
		((c__object_style_column)astr_style).fieldtype = t.p1.sle_express.Text;
		// auto_heigh mirrors cbx_autoheigh exactly as uf_set_style set it.
		if ((bool)t.p1.cbx_autoheigh.Checked)
		{
			((c__object_style_column)astr_style).auto_heigh = (PBBoolean)true;
		}
		else
		{
			((c__object_style_column)astr_style).auto_heigh = (PBBoolean)false;
		}
		// The font face is copied as raw text, with no check that it is one of the names the
		// constructor listed.
		astr_style.font_face = t.p2.ddlb_font.Text;
		// font_height comes from em_font and font_size from ddlb_size. An edit through either
		// box's modified event rewrites the other box through gd_font_change. A pick handled only
		// by ddlb_size.selectionchanged leaves em_font as it was.
		astr_style.font_height = ((PBMultiLineEdit)t.p2.em_font).Text;
		astr_style.font_size = t.p2.ddlb_size.Text;
		// A pressed bold picture gives weight "700", and every other picture name gives "400".
		// Only these two weights can come out of this method.
		if ((bool)(t.p2.p_bold.PictureName == (PBString)"pb_b_dn.bmp"))
		{
			((c__object_style_column)astr_style).font_weight = (PBString)"700";
		}
		else
		{
			((c__object_style_column)astr_style).font_weight = (PBString)"400";
		}
		// A pressed italic picture gives "1"; any other picture name gives "0".
		if ((bool)(t.p2.p_italic.PictureName == (PBString)"pb_i_dn.bmp"))
		{
			((c__object_style_column)astr_style).italic = (PBString)"1";
		}
		else
		{
			((c__object_style_column)astr_style).italic = (PBString)"0";
		}
		// Underline uses the same picture-to-flag rule: pb_u_dn.bmp gives "1", anything else "0".
		if ((bool)(t.p2.p_underline.PictureName == (PBString)"pb_u_dn.bmp"))
		{
			((c__object_style_column)astr_style).underline = (PBString)"1";
		}
		else
		{
			((c__object_style_column)astr_style).underline = (PBString)"0";
		}
		// is_alignment holds the code stored by uf_set_style or by the last alignment picture
		// clicked, for example "2" after p_center. The lines after it parse each box with Dec and
		// cast to long, so em_left text "1250" becomes x = 1250. The "#####" mask limits each
		// position box to five digits, at most 99999.
		astr_style.alignment = this.is_alignment;
		((c__object_style_column)astr_style).x = (PBLong)PBSystemFunctions.Dec(((PBMultiLineEdit)t.p1.em_left).Text);
		((c__object_style_column)astr_style).y = (PBLong)PBSystemFunctions.Dec(((PBMultiLineEdit)t.p1.em_above).Text);
		((c__object_style_column)astr_style).width = (PBLong)PBSystemFunctions.Dec(((PBMultiLineEdit)t.p1.em_width).Text);
		((c__object_style_column)astr_style).height = (PBLong)PBSystemFunctions.Dec(((PBMultiLineEdit)t.p1.em_height).Text);
		((c__object_style_column)astr_style).back_color = (PBLong)PBSystemFunctions.Dec(t.p2.sle_color_back.Text);
		((c__object_style_column)astr_style).text_color = (PBLong)PBSystemFunctions.Dec(t.p2.sle_color_text.Text);
	}

	// Alignment code shared by uf_set_style, uf_get_style and the four alignment pictures' clicked
	// events: "0" left, "1" right, "2" center, "3" justify.
	[Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.kInstanceVar, "is_alignment", null, "u_style_compute", null, null, PBModifier.PBModifier_None, "")]
	public PBString is_alignment = PBString.DefaultValue;  
	// Holds the record's bound between uf_set_style and uf_get_style. No control reads or writes
	// it.
	[Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.kInstanceVar, "is_bound", null, "u_style_compute", null, null, PBModifier.PBModifier_None, "")]
	public PBString is_bound = PBString.DefaultValue;  
	// Creates the tab and the hidden border list and registers them as elements 1 and 2 of this
	// object's Control array. destroy releases the same two objects.
	[Sybase.PowerBuilder.PBEventAttribute("create")]
	public override void create()
		
	{
		// t must exist before the constructor event runs, because the constructor fills
		// t.p2.ddlb_font and t.p2.ddlb_size.
		t = (c__t)this.CreateInstance(this, "c__t");
		ddlb_border = (c__ddlb_border)this.CreateInstance(this, "c__ddlb_border");
		this.Control.AssignFrom(new Sybase.PowerBuilder.PBBoundedArray(typeof(PBDragObject), new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] {1, 2}), new PBDragObject[] {t, ddlb_border}));
	}
	
	// Releases the two controls made in create. The pages and their controls are released by
	// c__t.destroy and by each page's destroy.
	[Sybase.PowerBuilder.PBEventAttribute("destroy")]
	public override void destroy()
		
	{
		((IPBSession)PBSession.CurrentSession).DestroyObject(t);
		((IPBSession)PBSession.CurrentSession).DestroyObject(ddlb_border);
	}
	
	// Fills the font list from a c__u_cpp_getfontinf helper bound to this object's window handle,
	// then fills the size list. The loop runs over indices 0 to count − 1, so a count of 0 adds no
	// fonts and ddlb_font keeps only its design text "System". Returns 0.
	[Sybase.PowerBuilder.PBEventAttribute("constructor")]
	[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_constructor)]
	public override Sybase.PowerBuilder.PBLong constructor () 
	{
	PBInt i = PBInt.DefaultValue;
	PBInt ll_count = PBInt.DefaultValue;
	PBString ls_fontname = PBString.DefaultValue;
	c__u_cpp_getfontinf ucpp_getfontinf = null;

		ucpp_getfontinf = (c__u_cpp_getfontinf)
			CreateInstance(typeof(c__u_cpp_getfontinf));
		// uf_init receives this object's handle before the helper's count and name calls are made.
		ucpp_getfontinf.uf_init((Sybase.PowerBuilder.Win.PBSystemFunctions.Handle(this)));
		ll_count = (PBInt)ucpp_getfontinf.uf_getfontcount();
		// The bound ll_count − 1 makes the loop run exactly ll_count times. For example, a count
		// of 3 gives indices 0, 1 and 2.
		i = (PBInt)0;
		for (; (bool)(i <= (PBInt)(ll_count - (PBInt)1)); i += (PBInt)1)
		{
			// Each pass gives the by-reference call a fresh 50-space string. Trim then removes
			// leading and trailing spaces left in it before the name is added to the list.
			ls_fontname = (PBString)PBSystemFunctions.Space((PBLong)50);
			ucpp_getfontinf.uf_getfontname(ref ls_fontname, i);
			t.p2.ddlb_font.AddItem(PBSystemFunctions.Trim(ls_fontname));
		}
		// Sizes are added after the fonts. uf_load_true_type_size touches only ddlb_size, so the
		// order of the two fills does not affect either list.
		this.uf_load_true_type_size();
		return (PBLong)0;
	}
	
	public c__u_style_compute()
	{
		this._init();	
	}

	[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 32, typeof(Sybase.PowerBuilder.PBInt), "Y", 20, typeof(Sybase.PowerBuilder.PBInt), "Width", 1339, typeof(Sybase.PowerBuilder.PBInt), "Height", 1148, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 90, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "BackColor", 78682240, typeof(Sybase.PowerBuilder.PBLong), "RaggedRight", true, typeof(Sybase.PowerBuilder.PBBoolean), "FocusOnButtonDown", true, typeof(Sybase.PowerBuilder.PBBoolean), "SelectedTab", 1, typeof(Sybase.PowerBuilder.PBInt)} )]
	public partial class c__t : Sybase.PowerBuilder.Win.PBTab 
	{
		// Receives every page control's tag and passes it unchanged to the owning object's
		// ue_style_changed. Parent is cast to c__u_style_compute, so this tab works only when
		// placed directly inside that object.
		[PBEventAttribute("ue_exec_parent")]
		public virtual void ue_exec_parent ( PBString as_type ) 
		{
			((c__u_style_compute)Parent).ue_style_changed(as_type);
		}
		
		// First page, selected at start since SelectedTab is 1. It holds the name, print flag,
		// expression, date and number formats, and the four position boxes.
		public c__p1 p1; 
		// Second page. It holds the font face and size, bold/italic/underline toggles, alignment
		// pictures, border list, colour boxes and layer buttons.
		public c__p2 p2; 
		// Creates both pages and lists them as elements 1 and 2 of the tab's Control array, p1
		// before p2.
		[Sybase.PowerBuilder.PBEventAttribute("create")]
		public override void create()
			
		{
			p1 = (c__p1)this.CreateInstance(this, "c__p1");
			p2 = (c__p2)this.CreateInstance(this, "c__p2");
			this.Control.AssignFrom(new Sybase.PowerBuilder.PBBoundedArray(typeof(PBUserObject), new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] {1, 2}), new PBUserObject[] {p1, p2}));
		}
		
		// Releases the two pages created in create.
		[Sybase.PowerBuilder.PBEventAttribute("destroy")]
		public override void destroy()
			
		{
			((IPBSession)PBSession.CurrentSession).DestroyObject(p1);
			((IPBSession)PBSession.CurrentSession).DestroyObject(p2);
		}
		
		public c__t()
		{
		this._init();	
		}
		
		[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 18, typeof(Sybase.PowerBuilder.PBInt), "Y", 104, typeof(Sybase.PowerBuilder.PBInt), "Width", 1303, typeof(Sybase.PowerBuilder.PBInt), "Height", 1028, typeof(Sybase.PowerBuilder.PBInt), "Border", true, typeof(Sybase.PowerBuilder.PBBoolean), "BackColor", 78682240, typeof(Sybase.PowerBuilder.PBLong), "Text", "普通", typeof(Sybase.PowerBuilder.PBString), "TabTextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "TabBackColor", 78682240, typeof(Sybase.PowerBuilder.PBLong), "PictureMaskColor", 536870912, typeof(Sybase.PowerBuilder.PBLong)} )]
		public partial class c__p1 : Sybase.PowerBuilder.Win.PBUserObject 
		{
			public c__cbx_autoheigh cbx_autoheigh; 
			public c__st_11 st_11; 
			// Date-format list. Its Enabled state doubles as the record's is_date flag.
			public c__ddlb_date ddlb_date; 
			public c__st_8 st_8; 
			// Left-offset box. Its text becomes x in uf_get_style, and edits raise LRWH.
			public c__em_left em_left; 
			public c__st_4 st_4; 
			public c__st_3 st_3; 
			public c__em_above em_above; 
			public c__st_2 st_2; 
			public c__st_1 st_1; 
			// Checkbox bound to is_print in both copy methods.
			public c__cbx_print cbx_print; 
			public c__st_9 st_9; 
			public c__gb_1 gb_1; 
			public c__sle_name sle_name; 
			// Number-format list. Its Enabled state doubles as the record's is_dec flag.
			public c__ddlb_amt ddlb_amt; 
			public c__em_width em_width; 
			public c__em_height em_height; 
			public c__st_10 st_10; 
			// Multi-line box holding the record's fieldtype.
			public c__sle_express sle_express; 
			// Creates the page's 19 controls and lists them in Control in the same order. The
			// bound {1, 19} must match the array's length whenever a control is added or removed.
			[Sybase.PowerBuilder.PBEventAttribute("create")]
			public override void create()
				
			{
				cbx_autoheigh = (c__cbx_autoheigh)this.CreateInstance(this, "c__cbx_autoheigh");
				st_11 = (c__st_11)this.CreateInstance(this, "c__st_11");
				ddlb_date = (c__ddlb_date)this.CreateInstance(this, "c__ddlb_date");
				st_8 = (c__st_8)this.CreateInstance(this, "c__st_8");
				em_left = (c__em_left)this.CreateInstance(this, "c__em_left");
				st_4 = (c__st_4)this.CreateInstance(this, "c__st_4");
				st_3 = (c__st_3)this.CreateInstance(this, "c__st_3");
				em_above = (c__em_above)this.CreateInstance(this, "c__em_above");
				st_2 = (c__st_2)this.CreateInstance(this, "c__st_2");
				st_1 = (c__st_1)this.CreateInstance(this, "c__st_1");
				cbx_print = (c__cbx_print)this.CreateInstance(this, "c__cbx_print");
				st_9 = (c__st_9)this.CreateInstance(this, "c__st_9");
				gb_1 = (c__gb_1)this.CreateInstance(this, "c__gb_1");
				sle_name = (c__sle_name)this.CreateInstance(this, "c__sle_name");
				ddlb_amt = (c__ddlb_amt)this.CreateInstance(this, "c__ddlb_amt");
				em_width = (c__em_width)this.CreateInstance(this, "c__em_width");
				em_height = (c__em_height)this.CreateInstance(this, "c__em_height");
				st_10 = (c__st_10)this.CreateInstance(this, "c__st_10");
				sle_express = (c__sle_express)this.CreateInstance(this, "c__sle_express");
				this.Control.AssignFrom(new Sybase.PowerBuilder.PBBoundedArray(typeof(PBDragObject), new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] {1, 19}), new PBDragObject[] {cbx_autoheigh, st_11, ddlb_date, st_8, em_left, st_4, st_3, em_above, st_2, st_1, cbx_print, st_9, gb_1, sle_name, ddlb_amt, em_width, em_height, st_10, sle_express}));
			}
					
			// Releases each of the 19 controls made in create, one call per control.
			[Sybase.PowerBuilder.PBEventAttribute("destroy")]
			public override void destroy()
				
			{
				((IPBSession)PBSession.CurrentSession).DestroyObject(cbx_autoheigh);
				((IPBSession)PBSession.CurrentSession).DestroyObject(st_11);
				((IPBSession)PBSession.CurrentSession).DestroyObject(ddlb_date);
				((IPBSession)PBSession.CurrentSession).DestroyObject(st_8);
				((IPBSession)PBSession.CurrentSession).DestroyObject(em_left);
				((IPBSession)PBSession.CurrentSession).DestroyObject(st_4);
				((IPBSession)PBSession.CurrentSession).DestroyObject(st_3);
				((IPBSession)PBSession.CurrentSession).DestroyObject(em_above);
				((IPBSession)PBSession.CurrentSession).DestroyObject(st_2);
				((IPBSession)PBSession.CurrentSession).DestroyObject(st_1);
				((IPBSession)PBSession.CurrentSession).DestroyObject(cbx_print);
				((IPBSession)PBSession.CurrentSession).DestroyObject(st_9);
				((IPBSession)PBSession.CurrentSession).DestroyObject(gb_1);
				((IPBSession)PBSession.CurrentSession).DestroyObject(sle_name);
				((IPBSession)PBSession.CurrentSession).DestroyObject(ddlb_amt);
				((IPBSession)PBSession.CurrentSession).DestroyObject(em_width);
				((IPBSession)PBSession.CurrentSession).DestroyObject(em_height);
				((IPBSession)PBSession.CurrentSession).DestroyObject(st_10);
				((IPBSession)PBSession.CurrentSession).DestroyObject(sle_express);
			}
			
			public c__p1()
			{
			this._init();	
			}
			
			// Design values for the auto-height checkbox. The attribute lists the same values
			// _init assigns below.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 18, typeof(Sybase.PowerBuilder.PBInt), "Y", 344, typeof(Sybase.PowerBuilder.PBInt), "Width", 343, typeof(Sybase.PowerBuilder.PBInt), "Height", 72, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "自动换行", typeof(Sybase.PowerBuilder.PBString)} )]
			public class c__cbx_autoheigh : Sybase.PowerBuilder.Win.PBCheckBox 
			{
				// Raises AUTOHEIGH through the tab after the click. Parent.Parent.Parent climbs
				// from the checkbox to page p1, then tab t, then the owning object.
				[PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_bnclicked)]
				public override Sybase.PowerBuilder.PBLong clicked ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("AUTOHEIGH");
					return new PBLong(0);
				}
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(18);
					this.Y = new Sybase.PowerBuilder.PBInt(344);
					this.Width = new Sybase.PowerBuilder.PBInt(343);
					this.Height = new Sybase.PowerBuilder.PBInt(72);
					// A negative TextSize is how PowerBuilder gives a size in points, here 8
					// points. Weight 400 is the same number uf_get_style writes for a non-bold
					// record.
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("自动换行");
					// Subscribing clicked to ClickedEvent is what makes the override run on a
					// click.
					this.ClickedEvent += new PBM_EventHandler(this.clicked);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__cbx_autoheigh()
				{
				this._init();	
				}
			}
			// Caption placed left of ddlb_amt, at Y 604 against the list's 616.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 18, typeof(Sybase.PowerBuilder.PBInt), "Y", 604, typeof(Sybase.PowerBuilder.PBInt), "Width", 288, typeof(Sybase.PowerBuilder.PBInt), "Height", 56, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "数字格式：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__st_11 : Sybase.PowerBuilder.Win.PBStaticText 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(18);
					this.Y = new Sybase.PowerBuilder.PBInt(604);
					this.Width = new Sybase.PowerBuilder.PBInt(288);
					this.Height = new Sybase.PowerBuilder.PBInt(56);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("数字格式：");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__st_11()
				{
				this._init();	
				}
			}
			// Editable date-format list with two presets, disabled at design time. Only
			// uf_set_style enables it, and uf_get_style reads its Enabled state back as is_date.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 338, typeof(Sybase.PowerBuilder.PBInt), "Y", 480, typeof(Sybase.PowerBuilder.PBInt), "Width", 896, typeof(Sybase.PowerBuilder.PBInt), "Height", 352, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 110, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Enabled", false, typeof(Sybase.PowerBuilder.PBBoolean), "AllowEdit", true, typeof(Sybase.PowerBuilder.PBBoolean), "Sorted", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__ddlb_date : Sybase.PowerBuilder.Win.PBDropDownListBox 
			{
				// This handler is defined, but _init removes it rather than adding it, so a
				// selection change does not run it. Format changes reach the owner through
				// modified and the DATEFORMAT tag.
				[PBEventAttribute("selectionchanged")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_cbnselchange)]
				public override Sybase.PowerBuilder.PBLong selectionchanged ( Sybase.PowerBuilder.PBInt index ) 
				{
					return new PBLong(0);
				}
								
				// Raises DATEFORMAT when the list's text is modified.
				[PBEventAttribute("modified")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_cbnmodified)]
				public override Sybase.PowerBuilder.PBLong modified ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("DATEFORMAT");
					return new PBLong(0);
				}
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(338);
					this.Y = new Sybase.PowerBuilder.PBInt(480);
					this.Width = new Sybase.PowerBuilder.PBInt(896);
					this.Height = new Sybase.PowerBuilder.PBInt(352);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(110);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					// Starting disabled means a record without is_date leaves the list disabled,
					// and uf_get_style then leaves is_date and date_format untouched.
					this.Enabled = new Sybase.PowerBuilder.PBBoolean(false);
					this.AllowEdit = new Sybase.PowerBuilder.PBBoolean(true);
					this.Sorted = new Sybase.PowerBuilder.PBBoolean(false);
					// Two preset formats. With AllowEdit true the user may type any other, which
					// uf_get_style copies into date_format as typed.
					this.Item.AssignFrom(new Sybase.PowerBuilder.PBBoundedStringArray(new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] {1, 2}), new PBString[] {new PBString("大写日期"), new PBString("yyyy mm dd")}));
					this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.PBBorderStyle_Lowered);
					// Removing a handler that was never added leaves the event's list unchanged.
					// Only ModifiedEvent is wired on the next line.
					this.SelectionChangedEvent -= new PBM_EventHandler_i(this.selectionchanged);
					this.ModifiedEvent += new PBM_EventHandler(this.modified);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__ddlb_date()
				{
				this._init();	
				}
			}
			// Caption beside ddlb_date, at Y 496 against the list's 480.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 18, typeof(Sybase.PowerBuilder.PBInt), "Y", 496, typeof(Sybase.PowerBuilder.PBInt), "Width", 283, typeof(Sybase.PowerBuilder.PBInt), "Height", 56, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "日期格式：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__st_8 : Sybase.PowerBuilder.Win.PBStaticText 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(18);
					this.Y = new Sybase.PowerBuilder.PBInt(496);
					this.Width = new Sybase.PowerBuilder.PBInt(283);
					this.Height = new Sybase.PowerBuilder.PBInt(56);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("日期格式：");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__st_8()
				{
				this._init();	
				}
			}
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 279, typeof(Sybase.PowerBuilder.PBInt), "Y", 804, typeof(Sybase.PowerBuilder.PBInt), "Width", 293, typeof(Sybase.PowerBuilder.PBInt), "Height", 92, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "MS Sans Serif", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Mask", "#####", typeof(Sybase.PowerBuilder.PBString), "Spin", true, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public partial class c__em_left : Sybase.PowerBuilder.Win.PBEditMask 
			{
				// Raises LRWH when the left-offset box is edited. em_above, em_width and em_height
				// raise the same tag, so a handler cannot tell from the tag which of the four
				// changed and must reread all four.
				[PBEventAttribute("modified")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_enmodified)]
				public override Sybase.PowerBuilder.PBLong modified ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("LRWH");
					return new PBLong(0);
				}
								
				public c__em_left()
				{
				this._init();	
				}
			}
			// Caption for the height box em_height. It sits at X 677, Y 916, left of em_height at
			// X 878, Y 908.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 677, typeof(Sybase.PowerBuilder.PBInt), "Y", 916, typeof(Sybase.PowerBuilder.PBInt), "Width", 229, typeof(Sybase.PowerBuilder.PBInt), "Height", 56, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "高度：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__st_4 : Sybase.PowerBuilder.Win.PBStaticText 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(677);
					this.Y = new Sybase.PowerBuilder.PBInt(916);
					this.Width = new Sybase.PowerBuilder.PBInt(229);
					this.Height = new Sybase.PowerBuilder.PBInt(56);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("高度：");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__st_4()
				{
				this._init();	
				}
			}
			// Caption for the width box em_width. It sits at Y 816, beside em_width at X 878, Y
			// 804.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 677, typeof(Sybase.PowerBuilder.PBInt), "Y", 816, typeof(Sybase.PowerBuilder.PBInt), "Width", 229, typeof(Sybase.PowerBuilder.PBInt), "Height", 56, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "长度：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__st_3 : Sybase.PowerBuilder.Win.PBStaticText 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(677);
					this.Y = new Sybase.PowerBuilder.PBInt(816);
					this.Width = new Sybase.PowerBuilder.PBInt(229);
					this.Height = new Sybase.PowerBuilder.PBInt(56);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("长度：");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__st_3()
				{
				this._init();	
				}
			}
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 279, typeof(Sybase.PowerBuilder.PBInt), "Y", 908, typeof(Sybase.PowerBuilder.PBInt), "Width", 293, typeof(Sybase.PowerBuilder.PBInt), "Height", 92, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "MS Sans Serif", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Mask", "#####", typeof(Sybase.PowerBuilder.PBString), "Spin", true, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public partial class c__em_above : Sybase.PowerBuilder.Win.PBEditMask 
			{
				// Same LRWH tag as em_left. uf_get_style turns this box's text into y.
				[PBEventAttribute("modified")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_enmodified)]
				public override Sybase.PowerBuilder.PBLong modified ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("LRWH");
					return new PBLong(0);
				}
								
				public c__em_above()
				{
				this._init();	
				}
			}
			// Caption for em_above, placed at Y 916 beside the box at X 279, Y 908.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 64, typeof(Sybase.PowerBuilder.PBInt), "Y", 916, typeof(Sybase.PowerBuilder.PBInt), "Width", 229, typeof(Sybase.PowerBuilder.PBInt), "Height", 56, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "上边距：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__st_2 : Sybase.PowerBuilder.Win.PBStaticText 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(64);
					this.Y = new Sybase.PowerBuilder.PBInt(916);
					this.Width = new Sybase.PowerBuilder.PBInt(229);
					this.Height = new Sybase.PowerBuilder.PBInt(56);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("上边距：");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__st_2()
				{
				this._init();	
				}
			}
			// Caption for em_left, placed at Y 816 beside the box at X 279, Y 804.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 69, typeof(Sybase.PowerBuilder.PBInt), "Y", 816, typeof(Sybase.PowerBuilder.PBInt), "Width", 229, typeof(Sybase.PowerBuilder.PBInt), "Height", 56, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "左边距：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__st_1 : Sybase.PowerBuilder.Win.PBStaticText 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(69);
					this.Y = new Sybase.PowerBuilder.PBInt(816);
					this.Width = new Sybase.PowerBuilder.PBInt(229);
					this.Height = new Sybase.PowerBuilder.PBInt(56);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("左边距：");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__st_1()
				{
				this._init();	
				}
			}
			// Design values for the print checkbox, whose state maps to is_print in both copy
			// methods.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 18, typeof(Sybase.PowerBuilder.PBInt), "Y", 224, typeof(Sybase.PowerBuilder.PBInt), "Width", 343, typeof(Sybase.PowerBuilder.PBInt), "Height", 72, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "不打印", typeof(Sybase.PowerBuilder.PBString)} )]
			public class c__cbx_print : Sybase.PowerBuilder.Win.PBCheckBox 
			{
				// Raises NOPRINT after the toggle. The new Checked value is what uf_get_style
				// copies into is_print.
				[PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_bnclicked)]
				public override Sybase.PowerBuilder.PBLong clicked ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("NOPRINT");
					return new PBLong(0);
				}
								
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(18);
					this.Y = new Sybase.PowerBuilder.PBInt(224);
					this.Width = new Sybase.PowerBuilder.PBInt(343);
					this.Height = new Sybase.PowerBuilder.PBInt(72);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("不打印");
					this.ClickedEvent += new PBM_EventHandler(this.clicked);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__cbx_print()
				{
				this._init();	
				}
			}
			// Caption beside sle_name on the page's top row.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 18, typeof(Sybase.PowerBuilder.PBInt), "Y", 28, typeof(Sybase.PowerBuilder.PBInt), "Width", 183, typeof(Sybase.PowerBuilder.PBInt), "Height", 72, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "名称：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__st_9 : Sybase.PowerBuilder.Win.PBStaticText 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(18);
					this.Y = new Sybase.PowerBuilder.PBInt(28);
					this.Width = new Sybase.PowerBuilder.PBInt(183);
					this.Height = new Sybase.PowerBuilder.PBInt(72);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("名称：");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__st_9()
				{
				this._init();	
				}
			}
			// Frame around the four position boxes, spanning Y 720 to 1012, which covers the rows
			// at 804 and 908. Its caption gives the unit as 0.001 cm, so x = 1000 places the
			// column 1 cm in.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 23, typeof(Sybase.PowerBuilder.PBInt), "Y", 720, typeof(Sybase.PowerBuilder.PBInt), "Width", 1211, typeof(Sybase.PowerBuilder.PBInt), "Height", 292, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "位置(单位0.001cm)", typeof(Sybase.PowerBuilder.PBString)} )]
			public class c__gb_1 : Sybase.PowerBuilder.Win.PBGroupBox 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(23);
					this.Y = new Sybase.PowerBuilder.PBInt(720);
					this.Width = new Sybase.PowerBuilder.PBInt(1211);
					this.Height = new Sybase.PowerBuilder.PBInt(292);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(30);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("位置(单位0.001cm)");
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__gb_1()
				{
				this._init();	
				}
			}
			// Disabled at design time, so the name is display-only for the user. BringToTop keeps
			// it above overlapping controls.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 338, typeof(Sybase.PowerBuilder.PBInt), "Y", 8, typeof(Sybase.PowerBuilder.PBInt), "Width", 896, typeof(Sybase.PowerBuilder.PBInt), "Height", 92, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 40, typeof(Sybase.PowerBuilder.PBInt), "BringToTop", true, typeof(Sybase.PowerBuilder.PBBoolean), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "MS Sans Serif", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Enabled", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__sle_name : Sybase.PowerBuilder.Win.PBSingleLineEdit 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(338);
					this.Y = new Sybase.PowerBuilder.PBInt(8);
					this.Width = new Sybase.PowerBuilder.PBInt(896);
					this.Height = new Sybase.PowerBuilder.PBInt(92);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(40);
					this.BringToTop = new Sybase.PowerBuilder.PBBoolean(true);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("MS Sans Serif");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.Enabled = new Sybase.PowerBuilder.PBBoolean(false);
					this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.PBBorderStyle_Lowered);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__sle_name()
				{
				this._init();	
				}
			}
			// Editable number-format list with 14 presets, disabled until uf_set_style sees
			// is_dec. Its Enabled state is read back as is_dec.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 338, typeof(Sybase.PowerBuilder.PBInt), "Y", 616, typeof(Sybase.PowerBuilder.PBInt), "Width", 896, typeof(Sybase.PowerBuilder.PBInt), "Height", 352, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 120, typeof(Sybase.PowerBuilder.PBInt), "BringToTop", true, typeof(Sybase.PowerBuilder.PBBoolean), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Enabled", false, typeof(Sybase.PowerBuilder.PBBoolean), "AllowEdit", true, typeof(Sybase.PowerBuilder.PBBoolean), "Sorted", false, typeof(Sybase.PowerBuilder.PBBoolean), "HScrollBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "VScrollBar", true, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__ddlb_amt : Sybase.PowerBuilder.Win.PBDropDownListBox 
			{
				// As with ddlb_date, _init removes this handler rather than adding it, so format
				// changes reach the owner through modified.
				[PBEventAttribute("selectionchanged")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_cbnselchange)]
				public override Sybase.PowerBuilder.PBLong selectionchanged ( Sybase.PowerBuilder.PBInt index ) 
				{
					return new PBLong(0);
				}
								
				// Raises DECFORMAT when the format text is modified.
				[PBEventAttribute("modified")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_cbnmodified)]
				public override Sybase.PowerBuilder.PBLong modified ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("DECFORMAT");
					return new PBLong(0);
				}
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(338);
					this.Y = new Sybase.PowerBuilder.PBInt(616);
					this.Width = new Sybase.PowerBuilder.PBInt(896);
					this.Height = new Sybase.PowerBuilder.PBInt(352);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(120);
					this.BringToTop = new Sybase.PowerBuilder.PBBoolean(true);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					// Starting disabled means uf_get_style leaves is_dec and dec_format alone for
					// a record that never enabled the list.
					this.Enabled = new Sybase.PowerBuilder.PBBoolean(false);
					this.AllowEdit = new Sybase.PowerBuilder.PBBoolean(true);
					this.Sorted = new Sybase.PowerBuilder.PBBoolean(false);
					this.HScrollBar = new Sybase.PowerBuilder.PBBoolean(true);
					this.VScrollBar = new Sybase.PowerBuilder.PBBoolean(true);
					// The 14 presets are plain strings. uf_get_style copies the chosen or typed
					// text into dec_format without mapping it to a code.
					this.Item.AssignFrom(new Sybase.PowerBuilder.PBBoundedStringArray(new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] {1, 14}), new PBString[] {new PBString("人民币￥"), new PBString("人民币RMB"), new PBString("美圆USD"), new PBString("港币HKD"), new PBString("日圆JPY"), new PBString("欧元EUR"), new PBString("英镑GBP"), new PBString("德国马克DEM"), new PBString("瑞士法郎CHF"), new PBString("法国法郎FRF"), new PBString("加拿大元CAD"), new PBString("￥#,##0.00"), new PBString("大写金额"), new PBString("英文大写")}));
					this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.PBBorderStyle_Lowered);
					this.SelectionChangedEvent -= new PBM_EventHandler_i(this.selectionchanged);
					this.ModifiedEvent += new PBM_EventHandler(this.modified);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__ddlb_amt()
				{
				this._init();	
				}
			}
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 878, typeof(Sybase.PowerBuilder.PBInt), "Y", 804, typeof(Sybase.PowerBuilder.PBInt), "Width", 293, typeof(Sybase.PowerBuilder.PBInt), "Height", 92, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "BringToTop", true, typeof(Sybase.PowerBuilder.PBBoolean), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "MS Sans Serif", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Mask", "#####", typeof(Sybase.PowerBuilder.PBString), "Spin", true, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public partial class c__em_width : Sybase.PowerBuilder.Win.PBEditMask 
			{
				// Raises LRWH. uf_get_style parses this box into width.
				[PBEventAttribute("modified")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_enmodified)]
				public override Sybase.PowerBuilder.PBLong modified ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("LRWH");
					return new PBLong(0);
				}
								
				public c__em_width()
				{
				this._init();	
				}
			}
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 878, typeof(Sybase.PowerBuilder.PBInt), "Y", 908, typeof(Sybase.PowerBuilder.PBInt), "Width", 293, typeof(Sybase.PowerBuilder.PBInt), "Height", 92, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "BringToTop", true, typeof(Sybase.PowerBuilder.PBBoolean), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "MS Sans Serif", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Mask", "#####", typeof(Sybase.PowerBuilder.PBString), "Spin", true, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public partial class c__em_height : Sybase.PowerBuilder.Win.PBEditMask 
			{
				// Raises LRWH. uf_get_style parses this box into height.
				[PBEventAttribute("modified")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_enmodified)]
				public override Sybase.PowerBuilder.PBLong modified ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("LRWH");
					return new PBLong(0);
				}
								
				public c__em_height()
				{
				this._init();	
				}
			}
			// Caption beside sle_express, at Y 124 against the box's 108.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 18, typeof(Sybase.PowerBuilder.PBInt), "Y", 124, typeof(Sybase.PowerBuilder.PBInt), "Width", 283, typeof(Sybase.PowerBuilder.PBInt), "Height", 60, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "表达式：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__st_10 : Sybase.PowerBuilder.Win.PBStaticText 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(18);
					this.Y = new Sybase.PowerBuilder.PBInt(124);
					this.Width = new Sybase.PowerBuilder.PBInt(283);
					this.Height = new Sybase.PowerBuilder.PBInt(60);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("表达式：");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__st_10()
				{
				this._init();	
				}
			}
			// Multi-line box with a vertical scroll bar for the record's fieldtype text.
			// AutoVScroll lets long text scroll while it is typed.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 338, typeof(Sybase.PowerBuilder.PBInt), "Y", 108, typeof(Sybase.PowerBuilder.PBInt), "Width", 896, typeof(Sybase.PowerBuilder.PBInt), "Height", 352, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 110, typeof(Sybase.PowerBuilder.PBInt), "BringToTop", true, typeof(Sybase.PowerBuilder.PBBoolean), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "VScrollBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "AutoVScroll", true, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__sle_express : Sybase.PowerBuilder.Win.PBMultiLineEdit 
			{
				// Raises EXPRESS whenever the box is modified.
				[PBEventAttribute("modified")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_enmodified)]
				public override Sybase.PowerBuilder.PBLong modified ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("EXPRESS");
					return new PBLong(0);
				}
								
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(338);
					this.Y = new Sybase.PowerBuilder.PBInt(108);
					this.Width = new Sybase.PowerBuilder.PBInt(896);
					this.Height = new Sybase.PowerBuilder.PBInt(352);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(110);
					this.BringToTop = new Sybase.PowerBuilder.PBBoolean(true);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.VScrollBar = new Sybase.PowerBuilder.PBBoolean(true);
					this.AutoVScroll = new Sybase.PowerBuilder.PBBoolean(true);
					this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.PBBorderStyle_Lowered);
					this.ModifiedEvent += new PBM_EventHandler(this.modified);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__sle_express()
				{
				this._init();	
				}
			}
		}
		[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 18, typeof(Sybase.PowerBuilder.PBInt), "Y", 104, typeof(Sybase.PowerBuilder.PBInt), "Width", 1303, typeof(Sybase.PowerBuilder.PBInt), "Height", 1028, typeof(Sybase.PowerBuilder.PBInt), "Border", true, typeof(Sybase.PowerBuilder.PBBoolean), "BackColor", 78682240, typeof(Sybase.PowerBuilder.PBLong), "Text", "字体", typeof(Sybase.PowerBuilder.PBString), "TabTextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "TabBackColor", 78682240, typeof(Sybase.PowerBuilder.PBLong), "PictureMaskColor", 536870912, typeof(Sybase.PowerBuilder.PBLong)} )]
		public partial class c__p2 : Sybase.PowerBuilder.Win.PBUserObject 
		{
			public c__st_7 st_7; 
			// Picture list of the seven border labels. Both copy methods translate its text to and
			// from the border code.
			public c__ddplb_border ddplb_border; 
			public c__rb_down rb_down; 
			// Only this button's Checked state is read, producing ib_above.
			public c__rb_above rb_above; 
			public c__p_text_color p_text_color; 
			public c__p_back_color p_back_color; 
			public c__sle_color_back sle_color_back; 
			public c__sle_color_text sle_color_text; 
			public c__st_6 st_6; 
			public c__st_5 st_5; 
			// The four alignment pictures act as one exclusive group. Each click presses one
			// picture and raises the other three.
			public c__p_justify p_justify; 
			public c__p_right p_right; 
			public c__p_center p_center; 
			public c__p_left p_left; 
			public c__p_underline p_underline; 
			public c__p_italic p_italic; 
			// Bold, italic and underline keep their on/off state in their picture file names
			// alone.
			public c__p_bold p_bold; 
			// Height box kept in step with ddlb_size through gd_font_change.
			public c__em_font em_font; 
			public c__ddlb_size ddlb_size; 
			public c__ddlb_font ddlb_font; 
			public c__gb_4 gb_4; 
			public c__gb_2 gb_2; 
			public c__gb_3 gb_3; 
			// Creates the page's 23 controls and registers them in the same order. The bound {1,
			// 23} must change with the list.
			[Sybase.PowerBuilder.PBEventAttribute("create")]
			public override void create()
				
			{
				st_7 = (c__st_7)this.CreateInstance(this, "c__st_7");
				ddplb_border = (c__ddplb_border)this.CreateInstance(this, "c__ddplb_border");
				rb_down = (c__rb_down)this.CreateInstance(this, "c__rb_down");
				rb_above = (c__rb_above)this.CreateInstance(this, "c__rb_above");
				p_text_color = (c__p_text_color)this.CreateInstance(this, "c__p_text_color");
				p_back_color = (c__p_back_color)this.CreateInstance(this, "c__p_back_color");
				sle_color_back = (c__sle_color_back)this.CreateInstance(this, "c__sle_color_back");
				sle_color_text = (c__sle_color_text)this.CreateInstance(this, "c__sle_color_text");
				st_6 = (c__st_6)this.CreateInstance(this, "c__st_6");
				st_5 = (c__st_5)this.CreateInstance(this, "c__st_5");
				p_justify = (c__p_justify)this.CreateInstance(this, "c__p_justify");
				p_right = (c__p_right)this.CreateInstance(this, "c__p_right");
				p_center = (c__p_center)this.CreateInstance(this, "c__p_center");
				p_left = (c__p_left)this.CreateInstance(this, "c__p_left");
				p_underline = (c__p_underline)this.CreateInstance(this, "c__p_underline");
				p_italic = (c__p_italic)this.CreateInstance(this, "c__p_italic");
				p_bold = (c__p_bold)this.CreateInstance(this, "c__p_bold");
				em_font = (c__em_font)this.CreateInstance(this, "c__em_font");
				ddlb_size = (c__ddlb_size)this.CreateInstance(this, "c__ddlb_size");
				ddlb_font = (c__ddlb_font)this.CreateInstance(this, "c__ddlb_font");
				gb_4 = (c__gb_4)this.CreateInstance(this, "c__gb_4");
				gb_2 = (c__gb_2)this.CreateInstance(this, "c__gb_2");
				gb_3 = (c__gb_3)this.CreateInstance(this, "c__gb_3");
				this.Control.AssignFrom(new Sybase.PowerBuilder.PBBoundedArray(typeof(PBDragObject), new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] {1, 23}), new PBDragObject[] {st_7, ddplb_border, rb_down, rb_above, p_text_color, p_back_color, sle_color_back, sle_color_text, st_6, st_5, p_justify, p_right, p_center, p_left, p_underline, p_italic, p_bold, em_font, ddlb_size, ddlb_font, gb_4, gb_2, gb_3}));
			}
					
			// Releases the 23 controls one by one.
			[Sybase.PowerBuilder.PBEventAttribute("destroy")]
			public override void destroy()
				
			{
				((IPBSession)PBSession.CurrentSession).DestroyObject(st_7);
				((IPBSession)PBSession.CurrentSession).DestroyObject(ddplb_border);
				((IPBSession)PBSession.CurrentSession).DestroyObject(rb_down);
				((IPBSession)PBSession.CurrentSession).DestroyObject(rb_above);
				((IPBSession)PBSession.CurrentSession).DestroyObject(p_text_color);
				((IPBSession)PBSession.CurrentSession).DestroyObject(p_back_color);
				((IPBSession)PBSession.CurrentSession).DestroyObject(sle_color_back);
				((IPBSession)PBSession.CurrentSession).DestroyObject(sle_color_text);
				((IPBSession)PBSession.CurrentSession).DestroyObject(st_6);
				((IPBSession)PBSession.CurrentSession).DestroyObject(st_5);
				((IPBSession)PBSession.CurrentSession).DestroyObject(p_justify);
				((IPBSession)PBSession.CurrentSession).DestroyObject(p_right);
				((IPBSession)PBSession.CurrentSession).DestroyObject(p_center);
				((IPBSession)PBSession.CurrentSession).DestroyObject(p_left);
				((IPBSession)PBSession.CurrentSession).DestroyObject(p_underline);
				((IPBSession)PBSession.CurrentSession).DestroyObject(p_italic);
				((IPBSession)PBSession.CurrentSession).DestroyObject(p_bold);
				((IPBSession)PBSession.CurrentSession).DestroyObject(em_font);
				((IPBSession)PBSession.CurrentSession).DestroyObject(ddlb_size);
				((IPBSession)PBSession.CurrentSession).DestroyObject(ddlb_font);
				((IPBSession)PBSession.CurrentSession).DestroyObject(gb_4);
				((IPBSession)PBSession.CurrentSession).DestroyObject(gb_2);
				((IPBSession)PBSession.CurrentSession).DestroyObject(gb_3);
			}
			
			public c__p2()
			{
			this._init();	
			}
			
			// Caption beside ddplb_border, which starts at X 201, Y 328.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 23, typeof(Sybase.PowerBuilder.PBInt), "Y", 344, typeof(Sybase.PowerBuilder.PBInt), "Width", 165, typeof(Sybase.PowerBuilder.PBInt), "Height", 56, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "边框：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__st_7 : Sybase.PowerBuilder.Win.PBStaticText 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(23);
					this.Y = new Sybase.PowerBuilder.PBInt(344);
					this.Width = new Sybase.PowerBuilder.PBInt(165);
					this.Height = new Sybase.PowerBuilder.PBInt(56);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("边框：");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__st_7()
				{
				this._init();	
				}
			}
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 201, typeof(Sybase.PowerBuilder.PBInt), "Y", 328, typeof(Sybase.PowerBuilder.PBInt), "Width", 411, typeof(Sybase.PowerBuilder.PBInt), "Height", 436, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 110, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Sorted", false, typeof(Sybase.PowerBuilder.PBBoolean), "VScrollBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "PictureMaskColor", 536870912, typeof(Sybase.PowerBuilder.PBLong)} )]
			public partial class c__ddplb_border : Sybase.PowerBuilder.Win.PBDropDownPictureListBox 
			{
				// Raises BORDER when the user picks another label. The code itself is derived only
				// later, by uf_get_style.
				[PBEventAttribute("selectionchanged")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_cbnselchange)]
				public override Sybase.PowerBuilder.PBLong selectionchanged ( Sybase.PowerBuilder.PBInt index ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("BORDER");
					return new PBLong(0);
				}
							
				public c__ddplb_border()
				{
				this._init();	
				// The list's items, which no piece sets: the border labels uf_set_style and uf_get_style map
				// to the border values 0 to 6.
				foreach (string ls_item in new string[] { "无边框", "阴影边框", "矩形边框", "双线边框", "下划线边框", "凹下边框", "凸起边框" }) AddItem(new PBString(ls_item));
				}
			}
			// One of the two layer buttons inside gb_3. Its click raises BOUND. uf_get_style
			// checks only rb_above, so choosing this button yields ib_above false.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 750, typeof(Sybase.PowerBuilder.PBInt), "Y", 704, typeof(Sybase.PowerBuilder.PBInt), "Width", 325, typeof(Sybase.PowerBuilder.PBInt), "Height", 72, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "置于下层", typeof(Sybase.PowerBuilder.PBString)} )]
			public class c__rb_down : Sybase.PowerBuilder.Win.PBRadioButton 
			{
				[PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_bnclicked)]
				public override Sybase.PowerBuilder.PBLong clicked ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("BOUND");
					return new PBLong(0);
				}
							
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(750);
					this.Y = new Sybase.PowerBuilder.PBInt(704);
					this.Width = new Sybase.PowerBuilder.PBInt(325);
					this.Height = new Sybase.PowerBuilder.PBInt(72);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("置于下层");
					this.ClickedEvent += new PBM_EventHandler(this.clicked);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__rb_down()
				{
				this._init();	
				}
			}
			// Its Checked state is the sole source of ib_above in uf_get_style.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 750, typeof(Sybase.PowerBuilder.PBInt), "Y", 592, typeof(Sybase.PowerBuilder.PBInt), "Width", 343, typeof(Sybase.PowerBuilder.PBInt), "Height", 72, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "置于上层", typeof(Sybase.PowerBuilder.PBString)} )]
			public class c__rb_above : Sybase.PowerBuilder.Win.PBRadioButton 
			{
				// Raises the same BOUND tag as rb_down, so a handler must read rb_above to tell
				// the two buttons apart.
				[PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_bnclicked)]
				public override Sybase.PowerBuilder.PBLong clicked ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("BOUND");
					return new PBLong(0);
				}
							
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(750);
					this.Y = new Sybase.PowerBuilder.PBInt(592);
					this.Width = new Sybase.PowerBuilder.PBInt(343);
					this.Height = new Sybase.PowerBuilder.PBInt(72);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("置于上层");
					this.ClickedEvent += new PBM_EventHandler(this.clicked);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__rb_above()
				{
				this._init();	
				}
			}
			// Picture button that opens the colour window to choose the text colour held in
			// sle_color_text.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 567, typeof(Sybase.PowerBuilder.PBInt), "Y", 588, typeof(Sybase.PowerBuilder.PBInt), "Width", 73, typeof(Sybase.PowerBuilder.PBInt), "Height", 64, typeof(Sybase.PowerBuilder.PBInt), "OriginalSize", true, typeof(Sybase.PowerBuilder.PBBoolean), "PictureName", "Custom067!", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__p_text_color : Sybase.PowerBuilder.Win.PBPicture 
			{
				[PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_bnclicked)]
				public override Sybase.PowerBuilder.PBLong clicked ( ) 
				{
					// Result of the colour window. -1 is the value tested below as the signal to
					// change nothing.
					PBLong ll_color = PBLong.DefaultValue;
					
					// Opens w_get_color with the current text colour parsed from sle_color_text by
					// Long. For example, text "255" passes 255.
					Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_get_color>(ref c__eprint.GetCurrentApplication().w_get_color, (PBDouble)PBSystemFunctions.Long(((c__u_style_compute)this.Parent.Parent.Parent).t.p2.sle_color_text.Text));
					// The window's answer is read from the application's message object as
					// DoubleParm right after the open call.
					ll_color = (PBLong)c__eprint.GetCurrentApplication().message.DoubleParm;
					// On −1 the handler returns early, leaving sle_color_text untouched and
					// raising no tag. Otherwise the colour is written as decimal text, and
					// sle_color_text.modified is called directly so COLOR is raised as for a typed
					// value.
					if ((bool)(ll_color == (PBLong)(-1)))
					{
						return new PBLong(0);
					}
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.sle_color_text.Text = PBSystemFunctions.String(ll_color);
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.sle_color_text.modified();
					return new PBLong(0);
				}
				
				// OriginalSize keeps the picture at its image size. The trailing "!" marks a
				// built-in picture name rather than a file.
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(567);
					this.Y = new Sybase.PowerBuilder.PBInt(588);
					this.Width = new Sybase.PowerBuilder.PBInt(73);
					this.Height = new Sybase.PowerBuilder.PBInt(64);
					this.OriginalSize = new Sybase.PowerBuilder.PBBoolean(true);
					this.PictureName = new Sybase.PowerBuilder.PBString("Custom067!");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					this.ClickedEvent += new PBM_EventHandler(this.clicked);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__p_text_color()
				{
				this._init();	
				}
			}
			// Picker for the background colour. It follows the same flow as p_text_color but uses
			// sle_color_back.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 571, typeof(Sybase.PowerBuilder.PBInt), "Y", 700, typeof(Sybase.PowerBuilder.PBInt), "Width", 73, typeof(Sybase.PowerBuilder.PBInt), "Height", 64, typeof(Sybase.PowerBuilder.PBInt), "OriginalSize", true, typeof(Sybase.PowerBuilder.PBBoolean), "PictureName", "Custom067!", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__p_back_color : Sybase.PowerBuilder.Win.PBPicture 
			{
				[PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_bnclicked)]
				public override Sybase.PowerBuilder.PBLong clicked ( ) 
				{
					PBLong ll_color = PBLong.DefaultValue;
					
					// Passes the current background colour text, parsed by Long, as the window's
					// parameter.
					Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_get_color>(ref c__eprint.GetCurrentApplication().w_get_color, (PBDouble)PBSystemFunctions.Long(((c__u_style_compute)this.Parent.Parent.Parent).t.p2.sle_color_back.Text));
					ll_color = (PBLong)c__eprint.GetCurrentApplication().message.DoubleParm;
					// −1 returns early. Any other value is written to sle_color_back, and its
					// modified event is called so COLOR is raised.
					if ((bool)(ll_color == (PBLong)(-1)))
					{
						return new PBLong(0);
					}
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.sle_color_back.Text = PBSystemFunctions.String(ll_color);
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.sle_color_back.modified();
					return new PBLong(0);
				}
				
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(571);
					this.Y = new Sybase.PowerBuilder.PBInt(700);
					this.Width = new Sybase.PowerBuilder.PBInt(73);
					this.Height = new Sybase.PowerBuilder.PBInt(64);
					this.OriginalSize = new Sybase.PowerBuilder.PBBoolean(true);
					this.PictureName = new Sybase.PowerBuilder.PBString("Custom067!");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					this.ClickedEvent += new PBM_EventHandler(this.clicked);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__p_back_color()
				{
				this._init();	
				}
			}
			// Holds back_color as decimal text. Edits raise COLOR, and uf_get_style parses the
			// text with Dec.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 206, typeof(Sybase.PowerBuilder.PBInt), "Y", 576, typeof(Sybase.PowerBuilder.PBInt), "Width", 343, typeof(Sybase.PowerBuilder.PBInt), "Height", 92, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "MS Sans Serif", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong)} )]
			public class c__sle_color_back : Sybase.PowerBuilder.Win.PBSingleLineEdit 
			{
				// Raises COLOR. sle_color_text raises the same tag, so a handler cannot tell from
				// the tag which colour box changed.
				[PBEventAttribute("modified")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_enmodified)]
				public override Sybase.PowerBuilder.PBLong modified ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("COLOR");
					return new PBLong(0);
				}
							
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(206);
					this.Y = new Sybase.PowerBuilder.PBInt(576);
					this.Width = new Sybase.PowerBuilder.PBInt(343);
					this.Height = new Sybase.PowerBuilder.PBInt(92);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(10);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("MS Sans Serif");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.PBBorderStyle_Lowered);
					this.ModifiedEvent += new PBM_EventHandler(this.modified);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__sle_color_back()
				{
				this._init();	
				}
			}
			// Holds text_color as decimal text, whether typed or written by p_text_color.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 206, typeof(Sybase.PowerBuilder.PBInt), "Y", 684, typeof(Sybase.PowerBuilder.PBInt), "Width", 343, typeof(Sybase.PowerBuilder.PBInt), "Height", 92, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "MS Sans Serif", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong)} )]
			public class c__sle_color_text : Sybase.PowerBuilder.Win.PBSingleLineEdit 
			{
				[PBEventAttribute("modified")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_enmodified)]
				public override Sybase.PowerBuilder.PBLong modified ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("COLOR");
					return new PBLong(0);
				}
							
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(206);
					this.Y = new Sybase.PowerBuilder.PBInt(684);
					this.Width = new Sybase.PowerBuilder.PBInt(343);
					this.Height = new Sybase.PowerBuilder.PBInt(92);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(10);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("MS Sans Serif");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.PBBorderStyle_Lowered);
					this.ModifiedEvent += new PBM_EventHandler(this.modified);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__sle_color_text()
				{
				this._init();	
				}
			}
			// Caption on the first row of the colour frame gb_2, at Y 592.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 59, typeof(Sybase.PowerBuilder.PBInt), "Y", 592, typeof(Sybase.PowerBuilder.PBInt), "Width", 169, typeof(Sybase.PowerBuilder.PBInt), "Height", 56, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "前景：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__st_6 : Sybase.PowerBuilder.Win.PBStaticText 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(59);
					this.Y = new Sybase.PowerBuilder.PBInt(592);
					this.Width = new Sybase.PowerBuilder.PBInt(169);
					this.Height = new Sybase.PowerBuilder.PBInt(56);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("前景：");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__st_6()
				{
				this._init();	
				}
			}
			// Caption on the second row of the colour frame gb_2, at Y 704.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 59, typeof(Sybase.PowerBuilder.PBInt), "Y", 704, typeof(Sybase.PowerBuilder.PBInt), "Width", 169, typeof(Sybase.PowerBuilder.PBInt), "Height", 56, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "背景：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__st_5 : Sybase.PowerBuilder.Win.PBStaticText 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(59);
					this.Y = new Sybase.PowerBuilder.PBInt(704);
					this.Width = new Sybase.PowerBuilder.PBInt(169);
					this.Height = new Sybase.PowerBuilder.PBInt(56);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("背景：");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__st_5()
				{
				this._init();	
				}
			}
			// Justify button, fourth of the alignment pictures placed at X 759, 850, 942 and 1033.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 1033, typeof(Sybase.PowerBuilder.PBInt), "Y", 196, typeof(Sybase.PowerBuilder.PBInt), "Width", 87, typeof(Sybase.PowerBuilder.PBInt), "Height", 80, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 100, typeof(Sybase.PowerBuilder.PBInt), "PictureName", "pb_j_up.bmp", typeof(Sybase.PowerBuilder.PBString)} )]
			public class c__p_justify : Sybase.PowerBuilder.Win.PBPicture 
			{
				// Stores "3" in is_alignment, presses this picture, raises the other three, then
				// raises JUSTIFY. Unlike the bold toggle it never switches off: a second click
				// repeats the same state.
				[PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_bnclicked)]
				public override Sybase.PowerBuilder.PBLong clicked ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).is_alignment = (PBString)"3";
					this.PictureName = "pb_j_dn.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.p_center.PictureName = "pb_c_up.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.p_left.PictureName = "pb_l_up.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.p_right.PictureName = "pb_r_up.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("JUSTIFY");
					return new PBLong(0);
				}
							
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(1033);
					this.Y = new Sybase.PowerBuilder.PBInt(196);
					this.Width = new Sybase.PowerBuilder.PBInt(87);
					this.Height = new Sybase.PowerBuilder.PBInt(80);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(100);
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_j_up.bmp");
					this.ClickedEvent += new PBM_EventHandler(this.clicked);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__p_justify()
				{
				this._init();	
				}
			}
			// Right-alignment button, code "1", drawn raised until clicked or loaded.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 942, typeof(Sybase.PowerBuilder.PBInt), "Y", 196, typeof(Sybase.PowerBuilder.PBInt), "Width", 87, typeof(Sybase.PowerBuilder.PBInt), "Height", 80, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 100, typeof(Sybase.PowerBuilder.PBInt), "PictureName", "pb_r_up.bmp", typeof(Sybase.PowerBuilder.PBString)} )]
			public class c__p_right : Sybase.PowerBuilder.Win.PBPicture 
			{
				// Stores "1" before redrawing, so a handler of RIGHT already sees the new
				// is_alignment.
				[PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_bnclicked)]
				public override Sybase.PowerBuilder.PBLong clicked ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).is_alignment = (PBString)"1";
					this.PictureName = "pb_r_dn.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.p_center.PictureName = "pb_c_up.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.p_left.PictureName = "pb_l_up.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.p_justify.PictureName = "pb_j_up.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("RIGHT");
					return new PBLong(0);
				}
							
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(942);
					this.Y = new Sybase.PowerBuilder.PBInt(196);
					this.Width = new Sybase.PowerBuilder.PBInt(87);
					this.Height = new Sybase.PowerBuilder.PBInt(80);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(100);
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_r_up.bmp");
					this.ClickedEvent += new PBM_EventHandler(this.clicked);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__p_right()
				{
				this._init();	
				}
			}
			// Centre-alignment button, code "2".
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 850, typeof(Sybase.PowerBuilder.PBInt), "Y", 196, typeof(Sybase.PowerBuilder.PBInt), "Width", 87, typeof(Sybase.PowerBuilder.PBInt), "Height", 80, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 90, typeof(Sybase.PowerBuilder.PBInt), "PictureName", "pb_c_up.bmp", typeof(Sybase.PowerBuilder.PBString)} )]
			public class c__p_center : Sybase.PowerBuilder.Win.PBPicture 
			{
				// Stores "2", presses this picture, raises the other three, then raises CENTER.
				// These are the same picture names uf_set_style tests.
				[PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_bnclicked)]
				public override Sybase.PowerBuilder.PBLong clicked ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).is_alignment = (PBString)"2";
					this.PictureName = "pb_c_dn.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.p_left.PictureName = "pb_l_up.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.p_right.PictureName = "pb_r_up.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.p_justify.PictureName = "pb_j_up.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("CENTER");
					return new PBLong(0);
				}
							
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(850);
					this.Y = new Sybase.PowerBuilder.PBInt(196);
					this.Width = new Sybase.PowerBuilder.PBInt(87);
					this.Height = new Sybase.PowerBuilder.PBInt(80);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(90);
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_c_up.bmp");
					this.ClickedEvent += new PBM_EventHandler(this.clicked);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__p_center()
				{
				this._init();	
				}
			}
			// Left-alignment button, code "0".
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 759, typeof(Sybase.PowerBuilder.PBInt), "Y", 196, typeof(Sybase.PowerBuilder.PBInt), "Width", 87, typeof(Sybase.PowerBuilder.PBInt), "Height", 80, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 80, typeof(Sybase.PowerBuilder.PBInt), "PictureName", "pb_l_up.bmp", typeof(Sybase.PowerBuilder.PBString)} )]
			public class c__p_left : Sybase.PowerBuilder.Win.PBPicture 
			{
				// Stores "0", presses this picture, raises the others, then raises LEFT.
				[PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_bnclicked)]
				public override Sybase.PowerBuilder.PBLong clicked ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).is_alignment = (PBString)"0";
					this.PictureName = "pb_l_dn.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.p_center.PictureName = "pb_c_up.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.p_right.PictureName = "pb_r_up.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.p_justify.PictureName = "pb_j_up.bmp";
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("LEFT");
					return new PBLong(0);
				}
							
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(759);
					this.Y = new Sybase.PowerBuilder.PBInt(196);
					this.Width = new Sybase.PowerBuilder.PBInt(87);
					this.Height = new Sybase.PowerBuilder.PBInt(80);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(80);
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_l_up.bmp");
					this.ClickedEvent += new PBM_EventHandler(this.clicked);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__p_left()
				{
				this._init();	
				}
			}
			// Underline toggle whose picture name is its state: pb_u_up.bmp means off and
			// pb_u_dn.bmp means on.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 242, typeof(Sybase.PowerBuilder.PBInt), "Y", 196, typeof(Sybase.PowerBuilder.PBInt), "Width", 87, typeof(Sybase.PowerBuilder.PBInt), "Height", 80, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 70, typeof(Sybase.PowerBuilder.PBInt), "PictureName", "pb_u_up.bmp", typeof(Sybase.PowerBuilder.PBString)} )]
			public class c__p_underline : Sybase.PowerBuilder.Win.PBPicture 
			{
				[PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_bnclicked)]
				public override Sybase.PowerBuilder.PBLong clicked ( ) 
				{
					// Any name other than pb_u_up.bmp counts as on and is switched to off. The tag
					// is raised after the switch, so an UNDERLINE handler sees the new state.
					if ((bool)(this.PictureName == (PBString)"pb_u_up.bmp"))
					{
						this.PictureName = (PBString)"pb_u_dn.bmp";
					}
					else
					{
						this.PictureName = (PBString)"pb_u_up.bmp";
					}
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("UNDERLINE");
					return new PBLong(0);
				}
							
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(242);
					this.Y = new Sybase.PowerBuilder.PBInt(196);
					this.Width = new Sybase.PowerBuilder.PBInt(87);
					this.Height = new Sybase.PowerBuilder.PBInt(80);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(70);
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_u_up.bmp");
					this.ClickedEvent += new PBM_EventHandler(this.clicked);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__p_underline()
				{
				this._init();	
				}
			}
			// Italic toggle: pb_i_up.bmp means off and pb_i_dn.bmp means on.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 151, typeof(Sybase.PowerBuilder.PBInt), "Y", 196, typeof(Sybase.PowerBuilder.PBInt), "Width", 87, typeof(Sybase.PowerBuilder.PBInt), "Height", 80, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 60, typeof(Sybase.PowerBuilder.PBInt), "PictureName", "pb_i_up.bmp", typeof(Sybase.PowerBuilder.PBString)} )]
			public class c__p_italic : Sybase.PowerBuilder.Win.PBPicture 
			{
				[PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_bnclicked)]
				public override Sybase.PowerBuilder.PBLong clicked ( ) 
				{
					// Flips between the two names; the ITALIC tag follows the flip.
					if ((bool)(this.PictureName == (PBString)"pb_i_up.bmp"))
					{
						this.PictureName = (PBString)"pb_i_dn.bmp";
					}
					else
					{
						this.PictureName = (PBString)"pb_i_up.bmp";
					}
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("ITALIC");
					return new PBLong(0);
				}
							
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(151);
					this.Y = new Sybase.PowerBuilder.PBInt(196);
					this.Width = new Sybase.PowerBuilder.PBInt(87);
					this.Height = new Sybase.PowerBuilder.PBInt(80);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(60);
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_i_up.bmp");
					this.ClickedEvent += new PBM_EventHandler(this.clicked);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__p_italic()
				{
				this._init();	
				}
			}
			// Bold toggle: pb_b_up.bmp gives weight "400" and pb_b_dn.bmp gives "700" in
			// uf_get_style.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 59, typeof(Sybase.PowerBuilder.PBInt), "Y", 196, typeof(Sybase.PowerBuilder.PBInt), "Width", 87, typeof(Sybase.PowerBuilder.PBInt), "Height", 80, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 50, typeof(Sybase.PowerBuilder.PBInt), "PictureName", "pb_b_up.bmp", typeof(Sybase.PowerBuilder.PBString)} )]
			public class c__p_bold : Sybase.PowerBuilder.Win.PBPicture 
			{
				[PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_bnclicked)]
				public override Sybase.PowerBuilder.PBLong clicked ( ) 
				{
					// Flips the picture first and then raises BOLD, so the handler reads the new
					// weight.
					if ((bool)(this.PictureName == (PBString)"pb_b_up.bmp"))
					{
						this.PictureName = (PBString)"pb_b_dn.bmp";
					}
					else
					{
						this.PictureName = (PBString)"pb_b_up.bmp";
					}
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("BOLD");
					return new PBLong(0);
				}
							
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(59);
					this.Y = new Sybase.PowerBuilder.PBInt(196);
					this.Width = new Sybase.PowerBuilder.PBInt(87);
					this.Height = new Sybase.PowerBuilder.PBInt(80);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(50);
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_b_up.bmp");
					this.ClickedEvent += new PBM_EventHandler(this.clicked);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__p_bold()
				{
				this._init();	
				}
			}
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 873, typeof(Sybase.PowerBuilder.PBInt), "Y", 32, typeof(Sybase.PowerBuilder.PBInt), "Width", 261, typeof(Sybase.PowerBuilder.PBInt), "Height", 100, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Mask", "#####", typeof(Sybase.PowerBuilder.PBString), "Spin", true, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public partial class c__em_font : Sybase.PowerBuilder.Win.PBEditMask 
			{
				// Recomputes ddlb_size from the height as Integer(height) / gd_font_change,
				// formatted "##0.00". With a factor of 20, height 240 gives "12.00" and 250 gives
				// "12.50". SIZE is then raised.
				[PBEventAttribute("modified")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_enmodified)]
				public override Sybase.PowerBuilder.PBLong modified ( ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.p2.ddlb_size.Text = PBSystemFunctions.String(((PBDecimal)PBSystemFunctions.Integer(this.Text)) / c__eprint.GetCurrentApplication().gd_font_change, "##0.00");
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("SIZE");
					return new PBLong(0);
				}
							
				public c__em_font()
				{
				this._init();	
				}
			}
			// Editable size list filled by uf_load_true_type_size. BackColor 16777215 is 255 + 255
			// × 256 + 255 × 65536, that is, white.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 603, typeof(Sybase.PowerBuilder.PBInt), "Y", 32, typeof(Sybase.PowerBuilder.PBInt), "Width", 242, typeof(Sybase.PowerBuilder.PBInt), "Height", 672, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 16777215, typeof(Sybase.PowerBuilder.PBLong), "AllowEdit", true, typeof(Sybase.PowerBuilder.PBBoolean), "Sorted", false, typeof(Sybase.PowerBuilder.PBBoolean), "VScrollBar", true, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__ddlb_size : Sybase.PowerBuilder.Win.PBDropDownListBox 
			{
				// Reverse conversion: height = Integer(size text) × gd_font_change, written to
				// em_font without a format mask. With a factor of 20, size "12" gives "240". SIZE
				// is then raised.
				[PBEventAttribute("modified")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_cbnmodified)]
				public override Sybase.PowerBuilder.PBLong modified ( ) 
				{
					((PBMultiLineEdit)((c__u_style_compute)this.Parent.Parent.Parent).t.p2.em_font).Text = PBSystemFunctions.String(((PBDecimal)PBSystemFunctions.Integer(this.Text)) * c__eprint.GetCurrentApplication().gd_font_change);
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("SIZE");
					return new PBLong(0);
				}
							
				// A pick from the list raises SIZE without recomputing em_font; only modified
				// performs the conversion.
				[PBEventAttribute("selectionchanged")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_cbnselchange)]
				public override Sybase.PowerBuilder.PBLong selectionchanged ( Sybase.PowerBuilder.PBInt index ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("SIZE");
					return new PBLong(0);
				}
							
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(603);
					this.Y = new Sybase.PowerBuilder.PBInt(32);
					this.Width = new Sybase.PowerBuilder.PBInt(242);
					this.Height = new Sybase.PowerBuilder.PBInt(672);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(10);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(16777215);
					this.AllowEdit = new Sybase.PowerBuilder.PBBoolean(true);
					this.Sorted = new Sybase.PowerBuilder.PBBoolean(false);
					this.VScrollBar = new Sybase.PowerBuilder.PBBoolean(true);
					this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.PBBorderStyle_Lowered);
					this.ModifiedEvent += new PBM_EventHandler(this.modified);
					this.SelectionChangedEvent += new PBM_EventHandler_i(this.selectionchanged);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__ddlb_size()
				{
				this._init();	
				}
			}
			// Font face list filled by the constructor. The design text "System" stays until a
			// record or the user sets a face.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 5, typeof(Sybase.PowerBuilder.PBInt), "Y", 32, typeof(Sybase.PowerBuilder.PBInt), "Width", 585, typeof(Sybase.PowerBuilder.PBInt), "Height", 776, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 40, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Text", "System", typeof(Sybase.PowerBuilder.PBString), "VScrollBar", true, typeof(Sybase.PowerBuilder.PBBoolean)} )]
			public class c__ddlb_font : Sybase.PowerBuilder.Win.PBDropDownListBox 
			{
				// Raises FONT on a pick. uf_get_style reads the face from the list's text.
				[PBEventAttribute("selectionchanged")]
				[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_cbnselchange)]
				public override Sybase.PowerBuilder.PBLong selectionchanged ( Sybase.PowerBuilder.PBInt index ) 
				{
					((c__u_style_compute)this.Parent.Parent.Parent).t.ue_exec_parent("FONT");
					return new PBLong(0);
				}
							
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(5);
					this.Y = new Sybase.PowerBuilder.PBInt(32);
					this.Width = new Sybase.PowerBuilder.PBInt(585);
					this.Height = new Sybase.PowerBuilder.PBInt(776);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(40);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.Text = new Sybase.PowerBuilder.PBString("System");
					this.VScrollBar = new Sybase.PowerBuilder.PBBoolean(true);
					this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.PBBorderStyle_Lowered);
					this.SelectionChangedEvent += new PBM_EventHandler_i(this.selectionchanged);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__ddlb_font()
				{
				this._init();	
				}
			}
			// Untitled frame spanning Y 136 to 288, which contains the row of toggle and alignment
			// pictures at Y 196.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", -5, typeof(Sybase.PowerBuilder.PBInt), "Y", 136, typeof(Sybase.PowerBuilder.PBInt), "Width", 1138, typeof(Sybase.PowerBuilder.PBInt), "Height", 152, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 90, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong)} )]
			public class c__gb_4 : Sybase.PowerBuilder.Win.PBGroupBox 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(-5);
					this.Y = new Sybase.PowerBuilder.PBInt(136);
					this.Width = new Sybase.PowerBuilder.PBInt(1138);
					this.Height = new Sybase.PowerBuilder.PBInt(152);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(90);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__gb_4()
				{
				this._init();	
				}
			}
			// Frame around the two colour rows, spanning Y 512 to 804.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 14, typeof(Sybase.PowerBuilder.PBInt), "Y", 512, typeof(Sybase.PowerBuilder.PBInt), "Width", 663, typeof(Sybase.PowerBuilder.PBInt), "Height", 292, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 40, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "颜色", typeof(Sybase.PowerBuilder.PBString)} )]
			public class c__gb_2 : Sybase.PowerBuilder.Win.PBGroupBox 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(14);
					this.Y = new Sybase.PowerBuilder.PBInt(512);
					this.Width = new Sybase.PowerBuilder.PBInt(663);
					this.Height = new Sybase.PowerBuilder.PBInt(292);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(40);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("颜色");
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__gb_2()
				{
				this._init();	
				}
			}
			// Frame around the layer buttons rb_above (Y 592) and rb_down (Y 704), spanning Y 508
			// to 800.
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"X", 718, typeof(Sybase.PowerBuilder.PBInt), "Y", 508, typeof(Sybase.PowerBuilder.PBInt), "Width", 416, typeof(Sybase.PowerBuilder.PBInt), "Height", 292, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "层", typeof(Sybase.PowerBuilder.PBString)} )]
			public class c__gb_3 : Sybase.PowerBuilder.Win.PBGroupBox 
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(718);
					this.Y = new Sybase.PowerBuilder.PBInt(508);
					this.Width = new Sybase.PowerBuilder.PBInt(416);
					this.Height = new Sybase.PowerBuilder.PBInt(292);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(10);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("层");
					((PBWindowObject)this).OnInitialUpdate();
				}
				public c__gb_3()
				{
				this._init();	
				}
			}
		}
	}
	// Invisible list of six English border names, with no code mapping in this object. Neither
	// copy method reads it.
	[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute( new object[] {"Visible", false, typeof(Sybase.PowerBuilder.PBBoolean), "X", 645, typeof(Sybase.PowerBuilder.PBInt), "Y", 20, typeof(Sybase.PowerBuilder.PBInt), "Width", 471, typeof(Sybase.PowerBuilder.PBInt), "Height", 324, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 20, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "MS Sans Serif", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Text", "None", typeof(Sybase.PowerBuilder.PBString), "VScrollBar", true, typeof(Sybase.PowerBuilder.PBBoolean)} )]
	public class c__ddlb_border : Sybase.PowerBuilder.Win.PBDropDownListBox 
	{
		[PBEventAttribute("selectionchanged")]
		[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_cbnselchange)]
		public override Sybase.PowerBuilder.PBLong selectionchanged ( Sybase.PowerBuilder.PBInt index ) 
		{
			// Returns 0 without raising any tag.
			return new PBLong(0);
		}
				
		private void _init()
		{
			// Visible is false, so the user never sees or picks from this list.
			this.Visible = new Sybase.PowerBuilder.PBBoolean(false);
			this.X = new Sybase.PowerBuilder.PBInt(645);
			this.Y = new Sybase.PowerBuilder.PBInt(20);
			this.Width = new Sybase.PowerBuilder.PBInt(471);
			this.Height = new Sybase.PowerBuilder.PBInt(324);
			this.TabOrder = new Sybase.PowerBuilder.PBInt(20);
			this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
			this.Weight = new Sybase.PowerBuilder.PBInt(400);
			this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.PBFontCharSet_ANSI);
			this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.PBFontPitch_Variable);
			this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.PBFontFamily_Swiss);
			this.FaceName = new Sybase.PowerBuilder.PBString("MS Sans Serif");
			this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
			this.Text = new Sybase.PowerBuilder.PBString("None");
			this.VScrollBar = new Sybase.PowerBuilder.PBBoolean(true);
			// Six items, one fewer than ddplb_border's seven labels.
			this.Item.AssignFrom(new Sybase.PowerBuilder.PBBoundedStringArray(new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] {1, 6}), new PBString[] {new PBString("None"), new PBString("Shadow Box"), new PBString("Box"), new PBString("3D Lowered"), new PBString("3D Raised"), new PBString("Resize")}));
			this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.PBBorderStyle_Lowered);
			// The handler is removed rather than added, so selection changes here run no code.
			this.SelectionChangedEvent -= new PBM_EventHandler_i(this.selectionchanged);
			((PBWindowObject)this).OnInitialUpdate();
		}
		public c__ddlb_border()
		{
		this._init();	
		}
	}
}

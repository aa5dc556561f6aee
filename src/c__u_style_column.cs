/*
 * Edits one report column's style through a tabbed user object. uf_set_style copies a
 * c__object_style_column into the controls on tab pages p1 to p4, and uf_get_style reads those
 * controls back into the same kind of object. Both translate between stored values and what the
 * controls show: border codes "0" to "6" become the seven border labels, font weight and the
 * italic and underline flags become up or down button pictures, and data object names in d_predata
 * become display names through of_predataname and of_predataobject. Alignment and bound do not
 * come from controls; they pass between the two methods through the is_alignment and is_bound
 * fields.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;




[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "Width", 1472, typeof(Sybase.PowerBuilder.PBInt), "Height", 1068, typeof(Sybase.PowerBuilder.PBInt), "Border", (bool)true, typeof(Sybase.PowerBuilder.PBBoolean), "BackColor", 78682240, typeof(Sybase.PowerBuilder.PBLong), "TabTextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong) })]
[Sybase.PowerBuilder.PBGroupAttribute("u_style_column", Sybase.PowerBuilder.PBGroupType.UserObject, "d:\\fprint\\reportdesign.pbl", null)]
public partial class c__u_style_column: Sybase.PowerBuilder.Win.PBUserObject {
	// DataWindow control held by the object; the lookup helpers below open their own DataStores
	// and do not use it.
	public c__u_style_column.c__dw_predata dw_predata;
	// Tab control whose pages hold the controls the style methods use: p1 has name, print,
	// formats, position and size; p2 has border, font, alignment and colors; p3 has the
	// predefined-data lookups; p4 has the edit style.
	public c__u_style_column.c__t t;
	// Object-level border dropdown; the style methods read and write the p2 page's ddplb_border
	// instead.
	public c__u_style_column.c__ddlb_border ddlb_border;
	// Event stub that returns a null long; since it is virtual, an override supplies any real
	// behavior.
	[Sybase.PowerBuilder.PBNoImplementAttribute()][Sybase.PowerBuilder.PBEventAttribute("ue_style_changed")]public virtual Sybase.PowerBuilder.PBLong ue_style_changed ( Sybase.PowerBuilder.PBString as_type  ){
		//Declarations
		return Sybase.PowerBuilder.PBLong.NullValue; //End of method.
	}
	// Empty virtual event stub; behavior comes only from an override.
	[Sybase.PowerBuilder.PBNoImplementAttribute()][Sybase.PowerBuilder.PBEventAttribute("ue_exec_event")]public virtual void ue_exec_event ( Sybase.PowerBuilder.PBString as_type  ){
		//Declarations
	}
	// Appends font sizes to the p2 size dropdown, in ascending order after the first two entries.
	// Nothing is cleared first, so each call adds the full set again.
	[Sybase.PowerBuilder.PBFunctionAttribute("uf_load_true_type_size", new string[] { }, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.Private)]public virtual   void uf_load_true_type_size ( ){
		//Declarations
		Sybase.PowerBuilder.PBInt li_font = PBInt.DefaultValue;
		// li_font is still at its default value here, so the masks "8" and "9" decide what these
		// first two entries show.
		t.p2.ddlb_size.AddItem(PBSystemFunctions.String((PBAny)li_font,new PBString("8")));
		t.p2.ddlb_size.AddItem(PBSystemFunctions.String((PBAny)li_font,new PBString("9")));
		
		// The "##" mask prints the integer with no decimals, so this loop adds "10", "11" and
		// "12".
		li_font = new PBInt(10);
		while((bool)(li_font<=new PBInt(12))) {
			t.p2.ddlb_size.AddItem(PBSystemFunctions.String((PBAny)li_font,new PBString("##")));
			li_font+=(PBInt)(short)1;
		}
		
		// Steps by two from 14 to 72, adding thirty entries (14, 16, …, 72). The loop ends when
		// li_font reaches 74.
		li_font = new PBInt(14);
		while((bool)(li_font<=new PBInt(72))) {
			t.p2.ddlb_size.AddItem(PBSystemFunctions.String((PBAny)li_font,new PBString("##")));
			li_font+=new PBInt(2);
		}
		
	}
	// Maps a data object name to its display name through d_predata. It retrieves the whole table
	// over the application's SQLCA on every call and returns the trimmed name column of the first
	// matching row, or an empty string.
	[Sybase.PowerBuilder.PBFunctionAttribute("of_predataname", new string[] {   "string" }, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.Private)]public virtual Sybase.PowerBuilder.PBString of_predataname ( Sybase.PowerBuilder.PBString ls_dataobject  ){
		//Declarations
		Sybase.PowerBuilder.PBString ls_name = PBString.DefaultValue;
		Sybase.PowerBuilder.PBLong ll_row = PBLong.DefaultValue;
		Sybase.PowerBuilder.PBLong ll_rowcount = PBLong.DefaultValue;
		Sybase.PowerBuilder.Win.PBDataStore lds_predata = null;
		
		lds_predata =  (Sybase.PowerBuilder.Win.PBDataStore)CreateInstance(typeof(Sybase.PowerBuilder.Win.PBDataStore));
		lds_predata.DataObject=(PBString)"d_predata";
		lds_predata.SetTransObject(c__eprint.GetCurrentApplication().sqlca);
		ll_rowcount=lds_predata.Retrieve();
		
		// Find searches rows 1 to ll_rowcount and returns the first matching row number. It
		// returns 0 when no row matches and a negative number on error, so the test below treats
		// both as "not found".
		ll_row=lds_predata .Find(new PBString("dataobject='")+ls_dataobject+new PBString("'"),(PBLong)(new PBInt(1)),ll_rowcount);
		if((bool)(ll_row>(PBLong)(new PBInt(0)))) {
			ls_name=PBSystemFunctions.Trim(lds_predata.GetItemString(ll_row,new PBString("name")));
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(lds_predata);
			return ls_name;
		}
		((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(lds_predata);
		// Callers get an empty string for a miss. uf_set_style then sets that empty string as the
		// dropdown text.
		return new PBString("");
	}
	// Inverse of of_predataname. It finds the first d_predata row whose name equals ls_name and
	// returns its trimmed dataobject value, or an empty string. uf_get_style uses it to store data
	// object names rather than display names.
	[Sybase.PowerBuilder.PBFunctionAttribute("of_predataobject", new string[] {   "string" }, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.Private)]public virtual Sybase.PowerBuilder.PBString of_predataobject ( Sybase.PowerBuilder.PBString ls_name  ){
		//Declarations
		Sybase.PowerBuilder.PBString ls_dataobject = PBString.DefaultValue;
		Sybase.PowerBuilder.PBLong ll_row = PBLong.DefaultValue;
		Sybase.PowerBuilder.PBLong ll_rowcount = PBLong.DefaultValue;
		Sybase.PowerBuilder.Win.PBDataStore lds_predata = null;
		
		lds_predata =  (Sybase.PowerBuilder.Win.PBDataStore)CreateInstance(typeof(Sybase.PowerBuilder.Win.PBDataStore));
		lds_predata.DataObject=(PBString)"d_predata";
		lds_predata.SetTransObject(c__eprint.GetCurrentApplication().sqlca);
		ll_rowcount=lds_predata.Retrieve();
		
		ll_row=lds_predata .Find(new PBString("name='")+ls_name+new PBString("'"),(PBLong)(new PBInt(1)),ll_rowcount);
		if((bool)(ll_row>(PBLong)(new PBInt(0)))) {
			ls_dataobject=PBSystemFunctions.Trim(lds_predata.GetItemString((PBLong)(ll_row),new PBString("dataobject")));
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(lds_predata);
			return ls_dataobject;
		}
		((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(lds_predata);
		return new PBString("");
	}
	// Fills the p3 show and get dropdowns and the p4 list dropdown with every name in d_predata,
	// in retrieval order. uf_set_style calls it before assigning those dropdowns' texts.
	[Sybase.PowerBuilder.PBFunctionAttribute("of_predata", new string[] { }, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.Private)]public virtual   void of_predata ( ){
		//Declarations
		Sybase.PowerBuilder.Win.PBDataStore lds_predata = null;
		Sybase.PowerBuilder.PBString ls_name = PBString.DefaultValue;
		Sybase.PowerBuilder.PBLong ll_x = PBLong.DefaultValue;
		Sybase.PowerBuilder.PBLong ll_rowcount = PBLong.DefaultValue;
		
			lds_predata =  (Sybase.PowerBuilder.Win.PBDataStore)CreateInstance(typeof(Sybase.PowerBuilder.Win.PBDataStore));
			lds_predata.DataObject=(PBString)"d_predata";
			lds_predata.SetTransObject(c__eprint.GetCurrentApplication().sqlca);
		ll_rowcount=lds_predata.Retrieve();
		ll_x=(PBLong)(new PBInt(1));
		// ll_x runs from 1 to ll_rowcount inclusive. If Retrieve returns 0 rows, the body never
		// runs. The names are added untrimmed here, while of_predataname returns trimmed names.
		while((bool)(ll_x<=ll_rowcount)) {
			ls_name=lds_predata.GetItemString((PBLong)(ll_x),new PBString("name"));
			t.p3.ddlb_showpredata.AddItem(ls_name);
			t.p3.ddlb_getpredata.AddItem(ls_name);
			t.p4.ddlb_list.AddItem(ls_name);
			ll_x+=(PBLong)1;
		}
		((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(lds_predata);
	}
	// Copies the control state into astr_style, which is passed by reference. Fields whose
	// controls are disabled or unmatched keep whatever value the caller's object already had.
	[Sybase.PowerBuilder.PBFunctionAttribute("uf_get_style", new string[] {  "ref object_style_column" }, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.Private)]public virtual   void uf_get_style_c__object_style_column<T0>( ref T0 astr_style )where T0:c__object_style_column {
		//Declarations
		Sybase.PowerBuilder.PBString ls_border = PBString.DefaultValue;

		astr_style.name=(PBString)t.p1.sle_name.Text;
		if((bool)t.p1.cbx_print.Checked) {
			astr_style.is_print=(PBBoolean)(bool)new PBBoolean(true);
		} else {
			astr_style.is_print=(PBBoolean)(bool)new PBBoolean(false);
		}
		
		// Maps the border label to its code "0" to "6". Text matching none of the seven labels
		// leaves astr_style.border unchanged.
		ls_border=((Sybase.PowerBuilder.Win.PBDropDownListBox)t.p2.ddplb_border).Text;
		
		if((bool)(ls_border==new PBString("无边框"))) {
			astr_style.border=(PBString)new PBString("0");
		}else if((bool)(ls_border==new PBString("阴影边框"))) {
			astr_style.border=(PBString)new PBString("1");
		}else if((bool)(ls_border==new PBString("矩形边框"))) {
			astr_style.border=(PBString)new PBString("2");
		}else if((bool)(ls_border==new PBString("双线边框"))) {
			astr_style.border=(PBString)new PBString("3");
		}else if((bool)(ls_border==new PBString("下划线边框"))) {
			astr_style.border=(PBString)new PBString("4");
		}else if((bool)(ls_border==new PBString("凹下边框"))) {
			astr_style.border=(PBString)new PBString("5");
		}else if((bool)(ls_border==new PBString("凸起边框"))) {
			astr_style.border=(PBString)new PBString("6");
		}
		
		
		
		
		// Bound is not read from any control. It is the value uf_set_style stored in is_bound.
		astr_style.bound=(PBString)is_bound;
		// If neither radio button is checked, ib_above keeps its incoming value.
		if((bool)t.p2.rb_above.Checked) {
			astr_style.ib_above=(PBBoolean)(bool)new PBBoolean(true);
		}
		if((bool)t.p2.rb_down.Checked) {
			astr_style.ib_above=(PBBoolean)(bool)new PBBoolean(false);
		}
		// Each format is copied only while its dropdown is enabled, and only the date and decimal
		// formats also set their flag to true. A disabled dropdown never clears a flag.
		if((bool)t.p1.ddlb_date.Enabled) {
			astr_style.is_date=(PBBoolean)(bool)new PBBoolean(true);
			astr_style.date_format=(PBString)t.p1.ddlb_date.Text;
		}
		if((bool)t.p1.ddlb_amt.Enabled) {
			astr_style.is_dec=(PBBoolean)(bool)new PBBoolean(true);
			astr_style.dec_format=(PBString)t.p1.ddlb_amt.Text;
		}

		if((bool)t.p1.ddlb_char.Enabled) {
			astr_style.char_format=(PBString)t.p1.ddlb_char.Text;
		}
		if((bool)t.p1.ddlb_money.Enabled) {
			astr_style.money_code=(PBString)t.p1.ddlb_money.Text;
		}
				

		
		if((bool)t.p1.cbx_autoheigh.Checked) {
			astr_style.auto_heigh=(PBBoolean)(bool)new PBBoolean(true);
		} else {
			astr_style.auto_heigh=(PBBoolean)(bool)new PBBoolean(false);
		}
		
		
		astr_style.font_face=(PBString)t.p2.ddlb_font.Text;
		astr_style.font_height=(PBString)((Sybase.PowerBuilder.Win.PBMultiLineEdit)t.p2.em_font).Text;
		astr_style.font_size=(PBString)t.p2.ddlb_size.Text;
		// The bold button's down picture means weight "700". Any other picture gives "400". Italic
		// and underline use their down pictures in the same way to give "1", otherwise "0".
		if((bool)(t.p2.p_bold.PictureName==new PBString("pb_b_dn.bmp"))) {
			astr_style.font_weight=(PBString)new PBString("700");
		} else {
			astr_style.font_weight=(PBString)new PBString("400");
		}
		
		if((bool)(t.p2.p_italic.PictureName==new PBString("pb_i_dn.bmp"))) {
			astr_style.italic=(PBString)new PBString("1");
		} else {
			astr_style.italic=(PBString)new PBString("0");
		}
		
		if((bool)(t.p2.p_underline.PictureName==new PBString("pb_u_dn.bmp"))) {
			astr_style.underline=(PBString)new PBString("1");
		} else {
			astr_style.underline=(PBString)new PBString("0");
		}
		
		// Alignment comes from is_alignment, which uf_set_style keeps in step with the alignment
		// pictures.
		astr_style.alignment=(PBString)is_alignment;
		
		// Dec parses the edit text and the result is converted to a long. For example, text "125"
		// gives x = 125.
		astr_style.x=(PBLong)PBSystemFunctions.Dec((PBAny)((Sybase.PowerBuilder.Win.PBMultiLineEdit)t.p1.em_left).Text);
		astr_style.y=(PBLong)PBSystemFunctions.Dec((PBAny)((Sybase.PowerBuilder.Win.PBMultiLineEdit)t.p1.em_above).Text);
		astr_style.width=(PBLong)PBSystemFunctions.Dec((PBAny)((Sybase.PowerBuilder.Win.PBMultiLineEdit)t.p1.em_width).Text);
		astr_style.height=(PBLong)PBSystemFunctions.Dec((PBAny)((Sybase.PowerBuilder.Win.PBMultiLineEdit)t.p1.em_height).Text);
		
		// The color edits hold the numeric color as text, as uf_set_style writes it. Dec turns it
		// back into a long.
		astr_style.back_color=(PBLong)PBSystemFunctions.Dec((PBAny)t.p2.sle_color_back.Text);
		astr_style.text_color=(PBLong)PBSystemFunctions.Dec((PBAny)t.p2.sle_color_text.Text);
		
		if((bool)t.p3.cbx_input.Checked) {
			astr_style.is_showpredata=(PBBoolean)(bool)new PBBoolean(true);
		} else {
			astr_style.is_showpredata=(PBBoolean)(bool)new PBBoolean(false);
		}
		// Converts the chosen display name back to a data object name. An unknown or empty name
		// yields an empty string.
		astr_style.dw_showpredata=(PBString)of_predataobject((PBString)(t.p3.ddlb_showpredata.Text));
		if((bool)t.p3.cbx_get.Checked) {
			astr_style.is_getpredata=(PBBoolean)(bool)new PBBoolean(true);
		} else {
			astr_style.is_getpredata=(PBBoolean)(bool)new PBBoolean(false);
		}
		PBString ls_n = PBString.DefaultValue;
		
		// The get lookup is stored only when the last two characters of the field name text equal
		// the column type text. For example, a field text ending in "ab" with type text "ab"
		// passes. Otherwise dw_getpredata and predatafield keep their incoming values.
		ls_n=PBSystemFunctions.Right(t.p3.ddlb_fieldname.Text,(PBLong)(new PBInt(2)));
		if((bool)(ls_n==t.p3.sle_coltype.Text)) {
			astr_style.dw_getpredata=(PBString)of_predataobject((PBString)(t.p3.ddlb_getpredata.Text));
			astr_style.predatafield=(PBString)t.p3.ddlb_fieldname.Text;
		}
		// Sets "edit" or "checkbox" from the radio buttons. The dddw test below can then override
		// that with "dddw".
		if((bool)t.p4.rb_edit.Checked) {
			astr_style.edittype=(PBString)new PBString("edit");
		}
		if((bool)t.p4.rb_checkbox.Checked) {
			astr_style.edittype=(PBString)new PBString("checkbox");
		}
		
		ls_n=PBSystemFunctions.Right(t.p4.ddlb_select.Text,(PBLong)(new PBInt(2)));
		// Both operands are plain booleans, so & works as a logical and here. The dddw edit type
		// needs the dddw radio checked and the last two characters of the select text matching the
		// column type.
		if((bool)(ls_n==t.p3.sle_coltype.Text)&(bool)t.p4.rb_dddw.Checked) {
			astr_style.edittype=(PBString)new PBString("dddw");
			astr_style.editdatawindow=(PBString)of_predataobject((PBString)(t.p4.ddlb_list.Text));
			// Takes the text before the first ";" as the column. For example, "code;ab" has ";" at
			// position 5, so Mid(text, 1, 4) gives "code".
			astr_style.editdatacolumn=(PBString)PBSystemFunctions.Mid((PBString)(t.p4.ddlb_select.Text),(PBLong)(new PBInt(1)),PBSystemFunctions.Pos((PBString)(t.p4.ddlb_select.Text),new PBString(";"))-(PBLong)(new PBInt(1)));
		}
	}
	// Loads astr_style into the controls and records alignment and bound in is_alignment and
	// is_bound for the next uf_get_style. When a format flag is false, its dropdown's enabled
	// state and text are left as they were.
	[Sybase.PowerBuilder.PBFunctionAttribute("uf_set_style", new string[] {   "object_style_column" }, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.Private)]public virtual   void uf_set_style ( c__object_style_column astr_style  ){
		//Declarations
		Sybase.PowerBuilder.PBString ls_border = PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_picture = PBString.DefaultValue;
		
		t.p1.sle_name.Text=(PBString)astr_style.name;
		if((bool)(PBBoolean)astr_style.is_print) {
			t.p1.cbx_print.Checked=(PBBoolean)(bool)new PBBoolean(true);
		} else {
			t.p1.cbx_print.Checked=(PBBoolean)(bool)new PBBoolean(false);
		}
		
		if((bool)(PBBoolean)astr_style.auto_heigh) {
			t.p1.cbx_autoheigh.Checked=(PBBoolean)(bool)new PBBoolean(true);
		} else {
			t.p1.cbx_autoheigh.Checked=(PBBoolean)(bool)new PBBoolean(false);
		}

		if((bool)(PBBoolean)astr_style.is_dec) {
			t.p1.ddlb_amt.Enabled=(PBBoolean)(bool)new PBBoolean(true);
			t.p1.ddlb_amt.Text=(PBString)astr_style.dec_format;
		}
		// The money dropdown is enabled by either of these two decimal-format labels, whatever
		// is_dec holds.
		if((bool)(astr_style.dec_format==new PBString("大写金额"))) {
			t.p1.ddlb_money.Enabled=(PBBoolean)(bool)new PBBoolean(true);
			t.p1.ddlb_money.Text=(PBString)astr_style.money_code;
		}
		if((bool)(astr_style.dec_format==new PBString("英文大写"))) {
			t.p1.ddlb_money.Enabled=(PBBoolean)(bool)new PBBoolean(true);
			t.p1.ddlb_money.Text=(PBString)astr_style.money_code;
		}
		
		if((bool)(PBBoolean)astr_style.is_char) {
			t.p1.ddlb_char.Enabled=(PBBoolean)(bool)new PBBoolean(true);
			t.p1.ddlb_char.Text=(PBString)astr_style.char_format;
		}
		if((bool)(PBBoolean)astr_style.is_date) {
			t.p1.ddlb_date.Enabled=(PBBoolean)(bool)new PBBoolean(true);
			t.p1.ddlb_date.Text=(PBString)astr_style.date_format;
		}
		((Sybase.PowerBuilder.Win.PBMultiLineEdit)t.p1.em_left).Text=(PBString)PBSystemFunctions.String((PBAny)astr_style.x);
		((Sybase.PowerBuilder.Win.PBMultiLineEdit)t.p1.em_above).Text=(PBString)PBSystemFunctions.String((PBAny)astr_style.y);
		((Sybase.PowerBuilder.Win.PBMultiLineEdit)t.p1.em_width).Text=(PBString)PBSystemFunctions.String((PBAny)astr_style.width);
		((Sybase.PowerBuilder.Win.PBMultiLineEdit)t.p1.em_height).Text=(PBString)PBSystemFunctions.String((PBAny)astr_style.height);
		
		// Maps the code "0" to "6" back to its label. Any other code leaves the border dropdown
		// text as it was.
		ls_border=astr_style.border;
		
		if((bool)(ls_border==new PBString("0"))) {
			((Sybase.PowerBuilder.Win.PBDropDownListBox)t.p2.ddplb_border).Text=(PBString)new PBString("无边框");
		}else if((bool)(ls_border==new PBString("1"))) {
			((Sybase.PowerBuilder.Win.PBDropDownListBox)t.p2.ddplb_border).Text=(PBString)new PBString("阴影边框");
		}else if((bool)(ls_border==new PBString("2"))) {
			((Sybase.PowerBuilder.Win.PBDropDownListBox)t.p2.ddplb_border).Text=(PBString)new PBString("矩形边框");
		}else if((bool)(ls_border==new PBString("3"))) {
			((Sybase.PowerBuilder.Win.PBDropDownListBox)t.p2.ddplb_border).Text=(PBString)new PBString("双线边框");
		}else if((bool)(ls_border==new PBString("4"))) {
			((Sybase.PowerBuilder.Win.PBDropDownListBox)t.p2.ddplb_border).Text=(PBString)new PBString("下划线边框");
		}else if((bool)(ls_border==new PBString("5"))) {
			((Sybase.PowerBuilder.Win.PBDropDownListBox)t.p2.ddplb_border).Text=(PBString)new PBString("凹下边框");
		}else if((bool)(ls_border==new PBString("6"))) {
			((Sybase.PowerBuilder.Win.PBDropDownListBox)t.p2.ddplb_border).Text=(PBString)new PBString("凸起边框");
		}
		 
		
		 
		// The font face is assigned only when it differs from the current text. Size and height
		// are assigned every time.
		if((bool)(t.p2.ddlb_font.Text!=astr_style.font_face)) {
			t.p2.ddlb_font.Text=(PBString)astr_style.font_face;
		}
		t.p2.ddlb_size.Text=(PBString)astr_style.font_size;
		((Sybase.PowerBuilder.Win.PBMultiLineEdit)t.p2.em_font).Text=(PBString)astr_style.font_height;
		
		// Only weight "400" shows bold as up. Any other weight, including "700" or an empty
		// string, shows it down.
		if((bool)(astr_style.font_weight==new PBString("400"))) {
			ls_picture=new PBString("pb_b_up.bmp");
		} else {
			ls_picture=new PBString("pb_b_dn.bmp");
		}
		if((bool)(t.p2.p_bold.PictureName!=ls_picture)) {
			t.p2.p_bold.PictureName=(PBString)ls_picture;
		}
		
		if((bool)(astr_style.italic==new PBString("1"))) {
			ls_picture=new PBString("pb_i_dn.bmp");
		} else {
			ls_picture=new PBString("pb_i_up.bmp");
		}
		if((bool)(t.p2.p_italic.PictureName!=ls_picture)) {
			t.p2.p_italic.PictureName=(PBString)ls_picture;
		}
		
		if((bool)(astr_style.underline==new PBString("1"))) {
			ls_picture=new PBString("pb_u_dn.bmp");
		} else {
			ls_picture=new PBString("pb_u_up.bmp");
		}
		if((bool)(t.p2.p_underline.PictureName!=ls_picture)) {
			t.p2.p_underline.PictureName=(PBString)ls_picture;
		}
		
		PBString ls_alignment = PBString.DefaultValue;
		
		ls_alignment=astr_style.alignment;
		
		// Alignment "0" presses left, "1" right, "2" center and "3" justify. Each group repaints
		// all four buttons, but only when the target button currently shows its up picture. Any
		// other value leaves the pictures unchanged.
		if((bool)(ls_alignment==new PBString("0"))) {
			if((bool)(t.p2.p_left.PictureName==new PBString("pb_l_up.bmp"))) {
				t.p2.p_left.PictureName=(PBString)new PBString("pb_l_dn.bmp");
				t.p2.p_center.PictureName=(PBString)new PBString("pb_c_up.bmp");
				t.p2.p_right.PictureName=(PBString)new PBString("pb_r_up.bmp");
				t.p2.p_justify.PictureName=(PBString)new PBString("pb_j_up.bmp");
			}
		}else if((bool)(ls_alignment==new PBString("1"))) {
			if((bool)(t.p2.p_right.PictureName==new PBString("pb_r_up.bmp"))) {
				t.p2.p_left.PictureName=(PBString)new PBString("pb_l_up.bmp");
				t.p2.p_center.PictureName=(PBString)new PBString("pb_c_up.bmp");
				t.p2.p_right.PictureName=(PBString)new PBString("pb_r_dn.bmp");
				t.p2.p_justify.PictureName=(PBString)new PBString("pb_j_up.bmp");
			}
		}else if((bool)(ls_alignment==new PBString("2"))) {
			if((bool)(t.p2.p_center.PictureName==new PBString("pb_c_up.bmp"))) {
				t.p2.p_left.PictureName=(PBString)new PBString("pb_l_up.bmp");
				t.p2.p_center.PictureName=(PBString)new PBString("pb_c_dn.bmp");
				t.p2.p_right.PictureName=(PBString)new PBString("pb_r_up.bmp");
				t.p2.p_justify.PictureName=(PBString)new PBString("pb_j_up.bmp");
			}
		}else if((bool)(ls_alignment==new PBString("3"))) {
			if((bool)(t.p2.p_justify.PictureName==new PBString("pb_j_up.bmp"))) {
				t.p2.p_left.PictureName=(PBString)new PBString("pb_l_up.bmp");
				t.p2.p_center.PictureName=(PBString)new PBString("pb_c_up.bmp");
				t.p2.p_right.PictureName=(PBString)new PBString("pb_r_up.bmp");
				t.p2.p_justify.PictureName=(PBString)new PBString("pb_j_dn.bmp");
			}
		}
		// Stored regardless of which picture branch ran, so uf_get_style returns this value.
		is_alignment=(PBString)astr_style.alignment;
		 
		is_bound=(PBString)astr_style.bound;
		t.p2.sle_color_back.Text=(PBString)PBSystemFunctions.String((PBAny)astr_style.back_color);
		t.p2.sle_color_text.Text=(PBString)PBSystemFunctions.String((PBAny)astr_style.text_color);
		
		if((bool)(PBBoolean)astr_style.is_showpredata) {
			t.p3.cbx_input.Checked=(PBBoolean)(bool)new PBBoolean(true);
			t.p3.ddlb_showpredata.Enabled=(PBBoolean)(bool)new PBBoolean(true);
		} else {
			t.p3.cbx_input.Checked=(PBBoolean)(bool)new PBBoolean(false);
			t.p3.ddlb_showpredata.Enabled=(PBBoolean)(bool)new PBBoolean(false);
		}
		if((bool)(PBBoolean)astr_style.is_getpredata) {
			t.p3.cbx_get.Checked=(PBBoolean)(bool)new PBBoolean(true);
			t.p3.ddlb_getpredata.Enabled=(PBBoolean)(bool)new PBBoolean(true);
			t.p3.ddlb_fieldname.Enabled=(PBBoolean)(bool)new PBBoolean(true);
		} else {
			t.p3.cbx_get.Checked=(PBBoolean)(bool)new PBBoolean(false);
			t.p3.ddlb_getpredata.Enabled=(PBBoolean)(bool)new PBBoolean(false);
			t.p3.ddlb_fieldname.Enabled=(PBBoolean)(bool)new PBBoolean(false);
		}
		// Fills the lookup dropdowns before their texts are set from the stored data object names
		// below. Each of_predataname call retrieves d_predata again.
		of_predata();
		t.p3.ddlb_showpredata.Text=(PBString)of_predataname((PBString)(astr_style.dw_showpredata));
		t.p3.ddlb_getpredata.Text=(PBString)of_predataname((PBString)(astr_style.dw_getpredata));
		t.p3.ddlb_fieldname.Text=(PBString)astr_style.predatafield;
		t.p3.sle_coltype.Text=(PBString)astr_style.fieldtype;
		PBString ls_edittype = PBString.DefaultValue;
		
		ls_edittype=astr_style.edittype;
		
		// Checks only the radio button that matches the edit type and returns. Only "dddw" also
		// enables and fills the p4 list and select dropdowns. An unrecognized edit type changes
		// none of the p4 controls.
		if((bool)(ls_edittype==new PBString("edit"))) {
			t.p4.rb_edit.Checked=(PBBoolean)(bool)new PBBoolean(true);
			return;
		}else if((bool)(ls_edittype==new PBString("checkbox"))) {
			t.p4.rb_checkbox.Checked=(PBBoolean)(bool)new PBBoolean(true);
			return;
		}else if((bool)(ls_edittype==new PBString("dddw"))) {
			t.p4.rb_dddw.Checked=(PBBoolean)(bool)new PBBoolean(true);
			t.p4.ddlb_list.Enabled=(PBBoolean)(bool)new PBBoolean(true);
			t.p4.ddlb_list.Text=(PBString)of_predataname((PBString)(astr_style.editdatawindow));
			t.p4.ddlb_select.Enabled=(PBBoolean)(bool)new PBBoolean(true);
			t.p4.ddlb_select.Text=(PBString)astr_style.editdatacolumn;
			return;
		}
	}
}

/*
 * Lets a user restyle one text or column control of a report DataWindow through a style bar. On
 * open, the window takes the target DataWindow from the application's Message object. It reads the
 * named control's font, alignment, position, colours, tag flags and shown text into the shared
 * io_style object, then hands a copy to the nested style bar uo_1. Each time the bar raises
 * ue_style_changed, the bar's style is copied back into io_style and only the changed property is
 * written to the DataWindow with Modify. On close, the final style is read back once more and the
 * text and font settings are written again.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroupAttribute("w_font_change", PBGroupType.WINDOW, @"d:\fprint\public.pbl", null)]
[PBFieldInfoCollectionAttribute(new object[]{"Width", 2898, typeof(PBInt), "Height", 548, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "文本编辑", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean)})]
public class c__w_font_change : PBWindow {
    // Shared style record for the target control. Open fills it from Describe and passes it to
    // uo_1 through uf_set_style. Both ue_style_changed and close refresh it with uf_get_style
    // before writing any property back.
    [PBVariableAttribute(VariableTypeKind.DEFAULT, "io_style", null, "w_font_change", null, null, PBModifier.PUBLIC, "")]
    public c__object_style io_style = (c__object_style)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__object_style));
    // Name of the target control inside idw_1, copied from the DataWindow on open. Every Describe
    // and Modify path is built as this name plus a property, for example the name followed by
    // ".font.face".
    [PBVariableAttribute(VariableTypeKind.DEFAULT, "is_controlname", null, "w_font_change", null, null, PBModifier.PUBLIC, "")]
    public PBString is_controlname = PBString.DefaultValue;
    // Control type copied from idw_1. Only the value "text" makes open read the control's .text;
    // any other type reads the column value at the current row.
    [PBVariableAttribute(VariableTypeKind.DEFAULT, "is_controltype", null, "w_font_change", null, null, PBModifier.PUBLIC, "")]
    public PBString is_controltype = PBString.DefaultValue;

    // Turns a positive font height in DataWindow units into a point count. The string is converted
    // to an integer and divided by a factor chosen from the units code. For example, "48" with
    // units "0" gives 48 / 4 = 12 and returns "12". Open calls it only for heights above zero.
    [PBFunctionAttribute("of_convert_height_to_points", new string[] {"string"}, PBModifier.PUBLIC, PBFunctionType.EVENTORFUNCTION)]
    public virtual PBString of_convert_height_to_points(PBString as_height) {
        PBString ls_units = PBString.DefaultValue;
        PBInt li_output = PBInt.DefaultValue;
        li_output = PBSystemFunctions.Integer((PBAny)as_height);
        // The units code is read from idw_1 on every call, so open must have set idw_1 first,
        // which it does.
        ls_units = idw_1.Describe(new PBString("datawindow.units"));
        PBString fvar_28 = ls_units;
        // Codes "0", "2" and "3" divide by 4, 12 and 31, and each result is cast back to PBInt.
        // Code "1", or any code not listed, keeps the value unchanged.
        if((bool)(fvar_28==new PBString("0"))) {
            li_output = (PBInt)((PBDouble)li_output/(PBDouble)new PBInt(4));
        }
        else if((bool)(fvar_28==new PBString("1"))) {
            li_output = li_output;
        }
        else if((bool)(fvar_28==new PBString("2"))) {
            li_output = (PBInt)((PBDouble)li_output/(PBDouble)new PBInt(12));
        }
        else if((bool)(fvar_28==new PBString("3"))) {
            li_output = (PBInt)((PBDouble)li_output/(PBDouble)new PBInt(31));
        }
        return PBSystemFunctions.String((PBAny)li_output);
    }

    public c__w_font_change() {
        _init();
    }

    // Style bar control, created in create and destroyed in destroy. Its ue_style_changed override
    // pushes each reported change into idw_1.
    public c__uo_1 uo_1;

    // Report DataWindow being edited. Open takes it from the Message object's PowerObjectParm, and
    // it is unset before that. Both of_convert_height_to_points and the uo_1 event depend on open
    // having run first.
    [PBVariableAttribute(VariableTypeKind.DEFAULT, "idw_1", null, "w_font_change", null, null, PBModifier.PUBLIC, "")]
    public c__d_dw_report idw_1;

    [PBEventAttribute("create")]
    public override void create() {
        // uo_1 is instantiated, then placed as the only element of the window's Control array,
        // with bounds 1 to 1.
        uo_1 = (c__uo_1)base.CreateInstance(this, "c__uo_1");
        Control.AssignFrom(new PBBoundedArray(typeof(c__uo_1), new PBArray.ArrayBounds(new int[] {1, 1}), new c__uo_1[] {uo_1}));
    }

    // Releases uo_1 through the current session.
    [PBEventAttribute("destroy")]
    public override void destroy() {
        ((IPBSession)PBSession.CurrentSession).DestroyObject(uo_1);
    }

    [PBEventTokenAttribute(PBEventTokens.open)]
    [PBEventAttribute("open")]
    public override PBLong open() {
        PBString ls_tag = PBString.DefaultValue;
        PBLong ll_row = PBLong.DefaultValue;
        // The caller must put the c__d_dw_report into the Message object's PowerObjectParm before
        // opening this window. A non-null object of any other type makes this cast throw.
        idw_1 = (c__d_dw_report)PBSystemFunctions.PBCheckNull((c__eprint.GetCurrentApplication()).@message.@PowerObjectParm);
        is_controlname = idw_1.is_controlname;
        is_controltype = idw_1.is_controltype;
        // The tag holds flag words such as NUM_CHG, DATE and PRINT. These are checked here with
        // gf_find_str and toggled later by uo_1.
        ls_tag = idw_1.Describe(is_controlname+new PBString(".tag"));
        // The first three letters of the upper-cased column type choose the case, so "decimal(2)"
        // gives "DEC" and "datetime" gives "DAT". Here only DEC counts as numeric. A column
        // matching neither prefix clears is_num and is_date and leaves num_chg and date_chg
        // unassigned.
        PBString fvar_33 = PBSystemFunctions.Left(PBSystemFunctions.Upper(idw_1.Describe(is_controlname+new PBString(".coltype"))), (PBLong)new PBInt(3));
        if((bool)(fvar_33==new PBString("DEC"))) {
            io_style.is_num = new PBBoolean(true);
            io_style.is_date = new PBBoolean(false);
            if((bool)c__gf_find_str.gf_find_str(ls_tag, new PBString("NUM_CHG"))) {
                io_style.num_chg = new PBBoolean(true);
            }
            else {
                io_style.num_chg = new PBBoolean(false);
            }
        }
        else if((bool)(fvar_33==new PBString("DAT"))) {
            io_style.is_date = new PBBoolean(true);
            io_style.is_num = new PBBoolean(false);
            if((bool)c__gf_find_str.gf_find_str(ls_tag, new PBString("DATE"))) {
                io_style.date_chg = new PBBoolean(true);
            }
            else {
                io_style.date_chg = new PBBoolean(false);
            }
        }
        else {
            io_style.is_num = new PBBoolean(false);
            io_style.is_date = new PBBoolean(false);
        }
        io_style.name = idw_1.Describe(is_controlname+new PBString(".name"));
        io_style.alignment = idw_1.Describe(is_controlname+new PBString(".alignment"));
        // Border is always stored as "0". Whether a border shows is carried separately in
        // show_border, which is set from idw_1.is_oldborder below.
        io_style.border = new PBString("0");
        io_style.font_face = idw_1.Describe(is_controlname+new PBString(".font.face"));
        io_style.font_height = idw_1.Describe(is_controlname+new PBString(".font.height"));
        io_style.font_weight = idw_1.Describe(is_controlname+new PBString(".font.weight"));
        io_style.italic = idw_1.Describe(is_controlname+new PBString(".font.italic"));
        // A "text" control shows its literal .text. Any other control type shows the column value
        // at idw_1's current row.
        if((bool)(is_controltype==new PBString("text"))) {
            io_style.text = idw_1.Describe(is_controlname+new PBString(".text"));
            io_style.is_text = new PBBoolean(true);
        }
        else {
            ll_row = idw_1.GetRow();
            PBString fvar_34 = PBSystemFunctions.Left(PBSystemFunctions.Upper(idw_1.Describe(is_controlname+new PBString(".coltype"))), (PBLong)new PBInt(3));
            // The chained checks form an OR. DEC, INT, LON and NUM columns are all read with
            // GetItemDecimal and turned into a string, so a LONG column goes through this path
            // too.
            PBBoolean fvar_35 = fvar_34==new PBString("DEC");
            if(!(bool)(fvar_35)) {
                fvar_35 = fvar_35 | (fvar_34==new PBString("INT"));
            }
            if(!(bool)(fvar_35)) {
                fvar_35 = fvar_35 | (fvar_34==new PBString("LON"));
            }
            if(!(bool)(fvar_35)) {
                fvar_35 = fvar_35 | (fvar_34==new PBString("NUM"));
            }
            if((bool)fvar_35) {
                io_style.text = PBSystemFunctions.String((PBAny)idw_1.GetItemDecimal(ll_row, is_controlname));
            }
            else {
                // Columns with the DAT or TIM prefix are read with GetItemDateTime and CHA columns
                // with GetItemString. Anything else shows an empty string.
                PBBoolean fvar_36 = fvar_34==new PBString("DAT");
                if(!(bool)(fvar_36)) {
                    fvar_36 = fvar_36 | (fvar_34==new PBString("TIM"));
                }
                if((bool)fvar_36) {
                    io_style.text = PBSystemFunctions.String((PBAny)idw_1.GetItemDateTime(ll_row, is_controlname));
                }
                else if((bool)(fvar_34==new PBString("CHA"))) {
                    io_style.text = idw_1.GetItemString(ll_row, is_controlname);
                }
                else {
                    io_style.text = new PBString("");
                }
            }
            io_style.is_text = new PBBoolean(false);
        }
        io_style.underline = idw_1.Describe(is_controlname+new PBString(".font.underline"));
        // A positive height goes through unit conversion. Zero or a negative height is stored as
        // its absolute value, so "-10" becomes "10" and "0" stays "0".
        if((bool)((PBLong)(PBSystemFunctions.Integer((PBAny)io_style.font_height))>((PBLong)new PBInt(0)))) {
            io_style.font_height = of_convert_height_to_points(io_style.font_height);
        }
        else {
            io_style.font_height = PBSystemFunctions.String((PBAny)PBSystemFunctions.Abs((PBDouble)(PBSystemFunctions.Integer((PBAny)io_style.font_height))));
        }
        // An is_oldborder of "0" means no border. Any other value, including the "2" set by the
        // BORDER toggle, shows one.
        if((bool)(idw_1.is_oldborder==new PBString("0"))) {
            io_style.show_border = new PBBoolean(false);
        }
        else {
            io_style.show_border = new PBBoolean(true);
        }
        // Position, size and colours come back from Describe as strings and are turned into longs
        // for the style bar's numeric fields.
        io_style.x = PBSystemFunctions.Long((PBAny)idw_1.Describe(is_controlname+new PBString(".X")));
        io_style.y = PBSystemFunctions.Long((PBAny)idw_1.Describe(is_controlname+new PBString(".Y")));
        io_style.width = PBSystemFunctions.Long((PBAny)idw_1.Describe(is_controlname+new PBString(".Width")));
        io_style.height = PBSystemFunctions.Long((PBAny)idw_1.Describe(is_controlname+new PBString(".Height")));
        io_style.back_color = PBSystemFunctions.Long((PBAny)idw_1.Describe(is_controlname+new PBString(".Background.Color")));
        io_style.text_color = PBSystemFunctions.Long((PBAny)idw_1.Describe(is_controlname+new PBString(".Color")));
        // is_print mirrors whether the PRINT flag is in the tag, which the PRINT toggle in uo_1
        // adds or removes.
        if((bool)c__gf_find_str.gf_find_str(ls_tag, new PBString("PRINT"))) {
            io_style.is_print = new PBBoolean(true);
        }
        else {
            io_style.is_print = new PBBoolean(false);
        }
        // The bar receives the result of PBClone on io_style, not io_style itself. Edits made in
        // the bar reach io_style only when uf_get_style copies them back in ue_style_changed or
        // close.
        uo_1.uf_set_style((c__object_style)PBSystemFunctions.PBClone((PBPowerObject)io_style));
        return new PBLong(0);
    }

    [PBEventAttribute("close")]
    [PBEventTokenAttribute(PBEventTokens.close)]
    public override PBLong close() {
        // Pulls the final style from the bar first, so the writes below use the user's last
        // settings rather than the values read in open.
        uo_1.uf_get_style_c__object_style<c__object_style>(ref io_style);
        // The text goes through of_escape_quotes because Modify receives it inside single quotes.
        idw_1.Modify(is_controlname+new PBString(".text='")+c__uo_1.of_escape_quotes(io_style.@text)+new PBString("'"));
        idw_1.Modify(is_controlname+new PBString(".font.face='")+io_style.@font_face+new PBString("'"));
        // Heights above 100 are written unchanged. Heights up to 100 are written negated, so "12"
        // becomes "-12" and "0" stays "0". The SIZE branch of ue_style_changed uses the same rule.
        if((bool)(PBSystemFunctions.Long((PBAny)io_style.@font_height)>((PBLong)new PBInt(100)))) {
            io_style.font_height = PBSystemFunctions.String((PBAny)PBSystemFunctions.Integer((PBAny)io_style.@font_height));
        }
        else {
            io_style.font_height = PBSystemFunctions.String((PBAny)((PBLong)(PBSystemFunctions.Integer((PBAny)io_style.@font_height))*((PBLong)new PBInt(-1))));
        }
        idw_1.Modify(is_controlname+new PBString(".font.height='")+io_style.@font_height+new PBString("'"));
        idw_1.Modify(is_controlname+new PBString(".font.weight='")+io_style.@font_weight+new PBString("'"));
        idw_1.Modify(is_controlname+new PBString(".font.italic='")+io_style.@italic+new PBString("'"));
        idw_1.Modify(is_controlname+new PBString(".font.underline='")+io_style.@underline+new PBString("'"));
        idw_1.Modify(is_controlname+new PBString(".alignment='")+io_style.@alignment+new PBString("'"));
        return new PBLong(0);
    }

    [PBFieldInfoCollectionAttribute(new object[]{"X", 14, typeof(PBInt), "Y", 12, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "Border", false, typeof(PBBoolean)})]
    public class c__uo_1 : c__u_style_bar {

        [PBEventAttribute("destroy")]
        public override void destroy() {
            base.destroy();
        }

        // Applies a single style change to the target control as soon as the bar reports it;
        // as_type names the change. The window's io_style is refreshed from the bar, and only the
        // property tied to as_type is written back with Modify.
        [PBEventAttribute("ue_style_changed")]
        public override PBLong ue_style_changed(PBString as_type) {
            PBString ls_tag = PBString.DefaultValue;
            // After the base handler runs, idw_1.ib_ismodify is set to true. It is reset to false
            // at the end if as_type matches none of the known names.
            base.ue_style_changed(as_type);
            ((c__w_font_change)Parent).idw_1.ib_ismodify = new PBBoolean(true);
            uf_get_style_c__object_style<c__object_style>(ref ((c__w_font_change)Parent).io_style);
            // The tag is read fresh from idw_1 on every event, so the NUM_CHG, DATE and PRINT
            // toggles work on its current contents.
            ls_tag = ((c__w_font_change)Parent).idw_1.Describe(((c__w_font_change)Parent).is_controlname+new PBString(".tag"));
            PBString fvar_52 = as_type;
            if((bool)(fvar_52==new PBString("TEXT"))) {
                ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".text='")+of_escape_quotes(((c__w_font_change)Parent).io_style.@text)+new PBString("'"));
            }
            else if((bool)(fvar_52==new PBString("FONT"))) {
                ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".font.face='")+((c__w_font_change)Parent).io_style.@font_face+new PBString("'"));
            }
            else if((bool)(fvar_52==new PBString("SIZE"))) {
                // Same height rule as close: a size above 100 is kept and one up to 100 is
                // negated, so "14" is written as "-14".
                if((bool)(PBSystemFunctions.Long((PBAny)((c__w_font_change)Parent).io_style.@font_height)>((PBLong)new PBInt(100)))) {
                    ((c__w_font_change)Parent).io_style.font_height = PBSystemFunctions.String((PBAny)PBSystemFunctions.Integer((PBAny)((c__w_font_change)Parent).io_style.@font_height));
                }
                else {
                    ((c__w_font_change)Parent).io_style.font_height = PBSystemFunctions.String((PBAny)((PBLong)(PBSystemFunctions.Integer((PBAny)((c__w_font_change)Parent).io_style.@font_height))*((PBLong)new PBInt(-1))));
                }
                ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".font.height='")+((c__w_font_change)Parent).io_style.@font_height+new PBString("'"));
            }
            else if((bool)(fvar_52==new PBString("BOLD"))) {
                ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".font.weight='")+((c__w_font_change)Parent).io_style.@font_weight+new PBString("'"));
            }
            else if((bool)(fvar_52==new PBString("ITALIC"))) {
                ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".font.italic='")+((c__w_font_change)Parent).io_style.@italic+new PBString("'"));
            }
            else if((bool)(fvar_52==new PBString("UNDERLINE"))) {
                ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".font.underline='")+((c__w_font_change)Parent).io_style.@underline+new PBString("'"));
            }
            else {
                // The four alignment names share one Modify, which writes io_style.alignment
                // rather than as_type itself.
                PBBoolean fvar_53 = fvar_52==new PBString("LEFT");
                if(!(bool)(fvar_53)) {
                    fvar_53 = fvar_53 | (fvar_52==new PBString("CENTER"));
                }
                if(!(bool)(fvar_53)) {
                    fvar_53 = fvar_53 | (fvar_52==new PBString("RIGHT"));
                }
                if(!(bool)(fvar_53)) {
                    fvar_53 = fvar_53 | (fvar_52==new PBString("JUSTIFY"));
                }
                if((bool)fvar_53) {
                    ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".alignment='")+((c__w_font_change)Parent).io_style.@alignment+new PBString("'"));
                }
                else if((bool)(fvar_52==new PBString("NUM_CHG"))) {
                    // Removing NUM_CHG writes the shorter tag and turns the code table off only if
                    // DATE is also absent. Adding it writes the tag, turns the code table on and
                    // sets the '#,##0.00' format. So a tag holding both flags loses NUM_CHG but
                    // keeps its code table on.
                    if((bool)c__gf_find_str.gf_find_str(ls_tag, new PBString("NUM_CHG"))) {
                        ls_tag = c__gf_del_str.gf_del_str(ls_tag, new PBString("NUM_CHG"));
                        ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".tag='")+ls_tag+new PBString("'"));
                        if((bool)(!c__gf_find_str.gf_find_str(ls_tag, new PBString("DATE")))) {
                            ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".Edit.CodeTable='no'"));
                        }
                    }
                    else {
                        ls_tag = c__gf_add_str.gf_add_str(ls_tag, new PBString("NUM_CHG"));
                        ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".tag='")+ls_tag+new PBString("'"));
                        ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".Edit.CodeTable='yes'"));
                        ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".Format='#,##0.00'"));
                    }
                }
                else if((bool)(fvar_52==new PBString("DATE"))) {
                    // DATE mirrors the NUM_CHG toggle: removal turns the code table off only when
                    // NUM_CHG is absent. Adding sets the 'yyyy-mm-dd' format, then writes the tag
                    // and turns the code table on. The code table therefore stays on while either
                    // flag remains.
                    if((bool)c__gf_find_str.gf_find_str(ls_tag, new PBString("DATE"))) {
                        ls_tag = c__gf_del_str.gf_del_str(ls_tag, new PBString("DATE"));
                        ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".tag='")+ls_tag+new PBString("'"));
                        if((bool)(!c__gf_find_str.gf_find_str(ls_tag, new PBString("NUM_CHG")))) {
                            ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".Edit.CodeTable='no'"));
                        }
                    }
                    else {
                        ls_tag = c__gf_add_str.gf_add_str(ls_tag, new PBString("DATE"));
                        ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".Format='yyyy-mm-dd'"));
                        ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".tag='")+ls_tag+new PBString("'"));
                        ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".Edit.CodeTable='yes'"));
                    }
                }
                else if((bool)(fvar_52==new PBString("BORDER"))) {
                    // BORDER only flips idw_1.is_oldborder between "0" and "2"; no Modify is
                    // issued here.
                    if((bool)(((c__w_font_change)Parent).idw_1.is_oldborder==new PBString("0"))) {
                        ((c__w_font_change)Parent).idw_1.is_oldborder = new PBString("2");
                    }
                    else {
                        ((c__w_font_change)Parent).idw_1.is_oldborder = new PBString("0");
                    }
                }
                else if((bool)(fvar_52==new PBString("PRINT"))) {
                    // PRINT only adds or removes its flag in the tag. The LRWH and COLOR branches
                    // after it write numbers unquoted, and COLOR sets Background.Mode=0 before
                    // writing the two colours.
                    if((bool)c__gf_find_str.gf_find_str(ls_tag, new PBString("PRINT"))) {
                        ls_tag = c__gf_del_str.gf_del_str(ls_tag, new PBString("PRINT"));
                        ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".tag='")+ls_tag+new PBString("'"));
                    }
                    else {
                        ls_tag = c__gf_add_str.gf_add_str(ls_tag, new PBString("PRINT"));
                        ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".tag='")+ls_tag+new PBString("'"));
                    }
                }
                else if((bool)(fvar_52==new PBString("LRWH"))) {
                    ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".X=")+PBSystemFunctions.String((PBAny)((c__w_font_change)Parent).io_style.@x));
                    ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".Y=")+PBSystemFunctions.String((PBAny)((c__w_font_change)Parent).io_style.@y));
                    ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".Width=")+PBSystemFunctions.String((PBAny)((c__w_font_change)Parent).io_style.@width));
                    ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".Height=")+PBSystemFunctions.String((PBAny)((c__w_font_change)Parent).io_style.@height));
                }
                else if((bool)(fvar_52==new PBString("COLOR"))) {
                    ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".Background.Mode=0"));
                    ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".Color=")+PBSystemFunctions.String((PBAny)((c__w_font_change)Parent).io_style.@text_color));
                    ((c__w_font_change)Parent).idw_1.Modify(((c__w_font_change)Parent).is_controlname+new PBString(".Background.Color=")+PBSystemFunctions.String((PBAny)((c__w_font_change)Parent).io_style.@back_color));
                }
                else {
                    ((c__w_font_change)Parent).idw_1.ib_ismodify = new PBBoolean(false);
                }
            }
            return new PBLong(0);
        }

        public c__uo_1() {
            _init();
        }

        // Prefixes tildes and single quotes with a tilde so the text can sit inside a quoted Modify value.
        internal static PBString of_escape_quotes(PBString as_text) {
            // Tildes are doubled before quotes are escaped, so the tildes added for quotes are not
            // doubled again. For example, "It's ~1" becomes "It~'s ~~1".
            return new PBString(as_text.ToString().Replace("~", "~~").Replace("'", "~'"));
        }
    }
}

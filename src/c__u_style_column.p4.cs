/*
 * Loads a chosen predata source into the outer control and builds the drop-down-list page of a
 * tab. When a name is picked in ddlb_getpredata, a temporary datastore looks it up in d_predata.
 * The matching DataWindow object is loaded into the outer control's dw_predata, and its columns
 * are listed in p3's ddlb_fieldname as a name and a type label. On the page, three radio buttons
 * choose an edit style. Each one reports EDITSELECT through the tab's ue_exec_parent and turns the
 * page's two lists on or off. A pick in ddlb_select is checked against p3's sle_coltype before
 * EDITSELECT is sent, and every handler reaches shared controls three parents up, through
 * c__u_style_column.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using System;
using System.ComponentModel;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBDataStore = Sybase.PowerBuilder.Win.PBDataStore;
using PBSession = Sybase.PowerBuilder.Win.PBSession;

    public partial class c__u_style_column : PBUserObject {
        public partial class c__t : PBTab {
            public partial class c__p3 : PBUserObject {
                /// <summary>
                /// Records the design-time property values. _init below assigns the same values
                /// again, so a change to one list should be made in the other too.
                /// </summary>
                [PBFieldInfoCollection( new object[] { 
                    "X", 370, typeof(PBInt), 
                    "Y", 460, typeof(PBInt), 
                    "Width", 754, typeof(PBInt), 
                    "Height", 352, typeof(PBInt), 
                    "TabOrder", 20, typeof(PBInt), 
                    "TextSize", -8, typeof(PBInt), 
                    "Weight", 400, typeof(PBInt), 
                    "FaceName", "Arial", typeof(PBString), 
                    "TextColor", 33554432, typeof(PBLong), 
                    "AllowEdit", true, typeof(PBBoolean), 
                    "Sorted", false, typeof(PBBoolean), 
                    "VScrollBar", true, typeof(PBBoolean)} )]
                public class c__ddlb_getpredata : PBDropDownListBox {
                    // Runs on each selection change. The index argument is not read, since the
                    // chosen entry comes from Text, and the handler returns 0.
                    [PBEvent("selectionchanged"), PBEventToken(PBEventTokens.pbm_cbnselchange)]
                    public override PBLong selectionchanged(PBInt index) {
                        PBString typ = new PBString();
                        PBString rs_dataobject = new PBString();
                        PBString ls_coltype_type = new PBString();
                        PBString ls_coltype = new PBString();
                        // Local only: a new datastore is created for each selection and destroyed
                        // before returning, so nothing from the lookup outlives the call.
                        PBDataStore eds_predata = null;
                        PBLong ll_rowcount = new PBLong();
                        PBLong ll_find = new PBLong();
                        PBLong ll_columncount = new PBLong();
                        PBLong ll_i = new PBLong();

                        // The visible text of the chosen item is used as the exact name to look
                        // up.
                        typ = this.Text;

                        // Because a fresh datastore is made each time, the predata list is read
                        // from the database again on every selection rather than cached.
                        eds_predata = (PBDataStore)this.CreateInstance( typeof(PBDataStore));
                        eds_predata.DataObject = new PBString("d_predata");
                        // Uses the application object's sqlca transaction. The cast requires the
                        // running application to be a c__eprint.
                        eds_predata.SetTransObject(((c__eprint)PBApplication.GetCurrentApplication()).sqlca);
                        ll_rowcount = eds_predata.Retrieve(  );
                        // Searches rows 1 through ll_rowcount for a matching name, so a selected
                        // text of ABC builds the expression name='ABC'. Find gives 0 when nothing
                        // matches and a negative value on error, and both fail the test below.
                        ll_find = (PBLong)(eds_predata.Find(new PBString("name='") + typ + new PBString("'"), 1, ll_rowcount));
                        ((c__u_style_column)this.Parent.Parent.Parent).t.p3.ddlb_fieldname.Reset(  );
                        // ddlb_fieldname has just been cleared, so when no row matches it is left
                        // empty. The handler still goes on to send DWGETPREDATA.
                        if ((bool)((PBBoolean)(ll_find > 0))) {
                            // Trim strips padding from the stored object name before it goes to
                            // dw_predata. Calling constructor() right after runs that control's
                            // constructor code again against the new DataWindow object.
                            rs_dataobject = PBSystemFunctions.Trim((eds_predata.GetItemString(ll_find, "dataobject")));
                            ((c__u_style_column)this.Parent.Parent.Parent).dw_predata.DataObject = rs_dataobject;
                            ((c__u_style_column)this.Parent.Parent.Parent).dw_predata.constructor(  );
                            // Describe answers with a string, which Integer converts. A
                            // non-numeric answer becomes 0, and then the loop below does not run.
                            ll_columncount = PBSystemFunctions.Integer((PBAny)(((c__u_style_column)this.Parent.Parent.Parent).dw_predata.Describe(new PBString("DataWindow.Column.Count"))));
                            // Columns are addressed by number from 1 to the count, so each column
                            // is visited once and adds one item.
                            ll_i = (PBLong)(1);
                            for(;(bool)((PBBoolean)(ll_i <= ll_columncount));ll_i += 1) {
                                // Despite its name, ls_coltype holds the column name, which
                                // becomes the left half of the list item.
                                ls_coltype = ((c__u_style_column)this.Parent.Parent.Parent).dw_predata.Describe(new PBString("#") + PBSystemFunctions.String((PBAny)ll_i) + new PBString(".name"));
                                ls_coltype_type = ((c__u_style_column)this.Parent.Parent.Parent).dw_predata.Describe(new PBString("#") + PBSystemFunctions.String((PBAny)ll_i) + new PBString(".coltype"));
                                // Only the first three characters of the upper-cased type decide
                                // the label. For example, decimal(2) gives DEC, char(10) gives
                                // CHA, and date or datetime gives DAT.
                                PBString ls_substr = PBSystemFunctions.Left(PBSystemFunctions.Upper(ls_coltype_type), 3);
                                PBBoolean ls_bool = (PBBoolean)(ls_substr == new PBString("NUM"));
                                // The OR is reached only when the NUM test has failed, so it
                                // reduces to the DEC test. Together the two tests mark number and
                                // decimal types as numeric.
                                if (!(bool)(ls_bool)) {
                                    ls_bool = (PBBoolean)(ls_bool | ls_substr == new PBString("DEC"));
                                }

                                // A prefix that matches none of the tests keeps the raw coltype in
                                // its original case. A column id of type long is therefore listed
                                // as id;long, while a decimal column amount is listed as
                                // amount;数值.
                                if ((bool)(ls_bool)) {
                                    ls_coltype_type = new PBString("数值");
                                } else {
                                    if ((bool)(ls_substr == new PBString("CHA"))) {
                                        ls_coltype_type = new PBString("文本");
                                    } else {
                                        if ((bool)(ls_substr == new PBString("DAT"))) {
                                            ls_coltype_type = new PBString("日期");
                                        }
                                    }
                                }

                                ((c__u_style_column)this.Parent.Parent.Parent).t.p3.ddlb_fieldname.AddItem((ls_coltype + new PBString(";") + ls_coltype_type));
                            }
                        }

                        ((c__u_style_column)this.Parent.Parent.Parent).t.ue_exec_parent(new PBString("DWGETPREDATA"));
                        // The datastore is freed after the DWGETPREDATA notice on both the match
                        // and no-match paths, so it stays alive through that call.
                        PBSession.CurrentSession.DestroyObject(eds_predata);
                        return 0;
                    }

                    // Sets position, font and behaviour, then subscribes selectionchanged to
                    // SelectionChangedEvent. OnInitialUpdate runs last, after all properties are
                    // in place.
                    private void _init() {
                        this.X = 370;
                        this.Y = 460;
                        this.Width = 754;
                        this.Height = 352;
                        this.TabOrder = 20;
                        base.TextSize = -8;
                        base.Weight = 400;
                        this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.AnsiChar);
                        base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                        base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                        base.FaceName = "Arial";
                        base.TextColor = 33554432;
                        this.AllowEdit = true;
                        this.Sorted = false;
                        this.VScrollBar = true;
                        this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Lowered);
		                base.SelectionChangedEvent += new PBM_EventHandler_i( this.selectionchanged );
                        this.OnInitialUpdate();
                    }

                    public c__ddlb_getpredata() {
                        _init();
                    }
                }
            }

            [PBFieldInfoCollection( new object[] { 
                "X", 18, typeof(PBInt), 
                "Y", 104, typeof(PBInt), 
                "Width", 1330, typeof(PBInt), 
                "Height", 804, typeof(PBInt), 
                "Enabled", false, typeof(PBBoolean), 
                "Border", true, typeof(PBBoolean), 
                "BackColor", 78682240, typeof(PBLong), 
                "Text", "下拉列表", typeof(PBString), 
                "TabTextColor", 33554432, typeof(PBLong), 
                "TabBackColor", 78682240, typeof(PBLong), 
                "PictureMaskColor", 536870912, typeof(PBLong)} )]
            public partial class c__p4 : PBUserObject {
                // create fills these fields and destroy releases them. A new child control
                // therefore needs an entry in create, in the Control array and in destroy.
                public c__rb_dddw rb_dddw;
                public c__rb_checkbox rb_checkbox;
                public c__rb_edit rb_edit;
                public c__st_16 st_16;
                public c__ddlb_select ddlb_select;
                public c__ddlb_list ddlb_list;
                public c__st_15 st_15;

                [PBEvent("create")]
                public override void create(  ) {
                    this.rb_dddw = (c__rb_dddw)this.CreateInstance(this,"c__rb_dddw");
                    this.rb_checkbox = (c__rb_checkbox)this.CreateInstance(this,"c__rb_checkbox");
                    this.rb_edit = (c__rb_edit)this.CreateInstance(this,"c__rb_edit");
                    this.st_16 = (c__st_16)this.CreateInstance(this,"c__st_16");
                    this.ddlb_select = (c__ddlb_select)this.CreateInstance(this,"c__ddlb_select");
                    this.ddlb_list = (c__ddlb_list)this.CreateInstance(this,"c__ddlb_list");
                    this.st_15 = (c__st_15)this.CreateInstance(this,"c__st_15");

                    // Control becomes a 1-based array of seven entries, so its upper bound must
                    // equal the number of children listed. The children are registered in the
                    // order written here.
                    Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject),new PBArray.ArrayBounds(new int[] {1,7}),new PBDragObject[] {this.rb_dddw,this.rb_checkbox,this.rb_edit,this.st_16,this.ddlb_select,this.ddlb_list,this.st_15}));
                }

                [PBEvent("destroy")]
                public override void destroy(  ) {
                    // Releases each of the seven children made in create, with one call per field.
                    PBSession.CurrentSession.DestroyObject(this.rb_dddw);
                    PBSession.CurrentSession.DestroyObject(this.rb_checkbox);
                    PBSession.CurrentSession.DestroyObject(this.rb_edit);
                    PBSession.CurrentSession.DestroyObject(this.st_16);
                    PBSession.CurrentSession.DestroyObject(this.ddlb_select);
                    PBSession.CurrentSession.DestroyObject(this.ddlb_list);
                    PBSession.CurrentSession.DestroyObject(this.st_15);

                }

                public c__p4() {
                    _init();
                }

                // The drop-down style option is the only one of the three radio buttons whose
                // click enables the page's two lists.
                [PBFieldInfoCollection( new object[] { 
                    "X", 18, typeof(PBInt), 
                    "Y", 272, typeof(PBInt), 
                    "Width", 457, typeof(PBInt), 
                    "Height", 84, typeof(PBInt), 
                    "TextSize", -8, typeof(PBInt), 
                    "Weight", 400, typeof(PBInt), 
                    "FaceName", "Arial", typeof(PBString), 
                    "TextColor", 33554432, typeof(PBLong), 
                    "BackColor", 67108864, typeof(PBLong), 
                    "Text", "下拉列表框", typeof(PBString)} )]
                public class c__rb_dddw : PBRadioButton {
                    // Sends EDITSELECT first, while ddlb_list and ddlb_select still have their
                    // earlier Enabled state. It then enables both lists so a source and a field
                    // can be chosen.
                    [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
                    public override PBLong clicked(  ) {
                        ((c__u_style_column)this.Parent.Parent.Parent).t.ue_exec_parent(new PBString("EDITSELECT"));
                        ((c__u_style_column)this.Parent.Parent.Parent).t.p4.ddlb_list.Enabled = true;
                        ((c__u_style_column)this.Parent.Parent.Parent).t.p4.ddlb_select.Enabled = true;
                        return 0;
                    }

                    // Repeats the attribute values above and hooks clicked to ClickedEvent, so the
                    // handler runs on every click. OnInitialUpdate comes after the properties are
                    // set.
                    private void _init() {
                        this.X = 18;
                        this.Y = 272;
                        this.Width = 457;
                        this.Height = 84;
                        base.TextSize = -8;
                        base.Weight = 400;
                        this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.AnsiChar);
                        base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                        base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                        base.FaceName = "Arial";
                        base.TextColor = 33554432;
                        base.BackColor = 67108864;
                        base.Text = "下拉列表框";
		                base.ClickedEvent += new PBM_EventHandler( this.clicked );
                        this.OnInitialUpdate();
                    }

                    public c__rb_dddw() {
                        _init();
                    }
                }

                [PBFieldInfoCollection( new object[] { 
                    "X", 18, typeof(PBInt), 
                    "Y", 148, typeof(PBInt), 
                    "Width", 457, typeof(PBInt), 
                    "Height", 72, typeof(PBInt), 
                    "TextSize", -8, typeof(PBInt), 
                    "Weight", 400, typeof(PBInt), 
                    "FaceName", "Arial", typeof(PBString), 
                    "TextColor", 33554432, typeof(PBLong), 
                    "BackColor", 67108864, typeof(PBLong), 
                    "Text", "复选框", typeof(PBString)} )]
                public class c__rb_checkbox : PBRadioButton {
                    // Sends the same EDITSELECT notice as the drop-down option but then disables
                    // both lists. Whatever they last showed cannot be changed while this option is
                    // selected.
                    [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
                    public override PBLong clicked(  ) {
                        ((c__u_style_column)this.Parent.Parent.Parent).t.ue_exec_parent(new PBString("EDITSELECT"));
                        ((c__u_style_column)this.Parent.Parent.Parent).t.p4.ddlb_list.Enabled = false;
                        ((c__u_style_column)this.Parent.Parent.Parent).t.p4.ddlb_select.Enabled = false;
                        return 0;
                    }

                    private void _init() {
                        this.X = 18;
                        this.Y = 148;
                        this.Width = 457;
                        this.Height = 72;
                        base.TextSize = -8;
                        base.Weight = 400;
                        this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.AnsiChar);
                        base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                        base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                        base.FaceName = "Arial";
                        base.TextColor = 33554432;
                        base.BackColor = 67108864;
                        base.Text = "复选框";
		                base.ClickedEvent += new PBM_EventHandler( this.clicked );
                        this.OnInitialUpdate();
                    }

                    public c__rb_checkbox() {
                        _init();
                    }
                }

                // Checked at design time, which makes plain edit the initial choice. This matches
                // ddlb_select, which also starts disabled.
                [PBFieldInfoCollection( new object[] { 
                    "X", 18, typeof(PBInt), 
                    "Y", 24, typeof(PBInt), 
                    "Width", 457, typeof(PBInt), 
                    "Height", 72, typeof(PBInt), 
                    "TextSize", -8, typeof(PBInt), 
                    "Weight", 400, typeof(PBInt), 
                    "FaceName", "Arial", typeof(PBString), 
                    "TextColor", 33554432, typeof(PBLong), 
                    "BackColor", 67108864, typeof(PBLong), 
                    "Text", "普通编辑框", typeof(PBString), 
                    "Checked", true, typeof(PBBoolean)} )]
                public class c__rb_edit : PBRadioButton {
                    // Same steps as the check-box option: notify the tab with EDITSELECT, then
                    // disable ddlb_list and ddlb_select.
                    [PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
                    public override PBLong clicked(  ) {
                        ((c__u_style_column)this.Parent.Parent.Parent).t.ue_exec_parent(new PBString("EDITSELECT"));
                        ((c__u_style_column)this.Parent.Parent.Parent).t.p4.ddlb_list.Enabled = false;
                        ((c__u_style_column)this.Parent.Parent.Parent).t.p4.ddlb_select.Enabled = false;
                        return 0;
                    }

                    private void _init() {
                        this.X = 18;
                        this.Y = 24;
                        this.Width = 457;
                        this.Height = 72;
                        base.TextSize = -8;
                        base.Weight = 400;
                        this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.AnsiChar);
                        base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                        base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                        base.FaceName = "Arial";
                        base.TextColor = 33554432;
                        base.BackColor = 67108864;
                        base.Text = "普通编辑框";
                        base.Checked = true;
		                base.ClickedEvent += new PBM_EventHandler( this.clicked );
                        this.OnInitialUpdate();
                    }

                    public c__rb_edit() {
                        _init();
                    }
                }

                // The caption sits at the same Y as ddlb_select and ends at 347, just left of that
                // list's X of 357, so moving either control means moving the other.
                [PBFieldInfoCollection( new object[] { 
                    "X", 9, typeof(PBInt), 
                    "Y", 576, typeof(PBInt), 
                    "Width", 338, typeof(PBInt), 
                    "Height", 56, typeof(PBInt), 
                    "TextSize", -8, typeof(PBInt), 
                    "Weight", 400, typeof(PBInt), 
                    "FaceName", "Arial", typeof(PBString), 
                    "TextColor", 33554432, typeof(PBLong), 
                    "BackColor", 67108864, typeof(PBLong), 
                    "Text", "可选字段：", typeof(PBString), 
                    "FocusRectangle", false, typeof(PBBoolean)} )]
                public class c__st_16 : PBStaticText {
                    // This label has no event handlers and only sets its look, then calls
                    // OnInitialUpdate.
                    private void _init() {
                        this.X = 9;
                        this.Y = 576;
                        this.Width = 338;
                        this.Height = 56;
                        base.TextSize = -8;
                        base.Weight = 400;
                        this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.AnsiChar);
                        base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                        base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                        base.FaceName = "Arial";
                        base.TextColor = 33554432;
                        base.BackColor = 67108864;
                        base.Text = "可选字段：";
                        this.FocusRectangle = false;
                        this.OnInitialUpdate();
                    }

                    public c__st_16() {
                        _init();
                    }
                }

                [PBFieldInfoCollection( new object[] { 
                    "X", 357, typeof(PBInt), 
                    "Y", 576, typeof(PBInt), 
                    "Width", 754, typeof(PBInt), 
                    "Height", 352, typeof(PBInt), 
                    "TabOrder", 20, typeof(PBInt), 
                    "TextSize", -8, typeof(PBInt), 
                    "Weight", 400, typeof(PBInt), 
                    "FaceName", "Arial", typeof(PBString), 
                    "TextColor", 33554432, typeof(PBLong), 
                    "Enabled", false, typeof(PBBoolean), 
                    "AllowEdit", true, typeof(PBBoolean), 
                    "Sorted", false, typeof(PBBoolean), 
                    "VScrollBar", true, typeof(PBBoolean)} )]
                public partial class c__ddlb_select : PBDropDownListBox {
                    // Treats the last two characters of the chosen entry as its type label. For
                    // example, amount;数值 ends in 数值, so if p3's sle_coltype holds 文本 the two
                    // differ. A message then asks for a field of that type, and EDITSELECT is not
                    // sent.
                    [PBEvent("selectionchanged"), PBEventToken(PBEventTokens.pbm_cbnselchange)]
                    public override PBLong selectionchanged(PBInt index) {
                        PBString ls_sel = new PBString();
                        PBString ls_type = new PBString();

                        ls_sel = this.Text;
                        ls_type = PBSystemFunctions.Right(ls_sel, 2);
                        // The comparison is exact, so only an entry whose last two characters
                        // equal sle_coltype's full text passes. An entry ending in a raw type such
                        // as long yields ng and fails against any label.
                        if ((bool)((PBBoolean)(ls_type != ((c__u_style_column)this.Parent.Parent.Parent).t.p3.sle_coltype.Text))) {
                            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请选择") + ((c__u_style_column)this.Parent.Parent.Parent).t.p3.sle_coltype.Text + new PBString("型字段!"));
                        } else {
                            ((c__u_style_column)this.Parent.Parent.Parent).t.ue_exec_parent(new PBString("EDITSELECT"));
                        }

                        // Returns 0 whether the check passed or the message box was shown.
                        return 0;
                    }
                }
            }
        }
    }

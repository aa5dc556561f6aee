/*
 * Builds a style-editing user object made of a hidden report DataWindow (dw_predata), a four-page
 * tab control (t) and a border drop-down. Each create event instantiates its children by class
 * name and registers them in the parent's Control array, and the matching destroy event releases
 * the same children through the current session. The constructor event uses a font helper object
 * to fill p2's ddlb_font with font names, then calls uf_load_true_type_size. Controls on the tab
 * pages report edits by walking up their Parent chain to the outer object and calling
 * t.ue_exec_parent with a format code string, which passes that code on to ue_style_changed on the
 * outer object.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__u_style_column : PBUserObject {
    /// <summary>
    /// The attribute registers the field with the PowerBuilder runtime as an instance variable of
    /// u_style_column, under the same name, and the field starts at the PBString default value.
    /// </summary>
    [PBVariableAttribute(VariableTypeKind.Instance, "is_alignment", null, "u_style_column", null, null, PBModifier.None, "")]
    public PBString is_alignment = PBString.DefaultValue;
    /// <summary>
    /// Registered the same way as is_alignment and also starts at the PBString default.
    /// </summary>
    [PBVariableAttribute(VariableTypeKind.Instance, "is_bound", null, "u_style_column", null, null, PBModifier.None, "")]
    public PBString is_bound = PBString.DefaultValue;
    /// <summary>
    /// Each child is created from its nested class name with this object as parent, so every
    /// child's Parent is this object, and the inner controls rely on that when they walk up the
    /// chain.
    /// </summary>
    [PBEventAttribute("create")]
    public override void create()
    {
        this.dw_predata = (c__u_style_column.c__dw_predata)this.CreateInstance(this, "c__dw_predata");
        this.t = (c__u_style_column.c__t)this.CreateInstance(this, "c__t");
        this.ddlb_border = (c__u_style_column.c__ddlb_border)this.CreateInstance(this, "c__ddlb_border");
        // The bounds 1 to 3 must match the three entries in the array. Adding a child means
        // changing the bounds, this list and the matching destroy event together.
        this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] { 1,  3 }), new PBDragObject[] { this.dw_predata, this.t, this.ddlb_border }));
    }
    /// <summary>
    /// Pairs with create, so each of the three children created there is handed back to the session
    /// here.
    /// </summary>
    [PBEventAttribute("destroy")]
    public override void destroy()
    {
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_predata);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.t);
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.ddlb_border);
    }
    /// <summary>
    /// Fills the font list before the size list is loaded. The helper object is created and queried
    /// inside this event, and the event always returns 0 whatever the font count was.
    /// </summary>
    [PBEventAttribute("constructor")]
    [PBEventTokenAttribute(PBEventTokens.pbm_constructor)]
    public override PBLong constructor()
    {
        PBInt il_font_count = PBInt.DefaultValue;
        c__u_cpp_getfontinf lu_cpp_fontinfo = null;
        PBString ls_fontname = PBString.DefaultValue;
        PBInt li_i = PBInt.DefaultValue;
        PBLong returnResult = PBLong.DefaultValue;
        // The helper is created by type rather than by name, and uf_init receives this control's
        // window handle before any count or name query is made.
        lu_cpp_fontinfo = (c__u_cpp_getfontinf)this.CreateInstance(typeof(c__u_cpp_getfontinf));
        lu_cpp_fontinfo.uf_init(PBSystemFunctions.Handle(this));
        // The count is cast to PBInt because it also bounds the PBInt loop index below.
        il_font_count = (PBInt)lu_cpp_fontinfo.uf_getfontcount();
        // Indices are zero-based and run from 0 to count minus 1. A count of 3 queries indices 0,
        // 1 and 2, and a count of 0 skips the loop, so ddlb_font gets no items.
        for (li_i = new PBInt(0); li_i <= il_font_count - 1; li_i++)
        {
            // A fresh buffer of 50 spaces is built on every pass because the name is passed by
            // ref, which lets uf_getfontname write into it. Reusing the old buffer would carry the
            // previous name into the next call.
            ls_fontname = PBSystemFunctions.Space(50);
            lu_cpp_fontinfo.uf_getfontname(ref ls_fontname, li_i);
            // Trim removes the space padding left in the buffer, so a short name is added without
            // trailing blanks.
            this.t.p2.ddlb_font.AddItem(PBSystemFunctions.Trim(ls_fontname));
        }
        // Runs only after the font loop has finished, so the size list is loaded with every font
        // name already in ddlb_font.
        this.uf_load_true_type_size();
        return new PBLong(0);
    }
    /// <summary>
    /// Construction goes through _init, which sets the object's properties when each instance is
    /// made.
    /// </summary>
    public c__u_style_column()
    {
        this._init();
    }

    /// <summary>
    /// A hidden DataWindow control derived from c__d_dw_report. The attribute values repeat what
    /// _init assigns.
    /// </summary>
    [PBFieldInfoCollection("Visible", false, typeof(PBBoolean), "X", 293, typeof(PBInt), "Y", 936, typeof(PBInt), "Height", 200, typeof(PBInt), "TabOrder", 30, typeof(PBInt))]
    public class c__dw_predata : c__d_dw_report {
        /// <summary>
        /// Position, size and visibility are set before OnInitialUpdate, which is called last,
        /// after every property has been assigned.
        /// </summary>
        private void _init() {
            this.Visible = new PBBoolean(false);
            this.X = new PBInt(293);
            this.Y = new PBInt(936);
            ((PBDragObject)this).Height = new PBInt(200);
            this.TabOrder = new PBInt(30);
            this.OnInitialUpdate();
        }
        
        public c__dw_predata() {
            _init();
        }
    }
    
    [PBFieldInfoCollection("X", 73, typeof(PBInt), "Y", 52, typeof(PBInt), "Width", 1367, typeof(PBInt), "Height", 924, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "BackColor", 78682240, typeof(PBLong), "RaggedRight", true, typeof(PBBoolean), "FocusOnButtonDown", true, typeof(PBBoolean), "SelectedTab", 1, typeof(PBInt))]
    public partial class c__t : PBTab {
        /// <summary>
        /// One field per tab page. create fills all four, and other code reaches controls through
        /// them, for example t.p2.ddlb_font in the outer constructor.
        /// </summary>
        public c__u_style_column.c__t.c__p1 p1;
        public c__u_style_column.c__t.c__p2 p2;
        public c__u_style_column.c__t.c__p3 p3;
        public c__u_style_column.c__t.c__p4 p4;
        /// <summary>
        /// This is the single route from the page controls to the outer object. The explicit cast
        /// of Parent to c__u_style_column throws InvalidCastException if the tab is hosted by any
        /// other type.
        /// </summary>
        [PBEventAttribute("ue_exec_parent")]
        public virtual void ue_exec_parent(PBString as_type)
        {
            ((c__u_style_column)this.Parent).ue_style_changed(as_type);
        }
        /// <summary>
        /// Creates the four pages in order p1 to p4, and that order becomes their order in the
        /// Control array.
        /// </summary>
        [PBEventAttribute("create")]
        public override void create()
        {
            this.p1 = (c__u_style_column.c__t.c__p1)this.CreateInstance(this, "c__p1");
            this.p2 = (c__u_style_column.c__t.c__p2)this.CreateInstance(this, "c__p2");
            this.p3 = (c__u_style_column.c__t.c__p3)this.CreateInstance(this, "c__p3");
            this.p4 = (c__u_style_column.c__t.c__p4)this.CreateInstance(this, "c__p4");
            // The array is typed PBUserObject because every page is a user object. Its bounds 1 to
            // 4 match the four pages.
            this.Control.AssignFrom(new PBBoundedArray(typeof(PBUserObject), new PBArray.ArrayBounds(new int[] { 1,  4 }), new PBUserObject[] { this.p1, this.p2, this.p3, this.p4 }));
        }
        /// <summary>
        /// Releases the four pages that create made, one call per page field.
        /// </summary>
        [PBEventAttribute("destroy")]
        public override void destroy()
        {
            ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p1);
            ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p2);
            ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p3);
            ((IPBSession)PBSession.CurrentSession).DestroyObject(this.p4);
        }
        /// <summary>
        /// Property setup runs through _init when the tab is constructed.
        /// </summary>
        public c__t() {
            _init();
        }

        [PBFieldInfoCollection("X", 18, typeof(PBInt), "Y", 104, typeof(PBInt), "Width", 1330, typeof(PBInt), "Height", 804, typeof(PBInt), "Border", true, typeof(PBBoolean), "BackColor", 78682240, typeof(PBLong), "Text", "普通", typeof(PBString), "TabTextColor", 33554432, typeof(PBLong), "TabBackColor", 78682240, typeof(PBLong), "PictureMaskColor", 536870912, typeof(PBLong))]
        public partial class c__p1 : PBUserObject {
            /// <summary>
            /// One field per control on page p1. Each is filled by create and released by destroy,
            /// so the three lists must stay in step.
            /// </summary>
            public c__u_style_column.c__t.c__p1.c__ddlb_char ddlb_char;
            public c__u_style_column.c__t.c__p1.c__st_17 st_17;
            public c__u_style_column.c__t.c__p1.c__ddlb_money ddlb_money;
            public c__u_style_column.c__t.c__p1.c__cbx_autoheigh cbx_autoheigh;
            public c__u_style_column.c__t.c__p1.c__st_11 st_11;
            public c__u_style_column.c__t.c__p1.c__ddlb_date ddlb_date;
            public c__u_style_column.c__t.c__p1.c__st_8 st_8;
            public c__u_style_column.c__t.c__p1.c__em_left em_left;
            public c__u_style_column.c__t.c__p1.c__st_4 st_4;
            public c__u_style_column.c__t.c__p1.c__st_3 st_3;
            public c__u_style_column.c__t.c__p1.c__em_above em_above;
            public c__u_style_column.c__t.c__p1.c__st_2 st_2;
            public c__u_style_column.c__t.c__p1.c__st_1 st_1;
            public c__u_style_column.c__t.c__p1.c__cbx_print cbx_print;
            public c__u_style_column.c__t.c__p1.c__st_9 st_9;
            public c__u_style_column.c__t.c__p1.c__gb_1 gb_1;
            public c__u_style_column.c__t.c__p1.c__sle_name sle_name;
            public c__u_style_column.c__t.c__p1.c__ddlb_amt ddlb_amt;
            public c__u_style_column.c__t.c__p1.c__em_width em_width;
            public c__u_style_column.c__t.c__p1.c__em_height em_height;
            /// <summary>
            /// Creates all 20 controls of p1 with this page as their parent, which the inner
            /// controls rely on when they walk Parent upward.
            /// </summary>
            [PBEventAttribute("create")]
            public override void create()
            {
                this.ddlb_char = (c__u_style_column.c__t.c__p1.c__ddlb_char)this.CreateInstance(this, "c__ddlb_char");
                this.st_17 = (c__u_style_column.c__t.c__p1.c__st_17)this.CreateInstance(this, "c__st_17");
                this.ddlb_money = (c__u_style_column.c__t.c__p1.c__ddlb_money)this.CreateInstance(this, "c__ddlb_money");
                this.cbx_autoheigh = (c__u_style_column.c__t.c__p1.c__cbx_autoheigh)this.CreateInstance(this, "c__cbx_autoheigh");
                this.st_11 = (c__u_style_column.c__t.c__p1.c__st_11)this.CreateInstance(this, "c__st_11");
                this.ddlb_date = (c__u_style_column.c__t.c__p1.c__ddlb_date)this.CreateInstance(this, "c__ddlb_date");
                this.st_8 = (c__u_style_column.c__t.c__p1.c__st_8)this.CreateInstance(this, "c__st_8");
                this.em_left = (c__u_style_column.c__t.c__p1.c__em_left)this.CreateInstance(this, "c__em_left");
                this.st_4 = (c__u_style_column.c__t.c__p1.c__st_4)this.CreateInstance(this, "c__st_4");
                this.st_3 = (c__u_style_column.c__t.c__p1.c__st_3)this.CreateInstance(this, "c__st_3");
                this.em_above = (c__u_style_column.c__t.c__p1.c__em_above)this.CreateInstance(this, "c__em_above");
                this.st_2 = (c__u_style_column.c__t.c__p1.c__st_2)this.CreateInstance(this, "c__st_2");
                this.st_1 = (c__u_style_column.c__t.c__p1.c__st_1)this.CreateInstance(this, "c__st_1");
                this.cbx_print = (c__u_style_column.c__t.c__p1.c__cbx_print)this.CreateInstance(this, "c__cbx_print");
                this.st_9 = (c__u_style_column.c__t.c__p1.c__st_9)this.CreateInstance(this, "c__st_9");
                this.gb_1 = (c__u_style_column.c__t.c__p1.c__gb_1)this.CreateInstance(this, "c__gb_1");
                this.sle_name = (c__u_style_column.c__t.c__p1.c__sle_name)this.CreateInstance(this, "c__sle_name");
                this.ddlb_amt = (c__u_style_column.c__t.c__p1.c__ddlb_amt)this.CreateInstance(this, "c__ddlb_amt");
                this.em_width = (c__u_style_column.c__t.c__p1.c__em_width)this.CreateInstance(this, "c__em_width");
                this.em_height = (c__u_style_column.c__t.c__p1.c__em_height)this.CreateInstance(this, "c__em_height");
                // The bounds 1 to 20 match the 20 entries here, which are the same 20 fields that
                // create fills and destroy releases.
                this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] { 1,  20 }), new PBDragObject[] { this.ddlb_char, this.st_17, this.ddlb_money, this.cbx_autoheigh, this.st_11, this.ddlb_date, this.st_8, this.em_left, this.st_4, this.st_3, this.em_above, this.st_2, this.st_1, this.cbx_print, this.st_9, this.gb_1, this.sle_name, this.ddlb_amt, this.em_width, this.em_height }));
            }
            /// <summary>
            /// Destroys all 20 controls in the same order that create built them.
            /// </summary>
            [PBEventAttribute("destroy")]
            public override void destroy()
            {
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.ddlb_char);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_17);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.ddlb_money);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cbx_autoheigh);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_11);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.ddlb_date);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_8);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.em_left);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_4);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_3);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.em_above);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_2);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_1);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cbx_print);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_9);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.gb_1);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_name);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.ddlb_amt);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.em_width);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.em_height);
            }
            /// <summary>
            /// Construction of the page also goes through _init.
            /// </summary>
            public c__p1() {
                _init();
            }

            /// <summary>
            /// The drop-down starts disabled and editable, with Sorted off, so its three items keep
            /// the order given in _init.
            /// </summary>
            [PBFieldInfoCollection("X", 315, typeof(PBInt), "Y", 236, typeof(PBInt), "Width", 503, typeof(PBInt), "Height", 352, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Enabled", false, typeof(PBBoolean), "AllowEdit", true, typeof(PBBoolean), "Sorted", false, typeof(PBBoolean))]
            public class c__ddlb_char : PBDropDownListBox {
                /// <summary>
                /// Reports a change of text format to the outer object by sending the code
                /// CHARFORMAT.
                /// </summary>
                [PBEventAttribute("selectionchanged")]
                [PBEventTokenAttribute(PBEventTokens.pbm_cbnselchange)]
                public override PBLong selectionchanged(PBInt index)
                {
                    PBLong returnResult = PBLong.DefaultValue;
                    ((c__u_style_column)this.Parent.Parent.Parent).t.ue_exec_parent("CHARFORMAT");
                    // Returns 0 whatever the selected index is.
                    return new PBLong(0);
                }
                /// <summary>
                /// Font values, layout and items are set here before the event is hooked up and
                /// OnInitialUpdate runs.
                /// </summary>
                private void _init() {
                    this.X = new PBInt(315);
                    this.Y = new PBInt(236);
                    this.Width = new PBInt(503);
                    this.Height = new PBInt(352);
                    this.TabOrder = new PBInt(20);
                    this.TextSize = new PBInt(-8);
                    this.Weight = new PBInt(400);
                    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
                    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                    this.FaceName = "Arial";
                    this.TextColor = 33554432;
                    this.Enabled = false;
                    this.AllowEdit = true;
                    this.Sorted = false;
                    // Sets three items with bounds 1 to 3. Because Sorted is false, the item at
                    // index 1 stays the first string listed, and so on.
                    this.Item.AssignFrom(new PBBoundedStringArray(new PBArray.ArrayBounds(new int[] { 1,  3 }), new PBString[] { new PBString("大格子"), new PBString("中格子"), new PBString("小格子") }));
                    this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                    // Connects this override to the control's SelectionChangedEvent, so a
                    // selection change reaches the handler above.
                    this.SelectionChangedEvent += new PBM_EventHandler_i(this.selectionchanged);
                    this.OnInitialUpdate();
                }
                
                public c__ddlb_char() {
                    _init();
                }
            }
            
            /// <summary>
            /// A static label set beside ddlb_char. Its Y of 244 is close to the drop-down's Y of
            /// 236, so the two share a row.
            /// </summary>
            [PBFieldInfoCollection("X", 59, typeof(PBInt), "Y", 244, typeof(PBInt), "Width", 283, typeof(PBInt), "Height", 56, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "文本格式：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
            public class c__st_17 : PBStaticText {
                /// <summary>
                /// Only layout, font and text properties are set here, and the label takes no part
                /// in the format-code messages.
                /// </summary>
                private void _init() {
                    this.X = new PBInt(59);
                    this.Y = new PBInt(244);
                    this.Width = new PBInt(283);
                    this.Height = new PBInt(56);
                    this.TextSize = new PBInt(-8);
                    this.Weight = new PBInt(400);
                    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
                    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                    this.FaceName = "Arial";
                    this.TextColor = 33554432;
                    this.BackColor = 67108864;
                    this.Text = "文本格式：";
                    this.FocusRectangle = false;
                    this.OnInitialUpdate();
                }
                
                public c__st_17() {
                    _init();
                }
            }
            
            [PBFieldInfoCollection("X", 818, typeof(PBInt), "Y", 436, typeof(PBInt), "Width", 329, typeof(PBInt), "Height", 352, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Enabled", false, typeof(PBBoolean), "AllowEdit", true, typeof(PBBoolean), "Sorted", false, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean))]
            public partial class c__ddlb_money : PBDropDownListBox {
                /// <summary>
                /// Sends the code DECFORMAT when the drop-down's text is modified, using the same
                /// three-level Parent walk as ddlb_char.
                /// </summary>
                [PBEventAttribute("modified")]
                [PBEventTokenAttribute(PBEventTokens.pbm_cbnmodified)]
                public override PBLong modified()
                {
                    PBLong returnResult = PBLong.DefaultValue;
                    ((c__u_style_column)this.Parent.Parent.Parent).t.ue_exec_parent("DECFORMAT");
                    // Returns 0 after forwarding the code.
                    return new PBLong(0);
                }
            }
        }
    }
}

/*
 * Builds a column-style editor as a tab control whose pages hold font controls and preset-data
 * controls, and passes the handled user changes back through the tab's ue_exec_parent with a
 * command keyword. On the font page, typing a size sends "SIZE" after writing a scaled copy into
 * em_font, picking a listed size sends "SIZE" alone, and picking a face sends "FONT". On the
 * preset-data page, picking a field sends "DWGETPREDATA" only when the field's two-character type
 * suffix matches the type held in the hidden sle_coltype. Handlers reach the outer object by
 * climbing three Parent links, so they depend on the nesting control, then tab page, then tab,
 * then c__u_style_column. The p3 page creates its ten child controls in create, registers them in
 * Control in that order, and releases each one in destroy.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBFieldInfoCollection("Width", 1472, typeof(PBInt), "Height", 1068, typeof(PBInt), "Border", true, typeof(PBBoolean), "BackColor", 78682240, typeof(PBLong), "TabTextColor", 33554432, typeof(PBLong))]
[PBGroup("u_style_column", PBGroupType.UserObject, "d:\\fprint\\reportdesign.pbl", null)]
public partial class c__u_style_column : PBUserObject
{
    [PBFieldInfoCollection("X", 73, typeof(PBInt), "Y", 52, typeof(PBInt), "Width", 1367, typeof(PBInt), "Height", 924, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "BackColor", 78682240, typeof(PBLong), "RaggedRight", true, typeof(PBBoolean), "FocusOnButtonDown", true, typeof(PBBoolean), "SelectedTab", 1, typeof(PBInt))]
    public partial class c__t : PBTab
    {
        [PBFieldInfoCollection("X", 18, typeof(PBInt), "Y", 104, typeof(PBInt), "Width", 1330, typeof(PBInt), "Height", 804, typeof(PBInt), "Border", true, typeof(PBBoolean), "BackColor", 78682240, typeof(PBLong), "Text", "字体", typeof(PBString), "TabTextColor", 33554432, typeof(PBLong), "TabBackColor", 78682240, typeof(PBLong), "PictureMaskColor", 536870912, typeof(PBLong))]
        public partial class c__p2 : PBUserObject
        {
            /// <summary>
            /// Size list on the font page. AllowEdit lets the user type a size as well as pick one,
            /// so both modified and selectionchanged are handled, and they behave differently.
            /// </summary>
            [PBFieldInfoCollection("X", 603, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 242, typeof(PBInt), "Height", 672, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 16777215, typeof(PBLong), "AllowEdit", true, typeof(PBBoolean), "Sorted", false, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean))]
            public class c__ddlb_size : PBDropDownListBox
            {
                /// <summary>
                /// Runs when edited text is committed. It converts Text with Integer, multiplies
                /// the result by the application-wide gd_font_change factor, and writes the string
                /// form of the product into em_font on the same page before sending "SIZE". For
                /// example, a typed 12 with a factor of 2 puts the string form of 24 into em_font.
                /// Parent.Parent.Parent climbs from the page to the tab to c__u_style_column, and
                /// the C# cast throws if that nesting changes.
                /// </summary>
                [PBEvent("modified")]
                [PBEventToken(PBEventTokens.modified)]
                public override PBLong modified()
                {
                    PBLong rtn = PBLong.DefaultValue;

                    ((PBMultiLineEdit)((c__u_style_column)(this.Parent.Parent.Parent)).t.p2.em_font).Text = Sybase.PowerBuilder.PBSystemFunctions.String((PBDecimal)Sybase.PowerBuilder.PBSystemFunctions.Integer(Text) * c__eprint.GetCurrentApplication().gd_font_change);
                    ((c__u_style_column)(this.Parent.Parent.Parent)).t.ue_exec_parent(new PBString("SIZE"));

                    // Returns 0 in every case; the value does not depend on what ue_exec_parent
                    // did.
                    return new PBLong(0);
                }

                /// <summary>
                /// Choosing a listed size only sends "SIZE". Unlike modified, it does not write to
                /// em_font, so em_font keeps whatever it held before the selection.
                /// </summary>
                [PBEvent("selectionchanged")]
                [PBEventToken(PBEventTokens.selectionchanged)]
                public override PBLong selectionchanged(PBInt index)
                {
                    PBLong rtn = PBLong.DefaultValue;

                    ((c__u_style_column)(this.Parent.Parent.Parent)).t.ue_exec_parent(new PBString("SIZE"));

                    return new PBLong(0);
                }

                /// <summary>
                /// Applies the same values the class attribute lists, then attaches both handlers
                /// before OnInitialUpdate, so every instance built by the constructor responds to
                /// edits and selections.
                /// </summary>
                void _init()
                {
                    this.X = new PBInt(603);
                    this.Y = new PBInt(20);
                    this.Width = new PBInt(242);
                    this.Height = new PBInt(672);
                    this.TabOrder = new PBInt(10);
                    // A negative TextSize is PowerBuilder's way of giving the font size in points
                    // rather than pixels.
                    this.TextSize = new PBInt(-8);
                    this.Weight = new PBInt(400);
                    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                    this.FaceName = new PBString("Arial");
                    this.TextColor = new PBLong(33554432);
                    this.BackColor = new PBLong(16777215);
                    this.AllowEdit = new PBBoolean(true);
                    this.Sorted = new PBBoolean(false);
                    this.VScrollBar = new PBBoolean(true);
                    this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Lowered);

                    // Each event goes to one of the handlers above. Removing either line cuts that
                    // route to ue_exec_parent.
                    this.ModifiedEvent += new PBM_EventHandler(this.modified);
                    this.SelectionChangedEvent += new PBM_EventHandler_i(this.selectionchanged);

                    OnInitialUpdate();
                }

                public c__ddlb_size() { _init(); }
            }
            /// <summary>
            /// Face-name list placed at X 5, left of the size list at X 603, on the same row (Y
            /// 20). Its starting text is "System".
            /// </summary>
            [PBFieldInfoCollection("X", 5, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 585, typeof(PBInt), "Height", 776, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Text", "System", typeof(PBString), "VScrollBar", true, typeof(PBBoolean))]
            public class c__ddlb_font : PBDropDownListBox
            {
                /// <summary>
                /// Any face selection sends "FONT". The keyword carries no face name, so the chosen
                /// name is available only through this control's Text.
                /// </summary>
                [PBEvent("selectionchanged")]
                [PBEventToken(PBEventTokens.selectionchanged)]
                public override PBLong selectionchanged(PBInt index)
                {
                    PBLong rtn = PBLong.DefaultValue;

                    ((c__u_style_column)(this.Parent.Parent.Parent)).t.ue_exec_parent(new PBString("FONT"));

                    return new PBLong(0);
                }

                void _init()
                {
                    this.X = new PBInt(5);
                    this.Y = new PBInt(20);
                    this.Width = new PBInt(585);
                    this.Height = new PBInt(776);
                    this.TabOrder = new PBInt(40);
                    this.TextSize = new PBInt(-8);
                    this.Weight = new PBInt(400);
                    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                    this.FaceName = new PBString("Arial");
                    this.TextColor = new PBLong(33554432);
                    this.Text = new PBString("System");
                    this.VScrollBar = new PBBoolean(true);
                    this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Lowered);

                    // Only selection is wired here; this list has no modified handler, unlike
                    // ddlb_size.
                    this.SelectionChangedEvent += new PBM_EventHandler_i(this.selectionchanged);

                    OnInitialUpdate();
                }

                public c__ddlb_font() { _init(); }
            }
            /// <summary>
            /// Untitled frame with no handlers. Its X of -5 puts its left edge just past the page's
            /// left side, and it spans 1138 units across.
            /// </summary>
            [PBFieldInfoCollection("X", -5, typeof(PBInt), "Y", 100, typeof(PBInt), "Width", 1138, typeof(PBInt), "Height", 152, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong))]
            public class c__gb_4 : PBGroupBox
            {
                void _init()
                {
                    this.X = new PBInt(-5);
                    this.Y = new PBInt(100);
                    this.Width = new PBInt(1138);
                    this.Height = new PBInt(152);
                    this.TabOrder = new PBInt(90);
                    this.TextSize = new PBInt(-8);
                    this.Weight = new PBInt(400);
                    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                    this.FaceName = new PBString("Arial");
                    this.TextColor = new PBLong(33554432);
                    this.BackColor = new PBLong(67108864);

                    // Like the other controls on this page, OnInitialUpdate runs last, after every
                    // property is set.
                    OnInitialUpdate();

                }

                public c__gb_4() { _init(); }
            }
            /// <summary>
            /// Frame labelled "颜色" (colour) at the lower left of the page. It only groups the
            /// layout and has no handlers.
            /// </summary>
            [PBFieldInfoCollection("X", 14, typeof(PBInt), "Y", 396, typeof(PBInt), "Width", 663, typeof(PBInt), "Height", 292, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "颜色", typeof(PBString))]
            public class c__gb_2 : PBGroupBox
            {
                void _init()
                {
                    this.X = new PBInt(14);
                    this.Y = new PBInt(396);
                    this.Width = new PBInt(663);
                    this.Height = new PBInt(292);
                    this.TabOrder = new PBInt(40);
                    this.TextSize = new PBInt(-8);
                    this.Weight = new PBInt(400);
                    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                    this.FaceName = new PBString("Arial");
                    this.TextColor = new PBLong(33554432);
                    this.BackColor = new PBLong(67108864);
                    this.Text = new PBString("颜色");

                    OnInitialUpdate();

                }

                public c__gb_2() { _init(); }
            }
            /// <summary>
            /// Frame labelled "层" (layer). It sits to the right of gb_2: gb_2 ends at 14 + 663 =
            /// 677, and this frame starts at 718. Both are 292 high and only 4 units apart
            /// vertically.
            /// </summary>
            [PBFieldInfoCollection("X", 718, typeof(PBInt), "Y", 392, typeof(PBInt), "Width", 416, typeof(PBInt), "Height", 292, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "层", typeof(PBString))]
            public class c__gb_3 : PBGroupBox
            {
                void _init()
                {
                    this.X = new PBInt(718);
                    this.Y = new PBInt(392);
                    this.Width = new PBInt(416);
                    this.Height = new PBInt(292);
                    this.TabOrder = new PBInt(10);
                    this.TextSize = new PBInt(-8);
                    this.Weight = new PBInt(400);
                    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                    this.FaceName = new PBString("Arial");
                    this.TextColor = new PBLong(33554432);
                    this.BackColor = new PBLong(67108864);
                    this.Text = new PBString("层");

                    OnInitialUpdate();

                }

                public c__gb_3() { _init(); }
            }
        }

        [PBFieldInfoCollection("X", 18, typeof(PBInt), "Y", 104, typeof(PBInt), "Width", 1330, typeof(PBInt), "Height", 804, typeof(PBInt), "Enabled", false, typeof(PBBoolean), "Border", true, typeof(PBBoolean), "BackColor", 78682240, typeof(PBLong), "Text", "预制数据库", typeof(PBString), "TabTextColor", 33554432, typeof(PBLong), "TabBackColor", 78682240, typeof(PBLong), "PictureMaskColor", 536870912, typeof(PBLong))]
        public partial class c__p3 : PBUserObject
        {
            /// <summary>
            /// References to the page's ten child controls. They stay null until create runs and
            /// are handed to DestroyObject in destroy, so any code that reads them must run between
            /// those two events.
            /// </summary>
            public c__u_style_column.c__t.c__p3.c__sle_coltype sle_coltype;
            public c__u_style_column.c__t.c__p3.c__ddlb_fieldname ddlb_fieldname;
            public c__u_style_column.c__t.c__p3.c__st_10 st_10;
            public c__u_style_column.c__t.c__p3.c__cbx_get cbx_get;
            public c__u_style_column.c__t.c__p3.c__cbx_input cbx_input;
            public c__u_style_column.c__t.c__p3.c__st_14 st_14;
            public c__u_style_column.c__t.c__p3.c__st_13 st_13;
            public c__u_style_column.c__t.c__p3.c__st_12 st_12;
            public c__u_style_column.c__t.c__p3.c__ddlb_showpredata ddlb_showpredata;
            public c__u_style_column.c__t.c__p3.c__ddlb_getpredata ddlb_getpredata;

            [PBEvent("create")]
            public override void create()
            {

                #region Create Control Instances 

                // Each control is built from its class name given as a string, so renaming a
                // nested class also requires changing this literal.
                this.sle_coltype = (c__u_style_column.c__t.c__p3.c__sle_coltype)(this.CreateInstance(this, "c__sle_coltype"));
                this.ddlb_fieldname = (c__u_style_column.c__t.c__p3.c__ddlb_fieldname)(this.CreateInstance(this, "c__ddlb_fieldname"));
                this.st_10 = (c__u_style_column.c__t.c__p3.c__st_10)(this.CreateInstance(this, "c__st_10"));
                this.cbx_get = (c__u_style_column.c__t.c__p3.c__cbx_get)(this.CreateInstance(this, "c__cbx_get"));
                this.cbx_input = (c__u_style_column.c__t.c__p3.c__cbx_input)(this.CreateInstance(this, "c__cbx_input"));
                this.st_14 = (c__u_style_column.c__t.c__p3.c__st_14)(this.CreateInstance(this, "c__st_14"));
                this.st_13 = (c__u_style_column.c__t.c__p3.c__st_13)(this.CreateInstance(this, "c__st_13"));
                this.st_12 = (c__u_style_column.c__t.c__p3.c__st_12)(this.CreateInstance(this, "c__st_12"));
                this.ddlb_showpredata = (c__u_style_column.c__t.c__p3.c__ddlb_showpredata)(this.CreateInstance(this, "c__ddlb_showpredata"));
                this.ddlb_getpredata = (c__u_style_column.c__t.c__p3.c__ddlb_getpredata)(this.CreateInstance(this, "c__ddlb_getpredata"));

                // Copies the controls into the page's Control array with bounds 1 to 10, in the
                // same order as the fields: index 1 is sle_coltype and index 10 is
                // ddlb_getpredata. Adding a control means changing both the array literal and the
                // upper bound.
                Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {1, 10}), new PBDragObject[] {this.sle_coltype, this.ddlb_fieldname, this.st_10, this.cbx_get, this.cbx_input, this.st_14, this.st_13, this.st_12, this.ddlb_showpredata, this.ddlb_getpredata}));

                #endregion

            }

            /// <summary>
            /// Releases the same ten controls through the current session, mirroring create. Any
            /// control added in create needs a matching call here.
            /// </summary>
            [PBEvent("destroy")]
            public override void destroy()
            {

                #region Destroy Control Instances

                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_coltype);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.ddlb_fieldname);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_10);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cbx_get);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cbx_input);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_14);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_13);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_12);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.ddlb_showpredata);
                ((IPBSession)PBSession.CurrentSession).DestroyObject(this.ddlb_getpredata);

                #endregion

            }

            public c__p3() { _init(); }
            /// <summary>
            /// Holds the field type that the chosen field must match. It is invisible and disabled,
            /// so the user cannot edit it; in this file only ddlb_fieldname's handler reads it.
            /// </summary>
            [PBFieldInfoCollection("Visible", false, typeof(PBBoolean), "X", 357, typeof(PBInt), "Y", 660, typeof(PBInt), "Width", 768, typeof(PBInt), "Height", 108, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Enabled", false, typeof(PBBoolean))]
            public class c__sle_coltype : PBSingleLineEdit
            {
                void _init()
                {
                    this.Visible = new PBBoolean(false);
                    this.X = new PBInt(357);
                    this.Y = new PBInt(660);
                    this.Width = new PBInt(768);
                    this.Height = new PBInt(108);
                    this.TabOrder = new PBInt(20);
                    this.TextSize = new PBInt(-8);
                    this.Weight = new PBInt(400);
                    this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                    this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                    this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                    this.FaceName = new PBString("Arial");
                    this.TextColor = new PBLong(33554432);
                    this.Enabled = new PBBoolean(false);
                    this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Lowered);

                    OnInitialUpdate();

                }

                public c__sle_coltype() { _init(); }
            }
            [PBFieldInfoCollection("X", 370, typeof(PBInt), "Y", 568, typeof(PBInt), "Width", 754, typeof(PBInt), "Height", 352, typeof(PBInt), "TabOrder", 120, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "AllowEdit", true, typeof(PBBoolean), "Sorted", false, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean))]
            public partial class c__ddlb_fieldname : PBDropDownListBox
            {
                /// <summary>
                /// Takes the last two characters of the chosen item as its type and compares them
                /// with sle_coltype.Text. On a mismatch it shows "请选择&lt;type&gt;型字段!" (please
                /// choose a field of that type) and sends nothing. On a match it sends
                /// "DWGETPREDATA". For example, with sle_coltype holding "AB", an item ending in
                /// "AB" proceeds and one ending in "CD" only shows the warning.
                /// </summary>
                [PBEvent("selectionchanged")]
                [PBEventToken(PBEventTokens.selectionchanged)]
                public override PBLong selectionchanged(PBInt index)
                {
                    PBString ls_item = PBString.DefaultValue;
                    PBString ls_type = PBString.DefaultValue;
                    PBLong rtn = PBLong.DefaultValue;


                    // Reads Text rather than using index, so an item typed through AllowEdit is
                    // checked the same way as one picked from the list.
                    ls_item = this.Text;
                    // The suffix rule means every list item must end with its two-character type
                    // code for the check to pass.
                    ls_type = Sybase.PowerBuilder.PBSystemFunctions.Right(ls_item, new PBInt(2));

                    // This Parent is one level up, the p3 page, because sle_coltype is a sibling
                    // control. The else branch again climbs three levels to reach the outer
                    // object.
                    if ((bool)(ls_type != ((c__u_style_column.c__t.c__p3)(this.Parent)).sle_coltype.Text))
                    {
                        Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请选择") + ((c__u_style_column.c__t.c__p3)(this.Parent)).sle_coltype.Text + new PBString("型字段!"));
                    }
                    else
                    {
                        ((c__u_style_column)(this.Parent.Parent.Parent)).t.ue_exec_parent(new PBString("DWGETPREDATA"));
                    }

                    // Returns 0 from both branches, so a mismatch is reported only through the
                    // message box.
                    return new PBLong(0);
                }
            }
        }
    }
}

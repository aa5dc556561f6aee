/*
 * Builds one tab page of a style editor, nested as c__u_style_column, then tab c__t, then page
 * c__p2, and wires its controls so that each user change is reported upward as a short text tag.
 * Each control is a nested class whose constructor calls _init to set its layout and font
 * properties and to hook its event handlers. The page's create event makes the 23 child controls
 * and lists them in its Control array, and destroy releases that same set. The border list sends
 * BORDER, both layer radio buttons send BOUND, and the background edit sends COLOR, each through
 * the tab's ue_exec_parent. The two color pictures open w_get_color with the current value, write
 * the chosen color back into the matching edit and run that edit's modified handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBFieldInfoCollection("Width", 1472, typeof (PBInt), "Height", 1068, typeof (PBInt), "Border", true, typeof (PBBoolean), "BackColor", 78682240, typeof (PBLong), "TabTextColor", 33554432, typeof (PBLong))]
[PBGroup("u_style_column", (PBGroupType) 2, "d:\\fprint\\reportdesign.pbl", null)]
public partial class c__u_style_column : PBUserObject
{
    [PBFieldInfoCollection("X", 73, typeof (PBInt), "Y", 52, typeof (PBInt), "Width", 1367, typeof (PBInt), "Height", 924, typeof (PBInt), "TabOrder", 90, typeof (PBInt), "TextSize", -8, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "BackColor", 78682240, typeof (PBLong), "RaggedRight", true, typeof (PBBoolean), "FocusOnButtonDown", true, typeof (PBBoolean), "SelectedTab", 1, typeof (PBInt))]
    public partial class c__t : PBTab
    {
        [PBFieldInfoCollection("X", 18, typeof (PBInt), "Y", 104, typeof (PBInt), "Width", 1330, typeof (PBInt), "Height", 804, typeof (PBInt), "Border", true, typeof (PBBoolean), "BackColor", 78682240, typeof (PBLong), "Text", "字体", typeof (PBString), "TabTextColor", 33554432, typeof (PBLong), "TabBackColor", 78682240, typeof (PBLong), "PictureMaskColor", 536870912, typeof (PBLong))]
        public partial class c__p2 : PBUserObject
        {
            /// <summary>
            /// Static caption "边框：" placed just left of the border list; it has no event handlers,
            /// so it only sets its appearance in _init.
            /// </summary>
            [PBFieldInfoCollection("X", 46, typeof (PBInt), "Y", 292, typeof (PBInt), "Width", 165, typeof (PBInt), "Height", 56, typeof (PBInt), "TextSize", -8, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong), "BackColor", 67108864, typeof (PBLong), "Text", "边框：", typeof (PBString), "FocusRectangle", false, typeof (PBBoolean))]
            public class c__st_7 : PBStaticText
            {
                /// <summary>
                /// Sets each property to the same value its class attribute records, so a layout
                /// change made in one place has to be made in the other as well to keep them
                /// matching.
                /// </summary>
                private void _init()
                {
                    X = new PBInt(46);
                    Y = new PBInt(292);
                    Width = new PBInt(165);
                    Height = new PBInt(56);
                    // A negative TextSize is PowerBuilder's way of giving a size in points, so -8
                    // means 8 pt rather than 8 pixels.
                    TextSize = new PBInt(-8);
                    Weight = new PBInt(400);
                    FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
                    FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                    FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                    FaceName = new PBString("Arial");
                    TextColor = new PBLong(33554432);
                    BackColor = new PBLong(67108864);
                    Text = new PBString("边框：");
                    this.FocusRectangle = new PBBoolean(false);
                    // Runs after every property is assigned, so anything it does sees the finished
                    // control.
                    OnInitialUpdate();
                }

                /// <summary>
                /// Construction is just _init; the control is attached to its page later, by the
                /// page's create event.
                /// </summary>
                public c__st_7()
                {
                    _init();
                }
            }

            [PBFieldInfoCollection("X", 224, typeof (PBInt), "Y", 276, typeof (PBInt), "Width", 411, typeof (PBInt), "Height", 436, typeof (PBInt), "TabOrder", 110, typeof (PBInt), "TextSize", -8, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong), "Sorted", false, typeof (PBBoolean), "VScrollBar", true, typeof (PBBoolean), "PictureMaskColor", 536870912, typeof (PBLong))]
            public partial class c__ddplb_border : PBDropDownPictureListBox
            {
                /// <summary>
                /// Runs when the user picks another entry in the border list.
                /// </summary>
                [PBEventToken(PBEventTokens.PBPushPopDepth), PBEvent("selectionchanged")]
                public override PBLong selectionchanged(PBInt index)
                {
                    // Reaches the outer user object by going up three levels: the list's Parent is
                    // page p2, p2's Parent is tab t, and t's Parent is c__u_style_column. The cast
                    // fails if the control is moved to another level. Only the tag BORDER is
                    // passed; the selected index is not forwarded, so the receiver has to read the
                    // current choice from the list itself.
                    PBLong cspblocal0 = PBLong.DefaultValue;
                    ((c__u_style_column)Parent.Parent.Parent).t.ue_exec_parent(new PBString("BORDER"));
                    // Returns 0 in every case; nothing here signals a failure back to the caller.
                    return new PBLong(0);
                }

                /// <summary>
                /// _init runs before the items are added, so they go into a list that already has
                /// its size and font.
                /// </summary>
                public c__ddplb_border()
                {
                    _init();
                    // The list's items, which no piece sets: the border labels uf_set_style and uf_get_style map
                    // to the border values 0 to 6.
                    foreach (string ls_item in new string[] { "无边框", "阴影边框", "矩形边框", "双线边框", "下划线边框", "凹下边框", "凸起边框" }) AddItem(new PBString(ls_item));
                }
            }

            /// <summary>
            /// Radio button "置于下层", placed directly below rb_above in the same column at X 750.
            /// </summary>
            [PBFieldInfoCollection("X", 750, typeof (PBInt), "Y", 588, typeof (PBInt), "Width", 325, typeof (PBInt), "Height", 72, typeof (PBInt), "TextSize", -8, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong), "BackColor", 67108864, typeof (PBLong), "Text", "置于下层", typeof (PBString))]
            public class c__rb_down : PBRadioButton
            {
                /// <summary>
                /// Bound to ClickedEvent in _init rather than by the attribute alone.
                /// </summary>
                [PBEvent("clicked"), PBEventToken(PBEventTokens.PBMethodCall)]
                public override PBLong clicked()
                {
                    // Sends the same BOUND tag as rb_above, so the tag alone does not say which of
                    // the two buttons was clicked; whatever acts on it has to look at the buttons'
                    // own state.
                    PBLong cspblocal0 = PBLong.DefaultValue;
                    ((c__u_style_column)Parent.Parent.Parent).t.ue_exec_parent(new PBString("BOUND"));
                    return new PBLong(0);
                }

                /// <summary>
                /// Same font setup as the other controls on this page: Arial, 8 pt, weight 400,
                /// ANSI, variable pitch, Swiss family.
                /// </summary>
                private void _init()
                {
                    X = new PBInt(750);
                    Y = new PBInt(588);
                    Width = new PBInt(325);
                    Height = new PBInt(72);
                    TextSize = new PBInt(-8);
                    Weight = new PBInt(400);
                    FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
                    FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                    FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                    FaceName = new PBString("Arial");
                    TextColor = new PBLong(33554432);
                    BackColor = new PBLong(67108864);
                    Text = new PBString("置于下层");
                    // Subscribing here, before OnInitialUpdate, means the handler is in place
                    // before the control is shown.
                    this.ClickedEvent += new PBM_EventHandler(this.clicked);
                    OnInitialUpdate();
                }

                public c__rb_down()
                {
                    _init();
                }
            }

            /// <summary>
            /// Radio button "置于上层", placed 116 units above rb_down.
            /// </summary>
            [PBFieldInfoCollection("X", 750, typeof (PBInt), "Y", 472, typeof (PBInt), "Width", 343, typeof (PBInt), "Height", 72, typeof (PBInt), "TextSize", -8, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong), "BackColor", 67108864, typeof (PBLong), "Text", "置于上层", typeof (PBString))]
            public class c__rb_above : PBRadioButton
            {
                /// <summary>
                /// Its body matches rb_down's clicked; both report BOUND.
                /// </summary>
                [PBEvent("clicked"), PBEventToken(PBEventTokens.PBMethodCall)]
                public override PBLong clicked()
                {
                    PBLong cspblocal0 = PBLong.DefaultValue;
                    ((c__u_style_column)Parent.Parent.Parent).t.ue_exec_parent(new PBString("BOUND"));
                    return new PBLong(0);
                }

                private void _init()
                {
                    X = new PBInt(750);
                    Y = new PBInt(472);
                    Width = new PBInt(343);
                    Height = new PBInt(72);
                    TextSize = new PBInt(-8);
                    Weight = new PBInt(400);
                    FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
                    FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                    FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                    FaceName = new PBString("Arial");
                    TextColor = new PBLong(33554432);
                    BackColor = new PBLong(67108864);
                    Text = new PBString("置于上层");
                    this.ClickedEvent += new PBM_EventHandler(this.clicked);
                    OnInitialUpdate();
                }

                public c__rb_above()
                {
                    _init();
                }
            }

            /// <summary>
            /// Clickable picture next to the text color edit; it opens the color chooser for
            /// sle_color_text.
            /// </summary>
            [PBFieldInfoCollection("X", 567, typeof (PBInt), "Y", 472, typeof (PBInt), "Width", 73, typeof (PBInt), "Height", 64, typeof (PBInt), "OriginalSize", true, typeof (PBBoolean), "PictureName", "Custom067!", typeof (PBString), "FocusRectangle", false, typeof (PBBoolean))]
            public class c__p_text_color : PBPicture
            {
                /// <summary>
                /// Gets a new text color from the chooser and pushes it into sle_color_text.
                /// </summary>
                [PBEvent("clicked"), PBEventToken(PBEventTokens.PBMethodCall)]
                public override PBLong clicked()
                {
                    PBLong cspblocal0 = PBLong.DefaultValue;
                    // Hands the chooser the current value: the edit's text is turned into a long,
                    // then into a double, because OpenWithParm passes it as a numeric parameter.
                    // For example, a box holding "255" opens the chooser with 255.
                    Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_get_color>(
                        ref c__eprint.GetCurrentApplication().w_get_color,
                        (PBDouble) Sybase.PowerBuilder.PBSystemFunctions.Long(
                            (PBAny) ((c__u_style_column)Parent.Parent.Parent).t.p2.sle_color_text.Text));
                    // The chooser's answer comes back through the application's message object as
                    // DoubleParm, so this read has to come right after OpenWithParm returns,
                    // before anything else can overwrite the message.
                    cspblocal0 = (PBLong) c__eprint.GetCurrentApplication().message.DoubleParm;
                    // A result of -1 means no color was chosen; the handler returns early and
                    // leaves the edit and the style unchanged.
                    if ((bool) (cspblocal0 == new PBLong(-1)))
                        return new PBLong(0);
                    ((c__u_style_column)Parent.Parent.Parent).t.p2.sle_color_text.Text =
                        Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) cspblocal0);
                    ((c__u_style_column)Parent.Parent.Parent).t.p2.sle_color_text.modified();
                    // Assigning Text does not run modified on its own here, so the explicit
                    // modified() call is what makes the edit pass the new color on, just as a user
                    // edit would.
                    return new PBLong(0);
                }

                /// <summary>
                /// Layout only, plus the click hookup; the picture uses OriginalSize, so the stock
                /// picture "Custom067!" keeps its own size.
                /// </summary>
                private void _init()
                {
                    X = new PBInt(567);
                    Y = new PBInt(472);
                    Width = new PBInt(73);
                    Height = new PBInt(64);
                    OriginalSize = new PBBoolean(true);
                    PictureName = new PBString("Custom067!");
                    this.FocusRectangle = new PBBoolean(false);
                    this.ClickedEvent += new PBM_EventHandler(this.clicked);
                    OnInitialUpdate();
                }

                public c__p_text_color()
                {
                    _init();
                }
            }

            /// <summary>
            /// Same chooser button as p_text_color, but it reads and writes sle_color_back and sits
            /// one row lower.
            /// </summary>
            [PBFieldInfoCollection("X", 571, typeof (PBInt), "Y", 584, typeof (PBInt), "Width", 73, typeof (PBInt), "Height", 64, typeof (PBInt), "OriginalSize", true, typeof (PBBoolean), "PictureName", "Custom067!", typeof (PBString), "FocusRectangle", false, typeof (PBBoolean))]
            public class c__p_back_color : PBPicture
            {
                /// <summary>
                /// Like p_text_color's clicked, but for the background color box; a chosen value of
                /// 255 writes "255" into sle_color_back and runs its modified handler, which sends
                /// COLOR.
                /// </summary>
                [PBEvent("clicked"), PBEventToken(PBEventTokens.PBMethodCall)]
                public override PBLong clicked()
                {
                    PBLong cspblocal0 = PBLong.DefaultValue;
                    // The edit's current text is the chooser's starting value.
                    Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_get_color>(
                        ref c__eprint.GetCurrentApplication().w_get_color,
                        (PBDouble) Sybase.PowerBuilder.PBSystemFunctions.Long(
                            (PBAny) ((c__u_style_column)Parent.Parent.Parent).t.p2.sle_color_back.Text));
                    // -1 is the cancel value; any other number becomes the new background color
                    // text.
                    cspblocal0 = (PBLong) c__eprint.GetCurrentApplication().message.DoubleParm;
                    if ((bool) (cspblocal0 == new PBLong(-1)))
                        return new PBLong(0);
                    ((c__u_style_column)Parent.Parent.Parent).t.p2.sle_color_back.Text =
                        Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) cspblocal0);
                    ((c__u_style_column)Parent.Parent.Parent).t.p2.sle_color_back.modified();
                    return new PBLong(0);
                }

                private void _init()
                {
                    X = new PBInt(571);
                    Y = new PBInt(584);
                    Width = new PBInt(73);
                    Height = new PBInt(64);
                    OriginalSize = new PBBoolean(true);
                    PictureName = new PBString("Custom067!");
                    this.FocusRectangle = new PBBoolean(false);
                    this.ClickedEvent += new PBM_EventHandler(this.clicked);
                    OnInitialUpdate();
                }

                public c__p_back_color()
                {
                    _init();
                }
            }

            /// <summary>
            /// Text box holding the background color as a decimal number; it is the first stop in
            /// the page's tab order (TabOrder 10).
            /// </summary>
            [PBFieldInfoCollection("X", 206, typeof (PBInt), "Y", 460, typeof (PBInt), "Width", 343, typeof (PBInt), "Height", 92, typeof (PBInt), "TabOrder", 10, typeof (PBInt), "TextSize", -8, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "MS Sans Serif", typeof (PBString), "TextColor", 33554432, typeof (PBLong))]
            public class c__sle_color_back : PBSingleLineEdit
            {
                /// <summary>
                /// Runs on a user edit and also when p_back_color calls it directly; either way it
                /// reports COLOR to the tab.
                /// </summary>
                [PBEventToken(PBEventTokens.PBSetText), PBEvent("modified")]
                public override PBLong modified()
                {
                    PBLong cspblocal0 = PBLong.DefaultValue;
                    ((c__u_style_column)Parent.Parent.Parent).t.ue_exec_parent(new PBString("COLOR"));
                    return new PBLong(0);
                }

                /// <summary>
                /// Uses MS Sans Serif and a lowered border, unlike the Arial labels around it.
                /// </summary>
                private void _init()
                {
                    X = new PBInt(206);
                    Y = new PBInt(460);
                    Width = new PBInt(343);
                    Height = new PBInt(92);
                    TabOrder = new PBInt(10);
                    TextSize = new PBInt(-8);
                    Weight = new PBInt(400);
                    FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
                    FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                    FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                    FaceName = new PBString("MS Sans Serif");
                    TextColor = new PBLong(33554432);
                    // Gives the box a sunken look so it reads as an input field.
                    BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                    this.ModifiedEvent += new PBM_EventHandler(this.modified);
                    OnInitialUpdate();
                }

                public c__sle_color_back()
                {
                    _init();
                }
            }

            /// <summary>
            /// Makes the child controls in order and then lists them in Control. Every control the
            /// page owns has to appear both in CreateInstance calls here and in destroy.
            /// </summary>
            [PBEvent("create")]
            public override void create()
            {
                // CreateInstance builds each control by class name with this page as its parent,
                // which is what lets the handlers reach the tab through Parent.Parent.
                st_7 = (c__st_7) CreateInstance(this, "c__st_7");
                ddplb_border = (c__ddplb_border) CreateInstance(this, "c__ddplb_border");
                rb_down = (c__rb_down) CreateInstance(this, "c__rb_down");
                rb_above = (c__rb_above) CreateInstance(this, "c__rb_above");
                p_text_color = (c__p_text_color) CreateInstance(this, "c__p_text_color");
                p_back_color = (c__p_back_color) CreateInstance(this, "c__p_back_color");
                sle_color_back = (c__sle_color_back) CreateInstance(this, "c__sle_color_back");
                sle_color_text = (c__sle_color_text) CreateInstance(this, "c__sle_color_text");
                st_6 = (c__st_6) CreateInstance(this, "c__st_6");
                st_5 = (c__st_5) CreateInstance(this, "c__st_5");
                p_justify = (c__p_justify) CreateInstance(this, "c__p_justify");
                p_right = (c__p_right) CreateInstance(this, "c__p_right");
                p_center = (c__p_center) CreateInstance(this, "c__p_center");
                p_left = (c__p_left) CreateInstance(this, "c__p_left");
                p_underline = (c__p_underline) CreateInstance(this, "c__p_underline");
                p_italic = (c__p_italic) CreateInstance(this, "c__p_italic");
                p_bold = (c__p_bold) CreateInstance(this, "c__p_bold");
                em_font = (c__em_font) CreateInstance(this, "c__em_font");
                ddlb_size = (c__ddlb_size) CreateInstance(this, "c__ddlb_size");
                ddlb_font = (c__ddlb_font) CreateInstance(this, "c__ddlb_font");
                gb_4 = (c__gb_4) CreateInstance(this, "c__gb_4");
                gb_2 = (c__gb_2) CreateInstance(this, "c__gb_2");
                gb_3 = (c__gb_3) CreateInstance(this, "c__gb_3");
                // The array is 1-based with bounds 1 to 23, matching the 23 controls listed;
                // adding or removing a control means changing both the list and the upper bound.
                Control.AssignFrom(new PBBoundedArray(typeof (PBDragObject),
                                                      new PBArray.ArrayBounds(new int[] {1, 23}),
                                                      new PBDragObject[]
                                                      {
                                                          st_7, ddplb_border, rb_down, rb_above, p_text_color,
                                                          p_back_color, sle_color_back, sle_color_text, st_6, st_5,
                                                          p_justify, p_right, p_center, p_left, p_underline,
                                                          p_italic, p_bold, em_font, ddlb_size, ddlb_font, gb_4, gb_2,
                                                          gb_3
                                                      }));
            }

            /// <summary>
            /// Releases each of the 23 controls made in create, through the current session; a
            /// control added to create but left out here would not be destroyed with the page.
            /// </summary>
            [PBEvent("destroy")]
            public override void destroy()
            {
                ((IPBSession) PBSession.CurrentSession).DestroyObject(st_7);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(ddplb_border);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(rb_down);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(rb_above);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(p_text_color);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(p_back_color);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(sle_color_back);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(sle_color_text);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(st_6);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(st_5);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(p_justify);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(p_right);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(p_center);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(p_left);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(p_underline);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(p_italic);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(p_bold);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(em_font);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(ddlb_size);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(ddlb_font);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(gb_4);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(gb_2);
                ((IPBSession) PBSession.CurrentSession).DestroyObject(gb_3);
            }

            /// <summary>
            /// Calls the page's _init when it is constructed; the child controls are not made here
            /// but later, by the create event.
            /// </summary>
            public c__p2()
            {
                _init();
            }
        }
    }


}

/*
 * Lays out part of the first tab page of a column style editor and declares the controls of a
 * second page, all as classes nested inside the editor, its tab control and its pages. Each
 * control class sets its position, font and colours in a private _init that its constructor calls,
 * using the same values as its PBFieldInfoCollection attribute, and then calls OnInitialUpdate.
 * Clicking the print check box, editing the amount format list or changing either of the two spin
 * edits walks up the parent chain to the editor. That handler then passes a command string to
 * ue_exec_parent on the editor's tab control, so the work is done there and not in the controls.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder.Common;

    #region Definition
    public partial class c__u_style_column : PBUserObject
    {
        public partial class c__t : PBTab
        {
            public partial class c__p1 : PBUserObject
            {
                /// <summary>
                /// Static caption placed inside the area of the gb_1 group box, which spans X 41 to
                /// 1115 and Y 524 to 768; this label sits at X 91, Y 588, so it stays within the
                /// box frame.
                /// </summary>
                [PBFieldInfoCollection(new object[] {
                    "X", 91, typeof(PBInt), "Y", 588, typeof(PBInt), "Width", 229, typeof(PBInt), "Height", 56, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "左边距：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
                public class c__st_1 : PBStaticText
                {
                    // Sets every property the attribute lists, plus the font character set, pitch
                    // and family, which the attribute leaves out, then calls OnInitialUpdate once
                    // all values are in place.
                    private void _init()
                    {
                       this.X = new PBInt(91);
                       this.Y = new PBInt(588);
                       this.Width = new PBInt(229);
                       this.Height = new PBInt(56);
                       this.TextSize = new PBInt(-8);
                       this.Weight = new PBInt(400);
                       this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                       this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                       this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                       this.FaceName = new PBString("Arial");
                       this.TextColor = new PBLong(33554432);
                       this.BackColor = new PBLong(67108864);
                       this.Text = new PBString("左边距：");
                      this.FocusRectangle = new PBBoolean(false);
                       this.OnInitialUpdate();
                    }

                    // Every control class here follows the same pattern: construction calls _init,
                    // so a new instance already has its final layout.
                    public c__st_1()
                    {
                       this._init();
                    }
                }


                /// <summary>
                /// Check box whose click asks the editor to apply the "NOPRINT" command; the
                /// handler never reads Checked, so each click sends the same command whether the
                /// box ends up checked or cleared.
                /// </summary>
                [PBFieldInfoCollection(new object[] {
                    "X", 59, typeof(PBInt), "Y", 140, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 72, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "不打印", typeof(PBString)})]
                public class c__cbx_print : PBCheckBox
                {
                    // Declared as the PowerBuilder clicked event and bound to ClickedEvent in
                    // _init.
                    [PBEvent("clicked"), PBEventToken(PBEventTokens.ETClicked)]
                    public override PBLong clicked()
                    {
                        // The next line walks three levels up: the parent is the page c__p1, its
                        // parent the tab c__t, and the next one the c__u_style_column editor; if
                        // the third parent is not that type, the cast throws InvalidCastException,
                        // so the nesting depth must stay as it is.
                        PBLong __result = PBLong.DefaultValue;
                     ((c__u_style_column)this.Parent.Parent.Parent).t.ue_exec_parent(new PBString("NOPRINT"));

                        // Returns 0 whatever ue_exec_parent did; its result is not read.
                        return new PBLong(0);

                    }
                   

                    private void _init()
                    {
                       this.X = new PBInt(59);
                       this.Y = new PBInt(140);
                       this.Width = new PBInt(343);
                       this.Height = new PBInt(72);
                       this.TextSize = new PBInt(-8);
                       this.Weight = new PBInt(400);
                       this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                       this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                       this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                       this.FaceName = new PBString("Arial");
                       this.TextColor = new PBLong(33554432);
                       this.BackColor = new PBLong(67108864);
                       this.Text = new PBString("不打印");
                       // Binds ClickedEvent to the clicked override above, which is what forwards
                       // NOPRINT, and does so before OnInitialUpdate runs.
                       this.ClickedEvent += new PBM_EventHandler(this.clicked);
                       this.OnInitialUpdate();
                    }

                    public c__cbx_print()
                    {
                       this._init();
                    }
                }


                /// <summary>
                /// Caption for the sle_name field beside it; the label covers X 27 to 210 and the
                /// field starts at X 183, so the two overlap by 27 units and sle_name is brought to
                /// the top.
                /// </summary>
                [PBFieldInfoCollection(new object[] {
                    "X", 27, typeof(PBInt), "Y", 28, typeof(PBInt), "Width", 183, typeof(PBInt), "Height", 72, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "名称：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
                public class c__st_9 : PBStaticText
                {
                    private void _init()
                    {
                       this.X = new PBInt(27);
                       this.Y = new PBInt(28);
                       this.Width = new PBInt(183);
                       this.Height = new PBInt(72);
                       this.TextSize = new PBInt(-8);
                       this.Weight = new PBInt(400);
                       this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                       this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                       this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                       this.FaceName = new PBString("Arial");
                       this.TextColor = new PBLong(33554432);
                       this.BackColor = new PBLong(67108864);
                       this.Text = new PBString("名称：");
                      this.FocusRectangle = new PBBoolean(false);
                       this.OnInitialUpdate();
                    }

                    public c__st_9()
                    {
                       this._init();
                    }
                }


                /// <summary>
                /// Group box that frames the margin and size inputs; its caption gives their unit
                /// as thousandths of a centimetre, so an entry of 2500 means 2.5 cm, and under the
                /// "#####" mask of the spin edits the largest entry, 99999, means 99.999 cm.
                /// </summary>
                [PBFieldInfoCollection(new object[] {
                    "X", 41, typeof(PBInt), "Y", 524, typeof(PBInt), "Width", 1074, typeof(PBInt), "Height", 244, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "位置(单位0.001cm)", typeof(PBString)})]
                public class c__gb_1 : PBGroupBox
                {
                    private void _init()
                    {
                       this.X = new PBInt(41);
                       this.Y = new PBInt(524);
                       this.Width = new PBInt(1074);
                       this.Height = new PBInt(244);
                       // Tab order 30 on a group box; the inputs inside it use their own tab order
                       // values.
                       this.TabOrder = new PBInt(30);
                       this.TextSize = new PBInt(-8);
                       this.Weight = new PBInt(400);
                       this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                       this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                       this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                       this.FaceName = new PBString("Arial");
                       this.TextColor = new PBLong(33554432);
                       this.BackColor = new PBLong(67108864);
                       this.Text = new PBString("位置(单位0.001cm)");
                       this.OnInitialUpdate();
                    }

                    public c__gb_1()
                    {
                       this._init();
                    }
                }


                /// <summary>
                /// Name field, created disabled so the user cannot type into it; BringToTop places
                /// it above controls it overlaps, such as the st_9 caption.
                /// </summary>
                [PBFieldInfoCollection(new object[] {
                    "X", 183, typeof(PBInt), "Y", 12, typeof(PBInt), "Width", 951, typeof(PBInt), "Height", 92, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Enabled", false, typeof(PBBoolean)})]
                public class c__sle_name : PBSingleLineEdit
                {
                    private void _init()
                    {
                       this.X = new PBInt(183);
                       this.Y = new PBInt(12);
                       this.Width = new PBInt(951);
                       this.Height = new PBInt(92);
                       this.TabOrder = new PBInt(40);
                       this.BringToTop = new PBBoolean(true);
                       this.TextSize = new PBInt(-8);
                       this.Weight = new PBInt(400);
                       this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                       this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                       this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                       this.FaceName = new PBString("MS Sans Serif");
                       this.TextColor = new PBLong(33554432);
                       // Nothing in this class enables the field again.
                       this.Enabled = new PBBoolean(false);
                       this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                       this.OnInitialUpdate();
                    }

                    public c__sle_name()
                    {
                       this._init();
                    }
                }


                /// <summary>
                /// Drop-down list of amount formats: two word styles, one detail style, three
                /// numeric picture masks and an English word style. It is created disabled,
                /// AllowEdit lets text be typed once it is enabled, and Sorted false keeps the
                /// items in the order given.
                /// </summary>
                [PBFieldInfoCollection(new object[] {
                    "X", 311, typeof(PBInt), "Y", 436, typeof(PBInt), "Width", 507, typeof(PBInt), "Height", 352, typeof(PBInt), "TabOrder", 120, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Enabled", false, typeof(PBBoolean), "AllowEdit", true, typeof(PBBoolean), "Sorted", false, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean)})]
                public class c__ddlb_amt : PBDropDownListBox
                {
                    // Does no work and returns 0.
                    [PBEvent("selectionchanged"), PBEventToken(PBEventTokens.ETSelectionChanged)]
                    public override PBLong selectionchanged(PBInt index)
                    {
                        PBLong __result = PBLong.DefaultValue;
                         return new PBLong(0);
                    }

                    // Runs when the list text changes, by picking or by typing. It first sends
                    // "DECFORMAT" so the editor applies the new format, then decides whether
                    // ddlb_money should be enabled.
                    [PBEvent("modified"), PBEventToken(PBEventTokens.ETModified)]
                    public override PBLong modified()
                    {
                        // The cast to c__ddlb_amt is of this list itself; the chain then goes to
                        // its page c__p1, the tab control, and the editor.
                        PBLong __result = PBLong.DefaultValue;
                     ((c__u_style_column)((c__p1)((c__ddlb_amt)this).Parent).Parent.Parent).t.ue_exec_parent(new PBString("DECFORMAT"));
                    // Uses the non short-circuit | on the two comparisons, so both are evaluated.
                    // The match is exact: picking "英文大写" or "大写金额" enables ddlb_money, while
                    // "￥#,##0.00" leaves it as it was. This handler only ever enables it, so it
                    // stays enabled here even if a numeric format is chosen afterwards.
                    if((bool)(((PBString)(this).Text) == new PBString("大写金额") | ((PBString)(this).Text) == new PBString("英文大写")))
                    {
                         ((c__p1)this.Parent).ddlb_money.Enabled = new PBBoolean(true);
                    }
                         // Returns 0 for every format, whether or not ddlb_money was enabled.
                         return new PBLong(0);
                    }
                   

                    private void _init()
                    {
                       this.X = new PBInt(311);
                       this.Y = new PBInt(436);
                       this.Width = new PBInt(507);
                       this.Height = new PBInt(352);
                       this.TabOrder = new PBInt(120);
                       this.BringToTop = new PBBoolean(true);
                       this.TextSize = new PBInt(-8);
                       this.Weight = new PBInt(400);
                       this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
                       this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
                       this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
                       this.FaceName = new PBString("Arial");
                       this.TextColor = new PBLong(33554432);
                       // Starts disabled; nothing in this class enables it.
                       this.Enabled = new PBBoolean(false);
                       this.AllowEdit = new PBBoolean(true);
                       this.Sorted = new PBBoolean(false);
                       this.VScrollBar = new PBBoolean(true);
                       // The item array has bounds 1 to 6, so indexing is one based: "大写金额" is
                       // item 1, "￥##0" item 3 and "英文大写" item 6, and the six strings fill the
                       // range exactly.
                       this.Item.AssignFrom(new PBBoundedStringArray(new PBArray.ArrayBounds(new int[] { 1, 6 }), new PBString[] { new PBString("大写金额"), new PBString("明细金额"), new PBString("￥##0"), new PBString("￥#,##0.00"), new PBString("#,##0.00"), new PBString("英文大写") }));
                       this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
                       this.SelectionChangedEvent -= new PBM_EventHandler_i(this.selectionchanged);
                       // Only modified is subscribed here, and it is the handler that sends
                       // DECFORMAT and enables ddlb_money.
                       this.ModifiedEvent += new PBM_EventHandler(this.modified);
                       this.OnInitialUpdate();
                    }

                    public c__ddlb_amt()
                    {
                       this._init();
                    }
                }


                [PBFieldInfoCollection(new object[] {
                    "X", 805, typeof(PBInt), "Y", 576, typeof(PBInt), "Width", 293, typeof(PBInt), "Height", 92, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean)})]
                public partial class c__em_width : PBEditMask
                {
                    // Spin edit for the width. The "#####" mask accepts up to five digits and no
                    // decimal point, so values are whole thousandths of a centimetre. Any change
                    // sends "LRWH", the same command em_height sends, so the command alone does
                    // not say which of the two values changed.
                    [PBEvent("modified"), PBEventToken(PBEventTokens.ETSPNDownKey)]
                    public override PBLong modified()
                    {
                        // Same parent chain as the other handlers: the page c__p1, then the tab
                        // control, then the c__u_style_column editor.
                        PBLong __result = PBLong.DefaultValue;
                     ((c__u_style_column)((c__p1)((c__em_width)this).Parent).Parent.Parent).t.ue_exec_parent(new PBString("LRWH"));
                         // Returns 0 whatever the editor did with LRWH.
                         return new PBLong(0);
                    }

                    public c__em_width()
                    {
                       this._init();
                    }
                }


                [PBFieldInfoCollection(new object[] {
                    "X", 805, typeof(PBInt), "Y", 668, typeof(PBInt), "Width", 293, typeof(PBInt), "Height", 92, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean)})]
                public partial class c__em_height : PBEditMask
                {
                    // Height spin edit at X 805 and Y 668, directly below em_width at Y 576, with
                    // the same width of 293. Both lie inside gb_1, and its change also sends
                    // "LRWH".
                    [PBEvent("modified"), PBEventToken(PBEventTokens.ETSPNDownKey)]
                    public override PBLong modified()
                    {
                        // Goes up the same page, tab and editor chain as em_width, so both spin
                        // edits reach one ue_exec_parent.
                        PBLong __result = PBLong.DefaultValue;
                     ((c__u_style_column)((c__p1)((c__em_height)this).Parent).Parent.Parent).t.ue_exec_parent(new PBString("LRWH"));
                         // Returns 0 after forwarding, as em_width does.
                         return new PBLong(0);
                    }

                    public c__em_height()
                    {
                       this._init();
                    }
                }
            }


            [PBFieldInfoCollection(new object[] {
                "X", 18, typeof(PBInt), "Y", 104, typeof(PBInt), "Width", 1330, typeof(PBInt), "Height", 804, typeof(PBInt), "Border", true, typeof(PBBoolean), "BackColor", 78682240, typeof(PBLong), "Text", "字体", typeof(PBString), "TabTextColor", 33554432, typeof(PBLong), "TabBackColor", 78682240, typeof(PBLong), "PictureMaskColor", 536870912, typeof(PBLong)})]
            public partial class c__p2 : PBUserObject
            {
                // The "字体" page holds 23 control fields: captions, a border list, two radio
                // buttons, text and back colour controls with their edits, alignment, bold, italic
                // and underline controls, the font, size and em_font inputs, and three group
                // boxes; nothing in this class assigns them.
                public c__st_7 st_7;

                public c__ddplb_border ddplb_border;

                public c__rb_down rb_down;

                public c__rb_above rb_above;

                public c__p_text_color p_text_color;

                public c__p_back_color p_back_color;

                public c__sle_color_back sle_color_back;

                public c__sle_color_text sle_color_text;

                public c__st_6 st_6;

                public c__st_5 st_5;

                public c__p_justify p_justify;

                public c__p_right p_right;

                public c__p_center p_center;

                public c__p_left p_left;

                public c__p_underline p_underline;

                public c__p_italic p_italic;

                public c__p_bold p_bold;

                public c__em_font em_font;

                public c__ddlb_size ddlb_size;

                // ddlb_font and ddlb_size sit next to em_font among the page's font inputs.
                public c__ddlb_font ddlb_font;

                public c__gb_4 gb_4;

                public c__gb_2 gb_2;

                // gb_2, gb_3 and gb_4 are the page's three group boxes.
                public c__gb_3 gb_3;
            }
        }
    }
    #endregion

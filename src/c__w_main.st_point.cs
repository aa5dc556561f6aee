/*
 * Declares the child controls of the w_main window as nested classes: static-text labels, four
 * radio buttons, three group boxes and two date controls. Each simple control states its layout
 * and font settings twice. One copy is a PBFieldInfoCollectionAttribute made of name, value and
 * type triples, and the other is a run of assignments in a private _init that the parameterless
 * constructor calls. Each _init ends with OnInitialUpdate, after every property has been set. The
 * visible controls sit in one band near the bottom of the window: date labels and date controls on
 * the left, the radio buttons in a middle box, a third box, and a right-aligned label at the far
 * right.
 */
using System.Windows.Forms;
using System.Drawing;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.LibraryDirectives;
using Win = Sybase.PowerBuilder.Win;
using POINT = Sybase.PowerBuilder.Win.POINT;
using RECT = Sybase.PowerBuilder.Win.RECT;
    [global::Sybase.PowerBuilder.PBGroupAttribute("w_main", (global::Sybase.PowerBuilder.PBGroupType)1, "d:\\fprint\\eprint.pbl", null)]
    /// <summary>
    /// w_main
    /// </summary>
    [PBFieldInfoCollectionAttribute("Width", 4613, typeof(PBInt), "Height", 2816, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "贝贝打--淘宝分销管理打印系统 (按Ctrl或Shift键多选，可进行批量操作)", typeof(PBString), "MenuName", "m_mainmenu", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "MinBox", true, typeof(PBBoolean), "MaxBox", true, typeof(PBBoolean), "Resizable", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
    public partial class c__w_main : Win.PBWindow
    {
        /// <summary>
        /// A label with no Text of its own, right-aligned and placed well to the right of the other
        /// controls. It spans X 3269 to 3680 (3269 + 411), inside the window's width of 4613. The
        /// attribute lists the position, size, font and colour values that _init assigns, but not
        /// Alignment, which only _init sets.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 3269, typeof(PBInt), "Y", 2488, typeof(PBInt), "Width", 411, typeof(PBInt), "Height", 68, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "FocusRectangle", false, typeof(PBBoolean))]
        public class c__st_point : Win.PBStaticText
        {
            /// <summary>
            /// Assigns every design property in one pass, then calls OnInitialUpdate. The attribute
            /// above is a separate copy of the same values, so a change made in only one of the two
            /// places leaves the copies out of step.
            /// </summary>
            private void _init()
            {
                // X and Y give the top-left corner, and Width and Height give the size. Every
                // control in this file assigns these four first, in this order.
                this.X = new global::Sybase.PowerBuilder.PBInt(3269);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2488);
                this.Width = new global::Sybase.PowerBuilder.PBInt(411);
                this.Height = new global::Sybase.PowerBuilder.PBInt(68);
                // TextSize is -9 on every label, radio button and group box in this file. A new
                // control needs the same value to match the existing fonts.
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                // A weight of 400 is the normal, non-bold font weight, and every control here uses
                // it.
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                // Character set, pitch and family are assigned only in _init and never appear in
                // any attribute. Every control below sets the same three values.
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                // This text colour differs from 33554432, the value used by every other label and
                // radio button in this file.
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(16711680);
                // BackColor 67108864 is the same value the window itself uses, and every control
                // in this file repeats it.
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                // With right alignment, text of any length ends at the control's right edge, X
                // 3680.
                this.Alignment = new global::Sybase.PowerBuilder.PBAlignmentValue(global::Sybase.PowerBuilder.PBAlignment.Right);
                // With the focus rectangle off, no dotted focus outline is drawn around this
                // label.
                this.FocusRectangle = new global::Sybase.PowerBuilder.PBBoolean(false);
                // Runs after every assignment above, so it sees the finished settings for this
                // control.
                this.OnInitialUpdate();
            }

            /// <summary>
            /// All setup happens in _init, so a new instance is fully configured by the time the
            /// constructor returns.
            /// </summary>
            public c__st_point()
            {
                this._init();
            }
        }

        [PBFieldInfoCollectionAttribute("X", 379, typeof(PBInt), "Y", 2260, typeof(PBInt), "TabOrder", 20, typeof(PBInt))]
        public partial class c__uo_start : c__u_date_start
        {
            /// <summary>
            /// Bound to the destroy event through PBEvent. It only forwards to the base class, so
            /// the teardown inherited from c__u_date_start still runs. Any extra cleanup for this
            /// control belongs around this call.
            /// </summary>
            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            /// <summary>
            /// The attribute records X 379, Y 2260 and TabOrder 20, which places this control to
            /// the right of the start-date label at X 123. Its tab order of 20 is the lowest one
            /// recorded in this file.
            /// </summary>
            public c__uo_start()
            {
                this._init();
            }
        }

        [PBFieldInfoCollectionAttribute("X", 379, typeof(PBInt), "Y", 2424, typeof(PBInt), "TabOrder", 40, typeof(PBInt))]
        public partial class c__uo_end : c__u_date_edit
        {
            /// <summary>
            /// Follows the same pattern as c__uo_start.destroy, but the base class here is
            /// c__u_date_edit rather than c__u_date_start. The two date controls therefore inherit
            /// different teardown code.
            /// </summary>
            [PBEvent("destroy")]
            public override void destroy()
            {
                base.destroy();
            }

            /// <summary>
            /// The attribute gives X 379, Y 2424 and TabOrder 40. That is the same column as
            /// c__uo_start and 164 units lower (2424 − 2260), next to the end-date label at Y 2448.
            /// A tab order of 40 after 20 puts the end date after the start date when tabbing.
            /// </summary>
            public c__uo_end()
            {
                this._init();
            }
        }

        /// <summary>
        /// A hidden label (Visible false) reading "as short name". It sits at Y 1988, above the
        /// group boxes that begin at Y 2196, and is not shown unless Visible is changed at run
        /// time.
        /// </summary>
        [PBFieldInfoCollectionAttribute("Visible", false, typeof(PBBoolean), "X", 434, typeof(PBInt), "Y", 1988, typeof(PBInt), "Width", 187, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "为简称", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
        public class c__st_4 : Win.PBStaticText
        {
            private void _init()
            {
                this.Visible = new global::Sybase.PowerBuilder.PBBoolean(false);
                this.X = new global::Sybase.PowerBuilder.PBInt(434);
                this.Y = new global::Sybase.PowerBuilder.PBInt(1988);
                this.Width = new global::Sybase.PowerBuilder.PBInt(187);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                // The same text appears in the attribute above, so any change to it has to be made
                // in both places.
                this.Text = new global::Sybase.PowerBuilder.PBString("为简称");
                this.FocusRectangle = new global::Sybase.PowerBuilder.PBBoolean(false);
                this.OnInitialUpdate();
            }

            /// <summary>
            /// Runs _init, which leaves this label hidden and fully positioned.
            /// </summary>
            public c__st_4()
            {
                this._init();
            }
        }

        /// <summary>
        /// The "Start date:" label at X 123, Y 2292. With a width of 283 it ends at X 406, and
        /// c__uo_start begins at X 379. Its Y is 32 below the date control's Y of 2260.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 123, typeof(PBInt), "Y", 2292, typeof(PBInt), "Width", 283, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "起始日期：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
        public class c__st_1 : Win.PBStaticText
        {
            /// <summary>
            /// Uses the same sequence as every other label's _init; only position, size and Text
            /// differ.
            /// </summary>
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(123);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2292);
                this.Width = new global::Sybase.PowerBuilder.PBInt(283);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                // The trailing full-width colon is part of the displayed string. It is also copied
                // exactly in the attribute.
                this.Text = new global::Sybase.PowerBuilder.PBString("起始日期：");
                this.FocusRectangle = new global::Sybase.PowerBuilder.PBBoolean(false);
                this.OnInitialUpdate();
            }

            public c__st_1()
            {
                this._init();
            }
        }

        /// <summary>
        /// The "End date:" label at X 123, Y 2448, which is 156 below the start-date label (2448 −
        /// 2292). It is 14 units wider than that label (297 against 283).
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 123, typeof(PBInt), "Y", 2448, typeof(PBInt), "Width", 297, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "结束日期：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
        public class c__st_2 : Win.PBStaticText
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(123);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2448);
                this.Width = new global::Sybase.PowerBuilder.PBInt(297);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                // Keep this text identical to the attribute copy above.
                this.Text = new global::Sybase.PowerBuilder.PBString("结束日期：");
                this.FocusRectangle = new global::Sybase.PowerBuilder.PBBoolean(false);
                this.OnInitialUpdate();
            }

            public c__st_2()
            {
                this._init();
            }
        }

        /// <summary>
        /// A second hidden label, reading "title left side", at X 37, Y 1992. It ends at X 284 (37
        /// + 247), which leaves a gap before the other hidden label at X 434.
        /// </summary>
        [PBFieldInfoCollectionAttribute("Visible", false, typeof(PBBoolean), "X", 37, typeof(PBInt), "Y", 1992, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "标题左边", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
        public class c__st_3 : Win.PBStaticText
        {
            private void _init()
            {
                // As with c__st_4, Visible false is recorded both here and in the attribute.
                this.Visible = new global::Sybase.PowerBuilder.PBBoolean(false);
                this.X = new global::Sybase.PowerBuilder.PBInt(37);
                this.Y = new global::Sybase.PowerBuilder.PBInt(1992);
                this.Width = new global::Sybase.PowerBuilder.PBInt(247);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.Text = new global::Sybase.PowerBuilder.PBString("标题左边");
                this.FocusRectangle = new global::Sybase.PowerBuilder.PBBoolean(false);
                this.OnInitialUpdate();
            }

            public c__st_3()
            {
                this._init();
            }
        }

        /// <summary>
        /// The first of four radio buttons stacked at X 987. Their Y values step by 88 (2228, 2316,
        /// 2404, 2492) and each is 76 high, so neighbours are 12 units apart. This one reads
        /// "awaiting shipment".
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 987, typeof(PBInt), "Y", 2228, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "等待发货", typeof(PBString), "Checked", true, typeof(PBBoolean))]
        public class c__rb_1 : Win.PBRadioButton
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(987);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2228);
                this.Width = new global::Sybase.PowerBuilder.PBInt(343);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.Text = new global::Sybase.PowerBuilder.PBString("等待发货");
                // c__rb_2 through c__rb_4 never assign Checked, so this line alone makes c__rb_1
                // the one button that starts checked.
                this.Checked = new global::Sybase.PowerBuilder.PBBoolean(true);
                this.OnInitialUpdate();
            }

            /// <summary>
            /// Runs _init, which leaves this button checked.
            /// </summary>
            public c__rb_1()
            {
                this._init();
            }
        }

        /// <summary>
        /// The "awaiting payment" button at Y 2316, which is 2228 + 88. Unlike c__rb_1, it assigns
        /// no Checked value.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 987, typeof(PBInt), "Y", 2316, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "等待付款", typeof(PBString))]
        public class c__rb_2 : Win.PBRadioButton
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(987);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2316);
                this.Width = new global::Sybase.PowerBuilder.PBInt(343);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.Text = new global::Sybase.PowerBuilder.PBString("等待付款");
                this.OnInitialUpdate();
            }

            /// <summary>
            /// The constructor only runs _init, and Checked is left as the base class sets it.
            /// </summary>
            public c__rb_2()
            {
                this._init();
            }
        }

        /// <summary>
        /// The "shipped" button, third in the stack at Y 2404, which is 2316 + 88.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 987, typeof(PBInt), "Y", 2404, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "已发货", typeof(PBString))]
        public class c__rb_3 : Win.PBRadioButton
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(987);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2404);
                this.Width = new global::Sybase.PowerBuilder.PBInt(343);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                // The same text is recorded in the attribute, so the two copies must change
                // together.
                this.Text = new global::Sybase.PowerBuilder.PBString("已发货");
                this.OnInitialUpdate();
            }

            public c__rb_3()
            {
                this._init();
            }
        }

        /// <summary>
        /// The "all orders" button, last in the stack at Y 2492. Its bottom edge, 2492 + 76 = 2568,
        /// stays inside c__gb_2, which ends at 2196 + 424 = 2620.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 987, typeof(PBInt), "Y", 2492, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "所有订单", typeof(PBString))]
        public class c__rb_4 : Win.PBRadioButton
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(987);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2492);
                this.Width = new global::Sybase.PowerBuilder.PBInt(343);
                this.Height = new global::Sybase.PowerBuilder.PBInt(76);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.Text = new global::Sybase.PowerBuilder.PBString("所有订单");
                // Like every _init in this file, the last step is OnInitialUpdate, after Text has
                // been assigned.
                this.OnInitialUpdate();
            }

            public c__rb_4()
            {
                this._init();
            }
        }

        /// <summary>
        /// The left group box spans X 69 to 938 (69 + 869) and Y 2196 to 2620. That area covers the
        /// date labels at X 123 and the date controls at X 379 to 2424. It has no Text, and its
        /// TabOrder of 80 comes after the date controls' 20 and 40.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 69, typeof(PBInt), "Y", 2196, typeof(PBInt), "Width", 869, typeof(PBInt), "Height", 424, typeof(PBInt), "TabOrder", 80, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong))]
        public class c__gb_1 : Win.PBGroupBox
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(69);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2196);
                this.Width = new global::Sybase.PowerBuilder.PBInt(869);
                this.Height = new global::Sybase.PowerBuilder.PBInt(424);
                // Group boxes are the only controls here whose _init assigns TabOrder. Labels and
                // radio buttons set none.
                this.TabOrder = new global::Sybase.PowerBuilder.PBInt(80);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.OnInitialUpdate();
            }

            public c__gb_1()
            {
                this._init();
            }
        }

        /// <summary>
        /// The middle group box spans X 978 to 1339 (978 + 361). That encloses the radio buttons,
        /// which run from X 987 to 1330 (987 + 343), leaving 9 units free on each side. It has the
        /// same TabOrder, 90, as c__gb_3.
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 978, typeof(PBInt), "Y", 2196, typeof(PBInt), "Width", 361, typeof(PBInt), "Height", 424, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong))]
        public class c__gb_2 : Win.PBGroupBox
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(978);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2196);
                this.Width = new global::Sybase.PowerBuilder.PBInt(361);
                this.Height = new global::Sybase.PowerBuilder.PBInt(424);
                // This value has to match the attribute's TabOrder of 90, just like the position
                // and size values do.
                this.TabOrder = new global::Sybase.PowerBuilder.PBInt(90);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.OnInitialUpdate();
            }

            public c__gb_2()
            {
                this._init();
            }
        }

        /// <summary>
        /// The third group box spans X 1371 to 2244 (1371 + 873) and has the same top and height as
        /// the other two. All three therefore share the band Y 2196 to 2620. The gap from c__gb_2
        /// is 32 units (1371 − 1339), against 40 between c__gb_1 and c__gb_2 (978 − 938).
        /// </summary>
        [PBFieldInfoCollectionAttribute("X", 1371, typeof(PBInt), "Y", 2196, typeof(PBInt), "Width", 873, typeof(PBInt), "Height", 424, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong))]
        public class c__gb_3 : Win.PBGroupBox
        {
            private void _init()
            {
                this.X = new global::Sybase.PowerBuilder.PBInt(1371);
                this.Y = new global::Sybase.PowerBuilder.PBInt(2196);
                this.Width = new global::Sybase.PowerBuilder.PBInt(873);
                this.Height = new global::Sybase.PowerBuilder.PBInt(424);
                this.TabOrder = new global::Sybase.PowerBuilder.PBInt(90);
                this.TextSize = new global::Sybase.PowerBuilder.PBInt(-9);
                this.Weight = new global::Sybase.PowerBuilder.PBInt(400);
                this.FontCharSet = new global::Sybase.PowerBuilder.PBFontCharSetValue(global::Sybase.PowerBuilder.PBFontCharSet.ANSI);
                this.FontPitch = new global::Sybase.PowerBuilder.PBFontPitchValue(global::Sybase.PowerBuilder.PBFontPitch.Variable);
                this.FontFamily = new global::Sybase.PowerBuilder.PBFontFamilyValue(global::Sybase.PowerBuilder.PBFontFamily.Swiss);
                this.FaceName = new global::Sybase.PowerBuilder.PBString("Arial");
                this.TextColor = new global::Sybase.PowerBuilder.PBLong(33554432);
                this.BackColor = new global::Sybase.PowerBuilder.PBLong(67108864);
                this.OnInitialUpdate();
            }

            /// <summary>
            /// Runs _init, which positions this box. Like the other group boxes, it is given no
            /// Text.
            /// </summary>
            public c__gb_3()
            {
                this._init();
            }
        }
    }

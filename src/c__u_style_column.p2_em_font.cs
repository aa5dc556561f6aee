/*
 * Builds the controls on the p2 tab page of the style-column user object. These are three
 * font-style toggles (bold, italic, underline), four alignment pictures that act as one exclusive
 * group, a color text box, two labels and a numeric font-size box with spin arrows. Each handler
 * reaches the owning c__u_style_column by climbing three Parent levels (control, tab page, tab)
 * and then calls t.ue_exec_parent with a keyword such as BOLD, LEFT, COLOR or SIZE. State is
 * shared in two places: the owner's is_alignment holds the chosen alignment code, and each toggle
 * picture's PictureName alone records whether that style is on. Each _init here sets layout and
 * font, attaches any handler, and calls OnInitialUpdate last.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__u_style_column : Sybase.PowerBuilder.Win.PBUserObject
{
	public partial class c__t : Sybase.PowerBuilder.Win.PBTab
	{
		public partial class c__p2 : Sybase.PowerBuilder.Win.PBUserObject
		{
			/// <summary>
			/// Text box for a color value. The attribute repeats the geometry, tab order and font
			/// values that _init assigns, so a layout change has to be made in both places to keep
			/// them in agreement.
			/// </summary>
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 206, typeof(Sybase.PowerBuilder.PBInt), "Y", 568, typeof(Sybase.PowerBuilder.PBInt), "Width", 343, typeof(Sybase.PowerBuilder.PBInt), "Height", 92, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "MS Sans Serif", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong) })]
			public class c__sle_color_text : Sybase.PowerBuilder.Win.PBSingleLineEdit
			{
				// Runs when the user changes the text and then leaves the box or presses Enter. It
				// forwards only the keyword COLOR to the tab's ue_exec_parent and passes no text.
				// The cast through three Parent levels assumes the box sits on a tab page inside
				// tab t of a c__u_style_column; any other nesting makes the cast throw.
				[Sybase.PowerBuilder.PBEventAttribute("modified")]
				[Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)280)]
				public override Sybase.PowerBuilder.PBLong modified()
				{
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.ue_exec_parent(new Sybase.PowerBuilder.PBString("COLOR"));
					// Returns 0, as every handler in this group does.
					return new Sybase.PowerBuilder.PBLong(0);
				}

				// Applies the design-time properties in a fixed order, ending with OnInitialUpdate
				// once everything else is set.
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(206);
					this.Y = new Sybase.PowerBuilder.PBInt(568);
					this.Width = new Sybase.PowerBuilder.PBInt(343);
					this.Height = new Sybase.PowerBuilder.PBInt(92);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(10);
					// A negative TextSize is PowerBuilder's way of giving the size in points
					// rather than pixels, so -8 means 8 points.
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("MS Sans Serif");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.StyleLowered);
					// The handler is attached before OnInitialUpdate runs, so it is already wired
					// when setup finishes.
					this.ModifiedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.modified);
					this.OnInitialUpdate();
				}
				// All setup happens in _init, so constructing the control is enough to place it
				// and wire it.
				public c__sle_color_text()
				{
					_init();
				}
			}

			/// <summary>
			/// Static label with no handlers; FocusRectangle false keeps a focus outline from being
			/// drawn around it.
			/// </summary>
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 59, typeof(Sybase.PowerBuilder.PBInt), "Y", 476, typeof(Sybase.PowerBuilder.PBInt), "Width", 169, typeof(Sybase.PowerBuilder.PBInt), "Height", 56, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "前景：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
			public class c__st_6 : Sybase.PowerBuilder.Win.PBStaticText
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(59);
					this.Y = new Sybase.PowerBuilder.PBInt(476);
					this.Width = new Sybase.PowerBuilder.PBInt(169);
					this.Height = new Sybase.PowerBuilder.PBInt(56);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("前景：");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					this.OnInitialUpdate();
				}
				public c__st_6()
				{
					_init();
				}
			}

			/// <summary>
			/// Second label, using the same font and size as c__st_6 but 112 units lower (Y 588
			/// against 476). Its top falls within the height of sle_color_text, which spans Y 568
			/// to 660, so the two sit on one row.
			/// </summary>
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 59, typeof(Sybase.PowerBuilder.PBInt), "Y", 588, typeof(Sybase.PowerBuilder.PBInt), "Width", 169, typeof(Sybase.PowerBuilder.PBInt), "Height", 56, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "背景：", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
			public class c__st_5 : Sybase.PowerBuilder.Win.PBStaticText
			{
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(59);
					this.Y = new Sybase.PowerBuilder.PBInt(588);
					this.Width = new Sybase.PowerBuilder.PBInt(169);
					this.Height = new Sybase.PowerBuilder.PBInt(56);
					this.TextSize = new Sybase.PowerBuilder.PBInt(-8);
					this.Weight = new Sybase.PowerBuilder.PBInt(400);
					this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
					this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
					this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
					this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
					this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
					this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
					this.Text = new Sybase.PowerBuilder.PBString("背景：");
					this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
					this.OnInitialUpdate();
				}
				public c__st_5()
				{
					_init();
				}
			}

			/// <summary>
			/// First of the alignment pictures in code order; all four share Y 160 and size 87 by
			/// 80. Their X positions step by about 91 units across the row: left 759, center 850,
			/// right 942, justify 1033.
			/// </summary>
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 1033, typeof(Sybase.PowerBuilder.PBInt), "Y", 160, typeof(Sybase.PowerBuilder.PBInt), "Width", 87, typeof(Sybase.PowerBuilder.PBInt), "Height", 80, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 100, typeof(Sybase.PowerBuilder.PBInt), "PictureName", "pb_j_up.bmp", typeof(Sybase.PowerBuilder.PBString) })]
			public class c__p_justify : Sybase.PowerBuilder.Win.PBPicture
			{
				// Selects justify by storing code 3 in the owner's is_alignment. It then shows
				// this picture pressed (the _dn image), resets the other three to their raised _up
				// images, and sends JUSTIFY. Across the group the codes are 0 left, 1 right, 2
				// center and 3 justify. is_alignment is written first, so the new code is already
				// in place when ue_exec_parent runs. Clicking a picture that is already pressed
				// repeats the same writes and sends the keyword again.
				[Sybase.PowerBuilder.PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)8)]
				public override Sybase.PowerBuilder.PBLong clicked()
				{
					((c__u_style_column)(object)this.Parent.Parent.Parent).is_alignment = new Sybase.PowerBuilder.PBString("3");
					// After this line and the three that follow, exactly one of the four alignment
					// pictures shows its _dn image.
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_j_dn.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.p2.p_center.PictureName = new Sybase.PowerBuilder.PBString("pb_c_up.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.p2.p_left.PictureName = new Sybase.PowerBuilder.PBString("pb_l_up.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.p2.p_right.PictureName = new Sybase.PowerBuilder.PBString("pb_r_up.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.ue_exec_parent(new Sybase.PowerBuilder.PBString("JUSTIFY"));
					return new Sybase.PowerBuilder.PBLong(0);
				}

				// Starts raised with pb_j_up.bmp. None of the four alignment pictures starts
				// pressed, so these controls leave is_alignment untouched until one of them is
				// clicked.
				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(1033);
					this.Y = new Sybase.PowerBuilder.PBInt(160);
					this.Width = new Sybase.PowerBuilder.PBInt(87);
					this.Height = new Sybase.PowerBuilder.PBInt(80);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(100);
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_j_up.bmp");
					this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
					this.OnInitialUpdate();
				}
				public c__p_justify()
				{
					_init();
				}
			}

			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 942, typeof(Sybase.PowerBuilder.PBInt), "Y", 160, typeof(Sybase.PowerBuilder.PBInt), "Width", 87, typeof(Sybase.PowerBuilder.PBInt), "Height", 80, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 100, typeof(Sybase.PowerBuilder.PBInt), "PictureName", "pb_r_up.bmp", typeof(Sybase.PowerBuilder.PBString) })]
			public class c__p_right : Sybase.PowerBuilder.Win.PBPicture
			{
				// Right alignment, code 1. It follows the same pattern as c__p_justify: right is
				// pressed and center, left and justify are raised before RIGHT is sent.
				[Sybase.PowerBuilder.PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)8)]
				public override Sybase.PowerBuilder.PBLong clicked()
				{
					((c__u_style_column)(object)this.Parent.Parent.Parent).is_alignment = new Sybase.PowerBuilder.PBString("1");
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_r_dn.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.p2.p_center.PictureName = new Sybase.PowerBuilder.PBString("pb_c_up.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.p2.p_left.PictureName = new Sybase.PowerBuilder.PBString("pb_l_up.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.p2.p_justify.PictureName = new Sybase.PowerBuilder.PBString("pb_j_up.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.ue_exec_parent(new Sybase.PowerBuilder.PBString("RIGHT"));
					return new Sybase.PowerBuilder.PBLong(0);
				}

				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(942);
					this.Y = new Sybase.PowerBuilder.PBInt(160);
					this.Width = new Sybase.PowerBuilder.PBInt(87);
					this.Height = new Sybase.PowerBuilder.PBInt(80);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(100);
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_r_up.bmp");
					this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
					this.OnInitialUpdate();
				}
				public c__p_right()
				{
					_init();
				}
			}

			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 850, typeof(Sybase.PowerBuilder.PBInt), "Y", 160, typeof(Sybase.PowerBuilder.PBInt), "Width", 87, typeof(Sybase.PowerBuilder.PBInt), "Height", 80, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 90, typeof(Sybase.PowerBuilder.PBInt), "PictureName", "pb_c_up.bmp", typeof(Sybase.PowerBuilder.PBString) })]
			public class c__p_center : Sybase.PowerBuilder.Win.PBPicture
			{
				// Center alignment, code 2. It presses center, raises left, right and justify, and
				// then sends CENTER.
				[Sybase.PowerBuilder.PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)8)]
				public override Sybase.PowerBuilder.PBLong clicked()
				{
					((c__u_style_column)(object)this.Parent.Parent.Parent).is_alignment = new Sybase.PowerBuilder.PBString("2");
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_c_dn.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.p2.p_left.PictureName = new Sybase.PowerBuilder.PBString("pb_l_up.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.p2.p_right.PictureName = new Sybase.PowerBuilder.PBString("pb_r_up.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.p2.p_justify.PictureName = new Sybase.PowerBuilder.PBString("pb_j_up.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.ue_exec_parent(new Sybase.PowerBuilder.PBString("CENTER"));
					return new Sybase.PowerBuilder.PBLong(0);
				}

				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(850);
					this.Y = new Sybase.PowerBuilder.PBInt(160);
					this.Width = new Sybase.PowerBuilder.PBInt(87);
					this.Height = new Sybase.PowerBuilder.PBInt(80);
					// Tab order rises with position along the row: bold 50, italic 60, underline
					// 70, left 80, center 90, then 100 for both right and justify.
					this.TabOrder = new Sybase.PowerBuilder.PBInt(90);
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_c_up.bmp");
					this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
					this.OnInitialUpdate();
				}
				public c__p_center()
				{
					_init();
				}
			}

			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 759, typeof(Sybase.PowerBuilder.PBInt), "Y", 160, typeof(Sybase.PowerBuilder.PBInt), "Width", 87, typeof(Sybase.PowerBuilder.PBInt), "Height", 80, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 80, typeof(Sybase.PowerBuilder.PBInt), "PictureName", "pb_l_up.bmp", typeof(Sybase.PowerBuilder.PBString) })]
			public class c__p_left : Sybase.PowerBuilder.Win.PBPicture
			{
				// Left alignment, code 0. It presses left, raises center, right and justify, and
				// then sends LEFT.
				[Sybase.PowerBuilder.PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)8)]
				public override Sybase.PowerBuilder.PBLong clicked()
				{
					((c__u_style_column)(object)this.Parent.Parent.Parent).is_alignment = new Sybase.PowerBuilder.PBString("0");
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_l_dn.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.p2.p_center.PictureName = new Sybase.PowerBuilder.PBString("pb_c_up.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.p2.p_right.PictureName = new Sybase.PowerBuilder.PBString("pb_r_up.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.p2.p_justify.PictureName = new Sybase.PowerBuilder.PBString("pb_j_up.bmp");
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.ue_exec_parent(new Sybase.PowerBuilder.PBString("LEFT"));
					return new Sybase.PowerBuilder.PBLong(0);
				}

				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(759);
					this.Y = new Sybase.PowerBuilder.PBInt(160);
					this.Width = new Sybase.PowerBuilder.PBInt(87);
					this.Height = new Sybase.PowerBuilder.PBInt(80);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(80);
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_l_up.bmp");
					this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
					this.OnInitialUpdate();
				}
				public c__p_left()
				{
					_init();
				}
			}

			/// <summary>
			/// Bold, italic and underline are independent toggles at X 59, 151 and 242, on the same
			/// Y 160 row as the alignment group.
			/// </summary>
			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 242, typeof(Sybase.PowerBuilder.PBInt), "Y", 160, typeof(Sybase.PowerBuilder.PBInt), "Width", 87, typeof(Sybase.PowerBuilder.PBInt), "Height", 80, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 70, typeof(Sybase.PowerBuilder.PBInt), "PictureName", "pb_u_up.bmp", typeof(Sybase.PowerBuilder.PBString) })]
			public class c__p_underline : Sybase.PowerBuilder.Win.PBPicture
			{
				// Toggles by image name alone. If the picture shows pb_u_up.bmp it switches to
				// pb_u_dn.bmp; any other name, including the pressed one, switches back to raised.
				// Starting raised, a first click gives pb_u_dn.bmp and a second gives pb_u_up.bmp
				// again. No separate flag is kept, and UNDERLINE is sent only after the image has
				// changed.
				[Sybase.PowerBuilder.PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)8)]
				public override Sybase.PowerBuilder.PBLong clicked()
				{
					// The PBString comparison result is cast to bool so it can drive the C# if.
					if ((bool)(PictureName == new Sybase.PowerBuilder.PBString("pb_u_up.bmp")))
					{
						this.PictureName = new Sybase.PowerBuilder.PBString("pb_u_dn.bmp");
					}
					else
					{
						this.PictureName = new Sybase.PowerBuilder.PBString("pb_u_up.bmp");
					}
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.ue_exec_parent(new Sybase.PowerBuilder.PBString("UNDERLINE"));
					return new Sybase.PowerBuilder.PBLong(0);
				}

				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(242);
					this.Y = new Sybase.PowerBuilder.PBInt(160);
					this.Width = new Sybase.PowerBuilder.PBInt(87);
					this.Height = new Sybase.PowerBuilder.PBInt(80);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(70);
					// The starting image must equal the raised name tested in clicked; otherwise
					// the first click would raise the picture instead of pressing it.
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_u_up.bmp");
					this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
					this.OnInitialUpdate();
				}
				public c__p_underline()
				{
					_init();
				}
			}

			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 151, typeof(Sybase.PowerBuilder.PBInt), "Y", 160, typeof(Sybase.PowerBuilder.PBInt), "Width", 87, typeof(Sybase.PowerBuilder.PBInt), "Height", 80, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 60, typeof(Sybase.PowerBuilder.PBInt), "PictureName", "pb_i_up.bmp", typeof(Sybase.PowerBuilder.PBString) })]
			public class c__p_italic : Sybase.PowerBuilder.Win.PBPicture
			{
				// Same toggle as underline, using pb_i_up.bmp and pb_i_dn.bmp, and sends ITALIC
				// after the swap.
				[Sybase.PowerBuilder.PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)8)]
				public override Sybase.PowerBuilder.PBLong clicked()
				{
					if ((bool)(PictureName == new Sybase.PowerBuilder.PBString("pb_i_up.bmp")))
					{
						this.PictureName = new Sybase.PowerBuilder.PBString("pb_i_dn.bmp");
					}
					else
					{
						this.PictureName = new Sybase.PowerBuilder.PBString("pb_i_up.bmp");
					}
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.ue_exec_parent(new Sybase.PowerBuilder.PBString("ITALIC"));
					return new Sybase.PowerBuilder.PBLong(0);
				}

				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(151);
					this.Y = new Sybase.PowerBuilder.PBInt(160);
					this.Width = new Sybase.PowerBuilder.PBInt(87);
					this.Height = new Sybase.PowerBuilder.PBInt(80);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(60);
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_i_up.bmp");
					this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
					this.OnInitialUpdate();
				}
				public c__p_italic()
				{
					_init();
				}
			}

			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 59, typeof(Sybase.PowerBuilder.PBInt), "Y", 160, typeof(Sybase.PowerBuilder.PBInt), "Width", 87, typeof(Sybase.PowerBuilder.PBInt), "Height", 80, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 50, typeof(Sybase.PowerBuilder.PBInt), "PictureName", "pb_b_up.bmp", typeof(Sybase.PowerBuilder.PBString) })]
			public class c__p_bold : Sybase.PowerBuilder.Win.PBPicture
			{
				// Same toggle for bold. Because the test looks only for the raised name, setting
				// PictureName elsewhere to any other value makes the next click raise the picture.
				[Sybase.PowerBuilder.PBEventAttribute("clicked")]
				[Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)8)]
				public override Sybase.PowerBuilder.PBLong clicked()
				{
					if ((bool)(PictureName == new Sybase.PowerBuilder.PBString("pb_b_up.bmp")))
					{
						this.PictureName = new Sybase.PowerBuilder.PBString("pb_b_dn.bmp");
					}
					else
					{
						this.PictureName = new Sybase.PowerBuilder.PBString("pb_b_up.bmp");
					}
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.ue_exec_parent(new Sybase.PowerBuilder.PBString("BOLD"));
					return new Sybase.PowerBuilder.PBLong(0);
				}

				private void _init()
				{
					this.X = new Sybase.PowerBuilder.PBInt(59);
					this.Y = new Sybase.PowerBuilder.PBInt(160);
					this.Width = new Sybase.PowerBuilder.PBInt(87);
					this.Height = new Sybase.PowerBuilder.PBInt(80);
					this.TabOrder = new Sybase.PowerBuilder.PBInt(50);
					// Starts raised, which matches the name checked in clicked, so the first click
					// presses bold.
					this.PictureName = new Sybase.PowerBuilder.PBString("pb_b_up.bmp");
					this.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
					this.OnInitialUpdate();
				}
				public c__p_bold()
				{
					_init();
				}
			}

			[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 873, typeof(Sybase.PowerBuilder.PBInt), "Y", 20, typeof(Sybase.PowerBuilder.PBInt), "Width", 261, typeof(Sybase.PowerBuilder.PBInt), "Height", 100, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -8, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Mask", "#####", typeof(Sybase.PowerBuilder.PBString), "Spin", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
			public partial class c__em_font : Sybase.PowerBuilder.Win.PBEditMask
			{
				// Turns the digits in this edit mask into the value shown in ddlb_size.
				// Integer(Text) is divided as a decimal by the application's gd_font_change and
				// formatted with ##0.00, which keeps two decimals and at least one integer digit.
				// For example, Text 12 with a factor of 1.5 gives 8, and the list shows 8.00. An
				// empty box converts to 0 through Integer and gives 0.00. ddlb_size is written
				// before SIZE is sent, so it already holds the converted value when ue_exec_parent
				// runs.
				[Sybase.PowerBuilder.PBEventAttribute("modified")]
				[Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)280)]
				public override Sybase.PowerBuilder.PBLong modified()
				{
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.p2.ddlb_size.Text = Sybase.PowerBuilder.PBSystemFunctions.String((Sybase.PowerBuilder.PBAny)((Sybase.PowerBuilder.PBDecimal)Sybase.PowerBuilder.PBSystemFunctions.Integer((Sybase.PowerBuilder.PBAny)Text) / c__eprint.GetCurrentApplication().gd_font_change), new Sybase.PowerBuilder.PBString("##0.00"));
					((c__u_style_column)(object)this.Parent.Parent.Parent).t.ue_exec_parent(new Sybase.PowerBuilder.PBString("SIZE"));
					// Returns 0 after both steps, matching the other handlers.
					return new Sybase.PowerBuilder.PBLong(0);
				}

				// The mask ##### limits entry to at most five digits, and Spin true adds up and
				// down arrows. Construction hands setup to _init.
				public c__em_font()
				{
					_init();
				}
			}

		}

	}

}

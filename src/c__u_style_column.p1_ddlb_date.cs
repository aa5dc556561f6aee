/*
 * Builds the controls on tab page c__p1, which sits inside the tab control of c__u_style_column:
 * captions, a currency drop-down list, a date-format drop-down list, a word-wrap checkbox and two
 * five-digit spin edit masks. Most controls get their position, size, font, content and event
 * wiring in a private _init that ends by calling OnInitialUpdate, and every constructor shown only
 * calls _init. Controls that react to the user climb three Parent levels to c__u_style_column and
 * pass a fixed command string to its tab t through ue_exec_parent. The commands are "AUTOHEIGH",
 * "DATEFORMAT" and "LRWH". No state is stored in this code.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Common;

public partial class c__u_style_column : Sybase.PowerBuilder.Win.PBUserObject
{

	public partial class c__t : Sybase.PowerBuilder.Win.PBTab
	{

		#region Type Definitions
		public partial class c__p1 : Sybase.PowerBuilder.Win.PBUserObject
		{

			#region Type Definitions
			public partial class c__ddlb_money : Sybase.PowerBuilder.Win.PBDropDownListBox
			{
				/// <summary>
				/// Sets up the currency list. It starts disabled but editable, keeps its items
				/// unsorted so they stay in the order given below, and shows a vertical scroll bar
				/// because the 13 items do not fit in the 352-unit height.
				/// </summary>
				private void _init()
				{
					this.X = new PBInt(818);
					this.Y = new PBInt(436);
					this.Width = new PBInt(329);
					this.Height = new PBInt(352);
					this.TabOrder = new PBInt(50);
					TextSize = new PBInt(-8);
					Weight = new PBInt(400);
					FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
					FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
					FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
					FaceName = new PBString("Arial");
					TextColor = new PBLong(33554432);
					Enabled = new PBBoolean(false);
					AllowEdit = new PBBoolean(true);
					Sorted = new PBBoolean(false);
					VScrollBar = new PBBoolean(true);
					// The bounds {1, 13} match the 13 strings, so indexes run from 1 to 13. For
					// example, index 1 is "人民币" and index 11 is "SAY RMB". If an item is added,
					// the upper bound must grow with it.
					Item.AssignFrom(new PBBoundedStringArray(new PBArray.ArrayBounds(new int[] { 1, 13 }), new PBString[] { new PBString("人民币"), new PBString("美圆"), new PBString("港币"), new PBString("日圆"), new PBString("欧元"), new PBString("英镑"), new PBString("德国马克"), new PBString("瑞士法郎"), new PBString("法国法郎"), new PBString("加拿大元"), new PBString("SAY RMB"), new PBString("SAY HKD"), new PBString("SAY USD") }));
					this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.STYLELOWERED);
					// Routes text edits to modified. This is the only event this class subscribes
					// to here.
					this.ModifiedEvent += new PBM_EventHandler(this.modified);
					this.OnInitialUpdate();
				}

				public c__ddlb_money()
				{
					this._init();
				}
			}
			
			/// <summary>
			/// The attribute repeats the values that _init assigns (X 645, Y 136, Width 430, Text
			/// and so on), so a layout change has to be made in both places to keep them in step.
			/// </summary>
			[PBFieldInfoCollection(new object[] { "X", 645, typeof(PBInt), "Y", 136, typeof(PBInt), "Width", 430, typeof(PBInt), "Height", 72, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "自动换行", typeof(PBString) })]
			public class c__cbx_autoheigh : Sybase.PowerBuilder.Win.PBCheckBox
			{
				// Runs on every click, whether the box becomes checked or unchecked. It sends only
				// the fixed string AUTOHEIGH, so the state of the box is not part of the command.
				// The cast assumes the nesting checkbox → c__p1 → c__t → c__u_style_column. If the
				// control is placed at a different depth, the cast throws InvalidCastException.
				[PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
				public override PBLong clicked()
				{
					((c__u_style_column)(object)Parent.Parent.Parent).t.ue_exec_parent(new PBString("AUTOHEIGH"));
					// Returns 0 whatever ue_exec_parent did, because its result is discarded.
					return new PBLong(0);
				}

				private void _init()
				{
					this.X = new PBInt(645);
					this.Y = new PBInt(136);
					this.Width = new PBInt(430);
					this.Height = new PBInt(72);
					TextSize = new PBInt(-8);
					Weight = new PBInt(400);
					FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
					FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
					FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
					FaceName = new PBString("Arial");
					TextColor = new PBLong(33554432);
					BackColor = new PBLong(67108864);
					Text = new PBString("自动换行");
					ClickedEvent += new PBM_EventHandler(this.clicked);
					this.OnInitialUpdate();
				}

				public c__cbx_autoheigh()
				{
					this._init();
				}
			}
			
			[PBFieldInfoCollection(new object[] { "X", 59, typeof(PBInt), "Y", 428, typeof(PBInt), "Width", 288, typeof(PBInt), "Height", 56, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "数字格式：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
			public class c__st_11 : Sybase.PowerBuilder.Win.PBStaticText
			{
				// Caption "数字格式：" at X 59, Y 428. FocusRectangle is false, so no focus outline is
				// drawn around the text.
				private void _init()
				{
					this.X = new PBInt(59);
					this.Y = new PBInt(428);
					this.Width = new PBInt(288);
					this.Height = new PBInt(56);
					TextSize = new PBInt(-8);
					Weight = new PBInt(400);
					FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
					FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
					FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
					FaceName = new PBString("Arial");
					TextColor = new PBLong(33554432);
					BackColor = new PBLong(67108864);
					Text = new PBString("数字格式：");
					FocusRectangle = new PBBoolean(false);
					this.OnInitialUpdate();
				}

				public c__st_11()
				{
					this._init();
				}
			}
			
			[PBFieldInfoCollection(new object[] { "X", 315, typeof(PBInt), "Y", 336, typeof(PBInt), "Width", 677, typeof(PBInt), "Height", 352, typeof(PBInt), "TabOrder", 110, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Enabled", false, typeof(PBBoolean), "AllowEdit", true, typeof(PBBoolean), "Sorted", false, typeof(PBBoolean) })]
			public class c__ddlb_date : Sybase.PowerBuilder.Win.PBDropDownListBox
			{
				// Sends DATEFORMAT whenever the text of the list is modified. It uses the same
				// three-level Parent walk as the checkbox. The chosen or typed format is not
				// passed along, only the command name.
				[PBEvent("modified"), PBEventToken(PBEventTokens.pbm_cbnmodified)]
				public override PBLong modified()
				{
					((c__u_style_column)(object)Parent.Parent.Parent).t.ue_exec_parent(new PBString("DATEFORMAT"));
					return new PBLong(0);
				}

				// Does nothing and returns 0 for any index. Commands reach the tab through
				// modified, not through this handler.
				[PBEvent("selectionchanged"), PBEventToken(PBEventTokens.pbm_cbnselchange)]
				public override PBLong selectionchanged(PBInt index)
				{
					return new PBLong(0);
				}

				// Sets up the date-format list. Like the currency list, it starts disabled and
				// editable, with unsorted items.
				private void _init()
				{
					this.X = new PBInt(315);
					this.Y = new PBInt(336);
					this.Width = new PBInt(677);
					this.Height = new PBInt(352);
					this.TabOrder = new PBInt(110);
					TextSize = new PBInt(-8);
					Weight = new PBInt(400);
					FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
					FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
					FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
					FaceName = new PBString("Arial");
					TextColor = new PBLong(33554432);
					Enabled = new PBBoolean(false);
					AllowEdit = new PBBoolean(true);
					Sorted = new PBBoolean(false);
					// Four items at indexes 1 to 4. The last two are date patterns written in
					// yyyy/mm/dd notation. Because AllowEdit is true, the user can also type a
					// pattern that is not in the list.
					Item.AssignFrom(new PBBoundedStringArray(new PBArray.ArrayBounds(new int[] { 1, 4 }), new PBString[] { new PBString("大写日期"), new PBString("大写日期1"), new PBString("yyyy-mm-dd"), new PBString("yyyy mm dd") }));
					this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.STYLELOWERED);
					// Takes selectionchanged off SelectionChangedEvent, so of this class's two
					// handlers only modified, subscribed on the next line, is wired by _init.
					SelectionChangedEvent -= new PBM_EventHandler_i(this.selectionchanged);
					ModifiedEvent += new PBM_EventHandler(this.modified);
					this.OnInitialUpdate();
				}

				public c__ddlb_date()
				{
					this._init();
				}
			}
			
			[PBFieldInfoCollection(new object[] { "X", 59, typeof(PBInt), "Y", 344, typeof(PBInt), "Width", 283, typeof(PBInt), "Height", 56, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "日期格式：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
			public class c__st_8 : Sybase.PowerBuilder.Win.PBStaticText
			{
				// Caption "日期格式：" at Y 344, on nearly the same row as c__ddlb_date at Y 336.
				private void _init()
				{
					this.X = new PBInt(59);
					this.Y = new PBInt(344);
					this.Width = new PBInt(283);
					this.Height = new PBInt(56);
					TextSize = new PBInt(-8);
					Weight = new PBInt(400);
					FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
					FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
					FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
					FaceName = new PBString("Arial");
					TextColor = new PBLong(33554432);
					BackColor = new PBLong(67108864);
					Text = new PBString("日期格式：");
					FocusRectangle = new PBBoolean(false);
					this.OnInitialUpdate();
				}

				public c__st_8()
				{
					this._init();
				}
			}
			
			[PBFieldInfoCollection(new object[] { "X", 302, typeof(PBInt), "Y", 576, typeof(PBInt), "Width", 293, typeof(PBInt), "Height", 92, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean) })]
			public partial class c__em_left : Sybase.PowerBuilder.Win.PBEditMask
			{
				// Sends LRWH on any edit to this box. c__em_above sends the same string, so the
				// command alone does not tell the receiver which box changed.
				[PBEvent("modified"), PBEventToken(PBEventTokens.pbm_enmodified)]
				public override PBLong modified()
				{
					((c__u_style_column)(object)Parent.Parent.Parent).t.ue_exec_parent(new PBString("LRWH"));
					return new PBLong(0);
				}

				public c__em_left()
				{
					this._init();
				}
			}

			/// <summary>
			/// The label values here match the _init body below, including the 229×56 size it
			/// shares with c__st_3 and c__st_2.
			/// </summary>
			[PBFieldInfoCollection(new object[] { "X", 603, typeof(PBInt), "Y", 676, typeof(PBInt), "Width", 229, typeof(PBInt), "Height", 56, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "高度：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
			public class c__st_4 : Sybase.PowerBuilder.Win.PBStaticText
			{
				// Caption "高度：" at X 603, Y 676. c__st_3 has the same X and size and sits 88 units
				// higher, at Y 588 (676 − 588 = 88).
				private void _init()
				{
					this.X = new PBInt(603);
					this.Y = new PBInt(676);
					this.Width = new PBInt(229);
					this.Height = new PBInt(56);
					TextSize = new PBInt(-8);
					Weight = new PBInt(400);
					FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
					FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
					FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
					FaceName = new PBString("Arial");
					TextColor = new PBLong(33554432);
					BackColor = new PBLong(67108864);
					Text = new PBString("高度：");
					FocusRectangle = new PBBoolean(false);
					this.OnInitialUpdate();
				}

				public c__st_4()
				{
					this._init();
				}
			}

			[PBFieldInfoCollection(new object[] { "X", 603, typeof(PBInt), "Y", 588, typeof(PBInt), "Width", 229, typeof(PBInt), "Height", 56, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "长度：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
			public class c__st_3 : Sybase.PowerBuilder.Win.PBStaticText
			{

				// Caption "长度：" at X 603, Y 588, stacked directly above c__st_4.
				private void _init()
				{
					this.X = new PBInt(603);
					this.Y = new PBInt(588);
					this.Width = new PBInt(229);
					this.Height = new PBInt(56);
					TextSize = new PBInt(-8);
					Weight = new PBInt(400);
					FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
					FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
					FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
					FaceName = new PBString("Arial");
					TextColor = new PBLong(33554432);
					BackColor = new PBLong(67108864);
					Text = new PBString("长度：");
					FocusRectangle = new PBBoolean(false);
					this.OnInitialUpdate();
				}

				public c__st_3()
				{
					this._init();
				}
			}

			[PBFieldInfoCollection(new object[] { "X", 302, typeof(PBInt), "Y", 668, typeof(PBInt), "Width", 293, typeof(PBInt), "Height", 92, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean) })]
			public partial class c__em_above : Sybase.PowerBuilder.Win.PBEditMask
			{
				// Mirrors c__em_left: same "#####" mask, same spin setting and the same LRWH
				// command. According to the attributes it sits at Y 668, which is 92 units below
				// c__em_left at Y 576. Each box is 92 units tall, so the two boxes touch edge to
				// edge. Both use TabOrder 10.
				[PBEvent("modified"), PBEventToken(PBEventTokens.pbm_enmodified)]
				public override PBLong modified()
				{
					((c__u_style_column)(object)Parent.Parent.Parent).t.ue_exec_parent(new PBString("LRWH"));
					return new PBLong(0);
				}

				public c__em_above()
				{
					this._init();
				}
			}
			
			[PBFieldInfoCollection(new object[] { "X", 87, typeof(PBInt), "Y", 676, typeof(PBInt), "Width", 229, typeof(PBInt), "Height", 56, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "上边距：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
			public class c__st_2 : Sybase.PowerBuilder.Win.PBStaticText
			{
				// Caption "上边距：" at X 87, Y 676, on the same row as c__st_4 and close to the Y 668
				// of c__em_above.
				private void _init()
				{
					this.X = new PBInt(87);
					this.Y = new PBInt(676);
					this.Width = new PBInt(229);
					this.Height = new PBInt(56);
					TextSize = new PBInt(-8);
					Weight = new PBInt(400);
					FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
					FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
					FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
					FaceName = new PBString("Arial");
					TextColor = new PBLong(33554432);
					BackColor = new PBLong(67108864);
					Text = new PBString("上边距：");
					FocusRectangle = new PBBoolean(false);
					this.OnInitialUpdate();
				}

				public c__st_2()
				{
					this._init();
				}
			}
			#endregion

		}
		#endregion
			
	}
}

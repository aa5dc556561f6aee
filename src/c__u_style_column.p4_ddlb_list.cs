/*
 * Builds the controls of tab page p4 inside a style-column user object, plus a hidden border-style
 * list at the user object's top level. When the ddlb_list selection changes, its handler looks the
 * chosen name up in a DataStore built on d_predata. On a match it loads the stored DataWindow
 * object into the parent's dw_predata and refills ddlb_select with one "name;type" entry per
 * column. It then sends "EDITSELECT" to the tab and destroys the DataStore.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
using PBDataStore = Sybase.PowerBuilder.Win.PBDataStore;

public partial class c__u_style_column : PBUserObject
{
	public partial class c__t : PBTab
	{
		public partial class c__p4 : PBUserObject
		{
			public partial class c__ddlb_select : PBDropDownListBox
			{
				/// <summary>
				/// Sits below ddlb_list at the same X and width, and holds the "name;type" entries
				/// that ddlb_list's handler writes.
				/// </summary>
				private void _init()
				{
					this.X = new PBInt(357);
					this.Y = new PBInt(576);
					this.Width = new PBInt(754);
					this.Height = new PBInt(352);
					this.TabOrder = new PBInt(20);
					this.TextSize = new PBInt(-8);
					this.Weight = new PBInt(400);
					this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
					this.FontPitch = new PBFontPitchValue( PBFontPitch.Variable);
					this.FontFamily = new PBFontFamilyValue( PBFontFamily.Swiss);
					this.FaceName = new PBString("Arial");
					this.TextColor = new PBLong(33554432);
					// The list starts disabled, so something outside these classes has to enable
					// it before the user can pick from it.
					this.Enabled = new PBBoolean(false);
					this.AllowEdit = new PBBoolean(true);
					this.Sorted = new PBBoolean(false);
					this.VScrollBar = new PBBoolean(true);
					// The one-based bounds {1, 1} give the list a single empty item until
					// ddlb_list's handler resets and refills it.
					this.Item.AssignFrom(new PBBoundedStringArray(new PBArray.ArrayBounds(new int[] {1, 1}), new PBString[] {new PBString("")}));
					this.BorderStyle = new PBBorderStyleValue( PBBorderStyle.Lowered);
					this.SelectionChangedEvent += new PBM_EventHandler_i(this.selectionchanged);
					this.OnInitialUpdate();
				}

				public c__ddlb_select()
				{
					this._init();
				}
			}


			/// <summary>
			/// These attribute values repeat the ones _init assigns, so a change to the control's
			/// layout or font has to be made in both places.
			/// </summary>
			[PBFieldInfoCollection("X", 357, typeof(PBInt), "Y", 404, typeof(PBInt), "Width", 754, typeof(PBInt), "Height", 352, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Enabled", false, typeof(PBBoolean), "AllowEdit", true, typeof(PBBoolean), "Sorted", false, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean))]
			public class c__ddlb_list : PBDropDownListBox
			{
				#region PowerScript

				[PBEventToken(PBEventTokens.PB_selectionchanged),PBEvent("selectionchanged")]
				public override PBLong selectionchanged(PBInt index)
				{
					PBString ls_select = PBString.DefaultValue;
					PBString ls_dataobject = PBString.DefaultValue;
					PBString ls_name = PBString.DefaultValue;
					PBString ls_coltype = PBString.DefaultValue;
					PBDataStore lds_predata = null;
					PBLong ll_row = PBLong.DefaultValue;
					PBLong ll_rows = PBLong.DefaultValue;
					PBLong ll_col = PBLong.DefaultValue;
					PBLong i = PBLong.DefaultValue;
					// The handler reads Text rather than index, because AllowEdit lets the user
					// type a name that is not in the item list.
					ls_select = this.Text;
					lds_predata = (PBDataStore)base.CreateInstance(typeof(PBDataStore));
					lds_predata.DataObject = new PBString("d_predata");
					lds_predata.SetTransObject(c__eprint.GetCurrentApplication().sqlca);
					// Retrieve returns the number of rows fetched, and that count becomes the end
					// row of the Find below. With 0 rows, or -1 on a database error, no positive
					// row is found.
					ll_rows = lds_predata.Retrieve();
					// The typed or selected text is wrapped in single quotes to build the
					// expression; for example, text Sales becomes name='Sales'.
					ll_row = lds_predata.Find(new PBString("name='") + ls_select + new PBString("'"), new PBInt(1), ll_rows);
					((c__u_style_column)(Parent.Parent.Parent)).t.p4.ddlb_select.Reset();
					// ddlb_select has already been reset at this point, so a name with no matching
					// row leaves it empty.
					if (ll_row > new PBInt(0))
					{
						// Trim strips surrounding spaces from the stored name before it is
						// assigned as a DataWindow object, so padded database values still
						// resolve.
						ls_dataobject = PBSystemFunctions.Trim(lds_predata.GetItemString(ll_row, new PBString("dataobject")));
						((c__u_style_column)(Parent.Parent.Parent)).dw_predata.DataObject = ls_dataobject;
						((c__u_style_column)(Parent.Parent.Parent)).dw_predata.constructor();
						// Describe returns the column count as a string. Integer turns a
						// non-numeric reply into 0, and in that case the loop does not run.
						ll_col = PBSystemFunctions.Integer(((c__u_style_column)(Parent.Parent.Parent)).dw_predata.Describe(new PBString("DataWindow.Column.Count")));
						// DataWindow columns are numbered from 1, so each pass builds Describe
						// requests such as "#3.name" and "#3.coltype".
						for (i = new PBInt(1); i <= ll_col; i += (PBLong)1)
						{
							ls_name = ((c__u_style_column)(Parent.Parent.Parent)).dw_predata.Describe(new PBString("#") + PBSystemFunctions.String(i) + new PBString(".name"));
							ls_coltype = ((c__u_style_column)(Parent.Parent.Parent)).dw_predata.Describe(new PBString("#") + PBSystemFunctions.String(i) + new PBString(".coltype"));
							// Only the first three upper-cased letters are compared: "decimal(2)"
							// gives DEC and "number" gives NUM, so both count as numeric.
							// "char(20)" counts as text, and "date" or "datetime" count as a date.
							// Any other type, such as "long", is kept as its raw coltype text.
							PBString ls_temp = PBSystemFunctions.Left(PBSystemFunctions.Upper(ls_coltype),new PBInt(3));
							if (ls_temp == new PBString("NUM") || ls_temp == new PBString("DEC"))
							{
								ls_coltype = new PBString("数值");
							}
							else if (ls_temp == new PBString("CHA"))
							{
								ls_coltype = new PBString("文本");
							}
							else if (ls_temp == new PBString("DAT"))
							{
								ls_coltype = new PBString("日期");
							}
							((c__u_style_column)(Parent.Parent.Parent)).t.p4.ddlb_select.AddItem(ls_name+ new PBString(";") + ls_coltype);
						}
					}
					((c__u_style_column)(Parent.Parent.Parent)).t.ue_exec_parent(new PBString("EDITSELECT"));
					// The "EDITSELECT" call above runs whether or not a row matched. The DataStore
					// is destroyed only after that call, because it was created inside this
					// handler.
					Sybase.PowerBuilder.Win.PBSession.CurrentSession.DestroyObject(lds_predata);
					// Returning 0 ends the event with no further action requested.
					return new PBLong(0);
				}

				#endregion
				private void _init()
				{
					this.X = new PBInt(357);
					this.Y = new PBInt(404);
					this.Width = new PBInt(754);
					this.Height = new PBInt(352);
					this.TabOrder = new PBInt(10);
					this.TextSize = new PBInt(-8);
					this.Weight = new PBInt(400);
					this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
					this.FontPitch = new PBFontPitchValue( PBFontPitch.Variable);
					this.FontFamily = new PBFontFamilyValue( PBFontFamily.Swiss);
					this.FaceName = new PBString("Arial");
					this.TextColor = new PBLong(33554432);
					// Disabled at creation like ddlb_select; AllowEdit still matters once the list
					// is enabled.
					this.Enabled = new PBBoolean(false);
					this.AllowEdit = new PBBoolean(true);
					this.Sorted = new PBBoolean(false);
					this.VScrollBar = new PBBoolean(true);
					this.Item.AssignFrom(new PBBoundedStringArray(new PBArray.ArrayBounds(new int[] {1, 1}), new PBString[] {new PBString("")}));
					this.BorderStyle = new PBBorderStyleValue( PBBorderStyle.Lowered);
					this.SelectionChangedEvent += new PBM_EventHandler_i(this.selectionchanged);
					// Runs only after every property and the handler hookup are in place.
					this.OnInitialUpdate();
				}

				public c__ddlb_list()
				{
					this._init();
				}
			}


			/// <summary>
			/// A label at the same Y as ddlb_list, placed at its left, introducing that list.
			/// </summary>
			[PBFieldInfoCollection("X", 9, typeof(PBInt), "Y", 404, typeof(PBInt), "Width", 338, typeof(PBInt), "Height", 56, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 0x04000000, typeof(PBLong), "Text", "预制数据库：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
			public class c__st_15 : PBStaticText
			{
				private void _init()
				{
					this.X = new PBInt(9);
					this.Y = new PBInt(404);
					this.Width = new PBInt(338);
					this.Height = new PBInt(56);
					this.TextSize = new PBInt(-8);
					this.Weight = new PBInt(400);
					this.FontCharSet = new PBFontCharSetValue( PBFontCharSet.ANSI);
					this.FontPitch = new PBFontPitchValue( PBFontPitch.Variable);
					this.FontFamily = new PBFontFamilyValue( PBFontFamily.Swiss);
					this.FaceName = new PBString("Arial");
					this.TextColor = new PBLong(33554432);
					this.BackColor = new PBLong(0x04000000);
					this.Text = new PBString("预制数据库：");
					this.FocusRectangle = new PBBoolean(false);
					this.OnInitialUpdate();
				}

				public c__st_15()
				{
					this._init();
				}
			}
		}


	}


	/// <summary>
	/// Hidden at creation, offering six border styles with "None" shown as the initial text.
	/// </summary>
	[PBFieldInfoCollection("Visible", false, typeof(PBBoolean), "X", 645, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 471, typeof(PBInt), "Height", 324, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -8, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "MS Sans Serif", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Text", "None", typeof(PBString), "VScrollBar", true, typeof(PBBoolean))]
	public class c__ddlb_border : PBDropDownListBox
	{
		#region PowerScript

		[PBEventToken(PBEventTokens.PB_selectionchanged),PBEvent("selectionchanged")]
		public override PBLong selectionchanged(PBInt index)
		{
			// Returns 0 and does nothing else, so picking a border style triggers no code here.
			return new PBLong(0);
		}

		#endregion

		private void _init()
		{
			this.Visible = new PBBoolean(false);
			this.X = new PBInt(645);
			this.Y = new PBInt(20);
			this.Width = new PBInt(471);
			this.Height = new PBInt(324);
			this.TabOrder = new PBInt(20);
			this.TextSize = new PBInt(-8);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue( PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue( PBFontFamily.Swiss);
			this.FaceName = new PBString("MS Sans Serif");
			this.TextColor = new PBLong(33554432);
			this.Text = new PBString("None");
			this.VScrollBar = new PBBoolean(true);
			this.Item.AssignFrom(new PBBoundedStringArray(new PBArray.ArrayBounds(new int[] {1, 6}), new PBString[] {new PBString("None"),new PBString("Shadow Box"),new PBString("Box"),new PBString("3D Lowered"),new PBString("3D Raised"),new PBString("Resize")}));
			this.BorderStyle = new PBBorderStyleValue( PBBorderStyle.Lowered);
			// The handler is detached rather than attached, so this subscription does not route
			// SelectionChangedEvent to the override above.
			this.SelectionChangedEvent -= new PBM_EventHandler_i(this.selectionchanged);
			this.OnInitialUpdate();
		}

		public c__ddlb_border()
		{
			this._init();
		}
	}
}

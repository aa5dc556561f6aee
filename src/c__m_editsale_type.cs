/*
 * Provides a context menu for a layout editor that works on the DataWindow held in the application
 * global gdw_now. The root's create event registers the menu with the application, builds fifteen
 * item objects and appends them to Item; destroy releases them. The insert items turn the click
 * point into DataWindow create syntax and apply it with Modify. The compute, column and sum items
 * instead open dialog windows, handing over prebuilt syntax fragments or a caption string. The
 * align and size items copy one property of the first selected control onto the others, and the
 * remaining items pass the request to gdw_now. Every handler except the list item first returns
 * when gdw_now.ib_usable is false, and the handlers that call Modify themselves set
 * gdw_now.ib_ismodify to true.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

	[PBGroup("m_editsale_type", PBGroupType.Menu, @"d:\fprint\public.pbl", null)]
	public partial class c__m_editsale_type : PBMenu
	{
		/// <summary>
		/// The constructor only calls _init. Within this class the item fields are assigned only by
		/// the create event below.
		/// </summary>
		public c__m_editsale_type() 
		{
			// Every nested item type below has the same one-line constructor.
			_init();
		}

		/// <summary>
		/// Opens a property dialog that depends on the type recorded on gdw_now. Like every field
		/// below, it is filled by create and released by destroy.
		/// </summary>
		public c__m_edit m_edit;

		/// <summary>
		/// Inserts a text object at the click point.
		/// </summary>
		public c__m_text m_text;

		/// <summary>
		/// Inserts a bitmap. The request first goes through a file-name dialog that can change the
		/// proposed geometry.
		/// </summary>
		public c__m_bitmap m_bitmap;

		/// <summary>
		/// Inserts a horizontal line at the click point.
		/// </summary>
		public c__m_line m_line;

		/// <summary>
		/// Inserts a square rectangle at the click point.
		/// </summary>
		public c__m_rect m_rect;

		/// <summary>
		/// Inserts an ellipse with equal width and height.
		/// </summary>
		public c__m_round m_round;

		/// <summary>
		/// Builds compute and text syntax fragments and hands them to a dialog instead of modifying
		/// gdw_now directly.
		/// </summary>
		public c__m_compute m_compute;

		/// <summary>
		/// Builds four column and label fragments for a dialog. Its create event hides it, but it
		/// is still created and appended to Item.
		/// </summary>
		public c__m_column m_column;

		/// <summary>
		/// Opens the sum dialog, but refuses when the DataWindow's Processing property is "0".
		/// </summary>
		public c__m_sum m_sum;

		/// <summary>
		/// Gives every selected control the y of the first selected one.
		/// </summary>
		public c__m_hsort m_hsort;

		/// <summary>
		/// Gives every selected control the x of the first selected one.
		/// </summary>
		public c__m_vsort m_vsort;

		/// <summary>
		/// Gives every selected control the height of the first selected one.
		/// </summary>
		public c__m_height m_height;

		/// <summary>
		/// Gives every selected control the width of the first selected one.
		/// </summary>
		public c__m_width m_width;

		/// <summary>
		/// Passes deletion to gdw_now.of_del.
		/// </summary>
		public c__m_del m_del;

		/// <summary>
		/// Passes the listing request to gdw_now.of_getall_control. It is the only item that skips
		/// the ib_usable check.
		/// </summary>
		public c__m_allcontrol m_allcontrol;


		// PowerBuilder events
		[PBEvent("create")]
		public override void create()
		{
			// MenuType.Menu marks this as the top-level menu object. Every nested item instead
			// initialises as MenuType.MenuItemPopup.
			base.InitMenu(MenuType.Menu);
			// Stores this instance in the application's m_editsale_type slot before base.create
			// runs, so the global already points here during the rest of creation. Creating
			// another instance replaces the stored reference.
			c__eprint.GetCurrentApplication().m_editsale_type = this;
			base.create();
			// From here to BitmapGradient the root sets a style block that each item's create
			// event repeats with the same values. A change to the menu's look therefore has to be
			// made in all sixteen copies.
			base.Text = "m_editsale_type";
			base.MenuTextColor = (PBLong)134217735;
			base.MenuBackColor = (PBLong)134217732;
			base.MenuHighlightColor = (PBLong)134217741;
			base.TextSize = (PBInt)8;
			base.Weight = (PBInt)400;
			base.FaceName = "Tahoma";
			base.TitleBackColor = (PBLong)134217730;
			base.BitmapBackColor = (PBLong)12632256;
			base.MenuBitmaps = true;
			base.TitleGradient = true;
			this.ToolbarTextColor = (PBLong)134217746;
			this.ToolbarBackColor = (PBLong)67108864;
			this.ToolbarHighlightColor = (PBLong)134217741;
			this.ToolbarGradient = true;
			base.BitmapGradient = true;
			// Each item is created through CreateInstance with this menu as parent and cast to its
			// nested type. The type-name string must match the class name declared below.
			this.m_edit = (c__m_edit)base.CreateInstance(this, "c__m_edit");
			this.m_text = (c__m_text)base.CreateInstance(this, "c__m_text");
			this.m_bitmap = (c__m_bitmap)base.CreateInstance(this, "c__m_bitmap");
			this.m_line = (c__m_line)base.CreateInstance(this, "c__m_line");
			this.m_rect = (c__m_rect)base.CreateInstance(this, "c__m_rect");
			this.m_round = (c__m_round)base.CreateInstance(this, "c__m_round");
			this.m_compute = (c__m_compute)base.CreateInstance(this, "c__m_compute");
			this.m_column = (c__m_column)base.CreateInstance(this, "c__m_column");
			this.m_sum = (c__m_sum)base.CreateInstance(this, "c__m_sum");
			this.m_hsort = (c__m_hsort)base.CreateInstance(this, "c__m_hsort");
			this.m_vsort = (c__m_vsort)base.CreateInstance(this, "c__m_vsort");
			this.m_height = (c__m_height)base.CreateInstance(this, "c__m_height");
			this.m_width = (c__m_width)base.CreateInstance(this, "c__m_width");
			this.m_del = (c__m_del)base.CreateInstance(this, "c__m_del");
			// Once the last item exists, the block that follows appends all fifteen items to Item,
			// each at UpperBound plus one, in the same order as these creations. Starting from an
			// empty Item, m_edit lands at index 1 and m_allcontrol at 15.
			this.m_allcontrol = (c__m_allcontrol)base.CreateInstance(this, "c__m_allcontrol");
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_edit;
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_text;
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_bitmap;
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_line;
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_rect;
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_round;
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_compute;
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_column;
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_sum;
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_hsort;
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_vsort;
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_height;
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_width;
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_del;
			((PBArray)this.Item)[this.Item.Extend((int)(PBSystemFunctions.UpperBound((PBArray)this.Item) + 1))] = this.m_allcontrol;
		}

		/// <summary>
		/// Releases the item objects that create made.
		/// </summary>
		[PBEvent("destroy")]
		public override void destroy()
		{
			// The base menu is destroyed first. Each item field is then released explicitly
			// through the session's DestroyObject, in the order the items were created.
			base.destroy();
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_edit);
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_text);
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_bitmap);
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_line);
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_rect);
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_round);
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_compute);
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_column);
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_sum);
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_hsort);
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_vsort);
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_height);
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_width);
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_del);
			((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.m_allcontrol);
		}

		public partial class c__m_edit : PBMenu
		{
			[PBEvent("create")]
			public override void create()
			{
				// Popup item. Apart from the caption, its create settings match the root menu's.
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				base.Text = "编辑对象";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}

			/// <summary>
			/// Picks the property window for the current control from a chain of exact string
			/// comparisons.
			/// </summary>
			[PBEvent("clicked")]
			public override void clicked()
			{
				// A DataWindow not marked usable makes the click a no-op. The same guard opens the
				// other handlers except the list item.
				if (!(bool)c__eprint.GetCurrentApplication().gdw_now.ib_usable)
				{
					return;
				}
				PBString lstr_type = null;
				// is_controltype is read once and compared with literals below. Note the mixed
				// case in "RoundRectangle" and "GroupBox" next to the lower-case names.
				lstr_type = c__eprint.GetCurrentApplication().gdw_now.is_controltype;
				if ((bool)(lstr_type == "text"))
				{
					// Each matching branch opens its window with OpenWithParm, passing gdw_now
					// itself as the parameter. It then returns, so later comparisons are never
					// reached.
					Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_text_change>(ref c__eprint.GetCurrentApplication().w_text_change, c__eprint.GetCurrentApplication().gdw_now);
					return;
				}
				else
				{
					// Column controls get their own change window. The window receives the same
					// gdw_now parameter.
					if ((bool)(lstr_type == "column"))
					{
						Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_column_change>(ref c__eprint.GetCurrentApplication().w_column_change, c__eprint.GetCurrentApplication().gdw_now);
						return;
					}
					else
					{
						// Computed fields open the compute change window.
						if ((bool)(lstr_type == "compute"))
						{
							Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_compute_change>(ref c__eprint.GetCurrentApplication().w_compute_change, c__eprint.GetCurrentApplication().gdw_now);
							return;
						}
						else
						{
							// Lines open the line change window.
							if ((bool)(lstr_type == "line"))
							{
								Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_line_change>(ref c__eprint.GetCurrentApplication().w_line_change, c__eprint.GetCurrentApplication().gdw_now);
								return;
							}
							else
							{
								// Rectangles open the rectangle change window.
								if ((bool)(lstr_type == "rectangle"))
								{
									Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_rectangle_change>(ref c__eprint.GetCurrentApplication().w_rectangle_change, c__eprint.GetCurrentApplication().gdw_now);
									return;
								}
								else
								{
									if ((bool)(lstr_type == "ellipse"))
									{
										// Ellipses reuse the rectangle window rather than a window
										// of their own.
										Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_rectangle_change>(ref c__eprint.GetCurrentApplication().w_rectangle_change, c__eprint.GetCurrentApplication().gdw_now);
										return;
									}
									else
									{
										if ((bool)(lstr_type == "bitmap"))
										{
											// Bitmaps open the bitmap change window.
											Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_bitmap_change>(ref c__eprint.GetCurrentApplication().w_bitmap_change, c__eprint.GetCurrentApplication().gdw_now);
											return;
										}
										else if ((bool)(lstr_type == "RoundRectangle"))
										{
											// Rounded rectangles are routed to the graph change
											// window.
											Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_graph_change>(ref c__eprint.GetCurrentApplication().w_graph_change, c__eprint.GetCurrentApplication().gdw_now);
											return;
										}
										else if ((bool)(lstr_type == "GroupBox"))
										{
										}
									}
								}
							}
						}
					}
				}
			}
			public c__m_edit() 
			{
				_init();
			}
		}

		public partial class c__m_text : PBMenu
		{
			[PBEvent("create")]
			public override void create()
			{
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				// Caption of the text insertion item. The styling that follows repeats the root
				// menu's.
				base.Text = "插入标签";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}

			/// <summary>
			/// Builds create-text syntax at the click point and applies it to gdw_now.
			/// </summary>
			[PBEvent("clicked")]
			public override void clicked()
			{
				PBString lstr_mod = PBString.DefaultValue;
				PBString ls_name = PBString.DefaultValue;
				PBString ls_band = PBString.DefaultValue;
				PBLong ll_posx = PBLong.DefaultValue;
				PBLong ll_posy = PBLong.DefaultValue;
				PBLong ll_width = PBLong.DefaultValue;
				PBLong ll_height = PBLong.DefaultValue;
				if (!(bool)c__eprint.GetCurrentApplication().gdw_now.ib_usable)
				{
					return;
				}
				// il_xpos, a pixel offset on gdw_now, is converted to units, scaled by
				// il_unit_conv and shifted by the horizontal scroll position. If PixelsToUnits
				// gives 457, il_unit_conv is 1 and il_hscrollpos is 200, x becomes 657.
				ll_posx = PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, PBConvertType.Horizontal);
				ll_posx = (ll_posx * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
				// The vertical coordinate follows the same steps with il_ypos and il_vscrollpos.
				// With a conversion of 300, il_unit_conv 2 and il_vscrollpos 0, y becomes 600.
				ll_posy = PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, PBConvertType.Vertical);
				ll_posy = (ll_posy * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;
				// The default size is 400 by 56 base units times il_unit_conv. A factor of 2 gives
				// 800 by 112.
				ll_width = ((PBInt)(400) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
				ll_height = (PBLong)((PBInt)(56) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
				// of_get_curname supplies the control name from the "TEXT" prefix. The name is
				// written after name= without quotes.
				ls_name = c__eprint.GetCurrentApplication().gdw_now.of_get_curname(((PBString)("TEXT")));
				// A DataWindow Tag of exactly "sale.pbl" places the object in the foreground
				// layer. Any other Tag, including an empty one, uses the Detail band.
				if ((bool)((PBString)(((PBGraphicObject)(c__eprint.GetCurrentApplication().gdw_now)).Tag) == "sale.pbl"))
				{
					ls_band = "foreground";
				}
				else
				{
					ls_band = "Detail";
				}
				// The create syntax is assembled attribute by attribute. Each piece ends with a
				// space, and only the last piece closes the parenthesis.
				lstr_mod = "create text(band=" + ls_band + " ";
				lstr_mod = lstr_mod + "alignment='0' ";
				// The default caption, border, colour and font values are fixed literals,
				// identical for every inserted text.
				lstr_mod = lstr_mod + "text='文本' ";
				lstr_mod = lstr_mod + "border='0' ";
				lstr_mod = lstr_mod + "color='33554432' ";
				// Computed coordinates and sizes are written with String() inside single quotes.
				lstr_mod = lstr_mod + "x='" + PBSystemFunctions.String(ll_posx) + "' ";
				lstr_mod = lstr_mod + "y='" + PBSystemFunctions.String(ll_posy) + "' ";
				lstr_mod = lstr_mod + "height='" + PBSystemFunctions.String(ll_height) + "' ";
				lstr_mod = lstr_mod + "width='" + PBSystemFunctions.String(ll_width) + "' ";
				lstr_mod = lstr_mod + "html.valueishtml='0' ";
				lstr_mod = lstr_mod + "name=" + ls_name + " ";
				lstr_mod = lstr_mod + "visible='1' ";
				lstr_mod = lstr_mod + "font.face='仿宋_GB2312' ";
				lstr_mod = lstr_mod + "font.height='-12' ";
				lstr_mod = lstr_mod + "font.weight='480' ";
				lstr_mod = lstr_mod + "font.family='2' ";
				lstr_mod = lstr_mod + "font.pitch='2' ";
				lstr_mod = lstr_mod + "font.charset='0' ";
				lstr_mod = lstr_mod + "background.mode='2' ";
				lstr_mod = lstr_mod + "background.color='536870912')";
				// The assembled syntax is applied with Modify. ib_ismodify is then set to true,
				// marking gdw_now as changed.
				c__eprint.GetCurrentApplication().gdw_now.Modify(lstr_mod);
				c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
			}
			public c__m_text() 
			{
				_init();
			}
		}

		public partial class c__m_bitmap : PBMenu
		{
			[PBEvent("create")]
			public override void create()
			{
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				// Caption of the bitmap insertion item.
				base.Text = "插入图形";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}

			/// <summary>
			/// Sends proposed geometry to a file dialog and inserts a bitmap from its reply.
			/// </summary>
			[PBEvent("clicked")]
			public override void clicked()
			{
				PBString lstr_mod = PBString.DefaultValue;
				PBString ls_name = PBString.DefaultValue;
				PBString ls_filename = PBString.DefaultValue;
				PBString ls_band = PBString.DefaultValue;
				PBLong ll_posx = PBLong.DefaultValue;
				PBLong ll_posy = PBLong.DefaultValue;
				PBLong ll_width = PBLong.DefaultValue;
				PBLong ll_height = PBLong.DefaultValue;
				// The parameter structure is created even when the usable check below returns.
				// Later it is replaced by the dialog's reply.
				c__st_parms l_st = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));
				if (!(bool)c__eprint.GetCurrentApplication().gdw_now.ib_usable)
				{
					return;
				}
				// The position is computed the same way as for text: units from pixels, times
				// il_unit_conv, plus the scroll offset.
				ll_posx = PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, PBConvertType.Horizontal);
				ll_posx = (ll_posx * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
				ll_posy = PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, PBConvertType.Vertical);
				ll_posy = (ll_posy * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;
				// The proposed size, 400 by 56 times il_unit_conv, matches the default text size.
				ll_width = ((PBInt)(400) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
				ll_height = ((PBInt)(56) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
				// x, y, width and height go into stringarr slots 1 to 4 as strings. The reply is
				// read back with the same slot order.
				l_st.stringarr[l_st.stringarr.Extend(1)] = PBSystemFunctions.String(ll_posx);
				l_st.stringarr[l_st.stringarr.Extend(2)] = PBSystemFunctions.String(ll_posy);
				l_st.stringarr[l_st.stringarr.Extend(3)] = PBSystemFunctions.String(ll_width);
				l_st.stringarr[l_st.stringarr.Extend(4)] = PBSystemFunctions.String(ll_height);
				// w_getfilename opens with l_st as its parameter.
				Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_getfilename>(ref c__eprint.GetCurrentApplication().w_getfilename, l_st);
				// The reply is taken from Message.PowerObjectParm, cloned and cast to c__st_parms.
				// It replaces the structure that was sent.
				l_st = (c__st_parms)PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
				// An empty stringparm ends the click with nothing inserted and ib_ismodify
				// untouched. Otherwise stringparm holds the file name.
				if ((bool)(l_st.stringparm != ""))
				{
					// The four slots are parsed back with Long, so any geometry the dialog changed
					// is used. With "657", "600", "400" and "56" the bitmap is created at 657,600,
					// sized 400 by 56.
					ll_posx = PBSystemFunctions.Long((PBString)l_st.stringarr[1]);
					ll_posy = PBSystemFunctions.Long((PBString)l_st.stringarr[2]);
					ll_width = PBSystemFunctions.Long((PBString)l_st.stringarr[3]);
					ll_height = PBSystemFunctions.Long((PBString)l_st.stringarr[4]);
					// The name prefix "BITMAP" goes to of_get_curname.
					ls_name = c__eprint.GetCurrentApplication().gdw_now.of_get_curname(((PBString)("BITMAP")));
					ls_filename = l_st.stringparm;
					// Unlike text, line, rectangle and ellipse, a bitmap always goes to the
					// foreground band, whatever the Tag says.
					lstr_mod = "create bitmap(band=foreground ";
					// The file name from the dialog is placed between single quotes as given.
					lstr_mod = lstr_mod + "filename='" + ls_filename + "' ";
					lstr_mod = lstr_mod + "x='" + PBSystemFunctions.String(ll_posx) + "' ";
					lstr_mod = lstr_mod + "y='" + PBSystemFunctions.String(ll_posy) + "' ";
					lstr_mod = lstr_mod + "height='" + PBSystemFunctions.String(ll_height) + "' ";
					lstr_mod = lstr_mod + "width='" + PBSystemFunctions.String(ll_width) + "' ";
					lstr_mod = lstr_mod + "border='0' ";
					lstr_mod = lstr_mod + "name=" + ls_name + " ";
					lstr_mod = lstr_mod + "visible='1')";
					c__eprint.GetCurrentApplication().gdw_now.Modify(lstr_mod);
					c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
				}
			}
			public c__m_bitmap() 
			{
				_init();
			}
		}

		public partial class c__m_line : PBMenu
		{
			[PBEvent("create")]
			public override void create()
			{
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				// Caption of the line insertion item.
				base.Text = "插入直线";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}

			/// <summary>
			/// Creates a horizontal line starting at the click point.
			/// </summary>
			[PBEvent("clicked")]
			public override void clicked()
			{
				PBString lstr_mod = PBString.DefaultValue;
				PBString ls_name = PBString.DefaultValue;
				PBString ls_band = PBString.DefaultValue;
				PBLong ll_posx = PBLong.DefaultValue;
				PBLong ll_posy = PBLong.DefaultValue;
				PBLong ll_width = PBLong.DefaultValue;
				PBLong ll_height = PBLong.DefaultValue;
				if (!(bool)c__eprint.GetCurrentApplication().gdw_now.ib_usable)
				{
					return;
				}
				// The start point is computed like the other insert items: units from pixels,
				// times il_unit_conv, plus the scroll offset.
				ll_posx = PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, PBConvertType.Horizontal);
				ll_posx = (ll_posx * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
				ll_posy = PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, PBConvertType.Vertical);
				ll_posy = (ll_posy * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;
				// The length is 400 units times il_unit_conv.
				ll_width = ((PBInt)(400) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
				// Height zero makes y2 equal y1, so the line is horizontal.
				ll_height = (PBLong)(PBInt)(0);
				// The name comes from the "LINE" prefix.
				ls_name = c__eprint.GetCurrentApplication().gdw_now.of_get_curname(((PBString)("LINE")));
				// The band choice follows the same Tag rule as text insertion.
				if ((bool)((PBString)(((PBGraphicObject)(c__eprint.GetCurrentApplication().gdw_now)).Tag) == "sale.pbl"))
				{
					ls_band = "foreground";
				}
				else
				{
					ls_band = "Detail";
				}
				lstr_mod = "create line(band=" + ls_band + " ";
				// Lines take endpoint attributes instead of x, y, width and height. With x=657 and
				// width 400, x1 is 657 and x2 is 1057.
				lstr_mod = lstr_mod + "x1='" + PBSystemFunctions.String(ll_posx) + "' ";
				lstr_mod = lstr_mod + "y1='" + PBSystemFunctions.String(ll_posy) + "' ";
				lstr_mod = lstr_mod + "x2='" + PBSystemFunctions.String((ll_posx + ll_width)) + "' ";
				lstr_mod = lstr_mod + "y2='" + PBSystemFunctions.String((ll_posy + ll_height)) + "' ";
				lstr_mod = lstr_mod + "name=" + ls_name + " ";
				lstr_mod = lstr_mod + "visible='1' ";
				// The pen and background settings are fixed for every inserted line.
				lstr_mod = lstr_mod + "pen.style='0' ";
				lstr_mod = lstr_mod + "pen.width='5' ";
				lstr_mod = lstr_mod + "pen.color='0' ";
				lstr_mod = lstr_mod + "background.mode='2' ";
				lstr_mod = lstr_mod + "background.color='0')";
				// Applies the line with Modify and marks gdw_now modified.
				c__eprint.GetCurrentApplication().gdw_now.Modify(lstr_mod);
				c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
			}
			public c__m_line() 
			{
				_init();
			}
		}

		public partial class c__m_rect : PBMenu
		{
			[PBEvent("create")]
			public override void create()
			{
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				// Caption of the rectangle insertion item.
				base.Text = "插入矩形";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}

			/// <summary>
			/// Creates a square rectangle at the click point.
			/// </summary>
			[PBEvent("clicked")]
			public override void clicked()
			{
				PBString lstr_mod = PBString.DefaultValue;
				PBString ls_name = PBString.DefaultValue;
				PBString ls_band = PBString.DefaultValue;
				PBLong ll_posx = PBLong.DefaultValue;
				PBLong ll_posy = PBLong.DefaultValue;
				PBLong ll_width = PBLong.DefaultValue;
				PBLong ll_height = PBLong.DefaultValue;
				if (!(bool)c__eprint.GetCurrentApplication().gdw_now.ib_usable)
				{
					return;
				}
				// The top-left corner is computed from the click the same way as for text.
				ll_posx = PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, PBConvertType.Horizontal);
				ll_posx = (ll_posx * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
				ll_posy = PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, PBConvertType.Vertical);
				ll_posy = (ll_posy * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;
				// Width and height are both 400 times il_unit_conv, so the shape starts square. A
				// factor of 1 gives 400 by 400.
				ll_width = ((PBInt)(400) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
				ll_height = ((PBInt)(400) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
				// The name comes from the "RECTANGLE" prefix.
				ls_name = c__eprint.GetCurrentApplication().gdw_now.of_get_curname(((PBString)("RECTANGLE")));
				// The band choice follows the same Tag rule as text insertion.
				if ((bool)((PBString)(((PBGraphicObject)(c__eprint.GetCurrentApplication().gdw_now)).Tag) == "sale.pbl"))
				{
					ls_band = "foreground";
				}
				else
				{
					ls_band = "Detail";
				}
				lstr_mod = "create rectangle(band=" + ls_band + " ";
				lstr_mod = lstr_mod + "x='" + PBSystemFunctions.String(ll_posx) + "' ";
				lstr_mod = lstr_mod + "y='" + PBSystemFunctions.String(ll_posy) + "' ";
				lstr_mod = lstr_mod + "height='" + PBSystemFunctions.String(ll_height) + "' ";
				lstr_mod = lstr_mod + "width='" + PBSystemFunctions.String(ll_width) + "' ";
				lstr_mod = lstr_mod + "name=" + ls_name + " ";
				lstr_mod = lstr_mod + "visible='1' ";
				// The brush, pen and background attributes are fixed literals shared with the
				// ellipse item.
				lstr_mod = lstr_mod + "brush.hatch='6' ";
				lstr_mod = lstr_mod + "brush.color='16777215' ";
				lstr_mod = lstr_mod + "pen.style='0' ";
				lstr_mod = lstr_mod + "pen.width='5' ";
				lstr_mod = lstr_mod + "pen.color='0' ";
				lstr_mod = lstr_mod + "background.mode='2' ";
				lstr_mod = lstr_mod + "background.color='16777215')";
				// Applies the rectangle with Modify and marks gdw_now modified.
				c__eprint.GetCurrentApplication().gdw_now.Modify(lstr_mod);
				c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
			}
			public c__m_rect() 
			{
				_init();
			}
		}

		public partial class c__m_round : PBMenu
		{
			[PBEvent("create")]
			public override void create()
			{
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				// Caption of the ellipse insertion item.
				base.Text = "插入圆形";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}

			/// <summary>
			/// Creates an ellipse with equal sides, which is a circle, at the click point.
			/// </summary>
			[PBEvent("clicked")]
			public override void clicked()
			{
				PBString lstr_mod = PBString.DefaultValue;
				PBString ls_name = PBString.DefaultValue;
				PBString ls_band = PBString.DefaultValue;
				PBLong ll_posx = PBLong.DefaultValue;
				PBLong ll_posy = PBLong.DefaultValue;
				PBLong ll_width = PBLong.DefaultValue;
				PBLong ll_height = PBLong.DefaultValue;
				if (!(bool)c__eprint.GetCurrentApplication().gdw_now.ib_usable)
				{
					return;
				}
				// The bounding box's corner is computed like the other insert items.
				ll_posx = PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, PBConvertType.Horizontal);
				ll_posx = (ll_posx * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
				ll_posy = PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, PBConvertType.Vertical);
				ll_posy = (ll_posy * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;
				// Equal width and height of 400 times il_unit_conv make the ellipse round.
				ll_width = ((PBInt)(400) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
				ll_height = ((PBInt)(400) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
				// The name prefix is "OVAL" while the object created is an ellipse.
				ls_name = c__eprint.GetCurrentApplication().gdw_now.of_get_curname(((PBString)("OVAL")));
				// The band choice follows the same Tag rule as text insertion.
				if ((bool)((PBString)(((PBGraphicObject)(c__eprint.GetCurrentApplication().gdw_now)).Tag) == "sale.pbl"))
				{
					ls_band = "foreground";
				}
				else
				{
					ls_band = "Detail";
				}
				// Apart from the object keyword and the name prefix, the syntax matches the
				// rectangle's.
				lstr_mod = "create ellipse(band=" + ls_band + " ";
				lstr_mod = lstr_mod + "x='" + PBSystemFunctions.String(ll_posx) + "' ";
				lstr_mod = lstr_mod + "y='" + PBSystemFunctions.String(ll_posy) + "' ";
				lstr_mod = lstr_mod + "height='" + PBSystemFunctions.String(ll_height) + "' ";
				lstr_mod = lstr_mod + "width='" + PBSystemFunctions.String(ll_width) + "' ";
				lstr_mod = lstr_mod + "name=" + ls_name + " ";
				lstr_mod = lstr_mod + "visible='1' ";
				lstr_mod = lstr_mod + "brush.hatch='6' ";
				lstr_mod = lstr_mod + "brush.color='16777215' ";
				lstr_mod = lstr_mod + "pen.style='0' ";
				lstr_mod = lstr_mod + "pen.width='5' ";
				lstr_mod = lstr_mod + "pen.color='0' ";
				lstr_mod = lstr_mod + "background.mode='2' ";
				lstr_mod = lstr_mod + "background.color='16777215')";
				// Applies the ellipse with Modify and marks gdw_now modified.
				c__eprint.GetCurrentApplication().gdw_now.Modify(lstr_mod);
				c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
			}
			public c__m_round() 
			{
				_init();
			}
		}

		public partial class c__m_compute : PBMenu
		{
			/// <summary>
			/// Prepares a compute fragment and a text fragment and passes both to w_compute_create.
			/// Nothing is applied here.
			/// </summary>
			[PBEvent("clicked")]
			public override void clicked()
			{
				PBString lstr_vlaue = PBString.DefaultValue;
				PBString lstr_headvalue = PBString.DefaultValue;
				PBLong ll_posx = PBLong.DefaultValue;
				PBLong ll_posy = PBLong.DefaultValue;
				PBLong ll_width = PBLong.DefaultValue;
				PBLong ll_height = PBLong.DefaultValue;
				c__st_parms l_st = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));
				if (!(bool)c__eprint.GetCurrentApplication().gdw_now.ib_usable)
				{
					return;
				}
				// The click point is converted as for the other insert items. It is only used when
				// Processing is "0".
				ll_posx = PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, PBConvertType.Horizontal);
				ll_posx = (ll_posx * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
				ll_posy = PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, PBConvertType.Vertical);
				ll_posy = (ll_posy * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;
				ll_width = ((PBInt)(400) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
				// The size, 400 by 56 times il_unit_conv, is shared by both fragments.
				ll_height = (PBLong)((PBInt)(56) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
				// The compute fragment always targets the foreground band. No name or expression
				// is added here.
				lstr_vlaue = "create compute(band=foreground ";
				lstr_vlaue = lstr_vlaue + "alignment='0' ";
				lstr_vlaue = lstr_vlaue + "border='0' ";
				lstr_vlaue = lstr_vlaue + "color='33554432' ";
				// DataWindow.Processing is read through the Object property. When it equals "0"
				// the compute sits at the click point; otherwise it goes to x=0, y=8. The property
				// is read afresh at each of the four checks.
				if ((bool)((PBString)((PBExtObject)((PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)["datawindow", false].Value)["processing", true] == "0"))
				{
					lstr_vlaue = lstr_vlaue + "x='" + PBSystemFunctions.String(ll_posx) + "' ";
				}
				else
				{
					lstr_vlaue = lstr_vlaue + "x='0' ";
				}
				if ((bool)((PBString)((PBExtObject)((PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)["datawindow", false].Value)["processing", true] == "0"))
				{
					lstr_vlaue = lstr_vlaue + "y='" + PBSystemFunctions.String(ll_posy) + "' ";
				}
				else
				{
					lstr_vlaue = lstr_vlaue + "y='8' ";
				}
				// Height and width are written the same way whatever the Processing value.
				lstr_vlaue = lstr_vlaue + "height='" + PBSystemFunctions.String(ll_height) + "' ";
				lstr_vlaue = lstr_vlaue + "width='" + PBSystemFunctions.String(ll_width) + "' ";
				lstr_vlaue = lstr_vlaue + "html.valueishtml='0' ";
				lstr_vlaue = lstr_vlaue + "visible='1' ";
				lstr_vlaue = lstr_vlaue + "font.face='仿宋_GB2312' ";
				lstr_vlaue = lstr_vlaue + "font.height='-12' ";
				lstr_vlaue = lstr_vlaue + "font.weight='480' ";
				lstr_vlaue = lstr_vlaue + "font.family='2' ";
				lstr_vlaue = lstr_vlaue + "font.pitch='2' ";
				lstr_vlaue = lstr_vlaue + "font.charset='0' ";
				lstr_vlaue = lstr_vlaue + "background.mode='2' ";
				// The compute fragment ends here with a trailing space and no closing parenthesis.
				lstr_vlaue = lstr_vlaue + "background.color='536870912' ";
				// With Processing "0" the companion text goes to the detail band; otherwise it
				// goes to Header.
				if ((bool)((PBString)((PBExtObject)((PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)["datawindow", false].Value)["processing", true] == "0"))
				{
					lstr_headvalue = "create text(band=detail ";
				}
				else
				{
					lstr_headvalue = "create text(band=Header ";
				}
				lstr_headvalue = lstr_headvalue + "alignment='0' ";
				lstr_headvalue = lstr_headvalue + "border='0' ";
				lstr_headvalue = lstr_headvalue + "color='33554432' ";
				// The text fragment follows the same position rule as the compute: the click point
				// when Processing is "0", otherwise 0 and 8.
				if ((bool)((PBString)((PBExtObject)((PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)["datawindow", false].Value)["processing", true] == "0"))
				{
					lstr_headvalue = lstr_headvalue + "x='" + PBSystemFunctions.String(ll_posx) + "' ";
				}
				else
				{
					lstr_headvalue = lstr_headvalue + "x='0' ";
				}
				if ((bool)((PBString)((PBExtObject)((PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)["datawindow", false].Value)["processing", true] == "0"))
				{
					lstr_headvalue = lstr_headvalue + "y='" + PBSystemFunctions.String(ll_posy) + "' ";
				}
				else
				{
					lstr_headvalue = lstr_headvalue + "y='8' ";
				}
				lstr_headvalue = lstr_headvalue + "height='" + PBSystemFunctions.String(ll_height) + "' ";
				lstr_headvalue = lstr_headvalue + "width='" + PBSystemFunctions.String(ll_width) + "' ";
				lstr_headvalue = lstr_headvalue + "html.valueishtml='0' ";
				lstr_headvalue = lstr_headvalue + "visible='1' ";
				lstr_headvalue = lstr_headvalue + "font.face='仿宋_GB2312' ";
				lstr_headvalue = lstr_headvalue + "font.height='-12' ";
				lstr_headvalue = lstr_headvalue + "font.weight='480' ";
				lstr_headvalue = lstr_headvalue + "font.family='2' ";
				lstr_headvalue = lstr_headvalue + "font.pitch='2' ";
				lstr_headvalue = lstr_headvalue + "font.charset='0' ";
				lstr_headvalue = lstr_headvalue + "background.mode='2' ";
				// The text fragment also ends with a trailing space and no closing parenthesis.
				lstr_headvalue = lstr_headvalue + "background.color='536870912' ";
				// Slot 1 holds the compute fragment and slot 2 the text fragment. ib_ismodify is
				// not touched by this handler.
				l_st.stringarr[l_st.stringarr.Extend(1)] = lstr_vlaue;
				l_st.stringarr[l_st.stringarr.Extend(2)] = lstr_headvalue;
				Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_compute_create>(ref c__eprint.GetCurrentApplication().w_compute_create, l_st);
			}

			[PBEvent("create")]
			public override void create()
			{
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				// Caption of the compute insertion item.
				base.Text = "插入打印项";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			public c__m_compute() 
			{
				_init();
			}
		}

		public partial class c__m_column : PBMenu
		{
			/// <summary>
			/// Prepares four syntax fragments, two columns and two texts, and passes them to
			/// w_column_create. gdw_now is not changed here.
			/// </summary>
			[PBEvent("clicked")]
			public override void clicked()
			{
				PBString lstr_vlaue = PBString.DefaultValue;
				PBString lstr_value = PBString.DefaultValue;
				PBString lstr_headvalue = PBString.DefaultValue;
				PBString lstr_colvalue = PBString.DefaultValue;
				PBLong ll_posx = PBLong.DefaultValue;
				PBLong ll_posy = PBLong.DefaultValue;
				PBLong ll_width = PBLong.DefaultValue;
				PBLong ll_height = PBLong.DefaultValue;
				PBLong ll_detailheight = PBLong.DefaultValue;
				c__st_parms l_st = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));
				if (!(bool)c__eprint.GetCurrentApplication().gdw_now.ib_usable)
				{
					return;
				}
				// The click point is converted as in the other insert items.
				ll_posx = PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, PBConvertType.Horizontal);
				ll_posx = (ll_posx * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
				ll_posy = PBSystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, PBConvertType.Vertical);
				ll_posy = (ll_posy * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;
				// The detail band height minus 500 is a ceiling for y. With a detail height of
				// 1500, a click mapping to y=1200 is pulled back to 1000, while y=800 is kept.
				ll_detailheight = PBSystemFunctions.Long(((PBExtObject)((PBExtObject)((PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)["datawindow", false].Value)["detail", false].Value)["height", true]) - ((PBInt)(500));
				if ((bool)(ll_posy > ll_detailheight))
				{
					ll_posy = ll_detailheight;
				}
				ll_width = ((PBInt)(400) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
				ll_height = (PBLong)((PBInt)(56) * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
				// Fragment 1 is a Detail column with tab order 100. It starts 2000 units right of
				// the click, is 3000 wide and 476 high, so it begins where the 2000-wide label in
				// fragment 2 ends.
				lstr_vlaue = "create column(band=Detail ";
				lstr_vlaue = lstr_vlaue + "tabsequence=100 ";
				lstr_vlaue = lstr_vlaue + "alignment='0' ";
				lstr_vlaue = lstr_vlaue + "border='0' ";
				lstr_vlaue = lstr_vlaue + "color='33554432' ";
				lstr_vlaue = lstr_vlaue + "x='" + PBSystemFunctions.String((ll_posx + 2000)) + "' ";
				lstr_vlaue = lstr_vlaue + "y='" + PBSystemFunctions.String(ll_posy) + "' ";
				lstr_vlaue = lstr_vlaue + "height='476' ";
				lstr_vlaue = lstr_vlaue + "width='3000' ";
				lstr_vlaue = lstr_vlaue + "format='[general]' ";
				lstr_vlaue = lstr_vlaue + "html.valueishtml='0' ";
				lstr_vlaue = lstr_vlaue + "visible='1' ";
				lstr_vlaue = lstr_vlaue + "edit.limit=0 ";
				lstr_vlaue = lstr_vlaue + "edit.case=any ";
				lstr_vlaue = lstr_vlaue + "edit.focusrectangle=no ";
				lstr_vlaue = lstr_vlaue + "edit.autoselect=yes ";
				lstr_vlaue = lstr_vlaue + "edit.autohscroll=yes ";
				lstr_vlaue = lstr_vlaue + "edit.imemode=0 ";
				lstr_vlaue = lstr_vlaue + "font.face='仿宋_GB2312' ";
				lstr_vlaue = lstr_vlaue + "font.height='-10' ";
				lstr_vlaue = lstr_vlaue + "font.weight='400' ";
				lstr_vlaue = lstr_vlaue + "font.family='2' ";
				lstr_vlaue = lstr_vlaue + "font.pitch='2' ";
				lstr_vlaue = lstr_vlaue + "font.charset='0' ";
				lstr_vlaue = lstr_vlaue + "background.mode='2' ";
				lstr_vlaue = lstr_vlaue + "background.color='536870912' ";
				// Fragment 2 is a Detail text label at the click point, 2000 wide and 476 high.
				lstr_value = "create text(band=Detail ";
				lstr_value = lstr_value + "alignment='0' ";
				lstr_value = lstr_value + "border='0' ";
				lstr_value = lstr_value + "color='33554432' ";
				lstr_value = lstr_value + "x='" + PBSystemFunctions.String(ll_posx) + "' ";
				lstr_value = lstr_value + "y='" + PBSystemFunctions.String(ll_posy) + "' ";
				lstr_value = lstr_value + "height='476' ";
				lstr_value = lstr_value + "width='2000' ";
				lstr_value = lstr_value + "html.valueishtml='0' ";
				lstr_value = lstr_value + "visible='1' ";
				lstr_value = lstr_value + "font.face='仿宋_GB2312' ";
				lstr_value = lstr_value + "font.height='-10' ";
				lstr_value = lstr_value + "font.weight='400' ";
				lstr_value = lstr_value + "font.family='2' ";
				lstr_value = lstr_value + "font.pitch='2' ";
				lstr_value = lstr_value + "font.charset='0' ";
				lstr_value = lstr_value + "background.mode='2' ";
				lstr_value = lstr_value + "background.color='536870912' ";
				// Fragment 3 is a Header text at 0,8, 480 wide and 60 high.
				lstr_headvalue = "create text(band=Header ";
				lstr_headvalue = lstr_headvalue + "alignment='0' ";
				lstr_headvalue = lstr_headvalue + "border='0' ";
				lstr_headvalue = lstr_headvalue + "color='33554432' ";
				lstr_headvalue = lstr_headvalue + "x='0' ";
				lstr_headvalue = lstr_headvalue + "y='8' ";
				lstr_headvalue = lstr_headvalue + "height='60' ";
				lstr_headvalue = lstr_headvalue + "width='480' ";
				lstr_headvalue = lstr_headvalue + "html.valueishtml='0' ";
				lstr_headvalue = lstr_headvalue + "visible='1' ";
				lstr_headvalue = lstr_headvalue + "font.face='仿宋_GB2312' ";
				lstr_headvalue = lstr_headvalue + "font.height='-10' ";
				lstr_headvalue = lstr_headvalue + "font.weight='400' ";
				lstr_headvalue = lstr_headvalue + "font.family='2' ";
				lstr_headvalue = lstr_headvalue + "font.pitch='2' ";
				lstr_headvalue = lstr_headvalue + "font.charset='0' ";
				lstr_headvalue = lstr_headvalue + "background.mode='2' ";
				lstr_headvalue = lstr_headvalue + "background.color='1073741824' ";
				// Fragment 4 is another Detail column at 0,8, 480 wide and 72 high. Its edit
				// settings match fragment 1's.
				lstr_colvalue = "create column(band=Detail ";
				lstr_colvalue = lstr_colvalue + "tabsequence=100 ";
				lstr_colvalue = lstr_colvalue + "alignment='0' ";
				lstr_colvalue = lstr_colvalue + "border='0' ";
				lstr_colvalue = lstr_colvalue + "color='33554432' ";
				lstr_colvalue = lstr_colvalue + "x='0' ";
				lstr_colvalue = lstr_colvalue + "y='8' ";
				lstr_colvalue = lstr_colvalue + "height='72' ";
				lstr_colvalue = lstr_colvalue + "width='480' ";
				lstr_colvalue = lstr_colvalue + "format='[general]' ";
				lstr_colvalue = lstr_colvalue + "html.valueishtml='0' ";
				lstr_colvalue = lstr_colvalue + "visible='1' ";
				lstr_colvalue = lstr_colvalue + "edit.limit=0 ";
				lstr_colvalue = lstr_colvalue + "edit.case=any ";
				lstr_colvalue = lstr_colvalue + "edit.focusrectangle=no ";
				lstr_colvalue = lstr_colvalue + "edit.autoselect=yes ";
				lstr_colvalue = lstr_colvalue + "edit.autohscroll=yes ";
				lstr_colvalue = lstr_colvalue + "edit.imemode=0 ";
				lstr_colvalue = lstr_colvalue + "font.face='仿宋_GB2312' ";
				lstr_colvalue = lstr_colvalue + "font.height='-10' ";
				lstr_colvalue = lstr_colvalue + "font.weight='400' ";
				lstr_colvalue = lstr_colvalue + "font.family='2' ";
				lstr_colvalue = lstr_colvalue + "font.pitch='2' ";
				lstr_colvalue = lstr_colvalue + "font.charset='0' ";
				lstr_colvalue = lstr_colvalue + "background.mode='2' ";
				lstr_colvalue = lstr_colvalue + "background.color='1073741824' ";
				// The four fragments go to slots 1 to 4 in the order built. None of them is closed
				// with a parenthesis.
				l_st.stringarr[l_st.stringarr.Extend(1)] = lstr_vlaue;
				l_st.stringarr[l_st.stringarr.Extend(2)] = lstr_value;
				l_st.stringarr[l_st.stringarr.Extend(3)] = lstr_headvalue;
				l_st.stringarr[l_st.stringarr.Extend(4)] = lstr_colvalue;
				Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_column_create>(ref c__eprint.GetCurrentApplication().w_column_create, l_st);
			}

			[PBEvent("create")]
			public override void create()
			{
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				// The item is hidden right after base.create, though it is still created and
				// appended to the root's Item.
				this.Visible = false;
				base.Text = "插入编辑字段";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			public c__m_column() 
			{
				_init();
			}
		}

		public partial class c__m_sum : PBMenu
		{
			/// <summary>
			/// Gate for the sum dialog.
			/// </summary>
			[PBEvent("clicked")]
			public override void clicked()
			{
				if (!(bool)c__eprint.GetCurrentApplication().gdw_now.ib_usable)
				{
					return;
				}
				// A Processing value of "0" shows a message box and stops. Any other value opens
				// the dialog.
				if ((bool)((PBString)((PBExtObject)((PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)["datawindow", false].Value)["processing", true] == "0"))
				{
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "批量打印模板才能插入合计！");
					return;
				}
				// The dialog receives a string literal as its parameter, not gdw_now or a
				// structure.
				Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_compute_sum>(ref c__eprint.GetCurrentApplication().w_compute_sum, ((PBString)("合计")));
			}

			[PBEvent("create")]
			public override void create()
			{
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				// Caption of the sum item.
				base.Text = "插入合计";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			public c__m_sum() 
			{
				_init();
			}
		}

		public partial class c__m_hsort : PBMenu
		{
			[PBEvent("create")]
			public override void create()
			{
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				base.Text = "水平对齐";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}

			/// <summary>
			/// Aligns every selected control to the first one's y.
			/// </summary>
			[PBEvent("clicked")]
			public override void clicked()
			{
				PBString ls_mod = PBString.DefaultValue;
				PBString ls_name = PBString.DefaultValue;
				PBLong ll_y = PBLong.DefaultValue;
				PBLong i = PBLong.DefaultValue;
				PBLong ll_num = PBLong.DefaultValue;
				if (!(bool)c__eprint.GetCurrentApplication().gdw_now.ib_usable)
				{
					return;
				}
				// il_select counts the selected controls, whose names sit in is_mcontrolname
				// starting at index 1.
				ll_num = c__eprint.GetCurrentApplication().gdw_now.il_select;
				// With no selection nothing changes and ib_ismodify keeps its value.
				if ((bool)(ll_num < ((PBInt)(1))))
				{
					return;
				}
				// The reference y is read with Describe on "<name>.y" for the first selected name
				// and converted with Long.
				ll_y = PBSystemFunctions.Long(c__eprint.GetCurrentApplication().gdw_now.Describe(((PBString)(((PBArray)(c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname))[(PBInt)1]) + ".y")));
				// Controls 2 through il_select receive that y. If three are selected and the first
				// sits at y=120, the other two move to y=120. With one selection the loop never
				// runs, yet ib_ismodify is still set.
				for (i = (PBInt)(2);  (bool)(i <= ll_num);  i += 1)
				{
					ls_mod = (PBString)((PBArray)(c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname))[i] + ".y=" + PBSystemFunctions.String(ll_y);
					c__eprint.GetCurrentApplication().gdw_now.Modify(ls_mod);
				}
				c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
				return;
			}
			public c__m_hsort() 
			{
				_init();
			}
		}

		public partial class c__m_vsort : PBMenu
		{
			[PBEvent("create")]
			public override void create()
			{
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				base.Text = "垂直对齐";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}

			/// <summary>
			/// Aligns every selected control to the first one's x.
			/// </summary>
			[PBEvent("clicked")]
			public override void clicked()
			{
				PBString ls_mod = PBString.DefaultValue;
				PBString ls_name = PBString.DefaultValue;
				PBLong ll_x = PBLong.DefaultValue;
				PBLong i = PBLong.DefaultValue;
				PBLong ll_num = PBLong.DefaultValue;
				if (!(bool)c__eprint.GetCurrentApplication().gdw_now.ib_usable)
				{
					return;
				}
				// The selection count and name array are the same ones the horizontal handler
				// uses.
				ll_num = c__eprint.GetCurrentApplication().gdw_now.il_select;
				if ((bool)(ll_num < ((PBInt)(1))))
				{
					return;
				}
				// The reference is the first selected control's x, read through Describe.
				ll_x = PBSystemFunctions.Long(c__eprint.GetCurrentApplication().gdw_now.Describe(((PBString)(((PBArray)(c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname))[(PBInt)1]) + ".x")));
				// Each later control gets that x in its own Modify call. With x values 50, 300 and
				// 410, all three end at 50.
				for (i = (PBInt)(2);  (bool)(i <= ll_num);  i += 1)
				{
					ls_mod = (PBString)((PBArray)(c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname))[i] + ".x=" + PBSystemFunctions.String(ll_x);
					c__eprint.GetCurrentApplication().gdw_now.Modify(ls_mod);
				}
				c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
				return;
			}
			public c__m_vsort() 
			{
				_init();
			}
		}

		public partial class c__m_height : PBMenu
		{
			/// <summary>
			/// Gives all selected controls the first one's height. ll_y holds that height.
			/// </summary>
			[PBEvent("clicked")]
			public override void clicked()
			{
				PBString ls_mod = PBString.DefaultValue;
				PBString ls_name = PBString.DefaultValue;
				PBLong ll_y = PBLong.DefaultValue;
				PBLong i = PBLong.DefaultValue;
				PBLong ll_num = PBLong.DefaultValue;
				if (!(bool)c__eprint.GetCurrentApplication().gdw_now.ib_usable)
				{
					return;
				}
				ll_num = c__eprint.GetCurrentApplication().gdw_now.il_select;
				if ((bool)(ll_num < ((PBInt)(1))))
				{
					return;
				}
				// Describe reads "<name>.Height" of the first selected control.
				ll_y = PBSystemFunctions.Long(c__eprint.GetCurrentApplication().gdw_now.Describe(((PBString)(((PBArray)(c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname))[(PBInt)1]) + ".Height")));
				// Each later control is modified one at a time. With heights 60, 90 and 72, the
				// second and third become 60.
				for (i = (PBInt)(2);  (bool)(i <= ll_num);  i += 1)
				{
					ls_mod = (PBString)((PBArray)(c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname))[i] + ".Height=" + PBSystemFunctions.String(ll_y);
					c__eprint.GetCurrentApplication().gdw_now.Modify(ls_mod);
				}
				c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
				return;
			}

			[PBEvent("create")]
			public override void create()
			{
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				base.Text = "相同高度";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			public c__m_height() 
			{
				_init();
			}
		}

		public partial class c__m_width : PBMenu
		{
			/// <summary>
			/// Gives all selected controls the first one's width. ll_y holds that width.
			/// </summary>
			[PBEvent("clicked")]
			public override void clicked()
			{
				PBString ls_mod = PBString.DefaultValue;
				PBString ls_name = PBString.DefaultValue;
				PBLong ll_y = PBLong.DefaultValue;
				PBLong i = PBLong.DefaultValue;
				PBLong ll_num = PBLong.DefaultValue;
				if (!(bool)c__eprint.GetCurrentApplication().gdw_now.ib_usable)
				{
					return;
				}
				ll_num = c__eprint.GetCurrentApplication().gdw_now.il_select;
				if ((bool)(ll_num < ((PBInt)(1))))
				{
					return;
				}
				// Describe reads "<name>.Width" of the first selected control.
				ll_y = PBSystemFunctions.Long(c__eprint.GetCurrentApplication().gdw_now.Describe(((PBString)(((PBArray)(c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname))[(PBInt)1]) + ".Width")));
				// Controls 2 to il_select take that width. With a single selection the loop body
				// is skipped.
				for (i = (PBInt)(2);  (bool)(i <= ll_num);  i += 1)
				{
					ls_mod = (PBString)((PBArray)(c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname))[i] + ".Width=" + PBSystemFunctions.String(ll_y);
					c__eprint.GetCurrentApplication().gdw_now.Modify(ls_mod);
				}
				c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
				return;
			}

			[PBEvent("create")]
			public override void create()
			{
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				base.Text = "相同宽度";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			public c__m_width() 
			{
				_init();
			}
		}

		public partial class c__m_del : PBMenu
		{
			[PBEvent("create")]
			public override void create()
			{
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				base.Text = "删除对象";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}

			[PBEvent("clicked")]
			public override void clicked()
			{
				if (!(bool)c__eprint.GetCurrentApplication().gdw_now.ib_usable)
				{
					return;
				}
				// Deletion is left entirely to of_del on gdw_now. This handler sets no flag
				// itself.
				c__eprint.GetCurrentApplication().gdw_now.of_del();
			}
			public c__m_del() 
			{
				_init();
			}
		}

		public partial class c__m_allcontrol : PBMenu
		{
			[PBEvent("clicked")]
			public override void clicked()
			{
				// Runs without the ib_usable check that guards the other handlers.
				c__eprint.GetCurrentApplication().gdw_now.of_getall_control();
			}

			[PBEvent("create")]
			public override void create()
			{
				base.InitMenu(MenuType.MenuItemPopup);
				base.create();
				// Caption of the list item.
				base.Text = "查看所有对象";
				base.MenuTextColor = (PBLong)134217735;
				base.MenuBackColor = (PBLong)134217732;
				base.MenuHighlightColor = (PBLong)134217741;
				base.TextSize = (PBInt)8;
				base.Weight = (PBInt)400;
				base.FaceName = "Tahoma";
				base.TitleBackColor = (PBLong)134217730;
				base.BitmapBackColor = (PBLong)12632256;
				base.MenuBitmaps = true;
				base.TitleGradient = true;
				this.ToolbarTextColor = (PBLong)134217746;
				this.ToolbarBackColor = (PBLong)67108864;
				this.ToolbarHighlightColor = (PBLong)134217741;
				this.ToolbarGradient = true;
				base.BitmapGradient = true;
			}

			[PBEvent("destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			public c__m_allcontrol() 
			{
				_init();
			}
		}



	}


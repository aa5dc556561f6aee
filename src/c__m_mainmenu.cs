// Class   : c__m_mainmenu

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
using PBCoreFunctions = Sybase.PowerBuilder.PBSystemFunctions;

/// <summary>
/// Builds the application's main menu bar as a tree of nested menu classes: five top-level
/// headings, each owning its own drop-down items. Every class's create event calls InitMenu and the
/// base create, sets the same block of style properties, creates its children with CreateInstance
/// and appends them to its Item array. Every destroy runs the base destroy and then releases the
/// children it created, so creation and teardown walk the same tree. Most leaf clicks fire a named
/// user event on the window that owns the menu; some open a window kept in a field of the
/// application object; a few call system services: the printer setup dialog, an exit prompt, or a
/// browser link. The root's create also stores the instance in the application's m_mainmenu field,
/// so other code can reach it there.
/// </summary>
[ PBGroup("m_mainmenu", PBGroupType.Menu, @"d:\fprint\eprint.pbl", null) ]
public class c__m_mainmenu : PBMenu
{
	/// <summary>
	/// The five top-level headings. Create assigns them in this order, and that is also the order
	/// they take on the bar; destroy releases them.
	/// </summary>
	public c__m_file m_file;
	public c__m_edit_rec m_edit_rec;
	public c__m_data m_data;
	public c__m_point m_point;
	public c__m_help m_help;

	#region m_mainmenu.of_set_menuoff:0161
	[PBFunction(name="of_set_menuoff", scriptid=-2, arguments="", modifiers=PBModifier.None, returnType=PBFunctionType.None)]
	public virtual void of_set_menuoff()
	{
	}
	#endregion

	#region m_mainmenu.create:0166
	/// <summary>
	/// Prepares the root as the main menu and publishes it to the application object. It then
	/// applies the shared style, creates the five headings and attaches them. Each heading class
	/// builds its own items in its own create, using the same steps.
	/// </summary>
	[PBEvent(name="create", script="m_mainmenu.create")]
	public override void create()
	{
		// Only the root passes MainMenu; every nested heading and item below passes MenuBar2. The
		// cast on the next line requires the running application to be a c__eprint. With any other
		// application object, C# would throw an invalid cast exception before the menu is
		// registered.
		InitMenu(MenuType.MainMenu);
		((c__eprint)this.GetCurrentApplication()).m_mainmenu = this;
		// The base create runs after InitMenu and the registration, but before any property or
		// child is set. So the assignments below override anything the base sets for the same
		// properties.
		base.create();

		// This block of colors, Tahoma at size 8, weight 400 and gradient flags is repeated word
		// for word in every class of this tree. No class reads these values from its parent, so
		// changing the look means editing each create.
		MenuTextColor = new PBLong(134217735);
		MenuBackColor = new PBLong(134217732);
		MenuHighlightColor = new PBLong(134217741);
		TextSize = new PBInt(8);
		Weight = new PBInt(400);
		FaceName = new PBString("Tahoma");
		TitleBackColor = new PBLong(134217730);
		BitmapBackColor = new PBLong(12632256);
		MenuBitmaps = new PBBoolean(true);
		TitleGradient = new PBBoolean(true);
		ToolbarTextColor = new PBLong(134217746);
		ToolbarBackColor = new PBLong(67108864);
		ToolbarHighlightColor = new PBLong(134217741);
		ToolbarGradient = new PBBoolean(true);
		BitmapGradient = new PBBoolean(true);
		// CreateInstance gets the nested class name as a string. Renaming a nested class therefore
		// means updating this string as well as the cast and the field type, or the lookup and
		// cast will not match.
		m_file = (c__m_file)CreateInstance(this, "c__m_file");
		m_edit_rec = (c__m_edit_rec)CreateInstance(this, "c__m_edit_rec");
		m_data = (c__m_data)CreateInstance(this, "c__m_data");
		m_point = (c__m_point)CreateInstance(this, "c__m_point");
		m_help = (c__m_help)CreateInstance(this, "c__m_help");
		// Appends at the index one past the current upper bound, taken fresh each time. With an
		// empty, one-based Item array the trace is: UpperBound 0 gives slot 1 for m_file, then 2
		// for m_edit_rec, 3 for m_data, 4 for m_point and 5 for m_help. The order of these five
		// lines therefore decides the order of the headings.
		Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_file;
		Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_edit_rec;
		Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_data;
		Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_point;
		Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_help;
	}
	#endregion

	#region m_mainmenu.destroy:0167
	/// <summary>
	/// Releases the five heading objects through the current session after the base destroy has
	/// run. Each heading class's own destroy releases its items in the same way.
	/// </summary>
	[PBEvent(name="destroy", script="m_mainmenu.destroy")]
	public override void destroy()
	{
		// The base destroy runs first, so the heading fields still hold their objects while it
		// runs. A new heading needs a DestroyObject call here to match its creation in create.
		base.destroy();

		((IPBSession)PBSession.CurrentSession).DestroyObject(m_file);
		((IPBSession)PBSession.CurrentSession).DestroyObject(m_edit_rec);
		((IPBSession)PBSession.CurrentSession).DestroyObject(m_data);
		((IPBSession)PBSession.CurrentSession).DestroyObject(m_point);
		((IPBSession)PBSession.CurrentSession).DestroyObject(m_help);
	}
	#endregion

	/// <summary>
	/// The constructor only calls _init. The heading fields are assigned only in create, so code
	/// must not rely on them before create has run.
	/// </summary>
	public c__m_mainmenu()
	{
		_init();
	}

	#region c__m_file

	/// <summary>
	/// The print heading (label "Print", accelerator P). It holds printer setup, printer
	/// calibration, waybill printing, delivery-note printing and exit, attached in that order.
	/// </summary>
	public class c__m_file : PBMenu
	{
		/// <summary>
		/// Item fields filled by create and released by destroy. The same names are used in both
		/// places.
		/// </summary>
		public c__m_pageset m_pageset;
		public c__m_printla m_printla;
		public c__m_print m_print;
		public c__m_printsale m_printsale;
		public c__m_system_exit m_system_exit;

		#region m_mainmenu.m_file.create:0174
		[PBEvent(name="create", script="m_mainmenu.m_file.create")]
		public override void create()
		{
			// Nested headings and items pass MenuBar2. Only the root passes MainMenu.
			InitMenu(MenuType.MenuBar2);
			base.create();

			// The ampersand before P makes P the underlined accelerator for this heading. The
			// visible label reads "Print (P)".
			Text = "打印(&P)";
			// Among all the classes in this tree, only this heading sets ToolbarItemBarIndex.
			ToolbarItemBarIndex = new PBInt(0);
			MenuTextColor = new PBLong(134217735);
			MenuBackColor = new PBLong(134217732);
			MenuHighlightColor = new PBLong(134217741);
			TextSize = new PBInt(8);
			Weight = new PBInt(400);
			FaceName = new PBString("Tahoma");
			TitleBackColor = new PBLong(134217730);
			BitmapBackColor = new PBLong(12632256);
			MenuBitmaps = new PBBoolean(true);
			TitleGradient = new PBBoolean(true);
			ToolbarTextColor = new PBLong(134217746);
			ToolbarBackColor = new PBLong(67108864);
			ToolbarHighlightColor = new PBLong(134217741);
			ToolbarGradient = new PBBoolean(true);
			BitmapGradient = new PBBoolean(true);
			// All five items are created before any is appended, so each Item slot is filled with
			// an existing object.
			m_pageset = (c__m_pageset)CreateInstance(this, "c__m_pageset");
			m_printla = (c__m_printla)CreateInstance(this, "c__m_printla");
			m_print = (c__m_print)CreateInstance(this, "c__m_print");
			m_printsale = (c__m_printsale)CreateInstance(this, "c__m_printsale");
			m_system_exit = (c__m_system_exit)CreateInstance(this, "c__m_system_exit");
			// Uses the same append idiom as the root. Starting from an empty array, printer setup
			// lands at 1, calibration at 2, waybill printing at 3, delivery notes at 4 and exit at
			// 5, which puts exit at the bottom of the drop-down.
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_pageset;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_printla;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_print;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_printsale;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_system_exit;
		}
		#endregion

		#region m_mainmenu.m_file.destroy:0175
		[PBEvent(name="destroy", script="m_mainmenu.m_file.destroy")]
		public override void destroy()
		{
			// The base destroy runs before the five items are released. Items added to create need
			// a matching DestroyObject call below.
			base.destroy();

			((IPBSession)PBSession.CurrentSession).DestroyObject(m_pageset);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_printla);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_print);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_printsale);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_system_exit);
		}
		#endregion

		/// <summary>
		/// The item fields stay null until create runs, since only create assigns them.
		/// </summary>
		public c__m_file()
		{
			_init();
		}

		#region c__m_pageset

		/// <summary>
		/// Item that opens the printer setup dialog. It also has a toolbar button.
		/// </summary>
		public class c__m_pageset : PBMenu
		{

			#region m_mainmenu.m_file.m_pageset.create:0182
			[PBEvent(name="create", script="m_mainmenu.m_file.m_pageset.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label reads "Printer setup (R)...". The R is plain text because there is no
				// ampersand, so no accelerator key is bound to it.
				Text = "打印机设置(R)...";
				// A name ending in an exclamation mark picks a stock toolbar picture rather than
				// an image file. Setting a picture name is what gives this item a toolbar button
				// at all.
				ToolbarItemName = "singletonreturn!";
				// Text shown for the toolbar button: the menu label without the key hint.
				ToolbarItemText = "打印机设置";
				// Toolbar buttons are laid out by ascending ToolbarItemOrder. Here 3, then 4 for
				// waybills and 5 for delivery notes, keep the print buttons first. Data editing
				// follows at 30 to 40 and settings at 41 to 44, and exit at 100 comes last.
				ToolbarItemOrder = new PBInt(3);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_file.m_pageset.destroy:0183
			[PBEvent(name="destroy", script="m_mainmenu.m_file.m_pageset.destroy")]
			public override void destroy()
			{
				// Leaf items create no children, so destroy only forwards to the base.
				base.destroy();
			}
			#endregion

			#region m_mainmenu.m_file.m_pageset.clicked:0184
			[PBEvent(name="clicked", script="m_mainmenu.m_file.m_pageset.clicked")]
			public override void clicked()
			{
				// Opens the standard printer setup dialog. Nothing here reads its result, so
				// cancelling the dialog leads to nothing further.
				PBSystemFunctions.PrintSetUp();
			}
			#endregion

			public c__m_pageset()
			{
				_init();
			}
		}
		#endregion

		#region c__m_printla

		/// <summary>
		/// Printer calibration item. It sets no toolbar picture, so it appears only in the menu.
		/// </summary>
		public class c__m_printla : PBMenu
		{

			#region m_mainmenu.m_file.m_printla.create:0180
			[PBEvent(name="create", script="m_mainmenu.m_file.m_printla.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label reads "Printer calibration", with V as the accelerator.
				Text = "打印机校准(&V)";
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_file.m_printla.destroy:0181
			[PBEvent(name="destroy", script="m_mainmenu.m_file.m_printla.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			#region m_mainmenu.m_file.m_printla.clicked:0182
			[PBEvent(name="clicked", script="m_mainmenu.m_file.m_printla.clicked")]
			public override void clicked()
			{
				// Opens the calibration window through the application object's w_printla field.
				// The field is passed by ref so Open can store the window instance there. The
				// return value is ignored.
				PBSystemFunctions.Open<c__w_printla>(ref ((c__eprint)this.GetCurrentApplication()).w_printla);
			}
			#endregion

			public c__m_printla()
			{
				_init();
			}
		}
		#endregion

		#region c__m_print

		/// <summary>
		/// Item that prints express waybills by handing the request to the window that owns the
		/// menu.
		/// </summary>
		public class c__m_print : PBMenu
		{

			#region m_mainmenu.m_file.m_print.create:0186
			[PBEvent(name="create", script="m_mainmenu.m_file.m_print.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Print express waybill". It has no ampersand, so there is no accelerator.
				Text = "打印快递单";
				// Stock print picture for the toolbar button.
				ToolbarItemName = "print!";
				ToolbarItemText = "打印快递单";
				// Order 4 places this button right after printer setup (3) and before delivery
				// notes (5).
				ToolbarItemOrder = new PBInt(4);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_file.m_print.destroy:0187
			[PBEvent(name="destroy", script="m_mainmenu.m_file.m_print.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			#region m_mainmenu.m_file.m_print.clicked:0188
			/// <summary>
			/// Does not print anything itself. It fires the owning window's ue_print user event, so
			/// the printing logic lives in whichever window currently carries this menu, and each
			/// window can handle it its own way.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_file.m_print.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				// ParentWindow is the window this menu is attached to, read at the moment of the
				// click.
				l_wind = ParentWindow;
				// IsValid rejects a null or already-destroyed window, so a click with no live
				// owner does nothing instead of failing on TriggerEvent. The status returned by
				// TriggerEvent is discarded, so a window that lacks the event is not reported.
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_print
					l_wind.TriggerEvent(new PBString("ue_print"));
				}
			}
			#endregion

			public c__m_print()
			{
				_init();
			}
		}
		#endregion

		#region c__m_printsale

		/// <summary>
		/// Delivery-note printing item. Its clicked handler appears before create; the events are
		/// bound by their attributes, not by their position.
		/// </summary>
		public class c__m_printsale : PBMenu
		{

			#region m_mainmenu.m_file.m_printsale.clicked:0196
			[PBEvent(name="clicked", script="m_mainmenu.m_file.m_printsale.clicked")]
			public override void clicked()
			{
				// Same dispatch pattern as waybill printing: look up the owning window, check it,
				// and fire ue_print_sale on it.
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_print_sale
					l_wind.TriggerEvent(new PBString("ue_print_sale"));
				}
			}
			#endregion

			#region m_mainmenu.m_file.m_printsale.create:0194
			[PBEvent(name="create", script="m_mainmenu.m_file.m_printsale.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Print delivery note".
				Text = "打印送货单";
				// Stock report picture for the toolbar button.
				ToolbarItemName = "RunReport5!";
				ToolbarItemText = "打印送货单";
				// Order 5 makes this the last of the three print-heading buttons on the toolbar.
				ToolbarItemOrder = new PBInt(5);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_file.m_printsale.destroy:0195
			[PBEvent(name="destroy", script="m_mainmenu.m_file.m_printsale.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_printsale()
			{
				_init();
			}
		}
		#endregion

		#region c__m_system_exit

		/// <summary>
		/// Exit item: asks for confirmation before ending the application.
		/// </summary>
		public class c__m_system_exit : PBMenu
		{

			#region m_mainmenu.m_file.m_system_exit.clicked:0202
			[PBEvent(name="clicked", script="m_mainmenu.m_file.m_system_exit.clicked")]
			public override void clicked()
			{
				// The title reads "Notice" and the question asks whether to exit. With Yes/No
				// buttons, Yes is button 1 and No is button 2. Only 1 leads to Halt, so answering
				// No leaves the program running untouched.
				if(PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("退出程序吗?"), new PBIconValue(PBIcon.Question), new PBButtonValue(PBButton.YesNo)) == new PBInt(1))
				{
					// Reached only after Yes. The application is ended through Halt with true
					// passed in.
					PBApplication.CurrentApplication.Halt(true);
				}
			}
			#endregion

			#region m_mainmenu.m_file.m_system_exit.create:0200
			[PBEvent(name="create", script="m_mainmenu.m_file.m_system_exit.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Exit", with X as the accelerator.
				Text = "退出(&X)";
				// Stock exit picture, so exit also has a toolbar button.
				ToolbarItemName = "exit!";
				ToolbarItemText = "退出";
				// Order 100 is far above every other order in this tree (the next highest is 44),
				// so the exit button always ends up last on the toolbar.
				ToolbarItemOrder = new PBInt(100);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_file.m_system_exit.destroy:0201
			[PBEvent(name="destroy", script="m_mainmenu.m_file.m_system_exit.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_system_exit()
			{
				_init();
			}
		}
		#endregion

	}
	#endregion

	#region c__m_edit_rec

	/// <summary>
	/// Data-editing heading: eleven items that each forward to a user event on the owning window.
	/// </summary>
	public class c__m_edit_rec : PBMenu
	{
		public c__m_add m_add;
		public c__m_prerow m_prerow;
		public c__m_nextrow m_nextrow;
		public c__m_del m_del;
		public c__m_clear m_clear;
		public c__m_query m_query;
		public c__m_saveas m_saveas;
		public c__m_import m_import;
		public c__m_batch_modify m_batch_modify;
		public c__m_modify_send m_modify_send;
		public c__m_search m_search;

		#region m_mainmenu.m_edit_rec.create:0208
		[PBEvent(name="create", script="m_mainmenu.m_edit_rec.create")]
		public override void create()
		{
			InitMenu(MenuType.MenuBar2);
			base.create();

			// Label "Data editing", with E as the accelerator.
			Text = "数据编辑(&E)";
			MenuTextColor = new PBLong(134217735);
			MenuBackColor = new PBLong(134217732);
			MenuHighlightColor = new PBLong(134217741);
			TextSize = new PBInt(8);
			Weight = new PBInt(400);
			FaceName = new PBString("Tahoma");
			TitleBackColor = new PBLong(134217730);
			BitmapBackColor = new PBLong(12632256);
			MenuBitmaps = new PBBoolean(true);
			TitleGradient = new PBBoolean(true);
			ToolbarTextColor = new PBLong(134217746);
			ToolbarBackColor = new PBLong(67108864);
			ToolbarHighlightColor = new PBLong(134217741);
			ToolbarGradient = new PBBoolean(true);
			BitmapGradient = new PBBoolean(true);
			// Eleven items are created here, and each one must also be appended below and released
			// in destroy.
			m_add = (c__m_add)CreateInstance(this, "c__m_add");
			m_prerow = (c__m_prerow)CreateInstance(this, "c__m_prerow");
			m_nextrow = (c__m_nextrow)CreateInstance(this, "c__m_nextrow");
			m_del = (c__m_del)CreateInstance(this, "c__m_del");
			m_clear = (c__m_clear)CreateInstance(this, "c__m_clear");
			m_query = (c__m_query)CreateInstance(this, "c__m_query");
			m_saveas = (c__m_saveas)CreateInstance(this, "c__m_saveas");
			m_import = (c__m_import)CreateInstance(this, "c__m_import");
			m_batch_modify = (c__m_batch_modify)CreateInstance(this, "c__m_batch_modify");
			m_modify_send = (c__m_modify_send)CreateInstance(this, "c__m_modify_send");
			m_search = (c__m_search)CreateInstance(this, "c__m_search");
			// Appended in order, from m_add at slot 1 through m_nextrow at 3, m_query at 6 and
			// m_import at 8, to m_search at slot 11. This sequence is the drop-down order.
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_add;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_prerow;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_nextrow;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_del;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_clear;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_query;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_saveas;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_import;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_batch_modify;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_modify_send;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_search;
		}
		#endregion

		#region m_mainmenu.m_edit_rec.destroy:0209
		[PBEvent(name="destroy", script="m_mainmenu.m_edit_rec.destroy")]
		public override void destroy()
		{
			// The base destroy runs before the eleven items are released.
			base.destroy();

			((IPBSession)PBSession.CurrentSession).DestroyObject(m_add);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_prerow);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_nextrow);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_del);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_clear);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_query);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_saveas);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_import);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_batch_modify);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_modify_send);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_search);
		}
		#endregion

		public c__m_edit_rec()
		{
			_init();
		}

		#region c__m_add

		/// <summary>
		/// Item that asks the owning window to start a new record.
		/// </summary>
		public class c__m_add : PBMenu
		{

			#region m_mainmenu.m_edit_rec.m_add.create:0214
			[PBEvent(name="create", script="m_mainmenu.m_edit_rec.m_add.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Add", with A as the accelerator.
				Text = "新增(&A)";
				// Stock insert picture.
				ToolbarItemName = "insert!";
				// Toolbar text: "Add a new slip".
				ToolbarItemText = "新增一张票据";
				// Order 30 opens the data-editing group of buttons, after the print buttons at 3
				// to 5.
				ToolbarItemOrder = new PBInt(30);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_add.destroy:0215
			[PBEvent(name="destroy", script="m_mainmenu.m_edit_rec.m_add.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_add.clicked:0216
			/// <summary>
			/// Fires ue_insert on the owning window. What a new record looks like is decided
			/// entirely by that window's handler.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_edit_rec.m_add.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_insert
					l_wind.TriggerEvent(new PBString("ue_insert"));
				}
			}
			#endregion

			public c__m_add()
			{
				_init();
			}
		}
		#endregion

		#region c__m_prerow

		/// <summary>
		/// Item that moves to the previous record in the owning window.
		/// </summary>
		public class c__m_prerow : PBMenu
		{

			#region m_mainmenu.m_edit_rec.m_prerow.create:0220
			[PBEvent(name="create", script="m_mainmenu.m_edit_rec.m_prerow.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Previous", with no accelerator. The toolbar text reads "Previous slip".
				Text = "上一条";
				ToolbarItemName = "vcrprior!";
				ToolbarItemText = "上一张票据";
				// Order 32. No item in this tree uses 31, so previous follows add directly on the
				// toolbar.
				ToolbarItemOrder = new PBInt(32);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_prerow.destroy:0221
			[PBEvent(name="destroy", script="m_mainmenu.m_edit_rec.m_prerow.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_prerow.clicked:0222
			/// <summary>
			/// Fires ue_movpre. Any check for already being on the first record belongs to the
			/// window's handler.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_edit_rec.m_prerow.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_movpre
					l_wind.TriggerEvent(new PBString("ue_movpre"));
				}
			}
			#endregion

			public c__m_prerow()
			{
				_init();
			}
		}
		#endregion

		#region c__m_nextrow

		/// <summary>
		/// Item that moves to the next record in the owning window.
		/// </summary>
		public class c__m_nextrow : PBMenu
		{

			#region m_mainmenu.m_edit_rec.m_nextrow.create:0226
			[PBEvent(name="create", script="m_mainmenu.m_edit_rec.m_nextrow.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Next", with no accelerator. The toolbar text reads "Next slip".
				Text = "下一条";
				ToolbarItemName = "vcrnext!";
				ToolbarItemText = "下一张票据";
				// Order 33, right after previous.
				ToolbarItemOrder = new PBInt(33);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_nextrow.destroy:0227
			[PBEvent(name="destroy", script="m_mainmenu.m_edit_rec.m_nextrow.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_nextrow.clicked:0228
			/// <summary>
			/// Fires ue_movnext. Stopping at the last record is left to the window.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_edit_rec.m_nextrow.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_movnext
					l_wind.TriggerEvent(new PBString("ue_movnext"));
				}
			}
			#endregion

			public c__m_nextrow()
			{
				_init();
			}
		}
		#endregion

		#region c__m_del

		/// <summary>
		/// Item that asks the owning window to delete the current record.
		/// </summary>
		public class c__m_del : PBMenu
		{

			#region m_mainmenu.m_edit_rec.m_del.create:0232
			[PBEvent(name="create", script="m_mainmenu.m_edit_rec.m_del.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Delete", with D as the accelerator. The toolbar text reads "Delete
				// current slip".
				Text = "删除(&D)";
				// custom009! is another stock picture name.
				ToolbarItemName = "custom009!";
				ToolbarItemText = "删除当前票据";
				// Order 34 follows the navigation buttons.
				ToolbarItemOrder = new PBInt(34);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_del.destroy:0233
			[PBEvent(name="destroy", script="m_mainmenu.m_edit_rec.m_del.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_del.clicked:0234
			/// <summary>
			/// Fires ue_del without asking anything first. Any confirmation before the record is
			/// removed must come from the window's ue_del handler.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_edit_rec.m_del.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_del
					l_wind.TriggerEvent(new PBString("ue_del"));
				}
			}
			#endregion

			public c__m_del()
			{
				_init();
			}
		}
		#endregion

		#region c__m_clear

		/// <summary>
		/// Item that asks the owning window to clear its records.
		/// </summary>
		public class c__m_clear : PBMenu
		{

			#region m_mainmenu.m_edit_rec.m_clear.clicked:0240
			/// <summary>
			/// Fires ue_clear on the owning window. No prompt is shown here, even though the
			/// toolbar text speaks of clearing every issued record.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_edit_rec.m_clear.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_clear
					l_wind.TriggerEvent(new PBString("ue_clear"));
				}
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_clear.create:0238
			[PBEvent(name="create", script="m_mainmenu.m_edit_rec.m_clear.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Clear". The toolbar text reads "Clear all issued slip records".
				Text = "清空(&A)";
				ToolbarItemName = "custom043!";
				ToolbarItemText = "清空所有已开票据记录";
				// Order 35, after delete.
				ToolbarItemOrder = new PBInt(35);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_clear.destroy:0239
			[PBEvent(name="destroy", script="m_mainmenu.m_edit_rec.m_clear.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_clear()
			{
				_init();
			}
		}
		#endregion

		#region c__m_query

		/// <summary>
		/// Item that asks the owning window to run a query.
		/// </summary>
		public class c__m_query : PBMenu
		{

			#region m_mainmenu.m_edit_rec.m_query.create:0244
			[PBEvent(name="create", script="m_mainmenu.m_edit_rec.m_query.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Query", with Q as the accelerator. The toolbar text reads "Query slips".
				Text = "查询(&Q)";
				ToolbarItemName = "search!";
				ToolbarItemText = "查询票据";
				// Order 36, after clear.
				ToolbarItemOrder = new PBInt(36);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_query.destroy:0245
			[PBEvent(name="destroy", script="m_mainmenu.m_edit_rec.m_query.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_query.clicked:0246
			/// <summary>
			/// Fires ue_query. The search criteria and how results are shown are up to the window.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_edit_rec.m_query.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_query
					l_wind.TriggerEvent(new PBString("ue_query"));
				}
			}
			#endregion

			public c__m_query()
			{
				_init();
			}
		}
		#endregion

		#region c__m_saveas

		/// <summary>
		/// Item that asks the owning window to export its records.
		/// </summary>
		public class c__m_saveas : PBMenu
		{

			#region m_mainmenu.m_edit_rec.m_saveas.clicked:0252
			/// <summary>
			/// Fires ue_saveas. The file choice and format are left to the window's handler.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_edit_rec.m_saveas.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_saveas
					l_wind.TriggerEvent(new PBString("ue_saveas"));
				}
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_saveas.create:0250
			[PBEvent(name="create", script="m_mainmenu.m_edit_rec.m_saveas.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Export data", with S as the accelerator.
				Text = "导出数据(&S)";
				ToolbarItemName = "saveas!";
				// The toolbar text says issued records are exported to a spreadsheet file. The
				// export itself is done by the window.
				ToolbarItemText = "已开票据记录导出到excel";
				// Order 37, after query.
				ToolbarItemOrder = new PBInt(37);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_saveas.destroy:0251
			[PBEvent(name="destroy", script="m_mainmenu.m_edit_rec.m_saveas.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_saveas()
			{
				_init();
			}
		}
		#endregion

		#region c__m_import

		/// <summary>
		/// Item that asks the owning window to import records.
		/// </summary>
		public class c__m_import : PBMenu
		{

			#region m_mainmenu.m_edit_rec.m_import.clicked:0258
			/// <summary>
			/// Fires ue_import. Reading and validating the file belongs to the window.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_edit_rec.m_import.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_import
					l_wind.TriggerEvent(new PBString("ue_import"));
				}
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_import.create:0256
			[PBEvent(name="create", script="m_mainmenu.m_edit_rec.m_import.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				Text = "导入数据(&I)";
				ToolbarItemName = "retrieve!";
				// The toolbar text says slip data is imported from a spreadsheet file.
				ToolbarItemText = "从excel文件中导入票据信息";
				// Order 38, directly after export.
				ToolbarItemOrder = new PBInt(38);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_import.destroy:0257
			[PBEvent(name="destroy", script="m_mainmenu.m_edit_rec.m_import.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_import()
			{
				_init();
			}
		}
		#endregion

		#region c__m_batch_modify

		/// <summary>
		/// Batch-modify item.
		/// </summary>
		public class c__m_batch_modify : PBMenu
		{

			#region m_mainmenu.m_edit_rec.m_batch_modify.create:0262
			[PBEvent(name="create", script="m_mainmenu.m_edit_rec.m_batch_modify.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Batch modify", with B as the accelerator.
				Text = "批量修改(&B)";
				// Stock cascade picture, so this item gets a toolbar button. Unlike its neighbours
				// it sets no ToolbarItemOrder, so its place comes from whatever order the base
				// class leaves.
				ToolbarItemName = "cascade!";
				ToolbarItemText = "批量修改";
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_batch_modify.destroy:0263
			[PBEvent(name="destroy", script="m_mainmenu.m_edit_rec.m_batch_modify.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_batch_modify.clicked:0264
			/// <summary>
			/// Fires ue_batchmodify on the owning window. Which records are changed, and how, is
			/// decided there.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_edit_rec.m_batch_modify.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_batchmodify
					l_wind.TriggerEvent(new PBString("ue_batchmodify"));
				}
			}
			#endregion

			public c__m_batch_modify()
			{
				_init();
			}
		}
		#endregion

		#region c__m_modify_send

		/// <summary>
		/// Item that changes the shipping address on several records at once.
		/// </summary>
		public class c__m_modify_send : PBMenu
		{

			#region m_mainmenu.m_edit_rec.m_modify_send.clicked:0270
			/// <summary>
			/// Fires ue_modify_send. Picking the selected rows and the new address is up to the
			/// window.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_edit_rec.m_modify_send.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_modify_send
					l_wind.TriggerEvent(new PBString("ue_modify_send"));
				}
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_modify_send.create:0268
			[PBEvent(name="create", script="m_mainmenu.m_edit_rec.m_modify_send.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Batch change shipping address". The toolbar text reads "Change the
				// selected shipping addresses in one go".
				Text = "批量改发货地址";
				ToolbarItemName = "library!";
				ToolbarItemText = "一次修改选中的发货地址";
				// Order 39, just before sort.
				ToolbarItemOrder = new PBInt(39);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_modify_send.destroy:0269
			[PBEvent(name="destroy", script="m_mainmenu.m_edit_rec.m_modify_send.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_modify_send()
			{
				_init();
			}
		}
		#endregion

		#region c__m_search

		/// <summary>
		/// Sort item. The item held in m_search fires ue_sort, so the window must provide ue_sort.
		/// </summary>
		public class c__m_search : PBMenu
		{

			#region m_mainmenu.m_edit_rec.m_search.clicked:0276
			/// <summary>
			/// Fires ue_sort on the owning window. The sort keys are chosen by that window.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_edit_rec.m_search.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_sort
					l_wind.TriggerEvent(new PBString("ue_sort"));
				}
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_search.create:0274
			[PBEvent(name="create", script="m_mainmenu.m_edit_rec.m_search.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Sort". The toolbar text reads "Sort in a specified order".
				Text = "排序";
				ToolbarItemName = "sort!";
				ToolbarItemText = "按指定的顺序进行排序";
				// Order 40 ends the data-editing group of buttons.
				ToolbarItemOrder = new PBInt(40);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_edit_rec.m_search.destroy:0275
			[PBEvent(name="destroy", script="m_mainmenu.m_edit_rec.m_search.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_search()
			{
				_init();
			}
		}
		#endregion

	}
	#endregion

	#region c__m_data

	/// <summary>
	/// Settings heading with twelve children. Most of them open setup windows or fire setup events
	/// on the owning window.
	/// </summary>
	public class c__m_data : PBMenu
	{
		public c__m_chg_pwd m_chg_pwd;
		public c__m_send m_send;
		public c__m_dataid m_dataid;
		public c__m_kuaidi_design m_kuaidi_design;
		public c__m_0 m_0;
		public c__m_kuaidi_sort m_kuaidi_sort;
		public c__m_taobaosend m_taobaosend;
		public c__m_sendsms m_sendsms;
		public c__m_配送区域 m_配送区域;
		public c__m_title m_title;
		public c__m_1 m_1;
		public c__m_design9999 m_design9999;

		#region m_mainmenu.m_data.create:0282
		[PBEvent(name="create", script="m_mainmenu.m_data.create")]
		public override void create()
		{
			InitMenu(MenuType.MenuBar2);
			base.create();

			// Label "Settings", with D as the accelerator.
			Text = "设定(&D)";
			MenuTextColor = new PBLong(134217735);
			MenuBackColor = new PBLong(134217732);
			MenuHighlightColor = new PBLong(134217741);
			TextSize = new PBInt(8);
			Weight = new PBInt(400);
			FaceName = new PBString("Tahoma");
			TitleBackColor = new PBLong(134217730);
			BitmapBackColor = new PBLong(12632256);
			MenuBitmaps = new PBBoolean(true);
			TitleGradient = new PBBoolean(true);
			ToolbarTextColor = new PBLong(134217746);
			ToolbarBackColor = new PBLong(67108864);
			ToolbarHighlightColor = new PBLong(134217741);
			ToolbarGradient = new PBBoolean(true);
			BitmapGradient = new PBBoolean(true);
			// Twelve children are created here. m_0 and m_1 are created and attached like the
			// rest.
			m_chg_pwd = (c__m_chg_pwd)CreateInstance(this, "c__m_chg_pwd");
			m_send = (c__m_send)CreateInstance(this, "c__m_send");
			m_dataid = (c__m_dataid)CreateInstance(this, "c__m_dataid");
			m_kuaidi_design = (c__m_kuaidi_design)CreateInstance(this, "c__m_kuaidi_design");
			m_0 = (c__m_0)CreateInstance(this, "c__m_0");
			m_kuaidi_sort = (c__m_kuaidi_sort)CreateInstance(this, "c__m_kuaidi_sort");
			m_taobaosend = (c__m_taobaosend)CreateInstance(this, "c__m_taobaosend");
			m_sendsms = (c__m_sendsms)CreateInstance(this, "c__m_sendsms");
			m_配送区域 = (c__m_配送区域)CreateInstance(this, "c__m_配送区域");
			m_title = (c__m_title)CreateInstance(this, "c__m_title");
			m_1 = (c__m_1)CreateInstance(this, "c__m_1");
			m_design9999 = (c__m_design9999)CreateInstance(this, "c__m_design9999");
			// Appended in order: m_chg_pwd at slot 1, m_0 at 5, m_配送区域 at 9, m_1 at 11 and
			// m_design9999 at 12. Moving a line moves the item in the drop-down.
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_chg_pwd;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_send;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_dataid;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_kuaidi_design;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_0;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_kuaidi_sort;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_taobaosend;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_sendsms;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_配送区域;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_title;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_1;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_design9999;
		}
		#endregion

		#region m_mainmenu.m_data.destroy:0283
		[PBEvent(name="destroy", script="m_mainmenu.m_data.destroy")]
		public override void destroy()
		{
			// The base destroy runs before the twelve children are released. The list below must
			// stay in step with the one in create.
			base.destroy();

			((IPBSession)PBSession.CurrentSession).DestroyObject(m_chg_pwd);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_send);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_dataid);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_kuaidi_design);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_0);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_kuaidi_sort);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_taobaosend);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_sendsms);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_配送区域);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_title);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_1);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_design9999);
		}
		#endregion

		public c__m_data()
		{
			_init();
		}

		#region c__m_chg_pwd

		/// <summary>
		/// Change-password item.
		/// </summary>
		public class c__m_chg_pwd : PBMenu
		{

			#region m_mainmenu.m_data.m_chg_pwd.clicked:0289
			[PBEvent(name="clicked", script="m_mainmenu.m_data.m_chg_pwd.clicked")]
			public override void clicked()
			{
				// Opens the window held in the application's w_passwordchage field. The field is
				// passed by ref so Open can store the instance there.
				PBSystemFunctions.Open<c__w_passwordchage>(ref ((c__eprint)this.GetCurrentApplication()).w_passwordchage);
			}
			#endregion

			#region m_mainmenu.m_data.m_chg_pwd.create:0287
			[PBEvent(name="create", script="m_mainmenu.m_data.m_chg_pwd.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Change password", with no accelerator and no toolbar button.
				Text = "修改口令";
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_data.m_chg_pwd.destroy:0288
			[PBEvent(name="destroy", script="m_mainmenu.m_data.m_chg_pwd.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_chg_pwd()
			{
				_init();
			}
		}
		#endregion

		#region c__m_send

		/// <summary>
		/// Sender-information item.
		/// </summary>
		public class c__m_send : PBMenu
		{

			#region m_mainmenu.m_data.m_send.clicked:0297
			[PBEvent(name="clicked", script="m_mainmenu.m_data.m_send.clicked")]
			public override void clicked()
			{
				// Opens the window kept in the application's w_send field. It does not fire
				// ue_send, which belongs to another item below.
				PBSystemFunctions.Open<c__w_send>(ref ((c__eprint)this.GetCurrentApplication()).w_send);
			}
			#endregion

			#region m_mainmenu.m_data.m_send.create:0295
			[PBEvent(name="create", script="m_mainmenu.m_data.m_send.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Sender information".
				Text = "发货人信息";
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_data.m_send.destroy:0296
			[PBEvent(name="destroy", script="m_mainmenu.m_data.m_send.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_send()
			{
				_init();
			}
		}
		#endregion

		#region c__m_dataid

		/// <summary>
		/// Item that opens the window kept in the application's w_invoice field.
		/// </summary>
		public class c__m_dataid : PBMenu
		{

			#region m_mainmenu.m_data.m_dataid.clicked:0302
			[PBEvent(name="clicked", script="m_mainmenu.m_data.m_dataid.clicked")]
			public override void clicked()
			{
				// The field passed by ref receives the window instance that Open creates. The
				// return value is not checked.
				PBSystemFunctions.Open<c__w_invoice>(ref ((c__eprint)this.GetCurrentApplication()).w_invoice);
			}
			#endregion

			#region m_mainmenu.m_data.m_dataid.create:0300
			[PBEvent(name="create", script="m_mainmenu.m_data.m_dataid.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Courier template list".
				Text = "快递模板列表";
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_data.m_dataid.destroy:0301
			[PBEvent(name="destroy", script="m_mainmenu.m_data.m_dataid.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_dataid()
			{
				_init();
			}
		}
		#endregion

		#region c__m_kuaidi_design

		/// <summary>
		/// Courier template design item, routed through the owning window.
		/// </summary>
		public class c__m_kuaidi_design : PBMenu
		{

			#region m_mainmenu.m_data.m_kuaidi_design.clicked:0308
			[PBEvent(name="clicked", script="m_mainmenu.m_data.m_kuaidi_design.clicked")]
			public override void clicked()
			{
				// Fires ue_design on the owning window rather than opening a window directly, so
				// the result depends on which window carries the menu.
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_design
					l_wind.TriggerEvent(new PBString("ue_design"));
				}
			}
			#endregion

			#region m_mainmenu.m_data.m_kuaidi_design.create:0306
			[PBEvent(name="create", script="m_mainmenu.m_data.m_kuaidi_design.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Courier template design". It has no toolbar button.
				Text = "快递模板设计";
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_data.m_kuaidi_design.destroy:0307
			[PBEvent(name="destroy", script="m_mainmenu.m_data.m_kuaidi_design.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_kuaidi_design()
			{
				_init();
			}
		}
		#endregion

		#region c__m_0

		/// <summary>
		/// Sets only the shared style: no Text, no toolbar entry and no clicked handler.
		/// </summary>
		public class c__m_0 : PBMenu
		{

			#region m_mainmenu.m_data.m_0.create:0313
			[PBEvent(name="create", script="m_mainmenu.m_data.m_0.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_data.m_0.destroy:0314
			[PBEvent(name="destroy", script="m_mainmenu.m_data.m_0.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_0()
			{
				_init();
			}
		}
		#endregion

		#region c__m_kuaidi_sort

		/// <summary>
		/// Item that generates tracking numbers.
		/// </summary>
		public class c__m_kuaidi_sort : PBMenu
		{

			#region m_mainmenu.m_data.m_kuaidi_sort.clicked:0320
			/// <summary>
			/// Fires ue_kuaidi_sort on the owning window, which performs the number generation.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_data.m_kuaidi_sort.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_kuaidi_sort
					l_wind.TriggerEvent(new PBString("ue_kuaidi_sort"));
				}
			}
			#endregion

			#region m_mainmenu.m_data.m_kuaidi_sort.create:0318
			[PBEvent(name="create", script="m_mainmenu.m_data.m_kuaidi_sort.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Generate tracking numbers".
				Text = "生成快递单号";
				ToolbarItemName = "group!";
				// The toolbar text tells the user to assign each order's courier template first
				// and then press this button. Nothing in this menu checks that this was done.
				ToolbarItemText = "先设定好订单对应的快递模板，点此按钮自动生成快递单号";
				// Order 41 starts the settings-heading buttons, right after sort at 40.
				ToolbarItemOrder = new PBInt(41);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_data.m_kuaidi_sort.destroy:0319
			[PBEvent(name="destroy", script="m_mainmenu.m_data.m_kuaidi_sort.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_kuaidi_sort()
			{
				_init();
			}
		}
		#endregion

		#region c__m_taobaosend

		/// <summary>
		/// Item that marks orders as shipped in the online shop.
		/// </summary>
		public class c__m_taobaosend : PBMenu
		{

			#region m_mainmenu.m_data.m_taobaosend.clicked:0326
			/// <summary>
			/// Fires ue_send on the owning window. The event name is unrelated to the w_send window
			/// opened by the sender-information item.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_data.m_taobaosend.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_send
					l_wind.TriggerEvent(new PBString("ue_send"));
				}
			}
			#endregion

			#region m_mainmenu.m_data.m_taobaosend.create:0324
			[PBEvent(name="create", script="m_mainmenu.m_data.m_taobaosend.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Shop dispatch".
				Text = "淘宝发货";
				ToolbarItemName = "custom085!";
				// The toolbar text says tracking numbers are filled into the online shop
				// automatically and the goods are marked as shipped.
				ToolbarItemText = "自动将快递单号填淘宝上，并发货";
				// Order 42.
				ToolbarItemOrder = new PBInt(42);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_data.m_taobaosend.destroy:0325
			[PBEvent(name="destroy", script="m_mainmenu.m_data.m_taobaosend.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_taobaosend()
			{
				_init();
			}
		}
		#endregion

		#region c__m_sendsms

		/// <summary>
		/// Item that sends text messages to buyers.
		/// </summary>
		public class c__m_sendsms : PBMenu
		{

			#region m_mainmenu.m_data.m_sendsms.clicked:0332
			/// <summary>
			/// Fires ue_sms. The recipients and message content come from the owning window.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_data.m_sendsms.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_sms
					l_wind.TriggerEvent(new PBString("ue_sms"));
				}
			}
			#endregion

			#region m_mainmenu.m_data.m_sendsms.create:0330
			[PBEvent(name="create", script="m_mainmenu.m_data.m_sendsms.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Send SMS". The toolbar text reads "Send a text message to the buyer".
				Text = "发送短信";
				ToolbarItemName = "custom025!";
				ToolbarItemText = "发送短信给买家";
				// Order 43.
				ToolbarItemOrder = new PBInt(43);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_data.m_sendsms.destroy:0331
			[PBEvent(name="destroy", script="m_mainmenu.m_data.m_sendsms.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_sendsms()
			{
				_init();
			}
		}
		#endregion

		#region c__m_配送区域

		/// <summary>
		/// Delivery-area item.
		/// </summary>
		public class c__m_配送区域 : PBMenu
		{

			#region m_mainmenu.m_data.m_配送区域.clicked:0338
			/// <summary>
			/// Fires ue_area on the owning window.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_data.m_配送区域.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_area
					l_wind.TriggerEvent(new PBString("ue_area"));
				}
			}
			#endregion

			#region m_mainmenu.m_data.m_配送区域.create:0336
			[PBEvent(name="create", script="m_mainmenu.m_data.m_配送区域.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Delivery area".
				Text = "配送区域";
				ToolbarItemName = "oval!";
				// The toolbar text says it shows which areas the courier can deliver to for the
				// customer's region.
				ToolbarItemText = "查看客户地区快递公司可配送区域";
				// Order 44 is the highest order below exit's 100, so this button sits just before
				// exit.
				ToolbarItemOrder = new PBInt(44);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_data.m_配送区域.destroy:0337
			[PBEvent(name="destroy", script="m_mainmenu.m_data.m_配送区域.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_配送区域()
			{
				_init();
			}
		}
		#endregion

		#region c__m_title

		/// <summary>
		/// Item for setting short names of goods.
		/// </summary>
		public class c__m_title : PBMenu
		{

			#region m_mainmenu.m_data.m_title.create:0343
			[PBEvent(name="create", script="m_mainmenu.m_data.m_title.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Item short-name settings". It has no toolbar button.
				Text = "宝贝简称设置";
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_data.m_title.destroy:0344
			[PBEvent(name="destroy", script="m_mainmenu.m_data.m_title.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			#region m_mainmenu.m_data.m_title.clicked:0345
			/// <summary>
			/// Fires ue_sname on the owning window, even though this member is called m_title.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_data.m_title.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_sname
					l_wind.TriggerEvent(new PBString("ue_sname"));
				}
			}
			#endregion

			public c__m_title()
			{
				_init();
			}
		}
		#endregion

		#region c__m_1

		/// <summary>
		/// Like m_0, it sets only the shared style: no Text, no toolbar entry and no clicked
		/// handler.
		/// </summary>
		public class c__m_1 : PBMenu
		{

			#region m_mainmenu.m_data.m_1.create:0349
			[PBEvent(name="create", script="m_mainmenu.m_data.m_1.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_data.m_1.destroy:0350
			[PBEvent(name="destroy", script="m_mainmenu.m_data.m_1.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_1()
			{
				_init();
			}
		}
		#endregion

		#region c__m_design9999

		/// <summary>
		/// Table design item.
		/// </summary>
		public class c__m_design9999 : PBMenu
		{

			#region m_mainmenu.m_data.m_design9999.clicked:0355
			/// <summary>
			/// Fires ue_design_9999. This is a separate event from ue_design, used by the courier
			/// template design item.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_data.m_design9999.clicked")]
			public override void clicked()
			{
				PBWindow l_wind = null;
				l_wind = ParentWindow;
				if(PBCoreFunctions.IsValid(l_wind))
				{
					// ue_design_9999
					l_wind.TriggerEvent(new PBString("ue_design_9999"));
				}
			}
			#endregion

			#region m_mainmenu.m_data.m_design9999.create:0353
			[PBEvent(name="create", script="m_mainmenu.m_data.m_design9999.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Design table". It has no toolbar button.
				Text = "设计表格";
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_data.m_design9999.destroy:0354
			[PBEvent(name="destroy", script="m_mainmenu.m_data.m_design9999.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_design9999()
			{
				_init();
			}
		}
		#endregion

	}
	#endregion

	#region c__m_point

	/// <summary>
	/// Renewal heading with a single item.
	/// </summary>
	public class c__m_point : PBMenu
	{
		public c__m_pay m_pay;

		#region m_mainmenu.m_point.create:0361
		[PBEvent(name="create", script="m_mainmenu.m_point.create")]
		public override void create()
		{
			InitMenu(MenuType.MenuBar2);
			base.create();

			// Label "Renewal management", with H as the accelerator.
			Text = "续费管理(&H)";
			MenuTextColor = new PBLong(134217735);
			MenuBackColor = new PBLong(134217732);
			MenuHighlightColor = new PBLong(134217741);
			TextSize = new PBInt(8);
			Weight = new PBInt(400);
			FaceName = new PBString("Tahoma");
			TitleBackColor = new PBLong(134217730);
			BitmapBackColor = new PBLong(12632256);
			MenuBitmaps = new PBBoolean(true);
			TitleGradient = new PBBoolean(true);
			ToolbarTextColor = new PBLong(134217746);
			ToolbarBackColor = new PBLong(67108864);
			ToolbarHighlightColor = new PBLong(134217741);
			ToolbarGradient = new PBBoolean(true);
			BitmapGradient = new PBBoolean(true);
			// The only child, appended at slot 1 of an empty Item array.
			m_pay = (c__m_pay)CreateInstance(this, "c__m_pay");
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_pay;
		}
		#endregion

		#region m_mainmenu.m_point.destroy:0362
		[PBEvent(name="destroy", script="m_mainmenu.m_point.destroy")]
		public override void destroy()
		{
			// The base destroy runs before the single child is released.
			base.destroy();

			((IPBSession)PBSession.CurrentSession).DestroyObject(m_pay);
		}
		#endregion

		public c__m_point()
		{
			_init();
		}

		#region c__m_pay

		/// <summary>
		/// Renewal item that opens a web page.
		/// </summary>
		public class c__m_pay : PBMenu
		{

			#region m_mainmenu.m_point.m_pay.clicked:0368
			[PBEvent(name="clicked", script="m_mainmenu.m_point.m_pay.clicked")]
			public override void clicked()
			{
				// Starts at the PBString default and is overwritten by the lookup below.
				PBString l_tip = PBString.DefaultValue;
				PBInet l_inet = null;

				// A fresh Internet service object is created on each click. It is used only to
				// hand the link to the system.
				l_inet = (PBInet)CreateInstance(typeof(PBInet));
				// Asks the application's gnv_appservice for tip 100 and treats the returned text
				// as the address to open. The cast requires the application to be a c__eprint.
				l_tip = ((c__eprint)this.GetCurrentApplication()).gnv_appservice.of_gettip((PBLong)100);
				// An empty answer falls back to a fixed product-page link, so the click still
				// opens a page when the lookup returns nothing.
				if(l_tip == "")
				{
					l_tip = "http://item.taobao.com/item.htm?id=10000000000";
				}
				// Hands the address to the system's default browser. The result is not checked, so
				// a failure to open it is not reported.
				l_inet.HyperlinkToURL(l_tip);
			}
			#endregion

			#region m_mainmenu.m_point.m_pay.create:0366
			[PBEvent(name="create", script="m_mainmenu.m_point.m_pay.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "Renew now".
				Text = "我要续费";
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_point.m_pay.destroy:0367
			[PBEvent(name="destroy", script="m_mainmenu.m_point.m_pay.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_pay()
			{
				_init();
			}
		}
		#endregion

	}
	#endregion

	#region c__m_help

	/// <summary>
	/// Help heading: a quick guide, the print log and the about box.
	/// </summary>
	public class c__m_help : PBMenu
	{
		public c__m_helpmain m_helpmain;
		public c__m_printlog m_printlog;
		public c__m_help_about m_help_about;

		#region m_mainmenu.m_help.create:0373
		[PBEvent(name="create", script="m_mainmenu.m_help.create")]
		public override void create()
		{
			InitMenu(MenuType.MenuBar2);
			base.create();

			// Label "Help", with H as the accelerator.
			Text = "帮助(&H)";
			MenuTextColor = new PBLong(134217735);
			MenuBackColor = new PBLong(134217732);
			MenuHighlightColor = new PBLong(134217741);
			TextSize = new PBInt(8);
			Weight = new PBInt(400);
			FaceName = new PBString("Tahoma");
			TitleBackColor = new PBLong(134217730);
			BitmapBackColor = new PBLong(12632256);
			MenuBitmaps = new PBBoolean(true);
			TitleGradient = new PBBoolean(true);
			ToolbarTextColor = new PBLong(134217746);
			ToolbarBackColor = new PBLong(67108864);
			ToolbarHighlightColor = new PBLong(134217741);
			ToolbarGradient = new PBBoolean(true);
			BitmapGradient = new PBBoolean(true);
			// Three items are created, and each is attached and later released in the same order.
			m_helpmain = (c__m_helpmain)CreateInstance(this, "c__m_helpmain");
			m_printlog = (c__m_printlog)CreateInstance(this, "c__m_printlog");
			m_help_about = (c__m_help_about)CreateInstance(this, "c__m_help_about");
			// The quick guide lands at slot 1, the print log at 2 and about at 3.
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_helpmain;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_printlog;
			Item[Item.Extend((int)(PBCoreFunctions.UpperBound(Item) + 1))] = m_help_about;
		}
		#endregion

		#region m_mainmenu.m_help.destroy:0374
		[PBEvent(name="destroy", script="m_mainmenu.m_help.destroy")]
		public override void destroy()
		{
			// The base destroy runs before the three items are released.
			base.destroy();

			((IPBSession)PBSession.CurrentSession).DestroyObject(m_helpmain);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_printlog);
			((IPBSession)PBSession.CurrentSession).DestroyObject(m_help_about);
		}
		#endregion

		public c__m_help()
		{
			_init();
		}

		#region c__m_helpmain

		/// <summary>
		/// Quick-guide item. It is the only item here with a keyboard shortcut.
		/// </summary>
		public class c__m_helpmain : PBMenu
		{

			#region m_mainmenu.m_help.m_helpmain.create:0379
			[PBEvent(name="create", script="m_mainmenu.m_help.m_helpmain.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// The tab separates the label "Operating procedure guide" from the F1 hint, which
				// is shown at the right edge of the menu.
				Text = "操作流程说明\tF1";
				// Shortcut binds the key through this numeric code, while the F1 in Text is only a
				// label. Changing one does not change the other, so the two must be edited
				// together.
				Shortcut = new PBInt(112);
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_help.m_helpmain.destroy:0380
			[PBEvent(name="destroy", script="m_mainmenu.m_help.m_helpmain.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			#region m_mainmenu.m_help.m_helpmain.clicked:0381
			/// <summary>
			/// Opens the quick-help window through the application's w_quickhelp field, passed by
			/// ref so Open can store the instance.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_help.m_helpmain.clicked")]
			public override void clicked()
			{
				// Open(w_quickhelp)
				PBSystemFunctions.Open<c__w_quickhelp>(ref ((c__eprint)this.GetCurrentApplication()).w_quickhelp);
			}
			#endregion

			public c__m_helpmain()
			{
				_init();
			}
		}
		#endregion

		#region c__m_printlog

		/// <summary>
		/// Print-log item.
		/// </summary>
		public class c__m_printlog : PBMenu
		{

			#region m_mainmenu.m_help.m_printlog.clicked:0386
			[PBEvent(name="clicked", script="m_mainmenu.m_help.m_printlog.clicked")]
			public override void clicked()
			{
				// Opens the window kept in the application's w_print_log field. The return value
				// is ignored.
				PBSystemFunctions.Open<c__w_print_log>(ref ((c__eprint)this.GetCurrentApplication()).w_print_log);
			}
			#endregion

			#region m_mainmenu.m_help.m_printlog.create:0384
			[PBEvent(name="create", script="m_mainmenu.m_help.m_printlog.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "View print log".
				Text = "查看打印日志";
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_help.m_printlog.destroy:0385
			[PBEvent(name="destroy", script="m_mainmenu.m_help.m_printlog.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			public c__m_printlog()
			{
				_init();
			}
		}
		#endregion

		#region c__m_help_about

		/// <summary>
		/// About item.
		/// </summary>
		public class c__m_help_about : PBMenu
		{

			#region m_mainmenu.m_help.m_help_about.create:0391
			[PBEvent(name="create", script="m_mainmenu.m_help.m_help_about.create")]
			public override void create()
			{
				InitMenu(MenuType.MenuBar2);
				base.create();

				// Label "About this software...", with A as the accelerator. The dots mark an item
				// that opens a window.
				Text = "关于本软件...(&A)";
				MenuTextColor = new PBLong(134217735);
				MenuBackColor = new PBLong(134217732);
				MenuHighlightColor = new PBLong(134217741);
				TextSize = new PBInt(8);
				Weight = new PBInt(400);
				FaceName = new PBString("Tahoma");
				TitleBackColor = new PBLong(134217730);
				BitmapBackColor = new PBLong(12632256);
				MenuBitmaps = new PBBoolean(true);
				TitleGradient = new PBBoolean(true);
				ToolbarTextColor = new PBLong(134217746);
				ToolbarBackColor = new PBLong(67108864);
				ToolbarHighlightColor = new PBLong(134217741);
				ToolbarGradient = new PBBoolean(true);
				BitmapGradient = new PBBoolean(true);
			}
			#endregion

			#region m_mainmenu.m_help.m_help_about.destroy:0392
			[PBEvent(name="destroy", script="m_mainmenu.m_help.m_help_about.destroy")]
			public override void destroy()
			{
				base.destroy();
			}
			#endregion

			#region m_mainmenu.m_help.m_help_about.clicked:0393
			/// <summary>
			/// Opens the version window through the application's w_ver field, passed by ref so
			/// Open can store the instance.
			/// </summary>
			[PBEvent(name="clicked", script="m_mainmenu.m_help.m_help_about.clicked")]
			public override void clicked()
			{
				// Open(W_ver)
				PBSystemFunctions.Open<c__w_ver>(ref ((c__eprint)this.GetCurrentApplication()).w_ver);
			}
			#endregion

			public c__m_help_about()
			{
				_init();
			}
		}
		#endregion

	}
	#endregion
}

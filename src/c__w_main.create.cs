public partial class c__w_main:Sybase.PowerBuilder.Win.PBWindow {

	/// <summary>
	/// Runs on creation. It builds the menu and every child control, then registers all of them in
	/// the window's Control array. Each control field must be assigned before the array is built on
	/// the last line, because that array takes the field values as they stand at that moment.
	/// </summary>
	[Sybase.PowerBuilder.PBEvent("create")]
	public override void create()
	{
		// The main menu is instantiated only when MenuName is exactly "m_mainmenu". With any other
		// name, MenuID is left untouched here.
		if ((bool)(MenuName == new Sybase.PowerBuilder.PBString("m_mainmenu"))) {
			MenuID = (Sybase.PowerBuilder.Win.PBMenu) CreateInstance(this, typeof(c__m_mainmenu))
;
		}

		// Each control is created by its nested type name, with this window passed as its parent.
		// The creation order here matches the order of the Control array list below and of the
		// destroy sequence.
		cb_export = (c__cb_export) CreateInstance(this, "c__cb_export");
		dw_sum_log = (c__dw_sum_log) CreateInstance(this, "c__dw_sum_log");
		cb_sname = (c__cb_sname) CreateInstance(this, "c__cb_sname");
		dw_printsale_log = (c__dw_printsale_log) CreateInstance(this, "c__dw_printsale_log");
		dw_print_log = (c__dw_print_log) CreateInstance(this, "c__dw_print_log");
		cbx_auto = (c__cbx_auto) CreateInstance(this, "c__cbx_auto");
		cbx_sortflag = (c__cbx_sortflag) CreateInstance(this, "c__cbx_sortflag");
		cbx_sort = (c__cbx_sort) CreateInstance(this, "c__cbx_sort");
		cb_sale = (c__cb_sale) CreateInstance(this, "c__cb_sale");
		cb_fenxiao = (c__cb_fenxiao) CreateInstance(this, "c__cb_fenxiao");
		cb_sort = (c__cb_sort) CreateInstance(this, "c__cb_sort");
		pb_5 = (c__pb_5) CreateInstance(this, "c__pb_5");
		pb_4 = (c__pb_4) CreateInstance(this, "c__pb_4");
		pb_3 = (c__pb_3) CreateInstance(this, "c__pb_3");
		pb_2 = (c__pb_2) CreateInstance(this, "c__pb_2");
		pb_1 = (c__pb_1) CreateInstance(this, "c__pb_1");
		dw_sname = (c__dw_sname) CreateInstance(this, "c__dw_sname");
		cb_msms = (c__cb_msms) CreateInstance(this, "c__cb_msms");
		dw_kuaidino = (c__dw_kuaidino) CreateInstance(this, "c__dw_kuaidino");
		shl_title2 = (c__shl_title2) CreateInstance(this, "c__shl_title2");
		shl_title1 = (c__shl_title1) CreateInstance(this, "c__shl_title1");
		st_smspoint = (c__st_smspoint) CreateInstance(this, "c__st_smspoint");
		phl_smspoint = (c__phl_smspoint) CreateInstance(this, "c__phl_smspoint");
		dw_area = (c__dw_area) CreateInstance(this, "c__dw_area");
		em_title = (c__em_title) CreateInstance(this, "c__em_title");
		dw_print = (c__dw_print) CreateInstance(this, "c__dw_print");
		dw_order = (c__dw_order) CreateInstance(this, "c__dw_order");
		cb_msg = (c__cb_msg) CreateInstance(this, "c__cb_msg");
		cb_print = (c__cb_print) CreateInstance(this, "c__cb_print");
		cb_send = (c__cb_send) CreateInstance(this, "c__cb_send");
		phl_point = (c__phl_point) CreateInstance(this, "c__phl_point");
		dw_invoice = (c__dw_invoice) CreateInstance(this, "c__dw_invoice");
		dw_send = (c__dw_send) CreateInstance(this, "c__dw_send");
		st_point = (c__st_point) CreateInstance(this, "c__st_point");
		uo_start = (c__uo_start) CreateInstance(this, "c__uo_start");
		uo_end = (c__uo_end) CreateInstance(this, "c__uo_end");
		st_4 = (c__st_4) CreateInstance(this, "c__st_4");
		st_1 = (c__st_1) CreateInstance(this, "c__st_1");
		st_2 = (c__st_2) CreateInstance(this, "c__st_2");
		st_3 = (c__st_3) CreateInstance(this, "c__st_3");
		rb_1 = (c__rb_1) CreateInstance(this, "c__rb_1");
		rb_2 = (c__rb_2) CreateInstance(this, "c__rb_2");
		rb_3 = (c__rb_3) CreateInstance(this, "c__rb_3");
		rb_4 = (c__rb_4) CreateInstance(this, "c__rb_4");
		gb_1 = (c__gb_1) CreateInstance(this, "c__gb_1");
		gb_2 = (c__gb_2) CreateInstance(this, "c__gb_2");
		gb_3 = (c__gb_3) CreateInstance(this, "c__gb_3");
		gb_4 = (c__gb_4) CreateInstance(this, "c__gb_4");
		gb_5 = (c__gb_5) CreateInstance(this, "c__gb_5");
		dw_1 = (c__dw_1) CreateInstance(this, "c__dw_1");
		// The bounds 1 to 50 must match the 50 controls listed. The list order sets each control's
		// index, so cb_export is Control[1] and dw_1 is Control[50]. Adding or removing a control
		// means changing the creation line, this list, its upper bound and destroy together.
		Control.AssignFrom(new Sybase.PowerBuilder.PBBoundedArray(typeof(Sybase.PowerBuilder.Win.PBDragObject), new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[]{1, 50}), new Sybase.PowerBuilder.Win.PBDragObject[]{cb_export, dw_sum_log, cb_sname, dw_printsale_log, dw_print_log, cbx_auto, cbx_sortflag, cbx_sort, cb_sale, cb_fenxiao, cb_sort, pb_5, pb_4, pb_3, pb_2, pb_1, dw_sname, cb_msms, dw_kuaidino, shl_title2, shl_title1, st_smspoint, phl_smspoint, dw_area, em_title, dw_print, dw_order, cb_msg, cb_print, cb_send, phl_point, dw_invoice, dw_send, st_point, uo_start, uo_end, st_4, st_1, st_2, st_3, rb_1, rb_2, rb_3, rb_4, gb_1, gb_2, gb_3, gb_4, gb_5, dw_1}));
	}


	/// <summary>
	/// Releases the menu and then each of the 50 controls through the current session, in the same
	/// order they were created.
	/// </summary>
	[Sybase.PowerBuilder.PBEvent("destroy")]
	public override void destroy()
	{
		// The IsValid check guards against a MenuID that was never created, which happens when
		// MenuName differs from "m_mainmenu" in create. It also covers a menu that is already
		// gone. The controls below are destroyed without such a check.
		if ((bool)Sybase.PowerBuilder.PBSystemFunctions.IsValid(MenuID)) {
			((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(MenuID);
		}
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(cb_export);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(dw_sum_log);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(cb_sname);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(dw_printsale_log);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(dw_print_log);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(cbx_auto);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(cbx_sortflag);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(cbx_sort);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(cb_sale);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(cb_fenxiao);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(cb_sort);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(pb_5);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(pb_4);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(pb_3);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(pb_2);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(pb_1);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(dw_sname);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(cb_msms);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(dw_kuaidino);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(shl_title2);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(shl_title1);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(st_smspoint);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(phl_smspoint);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(dw_area);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(em_title);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(dw_print);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(dw_order);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(cb_msg);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(cb_print);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(cb_send);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(phl_point);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(dw_invoice);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(dw_send);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(st_point);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(uo_start);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(uo_end);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(st_4);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(st_1);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(st_2);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(st_3);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(rb_1);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(rb_2);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(rb_3);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(rb_4);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(gb_1);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(gb_2);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(gb_3);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(gb_4);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(gb_5);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(dw_1);
	}

	/// <summary>
	/// On open, loads the window's persisted settings from app.ini in the application's gs_path
	/// folder, all from the "taobao" section. It then captures the window layout and finally calls
	/// of_getdata, returning 0.
	/// </summary>
	[Sybase.PowerBuilder.PBEvent("open")]
	[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.Event453)]
	public override Sybase.PowerBuilder.PBLong open() {
		// These three locals start as the PBString default and are overwritten by the
		// ProfileString reads below.
		var ls_auto = Sybase.PowerBuilder.PBString.DefaultValue;
		var ls_sort = Sybase.PowerBuilder.PBString.DefaultValue;
		var ls_sortflag = Sybase.PowerBuilder.PBString.DefaultValue;

		// ProfileInt falls back to 1000 when the "title" key or the file is missing. The value
		// lands in the application-wide gl_title, so other windows see it too. For example, with
		// no key present, gl_title becomes 1000 and em_title displays "1000".
		c__eprint.GetCurrentApplication().gl_title = (Sybase.PowerBuilder.PBLong)Sybase.PowerBuilder.Win.PBSystemFunctions.ProfileInt(c__eprint.GetCurrentApplication().gs_path + new Sybase.PowerBuilder.PBString(@"\app.ini"), new Sybase.PowerBuilder.PBString("taobao"), new Sybase.PowerBuilder.PBString("title"), new Sybase.PowerBuilder.PBInt(1000));
		em_title.Text = Sybase.PowerBuilder.PBSystemFunctions.String((Sybase.PowerBuilder.PBAny)c__eprint.GetCurrentApplication().gl_title);
		// The defaults differ per key: auto falls back to "n", while sort and sortflag fall back
		// to "y". A fresh app.ini therefore opens with cbx_auto unchecked and both sort boxes
		// checked.
		ls_auto = Sybase.PowerBuilder.Win.PBSystemFunctions.ProfileString(c__eprint.GetCurrentApplication().gs_path + new Sybase.PowerBuilder.PBString(@"\app.ini"), new Sybase.PowerBuilder.PBString("taobao"), new Sybase.PowerBuilder.PBString("auto"), new Sybase.PowerBuilder.PBString("n"));
		ls_sort = Sybase.PowerBuilder.Win.PBSystemFunctions.ProfileString(c__eprint.GetCurrentApplication().gs_path + new Sybase.PowerBuilder.PBString(@"\app.ini"), new Sybase.PowerBuilder.PBString("taobao"), new Sybase.PowerBuilder.PBString("sort"), new Sybase.PowerBuilder.PBString("y"));
		ls_sortflag = Sybase.PowerBuilder.Win.PBSystemFunctions.ProfileString(c__eprint.GetCurrentApplication().gs_path + new Sybase.PowerBuilder.PBString(@"\app.ini"), new Sybase.PowerBuilder.PBString("taobao"), new Sybase.PowerBuilder.PBString("sortflag"), new Sybase.PowerBuilder.PBString("y"));
		// Only the exact value "y" checks the box. Any other stored value, including an empty
		// string or "n", leaves it unchecked.
		if ((bool)(ls_auto == new Sybase.PowerBuilder.PBString("y"))) {
			cbx_auto.Checked = new Sybase.PowerBuilder.PBBoolean(true);
		} else {
			cbx_auto.Checked = new Sybase.PowerBuilder.PBBoolean(false);
		}
		// The same rule applies to the sort setting: only "y" checks cbx_sort.
		if ((bool)(ls_sort == new Sybase.PowerBuilder.PBString("y"))) {
			cbx_sort.Checked = new Sybase.PowerBuilder.PBBoolean(true);
		} else {
			cbx_sort.Checked = new Sybase.PowerBuilder.PBBoolean(false);
		}
		// The same rule applies to sortflag: only "y" checks cbx_sortflag.
		if ((bool)(ls_sortflag == new Sybase.PowerBuilder.PBString("y"))) {
			cbx_sortflag.Checked = new Sybase.PowerBuilder.PBBoolean(true);
		} else {
			cbx_sortflag.Checked = new Sybase.PowerBuilder.PBBoolean(false);
		}
		// gf_openwindow receives this window, and a clone of its result is kept in it_window. The
		// resize event reuses that clone on every resize, so this must run before any resize that
		// should use the captured layout.
		it_window = (c__st_window)Sybase.PowerBuilder.PBSystemFunctions.PBClone(c__gf_openwindow.gf_openwindow(this));
		// of_getdata is called last, after the checkboxes and it_window have been set from the
		// settings above.
		of_getdata();
		return new Sybase.PowerBuilder.PBLong(0);
	}

	/// <summary>
	/// Resize ignores sizetype and hands the new width and height to gf_resizewindow. It passes a
	/// fresh clone of it_window each time, so the stored structure is given as a copy rather than
	/// shared.
	/// </summary>
	[Sybase.PowerBuilder.PBEvent("resize")]
	[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.Event519)]
	public override Sybase.PowerBuilder.PBLong resize(Sybase.PowerBuilder.PBULong sizetype, Sybase.PowerBuilder.PBInt newwidth, Sybase.PowerBuilder.PBInt newheight) {
		// If resize fires before open has replaced it_window, the structure passed is the default
		// instance created by the field initializer.
		c__gf_resizewindow.gf_resizewindow((c__st_window)Sybase.PowerBuilder.PBSystemFunctions.PBClone(it_window), this, newwidth, newheight);
		return new Sybase.PowerBuilder.PBLong(0);
	}

	/// <summary>
	/// Activate refreshes both labels from application globals each time the window gains focus.
	/// Values changed while another window was active therefore appear on return.
	/// </summary>
	[Sybase.PowerBuilder.PBEvent("activate")]
	public override Sybase.PowerBuilder.PBLong activate() {
		// gs_printdate is shown in st_point as is.
		st_point.Text = c__eprint.GetCurrentApplication().gs_printdate;
		// gl_smspoint is numeric, so it is converted with String before being put in st_smspoint.
		st_smspoint.Text = Sybase.PowerBuilder.PBSystemFunctions.String((Sybase.PowerBuilder.PBAny)c__eprint.GetCurrentApplication().gl_smspoint);
		return new Sybase.PowerBuilder.PBLong(0);
	}

	/// <summary>
	/// it_window starts as a new, empty instance created through the session when the window object
	/// is constructed. open replaces it with the clone of gf_openwindow's result.
	/// </summary>
	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "it_window", null, "w_main", null, null, Sybase.PowerBuilder.PBModifier.None, "")]
	public c__st_window it_window = (c__st_window)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_window));

	/// <summary>
	/// il_point starts at the PBLong default value.
	/// </summary>
	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "il_point", null, "w_main", null, null, Sybase.PowerBuilder.PBModifier.None, "")]
	public Sybase.PowerBuilder.PBLong il_point = Sybase.PowerBuilder.PBLong.DefaultValue;

	/// <summary>
	/// Construction only delegates to _init.
	/// </summary>
	public c__w_main()
	{
		_init();
	}

	/// <summary>
	/// The metadata attribute repeats the values _init assigns: position 4114 by 2260, size 347 by
	/// 104, tab order 110, Arial, text "导出excel". Changing one without the other leaves them out of
	/// step.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollection("X", 4114, typeof(Sybase.PowerBuilder.PBInt),
        "Y", 2260, typeof(Sybase.PowerBuilder.PBInt),
        "Width", 347, typeof(Sybase.PowerBuilder.PBInt),
        "Height", 104, typeof(Sybase.PowerBuilder.PBInt),
        "TabOrder", 110, typeof(Sybase.PowerBuilder.PBInt),
        "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt),
        "Weight", 400, typeof(Sybase.PowerBuilder.PBInt),
        "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString),
        "Text", "导出excel", typeof(Sybase.PowerBuilder.PBString))]
	public class c__cb_export:Sybase.PowerBuilder.Win.PBCommandButton {
		/// <summary>
		/// Clicking opens w_export through the application's w_export reference. The reference is
		/// passed by ref, so the application field ends up pointing at the opened window. The
		/// button always returns 0.
		/// </summary>
		[Sybase.PowerBuilder.PBEvent("clicked")]
		[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.Event8)]
		public override Sybase.PowerBuilder.PBLong clicked() {
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_export>(ref c__eprint.GetCurrentApplication().w_export);
			return new Sybase.PowerBuilder.PBLong(0);
		}

		/// <summary>
		/// Sets geometry and font first, then wires ClickedEvent to clicked, and calls
		/// OnInitialUpdate last, once all properties are in place.
		/// </summary>
		private void _init()
		{
			this.X = new Sybase.PowerBuilder.PBInt(4114);
			this.Y = new Sybase.PowerBuilder.PBInt(2260);
			this.Width = new Sybase.PowerBuilder.PBInt(347);
			this.Height = new Sybase.PowerBuilder.PBInt(104);
			this.TabOrder = new Sybase.PowerBuilder.PBInt(110);
			// In PowerBuilder a negative TextSize is a size in points, so -9 means 9-point text.
			base.TextSize = new Sybase.PowerBuilder.PBInt(-9);
			base.Weight = new Sybase.PowerBuilder.PBInt(400);
			base.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
			base.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			base.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			base.FaceName = new Sybase.PowerBuilder.PBString("Arial");
			base.Text = new Sybase.PowerBuilder.PBString("导出excel");
			// Without this subscription, clicks would never reach the clicked override above.
			base.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

		public c__cb_export()
		{
			_init();
		}
	}

	/// <summary>
	/// This DataWindow starts hidden. Its Tag text, DataObject d_sum_log and position are set both
	/// in this attribute and in _init, so the two must be kept matching.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollection("Tag", "订单合并对应关系表", typeof(Sybase.PowerBuilder.PBString),
        "Visible", false, typeof(Sybase.PowerBuilder.PBBoolean),
        "X", 375, typeof(Sybase.PowerBuilder.PBInt),
        "Y", 752, typeof(Sybase.PowerBuilder.PBInt),
        "Width", 1376, typeof(Sybase.PowerBuilder.PBInt),
        "Height", 400, typeof(Sybase.PowerBuilder.PBInt),
        "TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt),
        "Title", "none", typeof(Sybase.PowerBuilder.PBString),
        "DataObject", "d_sum_log", typeof(Sybase.PowerBuilder.PBString),
        "LiveScroll", true, typeof(Sybase.PowerBuilder.PBBoolean))]
	public class c__dw_sum_log:Sybase.PowerBuilder.Win.PBDataWindow {
		/// <summary>
		/// Applies the hidden state, geometry, tab order and the "none" title, and binds the
		/// d_sum_log definition. It then enables live scrolling and a lowered border, and calls
		/// OnInitialUpdate only after every property is assigned.
		/// </summary>
		private void _init()
		{
			Tag = new Sybase.PowerBuilder.PBString("订单合并对应关系表");
			// Visible false keeps the control off screen until code elsewhere shows it. It is
			// still created, registered in Control[2] and destroyed with the others.
			this.Visible = new Sybase.PowerBuilder.PBBoolean(false);
			this.X = new Sybase.PowerBuilder.PBInt(375);
			this.Y = new Sybase.PowerBuilder.PBInt(752);
			this.Width = new Sybase.PowerBuilder.PBInt(1376);
			this.Height = new Sybase.PowerBuilder.PBInt(400);
			this.TabOrder = new Sybase.PowerBuilder.PBInt(30);
			base.Title = new Sybase.PowerBuilder.PBString("none");
			// Assigning DataObject binds the control to the d_sum_log definition. The LiveScroll
			// and border settings that follow apply to that bound control.
			base.DataObject = new Sybase.PowerBuilder.PBString("d_sum_log");
			base.LiveScroll = new Sybase.PowerBuilder.PBBoolean(true);
			base.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.StyleLowered);
			OnInitialUpdate();
		}

		/// <summary>
		/// Construction only delegates to _init, which applies all the settings above.
		/// </summary>
		public c__dw_sum_log()
		{
			_init();
		}
	}
}

public partial class c__w_main : Sybase.PowerBuilder.Win.PBWindow {
	/// <summary>
	/// The attribute array lists the button's design values as name, value, type triples, the same
	/// values _init assigns below, so a layout or caption change has to be made in both places to
	/// keep them in step.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 1737, typeof(Sybase.PowerBuilder.PBInt), "Y", 2396, typeof(Sybase.PowerBuilder.PBInt), "Width", 471, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 110, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "Text", "设置宝贝简称", typeof(Sybase.PowerBuilder.PBString) })]
	public class c__cb_sname : Sybase.PowerBuilder.Win.PBCommandButton {
		// Handles the button's clicked event and hands the work to the owning window, so this
		// button carries no logic of its own.
		[Sybase.PowerBuilder.PBEventAttribute("clicked")]
		[Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)8)]
		public override Sybase.PowerBuilder.PBLong clicked() {
			// The return value does not depend on what ue_sname does, because the handler always
			// returns 0 once the window's event comes back.
			Sybase.PowerBuilder.PBLong retval;
			((c__w_main)(object)Parent).ue_sname();
			// Zero is the plain result of the clicked event here; nothing in this window reads it.
			retval = new Sybase.PowerBuilder.PBLong(0);
			return retval;
		}

		// Sets the same position, size, tab order, font and caption as the attribute above,
		// subscribes clicked to ClickedEvent and finishes with OnInitialUpdate, so every property
		// is in place before that update runs.
		private void _init() {
			X = new Sybase.PowerBuilder.PBInt(1737);
			Y = new Sybase.PowerBuilder.PBInt(2396);
			Width = new Sybase.PowerBuilder.PBInt(471);
			Height = new Sybase.PowerBuilder.PBInt(104);
			TabOrder = new Sybase.PowerBuilder.PBInt(110);
			// A negative TextSize is PowerBuilder's way of giving the size in points rather than
			// pixels, so -9 means 9 point text.
			TextSize = new Sybase.PowerBuilder.PBInt(-9);
			Weight = new Sybase.PowerBuilder.PBInt(400);
			FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue((Sybase.PowerBuilder.PBFontCharSet)0);
			FontPitch = new Sybase.PowerBuilder.PBFontPitchValue((Sybase.PowerBuilder.PBFontPitch)2);
			FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue((Sybase.PowerBuilder.PBFontFamily)2);
			FaceName = new Sybase.PowerBuilder.PBString("Arial");
			Text = new Sybase.PowerBuilder.PBString("设置宝贝简称");
			// Without this subscription the override above would not be called when the button is
			// pressed, since the event is wired by hand here.
			ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

		// All setup goes through _init, so a new instance has its full layout and event wiring
		// when the constructor returns.
		public c__cb_sname() {
			_init();
		}
	}

	/// <summary>
	/// Unlike the buttons, this DataWindow starts hidden (Visible false) and is bound to the
	/// d_printsale_log data object, with LiveScroll on.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "Visible", false, typeof(Sybase.PowerBuilder.PBBoolean), "X", 1307, typeof(Sybase.PowerBuilder.PBInt), "Y", 1532, typeof(Sybase.PowerBuilder.PBInt), "Width", 686, typeof(Sybase.PowerBuilder.PBInt), "Height", 400, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 40, typeof(Sybase.PowerBuilder.PBInt), "Title", "none", typeof(Sybase.PowerBuilder.PBString), "DataObject", "d_printsale_log", typeof(Sybase.PowerBuilder.PBString), "LiveScroll", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__dw_printsale_log : Sybase.PowerBuilder.Win.PBDataWindow {
		// Only sets layout, border and the DataObject; nothing here retrieves rows, so the control
		// holds no data until other window code fills it.
		private void _init() {
			Visible = new Sybase.PowerBuilder.PBBoolean(false);
			X = new Sybase.PowerBuilder.PBInt(1307);
			Y = new Sybase.PowerBuilder.PBInt(1532);
			Width = new Sybase.PowerBuilder.PBInt(686);
			Height = new Sybase.PowerBuilder.PBInt(400);
			TabOrder = new Sybase.PowerBuilder.PBInt(40);
			Title = new Sybase.PowerBuilder.PBString("none");
			// The DataObject name picks the data object definition the control displays, and a
			// wrong name leaves the control without any columns.
			DataObject = new Sybase.PowerBuilder.PBString("d_printsale_log");
			LiveScroll = new Sybase.PowerBuilder.PBBoolean(true);
			BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue((Sybase.PowerBuilder.PBBorderStyle)5);
			OnInitialUpdate();
		}

		public c__dw_printsale_log() {
			_init();
		}
	}

	/// <summary>
	/// Same hidden DataWindow setup as dw_printsale_log at a different X and tab order, bound to
	/// the d_print_log data object instead.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "Visible", false, typeof(Sybase.PowerBuilder.PBBoolean), "X", 517, typeof(Sybase.PowerBuilder.PBInt), "Y", 1524, typeof(Sybase.PowerBuilder.PBInt), "Width", 686, typeof(Sybase.PowerBuilder.PBInt), "Height", 400, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt), "Title", "none", typeof(Sybase.PowerBuilder.PBString), "DataObject", "d_print_log", typeof(Sybase.PowerBuilder.PBString), "LiveScroll", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__dw_print_log : Sybase.PowerBuilder.Win.PBDataWindow {
		// Mirrors the attribute values: hidden, 686 by 400 at X 517, Y 1524, border style 5, with
		// the DataObject set before OnInitialUpdate runs.
		private void _init() {
			Visible = new Sybase.PowerBuilder.PBBoolean(false);
			X = new Sybase.PowerBuilder.PBInt(517);
			Y = new Sybase.PowerBuilder.PBInt(1524);
			Width = new Sybase.PowerBuilder.PBInt(686);
			Height = new Sybase.PowerBuilder.PBInt(400);
			TabOrder = new Sybase.PowerBuilder.PBInt(30);
			Title = new Sybase.PowerBuilder.PBString("none");
			DataObject = new Sybase.PowerBuilder.PBString("d_print_log");
			LiveScroll = new Sybase.PowerBuilder.PBBoolean(true);
			BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue((Sybase.PowerBuilder.PBBorderStyle)5);
			OnInitialUpdate();
		}

		public c__dw_print_log() {
			_init();
		}
	}

	/// <summary>
	/// Checkbox whose state is saved as the auto key of the taobao section in app.ini; it sits in
	/// the same column (X 1413) as cbx_sort and cbx_sortflag, lowest of the three at Y 2512.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 1413, typeof(Sybase.PowerBuilder.PBInt), "Y", 2512, typeof(Sybase.PowerBuilder.PBInt), "Width", 315, typeof(Sybase.PowerBuilder.PBInt), "Height", 76, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "合并订单", typeof(Sybase.PowerBuilder.PBString) })]
	public class c__cbx_auto : Sybase.PowerBuilder.Win.PBCheckBox {
		// Each click writes the current Checked state to the settings file at once, so the stored
		// value tracks the box without any separate save step.
		[Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)8)]
		[Sybase.PowerBuilder.PBEventAttribute("clicked")]
		public override Sybase.PowerBuilder.PBLong clicked() {
			Sybase.PowerBuilder.PBLong retval;
			// Checked maps to the letter y and unchecked to n; these two strings are the only
			// values this handler ever writes for the key.
			if((bool)Checked) {
				// The file path is gs_path with \app.ini appended, so gs_path is expected to have
				// no trailing separator; for example a gs_path of C:\shop gives C:\shop\app.ini.
				Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString((c__eprint.GetCurrentApplication().gs_path + new Sybase.PowerBuilder.PBString("\\app.ini")), new Sybase.PowerBuilder.PBString("taobao"), new Sybase.PowerBuilder.PBString("auto"), new Sybase.PowerBuilder.PBString("y"));
			}
			else {
				Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString((c__eprint.GetCurrentApplication().gs_path + new Sybase.PowerBuilder.PBString("\\app.ini")), new Sybase.PowerBuilder.PBString("taobao"), new Sybase.PowerBuilder.PBString("auto"), new Sybase.PowerBuilder.PBString("n"));
			}
			// The handler returns 0 whichever branch ran; it does not check whether
			// SetProfileString succeeded.
			retval = new Sybase.PowerBuilder.PBLong(0);
			return retval;
		}

		// Only the caption, the Y position and the key name written in clicked set this checkbox
		// apart from the other two; fonts, colours and size are the same.
		private void _init() {
			X = new Sybase.PowerBuilder.PBInt(1413);
			Y = new Sybase.PowerBuilder.PBInt(2512);
			Width = new Sybase.PowerBuilder.PBInt(315);
			Height = new Sybase.PowerBuilder.PBInt(76);
			TextSize = new Sybase.PowerBuilder.PBInt(-9);
			Weight = new Sybase.PowerBuilder.PBInt(400);
			FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue((Sybase.PowerBuilder.PBFontCharSet)0);
			FontPitch = new Sybase.PowerBuilder.PBFontPitchValue((Sybase.PowerBuilder.PBFontPitch)2);
			FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue((Sybase.PowerBuilder.PBFontFamily)2);
			FaceName = new Sybase.PowerBuilder.PBString("Arial");
			TextColor = new Sybase.PowerBuilder.PBLong(33554432);
			BackColor = new Sybase.PowerBuilder.PBLong(67108864);
			Text = new Sybase.PowerBuilder.PBString("合并订单");
			ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

		public c__cbx_auto() {
			_init();
		}
	}

	/// <summary>
	/// Checkbox kept in app.ini under the taobao section as the sortflag key, placed at Y 2316
	/// between cbx_sort and cbx_auto.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 1413, typeof(Sybase.PowerBuilder.PBInt), "Y", 2316, typeof(Sybase.PowerBuilder.PBInt), "Width", 315, typeof(Sybase.PowerBuilder.PBInt), "Height", 76, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "降序", typeof(Sybase.PowerBuilder.PBString) })]
	public class c__cbx_sortflag : Sybase.PowerBuilder.Win.PBCheckBox {
		// Writes y or n for sortflag on every click, following the same pattern as cbx_auto and
		// cbx_sort but with a different key.
		[Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)8)]
		[Sybase.PowerBuilder.PBEventAttribute("clicked")]
		public override Sybase.PowerBuilder.PBLong clicked() {
			Sybase.PowerBuilder.PBLong retval;
			// A checked box stores y and an unchecked box stores n, so code reading the key has
			// just these two values to tell apart.
			if((bool)Checked) {
				// The section and key names are passed as literal strings, so renaming either
				// breaks any reader that still uses the old name.
				Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString((c__eprint.GetCurrentApplication().gs_path + new Sybase.PowerBuilder.PBString("\\app.ini")), new Sybase.PowerBuilder.PBString("taobao"), new Sybase.PowerBuilder.PBString("sortflag"), new Sybase.PowerBuilder.PBString("y"));
			}
			else {
				Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString((c__eprint.GetCurrentApplication().gs_path + new Sybase.PowerBuilder.PBString("\\app.ini")), new Sybase.PowerBuilder.PBString("taobao"), new Sybase.PowerBuilder.PBString("sortflag"), new Sybase.PowerBuilder.PBString("n"));
			}
			retval = new Sybase.PowerBuilder.PBLong(0);
			return retval;
		}

		// Same layout and font settings as the other checkboxes in this column, differing only in
		// Y (2316) and caption.
		private void _init() {
			X = new Sybase.PowerBuilder.PBInt(1413);
			Y = new Sybase.PowerBuilder.PBInt(2316);
			Width = new Sybase.PowerBuilder.PBInt(315);
			Height = new Sybase.PowerBuilder.PBInt(76);
			TextSize = new Sybase.PowerBuilder.PBInt(-9);
			Weight = new Sybase.PowerBuilder.PBInt(400);
			FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue((Sybase.PowerBuilder.PBFontCharSet)0);
			FontPitch = new Sybase.PowerBuilder.PBFontPitchValue((Sybase.PowerBuilder.PBFontPitch)2);
			FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue((Sybase.PowerBuilder.PBFontFamily)2);
			FaceName = new Sybase.PowerBuilder.PBString("Arial");
			TextColor = new Sybase.PowerBuilder.PBLong(33554432);
			BackColor = new Sybase.PowerBuilder.PBLong(67108864);
			Text = new Sybase.PowerBuilder.PBString("降序");
			ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

		public c__cbx_sortflag() {
			_init();
		}
	}

	/// <summary>
	/// Checkbox kept in app.ini under the taobao section as the sort key; at Y 2240 it is the top
	/// one of the three checkboxes in this column.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 1413, typeof(Sybase.PowerBuilder.PBInt), "Y", 2240, typeof(Sybase.PowerBuilder.PBInt), "Width", 315, typeof(Sybase.PowerBuilder.PBInt), "Height", 76, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "付款时间", typeof(Sybase.PowerBuilder.PBString) })]
	public class c__cbx_sort : Sybase.PowerBuilder.Win.PBCheckBox {
		// Saves the box's state to the sort key on each click, so the file changes as soon as the
		// user toggles it.
		[Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)8)]
		[Sybase.PowerBuilder.PBEventAttribute("clicked")]
		public override Sybase.PowerBuilder.PBLong clicked() {
			Sybase.PowerBuilder.PBLong retval;
			// For example, ticking the box writes sort=y under [taobao] and clearing it writes
			// sort=n.
			if((bool)Checked) {
				Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString((c__eprint.GetCurrentApplication().gs_path + new Sybase.PowerBuilder.PBString("\\app.ini")), new Sybase.PowerBuilder.PBString("taobao"), new Sybase.PowerBuilder.PBString("sort"), new Sybase.PowerBuilder.PBString("y"));
			}
			else {
				Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString((c__eprint.GetCurrentApplication().gs_path + new Sybase.PowerBuilder.PBString("\\app.ini")), new Sybase.PowerBuilder.PBString("taobao"), new Sybase.PowerBuilder.PBString("sort"), new Sybase.PowerBuilder.PBString("n"));
			}
			retval = new Sybase.PowerBuilder.PBLong(0);
			return retval;
		}

		// Sets the layout shared by the checkboxes, with Y 2240 and its own caption, and wires
		// clicked before OnInitialUpdate.
		private void _init() {
			X = new Sybase.PowerBuilder.PBInt(1413);
			Y = new Sybase.PowerBuilder.PBInt(2240);
			Width = new Sybase.PowerBuilder.PBInt(315);
			Height = new Sybase.PowerBuilder.PBInt(76);
			TextSize = new Sybase.PowerBuilder.PBInt(-9);
			Weight = new Sybase.PowerBuilder.PBInt(400);
			FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue((Sybase.PowerBuilder.PBFontCharSet)0);
			FontPitch = new Sybase.PowerBuilder.PBFontPitchValue((Sybase.PowerBuilder.PBFontPitch)2);
			FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue((Sybase.PowerBuilder.PBFontFamily)2);
			FaceName = new Sybase.PowerBuilder.PBString("Arial");
			TextColor = new Sybase.PowerBuilder.PBLong(33554432);
			BackColor = new Sybase.PowerBuilder.PBLong(67108864);
			Text = new Sybase.PowerBuilder.PBString("付款时间");
			ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

		public c__cbx_sort() {
			_init();
		}
	}

	/// <summary>
	/// Command button at X 2670, Y 2260 whose click runs the window's ue_print_sale event; its
	/// TabOrder of 110 matches cb_sname's.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "X", 2670, typeof(Sybase.PowerBuilder.PBInt), "Y", 2260, typeof(Sybase.PowerBuilder.PBInt), "Width", 347, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 110, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "Text", "打印送货单", typeof(Sybase.PowerBuilder.PBString) })]
	public class c__cb_sale : Sybase.PowerBuilder.Win.PBCommandButton {
		// Like cb_sname, the handler only forwards to the parent window, which it assumes is a
		// c__w_main.
		[Sybase.PowerBuilder.PBEventAttribute("clicked")]
		[Sybase.PowerBuilder.PBEventTokenAttribute((Sybase.PowerBuilder.PBEventTokens)8)]
		public override Sybase.PowerBuilder.PBLong clicked() {
			Sybase.PowerBuilder.PBLong retval;
			((c__w_main)(object)Parent).ue_print_sale();
			retval = new Sybase.PowerBuilder.PBLong(0);
			return retval;
		}

		// Sets the button's position, size, tab order, font and caption, then wires the clicked
		// handler before OnInitialUpdate.
		private void _init() {
			X = new Sybase.PowerBuilder.PBInt(2670);
			Y = new Sybase.PowerBuilder.PBInt(2260);
			Width = new Sybase.PowerBuilder.PBInt(347);
			Height = new Sybase.PowerBuilder.PBInt(104);
			TabOrder = new Sybase.PowerBuilder.PBInt(110);
			TextSize = new Sybase.PowerBuilder.PBInt(-9);
			Weight = new Sybase.PowerBuilder.PBInt(400);
			FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue((Sybase.PowerBuilder.PBFontCharSet)0);
			FontPitch = new Sybase.PowerBuilder.PBFontPitchValue((Sybase.PowerBuilder.PBFontPitch)2);
			FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue((Sybase.PowerBuilder.PBFontFamily)2);
			FaceName = new Sybase.PowerBuilder.PBString("Arial");
			Text = new Sybase.PowerBuilder.PBString("打印送货单");
			ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

		// The constructor only calls _init, so layout and event wiring are finished by the time
		// the parent window gets the instance.
		public c__cb_sale() {
			_init();
		}
	}
}

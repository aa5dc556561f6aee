/*
 * Builds the controls of the sale print window and wires their click handlers to the window's
 * print DataWindow `dw_print`. Two radio buttons switch `dw_print` between the `d_sale` and
 * `d_sale1` layouts and save the choice as `saleflag` in app.ini. Import, export, save and column
 * buttons call methods on `dw_print`, and the navigation buttons move the shared row cursor
 * `il_row` within `il_count`. Whenever the layout or row changes, the handlers call the window's
 * `of_setprint` to refresh the print view. Layout changes follow a fixed order: reassign or import
 * the layout, call `constructor`, set read-only, then call `of_setprint`.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__w_print_sale : PBWindow
{
	/// <summary>
	/// Hidden DataWindow bound to `d_snameset_product`. The attribute and `_init` list the same
	/// property values, so a change to one should be made in the other too.
	/// </summary>
	[PBFieldInfoCollection(new object[] {
	"Visible", false, typeof(PBBoolean),"X", 361, typeof(PBInt),"Y", 364, typeof(PBInt),"Width", 1371, typeof(PBInt),"Height", 400, typeof(PBInt),"TabOrder", 70, typeof(PBInt),"Title", "none", typeof(PBString),"DataObject", "d_snameset_product", typeof(PBString),"LiveScroll", true, typeof(PBBoolean)} )]
	public class c__dw_sname : PBDataWindow
	{
		// Each property is set before `OnInitialUpdate` runs, so the initial update sees the
		// finished configuration.
		private void _init()
		{
			this.Visible = new PBBoolean(false);
			this.X = new PBInt(361);
			this.Y = new PBInt(364);
			this.Width = new PBInt(1371);
			this.Height = new PBInt(400);
			this.TabOrder = new PBInt(70);
			this.Title = new PBString("none");
			this.DataObject = new PBString("d_snameset_product");
			this.LiveScroll = new PBBoolean(true);
			// The border style is set only in code and not in the attribute list above.
			this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue((PBBorderStyle)(5));
			this.OnInitialUpdate();
		}
		public c__dw_sname() : base()
		{
		_init();
		}
	}

	/// <summary>
	/// Label with the user instructions for editing the print layout: double-click to change the
	/// title or font, hold Ctrl to select several items, press Delete to remove items that should
	/// not print.
	/// </summary>
	[PBFieldInfoCollection(new object[] {
	"X", 535, typeof(PBInt),"Y", 164, typeof(PBInt),"Width", 1755, typeof(PBInt),"Height", 60, typeof(PBInt),"TextSize", -9, typeof(PBInt),"Weight", 400, typeof(PBInt),"FaceName", "Arial", typeof(PBString),"TextColor", 16711680, typeof(PBLong),"BackColor", 67108864, typeof(PBLong),"Text", "双击修改标题、字体等，按ctrl键选择多个项，按Delete键删除不打印项", typeof(PBString),"FocusRectangle", false, typeof(PBBoolean)} )]
	public class c__st_1 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(535);
			this.Y = new PBInt(164);
			this.Width = new PBInt(1755);
			this.Height = new PBInt(60);
			// A negative `TextSize` gives the size in points rather than pixels.
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue((PBFontCharSet)(0));
			this.FontPitch = new PBFontPitchValue((PBFontPitch)(2));
			this.FontFamily = new PBFontFamilyValue((PBFontFamily)(2));
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("双击修改标题、字体等，按ctrl键选择多个项，按Delete键删除不打印项");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}
		public c__st_1() : base()
		{
		_init();
		}
	}

	/// <summary>
	/// Second label, placed at the same Y as `st_1` and further right, so the two read as one line.
	/// </summary>
	[PBFieldInfoCollection(new object[] {
	"X", 2350, typeof(PBInt),"Y", 164, typeof(PBInt),"Width", 1266, typeof(PBInt),"Height", 60, typeof(PBInt),"TextSize", -9, typeof(PBInt),"Weight", 400, typeof(PBInt),"FaceName", "Arial", typeof(PBString),"TextColor", 16711680, typeof(PBLong),"BackColor", 67108864, typeof(PBLong),"Text", "订购一年免费提供发货单模版设计服务", typeof(PBString),"FocusRectangle", false, typeof(PBBoolean)} )]
	public class c__st_3 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(2350);
			this.Y = new PBInt(164);
			this.Width = new PBInt(1266);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue((PBFontCharSet)(0));
			this.FontPitch = new PBFontPitchValue((PBFontPitch)(2));
			this.FontFamily = new PBFontFamilyValue((PBFontFamily)(2));
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("订购一年免费提供发货单模版设计服务");
			// Only this label sets `Alignment`, so its text is positioned differently from `st_1`.
			this.Alignment = new Sybase.PowerBuilder.PBAlignmentValue((PBAlignment)(1));
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}
		public c__st_3() : base()
		{
		_init();
		}
	}

	/// <summary>
	/// Hidden DataWindow bound to `d_printsale_log`. Nothing in this file reads it or makes it
	/// visible.
	/// </summary>
	[PBFieldInfoCollection(new object[] {
	"Visible", false, typeof(PBBoolean),"X", 622, typeof(PBInt),"Y", 408, typeof(PBInt),"Width", 1179, typeof(PBInt),"Height", 400, typeof(PBInt),"TabOrder", 60, typeof(PBInt),"Title", "none", typeof(PBString),"DataObject", "d_printsale_log", typeof(PBString),"LiveScroll", true, typeof(PBBoolean)} )]
	public class c__dw_print_log : PBDataWindow
	{
		private void _init()
		{
			this.Visible = new PBBoolean(false);
			this.X = new PBInt(622);
			this.Y = new PBInt(408);
			this.Width = new PBInt(1179);
			this.Height = new PBInt(400);
			this.TabOrder = new PBInt(60);
			this.Title = new PBString("none");
			this.DataObject = new PBString("d_printsale_log");
			this.LiveScroll = new PBBoolean(true);
			this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue((PBBorderStyle)(5));
			this.OnInitialUpdate();
		}
		public c__dw_print_log() : base()
		{
		_init();
		}
	}


	/// <summary>
	/// Radio button labelled "free-form". It selects layout `d_sale1` and stores `saleflag` "1".
	/// </summary>
	[PBFieldInfoCollection(new object[] {
	"X", 279, typeof(PBInt),"Y", 152, typeof(PBInt),"Width", 261, typeof(PBInt),"Height", 76, typeof(PBInt),"TextSize", -9, typeof(PBInt),"Weight", 400, typeof(PBInt),"FaceName", "Arial", typeof(PBString),"TextColor", 33554432, typeof(PBLong),"BackColor", 67108864, typeof(PBLong),"Text", "自由式", typeof(PBString)} )]
	public class c__rb_2 : PBRadioButton
	{
		[PBEventAttribute("clicked"), PBEventToken((PBEventTokens)(8))]
		public override PBLong clicked()
		{
			PBLong __result = PBLong.DefaultValue;
			// The value written and the layout chosen depend on `Checked` after the click. The
			// shared steps that follow then call `dw_print`'s `constructor` again for the new
			// layout, set the new DataWindow object read-only, and call `of_setprint` to redraw.
			// Read-only has to be set after the `DataObject` swap, because assigning a new
			// `DataObject` creates a fresh DataWindow object with its own properties.
			if ((PBBoolean)(this.Checked))
			{
				// The INI path is built by plain concatenation, so `gs_path` must have no trailing
				// backslash. For example, `C:\app` gives `C:\app\app.ini`, but `C:\app\` would
				// give `C:\app\\app.ini`.
				PBSystemFunctions.SetProfileString(((c__eprint)(c__eprint.GetCurrentApplication())).gs_path + new PBString("\\app.ini"), new PBString("taobao"), new PBString("saleflag"), new PBString("1"));
				((PBDataWindow)(((c__w_print_sale)this.Parent).dw_print)).DataObject = new PBString("d_sale1");
			}
			else
			{
				// The unchecked branch stores the opposite flag and layout, so the INI value
				// always matches the layout loaded into `dw_print`.
				PBSystemFunctions.SetProfileString(((c__eprint)(c__eprint.GetCurrentApplication())).gs_path + new PBString("\\app.ini"), new PBString("taobao"), new PBString("saleflag"), new PBString("0"));
				((PBDataWindow)(((c__w_print_sale)this.Parent).dw_print)).DataObject = new PBString("d_sale");
			}
			((PBDataWindow)(((c__w_print_sale)this.Parent).dw_print)).constructor();
			((PBExtObject)(((PBExtObject)((PBDataWindow)(((c__w_print_sale)this.Parent).dw_print)).Object)[new PBString("datawindow"), PBBoolean.False].Value))[new PBString("readonly")] = (PBAny)(new PBBoolean(true));
			((c__w_print_sale)this.Parent).of_setprint();
			return new PBLong(0);
		}

		private void _init()
		{
			this.X = new PBInt(279);
			this.Y = new PBInt(152);
			this.Width = new PBInt(261);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue((PBFontCharSet)(0));
			this.FontPitch = new PBFontPitchValue((PBFontPitch)(2));
			this.FontFamily = new PBFontFamilyValue((PBFontFamily)(2));
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("自由式");
			// The handler is attached here. Without this line, clicking the button would not run
			// the layout switch.
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__rb_2() : base()
		{
		_init();
		}
	}

	/// <summary>
	/// Radio button labelled "tabular", the mirror of `rb_2`. When checked it stores `saleflag` "0"
	/// and loads `d_sale`. Together the two buttons keep `saleflag` "0" paired with `d_sale` and
	/// "1" paired with `d_sale1`.
	/// </summary>
	[PBFieldInfoCollection(new object[] {
	"X", 37, typeof(PBInt),"Y", 152, typeof(PBInt),"Width", 261, typeof(PBInt),"Height", 76, typeof(PBInt),"TextSize", -9, typeof(PBInt),"Weight", 400, typeof(PBInt),"FaceName", "Arial", typeof(PBString),"TextColor", 33554432, typeof(PBLong),"BackColor", 67108864, typeof(PBLong),"Text", "表格式", typeof(PBString)} )]
	public class c__rb_1 : PBRadioButton
	{
		[PBEventAttribute("clicked"), PBEventToken((PBEventTokens)(8))]
		public override PBLong clicked()
		{
			PBLong __result = PBLong.DefaultValue;
			// The same rebuild, read-only and `of_setprint` steps follow both branches, as in
			// `rb_2`.
			if ((PBBoolean)(this.Checked))
			{
				PBSystemFunctions.SetProfileString(((c__eprint)(c__eprint.GetCurrentApplication())).gs_path + new PBString("\\app.ini"), new PBString("taobao"), new PBString("saleflag"), new PBString("0"));
				((PBDataWindow)(((c__w_print_sale)this.Parent).dw_print)).DataObject = new PBString("d_sale");
			}
			else
			{
				// This branch is the reverse of the one above, so whichever way `Checked` reads,
				// the flag and the layout stay paired.
				PBSystemFunctions.SetProfileString(((c__eprint)(c__eprint.GetCurrentApplication())).gs_path + new PBString("\\app.ini"), new PBString("taobao"), new PBString("saleflag"), new PBString("1"));
				((PBDataWindow)(((c__w_print_sale)this.Parent).dw_print)).DataObject = new PBString("d_sale1");
			}
			((PBDataWindow)(((c__w_print_sale)this.Parent).dw_print)).constructor();
			((PBExtObject)(((PBExtObject)((PBDataWindow)(((c__w_print_sale)this.Parent).dw_print)).Object)[new PBString("datawindow"), PBBoolean.False].Value))[new PBString("readonly")] = (PBAny)(new PBBoolean(true));
			((c__w_print_sale)this.Parent).of_setprint();
			return new PBLong(0);
		}

		private void _init()
		{
			this.X = new PBInt(37);
			this.Y = new PBInt(152);
			this.Width = new PBInt(261);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue((PBFontCharSet)(0));
			this.FontPitch = new PBFontPitchValue((PBFontPitch)(2));
			this.FontFamily = new PBFontFamilyValue((PBFontFamily)(2));
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("表格式");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__rb_1() : base()
		{
		_init();
		}
	}

	[PBFieldInfoCollection(new object[] {
	"X", 3653, typeof(PBInt),"Y", 36, typeof(PBInt),"Width", 329, typeof(PBInt),"TabOrder", 50, typeof(PBInt),"Text", "导入格式", typeof(PBString)} )]
	public partial class c__cb_import : c__uo_superbutton
	{
		// Imports a print layout into `dw_print` through `of_input_report`.
		[PBEventAttribute("clicked"), PBEventToken((PBEventTokens)(8))]
		public override PBLong clicked()
		{
			PBLong __result = PBLong.DefaultValue;
			base.clicked();
			// Only a return value of 1 rebuilds the DataWindow, makes it read-only and refreshes
			// the print view. With any other return value this handler leaves `dw_print` as it is.
			if ((PBBoolean)(((c__w_print_sale)this.Parent).dw_print.of_input_report() == new PBInt(1)))
			{
				((PBDataWindow)(((c__w_print_sale)this.Parent).dw_print)).constructor();
				((PBExtObject)(((PBExtObject)((PBDataWindow)(((c__w_print_sale)this.Parent).dw_print)).Object)[new PBString("datawindow"), PBBoolean.False].Value))[new PBString("readonly")] = (PBAny)(new PBBoolean(true));
				((c__w_print_sale)this.Parent).of_setprint();
			}
			return new PBLong(0);
		}

		public c__cb_import() : base()
		{
		_init();
		}
	}

	[PBFieldInfoCollection(new object[] {
	"X", 3323, typeof(PBInt),"Y", 48, typeof(PBInt),"Width", 329, typeof(PBInt),"TabOrder", 50, typeof(PBInt),"Text", "导出格式", typeof(PBString)} )]
	public partial class c__cb_export : c__uo_superbutton
	{
		// Exports the current `dw_print` layout. The result of `of_output_report` is not checked
		// here, and nothing else in the window changes.
		[PBEventAttribute("clicked"), PBEventToken((PBEventTokens)(8))]
		public override PBLong clicked()
		{
			PBLong __result = PBLong.DefaultValue;
			base.clicked();
			((c__w_print_sale)this.Parent).dw_print.of_output_report();
			return new PBLong(0);
		}

		public c__cb_export() : base()
		{
		_init();
		}
	}

	[PBFieldInfoCollection(new object[] {
	"X", 2994, typeof(PBInt),"Y", 48, typeof(PBInt),"Width", 329, typeof(PBInt),"TabOrder", 40, typeof(PBInt),"Text", "保存格式", typeof(PBString)} )]
	public partial class c__cb_save : c__uo_superbutton
	{
		[PBEventAttribute("clicked"), PBEventToken((PBEventTokens)(8))]
		public override PBLong clicked()
		{
			PBLong __result = PBLong.DefaultValue;
			base.clicked();
			// Asks "Save the document print format?" and saves only when the first button, which
			// returns 1, is chosen. Any other answer does nothing.
			if ((PBBoolean)(PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("保存单据打印格式？"), new Sybase.PowerBuilder.PBIconValue((PBIcon)(3)), new Sybase.PowerBuilder.PBButtonValue((PBButton)(4))) == new PBInt(1)))
			{
				((c__w_print_sale)this.Parent).dw_print.of_savereport();
			}
			return new PBLong(0);
		}

		public c__cb_save() : base()
		{
		_init();
		}
	}

	[PBFieldInfoCollection(new object[] {
	"X", 2665, typeof(PBInt),"Y", 48, typeof(PBInt),"Width", 329, typeof(PBInt),"TabOrder", 40, typeof(PBInt),"Text", "打印列设置", typeof(PBString)} )]
	public partial class c__cb_setcol : c__uo_superbutton
	{
		// Opens the sale column settings and then re-lays out the columns.
		[PBEventAttribute("clicked"), PBEventToken((PBEventTokens)(8))]
		public override PBLong clicked()
		{
			PBLong __result = PBLong.DefaultValue;
			// `of_colset_sale` runs first so that `of_resetcol` arranges the columns as just
			// configured. Swapping the two calls would lay out the old settings.
			base.clicked();
			((c__w_print_sale)this.Parent).dw_print.of_colset_sale();
			((c__w_print_sale)this.Parent).dw_print.of_resetcol();
			return new PBLong(0);
		}

		public c__cb_setcol() : base()
		{
		_init();
		}
	}

	[PBFieldInfoCollection(new object[] {
	"X", 2336, typeof(PBInt),"Y", 48, typeof(PBInt),"Width", 329, typeof(PBInt),"TabOrder", 40, typeof(PBInt),"Text", "列重排", typeof(PBString)} )]
	public partial class c__cb_rcol : c__uo_superbutton
	{
		// Re-lays out the columns without changing the column settings.
		[PBEventAttribute("clicked"), PBEventToken((PBEventTokens)(8))]
		public override PBLong clicked()
		{
			PBLong __result = PBLong.DefaultValue;
			base.clicked();
			((c__w_print_sale)this.Parent).dw_print.of_resetcol();
			return new PBLong(0);
		}

		public c__cb_rcol() : base()
		{
		_init();
		}
	}

	[PBFieldInfoCollection(new object[] {
	"X", 1984, typeof(PBInt),"Y", 48, typeof(PBInt),"TabOrder", 30, typeof(PBInt),"Text", "退出(&X)", typeof(PBString),"Cancel", true, typeof(PBBoolean)} )]
	public partial class c__cb_close : c__uo_superbutton
	{
		// Closes the whole window. Its `Cancel` flag makes the Esc key trigger this same button.
		[PBEventAttribute("clicked"), PBEventToken((PBEventTokens)(8))]
		public override PBLong clicked()
		{
			PBLong __result = PBLong.DefaultValue;
			base.clicked();
			PBSystemFunctions.Close((PBWindow)((c__w_print_sale)this.Parent));
			return new PBLong(0);
		}

		public c__cb_close() : base()
		{
		_init();
		}
	}

	[PBFieldInfoCollection(new object[] {
	"X", 398, typeof(PBInt),"Y", 48, typeof(PBInt),"Width", 110, typeof(PBInt),"TabOrder", 20, typeof(PBInt),"Text", ">|", typeof(PBString)} )]
	public partial class c__cb_last : c__uo_superbutton
	{
		// Jumps to the last record by setting `il_row` to `il_count`.
		[PBEventAttribute("clicked"), PBEventToken((PBEventTokens)(8))]
		public override PBLong clicked()
		{
			PBLong __result = PBLong.DefaultValue;
			base.clicked();
			// If `il_row` already equals `il_count`, or exceeds it, a "this is already the last
			// page" message is shown instead. For example, with `il_row` 2 and `il_count` 7,
			// `il_row` becomes 7 and the page is redrawn.
			if ((PBBoolean)(((c__w_print_sale)this.Parent).il_row < ((c__w_print_sale)this.Parent).il_count))
			{
				((c__w_print_sale)this.Parent).il_row = ((c__w_print_sale)this.Parent).il_count;
				((c__w_print_sale)this.Parent).of_setprint();
			}
			else
			{
				PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("当前已是最后页！"));
			}
			return new PBLong(0);
		}

		public c__cb_last() : base()
		{
		_init();
		}
	}

	[PBFieldInfoCollection(new object[] {
	"X", 279, typeof(PBInt),"Y", 48, typeof(PBInt),"Width", 110, typeof(PBInt),"TabOrder", 20, typeof(PBInt),"Text", ">", typeof(PBString)} )]
	public partial class c__cb_next : c__uo_superbutton
	{
		// Moves forward one record through the window's shared `il_row` and `il_count`.
		[PBEventAttribute("clicked"), PBEventToken((PBEventTokens)(8))]
		public override PBLong clicked()
		{
			PBLong __result = PBLong.DefaultValue;
			base.clicked();
			// For example, with `il_row` 3 and `il_count` 5, `il_row` becomes 4 and `of_setprint`
			// redraws. At 5 only the last-page message is shown. Because of the `<` test, `il_row`
			// never moves past `il_count`.
			if ((PBBoolean)(((c__w_print_sale)this.Parent).il_row < ((c__w_print_sale)this.Parent).il_count))
			{
				((c__w_print_sale)this.Parent).il_row = ((c__w_print_sale)this.Parent).il_row + (PBLong)(new PBInt(1));
				((c__w_print_sale)this.Parent).of_setprint();
			}
			else
			{
				PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("当前已是最后页！"));
			}
			return new PBLong(0);
		}

		public c__cb_next() : base()
		{
		_init();
		}
	}
}

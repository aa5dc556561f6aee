/*
 * Lets the user compose a computed field and add it to the shared report DataWindow gdw_now. When
 * the window opens, dw_1 is filled with the report's field names and types. The operator buttons,
 * the function list lb_1 and double-clicks on dw_1 then append text to sle_expression. Test and OK
 * validate the name and expression, add them to the caller-supplied prefixes ls_modify and
 * ls_modify1, and pass the result to gdw_now.Modify, where an empty return means success. Test
 * removes what it created straight away, while OK keeps it, optionally styles it, and closes the
 * window.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
[PBFieldInfoCollection("Width", 1431, typeof(PBInt), "Height", 1616, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "插入打印项", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "MinBox", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
[PBGroup("w_compute_create", PBGroupType.Window, "d:\\fprint\\public.pbl", null)]
public partial class c__w_compute_create : PBWindow {
	public c__cb_help cb_help = null;

	/// <summary>
	/// Hidden checkbox; when checked it pre-fills the name and expression, and it makes OK apply
	/// extra font and format settings to the new field.
	/// </summary>
	public c__cbx_mx cbx_mx = null;

	public c__sle_name sle_name = null;

	public c__st_2 st_2 = null;

	/// <summary>
	/// Red label that shows the error text returned by gdw_now.Modify when an expression is
	/// rejected; a successful Test clears it.
	/// </summary>
	public c__st_err st_err = null;

	public c__cb_test cb_test = null;

	public c__cb_exit cb_exit = null;

	public c__cb_ok cb_ok = null;

	/// <summary>
	/// Grid of the report's fields, one row per entry of gdw_now.ist_field, filled by open;
	/// double-clicking a row appends that field name to the expression.
	/// </summary>
	public c__dw_1 dw_1 = null;

	public c__cb_6 cb_6 = null;

	public c__cb_5 cb_5 = null;

	public c__cb_4 cb_4 = null;

	public c__cb_3 cb_3 = null;

	public c__cb_2 cb_2 = null;

	public c__cb_1 cb_1 = null;

	public c__lb_1 lb_1 = null;

	public c__st_1 st_1 = null;

	/// <summary>
	/// Holds the expression being built; every button, list and grid handler in this window appends
	/// to its Text rather than replacing it.
	/// </summary>
	public c__sle_expression sle_expression = null;

	public c__gb_1 gb_1 = null;

	[PBVariable(VariableTypeKind.Instance, "dw_report", null, "w_compute_create", null, null, PBModifier.None, "")]
	public c__d_dw_report dw_report = null;

	[PBEvent("create")]
	public override /* PBPowerObject */ void create() {
		// Each control is instantiated with this window as parent, because the child handlers cast
		// Parent to c__w_compute_create to reach sibling controls and the window's fields.
		this.cb_help = (c__cb_help) this.CreateInstance(this, "c__cb_help");
		this.cbx_mx = (c__cbx_mx) this.CreateInstance(this, "c__cbx_mx");
		this.sle_name = (c__sle_name) this.CreateInstance(this, "c__sle_name");
		this.st_2 = (c__st_2) this.CreateInstance(this, "c__st_2");
		this.st_err = (c__st_err) this.CreateInstance(this, "c__st_err");
		this.cb_test = (c__cb_test) this.CreateInstance(this, "c__cb_test");
		this.cb_exit = (c__cb_exit) this.CreateInstance(this, "c__cb_exit");
		this.cb_ok = (c__cb_ok) this.CreateInstance(this, "c__cb_ok");
		this.dw_1 = (c__dw_1) this.CreateInstance(this, "c__dw_1");
		this.cb_6 = (c__cb_6) this.CreateInstance(this, "c__cb_6");
		this.cb_5 = (c__cb_5) this.CreateInstance(this, "c__cb_5");
		this.cb_4 = (c__cb_4) this.CreateInstance(this, "c__cb_4");
		this.cb_3 = (c__cb_3) this.CreateInstance(this, "c__cb_3");
		this.cb_2 = (c__cb_2) this.CreateInstance(this, "c__cb_2");
		this.cb_1 = (c__cb_1) this.CreateInstance(this, "c__cb_1");
		this.lb_1 = (c__lb_1) this.CreateInstance(this, "c__lb_1");
		this.st_1 = (c__st_1) this.CreateInstance(this, "c__st_1");
		this.sle_expression = (c__sle_expression) this.CreateInstance(this, "c__sle_expression");
		this.gb_1 = (c__gb_1) this.CreateInstance(this, "c__gb_1");
		// Registers all 19 controls in the window's Control array (bounds 1 to 19); a control left
		// out of this array would not be part of the window's control set.
		this.Control.AssignFrom(
			new PBBoundedArray(typeof(PBDragObject),
				new PBArray.ArrayBounds(new int[] { 1, 19 }),
				new PBDragObject[] {
					this.cb_help,
					this.cbx_mx,
					this.sle_name,
					this.st_2,
					this.st_err,
					this.cb_test,
					this.cb_exit,
					this.cb_ok,
					this.dw_1,
					this.cb_6,
					this.cb_5,
					this.cb_4,
					this.cb_3,
					this.cb_2,
					this.cb_1,
					this.lb_1,
					this.st_1,
					this.sle_expression,
					this.gb_1
				}
			)
		);
	}

	/// <summary>
	/// Releases each of the 19 controls created in create, through the current session.
	/// </summary>
	[PBEvent("destroy")]
	public override /* PBPowerObject */ void destroy() {
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_help);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cbx_mx);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.sle_name);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.st_2);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.st_err);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_test);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_exit);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_ok);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.dw_1);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_6);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_5);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_4);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_3);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_2);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_1);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.lb_1);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.st_1);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.sle_expression);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.gb_1);
	}

	/// <summary>
	/// Reads the caller's parameters and fills dw_1 with one row per field of gdw_now, so the
	/// caller must open the window with an st_parms object whose stringarr holds at least two
	/// strings.
	/// </summary>
	[PBEventToken(PBEventTokens.pbm_open)]
	[PBEvent("open")]
	public override /* PBLong */ PBLong open() {
		c__st_parms lst_parms = (c__st_parms) ((IPBSession) PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));

		// Local copy of gdw_now.ist_field; the loop below reads name and coltype from each
		// element.
		PBUnboundedArray lst_field = new PBUnboundedArray(typeof(c__st_field));

		PBLong ll_count = PBLong.DefaultValue;

		PBLong ll_row = PBLong.DefaultValue;

		PBLong ll_i = PBLong.DefaultValue;

		PBLong li_return = PBLong.DefaultValue;

		// Clones the object passed through message.PowerObjectParm, so later reads work on this
		// window's own copy of the parameter.
		lst_parms = (c__st_parms) (PBPowerObject) PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		// Element 1 becomes the prefix for the computed-field Modify statement and element 2 the
		// prefix for the label statement; both are later followed by "name=..." text that ends
		// with a closing parenthesis.
		ls_modify = (PBString) ((PBArray) lst_parms.stringarr)[new PBLong(1)];
		ls_modify1 = (PBString) ((PBArray) lst_parms.stringarr)[new PBLong(2)];
		// Copies the field list of the current report DataWindow; the loop runs only up to the
		// upper bound of this copy.
		lst_field.AssignFrom((PBArray) c__eprint.GetCurrentApplication().gdw_now.ist_field);
		// With an empty field list the upper bound is 0, the loop body never runs and dw_1 stays
		// empty.
		ll_count = PBSystemFunctions.UpperBound((PBAny) lst_field);
		for (ll_i = new PBLong(1); (bool) (ll_i <= ll_count); ll_i += new PBLong(1)) {
			// InsertRow(0) appends at the end, so rows keep the order of ist_field; for example,
			// three fields give rows 1, 2 and 3 in that order.
			ll_row = this.dw_1.InsertRow(new PBLong(0));
			((PBExtObject) this.dw_1.Object)[new PBString("colname"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { ll_row })] = (PBAny) ((c__st_field) ((PBArray) lst_field)[ll_i]).name;
			((PBExtObject) this.dw_1.Object)[new PBString("coltype"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { ll_row })] = (PBAny) ((c__st_field) ((PBArray) lst_field)[ll_i]).coltype;
		}
		// Returns 0 on every path; open does no validation of its own.
		return new PBLong(0);
	}

	/// <summary>
	/// Prefix from the caller for the computed-field Modify; Test and OK append "name=&lt;name&gt;
	/// expression='&lt;expr&gt;') " to it.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance, "ls_modify", null, "w_compute_create", null, null, PBModifier.None, "")]
	public PBString ls_modify = PBString.DefaultValue;

	/// <summary>
	/// Prefix from the caller for the label Modify; Test always uses it, and OK uses it only when
	/// gdw_now's DataObject is d_9999.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance, "ls_modify1", null, "w_compute_create", null, null, PBModifier.None, "")]
	public PBString ls_modify1 = PBString.DefaultValue;

	/// <summary>
	/// Set by Test to the trial name just before the trial objects are destroyed by that name.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance, "ls_colname", null, "w_compute_create", null, null, PBModifier.None, "")]
	public PBString ls_colname = PBString.DefaultValue;

	public c__w_compute_create() {
		_init();
	}

	[PBFieldInfoCollection("X", 1024, typeof(PBInt), "Y", 1328, typeof(PBInt), "TabOrder", 140, typeof(PBInt), "Text", "帮助", typeof(PBString))]
	public partial class c__cb_help : c__uo_superbutton {
		/// <summary>
		/// Opens the help topic for the design tool from csprint.chm under the application's
		/// gs_path.
		/// </summary>
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override /* PBLong */ PBLong clicked() {
			PBLong li_return = PBLong.DefaultValue;

			// Runs the ancestor button's clicked logic before the help call.
			base.clicked();
			PBSystemFunctions.ShowHelp(c__eprint.GetCurrentApplication().gs_path + new PBString("\\csprint.chm"), new PBHelpCommandValue(PBHelpCommand.Topic), new PBString("模板设计--设计工具"));
			return new PBLong(0);
		}

		private void _init() {
			this.X = new PBInt(1024);
			this.Y = new PBInt(1328);
			this.TabOrder = new PBInt(140);
			this.Text = new PBString("帮助");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_help() {
			_init();
		}
	}

	[PBFieldInfoCollection("Visible", false, typeof(PBBoolean), "X", 64, typeof(PBInt), "Y", 16, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 80, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "明细金额", typeof(PBString))]
	public partial class c__cbx_mx : PBCheckBox {
		/// <summary>
		/// Only a checked state fills in the preset name and expression; unchecking leaves both
		/// edits unchanged.
		/// </summary>
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override /* PBLong */ PBLong clicked() {
			PBLong li_return = PBLong.DefaultValue;

			// Overwrites any text the user already typed in both the name and the expression.
			if ((bool) this.Checked) {
				((c__w_compute_create) this.Parent).sle_name.Text = new PBString("明细金额");
				((c__w_compute_create) this.Parent).sle_expression.Text = new PBString("金额 * 100");
			}
			return new PBLong(0);
		}

		private void _init() {
			// Starts hidden, so it can only be clicked after something makes it visible.
			this.Visible = new PBBoolean(false);
			this.X = new PBInt(64);
			this.Y = new PBInt(16);
			this.Width = new PBInt(343);
			this.Height = new PBInt(80);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong((int) 33554432);
			this.BackColor = new PBLong((int) 67108864);
			this.Text = new PBString("明细金额");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cbx_mx() {
			_init();
		}
	}

	[PBFieldInfoCollection("X", 320, typeof(PBInt), "Y", 104, typeof(PBInt), "Width", 1070, typeof(PBInt), "Height", 92, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
	public partial class c__sle_name : PBSingleLineEdit {
		/// <summary>
		/// The name edit has tab order 10, the lowest in this window, so it receives focus first
		/// when tabbing.
		/// </summary>
		private void _init() {
			this.X = new PBInt(320);
			this.Y = new PBInt(104);
			this.Width = new PBInt(1070);
			this.Height = new PBInt(92);
			this.TabOrder = new PBInt(10);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong((int) 33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.OnInitialUpdate();
		}
		public c__sle_name() {
			_init();
		}
	}

	[PBFieldInfoCollection("X", 9, typeof(PBInt), "Y", 124, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "名称：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public partial class c__st_2 : PBStaticText {
		private void _init() {
			this.X = new PBInt(9);
			this.Y = new PBInt(124);
			this.Width = new PBInt(343);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong((int) 16711680);
			this.BackColor = new PBLong((int) 67108864);
			this.Text = new PBString("名称：");
			this.Alignment = new PBAlignmentValue(PBAlignment.Right);
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}
		public c__st_2() {
			_init();
		}
	}

	[PBFieldInfoCollection("X", 18, typeof(PBInt), "Y", 1436, typeof(PBInt), "Width", 1408, typeof(PBInt), "Height", 80, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 255, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "FocusRectangle", false, typeof(PBBoolean))]
	public partial class c__st_err : PBStaticText {
		/// <summary>
		/// Right-aligned and as wide as the window, so long Modify error messages stay on one line
		/// near the buttons.
		/// </summary>
		private void _init() {
			this.X = new PBInt(18);
			this.Y = new PBInt(1436);
			this.Width = new PBInt(1408);
			this.Height = new PBInt(80);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = (PBLong) new PBInt(255);
			this.BackColor = new PBLong((int) 67108864);
			this.Alignment = new PBAlignmentValue(PBAlignment.Right);
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}
		public c__st_err() {
			_init();
		}
	}

	[PBFieldInfoCollection("X", 41, typeof(PBInt), "Y", 380, typeof(PBInt), "Width", 242, typeof(PBInt), "TabOrder", 110, typeof(PBInt), "Text", "测试", typeof(PBString))]
	public partial class c__cb_test : c__uo_superbutton {
		/// <summary>
		/// Tries the expression on gdw_now and reports the result, then destroys the trial objects
		/// so that gdw_now ends up without them. The window stays open.
		/// </summary>
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override /* PBLong */ PBLong clicked() {
			PBString ls_status = PBString.DefaultValue;

			PBString ls_objs = PBString.DefaultValue;

			PBString ls_modify = PBString.DefaultValue;

			PBString ls_expression = PBString.DefaultValue;

			PBString ls_name = PBString.DefaultValue;

			PBLong li_return = PBLong.DefaultValue;

			// The ancestor logic runs before any validation, even when a check below returns
			// early.
			base.clicked();
			ls_expression = ((c__w_compute_create) this.Parent).sle_expression.Text;
			ls_name = ((c__w_compute_create) this.Parent).sle_name.Text;
			// A null or empty name stops the test, and focus moves to the name edit so the user
			// can correct it.
			if ((bool) (PBSystemFunctions.IsNull(ls_name) | (ls_name == new PBString("")))) {
				PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入名称计算字段！"));
				((c__w_compute_create) this.Parent).sle_name.SetFocus();
				return new PBLong(0);
			}
			if ((bool) (PBSystemFunctions.IsNull(ls_expression) | (ls_expression == new PBString("")))) {
				PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入计算表达式！"));
				((c__w_compute_create) this.Parent).sle_expression.SetFocus();
				return new PBLong(0);
			}
			// Describe("DataWindow.Objects") returns the names of the objects already on gdw_now;
			// the name and this list go to gf_find_str, and a true result counts as a clash.
			ls_objs = c__eprint.GetCurrentApplication().gdw_now.Describe(new PBString("DataWindow.Objects"));
			if ((bool) c__gf_find_str.gf_find_str(ls_objs, ls_name)) {
				PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("名称已经存在！"));
				((c__w_compute_create) this.Parent).sle_name.SetFocus();
				return new PBLong(0);
			}
			// For example, name "tot" with expression "a + b" appends "name=tot expression='a +
			// b') " to the caller's prefix.
			ls_modify = ((c__w_compute_create) this.Parent).ls_modify + new PBString("name=") + ls_name + new PBString(" expression='") + ls_expression + new PBString("') ");
			ls_status = c__eprint.GetCurrentApplication().gdw_now.Modify(ls_modify);
			// Modify returns an empty string when it succeeds and error text when it fails; that
			// error text is copied into st_err.
			if ((bool) (ls_status == new PBString(""))) {
				PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("计算公式正确！"));
				((c__w_compute_create) this.Parent).st_err.Text = new PBString("");
			} else {
				PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("计算公式不正确！"), new PBIconValue(PBIcon.Exclamation));
				((c__w_compute_create) this.Parent).st_err.Text = ls_status;
			}
			// Adds a label named "<name>_t" whose text is the name. This step runs whether or not
			// the field creation above succeeded.
			ls_modify = ((c__w_compute_create) this.Parent).ls_modify1 + new PBString("name=") + ls_name + new PBString("_t text='") + ls_name + new PBString("') ");
			ls_status = c__eprint.GetCurrentApplication().gdw_now.Modify(ls_modify);
			((c__w_compute_create) this.Parent).ls_colname = ls_name;
			// Removes the trial field and then its "_t" label. Because of this, repeating Test
			// with the same name does not hit the duplicate-name check.
			c__eprint.GetCurrentApplication().gdw_now.Modify(new PBString("destroy ") + ((c__w_compute_create) this.Parent).ls_colname);
			c__eprint.GetCurrentApplication().gdw_now.Modify(new PBString("destroy ") + ((c__w_compute_create) this.Parent).ls_colname + new PBString("_t"));
			return new PBLong(0);
		}

		private void _init() {
			this.X = new PBInt(41);
			this.Y = new PBInt(380);
			this.Width = new PBInt(242);
			this.TabOrder = new PBInt(110);
			this.Text = new PBString("测试");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_test() {
			_init();
		}
	}

	[PBFieldInfoCollection("X", 635, typeof(PBInt), "Y", 1328, typeof(PBInt), "TabOrder", 130, typeof(PBInt), "Text", "取消", typeof(PBString), "Cancel", true, typeof(PBBoolean))]
	public partial class c__cb_exit : c__uo_superbutton {
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override /* PBLong */ PBLong clicked() {
			PBLong li_return = PBLong.DefaultValue;

			base.clicked();
			PBSystemFunctions.Close(((c__w_compute_create) this.Parent));
			return new PBLong(0);
		}

		private void _init() {
			this.X = new PBInt(635);
			this.Y = new PBInt(1328);
			this.TabOrder = new PBInt(130);
			this.Text = new PBString("取消");
			this.Cancel = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_exit() {
			_init();
		}
	}

	[PBFieldInfoCollection("X", 247, typeof(PBInt), "Y", 1328, typeof(PBInt), "TabOrder", 120, typeof(PBInt), "Text", "确定", typeof(PBString), "Default", true, typeof(PBBoolean))]
	public partial class c__cb_ok : c__uo_superbutton {
		/// <summary>
		/// Repeats Test's checks, then creates the field on gdw_now for good. On the success path
		/// it may add styling and a label, then closes the window. Every failure returns early and
		/// leaves the window open for correction.
		/// </summary>
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override /* PBLong */ PBLong clicked() {
			PBString ls_first = PBString.DefaultValue;

			PBString ls_status = PBString.DefaultValue;

			PBString ls_modify = PBString.DefaultValue;

			PBString ls_expression = PBString.DefaultValue;

			PBString ls_name = PBString.DefaultValue;

			PBString ls_objs = PBString.DefaultValue;

			PBLong li_return = PBLong.DefaultValue;

			// Runs the ancestor button's logic first, as the other superbutton handlers do.
			base.clicked();
			ls_expression = ((c__w_compute_create) this.Parent).sle_expression.Text;
			ls_name = ((c__w_compute_create) this.Parent).sle_name.Text;
			// Test has the same empty-name, empty-expression and duplicate-name checks, but only
			// OK checks the leading digit. A name can therefore pass Test and still be refused
			// here.
			if ((bool) (PBSystemFunctions.IsNull(ls_name) | (ls_name == new PBString("")))) {
				PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入计算字段名称！"));
				((c__w_compute_create) this.Parent).sle_name.SetFocus();
				return new PBLong(0);
			}
			// Mid with start 1 and length 1 takes the first character; for "1abc" that is "1",
			// IsNumber is true, and the name is refused.
			ls_first = PBSystemFunctions.Mid(ls_name, new PBLong((int) 1), new PBLong((int) 1));
			if ((bool) PBSystemFunctions.IsNumber(ls_first)) {
				PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("计算字段名称不能以数字开头！"));
				((c__w_compute_create) this.Parent).sle_name.SetFocus();
				return new PBLong(0);
			}
			// The expression is checked after the name rules, so a bad name is reported before an
			// empty expression.
			if ((bool) (PBSystemFunctions.IsNull(ls_expression) | (ls_expression == new PBString("")))) {
				PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入计算表达式！"));
				((c__w_compute_create) this.Parent).sle_expression.SetFocus();
				return new PBLong(0);
			}
			// Takes the object list from gdw_now again at click time, so objects added since the
			// window opened are included.
			ls_objs = c__eprint.GetCurrentApplication().gdw_now.Describe(new PBString("DataWindow.Objects"));
			if ((bool) c__gf_find_str.gf_find_str(ls_objs, ls_name)) {
				PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("名称已经存在！"));
				((c__w_compute_create) this.Parent).sle_name.SetFocus();
				return new PBLong(0);
			}
			// Builds the same statement as Test; for name "tot" and expression "a + b", the
			// caller's prefix is followed by "name=tot expression='a + b') ".
			ls_modify = ((c__w_compute_create) this.Parent).ls_modify + new PBString("name=") + ls_name + new PBString(" expression='") + ls_expression + new PBString("') ");
			ls_status = c__eprint.GetCurrentApplication().gdw_now.Modify(ls_modify);
			// A non-empty status means the field was not created; the error text goes to st_err,
			// and the return skips the styling, the label and the close.
			if ((bool) (ls_status != new PBString(""))) {
				PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("计算公式不正确！"), new PBIconValue(PBIcon.Exclamation));
				((c__w_compute_create) this.Parent).st_err.Text = ls_status;
				return new PBLong(0);
			}
			// Styling applies only when the hidden checkbox is checked; each Modify below
			// overwrites ls_status, and none of those results is checked.
			if ((bool) (((c__w_compute_create) this.Parent).cbx_mx.Checked == new PBBoolean(true))) {
				// Sets the new field's font face, font height and alignment with three separate
				// Modify calls that address it by name.
				ls_modify = ls_name + new PBString(".font.face='方正姚体'");
				ls_status = c__eprint.GetCurrentApplication().gdw_now.Modify(ls_modify);
				ls_modify = ls_name + new PBString(".font.height='430'");
				ls_status = c__eprint.GetCurrentApplication().gdw_now.Modify(ls_modify);
				ls_modify = ls_name + new PBString(".alignment='1'");
				ls_status = c__eprint.GetCurrentApplication().gdw_now.Modify(ls_modify);
				// The Format value is a default mask, then a tab, then an expression that takes
				// the leftmost len*3+1 characters of a spaced template. For the value 1234,
				// string() has length 4, so 13 characters are kept: the currency sign, then four #
				// placeholders each followed by two spaces.
				ls_modify = ls_name + new PBString(".Format=\"") + new PBString("￥###\tleft('￥ #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #  #',len(string( ") + ls_name + new PBString(" ) )*3+1 )") + new PBString("\"");
				ls_status = c__eprint.GetCurrentApplication().gdw_now.Modify(ls_modify);
			}
			// The "<name>_t" label holding the name is added only when the report's DataObject is
			// d_9999; other reports get the field without a label.
			if ((bool) (c__eprint.GetCurrentApplication().gdw_now.DataObject == new PBString("d_9999"))) {
				ls_modify = ((c__w_compute_create) this.Parent).ls_modify1 + new PBString("name=") + ls_name + new PBString("_t text='") + ls_name + new PBString("') ");
				ls_status = c__eprint.GetCurrentApplication().gdw_now.Modify(ls_modify);
			}
			// Closing happens only after the field was created; the cancel button closes without
			// touching gdw_now.
			PBSystemFunctions.Close(((c__w_compute_create) this.Parent));
			return new PBLong(0);
		}

		private void _init() {
			this.X = new PBInt(247);
			this.Y = new PBInt(1328);
			this.TabOrder = new PBInt(120);
			this.Text = new PBString("确定");
			this.Default = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_ok() {
			_init();
		}
	}

	[PBFieldInfoCollection("X", 818, typeof(PBInt), "Y", 588, typeof(PBInt), "Width", 585, typeof(PBInt), "Height", 700, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "DataObject", "d_colshow", typeof(PBString), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "ib_mutiselected", false, typeof(PBBoolean), "ib_autoinsert", false, typeof(PBBoolean), "ib_key_navigation", false, typeof(PBBoolean), "ib_haveserialno", false, typeof(PBBoolean), "ib_frompbl", false, typeof(PBBoolean))]
	public partial class c__dw_1 : c__d_dw_ancestor {
		/// <summary>
		/// Appends the field in the current row of dw_1 to the expression, padded with spaces for
		/// some column types.
		/// </summary>
		[PBEvent("doubleclicked")]
		[PBEventToken(PBEventTokens.pbm_dwnlbuttondblclk)]
		public override /* PBLong */ PBLong doubleclicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo) {
			PBLong li_row = PBLong.DefaultValue;

			PBString ls_objs = PBString.DefaultValue;

			PBString ls_type = PBString.DefaultValue;

			PBLong li_return = PBLong.DefaultValue;

			// The ancestor's double-click logic runs before the current row is read.
			base.doubleclicked(xpos, ypos, row, dwo);
			// Uses the current row rather than the row argument; when there is no current row,
			// GetRow gives a value below 1 and nothing is appended.
			li_row = GetRow();
			if ((bool) (li_row < new PBLong(1))) {
				return new PBLong(0);
			}
			ls_objs = (PBString) ((PBExtObject) this.Object)[new PBString("colname"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { li_row }), PBBoolean.True];
			ls_type = (PBString) ((PBExtObject) this.Object)[new PBString("coltype"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { li_row }), PBBoolean.True];
			// Only the first three uppercased characters of the type are compared; for example,
			// "decimal(10,2)" becomes "DEC" and "char(20)" becomes "CHA".
			ls_type = PBSystemFunctions.Left(PBSystemFunctions.Upper(ls_type), new PBLong(3));
			// Numeric, decimal and character fields are appended as " name ", with a space on each
			// side; any other type, such as "datetime" ("DAT"), is appended as the bare name.
			if ((bool) ((ls_type == new PBString("NUM")) | (ls_type == new PBString("DEC")))) {
				ls_objs = new PBString(" ") + ls_objs + new PBString(" ");
			} else if ((bool) (ls_type == new PBString("CHA"))) {
				ls_objs = new PBString(" ") + ls_objs + new PBString(" ");
			}
			((c__w_compute_create) this.Parent).sle_expression.Text = ((c__w_compute_create) this.Parent).sle_expression.Text + ls_objs;
			return new PBLong(0);
		}

		/// <summary>
		/// d_colshow provides the colname and coltype columns that open fills and doubleclicked
		/// reads.
		/// </summary>
		private void _init() {
			this.X = new PBInt(818);
			this.Y = new PBInt(588);
			this.Width = new PBInt(585);
			this.Height = new PBInt(700);
			this.TabOrder = new PBInt(40);
			this.DataObject = new PBString("d_colshow");
			this.HScrollBar = new PBBoolean(true);
			this.VScrollBar = new PBBoolean(true);
			this.ib_mutiselected = new PBBoolean(false);
			this.ib_autoinsert = new PBBoolean(false);
			this.ib_key_navigation = new PBBoolean(false);
			this.ib_haveserialno = new PBBoolean(false);
			this.ib_frompbl = new PBBoolean(false);
			this.DoubleClickedEvent += new PBM_EventHandler_dwn_iildw(this.doubleclicked);
			this.OnInitialUpdate();
		}
		public c__dw_1() {
			_init();
		}
	}

	[PBFieldInfoCollection("X", 137, typeof(PBInt), "Y", 904, typeof(PBInt), "Width", 114, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 100, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", ")", typeof(PBString))]
	public partial class c__cb_6 : PBCommandButton {
		/// <summary>
		/// Appends a closing parenthesis with a space on each side; nothing here checks that
		/// parentheses balance, and a mismatch only shows up as a Modify error on Test or OK.
		/// </summary>
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override /* PBLong */ PBLong clicked() {
			PBLong li_return = PBLong.DefaultValue;

			((c__w_compute_create) this.Parent).sle_expression.Text = ((c__w_compute_create) this.Parent).sle_expression.Text + new PBString(" ) ");
			return new PBLong(0);
		}

		private void _init() {
			this.X = new PBInt(137);
			this.Y = new PBInt(904);
			this.Width = new PBInt(114);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(100);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString(")");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_6() {
			_init();
		}
	}

	[PBFieldInfoCollection("Y", 904, typeof(PBInt), "Width", 114, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 90, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "(", typeof(PBString))]
	public partial class c__cb_5 : PBCommandButton {
		/// <summary>
		/// Appends " ( " to the expression; for example, the text "abs" becomes "abs ( ".
		/// </summary>
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override /* PBLong */ PBLong clicked() {
			PBLong li_return = PBLong.DefaultValue;

			((c__w_compute_create) this.Parent).sle_expression.Text = ((c__w_compute_create) this.Parent).sle_expression.Text + new PBString(" ( ");
			return new PBLong(0);
		}

		private void _init() {
			this.Y = new PBInt(904);
			this.Width = new PBInt(114);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(90);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("(");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_5() {
			_init();
		}
	}

	[PBFieldInfoCollection("X", 137, typeof(PBInt), "Y", 776, typeof(PBInt), "Width", 114, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 80, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "/", typeof(PBString))]
	public partial class c__cb_4 : PBCommandButton {
		/// <summary>
		/// Appends " / " so the operator stays separated from the field names and numbers around
		/// it.
		/// </summary>
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override /* PBLong */ PBLong clicked() {
			PBLong li_return = PBLong.DefaultValue;

			((c__w_compute_create) this.Parent).sle_expression.Text = ((c__w_compute_create) this.Parent).sle_expression.Text + new PBString(" / ");
			return new PBLong(0);
		}

		private void _init() {
			this.X = new PBInt(137);
			this.Y = new PBInt(776);
			this.Width = new PBInt(114);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(80);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("/");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_4() {
			_init();
		}
	}

	[PBFieldInfoCollection("Y", 776, typeof(PBInt), "Width", 114, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 70, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "*", typeof(PBString))]
	public partial class c__cb_3 : PBCommandButton {
		/// <summary>
		/// Appends " * "; for example, "qty" followed by this button and then double-clicking a
		/// price field gives "qty *  price ".
		/// </summary>
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override /* PBLong */ PBLong clicked() {
			PBLong li_return = PBLong.DefaultValue;

			((c__w_compute_create) this.Parent).sle_expression.Text = ((c__w_compute_create) this.Parent).sle_expression.Text + new PBString(" * ");
			return new PBLong(0);
		}

		private void _init() {
			this.Y = new PBInt(776);
			this.Width = new PBInt(114);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(70);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("*");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_3() {
			_init();
		}
	}

	[PBFieldInfoCollection("X", 137, typeof(PBInt), "Y", 648, typeof(PBInt), "Width", 114, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "-", typeof(PBString))]
	public partial class c__cb_2 : PBCommandButton {
		/// <summary>
		/// Appends " - " at the end of the expression, whatever the cursor position in the edit.
		/// </summary>
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override /* PBLong */ PBLong clicked() {
			PBLong li_return = PBLong.DefaultValue;

			((c__w_compute_create) this.Parent).sle_expression.Text = ((c__w_compute_create) this.Parent).sle_expression.Text + new PBString(" - ");
			return new PBLong(0);
		}

		private void _init() {
			this.X = new PBInt(137);
			this.Y = new PBInt(648);
			this.Width = new PBInt(114);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("-");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_2() {
			_init();
		}
	}

	[PBFieldInfoCollection("Y", 648, typeof(PBInt), "Width", 114, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "+", typeof(PBString))]
	public partial class c__cb_1 : PBCommandButton {
		/// <summary>
		/// Appends " + "; with the text "a", the result is "a + ".
		/// </summary>
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override /* PBLong */ PBLong clicked() {
			PBLong li_return = PBLong.DefaultValue;

			((c__w_compute_create) this.Parent).sle_expression.Text = ((c__w_compute_create) this.Parent).sle_expression.Text + new PBString(" + ");
			return new PBLong(0);
		}

		private void _init() {
			this.Y = new PBInt(648);
			this.Width = new PBInt(114);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(50);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("+");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_1() {
			_init();
		}
	}

	[PBFieldInfoCollection("X", 279, typeof(PBInt), "Y", 592, typeof(PBInt), "Width", 466, typeof(PBInt), "Height", 704, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "VScrollBar", true, typeof(PBBoolean), "Sorted", false, typeof(PBBoolean))]
	public partial class c__lb_1 : PBListBox {
		/// <summary>
		/// Appends the double-clicked function template exactly as listed, placeholders included.
		/// The user must then replace x, s or i in the expression text by hand.
		/// </summary>
		[PBEvent("doubleclicked")]
		[PBEventToken(PBEventTokens.pbm_lbndblclk)]
		public override /* PBLong */ PBLong doubleclicked(PBInt index) {
			PBString ls_item = PBString.DefaultValue;

			PBLong li_return = PBLong.DefaultValue;

			// Text(index) reads the item at the clicked position; no spaces are added around it,
			// unlike the operator buttons.
			ls_item = Text(index);
			((c__w_compute_create) this.Parent).sle_expression.Text = ((c__w_compute_create) this.Parent).sle_expression.Text + ls_item;
			return new PBLong(0);
		}

		private void _init() {
			this.X = new PBInt(279);
			this.Y = new PBInt(592);
			this.Width = new PBInt(466);
			this.Height = new PBInt(704);
			this.TabOrder = new PBInt(30);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong((int) 33554432);
			this.VScrollBar = new PBBoolean(true);
			this.Sorted = new PBBoolean(false);
			// Thirteen templates with bounds 1 to 13; Sorted is false, so they show in this order.
			// The gf_conv_* entries name functions that the expression calls by those names.
			this.Item.AssignFrom(
				new PBBoundedStringArray(
					new PBArray.ArrayBounds(new int[] { 1, 13 }),
					new PBString[] {
						new PBString("abs( x )"),
						new PBString("sum( #x for all )"),
						new PBString("avg( #x for all )"),
						new PBString("count( #x for all )"),
						new PBString("max( #x for all )"),
						new PBString("page()"),
						new PBString("pageCount()"),
						new PBString("today()"),
						new PBString("trim( s )"),
						new PBString("gf_conv_bigwrite(x)"),
						new PBString("gf_conv_fpbig(x,i)"),
						new PBString("gf_conv_nullstring(s)"),
						new PBString("gf_conv_nullnumber(x)")
					}
				)
			);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.DoubleClickedEvent += new PBM_EventHandler_lbn(this.doubleclicked);
			this.OnInitialUpdate();
		}
		public c__lb_1() {
			_init();
		}
	}

	[PBFieldInfoCollection("X", 14, typeof(PBInt), "Y", 256, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "计算公式：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public partial class c__st_1 : PBStaticText {
		private void _init() {
			this.X = new PBInt(14);
			this.Y = new PBInt(256);
			this.Width = new PBInt(343);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong((int) 16711680);
			this.BackColor = new PBLong((int) 67108864);
			this.Text = new PBString("计算公式：");
			this.Alignment = new PBAlignmentValue(PBAlignment.Right);
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}
		public c__st_1() {
			_init();
		}
	}

	[PBFieldInfoCollection("X", 320, typeof(PBInt), "Y", 220, typeof(PBInt), "Width", 1070, typeof(PBInt), "Height", 256, typeof(PBInt), "TabOrder", 70, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "VScrollBar", true, typeof(PBBoolean), "AutoVScroll", true, typeof(PBBoolean), "HideSelection", false, typeof(PBBoolean))]
	public partial class c__sle_expression : PBMultiLineEdit {
		/// <summary>
		/// Multi-line edit with automatic vertical scrolling, so long expressions wrap instead of
		/// running past the right edge.
		/// </summary>
		private void _init() {
			this.X = new PBInt(320);
			this.Y = new PBInt(220);
			this.Width = new PBInt(1070);
			this.Height = new PBInt(256);
			this.TabOrder = new PBInt(70);
			this.BringToTop = new PBBoolean(true);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong((int) 33554432);
			this.VScrollBar = new PBBoolean(true);
			this.AutoVScroll = new PBBoolean(true);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.HideSelection = new PBBoolean(false);
			this.OnInitialUpdate();
		}
		public c__sle_expression() {
			_init();
		}
	}

	[PBFieldInfoCollection("X", 800, typeof(PBInt), "Y", 520, typeof(PBInt), "Width", 617, typeof(PBInt), "Height", 792, typeof(PBInt), "TabOrder", 120, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "双击选择打印项", typeof(PBString))]
	public partial class c__gb_1 : PBGroupBox {
		/// <summary>
		/// Captioned frame drawn around the dw_1 field grid; it has no event handlers.
		/// </summary>
		private void _init() {
			this.X = new PBInt(800);
			this.Y = new PBInt(520);
			this.Width = new PBInt(617);
			this.Height = new PBInt(792);
			this.TabOrder = new PBInt(120);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong((int) 33554432);
			this.BackColor = new PBLong((int) 67108864);
			this.Text = new PBString("双击选择打印项");
			this.OnInitialUpdate();
		}
		public c__gb_1() {
			_init();
		}
	}
}

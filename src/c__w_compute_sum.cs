/*
 * Adds a calculated field to the summary band of the application's current report DataWindow
 * (gdw_now) and, when it can, a label next to it. Open fills the list dw_1 with the report's
 * columns and compute controls, each with its type. Double-clicking a numeric row copies that
 * control's position and size from the report into the shared fields ll_x, ll_y, ll_height and
 * ll_width, and proposes a sum expression. The OK button checks the name and expression, then
 * passes these values to Modify calls on gdw_now, so a pick in dw_1 must come before OK for the
 * field to line up under its column. Cancel closes the window without touching the report.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBGroupAttribute("w_compute_sum", PBGroupType.Window, "d:\\fprint\\public.pbl", ((string) null))]
[PBFieldInfoCollectionAttribute("Width", 1536, typeof(PBInt), "Height", 832, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "插入计算字段", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "MinBox", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
public partial class c__w_compute_sum : PBWindow
{
	public c__w_compute_sum.c__sle_expression sle_expression;

	public c__w_compute_sum.c__sle_name sle_name;

	public c__w_compute_sum.c__st_2 st_2;

	public c__w_compute_sum.c__st_err st_err;

	public c__w_compute_sum.c__cb_exit cb_exit;

	public c__w_compute_sum.c__cb_ok cb_ok;

	public c__w_compute_sum.c__dw_1 dw_1;

	public c__w_compute_sum.c__st_1 st_1;

	[PBVariableAttribute(VariableTypeKind.Instance, "dw_report", ((string) null), "w_compute_sum", ((object) null), ((System.Type) null), PBModifier.NonState, "")]
	public c__d_dw_report dw_report;

	/// <summary>
	/// Position and size of the column chosen by double-click, in report units, reused for the new
	/// compute field and the summary band height. Until a pick, open gives the size of a compute
	/// that the menu inserts.
	/// </summary>
	[PBVariableAttribute(VariableTypeKind.Instance, "ll_x", ((string) null), "w_compute_sum", ((object) null), ((System.Type) null), PBModifier.NonState, "")]
	public PBLong ll_x = PBLong.DefaultValue;

	[PBVariableAttribute(VariableTypeKind.Instance, "ll_y", ((string) null), "w_compute_sum", ((object) null), ((System.Type) null), PBModifier.NonState, "")]
	public PBLong ll_y = PBLong.DefaultValue;

	[PBVariableAttribute(VariableTypeKind.Instance, "ll_height", ((string) null), "w_compute_sum", ((object) null), ((System.Type) null), PBModifier.NonState, "")]
	public PBLong ll_height = PBLong.DefaultValue;

	[PBVariableAttribute(VariableTypeKind.Instance, "ll_width", ((string) null), "w_compute_sum", ((object) null), ((System.Type) null), PBModifier.NonState, "")]
	public PBLong ll_width = PBLong.DefaultValue;
	/// <summary>
	/// Creates the eight child controls and registers them in the window's Control array; the
	/// bounds 1 to 8 must match the number of objects listed.
	/// </summary>
	[PBEvent("create")]
	public override void create()
	{
		this.sle_expression = (c__w_compute_sum.c__sle_expression) this.CreateInstance(((PBPowerObject) this), "c__sle_expression");
		this.sle_name = (c__w_compute_sum.c__sle_name) this.CreateInstance(((PBPowerObject) this), "c__sle_name");
		this.st_2 = (c__w_compute_sum.c__st_2) this.CreateInstance(((PBPowerObject) this), "c__st_2");
		this.st_err = (c__w_compute_sum.c__st_err) this.CreateInstance(((PBPowerObject) this), "c__st_err");
		this.cb_exit = (c__w_compute_sum.c__cb_exit) this.CreateInstance(((PBPowerObject) this), "c__cb_exit");
		this.cb_ok = (c__w_compute_sum.c__cb_ok) this.CreateInstance(((PBPowerObject) this), "c__cb_ok");
		this.dw_1 = (c__w_compute_sum.c__dw_1) this.CreateInstance(((PBPowerObject) this), "c__dw_1");
		this.st_1 = (c__w_compute_sum.c__st_1) this.CreateInstance(((PBPowerObject) this), "c__st_1");
		((PBArray) this.Control).AssignFrom((PBArray) new PBBoundedArray(typeof(PBDragObject), (PBArray.ArrayBounds) new PBArray.ArrayBounds(new int[] {1, 8}), (System.Array) new PBDragObject[] {this.sle_expression, this.sle_name, this.st_2, this.st_err, this.cb_exit, this.cb_ok, this.dw_1, this.st_1}));
	}

	/// <summary>
	/// Releases the same eight child controls that create made, one by one through the current
	/// session.
	/// </summary>
	[PBEvent("destroy")]
	public override void destroy()
	{
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.sle_expression);
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.sle_name);
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.st_2);
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.st_err);
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_exit);
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_ok);
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.dw_1);
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.st_1);
	}

	/// <summary>
	/// Sets a default size for a new compute field, then lists every report field and every compute
	/// control of gdw_now as rows of dw_1. Each row holds colname and coltype, which the
	/// double-click and OK handlers read back. ll_x and ll_y are not set here, so they keep their
	/// initial values until a row is picked.
	/// </summary>
	[PBEvent("open")]
	[PBEventToken(PBEventTokens.pbm_open)]
	public override PBLong open()
	{
		PBUnboundedArray pbUnboundedArray1 = new PBUnboundedArray(typeof(c__st_field));
		PBUnboundedArray pbUnboundedArray2 = new PBUnboundedArray(typeof(c__st_control));
		PBLong pbLong1 = PBLong.DefaultValue;
		PBLong pbLong2 = PBLong.DefaultValue;
		// The base sizes are scaled by the report's il_unit_conv factor. With a factor of 1 the
		// width is 400 and the height 56; with a factor of 2 they become 800 and 112.
		this.ll_width = (PBLong) 400 * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;
		this.ll_height = (PBLong) 56 * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;
		((PBArray) pbUnboundedArray1).AssignFrom((PBArray) c__eprint.GetCurrentApplication().gdw_now.ist_field);
		// ist_control is copied only after this call, so any change the call makes to that array
		// is included in the copy below.
		c__eprint.GetCurrentApplication().gdw_now.of_set_allcontrol();
		((PBArray) pbUnboundedArray2).AssignFrom((PBArray) c__eprint.GetCurrentApplication().gdw_now.ist_control);
		// UpperBound of an empty unbounded array is 0, so with no fields the loop body never runs
		// and no rows are added.
		pbLong1 = PBSystemFunctions.UpperBound((PBAny) (PBArray) pbUnboundedArray1);
		// Arrays are indexed from 1 up to and including the upper bound, in PowerBuilder style.
		for (PBLong index1 = (PBLong) new PBInt(1); (bool) (index1 <= pbLong1); index1 += (PBLong) 1)
		{
			// InsertRow(0) appends the row at the end, so field rows stay in array order and come
			// before any compute rows. The returned row number addresses the two column writes
			// below.
			pbLong2 = this.dw_1.InsertRow((PBLong) new PBInt(0));
			PBDWObject pbdwObject1 = this.dw_1.Object;
			PBString pbString1 = new PBString("colname");
			PBUInt pbUint1 = new PBUInt((ushort) 1);
			PBLong[] pbLongArray1 = new PBLong[1];
			int index2 = 0;
			PBLong pbLong4 = pbLong2;
			pbLongArray1[index2] = pbLong4;
			PBUnboundedLongArray indices1 = new PBUnboundedLongArray(pbLongArray1);
			((PBExtObject) pbdwObject1)[pbString1, pbUint1, indices1] = (PBAny) ((c__st_field) (object) ((PBArray) pbUnboundedArray1)[index1]).name;
			PBDWObject pbdwObject2 = this.dw_1.Object;
			PBString pbString2 = new PBString("coltype");
			PBUInt pbUint2 = new PBUInt((ushort) 1);
			PBLong[] pbLongArray2 = new PBLong[1];
			int index3 = 0;
			pbLongArray2[index3] = pbLong2;
			PBUnboundedLongArray indices2 = new PBUnboundedLongArray(pbLongArray2);
			((PBExtObject) pbdwObject2)[pbString2, pbUint2, indices2] = (PBAny) ((c__st_field) (object) ((PBArray) pbUnboundedArray1)[index1]).coltype;
		}
		// pbLong1 is reused for the second array's bound. Its earlier value was only needed by the
		// first loop.
		pbLong1 = PBSystemFunctions.UpperBound((PBAny) (PBArray) pbUnboundedArray2);
		for (PBLong index1 = (PBLong) new PBInt(1); (bool) (index1 <= pbLong1); index1 += (PBLong) 1)
		{
			// Both sides are compared in upper case, so any spelling of compute matches. Controls
			// of every other type are left out of the list.
			if ((bool) (PBSystemFunctions.Upper(((c__st_control) (object) ((PBArray) pbUnboundedArray2)[index1]).ctype) == new PBString("COMPUTE")))
			{
				// A compute control is added as a row whose coltype is stored in upper case as
				// COMPUTE. The double-click check reads its first three letters as COM and accepts
				// it as summable.
				pbLong2 = this.dw_1.InsertRow((PBLong) new PBInt(0));
				PBDWObject pbdwObject1 = this.dw_1.Object;
				PBString pbString1 = new PBString("colname");
				PBUInt pbUint1 = new PBUInt((ushort) 1);
				PBLong[] pbLongArray1 = new PBLong[1];
				int index2 = 0;
				PBLong pbLong4 = pbLong2;
				pbLongArray1[index2] = pbLong4;
				PBUnboundedLongArray indices1 = new PBUnboundedLongArray(pbLongArray1);
				((PBExtObject) pbdwObject1)[pbString1, pbUint1, indices1] = (PBAny) ((c__st_control) (object) ((PBArray) pbUnboundedArray2)[index1]).name;
				PBDWObject pbdwObject2 = this.dw_1.Object;
				PBString pbString2 = new PBString("coltype");
				PBUInt pbUint2 = new PBUInt((ushort) 1);
				PBLong[] pbLongArray2 = new PBLong[1];
				int index3 = 0;
				pbLongArray2[index3] = pbLong2;
				PBUnboundedLongArray indices2 = new PBUnboundedLongArray(pbLongArray2);
				((PBExtObject) pbdwObject2)[pbString2, pbUint2, indices2] = (PBAny) PBSystemFunctions.Upper(((c__st_control) (object) ((PBArray) pbUnboundedArray2)[index1]).ctype);
			}
		}
		// Returning 0 lets the open event finish normally.
		return (PBLong) new PBInt(0);
	}

	/// <summary>
	/// Runs the window's own initial setup when the object is built.
	/// </summary>
	public c__w_compute_sum()
	{
		this._init();
	}

	[PBFieldInfoCollectionAttribute("X", 320, typeof(PBInt), "Y", 248, typeof(PBInt), "Width", 695, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
	public class c__sle_expression : PBSingleLineEdit
	{
		/// <summary>
		/// Sets the layout and font of the expression box. A double-click in dw_1 fills it with a
		/// sum expression, and OK reads it.
		/// </summary>
		private void _init()
		{
			this.X = (PBInt) 320;
			this.Y = (PBInt) 248;
			this.Width = (PBInt) 695;
			this.Height = (PBInt) 104;
			this.TabOrder = (PBInt) 20;
			this.TextSize = (PBInt) (-9);
			this.Weight = (PBInt) 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = (PBString) "Arial";
			this.TextColor = (PBLong) 33554432;
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.OnInitialUpdate();
		}

		public c__sle_expression()
		{
			this._init();
		}
	}

	[PBFieldInfoCollectionAttribute("X", 320, typeof(PBInt), "Y", 104, typeof(PBInt), "Width", 695, typeof(PBInt), "Height", 92, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Text", "合计", typeof(PBString))]
	public class c__sle_name : PBSingleLineEdit
	{
		/// <summary>
		/// Sets the layout and font of the name box and puts a default name in it, so OK passes the
		/// empty-name check unless the user clears the box.
		/// </summary>
		private void _init()
		{
			this.X = (PBInt) 320;
			this.Y = (PBInt) 104;
			this.Width = (PBInt) 695;
			this.Height = (PBInt) 92;
			this.TabOrder = (PBInt) 10;
			this.TextSize = (PBInt) (-9);
			this.Weight = (PBInt) 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = (PBString) "Arial";
			this.TextColor = (PBLong) 33554432;
			this.Text = (PBString) "合计";
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.OnInitialUpdate();
		}

		public c__sle_name()
		{
			this._init();
		}
	}

	[PBFieldInfoCollectionAttribute("X", 9, typeof(PBInt), "Y", 124, typeof(PBInt), "Width", 265, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "名称：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_2 : PBStaticText
	{
		/// <summary>
		/// Sets up the label shown beside the name box.
		/// </summary>
		private void _init()
		{
			this.X = (PBInt) 9;
			this.Y = (PBInt) 124;
			this.Width = (PBInt) 265;
			this.Height = (PBInt) 60;
			this.TextSize = (PBInt) (-9);
			this.Weight = (PBInt) 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = (PBString) "Arial";
			this.TextColor = (PBLong) 16711680;
			this.BackColor = (PBLong) 67108864;
			this.Text = (PBString) "名称：";
			this.FocusRectangle = (PBBoolean) false;
			this.OnInitialUpdate();
		}

		public c__st_2()
		{
			this._init();
		}
	}

	[PBFieldInfoCollectionAttribute("X", 5, typeof(PBInt), "Y", 632, typeof(PBInt), "Width", 1408, typeof(PBInt), "Height", 80, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 255, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_err : PBStaticText
	{
		/// <summary>
		/// Sets up the right-aligned line, drawn in text colour 255, where OK writes the error text
		/// returned by a failed Modify call.
		/// </summary>
		private void _init()
		{
			this.X = (PBInt) 5;
			this.Y = (PBInt) 632;
			this.Width = (PBInt) 1408;
			this.Height = (PBInt) 80;
			this.TextSize = (PBInt) (-9);
			this.Weight = (PBInt) 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = (PBString) "Arial";
			this.TextColor = (PBLong) (PBInt) 255;
			this.BackColor = (PBLong) 67108864;
			this.Alignment = new PBAlignmentValue(PBAlignment.Right);
			this.FocusRectangle = (PBBoolean) false;
			this.OnInitialUpdate();
		}

		public c__st_err()
		{
			this._init();
		}
	}

	[PBFieldInfoCollectionAttribute("X", 576, typeof(PBInt), "Y", 436, typeof(PBInt), "TabOrder", 130, typeof(PBInt), "Text", "取消", typeof(PBString), "Cancel", true, typeof(PBBoolean))]
	public class c__cb_exit : c__uo_superbutton
	{
		/// <summary>
		/// Runs the ancestor's clicked script first, then closes the dialog. gdw_now is left
		/// unchanged.
		/// </summary>
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			base.clicked();
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow) (c__w_compute_sum) (object) this.Parent);
			return (PBLong) new PBInt(0);
		}

		/// <summary>
		/// Cancel set to true makes this button respond to the Esc key as well as to a click.
		/// </summary>
		private void _init()
		{
			this.X = (PBInt) 576;
			this.Y = (PBInt) 436;
			this.TabOrder = (PBInt) 130;
			this.Text = (PBString) "取消";
			this.Cancel = (PBBoolean) true;
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_exit()
		{
			this._init();
		}
	}

	[PBFieldInfoCollectionAttribute("X", 187, typeof(PBInt), "Y", 436, typeof(PBInt), "TabOrder", 120, typeof(PBInt), "Default", true, typeof(PBBoolean))]
	public class c__cb_ok : c__uo_superbutton
	{
		/// <summary>
		/// Checks the user's input, then applies up to three Modify calls to gdw_now: create the
		/// compute field, set the summary band height, and create a label. It closes the dialog
		/// only when the first two calls succeed. A failure in either of them leaves the dialog
		/// open with the error shown in st_err.
		/// </summary>
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			PBString pbString1 = PBString.DefaultValue;
			PBString pbString2 = PBString.DefaultValue;
			PBString pbString3 = PBString.DefaultValue;
			PBString pbString4 = PBString.DefaultValue;
			PBString pbString5 = PBString.DefaultValue;
			PBString pbString6 = PBString.DefaultValue;
			PBString pbString7 = PBString.DefaultValue;
			PBLong pbLong2 = PBLong.DefaultValue;
			PBLong pbLong3 = PBLong.DefaultValue;
			PBLong pbLong4 = PBLong.DefaultValue;
			PBLong pbLong5 = PBLong.DefaultValue;
			// The ancestor's clicked script runs before any check below.
			base.clicked();
			// The parent window holds the input boxes and the position fields that a double-click
			// in dw_1 filled.
			c__w_compute_sum parentWindow = (c__w_compute_sum) (object) this.Parent;
			pbString4 = parentWindow.sle_expression.Text;
			pbString5 = parentWindow.sle_name.Text;
			// A null name and an empty name are both refused, and focus moves back to the name box
			// so the user can type one.
			if ((bool) PBSystemFunctions.IsNull((PBAny) pbString5) || (bool) (pbString5 == new PBString("")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入计算字段名称！"));
				((PBDragObject) parentWindow.sle_name).SetFocus();
				return (PBLong) new PBInt(0);
			}
			// Only the first character is tested. A name such as 1total is refused, while total1
			// passes.
			pbString1 = PBSystemFunctions.Mid(pbString5, (PBLong) new PBInt(1), (PBLong) new PBInt(1));
			if ((bool) PBSystemFunctions.IsNumber(pbString1))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("计算字段名称不能以数字开头！"));
				((PBDragObject) parentWindow.sle_name).SetFocus();
				return (PBLong) new PBInt(0);
			}
			// The expression is checked only for null or empty. Whether it is valid is left to the
			// Modify call below.
			if ((bool) PBSystemFunctions.IsNull((PBAny) pbString4) || (bool) (pbString4 == new PBString("")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入计算表达式！"));
				((PBDragObject) parentWindow.sle_expression).SetFocus();
				return (PBLong) new PBInt(0);
			}
			// Builds the create compute syntax piece by piece. Each attribute ends with a space so
			// the next one can be appended directly.
			pbString6 = new PBString("create compute(band=summary ");
			pbString6 += new PBString("alignment='0' ");
			pbString6 += new PBString("border='0' ");
			pbString6 += new PBString("color='33554432' ");
			// ll_x, ll_y, ll_height and ll_width are filled by a double-click in dw_1; if the user
			// typed an expression by hand the field sits at the band origin with the size open
			// gave it.
			pbString6 = pbString6 + new PBString("x='") + PBSystemFunctions.String((PBAny) parentWindow.ll_x) + new PBString("' ");
			pbString6 = pbString6 + new PBString("y='") + PBSystemFunctions.String((PBAny) parentWindow.ll_y) + new PBString("' ");
			pbString6 = pbString6 + new PBString("height='") + PBSystemFunctions.String((PBAny) parentWindow.ll_height) + new PBString("' ");
			pbString6 = pbString6 + new PBString("width='") + PBSystemFunctions.String((PBAny) parentWindow.ll_width) + new PBString("' ");
			pbString6 += new PBString("html.valueishtml='0' ");
			pbString6 += new PBString("visible='1' ");
			pbString6 += new PBString("font.face='仿宋_GB2312' ");
			pbString6 += new PBString("font.height='-10' ");
			pbString6 += new PBString("font.weight='400' ");
			pbString6 += new PBString("font.family='2' ");
			pbString6 += new PBString("font.pitch='2' ");
			pbString6 += new PBString("font.charset='0' ");
			pbString6 += new PBString("background.mode='2' ");
			pbString6 += new PBString("background.color='536870912' ");
			// The name and expression are spliced into the syntax exactly as typed. For example,
			// name=合计 expression='sum (amount for all) ' closes the create statement. Any
			// resulting syntax error comes back from Modify.
			pbString2 = pbString6 + new PBString("name=") + pbString5 + new PBString(" expression='") + pbString4 + new PBString("') ");
			// Modify returns an empty string on success and error text otherwise. The check below
			// relies on this.
			pbString3 = c__eprint.GetCurrentApplication().gdw_now.Modify(pbString2);
			// On failure the error text goes to st_err and the dialog stays open, so the user can
			// correct the expression and press OK again.
			if ((bool) (pbString3 != new PBString("")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("计算公式不正确！"), new PBIconValue(PBIcon.Exclamation));
				parentWindow.st_err.Text = pbString3;
				return (PBLong) new PBInt(0);
			}
			// The summary band height is set to the height of the source column's control, so a
			// taller band set elsewhere is reduced to that height. If no row was double-clicked,
			// the band takes the height open gave ll_height.
			pbString3 = c__eprint.GetCurrentApplication().gdw_now.Modify(new PBString("DataWindow.Summary.Height=") + PBSystemFunctions.String((PBAny) parentWindow.ll_height));
			// A failed height change is reported the same way. The compute field created above is
			// already in the report at this point.
			if ((bool) (pbString3 != new PBString("")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("合计高度设置失败!"), new PBIconValue(PBIcon.Exclamation));
				parentWindow.st_err.Text = pbString3;
				return (PBLong) new PBInt(0);
			}
			// The label is added only when dw_1 has at least one row. Its position comes from row
			// 1, not from the row that was double-clicked.
			if ((bool) (parentWindow.dw_1.RowCount() > (PBLong) new PBInt(0)))
			{
				PBDWObject pbdwObject = parentWindow.dw_1.Object;
				PBString pbString8 = new PBString("colname");
				PBUInt pbUint = new PBUInt((ushort) 1);
				PBLong[] pbLongArray = new PBLong[1];
				pbLongArray[0] = (PBLong) new PBInt(1);
				PBUnboundedLongArray indices = new PBUnboundedLongArray(pbLongArray);
				// Row 1 holds the first report field, or the first compute control when the report
				// has no fields, because open appends fields first.
				pbString7 = (PBString) ((PBExtObject) pbdwObject)[pbString8, pbUint, indices, PBBoolean.True];
				// The Describe results for X, Y, Height and Width are turned into numbers with
				// Long, then used to place the label.
				pbLong4 = (PBLong) PBSystemFunctions.Long((PBAny) c__eprint.GetCurrentApplication().gdw_now.Describe(pbString7 + new PBString(".X")));
				pbLong3 = (PBLong) PBSystemFunctions.Long((PBAny) c__eprint.GetCurrentApplication().gdw_now.Describe(pbString7 + new PBString(".Y")));
				pbLong5 = (PBLong) PBSystemFunctions.Long((PBAny) c__eprint.GetCurrentApplication().gdw_now.Describe(pbString7 + new PBString(".Height")));
				pbLong2 = (PBLong) PBSystemFunctions.Long((PBAny) c__eprint.GetCurrentApplication().gdw_now.Describe(pbString7 + new PBString(".Width")));
				// Builds a text control in the summary band with the same size and position as the
				// row-1 column.
				pbString6 = new PBString("create text(band=summary ");
				pbString6 += new PBString("alignment='0' ");
				pbString6 += new PBString("text='合计：' ");
				pbString6 += new PBString("border='0' ");
				pbString6 += new PBString("color='33554432' ");
				pbString6 = pbString6 + new PBString("x='") + PBSystemFunctions.String((PBAny) pbLong4) + new PBString("' ");
				pbString6 = pbString6 + new PBString("y='") + PBSystemFunctions.String((PBAny) pbLong3) + new PBString("' ");
				pbString6 = pbString6 + new PBString("height='") + PBSystemFunctions.String((PBAny) pbLong5) + new PBString("' ");
				pbString6 = pbString6 + new PBString("width='") + PBSystemFunctions.String((PBAny) pbLong2) + new PBString("' ");
				pbString6 += new PBString("html.valueishtml='0' ");
				// The label name is fixed, so every run of this handler asks for a control with
				// this same name.
				pbString6 += new PBString("name=合计_t ");
				pbString6 += new PBString("visible='1' ");
				pbString6 += new PBString("font.face='仿宋_GB2312' ");
				pbString6 += new PBString("font.height='-10' ");
				pbString6 += new PBString("font.weight='400' ");
				pbString6 += new PBString("font.family='2' ");
				pbString6 += new PBString("font.pitch='2' ");
				pbString6 += new PBString("font.charset='0' ");
				pbString6 += new PBString("background.mode='2' ");
				pbString6 += new PBString("background.color='1073741824')");
				pbString3 = c__eprint.GetCurrentApplication().gdw_now.Modify(pbString6);
				// Unlike the two earlier checks, a failure here only shows the message and the
				// error text. The handler then goes on to set the modified flag and close the
				// window.
				if ((bool) (pbString3 != new PBString("")))
				{
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("插入合计文本失败！"), new PBIconValue(PBIcon.Exclamation));
					parentWindow.st_err.Text = pbString3;
				}
			}
			// Setting ib_ismodify marks gdw_now as changed whenever OK gets this far, whether or
			// not the label was created.
			c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = new PBBoolean(true);
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow) parentWindow);
			return (PBLong) new PBInt(0);
		}

		/// <summary>
		/// Default set to true makes this button respond to the Enter key.
		/// </summary>
		private void _init()
		{
			this.X = (PBInt) 187;
			this.Y = (PBInt) 436;
			this.TabOrder = (PBInt) 120;
			this.Default = (PBBoolean) true;
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_ok()
		{
			this._init();
		}
	}

	[PBFieldInfoCollectionAttribute("X", 1019, typeof(PBInt), "Width", 494, typeof(PBInt), "Height", 580, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "DataObject", "d_colshow", typeof(PBString), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "ib_mutiselected", false, typeof(PBBoolean), "ib_autoinsert", false, typeof(PBBoolean), "ib_key_navigation", false, typeof(PBBoolean), "ib_haveserialno", false, typeof(PBBoolean), "ib_frompbl", false, typeof(PBBoolean))]
	public class c__dw_1 : c__d_dw_ancestor
	{
		/// <summary>
		/// Takes the current row of the column list. If that column or compute control is numeric,
		/// it copies the control's position and size from gdw_now into the parent window and writes
		/// a sum expression over it. Non-numeric rows only show a message and change nothing.
		/// </summary>
		[PBEvent("doubleclicked")]
		[PBEventToken(PBEventTokens.pbm_dwnlbuttondblclk)]
		public override PBLong doubleclicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
		{
			PBLong row1 = PBLong.DefaultValue;
			PBString pbString1 = PBString.DefaultValue;
			PBString pbString2 = PBString.DefaultValue;
			PBString pbString3 = PBString.DefaultValue;
			base.doubleclicked(xpos, ypos, row, dwo);
			// The current row is used, not the row argument. A result below 1 means no row is
			// current, for example when the list is empty, and the handler does nothing.
			row1 = this.GetRow();
			if ((bool) (row1 < (PBLong) new PBInt(1)))
			{
				return (PBLong) new PBInt(0);
			}
			PBDWObject pbdwObject = this.Object;
			PBString pbString4 = new PBString("colname");
			PBUInt pbUint = new PBUInt((ushort) 1);
			PBLong[] pbLongArray = new PBLong[1];
			pbLongArray[0] = row1;
			PBUnboundedLongArray indices = new PBUnboundedLongArray(pbLongArray);
			// The trailing true argument reads the buffer value of colname for that row; the
			// coltype read below uses the same form.
			pbString2 = (PBString) ((PBExtObject) pbdwObject)[pbString4, pbUint, indices, PBBoolean.True];
			PBDWObject pbdwObject1 = this.Object;
			PBString pbString5 = new PBString("coltype");
			PBUInt pbUint1 = new PBUInt((ushort) 1);
			PBLong[] pbLongArray1 = new PBLong[1];
			pbLongArray1[0] = row1;
			PBUnboundedLongArray indices1 = new PBUnboundedLongArray(pbLongArray1);
			pbString3 = (PBString) ((PBExtObject) pbdwObject1)[pbString5, pbUint1, indices1, PBBoolean.True];
			// Only the first three letters of the upper-cased type are compared. For example,
			// decimal(2) gives DEC and long gives LON, both accepted, while char(10) gives CHA and
			// is refused.
			pbString1 = PBSystemFunctions.Left(PBSystemFunctions.Upper(pbString3), (PBLong) new PBInt(3));
			// Each later test runs only while no match has been found. The four accepted prefixes
			// are NUM, DEC, LON and COM; COM covers the COMPUTE rows that open added.
			PBBoolean pbBoolean1 = pbString1 == new PBString("NUM");
			if (!(bool) pbBoolean1)
				pbBoolean1 = pbBoolean1 | pbString1 == new PBString("DEC");
			if (!(bool) pbBoolean1)
				pbBoolean1 = pbBoolean1 | pbString1 == new PBString("LON");
			if (!(bool) pbBoolean1)
				pbBoolean1 = pbBoolean1 | pbString1 == new PBString("COM");
			if (!(bool) pbBoolean1)
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("只有数值型的数据可以求和！"));
				return (PBLong) new PBInt(0);
			}
			// These four values are read later by OK to place the new compute field and to set the
			// summary band height.
			c__w_compute_sum parentWindow = (c__w_compute_sum) (object) this.Parent;
			// Each Describe asks gdw_now for one property of the control named in the row, and
			// Long turns the returned text into a number.
			parentWindow.ll_x = (PBLong) PBSystemFunctions.Long((PBAny) c__eprint.GetCurrentApplication().gdw_now.Describe(pbString2 + new PBString(".X")));
			parentWindow.ll_y = (PBLong) PBSystemFunctions.Long((PBAny) c__eprint.GetCurrentApplication().gdw_now.Describe(pbString2 + new PBString(".Y")));
			parentWindow.ll_height = (PBLong) PBSystemFunctions.Long((PBAny) c__eprint.GetCurrentApplication().gdw_now.Describe(pbString2 + new PBString(".Height")));
			parentWindow.ll_width = (PBLong) PBSystemFunctions.Long((PBAny) c__eprint.GetCurrentApplication().gdw_now.Describe(pbString2 + new PBString(".Width")));
			// Writes an expression that sums the picked column over all rows. For a column named
			// amount the text becomes sum (amount for all) with a trailing space, and OK uses it
			// unchanged.
			parentWindow.sle_expression.Text = new PBString("sum (") + pbString2 + new PBString(" for all) ");
			return (PBLong) new PBInt(0);
		}

		/// <summary>
		/// Binds the list to d_colshow, whose colname and coltype columns are filled by open, and
		/// attaches the double-click handler.
		/// </summary>
		private void _init()
		{
			this.X = (PBInt) 1019;
			this.Width = (PBInt) 494;
			this.Height = (PBInt) 580;
			this.TabOrder = (PBInt) 40;
			this.DataObject = (PBString) "d_colshow";
			this.HScrollBar = (PBBoolean) true;
			this.VScrollBar = (PBBoolean) true;
			this.ib_mutiselected = (PBBoolean) false;
			this.ib_autoinsert = (PBBoolean) false;
			this.ib_key_navigation = (PBBoolean) false;
			this.ib_haveserialno = (PBBoolean) false;
			this.ib_frompbl = (PBBoolean) false;
			this.DoubleClickedEvent += new PBM_EventHandler_dwn_iildw(this.doubleclicked);
			this.OnInitialUpdate();
		}

		public c__dw_1()
		{
			this._init();
		}
	}

	[PBFieldInfoCollectionAttribute("X", 14, typeof(PBInt), "Y", 256, typeof(PBInt), "Width", 302, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "计算公式：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_1 : PBStaticText
	{
		/// <summary>
		/// Sets up the label shown beside the expression box.
		/// </summary>
		private void _init()
		{
			this.X = (PBInt) 14;
			this.Y = (PBInt) 256;
			this.Width = (PBInt) 302;
			this.Height = (PBInt) 60;
			this.TextSize = (PBInt) (-9);
			this.Weight = (PBInt) 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = (PBString) "Arial";
			this.TextColor = (PBLong) 16711680;
			this.BackColor = (PBLong) 67108864;
			this.Text = (PBString) "计算公式：";
			this.FocusRectangle = (PBBoolean) false;
			this.OnInitialUpdate();
		}

		public c__st_1()
		{
			this._init();
		}
	}
}

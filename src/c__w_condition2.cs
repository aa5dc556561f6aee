/*
 * Lets the user build a SQL condition from rows of field, relation, value and logic in dw_1, and
 * returns the text to the window that opened it. open receives a c__d_dw_report through the
 * message object's PowerObjectParm, copies its ist_field array and seeds one row per titled field.
 * The grid's handlers check typed values against each field's coltype and change the relation
 * dropdown to suit it. When OK is pressed, of_generate_condition removes rows without a value and
 * joins the rest into one parenthesised expression, which CloseWithReturn hands back. The window
 * and the grid's handlers share ist_field and ib_deleting.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBFieldInfoCollection("Width", 1906, typeof(PBInt), "Height", 1308, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "查询条件", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 79741120, typeof(PBLong), "Center", true, typeof(PBBoolean))]
[PBGroup("w_condition2", PBGroupType.Window, @"d:\fprint\public.pbl", null)]
public class c__w_condition2 : PBWindow {
	public c__w_condition2.c__cb_1 cb_1;
	public c__w_condition2.c__dw_1 dw_1;
	public c__w_condition2.c__cb_insert cb_insert;
	public c__w_condition2.c__cb_delete cb_delete;
	public c__w_condition2.c__cb_ok cb_ok;
	public c__w_condition2.c__cb_exit cb_exit;
	/// <summary>
	/// Report DataWindow passed in by the opener. open reads its ist_field, and OK writes the
	/// accepted rows back into its ia_lastquery.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance, "id_dw", null, "w_condition2", null, null, PBModifier.None, "")]
	public c__d_dw_report id_dw;

	/// <summary>
	/// Builds the condition text in two passes over dw_1 and deletes rows from dw_1 along the way,
	/// so the grid afterwards shows only the rows that were used.
	/// </summary>
	[PBFunction("of_generate_condition", new string[] {}, PBModifier.None, PBFunctionType.Integer)]
	public virtual PBString of_generate_condition() {
		// ls_xiangdou holds the right-hand operand text for the current row, already quoted and
		// padded where its type needs it.
		PBString ls_condition = PBString.DefaultValue;
		PBString ls_field = PBString.DefaultValue;
		PBString ls_xiangdou = PBString.DefaultValue;
		PBString ls_col = PBString.DefaultValue;
		PBString ls_relation = PBString.DefaultValue;
		PBString ls_logic = PBString.DefaultValue;
		PBString ls_ctype = PBString.DefaultValue;
		PBString ls_value = PBString.DefaultValue;
		PBInt li_rowcount = PBInt.DefaultValue;
		PBInt li_finder = PBInt.DefaultValue;
		// Pushes any pending edit into the buffer so the row being typed in is seen by the checks
		// below.
		this.dw_1.AcceptText();
		li_rowcount = (PBInt) this.dw_1.RowCount();
		// Raised while rows are deleted, so dw_1's rowfocuschanged skips the ancestor handler as
		// the current row moves.
		this.ib_deleting = new PBBoolean(true);
		li_finder = li_rowcount;
		// Walks from the last row to the first, so deleting row n leaves rows 1 to n-1, which are
		// still to be visited, at their indexes.
		while ((bool) (li_finder >= new PBInt(1))) {
			if ((bool) (PBSystemFunctions.IsNull((this.dw_1.Object as PBExtObject)[new PBString("value"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) li_finder}), PBBoolean.True]) | (PBString) (this.dw_1.Object as PBExtObject)[new PBString("value"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) li_finder}), PBBoolean.True] == new PBString(""))) {
				// Rows relating by is null or is not null are kept even with no value, because
				// their text never uses it. The relation is lowered and trimmed so case and
				// padding don't matter.
				if (!(bool) (PBSystemFunctions.Trim(PBSystemFunctions.Lower((PBString) (this.dw_1.Object as PBExtObject)[new PBString("relation"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) li_finder}), PBBoolean.True])) == new PBString("is null") | PBSystemFunctions.Trim(PBSystemFunctions.Lower((PBString) (this.dw_1.Object as PBExtObject)[new PBString("relation"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) li_finder}), PBBoolean.True])) == new PBString("is not null"))) {
					this.dw_1.DeleteRow((PBLong) li_finder);
				}
			}
			li_finder = li_finder + new PBInt(-1);
		}
		this.ib_deleting = new PBBoolean(false);
		// Recounted because the first pass may have removed rows. With none left the caller gets
		// an empty string, which cb_ok turns into a single space.
		li_rowcount = (PBInt) this.dw_1.RowCount();
		if ((bool) ((PBLong) li_rowcount < (PBLong) new PBInt(1))) {
			return new PBString("");
		}
		// One opening parenthesis per row is emitted up front and each row appends ' ) ', so the
		// groups close left to right. With rows name = x AND and qty > 5, the result is ' ((name =
		// 'x'  ) AND qty >5 )   ', i.e. ((a) AND b).
		ls_condition = new PBString(" ") + PBSystemFunctions.Fill(new PBString("("), (PBLong) li_rowcount);
		li_finder = new PBInt(1);
		while ((bool) (li_finder <= li_rowcount)) {
			ls_relation = (PBString) (this.dw_1.Object as PBExtObject)[new PBString("relation"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) li_finder}), PBBoolean.True];
			ls_logic = (PBString) (this.dw_1.Object as PBExtObject)[new PBString("logic"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) li_finder}), PBBoolean.True];
			// The last row's logic is replaced by a blank so the text never ends on a connector.
			// While the logic column is hidden, the other rows still use the AND set when they
			// were added.
			if ((bool) (li_finder == li_rowcount)) {
				ls_logic = new PBString(" ");
			}
			ls_field = (PBString) (this.dw_1.Object as PBExtObject)[new PBString("fieldname"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) li_finder}), PBBoolean.True];
			// fieldname holds the field id as text (open stores String(id)), and that id is used
			// directly as the ist_field index. Only the first three letters of coltype choose the
			// branch below.
			ls_ctype = PBSystemFunctions.Left(((c__st_field) this.ist_field[PBSystemFunctions.Long((PBAny) ls_field)]).coltype, (PBLong) new PBInt(3));
			if ((bool) (ls_ctype == new PBString("cha"))) {
				ls_col = ((c__st_field) this.ist_field[PBSystemFunctions.Long((PBAny) ls_field)]).dbname;
				ls_value = (PBString) (this.dw_1.Object as PBExtObject)[new PBString("value"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) li_finder}), PBBoolean.True];
				if (!(bool) PBSystemFunctions.IsNull((PBAny) ls_value)) {
					// Doubling single quotes keeps a value such as it's from ending the literal
					// early: it becomes 'it''s'.
					ls_value = new PBString(ls_value.ToString().Replace("'", "''"));
				}
				// Any relation containing like, including not like, wraps the value in % wildcards
				// for a substring match, so ab becomes '%ab%'.
				if ((bool) (PBSystemFunctions.Pos(PBSystemFunctions.Lower(ls_relation), new PBString("like")) > (PBLong) new PBInt(0))) {
					ls_xiangdou = new PBString(" '%") + ls_value + new PBString("%' ");
				} else {
					ls_xiangdou = new PBString(" '") + ls_value + new PBString("' ");
				}
			} else {
				if ((bool) (ls_ctype == new PBString("dat"))) {
					// Dates are compared as yyyymmdd text. The column is converted with SQL Server
					// style 112, and the entered value is parsed with Date and formatted the same
					// way, so 2000-01-01 becomes '20000101'.
					ls_col = new PBString("convert(char(8),") + ((c__st_field) this.ist_field[PBSystemFunctions.Long((PBAny) ls_field)]).dbname + new PBString(",112)");
					ls_xiangdou = (PBString) (this.dw_1.Object as PBExtObject)[new PBString("value"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) li_finder}), PBBoolean.True];
					ls_xiangdou = new PBString(" '") + PBSystemFunctions.String((PBAny) PBSystemFunctions.Date(ls_xiangdou), new PBString("yyyymmdd")) + new PBString("' ");
				} else {
					// Numeric coltypes write a numeric value with no quotes or padding, so
					// relation and value run together, as in qty >5.
					if ((bool) (ls_ctype == new PBString("int") | ls_ctype == new PBString("dec") | ls_ctype == new PBString("num") | ls_ctype == new PBString("lon") | ls_ctype == new PBString("rea") | ls_ctype == new PBString("ulo"))) {
						ls_col = ((c__st_field) this.ist_field[PBSystemFunctions.Long((PBAny) ls_field)]).dbname;
						ls_xiangdou = (PBString) (this.dw_1.Object as PBExtObject)[new PBString("value"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) li_finder}), PBBoolean.True];
						// A value that is not a number is kept inside a quoted literal.
						if (!(bool) PBSystemFunctions.IsNull((PBAny) ls_xiangdou) && !(bool) PBSystemFunctions.IsNumber(ls_xiangdou)) {
							ls_xiangdou = new PBString(" '") + new PBString(ls_xiangdou.ToString().Replace("'", "''")) + new PBString("' ");
						}
					} else {
						// Any other coltype is quoted like text, with embedded quotes doubled.
						ls_col = ((c__st_field) this.ist_field[PBSystemFunctions.Long((PBAny) ls_field)]).dbname;
						ls_xiangdou = (PBString) (this.dw_1.Object as PBExtObject)[new PBString("value"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) li_finder}), PBBoolean.True];
						ls_xiangdou = new PBString(" '") + new PBString(ls_xiangdou.ToString().Replace("'", "''")) + new PBString("' ");
					}
				}
			}
			// These two relations take no operand, so the ls_xiangdou built above is left out.
			if ((bool) (PBSystemFunctions.Trim(PBSystemFunctions.Lower(ls_relation)) == new PBString("is null") | PBSystemFunctions.Trim(PBSystemFunctions.Lower(ls_relation)) == new PBString("is not null"))) {
				ls_condition = ls_condition + ls_col + new PBString(" ") + ls_relation + new PBString(" ) ") + ls_logic + new PBString(" ");
			} else {
				ls_condition = ls_condition + ls_col + new PBString(" ") + ls_relation + ls_xiangdou + new PBString(" ) ") + ls_logic + new PBString(" ");
			}
			li_finder = li_finder + (PBInt) (short) 1;
		}
		return ls_condition;
	}

	/// <summary>
	/// Creates the six child controls and registers them in the window's Control array with bounds
	/// 1 to 6.
	/// </summary>
	[PBEvent("create")]
	public override void create() {
		this.cb_1 = (c__w_condition2.c__cb_1) this.CreateInstance(this, "c__cb_1");
		this.dw_1 = (c__w_condition2.c__dw_1) this.CreateInstance(this, "c__dw_1");
		this.cb_insert = (c__w_condition2.c__cb_insert) this.CreateInstance(this, "c__cb_insert");
		this.cb_delete = (c__w_condition2.c__cb_delete) this.CreateInstance(this, "c__cb_delete");
		this.cb_ok = (c__w_condition2.c__cb_ok) this.CreateInstance(this, "c__cb_ok");
		this.cb_exit = (c__w_condition2.c__cb_exit) this.CreateInstance(this, "c__cb_exit");
		this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {1, 6}), new PBDragObject[] {this.cb_1, this.dw_1, this.cb_insert, this.cb_delete, this.cb_ok, this.cb_exit}));
	}

	/// <summary>
	/// Releases each child created in create through the current session.
	/// </summary>
	[PBEvent("destroy")]
	public override void destroy() {
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_1);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.dw_1);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_insert);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_delete);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_ok);
		((IPBSession) PBSession.CurrentSession).DestroyObject(this.cb_exit);
	}

	/// <summary>
	/// Runs when the window opens. The opener must pass a c__d_dw_report as the message's
	/// PowerObjectParm.
	/// </summary>
	[PBEventToken(PBEventTokens.Return)]
	[PBEvent("open")]
	public override PBLong open() {
		PBInt count_id = PBInt.DefaultValue;
		PBInt li_finder = PBInt.DefaultValue;
		PBInt li_row = PBInt.DefaultValue;
		PBString ls_values = PBString.DefaultValue;
		PBLong ll_return = PBLong.DefaultValue;
		this.id_dw = (c__d_dw_report) PBSystemFunctions.PBCheckNull(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		// Copies the report's field descriptions. Every later lookup by field id in this window
		// uses this copy.
		this.ist_field.AssignFrom(this.id_dw.ist_field);
		count_id = (PBInt) PBSystemFunctions.UpperBound(this.ist_field);
		li_finder = new PBInt(1);
		// Builds the fieldname dropdown's code table as 'title<tab>id/' per field, so the user
		// sees titles while the column stores the id as text. A field titled Name with id 3 adds
		// "Name\t3/". Fields with a null or empty title are skipped.
		while ((bool) (li_finder <= count_id)) {
			if (!(bool) (PBSystemFunctions.IsNull((ist_field[(PBLong) li_finder] as c__st_field).title) | (ist_field[(PBLong) li_finder] as c__st_field).title == new PBString(""))) {
				ls_values = ls_values + (ist_field[(PBLong) li_finder] as c__st_field).title + new PBString("\t") + PBSystemFunctions.String((ist_field[(PBLong) li_finder] as c__st_field).id) + new PBString("/");
			}
			li_finder = li_finder + (PBInt) (short) 1;
		}
		((this.dw_1.Object as PBExtObject)["fieldname", PBBoolean.False].Value as PBExtObject)["values"] = ls_values;
		li_finder = new PBInt(1);
		// Seeds one condition row per listed field, defaulting to = and AND. The same title filter
		// as above keeps the rows in step with the dropdown.
		while ((bool) (li_finder <= count_id)) {
			if (!(bool) (PBSystemFunctions.IsNull((ist_field[(PBLong) li_finder] as c__st_field).title) | (ist_field[(PBLong) li_finder] as c__st_field).title == new PBString(""))) {
				this.dw_1.ue_insert();
				// The row that is current after ue_insert is taken as the new row and filled by
				// that index.
				li_row = (PBInt) this.dw_1.GetRow();
				(this.dw_1.Object as PBExtObject)[new PBString("fieldname"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) li_row})] = (PBAny) PBSystemFunctions.String((ist_field[(PBLong) li_finder] as c__st_field).id);
				(this.dw_1.Object as PBExtObject)[new PBString("relation"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) li_row})] = (PBAny) new PBString("=");
				(this.dw_1.Object as PBExtObject)[new PBString("logic"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {(PBLong) li_row})] = (PBAny) new PBString("AND");
			}
			li_finder = li_finder + (PBInt) (short) 1;
		}
		// Makes the first seeded row current when any exist. The logic column and its header are
		// then hidden until cb_1 shows them.
		if ((bool) (this.dw_1.RowCount() > (PBLong) new PBInt(0))) {
			this.dw_1.ScrollToRow((PBLong) new PBInt(1));
		}
		((this.dw_1.Object as PBExtObject)["logic", PBBoolean.False].Value as PBExtObject)["visible"] = new PBBoolean(false);
		((this.dw_1.Object as PBExtObject)["logic_t", PBBoolean.False].Value as PBExtObject)["visible"] = new PBBoolean(false);
		return new PBLong(0);
	}

	/// <summary>
	/// Field descriptions copied from id_dw in open, indexed by field id. The window and dw_1's
	/// handlers, through Parent, read coltype, dbname and title from it.
	/// </summary>
	[PBArray(typeof(c__st_field))]
	[PBVariable(VariableTypeKind.Instance, "ist_field", null, "w_condition2", null, null, PBModifier.None, "")]
	public PBUnboundedArray ist_field = new PBUnboundedArray(typeof(c__st_field));
	/// <summary>
	/// True only while a backward delete loop in of_generate_condition or cb_delete runs; it tells
	/// dw_1's rowfocuschanged to skip the ancestor handler.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance, "ib_deleting", null, "w_condition2", false, typeof(PBBoolean), PBModifier.None, "ib_deleting = false")]
	public PBBoolean ib_deleting = new PBBoolean(false);

	public c__w_condition2() {
		this._init();
	}

	/// <summary>
	/// Button that shows or hides the logic column, with its caption recording which state is
	/// current.
	/// </summary>
	[PBFieldInfoCollection("X", 1143, typeof(PBInt), "Y", 1068, typeof(PBInt), "Width", 270, typeof(PBInt), "Height", 100, typeof(PBInt), "TabOrder", 70, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "高级(&A)", typeof(PBString))]
	public class c__cb_1 : PBCommandButton {
		[PBEventToken(PBEventTokens.Clicked)]
		[PBEvent("clicked")]
		public override PBLong clicked() {
			PBLong _return = PBLong.DefaultValue;
			// The caption doubles as the state flag. The initial caption means logic is hidden, so
			// the column and header are shown and the caption swapped; any other caption hides
			// them again. Changing either caption here also requires changing the one set in
			// _init.
			if ((bool) (this.Text == new PBString("高级(&A)"))) {
				this.Text = new PBString("一般(&N)");
				(((this.Parent as c__w_condition2).dw_1.Object as PBExtObject)["logic", PBBoolean.False].Value as PBExtObject)["visible"] = new PBBoolean(true);
				(((this.Parent as c__w_condition2).dw_1.Object as PBExtObject)["logic_t", PBBoolean.False].Value as PBExtObject)["visible"] = new PBBoolean(true);
			} else {
				this.Text = new PBString("高级(&A)");
				(((this.Parent as c__w_condition2).dw_1.Object as PBExtObject)["logic", PBBoolean.False].Value as PBExtObject)["visible"] = new PBBoolean(false);
				(((this.Parent as c__w_condition2).dw_1.Object as PBExtObject)["logic_t", PBBoolean.False].Value as PBExtObject)["visible"] = new PBBoolean(false);
			}
			return new PBLong(0);
		}

		/// <summary>
		/// Sets the design-time properties and wires the clicked handler; each child control's
		/// _init follows the same pattern.
		/// </summary>
		private void _init() {
			this.X = new PBInt(1143);
			this.Y = new PBInt(1068);
			this.Width = new PBInt(270);
			this.Height = new PBInt(100);
			this.TabOrder = new PBInt(70);
			this.BringToTop = new PBBoolean(true);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("高级(&A)");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_1() {
			this._init();
		}
	}

	/// <summary>
	/// Condition grid on the d_condition DataObject with columns fieldname, relation, value and
	/// logic. Its handlers check values and relations against the chosen field's coltype.
	/// </summary>
	[PBFieldInfoCollection("X", 27, typeof(PBInt), "Y", 28, typeof(PBInt), "Width", 1833, typeof(PBInt), "Height", 972, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "DataObject", "d_condition", typeof(PBString), "VScrollBar", true, typeof(PBBoolean), "ib_haveserialno", false, typeof(PBBoolean), "ib_havebutton", false, typeof(PBBoolean), "ib_frompbl", false, typeof(PBBoolean))]
	public class c__dw_1 : c__d_dw_ancestor {
		[PBEventToken(PBEventTokens.Itemchanged)]
		[PBEvent("itemchanged")]
		public override PBLong itemchanged(PBLong row, PBDWObject dwo, PBString data) {
			PBInt cl_row = PBInt.DefaultValue;
			PBLong ll_return = PBLong.DefaultValue;
			// Trims the entry first, so both the checks and the stored value ignore leading and
			// trailing spaces.
			data = PBSystemFunctions.Trim(data);
			if ((bool) ((PBString) (dwo as PBExtObject)[new PBString("name"), PBBoolean.True] == new PBString("value"))) {
				// Without a field there is no type to check, so the trimmed text is stored as is.
				// Returning 2 rejects the raw entry but lets focus move, which leaves the trimmed
				// value written here in place.
				if ((bool) PBSystemFunctions.IsNull((this.Object as PBExtObject)[new PBString("fieldname"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {row}), PBBoolean.True])) {
					(this.Object as PBExtObject)[new PBString("value"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {row})] = (PBAny) data;
					return new PBLong(2);
				}
				// The field id in fieldname indexes the window's ist_field, as in
				// of_generate_condition.
				cl_row = PBSystemFunctions.Integer((this.Object as PBExtObject)[new PBString("fieldname"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {row}), PBBoolean.True]);
				PBString ctype = PBSystemFunctions.Left(((c__st_field) (this.Parent as c__w_condition2).ist_field[(PBLong) cl_row]).coltype, (PBLong) new PBInt(3));
				// Character fields take any text. Dates must pass IsDate and the numeric types
				// IsNumber; otherwise a message is shown and 1 rejects the entry and keeps focus
				// in the cell. Types outside these lists are accepted unchecked.
				if (!(bool) (ctype == new PBString("cha"))) {
					if ((bool) (ctype == new PBString("dat"))) {
						if ((bool) !PBSystemFunctions.IsDate(data)) {
							Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("输入的日期格式无效,例: 2000-01-01"));
							return new PBLong(1);
						}
					} else {
						if ((bool) (ctype == new PBString("dec") | ctype == new PBString("int") | ctype == new PBString("lon") | ctype == new PBString("num") | ctype == new PBString("rea") | ctype == new PBString("ulo")) && (bool) !PBSystemFunctions.IsNumber(data)) {
							Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("输入的不是数字!"));
							return new PBLong(1);
						}
					}
				}
				(this.Object as PBExtObject)[new PBString("value"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {row})] = (PBAny) data;
				return new PBLong(2);
			}
			return new PBLong(0);
		}

		/// <summary>
		/// Skipped while the backward delete loops run, so the ancestor's row-change handling does
		/// not fire for each removed row.
		/// </summary>
		[PBEvent("rowfocuschanged")]
		[PBEventToken(PBEventTokens.Rowfocuschanged)]
		public override PBLong rowfocuschanged(PBLong currentrow) {
			PBLong ll_return = PBLong.DefaultValue;
			if ((bool) (this.Parent as c__w_condition2).ib_deleting) {
				return new PBLong(0);
			}
			base.rowfocuschanged(currentrow);
			return new PBLong(0);
		}

		/// <summary>
		/// Calls the ancestor first. Then, when focus enters relation, it replaces that column's
		/// dropdown with one that fits the row's field type.
		/// </summary>
		[PBEventToken(PBEventTokens.Itemfocuschanged)]
		[PBEvent("itemfocuschanged")]
		public override PBLong itemfocuschanged(PBLong row, PBDWObject dwo) {
			PBInt cl_row = PBInt.DefaultValue;
			PBString ls_ctype = PBString.DefaultValue;
			PBLong ll_return = PBLong.DefaultValue;
			base.itemfocuschanged(row, dwo);
			if ((bool) ((PBString) (dwo as PBExtObject)[new PBString("name"), PBBoolean.True] != new PBString("relation"))) {
				return new PBLong(0);
			}
			// With no field chosen, the relation dropdown is left as it was.
			if ((bool) PBSystemFunctions.IsNull((this.Object as PBExtObject)[new PBString("fieldname"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {row}), PBBoolean.True])) {
				return new PBLong(2);
			}
			cl_row = PBSystemFunctions.Integer((this.Object as PBExtObject)[new PBString("fieldname"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {row}), PBBoolean.True]);
			// Character fields get the like and not like options on top of the comparison and null
			// options; other types get only the latter. Each entry is 'label<tab>operator/', and
			// the operator text is what of_generate_condition inserts.
			if ((bool) (PBSystemFunctions.Left(((c__st_field) (this.Parent as c__w_condition2).ist_field[(PBLong) cl_row]).coltype, (PBLong) new PBInt(3)) == new PBString("cha"))) {
				ls_ctype = new PBString("等于	=/不等于	<>/大于	>/大于等于	>=/小于	</小于等于	<=/相似于	like/不相似于	not like/为空	is null/不为空	is not null/");
				((this.Object as PBExtObject)["relation", PBBoolean.False].Value as PBExtObject)["values"] = ls_ctype;
			} else {
				ls_ctype = new PBString("等于	=/不等于	<>/大于	>/大于等于	>=/小于	</小于等于	<=/为空	is null/不为空	is not null/");
				((this.Object as PBExtObject)["relation", PBBoolean.False].Value as PBExtObject)["values"] = ls_ctype;
			}
			return new PBLong(0);
		}

		/// <summary>
		/// Sets DataObject and the ancestor's flags, then hooks the three handlers above.
		/// </summary>
		private void _init() {
			this.X = new PBInt(27);
			this.Y = new PBInt(28);
			this.Width = new PBInt(1833);
			this.Height = new PBInt(972);
			this.BringToTop = new PBBoolean(true);
			this.DataObject = new PBString("d_condition");
			this.VScrollBar = new PBBoolean(true);
			this.ib_haveserialno = new PBBoolean(false);
			this.ib_havebutton = new PBBoolean(false);
			this.ib_frompbl = new PBBoolean(false);
			this.ItemChangedEvent += new PBM_EventHandler_dwn_ldws(this.itemchanged);
			this.RowFocusChangedEvent += new PBM_EventHandler_l(this.rowfocuschanged);
			this.ItemFocusChangedEvent += new PBM_EventHandler_dwn_ldw(this.itemfocuschanged);
			this.OnInitialUpdate();
		}

		public c__dw_1() {
			this._init();
		}
	}

	/// <summary>
	/// Adds a condition row below the current one.
	/// </summary>
	[PBFieldInfoCollection("X", 471, typeof(PBInt), "Y", 1068, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 100, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "插入(&I)", typeof(PBString))]
	public class c__cb_insert : PBCommandButton {
		[PBEventToken(PBEventTokens.Clicked)]
		[PBEvent("clicked")]
		public override PBLong clicked() {
			PBLong ll_currow = PBLong.DefaultValue;
			PBLong ll_newrow = PBLong.DefaultValue;
			PBString ls_field = PBString.DefaultValue;
			PBLong ll_return = PBLong.DefaultValue;
			// When there is a current row, its field is copied to the new row, so a second
			// condition on the same field needs no reselection.
			ll_currow = (this.Parent as c__w_condition2).dw_1.GetRow();
			if ((bool) (ll_currow > (PBLong) new PBInt(0))) {
				ls_field = (PBString) ((this.Parent as c__w_condition2).dw_1.Object as PBExtObject)[new PBString("fieldname"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {ll_currow}), PBBoolean.True];
			}
			// InsertRow inserts before the given row, so current plus one places the new row just
			// below. With no current row (0) it goes in at the top. A result of -1 means failure,
			// and then nothing is filled or scrolled.
			ll_newrow = (this.Parent as c__w_condition2).dw_1.InsertRow(ll_currow + (PBLong) new PBInt(1));
			if ((bool) (ll_newrow != (PBLong) new PBInt(-1))) {
				if ((bool) (ll_currow > (PBLong) new PBInt(0))) {
					((this.Parent as c__w_condition2).dw_1.Object as PBExtObject)[new PBString("fieldname"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {ll_newrow})] = (PBAny) ls_field;
				}
				((this.Parent as c__w_condition2).dw_1.Object as PBExtObject)[new PBString("relation"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {ll_newrow})] = (PBAny) new PBString("=");
				((this.Parent as c__w_condition2).dw_1.Object as PBExtObject)[new PBString("logic"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] {ll_newrow})] = (PBAny) new PBString("AND");
				(this.Parent as c__w_condition2).dw_1.ScrollToRow(ll_newrow);
			}
			return new PBLong(0);
		}

		private void _init() {
			this.X = new PBInt(471);
			this.Y = new PBInt(1068);
			this.Width = new PBInt(247);
			this.Height = new PBInt(100);
			this.TabOrder = new PBInt(20);
			this.BringToTop = new PBBoolean(true);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("插入(&I)");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_insert() {
			this._init();
		}
	}

	/// <summary>
	/// Removes every selected condition row.
	/// </summary>
	[PBFieldInfoCollection("X", 791, typeof(PBInt), "Y", 1068, typeof(PBInt), "Width", 270, typeof(PBInt), "Height", 100, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "删除(&D)", typeof(PBString))]
	public class c__cb_delete : PBCommandButton {
		[PBEventToken(PBEventTokens.Clicked)]
		[PBEvent("clicked")]
		public override PBLong clicked() {
			PBInt count_col = PBInt.DefaultValue;
			PBInt li_finder = PBInt.DefaultValue;
			PBLong ll_return = PBLong.DefaultValue;
			// Walks from the end so deletions don't shift rows not yet checked, with ib_deleting
			// raised for the loop as in of_generate_condition.
			count_col = (PBInt) (this.Parent as c__w_condition2).dw_1.RowCount();
			(this.Parent as c__w_condition2).ib_deleting = new PBBoolean(true);
			li_finder = count_col;
			while ((bool) (li_finder >= new PBInt(1))) {
				if ((bool) (this.Parent as c__w_condition2).dw_1.IsSelected((PBLong) li_finder)) {
					(this.Parent as c__w_condition2).dw_1.DeleteRow((PBLong) li_finder);
				}
				li_finder = li_finder + new PBInt(-1);
			}
			(this.Parent as c__w_condition2).ib_deleting = new PBBoolean(false);
			return new PBLong(0);
		}

		private void _init() {
			this.X = new PBInt(791);
			this.Y = new PBInt(1068);
			this.Width = new PBInt(270);
			this.Height = new PBInt(100);
			this.TabOrder = new PBInt(30);
			this.BringToTop = new PBBoolean(true);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("删除(&D)");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_delete() {
			this._init();
		}
	}

	/// <summary>
	/// Default button: builds the condition and closes with it.
	/// </summary>
	[PBFieldInfoCollection("X", 128, typeof(PBInt), "Y", 1068, typeof(PBInt), "Width", 270, typeof(PBInt), "Height", 100, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "确定(&Y)", typeof(PBString), "Default", true, typeof(PBBoolean))]
	public class c__cb_ok : PBCommandButton {
		[PBEventToken(PBEventTokens.Clicked)]
		[PBEvent("clicked")]
		public override PBLong clicked() {
			PBString ls_condition = PBString.DefaultValue;
			PBLong ll_return = PBLong.DefaultValue;
			(this.Parent as c__w_condition2).dw_1.AcceptText();
			// of_generate_condition may delete rows without a value, so the data later copied into
			// ia_lastquery holds only the rows that produced the condition. That copy is made only
			// when a condition exists.
			ls_condition = (this.Parent as c__w_condition2).of_generate_condition();
			if ((bool) (ls_condition != new PBString(""))) {
				(this.Parent as c__w_condition2).id_dw.ia_lastquery.AssignFrom((PBArray) ((this.Parent as c__w_condition2).dw_1.Object as PBExtObject)[new PBString("data"), PBBoolean.True]);
			} else {
				// An empty result is sent back as a single space, leaving the empty string to mean
				// cancel.
				ls_condition = new PBString(" ");
			}
			Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn(this.Parent as c__w_condition2, ls_condition);
			return new PBLong(0);
		}

		private void _init() {
			this.X = new PBInt(128);
			this.Y = new PBInt(1068);
			this.Width = new PBInt(270);
			this.Height = new PBInt(100);
			this.TabOrder = new PBInt(60);
			this.BringToTop = new PBBoolean(true);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("确定(&Y)");
			this.Default = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_ok() {
			this._init();
		}
	}

	/// <summary>
	/// Cancel button; its Cancel property lets Esc trigger it.
	/// </summary>
	[PBFieldInfoCollection("X", 1499, typeof(PBInt), "Y", 1068, typeof(PBInt), "Width", 270, typeof(PBInt), "Height", 100, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "取消(&X)", typeof(PBString), "Cancel", true, typeof(PBBoolean))]
	public class c__cb_exit : PBCommandButton {
		[PBEventToken(PBEventTokens.Clicked)]
		[PBEvent("clicked")]
		public override PBLong clicked() {
			PBLong _return = PBLong.DefaultValue;
			// Returns an empty string, which the caller tells apart from OK, which always returns a
			// non-empty one (Close alone would leave what another window returned last).
			Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn(this.Parent as c__w_condition2, "");
			return new PBLong(0);
		}

		private void _init() {
			this.X = new PBInt(1499);
			this.Y = new PBInt(1068);
			this.Width = new PBInt(270);
			this.Height = new PBInt(100);
			this.TabOrder = new PBInt(40);
			this.BringToTop = new PBBoolean(true);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("取消(&X)");
			this.Cancel = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_exit() {
			this._init();
		}
	}
}

/*
 * A dialog for building a query condition. On open it takes a datawindow passed in the message
 * object, copies that datawindow's field descriptions into ist_field, and fills dw_1 with one
 * condition row per titled field. Each row holds a field id, a relation operator, a value and a
 * logic connector. Users edit and validate values, insert or delete rows, and show or hide the
 * logic column. OK drops empty rows and turns the rest into a parenthesised SQL-style condition
 * string, which it returns through CloseWithReturn. ib_deleting is set around every row-deletion
 * loop so that the grid's rowfocuschanged skips the ancestor's handling while rows shift.
 */
using System;
using System.ComponentModel;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBFieldInfoCollection(new object[] {
	"Width", 1906, typeof(PBInt), "Height", 1308, typeof(PBInt), "TitleBar", 
	true, typeof(PBBoolean), "Title", "查询条件", typeof(PBString), "ControlMenu", true, 
	typeof(PBBoolean), "BackColor", 79741120, typeof(PBLong), "Center", true, typeof(PBBoolean)})]
[PBGroup("w_condition", PBGroupType.basicWindow, "d:\\fprint\\public.pbl", null)]
public partial class c__w_condition : PBWindow
{
	// A button that shows or hides the "logic" column and its "logic_t" label in dw_1, switching
	// its own caption between two texts.
	[PBFieldInfoCollection(new object[] {
		"X", 1143, typeof(PBInt), "Y", 1068, typeof(PBInt), "Width", 
		270, typeof(PBInt), "Height", 100, typeof(PBInt), "TabOrder", 
		70, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", 
		-9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", 
		"Arial", typeof(PBString), "Text", "高级(&A)", typeof(PBString)})]
	public class c__cb_1 : PBCommandButton
	{
		// The current mode is read from the caption itself. The literal compared here must match
		// the one set in _init and in the else branch, or the toggle sticks in one state. The
		// initial caption corresponds to the hidden state that open sets up.
		[PBEventAttribute("clicked"), PBEventToken(PBEventTokens.Clicked)]
		public override PBLong clicked()
		{
			if (this.Text == "高级(&A)")
			{
				this.Text = "一般(&N)";
				((PBExtObject)((PBExtObject)((c__w_condition)this.Parent).dw_1.Object)["logic", PBBoolean.False].Value)["visible"] = new PBBoolean(true);
				((PBExtObject)((PBExtObject)((c__w_condition)this.Parent).dw_1.Object)["logic_t", PBBoolean.False].Value)["visible"] = new PBBoolean(true);
			}
			else
			{
				this.Text = "高级(&A)";
				((PBExtObject)((PBExtObject)((c__w_condition)this.Parent).dw_1.Object)["logic", PBBoolean.False].Value)["visible"] = new PBBoolean(false);
				((PBExtObject)((PBExtObject)((c__w_condition)this.Parent).dw_1.Object)["logic_t", PBBoolean.False].Value)["visible"] = new PBBoolean(false);
			}
			return new PBLong(0);
		}

		// Applies the layout and font from the attribute block above and hooks clicked to the
		// Clicked event. The constructor runs this once.
		private void _init()
		{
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
			this.FaceName = "Arial";
			this.Text = "高级(&A)";
			this.ClickedEvent += new PBM_EventHandler(clicked);
			this.OnInitialUpdate();
		}

		public c__cb_1()
		{
			_init();
		}

	}
	public c__cb_1 cb_1;
	// The condition grid, bound to d_condition. Its "fieldname" column stores a field id as text,
	// which is also the index into the window's ist_field. The "relation", "value" and "logic"
	// columns feed of_generate_condition.
	[PBFieldInfoCollection(new object[] {
		"X", 27, typeof(PBInt), "Y", 28, typeof(PBInt), "Width", 1833, 
		typeof(PBInt), "Height", 972, typeof(PBInt), "BringToTop", true, 
		typeof(PBBoolean), "DataObject", "d_condition", typeof(PBString), 
		"VScrollBar", true, typeof(PBBoolean), "ib_haveserialno", false, 
		typeof(PBBoolean), "ib_havebutton", false, typeof(PBBoolean), 
		"ib_frompbl", false, typeof(PBBoolean)})]
	public class c__dw_1 : c__d_dw_ancestor
	{
		// Only edits to the "value" column are checked. Any other column returns 0 and the edit is
		// accepted unchanged. The check depends on the type of the field chosen in the same row.
		[PBEventToken(PBEventTokens.OnItemChanged)]
		[PBEventAttribute("itemchanged")]
		public override PBLong itemchanged(PBLong row, PBDWObject dwo, 
								PBString data)
		{
			
			PBInt li_int = default(PBInt);

			// The entry is trimmed and written back only once it passes the check. Returning 2
			// then discards the raw text but keeps the trimmed value stored.
			data = PBSystemFunctions.Trim(data);
			if ((PBString)((PBExtObject)dwo)["name", PBBoolean.True] == "value")
			{
				// If no field is chosen yet, there is no type to check against, so the trimmed
				// text is stored as is.
				if (PBSystemFunctions.IsNull(((PBExtObject)this.Object)["fieldname", new PBUInt((ushort)1), 
					new PBUnboundedLongArray(new PBLong[] { row }), PBBoolean.True]))
				{
					((PBExtObject)this.Object)["value", new PBUInt((ushort)1), 
						new PBUnboundedLongArray(new PBLong[] { row })] = data;
					return new PBInt(2);
				}
				
        
				// The fieldname text is converted to a number and used as the ist_field index. For
				// example, "3" selects ist_field[3].
				li_int = PBSystemFunctions.Integer(((PBExtObject)this.Object)["fieldname", new PBUInt((ushort)1), 
					new PBUnboundedLongArray(new PBLong[] { row }), PBBoolean.True]);

				// Only the first three letters of coltype are compared. For example, a coltype
				// starting with "decimal" gives "dec".
				PBString ls_type = PBSystemFunctions.Left(((c__st_field)((PBArray)((c__w_condition)this.
					Parent).ist_field)[li_int]).coltype, new PBInt(3));
				// This test lets every prefix except "dat" into the branch, so character, numeric
				// and other types are handled here and only dates fall through to the IsDate check
				// below.
				if (ls_type == "cha" || ls_type != "dat")
				{
					// Types outside the four numeric prefixes accept any text without validation.
					if (ls_type != "dec" && ls_type != "int" && ls_type != "lon"
						 && ls_type != "num")
					{
						((PBExtObject)this.Object)["value", new PBUInt((ushort)1), 
							new PBUnboundedLongArray(new PBLong[] { row })] = data;
						return new PBInt(2);
					}
					// A valid number is kept through the trimmed write. A non-number shows a
					// message, and returning 1 keeps the cell focused for another try.
					if (PBSystemFunctions.IsNumber(data))
					{
						((PBExtObject)this.Object)["value", new PBUInt((ushort)1), 
							new PBUnboundedLongArray(new PBLong[] { row })] = data;
						return new PBInt(2);
					}
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "输入的不是数字!");
					return new PBInt(1);
				}
				// Date fields accept whatever IsDate accepts. A rejected entry keeps focus in the
				// cell, as with numbers.
				if (PBSystemFunctions.IsDate(data))
				{
					((PBExtObject)this.Object)["value", new PBUInt((ushort)1), 
						new PBUnboundedLongArray(new PBLong[] { row })] = data;
					return new PBInt(2);
				}
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "输入的日期格式无效,例: 2000-01-01");
				return new PBInt(1);
			}
			return new PBLong(0);
		}

		// During the delete loops in cb_delete and of_generate_condition, the current row moves as
		// rows disappear. While ib_deleting is true, the ancestor's row-change handling is skipped
		// and 0 is returned.
		[PBEventToken(PBEventTokens.RowChange)]
		[PBEventAttribute("rowfocuschanged")]
		public override PBLong rowfocuschanged(PBLong currentrow)
		{
			if (((c__w_condition)this.Parent).ib_deleting)
			{
				return new PBInt(0);
			}
			base.rowfocuschanged(currentrow);
			return new PBLong(0);
		}

		// When focus enters the "relation" column, rebuilds that column's drop-down list to suit
		// the row's field type. Focus on any other column only runs the ancestor's handling.
		[PBEventToken(PBEventTokens.ValueChange)]
		[PBEventAttribute("itemfocuschanged")]
		public override PBLong itemfocuschanged(PBLong row, PBDWObject dwo)
		{
			PBInt li_int = default(PBInt);
			PBString ls_relation = default(PBString);

			base.itemfocuschanged(row, dwo);
			if ((PBString)((PBExtObject)dwo)["name", PBBoolean.True] != "relation")
			{
				return new PBInt(0);
			}

			// With no field chosen, the list is left as it was, so it still holds whatever the
			// previously focused relation cell set.
			if (PBSystemFunctions.IsNull(((PBExtObject)this.Object)["fieldname", new PBUInt((ushort)1), 
				new PBUnboundedLongArray(new PBLong[] { row }), PBBoolean.True]))
			{
				return new PBInt(2);
			}

			li_int = PBSystemFunctions.Integer(((PBExtObject)this.Object)["fieldname", new PBUInt((ushort)1), 
				new PBUnboundedLongArray(new PBLong[] { row }), PBBoolean.True]);
			if (PBSystemFunctions.Left(((c__st_field)((PBArray)((c__w_condition)this.Parent).ist_field)[li_int]).coltype, 
				new PBInt(3)) == "cha")
			{
				// Each entry is the display text, a tab, the stored operator, and a slash. The
				// stored operators (like, not like, is null and so on) are copied verbatim into
				// the condition by of_generate_condition. Character fields get the two pattern
				// operators that the other list lacks.
				ls_relation = "模糊查询\tlike/等于\t=/大于\t>/大于等于\t>=/小于\t</小于等于\t<=/不等于\t<>/不相似于\tnot like/为空\tis null/不为空\tis not null/";
				((PBExtObject)((PBExtObject)this.Object)["relation", PBBoolean.False].Value)["values"] = ls_relation;
			}
			else
			{
				ls_relation = "等于\t=/大于\t>/大于等于\t>=/小于\t</小于等于\t<=/不等于\t<>/为空\tis null/不为空\tis not null/";
				((PBExtObject)((PBExtObject)this.Object)["relation", PBBoolean.False].Value)["values"] = ls_relation;
			}
            
			return new PBLong(0);
		}

		private void _init()
		{
			this.X = new PBInt(27);
			this.Y = new PBInt(28);
			this.Width = new PBInt(1833);
			this.Height = new PBInt(972);
			this.BringToTop = new PBBoolean(true);
			this.DataObject = "d_condition";
			this.VScrollBar = new PBBoolean(true);
			this.ib_haveserialno = new PBBoolean(false);
			this.ib_havebutton = new PBBoolean(false);
			this.ib_frompbl = new PBBoolean(false);
			this.ItemChangedEvent += new PBM_EventHandler_dwn_ldws(itemchanged);
			this.RowFocusChangedEvent += new PBM_EventHandler_l(rowfocuschanged);
			this.ItemFocusChangedEvent += new PBM_EventHandler_dwn_ldw(itemfocuschanged);
			this.OnInitialUpdate();
		}

		public c__dw_1()
		{
			_init();
		}

	}
	public c__dw_1 dw_1;
	[PBFieldInfoCollection(new object[] {
		"X", 471, typeof(PBInt), "Y", 1068, typeof(PBInt), "Width", 247, 
		typeof(PBInt), "Height", 100, typeof(PBInt), "TabOrder", 20, 
		typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", 
		-9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", 
		"Arial", typeof(PBString), "Text", "插入(&I)", typeof(PBString)})]
	public class c__cb_insert : PBCommandButton
	{
		// Inserts a new row just below the current row and copies the current row's field into it.
		// For example, with row 3 current, the new row becomes row 4 with the same fieldname,
		// relation "=" and logic "AND".
		[PBEventToken(PBEventTokens.Clicked)]
		[PBEventAttribute("clicked")]
		public override PBLong clicked()
		{
			
			PBLong ll_int = default(PBLong);
			PBLong ll_i = default(PBLong);
			PBString ls_fieldname = default(PBString);

			// GetRow gives 0 when there is no current row. The insert then goes to row 1 and
			// fieldname stays null.
			ll_int = ((c__w_condition)this.Parent).dw_1.GetRow();
			if (ll_int > new PBLong(0))
			{
				ls_fieldname = (PBString)((PBExtObject)((c__w_condition)this.Parent).dw_1.Object)["fieldname", new PBUInt((ushort)1), 
					new PBUnboundedLongArray(new PBLong[] { ll_int }), PBBoolean.True];
			}
			ll_i = ((c__w_condition)this.Parent).dw_1.InsertRow(ll_int + new PBInt(1));
			// InsertRow returns -1 on failure, in which case no values are written and the view
			// does not scroll.
			if (ll_i != new PBInt(-1))
			{
				if (ll_int > new PBLong(0))
				{
					((PBExtObject)((c__w_condition)this.Parent).dw_1.Object)["fieldname", new PBUInt((ushort)1), 
						new PBUnboundedLongArray(new PBLong[] { ll_i })] = ls_fieldname;
				}
				((PBExtObject)((c__w_condition)this.Parent).dw_1.Object)["relation", new PBUInt((ushort)1), 
					new PBUnboundedLongArray(new PBLong[] { ll_i })] = "=";
				((PBExtObject)((c__w_condition)this.Parent).dw_1.Object)["logic", new PBUInt((ushort)1), 
					new PBUnboundedLongArray(new PBLong[] { ll_i })] = "AND";
				((c__w_condition)this.Parent).dw_1.ScrollToRow(ll_i);
			}
			return new PBLong(0);
		}

		private void _init()
		{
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
			this.FaceName = "Arial";
			this.Text = "插入(&I)";
			this.ClickedEvent += new PBM_EventHandler(clicked);
			this.OnInitialUpdate();
		}

		public c__cb_insert()
		{
			_init();
		}
	}
	public c__cb_insert cb_insert;
	[PBFieldInfoCollection(new object[] {
		"X", 791, typeof(PBInt), "Y", 1068, typeof(PBInt), "Width", 270, 
		typeof(PBInt), "Height", 100, typeof(PBInt), "TabOrder", 30, 
		typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", 
		-9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", 
		"Arial", typeof(PBString), "Text", "删除(&D)", typeof(PBString)})]
	public class c__cb_delete : PBCommandButton
	{
		// Deletes every selected row. The loop walks from the last row to the first, so each
		// deletion only shifts rows already visited. With 5 rows and rows 2 and 4 selected, row 4
		// is removed first and row 2 keeps its number.
		[PBEventToken(PBEventTokens.Clicked)]
		[PBEventAttribute("clicked")]
		public override PBLong clicked()
		{
			
			PBInt li_int_rowcnt = default(PBInt);

			// The row count is read once before the loop. Because the loop runs downward, indexes
			// it has not reached yet stay valid.
			li_int_rowcnt = (PBInt)((c__w_condition)this.Parent).dw_1.RowCount();
			((c__w_condition)this.Parent).ib_deleting = new PBBoolean(true);
			PBInt li_no = li_int_rowcnt;
			while (li_no >= new PBInt(1))
			{
				if (((c__w_condition)this.Parent).dw_1.IsSelected(li_no))
				{
					((c__w_condition)this.Parent).dw_1.DeleteRow(li_no);
				}
				li_no += new PBInt(-1);
			}
			((c__w_condition)this.Parent).ib_deleting = new PBBoolean(false);
			return new PBLong(0);
		}

		private void _init()
		{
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
			this.FaceName = "Arial";
			this.Text = "删除(&D)";
			this.ClickedEvent += new PBM_EventHandler(clicked);
			this.OnInitialUpdate();
		}

		public c__cb_delete()
		{
			_init();
		}
	}
	public c__cb_delete cb_delete;
	[PBFieldInfoCollection(new object[] {
		"X", 128, typeof(PBInt), "Y", 1068, typeof(PBInt), "Width", 270, 
		typeof(PBInt), "Height", 100, typeof(PBInt), "TabOrder", 60, 
		typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", 
		-9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", 
		"Arial", typeof(PBString), "Text", "确定(&Y)", typeof(PBString), 
		"Default", true, typeof(PBBoolean)})]
	public class c__cb_ok : PBCommandButton
	{
		// The condition string goes back to the opener through CloseWithReturn. An empty grid
		// produces an empty string.
		[PBEventAttribute("clicked"), PBEventToken(PBEventTokens.Clicked)]
		public override PBLong clicked()
		{
			PBString ls_condition = default(PBString);

			((c__w_condition)this.Parent).dw_1.AcceptText();
			// AcceptText first pushes any pending cell edit through itemchanged's validation.
			// of_generate_condition calls AcceptText again itself.
			ls_condition = ((c__w_condition)this.Parent).of_generate_condition(
				);
			Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn(((c__w_condition)this.Parent), ls_condition);
			return new PBLong(0);
		}

		private void _init()
		{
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
			this.FaceName = "Arial";
			this.Text = "确定(&Y)";
			this.Default = true;
			this.ClickedEvent += new PBM_EventHandler(clicked);
			this.OnInitialUpdate();
		}

		public c__cb_ok()
		{
			_init();
		}

	}
	public c__cb_ok cb_ok;
	[PBFieldInfoCollection(new object[] {
		"X", 1499, typeof(PBInt), "Y", 1068, typeof(PBInt), "Width", 
		270, typeof(PBInt), "Height", 100, typeof(PBInt), "TabOrder", 
		40, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", 
		-9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", 
		"Arial", typeof(PBString), "Text", "取消(&X)", typeof(PBString), 
		"Cancel", true, typeof(PBBoolean)})]
	public class c__cb_exit : PBCommandButton
	{
		[PBEventAttribute("clicked"), PBEventToken(PBEventTokens.Clicked)]
		public override PBLong clicked()
		{
			// Returns an empty condition: Close alone would leave in Message.StringParm what another
			// window returned last (a calendar's date), and of_query would filter by it.
			Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn(((c__w_condition)this.Parent), "");
			return new PBLong(0);
		}

		private void _init()
		{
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
			this.FaceName = "Arial";
			this.Text = "取消(&X)";
			this.Cancel = true;
			this.ClickedEvent += new PBM_EventHandler(clicked);
			this.OnInitialUpdate();
		}

		public c__cb_exit()
		{
			_init();
		}

	}
	public c__cb_exit cb_exit;
	// Field descriptors copied from the caller's datawindow in open. Each lookup indexes this
	// array by the id stored in fieldname, so every element's id is expected to equal its
	// position.
	[PBVariable(VariableTypeKind.kInstanceVar, "ist_field", null, "w_condition", null, null, PBModifier.None, "")]
	[PBArray(typeof(c__st_field))]
	public PBUnboundedArray ist_field = new PBUnboundedArray(typeof(c__st_field));
	// Set true only while rows are being deleted in a loop. rowfocuschanged checks it to skip the
	// ancestor's handling.
	[PBVariable(VariableTypeKind.kInstanceVar, "ib_deleting", null, "w_condition", false, typeof(PBBoolean), PBModifier.None, "ib_deleting = false")]
	public PBBoolean ib_deleting = new PBBoolean(false);
	// The caller's datawindow, taken from the message object's PowerObjectParm when the window
	// opens.
	[PBVariable(VariableTypeKind.kInstanceVar, "id_dw", null, "w_condition", null, null, PBModifier.None, "")]
	public c__d_dw_ancestor id_dw;
	// Builds the condition in two passes over dw_1. The first pass deletes rows that have nothing
	// to compare, which also removes them from the dialog. The second pass joins the remaining
	// rows into one string, in row order.
	[PBFunction("of_generate_condition", new string[] {}, PBModifier.None, PBFunctionType.Function)]
	public virtual PBString of_generate_condition()
	{
		PBString ls_return = default(PBString);
		PBString ls_coltype = default(PBString);
		PBString ls_value = default(PBString);
		PBString ls_columnname = default(PBString);
		PBString ls_relation = default(PBString);
		PBString ls_logic = default(PBString);
		PBString ls_dbcolumn = default(PBString);
		PBInt li_rc = default(PBInt);
		PBInt li_j = default(PBInt);

		this.dw_1.AcceptText();
		li_rc = (PBInt)this.dw_1.RowCount();
		this.ib_deleting = new PBBoolean(true);
		li_j = li_rc;
		// Walks upward so deletions don't shift rows still to be checked. A row goes if its value
		// is null or empty, unless its relation is "is null" or "is not null", which need no
		// value.
		while (li_j >= new PBInt(1))
		{
			if (PBSystemFunctions.IsNull(((PBExtObject)this.dw_1.Object)["value", new PBUInt((ushort)1), 
				new PBUnboundedLongArray(new PBLong[] { li_j }), PBBoolean.True]) || 
				(PBString)((PBExtObject)this.dw_1.Object)["value", new PBUInt((ushort)1), 
				new PBUnboundedLongArray(new PBLong[] { li_j }), PBBoolean.True] == "")
			{
				if (!(PBSystemFunctions.Trim(PBSystemFunctions.Lower((PBString)((PBExtObject)this.dw_1.Object)[
					"relation", new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { li_j }), 
					PBBoolean.True])) == "is null" || 
					PBSystemFunctions.Trim(PBSystemFunctions.Lower((PBString)((PBExtObject)this.dw_1.Object)[
					"relation", new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { li_j }), 
					PBBoolean.True])) == "is not null"))
				{
					this.dw_1.DeleteRow(li_j);
				}
			}
			li_j += new PBInt(-1);
		}
		this.ib_deleting = new PBBoolean(false);
		li_rc = (PBInt)this.dw_1.RowCount();
		// With no rows left, the result is an empty string rather than an empty pair of
		// parentheses.
		if (li_rc < new PBInt(1))
		{
			return "";
		}
		// Opens one "(" per row up front, and each row closes one with " ) ", so groups nest to
		// the left. With two rows the result looks like " ((a like '%x%'  ) AND b =5 )", with
		// connectors applied in row order.
		ls_return = " " + PBSystemFunctions.Fill(new PBString("("), li_rc);
		li_j = new PBInt(1);
		while (li_j <= li_rc)
		{
			ls_relation = (PBString)((PBExtObject)this.dw_1.Object)["relation", new PBUInt((ushort)1), 
				new PBUnboundedLongArray(new PBLong[] { li_j }), PBBoolean.True];
			ls_logic = (PBString)((PBExtObject)this.dw_1.Object)["logic", new PBUInt((ushort)1), 
				new PBUnboundedLongArray(new PBLong[] { li_j }), PBBoolean.True];
			// The last row's connector is replaced by a blank so the string never ends in AND or
			// another operator.
			if (li_j == li_rc)
			{
				ls_logic = " ";
			}
			ls_columnname = (PBString)((PBExtObject)this.dw_1.Object)["fieldname", new PBUInt((ushort)1), 
				new PBUnboundedLongArray(new PBLong[] { li_j }), PBBoolean.True];
			ls_coltype = PBSystemFunctions.Left(((c__st_field)((PBArray)this.
				ist_field)[PBSystemFunctions.Long(ls_columnname)]).coltype, new PBInt(
				3));
			// Character values are quoted and escaped. Any relation containing "like" also wraps
			// the value in % on both sides, so "abc" becomes " '%abc%' ".
			if (ls_coltype == "cha")
			{
				ls_dbcolumn = ((c__st_field)((PBArray)this.ist_field)[PBSystemFunctions.Long(ls_columnname)]).dbname;
				ls_value = (PBString)((PBExtObject)this.dw_1.Object)["value", new PBUInt((ushort)1), 
					new PBUnboundedLongArray(new PBLong[] { li_j }), PBBoolean.True];
				if (PBSystemFunctions.Pos(PBSystemFunctions.Lower(ls_relation), "like") > 
					new PBInt(0))
				{
					ls_value = " '%" + this.of_escape(ls_value) + "%' ";
				}
				else
				{
					ls_value = " '" + this.of_escape(ls_value) + "' ";
				}
			}
			else
			{
				// Both sides are compared as yyyymmdd text. The column is wrapped in
				// string(col,'yyyymmdd') and the value is converted, so "2000-01-01" becomes "
				// '20000101' ".
				if (ls_coltype == "dat")
				{
					ls_dbcolumn = "string(" + ((c__st_field)((PBArray)this.ist_field)[PBSystemFunctions.Long(
						ls_columnname)]).dbname + ",'yyyymmdd')";
					ls_value = (PBString)((PBExtObject)this.dw_1.Object)["value", new PBUInt((ushort)1), 
						new PBUnboundedLongArray(new PBLong[] { li_j }), PBBoolean.True];
					ls_value = " '" + PBSystemFunctions.String(PBSystemFunctions.Date(
						ls_value), "yyyymmdd") + "' ";
				}
				else
				{
					// A numeric value is appended raw, with no quotes or spaces, right after the
					// operator, giving for example "qty =5". Text that is not a number is quoted
					// and escaped instead.
					if (ls_coltype == "int" || ls_coltype == "dec" || ls_coltype == "num" || 
						ls_coltype == "lon" || ls_coltype == "rea" || ls_coltype == "ulo")
					{
						ls_dbcolumn = ((c__st_field)((PBArray)this.ist_field)[PBSystemFunctions.Long(
							ls_columnname)]).dbname;
						ls_value = (PBString)((PBExtObject)this.dw_1.Object)["value", new PBUInt((ushort)1), 
							new PBUnboundedLongArray(new PBLong[] { li_j }), PBBoolean.True];
						if (!PBSystemFunctions.IsNumber(ls_value))
						{
							ls_value = " '" + this.of_escape(ls_value) + "' ";
						}
					}
					else
					{
						// All other column types are compared as quoted, escaped text.
						ls_dbcolumn = ((c__st_field)((PBArray)this.ist_field)[PBSystemFunctions.Long(
							ls_columnname)]).dbname;
						ls_value = (PBString)((PBExtObject)this.dw_1.Object)["value", new PBUInt((ushort)1), 
							new PBUnboundedLongArray(new PBLong[] { li_j }), PBBoolean.True];
						ls_value = " '" + this.of_escape(ls_value) + "' ";
					}
				}
			}
			// Null tests carry no value, so only the column and operator are written before the
			// closing parenthesis.
			if (PBSystemFunctions.Trim(PBSystemFunctions.Lower(ls_relation)) == "is null" || 
				PBSystemFunctions.Trim(PBSystemFunctions.Lower(ls_relation)) == "is not null")
			{
				ls_return = ls_return + ls_dbcolumn + " " + ls_relation + " ) " + ls_logic + " ";
			}
			else
			{
				ls_return = ls_return + ls_dbcolumn + " " + ls_relation + ls_value + " ) " + 
					ls_logic + " ";
			}
			li_j = li_j + new PBInt(1);
		}
		return ls_return;
	}

	// Doubles every single quote so the text can sit inside a quoted literal. A null input is
	// returned unchanged.
	private PBString of_escape(PBString as_text)
	{
		PBLong ll_pos = default(PBLong);

		if (PBSystemFunctions.IsNull(as_text))
		{
			return as_text;
		}
		// After each replacement, the search resumes two characters on so the pair just written is
		// skipped. For "O'Brien", the quote at position 2 becomes "''", giving "O''Brien", and the
		// search from position 4 finds nothing more.
		ll_pos = PBSystemFunctions.Pos(as_text, "'");
		while (ll_pos > new PBLong(0))
		{
			as_text = PBSystemFunctions.Replace(as_text, ll_pos, new PBLong(1), "''");
			ll_pos = PBSystemFunctions.Pos(as_text, "'", ll_pos + new PBLong(2));
		}
		return as_text;
	}

	// Creates the six child controls and registers them in the window's Control array, at bounds 1
	// to 6.
	[PBEventAttribute("create")]
	public override void create()
	{

		this.cb_1 = (c__cb_1)base.CreateInstance(this, "c__cb_1");
		this.dw_1 = (c__dw_1)base.CreateInstance(this, "c__dw_1");
		this.cb_insert = (c__cb_insert)base.CreateInstance(this, "c__cb_insert");
		this.cb_delete = (c__cb_delete)base.CreateInstance(this, "c__cb_delete");
		this.cb_ok = (c__cb_ok)base.CreateInstance(this, "c__cb_ok");
		this.cb_exit = (c__cb_exit)base.CreateInstance(this, "c__cb_exit");
		this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds
			(new int[]{1,6}), new PBDragObject[]{cb_1, dw_1, cb_insert, cb_delete, cb_ok, cb_exit}));
	}

	// Destroys each child control that create made.
	[PBEventAttribute("destroy")]
	public override void destroy()
	{
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_1);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_1);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_insert);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_delete);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_ok);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_exit);
	}

	// Expects the opener to pass a datawindow of the ancestor type in PowerObjectParm, since its
	// ist_field is copied straight away.
	[PBEventToken(PBEventTokens.Open)]
	[PBEventAttribute("open")]
	public override PBLong open()
	{
		PBInt li_cnt = default(PBInt);
		PBInt i = default(PBInt);
		PBString ls_values = PBString.DefaultValue;
		PBLong ll_insert = default(PBLong);

		this.id_dw = (c__d_dw_ancestor)PBSystemFunctions.PBCheckNull(c__eprint.
			GetCurrentApplication().message.PowerObjectParm);
		((PBArray)this.ist_field).AssignFrom(this.id_dw.ist_field);

		// The first pass builds the fieldname drop-down as "title\tid/" entries. Fields with a
		// null or empty title are left out both here and from the rows added below.
		li_cnt = (PBInt)PBSystemFunctions.UpperBound(((PBArray)ist_field));
		for (i = new PBInt(1); i <= li_cnt; i = i + new PBInt(1))
		{
			if (!(PBSystemFunctions.IsNull(((c__st_field)((PBArray)ist_field)[i]).title) || 
				((c__st_field)((PBArray)ist_field)[i]).title == ""))
			{
				ls_values = ls_values + ((c__st_field)((PBArray)ist_field)[i]).title + "\t" + 
					PBSystemFunctions.String(((c__st_field)((PBArray)ist_field)[i]).id
					) + "/";
			}
		}
		((PBExtObject)((PBExtObject)dw_1.Object)["fieldname", PBBoolean.False].Value)["values"] = ls_values;
		// The second pass adds one condition row per titled field, in ist_field order. The row to
		// fill is read with GetRow right after ue_insert, so the values land on whichever row is
		// current after that call.
		for (i = new PBInt(1); i <= li_cnt; i = i + new PBInt(1))
		{
			if (!(PBSystemFunctions.IsNull(((c__st_field)((PBArray)ist_field)[i]).title) || 
				((c__st_field)((PBArray)ist_field)[i]).title == ""))
			{
				dw_1.ue_insert();
				ll_insert = dw_1.GetRow();
				((PBExtObject)dw_1.Object)["fieldname", new PBUInt((ushort)1), 
					new PBUnboundedLongArray(new PBLong[] { ll_insert })] = PBSystemFunctions.String(((c__st_field)((PBArray)ist_field)[
					i]).id);
				// Character fields start with "like", so a typed value matches anywhere in the
				// text. All other types start with "=".
				if (PBSystemFunctions.Left(((c__st_field)((PBArray)ist_field)[i]).coltype, 
					new PBInt(3)) == "cha")
				{
					((PBExtObject)dw_1.Object)["relation", new PBUInt((ushort)1), 
						new PBUnboundedLongArray(new PBLong[] { ll_insert })] = "like";
				}
				else
				{
					((PBExtObject)dw_1.Object)["relation", new PBUInt((ushort)1), 
						new PBUnboundedLongArray(new PBLong[] { ll_insert })] = "=";
				}
				((PBExtObject)dw_1.Object)["logic", new PBUInt((ushort)1), 
					new PBUnboundedLongArray(new PBLong[] { ll_insert })] = "AND";
			}
		}
		// ScrollToRow runs only when at least one row was added, so it is never asked to move to a
		// row that does not exist.
		if (dw_1.RowCount() > new PBInt(0))
		{
			dw_1.ScrollToRow(new PBInt(1));
		}
		((PBExtObject)((PBExtObject)dw_1.Object)["logic", PBBoolean.False].Value)["visible"] = new 
			PBBoolean(false);
		((PBExtObject)((PBExtObject)dw_1.Object)["logic_t", PBBoolean.False].Value)["visible"] = new 
			PBBoolean(false);
		return new PBLong(0);
	}

	public c__w_condition()
	{
		_init();
	}
}

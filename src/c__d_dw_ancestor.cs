/*
 * Serves as a shared base DataWindow control. The constructor event loads the DataWindow syntax
 * from a library and binds it to the application's sqlca. It also collects column metadata into
 * ist_field and can add a row-number column, alternating row colours, a hidden helper button b_1
 * and a face style. The event handlers share that state: clicked and rowfocuschanged keep row
 * selection in il_currow and il_lastselectedrow, itemfocuschanged and the scroll events place b_1
 * beside the focused column, and itemchanged and rowfocuschanged turn column tag markers into code
 * tables that show converted text. is_orgsql holds the upper-cased original SELECT, and
 * of_addcondition rebuilds from it on every call. Because of_setdataobject re-runs the constructor
 * event, all of this setup repeats whenever the DataObject changes.
 */
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.DB;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBFieldInfoCollectionAttribute(new object[] { "Width", 663, typeof(Sybase.PowerBuilder.PBInt), "Height", 476, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "ControlMenu", true, typeof(Sybase.PowerBuilder.PBBoolean), "LiveScroll", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
[PBGroupAttribute("d_dw_ancestor", PBGroupType.DataWindow, "d:\\fprint\\public.pbl", null)]
public partial class c__d_dw_ancestor: Sybase.PowerBuilder.Win.PBDataWindow
{
    // d_dw_ancestor
	
	// DataWindow Object
	
	[PBVariable(VariableTypeKind.Instance, "iw_parent", null, "d_dw_ancestor", null, null, PBModifier.Public, "")]
	public PBWindow iw_parent = null;
	
	// Search popup that some handlers talk to while ib_search_opened is true. ue_enter forwards
	// Enter to it, and ue_key forwards the Up and Down arrows to it. ue_dropdown and
	// itemfocuschanged close it through iw_parent and clear the flag, so iw_parent must already be
	// set by the constructor event before either of them can run.
	[PBVariable(VariableTypeKind.Instance, "iu_search", null, "d_dw_ancestor", null, null, PBModifier.Protected, "")]
	protected c__u_search iu_search = null;
	
	public c__d_dw_ancestor()
	{
		_init();
	}
	
	// Walks from this.Object down through the named properties in order and returns the last one
	// reached. For example, ("datawindow", "table") yields Object.datawindow.table, and callers
	// then read or assign a property on it with the indexer. With no arguments it returns
	// this.Object itself. A name that does not resolve at some step leaves the cast to act on
	// whatever value came back.
	private PBExtObject of_getdwobject(params string[] as_path)
	{
		PBExtObject lo_object = (PBExtObject) this.Object;
		
		foreach (string ls_part in as_path)
		{
			lo_object = (PBExtObject) (object) lo_object[new PBString(ls_part), PBBoolean.False].Value;
		}
		
		return lo_object;
	}
	
	[PBEvent("of_right")]
	[PBNoImplement()]
	public virtual void of_right(PBString ls_flag)
	{ }
	
	[PBNoImplement()]
	[PBEvent("of_getdata")]
	public virtual void of_getdata()
	{ }
	
	[PBEvent("ue_enter")]
	[PBEventToken(PBEventTokens.pbm_dwnprocessenter)]
	public virtual PBLong ue_enter()
	{
		PBString ls_temp = PBString.DefaultValue;
		
		// The open search popup gets the Enter key first, and processing then carries on below, so
		// the popup and the grid both react to the same key press.
		if (this.ib_search_opened)
		{
			this.iu_search.ue_enter();
		}
		
		ls_temp = this.GetColumnName();
		// Enter counts as "end of row" only when the focused column is is_maxcolumn, which
		// of_getcolumnlist sets to the column with the highest nonzero tab order, and the current
		// row is also the last row. Both tests are evaluated, because & does not short-circuit.
		if ((ls_temp == this.is_maxcolumn) & (this.GetRow() == this.RowCount()))
		{
			this.AcceptText();
			// A new row is appended only while ib_autoinsert is on and either il_maxrows is 0,
			// meaning no limit, or the row count is still below it. For example, with il_maxrows 5
			// and 5 rows, Enter on the last column only accepts the text. The event then returns 0
			// whether or not a row was inserted.
			if (this.ib_autoinsert && ((this.il_maxrows == 0L) | (this.RowCount() < this.il_maxrows)))
			{ 
				this.ue_insert();
			}
			
			return (PBLong) 0;
		}
		
		// Every other Enter is turned into a message sent to this control's own window handle, and
		// the event returns 1 instead of 0.
		Sybase.PowerBuilder.Win.PBSystemFunctions.Send(Sybase.PowerBuilder.Win.PBSystemFunctions.Handle(this), (PBUInt) new PBInt(256), (PBLong) 9, PBSystemFunctions.Long(0, 0));
		
		return (PBLong) 1;
	}
	
	[PBEvent("ue_insert")]
	
	public virtual void ue_insert()
	{
		PBLong ll_row = PBLong.DefaultValue;
		
		ll_row = this.RowCount();
		// InsertRow(0) appends the new row after the last one. Its number becomes il_currow, and
		// the view scrolls to it. ll_row keeps the count from before the insert.
		this.il_currow = this.InsertRow(0);
		this.ScrollToRow(this.il_currow);
		// Only when the processing property reads "1" is the horizontal scroll reset to 0, so the
		// new row is shown from its left edge.
		if ((PBString) this.of_getdwobject("datawindow")[new PBString("processing"), PBBoolean.True] == ("1"))
		{ 
			this.of_getdwobject("datawindow")[new PBString("horizontalscrollposition")] = (PBAny) new PBInt(0);
		}
		
		this.SetFocus();
		// Focus goes to is_mincolumn, the column with the lowest nonzero tab order as found by
		// of_getcolumnlist. A DataWindow with no editable column leaves that name empty or stale.
		this.SetColumn(this.is_mincolumn);
	}
	
	[PBEvent("ue_save")]
	
	public virtual PBInt ue_save()
	{
		// A positive Update result shows the success message first, then commits sqlca and returns
		// 0. The commit is needed because the constructor event binds with SetTransObject. Any
		// other result takes the failure path below and returns -1.
		if (this.Update() > 0L)
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "存盘成功!");
			PBSQL.Commit(PBSession.CurrentSession.rtthis, c__eprint.GetCurrentApplication().sqlca);
			return (PBInt) 0;
		}
		// On failure the SQL error is written to the log before the Rollback runs, so the logged
		// error is still the one from the Update. Focus then returns to the DataWindow so the user
		// can correct the data.
		c__gf_write_sqlerrlog.gf_write_sqlerrlog();
		PBSQL.Rollback(PBSession.CurrentSession.rtthis, c__eprint.GetCurrentApplication().sqlca);
		this.SetFocus();
		return (PBInt) (-1);
	}
	
	[PBEvent("ue_buttonclick")]
	
	public virtual void ue_buttonclick(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
	{
		PBString lstr_rtn = PBString.DefaultValue;
		PBString ls_coltype = PBString.DefaultValue;
		// Reached from clicked when the click lands inside b_1. Only column objects go on; a click
		// on any other object type returns at once.
		if ((PBString) ((PBExtObject) dwo)[new PBString("type"), PBBoolean.True] != (new PBString("column")))
		{ 
			return;
		}
		
		// The first three characters of the column type, lower-cased, choose the action. Types
		// such as "date" and "datetime" both give "dat", which opens the calendar. Every other
		// type falls to the empty default.
		ls_coltype = PBSystemFunctions.Lower(PBSystemFunctions.Left((PBString) ((PBExtObject) dwo)[new PBString("coltype"), PBBoolean.True], 3L));
		switch (ls_coltype.Value)
		{
			case "dat":
				Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_calendar>(ref c__eprint.GetCurrentApplication().w_calendar);
				lstr_rtn = c__eprint.GetCurrentApplication().message.StringParm;
				// The calendar window hands back "C" in Message.StringParm when nothing was
				// picked, and the column is then left unchanged. Any other string is written into
				// the current edit with SetText, so it goes through the normal itemchanged
				// validation.
				if (lstr_rtn == (new PBString("C")))
				{ 
					return;
				}
				
				this.SetText(lstr_rtn);
				break;
				
			default: break;
		};
	}
	
	[PBEvent("ue_key")]
	[PBEventToken(PBEventTokens.pbm_dwnkey)]
	
	public virtual PBLong ue_key(PBKeyCodeValue key, PBULong keyflags)
	{
		// While the search popup is open, Up and Down move its highlight, and the event returns 1.
		// Both checks read the live key state with KeyDown rather than the key argument.
		if (this.ib_search_opened && PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyUpArrow)))
		{
			this.iu_search.ue_moveup();
			return (PBLong) 1;
		}
		
		if (this.ib_search_opened && PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyDownArrow)))
		{
			this.iu_search.ue_movedown();
			return (PBLong) 1;
		}
		
		// With ib_key_navigation on (its default), every key that reaches this point returns 0.
		// The eight navigation-key checks below run only when a descendant turns the flag off.
		if (this.ib_key_navigation)
		{ 
			return (PBLong) 0;
		}
		
		// With ib_key_navigation off, Home, End, Page Up, Page Down and the four arrows each
		// return 1. Any other key returns 0 at the end.
		if (PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyHome)))
		{ 
			return (PBLong) 1;
		}
		
		if (PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyEnd)))
		{ 
			return (PBLong) 1;
		}
		
		if (PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyPageUp)))
		{ 
			return (PBLong) 1;
		}
		
		if (PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyPageDown)))
		{ 
			return (PBLong) 1;
		}
		
		if (PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyLeftArrow)))
		{ 
			return (PBLong) 1;
		}
		
		if (PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyUpArrow)))
		{ 
			return (PBLong) 1;
		}
		
		if (PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyRightArrow)))
		{ 
			return (PBLong) 1;
		}
		
		if (PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyDownArrow)))
		{ 
			return (PBLong) 1;
		}
		
		return (PBLong) 0;
	}
	
	[PBEvent("ue_query")]
	
	public virtual void ue_query()
	{
		// Runs of_query with the condition window named "w_condition". The string that window
		// returns becomes the client-side filter; the SQL is not changed.
		this.of_query("w_condition");
	}
	
	[PBEvent("ue_dropdown")]
	[PBEventToken(PBEventTokens.pbm_dwndropdown)]
	
	public virtual PBLong ue_dropdown()
	{
		// Opening a drop-down list closes the search popup first, so the two lists are never shown
		// together.
		if (this.ib_search_opened)
		{
			this.iw_parent.CloseUserObject(this.iu_search);
			this.ib_search_opened = false;
		}
		
		return (PBLong) 0;
	}
	
	[PBEvent("ue_searchretrieve")]
	
	public virtual void ue_searchretrieve(c__d_dw_ancestor a_dw)
	{
		// Retrieves the DataWindow passed in, not this one, so a popup can refresh whichever
		// DataWindow it was opened for.
		a_dw.Retrieve();
	}
	
	[PBFunction("of_setdataobject", new string[] {"string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_setdataobject(PBString as_dw)
	{
		// Assigning DataObject and then calling the constructor event re-runs the whole setup for
		// the new object: library load, connection, ist_field, decorations, face style and
		// is_orgsql. Callers should use this rather than setting DataObject directly.
		this.DataObject = as_dw;
		this.constructor();
	}
	
	[PBFunction("of_addcondition", new string[] {"string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_addcondition(PBString as_condition)
	{
		PBString ls_having = new PBString(" ");
		PBString ls_select = new PBString(" ");
		PBString ls_where = new PBString(" ");
		PBString ls_groupby = new PBString(" ");
		PBString ls_orderby = new PBString(" ");
		PBString ls_sql = PBString.DefaultValue;
		PBInt li_where = PBInt.DefaultValue;
		PBInt li_order = PBInt.DefaultValue;
		PBInt li_group = PBInt.DefaultValue;
		PBInt li_having = PBInt.DefaultValue;
		
		// A condition of a single space restores the saved original SELECT, which removes any
		// condition added earlier.
		if (as_condition == (new PBString(" ")))
		{
			this.of_getdwobject("datawindow", "table")[new PBString("select")] = (PBAny) this.is_orgsql;
			return;
		}
		
		// Conditions shorter than two characters, including the empty string, leave the current
		// SELECT untouched.
		if (PBSystemFunctions.Len(as_condition) < 2L)
		{ 
			return;
		}
		
		// The clause keywords are searched for in an upper-cased copy, so the condition's
		// literals keep their case.
		ls_sql = this.is_orgsql;
		
		// Clauses are cut off from the end in the order ORDER, HAVING, GROUP, WHERE. Each search
		// therefore only sees the text before the clauses already removed. A keyword is found only
		// with a space on both sides. Pos returns 0 when it is absent, and the piece then keeps
		// its single-space default.
		li_order = (PBInt) PBSystemFunctions.Pos(PBSystemFunctions.Upper(ls_sql), new PBString(" ORDER "));
		// Example: "SELECT A FROM T WHERE B=1 ORDER BY A" with "C=2" becomes "SELECT A FROM T
		// WHERE ( B=1 ) AND ( C=2 ) ..." and the ORDER BY is placed back at the end.
		if (li_order > 0L)
		{
			// The piece keeps its leading space. The length Len - pos + 1 runs from the keyword
			// through the end of the text, and Left(pos - 1) leaves the text before it.
			ls_orderby = PBSystemFunctions.Mid(ls_sql, li_order, PBSystemFunctions.Len(ls_sql) - li_order + 1L);
			ls_sql = PBSystemFunctions.Left(ls_sql, li_order - 1L);
		}
		
		li_having = (PBInt) PBSystemFunctions.Pos(PBSystemFunctions.Upper(ls_sql), new PBString(" HAVING "));
		if (li_having > 0L)
		{
			ls_having = PBSystemFunctions.Mid(ls_sql, li_having, PBSystemFunctions.Len(ls_sql) - li_having + 1L);
			ls_sql = PBSystemFunctions.Left(ls_sql, li_having - 1L);
		}
		
		li_group = (PBInt) PBSystemFunctions.Pos(PBSystemFunctions.Upper(ls_sql), new PBString(" GROUP "));
		if (li_group > 0L)
		{
			ls_groupby = PBSystemFunctions.Mid(ls_sql, li_group, PBSystemFunctions.Len(ls_sql) - li_group + 1L);
			ls_sql = PBSystemFunctions.Left(ls_sql, li_group - 1L);
		}
		
		li_where = (PBInt) PBSystemFunctions.Pos(PBSystemFunctions.Upper(ls_sql), new PBString(" WHERE "));
		if (li_where > 0L)
		{
			ls_where = PBSystemFunctions.Mid(ls_sql, li_where, PBSystemFunctions.Len(ls_sql) - li_where + 1L);
			ls_sql = PBSystemFunctions.Left(ls_sql, li_where - 1L);
		}
		
		// Whatever remains after all four cuts is the SELECT ... FROM part.
		ls_select = ls_sql;
		// With no WHERE the condition is added bare. An existing WHERE is bracketed and has it
		// ANDed on in brackets, so any OR in either stays grouped.
		if (li_where == 0)
		{ 
			ls_where = new PBString(" WHERE ") + as_condition;
		}
		else
		{ 
			// Mid from position 8 skips the seven characters of " WHERE ", so only the old
			// predicate goes inside the first brackets.
			ls_where = new PBString(" WHERE ( ") + PBSystemFunctions.Mid(ls_where, 8L) + new PBString(" ) AND ( ") + as_condition + new PBString(" ) ");
		}
		
		// The pieces are joined with extra spaces, and any missing clause adds only blanks.
		// Because every call starts again from is_orgsql, two calls never combine: the second
		// condition replaces the first.
		ls_sql = ls_select + new PBString(" ") + ls_where + new PBString(" ") + ls_groupby + new PBString(" ") + ls_having + new PBString(" ") + ls_orderby;
		
		// Setting table.select swaps the SQL that the next Retrieve will run. The rows already
		// retrieved are not changed.
		this.of_getdwobject("datawindow", "table")[new PBString("select")] = (PBAny) ls_sql;
	}
	
	[PBFunction("of_input_condition", new string[] {"string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBString of_input_condition(PBString as_window)
	{
		PBWindow lw_parent = null;
		PBString ls_rtn = PBString.DefaultValue;
		
		// The window named by as_window is opened with this DataWindow as its parameter, and its
		// answer is read from Message.StringParm straight after the call. A null or empty answer
		// comes back as "".
		Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<PBWindow>(ref lw_parent, this, as_window);
		ls_rtn = c__eprint.GetCurrentApplication().message.StringParm;
		
		if ((PBSystemFunctions.IsNull(ls_rtn) | (ls_rtn == "")))
		{ 
			return new PBString("");
		}
		
		return ls_rtn;
	}
	
	[PBFunction("of_addserialno", new string[] { }, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_addserialno()
	{
		//在当前数据窗口中，加序号功能
		
		PBString lstr_colnames = PBString.DefaultValue;
		PBString ls_new_obj_name = PBString.DefaultValue;
		PBString lstr_create = PBString.DefaultValue;
		PBString ls_createserialno_t = PBString.DefaultValue;
		PBString ls_border = PBString.DefaultValue;
		PBString ls_color = PBString.DefaultValue;
		PBString ls_y = PBString.DefaultValue;
		PBString ls_height = PBString.DefaultValue;
		PBString ls_face = PBString.DefaultValue;
		PBString ls_size = PBString.DefaultValue;
		PBString ls_weight = PBString.DefaultValue;
		PBString ls_family = PBString.DefaultValue;
		PBString ls_pitch = PBString.DefaultValue;
		PBString ls_charset = PBString.DefaultValue;
		PBString ls_background_mode = PBString.DefaultValue;
		PBString ls_background_color = PBString.DefaultValue;
		PBString ls_computed_ext = PBString.DefaultValue;
		PBString ls_text_ext = PBString.DefaultValue;
		PBString ls_first_colname = PBString.DefaultValue;
		PBString ls_temp = PBString.DefaultValue;
		PBString ls_name = PBString.DefaultValue;
		PBInt li_cols = PBInt.DefaultValue;
		PBInt li_cnt = PBInt.DefaultValue;
		
		// When column.count is below 1, nothing is added.
		li_cols = PBSystemFunctions.Integer(this.of_getdwobject("datawindow", "column")[new PBString("count"), PBBoolean.True]);
		if (li_cols < 1)
		{ 
			return;
		}
		
		// Stops at the first visible column, and ls_temp keeps its name. If no column is visible,
		// the loop runs to the end, and ls_temp holds the last column's name.
		for (li_cnt = 1; li_cnt <= li_cols; li_cnt++)
		{
			ls_temp = this.Describe("#" + PBSystemFunctions.String(li_cnt) + ".name");
			
			if (this.Describe(ls_temp + ".visible") == "1")
			{
				break;
			}
		}
		
		// The header label is looked up by the same name with "_t" appended, e.g. column "amount"
		// gives "amount_t".
		ls_new_obj_name = ls_temp + "_t";
		
		
		ls_border = this.Describe(ls_temp + ".border");
		ls_color = this.Describe(ls_temp + ".color");
		ls_y = this.Describe(ls_temp + ".y");
		ls_height = this.Describe(ls_temp + ".height");
		ls_face = this.Describe(ls_temp + ".font.face");
		ls_size = this.Describe(ls_temp + ".font.height");
		ls_weight = this.Describe(ls_temp + ".font.weight");
		ls_family = this.Describe(ls_temp + ".font.family");
		ls_pitch = this.Describe(ls_temp + ".font.pitch");
		ls_charset = this.Describe(ls_temp + ".font.charset");
		ls_background_mode = this.Describe(ls_temp + ".background.mode");
		ls_background_color = this.Describe(ls_temp + ".background.color");
		
		// The computed field named rowno is built from the chosen column's border, colour, y,
		// height and font, so it lines up with the data. Its expression getrow() shows each row's
		// number at x=0 with width 192.
		ls_computed_ext = new PBString(" CREATE compute(band=detail alignment=\"2\" expression=\"getrow()\" ");
		ls_computed_ext = ls_computed_ext + new PBString("border=\"") + ls_border + new PBString("\" ");
		ls_computed_ext = ls_computed_ext + new PBString("color=\"") + ls_color + new PBString("\" x=\"0\" ");
		ls_computed_ext = ls_computed_ext + new PBString("y=\"") + ls_y + new PBString("\" ");
		ls_computed_ext = ls_computed_ext + new PBString("height=\"") + ls_height + new PBString("\" width=\"192\" format=\"[general]\"  name=rowno ");
		ls_computed_ext = ls_computed_ext + new PBString("font.face=\"") + ls_face + new PBString("\" ");
		ls_computed_ext = ls_computed_ext + new PBString("font.height=\"") + ls_size + new PBString("\" ");
		ls_computed_ext = ls_computed_ext + new PBString("font.weight=\"") + ls_weight + new PBString("\" ");
		ls_computed_ext = ls_computed_ext + new PBString("font.family=\"") + ls_family + new PBString("\" ");
		ls_computed_ext = ls_computed_ext + new PBString("font.pitch=\"") + ls_pitch + new PBString("\" ");
		ls_computed_ext = ls_computed_ext + new PBString("font.charset=\"") + ls_charset + new PBString("\" ");
		ls_computed_ext = ls_computed_ext + new PBString("background.mode=\"0\" ");
		// The background colour is an expression with a default, a tab and an if() that picks one
		// of two values by the parity of getrow(). That gives alternating row colours, matching
		// of_setcolumncolor.
		ls_computed_ext = ls_computed_ext + new PBString("background.color=\"16777215 \t if(mod(getrow(),2)=0,12639424,15780518)\" )");
		this.Modify(ls_computed_ext);
		
		// The same style properties are read again, this time from the column's header label, so
		// the header cell trowno matches the existing header row.
		ls_border = this.Describe(ls_new_obj_name + ".border");
		ls_color = this.Describe(ls_new_obj_name + ".color");
		ls_y = this.Describe(ls_new_obj_name + ".y");
		ls_height = this.Describe(ls_new_obj_name + ".height");
		ls_face = this.Describe(ls_new_obj_name + ".font.face");
		ls_size = this.Describe(ls_new_obj_name + ".font.height");
		ls_weight = this.Describe(ls_new_obj_name + ".font.weight");
		ls_family = this.Describe(ls_new_obj_name + ".font.family");
		ls_pitch = this.Describe(ls_new_obj_name + ".font.pitch");
		ls_charset = this.Describe(ls_new_obj_name + ".font.charset");
		ls_background_mode = this.Describe(ls_new_obj_name + ".background.mode");
		ls_background_color = this.Describe(ls_new_obj_name + ".background.color");
		
		// The header text object trowno goes into the header band at x=0, width 192, above the
		// rowno field, with the label text given in the literal. Nothing in this method moves the
		// existing objects to make room.
		ls_createserialno_t = new PBString("CREATE text(band=header alignment=\"2\" text=\"序号\"");
		ls_createserialno_t = ls_createserialno_t + new PBString("border=\"") + ls_border + new PBString("\" ");
		ls_createserialno_t = ls_createserialno_t + new PBString("color=\"") + ls_color + new PBString("\" x=\"0\" ");
		ls_createserialno_t = ls_createserialno_t + new PBString("y=\"") + ls_y + new PBString("\" ");
		ls_createserialno_t = ls_createserialno_t + new PBString("height=\"") + ls_height + new PBString("\" width=\"192\" name=trowno ");
		ls_createserialno_t = ls_createserialno_t + new PBString("font.face=\"") + ls_face + new PBString("\" ");
		ls_createserialno_t = ls_createserialno_t + new PBString("font.height=\"") + ls_size + new PBString("\" ");
		ls_createserialno_t = ls_createserialno_t + new PBString("font.weight=\"") + ls_weight + new PBString("\" ");
		ls_createserialno_t = ls_createserialno_t + new PBString("font.family=\"") + ls_family + new PBString("\" ");
		ls_createserialno_t = ls_createserialno_t + new PBString("font.pitch=\"") + ls_pitch + new PBString("\" ");
		ls_createserialno_t = ls_createserialno_t + new PBString("font.charset=\"") + ls_charset + new PBString("\" ");
		ls_createserialno_t = ls_createserialno_t + new PBString("background.mode=\"") + ls_background_mode + new PBString("\" ");
		ls_createserialno_t = ls_createserialno_t + new PBString("background.color=\"") + ls_background_color + new PBString("\"  )");
		this.Modify(ls_createserialno_t);
	}
	
	[PBFunction("of_getparentwindow", new string[] {"powerobject"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBWindow of_getparentwindow(PBPowerObject a_pwo)
	{
		PBPowerObject lpwo_parent = null;
		
		// Climbs one GetParent step per call until the parent's type is Window, and returns that
		// window. For a DataWindow on a tab page inside a window, the chain is DataWindow, then
		// tab page, then tab, then window.
		lpwo_parent = a_pwo.GetParent();
		
		if (PBPowerObject.TypeOf(lpwo_parent) == new PBObjectValue(PBObject.Window))
		{ 
			return (PBWindow) lpwo_parent;
		}
		
		return this.of_getparentwindow(lpwo_parent);
	}
	
	[PBFunction("of_sort", new string[] { }, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_sort()
	{
		PBString ls_sort = PBString.DefaultValue;
		
		
		// w_sort receives this DataWindow, and its result string in Message.StringParm becomes the
		// sort expression that Sort applies.
		Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_sort>(ref c__eprint.GetCurrentApplication().w_sort, this);
		
		ls_sort = c__eprint.GetCurrentApplication().message.StringParm;
		this.SetSort(ls_sort);
		this.Sort();
		// After sorting, all selection is cleared and only the current row is re-selected, so the
		// highlight stays on the row with focus at its new position.
		this.SelectRow(0, false);
		this.SelectRow(this.GetRow(), true);
	}
	
	[PBFunction("of_getpositioninwindow", new string[] {"dragobject", "ref st_rect"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_getpositioninwindow_c__st_rect<T1>(PBDragObject ao_object, ref T1 ast_rect) where T1: c__st_rect
	{
		PBDragObject ldr_parent = null;
		
		// Stops as soon as the parent is the window itself. That window's position is not added,
		// so the result is relative to the window's client area.
		if (PBPowerObject.TypeOf(ao_object.GetParent()) == new PBObjectValue(PBObject.Window))
		{ 
			return;
		}
		
		ldr_parent = (PBDragObject) (PBPowerObject) PBSystemFunctions.PBCheckNull(ao_object.GetParent());
		
		// Each container's X and Y are added to ast_rect before going one level further up. For
		// example, a rect seeded with (100, 50) inside a tab page at (20, 30) whose tab sits
		// directly on the window ends as (120, 80).
		ast_rect.x = ast_rect.x + (PBLong) ldr_parent.X;
		ast_rect.y = ast_rect.y + (PBLong) ldr_parent.Y;
		
		this.of_getpositioninwindow_c__st_rect<T1>(ldr_parent, ref ast_rect);
	}
	
	[PBFunction("of_getcolposition", new string[] {"string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual c__st_rect of_getcolposition(PBString as_colname)
	{
		c__st_rect lst_col_pos = (c__st_rect) ((IPBSession) PBSessionBase.GetCurrentSession()).CreateInstance(typeof (c__st_rect));
		
		PBLong ll_x = PBLong.DefaultValue;
		PBLong ll_y = PBLong.DefaultValue;
		PBLong ll_height = PBLong.DefaultValue;
		PBLong ll_width = PBLong.DefaultValue;
		PBLong ll_hsplitscroll = PBLong.DefaultValue;
		
		PBLong ll_y_column = PBLong.DefaultValue;
		PBLong ll_hscrollpos = PBLong.DefaultValue;
		PBLong ll_hscrollpos2 = PBLong.DefaultValue;
		PBLong ll_detailheight = PBLong.DefaultValue;
		PBLong ll_headerheight = PBLong.DefaultValue;
		PBLong ll_dwofirstrow = PBLong.DefaultValue;
		PBLong ll_row = PBLong.DefaultValue;
		PBLong ll_border = PBLong.DefaultValue;
		
		// Seeds the rect with this control's own position, and of_getpositioninwindow then adds
		// each enclosing container's offset.
		lst_col_pos.x = (PBLong) this.X;
		lst_col_pos.y = (PBLong) this.Y;
		
		this.of_getpositioninwindow_c__st_rect<c__st_rect>(this, ref lst_col_pos);
		
		
		//retrieve the x position from the string
		ll_x = PBSystemFunctions.Long(this.Describe(as_colname + ".X"));
		
		//retrieve the y position from the string
		ll_y = PBSystemFunctions.Long(this.Describe(as_colname + ".Y"));
		
		//retrieve the height from the string
		ll_height = PBSystemFunctions.Long(this.Describe(as_colname + ".Height"));
		
		//retrieve the width from the string
		ll_width = PBSystemFunctions.Long(this.Describe(as_colname + ".Width"));
		
		//retrieve the split scroll position
		PBSystemFunctions.Long(this.Describe(new PBString("DataWindow.HorizontalScrollSplit")));
		
		//retrieve the horzontal slider position
		ll_hscrollpos = PBSystemFunctions.Long(this.Describe(new PBString("DataWindow.HorizontalScrollPosition")));
		
		//retrieve the horzontal slider position
		PBSystemFunctions.Long(this.Describe(new PBString("DataWindow.HorizontalScrollPosition2")));
		
		//retrieve the detail band height
		ll_detailheight = PBSystemFunctions.Long(this.Describe(new PBString("DataWindow.Detail.Height")));
		
		//retrieve the header band height
		ll_headerheight = PBSystemFunctions.Long(this.Describe(new PBString("DataWindow.Header.Height")));
		
		//retrieve the dwo first row on page
		ll_dwofirstrow = PBSystemFunctions.Long(this.Describe(new PBString("DataWindow.FirstRowOnPage")));
		
		//calculate the row number on the current page
		ll_row = this.GetRow();
		// The row's place on the visible page is its distance from DataWindow.FirstRowOnPage. With
		// the current row 5 and first row 3, ll_row is 2 detail bands below the header.
		ll_row = ll_row - ll_dwofirstrow;
		
		PBBorderStyleValue lbs = this.BorderStyle;
		// The border allowance is 3 units for box and shadow-box styles and 6 for lowered and
		// raised. Any other style keeps 0.
		PBBoolean posterior = lbs == new PBBorderStyleValue(PBBorderStyle.StyleBox);
		if (!(bool) posterior)
		{ 
			posterior = posterior | lbs == new PBBorderStyleValue(PBBorderStyle.StyleShadowBox);
		}
		
		if (posterior)
		{
			ll_border = 3L;
		}
		else
		{
			PBBoolean posterior2 = lbs == new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			if (!(bool) posterior2)
			{ 
				posterior2 = posterior2 | lbs == new PBBorderStyleValue(PBBorderStyle.StyleRaised);
			}
			
			if (posterior2)
			{ 
				ll_border = 6L;
			}
		}
		
		//cacluate the right position
		ll_x = ll_x - ll_hscrollpos + ll_border;
		
		//calculate the y position
		ll_y = ll_y + ll_border + 6L + ll_headerheight + ll_row * ll_detailheight;
		
		//retrieve the datawindow position, then position the structure variables
		lst_col_pos.x = lst_col_pos.x + ll_x;
		// For example, with column X 200, horizontal scroll 50 and a box border, x is 200 - 50 + 3
		// = 153. With column Y 4, header 80, detail 76 and ll_row 2, y is 4 + 3 + 6 + 80 + 152 =
		// 245. Both are added to the window offsets, and height and width come from the column
		// unchanged.
		lst_col_pos.y = lst_col_pos.y + ll_y;
		lst_col_pos.height = ll_height;
		lst_col_pos.width = ll_width;
		
		return lst_col_pos;
	}
	
	[PBFunction("of_setcolumncolor", new string[] { }, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_setcolumncolor()
	{
		PBString ls_name = PBString.DefaultValue;
		PBInt li_cnt = PBInt.DefaultValue;
		PBInt li_cols = PBInt.DefaultValue;
		PBString lstr_modify = PBString.DefaultValue;
		
		// Returns early when there are no columns. Otherwise it visits each column by its number,
		// #1 to #count.
		li_cols = PBSystemFunctions.Integer(this.of_getdwobject("datawindow", "column")[new PBString("count"), PBBoolean.True]);
		if (li_cols < 1)
		{ 
			return;
		}
		
		for (li_cnt = 1; li_cnt <= li_cols; li_cnt++)
		{
			ls_name = this.Describe("#" + PBSystemFunctions.String(li_cnt) + ".name");
			// Gives each column a transparent-off background (mode 0) and a colour expression that
			// alternates by the parity of getrow(), the same scheme as the rowno field. The tab
			// inside the value separates the default colour from the expression.
			lstr_modify = ls_name + ".background.mode='0' " + ls_name + ".background.color='536870912\tif(mod(getrow(),2)=0,12639424,15780518)'";
			this.Modify(lstr_modify);
		}
	}
	
	[PBFunction("of_conv_num", new string[] {"string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBString of_conv_num(PBString as_num)
	{
		PBString ls_rtn = PBString.DefaultValue;
		
		var obj = as_num;
		// Maps exactly one digit character to its Chinese uppercase numeral. Any other input,
		// including a multi-character string or "", returns "". The date formatters call it one
		// digit at a time.
		switch (obj.Value)
		{
			case "0":
				ls_rtn = "零";
				
				break;
				
			case "1":
				ls_rtn = "壹";
				
				break;
				
			case "2":
				ls_rtn = "贰";
				
				break;
				
			case "3":
				ls_rtn = "叁";
				
				break;
				
			case "4":
				ls_rtn = "肆";
				
				break;
				
			case "5":
				ls_rtn = "伍";
				
				break;
				
			case "6":
				ls_rtn = "陆";
				
				break;
				
			case "7":
				ls_rtn = "柒";
				
				break;
				
			case "8":
				ls_rtn = "捌";
				
				break;
				
			case "9":
				ls_rtn = "玖";
				
				break;
				
			default:
				ls_rtn = "";
				
				break;
				
		};
		return ls_rtn;
	}
	
	[PBFunction("of_del_str", new string[] {"string", "string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_del_str(PBString as_tag, PBString as_del_str)
	{
	}
	
	[PBFunction("of_createbutton", new string[] { }, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_createbutton()
	{
		PBString ls_createbutton = PBString.DefaultValue;
		PBString ls_rtn = PBString.DefaultValue;
		PBString ls_tag = PBString.DefaultValue;
		
		// The button size depends on DataWindow.Units. Units "0" gets 72 x 89, and every other
		// unit setting gets 417 x 515. of_setbutton subtracts the same widths, 89 or 515, so the
		// button's right edge lines up with the column's right edge.
		if (this.Describe(new PBString("DataWindow.Units")) == new PBString("0"))
		{
			ls_tag = new PBString("height=\"72\" width=\"89\" ");
		}
		else
		{
			ls_tag = new PBString("height=\"417\" width=\"515\" ");
		}
		
		// Creates b_1 in the foreground band, hidden (visible="0"), at a fixed starting x and y.
		// of_setbutton later moves it to the focused column and shows it. It is named b_1 because
		// every other method addresses it by that name.
		ls_createbutton = new PBString("create button(band=Foreground text=\"...\" filename=\"\" action=\"0\"");
		ls_createbutton = ls_createbutton + new PBString(" border=\"0\" color=\"33554432\" ");
		ls_createbutton = ls_createbutton + new PBString(" x=\"1568\" y=\"132\" ");
		ls_createbutton = ls_createbutton + ls_tag;
		ls_createbutton = ls_createbutton + new PBString("vtextalign=\"0\" htextalign=\"0\"  name=b_1 visible=\"0\" ");
		ls_createbutton = ls_createbutton + new PBString("font.face=\"Arial\" font.height=\"-9\" font.weight=\"400\" ");
		ls_createbutton = ls_createbutton + new PBString("font.family=\"2\" font.pitch=\"2\" font.charset=\"0\" ");
		ls_createbutton = ls_createbutton + new PBString("background.mode=\"2\" background.color=\"67108864\" )");
		
		
		ls_rtn = this.Modify(ls_createbutton);
		
		ls_rtn = ls_rtn;
	}
	
	[PBFunction("of_conv_amt", new string[] {"decimal"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBString of_conv_amt(PBDecimal ad_amt)
	{
		//Function: of_conv_amt
		//declare local variables
		PBDecimal ld_amt = new PBDecimal(0, 2);
		PBString ls_code = PBString.DefaultValue;
		PBString ls_amt = PBString.DefaultValue;
		PBLong ll_point = PBLong.DefaultValue;
		
		ld_amt.AssignFrom(ad_amt);
		
		// The amount is first narrowed to two decimals and formatted with the currency sign and
		// two decimal places.
		ls_code = PBSystemFunctions.String(ld_amt, "￥##0.00");
		
		// The decimal point is dropped by joining the text before it with the last two characters.
		// For example, 12.34 formats as "￥12.34", the point is at position 4, Left 3 gives "￥12",
		// and adding "34" gives "￥1234".
		ll_point = PBSystemFunctions.Pos(ls_code, ".");
		ls_amt = PBSystemFunctions.Left(ls_code, ll_point - 1L);
		ls_amt = ls_amt + PBSystemFunctions.Right(ls_code, 2L);
		
		return ls_amt;
	}
	
	[PBFunction("of_changeinterface", new string[] {"integer"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_changeinterface(PBInt ai_facetype)
	{
		//Function: of_changeinterface
		//declare local variables
		PBLong ll_border = PBLong.DefaultValue;
		PBLong ll_obj_row = PBLong.DefaultValue;
		PBLong ll_obj_cols = PBLong.DefaultValue;
		PBLong ll_color = PBLong.DefaultValue;
		PBLong ll_text_color = PBLong.DefaultValue;
		PBLong ll_tabsequence = PBLong.DefaultValue;
		PBString ls_objects = PBString.DefaultValue;
		PBUnboundedStringArray lstr_objs = new PBUnboundedStringArray();
		PBString ls_obj = PBString.DefaultValue;
		PBString ls_type = PBString.DefaultValue;
		PBString ls_colors = PBString.DefaultValue;
		
		
		// Face changes apply only while the processing property reads "0". Any other value returns
		// before anything changes.
		if ((PBString) this.of_getdwobject("datawindow")[new PBString("processing"), PBBoolean.True] !=  "0")
		{
			return;
		}
		
		// Style 0 leaves the DataWindow as designed. Style 1 removes the border and style 2 sets a
		// lowered border, and each sets the DataWindow colour along with the border width and the
		// two colours used below.
		switch (ai_facetype.Value)
		{
			case 0:
				return;
				
			case 1:
				
				this.Border = false;
				this.of_getdwobject("datawindow")[new PBString("color")] = (PBAny) new PBLong(67108864);
				ll_border = 5;
				ll_color = 16777215L;
				ll_text_color = 67108864L;
				
				break;
				
			case 2:
				
				this.Border = true;
				this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
				this.of_getdwobject("datawindow")[new PBString("color")] = (PBAny) new PBLong(15793151);
				ll_border = 2L;
				ll_color = 15780518L;
				ll_text_color = 15793151L;
				break;
			
			// Any facetype other than 0, 1 or 2 skips the switch but still reaches the loop, with
			// ll_border, ll_color and ll_text_color still at their initial values.
			default: break;
		};
		// DataWindow.objects is a tab-separated list of every object name, which
		// of_parse_tab_string splits into lstr_objs one name per element.
		ls_objects = (PBString) this.of_getdwobject("datawindow")[new PBString("objects"), PBBoolean.True];
		
		this.of_parse_tab_string(ls_objects, ref lstr_objs);
		ll_obj_cols = PBSystemFunctions.UpperBound(lstr_objs);
		
		for (ll_obj_row = 1; ll_obj_row <= ll_obj_cols; ll_obj_row++)
		{
			ls_obj = (PBString) ((PBArray) lstr_objs)[ll_obj_row];
			ls_type = PBSystemFunctions.Lower(PBSystemFunctions.Trim(this.Describe(ls_obj + ".Type")));
			
			var obj = ls_type;
			switch (obj.Value)
			{
				case "text":
					this.Modify(ls_obj + ".background.mode='0' ");
					this.Modify(ls_obj + ".BackGround.color='" + PBSystemFunctions.String(ll_text_color) + "'");
					break;
					
				case "column":
					this.Modify(ls_obj + ".background.mode='0' ");
					this.Modify(ls_obj + ".border='" + PBSystemFunctions.String(ll_border) + "'");
					ll_tabsequence = PBSystemFunctions.Long(this.Describe(ls_obj + ".TabSequence"));
					// Only columns with a positive tab order get ll_color. Columns with tab order
					// 0 get ll_text_color instead, so read-only columns look like the text labels.
					if (ll_tabsequence > 0L)
					{
						ls_colors = this.Describe(ls_obj + ".BackGround.color");
						ls_colors = PBSystemFunctions.Trim(ls_colors);
						if (PBSystemFunctions.IsNumber(ls_colors))
						{ 
							this.Modify(ls_obj + ".BackGround.color='" + PBSystemFunctions.String(ll_color) + "'");
						}
						else
						{
							// A colour that is not a plain number is taken to be an expression
							// ending in ",a,b)" plus a closing quote. Two LastPos cuts remove the
							// last two values, and the new pair is appended. For example,
							// "X~tif(c,A,B)" becomes "X~tif(c", then
							// "X~tif(c,ll_color,ll_text_color)". The value carries its own quotes,
							// so the Modify adds none.
							ls_colors = PBSystemFunctions.Left(ls_colors, PBSystemFunctions.LastPos(ls_colors, ",") - 1L);
							ls_colors = PBSystemFunctions.Left(ls_colors, PBSystemFunctions.LastPos(ls_colors, ",") - 1L);
							ls_colors = ls_colors + "," + PBSystemFunctions.String(ll_color) + "," + PBSystemFunctions.String(ll_text_color) + ")\"";
							ls_colors = this.Modify(ls_obj + ".BackGround.color=" + ls_colors);
						}
					}
					else
					{
						this.Modify(ls_obj + ".BackGround.color='" + PBSystemFunctions.String(ll_text_color) + "'");
					}
					
					break;
					
				case "compute":
					break;
					
				default: break;
			};
		}
	}
	
	[PBFunction("of_conv_date", new string[] {"integer", "datetime"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBString of_conv_date(PBInt ai_class, PBDateTime ad_date)
	{
		//Function: of_conv_date
		//declare local variables
		PBString ls_date = PBString.DefaultValue;
		PBString ls_conv_date = PBString.DefaultValue;
		PBInt li_cnt = PBInt.DefaultValue;
		
		
		// ad_date is rendered as eight digits, yyyymmdd. The digits are then read by position: 1
		// to 4 are the year, 5 and 6 the month, and 7 and 8 the day. A null date gives "" here.
		ls_date = PBSystemFunctions.String(ad_date, "yyyymmdd");
		
		if ((PBSystemFunctions.IsNull(ls_date) | (ls_date == "")))
		{ 
			return new PBString("");
		}
		
		var obj = ai_class;
		// Only class 1 is formatted. Any other class returns ls_conv_date at its initial default.
		switch (obj.Value)
		{
			case 1:
				ls_conv_date = "";
				for (li_cnt = 1; li_cnt <= 4; li_cnt++)
				{
					ls_conv_date = ls_conv_date + of_conv_num(PBSystemFunctions.Mid(ls_date, li_cnt, 1L));
				}
				
				ls_conv_date = ls_conv_date + " ";
				
				//处理月分
				if (PBSystemFunctions.Mid(ls_date, 6, 1L) == "0")
				{
					// When the second month digit is 0, the result is 零, then the first digit,
					// then 拾. For example, month "10" gives 零壹拾.
					ls_conv_date = ls_conv_date + "零" + of_conv_num(PBSystemFunctions.Mid(ls_date, 5, 1L)) + "拾";
				}
				else
				{
					if (PBSystemFunctions.Mid(ls_date, 5, 1L) == "0")
					{
						// A month with a leading 0 gets a space and then both digits, so "03"
						// gives " 零叁".
						ls_conv_date = ls_conv_date + " " + of_conv_num(PBSystemFunctions.Mid(ls_date, 5, 1L)) + of_conv_num(PBSystemFunctions.Mid(ls_date, 6, 1L));
					}
					else
					{
						// Two nonzero digits give tens, then 拾, then units, so "12" gives 壹拾贰.
						ls_conv_date = ls_conv_date + of_conv_num(PBSystemFunctions.Mid(ls_date, 5, 1L)) + "拾" + of_conv_num(PBSystemFunctions.Mid(ls_date, 6, 1L));
					}
				}
				
				ls_conv_date = ls_conv_date + " ";
				
				//处理日分
				if (PBSystemFunctions.Mid(ls_date, 8, 1L) == "0")
				{
					// The day uses the same three rules as the month, with digits 7 and 8. For
					// example, "20" gives 零贰拾, "05" gives " 零伍" and "25" gives 贰拾伍.
					ls_conv_date = ls_conv_date + "零" + of_conv_num(PBSystemFunctions.Mid(ls_date, 7, 1L)) + "拾";
				}
				else
				{
					if (PBSystemFunctions.Mid(ls_date, 7, 1L) == "0")
					{
						ls_conv_date = ls_conv_date + " " + of_conv_num(PBSystemFunctions.Mid(ls_date, 7, 1L)) + of_conv_num(PBSystemFunctions.Mid(ls_date, 8, 1L));
					}
					else
					{
						ls_conv_date = ls_conv_date + of_conv_num(PBSystemFunctions.Mid(ls_date, 7, 1L)) + "拾" + of_conv_num(PBSystemFunctions.Mid(ls_date, 8, 1L));
					}
				}
				
				break;
				
			default: break;
		};
		return ls_conv_date;
	}
	
	[PBFunction("of_batchmodify", new string[] { }, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_batchmodify()
	{
		PBWindow lw_parent = null;
		c__st_parms lst_parm = (c__st_parms) ((IPBSession) PBSessionBase.GetCurrentSession()).CreateInstance(typeof (c__st_parms));
		PBLong ll_i = PBLong.DefaultValue;
		PBLong ll_num = PBLong.DefaultValue;
		PBDate ldt_date = PBDate.DefaultValue;
		PBString ls_cha = PBString.DefaultValue;
		PBDecimal ld_dec = new PBDecimal(0, 2);
		PBString ls_col = PBString.DefaultValue;
		PBString ls_type = PBString.DefaultValue;
		
		// w_batchmodify is opened with this DataWindow, and its answer arrives as an st_parms
		// object in Message.PowerObjectParm.
		Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<PBWindow>(ref lw_parent, this, "w_batchmodify");
		lst_parm = (c__st_parms) (PBPowerObject) PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		
		ll_num = this.RowCount();
		
		// An empty or null stringparm means nothing was chosen, and no row is changed.
		if ((PBSystemFunctions.IsNull(lst_parm.stringparm) | (lst_parm.stringparm == "")))
		{ 
			return;
		}
		
		ls_col = (PBString) ((PBArray) lst_parm.stringarr)[(PBLong) 1];
		ls_type = (PBString) ((PBArray) lst_parm.stringarr)[(PBLong) 2];
		
		var obj = ls_type;
		// stringarr holds three entries: [1] is the column name, [2] a type code ("cha", "dat" or
		// "dec"), and [3] the value as text. The value is converted once, before the loop. An
		// unknown type code leaves every selected row unchanged.
		switch (obj.Value)
		{
			case "cha":
				ls_cha = PBSystemFunctions.String((PBString) ((PBArray) lst_parm.stringarr)[(PBLong) 3]);
				
				break;
				
			
			case "dat":
				ldt_date = PBSystemFunctions.Date((PBString) ((PBArray) lst_parm.stringarr)[(PBLong) 3]);
				
				break;
				
			
			case "dec":
				ld_dec.AssignFrom(PBSystemFunctions.Dec((PBString) ((PBArray) lst_parm.stringarr)[(PBLong) 3]));
				
				break;
				
			default: break;
		};
		
		
		for (ll_i = 1; ll_i <= ll_num; ll_i++)
		{
			// Only rows that are currently selected receive the value. The rows are walked from 1
			// to the row count taken before the window opened.
			if (this.IsSelected(ll_i))
			{
				var obj2 = ls_type;
				switch (obj2.Value)
				{
					case "cha":
						this.SetItem(ll_i, ls_col, ls_cha);
						
						break;
						
					
					case "dat":
						this.SetItem(ll_i, ls_col, ldt_date);
						
						break;
						
					
					case "dec":
						this.SetItem(ll_i, ls_col, ld_dec);
						
						break;
						
					default: break;
				};
			}
		}
		
	}
	
	[PBFunction("of_query", new string[] {"string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_query(PBString as_window)
	{
		PBString ls_rtn = PBString.DefaultValue;
		
		// The condition string goes straight to SetFilter and Filter, so it must be a filter
		// expression the DataWindow accepts. An empty answer passes an empty filter expression.
		ls_rtn = this.of_input_condition(as_window);
		this.SetFilter(ls_rtn);
		this.Filter();
	}
	
	[PBFunction("of_parse_tab_string", new string[] {"string", "ref string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_parse_tab_string(PBString as_str, [PBArray(typeof(PBString))] ref PBUnboundedStringArray as_array)
	{
		PBString ls_text = PBString.DefaultValue;
		PBLong ll_slot = PBLong.DefaultValue;
		
		// The whole string is trimmed first, and each piece is trimmed as it is cut off at the
		// next tab.
		as_str = PBSystemFunctions.Trim(as_str);
		while (PBSystemFunctions.Pos(as_str, "\t") > 0L)
		{
			// The text before the first tab is appended at UpperBound + 1. The remainder after
			// that tab is kept for the next round. For example, "a\tb \t c" yields "a", "b" and
			// then "c" as the last piece.
			ls_text = PBSystemFunctions.Mid(as_str, 1L, PBSystemFunctions.Pos(as_str, "\t") - 1L);
			ls_text = PBSystemFunctions.Trim(ls_text);
			ll_slot = PBSystemFunctions.UpperBound(as_array);
			((PBArray) as_array)[as_array.Extend((int) (ll_slot + 1L))] = ls_text;
			as_str = PBSystemFunctions.Mid(as_str, PBSystemFunctions.Pos(as_str, "\t") + 1L, PBSystemFunctions.Len(as_str) - PBSystemFunctions.Pos(as_str, "\t"));
			as_str = PBSystemFunctions.Trim(as_str);
		}
		
		// The text left after the last tab is always appended, so an input with no tab adds one
		// element. The new elements go after whatever as_array already held; it is not cleared.
		ll_slot = PBSystemFunctions.UpperBound(as_array);
		((PBArray) as_array)[as_array.Extend((int) (ll_slot + 1L))] = as_str;
	}
	
	[PBFunction("of_getcolumnlist", new string[] { }, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_getcolumnlist()
	{
		PBString ls_dbname = PBString.DefaultValue;
		PBString ls_header = PBString.DefaultValue;
		PBString ls_type = PBString.DefaultValue;
		PBString ls_rtn = PBString.DefaultValue;
		PBString ls_tag = PBString.DefaultValue;
		PBInt li_cols = PBInt.DefaultValue;
		PBInt li_cnt = PBInt.DefaultValue;
		PBInt li_x = PBInt.DefaultValue;
		PBInt li_size = PBInt.DefaultValue;
		PBInt li_id = PBInt.DefaultValue;
		PBInt li_tabsequence = PBInt.DefaultValue;
		PBInt li_minval = new PBInt(10000);
		
		// Existing ist_field entries first have their titles blanked. Entries beyond the new
		// column count keep their other values from an earlier DataObject.
		li_size = (PBInt) PBSystemFunctions.UpperBound(this.ist_field);
		for (li_cnt = 1; li_cnt <= li_size; li_cnt++)
		{
			((c__st_field) ((PBArray) this.ist_field)[this.ist_field.Extend((int) (PBLong) li_cnt)]).title = "";
		}
		
		// When column.count is below 1, the method returns before anything else changes.
		// is_maxcolumn and is_mincolumn then also keep their earlier values.
		li_cols = PBSystemFunctions.Integer(this.of_getdwobject("datawindow", "column")[new PBString("count"), PBBoolean.True]);
		if (li_cols < 1)
		{ 
			return;
		}
		
		li_id = 0;
		
		for (li_cnt = 1; li_cnt <= li_cols; li_cnt++)
		{
			ls_dbname = this.Describe("#" + PBSystemFunctions.String(li_cnt) + ".name");
			li_tabsequence = PBSystemFunctions.Integer(this.Describe(ls_dbname + ".TabSequence"));
			
			ls_header = this.Describe(ls_dbname + "_t.text");
			
			// With ib_havebutton on, every editable date-type column gets the BUTTON marker added
			// to its tag. Adding it only when absent means repeated calls do not add it twice.
			// of_setbutton later shows b_1 for columns carrying that marker.
			if (this.ib_havebutton & li_tabsequence != 0)
			{
				ls_rtn = PBSystemFunctions.Lower(this.Describe(ls_dbname + ".coltype"));
				ls_rtn = PBSystemFunctions.Left(ls_rtn, 3L);
				
				var obj = ls_rtn;
				switch (obj.Value)
				{
					case "dat":
						ls_tag = this.Describe(ls_dbname + ".tag");
						if (!c__gf_find_str.gf_find_str(ls_tag, "BUTTON"))
						{
							this.Modify(ls_dbname + ".tag='" + c__gf_add_str.gf_add_str(ls_tag, "BUTTON") + "'");
						}
						
						break;
						
					default:	 break;
				};
			}
			
			//获取最大TAB顺序，用来定位下一行的位置
			if ((li_tabsequence > li_x) & li_tabsequence != 0)
			{
				// The strict > keeps the first column among those sharing the highest tab order.
				// Columns with tab order 0 are never chosen.
				li_x = li_tabsequence;
				this.is_maxcolumn = ls_dbname;
			}
			
			//得到第一个Tab顺序的列
			if ((li_tabsequence < li_minval) & li_tabsequence != 0)
			{
				// li_minval starts at 10000, so the first editable column always wins at first.
				// Later ones replace it only with a strictly smaller tab order.
				li_minval = li_tabsequence;
				this.is_mincolumn = ls_dbname;
			}
			
			// li_id counts every column, editable or not. So ist_field[n] describes column #n,
			// with its dbName, type, width, name and header text stored lower-cased.
			li_id++;
			
			((c__st_field) ((PBArray) this.ist_field)[this.ist_field.Extend((int) (PBLong) li_id)]).dbname = PBSystemFunctions.Lower(this.Describe(ls_dbname + ".dbName"));
			((c__st_field) ((PBArray) this.ist_field)[this.ist_field.Extend((int) (PBLong) li_id)]).coltype = PBSystemFunctions.Lower(this.Describe(ls_dbname + ".coltype"));
			((c__st_field) ((PBArray) this.ist_field)[this.ist_field.Extend((int) (PBLong) li_id)]).width = PBSystemFunctions.Long(this.Describe(ls_dbname + ".width"));
			((c__st_field) ((PBArray) this.ist_field)[this.ist_field.Extend((int) (PBLong) li_id)]).name = PBSystemFunctions.Lower(ls_dbname);
			((c__st_field) ((PBArray) this.ist_field)[this.ist_field.Extend((int) (PBLong) li_id)]).title = PBSystemFunctions.Lower(ls_header);
			((c__st_field) ((PBArray) this.ist_field)[this.ist_field.Extend((int) (PBLong) li_id)]).id = (PBLong) li_id;
		}
	}
	
	[PBFunction("of_conv_dgz", new string[] {"string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBString of_conv_dgz(PBString as_str)
	{
		//human to machine
		PBString ls_str = PBString.DefaultValue;
		PBString ls_rtn = PBString.DefaultValue;
		PBLong ll_cnt = PBLong.DefaultValue;
		PBLong ll_len = PBLong.DefaultValue;
		
		// Each character of the trimmed text is followed by six spaces, the last one included. For
		// example, "AB" becomes "A" plus 6 spaces plus "B" plus 6 spaces.
		ls_str = PBSystemFunctions.Trim(as_str);
		
		ll_len = PBSystemFunctions.Len(ls_str);
		
		ls_rtn = "";
		for (ll_cnt = 1; ll_cnt <= ll_len; ll_cnt++)
		{
			ls_rtn = ls_rtn + PBSystemFunctions.Mid(ls_str, ll_cnt, 1L) + PBSystemFunctions.Space(6L);
		}
		
		return ls_rtn;
	}
	
	[PBFunction("of_conv_xgz", new string[] {"string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBString of_conv_xgz(PBString as_str)
	{
		PBString ls_str = PBString.DefaultValue;
		PBString ls_rtn = PBString.DefaultValue;
		PBLong ll_cnt = PBLong.DefaultValue;
		PBLong ll_len = PBLong.DefaultValue;
		
		// Same pattern as of_conv_dgz with one space after each character, so "AB" gives "A B ".
		ls_str = PBSystemFunctions.Trim(as_str);
		
		ll_len = PBSystemFunctions.Len(ls_str);
		
		ls_rtn = "";
		for (ll_cnt = 1; ll_cnt <= ll_len; ll_cnt++)
		{
			ls_rtn = ls_rtn + PBSystemFunctions.Mid(ls_str, ll_cnt, 1L) + PBSystemFunctions.Space(1L);
		}
		
		return ls_rtn;
	}
	
	[PBFunction("of_conv_zgz", new string[] {"string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBString of_conv_zgz(PBString as_str)
	{
		//machine to human
		PBString ls_str = PBString.DefaultValue;
		PBString ls_rtn = PBString.DefaultValue;
		PBLong ll_cnt = PBLong.DefaultValue;
		PBLong ll_len = PBLong.DefaultValue;
		
		// Same pattern with three spaces after each character, so "AB" gives "A" plus 3 spaces
		// plus "B" plus 3 spaces.
		ls_str = PBSystemFunctions.Trim(as_str);
		
		ll_len = PBSystemFunctions.Len(ls_str);
		
		ls_rtn = "";
		for (ll_cnt = 1; ll_cnt <= ll_len; ll_cnt++)
		{
			ls_rtn = ls_rtn + PBSystemFunctions.Mid(ls_str, ll_cnt, 1L) + PBSystemFunctions.Space(3L);
		}
		
		return ls_rtn;
	}
	
	[PBFunction("of_conv_mamt", new string[] {"decimal"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBString of_conv_mamt(PBDecimal ad_amt)
	{
		//Function: of_conv_mamt
		//declare local variables
		PBLong ll_num = PBLong.DefaultValue;
		PBLong ll_len = PBLong.DefaultValue;
		PBLong ll_cnt = PBLong.DefaultValue;
		PBString ls = PBString.DefaultValue;
		PBString ls_ret = PBString.DefaultValue;
		
		// A null amount returns "" before any conversion.
		if (PBSystemFunctions.IsNull(ad_amt))
		{ 
			return new PBString("");
		}
		
		// The amount is scaled to cents and written as a bare integer, so 12.34 becomes 1234 and
		// then "1234".
		ll_num = (PBLong) (ad_amt * new PBDecimal(100));
		
		ls = PBSystemFunctions.String(ll_num, "##0");
		ll_len = PBSystemFunctions.Len(ls);
		
		ls_ret = "￥ ";
		for (ll_cnt = 1; ll_cnt <= ll_len; ll_cnt++)
		{
			// Two spaces go between digits but not after the last one. So 1234 ends as "￥ "
			// followed by "1  2  3  4".
			if (ll_cnt == ll_len)
			{
				ls_ret = ls_ret + PBSystemFunctions.Mid(ls, ll_cnt, 1L);
			}
			else
			{
				ls_ret = ls_ret + PBSystemFunctions.Mid(ls, ll_cnt, 1L) + PBSystemFunctions.Space(2L);
			}
		}
		
		return ls_ret;
	}
	
	[PBFunction("of_exportdata", new string[] { }, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_exportdata()
	{
		PBString ls_path = PBString.DefaultValue;
		PBString ls_pathname = PBString.DefaultValue;
		PBInt li_rtn = PBInt.DefaultValue;
		
		// Any result other than 1 from the save dialog, such as a cancel, ends the export with no
		// file written.
		li_rtn = Sybase.PowerBuilder.Win.PBSystemFunctions.GetFileSaveName("选择文件名", ref ls_pathname, ref ls_path, "", "Excel Files(*.xls),*.xls");
		if (li_rtn != 1)
		{
			return;
		}
		
		c__gf_dw_savetoexcel.gf_dw_savetoexcel(this, ls_pathname);
		
		Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "导出成功，文件名为：" + ls_pathname);
		// After the message, the current directory is set back to the application's gs_path.
		Sybase.PowerBuilder.Win.PBSystemFunctions.ChangeDirectory(c__eprint.GetCurrentApplication().gs_path);
	}
	
	[PBFunction("of_setbutton", new string[] {"long", "dwobject"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_setbutton(PBLong row, PBDWObject dwo)
	{
		PBString ls_coltype = PBString.DefaultValue;
		PBString ls_flag = PBString.DefaultValue;
		PBLong ll_height = PBLong.DefaultValue;
		PBLong ll_weight = PBLong.DefaultValue;
		PBLong ll_x = PBLong.DefaultValue;
		PBLong ll_y = PBLong.DefaultValue;
		PBLong ll_datarow = PBLong.DefaultValue;
		PBLong ll_headheight = PBLong.DefaultValue;
		
		ls_coltype = (PBString) ((PBExtObject) dwo)[new PBString("type"), PBBoolean.True];
		
		// Row 0 or any object that is not a column hides b_1. Because ls_coltype must equal
		// "column" to pass, the "datawindow" test adds no further case.
		if ((row == 0L) | ls_coltype != ("column") | ls_coltype == ("datawindow"))
		{
			this.of_getdwobject("b_1")[new PBString("visible")] = (PBAny) new PBBoolean(false);
			return;
		}
		
		ls_flag = (PBString) ((PBExtObject) dwo)[new PBString("tag"), PBBoolean.True];
		ls_flag = PBSystemFunctions.Upper(PBSystemFunctions.Trim(ls_flag));
		
		// Columns whose upper-cased tag holds neither SHOWPREDATA nor BUTTON also hide the button.
		if (!c__gf_find_str.gf_find_str(ls_flag, "SHOWPREDATA") && !c__gf_find_str.gf_find_str(ls_flag, "BUTTON"))
		{
			this.of_getdwobject("b_1")[new PBString("visible")] = (PBAny) new PBBoolean(false);
			
			return;
		}
		
		ll_height = PBSystemFunctions.Long(((PBExtObject) dwo)[new PBString("height"), PBBoolean.True]);
		ll_weight = PBSystemFunctions.Long(((PBExtObject) dwo)[new PBString("width"), PBBoolean.True]);
		ll_x = PBSystemFunctions.Long(((PBExtObject) dwo)[new PBString("x"), PBBoolean.True]);
		
		// When the processing property reads "1", y is the bottom of the row's band minus the
		// column height. For example, row 3 with detail 76, header 80 and height 64 gives 3*76 +
		// 80 - 64 = 244. With il_vscrollpos 76 the button sits at 168.
		if ((PBString) this.of_getdwobject("datawindow")[new PBString("processing"), PBBoolean.True] == new PBString("1"))
		{
			ll_datarow = PBSystemFunctions.Long(this.of_getdwobject("datawindow", "detail")[new PBString("height"), PBBoolean.True]);
			ll_headheight = PBSystemFunctions.Long(this.of_getdwobject("datawindow", "header")[new PBString("height"), PBBoolean.True]);
			ll_y = row * ll_datarow + ll_headheight - ll_height;
			
			// The position before scrolling is kept in il_button_top, so scrollvertical can move
			// the button by just subtracting the new scroll offset.
			this.il_button_top = ll_y;
			
			ll_y = ll_y - this.il_vscrollpos;
		}
		else
		{
			// In other layouts the column's own y plus the header height is used. il_button_top is
			// not updated in this branch.
			ll_headheight = PBSystemFunctions.Long(this.of_getdwobject("datawindow", "header")[new PBString("height"), PBBoolean.True]);
			ll_y = PBSystemFunctions.Long(((PBExtObject) dwo)[new PBString("y"), PBBoolean.True]) + ll_headheight - this.il_vscrollpos;
		}
		
		
		// The button's width for the current units, 89 or 515, is subtracted from the column's
		// right edge, which right-aligns b_1 inside the column.
		if (this.Describe(new PBString("DataWindow.Units")) == new PBString("0"))
		{
			//Pixels
			ll_x = ll_x + ll_weight - 89L;
		}
		else
		{
			ll_x = ll_x + ll_weight - 515L;
		}
		
		this.of_getdwobject("b_1")[new PBString("x")] = (PBAny) ll_x;
		this.of_getdwobject("b_1")[new PBString("y")] = (PBAny) ll_y;
		this.of_getdwobject("b_1")[new PBString("height")] = (PBAny) ll_height;
		this.of_getdwobject("b_1")[new PBString("visible")] = (PBAny) new PBBoolean(true);
	}
	
	[PBFunction("of_conv_ndate", new string[] {"integer", "datetime"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBString of_conv_ndate(PBInt ai_class, PBDateTime ad_date)
	{
		//Function: of_conv_ndate
		//declare local variables
		PBString ls_date = PBString.DefaultValue;
		PBString ls_ndate = PBString.DefaultValue;
		PBInt li_cnt = PBInt.DefaultValue;
		
		
		// Same as of_conv_date, except for months with a leading 0. The day rules are identical.
		ls_date = PBSystemFunctions.String(ad_date, "yyyymmdd");
		
		if ((PBSystemFunctions.IsNull(ls_date) | (ls_date == "")))
		{ 
			return new PBString("");
		}
		
		var obj = ai_class;
		switch (obj.Value)
		{
			case 1:
				ls_ndate = "";
				for (li_cnt = 1; li_cnt <= 4; li_cnt++)
				{
					ls_ndate = ls_ndate + of_conv_num(PBSystemFunctions.Mid(ls_date, li_cnt, 1L));
				}
				
				ls_ndate = ls_ndate + " ";
				
				//处理月分
				if (PBSystemFunctions.Mid(ls_date, 6, 1L) == "0")
				{
					ls_ndate = ls_ndate + "零" + of_conv_num(PBSystemFunctions.Mid(ls_date, 5, 1L)) + "拾";
				}
				else
				{
					if (PBSystemFunctions.Mid(ls_date, 5, 1L) == "0")
					{
						if (PBSystemFunctions.Mid(ls_date, 6, 1L) == "1" | PBSystemFunctions.Mid(ls_date, 6, 1L) == "2")
						{
							ls_ndate = ls_ndate + "\u3000" + of_conv_num(PBSystemFunctions.Mid(ls_date, 5, 1L)) + of_conv_num(PBSystemFunctions.Mid(ls_date, 6, 1L));
						}
						else
						{
							// Other leading-0 months show only the second digit, padded with two
							// spaces on each side, so "03" gives "  叁  ".
							ls_ndate = ls_ndate + "  " + of_conv_num(PBSystemFunctions.Mid(ls_date, 6, 1L)) + "  ";
						}
					}
					else
					{
						ls_ndate = ls_ndate + of_conv_num(PBSystemFunctions.Mid(ls_date, 5, 1L)) + "拾" + of_conv_num(PBSystemFunctions.Mid(ls_date, 6, 1L));
					}
				}
				
				ls_ndate = ls_ndate + " ";
				
				//处理日分
				if (PBSystemFunctions.Mid(ls_date, 8, 1L) == "0")
				{
					ls_ndate = ls_ndate + "零" + of_conv_num(PBSystemFunctions.Mid(ls_date, 7, 1L)) + "拾";
				}
				else
				{
					if (PBSystemFunctions.Mid(ls_date, 7, 1L) == "0")
					{
						ls_ndate = ls_ndate + " " + of_conv_num(PBSystemFunctions.Mid(ls_date, 7, 1L)) + of_conv_num(PBSystemFunctions.Mid(ls_date, 8, 1L));
					}
					else
					{
						ls_ndate = ls_ndate + of_conv_num(PBSystemFunctions.Mid(ls_date, 7, 1L)) + "拾" + of_conv_num(PBSystemFunctions.Mid(ls_date, 8, 1L));
					}
				}
				
				break;
				
			default: break;
		};
		return ls_ndate;
	}
	
	[PBEvent("constructor")]
	[PBEventToken(PBEventTokens.pbm_constructor)]
	public override PBLong constructor()
	{
		PBInt li_app_style = PBInt.DefaultValue;
		PBString ls_dataobject = PBString.DefaultValue;
		PBString ls_tag = PBString.DefaultValue;
		PBString ls_pbl = PBString.DefaultValue;
		PBString ls_create = PBString.DefaultValue;
		PBString ls_errors = PBString.DefaultValue;
		PBLong ll_rtn = PBLong.DefaultValue;
		
		// With ib_frompbl on (the default), the DataWindow syntax is exported from a library at
		// run time and used to rebuild the control. An empty DataObject ends the event with
		// nothing set up.
		if (this.ib_frompbl)
		{
			ls_dataobject = this.DataObject;
			if (PBSystemFunctions.Trim(ls_dataobject) ==  "")
			{ 
				return (PBLong) 0;
			}
			
			// An empty Tag defaults to "face.pbl", and that name is written back to Tag so later
			// runs use the same library.
			ls_tag = PBSystemFunctions.Trim(this.Tag);
			if (ls_tag ==  "")
			{
				ls_tag = "face.pbl";
				this.Tag = ls_tag;
			}
			
			// LibraryExport returns the syntax of the named DataWindow, and an empty result means
			// it could not be read. Create then builds the control from that syntax, and any error
			// text comes back in ls_errors for the message box.
			ls_create = Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryExport(ls_tag, ls_dataobject, new PBLibExportTypeValue(PBLibExportType.ExportDataWindow));
			if (ls_create ==  "")
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("信息提示", "从报表库中读报表窗体错误!");
				return (PBLong) 0;
			}
			
			if (this.Create(ls_create, ref ls_errors) ==  -1)
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("信息提示", ls_errors);
				return (PBLong) 0;
			}
		}
		
		// sqlca is connected (once; gf_connecttodb probes it first) with the program's app.ini.
		c__gf_connecttodb.gf_connecttodb(c__eprint.GetCurrentApplication().gs_path + "\\app.ini");
		// SetTransObject binds the control to sqlca, so ue_save has to Commit or Rollback itself.
		this.SetTransObject(c__eprint.GetCurrentApplication().sqlca);
		
		// This first pass fills ist_field and is_maxcolumn/is_mincolumn. When ib_havebutton is on,
		// it also adds BUTTON tags to editable date columns before b_1 exists.
		this.of_getcolumnlist();
		
		// The SELECT is stored upper-cased, so any literal in the original statement is
		// upper-cased too. Only conditions appended later by of_addcondition keep their case.
		this.is_orgsql = PBSystemFunctions.Upper((PBString) this.of_getdwobject("datawindow", "table")[new PBString("select"), PBBoolean.True]);
		
		//获取父窗口句柄
		this.iw_parent = this.of_getparentwindow(this);
		
		// Both scroll offsets start at 0, so button placement for a new DataObject does not use
		// the offsets of the previous one.
		this.il_vscrollpos = 0;
		this.il_hscrollpos = 0;
		
		if (this.DataObject != (new PBString("")))
		{
			// The row-number column and the alternating colours are added only when processing
			// reads "1". of_changeinterface acts only on "0", so the two sets of styling never
			// both apply.
			if ((PBString) this.of_getdwobject("datawindow")[new PBString("processing"), PBBoolean.True] == ("1"))
			{
				if (this.ib_haveserialno)
				{ 
					this.of_addserialno();
				}
				
				if (this.ib_gridcolor)
				{ 
					this.of_setcolumncolor();
				}
			}
			
			// b_1 is created whenever ib_havebutton is on, in any layout. itemfocuschanged and
			// clicked then show it and react to it.
			if (this.ib_havebutton)
			{ 
				this.of_createbutton();
			}
			
			if (this.ib_allowfacechange)
			{
				// The face style is read from the facestyle key of the Application section of
				// "app.ini", defaulting to 0. A value of 0 leaves the design unchanged.
				li_app_style = Sybase.PowerBuilder.Win.PBSystemFunctions.ProfileInt("app.ini", "Application", "facestyle", 0);
				this.of_changeinterface(li_app_style);
			}
			
			// The column list is gathered again after the decorations and the face change, so
			// ist_field reflects the final object. The SELECT is re-read below for the same
			// reason.
			this.of_getcolumnlist();
			
			ls_pbl = (PBString) this.of_getdwobject("datawindow")[new PBString("syntax"), PBBoolean.True];
			ls_pbl = (PBString) this.of_getdwobject("datawindow", "syntax")[new PBString("data"), PBBoolean.True];
			
			
			this.is_orgsql = PBSystemFunctions.Upper((PBString) this.of_getdwobject("datawindow", "table")[new PBString("select"), PBBoolean.True]);
		}
		
		return (PBLong) 0;
	}
	
	[PBEvent("clicked")]
	[PBEventToken(PBEventTokens.pbm_dwnlbuttonclk)]
	public override PBLong clicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
	{
		PBLong i = PBLong.DefaultValue;
		PBLong ll_button_x = PBLong.DefaultValue;
		PBLong ll_button_y = PBLong.DefaultValue;
		PBLong ll_button_height = PBLong.DefaultValue;
		PBLong ll_button_weight = PBLong.DefaultValue;
		
		// Clicks outside data rows, where row is below 1, change nothing and return 0.
		if (row < 1)
		{ 
			return (PBLong) 0;
		}
		
		// Without multi-select, a click only moves the single highlighted row, and only when
		// processing reads "1".
		if (!this.ib_mutiselected)
		{
			if ((PBString) this.of_getdwobject("datawindow")[new PBString("processing"), PBBoolean.True] ==  "1")
			{
				this.SelectRow(0, false);
				this.SelectRow(row, true);
			}
		}
		else if ((PBString) this.of_getdwobject("datawindow")[new PBString("processing"), PBBoolean.True] ==  "1")
		{
			// Shift adds every row between il_lastselectedrow and the clicked row, both included,
			// in either direction. The existing selection is not cleared. With no earlier anchor
			// (il_lastselectedrow 0), only the clicked row is added.
			if (PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyShift)))
			{
				if (this.il_lastselectedrow ==  0)
				{
					this.SelectRow(row, true);
				}
				else if (this.il_lastselectedrow > row)
				{
					for (i = this.il_lastselectedrow; i >= row; i--)
					{
						this.SelectRow(i, true);
					}
				}
				else
				{
					for (i = this.il_lastselectedrow; i <= row; i++)
					{
						this.SelectRow(i, true);
					}
				}
			}
			else if (PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyControl)))
			{
				// GetSelectedRow(row - 1) returns the first selected row after row - 1, so it
				// equals row exactly when the clicked row is already selected. Ctrl-click
				// therefore toggles that one row.
				if (this.GetSelectedRow(row - 1) == row)
				{
					this.SelectRow(row, false);
				}
				else
				{
					this.SelectRow(row, true);
				}
			}
			else
			{
				// A plain click clears all selection, selects the clicked row and records it as
				// il_currow.
				this.SelectRow(0, false);
				this.SelectRow(row, true);
				this.il_currow = row;
			}
			
			// The clicked row becomes the anchor for the next Shift-click, whichever branch ran.
			this.il_lastselectedrow = row;
		}
		
		if (this.ib_havebutton)
		{
			// The button hit test runs only while b_1 is visible. Its x, y, height and width are
			// converted to pixels so they can be compared with xpos and ypos.
			if (PBSystemFunctions.String(this.of_getdwobject("b_1")[new PBString("visible"), PBBoolean.True]) == ("1"))
			{
				// When DataWindow.Units is "3", the button values are multiplied by the fixed
				// factors before UnitsToPixels. Other units are converted as they are.
				if (this.Describe(new PBString("DataWindow.Units")) == ("3"))
				{
					ll_button_x = (PBLong) PBSystemFunctions.UnitsToPixels((PBInt) ((PBDecimal) PBSystemFunctions.Long(this.of_getdwobject("b_1")[new PBString("x"), PBBoolean.True]) * new PBDecimal(0.174m)), new PBConvertTypeValue(PBConvertType.XUnitsToPixels));
					ll_button_y = (PBLong) PBSystemFunctions.UnitsToPixels((PBInt) ((PBDecimal) PBSystemFunctions.Long(this.of_getdwobject("b_1")[new PBString("y"), PBBoolean.True]) * new PBDecimal(0.152m)), new PBConvertTypeValue(PBConvertType.YUnitsToPixels));
					ll_button_height = (PBLong) PBSystemFunctions.UnitsToPixels((PBInt) ((PBDecimal) PBSystemFunctions.Long(this.of_getdwobject("b_1")[new PBString("height"), PBBoolean.True]) * new PBDecimal(0.174m)), new PBConvertTypeValue(PBConvertType.YUnitsToPixels));
					ll_button_weight = (PBLong) PBSystemFunctions.UnitsToPixels((PBInt) ((PBDecimal) PBSystemFunctions.Long(this.of_getdwobject("b_1")[new PBString("width"), PBBoolean.True]) * new PBDecimal(0.152m)), new PBConvertTypeValue(PBConvertType.XUnitsToPixels));
				}
				else
				{
					ll_button_x = (PBLong) PBSystemFunctions.UnitsToPixels((PBInt) PBSystemFunctions.Long(this.of_getdwobject("b_1")[new PBString("x"), PBBoolean.True]), new PBConvertTypeValue(PBConvertType.XUnitsToPixels));
					ll_button_y = (PBLong) PBSystemFunctions.UnitsToPixels((PBInt) PBSystemFunctions.Long(this.of_getdwobject("b_1")[new PBString("y"), PBBoolean.True]), new PBConvertTypeValue(PBConvertType.YUnitsToPixels));
					ll_button_height = (PBLong) PBSystemFunctions.UnitsToPixels((PBInt) PBSystemFunctions.Long(this.of_getdwobject("b_1")[new PBString("height"), PBBoolean.True]), new PBConvertTypeValue(PBConvertType.YUnitsToPixels));
					ll_button_weight = (PBLong) PBSystemFunctions.UnitsToPixels((PBInt) PBSystemFunctions.Long(this.of_getdwobject("b_1")[new PBString("width"), PBBoolean.True]), new PBConvertTypeValue(PBConvertType.XUnitsToPixels));
				}
				
				// Only a click strictly inside the button's rectangle counts; the edges do not. It
				// calls ue_buttonclick with the same arguments.
				if ((xpos > ll_button_x & xpos < ll_button_x + ll_button_weight & ypos > ll_button_y & ypos < ll_button_y + ll_button_height))
				{ 
					this.ue_buttonclick(xpos, ypos, row, dwo);
				}
			}
		}
		
		
		return (PBLong) 0;
	}
	
	[PBEvent("itemerror")]
	[PBEventToken(PBEventTokens.pbm_dwnitemvalidationerror)]
	public override PBLong itemerror(PBLong row, PBDWObject dwo, PBString data)
	{
		// Returns 1 for every validation error, which in PowerBuilder rejects the value without
		// the default error message.
		return (PBLong) 1;
	}
	
	
	[PBEvent("dberror")]
	[PBEventToken(PBEventTokens.pbm_dwndberror)]
	public override PBLong dberror(PBLong sqldbcode, PBString sqlerrtext, PBString sqlsyntax, PBDWBufferValue buffer, PBLong row)
	{
		PBString ls_errcode = PBString.DefaultValue;
		
		// Every database error is logged as the code, SQL syntax and error text, each preceded by
		// a carriage return.
		ls_errcode = "\r" + PBSystemFunctions.String(sqldbcode) + "\r" + sqlsyntax + "\r" + sqlerrtext;
		c__gf_write_log.gf_write_log(ls_errcode);
		
		// Two codes get their own message naming the failing row. Code -193 reports a repeated
		// value and -195 an empty value in that row's number field. Other codes only go to the
		// log.
		switch (sqldbcode.Value)
		{
			case -193:
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("错误信息", "第 " + PBSystemFunctions.String(row) + " 行数据“序号”有重复，存盘失败！");
				break;
				
			case -195:
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("错误信息", "第 " + PBSystemFunctions.String(row) + " 行数据“序号”不能为空，存盘失败！");
				break;
				
			default: break;
		};
		
		// Returning 1 suppresses PowerBuilder's own database error message, so the log and the
		// cases above are all the user sees.
		return (PBLong) 1;
	}
	
	[PBEvent("rowfocuschanged")]
	[PBEventToken(PBEventTokens.pbm_dwnrowchange)]
	public override PBLong rowfocuschanged(PBLong currentrow)
	{
		PBLong i = PBLong.DefaultValue;
		PBDecimal ld_amount = new PBDecimal(0, 2);
		PBString ls_col = PBString.DefaultValue;
		PBString ls_value = PBString.DefaultValue;
		PBString ls_showvalue = PBString.DefaultValue;
		PBString ls_tag = PBString.DefaultValue;
		PBString ls_edit = PBString.DefaultValue;
		PBString ls_date = PBString.DefaultValue;
		PBDateTime ldt_date = PBDateTime.DefaultValue;
		c__u_ncs_conv u_ncs_conv = null;
		
		//current row
		if (currentrow <=  0)
		{
			return (PBLong) 0;
		}
		
		// Every valid row change records the new row as il_currow, even while Ctrl or Shift is
		// held.
		this.il_currow = currentrow;
		
		// Without Ctrl or Shift held, the highlight follows the focus (when processing reads "1")
		// and the new row becomes the Shift anchor. With either key held, clicked manages the
		// selection.
		if (!(PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyControl)) | PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KeyShift))))
		{
			if ((PBString) this.of_getdwobject("datawindow")[new PBString("processing"), PBBoolean.True] ==  "1")
			{
				this.SelectRow(0, false);
				this.SelectRow(currentrow, true);
			}
			
			this.il_lastselectedrow = currentrow;
		}
		
		
		// Each column listed in ist_field is checked for tag markers. Every marker found rebuilds
		// that column's code table for the new row.
		for (i = 1; i <= PBSystemFunctions.UpperBound(this.ist_field); i++)
		{
			ls_col = ((c__st_field) ((PBArray) this.ist_field)[i]).name;
			
			ls_tag = this.Describe(ls_col + ".tag");
			ls_edit = this.Describe(ls_col + ".HTML.Link");
			// Describe returns "?" for a column with no HTML.Link, and that is turned into ""
			// before it is passed to the converters.
			if (ls_edit ==  "?")
			{
				ls_edit = "";
			}
			
			
			// Each marker is tested on its own, so a tag may trigger several conversions. The last
			// Modify on values wins.
			if (c__gf_find_str.gf_find_str(ls_tag, "NUM_CHG"))
			{
				ld_amount.AssignFrom(this.GetItemDecimal(currentrow, ls_col));
				
				u_ncs_conv = (c__u_ncs_conv) (PBPowerObject) this.CreateInstance(typeof (c__u_ncs_conv));
				ls_value = u_ncs_conv.uf_conversion(ld_amount.ToPBDecimal(-1), ls_edit);
				ls_showvalue = PBSystemFunctions.String(ld_amount, "#,##0.00");
				ls_value = ls_value + "\t" + ls_showvalue + "/";
				
				// A code table entry is display text, a tab, the data value and "/". For example,
				// the MNUM branch with 12.34 gives "￥ 1  2  3  4", a tab, "12.34/". The column
				// then shows the converted text for that value.
				this.Modify(ls_col + ".values='" + ls_value + "'");
			}
			
			if (c__gf_find_str.gf_find_str(ls_tag, "ENUM"))
			{
				ld_amount.AssignFrom(this.GetItemDecimal(currentrow, ls_col));
				ls_value = c__gf_conv_ebigwrite.gf_conv_ebigwrite(ld_amount.ToPBDecimal(-1), ls_edit);
				ls_showvalue = PBSystemFunctions.String(ld_amount, "#,##0.00");
				ls_value = ls_value + "\t" + ls_showvalue + "/";
				
				this.Modify(ls_col + ".values='" + ls_value + "'");
			}
			
			if (c__gf_find_str.gf_find_str(ls_tag, "MNUM"))
			{
				ld_amount.AssignFrom(this.GetItemDecimal(currentrow, ls_col));
				ls_value = this.of_conv_mamt(ld_amount.ToPBDecimal(-1));
				ls_showvalue = PBSystemFunctions.String(ld_amount, "#,##0.00");
				ls_value = ls_value + "\t" + ls_showvalue + "/";
				
				this.Modify(ls_col + ".values='" + ls_value + "'");
			}
			
			// DATE and NDAT read the item as a datetime, format it through of_conv_date or
			// of_conv_ndate, class 1, and use the yyyy-mm-dd text as the data value.
			if (c__gf_find_str.gf_find_str(ls_tag, "DATE"))
			{
				ldt_date = this.GetItemDateTime(currentrow, ls_col);
				ls_value = this.of_conv_date(1, ldt_date);
				ls_value = ls_value + "\t" + PBSystemFunctions.String(ldt_date, "yyyy-mm-dd") + "/";
				
				this.Modify(ls_col + ".values='" + ls_value + "'");
			}
			
			
			if (c__gf_find_str.gf_find_str(ls_tag, "NDAT"))
			{
				ldt_date = this.GetItemDateTime(currentrow, ls_col);
				ls_value = this.of_conv_ndate(1, ldt_date);
				ls_value = ls_value + "\t" + PBSystemFunctions.String(ldt_date, "yyyy-mm-dd") + "/";
				
				this.Modify(ls_col + ".values='" + ls_value + "'");
			}
			
			// DGZ, ZGZ and XGZ read the item as a string and space its characters out by 6, 3 or 1
			// spaces. The original string is the data value.
			if (c__gf_find_str.gf_find_str(ls_tag, "DGZ"))
			{
				//Human to Machine
				ls_date = this.GetItemString(currentrow, ls_col);
				ls_value = this.of_conv_dgz(ls_date);
				
				ls_value = ls_value + "\t" + ls_date + "/";
				this.Modify(ls_col + ".values='" + ls_value + "'");
			}
			
			if (c__gf_find_str.gf_find_str(ls_tag, "ZGZ"))
			{
				//Machine to Human
				ls_date = this.GetItemString(currentrow, ls_col);
				ls_value = this.of_conv_zgz(ls_date);
				ls_value = ls_value + "\t" + ls_date + "/";
				this.Modify(ls_col + ".values='" + ls_value + "'");
			}
			
			if (c__gf_find_str.gf_find_str(ls_tag, "XGZ"))
			{
				ls_date = this.GetItemString(currentrow, ls_col);
				ls_value = this.of_conv_xgz(ls_date);
				ls_value = ls_value + "\t" + ls_date + "/";
				this.Modify(ls_col + ".values='" + ls_value + "'");
			}
		}
		
		return (PBLong) 0;
	}
	
	[PBEvent("create")]
	
	public override void create()
	{
		
	}
	
	[PBEvent("destroy")]
	
	public override void destroy()
	{
		
	}
	
	[PBEvent("scrollvertical")]
	[PBEventToken(PBEventTokens.pbm_dwnvscroll)]
	public override PBLong scrollvertical(PBLong scrollpos)
	{
		PBLong ll_scroll = PBLong.DefaultValue;
		
		// Scroll tracking happens only when b_1 exists.
		if (this.ib_havebutton)
		{
			if ((PBString) this.of_getdwobject("datawindow")[new PBString("processing"), PBBoolean.True] ==  "1")
			{
				this.il_vscrollpos = scrollpos;
			}
			else
			{
				// When processing reads "1", the raw scroll position is kept. Otherwise it is
				// reduced modulo the detail height. For example, scroll position 200 with detail
				// height 76 keeps 48.
				this.il_vscrollpos = (PBLong) PBSystemFunctions.Mod((PBDouble) scrollpos, (PBDouble) PBSystemFunctions.Long(this.of_getdwobject("datawindow", "detail")[new PBString("height"), PBBoolean.True]));
			}
			
			if (PBSystemFunctions.String(this.of_getdwobject("b_1")[new PBString("visible"), PBBoolean.True]) == ("1"))
			{
				// A visible button moves to il_button_top minus the new offset, so it scrolls with
				// its row without of_setbutton running again.
				this.of_getdwobject("b_1")[new PBString("y")] = (PBAny) (this.il_button_top - this.il_vscrollpos);
			}
		}
		
		return (PBLong) 0;
	}
	
	[PBEvent("losefocus")]
	[PBEventToken(PBEventTokens.pbm_dwnkillfocus)]
	public override PBLong losefocus()
	{
		// Losing focus accepts the pending edit, so text typed into the current cell reaches the
		// buffer before another control acts on it.
		this.AcceptText();
		
		return (PBLong) 0;
	}
	
	[PBEvent("itemfocuschanged")]
	[PBEventToken(PBEventTokens.pbm_dwnitemchangefocus)]
	public override PBLong itemfocuschanged(PBLong row, PBDWObject dwo)
	{
		// The button is repositioned for the new item only when the DataWindow is not read-only,
		// so a read-only DataWindow never shows b_1 from this event.
		if (this.ib_havebutton)
		{
			if ((PBSystemFunctions.Lower((PBString) this.of_getdwobject("datawindow")[new PBString("readonly"), PBBoolean.True]) == ("no")))
			{
				this.of_setbutton(row, dwo);
			}
		}
		
		// Moving to another item also closes an open search popup and clears ib_search_opened.
		if (this.ib_search_opened)
		{
			this.iw_parent.CloseUserObject(this.iu_search);
			this.ib_search_opened = false;
		}
		
		return (PBLong) 0;
	}
	
	[PBEvent("scrollhorizontal")]
	[PBEventToken(PBEventTokens.pbm_dwnhscroll)]
	public override PBLong scrollhorizontal(PBLong scrollpos, PBInt pane)
	{
		if (this.ib_havebutton)
		{
			// Only the horizontal offset is stored here. b_1 is not moved on horizontal scroll.
			this.il_hscrollpos = scrollpos;
		}
		
		return (PBLong) 0;
	}
	
	
	[PBEvent("retrievestart")]
	[PBEventToken(PBEventTokens.pbm_dwnretrievestart)]
	public override PBLong retrievestart()
	{
		if (this.ib_havebutton)
		{
			// b_1 is hidden when a retrieve begins, since the row it sat beside may be gone.
			this.of_getdwobject("b_1")[new PBString("visible")] = (PBAny) new PBString("0");
		}
		
		return (PBLong) 0;
	}
	
	[PBEvent("editchanged")]
	[PBEventToken(PBEventTokens.pbm_dwnchanging)]
	public override PBLong editchanged(PBLong row, PBDWObject dwo, PBString data)
	{
		return (PBLong) 0;
	}
	
	[PBEvent("itemchanged")]
	[PBEventToken(PBEventTokens.pbm_dwnitemchange)]
	public override PBLong itemchanged(PBLong row, PBDWObject dwo, PBString data)
	{
		PBString ls_colname = PBString.DefaultValue;
		PBString ls_value = PBString.DefaultValue;
		PBString ls_showvalue = PBString.DefaultValue;
		PBString ls_tag = PBString.DefaultValue;
		PBString ls_edit = PBString.DefaultValue;
		PBString ls_machine = PBString.DefaultValue;
		PBDateTime ldt_date = PBDateTime.DefaultValue;
		c__u_ncs_conv u_ncs_conv = null;
		
		// Same tag markers as rowfocuschanged, but the value comes from the edited text in data
		// instead of the stored item.
		ls_colname = (PBString) ((PBExtObject) dwo)[new PBString("name"), PBBoolean.True];
		
		ls_tag = this.Describe(ls_colname + ".tag");
		ls_edit = this.Describe(ls_colname + ".HTML.Link");
		if (ls_edit ==  "?")
		{
			ls_edit = "";
		}
		
		
		if (c__gf_find_str.gf_find_str(ls_tag, "NUM_CHG"))
		{
			// Each marker first turns on the code table for the column, so the values list built
			// next is used for display.
			this.Modify(ls_colname + ".Edit.CodeTable='Yes'");
			u_ncs_conv = (c__u_ncs_conv) (PBPowerObject) this.CreateInstance(typeof (c__u_ncs_conv));
			ls_value = u_ncs_conv.uf_conversion(PBSystemFunctions.Dec(data).ToPBDecimal(-1), ls_edit);
			ls_showvalue = PBSystemFunctions.String(PBSystemFunctions.Dec(data), "#,##0.00");
			ls_value = ls_value + "\t" + ls_showvalue + "/";
			this.Modify(ls_colname + ".values='" + ls_value + "'");
		}
		
		if (c__gf_find_str.gf_find_str(ls_tag, "ENUM"))
		{
			this.Modify(ls_colname + ".Edit.CodeTable='Yes'");
			PBDecimal local = PBSystemFunctions.Dec(data);
			ls_value = c__gf_conv_ebigwrite.gf_conv_ebigwrite(local.ToPBDecimal(-1), ls_edit);
			ls_showvalue = PBSystemFunctions.String(PBSystemFunctions.Dec(data), "#,##0.00");
			ls_value = ls_value + "\t" + ls_showvalue + "/";
			this.Modify(ls_colname + ".values='" + ls_value + "'");
		}
		
		if (c__gf_find_str.gf_find_str(ls_tag, "MNUM"))
		{
			this.Modify(ls_colname + ".Edit.CodeTable='Yes'");
			ls_value = this.of_conv_mamt(PBSystemFunctions.Dec(data).ToPBDecimal(-1));
			ls_showvalue = PBSystemFunctions.String(PBSystemFunctions.Dec(data), "#,##0.00");
			ls_value = ls_value + "\t" + ls_showvalue + "/";
			this.Modify(ls_colname + ".values='" + ls_value + "'");
		}
		
		if (c__gf_find_str.gf_find_str(ls_tag, "DATE"))
		{
			this.Modify(ls_colname + ".Edit.CodeTable='Yes'");
			// The edited text is parsed as a date and widened to a datetime before formatting, so
			// any time part is dropped.
			ldt_date = PBSystemFunctions.DateTime(PBSystemFunctions.Date(data));
			ls_value = this.of_conv_date(1, ldt_date);
			ls_value = ls_value + "\t" + PBSystemFunctions.String(ldt_date, "yyyy-mm-dd") + "/";
			this.Modify(ls_colname + ".values='" + ls_value + "'");
		}
		
		if (c__gf_find_str.gf_find_str(ls_tag, "NDAT"))
		{
			this.Modify(ls_colname + ".Edit.CodeTable='Yes'");
			ldt_date = PBSystemFunctions.DateTime(PBSystemFunctions.Date(data));
			ls_value = this.of_conv_ndate(1, ldt_date);
			ls_value = ls_value + "\t" + PBSystemFunctions.String(ldt_date, "yyyy-mm-dd") + "/";
			this.Modify(ls_colname + ".values='" + ls_value + "'");
		}
		
		if (c__gf_find_str.gf_find_str(ls_tag, "DGZ"))
		{
			this.Modify(ls_colname + ".Edit.CodeTable='Yes'");
			ls_machine = PBSystemFunctions.String(data);
			ls_value = this.of_conv_dgz(ls_machine);
			ls_value = ls_value + "\t" + ls_machine + "/";
			
			this.Modify(ls_colname + ".values='" + ls_value + "'");
		}
		
		if (c__gf_find_str.gf_find_str(ls_tag, "ZGZ"))
		{
			this.Modify(ls_colname + ".Edit.CodeTable='Yes'");
			ls_machine = PBSystemFunctions.String(data);
			ls_value = this.of_conv_zgz(ls_machine);
			ls_value = ls_value + "\t" + ls_machine + "/";
			this.Modify(ls_colname + ".values='" + ls_value + "'");
		}
		
		if (c__gf_find_str.gf_find_str(ls_tag, "XGZ"))
		{
			this.Modify(ls_colname + ".Edit.CodeTable='Yes'");
			ls_machine = PBSystemFunctions.String(data);
			ls_value = this.of_conv_xgz(ls_machine);
			ls_value = ls_value + "\t" + ls_machine + "/";
			this.Modify(ls_colname + ".values='" + ls_value + "'");
		}
		
		return (PBLong) 0;
	}
	
	[PBEvent("retrieverow")]
	[PBEventToken(PBEventTokens.pbm_dwnretrieverow)]
	public override PBLong retrieverow(PBLong row)
	{
		return (PBLong) 0;
	}
	
	[PBEvent("retrieveend")]
	[PBEventToken(PBEventTokens.pbm_dwnretrieveend)]
	public override PBLong retrieveend(PBLong rowcount)
	{
		return (PBLong) 0;
	}
	
	[PBEvent("rbuttondown")]
	[PBEventToken(PBEventTokens.pbm_dwnrbuttondown)]
	public override PBLong rbuttondown(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
	{
		c__m_right lm_pop = null;
		PBLong ll_x = PBLong.DefaultValue;
		PBLong ll_y = PBLong.DefaultValue;
		
		// Stores this DataWindow in the application's gadw_now before the menu opens, so menu
		// items know which DataWindow to act on.
		c__eprint.GetCurrentApplication().gadw_now = this;
		
		lm_pop = (c__m_right) (PBMenu) this.CreateInstance(this, typeof (c__m_right));
		// The click position is converted from pixels to units and offset by this control's X and
		// Y, which places the popup menu at the click point.
		ll_x = (PBLong) PBSystemFunctions.PixelsToUnits(xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
		ll_y = (PBLong) PBSystemFunctions.PixelsToUnits(ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
		lm_pop.PopMenu((PBInt) (ll_x + (PBLong) this.X), (PBInt) (ll_y + (PBLong) this.Y));
		
		return (PBLong) 0;
	}
	
	// Row last made current, set by ue_insert, clicked and rowfocuschanged.
	[PBVariable(VariableTypeKind.Instance, "il_currow", null, "d_dw_ancestor", null, null, PBModifier.Public, "")]
	public PBLong il_currow = PBLong.DefaultValue;
	
	// Anchor for Shift-click range selection. The value 0 means no anchor yet.
	[PBVariable(VariableTypeKind.Instance, "il_lastselectedrow", null, "d_dw_ancestor", null, null, PBModifier.Public, "")]
	public PBLong il_lastselectedrow = PBLong.DefaultValue;
	
	// Vertical offset subtracted from button positions. In non-grid layouts it holds the scroll
	// position modulo the detail height.
	[PBVariable(VariableTypeKind.Instance, "il_vscrollpos", null, "d_dw_ancestor", 0, typeof(PBInt), PBModifier.Public, "il_vscrollpos = 0")]
	public PBLong il_vscrollpos = (PBLong) new PBInt(0);
	
	[PBVariable(VariableTypeKind.Instance, "il_hscrollpos", null, "d_dw_ancestor", 0, typeof(PBInt), PBModifier.Public, "il_hscrollpos = 0")]
	public PBLong il_hscrollpos = (PBLong) new PBInt(0);
	
	// Unscrolled y of b_1 as computed by of_setbutton, used by scrollvertical.
	[PBVariable(VariableTypeKind.Instance, "il_button_top", null, "d_dw_ancestor", null, null, PBModifier.Public, "")]
	public PBLong il_button_top = PBLong.DefaultValue;
	
	// Row limit for auto-insert on Enter. The value 0 means no limit.
	[PBVariable(VariableTypeKind.Instance, "il_maxrows", null, "d_dw_ancestor", null, null, PBModifier.Public, "")]
	public PBLong il_maxrows = PBLong.DefaultValue;
	
	// Enables Shift and Ctrl multi-row selection in clicked.
	[PBVariable(VariableTypeKind.Instance, "ib_mutiselected", null, "d_dw_ancestor", true, typeof(PBBoolean), PBModifier.Public, "ib_mutiselected = true")]
	public PBBoolean ib_mutiselected = new PBBoolean(true);
	
	// Lets Enter on the last column of the last row append a row.
	[PBVariable(VariableTypeKind.Instance, "ib_autoinsert", null, "d_dw_ancestor", true, typeof(PBBoolean), PBModifier.Public, "ib_autoinsert = true")]
	public PBBoolean ib_autoinsert = new PBBoolean(true);
	
	// When true, ue_key passes all keys through; when false, the navigation keys return 1.
	[PBVariable(VariableTypeKind.Instance, "ib_key_navigation", null, "d_dw_ancestor", true, typeof(PBBoolean), PBModifier.Public, "ib_key_navigation = true")]
	public PBBoolean ib_key_navigation = new PBBoolean(true);
	
	// Adds alternating row colours through of_setcolumncolor when processing reads "1".
	[PBVariable(VariableTypeKind.Instance, "ib_gridcolor", null, "d_dw_ancestor", true, typeof(PBBoolean), PBModifier.Public, "ib_gridcolor = true")]
	public PBBoolean ib_gridcolor = new PBBoolean(true);
	
	// Adds the row-number field and its header label in the constructor event, only when
	// processing reads "1".
	[PBVariable(VariableTypeKind.Instance, "ib_haveserialno", null, "d_dw_ancestor", true, typeof(PBBoolean), PBModifier.Public, "ib_haveserialno = true")]
	public PBBoolean ib_haveserialno = new PBBoolean(true);
	
	// Creates and manages the helper button b_1, and makes of_getcolumnlist tag editable date
	// columns with BUTTON.
	[PBVariable(VariableTypeKind.Instance, "ib_havebutton", null, "d_dw_ancestor", true, typeof(PBBoolean), PBModifier.Public, "ib_havebutton = true")]
	public PBBoolean ib_havebutton = new PBBoolean(true);
	
	// Lets the constructor event apply the facestyle from app.ini.
	[PBVariable(VariableTypeKind.Instance, "ib_allowfacechange", null, "d_dw_ancestor", true, typeof(PBBoolean), PBModifier.Public, "ib_allowfacechange = true")]
	public PBBoolean ib_allowfacechange = new PBBoolean(true);
	
	// True while the search popup is shown. ue_enter and ue_key route keys to it, and ue_dropdown
	// and itemfocuschanged close it.
	[PBVariable(VariableTypeKind.Instance, "ib_search_opened", null, "d_dw_ancestor", false, typeof(PBBoolean), PBModifier.Public, "ib_search_opened = false")]
	public PBBoolean ib_search_opened = new PBBoolean(false);
	
	// Makes the constructor event rebuild the control from library syntax found through Tag.
	[PBVariable(VariableTypeKind.Instance, "ib_frompbl", null, "d_dw_ancestor", true, typeof(PBBoolean), PBModifier.Public, "ib_frompbl = true")]
	public PBBoolean ib_frompbl = new PBBoolean(true);
	
	// Per-column metadata from of_getcolumnlist, indexed by column number.
	[PBVariable(VariableTypeKind.Instance, "ist_field", null, "d_dw_ancestor", null, null, PBModifier.Public, "")]
	[PBArray(typeof(c__st_field))]
	public PBUnboundedArray ist_field = new PBUnboundedArray(typeof(c__st_field));
	
	// Upper-cased original SELECT that of_addcondition rebuilds from.
	[PBVariable(VariableTypeKind.Instance, "is_orgsql", null, "d_dw_ancestor", null, null, PBModifier.Public, "")]
	public PBString is_orgsql = PBString.DefaultValue;
	
	// Column with the highest nonzero tab order, where Enter can add a row.
	[PBVariable(VariableTypeKind.Instance, "is_maxcolumn", null, "d_dw_ancestor", null, null, PBModifier.Public, "")]
	public PBString is_maxcolumn = PBString.DefaultValue;
	
	// Column with the lowest nonzero tab order, which receives focus after an insert.
	[PBVariable(VariableTypeKind.Instance, "is_mincolumn", null, "d_dw_ancestor", null, null, PBModifier.Public, "")]
	public PBString is_mincolumn = PBString.DefaultValue;
	
	[PBArray(typeof(PBAny))]
	[PBVariable(VariableTypeKind.Instance, "ia_lastquery", null, "d_dw_ancestor", null, null, PBModifier.Public, "")]
	public PBUnboundedAnyArray ia_lastquery = new PBUnboundedAnyArray();
}

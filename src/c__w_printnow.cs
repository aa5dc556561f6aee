/*
 * Prints one record and closes, with no user step in between. The open event takes a DataWindow
 * and a report id from the caller's parameter object, and it builds a filter from the caller's
 * current row. dw_temp loads the layout named "d_" plus the id and rewrites it: it drops tagged
 * objects, turns checkbox columns into code tables and shifts positions by offsets read from
 * app.ini. dw_print is then created from dw_temp's syntax, filtered, retrieved and set to preview.
 * Next, open fires cb_print's clicked, which prints dw_print and, when the report has a column
 * named "打印标志", saves "y" into that column of the caller's current row; the window then closes
 * itself.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Interop;
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder.Common;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBFieldInfoCollection("Width", 3822, typeof(PBInt), "Height", 2196, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "打印", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "MinBox", true, typeof(PBBoolean), "MaxBox", true, typeof(PBBoolean), "Resizable", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
[PBGroup("w_printnow", PBGroupType.SingleResource, @"d:\fprint\print.pbl")]
public partial class c__w_printnow : PBWindow
{
	public c__w_printnow() { _init(); }

	public c__w_printnow.c__dw_temp dw_temp;

	public c__w_printnow.c__cb_print cb_print;

	public c__w_printnow.c__dw_print dw_print;

	/// <summary>
	/// The caller's DataWindow, taken from the parameter object in open. Its current row supplies
	/// the filter value in open, and cb_print's clicked writes the print flag back to that row and
	/// updates it.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance, "idw_input", null, "w_printnow", null, null, PBModifier.Public, "")]
	public c__d_dw_ancestor idw_input;

	/// <summary>
	/// Shifts every object of dw_print sideways by al_move, using the same tab-separated object
	/// list that of_getcount and of_getname parse. When ab_left is true, al_move is added to each
	/// X; otherwise it is subtracted. For example, an object at X = 100 with al_move = 50 ends at
	/// 150 when ab_left is true, and at 50 when it is false.
	/// </summary>
	[PBFunction(@"of_move", new string[] {
		"boolean",
		"long"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_move(PBBoolean ab_left, PBLong al_move)
	{
		PBString ls_allname;

		PBString ls_name;

		PBString ls_value;

		PBString ls_type;

		PBLong ll_count;

		PBLong ll_row;

		PBLong ll_pos;

		PBLong ll_x;

		PBLong ll_x1;

		PBLong ll_x2;

		PBLong ll_move;

		if ((bool)(ab_left))
		{
			ll_move = al_move;
		} // end if
		else
		{
			ll_move = new PBInt(0) - al_move;
		} // end if
		// Describe returns the names of all objects as one tab-separated string, so the loop
		// visits each object by position, from 1 to the count.
		ls_allname = dw_print.Describe(new PBString("DataWindow.Objects"));
		ll_count = of_getcount(ls_allname);
		ll_row = 1;
		while ((bool)(ll_row <= ll_count))
		{
			ls_name = of_getname(ls_allname, ll_row);
			ls_value = dw_print.Describe(ls_name + new PBString(".tag"));
			ls_type = dw_print.Describe(ls_name + new PBString(".type"));
			// Line objects carry their position as two endpoints, X1 and X2, not as one X. Both
			// endpoints are moved by the same amount so that the line keeps its length.
			if ((bool)(ls_type == new PBString("line")))
			{
				ll_x1 = PBSystemFunctions.Long(dw_print.Describe(ls_name + new PBString(".X1")));
				ll_x2 = PBSystemFunctions.Long(dw_print.Describe(ls_name + new PBString(".X2")));
				ll_x1 += ll_move;
				ll_x2 += ll_move;
				dw_print.Modify(ls_name + new PBString(".X1=") + PBSystemFunctions.String(ll_x1));
				dw_print.Modify(ls_name + new PBString(".X2=") + PBSystemFunctions.String(ll_x2));
			} // end if
			else
			{
				ll_x = PBSystemFunctions.Long(dw_print.Describe(ls_name + new PBString(".X")));
				ll_x += ll_move;
				dw_print.Modify(ls_name + new PBString(".X=") + PBSystemFunctions.String(ll_x));
			} // end else
			ll_row++;
		} // end while
	}

	[PBFunction(@"of_check_dog", new string[] {
		}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_check_dog()
	{
	}

	/// <summary>
	/// Counts the tab-separated names in as_allname by cutting off one name per pass until no tab
	/// remains. A string that is empty or all spaces gives 0. The count is kept in a long and
	/// returned as an int.
	/// </summary>
	[PBFunction(@"of_getcount", new string[] {
		"string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBInt of_getcount(PBString as_allname)
	{
		PBLong ll_count;

		PBString ls_str;

		PBLong ll_pos;

		PBLong ll_len;

		ll_count = 0;
		ls_str = PBSystemFunctions.Trim(as_allname);
		ll_len = PBSystemFunctions.Len(ls_str);
		if ((bool)(ll_len == 0))
		{
			return new PBInt(0);
		} // end if
		// Trace for "a\tb\tc": pass 1 counts 1 and leaves "b\tc", and pass 2 counts 2 and leaves
		// "c". Pass 3 counts 3, finds no tab (pos 0), so Mid keeps "c" whole, and the loop stops
		// with 3.
		do
		{
			ll_count++;
			ll_pos = PBSystemFunctions.Pos(ls_str, new PBString("\t"));
			ls_str = PBSystemFunctions.Mid(ls_str, ll_pos + 1, ll_len - ll_pos);
			ll_len = PBSystemFunctions.Len(ls_str);
		}
		while (!((bool)(ll_pos == 0)));
		return (PBInt)ll_count;
	}

	/// <summary>
	/// Returns the name at position al_row (counted from 1) in a tab-separated list. It drops
	/// al_row - 1 leading names, then cuts the rest at the next tab. An al_row below 1 gives an
	/// empty string.
	/// </summary>
	[PBFunction(@"of_getname", new string[] {
		"string",
		"long"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBString of_getname(PBString as_allname, PBLong al_row)
	{
		PBString ls_str;

		PBString ls_name;

		PBLong ll_row;

		PBLong ll_len;

		PBLong ll_pos;

		PBLong ll_i;

		ll_row = al_row;
		if ((bool)(ll_row < 1))
		{
			return new PBString("");
		} // end if
		ls_str = PBSystemFunctions.Trim(as_allname);
		ll_len = PBSystemFunctions.Len(ls_str);
		// Trace for "a\tb\tc" with al_row = 2: one pass drops "a\t" and leaves "b\tc". Below, the
		// cut at the tab (pos 2) gives "b". If a pass finds no tab, Mid returns the string
		// unchanged, so asking past the end keeps returning the last name.
		for (ll_i = 1; (bool)(ll_i <= ll_row - 1); ll_i++)
		{
			ll_pos = PBSystemFunctions.Pos(ls_str, new PBString("\t"));
			ls_str = PBSystemFunctions.Mid(ls_str, ll_pos + 1, ll_len - ll_pos);
			ll_len = PBSystemFunctions.Len(ls_str);
		} // end for
		ll_pos = PBSystemFunctions.Pos(ls_str, new PBString("\t"));
		// With no tab left, the remaining text is the last name of the list.
		if ((bool)(ll_pos < 1))
		{
			ls_name = ls_str;
		} // end if
		else
		{
			ls_name = PBSystemFunctions.Mid(ls_str, 1, ll_pos - 1);
		} // end else
		return ls_name;
	}

	[PBEvent("create")]
	public override void create()
	{
		this.dw_temp = (c__dw_temp)CreateInstance(this, "c__dw_temp");
		this.cb_print = (c__cb_print)CreateInstance(this, "c__cb_print");
		this.dw_print = (c__dw_print)CreateInstance(this, "c__dw_print");
		// The Control array lists the three controls in the order in which they were just created.
		this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {
			1,
			3}), new PBDragObject[] {
			this.dw_temp,
			this.cb_print,
			this.dw_print}));
	}

	[PBEvent("destroy")]
	public override void destroy()
	{
		PBSession.CurrentSession.DestroyObject(this.dw_temp);
		PBSession.CurrentSession.DestroyObject(this.cb_print);
		PBSession.CurrentSession.DestroyObject(this.dw_print);
	}

	[PBEvent("open")]
	[PBEventToken(PBEventTokens.PBU_TO_Parm)]
	public override PBLong open()
	{
		c__st_parms lparm_in;

		PBString ls_sql;

		PBLong ll_count;

		PBLong ll_rtn;

		// The parameter object is cast to c__st_parms. Its dw member is the DataWindow to read
		// from and write back to, and stringarr[1] is the report id, used both to name the layout
		// and as the retrieval argument.
		lparm_in = (c__st_parms)(PBPowerObject)PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		this.idw_input = lparm_in.dw;
		this.is_data_id = (PBString)(lparm_in.stringarr[1]);
		ll_rtn = this.idw_input.GetRow();
		// il_count starts at 0, so the first open builds entry 1, the entry that SetFilter reads
		// below. For example, if column 1 of the caller's current row holds 42, the entry becomes
		// "#1=42".
		this.il_count++;
		this.is_filter[this.is_filter.Extend((int)this.il_count)] = new PBString(@"");
		this.is_filter[this.is_filter.Extend((int)this.il_count)] = this.is_filter[this.il_count] + new PBString(@"#1=");
		this.is_filter[this.is_filter.Extend((int)this.il_count)] = this.is_filter[this.il_count] + PBSystemFunctions.String(this.idw_input.GetItemNumber(ll_rtn, new PBInt(1)));
		this.il_row = 1;
		// The layout must be loaded and rewritten by dw_temp's constructor before ue_con runs,
		// because dw_print is built from dw_temp's syntax. Without this order, the NOPRINT
		// removals, checkbox changes and offsets would not reach the printed report.
		this.dw_temp.DataObject = new PBString(@"d_") + this.is_data_id;
		this.dw_temp.constructor();
		ls_sql = (PBString)((PBExtObject)((PBExtObject)this.dw_temp.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("syntax"), PBBoolean.True];
		dw_print.ue_con();
		// The filter is set before Retrieve, so the rows that come back are filtered against the
		// caller's key. The report id, converted to a long, is the retrieval argument.
		dw_print.SetFilter(this.is_filter[1]);
		dw_print.Filter();
		dw_print.Retrieve(PBSystemFunctions.Long(this.is_data_id));
		dw_print.rowfocuschanged(1);
		((PBExtObject)((PBExtObject)((PBExtObject)dw_print.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("print"), PBBoolean.False].Value)[new PBString("preview")] = (PBAny)new PBBoolean(true);
		((PBExtObject)((PBExtObject)((PBExtObject)((PBExtObject)dw_print.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("print"), PBBoolean.False].Value)[new PBString("preview"), PBBoolean.False].Value)[new PBString("rulers")] = (PBAny)new PBBoolean(true);
		of_check_dog();
		// Printing happens at once, inside open, and the window then closes itself. The preview
		// set above is therefore never left open for the user.
		cb_print.clicked();
		Sybase.PowerBuilder.Win.PBSystemFunctions.Close(this);
		return 0;
	}

	/// <summary>
	/// Counter used as the index of the filter entry that open builds. It is incremented before
	/// use, so the first entry is index 1.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance, "il_count", null, "w_printnow", null, null, PBModifier.Public, "")]
	public PBLong il_count = PBLong.DefaultValue;

	[PBVariable(VariableTypeKind.Instance, "il_row", null, "w_printnow", null, null, PBModifier.Public, "")]
	public PBLong il_row = PBLong.DefaultValue;

	[PBVariable(VariableTypeKind.Instance, "ins_print", null, "w_printnow", null, null, PBModifier.Public, "")]
	public c__u_printer ins_print = (c__u_printer)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__u_printer));

	[PBVariable(VariableTypeKind.Instance, "is_select", null, "w_printnow", null, null, PBModifier.Public, "")]
	public PBString is_select = PBString.DefaultValue;

	[PBVariable(VariableTypeKind.Instance, "is_data_id", null, "w_printnow", null, null, PBModifier.Public, "")]
	public PBString is_data_id = PBString.DefaultValue;

	[PBVariable(VariableTypeKind.Instance, "is_filter", null, "w_printnow", null, null, PBModifier.Public, "")]
	[PBArray(typeof(PBString))]
	public PBUnboundedStringArray is_filter = new PBUnboundedStringArray();

	[PBFieldInfoCollection("X", 402, typeof(PBInt), "Y", 660, typeof(PBInt), "TabOrder", 20, typeof(PBInt))]
	public partial class c__dw_temp : c__d_dw_report
	{
		/// <summary>
		/// Rewrites the loaded layout before it is copied to dw_print. Objects whose tag
		/// gf_find_str matches against "NOPRINT" are destroyed. Checkbox columns become edit
		/// columns with a code table. All other objects, lines included, are shifted by the offsets
		/// read from app.ini.
		/// </summary>
		[PBEvent("constructor")]
		[PBEventToken(PBEventTokens.NOTDWPB12MIGRATION)]
		public override PBLong constructor()
		{
			PBString ls_syn;

			PBString ls_error;

			PBString ls_remark;

			PBString ls_name;

			PBString ls_type;

			PBLong ll_count;

			PBLong ll_ls_row;

			PBLong ll_x;

			PBLong ll_y;

			PBLong ll_x1;

			PBLong ll_y1;

			PBLong ll_x2;

			PBLong ll_y2;

			PBLong ll_printx;

			PBLong ll_printy;

			PBLong ll_i;

			PBLong ll_debug;

			// The ancestor constructor runs first, so that the changes below apply to the layout
			// as it stands after the ancestor has set it up.
			base.constructor();
			// Offsets are read from app.ini in gs_path, section "print", and default to 400. Each is
			// taken relative to 400 and scaled by 10. For example, printx = 450 gives (450 - 400)
			// * 10 = 500, which is then subtracted from every X. The default 400 gives 0, which
			// leaves objects in place.
			ll_printx = (PBLong)Sybase.PowerBuilder.Win.PBSystemFunctions.ProfileInt(c__eprint.GetCurrentApplication().gs_path + new PBString("\\app.ini"), new PBString("print"), new PBString("printx"), new PBInt(400));
			ll_printy = (PBLong)Sybase.PowerBuilder.Win.PBSystemFunctions.ProfileInt(c__eprint.GetCurrentApplication().gs_path + new PBString("\\app.ini"), new PBString("print"), new PBString("printy"), new PBInt(400));
			ll_printx -= 400;
			ll_printy -= 400;
			ll_printx *= 10;
			ll_printy *= 10;
			ls_error = new PBString("");
			ls_syn = this.Describe(new PBString("DataWindow.Objects"));
			ll_count = this.of_getcount(ls_syn);
			ll_i = 1;
			while ((bool)(ll_i <= ll_count))
			{
				ls_name = this.of_getname(ls_syn, ll_i);
				ls_remark = this.Describe(ls_name + new PBString(".tag"));
				ls_type = this.Describe(ls_name + new PBString(".type"));
				// The object list was read before this loop, so destroying an object here does not
				// renumber the names that are still to be visited.
				if ((bool)(c__gf_find_str.gf_find_str(ls_remark, new PBString("NOPRINT"))))
				{
					// Modify returns an empty string on success and error text on failure. Only
					// failure shows a message.
					ls_error = this.Modify(new PBString("destroy ") + ls_name);
					if ((bool)(ls_error != new PBString("")))
					{
						Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("设定不打印控件失败！控件名称为：") + ls_name);
					} // end if
				} // end if
				else
				{
					if ((bool)(PBSystemFunctions.Lower(this.Describe(ls_name + new PBString(".Edit.name"))) == new PBString("checkbox")))
					{
						ls_error = this.Modify(ls_name + new PBString(".Edit.name='Edit'"));
						if ((bool)(ls_error != new PBString("")))
						{
							Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("设定复选框失败！控件名称为：") + ls_name);
						} // end if
						ls_error = this.Modify(ls_name + new PBString(".Edit.CodeTable='yes'"));
						if ((bool)(ls_error != new PBString("")))
						{
							Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("设定复选框失败！控件名称为：") + ls_name);
						} // end if
						// Code table as display/data pairs: stored values y and Y show a check
						// mark, and n and N show a blank. This makes a checkbox column print as
						// text.
						ls_error = this.Modify(ls_name + new PBString(".values='√\ty/ \tn/√\tY/ \tN/'"));
						if ((bool)(ls_error != new PBString("")))
						{
							Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("设定复选框失败！控件名称为：") + ls_name);
						} // end if
					} // end if
					// Lines are shifted at both endpoints on X and Y; all other objects are
					// shifted by their X and Y only.
					if ((bool)(ls_type == new PBString("line")))
					{
						ll_x = PBSystemFunctions.Long(this.Describe(ls_name + new PBString(".X1")));
						ll_y = PBSystemFunctions.Long(this.Describe(ls_name + new PBString(".Y1")));
						ll_x1 = PBSystemFunctions.Long(this.Describe(ls_name + new PBString(".X2")));
						ll_y1 = PBSystemFunctions.Long(this.Describe(ls_name + new PBString(".Y2")));
						ll_x -= ll_printx;
						ll_y -= ll_printy;
						ll_x1 -= ll_printx;
						ll_y1 -= ll_printy;
						this.Modify(ls_name + new PBString(".X1=") + PBSystemFunctions.String(ll_x));
						this.Modify(ls_name + new PBString(".Y1=") + PBSystemFunctions.String(ll_y));
						this.Modify(ls_name + new PBString(".X2=") + PBSystemFunctions.String(ll_x1));
						this.Modify(ls_name + new PBString(".Y2=") + PBSystemFunctions.String(ll_y1));
					} // end if
					else
					{
						ll_x = PBSystemFunctions.Long(this.Describe(ls_name + new PBString(".X")));
						ll_y = PBSystemFunctions.Long(this.Describe(ls_name + new PBString(".Y")));
						ll_x -= ll_printx;
						ll_y -= ll_printy;
						this.Modify(ls_name + new PBString(".X=") + PBSystemFunctions.String(ll_x));
						this.Modify(ls_name + new PBString(".Y=") + PBSystemFunctions.String(ll_y));
					} // end else
				} // end else
				ll_i++;
			} // end while
			return 0;
		}

		public c__dw_temp() { _init(); }
	}

	[PBFieldInfoCollection("X", 549, typeof(PBInt), "Y", 56, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "Text", "打印票据", typeof(PBString))]
	public partial class c__cb_print : c__uo_superbutton
	{
		/// <summary>
		/// Prints dw_print, then writes the print flag back to the caller. The flag is written only
		/// when dw_print has a column named "打印标志" and the caller's DataWindow has a current row.
		/// </summary>
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.TokenIgnored)]
		public override PBLong clicked()
		{
			PBLong ll_row;

			PBLong ll_count;

			PBLong ll_i;

			PBString ls_flag;

			PBString ls_name;

			base.clicked();
			((c__w_printnow)this.Parent).dw_print.Print(new PBBoolean(false));
			// Column count of the generated report. When the report has no columns, nothing is
			// written back.
			ll_count = PBSystemFunctions.Integer(((PBExtObject)((PBExtObject)((PBExtObject)((c__w_printnow)this.Parent).dw_print.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("column"), PBBoolean.False].Value)[new PBString("count"), PBBoolean.True]);
			if ((bool)(ll_count < 1))
			{
				return 0;
			} // end if
			ls_flag = new PBString("n");
			ll_i = 1;
			while ((bool)(ll_i <= ll_count))
			{
				// Columns are checked by number (#1, #2, …) until one whose name matches the flag
				// column is found.
				ls_name = ((c__w_printnow)this.Parent).dw_print.Describe(new PBString("#") + PBSystemFunctions.String(ll_i) + new PBString(".name"));
				if ((bool)(ls_name == new PBString("打印标志")))
				{
					ls_flag = new PBString("y");
				} // end if
				ll_i++;
			} // end while
			if ((bool)(ls_flag == new PBString("n")))
			{
				return 0;
			} // end if
			// GetRow returns 0 when there is no current row. In that case the flag is not written.
			ll_row = ((c__w_printnow)this.Parent).idw_input.GetRow();
			if ((bool)(ll_row > 0))
			{
				((c__w_printnow)this.Parent).idw_input.SetItem(ll_row, new PBString("打印标志"), new PBString("y"));
				((c__w_printnow)this.Parent).idw_input.Update();
				// The Update runs on the caller's DataWindow, and the commit then makes it final
				// on the application's sqlca transaction.
				Sybase.PowerBuilder.DB.PBSQL.Commit(PBSession.CurrentSession.rtthis, c__eprint.GetCurrentApplication().sqlca);
			} // end if
			return 0;
		}

		public c__cb_print() { _init(); }
	}

	[PBFieldInfoCollection("Y", 200, typeof(PBInt), "Width", 3758, typeof(PBInt), "Height", 1868, typeof(PBInt), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "ib_usable", false, typeof(PBBoolean))]
	public class c__dw_print : c__d_dw_report
	{
		/// <summary>
		/// Declared with PBNoImplement; it returns a null long.
		/// </summary>
		[PBEvent("ue_clickup")]
		[PBNoImplement()]
		[PBEventToken(PBEventTokens.IProcessID_ERROR)]
		public virtual PBLong ue_clickup(PBULong flags, PBInt xpos, PBInt ypos)
		{
			return PBLong.NullValue;
		}

		/// <summary>
		/// Builds this DataWindow from dw_temp's current syntax, binds it to sqlca for Retrieve,
		/// and records the column list, the upper-cased original select, and a unit factor matching
		/// the layout's units.
		/// </summary>
		[PBEvent("ue_con")]
		public virtual void ue_con()
		{
			PBString ls_syn;

			PBString ls_error = PBString.DefaultValue;

			PBString ls_type;

			ls_syn = (PBString)((PBExtObject)((PBExtObject)((c__w_printnow)this.Parent).dw_temp.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("syntax"), PBBoolean.True];
			// Create returns -1 on failure, and ls_error receives the reason. The error is shown
			// and ib_usable is cleared, but the setup below still runs.
			if ((bool)(this.Create(ls_syn, ref ls_error) == new PBInt(-1)))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("生成模板失败！错误代码是：") + ls_error);
				this.ib_usable = new PBBoolean(false);
			} // end if
			this.SetTransObject(c__eprint.GetCurrentApplication().sqlca);
			this.of_getcolumnlist();
			// The select of the new layout is stored in upper case as is_orgsql, and ib_ismodify
			// is reset.
			this.is_orgsql = PBSystemFunctions.Upper((PBString)((PBExtObject)((PBExtObject)((PBExtObject)this.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("table"), PBBoolean.False].Value)[new PBString("select"), PBBoolean.True]);
			this.ib_ismodify = new PBBoolean(false);
			// Units 0 maps to a factor of 1. Values 1 to 3 assign the listed factors. Any other
			// value leaves il_unit_conv unchanged.
			ls_type = this.Describe(new PBString("DataWindow.Units"));
			if ((bool)(ls_type == new PBString("0")))
			{
				this.il_unit_conv = 1;
			} // end if
			else
			{
				if ((bool)(ls_type == new PBString("1")))
				{
					this.il_unit_conv = new PBDecimal(0.219m);
				} // end if
				else
				{
					if ((bool)(ls_type == new PBString("2")))
					{
						this.il_unit_conv = new PBDecimal(2.280m);
					} // end if
					else
					{
						if ((bool)(ls_type == new PBString("3")))
						{
							this.il_unit_conv = new PBDecimal(5.793m);
						} // end if
					} // end else
				} // end else
			} // end else
		}

		/// <summary>
		/// Applies the size, position and scroll-bar values that the class attribute declares, and
		/// leaves ib_usable false until it is set elsewhere.
		/// </summary>
		private void _init()
		{
			this.Y = new PBInt(200);
			this.Width = new PBInt(3758);
			this.Height = new PBInt(1868);
			this.HScrollBar = new PBBoolean(true);
			this.VScrollBar = new PBBoolean(true);
			this.ib_usable = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__dw_print() { _init(); }
	}
}

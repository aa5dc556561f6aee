/*
 * Runs a picker window for preset rows. On open it reads a data object name and a caller
 * DataWindow from the message parameter, loads that data object into dw_master as read-only, and
 * gives dw_input one blank row for typing a search. Each edit in dw_input rebuilds a filter over
 * dw_master's character columns, and the keys checked in dw_input move dw_master's current row.
 * Choosing a row through cb_select or a double-click calls ue_predata_select on the caller and
 * then closes. cb_add unlocks dw_master for a new row, cb_save saves it, and cb_cancel calls
 * ue_select_cancel on the caller before closing.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder.Interop;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBGroupAttribute("w_predata_select", PBGroupType.Window, "d:\\fprint\\public.pbl", (string)null)]
[PBFieldInfoCollectionAttribute(new object[] {"Width", 3305, typeof(PBInt), "Height", 1656, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "预制数据选择", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "MinBox", true, typeof(PBBoolean), "MaxBox", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean)})]
public partial class c__w_predata_select : PBWindow
{
	// Child controls. Each one is created in create(), listed in the window's Control array there,
	// and released in destroy().
	public c__cb_save cb_save;
	public c__cb_add cb_add;
	public c__cb_cancel cb_cancel;
	public c__cb_select cb_select;
	public c__dw_input dw_input;
	public c__dw_master dw_master;
	public c__st_1 st_1;
	
	// Window layout snapshot returned by gf_openwindow in open; resize hands a clone of it to
	// gf_resizewindow.
	[PBVariable(VariableTypeKind.Instance, "it_window", (string)null, "w_predata_select", (object)null, (Type)null, PBModifier.None, "")]
	public c__st_window it_window = (c__st_window) ((IPBSession) PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_window));
	
	// Caller's DataWindow, taken from the open parameter. Both ue_predata_select and
	// ue_select_cancel are invoked on it dynamically by name, so the check happens at run time
	// rather than at compile time.
	[PBVariable(VariableTypeKind.Instance, "dw_remote", (string)null, "w_predata_select", (object)null, (Type)null, PBModifier.None, "")]
	public c__d_dw_ancestor dw_remote;
	
	// Data object name from the open parameter. It is assigned to dw_master and passed back to the
	// caller on selection.
	[PBVariable(VariableTypeKind.Instance, "is_dataobject", (string)null, "w_predata_select", (object)null, (Type)null, PBModifier.None, "")]
	public PBString is_dataobject = PBString.DefaultValue;
	
	// Returns true if any entry in a copy of dw_master.ist_field has the title "检索码", otherwise
	// false. An empty array gives an upper bound of 0, so the loop never runs and the result is
	// false; itemchanged uses this to decide whether that column exists to be filled.
	[PBFunctionAttribute("of_find", new string[]{}, PBModifier.None, PBFunctionType.Function)]
	public virtual PBBoolean of_find()
	{
		PBUnboundedArray lst_fields = new PBUnboundedArray(typeof (c__st_field));
		PBLong ll_index = PBLong.DefaultValue;
		PBLong ll_upper = PBLong.DefaultValue;
		((PBArray) lst_fields).AssignFrom((PBArray) this.dw_master.ist_field);
		ll_upper = PBSystemFunctions.UpperBound((PBAny) (PBArray) lst_fields);
		// PowerBuilder arrays start at 1, so the scan runs from 1 to UpperBound inclusive.
		ll_index = (PBLong) new PBInt(1);
		for (; (bool) (ll_index <= ll_upper); ll_index += (PBLong) 1)
		{
			if ((bool) (((c__st_field) (object) ((PBArray) lst_fields)[ll_index]).title == new PBString("检索码")))
				return new PBBoolean(true);
		}
		return new PBBoolean(false);
	}
	
	// Instantiates the seven controls and installs them as the window's Control array.
	[PBEvent("create")]
	public override void create()
	{
		this.cb_save = (c__cb_save) this.CreateInstance((PBPowerObject) this, "c__cb_save");
		this.cb_add = (c__cb_add) this.CreateInstance((PBPowerObject) this, "c__cb_add");
		this.cb_cancel = (c__cb_cancel) this.CreateInstance((PBPowerObject) this, "c__cb_cancel");
		this.cb_select = (c__cb_select) this.CreateInstance((PBPowerObject) this, "c__cb_select");
		this.dw_input = (c__dw_input) this.CreateInstance((PBPowerObject) this, "c__dw_input");
		this.dw_master = (c__dw_master) this.CreateInstance((PBPowerObject) this, "c__dw_master");
		this.st_1 = (c__st_1) this.CreateInstance((PBPowerObject) this, "c__st_1");
		PBUnboundedArray pbunboundedarray = this.Control;
		Type type = typeof (PBDragObject);
		// Bounds 1 to 7 must match the seven elements below; adding or removing a control means
		// changing the bounds, the array size and destroy() together.
		PBArray.ArrayBounds arrayBounds = new PBArray.ArrayBounds(new int[2]{1, 7});
		PBDragObject[] pbdragObjectArray = new PBDragObject[7];
		pbdragObjectArray[0] = (PBDragObject) this.cb_save;
		pbdragObjectArray[1] = (PBDragObject) this.cb_add;
		pbdragObjectArray[2] = (PBDragObject) this.cb_cancel;
		pbdragObjectArray[3] = (PBDragObject) this.cb_select;
		pbdragObjectArray[4] = (PBDragObject) this.dw_input;
		pbdragObjectArray[5] = (PBDragObject) this.dw_master;
		pbdragObjectArray[6] = (PBDragObject) this.st_1;
		((PBArray) pbunboundedarray).AssignFrom((PBArray) new PBBoundedArray(type, arrayBounds, (Array) pbdragObjectArray));
	}
	
	[PBEvent("destroy")]
	public override void destroy()
	{
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_save);
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_add);
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_cancel);
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_select);
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.dw_input);
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.dw_master);
		((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.st_1);
	}
	
	// Reads the caller's parameters, loads and locks the list, records the layout, and prepares
	// the search box.
	[PBEventToken((PBEventTokens) 453)]
	[PBEvent("open")]
	public override PBLong open()
	{
		c__st_parms pck_str = (c__st_parms) ((IPBSession) PBSessionBase.GetCurrentSession()).CreateInstance(typeof (c__st_parms));
		// PowerObjectParm must hold a c__st_parms. The clone replaces the instance created on the
		// line above.
		pck_str = (c__st_parms) (PBPowerObject) PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		this.is_dataobject = pck_str.stringparm;
		this.dw_remote = pck_str.dw;
		// DataObject is assigned before constructor() and Retrieve() so that both act on the
		// caller's data object rather than on none.
		this.dw_master.DataObject = this.is_dataobject;
		this.dw_master.constructor();
		this.dw_master.Retrieve();
		((PBExtObject) ((PBExtObject) this.dw_master.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("readonly")] = (PBAny) new PBBoolean(true);
		// The layout is captured after the data has loaded, and resize depends on it_window being
		// set here.
		this.it_window = (c__st_window) PBSystemFunctions.PBClone((PBPowerObject) c__gf_openwindow.gf_openwindow(this));
		// InsertRow(0) appends an empty row to dw_input so there is an edit line to type into
		// before it takes focus.
		this.dw_input.InsertRow((PBLong) new PBInt(0));
		((PBDragObject) this.dw_input).SetFocus();
		return new PBLong(0);
	}
	
	// Passes a clone of the stored layout and the new size to gf_resizewindow, and ignores
	// sizetype.
	[PBEventToken((PBEventTokens) 519)]
	[PBEvent("resize")]
	public override PBLong resize(PBULong sizetype, PBInt newwidth, PBInt newheight)
	{
		c__gf_resizewindow.gf_resizewindow((c__st_window) PBSystemFunctions.PBClone((PBPowerObject) this.it_window), this, newwidth, newheight);
		return new PBLong(0);
	}
	
	public c__w_predata_select()
	{
		this._init();
	}
	
	// Save button. It makes cb_select the default again and asks dw_master to save.
	[PBFieldInfoCollection(new object[] {"X", 2839, typeof(PBInt), "Y", 1436, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "Text", "保存", typeof(PBString)})]
	public class c__cb_save : c__uo_superbutton
	{
		[PBEventToken((PBEventTokens) 8)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			base.clicked();
			((c__w_predata_select) this.Parent).cb_select.Default = new PBBoolean(true);
			((c__w_predata_select) this.Parent).dw_master.ue_save();
			return new PBLong(0);
		}
		
		private void _init()
		{
			this.X = new PBInt(2839);
			this.Y = new PBInt(1436);
			this.TabOrder = new PBInt(40);
			this.Text = new PBString("保存");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		
		public c__cb_save()
		{
			this._init();
		}
	}
	
	// Add button. It unlocks dw_master, clears cb_select's Default flag so that a later selection
	// saves first, and then inserts a row through ue_insert.
	[PBFieldInfoCollection(new object[] {"X", 2469, typeof(PBInt), "Y", 1436, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "Text", "新增", typeof(PBString)})]
	public class c__cb_add : c__uo_superbutton
	{
		[PBEventToken((PBEventTokens) 8)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			base.clicked();
			((PBExtObject) ((PBExtObject) ((c__w_predata_select) this.Parent).dw_master.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("readonly")] = (PBAny) new PBBoolean(false);
			((c__w_predata_select) this.Parent).cb_select.Default = new PBBoolean(false);
			((c__w_predata_select) this.Parent).dw_master.ue_insert();
			return new PBLong(0);
		}
		
		private void _init()
		{
			this.X = new PBInt(2469);
			this.Y = new PBInt(1436);
			this.TabOrder = new PBInt(40);
			this.Text = new PBString("新增");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		
		public c__cb_add()
		{
			this._init();
		}
	}
	
	// Cancel button, flagged Cancel. It notifies the caller through ue_select_cancel and closes
	// the window without returning any row.
	[PBFieldInfoCollection(new object[] {"X", 2007, typeof(PBInt), "Y", 1436, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "Text", "取消", typeof(PBString), "Cancel", true, typeof(PBBoolean)})]
	public class c__cb_cancel : c__uo_superbutton
	{
		[PBEvent("clicked")]
		[PBEventToken((PBEventTokens) 8)]
		public override PBLong clicked()
		{
			base.clicked();
			PBMethod.InvokeDynamic((PBSessionBase) ((PBPowerObject) ((c__w_predata_select) this.Parent).dw_remote).Session, (object) ((c__w_predata_select) this.Parent).dw_remote, "ue_select_cancel", new PBArgument[0], 0);
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow) ((c__w_predata_select) this.Parent));
			return new PBLong(0);
		}
		
		private void _init()
		{
			this.X = new PBInt(2007);
			this.Y = new PBInt(1436);
			this.TabOrder = new PBInt(40);
			this.Text = new PBString("取消");
			this.Cancel = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		
		public c__cb_cancel()
		{
			this._init();
		}
	}
	
	// Select button, and the window's default button when the window opens.
	[PBFieldInfoCollection(new object[] {"X", 1632, typeof(PBInt), "Y", 1436, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "Text", "选择", typeof(PBString), "Default", true, typeof(PBBoolean)})]
	public class c__cb_select : c__uo_superbutton
	{
		[PBEvent("clicked")]
		[PBEventToken((PBEventTokens) 8)]
		public override PBLong clicked()
		{
			PBLong ll_row = PBLong.DefaultValue;
			base.clicked();
			// Default is false only after cb_add has run without a later cb_save, so the new row
			// is saved before it is handed to the caller.
			if ((bool) (this.Default == new PBBoolean(false)))
				((c__w_predata_select) this.Parent).dw_master.ue_save();
			// GetRow returns 0 when there is no current row, for example after a filter hides
			// every row. In that case the caller is not called, but the window still closes.
			ll_row = ((c__w_predata_select) this.Parent).dw_master.GetRow();
			if ((bool) (ll_row > (PBLong) new PBInt(0)))
				this.InvokePredataSelect(((c__w_predata_select) this.Parent).dw_remote, ref ((c__w_predata_select) this.Parent).dw_master, ref ((c__w_predata_select) this.Parent).is_dataobject);
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow) ((c__w_predata_select) this.Parent));
			return new PBLong(0);
		}
		
		// Packs dw_master and the data object name as two arguments and invokes ue_predata_select
		// dynamically on the caller. If the caller's event declares a parameter as by-reference,
		// the value it returns is written back through the ref parameters into the window's own
		// fields.
		private PBAny InvokePredataSelect<T0>(c__d_dw_ancestor this__object, ref T0 adw_master, ref PBString as_dataobject) where T0 : c__dw_master
		{
			PBArgument[] lpa_args;
			PBAny lany_return;
			PBArgument[] lpa_build = new PBArgument[2];
			lpa_build[0] = new PBArgument((IPBValue) adw_master, ParameterStyle.Normal, typeof (c__dw_master));
			lpa_build[1] = new PBArgument((IPBValue) as_dataobject, ParameterStyle.Normal, typeof (PBString));
			lpa_args = lpa_build;
			lany_return = PBMethod.InvokeDynamic((PBSessionBase) ((PBPowerObject) this__object).Session, (object) this__object, "ue_predata_select", ref lpa_args);
			if (lpa_args[0].Style == ParameterStyle.ByRef)
				adw_master = (T0) (object) lpa_args[0].Value;
			if (lpa_args[1].Style == ParameterStyle.ByRef)
				as_dataobject = (PBString) (object) lpa_args[1].Value;
			return lany_return;
		}
		
		private void _init()
		{
			this.X = new PBInt(1632);
			this.Y = new PBInt(1436);
			this.TabOrder = new PBInt(40);
			this.Text = new PBString("选择");
			this.Default = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		
		public c__cb_select()
		{
			this._init();
		}
	}
	
	// Search box bound to d_predata_search. Its key and edit events drive dw_master.
	[PBFieldInfoCollection(new object[] {"X", 480, typeof(PBInt), "Y", 1436, typeof(PBInt), "Width", 1047, typeof(PBInt), "Height", 116, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "DataObject", "d_predata_search", typeof(PBString), "LiveScroll", true, typeof(PBBoolean)})]
	public class c__dw_input : PBDataWindow
	{
		// Handles keys in the search box. When the first checked key is down it moves dw_master up
		// one row and returns 1; when the second is down it moves down one row and returns 1. Any
		// other key returns 0.
		[PBEvent("ue_key")]
		[PBEventToken((PBEventTokens) 195)]
		public virtual PBLong ue_key(PBKeyCodeValue key, PBULong keyflags)
		{
			if ((bool) PBSystemFunctions.KeyDown(new PBKeyCodeValue((PBKeyCode) 38)))
			{
				((c__w_predata_select) this.Parent).dw_master.ue_moveup();
				return (PBLong) new PBInt(1);
			}
			if (!(bool) PBSystemFunctions.KeyDown(new PBKeyCodeValue((PBKeyCode) 40)))
				return new PBLong(0);
			((c__w_predata_select) this.Parent).dw_master.ue_movedown();
			return (PBLong) new PBInt(1);
		}
		
		// Runs on every edit, not just when the value is accepted, so the list filters while
		// typing; leading and trailing spaces are trimmed first.
		[PBEvent("editchanged")]
		[PBEventToken((PBEventTokens) 182)]
		public override PBLong editchanged(PBLong row, PBDWObject dwo, PBString data)
		{
			((c__w_predata_select) this.Parent).dw_master.ue_search(PBSystemFunctions.Trim(data));
			return new PBLong(0);
		}
		
		private void _init()
		{
			this.X = new PBInt(480);
			this.Y = new PBInt(1436);
			this.Width = new PBInt(1047);
			this.Height = new PBInt(116);
			this.TabOrder = new PBInt(30);
			this.DataObject = new PBString("d_predata_search");
			this.LiveScroll = new PBBoolean(true);
			this.BorderStyle = new PBBorderStyleValue((PBBorderStyle) 5);
			this.KeyDownEvent += new PBM_EventHandler_dwn_keycode(this.ue_key);
			this.EditChangedEvent += new PBM_EventHandler_dwn_ldws(this.editchanged);
			this.OnInitialUpdate();
		}
		
		public c__dw_input()
		{
			this._init();
		}
	}
	
	// List of preset rows. It has scroll bars, and every ib_ option of c__d_dw_ancestor is turned
	// off.
	[PBFieldInfoCollection(new object[] {"X", 27, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 3241, typeof(PBInt), "Height", 1356, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "ib_mutiselected", false, typeof(PBBoolean), "ib_autoinsert", false, typeof(PBBoolean), "ib_key_navigation", false, typeof(PBBoolean), "ib_gridcolor", false, typeof(PBBoolean), "ib_haveserialno", false, typeof(PBBoolean), "ib_havebutton", false, typeof(PBBoolean), "ib_allowfacechange", false, typeof(PBBoolean)})]
	public class c__dw_master : c__d_dw_ancestor
	{
		// Uses the current row from GetRow rather than the row argument. When there is a current
		// row, it runs cb_select's clicked handler, which selects the row and closes the window.
		[PBEventToken((PBEventTokens) 198)]
		[PBEvent("doubleclicked")]
		public override PBLong doubleclicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
		{
			PBLong ll_row = PBLong.DefaultValue;
			base.doubleclicked(xpos, ypos, row, dwo);
			ll_row = this.GetRow();
			if ((bool) (ll_row > (PBLong) new PBInt(0)))
				((c__w_predata_select) this.Parent).cb_select.clicked();
			return new PBLong(0);
		}
		
		// When the edited column is 出票人名称 or 收款人名称, this derives first letters from the trimmed
		// new value with uf_getfirstletter. It writes them into 检索码 on the same row only when
		// of_find reports a field with that title.
		[PBEvent("itemchanged")]
		[PBEventToken((PBEventTokens) 192)]
		public override PBLong itemchanged(PBLong row, PBDWObject dwo, PBString data)
		{
			PBString ls_name = PBString.DefaultValue;
			PBString ls_letter = PBString.DefaultValue;
			base.itemchanged(row, dwo, data);
			if ((bool) ((PBString) ((PBExtObject) dwo)[new PBString("name"), PBBoolean.True] == new PBString("出票人名称")))
			{
				// AcceptText commits the pending edit before SetItem writes another column of the
				// same row.
				this.AcceptText();
				ls_name = PBSystemFunctions.Trim(data);
				ls_letter = c__uf_getfirstletter.uf_getfirstletter(ls_name);
				if ((bool) ((c__w_predata_select) this.Parent).of_find())
					this.SetItem(row, new PBString("检索码"), ls_letter);
			}
			if ((bool) ((PBString) ((PBExtObject) dwo)[new PBString("name"), PBBoolean.True] == new PBString("收款人名称")))
			{
				this.AcceptText();
				ls_name = PBSystemFunctions.Trim(data);
				ls_letter = c__uf_getfirstletter.uf_getfirstletter(ls_name);
				if ((bool) ((c__w_predata_select) this.Parent).of_find())
					this.SetItem(row, new PBString("检索码"), ls_letter);
			}
			return new PBLong(0);
		}
		
		// Builds a filter that ORs one like-test per character column and applies it. Example:
		// with char columns name (#1) and code (#3), a numeric #2, and a search of "ab", the
		// filter is "(name like '%ab%')  or (code like '%ab%') ". Column #2 is skipped.
		[PBEvent("ue_search")]
		public virtual void ue_search(PBString as_searchstring)
		{
			PBString ls_filter = PBString.DefaultValue;
			PBString ls_colname = PBString.DefaultValue;
			PBString ls_coltype = PBString.DefaultValue;
			PBBoolean lb_first = PBBoolean.DefaultValue;
			PBLong ll_colcount = PBLong.DefaultValue;
			PBLong ll_col = PBLong.DefaultValue;
			// Column count comes from Describe as text and is converted to a number. Columns are
			// then addressed as #1 to #count.
			ll_colcount = (PBLong) PBSystemFunctions.Integer((PBAny) ((c__w_predata_select) this.Parent).dw_master.Describe(new PBString("DataWindow.Column.Count")));
			ls_filter = new PBString("");
			lb_first = new PBBoolean(true);
			ll_col = (PBLong) new PBInt(1);
			for (; (bool) (ll_col <= ll_colcount); ll_col += (PBLong) 1)
			{
				ls_colname = ((c__w_predata_select) this.Parent).dw_master.Describe(new PBString("#") + PBSystemFunctions.String((PBAny) ll_col) + new PBString(".name"));
				ls_coltype = ((c__w_predata_select) this.Parent).dw_master.Describe(new PBString("#") + PBSystemFunctions.String((PBAny) ll_col) + new PBString(".coltype"));
				// Compares the first three letters of the upper-cased column type, so any
				// "char(n)" column matches and every other type is ignored.
				PBString ls_typeprefix = PBSystemFunctions.Left(PBSystemFunctions.Upper(ls_coltype), (PBLong) new PBInt(3));
				if ((bool) (ls_typeprefix == new PBString("CHA")))
				{
					if ((bool) lb_first)
					{
						// With an empty search the pattern has no leading %, so the test reads
						// "like '%'" and matches every non-null value.
						if ((bool) (PBSystemFunctions.IsNull((PBAny) as_searchstring) | as_searchstring == new PBString("")))
							ls_filter = ls_filter + new PBString("(") + ls_colname + new PBString(" like '") + as_searchstring + new PBString("%') ");
						else
							ls_filter = ls_filter + new PBString("(") + ls_colname + new PBString(" like '%") + as_searchstring + new PBString("%') ");
						// The first matching column opens the expression; every later one is
						// joined with " or ".
						lb_first = new PBBoolean(false);
					}
					else if ((bool) (PBSystemFunctions.IsNull((PBAny) as_searchstring) | as_searchstring == new PBString("")))
						ls_filter = ls_filter + new PBString(" or (") + ls_colname + new PBString(" like '") + as_searchstring + new PBString("%') ");
					else
						ls_filter = ls_filter + new PBString(" or (") + ls_colname + new PBString(" like '%") + as_searchstring + new PBString("%') ");
				}
			}
			this.SetFilter(ls_filter);
			this.Filter();
			// If the filter leaves no rows, the method stops without scrolling or highlighting.
			if (!((bool) (this.RowCount() > (PBLong) new PBInt(0))))
				return;
			this.ScrollToRow((PBLong) new PBInt(1));
			// SelectRow(0, false) clears every highlight first, so that only row 1 is highlighted
			// afterwards.
			this.SelectRow((PBLong) new PBInt(0), new PBBoolean(false));
			this.SelectRow((PBLong) new PBInt(1), new PBBoolean(true));
		}
		
		// Moves the current row down by one and stops at the last row, RowCount().
		[PBEvent("ue_movedown")]
		public virtual void ue_movedown()
		{
			PBLong ll_row = PBLong.DefaultValue;
			ll_row = this.GetRow();
			if ((bool) (ll_row == this.RowCount()))
				return;
			this.ScrollToRow(ll_row + (PBLong) new PBInt(1));
		}
		
		// Moves the current row up by one and stops at row 1.
		[PBEvent("ue_moveup")]
		public virtual void ue_moveup()
		{
			PBLong ll_row = PBLong.DefaultValue;
			ll_row = this.GetRow();
			if ((bool) (ll_row == (PBLong) new PBInt(1)))
				return;
			this.ScrollToRow(ll_row - (PBLong) new PBInt(1));
		}
		
		private void _init()
		{
			this.X = new PBInt(27);
			this.Y = new PBInt(20);
			this.Width = new PBInt(3241);
			this.Height = new PBInt(1356);
			this.TabOrder = new PBInt(30);
			this.HScrollBar = new PBBoolean(true);
			this.VScrollBar = new PBBoolean(true);
			this.ib_mutiselected = new PBBoolean(false);
			this.ib_autoinsert = new PBBoolean(false);
			this.ib_key_navigation = new PBBoolean(false);
			this.ib_gridcolor = new PBBoolean(false);
			this.ib_haveserialno = new PBBoolean(false);
			this.ib_havebutton = new PBBoolean(false);
			this.ib_allowfacechange = new PBBoolean(false);
			this.DoubleClickedEvent += new PBM_EventHandler_dwn_iildw(this.doubleclicked);
			this.ItemChangedEvent += new PBM_EventHandler_dwn_ldws(this.itemchanged);
			this.OnInitialUpdate();
		}
		
		public c__dw_master()
		{
			this._init();
		}
	}
	
	// Static label shown to the left of the search box, with the same background colour as the
	// window.
	[PBFieldInfoCollection(new object[] {"X", 46, typeof(PBInt), "Y", 1460, typeof(PBInt), "Width", 448, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "请输入检索内容：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_1 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(46);
			this.Y = new PBInt(1460);
			this.Width = new PBInt(448);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue((PBFontCharSet) 0);
			this.FontPitch = new PBFontPitchValue((PBFontPitch) 2);
			this.FontFamily = new PBFontFamilyValue((PBFontFamily) 2);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("请输入检索内容：");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}
		
		public c__st_1()
		{
			this._init();
		}
	}
}

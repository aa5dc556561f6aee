/*
 * Hosts a print-template designer. dw_1 shows the template chosen by the opener's parameter, and
 * the controls in the bottom strip edit fonts, sizes, the background picture and the p_1
 * dimensions through DataWindow Modify calls. open reads the parameter structure and loads the
 * matching DataObject. It then either shares rows with the caller's DataWindow (source "main") or
 * inserts one labelled sample row (source "invoice"); ue_restore repeats that loading. The
 * selection held on dw_1 (il_select, is_mcontrolname, is_mcontrolborder) is shared state that
 * cb_all fills and both drop-down lists read. Saving goes through dw_1.of_savereport, prompted by
 * ue_save and by ue_exit when dw_1.ib_ismodify is set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBGroup("w_design", Sybase.PowerBuilder.PBGroupType.Window, "d:\\fprint\\reportdesign.pbl", null)]
[PBFieldInfoCollection("Width", 3840, typeof(PBInt), "Height", 2288, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "模板设计", typeof(PBString), "MenuName", "m_design", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "MinBox", true, typeof(PBBoolean), "MaxBox", true, typeof(PBBoolean), "Resizable", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
public partial class c__w_design: PBWindow {
	/// <summary>
	/// Child controls are created in create and destroyed in destroy; their positions put dw_1 on
	/// top and the editing strip below it.
	/// </summary>
	public c__st_5 st_5;
	public c__st_4 st_4;
	public c__st_3 st_3;
	public c__sle_height sle_height;
	public c__sle_width sle_width;
	public c__cb_filename cb_filename;
	public c__st_2 st_2;
	public c__st_1 st_1;
	public c__ddlb_size ddlb_size;
	public c__ddlb_font ddlb_font;
	public c__cb_all cb_all;
	public c__gb_1 gb_1;
	public c__gb_2 gb_2;
	public c__dw_1 dw_1;
	/// <summary>
	/// The caller's DataWindow, set by open only when the source is "main"; ue_restore shares data
	/// from it again and closequery rebuilds it for two template ids.
	/// </summary>
	[PBVariable(VariableTypeKind.InstanceVariable, "dw_remote", null, "w_design")]
	public c__d_dw_ancestor dw_remote;
	/// <summary>
	/// Layout snapshot returned by gf_openwindow at the end of open; resize passes it to
	/// gf_resizewindow on every size change, so it must be set before the first resize that
	/// matters.
	/// </summary>
	[PBVariable(VariableTypeKind.InstanceVariable, "it_window", null, "w_design")]
	public c__st_window it_window = (c__st_window)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__st_window));
	/// <summary>
	/// Template id taken from the first element of the parameter's string array; open builds the
	/// DataObject name from it ("d_" plus the id), and open and closequery both test it against
	/// "9999" and "7777".
	/// </summary>
	[PBVariable(VariableTypeKind.InstanceVariable, "ls_data_id", null, "w_design")]
	public PBString ls_data_id = PBString.DefaultValue;
	/// <summary>
	/// Source of the request taken from the parameter's stringparm; only "main" and "invoice"
	/// change what open and ue_restore load into dw_1.
	/// </summary>
	[PBVariable(VariableTypeKind.InstanceVariable, "ls_from", null, "w_design")]
	public PBString ls_from = PBString.DefaultValue;
	public c__w_design() => _init();

	/// <summary>
	/// Opens w_set_top with dw_1 as its parameter, so that window works on the designer's
	/// DataWindow.
	/// </summary>
	[PBEvent("ue_set_top")]
	public virtual void ue_set_top() {
		Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_set_top>(ref c__eprint.GetCurrentApplication().w_set_top, dw_1);
	}

	/// <summary>
	/// Same pattern as ue_set_top, opening w_set_left with dw_1 as its parameter.
	/// </summary>
	[PBEvent("ue_set_left")]
	public virtual void ue_set_left() {
		Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_set_left>(ref c__eprint.GetCurrentApplication().w_set_left, dw_1);
	}

	/// <summary>
	/// Same pattern, opening w_set_height with dw_1 as its parameter.
	/// </summary>
	[PBEvent("ue_set_height")]
	public virtual void ue_set_height() {
		Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_set_height>(ref c__eprint.GetCurrentApplication().w_set_height, dw_1);
	}

	/// <summary>
	/// Closes the window. It asks about saving only when dw_1.ib_ismodify is true.
	/// </summary>
	[PBEvent("ue_exit")]
	public virtual void ue_exit() {
		// With YesNo buttons MessageBox returns 1 for Yes, so only Yes saves. Because &&
		// short-circuits, no prompt appears when nothing was modified, and the window closes
		// either way.
		if ((bool)dw_1.ib_ismodify && (bool)(Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("保存模板否？"), new PBIconValue(PBIcon.Question), new PBButtonValue(PBButton.YesNo), new PBInt(1)) == new PBInt(1))) {
			dw_1.of_savereport();
		}
		Sybase.PowerBuilder.Win.PBSystemFunctions.Close(this);
	}

	/// <summary>
	/// Saves after a Yes answer and then clears dw_1.ib_ismodify, so a later ue_exit does not ask
	/// again until dw_1 sets the flag once more.
	/// </summary>
	[PBEvent("ue_save")]
	public virtual void ue_save() {
		if ((bool)(Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("保存设计模板？"), new PBIconValue(PBIcon.Question), new PBButtonValue(PBButton.YesNo), new PBInt(1)) == new PBInt(1))) {
			dw_1.of_savereport();
			// Clearing the flag here, and not in ue_exit, means answering No keeps the template
			// marked as modified.
			dw_1.ib_ismodify = new PBBoolean(false);
		}
	}

	/// <summary>
	/// Reloads dw_1 without changing its DataObject. It reruns the constructor, then repeats open's
	/// source-specific steps using the ls_from and dw_remote that open stored.
	/// </summary>
	[PBEvent("ue_restore")]
	public virtual void ue_restore() {
		PBLong ll_row;

		((PBDataWindow)dw_1).constructor();
		// For "main" it relies on dw_remote from open; the caller's current row is read first so
		// dw_1 can scroll to the same row once the data is shared.
		if ((bool)(ls_from == new PBString("main"))) {
			ll_row = ((PBDataWindow)dw_remote).GetRow();
			((PBDataWindow)dw_remote).ShareData((PBDataWindow)dw_1);
			((PBDataWindow)dw_1).ScrollToRow(ll_row);
		}
		// For "invoice" the DataWindow has no data of its own, so one row is inserted at the end
		// (InsertRow(0)) and every column gets a placeholder. Text columns get a caption naming
		// the field, the two date columns get today's date, the money columns get 0 and num gets
		// 1, so the layout can be seen while designing.
		if ((bool)(ls_from == new PBString("invoice"))) {
			PBDataWindow ldw_sample = (PBDataWindow)dw_1;
			ll_row = ldw_sample.InsertRow((PBLong)new PBInt(0));
			ldw_sample.SetItem(ll_row, new PBString("distributor_username"), new PBString("分销商昵称"));
			ldw_sample.SetItem(ll_row, new PBString("title"), new PBString("销售宝贝名称"));
			ldw_sample.SetItem(ll_row, new PBString("sku_properties"), new PBString("规格配置"));
			ldw_sample.SetItem(ll_row, new PBString("all_created"), (PBAny)PBSystemFunctions.Today());
			ldw_sample.SetItem(ll_row, new PBString("pay_time"), (PBAny)PBSystemFunctions.Today());
			ldw_sample.SetItem(ll_row, new PBString("all_id"), new PBString("采购单号"));
			ldw_sample.SetItem(ll_row, new PBString("status"), new PBString("状态"));
			ldw_sample.SetItem(ll_row, new PBString("post_fee"), (PBAny)new PBInt(0));
			ldw_sample.SetItem(ll_row, new PBString("all_distributor_payment"), (PBAny)new PBInt(0));
			ldw_sample.SetItem(ll_row, new PBString("all_total_fee"), (PBAny)new PBInt(0));
			ldw_sample.SetItem(ll_row, new PBString("num"), (PBAny)new PBInt(1));
			ldw_sample.SetItem(ll_row, new PBString("name"), new PBString("收件人姓名"));
			ldw_sample.SetItem(ll_row, new PBString("company"), new PBString("收件人单位"));
			ldw_sample.SetItem(ll_row, new PBString("state"), new PBString("收件人省份"));
			ldw_sample.SetItem(ll_row, new PBString("city"), new PBString("收件人城市"));
			ldw_sample.SetItem(ll_row, new PBString("district"), new PBString("收件人城区"));
			ldw_sample.SetItem(ll_row, new PBString("address"), new PBString("收件人地址"));
			ldw_sample.SetItem(ll_row, new PBString("zip"), new PBString("收件人邮编"));
			ldw_sample.SetItem(ll_row, new PBString("mobile_phone"), new PBString("收件人手机"));
			ldw_sample.SetItem(ll_row, new PBString("phone"), new PBString("收件人电话"));
			ldw_sample.SetItem(ll_row, new PBString("send_name"), new PBString("发件人姓名"));
			ldw_sample.SetItem(ll_row, new PBString("send_company"), new PBString("发件人单位"));
			ldw_sample.SetItem(ll_row, new PBString("send_state"), new PBString("发件人省份"));
			ldw_sample.SetItem(ll_row, new PBString("send_city"), new PBString("发件人城市"));
			ldw_sample.SetItem(ll_row, new PBString("send_district"), new PBString("发件人城区"));
			ldw_sample.SetItem(ll_row, new PBString("send_address"), new PBString("发件人地址"));
			ldw_sample.SetItem(ll_row, new PBString("send_zip"), new PBString("发件人邮编"));
			ldw_sample.SetItem(ll_row, new PBString("send_mobile"), new PBString("发件人手机"));
			ldw_sample.SetItem(ll_row, new PBString("send_phone"), new PBString("发件人电话"));
			ldw_sample.SetItem(ll_row, new PBString("data_id"), new PBString("快递模版"));
			ldw_sample.SetItem(ll_row, new PBString("memo"), new PBString("采购单留言"));
			ldw_sample.SetItem(ll_row, new PBString("logistics_id"), new PBString("快递单号"));
			ldw_sample.SetItem(ll_row, new PBString("remark"), new PBString("备注"));
		}
	}

	/// <summary>
	/// Fills ddlb_font with the font names reported by u_cpp_getfontinf for this window's handle.
	/// Indexes run from 0 to count minus 1.
	/// </summary>
	[PBFunction("uf_load_true_type_font", new string[] { }, PBModifier.Public, PBFunctionType.ObjectFunction)]
	public virtual void uf_load_true_type_font() {
		PBString ls_fontname;
		PBLong ll_count, ll_index;
		c__u_cpp_getfontinf lu_fontinfo;

		// The helper is created per call and initialised with the window handle before any count
		// or name is requested; the count call depends on that init.
		lu_fontinfo = (c__u_cpp_getfontinf)CreateInstance(typeof(c__u_cpp_getfontinf));
		lu_fontinfo.uf_init(Sybase.PowerBuilder.Win.PBSystemFunctions.Handle(this));
		ll_count = (PBLong)lu_fontinfo.uf_getfontcount();
		// Zero-based loop: with a count of 3 it asks for indexes 0, 1 and 2; a count of 0 makes
		// the condition 0 <= -1 false, so nothing is added.
		for (ll_index = (PBLong)new PBInt(0); (bool)(ll_index <= ll_count - (PBLong)new PBInt(1)); ll_index += (PBLong)1) {
			// The buffer is refilled with 50 spaces before each call, because uf_getfontname
			// writes into the passed string by reference; Trim later removes the padding.
			ls_fontname = PBSystemFunctions.Space((PBLong)new PBInt(50));
			lu_fontinfo.uf_getfontname(ref ls_fontname, (PBInt)ll_index);
			// Names for which gf_find_str reports an "@" are left out of the list.
			if ((bool)!c__gf_find_str.gf_find_str(ls_fontname, new PBString("@"))) {
				ddlb_font.AddItem(PBSystemFunctions.Trim(ls_fontname));
			}
		}
	}

	/// <summary>
	/// Fills ddlb_size with the values 8, 9, 10, 11, 12 and then every even size from 14 to 72,
	/// which is 35 items in all.
	/// </summary>
	[PBFunction("uf_load_true_type_size", new string[] { }, PBModifier.Public, PBFunctionType.ObjectFunction)]
	public virtual void uf_load_true_type_size() {
		PBInt li_size = PBInt.DefaultValue;

		// li_size is still its default here and the format has no placeholder, so the format text
		// itself becomes the item text: "8" here and "9" below.
		ddlb_size.AddItem(PBSystemFunctions.String((PBAny)li_size, new PBString("8")));
		ddlb_size.AddItem(PBSystemFunctions.String((PBAny)li_size, new PBString("9")));
		for (li_size = new PBInt(10); (bool)(li_size <= new PBInt(12)); li_size += new PBInt(1)) {
			ddlb_size.AddItem(PBSystemFunctions.String((PBAny)li_size, new PBString("##")));
		}
		// Steps by 2 from 14, giving (72 - 14) / 2 + 1 = 30 even sizes, with 72 the last.
		for (li_size = new PBInt(14); (bool)(li_size <= new PBInt(72)); li_size += new PBInt(2)) {
			ddlb_size.AddItem(PBSystemFunctions.String((PBAny)li_size, new PBString("##")));
		}
	}

	/// <summary>
	/// Counts the tab-separated names in as_allname, the format Describe("DataWindow.Objects")
	/// returns. Trimmed empty input returns 0; otherwise each pass counts one name and cuts the
	/// text after the next tab.
	/// </summary>
	[PBFunction("of_getcount", new string[] { "string" }, PBModifier.Public, PBFunctionType.ObjectFunction)]
	public virtual PBInt of_getcount(PBString as_allname) {
		PBString ls_rest;
		PBLong ll_count, ll_pos, ll_len;

		ll_count = (PBLong)new PBInt(0);
		ls_rest = PBSystemFunctions.Trim(as_allname);
		ll_len = PBSystemFunctions.Len(ls_rest);
		if ((bool)(ll_len == (PBLong)new PBInt(0))) {
			return new PBInt(0);
		}
		// Trace for "a<tab>b<tab>c": pass 1 counts 1 and leaves "b<tab>c"; pass 2 counts 2 and
		// leaves "c"; pass 3 counts 3, finds no tab (Pos is 0) and ends, returning 3.
		do {
			ll_count++;
			ll_pos = PBSystemFunctions.Pos(ls_rest, new PBString("\t"));
			// Mid starts just past the tab. When no tab is found ll_pos is 0, so Mid(rest, 1, len)
			// keeps the whole rest, but the loop ends anyway on that same pass.
			ls_rest = PBSystemFunctions.Mid(ls_rest, ll_pos + (PBLong)new PBInt(1), ll_len - ll_pos);
			ll_len = PBSystemFunctions.Len(ls_rest);
		} while (!(bool)(ll_pos == (PBLong)new PBInt(0)));
		return (PBInt)ll_count;
	}

	/// <summary>
	/// Returns the name at 1-based position al_row in a tab-separated list. It drops al_row - 1
	/// leading names, then takes the text up to the next tab.
	/// </summary>
	[PBFunction("of_getname", new string[] { "string", "long" }, PBModifier.Public, PBFunctionType.ObjectFunction)]
	public virtual PBString of_getname(PBString as_allname, PBLong al_row) {
		PBString ls_rest, ls_name;
		PBLong ll_row, ll_index, ll_len, ll_pos;

		ll_row = al_row;
		// Positions below 1 return an empty string without looking at the list.
		if ((bool)(ll_row < (PBLong)new PBInt(1))) {
			return new PBString("");
		}
		ls_rest = PBSystemFunctions.Trim(as_allname);
		ll_len = PBSystemFunctions.Len(ls_rest);
		// Trace for "a<tab>b<tab>c" with al_row 2: one pass finds the tab at 2 and leaves
		// "b<tab>c"; the tab is then at 2, so Mid(rest, 1, 1) returns "b".
		for (ll_index = (PBLong)new PBInt(1); (bool)(ll_index <= ll_row - (PBLong)new PBInt(1)); ll_index += (PBLong)1) {
			ll_pos = PBSystemFunctions.Pos(ls_rest, new PBString("\t"));
			ls_rest = PBSystemFunctions.Mid(ls_rest, ll_pos + (PBLong)new PBInt(1), ll_len - ll_pos);
			ll_len = PBSystemFunctions.Len(ls_rest);
		}
		ll_pos = PBSystemFunctions.Pos(ls_rest, new PBString("\t"));
		// No tab left means the last name has been reached, so the whole remainder is returned. A
		// position past the end therefore also yields the last name: al_row 5 on "a<tab>b<tab>c"
		// returns "c".
		if ((bool)(ll_pos < (PBLong)new PBInt(1))) {
			ls_name = ls_rest;
		} else {
			ls_name = PBSystemFunctions.Mid(ls_rest, (PBLong)new PBInt(1), ll_pos - (PBLong)new PBInt(1));
		}
		return ls_name;
	}

	/// <summary>
	/// Creates the window's menu (m_design, named in its attributes) and the 14 controls that
	/// destroy releases, and lists the controls in the window's Control array.
	/// </summary>
	[PBEvent("create")]
	public override void create() {
		// The menu is created only while MenuName still matches the name given in the window's
		// attributes.
		if ((bool)(MenuName == new PBString("m_design"))) {
			MenuID = (PBMenu)CreateInstance(this, typeof(c__m_design));
		}
		st_5 = (c__st_5)CreateInstance(this, "c__st_5");
		st_4 = (c__st_4)CreateInstance(this, "c__st_4");
		st_3 = (c__st_3)CreateInstance(this, "c__st_3");
		sle_height = (c__sle_height)CreateInstance(this, "c__sle_height");
		sle_width = (c__sle_width)CreateInstance(this, "c__sle_width");
		cb_filename = (c__cb_filename)CreateInstance(this, "c__cb_filename");
		st_2 = (c__st_2)CreateInstance(this, "c__st_2");
		st_1 = (c__st_1)CreateInstance(this, "c__st_1");
		ddlb_size = (c__ddlb_size)CreateInstance(this, "c__ddlb_size");
		ddlb_font = (c__ddlb_font)CreateInstance(this, "c__ddlb_font");
		cb_all = (c__cb_all)CreateInstance(this, "c__cb_all");
		gb_1 = (c__gb_1)CreateInstance(this, "c__gb_1");
		gb_2 = (c__gb_2)CreateInstance(this, "c__gb_2");
		dw_1 = (c__dw_1)CreateInstance(this, "c__dw_1");
		// The Control array is bounded 1 to 14 and lists the controls in creation order, so its
		// indexes follow the order of the CreateInstance calls above.
		Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[]{1, 14}), new PBDragObject[]{st_5, st_4, st_3, sle_height, sle_width, cb_filename, st_2, st_1, ddlb_size, ddlb_font, cb_all, gb_1, gb_2, dw_1}));
	}

	/// <summary>
	/// Releases the objects made in create. The menu is released only when IsValid confirms it
	/// still exists; the 14 controls are released unconditionally.
	/// </summary>
	[PBEvent("destroy")]
	public override void destroy() {
		IPBSession lsession = (IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession;

		if ((bool)PBSystemFunctions.IsValid(MenuID)) {
			lsession.DestroyObject(MenuID);
		}
		lsession.DestroyObject(st_5);
		lsession.DestroyObject(st_4);
		lsession.DestroyObject(st_3);
		lsession.DestroyObject(sle_height);
		lsession.DestroyObject(sle_width);
		lsession.DestroyObject(cb_filename);
		lsession.DestroyObject(st_2);
		lsession.DestroyObject(st_1);
		lsession.DestroyObject(ddlb_size);
		lsession.DestroyObject(ddlb_font);
		lsession.DestroyObject(cb_all);
		lsession.DestroyObject(gb_1);
		lsession.DestroyObject(gb_2);
		lsession.DestroyObject(dw_1);
	}

	/// <summary>
	/// Sets the window up from the parameter structure in Message.PowerObjectParm. The order
	/// matters: DataObject and Tag are set before the constructor reruns, and dw_1's data is in
	/// place before p_1 sizes are read and the global current DataWindow is set.
	/// </summary>
	[PBEventToken(PBEventTokens.open)]
	[PBEvent("open")]
	public override PBLong open() {
		c__st_parms lst_parms;
		PBLong ll_row;

		// The parameter must be a st_parms structure carrying stringparm, stringarr[1] and, for
		// "main", a DataWindow in dw. A missing first array element leaves the id, and so the
		// DataObject name, wrong.
		lst_parms = (c__st_parms)PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		ls_from = lst_parms.stringparm;
		// Example: an id of "0001" makes the DataObject "d_0001", the same object c__dw_1 starts
		// with.
		ls_data_id = (PBString)((PBArray)lst_parms.stringarr)[(PBLong)new PBInt(1)];
		((PBDataWindow)dw_1).DataObject = new PBString("d_") + ls_data_id;
		// For these two ids the Tag is set to "face.pbl" before the constructor is rerun.
		if ((bool)(ls_data_id == new PBString("9999") | ls_data_id == new PBString("7777"))) {
			((PBGraphicObject)dw_1).Tag = new PBString("face.pbl");
		}
		((PBDataWindow)dw_1).constructor();
		// Shares the caller's rows with dw_1 and scrolls to the caller's current row; dw_remote is
		// stored so ue_restore and closequery can use it later.
		if ((bool)(ls_from == new PBString("main"))) {
			dw_remote = lst_parms.dw;
			ll_row = ((PBDataWindow)dw_remote).GetRow();
			((PBDataWindow)dw_remote).ShareData((PBDataWindow)dw_1);
			((PBDataWindow)dw_1).ScrollToRow(ll_row);
		}
		// Same sample row as ue_restore's "invoice" branch; both lists of columns need to change
		// together.
		if ((bool)(ls_from == new PBString("invoice"))) {
			PBDataWindow ldw_sample = (PBDataWindow)dw_1;
			ll_row = ldw_sample.InsertRow((PBLong)new PBInt(0));
			ldw_sample.SetItem(ll_row, new PBString("distributor_username"), new PBString("分销商昵称"));
			ldw_sample.SetItem(ll_row, new PBString("title"), new PBString("销售宝贝名称"));
			ldw_sample.SetItem(ll_row, new PBString("sku_properties"), new PBString("规格配置"));
			ldw_sample.SetItem(ll_row, new PBString("all_created"), (PBAny)PBSystemFunctions.Today());
			ldw_sample.SetItem(ll_row, new PBString("pay_time"), (PBAny)PBSystemFunctions.Today());
			ldw_sample.SetItem(ll_row, new PBString("all_id"), new PBString("采购单号"));
			ldw_sample.SetItem(ll_row, new PBString("status"), new PBString("状态"));
			ldw_sample.SetItem(ll_row, new PBString("post_fee"), (PBAny)new PBInt(0));
			ldw_sample.SetItem(ll_row, new PBString("all_distributor_payment"), (PBAny)new PBInt(0));
			ldw_sample.SetItem(ll_row, new PBString("all_total_fee"), (PBAny)new PBInt(0));
			ldw_sample.SetItem(ll_row, new PBString("num"), (PBAny)new PBInt(1));
			ldw_sample.SetItem(ll_row, new PBString("name"), new PBString("收件人姓名"));
			ldw_sample.SetItem(ll_row, new PBString("company"), new PBString("收件人单位"));
			ldw_sample.SetItem(ll_row, new PBString("state"), new PBString("收件人省份"));
			ldw_sample.SetItem(ll_row, new PBString("city"), new PBString("收件人城市"));
			ldw_sample.SetItem(ll_row, new PBString("district"), new PBString("收件人城区"));
			ldw_sample.SetItem(ll_row, new PBString("address"), new PBString("收件人地址"));
			ldw_sample.SetItem(ll_row, new PBString("zip"), new PBString("收件人邮编"));
			ldw_sample.SetItem(ll_row, new PBString("mobile_phone"), new PBString("收件人手机"));
			ldw_sample.SetItem(ll_row, new PBString("phone"), new PBString("收件人电话"));
			ldw_sample.SetItem(ll_row, new PBString("send_name"), new PBString("发件人姓名"));
			ldw_sample.SetItem(ll_row, new PBString("send_company"), new PBString("发件人单位"));
			ldw_sample.SetItem(ll_row, new PBString("send_state"), new PBString("发件人省份"));
			ldw_sample.SetItem(ll_row, new PBString("send_city"), new PBString("发件人城市"));
			ldw_sample.SetItem(ll_row, new PBString("send_district"), new PBString("发件人城区"));
			ldw_sample.SetItem(ll_row, new PBString("send_address"), new PBString("发件人地址"));
			ldw_sample.SetItem(ll_row, new PBString("send_zip"), new PBString("发件人邮编"));
			ldw_sample.SetItem(ll_row, new PBString("send_mobile"), new PBString("发件人手机"));
			ldw_sample.SetItem(ll_row, new PBString("send_phone"), new PBString("发件人电话"));
			ldw_sample.SetItem(ll_row, new PBString("data_id"), new PBString("快递模版"));
			ldw_sample.SetItem(ll_row, new PBString("memo"), new PBString("采购单留言"));
			ldw_sample.SetItem(ll_row, new PBString("logistics_id"), new PBString("快递单号"));
			ldw_sample.SetItem(ll_row, new PBString("remark"), new PBString("备注"));
		}
		// The font and size lists are filled on every open, after dw_1 has its DataObject, ready
		// for the selection-changed handlers.
		uf_load_true_type_font();
		uf_load_true_type_size();
		// Shows p_1's size divided by 100: a Describe of "21000" becomes 210. The modified events
		// multiply by 100 again, so the two stay inverses.
		sle_width.Text = PBSystemFunctions.String((PBAny)((PBDouble)PBSystemFunctions.Long((PBAny)((PBDataWindow)dw_1).Describe(new PBString("p_1.width"))) / (PBDouble)new PBInt(100)));
		sle_height.Text = PBSystemFunctions.String((PBAny)((PBDouble)PBSystemFunctions.Long((PBAny)((PBDataWindow)dw_1).Describe(new PBString("p_1.height"))) / (PBDouble)new PBInt(100)));
		((PBExtObject)(object)((PBExtObject)((PBDataWindow)dw_1).Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("readonly")] = (PBAny)new PBBoolean(true);
		// Makes dw_1 the application-wide current DataWindow and resets its stored scroll
		// positions to 0 for the newly loaded template.
		c__eprint.GetCurrentApplication().gdw_now = dw_1;
		c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos = (PBLong)new PBInt(0);
		c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos = (PBLong)new PBInt(0);
		// Must run last so the recorded layout reflects every control as open leaves it; resize
		// relies on this value.
		it_window = (c__st_window)PBSystemFunctions.PBClone(c__gf_openwindow.gf_openwindow(this));
		return new PBLong(0);
	}

	/// <summary>
	/// Delegates all resizing to gf_resizewindow, passing the layout recorded at the end of open
	/// together with the new client width and height.
	/// </summary>
	[PBEventToken(PBEventTokens.resize)]
	[PBEvent("resize")]
	public override PBLong resize(PBULong sizetype, PBInt newwidth, PBInt newheight) {
		c__gf_resizewindow.gf_resizewindow((c__st_window)PBSystemFunctions.PBClone(it_window), this, newwidth, newheight);
		return new PBLong(0);
	}

	/// <summary>
	/// For the two ids that open tags with "face.pbl", reruns dw_remote's constructor and calls its
	/// of_getdata before closing. This needs dw_remote to have been set by open. Returning 0 always
	/// allows the close.
	/// </summary>
	[PBEventToken(PBEventTokens.closequery)]
	[PBEvent("closequery")]
	public override PBLong closequery() {
		if ((bool)(ls_data_id == new PBString("9999") | ls_data_id == new PBString("7777"))) {
			((PBDataWindow)dw_remote).constructor();
			dw_remote.of_getdata();
		}
		return new PBLong(0);
	}

	/// <summary>
	/// Static label showing "毫米" (millimetres) to the right of sle_height; its X of 2610 sits just
	/// past that field's right edge at 2341 + 256 = 2597.
	/// </summary>
	[PBFieldInfoCollection("X", 2610, typeof(PBInt), "Y", 1908, typeof(PBInt), "Width", 59, typeof(PBInt), "Height", 132, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "毫米", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_5: PBStaticText {
		private void _init() {
			X = new PBInt(2610);
			Y = new PBInt(1908);
			Width = new PBInt(59);
			Height = new PBInt(132);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(16711680);
			BackColor = new PBLong(67108864);
			Text = new PBString("毫米");
			Alignment = new PBAlignmentValue(PBAlignment.Left);
			FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}

		public c__st_5() => _init();
	}

	/// <summary>
	/// Static label "高度" (height) placed just left of sle_height.
	/// </summary>
	[PBFieldInfoCollection("X", 2258, typeof(PBInt), "Y", 1908, typeof(PBInt), "Width", 69, typeof(PBInt), "Height", 132, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "高度", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_4: PBStaticText {
		private void _init() {
			X = new PBInt(2258);
			Y = new PBInt(1908);
			Width = new PBInt(69);
			Height = new PBInt(132);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(16711680);
			BackColor = new PBLong(67108864);
			Text = new PBString("高度");
			Alignment = new PBAlignmentValue(PBAlignment.Left);
			FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}

		public c__st_4() => _init();
	}

	/// <summary>
	/// Static label "宽度" (width) placed just left of sle_width.
	/// </summary>
	[PBFieldInfoCollection("X", 1911, typeof(PBInt), "Y", 1908, typeof(PBInt), "Width", 64, typeof(PBInt), "Height", 132, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "宽度", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_3: PBStaticText {
		private void _init() {
			X = new PBInt(1911);
			Y = new PBInt(1908);
			Width = new PBInt(64);
			Height = new PBInt(132);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(16711680);
			BackColor = new PBLong(67108864);
			Text = new PBString("宽度");
			Alignment = new PBAlignmentValue(PBAlignment.Left);
			FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}

		public c__st_3() => _init();
	}

	/// <summary>
	/// Edit field for p_1's height. open fills it with the height divided by 100, and the modified
	/// event writes the value back.
	/// </summary>
	[PBFieldInfoCollection("X", 2341, typeof(PBInt), "Y", 1928, typeof(PBInt), "Width", 256, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
	public class c__sle_height: PBSingleLineEdit {
		/// <summary>
		/// Converts the typed value to decimal and multiplies it by 100: "21.5" becomes
		/// "p_1.height=2150". Text that Dec cannot read gives a value that still goes to Modify.
		/// </summary>
		[PBEventToken(PBEventTokens.modified)]
		[PBEvent("modified")]
		public override PBLong modified() {
			PBString ls_size;
			ls_size = (PBString)("p_1.height=") + PBSystemFunctions.String((PBAny)(PBSystemFunctions.Dec((PBAny)(PBString)(((c__w_design)this.Parent).sle_height.Text)) * (PBDecimal)(100)));

			((PBDataWindow)(((c__w_design)this.Parent).dw_1)).Modify(ls_size);


			return new PBLong(0);
		}

		/// <summary>
		/// The modified handler is attached here; without this line typing would not change p_1.
		/// </summary>
		private void _init() {
			X = new PBInt(2341);
			Y = new PBInt(1928);
			Width = new PBInt(256);
			Height = new PBInt(104);
			TabOrder = new PBInt(60);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(33554432);
			BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			ModifiedEvent += new PBM_EventHandler(modified);

			OnInitialUpdate();
		}

		public c__sle_height() => _init();
	}

	/// <summary>
	/// Edit field for p_1's width, mirroring sle_height with TabOrder 50, one stop before it.
	/// </summary>
	[PBFieldInfoCollection("X", 1998, typeof(PBInt), "Y", 1928, typeof(PBInt), "Width", 256, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
	public class c__sle_width: PBSingleLineEdit {
		/// <summary>
		/// Same conversion as sle_height: "210" becomes "p_1.width=21000".
		/// </summary>
		[PBEventToken(PBEventTokens.modified)]
		[PBEvent("modified")]
		public override PBLong modified() {
			PBString ls_size;
			ls_size = (PBString)("p_1.width=") + PBSystemFunctions.String((PBAny)(PBSystemFunctions.Dec((PBAny)(PBString)(((c__w_design)this.Parent).sle_width.Text)) * (PBDecimal)(100)));

			((PBDataWindow)(((c__w_design)this.Parent).dw_1)).Modify(ls_size);


		return new PBLong(0);
	}

		private void _init() {
			X = new PBInt(1998);
			Y = new PBInt(1928);
			Width = new PBInt(256);
			Height = new PBInt(104);
			TabOrder = new PBInt(50);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(33554432);
			BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			ModifiedEvent += new PBM_EventHandler(modified);

			OnInitialUpdate();
		}

		public c__sle_width() => _init();
	}

	/// <summary>
	/// Button that swaps the picture p_1 displays for a file the user picks.
	/// </summary>
	[PBFieldInfoCollection("X", 1563, typeof(PBInt), "Y", 1916, typeof(PBInt), "Width", 320, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "更换背景图", typeof(PBString))]
	public class c__cb_filename: PBCommandButton {
		[PBEventToken(PBEventTokens.clicked)]
		[PBEvent("clicked")]
		public override PBLong clicked() {
			PBString ls_base, ls_choose = PBString.DefaultValue, ls_name = PBString.DefaultValue;
			PBLong li_ret;

			// The filter string pairs a description with a pattern, offering bitmap, JPEG and
			// all-file choices, with bmp as the default extension. ls_name receives the full path.
			li_ret = (PBLong)(Sybase.PowerBuilder.Win.PBSystemFunctions.GetFileOpenName("选择图形文件", ref ls_name, ref ls_choose, "bmp", "位图文件 (*.bmp),*.bmp,jpeg文件 (*.jpg *.jpeg),*.jpg,所有文件 (*.*),*.*"));

			// GetFileOpenName returns 1 only when a file was chosen; cancel or error leaves p_1
			// unchanged.
			if (li_ret == 1) {
				// The path is wrapped in single quotes inside the Modify expression, giving for
				// example p_1.Filename='C:\pics\bg.bmp'.
				ls_base = (PBString)("p_1.Filename='") + ls_name + ("'");
				((PBDataWindow)(((c__w_design)this.Parent).dw_1)).Modify(ls_base);
			}
		


		return new PBLong(0);
	}

		private void _init() {
			X = new PBInt(1563);
			Y = new PBInt(1916);
			Width = new PBInt(320);
			Height = new PBInt(104);
			TabOrder = new PBInt(40);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			Text = new PBString("更换背景图");
			ClickedEvent += new PBM_EventHandler(clicked);

			OnInitialUpdate();
		}

		public c__cb_filename() => _init();
	}

	/// <summary>
	/// Hint text telling the user to hold CTRL or SHIFT to select several items and adjust them
	/// together.
	/// </summary>
	[PBFieldInfoCollection("X", 1010, typeof(PBInt), "Y", 1912, typeof(PBInt), "Width", 489, typeof(PBInt), "Height", 132, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "按CTRL或SHIFT键 选择多项一起调整", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_2: PBStaticText {
		private void _init() {
			X = new PBInt(1010);
			Y = new PBInt(1912);
			Width = new PBInt(489);
			Height = new PBInt(132);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(16711680);
			BackColor = new PBLong(67108864);
			Text = new PBString("按CTRL或SHIFT键 选择多项一起调整");
			FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}

		public c__st_2() => _init();
	}

	/// <summary>
	/// Hint text: drag to move a print position, double-click to set font and size, and items can
	/// be set not to print.
	/// </summary>
	[PBFieldInfoCollection("X", 2757, typeof(PBInt), "Y", 1908, typeof(PBInt), "Width", 1024, typeof(PBInt), "Height", 132, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "鼠标拖动调整打印位置，双击设置字体、大小等，也可以设置为不打印", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_1: PBStaticText {
		private void _init() {
			X = new PBInt(2757);
			Y = new PBInt(1908);
			Width = new PBInt(1024);
			Height = new PBInt(132);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(16711680);
			BackColor = new PBLong(67108864);
			Text = new PBString("鼠标拖动调整打印位置，双击设置字体、大小等，也可以设置为不打印");
			FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}

		public c__st_1() => _init();
	}

	/// <summary>
	/// Drop-down of font sizes filled by uf_load_true_type_size. Choosing one resizes the font of
	/// every selected dw_1 object.
	/// </summary>
	[PBFieldInfoCollection("X", 727, typeof(PBInt), "Y", 1912, typeof(PBInt), "Width", 261, typeof(PBInt), "Height", 376, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
	public class c__ddlb_size: PBDropDownListBox {
		/// <summary>
		/// Loops over entries 1 to il_select of dw_1's selection. Size "12" on object "t_1" builds
		/// "t_1.font.height='-12' ", a negative height. With il_select 0 nothing changes.
		/// </summary>
		[PBEventToken(PBEventTokens.selectionchanged)]
		[PBEvent("selectionchanged")]
		public override PBLong selectionchanged(PBInt index) {
			PBLong li_cnt2;
			PBString ls_size;


			for (li_cnt2 = 1; li_cnt2 <= ((c__w_design)this.Parent).dw_1.il_select; li_cnt2 += 1) {
				ls_size = (PBString)(((c__w_design)this.Parent).dw_1.is_mcontrolname[li_cnt2]) + (".font.height='-") + (PBString)(((c__w_design)this.Parent).ddlb_size.Text) + ("' ");
				((PBDataWindow)(((c__w_design)this.Parent).dw_1)).Modify(ls_size);
			}


			return new PBLong(0);
		}

		private void _init() {
			X = new PBInt(727);
			Y = new PBInt(1912);
			Width = new PBInt(261);
			Height = new PBInt(376);
			TabOrder = new PBInt(30);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(33554432);
			BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			SelectionChangedEvent += new PBM_EventHandler_i(selectionchanged);

			OnInitialUpdate();
		}

		public c__ddlb_size() => _init();
	}

	/// <summary>
	/// Drop-down of font names filled by uf_load_true_type_font. Choosing one changes the face of
	/// every selected dw_1 object.
	/// </summary>
	[PBFieldInfoCollection("X", 293, typeof(PBInt), "Y", 1912, typeof(PBInt), "Width", 421, typeof(PBInt), "Height", 376, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
	public class c__ddlb_font: PBDropDownListBox {
		/// <summary>
		/// Same loop as the size list. Choosing "Arial" with "t_1" selected sends
		/// "t_1.font.face='Arial' " to Modify.
		/// </summary>
		[PBEventToken(PBEventTokens.selectionchanged)]
		[PBEvent("selectionchanged")]
		public override PBLong selectionchanged(PBInt index) {
			PBLong li_cnt;
			PBString ls_face;


			for (li_cnt = 1; li_cnt <= ((c__w_design)this.Parent).dw_1.il_select; li_cnt += 1) {
				ls_face = (PBString)(((c__w_design)this.Parent).dw_1.is_mcontrolname[li_cnt]) + (".font.face='") + (PBString)(((c__w_design)this.Parent).ddlb_font.Text) + ("' ");
				((PBDataWindow)(((c__w_design)this.Parent).dw_1)).Modify(ls_face);
			}


			return new PBLong(0);
		}

		private void _init() {
			X = new PBInt(293);
			Y = new PBInt(1912);
			Width = new PBInt(421);
			Height = new PBInt(376);
			TabOrder = new PBInt(20);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(33554432);
			BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			SelectionChangedEvent += new PBM_EventHandler_i(selectionchanged);

			OnInitialUpdate();
		}

		public c__ddlb_font() => _init();
	}

	/// <summary>
	/// Selects every text, column and computed object in dw_1. It rebuilds the shared selection
	/// that the font and size lists act on.
	/// </summary>
	[PBFieldInfoCollection("X", 23, typeof(PBInt), "Y", 1912, typeof(PBInt), "Width", 251, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "全选", typeof(PBString))]
	public class c__cb_all: PBCommandButton {
		[PBEventToken(PBEventTokens.clicked)]
		[PBEvent("clicked")]
		public override PBLong clicked() {
			PBString ls_all, ls_name, ls_controltype, ls_base;
			PBLong li_all, li_cnt;

			// First undoes the current selection: each selected object gets back the border saved
			// when it was selected, and moving and resizing are turned off. Only after that is
			// il_select reset to 0 before the arrays are refilled.
			for (li_cnt = 1; li_cnt <= ((c__w_design)this.Parent).dw_1.il_select; li_cnt += 1) {
				ls_base = 
				(PBString)(((c__w_design)this.Parent).dw_1.is_mcontrolname[li_cnt]) + (".border=") + 
				(PBString)(((c__w_design)this.Parent).dw_1.is_mcontrolborder[li_cnt]) + (" ");
				ls_base = ls_base + 
					(PBString)(((c__w_design)this.Parent).dw_1.is_mcontrolname[li_cnt]) + (".moveable=0 ");
				ls_base = ls_base + 
					(PBString)(((c__w_design)this.Parent).dw_1.is_mcontrolname[li_cnt]) + (".resizeable=0 ");
				((PBDataWindow)(((c__w_design)this.Parent).dw_1)).Modify((ls_base));
			}
			((c__w_design)this.Parent).dw_1.il_select = 0;
			// Describe returns all object names as one tab-separated string, which of_getcount and
			// of_getname split up.
			ls_all = ((PBDataWindow)(((c__w_design)this.Parent).dw_1)).Describe("DataWindow.Objects");
			li_all = (PBLong)((c__w_design)this.Parent).of_getcount(ls_all);
			for (li_cnt = 1; li_cnt <= li_all; li_cnt += 1) {
				ls_name = ((c__w_design)this.Parent).of_getname(ls_all, li_cnt);
				// Only objects whose type is text, column or compute join the selection; other
				// types are skipped and keep their look.
				ls_controltype = ((PBDataWindow)(((c__w_design)this.Parent).dw_1)).Describe((ls_name) + (".type"));

				if ((ls_controltype == ("text")) || (ls_controltype == ("column")) || (ls_controltype == ("compute"))) {
					((c__w_design)this.Parent).dw_1.il_select = ((c__w_design)this.Parent).dw_1.il_select + (PBLong)1;
					((PBArray)((c__w_design)this.Parent).dw_1.is_mcontrolname)[((PBUnboundedArray)((c__w_design)this.Parent).dw_1.is_mcontrolname).Extend((int)((c__w_design)this.Parent).dw_1.il_select)] = ls_name;
					((PBArray)((c__w_design)this.Parent).dw_1.is_mcontrolborder)[((PBUnboundedArray)((c__w_design)this.Parent).dw_1.is_mcontrolborder).Extend((int)((c__w_design)this.Parent).dw_1.il_select)] = ((PBDataWindow)(((c__w_design)this.Parent).dw_1)).Describe((ls_name) + (".border"));
					((c__w_design)this.Parent).dw_1.is_controlname = (PBString)(ls_name);
					((c__w_design)this.Parent).dw_1.is_oldborder = ((PBDataWindow)(((c__w_design)this.Parent).dw_1)).Describe((ls_name) + (".border"));
					// Each new selection entry is stored at position il_select in both arrays,
					// with its border saved first so the next deselect can restore it. The object
					// then gets border 1 and resizeable 1. is_controlname and is_oldborder end up
					// holding the last object added.
					ls_base = (ls_name) + (".border=1 ");
					ls_base = ls_base + (ls_name) + (".resizeable=1 ");
					((PBDataWindow)(((c__w_design)this.Parent).dw_1)).Modify((ls_base));
				}

			}

		return new PBLong(0);
	}

		private void _init() {
			X = new PBInt(23);
			Y = new PBInt(1912);
			Width = new PBInt(251);
			Height = new PBInt(104);
			TabOrder = new PBInt(20);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			Text = new PBString("全选");
			ClickedEvent += new PBM_EventHandler(clicked);

			OnInitialUpdate();
		}

		public c__cb_all() => _init();
	}

	/// <summary>
	/// Group box framing the background-picture and size controls; it spans X 1541 to 2679, around
	/// cb_filename, sle_width and sle_height.
	/// </summary>
	[PBFieldInfoCollection("X", 1541, typeof(PBInt), "Y", 1864, typeof(PBInt), "Width", 1138, typeof(PBInt), "Height", 200, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong))]
	public class c__gb_1: PBGroupBox {
		private void _init() {
			X = new PBInt(1541);
			Y = new PBInt(1864);
			Width = new PBInt(1138);
			Height = new PBInt(200);
			TabOrder = new PBInt(20);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(16711680);
			BackColor = new PBLong(67108864);
			OnInitialUpdate();
		}

		public c__gb_1() => _init();
	}

	/// <summary>
	/// Group box framing the left-hand controls, X 9 to 1518, covering cb_all, both drop-down lists
	/// and the multi-select hint.
	/// </summary>
	[PBFieldInfoCollection("X", 9, typeof(PBInt), "Y", 1864, typeof(PBInt), "Width", 1509, typeof(PBInt), "Height", 200, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong))]
	public class c__gb_2: PBGroupBox {
		private void _init() {
			X = new PBInt(9);
			Y = new PBInt(1864);
			Width = new PBInt(1509);
			Height = new PBInt(200);
			TabOrder = new PBInt(30);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(16711680);
			BackColor = new PBLong(67108864);

			OnInitialUpdate();
		}

		public c__gb_2() => _init();
	}
	/// <summary>
	/// The design DataWindow, inheriting from d_dw_report. It covers Y 96 to 1876, just above the
	/// group boxes at 1864. The DataObject d_0001 is only the starting value; open replaces it from
	/// the parameter's template id.
	/// </summary>
	[PBFieldInfoCollection("Y", 96, typeof(PBInt), "Width", 3790, typeof(PBInt), "Height", 1780, typeof(PBInt), "DataObject", "d_0001", typeof(PBString), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean))]
	public class c__dw_1: c__d_dw_report {
		private void _init() {
			Y = new PBInt(96);
			Width = new PBInt(3790);
			Height = new PBInt(1780);
			DataObject = new PBString("d_0001");
			HScrollBar = new PBBoolean(true);
			VScrollBar = new PBBoolean(true);

			OnInitialUpdate();
		}

		public c__dw_1() => _init();
	}
}

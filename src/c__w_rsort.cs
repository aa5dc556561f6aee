/*
 * Window for sort conditions that lets the user build a list of field and order pairs in dw_1.
 * create instantiates the four buttons and dw_1 and registers them as the window's controls, and
 * destroy frees the same five. open fills the dropdown of the fieldname column with twelve fixed
 * fields and seeds one dw_1 row per field. cb_ok later reads those rows back into a sort string,
 * which the window returns when it closes.
 */
using System;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBGroup("w_rsort", PBGroupType.Window, "d:\\fprint\\public.pbl", null)]
[PBFieldInfoCollection("Width", 1591, typeof(PBInt), "Height", 1324, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "排序条件", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 79741120, typeof(PBLong), "Center", true, typeof(PBBoolean))]
public partial class c__w_rsort : PBWindow {
	public c__cb_cancel cb_cancel;
	public c__cb_del cb_del;
	public c__cb_insert cb_insert;
	public c__cb_ok cb_ok;
	public c__dw_1 dw_1;
	[PBEvent("create")]
	public override void create() {
		// Controls are instantiated with this window as their parent. The button handlers rely on
		// this when they cast Parent to c__w_rsort to reach dw_1.
		this.@cb_cancel = (c__cb_cancel)(this.@CreateInstance((PBPowerObject)this, "c__cb_cancel"));
		this.@cb_del = (c__cb_del)(this.@CreateInstance((PBPowerObject)this, "c__cb_del"));
		this.@cb_insert = (c__cb_insert)(this.@CreateInstance((PBPowerObject)this, "c__cb_insert"));
		this.@cb_ok = (c__cb_ok)(this.@CreateInstance((PBPowerObject)this, "c__cb_ok"));
		// dw_1 is created last. The Control array assignment after it lists all five controls in
		// creation order at indexes 1 to 5.
		this.@dw_1 = (c__dw_1)(this.@CreateInstance((PBPowerObject)this, "c__dw_1"));
		((PBArray)this.@Control).AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {
						(int)1, (int)5}), new PBDragObject[] {
					this.@cb_cancel, 
					this.@cb_del, 
					this.@cb_insert, 
					this.@cb_ok, 
					this.@dw_1}));
	}

	/// <summary>
	/// Destroys each of the five controls made in create, with one call per field.
	/// </summary>
	[PBEvent("destroy")]
	public override void destroy() {
		((IPBSession)PBSession.CurrentSession).DestroyObject((object)(this.@cb_cancel));
		((IPBSession)PBSession.CurrentSession).DestroyObject((object)(this.@cb_del));
		((IPBSession)PBSession.CurrentSession).DestroyObject((object)(this.@cb_insert));
		((IPBSession)PBSession.CurrentSession).DestroyObject((object)(this.@cb_ok));
		((IPBSession)PBSession.CurrentSession).DestroyObject((object)(this.@dw_1));
	}

	[PBEvent("open")]
	[PBEventToken(PBEventTokens.pbm_open)]
	public override PBLong open() {
		PBUnboundedArray lst_field = new PBUnboundedArray(typeof(c__st_field));
		PBInt ai_cnt = PBInt.DefaultValue;
		PBInt i = PBInt.DefaultValue;
		PBInt li_Ret = PBInt.DefaultValue;
		PBString ls_Sort = PBString.DefaultValue;
		PBLong li_Return = PBLong.DefaultValue;
		// The cast requires the PowerObjectParm passed with the open call to be a c__d_dw_report
		// or null; any other type throws here. Below it, each pair of lines calls Extend with the
		// same k and fills the title and then the name of entry k. This gives twelve entries, from
		// tid to num_iid.
		c__d_dw_report ldw_report = (c__d_dw_report)(object)(PBPowerObject)(object)(PBSystemFunctions.PBCheckNull(c__eprint.GetCurrentApplication().@message.@PowerObjectParm));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)1))]).title = (PBString)(new PBString("交易编号"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)1))]).name = (PBString)(new PBString("tid"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)2))]).title = (PBString)(new PBString("付款时间"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)2))]).name = (PBString)(new PBString("pay_time"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)3))]).title = (PBString)(new PBString("创建时间"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)3))]).name = (PBString)(new PBString("created"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)4))]).title = (PBString)(new PBString("买家昵称"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)4))]).name = (PBString)(new PBString("buyer_nick"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)5))]).title = (PBString)(new PBString("交易状态"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)5))]).name = (PBString)(new PBString("status"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)6))]).title = (PBString)(new PBString("快递模板"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)6))]).name = (PBString)(new PBString("data_id"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)7))]).title = (PBString)(new PBString("交易类型"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)7))]).name = (PBString)(new PBString("type"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)8))]).title = (PBString)(new PBString("实付金额"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)8))]).name = (PBString)(new PBString("payment"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)9))]).title = (PBString)(new PBString("邮费"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)9))]).name = (PBString)(new PBString("post_fee"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)10))]).title = (PBString)(new PBString("发货时间"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)10))]).name = (PBString)(new PBString("consign_time"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)11))]).title = (PBString)(new PBString("数量"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)11))]).name = (PBString)(new PBString("num"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)12))]).title = (PBString)(new PBString("商品编号"));
		((c__st_field)(object)((PBArray)lst_field)[lst_field.Extend((int)(PBLong)new PBInt((int)12))]).name = (PBString)(new PBString("num_iid"));
		// ai_cnt is the array's upper bound, which is 12 with the entries added above.
		ai_cnt = (PBInt)(PBSystemFunctions.UpperBound((PBAny)((PBArray)lst_field)));
		i = (PBInt)new PBInt((int)1);
		// Builds a dropdown code table in "display, tab, data, slash" form, skipping entries whose
		// name is null or empty. The first two entries give the title of tid, a tab and "tid/",
		// then the title of pay_time, a tab and "pay_time/". The result becomes the Values of the
		// fieldname column, so users pick a field by its title while the row stores its name.
		for(; (bool)(i <= (PBInt)ai_cnt); i += (PBInt)(Int16)1) {
			// The non-short-circuit | evaluates both the null test and the empty comparison for
			// each entry.
			if(!(bool)(PBSystemFunctions.IsNull((PBAny)(((c__st_field)(object)((PBArray)lst_field)[(PBLong)i]).name)) | ((c__st_field)(object)((PBArray)lst_field)[(PBLong)i]).name == new PBString(""))) {
				ls_Sort = (PBString)(ls_Sort + ((c__st_field)(object)((PBArray)lst_field)[(PBLong)i]).title + new PBString("\t") + PBSystemFunctions.String((PBAny)(((c__st_field)(object)((PBArray)lst_field)[(PBLong)i]).name)) + new PBString("/"));
			}
		}
		((PBExtObject)(object)(((PBExtObject)this.@dw_1.@Object)[new PBString("fieldname"), PBBoolean.False].Value))[new PBString("values")] = (PBAny)(ls_Sort);
		i = (PBInt)new PBInt((int)1);
		// The second pass over the same entries seeds dw_1 with one row per usable field, in list
		// order, so the window opens with all twelve fields listed.
		for(; (bool)(i <= (PBInt)ai_cnt); i += (PBInt)(Int16)1) {
			if(!(bool)(PBSystemFunctions.IsNull((PBAny)(((c__st_field)(object)((PBArray)lst_field)[(PBLong)i]).name)) | ((c__st_field)(object)((PBArray)lst_field)[(PBLong)i]).name == new PBString(""))) {
				this.@dw_1.ue_insert();
				// The row to write comes from GetRow, so the name lands in whichever row is
				// current once ue_insert returns.
				li_Ret = (PBInt)(this.@dw_1.GetRow());
				((PBExtObject)this.@dw_1.@Object)[new PBString("fieldname"), (PBUInt)new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {
							(PBLong)li_Ret})] = (PBAny)(PBSystemFunctions.String((PBAny)(((c__st_field)(object)((PBArray)lst_field)[(PBLong)i]).name)));
			}
		}
		// Scrolls to row 1 only when rows exist, so an empty dw_1 is never asked to scroll.
		if((bool)(this.@dw_1.RowCount() > (PBLong)new PBInt((int)0))) {
			this.@dw_1.ScrollToRow((PBLong)new PBInt((int)1));
		}
		return new PBLong((int)0);
	}

	/// <summary>
	/// Construction goes through _init, the same pattern the nested control classes use.
	/// </summary>
	public c__w_rsort() {
		_init();
	}

}

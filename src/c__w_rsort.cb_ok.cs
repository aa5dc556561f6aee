/*
 * OK button: turns the rows of dw_1 into a sort expression and closes the parent window with that
 * expression as its return value. Default is set, so the Enter key triggers it.
 */
using System;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__w_rsort : PBWindow {
	[PBFieldInfoCollection("X", 1230, typeof(PBInt), "Y", 68, typeof(PBInt), "Width", 311, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "Text", "确定", typeof(PBString), "Default", true, typeof(PBBoolean))]
	public class c__cb_ok : c__uo_superbutton {
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked() {
			PBInt count = PBInt.DefaultValue;
			PBInt i = PBInt.DefaultValue;
			PBString ls_Sort = PBString.DefaultValue;
			PBLong li_Return = PBLong.DefaultValue;
			base.clicked();
			((c__w_rsort)(object)this.@Parent).@dw_1.SetFilter((PBString)new PBString("fieldname<>'' and ascend<>''"));
			((c__w_rsort)(object)this.@Parent).@dw_1.Filter();
			i = (PBInt)(((c__w_rsort)(object)this.@Parent).@dw_1.RowCount());
			count = (PBInt)new PBInt((int)1);
			// Each remaining row adds its fieldname, a space and its ascend value, and a comma
			// follows every row except the last. For example, rows (tid, A) and (pay_time, D) give
			// "tid A,pay_time D". If the filter leaves no rows, i is 0, the loop is skipped and
			// ls_Sort keeps its default value.
			for(; (bool)(count <= (PBInt)i); count += (PBInt)(Int16)1) {
				ls_Sort = (PBString)((PBAny)ls_Sort + ((PBExtObject)((c__w_rsort)(object)this.@Parent).@dw_1.@Object)[new PBString("fieldname"), (PBUInt)new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {
								(PBLong)count}), (PBBoolean)PBBoolean.True] + (PBAny)new PBString(" ") + ((PBExtObject)((c__w_rsort)(object)this.@Parent).@dw_1.@Object)[new PBString("ascend"), (PBUInt)new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {
								(PBLong)count}), (PBBoolean)PBBoolean.True]);
				if((bool)(count != i)) {
					ls_Sort = (PBString)(ls_Sort + new PBString(","));
				}
			}
			PBSystemFunctions.CloseWithReturn((PBWindow)((c__w_rsort)(object)this.@Parent), (PBAny)ls_Sort);
			return new PBLong((int)0);
		}

		private void _init() {
			this.@X = new PBInt((int)1230);
			this.@Y = new PBInt((int)68);
			this.@Width = new PBInt((int)311);
			this.@TabOrder = new PBInt((int)40);
			@Text = new PBString("确定");
			@Default = new PBBoolean((bool)true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_ok() {
			_init();
		}

	}

}

/*
 * Delete button: removes every row of dw_1 that is currently selected and keeps all the others.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_rsort : PBWindow {
	[PBFieldInfoCollection("X", 1230, typeof(PBInt), "Y", 308, typeof(PBInt), "Width", 311, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "Text", "删除", typeof(PBString))]
	public class c__cb_del : c__uo_superbutton {
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked() {
			PBInt count = PBInt.DefaultValue;
			PBInt i = PBInt.DefaultValue;
			PBLong li_Return = PBLong.DefaultValue;
			base.clicked();
			i = (PBInt)(((c__w_rsort)(object)this.@Parent).@dw_1.RowCount());
			count = (PBInt)(i);
			// Walks from the last row down to row 1 because DeleteRow shifts later rows up. With
			// rows 2 and 3 of 3 selected, it deletes row 3 and then row 2. A forward walk would
			// delete row 2, move the old row 3 into slot 2 and then step past it. With no rows the
			// loop does not run.
			for(; (bool)(count >= (PBInt)new PBInt((int)1)); count += (PBInt)new PBInt((int)-1)) {
				if((bool)(((c__w_rsort)(object)this.@Parent).@dw_1.IsSelected((PBLong)count))) {
					((c__w_rsort)(object)this.@Parent).@dw_1.DeleteRow((PBLong)count);
				}
			}
			return new PBLong((int)0);
		}

		private void _init() {
			this.@X = new PBInt((int)1230);
			this.@Y = new PBInt((int)308);
			this.@Width = new PBInt((int)311);
			this.@TabOrder = new PBInt((int)50);
			@Text = new PBString("删除");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_del() {
			_init();
		}

	}

}

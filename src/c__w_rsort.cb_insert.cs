/*
 * Insert button: adds a row to dw_1 by calling its ue_insert event, the same call open uses to
 * seed one row per sortable field.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_rsort : PBWindow {
	[PBFieldInfoCollection("X", 1230, typeof(PBInt), "Y", 188, typeof(PBInt), "Width", 311, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "Text", "插入", typeof(PBString))]
	public class c__cb_insert : c__uo_superbutton {
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked() {
			PBLong li_Return = PBLong.DefaultValue;
			base.clicked();
			((c__w_rsort)(object)this.@Parent).@dw_1.ue_insert();
			return new PBLong((int)0);
		}

		private void _init() {
			this.@X = new PBInt((int)1230);
			this.@Y = new PBInt((int)188);
			this.@Width = new PBInt((int)311);
			// TabOrder 30 puts this button ahead of OK (40) and of Delete and Cancel (50) in the
			// tab sequence.
			this.@TabOrder = new PBInt((int)30);
			@Text = new PBString("插入");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_insert() {
			_init();
		}

	}

}

/*
 * Cancel button of the sort-condition window: clicking it runs the inherited button click, then
 * closes the parent window with an empty string as its return value instead of a sort expression.
 * Cancel is set, so the Esc key also triggers it.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__w_rsort : PBWindow {
	[PBFieldInfoCollection("X", 1230, typeof(PBInt), "Y", 428, typeof(PBInt), "Width", 311, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "Text", "取消", typeof(PBString), "Cancel", true, typeof(PBBoolean))]
	public class c__cb_cancel : c__uo_superbutton {
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked() {
			PBLong li_Return = PBLong.DefaultValue;
			// The inherited click runs before the close, while the parent window and its controls
			// still exist.
			base.clicked();
			// An empty sort string goes back: the caller (of_sort) sorts by whatever StringParm holds.
			PBSystemFunctions.CloseWithReturn((PBWindow)((c__w_rsort)(object)this.@Parent), "");
			return new PBLong((int)0);
		}

		private void _init() {
			this.@X = new PBInt((int)1230);
			this.@Y = new PBInt((int)428);
			this.@Width = new PBInt((int)311);
			this.@TabOrder = new PBInt((int)50);
			@Text = new PBString("取消");
			@Cancel = new PBBoolean((bool)true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_cancel() {
			_init();
		}

	}

}

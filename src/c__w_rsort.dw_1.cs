/*
 * DataWindow control of the sort window, bound to the d_sort data object with both scrollbars on.
 * Its rows hold the fieldname and ascend pairs that open seeds and cb_ok reads.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_rsort : PBWindow {
	[PBFieldInfoCollection("X", 69, typeof(PBInt), "Y", 72, typeof(PBInt), "Width", 1102, typeof(PBInt), "Height", 1080, typeof(PBInt), "DataObject", "d_sort", typeof(PBString), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "ib_haveserialno", false, typeof(PBBoolean), "ib_havebutton", false, typeof(PBBoolean), "ib_frompbl", false, typeof(PBBoolean))]
	public class c__dw_1 : c__d_dw_ancestor {
		private void _init() {
			this.@X = new PBInt((int)69);
			this.@Y = new PBInt((int)72);
			this.@Width = new PBInt((int)1102);
			this.@Height = new PBInt((int)1080);
			@DataObject = new PBString("d_sort");
			@HScrollBar = new PBBoolean((bool)true);
			@VScrollBar = new PBBoolean((bool)true);
			// Three flags inherited from c__d_dw_ancestor are switched off for this control.
			@ib_haveserialno = new PBBoolean((bool)false);
			@ib_havebutton = new PBBoolean((bool)false);
			@ib_frompbl = new PBBoolean((bool)false);
			this.OnInitialUpdate();
		}

		public c__dw_1() {
			_init();
		}

	}

}

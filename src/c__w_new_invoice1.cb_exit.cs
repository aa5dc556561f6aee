/*
 * Cancel button at X 1403, level with cb_ok: after the inherited clicked handling it closes the
 * parent window, so nothing typed into the window is saved.
 */
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__w_new_invoice1
{
	[PBFieldInfoCollection("X", 1403, typeof(PBInt), "Y", 1292, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "Text", "取消", typeof(PBString))]
	public class c__cb_exit : c__uo_superbutton
	{
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			base.clicked();

	        // Parent is cast to PBWindow, so this button has to sit directly on the window.
	        PBSystemFunctions.Close((PBWindow)this.Parent);

			return new PBLong(0);
		}

		private void InitializeComponent()
		{
			X = new PBInt(1403);
			Y = new PBInt(1292);
			TabOrder = new PBInt(50);
			Text = new PBString("取消");
			ClickedEvent += clicked;
			OnInitialUpdate();
		}

		public c__cb_exit()
		{
			InitializeComponent();
		}
	}
}

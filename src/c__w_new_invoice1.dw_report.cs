/*
 * Hidden DataWindow with no data object of its own; cb_ok assigns d_ and m_ template objects to it
 * only to read their syntax.
 */
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_new_invoice1
{
	[PBFieldInfoCollection("Visible", false, typeof(PBBoolean), "X", 1061, typeof(PBInt), "Y", 640, typeof(PBInt), "TabOrder", 30, typeof(PBInt))]
	public class c__dw_report : c__d_dw_report
	{
		private void InitializeComponent()
		{
			Visible = new PBBoolean(false);
			X = new PBInt(1061);
			Y = new PBInt(640);
			TabOrder = new PBInt(30);
			OnInitialUpdate();
		}

		public c__dw_report()
		{
			InitializeComponent();
		}
	}
}

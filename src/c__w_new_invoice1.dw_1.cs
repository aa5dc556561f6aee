/*
 * Hidden DataWindow on d_all_column; dw_invoice retrieves it for each template, and cb_ok turns
 * each of its rows into one column of the new table.
 */
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_new_invoice1
{
	[PBFieldInfoCollection("Visible", false, typeof(PBBoolean), "X", 1019, typeof(PBInt), "Y", 464, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "DataObject", "d_all_column", typeof(PBString), "ib_frompbl", false, typeof(PBBoolean))]
	public class c__dw_1 : c__d_dw_ancestor
	{
		private void InitializeComponent()
		{
			Visible = new PBBoolean(false);
			X = new PBInt(1019);
			Y = new PBInt(464);
			TabOrder = new PBInt(30);
			DataObject = new PBString("d_all_column");
			ib_frompbl = new PBBoolean(false);
			OnInitialUpdate();
		}

		public c__dw_1()
		{
			InitializeComponent();
		}
	}
}

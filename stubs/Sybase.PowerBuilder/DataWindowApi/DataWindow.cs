// Stand-in for the PowerBuilder .NET runtime: the DataWindow control's own properties (Title,
// LiveScroll) and its DataWindow (a DwHost whose changes repaint the control).
namespace Sybase.PowerBuilder.Win
{
	public partial class PBDataWindow
	{
		DwHost dw;
		internal DwHost Dw
		{
			get
			{
				if (dw != null) return dw;
				dw = new DwHost();
				AttachView(dw);
				return dw;
			}
		}
		/// <summary>Connects the DataWindow to the control that shows it.</summary>
		partial void AttachView(DwHost host);

		public PBString Title { get; set; } = new PBString("");
		public PBBoolean LiveScroll { get; set; } = new PBBoolean(true);
		public PBBoolean HSplitScroll { get; set; } = new PBBoolean(false);
	}
}

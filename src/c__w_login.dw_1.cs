/*
 * Defines dw_1, a hidden DataWindow using d_invoice. open imports invoice.xml into it, and cb_ok
 * scans it for the row marked as default.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;
public partial class c__w_login
{
	[PBFieldInfoCollection(new object[] {
	"Visible", 
	false, 
	typeof(Sybase.PowerBuilder.PBBoolean), 
	"X", 
	1147, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Y", 
	40, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Width", 
	686, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Height", 
	400, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"TabOrder", 
	10, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Title", 
	"none", 
	typeof(Sybase.PowerBuilder.PBString), 
	"DataObject", 
	"d_invoice", 
	typeof(Sybase.PowerBuilder.PBString), 
	"LiveScroll", 
	true, 
	typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__dw_1 : PBDataWindow
	{
		private void _init()
		{
			// It stays invisible and only holds data for cb_ok's lookup.
			Visible = false;
			X = 1147;
			Y = 40;
			Width = 686;
			Height = 400;
			TabOrder = 10;
			Title = "none";
			DataObject = "d_invoice";
			LiveScroll = true;
			BorderStyle = PBBorderStyle.StyleLowered;
			OnInitialUpdate();
		}
		public c__dw_1()
		{
			_init();
		}
	}
}

/*
 * Hidden DataWindow bound to d_invoice. The window's open event fills it from invoice.xml and
 * reads its name and data_id columns row by row to build the data_id code table for the print log
 * grid. Because it is never shown, its position and size have no visible effect.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_print_log
{
	[PBFieldInfoCollection(new object[] {
		"Visible",
		false,
		typeof(PBBoolean),
		"X",
		713,
		typeof(PBInt),
		"Y",
		460,
		typeof(PBInt),
		"Width",
		686,
		typeof(PBInt),
		"Height",
		400,
		typeof(PBInt),
		"TabOrder",
		20,
		typeof(PBInt),
		"Title",
		"none",
		typeof(PBString),
		"DataObject",
		"d_invoice",
		typeof(PBString),
		"LiveScroll",
		true,
		typeof(PBBoolean)
	})]
	public class c__dw_invoice : PBDataWindow
	{
		private void _init()
		{
			Visible = new PBBoolean(false);
			X = new PBInt(713);
			Y = new PBInt(460);
			Width = new PBInt(686);
			Height = new PBInt(400);
			TabOrder = new PBInt(20);
			base.Title = new PBString("none");
			base.DataObject = new PBString("d_invoice");
			base.LiveScroll = new PBBoolean(true);
			base.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			OnInitialUpdate();
		}

		public c__dw_invoice()
		{
			_init();
		}
	}
}

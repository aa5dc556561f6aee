/*
 * Right grid, bound to d_printsale_log, loaded from printsalelog.xml on open and written back by
 * cb_salesave and cb_saleclear. It spans X 2094 to 3255 (2094 + 1161), inside gb_2's range of 2057
 * to 3264. The vertical scroll bar with LiveScroll lets the user scroll long logs while the rows
 * follow the thumb.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_print_log
{
	[PBFieldInfoCollection(new object[] {
		"X",
		2094,
		typeof(PBInt),
		"Y",
		52,
		typeof(PBInt),
		"Width",
		1161,
		typeof(PBInt),
		"Height",
		1544,
		typeof(PBInt),
		"TabOrder",
		30,
		typeof(PBInt),
		"Title",
		"none",
		typeof(PBString),
		"DataObject",
		"d_printsale_log",
		typeof(PBString),
		"VScrollBar",
		true,
		typeof(PBBoolean),
		"LiveScroll",
		true,
		typeof(PBBoolean)
	})]
	public class c__dw_printsale_log : PBDataWindow
	{
		private void _init()
		{
			X = new PBInt(2094);
			Y = new PBInt(52);
			Width = new PBInt(1161);
			Height = new PBInt(1544);
			TabOrder = new PBInt(30);
			base.Title = new PBString("none");
			base.DataObject = new PBString("d_printsale_log");
			base.VScrollBar = new PBBoolean(true);
			base.LiveScroll = new PBBoolean(true);
			base.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			OnInitialUpdate();
		}

		public c__dw_printsale_log()
		{
			_init();
		}
	}
}

/*
 * Left grid of the window, bound to d_print_log. The open event loads it from printlog.xml, and
 * cb_save and cb_clear write it back. It spans X 14 to 2007 (14 + 1993), inside gb_1's width of
 * 2039. Its data_id column receives the code table built in open.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_print_log
{
	[PBFieldInfoCollection(new object[] {
		"X",
		14,
		typeof(PBInt),
		"Y",
		52,
		typeof(PBInt),
		"Width",
		1993,
		typeof(PBInt),
		"Height",
		1544,
		typeof(PBInt),
		"TabOrder",
		10,
		typeof(PBInt),
		"Title",
		"none",
		typeof(PBString),
		"DataObject",
		"d_print_log",
		typeof(PBString),
		"VScrollBar",
		true,
		typeof(PBBoolean),
		"LiveScroll",
		true,
		typeof(PBBoolean)
	})]
	public class c__dw_print_log : PBDataWindow
	{
		private void _init()
		{
			X = new PBInt(14);
			Y = new PBInt(52);
			Width = new PBInt(1993);
			Height = new PBInt(1544);
			TabOrder = new PBInt(10);
			base.Title = new PBString("none");
			base.DataObject = new PBString("d_print_log");
			base.VScrollBar = new PBBoolean(true);
			base.LiveScroll = new PBBoolean(true);
			base.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			OnInitialUpdate();
		}

		public c__dw_print_log()
		{
			_init();
		}
	}
}

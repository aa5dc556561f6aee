/*
 * Group box that draws the captioned frame around the left log grid; no events are wired to it. It
 * is 2039 units wide, ending short of gb_2 at X 2057. Its height of 1648 ends above the button row
 * at Y 1692, so the buttons sit below the frame. Its font settings repeat those of the buttons.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_print_log
{
	[PBFieldInfoCollection(new object[] {
		"Width",
		2039,
		typeof(PBInt),
		"Height",
		1648,
		typeof(PBInt),
		"TabOrder",
		30,
		typeof(PBInt),
		"TextSize",
		-9,
		typeof(PBInt),
		"Weight",
		400,
		typeof(PBInt),
		"FaceName",
		"Arial",
		typeof(PBString),
		"TextColor",
		33554432,
		typeof(PBLong),
		"BackColor",
		67108864,
		typeof(PBLong),
		"Text",
		"快递单打印日志",
		typeof(PBString)
	})]
	public class c__gb_1 : PBGroupBox
	{
		private void _init()
		{
			Width = new PBInt(2039);
			Height = new PBInt(1648);
			TabOrder = new PBInt(30);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432L);
			base.BackColor = new PBLong(67108864L);
			base.Text = new PBString("快递单打印日志");
			OnInitialUpdate();
		}

		public c__gb_1()
		{
			_init();
		}
	}
}

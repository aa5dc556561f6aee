/*
 * Group box that draws the captioned frame around the right log grid; no events are wired to it.
 * It starts at X 2057 and is 1207 wide, ending at 3264, within the window width of 3287. The
 * attribute list on the class repeats the values _init sets, so change both together to keep them
 * the same.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_print_log
{
	[PBFieldInfoCollection(new object[] {
		"X",
		2057,
		typeof(PBInt),
		"Width",
		1207,
		typeof(PBInt),
		"Height",
		1648,
		typeof(PBInt),
		"TabOrder",
		40,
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
		"送货单打印日志",
		typeof(PBString)
	})]
	public class c__gb_2 : PBGroupBox
	{
		private void _init()
		{
			X = new PBInt(2057);
			Width = new PBInt(1207);
			Height = new PBInt(1648);
			TabOrder = new PBInt(40);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.TextColor = new PBLong(33554432L);
			base.BackColor = new PBLong(67108864L);
			base.Text = new PBString("送货单打印日志");
			OnInitialUpdate();
		}

		public c__gb_2()
		{
			_init();
		}
	}
}

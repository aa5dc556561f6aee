/*
 * Button under the sale log grid that empties dw_printsale_log and then saves the empty grid over
 * printsalelog.xml. It works like cb_clear but acts on the second grid and its own file.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_print_log
{
	[PBFieldInfoCollection(new object[] {
		"X",
		2779,
		typeof(PBInt),
		"Y",
		1692,
		typeof(PBInt),
		"Width",
		343,
		typeof(PBInt),
		"Height",
		104,
		typeof(PBInt),
		"TabOrder",
		60,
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
		"Text",
		"清空",
		typeof(PBString)
	})]
	public class c__cb_saleclear : PBCommandButton
	{
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			PBString ls_file = PBString.DefaultValue;
			// This must name the same file that the open event imports and cb_salesave writes, or
			// the cleared file is not the one loaded next time.
			ls_file = c__eprint.GetCurrentApplication().gs_path + new PBString("\\printsalelog.xml");
			((c__w_print_log)Parent).dw_printsale_log.Reset();
			((c__w_print_log)Parent).dw_printsale_log.SaveAs(ls_file, new PBSaveAsTypeValue(PBSaveAsType.XML), false);
			return 0L;
		}

		private void _init()
		{
			// It sits one 594-unit step right of cb_salesave (2185 + 594 = 2779), on the same Y as
			// the other buttons.
			X = new PBInt(2779);
			Y = new PBInt(1692);
			Width = new PBInt(343);
			Height = new PBInt(104);
			TabOrder = new PBInt(60);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("清空");
			base.ClickedEvent += clicked;
			OnInitialUpdate();
		}

		public c__cb_saleclear()
		{
			_init();
		}
	}
}

/*
 * Button that closes its parent print-log window. Its Cancel flag is set, so pressing Esc runs the
 * same clicked handler.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__w_print_log
{
	[PBFieldInfoCollection(new object[] {
		"X",
		1449,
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
		"Text",
		"退出",
		typeof(PBString),
		"Cancel",
		true,
		typeof(PBBoolean)
	})]
	public class c__cb_exit : PBCommandButton
	{
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			// Closing runs the window's destroy event, which frees the child controls. Close does
			// not save, so edits in either log grid that were not saved are lost.
			PBSystemFunctions.Close(((c__w_print_log)Parent));
			// The cast above works only while this button sits on a c__w_print_log.
			return 0L;
		}

		private void _init()
		{
			// It sits one 594-unit step right of cb_clear (855 + 594 = 1449), the same spacing
			// used between all the buttons.
			X = new PBInt(1449);
			Y = new PBInt(1692);
			Width = new PBInt(343);
			Height = new PBInt(104);
			TabOrder = new PBInt(40);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("退出");
			Cancel = new PBBoolean(true);
			base.ClickedEvent += clicked;
			OnInitialUpdate();
		}

		public c__cb_exit()
		{
			_init();
		}
	}
}

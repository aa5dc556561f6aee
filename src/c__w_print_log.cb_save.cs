/*
 * Button that writes every row of the print log grid (dw_print_log) to printlog.xml in the
 * application folder, replacing the file's contents. cb_clear writes to the same file after it
 * empties the grid.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_print_log
{
	[PBFieldInfoCollection(new object[] {
		"X",
		261,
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
		20,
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
		"保存",
		typeof(PBString)
	})]
	public class c__cb_save : PBCommandButton
	{
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			PBString ls_file = PBString.DefaultValue;
			ls_file = c__eprint.GetCurrentApplication().gs_path + new PBString("\\printlog.xml");
			((c__w_print_log)Parent).dw_print_log.SaveAs(ls_file, new PBSaveAsTypeValue(PBSaveAsType.XML), false);
			return 0L;
		}

		private void _init()
		{
			// This is the leftmost button. cb_clear and cb_exit follow at 594-unit steps (855,
			// 1449).
			X = new PBInt(261);
			Y = new PBInt(1692);
			Width = new PBInt(343);
			Height = new PBInt(104);
			TabOrder = new PBInt(20);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			base.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new PBString("Arial");
			base.Text = new PBString("保存");
			base.ClickedEvent += clicked;
			OnInitialUpdate();
		}

		public c__cb_save()
		{
			_init();
		}
	}
}

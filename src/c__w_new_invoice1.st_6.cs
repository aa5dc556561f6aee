/*
 * Hint line at Y 1252, just above the two buttons at Y 1292, with its own text colour; its text
 * points users to the blank template row that dw_group inserts at the top of the list.
 */
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_new_invoice1
{
	[PBFieldInfoCollection("X", 1879, typeof(PBInt), "Y", 1252, typeof(PBInt), "Width", 613, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "全新的票据请选空白模版", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_6 : PBStaticText
	{
		private void InitializeComponent()
		{
			X = new PBInt(1879);
			Y = new PBInt(1252);
			Width = new PBInt(613);
			Height = new PBInt(60);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(16711680);
			BackColor = new PBLong(67108864);
			Text = new PBString("全新的票据请选空白模版");
			FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}

		public c__st_6()
		{
			InitializeComponent();
		}
	}
}

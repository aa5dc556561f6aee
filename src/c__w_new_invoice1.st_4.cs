/*
 * Unit caption after the width box: sle_width ends at 1303 + 343 = 1646, and this label starts at
 * 1650. Its text says the values are in tenths of a millimetre.
 */
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_new_invoice1
{
	[PBFieldInfoCollection("X", 1650, typeof(PBInt), "Y", 112, typeof(PBInt), "Width", 197, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "0.1毫米", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_4 : PBStaticText
	{
		private void InitializeComponent()
		{
			X = new PBInt(1650);
			Y = new PBInt(112);
			Width = new PBInt(197);
			Height = new PBInt(60);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(33554432);
			BackColor = new PBLong(67108864);
			Text = new PBString("0.1毫米");
			FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}

		public c__st_4()
		{
			InitializeComponent();
		}
	}
}

/*
 * Static caption placed left of sle_name on the same row; it sets only position, font, colours and
 * text, and it handles no events.
 */
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_new_invoice1
{
	[PBFieldInfoCollection("X", 32, typeof(PBInt), "Y", 112, typeof(PBInt), "Width", 338, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "新票据名称：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_1 : PBStaticText
	{
		private void InitializeComponent()
		{
			X = new PBInt(32);
			Y = new PBInt(112);
			Width = new PBInt(338);
			Height = new PBInt(60);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(33554432);
			BackColor = new PBLong(67108864);
			Text = new PBString("新票据名称：");
			FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}

		public c__st_1()
		{
			InitializeComponent();
		}
	}
}

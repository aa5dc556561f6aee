/*
 * Edit box for the width, tab order 20. dw_invoice fills it from the selected template, and cb_ok
 * converts it with Long and accepts only values above 0.
 */
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_new_invoice1
{
	[PBFieldInfoCollection("X", 1303, typeof(PBInt), "Y", 88, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
	public class c__sle_width : PBSingleLineEdit
	{
		private void InitializeComponent()
		{
			X = new PBInt(1303);
			Y = new PBInt(88);
			Width = new PBInt(343);
			Height = new PBInt(104);
			TabOrder = new PBInt(20);
			TextSize = new PBInt(-9);
			Weight = new PBInt(400);
			FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			FaceName = new PBString("Arial");
			TextColor = new PBLong(33554432);
			BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			OnInitialUpdate();
		}

		public c__sle_width()
		{
			InitializeComponent();
		}
	}
}

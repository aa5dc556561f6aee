/*
 * Edit box for the new template name, first in tab order at 10. cb_ok trims it, rejects an empty
 * or null value, and doubles its single quotes for the Tinvoice insert.
 */
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_new_invoice1
{
	[PBFieldInfoCollection("X", 366, typeof(PBInt), "Y", 88, typeof(PBInt), "Width", 731, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
	public class c__sle_name : PBSingleLineEdit
	{
		private void InitializeComponent()
		{
			X = new PBInt(366);
			Y = new PBInt(88);
			Width = new PBInt(731);
			Height = new PBInt(104);
			TabOrder = new PBInt(10);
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

		public c__sle_name()
		{
			InitializeComponent();
		}
	}
}

/*
 * Defines a static text label that starts hidden at the lower left of the window. _init applies
 * the attribute's layout, font, colours and label text, turns off the focus rectangle, and calls
 * OnInitialUpdate last.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_area_show
{
	[PBFieldInfoCollectionAttribute(new object[] {"Visible", false, typeof(PBBoolean), "X", 18, typeof(PBInt), "Y", 1436, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "签收情况：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_3 : PBStaticText
	{
		private void _init()
		{
			// This label and sle_status both start hidden; st_3 sits at Y 1436 and sle_status at Y
			// 1408, both left of the address line.
			this.Visible = new PBBoolean(false);
			this.X = new PBInt(18);
			this.Y = new PBInt(1436);
			this.Width = new PBInt(343);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi_0);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable_2);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss_2);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("签收情况：");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_3()
		{
			this._init();
		}

	}
}

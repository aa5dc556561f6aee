/*
 * Defines the static text that shows the buyer's address along the bottom of the window, beside
 * the OK button.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_area_show
{
	[PBFieldInfoCollectionAttribute(new object[] {"Y", 1464, typeof(PBInt), "Width", 2368, typeof(PBInt), "Height", 104, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_address : PBStaticText
	{
		private void _init()
		{
			// No X is set, so the label keeps its default horizontal position; the window's open
			// event fills Text with a prefix and the address from the caller's parameters.
			this.Y = new PBInt(1464);
			this.Width = new PBInt(2368);
			this.Height = new PBInt(104);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi_0);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable_2);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss_2);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(67108864);
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}
		public c__st_address()
		{
			this._init();

		}

	}
}

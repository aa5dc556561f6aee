/*
 * Defines a single-line edit that starts hidden near the lower left of the window. _init sets the
 * same position, size, font and colours that the attribute records, draws a shadow border, and
 * calls OnInitialUpdate last.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_area_show
{
	[PBFieldInfoCollectionAttribute(new object[] {"Visible", false, typeof(PBBoolean), "X", 283, typeof(PBInt), "Y", 1408, typeof(PBInt), "Width", 594, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong)})]
	public class c__sle_status : PBSingleLineEdit
	{
		private void _init()
		{
			// It starts invisible yet keeps tab order 50, which places it between dw_1 at 10 and
			// cb_ok at 60.
			this.Visible = new PBBoolean(false);
			this.X = new PBInt(283);
			this.Y = new PBInt(1408);
			this.Width = new PBInt(594);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(50);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi_0);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable_2);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss_2);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Shadow_5);
			this.OnInitialUpdate();
		}

		public c__sle_status()
		{
			this._init();
		}
	}
}

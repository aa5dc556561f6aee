/*
 * Defines the static label to the left of sle_session on the same row. Its span, X 46 to 343 and Y
 * 2112 to 2172, lies within the box's Y range of 2084 to 2196 and ends before the box starts at X
 * 562. The label text is centered and it sets no tab order.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;


public partial class c__w_session1
{

	[PBFieldInfoCollection("X", 46, typeof(PBInt),"Y", 2112, typeof(PBInt),"Width", 297, typeof(PBInt),"Height", 60, typeof(PBInt),"TextSize", -10, typeof(PBInt),"Weight", 400, typeof(PBInt),"FaceName", "Arial", typeof(PBString),"TextColor", 255, typeof(PBInt),"BackColor", 67108864, typeof(PBLong),"Text", "授权码：", typeof(PBString),"FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_1 : PBStaticText
	{

		/// <summary>
		/// Besides the attribute values, _init sets Alignment to center, which the attribute list
		/// leaves out. TextColor is given as a PBInt and widened to PBLong here.
		/// </summary>
		private void _init()
		{
			this.X = new PBInt(46);
			this.Y = new PBInt(2112);
			this.Width = new PBInt(297);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-10);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBAnsiCharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.PBVariablePitch);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBSwissFontFamily);
			this.FaceName = new PBString("Arial");
			this.TextColor = (PBLong)new PBInt(255);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("授权码：");
			this.Alignment = new PBAlignmentValue(PBAlignment.PBCenter);
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_1()
		{
			this._init();
		}

	}

}

/*
 * Defines the single-line box that receives the code. cb_copy fills it from the clipboard, and
 * cb_session reads, trims and checks it and puts focus back on it when a check fails. Its tab
 * order, 20, follows the OLE control's 10.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;


public partial class c__w_session1
{

	[PBFieldInfoCollection("X", 562, typeof(PBInt),"Y", 2084, typeof(PBInt),"Width", 2802, typeof(PBInt),"Height", 112, typeof(PBInt),"TabOrder", 20, typeof(PBInt),"TextSize", -9, typeof(PBInt),"Weight", 400, typeof(PBInt),"FaceName", "Arial", typeof(PBString),"TextColor", 33554432, typeof(PBLong))]
	public class c__sle_session : PBSingleLineEdit
	{

		/// <summary>
		/// Sets layout and font only. No events are wired, so the box reacts only through the two
		/// buttons.
		/// </summary>
		private void _init()
		{
			this.X = new PBInt(562);
			this.Y = new PBInt(2084);
			this.Width = new PBInt(2802);
			this.Height = new PBInt(112);
			this.TabOrder = new PBInt(20);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBAnsiCharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.PBVariablePitch);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBSwissFontFamily);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.OnInitialUpdate();
		}

		public c__sle_session()
		{
			this._init();
		}

	}

}

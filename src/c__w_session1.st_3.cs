/*
 * Defines the instruction line shown just above the code row, at Y 1976 against 2084 to 2112 for
 * the label, box and buttons. It tells the user what to do before pressing cb_session. It sets no
 * tab order and wires no events.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;


public partial class c__w_session1
{

	[PBFieldInfoCollection("X", 18, typeof(PBInt),"Y", 1976, typeof(PBInt),"Width", 2368, typeof(PBInt),"Height", 60, typeof(PBInt),"TextSize", -9, typeof(PBInt),"Weight", 400, typeof(PBInt),"FaceName", "Arial", typeof(PBString),"TextColor", 16711680, typeof(PBLong),"BackColor", 67108864, typeof(PBLong),"Text", "用淘宝帐号登录，点授权，先复制授权码，然后粘帖到授权码框中，最后点‘授权’按钮", typeof(PBString),"FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_3 : PBStaticText
	{

		/// <summary>
		/// Unlike st_1, _init sets no Alignment and passes TextColor as a PBLong directly. Font
		/// char set, pitch and family are added to the attribute values, and OnInitialUpdate runs
		/// last.
		/// </summary>
		private void _init()
		{
			this.X = new PBInt(18);
			this.Y = new PBInt(1976);
			this.Width = new PBInt(2368);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBAnsiCharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.PBVariablePitch);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBSwissFontFamily);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("用淘宝帐号登录，点授权，先复制授权码，然后粘帖到授权码框中，最后点‘授权’按钮");
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_3()
		{
			this._init();
		}

	}

}

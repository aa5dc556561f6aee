/*
 * Implements the paste button: clicking it replaces the parent window's sle_session text with the
 * current clipboard text, ready for the check that cb_session runs.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;


public partial class c__w_session1
{

	[PBFieldInfoCollection("X", 293, typeof(PBInt),"Y", 2088, typeof(PBInt),"Width", 251, typeof(PBInt),"Height", 104, typeof(PBInt),"TabOrder", 40, typeof(PBInt),"TextSize", -9, typeof(PBInt),"Weight", 400, typeof(PBInt),"FaceName", "Arial", typeof(PBString),"Text", "粘帖", typeof(PBString))]
	public class c__cb_copy : PBCommandButton
	{
		/// <summary>
		/// The cast to c__w_session1 fails if the button sits on any other window. The code
		/// replaces any text already in the box rather than appending to it.
		/// </summary>
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.Constant)]

		public override PBLong clicked()
		{
			((c__w_session1)this.Parent).sle_session.Text = Sybase.PowerBuilder.Win.PBSystemFunctions.Clipboard();
			return new PBLong(0);
		}

		/// <summary>
		/// Assigns the same values as the attribute list plus font char set, pitch and family, and
		/// hooks clicked into ClickedEvent before OnInitialUpdate; the constructor runs it for each
		/// instance.
		/// </summary>
		private void _init()
		{
			this.X = new PBInt(293);
			this.Y = new PBInt(2088);
			this.Width = new PBInt(251);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(40);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBAnsiCharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.PBVariablePitch);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBSwissFontFamily);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("粘帖");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_copy()
		{
			this._init();
		}

	}

}

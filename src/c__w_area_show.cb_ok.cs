/*
 * Defines the window's OK button: a click or a key press closes the enclosing c__w_area_show
 * window. _init applies the same layout values the attribute records, hooks clicked to the click
 * event, and then calls OnInitialUpdate.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_area_show
{
	[PBFieldInfoCollectionAttribute(new object[] {"X", 2510, typeof(PBInt), "Y", 1468, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "确定", typeof(PBString), "Cancel", true, typeof(PBBoolean), "Default", true, typeof(PBBoolean)})]
	public class c__cb_ok : PBCommandButton
	{
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.CommandButtonClicked)]
		public override PBLong clicked()
		{
			PBLong ll_RC = PBLong.DefaultValue;

			// Parent is cast to c__w_area_show, so the button must sit directly on that window;
			// the result of Close is not checked.
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close(((c__w_area_show)this.Parent));

			return new PBLong(0);
		}

		private void _init()
		{
			this.X = new PBInt(2510);
			this.Y = new PBInt(1468);
			this.Width = new PBInt(343);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi_0);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable_2);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss_2);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("确定");
			// Because both Cancel and Default are true, Esc and Enter each fire clicked, so either
			// key closes the window.
			this.Cancel = new PBBoolean(true);
			this.Default = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_ok()
		{
			this._init();
		}
	}
}

/*
 * Defines the "取消" (Cancel) button, which closes the login window and hands back the string "C" as
 * the close return value. No fields are checked or saved.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
public partial class c__w_login
{
	[PBFieldInfoCollection(new object[] {
	"X", 
	1362, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Y", 
	684, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Width", 
	343, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Height", 
	104, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"TabOrder", 
	50, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"TextSize", 
	-9, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Weight", 
	400, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"FaceName", 
	"Arial", 
	typeof(Sybase.PowerBuilder.PBString), 
	"Text", 
	"取消", 
	typeof(Sybase.PowerBuilder.PBString), 
	"Cancel", 
	true, 
	typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__cb_exit : PBCommandButton
	{
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			
				// CloseWithReturn gives "C" to the code that opened the window, whereas a
				// successful login in cb_ok uses a plain Close.
				PBWinFunctions.CloseWithReturn((c__w_login)Parent, "C");
				return 0;
			}
		private void _init()
		{
			X = 1362;
			Y = 684;
			Width = 343;
			Height = 104;
			TabOrder = 50;
			TextSize = -9;
			Weight = 400;
			FontCharSet = PBFontCharSet.Ansi;
			FontPitch = PBFontPitch.Variable;
			FontFamily = PBFontFamily.Swiss;
			FaceName = "Arial";
			Text = "取消";
			// Cancel = true makes the Esc key fire this button's clicked event.
			Cancel = true;
			ClickedEvent += this.clicked;
			OnInitialUpdate();
		}
		public c__cb_exit()
		{
			_init();
		}
	}
}

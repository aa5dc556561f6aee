/*
 * Defines sle_appkey, the edit beside the "登录口令：" label where the login password is typed. cb_ok
 * trims it and passes it to of_login, and open and cb_create may prefill it.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;
public partial class c__w_login
{
	[PBFieldInfoCollection(new object[] {
	"X", 
	942, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Y", 
	304, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Width", 
	754, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Height", 
	104, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"TabOrder", 
	20, 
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
	"TextColor", 
	33554432, 
	typeof(Sybase.PowerBuilder.PBLong), 
	"Password", 
	true, 
	typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__sle_appkey : PBSingleLineEdit
	{
		private void _init()
		{
			X = 942;
			Y = 304;
			Width = 754;
			Height = 104;
			TabOrder = 20;
			TextSize = -9;
			Weight = 400;
			FontCharSet = PBFontCharSet.Ansi;
			FontPitch = PBFontPitch.Variable;
			FontFamily = PBFontFamily.Swiss;
			FaceName = "Arial";
			TextColor = 33554432;
			// Password = true masks the typed characters on screen. Text still returns the plain
			// value, which cb_ok checks and saves.
			Password = true;
			BorderStyle = PBBorderStyle.StyleLowered;
			OnInitialUpdate();
		}
		public c__sle_appkey()
		{
			_init();
		}
	}
}

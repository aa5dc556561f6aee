/*
 * Defines st_3, a static hint "<--新用户需要先注册后才能登录！" telling new users to register before they can
 * log in; it has no events.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;
public partial class c__w_login
{
	[PBFieldInfoCollection(new object[] {
	"X", 
	343, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Y", 
	940, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Width", 
	878, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Height", 
	60, 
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
	134217856, 
	typeof(Sybase.PowerBuilder.PBLong), 
	"BackColor", 
	134217752, 
	typeof(Sybase.PowerBuilder.PBLong), 
	"Text", 
	"<--新用户需要先注册后才能登录！", 
	typeof(Sybase.PowerBuilder.PBString), 
	"FocusRectangle", 
	false, 
	typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__st_3 : PBStaticText
	{
		private void _init()
		{
			X = 343;
			Y = 940;
			Width = 878;
			Height = 60;
			TextSize = -9;
			Weight = 400;
			FontCharSet = PBFontCharSet.Ansi;
			FontPitch = PBFontPitch.Variable;
			FontFamily = PBFontFamily.Swiss;
			FaceName = "Arial";
			TextColor = 134217856;
			BackColor = 134217752;
			// The leading arrow points left toward cb_create. That button spans X 55 to 316 at Y
			// 916, and this label starts at X 343 at Y 940, just to its right.
			Text = "<--新用户需要先注册后才能登录！";
			FocusRectangle = false;
			OnInitialUpdate();
		}
		public c__st_3()
		{
			_init();
		}
	}
}

/*
 * Defines st_2, the static label "登录口令：" (login password) for sle_appkey; it has no events.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;
public partial class c__w_login
{
	[PBFieldInfoCollection(new object[] {
	"X", 
	581, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Y", 
	340, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Width", 
	315, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Height", 
	76, 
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
	"BackColor", 
	134217752, 
	typeof(Sybase.PowerBuilder.PBLong), 
	"Text", 
	"登录口令：", 
	typeof(Sybase.PowerBuilder.PBString), 
	"FocusRectangle", 
	false, 
	typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__st_2 : PBStaticText
	{
		private void _init()
		{
			X = 581;
			Y = 340;
			Width = 315;
			Height = 76;
			TextSize = -9;
			Weight = 400;
			FontCharSet = PBFontCharSet.Ansi;
			FontPitch = PBFontPitch.Variable;
			FontFamily = PBFontFamily.Swiss;
			FaceName = "Arial";
			TextColor = 33554432;
			BackColor = 134217752;
			// At X 581 with width 315 it ends at 896, left of sle_appkey at X 942. Y 340 lies
			// inside that edit's band from 304 to 408.
			Text = "登录口令：";
			FocusRectangle = false;
			OnInitialUpdate();
		}
		public c__st_2()
		{
			_init();
		}
	}
}

/*
 * Defines the "记住口令" (remember password) checkbox. It has no event handlers of its own. open
 * checks it when app.ini's passflag is "y", and cb_ok reads Checked to decide whether the password
 * is kept or blanked.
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
	448, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Width", 
	343, 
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
	"记住口令", 
	typeof(Sybase.PowerBuilder.PBString)})]
	public class c__cbx_password : PBCheckBox
	{
		// Only layout and font properties are set here. The window's open event is where Checked
		// gets set.
		private void _init()
		{
			X = 581;
			Y = 448;
			Width = 343;
			Height = 76;
			TextSize = -9;
			Weight = 400;
			FontCharSet = PBFontCharSet.Ansi;
			FontPitch = PBFontPitch.Variable;
			FontFamily = PBFontFamily.Swiss;
			FaceName = "Arial";
			TextColor = 33554432;
			BackColor = 134217752;
			Text = "记住口令";
			OnInitialUpdate();
		}
		public c__cbx_password()
		{
			_init();
		}
	}
}

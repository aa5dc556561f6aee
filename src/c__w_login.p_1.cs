/*
 * Defines p_1, a picture control showing CENTURY.BMP at the window's upper left; it has no events.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;
public partial class c__w_login
{
	[PBFieldInfoCollection(new object[] {
	"X", 
	64, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Y", 
	136, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Width", 
	389, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Height", 
	340, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"OriginalSize", 
	true, 
	typeof(Sybase.PowerBuilder.PBBoolean), 
	"PictureName", 
	"CENTURY.BMP", 
	typeof(Sybase.PowerBuilder.PBString), 
	"FocusRectangle", 
	false, 
	typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__p_1 : PBPicture
	{
		private void _init()
		{
			X = 64;
			Y = 136;
			Width = 389;
			Height = 340;
			// OriginalSize = true shows the bitmap at its own size, so the Width and Height given
			// here do not set the displayed size.
			OriginalSize = true;
			PictureName = "CENTURY.BMP";
			FocusRectangle = false;
			OnInitialUpdate();
		}
		public c__p_1()
		{
			_init();
		}
	}
}

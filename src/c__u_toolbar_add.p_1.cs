/*
 * Declares the picture control nested in the user object; its constructor assigns position 73,32,
 * size 233 by 84, original image size on and focus rectangle off.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__u_toolbar_add : PBUserObject
{
	[PBFieldInfoCollection(new object[]{"X", 73, typeof(PBInt), "Y", 32, typeof(PBInt), "Width", 233, typeof(PBInt), "Height", 84, typeof(PBInt), "OriginalSize", true, typeof(PBBoolean), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__p_1 : PBPicture
	{
		private void _init()
		{
			this.X=new PBInt(73);
			this.Y=new PBInt(32);
			this.Width=new PBInt(233);
			this.Height=new PBInt(84);
			this.OriginalSize=new PBBoolean(true);
			this.FocusRectangle=new PBBoolean(false);
			// Runs after all six properties are assigned.
			this.OnInitialUpdate();
		}	
	
	public c__p_1()
{
this._init();
}

}
}

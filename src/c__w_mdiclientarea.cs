/*
 * Window that, when opened, sizes and places itself to cover its parent window's workspace.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBGroup("w_mdiclientarea", PBGroupType.Window, @"d:\fprint\public.pbl")]
[PBFieldInfoCollection(new object[] {
	"Width", 3630, typeof(PBInt), 
	"Height", 2204, typeof(PBInt), 
	"BackColor", 67108864, typeof(PBLong), 
	"Icon", "AppIcon!", typeof(PBString), 
	"Center", true, typeof(PBBoolean)})]
public partial class c__w_mdiclientarea : PBWindow {
	
	public c__w_mdiclientarea() {
		_init();
	}
	[PBEvent("create")]
	public override void create() {
	}

	[PBEvent("destroy")]
	public override void destroy() {
	}

	// Sets position 0,0 and copies the parent's WorkSpaceWidth and WorkSpaceHeight once, at open.
	// create and destroy are empty because the window has no child controls.
	[PBEvent("open"), PBEventToken(PBEventTokens.Open)]
	public override PBLong open() {
		PBLong rtnl_return = PBLong.DefaultValue;
		PBWindow lw_parent = null;
		lw_parent = this.ParentWindow();
		this.X = new PBInt(0);
		this.Y = new PBInt(0);
		this.Width = lw_parent.WorkSpaceWidth();
		this.Height = lw_parent.WorkSpaceHeight();
		return new PBLong(0);
	}
}

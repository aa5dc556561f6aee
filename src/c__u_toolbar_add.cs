/*
 * Builds a user object whose only child is one picture control: create instantiates it and
 * registers it as the object's control array, and destroy releases it, so create must run before
 * destroy.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBGroup("u_toolbar_add", PBGroupType.Userobject, @"d:\fprint\public.pbl", null)]
[PBFieldInfoCollection(new object[]{"Width", 1541, typeof(PBInt), "Height", 244, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "Text", "none", typeof(PBString), "TabTextColor", 33554432, typeof(PBLong), "PictureMaskColor", 536870912, typeof(PBLong)})]
public partial class c__u_toolbar_add : PBUserObject
{
	public c__p_1 p_1;
[PBEvent("create")]
	public override void create()
	{
		this.p_1=(c__p_1)this.CreateInstance(this,"c__p_1");
		// The array has bounds 1 to 1, so it holds exactly p_1.
		this.Control.AssignFrom(new PBBoundedArray(typeof(c__p_1),new PBArray.ArrayBounds(new int[]{1,1}),new c__p_1[]{this.p_1}));
	}

[PBEvent("destroy")]
	public override void destroy()
	{
		PBSession.CurrentSession.DestroyObject(this.p_1);
	}

public c__u_toolbar_add()
{
this._init();
}

}

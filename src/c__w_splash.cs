using System;
using System.Reflection;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

///<summary>
///
///PowerScript Source File
///
///Name     : w_splash
///Group    : PowerBuilder.NET Assembly
///Library  : d:\fprint\public.pbl 
///
///</summary>
[
    PBGroupAttribute("w_splash", PBGroupType.Window, "d:\\fprint\\public.pbl", null),
    PBFieldInfoCollectionAttribute(new object[] {
        "Width", 2080, typeof(PBInt),
        "Height", 1368, typeof(PBInt),
        "BackColor", unchecked((int)0x04000000), typeof(PBLong),
        "Icon", "AppIcon!", typeof(PBString),
        "Center", true, typeof(PBBoolean)
    }
)]
public partial class c__w_splash : PBWindow {

    // Held in a field so destroy can free the same picture instance that create put on the window.
    public c__w_splash.c__p_1 p_1;

    ///<summary>
    ///<para>
    ///
    ///Name     : w_splash
    ///Event    : create
    ///Arguments: none
    ///Returns  : none
    ///Type     : public override void
    ///Flags    : System Generated
    ///
    ///</para>
    ///</summary>
    [PBEventAttribute("create")]
    public override void create () {
        // The picture must exist before it is placed in the control array on the next line.
        this.p_1 = (c__w_splash.c__p_1) CreateInstance(this, "c__p_1");
        // The window's control list is a one-based array with exactly one slot, so the picture is
        // the only control on the window.
        this.Control.AssignFrom(new PBBoundedArray(typeof(c__w_splash.c__p_1), new PBArray.ArrayBounds(new int[] {1, 1}), new c__w_splash.c__p_1[] {this.p_1}));
    }

    ///<summary>
    ///<para>
    ///
    ///Name     : w_splash
    ///Event    : destroy
    ///Arguments: none
    ///Returns  : none
    ///Type     : public override void
    ///Flags    : System Generated
    ///
    ///</para>
    ///</summary>
    [PBEventAttribute("destroy")]
    public override void destroy () {
        // Frees the picture created in create; destroy assumes create has already run.
        PBSession.CurrentSession.DestroyObject(this.p_1);
    }

    public c__w_splash () {
        this._init();
    }
    
///<summary>
///
///PowerScript Source File
///
///Name     : p_1
///Group    : PowerBuilder.NET Assembly
///Library  : d:\fprint\public.pbl 
///
///</summary>
[
    PBFieldInfoCollectionAttribute(new object[] {
        "Width", 2075, typeof(PBInt),
        "Height", 1360, typeof(PBInt),
        "PictureName", "flash.jpg", typeof(PBString),
        "FocusRectangle", false, typeof(PBBoolean)
    }
)]
public class c__p_1 : PBPicture {

    private void _init() {
        // Slightly smaller than the window's 2080 by 1368, so the picture sits inside the window's
        // border.
        this.Width = new PBInt(2075);
        this.Height = new PBInt(1360);
        this.PictureName = new PBString("flash.jpg");
        this.FocusRectangle = new PBBoolean(false);
        // Runs after all properties are set so the initial update sees the final size and image.
        this.OnInitialUpdate();
    }

    public c__p_1 () {
        this._init();
    }
}
}

//<-- w_splash -->

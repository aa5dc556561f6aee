/*
 * Defines a window with an embedded OLE control, an instruction line, a labelled edit box and two
 * buttons. Open takes two strings from the parameter object supplied by the caller and stores them
 * in as_key and as_sign, then calls navigate on the OLE control with an address built from as_key.
 * The user puts a code into sle_session, either by typing or with cb_copy, and cb_session saves it
 * with as_key and as_sign and closes the window. Create builds the six controls and registers them
 * in Control, and destroy frees them.
 */
using System;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;


[PBGroup("w_session1", PBGroupType.PBWindow, @"d:\fprint\linktaobao.pbl")]
[PBFieldInfoCollection("Width", 3758, typeof(PBInt),"Height", 2340, typeof(PBInt),"TitleBar", true, typeof(PBBoolean),"Title", "取得授权第二步（通用应用）：复制授权码", typeof(PBString),"ControlMenu", true, typeof(PBBoolean),"BackColor", 67108864, typeof(PBLong),"Icon", "AppIcon!", typeof(PBString),"Center", true, typeof(PBBoolean))]
public partial class c__w_session1 : PBWindow
{

	public c__w_session1.c__cb_session cb_session;

	public c__w_session1.c__cb_copy cb_copy;

	public c__w_session1.c__st_1 st_1;

	public c__w_session1.c__st_3 st_3;

	public c__w_session1.c__sle_session sle_session;

	public c__w_session1.c__ole_webbrowser ole_webbrowser;

	/// <summary>
	/// Set in open and read later by cb_session, which copies both as_key and as_sign into the
	/// application globals and app.ini.
	/// </summary>
	[PBVariable(VariableTypeKind.kInstanceVar, "as_key", null, "w_session1", null, null, PBModifier.Public, "")]
	public PBString as_key = PBString.DefaultValue;

	[PBVariable(VariableTypeKind.kInstanceVar, "as_sign", null, "w_session1", null, null, PBModifier.Public, "")]
	public PBString as_sign = PBString.DefaultValue;

	public c__w_session1()
	{
		this._init();
	}

	[PBEvent("create")]

	public override void create()
	{
		// The six controls are created here and then placed, in this order, into the Control array
		// with bounds 1 to 6. Adding a control needs a change in both places and in destroy.
		this.cb_session = (c__w_session1.c__cb_session)this.CreateInstance(this, "c__cb_session");
		this.cb_copy = (c__w_session1.c__cb_copy)this.CreateInstance(this, "c__cb_copy");
		this.st_1 = (c__w_session1.c__st_1)this.CreateInstance(this, "c__st_1");
		this.st_3 = (c__w_session1.c__st_3)this.CreateInstance(this, "c__st_3");
		this.sle_session = (c__w_session1.c__sle_session)this.CreateInstance(this, "c__sle_session");
		this.ole_webbrowser = (c__w_session1.c__ole_webbrowser)this.CreateInstance(this, "c__ole_webbrowser");
		((PBArray)this.Control).AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[2] {1, 6}), new PBDragObject[6] { this.cb_session, this.cb_copy, this.st_1, this.st_3, this.sle_session, this.ole_webbrowser }));
	}

	[PBEvent(@"destroy")]

	public override void destroy()
	{
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_session);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_copy);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_1);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_3);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_session);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.ole_webbrowser);
	}

	[PBEvent(@"open")]
	[PBEventToken(PBEventTokens.Null)]

	public override PBLong open()
	{
		// The new instance is replaced at once by the clone of Message.PowerObjectParm. The caller
		// must therefore open this window with a c__st_parms whose stringarr has at least two
		// entries.
		c__st_parms lst_parms = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));
		lst_parms = (c__st_parms)(PBPowerObject)Sybase.PowerBuilder.PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		// Array indexes start at 1: entry 1 becomes the key and entry 2 the sign.
		this.as_key = (PBString)((PBArray)lst_parms.stringarr)[(PBLong)new PBInt(1)];
		this.as_sign = (PBString)((PBArray)lst_parms.stringarr)[(PBLong)new PBInt(2)];
		PBOmObject lo_browser = this.ole_webbrowser.Object;
		// as_key goes into the query string unescaped. navigate receives this one-element argument
		// array.
		PBAny[] la_args = new PBAny[1] { (PBAny)(new PBString("http://container.api.taobao.com/container?appkey=") + this.as_key + new PBString("&encode=utf-8")) };
		((PBExtObject)lo_browser).__invoke_method(new PBString("navigate"), new PBUInt((ushort)1), new PBUnboundedAnyArray(la_args), PBBoolean.True);
		// Focus goes to the OLE control, not to the edit box, once navigation has been started.
		this.ole_webbrowser.SetFocus();
		return new PBLong(0);
	}

}

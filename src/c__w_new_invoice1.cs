/*
 * Declares the new-ticket window: its fifteen child controls, the iw_main reference, and the
 * create, destroy and open events. create instantiates each control and registers them in the
 * Control array with bounds 1 to 15, and destroy releases the same controls. open reads the
 * caller's c__st_parms and prepares the two lists. The window expects to be opened with a
 * c__st_parms whose w_temp is the calling window; cb_ok later forwards that window or invokes
 * ue_new_piaoju on it.
 */
using System;
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBFieldInfoCollection("Width", 2642, typeof(PBInt), "Height", 1548, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "新票据", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
[PBGroup("w_new_invoice1", PBGroupType.Window, "d:\\fprint\\public.pbl", null)]
public partial class c__w_new_invoice1 : PBWindow
{
    /// <summary>
    /// Child controls; the nested control classes reach them by casting Parent to this window type.
    /// </summary>
    public c__w_new_invoice1.c__st_6 st_6;

	public c__w_new_invoice1.c__dw_1 dw_1;

	public c__w_new_invoice1.c__dw_report dw_report;

	public c__w_new_invoice1.c__st_5 st_5;

	public c__w_new_invoice1.c__st_4 st_4;

	public c__w_new_invoice1.c__st_3 st_3;

	public c__w_new_invoice1.c__st_2 st_2;

	public c__w_new_invoice1.c__cb_exit cb_exit;

	public c__w_new_invoice1.c__cb_ok cb_ok;

	public c__w_new_invoice1.c__sle_height sle_height;

	public c__w_new_invoice1.c__sle_width sle_width;

	public c__w_new_invoice1.c__dw_group dw_group;

	public c__w_new_invoice1.c__dw_invoice dw_invoice;

	public c__w_new_invoice1.c__sle_name sle_name;

	public c__w_new_invoice1.c__st_1 st_1;

	/// <summary>
	/// Window that opened this one, taken from the open parameter; cb_ok hands it to w_new_invoice2
	/// or calls ue_new_piaoju on it after a successful clone.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance, "iw_main", null, "w_new_invoice1", null, null, PBModifier.Public, "")]
	public PBWindow iw_main;

	/// <summary>
	/// Adding a control takes four changes: a field, a CreateInstance line, an entry in this array
	/// with the upper bound raised, and a DestroyObject call.
	/// </summary>
	[PBEvent("create")]
	public override void create()
	{
		st_6 = (c__st_6)CreateInstance(this, "c__st_6");
			dw_1 = (c__dw_1)CreateInstance(this, "c__dw_1");
			dw_report = (c__dw_report)CreateInstance(this, "c__dw_report");
			st_5 = (c__st_5)CreateInstance(this, "c__st_5");
			st_4 = (c__st_4)CreateInstance(this, "c__st_4");
			st_3 = (c__st_3)CreateInstance(this, "c__st_3");
			st_2 = (c__st_2)CreateInstance(this, "c__st_2");
			cb_exit = (c__cb_exit)CreateInstance(this, "c__cb_exit");
			cb_ok = (c__cb_ok)CreateInstance(this, "c__cb_ok");
			sle_height = (c__sle_height)CreateInstance(this, "c__sle_height");
			sle_width = (c__sle_width)CreateInstance(this, "c__sle_width");
			dw_group = (c__dw_group)CreateInstance(this, "c__dw_group");
			dw_invoice = (c__dw_invoice)CreateInstance(this, "c__dw_invoice");
			sle_name = (c__sle_name)CreateInstance(this, "c__sle_name");
			st_1 = (c__st_1)CreateInstance(this, "c__st_1");
		Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {1, 15}), new PBDragObject[] {
			st_6,
			dw_1,
			dw_report,
			st_5,
			st_4,
			st_3,
			st_2,
			cb_exit,
			cb_ok,
			sle_height,
			sle_width,
			dw_group,
			dw_invoice,
			sle_name,
			st_1}));
	}

	/// <summary>
	/// Releases each control created in create; keep the two lists in step.
	/// </summary>
	[PBEvent("destroy")]
	public override void destroy()
	{
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_6);
			((IPBSession)PBSession.CurrentSession).DestroyObject(dw_1);
			((IPBSession)PBSession.CurrentSession).DestroyObject(dw_report);
			((IPBSession)PBSession.CurrentSession).DestroyObject(st_5);
			((IPBSession)PBSession.CurrentSession).DestroyObject(st_4);
			((IPBSession)PBSession.CurrentSession).DestroyObject(st_3);
			((IPBSession)PBSession.CurrentSession).DestroyObject(st_2);
			((IPBSession)PBSession.CurrentSession).DestroyObject(cb_exit);
			((IPBSession)PBSession.CurrentSession).DestroyObject(cb_ok);
			((IPBSession)PBSession.CurrentSession).DestroyObject(sle_height);
			((IPBSession)PBSession.CurrentSession).DestroyObject(sle_width);
			((IPBSession)PBSession.CurrentSession).DestroyObject(dw_group);
			((IPBSession)PBSession.CurrentSession).DestroyObject(dw_invoice);
			((IPBSession)PBSession.CurrentSession).DestroyObject(sle_name);
			((IPBSession)PBSession.CurrentSession).DestroyObject(st_1);
}

	/// <summary>
	/// The open parameter must be a c__st_parms; a clone of it is taken, and its w_temp becomes
	/// iw_main.
	/// </summary>
	[PBEvent("open")]
	[PBEventToken(PBEventTokens.pbm_open)]
	public override PBLong open()
	{
		c__st_parms structLocal = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));

		structLocal = (c__st_parms)PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		this.iw_main = structLocal.w_temp;
		// Only the groups are loaded here; dw_invoice is filled when dw_group's row focus changes
		// or a group row is clicked.
		dw_group.Retrieve();
		// Both lists are made read-only through the datawindow.readonly property, so users pick
		// rows but cannot edit them; cb_ok reads values straight from the selected rows.
		PBAny groupProperties = ((PBExtObject)dw_group.Object)[new PBString("datawindow"), PBBoolean.False];
		((PBExtObject)groupProperties.Value)[new PBString("readonly")] = (PBAny)new PBBoolean(true);
		((PBExtObject)((PBExtObject)dw_invoice.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("readonly")] = (PBAny)new PBBoolean(true);

        return new PBLong(0);
	}

	public c__w_new_invoice1()
	{
		_init();
	}
}

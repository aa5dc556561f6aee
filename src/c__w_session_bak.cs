/*
 * Window where the user picks how to get API authorization: a prebuilt general app chosen from a
 * list, or their own back-office app entered by key and secret. create builds the 21 child
 * controls and destroy releases them. open loads the list, makes it read-only, and preselects a
 * path from the application-wide key. If that key matches a list row, the general path is chosen
 * and that row is selected. Otherwise the back-office path is chosen and the global key and secret
 * are remembered in as_key and as_sign, so rb_2 can restore them. The nested control classes read
 * and write these shared fields and the two edit boxes.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBFunctions = Sybase.PowerBuilder.PBSystemFunctions;

// 选择应用界面
[PBGroupAttribute("w_session_bak", PBGroupType.Window, "d:\\fprint\\linktaobao.pbl", null)]
[PBFieldInfoCollectionAttribute(new object[] { "Width", 2245, typeof(PBInt), "Height", 1888, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "取得授权第一步：选择淘宝API类型", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean) })]
public partial class c__w_session_bak : PBWindow
{
    // Each control field is filled by create and released by destroy. The nested handlers reach
    // them through Parent.
    public c__st_10 st_10;
    public c__st_9 st_9;
    public c__st_8 st_8;
    public c__st_7 st_7;
    public c__st_6 st_6;
    public c__st_4 st_4;
    public c__sle_sign sle_sign;
    public c__st_3 st_3;
    public c__sle_appkey sle_appkey;
    public c__st_2 st_2;
    public c__cb_show cb_show;
    public c__cb_create cb_create;
    public c__rb_2 rb_2;
    public c__rb_1 rb_1;
    public c__st_1 st_1;
    public c__cb_ok cb_ok;
    public c__cb_exit cb_exit;
    public c__dw_1 dw_1;
    public c__gb_3 gb_3;
    public c__st_5 st_5;
    public c__gb_1 gb_1;

    // as_key and as_sign hold the key and secret restored into the edit boxes when rb_2 is
    // clicked. open leaves them empty when the global key matches a list row, so switching to rb_2
    // then clears both boxes.
    [PBVariableAttribute(VariableTypeKind.Instance, "as_key", null, "w_session_bak", null, null, PBModifier.None, "")]
    public PBString as_key = PBString.DefaultValue;
    [PBVariableAttribute(VariableTypeKind.Instance, "as_sign", null, "w_session_bak", null, null, PBModifier.None, "")]
    public PBString as_sign = PBString.DefaultValue;

    [PBEventAttribute("create")]
    public override void create()
    {
        // Each control is created with this window as owner. The class name string must match the
        // nested class for the cast to succeed.
        st_10 = (c__st_10)CreateInstance(this, "c__st_10");
        st_9 = (c__st_9)CreateInstance(this, "c__st_9");
        st_8 = (c__st_8)CreateInstance(this, "c__st_8");
        st_7 = (c__st_7)CreateInstance(this, "c__st_7");
        st_6 = (c__st_6)CreateInstance(this, "c__st_6");
        st_4 = (c__st_4)CreateInstance(this, "c__st_4");
        sle_sign = (c__sle_sign)CreateInstance(this, "c__sle_sign");
        st_3 = (c__st_3)CreateInstance(this, "c__st_3");
        sle_appkey = (c__sle_appkey)CreateInstance(this, "c__sle_appkey");
        st_2 = (c__st_2)CreateInstance(this, "c__st_2");
        cb_show = (c__cb_show)CreateInstance(this, "c__cb_show");
        cb_create = (c__cb_create)CreateInstance(this, "c__cb_create");
        rb_2 = (c__rb_2)CreateInstance(this, "c__rb_2");
        rb_1 = (c__rb_1)CreateInstance(this, "c__rb_1");
        st_1 = (c__st_1)CreateInstance(this, "c__st_1");
        cb_ok = (c__cb_ok)CreateInstance(this, "c__cb_ok");
        cb_exit = (c__cb_exit)CreateInstance(this, "c__cb_exit");
        dw_1 = (c__dw_1)CreateInstance(this, "c__dw_1");
        gb_3 = (c__gb_3)CreateInstance(this, "c__gb_3");
        st_5 = (c__st_5)CreateInstance(this, "c__st_5");
        gb_1 = (c__gb_1)CreateInstance(this, "c__gb_1");

        // The order here matches the creation order and decides each control's position in the
        // window's Control array.
        PBDragObject[] lnv_controls = new PBDragObject[]
        {
            st_10, st_9, st_8, st_7, st_6, st_4, sle_sign, st_3, sle_appkey, st_2, cb_show,
            cb_create, rb_2, rb_1, st_1, cb_ok, cb_exit, dw_1, gb_3, st_5, gb_1
        };
        // The bounds 1 to 21 match the 21 entries in lnv_controls. Adding or removing a control
        // needs both the array and the bounds changed.
        Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] { 1, 21 }), lnv_controls));
    }

    [PBEventAttribute("destroy")]
    public override void destroy()
    {
        // Every control created in create is released here through the current session, in the
        // same order.
        IPBSession lnv_session = PBSession.CurrentSession;
        lnv_session.DestroyObject(st_10);
        lnv_session.DestroyObject(st_9);
        lnv_session.DestroyObject(st_8);
        lnv_session.DestroyObject(st_7);
        lnv_session.DestroyObject(st_6);
        lnv_session.DestroyObject(st_4);
        lnv_session.DestroyObject(sle_sign);
        lnv_session.DestroyObject(st_3);
        lnv_session.DestroyObject(sle_appkey);
        lnv_session.DestroyObject(st_2);
        lnv_session.DestroyObject(cb_show);
        lnv_session.DestroyObject(cb_create);
        lnv_session.DestroyObject(rb_2);
        lnv_session.DestroyObject(rb_1);
        lnv_session.DestroyObject(st_1);
        lnv_session.DestroyObject(cb_ok);
        lnv_session.DestroyObject(cb_exit);
        lnv_session.DestroyObject(dw_1);
        lnv_session.DestroyObject(gb_3);
        lnv_session.DestroyObject(st_5);
        lnv_session.DestroyObject(gb_1);
    }

    [PBEventAttribute("open")]
    [PBEventTokenAttribute(PBEventTokens.pbm_open)]
    public override PBLong open()
    {
        PBLong ll_find = PBLong.DefaultValue;
        PBBlob lb_file = PBBlob.DefaultValue;
        PBString ls_find = PBString.DefaultValue;
        c__eprint eprint = c__eprint.GetCurrentApplication();

        // The list data comes as a full-state blob from the application service. When it is null,
        // SetFullState is skipped and dw_1 keeps its DataObject with no loaded state.
        lb_file.AssignFrom(eprint.gnv_appservice.of_linktaobao());
        if ((bool)!PBFunctions.IsNull((PBAny)lb_file))
        {
            dw_1.SetFullState(lb_file);
        }

        PBExtObject lnv_dwobject = (PBExtObject)dw_1.Object;
        // Setting the DataWindow's readonly property stops editing in the list while still
        // allowing rows to be clicked and selected.
        PBExtObject lnv_datawindow = (PBExtObject)lnv_dwobject[new PBString("datawindow"), PBBoolean.False].Value;
        lnv_datawindow[new PBString("readonly")] = (PBAny)new PBBoolean(true);

        // The boxes start with the global key and secret before the list search, so both paths
        // begin with these values.
        sle_appkey.Text = eprint.gs_app_key;
        sle_sign.Text = eprint.gs_sign;
        // The search text is a DataWindow expression such as appkey='abc', checked over rows 1
        // through RowCount. Find returns 0 when nothing matches.
        ls_find = new PBString("appkey='") + eprint.gs_app_key + new PBString("'");
        ll_find = dw_1.Find(ls_find, new PBLong(1), dw_1.RowCount());
        if ((bool)(ll_find > new PBLong(0)))
        {
            // On a match, ScrollToRow can make that row current, which fires dw_1's
            // rowfocuschanged and refills the boxes from the row. Because the row's appkey equals
            // the global key, the key box keeps the same value.
            rb_1.Checked = new PBBoolean(true);
            dw_1.ScrollToRow(ll_find);
            dw_1.SelectRow(ll_find, new PBBoolean(true));
            dw_1.Enabled = new PBBoolean(true);
            cb_create.Enabled = new PBBoolean(false);
            cb_show.Enabled = new PBBoolean(false);
            as_key = new PBString("");
            as_sign = new PBString("");
        }
        else
        {
            // No match means the global key is treated as a self-built app. The list is disabled
            // and the values are kept for rb_2 to restore later.
            rb_2.Checked = new PBBoolean(true);
            dw_1.Enabled = new PBBoolean(false);
            cb_create.Enabled = new PBBoolean(true);
            cb_show.Enabled = new PBBoolean(true);
            as_key = eprint.gs_app_key;
            as_sign = eprint.gs_sign;
        }

        return new PBLong(0);
    }

    public c__w_session_bak()
    {
        _init();
    }
}

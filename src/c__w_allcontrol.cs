/*
 * Lists the controls of a report DataWindow so a user can edit their position, size and tab order
 * or delete them, then applies the edits. On open, the window takes a c__d_dw_report from the
 * opening message, loads its ist_control array and writes one dw_1 row per entry, with del set to
 * "n". Clicking cb_ok walks every dw_1 row and sends its values to the application's gdw_now as
 * Modify strings, offers to destroy rows flagged "y", then closes the window. cb_exit only closes
 * it. The three child controls are built in create and released in destroy.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[Sybase.PowerBuilder.PBFieldInfoCollection(new object[] {"Width", 2615, typeof(Sybase.PowerBuilder.PBInt), "Height", 2092, typeof(Sybase.PowerBuilder.PBInt), "TitleBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "Title", "所有对象属性", typeof(Sybase.PowerBuilder.PBString), "ControlMenu", true, typeof(Sybase.PowerBuilder.PBBoolean), "BackColor", 79741120, typeof(Sybase.PowerBuilder.PBLong), "Center", true, typeof(Sybase.PowerBuilder.PBBoolean)})]
[Sybase.PowerBuilder.PBGroup("w_allcontrol", Sybase.PowerBuilder.PBGroupType.Window, @"d:\fprint\public.pbl", null)]
public partial class c__w_allcontrol : Sybase.PowerBuilder.Win.PBWindow
{
    public c__w_allcontrol.c__cb_exit cb_exit;
    public c__w_allcontrol.c__cb_ok cb_ok;
    public c__w_allcontrol.c__dw_1 dw_1;
    // Holds the report passed in by the opener; open reads only its ist_control array.
    [Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "id_dw", null, "w_allcontrol", null, null, Sybase.PowerBuilder.PBModifier.None, "")]
    public c__d_dw_report id_dw;

    [Sybase.PowerBuilder.PBEvent("create")]
    public override void create()
    {
        // Each child is created by its nested class name, so these names must match the nested
        // classes below.
        this.cb_exit = (c__w_allcontrol.c__cb_exit) this.CreateInstance(this, "c__cb_exit");
        this.cb_ok = (c__w_allcontrol.c__cb_ok) this.CreateInstance(this, "c__cb_ok");
        this.dw_1 = (c__w_allcontrol.c__dw_1) this.CreateInstance(this, "c__dw_1");
        // Registers the three children as the window's Control array, bounds 1 to 3; a new child
        // needs an entry here and a DestroyObject call in destroy.
        this.Control.AssignFrom(new Sybase.PowerBuilder.PBBoundedArray(typeof(Sybase.PowerBuilder.Win.PBDragObject), new PBArray.ArrayBounds(new int[] { 1, 3 }), new Sybase.PowerBuilder.Win.PBDragObject[] { this.cb_exit, this.cb_ok, this.dw_1 }));
    }

    // Returns each child created in create to the current session.
    [Sybase.PowerBuilder.PBEvent("destroy")]
    public override void destroy()
    {
        ((Sybase.PowerBuilder.IPBSession) Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.cb_exit);
        ((Sybase.PowerBuilder.IPBSession) Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.cb_ok);
        ((Sybase.PowerBuilder.IPBSession) Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.dw_1);
    }

    // Fills dw_1 with one row per control description, then sorts it.
    [Sybase.PowerBuilder.PBEvent("open"), Sybase.PowerBuilder.PBEventToken((object) (Sybase.PowerBuilder.PBEventTokens.SetScript | Sybase.PowerBuilder.PBEventTokens.DestField | Sybase.PowerBuilder.PBEventTokens.SourceField))]
    public override PBLong open()
    {
        PBInt pBInt_local_1 = PBInt.DefaultValue;
        PBInt pBInt_local_2 = PBInt.DefaultValue;
        PBInt pBInt_local_3 = PBInt.DefaultValue;
        PBLong pBLong_local_4 = PBLong.DefaultValue;

        // The opener must pass a c__d_dw_report as the PowerObject parameter; everything after
        // this line reads from it.
        this.id_dw = (c__d_dw_report) (Sybase.PowerBuilder.PBPowerObject) (object) Sybase.PowerBuilder.PBSystemFunctions.PBCheckNull((object) c__eprint.GetCurrentApplication().message.PowerObjectParm);
        // The loop below reads this window's ist_control, not id_dw's array directly.
        ist_control.AssignFrom(this.id_dw.ist_control);
        // PowerBuilder arrays start at 1, so an empty array gives 0, the loop is skipped and dw_1
        // stays empty.
        pBInt_local_1 = (PBInt) Sybase.PowerBuilder.PBSystemFunctions.UpperBound(this.ist_control);
        pBInt_local_2 = (PBInt) 1;
        while ((bool) (pBInt_local_2 <= pBInt_local_1))
        {
            // The row that gets filled is the one GetRow returns, so ue_insert must leave the new
            // row current.
            this.dw_1.ue_insert();
            pBInt_local_3 = (PBInt) this.dw_1.GetRow();
            // Entry pBInt_local_2 of ist_control fills row pBInt_local_3, e.g. the third control
            // goes to whatever row the third insert made current.
            this.dw_1.Object[(PBString) "name", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{(PBLong) pBInt_local_3})] = (PBAny) ((c__st_control) (object) this.ist_control[(PBLong) pBInt_local_2]).name;
            this.dw_1.Object[(PBString) "ctype", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{(PBLong) pBInt_local_3})] = (PBAny) ((c__st_control) (object) this.ist_control[(PBLong) pBInt_local_2]).ctype;
            this.dw_1.Object[(PBString) "x", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{(PBLong) pBInt_local_3})] = (PBAny) ((c__st_control) (object) this.ist_control[(PBLong) pBInt_local_2]).x;
            this.dw_1.Object[(PBString) "y", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{(PBLong) pBInt_local_3})] = (PBAny) ((c__st_control) (object) this.ist_control[(PBLong) pBInt_local_2]).y;
            this.dw_1.Object[(PBString) "width", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{(PBLong) pBInt_local_3})] = (PBAny) ((c__st_control) (object) this.ist_control[(PBLong) pBInt_local_2]).width;
            this.dw_1.Object[(PBString) "height", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{(PBLong) pBInt_local_3})] = (PBAny) ((c__st_control) (object) this.ist_control[(PBLong) pBInt_local_2]).height;
            this.dw_1.Object[(PBString) "input", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{(PBLong) pBInt_local_3})] = (PBAny) ((c__st_control) (object) this.ist_control[(PBLong) pBInt_local_2]).input;
            // Every row starts unflagged; cb_ok destroys only objects whose del the user changed
            // to "y".
            this.dw_1.Object[(PBString) "del", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{(PBLong) pBInt_local_3})] = (PBAny) (PBString) "n";
            pBInt_local_2 = (PBInt) (pBInt_local_2 + (short) 1);
        }
        // With no arguments Sort applies dw_1's existing sort criteria, so row order can differ
        // from ist_control order; cb_ok reads by row, so order does not matter there.
        this.dw_1.Sort();
        return (PBLong) 0;
    }

    // Control descriptions for this window, indexed from 1; open loads it from id_dw.
    [Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "ist_control", null, "w_allcontrol", null, null, Sybase.PowerBuilder.PBModifier.None, ""), Sybase.PowerBuilder.PBArray(typeof (c__st_control))]
    public PBUnboundedArray ist_control = new PBUnboundedArray(typeof (c__st_control));

    public c__w_allcontrol()
    {
        this._init();
    }

    // Closes the window without applying anything; Cancel true lets the Esc key trigger it.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] {"X", 1371, typeof(Sybase.PowerBuilder.PBInt), "Y", 1856, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt), "Text", "退出(&X)", typeof(Sybase.PowerBuilder.PBString), "Cancel", true, typeof(Sybase.PowerBuilder.PBBoolean)})]
    public class c__cb_exit : c__uo_superbutton
    {
        [Sybase.PowerBuilder.PBEvent("clicked"), Sybase.PowerBuilder.PBEventToken((object) (Sybase.PowerBuilder.PBEventTokens.SetScript | Sybase.PowerBuilder.PBEventTokens.Return))]
        public override PBLong clicked()
        {
            PBLong pBLong_local_1 = PBLong.DefaultValue;

            // The ancestor c__uo_superbutton script runs before this one.
            base.clicked();
            Sybase.PowerBuilder.Win.PBSystemFunctions.Close((c__w_allcontrol) this.Parent);
            return (PBLong) 0;
        }

        private void _init()
        {
            this.X = (PBInt) 1371;
            this.Y = (PBInt) 1856;
            this.TabOrder = (PBInt) 30;
            this.Text = (PBString) "退出(&X)";
            this.Cancel = (PBBoolean) true;
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_exit()
        {
            this._init();
        }
    }

    // Applies every row of dw_1 to gdw_now; Default true lets the Enter key trigger it.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] {"X", 713, typeof(Sybase.PowerBuilder.PBInt), "Y", 1860, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 20, typeof(Sybase.PowerBuilder.PBInt), "Text", "修改(&M)", typeof(Sybase.PowerBuilder.PBString), "Default", true, typeof(Sybase.PowerBuilder.PBBoolean)})]
    public class c__cb_ok : c__uo_superbutton
    {
        [Sybase.PowerBuilder.PBEvent("clicked"), Sybase.PowerBuilder.PBEventToken((object) (Sybase.PowerBuilder.PBEventTokens.SetScript | Sybase.PowerBuilder.PBEventTokens.Return))]
        public override PBLong clicked()
        {
            PBLong pBLong_local_1 = PBLong.DefaultValue;
            PBLong pBLong_local_2 = PBLong.DefaultValue;
            PBLong pBLong_local_3 = PBLong.DefaultValue;
            PBLong pBLong_local_4 = PBLong.DefaultValue;
            PBLong pBLong_local_5 = PBLong.DefaultValue;
            PBLong pBLong_local_6 = PBLong.DefaultValue;
            PBLong pBLong_local_7 = PBLong.DefaultValue;
            PBString pBString_local_1 = PBString.DefaultValue;
            PBString pBString_local_2 = PBString.DefaultValue;
            PBString pBString_local_3 = PBString.DefaultValue;
            PBString pBString_local_4 = PBString.DefaultValue;
            PBString pBString_local_5 = PBString.DefaultValue;
            PBLong pBLong_local_8 = PBLong.DefaultValue;

            base.clicked();
            // The row count is read once; destroying an object does not remove its dw_1 row, so
            // the count stays valid for the whole loop.
            pBLong_local_2 = ((c__w_allcontrol) this.Parent).dw_1.RowCount();
            pBLong_local_1 = (PBLong) 1;
            while ((bool) (pBLong_local_1 <= pBLong_local_2))
            {
                // name is the object name inside gdw_now that every Modify string below starts
                // with.
                pBString_local_1 = (PBString) ((c__w_allcontrol) this.Parent).dw_1.Object[(PBString) "name", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{pBLong_local_1}), PBBoolean.True];
                pBString_local_2 = (PBString) ((c__w_allcontrol) this.Parent).dw_1.Object[(PBString) "ctype", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{pBLong_local_1}), PBBoolean.True];
                pBLong_local_3 = (PBLong) ((c__w_allcontrol) this.Parent).dw_1.Object[(PBString) "x", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{pBLong_local_1}), PBBoolean.True];
                pBLong_local_4 = (PBLong) ((c__w_allcontrol) this.Parent).dw_1.Object[(PBString) "y", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{pBLong_local_1}), PBBoolean.True];
                pBLong_local_5 = (PBLong) ((c__w_allcontrol) this.Parent).dw_1.Object[(PBString) "width", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{pBLong_local_1}), PBBoolean.True];
                pBLong_local_6 = (PBLong) ((c__w_allcontrol) this.Parent).dw_1.Object[(PBString) "height", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{pBLong_local_1}), PBBoolean.True];
                pBLong_local_7 = (PBLong) ((c__w_allcontrol) this.Parent).dw_1.Object[(PBString) "input", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{pBLong_local_1}), PBBoolean.True];
                // A line takes its two end points from the four numeric columns, e.g. name "l_1",
                // x 10, y 20, width 300, height 20 gives "l_1.X1=10", "l_1.Y1=20", "l_1.X2=300"
                // and "l_1.Y2=20".
                if ((bool)(pBString_local_2 == (PBString) "line"))
                {
                    // The results of these property Modify calls are stored but not checked; only
                    // the destroy result below is tested.
                    pBString_local_5 = c__eprint.GetCurrentApplication().gdw_now.Modify(pBString_local_1 + (PBString) ".X1=" + Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) pBLong_local_3));
                    pBString_local_5 = c__eprint.GetCurrentApplication().gdw_now.Modify(pBString_local_1 + (PBString) ".Y1=" + Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) pBLong_local_4));
                    pBString_local_5 = c__eprint.GetCurrentApplication().gdw_now.Modify(pBString_local_1 + (PBString) ".X2=" + Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) pBLong_local_5));
                    pBString_local_5 = c__eprint.GetCurrentApplication().gdw_now.Modify(pBString_local_1 + (PBString) ".Y2=" + Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) pBLong_local_6));
                }
                else
                {
                    // Any other type gets position, size and tab order, e.g. name "t_1" with width
                    // 400 gives "t_1.Width=400", and input 30 gives "t_1.TabSequence=30".
                    pBString_local_5 = c__eprint.GetCurrentApplication().gdw_now.Modify(pBString_local_1 + (PBString) ".X=" + Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) pBLong_local_3));
                    pBString_local_5 = c__eprint.GetCurrentApplication().gdw_now.Modify(pBString_local_1 + (PBString) ".Y=" + Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) pBLong_local_4));
                    pBString_local_5 = c__eprint.GetCurrentApplication().gdw_now.Modify(pBString_local_1 + (PBString) ".Width=" + Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) pBLong_local_5));
                    pBString_local_5 = c__eprint.GetCurrentApplication().gdw_now.Modify(pBString_local_1 + (PBString) ".Height=" + Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) pBLong_local_6));
                    pBString_local_5 = c__eprint.GetCurrentApplication().gdw_now.Modify(pBString_local_1 + (PBString) ".TabSequence=" + Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) pBLong_local_7));
                }
                // The delete flag is read after the property updates, so a flagged object is
                // modified first and destroyed afterwards.
                pBString_local_3 = (PBString) ((c__w_allcontrol) this.Parent).dw_1.Object[(PBString) "del", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]{pBLong_local_1}), PBBoolean.True];
                if ((bool)(pBString_local_3 == (PBString) "y"))
                {
                    // With YesNo buttons MessageBox returns 1 for Yes, so answering No leaves the
                    // object in place.
                    if ((bool) (Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "删除 " + pBString_local_1 + (PBString) "?", new PBIconValue(PBIcon.Question), new PBButtonValue(PBButton.YesNo)) == (PBInt) 1))
                    {
                        // Builds the Modify form "destroy t_1", which removes that object from
                        // gdw_now.
                        pBString_local_4 = (PBString) "destroy " + pBString_local_1;
                        pBString_local_5 = c__eprint.GetCurrentApplication().gdw_now.Modify(pBString_local_4);
                        // Modify returns an empty string on success and error text otherwise; on
                        // error the message is shown and the loop goes on to the next row.
                        if ((bool)(pBString_local_5 != (PBString) ""))
                        {
                            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "删除" + pBString_local_1 + (PBString) "失败！");
                        }
                    }
                }
                pBLong_local_1 = (PBLong) (pBLong_local_1 + (PBLong) 1);
            }
            // The success message and Close run once, after all rows have been processed.
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox((PBString) "提示", (PBString) "修改成功！");
            Sybase.PowerBuilder.Win.PBSystemFunctions.Close((c__w_allcontrol) this.Parent);
            return (PBLong) 0;
        }

        private void _init()
        {
            this.X = (PBInt) 713;
            this.Y = (PBInt) 1860;
            this.TabOrder = (PBInt) 20;
            this.Text = (PBString) "修改(&M)";
            this.Default = (PBBoolean) true;
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_ok()
        {
            this._init();
        }
    }

    // The grid of control descriptions that open fills and cb_ok reads.
    [Sybase.PowerBuilder.PBFieldInfoCollection(new object[] {"X", 27, typeof(Sybase.PowerBuilder.PBInt), "Y", 28, typeof(Sybase.PowerBuilder.PBInt), "Width", 2505, typeof(Sybase.PowerBuilder.PBInt), "Height", 1792, typeof(Sybase.PowerBuilder.PBInt), "BringToTop", true, typeof(Sybase.PowerBuilder.PBBoolean), "DataObject", "d_allcontrol", typeof(Sybase.PowerBuilder.PBString), "VScrollBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "ib_haveserialno", false, typeof(Sybase.PowerBuilder.PBBoolean), "ib_havebutton", false, typeof(Sybase.PowerBuilder.PBBoolean), "ib_frompbl", false, typeof(Sybase.PowerBuilder.PBBoolean)})]
    public class c__dw_1 : c__d_dw_ancestor
    {
        private void _init()
        {
            this.X = (PBInt) 27;
            this.Y = (PBInt) 28;
            this.Width = (PBInt) 2505;
            this.Height = (PBInt) 1792;
            this.BringToTop = (PBBoolean) true;
            // d_allcontrol must have the columns name, ctype, x, y, width, height, input and del,
            // which open writes and cb_ok reads by name.
            this.DataObject = (PBString) "d_allcontrol";
            this.VScrollBar = (PBBoolean) true;
            this.ib_haveserialno = (PBBoolean) false;
            this.ib_havebutton = (PBBoolean) false;
            this.ib_frompbl = (PBBoolean) false;
            // OnInitialUpdate runs last, after all properties above are set.
            this.OnInitialUpdate();
        }

        public c__dw_1()
        {
            this._init();
        }
    }
}

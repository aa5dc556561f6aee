/*
 * Lets the user choose which detail-band columns of a report DataWindow are shown, and how wide
 * and in what tab order, then applies those choices to that report. open takes the report from the
 * st_parms object passed to the window, lists its detail columns and computed fields with
 * Describe, and adds one row per object to dw_1. The select-all and clear-all buttons change only
 * the visibility flag in dw_1. OK walks dw_1 and turns each row into Modify commands against
 * dw_report, then closes. Cancel closes without issuing any Modify, and dw_report is the state
 * shared between open and OK.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBFieldInfoCollection(new object[] { "Width", 1701, typeof(PBInt), "Height", 1532, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "显示列设置", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "MinBox", true, typeof(PBBoolean), "MaxBox", true, typeof(PBBoolean), "Resizable", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean) })]
[PBGroup("w_colset_sale", (PBGroupType)1, "d:\\fprint\\public.pbl", null)]
public partial class c__w_colset_sale : PBWindow
{
    // Editing grid built on d_colset; the handlers use its columns colname, coltitle, x, visiable,
    // width, input and del by those exact names.
    public c__w_colset_sale.c__dw_1 dw_1;
    public c__w_colset_sale.c__cb_cancel cb_cancel;
    public c__w_colset_sale.c__cb_ok cb_ok;
    public c__w_colset_sale.c__cb_clear cb_clear;
    public c__w_colset_sale.c__cb_select cb_select;

    // Report DataWindow taken from the opener's parameter in open; cb_ok later sends its Modify
    // commands to this object.
    [PBVariable(VariableTypeKind.Object, "dw_report", null, "w_colset_sale", null, null, PBModifier.None, "")]
    public c__d_dw_report dw_report;

    [PBEvent("open")]
    [PBEventToken((PBEventTokens)453)]
    public override PBLong open()
    {
        PBString pbstring1;
        PBString pbstring2;
        PBString pbstring3;
        PBString pbstring4;
        PBString pbstring5;
        PBString pbstring6;
        PBString pbstring7;
        PBString pbstring8;
        PBLong pblong1;
        PBLong pblong2;
        PBLong pblong4;
        PBLong pblong5;
        PBLong pblong6;
        // This fresh instance is replaced a few lines below by a clone of the message parameter,
        // so the opener must pass a c__st_parms through PowerObjectParm.
        c__st_parms c__stParm1 = (c__st_parms) this.Session.CreateInstance(typeof (c__st_parms));
        pbstring1 = PBString.DefaultValue;
        pbstring2 = PBString.DefaultValue;
        pbstring3 = PBString.DefaultValue;
        pbstring4 = PBString.DefaultValue;
        pbstring5 = PBString.DefaultValue;
        pbstring6 = PBString.DefaultValue;
        pbstring7 = PBString.DefaultValue;
        pbstring8 = PBString.DefaultValue;
        pblong1 = PBLong.DefaultValue;
        pblong2 = PBLong.DefaultValue;
        pblong4 = PBLong.DefaultValue;
        pblong5 = PBLong.DefaultValue;
        pblong6 = PBLong.DefaultValue;
        c__stParm1 = ((c__st_parms) PBSystemFunctions.PBClone((PBPowerObject) c__eprint.GetCurrentApplication().message.PowerObjectParm));
        this.dw_report = c__stParm1.dw_report;
        // DataWindow.Objects yields every object name in the report separated by tabs, and the
        // loop below consumes this list from the front.
        pbstring1 = this.dw_report.Describe((PBString) "DataWindow.Objects");
        // Each pass cuts off one name and shortens the list, so the loop ends once the remainder
        // is empty.
        while (PBSystemFunctions.Len(pbstring1) > (PBLong) 0)
        {
            pblong2 = PBSystemFunctions.Pos(pbstring1, (PBString) "\t");
            // The last name has no trailing tab, so the cut point is set just past the end. For
            // "a\tbb", the first pass gives name "a" and remainder "bb". The second pass finds no
            // tab, sets the cut to 3, gives name "bb", and Mid("bb", 4) leaves "" to end the loop.
            if (pblong2 <= (PBLong) 0)
                pblong2 = PBSystemFunctions.Len(pbstring1) + (PBLong) 1;
            pbstring2 = PBSystemFunctions.Left(pbstring1, pblong2 - (PBLong) 1);
            pbstring1 = PBSystemFunctions.Mid(pbstring1, checked (pblong2 + (PBLong) 1), PBSystemFunctions.Len(pbstring1));
            pbstring3 = PBSystemFunctions.Upper(this.dw_report.Describe(pbstring2 + (PBString) ".coltype"));
            if (PBSystemFunctions.Pos(pbstring3, (PBString) "(") > (PBLong) 0)
                pbstring3 = PBSystemFunctions.Left(pbstring3, PBSystemFunctions.Pos(pbstring3, (PBString) "(") - (PBLong) 1);
            // Horizontal position is kept so each row records where the object sits in the report.
            pblong4 = PBSystemFunctions.Long((PBAny) this.dw_report.Describe(pbstring2 + (PBString) ".x"));
            pbstring4 = PBSystemFunctions.Upper(this.dw_report.Describe(pbstring2 + (PBString) ".Band"));
            pbstring5 = PBSystemFunctions.Trim(this.dw_report.Describe(pbstring2 + (PBString) ".visible"));
            pblong6 = PBSystemFunctions.Long((PBAny) this.dw_report.Describe(pbstring2 + (PBString) ".width"));
            pblong5 = PBSystemFunctions.Long((PBAny) this.dw_report.Describe(pbstring2 + (PBString) ".TabSequence"));
            // When the visible value contains a double quote, only its second character is kept. A
            // value beginning with a quote followed by 1 becomes "1".
            if (PBSystemFunctions.Pos(pbstring5, (PBString) "\"") > (PBLong) 0)
                pbstring5 = PBSystemFunctions.Mid(pbstring5, (PBLong) 2, (PBLong) 1);
            pbstring6 = PBSystemFunctions.Upper(this.dw_report.Describe(pbstring2 + (PBString) ".Type"));
            // Only objects in the detail band whose type is column or compute become rows, so
            // headers, text labels and objects in other bands are skipped.
            if (pbstring4 == (PBString) "DETAIL" & (pbstring6 == (PBString) "COLUMN" | pbstring6 == (PBString) "COMPUTE"))
            {
                // The header label is looked up by the naming pattern <name>_t, the same pattern
                // cb_ok uses when it hides or destroys the header.
                pbstring7 = pbstring2 + (PBString) "_t";
                pbstring8 = this.dw_report.Describe(pbstring7 + (PBString) ".text");
                // Each newline is removed together with the character before it. "Sale\r\nQty" has
                // "\n" at position 6, so positions 5 and 6 are replaced and "SaleQty" remains.
                for (pblong2 = PBSystemFunctions.Pos(pbstring8, (PBString) "\n"); pblong2 > (PBLong) 0; pblong2 = PBSystemFunctions.Pos(pbstring8, (PBString) "\n"))
                    pbstring8 = PBSystemFunctions.Replace(pbstring8, pblong2 - (PBLong) 1, (PBLong) 2, (PBString) "");
                // Spaces and then double quotes are stripped one occurrence at a time, so a label
                // shown as "Unit Price" in quotes becomes UnitPrice.
                for (pblong2 = PBSystemFunctions.Pos(pbstring8, (PBString) " "); pblong2 > (PBLong) 0; pblong2 = PBSystemFunctions.Pos(pbstring8, (PBString) " "))
                    pbstring8 = PBSystemFunctions.Replace(pbstring8, pblong2, (PBLong) 1, (PBString) "");
                for (pblong2 = PBSystemFunctions.Pos(pbstring8, (PBString) "\""); pblong2 > (PBLong) 0; pblong2 = PBSystemFunctions.Pos(pbstring8, (PBString) "\""))
                    pbstring8 = PBSystemFunctions.Replace(pbstring8, pblong2, (PBLong) 1, (PBString) "");
                // InsertRow(0) appends after the last row and returns the new row number, which
                // every SetItem below targets.
                pblong1 = this.dw_1.InsertRow((PBLong) 0);
                this.dw_1.SetItem(pblong1, (PBString) "colname", pbstring2);
                this.dw_1.SetItem(pblong1, (PBString) "coltitle", pbstring8);
                this.dw_1.SetItem(pblong1, (PBString) "x", (PBAny) pblong4);
                this.dw_1.SetItem(pblong1, (PBString) "visiable", pbstring5);
                this.dw_1.SetItem(pblong1, (PBString) "width", (PBAny) pblong6);
                // The report's TabSequence is stored in input so cb_ok can write the edited value
                // back.
                this.dw_1.SetItem(pblong1, (PBString) "input", (PBAny) pblong5);
            }
        }
        // Sort applies whatever sort criteria d_colset defines, since none are set here.
        this.dw_1.Sort();
        return (PBLong) 0;
    }

    [PBEvent("create")]
    public override void create()
    {
        // Each child control is created with the window as parent before being registered in the
        // Control array below.
        this.dw_1 = (c__w_colset_sale.c__dw_1) this.CreateInstance((PBPowerObject) this, "c__dw_1");
        this.cb_cancel = (c__w_colset_sale.c__cb_cancel) this.CreateInstance((PBPowerObject) this, "c__cb_cancel");
        this.cb_ok = (c__w_colset_sale.c__cb_ok) this.CreateInstance((PBPowerObject) this, "c__cb_ok");
        this.cb_clear = (c__w_colset_sale.c__cb_clear) this.CreateInstance((PBPowerObject) this, "c__cb_clear");
        this.cb_select = (c__w_colset_sale.c__cb_select) this.CreateInstance((PBPowerObject) this, "c__cb_select");
        // The Control array has bounds 1 to 5 and holds the five children in creation order.
        this.Control.AssignFrom((PBArray) new PBBoundedArray(typeof (PBDragObject), new PBArray.ArrayBounds(new int[2]{ 1, 5 }), (Array) new PBDragObject[5]{ (PBDragObject) this.dw_1, (PBDragObject) this.cb_cancel, (PBDragObject) this.cb_ok, (PBDragObject) this.cb_clear, (PBDragObject) this.cb_select }));
    }

    [PBEvent("destroy")]
    public override void destroy()
    {
        // Releases each child created in create, one DestroyObject call per control.
        this.Session.DestroyObject((object) this.dw_1);
        this.Session.DestroyObject((object) this.cb_cancel);
        this.Session.DestroyObject((object) this.cb_ok);
        this.Session.DestroyObject((object) this.cb_clear);
        this.Session.DestroyObject((object) this.cb_select);
    }

    public c__w_colset_sale()
    {
        // Property setup runs once, at construction.
        this._init();
    }

    public class c__dw_1 : c__d_dw_ancestor
    {
        internal void _init()
        {
            // The grid sits at the left of the window, and the buttons are placed in a column to
            // its right at x 1298.
            this.X = new PBInt(46);
            this.Y = new PBInt(44);
            this.Width = new PBInt(1198);
            this.Height = new PBInt(1336);
            // Binds the grid to d_colset, whose columns match the names open writes with SetItem.
            this.DataObject = new PBString("d_colset");
            // Every ancestor feature flag is turned off, so the grid behaves as a plain list.
            this.ib_mutiselected = new PBBoolean(false);
            this.ib_autoinsert = new PBBoolean(false);
            this.ib_key_navigation = new PBBoolean(false);
            this.ib_gridcolor = new PBBoolean(false);
            this.ib_haveserialno = new PBBoolean(false);
            this.ib_havebutton = new PBBoolean(false);
            this.ib_allowfacechange = new PBBoolean(false);
            this.ib_frompbl = new PBBoolean(false);
            // Called after all properties are assigned so the ancestor's initial update sees the
            // final values.
            this.OnInitialUpdate();
        }

        public c__dw_1()
        {
            this._init();
        }
    }

    public class c__cb_cancel : c__uo_superbutton
    {
        [PBEventToken((PBEventTokens)8)]
        [PBEvent("clicked")]
        public override PBLong clicked()
        {
            // The ancestor's clicked runs first, then the window closes without any Modify
            // reaching dw_report.
            base.clicked();
            Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow) (c__w_colset_sale) this.Parent);
            return (PBLong) 0;
        }

        internal void _init()
        {
            this.X = new PBInt(1298);
            this.Y = new PBInt(856);
            this.TabOrder = new PBInt(40);
            this.Text = new PBString("取消(&C)");
            // Cancel makes the Esc key trigger this button.
            this.Cancel = new PBBoolean(true);
            // The handler is attached explicitly so a click reaches the override above.
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_cancel()
        {
            this._init();
        }
    }

    public class c__cb_ok : c__uo_superbutton
    {
        [PBEventToken((PBEventTokens)8)]
        [PBEvent("clicked")]
        public override PBLong clicked()
        {
            PBLong pblong1;
            PBLong pblong2;
            PBLong pblong3;
            PBString pbstring1;
            PBString pbstring2;
            PBString pbstring3;
            PBString pbstring4;
            PBString pbstring5;
            PBString pbstring6;
            PBString pbstring7;
            PBString pbstring8;
            pblong1 = PBLong.DefaultValue;
            pblong2 = PBLong.DefaultValue;
            pblong3 = PBLong.DefaultValue;
            pbstring1 = PBString.DefaultValue;
            pbstring2 = PBString.DefaultValue;
            pbstring3 = PBString.DefaultValue;
            pbstring4 = PBString.DefaultValue;
            pbstring5 = PBString.DefaultValue;
            pbstring6 = PBString.DefaultValue;
            pbstring7 = PBString.DefaultValue;
            pbstring8 = PBString.DefaultValue;
            // The ancestor's clicked runs before the rows are processed.
            base.clicked();
            checked
            {
                // RowCount is read again on every pass, and rows are processed top to bottom in
                // the grid's current order.
                for (pblong1 = new PBLong(1); pblong1 <= ((c__w_colset_sale) this.Parent).dw_1.RowCount(); pblong1 += (PBLong) 1)
                {
                    // The column name stored by open keys every object name and Modify command
                    // that follows.
                    pbstring3 = (PBString) ((PBExtObject) ((c__w_colset_sale) this.Parent).dw_1.Object)["colname", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]
                    {
            pblong1
                    }), PBBoolean.True];
                    // The edited tab order and width are read as longs and turned back into
                    // strings when the commands are built.
                    pblong2 = (PBLong) ((PBExtObject) ((c__w_colset_sale) this.Parent).dw_1.Object)["input", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]
                    {
            pblong1
                    }), PBBoolean.True];
                    pblong3 = (PBLong) ((PBExtObject) ((c__w_colset_sale) this.Parent).dw_1.Object)["width", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]
                    {
            pblong1
                    }), PBBoolean.True];
                    // Companion object names come from the column name. For column qty they are
                    // qty_t, sum_qty, group_qty and group1_qty.
                    pbstring1 = pbstring3 + (PBString) "_t";
                    pbstring2 = new PBString("sum_") + pbstring3;
                    pbstring4 = new PBString("group_") + pbstring3;
                    pbstring5 = new PBString("group1_") + pbstring3;
                    pbstring6 = (PBString) ((PBExtObject) ((c__w_colset_sale) this.Parent).dw_1.Object)["visiable", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]
                    {
            pblong1
                    }), PBBoolean.True];
                    // The del flag decides the branch. Only the exact value "y" destroys; any
                    // other value takes the update path.
                    pbstring8 = (PBString) ((PBExtObject) ((c__w_colset_sale) this.Parent).dw_1.Object)["del", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]
                    {
            pblong1
                    }), PBBoolean.True];
                    // On delete, the column is destroyed together with its header, sum and both
                    // group objects, in that order.
                    if (pbstring8 == (PBString) "y")
                    {
                        pbstring7 = pbstring3;
                        ((c__w_colset_sale) this.Parent).dw_report.Modify(new PBString("destroy ") + pbstring3);
                        ((c__w_colset_sale) this.Parent).dw_report.Modify(new PBString("destroy ") + pbstring1);
                        ((c__w_colset_sale) this.Parent).dw_report.Modify(new PBString("destroy ") + pbstring2);
                        ((c__w_colset_sale) this.Parent).dw_report.Modify(new PBString("destroy ") + pbstring4);
                        ((c__w_colset_sale) this.Parent).dw_report.Modify(new PBString("destroy ") + pbstring5);
                    }
                    else
                    {
                        // Builds commands of the form qty.TabSequence='20', with the number
                        // written as a quoted string.
                        pbstring7 = pbstring3 + (PBString) ".TabSequence='" + PBSystemFunctions.String((PBAny) pblong2) + (PBString) "'";
                        ((c__w_colset_sale) this.Parent).dw_report.Modify(pbstring7);
                        // Width is written in the same way, for example qty.width='300'.
                        pbstring7 = pbstring3 + (PBString) ".width='" + PBSystemFunctions.String((PBAny) pblong3) + (PBString) "'";
                        ((c__w_colset_sale) this.Parent).dw_report.Modify(pbstring7);
                        // The same visible flag goes to the column and to all four companions, so
                        // its header, sum and group fields show or hide with it.
                        pbstring7 = pbstring3 + (PBString) ".Visible='" + pbstring6 + (PBString) "'";
                        ((c__w_colset_sale) this.Parent).dw_report.Modify(pbstring7);
                        pbstring7 = pbstring1 + (PBString) ".Visible='" + pbstring6 + (PBString) "'";
                        ((c__w_colset_sale) this.Parent).dw_report.Modify(pbstring7);
                        pbstring7 = pbstring2 + (PBString) ".Visible='" + pbstring6 + (PBString) "'";
                        ((c__w_colset_sale) this.Parent).dw_report.Modify(pbstring7);
                        pbstring7 = pbstring4 + (PBString) ".Visible='" + pbstring6 + (PBString) "'";
                        ((c__w_colset_sale) this.Parent).dw_report.Modify(pbstring7);
                        pbstring7 = pbstring5 + (PBString) ".Visible='" + pbstring6 + (PBString) "'";
                        ((c__w_colset_sale) this.Parent).dw_report.Modify(pbstring7);
                    }
                }
                // The window closes only after every row has been applied, and the loop runs
                // inside a checked block, so overflow raises instead of wrapping.
                Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow) (c__w_colset_sale) this.Parent);
                return (PBLong) 0;
            }
        }

        internal void _init()
        {
            this.X = new PBInt(1298);
            this.Y = new PBInt(720);
            this.TabOrder = new PBInt(30);
            this.Text = new PBString("确定(&O)");
            // Default makes Enter trigger this button.
            this.Default = new PBBoolean(true);
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_ok()
        {
            this._init();
        }
    }

    public class c__cb_clear : c__uo_superbutton
    {
        [PBEvent("clicked")]
        [PBEventToken((PBEventTokens)8)]
        public override PBLong clicked()
        {
            // The loop counter starts at its default value and is reset to 1 in the loop header.
            PBLong pblong1 = PBLong.DefaultValue;
            base.clicked();
            checked
            {
                // Sets visiable to "0" on every row. Only dw_1 changes; the report is updated when
                // OK is clicked.
                for (pblong1 = new PBLong(1); pblong1 <= ((c__w_colset_sale) this.Parent).dw_1.RowCount(); pblong1 += (PBLong) 1)
                    ((PBExtObject) ((c__w_colset_sale) this.Parent).dw_1.Object)["visiable", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]
                    {
            pblong1
                    })] = (PBAny) new PBString("0");
                return (PBLong) 0;
            }
        }

        internal void _init()
        {
            this.X = new PBInt(1298);
            this.Y = new PBInt(204);
            this.TabOrder = new PBInt(20);
            // Sits second from the top, below the select-all button, with tab order 20.
            this.Text = new PBString("全清");
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_clear()
        {
            this._init();
        }
    }

    public class c__cb_select : c__uo_superbutton
    {
        [PBEvent("clicked")]
        [PBEventToken((PBEventTokens)8)]
        public override PBLong clicked()
        {
            PBLong pblong1 = PBLong.DefaultValue;
            base.clicked();
            checked
            {
                // Sets visiable to "1" on every row. As with clearing, the report changes only
                // when OK applies the grid.
                for (pblong1 = new PBLong(1); pblong1 <= ((c__w_colset_sale) this.Parent).dw_1.RowCount(); pblong1 += (PBLong) 1)
                    ((PBExtObject) ((c__w_colset_sale) this.Parent).dw_1.Object)["visiable", new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1]
                    {
            pblong1
                    })] = (PBAny) new PBString("1");
                return (PBLong) 0;
            }
        }

        internal void _init()
        {
            this.X = new PBInt(1298);
            this.Y = new PBInt(76);
            this.TabOrder = new PBInt(10);
            // Top button, with tab order 10.
            this.Text = new PBString("全选");
            this.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }

        public c__cb_select()
        {
            this._init();
        }
    }
}

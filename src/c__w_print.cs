/*
 * Previews and prints one waybill per row of a DataWindow handed in through the Message object,
 * and keeps a log of what was printed. The open event turns each input row into one slot of
 * several parallel instance arrays, and il_row picks the slot that of_setprint renders.
 * of_setprint rebuilds the hidden dw_temp from that slot's layout, copies its syntax into the
 * visible dw_print, shares the input rows and filters them down to one order, then calls
 * of_trade_get to fetch that order's item lines from the Taobao gateway and write a summary into
 * row 1. The navigation buttons only move il_row and call of_setprint again. The print buttons
 * print dw_print, record the order through of_printlog_input, write printlog.xml and then trigger
 * ue_update_printlog on the input DataWindow.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using Functions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroup("w_print",PBGroupType.Window,@"d:\fprint\print.pbl",null)]
[PBFieldInfoCollection(new object[] { "Width",4073,typeof(PBInt),"Height",2196,typeof(PBInt),"TitleBar",true,typeof(PBBoolean),"Title",@"打印",typeof(PBString),"ControlMenu",true,typeof(PBBoolean),"MinBox",true,typeof(PBBoolean),"MaxBox",true,typeof(PBBoolean),"Resizable",true,typeof(PBBoolean),"BackColor",67108864,typeof(PBLong),"Icon",@"AppIcon!",typeof(PBString),"Center",true,typeof(PBBoolean) })]
public partial class c__w_print : PBWindow
{
	#region fields

    // Hidden list loaded from sumlog.xml in open; of_trade_get scans its all_fenxiao_id column for
    // the current order and, for each match, fetches the order named in add_all_fenxiao_id as
    // well.
    public c__dw_sum_log dw_sum_log;

    // Hidden item list loaded from sname.xml in open; of_trade_get finds an item by num_iid here
    // and, on a hit, prints its seller_cids value in place of the item title from the API.
    public c__dw_sname dw_sname;

    // Hidden buffer for the order lines from the API response; of_trade_get resets it on every
    // call, imports the main response and then appends the linked orders' responses.
    public c__dw_sale dw_sale;

    // Hidden copy of printlog.xml: of_print_log loads it, of_printlog_input inserts or updates one
    // row per printed order, and of_printlog_save writes the whole buffer back.
    public c__dw_print_log dw_print_log;

    public c__st_3 st_3;

    public c__cb_pagesize cb_pagesize;

    public c__st_5 st_5;

    public c__st_4 st_4;

    public c__cb_save cb_save;

    // Left-margin box, kept in step with dw_print by of_setprint and of_showlefttop; its modified
    // event pushes the value into dw_print's layout, and cb_save reads it again when saving.
    public c__sle_left sle_left;

    public c__st_2 st_2;

    public c__st_1 st_1;

    // Hidden DataWindow given the same data object as dw_temp. Its own class has no constructor
    // override, so its layout keeps the objects that dw_temp strips or shifts. cb_save writes the
    // margins into it and imports its syntax back into the library named in its Tag.
    public c__dw_report dw_report;

    // Hidden scratch DataWindow whose constructor removes NOPRINT objects, turns checkbox columns
    // into a text code table and shifts every object by the app.ini offsets; dw_print is rebuilt
    // from its syntax.
    public c__dw_temp dw_temp;

    public c__cb_close cb_close;

    public c__cb_last cb_last;

    public c__cb_next cb_next;

    public c__cb_prior cb_prior;

    public c__cb_first cb_first;

    public c__cb_set cb_set;

    public c__cb_mprint cb_mprint;

    public c__cb_print cb_print;

    public c__gb_2 gb_2;

    // Visible preview; ue_con recreates it from dw_temp's syntax for each order, and it then
    // shares idw_input's rows under a one-order filter.
    public c__dw_print dw_print;

    public c__gb_3 gb_3;

    // Top-margin box, the counterpart of sle_left; its modified event sets
    // DataWindow.Print.Margin.Top on dw_print.
    public c__sle_top sle_top;

    // Input DataWindow taken from the parameter structure in open; each row is one order. Its rows
    // are shared into dw_print, and after each print the window triggers its ue_update_printlog
    // event by name.
    [PBVariableAttribute(VariableTypeKind.Instance,@"idw_input",null,"w_print",null,null,0,@"")]
	public c__d_dw_ancestor idw_input;

	#endregion

	#region method 'of_move'

    
    // Shifts every object in dw_print sideways by the same amount. ab_left true adds al_move to
    // each X, false subtracts it; for example ab_left false and al_move 100 move an object at X
    // 500 to 400. Lines keep their length because X1 and X2 both move, and Y values are not
    // touched. The object names come from DataWindow.Objects, a tab-separated list that
    // of_getcount and of_getname walk through one entry at a time.
    [PBFunctionAttribute(@"of_move",new string[] {@"boolean",@"long"},0,PBFunctionType.Function)]
    public virtual void of_move(PBBoolean ab_left, PBLong al_move)
    {
        var ls_all = PBString.DefaultValue;
        var ls_tag = PBString.DefaultValue;
        var ls_x = PBString.DefaultValue;
        var ls_type = PBString.DefaultValue;
        var ll_count = PBLong.DefaultValue;
        var ll_y = PBLong.DefaultValue;
        var posx = PBLong.DefaultValue;
        var pos_x1 = PBLong.DefaultValue;
        var pos_x2 = PBLong.DefaultValue;
        var move = PBLong.DefaultValue;

#line 1 "W_PRINT.OF_MOVE"
        //移动df_printset 内所有组件，已实现预览时移动边距 //
#line 1 "W_PRINT.OF_MOVE"
        if ((bool)ab_left) { //左移 
#line 1 "W_PRINT.OF_MOVE"
            move = al_move;
        } else { //右移 
#line 1 "W_PRINT.OF_MOVE"
            // Negating through 0 - al_move lets the loop below apply a single += for both
            // directions.
            move = (PBLong)new PBInt(0) - al_move;
        }
        //modify pos
#line 1 "W_PRINT.OF_MOVE"
        ls_all = this.dw_print.Describe(new PBString(@"DataWindow.Objects"));
#line 1 "W_PRINT.OF_MOVE"
        // A blank object list gives a count of 0, and the loop then does nothing.
        ll_count = this.of_getcount(ls_all);
#line 1 "W_PRINT.OF_MOVE"
        for (ll_y = new PBInt(1); (bool)(ll_y <= ll_count); ll_y++)
        {
#line 1 "W_PRINT.OF_MOVE"
            ls_tag = this.of_getname(ls_all, ll_y);
#line 1 "W_PRINT.OF_MOVE"
            this.dw_print.Describe(ls_tag + new PBString(@"."+"tag"));
#line 1 "W_PRINT.OF_MOVE"
            // The type decides which coordinates apply: lines have no X of their own, only X1/X2
            // (and Y1/Y2).
            ls_type = this.dw_print.Describe(ls_tag + new PBString(@"."+"type"));
#line 1 "W_PRINT.OF_MOVE"
            if ((bool)(ls_type == new PBString(@"line"))) //line 
            {
#line 1 "W_PRINT.OF_MOVE"
                // Both endpoints are read before either is written, so each Modify sets an
                // absolute value and does not depend on the other.
                pos_x1 = PBSystemFunctions.Long((PBAny)(this.dw_print.Describe(ls_tag + new PBString(@"."+"X1"))));
#line 1 "W_PRINT.OF_MOVE"
                pos_x2 = PBSystemFunctions.Long((PBAny)(this.dw_print.Describe(ls_tag + new PBString(@"."+"X2"))));
#line 1 "W_PRINT.OF_MOVE"
                pos_x1 += move;
#line 1 "W_PRINT.OF_MOVE"
                pos_x2 += move;
#line 1 "W_PRINT.OF_MOVE"
                this.dw_print.Modify(ls_tag + new PBString(@"."+"X1"+@"="+@"") + PBSystemFunctions.String((PBAny)pos_x1));
#line 1 "W_PRINT.OF_MOVE"
                this.dw_print.Modify(ls_tag + new PBString(@"."+"X2"+@"="+@"") + PBSystemFunctions.String((PBAny)pos_x2));
            }
            else
            {
#line 1 "W_PRINT.OF_MOVE"
                // Every other object type is moved through its single X property.
                posx = PBSystemFunctions.Long((PBAny)(this.dw_print.Describe(ls_tag + new PBString(@"."+"X"))));
#line 1 "W_PRINT.OF_MOVE"
                posx += move;
#line 1 "W_PRINT.OF_MOVE"
                // Modify takes a "name.X=value" string, so the shifted number is turned back into
                // text here.
                this.dw_print.Modify(ls_tag + new PBString(@"."+"X"+@"="+@"") + PBSystemFunctions.String((PBAny)posx));
            }
        }
    }
#line default
	#endregion

	#region method 'of_check_dog'

    
    // The body is empty, so a call has no effect and returns nothing.
    [PBFunctionAttribute(@"of_check_dog",new string[] {},0,PBFunctionType.Function)]
    public virtual void of_check_dog()
    {

    }
#line default
	#endregion

	#region method 'of_getcount'

    
    // Counts the tab-separated names in a DataWindow.Objects string. After a trim, a blank string
    // returns 0. Each pass counts one name and cuts the text after the next tab; the pass that
    // finds no tab ends the loop. Trace for "a<tab>b<tab>c": pass 1 counts 1 and leaves "b<tab>c",
    // pass 2 counts 2 and leaves "c", and pass 3 counts 3, finds no tab and stops, so the result
    // is 3.
    [PBFunctionAttribute(@"of_getcount",new string[] {@"string"},0,PBFunctionType.Function)]
    public virtual PBInt of_getcount(PBString as_allname)
    {
        var ll_count = PBLong.DefaultValue;
        var ls_all = PBString.DefaultValue;
        var ll_loca = PBLong.DefaultValue;
        var ll_len = PBLong.DefaultValue;

#line 1 ""
        ll_count = new PBInt(0);
#line 1 ""
        ls_all = PBSystemFunctions.Trim(as_allname);
#line 1 ""
        ll_len = PBSystemFunctions.Len(ls_all);
#line 1 ""
        // Without this early return a blank list would still be counted as one name, since the
        // loop body runs at least once.
        if ((bool)(ll_len == new PBInt(0)))
        {
#line 1 ""
            return new PBInt(0);
        }
#line 1 ""
        do
        {
#line 1 ""
            ll_count += new PBInt(1);
#line 1 ""
            // When Pos finds no tab it returns 0, so the Mid below keeps the whole remainder and
            // the loop condition ends the count.
            ll_loca = PBSystemFunctions.Pos(ls_all, new PBString("\t"));
#line 1 ""
            // Starting at ll_loca + 1 with length ll_len - ll_loca takes exactly the text after
            // the tab; for "ab<tab>cd", Pos is 3 and Mid(…, 4, 2) gives "cd".
            ls_all = PBSystemFunctions.Mid(ls_all, ll_loca + new PBInt(1), ll_len - ll_loca);
#line 1 ""
            ll_len = PBSystemFunctions.Len(ls_all);
        } while((bool)!(ll_loca == new PBInt(0)));
#line 1 ""
        return (PBInt)ll_count;
    }
#line default
	#endregion

	#region method 'of_getname'

    
    // Returns the al_row-th name (1-based) from a tab-separated list, using the same tab-cutting
    // step as of_getcount. It skips al_row - 1 names, then takes the text up to the next tab. For
    // "a<tab>b<tab>c" and row 2, one skip leaves "b<tab>c", the tab is at 2 and the result is "b".
    // A row past the end keeps giving the last name, because a cut with no tab leaves the text
    // unchanged.
    [PBFunctionAttribute(@"of_getname",new string[] {@"string",@"long"},0,PBFunctionType.Function)]
    public virtual PBString of_getname(PBString as_allname, PBLong al_row)
    {
        var ls_all = PBString.DefaultValue;
        var ls_name = PBString.DefaultValue;
        var ll_count = PBLong.DefaultValue;
        var ll_loca = PBLong.DefaultValue;
        var ll_len = PBLong.DefaultValue;
        var ll_i = PBLong.DefaultValue;

#line 1 "W_PRINT.OF_GETNAME"
        ll_count = al_row;
#line 1 "W_PRINT.OF_GETNAME"
        // Row numbers below 1 return an empty name and nothing is parsed.
        if ((bool)(ll_count < new PBInt(1)))
        {
#line 1 "W_PRINT.OF_GETNAME"
            return new PBString("");
        }
#line 1 "W_PRINT.OF_GETNAME"
        ls_all = PBSystemFunctions.Trim(as_allname);
#line 1 "W_PRINT.OF_GETNAME"
        ll_len = PBSystemFunctions.Len(ls_all);
#line 1 "W_PRINT.OF_GETNAME"
        // The loop runs al_row - 1 times, so row 1 skips nothing and reads the first name
        // directly.
        for (ll_i = new PBInt(1); (bool)(ll_i <= ll_count - new PBInt(1)); ll_i++)
        {
#line 1 "W_PRINT.OF_GETNAME"
            ll_loca = PBSystemFunctions.Pos(ls_all, new PBString("\t"));
#line 1 "W_PRINT.OF_GETNAME"
            ls_all = PBSystemFunctions.Mid(ls_all, ll_loca + new PBInt(1), ll_len - ll_loca);
#line 1 "W_PRINT.OF_GETNAME"
            ll_len = PBSystemFunctions.Len(ls_all);
        }
#line 1 "W_PRINT.OF_GETNAME"
        ll_loca = PBSystemFunctions.Pos(ls_all, new PBString("\t"));
#line 1 "W_PRINT.OF_GETNAME"
        // No tab means the remaining text is the last name, so it is returned whole.
        if ((bool)(ll_loca < new PBInt(1)))
        {
#line 1 "W_PRINT.OF_GETNAME"
            ls_name = ls_all;
        }
        else
        {
#line 1 "W_PRINT.OF_GETNAME"
            // Position minus one drops the tab itself; for "b<tab>c", Pos is 2 and Mid(…, 1, 1)
            // gives "b".
            ls_name = PBSystemFunctions.Mid(ls_all, new PBInt(1), ll_loca - new PBInt(1));
        }
#line 1 "W_PRINT.OF_GETNAME"
        return ls_name;
    }
#line default
	#endregion

	#region method 'of_showlefttop'

    
    // Copies dw_print's current left and top print margins into the two edit boxes. dw_print's
    // ue_clickup calls it after a mouse release, so margins dragged on the preview rulers show up
    // in the boxes.
    [PBFunctionAttribute(@"of_showlefttop",new string[] {},0,PBFunctionType.Function)]
    public virtual void of_showlefttop()
    {

#line 1 "W_PRINT.OF_SHOWLEFTTOP"
        this.sle_left.Text = this.dw_print.Describe(new PBString(@"DataWindow.Print.Margin.Left"));
#line 1 "W_PRINT.OF_SHOWLEFTTOP"
        this.sle_top.Text = this.dw_print.Describe(new PBString(@"DataWindow.Print.Margin.Top"));
    }
#line default
	#endregion

	#region method 'of_setprint'

    
    // Renders the order at il_row into dw_print, and the order of steps matters. dw_temp must get
    // its data object and run its constructor first, because ue_con copies dw_temp's adjusted
    // syntax into dw_print. ShareData and the filter must follow ue_con, since Create replaces
    // dw_print's whole definition. The SetItem calls come last because they need the filtered row
    // 1 and the totals from of_trade_get. Both il_row and the arrays must be valid, which open and
    // the navigation buttons ensure.
    [PBFunctionAttribute(@"of_setprint",new string[] {},0,PBFunctionType.Function)]
    public virtual void of_setprint()
    {

#line 1 "w_print.of_setprint"
        // is_data_id holds "d_" plus the input row's data_id, so each order can use its own layout
        // object.
        this.dw_temp.DataObject = (PBString)(this.is_data_id[this.il_row]);
#line 1 "w_print.of_setprint"
        // Calling the constructor event directly reruns the strip-and-shift pass on the newly
        // assigned data object; setting DataObject alone does not run that code.
        this.dw_temp.constructor();
#line 1 "w_print.of_setprint"
        this.dw_report.DataObject = (PBString)(this.is_data_id[this.il_row]);
#line 1 "w_print.of_setprint"
        // dw_report gets the same object but runs only its ancestor's constructor, so its layout
        // stays unshifted for cb_save to write back.
        this.dw_report.constructor();
#line 1 "w_print.of_setprint"
        this.dw_report.Retrieve();

#line 1 "w_print.of_setprint"
        // ue_con recreates dw_print from dw_temp's syntax and sets its transaction and unit
        // factor.
        this.dw_print.ue_con();

#line 1 "w_print.of_setprint"
        // After this, dw_print shows idw_input's rows instead of holding its own, so SetItem below
        // writes into the input's data.
        this.idw_input.ShareData(this.dw_print);
#line 1 "w_print.of_setprint"
        // The filter reads all_fenxiao_id='<id>' for this slot, so only that order's rows stay in
        // dw_print's primary view.
        this.dw_print.SetFilter((PBString)(this.is_filter[this.il_row]));
#line 1 "w_print.of_setprint"
        this.dw_print.Filter();

#line 1 "w_print.of_setprint"
        // Fires the rowfocuschanged event by hand with row 1, the first row left after filtering.
        this.dw_print.rowfocuschanged(new PBInt(1));

#line 1 "w_print.of_setprint"
        // of_trade_get clears the title, outer and num fields first, so on failure nothing from an
        // earlier order is written.
        this.of_trade_get((PBString)(this.is_all_fenxiao_id[this.il_row]));

#line 1 "w_print.of_setprint"
        // Row 1 is the first row of the filtered order; title, num and item_outer_id get the text
        // and quantity built by of_trade_get.
        this.dw_print.SetItem(new PBInt(1), new PBString(@"title"), this.is_title);
#line 1 "w_print.of_setprint"
        this.dw_print.SetItem(new PBInt(1), new PBString(@"num"), (PBAny)this.il_num);
#line 1 "w_print.of_setprint"
        this.dw_print.SetItem(new PBInt(1), new PBString(@"item_outer_id"), this.is_outer);

#line 1 "w_print.of_setprint"
        ((PBExtObject)(((PBExtObject)(((PBExtObject)(this.dw_print.Object))[new PBString(@"datawindow"),PBBoolean.False].Value))[new PBString(@"print"),PBBoolean.False].Value))[new PBString(@"preview")] = (PBAny)new PBBoolean(true);
#line 1 "w_print.of_setprint"
        ((PBExtObject)(((PBExtObject)(((PBExtObject)(((PBExtObject)(this.dw_print.Object))[new PBString(@"datawindow"),PBBoolean.False].Value))[new PBString(@"print"),PBBoolean.False].Value))[new PBString(@"preview"),PBBoolean.False].Value))[new PBString(@"rulers")] = (PBAny)new PBBoolean(true);

#line 1 "w_print.of_setprint"
        // The margins are read only after the new syntax is in place, so the boxes show this
        // layout's values rather than the last order's.
        this.sle_left.Text = this.dw_print.Describe(new PBString(@"DataWindow.Print.Margin.Left"));
#line 1 "w_print.of_setprint"
        this.sle_top.Text = this.dw_print.Describe(new PBString(@"DataWindow.Print.Margin.Top"));

    }
#line default
	#endregion

	#region method 'of_print_log'

    
    // Loads printlog.xml from the application path into dw_print_log. Reset comes first so a
    // reload does not duplicate rows. If the file is missing, the buffer is left as it is.
    [PBFunctionAttribute(@"of_print_log",new string[] {},0,PBFunctionType.Function)]
    public virtual void of_print_log()
    {
        var ls_logfile = PBString.DefaultValue;

#line 1 ""
        // of_printlog_save builds the same path, so the log is read from and written to one file.
        ls_logfile = c__eprint.GetCurrentApplication().gs_path + new PBString(@"\"+"printlog.xml");
#line 1 ""
        if ((bool)Functions.FileExists(ls_logfile))
        {
#line 1 ""
            this.dw_print_log.Reset();
#line 1 ""
            this.dw_print_log.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_logfile);
        }
    }
#line default
	#endregion

	#region method 'of_printlog_input'

    
    // Records the order at il_row in the in-memory log, using all_id as the key. Find searches all
    // rows for all_id='<id>'. A match is updated in place, and anything else (0 for no match, or a
    // negative error code) appends a new row. Either way the row gets data_id, kuaidi_no and the
    // current date and time. Nothing is written to disk until of_printlog_save.
    [PBFunctionAttribute(@"of_printlog_input",new string[] {},0,PBFunctionType.Function)]
    public virtual void of_printlog_input()
    {
        var ls_all_id = PBString.DefaultValue;
        var ls_data_id = PBString.DefaultValue;
        var ls_kuaidino = PBString.DefaultValue;
        var pos = PBLong.DefaultValue;
        var new_row = PBLong.DefaultValue;

#line 1 "w_print.of_printlog_input"
        ls_all_id = (PBString)(this.is_all_id[this.il_row]);
#line 1 "w_print.of_printlog_input"
        // is_idata_id is the raw data_id, without the "d_" prefix that is_data_id carries.
        ls_data_id = (PBString)(this.is_idata_id[this.il_row]);
#line 1 "w_print.of_printlog_input"
        // is_kuaidi_no comes from the input's logistics_id column, filled in open.
        ls_kuaidino = (PBString)(this.is_kuaidi_no[this.il_row]);
#line 1 "w_print.of_printlog_input"
        pos = this.dw_print_log.Find(new PBString(@"all_id='") + ls_all_id + new PBString(@"'"), new PBInt(1), this.dw_print_log.RowCount());
#line 1 "w_print.of_printlog_input"
        if ((bool)(pos > new PBInt(0)))
        {
#line 1 "w_print.of_printlog_input"
            // Setting all_id on the found row writes the same value that matched, so the key
            // column stays consistent.
            this.dw_print_log.Object[new PBString(@"all_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
													  pos })] = (PBAny)ls_all_id;
#line 1 "w_print.of_printlog_input"
            this.dw_print_log.Object[new PBString(@"data_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
													  pos })] = (PBAny)ls_data_id;
#line 1 "w_print.of_printlog_input"
            this.dw_print_log.Object[new PBString(@"kuaidi_no"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
													  pos })] = (PBAny)ls_kuaidino;
#line 1 "w_print.of_printlog_input"
            // The print time is rebuilt from today's date and the current time, so reprinting an
            // order replaces its earlier timestamp.
            this.dw_print_log.Object[new PBString(@"printdate"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
													  pos })] = (PBAny)PBSystemFunctions.DateTime(PBSystemFunctions.Today(), PBSystemFunctions.Now());
        }
        else
        {
#line 1 "w_print.of_printlog_input"
            // InsertRow(0) appends at the end of the buffer.
            new_row = this.dw_print_log.InsertRow(new PBInt(0));
#line 1 "w_print.of_printlog_input"
            this.dw_print_log.Object[new PBString(@"all_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
													  new_row })] = (PBAny)ls_all_id;
#line 1 "w_print.of_printlog_input"
            this.dw_print_log.Object[new PBString(@"data_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
													  new_row })] = (PBAny)ls_data_id;
#line 1 "w_print.of_printlog_input"
            this.dw_print_log.Object[new PBString(@"kuaidi_no"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
													  new_row })] = (PBAny)ls_kuaidino;
#line 1 "w_print.of_printlog_input"
            this.dw_print_log.Object[new PBString(@"printdate"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
													  new_row })] = (PBAny)PBSystemFunctions.DateTime(PBSystemFunctions.Today(), PBSystemFunctions.Now());
        }
    }
#line default
	#endregion

	#region method 'of_printlog_save'

    
    // Writes the whole dw_print_log buffer to printlog.xml as XML, with no column headings,
    // replacing the file each time. Both print buttons call it right after of_printlog_input.
    [PBFunctionAttribute(@"of_printlog_save",new string[] {},0,PBFunctionType.Function)]
    public virtual void of_printlog_save()
    {
        var ls_logfile = PBString.DefaultValue;

#line 1 ""
        ls_logfile = c__eprint.GetCurrentApplication().gs_path + new PBString(@"\"+"printlog.xml");
#line 1 ""
        this.dw_print_log.SaveAs(ls_logfile, new PBSaveAsTypeValue(PBSaveAsType.XML), new PBBoolean(false));
    }
#line default
	#endregion

	#region method 'of_trade_get'

    
    // Fetches the order lines for purchase order is_tid and builds the printed summary. It posts a
    // signed taobao.fenxiao.orders.get request and retries once if the post fails. Before
    // importing, it checks the response text for a call-limit response, an invalid session, an
    // error response or zero results. The XML is loaded into dw_sale, the linked orders from
    // dw_sum_log are appended, and every line is then folded into is_title, is_outer and il_num.
    // It returns 0 on success, -1 on a connection error, an API error or no results, and -99 when
    // reauthorisation is needed.
    [PBFunctionAttribute(@"of_trade_get",new string[] {@"string"},0,PBFunctionType.Function)]
    public virtual PBInt of_trade_get(PBString is_tid)
    {
        PBInet lnv_internet = null;
        c__u_internetresult lnv_result = null;
        var ls_url = PBString.DefaultValue;
        var ls_timestamp = PBString.DefaultValue;
        var ls_args = PBString.DefaultValue;
        var li_ret = PBLong.DefaultValue;
        var ls_header = PBString.DefaultValue;
        var ls_data = PBString.DefaultValue;
        var ls_gk = PBString.DefaultValue;
        var ls_sort = PBString.DefaultValue;
        var ls_md5 = PBString.DefaultValue;
        var row = PBLong.DefaultValue;
        var ls_result = PBString.DefaultValue;
        var ls_item_msg = PBString.DefaultValue;
        var ls_num_iid = PBString.DefaultValue;
        var pos = PBLong.DefaultValue;
        TaobaoAPI_BasicModule.BasicClass lnv_func = null;

#line 1 "w_print.of_trade_get"
        // The totals are cleared before the API checks, so a failed fetch leaves them empty, and
        // are then rebuilt from every row in dw_sale.
        this.is_title = new PBString(@"");
#line 1 "w_print.of_trade_get"
        this.is_outer = new PBString(@"");
#line 1 "w_print.of_trade_get"
        this.il_num = new PBInt(0);
#line 1 "w_print.of_trade_get"
        // Each call makes its own internet and result objects; the response body is read later
        // from lnv_result.resdata.
        lnv_internet = (PBInet)(this.CreateInstance(typeof(PBInet)));
#line 1 "w_print.of_trade_get"
        lnv_result = (c__u_internetresult)(this.CreateInstance(typeof(c__u_internetresult)));

#line 1 "w_print.of_trade_get"
        lnv_func = new TaobaoAPI_BasicModule.BasicClass();

#line 1 "w_print.of_trade_get"
        // The header ends in a blank line and declares a form-encoded body, matching the
        // key=value&… string built below.
        ls_header = new PBString(@"Content-Type: application/x-www-form-urlencoded"+"\n\n");

#line 1 "w_print.of_trade_get"
        // The same timestamp string goes into both the sent arguments and the signed copy, so the
        // two agree.
        ls_timestamp = PBSystemFunctions.String((PBAny)PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
#line 1 "w_print.of_trade_get"
        ls_url = new PBString(@"https://gw.api.taobao.com/router/rest?");
#line 1 "w_print.of_trade_get"
        // The parameters are appended in name order, and ls_sort below repeats that order, so the
        // signing string and the request list the same pairs.
        ls_args = new PBString(@"app_key=") + c__eprint.GetCurrentApplication().gs_app_key;
#line 1 "w_print.of_trade_get"
        ls_args += new PBString(@"&format=xml");
#line 1 "w_print.of_trade_get"
        ls_args += new PBString(@"&method=taobao.fenxiao.orders.get");

#line 1 "w_print.of_trade_get"
        // ls_sort branches off before nicks is added, so it keeps the nickname as stored, while
        // ls_args gets the GB2UTF8-converted form that is sent.
        ls_sort = ls_args + new PBString(@"&nicks=") + c__eprint.GetCurrentApplication().gs_nicks;

#line 1 "w_print.of_trade_get"
        ls_args = ls_args + new PBString(@"&nicks=") + (PBString)lnv_func.GB2UTF8((string)(c__eprint.GetCurrentApplication().gs_nicks));

#line 1 "w_print.of_trade_get"
        // page_size 50 caps one response at fifty entries; this call never asks for a second page.
        ls_args += new PBString(@"&page_size=50");
#line 1 "w_print.of_trade_get"
        ls_args = ls_args + new PBString(@"&purchase_order_id=") + is_tid;

#line 1 "w_print.of_trade_get"
        ls_args = ls_args + new PBString(@"&session=") + c__eprint.GetCurrentApplication().gs_session;
#line 1 "w_print.of_trade_get"
        ls_args += new PBString(@"&sign_method=md5");
#line 1 "w_print.of_trade_get"
        ls_args = ls_args + new PBString(@"&timestamp=") + ls_timestamp;

#line 1 "w_print.of_trade_get"
        ls_args += new PBString(@"&v=2.0");

#line 1 "w_print.of_trade_get"
        // The signing copy gets the same remaining pairs as ls_args, from page_size through v.
        ls_sort += new PBString(@"&page_size=50");
#line 1 "w_print.of_trade_get"
        ls_sort = ls_sort + new PBString(@"&purchase_order_id=") + is_tid;

#line 1 "w_print.of_trade_get"
        ls_sort = ls_sort + new PBString(@"&session=") + c__eprint.GetCurrentApplication().gs_session;
#line 1 "w_print.of_trade_get"
        ls_sort += new PBString(@"&sign_method=md5");
#line 1 "w_print.of_trade_get"
        ls_sort = ls_sort + new PBString(@"&timestamp=") + ls_timestamp;

#line 1 "w_print.of_trade_get"
        ls_sort += new PBString(@"&v=2.0");
#line 1 "w_print.of_trade_get"
        // The signing input is gs_sign, then getsign's result over ls_sort, then gs_sign again.
        ls_gk = c__eprint.GetCurrentApplication().gs_sign;

#line 1 "w_print.of_trade_get"
        ls_gk += c__getsign.getsign(ls_sort);

#line 1 "w_print.of_trade_get"
        ls_gk += c__eprint.GetCurrentApplication().gs_sign;

#line 1 "w_print.of_trade_get"
        // The MD5 of that input is upper-cased and appended as sign; it is not part of ls_sort, so
        // it does not sign itself.
        ls_args = ls_args + new PBString(@"&sign=") + PBSystemFunctions.Upper((PBString)(lnv_func.GenMD5((string)(ls_gk))));

#line 1 "w_print.of_trade_get"
        // PostURL sends ls_args as a UTF-8 blob and returns 1 on success; any other value triggers
        // one identical retry.
        li_ret = (PBLong)(lnv_internet.PostURL(ls_url, PBSystemFunctions.Blob(ls_args, new PBEncodingValue(PBEncoding.EncodingUTF8)).ToPBBlob(-1), ls_header, lnv_result));

#line 1 "w_print.of_trade_get"
        if ((bool)(li_ret != new PBInt(1)))
        {
#line 1 "w_print.of_trade_get"
            li_ret = (PBLong)(lnv_internet.PostURL(ls_url, PBSystemFunctions.Blob(ls_args, new PBEncodingValue(PBEncoding.EncodingUTF8)).ToPBBlob(-1), ls_header, lnv_result));
#line 1 "w_print.of_trade_get"
            if ((bool)(li_ret != new PBInt(1)))
            {
#line 1 "w_print.of_trade_get"
                // After the second failure the user sees a connection message and the method
                // returns -1 before touching dw_sale.
                Functions.MessageBox(new PBString(@"提示"), new PBString(@"连接淘宝服务器失败！请检查互联网是否连通，然后再次下载！"));
#line 1 "w_print.of_trade_get"
                return new PBInt(-1);
            }
        }

#line 1 "w_print.of_trade_get"
        ls_data = lnv_result.resdata;
#line 1 "w_print.of_trade_get"
        // The call-limit and invalid-session checks come before the generic error_response test,
        // so those cases get their own handling and return -99 instead of -1.
        if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_data), new PBString(@">App Call Limited<")))
        {
#line 1 "w_print.of_trade_get"
            // The app service is told the quota is used up, and the session window is opened so
            // the user can authorise again.
            c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
#line 1 "w_print.of_trade_get"
            Functions.MessageBox(new PBString(@"提示"), new PBString(@"淘宝API当日流量超限，请更换应用进行授权！"));
#line 1 "w_print.of_trade_get"
            Functions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
#line 1 "w_print.of_trade_get"
            return new PBInt(-99);
        }
#line 1 "w_print.of_trade_get"
        if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_data), new PBString(@"Invalid session")))
        {
#line 1 "w_print.of_trade_get"
            Functions.MessageBox(new PBString(@"提示"), new PBString(@"未取得授权，或授权已经失效，请重新授权！"));
#line 1 "w_print.of_trade_get"
            Functions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
#line 1 "w_print.of_trade_get"
            return new PBInt(-99);
        }
#line 1 "w_print.of_trade_get"
        if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_data), new PBString(@"<error_response>")))
        {
#line 1 "w_print.of_trade_get"
            // Inside an error response, a purchaseorder_intervaldate mention gets the seven-day
            // range message; any other error gets a general failure message.
            if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_data), new PBString(@"purchaseorder_intervaldate")))
            {
#line 1 "w_print.of_trade_get"
                Functions.MessageBox(new PBString(@"提示"), new PBString(@"采购单查询的起始日期和结束日期不能超过7天！"));
            }
            else
            {
#line 1 "w_print.of_trade_get"
                Functions.MessageBox(new PBString(@"提示"), new PBString(@"登录失败，请检查网络后，再次下载！"));
            }
#line 1 "w_print.of_trade_get"
            return new PBInt(-1);
        }
#line 1 "w_print.of_trade_get"
        // A response reporting zero total_results is treated as not found and nothing is imported.
        if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_data), new PBString(@"<total_results>0</total_results>")))
        {
#line 1 "w_print.of_trade_get"
            Functions.MessageBox(new PBString(@"提示"), new PBString(@"未找到符合条件的淘宝订单！"));
#line 1 "w_print.of_trade_get"
            return new PBInt(-1);
        }
#line 1 "w_print.of_trade_get"
        // Reset first, so lines from the previously shown order never mix into this one.
        this.dw_sale.Reset();
#line 1 "w_print.of_trade_get"
        this.dw_sale.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_data);

#line 1 "w_print.of_trade_get"
        // Every sum-log row whose all_fenxiao_id equals is_tid adds one more fetch for the order
        // in its add_all_fenxiao_id column. The returned XML is appended to dw_sale, so several
        // purchase orders print as one waybill.
        for (row = new PBInt(1); (bool)(row <= this.dw_sum_log.RowCount()); row++)
        {
#line 1 "w_print.of_trade_get"
            // ls_md5 holds the row's all_fenxiao_id and is compared with the order being fetched.
            ls_md5 = (PBString)(this.dw_sum_log.Object[new PBString(@"all_fenxiao_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
															row }),PBBoolean.True]);
#line 1 "w_print.of_trade_get"
            if ((bool)(ls_md5 == is_tid))
            {
#line 1 "w_print.of_trade_get"
                ls_result = this.of_sum_tradeget((PBString)(this.dw_sum_log.Object[new PBString(@"add_all_fenxiao_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
																	row }),PBBoolean.True]));
#line 1 "w_print.of_trade_get"
                // of_sum_tradeget returns the literal "error" on any failure after showing its own
                // message, so a failed linked order is skipped and the others still load.
                if ((bool)(ls_result != new PBString(@"error")))
                {
#line 1 "w_print.of_trade_get"
                    this.dw_sale.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_result);
                }
            }
        }

#line 1 "w_print.of_trade_get"
        // Folds every dw_sale line into the three totals. Each line adds its name, sku_properties,
        // sku_outer_id and quantity with 件 ┊ to is_title; sku_outer_id and quantity with 件 ┊ to
        // is_outer; and the quantity to il_num. For lines with sku_outer_id A, num 2 and B, num 3,
        // and with the helpers returning those values unchanged, is_outer becomes "A 2件 ┊B 3件 ┊"
        // and il_num becomes 5.
        for (row = new PBInt(1); (bool)(row <= this.dw_sale.RowCount()); row++)
        {
#line 1 "w_print.of_trade_get"
            ls_item_msg = (PBString)(this.dw_sale.Object[new PBString(@"item_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
														row }),PBBoolean.True]);
#line 1 "w_print.of_trade_get"
            // The item id is looked up as num_iid in dw_sname, and the first matching row wins.
            pos = this.dw_sname.Find(new PBString(@"num_iid='") + ls_item_msg + new PBString(@"'"), new PBInt(1), this.dw_sname.RowCount());
#line 1 "w_print.of_trade_get"
            if ((bool)(pos > new PBInt(0)))
            {
#line 1 "w_print.of_trade_get"
                // A match supplies the name from seller_cids; otherwise the title column from the
                // API is used.
                ls_num_iid = (PBString)(this.dw_sname.Object[new PBString(@"seller_cids"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
															pos }),PBBoolean.True]);
            }
            else
            {
#line 1 "w_print.of_trade_get"
                ls_num_iid = (PBString)(this.dw_sale.Object[new PBString(@"title"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
															row }),PBBoolean.True]);
            }
#line 1 "w_print.of_trade_get"
            this.is_title = this.is_title + c__gf_conv_nullstring.gf_conv_nullstring((PBString)(ls_num_iid)) + new PBString(@" ");
#line 1 "w_print.of_trade_get"
            this.is_title = this.is_title + c__gf_conv_nullstring.gf_conv_nullstring((PBString)(this.dw_sale.Object[new PBString(@"sku_properties"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
																														row }),PBBoolean.True])) + new PBString(@" ");
#line 1 "w_print.of_trade_get"
            this.is_title = this.is_title + c__gf_conv_nullstring.gf_conv_nullstring((PBString)(this.dw_sale.Object[new PBString(@"sku_outer_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
																														row }),PBBoolean.True])) + new PBString(@" ");
#line 1 "w_print.of_trade_get"
            this.is_title = this.is_title + PBSystemFunctions.String((PBAny)(c__gf_conv_nullnumber.gf_conv_nullnumber((PBDecimal)(this.dw_sale.Object[new PBString(@"num"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
																row }),PBBoolean.True])))) + new PBString(@"件"+@" ┊");
#line 1 "w_print.of_trade_get"
            // The quantity is added as a decimal and cast back to a long, so il_num holds the
            // whole-number total of every line.
            this.il_num = (PBLong)((PBDecimal)(this.il_num) + c__gf_conv_nullnumber.gf_conv_nullnumber((PBDecimal)(this.dw_sale.Object[new PBString(@"num"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
																	row }),PBBoolean.True])));
#line 1 "w_print.of_trade_get"
            this.is_outer = this.is_outer + c__gf_conv_nullstring.gf_conv_nullstring((PBString)(this.dw_sale.Object[new PBString(@"sku_outer_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
																														row }),PBBoolean.True])) + new PBString(@" ");
#line 1 "w_print.of_trade_get"
            this.is_outer = this.is_outer + PBSystemFunctions.String((PBAny)(c__gf_conv_nullnumber.gf_conv_nullnumber((PBDecimal)(this.dw_sale.Object[new PBString(@"num"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
																row }),PBBoolean.True])))) + new PBString(@"件"+@" ┊");
        }
#line 1 "w_print.of_trade_get"
        // Success is reported even when dw_sale ends with no lines; the totals then stay as they
        // were cleared at the start.
        return new PBInt(0);
    }
#line default
	#endregion

	#region method 'of_get_sname'

    
    // Returns ls_result as declared, without reading ls_title or doing any lookup.
    [PBFunctionAttribute(@"of_get_sname",new string[] {@"string"},0,PBFunctionType.Function)]
    public virtual PBString of_get_sname(PBString ls_title)
    {
        var ls_result = PBString.DefaultValue;


#line 1 ""
        return ls_result;
    }
#line default
	#endregion

	#region method 'of_sum_tradeget'

    
    // Sends the same signed orders request as of_trade_get for one purchase order, and shows the
    // same messages and opens the same session window on failure. It differs in the result: it
    // returns the raw response XML on success and the literal string "error" on every failure
    // path. It does not touch dw_sale or the totals. of_trade_get appends its result to dw_sale
    // for each linked order in dw_sum_log.
    [PBFunctionAttribute(@"of_sum_tradeget",new string[] {@"string"},0,PBFunctionType.Function)]
    public virtual PBString of_sum_tradeget(PBString is_tid)
    {
        PBInet lnv_internet = null;
        c__u_internetresult lnv_result = null;
        var ls_url = PBString.DefaultValue;
        var ls_timestamp = PBString.DefaultValue;
        var ls_args = PBString.DefaultValue;
        var li_ret = PBLong.DefaultValue;
        var ls_header = PBString.DefaultValue;
        var ls_data = PBString.DefaultValue;
        var ls_gk = PBString.DefaultValue;
        var ls_sort = PBString.DefaultValue;
        TaobaoAPI_BasicModule.BasicClass lnv_func = null;

#line 1 "w_print.of_sum_tradeget"
        lnv_internet = (PBInet)(this.CreateInstance(typeof(PBInet)));
#line 1 "w_print.of_sum_tradeget"
        lnv_result = (c__u_internetresult)(this.CreateInstance(typeof(c__u_internetresult)));

#line 1 "w_print.of_sum_tradeget"
        lnv_func = new TaobaoAPI_BasicModule.BasicClass();

#line 1 "w_print.of_sum_tradeget"
        ls_header = new PBString(@"Content-Type: application/x-www-form-urlencoded"+"\n\n");

#line 1 "w_print.of_sum_tradeget"
        // The timestamp is built fresh here, so each linked request carries its own time in both
        // the arguments and the signature.
        ls_timestamp = PBSystemFunctions.String((PBAny)PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
#line 1 "w_print.of_sum_tradeget"
        ls_url = new PBString(@"https://gw.api.taobao.com/router/rest?");
#line 1 "w_print.of_sum_tradeget"
        ls_args = new PBString(@"app_key=") + c__eprint.GetCurrentApplication().gs_app_key;
#line 1 "w_print.of_sum_tradeget"
        ls_args += new PBString(@"&format=xml");
#line 1 "w_print.of_sum_tradeget"
        ls_args += new PBString(@"&method=taobao.fenxiao.orders.get");

#line 1 "w_print.of_sum_tradeget"
        // As in of_trade_get, the signing copy keeps the nickname as stored, and the sent copy
        // gets the converted form on the next line.
        ls_sort = ls_args + new PBString(@"&nicks=") + c__eprint.GetCurrentApplication().gs_nicks;

#line 1 "w_print.of_sum_tradeget"
        ls_args = ls_args + new PBString(@"&nicks=") + (PBString)lnv_func.GB2UTF8((string)(c__eprint.GetCurrentApplication().gs_nicks));

#line 1 "w_print.of_sum_tradeget"
        ls_args += new PBString(@"&page_size=50");
#line 1 "w_print.of_sum_tradeget"
        ls_args = ls_args + new PBString(@"&purchase_order_id=") + is_tid;

#line 1 "w_print.of_sum_tradeget"
        ls_args = ls_args + new PBString(@"&session=") + c__eprint.GetCurrentApplication().gs_session;
#line 1 "w_print.of_sum_tradeget"
        ls_args += new PBString(@"&sign_method=md5");
#line 1 "w_print.of_sum_tradeget"
        ls_args = ls_args + new PBString(@"&timestamp=") + ls_timestamp;

#line 1 "w_print.of_sum_tradeget"
        ls_args += new PBString(@"&v=2.0");

#line 1 "w_print.of_sum_tradeget"
        ls_sort += new PBString(@"&page_size=50");
#line 1 "w_print.of_sum_tradeget"
        ls_sort = ls_sort + new PBString(@"&purchase_order_id=") + is_tid;

#line 1 "w_print.of_sum_tradeget"
        ls_sort = ls_sort + new PBString(@"&session=") + c__eprint.GetCurrentApplication().gs_session;
#line 1 "w_print.of_sum_tradeget"
        ls_sort += new PBString(@"&sign_method=md5");
#line 1 "w_print.of_sum_tradeget"
        ls_sort = ls_sort + new PBString(@"&timestamp=") + ls_timestamp;

#line 1 "w_print.of_sum_tradeget"
        ls_sort += new PBString(@"&v=2.0");
#line 1 "w_print.of_sum_tradeget"
        ls_gk = c__eprint.GetCurrentApplication().gs_sign;

#line 1 "w_print.of_sum_tradeget"
        // The signature input is the same sandwich as in of_trade_get: gs_sign, then getsign over
        // ls_sort, then gs_sign.
        ls_gk += c__getsign.getsign(ls_sort);

#line 1 "w_print.of_sum_tradeget"
        ls_gk += c__eprint.GetCurrentApplication().gs_sign;

#line 1 "w_print.of_sum_tradeget"
        ls_args = ls_args + new PBString(@"&sign=") + PBSystemFunctions.Upper((PBString)(lnv_func.GenMD5((string)(ls_gk))));

#line 1 "w_print.of_sum_tradeget"
        // One retry on a failed post, then "error" with a connection message.
        li_ret = (PBLong)(lnv_internet.PostURL(ls_url, PBSystemFunctions.Blob(ls_args, new PBEncodingValue(PBEncoding.EncodingUTF8)).ToPBBlob(-1), ls_header, lnv_result));

#line 1 "w_print.of_sum_tradeget"
        if ((bool)(li_ret != new PBInt(1)))
        {
#line 1 "w_print.of_sum_tradeget"
            li_ret = (PBLong)(lnv_internet.PostURL(ls_url, PBSystemFunctions.Blob(ls_args, new PBEncodingValue(PBEncoding.EncodingUTF8)).ToPBBlob(-1), ls_header, lnv_result));
#line 1 "w_print.of_sum_tradeget"
            if ((bool)(li_ret != new PBInt(1)))
            {
#line 1 "w_print.of_sum_tradeget"
                Functions.MessageBox(new PBString(@"提示"), new PBString(@"连接淘宝服务器失败！请检查互联网是否连通，然后再次下载！"));
#line 1 "w_print.of_sum_tradeget"
                return new PBString(@"error");
            }
        }

#line 1 "w_print.of_sum_tradeget"
        ls_data = lnv_result.resdata;
#line 1 "w_print.of_sum_tradeget"
        // The checks run in the same order as in of_trade_get, but every failure collapses into
        // one "error" string, so the caller cannot tell a quota stop from an empty result.
        if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_data), new PBString(@">App Call Limited<")))
        {
#line 1 "w_print.of_sum_tradeget"
            c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
#line 1 "w_print.of_sum_tradeget"
            Functions.MessageBox(new PBString(@"提示"), new PBString(@"淘宝API当日流量超限，请更换应用进行授权！"));
#line 1 "w_print.of_sum_tradeget"
            Functions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
#line 1 "w_print.of_sum_tradeget"
            return new PBString(@"error");
        }
#line 1 "w_print.of_sum_tradeget"
        if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_data), new PBString(@"Invalid session")))
        {
#line 1 "w_print.of_sum_tradeget"
            Functions.MessageBox(new PBString(@"提示"), new PBString(@"未取得授权，或授权已经失效，请重新授权！"));
#line 1 "w_print.of_sum_tradeget"
            Functions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
#line 1 "w_print.of_sum_tradeget"
            return new PBString(@"error");
        }
#line 1 "w_print.of_sum_tradeget"
        if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_data), new PBString(@"<error_response>")))
        {
#line 1 "w_print.of_sum_tradeget"
            if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_data), new PBString(@"purchaseorder_intervaldate")))
            {
#line 1 "w_print.of_sum_tradeget"
                Functions.MessageBox(new PBString(@"提示"), new PBString(@"采购单查询的起始日期和结束日期不能超过7天！"));
            }
            else
            {
#line 1 "w_print.of_sum_tradeget"
                Functions.MessageBox(new PBString(@"提示"), new PBString(@"登录失败，请检查网络后，再次下载！"));
            }
#line 1 "w_print.of_sum_tradeget"
            return new PBString(@"error");
        }
#line 1 "w_print.of_sum_tradeget"
        if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_data), new PBString(@"<total_results>0</total_results>")))
        {
#line 1 "w_print.of_sum_tradeget"
            Functions.MessageBox(new PBString(@"提示"), new PBString(@"未找到符合条件的淘宝订单！"));
#line 1 "w_print.of_sum_tradeget"
            return new PBString(@"error");
        }
#line 1 "w_print.of_sum_tradeget"
        // The unparsed XML goes back to the caller, which imports it into dw_sale.
        return ls_data;
    }
#line default
	#endregion

	#region event 'create'

    
    // Creates each child control and then registers all of them in the window's Control array;
    // destroy frees the same controls.
    [PBEventAttribute(@"create")]
    public override void create()
    {

#line 1 "w_print"
        this.dw_sum_log = (c__dw_sum_log)(this.CreateInstance(this, "c__dw_sum_log"));
#line 1 "w_print"
        this.dw_sname = (c__dw_sname)(this.CreateInstance(this, "c__dw_sname"));
#line 1 "w_print"
        this.dw_sale = (c__dw_sale)(this.CreateInstance(this, "c__dw_sale"));
#line 1 "w_print"
        this.dw_print_log = (c__dw_print_log)(this.CreateInstance(this, "c__dw_print_log"));
#line 1 "w_print"
        this.st_3 = (c__st_3)(this.CreateInstance(this, "c__st_3"));
#line 1 "w_print"
        this.cb_pagesize = (c__cb_pagesize)(this.CreateInstance(this, "c__cb_pagesize"));
#line 1 "w_print"
        this.st_5 = (c__st_5)(this.CreateInstance(this, "c__st_5"));
#line 1 "w_print"
        this.st_4 = (c__st_4)(this.CreateInstance(this, "c__st_4"));
#line 1 "w_print"
        this.cb_save = (c__cb_save)(this.CreateInstance(this, "c__cb_save"));
#line 1 "w_print"
        this.sle_left = (c__sle_left)(this.CreateInstance(this, "c__sle_left"));
#line 1 "w_print"
        this.st_2 = (c__st_2)(this.CreateInstance(this, "c__st_2"));
#line 1 "w_print"
        this.st_1 = (c__st_1)(this.CreateInstance(this, "c__st_1"));
#line 1 "w_print"
        this.dw_report = (c__dw_report)(this.CreateInstance(this, "c__dw_report"));
#line 1 "w_print"
        this.dw_temp = (c__dw_temp)(this.CreateInstance(this, "c__dw_temp"));
#line 1 "w_print"
        this.cb_close = (c__cb_close)(this.CreateInstance(this, "c__cb_close"));
#line 1 "w_print"
        this.cb_last = (c__cb_last)(this.CreateInstance(this, "c__cb_last"));
#line 1 "w_print"
        this.cb_next = (c__cb_next)(this.CreateInstance(this, "c__cb_next"));
#line 1 "w_print"
        this.cb_prior = (c__cb_prior)(this.CreateInstance(this, "c__cb_prior"));
#line 1 "w_print"
        this.cb_first = (c__cb_first)(this.CreateInstance(this, "c__cb_first"));
#line 1 "w_print"
        this.cb_set = (c__cb_set)(this.CreateInstance(this, "c__cb_set"));
#line 1 "w_print"
        this.cb_mprint = (c__cb_mprint)(this.CreateInstance(this, "c__cb_mprint"));
#line 1 "w_print"
        this.cb_print = (c__cb_print)(this.CreateInstance(this, "c__cb_print"));
#line 1 "w_print"
        this.gb_2 = (c__gb_2)(this.CreateInstance(this, "c__gb_2"));
#line 1 "w_print"
        this.dw_print = (c__dw_print)(this.CreateInstance(this, "c__dw_print"));
#line 1 "w_print"
        this.gb_3 = (c__gb_3)(this.CreateInstance(this, "c__gb_3"));
#line 1 "w_print"
        this.sle_top = (c__sle_top)(this.CreateInstance(this, "c__sle_top"));
#line 1 "w_print"
        // The array is bounded 1 to 26, so adding or removing a control means changing both the
        // bound and this list.
        this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject),
											new PBArray.ArrayBounds(new int[] {1,26}),
											new PBDragObject[] {this.dw_sum_log,
                                                        this.dw_sname,
                                                        this.dw_sale,
                                                        this.dw_print_log,
                                                        this.st_3,
                                                        this.cb_pagesize,
                                                        this.st_5,
                                                        this.st_4,
                                                        this.cb_save,
                                                        this.sle_left,
                                                        this.st_2,
                                                        this.st_1,
                                                        this.dw_report,
                                                        this.dw_temp,
                                                        this.cb_close,
                                                        this.cb_last,
                                                        this.cb_next,
                                                        this.cb_prior,
                                                        this.cb_first,
                                                        this.cb_set,
                                                        this.cb_mprint,
                                                        this.cb_print,
                                                        this.gb_2,
                                                        this.dw_print,
                                                        this.gb_3,
                                                        this.sle_top}));
    }
#line default
	#endregion

	#region event 'destroy'

    
    // Frees every control that create made, one DestroyObject call per field, in the same order as
    // create.
    [PBEventAttribute(@"destroy")]
    public override void destroy()
    {

#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_sum_log);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_sname);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_sale);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_print_log);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_3);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_pagesize);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_5);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_4);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_save);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_left);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_2);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_1);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_report);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_temp);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_close);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_last);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_next);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_prior);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_first);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_set);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_mprint);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_print);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.gb_2);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_print);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.gb_3);
#line 1 "w_print"
        ((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_top);
    }
#line default
	#endregion

	#region event 'open'

    
    // Prepares the window from the caller's parameter structure. It loads sname.xml and sumlog.xml
    // when they exist, then walks every input row and fills the parallel arrays at index il_count.
    // With no rows it returns before rendering, so the preview stays empty and it_window keeps its
    // initial instance. Otherwise it shows order 1, loads the print log and records the window
    // layout for resize.
    [PBEventAttribute(@"open")]
    [PBEventToken(PBEventTokens.pbm_open)]
    public override PBLong open()
    {
        var lns_parms = (c__st_parms)(((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms)));
        var ls_file = PBString.DefaultValue;
        var ll_row = PBLong.DefaultValue;
        var ll_pos = PBLong.DefaultValue;

#line 1 ""
        // The structure comes from Message.PowerObjectParm, so the caller must open this window
        // with a parameter structure whose dw field holds the order list.
        lns_parms = (c__st_parms)(PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm));
#line 1 ""
        this.idw_input = lns_parms.dw;
#line 1 ""
        ls_file = c__eprint.GetCurrentApplication().gs_path + new PBString(@"\"+"sname.xml");

#line 1 ""
        // Each support file is optional; when it is missing, the hidden list keeps the rows it
        // already had.
        if ((bool)Functions.FileExists(ls_file))
        {
#line 1 ""
            this.dw_sname.Reset();
#line 1 ""
            this.dw_sname.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_file);
        }
#line 1 ""
        ls_file = c__eprint.GetCurrentApplication().gs_path + new PBString(@"\"+"sumlog.xml");
#line 1 ""
        if ((bool)Functions.FileExists(ls_file))
        {
#line 1 ""
            this.dw_sum_log.Reset();
#line 1 ""
            this.dw_sum_log.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_file);
        }

#line 1 ""
        // il_count starts at 0 and grows by one per input row, so it equals ll_pos on every pass
        // and ends as the row count.
        this.il_count = new PBInt(0);
#line 1 ""
        for (ll_pos = new PBInt(1); (bool)(ll_pos <= this.idw_input.RowCount()); ll_pos++)
        {
#line 1 ""
            this.il_count += new PBInt(1);

#line 1 ""
            // These three steps build the filter; an all_fenxiao_id of 12345 gives
            // all_fenxiao_id='12345'. Extend makes sure the array reaches index il_count before it
            // is written.
            this.is_filter[this.is_filter.Extend((int)this.il_count)] = new PBString(@"");
#line 1 ""
            this.is_filter[this.is_filter.Extend((int)this.il_count)] = (PBString)(this.is_filter[this.il_count]) + new PBString(@"all_fenxiao_id='");
#line 1 ""
            this.is_filter[this.is_filter.Extend((int)this.il_count)] = (PBString)(this.is_filter[this.il_count]) + PBSystemFunctions.String(this.idw_input.Object[new PBString(@"all_fenxiao_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
																															  ll_pos }),PBBoolean.True]) + new PBString(@"'");

#line 1 ""
            // The layout name is "d_" plus the row's data_id, so data_id xyz selects the
            // DataWindow object d_xyz.
            this.is_data_id[this.is_data_id.Extend((int)this.il_count)] = (PBString)((PBAny)new PBString(@"d_") + this.idw_input.Object[new PBString(@"data_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
																											ll_pos }),PBBoolean.True]);
#line 1 ""
            this.is_all_id[this.is_all_id.Extend((int)this.il_count)] = PBSystemFunctions.String(this.idw_input.Object[new PBString(@"all_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
																												  ll_pos }),PBBoolean.True]);
#line 1 ""
            // The logistics_id column is stored as the tracking number that of_printlog_input
            // later writes to kuaidi_no.
            this.is_kuaidi_no[this.is_kuaidi_no.Extend((int)this.il_count)] = PBSystemFunctions.String(this.idw_input.Object[new PBString(@"logistics_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
																																  ll_pos }),PBBoolean.True]);
#line 1 ""
            this.is_idata_id[this.is_idata_id.Extend((int)this.il_count)] = PBSystemFunctions.String(this.idw_input.Object[new PBString(@"data_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
																												   ll_pos }),PBBoolean.True]);
#line 1 ""
            // The same all_fenxiao_id that feeds the filter is kept on its own as the purchase
            // order id for of_trade_get.
            this.is_all_fenxiao_id[this.is_all_fenxiao_id.Extend((int)this.il_count)] = PBSystemFunctions.String(this.idw_input.Object[new PBString(@"all_fenxiao_id"),new PBUInt((ushort)1),new PBUnboundedLongArray(new PBLong[] {
																																			  ll_pos }),PBBoolean.True]);
        }
#line 1 ""
        // An empty input skips of_setprint, since every array index would be out of range.
        if ((bool)(this.il_count == new PBInt(0)))
        {
#line 1 ""
            return new PBLong(0);
        }
#line 1 ""
        // Rendering always starts at the first order.
        this.il_row = new PBInt(1);

#line 1 ""
        this.of_setprint();

#line 1 ""
        // The log is loaded after the first render, so a failed API fetch in of_setprint does not
        // stop the log from loading.
        this.of_print_log();

#line 1 ""
        // gf_openwindow's result is cloned into it_window; resize passes a clone of it back on
        // every size change.
        this.it_window = (c__st_window)(PBSystemFunctions.PBClone(c__gf_openwindow.gf_openwindow((PBWindow)(this))));
#line 1 ""
        return new PBLong(0);
    }
#line default
	#endregion

	#region event 'resize'

    
    // Hands a clone of the stored layout and the new client size to gf_resizewindow and always
    // returns 0.
    [PBEventAttribute(@"resize")]
    [PBEventToken(PBEventTokens.pbm_size)]
    public override PBLong resize(PBULong sizetype, PBInt newwidth, PBInt newheight)
    {
        var li_ret = PBLong.DefaultValue;


#line 1 "W_PRINT::RESIZE"
        c__gf_resizewindow.gf_resizewindow((c__st_window)(PBSystemFunctions.PBClone(this.it_window)), (PBWindow)(this), newwidth, newheight);
#line 1 "W_PRINT::RESIZE"
        return new PBLong(0);
    }
#line default
	#endregion

	#region event 'closequery'

    
    // Clears dw_print's filter and refilters before the window closes, so the shared input rows
    // are no longer restricted to one order. Returning 0 lets the close go ahead.
    [PBEventToken(PBEventTokens.pbm_closequery)]
    [PBEventAttribute(@"closequery")]
    public override PBLong closequery()
    {


#line 1 ""
        this.dw_print.SetFilter(new PBString(@""));
#line 1 ""
        this.dw_print.Filter();
#line 1 ""
        return new PBLong(0);
    }
#line default
	#endregion

	#region variable 'il_count'
	// Number of orders taken from the input; it is the upper bound for il_row and for the used
	// part of every parallel array.
	[PBVariableAttribute(VariableTypeKind.Instance,@"il_count",null,"w_print",null,null,0,@"")]
	public PBLong il_count = PBLong.DefaultValue;
	#endregion

	#region variable 'il_row'
	// 1-based index of the order on screen. The navigation buttons keep it between 1 and il_count,
	// and every change is followed by of_setprint.
	[PBVariableAttribute(VariableTypeKind.Instance,@"il_row",null,"w_print",null,null,0,@"")]
	public PBLong il_row = PBLong.DefaultValue;
	#endregion

	#region variable 'ins_print'
	[PBVariableAttribute(VariableTypeKind.Instance,@"ins_print",null,"w_print",null,null,0,@"")]
	public c__u_printer ins_print = (c__u_printer)(((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__u_printer)));
	#endregion

	#region variable 'is_select'
	[PBVariableAttribute(VariableTypeKind.Instance,@"is_select",null,"w_print",null,null,0,@"")]
	public PBString is_select = PBString.DefaultValue;
	#endregion

	#region variable 'is_data_id'
	// Per-order layout object names ("d_" + data_id), indexed by il_row.
	[PBVariableAttribute(VariableTypeKind.Instance,@"is_data_id",null,"w_print",null,null,0,@"")]
	[PBArrayAttribute(typeof(PBString))]
	public PBUnboundedStringArray is_data_id = new PBUnboundedStringArray();
	#endregion

	#region variable 'is_all_id'
	// Per-order all_id values, used as the lookup key in the print log.
	[PBVariableAttribute(VariableTypeKind.Instance,@"is_all_id",null,"w_print",null,null,0,@"")]
	[PBArrayAttribute(typeof(PBString))]
	public PBUnboundedStringArray is_all_id = new PBUnboundedStringArray();
	#endregion

	#region variable 'is_kuaidi_no'
	// Per-order tracking numbers from the input's logistics_id column.
	[PBVariableAttribute(VariableTypeKind.Instance,@"is_kuaidi_no",null,"w_print",null,null,0,@"")]
	[PBArrayAttribute(typeof(PBString))]
	public PBUnboundedStringArray is_kuaidi_no = new PBUnboundedStringArray();
	#endregion

	#region variable 'is_idata_id'
	// Per-order raw data_id values, written to the log's data_id column.
	[PBVariableAttribute(VariableTypeKind.Instance,@"is_idata_id",null,"w_print",null,null,0,@"")]
	[PBArrayAttribute(typeof(PBString))]
	public PBUnboundedStringArray is_idata_id = new PBUnboundedStringArray();
	#endregion

	#region variable 'is_filter'
	// Per-order filter expressions of the form all_fenxiao_id='<id>'.
	[PBVariableAttribute(VariableTypeKind.Instance,@"is_filter",null,"w_print",null,null,0,@"")]
	[PBArrayAttribute(typeof(PBString))]
	public PBUnboundedStringArray is_filter = new PBUnboundedStringArray();
	#endregion

	#region variable 'is_all_fenxiao_id'
	// Per-order purchase order ids sent to the API by of_trade_get.
	[PBVariableAttribute(VariableTypeKind.Instance,@"is_all_fenxiao_id",null,"w_print",null,null,0,@"")]
	[PBArrayAttribute(typeof(PBString))]
	public PBUnboundedStringArray is_all_fenxiao_id = new PBUnboundedStringArray();
	#endregion

	#region variable 'is_title'
	// Summary text of every item line, rebuilt by of_trade_get and written to the title column of
	// row 1.
	[PBVariableAttribute(VariableTypeKind.Instance,@"is_title",null,"w_print",null,null,0,@"")]
	public PBString is_title = PBString.DefaultValue;
	#endregion

	#region variable 'is_outer'
	// Outer ids and quantities of every item line, written to item_outer_id of row 1.
	[PBVariableAttribute(VariableTypeKind.Instance,@"is_outer",null,"w_print",null,null,0,@"")]
	public PBString is_outer = PBString.DefaultValue;
	#endregion

	#region variable 'il_num'
	// Total quantity over every item line, written to the num column of row 1.
	[PBVariableAttribute(VariableTypeKind.Instance,@"il_num",null,"w_print",null,null,0,@"")]
	public PBLong il_num = PBLong.DefaultValue;
	#endregion

	#region variable 'it_window'
	// Layout snapshot returned by gf_openwindow in open; resize relies on it.
	[PBVariableAttribute(VariableTypeKind.Instance,@"it_window",null,"w_print",null,null,0,@"")]
	public c__st_window it_window = (c__st_window)(((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_window)));
	#endregion

	#region constructor

    public c__w_print()
    {
        this._init();
    }
    #endregion

#line default
#line 1 "w_print.dw_sum_log"
// Hidden list bound to d_sum_log; its rows are read from sumlog.xml in open.
[PBFieldInfoCollection(new object[] { "Visible",false,typeof(PBBoolean),"X",462,typeof(PBInt),"Y",212,typeof(PBInt),"Width",1317,typeof(PBInt),"Height",400,typeof(PBInt),"TabOrder",30,typeof(PBInt),"Title",@"none",typeof(PBString),"DataObject",@"d_sum_log",typeof(PBString),"LiveScroll",true,typeof(PBBoolean) })]
    public class c__dw_sum_log : PBDataWindow
{


    // Sets the same values as the attribute above, with OnInitialUpdate called last, after every
    // property is in place.
    private void _init()
    {
        this.Visible = new PBBoolean(false);
        this.X = new PBInt(462);
        this.Y = new PBInt(212);
        this.Width = new PBInt(1317);
        this.Height = new PBInt(400);
        this.TabOrder = new PBInt(30);
        this.Title = new PBString(@"none");
        this.DataObject = new PBString(@"d_sum_log");
        this.LiveScroll = new PBBoolean(true);
        this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__dw_sum_log()
    {
        this._init();
    }

}
#line default
#line 1 "w_print.dw_sname"
// Hidden list bound to d_snameset_product, read from sname.xml and searched by num_iid in
// of_trade_get.
[PBFieldInfoCollection(new object[] { "Visible",false,typeof(PBBoolean),"X",475,typeof(PBInt),"Y",796,typeof(PBInt),"Width",686,typeof(PBInt),"Height",400,typeof(PBInt),"TabOrder",30,typeof(PBInt),"Title",@"none",typeof(PBString),"DataObject",@"d_snameset_product",typeof(PBString),"LiveScroll",true,typeof(PBBoolean) })]
    public class c__dw_sname : PBDataWindow
{

    private void _init()
    {
        this.Visible = new PBBoolean(false);
        this.X = new PBInt(475);
        this.Y = new PBInt(796);
        this.Width = new PBInt(686);
        this.Height = new PBInt(400);
        this.TabOrder = new PBInt(30);
        this.Title = new PBString(@"none");
        this.DataObject = new PBString(@"d_snameset_product");
        this.LiveScroll = new PBBoolean(true);
        this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__dw_sname()
    {
        this._init();
    }

}
#line default
#line 1 "w_print.dw_sale"
// Hidden list bound to d_sale_list; it takes the API's XML lines through ImportString.
[PBFieldInfoCollection(new object[] { "Visible",false,typeof(PBBoolean),"X",553,typeof(PBInt),"Y",744,typeof(PBInt),"Width",2062,typeof(PBInt),"Height",400,typeof(PBInt),"TabOrder",20,typeof(PBInt),"Title",@"none",typeof(PBString),"DataObject",@"d_sale_list",typeof(PBString),"LiveScroll",true,typeof(PBBoolean) })]
    public class c__dw_sale : PBDataWindow
{

    private void _init()
    {
        this.Visible = new PBBoolean(false);
        this.X = new PBInt(553);
        this.Y = new PBInt(744);
        this.Width = new PBInt(2062);
        this.Height = new PBInt(400);
        this.TabOrder = new PBInt(20);
        this.Title = new PBString(@"none");
        this.DataObject = new PBString(@"d_sale_list");
        this.LiveScroll = new PBBoolean(true);
        this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__dw_sale()
    {
        this._init();
    }

}
#line default
#line 1 "w_print.dw_print_log"
// Hidden list bound to d_print_log, the in-memory form of printlog.xml.
[PBFieldInfoCollection(new object[] { "Visible",false,typeof(PBBoolean),"X",379,typeof(PBInt),"Y",624,typeof(PBInt),"Width",686,typeof(PBInt),"Height",400,typeof(PBInt),"TabOrder",20,typeof(PBInt),"Title",@"none",typeof(PBString),"DataObject",@"d_print_log",typeof(PBString),"LiveScroll",true,typeof(PBBoolean) })]
    public class c__dw_print_log : PBDataWindow
{

    private void _init()
    {
        this.Visible = new PBBoolean(false);
        this.X = new PBInt(379);
        this.Y = new PBInt(624);
        this.Width = new PBInt(686);
        this.Height = new PBInt(400);
        this.TabOrder = new PBInt(20);
        this.Title = new PBString(@"none");
        this.DataObject = new PBString(@"d_print_log");
        this.LiveScroll = new PBBoolean(true);
        this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__dw_print_log()
    {
        this._init();
    }

}
#line default
#line 1 "w_print.st_3"
// Hint label saying that continuous-feed printers need a custom paper size as tall as the real
// waybill; cb_pagesize opens the dialog where such a size is set.
[PBFieldInfoCollection(new object[] { "X",517,typeof(PBInt),"Y",152,typeof(PBInt),"Width",1883,typeof(PBInt),"Height",60,typeof(PBInt),"TextSize",-9,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",16711680,typeof(PBLong),"BackColor",67108864,typeof(PBLong),"Text",@"连续进纸(后面进纸)的请设置自定义纸张，纸张高度和实际快递单高度一致",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean) })]
    public class c__st_3 : PBStaticText
{

    private void _init()
    {
        this.X = new PBInt(517);
        this.Y = new PBInt(152);
        this.Width = new PBInt(1883);
        this.Height = new PBInt(60);
        this.TextSize = new PBInt(-9);
        this.Weight = new PBInt(400);
        this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
        this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
        this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
        this.FaceName = new PBString(@"Arial");
        this.TextColor = new PBLong(16711680);
        this.BackColor = new PBLong(67108864);
        this.Text = new PBString(@"连续进纸(后面进纸)的请设置自定义纸张，纸张高度和实际快递单高度一致");
        this.FocusRectangle = new PBBoolean(false);
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__st_3()
    {
        this._init();
    }

}
#line default
#line 1 "w_print.cb_pagesize"
[PBFieldInfoCollection(new object[] { "X",1280,typeof(PBInt),"Y",40,typeof(PBInt),"Width",384,typeof(PBInt),"TabOrder",40,typeof(PBInt),"Text",@"自定义纸张",typeof(PBString) })]
    public partial class c__cb_pagesize : c__uo_superbutton
{


    #region event 'clicked'

    
    // Opens the Windows print server properties, where custom paper forms are defined, by running
    // printui.dll through rundll32 with /s.
    [PBEventAttribute(@"clicked")]
    [PBEventToken(PBEventTokens.pbm_bnclicked)]
    public override PBLong clicked()
    {


#line 1 ""
        // The ancestor's clicked code runs before the dialog is started.
        base.clicked();
#line 1 ""
        Functions.Run(new PBString(@"rundll32 printui.dll ,PrintUIEntry /s"));
#line 1 ""
        return new PBLong(0);
    }
#line default
	#endregion

	#region constructor

    public c__cb_pagesize()
    {
        this._init();
    }
    #endregion

}
#line default
#line 1 "w_print.st_5"
// Hint label telling the user to drag the ruler arrows in the preview or type the margins into the
// boxes.
[PBFieldInfoCollection(new object[] { "X",2519,typeof(PBInt),"Y",144,typeof(PBInt),"Width",1399,typeof(PBInt),"Height",60,typeof(PBInt),"TextSize",-9,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",16711680,typeof(PBLong),"BackColor",67108864,typeof(PBLong),"Text",@"鼠标拖动预览框内标尺上的箭头调整边距,或直接输入边距",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean) })]
    public class c__st_5 : PBStaticText
{

    private void _init()
    {
        this.X = new PBInt(2519);
        this.Y = new PBInt(144);
        this.Width = new PBInt(1399);
        this.Height = new PBInt(60);
        this.TextSize = new PBInt(-9);
        this.Weight = new PBInt(400);
        this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
        this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
        this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
        this.FaceName = new PBString(@"Arial");
        this.TextColor = new PBLong(16711680);
        this.BackColor = new PBLong(67108864);
        this.Text = new PBString(@"鼠标拖动预览框内标尺上的箭头调整边距,或直接输入边距");
        this.FocusRectangle = new PBBoolean(false);
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__st_5()
    {
        this._init();
    }

}
#line default
#line 1 "w_print.st_4"
// Unit label next to the margin boxes, showing 0.001 cm.
[PBFieldInfoCollection(new object[] { "X",3410,typeof(PBInt),"Y",56,typeof(PBInt),"Width",265,typeof(PBInt),"Height",60,typeof(PBInt),"TextSize",-9,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",16711680,typeof(PBLong),"BackColor",67108864,typeof(PBLong),"Text",@"(0.001cm)",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean) })]
    public class c__st_4 : PBStaticText
{

    private void _init()
    {
        this.X = new PBInt(3410);
        this.Y = new PBInt(56);
        this.Width = new PBInt(265);
        this.Height = new PBInt(60);
        this.TextSize = new PBInt(-9);
        this.Weight = new PBInt(400);
        this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
        this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
        this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
        this.FaceName = new PBString(@"Arial");
        this.TextColor = new PBLong(16711680);
        this.BackColor = new PBLong(67108864);
        this.Text = new PBString(@"(0.001cm)");
        this.FocusRectangle = new PBBoolean(false);
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__st_4()
    {
        this._init();
    }

}
#line default
#line 1 "w_print.cb_save"
[PBFieldInfoCollection(new object[] { "X",3685,typeof(PBInt),"Y",36,typeof(PBInt),"TabOrder",40,typeof(PBInt),"Text",@"保存边距",typeof(PBString),"Cancel",true,typeof(PBBoolean) })]
    public partial class c__cb_save : c__uo_superbutton
{


    #region event 'clicked'

    
    // Makes the current margins part of the stored layout. Both box values go through Long, so
    // text that is not a number becomes 0; a box holding 250 gives
    // DataWindow.Print.Margin.Left=250. The margins are set on dw_report, not dw_print, because
    // dw_report still has the unshifted layout with its NOPRINT objects. Its syntax is then
    // imported back into the library named by its Tag, under its current DataObject name.
    // LibraryImport returning 1 means success, and any other result shows the error text.
    [PBEventAttribute(@"clicked")]
    [PBEventToken(PBEventTokens.pbm_bnclicked)]
    public override PBLong clicked()
    {
        var ls_x = PBString.DefaultValue;
        var ls_y = PBString.DefaultValue;
        var ls_tag = PBString.DefaultValue;
        var ls_name = PBString.DefaultValue;
        var ls_syntax = PBString.DefaultValue;
        var ls_errors = PBString.DefaultValue;
        var li_ret = PBLong.DefaultValue;

#line 1 ""
        base.clicked();
#line 1 ""
        ls_x = new PBString(@"DataWindow.Print.Margin.Left="+@"") + PBSystemFunctions.String((PBAny)PBSystemFunctions.Long((PBAny)((c__w_print)(this.Parent)).sle_left.Text));
#line 1 ""
        ls_y = new PBString(@"DataWindow.Print.Margin.Top="+@"") + PBSystemFunctions.String((PBAny)PBSystemFunctions.Long((PBAny)((c__w_print)(this.Parent)).sle_top.Text));

#line 1 ""
        ((c__w_print)(this.Parent)).dw_report.Modify(ls_x);
#line 1 ""
        ((c__w_print)(this.Parent)).dw_report.Modify(ls_y);

#line 1 ""
        // The Tag set in dw_report's _init names the target library, so changing that Tag changes
        // where layouts are saved.
        ls_tag = ((c__w_print)(this.Parent)).dw_report.Tag;
#line 1 ""
        ls_name = ((c__w_print)(this.Parent)).dw_report.DataObject;
#line 1 ""
        ls_syntax = (PBString)(((PBExtObject)(((PBExtObject)(((c__w_print)(this.Parent)).dw_report.Object))[new PBString(@"datawindow"),PBBoolean.False].Value))[new PBString(@"syntax"),PBBoolean.True]);

#line 1 ""
        // ls_errors is passed by reference and holds the import errors that are shown on failure.
        li_ret = Functions.LibraryImport(ls_tag, ls_name, new PBLibImportTypeValue(PBLibImportType.ImportDataWindow), ls_syntax, ref ls_errors);

#line 1 ""
        if ((bool)(li_ret == new PBInt(1)))
        {
#line 1 ""
            Functions.MessageBox(new PBString(@"信息提示"), new PBString(@"保存成功!"));
        }
        else
        {
#line 1 ""
            Functions.MessageBox(new PBString(@"信息提示"), ls_errors);
        }
#line 1 ""
        return new PBLong(0);
    }
#line default
	#endregion

	#region constructor

    public c__cb_save()
    {
        this._init();
    }
    #endregion

}
#line default
#line 1 "w_print.sle_left"
// Edit box bound to the left margin; _init hooks modified so that edits take effect in the preview
// at once.
[PBFieldInfoCollection(new object[] { "X",2729,typeof(PBInt),"Y",36,typeof(PBInt),"Width",238,typeof(PBInt),"Height",104,typeof(PBInt),"TabOrder",40,typeof(PBInt),"TextSize",-9,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",33554432,typeof(PBLong) })]
    public class c__sle_left : PBSingleLineEdit
{
    #region event 'modified'

    
    [PBEventAttribute(@"modified")]
    [PBEventToken(PBEventTokens.pbm_enmodified)]
    public override PBLong modified()
    {
        var ls_x = PBString.DefaultValue;


#line 1 ""
        // The typed text goes through Long and back to a string, so an entry like 12.7 is written
        // as a whole number.
        ls_x = new PBString(@"DataWindow.Print.Margin.Left="+@"") + PBSystemFunctions.String((PBAny)PBSystemFunctions.Long((PBAny)((c__w_print)(this.Parent)).sle_left.Text));
#line 1 ""
        ((c__w_print)(this.Parent)).dw_print.Modify(ls_x);
#line 1 ""
        return new PBLong(0);
    }
#line default
	#endregion

	#region constructor

    private void _init()
    {
        this.X = new PBInt(2729);
        this.Y = new PBInt(36);
        this.Width = new PBInt(238);
        this.Height = new PBInt(104);
        this.TabOrder = new PBInt(40);
        this.TextSize = new PBInt(-9);
        this.Weight = new PBInt(400);
        this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
        this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
        this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
        this.FaceName = new PBString(@"Arial");
        this.TextColor = new PBLong(33554432);
        this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
        // Hooking ModifiedEvent here is what runs modified when the user leaves the box after
        // changing its text.
        this.ModifiedEvent += modified;
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__sle_left()
    {
        this._init();
    }
    #endregion

}
#line default
#line 1 "w_print.st_2"
// Label for the top-margin box.
[PBFieldInfoCollection(new object[] { "X",2962,typeof(PBInt),"Y",56,typeof(PBInt),"Width",247,typeof(PBInt),"Height",60,typeof(PBInt),"TextSize",-9,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",16711680,typeof(PBLong),"BackColor",67108864,typeof(PBLong),"Text",@"上边距：",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean) })]
    public class c__st_2 : PBStaticText
{

    private void _init()
    {
        this.X = new PBInt(2962);
        this.Y = new PBInt(56);
        this.Width = new PBInt(247);
        this.Height = new PBInt(60);
        this.TextSize = new PBInt(-9);
        this.Weight = new PBInt(400);
        this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
        this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
        this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
        this.FaceName = new PBString(@"Arial");
        this.TextColor = new PBLong(16711680);
        this.BackColor = new PBLong(67108864);
        this.Text = new PBString(@"上边距：");
        this.FocusRectangle = new PBBoolean(false);
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__st_2()
    {
        this._init();
    }

}
#line default
#line 1 "w_print.st_1"
// Label for the left-margin box.
[PBFieldInfoCollection(new object[] { "X",2519,typeof(PBInt),"Y",56,typeof(PBInt),"Width",247,typeof(PBInt),"Height",60,typeof(PBInt),"TextSize",-9,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",16711680,typeof(PBLong),"BackColor",67108864,typeof(PBLong),"Text",@"左边距：",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean) })]
    public class c__st_1 : PBStaticText
{

    private void _init()
    {
        this.X = new PBInt(2519);
        this.Y = new PBInt(56);
        this.Width = new PBInt(247);
        this.Height = new PBInt(60);
        this.TextSize = new PBInt(-9);
        this.Weight = new PBInt(400);
        this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
        this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
        this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
        this.FaceName = new PBString(@"Arial");
        this.TextColor = new PBLong(16711680);
        this.BackColor = new PBLong(67108864);
        this.Text = new PBString(@"左边距：");
        this.FocusRectangle = new PBBoolean(false);
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__st_1()
    {
        this._init();
    }

}
#line default
#line 1 "w_print.dw_report"
// Hidden layout holder; its Tag is the library name that cb_save imports into.
[PBFieldInfoCollection(new object[] { "Tag",@"report.pbl",typeof(PBString),"Visible",false,typeof(PBBoolean),"X",1426,typeof(PBInt),"Y",660,typeof(PBInt),"TabOrder",20,typeof(PBInt) })]
    public class c__dw_report : c__d_dw_report
{

    private void _init()
    {
        this.Tag = new PBString(@"report.pbl");
        this.Visible = new PBBoolean(false);
        this.X = new PBInt(1426);
        this.Y = new PBInt(660);
        this.TabOrder = new PBInt(20);
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__dw_report()
    {
        this._init();
    }

}
#line default
#line 1 "w_print.dw_temp"
[PBFieldInfoCollection(new object[] { "Visible",false,typeof(PBBoolean),"X",402,typeof(PBInt),"Y",660,typeof(PBInt),"TabOrder",20,typeof(PBInt) })]
    public partial class c__dw_temp : c__d_dw_report
{


    #region event 'constructor'

    
    // Prepares the current layout for printing, and of_setprint calls it each time the data object
    // changes. Objects whose tag contains NOPRINT are destroyed. Checkbox columns become plain
    // edits with a code table, so a y or Y value prints as a check mark and n or N as a space.
    // Every remaining object then moves by the app.ini offsets, lines through all four endpoints
    // and other objects through X and Y. Modify returns an empty string on success, so any other
    // text brings up a message naming the object.
    [PBEventAttribute(@"constructor")]
    [PBEventToken(PBEventTokens.pbm_constructor)]
    public override PBLong constructor()
    {
        var ls_tag = PBString.DefaultValue;
        var ls_all = PBString.DefaultValue;
        var ls_name = PBString.DefaultValue;
        var ls_type = PBString.DefaultValue;
        var ls_out = PBString.DefaultValue;
        var ll_x = PBLong.DefaultValue;
        var ll_y = PBLong.DefaultValue;
        var lx_x1 = PBLong.DefaultValue;
        var lx_x2 = PBLong.DefaultValue;
        var lx_y1 = PBLong.DefaultValue;
        var lx_y2 = PBLong.DefaultValue;
        var ll_count = PBLong.DefaultValue;
        var ll_i = PBLong.DefaultValue;
        var ll_posx = PBLong.DefaultValue;
        var ll_posy = PBLong.DefaultValue;

#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
        // The ancestor's constructor runs first, so the adjustments below work on a fully set-up
        // control.
        base.constructor();
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
        //begin adjust objdx & objdy smail the pbuilder setup //
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
        ll_x = (PBLong)(Functions.ProfileInt(c__eprint.GetCurrentApplication().gs_path + new PBString(@"\"+@"app.ini"), new PBString(@"print"),new PBString(@"printx"),new PBInt(400)));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
        // printx and printy default to 400 when the key is missing. Worked example: printx 450 gives
        // (450 - 400) * 10 = 500, so every object moves 500 units left. A missing key gives 0,
        // which leaves objects in place.
        ll_y = (PBLong)(Functions.ProfileInt(c__eprint.GetCurrentApplication().gs_path + new PBString(@"\"+@"app.ini"), new PBString(@"print"),new PBString(@"printy"),new PBInt(400)));

#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
        ll_x -= new PBInt(400);
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
        ll_y -= new PBInt(400);
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
        ll_x *= new PBInt(10);
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
        ll_y *= new PBInt(10);
        //end adjust objdx & objdy smail the pbuilder setup //
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
        ls_out = new PBString(@"");
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
        // The object list is read once, before any destroy, so names still come from the full
        // original list while objects are removed.
        ls_all = this.Describe(new PBString(@"DataWindow.Objects"));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
        ll_count = (PBLong)(this.of_getcount(ls_all));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
        for (ll_i = new PBInt(1); (bool)(ll_i <= ll_count); ll_i++)
        {
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
            ls_name = this.of_getname(ls_all, ll_i);
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
            ls_tag = this.Describe(ls_name + new PBString(@"."+@"tag"));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
            ls_type = this.Describe(ls_name + new PBString(@"."+@"type"));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
            // The search is for NOPRINT anywhere in the tag, so the tag may carry other text as
            // well.
            if ((bool)c__gf_find_str.gf_find_str((PBString)(ls_tag), new PBString(@"NOPRINT")))
            {
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                ls_out = this.Modify(new PBString(@"destroy "+@"") + ls_name);
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                if ((bool)(ls_out != new PBString(@"")))
                {
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    Functions.MessageBox(new PBString(@"提示"), new PBString(@"设定不打印控件失败！控件名称为：") + ls_name);
                }
            }
            else
            {
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                // The edit style name is lower-cased before the comparison, so CheckBox in any
                // case matches.
                if ((bool)(PBSystemFunctions.Lower(this.Describe(ls_name + new PBString(@"."+@"Edit.name"))) == new PBString(@"checkbox")))
                {
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    // The edit style is switched first, and the code table and values below then
                    // apply to that new edit.
                    ls_out = this.Modify(ls_name + new PBString(@"."+@"Edit.name="+@"'Edit'"));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    if ((bool)(ls_out != new PBString(@"")))
                    {
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                        Functions.MessageBox(new PBString(@"提示"), new PBString(@"设定复选框失败！控件名称为：") + ls_name);
                    }
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    ls_out = this.Modify(ls_name + new PBString(@"."+@"Edit.CodeTable="+@"'yes'"));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    if ((bool)(ls_out != new PBString(@"")))
                    {
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                        Functions.MessageBox(new PBString(@"提示"), new PBString(@"设定复选框失败！控件名称为：") + ls_name);
                    }
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    // Each display<tab>data pair is separated by a slash: y and Y show √, n and N
                    // show a space, and any other value has no entry in the table.
                    ls_out = this.Modify(ls_name + new PBString(@"."+@"values="+"'√\ty/ \tn/√\tY/ \tN/'"));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    if ((bool)(ls_out != new PBString(@"")))
                    {
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                        Functions.MessageBox(new PBString(@"提示"), new PBString(@"设定复选框失败！控件名称为：") + ls_name);
                    }
                }
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                // A checkbox column is also shifted, through the non-line branch, after its edit
                // style has been changed.
                if ((bool)(ls_type == new PBString(@"line")))
                {
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    lx_x1 = (PBLong)(PBSystemFunctions.Long((PBAny)this.Describe(ls_name + new PBString(@"."+@"X1"))));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    lx_y1 = (PBLong)(PBSystemFunctions.Long((PBAny)this.Describe(ls_name + new PBString(@"."+@"Y1"))));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    lx_x2 = (PBLong)(PBSystemFunctions.Long((PBAny)this.Describe(ls_name + new PBString(@"."+@"X2"))));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    lx_y2 = (PBLong)(PBSystemFunctions.Long((PBAny)this.Describe(ls_name + new PBString(@"."+@"Y2"))));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    // The offset is subtracted from both endpoints, so a line keeps its length and
                    // angle; with ll_x 500, an X1 of 1200 becomes 700.
                    lx_x1 -= ll_x;
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    lx_y1 -= ll_y;
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    lx_x2 -= ll_x;
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    lx_y2 -= ll_y;
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    this.Modify(ls_name + new PBString(@"."+@"X1"+@"="+@"") + PBSystemFunctions.String((PBAny)lx_x1));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    this.Modify(ls_name + new PBString(@"."+@"Y1"+@"="+@"") + PBSystemFunctions.String((PBAny)lx_y1));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    this.Modify(ls_name + new PBString(@"."+@"X2"+@"="+@"") + PBSystemFunctions.String((PBAny)lx_x2));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    this.Modify(ls_name + new PBString(@"."+@"Y2"+@"="+@"") + PBSystemFunctions.String((PBAny)lx_y2));
                }
                else
                {
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    // Other objects move through X and Y by the same offsets as the lines.
                    ll_posx = (PBLong)(PBSystemFunctions.Long((PBAny)this.Describe(ls_name + new PBString(@"."+@"X"))));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    ll_posy = (PBLong)(PBSystemFunctions.Long((PBAny)this.Describe(ls_name + new PBString(@"."+@"Y"))));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    ll_posx -= ll_x;
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    ll_posy -= ll_y;
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    ls_out = this.Modify(ls_name + new PBString(@"."+@"X"+@"="+@"") + PBSystemFunctions.String((PBAny)ll_posx));
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
                    this.Modify(ls_name + new PBString(@"."+@"Y"+@"="+@"") + PBSystemFunctions.String((PBAny)ll_posy));
                }
            }
        }
#line 1 "W_PRINT.DW_TEMP.CONSTRUCTOR"
        return new PBLong(0);
    }
#line default
	#endregion

	#region constructor

#line 1 ""
    public c__dw_temp()
    {
        this._init();
    }
    #endregion

}
#line default
#line 1 "w_print.cb_close"
[PBFieldInfoCollection(new object[] { "X",2048,typeof(PBInt),"Y",40,typeof(PBInt),"TabOrder",30,typeof(PBInt),"Text",@"退出(&X)",typeof(PBString),"Cancel",true,typeof(PBBoolean) })]
    public partial class c__cb_close : c__uo_superbutton
{

    #region event 'clicked'

    
    // Closing the parent window triggers closequery, which clears the one-order filter on
    // dw_print.
    [PBEventAttribute(@"clicked")]
    [PBEventToken(PBEventTokens.pbm_bnclicked)]
    public override PBLong clicked()
    {


#line 1 ""
        base.clicked();
#line 1 ""
        Functions.Close((PBWindow)((c__w_print)(this.Parent)));
#line 1 ""
        return new PBLong(0);
    }
#line default
	#endregion

	#region constructor

    public c__cb_close()
    {
        this._init();
    }
    #endregion

}
#line default
#line 1 "w_print.cb_last"
[PBFieldInfoCollection(new object[] { "X",357,typeof(PBInt),"Y",68,typeof(PBInt),"Width",110,typeof(PBInt),"TabOrder",20,typeof(PBInt),"Text",@">|",typeof(PBString) })]
    public partial class c__cb_last : c__uo_superbutton
{

    #region event 'clicked'

    
    // Jumps straight to the last order; when already there it only shows a message and does not
    // rebuild the preview.
    [PBEventAttribute(@"clicked")]
    [PBEventToken(PBEventTokens.pbm_bnclicked)]
    public override PBLong clicked()
    {


#line 1 ""
        base.clicked();
#line 1 ""
        if ((bool)(((c__w_print)(this.Parent)).il_row < ((c__w_print)(this.Parent)).il_count))
        {
#line 1 ""
            ((c__w_print)(this.Parent)).il_row = ((c__w_print)(this.Parent)).il_count;
#line 1 ""
            ((c__w_print)(this.Parent)).of_setprint();
        }
        else
        {
#line 1 ""
            Functions.MessageBox(new PBString(@"提示"), new PBString(@"当前已是最后页！"));
        }
#line 1 ""
        return new PBLong(0);
    }
#line default
	#endregion

	#region constructor

    public c__cb_last()
    {
        this._init();
    }
    #endregion

}
#line default
#line 1 "w_print.cb_next"
[PBFieldInfoCollection(new object[] { "X",247,typeof(PBInt),"Y",68,typeof(PBInt),"Width",110,typeof(PBInt),"TabOrder",20,typeof(PBInt),"Text",@">",typeof(PBString) })]
    public partial class c__cb_next : c__uo_superbutton
{


    #region event 'clicked'

    
    // Advances one order and rebuilds the preview; on the last order it shows a message and stays.
    [PBEventAttribute(@"clicked")]
    [PBEventToken(PBEventTokens.pbm_bnclicked)]
    public override PBLong clicked()
    {


#line 1 ""
        base.clicked();
#line 1 ""
        if ((bool)(((c__w_print)(this.Parent)).il_row < ((c__w_print)(this.Parent)).il_count))
        {
#line 1 ""
            ((c__w_print)(this.Parent)).il_row = ((c__w_print)(this.Parent)).il_row + new PBInt(1);
#line 1 ""
            ((c__w_print)(this.Parent)).of_setprint();
        }
        else
        {
#line 1 ""
            Functions.MessageBox(new PBString(@"提示"), new PBString(@"当前已是最后页！"));
        }
#line 1 ""
        return new PBLong(0);
    }
#line default
	#endregion

	#region constructor

    public c__cb_next()
    {
        this._init();
    }
    #endregion

}
#line default
#line 1 "w_print.cb_prior"
[PBFieldInfoCollection(new object[] { "X",137,typeof(PBInt),"Y",68,typeof(PBInt),"Width",110,typeof(PBInt),"TabOrder",20,typeof(PBInt),"Text",@"<",typeof(PBString) })]
    public partial class c__cb_prior : c__uo_superbutton
{


    #region event 'clicked'

    
    // Goes back one order; on the first order it only shows a message.
    [PBEventAttribute(@"clicked")]
    [PBEventToken(PBEventTokens.pbm_bnclicked)]
    public override PBLong clicked()
    {


#line 1 ""
        base.clicked();
#line 1 ""
        if ((bool)(((c__w_print)(this.Parent)).il_row > new PBInt(1)))
        {
#line 1 ""
            ((c__w_print)(this.Parent)).il_row = ((c__w_print)(this.Parent)).il_row - new PBInt(1);
#line 1 ""
            ((c__w_print)(this.Parent)).of_setprint();
        }
        else
        {
#line 1 ""
            Functions.MessageBox(new PBString(@"提示"), new PBString(@"当前已是第一页！"));
        }
#line 1 ""
        return new PBLong(0);
    }
#line default
	#endregion

	#region constructor

    public c__cb_prior()
    {
        this._init();
    }
    #endregion

}
#line default
#line 1 "w_print.cb_first"
[PBFieldInfoCollection(new object[] { "X",27,typeof(PBInt),"Y",68,typeof(PBInt),"Width",110,typeof(PBInt),"TabOrder",20,typeof(PBInt),"Text",@"|<",typeof(PBString) })]
    public partial class c__cb_first : c__uo_superbutton
{


    #region event 'clicked'

    
    // Returns to order 1; when already there it only shows a message.
    [PBEventAttribute(@"clicked")]
    [PBEventToken(PBEventTokens.pbm_bnclicked)]
    public override PBLong clicked()
    {


#line 1 ""
        base.clicked();
#line 1 ""
        if ((bool)(((c__w_print)(this.Parent)).il_row > new PBInt(1)))
        {
#line 1 ""
            ((c__w_print)(this.Parent)).il_row = new PBInt(1);
#line 1 ""
            ((c__w_print)(this.Parent)).of_setprint();
        }
        else
        {
#line 1 ""
            Functions.MessageBox(new PBString(@"提示"), new PBString(@"当前已是第一页！"));
        }
#line 1 ""
        return new PBLong(0);
    }
#line default
	#endregion

	#region constructor

    public c__cb_first()
    {
        this._init();
    }
    #endregion

}
#line default
#line 1 "w_print.cb_set"
[PBFieldInfoCollection(new object[] { "X",1664,typeof(PBInt),"Y",40,typeof(PBInt),"Width",384,typeof(PBInt),"TabOrder",20,typeof(PBInt),"Text",@"选择打印机",typeof(PBString) })]
    public partial class c__cb_set : c__uo_superbutton
{


    #region event 'clicked'

    
    // Opens the printer setup dialog, then sets print preview and rulers on dw_print again so the
    // preview view stays on after the dialog closes.
    [PBEventAttribute(@"clicked")]
    [PBEventToken(PBEventTokens.pbm_bnclicked)]
    public override PBLong clicked()
    {


#line 1 ""
        base.clicked();
#line 1 ""
        Functions.PrintSetUp();
#line 1 ""
        ((PBExtObject)(((PBExtObject)(((PBExtObject)(((c__w_print)(this.Parent)).dw_print.Object))[new PBString(@"datawindow"),PBBoolean.False].Value))[new PBString(@"print"),PBBoolean.False].Value))[new PBString(@"preview")] = (PBAny)new PBBoolean(true);
#line 1 ""
        ((PBExtObject)(((PBExtObject)(((PBExtObject)(((PBExtObject)(((c__w_print)(this.Parent)).dw_print.Object))[new PBString(@"datawindow"),PBBoolean.False].Value))[new PBString(@"print"),PBBoolean.False].Value))[new PBString(@"preview"),PBBoolean.False].Value))[new PBString(@"rulers")] = (PBAny)new PBBoolean(true);
#line 1 ""
        return new PBLong(0);
    }
#line default
	#endregion

	#region constructor

    public c__cb_set()
    {
        this._init();
    }
    #endregion

}
#line default
#line 1 "w_print.cb_mprint"
[PBFieldInfoCollection(new object[] { "X",896,typeof(PBInt),"Y",40,typeof(PBInt),"Width",384,typeof(PBInt),"TabOrder",20,typeof(PBInt),"Text",@"连续打印(&M)",typeof(PBString) })]
    public partial class c__cb_mprint : c__uo_superbutton
{


    #region event 'clicked'

    
    // Prints every order in turn. il_row is set back to il_count afterwards, matching the last
    // order shown. The log is written to disk once, after the last
    // page.
    [PBEventAttribute(@"clicked")]
    [PBEventToken(PBEventTokens.pbm_bnclicked)]
    public override PBLong clicked()
    {
        // ls_link and lnv_hyper are used only on the renewal branch.
        var ls_link = PBString.DefaultValue;
        PBInet lnv_hyper = null;

#line 1 "w_print.cb_mprint.clicked"
        base.clicked();
#line 1 "w_print.cb_mprint.clicked"
        // Printing is allowed only while the application's gs_printflag is "y"; any other value
        // shows a renewal notice and opens a link.
        if ((bool)(c__eprint.GetCurrentApplication().gs_printflag == new PBString(@"y")))
        {
#line 1 "w_print.cb_mprint.clicked"
            ((c__w_print)(this.Parent)).il_row = new PBInt(1);
#line 1 "w_print.cb_mprint.clicked"
            // Each pass rebuilds the preview for one order, prints it without a dialog and adds
            // that order to the log. A failed API fetch still prints the page, with the item text
            // left empty.
            while ((bool)(((c__w_print)(this.Parent)).il_row <= ((c__w_print)(this.Parent)).il_count))
            {
#line 1 "w_print.cb_mprint.clicked"
                ((c__w_print)(this.Parent)).of_setprint();
#line 1 "w_print.cb_mprint.clicked"
                ((c__w_print)(this.Parent)).dw_print.Print(new PBBoolean(false));
#line 1 "w_print.cb_mprint.clicked"
                ((c__w_print)(this.Parent)).of_printlog_input();
#line 1 "w_print.cb_mprint.clicked"
                ((c__w_print)(this.Parent)).il_row = ((c__w_print)(this.Parent)).il_row + new PBLong(1);
            }
#line 1 "w_print.cb_mprint.clicked"
            ((c__w_print)(this.Parent)).il_row = ((c__w_print)(this.Parent)).il_count;

#line 1 "w_print.cb_mprint.clicked"
            ((c__w_print)(this.Parent)).of_printlog_save();
#line 1 "w_print.cb_mprint.clicked"
            // The event is resolved by name at run time on idw_input and called with no arguments,
            // after the log file has been written.
            PBMethod.InvokeDynamic((PBSessionBase)(((PBPowerObject)(((c__w_print)(this.Parent)).idw_input)).Session), ((c__w_print)(this.Parent)).idw_input, @"ue_update_printlog", new PBArgument[0], 0);
        }
        else
        {
#line 1 "w_print.cb_mprint.clicked"
            // The renewal link comes from the app service's tip 100, and a fixed link is used when
            // that text is empty.
            Functions.MessageBox(new PBString(@"提示"), new PBString(@"有效期已过，请续费！"));
#line 1 "w_print.cb_mprint.clicked"
            lnv_hyper = (PBInet)(this.CreateInstance(typeof(PBInet)));
#line 1 "w_print.cb_mprint.clicked"
            ls_link = c__eprint.GetCurrentApplication().gnv_appservice.of_gettip(new PBInt(100));
#line 1 "w_print.cb_mprint.clicked"
            if ((bool)(ls_link == new PBString(@"")))
            {
#line 1 "w_print.cb_mprint.clicked"
                ls_link = new PBString(@"http://renew.example/item.htm");
            }
#line 1 "w_print.cb_mprint.clicked"
            lnv_hyper.HyperlinkToURL(ls_link);
        }
#line 1 "w_print.cb_mprint.clicked"
        return new PBLong(0);
    }
#line default
	#endregion

	#region constructor

    public c__cb_mprint()
    {
        this._init();
    }
    #endregion

}
#line default
#line 1 "w_print.cb_print"
[PBFieldInfoCollection(new object[] { "X",512,typeof(PBInt),"Y",40,typeof(PBInt),"Width",384,typeof(PBInt),"TabOrder",30,typeof(PBInt),"Text",@"单张打印(&P)",typeof(PBString) })]
    public partial class c__cb_print : c__uo_superbutton
{


    #region event 'clicked'

    
    // Prints whatever dw_print is showing now, without rebuilding it, then records the order at
    // il_row in the log. The sequence is print, then log entry, then log file save, then
    // ue_update_printlog on the input DataWindow. Print(false) sends the page to the current
    // printer without a cancel dialog. The same gs_printflag check and renewal branch as cb_mprint
    // guard it.
    [PBEventAttribute(@"clicked")]
    [PBEventToken(PBEventTokens.pbm_bnclicked)]
    public override PBLong clicked()
    {
        var ls_link = PBString.DefaultValue;
        PBInet lnv_hyper = null;

#line 1 "w_print.cb_print.clicked"
        base.clicked();
#line 1 "w_print.cb_print.clicked"
        // The print flag is read from the application object on every click, so a change to it
        // takes effect without reopening the window.
        if ((bool)(c__eprint.GetCurrentApplication().gs_printflag == new PBString(@"y")))
        {
#line 1 "w_print.cb_print.clicked"
            ((c__w_print)(this.Parent)).dw_print.Print(new PBBoolean(false));
#line 1 "w_print.cb_print.clicked"
            ((c__w_print)(this.Parent)).of_printlog_input();

#line 1 "w_print.cb_print.clicked"
            ((c__w_print)(this.Parent)).of_printlog_save();
#line 1 "w_print.cb_print.clicked"
            // Called only after of_printlog_save, so the input DataWindow's handler runs after
            // printlog.xml has been written.
            PBMethod.InvokeDynamic((PBSessionBase)(((PBPowerObject)(((c__w_print)(this.Parent)).idw_input)).Session), ((c__w_print)(this.Parent)).idw_input, @"ue_update_printlog", new PBArgument[0], 0);
        }
        else
        {
#line 1 "w_print.cb_print.clicked"
            Functions.MessageBox(new PBString(@"提示"), new PBString(@"有效期已过，请续费！"));
#line 1 "w_print.cb_print.clicked"
            lnv_hyper = (PBInet)(this.CreateInstance(typeof(PBInet)));
#line 1 "w_print.cb_print.clicked"
            ls_link = c__eprint.GetCurrentApplication().gnv_appservice.of_gettip(new PBInt(100));
#line 1 "w_print.cb_print.clicked"
            if ((bool)(ls_link == new PBString(@"")))
            {
#line 1 "w_print.cb_print.clicked"
                ls_link = new PBString(@"http://renew.example/item.htm");
            }
#line 1 "w_print.cb_print.clicked"
            lnv_hyper.HyperlinkToURL(ls_link);
        }
#line 1 "w_print.cb_print.clicked"
        return new PBLong(0);
    }
#line default
	#endregion

	#region constructor

    public c__cb_print()
    {
        this._init();
    }
    #endregion

}
#line default
#line 1 "w_print.gb_2"
// Group box framing the navigation and print buttons.
[PBFieldInfoCollection(new object[] { "X",14,typeof(PBInt),"Width",2418,typeof(PBInt),"Height",224,typeof(PBInt),"TabOrder",20,typeof(PBInt),"TextSize",-9,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",33554432,typeof(PBLong),"BackColor",67108864,typeof(PBLong) })]
    public class c__gb_2 : PBGroupBox
{

    private void _init()
    {
        this.X = new PBInt(14);
        this.Width = new PBInt(2418);
        this.Height = new PBInt(224);
        this.TabOrder = new PBInt(20);
        this.TextSize = new PBInt(-9);
        this.Weight = new PBInt(400);
        this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
        this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
        this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
        this.FaceName = new PBString(@"Arial");
        this.TextColor = new PBLong(33554432);
        this.BackColor = new PBLong(67108864);
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__gb_2()
    {
        this._init();
    }

}
#line default
#line 1 "w_print.dw_print"
// Visible preview derived from the report ancestor; ib_usable starts false and ue_con also sets it
// false when Create fails.
[PBFieldInfoCollection(new object[] { "Y",240,typeof(PBInt),"Width",4023,typeof(PBInt),"Height",1828,typeof(PBInt),"HScrollBar",true,typeof(PBBoolean),"VScrollBar",true,typeof(PBBoolean),"ib_usable",false,typeof(PBBoolean) })]
    public class c__dw_print : c__d_dw_report
{
    #region event 'ue_con'

    
    // Rebuilds dw_print from dw_temp's current syntax. Create replaces the whole definition, so
    // the transaction, column list, stored select and unit factor are all set again afterwards. A
    // failed Create shows the error text and sets ib_usable false, and the remaining steps still
    // run.
    [PBEventAttribute(@"ue_con")]
    public virtual void ue_con()
    {
        var ls_syntax = PBString.DefaultValue;
        var ls_errory = PBString.DefaultValue;
        var ls_tag = PBString.DefaultValue;

#line 1 ""
        ls_syntax = (PBString)(((PBExtObject)(((PBExtObject)(((c__w_print)(this.Parent)).dw_temp.Object))[new PBString(@"datawindow"),PBBoolean.False].Value))[new PBString(@"syntax"),PBBoolean.True]);
#line 1 ""
        // Create returns -1 on failure and fills ls_errory, which is passed by reference, with the
        // reason.
        if ((bool)(this.Create(ls_syntax, ref ls_errory) == new PBInt(-1)))
        {
#line 1 ""
            Functions.MessageBox(new PBString(@"提示"), new PBString(@"生成模板失败！错误代码是：") + ls_errory);
#line 1 ""
            this.ib_usable = new PBBoolean(false);
        }

#line 1 ""
        // A newly created DataWindow has no transaction, so SQLCA is set again after every Create.
        this.SetTransObject(c__eprint.GetCurrentApplication().sqlca);
#line 1 ""
        this.of_getcolumnlist();
#line 1 ""
        // The layout's original select statement is stored upper-cased in is_orgsql, and
        // ib_ismodify is reset for the new definition.
        this.is_orgsql = PBSystemFunctions.Upper((PBString)(((PBExtObject)(((PBExtObject)(((PBExtObject)(base.Object))[new PBString(@"datawindow"),PBBoolean.False].Value))[new PBString(@"table"),PBBoolean.False].Value))[new PBString(@"select"),PBBoolean.True]));
#line 1 ""
        this.ib_ismodify = new PBBoolean(false);

#line 1 ""
        // DataWindow.Units selects the factor: code 0 gives 1, codes 1 to 3 each get their own
        // fixed factor, and any other code leaves il_unit_conv unchanged.
        ls_tag = this.Describe(new PBString(@"DataWindow.Units"));
#line 1 ""
        if ((bool)(ls_tag == new PBString(@"0")))
        {
#line 1 ""
            this.il_unit_conv = new PBInt(1);
        }
#line 1 ""
        else if ((bool)(ls_tag == new PBString(@"1")))
        {
#line 1 ""
            this.il_unit_conv = new PBDecimal(0.219M);
        }
#line 1 ""
        else if ((bool)(ls_tag == new PBString(@"2")))
        {
#line 1 ""
            this.il_unit_conv = new PBDecimal(2.280M);
        }
#line 1 ""
        else if ((bool)(ls_tag == new PBString(@"3")))
        {
#line 1 ""
            this.il_unit_conv = new PBDecimal(5.793M);
        }
    }
#line default
	#endregion

	#region ueh 'ue_clickup'

    
    // Runs on a left mouse button release over the preview, for example after dragging a ruler
    // margin arrow, and copies the new margins into the edit boxes.
    [PBEventAttribute(@"ue_clickup")]
    [PBEventToken(PBEventTokens.pbm_lbuttonup)]
    public virtual PBLong ue_clickup(PBULong flags, PBInt xpos, PBInt ypos)
    {


#line 1 ""
        ((c__w_print)(this.Parent)).of_showlefttop();
#line 1 ""
        return new PBLong(0);
    }
#line default
	#endregion

	#region constructor

    // Sets the preview's size and scroll bars and starts ib_usable false before the first ue_con.
    private void _init()
    {
        this.Y = new PBInt(240);
        this.Width = new PBInt(4023);
        this.Height = new PBInt(1828);
        this.HScrollBar = new PBBoolean(true);
        this.VScrollBar = new PBBoolean(true);
        this.ib_usable = new PBBoolean(false);
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__dw_print()
    {
        this._init();
    }
    #endregion

}
#line default
#line 1 "w_print.gb_3"
// Group box framing the margin controls.
[PBFieldInfoCollection(new object[] { "X",2501,typeof(PBInt),"Width",1509,typeof(PBInt),"Height",224,typeof(PBInt),"TabOrder",30,typeof(PBInt),"TextSize",-9,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",33554432,typeof(PBLong),"BackColor",67108864,typeof(PBLong) })]
    public class c__gb_3 : PBGroupBox
{

    private void _init()
    {
        this.X = new PBInt(2501);
        this.Width = new PBInt(1509);
        this.Height = new PBInt(224);
        this.TabOrder = new PBInt(30);
        this.TextSize = new PBInt(-9);
        this.Weight = new PBInt(400);
        this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
        this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
        this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
        this.FaceName = new PBString(@"Arial");
        this.TextColor = new PBLong(33554432);
        this.BackColor = new PBLong(67108864);
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__gb_3()
    {
        this._init();
    }

}
#line default
#line 1 "w_print.sle_top"
// Edit box bound to the top margin; BringToTop keeps it above the overlapping group box.
[PBFieldInfoCollection(new object[] { "X",3177,typeof(PBInt),"Y",36,typeof(PBInt),"Width",238,typeof(PBInt),"Height",104,typeof(PBInt),"TabOrder",40,typeof(PBInt),"BringToTop",true,typeof(PBBoolean),"TextSize",-9,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",33554432,typeof(PBLong) })]
    public class c__sle_top : PBSingleLineEdit
{
    #region event 'modified'

    
    [PBEventAttribute(@"modified")]
    [PBEventToken(PBEventTokens.pbm_enmodified)]
    public override PBLong modified()
    {
        var ls_x = PBString.DefaultValue;


#line 1 ""
        // Like sle_left, the text goes through Long, so non-numeric input sets the top margin to
        // 0, and only dw_print changes until cb_save.
        ls_x = new PBString(@"DataWindow.Print.Margin.Top="+@"") + PBSystemFunctions.String((PBAny)PBSystemFunctions.Long((PBAny)((c__w_print)(this.Parent)).sle_top.Text));
#line 1 ""
        ((c__w_print)(this.Parent)).dw_print.Modify(ls_x);
#line 1 ""
        return new PBLong(0);
    }
#line default
	#endregion

	#region constructor

    private void _init()
    {
        this.X = new PBInt(3177);
        this.Y = new PBInt(36);
        this.Width = new PBInt(238);
        this.Height = new PBInt(104);
        this.TabOrder = new PBInt(40);
        this.BringToTop = new PBBoolean(true);
        this.TextSize = new PBInt(-9);
        this.Weight = new PBInt(400);
        this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
        this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
        this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
        this.FaceName = new PBString(@"Arial");
        this.TextColor = new PBLong(33554432);
        this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
        // Hooking ModifiedEvent here is what runs modified when the user leaves the box after
        // changing its text.
        this.ModifiedEvent += modified;
        this.OnInitialUpdate();
    }
#line default

#line 1 ""
    public c__sle_top()
    {
        this._init();
    }
    #endregion

}
#line default

}

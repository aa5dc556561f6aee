/*
 * Loads the purchase orders picked in the calling window and shows each one in dw_print for
 * printing, fetching its lines from the Taobao open-platform router. open copies the caller's rows
 * into two parallel arrays: is_filter holds the order ids and it_trade holds the header fields. It
 * also loads the item and merge lookup tables from XML files under gs_path, then fires the chosen
 * layout radio so the first order appears. il_row is the shared cursor into both arrays, read by
 * of_setprint, which hands that order's id to of_trade_get. of_move shifts every layout object
 * sideways, walking the tab-separated object list through of_getcount and of_getname.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBGroup("w_print_sale", PBGroupType.Window, @"d:\fprint\print.pbl", null)]
[PBFieldInfoCollectionAttribute(new object[]{"Width", 4073, typeof(PBInt), "Height", 2196, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "送货单打印", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "MinBox", true, typeof(PBBoolean), "MaxBox", true, typeof(PBBoolean), "Resizable", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean)})]
public partial class c__w_print_sale : PBWindow {
    public c__cb_restore cb_restore = null;
    public c__dw_sum_log dw_sum_log = null;
    public c__dw_sname dw_sname = null;
    public c__st_1 st_1 = null;
    public c__st_3 st_3 = null;
    public c__dw_print_log dw_print_log = null;
    public c__rb_2 rb_2 = null;
    public c__rb_1 rb_1 = null;
    public c__cb_import cb_import = null;
    public c__cb_export cb_export = null;
    public c__cb_save cb_save = null;
    public c__cb_setcol cb_setcol = null;
    public c__cb_rcol cb_rcol = null;
    public c__cb_close cb_close = null;
    public c__cb_last cb_last = null;
    public c__cb_next cb_next = null;
    public c__cb_prior cb_prior = null;
    public c__cb_first cb_first = null;
    public c__cb_set cb_set = null;
    public c__cb_mprint cb_mprint = null;
    public c__cb_print cb_print = null;
    public c__gb_2 gb_2 = null;
    public c__dw_print dw_print = null;
    public c__gb_3 gb_3 = null;
    public c__cb_pre cb_pre = null;
    // The caller's DataWindow, set in open from the dw member of the received st_parms. open reads
    // its rows by index, taking all_fenxiao_id for is_filter and the st_trade columns for
    // it_trade.
    [PBVariableAttribute(VariableTypeKind.Instance, "idw_input", null, "w_print_sale", null, null, PBModifier.None, "")]
    public c__d_dw_ancestor idw_input = null;
    // Shifts every object in dw_print's layout horizontally by al_move units, changing each X
    // coordinate in place through Describe and Modify.
    [PBFunctionAttribute("of_move", new string[]{"boolean", "long"}, PBModifier.None, PBFunctionType.None)]
    public virtual void of_move(PBBoolean ab_left, PBLong al_move) {
        PBString ls_str = PBString.DefaultValue;
        PBString ls_name = PBString.DefaultValue;
        PBString ls_tag = PBString.DefaultValue;
        PBString ls_type = PBString.DefaultValue;
        PBLong ll_num = PBLong.DefaultValue;
        PBLong ll_cnt = PBLong.DefaultValue;
        PBLong ll_X1 = PBLong.DefaultValue;
        PBLong ll_X2 = PBLong.DefaultValue;
        PBLong ll_X = PBLong.DefaultValue;
        PBLong ll_gap = PBLong.DefaultValue;
        ll_gap = al_move;
        // ab_left false flips the sign of the gap. With al_move=20 the gap becomes -20, so an
        // object at X=100 ends at 80; with ab_left true it ends at 120.
        if (ab_left == PBBoolean.False) {
            ll_gap = new PBInt(0) - al_move;
        }
        // Describe returns the names of all layout objects as one tab-separated string.
        // of_getcount and of_getname both parse this same string, so ll_num stays within 1 to the
        // count.
        ls_str = this.dw_print.Describe(new PBString("DataWindow.Objects"));
        ll_cnt = (PBLong) this.of_getcount(ls_str);
        for (ll_num = new PBInt(1); ll_num <= ll_cnt; ll_num = ll_num + new PBInt(1)) {
            ls_name = this.of_getname(ls_str, ll_num);
            ls_tag = this.dw_print.Describe(ls_name + (PBString) new PBString(".tag"));
            ls_type = this.dw_print.Describe(ls_name + (PBString) new PBString(".type"));
            // A line has two end points rather than one X. Moving X1 and X2 by the same gap keeps
            // its length and slope, while every other object moves through its single X.
            if (ls_type == new PBString("line")) {
                ll_X1 = PBSystemFunctions.Long((PBAny) this.dw_print.Describe(ls_name + (PBString) new PBString(".X1")));
                ll_X2 = PBSystemFunctions.Long((PBAny) this.dw_print.Describe(ls_name + (PBString) new PBString(".X2")));
                ll_X1 = ll_X1 + ll_gap;
                ll_X2 = ll_X2 + ll_gap;
                // Modify takes the new value as text, so the shifted long is turned back into a
                // string inside a "name.X1=value" expression.
                this.dw_print.Modify(ls_name + (PBString) new PBString(".X1=") + (PBString) PBSystemFunctions.String((PBAny) ll_X1));
                this.dw_print.Modify(ls_name + (PBString) new PBString(".X2=") + (PBString) PBSystemFunctions.String((PBAny) ll_X2));
            } else {
                ll_X = PBSystemFunctions.Long((PBAny) this.dw_print.Describe(ls_name + (PBString) new PBString(".X")));
                ll_X = ll_X + ll_gap;
                this.dw_print.Modify(ls_name + (PBString) new PBString(".X=") + (PBString) PBSystemFunctions.String((PBAny) ll_X));
            }
        }
    }
    [PBFunctionAttribute("of_check_dog", new string[]{}, PBModifier.None, PBFunctionType.None)]
    public virtual void of_check_dog() {
    }
    // Counts the names in a tab-separated list. Each pass counts one name and drops the text up to
    // and including the next tab; the pass that finds no tab counts the last name and ends the
    // loop. For "a\tb\tc", Pos gives 2, then 2, then 0, so the result is 3. An empty string
    // returns 0 before the loop starts.
    [PBFunctionAttribute("of_getcount", new string[]{"string"}, PBModifier.None, PBFunctionType.None)]
    public virtual PBInt of_getcount(PBString as_allname) {
        PBLong ll_cnt = PBLong.DefaultValue;
        PBString ls_all = PBString.DefaultValue;
        PBLong ll_pos = PBLong.DefaultValue;
        PBLong ll_len = PBLong.DefaultValue;
        ll_cnt = new PBInt(0);
        ls_all = PBSystemFunctions.Trim(as_allname);
        ll_len = PBSystemFunctions.Len(ls_all);
        if (ll_len == new PBInt(0)) {
            return new PBInt(0);
        }
        do {
            ll_cnt = ll_cnt + new PBInt(1);
            ll_pos = PBSystemFunctions.Pos(ls_all, new PBString("\t"));
            // When Pos finds no tab it returns 0. Mid then starts at 1 with the full length, so
            // ls_all stays unchanged and the loop condition stops.
            ls_all = PBSystemFunctions.Mid(ls_all, ll_pos + new PBInt(1), ll_len - ll_pos);
            ll_len = PBSystemFunctions.Len(ls_all);
        } while (ll_pos != new PBInt(0));
        return (PBInt) ll_cnt;
    }
    // Returns the al_row-th name (counting from 1) of a tab-separated list. It drops the first
    // al_row-1 names, then cuts the remainder at its next tab. For "a\tb\tc" with al_row 2, one
    // pass leaves "b\tc", Pos finds the tab at 2, and Mid(ls_all, 1, 1) gives "b". An al_row below
    // 1 returns an empty string.
    [PBFunctionAttribute("of_getname", new string[]{"string", "long"}, PBModifier.None, PBFunctionType.None)]
    public virtual PBString of_getname(PBString as_allname, PBLong al_row) {
        PBString ls_name = PBString.DefaultValue;
        PBString ls_all = PBString.DefaultValue;
        PBLong ll_pos = PBLong.DefaultValue;
        PBLong ll_len = PBLong.DefaultValue;
        PBLong ll_num = PBLong.DefaultValue;
        PBLong ll_cnt = PBLong.DefaultValue;
        ll_num = al_row;
        if (ll_num < new PBInt(1)) {
            return new PBString("");
        }
        ls_all = PBSystemFunctions.Trim(as_allname);
        ll_len = PBSystemFunctions.Len(ls_all);
        ll_pos = new PBInt(1);
        for (ll_cnt = new PBInt(1); ll_cnt <= ll_num - new PBInt(1); ll_cnt = ll_cnt + new PBInt(1)) {
            ll_pos = PBSystemFunctions.Pos(ls_all, new PBString("\t"));
            ls_all = PBSystemFunctions.Mid(ls_all, ll_pos + new PBInt(1), ll_len - ll_pos);
            ll_len = PBSystemFunctions.Len(ls_all);
        }
        ll_pos = PBSystemFunctions.Pos(ls_all, new PBString("\t"));
        // With no tab left this is the final name, so the whole remainder is returned.
        if (ll_pos < new PBInt(1)) {
            ls_name = ls_all;
        } else {
            ls_name = PBSystemFunctions.Mid(ls_all, new PBInt(1), ll_pos - new PBInt(1));
        }
        return ls_name;
    }
    // Loads the order under the cursor il_row by passing its purchase order id from is_filter to
    // of_trade_get, which rebuilds dw_print. The return code of of_trade_get is not examined here.
    [PBFunctionAttribute("of_setprint", new string[]{}, PBModifier.None, PBFunctionType.None)]
    public virtual void of_setprint() {
        of_trade_get((PBString) this.is_filter[this.il_row]);
    }
    // Fetches one purchase order and rebuilds dw_print from it. Returns 0 once rows are imported,
    // -1 on a network failure, an error reply or an empty result, and -99 when the call limit is
    // hit or the session is rejected, after opening w_session. Every failure returns before any
    // ImportString.
    [PBFunctionAttribute("of_trade_get", new string[]{"string"}, PBModifier.None, PBFunctionType.None)]
    public virtual PBInt of_trade_get(PBString is_tid) {
        PBInet lnv_PBInet = null;
        c__u_internetresult lstr_resultx = null;
        PBString ls_url = PBString.DefaultValue;
        PBString ls_returndata = PBString.DefaultValue;
        PBString ls_ss = PBString.DefaultValue;
        PBString ls_aa = PBString.DefaultValue;
        PBString ls_bb = PBString.DefaultValue;
        PBLong ll_return = PBLong.DefaultValue;
        PBLong ll_cnt = PBLong.DefaultValue;
        PBLong ll_sum = PBLong.DefaultValue;
        PBString ls_filte = PBString.DefaultValue;
        PBString ls_string = PBString.DefaultValue;
        PBString ls_id = PBString.DefaultValue;
        TaobaoAPI_BasicModule.BasicClass lu_basic = null;
        lnv_PBInet = (PBInet) base.CreateInstance(typeof(PBInet));
        lstr_resultx = (c__u_internetresult) base.CreateInstance(typeof(c__u_internetresult));
        lu_basic = new TaobaoAPI_BasicModule.BasicClass();
        // Reset runs before any check, so a failed lookup leaves no lines of an earlier order, and
        // of_set_sale fills the header from this order's it_trade entry, so it shows no header of
        // an earlier order either. of_set_sale runs again once the lines are in, since the payment
        // labels read sum_amt from them.
        this.dw_print.Reset();
        of_set_sale();
        // Header passed to PostURL; the body is form-encoded text sent as ANSI bytes.
        ls_string = new PBString("Content-Type: application/x-www-form-urlencoded\n\n");
        ls_bb = PBSystemFunctions.String((PBAny) PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
        ls_url = new PBString("https://gw.api.taobao.com/router/rest?");
        // Two parallel query strings are built, with parameters appended in alphabetical order of
        // name. ls_ss is the one posted, with nicks run through GB2UTF8. ls_aa repeats it with the
        // raw nicks and is used only to compute the signature.
        ls_ss = new PBString("app_key=") + c__eprint.GetCurrentApplication().gs_app_key;
        ls_ss += new PBString("&format=xml");
        ls_ss += new PBString("&method=taobao.fenxiao.orders.get");
        ls_aa = ls_ss + (PBString) new PBString("&nicks=") + (PBString) c__eprint.GetCurrentApplication().gs_nicks;
        ls_ss = ls_ss + (PBString) new PBString("&nicks=") + (PBString) lu_basic.GB2UTF8((string) c__eprint.GetCurrentApplication().gs_nicks);
        ls_ss += new PBString("&page_size=50");
        ls_ss = ls_ss + (PBString) new PBString("&purchase_order_id=") + (PBString) is_tid;
        ls_ss = ls_ss + (PBString) new PBString("&session=") + (PBString) c__eprint.GetCurrentApplication().gs_session;
        ls_ss += new PBString("&sign_method=md5");
        ls_ss = ls_ss + (PBString) new PBString("&timestamp=") + ls_bb;
        ls_ss += new PBString("&v=2.0");
        ls_aa += new PBString("&page_size=50");
        ls_aa = ls_aa + (PBString) new PBString("&purchase_order_id=") + (PBString) is_tid;
        ls_aa = ls_aa + (PBString) new PBString("&session=") + (PBString) c__eprint.GetCurrentApplication().gs_session;
        ls_aa += new PBString("&sign_method=md5");
        ls_aa = ls_aa + (PBString) new PBString("&timestamp=") + ls_bb;
        ls_aa += new PBString("&v=2.0");
        // The signature input is gs_sign, then getsign's result on ls_aa, then gs_sign again. Its
        // MD5, uppercased, is appended as the sign parameter, which comes last and is not part of
        // the signed string.
        ls_filte = c__eprint.GetCurrentApplication().gs_sign;
        ls_filte += c__getsign.getsign(ls_aa);
        ls_filte += c__eprint.GetCurrentApplication().gs_sign;
        ls_ss = ls_ss + (PBString) new PBString("&sign=") + (PBString) PBSystemFunctions.Upper((PBString) lu_basic.GenMD5((string) ls_filte));
        // PostURL returns 1 on success. A failed post is retried once with the same body before
        // the user is told the server could not be reached.
        ll_return = (PBLong) lnv_PBInet.PostURL(ls_url, PBSystemFunctions.Blob(ls_ss, new PBEncodingValue(PBEncoding.ANSI)).ToPBBlob(-1), ls_string, (PBInternetResult) lstr_resultx);
        if (ll_return != new PBInt(1)) {
            ll_return = (PBLong) lnv_PBInet.PostURL(ls_url, PBSystemFunctions.Blob(ls_ss, new PBEncodingValue(PBEncoding.ANSI)).ToPBBlob(-1), ls_string, (PBInternetResult) lstr_resultx);
            if (ll_return != new PBInt(1)) {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通，然后再次下载！"));
                return new PBInt(-1);
            }
        }
        // The reply is checked by substring search in a fixed order. The call-limit case first
        // flags it through gnv_appservice.of_set_overlimited. Call limit and invalid session both
        // return -99. Any other error_response returns -1, with a separate message when it
        // mentions purchaseorder_intervaldate.
        ls_returndata = lstr_resultx.resdata;
        if (c__gf_find_str.gf_find_str(ls_returndata, new PBString(">App Call Limited<")) == PBBoolean.True) {
            c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("淘宝API当日流量超限，请更换应用进行授权！"));
            Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
            return new PBInt(-99);
        }
        if (c__gf_find_str.gf_find_str(ls_returndata, new PBString("Invalid session")) == PBBoolean.True) {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("未取得授权，或授权已经失效，请重新授权！"));
            Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
            return new PBInt(-99);
        }
        if (c__gf_find_str.gf_find_str(ls_returndata, new PBString("<error_response>")) == PBBoolean.True) {
            if (c__gf_find_str.gf_find_str(ls_returndata, new PBString("purchaseorder_intervaldate")) == PBBoolean.True) {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("采购单查询的起始日期和结束日期不能超过7天！"));
            } else {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，请检查网络后，再次下载！"));
            }
            return new PBInt(-1);
        }
        // A reply with zero results is treated as a failure.
        if (c__gf_find_str.gf_find_str(ls_returndata, new PBString("<total_results>0</total_results>")) == PBBoolean.True) {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("未找到符合条件的淘宝订单！"));
            return new PBInt(-1);
        }
        this.dw_print.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_returndata, new PBAny[]{});
        // dw_sum_log links an order to orders merged with it. Every row whose all_fenxiao_id
        // equals is_tid names another order in add_all_fenxiao_id; of_sum_tradeget fetches that
        // order's lines and ImportString appends them after the ones already imported. A result of
        // "error" is skipped, and the rows already in dw_print stay.
        for (ll_sum = new PBInt(1); ll_sum <= this.dw_sum_log.RowCount(); ll_sum = ll_sum + new PBInt(1)) {
            ls_id = (PBString) this.dw_sum_log.Object[new PBString("all_fenxiao_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ll_sum}), PBBoolean.True];
            if (ls_id == is_tid) {
                c__w_print_sale lw_this = this;
                ls_returndata = lw_this.of_sum_tradeget((PBString) this.dw_sum_log.Object[new PBString("add_all_fenxiao_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ll_sum}), PBBoolean.True]);
                if (ls_returndata != new PBString("error")) {
                    this.dw_print.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_returndata, new PBAny[]{});
                }
            }
        }
        of_set_sale();
        // Each line whose item_id matches a num_iid in dw_sname gets its title replaced by that
        // row's seller_cids. Find returns 0 when nothing matches and a negative value on error;
        // both leave the imported title in place.
        for (ll_sum = new PBInt(1); ll_sum <= this.dw_print.RowCount(); ll_sum = ll_sum + new PBInt(1)) {
            ls_bb = (PBString) this.dw_print.Object[new PBString("item_id"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ll_sum}), PBBoolean.True];
            ll_cnt = this.dw_sname.Find(new PBString("num_iid='") + (PBString) ls_bb + (PBString) new PBString("'"), new PBInt(1), this.dw_sname.RowCount());
            if (ll_cnt > new PBInt(0)) {
                ls_id = (PBString) this.dw_sname.Object[new PBString("seller_cids"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ll_cnt}), PBBoolean.True];
                this.dw_print.Object[new PBString("title"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[]{ll_sum})] = (PBAny) ls_id;
            }
        }
        return new PBInt(0);
    }
    // No piece of this window carried an open event, so nothing filled idw_input, il_count,
    // is_filter or it_trade and printing ran on empty arrays. This open is written from what the
    // other events read and from w_print's open, the nearest copy: the caller (w_main.ue_print_sale)
    // passes st_parms with dw = w_main.dw_print. is_filter holds the bare all_fenxiao_id here,
    // since of_setprint passes it as purchase_order_id and of_printlog_input logs it as all_id.
    // it_trade takes the caller row's columns that st_trade names; the rest keep their defaults.
    [PBEventAttribute("open")]
    [PBEventTokenAttribute(PBEventTokens.pbm_open)]
    public override PBLong open() {
        c__st_parms lst_parms = null;
        c__st_trade lst_trade = null;
        PBString ls_file = PBString.DefaultValue;
        PBLong ll_pos = PBLong.DefaultValue;
        // The opener's parameter object is cloned and its dw member kept in idw_input. All later
        // row reads go through idw_input.
        lst_parms = (c__st_parms) PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
        this.idw_input = lst_parms.dw;
        // sname.xml and sumlog.xml under gs_path fill dw_sname and dw_sum_log, which of_trade_get
        // reads. Reset before each ImportFile keeps a repeat import from adding duplicate rows. A
        // missing file leaves that DataWindow as it was.
        ls_file = c__eprint.GetCurrentApplication().gs_path + new PBString("\\sname.xml");
        if ((bool) Sybase.PowerBuilder.Win.PBSystemFunctions.FileExists(ls_file)) {
            this.dw_sname.Reset();
            this.dw_sname.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_file, new PBAny[0]);
        }
        ls_file = c__eprint.GetCurrentApplication().gs_path + new PBString("\\sumlog.xml");
        if ((bool) Sybase.PowerBuilder.Win.PBSystemFunctions.FileExists(ls_file)) {
            this.dw_sum_log.Reset();
            this.dw_sum_log.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), ls_file, new PBAny[0]);
        }
        // The layout radio follows app.ini [taobao] saleflag, which the radios write: "1" is the
        // free-form d_sale1, anything else the table d_sale.
        if (Sybase.PowerBuilder.Win.PBSystemFunctions.ProfileString(c__eprint.GetCurrentApplication().gs_path + new PBString("\\app.ini"), new PBString("taobao"), new PBString("saleflag"), new PBString("0")) == new PBString("1")) {
            this.rb_2.Checked = new PBBoolean(true);
        } else {
            this.rb_1.Checked = new PBBoolean(true);
        }
        // il_count doubles as the index being filled, so is_filter[k] and it_trade[k] both
        // describe the caller's row k. Extend grows each array to il_count before the store at
        // that index.
        this.il_count = new PBInt(0);
        for (ll_pos = new PBInt(1); ll_pos <= this.idw_input.RowCount(); ll_pos = ll_pos + new PBInt(1)) {
            this.il_count = this.il_count + new PBInt(1);
            this.is_filter[this.is_filter.Extend((int) this.il_count)] = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("all_fenxiao_id"));
            lst_trade = new c__st_trade();
            lst_trade.status = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("status"));
            lst_trade.data_id = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("data_id"));
            lst_trade.logistics_id = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("logistics_id"));
            lst_trade.all_id = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("all_id"));
            lst_trade.distributor_username = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("distributor_username"));
            lst_trade.memo = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("memo"));
            lst_trade.tc_order_id = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("tc_order_id"));
            lst_trade.state = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("state"));
            lst_trade.city = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("city"));
            lst_trade.district = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("district"));
            lst_trade.address = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("address"));
            lst_trade.name = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("name"));
            lst_trade.mobile_phone = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("mobile_phone"));
            lst_trade.phone = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("phone"));
            lst_trade.zip = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("zip"));
            lst_trade.item_id = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("item_id"));
            lst_trade.item_outer_id = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("item_outer_id"));
            lst_trade.sku_properties = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("sku_properties"));
            lst_trade.title = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("title"));
            lst_trade.send_name = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("send_name"));
            lst_trade.send_company = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("send_company"));
            lst_trade.send_state = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("send_state"));
            lst_trade.send_city = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("send_city"));
            lst_trade.send_district = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("send_district"));
            lst_trade.send_address = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("send_address"));
            lst_trade.send_zip = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("send_zip"));
            lst_trade.send_mobile = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("send_mobile"));
            lst_trade.send_phone = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("send_phone"));
            lst_trade.remark = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("remark"));
            lst_trade.str1 = this.idw_input.GetItemString(ll_pos, (PBAny) new PBString("str1"));
            // Money columns are read as decimals, dates as datetimes, and num as a number narrowed
            // to PBInt. Every other st_trade member takes the string column of the same name.
            lst_trade.all_total_fee = this.idw_input.GetItemDecimal(ll_pos, (PBAny) new PBString("all_total_fee"));
            lst_trade.post_fee = this.idw_input.GetItemDecimal(ll_pos, (PBAny) new PBString("post_fee"));
            lst_trade.all_distributor_payment = this.idw_input.GetItemDecimal(ll_pos, (PBAny) new PBString("all_distributor_payment"));
            lst_trade.all_created = this.idw_input.GetItemDateTime(ll_pos, (PBAny) new PBString("all_created"));
            lst_trade.pay_time = this.idw_input.GetItemDateTime(ll_pos, (PBAny) new PBString("pay_time"));
            lst_trade.print_date = this.idw_input.GetItemDateTime(ll_pos, (PBAny) new PBString("print_date"));
            lst_trade.printsale_date = this.idw_input.GetItemDateTime(ll_pos, (PBAny) new PBString("printsale_date"));
            lst_trade.num = (PBInt) this.idw_input.GetItemNumber(ll_pos, (PBAny) new PBString("num"));
            this.it_trade[this.it_trade.Extend((int) this.il_count)] = lst_trade;
        }
        // With no caller rows the window stays open with nothing loaded: no layout is shown,
        // of_print_log does not run and gf_openwindow is not called.
        if (this.il_count == new PBInt(0)) {
            return new PBLong(0);
        }
        // il_row must be set before the radio's clicked runs, because of_setprint indexes
        // is_filter with it.
        this.il_row = new PBInt(1);
        // The radio's clicked loads the layout into dw_print and shows note 1 through of_setprint.
        if ((bool) this.rb_2.Checked) {
            this.rb_2.clicked();
        } else {
            this.rb_1.clicked();
        }
        // of_print_log runs after the first order is in dw_print. The structure gf_openwindow
        // returns for this window is cloned into it_window.
        this.of_print_log();
        this.it_window = (c__st_window) PBSystemFunctions.PBClone(c__gf_openwindow.gf_openwindow(this));
        return new PBLong(0);
    }
}

/*
 * Declares the nested controls of the main window: hidden DataWindows, three command buttons and a
 * picture link. Each button's clicked handler forwards to one event on the parent c__w_main and
 * returns 0, so the real work happens on the window. The print DataWindow's ue_update_printlog
 * calls the parent's of_printlog, then walks every row of dw_1 and copies matching data from two
 * log DataWindows into it. Constructors call _init; the _init bodies here set the values listed in
 * the class's field-info attribute, plus border or font settings, and end with OnInitialUpdate.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_main: PBWindow
{
    /// <summary>
    /// The control starts hidden and bound to d_9999; these pairs are the same values _init assigns
    /// at construction.
    /// </summary>
    [PBFieldInfoCollection(new object[] {
        "Visible", false, typeof(PBBoolean),
        "X", 325, typeof(PBInt),
        "Y", 444, typeof(PBInt),
        "Width", 2094, typeof(PBInt),
        "TabOrder", 20, typeof(PBInt),
        "DataObject", "d_9999", typeof(PBString),
        "HScrollBar", true, typeof(PBBoolean),
        "VScrollBar", true, typeof(PBBoolean)
    })]
    public class c__dw_print: c__d_dw_ancestor
    {
        // Marks dw_1 rows as printed or sale-printed when their ids are found in dw_print_log or
        // dw_printsale_log. Rows with no match are left as they are, so this event never clears a
        // flag that is already set.
        [PBEvent("ue_update_printlog")]
        public virtual void ue_update_printlog()
        {
            PBLong ll_row = PBLong.DefaultValue;
            PBLong ll_find = PBLong.DefaultValue;
            PBString ls_all_id = PBString.DefaultValue;
            PBString ls_data_id = PBString.DefaultValue;
            PBString ls_kuaidi_no = PBString.DefaultValue;
            PBString ls_all_fenxiao_id = PBString.DefaultValue;
            PBDateTime ldt_date = PBDateTime.DefaultValue;
            ((c__w_main)this.Parent).of_printlog();
            // By this point of_printlog has already run on the parent, so the lookups below search
            // whatever the two log DataWindows hold after it returns.
            ll_row = 1;
            // RowCount is read again on each pass, but the loop only sets column values and adds
            // no rows, so the bound stays the same; an empty dw_1 skips the loop entirely.
            for (;(bool)(ll_row<=((PBDataWindow)((c__w_main)this.Parent).dw_1).RowCount());ll_row++)
            {
                ls_all_id = (PBString)((c__w_main)this.Parent).dw_1.Object["all_id",(uint)1,new PBUnboundedLongArray(ll_row),true];
                ls_all_fenxiao_id = (PBString)((c__w_main)this.Parent).dw_1.Object["all_fenxiao_id",(uint)1,new PBUnboundedLongArray(ll_row),true];
                // Find returns the first matching row, 0 when nothing matches and a negative value
                // on error, so the > 0 test treats both as no match. The expression quotes the id,
                // for example all_id='A7', and searches from row 1 to the log's last row.
                ll_find = ((c__w_main)this.Parent).dw_print_log.Find(new PBString("all_id='")+ls_all_id+new PBString("'"),1,((c__w_main)this.Parent).dw_print_log.RowCount());
                if ((bool)(ll_find>0))
                {
                    // These three values come from the matched log row, ll_find, and are then
                    // written into the current dw_1 row, ll_row.
                    ls_data_id = (PBString)((c__w_main)this.Parent).dw_print_log.Object["data_id",(uint)1,new PBUnboundedLongArray(ll_find),true];
                    ls_kuaidi_no = (PBString)((c__w_main)this.Parent).dw_print_log.Object["kuaidi_no",(uint)1,new PBUnboundedLongArray(ll_find),true];
                    ldt_date = (PBDateTime)((c__w_main)this.Parent).dw_print_log.Object["printdate",(uint)1,new PBUnboundedLongArray(ll_find),true];
                    ((c__w_main)this.Parent).dw_1.Object["data_id",(uint)1,new PBUnboundedLongArray(ll_row)] = ls_data_id;
                    // Only a tracking number longer than four characters is copied to
                    // logistics_id: '12345' (length 5) replaces the value, while '1234' leaves the
                    // row's old logistics_id in place.
                    if ((bool)(Sybase.PowerBuilder.PBSystemFunctions.Len(ls_kuaidi_no)>4))
                        ((c__w_main)this.Parent).dw_1.Object["logistics_id",(uint)1,new PBUnboundedLongArray(ll_row)] = ls_kuaidi_no;
                    ((c__w_main)this.Parent).dw_1.Object["print_date",(uint)1,new PBUnboundedLongArray(ll_row)] = ldt_date;
                    ((c__w_main)this.Parent).dw_1.Object["print_flag",(uint)1,new PBUnboundedLongArray(ll_row)] = "1";
                }
                // The second lookup keys on all_fenxiao_id but matches it against the all_id
                // column of dw_printsale_log. It runs whether or not the first lookup found a row.
                ll_find = ((c__w_main)this.Parent).dw_printsale_log.Find(new PBString("all_id='")+ls_all_fenxiao_id+new PBString("'"),1,((c__w_main)this.Parent).dw_printsale_log.RowCount());
                if ((bool)(ll_find>0))
                {
                    // ldt_date is reused here. print_date was already written from the first
                    // lookup, so overwriting the variable with the sale-log date does not change
                    // that column.
                    ldt_date = (PBDateTime)((c__w_main)this.Parent).dw_printsale_log.Object["printdate",(uint)1,new PBUnboundedLongArray(ll_find),true];
                    ((c__w_main)this.Parent).dw_1.Object["printsale_date",(uint)1,new PBUnboundedLongArray(ll_row)] = ldt_date;
                    ((c__w_main)this.Parent).dw_1.Object["printsale_flag",(uint)1,new PBUnboundedLongArray(ll_row)] = "1";
                }
            }
        }
        // Runs from the constructor, so the control is configured before the window uses it. This
        // class derives from c__d_dw_ancestor rather than PBDataWindow directly.
        private void _init()
        {
            this.Visible = false;
            this.X = 325;
            this.Y = 444;
            base.Width = 2094;
            this.TabOrder = 20;
            base.DataObject = "d_9999";
            base.HScrollBar = true;
            base.VScrollBar = true;
            this.OnInitialUpdate();
        }
        
        public c__dw_print()
        {
            this._init();
        }
    }
    
    [PBFieldInfoCollection(new object[] {
        "Visible", false, typeof(PBBoolean),
        "X", 329, typeof(PBInt),
        "Y", 576, typeof(PBInt),
        "Width", 4082, typeof(PBInt),
        "Height", 1620, typeof(PBInt),
        "TabOrder", 20, typeof(PBInt),
        "Title", "none", typeof(PBString),
        "DataObject", "d_sale_data", typeof(PBString),
        "HScrollBar", true, typeof(PBBoolean),
        "VScrollBar", true, typeof(PBBoolean),
        "LiveScroll", true, typeof(PBBoolean)
    })]
    public class c__dw_order: PBDataWindow
    {
        // Besides the attribute values, this sets a lowered border, which the attribute list does
        // not include.
        private void _init()
        {
            this.Visible = false;
            this.X = 329;
            this.Y = 576;
            this.Width = 4082;
            this.Height = 1620;
            this.TabOrder = 20;
            base.Title = "none";
            base.DataObject = "d_sale_data";
            base.HScrollBar = true;
            base.VScrollBar = true;
            base.LiveScroll = true;
            base.BorderStyle = PBBorderStyle.StyleLowered;
            this.OnInitialUpdate();
        }
        
        public c__dw_order()
        {
            this._init();
        }
    }
    
    [PBFieldInfoCollection(new object[] {
        "X", 3392, typeof(PBInt),
        "Y", 2260, typeof(PBInt),
        "Width", 347, typeof(PBInt),
        "Height", 104, typeof(PBInt),
        "TabOrder", 90, typeof(PBInt),
        "TextSize", -9, typeof(PBInt),
        "Weight", 400, typeof(PBInt),
        "FaceName", "Arial", typeof(PBString),
        "Text", "发货短信", typeof(PBString)
    })]
    public class c__cb_msg: PBCommandButton
    {
        // The work is done by the parent window's ue_sms. This handler returns 0 whatever that
        // event does.
        [PBEventToken(PBEventTokens.ACCESSHIERARCHY)]
        [PBEvent("clicked")]
        public override PBLong clicked()
        {
            PBLong li_rtn = PBLong.DefaultValue;
            ((c__w_main)this.Parent).ue_sms();
            return 0;
        }
        
        private void _init()
        {
            this.X = 3392;
            this.Y = 2260;
            this.Width = 347;
            this.Height = 104;
            this.TabOrder = 90;
            // A value of -9 gives a 9-point font, because PowerBuilder reads a negative TextSize
            // as a point size.
            base.TextSize = -9;
            base.Weight = 400;
            base.FontCharSet = PBFontCharSet.Ansi;
            base.FontPitch = PBFontPitch.Variable;
            base.FontFamily = PBFontFamily.Swiss;
            base.FaceName = "Arial";
            base.Text = "发货短信";
            // Registers the clicked override as the handler for this button's click event.
            // OnInitialUpdate then runs after every property has been set.
            base.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        
        public c__cb_msg()
        {
            this._init();
        }
    }
    
    [PBFieldInfoCollection(new object[] {
        "X", 2309, typeof(PBInt),
        "Y", 2260, typeof(PBInt),
        "Width", 347, typeof(PBInt),
        "Height", 104, typeof(PBInt),
        "TabOrder", 70, typeof(PBInt),
        "TextSize", -9, typeof(PBInt),
        "Weight", 400, typeof(PBInt),
        "FaceName", "Arial", typeof(PBString),
        "Text", "打印快递单", typeof(PBString)
    })]
    public class c__cb_print: PBCommandButton
    {
        // Hands printing to the parent's ue_print and returns 0 regardless of the outcome.
        [PBEvent("clicked")]
        [PBEventToken(PBEventTokens.ACCESSHIERARCHY)]
        public override PBLong clicked()
        {
            PBLong li_rtn = PBLong.DefaultValue;
            ((c__w_main)this.Parent).ue_print();
            return 0;
        }
        
        private void _init()
        {
            this.X = 2309;
            this.Y = 2260;
            this.Width = 347;
            this.Height = 104;
            this.TabOrder = 70;
            base.TextSize = -9;
            base.Weight = 400;
            base.FontCharSet = PBFontCharSet.Ansi;
            base.FontPitch = PBFontPitch.Variable;
            base.FontFamily = PBFontFamily.Swiss;
            base.FaceName = "Arial";
            base.Text = "打印快递单";
            // This is the same event wiring as the other buttons, so a click reaches clicked and
            // from there ue_print.
            base.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        
        public c__cb_print()
        {
            this._init();
        }
    }
    
    [PBFieldInfoCollection(new object[] {
        "X", 3031, typeof(PBInt),
        "Y", 2260, typeof(PBInt),
        "Width", 347, typeof(PBInt),
        "Height", 104, typeof(PBInt),
        "TabOrder", 60, typeof(PBInt),
        "TextSize", -9, typeof(PBInt),
        "Weight", 400, typeof(PBInt),
        "FaceName", "Arial", typeof(PBString),
        "Text", "淘宝发货", typeof(PBString)
    })]
    public class c__cb_send: PBCommandButton
    {
        // Hands sending to the parent's ue_send and returns 0 regardless of the outcome.
        [PBEvent("clicked")]
        [PBEventToken(PBEventTokens.ACCESSHIERARCHY)]
        public override PBLong clicked()
        {
            PBLong li_rtn = PBLong.DefaultValue;
            ((c__w_main)this.Parent).ue_send();
            return 0;
        }
        
        private void _init()
        {
            this.X = 3031;
            this.Y = 2260;
            this.Width = 347;
            this.Height = 104;
            this.TabOrder = 60;
            base.TextSize = -9;
            base.Weight = 400;
            base.FontCharSet = PBFontCharSet.Ansi;
            base.FontPitch = PBFontPitch.Variable;
            base.FontFamily = PBFontFamily.Swiss;
            base.FaceName = "Arial";
            base.Text = "淘宝发货";
            base.ClickedEvent += new PBM_EventHandler(this.clicked);
            this.OnInitialUpdate();
        }
        
        public c__cb_send()
        {
            this._init();
        }
    }
    
    [PBFieldInfoCollection(new object[] {
        "X", 3186, typeof(PBInt),
        "Y", 2488, typeof(PBInt),
        "Width", 73, typeof(PBInt),
        "Height", 64, typeof(PBInt),
        "Pointer", "HyperLink!", typeof(PBString),
        "OriginalSize", true, typeof(PBBoolean),
        "PictureName", "DatePicker!", typeof(PBString),
        "FocusRectangle", false, typeof(PBBoolean),
        "PowerTipText", "有效期", typeof(PBString)
    })]
    public partial class c__phl_point: PBPictureHyperLink
    {
        // Shows the application-wide gs_printdate after a fixed prefix in w_pleasewait for about
        // three seconds, then closes that window. The handler does not return until the close has
        // run.
        [PBEventToken(PBEventTokens.ACCESSHIERARCHY)]
        [PBEvent("clicked")]
        public override PBLong clicked()
        {
            PBLong li_rtn = PBLong.DefaultValue;
            PBString ls_date = PBString.DefaultValue;
            ls_date = new PBString("有效期到：")+c__eprint.GetCurrentApplication().gs_printdate;
            // OpenWithParm passes ls_date to the window and stores the opened instance in the
            // application's w_pleasewait field, which Close reads back.
            Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_pleasewait>(ref c__eprint.GetCurrentApplication().w_pleasewait,ls_date);
            // Sleep takes seconds and blocks this handler for the whole wait.
            Sybase.PowerBuilder.PBSystemFunctions.Sleep(3);
            Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow)c__eprint.GetCurrentApplication().w_pleasewait);
            return 0;
        }
        public c__phl_point()
        {
            this._init();
        }
    }
    
    /// <summary>
    /// The invoice DataWindow starts hidden and is bound to d_invoice.
    /// </summary>
    [PBFieldInfoCollection(new object[] {
        "Visible", false, typeof(PBBoolean),
        "X", 434, typeof(PBInt),
        "Y", 1648, typeof(PBInt),
        "Width", 1925, typeof(PBInt),
        "Height", 400, typeof(PBInt),
        "TabOrder", 30, typeof(PBInt),
        "Title", "none", typeof(PBString),
        "DataObject", "d_invoice", typeof(PBString),
        "LiveScroll", true, typeof(PBBoolean)
    })]
    public class c__dw_invoice: PBDataWindow
    {
        // Applies the attribute's values plus a lowered border, then calls OnInitialUpdate.
        private void _init()
        {
            this.Visible = false;
            this.X = 434;
            this.Y = 1648;
            this.Width = 1925;
            this.Height = 400;
            this.TabOrder = 30;
            base.Title = "none";
            base.DataObject = "d_invoice";
            base.LiveScroll = true;
            base.BorderStyle = PBBorderStyle.StyleLowered;
            this.OnInitialUpdate();
        }
        
        public c__dw_invoice()
        {
            this._init();
        }
    }
    
    /// <summary>
    /// No X or Y appears in this list or in _init, so the control keeps the default position of its
    /// base class.
    /// </summary>
    [PBFieldInfoCollection(new object[] {
        "Visible", false, typeof(PBBoolean),
        "Width", 1687, typeof(PBInt),
        "Height", 400, typeof(PBInt),
        "TabOrder", 20, typeof(PBInt),
        "Title", "none", typeof(PBString),
        "DataObject", "d_send_get", typeof(PBString),
        "LiveScroll", true, typeof(PBBoolean)
    })]
    public class c__dw_send: PBDataWindow
    {
        // The control starts hidden and bound to d_send_get; _init sets the listed values, a
        // lowered border, then calls OnInitialUpdate.
        private void _init()
        {
            this.Visible = false;
            this.Width = 1687;
            this.Height = 400;
            this.TabOrder = 20;
            base.Title = "none";
            base.DataObject = "d_send_get";
            base.LiveScroll = true;
            base.BorderStyle = PBBorderStyle.StyleLowered;
            this.OnInitialUpdate();
        }
        
        public c__dw_send()
        {
            this._init();
        }
    }
}

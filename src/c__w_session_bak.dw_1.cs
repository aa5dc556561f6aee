/*
 * Read-only list of prebuilt apps. A left click highlights exactly one row. Whenever the current
 * row changes, the row's appkey and appsecret columns are copied into the window's two edit boxes.
 * cb_ok later validates those boxes and reads the current row.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_session_bak
{
    /// <summary>
    /// DataObject names the list layout d_linktaobao_list. The window's open event then replaces
    /// its content with the full state loaded from the application service.
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 398, typeof(PBInt), "Y", 68, typeof(PBInt), "Width", 974, typeof(PBInt), "Height", 940, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "Title", "none", typeof(PBString), "DataObject", "d_linktaobao_list", typeof(PBString), "VScrollBar", true, typeof(PBBoolean), "LiveScroll", true, typeof(PBBoolean) })]
    public class c__dw_1 : PBDataWindow
    {
        [PBEventAttribute("clicked")]
        [PBEventTokenAttribute(PBEventTokens.pbm_dwnlbuttonclk)]
        public override PBLong clicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
        {
            // In PowerBuilder, SelectRow with row 0 clears the highlight on every row first. Then
            // only the clicked row is highlighted.
            SelectRow(new PBLong(0), new PBBoolean(false));
            SelectRow(row, new PBBoolean(true));
            return new PBLong(0);
        }

        // Runs whenever the current row moves, whether from a user click or from the window's
        // ScrollToRow in open.
        [PBEventAttribute("rowfocuschanged")]
        [PBEventTokenAttribute(PBEventTokens.pbm_dwnrowchange)]
        public override PBLong rowfocuschanged(PBLong currentrow)
        {
            PBString ls_appkey = PBString.DefaultValue;
            PBString ls_sign = PBString.DefaultValue;

            // A row below 1 means no current row, for example after the list becomes empty. The
            // edit boxes are then left unchanged.
            if ((bool)(currentrow < new PBLong(1)))
            {
                return new PBLong(0);
            }
            PBExtObject lnv_dwobject = (PBExtObject)this.Object;
            // Both values are read from the new current row by column name. The columns appkey and
            // appsecret must exist in the list's layout.
            ls_appkey = (PBString)lnv_dwobject[new PBString("appkey"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { currentrow }), PBBoolean.True];
            ls_sign = (PBString)lnv_dwobject[new PBString("appsecret"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { currentrow }), PBBoolean.True];

            c__w_session_bak lw_parent = (c__w_session_bak)Parent;
            // Writing straight into the boxes means that switching rows overwrites anything typed
            // or restored there earlier.
            lw_parent.sle_appkey.Text = ls_appkey;
            lw_parent.sle_sign.Text = ls_sign;
            return new PBLong(0);
        }

        private void _init()
        {
            X = new PBInt(398);
            Y = new PBInt(68);
            Width = new PBInt(974);
            Height = new PBInt(940);
            TabOrder = new PBInt(10);
            BringToTop = new PBBoolean(true);
            Title = new PBString("none");
            DataObject = new PBString("d_linktaobao_list");
            VScrollBar = new PBBoolean(true);
            LiveScroll = new PBBoolean(true);
            BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            ClickedEvent += new PBM_EventHandler_dwn_iildw(clicked);
            RowFocusChangedEvent += new PBM_EventHandler_l(rowfocuschanged);
            OnInitialUpdate();
        }

        public c__dw_1()
        {
            _init();
        }
    }
}

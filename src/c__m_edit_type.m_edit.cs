/*
 * Opens the property dialog that matches the type of the object currently selected in the layout
 * control. The click handler reads gdw_now.is_controltype and compares it against a fixed list of
 * type strings. It then opens the matching change window with gdw_now itself as the parameter. Two
 * of the types share one dialog.
 */
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__m_edit_type
{
    public partial class c__m_edit : PBMenu
    {
        #region EVENTS
        [PBEvent("create")]
        public override void create()
        {
            this.InitMenu(MenuType.Popup);
            base.create();

            this.Text = new PBString("编辑对象");
            this.MenuTextColor = new PBLong(134217735);
            this.MenuBackColor = new PBLong(134217732);
            this.MenuHighlightColor = new PBLong(134217741);
            this.TextSize = new PBInt(8);
            this.Weight = new PBInt(400);
            this.FaceName = new PBString("Tahoma");
            this.TitleBackColor = new PBLong(134217730);
            this.BitmapBackColor = new PBLong(12632256);
            this.MenuBitmaps = new PBBoolean(true);
            this.TitleGradient = new PBBoolean(true);
            this.ToolbarTextColor = new PBLong(134217746);
            this.ToolbarBackColor = new PBLong(67108864);
            this.ToolbarHighlightColor = new PBLong(134217741);
            this.ToolbarGradient = new PBBoolean(true);
            this.BitmapGradient = new PBBoolean(true);
        }
        [PBEvent("destroy")]
        public override void destroy()
        {
            base.destroy();

        }
        [PBEvent("clicked")]
        public override void clicked()
        {
            if (c__eprint.GetCurrentApplication().gdw_now.ib_usable == false)
            {
                return;
            }

            // The value of is_controltype comes from gdw_now. An empty or unlisted value falls
            // through every branch, so the click opens nothing.
            PBString l_type = c__eprint.GetCurrentApplication().gdw_now.is_controltype;
            if (l_type == new PBString("text"))
            {
                // Every branch passes the layout control itself, not the selected object, as the
                // dialog's parameter.
                Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_text_change, c__eprint.GetCurrentApplication().gdw_now);
            }
            else if (l_type == new PBString("column"))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_column_change, c__eprint.GetCurrentApplication().gdw_now);
            }
            else if (l_type == new PBString("compute"))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_compute_change, c__eprint.GetCurrentApplication().gdw_now);
            }
            else if (l_type == new PBString("line"))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_line_change, c__eprint.GetCurrentApplication().gdw_now);
            }
            else if (l_type == new PBString("rectangle"))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_rectangle_change, c__eprint.GetCurrentApplication().gdw_now);
            }
            else if (l_type == new PBString("ellipse"))
            {
                // Ellipses open the same w_rectangle_change window as rectangles, so a change to
                // that window affects editing of both kinds.
                Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_rectangle_change, c__eprint.GetCurrentApplication().gdw_now);
            }
            else if (l_type == new PBString("bitmap"))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_bitmap_change, c__eprint.GetCurrentApplication().gdw_now);
            }
            else if (l_type == new PBString("RoundRectangle"))
            {
                // This branch matches the exact text RoundRectangle, unlike the lower-case names
                // above, and routes it to w_graph_change.
                Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_graph_change, c__eprint.GetCurrentApplication().gdw_now);
            }
        }
        #endregion

        #region CONSTRUCTOR
        public c__m_edit()
        {
            _init();
        }
        #endregion
    }
}

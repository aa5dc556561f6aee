/*
 * Opens the w_compute_sum window with a fixed caption string, but only for layouts whose
 * datawindow processing property is not "0". When processing is "0" it shows a message box instead
 * and stops. It also stops silently when gdw_now.ib_usable is false.
 */
using System;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__m_edit_type
{
    public partial class c__m_sum : PBMenu
    {
        #region EVENTS
        [PBEvent("clicked")]
        public override void clicked()
        {
            if (c__eprint.GetCurrentApplication().gdw_now.ib_usable == false)
            {
                return;
            }
            // This is the reverse of the compute item's test. There, processing "0" means placing
            // objects at the click point; here it blocks the insert altogether.
            if ((PBString)(((PBExtObject)(((PBExtObject)(c__eprint.GetCurrentApplication().gdw_now.Object))[new PBString("datawindow"), PBBoolean.False].Value))[new PBString("processing"), PBBoolean.True]) == new PBString("0"))
            {
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("批量打印模板才能插入合计！"));
                return;
            }
            // The parameter is a fixed string rather than a c__st_parms object. This handler
            // builds no create statement and does not set ib_ismodify.
            Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_compute_sum, new PBString("合计"));
        }
        [PBEvent("create")]
        public override void create()
        {
            this.InitMenu(MenuType.Popup);
            base.create();

            this.Text = new PBString("插入合计");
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
        #endregion

        #region CONSTRUCTOR
        public c__m_sum()
        {
            _init();
        }
        #endregion
    }
}

/*
 * A menu item that asks the current layout control, gdw_now, to list all of its objects by calling
 * of_getall_control. It keeps no state of its own and otherwise only sets its caption and the
 * shared look when created.
 */
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__m_edit_type
{
    public partial class c__m_allcontrol : PBMenu
    {
        #region EVENTS
        [PBEvent("clicked")]
        public override void clicked()
        {
            // Unlike every other item in this menu, this handler does not check gdw_now.ib_usable
            // first, so it calls of_getall_control whatever that flag holds.
            c__eprint.GetCurrentApplication().gdw_now.of_getall_control();
        }
        [PBEvent("create")]
        public override void create()
        {
            this.InitMenu(MenuType.Popup);
            base.create();

            this.Text = new PBString("查看所有对象");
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
        public c__m_allcontrol()
        {
            _init();
        }
        #endregion
    }
}

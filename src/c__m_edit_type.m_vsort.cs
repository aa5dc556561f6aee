/*
 * Gives every selected object in the current layout control the x position of the first selected
 * one, lining them up in one column. The selection count comes from gdw_now.il_select and the
 * names from gdw_now.is_mcontrolname. The reference x is read with Describe, written to the other
 * objects one Modify at a time, and the layout is then marked as changed.
 */
using System;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using SystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

public partial class c__m_edit_type
{
    public partial class c__m_vsort : PBMenu
    {
        #region EVENTS
        [PBEvent("create")]
        public override void create()
        {
            this.InitMenu(MenuType.Popup);
            base.create();

            this.Text = new PBString("垂直对齐");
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
            PBString ls_modify = PBString.DefaultValue;
            PBLong l_x;
            PBLong i;
            PBLong l_select;

            if (c__eprint.GetCurrentApplication().gdw_now.ib_usable == false)
            {
                return;
            }
            // With no selection (il_select below 1) the handler returns before ib_ismodify is
            // touched.
            l_select = c__eprint.GetCurrentApplication().gdw_now.il_select;
            if (l_select < (PBLong)1)
            {
                return;
            }
            // The first name in is_mcontrolname is the reference object, and its x is read as text
            // and converted with Long.
            l_x = SystemFunctions.Long(c__eprint.GetCurrentApplication().gdw_now.Describe((PBString)(c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname[1]) + new PBString(".x")));
            i = (PBLong)2;
            // Example: with il_select 4 and the first object at x 500, objects 2, 3 and 4 move to
            // x 500 while keeping their y. With il_select 1 nothing moves, but the flag below is
            // still set.
            while(i <= l_select)
            {
                ls_modify = (PBString)(c__eprint.GetCurrentApplication().gdw_now.is_mcontrolname[i]) + new PBString(".x=") + SystemFunctions.String(l_x);
                c__eprint.GetCurrentApplication().gdw_now.Modify(ls_modify);

                i += 1;

            }

            // The flag is set after the loop whether or not any object was moved.
            c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
        }
        #endregion

        #region CONSTRUCTOR
        public c__m_vsort()
        {
            _init();
        }
        #endregion
    }
}

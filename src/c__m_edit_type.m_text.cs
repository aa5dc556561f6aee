/*
 * Adds a text label to the current layout control at the spot where the popup was opened, and
 * applies it straight away with Modify. The position comes from the stored pixel coordinates,
 * converted to units, scaled by il_unit_conv and shifted by the scroll offsets. The size is 400 by
 * 56 before scaling. The band follows the control's Tag, the name comes from of_get_curname with
 * the TEXT prefix, and the layout is marked as changed once the statement has been sent.
 */
using System;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using SystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

public partial class c__m_edit_type
{
    public partial class c__m_text : PBMenu
    {
        #region EVENTS
        [PBEvent("create")]
        public override void create()
        {
            this.InitMenu(MenuType.Popup);
            base.create();

            this.Text = new PBString("插入标签");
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
            PBString ls_create = PBString.DefaultValue;
            PBString ls_name = PBString.DefaultValue;
            PBLong l_x;
            PBLong l_y;
            PBLong l_width;
            PBLong l_height;

            if (c__eprint.GetCurrentApplication().gdw_now.ib_usable == false)
            {
                return;
            }
            // Example: 80 pixels converting to 200 units, with il_unit_conv 1 and il_hscrollpos 0,
            // give x = 200. The y position uses the same steps with il_vscrollpos.
            l_x = (PBLong)SystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
            l_x = l_x * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
            l_y = (PBLong)SystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
            l_y = l_y * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;
            // The default box scales with il_unit_conv: a factor of 2 gives 800 wide and 112 high.
            l_width = (PBLong)400 * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;
            l_height = (PBLong)56 * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;
            // The name is fetched before the statement is built and then written unquoted into the
            // name= clause.
            ls_name = c__eprint.GetCurrentApplication().gdw_now.of_get_curname(new PBString("TEXT"));

            // A Tag of report.pbl sends the label to the foreground band; every other Tag value
            // puts it in Detail.
            if (((PBGraphicObject)(c__eprint.GetCurrentApplication().gdw_now)).Tag == new PBString("report.pbl"))
            {
                ls_create = new PBString("create text(band=foreground ");
            }
            else
            {
                ls_create = new PBString("create text(band=Detail ");
            }

            ls_create += new PBString("alignment='0' ");
            // Every new label starts with the same fixed caption, whatever was clicked.
            ls_create += new PBString("text='文本' ");
            ls_create += new PBString("border='0' ");
            ls_create += new PBString("color='33554432' ");
            ls_create += new PBString("x='") + SystemFunctions.String(l_x) + new PBString("' ");
            ls_create += new PBString("y='") + SystemFunctions.String(l_y) + new PBString("' ");
            ls_create += new PBString("height='") + SystemFunctions.String(l_height) + new PBString("' ");
            ls_create += new PBString("width='") + SystemFunctions.String(l_width) + new PBString("' ");
            ls_create += new PBString("html.valueishtml='0' ");
            ls_create += new PBString("name=") + ls_name + new PBString(" ");
            ls_create += new PBString("visible='1' ");
            // The font settings match those of the compute item: the same face, a height of -12
            // and a weight of 480.
            ls_create += new PBString("font.face='仿宋_GB2312' ");
            ls_create += new PBString("font.height='-12' ");
            ls_create += new PBString("font.weight='480' ");
            ls_create += new PBString("font.family='2' ");
            ls_create += new PBString("font.pitch='2' ");
            ls_create += new PBString("font.charset='0' ");
            ls_create += new PBString("background.mode='2' ");
            // The closing parenthesis ends the create statement, so any clause added later must go
            // before it.
            ls_create += new PBString("background.color='536870912')");
            c__eprint.GetCurrentApplication().gdw_now.Modify(ls_create);

            // The flag is set only on this path; the early return for an unusable layout leaves it
            // untouched.
            c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
        }
        #endregion

        #region CONSTRUCTOR
        public c__m_text()
        {
            _init();
        }
        #endregion
    }
}

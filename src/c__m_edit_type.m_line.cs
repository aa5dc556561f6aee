/*
 * Adds a horizontal line to the current layout control at the spot where the popup was opened, and
 * applies it at once with Modify. The start point comes from the stored pixel position, converted
 * to units, scaled by il_unit_conv and shifted by the scroll offsets. The line is 400 units long
 * before scaling and has no height. The band depends on the control's Tag, the name comes from
 * of_get_curname with the LINE prefix, and the layout is flagged as changed afterwards.
 */
using System;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using SystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

public partial class c__m_edit_type
{
    public partial class c__m_line : PBMenu
    {
        #region EVENTS
        [PBEvent("create")]
        public override void create()
        {
            this.InitMenu(MenuType.Popup);
            base.create();

            this.Text = new PBString("插入直线");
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
            PBLong l_x1;
            PBLong l_y1;
            PBLong l_width;
            PBLong l_height;

            if (c__eprint.GetCurrentApplication().gdw_now.ib_usable == false)
            {
                return;
            }

            // Example: 60 pixels converting to 150 units, with il_unit_conv 1 and il_hscrollpos
            // 100, give x1 = 250.
            l_x1 = (PBLong)SystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
            l_x1 = l_x1 * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
            l_y1 = (PBLong)SystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
            l_y1 = l_y1 * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;
            l_width = (PBLong)400 * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;
            // A height of 0 keeps y2 equal to y1, which is what makes the line horizontal.
            l_height = (PBLong)0;
            // The name is fetched before the statement is built and then written unquoted into the
            // name= clause.
            ls_name = c__eprint.GetCurrentApplication().gdw_now.of_get_curname(new PBString("LINE"));

            // A control tagged report.pbl receives the line in the foreground band; any other Tag
            // value puts it in Detail.
            if (((PBGraphicObject)(c__eprint.GetCurrentApplication().gdw_now)).Tag == new PBString("report.pbl"))
            {
                ls_create = new PBString("create line(band=foreground ");
            }
            else
            {
                ls_create = new PBString("create line(band=Detail ");
            }
            ls_create += new PBString("x1='") + SystemFunctions.String(l_x1) + new PBString("' ");
            ls_create += new PBString("y1='") + SystemFunctions.String(l_y1) + new PBString("' ");
            // The end point is the start plus the size. With x1 250, il_unit_conv 1 and y1 80, the
            // line runs from (250, 80) to (650, 80).
            ls_create += new PBString("x2='") + SystemFunctions.String(l_x1 + l_width) + new PBString("' ");
            ls_create += new PBString("y2='") + SystemFunctions.String(l_y1 + l_height) + new PBString("' ");
            ls_create += new PBString("name=") + ls_name + new PBString(" ");
            ls_create += new PBString("visible='1' ");
            // Pen and background values are fixed literals, and nothing in this handler lets the
            // user choose them.
            ls_create += new PBString("pen.style='0' ");
            ls_create += new PBString("pen.width='5' ");
            ls_create += new PBString("pen.color='0' ");
            ls_create += new PBString("background.mode='2' ");
            ls_create += new PBString("background.color='0')");
            c__eprint.GetCurrentApplication().gdw_now.Modify(ls_create);

            // The flag is set in the same click as the insert, so code that reads ib_ismodify
            // afterwards sees the change.
            c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
        }
        #endregion

        #region CONSTRUCTOR
        public c__m_line()
        {
            _init();
        }
        #endregion
    }
}

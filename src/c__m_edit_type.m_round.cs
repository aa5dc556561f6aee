/*
 * Adds an ellipse to the current layout control at the spot where the popup was opened, and
 * applies it straight away with Modify. The position comes from the stored pixel coordinates,
 * converted to units, scaled by il_unit_conv and shifted by the scroll offsets. Because width and
 * height are both 400 before scaling, the new shape is a circle. The band follows the control's
 * Tag, the name comes from of_get_curname with the OVAL prefix, and the layout is marked as
 * changed once the statement has been sent.
 */
using System;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using SystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

public partial class c__m_edit_type
{
    public partial class c__m_round : PBMenu
    {
        #region EVENTS
        [PBEvent("create")]
        public override void create()
        {
            this.InitMenu(MenuType.Popup);
            base.create();

            this.Text = new PBString("插入圆形");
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

            // Example: 20 pixels converting to 50 units, with il_unit_conv 3 and il_hscrollpos
            // 600, give x = 50 * 3 + 600 = 750.
            l_x = (PBLong)SystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
            l_x = l_x * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
            l_y = (PBLong)SystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
            l_y = l_y * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;
            // Equal width and height make a circle: il_unit_conv 1 gives 400 by 400, and 2 gives
            // 800 by 800.
            l_width = (PBLong)400 * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;
            l_height = (PBLong)400 * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;
            // The name is fetched before the statement is built and then written unquoted into the
            // name= clause.
            ls_name = c__eprint.GetCurrentApplication().gdw_now.of_get_curname(new PBString("OVAL"));

            // A Tag of report.pbl sends the shape to the foreground band; every other Tag value
            // puts it in Detail.
            if (((PBGraphicObject)(c__eprint.GetCurrentApplication().gdw_now)).Tag == new PBString("report.pbl"))
            {
                ls_create = new PBString("create ellipse(band=foreground ");
            }
            else
            {
                ls_create = new PBString("create ellipse(band=Detail ");
            }
            ls_create += new PBString("x='") + SystemFunctions.String(l_x) + new PBString("' ");
            ls_create += new PBString("y='") + SystemFunctions.String(l_y) + new PBString("' ");
            ls_create += new PBString("height='") + SystemFunctions.String(l_height) + new PBString("' ");
            ls_create += new PBString("width='") + SystemFunctions.String(l_width) + new PBString("' ");
            ls_create += new PBString("name=") + ls_name + new PBString(" ");
            ls_create += new PBString("visible='1' ");
            // Fill, pen and background use the same fixed literals as the rectangle item, so the
            // two shapes look alike apart from their outline.
            ls_create += new PBString("brush.hatch='6' ");
            ls_create += new PBString("brush.color='16777215' ");
            ls_create += new PBString("pen.style='0' ");
            ls_create += new PBString("pen.width='5' ");
            ls_create += new PBString("pen.color='0' ");
            ls_create += new PBString("background.mode='2' ");
            ls_create += new PBString("background.color='16777215')");
            c__eprint.GetCurrentApplication().gdw_now.Modify(ls_create);

            // The flag is set only on this path; the early return for an unusable layout leaves it
            // untouched.
            c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
        }
        #endregion

        #region CONSTRUCTOR
        public c__m_round()
        {
            _init();
        }
        #endregion
    }
}

/*
 * Builds two create statements, one for a computed field and one for its accompanying text, and
 * passes both to w_compute_create without applying them. The layout's datawindow processing
 * property decides placement. When it reads "0", both objects go to the click position and the
 * text goes to the detail band. Otherwise both are pinned at x 0, y 8 and the text goes to the
 * Header band. The click position uses the same pixel-to-unit, scale and scroll conversion as the
 * other insert items.
 */
using System;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using SystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

public partial class c__m_edit_type
{
    public partial class c__m_compute : PBMenu
    {
        #region EVENTS
        [PBEvent("clicked")]
        public override void clicked()
        {
            PBString ls_create = PBString.DefaultValue;
            PBString ls_expression = PBString.DefaultValue;
            PBLong l_x;
            PBLong l_y;
            PBLong l_width;
            PBLong l_height;
            PBAny l_datawindow;
            c__st_parms lst_parm = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));

            if (c__eprint.GetCurrentApplication().gdw_now.ib_usable == false)
            {
                return;
            }

            // Example: 30 pixels converting to 80 units, with il_unit_conv 1 and il_hscrollpos
            // 200, give x = 80 + 200 = 280.
            l_x = (PBLong)SystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
            l_x = l_x * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
            l_y = (PBLong)SystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
            l_y = l_y * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;
            // Both objects use the same default size, 400 by 56 scaled by il_unit_conv. A factor
            // of 3 gives 1200 by 168.
            l_width = (PBLong)400 * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;
            l_height = (PBLong)56 * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;

            // The computed field always goes to the Detail band. Only its x and y depend on
            // processing.
            ls_create = new PBString("create compute(band=Detail ");
            ls_create += new PBString("alignment='0' ");
            ls_create += new PBString("border='0' ");
            ls_create += new PBString("color='33554432' ");

            // The processing property is fetched again before each of the four placement
            // decisions. Every one of them tests the same property of gdw_now against "0".
            l_datawindow = ((PBExtObject)(c__eprint.GetCurrentApplication().gdw_now.Object))[new PBString("datawindow"), PBBoolean.False];
            if ((PBString)(((PBExtObject)(l_datawindow.Value))[new PBString("processing"), PBBoolean.True]) == new PBString("0"))
            {
                ls_create += new PBString("x='") + SystemFunctions.String(l_x) + new PBString("' ");
            }
            else
            {
                // In the other processing mode the click position is ignored: x is 0 here and y is
                // 8 below. With processing "0" and l_x 700 the field sits at x 700; otherwise it
                // sits at 0 wherever the user clicked.
                ls_create += new PBString("x='0' ");
            }
            l_datawindow = ((PBExtObject)(c__eprint.GetCurrentApplication().gdw_now.Object))[new PBString("datawindow"), PBBoolean.False];
            if ((PBString)(((PBExtObject)(l_datawindow.Value))[new PBString("processing"), PBBoolean.True]) == new PBString("0"))
            {
                ls_create += new PBString("y='") + SystemFunctions.String(l_y) + new PBString("' ");
            }
            else
            {
                ls_create += new PBString("y='8' ");
            }
            // Height and width come from the scaled defaults in both modes.
            ls_create += new PBString("height='") + SystemFunctions.String(l_height) + new PBString("' ");
            ls_create += new PBString("width='") + SystemFunctions.String(l_width) + new PBString("' ");
            ls_create += new PBString("html.valueishtml='0' ");
            ls_create += new PBString("visible='1' ");
            ls_create += new PBString("font.face='仿宋_GB2312' ");
            ls_create += new PBString("font.height='-12' ");
            ls_create += new PBString("font.weight='480' ");
            ls_create += new PBString("font.family='2' ");
            ls_create += new PBString("font.pitch='2' ");
            ls_create += new PBString("font.charset='0' ");
            ls_create += new PBString("background.mode='2' ");
            ls_create += new PBString("background.color='536870912' ");

            // The text's band follows the same test: detail when processing is "0", Header
            // otherwise.
            l_datawindow = ((PBExtObject)(c__eprint.GetCurrentApplication().gdw_now.Object))[new PBString("datawindow"), PBBoolean.False];
            if ((PBString)(((PBExtObject)(l_datawindow.Value))[new PBString("processing"), PBBoolean.True]) == new PBString("0"))
            {
                ls_expression = new PBString("create text(band=detail ");
            }
            else
            {
                ls_expression = new PBString("create text(band=Header ");
            }
            ls_expression += new PBString("alignment='0' ");
            ls_expression += new PBString("border='0' ");
            ls_expression += new PBString("color='33554432' ");

            // The text's position repeats the field's rule, so in the "0" mode the text and the
            // field get exactly the same x and y.
            l_datawindow = ((PBExtObject)(c__eprint.GetCurrentApplication().gdw_now.Object))[new PBString("datawindow"), PBBoolean.False];
            if ((PBString)(((PBExtObject)(l_datawindow.Value))[new PBString("processing"), PBBoolean.True]) == new PBString("0"))
            {
                ls_expression += new PBString("x='") + SystemFunctions.String(l_x) + new PBString("' ");
            }
            else
            {
                ls_expression += new PBString("x='0' ");
            }
            l_datawindow = ((PBExtObject)(c__eprint.GetCurrentApplication().gdw_now.Object))[new PBString("datawindow"), PBBoolean.False];
            if ((PBString)(((PBExtObject)(l_datawindow.Value))[new PBString("processing"), PBBoolean.True]) == new PBString("0"))
            {
                ls_expression += new PBString("y='") + SystemFunctions.String(l_y) + new PBString("' ");
            }
            else
            {
                ls_expression += new PBString("y='8' ");
            }
            ls_expression += new PBString("height='") + SystemFunctions.String(l_height) + new PBString("' ");
            ls_expression += new PBString("width='") + SystemFunctions.String(l_width) + new PBString("' ");
            ls_expression += new PBString("html.valueishtml='0' ");
            ls_expression += new PBString("visible='1' ");
            ls_expression += new PBString("font.face='仿宋_GB2312' ");
            ls_expression += new PBString("font.height='-12' ");
            ls_expression += new PBString("font.weight='480' ");
            ls_expression += new PBString("font.family='2' ");
            ls_expression += new PBString("font.pitch='2' ");
            ls_expression += new PBString("font.charset='0' ");
            ls_expression += new PBString("background.mode='2' ");
            ls_expression += new PBString("background.color='536870912' ");

            // Slot 1 holds the computed field statement and slot 2 holds the text statement.
            lst_parm.stringarr[lst_parm.stringarr.Extend(1)] = ls_create;
            lst_parm.stringarr[lst_parm.stringarr.Extend(2)] = ls_expression;

            // Like the column item, this handler neither calls Modify nor sets ib_ismodify. The
            // statements reach the layout only through w_compute_create.
            Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_compute_create, lst_parm);
        }
        [PBEvent("create")]
        public override void create()
        {
            this.InitMenu(MenuType.Popup);
            base.create();

            this.Text = new PBString("插入打印项");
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
        public c__m_compute()
        {
            _init();
        }
        #endregion
    }
}

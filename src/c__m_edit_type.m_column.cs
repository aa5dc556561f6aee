/*
 * Prepares, but does not apply, the statements for inserting an editable column and its label into
 * the current layout control. The click handler computes a drop point from the stored pixel
 * position and scroll offsets, then clamps the vertical position against the Detail band height.
 * It builds four create statements: the column, its label beside it, a Header-band text and a
 * small fixed-position Detail column. All four go to w_column_create in a c__st_parms object, and
 * nothing here calls Modify or sets ib_ismodify. The item itself is created hidden.
 */
using System;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using SystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

public partial class c__m_edit_type
{
    public partial class c__m_column : PBMenu
    {
        #region EVENTS
        [PBEvent("clicked")]
        public override void clicked()
        {
            PBString ls_create = PBString.DefaultValue;
            PBString ls_create_label = PBString.DefaultValue;
            PBString ls_create_colname = PBString.DefaultValue;
            PBString ls_create_header = PBString.DefaultValue;
            PBLong l_x;
            PBLong l_y;
            PBLong l_detail_height;
            c__st_parms lst_parm = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));

            // No statement is built and no window opens while gdw_now.ib_usable is false.
            if (c__eprint.GetCurrentApplication().gdw_now.ib_usable == false)
            {
                return;
            }

            // This uses the same conversion as the other insert items: units from PixelsToUnits,
            // times il_unit_conv, plus the scroll offset. For example, 120 units with factor 1 and
            // il_vscrollpos 0 give y = 120.
            l_x = (PBLong)SystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
            l_x = l_x * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
            l_y = (PBLong)SystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
            l_y = l_y * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;

            // The Detail band height is read through the control's datawindow object property as
            // text and then converted with Long.
            PBAny l_datawindow = ((PBExtObject)(c__eprint.GetCurrentApplication().gdw_now.Object))[new PBString("datawindow"), PBBoolean.False];
            // The limit sits 500 units above the bottom of the Detail band. For example, a band
            // height of 3000 gives l_detail_height 2500.
            l_detail_height = SystemFunctions.Long(((PBExtObject)(((PBExtObject)(l_datawindow.Value))[new PBString("detail"), PBBoolean.False].Value))[new PBString("height"), PBBoolean.True]) - (PBLong)500;
            // A drop point further down is pulled back to that limit, so y 2800 becomes 2500 while
            // y 1200 stays as it is. The x position is never limited.
            if (l_y > l_detail_height)
            {
                l_y = l_detail_height;
            }

            // In the column statement, the tab order of 100, width of 3000 and height of 476 are
            // fixed, and only x and y come from the click. Unlike the statements that other items
            // apply directly, none of the four here carries a name= clause.
            ls_create = new PBString("create column(band=Detail ");
            ls_create += new PBString("tabsequence=100 ");
            ls_create += new PBString("alignment='0' ");
            ls_create += new PBString("border='0' ");
            ls_create += new PBString("color='33554432' ");
            // The column starts 2000 units to the right of the drop point, which is exactly the
            // label's width, so label and column sit side by side. With l_x 300 the label spans
            // 300 to 2300 and the column starts at 2300.
            ls_create += new PBString("x='") + SystemFunctions.String(l_x + (PBLong)2000) + new PBString("' ");
            ls_create += new PBString("y='") + SystemFunctions.String(l_y) + new PBString("' ");
            ls_create += new PBString("height='476' ");
            ls_create += new PBString("width='3000' ");
            ls_create += new PBString("format='[general]' ");
            ls_create += new PBString("html.valueishtml='0' ");
            ls_create += new PBString("visible='1' ");
            ls_create += new PBString("edit.limit=0 ");
            ls_create += new PBString("edit.case=any ");
            ls_create += new PBString("edit.focusrectangle=no ");
            ls_create += new PBString("edit.autoselect=yes ");
            ls_create += new PBString("edit.autohscroll=yes ");
            ls_create += new PBString("edit.imemode=0 ");
            ls_create += new PBString("font.face='仿宋_GB2312' ");
            ls_create += new PBString("font.height='-10' ");
            ls_create += new PBString("font.weight='400' ");
            ls_create += new PBString("font.family='2' ");
            ls_create += new PBString("font.pitch='2' ");
            ls_create += new PBString("font.charset='0' ");
            ls_create += new PBString("background.mode='2' ");
            ls_create += new PBString("background.color='536870912' ");

            // The label is a text object on the same row, sharing the column's y, height of 476
            // and font settings.
            ls_create_label = new PBString("create text(band=Detail ");
            ls_create_label += new PBString("alignment='0' ");
            ls_create_label += new PBString("border='0' ");
            ls_create_label += new PBString("color='33554432' ");
            ls_create_label += new PBString("x='") + SystemFunctions.String(l_x) + new PBString("' ");
            ls_create_label += new PBString("y='") + SystemFunctions.String(l_y) + new PBString("' ");
            ls_create_label += new PBString("height='476' ");
            ls_create_label += new PBString("width='2000' ");
            ls_create_label += new PBString("html.valueishtml='0' ");
            ls_create_label += new PBString("visible='1' ");
            ls_create_label += new PBString("font.face='仿宋_GB2312' ");
            ls_create_label += new PBString("font.height='-10' ");
            ls_create_label += new PBString("font.weight='400' ");
            ls_create_label += new PBString("font.family='2' ");
            ls_create_label += new PBString("font.pitch='2' ");
            ls_create_label += new PBString("font.charset='0' ");
            ls_create_label += new PBString("background.mode='2' ");
            ls_create_label += new PBString("background.color='536870912' ");

            // The third statement places a 480 by 60 text at the fixed spot x 0, y 8 in the Header
            // band, independent of where the user clicked.
            ls_create_header = new PBString("create text(band=Header ");
            ls_create_header += new PBString("alignment='0' ");
            ls_create_header += new PBString("border='0' ");
            ls_create_header += new PBString("color='33554432' ");
            ls_create_header += new PBString("x='0' ");
            ls_create_header += new PBString("y='8' ");
            ls_create_header += new PBString("height='60' ");
            ls_create_header += new PBString("width='480' ");
            ls_create_header += new PBString("html.valueishtml='0' ");
            ls_create_header += new PBString("visible='1' ");
            ls_create_header += new PBString("font.face='仿宋_GB2312' ");
            ls_create_header += new PBString("font.height='-10' ");
            ls_create_header += new PBString("font.weight='400' ");
            ls_create_header += new PBString("font.family='2' ");
            ls_create_header += new PBString("font.pitch='2' ");
            ls_create_header += new PBString("font.charset='0' ");
            ls_create_header += new PBString("background.mode='2' ");
            ls_create_header += new PBString("background.color='1073741824' ");

            // The fourth statement is another Detail column at the fixed spot x 0, y 8, 480 wide
            // and 72 high. Its background value matches the header text rather than the first two
            // objects.
            ls_create_colname = new PBString("create column(band=Detail ");
            ls_create_colname += new PBString("tabsequence=100 ");
            ls_create_colname += new PBString("alignment='0' ");
            ls_create_colname += new PBString("border='0' ");
            ls_create_colname += new PBString("color='33554432' ");
            ls_create_colname += new PBString("x='0' ");
            ls_create_colname += new PBString("y='8' ");
            ls_create_colname += new PBString("height='72' ");
            ls_create_colname += new PBString("width='480' ");
            ls_create_colname += new PBString("format='[general]' ");
            ls_create_colname += new PBString("html.valueishtml='0' ");
            ls_create_colname += new PBString("visible='1' ");
            ls_create_colname += new PBString("edit.limit=0 ");
            ls_create_colname += new PBString("edit.case=any ");
            ls_create_colname += new PBString("edit.focusrectangle=no ");
            ls_create_colname += new PBString("edit.autoselect=yes ");
            ls_create_colname += new PBString("edit.autohscroll=yes ");
            ls_create_colname += new PBString("edit.imemode=0 ");
            ls_create_colname += new PBString("font.face='仿宋_GB2312' ");
            ls_create_colname += new PBString("font.height='-10' ");
            ls_create_colname += new PBString("font.weight='400' ");
            ls_create_colname += new PBString("font.family='2' ");
            ls_create_colname += new PBString("font.pitch='2' ");
            ls_create_colname += new PBString("font.charset='0' ");
            ls_create_colname += new PBString("background.mode='2' ");
            ls_create_colname += new PBString("background.color='1073741824' ");

            // Positions 1 to 4 hold the column, label, header text and second column, in that
            // order. Any reader of stringarr must use the same order, so reordering these lines
            // changes what each slot means.
            lst_parm.stringarr[lst_parm.stringarr.Extend(1)] = ls_create;
            lst_parm.stringarr[lst_parm.stringarr.Extend(2)] = ls_create_label;
            lst_parm.stringarr[lst_parm.stringarr.Extend(3)] = ls_create_header;
            lst_parm.stringarr[lst_parm.stringarr.Extend(4)] = ls_create_colname;

            // The handler ends here. Creating the objects in the layout and marking it as changed
            // are left to whatever w_column_create does with these parameters.
            Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_column_create, lst_parm);
        }
        [PBEvent("create")]
        public override void create()
        {
            this.InitMenu(MenuType.Popup);
            base.create();

            // The item starts hidden, so this insert is reachable only once something else makes
            // the item visible.
            this.Visible = false;
            this.Text = new PBString("插入编辑字段");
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
        public c__m_column()
        {
            _init();
        }
        #endregion
    }
}

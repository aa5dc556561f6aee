/*
 * Inserts a picture object into the Detail band of the current layout control at the spot where
 * the popup was opened. The click handler turns the stored pixel position into layout units and
 * sends a proposed rectangle to the w_getfilename dialog in a c__st_parms object. It then reads
 * the dialog's reply from message.PowerObjectParm. Only when the reply carries a file name does it
 * build a create bitmap statement, apply it with Modify and flag the layout as changed.
 */
using System;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using SystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

public partial class c__m_edit_type
{
    public partial class c__m_bitmap : PBMenu
    {
        #region EVENTS
        [PBEvent("create")]
        public override void create()
        {
            this.InitMenu(MenuType.Popup);
            base.create();

            this.Text = new PBString("插入图形");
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
            PBString ls_filename = PBString.DefaultValue;
            PBLong l_x;
            PBLong l_y;
            PBLong l_width;
            PBLong l_height;
            c__st_parms lst_parm = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));

            // When gdw_now.ib_usable is false the click returns at once, before any position is
            // computed or any dialog opens.
            if (c__eprint.GetCurrentApplication().gdw_now.ib_usable == false)
            {
                return;
            }
            // A pixel position becomes a layout position in three steps: PixelsToUnits, then
            // multiply by il_unit_conv, then add the scroll offset. For example, 50 pixels
            // converting to 100 units, with il_unit_conv 2 and il_hscrollpos 300, gives x = 100 *
            // 2 + 300 = 500.
            l_x = (PBLong)SystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
            l_x = l_x * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos;
            l_y = (PBLong)SystemFunctions.PixelsToUnits((PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
            l_y = l_y * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv + c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos;
            // The proposed size is 400 by 56 before scaling. With il_unit_conv 1 the dialog is
            // offered 400 by 56, and with 2 it is offered 800 by 112.
            l_width = (PBLong)400 * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;
            l_height = (PBLong)56 * c__eprint.GetCurrentApplication().gdw_now.il_unit_conv;
            // Slots 1 to 4 hold x, y, width and height as strings. The reply is read back in the
            // same slot order further down.
            lst_parm.stringarr[lst_parm.stringarr.Extend(1)] = SystemFunctions.String(l_x);
            lst_parm.stringarr[lst_parm.stringarr.Extend(2)] = SystemFunctions.String(l_y);
            lst_parm.stringarr[lst_parm.stringarr.Extend(3)] = SystemFunctions.String(l_width);
            lst_parm.stringarr[lst_parm.stringarr.Extend(4)] = SystemFunctions.String(l_height);

            // The lines after this call read the reply from message.PowerObjectParm, so a
            // c__st_parms object must be there by the time this call returns.
            Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_getfilename, lst_parm);

            lst_parm = (c__st_parms)SystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
            // The stringparm field carries the chosen file name. When it is empty nothing is
            // inserted and ib_ismodify is left as it was. The geometry is then taken from the
            // reply, so values changed in the dialog replace the ones proposed above.
            if (lst_parm.stringparm != new PBString(""))
            {
                l_x = SystemFunctions.Long((PBString)lst_parm.stringarr[1]);
                l_y = SystemFunctions.Long((PBString)lst_parm.stringarr[2]);
                l_width = SystemFunctions.Long((PBString)lst_parm.stringarr[3]);
                l_height = SystemFunctions.Long((PBString)lst_parm.stringarr[4]);
                // of_get_curname supplies the new object's name from the BITMAP prefix, and that
                // name is written unquoted into the name= clause.
                ls_name = c__eprint.GetCurrentApplication().gdw_now.of_get_curname(new PBString("BITMAP"));
                ls_filename = lst_parm.stringparm;
                // Tildes are doubled first, and single quotes are then prefixed with a tilde, so a
                // path like C:\it's.bmp becomes C:\it~'s.bmp and stays inside the quoted filename
                // value. Reversing the two steps would double the tilde that the quote step adds.
                ls_filename = new PBString(ls_filename.ToString().Replace("~", "~~").Replace("'", "~'"));
                ls_create = new PBString("create bitmap(band=Detail ");
                ls_create += new PBString("filename='") + ls_filename + new PBString("' ");
                ls_create += new PBString("x='") + SystemFunctions.String(l_x) + new PBString("' ");
                ls_create += new PBString("y='") + SystemFunctions.String(l_y) + new PBString("' ");
                ls_create += new PBString("height='") + SystemFunctions.String(l_height) + new PBString("' ");
                ls_create += new PBString("width='") + SystemFunctions.String(l_width) + new PBString("' ");
                ls_create += new PBString("border='0' ");
                ls_create += new PBString("name=") + ls_name + new PBString(" ");
                ls_create += new PBString("visible='1')");
                c__eprint.GetCurrentApplication().gdw_now.Modify(ls_create);

                // The flag is set only after a file was chosen and the statement sent. A cancelled
                // dialog leaves it untouched.
                c__eprint.GetCurrentApplication().gdw_now.ib_ismodify = true;
            }

        }
        #endregion

        #region CONSTRUCTOR
        public c__m_bitmap()
        {
            _init();
        }
        #endregion
    }
}

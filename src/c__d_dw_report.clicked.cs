/*
 * Turns a click on the report DataWindow into one of two layout-editing actions, chosen by the
 * application-wide edit mode gl_edittype. In mode 0 it selects the clicked control: it highlights
 * it, makes it movable and resizable, and records its name and original border in the parallel
 * arrays is_mcontrolname and is_mcontrolborder so a later plain click can put the old settings
 * back. Modes 1 to 5 build a DataWindow Modify "create" statement for a line, rectangle, ellipse,
 * text or bitmap at the click point and apply it directly; mode 5 first asks w_getfilename for a
 * file. Modes 6 and 7 build partial create statements and pass them through lst_parm to
 * w_compute_create or w_column_create. After each insertion the global mode is set back to 0 and a
 * fixed menu item's clicked event is fired, and gdw_now is pointed at this control on every usable
 * click.
 */
using System;
using System.ComponentModel;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
public partial class c__d_dw_report: Sybase.PowerBuilder.Win.PBDataWindow
{
  /// <summary>
  /// Event handler for the DataWindow clicked event. Every path returns 0, so the return value
  /// carries no result. The work is chosen first by ib_usable and then by the edit mode read once
  /// from the application.
  /// </summary>
  [PBEventToken((Sybase.PowerBuilder.PBEventTokens)(197)), PBEvent("clicked")]
  public override Sybase.PowerBuilder.PBLong clicked(Sybase.PowerBuilder.PBInt xpos, Sybase.PowerBuilder.PBInt ypos, Sybase.PowerBuilder.PBLong row, Sybase.PowerBuilder.PBDWObject dwo)
  {
    // ls_mod gathers Modify syntax for selection changes and for the objects created directly
    // here. ls_create and ls_createh hold the create statements passed to the dialogs in modes 6
    // and 7.
    Sybase.PowerBuilder.PBString ls_mod=(Sybase.PowerBuilder.PBString)PBString.DefaultValue;
    Sybase.PowerBuilder.PBString ls_name=(Sybase.PowerBuilder.PBString)PBString.DefaultValue;
    Sybase.PowerBuilder.PBString ls_create=(Sybase.PowerBuilder.PBString)PBString.DefaultValue;
    Sybase.PowerBuilder.PBString ls_createh=(Sybase.PowerBuilder.PBString)PBString.DefaultValue;
    // ls_create1 and ls_create2 are used only in mode 7, where they fill slots 3 and 4 of
    // lst_parm.stringarr. ls_filename is used only in mode 5.
    Sybase.PowerBuilder.PBString ls_create1=(Sybase.PowerBuilder.PBString)PBString.DefaultValue;
    Sybase.PowerBuilder.PBString ls_filename=(Sybase.PowerBuilder.PBString)PBString.DefaultValue;
    Sybase.PowerBuilder.PBString ls_create2=(Sybase.PowerBuilder.PBString)PBString.DefaultValue;
    // p and n become the insertion x and y in DataWindow units. width and height are the default
    // size of the new object, and both are scaled by il_unit_conv.
    Sybase.PowerBuilder.PBLong p=(Sybase.PowerBuilder.PBLong)PBLong.DefaultValue;
    Sybase.PowerBuilder.PBLong n=(Sybase.PowerBuilder.PBLong)PBLong.DefaultValue;
    Sybase.PowerBuilder.PBLong width=(Sybase.PowerBuilder.PBLong)PBLong.DefaultValue;
    Sybase.PowerBuilder.PBLong height=(Sybase.PowerBuilder.PBLong)PBLong.DefaultValue;
    // lowy is used only in mode 7. It is the lowest y allowed for the new pair of objects inside
    // the detail band. li is the counter of the deselection loop.
    Sybase.PowerBuilder.PBLong lowy=(Sybase.PowerBuilder.PBLong)PBLong.DefaultValue;
    Sybase.PowerBuilder.PBLong li=(Sybase.PowerBuilder.PBLong)PBLong.DefaultValue;
    // A fresh parameter structure is created on every click, even in modes that open no window.
    // Mode 5 later replaces it with a clone of the structure the file window returns.
    c__st_parms lst_parm=(c__st_parms)(object)(((Sybase.PowerBuilder.IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms)));
    Sybase.PowerBuilder.Win.PBMenu m_design=(Sybase.PowerBuilder.Win.PBMenu)null;
    // When ib_usable is false the handler returns at once. It does not update gdw_now, the stored
    // click position or the selection arrays, so the earlier selection stays as it is.
    if ((bool)(!this.ib_usable))
    {
      return new Sybase.PowerBuilder.PBLong(0);
    }
    // Resolves item 1 of item 2 of the application's m_design menu. The insertion branches fire
    // this item's clicked event after they create something, so it is looked up before any branch
    // runs.
    m_design=(Sybase.PowerBuilder.Win.PBMenu)(object)((Sybase.PowerBuilder.PBArray)((Sybase.PowerBuilder.Win.PBMenu)(object)((Sybase.PowerBuilder.PBArray)((Sybase.PowerBuilder.Win.PBMenu)c__eprint.GetCurrentApplication().m_design).Item)[(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(2))]).Item)[(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(1))];
    // Sets the shared gdw_now to this control. Modes 6 and 7 read the position, scale and scroll
    // offsets through gdw_now, so at that point they read this same control's values.
    c__eprint.GetCurrentApplication().gdw_now=this;
    //初始化
    this.il_xpos=(Sybase.PowerBuilder.PBLong)(xpos);
    this.il_ypos=(Sybase.PowerBuilder.PBLong)(ypos);
    // Takes a local copy of the mode. Each insertion branch resets the global gl_edittype to 0,
    // but the branch test still uses this value. A mode outside 0 to 7 matches no branch and the
    // handler just returns 0.
    Sybase.PowerBuilder.PBLong gl_edittype=c__eprint.GetCurrentApplication().gl_edittype;
    // Mode 0 is selection. A Ctrl-click adds the clicked control to the selection. A plain click
    // restores every selected control and then makes the clicked control the only selection.
    if ((bool)(gl_edittype==(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(0))))
    {
      // With Ctrl held, il_select grows by one, so the clicked control is stored in the next free
      // slot of the name and border arrays and the earlier slots are left alone. For example, 2
      // selected controls become 3, and the new control goes into slot 3.
      if ((bool)(PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.KEYCONTROL)))) //ctrl
      {
        this.il_select+=(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(1));
      }
      else
      {
        // Without Ctrl, each stored control in slots 1 to il_select gets back its saved border and
        // loses moveable and resizeable. For example, with il_select = 2 there are two Modify
        // calls, one per control name. If il_select is 0 the loop does nothing.
        li=(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(1));
        for(;(bool)(li <= this.il_select);li+= (Sybase.PowerBuilder.PBLong)(1))
        {
          // The three settings for one control are joined into one space-separated Modify string,
          // so each control costs a single Modify call. The border value is the one Describe
          // recorded when the control was selected.
          ls_mod= (Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)this.is_mcontrolname)[li]+ new Sybase.PowerBuilder.PBString(".border=")+(Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)this.is_mcontrolborder)[li]+ new Sybase.PowerBuilder.PBString(" ");
          ls_mod= ls_mod+(Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)this.is_mcontrolname)[li]+ new Sybase.PowerBuilder.PBString(".moveable=0 ");
          ls_mod= ls_mod+(Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)this.is_mcontrolname)[li]+ new Sybase.PowerBuilder.PBString(".resizeable=0 ");
          this.Modify(ls_mod);
        }
        // Resets the count to 1, so the clicked control overwrites slot 1. Slots above 1 still
        // hold the old names until Ctrl-clicks write over them again.
        this.il_select= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(1));
      }
      // The dwo parameter is treated as an extended object, so that its "type" and "name"
      // properties can be read by property name.
      Sybase.PowerBuilder.PBExtObject lo_dwo = (Sybase.PowerBuilder.PBExtObject)dwo;

      // Reads the clicked object's type as a PBAny. The chain below compares it against each known
      // DataWindow object type in turn.
      Sybase.PowerBuilder.PBAny type= lo_dwo[new PBString("type"), PBBoolean.True];
      // Column, text and compute objects set ib_font to true. The rest of this handler uses that
      // flag to decide whether the clicked object gets a highlight border.
      if ((bool)(type==(Sybase.PowerBuilder.PBAny)(new Sybase.PowerBuilder.PBString("column"))))
      {
        this.is_controltype= new Sybase.PowerBuilder.PBString("column");
        this.ib_font= new Sybase.PowerBuilder.PBBoolean((bool)(true));
      }
      else
      {
        if ((bool)(type==(Sybase.PowerBuilder.PBAny)(new Sybase.PowerBuilder.PBString("text"))))
        {
          this.is_controltype= new Sybase.PowerBuilder.PBString("text");
          this.ib_font= new Sybase.PowerBuilder.PBBoolean((bool)(true));
        }
        else
        {
          if ((bool)(type==(Sybase.PowerBuilder.PBAny)(new Sybase.PowerBuilder.PBString("compute"))))
          {
            this.is_controltype= new Sybase.PowerBuilder.PBString("compute");
            this.ib_font= new Sybase.PowerBuilder.PBBoolean((bool)(true));
          }
          else
          {
            // Line, rectangle, ellipse, bitmap, roundrectangle and groupbox set ib_font to false,
            // so they get no highlight border.
            if ((bool)(type==(Sybase.PowerBuilder.PBAny)(new Sybase.PowerBuilder.PBString("line"))))
            {
              this.is_controltype= new Sybase.PowerBuilder.PBString("line");
              this.ib_font= new Sybase.PowerBuilder.PBBoolean((bool)(false));
            }
            else
            {
              if ((bool)(type==(Sybase.PowerBuilder.PBAny)(new Sybase.PowerBuilder.PBString("rectangle"))))
              {
                this.is_controltype= new Sybase.PowerBuilder.PBString("rectangle");
                this.ib_font= new Sybase.PowerBuilder.PBBoolean((bool)(false));
              }
              else
              {
                if ((bool)(type==(Sybase.PowerBuilder.PBAny)(new Sybase.PowerBuilder.PBString("ellipse"))))
                {
                  this.is_controltype= new Sybase.PowerBuilder.PBString("ellipse");
                  this.ib_font= new Sybase.PowerBuilder.PBBoolean((bool)(false));
                }
                else
                {
                  if ((bool)(type==(Sybase.PowerBuilder.PBAny)(new Sybase.PowerBuilder.PBString("bitmap"))))
                  {
                    this.is_controltype= new Sybase.PowerBuilder.PBString("bitmap");
                    this.ib_font= new Sybase.PowerBuilder.PBBoolean((bool)(false));
                  }
                  else
                  {
                    // The value compared here is all lower case, but is_controltype is stored as
                    // "RoundRectangle". The same holds for "GroupBox" below. Code that compares
                    // is_controltype must use these exact spellings.
                    if ((bool)(type==(Sybase.PowerBuilder.PBAny)(new Sybase.PowerBuilder.PBString("roundrectangle"))))
                    {
                      this.is_controltype= new Sybase.PowerBuilder.PBString("RoundRectangle");
                      this.ib_font= new Sybase.PowerBuilder.PBBoolean((bool)(false));
                    }
                    else
                    {
                      // If the type matches none of the nine names, is_controltype and ib_font
                      // keep the values from the previous click. The name and border are still
                      // recorded below.
                      if ((bool)(type==(Sybase.PowerBuilder.PBAny)(new Sybase.PowerBuilder.PBString("groupbox"))))
                      {
                        this.is_controltype= new Sybase.PowerBuilder.PBString("GroupBox");
                        this.ib_font= new Sybase.PowerBuilder.PBBoolean((bool)(false));
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      ((Sybase.PowerBuilder.PBArray)this.is_mcontrolname)[((Sybase.PowerBuilder.PBUnboundedArray)this.is_mcontrolname).Extend((int)(this.il_select))]= (Sybase.PowerBuilder.PBString)(lo_dwo[new PBString("name"), PBBoolean.True]);
      ((Sybase.PowerBuilder.PBArray)this.is_mcontrolborder)[((Sybase.PowerBuilder.PBUnboundedArray)this.is_mcontrolborder).Extend((int)(this.il_select))]= this.Describe((Sybase.PowerBuilder.PBString)(lo_dwo[new PBString("name"), PBBoolean.True]+ (Sybase.PowerBuilder.PBAny)(new Sybase.PowerBuilder.PBString(".border"))));
      // Records the clicked control's name and current border as the single-control state. Both
      // Describe calls on the border run before the Modify below. Otherwise they would capture the
      // highlight border and the restore loop could not undo it.
      this.is_controlname= (Sybase.PowerBuilder.PBString)(lo_dwo[new PBString("name"), PBBoolean.True]);
      this.is_oldborder= this.Describe(this.is_controlname+ new Sybase.PowerBuilder.PBString(".border"));
      // Font-bearing objects get border 2 as the selection mark. For the others the string starts
      // empty, so their border is left unchanged, and a later restore writes back the same value.
      if ((bool)(this.ib_font))
      {
        ls_mod= this.is_controlname+ new Sybase.PowerBuilder.PBString(".border=2 ");
      }
      else
      {
        ls_mod= new Sybase.PowerBuilder.PBString("");
      }
      // A bitmap is made resizable but not movable. Every other object is made movable. The type
      // is read again from dwo here rather than taken from is_controltype.
      if ((bool)((Sybase.PowerBuilder.PBString)(lo_dwo[new PBString("type"), PBBoolean.True])== new Sybase.PowerBuilder.PBString("bitmap")))
      {
        ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ this.is_controlname+ new Sybase.PowerBuilder.PBString(".moveable=0 "));
      }
      else
      {
        ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ this.is_controlname+ new Sybase.PowerBuilder.PBString(".moveable=1 "));
      }
      // Every selected object is made resizable. The border, moveable and resizeable settings are
      // then applied together in one Modify call.
      ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ this.is_controlname+ new Sybase.PowerBuilder.PBString(".resizeable=1 "));
      this.Modify(ls_mod);
    }
    else
    {
      // Mode 1 inserts a line at the click point in the Detail band, then returns the designer to
      // selection mode.
      if ((bool)(gl_edittype == (Sybase.PowerBuilder.PBLong)(new PBInt(1))))
      {
        //画线
        p= (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits(xpos, new PBConvertTypeValue(PBConvertType.ConvertXToUnits)));
        // Converts the click to DataWindow units, scales it by il_unit_conv and adds the scroll
        // offset. For example, if the conversion gives 100, il_unit_conv is 1 and il_hscrollpos is
        // 50, then p = 100 * 1 + 50 = 150. The same steps apply to n with the vertical offset.
        p=p *il_unit_conv + il_hscrollpos;
        n= (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits(ypos, new PBConvertTypeValue(PBConvertType.ConvertYToUnits)));
        n=n *il_unit_conv + il_vscrollpos;
        // A height of 0 makes the line horizontal, because y2 equals y1. With il_unit_conv = 1 and
        // p = 150, the line runs from x1 = 150 to x2 = 550.
        width= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(400)) * il_unit_conv;
        height= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(0));
        // The object name comes from of_get_curname, given the type tag. The name is written
        // without quotes into the create statement.
        ls_name= this.of_get_curname(new Sybase.PowerBuilder.PBString("LINE"));
        // Each property is appended as name='value' followed by a space. The final property closes
        // the create statement with ")", so a new property must go before that last line.
        ls_mod= new Sybase.PowerBuilder.PBString("create line(band=Detail ");
        ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("x1='")+ PBSystemFunctions.String(p)+ new Sybase.PowerBuilder.PBString("' ");
        ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("y1='")+ PBSystemFunctions.String(n)+ new Sybase.PowerBuilder.PBString("' ");
        ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("x2='")+ PBSystemFunctions.String((p+width))+ new Sybase.PowerBuilder.PBString("' ");
        ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("y2='")+ PBSystemFunctions.String((n+ height))+ new Sybase.PowerBuilder.PBString("' ");
        ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("name=")+ ls_name+ new Sybase.PowerBuilder.PBString(" ");
        ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("visible='1' "));
        ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("pen.style='0' "));
        ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("pen.width='5' "));
        ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("pen.color='0' "));
        ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("background.mode='2' "));
        ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("background.color='0')"));
        // Modify adds the line to the DataWindow. ib_ismodify then marks the layout as changed,
        // and the global mode goes back to 0, so the next click selects instead of inserting
        // again.
        this.Modify(ls_mod);
        this.ib_ismodify= new Sybase.PowerBuilder.PBBoolean((bool)(true));
        c__eprint.GetCurrentApplication().gl_edittype= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(0));
        // Fires the clicked event of the menu item resolved at the start of the handler. Every
        // insertion branch ends this way, except that mode 5 skips it when no file was chosen.
        m_design.clicked();
      }
      else
      {
        // Mode 2 inserts a rectangle whose top-left corner is at the click point. Its width and
        // height are both 400 times il_unit_conv, so it is square before any resizing.
        if ((bool)(gl_edittype == (Sybase.PowerBuilder.PBLong)(new PBInt(2))))
        {
          //画矩形框
          p= (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits(xpos, new PBConvertTypeValue(PBConvertType.ConvertXToUnits)));
          p=p *il_unit_conv + il_hscrollpos;
          n= (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits(ypos, new PBConvertTypeValue(PBConvertType.ConvertYToUnits)));
          n=n *il_unit_conv + il_vscrollpos;
          width= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(400)) * il_unit_conv;
          height= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(400)) * il_unit_conv;
         
          // Rectangles use the x, y, height and width properties rather than the two endpoints
          // that a line uses. The coordinates are computed the same way as in mode 1.
          ls_name= this.of_get_curname(new Sybase.PowerBuilder.PBString("RECTANGLE"));
          ls_mod= new Sybase.PowerBuilder.PBString("create rectangle(band=Detail ");
          ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("x='")+ PBSystemFunctions.String(p)+ new Sybase.PowerBuilder.PBString("' ");
          ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("y='")+ PBSystemFunctions.String(n)+ new Sybase.PowerBuilder.PBString("' ");
          ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("height='")+ PBSystemFunctions.String(height)+ new Sybase.PowerBuilder.PBString("' ");
          ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("width='")+ PBSystemFunctions.String(width)+ new Sybase.PowerBuilder.PBString("' ");
          ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("name=")+ ls_name+ new Sybase.PowerBuilder.PBString(" ");
          ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("visible='1' "));
          // The brush and pen settings here are repeated unchanged for the ellipse in mode 3.
          ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("brush.hatch='6' "));
          ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("brush.color='16777215' "));
          ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("pen.style='0' "));
          ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("pen.width='5' "));
          ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("pen.color='0' "));
          ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("background.mode='2' "));
          ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("background.color='16777215')"));
          this.Modify(ls_mod);
          this.ib_ismodify= new Sybase.PowerBuilder.PBBoolean((bool)(true));
          c__eprint.GetCurrentApplication().gl_edittype= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(0));
          m_design.clicked();
        }
        else
        {
          // Mode 3 inserts an ellipse. It matches mode 2 in position, size and styling, and
          // differs only in the create keyword and the "OVAL" name tag.
          if ((bool)(gl_edittype == (Sybase.PowerBuilder.PBLong)(new PBInt(3))))
          {
            //椭圆
            p= (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits(xpos, new PBConvertTypeValue(PBConvertType.ConvertXToUnits)));
            p=p *il_unit_conv + il_hscrollpos;
            n= (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits(ypos, new PBConvertTypeValue(PBConvertType.ConvertYToUnits)));
            n=n *il_unit_conv + il_vscrollpos;
            width= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(400)) * il_unit_conv;
            height= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(400)) * il_unit_conv;
            ls_name= this.of_get_curname(new Sybase.PowerBuilder.PBString("OVAL"));
            ls_mod= new Sybase.PowerBuilder.PBString("create ellipse(band=Detail ");
            ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("x='")+ PBSystemFunctions.String(p)+ new Sybase.PowerBuilder.PBString("' ");
            ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("y='")+ PBSystemFunctions.String(n)+ new Sybase.PowerBuilder.PBString("' ");
            ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("height='")+ PBSystemFunctions.String(height)+ new Sybase.PowerBuilder.PBString("' ");
            ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("width='")+ PBSystemFunctions.String(width)+ new Sybase.PowerBuilder.PBString("' ");
            ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("name=")+ ls_name+ new Sybase.PowerBuilder.PBString(" ");
            ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("visible='1' "));
            ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("brush.hatch='6' "));
            ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("brush.color='16777215' "));
            ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("pen.style='0' "));
            ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("pen.width='5' "));
            ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("pen.color='0' "));
            ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("background.mode='2' "));
            ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("background.color='16777215')"));
            this.Modify(ls_mod);
            this.ib_ismodify= new Sybase.PowerBuilder.PBBoolean((bool)(true));
            c__eprint.GetCurrentApplication().gl_edittype= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(0));
            m_design.clicked();
          }
          else
          {
            // Mode 4 inserts a text object in the Detail band, sized 400 by 56 times il_unit_conv,
            // with a fixed label, no border and Arial font.
            if ((bool)(gl_edittype == (Sybase.PowerBuilder.PBLong)(new PBInt(4))))
            {
              //文本
              p= (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits(xpos, new PBConvertTypeValue(PBConvertType.ConvertXToUnits)));
              p=p *il_unit_conv + il_hscrollpos;
              n= (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits(ypos, new PBConvertTypeValue(PBConvertType.ConvertYToUnits)));
              n=n *il_unit_conv + il_vscrollpos;
              width= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(400)) * il_unit_conv;
              height= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(56)) * il_unit_conv;
              ls_name= this.of_get_curname(new Sybase.PowerBuilder.PBString("TEXT"));
              ls_mod= new Sybase.PowerBuilder.PBString("create text(band=Detail ");
              ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("alignment='0' "));
              // The label text is a literal value inside single quotes. Editing it must keep the
              // quotes, or the create statement will not parse.
              ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("text='文本' "));
              ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("border='0' "));
              ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("color='33554432' "));
              ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("x='")+ PBSystemFunctions.String(p)+ new Sybase.PowerBuilder.PBString("' ");
              ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("y='")+ PBSystemFunctions.String(n)+ new Sybase.PowerBuilder.PBString("' ");
              ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("height='")+ PBSystemFunctions.String(height)+ new Sybase.PowerBuilder.PBString("' ");
              ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("width='")+ PBSystemFunctions.String(width)+ new Sybase.PowerBuilder.PBString("' ");
              ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("html.valueishtml='0' "));
              ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("name=")+ ls_name+ new Sybase.PowerBuilder.PBString(" ");
              ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("visible='1' "));
              ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("font.face='Arial' "));
              ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("font.height='-12' "));
              ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("font.weight='480' "));
              ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("font.family='2' "));
              ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("font.pitch='2' "));
              ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("font.charset='0' "));
              ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("background.mode='2' "));
              ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("background.color='536870912')"));
              // As in the shape modes, the text object is created directly with Modify. The
              // handler then flags the change, resets the mode and fires the menu item.
              this.Modify(ls_mod);
              this.ib_ismodify= new Sybase.PowerBuilder.PBBoolean((bool)(true));
              c__eprint.GetCurrentApplication().gl_edittype= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(0));
              m_design.clicked();
            }
            else
            {
              // Mode 5 inserts a bitmap. The default position and size are passed to
              // w_getfilename, and the object is created only if that window returns a file name.
              if ((bool)(gl_edittype == (Sybase.PowerBuilder.PBLong)(new PBInt(5))))
              {
                //图片
                p= (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits(xpos, new PBConvertTypeValue(PBConvertType.ConvertXToUnits)));
                p=p *il_unit_conv + il_hscrollpos;
                n= (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits(ypos, new PBConvertTypeValue(PBConvertType.ConvertYToUnits)));
                n=n *il_unit_conv + il_vscrollpos;
                // The four values go into stringarr slots 1 to 4 as strings, in the order x, y,
                // width, height. The read-back below uses the same order.
                width= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(400)) * il_unit_conv;
                height= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(56)) * il_unit_conv;
                ((Sybase.PowerBuilder.PBArray)lst_parm.stringarr)[((Sybase.PowerBuilder.PBUnboundedArray)lst_parm.stringarr).Extend((int)(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(1)))]= PBSystemFunctions.String(p);
                ((Sybase.PowerBuilder.PBArray)lst_parm.stringarr)[((Sybase.PowerBuilder.PBUnboundedArray)lst_parm.stringarr).Extend((int)(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(2)))]= PBSystemFunctions.String(n);
                ((Sybase.PowerBuilder.PBArray)lst_parm.stringarr)[((Sybase.PowerBuilder.PBUnboundedArray)lst_parm.stringarr).Extend((int)(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(3)))]= PBSystemFunctions.String(width);
                ((Sybase.PowerBuilder.PBArray)lst_parm.stringarr)[((Sybase.PowerBuilder.PBUnboundedArray)lst_parm.stringarr).Extend((int)(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(4)))]= PBSystemFunctions.String(height);
                
                // Opens the file window with lst_parm. The result is read from
                // message.PowerObjectParm right after this call, so the window must have stored
                // its structure there by then.
                Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_getfilename>(ref c__eprint.GetCurrentApplication().w_getfilename, (Sybase.PowerBuilder.PBPowerObject)lst_parm);
                // Clones the returned structure, so later use of the shared message object cannot
                // change the values read below.
                lst_parm= (c__st_parms)(object)PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
                // An empty stringparm means no file was chosen. Then no bitmap is created,
                // ib_ismodify is left unchanged and the menu item is not fired.
                if ((bool)(lst_parm.stringparm!= new Sybase.PowerBuilder.PBString("")))
                {
                  // Position and size are read back from the returned structure, not reused from
                  // the locals. Whatever the window leaves in slots 1 to 4 decides where the
                  // bitmap goes.
                  p= PBSystemFunctions.Long((Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)lst_parm.stringarr)[(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(1))]);
                  n= PBSystemFunctions.Long((Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)lst_parm.stringarr)[(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(2))]);
                  width= PBSystemFunctions.Long((Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)lst_parm.stringarr)[(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(3))]);
                  height= PBSystemFunctions.Long((Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)lst_parm.stringarr)[(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(4))]);
                  ls_name= this.of_get_curname(new Sybase.PowerBuilder.PBString("BITMAP"));
                  // The returned file name goes into the filename property between single quotes.
                  ls_filename= lst_parm.stringparm;
                  ls_mod= new Sybase.PowerBuilder.PBString("create bitmap(band=Detail ");
                  ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("filename='")+ ls_filename+ new Sybase.PowerBuilder.PBString("' ");
                  ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("x='")+ PBSystemFunctions.String(p)+ new Sybase.PowerBuilder.PBString("' ");
                  ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("y='")+ PBSystemFunctions.String(n)+ new Sybase.PowerBuilder.PBString("' ");
                  ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("height='")+ PBSystemFunctions.String(height)+ new Sybase.PowerBuilder.PBString("' ");
                  ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("width='")+ PBSystemFunctions.String(width)+ new Sybase.PowerBuilder.PBString("' ");
                  // The bitmap gets border 0 and is made visible. The closing ")" ends this create
                  // statement.
                  ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("border='0' "));
                  ls_mod= ls_mod+ new Sybase.PowerBuilder.PBString("name=")+ ls_name+ new Sybase.PowerBuilder.PBString(" ");
                  ls_mod= (Sybase.PowerBuilder.PBString)(ls_mod+ new Sybase.PowerBuilder.PBString("visible='1')"));
                  this.Modify(ls_mod);
                  this.ib_ismodify= new Sybase.PowerBuilder.PBBoolean((bool)(true));
                  m_design.clicked();
                }
                // The mode is reset outside the file check, so a cancelled choice also returns the
                // designer to selection mode.
                c__eprint.GetCurrentApplication().gl_edittype= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(0));
              }
              else
              {
                // Mode 6 builds two create statements, one for a compute object and one for a text
                // object, and passes them to w_compute_create. This method does not call Modify
                // with them.
                if ((bool)(gl_edittype == (Sybase.PowerBuilder.PBLong)(new PBInt(6))))
                {
                  //计算字段
                  p= (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits((Sybase.PowerBuilder.PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, new PBConvertTypeValue(PBConvertType.ConvertXToUnits)));
                  p=p * (c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + (c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos);
                  n= (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits((Sybase.PowerBuilder.PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, new PBConvertTypeValue(PBConvertType.ConvertYToUnits)));
                  n=n * (c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + (c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos);
                  width= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(400)) * (c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
                  height= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(56)) * (c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
                  // ls_create gets no closing ")" and no name or expression property. In this
                  // handler it is used only as a parameter for the compute dialog.
                  ls_create= new Sybase.PowerBuilder.PBString("create compute(band=Detail ");
                  ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("alignment='0' "));
                  ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("border='0' "));
                  ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("color='33554432' "));
                  // When the DataWindow's processing property is "0", the compute object is placed
                  // at the click point. Otherwise it is placed at x 0 and y 8. The property is
                  // read again for each coordinate.
                  Sybase.PowerBuilder.PBAny la_dw_x= ((Sybase.PowerBuilder.PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)[new PBString("datawindow"), PBBoolean.False];
                  if ((bool)((Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)(object)la_dw_x.Value)[new PBString("processing"), PBBoolean.True]== new Sybase.PowerBuilder.PBString("0")))
                  {
                    ls_create= ls_create+ new Sybase.PowerBuilder.PBString("x='")+ PBSystemFunctions.String(p)+ new Sybase.PowerBuilder.PBString("' ");
                  }
				  else
				  {
					ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("x='0' "));
				  }
                  Sybase.PowerBuilder.PBAny la_dw_y= ((Sybase.PowerBuilder.PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)[new PBString("datawindow"), PBBoolean.False];
                  if ((bool)((Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)(object)la_dw_y.Value)[new PBString("processing"), PBBoolean.True]== new Sybase.PowerBuilder.PBString("0")))
                  {
                    ls_create= ls_create+ new Sybase.PowerBuilder.PBString("y='")+ PBSystemFunctions.String(n)+ new Sybase.PowerBuilder.PBString("' ");
                  }
				  else
				  {
					ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("y='8' "));
				  }
				  // The compute object is 400 by 56 times il_unit_conv, the same default size as
				  // the mode 4 text object.
				  ls_create= ls_create+ new Sybase.PowerBuilder.PBString("height='")+ PBSystemFunctions.String(height)+ new Sybase.PowerBuilder.PBString("' ");
                  ls_create= ls_create+ new Sybase.PowerBuilder.PBString("width='")+ PBSystemFunctions.String(width)+ new Sybase.PowerBuilder.PBString("' ");
                  ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("html.valueishtml='0' "));
                  ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("visible='1' "));
                  ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("font.face='Arial' "));
                  ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("font.height='-12' "));
                  ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("font.weight='480' "));
                  ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("font.family='2' "));
                  ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("font.pitch='2' "));
                  ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("font.charset='0' "));
                  ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("background.mode='2' "));
                  ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("background.color='536870912' "));
                  Sybase.PowerBuilder.PBAny la_dw_band= ((Sybase.PowerBuilder.PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)[new PBString("datawindow"), PBBoolean.False];
                  // The text statement goes to the detail band when processing is "0" and to the
                  // Header band otherwise. Its x and y follow the same rule as the compute
                  // object's.
                  if ((bool)((Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)(object)la_dw_band.Value)[new PBString("processing"), PBBoolean.True]== new Sybase.PowerBuilder.PBString("0")))
                  {
                    ls_createh= new Sybase.PowerBuilder.PBString("create text(band=detail ");
                  }
				  else
				  {
					ls_createh= new Sybase.PowerBuilder.PBString("create text(band=Header ");
				  }
				  ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("alignment='0' "));
                  ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("border='0' "));
                  ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("color='33554432' "));
                  Sybase.PowerBuilder.PBAny la_dwh_x= ((Sybase.PowerBuilder.PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)[new PBString("datawindow"), PBBoolean.False];
                  if ((bool)((Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)(object)la_dwh_x.Value)[new PBString("processing"), PBBoolean.True]== new Sybase.PowerBuilder.PBString("0")))
                  {
                    ls_createh= ls_createh+ new Sybase.PowerBuilder.PBString("x='")+ PBSystemFunctions.String(p)+ new Sybase.PowerBuilder.PBString("' ");
                  }
				  else
				  {
					ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("x='0' "));
				  }
                  Sybase.PowerBuilder.PBAny la_dwh_y= ((Sybase.PowerBuilder.PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)[new PBString("datawindow"), PBBoolean.False];
                  if ((bool)((Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)(object)la_dwh_y.Value)[new PBString("processing"), PBBoolean.True]== new Sybase.PowerBuilder.PBString("0")))
                  {
                    ls_createh= ls_createh+ new Sybase.PowerBuilder.PBString("y='")+ PBSystemFunctions.String(n)+ new Sybase.PowerBuilder.PBString("' ");
                  }
				  else
				  {
					ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("y='8' "));
				  }
				  // The text statement reuses the same height, width and font settings as the
				  // compute statement. Like ls_create, it is left without a closing ")".
				  ls_createh= ls_createh+ new Sybase.PowerBuilder.PBString("height='")+ PBSystemFunctions.String(height)+ new Sybase.PowerBuilder.PBString("' ");
                  ls_createh= ls_createh+ new Sybase.PowerBuilder.PBString("width='")+ PBSystemFunctions.String(width)+ new Sybase.PowerBuilder.PBString("' ");
                  ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("html.valueishtml='0' "));
                  ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("visible='1' "));
                  ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("font.face='Arial' "));
                  ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("font.height='-12' "));
                  ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("font.weight='480' "));
                  ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("font.family='2' "));
                  ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("font.pitch='2' "));
                  ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("font.charset='0' "));
                  ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("background.mode='2' "));
                  ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("background.color='536870912' "));


                  ((Sybase.PowerBuilder.PBArray)lst_parm.stringarr)[((Sybase.PowerBuilder.PBUnboundedArray)lst_parm.stringarr).Extend((int)(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(1)))]= ls_create;
                  ((Sybase.PowerBuilder.PBArray)lst_parm.stringarr)[((Sybase.PowerBuilder.PBUnboundedArray)lst_parm.stringarr).Extend((int)(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(2)))]= ls_createh; 

                  // The compute statement fills slot 1 and the text statement fills slot 2. Unlike
                  // mode 5, nothing is read back from message after this window is opened.
                  Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_compute_create>(ref c__eprint.GetCurrentApplication().w_compute_create, (Sybase.PowerBuilder.PBPowerObject)lst_parm);

                //初始化
                    ib_ismodify = new PBBoolean(true);
                    c__eprint.GetCurrentApplication().gl_edittype = (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(0));
                    m_design.clicked();
                }
                else
                {
                  // Mode 7 builds four create statements, a detail column with its label in the
                  // Detail band and a Header text with a second column, and passes them to
                  // w_column_create.
                  if ((bool)(gl_edittype == (Sybase.PowerBuilder.PBLong)(new PBInt(7))))
                  {
                      //报表专用
                      //明细和表头
                      p = (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits((Sybase.PowerBuilder.PBInt)c__eprint.GetCurrentApplication().gdw_now.il_xpos, new PBConvertTypeValue(PBConvertType.ConvertXToUnits)));
                      p=p * (c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + (c__eprint.GetCurrentApplication().gdw_now.il_hscrollpos);
                      n = (Sybase.PowerBuilder.PBLong)(PBSystemFunctions.PixelsToUnits((Sybase.PowerBuilder.PBInt)c__eprint.GetCurrentApplication().gdw_now.il_ypos, new PBConvertTypeValue(PBConvertType.ConvertYToUnits)));
                      n=n * (c__eprint.GetCurrentApplication().gdw_now.il_unit_conv) + (c__eprint.GetCurrentApplication().gdw_now.il_vscrollpos);
                      Sybase.PowerBuilder.PBAny la_datawindow= ((Sybase.PowerBuilder.PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)[new PBString("datawindow"), PBBoolean.False];
                      // Limits n to the detail band height minus 500. For example, if the detail
                      // height is 2000 then lowy is 1500, so a click that converts to n = 1800 is
                      // moved up to 1500.
                      lowy= PBSystemFunctions.Long(((Sybase.PowerBuilder.PBExtObject)(object)((Sybase.PowerBuilder.PBExtObject)(object)la_datawindow.Value)[new PBString("detail"), PBBoolean.False].Value)[new PBString("height"), PBBoolean.True])- (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(500));
                      if ((bool)(n>lowy))
                      {
                        n= lowy;
                      }

                      //画一个明细选择项目和标题
                      width= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(400)) * (c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);
                      height= (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(56)) * (c__eprint.GetCurrentApplication().gdw_now.il_unit_conv);

                      //明细项目
                      ls_create= new Sybase.PowerBuilder.PBString("create column(band=Detail ");
                      ls_create=ls_create+ new Sybase.PowerBuilder.PBString("tabsequence=100 ");
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("alignment='0' "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("border='0' "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("color='33554432' "));
                      ls_create= ls_create+ new Sybase.PowerBuilder.PBString("x='")+ PBSystemFunctions.String((p+ (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(2000))))+ new Sybase.PowerBuilder.PBString("' ");
                      ls_create= ls_create+ new Sybase.PowerBuilder.PBString("y='")+ PBSystemFunctions.String(n)+ new Sybase.PowerBuilder.PBString("' ");
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("height='476' "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("width='3000' "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("format='[general]' "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("html.valueishtml='0' "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("visible='1' "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("edit.limit=0 "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("edit.case=any "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("edit.focusrectangle=no "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("edit.autoselect=yes "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("edit.autohscroll=yes "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("edit.imemode=0 "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("font.face='Arial' "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("font.height='-8' "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("font.weight='400' "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("font.family='2' "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("font.pitch='2' "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("font.charset='0' "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("background.mode='2' "));
                      ls_create= (Sybase.PowerBuilder.PBString)(ls_create+ new Sybase.PowerBuilder.PBString("background.color='536870912' "));

                      //表头
                      ls_createh= new Sybase.PowerBuilder.PBString("create text(band=Detail ");
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("alignment='0' "));
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("border='0' "));
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("color='33554432' "));
                      ls_createh= ls_createh+ new Sybase.PowerBuilder.PBString("x='")+ PBSystemFunctions.String(p)+ new Sybase.PowerBuilder.PBString("' ");
                      ls_createh= ls_createh+ new Sybase.PowerBuilder.PBString("y='")+ PBSystemFunctions.String(n)+ new Sybase.PowerBuilder.PBString("' ");
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("height='476' "));
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("width='2000' "));
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("html.valueishtml='0' "));
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("visible='1' "));
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("font.face='Arial' "));
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("font.height='-8' "));
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("font.weight='400' "));
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("font.family='2' "));
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("font.pitch='2' "));
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("font.charset='0' "));
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("background.mode='2' "));
                      ls_createh= (Sybase.PowerBuilder.PBString)(ls_createh+ new Sybase.PowerBuilder.PBString("background.color='536870912' "));

                      // ls_create1 is a Header band text with fixed placement at x 0, y 8 and a
                      // size of 60 by 480. It does not depend on the click point.
                      ls_create1 = new Sybase.PowerBuilder.PBString("create text(band=Header ");
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("alignment='0' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("border='0' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("color='33554432' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("x='0' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("y='8' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("height='60' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("width='480' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("html.valueishtml='0' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("visible='1' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("font.face='Arial' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("font.height='-8' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("font.weight='400' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("font.family='2' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("font.pitch='2' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("font.charset='0' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("background.mode='2' "));
                      ls_create1 = (Sybase.PowerBuilder.PBString)(ls_create1 + new Sybase.PowerBuilder.PBString("background.color='536870912' "));

                      // ls_create2 is a second Detail column, also fixed at x 0, y 8 with a size
                      // of 72 by 480. Like the first column, it has tabsequence 100 and the
                      // [general] format.
                      ls_create2 = new Sybase.PowerBuilder.PBString("create column(band=Detail ");
                      ls_create2 = ls_create2 + new Sybase.PowerBuilder.PBString("tabsequence=100 ");
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("alignment='0' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("border='0' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("color='33554432' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("x='0' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("y='8' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("height='72' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("width='480' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("format='[general]' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("html.valueishtml='0' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("visible='1' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("edit.limit=0 "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("edit.case=any "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("edit.focusrectangle=no "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("edit.autoselect=yes "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("edit.autohscroll=yes "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("edit.imemode=0 "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("font.face='Arial' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("font.height='-8' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("font.weight='400' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("font.family='2' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("font.pitch='2' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("font.charset='0' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("background.mode='2' "));
                      ls_create2 = (Sybase.PowerBuilder.PBString)(ls_create2 + new Sybase.PowerBuilder.PBString("background.color='536870912' "));


                      ((Sybase.PowerBuilder.PBArray)lst_parm.stringarr)[((Sybase.PowerBuilder.PBUnboundedArray)lst_parm.stringarr).Extend((int)(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(1)))] = ls_create;
                      ((Sybase.PowerBuilder.PBArray)lst_parm.stringarr)[((Sybase.PowerBuilder.PBUnboundedArray)lst_parm.stringarr).Extend((int)(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(2)))] = ls_createh;
                      ((Sybase.PowerBuilder.PBArray)lst_parm.stringarr)[((Sybase.PowerBuilder.PBUnboundedArray)lst_parm.stringarr).Extend((int)(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(3)))] = ls_create1;
                      ((Sybase.PowerBuilder.PBArray)lst_parm.stringarr)[((Sybase.PowerBuilder.PBUnboundedArray)lst_parm.stringarr).Extend((int)(Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(4)))] = ls_create2;

                      // The window receives the four statements in slots 1 to 4 in the order:
                      // detail column, detail label, header text, second column. None of these
                      // statements is applied in this handler.
                      Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_column_create>(ref c__eprint.GetCurrentApplication().w_column_create, (Sybase.PowerBuilder.PBPowerObject)lst_parm);

                      //初始化
                      ib_ismodify = new PBBoolean(true);
                      // Resets to selection mode and fires the menu item, matching the end of mode
                      // 6.
                      c__eprint.GetCurrentApplication().gl_edittype = (Sybase.PowerBuilder.PBLong)(new Sybase.PowerBuilder.PBInt(0));
                      m_design.clicked();
                  }
                }
              }
            }
          }
        }
      }
    }
    // Reached by every path that passes the ib_usable check, including modes that match no branch.
    return new Sybase.PowerBuilder.PBLong(0);
  }
}

/*
 * Builds the controls of page p3 inside tab t of c__u_style_column: caption labels, two check
 * boxes and two editable drop-down lists, each set up by its own _init, which its constructor
 * calls. The check boxes gate the drop-downs: cbx_get enables or disables ddlb_getpredata and
 * ddlb_fieldname together, and cbx_input does the same for ddlb_showpredata. After changing those
 * states, each check box reports to the tab through t.ue_exec_parent with a command string.
 * ddlb_showpredata reports each selection change the same way with "DWSHOWPREDATA". The three
 * event handlers here reach the owning c__u_style_column by walking three Parent links (page, tab,
 * user object), so the cast holds only while that nesting stays intact.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__u_style_column : PBUserObject
{
  public partial class c__t : PBTab
  {
    public partial class c__p3 : PBUserObject
    {
      public partial class c__ddlb_fieldname : PBDropDownListBox
      {
        /// <summary>
        /// Lays out the field-name drop-down at the same X and width as ddlb_showpredata but 400
        /// units lower (568 against 168), and gives it tab order 120 so it follows that list's 110.
        /// </summary>
        private void _init()
        {
          this.X = (PBInt) 370;
          this.Y = (PBInt) 568;
          this.Width = (PBInt) 754;
          this.Height = (PBInt) 352;
          this.TabOrder = (PBInt) 120;
          this.TextSize = (PBInt) (-8);
          this.Weight = (PBInt) 400;
          this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
          this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
          this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
          this.FaceName = (PBString) "Arial";
          this.TextColor = (PBLong) 33554432;
          // AllowEdit lets the user type text that is not in the list, and Sorted false keeps
          // items in the order they are added.
          this.AllowEdit = (PBBoolean) true;
          this.Sorted = (PBBoolean) false;
          // The Item assignment after this line replaces the list with a one-element array bounded
          // 1 to 1 that holds an empty string, so the control starts with a single blank entry.
          this.VScrollBar = (PBBoolean) true;
          ((PBArray) this.Item).AssignFrom((PBArray) new PBBoundedStringArray(new PBArray.ArrayBounds(new int[2]
          {
            1,
            1
          }), new PBString[1] { (PBString) "" }));
          this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.stylelowered);
          // The selectionchanged handler is subscribed before OnInitialUpdate, so it is already
          // connected once initialization finishes.
          this.SelectionChangedEvent += new PBM_EventHandler_i(this.selectionchanged);
          // OnInitialUpdate comes last so that it runs after every property above has been
          // assigned.
          this.OnInitialUpdate();
        }

        public c__ddlb_fieldname()
        {
          this._init();
        }
      }

      /// <summary>
      /// The attribute repeats, as name, value and type triples, the values that _init assigns, so
      /// a layout or text change has to be made in both places to keep them matching.
      /// </summary>
      [PBFieldInfoCollection(new object[] { "X", 23, typeof (PBInt), "Y", 472, typeof (PBInt), "Width", 338, typeof (PBInt), "Height", 56, typeof (PBInt), "TextSize", -8, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong), "BackColor", 67108864, typeof (PBLong), "Text", "预制数据库：", typeof (PBString), "FocusRectangle", false, typeof (PBBoolean) })]
      public class c__st_10 : PBStaticText
      {
        // Caption in the left column at X 23 and Y 472, placed above ddlb_fieldname (Y 568) and
        // below cbx_get (Y 348).
        private void _init()
        {
          this.X = (PBInt) 23;
          this.Y = (PBInt) 472;
          this.Width = (PBInt) 338;
          this.Height = (PBInt) 56;
          this.TextSize = (PBInt) (-8);
          this.Weight = (PBInt) 400;
          this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
          this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
          this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
          this.FaceName = (PBString) "Arial";
          this.TextColor = (PBLong) 33554432;
          this.BackColor = (PBLong) 67108864;
          this.Text = (PBString) "预制数据库：";
          this.FocusRectangle = (PBBoolean) false;
          this.OnInitialUpdate();
        }

        public c__st_10()
        {
          this._init();
        }
      }

      [PBFieldInfoCollection(new object[] { "X", 41, typeof (PBInt), "Y", 348, typeof (PBInt), "Width", 987, typeof (PBInt), "Height", 72, typeof (PBInt), "TextSize", -8, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong), "BackColor", 67108864, typeof (PBLong), "Text", "对应预制数据库值", typeof (PBString) })]
      public class c__cbx_get : PBCheckBox
      {
        [PBEvent("clicked")]
        [PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
          // The branch follows the box's current Checked value, so ddlb_getpredata and
          // ddlb_fieldname are always switched together and end up with the same Enabled state.
          if ((bool) this.Checked)
          {
            ((c__u_style_column) this.Parent.Parent.Parent).t.p3.ddlb_getpredata.Enabled = (PBBoolean) true;
            ((c__u_style_column) this.Parent.Parent.Parent).t.p3.ddlb_fieldname.Enabled = (PBBoolean) true;
          }
          else
          {
            ((c__u_style_column) this.Parent.Parent.Parent).t.p3.ddlb_getpredata.Enabled = (PBBoolean) false;
            ((c__u_style_column) this.Parent.Parent.Parent).t.p3.ddlb_fieldname.Enabled = (PBBoolean) false;
          }
          ((c__u_style_column) this.Parent.Parent.Parent).t.ue_exec_parent((PBString) "GETPREDATA");
          // The GETPREDATA notice above is sent on both branches and only after the Enabled states
          // change, so whatever ue_exec_parent triggers sees the drop-downs already updated.
          return (PBLong) 0;
        }

        // Places the check box almost the full page width (987) at Y 348, so it heads the lower
        // group of controls: st_10, ddlb_fieldname and the field captions.
        private void _init()
        {
          this.X = (PBInt) 41;
          this.Y = (PBInt) 348;
          this.Width = (PBInt) 987;
          this.Height = (PBInt) 72;
          this.TextSize = (PBInt) (-8);
          this.Weight = (PBInt) 400;
          this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
          this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
          this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
          this.FaceName = (PBString) "Arial";
          this.TextColor = (PBLong) 33554432;
          this.BackColor = (PBLong) 67108864;
          this.Text = (PBString) "对应预制数据库值";
          // Subscribes clicked so the gating and the notice run on every click.
          this.ClickedEvent += new PBM_EventHandler(this.clicked);
          this.OnInitialUpdate();
        }

        public c__cbx_get()
        {
          this._init();
        }
      }

      [PBFieldInfoCollection(new object[] { "X", 41, typeof (PBInt), "Y", 60, typeof (PBInt), "Width", 987, typeof (PBInt), "Height", 72, typeof (PBInt), "TextSize", -8, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong), "BackColor", 67108864, typeof (PBLong), "Text", "获得光标时，弹出预制数据库窗口", typeof (PBString) })]
      public class c__cbx_input : PBCheckBox
      {
        [PBEvent("clicked")]
        [PBEventToken(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
          // Same pattern as cbx_get, but only ddlb_showpredata is gated here, and the notice sent
          // afterwards is SHOWPREDATA whichever branch ran.
          if ((bool) this.Checked)
            ((c__u_style_column) this.Parent.Parent.Parent).t.p3.ddlb_showpredata.Enabled = (PBBoolean) true;
          else
            ((c__u_style_column) this.Parent.Parent.Parent).t.p3.ddlb_showpredata.Enabled = (PBBoolean) false;
          ((c__u_style_column) this.Parent.Parent.Parent).t.ue_exec_parent((PBString) "SHOWPREDATA");
          return (PBLong) 0;
        }

        private void _init()
        {
          // Sits at the top of the page (Y 60), heading the upper group made of caption st_12 (Y
          // 184) and ddlb_showpredata (Y 168).
          this.X = (PBInt) 41;
          this.Y = (PBInt) 60;
          this.Width = (PBInt) 987;
          this.Height = (PBInt) 72;
          this.TextSize = (PBInt) (-8);
          this.Weight = (PBInt) 400;
          this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
          this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
          this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
          this.FaceName = (PBString) "Arial";
          this.TextColor = (PBLong) 33554432;
          this.BackColor = (PBLong) 67108864;
          this.Text = (PBString) "获得光标时，弹出预制数据库窗口";
          // As with cbx_get, the handler is attached before OnInitialUpdate so that clicks are
          // handled once the control is live.
          this.ClickedEvent += new PBM_EventHandler(this.clicked);
          this.OnInitialUpdate();
        }

        public c__cbx_input()
        {
          this._init();
        }
      }

      [PBFieldInfoCollection(new object[] { "Visible", false, typeof (PBBoolean), "X", 23, typeof (PBInt), "Y", 604, typeof (PBInt), "Width", 338, typeof (PBInt), "Height", 56, typeof (PBInt), "TextSize", -8, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong), "BackColor", 67108864, typeof (PBLong), "Text", "字段类型：", typeof (PBString), "FocusRectangle", false, typeof (PBBoolean) })]
      public class c__st_14 : PBStaticText
      {
        private void _init()
        {
          // Starts hidden, matching the Visible entry in the attribute above, even though the rest
          // of its layout is defined.
          this.Visible = (PBBoolean) false;
          this.X = (PBInt) 23;
          this.Y = (PBInt) 604;
          this.Width = (PBInt) 338;
          this.Height = (PBInt) 56;
          this.TextSize = (PBInt) (-8);
          this.Weight = (PBInt) 400;
          this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
          this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
          this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
          this.FaceName = (PBString) "Arial";
          this.TextColor = (PBLong) 33554432;
          this.BackColor = (PBLong) 67108864;
          this.Text = (PBString) "字段类型：";
          this.FocusRectangle = (PBBoolean) false;
          this.OnInitialUpdate();
        }

        public c__st_14()
        {
          this._init();
        }
      }

      [PBFieldInfoCollection(new object[] { "X", 23, typeof (PBInt), "Y", 580, typeof (PBInt), "Width", 338, typeof (PBInt), "Height", 56, typeof (PBInt), "TextSize", -8, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong), "BackColor", 67108864, typeof (PBLong), "Text", "字段名称：", typeof (PBString), "FocusRectangle", false, typeof (PBBoolean) })]
      public class c__st_13 : PBStaticText
      {
        private void _init()
        {
          // Caption for ddlb_fieldname: its Y of 580 lines it up beside the drop-down at 568 in
          // the right column.
          this.X = (PBInt) 23;
          this.Y = (PBInt) 580;
          this.Width = (PBInt) 338;
          this.Height = (PBInt) 56;
          this.TextSize = (PBInt) (-8);
          this.Weight = (PBInt) 400;
          this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
          this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
          this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
          this.FaceName = (PBString) "Arial";
          this.TextColor = (PBLong) 33554432;
          this.BackColor = (PBLong) 67108864;
          this.Text = (PBString) "字段名称：";
          this.FocusRectangle = (PBBoolean) false;
          this.OnInitialUpdate();
        }

        public c__st_13()
        {
          this._init();
        }
      }

      [PBFieldInfoCollection(new object[] { "X", 23, typeof (PBInt), "Y", 184, typeof (PBInt), "Width", 338, typeof (PBInt), "Height", 56, typeof (PBInt), "TextSize", -8, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong), "BackColor", 67108864, typeof (PBLong), "Text", "预制数据库：", typeof (PBString), "FocusRectangle", false, typeof (PBBoolean) })]
      public class c__st_12 : PBStaticText
      {
        private void _init()
        {
          // Caption for ddlb_showpredata: its Y of 184 lines it up beside the drop-down at 168.
          this.X = (PBInt) 23;
          this.Y = (PBInt) 184;
          this.Width = (PBInt) 338;
          this.Height = (PBInt) 56;
          this.TextSize = (PBInt) (-8);
          this.Weight = (PBInt) 400;
          this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
          this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
          this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
          this.FaceName = (PBString) "Arial";
          this.TextColor = (PBLong) 33554432;
          this.BackColor = (PBLong) 67108864;
          this.Text = (PBString) "预制数据库：";
          this.FocusRectangle = (PBBoolean) false;
          this.OnInitialUpdate();
        }

        public c__st_12()
        {
          this._init();
        }
      }

      [PBFieldInfoCollection(new object[] { "X", 370, typeof (PBInt), "Y", 168, typeof (PBInt), "Width", 754, typeof (PBInt), "Height", 352, typeof (PBInt), "TabOrder", 110, typeof (PBInt), "TextSize", -8, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong), "AllowEdit", true, typeof (PBBoolean), "Sorted", false, typeof (PBBoolean), "VScrollBar", true, typeof (PBBoolean) })]
      public class c__ddlb_showpredata : PBDropDownListBox
      {
        // Forwards every selection change as DWSHOWPREDATA without passing on index, so any code
        // that needs the chosen item has to read it from the control itself.
        [PBEvent("selectionchanged")]
        [PBEventToken(PBEventTokens.pbm_cbnselchange)]
        public override PBLong selectionchanged(PBInt index)
        {
          ((c__u_style_column) this.Parent.Parent.Parent).t.ue_exec_parent((PBString) "DWSHOWPREDATA");
          return (PBLong) 0;
        }

        // Matches ddlb_fieldname's setup apart from position (Y 168) and tab order 110, which
        // makes this list the earlier of the two in tab order.
        private void _init()
        {
          this.X = (PBInt) 370;
          this.Y = (PBInt) 168;
          this.Width = (PBInt) 754;
          this.Height = (PBInt) 352;
          this.TabOrder = (PBInt) 110;
          this.TextSize = (PBInt) (-8);
          this.Weight = (PBInt) 400;
          this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
          this.FontPitch = new PBFontPitchValue(PBFontPitch.variable);
          this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
          this.FaceName = (PBString) "Arial";
          this.TextColor = (PBLong) 33554432;
          this.AllowEdit = (PBBoolean) true;
          this.Sorted = (PBBoolean) false;
          // As in ddlb_fieldname, the Item assignment that follows seeds the list with one blank
          // entry at index 1.
          this.VScrollBar = (PBBoolean) true;
          ((PBArray) this.Item).AssignFrom((PBArray) new PBBoundedStringArray(new PBArray.ArrayBounds(new int[2]
          {
            1,
            1
          }), new PBString[1] { (PBString) "" }));
          this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.stylelowered);
          // Hooking selectionchanged here is what makes picking an entry send DWSHOWPREDATA to the
          // tab.
          this.SelectionChangedEvent += new PBM_EventHandler_i(this.selectionchanged);
          this.OnInitialUpdate();
        }

        public c__ddlb_showpredata()
        {
          this._init();
        }
      }
    }
  }
}

/*
 * Bulk-sends promotional SMS messages from a window. The user fills dw_1 with phone numbers,
 * either by adding rows or by importing the first column of an Excel sheet, and can prune invalid
 * or duplicate rows. The user then types the message into sle_sms and sends it to the current row
 * or to every row. Both send handlers validate the numbers, split the text into 70-character
 * segments and check the application-wide gl_smspoint balance at 10 points per segment. They
 * charge through gnv_appservice.of_sms, post to the gateway through of_sendsms and of_qxt_sms, and
 * pass the negated charge back through of_add_point if the post fails. Separately, of_getsms
 * builds message text from template rows in dw_1 and fields of an idw_input row, and gb_2's
 * caption serves as the running character and segment counter.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using System;
using System.ComponentModel;
using System.Text;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBFieldInfoCollection(new object[] {"Tag", " ", typeof (PBString), "Width", 2711, typeof (PBInt), "Height", 1924, typeof (PBInt), "TitleBar", true, typeof (PBBoolean), "Title", "群发促销短信", typeof (PBString), "ControlMenu", true, typeof (PBBoolean), "BackColor", 67108864, typeof (PBLong), "Icon", "AppIcon!", typeof (PBString), "Center", true, typeof (PBBoolean)})]
[PBGroup("w_msms", PBGroupType.Window, "d:\\fprint\\print.pbl", null)]
public partial class c__w_msms : PBWindow
{
  // Phone number list (DataObject d_tel, column "tel") that the add, import, prune and send
  // buttons operate on; of_getsms also reads "flag", "text" and "fromorder" columns from it.
  public c__dw_1 dw_1;
  public c__cb_delno cb_delno;
  public c__cb_delre cb_delre;
  // Shows the current gl_smspoint balance; open and both send handlers rewrite it from the global
  // value.
  public c__st_sms st_sms;
  // Message body editor; its trimmed text is exactly what of_sendsms posts, and its modified event
  // refreshes the counter in gb_2.
  public c__sle_sms sle_sms;
  public c__dw_order dw_order;
  // Hidden DataWindow that of_getsms searches by data_id to substitute a name for the raw id.
  public c__dw_invoice dw_invoice;
  public c__cb_send cb_send;
  public c__cb_exit cb_exit;
  public c__cb_msend cb_msend;
  public c__cb_del cb_del;
  public c__cb_save cb_save;
  public c__cb_add cb_add;
  public c__gb_1 gb_1;
  // Its caption is overwritten with the character and segment count by of_getsms and by sle_sms's
  // modified event.
  public c__gb_2 gb_2;
  public c__gb_3 gb_3;
  // Source DataWindow for of_getsms's field substitution; it must be set and hold the row
  // il_inputrow[il_row] before of_getsms runs, otherwise GetItemString has nothing valid to read.
  [PBVariable(VariableTypeKind.Instance, "idw_input", null, "w_msms", null, null, PBModifier.Public, "")]
  public c__d_dw_ancestor idw_input;
  [PBVariable(VariableTypeKind.Instance, "il_count", null, "w_msms", null, null, PBModifier.Public, "")]
  public PBLong il_count = PBLong.DefaultValue;
  [PBVariable(VariableTypeKind.Instance, "il_row", null, "w_msms", null, null, PBModifier.Public, "")]
  public PBLong il_row = PBLong.DefaultValue;
  [PBVariable(VariableTypeKind.Instance, "is_select", null, "w_msms", null, null, PBModifier.Public, "")]
  public PBString is_select = PBString.DefaultValue;
  [PBArray(typeof (PBString))]
  [PBVariable(VariableTypeKind.Instance, "is_filter", null, "w_msms", null, null, PBModifier.Public, "")]
  public PBUnboundedStringArray is_filter = new PBUnboundedStringArray();
  // Row numbers into idw_input; of_getsms uses only the entry at index il_row.
  [PBArray(typeof (PBLong))]
  [PBVariable(VariableTypeKind.Instance, "il_inputrow", null, "w_msms", null, null, PBModifier.Public, "")]
  public PBUnboundedLongArray il_inputrow = new PBUnboundedLongArray();
  // Replaced in open by a clone of the value gf_openwindow returns for this window.
  [PBVariable(VariableTypeKind.Instance, "it_window", null, "w_msms", null, null, PBModifier.Public, "")]
  public c__st_window it_window = (c__st_window) ((IPBSession) PBSessionBase.GetCurrentSession()).CreateInstance(typeof (c__st_window));

  public c__w_msms()
  {
    this._init();
  }

  // Assembles a message by walking dw_1 top to bottom and concatenating one piece per row, then
  // puts it in sle_sms and updates gb_2's counter; it always returns 0.
  [PBFunction("of_getsms", new string[] {}, PBModifier.Public, PBFunctionType.Integer)]
  public virtual PBLong of_getsms()
  {
    PBLong ll_row = PBLong.DefaultValue;
    PBLong ll_find = PBLong.DefaultValue;
    PBLong ll_len = PBLong.DefaultValue;
    PBLong ll_count = PBLong.DefaultValue;
    PBString ls_flag = PBString.DefaultValue;
    PBString ls_text = PBString.DefaultValue;
    PBString ls_column = PBString.DefaultValue;
    PBString ls_sms = PBString.DefaultValue;
    PBString ls_value = PBString.DefaultValue;
    // Starts empty rather than null because in PowerBuilder appending anything to a null string
    // yields null, which would wipe the whole message.
    ls_sms = new PBString("");
    // Row order in dw_1 is the order of the pieces in the final text; rows whose flag is neither
    // "1" nor "2" add nothing.
    for (ll_row = (PBLong) (PBInt) 1; (bool) (ll_row <= this.dw_1.RowCount()); ll_row += (PBLong) 1)
    {
      ls_flag = (PBString) ((PBExtObject) this.dw_1.Object)[new PBString("flag"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1] { ll_row }), PBBoolean.True];
      ls_text = (PBString) ((PBExtObject) this.dw_1.Object)[new PBString("text"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1] { ll_row }), PBBoolean.True];
      ls_column = (PBString) ((PBExtObject) this.dw_1.Object)[new PBString("fromorder"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1] { ll_row }), PBBoolean.True];
      // Null text or column name is turned into "" for the same reason: a null would make the
      // concatenation null.
      if ((bool) PBSystemFunctions.IsNull((PBAny) ls_text))
        ls_text = new PBString("");
      if ((bool) PBSystemFunctions.IsNull((PBAny) ls_column))
        ls_column = new PBString("");
      // Flag "1" means the row's "text" value is literal message text.
      if ((bool) (ls_flag == new PBString("1")))
        ls_sms += ls_text;
      // Flag "2" means "fromorder" names a column whose value is read from idw_input at row
      // il_inputrow[il_row].
      if ((bool) (ls_flag == new PBString("2")))
      {
        // A data_id column is not inserted as is; its value is resolved to a name through
        // dw_invoice first.
        if ((bool) (ls_column == new PBString("data_id")))
        {
          ls_value = this.idw_input.GetItemString((PBLong) this.il_inputrow[this.il_row], ls_column);
          // Searches all rows of dw_invoice; Find returns the first matching row, 0 when none
          // matches and a negative value on error.
          ll_find = this.dw_invoice.Find(new PBString("data_id='") + ls_value + new PBString("'"), (PBLong) (PBInt) 1, this.dw_invoice.RowCount());
          // Only a positive row counts as a hit; on a miss or error the raw data_id value is
          // appended instead of a name.
          if ((bool) (ll_find > (PBLong) (PBInt) 0))
            ls_sms = ls_sms + c__gf_conv_nullstring.gf_conv_nullstring((PBString) ((PBExtObject) this.dw_invoice.Object)[new PBString("name"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1] { ll_find }), PBBoolean.True]);
          else
            ls_sms += ls_value;
        }
        else
          ls_sms += c__gf_conv_nullstring.gf_conv_nullstring(this.idw_input.GetItemString((PBLong) this.il_inputrow[this.il_row], ls_column));
      }
    }
    this.sle_sms.Text = ls_sms;
    ll_len = PBSystemFunctions.Len(ls_sms);
    // Segment count is the ceiling of length/70: 140 characters gives exactly 2, while 100
    // characters gives 100/70+1, about 2.43, stored as 2; an empty message gives 0.
    ll_count = (bool) (PBSystemFunctions.Mod((PBDouble) ll_len, (PBDouble) (PBInt) 70) != (PBDouble) (PBInt) 0) ? (PBLong) ((PBDouble) ll_len / (PBDouble) (PBInt) 70 + (PBDouble) (PBInt) 1) : (PBLong) ((PBDouble) ll_len / (PBDouble) (PBInt) 70);
    // Caption reads "SMS preview, N characters, will be split into M messages", the same wording
    // sle_sms's modified event produces.
    this.gb_2.Text = new PBString("短信预览，共") + PBSystemFunctions.String((PBAny) ll_len) + new PBString("字符，将分成") + PBSystemFunctions.String((PBAny) ll_count) + new PBString("条短信发送");
    return (PBLong) 0;
  }

  // Passes the negated charge for al_send segments back to of_sms; returns 0 only when of_sms
  // returns 0 and -1 for any other result.
  [PBFunction("of_add_point", new string[] {"long"}, PBModifier.Public, PBFunctionType.Integer)]
  public virtual PBInt of_add_point(PBLong al_send)
  {
    // Negating first means of_sms receives a negative amount: for 3 segments it is called with
    // -30.
    PBLong ll_point = (PBLong) (PBInt) 0 - al_send;
    PBLong ll_ret = (PBLong) c__eprint.GetCurrentApplication().gnv_appservice.of_sms((PBInt) (ll_point * (PBLong) (PBInt) 10));
    if ((bool) (ll_ret == (PBLong) new PBInt(-1)))
      return new PBInt(-1);
    if ((bool) (ll_ret == (PBLong) (PBInt) 0))
      return (PBInt) 0;
    return new PBInt(-1);
  }

  // Sends the trimmed sle_sms text to as_tel, which may be one number or a comma-separated list as
  // built by the bulk send button; returns of_qxt_sms's 0 or -1.
  [PBFunction("of_sendsms", new string[] {"string"}, PBModifier.Public, PBFunctionType.Integer)]
  public virtual PBInt of_sendsms(PBString as_tel)
  {
    PBString ls_send = PBSystemFunctions.Trim(this.sle_sms.Text);
    PBLong ll_ret = (PBLong) this.of_qxt_sms(as_tel, ls_send);
    return (PBInt) ll_ret;
  }

  // Posts one form-encoded request to the SMS gateway and returns 0 on success or -1 after showing
  // a message box, either for a connection failure or for a reply that mentions an error.
  [PBFunction("of_qxt_sms", new string[] {"string", "string"}, PBModifier.Public, PBFunctionType.Integer)]
  public virtual PBInt of_qxt_sms(PBString ls_tel, PBString ls_send)
  {
    PBString ls_url = PBString.DefaultValue;
    PBString ls_data = PBString.DefaultValue;
    PBString ls_header = PBString.DefaultValue;
    PBString ls_result = PBString.DefaultValue;
    PBLong ll_ret = PBLong.DefaultValue;
    PBInet lnv_inet = (PBInet) this.CreateInstance(typeof (PBInet));
    c__u_internetresult luo_result = (c__u_internetresult) this.CreateInstance(typeof (c__u_internetresult));
    // The double newline ends the header block so PostURL sends it as a complete header set.
    ls_header = new PBString("Content-Type: application/x-www-form-urlencoded\n\n");
    ls_url = new PBString("http://203.0.113.10/houtai/sms.php?");
    // Both the recipient list and the message are form-encoded, so the commas between recipients
    // travel as %2C and non-ASCII text as escaped bytes.
    ls_data = new PBString("cpid=YOUR_CPID&password=YOUR_PASSWORD&channelid=YOUR_CHANNEL_ID&tele=") + c__w_msms.of_formencode(ls_tel) + new PBString("&msg=") + c__w_msms.of_formencode(ls_send);
    // PostURL returns 1 on success; the body is converted to an ANSI blob to match the byte
    // encoding used by of_formencode.
    ll_ret = (PBLong) lnv_inet.PostURL(ls_url, PBSystemFunctions.Blob(ls_data, new PBEncodingValue(PBEncoding.Ansi)).ToPBBlob(-1), ls_header, (PBInternetResult) luo_result);
    if ((bool) (ll_ret != (PBLong) (PBInt) 1))
    {
      // One identical retry; if it also fails the user sees "Connecting to the SMS server failed,
      // check the internet connection" and -1 is returned.
      ll_ret = (PBLong) lnv_inet.PostURL(ls_url, PBSystemFunctions.Blob(ls_data, new PBEncodingValue(PBEncoding.Ansi)).ToPBBlob(-1), ls_header, (PBInternetResult) luo_result);
      if ((bool) (ll_ret != (PBLong) (PBInt) 1))
      {
        PBWinFunctions.MessageBox(new PBString("提示"), new PBString("连接短信服务器失败！请检查互联网是否连通！"));
        return new PBInt(-1);
      }
    }
    // The reply body is read back from the result object that was handed to PostURL.
    ls_result = luo_result.resdata;
    // Any occurrence of "error" in the reply counts as failure, and the reply text is shown
    // verbatim to the user.
    if ((bool) c__gf_find_str.gf_find_str(ls_result, new PBString("error")))
    {
      PBWinFunctions.MessageBox(new PBString("提示"), ls_result);
      return new PBInt(-1);
    }
    return (PBInt) 0;
  }

  // Percent-encodes a string for an application/x-www-form-urlencoded body; a null input is
  // returned unchanged.
  private static PBString of_formencode(PBString as_value)
  {
    if ((bool) PBSystemFunctions.IsNull((PBAny) as_value))
      return as_value;
    // Each byte is encoded on its own, so a character that takes several bytes in Encoding.Default
    // becomes several %XX groups; "a b," becomes "a%20b%2C".
    byte[] lb_bytes = Encoding.Default.GetBytes(as_value.ToString());
    // Capacity is the worst case of three output characters ("%XX") per input byte.
    StringBuilder lsb_result = new StringBuilder(lb_bytes.Length * 3);
    foreach (byte lb in lb_bytes)
    {
      // Widening a byte to char keeps its value, so bytes 0x80 and above never fall in the ASCII
      // ranges tested below and are always escaped.
      char lc = (char) lb;
      // Only letters, digits and "-", "_", ".", "~" pass through unchanged; everything else,
      // including space, is written as "%" plus two uppercase hex digits.
      if ((lc >= 'A' && lc <= 'Z') || (lc >= 'a' && lc <= 'z') || (lc >= '0' && lc <= '9') || lc == '-' || lc == '_' || lc == '.' || lc == '~')
        lsb_result.Append(lc);
      else
        lsb_result.Append('%').Append(lb.ToString("X2"));
    }
    return new PBString(lsb_result.ToString());
  }

  // Instantiates every child control with this window as parent and then registers them in the
  // Control array.
  [PBEvent("create")]
  public override void create()
  {
    this.dw_1 = (c__dw_1) this.CreateInstance((PBPowerObject) this, "c__dw_1");
    this.cb_delno = (c__cb_delno) this.CreateInstance((PBPowerObject) this, "c__cb_delno");
    this.cb_delre = (c__cb_delre) this.CreateInstance((PBPowerObject) this, "c__cb_delre");
    this.st_sms = (c__st_sms) this.CreateInstance((PBPowerObject) this, "c__st_sms");
    this.sle_sms = (c__sle_sms) this.CreateInstance((PBPowerObject) this, "c__sle_sms");
    this.dw_order = (c__dw_order) this.CreateInstance((PBPowerObject) this, "c__dw_order");
    this.dw_invoice = (c__dw_invoice) this.CreateInstance((PBPowerObject) this, "c__dw_invoice");
    this.cb_send = (c__cb_send) this.CreateInstance((PBPowerObject) this, "c__cb_send");
    this.cb_exit = (c__cb_exit) this.CreateInstance((PBPowerObject) this, "c__cb_exit");
    this.cb_msend = (c__cb_msend) this.CreateInstance((PBPowerObject) this, "c__cb_msend");
    this.cb_del = (c__cb_del) this.CreateInstance((PBPowerObject) this, "c__cb_del");
    this.cb_save = (c__cb_save) this.CreateInstance((PBPowerObject) this, "c__cb_save");
    this.cb_add = (c__cb_add) this.CreateInstance((PBPowerObject) this, "c__cb_add");
    this.gb_1 = (c__gb_1) this.CreateInstance((PBPowerObject) this, "c__gb_1");
    this.gb_2 = (c__gb_2) this.CreateInstance((PBPowerObject) this, "c__gb_2");
    this.gb_3 = (c__gb_3) this.CreateInstance((PBPowerObject) this, "c__gb_3");
    // The Control array is 1-based with exactly 16 slots, one per control created above; adding a
    // control requires raising the bound and extending the list.
    this.Control.AssignFrom((PBArray) new PBBoundedArray(typeof (PBDragObject), new PBArray.ArrayBounds(new int[2]
    {
      1,
      16
    }), (Array) new PBDragObject[16]
    {
      (PBDragObject) this.dw_1,
      (PBDragObject) this.cb_delno,
      (PBDragObject) this.cb_delre,
      (PBDragObject) this.st_sms,
      (PBDragObject) this.sle_sms,
      (PBDragObject) this.dw_order,
      (PBDragObject) this.dw_invoice,
      (PBDragObject) this.cb_send,
      (PBDragObject) this.cb_exit,
      (PBDragObject) this.cb_msend,
      (PBDragObject) this.cb_del,
      (PBDragObject) this.cb_save,
      (PBDragObject) this.cb_add,
      (PBDragObject) this.gb_1,
      (PBDragObject) this.gb_2,
      (PBDragObject) this.gb_3
    }));
  }

  // Releases each child control created in create.
  [PBEvent("destroy")]
  public override void destroy()
  {
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.dw_1);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_delno);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_delre);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.st_sms);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.sle_sms);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.dw_order);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.dw_invoice);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_send);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_exit);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_msend);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_del);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_save);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_add);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.gb_1);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.gb_2);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.gb_3);
  }

  // Shows the balance label and stores a clone of gf_openwindow's result for this window in
  // it_window.
  [PBEventToken(PBEventTokens.Open)]
  [PBEvent("open")]
  public override PBLong open()
  {
    // Label reads "Available SMS points:" followed by the global gl_smspoint.
    this.st_sms.Text = new PBString("可用短信积分：") + PBSystemFunctions.String((PBAny) c__eprint.GetCurrentApplication().gl_smspoint);
    this.it_window = (c__st_window) PBSystemFunctions.PBClone((PBPowerObject) c__gf_openwindow.gf_openwindow((PBWindow) this));
    return (PBLong) 0;
  }

  // Phone list DataWindow based on d_tel, with a vertical scroll bar.
  [PBFieldInfoCollection(new object[] {"X", 37, typeof (PBInt), "Y", 72, typeof (PBInt), "Width", 1051, typeof (PBInt), "Height", 1720, typeof (PBInt), "TabOrder", 50, typeof (PBInt), "DataObject", "d_tel", typeof (PBString), "VScrollBar", true, typeof (PBBoolean), "ib_mutiselected", false, typeof (PBBoolean), "ib_frompbl", false, typeof (PBBoolean)})]
  public class c__dw_1 : c__d_dw_ancestor
  {
    private void _init()
    {
      this.X = (PBInt) 37;
      this.Y = (PBInt) 72;
      this.Width = (PBInt) 1051;
      this.Height = (PBInt) 1720;
      this.TabOrder = (PBInt) 50;
      this.DataObject = (PBString) "d_tel";
      this.VScrollBar = (PBBoolean) true;
      this.ib_mutiselected = (PBBoolean) false;
      this.ib_frompbl = (PBBoolean) false;
      this.OnInitialUpdate();
    }

    public c__dw_1()
    {
      this._init();
    }
  }

  // "Delete invalid" button: removes every dw_1 row whose "tel" value fails the same four checks
  // that the send buttons enforce.
  [PBFieldInfoCollection(new object[] {"X", 1129, typeof (PBInt), "Y", 364, typeof (PBInt), "Width", 343, typeof (PBInt), "Height", 104, typeof (PBInt), "TabOrder", 70, typeof (PBInt), "TextSize", -9, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "Text", "删除非法", typeof (PBString)})]
  public class c__cb_delno : PBCommandButton
  {
    [PBEvent("clicked")]
    [PBEventToken(PBEventTokens.Clicked)]
    public override PBLong clicked()
    {
      PBLong ll_row = PBLong.DefaultValue;
      PBString ls_tel = PBString.DefaultValue;
      c__w_msms lw_parent = (c__w_msms) this.Parent;
      // Walks from the last row up so that deleting a row never shifts rows that have not been
      // visited yet.
      for (ll_row = lw_parent.dw_1.RowCount(); (bool) (ll_row >= (PBLong) (PBInt) 1); ll_row -= (PBLong) (PBInt) 1)
      {
        ls_tel = (PBString) ((PBExtObject) lw_parent.dw_1.Object)[new PBString("tel"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1] { ll_row }), PBBoolean.True];
        // Checks run in order: null or empty, not numeric, length other than 11, first digit other
        // than "1"; a 10-digit number fails the length check and an 11-digit number starting with
        // 2 fails the last one.
        if ((bool) (PBSystemFunctions.IsNull((PBAny) ls_tel) | ls_tel == new PBString("")))
          lw_parent.dw_1.DeleteRow(ll_row);
        else if ((bool) !PBSystemFunctions.IsNumber(ls_tel))
          lw_parent.dw_1.DeleteRow(ll_row);
        else if ((bool) (PBSystemFunctions.Len(ls_tel) != (PBLong) (PBInt) 11))
          lw_parent.dw_1.DeleteRow(ll_row);
        else if ((bool) (PBSystemFunctions.Left(ls_tel, (PBLong) (PBInt) 1) != new PBString("1")))
          lw_parent.dw_1.DeleteRow(ll_row);
      }
      return (PBLong) 0;
    }

    private void _init()
    {
      this.X = (PBInt) 1129;
      this.Y = (PBInt) 364;
      this.Width = (PBInt) 343;
      this.Height = (PBInt) 104;
      this.TabOrder = (PBInt) 70;
      this.TextSize = (PBInt) (-9);
      this.Weight = (PBInt) 400;
      this.FontCharSet = (PBFontCharSetValue) PBFontCharSet.Ansi;
      this.FontPitch = (PBFontPitchValue) PBFontPitch.Variable;
      this.FontFamily = (PBFontFamilyValue) PBFontFamily.Swiss;
      this.FaceName = (PBString) "Arial";
      this.Text = (PBString) "删除非法";
      this.ClickedEvent += new PBM_EventHandler(this.clicked);
      this.OnInitialUpdate();
    }

    public c__cb_delno()
    {
      this._init();
    }
  }

  // "Delete duplicates" button: keeps the first occurrence of each "tel" value and deletes later
  // copies, along with rows whose "tel" is blank.
  [PBFieldInfoCollection(new object[] {"X", 1129, typeof (PBInt), "Y", 492, typeof (PBInt), "Width", 343, typeof (PBInt), "Height", 104, typeof (PBInt), "TabOrder", 100, typeof (PBInt), "TextSize", -9, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "Text", "删除重复", typeof (PBString)})]
  public class c__cb_delre : PBCommandButton
  {
    [PBEvent("clicked")]
    [PBEventToken(PBEventTokens.Clicked)]
    public override PBLong clicked()
    {
      PBLong ll_row = PBLong.DefaultValue;
      PBLong ll_prev = PBLong.DefaultValue;
      PBString ls_tel = PBString.DefaultValue;
      PBString ls_prevtel = PBString.DefaultValue;
      c__w_msms lw_parent = (c__w_msms) this.Parent;
      // Bottom-up iteration lets a later copy be deleted without disturbing the indexes of rows
      // still to be checked.
      for (ll_row = lw_parent.dw_1.RowCount(); (bool) (ll_row >= (PBLong) (PBInt) 1); ll_row -= (PBLong) (PBInt) 1)
      {
        ls_tel = (PBString) ((PBExtObject) lw_parent.dw_1.Object)[new PBString("tel"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1] { ll_row }), PBBoolean.True];
        if ((bool) (PBSystemFunctions.IsNull((PBAny) ls_tel) | ls_tel == new PBString("")))
        {
          lw_parent.dw_1.DeleteRow(ll_row);
        }
        else
        {
          // Compares only with rows above the current one, so for rows A, B, A the third row is
          // deleted and A, B remain; the cost grows with the square of the row count.
          for (ll_prev = (PBLong) (PBInt) 1; (bool) (ll_prev <= ll_row - (PBLong) (PBInt) 1); ll_prev += (PBLong) 1)
          {
            ls_prevtel = (PBString) ((PBExtObject) lw_parent.dw_1.Object)[new PBString("tel"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1] { ll_prev }), PBBoolean.True];
            // Exact string comparison, so numbers differing only by surrounding spaces are not
            // treated as duplicates.
            if ((bool) (ls_tel == ls_prevtel))
            {
              lw_parent.dw_1.DeleteRow(ll_row);
              // The row is gone after DeleteRow, so the inner scan stops at once.
              break;
            }
          }
        }
      }
      return (PBLong) 0;
    }

    private void _init()
    {
      this.X = (PBInt) 1129;
      this.Y = (PBInt) 492;
      this.Width = (PBInt) 343;
      this.Height = (PBInt) 104;
      this.TabOrder = (PBInt) 100;
      this.TextSize = (PBInt) (-9);
      this.Weight = (PBInt) 400;
      this.FontCharSet = (PBFontCharSetValue) PBFontCharSet.Ansi;
      this.FontPitch = (PBFontPitchValue) PBFontPitch.Variable;
      this.FontFamily = (PBFontFamilyValue) PBFontFamily.Swiss;
      this.FaceName = (PBString) "Arial";
      this.Text = (PBString) "删除重复";
      this.ClickedEvent += new PBM_EventHandler(this.clicked);
      this.OnInitialUpdate();
    }

    public c__cb_delre()
    {
      this._init();
    }
  }

  // Label that shows the available point balance.
  [PBFieldInfoCollection(new object[] {"X", 1541, typeof (PBInt), "Y", 812, typeof (PBInt), "Width", 1061, typeof (PBInt), "Height", 60, typeof (PBInt), "TextSize", -9, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 255, typeof (PBInt), "BackColor", 67108864, typeof (PBLong), "FocusRectangle", false, typeof (PBBoolean)})]
  public class c__st_sms : PBStaticText
  {
    private void _init()
    {
      this.X = (PBInt) 1541;
      this.Y = (PBInt) 812;
      this.Width = (PBInt) 1061;
      this.Height = (PBInt) 60;
      this.TextSize = (PBInt) (-9);
      this.Weight = (PBInt) 400;
      this.FontCharSet = (PBFontCharSetValue) PBFontCharSet.Ansi;
      this.FontPitch = (PBFontPitchValue) PBFontPitch.Variable;
      this.FontFamily = (PBFontFamilyValue) PBFontFamily.Swiss;
      this.FaceName = (PBString) "Arial";
      this.TextColor = (PBLong) (PBInt) 255;
      this.BackColor = (PBLong) 67108864;
      base.FocusRectangle = (PBBoolean) false;
      this.OnInitialUpdate();
    }

    public c__st_sms()
    {
      this._init();
    }
  }

  // Multi-line message editor whose text is the SMS body.
  [PBFieldInfoCollection(new object[] {"X", 1618, typeof (PBInt), "Y", 1060, typeof (PBInt), "Width", 946, typeof (PBInt), "Height", 716, typeof (PBInt), "TabOrder", 80, typeof (PBInt), "TextSize", -9, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong)})]
  public class c__sle_sms : PBMultiLineEdit
  {
    // Recomputes gb_2's character and segment counter whenever the user changes the text, with the
    // same 70-character rule as of_getsms.
    [PBEventToken(PBEventTokens.Modified)]
    [PBEvent("modified")]
    public override PBLong modified()
    {
      PBLong ll_len = PBLong.DefaultValue;
      PBLong ll_count = PBLong.DefaultValue;
      ll_len = PBSystemFunctions.Len(this.Text);
      // Example: 140 characters divide evenly into 2 segments; 100 characters give 100/70+1, about
      // 2.43, stored as 2.
      ll_count = (bool) (PBSystemFunctions.Mod((PBDouble) ll_len, (PBDouble) (PBInt) 70) != (PBDouble) (PBInt) 0) ? (PBLong) ((PBDouble) ll_len / (PBDouble) (PBInt) 70 + (PBDouble) (PBInt) 1) : (PBLong) ((PBDouble) ll_len / (PBDouble) (PBInt) 70);
      ((c__w_msms) this.Parent).gb_2.Text = new PBString("短信预览，共") + PBSystemFunctions.String((PBAny) ll_len) + new PBString("字符，将分成") + PBSystemFunctions.String((PBAny) ll_count) + new PBString("条短信发送");
      return (PBLong) 0;
    }

    private void _init()
    {
      this.X = (PBInt) 1618;
      this.Y = (PBInt) 1060;
      this.Width = (PBInt) 946;
      this.Height = (PBInt) 716;
      this.TabOrder = (PBInt) 80;
      this.TextSize = (PBInt) (-9);
      this.Weight = (PBInt) 400;
      this.FontCharSet = (PBFontCharSetValue) PBFontCharSet.Ansi;
      this.FontPitch = (PBFontPitchValue) PBFontPitch.Variable;
      this.FontFamily = (PBFontFamilyValue) PBFontFamily.Swiss;
      this.FaceName = (PBString) "Arial";
      this.TextColor = (PBLong) 33554432;
      this.BorderStyle = (PBBorderStyleValue) PBBorderStyle.Lowered;
      this.ModifiedEvent += new PBM_EventHandler(this.modified);
      this.OnInitialUpdate();
    }

    public c__sle_sms()
    {
      this._init();
    }
  }

  // Hidden DataWindow based on d_sale_data, created and destroyed with the window.
  [PBFieldInfoCollection(new object[] {"Visible", false, typeof (PBBoolean), "X", 302, typeof (PBInt), "Y", 176, typeof (PBInt), "Width", 1947, typeof (PBInt), "Height", 788, typeof (PBInt), "TabOrder", 30, typeof (PBInt), "Title", "none", typeof (PBString), "DataObject", "d_sale_data", typeof (PBString), "LiveScroll", true, typeof (PBBoolean)})]
  public class c__dw_order : PBDataWindow
  {
    private void _init()
    {
      this.Visible = (PBBoolean) false;
      this.X = (PBInt) 302;
      this.Y = (PBInt) 176;
      this.Width = (PBInt) 1947;
      this.Height = (PBInt) 788;
      this.TabOrder = (PBInt) 30;
      this.Title = (PBString) "none";
      this.DataObject = (PBString) "d_sale_data";
      this.LiveScroll = (PBBoolean) true;
      this.BorderStyle = (PBBorderStyleValue) PBBorderStyle.Lowered;
      this.OnInitialUpdate();
    }

    public c__dw_order()
    {
      this._init();
    }
  }

  // Hidden DataWindow based on d_invoice that of_getsms searches by data_id.
  [PBFieldInfoCollection(new object[] {"Visible", false, typeof (PBBoolean), "X", 809, typeof (PBInt), "Y", 512, typeof (PBInt), "Width", 686, typeof (PBInt), "Height", 400, typeof (PBInt), "TabOrder", 60, typeof (PBInt), "Title", "none", typeof (PBString), "DataObject", "d_invoice", typeof (PBString), "LiveScroll", true, typeof (PBBoolean)})]
  public class c__dw_invoice : PBDataWindow
  {
    private void _init()
    {
      this.Visible = (PBBoolean) false;
      this.X = (PBInt) 809;
      this.Y = (PBInt) 512;
      this.Width = (PBInt) 686;
      this.Height = (PBInt) 400;
      this.TabOrder = (PBInt) 60;
      this.Title = (PBString) "none";
      this.DataObject = (PBString) "d_invoice";
      this.LiveScroll = (PBBoolean) true;
      this.BorderStyle = (PBBorderStyleValue) PBBorderStyle.Lowered;
      this.OnInitialUpdate();
    }

    public c__dw_invoice()
    {
      this._init();
    }
  }

  // "Send single" button: sends the sle_sms text to the number in dw_1's current row after
  // validation and a point check.
  [PBFieldInfoCollection(new object[] {"X", 1897, typeof (PBInt), "Y", 100, typeof (PBInt), "Width", 411, typeof (PBInt), "Height", 152, typeof (PBInt), "TabOrder", 110, typeof (PBInt), "TextSize", -12, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "Text", "单条发送", typeof (PBString)})]
  public class c__cb_send : PBCommandButton
  {
    [PBEvent("clicked")]
    [PBEventToken(PBEventTokens.Clicked)]
    public override PBLong clicked()
    {
      PBString ls_send = PBString.DefaultValue;
      PBString ls_tel = PBString.DefaultValue;
      PBString ls_url = PBString.DefaultValue;
      PBLong ll_count = PBLong.DefaultValue;
      PBLong ll_len = PBLong.DefaultValue;
      PBLong ll_ret = PBLong.DefaultValue;
      PBLong ll_row = PBLong.DefaultValue;
      PBInet lnv_inet = (PBInet) null;
      c__w_msms lw_parent = (c__w_msms) this.Parent;
      // Commits any edit still pending in dw_1 so the "tel" value read below is what the user
      // typed.
      lw_parent.dw_1.AcceptText();
      // GetRow is below 1 when dw_1 has no current row; the user is asked to add a number first.
      ll_row = lw_parent.dw_1.GetRow();
      if ((bool) (ll_row < (PBLong) (PBInt) 1))
      {
        PBWinFunctions.MessageBox(new PBString("提示"), new PBString("请新增要发送的手机号码！"));
        return (PBLong) 0;
      }
      ls_tel = (PBString) ((PBExtObject) lw_parent.dw_1.Object)[new PBString("tel"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1] { ll_row }), PBBoolean.True];
      // Validation order: empty, non-numeric, not 11 characters, not starting with "1"; each
      // failure explains the rule and returns focus to the offending row.
      if ((bool) (PBSystemFunctions.IsNull((PBAny) ls_tel) | ls_tel == new PBString("")))
      {
        PBWinFunctions.MessageBox(new PBString("提示"), new PBString("请输入手机号码！"));
        lw_parent.dw_1.SetRow(ll_row);
        ((PBDragObject) lw_parent.dw_1).SetFocus();
        return (PBLong) 0;
      }
      if ((bool) !PBSystemFunctions.IsNumber(ls_tel))
      {
        PBWinFunctions.MessageBox(new PBString("提示"), new PBString("手机号码不合法！"));
        lw_parent.dw_1.SetRow(ll_row);
        ((PBDragObject) lw_parent.dw_1).SetFocus();
        return (PBLong) 0;
      }
      if ((bool) (PBSystemFunctions.Len(ls_tel) != (PBLong) (PBInt) 11))
      {
        PBWinFunctions.MessageBox(new PBString("提示"), new PBString("手机号码长度必须为11位！"));
        lw_parent.dw_1.SetRow(ll_row);
        ((PBDragObject) lw_parent.dw_1).SetFocus();
        return (PBLong) 0;
      }
      if ((bool) (PBSystemFunctions.Left(ls_tel, (PBLong) (PBInt) 1) != new PBString("1")))
      {
        PBWinFunctions.MessageBox(new PBString("提示"), new PBString("手机号码必须以1开头！"));
        lw_parent.dw_1.SetRow(ll_row);
        ((PBDragObject) lw_parent.dw_1).SetFocus();
        return (PBLong) 0;
      }
      // The body is trimmed here and again in of_sendsms, so leading and trailing spaces are
      // neither counted nor sent.
      ls_send = PBSystemFunctions.Trim(lw_parent.sle_sms.Text);
      if ((bool) (PBSystemFunctions.IsNull((PBAny) ls_send) | ls_send == new PBString("")))
      {
        PBWinFunctions.MessageBox(new PBString("提示"), new PBString("请输入短信内容！"));
        ((PBDragObject) lw_parent.sle_sms).SetFocus();
        return (PBLong) 0;
      }
      ll_len = PBSystemFunctions.Len(ls_send);
      // Segments at 70 characters each: a 100-character body makes 2 segments.
      ll_count = (bool) (PBSystemFunctions.Mod((PBDouble) ll_len, (PBDouble) (PBInt) 70) != (PBDouble) (PBInt) 0) ? (PBLong) ((PBDouble) ll_len / (PBDouble) (PBInt) 70 + (PBDouble) (PBInt) 1) : (PBLong) ((PBDouble) ll_len / (PBDouble) (PBInt) 70);
      // Each segment costs 10 points, so a 2-segment message needs a balance of at least 20.
      if ((bool) (c__eprint.GetCurrentApplication().gl_smspoint < ll_count * (PBLong) (PBInt) 10))
      {
        PBWinFunctions.MessageBox(new PBString("提示"), new PBString("您的短信积分已不足，不能发送短信，请购买短信积分！"));
        // On insufficient points the user is told to buy more and a page is opened, using the
        // address from of_gettip(100) or a fixed fallback when that comes back empty.
        lnv_inet = (PBInet) this.CreateInstance(typeof (PBInet));
        ls_url = c__eprint.GetCurrentApplication().gnv_appservice.of_gettip((PBLong) (PBInt) 100);
        if ((bool) (ls_url == new PBString("")))
          ls_url = new PBString("http://item.taobao.com/item.htm?id=10000000000");
        lnv_inet.HyperlinkToURL(ls_url);
        return (PBLong) 0;
      }
      // Points are charged before sending; -1 from of_sms ends the handler without any message
      // here.
      ll_ret = (PBLong) c__eprint.GetCurrentApplication().gnv_appservice.of_sms((PBInt) (ll_count * (PBLong) (PBInt) 10));
      if ((bool) (ll_ret == (PBLong) new PBInt(-1)))
        return (PBLong) new PBInt(-1);
      // The send is attempted only when the charge returned 0; if the post fails, the charge is
      // passed back negated and the reported count drops to 0.
      if ((bool) (ll_ret == (PBLong) (PBInt) 0) && (bool) (lw_parent.of_sendsms(ls_tel) == new PBInt(-1)))
      {
        lw_parent.of_add_point(ll_count);
        ll_count = (PBLong) (PBInt) 0;
      }
      // The label is refreshed from the global balance, so it reflects whatever of_sms and
      // of_add_point left there.
      lw_parent.st_sms.Text = new PBString("可用短信积分：") + PBSystemFunctions.String((PBAny) c__eprint.GetCurrentApplication().gl_smspoint);
      // Reports "N messages sent", where N is the segment count, not the number of recipients.
      PBWinFunctions.MessageBox(new PBString("提示"), new PBString("共发送") + PBSystemFunctions.String((PBAny) ll_count) + new PBString("条短信！"));
      return (PBLong) 0;
    }

    private void _init()
    {
      this.X = (PBInt) 1897;
      this.Y = (PBInt) 100;
      this.Width = (PBInt) 411;
      this.Height = (PBInt) 152;
      this.TabOrder = (PBInt) 110;
      this.TextSize = (PBInt) (-12);
      this.Weight = (PBInt) 400;
      this.FontCharSet = (PBFontCharSetValue) PBFontCharSet.Ansi;
      this.FontPitch = (PBFontPitchValue) PBFontPitch.Variable;
      this.FontFamily = (PBFontFamilyValue) PBFontFamily.Swiss;
      this.FaceName = (PBString) "Arial";
      this.Text = (PBString) "单条发送";
      this.ClickedEvent += new PBM_EventHandler(this.clicked);
      this.OnInitialUpdate();
    }

    public c__cb_send()
    {
      this._init();
    }
  }

  // "Exit" button; Cancel is true, so the Esc key triggers the same click that closes the window.
  [PBFieldInfoCollection(new object[] {"X", 1897, typeof (PBInt), "Y", 476, typeof (PBInt), "Width", 411, typeof (PBInt), "Height", 152, typeof (PBInt), "TabOrder", 100, typeof (PBInt), "TextSize", -12, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "Text", "退出", typeof (PBString), "Cancel", true, typeof (PBBoolean)})]
  public class c__cb_exit : PBCommandButton
  {
    [PBEvent("clicked")]
    [PBEventToken(PBEventTokens.Clicked)]
    public override PBLong clicked()
    {
      PBWinFunctions.Close((PBWindow) (c__w_msms) this.Parent);
      return (PBLong) 0;
    }

    private void _init()
    {
      this.X = (PBInt) 1897;
      this.Y = (PBInt) 476;
      this.Width = (PBInt) 411;
      this.Height = (PBInt) 152;
      this.TabOrder = (PBInt) 100;
      this.TextSize = (PBInt) (-12);
      this.Weight = (PBInt) 400;
      this.FontCharSet = (PBFontCharSetValue) PBFontCharSet.Ansi;
      this.FontPitch = (PBFontPitchValue) PBFontPitch.Variable;
      this.FontFamily = (PBFontFamilyValue) PBFontFamily.Swiss;
      this.FaceName = (PBString) "Arial";
      this.Text = (PBString) "退出";
      this.Cancel = (PBBoolean) true;
      this.ClickedEvent += new PBM_EventHandler(this.clicked);
      this.OnInitialUpdate();
    }

    public c__cb_exit()
    {
      this._init();
    }
  }

  // "Send all" button: validates every number in dw_1, joins them with commas and sends the
  // sle_sms text to all of them in a single gateway request.
  [PBFieldInfoCollection(new object[] {"X", 1897, typeof (PBInt), "Y", 288, typeof (PBInt), "Width", 411, typeof (PBInt), "Height", 152, typeof (PBInt), "TabOrder", 90, typeof (PBInt), "TextSize", -12, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "Text", "全部发送", typeof (PBString)})]
  public class c__cb_msend : PBCommandButton
  {
    [PBEventToken(PBEventTokens.Clicked)]
    [PBEvent("clicked")]
    public override PBLong clicked()
    {
      PBString ls_send = PBString.DefaultValue;
      PBString ls_tel = PBString.DefaultValue;
      PBString ls_tels = PBString.DefaultValue;
      PBString ls_url = PBString.DefaultValue;
      PBLong ll_count = PBLong.DefaultValue;
      PBLong ll_len = PBLong.DefaultValue;
      PBLong ll_ret = PBLong.DefaultValue;
      PBLong ll_row = PBLong.DefaultValue;
      PBLong ll_rows = PBLong.DefaultValue;
      PBInet lnv_inet = (PBInet) null;
      c__w_msms lw_parent = (c__w_msms) this.Parent;
      // Commits a pending edit so the last typed number is included.
      lw_parent.dw_1.AcceptText();
      ll_rows = lw_parent.dw_1.RowCount();
      if ((bool) (ll_rows < (PBLong) (PBInt) 1))
      {
        PBWinFunctions.MessageBox(new PBString("提示"), new PBString("请先输入手机号码！"));
        return (PBLong) 0;
      }
      // At most 500 rows per send; larger lists must be split by the user.
      if ((bool) (ll_rows > (PBLong) (PBInt) 500))
      {
        PBWinFunctions.MessageBox(new PBString("提示"), new PBString("一次最多只能发送500条短信，请分多次发送！"));
        return (PBLong) 0;
      }
      // Every row must pass before anything is charged; the first failing row stops the whole send
      // and is scrolled into view and focused.
      for (ll_row = (PBLong) (PBInt) 1; (bool) (ll_row <= ll_rows); ll_row += (PBLong) 1)
      {
        // Numbers are trimmed before validation, so spaces around a stored number do not make it
        // invalid.
        ls_tel = PBSystemFunctions.Trim((PBString) ((PBExtObject) lw_parent.dw_1.Object)[new PBString("tel"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[1] { ll_row }), PBBoolean.True]);
        if ((bool) (PBSystemFunctions.IsNull((PBAny) ls_tel) | ls_tel == new PBString("")))
        {
          PBWinFunctions.MessageBox(new PBString("提示"), new PBString("请输入手机号码！"));
          lw_parent.dw_1.SetRow(ll_row);
          lw_parent.dw_1.ScrollToRow(ll_row);
          ((PBDragObject) lw_parent.dw_1).SetFocus();
          return (PBLong) 0;
        }
        if ((bool) !PBSystemFunctions.IsNumber(ls_tel))
        {
          PBWinFunctions.MessageBox(new PBString("提示"), new PBString("手机号码不合法！"));
          lw_parent.dw_1.SetRow(ll_row);
          lw_parent.dw_1.ScrollToRow(ll_row);
          ((PBDragObject) lw_parent.dw_1).SetFocus();
          return (PBLong) 0;
        }
        if ((bool) (PBSystemFunctions.Len(ls_tel) != (PBLong) (PBInt) 11))
        {
          PBWinFunctions.MessageBox(new PBString("提示"), new PBString("手机号码长度必须为11位！"));
          lw_parent.dw_1.SetRow(ll_row);
          lw_parent.dw_1.ScrollToRow(ll_row);
          ((PBDragObject) lw_parent.dw_1).SetFocus();
          return (PBLong) 0;
        }
        if ((bool) (PBSystemFunctions.Left(ls_tel, (PBLong) (PBInt) 1) != new PBString("1")))
        {
          PBWinFunctions.MessageBox(new PBString("提示"), new PBString("手机号码必须以1开头！"));
          lw_parent.dw_1.SetRow(ll_row);
          lw_parent.dw_1.ScrollToRow(ll_row);
          ((PBDragObject) lw_parent.dw_1).SetFocus();
          return (PBLong) 0;
        }
        // The first valid number starts the list and later ones are appended after a comma, giving
        // "A,B,C" for three rows.
        if ((bool) (ll_row == (PBLong) (PBInt) 1))
          ls_tels = ls_tel;
        else
          ls_tels = ls_tels + new PBString(",") + ls_tel;
      }
      ls_send = PBSystemFunctions.Trim(lw_parent.sle_sms.Text);
      if ((bool) (PBSystemFunctions.IsNull((PBAny) ls_send) | ls_send == new PBString("")))
      {
        PBWinFunctions.MessageBox(new PBString("提示"), new PBString("请输入短信内容！"));
        ((PBDragObject) lw_parent.sle_sms).SetFocus();
        return (PBLong) 0;
      }
      ll_len = PBSystemFunctions.Len(ls_send);
      ll_count = (bool) (PBSystemFunctions.Mod((PBDouble) ll_len, (PBDouble) (PBInt) 70) != (PBDouble) (PBInt) 0) ? (PBLong) ((PBDouble) ll_len / (PBDouble) (PBInt) 70 + (PBDouble) (PBInt) 1) : (PBLong) ((PBDouble) ll_len / (PBDouble) (PBInt) 70);
      // Total segments are per-message segments times recipients: a 100-character body (2
      // segments) to 3 numbers is 6, needing 60 points.
      ll_count = ll_count * ll_rows;
      if ((bool) (c__eprint.GetCurrentApplication().gl_smspoint < ll_count * (PBLong) (PBInt) 10))
      {
        PBWinFunctions.MessageBox(new PBString("提示"), new PBString("您的短信积分已不足，不能发送短信，请购买短信积分！"));
        lnv_inet = (PBInet) this.CreateInstance(typeof (PBInet));
        ls_url = c__eprint.GetCurrentApplication().gnv_appservice.of_gettip((PBLong) (PBInt) 100);
        if ((bool) (ls_url == new PBString("")))
          ls_url = new PBString("http://item.taobao.com/item.htm?id=10000000000");
        lnv_inet.HyperlinkToURL(ls_url);
        return (PBLong) 0;
      }
      // The whole batch is charged in one call before the single post.
      ll_ret = (PBLong) c__eprint.GetCurrentApplication().gnv_appservice.of_sms((PBInt) (ll_count * (PBLong) (PBInt) 10));
      if ((bool) (ll_ret == (PBLong) new PBInt(-1)))
        return (PBLong) new PBInt(-1);
      // One post covers every recipient, so a failure passes the entire batch charge back through
      // of_add_point and reports 0 sent.
      if ((bool) (ll_ret == (PBLong) (PBInt) 0) && (bool) (lw_parent.of_sendsms(ls_tels) == new PBInt(-1)))
      {
        lw_parent.of_add_point(ll_count);
        ll_count = (PBLong) (PBInt) 0;
      }
      lw_parent.st_sms.Text = new PBString("可用短信积分：") + PBSystemFunctions.String((PBAny) c__eprint.GetCurrentApplication().gl_smspoint);
      PBWinFunctions.MessageBox(new PBString("提示"), new PBString("共发送") + PBSystemFunctions.String((PBAny) ll_count) + new PBString("条短信！"));
      return (PBLong) 0;
    }

    private void _init()
    {
      this.X = (PBInt) 1897;
      this.Y = (PBInt) 288;
      this.Width = (PBInt) 411;
      this.Height = (PBInt) 152;
      this.TabOrder = (PBInt) 90;
      this.TextSize = (PBInt) (-12);
      this.Weight = (PBInt) 400;
      this.FontCharSet = (PBFontCharSetValue) PBFontCharSet.Ansi;
      this.FontPitch = (PBFontPitchValue) PBFontPitch.Variable;
      this.FontFamily = (PBFontFamilyValue) PBFontFamily.Swiss;
      this.FaceName = (PBString) "Arial";
      this.Text = (PBString) "全部发送";
      this.ClickedEvent += new PBM_EventHandler(this.clicked);
      this.OnInitialUpdate();
    }

    public c__cb_msend()
    {
      this._init();
    }
  }

  // "Delete" button: removes dw_1's current row and does nothing when there is none.
  [PBFieldInfoCollection(new object[] {"X", 1129, typeof (PBInt), "Y", 620, typeof (PBInt), "Width", 343, typeof (PBInt), "Height", 104, typeof (PBInt), "TabOrder", 40, typeof (PBInt), "TextSize", -9, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "Text", "删除", typeof (PBString)})]
  public class c__cb_del : PBCommandButton
  {
    [PBEvent("clicked")]
    [PBEventToken(PBEventTokens.Clicked)]
    public override PBLong clicked()
    {
      PBLong ll_row = PBLong.DefaultValue;
      ll_row = ((c__w_msms) this.Parent).dw_1.GetRow();
      if ((bool) (ll_row < (PBLong) (PBInt) 1))
        return (PBLong) 0;
      ((c__w_msms) this.Parent).dw_1.DeleteRow(ll_row);
      return (PBLong) 0;
    }

    private void _init()
    {
      this.X = (PBInt) 1129;
      this.Y = (PBInt) 620;
      this.Width = (PBInt) 343;
      this.Height = (PBInt) 104;
      this.TabOrder = (PBInt) 40;
      this.TextSize = (PBInt) (-9);
      this.Weight = (PBInt) 400;
      this.FontCharSet = (PBFontCharSetValue) PBFontCharSet.Ansi;
      this.FontPitch = (PBFontPitchValue) PBFontPitch.Variable;
      this.FontFamily = (PBFontFamilyValue) PBFontFamily.Swiss;
      this.FaceName = (PBString) "Arial";
      this.Text = (PBString) "删除";
      this.ClickedEvent += new PBM_EventHandler(this.clicked);
      this.OnInitialUpdate();
    }

    public c__cb_del()
    {
      this._init();
    }
  }

  // "Import" button: appends phone numbers read from the first column of the first worksheet of a
  // chosen .xls file.
  [PBFieldInfoCollection(new object[] {"X", 1129, typeof (PBInt), "Y", 236, typeof (PBInt), "Width", 343, typeof (PBInt), "Height", 104, typeof (PBInt), "TabOrder", 30, typeof (PBInt), "TextSize", -9, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "Text", "导入", typeof (PBString)})]
  public class c__cb_save : PBCommandButton
  {
    [PBEvent("clicked")]
    [PBEventToken(PBEventTokens.Clicked)]
    public override PBLong clicked()
    {
      PBString ls_file = PBString.DefaultValue;
      PBString ls_path = PBString.DefaultValue;
      PBInt li_ret = PBInt.DefaultValue;
      PBInt li_connect = PBInt.DefaultValue;
      PBLong ll_excelrow = PBLong.DefaultValue;
      PBLong ll_row = PBLong.DefaultValue;
      PBString ls_tel = PBString.DefaultValue;
      PBOleObject lole_excel = (PBOleObject) null;
      PBOleObject lole_sheet = (PBOleObject) null;
      c__w_msms lw_parent = (c__w_msms) this.Parent;
      // GetFileOpenName returns 1 only when the user picks a file; cancel or error leaves the list
      // untouched.
      li_ret = PBWinFunctions.GetFileOpenName(new PBString("选择文件名"), ref ls_path, ref ls_file, new PBString(""), new PBString("Excel Files(*.xls),*.xls"));
      if ((bool) (li_ret != (PBInt) 1))
        return (PBLong) 0;
      lole_excel = (PBOleObject) this.CreateInstance(typeof (PBOleObject));
      // Binding the OLE object to the file path opens the workbook; a negative result means it
      // could not be opened.
      li_connect = lole_excel.connectToObject(ls_path);
      if ((bool) ((PBLong) li_connect < (PBLong) (PBInt) 0))
      {
        PBWinFunctions.MessageBox(new PBString("提示"), new PBString("打开EXCEL文件失败！"));
        return (PBLong) 0;
      }
      PBExtObject lole_app = (PBExtObject) ((PBExtObject) lole_excel)[new PBString("application"), PBBoolean.False].Value;
      PBExtObject lole_workbook = (PBExtObject) lole_excel;
      // Only the first worksheet is read.
      lole_sheet = (PBOleObject) (PBPowerObject) lole_workbook.__invoke_method(new PBString("worksheets"), new PBUInt((ushort) 1), new PBUnboundedAnyArray(new PBAny[1] { (PBAny) (PBInt) 1 }), PBBoolean.True);
      // Reading starts at row 2, so whatever is in row 1 of column A is never imported.
      ll_excelrow = (PBLong) (PBInt) 2;
      // Import stops at the first empty cell in column A, so numbers below a blank cell are
      // ignored.
      while ((bool) !PBSystemFunctions.IsNull(((PBExtObject) (PBPowerObject) ((PBExtObject) lole_sheet)[new PBString("cells"), new PBUInt((ushort) 2), new PBUnboundedLongArray(new PBLong[2] { ll_excelrow, (PBLong) (PBInt) 1 }), PBBoolean.False])[new PBString("value"), PBBoolean.True]))
      {
        // InsertRow(0) appends at the end, keeping existing rows and the sheet's order.
        ll_row = lw_parent.dw_1.InsertRow((PBLong) (PBInt) 0);
        ls_tel = PBSystemFunctions.String(((PBExtObject) (PBPowerObject) ((PBExtObject) lole_sheet)[new PBString("cells"), new PBUInt((ushort) 2), new PBUnboundedLongArray(new PBLong[2] { ll_excelrow, (PBLong) (PBInt) 1 }), PBBoolean.False])[new PBString("value"), PBBoolean.True]);
        // A non-null cell value is converted with String and stored in "tel"; when String gives
        // null the new row stays empty.
        if ((bool) !PBSystemFunctions.IsNull((PBAny) ls_tel))
          lw_parent.dw_1.SetItem(ll_row, new PBString("tel"), ls_tel);
        ll_excelrow += (PBLong) (PBInt) 1;
      }
      ((IPBSession) PBSession.CurrentSession).DestroyObject((object) lole_excel);
      // Commits the imported values in dw_1 before the handler returns.
      lw_parent.dw_1.AcceptText();
      return (PBLong) 0;
    }

    private void _init()
    {
      this.X = (PBInt) 1129;
      this.Y = (PBInt) 236;
      this.Width = (PBInt) 343;
      this.Height = (PBInt) 104;
      this.TabOrder = (PBInt) 30;
      this.TextSize = (PBInt) (-9);
      this.Weight = (PBInt) 400;
      this.FontCharSet = (PBFontCharSetValue) PBFontCharSet.Ansi;
      this.FontPitch = (PBFontPitchValue) PBFontPitch.Variable;
      this.FontFamily = (PBFontFamilyValue) PBFontFamily.Swiss;
      this.FaceName = (PBString) "Arial";
      this.Text = (PBString) "导入";
      this.ClickedEvent += new PBM_EventHandler(this.clicked);
      this.OnInitialUpdate();
    }

    public c__cb_save()
    {
      this._init();
    }
  }

  // "Add" button: appends an empty row to dw_1 and scrolls to it so the user can type a number.
  [PBFieldInfoCollection(new object[] {"X", 1129, typeof (PBInt), "Y", 108, typeof (PBInt), "Width", 343, typeof (PBInt), "Height", 104, typeof (PBInt), "TabOrder", 20, typeof (PBInt), "TextSize", -9, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "Text", "新增", typeof (PBString)})]
  public class c__cb_add : PBCommandButton
  {
    [PBEvent("clicked")]
    [PBEventToken(PBEventTokens.Clicked)]
    public override PBLong clicked()
    {
      PBLong ll_row = PBLong.DefaultValue;
      // InsertRow(0) adds the row at the end and returns its number, which ScrollToRow then uses.
      ll_row = ((c__w_msms) this.Parent).dw_1.InsertRow((PBLong) (PBInt) 0);
      ((c__w_msms) this.Parent).dw_1.ScrollToRow(ll_row);
      return (PBLong) 0;
    }

    private void _init()
    {
      this.X = (PBInt) 1129;
      this.Y = (PBInt) 108;
      this.Width = (PBInt) 343;
      this.Height = (PBInt) 104;
      this.TabOrder = (PBInt) 20;
      this.TextSize = (PBInt) (-9);
      this.Weight = (PBInt) 400;
      this.FontCharSet = (PBFontCharSetValue) PBFontCharSet.Ansi;
      this.FontPitch = (PBFontPitchValue) PBFontPitch.Variable;
      this.FontFamily = (PBFontFamilyValue) PBFontFamily.Swiss;
      this.FaceName = (PBString) "Arial";
      this.Text = (PBString) "新增";
      this.ClickedEvent += new PBM_EventHandler(this.clicked);
      this.OnInitialUpdate();
    }

    public c__cb_add()
    {
      this._init();
    }
  }

  // Frame titled "Phone numbers" around the phone list and its buttons; with no X or Y set it sits
  // at the window's top-left.
  [PBFieldInfoCollection(new object[] {"Width", 1509, typeof (PBInt), "Height", 1828, typeof (PBInt), "TabOrder", 60, typeof (PBInt), "TextSize", -9, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong), "BackColor", 67108864, typeof (PBLong), "Text", "手机号码", typeof (PBString)})]
  public class c__gb_1 : PBGroupBox
  {
    private void _init()
    {
      this.Width = (PBInt) 1509;
      this.Height = (PBInt) 1828;
      this.TabOrder = (PBInt) 60;
      this.TextSize = (PBInt) (-9);
      this.Weight = (PBInt) 400;
      this.FontCharSet = (PBFontCharSetValue) PBFontCharSet.Ansi;
      this.FontPitch = (PBFontPitchValue) PBFontPitch.Variable;
      this.FontFamily = (PBFontFamilyValue) PBFontFamily.Swiss;
      this.FaceName = (PBString) "Arial";
      this.TextColor = (PBLong) 33554432;
      this.BackColor = (PBLong) 67108864;
      this.Text = (PBString) "手机号码";
      this.OnInitialUpdate();
    }

    public c__gb_1()
    {
      this._init();
    }
  }

  // Frame around the message editor; its initial caption "SMS preview, 70 characters per message"
  // is replaced by the live count once text is built or edited.
  [PBFieldInfoCollection(new object[] {"X", 1541, typeof (PBInt), "Y", 972, typeof (PBInt), "Width", 1093, typeof (PBInt), "Height", 844, typeof (PBInt), "TabOrder", 70, typeof (PBInt), "TextSize", -9, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong), "BackColor", 67108864, typeof (PBLong), "Text", "短信预览，发送短信内容 70个字符一条", typeof (PBString)})]
  public class c__gb_2 : PBGroupBox
  {
    private void _init()
    {
      this.X = (PBInt) 1541;
      this.Y = (PBInt) 972;
      this.Width = (PBInt) 1093;
      this.Height = (PBInt) 844;
      this.TabOrder = (PBInt) 70;
      this.TextSize = (PBInt) (-9);
      this.Weight = (PBInt) 400;
      this.FontCharSet = (PBFontCharSetValue) PBFontCharSet.Ansi;
      this.FontPitch = (PBFontPitchValue) PBFontPitch.Variable;
      this.FontFamily = (PBFontFamilyValue) PBFontFamily.Swiss;
      this.FaceName = (PBString) "Arial";
      this.TextColor = (PBLong) 33554432;
      this.BackColor = (PBLong) 67108864;
      this.Text = (PBString) "短信预览，发送短信内容 70个字符一条";
      this.OnInitialUpdate();
    }

    public c__gb_2()
    {
      this._init();
    }
  }

  // Frame titled "SMS operations" around the send and exit buttons; only X is set, so its Y stays
  // at the default.
  [PBFieldInfoCollection(new object[] {"X", 1541, typeof (PBInt), "Width", 1093, typeof (PBInt), "Height", 688, typeof (PBInt), "TabOrder", 80, typeof (PBInt), "TextSize", -9, typeof (PBInt), "Weight", 400, typeof (PBInt), "FaceName", "Arial", typeof (PBString), "TextColor", 33554432, typeof (PBLong), "BackColor", 67108864, typeof (PBLong), "Text", "短信操作", typeof (PBString)})]
  public class c__gb_3 : PBGroupBox
  {
    private void _init()
    {
      this.X = (PBInt) 1541;
      this.Width = (PBInt) 1093;
      this.Height = (PBInt) 688;
      this.TabOrder = (PBInt) 80;
      this.TextSize = (PBInt) (-9);
      this.Weight = (PBInt) 400;
      this.FontCharSet = (PBFontCharSetValue) PBFontCharSet.Ansi;
      this.FontPitch = (PBFontPitchValue) PBFontPitch.Variable;
      this.FontFamily = (PBFontFamilyValue) PBFontFamily.Swiss;
      this.FaceName = (PBString) "Arial";
      this.TextColor = (PBLong) 33554432;
      this.BackColor = (PBLong) 67108864;
      this.Text = (PBString) "短信操作";
      this.OnInitialUpdate();
    }

    public c__gb_3()
    {
      this._init();
    }
  }
}

/*
 * Fetches the seller's saved shipping addresses from the Taobao REST gateway into a read-only grid
 * and lets the user copy one of them into the sender columns of every selected row of a DataWindow
 * handed over by the opening code. The open event takes that DataWindow from a cloned c__st_parms
 * in Message.PowerObjectParm, keeps it in dw_remote, makes dw_1 read-only and calls of_send_get.
 * of_send_get posts a signed form request and imports the XML reply into dw_1. The default button,
 * or a double-click, copies the current row's nine address fields into dw_remote and closes the
 * window; the cancel button closes without copying.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBGroupAttribute("w_send_select",PBGroupType.WINDOW,"d:\\fprint\\print.pbl", null)]
[PBFieldInfoCollectionAttribute( new object[] {"Width",3794, typeof(PBInt),"Height",1948, typeof(PBInt),"TitleBar",true, typeof(PBBoolean),"Title","发货人信息选择", typeof(PBString),"ControlMenu",true, typeof(PBBoolean),"BackColor",67108864, typeof(PBLong),"Icon","AppIcon!", typeof(PBString),"Center",true, typeof(PBBoolean)})]
public class c__w_send_select : PBWindow
{
  public c__w_send_select.c__cb_search cb_search;
  public c__w_send_select.c__dw_1 dw_1;
  public c__w_send_select.c__cb_exit cb_exit;
  // Target DataWindow for the chosen address, set only in open; cb_search reads its row count,
  // selection and send_* columns, so it must be assigned before that button can work.
  [PBVariableAttribute(VariableTypeKind.INSTANCE, "dw_remote", null, "w_send_select", null, null, PBModifier.PUBLIC, "")]
  public c__d_dw_ancestor dw_remote;

  // Queries taobao.logistics.address.search and loads the reply into dw_1. It returns 0
  // (PBInt.DefaultValue) when rows are imported, -99 when the call limit is hit or the session is
  // rejected (after opening w_session), and -1 for every other failure. Each failure path shows a
  // message box first.
  [PBFunctionAttribute("of_send_get", new string[] {}, PBModifier.PUBLIC, PBFunctionType.OBJECT_FUNCTION)]
  public virtual PBInt of_send_get()
  {
    PBInet inet = (PBInet) null;
    c__u_internetresult internetResult = (c__u_internetresult) null;
    PBString url = PBString.DefaultValue;
    PBString timestamp = PBString.DefaultValue;
    PBString signSource = PBString.DefaultValue;
    PBString signParams = PBString.DefaultValue;
    PBLong postResult = PBLong.DefaultValue;
    PBString postData = PBString.DefaultValue;
    PBString headers = PBString.DefaultValue;
    PBString response = PBString.DefaultValue;
    TaobaoAPI_BasicModule.BasicClass basicClass = (TaobaoAPI_BasicModule.BasicClass) null;
    inet = (PBInet) this.CreateInstance(typeof (PBInet));
    internetResult = (c__u_internetresult) this.CreateInstance(typeof (c__u_internetresult));
    basicClass = new TaobaoAPI_BasicModule.BasicClass();
    // The request body is sent as form-urlencoded, matching the name=value&... string built below.
    headers = new PBString("Content-Type: application/x-www-form-urlencoded\n\n");
    // The same timestamp string goes into both the posted body and the signed string, so they
    // cannot drift apart.
    timestamp = Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) Sybase.PowerBuilder.PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
    url = new PBString("https://gw.api.taobao.com/router/rest?");
    // Parameters are appended in alphabetical order of name (app_key, fields, format, method,
    // nicks, session, sign_method, timestamp, v), and signParams repeats that order.
    postData = new PBString("app_key=") + c__eprint.GetCurrentApplication().gs_app_key;
    postData = postData + new PBString("&fields=contact_id,contact_name,province,city,country,addr,zip_code,phone,mobile_phone,seller_company,memo,area_id,send_def,get_def,cancel_def,modify_date");
    postData = postData + new PBString("&format=xml");
    postData = postData + new PBString("&method=taobao.logistics.address.search");
    // signParams branches off here, taking gs_nicks as stored, while the posted body below passes
    // it through GB2UTF8 first. From here on both strings get the same session, sign_method,
    // timestamp and v values.
    signParams = postData + new PBString("&nicks=") + c__eprint.GetCurrentApplication().gs_nicks;
    postData = postData + new PBString("&nicks=") + (PBString) basicClass.GB2UTF8((string) c__eprint.GetCurrentApplication().gs_nicks);
    postData = postData + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session;
    postData = postData + new PBString("&sign_method=md5");
    postData = postData + new PBString("&timestamp=") + timestamp;
    postData = postData + new PBString("&v=2.0");
    signParams = signParams + new PBString("&session=") + c__eprint.GetCurrentApplication().gs_session;
    signParams = signParams + new PBString("&sign_method=md5");
    signParams = signParams + new PBString("&timestamp=") + timestamp;
    signParams = signParams + new PBString("&v=2.0");
    // The string to hash is gs_sign + getsign(signParams) + gs_sign, with gs_sign on both ends.
    signSource = c__eprint.GetCurrentApplication().gs_sign;
    signSource = signSource + c__getsign.getsign(signParams);
    signSource = signSource + c__eprint.GetCurrentApplication().gs_sign;
    // The MD5 of that string is uppercased and appended as the last parameter, after every signed
    // parameter.
    postData = postData + new PBString("&sign=") + (PBString) Sybase.PowerBuilder.PBSystemFunctions.Upper((PBString) basicClass.GenMD5((string) signSource));
    // The body is converted to a UTF-8 blob, and the reply text is gathered in internetResult.
    postResult = (PBLong) inet.PostURL(url, Sybase.PowerBuilder.PBSystemFunctions.Blob(postData, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), headers, (PBInternetResult) internetResult);
    // Any PostURL result other than 1 is treated as a connection failure, and nothing is read from
    // internetResult.
    if((bool) ((PBLong) postResult != (PBLong) new PBInt(1)))
    {
      Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通！"));
      return new PBInt(-1);
    }
    // Below, the reply is classified only by substring search, with no XML parsing.
    response = internetResult.resdata;
    // The checks run in a fixed order, so a reply containing both this marker and <error_response>
    // gets the call-limit handling. The flag set by of_set_overlimited is raised before the
    // authorization window opens.
    if((bool) c__gf_find_str.gf_find_str(response, new PBString(">App Call Limited<")))
    {
      c__eprint.GetCurrentApplication().gnv_appservice.of_set_overlimited();
      Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("淘宝API当日流量超限，请更换应用进行授权！"));
      Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
      return new PBInt(-99);
    }
    else if((bool) c__gf_find_str.gf_find_str(response, new PBString("Invalid session")))
    {
      // A rejected session reopens the authorization window and returns -99, the same code as the
      // call-limit case.
      Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("未取得授权，或授权已经失效，请重新授权！"));
      Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
      return new PBInt(-99);
    }
    else if((bool) c__gf_find_str.gf_find_str(response, new PBString("<error_response>")))
    {
      // Any other error reply is reported as a login failure and returns -1.
      Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，请检查卖家昵称、App Key 、App Secret是否正确！"));
      return new PBInt(-1);
    }
    else
    {
      // An empty result set is detected by its literal total_results element and returns -1
      // without touching dw_1.
      if((bool) c__gf_find_str.gf_find_str(response, new PBString("<total_results>0</total_results>")))
      {
        Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("未找到符合条件的淘宝订单！"));
        return new PBInt(-1);
      }
      // The whole XML reply is imported into dw_1's d_send_get data object. The result of
      // ImportString is not checked.
      this.dw_1.ImportString(new PBSaveAsTypeValue(PBSaveAsType.XML), response);
      return PBInt.DefaultValue;
    }
  }

  [PBEventAttribute("create")]
  public override void create()
  {
    // Creates the three child controls, then lists them in the window's Control array with bounds
    // 1 to 3.
    this.cb_search = (c__w_send_select.c__cb_search) this.CreateInstance(this, "c__cb_search");
    this.dw_1 = (c__w_send_select.c__dw_1) this.CreateInstance(this, "c__dw_1");
    this.cb_exit = (c__w_send_select.c__cb_exit) this.CreateInstance(this, "c__cb_exit");
    ((PBArray) this.Control).AssignFrom((PBArray) new PBBoundedArray(typeof (PBDragObject), new PBArray.ArrayBounds(new int[2]
    {
      1,
      3
    }), (Array) new PBDragObject[3]
    {
      (PBDragObject) this.cb_search,
      (PBDragObject) this.dw_1,
      (PBDragObject) this.cb_exit
    }));
  }

  // Releases the three child controls created in create.
  [PBEventAttribute("destroy")]
  public override void destroy()
  {
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_search);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.dw_1);
    ((IPBSession) PBSession.CurrentSession).DestroyObject((object) this.cb_exit);
  }

  // The Message parameter has to be a c__st_parms whose dw member is set. The instance created on
  // the first line is replaced at once by the clone.
  [PBEventAttribute("open")]
  [PBEventTokenAttribute(PBEventTokens.PE_OPEN)]
  public override PBLong open()
  {
    c__st_parms parms = (c__st_parms) ((IPBSession) PBSessionBase.GetCurrentSession()).CreateInstance(typeof (c__st_parms));
    parms = (c__st_parms) Sybase.PowerBuilder.PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
    // The target DataWindow is taken from the parameter, so changes made to it later affect the
    // caller's control.
    this.dw_remote = parms.dw;
    ((PBExtObject) ((PBExtObject) this.dw_1.Object)[(PBAny) new PBString("datawindow"), (PBAny) PBBoolean.False].Value)[(PBAny) new PBString("readonly")] = (PBAny) new PBBoolean(true);
    // The return code of of_send_get is ignored, so the window stays open even when the fetch
    // fails.
    this.of_send_get();
    return new PBLong(0);
  }

  public c__w_send_select()
  {
    this._init();
  }

  // Default button: pressing Enter in the window triggers this clicked event.
  [PBFieldInfoCollectionAttribute( new object[] {"X",933, typeof(PBInt),"Y",1716, typeof(PBInt),"Width",343, typeof(PBInt),"Height",104, typeof(PBInt),"TabOrder",60, typeof(PBInt),"TextSize",-9, typeof(PBInt),"Weight",400, typeof(PBInt),"FaceName","Arial", typeof(PBString),"Text","选入", typeof(PBString),"Default",true, typeof(PBBoolean)})]
  public class c__cb_search : PBCommandButton
  {
    // Copies the address in dw_1's current row (from GetRow, not from the highlighted row) into
    // every selected row of dw_remote, then closes the window. If there is no current row, nothing
    // is copied, but the window still closes.
    [PBEventAttribute("clicked")]
    [PBEventTokenAttribute(PBEventTokens.PE_CLICKED)]
    public override PBLong clicked()
    {
      PBLong row = PBLong.DefaultValue;
      PBLong i = PBLong.DefaultValue;
      PBString contactName = PBString.DefaultValue;
      PBString province = PBString.DefaultValue;
      PBString city = PBString.DefaultValue;
      PBString country = PBString.DefaultValue;
      PBString address = PBString.DefaultValue;
      PBString zipCode = PBString.DefaultValue;
      PBString phone = PBString.DefaultValue;
      PBString mobilePhone = PBString.DefaultValue;
      PBString company = PBString.DefaultValue;
      row = ((c__w_send_select) this.Parent).dw_1.GetRow();
      if((bool) ((PBLong) row > (PBLong) new PBInt(0)))
      {
        // Each field is read from dw_1 by column name for the current row. The nine values are all
        // gathered before dw_remote is touched.
        contactName = (PBString) ((PBExtObject) ((c__w_send_select) this.Parent).dw_1.Object)[(PBAny) new PBString("contact_name"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
        {
          row
        }), (PBAny) PBBoolean.True];
        province = (PBString) ((PBExtObject) ((c__w_send_select) this.Parent).dw_1.Object)[(PBAny) new PBString("province"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
        {
          row
        }), (PBAny) PBBoolean.True];
        city = (PBString) ((PBExtObject) ((c__w_send_select) this.Parent).dw_1.Object)[(PBAny) new PBString("city"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
        {
          row
        }), (PBAny) PBBoolean.True];
        country = (PBString) ((PBExtObject) ((c__w_send_select) this.Parent).dw_1.Object)[(PBAny) new PBString("country"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
        {
          row
        }), (PBAny) PBBoolean.True];
        address = (PBString) ((PBExtObject) ((c__w_send_select) this.Parent).dw_1.Object)[(PBAny) new PBString("addr"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
        {
          row
        }), (PBAny) PBBoolean.True];
        zipCode = (PBString) ((PBExtObject) ((c__w_send_select) this.Parent).dw_1.Object)[(PBAny) new PBString("zip_code"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
        {
          row
        }), (PBAny) PBBoolean.True];
        phone = (PBString) ((PBExtObject) ((c__w_send_select) this.Parent).dw_1.Object)[(PBAny) new PBString("phone"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
        {
          row
        }), (PBAny) PBBoolean.True];
        mobilePhone = (PBString) ((PBExtObject) ((c__w_send_select) this.Parent).dw_1.Object)[(PBAny) new PBString("mobile_phone"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
        {
          row
        }), (PBAny) PBBoolean.True];
        company = (PBString) ((PBExtObject) ((c__w_send_select) this.Parent).dw_1.Object)[(PBAny) new PBString("seller_company"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
        {
          row
        }), (PBAny) PBBoolean.True];
        i = (PBLong) new PBInt(1);
        // RowCount is evaluated on every pass, and IsSelected filters the rows. For example, with
        // five rows where rows 2 and 4 are selected, only those two rows receive the address.
        for(; (bool) ((PBLong) i <= ((PBDataWindow) ((c__w_send_select) this.Parent).dw_remote).RowCount()); i = i + (PBLong) 1)
        {
          // The source-to-target column map is contact_name to send_name, province to send_state,
          // city to send_city, country to send_district, addr to send_address, zip_code to
          // send_zip, phone to send_phone, mobile_phone to send_mobile and seller_company to
          // send_company.
          if((bool) ((PBDataWindow) ((c__w_send_select) this.Parent).dw_remote).IsSelected(i))
          {
            ((PBExtObject) ((PBDataWindow) ((c__w_send_select) this.Parent).dw_remote).Object)[(PBAny) new PBString("send_name"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
            {
              i
            })] = (PBAny) contactName;
            ((PBExtObject) ((PBDataWindow) ((c__w_send_select) this.Parent).dw_remote).Object)[(PBAny) new PBString("send_state"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
            {
              i
            })] = (PBAny) province;
            ((PBExtObject) ((PBDataWindow) ((c__w_send_select) this.Parent).dw_remote).Object)[(PBAny) new PBString("send_city"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
            {
              i
            })] = (PBAny) city;
            ((PBExtObject) ((PBDataWindow) ((c__w_send_select) this.Parent).dw_remote).Object)[(PBAny) new PBString("send_district"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
            {
              i
            })] = (PBAny) country;
            ((PBExtObject) ((PBDataWindow) ((c__w_send_select) this.Parent).dw_remote).Object)[(PBAny) new PBString("send_address"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
            {
              i
            })] = (PBAny) address;
            ((PBExtObject) ((PBDataWindow) ((c__w_send_select) this.Parent).dw_remote).Object)[(PBAny) new PBString("send_zip"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
            {
              i
            })] = (PBAny) zipCode;
            ((PBExtObject) ((PBDataWindow) ((c__w_send_select) this.Parent).dw_remote).Object)[(PBAny) new PBString("send_phone"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
            {
              i
            })] = (PBAny) phone;
            ((PBExtObject) ((PBDataWindow) ((c__w_send_select) this.Parent).dw_remote).Object)[(PBAny) new PBString("send_mobile"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
            {
              i
            })] = (PBAny) mobilePhone;
            ((PBExtObject) ((PBDataWindow) ((c__w_send_select) this.Parent).dw_remote).Object)[(PBAny) new PBString("send_company"), (PBAny) new PBUInt((ushort) 1), (PBAny) new PBUnboundedLongArray(new PBLong[1]
            {
              i
            })] = (PBAny) company;
          }
        }
      }
      // Closing fires destroy, so nothing on this window can be used after this line.
      Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow) (c__w_send_select) this.Parent);
      return new PBLong(0);
    }

    private void _init()
    {
      this.X = new PBInt(933);
      this.Y = new PBInt(1716);
      this.Width = new PBInt(343);
      this.Height = new PBInt(104);
      this.TabOrder = new PBInt(60);
      this.TextSize = new PBInt(-9);
      this.Weight = new PBInt(400);
      this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
      this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
      this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
      this.FaceName = new PBString("Arial");
      this.Text = new PBString("选入");
      this.Default = new PBBoolean(true);
      // The handler is wired here, after the display properties are set.
      this.ClickedEvent += new PBM_EventHandler(this.clicked);
      ((PBWindowObject) this).OnInitialUpdate();
    }

    public c__cb_search()
    {
      this._init();
    }
  }

  // Read-only grid holding the Taobao address list, with d_send_get as its data object.
  [PBFieldInfoCollectionAttribute( new object[] {"X",32, typeof(PBInt),"Width",3749, typeof(PBInt),"Height",1628, typeof(PBInt),"TabOrder",10, typeof(PBInt),"Title","none", typeof(PBString),"DataObject","d_send_get", typeof(PBString),"HScrollBar",true, typeof(PBBoolean),"VScrollBar",true, typeof(PBBoolean),"LiveScroll",true, typeof(PBBoolean)})]
  public class c__dw_1 : PBDataWindow
  {
    // Keeps at most one highlighted row by clearing every selection (row 0) before selecting the
    // clicked row.
    [PBEventAttribute("clicked")]
    [PBEventTokenAttribute(PBEventTokens.PBD_CLICKED)]
    public override PBLong clicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
    {
      this.SelectRow(new PBLong(0), new PBBoolean(false));
      this.SelectRow(row, new PBBoolean(true));
      return new PBLong(0);
    }

    // A double-click runs the default button's clicked handler directly, which copies the current
    // row and closes the window.
    [PBEventAttribute("doubleclicked")]
    [PBEventTokenAttribute(PBEventTokens.PBD_DOUBLECLICKED)]
    public override PBLong doubleclicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
    {
      ((c__w_send_select) this.Parent).cb_search.clicked();
      return new PBLong(0);
    }

    private void _init()
    {
      this.X = new PBInt(32);
      this.Width = new PBInt(3749);
      this.Height = new PBInt(1628);
      this.TabOrder = new PBInt(10);
      this.Title = new PBString("none");
      this.DataObject = new PBString("d_send_get");
      this.HScrollBar = new PBBoolean(true);
      this.VScrollBar = new PBBoolean(true);
      this.LiveScroll = new PBBoolean(true);
      this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.BORDERSTYLE_LOWERED);
      this.ClickedEvent += new PBM_EventHandler_dwn_iildw(this.clicked);
      this.DoubleClickedEvent += new PBM_EventHandler_dwn_iildw(this.doubleclicked);
      ((PBWindowObject) this).OnInitialUpdate();
    }

    public c__dw_1()
    {
      this._init();
    }
  }

  // Cancel button: pressing Esc triggers this clicked event.
  [PBFieldInfoCollectionAttribute( new object[] {"X",2094, typeof(PBInt),"Y",1716, typeof(PBInt),"Width",343, typeof(PBInt),"Height",104, typeof(PBInt),"TabOrder",50, typeof(PBInt),"TextSize",-9, typeof(PBInt),"Weight",400, typeof(PBInt),"FaceName","Arial", typeof(PBString),"Text","退出", typeof(PBString),"Cancel",true, typeof(PBBoolean)})]
  public class c__cb_exit : PBCommandButton
  {
    // Closes the window without writing anything to dw_remote.
    [PBEventAttribute("clicked")]
    [PBEventTokenAttribute(PBEventTokens.PE_CLICKED)]
    public override PBLong clicked()
    {
      Sybase.PowerBuilder.Win.PBSystemFunctions.Close((PBWindow) (c__w_send_select) this.Parent);
      return new PBLong(0);
    }

    private void _init()
    {
      this.X = new PBInt(2094);
      this.Y = new PBInt(1716);
      this.Width = new PBInt(343);
      this.Height = new PBInt(104);
      this.TabOrder = new PBInt(50);
      this.TextSize = new PBInt(-9);
      this.Weight = new PBInt(400);
      this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
      this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
      this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
      this.FaceName = new PBString("Arial");
      this.Text = new PBString("退出");
      this.Cancel = new PBBoolean(true);
      this.ClickedEvent += new PBM_EventHandler(this.clicked);
      ((PBWindowObject) this).OnInitialUpdate();
    }

    public c__cb_exit()
    {
      this._init();
    }
  }
}

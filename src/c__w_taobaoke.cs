/*
 * Defines a window holding one command button whose click handler queries a Taobao REST endpoint
 * for items matching a fixed keyword. The create event instantiates the button and registers it as
 * the window's only control, and destroy releases it through the current session. The click
 * handler builds a form-encoded parameter string and, alongside it, a copy used for signing. It
 * wraps the signing text in the secret string on both sides and appends the uppercase MD5 digest
 * as the sign parameter. It then posts the request, retrying once, and checks the response text
 * for an error element or a zero result count.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBGroup("w_taobaoke", PBGroupType.Window, "d:\\fprint\\linktaobao.pbl", null)]
[PBFieldInfoCollection(new object[] {"Width", 2533, typeof(PBInt), "Height", 1408, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "淘宝客", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "MinBox", true, typeof(PBBoolean), "MaxBox", true, typeof(PBBoolean), "Resizable", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean)})]
public partial class c__w_taobaoke : PBWindow
{
  // Set in create and released in destroy, so it is null until create has run.
  public c__w_taobaoke.c__cb_1 cb_1;

  [PBEvent("create")]
  public override void create()
  {
    cb_1 = (c__w_taobaoke.c__cb_1) base.CreateInstance(this, "c__cb_1");
    ((PBArray) this.Control).AssignFrom((PBArray) new PBBoundedArray(typeof (c__w_taobaoke.c__cb_1), new PBArray.ArrayBounds(new int[2]{1, 1}), (Array) new c__w_taobaoke.c__cb_1[1]{ this.cb_1}));
  }

  // Destroys the button instance through the session, mirroring the CreateInstance call in create.
  [PBEvent("destroy")]
  public override void destroy()
  {
    ((IPBSession) Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject((object) this.cb_1);
  }

  public c__w_taobaoke()
  {
    this._init();
  }

  [PBFieldInfoCollection(new object[] {"X", 105, typeof(PBInt), "Y", 1080, typeof(PBInt), "Width", 457, typeof(PBInt), "Height", 132, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -12, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Tahoma", typeof(PBString), "Text", "none", typeof(PBString)})]
  public class c__cb_1 : PBCommandButton
  {
    [PBEventToken((PBEventTokens) 8)]
    [PBEvent("clicked")]
    public override PBLong clicked()
    {
      PBInet inet = null;
      c__u_internetresult internetResult = null;
      TaobaoAPI_BasicModule.BasicClass basicClass = null;
      PBLong postResult = PBLong.DefaultValue;
      PBString url = PBString.DefaultValue;
      PBString signSource = PBString.DefaultValue;
      PBString signParams = PBString.DefaultValue;
      PBString postData = PBString.DefaultValue;
      PBString timestamp = PBString.DefaultValue;
      PBString resultData = PBString.DefaultValue;
      PBLong pageNo = PBLong.DefaultValue;
      PBString header = PBString.DefaultValue;
      inet = (PBInet) this.CreateInstance(typeof (PBInet));
      internetResult = (c__u_internetresult) this.CreateInstance(typeof (c__u_internetresult));
      // pageNo is 1. It is sent as the requested page, and each post's return value is compared
      // against it, so a return of 1 counts as success.
      pageNo = (PBLong) new PBInt(1);
      basicClass = new TaobaoAPI_BasicModule.BasicClass();
      header = new PBString("Content-Type: application/x-www-form-urlencoded\n\n");
      // Today() is formatted with a date-and-time pattern, and the same string goes into both the
      // posted and the signed parameters so that they match.
      timestamp = Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) Sybase.PowerBuilder.PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
      url = new PBString("http://gw.api.taobao.com/router/rest?");
      // Parameters are appended in alphabetical key order (app_key, fields, format, keyword,
      // method, nick, page_no, page_size, sign_method, timestamp, v), and signParams follows the
      // same order.
      postData = new PBString("app_key=") + new PBString("YOUR_APP_KEY");
      postData += new PBString("&fields=num_iid,title,nick,pic_url,price,click_url,commission,commission_rate,commission_num,commission_volume,shop_click_url,seller_credit_score,item_location,volume");
      postData += new PBString("&format=xml");
      postData += new PBString("&keyword=冬装");
      postData += new PBString("&method=taobao.taobaoke.items.get");
      // signParams splits off here. It takes gs_nicks as stored, while postData passes the nick
      // through GB2UTF8, so the signature covers the unconverted nick.
      signParams = postData + new PBString("&nick=") + c__eprint.GetCurrentApplication().gs_nicks;
      postData = postData + new PBString("&nick=") + (PBString) basicClass.GB2UTF8((string) c__eprint.GetCurrentApplication().gs_nicks);
      postData = postData + new PBString("&page_no=") + Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) pageNo);
      postData += new PBString("&page_size=100");
      postData += new PBString("&sign_method=md5");
      postData = postData + new PBString("&timestamp=") + timestamp;
      postData += new PBString("&v=2.0");
      signParams = signParams + new PBString("&page_no=") + Sybase.PowerBuilder.PBSystemFunctions.String((PBAny) pageNo);
      signParams += new PBString("&page_size=100");
      signParams += new PBString("&sign_method=md5");
      signParams = signParams + new PBString("&timestamp=") + timestamp;
      signParams += new PBString("&v=2.0");
      // The signing text is the secret string, then the getsign result over signParams, then the
      // secret string again.
      signSource = new PBString("YOUR_APP_SECRET");
      signSource += c__getsign.getsign(signParams);
      signSource += new PBString("YOUR_APP_SECRET");
      // sign is added last and never enters signParams, because it is derived from them.
      postData = postData + new PBString("&sign=") + Sybase.PowerBuilder.PBSystemFunctions.Upper((PBString) basicClass.GenMD5((string) signSource));
      // postData is converted to a blob with the given encoding, and internetResult receives the
      // response body.
      postResult = (PBLong) inet.PostURL(url, Sybase.PowerBuilder.PBSystemFunctions.Blob(postData, new PBEncodingValue((PBEncoding) 2)).ToPBBlob(-1), header, (PBInternetResult) internetResult);
      // Any return other than 1 triggers one identical retry. A second failure shows a message and
      // returns -1 without reading the response.
      if ((bool) (postResult != pageNo))
      {
        postResult = (PBLong) inet.PostURL(url, Sybase.PowerBuilder.PBSystemFunctions.Blob(postData, new PBEncodingValue((PBEncoding) 2)).ToPBBlob(-1), header, (PBInternetResult) internetResult);
        if ((bool) (postResult != pageNo))
        {
          Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通，然后再次下载！"));
          return (PBLong) new PBInt(-1);
        }
      }
      resultData = internetResult.resdata;
      // Shows the raw response text in a message box before any check is made.
      Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(""), resultData);
      // The error check is a plain substring search on the response, so any text containing this
      // tag returns -1.
      if ((bool) c__gf_find_str.gf_find_str(resultData, new PBString("<error_response>")))
      {
        Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，请检查网络后，再次下载！"));
        return (PBLong) new PBInt(-1);
      }
      // Matches only the exact text with a count of 0. Any other count passes through to the
      // success return.
      if ((bool) c__gf_find_str.gf_find_str(resultData, new PBString("<total_results>0</total_results>")))
      {
        Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("未找到符合条件的淘宝订单！"));
        return (PBLong) new PBInt(-1);
      }
      // Returns 0 only when both posts did not fail, no error tag was found and the result count
      // was not zero.
      return (PBLong) new PBInt(0);
    }

    // Applies the same geometry and font values as the class attribute, then hooks the clicked
    // handler.
    private void _init()
    {
      this.X = (PBInt) new PBInt(105);
      this.Y = (PBInt) new PBInt(1080);
      this.Width = (PBInt) new PBInt(457);
      this.Height = (PBInt) new PBInt(132);
      this.TabOrder = (PBInt) new PBInt(10);
      this.TextSize = (PBInt) new PBInt(-12);
      this.Weight = (PBInt) new PBInt(400);
      this.FontCharSet = new PBFontCharSetValue((PBFontCharSet) 0);
      this.FontPitch = new PBFontPitchValue((PBFontPitch) 2);
      this.FontFamily = new PBFontFamilyValue((PBFontFamily) 2);
      this.FaceName = (PBString) new PBString("Tahoma");
      this.Text = (PBString) new PBString("none");
      // The handler is attached before OnInitialUpdate runs.
      this.ClickedEvent += new PBM_EventHandler(this.clicked);
      this.OnInitialUpdate();
    }

    public c__cb_1()
    {
      this._init();
    }
  }
}

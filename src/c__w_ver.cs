using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
using Sybase.Serialization;


[PBGroup("w_ver", PBGroupType.window, @"d:\fprint\print.pbl", null)]
[PBFieldInfoCollection("Width",2144,typeof(PBInt),"Height",880,typeof(PBInt),"TitleBar",true,typeof(PBBoolean),"Title","关于。。。",typeof(PBString),"ControlMenu",true,typeof(PBBoolean),"Resizable",true,typeof(PBBoolean),"BackColor",67108864,typeof(PBLong),"Icon","AppIcon!",typeof(PBString),"Center",true,typeof(PBBoolean))]
public partial class c__w_ver:PBWindow
{
  #region GlobalVariables

  #endregion GlobalVariables

  #region Controls

  /// <summary>
  /// Hidden link control: its _init sets Visible to false, so it stays invisible unless other code
  /// turns it on.
  /// </summary>
  public c__shl_2 shl_2;
  
  public class c__shl_2:PBStaticHyperLink
  {
    public c__shl_2 () : base()
      {
        this._init();
      }

    void _init()
      {
        this.Visible=false;
        this.X=887;
        this.Y=48;
        this.Width=544;
        this.Height=60;
        this.TextSize=-9;
        this.Weight=400;
        this.FontCharSet=global::Sybase.PowerBuilder.PBFontCharSet.ANSI;
        this.FontPitch=global::Sybase.PowerBuilder.PBFontPitch.variable;
        this.FontFamily=global::Sybase.PowerBuilder.PBFontFamily.swiss;
        this.FaceName="Arial";
        this.UnderLine=true;
        this.Pointer="HyperLink!";
        this.TextColor=0x8000080;
        this.BackColor=67108864;
        this.Text="示例工作室网站";
        this.Alignment=global::Sybase.PowerBuilder.PBAlignment.right;
        this.FocusRectangle=false;
        this.URL="www.example-studio.example";
        // Every _init here calls OnInitialUpdate as its last step, after all properties have been
        // assigned; new property settings belong above this call.
        this.OnInitialUpdate();
      }
  }

  public c__shl_1 shl_1;
  
  public class c__shl_1:PBStaticHyperLink
  {
    public c__shl_1 () : base()
      {
        this._init();
      }

    void _init()
      {
        this.X=1477;
        this.Y=980;
        this.Width=498;
        this.Height=68;
        this.TextSize=-11;
        this.Weight=400;
        this.FontCharSet=global::Sybase.PowerBuilder.PBFontCharSet.ANSI;
        this.FontPitch=global::Sybase.PowerBuilder.PBFontPitch.variable;
        this.FontFamily=global::Sybase.PowerBuilder.PBFontFamily.swiss;
        this.FaceName="Arial";
        this.UnderLine=true;
        this.Pointer="HyperLink!";
        this.TextColor=0x8000080;
        this.BackColor=67108864;
        this.Text="取得最新版本";
        this.FocusRectangle=false;
        this.URL="http://www.example-studio.example/csprint.zip";
        this.OnInitialUpdate();
      }
  }

  /// <summary>
  /// Has no design-time Text; open fills it with the expiry date and message-point count,
  /// right-aligned across its 1541-unit width.
  /// </summary>
  public c__st_5 st_5;
  
  public class c__st_5:PBStaticText
  {
    public c__st_5 () : base()
      {
        this._init();
      }

    void _init()
      {
        this.X=517;
        this.Y=304;
        this.Width=1541;
        this.Height=88;
        this.TextSize=-12;
        this.Weight=700;
        this.FontCharSet=global::Sybase.PowerBuilder.PBFontCharSet.GB2312;
        // The enum member is written @fixed because fixed is a C# keyword, and the @ prefix lets
        // it be used as an identifier.
        this.FontPitch=global::Sybase.PowerBuilder.PBFontPitch.@fixed;
        this.FontFamily=global::Sybase.PowerBuilder.PBFontFamily.modern;
        this.FaceName="仿宋_GB2312";
        this.TextColor=0x8000081;
        this.BackColor=67108864;
        // Same properties as this.Alignment and this.FocusRectangle; the missing this. prefix
        // makes no difference.
        Alignment=global::Sybase.PowerBuilder.PBAlignment.right;
        FocusRectangle=false;
        this.OnInitialUpdate();
      }
  }

  public c__cb_ok cb_ok;
  
  public class c__cb_ok:PBCommandButton
  {
    
    /// <summary>
    /// Click handler for the OK button; it is wired to ClickedEvent in _init below.
    /// </summary>
    [PBEvent("clicked")]
    [PBEventToken(PBEventTokens.Clicked)]
    public override PBLong clicked()
    {
      PBLong li_Rc=PBLong.DefaultValue;

      // Parent is cast to PBWindow, so the button must sit directly on a window; with any other
      // parent the cast would throw an InvalidCastException.
      PBSystemFunctions.Close((PBWindow)Parent);
      
      // Always returns 0 after the close request; no other result is produced.
      return new PBLong(0);
    }
    
    public c__cb_ok () : base()
      {
        this._init();
      }

    void _init()
      {
        this.X=1408;
        this.Y=600;
        this.Width=343;
        this.Height=104;
        this.TabOrder=20;
        this.TextSize=-9;
        this.Weight=400;
        this.FontCharSet=global::Sybase.PowerBuilder.PBFontCharSet.ANSI;
        this.FontPitch=global::Sybase.PowerBuilder.PBFontPitch.variable;
        this.FontFamily=global::Sybase.PowerBuilder.PBFontFamily.swiss;
        this.FaceName="Arial";
        this.Text="确定(&Y)";
        // Subscribing here is what routes a button click into clicked; without it, pressing OK
        // would not close the window.
        this.ClickedEvent+=this.clicked;
        this.OnInitialUpdate();
      }
  }

  /// <summary>
  /// Empty at design time; open puts the holder names from gs_nicks here. It spans X 201 to 1307
  /// and Y 592 to 684, which lies inside gb_1's frame of X 160 to 1371 and Y 512 to 708.
  /// </summary>
  public c__st_4 st_4;
  
  public class c__st_4:PBStaticText
  {
    public c__st_4 () : base()
      {
        this._init();
      }

    void _init()
      {
        this.X=201;
        this.Y=592;
        this.Width=1106;
        this.Height=92;
        this.TextSize=-11;
        this.Weight=400;
        this.FontCharSet=global::Sybase.PowerBuilder.PBFontCharSet.ANSI;
        this.FontPitch=global::Sybase.PowerBuilder.PBFontPitch.variable;
        this.FontFamily=global::Sybase.PowerBuilder.PBFontFamily.swiss;
        this.FaceName="Arial";
        this.TextColor=0x2000000;
        this.BackColor=67108864;
        FocusRectangle=false;
        this.OnInitialUpdate();
      }
  }

  /// <summary>
  /// Caption for the holder name, sitting just above the frame; its bottom edge at 464+68=532
  /// overlaps the top of gb_1 at 512.
  /// </summary>
  public c__st_3 st_3;
  
  public class c__st_3:PBStaticText
  {
    public c__st_3 () : base()
      {
        this._init();
      }

    void _init()
      {
        this.X=160;
        this.Y=464;
        this.Width=718;
        this.Height=68;
        this.TextSize=-11;
        this.Weight=400;
        this.FontCharSet=global::Sybase.PowerBuilder.PBFontCharSet.ANSI;
        this.FontPitch=global::Sybase.PowerBuilder.PBFontPitch.variable;
        this.FontFamily=global::Sybase.PowerBuilder.PBFontFamily.swiss;
        this.FaceName="Arial";
        this.TextColor=0x2000000;
        this.BackColor=67108864;
        this.Text="本产品使用权属于：";
        FocusRectangle=false;
        this.OnInitialUpdate();
      }
  }

  public c__st_2 st_2;
  
  public class c__st_2:PBStaticText
  {
    public c__st_2 () : base()
      {
        this._init();
      }

    void _init()
      {
        this.X=119;
        this.Y=980;
        this.Width=1371;
        this.Height=88;
        this.TextSize=-11;
        this.Weight=400;
        this.FontCharSet=global::Sybase.PowerBuilder.PBFontCharSet.ANSI;
        this.FontPitch=global::Sybase.PowerBuilder.PBFontPitch.variable;
        this.FontFamily=global::Sybase.PowerBuilder.PBFontFamily.swiss;
        this.FaceName="Arial";
        this.TextColor=0x2000000;
        this.BackColor=67108864;
        this.Text="版权所有,2002-2010示例工作室";
        FocusRectangle=false;
        this.OnInitialUpdate();
      }
  }

  /// <summary>
  /// Picture in the top-left corner, loaded from the file named in PictureName.
  /// </summary>
  public c__p_2 p_2;
  
  public class c__p_2:PBPicture
  {
    public c__p_2 () : base()
      {
        this._init();
      }

    void _init()
      {
        this.X=27;
        this.Y=100;
        this.Width=389;
        this.Height=340;
        // With OriginalSize set, the picture is requested at the image's own size instead of the
        // Width and Height given above.
        this.OriginalSize=true;
        this.PictureName="century.bmp";
        this.FocusRectangle=false;
        this.OnInitialUpdate();
      }
  }

  /// <summary>
  /// Frame drawn around st_4; its TabOrder of 10 comes before cb_ok's 20.
  /// </summary>
  public c__gb_1 gb_1;
  
  public class c__gb_1:PBGroupBox
  {
    public c__gb_1 () : base()
      {
        this._init();
      }

    void _init()
      {
        this.X=160;
        this.Y=512;
        this.Width=1211;
        this.Height=196;
        this.TabOrder=10;
        this.TextSize=-11;
        this.Weight=400;
        this.FontCharSet=global::Sybase.PowerBuilder.PBFontCharSet.ANSI;
        this.FontPitch=global::Sybase.PowerBuilder.PBFontPitch.variable;
        this.FontFamily=global::Sybase.PowerBuilder.PBFontFamily.swiss;
        this.FaceName="Arial";
        this.TextColor=0x2000000;
        this.BackColor=67108864;
        this.OnInitialUpdate();
      }
  }

  /// <summary>
  /// Title line: the design-time text ends in the letter V, and open replaces it with the same
  /// prefix plus the current version number.
  /// </summary>
  public c__st_1 st_1;
  
  public class c__st_1:PBStaticText
  {
    public c__st_1 () : base()
      {
        this._init();
      }

    void _init()
      {
        this.X=498;
        this.Y=156;
        this.Width=1563;
        this.Height=100;
        // BringToTop asks for this label to be drawn above overlapping controls.
        this.BringToTop=true;
        this.TextSize=-14;
        this.Weight=400;
        this.FontCharSet=global::Sybase.PowerBuilder.PBFontCharSet.ANSI;
        this.FontPitch=global::Sybase.PowerBuilder.PBFontPitch.variable;
        this.FontFamily=global::Sybase.PowerBuilder.PBFontFamily.swiss;
        this.FaceName="Arial";
        this.TextColor=0x2000000;
        this.BackColor=67108864;
        this.Text="贝贝打--淘宝分销管理打印系统V";
        FocusRectangle=false;
        this.OnInitialUpdate();
      }
  }

  #endregion Controls

  #region Functions

  #endregion Functions

  /// <summary>
  /// Creates each control through CreateInstance with this window as owner, then registers them all
  /// in the Control array.
  /// </summary>
  [PBEvent("create")]
  public override void create()
  {
    this.shl_2=(c__shl_2)CreateInstance(this,"c__shl_2");
    this.shl_1=(c__shl_1)CreateInstance(this,"c__shl_1");
    this.st_5=(c__st_5)CreateInstance(this,"c__st_5");
    this.cb_ok=(c__cb_ok)CreateInstance(this,"c__cb_ok");
    this.st_4=(c__st_4)CreateInstance(this,"c__st_4");
    this.st_3=(c__st_3)CreateInstance(this,"c__st_3");
    this.st_2=(c__st_2)CreateInstance(this,"c__st_2");
    this.p_2=(c__p_2)CreateInstance(this,"c__p_2");
    this.gb_1=(c__gb_1)CreateInstance(this,"c__gb_1");
    this.st_1=(c__st_1)CreateInstance(this,"c__st_1");
    // The array bounds 1 to 10 match exactly the ten controls listed; adding or removing a control
    // means changing both the bound and the list.
    this.Control.AssignFrom(new PBBoundedArray<PBDragObject>(new PBArray.ArrayBounds(1,10),this.shl_2,this.shl_1,this.st_5,this.cb_ok,this.st_4,this.st_3,this.st_2,this.p_2,this.gb_1,this.st_1));
  }

  /// <summary>
  /// Releases the same ten controls that create made, in the same order, through the current
  /// session.
  /// </summary>
  [PBEvent("destroy")]
  public override void destroy()
  {
    
    IPBSession pbSession = PBSession.CurrentSession;
    pbSession.DestroyObject(this.shl_2);
    pbSession.DestroyObject(this.shl_1);
    pbSession.DestroyObject(this.st_5);
    pbSession.DestroyObject(this.cb_ok);
    pbSession.DestroyObject(this.st_4);
    pbSession.DestroyObject(this.st_3);
    pbSession.DestroyObject(this.st_2);
    pbSession.DestroyObject(this.p_2);
    pbSession.DestroyObject(this.gb_1);
    pbSession.DestroyObject(this.st_1);
  }

  /// <summary>
  /// Fills the dynamic labels from application-level globals each time the window opens.
  /// </summary>
  [PBEvent("open")]
  [PBEventToken(PBEventTokens.Open)]
  public override PBLong open()
  {
    PBLong li_Rc=PBLong.DefaultValue;
    
    // PBSystemFunctions.String turns the numeric gd_ver into text; for example, a gd_ver of 3.5
    // would make the title end in "V3.5".
    st_1.Text=new PBString("贝贝打--淘宝分销管理打印系统V")+PBSystemFunctions.String((PBAny)(c__eprint.GetCurrentApplication().gd_ver));
    // Builds one line from a fixed prefix, the gs_printdate string as stored, a separator and
    // gl_smspoint converted to text.
    st_5.Text=new PBString("有效期至:")+(c__eprint.GetCurrentApplication().gs_printdate)+new PBString(" 短信积分:")+PBSystemFunctions.String((PBAny)(c__eprint.GetCurrentApplication().gl_smspoint));
    // Assigned as is, with no prefix, so the name appears alone inside the frame under st_3's
    // caption.
    st_4.Text=(c__eprint.GetCurrentApplication().gs_nicks);
    
    return new PBLong(0);
  }

  #region GlobalVariableAccess

  #endregion GlobalVariableAccess

  #region WindowFunctionAccess

  #endregion WindowFunctionAccess

  /// <summary>
  /// Runs _init on construction, the same pattern each nested control class follows.
  /// </summary>
  public c__w_ver() : base()
    {
      this._init();
    }

}

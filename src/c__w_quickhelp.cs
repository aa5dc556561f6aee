/*
 * Builds a fixed help window that lays out six numbered workflow steps, each as a row with a
 * picture on the left and a caption to its right, separated by horizontal lines, plus a title, a
 * "don't show again" check box and a confirm button. Each nested class is one control whose
 * constructor calls `_init` to set position, font and content, then `OnInitialUpdate`. The
 * window's `create` event instantiates every control and registers them in `Control`, and
 * `destroy` releases them. The only behaviour is in two click handlers. The check box writes a
 * `0`/`1` flag into `app.ini` under the application's `gs_path`, and the button closes the window.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
using System;
[PBGroup("w_quickhelp", PBGroupType.Window, @"d:\fprint\print.pbl", null)]
[PBFieldInfoCollection(new object[]{"Width",2368,typeof(PBInt),"Height",1716,typeof(PBInt),"TitleBar",true,typeof(PBBoolean),"BackColor",67108864,typeof(PBLong),"Icon","AppIcon!",typeof(PBString),"Center",true,typeof(PBBoolean)})]
public partial class c__w_quickhelp: PBWindow
{
	// One field per child control. Each is assigned in `create` and released in `destroy`, so a
	// control added here needs a matching line in both events and an entry in the `Control` array.
	public c__st_7 st_7;
	public c__st_6 st_6;
	public c__st_5 st_5;
	public c__st_4 st_4;
	public c__st_3 st_3;
	public c__st_2 st_2;
	// Step pictures, numbered from the bottom row (`p_6`) to the top (`p_1`), mirroring the
	// caption fields above them.
	public c__p_6 p_6;
	public c__p_5 p_5;
	public c__p_4 p_4;
	public c__p_3 p_3;
	public c__p_2 p_2;
	public c__p_1 p_1;
	// Check box whose click handler persists the show-on-startup flag.
	public c__cbx_show cbx_show;
	// Confirm button; it is the window's default button and closes the window.
	public c__cb_ok cb_ok;
	// Title caption; its class sets no X or Y, so it keeps the control's default position.
	public c__st_1 st_1;
	// Separator lines between step rows, declared top to bottom by their Y values (324 up to
	// 1364).
	public c__ln_1 ln_1;
	public c__ln_3 ln_3;
	public c__ln_4 ln_4;
	public c__ln_5 ln_5;
	public c__ln_6 ln_6;
	public c__ln_7 ln_7;
	
	// Instantiates every child by class name through `CreateInstance` with this window as parent,
	// then publishes them all in the window's `Control` array.
	[PBEvent(@"create")]
	public  override void create () 
	{
		this.st_7 = (c__st_7) CreateInstance(this,@"c__st_7") ;
		this.st_6 = (c__st_6) CreateInstance(this,@"c__st_6") ;
		this.st_5 = (c__st_5) CreateInstance(this,@"c__st_5") ;
		this.st_4 = (c__st_4) CreateInstance(this,@"c__st_4") ;
		this.st_3 = (c__st_3) CreateInstance(this,@"c__st_3") ;
		this.st_2 = (c__st_2) CreateInstance(this,@"c__st_2") ;
		this.p_6 = (c__p_6) CreateInstance(this,@"c__p_6") ;
		this.p_5 = (c__p_5) CreateInstance(this,@"c__p_5") ;
		this.p_4 = (c__p_4) CreateInstance(this,@"c__p_4") ;
		this.p_3 = (c__p_3) CreateInstance(this,@"c__p_3") ;
		this.p_2 = (c__p_2) CreateInstance(this,@"c__p_2") ;
		this.p_1 = (c__p_1) CreateInstance(this,@"c__p_1") ;
		this.cbx_show = (c__cbx_show) CreateInstance(this,@"c__cbx_show") ;
		this.cb_ok = (c__cb_ok) CreateInstance(this,@"c__cb_ok") ;
		this.st_1 = (c__st_1) CreateInstance(this,@"c__st_1") ;
		this.ln_1 = (c__ln_1) CreateInstance(this,@"c__ln_1") ;
		this.ln_3 = (c__ln_3) CreateInstance(this,@"c__ln_3") ;
		this.ln_4 = (c__ln_4) CreateInstance(this,@"c__ln_4") ;
		this.ln_5 = (c__ln_5) CreateInstance(this,@"c__ln_5") ;
		this.ln_6 = (c__ln_6) CreateInstance(this,@"c__ln_6") ;
		this.ln_7 = (c__ln_7) CreateInstance(this,@"c__ln_7") ;
		// The array is bounded 1 to 21, and exactly 21 controls are listed: six captions, six
		// pictures, check box, button, title and six lines. Adding or removing a control means
		// changing both the upper bound and the list, or the sizes disagree.
		this.Control.AssignFrom(new PBBoundedArray( typeof(PBWindowObject),new PBArray.ArrayBounds(new int[]{1,21}) ,(Array) new PBWindowObject[]{this.st_7,this.st_6,this.st_5,this.st_4,this.st_3,this.st_2,this.p_6,this.p_5,this.p_4,this.p_3,this.p_2,this.p_1,this.cbx_show,this.cb_ok,this.st_1,this.ln_1,this.ln_3,this.ln_4,this.ln_5,this.ln_6,this.ln_7})) ;
	}
	
	// Releases each child created in `create` through the current session, in the same order they
	// were created.
	[PBEvent(@"destroy")]
	public  override void destroy () 
	{
		PBSession.CurrentSession.DestroyObject(this.st_7) ;
		PBSession.CurrentSession.DestroyObject(this.st_6) ;
		PBSession.CurrentSession.DestroyObject(this.st_5) ;
		PBSession.CurrentSession.DestroyObject(this.st_4) ;
		PBSession.CurrentSession.DestroyObject(this.st_3) ;
		PBSession.CurrentSession.DestroyObject(this.st_2) ;
		PBSession.CurrentSession.DestroyObject(this.p_6) ;
		PBSession.CurrentSession.DestroyObject(this.p_5) ;
		PBSession.CurrentSession.DestroyObject(this.p_4) ;
		PBSession.CurrentSession.DestroyObject(this.p_3) ;
		PBSession.CurrentSession.DestroyObject(this.p_2) ;
		PBSession.CurrentSession.DestroyObject(this.p_1) ;
		PBSession.CurrentSession.DestroyObject(this.cbx_show) ;
		PBSession.CurrentSession.DestroyObject(this.cb_ok) ;
		PBSession.CurrentSession.DestroyObject(this.st_1) ;
		PBSession.CurrentSession.DestroyObject(this.ln_1) ;
		PBSession.CurrentSession.DestroyObject(this.ln_3) ;
		PBSession.CurrentSession.DestroyObject(this.ln_4) ;
		PBSession.CurrentSession.DestroyObject(this.ln_5) ;
		PBSession.CurrentSession.DestroyObject(this.ln_6) ;
		PBSession.CurrentSession.DestroyObject(this.ln_7) ;
	}
	
	// Runs the window's own `_init`, defined outside this listing; the attribute above records the
	// window size as 2368 by 1716, a title bar and centring.
	public c__w_quickhelp()
	{
		this._init() ;
	}
	
	// Caption for step six, the lowest row; Y 1256 with height 92 ends at 1348, just above the
	// line at 1364 that closes the last row.
	[PBFieldInfoCollection(new object[]{"X",686,typeof(PBInt),"Y",1256,typeof(PBInt),"Width",1504,typeof(PBInt),"Height",92,typeof(PBInt),"TextSize",- 10,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",16711680,typeof(PBLong),"BackColor",67108864,typeof(PBLong),"Text",@"第六步：点‘淘宝发货’按钮，进行发货",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean)})]
	public class c__st_7: Sybase.PowerBuilder.Win.PBStaticText
	{
		// Every caption repeats this pattern. It sets geometry first, then font settings, then
		// colours and text, and calls `OnInitialUpdate` last so the control starts from a complete
		// set of properties.
		private void _init()
		{
			this.X = new PBInt(686) ;
			this.Y = new PBInt(1256) ;
			this.Width = new PBInt(1504) ;
			this.Height = new PBInt(92) ;
			// A negative `TextSize` is PowerBuilder's way of giving the size in points rather than
			// pixels.
			this.TextSize = new PBInt(-10) ;
			this.Weight = new PBInt(400) ;
			// Character set, pitch and family are set alongside `FaceName` so they agree with the
			// chosen Arial face.
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSICharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString(@"Arial") ;
			this.TextColor = new PBLong(16711680) ;
			this.BackColor = new PBLong(67108864) ;
			this.Text = new PBString(@"第六步：点‘淘宝发货’按钮，进行发货") ;
			this.FocusRectangle = new PBBoolean(false) ;
			// Called after every property assignment; properties set after this call would not be
			// part of the initial state.
			this.OnInitialUpdate() ;
		}
		
		public c__st_7()
		{
			this._init() ;
		}
	}
	
	// Caption for step five; Y 1028 places it in the band between the lines at 964 and 1184.
	[PBFieldInfoCollection(new object[]{"X",686,typeof(PBInt),"Y",1028,typeof(PBInt),"Width",1504,typeof(PBInt),"Height",92,typeof(PBInt),"TextSize",- 10,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",16711680,typeof(PBLong),"BackColor",67108864,typeof(PBLong),"Text",@"第五步：核对每笔订单对应的快递单号",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean)})]
	public class c__st_6: Sybase.PowerBuilder.Win.PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(686) ;
			this.Y = new PBInt(1028) ;
			this.Width = new PBInt(1504) ;
			this.Height = new PBInt(92) ;
			this.TextSize = new PBInt(-10) ;
			this.Weight = new PBInt(400) ;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSICharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString(@"Arial") ;
			this.TextColor = new PBLong(16711680) ;
			this.BackColor = new PBLong(67108864) ;
			this.Text = new PBString(@"第五步：核对每笔订单对应的快递单号") ;
			this.FocusRectangle = new PBBoolean(false) ;
			this.OnInitialUpdate() ;
		}
		
		public c__st_6()
		{
			this._init() ;
		}
	}
	
	// Caption for step four; Y 840 places it between the lines at 780 and 964.
	[PBFieldInfoCollection(new object[]{"X",686,typeof(PBInt),"Y",840,typeof(PBInt),"Width",1504,typeof(PBInt),"Height",92,typeof(PBInt),"TextSize",- 10,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",16711680,typeof(PBLong),"BackColor",67108864,typeof(PBLong),"Text",@"第四步：点‘打印快递单’按钮，打印快递单",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean)})]
	public class c__st_5: Sybase.PowerBuilder.Win.PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(686) ;
			this.Y = new PBInt(840) ;
			this.Width = new PBInt(1504) ;
			this.Height = new PBInt(92) ;
			this.TextSize = new PBInt(-10) ;
			this.Weight = new PBInt(400) ;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSICharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString(@"Arial") ;
			this.TextColor = new PBLong(16711680) ;
			this.BackColor = new PBLong(67108864) ;
			this.Text = new PBString(@"第四步：点‘打印快递单’按钮，打印快递单") ;
			this.FocusRectangle = new PBBoolean(false) ;
			this.OnInitialUpdate() ;
		}
		
		public c__st_5()
		{
			this._init() ;
		}
	}
	
	// Caption for step three, in the band between the lines at 564 and 780.
	[PBFieldInfoCollection(new object[]{"X",686,typeof(PBInt),"Y",652,typeof(PBInt),"Width",1650,typeof(PBInt),"Height",92,typeof(PBInt),"TextSize",- 10,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",16711680,typeof(PBLong),"BackColor",67108864,typeof(PBLong),"Text",@"第三步：点‘生成快递单号’按钮，自动生成快递单号",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean)})]
	public class c__st_4: Sybase.PowerBuilder.Win.PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(686) ;
			this.Y = new PBInt(652) ;
			// Width 1650 is the widest caption, for the longest text; from X 686 it reaches 2336,
			// still inside the window width of 2368.
			this.Width = new PBInt(1650) ;
			this.Height = new PBInt(92) ;
			this.TextSize = new PBInt(-10) ;
			this.Weight = new PBInt(400) ;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSICharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString(@"Arial") ;
			this.TextColor = new PBLong(16711680) ;
			this.BackColor = new PBLong(67108864) ;
			this.Text = new PBString(@"第三步：点‘生成快递单号’按钮，自动生成快递单号") ;
			this.FocusRectangle = new PBBoolean(false) ;
			this.OnInitialUpdate() ;
		}
		
		public c__st_4()
		{
			this._init() ;
		}
	}
	
	// Caption for step two; Y 404 sits between the lines at 324 and 564, and width 1257 is the
	// narrowest caption.
	[PBFieldInfoCollection(new object[]{"X",686,typeof(PBInt),"Y",404,typeof(PBInt),"Width",1257,typeof(PBInt),"Height",92,typeof(PBInt),"TextSize",- 10,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",16711680,typeof(PBLong),"BackColor",67108864,typeof(PBLong),"Text",@"第二步：选择每笔订单对应的快递模版",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean)})]
	public class c__st_3: Sybase.PowerBuilder.Win.PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(686) ;
			this.Y = new PBInt(404) ;
			this.Width = new PBInt(1257) ;
			this.Height = new PBInt(92) ;
			this.TextSize = new PBInt(-10) ;
			this.Weight = new PBInt(400) ;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSICharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString(@"Arial") ;
			this.TextColor = new PBLong(16711680) ;
			this.BackColor = new PBLong(67108864) ;
			this.Text = new PBString(@"第二步：选择每笔订单对应的快递模版") ;
			this.FocusRectangle = new PBBoolean(false) ;
			this.OnInitialUpdate() ;
		}
		
		public c__st_3()
		{
			this._init() ;
		}
	}
	
	// Caption for step one, at Y 192 above the first separator at 324; like every step caption it
	// starts at X 686, right of the picture column.
	[PBFieldInfoCollection(new object[]{"X",686,typeof(PBInt),"Y",192,typeof(PBInt),"Width",1595,typeof(PBInt),"Height",92,typeof(PBInt),"TextSize",- 10,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",16711680,typeof(PBLong),"BackColor",67108864,typeof(PBLong),"Text",@"第一步：点‘下载分销采购单’按钮，下载订单数据",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean)})]
	public class c__st_2: Sybase.PowerBuilder.Win.PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(686) ;
			this.Y = new PBInt(192) ;
			this.Width = new PBInt(1595) ;
			this.Height = new PBInt(92) ;
			this.TextSize = new PBInt(-10) ;
			this.Weight = new PBInt(400) ;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSICharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString(@"Arial") ;
			this.TextColor = new PBLong(16711680) ;
			this.BackColor = new PBLong(67108864) ;
			this.Text = new PBString(@"第一步：点‘下载分销采购单’按钮，下载订单数据") ;
			this.FocusRectangle = new PBBoolean(false) ;
			this.OnInitialUpdate() ;
		}
		
		public c__st_2()
		{
			this._init() ;
		}
	}
	
	// Picture for step six. It spans Y 1204 to 1316, within the band between the lines at 1184 and
	// 1364, and loads `quickhelp6.JPG` by relative file name.
	[PBFieldInfoCollection(new object[]{"X",169,typeof(PBInt),"Y",1204,typeof(PBInt),"Width",357,typeof(PBInt),"Height",112,typeof(PBInt),"PictureName",@"quickhelp6.JPG",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean)})]
	public class c__p_6: Sybase.PowerBuilder.Win.PBPicture
	{
		private void _init()
		{
			this.X = new PBInt(169) ;
			this.Y = new PBInt(1204) ;
			this.Width = new PBInt(357) ;
			this.Height = new PBInt(112) ;
			this.PictureName = new PBString(@"quickhelp6.JPG") ;
			this.FocusRectangle = new PBBoolean(false) ;
			this.OnInitialUpdate() ;
		}
		
		public c__p_6()
		{
			this._init() ;
		}
	}
	
	// Picture for step five, from X 114. Its 168 height from Y 976 ends at 1144, clear of the line
	// at 1184.
	[PBFieldInfoCollection(new object[]{"X",114,typeof(PBInt),"Y",976,typeof(PBInt),"Width",530,typeof(PBInt),"Height",168,typeof(PBInt),"PictureName",@"quickhelp5.JPG",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean)})]
	public class c__p_5: Sybase.PowerBuilder.Win.PBPicture
	{
		private void _init()
		{
			this.X = new PBInt(114) ;
			this.Y = new PBInt(976) ;
			this.Width = new PBInt(530) ;
			this.Height = new PBInt(168) ;
			this.PictureName = new PBString(@"quickhelp5.JPG") ;
			this.FocusRectangle = new PBBoolean(false) ;
			this.OnInitialUpdate() ;
		}
		
		public c__p_5()
		{
			this._init() ;
		}
	}
	
	// Picture for step four. Pictures alternate between X 169 and X 114, and this one spans Y 788
	// to 916, between the lines at 780 and 964.
	[PBFieldInfoCollection(new object[]{"X",169,typeof(PBInt),"Y",788,typeof(PBInt),"Width",379,typeof(PBInt),"Height",128,typeof(PBInt),"PictureName",@"quickhelp4.JPG",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean)})]
	public class c__p_4: Sybase.PowerBuilder.Win.PBPicture
	{
		private void _init()
		{
			this.X = new PBInt(169) ;
			this.Y = new PBInt(788) ;
			this.Width = new PBInt(379) ;
			this.Height = new PBInt(128) ;
			this.PictureName = new PBString(@"quickhelp4.JPG") ;
			this.FocusRectangle = new PBBoolean(false) ;
			this.OnInitialUpdate() ;
		}
		
		public c__p_4()
		{
			this._init() ;
		}
	}
	
	// Picture for step three, spanning Y 600 to 728, between the lines at 564 and 780.
	[PBFieldInfoCollection(new object[]{"X",114,typeof(PBInt),"Y",600,typeof(PBInt),"Width",485,typeof(PBInt),"Height",128,typeof(PBInt),"PictureName",@"quickhelp3.JPG",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean)})]
	public class c__p_3: Sybase.PowerBuilder.Win.PBPicture
	{
		private void _init()
		{
			this.X = new PBInt(114) ;
			this.Y = new PBInt(600) ;
			this.Width = new PBInt(485) ;
			this.Height = new PBInt(128) ;
			this.PictureName = new PBString(@"quickhelp3.JPG") ;
			this.FocusRectangle = new PBBoolean(false) ;
			this.OnInitialUpdate() ;
		}
		
		public c__p_3()
		{
			this._init() ;
		}
	}
	
	// Picture for step two, spanning Y 352 to 540, just under the line at 564.
	[PBFieldInfoCollection(new object[]{"X",169,typeof(PBInt),"Y",352,typeof(PBInt),"Width",425,typeof(PBInt),"Height",188,typeof(PBInt),"PictureName",@"quickhelp2.JPG",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean)})]
	public class c__p_2: Sybase.PowerBuilder.Win.PBPicture
	{
		private void _init()
		{
			this.X = new PBInt(169) ;
			this.Y = new PBInt(352) ;
			this.Width = new PBInt(425) ;
			this.Height = new PBInt(188) ;
			this.PictureName = new PBString(@"quickhelp2.JPG") ;
			this.FocusRectangle = new PBBoolean(false) ;
			this.OnInitialUpdate() ;
		}
		
		public c__p_2()
		{
			this._init() ;
		}
	}
	
	// Picture for step one, spanning Y 128 to 312, above the first line at 324.
	[PBFieldInfoCollection(new object[]{"X",114,typeof(PBInt),"Y",128,typeof(PBInt),"Width",507,typeof(PBInt),"Height",184,typeof(PBInt),"OriginalSize",true,typeof(PBBoolean),"PictureName",@"quickhelp1.JPG",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean)})]
	public class c__p_1: Sybase.PowerBuilder.Win.PBPicture
	{
		private void _init()
		{
			this.X = new PBInt(114) ;
			this.Y = new PBInt(128) ;
			this.Width = new PBInt(507) ;
			this.Height = new PBInt(184) ;
			// Only this picture sets `OriginalSize`, so it may be shown at the image's own size
			// rather than the 507 by 184 box given here.
			this.OriginalSize = new PBBoolean(true) ;
			this.PictureName = new PBString(@"quickhelp1.JPG") ;
			this.FocusRectangle = new PBBoolean(false) ;
			this.OnInitialUpdate() ;
		}
		
		public c__p_1()
		{
			this._init() ;
		}
	}
	
	// Check box on the bottom row at Y 1492, below the last separator at 1364; it sets no X and
	// keeps the default.
	[PBFieldInfoCollection(new object[]{"Y",1492,typeof(PBInt),"Width",562,typeof(PBInt),"Height",96,typeof(PBInt),"TextSize",- 9,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",16711680,typeof(PBLong),"BackColor",67108864,typeof(PBLong),"Text",@"下次启动不再显示",typeof(PBString)})]
	public class c__cbx_show: Sybase.PowerBuilder.Win.PBCheckBox
	{
		
		// Handles a click after the check state has changed. A single write records the current
		// state, so the file always ends up matching the box.
		[PBEvent(@"clicked")]
		[PBEventToken(PBEventTokens.I8)]
		public override PBLong clicked () 
		{
			PBLong  li_ret = PBLong.DefaultValue ;
			// Checked means the user opted out, so the key is written as `0`; unchecked writes
			// `1`. For example, ticking then unticking leaves `quickhelp=1`.
			if((bool)this.Checked)
			{
                // The path is built by appending `\app.ini` to the application object's `gs_path`,
                // so the cast to `c__eprint` requires the running application to be that type. The
                // value goes under section `print`, key `quickhelp`.
                PBSystemFunctions.SetProfileString(((c__eprint)c__eprint.GetCurrentApplication()).gs_path + new PBString(@"\app.ini"), new PBString(@"print"), new PBString(@"quickhelp"), new PBString(@"0"));
			}
			else
			{
                // Same file, section and key as the checked branch, with only the value differing.
                PBSystemFunctions.SetProfileString(((c__eprint)c__eprint.GetCurrentApplication()).gs_path + new PBString(@"\app.ini"), new PBString(@"print"), new PBString(@"quickhelp"), new PBString(@"1"));
			}
			// Always returns 0 whichever branch ran.
			return new PBLong(0) ;
		}
		
		// Subscribes `clicked` to `ClickedEvent` before `OnInitialUpdate`, so the handler is in
		// place once the control is live.
		private void _init()
		{
			this.Y = new PBInt(1492) ;
			this.Width = new PBInt(562) ;
			this.Height = new PBInt(96) ;
			this.TextSize = new PBInt(-9) ;
			this.Weight = new PBInt(400) ;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSICharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString(@"Arial") ;
			this.TextColor = new PBLong(16711680) ;
			this.BackColor = new PBLong(67108864) ;
			this.Text = new PBString(@"下次启动不再显示") ;
			// Without this subscription the override would not run on click and the ini flag would
			// never be written.
			this.ClickedEvent += new PBM_EventHandler(this.clicked);;
			this.OnInitialUpdate() ;
		}
		
		public c__cbx_show()
		{
			this._init() ;
		}
	}
	
	// Confirm button at X 1824, Y 1492. With width 343 it reaches 2167, on the same bottom row as
	// the check box.
	[PBFieldInfoCollection(new object[]{"X",1824,typeof(PBInt),"Y",1492,typeof(PBInt),"Width",343,typeof(PBInt),"Height",104,typeof(PBInt),"TabOrder",10,typeof(PBInt),"TextSize",- 9,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"Text",@"确定",typeof(PBString),"Default",true,typeof(PBBoolean)})]
	public class c__cb_ok: Sybase.PowerBuilder.Win.PBCommandButton
	{
		
		// Closes the owning window. `destroy` then releases the child controls.
		[PBEvent(@"clicked")]
		[PBEventToken(PBEventTokens.I8)]
		public override PBLong clicked () 
		{
			PBLong  li_ret = PBLong.DefaultValue ;
			// `Parent` is cast to this window's class, which holds because `create` passes this
			// window as parent to `CreateInstance`.
			PBSystemFunctions.Close((c__w_quickhelp)this.Parent) ;
			return new PBLong(0) ;
		}
		
		private void _init()
		{
			this.X = new PBInt(1824) ;
			this.Y = new PBInt(1492) ;
			this.Width = new PBInt(343) ;
			this.Height = new PBInt(104) ;
			// The only control given a `TabOrder`, so it is the single keyboard stop among these
			// controls.
			this.TabOrder = new PBInt(10) ;
			this.TextSize = new PBInt(-9) ;
			this.Weight = new PBInt(400) ;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSICharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString(@"Arial") ;
			this.Text = new PBString(@"确定") ;
			// As the default button, pressing Enter triggers its click and closes the window.
			this.Default = new PBBoolean(true) ;
			this.ClickedEvent += new PBM_EventHandler(this.clicked);;
			this.OnInitialUpdate() ;
		}
		
		public c__cb_ok()
		{
			this._init() ;
		}
	}
	
	// Title caption at the top, with a larger font (`TextSize` -12) than the step captions (-10)
	// and a `TextColor` of 255.
	[PBFieldInfoCollection(new object[]{"Width",549,typeof(PBInt),"Height",92,typeof(PBInt),"TextSize",- 12,typeof(PBInt),"Weight",400,typeof(PBInt),"FaceName",@"Arial",typeof(PBString),"TextColor",255,typeof(PBInt),"BackColor",67108864,typeof(PBLong),"Text",@"操作流程说明：",typeof(PBString),"FocusRectangle",false,typeof(PBBoolean)})]
	public class c__st_1: Sybase.PowerBuilder.Win.PBStaticText
	{
		private void _init()
		{
			this.Width = new PBInt(549) ;
			this.Height = new PBInt(92) ;
			this.TextSize = new PBInt(-12) ;
			this.Weight = new PBInt(400) ;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSICharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString(@"Arial") ;
			// The colour is built as a `PBInt` and cast to `PBLong`, matching the `PBInt` type the
			// attribute above records for `TextColor`.
			this.TextColor = (PBLong) new PBInt(255) ;
			this.BackColor = new PBLong(67108864) ;
			this.Text = new PBString(@"操作流程说明：") ;
			this.FocusRectangle = new PBBoolean(false) ;
			this.OnInitialUpdate() ;
		}
		
		public c__st_1()
		{
			this._init() ;
		}
	}
	
	// Top separator. Every line runs horizontally from X 9 to 2299 with `BeginY` equal to `EndY`,
	// thickness 4 and the same colour value.
	[PBFieldInfoCollection(new object[]{"LineColor",134217859,typeof(PBLong),"LineThickness",4,typeof(PBInt),"BeginX",9,typeof(PBInt),"BeginY",324,typeof(PBInt),"EndX",2299,typeof(PBInt),"EndY",324,typeof(PBInt)})]
	public class c__ln_1: Sybase.PowerBuilder.Win.PBLine
	{
		private void _init()
		{
			// The colour and style are repeated in each line class. A change meant for every
			// separator must be made in all six.
			this.LineColor = new PBLong(134217859) ;
			this.LineStyle = new PBLineStyleValue(PBLineStyle.Continuous);
			this.LineThickness = new PBInt(4) ;
			this.BeginX = new PBInt(9) ;
			this.BeginY = new PBInt(324) ;
			this.EndX = new PBInt(2299) ;
			this.EndY = new PBInt(324) ;
			this.OnInitialUpdate() ;
		}
		
		public c__ln_1()
		{
			this._init() ;
		}
	}
	
	// Separator at Y 564, between the step-two and step-three rows.
	[PBFieldInfoCollection(new object[]{"LineColor",134217859,typeof(PBLong),"LineThickness",4,typeof(PBInt),"BeginX",9,typeof(PBInt),"BeginY",564,typeof(PBInt),"EndX",2299,typeof(PBInt),"EndY",564,typeof(PBInt)})]
	public class c__ln_3: Sybase.PowerBuilder.Win.PBLine
	{
		private void _init()
		{
			this.LineColor = new PBLong(134217859) ;
			this.LineStyle = new PBLineStyleValue(PBLineStyle.Continuous);
			this.LineThickness = new PBInt(4) ;
			this.BeginX = new PBInt(9) ;
			this.BeginY = new PBInt(564) ;
			this.EndX = new PBInt(2299) ;
			this.EndY = new PBInt(564) ;
			this.OnInitialUpdate() ;
		}
		
		public c__ln_3()
		{
			this._init() ;
		}
	}
	
	// Separator at Y 780, between steps three and four.
	[PBFieldInfoCollection(new object[]{"LineColor",134217859,typeof(PBLong),"LineThickness",4,typeof(PBInt),"BeginX",9,typeof(PBInt),"BeginY",780,typeof(PBInt),"EndX",2299,typeof(PBInt),"EndY",780,typeof(PBInt)})]
	public class c__ln_4: Sybase.PowerBuilder.Win.PBLine
	{
		private void _init()
		{
			this.LineColor = new PBLong(134217859) ;
			this.LineStyle = new PBLineStyleValue(PBLineStyle.Continuous);
			this.LineThickness = new PBInt(4) ;
			this.BeginX = new PBInt(9) ;
			this.BeginY = new PBInt(780) ;
			this.EndX = new PBInt(2299) ;
			this.EndY = new PBInt(780) ;
			this.OnInitialUpdate() ;
		}
		
		public c__ln_4()
		{
			this._init() ;
		}
	}
	
	// Separator at Y 964, between steps four and five.
	[PBFieldInfoCollection(new object[]{"LineColor",134217859,typeof(PBLong),"LineThickness",4,typeof(PBInt),"BeginX",9,typeof(PBInt),"BeginY",964,typeof(PBInt),"EndX",2299,typeof(PBInt),"EndY",964,typeof(PBInt)})]
	public class c__ln_5: Sybase.PowerBuilder.Win.PBLine
	{
		private void _init()
		{
			this.LineColor = new PBLong(134217859) ;
			this.LineStyle = new PBLineStyleValue(PBLineStyle.Continuous);
			this.LineThickness = new PBInt(4) ;
			this.BeginX = new PBInt(9) ;
			this.BeginY = new PBInt(964) ;
			this.EndX = new PBInt(2299) ;
			this.EndY = new PBInt(964) ;
			this.OnInitialUpdate() ;
		}
		
		public c__ln_5()
		{
			this._init() ;
		}
	}
	
	// Separator at Y 1184, between steps five and six.
	[PBFieldInfoCollection(new object[]{"LineColor",134217859,typeof(PBLong),"LineThickness",4,typeof(PBInt),"BeginX",9,typeof(PBInt),"BeginY",1184,typeof(PBInt),"EndX",2299,typeof(PBInt),"EndY",1184,typeof(PBInt)})]
	public class c__ln_6: Sybase.PowerBuilder.Win.PBLine
	{
		private void _init()
		{
			this.LineColor = new PBLong(134217859) ;
			this.LineStyle = new PBLineStyleValue(PBLineStyle.Continuous);
			this.LineThickness = new PBInt(4) ;
			this.BeginX = new PBInt(9) ;
			this.BeginY = new PBInt(1184) ;
			this.EndX = new PBInt(2299) ;
			this.EndY = new PBInt(1184) ;
			this.OnInitialUpdate() ;
		}
		
		public c__ln_6()
		{
			this._init() ;
		}
	}
	
	// Lowest separator at Y 1364, closing the step-six row above the check box and button at Y
	// 1492.
	[PBFieldInfoCollection(new object[]{"LineColor",134217859,typeof(PBLong),"LineThickness",4,typeof(PBInt),"BeginX",9,typeof(PBInt),"BeginY",1364,typeof(PBInt),"EndX",2299,typeof(PBInt),"EndY",1364,typeof(PBInt)})]
	public class c__ln_7: Sybase.PowerBuilder.Win.PBLine
	{
		private void _init()
		{
			this.LineColor = new PBLong(134217859) ;
			this.LineStyle = new PBLineStyleValue(PBLineStyle.Continuous);
			this.LineThickness = new PBInt(4) ;
			this.BeginX = new PBInt(9) ;
			this.BeginY = new PBInt(1364) ;
			this.EndX = new PBInt(2299) ;
			this.EndY = new PBInt(1364) ;
			this.OnInitialUpdate() ;
		}
		
		public c__ln_7()
		{
			this._init() ;
		}
	}
}

/*
 * A Windows form collects a Taobao open-platform App Key and App Secret, checks them against the
 * Taobao REST gateway, and passes them on to a second window for authorization. When the form
 * opens, the two edit boxes are filled from application globals and the first tab's embedded
 * browser loads the app-creation page. The verify button trims both edits into the as_app_key and
 * as_sign fields and calls check_appkey, which signs and posts a seller query. Only if that query
 * does not return -1 are the values written back to the globals. The authorize button checks the
 * edits on its own, closes this window and opens w_session2 with both strings, while Cancel closes
 * the form with the return value "C".
 */
using System;
using System.Drawing;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroupAttribute("w_session_20120726", PBGroupType.WINDOW, @"d:\fprint\linktaobao.pbl", null)]
[PBFieldInfoCollectionAttribute("Width", 4233, typeof(PBInt), "Height", 2788, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "建商家后台系统应用", typeof(PBString), "BackColor", 134217752, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
public partial class c__w_session_20120726: PBWindow {
	/// <summary>
	/// Each of these 14 child controls is created in create, listed in the Control array, and
	/// released in destroy. The nested handlers reach their siblings by downcasting Parent to this
	/// window.
	/// </summary>
	public c__p_2 p_2;
	public c__st_4 st_4;
	public c__st_1 st_1;
	public c__tab_1 tab_1;
	public c__cb_1 cb_1;
	public c__st_12 st_12;
	public c__sle_sign sle_sign;
	public c__st_3 st_3;
	public c__cb_exit cb_exit;
	public c__cb_ok cb_ok;
	public c__p_1 p_1;
	public c__sle_appkey sle_appkey;
	public c__st_2 st_2;
	public c__gb_1 gb_1;

	/// <summary>
	/// Creates the children in declaration order and then registers them with the window. The array
	/// bounds {1, 14} must match the 14 elements listed, so adding or removing a control means
	/// changing the field list, this array and destroy together.
	/// </summary>
	[PBEventAttribute("create")]
	public override void create() {
		this.p_2 = (c__p_2)this.CreateInstance(this, "c__p_2");
		this.st_4 = (c__st_4)this.CreateInstance(this, "c__st_4");
		this.st_1 = (c__st_1)this.CreateInstance(this, "c__st_1");
		this.tab_1 = (c__tab_1)this.CreateInstance(this, "c__tab_1");
		this.cb_1 = (c__cb_1)this.CreateInstance(this, "c__cb_1");
		this.st_12 = (c__st_12)this.CreateInstance(this, "c__st_12");
		this.sle_sign = (c__sle_sign)this.CreateInstance(this, "c__sle_sign");
		this.st_3 = (c__st_3)this.CreateInstance(this, "c__st_3");
		this.cb_exit = (c__cb_exit)this.CreateInstance(this, "c__cb_exit");
		this.cb_ok = (c__cb_ok)this.CreateInstance(this, "c__cb_ok");
		this.p_1 = (c__p_1)this.CreateInstance(this, "c__p_1");
		this.sle_appkey = (c__sle_appkey)this.CreateInstance(this, "c__sle_appkey");
		this.st_2 = (c__st_2)this.CreateInstance(this, "c__st_2");
		this.gb_1 = (c__gb_1)this.CreateInstance(this, "c__gb_1");
		// base.Control is the inherited control array. AssignFrom replaces its contents with the
		// bounded array built on the next line.
		var arr = base.Control;
		arr.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {1, 14}),
			new PBDragObject[] {this.p_2, this.st_4, this.st_1, this.tab_1, this.cb_1, this.st_12, this.sle_sign, this.st_3, this.cb_exit, this.cb_ok, this.p_1, this.sle_appkey, this.st_2, this.gb_1}));
	}

	/// <summary>
	/// Releases through the session every child that create instantiated, one DestroyObject call
	/// per field. The nested tab and page classes release their own children in their own destroy
	/// events.
	/// </summary>
	[PBEventAttribute("destroy")]
	public override void destroy() {
		PBSession.CurrentSession.DestroyObject(this.p_2);
		PBSession.CurrentSession.DestroyObject(this.st_4);
		PBSession.CurrentSession.DestroyObject(this.st_1);
		PBSession.CurrentSession.DestroyObject(this.tab_1);
		PBSession.CurrentSession.DestroyObject(this.cb_1);
		PBSession.CurrentSession.DestroyObject(this.st_12);
		PBSession.CurrentSession.DestroyObject(this.sle_sign);
		PBSession.CurrentSession.DestroyObject(this.st_3);
		PBSession.CurrentSession.DestroyObject(this.cb_exit);
		PBSession.CurrentSession.DestroyObject(this.cb_ok);
		PBSession.CurrentSession.DestroyObject(this.p_1);
		PBSession.CurrentSession.DestroyObject(this.sle_appkey);
		PBSession.CurrentSession.DestroyObject(this.st_2);
		PBSession.CurrentSession.DestroyObject(this.gb_1);
	}

	#region open event
	/// <summary>
	/// Seeds the edits from the application object, so credentials saved by an earlier successful
	/// verify reappear. It then sends the first tab's browser to the app-creation page and moves
	/// focus there. It always returns 0.
	/// </summary>
	[PBEventAttribute("open")]
	[PBEventTokenAttribute(PBEventTokens.open)]
	public override PBLong open() {
		this.sle_appkey.Text = c__eprint.GetCurrentApplication().gs_app_key;
		this.sle_sign.Text = c__eprint.GetCurrentApplication().gs_sign;
		// The OLE control's Object is the automation object of the hosted browser. "navigate" is
		// called by name with an argument count of 1 and a one-element argument array holding the
		// URL.
		PBOmObject lpo_web = this.tab_1.tabpage_1.ole_webbrowser.Object;
		lpo_web.__invoke_method(new PBString("navigate"), new PBUInt(1), new PBUnboundedAnyArray(new PBAny[] {new PBString(@"http://my.open.taobao.com/common/create_app.htm")}), PBBoolean.True) ;
		this.tab_1.tabpage_1.ole_webbrowser.SetFocus();
		return new PBLong(0);
	}
	#endregion

	#region as_app_key
	/// <summary>
	/// Set only by cb_ok's clicked event, to the trimmed App Key text. check_appkey reads it when
	/// building the app_key parameter, and cb_ok copies it into gs_app_key after a successful
	/// check.
	/// </summary>
	[PBVariableAttribute(VariableTypeKind.INSTANCEVARIABLE, "as_app_key", null, "w_session_20120726", null, null, PBModifier.None, "")]
	public PBString as_app_key = PBString.DefaultValue;
	#endregion

	#region as_sign
	/// <summary>
	/// Set by cb_ok's clicked event to the trimmed App Secret text. check_appkey wraps it around
	/// the signature input as both prefix and suffix, and after success cb_ok copies it into
	/// gs_sign.
	/// </summary>
	[PBVariableAttribute(VariableTypeKind.INSTANCEVARIABLE, "as_sign", null, "w_session_20120726", null, null, PBModifier.None, "")]
	public PBString as_sign = PBString.DefaultValue;
	#endregion

	public c__w_session_20120726() {
		_init();
	}

	#region 创建Picture控件的类
	/// <summary>
	/// Picture control with a fixed position and size. Its _init repeats the values recorded in the
	/// attribute and calls OnInitialUpdate only after all of them are set.
	/// </summary>
	[PBFieldInfoCollectionAttribute("X", 608, typeof(PBInt), "Y", 432, typeof(PBInt), "Width", 544, typeof(PBInt), "Height", 64, typeof(PBInt), "PictureName", "Prior!", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__p_2: PBPicture {
		protected void _init() {
			this.X = new PBInt(608);
			this.Y = new PBInt(432);
			this.Width = new PBInt(544);
			this.Height = new PBInt(64);
			this.PictureName = new PBString("Prior!");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__p_2() {
			_init();
		}
	}
	#endregion

	#region 创建StaticText控件的类
	/// <summary>
	/// Label whose text points the user to the video demonstration. The class attaches no event, so
	/// clicking the label does nothing in the shown code, and the demo plays only when the tab is
	/// switched.
	/// </summary>
	[PBFieldInfoCollectionAttribute("X", 1175, typeof(PBInt), "Y", 428, typeof(PBInt), "Width", 640, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 134217752, typeof(PBLong), "Text", "不会操作看这里视频演示", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_4: PBStaticText {
		protected void _init() {
			this.X = new PBInt(1175);
			this.Y = new PBInt(428);
			this.Width = new PBInt(640);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("不会操作看这里视频演示");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_4() {
			_init();
		}
	}
	#endregion

	#region 创建StaticText控件的类
	/// <summary>
	/// Label noting that the first app creation needs an SMS verification code and an email
	/// verification code for security checking. It is laid out on the same row as st_4, at Y 428.
	/// </summary>
	[PBFieldInfoCollectionAttribute("X", 1925, typeof(PBInt), "Y", 428, typeof(PBInt), "Width", 1774, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 255, typeof(PBInt), "BackColor", 134217752, typeof(PBLong), "Text", "注：第一次建应用，需要发送短信验证码和email验证码，进行安全验证", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_1: PBStaticText {
		protected void _init() {
			this.X = new PBInt(1925);
			this.Y = new PBInt(428);
			this.Width = new PBInt(1774);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(255);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("注：第一次建应用，需要发送短信验证码和email验证码，进行安全验证");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_1() {
			_init();
		}
	}
	#endregion

	#region 创建Tab控件的类
	[PBFieldInfoCollectionAttribute("Y", 420, typeof(PBInt), "Width", 4229, typeof(PBInt), "Height", 2280, typeof(PBInt), "TabOrder", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "BackColor", 134217752, typeof(PBLong), "RaggedRight", true, typeof(PBBoolean), "FocusOnButtonDown", true, typeof(PBBoolean), "SelectedTab", 1, typeof(PBInt))]
	public partial class c__tab_1: PBTab {
		/// <summary>
		/// The two pages that tab_1's create instantiates. tabpage_1 holds the browser used by the
		/// window's open event, and tabpage_2 holds ole_bbd, which selectionchanged loads.
		/// </summary>
		public c__tabpage_1 tabpage_1;
		public c__tabpage_2 tabpage_2;

		#region 创建UserObject控件的类
		[PBFieldInfoCollectionAttribute("X", 18, typeof(PBInt), "Y", 108, typeof(PBInt), "Width", 4192, typeof(PBInt), "Height", 2156, typeof(PBInt), "BackColor", 134217752, typeof(PBLong), "Text", "创建应用", typeof(PBString), "TabTextColor", 33554432, typeof(PBLong), "TabBackColor", 134217752, typeof(PBLong), "PictureMaskColor", 536870912, typeof(PBLong))]
		public partial class c__tabpage_1: PBUserObject {
			#region 创建OleCustomControl控件的类
			/// <summary>
			/// Browser control on the first tab. It has no X value, and its width of 4183 nearly
			/// fills the 4192-wide page.
			/// </summary>
			[PBFieldInfoCollectionAttribute("Y", 16, typeof(PBInt), "Width", 4183, typeof(PBInt), "Height", 2124, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "Border", false, typeof(PBBoolean), "FocusRectangle", false, typeof(PBBoolean), "BinaryKey", "w_session_20120726.win", typeof(PBString), "TextSize", -12, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Tahoma", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
			public class c__ole_webbrowser: PBOleCustomControl {
				#region 以下Event方法没有被实现
				/// <summary>
				/// Every event in this region has an empty body and carries PBNoImplement. The
				/// window therefore reacts to none of the browser's navigation, download, title or
				/// error events; the page simply shows whatever it loads.
				/// </summary>
				[PBEventAttribute("statustextchange")]
				[PBNoImplementAttribute]
				public virtual void statustextchange(PBString text) {}

				[PBEventAttribute("progresschange")]
				[PBNoImplementAttribute]
				public virtual void progresschange(PBLong progress,PBLong progressmax) {}

				[PBEventAttribute("commandstatechange")]
				[PBNoImplementAttribute]
				public virtual void commandstatechange(PBLong command,PBBoolean enable) {}

				[PBEventAttribute("downloadbegin")]
				[PBNoImplementAttribute]
				public virtual void downloadbegin() {}

				[PBEventAttribute("downloadcomplete")]
				[PBNoImplementAttribute]
				public virtual void downloadcomplete() {}

				[PBEventAttribute("titlechange")]
				[PBNoImplementAttribute]
				public virtual void titlechange(PBString text) {}

				[PBEventAttribute("propertychange")]
				[PBNoImplementAttribute]
				public virtual void propertychange(PBString szproperty) {}

				[PBEventAttribute("beforenavigate2")]
				[PBNoImplementAttribute]
				public virtual void beforenavigate2(PBOleObject pdisp,PBAny url,PBAny flags,PBAny targetframename,PBAny postdata,PBAny headers,ref PBBoolean cancel) {}

				[PBEventAttribute("newwindow1")]
				[PBNoImplementAttribute]
				public virtual void newwindow1<T0>(ref T0 ppdisp,ref PBBoolean cancel) where T0:PBOleObject  {}

				[PBEventAttribute("navigatecomplete2")]
				[PBNoImplementAttribute]
				public virtual void navigatecomplete2(PBOleObject pdisp,PBAny url) {}

				[PBEventAttribute("documentcomplete")]
				[PBNoImplementAttribute]
				public virtual void documentcomplete(PBOleObject pdisp,PBAny url) {}

				[PBEventAttribute("onquit")]
				[PBNoImplementAttribute]
				public virtual void onquit() {}

				[PBEventAttribute("onvisible")]
				[PBNoImplementAttribute]
				public virtual void onvisible(PBBoolean ocx_visible) {}

				[PBEventAttribute("ontoolbar")]
				[PBNoImplementAttribute]
				public virtual void ontoolbar(PBBoolean toolbar) {}

				[PBEventAttribute("onmenubar")]
				[PBNoImplementAttribute]
				public virtual void onmenubar(PBBoolean menubar) {}

				[PBEventAttribute("onstatusbar")]
				[PBNoImplementAttribute]
				public virtual void onstatusbar(PBBoolean statusbar) {}

				[PBEventAttribute("onfullscreen")]
				[PBNoImplementAttribute]
				public virtual void onfullscreen(PBBoolean fullscreen) {}

				[PBEventAttribute("ontheatermode")]
				[PBNoImplementAttribute]
				public virtual void ontheatermode(PBBoolean theatermode) {}

				[PBEventAttribute("windowsetresizable")]
				[PBNoImplementAttribute]
				public virtual void windowsetresizable(PBBoolean resizable) {}

				[PBEventAttribute("windowsetleft")]
				[PBNoImplementAttribute]
				public virtual void windowsetleft(PBLong left) {}

				[PBEventAttribute("windowsettop")]
				[PBNoImplementAttribute]
				public virtual void windowsettop(PBLong top) {}

				[PBEventAttribute("windowsetwidth")]
				[PBNoImplementAttribute]
				public virtual void windowsetwidth(PBLong ocx_width) {}

				[PBEventAttribute("windowsetheight")]
				[PBNoImplementAttribute]
				public virtual void windowsetheight(PBLong ocx_height) {}

				[PBEventAttribute("windowclosing")]
				[PBNoImplementAttribute]
				public virtual void windowclosing(PBBoolean ischildwindow,ref PBBoolean cancel) {}

				[PBEventAttribute("clienttohostwindow")]
				[PBNoImplementAttribute]
				public virtual void clienttohostwindow(ref PBLong cx,ref PBLong cy) {}

				[PBEventAttribute("setsecurelockicon")]
				[PBNoImplementAttribute]
				public virtual void setsecurelockicon(PBLong securelockicon) {}

				[PBEventAttribute("filedownload")]
				[PBNoImplementAttribute]
				public virtual void filedownload(ref PBBoolean cancel) {}

				[PBEventAttribute("navigateerror")]
				[PBNoImplementAttribute]
				public virtual void navigateerror(PBOleObject pdisp,PBAny url,PBAny frame,PBAny statuscode,ref PBBoolean cancel) {}

				[PBEventAttribute("printtemplateinstantiation")]
				[PBNoImplementAttribute]
				public virtual void printtemplateinstantiation(PBOleObject pdisp) {}

				[PBEventAttribute("printtemplateteardown")]
				[PBNoImplementAttribute]
				public virtual void printtemplateteardown(PBOleObject pdisp) {}

				[PBEventAttribute("updatepagestatus")]
				[PBNoImplementAttribute]
				public virtual void updatepagestatus(PBOleObject pdisp,PBAny npage,PBAny fdone) {}

				[PBEventAttribute("privacyimpactedstatechange")]
				[PBNoImplementAttribute]
				public virtual void privacyimpactedstatechange(PBBoolean bimpacted) {}
				#endregion

				/// <summary>
				/// Sets the control's position, size, tab order, OLE storage key and font, and
				/// finishes with OnInitialUpdate.
				/// </summary>
				protected void _init() {
					this.Y = new PBInt(16);
					this.Width = new PBInt(4183);
					this.Height = new PBInt(2124);
					this.TabOrder = new PBInt(30);
					this.Border = new PBBoolean(false);
					this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.LOWERED);
					this.FocusRectangle = new PBBoolean(false);
					this.BinaryKey = new PBString("w_session_20120726.win");
					this.TextSize = new PBInt(-12);
					this.Weight = new PBInt(400);
					this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
					this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
					this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
					this.FaceName = new PBString("Tahoma");
					this.TextColor = new PBLong(33554432);
					OnInitialUpdate();
				}
				/// <summary>
				/// _clsid is assigned before _init, so the class id is already in place when _init
				/// reaches OnInitialUpdate.
				/// </summary>
				public c__ole_webbrowser() {
					_clsid = "{8856F961-340A-11D0-A96B-00C04FD705A2}";
					_init();
				}
			}
			#endregion

			/// <summary>
			/// Reached from the window's open event as tab_1.tabpage_1.ole_webbrowser.
			/// </summary>
			public c__ole_webbrowser ole_webbrowser;

			/// <summary>
			/// The page has a single child, so the bounds are {1, 1}.
			/// </summary>
			[PBEventAttribute("create")]
			public override void create() {
				this.ole_webbrowser = (c__ole_webbrowser)this.CreateInstance(this, "c__ole_webbrowser");
				var arr = base.Control;
				arr.AssignFrom(new PBBoundedArray(typeof(c__ole_webbrowser), new PBArray.ArrayBounds(new int[] {1, 1}),
					new c__ole_webbrowser[] {this.ole_webbrowser}));
			}

			/// <summary>
			/// Releases the one browser control that create made.
			/// </summary>
			[PBEventAttribute("destroy")]
			public override void destroy() {
				PBSession.CurrentSession.DestroyObject(this.ole_webbrowser);
			}

			/// <summary>
			/// Construction only runs _init. Child controls appear later, when the framework fires
			/// the create event.
			/// </summary>
			public c__tabpage_1() {
				_init();
			}
		}
		#endregion

		#region 创建UserObject控件的类
		[PBFieldInfoCollectionAttribute("X", 18, typeof(PBInt), "Y", 108, typeof(PBInt), "Width", 4192, typeof(PBInt), "Height", 2156, typeof(PBInt), "BackColor", 134217752, typeof(PBLong), "Text", "视频演示", typeof(PBString), "TabTextColor", 134217857, typeof(PBLong), "TabBackColor", 134217752, typeof(PBLong), "PictureMaskColor", 536870912, typeof(PBLong))]
		public partial class c__tabpage_2: PBUserObject {
			#region 创建OleCustomControl控件的类
			/// <summary>
			/// Uses the same class id and the same BinaryKey as ole_webbrowser, but BinaryIndex 1.
			/// </summary>
			[PBFieldInfoCollectionAttribute("X", 14, typeof(PBInt), "Y", 24, typeof(PBInt), "Width", 4155, typeof(PBInt), "Height", 2132, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "Border", false, typeof(PBBoolean), "FocusRectangle", false, typeof(PBBoolean), "BinaryKey", "w_session_20120726.win", typeof(PBString), "BinaryIndex", 1, typeof(PBInt), "TextSize", -12, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Tahoma", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
			public class c__ole_bbd: PBOleCustomControl {
				#region 以下Event方法没有被实现
				/// <summary>
				/// As on the first page, every browser event here is an empty stub marked
				/// PBNoImplement, so load completion or failure of the demo file is not observed.
				/// </summary>
				[PBEventAttribute("statustextchange")]
				[PBNoImplementAttribute]
				public virtual void statustextchange(PBString text) {}

				[PBEventAttribute("progresschange")]
				[PBNoImplementAttribute]
				public virtual void progresschange(PBLong progress,PBLong progressmax) {}

				[PBEventAttribute("commandstatechange")]
				[PBNoImplementAttribute]
				public virtual void commandstatechange(PBLong command,PBBoolean enable) {}

				[PBEventAttribute("downloadbegin")]
				[PBNoImplementAttribute]
				public virtual void downloadbegin() {}

				[PBEventAttribute("downloadcomplete")]
				[PBNoImplementAttribute]
				public virtual void downloadcomplete() {}

				[PBEventAttribute("titlechange")]
				[PBNoImplementAttribute]
				public virtual void titlechange(PBString text) {}

				[PBEventAttribute("propertychange")]
				[PBNoImplementAttribute]
				public virtual void propertychange(PBString szproperty) {}

				[PBEventAttribute("beforenavigate2")]
				[PBNoImplementAttribute]
				public virtual void beforenavigate2(PBOleObject pdisp,PBAny url,PBAny flags,PBAny targetframename,PBAny postdata,PBAny headers,ref PBBoolean cancel) {}

				[PBEventAttribute("newwindow1")]
				[PBNoImplementAttribute]
				public virtual void newwindow1<T0>(ref T0 ppdisp,ref PBBoolean cancel) where T0:PBOleObject  {}

				[PBEventAttribute("navigatecomplete2")]
				[PBNoImplementAttribute]
				public virtual void navigatecomplete2(PBOleObject pdisp,PBAny url) {}

				[PBEventAttribute("documentcomplete")]
				[PBNoImplementAttribute]
				public virtual void documentcomplete(PBOleObject pdisp,PBAny url) {}

				[PBEventAttribute("onquit")]
				[PBNoImplementAttribute]
				public virtual void onquit() {}

				[PBEventAttribute("onvisible")]
				[PBNoImplementAttribute]
				public virtual void onvisible(PBBoolean ocx_visible) {}

				[PBEventAttribute("ontoolbar")]
				[PBNoImplementAttribute]
				public virtual void ontoolbar(PBBoolean toolbar) {}

				[PBEventAttribute("onmenubar")]
				[PBNoImplementAttribute]
				public virtual void onmenubar(PBBoolean menubar) {}

				[PBEventAttribute("onstatusbar")]
				[PBNoImplementAttribute]
				public virtual void onstatusbar(PBBoolean statusbar) {}

				[PBEventAttribute("onfullscreen")]
				[PBNoImplementAttribute]
				public virtual void onfullscreen(PBBoolean fullscreen) {}

				[PBEventAttribute("ontheatermode")]
				[PBNoImplementAttribute]
				public virtual void ontheatermode(PBBoolean theatermode) {}

				[PBEventAttribute("windowsetresizable")]
				[PBNoImplementAttribute]
				public virtual void windowsetresizable(PBBoolean resizable) {}

				[PBEventAttribute("windowsetleft")]
				[PBNoImplementAttribute]
				public virtual void windowsetleft(PBLong left) {}

				[PBEventAttribute("windowsettop")]
				[PBNoImplementAttribute]
				public virtual void windowsettop(PBLong top) {}

				[PBEventAttribute("windowsetwidth")]
				[PBNoImplementAttribute]
				public virtual void windowsetwidth(PBLong ocx_width) {}

				[PBEventAttribute("windowsetheight")]
				[PBNoImplementAttribute]
				public virtual void windowsetheight(PBLong ocx_height) {}

				[PBEventAttribute("windowclosing")]
				[PBNoImplementAttribute]
				public virtual void windowclosing(PBBoolean ischildwindow,ref PBBoolean cancel) {}

				[PBEventAttribute("clienttohostwindow")]
				[PBNoImplementAttribute]
				public virtual void clienttohostwindow(ref PBLong cx,ref PBLong cy) {}

				[PBEventAttribute("setsecurelockicon")]
				[PBNoImplementAttribute]
				public virtual void setsecurelockicon(PBLong securelockicon) {}

				[PBEventAttribute("filedownload")]
				[PBNoImplementAttribute]
				public virtual void filedownload(ref PBBoolean cancel) {}

				[PBEventAttribute("navigateerror")]
				[PBNoImplementAttribute]
				public virtual void navigateerror(PBOleObject pdisp,PBAny url,PBAny frame,PBAny statuscode,ref PBBoolean cancel) {}

				[PBEventAttribute("printtemplateinstantiation")]
				[PBNoImplementAttribute]
				public virtual void printtemplateinstantiation(PBOleObject pdisp) {}

				[PBEventAttribute("printtemplateteardown")]
				[PBNoImplementAttribute]
				public virtual void printtemplateteardown(PBOleObject pdisp) {}

				[PBEventAttribute("updatepagestatus")]
				[PBNoImplementAttribute]
				public virtual void updatepagestatus(PBOleObject pdisp,PBAny npage,PBAny fdone) {}

				[PBEventAttribute("privacyimpactedstatechange")]
				[PBNoImplementAttribute]
				public virtual void privacyimpactedstatechange(PBBoolean bimpacted) {}
				#endregion

				/// <summary>
				/// Sets the second browser's layout and OLE storage values; unlike the first
				/// browser, it also has X 14 and BinaryIndex 1.
				/// </summary>
				protected void _init() {
					this.X = new PBInt(14);
					this.Y = new PBInt(24);
					this.Width = new PBInt(4155);
					this.Height = new PBInt(2132);
					this.TabOrder = new PBInt(20);
					this.Border = new PBBoolean(false);
					this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.LOWERED);
					this.FocusRectangle = new PBBoolean(false);
					this.BinaryKey = new PBString("w_session_20120726.win");
					this.BinaryIndex = new PBInt(1);
					this.TextSize = new PBInt(-12);
					this.Weight = new PBInt(400);
					this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
					this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
					this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
					this.FaceName = new PBString("Tahoma");
					this.TextColor = new PBLong(33554432);
					OnInitialUpdate();
				}
				/// <summary>
				/// As with ole_webbrowser, the class id is set before _init runs.
				/// </summary>
				public c__ole_bbd() {
					_clsid = "{8856F961-340A-11D0-A96B-00C04FD705A2}";
					_init();
				}
			}
			#endregion

			/// <summary>
			/// Navigated by tab_1.selectionchanged each time the selected tab changes.
			/// </summary>
			public c__ole_bbd ole_bbd;

			/// <summary>
			/// A single child, with bounds {1, 1}, the same pattern as tabpage_1.
			/// </summary>
			[PBEventAttribute("create")]
			public override void create() {
				this.ole_bbd = (c__ole_bbd)this.CreateInstance(this, "c__ole_bbd");
				var arr = base.Control;
				arr.AssignFrom(new PBBoundedArray(typeof(c__ole_bbd), new PBArray.ArrayBounds(new int[] {1, 1}),
					new c__ole_bbd[] {this.ole_bbd}));
			}

			/// <summary>
			/// Frees the single ole_bbd control.
			/// </summary>
			[PBEventAttribute("destroy")]
			public override void destroy() {
				PBSession.CurrentSession.DestroyObject(this.ole_bbd);
			}

			public c__tabpage_2() {
				_init();
			}
		}
		#endregion

		/// <summary>
		/// Builds both pages, with tabpage_1 listed first to match bounds 1 to 2. The class
		/// attribute sets SelectedTab to 1, so the creation page is the one shown first.
		/// </summary>
		[PBEventAttribute("create")]
		public override void create() {
			this.tabpage_1 = (c__tabpage_1)this.CreateInstance(this, "c__tabpage_1");
			this.tabpage_2 = (c__tabpage_2)this.CreateInstance(this, "c__tabpage_2");
			var arr = base.Control;
			arr.AssignFrom(new PBBoundedArray(typeof(PBUserObject), new PBArray.ArrayBounds(new int[] {1, 2}),
				new PBUserObject[] {this.tabpage_1, this.tabpage_2}));
		}

		/// <summary>
		/// Releases both pages; each page's own destroy releases its browser.
		/// </summary>
		[PBEventAttribute("destroy")]
		public override void destroy() {
			PBSession.CurrentSession.DestroyObject(this.tabpage_1);
			PBSession.CurrentSession.DestroyObject(this.tabpage_2);
		}

		#region tab_1.selectionchanged event
		/// <summary>
		/// Runs on any tab change and ignores oldindex and newindex, so the demo file is sent to
		/// ole_bbd again even when the user switches back to the first page. It always returns 0.
		/// </summary>
		[PBEventAttribute("selectionchanged")]
		[PBEventTokenAttribute(PBEventTokens.selectionchanged)]
		public override PBLong selectionchanged(PBInt oldindex,PBInt newindex) {
			// Parent of the tab is the window, and the downcast is needed to reach the sibling
			// page's control.
			PBOmObject lpo_bbd = this.Parent.DowncastTo<c__w_session_20120726>().tab_1.tabpage_2.ole_bbd.Object;
			// The file path is gs_path followed by "\bbd.swf". For example, a gs_path of "C:\app"
			// gives "C:\app\bbd.swf".
			lpo_bbd.__invoke_method(new PBString("navigate"), new PBUInt(1), new PBUnboundedAnyArray(new PBAny[] {c__eprint.GetCurrentApplication().gs_path + new PBString(@"\bbd.swf")}), PBBoolean.True) ;
			this.Parent.DowncastTo<c__w_session_20120726>().tab_1.tabpage_2.ole_bbd.SetFocus();
			return new PBLong(0);
		}
		#endregion

		/// <summary>
		/// Runs _init only; the pages are built later, in create.
		/// </summary>
		public c__tab_1() {
			_init();
		}
	}
	#endregion

	#region 创建CommandButton控件的类
	/// <summary>
	/// The authorize button, placed at X 3831 in the same column as the verify and cancel buttons.
	/// </summary>
	[PBFieldInfoCollectionAttribute("X", 3831, typeof(PBInt), "Y", 160, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "授权", typeof(PBString), "Default", true, typeof(PBBoolean))]
	public class c__cb_1: PBCommandButton {
		#region cb_1.clicked event
		/// <summary>
		/// Reads the edits directly rather than as_app_key and as_sign, so it does not rely on a
		/// prior successful verify; it only rejects empty values. It returns 0 on every path.
		/// </summary>
		[PBEventAttribute("clicked")]
		[PBEventTokenAttribute(PBEventTokens.clicked)]
		public override PBLong clicked() {
			PBString ls_app_key = new PBString();
			PBString ls_sign = new PBString();
			// The parameter structure is created through the session before validation. Its
			// stringarr later receives the key and the secret.
			c__st_parms st_parm = (c__st_parms)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__st_parms));

			// Trimming means an input of only spaces becomes "" and fails the empty check below.
			ls_app_key = PBSystemFunctions.Trim(this.Parent.DowncastTo<c__w_session_20120726>().sle_appkey.Text);
			ls_sign = PBSystemFunctions.Trim(this.Parent.DowncastTo<c__w_session_20120726>().sle_sign.Text);
			// Rejects a key that is null or empty after trimming, shows a message and returns
			// without closing the window.
			if(PBSystemFunctions.IsNull(ls_app_key) | ls_app_key == new PBString("")) {
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("App Key不能为空，请点击自建应用按钮，创建商家后台系统应用后，拷贝App Key和App Secret！"));
				return new PBLong(0);
			}
			// Same rule for the secret, checked only after the key has passed.
			if(PBSystemFunctions.IsNull(ls_sign) | ls_sign == new PBString("")) {
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("App Secret不能为空，请点击自建应用按钮，创建商家后台系统应用后，拷贝App Key和App Secret！"));
				return new PBLong(0);
			}
			// The window is closed first; the handler then fills the structure and opens the next
			// window.
			PBWinFunctions.Close(this.Parent.DowncastTo<c__w_session_20120726>()) ;
			// The key is stored before the secret, so it is the earlier element of stringarr.
			st_parm.stringarr[st_parm.stringarr.Extend(1)] = ls_app_key;
			st_parm.stringarr[st_parm.stringarr.Extend(2)] = ls_sign;
			// Opens the application's w_session2 window, passing st_parm through the window
			// reference kept on the application object.
			PBWinFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_session2, st_parm);
			return new PBLong(0);
		}
		#endregion

		/// <summary>
		/// Attaches clicked to ClickedEvent before OnInitialUpdate; without this line the override
		/// above would not be wired to the button.
		/// </summary>
		protected void _init() {
			this.X = new PBInt(3831);
			this.Y = new PBInt(160);
			this.Width = new PBInt(343);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(30);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("授权");
			this.Default = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(clicked);
			OnInitialUpdate();
		}
		public c__cb_1() {
			_init();
		}
	}
	#endregion

	#region 创建StaticText控件的类
	/// <summary>
	/// Instruction label: log in to the Taobao open platform in the browser below, create an app
	/// (merchant back-end system, client C/S), bring it online, copy its App Key and App Secret
	/// into the fields above, verify, then authorize.
	/// </summary>
	[PBFieldInfoCollectionAttribute("X", 453, typeof(PBInt), "Y", 284, typeof(PBInt), "Width", 3365, typeof(PBInt), "Height", 72, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 134217752, typeof(PBLong), "Text", "请在下面框中登录淘宝开放平台，创建应用(选商家后台系统，客户端C/S)并上线，将应用的App Key和App Secret拷贝到上面。验证后授权", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_12: PBStaticText {
		protected void _init() {
			this.X = new PBInt(453);
			this.Y = new PBInt(284);
			this.Width = new PBInt(3365);
			this.Height = new PBInt(72);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("请在下面框中登录淘宝开放平台，创建应用(选商家后台系统，客户端C/S)并上线，将应用的App Key和App Secret拷贝到上面。验证后授权");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_12() {
			_init();
		}
	}
	#endregion

	#region 创建SingleLineEdit控件的类
	/// <summary>
	/// Edit for the App Secret. open() seeds it from gs_sign, and both buttons trim its text before
	/// use.
	/// </summary>
	[PBFieldInfoCollectionAttribute("X", 2235, typeof(PBInt), "Y", 132, typeof(PBInt), "Width", 1317, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
	public class c__sle_sign: PBSingleLineEdit {
		protected void _init() {
			this.X = new PBInt(2235);
			this.Y = new PBInt(132);
			this.Width = new PBInt(1317);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(30);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.LOWERED);
			OnInitialUpdate();
		}
		public c__sle_sign() {
			_init();
		}
	}
	#endregion

	#region 创建StaticText控件的类
	/// <summary>
	/// Centred caption placed just left of sle_sign, at X 1879 beside the edit's X 2235.
	/// </summary>
	[PBFieldInfoCollectionAttribute("X", 1879, typeof(PBInt), "Y", 156, typeof(PBInt), "Width", 338, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217856, typeof(PBLong), "BackColor", 134217752, typeof(PBLong), "Text", "App Secret：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_3: PBStaticText {
		protected void _init() {
			this.X = new PBInt(1879);
			this.Y = new PBInt(156);
			this.Width = new PBInt(338);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(134217856);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("App Secret：");
			this.Alignment = new PBAlignmentValue(PBAlignment.CENTER);
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_3() {
			_init();
		}
	}
	#endregion

	#region 创建Picture控件的类
	/// <summary>
	/// Picture shown at its original size because OriginalSize is true; the Width and Height values
	/// are set as well.
	/// </summary>
	[PBFieldInfoCollectionAttribute("X", 23, typeof(PBInt), "Y", 60, typeof(PBInt), "Width", 389, typeof(PBInt), "Height", 340, typeof(PBInt), "OriginalSize", true, typeof(PBBoolean), "PictureName", "CENTURY.BMP", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__p_1: PBPicture {
		protected void _init() {
			this.X = new PBInt(23);
			this.Y = new PBInt(60);
			this.Width = new PBInt(389);
			this.Height = new PBInt(340);
			this.OriginalSize = new PBBoolean(true);
			this.PictureName = new PBString("CENTURY.BMP");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__p_1() {
			_init();
		}
	}
	#endregion

	#region 创建SingleLineEdit控件的类
	/// <summary>
	/// Edit for the App Key. open() seeds it from gs_app_key, and cb_ok moves focus here when the
	/// key is empty.
	/// </summary>
	[PBFieldInfoCollectionAttribute("X", 832, typeof(PBInt), "Y", 136, typeof(PBInt), "Width", 1029, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
	public class c__sle_appkey: PBSingleLineEdit {
		protected void _init() {
			this.X = new PBInt(832);
			this.Y = new PBInt(136);
			this.Width = new PBInt(1029);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(20);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.LOWERED);
			OnInitialUpdate();
		}
		public c__sle_appkey() {
			_init();
		}
	}
	#endregion

	#region 创建StaticText控件的类
	/// <summary>
	/// Centred caption at X 475, just left of sle_appkey at X 832.
	/// </summary>
	[PBFieldInfoCollectionAttribute("X", 475, typeof(PBInt), "Y", 152, typeof(PBInt), "Width", 338, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217856, typeof(PBLong), "BackColor", 134217752, typeof(PBLong), "Text", "App Key：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
	public class c__st_2: PBStaticText {
		protected void _init() {
			this.X = new PBInt(475);
			this.Y = new PBInt(152);
			this.Width = new PBInt(338);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(134217856);
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("App Key：");
			this.Alignment = new PBAlignmentValue(PBAlignment.CENTER);
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_2() {
			_init();
		}
	}
	#endregion

	#region 创建GroupBox控件的类
	/// <summary>
	/// Group box framing the key and secret row. It is 412 high, while tab_1 starts at Y 420, so
	/// the frame sits above the tab control.
	/// </summary>
	[PBFieldInfoCollectionAttribute("Width", 4215, typeof(PBInt), "Height", 412, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "BackColor", 134217752, typeof(PBLong), "Text", "请复制App Key、App Secret", typeof(PBString))]
	public class c__gb_1: PBGroupBox {
		protected void _init() {
			this.Width = new PBInt(4215);
			this.Height = new PBInt(412);
			this.TabOrder = new PBInt(20);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
			this.FaceName = new PBString("Arial");
			this.BackColor = new PBLong(134217752);
			this.Text = new PBString("请复制App Key、App Secret");
			OnInitialUpdate();
		}
		public c__gb_1() {
			_init();
		}
	}
	#endregion

	#region 创建CommandButton控件的类
	/// <summary>
	/// The button has Cancel set, which ties it to the form's cancel key.
	/// </summary>
	[PBFieldInfoCollectionAttribute("X", 3831, typeof(PBInt), "Y", 284, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "取消", typeof(PBString), "Cancel", true, typeof(PBBoolean))]
	public class c__cb_exit: PBCommandButton {
		#region cb_exit.clicked event
		/// <summary>
		/// Closes the form with the return string "C" and leaves the application globals untouched.
		/// </summary>
		[PBEventAttribute("clicked")]
		[PBEventTokenAttribute(PBEventTokens.clicked)]
		public override PBLong clicked() {
			PBWinFunctions.CloseWithReturn(this.Parent.DowncastTo<c__w_session_20120726>(), new PBString("C")) ;
			return new PBLong(0);
		}
		#endregion

		/// <summary>
		/// Like the other buttons, it attaches clicked to ClickedEvent before OnInitialUpdate.
		/// </summary>
		protected void _init() {
			this.X = new PBInt(3831);
			this.Y = new PBInt(284);
			this.Width = new PBInt(343);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(50);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("取消");
			this.Cancel = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(clicked);
			OnInitialUpdate();
		}
		public c__cb_exit() {
			_init();
		}
	}
	#endregion

	#region 创建CommandButton控件的类
	/// <summary>
	/// The verify button, at the top of the button column (Y 28), with tab order 40.
	/// </summary>
	[PBFieldInfoCollectionAttribute("X", 3831, typeof(PBInt), "Y", 28, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "验证应用", typeof(PBString), "Default", true, typeof(PBBoolean))]
	public class c__cb_ok: PBCommandButton {
		#region cb_ok.clicked event
		/// <summary>
		/// Returns -1 on each failure and 0 on success. The globals gs_app_key and gs_sign are
		/// updated only on the success path.
		/// </summary>
		[PBEventAttribute("clicked")]
		[PBEventTokenAttribute(PBEventTokens.clicked)]
		public override PBLong clicked() {
			// The trimmed values go into the window's fields because check_appkey reads as_app_key
			// and as_sign rather than taking them as arguments.
			this.Parent.DowncastTo<c__w_session_20120726>().as_app_key = PBSystemFunctions.Trim(this.Parent.DowncastTo<c__w_session_20120726>().sle_appkey.Text);
			this.Parent.DowncastTo<c__w_session_20120726>().as_sign = PBSystemFunctions.Trim(this.Parent.DowncastTo<c__w_session_20120726>().sle_sign.Text);
			// An empty key shows a message, puts focus in sle_appkey and stops before any network
			// call.
			if(PBSystemFunctions.IsNull(this.Parent.DowncastTo<c__w_session_20120726>().as_app_key) | this.Parent.DowncastTo<c__w_session_20120726>().as_app_key == new PBString("")) {
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("请将淘宝开放平台中创建的应用的App Key复制到软件中！"));
				this.Parent.DowncastTo<c__w_session_20120726>().sle_appkey.SetFocus() ;
				return new PBLong(-1);
			}
			// The secret is checked only after the key has passed; on failure focus moves to
			// sle_sign.
			if(PBSystemFunctions.IsNull(this.Parent.DowncastTo<c__w_session_20120726>().as_sign) | this.Parent.DowncastTo<c__w_session_20120726>().as_sign == new PBString("")) {
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("请将淘宝开放平台中创建的应用的App Secret复制到软件中！"));
				this.Parent.DowncastTo<c__w_session_20120726>().sle_sign.SetFocus() ;
				return new PBLong(-1);
			}
			// Asks for seller fields through taobao.user.seller.get. Only -1 counts as failure, so
			// the 0 that check_appkey returns on success continues below; check_appkey has already
			// shown its own message on every failing path.
			if(this.Parent.DowncastTo<c__w_session_20120726>().check_appkey(new PBString("user_id,nick,seller_credit"), new PBString("taobao.user.seller.get")) == new PBInt(- 1)) {
				return new PBLong(-1);
			}
			// The success message is shown before the globals are overwritten.
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("验证App key和App Secret正确，请点击授权按钮，进行授权操作！"));
			// Saves the verified key and secret to the globals, which the window's open event
			// reads the next time the form opens.
			c__eprint.GetCurrentApplication().gs_app_key = this.Parent.DowncastTo<c__w_session_20120726>().as_app_key;
			c__eprint.GetCurrentApplication().gs_sign = this.Parent.DowncastTo<c__w_session_20120726>().as_sign;
			return new PBLong(0);
		}
		#endregion

		/// <summary>
		/// Attaches clicked to ClickedEvent before OnInitialUpdate runs.
		/// </summary>
		protected void _init() {
			this.X = new PBInt(3831);
			this.Y = new PBInt(28);
			this.Width = new PBInt(343);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(40);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.VARIABLE);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.SWISS);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("验证应用");
			this.Default = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(clicked);
			OnInitialUpdate();
		}
		public c__cb_ok() {
			_init();
		}
	}
	#endregion

	#region function:check_appkey
	/// <summary>
	/// Builds a signed request to the Taobao REST gateway from the window's as_app_key and as_sign
	/// fields plus the given fields and method. It posts the request and classifies the reply by
	/// searching the response text. It returns 0 only when the reply contains the current nick
	/// followed by "&lt;", and -1 otherwise, showing a message on every -1 path.
	/// </summary>
	[PBFunctionAttribute("check_appkey", new string[] {"string", "string"}, PBModifier.None, PBFunctionType.SUBROUTINE)]
	public virtual PBInt check_appkey(PBString as_field,PBString as_method) {
		PBInet lnv_1 = null;
		c__u_internetresult luo_result = null;
		PBString ls_url = new PBString();
		PBString tmp_str_timestamp = new PBString();
		PBString ls_sign = new PBString();
		PBString ls_message = new PBString();
		PBLong ll_return = new PBLong();
		PBString ls_header = new PBString();
		PBString ls_signtmp = new PBString();
		PBString ls_resdata = new PBString();
		TaobaoAPI_BasicModule.BasicClass nvlocal = null;
		// lnv_1 does the HTTP post and fills luo_result. nvlocal supplies the GB2UTF8 conversion
		// and the GenMD5 hash used below.
		lnv_1 = this.CreateInstance(typeof(PBInet)).DowncastTo<PBInet>();
		luo_result = this.CreateInstance(typeof(c__u_internetresult)).DowncastTo<c__u_internetresult>();
		nvlocal = new TaobaoAPI_BasicModule.BasicClass();
		ls_header = new PBString("Content-Type: application/x-www-form-urlencoded\n\n");
		// The same timestamp string goes into both the posted body and the signature input, so the
		// two agree on that value.
		tmp_str_timestamp = PBSystemFunctions.String(PBSystemFunctions.Today(), new PBString("yyyy-mm-dd hh:mm:ss"));
		ls_url = new PBString(@"http://gw.api.taobao.com/router/rest?");
		// Parameters are appended in ascending name order: app_key, fields, format, method, nick,
		// sign_method, timestamp, v. sign is added last, outside that list.
		ls_message = new PBString(@"app_key=") + as_app_key;
		ls_message = ls_message + new PBString(@"&fields=") + as_field;
		ls_message = ls_message + new PBString(@"&format=xml");
		ls_message = ls_message + new PBString(@"&method=") + as_method;
		// ls_signtmp branches off here. It carries gs_nicks unchanged, while ls_message carries it
		// converted by GB2UTF8. For key "K", fields "f", method "m" and nick "n", ls_signtmp ends
		// up as "app_key=K&fields=f&format=xml&method=m&nick=n&sign_method=md5&timestamp=T&v=2.0".
		ls_signtmp = ls_message + new PBString(@"&nick=") + c__eprint.GetCurrentApplication().gs_nicks;
		ls_message = ls_message + new PBString(@"&nick=") + nvlocal.GB2UTF8(c__eprint.GetCurrentApplication().gs_nicks);
		ls_message = ls_message + new PBString(@"&sign_method=md5");
		ls_message = ls_message + new PBString(@"&timestamp=") + tmp_str_timestamp;
		ls_message = ls_message + new PBString(@"&v=2.0");
		ls_signtmp = ls_signtmp + new PBString(@"&sign_method=md5");
		ls_signtmp = ls_signtmp + new PBString(@"&timestamp=") + tmp_str_timestamp;
		ls_signtmp = ls_signtmp + new PBString(@"&v=2.0");
		// The hash input is the secret, then getsign applied to ls_signtmp, then the secret again.
		// For secret "S" and a getsign result g, the input is "S" + g + "S", and the upper-cased
		// GenMD5 of it becomes the sign value.
		ls_sign = as_sign;
		ls_sign = ls_sign + c__getsign.getsign(ls_signtmp);
		ls_sign = ls_sign + as_sign;
		ls_message = ls_message + new PBString(@"&sign=") + PBSystemFunctions.Upper(nvlocal.GenMD5(ls_sign));
		// The body is posted as a UTF-8 blob with a form-urlencoded header. If the result is not
		// 1, the post is retried once with port 80 given explicitly; a second failure shows a
		// connection message and returns -1.
		ll_return = lnv_1.PostURL(ls_url, PBSystemFunctions.Blob(ls_message, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), ls_header, luo_result);
		if(ll_return != new PBLong(1)) {
			ll_return = lnv_1.PostURL(ls_url, PBSystemFunctions.Blob(ls_message, new PBEncodingValue(PBEncoding.UTF8)).ToPBBlob(-1), ls_header, new PBUInt(80), luo_result);
			if(ll_return != new PBLong(1)) {
				PBWinFunctions.MessageBox(new PBString("提示"), new PBString("连接淘宝服务器失败！请检查互联网是否连通，然后再次下载！"));
				return new PBInt(- 1);
			}
		}
		// The reply text is read from luo_result after the post has succeeded.
		ls_resdata = luo_result.resdata;
		// The checks run in order. "Invalid session" is tested first, so a reply containing it
		// opens w_session even if it is also an error response.
		if(c__gf_find_str.gf_find_str(ls_resdata, new PBString("Invalid session"))) {
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("未取得授权，或授权已经失效，请重新授权！"));
			PBWinFunctions.Open<c__w_session>(ref c__eprint.GetCurrentApplication().w_session);
			return new PBInt(- 1);
		}
		// Any other "<error_response>" reply is reported as a wrong App Key or App Secret.
		if(c__gf_find_str.gf_find_str(ls_resdata, new PBString("<error_response>"))) {
			PBWinFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，请检查App Key 、App Secret是否正确！"));
			return new PBInt(- 1);
		}
		// With format=xml, a nick "abc" is matched as "abc<", which finds the nick as element text
		// followed by its closing tag, such as "<nick>abc</nick>".
		if(c__gf_find_str.gf_find_str(ls_resdata, c__eprint.GetCurrentApplication().gs_nicks + new PBString("<"))) {
			return new PBInt(0);
		}
		// A reply that is neither an error nor contains the nick is treated as a mismatch between
		// the Taobao account and the key and secret.
		PBWinFunctions.MessageBox(new PBString("提示"), new PBString("登录失败，淘宝账户名和App Key 、App Secret不匹配！"));
		return new PBInt(- 1);
	}
	#endregion
}

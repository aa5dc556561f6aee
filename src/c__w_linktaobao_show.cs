[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] {"Width", 4169, typeof(Sybase.PowerBuilder.PBInt), "Height", 2500, typeof(Sybase.PowerBuilder.PBInt), "TitleBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "Title", "动画演示", typeof(Sybase.PowerBuilder.PBString), "ControlMenu", true, typeof(Sybase.PowerBuilder.PBBoolean), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Icon", "AppIcon!", typeof(Sybase.PowerBuilder.PBString), "Center", true, typeof(Sybase.PowerBuilder.PBBoolean)})]
[Sybase.PowerBuilder.PBGroup("w_linktaobao_show", Sybase.PowerBuilder.PBGroupType.Window, @"d:\fprint\linktaobao.pbl", null)]
public partial class c__w_linktaobao_show : Sybase.PowerBuilder.Win.PBWindow
{
	// The single embedded control. create assigns it, open navigates it, and destroy hands it back
	// to the session. It stays null until create runs, so open depends on create having run first.
	public c__w_linktaobao_show.c__ole_webbrowser ole_webbrowser;
	
	#region PB Events
	
	// Builds the window's one child control and registers it in the Control array, which the
	// framework reads to find the window's children. Adding another control means creating it here
	// and adding it to both the bounds and the element list below.
	[Sybase.PowerBuilder.PBEvent("create")]
	public override void create()
	{
		// The string passed to CreateInstance must match the nested class name exactly, because
		// the result is cast straight to that type.
		this.ole_webbrowser = (c__w_linktaobao_show.c__ole_webbrowser)this.CreateInstance(this, "c__ole_webbrowser");
		// Bounds {1, 1} make a one-based array holding exactly one element, at index 1. If the
		// bounds and the element list disagree in count, the array no longer matches what it
		// holds.
		this.Control.AssignFrom(new Sybase.PowerBuilder.PBBoundedArray(typeof(c__w_linktaobao_show.c__ole_webbrowser),new Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] { 1, 1}), new c__w_linktaobao_show.c__ole_webbrowser[] { this.ole_webbrowser }));
	}
	
	// Releases the control created in create through the current session. The field is not cleared
	// afterwards, so it still refers to the destroyed object.
	[Sybase.PowerBuilder.PBEvent("destroy")]
	public override void destroy()
	{
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(this.ole_webbrowser);
	}
	
	// On opening, the control loads a file from the application's path and then takes focus. It
	// returns 0.
	[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.pbm_open)]
	[Sybase.PowerBuilder.PBEvent("open")]
	public override Sybase.PowerBuilder.PBLong open()
	{
		Sybase.PowerBuilder.PBLong PBRV;
		PBRV = Sybase.PowerBuilder.PBLong.DefaultValue;
		// Calls the control's "navigate" method by name, passing the 1 together with a one-element
		// argument array. The target is plain string concatenation: with gs_path "C:\app" it
		// becomes "C:\app\bbd.swf". If gs_path already ends in a backslash, the result contains a
		// doubled backslash.
		this.ole_webbrowser.Object.__invoke_method(
		new Sybase.PowerBuilder.PBString("navigate"), new Sybase.PowerBuilder.PBUInt(1), new Sybase.PowerBuilder.PBUnboundedAnyArray(new Sybase.PowerBuilder.PBAny[] { (Sybase.PowerBuilder.PBAny)(c__eprint.GetCurrentApplication().gs_path+new Sybase.PowerBuilder.PBString(@"\bbd.swf")) }), Sybase.PowerBuilder.PBBoolean.True
		);
		// Focus is set only after navigation has been requested, so keyboard input goes to the
		// embedded control rather than the window.
		this.ole_webbrowser.SetFocus();
		return new Sybase.PowerBuilder.PBLong(0);
	}
	
	#endregion
	#region Constructors
	
	// Construction only runs _init; the child control is not created until the create event.
	public c__w_linktaobao_show() 
	{
		_init();
	}
	
	#endregion
	// An OLE custom control filling most of the window: 4155 by 2408 inside a 4169 by 2500 window.
	// The sizes and font settings in this attribute match the values _init assigns.
	[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] {"Width", 4155, typeof(Sybase.PowerBuilder.PBInt), "Height", 2408, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "Border", false, typeof(Sybase.PowerBuilder.PBBoolean), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean), "BinaryKey", "w_linktaobao_show.win", typeof(Sybase.PowerBuilder.PBString), "TextSize", -12, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Tahoma", typeof(Sybase.PowerBuilder.PBString),"TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong)})]
	public class c__ole_webbrowser : Sybase.PowerBuilder.Win.PBOleCustomControl
	{
		// Each event in this class has an empty body and the PBNoImplement mark. Nothing happens
		// when these events fire unless a subclass overrides them.
		[Sybase.PowerBuilder.PBEvent("statustextchange")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void statustextchange(Sybase.PowerBuilder.PBString text)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("progresschange")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void progresschange(Sybase.PowerBuilder.PBLong progress, Sybase.PowerBuilder.PBLong progressmax)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("commandstatechange")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void commandstatechange(Sybase.PowerBuilder.PBLong command, Sybase.PowerBuilder.PBBoolean enable)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("downloadbegin")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void downloadbegin()
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("downloadcomplete")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void downloadcomplete()
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("titlechange")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void titlechange(Sybase.PowerBuilder.PBString text)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("propertychange")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void propertychange(Sybase.PowerBuilder.PBString szproperty)
		{
		}
		
		// The cancel parameter is passed by ref, so an override can write a value back that the
		// code raising the event then reads.
		[Sybase.PowerBuilder.PBEvent("beforenavigate2")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void beforenavigate2(Sybase.PowerBuilder.PBOleObject pdisp, Sybase.PowerBuilder.PBAny url, Sybase.PowerBuilder.PBAny flags, Sybase.PowerBuilder.PBAny targetframename, Sybase.PowerBuilder.PBAny postdata, Sybase.PowerBuilder.PBAny headers, ref Sybase.PowerBuilder.PBBoolean cancel)
		{
		}
		
		// Generic over T0, which is constrained to PBOleObject. Both arguments are by ref, so an
		// override can replace the object and set cancel.
		[Sybase.PowerBuilder.PBEvent("newwindow1")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void newwindow1<T0>(ref T0 ppdisp, ref Sybase.PowerBuilder.PBBoolean cancel) where T0:Sybase.PowerBuilder.PBOleObject
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("navigatecomplete2")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void navigatecomplete2(Sybase.PowerBuilder.PBOleObject pdisp, Sybase.PowerBuilder.PBAny url)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("documentcomplete")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void documentcomplete(Sybase.PowerBuilder.PBOleObject pdisp, Sybase.PowerBuilder.PBAny url)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("onquit")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void onquit()
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("onvisible")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void onvisible(Sybase.PowerBuilder.PBBoolean ocx_visible)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("ontoolbar")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void ontoolbar(Sybase.PowerBuilder.PBBoolean toolbar)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("onmenubar")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void onmenubar(Sybase.PowerBuilder.PBBoolean menubar)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("onstatusbar")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void onstatusbar(Sybase.PowerBuilder.PBBoolean statusbar)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("onfullscreen")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void onfullscreen(Sybase.PowerBuilder.PBBoolean fullscreen)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("ontheatermode")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void ontheatermode(Sybase.PowerBuilder.PBBoolean theatermode)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("windowsetresizable")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void windowsetresizable(Sybase.PowerBuilder.PBBoolean resizable)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("windowsetleft")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void windowsetleft(Sybase.PowerBuilder.PBLong left)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("windowsettop")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void windowsettop(Sybase.PowerBuilder.PBLong top)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("windowsetwidth")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void windowsetwidth(Sybase.PowerBuilder.PBLong ocx_width)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("windowsetheight")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void windowsetheight(Sybase.PowerBuilder.PBLong ocx_height)
		{
		}
		
		// Like beforenavigate2, this takes cancel by ref, so a handler's answer reaches the
		// caller.
		[Sybase.PowerBuilder.PBEvent("windowclosing")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void windowclosing(Sybase.PowerBuilder.PBBoolean ischildwindow, ref Sybase.PowerBuilder.PBBoolean cancel)
		{
		}
		
		// Both sizes are by ref, which lets an override adjust cx and cy in place.
		[Sybase.PowerBuilder.PBEvent("clienttohostwindow")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void clienttohostwindow(ref Sybase.PowerBuilder.PBLong cx, ref Sybase.PowerBuilder.PBLong cy)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("setsecurelockicon")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void setsecurelockicon(Sybase.PowerBuilder.PBLong securelockicon)
		{
		}
		
		// cancel is the only argument, and it is by ref.
		[Sybase.PowerBuilder.PBEvent("filedownload")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void filedownload(ref Sybase.PowerBuilder.PBBoolean cancel)
		{
		}
		
		// Gets the object, url, frame and status code along with a ref cancel flag; by default
		// nothing is written back.
		[Sybase.PowerBuilder.PBEvent("navigateerror")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void navigateerror(Sybase.PowerBuilder.PBOleObject pdisp, Sybase.PowerBuilder.PBAny url, Sybase.PowerBuilder.PBAny frame, Sybase.PowerBuilder.PBAny statuscode, ref Sybase.PowerBuilder.PBBoolean cancel)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("printtemplateinstantiation")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void printtemplateinstantiation(Sybase.PowerBuilder.PBOleObject pdisp)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("printtemplateteardown")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void printtemplateteardown(Sybase.PowerBuilder.PBOleObject pdisp)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("updatepagestatus")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void updatepagestatus(Sybase.PowerBuilder.PBOleObject pdisp, Sybase.PowerBuilder.PBAny npage, Sybase.PowerBuilder.PBAny fdone)
		{
		}
		
		[Sybase.PowerBuilder.PBEvent("privacyimpactedstatechange")]
		[Sybase.PowerBuilder.PBNoImplement]
		public virtual void privacyimpactedstatechange(Sybase.PowerBuilder.PBBoolean bimpacted)
		{
		}
		
		// Assigns every design-time property, then calls OnInitialUpdate last, so that call sees
		// the finished settings. BorderStyle, FontCharSet, FontPitch and FontFamily are set here
		// but are absent from the class attribute.
		private void _init() 
		{
			this.Width = new Sybase.PowerBuilder.PBInt(4155);
			this.Height = new Sybase.PowerBuilder.PBInt(2408);
			this.TabOrder = new Sybase.PowerBuilder.PBInt(10);
			this.Border = new Sybase.PowerBuilder.PBBoolean(false);
			this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.StyleRaised);
			this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
			this.BinaryKey = new Sybase.PowerBuilder.PBString("w_linktaobao_show.win");
			this.TextSize = new Sybase.PowerBuilder.PBInt(-12);
			this.Weight = new Sybase.PowerBuilder.PBInt(400);
			this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
			this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			this.FaceName = new Sybase.PowerBuilder.PBString("Tahoma");
			this.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
			this.OnInitialUpdate();
		}
		
		// _clsid is assigned before _init, so the class id is already in place when
		// OnInitialUpdate runs at the end of _init.
		public c__ole_webbrowser()
		{
			this._clsid = "{8856F961-340A-11D0-A96B-00C04FD705A2}";
			_init();
		}
	}
}

/*
 * Defines a window that hosts an OLE custom control and, when opened, asks the control's
 * automation object to navigate to a file under the application's path. It then records in an INI
 * file that the first-login display has been shown. The create event builds the single control and
 * makes it the window's only entry in Control, open uses it, and destroy releases it, so open
 * depends on create having run first. The nested control class fixes its class id and layout at
 * construction and declares empty virtual handlers for the control's events.
 */
using System;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBGroup(@"w_firstlogin_show", PBGroupType.Window, @"d:\fprint\linktaobao.pbl")]
[PBFieldInfoCollection(@"Width", 4169, typeof(PBInt), @"Height", 2500, typeof(PBInt), @"TitleBar", true, typeof(PBBoolean), @"Title", @"动画演示", typeof(PBString), @"ControlMenu", true, typeof(PBBoolean), @"BackColor", 67108864, typeof(PBLong), @"Icon", @"AppIcon!", typeof(PBString), @"Center", true, typeof(PBBoolean))]
public partial class c__w_firstlogin_show : PBWindow
{
	/// <summary>
	/// Design-time property values for the control; _init assigns the same values at construction,
	/// so a change to one should be mirrored in the other.
	/// </summary>
	[PBFieldInfoCollection(@"Width", 4155, typeof(PBInt), @"Height", 2408, typeof(PBInt), @"TabOrder", 10, typeof(PBInt), @"Border", false, typeof(PBBoolean), @"FocusRectangle", false, typeof(PBBoolean), @"BinaryKey", @"w_firstlogin_show.win", typeof(PBString), @"TextSize", -12, typeof(PBInt), @"Weight", 400, typeof(PBInt), @"FaceName", @"Tahoma", typeof(PBString), @"TextColor", 33554432, typeof(PBLong))]
	public class c__ole_webbrowser : PBOleCustomControl
	{
		/// <summary>
		/// Each PBEvent stub maps a named event of the OLE control to an empty virtual method, so
		/// nothing is handled here; an override receives that event's arguments, and ref parameters
		/// such as cancel let a handler write a value back to the caller.
		/// </summary>
		[PBEvent("statustextchange")]
		[PBNoImplement()]
		public virtual void statustextchange(PBString text)
		{
		}

		[PBEvent("progresschange")]
		[PBNoImplement()]
		public virtual void progresschange(PBLong progress, PBLong progressmax)
		{
		}

		[PBEvent("commandstatechange")]
		[PBNoImplement()]
		public virtual void commandstatechange(PBLong command, PBBoolean enable)
		{
		}

		[PBEvent("downloadbegin")]
		[PBNoImplement()]
		public virtual void downloadbegin()
		{
		}

		[PBEvent("downloadcomplete")]
		[PBNoImplement()]
		public virtual void downloadcomplete()
		{
		}

		[PBEvent("titlechange")]
		[PBNoImplement()]
		public virtual void titlechange(PBString text)
		{
		}

		[PBEvent("propertychange")]
		[PBNoImplement()]
		public virtual void propertychange(PBString szproperty)
		{
		}

		/// <summary>
		/// Apart from pdisp and cancel, the values arrive as PBAny, so an override must convert
		/// url, flags, headers and the rest before using them.
		/// </summary>
		[PBEvent("beforenavigate2")]
		[PBNoImplement()]
		public virtual void beforenavigate2(PBOleObject pdisp, PBAny url, PBAny flags, PBAny targetframename, PBAny postdata, PBAny headers, ref PBBoolean cancel)
		{
		}

		[PBEvent("newwindow1")]
		[PBNoImplement()]
		public virtual void newwindow1<T0>(ref T0 ppdisp, ref PBBoolean cancel)where T0 : PBOleObject
		{
		}

		[PBEvent("navigatecomplete2")]
		[PBNoImplement()]
		public virtual void navigatecomplete2(PBOleObject pdisp, PBAny url)
		{
		}

		[PBEvent("documentcomplete")]
		[PBNoImplement()]
		public virtual void documentcomplete(PBOleObject pdisp, PBAny url)
		{
		}

		[PBEvent("onquit")]
		[PBNoImplement()]
		public virtual void onquit()
		{
		}

		[PBEvent("onvisible")]
		[PBNoImplement()]
		public virtual void onvisible(PBBoolean ocx_visible)
		{
		}

		[PBEvent("ontoolbar")]
		[PBNoImplement()]
		public virtual void ontoolbar(PBBoolean toolbar)
		{
		}

		[PBEvent("onmenubar")]
		[PBNoImplement()]
		public virtual void onmenubar(PBBoolean menubar)
		{
		}

		[PBEvent("onstatusbar")]
		[PBNoImplement()]
		public virtual void onstatusbar(PBBoolean statusbar)
		{
		}

		[PBEvent("onfullscreen")]
		[PBNoImplement()]
		public virtual void onfullscreen(PBBoolean fullscreen)
		{
		}

		[PBEvent("ontheatermode")]
		[PBNoImplement()]
		public virtual void ontheatermode(PBBoolean theatermode)
		{
		}

		[PBEvent("windowsetresizable")]
		[PBNoImplement()]
		public virtual void windowsetresizable(PBBoolean resizable)
		{
		}

		[PBEvent("windowsetleft")]
		[PBNoImplement()]
		public virtual void windowsetleft(PBLong left)
		{
		}

		[PBEvent("windowsettop")]
		[PBNoImplement()]
		public virtual void windowsettop(PBLong top)
		{
		}

		[PBEvent("windowsetwidth")]
		[PBNoImplement()]
		public virtual void windowsetwidth(PBLong ocx_width)
		{
		}

		[PBEvent("windowsetheight")]
		[PBNoImplement()]
		public virtual void windowsetheight(PBLong ocx_height)
		{
		}

		[PBEvent("windowclosing")]
		[PBNoImplement()]
		public virtual void windowclosing(PBBoolean ischildwindow, ref PBBoolean cancel)
		{
		}

		[PBEvent("clienttohostwindow")]
		[PBNoImplement()]
		public virtual void clienttohostwindow(ref PBLong cx, ref PBLong cy)
		{
		}

		[PBEvent("setsecurelockicon")]
		[PBNoImplement()]
		public virtual void setsecurelockicon(PBLong securelockicon)
		{
		}

		[PBEvent("filedownload")]
		[PBNoImplement()]
		public virtual void filedownload(ref PBBoolean cancel)
		{
		}

		[PBEvent("navigateerror")]
		[PBNoImplement()]
		public virtual void navigateerror(PBOleObject pdisp, PBAny url, PBAny frame, PBAny statuscode, ref PBBoolean cancel)
		{
		}

		[PBEvent("printtemplateinstantiation")]
		[PBNoImplement()]
		public virtual void printtemplateinstantiation(PBOleObject pdisp)
		{
		}

		[PBEvent("printtemplateteardown")]
		[PBNoImplement()]
		public virtual void printtemplateteardown(PBOleObject pdisp)
		{
		}

		[PBEvent("updatepagestatus")]
		[PBNoImplement()]
		public virtual void updatepagestatus(PBOleObject pdisp, PBAny npage, PBAny fdone)
		{
		}

		[PBEvent("privacyimpactedstatechange")]
		[PBNoImplement()]
		public virtual void privacyimpactedstatechange(PBBoolean bimpacted)
		{
		}

		/// <summary>
		/// Assigns the properties in a fixed order and ends with OnInitialUpdate, so that hook runs
		/// only after every value below has been set.
		/// </summary>
		private void _init()
		{
			this.Width = new PBInt(4155);
			this.Height = new PBInt(2408);
			this.TabOrder = new PBInt(10);
			this.Border = new PBBoolean(false);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.None);
			this.FocusRectangle = new PBBoolean(false);
			this.BinaryKey = new PBString(@"w_firstlogin_show.win");
			// A negative TextSize is read by PowerBuilder as a size in points, here 12 points,
			// rather than in pixels.
			this.TextSize = new PBInt(-12);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString(@"Tahoma");
			this.TextColor = new PBLong(33554432);
			this.OnInitialUpdate();
		}

		public c__ole_webbrowser()
		{
			// The class id is assigned before _init, so it is already in place by the time the
			// initial properties are applied and OnInitialUpdate runs.
			this._clsid = @"{8856F961-340A-11D0-A96B-00C04FD705A2}";
			this._init();
		}
	}

	/// <summary>
	/// Set only by create and released by destroy; open reads it, so it is null if open runs before
	/// create.
	/// </summary>
	public c__w_firstlogin_show.c__ole_webbrowser ole_webbrowser;
	[PBEvent("create")]
	public override void create()
	{
		// CreateInstance builds the nested control by its class name; the one-element array with
		// bounds 1 to 1 then becomes the window's Control list, making this control the window's
		// only child.
		this.ole_webbrowser = (c__w_firstlogin_show.c__ole_webbrowser)this.CreateInstance(this, @"c__ole_webbrowser");
		this.Control.AssignFrom(new PBBoundedArray(typeof(c__w_firstlogin_show.c__ole_webbrowser), new PBArray.ArrayBounds(1, 1), new c__w_firstlogin_show.c__ole_webbrowser[]{this.ole_webbrowser}));
	}

	[PBEvent("destroy")]
	public override void destroy()
	{
		// Releases the control made in create; ole_webbrowser must not be used after this.
		PBSession.CurrentSession.DestroyObject(this.ole_webbrowser);
	}

	[PBEvent("open")]
	[PBEventToken()]
	public override PBLong open()
	{
		PBLong l_Rc;
		PBOmObject browserObject;
		PBString methodName;
		PBUInt argCount;
		PBAny[] args;

		// Initialize variable(s)
		l_Rc = PBLong.DefaultValue;

		// Object is the control's automation object. The navigate call below goes through
		// __invoke_method by name, with argCount set to 1 to match the single element of args.
		browserObject = this.ole_webbrowser.Object;
		methodName = new PBString(@"navigate");
		argCount = new PBUInt(1);
		// The target is gs_path of the current application followed by a backslash and the file
		// name. For a gs_path of C:\app, the argument becomes C:\app\bbd.swf.
		args = new PBAny[]{c__eprint.GetCurrentApplication().gs_path + new PBString(@"\bbd.swf")};
		browserObject.__invoke_method(methodName, argCount, new PBUnboundedAnyArray(args), PBBoolean.True);
		this.ole_webbrowser.SetFocus();
		// Writes first_login=true in section Main of the INI file right after navigation is
		// requested, whether or not that navigation succeeds.
		Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString(new PBString(@"taoBao.ini"), new PBString(@"Main"), new PBString(@"first_login"), new PBString(@"true"));

		// Always returns 0; the result of the navigate call is not checked.
		return new PBLong(0);
	}

	public c__w_firstlogin_show()
	{
		this._init();
	}

}

/*
 * Hosts an OLE custom control that the window's open event drives by invoking navigate on its
 * Object. The class declares one virtual method per event the control can raise. Each has an empty
 * body and is marked PBNoImplement, so none of these events has behavior here. Layout and font are
 * fixed in _init, and the class id is set in the constructor.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;


public partial class c__w_session1
{

	[PBFieldInfoCollection("Width", 3735, typeof(PBInt),"Height", 1960, typeof(PBInt),"TabOrder", 10, typeof(PBInt),"Border", false, typeof(PBBoolean),"FocusRectangle", false, typeof(PBBoolean),"BinaryKey", "w_session1.win", typeof(PBString),"TextSize", -12, typeof(PBInt),"Weight", 400, typeof(PBInt),"FaceName", "Tahoma", typeof(PBString),"TextColor", 33554432, typeof(PBLong))]
	public class c__ole_webbrowser : PBOleCustomControl
	{

		[PBEvent("statustextchange")]
		[PBNoImplement]

		public virtual void statustextchange(PBString text)
		{
		}

		[PBEvent("progresschange")]
		[PBNoImplement]

		public virtual void progresschange(PBLong progress, PBLong progressmax)
		{
		}

		[PBEvent("commandstatechange")]
		[PBNoImplement]

		public virtual void commandstatechange(PBLong command, PBBoolean enable)
		{
		}

		[PBEvent("downloadbegin")]
		[PBNoImplement]

		public virtual void downloadbegin()
		{
		}

		[PBEvent("downloadcomplete")]
		[PBNoImplement]

		public virtual void downloadcomplete()
		{
		}

		[PBEvent("titlechange")]
		[PBNoImplement]

		public virtual void titlechange(PBString text)
		{
		}

		[PBEvent("propertychange")]
		[PBNoImplement]

		public virtual void propertychange(PBString szproperty)
		{
		}

		/// <summary>
		/// cancel is a ref parameter that this empty body never assigns, so it returns to the
		/// caller with the value passed in.
		/// </summary>
		[PBEvent("beforenavigate2")]
		[PBNoImplement]

		public virtual void beforenavigate2(PBOleObject pdisp, PBAny url, PBAny flags, PBAny targetframename, PBAny postdata, PBAny headers, ref PBBoolean cancel)
		{
		}

		/// <summary>
		/// Generic over the OLE object type so that an override can replace ppdisp by reference;
		/// this body leaves both ppdisp and cancel unchanged.
		/// </summary>
		[PBEvent("newwindow1")]
		[PBNoImplement]

		public virtual void newwindow1<T0>(ref T0 ppdisp, ref PBBoolean cancel) where T0 : PBOleObject
		{
		}

		[PBEvent("navigatecomplete2")]
		[PBNoImplement]

		public virtual void navigatecomplete2(PBOleObject pdisp, PBAny url)
		{
		}

		[PBEvent("documentcomplete")]
		[PBNoImplement]

		public virtual void documentcomplete(PBOleObject pdisp, PBAny url)
		{
		}

		[PBEvent("onquit")]
		[PBNoImplement]

		public virtual void onquit()
		{
		}

		[PBEvent("onvisible")]
		[PBNoImplement]

		public virtual void onvisible(PBBoolean ocx_visible)
		{
		}

		[PBEvent("ontoolbar")]
		[PBNoImplement]

		public virtual void ontoolbar(PBBoolean toolbar)
		{
		}

		[PBEvent("onmenubar")]
		[PBNoImplement]

		public virtual void onmenubar(PBBoolean menubar)
		{
		}

		[PBEvent("onstatusbar")]
		[PBNoImplement]

		public virtual void onstatusbar(PBBoolean statusbar)
		{
		}

		[PBEvent("onfullscreen")]
		[PBNoImplement]

		public virtual void onfullscreen(PBBoolean fullscreen)
		{
		}

		[PBEvent("ontheatermode")]
		[PBNoImplement]

		public virtual void ontheatermode(PBBoolean theatermode)
		{
		}

		[PBEvent("windowsetresizable")]
		[PBNoImplement]

		public virtual void windowsetresizable(PBBoolean resizable)
		{
		}

		[PBEvent("windowsetleft")]
		[PBNoImplement]

		public virtual void windowsetleft(PBLong left)
		{
		}

		[PBEvent("windowsettop")]
		[PBNoImplement]

		public virtual void windowsettop(PBLong top)
		{
		}

		[PBEvent("windowsetwidth")]
		[PBNoImplement]

		public virtual void windowsetwidth(PBLong ocx_width)
		{
		}

		[PBEvent("windowsetheight")]
		[PBNoImplement]

		public virtual void windowsetheight(PBLong ocx_height)
		{
		}

		/// <summary>
		/// As with the other ref parameters here, cancel comes back exactly as it was passed.
		/// </summary>
		[PBEvent("windowclosing")]
		[PBNoImplement]

		public virtual void windowclosing(PBBoolean ischildwindow, ref PBBoolean cancel)
		{
		}

		/// <summary>
		/// cx and cy are passed by ref but not changed, so the caller's size values come back as
		/// given.
		/// </summary>
		[PBEvent("clienttohostwindow")]
		[PBNoImplement]

		public virtual void clienttohostwindow(ref PBLong cx, ref PBLong cy)
		{
		}

		[PBEvent("setsecurelockicon")]
		[PBNoImplement]

		public virtual void setsecurelockicon(PBLong securelockicon)
		{
		}

		/// <summary>
		/// cancel is left untouched; no handling happens in this class.
		/// </summary>
		[PBEvent("filedownload")]
		[PBNoImplement]

		public virtual void filedownload(ref PBBoolean cancel)
		{
		}

		/// <summary>
		/// statuscode and the other values arrive as PBAny and are ignored, and cancel is returned
		/// unchanged.
		/// </summary>
		[PBEvent("navigateerror")]
		[PBNoImplement]

		public virtual void navigateerror(PBOleObject pdisp, PBAny url, PBAny frame, PBAny statuscode, ref PBBoolean cancel)
		{
		}

		[PBEvent("printtemplateinstantiation")]
		[PBNoImplement]

		public virtual void printtemplateinstantiation(PBOleObject pdisp)
		{
		}

		[PBEvent("printtemplateteardown")]
		[PBNoImplement]

		public virtual void printtemplateteardown(PBOleObject pdisp)
		{
		}

		[PBEvent("updatepagestatus")]
		[PBNoImplement]

		public virtual void updatepagestatus(PBOleObject pdisp, PBAny npage, PBAny fdone)
		{
		}

		[PBEvent("privacyimpactedstatechange")]
		[PBNoImplement]

		public virtual void privacyimpactedstatechange(PBBoolean bimpacted)
		{
		}

		/// <summary>
		/// Assigns the values from the attribute list and adds BorderStyle, font char set, pitch
		/// and family, which the list omits. Border is false while BorderStyle is still set to
		/// lowered. OnInitialUpdate runs only after every property is assigned.
		/// </summary>
		private void _init()
		{
			this.Width = new PBInt(3735);
			this.Height = new PBInt(1960);
			this.TabOrder = new PBInt(10);
			this.Border = new PBBoolean(false);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.PBStyleLowered);
			this.FocusRectangle = new PBBoolean(false);
			this.BinaryKey = new PBString("w_session1.win");
			this.TextSize = new PBInt(-12);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBAnsiCharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.PBVariablePitch);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBSwissFontFamily);
			this.FaceName = new PBString("Tahoma");
			this.TextColor = new PBLong(33554432);
			this.OnInitialUpdate();
		}

		/// <summary>
		/// Creates the control; no events are wired here, unlike the buttons.
		/// </summary>
		public c__ole_webbrowser()
		{
			// _clsid selects the OLE class this control hosts. It is set before _init, so it is
			// already in place when OnInitialUpdate runs.
			this._clsid = "{8856F961-340A-11D0-A96B-00C04FD705A2}";
			this._init();
		}

	}

}

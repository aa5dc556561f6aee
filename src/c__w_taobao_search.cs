// PowerBuilder Code Generation
// Class generated from named object /w_taobao_search.ole_webbrowser with business object interfaces

using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Common;
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder.Core;
using TaobaoAPI_BasicModule;




[Sybase.PowerBuilder.PBGroupAttribute("w_taobao_search", Sybase.PowerBuilder.PBGroupType.Win, "d:\\fprint\\linktaobao.pbl", null),
 Sybase.PowerBuilder.PBFieldInfoCollection("Width", 2533, typeof(Sybase.PowerBuilder.PBInt), "Height", 1408, typeof(Sybase.PowerBuilder.PBInt), "TitleBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "Title", "淘宝搜索", typeof(Sybase.PowerBuilder.PBString), "ControlMenu", true, typeof(Sybase.PowerBuilder.PBBoolean), "MinBox", true, typeof(Sybase.PowerBuilder.PBBoolean), "MaxBox", true, typeof(Sybase.PowerBuilder.PBBoolean), "Resizable", true, typeof(Sybase.PowerBuilder.PBBoolean), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Icon", "AppIcon!", typeof(Sybase.PowerBuilder.PBString), "Center", true, typeof(Sybase.PowerBuilder.PBBoolean))]
    public partial class c__w_taobao_search : PBWindow {

        /// <summary>
        /// The three child-control fields are filled by create and released by destroy. The
        /// button's clicked handler reaches them through Parent: it reads the page from
        /// ole_webbrowser and writes links into lb_1.
        /// </summary>
        public c__w_taobao_search.c__cb_1 cb_1;
        public c__w_taobao_search.c__lb_1 lb_1;
        public c__w_taobao_search.c__ole_webbrowser ole_webbrowser;

        /// <summary>
        /// Builds each child control from its nested class name. It then registers the controls in
        /// the window's Control array with bounds 1 to 3, so slot 1 holds the button, slot 2 the
        /// list box and slot 3 the browser control, in the order listed.
        /// </summary>
        [PBEvent("create")]
        public override void create () {
            this.cb_1 = (c__w_taobao_search.c__cb_1) this.CreateInstance( this, "c__cb_1" );
            this.lb_1 = (c__w_taobao_search.c__lb_1) this.CreateInstance( this, "c__lb_1" );
            this.ole_webbrowser = (c__w_taobao_search.c__ole_webbrowser) this.CreateInstance( this, "c__ole_webbrowser" );
            this.Control.AssignFrom( new PBBoundedArray( typeof( PBDragObject ),
				new PBArray.ArrayBounds(new int[]{1,3}), new PBDragObject[] { this.cb_1, this.lb_1, this.ole_webbrowser } ) );
            
        }

        /// <summary>
        /// Releases each child created in create through the current session, in the same order
        /// they were created.
        /// </summary>
        [PBEvent("destroy")]
        public override void destroy () {
            ((IPBSession)PBSession.CurrentSession).DestroyObject((object)this.cb_1);
            ((IPBSession)PBSession.CurrentSession).DestroyObject((object)this.lb_1);
            ((IPBSession)PBSession.CurrentSession).DestroyObject((object)this.ole_webbrowser);
        }

	/// <summary>
	/// Loads a fixed address into the browser control as soon as the window opens. The navigate
	/// method is late-bound through __invoke_method, and the count 1 matches the single-element
	/// argument array.
	/// </summary>
	[PBEvent("open"), PBEventToken(PBEventTokens.pbm_open)]
	public override PBLong open () {
		// Declared but not assigned here; the event returns a literal 0.
		PBLong ll_rtrn = PBLong.DefaultValue;
		((PBExtObject)this.ole_webbrowser.@Object).__invoke_method(new PBString("navigate"), new PBUInt((ushort)1),
			new PBUnboundedAnyArray(new PBAny[] { (PBAny)new PBString("www.search-portal.example/taobao.html") }), PBBoolean.True);
		return new PBLong(0);
        }

        public c__w_taobao_search() {
            _init();
        }

	[PBFieldInfoCollection("X", 873, typeof(Sybase.PowerBuilder.PBInt), "Y", 840, typeof(Sybase.PowerBuilder.PBInt), "Width", 457, typeof(Sybase.PowerBuilder.PBInt), "Height", 132, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -12, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Tahoma", typeof(Sybase.PowerBuilder.PBString), "Text", "none", typeof(Sybase.PowerBuilder.PBString))]
	public class c__cb_1 : PBCommandButton {

		/// <summary>
		/// Gathers the HREF attribute of every anchor element in the current page and appends them
		/// to lb_1. The first pass copies the values into ls_value and the second pass adds them to
		/// the list box.
		/// </summary>
		[PBEvent("clicked"), PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked () {
			PBInt li_length = PBInt.DefaultValue;
			PBInt i = PBInt.DefaultValue;
			PBUnboundedStringArray ls_value = new PBUnboundedStringArray();
			PBLong ll_rtrn = PBLong.DefaultValue;
			// Reads the browser's document property through the late-bound indexer, then casts the
			// value to an external object so its methods can be invoked.
			PBExtObject document = (PBExtObject)((PBExtObject)((c__w_taobao_search)this.Parent).ole_webbrowser.@Object)[new PBString("document"), PBBoolean.False].Value;
			PBExtObject anchors = (PBExtObject)document.__invoke_method(new PBString("getelementsbytagname"), new PBUInt((ushort)1),
				new PBUnboundedAnyArray(new PBAny[] { (PBAny)new PBString("A") }), PBBoolean.True).Value;
			// The anchor count is read once, so both loops use the same fixed bound. For a page
			// with 3 anchors, li_length is 3, the first loop runs i = 0, 1, 2 and the second loop
			// runs i = 1, 2, 3.
			li_length = (PBInt)anchors[new PBString("length"), PBBoolean.True];
			i = new PBInt(0);
			// i runs from 0 to li_length - 1, matching the zero-based positions passed to the
			// collection's item method. With no anchors, the test 0 <= -1 is false, so neither
			// loop runs and nothing is added.
			for (; (bool)(i <= (PBInt)((PBLong)li_length - (PBLong)new PBInt(1))); i += (PBInt)(short)1) {
				// Extend grows ls_value to i + 1 elements and returns the slot to write. The
				// anchor at position 0 therefore lands in slot 1, position 1 in slot 2, and so on,
				// shifting to the one-based array.
				int index = ((PBUnboundedArray)ls_value).Extend((int)((PBLong)i + (PBLong)new PBInt(1)));
				// The document and its anchor collection are fetched again on each pass rather
				// than taken from the copies made before the loop, so each item is read from
				// whatever document the control holds at that moment.
				document = (PBExtObject)((PBExtObject)((c__w_taobao_search)this.Parent).ole_webbrowser.@Object)[new PBString("document"), PBBoolean.False].Value;
				anchors = (PBExtObject)document.__invoke_method(new PBString("getelementsbytagname"), new PBUInt((ushort)1),
					new PBUnboundedAnyArray(new PBAny[] { (PBAny)new PBString("A") }), PBBoolean.True).Value;
				// Asks the collection for one element, passing i and 1 as the two arguments
				// declared by the count of 2.
				PBExtObject anchor = (PBExtObject)anchors.__invoke_method(new PBString("item"), new PBUInt((ushort)2),
					new PBUnboundedAnyArray(new PBAny[] { (PBAny)i, (PBAny)new PBInt(1) }), PBBoolean.True).Value;
				((PBArray)ls_value)[index] = (object)(PBString)anchor.__invoke_method(new PBString("getattribute"), new PBUInt((ushort)1),
					new PBUnboundedAnyArray(new PBAny[] { (PBAny)new PBString("HREF") }), PBBoolean.True);
			}
			// This loop is one-based, from 1 to li_length inclusive, which matches the slots
			// filled through Extend. AddItem appends the entries in the page's anchor order.
			i = new PBInt(1);
			for (; (bool)(i <= li_length); i += (PBInt)(short)1) {
				((c__w_taobao_search)this.Parent).lb_1.AddItem((PBString)((PBArray)ls_value)[(PBLong)i]);
			}
			return new PBLong(0);
		}

		/// <summary>
		/// Sets the button's position, size, tab order and font, then wires the click handler.
		/// OnInitialUpdate is called last, after every property has been assigned.
		/// </summary>
		private void _init () {
			this.X = new PBInt(873);
			this.Y = new PBInt(840);
			this.Width = new PBInt(457);
			this.Height = new PBInt(132);
			this.TabOrder = new PBInt(30);
			this.TextSize = new PBInt(-12);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Tahoma");
			this.Text = new PBString("none");
			// Subscribes clicked to ClickedEvent, the delegate through which button clicks reach
			// the handler above.
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		/// <summary>
		/// Every instance is configured by _init at construction, so create receives a fully set-up
		/// button.
		/// </summary>
		public c__cb_1() {
			_init();
		}

	}

	/// <summary>
	/// The list box only holds configuration. Its items come from the button's clicked handler,
	/// which appends one entry per anchor on each click.
	/// </summary>
	[PBFieldInfoCollection("X", 101, typeof(Sybase.PowerBuilder.PBInt), "Y", 804, typeof(Sybase.PowerBuilder.PBInt), "Width", 549, typeof(Sybase.PowerBuilder.PBInt), "Height", 476, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 20, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -12, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Tahoma", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong))]
	public class c__lb_1 : PBListBox {

		/// <summary>
		/// Applies the same font settings as the button, plus a text color and a lowered border.
		/// OnInitialUpdate again comes after all assignments.
		/// </summary>
		private void _init () {
			this.X = new PBInt(101);
			this.Y = new PBInt(804);
			this.Width = new PBInt(549);
			this.Height = new PBInt(476);
			this.TabOrder = new PBInt(20);
			this.TextSize = new PBInt(-12);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Tahoma");
			this.TextColor = new PBLong(33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.OnInitialUpdate();
		}

		public c__lb_1() {
			_init();
		}

	}

	/// <summary>
	/// Wraps the embedded control that opens the page and supplies the document the button reads.
	/// Each event below is marked PBNoImplement and has an empty body, so the control's events lead
	/// to no action in this class.
	/// </summary>
	[PBFieldInfoCollection("X", 5, typeof(Sybase.PowerBuilder.PBInt), "Y", 32, typeof(Sybase.PowerBuilder.PBInt), "Width", 1371, typeof(Sybase.PowerBuilder.PBInt), "Height", 600, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "Border", false, typeof(Sybase.PowerBuilder.PBBoolean), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean), "BinaryKey", "w_taobao_search.win", typeof(Sybase.PowerBuilder.PBString), "TextSize", -12, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Tahoma", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong))]
	public class c__ole_webbrowser : PBOleCustomControl {

		/// <summary>
		/// Like the other events here, this receives the control's notification arguments and
		/// ignores them.
		/// </summary>
		[PBEvent("statustextchange"), PBNoImplement]
		public virtual void statustextchange (PBString text) {
		}

		[PBEvent("progresschange"), PBNoImplement]
		public virtual void progresschange (PBLong progress, PBLong progressmax) {
		}

		[PBEvent("commandstatechange"), PBNoImplement]
		public virtual void commandstatechange (PBLong command, PBBoolean enable) {
		}

		[PBEvent("downloadbegin"), PBNoImplement]
		public virtual void downloadbegin () {
		}

		[PBEvent("downloadcomplete"), PBNoImplement]
		public virtual void downloadcomplete () {
		}

		[PBEvent("titlechange"), PBNoImplement]
		public virtual void titlechange (PBString text) {
		}

		[PBEvent("propertychange"), PBNoImplement]
		public virtual void propertychange (PBString szproperty) {
		}

		/// <summary>
		/// The cancel flag is passed by reference. A subclass override could set it to stop a
		/// navigation, but this empty body leaves it unchanged.
		/// </summary>
		[PBEvent("beforenavigate2"), PBNoImplement]
		public virtual void beforenavigate2 (PBOleObject pdisp, PBAny url, PBAny flags, PBAny targetframename, PBAny postdata, PBAny headers, ref PBBoolean cancel) {
		}

		/// <summary>
		/// The generic ref parameter is constrained to PBOleObject, so an override may replace the
		/// object handed back to the control. Here it is left untouched, along with cancel.
		/// </summary>
		[PBEvent("newwindow2"), PBNoImplement]
		public virtual void newwindow2<T0>(ref T0  ppdisp, ref PBBoolean cancel)where T0 :  PBOleObject  {
		}

		[PBEvent("navigatecomplete2"), PBNoImplement]
		public virtual void navigatecomplete2 (PBOleObject pdisp, PBAny url) {
		}

		[PBEvent("documentcomplete"), PBNoImplement]
		public virtual void documentcomplete (PBOleObject pdisp, PBAny url) {
		}

		[PBEvent("onquit"), PBNoImplement]
		public virtual void onquit () {
		}

		[PBEvent("onvisible"), PBNoImplement]
		public virtual void onvisible (PBBoolean ocx_visible) {
		}

		[PBEvent("ontoolbar"), PBNoImplement]
		public virtual void ontoolbar (PBBoolean toolbar) {
		}

		[PBEvent("onmenubar"), PBNoImplement]
		public virtual void onmenubar (PBBoolean menubar) {
		}

		[PBEvent("onstatusbar"), PBNoImplement]
		public virtual void onstatusbar (PBBoolean statusbar) {
		}

		[PBEvent("onfullscreen"), PBNoImplement]
		public virtual void onfullscreen (PBBoolean fullscreen) {
		}

		[PBEvent("ontheatermode"), PBNoImplement]
		public virtual void ontheatermode (PBBoolean theatermode) {
		}

		[PBEvent("windowsetresizable"), PBNoImplement]
		public virtual void windowsetresizable (PBBoolean resizable) {
		}

		[PBEvent("windowsetleft"), PBNoImplement]
		public virtual void windowsetleft (PBLong left) {
		}

		[PBEvent("windowsettop"), PBNoImplement]
		public virtual void windowsettop (PBLong top) {
		}

		[PBEvent("windowsetwidth"), PBNoImplement]
		public virtual void windowsetwidth (PBLong ocx_width) {
		}

		[PBEvent("windowsetheight"), PBNoImplement]
		public virtual void windowsetheight (PBLong ocx_height) {
		}

		/// <summary>
		/// Like beforenavigate2, this exposes a ref cancel flag that the empty body never changes.
		/// </summary>
		[PBEvent("windowclosing"), PBNoImplement]
		public virtual void windowclosing (PBBoolean ischildwindow, ref PBBoolean cancel) {
		}

		/// <summary>
		/// Both size values are passed by reference so an override could adjust them. This body
		/// leaves them unchanged.
		/// </summary>
		[PBEvent("clienttohostwindow"), PBNoImplement]
		public virtual void clienttohostwindow (ref PBLong cx, ref PBLong cy) {
		}

		[PBEvent("setsecurelockicon"), PBNoImplement]
		public virtual void setsecurelockicon (PBLong securelockicon) {
		}

		[PBEvent("filedownload"), PBNoImplement]
		public virtual void filedownload (ref PBBoolean cancel) {
		}

		/// <summary>
		/// Receives the failing url, frame and status code as untyped values. The empty body leaves
		/// cancel unchanged.
		/// </summary>
		[PBEvent("navigateerror"), PBNoImplement]
		public virtual void navigateerror (PBOleObject pdisp, PBAny url, PBAny frame, PBAny statuscode, ref PBBoolean cancel) {
		}

		[PBEvent("printtemplateinstantiation"), PBNoImplement]
		public virtual void printtemplateinstantiation (PBOleObject pdisp) {
		}

		[PBEvent("printtemplateteardown"), PBNoImplement]
		public virtual void printtemplateteardown (PBOleObject pdisp) {
		}

		[PBEvent("updatepagestatus"), PBNoImplement]
		public virtual void updatepagestatus (PBOleObject pdisp, PBAny npage, PBAny fdone) {
		}

		[PBEvent("privacyimpactedstatechange"), PBNoImplement]
		public virtual void privacyimpactedstatechange (PBBoolean bimpacted) {
		}

		/// <summary>
		/// Sets the control's placement, tab order, border flags, binary key and font. The binary
		/// key names where the control's stored state is kept.
		/// </summary>
		private void _init () {
			this.X = new PBInt(5);
			this.Y = new PBInt(32);
			this.Width = new PBInt(1371);
			this.Height = new PBInt(600);
			this.TabOrder = new PBInt(10);
			this.Border = new PBBoolean(false);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.FocusRectangle = new PBBoolean(false);
			// This key ties the control to the window's stored binary data.
			this.BinaryKey = new PBString("w_taobao_search.win");
			this.TextSize = new PBInt(-12);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Tahoma");
			this.TextColor = new PBLong(33554432);
			this.OnInitialUpdate();
		}

		/// <summary>
		/// The class id is assigned before _init runs, so it is already set when _init calls
		/// OnInitialUpdate.
		/// </summary>
		public c__ole_webbrowser() {
			this._clsid = "{8856F961-340A-11D0-A96B-00C04FD705A2}";
			_init();
		}

	}

}


// Stand-in for the PowerBuilder .NET runtime: the events a generated class overrides; the base
// types call them (create, open, clicked, ...). The XxxEvent delegates are what a class's _init
// wires (ClickedEvent += this.clicked); the base types then call the subscribers instead.
using System;
using Sybase.PowerBuilder.Win;

namespace Sybase.PowerBuilder
{
	public delegate PBLong PBM_EventHandler();
	public delegate PBLong PBM_EventHandler_i(PBInt index);
	public delegate PBLong PBM_EventHandler_sbn(PBInt scrollpos);
	public delegate PBLong PBM_EventHandler_lbn(PBInt index);
	public delegate PBLong PBM_EventHandler_l(PBLong currentrow);
	public delegate PBLong PBM_EventHandler_dwn_iildw(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo);
	public delegate PBLong PBM_EventHandler_dwn_ldws(PBLong row, PBDWObject dwo, PBString data);
	public delegate PBLong PBM_EventHandler_dwn_ldw(PBLong row, PBDWObject dwo);
	public delegate PBLong PBM_EventHandler_dwn_keycode(PBKeyCodeValue key, PBULong keyflags);

	public partial class PBPowerObject : IDisposable
	{
		public virtual void create() { }
		public virtual void destroy() { }
		public void Dispose() { Dispose(true); }
		public virtual void Dispose(bool disposing) { }
	}
	public partial class PBNonVisualObject
	{
		public virtual PBLong constructor() { return default(PBLong); }
		public virtual PBLong destructor() { return default(PBLong); }
		public virtual object Clone() { return MemberwiseClone(); }
	}
	public partial class PBRuntimeError : IDisposable
	{
		public virtual void create() { }
		public virtual void destroy() { }
		public void Dispose() { Dispose(true); }
		public virtual void Dispose(bool disposing) { }
	}
	public partial class PBApplication
	{
		public virtual PBError Error { get { return null; } }
		public virtual PBMessage Message { get { return null; } }
		public virtual void open(PBString commandline) { }
	}
	public partial class PBStructure : ICloneable
	{
		public virtual object Clone() { return MemberwiseClone(); }
		public virtual PBUnboundedAnyArray ToUnboundedAnyArray() { return null; }
	}
	public partial class PBInternetResult
	{
		public virtual PBInt InternetData(PBBlob data) { return default(PBInt); }
	}
}
namespace Sybase.PowerBuilder.Win
{
	public partial class PBDragObject
	{
		public virtual PBLong clicked() { return default(PBLong); }
		public virtual PBLong doubleclicked() { return default(PBLong); }
		public virtual PBLong doubleclicked(PBInt index) { return default(PBLong); }
		public virtual PBLong constructor() { return default(PBLong); }
		public virtual PBLong destructor() { return default(PBLong); }
		public virtual PBLong getfocus() { return default(PBLong); }
		public virtual PBLong losefocus() { return default(PBLong); }
		public virtual PBLong modified() { return default(PBLong); }
		public virtual PBLong selectionchanged(PBInt index) { return default(PBLong); }
		public virtual PBLong selectionchanged(PBInt oldindex, PBInt newindex) { return default(PBLong); }
		public virtual PBLong moved(PBInt scrollpos) { return default(PBLong); }
		public virtual PBLong lineleft() { return default(PBLong); }
		public virtual PBLong lineright() { return default(PBLong); }
		public virtual PBLong pageleft() { return default(PBLong); }
		public virtual PBLong pageright() { return default(PBLong); }
		public virtual PBLong lineup() { return default(PBLong); }
		public virtual PBLong linedown() { return default(PBLong); }
		public virtual PBLong pageup() { return default(PBLong); }
		public virtual PBLong pagedown() { return default(PBLong); }
	}
	public partial class PBWindow
	{
		public virtual PBLong open() { return default(PBLong); }
		public virtual PBLong close() { return default(PBLong); }
		public virtual PBLong closequery() { return default(PBLong); }
		public virtual PBLong activate() { return default(PBLong); }
		public virtual PBLong deactivate() { return default(PBLong); }
		public virtual PBLong resize(PBULong sizetype, PBInt newwidth, PBInt newheight) { return default(PBLong); }
	}
	public partial class PBUserObject
	{
		public virtual PBLong resize(PBULong sizetype, PBInt newwidth, PBInt newheight) { return default(PBLong); }
	}
	public partial class PBMenu
	{
		public virtual void clicked() { }
	}
	/// <summary>The DataWindow's own events; the DataWindow engine raises them.</summary>
	public partial class PBDataWindow
	{
		public new event PBM_EventHandler_dwn_iildw ClickedEvent, DoubleClickedEvent;
		public event PBM_EventHandler_dwn_iildw RButtonDownEvent;
		public event PBM_EventHandler_dwn_ldws ItemChangedEvent, ItemErrorEvent, EditChangedEvent;
		public event PBM_EventHandler_dwn_ldw ItemFocusChangedEvent;
		public event PBM_EventHandler_l RowFocusChangedEvent;
		public event PBM_EventHandler_dwn_keycode KeyDownEvent;

		public virtual PBLong clicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo) { return default(PBLong); }
		public virtual PBLong doubleclicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo) { return default(PBLong); }
		public virtual PBLong rbuttondown(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo) { return default(PBLong); }
		public virtual PBLong buttonclicked(PBLong row, PBLong actionreturncode, PBDWObject dwo) { return default(PBLong); }
		public virtual PBLong itemchanged(PBLong row, PBDWObject dwo, PBString data) { return default(PBLong); }
		public virtual PBLong itemerror(PBLong row, PBDWObject dwo, PBString data) { return default(PBLong); }
		public virtual PBLong editchanged(PBLong row, PBDWObject dwo, PBString data) { return default(PBLong); }
		public virtual PBLong itemfocuschanged(PBLong row, PBDWObject dwo) { return default(PBLong); }
		public virtual PBLong rowfocuschanged(PBLong currentrow) { return default(PBLong); }
		public virtual PBLong dberror(PBLong sqldbcode, PBString sqlerrtext, PBString sqlsyntax, PBDWBufferValue buffer, PBLong row) { return default(PBLong); }
		public virtual PBLong retrievestart() { return default(PBLong); }
		public virtual PBLong retrieverow(PBLong row) { return default(PBLong); }
		public virtual PBLong retrieveend(PBLong rowcount) { return default(PBLong); }
		public virtual PBLong scrollhorizontal(PBLong scrollpos, PBInt pane) { return default(PBLong); }
		public virtual PBLong scrollvertical(PBLong scrollpos) { return default(PBLong); }
	}
}

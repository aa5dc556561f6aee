/*
 * Defines a window that shows a help report in a single DataWindow control and keeps its layout in
 * step with the window's size. open inserts one empty row so the report has a row to render, then
 * stores in it_window the structure that gf_openwindow returns for this window. Each resize passes
 * that stored structure, with the new width and height, to gf_resizewindow. open must therefore
 * run before resize; until then it_window holds the default instance created by its initializer.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroup(@"w_get_appkey", PBGroupType.Window, @"d:\fprint\linktaobao.pbl")]
[PBFieldInfoCollection(@"Width", 3529, typeof(PBInt), @"Height", 2196, typeof(PBInt), @"TitleBar", true, typeof(PBBoolean), @"Title", @"获取App Key 和 App Secret 操作步骤", typeof(PBString), @"ControlMenu", true, typeof(PBBoolean), @"BackColor", 67108864, typeof(PBLong), @"Icon", @"AppIcon!", typeof(PBString), @"ClientEdge", true, typeof(PBBoolean), @"Center", true, typeof(PBBoolean))]
public partial class c__w_get_appkey : PBWindow
{
	/// <summary>
	/// Design-time values for the report control; _init repeats them, so both must change together.
	/// </summary>
	[PBFieldInfoCollection(@"X", 18, typeof(PBInt), @"Y", 4, typeof(PBInt), @"Width", 3470, typeof(PBInt), @"Height", 2092, typeof(PBInt), @"DataObject", @"d_get_appkey_help", typeof(PBString), @"HScrollBar", true, typeof(PBBoolean), @"VScrollBar", true, typeof(PBBoolean), @"ib_usable", false, typeof(PBBoolean), @"ib_ismodify", true, typeof(PBBoolean))]
	public class c__dw_1 : c__d_dw_report
	{
		private void _init()
		{
			this.X = new PBInt(18);
			this.Y = new PBInt(4);
			this.Width = new PBInt(3470);
			this.Height = new PBInt(2092);
			this.DataObject = new PBString(@"d_get_appkey_help");
			this.HScrollBar = new PBBoolean(true);
			this.VScrollBar = new PBBoolean(true);
			this.ib_usable = new PBBoolean(false);
			this.ib_ismodify = new PBBoolean(true);
			this.OnInitialUpdate();
		}

		public c__dw_1()
		{
			this._init();
		}
	}

	public c__w_get_appkey.c__dw_1 dw_1;
	[PBEvent("create")]
	public override void create()
	{
		this.dw_1 = (c__w_get_appkey.c__dw_1)this.CreateInstance(this, @"c__dw_1");
		this.Control.AssignFrom(new PBBoundedArray(typeof(c__w_get_appkey.c__dw_1), new PBArray.ArrayBounds(1, 1), new c__w_get_appkey.c__dw_1[]{this.dw_1}));
	}

	[PBEvent("destroy")]
	public override void destroy()
	{
		PBSession.CurrentSession.DestroyObject(this.dw_1);
	}

	[PBEvent("open")]
	[PBEventToken()]
	public override PBLong open()
	{
		PBLong l_Rc;

		// Initialize variable(s)
		l_Rc = PBLong.DefaultValue;

		// InsertRow with 0 appends a row after any existing rows; on the empty report this gives
		// exactly one row.
		this.dw_1.InsertRow(new PBInt(0));
		// The result of gf_openwindow is passed through PBClone before it is stored in it_window,
		// which resize later reads.
		this.it_window = (c__st_window)PBSystemFunctions.PBClone(c__gf_openwindow.gf_openwindow(this));
		return new PBLong(0);
	}

	[PBEvent("resize")]
	[PBEventToken()]
	public override PBLong resize(PBULong sizetype, PBInt newwidth, PBInt newheight)
	{
		PBLong l_Rc;

		// Initialize variable(s)
		l_Rc = PBLong.DefaultValue;

		// Hands the structure saved by open to gf_resizewindow, together with this window and the
		// new client size.
		c__gf_resizewindow.gf_resizewindow((c__st_window)PBSystemFunctions.PBClone(this.it_window), this, newwidth, newheight);
		return new PBLong(0);
	}

	/// <summary>
	/// Shared between open, which fills it, and resize, which reads it; it starts as a freshly
	/// created default c__st_window.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance, @"it_window", null, @"w_get_appkey", null, null, PBModifier.None, @"")]
	public c__st_window it_window = (c__st_window)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__st_window));

	public c__w_get_appkey()
	{
		this._init();
	}

}

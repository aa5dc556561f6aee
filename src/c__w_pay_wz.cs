/*
 * Builds a fixed information window of five stacked text labels and one confirm button that closes
 * the window when clicked. Each nested control class sets its position, font and text in a private
 * _init called from its constructor, and the attribute above the class lists the same values. The
 * window's create event builds each control by class name and registers all six in its Control
 * array. Its destroy event releases them in the same order.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroup("w_pay_wz", PBGroupType.window, @"d:\fprint\public.pbl")]
[PBFieldInfoCollection(new object[] {
    "Width", 1838, typeof(PBInt), 
    "Height", 1000, typeof(PBInt), 
    "TitleBar", true, typeof(PBBoolean), 
    "Title", "如何购买", typeof(PBString), 
    "ControlMenu", true, typeof(PBBoolean), 
    "BackColor", 67108864, typeof(PBLong), 
    "Icon", "AppIcon!", typeof(PBString), 
    "Center", true, typeof(PBBoolean)
})]
public partial class c__w_pay_wz : PBWindow
{
	// The values listed here repeat the ones that _init assigns below, so an edit to this label's
	// layout or text should change both places to keep them matching.
	[PBFieldInfoCollection(new object[] {
	    "X", 32, typeof(PBInt), 
	    "Y", 488, typeof(PBInt), 
	    "Width", 1609, typeof(PBInt), 
	    "Height", 92, typeof(PBInt), 
	    "TextSize", -9, typeof(PBInt), 
	    "Weight", 400, typeof(PBInt), 
	    "FaceName", "Arial", typeof(PBString), 
	    "BackColor", 67108864, typeof(PBLong), 
	    "Text", "联系人：王先生", typeof(PBString), 
	    "FocusRectangle", false, typeof(PBBoolean)
	})]
	public class c__st_5 : PBStaticText
    {
		// Every property is assigned before OnInitialUpdate, so that call sees the finished
		// settings. This label sits lowest: st_3 is at Y 384, and adding the 104-unit step used by
		// all labels gives 488.
		private void _init()
		{
			this.X = new PBInt(32);
			this.Y = new PBInt(488);
			this.Width = new PBInt(1609);
			this.Height = new PBInt(92);
			// In PowerBuilder a negative TextSize is a size in points, so this gives 9-point text,
			// not 9 pixels. The other controls use the same value.
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("联系人：王先生");
			this.FocusRectangle = new PBBoolean(false);
			
			this.OnInitialUpdate();
		}

		public c__st_5()
		{
			this._init();
		}
	}

	// Set at Y 384, one 104-unit step above st_5. Each label is 92 high, which leaves a 12-unit
	// gap between rows.
	[PBFieldInfoCollection(new object[] {
	    "X", 32, typeof(PBInt), 
	    "Y", 384, typeof(PBInt), 
	    "Width", 1609, typeof(PBInt), 
	    "Height", 92, typeof(PBInt), 
	    "TextSize", -9, typeof(PBInt), 
	    "Weight", 400, typeof(PBInt), 
	    "FaceName", "Arial", typeof(PBString), 
	    "BackColor", 67108864, typeof(PBLong), 
	    "Text", "手  机：13000000000", typeof(PBString), 
	    "FocusRectangle", false, typeof(PBBoolean)
	})]
	public class c__st_3 : PBStaticText
    {
		private void _init()
		{
			this.X = new PBInt(32);
			this.Y = new PBInt(384);
			this.Width = new PBInt(1609);
			this.Height = new PBInt(92);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("手  机：13000000000");
			this.FocusRectangle = new PBBoolean(false);
			
			this.OnInitialUpdate();
		}

		public c__st_3()
		{
			this._init();
		}
	}

	// At Y 280, the same step above st_3. All labels share X 32 and width 1609, except st_1, which
	// is wider.
	[PBFieldInfoCollection(new object[] {
	    "X", 32, typeof(PBInt), 
	    "Y", 280, typeof(PBInt), 
	    "Width", 1609, typeof(PBInt), 
	    "Height", 92, typeof(PBInt), 
	    "TextSize", -9, typeof(PBInt), 
	    "Weight", 400, typeof(PBInt), 
	    "FaceName", "Arial", typeof(PBString), 
	    "BackColor", 67108864, typeof(PBLong), 
	    "Text", "地址：示例市示例路88号", typeof(PBString), 
	    "FocusRectangle", false, typeof(PBBoolean)
	})]
	public class c__st_2 : PBStaticText
    {
		private void _init()
		{
			this.X = new PBInt(32);
			this.Y = new PBInt(280);
			this.Width = new PBInt(1609);
			this.Height = new PBInt(92);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("地址：示例市示例路88号");
			this.FocusRectangle = new PBBoolean(false);
			
			this.OnInitialUpdate();
		}

		public c__st_2()
		{
			this._init();
		}
	}

	// Only st_10 and st_1 set TextColor, and both use the same value. Their text is therefore
	// coloured differently from the three labels below, which keep the default.
	[PBFieldInfoCollection(new object[] {
	    "X", 32, typeof(PBInt), 
	    "Y", 176, typeof(PBInt), 
	    "Width", 1609, typeof(PBInt), 
	    "Height", 92, typeof(PBInt), 
	    "TextSize", -9, typeof(PBInt), 
	    "Weight", 400, typeof(PBInt), 
	    "FaceName", "Arial", typeof(PBString), 
	    "TextColor", 16711680, typeof(PBLong), 
	    "BackColor", 67108864, typeof(PBLong), 
	    "Text", "特约代理：明远软件服务部", typeof(PBString), 
	    "FocusRectangle", false, typeof(PBBoolean)
	})]
	public class c__st_10 : PBStaticText
    {
		private void _init()
		{
			this.X = new PBInt(32);
			this.Y = new PBInt(176);
			this.Width = new PBInt(1609);
			this.Height = new PBInt(92);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("特约代理：明远软件服务部");
			this.FocusRectangle = new PBBoolean(false);
			
			this.OnInitialUpdate();
		}

		public c__st_10()
		{
			this._init();
		}
	}

	// The button spans X 1125 to 1468 and Y 700 to 804, so it fits inside the window's 1838 by
	// 1000 area below the last label, which ends at Y 580.
	[PBFieldInfoCollection(new object[] {
	    "X", 1125, typeof(PBInt), 
	    "Y", 700, typeof(PBInt), 
	    "Width", 343, typeof(PBInt), 
	    "Height", 104, typeof(PBInt), 
	    "TabOrder", 20, typeof(PBInt), 
	    "TextSize", -9, typeof(PBInt), 
	    "Weight", 400, typeof(PBInt), 
	    "FaceName", "Arial", typeof(PBString), 
	    "Text", "确定", typeof(PBString)
	})]
	public class c__cb_ok : PBCommandButton
    {
		// The token ties this handler to the Windows button-click notification, and the PBEvent
		// name exposes it as the PowerBuilder clicked event.
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override Sybase.PowerBuilder.PBLong clicked()
		{
			// Parent is cast to this window's class, so the cast throws if the button is ever
			// placed on a different parent type. The return value 0 is the event's result.
			PBSystemFunctions.Close((c__w_pay_wz)this.Parent);
			return new PBLong(0);
		}

		private void _init()
		{
			this.X = new PBInt(1125);
			this.Y = new PBInt(700);
			this.Width = new PBInt(343);
			this.Height = new PBInt(104);
			// This is the only control here given a TabOrder. The labels set none.
			this.TabOrder = new PBInt(20);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("确定");
			
			// The handler is attached before OnInitialUpdate, so clicks are routed to clicked as
			// soon as the control is initialised.
			this.ClickedEvent += new PBM_EventHandler(this.clicked);

			this.OnInitialUpdate();
		}

		public c__cb_ok()
		{
			this._init();
		}
	}

	// This label is widened to 1714 for its longer line and starts at Y 72. That is the top of the
	// 104-unit sequence 72, 176, 280, 384, 488 followed by the labels below.
	[PBFieldInfoCollection(new object[] {
	    "X", 32, typeof(PBInt), 
	    "Y", 72, typeof(PBInt), 
	    "Width", 1714, typeof(PBInt), 
	    "Height", 92, typeof(PBInt), 
	    "TextSize", -9, typeof(PBInt), 
	    "Weight", 400, typeof(PBInt), 
	    "FaceName", "Arial", typeof(PBString), 
	    "TextColor", 16711680, typeof(PBLong), 
	    "BackColor", 67108864, typeof(PBLong), 
	    "Text", "正版票据之星提供：USB加密狗、彩盒包装、说明书及正规发票。", typeof(PBString), 
	    "FocusRectangle", false, typeof(PBBoolean)
	})]
	public class c__st_1 : PBStaticText
    {
		private void _init()
		{
			this.X = new PBInt(32);
			this.Y = new PBInt(72);
			this.Width = new PBInt(1714);
			this.Height = new PBInt(92);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("正版票据之星提供：USB加密狗、彩盒包装、说明书及正规发票。");
			this.FocusRectangle = new PBBoolean(false);
			
			this.OnInitialUpdate();
		}

		public c__st_1()
		{
			this._init();
		}
	}
	
	// These fields stay null until the create event assigns them, and destroy releases what they
	// refer to.
	public c__st_5 st_5;
	public c__st_3 st_3;
	public c__st_2 st_2;
	public c__st_10 st_10;
	public c__cb_ok cb_ok;
	public c__st_1 st_1;

	[PBEvent("create")]
	public override void create()
	{
		// Each string must match a nested class name exactly. If it does not, the cast that
		// follows cannot succeed.
		this.st_5 = (c__st_5)this.CreateInstance(this, "c__st_5");
		this.st_3 = (c__st_3)this.CreateInstance(this, "c__st_3");
		this.st_2 = (c__st_2)this.CreateInstance(this, "c__st_2");
		this.st_10 = (c__st_10)this.CreateInstance(this, "c__st_10");
		this.cb_ok = (c__cb_ok)this.CreateInstance(this, "c__cb_ok");
		this.st_1 = (c__st_1)this.CreateInstance(this, "c__st_1");
		// The bounds {1, 6} make a one-based array of exactly six entries, given in creation
		// order. Adding a control means raising the upper bound and adding the new field to this
		// list.
		this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] {1, 6}), new PBDragObject[] {this.st_5, this.st_3, this.st_2, this.st_10, this.cb_ok, this.st_1}));
	}

	[PBEvent("destroy")]
	public override void destroy()
	{
		// Each control made in create is destroyed here, one call per field. A control added to
		// create needs a matching line in this list.
		PBSession.CurrentSession.DestroyObject(this.st_5);
		PBSession.CurrentSession.DestroyObject(this.st_3);
		PBSession.CurrentSession.DestroyObject(this.st_2);
		PBSession.CurrentSession.DestroyObject(this.st_10);
		PBSession.CurrentSession.DestroyObject(this.cb_ok);
		PBSession.CurrentSession.DestroyObject(this.st_1);
	}
	
	// Construction only calls _init. The create and destroy event methods are not called from this
	// constructor.
	public c__w_pay_wz()
	{
		this._init();
	}
}

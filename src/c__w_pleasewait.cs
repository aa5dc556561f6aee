/*
 * Shows a small centred window holding one bold label with a loading message. When the window
 * opens, it looks for a string parameter on the application's message object. If that string is
 * neither null nor empty, it replaces the label's default text. create and destroy make and
 * release the single label.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[Sybase.PowerBuilder.PBGroupAttribute("w_pleasewait", PBGroupType.window, "d:\\fprint\\public.pbl")]
[PBFieldInfoCollectionAttribute(new object[]{"Width", 1344, typeof(PBInt), "Height", 176, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean)})]
public partial class c__w_pleasewait : PBWindow
{	// pointers
	public c__w_pleasewait.c__st_1 st_1; 


	// component instance constructors
	[PBEventAttribute("create")]
	public override void create() /* runtimeHandlerIsEvent */
	{
		this.st_1 = (c__w_pleasewait.c__st_1)this.CreateInstance(this, "c__st_1");
		// The Control array holds just the label, with bounds 1 to 1. It is typed as the label's
		// own class rather than PBDragObject.
		this.Control.AssignFrom(new PBBoundedArray(typeof(c__w_pleasewait.c__st_1), new PBArray.ArrayBounds(new int[2]{1, 1}), new c__w_pleasewait.c__st_1[]{this.st_1}));

	}

	// component instance destructors
	[PBEventAttribute("destroy")]
	public override void destroy() /* runtimeHandlerIsEvent */
	{
	   // Releases the only control that create made.
	   PBSession.CurrentSession.DestroyObject(this.st_1);
	}

	[PBEventAttribute("open")]
	[PBEventTokenAttribute(PBEventTokens.ProcedureType | PBEventTokens.Mask | PBEventTokens.FunctionCall | PBEventTokens.AllowContinue | PBEventTokens.ArrayAccess | PBEventTokens.AssignSetTypes)]
	public override PBLong open() /* runtimeHandlerIsEvent */
	{
		PBString ls_string = PBString.DefaultValue;
		PBLong li_rtn = PBLong.DefaultValue;

		// StringParm is read from the current application's message object, which is where the
		// opener's string parameter arrives when the window is opened.
		ls_string = c__eprint.GetCurrentApplication().message.StringParm;

		// The default text is overwritten only when a usable string arrives. For example, a null
		// or "" parameter leaves the built-in loading message in place, while a parameter such as
		// "Saving..." is shown instead. The open event returns 0 in both cases.
		if ((bool)!(Sybase.PowerBuilder.PBSystemFunctions.IsNull((PBAny)ls_string) | ls_string == new PBString(""))) {

		   this.st_1.Text = ls_string;
		}
		return new PBLong(0);
	}

	public c__w_pleasewait() /* constructor */
	{
		this._init();
	}

	// As wide as the window's client area (its width 1344 less the border), so the right-aligned
	// text ends inside the window.
	[PBFieldInfoCollectionAttribute(new object[]{"Width", 1317, typeof(PBInt), "Height", 168, typeof(PBInt), "TextSize", -12, typeof(PBInt), "Weight", 700, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 15780518, typeof(PBLong), "Text", "数据载入中，请稍侯！！！", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_1 : PBStaticText
	{
		void _init()
		{
			// No X or Y is set, so the label keeps its default position inside the window.
			// TextSize -12 with Weight 700 gives bold 12-point text, which is larger than the
			// dialog text in the payment window.
			this.Width = new PBInt(1317);
			this.Height = new PBInt(168);
			this.TextSize = new PBInt(-12);
			this.Weight = new PBInt(700);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.@variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(15780518);
			this.Text = new PBString("数据载入中，请稍侯！！！");
			this.Alignment = new PBAlignmentValue(PBAlignment.right);
			this.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_1() /* constructor */
		{
			this._init();
		}
	}
}

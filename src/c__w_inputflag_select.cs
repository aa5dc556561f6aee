/*
 * Lets the user pick one of two input modes, kept in the application's global gs_input_flag
 * string. Clicking rb_nomal stores "0" and clicking rb_firstletter stores "1"; there is no confirm
 * step, so the flag changes the moment a button is clicked. The open event reads a screen position
 * from the st_parms structure the caller passes as the message's PowerObjectParm and stores it in
 * xpos and ypos. The activate event then moves the window to that position.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroup("w_inputflag_select", PBGroupType.Window, @"d:\fprint\public.pbl")]
[PBFieldInfoCollection(new object[] {
	"Width", 485, typeof(PBInt), 
	"Height", 480, typeof(PBInt), 
	"Resizable", true, typeof(PBBoolean), 
	"BackColor", 67108864, typeof(PBLong), 
	"Icon", "AppIcon!", typeof(PBString)})]
public partial class c__w_inputflag_select : PBWindow {
	
	public c__w_inputflag_select() {
		_init();
	}
	#region Variable Declarations
	// Horizontal position, parsed in open from the first entry of the caller's string array and
	// passed to Move in activate.
	[PBVariable(VariableTypeKind.VariableInstance, "xpos", null, "w_inputflag_select", null, null, PBModifier.Public, "")]
	public PBInt xpos = PBInt.DefaultValue;
	// Vertical position, parsed in open from the second entry of the caller's string array.
	[PBVariable(VariableTypeKind.VariableInstance, "ypos", null, "w_inputflag_select", null, null, PBModifier.Public, "")]
	public PBInt ypos = PBInt.DefaultValue;

	#endregion
	// Instantiates the three child controls and registers them in the window's Control array with
	// bounds 1 to 3. open sets Checked on both radio buttons' fields, so they must already exist
	// by then.
	[PBEvent("create")]
	public override void create() {
		rb_firstletter = (c__rb_firstletter)CreateInstance(this, "c__rb_firstletter");
		rb_nomal = (c__rb_nomal)CreateInstance(this, "c__rb_nomal");
		gb_1 = (c__gb_1)CreateInstance(this, "c__gb_1");
		base.Control.AssignFrom(new PBBoundedArray(typeof(Sybase.PowerBuilder.Win.PBDragObject), new PBArray.ArrayBounds(new int[]{1,3}), new Sybase.PowerBuilder.Win.PBDragObject[]{this.rb_firstletter, this.rb_nomal, this.gb_1}));
	}

	// Releases the same three controls that create instantiated.
	[PBEvent("destroy")]
	public override void destroy() {
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.rb_firstletter);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.rb_nomal);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.gb_1);
	}

	[PBEvent("open"), PBEventToken(PBEventTokens.Open)]
	public override PBLong open() {
		c__st_parms lstr_parms = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms)); 
		PBLong rtnl_return = PBLong.DefaultValue;
		// Works on a copy of the structure the caller passed, not on the caller's own object.
		lstr_parms = (c__st_parms)PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		// PowerBuilder arrays start at 1, so entry 1 is x and entry 2 is y, each held as a numeric
		// string. For example, {"120","340"} gives xpos 120 and ypos 340.
		this.xpos = PBSystemFunctions.Integer((PBAny)(PBString)lstr_parms.stringarr[new PBInt(1)]);
		this.ypos = PBSystemFunctions.Integer((PBAny)(PBString)lstr_parms.stringarr[new PBInt(2)]);
		// Only the exact string "0" checks the normal-input button. Any other flag value checks
		// the first-letter button, which matches the "1" that button writes.
		if ((bool)(((c__eprint)c__eprint.GetCurrentApplication()).gs_input_flag == new PBString("0"))) {
			rb_nomal.Checked = new PBBoolean(true);
		} else {
			rb_firstletter.Checked = new PBBoolean(true);
		}
		return new PBLong(0);
	}

	[PBEvent("activate"), PBEventToken(PBEventTokens.Activate)]
	public override PBLong activate() {
		PBLong rtnl_return = PBLong.DefaultValue;
		// activate runs on every activation, not only the first, so the window returns to the
		// caller's position each time it is activated.
		this.Move(xpos, ypos);
		return new PBLong(0);
	}

	#region User Declarations
	#endregion
	#region Controls
	public c__rb_firstletter rb_firstletter;
	public c__rb_nomal rb_nomal;
	public c__gb_1 gb_1;
	[PBFieldInfoCollection(new object[] {
		"X", 14, typeof(PBInt), 
		"Y", 252, typeof(PBInt), 
		"Width", 384, typeof(PBInt), 
		"Height", 88, typeof(PBInt), 
		"TextSize", -9, typeof(PBInt), 
		"Weight", 400, typeof(PBInt), 
		"FaceName", "Arial", typeof(PBString), 
		"TextColor", 33554432, typeof(PBLong), 
		"BackColor", 67108864, typeof(PBLong), 
		"Text", "汉字首字符", typeof(PBString)})]
	public class c__rb_firstletter : PBRadioButton {
		public c__rb_firstletter() {
			_init();
		}
		// Writes "1" straight into the application-wide flag. open reads this value back the next
		// time the window opens.
		[PBEvent("clicked"), PBEventToken(PBEventTokens.Clicked)]
		public override PBLong clicked() {
			PBLong rtnl_return = PBLong.DefaultValue;
			((c__eprint)c__eprint.GetCurrentApplication()).gs_input_flag = new PBString("1");
			return new PBLong(0);
		}

		// Applies the values listed in the class attribute, wires clicked to ClickedEvent, and
		// calls OnInitialUpdate last, after every property is set.
		private void _init() {
			this.X = new PBInt(14);
			this.Y = new PBInt(252);
			this.Width = new PBInt(384);
			this.Height = new PBInt(88);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("汉字首字符");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
	}

	[PBFieldInfoCollection(new object[] {
		"X", 23, typeof(PBInt), 
		"Y", 108, typeof(PBInt), 
		"Width", 343, typeof(PBInt), 
		"Height", 88, typeof(PBInt), 
		"TextSize", -9, typeof(PBInt), 
		"Weight", 400, typeof(PBInt), 
		"FaceName", "Arial", typeof(PBString), 
		"TextColor", 33554432, typeof(PBLong), 
		"BackColor", 67108864, typeof(PBLong), 
		"Text", "正常输入", typeof(PBString)})]
	public class c__rb_nomal : PBRadioButton {
		public c__rb_nomal() {
			_init();
		}
		// Writes "0", the only value open treats as normal input.
		[PBEvent("clicked"), PBEventToken(PBEventTokens.Clicked)]
		public override PBLong clicked() {
			PBLong rtnl_return = PBLong.DefaultValue;
			((c__eprint)c__eprint.GetCurrentApplication()).gs_input_flag = new PBString("0");
			return new PBLong(0);
		}

		private void _init() {
			this.X = new PBInt(23);
			this.Y = new PBInt(108);
			this.Width = new PBInt(343);
			this.Height = new PBInt(88);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("正常输入");
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
	}

	[PBFieldInfoCollection(new object[] {
		"Width", 411, typeof(PBInt), 
		"Height", 420, typeof(PBInt), 
		"TabOrder", 10, typeof(PBInt), 
		"TextSize", -9, typeof(PBInt), 
		"Weight", 400, typeof(PBInt), 
		"FaceName", "Arial", typeof(PBString), 
		"TextColor", 16711680, typeof(PBLong), 
		"BackColor", 67108864, typeof(PBLong), 
		"Text", "输入选项", typeof(PBString)})]
	public class c__gb_1 : PBGroupBox {
		public c__gb_1() {
			_init();
		}
		// Sets no X or Y, so the group box keeps its default position. It has no event handler,
		// unlike the two radio buttons.
		private void _init() {
			this.Width = new PBInt(411);
			this.Height = new PBInt(420);
			this.TabOrder = new PBInt(10);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(16711680);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("输入选项");
			this.OnInitialUpdate();
		}
	}
	#endregion
}

/*
 * Provides a PowerBuilder user object for editing the settings of one bitmap item: a name, a print
 * flag, an above/below choice, an image file path and four whole numbers placed under the position
 * group box. uf_set_style copies an object_style_bitmap into the controls, and uf_get_style reads
 * the controls back into one, so a caller loads with the first and collects edits with the second.
 * Each editable child reports a change by calling the parent's ue_style_changed with a tag: NAME,
 * NOPRINT, BOUND, FILENAME or LRWH. The browse button fills the file box from an open-file dialog
 * and then posts that box's modified event, so a picked file reaches ue_style_changed the same way
 * typed text does. create builds and registers the seventeen child controls, and destroy releases
 * them.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using System.ComponentModel;

[PBGroup("u_style_bitmap", PBGroupType.Userobject, "d:\\fprint\\reportdesign.pbl", null)]
[PBFieldInfoCollection("Width", 2469, typeof(PBInt), "Height", 460, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "Text", "none", typeof(PBString), "TabTextColor", 33554432, typeof(PBLong), "PictureMaskColor", 536870912, typeof(PBLong))]
public partial class c__u_style_bitmap : PBUserObject {

	// Controls
	public c__cb_brow cb_brow = null;
	public c__sle_filename sle_filename = null;
	public c__sle_height sle_height = null;
	public c__sle_width sle_width = null;
	public c__sle_above sle_above = null;
	public c__sle_left sle_left = null;
	public c__rb_down rb_down = null;
	public c__rb_above rb_above = null;
	public c__cbx_print cbx_print = null;
	public c__st_11 st_11 = null;
	public c__st_10 st_10 = null;
	public c__st_9 st_9 = null;
	public c__st_8 st_8 = null;
	public c__sle_name sle_name = null;
	public c__st_1 st_1 = null;
	public c__gb_1 gb_1 = null;
	public c__gb_2 gb_2 = null;

	// Variables
	[PBVariable(VariableTypeKind.Instance, "is_bound", null, "u_style_bitmap", null, null, PBModifier.Public, "")]
	public PBString is_bound = PBString.DefaultValue;

	// Functions
	[PBFunction("uf_get_style", new string[] { "ref object_style_bitmap" }, PBModifier.Public, PBFunctionType.Subroutine)]
	public virtual void uf_get_style_c__object_style_bitmap<T0>(ref T0 astr_style) where T0 : c__object_style_bitmap {
		((c__object_style_bitmap)(object)astr_style).name = this.sle_name.Text;
		// Writes straight into the object passed by reference. The generic parameter lets a caller
		// pass a variable of object_style_bitmap or a subtype, and each field is assigned through
		// a cast back to the base type. The name is copied as shown, with no trimming. The print
		// flag mirrors the check box exactly: checked gives is_print true and unchecked gives
		// false.
		if ((bool)this.cbx_print.Checked) {
			((c__object_style_bitmap)(object)astr_style).is_print = true;
		}
		else {
			((c__object_style_bitmap)(object)astr_style).is_print = false;
		}
		((c__object_style_bitmap)(object)astr_style).bound = this.is_bound;
		// ib_above is true only when rb_above is checked, and any other state gives false. The
		// file name is trimmed, so " logo.bmp " becomes "logo.bmp". The four numeric boxes are
		// converted from their text with Long, so a box showing 1500 gives 1500. Their "#####"
		// mask admits at most five digits, so each value is at most 99999.
		if ((bool)this.rb_above.Checked) {
			((c__object_style_bitmap)(object)astr_style).ib_above = true;
		}
		else {
			((c__object_style_bitmap)(object)astr_style).ib_above = false;
		}
		((c__object_style_bitmap)(object)astr_style).filename = Sybase.PowerBuilder.PBSystemFunctions.Trim(this.sle_filename.Text);
		((c__object_style_bitmap)(object)astr_style).x = Sybase.PowerBuilder.PBSystemFunctions.Long((PBAny)((PBMultiLineEdit)this.sle_left).Text);
		((c__object_style_bitmap)(object)astr_style).y = Sybase.PowerBuilder.PBSystemFunctions.Long((PBAny)((PBMultiLineEdit)this.sle_above).Text);
		((c__object_style_bitmap)(object)astr_style).width = Sybase.PowerBuilder.PBSystemFunctions.Long((PBAny)((PBMultiLineEdit)this.sle_width).Text);
		((c__object_style_bitmap)(object)astr_style).height = Sybase.PowerBuilder.PBSystemFunctions.Long((PBAny)((PBMultiLineEdit)this.sle_height).Text);
	}

	/// <summary>
	/// Loads a style into the controls and is the reverse of uf_get_style. Setting Text and Checked
	/// from code is not a user edit, so loading raises no modified event and does not call
	/// ue_style_changed. This is also why cb_brow posts modified itself.
	/// </summary>
	[PBFunction("uf_set_style", new string[] { "object_style_bitmap" }, PBModifier.Public, PBFunctionType.Subroutine)]
	public virtual void uf_set_style(c__object_style_bitmap astr_style) {
		// astr_style is dereferenced from here on, so callers must pass an object rather than
		// null.
		this.sle_name.Text = astr_style.name;
		// Checked is set in both branches, so a box left checked by an earlier load is cleared
		// when the new style has is_print false.
		if ((bool)astr_style.is_print) {
			this.cbx_print.Checked = true;
		}
		else {
			this.cbx_print.Checked = false;
		}
		// is_bound has no control of its own. Keeping it in this instance variable is what lets
		// uf_get_style hand the same value back unchanged.
		this.is_bound = astr_style.bound;
		// The file name is shown as stored, without trimming. The four numbers are turned into
		// text with String, so a width of 1500 shows as "1500".
		this.sle_filename.Text = astr_style.filename;
		((PBMultiLineEdit)this.sle_left).Text = Sybase.PowerBuilder.PBSystemFunctions.String((PBAny)astr_style.x);
		((PBMultiLineEdit)this.sle_above).Text = Sybase.PowerBuilder.PBSystemFunctions.String((PBAny)astr_style.y);
		((PBMultiLineEdit)this.sle_width).Text = Sybase.PowerBuilder.PBSystemFunctions.String((PBAny)astr_style.width);
		((PBMultiLineEdit)this.sle_height).Text = Sybase.PowerBuilder.PBSystemFunctions.String((PBAny)astr_style.height);
	}

  /// <summary>
  /// This is the hook every editable child calls with a tag naming what changed. LRWH covers any of
  /// the four numeric boxes. As declared here it does nothing and returns a null PBLong, and the
  /// children ignore the result.
  /// </summary>
  [PBEvent("ue_style_changed"), PBNoImplement()]
  public virtual PBLong ue_style_changed(PBString as_type) { return PBLong.NullValue; }

	// Events
	[PBEvent("create")]
	public override void create() {
		// Each control is created with this object as its parent. The nested handlers rely on
		// that, because they cast Parent to c__u_style_bitmap to reach sibling controls and
		// ue_style_changed.
		this.cb_brow = (c__cb_brow)this.CreateInstance(this,"c__cb_brow");
		this.sle_filename = (c__sle_filename)this.CreateInstance(this,"c__sle_filename");
		this.sle_height = (c__sle_height)this.CreateInstance(this,"c__sle_height");
		this.sle_width = (c__sle_width)this.CreateInstance(this,"c__sle_width");
		this.sle_above = (c__sle_above)this.CreateInstance(this,"c__sle_above");
		this.sle_left = (c__sle_left)this.CreateInstance(this,"c__sle_left");
		this.rb_down = (c__rb_down)this.CreateInstance(this,"c__rb_down");
		this.rb_above = (c__rb_above)this.CreateInstance(this,"c__rb_above");
		this.cbx_print = (c__cbx_print)this.CreateInstance(this,"c__cbx_print");
		this.st_11 = (c__st_11)this.CreateInstance(this,"c__st_11");
		this.st_10 = (c__st_10)this.CreateInstance(this,"c__st_10");
		this.st_9 = (c__st_9)this.CreateInstance(this,"c__st_9");
		this.st_8 = (c__st_8)this.CreateInstance(this,"c__st_8");
		this.sle_name = (c__sle_name)this.CreateInstance(this,"c__sle_name");
		this.st_1 = (c__st_1)this.CreateInstance(this,"c__st_1");
		this.gb_1 = (c__gb_1)this.CreateInstance(this,"c__gb_1");
		this.gb_2 = (c__gb_2)this.CreateInstance(this,"c__gb_2");
		// Registers the seventeen children as this object's Control list, using a 1-based array
		// with bounds 1 to 17 in creation order. The bound, the array length and the list must all
		// change together if a control is added or removed.
		Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] { 1, 17 }), new PBDragObject[17]{this.cb_brow, this.sle_filename, this.sle_height, this.sle_width, 
				this.sle_above, this.sle_left, this.rb_down, this.rb_above, this.cbx_print, this.st_11, this.st_10, this.st_9, 
				this.st_8, this.sle_name, this.st_1, this.gb_1, this.gb_2} ));
	}

	/// <summary>
	/// Releases each child built in create, with one DestroyObject call per control field. A
	/// control added to create needs a matching line here.
	/// </summary>
	[PBEvent("destroy")]
	public override void destroy() {
		PBSession.CurrentSession.DestroyObject((object)this.cb_brow);
		PBSession.CurrentSession.DestroyObject((object)this.sle_filename);
		PBSession.CurrentSession.DestroyObject((object)this.sle_height);
		PBSession.CurrentSession.DestroyObject((object)this.sle_width);
		PBSession.CurrentSession.DestroyObject((object)this.sle_above);
		PBSession.CurrentSession.DestroyObject((object)this.sle_left);
		PBSession.CurrentSession.DestroyObject((object)this.rb_down);
		PBSession.CurrentSession.DestroyObject((object)this.rb_above);
		PBSession.CurrentSession.DestroyObject((object)this.cbx_print);
		PBSession.CurrentSession.DestroyObject((object)this.st_11);
		PBSession.CurrentSession.DestroyObject((object)this.st_10);
		PBSession.CurrentSession.DestroyObject((object)this.st_9);
		PBSession.CurrentSession.DestroyObject((object)this.st_8);
		PBSession.CurrentSession.DestroyObject((object)this.sle_name);
		PBSession.CurrentSession.DestroyObject((object)this.st_1);
		PBSession.CurrentSession.DestroyObject((object)this.gb_1);
		PBSession.CurrentSession.DestroyObject((object)this.gb_2);
	}

	/// <summary>
	/// The constructor only calls _init. The control fields stay null until the create event
	/// assigns them, so uf_get_style and uf_set_style need create to have run first.
	/// </summary>
	public c__u_style_bitmap() {
		this._init();
	}


	// Nested Classes

[PBFieldInfoCollection("X", 1038, typeof(PBInt), "Y", 164, typeof(PBInt), "Width", 155, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "浏览", typeof(PBString))]
public class c__cb_brow : PBCommandButton {

	// Events
	[PBEvent("clicked"), PBEventToken(PBEventTokens.Clicked)]
	public override PBLong clicked() {
		// Both strings start empty. GetFileOpenName fills ls_filename with the full path and
		// ls_onlyfilename with the bare file name, and only the full path is used below.
		PBString ls_onlyfilename = PBString.DefaultValue;
		PBString ls_filename = PBString.DefaultValue;
    PBLong ll_result = PBLong.DefaultValue;
    // The default extension is bmp. The filter string lists description and pattern pairs
    // separated by commas, offering bitmaps, JPEG files and all files. GetFileOpenName returns 1
    // when a file is chosen, 0 on cancel and -1 on error.
    ll_result = Sybase.PowerBuilder.Win.PBSystemFunctions.GetFileOpenName("选择图形文件", ref ls_filename, ref ls_onlyfilename, "bmp", "位图文件 (*.bmp),*.bmp,jpeg文件 (*.jpg *.jpeg),*.jpg,所有文件 (*.*),*.*");
		// Only a confirmed choice changes the file box. On cancel or error the previous text
		// stays.
		if ((bool)(ll_result == 1)) {
			((c__u_style_bitmap)this.Parent).sle_filename.Text = ls_filename;
      // Setting Text from code raises no modified event, so one is posted here. Because it is
      // posted rather than triggered, sle_filename's modified handler, and with it
      // ue_style_changed("FILENAME"), runs after this clicked event has returned.
      PBSession.CurrentSession.PostMethod((((c__u_style_bitmap)this.Parent).sle_filename), "modified" );
		}
		// Runs whatever the dialog returned. It resets the current directory to gs_path of the
		// application object from c__eprint.GetCurrentApplication, so the working directory is
		// gs_path after every click, whatever folder the dialog showed.
		Sybase.PowerBuilder.Win.PBSystemFunctions.ChangeDirectory(c__eprint.GetCurrentApplication().gs_path);
    return 0;
	}

	/// <summary>
	/// Sets the same position, size and font values the class attribute lists. It then connects
	/// clicked to ClickedEvent, and calls OnInitialUpdate only after all properties and the handler
	/// are in place.
	/// </summary>
	private void _init() {
		this.X = 1038;
		this.Y = 164;
		this.Width = 155;
		this.Height = 104;
		this.TabOrder = 30;
		this.TextSize = -9;
		this.Weight = 400;
		this.FontCharSet = PBFontCharSet.Ansi;
		this.FontPitch = PBFontPitch.Variable;
		this.FontFamily = PBFontFamily.Swiss;
		this.FaceName = "Arial";
		this.Text = "浏览";
		this.ClickedEvent += new PBM_EventHandler(this.clicked); 
		this.OnInitialUpdate();
	}

	public c__cb_brow() {
		this._init();
	}
}

/// <summary>
/// Free-text box for the image path. Its modified event reports FILENAME whether the user typed the
/// path or cb_brow posted the event.
/// </summary>
[PBFieldInfoCollection("X", 96, typeof(PBInt), "Y", 164, typeof(PBInt), "Width", 919, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong))]
public class c__sle_filename : PBSingleLineEdit {

	// Events
	[PBEvent("modified"), PBEventToken(PBEventTokens.Modified)]
	public override PBLong modified() {
		((c__u_style_bitmap)this.Parent).ue_style_changed("FILENAME");
    return 0;
	}

	private void _init() {
		this.X = 96;
		this.Y = 164;
		this.Width = 919;
		this.Height = 104;
		this.TabOrder = 20;
		this.TextSize = -9;
		this.Weight = 400;
		this.FontCharSet = PBFontCharSet.Ansi;
		this.FontPitch = PBFontPitch.Variable;
		this.FontFamily = PBFontFamily.Swiss;
		this.FaceName = "Arial";
		this.TextColor = 33554432;
		this.BorderStyle = PBBorderStyle.Lowered;
		// Connecting the handler here is what lets both typed edits and the event posted by
		// cb_brow reach modified.
		this.ModifiedEvent += new PBM_EventHandler(this.modified); 
		this.OnInitialUpdate();
	}

	public c__sle_filename() {
		this._init();
	}
}

[PBFieldInfoCollection("X", 2080, typeof(PBInt), "Y", 252, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean))]
public partial class c__sle_height : PBEditMask {

	// Events
	[PBEvent("modified"), PBEventToken(PBEventTokens.Modified)]
	public override PBLong modified() {
		((c__u_style_bitmap)this.Parent).ue_style_changed("LRWH");
    // All four numeric boxes send the same tag, LRWH. The tag alone does not say which box
    // changed, and uf_get_style rereads all four anyway.
    return 0;
	}

	public c__sle_height() {
		this._init();
	}
}

[PBFieldInfoCollection("X", 2080, typeof(PBInt), "Y", 124, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean))]
public partial class c__sle_width : PBEditMask {

	// Events
	[PBEvent("modified"), PBEventToken(PBEventTokens.Modified)]
	public override PBLong modified() {
		((c__u_style_bitmap)this.Parent).ue_style_changed("LRWH");
    // This box shares the "#####" mask with Spin set, as do sle_height, sle_above and sle_left.
    // Values are therefore up to five digits and can be stepped with the spin arrows, and each
    // change reports LRWH.
    return 0;
	}

	public c__sle_width() {
		this._init();
	}
}

[PBFieldInfoCollection("X", 1550, typeof(PBInt), "Y", 252, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean))]
public partial class c__sle_above : PBEditMask {

	// Events
	[PBEvent("modified"), PBEventToken(PBEventTokens.Modified)]
	public override PBLong modified() {
		((c__u_style_bitmap)this.Parent).ue_style_changed("LRWH");
    return 0;
	}

	public c__sle_above() {
		this._init();
	}
}

[PBFieldInfoCollection("X", 1550, typeof(PBInt), "Y", 124, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean))]
public partial class c__sle_left : PBEditMask {

	// Events
	[PBEvent("modified"), PBEventToken(PBEventTokens.Modified)]
	public override PBLong modified() {
		((c__u_style_bitmap)this.Parent).ue_style_changed("LRWH");
    return 0;
	}

	public c__sle_left() {
		this._init();
	}
}

/// <summary>
/// Radio button for the lower choice. It sits with rb_above inside gb_2's area (X 96 to 1198, Y 276
/// to 412), so the two act as one group. uf_get_style reads only rb_above, so choosing this button
/// matters by unchecking rb_above, which gives ib_above false.
/// </summary>
[PBFieldInfoCollection("X", 690, typeof(PBInt), "Y", 316, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "位于下层", typeof(PBString))]
public class c__rb_down : PBRadioButton {

	// Events
	[PBEvent("clicked"), PBEventToken(PBEventTokens.Clicked)]
	public override PBLong clicked() {
		((c__u_style_bitmap)this.Parent).ue_style_changed("BOUND");
    return 0;
	}

	private void _init() {
		this.X = 690;
		this.Y = 316;
		this.Width = 343;
		this.Height = 76;
		this.TextSize = -9;
		this.Weight = 400;
		this.FontCharSet = PBFontCharSet.Ansi;
		this.FontPitch = PBFontPitch.Variable;
		this.FontFamily = PBFontFamily.Swiss;
		this.FaceName = "Arial";
		this.TextColor = 33554432;
		this.BackColor = 67108864;
		this.Text = "位于下层";
		this.ClickedEvent += new PBM_EventHandler(this.clicked); 
		this.OnInitialUpdate();
	}

	public c__rb_down() {
		this._init();
	}
}

/// <summary>
/// This is the radio button whose Checked state uf_get_style stores as ib_above. It spans X 128 to
/// 471 on the same row (Y 316) as rb_down, and a click reports BOUND.
/// </summary>
[PBFieldInfoCollection("X", 128, typeof(PBInt), "Y", 316, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "位于上层", typeof(PBString))]
public class c__rb_above : PBRadioButton {

	// Events
	[PBEvent("clicked"), PBEventToken(PBEventTokens.Clicked)]
	public override PBLong clicked() {
		((c__u_style_bitmap)this.Parent).ue_style_changed("BOUND");
    return 0;
	}

	private void _init() {
		this.X = 128;
		this.Y = 316;
		this.Width = 343;
		this.Height = 76;
		this.TextSize = -9;
		this.Weight = 400;
		this.FontCharSet = PBFontCharSet.Ansi;
		this.FontPitch = PBFontPitch.Variable;
		this.FontFamily = PBFontFamily.Swiss;
		this.FaceName = "Arial";
		this.TextColor = 33554432;
		this.BackColor = 67108864;
		this.Text = "位于上层";
		this.ClickedEvent += new PBM_EventHandler(this.clicked); 
		this.OnInitialUpdate();
	}

	public c__rb_above() {
		this._init();
	}
}

/// <summary>
/// Check box whose state uf_get_style copies to is_print and uf_set_style restores from is_print.
/// Clicking it reports NOPRINT.
/// </summary>
[PBFieldInfoCollection("X", 96, typeof(PBInt), "Y", 40, typeof(PBInt), "Width", 279, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "不打印", typeof(PBString))]
public class c__cbx_print : PBCheckBox {

	// Events
	[PBEvent("clicked"), PBEventToken(PBEventTokens.Clicked)]
	public override PBLong clicked() {
    ((c__u_style_bitmap)this.Parent).ue_style_changed("NOPRINT");
    return 0;
	}

	private void _init() {
		this.X = 96;
		this.Y = 40;
		this.Width = 279;
		this.Height = 76;
		this.TextSize = -9;
		this.Weight = 400;
		this.FontCharSet = PBFontCharSet.Ansi;
		this.FontPitch = PBFontPitch.Variable;
		this.FontFamily = PBFontFamily.Swiss;
		this.FaceName = "Arial";
		this.TextColor = 33554432;
		this.BackColor = 67108864;
		this.Text = "不打印";
		this.ClickedEvent += new PBM_EventHandler(this.clicked); 
		this.OnInitialUpdate();
	}

	public c__cbx_print() {
		this._init();
	}
}

/// <summary>
/// Label for sle_height, on the lower row of gb_1's right column. It covers Y 272 to 332, within
/// the box's band of Y 252 to 356, and starts at X 1911, left of the box at X 2080.
/// </summary>
[PBFieldInfoCollection("X", 1911, typeof(PBInt), "Y", 272, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "高度：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
public class c__st_11 : PBStaticText {

	private void _init() {
		this.X = 1911;
		this.Y = 272;
		this.Width = 343;
		this.Height = 60;
		this.TextSize = -9;
		this.Weight = 400;
		this.FontCharSet = PBFontCharSet.Ansi;
		this.FontPitch = PBFontPitch.Variable;
		this.FontFamily = PBFontFamily.Swiss;
		this.FaceName = "Arial";
		this.TextColor = 33554432;
		this.BackColor = 67108864;
		this.Text = "高度：";
		this.FocusRectangle = false;
		this.OnInitialUpdate();
	}

	public c__st_11() {
		this._init();
	}
}

/// <summary>
/// Label for sle_width, on the upper row (Y 152) of gb_1's right column. st_11 below it labels
/// sle_height.
/// </summary>
[PBFieldInfoCollection("X", 1911, typeof(PBInt), "Y", 152, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "宽度：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
public class c__st_10 : PBStaticText {

	private void _init() {
		this.X = 1911;
		this.Y = 152;
		this.Width = 343;
		this.Height = 60;
		this.TextSize = -9;
		this.Weight = 400;
		this.FontCharSet = PBFontCharSet.Ansi;
		this.FontPitch = PBFontPitch.Variable;
		this.FontFamily = PBFontFamily.Swiss;
		this.FaceName = "Arial";
		this.TextColor = 33554432;
		this.BackColor = 67108864;
		this.Text = "宽度：";
		this.FocusRectangle = false;
		this.OnInitialUpdate();
	}

	public c__st_10() {
		this._init();
	}
}

/// <summary>
/// Label for sle_above, whose value uf_get_style stores in y. It is paired with the box by
/// position: X 1353 and Y 272, against the box at X 1550 and Y 252.
/// </summary>
[PBFieldInfoCollection("X", 1353, typeof(PBInt), "Y", 272, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "上边距：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
public class c__st_9 : PBStaticText {

	private void _init() {
		this.X = 1353;
		this.Y = 272;
		this.Width = 247;
		this.Height = 60;
		this.TextSize = -9;
		this.Weight = 400;
		this.FontCharSet = PBFontCharSet.Ansi;
		this.FontPitch = PBFontPitch.Variable;
		this.FontFamily = PBFontFamily.Swiss;
		this.FaceName = "Arial";
		this.TextColor = 33554432;
		this.BackColor = 67108864;
		this.Text = "上边距：";
		this.FocusRectangle = false;
		this.OnInitialUpdate();
	}

	public c__st_9() {
		this._init();
	}
}

/// <summary>
/// Label for sle_left, whose value uf_get_style stores in x. It sits at the left end of gb_1's
/// upper row.
/// </summary>
[PBFieldInfoCollection("X", 1353, typeof(PBInt), "Y", 152, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "左边距：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
public class c__st_8 : PBStaticText {

	private void _init() {
		this.X = 1353;
		this.Y = 152;
		this.Width = 247;
		this.Height = 60;
		this.TextSize = -9;
		this.Weight = 400;
		this.FontCharSet = PBFontCharSet.Ansi;
		this.FontPitch = PBFontPitch.Variable;
		this.FontFamily = PBFontFamily.Swiss;
		this.FaceName = "Arial";
		this.TextColor = 33554432;
		this.BackColor = 67108864;
		this.Text = "左边距：";
		this.FocusRectangle = false;
		this.OnInitialUpdate();
	}

	public c__st_8() {
		this._init();
	}
}

/// <summary>
/// Name box with the lowest tab order here (10). The file box follows with 20, and the button and
/// two numeric boxes share 30.
/// </summary>
[PBFieldInfoCollection("X", 690, typeof(PBInt), "Y", 36, typeof(PBInt), "Width", 494, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Enabled", false, typeof(PBBoolean))]
public class c__sle_name : PBSingleLineEdit {

	// Events
	[PBEvent("modified"), PBEventToken(PBEventTokens.Modified)]
	public override PBLong modified() {
		((c__u_style_bitmap)this.Parent).ue_style_changed("NAME");
    return 0;
	}

	private void _init() {
		this.X = 690;
		this.Y = 36;
		this.Width = 494;
		this.Height = 80;
		this.TabOrder = 10;
		this.TextSize = -9;
		this.Weight = 400;
		this.FontCharSet = PBFontCharSet.Ansi;
		this.FontPitch = PBFontPitch.Variable;
		this.FontFamily = PBFontFamily.Swiss;
		this.FaceName = "Arial";
		this.TextColor = 33554432;
		// Disabled, so the user cannot type here, and its modified handler (which reports NAME) is
		// not reached by typing. The text shown comes from uf_set_style.
		this.Enabled = false;
		this.BorderStyle = PBBorderStyle.Lowered;
		// The handler is still connected, so NAME would be reported if the box were enabled and
		// edited.
		this.ModifiedEvent += new PBM_EventHandler(this.modified); 
		this.OnInitialUpdate();
	}

	public c__sle_name() {
		this._init();
	}
}

/// <summary>
/// Caption for sle_name. It ends at X 640 (475 + 165), just before the box starts at X 690.
/// </summary>
[PBFieldInfoCollection("X", 475, typeof(PBInt), "Y", 48, typeof(PBInt), "Width", 165, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "名称：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean))]
public class c__st_1 : PBStaticText {

	private void _init() {
		this.X = 475;
		this.Y = 48;
		this.Width = 165;
		this.Height = 60;
		this.TextSize = -9;
		this.Weight = 400;
		this.FontCharSet = PBFontCharSet.Ansi;
		this.FontPitch = PBFontPitch.Variable;
		this.FontFamily = PBFontFamily.Swiss;
		this.FaceName = "Arial";
		this.TextColor = 33554432;
		this.BackColor = 67108864;
		this.Text = "名称：";
		this.FocusRectangle = false;
		this.OnInitialUpdate();
	}

	public c__st_1() {
		this._init();
	}
}

/// <summary>
/// Group box framing the four numeric boxes and their labels. It spans X 1307 to 2441 and Y 48 to
/// 396, inside the 2469 by 460 user object. Its caption gives the unit 0.001cm for those numbers.
/// </summary>
[PBFieldInfoCollection("X", 1307, typeof(PBInt), "Y", 48, typeof(PBInt), "Width", 1134, typeof(PBInt), "Height", 348, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "位置(0.001cm)", typeof(PBString))]
public class c__gb_1 : PBGroupBox {

	private void _init() {
		this.X = 1307;
		this.Y = 48;
		this.Width = 1134;
		this.Height = 348;
		this.TabOrder = 40;
		this.TextSize = -9;
		this.Weight = 400;
		this.FontCharSet = PBFontCharSet.Ansi;
		this.FontPitch = PBFontPitch.Variable;
		this.FontFamily = PBFontFamily.Swiss;
		this.FaceName = "Arial";
		this.TextColor = 33554432;
		this.BackColor = 67108864;
		this.Text = "位置(0.001cm)";
		this.OnInitialUpdate();
	}

	public c__gb_1() {
		this._init();
	}
}

/// <summary>
/// Frame with no caption around the two radio buttons, spanning X 96 to 1198 and Y 276 to 412. It
/// has no event handler of its own.
/// </summary>
[PBFieldInfoCollection("X", 96, typeof(PBInt), "Y", 276, typeof(PBInt), "Width", 1102, typeof(PBInt), "Height", 136, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong))]
public class c__gb_2 : PBGroupBox {

	private void _init() {
		this.X = 96;
		this.Y = 276;
		this.Width = 1102;
		this.Height = 136;
		this.TabOrder = 40;
		this.TextSize = -9;
		this.Weight = 400;
		this.FontCharSet = PBFontCharSet.Ansi;
		this.FontPitch = PBFontPitch.Variable;
		this.FontFamily = PBFontFamily.Swiss;
		this.FaceName = "Arial";
		this.TextColor = 33554432;
		this.BackColor = 67108864;
		this.OnInitialUpdate();
	}

	public c__gb_2() {
		this._init();
	}
}

}

/*
 * Builds a colour picker that keeps one red, green and blue value on the parent (ii_r, ii_g, ii_b)
 * and three views of each channel in step: a horizontal scroll bar, a single-line edit showing the
 * number, and the swatch rr_1 filled with RGB of all three. Each scroll handler changes its
 * channel on the parent, then writes the edit's text, moves its own thumb, refills the swatch and
 * triggers the parent's color_changed event by name. Each edit's modified handler checks the typed
 * number and, only when it lies in 0–255, writes the channel, refills the swatch, moves the
 * matching bar and triggers color_changed. uf_set_rgb loads all three channels from one packed
 * long and refreshes every view without raising that event, and uf_get_rgb packs them back. create
 * must run before any handler or uf_set_rgb, because they reach the children through fields it
 * fills.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBGroup("u_color_selection",PBGroupType.UserObject,@"d:\fprint\public.pbl",null)]
[PBFieldInfoCollection(new object[] {
                                    "Width", 754, typeof(PBInt), 
                                    "Height", 460, typeof(PBInt), 
                                    "Border", true, typeof(PBBoolean), 
                                    "BackColor", 78682240, typeof(PBLong), 
                                    "TabTextColor", 33554432, typeof(PBLong)})]
public partial class c__u_color_selection : PBUserObject
{
// Disabled, centred label for the blue row. Its Y of 324 matches sle_blue (324) and is close to
// hsb_blue (328), so it sits beside them. Being disabled, it takes no input and only labels the
// row.
[PBFieldInfoCollection(new object[] {
                                    "X", 41, typeof(PBInt), 
                                    "Y", 324, typeof(PBInt), 
                                    "Width", 151, typeof(PBInt), 
                                    "Height", 72, typeof(PBInt), 
                                    "TextSize", -8, typeof(PBInt), 
                                    "Weight", 400, typeof(PBInt), 
                                    "FaceName", "MS Sans Serif", typeof(PBString), 
                                    "TextColor", 16711680, typeof(PBLong), 
                                    "BackColor", 78682240, typeof(PBLong), 
                                    "Enabled", false, typeof(PBBoolean), 
                                    "Text", "蓝:", typeof(PBString), 
                                    "FocusRectangle", false, typeof(PBBoolean)})]
public class c__st_3 : PBStaticText
{
// Applies the same layout and font values that the attribute above lists. OnInitialUpdate comes
// last, so that it sees the finished properties.
private void _init()
{
	X = (PBInt)41;
	Y = (PBInt)324;
	Width = (PBInt)151;
	Height = (PBInt)72;
	TextSize = (PBInt)(-8);
	Weight = (PBInt)400;
	FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
	FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
	FaceName = (PBString)"MS Sans Serif";
	TextColor = (PBLong)16711680;
	BackColor = (PBLong)78682240;
	Enabled = (PBBoolean)false;
	Text = (PBString)"蓝:";
	Alignment = new PBAlignmentValue(PBAlignment.Center);
	FocusRectangle = (PBBoolean)false;
	OnInitialUpdate();
}
 #region constructors

public c__st_3() : base()
{
	_init();
}
 #endregion

}


// Disabled label for the green row. It shares Y 228 with sle_green and sits just above hsb_green
// at 232.
[PBFieldInfoCollection(new object[] {
                                    "X", 9, typeof(PBInt), 
                                    "Y", 228, typeof(PBInt), 
                                    "Width", 192, typeof(PBInt), 
                                    "Height", 72, typeof(PBInt), 
                                    "TextSize", -8, typeof(PBInt), 
                                    "Weight", 400, typeof(PBInt), 
                                    "FaceName", "MS Sans Serif", typeof(PBString), 
                                    "TextColor", 65280, typeof(PBLong), 
                                    "BackColor", 78682240, typeof(PBLong), 
                                    "Enabled", false, typeof(PBBoolean), 
                                    "Text", "绿:", typeof(PBString), 
                                    "FocusRectangle", false, typeof(PBBoolean)})]
public class c__st_2 : PBStaticText
{
// Sets the label's geometry, font and colours and then calls OnInitialUpdate. This follows the
// same order as the other children's _init methods.
private void _init()
{
	X = (PBInt)9;
	Y = (PBInt)228;
	Width = (PBInt)192;
	Height = (PBInt)72;
	TextSize = (PBInt)(-8);
	Weight = (PBInt)400;
	FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
	FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
	FaceName = (PBString)"MS Sans Serif";
	TextColor = (PBLong)65280;
	BackColor = (PBLong)78682240;
	Enabled = (PBBoolean)false;
	Text = (PBString)"绿:";
	Alignment = new PBAlignmentValue(PBAlignment.Center);
	FocusRectangle = (PBBoolean)false;
	OnInitialUpdate();
}
 #region constructors

public c__st_2() : base()
{
	_init();
}
 #endregion

}


// Disabled label for the red row. Its Y of 136 matches sle_red, and hsb_red sits at 140.
[PBFieldInfoCollection(new object[] {
                                    "X", 69, typeof(PBInt), 
                                    "Y", 136, typeof(PBInt), 
                                    "Width", 133, typeof(PBInt), 
                                    "Height", 72, typeof(PBInt), 
                                    "TextSize", -8, typeof(PBInt), 
                                    "Weight", 400, typeof(PBInt), 
                                    "FaceName", "MS Sans Serif", typeof(PBString), 
                                    "TextColor", 255, typeof(PBInt), 
                                    "BackColor", 78682240, typeof(PBLong), 
                                    "Enabled", false, typeof(PBBoolean), 
                                    "Text", "红:", typeof(PBString), 
                                    "FocusRectangle", false, typeof(PBBoolean)})]
public class c__st_1 : PBStaticText
{
// Sets the label's fixed properties, then calls OnInitialUpdate once every value is in place.
private void _init()
{
	X = (PBInt)69;
	Y = (PBInt)136;
	Width = (PBInt)133;
	Height = (PBInt)72;
	TextSize = (PBInt)(-8);
	Weight = (PBInt)400;
	FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
	FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
	FaceName = (PBString)"MS Sans Serif";
	TextColor = (PBLong)255;
	BackColor = (PBLong)78682240;
	Enabled = (PBBoolean)false;
	Text = (PBString)"红:";
	Alignment = new PBAlignmentValue(PBAlignment.Center);
	FocusRectangle = (PBBoolean)false;
	OnInitialUpdate();
}
 #region constructors

public c__st_1() : base()
{
	_init();
}
 #endregion

}


// Scroll bar for the green channel. MaxPosition 255 gives it the same 0–255 range that the edits
// accept. Every handler reads and writes ii_g on the parent, so it casts Parent to
// c__u_color_selection; placed in any other parent, that cast throws.
[PBFieldInfoCollection(new object[] {
                                    "X", 393, typeof(PBInt), 
                                    "Y", 232, typeof(PBInt), 
                                    "Width", 311, typeof(PBInt), 
                                    "Height", 44, typeof(PBInt), 
                                    "TabOrder", 30, typeof(PBInt), 
                                    "MaxPosition", 255, typeof(PBInt)})]
public class c__hsb_green : PBHScrollBar
{
[PBEventToken(PBEventTokens.sbPageRight)]
[PBEvent("pageright")]
public override PBLong pageright()
{
	_ = PBLong.DefaultValue;
	// A page step adds 50 and clamps the result at 255. For example, 210 is above 205 and becomes
	// 255, and 205 becomes 205 + 50 = 255. The check uses the value before the addition, so the
	// channel never goes past 255.
	if ((PBLong)((c__u_color_selection)Parent).@ii_g>205)
	{
		((c__u_color_selection)Parent).@ii_g = (PBInt)255;
	}
	else
	{
		((c__u_color_selection)Parent).@ii_g = (PBInt)(((c__u_color_selection)Parent).@ii_g + 50);
	}
	((c__u_color_selection)Parent).sle_green.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_g);
	// Moves the thumb to the clamped value, so that the bar and the edit show the same number even
	// after a clamp, such as 230 stepping to 255 instead of 280.
	Position = ((c__u_color_selection)Parent).@ii_g;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	// Keeps the same return value as the other event handlers. The work is done through the side
	// effects above.
	return 0;
}

[PBEventToken(PBEventTokens.sbLineLeft)]
[PBEvent("lineleft")]
public override PBLong lineleft()
{
	_ = PBLong.DefaultValue;
	// A line step subtracts 10 and floors the result at 0. For example, 9 becomes 0 and 10 becomes
	// 0 through 10 − 10.
	if ((PBLong)((c__u_color_selection)Parent).@ii_g<10)
	{
		((c__u_color_selection)Parent).@ii_g = (PBInt)0;
	}
	else
	{
		((c__u_color_selection)Parent).@ii_g = (PBInt)(((c__u_color_selection)Parent).@ii_g - 10);
	}
	((c__u_color_selection)Parent).sle_green.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_g);
	// Puts the thumb on the new channel value after the edit's text has been updated. The swatch
	// is refilled next, from all three channels.
	Position = ((c__u_color_selection)Parent).@ii_g;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	return 0;
}

[PBEventToken(PBEventTokens.sbLineRight)]
[PBEvent("lineright")]
public override PBLong lineright()
{
	_ = PBLong.DefaultValue;
	// A line step adds 10. Values above 245 clamp to 255, so 246 gives 255 and 245 gives 245 + 10
	// = 255.
	if ((PBLong)((c__u_color_selection)Parent).@ii_g>245)
	{
		((c__u_color_selection)Parent).@ii_g = (PBInt)255;
	}
	else
	{
		((c__u_color_selection)Parent).@ii_g = (PBInt)(((c__u_color_selection)Parent).@ii_g + 10);
	}
	((c__u_color_selection)Parent).sle_green.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_g);
	// Keeps the thumb on the stored channel. The swatch then takes the new green together with the
	// unchanged ii_r and ii_b.
	Position = ((c__u_color_selection)Parent).@ii_g;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	return 0;
}

// Handles a drag of the thumb. The position the drag delivers becomes the channel value, and it
// then takes the same refresh path as the step handlers.
[PBEventToken(PBEventTokens.sbMoved)]
[PBEvent("moved")]
public override PBLong moved(PBInt scrollpos)
{
	// A drag reads the dragged position, which MaxPosition already keeps within 0–255, so no
	// clamp is needed here. The slider is moved to match it.
	_ = PBLong.DefaultValue;
	((c__u_color_selection)Parent).@ii_g = scrollpos;
	((c__u_color_selection)Parent).sle_green.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_g);
	// Sets Position back to the value just stored. This aligns the thumb with ii_g, the same way
	// the step handlers do.
	Position = ((c__u_color_selection)Parent).@ii_g;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	return 0;
}

[PBEventToken(PBEventTokens.sbPageLeft)]
[PBEvent("pageleft")]
public override PBLong pageleft()
{
	_ = PBLong.DefaultValue;
	// A page step subtracts 50 and floors the result at 0. For example, 49 becomes 0, 50 becomes 0
	// and 120 becomes 70.
	if ((PBLong)((c__u_color_selection)Parent).@ii_g<50)
	{
		((c__u_color_selection)Parent).@ii_g = (PBInt)0;
	}
	else
	{
		((c__u_color_selection)Parent).@ii_g = (PBInt)(((c__u_color_selection)Parent).@ii_g - 50);
	}
	((c__u_color_selection)Parent).sle_green.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_g);
	// Moves the thumb to the floored value, then refills the swatch and raises color_changed, as
	// every scroll handler here does.
	Position = ((c__u_color_selection)Parent).@ii_g;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	return 0;
}
// Sets the bar's position, tab order and 0–255 range, then subscribes each of the five handlers to
// its scroll event, so the user's scroll actions reach the code above.
private void _init()
{
	X = (PBInt)393;
	Y = (PBInt)232;
	Width = (PBInt)311;
	Height = (PBInt)44;
	TabOrder = (PBInt)30;
	MaxPosition = (PBInt)255;
	// Subscribes the handlers to their events. The subscription order does not matter, because
	// each handler updates the state on its own.
	this.PageRightEvent+=new PBM_EventHandler(pageright);
	this.LineLeftEvent+=new PBM_EventHandler(lineleft);
	this.LineRightEvent+=new PBM_EventHandler(lineright);
	this.MovedEvent+=new PBM_EventHandler_sbn(moved);
	this.PageLeftEvent+=new PBM_EventHandler(pageleft);
	OnInitialUpdate();
}
 #region constructors

public c__hsb_green() : base()
{
	_init();
}
 #endregion

}


// Scroll bar for the red channel. It mirrors hsb_green, but works on ii_r, sle_red and hsb_red.
// With TabOrder 10 it is the first stop in the tab order: red bar, red edit, green bar, green
// edit, blue bar, blue edit (10 through 60).
[PBFieldInfoCollection(new object[] {
                                    "X", 393, typeof(PBInt), 
                                    "Y", 140, typeof(PBInt), 
                                    "Width", 311, typeof(PBInt), 
                                    "Height", 44, typeof(PBInt), 
                                    "TabOrder", 10, typeof(PBInt), 
                                    "MaxPosition", 255, typeof(PBInt)})]
public class c__hsb_red : PBHScrollBar
{
[PBEventToken(PBEventTokens.sbLineRight)]
[PBEvent("lineright")]
public override PBLong lineright()
{
	_ = PBLong.DefaultValue;
	// A line step adds 10 with a ceiling of 255. For example, 250 is above 245 and becomes 255.
	if ((PBLong)((c__u_color_selection)Parent).@ii_r>245)
	{
		((c__u_color_selection)Parent).@ii_r = (PBInt)255;
	}
	else
	{
		((c__u_color_selection)Parent).@ii_r = (PBInt)(((c__u_color_selection)Parent).@ii_r + 10);
	}
	((c__u_color_selection)Parent).sle_red.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_r);
	// Aligns the thumb with ii_r once sle_red shows the new number.
	Position = ((c__u_color_selection)Parent).@ii_r;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	return 0;
}

[PBEventToken(PBEventTokens.sbPageLeft)]
[PBEvent("pageleft")]
public override PBLong pageleft()
{
	_ = PBLong.DefaultValue;
	// A page step subtracts 50 with a floor of 0. For example, 30 becomes 0 rather than −20.
	if ((PBLong)((c__u_color_selection)Parent).@ii_r<50)
	{
		((c__u_color_selection)Parent).@ii_r = (PBInt)0;
	}
	else
	{
		((c__u_color_selection)Parent).@ii_r = (PBInt)(((c__u_color_selection)Parent).@ii_r - 50);
	}
	((c__u_color_selection)Parent).sle_red.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_r);
	Position = ((c__u_color_selection)Parent).@ii_r;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	return 0;
}

[PBEventToken(PBEventTokens.sbLineLeft)]
[PBEvent("lineleft")]
public override PBLong lineleft()
{
	_ = PBLong.DefaultValue;
	// A line step subtracts 10 with a floor of 0. For example, 4 becomes 0 and 60 becomes 50.
	if ((PBLong)((c__u_color_selection)Parent).@ii_r<10)
	{
		((c__u_color_selection)Parent).@ii_r = (PBInt)0;
	}
	else
	{
		((c__u_color_selection)Parent).@ii_r = (PBInt)(((c__u_color_selection)Parent).@ii_r - 10);
	}
	((c__u_color_selection)Parent).sle_red.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_r);
	Position = ((c__u_color_selection)Parent).@ii_r;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	return 0;
}

[PBEventToken(PBEventTokens.sbMoved)]
[PBEvent("moved")]
public override PBLong moved(PBInt scrollpos)
{
	// Takes the dragged position as the new red value. MaxPosition bounds it.
	_ = PBLong.DefaultValue;
	((c__u_color_selection)Parent).@ii_r = scrollpos;
	((c__u_color_selection)Parent).sle_red.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_r);
	// Keeps the thumb and ii_r in step after a drag. The next line then refills the swatch.
	Position = ((c__u_color_selection)Parent).@ii_r;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	return 0;
}

[PBEventToken(PBEventTokens.sbPageRight)]
[PBEvent("pageright")]
public override PBLong pageright()
{
	_ = PBLong.DefaultValue;
	// A page step adds 50 with a ceiling of 255. For example, 206 becomes 255 and 100 becomes 150.
	if ((PBLong)((c__u_color_selection)Parent).@ii_r>205)
	{
		((c__u_color_selection)Parent).@ii_r = (PBInt)255;
	}
	else
	{
		((c__u_color_selection)Parent).@ii_r = (PBInt)(((c__u_color_selection)Parent).@ii_r + 50);
	}
	((c__u_color_selection)Parent).sle_red.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_r);
	Position = ((c__u_color_selection)Parent).@ii_r;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	return 0;
}
// Places the red bar, sets its 0–255 range and subscribes its five handlers. The subscription
// lines list them in a different order from hsb_green, with the same effect.
private void _init()
{
	X = (PBInt)393;
	Y = (PBInt)140;
	Width = (PBInt)311;
	Height = (PBInt)44;
	TabOrder = (PBInt)10;
	MaxPosition = (PBInt)255;
	this.LineRightEvent+=new PBM_EventHandler(lineright);
	this.PageLeftEvent+=new PBM_EventHandler(pageleft);
	this.LineLeftEvent+=new PBM_EventHandler(lineleft);
	this.MovedEvent+=new PBM_EventHandler_sbn(moved);
	this.PageRightEvent+=new PBM_EventHandler(pageright);
	OnInitialUpdate();
}
 #region constructors

public c__hsb_red() : base()
{
	_init();
}
 #endregion

}


// Edit box for the blue number. It starts with the text "0", and its modified handler is the only
// path by which typing changes ii_b.
[PBFieldInfoCollection(new object[] {
                                    "X", 224, typeof(PBInt), 
                                    "Y", 324, typeof(PBInt), 
                                    "Width", 151, typeof(PBInt), 
                                    "Height", 72, typeof(PBInt), 
                                    "TabOrder", 60, typeof(PBInt), 
                                    "TextSize", -8, typeof(PBInt), 
                                    "Weight", 400, typeof(PBInt), 
                                    "FaceName", "MS Sans Serif", typeof(PBString), 
                                    "Pointer", "arrow!", typeof(PBString), 
                                    "TextColor", 16777215, typeof(PBLong), 
                                    "BackColor", 16711680, typeof(PBLong), 
                                    "Text", "0", typeof(PBString), 
                                    "AutoHScroll", false, typeof(PBBoolean)})]
public class c__sle_blue : PBSingleLineEdit
{
[PBEventToken(PBEventTokens.GotFocus)]
[PBEvent("getfocus")]
public override PBLong getfocus()
{
	_ = PBLong.DefaultValue;
	// Selects the whole text when the box gains focus, from position 1 for Len(Text) characters,
	// so the next keystrokes replace the number instead of adding to it.
	SelectText((PBULong)1,(PBULong)PBSystemFunctions.Len(Text));
	return 0;
}

[PBEventToken(PBEventTokens.Modified)]
[PBEvent("modified")]
public override PBLong modified()
{
	PBInt ll_color = PBInt.DefaultValue;
	_ = PBLong.DefaultValue;
	// Text that is not a number takes the else branch. That branch beeps and puts back the current
	// ii_b, so the parent's value never changes through bad input.
	if ((PBBoolean)PBSystemFunctions.IsNumber(Text))
	{
		ll_color = (PBInt)PBSystemFunctions.Integer(Text);
		// Rejects values outside 0–255 without touching ii_b. For example, "300" or "-5" beeps and
		// restores the stored value, and "200" is accepted.
		if ((PBLong)ll_color<0||(PBLong)ll_color>255)
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.Beep(1);
			// Writes the last accepted blue value back into the box, which undoes the rejected
			// entry.
			Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_b);
		}
		else
		{
			((c__u_color_selection)Parent).@ii_b = ll_color;
			((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
			((c__u_color_selection)Parent).hsb_blue.Position = ((c__u_color_selection)Parent).@ii_b;
			((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
		}
	}
	else
	{
		// Handles non-numeric text, such as "abc", the same way as an out-of-range number: it
		// beeps and the box shows ii_b again.
		Sybase.PowerBuilder.Win.PBSystemFunctions.Beep(1);
		Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_b);
	}
	return 0;
}
// Lays out the blue edit with a lowered border and white text on its own back colour, then
// subscribes getfocus and modified so that selection and validation run.
private void _init()
{
	X = (PBInt)224;
	Y = (PBInt)324;
	Width = (PBInt)151;
	Height = (PBInt)72;
	TabOrder = (PBInt)60;
	TextSize = (PBInt)(-8);
	Weight = (PBInt)400;
	FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
	FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
	FaceName = (PBString)"MS Sans Serif";
	Pointer = (PBString)"arrow!";
	TextColor = (PBLong)16777215;
	BackColor = (PBLong)16711680;
	Text = (PBString)"0";
	AutoHScroll = (PBBoolean)false;
	BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
	this.GetFocusEvent+=new PBM_EventHandler(getfocus);
	this.ModifiedEvent+=new PBM_EventHandler(modified);
	OnInitialUpdate();
}
 #region constructors

public c__sle_blue() : base()
{
	_init();
}
 #endregion

}


// Edit box for the green number. It works like sle_blue, but on ii_g and hsb_green.
[PBFieldInfoCollection(new object[] {
                                    "X", 224, typeof(PBInt), 
                                    "Y", 228, typeof(PBInt), 
                                    "Width", 151, typeof(PBInt), 
                                    "Height", 76, typeof(PBInt), 
                                    "TabOrder", 40, typeof(PBInt), 
                                    "TextSize", -8, typeof(PBInt), 
                                    "Weight", 400, typeof(PBInt), 
                                    "FaceName", "MS Sans Serif", typeof(PBString), 
                                    "Pointer", "arrow!", typeof(PBString), 
                                    "TextColor", 16777215, typeof(PBLong), 
                                    "BackColor", 65280, typeof(PBLong), 
                                    "Text", "0", typeof(PBString), 
                                    "AutoHScroll", false, typeof(PBBoolean)})]
public class c__sle_green : PBSingleLineEdit
{
[PBEventToken(PBEventTokens.GotFocus)]
[PBEvent("getfocus")]
public override PBLong getfocus()
{
	_ = PBLong.DefaultValue;
	SelectText((PBULong)1,(PBULong)PBSystemFunctions.Len(Text));
	return 0;
}

[PBEventToken(PBEventTokens.Modified)]
[PBEvent("modified")]
public override PBLong modified()
{
	PBInt ll_color = PBInt.DefaultValue;
	_ = PBLong.DefaultValue;
	if ((PBBoolean)PBSystemFunctions.IsNumber(Text))
	{
		ll_color = (PBInt)PBSystemFunctions.Integer(Text);
		// Only 0–255 passes. For example, 256 beeps and restores ii_g, and 128 sets ii_g, refills
		// the swatch and moves hsb_green to 128.
		if ((PBLong)ll_color<0||(PBLong)ll_color>255)
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.Beep(1);
			// Restores the box to the stored green value, so the box and the channel never
			// disagree after a rejected entry.
			Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_g);
		}
		else
		{
			((c__u_color_selection)Parent).@ii_g = ll_color;
			((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
			((c__u_color_selection)Parent).hsb_green.Position = ((c__u_color_selection)Parent).@ii_g;
			((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
		}
	}
	else
	{
		Sybase.PowerBuilder.Win.PBSystemFunctions.Beep(1);
		Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_g);
	}
	return 0;
}
// Sets the green edit's layout and colours and subscribes its focus and modified handlers.
// TabOrder 40 places it after hsb_green.
private void _init()
{
	X = (PBInt)224;
	Y = (PBInt)228;
	Width = (PBInt)151;
	Height = (PBInt)76;
	TabOrder = (PBInt)40;
	TextSize = (PBInt)(-8);
	Weight = (PBInt)400;
	FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
	FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
	FaceName = (PBString)"MS Sans Serif";
	Pointer = (PBString)"arrow!";
	TextColor = (PBLong)16777215;
	BackColor = (PBLong)65280;
	Text = (PBString)"0";
	AutoHScroll = (PBBoolean)false;
	BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
	this.GetFocusEvent+=new PBM_EventHandler(getfocus);
	this.ModifiedEvent+=new PBM_EventHandler(modified);
	OnInitialUpdate();
}
 #region constructors

public c__sle_green() : base()
{
	_init();
}
 #endregion

}


// Edit box for the red number. It works like sle_blue, but on ii_r and hsb_red.
[PBFieldInfoCollection(new object[] {
                                    "X", 224, typeof(PBInt), 
                                    "Y", 136, typeof(PBInt), 
                                    "Width", 151, typeof(PBInt), 
                                    "Height", 76, typeof(PBInt), 
                                    "TabOrder", 20, typeof(PBInt), 
                                    "TextSize", -8, typeof(PBInt), 
                                    "Weight", 400, typeof(PBInt), 
                                    "FaceName", "MS Sans Serif", typeof(PBString), 
                                    "Pointer", "arrow!", typeof(PBString), 
                                    "TextColor", 16777215, typeof(PBLong), 
                                    "BackColor", 255, typeof(PBInt), 
                                    "Text", "0", typeof(PBString), 
                                    "AutoHScroll", false, typeof(PBBoolean)})]
public class c__sle_red : PBSingleLineEdit
{
[PBEventToken(PBEventTokens.GotFocus)]
[PBEvent("getfocus")]
public override PBLong getfocus()
{
	_ = PBLong.DefaultValue;
	SelectText((PBULong)1,(PBULong)PBSystemFunctions.Len(Text));
	return 0;
}

[PBEventToken(PBEventTokens.Modified)]
[PBEvent("modified")]
public override PBLong modified()
{
	PBInt ll_color = PBInt.DefaultValue;
	_ = PBLong.DefaultValue;
	if ((PBBoolean)PBSystemFunctions.IsNumber(Text))
	{
		ll_color = (PBInt)PBSystemFunctions.Integer(Text);
		// A typed value is applied only when it lies between 0 and 255 inclusive. Anything else
		// beeps, and ii_r, the swatch and hsb_red stay as they were.
		if ((PBLong)ll_color<0||(PBLong)ll_color>255)
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.Beep(1);
			Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_r);
		}
		else
		{
			((c__u_color_selection)Parent).@ii_r = ll_color;
			((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
			((c__u_color_selection)Parent).hsb_red.Position = ((c__u_color_selection)Parent).@ii_r;
			((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
		}
	}
	else
	{
		Sybase.PowerBuilder.Win.PBSystemFunctions.Beep(1);
		Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_r);
	}
	return 0;
}
// Lays out the red edit and subscribes its handlers. TabOrder 20 places it right after hsb_red.
private void _init()
{
	X = (PBInt)224;
	Y = (PBInt)136;
	Width = (PBInt)151;
	Height = (PBInt)76;
	TabOrder = (PBInt)20;
	TextSize = (PBInt)(-8);
	Weight = (PBInt)400;
	FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
	FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
	FaceName = (PBString)"MS Sans Serif";
	Pointer = (PBString)"arrow!";
	TextColor = (PBLong)16777215;
	BackColor = (PBLong)255;
	Text = (PBString)"0";
	AutoHScroll = (PBBoolean)false;
	BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
	this.GetFocusEvent+=new PBM_EventHandler(getfocus);
	this.ModifiedEvent+=new PBM_EventHandler(modified);
	OnInitialUpdate();
}
 #region constructors

public c__sle_red() : base()
{
	_init();
}
 #endregion

}


// Scroll bar for the blue channel. It mirrors the other two bars on ii_b and sle_blue and sits at
// the end of the tab order (50) before sle_blue (60).
[PBFieldInfoCollection(new object[] {
                                    "X", 389, typeof(PBInt), 
                                    "Y", 328, typeof(PBInt), 
                                    "Width", 311, typeof(PBInt), 
                                    "Height", 44, typeof(PBInt), 
                                    "TabOrder", 50, typeof(PBInt), 
                                    "MaxPosition", 255, typeof(PBInt)})]
public class c__hsb_blue : PBHScrollBar
{
[PBEventToken(PBEventTokens.sbPageRight)]
[PBEvent("pageright")]
public override PBLong pageright()
{
	_ = PBLong.DefaultValue;
	// A page step adds 50 with a ceiling of 255. For example, 240 becomes 255 and 0 becomes 50.
	if ((PBLong)((c__u_color_selection)Parent).@ii_b>205)
	{
		((c__u_color_selection)Parent).@ii_b = (PBInt)255;
	}
	else
	{
		((c__u_color_selection)Parent).@ii_b = (PBInt)(((c__u_color_selection)Parent).@ii_b + 50);
	}
	((c__u_color_selection)Parent).sle_blue.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_b);
	Position = ((c__u_color_selection)Parent).@ii_b;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	return 0;
}

[PBEventToken(PBEventTokens.sbLineLeft)]
[PBEvent("lineleft")]
public override PBLong lineleft()
{
	_ = PBLong.DefaultValue;
	// A line step subtracts 10 with a floor of 0. For example, 5 becomes 0.
	if ((PBLong)((c__u_color_selection)Parent).@ii_b<10)
	{
		((c__u_color_selection)Parent).@ii_b = (PBInt)0;
	}
	else
	{
		((c__u_color_selection)Parent).@ii_b = (PBInt)(((c__u_color_selection)Parent).@ii_b - 10);
	}
	((c__u_color_selection)Parent).sle_blue.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_b);
	Position = ((c__u_color_selection)Parent).@ii_b;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	return 0;
}

[PBEventToken(PBEventTokens.sbLineRight)]
[PBEvent("lineright")]
public override PBLong lineright()
{
	_ = PBLong.DefaultValue;
	// A line step adds 10 with a ceiling of 255. For example, 248 becomes 255.
	if ((PBLong)((c__u_color_selection)Parent).@ii_b>245)
	{
		((c__u_color_selection)Parent).@ii_b = (PBInt)255;
	}
	else
	{
		((c__u_color_selection)Parent).@ii_b = (PBInt)(((c__u_color_selection)Parent).@ii_b + 10);
	}
	((c__u_color_selection)Parent).sle_blue.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_b);
	Position = ((c__u_color_selection)Parent).@ii_b;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	return 0;
}

[PBEventToken(PBEventTokens.sbMoved)]
[PBEvent("moved")]
public override PBLong moved(PBInt scrollpos)
{
	// Takes the dragged position as the new blue value. MaxPosition bounds it.
	_ = PBLong.DefaultValue;
	((c__u_color_selection)Parent).@ii_b = scrollpos;
	((c__u_color_selection)Parent).sle_blue.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_b);
	Position = ((c__u_color_selection)Parent).@ii_b;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	return 0;
}

[PBEventToken(PBEventTokens.sbPageLeft)]
[PBEvent("pageleft")]
public override PBLong pageleft()
{
	_ = PBLong.DefaultValue;
	// A page step subtracts 50 with a floor of 0. For example, 75 becomes 25 and 40 becomes 0.
	if ((PBLong)((c__u_color_selection)Parent).@ii_b<50)
	{
		((c__u_color_selection)Parent).@ii_b = (PBInt)0;
	}
	else
	{
		((c__u_color_selection)Parent).@ii_b = (PBInt)(((c__u_color_selection)Parent).@ii_b - 50);
	}
	((c__u_color_selection)Parent).sle_blue.Text = PBSystemFunctions.String(((c__u_color_selection)Parent).@ii_b);
	Position = ((c__u_color_selection)Parent).@ii_b;
	((c__u_color_selection)Parent).rr_1.FillColor = PBSystemFunctions.RGB(((c__u_color_selection)Parent).@ii_r,((c__u_color_selection)Parent).@ii_g,((c__u_color_selection)Parent).@ii_b);
	((c__u_color_selection)(c__u_color_selection)Parent).TriggerEvent((PBString)"color_changed");
	return 0;
}
// Places the blue bar slightly left of the other two bars (X 389 against 393), sets its 0–255
// range and subscribes its five scroll handlers.
private void _init()
{
	X = (PBInt)389;
	Y = (PBInt)328;
	Width = (PBInt)311;
	Height = (PBInt)44;
	TabOrder = (PBInt)50;
	MaxPosition = (PBInt)255;
	this.PageRightEvent+=new PBM_EventHandler(pageright);
	this.LineLeftEvent+=new PBM_EventHandler(lineleft);
	this.LineRightEvent+=new PBM_EventHandler(lineright);
	this.MovedEvent+=new PBM_EventHandler_sbn(moved);
	this.PageLeftEvent+=new PBM_EventHandler(pageleft);
	OnInitialUpdate();
}
 #region constructors

public c__hsb_blue() : base()
{
	_init();
}
 #endregion

}


// Swatch that shows the combined colour. Its FillColor is rewritten by every scroll handler, by
// each edit's accepted input and by uf_set_rgb. Nothing here reads FillColor back; uf_get_rgb
// rebuilds the colour from the channel fields instead.
[PBFieldInfoCollection(new object[] {
                                    "LineColor", 1090519039, typeof(PBLong), 
                                    "LineThickness", 4, typeof(PBInt), 
                                    "FillColor", 16777215, typeof(PBLong), 
                                    "X", 224, typeof(PBInt), 
                                    "Y", 24, typeof(PBInt), 
                                    "Width", 274, typeof(PBInt), 
                                    "Height", 76, typeof(PBInt), 
                                    "CornerHeight", 445, typeof(PBInt), 
                                    "CornerWidth", 40, typeof(PBInt)})]
public class c__rr_1 : PBRoundRectangle
{
private void _init()
{
	LineColor = (PBLong)1090519039;
	LineThickness = (PBInt)4;
	// Sets the starting fill. Only after a handler or uf_set_rgb runs does the fill follow ii_r,
	// ii_g and ii_b.
	FillColor = (PBLong)16777215;
	X = (PBInt)224;
	Y = (PBInt)24;
	Width = (PBInt)274;
	Height = (PBInt)76;
	CornerHeight = (PBInt)445;
	CornerWidth = (PBInt)40;
	OnInitialUpdate();
}
 #region constructors

public c__rr_1() : base()
{
	_init();
}
 #endregion

}
 #region propertys / variables

// User event raised by name through TriggerEvent after each scroll step or drag and after each
// accepted edit. Here its body only returns PBLong.NullValue, and uf_set_rgb does not raise it.
[PBNoImplement]
[PBEventToken(PBEventTokens.UserDefined)]
[PBEvent("color_changed")]
public virtual PBLong color_changed(PBULong wparam, PBLong lparam)
{
{
return PBLong.NullValue;
}
}

// Red channel in 0–255. It is public and shared by hsb_red, sle_red, uf_set_rgb and uf_get_rgb. It
// starts at the PBInt default, and each writer above keeps it inside 0–255.
[PBVariable(VariableTypeKind.Instance,"ii_r",null,"u_color_selection",null,null,PBModifier.Public,"")]
public PBInt ii_r = PBInt.DefaultValue;

// Green channel in 0–255, read and written by hsb_green, sle_green and the two uf_ functions.
[PBVariable(VariableTypeKind.Instance,"ii_g",null,"u_color_selection",null,null,PBModifier.Public,"")]
public PBInt ii_g = PBInt.DefaultValue;

// Blue channel in 0–255, read and written by hsb_blue, sle_blue and the two uf_ functions.
[PBVariable(VariableTypeKind.Instance,"ii_b",null,"u_color_selection",null,null,PBModifier.Public,"")]
public PBInt ii_b = PBInt.DefaultValue;

// Child controls filled in create. The handlers reach their siblings through these fields, for
// example sle_green.Text and rr_1.FillColor, so the fields must be set before any event or uf_
// call uses them.
public c__st_3 st_3;
public c__st_2 st_2;
public c__st_1 st_1;
public c__hsb_green hsb_green;
public c__hsb_red hsb_red;
public c__sle_blue sle_blue;
public c__sle_green sle_green;
public c__sle_red sle_red;
public c__hsb_blue hsb_blue;
public c__rr_1 rr_1;
 #endregion

// Splits a packed colour into its three channels by repeated Mod and division by 256: the lowest
// byte goes to red, the next to green, the third to blue. For example, 65535 gives ii_r 255, then
// (65535 − 255) / 256 = 255 gives ii_g 255, then (255 − 255) / 256 = 0 gives ii_b 0. It then
// refreshes the swatch, all bars and all edits, and raises no event.
[PBFunction("uf_set_rgb",new string[] {"long"},PBModifier.Public,PBFunctionType.Function)]
public virtual void uf_set_rgb(PBLong al_rgb)
{
	ii_r = (PBInt)PBSystemFunctions.Mod(al_rgb,256);
	// Removes the red byte before dividing, so the quotient is exact. The division by 256.0 leaves
	// no fraction for the PBLong cast to drop.
	al_rgb = (PBLong)((al_rgb - ii_r)/(double)256);
	ii_g = (PBInt)PBSystemFunctions.Mod(al_rgb,256);
	al_rgb = (PBLong)((al_rgb - ii_g)/(double)256);
	// Anything above the third byte is discarded by this final Mod, so only three bytes of al_rgb
	// reach the channels.
	ii_b = (PBInt)PBSystemFunctions.Mod(al_rgb,256);
	// Rebuilds the fill from the three channels, so the swatch shows exactly the value that
	// uf_get_rgb will return.
	rr_1.FillColor = PBSystemFunctions.RGB(ii_r,ii_g,ii_b);
	// Moves each thumb to its channel directly. The scroll handlers do not run for these
	// assignments in this method.
	hsb_red.Position = ii_r;
	hsb_green.Position = ii_g;
	hsb_blue.Position = ii_b;
	// Writes the numbers into the edits, so that the edits, bars and swatch all agree after the
	// call.
	sle_red.Text = PBSystemFunctions.String(ii_r);
	sle_green.Text = PBSystemFunctions.String(ii_g);
	sle_blue.Text = PBSystemFunctions.String(ii_b);
}

[PBFunction("uf_get_rgb",new string[] {},PBModifier.Public,PBFunctionType.Function)]
public virtual PBLong uf_get_rgb()
{
	// Packs the current channels with RGB. With values set by uf_set_rgb from a packed colour this
	// gives the same bytes back; for example, 65535 returns 65535.
	return PBSystemFunctions.RGB(ii_r,ii_g,ii_b);
}

// Creates the ten children with this object as parent, stores each one in its field, and then
// hands all ten to Control as a 1-based array of bounds 1 to 10.
[PBEvent("create")]
public override void create()
{
	st_3 = (c__st_3)CreateInstance(this,"c__st_3");
	st_2 = (c__st_2)CreateInstance(this,"c__st_2");
	st_1 = (c__st_1)CreateInstance(this,"c__st_1");
	hsb_green = (c__hsb_green)CreateInstance(this,"c__hsb_green");
	hsb_red = (c__hsb_red)CreateInstance(this,"c__hsb_red");
	sle_blue = (c__sle_blue)CreateInstance(this,"c__sle_blue");
	sle_green = (c__sle_green)CreateInstance(this,"c__sle_green");
	sle_red = (c__sle_red)CreateInstance(this,"c__sle_red");
	hsb_blue = (c__hsb_blue)CreateInstance(this,"c__hsb_blue");
	rr_1 = (c__rr_1)CreateInstance(this,"c__rr_1");
	// Registers the children in the object's Control array. Each child's Parent cast in its
	// handlers depends on this object being that parent.
	Control.AssignFrom(new PBBoundedArray( typeof(PBWindowObject), new PBArray.ArrayBounds( new int[] {1, 10} ) ,new PBWindowObject[] {st_3
,st_2
,st_1
,hsb_green
,hsb_red
,sle_blue
,sle_green
,sle_red
,hsb_blue
,rr_1
}));
}

// Destroys the same ten children that create made, one at a time through the current session.
[PBEvent("destroy")]
public override void destroy()
{
	PBSession.CurrentSession.DestroyObject(st_3);
	PBSession.CurrentSession.DestroyObject(st_2);
	PBSession.CurrentSession.DestroyObject(st_1);
	PBSession.CurrentSession.DestroyObject(hsb_green);
	PBSession.CurrentSession.DestroyObject(hsb_red);
	PBSession.CurrentSession.DestroyObject(sle_blue);
	PBSession.CurrentSession.DestroyObject(sle_green);
	PBSession.CurrentSession.DestroyObject(sle_red);
	PBSession.CurrentSession.DestroyObject(hsb_blue);
	PBSession.CurrentSession.DestroyObject(rr_1);
}

 #region constructors

// Runs _init on construction. The children are created later, by the create event.
public c__u_color_selection() : base()
{
	_init();
}
 #endregion

}

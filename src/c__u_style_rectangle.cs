/*
 * Builds a panel for editing a rectangle's style. create instantiates thirty child controls with
 * this panel as their parent and lists them in its Control array, and destroy releases the same
 * thirty. uf_set_style copies a rectangle style object into the controls as text, list selections
 * and a check state, and uf_get_style reads them back into a caller's style object, converting
 * text with Long and list positions to zero-based codes. Each editable child reacts to a user
 * change by calling the panel's ue_style_changed with a short code naming the kind of change
 * (LRWH, RECTCHG, BOUND, NOPRINT or NAME). Three picture buttons open w_get_color seeded with the
 * current colour text and push the chosen value back through the matching colour edit's modified
 * handler. is_bound is the only style value the panel keeps outside its controls.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBFieldInfoCollectionAttribute(new object[] {"Width", 2469, typeof(PBInt), "Height", 548, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "Text", "none", typeof(PBString), "TabTextColor", 33554432, typeof(PBLong), "PictureMaskColor", 536870912, typeof(PBLong)})]
[PBGroupAttribute("u_style_rectangle", PBGroupType.UserObject, "d:\\fprint\\reportdesign.pbl", null)]
public partial class c__u_style_rectangle : PBUserObject {
	public c__u_style_rectangle()
	{
		 _init();
	}

	// Bound setting carried between the two style functions as a string: uf_set_style copies it
	// from the style's bound field and uf_get_style writes it back unchanged. None of the child
	// handlers in this class assigns it, so clicking a layer button raises BOUND without changing
	// this value.
	[PBVariableAttribute(VariableTypeKind.Instance, "is_bound", null, "u_style_rectangle", null, null, PBModifier.Public, "")]
	public PBString is_bound = PBString.DefaultValue;

	// Height edit in the right-hand position column. Its mask has five digit places, so it takes
	// whole numbers from 0 to 99999, and Spin adds up/down arrows; uf_set_style fills it from the
	// style's height and uf_get_style reads it back with Long.
	public c__sle_height sle_height;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 2107, typeof(PBInt), "Y", 352, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean)})]
	public partial class c__sle_height : PBEditMask
	{
		// Runs when the user's edit is committed and forwards LRWH to the panel. The cast of
		// Parent requires this control to sit directly on a c__u_style_rectangle, which create
		// ensures by passing this as the parent; the handler always returns 0.
		[PBEventAttribute("modified"), PBEventTokenAttribute(PBEventTokens.modified)]
		public override PBLong modified()
		{
			//String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.sle_height.modified:0029"
			// Parent.ue_style_changed("LRWH")
			((c__u_style_rectangle)Parent).ue_style_changed(new PBString("LRWH"));
			#line 2 "u_style_rectangle.sle_height.modified:0035"
			// Return 0
			return new PBLong(0);
		}

		public c__sle_height()
		{
			 _init();
		}

	}


	// Width edit, in the same column as the height edit (X 2107) one row up (Y 224 against 352),
	// with the same five-digit mask; it maps to the style's width.
	public c__sle_width sle_width;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 2107, typeof(PBInt), "Y", 224, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean)})]
	public partial class c__sle_width : PBEditMask
	{
		// Sends the same LRWH code as the height, left and top edits, so a listener cannot tell
		// from the code which of the four changed and has to reread all of them.
		[PBEventAttribute("modified"), PBEventTokenAttribute(PBEventTokens.modified)]
		public override PBLong modified()
		{
			//String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.sle_width.modified:0029"
			// Parent.ue_style_changed("LRWH")
			((c__u_style_rectangle)Parent).ue_style_changed(new PBString("LRWH"));
			#line 2 "u_style_rectangle.sle_width.modified:0035"
			// Return 0
			return new PBLong(0);
		}

		public c__sle_width()
		{
			 _init();
		}

	}


	// Top-offset edit beside the 上边距 label (st_9), in the left position column at X 1577; it maps
	// to the style's y.
	public c__sle_above sle_above;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 1577, typeof(PBInt), "Y", 352, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean)})]
	public partial class c__sle_above : PBEditMask
	{
		// LRWH again: any change to the top offset is reported as a position-and-size change.
		[PBEventAttribute("modified"), PBEventTokenAttribute(PBEventTokens.modified)]
		public override PBLong modified()
		{
			//String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.sle_above.modified:0029"
			// Parent.ue_style_changed("LRWH")
			((c__u_style_rectangle)Parent).ue_style_changed(new PBString("LRWH"));
			#line 2 "u_style_rectangle.sle_above.modified:0035"
			// Return 0
			return new PBLong(0);
		}

		public c__sle_above()
		{
			 _init();
		}

	}


	// Left-offset edit beside the 左边距 label (st_8), one row above sle_above; it maps to the
	// style's x.
	public c__sle_left sle_left;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 1577, typeof(PBInt), "Y", 224, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 50, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "#####", typeof(PBString), "Spin", true, typeof(PBBoolean)})]
	public partial class c__sle_left : PBEditMask
	{
		// Forwards LRWH; like the other modified handlers it runs for user edits, not when
		// uf_set_style assigns Text from script.
		[PBEventAttribute("modified"), PBEventTokenAttribute(PBEventTokens.modified)]
		public override PBLong modified()
		{
			//String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.sle_left.modified:0029"
			// Parent.ue_style_changed("LRWH")
			((c__u_style_rectangle)Parent).ue_style_changed(new PBString("LRWH"));
			#line 2 "u_style_rectangle.sle_left.modified:0035"
			// Return 0
			return new PBLong(0);
		}

		public c__sle_left()
		{
			 _init();
		}

	}


	// Pen width edit. Its mask has two digit places, so it accepts 0 to 99, and a change is
	// grouped with the colour and type controls under RECTCHG rather than with the position edits.
	public c__sle_pen_width sle_pen_width;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 302, typeof(PBInt), "Y", 36, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "##", typeof(PBString), "Spin", true, typeof(PBBoolean)})]
	public partial class c__sle_pen_width : PBEditMask
	{
		// Forwards RECTCHG to the panel; the code string is the only information passed, so the
		// new width must be read back from Text.
		[PBEventAttribute("modified"), PBEventTokenAttribute(PBEventTokens.modified)]
		public override PBLong modified()
		{
			//String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.sle_pen_width.modified:0029"
			// Parent.ue_style_changed("RECTCHG")
			((c__u_style_rectangle)Parent).ue_style_changed(new PBString("RECTCHG"));
			#line 2 "u_style_rectangle.sle_pen_width.modified:0040"
			// Return 0
			return new PBLong(0);
		}

		public c__sle_pen_width()
		{
			 _init();
		}

	}


	// Picture used as a button for the pen colour; clicking it runs the colour-picker flow below
	// against sle_pen_color.
	public c__p_pen p_pen;
	// Design-time property list; the same values are assigned again in _init, so a layout change
	// has to be made in both places to keep them matching.
	[PBFieldInfoCollectionAttribute(new object[] {"X", 1257, typeof(PBInt), "Y", 156, typeof(PBInt), "Width", 73, typeof(PBInt), "Height", 64, typeof(PBInt), "OriginalSize", true, typeof(PBBoolean), "PictureName", "Custom067!", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__p_pen : PBPicture
	{
		// Colour-picker round trip. The edit's text goes through Long, so empty or non-numeric
		// text seeds the dialog with 0, and OpenWithParm passes it to w_get_color. The choice
		// comes back in the application's Message.DoubleParm and is converted to a Long; -1 means
		// no choice and leaves the edit as it was. Otherwise the number is written back as text
		// and modified() is called directly, because assigning Text from script does not raise the
		// Modified event; that call is what makes the panel receive RECTCHG. Example: a result of
		// 255 shows "255" and sends RECTCHG.
		[PBEventAttribute("clicked"), PBEventTokenAttribute(PBEventTokens.clicked)]
		public override PBLong clicked()
		{
			#line 2 "u_style_rectangle.p_pen.clicked:0001"
			// Long li_color
			PBLong li_color = PBLong.DefaultValue;
			#line 3 "u_style_rectangle.p_pen.clicked:0005"
			// String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.p_pen.clicked:0002"
			// OpenWithParm(w_get_color, Long(Parent.sle_pen_color.Text))
			Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_get_color, (PBDouble)PBSystemFunctions.Long(((c__u_style_rectangle)Parent).sle_pen_color.Text));
			#line 1 "u_style_rectangle.p_pen.clicked:0005"
			// li_color = Message.DoubleParm
			li_color = (PBLong)c__eprint.GetCurrentApplication().message.DoubleParm;
			#line 2 "u_style_rectangle.p_pen.clicked:0010"
			// If li_color = -1 Then
			if ((bool)(li_color == new PBLong(-1)))
			{
				#line 3 "u_style_rectangle.p_pen.clicked:0020"
				// Return 0
				return new PBLong(0);
			}
			#line 4 "u_style_rectangle.p_pen.clicked:0022"
			// Parent.sle_pen_color.Text = String(li_color)
			((c__u_style_rectangle)Parent).sle_pen_color.Text = PBSystemFunctions.String(li_color);
			#line 5 "u_style_rectangle.p_pen.clicked:0037"
			// Parent.sle_pen_color.modified()
			((c__u_style_rectangle)Parent).sle_pen_color.modified();
			#line 6 "u_style_rectangle.p_pen.clicked:0044"
			// Return 0
			return new PBLong(0);
		}

		public c__p_pen()
		{
			 _init();
		}

		// Assigns the same layout as the attribute above, the stock picture name and no focus
		// rectangle; OriginalSize true keeps the picture at its natural size rather than the given
		// width and height.
		private void _init()
		{
			this.X = new PBInt(1257);
			this.Y = new PBInt(156);
			this.Width = new PBInt(73);
			this.Height = new PBInt(64);
			this.OriginalSize = new PBBoolean(true);
			this.PictureName = new PBString("Custom067!");
			this.FocusRectangle = new PBBoolean(false);
			// Without this subscription a click would never reach the clicked override; each _init
			// in the class whose control has a handler wires its event the same way.
			this.ClickedEvent += new PBM_EventHandler(clicked);
			// Called once every property is set, which is the last step of every _init in the
			// class.
			OnInitialUpdate();
		}

	}


	// Background colour picker button, level with sle_back_color's row (Y 44 against the edit's
	// 40).
	public c__p_back p_back;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 1253, typeof(PBInt), "Y", 44, typeof(PBInt), "Width", 73, typeof(PBInt), "Height", 64, typeof(PBInt), "OriginalSize", true, typeof(PBBoolean), "PictureName", "Custom067!", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__p_back : PBPicture
	{
		// Same flow as p_pen's handler but against sle_back_color: its text seeds w_get_color, -1
		// leaves it alone, and any other result replaces the text and then modified() sends
		// RECTCHG.
		[PBEventAttribute("clicked"), PBEventTokenAttribute(PBEventTokens.clicked)]
		public override PBLong clicked()
		{
			#line 2 "u_style_rectangle.p_back.clicked:0001"
			// Long li_color
			PBLong li_color = PBLong.DefaultValue;
			#line 3 "u_style_rectangle.p_back.clicked:0005"
			// String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.p_back.clicked:0002"
			// OpenWithParm(w_get_color, Long(Parent.sle_back_color.Text))
			Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_get_color, (PBDouble)PBSystemFunctions.Long(((c__u_style_rectangle)Parent).sle_back_color.Text));
			#line 1 "u_style_rectangle.p_back.clicked:0005"
			// li_color = Message.DoubleParm
			li_color = (PBLong)c__eprint.GetCurrentApplication().message.DoubleParm;
			#line 2 "u_style_rectangle.p_back.clicked:0010"
			// If li_color = -1 Then
			if ((bool)(li_color == new PBLong(-1)))
			{
				#line 3 "u_style_rectangle.p_back.clicked:0020"
				// Return 0
				return new PBLong(0);
			}
			#line 4 "u_style_rectangle.p_back.clicked:0022"
			// Parent.sle_back_color.Text = String(li_color)
			((c__u_style_rectangle)Parent).sle_back_color.Text = PBSystemFunctions.String(li_color);
			#line 5 "u_style_rectangle.p_back.clicked:0037"
			// Parent.sle_back_color.modified()
			((c__u_style_rectangle)Parent).sle_back_color.modified();
			#line 6 "u_style_rectangle.p_back.clicked:0044"
			// Return 0
			return new PBLong(0);
		}

		public c__p_back()
		{
			 _init();
		}

		// Differs from p_pen's _init only in position (X 1253, Y 44); the handler wiring and the
		// final OnInitialUpdate follow the same order.
		private void _init()
		{
			this.X = new PBInt(1253);
			this.Y = new PBInt(44);
			this.Width = new PBInt(73);
			this.Height = new PBInt(64);
			this.OriginalSize = new PBBoolean(true);
			this.PictureName = new PBString("Custom067!");
			this.FocusRectangle = new PBBoolean(false);
			this.ClickedEvent += new PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

	}


	// Fill colour picker button, placed in the left column near sle_brush_color (X 594, Y 156).
	public c__p_brush p_brush;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 594, typeof(PBInt), "Y", 156, typeof(PBInt), "Width", 73, typeof(PBInt), "Height", 64, typeof(PBInt), "OriginalSize", true, typeof(PBBoolean), "PictureName", "Custom067!", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__p_brush : PBPicture
	{
		// Identical logic to the other two picker handlers; only the edit it reads and writes,
		// sle_brush_color, differs, so a change to the picker protocol has to be made in all
		// three.
		[PBEventAttribute("clicked"), PBEventTokenAttribute(PBEventTokens.clicked)]
		public override PBLong clicked()
		{
			#line 2 "u_style_rectangle.p_brush.clicked:0001"
			// Long li_color
			PBLong li_color = PBLong.DefaultValue;
			#line 3 "u_style_rectangle.p_brush.clicked:0005"
			// String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.p_brush.clicked:0002"
			// OpenWithParm(w_get_color, Long(Parent.sle_brush_color.Text))
			Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_get_color, (PBDouble)PBSystemFunctions.Long(((c__u_style_rectangle)Parent).sle_brush_color.Text));
			#line 1 "u_style_rectangle.p_brush.clicked:0005"
			// li_color = Message.DoubleParm
			li_color = (PBLong)c__eprint.GetCurrentApplication().message.DoubleParm;
			#line 2 "u_style_rectangle.p_brush.clicked:0010"
			// If li_color = -1 Then
			if ((bool)(li_color == new PBLong(-1)))
			{
				#line 3 "u_style_rectangle.p_brush.clicked:0020"
				// Return 0
				return new PBLong(0);
			}
			#line 4 "u_style_rectangle.p_brush.clicked:0022"
			// Parent.sle_brush_color.Text = String(li_color)
			((c__u_style_rectangle)Parent).sle_brush_color.Text = PBSystemFunctions.String(li_color);
			#line 5 "u_style_rectangle.p_brush.clicked:0037"
			// Parent.sle_brush_color.modified()
			((c__u_style_rectangle)Parent).sle_brush_color.modified();
			#line 6 "u_style_rectangle.p_brush.clicked:0044"
			// Return 0
			return new PBLong(0);
		}

		public c__p_brush()
		{
			 _init();
		}

		private void _init()
		{
			this.X = new PBInt(594);
			this.Y = new PBInt(156);
			this.Width = new PBInt(73);
			this.Height = new PBInt(64);
			this.OriginalSize = new PBBoolean(true);
			this.PictureName = new PBString("Custom067!");
			this.FocusRectangle = new PBBoolean(false);
			this.ClickedEvent += new PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

	}


	// Lower-layer radio button (label 位于下层). It spans X 750 to 1093 and Y 408 to 484, inside
	// gb_2's frame (X 155 to 1289, Y 368 to 504), which also holds rb_above, so the frame groups
	// the two as one exclusive choice.
	public c__rb_down rb_down;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 750, typeof(PBInt), "Y", 408, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "位于下层", typeof(PBString)})]
	public class c__rb_down : PBRadioButton
	{
		// Raises BOUND on click. The handler stores nothing: uf_get_style derives ib_above from
		// rb_above.Checked alone, so selecting this button matters only through the unchecking of
		// rb_above.
		[PBEventAttribute("clicked"), PBEventTokenAttribute(PBEventTokens.clicked)]
		public override PBLong clicked()
		{
			//String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.rb_down.clicked:0027"
			// Parent.ue_style_changed("BOUND")
			((c__u_style_rectangle)Parent).ue_style_changed(new PBString("BOUND"));
			#line 2 "u_style_rectangle.rb_down.clicked:0032"
			// Return 0
			return new PBLong(0);
		}

		public c__rb_down()
		{
			 _init();
		}

		// TextSize -9 uses the negative sign to request 9-point type; character set, pitch and
		// family are set explicitly beside the face name, and the same block recurs in every text
		// control's _init.
		private void _init()
		{
			this.X = new PBInt(750);
			this.Y = new PBInt(408);
			this.Width = new PBInt(343);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("位于下层");
			this.ClickedEvent += new PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

	}


	// Upper-layer radio button (label 位于上层), whose Checked state is the one uf_get_style turns
	// into ib_above.
	public c__rb_above rb_above;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 187, typeof(PBInt), "Y", 408, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "位于上层", typeof(PBString)})]
	public class c__rb_above : PBRadioButton
	{
		// Same BOUND code as rb_down, so the listener must read the buttons' Checked states to
		// know which one the user picked.
		[PBEventAttribute("clicked"), PBEventTokenAttribute(PBEventTokens.clicked)]
		public override PBLong clicked()
		{
			//String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.rb_above.clicked:0027"
			// Parent.ue_style_changed("BOUND")
			((c__u_style_rectangle)Parent).ue_style_changed(new PBString("BOUND"));
			#line 2 "u_style_rectangle.rb_above.clicked:0032"
			// Return 0
			return new PBLong(0);
		}

		public c__rb_above()
		{
			 _init();
		}

		private void _init()
		{
			this.X = new PBInt(187);
			this.Y = new PBInt(408);
			this.Width = new PBInt(343);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("位于上层");
			this.ClickedEvent += new PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

	}


	// Print check box; uf_set_style sets Checked from the style's is_print and uf_get_style copies
	// Checked straight back into is_print, so the value survives a load and save unchanged.
	public c__cbx_print cbx_print;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 1344, typeof(PBInt), "Y", 40, typeof(PBInt), "Width", 279, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "不打印", typeof(PBString)})]
	public class c__cbx_print : PBCheckBox
	{
		// Raises NOPRINT on every click, whether the box has just become checked or unchecked; the
		// new state is in Checked.
		[PBEventAttribute("clicked"), PBEventTokenAttribute(PBEventTokens.clicked)]
		public override PBLong clicked()
		{
			//String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.cbx_print.clicked:0027"
			// Parent.ue_style_changed("NOPRINT")
			((c__u_style_rectangle)Parent).ue_style_changed(new PBString("NOPRINT"));
			#line 2 "u_style_rectangle.cbx_print.clicked:0034"
			// Return 0
			return new PBLong(0);
		}

		public c__cbx_print()
		{
			 _init();
		}

		private void _init()
		{
			this.X = new PBInt(1344);
			this.Y = new PBInt(40);
			this.Width = new PBInt(279);
			this.Height = new PBInt(76);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("不打印");
			this.ClickedEvent += new PBM_EventHandler(clicked);
			OnInitialUpdate();
		}

	}


	// Pen colour edit: an unmasked single-line edit holding the colour as decimal text, written by
	// p_pen and read with Long by uf_get_style, so text that is not a number is saved as 0.
	public c__sle_pen_color sle_pen_color;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 923, typeof(PBInt), "Y", 148, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong)})]
	public class c__sle_pen_color : PBSingleLineEdit
	{
		// Raises RECTCHG both for a typed change and for p_pen's direct call after a picker
		// choice.
		[PBEventAttribute("modified"), PBEventTokenAttribute(PBEventTokens.modified)]
		public override PBLong modified()
		{
			//String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.sle_pen_color.modified:0027"
			// Parent.ue_style_changed("RECTCHG")
			((c__u_style_rectangle)Parent).ue_style_changed(new PBString("RECTCHG"));
			#line 2 "u_style_rectangle.sle_pen_color.modified:0040"
			// Return 0
			return new PBLong(0);
		}

		public c__sle_pen_color()
		{
			 _init();
		}

		// Sets a lowered border and subscribes modified to ModifiedEvent; without the subscription
		// typed edits would not notify the panel, though p_pen's direct call still would.
		private void _init()
		{
			this.X = new PBInt(923);
			this.Y = new PBInt(148);
			this.Width = new PBInt(343);
			this.Height = new PBInt(80);
			this.TabOrder = new PBInt(30);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.ModifiedEvent += new PBM_EventHandler(modified);
			OnInitialUpdate();
		}

	}


	// Background colour edit, top row of the middle column; p_back writes into it and uf_set_style
	// fills it from il_backcolor.
	public c__sle_back_color sle_back_color;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 923, typeof(PBInt), "Y", 40, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong)})]
	public class c__sle_back_color : PBSingleLineEdit
	{
		// Same RECTCHG notice as the other colour edits; the panel learns which colour changed
		// only by reading the values back.
		[PBEventAttribute("modified"), PBEventTokenAttribute(PBEventTokens.modified)]
		public override PBLong modified()
		{
			//String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.sle_back_color.modified:0027"
			// Parent.ue_style_changed("RECTCHG")
			((c__u_style_rectangle)Parent).ue_style_changed(new PBString("RECTCHG"));
			#line 2 "u_style_rectangle.sle_back_color.modified:0040"
			// Return 0
			return new PBLong(0);
		}

		public c__sle_back_color()
		{
			 _init();
		}

		private void _init()
		{
			this.X = new PBInt(923);
			this.Y = new PBInt(40);
			this.Width = new PBInt(343);
			this.Height = new PBInt(80);
			this.TabOrder = new PBInt(30);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.ModifiedEvent += new PBM_EventHandler(modified);
			OnInitialUpdate();
		}

	}


	// Fill colour edit in the left column; p_brush writes into it, and it maps to the style's
	// il_brushcolor in both directions.
	public c__sle_brush_color sle_brush_color;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 302, typeof(PBInt), "Y", 148, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong)})]
	public class c__sle_brush_color : PBSingleLineEdit
	{
		// RECTCHG, reached either from typing or from p_brush's direct call.
		[PBEventAttribute("modified"), PBEventTokenAttribute(PBEventTokens.modified)]
		public override PBLong modified()
		{
			//String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.sle_brush_color.modified:0027"
			// Parent.ue_style_changed("RECTCHG")
			((c__u_style_rectangle)Parent).ue_style_changed(new PBString("RECTCHG"));
			#line 2 "u_style_rectangle.sle_brush_color.modified:0040"
			// Return 0
			return new PBLong(0);
		}

		public c__sle_brush_color()
		{
			 _init();
		}

		private void _init()
		{
			this.X = new PBInt(302);
			this.Y = new PBInt(148);
			this.Width = new PBInt(343);
			this.Height = new PBInt(80);
			this.TabOrder = new PBInt(20);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.ModifiedEvent += new PBM_EventHandler(modified);
			OnInitialUpdate();
		}

	}


	// Static labels carry no event handlers; each sets only position, font and text in _init. This
	// one, 高度：, sits left of the height edit at X 1938, level with its row.
	public c__st_11 st_11;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 1938, typeof(PBInt), "Y", 372, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "高度：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_11 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(1938);
			this.Y = new PBInt(372);
			this.Width = new PBInt(343);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("高度：");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_11()
		{
			 _init();
		}

	}


	// Label 宽度： for the width edit, in the same column as st_11 one row up (Y 252 against 372).
	public c__st_10 st_10;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 1938, typeof(PBInt), "Y", 252, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "宽度：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_10 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(1938);
			this.Y = new PBInt(252);
			this.Width = new PBInt(343);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("宽度：");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_10()
		{
			 _init();
		}

	}


	// Label 上边距： for the top-offset edit; narrower (Width 247) than the size labels (343).
	public c__st_9 st_9;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 1381, typeof(PBInt), "Y", 372, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "上边距：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_9 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(1381);
			this.Y = new PBInt(372);
			this.Width = new PBInt(247);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("上边距：");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_9()
		{
			 _init();
		}

	}


	// Label 左边距： for the left-offset edit, one row above st_9.
	public c__st_8 st_8;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 1381, typeof(PBInt), "Y", 252, typeof(PBInt), "Width", 247, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "左边距：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_8 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(1381);
			this.Y = new PBInt(252);
			this.Width = new PBInt(247);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("左边距：");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_8()
		{
			 _init();
		}

	}


	// Label 画笔宽度： at X 41, Y 52, to the left of sle_pen_width (X 302, Y 36).
	public c__st_7 st_7;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 41, typeof(PBInt), "Y", 52, typeof(PBInt), "Width", 315, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "画笔宽度：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_7 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(41);
			this.Y = new PBInt(52);
			this.Width = new PBInt(315);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("画笔宽度：");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_7()
		{
			 _init();
		}

	}


	// Label 画笔方式： for the pen style list, to the left of ddplb_pen_type (X 923, Y 264).
	public c__st_6 st_6;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 663, typeof(PBInt), "Y", 268, typeof(PBInt), "Width", 315, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "画笔方式：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_6 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(663);
			this.Y = new PBInt(268);
			this.Width = new PBInt(315);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("画笔方式：");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_6()
		{
			 _init();
		}

	}


	// Label 画笔颜色： for the pen colour edit, to the left of sle_pen_color (X 923, Y 148).
	public c__st_5 st_5;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 663, typeof(PBInt), "Y", 160, typeof(PBInt), "Width", 315, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "画笔颜色：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_5 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(663);
			this.Y = new PBInt(160);
			this.Width = new PBInt(315);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("画笔颜色：");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_5()
		{
			 _init();
		}

	}


	// Label 填充方式： for the fill style list, to the left of ddplb_brush_type (X 297, Y 264).
	public c__st_4 st_4;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 41, typeof(PBInt), "Y", 268, typeof(PBInt), "Width", 315, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "填充方式：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_4 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(41);
			this.Y = new PBInt(268);
			this.Width = new PBInt(315);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("填充方式：");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_4()
		{
			 _init();
		}

	}


	// Label 填充颜色： for the fill colour edit, to the left of sle_brush_color (X 302, Y 148).
	public c__st_3 st_3;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 41, typeof(PBInt), "Y", 160, typeof(PBInt), "Width", 315, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "填充颜色：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_3 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(41);
			this.Y = new PBInt(160);
			this.Width = new PBInt(315);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("填充颜色：");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_3()
		{
			 _init();
		}

	}


	// Label 背景颜色： for the background colour edit, to the left of sle_back_color (X 923, Y 40).
	public c__st_2 st_2;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 663, typeof(PBInt), "Y", 52, typeof(PBInt), "Width", 315, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "背景颜色：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_2 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(663);
			this.Y = new PBInt(52);
			this.Width = new PBInt(315);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("背景颜色：");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_2()
		{
			 _init();
		}

	}


	// Name edit, created with Enabled false so the user cannot type in it; uf_set_style fills it
	// from the style's name and uf_get_style copies its text back.
	public c__sle_name sle_name;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 2066, typeof(PBInt), "Y", 40, typeof(PBInt), "Width", 384, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Enabled", false, typeof(PBBoolean)})]
	public class c__sle_name : PBSingleLineEdit
	{
		// Raises NAME. Since the control is disabled and script assignments to Text do not raise
		// Modified, this runs only after something enables the edit.
		[PBEventAttribute("modified"), PBEventTokenAttribute(PBEventTokens.modified)]
		public override PBLong modified()
		{
			//String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.sle_name.modified:0027"
			// Parent.ue_style_changed("NAME")
			((c__u_style_rectangle)Parent).ue_style_changed(new PBString("NAME"));
			#line 2 "u_style_rectangle.sle_name.modified:0032"
			// Return 0
			return new PBLong(0);
		}

		public c__sle_name()
		{
			 _init();
		}

		private void _init()
		{
			this.X = new PBInt(2066);
			this.Y = new PBInt(40);
			this.Width = new PBInt(384);
			this.Height = new PBInt(80);
			this.TabOrder = new PBInt(10);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.Enabled = new PBBoolean(false);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.ModifiedEvent += new PBM_EventHandler(modified);
			OnInitialUpdate();
		}

	}


	// Label 名称： for the name edit, to the left of sle_name (X 2066).
	public c__st_1 st_1;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 1897, typeof(PBInt), "Y", 52, typeof(PBInt), "Width", 165, typeof(PBInt), "Height", 60, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "名称：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_1 : PBStaticText
	{
		private void _init()
		{
			this.X = new PBInt(1897);
			this.Y = new PBInt(52);
			this.Width = new PBInt(165);
			this.Height = new PBInt(60);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("名称：");
			this.FocusRectangle = new PBBoolean(false);
			OnInitialUpdate();
		}
		public c__st_1()
		{
			 _init();
		}

	}


	// Fill style list. A style's brush type code is the item's one-based position minus 1:
	// uf_set_style selects item il_brushtype + 1 and uf_get_style finds the displayed text and
	// subtracts 1. For code 6, item 7 is selected, FindItem returns 7 and 7 - 1 gives 6 again.
	public c__ddplb_brush_type ddplb_brush_type;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 297, typeof(PBInt), "Y", 264, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 376, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Sorted", false, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "PictureMaskColor", 536870912, typeof(PBLong)})]
	public partial class c__ddplb_brush_type : PBDropDownPictureListBox
	{
		// Raises RECTCHG on any new selection; the index argument is not passed on, so the
		// listener reads the selection back itself.
		[PBEventAttribute("selectionchanged"), PBEventTokenAttribute(PBEventTokens.SelectionChanged)]
		public override PBLong selectionchanged(PBInt index)
		{
			//String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.ddplb_brush_type.selectionchanged:0023"
			// Parent.ue_style_changed("RECTCHG")
			((c__u_style_rectangle)Parent).ue_style_changed(new PBString("RECTCHG"));
			#line 2 "u_style_rectangle.ddplb_brush_type.selectionchanged:0040"
			// Return 0
			return new PBLong(0);
		}

		// Sorted is false in the attribute, so AddItem keeps the array order, and that order is
		// what ties each position to its code; reordering or inserting labels shifts every code
		// after the change.
		public c__ddplb_brush_type()
		{
			 _init();
			// The list's items, which no piece sets: the fill labels for the brush hatch values 0 to 7
			// (horizontal, bdiagonal, vertical, cross, fdiagonal, diagcross, solid, transparent).
			foreach (string ls_item in new string[] { "水平线", "正斜线", "垂直线", "十字线", "反斜线", "交叉斜线", "实心", "透明" }) AddItem(new PBString(ls_item));
		}

	}


	// Pen style list under the same rule, code = position - 1. FindItem matches by prefix and
	// returns -1 when nothing matches, which gives a code of -2; if a label were the start of an
	// earlier label, the search would stop at the earlier item.
	public c__ddplb_pen_type ddplb_pen_type;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 923, typeof(PBInt), "Y", 264, typeof(PBInt), "Width", 393, typeof(PBInt), "Height", 376, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "BringToTop", true, typeof(PBBoolean), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Sorted", false, typeof(PBBoolean), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "PictureMaskColor", 536870912, typeof(PBLong)})]
	public partial class c__ddplb_pen_type : PBDropDownPictureListBox
	{
		// RECTCHG for any selection change, the same code the pen width and colour controls send.
		[PBEventAttribute("selectionchanged"), PBEventTokenAttribute(PBEventTokens.SelectionChanged)]
		public override PBLong selectionchanged(PBInt index)
		{
			//String ls_data
			PBLong savedValue_ls_data = PBLong.DefaultValue;
			#line 1 "u_style_rectangle.ddplb_pen_type.selectionchanged:0023"
			// Parent.ue_style_changed("RECTCHG")
			((c__u_style_rectangle)Parent).ue_style_changed(new PBString("RECTCHG"));
			#line 2 "u_style_rectangle.ddplb_pen_type.selectionchanged:0040"
			// Return 0
			return new PBLong(0);
		}

		// Order of the labels fixes the codes: the first is code 0, and il_pentype + 1 in
		// uf_set_style selects by this position.
		public c__ddplb_pen_type()
		{
			 _init();
			// The list's items, which no piece sets: the pen labels for the pen style values 0 to 5
			// (solid, dash, dot, dash-dot, dash-dot-dot, null).
			foreach (string ls_item in new string[] { "实线", "虚线", "点线", "点划线", "双点划线", "无线条" }) AddItem(new PBString(ls_item));
		}

	}


	// Frame captioned 位置(0.001cm) around the four position edits and their labels (X 1335 to 2469,
	// Y 148 to 496); the caption gives their unit as thousandths of a centimetre.
	public c__gb_1 gb_1;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 1335, typeof(PBInt), "Y", 148, typeof(PBInt), "Width", 1134, typeof(PBInt), "Height", 348, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "位置(0.001cm)", typeof(PBString)})]
	public class c__gb_1 : PBGroupBox
	{
		private void _init()
		{
			this.X = new PBInt(1335);
			this.Y = new PBInt(148);
			this.Width = new PBInt(1134);
			this.Height = new PBInt(348);
			this.TabOrder = new PBInt(40);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.Text = new PBString("位置(0.001cm)");
			OnInitialUpdate();
		}
		public c__gb_1()
		{
			 _init();
		}

	}


	// Uncaptioned frame enclosing rb_above and rb_down, which is what joins them into one
	// exclusive group.
	public c__gb_2 gb_2;
	[PBFieldInfoCollectionAttribute(new object[] {"X", 155, typeof(PBInt), "Y", 368, typeof(PBInt), "Width", 1134, typeof(PBInt), "Height", 136, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong)})]
	public class c__gb_2 : PBGroupBox
	{
		private void _init()
		{
			this.X = new PBInt(155);
			this.Y = new PBInt(368);
			this.Width = new PBInt(1134);
			this.Height = new PBInt(136);
			this.TabOrder = new PBInt(40);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			OnInitialUpdate();
		}
		public c__gb_2()
		{
			 _init();
		}

	}


	// Releases each of the thirty children through the current session, in the same order create
	// built them; a control added to create needs a matching line here.
	[PBEventAttribute("destroy")]
	public override void destroy()
	{
		((IPBSession)PBSession.CurrentSession).DestroyObject(sle_height);
		((IPBSession)PBSession.CurrentSession).DestroyObject(sle_width);
		((IPBSession)PBSession.CurrentSession).DestroyObject(sle_above);
		((IPBSession)PBSession.CurrentSession).DestroyObject(sle_left);
		((IPBSession)PBSession.CurrentSession).DestroyObject(sle_pen_width);
		((IPBSession)PBSession.CurrentSession).DestroyObject(p_pen);
		((IPBSession)PBSession.CurrentSession).DestroyObject(p_back);
		((IPBSession)PBSession.CurrentSession).DestroyObject(p_brush);
		((IPBSession)PBSession.CurrentSession).DestroyObject(rb_down);
		((IPBSession)PBSession.CurrentSession).DestroyObject(rb_above);
		((IPBSession)PBSession.CurrentSession).DestroyObject(cbx_print);
		((IPBSession)PBSession.CurrentSession).DestroyObject(sle_pen_color);
		((IPBSession)PBSession.CurrentSession).DestroyObject(sle_back_color);
		((IPBSession)PBSession.CurrentSession).DestroyObject(sle_brush_color);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_11);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_10);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_9);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_8);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_7);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_6);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_5);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_4);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_3);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_2);
		((IPBSession)PBSession.CurrentSession).DestroyObject(sle_name);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_1);
		((IPBSession)PBSession.CurrentSession).DestroyObject(ddplb_brush_type);
		((IPBSession)PBSession.CurrentSession).DestroyObject(ddplb_pen_type);
		((IPBSession)PBSession.CurrentSession).DestroyObject(gb_1);
		((IPBSession)PBSession.CurrentSession).DestroyObject(gb_2);
	}

	// Builds each child by class name with this panel as its parent, which is what lets the
	// children's handlers cast Parent to this type; the name string must match the nested class,
	// since the compiler does not check it.
	[PBEventAttribute("create")]
	public override void create()
	{
		sle_height = (c__sle_height)CreateInstance(this, "c__sle_height");
		sle_width = (c__sle_width)CreateInstance(this, "c__sle_width");
		sle_above = (c__sle_above)CreateInstance(this, "c__sle_above");
		sle_left = (c__sle_left)CreateInstance(this, "c__sle_left");
		sle_pen_width = (c__sle_pen_width)CreateInstance(this, "c__sle_pen_width");
		p_pen = (c__p_pen)CreateInstance(this, "c__p_pen");
		p_back = (c__p_back)CreateInstance(this, "c__p_back");
		p_brush = (c__p_brush)CreateInstance(this, "c__p_brush");
		rb_down = (c__rb_down)CreateInstance(this, "c__rb_down");
		rb_above = (c__rb_above)CreateInstance(this, "c__rb_above");
		cbx_print = (c__cbx_print)CreateInstance(this, "c__cbx_print");
		sle_pen_color = (c__sle_pen_color)CreateInstance(this, "c__sle_pen_color");
		sle_back_color = (c__sle_back_color)CreateInstance(this, "c__sle_back_color");
		sle_brush_color = (c__sle_brush_color)CreateInstance(this, "c__sle_brush_color");
		st_11 = (c__st_11)CreateInstance(this, "c__st_11");
		st_10 = (c__st_10)CreateInstance(this, "c__st_10");
		st_9 = (c__st_9)CreateInstance(this, "c__st_9");
		st_8 = (c__st_8)CreateInstance(this, "c__st_8");
		st_7 = (c__st_7)CreateInstance(this, "c__st_7");
		st_6 = (c__st_6)CreateInstance(this, "c__st_6");
		st_5 = (c__st_5)CreateInstance(this, "c__st_5");
		st_4 = (c__st_4)CreateInstance(this, "c__st_4");
		st_3 = (c__st_3)CreateInstance(this, "c__st_3");
		st_2 = (c__st_2)CreateInstance(this, "c__st_2");
		sle_name = (c__sle_name)CreateInstance(this, "c__sle_name");
		st_1 = (c__st_1)CreateInstance(this, "c__st_1");
		ddplb_brush_type = (c__ddplb_brush_type)CreateInstance(this, "c__ddplb_brush_type");
		ddplb_pen_type = (c__ddplb_pen_type)CreateInstance(this, "c__ddplb_pen_type");
		gb_1 = (c__gb_1)CreateInstance(this, "c__gb_1");
		gb_2 = (c__gb_2)CreateInstance(this, "c__gb_2");
		// Fills the one-based Control array with all thirty children; the bounds 1 to 30, the
		// array size and the list must all grow together when a control is added, and list order
		// sets each control's index.
		Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[2]{1, 30}), 
			new PBDragObject[30] {sle_height, sle_width, sle_above, sle_left, sle_pen_width, p_pen, p_back, p_brush, rb_down, rb_above
			, cbx_print, sle_pen_color, sle_back_color, sle_brush_color, st_11, st_10, st_9, st_8, st_7, st_6
			, st_5, st_4, st_3, st_2, sle_name, st_1, ddplb_brush_type, ddplb_pen_type, gb_1, gb_2}));
	}

	// Loads a style object into the controls; astr_style must not be null, since every field is
	// read directly. Numbers become text through String and the two type codes become list
	// positions (code 0 selects item 1). These are script assignments and SelectItem calls, so no
	// Modified or SelectionChanged handler fires and loading a style sends no ue_style_changed
	// notices. is_bound is the only value stored outside a control.
	[PBFunctionAttribute("uf_set_style", new string[] {"object_style_rectangle"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void uf_set_style(c__object_style_rectangle astr_style)
	{
		#line 1 "u_style_rectangle.uf_set_style:0119"
		// sle_name.Text = astr_style.name
		sle_name.Text = astr_style.name;
		#line 4 "u_style_rectangle.uf_set_style:0132"
		// If astr_style.is_print Then
		if ((bool)astr_style.is_print)
		{
			#line 5 "u_style_rectangle.uf_set_style:0140"
			// cbx_print.Checked = True
			cbx_print.Checked = new PBBoolean(true);
		}
		else
		{
			#line 9 "u_style_rectangle.uf_set_style:0160"
			// cbx_print.Checked = False
			cbx_print.Checked = new PBBoolean(false);
		}

		#line 14 "u_style_rectangle.uf_set_style:0180"
		// is_bound = astr_style.bound
		is_bound = astr_style.bound;
		#line 15 "u_style_rectangle.uf_set_style:0200"
		// sle_pen_width.Text = String(astr_style.il_penwidth)
		sle_pen_width.Text = PBSystemFunctions.String(astr_style.il_penwidth);
		#line 16 "u_style_rectangle.uf_set_style:0233"
		// sle_back_color.Text = String(astr_style.il_backcolor)
		sle_back_color.Text = PBSystemFunctions.String(astr_style.il_backcolor);
		#line 17 "u_style_rectangle.uf_set_style:0266"
		// sle_brush_color.Text = String(astr_style.il_brushcolor)
		sle_brush_color.Text = PBSystemFunctions.String(astr_style.il_brushcolor);
		#line 18 "u_style_rectangle.uf_set_style:0299"
		// sle_pen_color.Text = String(astr_style.il_pencolor)
		sle_pen_color.Text = PBSystemFunctions.String(astr_style.il_pencolor);
		#line 19 "u_style_rectangle.uf_set_style:0330"
		// ddplb_brush_type.SelectItem(astr_style.il_brushtype + 1)
		ddplb_brush_type.SelectItem((PBInt)(astr_style.il_brushtype + new PBLong(1)));
		#line 20 "u_style_rectangle.uf_set_style:0366"
		// ddplb_pen_type.SelectItem(astr_style.il_pentype + 1)
		ddplb_pen_type.SelectItem((PBInt)(astr_style.il_pentype + new PBLong(1)));
		#line 22 "u_style_rectangle.uf_set_style:0401"
		// sle_left.Text = String(astr_style.x)
		sle_left.Text = PBSystemFunctions.String(astr_style.x);
		#line 23 "u_style_rectangle.uf_set_style:0429"
		// sle_above.Text = String(astr_style.y)
		sle_above.Text = PBSystemFunctions.String(astr_style.y);
		#line 24 "u_style_rectangle.uf_set_style:0456"
		// sle_width.Text = String(astr_style.width)
		sle_width.Text = PBSystemFunctions.String(astr_style.width);
		#line 25 "u_style_rectangle.uf_set_style:0485"
		// sle_height.Text = String(astr_style.height)
		sle_height.Text = PBSystemFunctions.String(astr_style.height);
	}

	// Hook that every child handler calls with a change code: LRWH for position and size, RECTCHG
	// for pen and fill settings, BOUND for the layer buttons, NOPRINT for the print box and NAME
	// for the name edit. This body only returns the null Long, so any reaction lives in an
	// override of this virtual event.
	[PBEventAttribute("ue_style_changed"), PBNoImplementAttribute]
	public virtual PBLong ue_style_changed(PBString as_type)
	{
		// The child handlers ignore this result and always return 0 themselves.
		return PBLong.NullValue;
	}

	// Writes the controls' current values into the caller's style object field by field; the
	// object must not be null. Text goes through Long, so an empty or non-numeric edit yields 0
	// rather than an error. ib_above is true only when rb_above is checked, so with neither button
	// checked it is false. Each list code comes from the displayed text: FindItem searches from
	// the start, returns a one-based index, and 1 is subtracted.
	[PBFunctionAttribute("uf_get_style", new string[] {"ref object_style_rectangle"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void uf_get_style_c__object_style_rectangle<T0>(ref T0 astr_style) where T0 : c__object_style_rectangle
	{
		#line 1 "u_style_rectangle.uf_get_style:0001"
		// astr_style.name = sle_name.Text
		astr_style.name = sle_name.Text;
		#line 2 "u_style_rectangle.uf_get_style:0110"
		// astr_style.bound = is_bound
		astr_style.bound = is_bound;
		#line 3 "u_style_rectangle.uf_get_style:0127"
		// If rb_above.Checked Then
		if ((bool)rb_above.Checked)
		{
			#line 4 "u_style_rectangle.uf_get_style:0135"
			// astr_style.ib_above = True
			astr_style.ib_above = new PBBoolean(true);
		}
		else
		{
			#line 6 "u_style_rectangle.uf_get_style:0157"
			// astr_style.ib_above = False
			astr_style.ib_above = new PBBoolean(false);
		}

		// astr_style.is_print = cbx_print.Checked
		astr_style.is_print = cbx_print.Checked;
		#line 11 "u_style_rectangle.uf_get_style:0178"
		// astr_style.il_backcolor = Long(sle_back_color.Text)
		astr_style.il_backcolor = PBSystemFunctions.Long(sle_back_color.Text);
		#line 12 "u_style_rectangle.uf_get_style:0231"
		// astr_style.il_brushcolor = Long(sle_brush_color.Text)
		astr_style.il_brushcolor = PBSystemFunctions.Long(sle_brush_color.Text);
		#line 13 "u_style_rectangle.uf_get_style:0264"
		// astr_style.il_pencolor = Long(sle_pen_color.Text)
		astr_style.il_pencolor = PBSystemFunctions.Long(sle_pen_color.Text);
		#line 14 "u_style_rectangle.uf_get_style:0295"
		// astr_style.il_penwidth = Long(sle_pen_width.Text)
		astr_style.il_penwidth = PBSystemFunctions.Long(sle_pen_width.Text);
		#line 15 "u_style_rectangle.uf_get_style:0326"
		// astr_style.il_brushtype = Long(ddplb_brush_type.FindItem(ddplb_brush_type.Text, 0)) - 1
		astr_style.il_brushtype = PBSystemFunctions.Long(ddplb_brush_type.FindItem(ddplb_brush_type.Text, new PBInt(0))) - new PBLong(
			1);
		#line 16 "u_style_rectangle.uf_get_style:0375"
		// astr_style.il_pentype = Long(ddplb_pen_type.FindItem(ddplb_pen_type.Text, 0)) - 1
		astr_style.il_pentype = PBSystemFunctions.Long(ddplb_pen_type.FindItem(ddplb_pen_type.Text, new PBInt(0))) - new PBLong(
			1);
		#line 18 "u_style_rectangle.uf_get_style:0425"
		// astr_style.x = Long(sle_left.Text)
		astr_style.x = PBSystemFunctions.Long(sle_left.Text);
		#line 19 "u_style_rectangle.uf_get_style:0453"
		// astr_style.y = Long(sle_above.Text)
		astr_style.y = PBSystemFunctions.Long(sle_above.Text);
		#line 20 "u_style_rectangle.uf_get_style:0482"
		// astr_style.width = Long(sle_width.Text)
		astr_style.width = PBSystemFunctions.Long(sle_width.Text);
		#line 21 "u_style_rectangle.uf_get_style:0511"
		// astr_style.height = Long(sle_height.Text)
		astr_style.height = PBSystemFunctions.Long(sle_height.Text);
	}
}

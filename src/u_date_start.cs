/*
 * Defines two composite date pickers with the same layout: an edit mask using a yyyy-mm-dd date
 * mask, and a "..." button that opens the shared calendar window. After the calendar closes, the
 * button reads the reply from the application message object. A reply of "C" leaves the field
 * unchanged; any other reply is copied into the sibling edit mask. of_getvalue returns the field
 * text. c__u_date_start defaults to six days before today, and c__u_date_start1 defaults to the
 * first day of the current month. The create event must build the child controls before the
 * constructor event writes the default into em_1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBGroup("u_date_start", PBGroupType.UserObject, @"d:\fprint\public.pbl", null)]
[PBFieldInfoCollection("Width", 539, typeof(PBInt), "Height", 112, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "Text", "none", typeof(PBString), "TabTextColor", 33554432, typeof(PBLong), "PictureMaskColor", 536870912, typeof(PBLong))]
public partial class c__u_date_start : Sybase.PowerBuilder.Win.PBUserObject
{
	/// <summary>
	/// Button that fills the parent's date field from the calendar window.
	/// </summary>
	[PBFieldInfoCollection("X", 425, typeof(PBInt), "Y", 16, typeof(PBInt), "Width", 96, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "...", typeof(PBString))]
	public class c__cb_1 : Sybase.PowerBuilder.Win.PBCommandButton
	{

		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			PBString ls_date = new PBString("");
			PBLong li_i=new PBLong();

			// The reply is read from message.StringParm right after Open, so this depends on the
			// calendar window having set StringParm by the time Open returns.
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_calendar> (ref c__eprint.GetCurrentApplication().w_calendar);
			
			ls_date = c__eprint.GetCurrentApplication().message.StringParm;
			// "C" is the reply that cancels the pick; any other string, even one that is not a
			// valid date, is written straight into the parent's em_1.
			if((bool)(ls_date == new PBString("C")))
			{
				return 0;
			}else
			{
				((c__u_date_start)(object)this.Parent).em_1.Text = ls_date;
			}

			return 0;
		}

		private void _init()
		{
			this.X = 425;
			this.Y = 16;
			this.Width = 96;
			this.Height = 80;
			this.TabOrder = 20;
			// A negative TextSize sets the size in points, so the text is 9 pt.
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.Text = "...";
			// Without this subscription, clicking the button would not run clicked.
			base.ClickedEvent += new PBM_EventHandler(clicked);
			this.OnInitialUpdate();
		}

		public c__cb_1( )
		{
			_init();
		}

	}

	/// <summary>
	/// Date field whose text is the control's value and is returned by of_getvalue.
	/// </summary>
	[PBFieldInfoCollection("X", 9, typeof(PBInt), "Y", 8, typeof(PBInt), "Width", 521, typeof(PBInt), "Height", 96, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "yyyy-mm-dd", typeof(PBString))]
	public class c__em_1 : Sybase.PowerBuilder.Win.PBEditMask
	{

		private void _init()
		{
			this.X = 9;
			this.Y = 8;
			this.Width = 521;
			this.Height = 96;
			this.TabOrder = 10;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.TextColor = 33554432;
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			// The date mask uses the same yyyy-mm-dd pattern that the constructor event uses to
			// format the default value.
			this.MaskDataType = new PBMaskDataTypeValue(PBMaskDataType.DateMask);
			this.Mask = "yyyy-mm-dd";
			this.OnInitialUpdate();
		}

		public c__em_1( )
		{
			_init();
		}

	}

public c__cb_1 cb_1;

public c__em_1 em_1;

	[PBFunction("of_getvalue", new string[]{}, PBModifier.None, PBFunctionType.Function)]
	public virtual PBString of_getvalue()
	{
		return em_1.Text;
	}

	[PBEvent("create")]
	public override void create()
	{
		// Both children are created before the Control array is filled, in the order cb_1 then
		// em_1 at indexes 1 and 2.
		this.cb_1 = (c__u_date_start.c__cb_1)(object)this.CreateInstance(this,"c__cb_1");
		this.em_1 = (c__u_date_start.c__em_1)(object)this.CreateInstance(this,"c__em_1");
		this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] { 1, 2 }), new PBDragObject[] { this.cb_1, this.em_1 }));
	}

	[PBEvent("destroy")]
	public override void destroy()
	{
		// Destroys the children this object created in create.
		PBSession.CurrentSession.DestroyObject(cb_1);
		PBSession.CurrentSession.DestroyObject(em_1);
	}

	[PBEvent("constructor")]
	[PBEventToken(PBEventTokens.pbm_constructor)]
	public override PBLong constructor()
	{
		PBLong li_i = PBLong.DefaultValue;

		// Today minus six days, for example day 4 when today is day 10. RelativeDate carries the
		// result into the previous month when needed, so the range covers seven days including
		// today.
		this.em_1.Text = Sybase.PowerBuilder.PBSystemFunctions.String(Sybase.PowerBuilder.PBSystemFunctions.RelativeDate(Sybase.PowerBuilder.PBSystemFunctions.Date(Sybase.PowerBuilder.PBSystemFunctions.Today()),-6), new PBString("yyyy-mm-dd"));
		return 0;
	}

	public c__u_date_start()
	{
		_init();
	}

}

[PBGroup("u_date_start1", PBGroupType.UserObject, @"d:\fprint\public.pbl", null)]
[PBFieldInfoCollection("Width", 539, typeof(PBInt), "Height", 112, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "Text", "none", typeof(PBString), "TabTextColor", 33554432, typeof(PBLong), "PictureMaskColor", 536870912, typeof(PBLong))]
public partial class c__u_date_start1 : Sybase.PowerBuilder.Win.PBUserObject
{
	/// <summary>
	/// Same calendar button as above, but it casts its parent to c__u_date_start1.
	/// </summary>
	[PBFieldInfoCollection("X", 425, typeof(PBInt), "Y", 16, typeof(PBInt), "Width", 96, typeof(PBInt), "Height", 80, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "...", typeof(PBString))]
	public class c__cb_1 : Sybase.PowerBuilder.Win.PBCommandButton
	{

		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			PBString ls_date = new PBString("");
			PBLong li_i=new PBLong();

			// Reads StringParm right after Open, the same as the other picker.
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_calendar> (ref c__eprint.GetCurrentApplication().w_calendar);
			
			ls_date = c__eprint.GetCurrentApplication().message.StringParm;
			// "C" means cancel; any other reply is copied into em_1 without further checks.
			if((bool)(ls_date == new PBString("C")))
			{
				return 0;
			}else
			{
				((c__u_date_start1)(object)this.Parent).em_1.Text = ls_date;
			}

			return 0;
		}

		private void _init()
		{
			this.X = 425;
			this.Y = 16;
			this.Width = 96;
			this.Height = 80;
			this.TabOrder = 20;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.Text = "...";
			base.ClickedEvent += new PBM_EventHandler(clicked);
			this.OnInitialUpdate();
		}

		public c__cb_1( )
		{
			_init();
		}

	}

	/// <summary>
	/// Date field with the same yyyy-mm-dd mask and layout as the other picker.
	/// </summary>
	[PBFieldInfoCollection("X", 9, typeof(PBInt), "Y", 8, typeof(PBInt), "Width", 521, typeof(PBInt), "Height", 96, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "Mask", "yyyy-mm-dd", typeof(PBString))]
	public class c__em_1 : Sybase.PowerBuilder.Win.PBEditMask
	{

		private void _init()
		{
			this.X = 9;
			this.Y = 8;
			this.Width = 521;
			this.Height = 96;
			this.TabOrder = 10;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.TextColor = 33554432;
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			this.MaskDataType = new PBMaskDataTypeValue(PBMaskDataType.DateMask);
			this.Mask = "yyyy-mm-dd";
			this.OnInitialUpdate();
		}

		public c__em_1( )
		{
			_init();
		}

	}

public c__cb_1 cb_1;

public c__em_1 em_1;

	[PBFunction("of_getvalue", new string[]{}, PBModifier.None, PBFunctionType.Function)]
	public virtual PBString of_getvalue()
	{
		return em_1.Text;
	}

	[PBEvent("create")]
	public override void create()
	{
		// The children must exist before the constructor event sets em_1.Text.
		this.cb_1 = (c__u_date_start1.c__cb_1)(object)this.CreateInstance(this,"c__cb_1");
		this.em_1 = (c__u_date_start1.c__em_1)(object)this.CreateInstance(this,"c__em_1");
		this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] { 1, 2 }), new PBDragObject[] { this.cb_1, this.em_1 }));
	}

	[PBEvent("destroy")]
	public override void destroy()
	{
		PBSession.CurrentSession.DestroyObject(cb_1);
		PBSession.CurrentSession.DestroyObject(em_1);
	}

	[PBEvent("constructor")]
	[PBEventToken(PBEventTokens.pbm_constructor)]
	public override PBLong constructor()
	{
		PBLong li_i = PBLong.DefaultValue;

		// Takes the current year and month and appends "-01", so a today in month 07 gives that
		// year's 07-01: the first day of the current month.
		this.em_1.Text = Sybase.PowerBuilder.PBSystemFunctions.String(Sybase.PowerBuilder.PBSystemFunctions.Today(),new PBString("yyyy-mm")) + new PBString("-01");
		return 0;
	}

	public c__u_date_start1()
	{
		_init();
	}

}

/*
 * Shows a small centered window with two bold static texts: a larger message line and a
 * right-aligned counter line. The open event can replace the default message with the string
 * parameter held on the application object's message. Callers then update the counter through
 * of_count. The create event builds both controls and registers them with the window, so it has to
 * run before either of those.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBGroup("w_pleasewait_time", PBGroupType.Window, @"d:\fprint\public.pbl")]
[PBFieldInfoCollection(new object[]{"Width", 1710, typeof(PBInt), "Height", 176, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean)})]
public partial class c__w_pleasewait_time : PBWindow
{
	// Counter line; within this class its text is set only by of_count.
	public c__w_pleasewait_time.c__st_count 				st_count;
	// Main message line; it keeps its built-in text unless open supplies another.
	public c__w_pleasewait_time.c__st_1 				st_1;

	[PBFieldInfoCollection(new object[]{"Y", 88, typeof(PBInt), "Width", 1705, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -10, typeof(PBInt), "Weight", 700, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217856, typeof(PBLong), "BackColor", 15780518, typeof(PBLong), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_count : PBStaticText
	{
		private void _init()
		{
			Y = 88;
			Width = 1705;
			Height = 76;
			TextSize = -10;
			Weight = 700;
			FontCharSet = PBFontCharSet.Ansi;
			FontPitch = PBFontPitch.Variable;
			FontFamily = PBFontFamily.Swiss;
			FaceName = "Arial";
			TextColor = 134217856;
			BackColor = 15780518;
			Alignment = PBAlignment.Right;
			FocusRectangle = false;
			OnInitialUpdate();
		}
		public c__st_count()
		{
			_init();
		}
	}

	[PBFieldInfoCollection(new object[]{"Width", 1705, typeof(PBInt), "Height", 168, typeof(PBInt), "TextSize", -12, typeof(PBInt), "Weight", 700, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 15780518, typeof(PBLong), "Text", "数据载入中，时间比较长，请耐心稍侯！！！", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_1 : PBStaticText
	{
		private void _init()
		{
			Width = 1705;
			Height = 168;
			TextSize = -12;
			Weight = 700;
			FontCharSet = PBFontCharSet.Ansi;
			FontPitch = PBFontPitch.Variable;
			FontFamily = PBFontFamily.Swiss;
			FaceName = "Arial";
			TextColor = 33554432;
			BackColor = 15780518;
			Text = @"数据载入中，时间比较长，请耐心稍侯！！！";
			Alignment = PBAlignment.Right;
			FocusRectangle = false;
			OnInitialUpdate();
		}
		public c__st_1()
		{
			_init();
		}
	}

	// Replaces the whole counter text with the given string as-is, so callers must format any
	// number themselves.
	[PBFunction("of_count", new [] {"string"}, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_count(PBString as_str)
	{ 
		st_count.Text = as_str;
	}

	
	[PBEvent("create")]
	public override void create()
	{
		st_count = (c__st_count) CreateInstance(this, @"c__st_count");
		st_1 = (c__st_1) CreateInstance(this, @"c__st_1");
		// Registers both controls in the window's Control array at indexes 1 and 2, with st_count
		// first.
		Control.AssignFrom(new PBBoundedArray(typeof(PBStaticText), new PBArray.ArrayBounds(new [] {1, 2}), new [] {(PBStaticText) st_count, (PBStaticText) st_1}));
	}
	

	
	[PBEvent("destroy")]
	public override void destroy()
	{
		// Frees the two controls that create made.
		PBSession.CurrentSession.DestroyObject(st_count);
		PBSession.CurrentSession.DestroyObject(st_1);
	}
	

	
	[PBEvent("open")]
	[PBEventToken(PBEventTokens.OverrideAncestorScript)]
	public override PBLong open()
	{
		PBString ls = PBString.DefaultValue;
		// Takes the string parameter from the application object's message, which lets the text be
		// passed in when the window is opened.
		ls = ((c__eprint) PBApplication.GetCurrentApplication()).message.StringParm;
		// A null or empty parameter keeps the default message; for example, an empty string leaves
		// st_1 unchanged.
		if (!(PBSystemFunctions.IsNull(ls) | ls == @""))
		{
			st_1.Text = ls;
		}
		// Returns 0 in every case.
		return 0;
	}


	public c__w_pleasewait_time()
	{
		_init();
	}
}

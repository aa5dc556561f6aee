/*
 * Builds a date entry control from an edit mask and a small button. The constructor event fills
 * the mask with today's date as yyyy-mm-dd. Clicking the button opens w_calendar and, unless the
 * returned string parm is "C", copies that text into the mask. of_getvalue hands back the mask's
 * text, so callers get a yyyy-mm-dd string rather than a date value. The constructor event writes
 * to em_1, so it depends on create having built both children first.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder.Common;

[PBFieldInfoCollectionAttribute(new object[] {"Width",539,typeof(Sybase.PowerBuilder.PBInt),"Height",112,typeof(Sybase.PowerBuilder.PBInt),"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),"Text","none",typeof(Sybase.PowerBuilder.PBString),"TabTextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"PictureMaskColor",536870912,typeof(Sybase.PowerBuilder.PBLong)})]
[PBGroupAttribute("u_date_edit",PBGroupType.UserObject,@"d:\fprint\public.pbl")]
public partial class c__u_date_edit : PBUserObject
{
	#pragma warning disable 0219
	#pragma warning restore 0219
	#region defines

	public c__cb_1 cb_1;
	public c__em_1 em_1;
	#endregion
	#region UDFs

	[PBFunctionAttribute("of_getvalue",new string[]{},PBModifier.None,PBFunctionType.Function)]
	public virtual PBString of_getvalue()
	{
		// Returns the mask's text as a string; it is not parsed into a date here.
		return em_1.Text;
	}
	#endregion
	[PBEventAttribute("create")]
	public override void create()
	{
		cb_1=(c__cb_1)CreateInstance(this,"c__cb_1");
		em_1=(c__em_1)CreateInstance(this,"c__em_1");
		// Registers both children in the Control array, bounds 1 to 2, in the order cb_1 then
		// em_1.
		Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject),new PBArray.ArrayBounds(new int[]{1,2}),new PBDragObject[]{cb_1,em_1}));
	}

	[PBEventAttribute("destroy")]
	public override void destroy()
	{
		// Destroys each child explicitly, pairing with the two CreateInstance calls in create.
		PBSession.CurrentSession.DestroyObject(cb_1);
		PBSession.CurrentSession.DestroyObject(em_1);
	}

	[PBEventAttribute("constructor")]
	[PBEventTokenAttribute(PBEventTokens.PBXPARENTPOST)]
	public override PBLong constructor()
	{
		PBLong Returnvalue;
		PBLong al_return_code=PBLong.DefaultValue;
		// Uses the same yyyy-mm-dd pattern as the mask, so the initial text fits the mask's
		// layout.
		em_1.Text=Sybase.PowerBuilder.PBSystemFunctions.String(Sybase.PowerBuilder.PBSystemFunctions.Today(),"yyyy-mm-dd");
		Returnvalue=new PBLong(0);
		return Returnvalue;
	}

	public c__u_date_edit()
	{
		_init();
	}

	[PBFieldInfoCollectionAttribute(new object[] {"X",425,typeof(Sybase.PowerBuilder.PBInt),"Y",16,typeof(Sybase.PowerBuilder.PBInt),"Width",96,typeof(Sybase.PowerBuilder.PBInt),"Height",80,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",20,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-9,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"Text","...",typeof(Sybase.PowerBuilder.PBString)})]
	public class c__cb_1 : PBCommandButton
	{
		[PBEventAttribute("clicked")]
		[PBEventTokenAttribute(PBEventTokens.Clicked)]
		public override PBLong clicked()
		{
			PBString ls_date=PBString.DefaultValue;
			PBLong Returnvalue;
			PBLong al_return_code=PBLong.DefaultValue;
			// Open receives the application's w_calendar reference by ref, so the opened window is
			// stored back there; the reply is then read from the application's message object.
			Sybase.PowerBuilder.Win.PBSystemFunctions.Open<c__w_calendar>(ref c__eprint.GetCurrentApplication().w_calendar);
			ls_date=c__eprint.GetCurrentApplication().message.StringParm;
			// A reply of exactly "C" leaves the field unchanged and returns 0; any other reply is
			// written into the parent's em_1 without a check, so whatever w_calendar leaves in
			// StringParm becomes the field text.
			if((bool)(ls_date==new PBString("C")))
			{
				{
					{
						Returnvalue=new PBLong(0);
						return Returnvalue;
					}
				}
			}
			((c__u_date_edit)(Parent)).em_1.Text=ls_date;
			Returnvalue=new PBLong(0);
			return Returnvalue;
		}

		private void _init()
		{
			// The button covers X 425 to 521, inside the edit mask's span of 9 to 530, and its
			// TabOrder 20 puts it after the mask's 10.
			this.X=new PBInt(425);
			this.Y=new PBInt(16);
			this.Width=new PBInt(96);
			this.Height=new PBInt(80);
			this.TabOrder=new PBInt(20);
			this.TextSize=new PBInt(-9);
			this.Weight=new PBInt(400);
			this.FontCharSet=new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch=new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily=new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName=new Sybase.PowerBuilder.PBString("Arial");
			this.Text=new Sybase.PowerBuilder.PBString("...");
			// Attaches the clicked override to the button's click event.
			this.ClickedEvent+=new PBM_EventHandler(this.clicked);
			OnInitialUpdate();
		}
		public c__cb_1()
		{
			_init();
		}
	}

	[PBFieldInfoCollectionAttribute(new object[] {"X",9,typeof(Sybase.PowerBuilder.PBInt),"Y",8,typeof(Sybase.PowerBuilder.PBInt),"Width",521,typeof(Sybase.PowerBuilder.PBInt),"Height",96,typeof(Sybase.PowerBuilder.PBInt),"TabOrder",10,typeof(Sybase.PowerBuilder.PBInt),"TextSize",-9,typeof(Sybase.PowerBuilder.PBInt),"Weight",400,typeof(Sybase.PowerBuilder.PBInt),"FaceName","Arial",typeof(Sybase.PowerBuilder.PBString),"TextColor",33554432,typeof(Sybase.PowerBuilder.PBLong),"Mask","yyyy-mm-dd",typeof(Sybase.PowerBuilder.PBString)})]
	public class c__em_1 : PBEditMask
	{
		private void _init()
		{
			this.X=new PBInt(9);
			this.Y=new PBInt(8);
			this.Width=new PBInt(521);
			this.Height=new PBInt(96);
			this.TabOrder=new PBInt(10);
			this.TextSize=new PBInt(-9);
			this.Weight=new PBInt(400);
			this.FontCharSet=new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch=new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily=new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName=new Sybase.PowerBuilder.PBString("Arial");
			this.TextColor=new PBLong(33554432);
			this.BorderStyle=new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			// The DateTime data type with the yyyy-mm-dd mask limits entry to that date layout,
			// matching the strings the constructor event and the button write.
			this.MaskDataType=new PBMaskDataTypeValue(PBMaskDataType.DateTime);
			this.Mask=new Sybase.PowerBuilder.PBString("yyyy-mm-dd");
			OnInitialUpdate();
		}
		public c__em_1()
		{
			_init();
		}
	}

}

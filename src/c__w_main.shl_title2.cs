/*
 * Defines controls nested in the main window. Two hyperlink labels parse an id from their Tag and
 * send it to the n_eprint_loginsoap proxy's cf_advclick call; when the result code is zero, the
 * returned point value goes into the application global gl_point. A picture link shows the global
 * SMS point count in the please-wait window for a short time. An edit mask saves its number to the
 * global gl_title and to app.ini. Each click handler creates its own SOAP connection and destroys
 * it in a finally block, so no connection outlives a click. Results reach the rest of the program
 * through application globals.
 */
using Sybase.PowerBuilder.Win;
using System;
public partial class c__w_main : Sybase.PowerBuilder.Win.PBWindow
{
	[Sybase.PowerBuilder.PBFieldInfoCollection(null, "X", 3817, typeof(Sybase.PowerBuilder.PBInt), "Y", 1800, typeof(Sybase.PowerBuilder.PBInt), "Width", 731, typeof(Sybase.PowerBuilder.PBInt), "Height", 120, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "Pointer", "HyperLink!", typeof(Sybase.PowerBuilder.PBString), "TextColor", 134217856, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 16777215, typeof(Sybase.PowerBuilder.PBLong), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean))]
	public partial class c__shl_title2 : Sybase.PowerBuilder.Win.PBStaticHyperLink
	{
		/// <summary>
		/// Returns 0 only when the server answers with code 0. It returns -1 on a SOAP fault, on
		/// code -1, or on any other code.
		/// </summary>
		[Sybase.PowerBuilder.PBEvent("clicked")]
		[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.Clicked)]
		public override Sybase.PowerBuilder.PBLong clicked()
		{
			c__soapconnection soapConnection;
			c__n_eprint_loginsoap loginSoap = null;
			Sybase.PowerBuilder.PBLong advId;
			advId = Sybase.PowerBuilder.PBLong.DefaultValue;
			c__tns__st_message message = (c__tns__st_message) ((Sybase.PowerBuilder.IPBSession) Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__st_message));
			c__soapexception soapException = null;
			// The Tag text is converted to a long and used as the id sent to the server. The two
			// title links differ only in position and in the Tag each one carries.
			advId = Sybase.PowerBuilder.PBSystemFunctions.Long(Tag);
			soapConnection = (c__soapconnection) this.CreateInstance(typeof(c__soapconnection));
			// The proxy is created through the connection by class name and written into loginSoap
			// through the ref. If loginSoap stays null, the call below raises a
			// NullReferenceException, which the inner catch turns into a NullObjectReference
			// runtime error.
			soapConnection.createinstance_Sybase_PowerBuilder_PBPowerObject<c__n_eprint_loginsoap>(ref loginSoap, new Sybase.PowerBuilder.PBString("n_eprint_loginsoap"));

			// The finally block destroys the connection on every exit from this try. That includes
			// the -1 return in the SOAP catch and any runtime error raised by the inner catches.
			try
			{
				// The inner catches turn .NET divide-by-zero, null-reference and index exceptions
				// into the matching PowerBuilder runtime error codes. Those errors then go through
				// PowerBuilder error handling, not the SOAP catch.
				try
				{
					// The id is narrowed to PBInt and sent together with the globals gs_nicks and
					// gs_ip. The reply replaces the message instance created at the start.
					message = (c__tns__st_message) Sybase.PowerBuilder.PBSystemFunctions.PBClone((Sybase.PowerBuilder.PBPowerObject) loginSoap.cf_advclick((Sybase.PowerBuilder.PBInt) advId, c__eprint.GetCurrentApplication().gs_nicks, c__eprint.GetCurrentApplication().gs_ip));
				}
				catch (DivideByZeroException)
				{
					Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DivideByZero);
					throw new Exception();
				}
				catch (NullReferenceException)
				{
					Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.NullObjectReference);
					throw new Exception();
				}
				catch (IndexOutOfRangeException)
				{
					Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.SubscriptOutOfRange);
					throw new Exception();
				}
			}
			catch (c__soapexceptionE E_local)
			{
				// A SOAP fault is shown to the user through its Text, with the same caption used
				// for server-reported errors. The -1 return still runs the finally block.
				soapException = E_local.E;
				PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), soapException.Text);
				return new Sybase.PowerBuilder.PBInt(-1);
			}
			finally
			{
				((Sybase.PowerBuilder.IPBSession) PBSession.CurrentSession).DestroyObject(soapConnection);
			}

			// Code -1 means the server reports a failure, and its ls_message is shown. Code 0
			// means success. For example, code 0 with ll_point 120 sets gl_point to 120 and
			// returns 0. Code 1 falls through to the final -1 with no message shown.
			Sybase.PowerBuilder.PBInt code = message.ll_code;
			if (code == new Sybase.PowerBuilder.PBInt(-1))
			{
				PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), message.ls_message);
				return new Sybase.PowerBuilder.PBInt(-1);
			}
			if (code == new Sybase.PowerBuilder.PBInt(0))
			{
				c__eprint.GetCurrentApplication().gl_point = message.ll_point;
				return new Sybase.PowerBuilder.PBInt(0);
			}
			return new Sybase.PowerBuilder.PBInt(-1);
		}
		public c__shl_title2()
		{
			this._init();
		}
	}
	[Sybase.PowerBuilder.PBFieldInfoCollection(null, "X", 3817, typeof(Sybase.PowerBuilder.PBInt), "Y", 920, typeof(Sybase.PowerBuilder.PBInt), "Width", 731, typeof(Sybase.PowerBuilder.PBInt), "Height", 120, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "Pointer", "HyperLink!", typeof(Sybase.PowerBuilder.PBString), "TextColor", 134217856, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 16777215, typeof(Sybase.PowerBuilder.PBLong), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean))]
	public partial class c__shl_title1 : Sybase.PowerBuilder.Win.PBStaticHyperLink
	{
		/// <summary>
		/// Same logic as the shl_title2 handler: it sends this link's Tag id through cf_advclick
		/// and updates gl_point on code 0. Changes to one handler usually need to be made in both.
		/// </summary>
		[Sybase.PowerBuilder.PBEvent("clicked")]
		[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.Clicked)]
		public override Sybase.PowerBuilder.PBLong clicked()
		{
			c__soapconnection soapConnection;
			c__n_eprint_loginsoap loginSoap = null;
			Sybase.PowerBuilder.PBLong advId;
			advId = Sybase.PowerBuilder.PBLong.DefaultValue;
			c__tns__st_message message = (c__tns__st_message) ((Sybase.PowerBuilder.IPBSession) Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__st_message));
			c__soapexception soapException = null;
			advId = Sybase.PowerBuilder.PBSystemFunctions.Long(Tag);
			soapConnection = (c__soapconnection) this.CreateInstance(typeof(c__soapconnection));
			soapConnection.createinstance_Sybase_PowerBuilder_PBPowerObject<c__n_eprint_loginsoap>(ref loginSoap, new Sybase.PowerBuilder.PBString("n_eprint_loginsoap"));

			try
			{
				try
				{
					message = (c__tns__st_message) Sybase.PowerBuilder.PBSystemFunctions.PBClone((Sybase.PowerBuilder.PBPowerObject) loginSoap.cf_advclick((Sybase.PowerBuilder.PBInt) advId, c__eprint.GetCurrentApplication().gs_nicks, c__eprint.GetCurrentApplication().gs_ip));
				}
				catch (DivideByZeroException)
				{
					Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DivideByZero);
					throw new Exception();
				}
				catch (NullReferenceException)
				{
					Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.NullObjectReference);
					throw new Exception();
				}
				catch (IndexOutOfRangeException)
				{
					Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.SubscriptOutOfRange);
					throw new Exception();
				}
			}
			catch (c__soapexceptionE E_local)
			{
				soapException = E_local.E;
				PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), soapException.Text);
				return new Sybase.PowerBuilder.PBInt(-1);
			}
			finally
			{
				((Sybase.PowerBuilder.IPBSession) PBSession.CurrentSession).DestroyObject(soapConnection);
			}

			Sybase.PowerBuilder.PBInt code = message.ll_code;
			if (code == new Sybase.PowerBuilder.PBInt(-1))
			{
				PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), message.ls_message);
				return new Sybase.PowerBuilder.PBInt(-1);
			}
			if (code == new Sybase.PowerBuilder.PBInt(0))
			{
				c__eprint.GetCurrentApplication().gl_point = message.ll_point;
				return new Sybase.PowerBuilder.PBInt(0);
			}
			return new Sybase.PowerBuilder.PBInt(-1);
		}
		public c__shl_title1()
		{
			this._init();
		}
	}
	/// <summary>
	/// A right-aligned static text. Its _init assigns the attribute's position, size, font and
	/// color values again, then adds the font charset, pitch, family and alignment.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollection(null, "X", 3776, typeof(Sybase.PowerBuilder.PBInt), "Y", 2488, typeof(Sybase.PowerBuilder.PBInt), "Width", 411, typeof(Sybase.PowerBuilder.PBInt), "Height", 68, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 16711680, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean))]
	public class c__st_smspoint : Sybase.PowerBuilder.Win.PBStaticText
	{
		public c__st_smspoint()
		{
			this._init();
		}

		private void _init()
		{
			this.X = new Sybase.PowerBuilder.PBInt(3776);
			this.Y = new Sybase.PowerBuilder.PBInt(2488);
			this.Width = new Sybase.PowerBuilder.PBInt(411);
			this.Height = new Sybase.PowerBuilder.PBInt(68);
			this.TextSize = new Sybase.PowerBuilder.PBInt(-9);
			this.Weight = new Sybase.PowerBuilder.PBInt(400);
			this.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansii);
			this.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			this.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			this.FaceName = new Sybase.PowerBuilder.PBString("Arial");
			this.TextColor = new Sybase.PowerBuilder.PBLong(16711680);
			this.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
			this.Alignment = new Sybase.PowerBuilder.PBAlignmentValue(Sybase.PowerBuilder.PBAlignment.Right);
			this.FocusRectangle = new Sybase.PowerBuilder.PBBoolean(false);
			// OnInitialUpdate runs after every property is assigned, so it sees the final layout.
			this.OnInitialUpdate();
		}
	}
	[Sybase.PowerBuilder.PBFieldInfoCollection(null, "X", 3689, typeof(Sybase.PowerBuilder.PBInt), "Y", 2488, typeof(Sybase.PowerBuilder.PBInt), "Width", 73, typeof(Sybase.PowerBuilder.PBInt), "Height", 64, typeof(Sybase.PowerBuilder.PBInt), "Pointer", "HyperLink!", typeof(Sybase.PowerBuilder.PBString), "OriginalSize", true, typeof(Sybase.PowerBuilder.PBBoolean), "PictureName", "Custom025!", typeof(Sybase.PowerBuilder.PBString), "FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean), "PowerTipText", "短信积分", typeof(Sybase.PowerBuilder.PBString))]
	public partial class c__phl_smspoint : Sybase.PowerBuilder.Win.PBPictureHyperLink
	{
		/// <summary>
		/// Always returns 0. It shows the current value of the global gl_smspoint after a fixed
		/// text prefix and does not contact the server.
		/// </summary>
		[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.Clicked)]
		[Sybase.PowerBuilder.PBEvent("clicked")]
		public override Sybase.PowerBuilder.PBLong clicked()
		{
			Sybase.PowerBuilder.PBString tip;
			tip = Sybase.PowerBuilder.PBString.DefaultValue;
			tip = new Sybase.PowerBuilder.PBString("当前短信积分：") + Sybase.PowerBuilder.PBSystemFunctions.String(c__eprint.GetCurrentApplication().gl_smspoint);
			// The window is opened into the application's w_pleasewait slot through the ref, with
			// the built text as its parameter. This lets the Close below act on the same instance.
			PBSystemFunctions.OpenWithParm<c__w_pleasewait>(ref c__eprint.GetCurrentApplication().w_pleasewait, tip);
			// Sleep blocks this handler for the given interval, so the window stays up that long
			// before it is closed.
			Sybase.PowerBuilder.PBSystemFunctions.Sleep(new Sybase.PowerBuilder.PBInt(3));
			PBSystemFunctions.Close(c__eprint.GetCurrentApplication().w_pleasewait);
			return new Sybase.PowerBuilder.PBInt(0);
		}
		public c__phl_smspoint()
		{
			this._init();
		}
	}
	/// <summary>
	/// A DataWindow bound to the d_area data object. It starts hidden, has both scroll bars with
	/// live scrolling, and is 30 in the tab order.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollection(null, "Visible", false, typeof(Sybase.PowerBuilder.PBBoolean), "X", 224, typeof(Sybase.PowerBuilder.PBInt), "Y", 180, typeof(Sybase.PowerBuilder.PBInt), "Width", 2354, typeof(Sybase.PowerBuilder.PBInt), "Height", 1328, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt), "Title", "none", typeof(Sybase.PowerBuilder.PBString), "DataObject", "d_area", typeof(Sybase.PowerBuilder.PBString), "HScrollBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "VScrollBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "LiveScroll", true, typeof(Sybase.PowerBuilder.PBBoolean))]
	public class c__dw_area : Sybase.PowerBuilder.Win.PBDataWindow
	{
		public c__dw_area()
		{
			this._init();
		}

		private void _init()
		{
			this.Visible = new Sybase.PowerBuilder.PBBoolean(false);
			this.X = new Sybase.PowerBuilder.PBInt(224);
			this.Y = new Sybase.PowerBuilder.PBInt(180);
			this.Width = new Sybase.PowerBuilder.PBInt(2354);
			this.Height = new Sybase.PowerBuilder.PBInt(1328);
			this.TabOrder = new Sybase.PowerBuilder.PBInt(30);
			this.Title = new Sybase.PowerBuilder.PBString("none");
			this.DataObject = new Sybase.PowerBuilder.PBString("d_area");
			this.HScrollBar = new Sybase.PowerBuilder.PBBoolean(true);
			this.VScrollBar = new Sybase.PowerBuilder.PBBoolean(true);
			this.LiveScroll = new Sybase.PowerBuilder.PBBoolean(true);
			this.BorderStyle = new Sybase.PowerBuilder.PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.Lowered);
			this.OnInitialUpdate();
		}
	}
	[Sybase.PowerBuilder.PBFieldInfoCollection(null, "Visible", false, typeof(Sybase.PowerBuilder.PBBoolean), "X", 261, typeof(Sybase.PowerBuilder.PBInt), "Y", 1984, typeof(Sybase.PowerBuilder.PBInt), "Width", 165, typeof(Sybase.PowerBuilder.PBInt), "Height", 76, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 70, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "Mask", "#####", typeof(Sybase.PowerBuilder.PBString), "AutoSkip", true, typeof(Sybase.PowerBuilder.PBBoolean), "Spin", true, typeof(Sybase.PowerBuilder.PBBoolean), "MinMax", "10~1000", typeof(Sybase.PowerBuilder.PBString))]
	public partial class c__em_title : Sybase.PowerBuilder.Win.PBEditMask
	{
		/// <summary>
		/// Input is limited by the five-digit mask and the 10~1000 spin range. The parent cast
		/// requires this control to sit on a c__w_main window. For example, typing 250 sets
		/// gl_title to 250, and the string "250" is written under the title key of the section
		/// named in the code.
		/// </summary>
		[Sybase.PowerBuilder.PBEvent("modified")]
		[Sybase.PowerBuilder.PBEventToken(Sybase.PowerBuilder.PBEventTokens.Modified)]
		public override Sybase.PowerBuilder.PBLong modified()
		{
			c__eprint.GetCurrentApplication().gl_title = Sybase.PowerBuilder.PBSystemFunctions.Long(((c__w_main) this.Parent).em_title.Text);
			// The value written back is the parsed global turned into a string, not the raw edit
			// text. The file path is gs_path with "\app.ini" appended.
			PBSystemFunctions.SetProfileString(c__eprint.GetCurrentApplication().gs_path + new Sybase.PowerBuilder.PBString("\\app.ini"), new Sybase.PowerBuilder.PBString("taobao"), new Sybase.PowerBuilder.PBString("title"), Sybase.PowerBuilder.PBSystemFunctions.String(c__eprint.GetCurrentApplication().gl_title));
			return new Sybase.PowerBuilder.PBInt(0);
		}
		public c__em_title()
		{
			this._init();
		}
	}
}

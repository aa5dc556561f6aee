/*
 * Validates and stores the pasted code. The clicked event trims the text of sle_session, requires
 * a "&" in it and splits it into a session part and a refresh part. It copies those two parts,
 * along with the window's as_key and as_sign, into the application object's globals and writes all
 * five values to the login section of app.ini under gs_path. It then closes the window. A failed
 * check shows a message, returns focus to the edit box and leaves the window open.
 */
using System;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;


public partial class c__w_session1
{

	[PBFieldInfoCollection("X", 3383, typeof(PBInt),"Y", 2084, typeof(PBInt),"Width", 343, typeof(PBInt),"Height", 104, typeof(PBInt),"TabOrder", 50, typeof(PBInt),"TextSize", -9, typeof(PBInt),"Weight", 400, typeof(PBInt),"FaceName", "Arial", typeof(PBString),"Text", "授权", typeof(PBString),"Default", true, typeof(PBBoolean))]
	public class c__cb_session : PBCommandButton
	{
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.Constant)]

		public override PBLong clicked()
		{
			PBString ls_code = PBString.DefaultValue;
			PBString ls_refresh = PBString.DefaultValue;
			PBLong ll_pos = PBLong.DefaultValue;
			c__w_session1 lw_parent = (c__w_session1)this.Parent;
			// Because the text is trimmed first, a box holding only spaces counts as empty, and
			// surrounding spaces never reach the stored values.
			ls_code = Sybase.PowerBuilder.PBSystemFunctions.Trim(lw_parent.sle_session.Text);
			if ((bool)(Sybase.PowerBuilder.PBSystemFunctions.IsNull((PBAny)ls_code) | ls_code == new PBString("")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("用淘宝帐号登录，然后复制授权码并粘帖到授权码框中！"));
				lw_parent.sle_session.SetFocus();
				return new PBLong(0);
			}
			// Pos returns 0 when "&" is absent, so a code without the separator is rejected like
			// an empty one. Example: "ab&cd" gives 3, so Left takes 2 characters, giving the
			// session "ab", and the Mid below, starting at 4, gives the refresh "cd".
			ll_pos = Sybase.PowerBuilder.PBSystemFunctions.Pos(ls_code, new PBString("&"));
			if ((bool)(ll_pos == new PBLong(0)))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("用淘宝帐号登录，然后复制授权码并粘帖到授权码框中！"));
				lw_parent.sle_session.SetFocus();
				return new PBLong(0);
			}
			c__eprint lapp = c__eprint.GetCurrentApplication();
			lapp.gs_session = Sybase.PowerBuilder.PBSystemFunctions.Left(ls_code, ll_pos - (PBLong)new PBInt(1));
			// Everything after the first "&" is taken as the
			// refresh token.
			ls_refresh = Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_code, ll_pos + (PBLong)new PBInt(1));
			// With a trailing "&", as in "ab&", the refresh part is empty. gs_session already
			// holds "ab" by then, but nothing else is stored or written and the window stays open
			// without a message.
			if ((bool)(ls_refresh == new PBString("")))
			{
				return new PBLong(0);
			}
			lapp.gs_refresh = ls_refresh;
			lapp.gs_app_key = lw_parent.as_key;
			lapp.gs_sign = lw_parent.as_sign;
			lapp.gs_appflag = new PBString("0");
			// The globals are all set before these writes, so app.ini receives the same values the
			// application now holds. appflag is always written as "0".
			PBString ls_ini = lapp.gs_path + new PBString("\\app.ini");
			Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString(ls_ini, new PBString("login"), new PBString("appkey"), lapp.gs_app_key);
			Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString(ls_ini, new PBString("login"), new PBString("sign"), lapp.gs_sign);
			Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString(ls_ini, new PBString("login"), new PBString("session"), lapp.gs_session);
			Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString(ls_ini, new PBString("login"), new PBString("refresh"), lapp.gs_refresh);
			Sybase.PowerBuilder.Win.PBSystemFunctions.SetProfileString(ls_ini, new PBString("login"), new PBString("appflag"), lapp.gs_appflag);
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("授权成功，请继续操作！"));
			// Close comes last, after the success message, so the window closes only once all five
			// keys have been written.
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close(lw_parent);
			return new PBLong(0);
		}

		/// <summary>
		/// Apart from layout and font, Default is set to true as in the attribute list, and clicked
		/// is wired into ClickedEvent before OnInitialUpdate.
		/// </summary>
		private void _init()
		{
			this.X = new PBInt(3383);
			this.Y = new PBInt(2084);
			this.Width = new PBInt(343);
			this.Height = new PBInt(104);
			this.TabOrder = new PBInt(50);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.PBAnsiCharSet);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.PBVariablePitch);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.PBSwissFontFamily);
			this.FaceName = new PBString("Arial");
			this.Text = new PBString("授权");
			this.Default = new PBBoolean(true);
			this.ClickedEvent += new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_session()
		{
			this._init();
		}

	}

}

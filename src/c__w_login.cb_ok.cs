/*
 * Defines the "登录" (Log in) button, which carries out the login. The click handler validates the
 * trimmed account name and password and asks the window's of_login to authenticate. It then
 * optionally refreshes the session and picks the default record from dw_1. Finally it saves the
 * account name, the remember-password choice and the password to app.ini and the hidden
 * dw_password report, then closes the window. Any failure up to and including of_login returns
 * early and leaves the window open.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
public partial class c__w_login
{
	[PBFieldInfoCollection(new object[] {
	"X", 
	713, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Y", 
	684, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Width", 
	343, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Height", 
	104, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"TabOrder", 
	40, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"TextSize", 
	-9, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Weight", 
	400, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"FaceName", 
	"Arial", 
	typeof(Sybase.PowerBuilder.PBString), 
	"Text", 
	"登录", 
	typeof(Sybase.PowerBuilder.PBString), 
	"Default", 
	true, 
	typeof(Sybase.PowerBuilder.PBBoolean)})]
	public class c__cb_ok : PBCommandButton
	{
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			
				PBString ls_data_id;
				PBString ls_passflag;
				PBString ls_default;
				PBString ls_password;
				PBLong ll_row;
				
				// The trimmed account name goes straight into the application-wide gs_nicks before
				// validation, so it is overwritten even when the login later fails.
				c__eprint.GetCurrentApplication().gs_nicks = (PBString)PBSystemFunctions.Trim(((c__w_login)Parent).sle_nicks.Text);
				ls_password = (PBString)PBSystemFunctions.Trim(((c__w_login)Parent).sle_appkey.Text);
				// Both the null test and the empty test are checked. Either case shows a prompt,
				// moves focus to the offending edit and returns -1 with the window still open.
				if ((bool)((PBBoolean)(PBSystemFunctions.IsNull(c__eprint.GetCurrentApplication().gs_nicks) | c__eprint.GetCurrentApplication().gs_nicks == "")))
				{
					PBWinFunctions.MessageBox("提示", "请输入账户名！");
					((PBDragObject)((c__w_login)Parent).sle_nicks).SetFocus();
					return -1;
				}
				if ((bool)((PBBoolean)(PBSystemFunctions.IsNull(ls_password) | ls_password == "")))
				{
					PBWinFunctions.MessageBox("提示", "请输入口令！");
					((PBDragObject)((c__w_login)Parent).sle_appkey).SetFocus();
					return -1;
				}
				// Any non-zero result from of_login ends the handler with 0. No message is shown
				// here and nothing is saved.
				if ((bool)((PBBoolean)(((c__w_login)Parent).of_login(ls_password) != 0)))
				{
					return 0;
				}
				// When appflag is "0" (read from app.ini in open, default "1"), the session is
				// refreshed first. of_refresh's return value is ignored, so a failed refresh does
				// not stop the login.
				if ((bool)((PBBoolean)(c__eprint.GetCurrentApplication().gs_appflag == "0")))
				{
					((c__w_login)Parent).of_refresh();
				}
				// Scans dw_1 from row 1 and takes data_id from the first row whose 默认 column is
				// "y". If no row matches, or dw_1 is empty, gs_data_id keeps its previous value.
				// Example: rows with 默认 n, y, y set gs_data_id from row 2.
				ll_row = (PBLong)1;
				for(; (bool)((PBBoolean)(ll_row <= ((c__w_login)Parent).dw_1.RowCount())); ll_row += (PBLong)1)
				{
					ls_default = (PBString)((PBExtObject)((c__w_login)Parent).dw_1.Object)["默认", new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { ll_row }), true];
					ls_data_id = (PBString)((PBExtObject)((c__w_login)Parent).dw_1.Object)["data_id", new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { ll_row }), true];
					if ((bool)((PBBoolean)(ls_default == "y")))
					{
						c__eprint.GetCurrentApplication().gs_data_id = ls_data_id;
						break;
					}
				}
				// The account name is saved to the login section of app.ini under gs_path, which
				// open reads back next time.
				PBWinFunctions.SetProfileString(c__eprint.GetCurrentApplication().gs_path + "\\app.ini", "login", "nicks", c__eprint.GetCurrentApplication().gs_nicks);
				// When the checkbox is clear the password is blanked, so the empty string, not the
				// typed one, goes into name_t and is saved.
				if ((bool)((PBBoolean)(((c__w_login)Parent).cbx_password.Checked == true)))
				{
					ls_passflag = "y";
				}
				else
				{
					ls_passflag = "n";
					ls_password = "";
				}
				((PBExtObject)((PBExtObject)((PBDataWindow)((c__w_login)Parent).dw_password).Object)["name_t", false].Value)["text"] = ls_password;
				((c__w_login)Parent).dw_password.ue_savereport();
				// open compares this flag with "y" to decide whether to restore the password from
				// dw_password.
				PBWinFunctions.SetProfileString(c__eprint.GetCurrentApplication().gs_path + "\\app.ini", "login", "passflag", ls_passflag);
				PBWinFunctions.Close((c__w_login)Parent);
				return 0;
			}
		private void _init()
		{
			X = 713;
			Y = 684;
			Width = 343;
			Height = 104;
			TabOrder = 40;
			TextSize = -9;
			Weight = 400;
			FontCharSet = PBFontCharSet.Ansi;
			FontPitch = PBFontPitch.Variable;
			FontFamily = PBFontFamily.Swiss;
			FaceName = "Arial";
			Text = "登录";
			// Default = true makes Enter in the window fire this button.
			Default = true;
			ClickedEvent += this.clicked;
			OnInitialUpdate();
		}
		public c__cb_ok()
		{
			_init();
		}
	}
}

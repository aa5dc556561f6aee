/*
 * Defines the window's "免费注册" (free registration) button. Its click handler opens the
 * account-creation window and then reads the c__st_parms object found in the application's
 * message. Only when that object's stringparm is "ok" does it copy the new account name and
 * password into the login edits and store the password in the hidden dw_password report. Any other
 * reply leaves the window unchanged.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
public partial class c__w_login
{
	[PBFieldInfoCollection(new object[] {
	"X", 
	55, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Y", 
	916, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Width", 
	261, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Height", 
	104, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"TabOrder", 
	60, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"TextSize", 
	-8, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Weight", 
	400, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"FaceName", 
	"Arial", 
	typeof(Sybase.PowerBuilder.PBString), 
	"Text", 
	"免费注册", 
	typeof(Sybase.PowerBuilder.PBString)})]
	public class c__cb_create : PBCommandButton
	{
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			// The instance created here is replaced by the one read from the message below. It
			// only gives the variable a value before Open is called.
			c__st_parms local_st_parms = (c__st_parms)PBSession.CurrentSession.CreateInstance(typeof(c__st_parms));
			
				PBWinFunctions.Open<c__w_login_create>(ref c__eprint.GetCurrentApplication().w_login_create);
				// The reply is read as soon as Open returns, from the application's shared message
				// object.
				local_st_parms = (c__st_parms)PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
				// The comparison is exact, so a null or any other stringparm skips the fill-in.
				// stringarr[1] is the account name. stringarr[2] is the password, which is also
				// stored as the remembered password.
				if ((bool)((PBBoolean)(local_st_parms.stringparm == "ok")))
				{
					((c__w_login)Parent).sle_nicks.Text = (PBString)local_st_parms.stringarr[1];
					((c__w_login)Parent).sle_appkey.Text = (PBString)local_st_parms.stringarr[2];
					// the new password goes into name_t before the save, as cb_ok does (it was saved unfilled)
					((PBExtObject)((PBExtObject)((PBDataWindow)((c__w_login)Parent).dw_password).Object)["name_t", false].Value)["text"] = (PBString)local_st_parms.stringarr[2];
					((c__w_login)Parent).dw_password.ue_savereport();
				}
				return 0;
			}
		private void _init()
		{
			X = 55;
			Y = 916;
			Width = 261;
			Height = 104;
			TabOrder = 60;
			TextSize = -8;
			Weight = 400;
			FontCharSet = PBFontCharSet.Ansi;
			FontPitch = PBFontPitch.Variable;
			FontFamily = PBFontFamily.Swiss;
			FaceName = "Arial";
			Text = "免费注册";
			ClickedEvent += this.clicked;
			OnInitialUpdate();
		}
		public c__cb_create()
		{
			_init();
		}
	}
}

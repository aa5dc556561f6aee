/*
 * Defines the "忘记密码" (forgot password) button. Clicking it builds a mailto: link with a fixed
 * subject and body and hands it to the Internet service object to open. Nothing in the window is
 * read or changed.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;
public partial class c__w_login
{
	[PBFieldInfoCollection(new object[] {
	"X", 
	1952, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Y", 
	916, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Width", 
	265, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Height", 
	104, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"TabOrder", 
	70, 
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
	"忘记密码", 
	typeof(Sybase.PowerBuilder.PBString)})]
	public class c__cb_pwdget : PBCommandButton
	{
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked()
		{
			
				PBInet inet;
				PBString ls_url;
				
				inet = (PBInet)CreateInstance(typeof(PBInet));
				// The subject and body are Chinese text. They tell the user to write from the
				// e-mail address used at registration and to give the account name, and the body
				// also names an alternative chat contact.
				ls_url = "mailto:support@vendor.example?subject=忘记贝贝打软件密码&body=尊敬的贝贝打软件用户：如果你忘记密码，请用注册时登记的电子邮箱，注明淘宝账户名，发送电子邮件到support@vendor.example。另外也可以联系旺旺号：helpdesk_0000，找回密码！";
				// The link is passed unchanged, and the return value of HyperlinkToURL is not
				// checked, so no message appears here if it cannot be opened.
				inet.HyperlinkToURL(ls_url);
				return 0;
			}
		private void _init()
		{
			X = 1952;
			Y = 916;
			Width = 265;
			Height = 104;
			TabOrder = 70;
			TextSize = -8;
			Weight = 400;
			FontCharSet = PBFontCharSet.Ansi;
			FontPitch = PBFontPitch.Variable;
			FontFamily = PBFontFamily.Swiss;
			FaceName = "Arial";
			Text = "忘记密码";
			ClickedEvent += this.clicked;
			OnInitialUpdate();
		}
		public c__cb_pwdget()
		{
			_init();
		}
	}
}

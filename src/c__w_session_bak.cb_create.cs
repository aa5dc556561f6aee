/*
 * Handles the window's "create own app" button. Clicking it opens a separate app-creation window
 * and then reads that window's answer from the application's shared message object. Only the exact
 * answer "OK" copies the application-wide key and secret into the window's two edit boxes.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__w_session_bak
{
    /// <summary>
    /// The button sits at the bottom-left of the window, at the same Y as cb_show. Its caption
    /// means "create own app". rb_1 disables it and rb_2 enables it.
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 526, typeof(PBInt), "Y", 1124, typeof(PBInt), "Width", 320, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "自建应用", typeof(PBString) })]
    public class c__cb_create : PBCommandButton
    {
        [PBEventAttribute("clicked")]
        [PBEventTokenAttribute(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            PBString ls_result = PBString.DefaultValue;
            c__eprint eprint = c__eprint.GetCurrentApplication();
            c__w_session_bak lw_parent = (c__w_session_bak)Parent;

            // The answer is read from message.StringParm right after Open returns. Any value other
            // than the exact string "OK", including an empty one, leaves both edit boxes as they
            // were.
            PBWinFunctions.Open<c__w_linktaobao_create>(ref eprint.w_linktaobao_create);
            ls_result = eprint.message.StringParm;
            if ((bool)(ls_result == new PBString("OK")))
            {
                // The values come from the application-wide gs_app_key and gs_sign, not from the
                // opened window. cb_ok later trims and validates these boxes.
                lw_parent.sle_appkey.Text = eprint.gs_app_key;
                lw_parent.sle_sign.Text = eprint.gs_sign;
            }
            return new PBLong(0);
        }

        private void _init()
        {
            X = new PBInt(526);
            Y = new PBInt(1124);
            Width = new PBInt(320);
            Height = new PBInt(104);
            TabOrder = new PBInt(20);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            Text = new PBString("自建应用");
            ClickedEvent += new PBM_EventHandler(clicked);
            OnInitialUpdate();
        }

        public c__cb_create()
        {
            _init();
        }
    }
}

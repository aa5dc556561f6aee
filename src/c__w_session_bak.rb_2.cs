/*
 * Radio button for the self-built "back-office system" path. Clicking it disables the app list,
 * enables the create and demo buttons, and puts the window's remembered key and secret back into
 * the edit boxes.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_session_bak
{
    /// <summary>
    /// At Y 1136 the button sits below the list area and the dotted separator st_10. The caption
    /// means "back-office system".
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 64, typeof(PBInt), "Y", 1136, typeof(PBInt), "Width", 398, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "商家后台系统", typeof(PBString) })]
    public class c__rb_2 : PBRadioButton
    {
        // as_key and as_sign are empty when the window opened on a matching list row, so this
        // click then clears both boxes. Otherwise they hold the global key and secret from open.
        [PBEventAttribute("clicked")]
        [PBEventTokenAttribute(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            c__w_session_bak lw_parent = (c__w_session_bak)Parent;
            lw_parent.dw_1.Enabled = new PBBoolean(false);
            lw_parent.cb_create.Enabled = new PBBoolean(true);
            lw_parent.cb_show.Enabled = new PBBoolean(true);
            lw_parent.sle_appkey.Text = lw_parent.as_key;
            lw_parent.sle_sign.Text = lw_parent.as_sign;
            return new PBLong(0);
        }

        private void _init()
        {
            X = new PBInt(64);
            Y = new PBInt(1136);
            Width = new PBInt(398);
            Height = new PBInt(76);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            TextColor = new PBLong(33554432);
            BackColor = new PBLong(67108864);
            Text = new PBString("商家后台系统");
            ClickedEvent += new PBM_EventHandler(clicked);
            OnInitialUpdate();
        }

        public c__rb_2()
        {
            _init();
        }
    }
}

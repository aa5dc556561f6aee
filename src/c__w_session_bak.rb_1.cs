/*
 * Radio button for the prebuilt "general app" path. Clicking it enables the app list and disables
 * the create and demo buttons. It leaves the key and secret boxes as they are.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_session_bak
{
    /// <summary>
    /// The box starts checked, but the window's open event checks rb_2 instead when the global key
    /// is not found in the list.
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 50, typeof(PBInt), "Y", 452, typeof(PBInt), "Width", 375, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "通用应用", typeof(PBString), "Checked", true, typeof(PBBoolean) })]
    public class c__rb_1 : PBRadioButton
    {
        // The boxes are not refilled here. They change only when the list's current row changes,
        // so the boxes can still hold values restored by rb_2 until the user picks another row.
        // cb_ok still checks that a current row exists.
        [PBEventTokenAttribute(PBEventTokens.pbm_bnclicked)]
        [PBEventAttribute("clicked")]
        public override PBLong clicked()
        {
            c__w_session_bak lw_parent = (c__w_session_bak)Parent;
            lw_parent.dw_1.Enabled = new PBBoolean(true);
            lw_parent.cb_create.Enabled = new PBBoolean(false);
            lw_parent.cb_show.Enabled = new PBBoolean(false);
            return new PBLong(0);
        }

        private void _init()
        {
            X = new PBInt(50);
            Y = new PBInt(452);
            Width = new PBInt(375);
            Height = new PBInt(76);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            TextColor = new PBLong(33554432);
            BackColor = new PBLong(67108864);
            Text = new PBString("通用应用");
            Checked = new PBBoolean(true);
            ClickedEvent += new PBM_EventHandler(clicked);
            OnInitialUpdate();
        }

        public c__rb_1()
        {
            _init();
        }
    }
}

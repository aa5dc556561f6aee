/*
 * Group box that frames the key and secret fields. It sets only layout, font and colour, and has
 * no event handlers.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_session_bak
{
    /// <summary>
    /// Y 1404 plus Height 360 spans down to 1764. This covers sle_appkey at Y 1472 and sle_sign at
    /// Y 1600, and their labels. The caption means "app credentials".
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 46, typeof(PBInt), "Y", 1404, typeof(PBInt), "Width", 1435, typeof(PBInt), "Height", 360, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217857, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "应用证书", typeof(PBString) })]
    public class c__gb_3 : PBGroupBox
    {
        private void _init()
        {
            X = new PBInt(46);
            Y = new PBInt(1404);
            Width = new PBInt(1435);
            Height = new PBInt(360);
            TabOrder = new PBInt(30);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            TextColor = new PBLong(134217857);
            BackColor = new PBLong(67108864);
            Text = new PBString("应用证书");
            OnInitialUpdate();
        }

        public c__gb_3()
        {
            _init();
        }
    }
}

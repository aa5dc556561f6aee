/*
 * Static note 1: with the prebuilt general app, authorizing is all that is needed.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_session_bak
{
    /// <summary>
    /// It is the first of two numbered notes in the right-hand column. Y 1292 plus Height 136
    /// reaches 1428, which is past st_7's top at 1420.
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 1513, typeof(PBInt), "Y", 1292, typeof(PBInt), "Width", 713, typeof(PBInt), "Height", 136, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "1、通过已建好的通用应用，授权后即可", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_6 : PBStaticText
    {
        private void _init()
        {
            X = new PBInt(1513);
            Y = new PBInt(1292);
            Width = new PBInt(713);
            Height = new PBInt(136);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            TextColor = new PBLong(33554432);
            BackColor = new PBLong(67108864);
            Text = new PBString("1、通过已建好的通用应用，授权后即可");
            FocusRectangle = new PBBoolean(false);
            OnInitialUpdate();
        }

        public c__st_6()
        {
            _init();
        }
    }
}

/*
 * Static heading "Notes:" over the explanatory text column on the right of the window.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_session_bak
{
    /// <summary>
    /// X 1513 is right of gb_1's right edge at 1467. Y 1076 puts it directly above st_5 at 1152. It
    /// uses the same text colour value as st_8 and st_9.
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 1513, typeof(PBInt), "Y", 1076, typeof(PBInt), "Width", 201, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "说明：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_4 : PBStaticText
    {
        private void _init()
        {
            X = new PBInt(1513);
            Y = new PBInt(1076);
            Width = new PBInt(201);
            Height = new PBInt(76);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            TextColor = new PBLong(16711680);
            BackColor = new PBLong(67108864);
            Text = new PBString("说明：");
            FocusRectangle = new PBBoolean(false);
            OnInitialUpdate();
        }

        public c__st_4()
        {
            _init();
        }
    }
}

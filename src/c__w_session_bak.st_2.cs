/*
 * Static label "App Key:" shown to the left of the key edit box.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_session_bak
{
    /// <summary>
    /// X 64 plus Width 338 gives a right edge of 402, next to sle_appkey at X 398. Centre alignment
    /// places the text in the middle of that span.
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 64, typeof(PBInt), "Y", 1488, typeof(PBInt), "Width", 338, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217856, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "App Key：", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_2 : PBStaticText
    {
        private void _init()
        {
            X = new PBInt(64);
            Y = new PBInt(1488);
            Width = new PBInt(338);
            Height = new PBInt(76);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            TextColor = new PBLong(134217856);
            BackColor = new PBLong(67108864);
            Text = new PBString("App Key：");
            Alignment = new PBAlignmentValue(PBAlignment.Center);
            FocusRectangle = new PBBoolean(false);
            OnInitialUpdate();
        }

        public c__st_2()
        {
            _init();
        }
    }
}

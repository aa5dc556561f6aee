/*
 * Static text made of a row of dots, used as a visual separator between the two app-type options.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_session_bak
{
    /// <summary>
    /// Y 1020 places it just under the list, whose bottom is 68 plus 940, which is 1008. It sits
    /// above rb_2 at 1136, dividing the general-app part from the back-office part.
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 50, typeof(PBInt), "Y", 1020, typeof(PBInt), "Width", 1326, typeof(PBInt), "Height", 68, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217857, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "...............................................................................................", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_10 : PBStaticText
    {
        private void _init()
        {
            X = new PBInt(50);
            Y = new PBInt(1020);
            Width = new PBInt(1326);
            Height = new PBInt(68);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            TextColor = new PBLong(134217857);
            BackColor = new PBLong(67108864);
            Text = new PBString("...............................................................................................");
            FocusRectangle = new PBBoolean(false);
            OnInitialUpdate();
        }

        public c__st_10()
        {
            _init();
        }
    }
}

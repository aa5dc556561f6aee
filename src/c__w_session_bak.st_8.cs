/*
 * Static text "(already built)", shown under the general-app radio button.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_session_bak
{
    /// <summary>
    /// rb_1 spans Y 452 to 528, so Y 548 places this text right below it. The text colour value
    /// matches st_9 and st_4.
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 69, typeof(PBInt), "Y", 548, typeof(PBInt), "Width", 302, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 16711680, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "（已建好）", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_8 : PBStaticText
    {
        private void _init()
        {
            X = new PBInt(69);
            Y = new PBInt(548);
            Width = new PBInt(302);
            Height = new PBInt(76);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            TextColor = new PBLong(16711680);
            BackColor = new PBLong(67108864);
            Text = new PBString("（已建好）");
            FocusRectangle = new PBBoolean(false);
            OnInitialUpdate();
        }

        public c__st_8()
        {
            _init();
        }
    }
}

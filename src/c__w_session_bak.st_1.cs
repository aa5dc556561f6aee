/*
 * Static hint under the back-office option. It recommends the back-office system, which is
 * authorized once a year and has no traffic-limit problem.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_session_bak
{
    /// <summary>
    /// Y 1300 places it below rb_2 at 1136 and st_9 at 1208. The text relates to the daily-limit
    /// check in cb_ok, which only applies to the general-app path.
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 78, typeof(PBInt), "Y", 1300, typeof(PBInt), "Width", 1381, typeof(PBInt), "Height", 76, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "建议选择商家后台系统一年授权一次,没有流量超限问题", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_1 : PBStaticText
    {
        private void _init()
        {
            X = new PBInt(78);
            Y = new PBInt(1300);
            Width = new PBInt(1381);
            Height = new PBInt(76);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            TextColor = new PBLong(33554432);
            BackColor = new PBLong(67108864);
            Text = new PBString("建议选择商家后台系统一年授权一次,没有流量超限问题");
            FocusRectangle = new PBBoolean(false);
            OnInitialUpdate();
        }

        public c__st_1()
        {
            _init();
        }
    }
}

/*
 * Static note explaining that orders can be downloaded only after authorization through the Taobao
 * API.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_session_bak
{
    /// <summary>
    /// Y 1152 plus Height 136 ends at 1288, just above the first numbered note st_6 at 1292. It
    /// shares X 1513 and Width 713 with the other notes.
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 1513, typeof(PBInt), "Y", 1152, typeof(PBInt), "Width", 713, typeof(PBInt), "Height", 136, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "贝贝打软件通过淘宝API经授权后，才能下载淘宝订单。", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_5 : PBStaticText
    {
        private void _init()
        {
            X = new PBInt(1513);
            Y = new PBInt(1152);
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
            Text = new PBString("贝贝打软件通过淘宝API经授权后，才能下载淘宝订单。");
            FocusRectangle = new PBBoolean(false);
            OnInitialUpdate();
        }

        public c__st_5()
        {
            _init();
        }
    }
}

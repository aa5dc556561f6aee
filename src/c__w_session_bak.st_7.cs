/*
 * Static note 2: click "create own app" to build an app on the open platform with the back-office
 * tag and client architecture, then copy its App Key and App Secret into the software.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_session_bak
{
    /// <summary>
    /// Height 352 is the largest in the notes column, giving room for the long text. Y 1420 plus
    /// 352 ends at 1772.
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 1513, typeof(PBInt), "Y", 1420, typeof(PBInt), "Width", 713, typeof(PBInt), "Height", 352, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "2、用户点击自建应用在淘宝开放平台建立应用，应用标签选择：商家后台系统，架构类型选择：客户端应用，并将建好的应用的App Key和App Sectet拷贝到软件中", typeof(PBString), "FocusRectangle", false, typeof(PBBoolean) })]
    public class c__st_7 : PBStaticText
    {
        private void _init()
        {
            X = new PBInt(1513);
            Y = new PBInt(1420);
            Width = new PBInt(713);
            Height = new PBInt(352);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            TextColor = new PBLong(33554432);
            BackColor = new PBLong(67108864);
            Text = new PBString("2、用户点击自建应用在淘宝开放平台建立应用，应用标签选择：商家后台系统，架构类型选择：客户端应用，并将建好的应用的App Key和App Sectet拷贝到软件中");
            FocusRectangle = new PBBoolean(false);
            OnInitialUpdate();
        }

        public c__st_7()
        {
            _init();
        }
    }
}

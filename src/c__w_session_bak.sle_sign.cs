/*
 * Single-line edit that holds the app secret. The same handlers as the key box set it, and cb_ok
 * trims it and requires it to be non-empty.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_session_bak
{
    /// <summary>
    /// At Y 1600 it sits 128 units below the key box and lines up with its label st_3 at Y 1608.
    /// TabOrder 30 puts it after the key box's 20.
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 398, typeof(PBInt), "Y", 1600, typeof(PBInt), "Width", 974, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong) })]
    public class c__sle_sign : PBSingleLineEdit
    {
        private void _init()
        {
            X = new PBInt(398);
            Y = new PBInt(1600);
            Width = new PBInt(974);
            Height = new PBInt(104);
            TabOrder = new PBInt(30);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            TextColor = new PBLong(33554432);
            BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            OnInitialUpdate();
        }

        public c__sle_sign()
        {
            _init();
        }
    }
}

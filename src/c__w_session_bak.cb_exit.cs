/*
 * Handles the window's cancel button. Clicking it closes the parent window without reading or
 * saving anything entered in it.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__w_session_bak
{
    /// <summary>
    /// Cancel is true, so in PowerBuilder pressing Esc fires this button's clicked event as well.
    /// TabOrder 10 gives it the same tab position value as dw_1 and gb_1. The caption means
    /// "cancel".
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 1710, typeof(PBInt), "Y", 696, typeof(PBInt), "Width", 320, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "取消", typeof(PBString), "Cancel", true, typeof(PBBoolean) })]
    public class c__cb_exit : PBCommandButton
    {
        [PBEventAttribute("clicked")]
        [PBEventTokenAttribute(PBEventTokens.pbm_bnclicked)]
        public override PBLong clicked()
        {
            // Closing the window runs its destroy event, which releases every child control. No
            // key, secret or list selection is kept.
            PBWinFunctions.Close((c__w_session_bak)Parent);
            return new PBLong(0);
        }

        private void _init()
        {
            X = new PBInt(1710);
            Y = new PBInt(696);
            Width = new PBInt(320);
            Height = new PBInt(104);
            TabOrder = new PBInt(10);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            Text = new PBString("取消");
            Cancel = new PBBoolean(true);
            ClickedEvent += new PBM_EventHandler(clicked);
            OnInitialUpdate();
        }

        public c__cb_exit()
        {
            _init();
        }
    }
}

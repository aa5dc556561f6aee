/*
 * Handles a hidden "video demo" button. When clicked, it opens another window through the
 * application's shared window reference.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__w_session_bak
{
    /// <summary>
    /// Visible is false here, and nothing shown sets it true. rb_1 and rb_2 still change its
    /// Enabled state, and open does too.
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "Visible", false, typeof(PBBoolean), "X", 859, typeof(PBInt), "Y", 1124, typeof(PBInt), "Width", 320, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "视频演示", typeof(PBString) })]
    public class c__cb_show : PBCommandButton
    {
        [PBEventTokenAttribute(PBEventTokens.pbm_bnclicked)]
        [PBEventAttribute("clicked")]
        public override PBLong clicked()
        {
            // The opened window is stored in the application object's w_linktaobao_show reference.
            // No result is read back.
            PBWinFunctions.Open<c__w_linktaobao_show>(ref c__eprint.GetCurrentApplication().w_linktaobao_show);
            return new PBLong(0);
        }

        private void _init()
        {
            Visible = new PBBoolean(false);
            X = new PBInt(859);
            Y = new PBInt(1124);
            Width = new PBInt(320);
            Height = new PBInt(104);
            TabOrder = new PBInt(30);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            Text = new PBString("视频演示");
            ClickedEvent += new PBM_EventHandler(clicked);
            OnInitialUpdate();
        }

        public c__cb_show()
        {
            _init();
        }
    }
}

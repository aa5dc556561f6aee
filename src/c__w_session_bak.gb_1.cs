/*
 * Group box around the app-type choice. Its caption asks the user to choose either the general app
 * or the back-office system. Its constructor event seeds the window's key and secret boxes from
 * the list's current row, or clears them when there is none.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_session_bak
{
    /// <summary>
    /// X 32 plus Width 1435 puts the right edge at 1467, just left of the notes column at X 1513.
    /// The box has no Y value here.
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 32, typeof(PBInt), "Width", 1435, typeof(PBInt), "Height", 1380, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "Text", "请选择应用类型，通用应用 商家后台系统任选一种", typeof(PBString) })]
    public class c__gb_1 : PBGroupBox
    {
        // gb_1 is created last in the window's create event, so dw_1 and both edit boxes already
        // exist when this runs. In PowerBuilder's event order, control constructors run before the
        // window's open event, which sets both boxes again afterwards.
        [PBEventAttribute("constructor")]
        [PBEventTokenAttribute(PBEventTokens.pbm_constructor)]
        public override PBLong constructor()
        {
            PBString ls_appkey = PBString.DefaultValue;
            PBString ls_sign = PBString.DefaultValue;
            PBLong ll_row = PBLong.DefaultValue;
            c__w_session_bak lw_parent = (c__w_session_bak)Parent;

            // GetRow returns 0 while the list has no current row. At that point both boxes are set
            // to empty strings instead of being left untouched.
            ll_row = lw_parent.dw_1.GetRow();
            if ((bool)(ll_row > new PBLong(0)))
            {
                PBExtObject lnv_dwobject = (PBExtObject)lw_parent.dw_1.Object;
                ls_appkey = (PBString)lnv_dwobject[new PBString("appkey"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { ll_row }), PBBoolean.True];
                ls_sign = (PBString)lnv_dwobject[new PBString("appsecret"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { ll_row }), PBBoolean.True];
                lw_parent.sle_appkey.Text = ls_appkey;
                lw_parent.sle_sign.Text = ls_sign;
            }
            else
            {
                lw_parent.sle_appkey.Text = new PBString("");
                lw_parent.sle_sign.Text = new PBString("");
            }
            return new PBLong(0);
        }

        private void _init()
        {
            X = new PBInt(32);
            Width = new PBInt(1435);
            Height = new PBInt(1380);
            TabOrder = new PBInt(10);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            TextColor = new PBLong(33554432);
            BackColor = new PBLong(67108864);
            Text = new PBString("请选择应用类型，通用应用 商家后台系统任选一种");
            ConstructorEvent += new PBM_EventHandler(constructor);
            OnInitialUpdate();
        }

        public c__gb_1()
        {
            _init();
        }
    }
}

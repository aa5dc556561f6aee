/*
 * Validates the chosen app and starts the next authorization step. The radio buttons pick between
 * two paths. The "general app" path (rb_1) needs a key, a secret and a list row whose logindate is
 * not today. The "back-office" path (rb_2) needs only the key and secret. On success the window
 * closes itself and opens w_session1 or w_session2, passing the key and secret in a new
 * c__st_parms instance.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__w_session_bak
{
    /// <summary>
    /// Default is true, so in PowerBuilder pressing Enter fires this button. Its caption means
    /// "authorize".
    /// </summary>
    [PBFieldInfoCollectionAttribute(new object[] { "X", 1710, typeof(PBInt), "Y", 284, typeof(PBInt), "Width", 320, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "授权", typeof(PBString), "Default", true, typeof(PBBoolean) })]
    public class c__cb_ok : PBCommandButton
    {
        [PBEventTokenAttribute(PBEventTokens.pbm_bnclicked)]
        [PBEventAttribute("clicked")]
        public override PBLong clicked()
        {
            PBString ls_appkey = PBString.DefaultValue;
            PBString ls_sign = PBString.DefaultValue;
            PBString ls_logindate = PBString.DefaultValue;
            PBLong ll_row = PBLong.DefaultValue;
            IPBSession lnv_session = PBSessionBase.GetCurrentSession();
            // The parameter structure is created through the current session before any check. It
            // is only passed on when every check succeeds.
            c__st_parms lst_parms = (c__st_parms)lnv_session.CreateInstance(typeof(c__st_parms));
            c__eprint eprint = c__eprint.GetCurrentApplication();
            c__w_session_bak lw_parent = (c__w_session_bak)Parent;

            // rb_1 is tested first and returns in every case, so rb_2 is only examined when rb_1
            // is not checked.
            if ((bool)lw_parent.rb_1.Checked)
            {
                ls_appkey = PBFunctions.Trim(lw_parent.sle_appkey.Text);
                ls_sign = PBFunctions.Trim(lw_parent.sle_sign.Text);
                // Trim runs first, so a box holding only spaces counts as empty. Each failed check
                // shows a prompt and returns 0, leaving the window open.
                if ((bool)(PBFunctions.IsNull((PBAny)ls_appkey) | ls_appkey == new PBString("")))
                {
                    PBWinFunctions.MessageBox(new PBString("提示"), new PBString("App Key不能为空，请选择相应的应用！"));
                    return new PBLong(0);
                }
                if ((bool)(PBFunctions.IsNull((PBAny)ls_sign) | ls_sign == new PBString("")))
                {
                    PBWinFunctions.MessageBox(new PBString("提示"), new PBString("App Secret不能为空，请选择相应的应用！"));
                    return new PBLong(0);
                }
                // GetRow returns 0 when the list has no current row. That value is below 1 and
                // gives the "list is empty" prompt.
                ll_row = lw_parent.dw_1.GetRow();
                if ((bool)(ll_row < new PBLong(1)))
                {
                    PBWinFunctions.MessageBox(new PBString("提示"), new PBString("通用应用列表为空！"));
                    return new PBLong(0);
                }
                PBExtObject lnv_dwobject = (PBExtObject)lw_parent.dw_1.Object;
                // The row's logindate is formatted as yyyymmdd and compared as text with today's
                // date in the same format. For example, a logindate of today gives 20240102 on
                // both sides, so the app is rejected as over its daily traffic limit. Any other
                // day, or a null date, passes.
                ls_logindate = PBFunctions.String(lnv_dwobject[new PBString("logindate"), new PBUInt(1), new PBUnboundedLongArray(new PBLong[] { ll_row }), PBBoolean.True], new PBString("yyyymmdd"));
                if ((bool)(ls_logindate == PBFunctions.String((PBAny)PBFunctions.Today(), new PBString("yyyymmdd"))))
                {
                    PBWinFunctions.MessageBox(new PBString("提示"), new PBString("您选择的应用当日流量已经超限，请重新选择应用！"));
                    return new PBLong(0);
                }
                // The local key and secret were already captured, so the window can close before
                // they are stored. The key is stored first and the secret second in stringarr, and
                // the receiving window relies on that order.
                PBWinFunctions.Close(lw_parent);
                ((PBArray)lst_parms.stringarr)[((PBUnboundedArray)lst_parms.stringarr).Extend(1)] = ls_appkey;
                ((PBArray)lst_parms.stringarr)[((PBUnboundedArray)lst_parms.stringarr).Extend(2)] = ls_sign;
                // The same structure instance carries both values, and the global window reference
                // in eprint is set by the open.
                PBWinFunctions.OpenWithParm<c__w_session1>(ref eprint.w_session1, lst_parms);
                return new PBLong(0);
            }
            // The back-office path skips the row and date checks because the list is disabled for
            // it. Its prompts point the user at the "create own app" button.
            if ((bool)lw_parent.rb_2.Checked)
            {
                ls_appkey = PBFunctions.Trim(lw_parent.sle_appkey.Text);
                ls_sign = PBFunctions.Trim(lw_parent.sle_sign.Text);
                if ((bool)(PBFunctions.IsNull((PBAny)ls_appkey) | ls_appkey == new PBString("")))
                {
                    PBWinFunctions.MessageBox(new PBString("提示"), new PBString("App Key不能为空，请点击自建应用按钮，创建商家后台系统应用后，拷贝App Key和App Secret！"));
                    return new PBLong(0);
                }
                if ((bool)(PBFunctions.IsNull((PBAny)ls_sign) | ls_sign == new PBString("")))
                {
                    PBWinFunctions.MessageBox(new PBString("提示"), new PBString("App Secret不能为空，请点击自建应用按钮，创建商家后台系统应用后，拷贝App Key和App Secret！"));
                    return new PBLong(0);
                }
                PBWinFunctions.Close(lw_parent);
                ((PBArray)lst_parms.stringarr)[((PBUnboundedArray)lst_parms.stringarr).Extend(1)] = ls_appkey;
                ((PBArray)lst_parms.stringarr)[((PBUnboundedArray)lst_parms.stringarr).Extend(2)] = ls_sign;
                // This path opens w_session2 instead of w_session1 and returns 0 through the final
                // return below.
                PBWinFunctions.OpenWithParm<c__w_session2>(ref eprint.w_session2, lst_parms);
            }
            // If neither radio button is checked, the click does nothing.
            return new PBLong(0);
        }

        private void _init()
        {
            X = new PBInt(1710);
            Y = new PBInt(284);
            Width = new PBInt(320);
            Height = new PBInt(104);
            TabOrder = new PBInt(20);
            TextSize = new PBInt(-9);
            Weight = new PBInt(400);
            FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
            FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
            FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
            FaceName = new PBString("Arial");
            Text = new PBString("授权");
            Default = new PBBoolean(true);
            ClickedEvent += new PBM_EventHandler(clicked);
            OnInitialUpdate();
        }

        public c__cb_ok()
        {
            _init();
        }
    }
}

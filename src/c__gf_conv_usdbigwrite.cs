/*
 * Copies the amount into a local decimal, creates a c__u_ncs_conv instance through the current
 * session, and returns uf_econversion's result for that amount, with an empty string as the second
 * argument.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBGroup("gf_conv_usdbigwrite", PBGroupType.Function, "d:\\fprint\\public.pbl")]
public class c__gf_conv_usdbigwrite : PBFunction_Object
{
    [PBFunction("gf_conv_usdbigwrite", new string[] {"decimal"}, PBModifier.None, PBFunctionType.Global)]
    public static PBString gf_conv_usdbigwrite(PBDecimal ad_amt)
    {
        PBString ls_ret = PBString.DefaultValue;
        PBDecimal ld_amt = new PBDecimal(0, 2);
        c__u_ncs_conv lu_conv = null;
        ld_amt.AssignFrom(ad_amt);
        // A fresh instance is made on each call and kept only in this local variable.
        lu_conv = (c__u_ncs_conv)((IPBSession)PBSession.CurrentSession).CreateInstance(typeof(c__u_ncs_conv));
        ls_ret = lu_conv.uf_econversion(ld_amt.ToPBDecimal(-1), "");
        return ls_ret;
    }
}

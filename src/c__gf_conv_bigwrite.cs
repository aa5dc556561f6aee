/*
 * Converts a decimal amount to text by copying it into a local decimal and passing it, with an
 * empty second argument, to uf_conversion on a c__u_ncs_conv instance, returning that result
 * unchanged.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBGroupAttribute("gf_conv_bigwrite", PBGroupType.Function, @"d:\fprint\public.pbl")]
public class c__gf_conv_bigwrite : PBFunction_Object
{
	#region metadata
	[PBFunctionAttribute("gf_conv_bigwrite", new string[] {"decimal"}, PBModifier.Public, PBFunctionType.Function)]
	public static PBString gf_conv_bigwrite ( PBDecimal ad_amt )
	{
		PBString ls_chinese = PBString.DefaultValue;
		PBDecimal ld_amt = new PBDecimal(0M, 2);
		c__u_ncs_conv luobj_ncs = null;

		ld_amt.AssignFrom(ad_amt);
		// A fresh instance is created through the current session on every call.
		luobj_ncs = (c__u_ncs_conv) ((IPBSession) PBSession.CurrentSession).CreateInstance(typeof(c__u_ncs_conv));
		ls_chinese = luobj_ncs.uf_conversion(ld_amt.ToPBDecimal(), new PBString(""));
		return ls_chinese;
	}

	#endregion
}

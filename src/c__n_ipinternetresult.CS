using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBGroup("n_ipinternetresult", PBGroupType.NonVisualObject, @"d:\fprint\linktaobao.pbl")]
public partial class c__n_ipinternetresult : PBInternetResult
{
	[PBFunction("internetdata", new string[] {"blob"}, PBModifier.Default, PBFunctionType.Function)]
	public override PBInt InternetData(PBBlob data)
	{
		PBLong ll_posleft = PBLong.DefaultValue;
		PBLong ll_posright = PBLong.DefaultValue;
		PBLong ll_left = PBLong.DefaultValue;
		PBLong ll_right = PBLong.DefaultValue;
		PBString ls_ipleft = PBString.DefaultValue;
		PBString ls_ipright = PBString.DefaultValue;
		PBString ls_ip = PBString.DefaultValue;
		PBString ls_res = PBString.DefaultValue;

		// The lookup page is GB2312 text (the ANSI code page), read as such; read as UTF-16LE it gave
		// no brackets and gs_ip was garbage.
		ls_res = Sybase.PowerBuilder.PBSystemFunctions.Trim(Sybase.PowerBuilder.PBSystemFunctions.String(data.ToPBBlob(-1), new PBEncodingValue(PBEncoding.EncodingANSI)));
		ls_ipleft = Sybase.PowerBuilder.Win.PBSystemFunctions.ProfileString(c__eprint.GetCurrentApplication().gs_path + new PBString("\\app.ini"), new PBString("ip"), new PBString("ipleft"), new PBString("["));
		ls_ipright = Sybase.PowerBuilder.Win.PBSystemFunctions.ProfileString(c__eprint.GetCurrentApplication().gs_path + new PBString("\\app.ini"), new PBString("ip"), new PBString("ipright"), new PBString("]"));
		ll_posleft = Sybase.PowerBuilder.PBSystemFunctions.Pos(ls_res, ls_ipleft);
		ll_posright = Sybase.PowerBuilder.PBSystemFunctions.Pos(ls_res, ls_ipright);
		ll_left = ll_posleft + Sybase.PowerBuilder.PBSystemFunctions.Len(ls_ipleft);
		ll_right = ll_posright - ll_left;
		ls_ip = Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_res, ll_left, ll_right);
		c__eprint.GetCurrentApplication().gs_ip = ls_ip;
		return new PBInt(1);
	}
	
	[PBEvent("create")]
	public override void create() {
		base.create();
		this.TriggerEvent(new PBString("constructor"));
	}

	[PBEvent("destroy")]
	public override void destroy() {
		this.TriggerEvent(new PBString("destructor"));
		base.destroy();
	}
	public c__n_ipinternetresult()
	{
		this._init();
	}
	public static explicit operator c__n_ipinternetresult(PBAny v) {
		if (v.Value is PBUnboundedAnyArray) {
			PBUnboundedAnyArray arr = (PBUnboundedAnyArray)v.Value;
			c__n_ipinternetresult ret = new c__n_ipinternetresult();
			if(ret.FromUnboundedAnyArray(arr) > 0) {
				return ret;
			} else {
				return null;
			}
		} else {
			return (c__n_ipinternetresult)v.Value;
		}
	}
}

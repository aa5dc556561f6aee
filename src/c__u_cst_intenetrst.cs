/*
 * Defines an internet result object whose data callback reports success for whatever arrives,
 * without keeping or examining the data.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder.Common;

[PBGroupAttribute("u_cst_intenetrst",PBGroupType.UserObject,@"d:\fprint\public.pbl")]
public partial class c__u_cst_intenetrst : PBInternetResult
{
	#pragma warning disable 0219
	#pragma warning restore 0219

	[PBFunctionAttribute("internetdata",new string[]{"blob"},PBModifier.None,PBFunctionType.Function)]
	public override PBInt InternetData(PBBlob data)
	{
		// Always returns 1 and ignores the blob, so received data is discarded.
		return new PBInt(1);
	}

	[PBEventAttribute("constructor")]
	[PBEventTokenAttribute(PBEventTokens.PBXPARENTPOST)]
	public override PBLong constructor()
	{
		PBLong Returnvalue;
		PBLong al_return_code=PBLong.DefaultValue;
		// The constructor event has no setup work and just returns 0.
		Returnvalue=new PBLong(0);
		return Returnvalue;
	}
	[PBEventAttribute("create")]
	public override void create()
	{
		base.create();
		TriggerEvent(new PBString("constructor"));
	}

	[PBEventAttribute("destroy")]
	public override void destroy()
	{
		TriggerEvent(new PBString("destructor"));
		base.destroy();
	}

	public c__u_cst_intenetrst()
	{
		_init();
	}

	public static explicit operator c__u_cst_intenetrst(PBAny v)
	{
		if(v.Value is PBUnboundedAnyArray)
		{
			PBUnboundedAnyArray arr=(PBUnboundedAnyArray)(v.Value);
			c__u_cst_intenetrst retval=new c__u_cst_intenetrst();
			if((retval.FromUnboundedAnyArray(arr))>0) return retval;
			else return null;
		}
		else return (c__u_cst_intenetrst)(v.Value);
	}

}

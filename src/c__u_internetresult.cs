/*
 * Keeps the data delivered to the internet-result callback as text. InternetData decodes the whole
 * received blob as UTF-8 into resdata and reports success with 1. The create and destroy events
 * wrap the base lifecycle, so constructor runs after base setup and destructor runs before base
 * teardown. The PBAny cast either rebuilds an instance from an unbounded any array or casts the
 * held value directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Sybase.PowerBuilder;

[PBGroup("u_internetresult", PBGroupType.UserObject, @"d:\fprint\public.pbl", null)]
public partial class c__u_internetresult : Sybase.PowerBuilder.PBInternetResult
{

	[PBVariable(VariableTypeKind.Instance,"resdata", null, "u_internetresult", null, null, PBModifier.None, "")]
	public PBString resdata = PBString.DefaultValue;

	[PBFunction("internetdata", new string[]{"blob"}, PBModifier.None, PBFunctionType.Function)]
	public override PBInt InternetData(PBBlob data)
	{
		// Plain assignment, so each call replaces resdata: when data arrives in several calls,
		// only the text of the last one remains.
		this.resdata = PBSystemFunctions.String(data.ToPBBlob(-1), new PBEncodingValue(PBEncoding.EncodingUTF8));
		return 1;
	}

	[PBEvent("create")]
	public override void create()
	{
		base.create();
		this.TriggerEvent(new PBString("constructor"));
	}

	[PBEvent("destroy")]
	public override void destroy()
	{
		this.TriggerEvent(new PBString("destructor"));
		base.destroy();
	}


	public c__u_internetresult()
	{

		_init();
	}


				public static explicit operator c__u_internetresult(PBAny v)
				{
					if (v.Value is PBUnboundedAnyArray) {
						PBUnboundedAnyArray arr = (PBUnboundedAnyArray)(object)v.Value;
						c__u_internetresult u = new c__u_internetresult();
						// A non-positive result means the array could not fill the new instance,
						// so the cast yields null.
						if( u.FromUnboundedAnyArray(arr) > 0 ) return u;
						return null;
					}else {
						return (c__u_internetresult)(object)v.Value;
					}
				}
}

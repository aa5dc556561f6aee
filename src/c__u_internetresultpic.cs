/*
 * Keeps the data delivered to the internet-result callback as raw bytes in downpic, with no text
 * decoding. The lifecycle events and the PBAny cast follow the same pattern as the text variant.
 * Nothing here writes resdata, so it keeps its default value unless other code sets it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Sybase.PowerBuilder;

[PBGroup("u_internetresultpic", PBGroupType.UserObject, @"d:\fprint\public.pbl", null)]
public partial class c__u_internetresultpic : Sybase.PowerBuilder.PBInternetResult
{

	[PBVariable(VariableTypeKind.Instance,"resdata", null, "u_internetresultpic", null, null, PBModifier.None, "")]
	public PBString resdata = PBString.DefaultValue;

	[PBVariable(VariableTypeKind.Instance,"downpic", null, "u_internetresultpic", null, null, PBModifier.None, "")]
	public PBBlob downpic = PBBlob.DefaultValue;

	[PBFunction("internetdata", new string[]{"blob"}, PBModifier.None, PBFunctionType.Function)]
	public override PBInt InternetData(PBBlob data)
	{
		// Copies the received bytes into downpic. Because this is an assignment rather than an
		// append, data delivered in several calls keeps only the last piece.
		downpic.AssignFrom(data);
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


	public c__u_internetresultpic()
	{

		_init();
	}


				public static explicit operator c__u_internetresultpic(PBAny v)
				{
					if (v.Value is PBUnboundedAnyArray) {
						PBUnboundedAnyArray arr = (PBUnboundedAnyArray)(object)v.Value;
						c__u_internetresultpic u = new c__u_internetresultpic();
						// Returns null when the array cannot populate the new instance.
						if( u.FromUnboundedAnyArray(arr) > 0 ) return u;
						return null;
					}else {
						return (c__u_internetresultpic)(object)v.Value;
					}
				}
}

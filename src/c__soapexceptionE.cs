/*
 * Carries a c__soapexception inside a PBRuntimeErrorE, keeping a typed reference.
 */
using Sybase.PowerBuilder;

public class c__soapexceptionE : PBRuntimeErrorE
{
	public c__soapexception E;

	public c__soapexceptionE(c__soapexception e)
		: base(e)
	{
		E = e;
	}
}

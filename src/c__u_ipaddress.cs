/*
 * Looks up the country and city for an IP address through a SOAP web service. The constructor
 * event creates a SOAP connection and asks it for a service proxy bound to the endpoint in
 * is_urlpath. getcountrycitybyip calls that proxy and returns the second element of the result. If
 * the proxy is missing or a runtime error occurs, it shows an information message box and returns
 * an empty string. The destructor destroys the proxy before the connection that created it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBGroup("u_ipaddress", PBGroupType.UserObject, @"d:\fprint\public.pbl", null)]
public partial class c__u_ipaddress : Sybase.PowerBuilder.PBNonVisualObject
{

	[PBVariable(VariableTypeKind.Instance,"is_urlpath", null, "u_ipaddress", "http://webservice.webxml.com.cn/WebServices/IpAddressSearchWebService.asmx", typeof(PBString), PBModifier.None, "is_urlpath = \"http://webservice.webxml.com.cn/WebServices/IpAddressSearchWebService.asmx\"")]
	public PBString is_urlpath = new PBString("http://webservice.webxml.com.cn/WebServices/IpAddressSearchWebService.asmx");

	/// <summary>
	/// Owned by this object: it is created in the constructor event and destroyed in the destructor
	/// event.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance,"inv_soapconn", null, "u_ipaddress", null, null, PBModifier.None, "")]
	public c__soapconnection inv_soapconn;

	/// <summary>
	/// Stays null or invalid when proxy creation fails, and getcountrycitybyip checks for that
	/// before every call.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance,"inv_appservice", null, "u_ipaddress", null, null, PBModifier.None, "")]
	public c__ipaddresssearchwebservicesoap inv_appservice;

	[PBFunction("getcountrycitybyip", new string[]{"string"}, PBModifier.None, PBFunctionType.Function)]
	public virtual PBString getcountrycitybyip(PBString as_ip)
	{
		// Two slots (1..2) receive the service reply; only slot 2 is returned and slot 1 is
		// discarded.
		PBBoundedStringArray lstr_result = new PBBoundedStringArray(new PBArray.ArrayBounds(new int[] { 1, 2 }));
		PBRuntimeError pbrr_runtimeerror = null;

		if((bool)Sybase.PowerBuilder.PBSystemFunctions.IsValid(inv_appservice))
		{
			try {
				// The inner catches turn .NET exceptions into PowerBuilder runtime errors, so the
				// outer handler deals with divide-by-zero, null reference and index failures in
				// one place.
				try {
					lstr_result.AssignFrom(inv_appservice.getcountrycitybyip(as_ip));
				}
				catch(System.DivideByZeroException)
				{
					PBRuntimeError.Throw(RuntimeErrorCode.DivideByZero);
				}
				catch(System.NullReferenceException)
				{
					PBRuntimeError.Throw(RuntimeErrorCode.NullObjectReference);
				}
				catch(System.IndexOutOfRangeException)
				{
					PBRuntimeError.Throw(RuntimeErrorCode.ArrayBoundsExceeded);
				}
			}
			catch(PBRuntimeErrorE pbruntimeerror)
			{
				pbrr_runtimeerror=pbruntimeerror.E;
				// The error text is shown to the user, and the caller only sees an empty string,
				// the same as when the proxy was never created.
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), pbrr_runtimeerror.Text, new PBIconValue(PBIcon.Information));
				return new PBString("");
			}
		} else {
			// The message says the WebService instance has not been initialized.
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("WebService未初始化实例!"), new PBIconValue(PBIcon.Information));
			return new PBString("");
		}
		// If the reply has fewer than two elements, slot 2 keeps its default value.
		return (PBString)(object)lstr_result[new PBLong(2)];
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


	[PBEvent("constructor")]
	[PBEventToken(PBEventTokens.pbm_constructor)]
	public override PBLong constructor()
	{
		PBLong li_rt = PBLong.DefaultValue;

		inv_soapconn = (c__soapconnection)(object)this.CreateInstance(typeof(c__soapconnection));

		
		// A non-zero return from createinstance counts as failure. Destroying the half-made proxy
		// makes IsValid false, so later lookups show the not-initialized message instead of
		// calling it.
		if((bool)(inv_soapconn.createinstance_Sybase_PowerBuilder_PBPowerObject<c__ipaddresssearchwebservicesoap>(ref inv_appservice, new PBString("ipaddresssearchwebservicesoap"),this.is_urlpath) != new PBLong(0)))
		{
		PBSession.CurrentSession.DestroyObject(inv_appservice);
		}

		// Always returns 0, whether or not the proxy was created.
		return 0;
	}

	[PBEvent("destructor")]
	[PBEventToken(PBEventTokens.pbm_destructor)]
	public override PBLong destructor()
	{
		PBLong li_rt = PBLong.DefaultValue;

		// The proxy is released first, then the connection it came from; each is checked with
		// IsValid so a failed constructor does not cause a double destroy.
		if((bool)Sybase.PowerBuilder.PBSystemFunctions.IsValid(inv_appservice))
		{
		PBSession.CurrentSession.DestroyObject(inv_appservice);
		}

		if((bool)Sybase.PowerBuilder.PBSystemFunctions.IsValid(inv_soapconn))
		{
		PBSession.CurrentSession.DestroyObject(inv_soapconn);
		}

		return 0;
	}

	public c__u_ipaddress()
	{

		_init();
	}


				public static explicit operator c__u_ipaddress(PBAny v)
				{
					if (v.Value is PBUnboundedAnyArray) {
						PBUnboundedAnyArray arr = (PBUnboundedAnyArray)(object)v.Value;
						c__u_ipaddress u = new c__u_ipaddress();
						if( u.FromUnboundedAnyArray(arr) > 0 ) return u;
						return null;
					}else {
						return (c__u_ipaddress)(object)v.Value;
					}
				}
}

/// <summary>
/// A client wrapper for a SOAP web service that looks up location by IP address, exposing three
/// remote operations. Each operation method packs its arguments into three parallel arrays: values,
/// runtime types and per-argument error flags. It then seeds a return holder of the expected type
/// and passes these, with an operation signature string, to `_proxy.Invoke`. That call writes the
/// result back through the ref parameter. `ProxyObject` must be assigned before any operation is
/// called, because `_proxy` starts null. Protected string fields record the XML namespace prefixes,
/// the target namespace, the binding style and the endpoint.
/// </summary>
[Sybase.PowerBuilder.PBGroup("ipaddresssearchwebservicesoap", Sybase.PowerBuilder.PBGroupType.NonVisualObject, @"d:\fprint\loginproxy.pbl")]
public class c__ipaddresssearchwebservicesoap : Sybase.PowerBuilder.PBNonVisualObject, System.IDisposable, Sybase.PowerBuilder.PBNI.IPBProxy
{
	
	
	/// <summary>
	/// Write-only. The proxy assigned here is the object every operation invokes and the one
	/// `Dispose` releases, so it has to be set before the first call.
	/// </summary>
	public Sybase.PowerBuilder.PBNI.PBProxyObject ProxyObject { set { this._proxy = value; } }
	
	/// <summary>
	/// The `__disposed` flag makes repeat calls do nothing. The proxy is released only when
	/// `disposing` is true, while the base disposal runs in both cases.
	/// </summary>
	public override void Dispose(bool disposing)
	{
		if (!this.__disposed)
		{
			if (disposing) 
			{
				// The null check covers an instance disposed before `ProxyObject` was ever
				// assigned.
				if (this._proxy != null) this._proxy.Dispose();
			}
			base.Dispose(disposing);
			// The flag is set only after `base.Dispose` returns, so if the base throws, a later
			// call will try the whole disposal again.
			this.__disposed = true;
		}
	}
	
	/// <summary>
	/// Sends one string argument, the IP address, and returns the result wrapped in a `PBAny`
	/// rather than as a typed string.
	/// </summary>
	[Sybase.PowerBuilder.PBFunction("getcountrycitybyip", new string[] {"string"}, Sybase.PowerBuilder.PBModifier.Default, Sybase.PowerBuilder.PBFunctionType.StringFunction)]
  public virtual Sybase.PowerBuilder.PBAny getcountrycitybyip (Sybase.PowerBuilder.PBString theipaddress)
	{
    Sybase.PowerBuilder.IPBValue[] __pbargs__ = new Sybase.PowerBuilder.IPBValue[1];
		System.Type[] __pbargTypes__ = new System.Type[1];
		bool[] __pberrors__ = new bool[1];
		__pbargs__[0] = theipaddress; 
		// `GetType` cannot be called on a null argument, so the declared `PBString` type is
		// recorded instead and the proxy still learns the parameter type.
		if (theipaddress == null)
			__pbargTypes__[0] = typeof(Sybase.PowerBuilder.PBString);
		else
			__pbargTypes__[0] = theipaddress.GetType();
		// Each argument gets one error flag, which starts false; the array is handed to `Invoke`
		// along with the values.
		__pberrors__[0] = false; 
		// This starts as an empty `PBAny` and is passed by ref, so `Invoke` can replace it. If it
		// is not replaced, the empty holder is what the cast returns.
		Sybase.PowerBuilder.IPBValue __pbreturnValue__ = new Sybase.PowerBuilder.PBAny();
		// The signature string names the remote operation, its string parameter and its result
		// element, followed by namespace and action parts separated by `@` and `*`. It must stay
		// in step with the remote operation's definition.
		_proxy.Invoke("getCountryCityByIp([in] s:string theIpAddress) return s:string[ElementName=tns:string] getCountryCityByIpResult@http://WebXml.com.cn/@http://WebXml.com.cn/getCountryCityByIp*getCountryCityByIp*http://WebXml.com.cn/", __pbargs__, __pbargTypes__, __pberrors__, ref __pbreturnValue__, typeof(Sybase.PowerBuilder.PBAny));		
		return (Sybase.PowerBuilder.PBAny) __pbreturnValue__;
	}

	[Sybase.PowerBuilder.PBFunction("getgeoipcontext", new string[] {}, Sybase.PowerBuilder.PBModifier.Default, Sybase.PowerBuilder.PBFunctionType.StringFunction)]
  public virtual Sybase.PowerBuilder.PBAny getgeoipcontext ()
	{
    // The operation takes no parameters, yet `Invoke` still receives the three arrays, here with
    // length zero.
    Sybase.PowerBuilder.IPBValue[] __pbargs__ = new Sybase.PowerBuilder.IPBValue[0];
		System.Type[] __pbargTypes__ = new System.Type[0];
		bool[] __pberrors__ = new bool[0];

		Sybase.PowerBuilder.IPBValue __pbreturnValue__ = new Sybase.PowerBuilder.PBAny();
		_proxy.Invoke("getGeoIPContext() return s:string[ElementName=tns:string] getGeoIPContextResult@http://WebXml.com.cn/@http://WebXml.com.cn/getGeoIPContext*getGeoIPContext*http://WebXml.com.cn/", __pbargs__, __pbargTypes__, __pberrors__, ref __pbreturnValue__, typeof(Sybase.PowerBuilder.PBAny));		
		return (Sybase.PowerBuilder.PBAny) __pbreturnValue__;
	}

	/// <summary>
	/// Unlike the other two operations, this one seeds, expects and casts a `PBString`, so callers
	/// get a typed string rather than a `PBAny`.
	/// </summary>
	[Sybase.PowerBuilder.PBFunction("getversiontime", new string[] {}, Sybase.PowerBuilder.PBModifier.Default, Sybase.PowerBuilder.PBFunctionType.StringFunction)]
  public virtual Sybase.PowerBuilder.PBString getversiontime ()
	{
    Sybase.PowerBuilder.IPBValue[] __pbargs__ = new Sybase.PowerBuilder.IPBValue[0];
		System.Type[] __pbargTypes__ = new System.Type[0];
		bool[] __pberrors__ = new bool[0];

		Sybase.PowerBuilder.IPBValue __pbreturnValue__ = new Sybase.PowerBuilder.PBString();
		_proxy.Invoke("getVersionTime() return s:string getVersionTimeResult@http://WebXml.com.cn/@http://WebXml.com.cn/getVersionTime*getVersionTime*http://WebXml.com.cn/", __pbargs__, __pbargTypes__, __pberrors__, ref __pbreturnValue__, typeof(Sybase.PowerBuilder.PBString));		
		return (Sybase.PowerBuilder.PBString) __pbreturnValue__;
	}

	
	/// <summary>
	/// The constructor calls this method; its body is empty.
	/// </summary>
	private void _init()
	{
	}
	
	/// <summary>
	/// Each field's `PBVariable` attribute repeats its name, owning object, initial value, type,
	/// access level and declaration text. Here `xmlns` starts as an empty string.
	/// </summary>
	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "xmlns", null, "ipaddresssearchwebservicesoap", "", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "xmlns = \"\"")]protected Sybase.PowerBuilder.PBString xmlns = new Sybase.PowerBuilder.PBString("");

	/// <summary>
	/// This holds the same namespace value that appears in every `Invoke` signature and in
	/// `pb__targetnamespace`.
	/// </summary>
	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "tns", null, "ipaddresssearchwebservicesoap", "http://WebXml.com.cn/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "tns = \"http://WebXml.com.cn/\"")]protected Sybase.PowerBuilder.PBString tns = new Sybase.PowerBuilder.PBString("http://WebXml.com.cn/");

	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "tm", null, "ipaddresssearchwebservicesoap", "http://microsoft.com/wsdl/mime/textMatching/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "tm = \"http://microsoft.com/wsdl/mime/textMatching/\"")]protected Sybase.PowerBuilder.PBString tm = new Sybase.PowerBuilder.PBString("http://microsoft.com/wsdl/mime/textMatching/");

	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "soapenc", null, "ipaddresssearchwebservicesoap", "http://schemas.xmlsoap.org/soap/encoding/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "soapenc = \"http://schemas.xmlsoap.org/soap/encoding/\"")]protected Sybase.PowerBuilder.PBString soapenc = new Sybase.PowerBuilder.PBString("http://schemas.xmlsoap.org/soap/encoding/");

	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "wsdl", null, "ipaddresssearchwebservicesoap", "http://schemas.xmlsoap.org/wsdl/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "wsdl = \"http://schemas.xmlsoap.org/wsdl/\"")]protected Sybase.PowerBuilder.PBString wsdl = new Sybase.PowerBuilder.PBString("http://schemas.xmlsoap.org/wsdl/");

	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "http", null, "ipaddresssearchwebservicesoap", "http://schemas.xmlsoap.org/wsdl/http/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "http = \"http://schemas.xmlsoap.org/wsdl/http/\"")]protected Sybase.PowerBuilder.PBString http = new Sybase.PowerBuilder.PBString("http://schemas.xmlsoap.org/wsdl/http/");

	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "mime", null, "ipaddresssearchwebservicesoap", "http://schemas.xmlsoap.org/wsdl/mime/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "mime = \"http://schemas.xmlsoap.org/wsdl/mime/\"")]protected Sybase.PowerBuilder.PBString mime = new Sybase.PowerBuilder.PBString("http://schemas.xmlsoap.org/wsdl/mime/");

	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "soap", null, "ipaddresssearchwebservicesoap", "http://schemas.xmlsoap.org/wsdl/soap/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "soap = \"http://schemas.xmlsoap.org/wsdl/soap/\"")]protected Sybase.PowerBuilder.PBString soap = new Sybase.PowerBuilder.PBString("http://schemas.xmlsoap.org/wsdl/soap/");

	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "soap12", null, "ipaddresssearchwebservicesoap", "http://schemas.xmlsoap.org/wsdl/soap12/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "soap12 = \"http://schemas.xmlsoap.org/wsdl/soap12/\"")]protected Sybase.PowerBuilder.PBString soap12 = new Sybase.PowerBuilder.PBString("http://schemas.xmlsoap.org/wsdl/soap12/");

	/// <summary>
	/// This is the XML Schema namespace, matching the `s:string` types used in the `Invoke`
	/// signatures.
	/// </summary>
	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "s", null, "ipaddresssearchwebservicesoap", "http://www.w3.org/2001/XMLSchema", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "s = \"http://www.w3.org/2001/XMLSchema\"")]protected Sybase.PowerBuilder.PBString s = new Sybase.PowerBuilder.PBString("http://www.w3.org/2001/XMLSchema");

	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "pb__targetnamespace", null, "ipaddresssearchwebservicesoap", "http://WebXml.com.cn/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "pb__targetnamespace = \"http://WebXml.com.cn/\"")]protected Sybase.PowerBuilder.PBString pb__targetnamespace = new Sybase.PowerBuilder.PBString("http://WebXml.com.cn/");

	/// <summary>
	/// The binding style starts as an empty string.
	/// </summary>
	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "bindingstyle", null, "ipaddresssearchwebservicesoap", "", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "bindingstyle = \"\"")]protected Sybase.PowerBuilder.PBString bindingstyle = new Sybase.PowerBuilder.PBString("");

	/// <summary>
	/// The service address is recorded here as a protected string; the operation methods in this
	/// class do not read it.
	/// </summary>
	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance, "endpoint", null, "ipaddresssearchwebservicesoap", "http://webservice.webxml.com.cn/WebServices/IpAddressSearchWebService.asmx", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "endpoint = \"http://webservice.webxml.com.cn/WebServices/IpAddressSearchWebService.asmx\"")]protected Sybase.PowerBuilder.PBString endpoint = new Sybase.PowerBuilder.PBString("http://webservice.webxml.com.cn/WebServices/IpAddressSearchWebService.asmx");
	
	/// <summary>
	/// This stays null until the `ProxyObject` setter runs, and every operation method dereferences
	/// it without a check.
	/// </summary>
	protected Sybase.PowerBuilder.PBNI.PBProxyObject _proxy;
	 
	/// <summary>
	/// This flag is the guard that makes `Dispose` run its body at most once.
	/// </summary>
	private bool __disposed = false;
	
	/// <summary>
	/// The constructor only calls the empty `_init`; it does not create the proxy, which has to be
	/// supplied through `ProxyObject`.
	/// </summary>
	public c__ipaddresssearchwebservicesoap()
	{
		_init();
	}
}

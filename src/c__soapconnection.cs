/*
 * Wraps a native soapconnection class from the pbwsclient115.pbx extension as a PowerBuilder
 * nonvisual object whose methods forward to it. The static constructor loads the extension and
 * class once for the type, each instance constructor creates its own native object in the current
 * session, and Dispose releases it. Every wrapper method packs its arguments into three parallel
 * arrays (values, declared types, by-reference flags), then calls Invoke on that native object
 * with a fixed integer and a preallocated return value of the expected type, and casts the result
 * back.
 */
using System;
using Sybase.PowerBuilder;

[PBGroup("soapconnection", PBGroupType.NonVisual, "d:\\fprint\\eprint.pbl", "pbwsclient115.pbx")]
public class c__soapconnection : PBNonVisualObject, IDisposable
{
	/// <summary>
	/// Bare file name of the extension, passed as is to LoadExtension; where the file is looked up
	/// is left to that call.
	/// </summary>
	private static string _dllPath;

	/// <summary>
	/// Loaded extension and class are static, so all instances share them; only _object is per
	/// instance.
	/// </summary>
	private static Sybase.PowerBuilder.PBNI.PBExtension _dll;

	private static Sybase.PowerBuilder.PBNI.PBNativeClass _class;

	/// <summary>
	/// Per-instance native object that every wrapper invokes; Dispose checks it for null before
	/// releasing it.
	/// </summary>
	protected Sybase.PowerBuilder.PBNI.PBNativeObject _object;

	private bool __disposed;

	public override void Dispose(bool disposing)
	{
		// The flag makes repeated Dispose calls do nothing, so neither the native object nor the
		// base is released twice.
		if (!__disposed)
		{
			// The native object is released only on the explicit disposing path, not when called
			// with disposing false.
			if (disposing && _object != null)
			{
				_object.Dispose();
			}
			base.Dispose(disposing);
			__disposed = true;
		}
	}

	/// <summary>
	/// Two strings go in by value and a PBString comes back; the pattern here repeats in every
	/// wrapper below with only the argument list and Invoke integer changing.
	/// </summary>
	[PBFunction("generateproxy", new string[]
	{
		"string",
		"string"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBString generateproxy(PBString wsdl, PBString servicename)
	{
		IPBValue[] array = new IPBValue[2];
		Type[] array2 = new Type[2];
		bool[] array3 = new bool[2];
		array[0] = wsdl;
		// A null argument still records a type: passing null for wsdl stores typeof(PBString), so
		// the type array never holds null.
		array2[0] = ((wsdl != null) ? wsdl.GetType() : typeof(PBString));
		array3[0] = false;
		array[1] = servicename;
		array2[1] = ((servicename != null) ? servicename.GetType() : typeof(PBString));
		array3[1] = false;
		IPBValue returnValue = new PBString();
		// Each wrapper passes its own integer here, 0 through 14 in declaration order, and the
		// preallocated PBString is replaced by reference with the result.
		_object.Invoke(0, array, array2, array3, ref returnValue, typeof(PBString));
		return (PBString)returnValue;
	}

	/// <summary>
	/// The object argument is passed by reference, so the native call can hand back a new instance
	/// in it.
	/// </summary>
	[PBFunction("createinstance", new string[]
	{
		"ref powerobject",
		"string",
		"string"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBLong createinstance_Sybase_PowerBuilder_PBPowerObject<T0>(ref T0 obj, PBString proxyname, PBString portname) where T0 : PBPowerObject
	{
		IPBValue[] array = new IPBValue[3];
		Type[] array2 = new Type[3];
		bool[] array3 = new bool[3];
		array[0] = obj;
		// If obj is null, the generic type T0 stands in, so the declared type of the caller's
		// variable is what gets recorded.
		array2[0] = ((obj != null) ? obj.GetType() : typeof(T0));
		// This true flag, set only for obj in the two createinstance overloads, marks the slot as
		// by reference.
		array3[0] = true;
		array[1] = proxyname;
		array2[1] = ((proxyname != null) ? proxyname.GetType() : typeof(PBString));
		array3[1] = false;
		array[2] = portname;
		array2[2] = ((portname != null) ? portname.GetType() : typeof(PBString));
		array3[2] = false;
		IPBValue returnValue = new PBLong();
		_object.Invoke(1, array, array2, array3, ref returnValue, typeof(PBLong));
		// The possibly replaced value is read back from slot 0 and cast to T0; without this the
		// caller's variable would keep its old reference.
		obj = (T0)array[0];
		return (PBLong)returnValue;
	}

	/// <summary>
	/// Same as the overload above but without a port name, and it uses integer 2 instead of 1.
	/// </summary>
	[PBFunction("createinstance", new string[]
	{
		"ref powerobject",
		"string"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBLong createinstance_Sybase_PowerBuilder_PBPowerObject<T0>(ref T0 obj, PBString proxyname) where T0 : PBPowerObject
	{
		IPBValue[] array = new IPBValue[2];
		Type[] array2 = new Type[2];
		bool[] array3 = new bool[2];
		array[0] = obj;
		array2[0] = ((obj != null) ? obj.GetType() : typeof(T0));
		array3[0] = true;
		array[1] = proxyname;
		array2[1] = ((proxyname != null) ? proxyname.GetType() : typeof(PBString));
		array3[1] = false;
		IPBValue returnValue = new PBLong();
		_object.Invoke(2, array, array2, array3, ref returnValue, typeof(PBLong));
		obj = (T0)array[0];
		return (PBLong)returnValue;
	}

	[PBFunction("setoptions", new string[]
	{
		"string"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBLong setoptions(PBString options)
	{
		IPBValue[] array = new IPBValue[1];
		Type[] array2 = new Type[1];
		bool[] array3 = new bool[1];
		// The value sent is what the session's SoapSetOptions returns for options, while the type
		// slot below still comes from options itself.
		array[0] = PBSessionBase.GetCurrentSession().SoapSetOptions(options);
		array2[0] = ((options != null) ? options.GetType() : typeof(PBString));
		array3[0] = false;
		IPBValue returnValue = new PBLong();
		_object.Invoke(3, array, array2, array3, ref returnValue, typeof(PBLong));
		return (PBLong)returnValue;
	}

	[PBFunction("setproxyserveroptions", new string[]
	{
		"string"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBLong setproxyserveroptions(PBString proxyoptions)
	{
		IPBValue[] array = new IPBValue[1];
		Type[] array2 = new Type[1];
		bool[] array3 = new bool[1];
		array[0] = proxyoptions;
		array2[0] = ((proxyoptions != null) ? proxyoptions.GetType() : typeof(PBString));
		array3[0] = false;
		IPBValue returnValue = new PBLong();
		_object.Invoke(4, array, array2, array3, ref returnValue, typeof(PBLong));
		return (PBLong)returnValue;
	}

	[PBFunction("setsoaplogfile", new string[]
	{
		"string"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBLong setsoaplogfile(PBString filename)
	{
		IPBValue[] array = new IPBValue[1];
		Type[] array2 = new Type[1];
		bool[] array3 = new bool[1];
		// As in setoptions, the session transforms filename first, and its result is what reaches
		// the native call.
		array[0] = PBSessionBase.GetCurrentSession().SoapSetSoapLogFile(filename);
		array2[0] = ((filename != null) ? filename.GetType() : typeof(PBString));
		array3[0] = false;
		IPBValue returnValue = new PBLong();
		_object.Invoke(5, array, array2, array3, ref returnValue, typeof(PBLong));
		return (PBLong)returnValue;
	}

	[PBFunction("useintegratedwindowsauthentication", new string[]
	{
		"boolean"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBLong useintegratedwindowsauthentication(PBBoolean useiwa)
	{
		IPBValue[] array = new IPBValue[1];
		Type[] array2 = new Type[1];
		bool[] array3 = new bool[1];
		array[0] = useiwa;
		array2[0] = ((useiwa != null) ? useiwa.GetType() : typeof(PBBoolean));
		array3[0] = false;
		IPBValue returnValue = new PBLong();
		_object.Invoke(6, array, array2, array3, ref returnValue, typeof(PBLong));
		return (PBLong)returnValue;
	}

	[PBFunction("setclientcertificatefile", new string[]
	{
		"string"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBLong setclientcertificatefile(PBString filename)
	{
		IPBValue[] array = new IPBValue[1];
		Type[] array2 = new Type[1];
		bool[] array3 = new bool[1];
		// The certificate file name likewise goes through the session before being sent.
		array[0] = PBSessionBase.GetCurrentSession().SoapSetClientCertificateFile(filename);
		array2[0] = ((filename != null) ? filename.GetType() : typeof(PBString));
		array3[0] = false;
		IPBValue returnValue = new PBLong();
		_object.Invoke(7, array, array2, array3, ref returnValue, typeof(PBLong));
		return (PBLong)returnValue;
	}

	[PBFunction("settimeout", new string[]
	{
		"long"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBLong settimeout(PBLong seconds)
	{
		IPBValue[] array = new IPBValue[1];
		Type[] array2 = new Type[1];
		bool[] array3 = new bool[1];
		array[0] = seconds;
		array2[0] = ((seconds != null) ? seconds.GetType() : typeof(PBLong));
		array3[0] = false;
		IPBValue returnValue = new PBLong();
		_object.Invoke(8, array, array2, array3, ref returnValue, typeof(PBLong));
		return (PBLong)returnValue;
	}

	[PBFunction("setbasicauthentication", new string[]
	{
		"string",
		"string",
		"string"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBLong setbasicauthentication(PBString domain, PBString userid, PBString password)
	{
		IPBValue[] array = new IPBValue[3];
		Type[] array2 = new Type[3];
		bool[] array3 = new bool[3];
		array[0] = domain;
		array2[0] = ((domain != null) ? domain.GetType() : typeof(PBString));
		array3[0] = false;
		array[1] = userid;
		array2[1] = ((userid != null) ? userid.GetType() : typeof(PBString));
		array3[1] = false;
		array[2] = password;
		array2[2] = ((password != null) ? password.GetType() : typeof(PBString));
		array3[2] = false;
		IPBValue returnValue = new PBLong();
		_object.Invoke(9, array, array2, array3, ref returnValue, typeof(PBLong));
		return (PBLong)returnValue;
	}

	/// <summary>
	/// Host name and numeric port are given separately here; the overload below takes one address
	/// string instead, and each has its own Invoke integer.
	/// </summary>
	[PBFunction("setproxyserver", new string[]
	{
		"string",
		"long",
		"string",
		"string"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBLong setproxyserver(PBString hostname, PBLong port, PBString userid, PBString password)
	{
		IPBValue[] array = new IPBValue[4];
		Type[] array2 = new Type[4];
		bool[] array3 = new bool[4];
		array[0] = hostname;
		array2[0] = ((hostname != null) ? hostname.GetType() : typeof(PBString));
		array3[0] = false;
		array[1] = port;
		array2[1] = ((port != null) ? port.GetType() : typeof(PBLong));
		array3[1] = false;
		array[2] = userid;
		array2[2] = ((userid != null) ? userid.GetType() : typeof(PBString));
		array3[2] = false;
		array[3] = password;
		array2[3] = ((password != null) ? password.GetType() : typeof(PBString));
		array3[3] = false;
		IPBValue returnValue = new PBLong();
		_object.Invoke(10, array, array2, array3, ref returnValue, typeof(PBLong));
		return (PBLong)returnValue;
	}

	[PBFunction("setproxyserver", new string[]
	{
		"string",
		"string",
		"string"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBLong setproxyserver(PBString address, PBString userid, PBString password)
	{
		IPBValue[] array = new IPBValue[3];
		Type[] array2 = new Type[3];
		bool[] array3 = new bool[3];
		array[0] = address;
		array2[0] = ((address != null) ? address.GetType() : typeof(PBString));
		array3[0] = false;
		array[1] = userid;
		array2[1] = ((userid != null) ? userid.GetType() : typeof(PBString));
		array3[1] = false;
		array[2] = password;
		array2[2] = ((password != null) ? password.GetType() : typeof(PBString));
		array3[2] = false;
		IPBValue returnValue = new PBLong();
		_object.Invoke(11, array, array2, array3, ref returnValue, typeof(PBLong));
		return (PBLong)returnValue;
	}

	/// <summary>
	/// Takes no arguments, yet still builds zero-length arrays because Invoke expects all three.
	/// </summary>
	[PBFunction("removeauthentication", new string[]
	{
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBLong removeauthentication()
	{
		IPBValue[] array = new IPBValue[0];
		Type[] array2 = new Type[0];
		bool[] array3 = new bool[0];
		IPBValue returnValue = new PBLong();
		_object.Invoke(12, array, array2, array3, ref returnValue, typeof(PBLong));
		return (PBLong)returnValue;
	}

	[PBFunction("useconnectioncache", new string[]
	{
		"boolean"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBLong useconnectioncache(PBBoolean cache)
	{
		IPBValue[] array = new IPBValue[1];
		Type[] array2 = new Type[1];
		bool[] array3 = new bool[1];
		array[0] = cache;
		array2[0] = ((cache != null) ? cache.GetType() : typeof(PBBoolean));
		array3[0] = false;
		IPBValue returnValue = new PBLong();
		_object.Invoke(13, array, array2, array3, ref returnValue, typeof(PBLong));
		return (PBLong)returnValue;
	}

	/// <summary>
	/// The result is whatever object the native call places in returnValue, cast to PBPowerObject.
	/// </summary>
	[PBFunction("dynamiccast", new string[]
	{
		"powerobject",
		"string"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBPowerObject dynamiccast(PBPowerObject proxyobject, [PBReadOnly] PBString proxyname)
	{
		IPBValue[] array = new IPBValue[2];
		Type[] array2 = new Type[2];
		bool[] array3 = new bool[2];
		array[0] = proxyobject;
		array2[0] = ((proxyobject != null) ? proxyobject.GetType() : typeof(PBPowerObject));
		array3[0] = false;
		array[1] = proxyname;
		array2[1] = ((proxyname != null) ? proxyname.GetType() : typeof(PBString));
		array3[1] = false;
		IPBValue returnValue = new PBPowerObject();
		_object.Invoke(14, array, array2, array3, ref returnValue, typeof(PBPowerObject));
		return (PBPowerObject)returnValue;
	}

	/// <summary>
	/// Base creation runs first so the constructor event fires on a fully created object.
	/// </summary>
	[PBEvent("create")]
	public override void create()
	{
		base.create();
		TriggerEvent("constructor");
	}

	/// <summary>
	/// The destructor event fires before base teardown, the reverse of create, so handlers still
	/// see a live object.
	/// </summary>
	[PBEvent("destroy")]
	public override void destroy()
	{
		TriggerEvent("destructor");
		base.destroy();
	}

	/// <summary>
	/// The session is set before CreateObject because that call receives it; this relies on the
	/// static constructor having already loaded _class.
	/// </summary>
	public c__soapconnection()
	{
		_init();
		base.Session = PBSessionBase.GetCurrentSession();
		_object = _class.CreateObject(base.Session);
	}

	/// <summary>
	/// Runs once, before first use of the type, using whatever session is current then; if loading
	/// throws, the runtime wraps it in a TypeInitializationException and the type stays unusable.
	/// </summary>
	static c__soapconnection()
	{
		_dllPath = "pbwsclient115.pbx";
		IPBSession currentSession = PBSessionBase.GetCurrentSession();
		_dll = Sybase.PowerBuilder.PBNI.PBExtension.LoadExtension(currentSession, _dllPath);
		// With loadMethods true the class is loaded together with its methods, which the wrappers
		// above reach by integer.
		_class = _dll.LoadClass(currentSession, typeof(c__soapconnection), "soapconnection", loadMethods: true);
	}
}

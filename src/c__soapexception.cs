/*
 * Wraps a native soapexception class from the same extension as a PowerBuilder runtime error, so
 * SOAP faults can be thrown and caught like other runtime errors. Construction, static loading and
 * Dispose follow the same pattern as the connection wrapper: one shared native class, one native
 * object per instance. The three getters call Invoke with integers 0 to 2 and no arguments, while
 * setdetails sends one string with integer 3.
 */
using System;
using Sybase.PowerBuilder;

[PBGroup("soapexception", PBGroupType.NonVisual, "d:\\fprint\\eprint.pbl", "pbwsclient115.pbx")]
public class c__soapexception : PBRuntimeError, IDisposable
{
	private static string _dllPath;

	private static Sybase.PowerBuilder.PBNI.PBExtension _dll;

	private static Sybase.PowerBuilder.PBNI.PBNativeClass _class;

	/// <summary>
	/// Per-instance native object, released in Dispose only when disposing is true.
	/// </summary>
	protected Sybase.PowerBuilder.PBNI.PBNativeObject _object;

	private bool __disposed;

	/// <summary>
	/// Guarded by the flag so a second call neither releases the native object nor calls the base
	/// again.
	/// </summary>
	public override void Dispose(bool disposing)
	{
		if (!__disposed)
		{
			if (disposing && _object != null)
			{
				_object.Dispose();
			}
			base.Dispose(disposing);
			__disposed = true;
		}
	}

	/// <summary>
	/// The getters pass empty arrays; the returned PBString is whatever Invoke writes back into the
	/// preallocated one.
	/// </summary>
	[PBFunction("getfaultcode", new string[]
	{
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBString getfaultcode()
	{
		IPBValue[] array = new IPBValue[0];
		Type[] array2 = new Type[0];
		bool[] array3 = new bool[0];
		IPBValue returnValue = new PBString();
		_object.Invoke(0, array, array2, array3, ref returnValue, typeof(PBString));
		return (PBString)returnValue;
	}

	[PBFunction("getfaultstring", new string[]
	{
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBString getfaultstring()
	{
		IPBValue[] array = new IPBValue[0];
		Type[] array2 = new Type[0];
		bool[] array3 = new bool[0];
		IPBValue returnValue = new PBString();
		_object.Invoke(1, array, array2, array3, ref returnValue, typeof(PBString));
		return (PBString)returnValue;
	}

	[PBFunction("getdetailmessage", new string[]
	{
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBString getdetailmessage()
	{
		IPBValue[] array = new IPBValue[0];
		Type[] array2 = new Type[0];
		bool[] array3 = new bool[0];
		IPBValue returnValue = new PBString();
		_object.Invoke(2, array, array2, array3, ref returnValue, typeof(PBString));
		return (PBString)returnValue;
	}

	/// <summary>
	/// Unlike a plain setter, this returns a PBString taken from the native call's result.
	/// </summary>
	[PBFunction("setdetails", new string[]
	{
		"string"
	}, PBModifier.NONE, PBFunctionType.FUNCTION)]
	public virtual PBString setdetails(PBString details)
	{
		IPBValue[] array = new IPBValue[1];
		Type[] array2 = new Type[1];
		bool[] array3 = new bool[1];
		array[0] = details;
		array2[0] = ((details != null) ? details.GetType() : typeof(PBString));
		array3[0] = false;
		IPBValue returnValue = new PBString();
		_object.Invoke(3, array, array2, array3, ref returnValue, typeof(PBString));
		return (PBString)returnValue;
	}

	[PBEvent("create")]
	public override void create()
	{
		base.create();
		TriggerEvent("constructor");
	}

	[PBEvent("destroy")]
	public override void destroy()
	{
		TriggerEvent("destructor");
		base.destroy();
	}

	public c__soapexception()
	{
		_init();
		base.Session = PBSessionBase.GetCurrentSession();
		_object = _class.CreateObject(base.Session);
	}

	/// <summary>
	/// Loads the extension again under this type's own static fields, separately from the
	/// connection wrapper.
	/// </summary>
	static c__soapexception()
	{
		_dllPath = "pbwsclient115.pbx";
		IPBSession currentSession = PBSessionBase.GetCurrentSession();
		_dll = Sybase.PowerBuilder.PBNI.PBExtension.LoadExtension(currentSession, _dllPath);
		_class = _dll.LoadClass(currentSession, typeof(c__soapexception), "soapexception", loadMethods: true);
	}
}

/*
 * Exposes a native object held by getfont.dll to PowerBuilder code through a 32-bit handle. The
 * create event triggers the constructor event, which asks the DLL for a new object and stores the
 * returned handle in ThisHandle. The destroy event triggers the destructor event, which passes
 * that handle back to the DLL before base teardown. In between, uf_init, uf_getfontcount and
 * uf_getfontname forward ThisHandle plus their own arguments to the matching exports, so they
 * reach a live native object only after create and before destroy.
 */
using Sybase.PowerBuilder;

[PBFieldInfoCollectionAttribute(new object[] {"LibraryName","getfont.dll",typeof(Sybase.PowerBuilder.PBString)})]
[PBGroupAttribute("u_cpp_getfontinf",PBGroupType.UserObject,@"d:\fprint\public.pbl")]
public partial class c__u_cpp_getfontinf : PBCPlusPlus
{
	#pragma warning disable 0219
	#pragma warning restore 0219
	#region constructor and destructor
	// The native constructor returns the handle that every other export takes as its first
	// argument.
	[System.Runtime.InteropServices.DllImport("getfont.dll", EntryPoint = "u_cpp_getfontinf_CPP_CONSTRUCTOR", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static uint __PBExternal_u_cpp_getfontinf_cpp_constructor();

	[System.Runtime.InteropServices.DllImport("getfont.dll", EntryPoint = "u_cpp_getfontinf_CPP_DESTRUCTOR", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static void __PBExternal_u_cpp_getfontinf_cpp_destructor(uint th);

	// Only this import marshals strings as Ansi; the StringBuilder goes to the DLL as a writable
	// buffer whose size is set by its capacity.
	[System.Runtime.InteropServices.DllImport("getfont.dll", EntryPoint = "u_cpp_getfontinfuf_getfontname", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
	public extern static short __PBExternal_u_cpp_getfontinfuf_getfontname(uint thishandle, System.Text.StringBuilder as_fontname, short ai_fontnum);

	[System.Runtime.InteropServices.DllImport("getfont.dll", EntryPoint = "u_cpp_getfontinfuf_getfontcount", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static ushort __PBExternal_u_cpp_getfontinfuf_getfontcount(uint thishandle);

	[System.Runtime.InteropServices.DllImport("getfont.dll", EntryPoint = "u_cpp_getfontinfuf_init", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	public extern static short __PBExternal_u_cpp_getfontinfuf_init(uint thishandle, int al_hwnd);

	// DLL load or export lookup failures are turned into PowerBuilder runtime errors that name the
	// DLL or entry point, instead of escaping as .NET exceptions.
	[PBFunctionAttribute("u_cpp_getfontinf_cpp_constructor",new string[]{},PBModifier.Public,PBFunctionType.Event,"getfont.dll")]
	public virtual PBULong u_cpp_getfontinf_cpp_constructor()
	{
		try
		{
			uint _th;
			_th = __PBExternal_u_cpp_getfontinf_cpp_constructor();
			return (PBULong)_th;
		}
		catch(System.DllNotFoundException)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundError,new object[] { "getfont.dll" });
		}
		catch(System.EntryPointNotFoundException)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(RuntimeErrorCode.NotExternalFunctionError,new object[] { "u_cpp_getfontinf_CPP_CONSTRUCTOR" });
		}
		// Gives the compiler a return on every path and is reached only if the runtime error call
		// returns.
		return default(PBULong);
	}

	[PBFunctionAttribute("u_cpp_getfontinf_cpp_destructor",new string[]{"ulong"},PBModifier.Public,PBFunctionType.Event,"getfont.dll")]
	public virtual void u_cpp_getfontinf_cpp_destructor(PBULong th)
	{
		try
		{
			uint _th;
			_th = (uint)th;
			__PBExternal_u_cpp_getfontinf_cpp_destructor(_th);
		}
		catch(System.DllNotFoundException)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundError,new object[] { "getfont.dll" });
		}
		catch(System.EntryPointNotFoundException)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(RuntimeErrorCode.NotExternalFunctionError,new object[] { "u_cpp_getfontinf_CPP_DESTRUCTOR" });
		}
	}

	[PBFunctionAttribute("u_cpp_getfontinfuf_getfontname",new string[]{"ulong","ref string","integer"},PBModifier.None,PBFunctionType.Event,"getfont.dll")]
	public virtual PBInt u_cpp_getfontinfuf_getfontname(PBULong thishandle, ref Sybase.PowerBuilder.PBString as_fontname, PBInt ai_fontnum)
	{
		try
		{
			uint _thishandle;
			System.Text.StringBuilder _as_fontname=null;
			short _ai_fontnum;
			short ret;
			_thishandle = (uint)thishandle;
			// A null PowerBuilder string is passed as a null buffer and stays null afterwards,
			// because the copy back after the call is skipped.
			if(as_fontname.Null) _as_fontname=null;
			else 
			{
				// The buffer size follows the string's current length, so a caller expecting a
				// long name must pass a string at least that long, e.g. 32 spaces for a
				// 32-character buffer.
				_as_fontname=new System.Text.StringBuilder(as_fontname.Length);
				_as_fontname.Append(as_fontname.Value);
			}
			_ai_fontnum = (short)ai_fontnum;
			ret=__PBExternal_u_cpp_getfontinfuf_getfontname(_thishandle,_as_fontname,_ai_fontnum);
			// Copies whatever the DLL wrote back into the by-ref argument; the short result is
			// passed through unchanged for the caller to interpret.
			if(_as_fontname!=null) as_fontname=(PBString)_as_fontname.ToString();
			return (PBInt)ret;
		}
		catch(System.DllNotFoundException)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundError,new object[] { "getfont.dll" });
		}
		catch(System.EntryPointNotFoundException)
		{
			// This error names the export together with its Ansi character set.
			Sybase.PowerBuilder.PBRuntimeError.Throw(RuntimeErrorCode.NotExternalFunctionError,new object[] { "u_cpp_getfontinfuf_getfontname;Ansi" });
		}
		return default(PBInt);
	}

	// The DLL's unsigned 16-bit result becomes a PBUInt, so values from 0 to 65535 pass through
	// unchanged.
	[PBFunctionAttribute("u_cpp_getfontinfuf_getfontcount",new string[]{"ulong"},PBModifier.None,PBFunctionType.Event,"getfont.dll")]
	public virtual PBUInt u_cpp_getfontinfuf_getfontcount(PBULong thishandle)
	{
		try
		{
			uint _thishandle;
			ushort ret;
			_thishandle = (uint)thishandle;
			ret=__PBExternal_u_cpp_getfontinfuf_getfontcount(_thishandle);
			return (PBUInt)ret;
		}
		catch(System.DllNotFoundException)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundError,new object[] { "getfont.dll" });
		}
		catch(System.EntryPointNotFoundException)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(RuntimeErrorCode.NotExternalFunctionError,new object[] { "u_cpp_getfontinfuf_getfontcount" });
		}
		return default(PBUInt);
	}

	[PBFunctionAttribute("u_cpp_getfontinfuf_init",new string[]{"ulong","long"},PBModifier.None,PBFunctionType.Event,"getfont.dll")]
	public virtual PBInt u_cpp_getfontinfuf_init(PBULong thishandle, PBLong al_hwnd)
	{
		try
		{
			uint _thishandle;
			int _al_hwnd;
			short ret;
			_thishandle = (uint)thishandle;
			// The window handle arrives as a signed 32-bit PowerBuilder long and is passed on as
			// int.
			_al_hwnd = (int)al_hwnd;
			ret=__PBExternal_u_cpp_getfontinfuf_init(_thishandle,_al_hwnd);
			return (PBInt)ret;
		}
		catch(System.DllNotFoundException)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundError,new object[] { "getfont.dll" });
		}
		catch(System.EntryPointNotFoundException)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(RuntimeErrorCode.NotExternalFunctionError,new object[] { "u_cpp_getfontinfuf_init" });
		}
		return default(PBInt);
	}

	[PBEventAttribute("constructor")]
	[PBEventTokenAttribute(PBEventTokens.PBXPARENTPOST)]
	public override PBLong constructor()
	{
		PBLong Returnvalue;
		PBLong al_return_code=PBLong.DefaultValue;
		// Stores the native handle used by all later uf_ calls and by the destructor event.
		ThisHandle=u_cpp_getfontinf_cpp_constructor();
		Returnvalue=new PBLong(0);
		return Returnvalue;
	}
	[PBEventTokenAttribute(PBEventTokens.Destructor)]
	[PBEventAttribute("destructor")]
	public override PBLong destructor()
	{
		PBLong Returnvalue;
		PBLong al_return_code=PBLong.DefaultValue;
		// Hands the stored handle back to the DLL; nothing clears ThisHandle afterwards, so it
		// still holds the old value.
		u_cpp_getfontinf_cpp_destructor(ThisHandle);
		Returnvalue=new PBLong(0);
		return Returnvalue;
	}

	// Each uf_ function only prepends ThisHandle, so callers never pass the handle themselves.
	[PBFunctionAttribute("uf_init",new string[]{"long"},PBModifier.None,PBFunctionType.Function,null)]
	public virtual PBInt uf_init(PBLong al_hwnd)
	{
		return u_cpp_getfontinfuf_init(ThisHandle,al_hwnd);
	}
	[PBFunctionAttribute("uf_getfontcount",new string[]{},PBModifier.None,PBFunctionType.Function,null)]
	public virtual PBUInt uf_getfontcount()
	{
		return u_cpp_getfontinfuf_getfontcount(ThisHandle);
	}
	[PBFunctionAttribute("uf_getfontname",new string[]{"ref string","integer"},PBModifier.None,PBFunctionType.Function,null)]
	public virtual PBInt uf_getfontname(ref PBString as_fontname, PBInt ai_fontnum)
	{
		return u_cpp_getfontinfuf_getfontname(ThisHandle,ref as_fontname,ai_fontnum);
	}
	#endregion


	[PBEventAttribute("create")]
	public override void create()
	{
		base.create();
		TriggerEvent(new PBString("constructor"));
	}

	[PBEventAttribute("destroy")]
	public override void destroy()
	{
		// The destructor event fires before base.destroy, so the handle is given back while this
		// object is still intact.
		TriggerEvent(new PBString("destructor"));
		base.destroy();
	}

	public c__u_cpp_getfontinf()
	{
		_init();
	}

	// An unbounded any array is unpacked into a fresh instance, returning null when
	// FromUnboundedAnyArray reports 0 or less; any other value is cast directly, which throws if
	// it is of another type.
	public static explicit operator c__u_cpp_getfontinf(PBAny v)
	{
		if(v.Value is PBUnboundedAnyArray)
		{
			PBUnboundedAnyArray arr=(PBUnboundedAnyArray)(v.Value);
			c__u_cpp_getfontinf retval=new c__u_cpp_getfontinf();
			if((retval.FromUnboundedAnyArray(arr))>0) return retval;
			else return null;
		}
		else return (c__u_cpp_getfontinf)(v.Value);
	}

}

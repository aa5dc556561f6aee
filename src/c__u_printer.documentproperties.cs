/*
 * Wraps Windows printing functions from winspool.drv, gdi32 and comdlg32 so that PowerBuilder code
 * can call them as methods of c__u_printer. Each method turns its PowerBuilder arguments into CLR
 * primitives or array or struct types and calls the matching __PBExternal_ method. Each method
 * then copies any ref argument back and returns the result as a PowerBuilder value. A missing DLL
 * or a missing entry point is not left as a CLR exception; it is raised through PBRuntimeError
 * with the DLL name or the entry point name.
 */
using System;
using Sybase.PowerBuilder;                         

public partial class c__u_printer:PBNonVisualObject {

	/// <summary>
	/// Metadata gives the PowerBuilder name, the PowerBuilder argument types in order, and the DLL;
	/// the signature below must keep the same order.
	/// </summary>
	[PBFunction("documentproperties",new string[] {@"ulong",@"ulong",@"string",@"ref blob",@"long",@"ulong"},PBModifier.Public,PBFunctionType.Local, @"winspool.drv")] 
	public virtual PBLong documentproperties(PBULong hwnd,PBULong hprinter,PBString @null,ref PBBlob devmodeoutput,PBLong null_1,PBULong fmode)
	{
		try
		{
			uint __hwnd = (uint)hwnd;
			uint __hprinter = (uint)hprinter;
			string __null = (string)@null;
			// The blob is turned into a byte array for the call; its length is whatever the caller
			// allocated beforehand.
			byte[] __devmodeoutput = (byte[])devmodeoutput;
			int __null_1 = (int)null_1;
			uint __fmode = (uint)fmode;
			int __ret = __PBExternal_documentproperties(__hwnd,__hprinter,__null,__devmodeoutput,__null_1,__fmode);
			// Assigns the array back to the ref blob, so the caller's blob reflects the array's
			// contents after the call.
			devmodeoutput = __devmodeoutput; return __ret;
		}
		catch(System.DllNotFoundException)
		{
			// Maps a missing library to the PowerBuilder CannotOpenDLL error, naming the library.
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {@"winspool.drv"});
		}
		catch(System.EntryPointNotFoundException)
		{
			// Reports the entry point as name plus character set, matching the Ansi variant this
			// wrapper binds to.
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"DocumentPropertiesA;Ansi"});
		}
		// Reached only if PBRuntimeError.Throw returns instead of throwing; the caller then gets
		// 0.
		return default(PBLong);
	}
	[PBFunction("devicecapabilities",new string[] {@"string",@"string",@"uint",@"ref blob",@"long"},PBModifier.Public,PBFunctionType.Local, @"winspool.drv")] 
	public virtual PBLong devicecapabilities(PBString device,PBString port,PBUInt fwcapability,ref PBBlob poutput,PBLong devmode)
	{
		try
		{
			string __device = (string)device;
			string __port = (string)port;
			// Narrows the PowerBuilder uint to a 16-bit ushort before the call.
			ushort __fwcapability = (ushort)fwcapability;
			byte[] __poutput = (byte[])poutput;
			int __devmode = (int)devmode;
			int __ret = __PBExternal_devicecapabilities(__device,__port,__fwcapability,__poutput,__devmode);
			poutput = __poutput; return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {@"winspool.drv"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"DeviceCapabilitiesA;Ansi"});
		}
		return default(PBLong);
	}
	/// <summary>
	/// Overload that passes a long where the other overload passes an output blob, so no buffer is
	/// written back; both report the same entry point.
	/// </summary>
	[PBFunction("devicecapabilities",new string[] {@"string",@"string",@"uint",@"long",@"long"},PBModifier.Public,PBFunctionType.Local, @"winspool.drv")] 
	public virtual PBLong devicecapabilities(PBString device,PBString port,PBUInt fwcapability,PBLong @null,PBLong devmode)
	{
		try
		{
			string __device = (string)device;
			string __port = (string)port;
			ushort __fwcapability = (ushort)fwcapability;
			int __null = (int)@null;
			int __devmode = (int)devmode;
			int __ret = __PBExternal_devicecapabilities(__device,__port,__fwcapability,__null,__devmode);
			return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {@"winspool.drv"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"DeviceCapabilitiesA;Ansi"});
		}
		return default(PBLong);
	}
	/// <summary>
	/// Driver and output are passed as numbers, not strings, so only the device name travels as
	/// text.
	/// </summary>
	[PBFunction("createdc",new string[] {@"long",@"string",@"long",@"long"},PBModifier.Public,PBFunctionType.Local, @"gdi32")] 
	public virtual PBULong createdc(PBLong driver,PBString device,PBLong output,PBLong devmode)
	{
		try
		{
			int __driver = (int)driver;
			string __device = (string)device;
			int __output = (int)output;
			int __devmode = (int)devmode;
			// The handle comes back as uint and is returned as PBULong; a failure value passes
			// through unchanged.
			uint __ret = __PBExternal_createdc(__driver,__device,__output,__devmode);
			return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {@"gdi32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"CreateDCA;Ansi"});
		}
		return default(PBULong);
	}
	[PBFunction("escape",new string[] {@"ulong",@"int",@"int",@"long",@"ref blob"},PBModifier.Public,PBFunctionType.Local, @"gdi32")] 
	public virtual PBInt escape(PBULong hdc,PBInt nescape,PBInt cbinput,PBLong indata,ref PBBlob outdata)
	{
		try
		{
			uint __hdc = (uint)hdc;
			// PBInt values are narrowed to short for the call, and the short result is widened
			// back to PBInt.
			short __nescape = (short)nescape;
			short __cbinput = (short)cbinput;
			int __indata = (int)indata;
			byte[] __outdata = (byte[])outdata;
			short __ret = __PBExternal_escape(__hdc,__nescape,__cbinput,__indata,__outdata);
			outdata = __outdata; return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {@"gdi32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			// Unlike the other methods, the entry point name here has no character-set suffix.
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"Escape"});
		}
		return default(PBInt);
	}
	[PBFunction("printdlg",new string[] {@"ref str_printdlg"},PBModifier.Public,PBFunctionType.Local, @"comdlg32")] 
	public virtual PBLong printdlg_c__u_printer_c__str_printdlg<T0>(ref T0 printdlg) where T0 : c__str_printdlg
	{
		try
		{
			// Casts through the base type, then converts to the Ansi struct layout passed by ref
			// to the native call.
			c__str_printdlg_ansi __printdlg = (c__str_printdlg_ansi)(c__str_printdlg)printdlg;
			int __ret = __PBExternal_printdlg_c__u_printer_c__str_printdlg(ref __printdlg);
			// Goes through object because C# cannot cast the base struct type directly to the
			// generic T0; the updated fields reach the caller this way.
			printdlg = (T0)(object)(c__str_printdlg)__printdlg; return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {"comdlg32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"PrintDlgA;Ansi"});
		}
		return default(PBLong);
	}
	[PBFunction("pagesetupdlg",new string[] {@"ref str_pagesetupdlg"},PBModifier.Public,PBFunctionType.Local, @"comdlg32")] 
	public virtual PBBoolean pagesetupdlg_c__u_printer_c__str_pagesetupdlg<T0>(ref T0 ll) where T0 : c__str_pagesetupdlg
	{
		try
		{
			c__str_pagesetupdlg_ansi __ll = (c__str_pagesetupdlg_ansi)(c__str_pagesetupdlg)ll;
			short __ret = __PBExternal_pagesetupdlg_c__u_printer_c__str_pagesetupdlg(ref __ll);
			// Any nonzero result becomes True, for example 1 gives True and 0 gives False; the
			// struct is copied back in both cases.
			ll = (T0)(object)(c__str_pagesetupdlg)__ll; return (__ret==0 ? PBBoolean.False :PBBoolean.True);
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {"comdlg32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"PageSetupDlgA;Ansi"});
		}
		return default(PBBoolean);
	}
}

using System;
using Sybase.PowerBuilder;                         

public partial class c__u_printer:PBNonVisualObject {

	/// <summary>
	/// Copies length bytes from a blob into a str_devmode through RtlMoveMemory in kernel32; length
	/// must not exceed the blob's size or the ANSI structure's size.
	/// </summary>
	[PBFunction("copymem",new string[] {@"ref blob",@"ref str_devmode",@"ulong"},PBModifier.Public,PBFunctionType.Local, @"kernel32")] 
	public virtual PBULong copymem_c__u_printer_c__str_devmode<T1>(ref PBBlob src,ref T1 dest,PBULong length) where T1 : c__u_printer.c__str_devmode
	{
		try
		{
			byte[] __src = (byte[])src;
			// The caller's str_devmode is converted to its ANSI form for the native call and
			// converted back afterwards, so changes made by the native side reach the caller only
			// through the reassignment below.
			c__u_printer.c__str_devmode_ansi __dest = (c__u_printer.c__str_devmode_ansi)(c__str_devmode)dest;
			uint __length = length;
			uint __ret = __PBExternal_copymem_c__u_printer_c__str_devmode(__src,ref __dest,__length);
			src = __src;
			// Both the blob and the structure are written back to the ref parameters; the
			// structure's conversion back is what exposes the copied bytes to the caller.
			dest = (T1)(object)(c__u_printer.c__str_devmode)__dest; return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {"kernel32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"RtlMoveMemory;Ansi"});
		}
		// Reached only if PBRuntimeError.Throw returns, which keeps the compiler satisfied that
		// every path yields a value.
		return default(PBULong);
	}
	/// <summary>
	/// Same copy as above, but the source is a raw address held in a ulong, such as one returned by
	/// globallock; the address must stay locked for the whole copy.
	/// </summary>
	[PBFunction("copymem",new string[] {@"ulong",@"ref str_devmode",@"ulong"},PBModifier.Public,PBFunctionType.Local, @"kernel32")] 
	public virtual PBULong copymem_c__u_printer_c__str_devmode<T1>(PBULong src,ref T1 dest,PBULong length) where T1 : c__u_printer.c__str_devmode
	{
		try
		{
			// The address travels as a 32-bit unsigned value, so the declaration assumes pointers
			// fit in 32 bits.
			uint __src = src;
			c__u_printer.c__str_devmode_ansi __dest = (c__u_printer.c__str_devmode_ansi)(c__str_devmode)dest;
			uint __length = length;
			uint __ret = __PBExternal_copymem_c__u_printer_c__str_devmode(__src,ref __dest,__length);
			dest = (T1)(object)(c__u_printer.c__str_devmode)__dest; return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {"kernel32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"RtlMoveMemory;Ansi"});
		}
		return default(PBULong);
	}
	/// <summary>
	/// Overload of DocumentPropertiesA that fills a blob with the printer's document settings; the
	/// blob has to be sized large enough before the call, since the native side writes into it
	/// directly.
	/// </summary>
	[PBFunction("documentproperties",new string[] {@"ulong",@"ulong",@"string",@"ref blob",@"long",@"ulong"},PBModifier.Public,PBFunctionType.Local, @"winspool.drv")] 
	public virtual PBLong documentproperties(PBULong hwnd,PBULong hprinter,PBString @null,ref PBBlob devmodeoutput,PBLong null_1,PBULong fmode)
	{
		try
		{
			uint __hwnd = hwnd;
			uint __hprinter = hprinter;
			string __null = (string)@null;
			byte[] __devmodeoutput = (byte[])devmodeoutput;
			int __null_1 = null_1;
			uint __fmode = fmode;
			int __ret = __PBExternal_documentproperties(__hwnd,__hprinter,__null,__devmodeoutput,__null_1,__fmode);
			// The blob is written back because the native call fills the byte array in place.
			devmodeoutput = __devmodeoutput; return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {@"winspool.drv"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"DocumentPropertiesA;Ansi"});
		}
		return default(PBLong);
	}
	/// <summary>
	/// Overload that passes the input settings as a str_devmode by reference; the fourth argument
	/// goes as a plain ulong, so passing 0 sends no output buffer.
	/// </summary>
	[PBFunction("documentproperties",new string[] {@"ulong",@"ulong",@"string",@"ulong",@"ref str_devmode",@"ulong"},PBModifier.Public,PBFunctionType.Local, @"winspool.drv")] 
	public virtual PBLong documentproperties_c__u_printer_c__str_devmode<T4>(PBULong hwnd,PBULong hprinter,PBString @null,PBULong null_1,ref T4 pdevmodeinput,PBULong fmode) where T4 : c__u_printer.c__str_devmode
	{
		try
		{
			uint __hwnd = hwnd;
			uint __hprinter = hprinter;
			string __null = (string)@null;
			uint __null_1 = null_1;
			c__u_printer.c__str_devmode_ansi __pdevmodeinput = (c__u_printer.c__str_devmode_ansi)(c__str_devmode)pdevmodeinput;
			uint __fmode = fmode;
			int __ret = __PBExternal_documentproperties_c__u_printer_c__str_devmode(__hwnd,__hprinter,__null,__null_1,ref __pdevmodeinput,__fmode);
			pdevmodeinput = (T4)(object)(c__u_printer.c__str_devmode)__pdevmodeinput; return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {@"winspool.drv"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"DocumentPropertiesA;Ansi"});
		}
		return default(PBLong);
	}
	/// <summary>
	/// Overload where the input settings arrive as a blob, such as one read earlier by the output
	/// overload above.
	/// </summary>
	[PBFunction("documentproperties",new string[] {@"ulong",@"ulong",@"string",@"ulong",@"ref blob",@"ulong"},PBModifier.Public,PBFunctionType.Local, @"winspool.drv")] 
	public virtual PBLong documentproperties(PBULong hwnd,PBULong hprinter,PBString @null,PBULong null_1,ref PBBlob pdevmodeinput,PBULong fmode)
	{
		try
		{
			uint __hwnd = hwnd;
			uint __hprinter = hprinter;
			string __null = (string)@null;
			uint __null_1 = null_1;
			byte[] __pdevmodeinput = (byte[])pdevmodeinput;
			uint __fmode = fmode;
			int __ret = __PBExternal_documentproperties(__hwnd,__hprinter,__null,__null_1,__pdevmodeinput,__fmode);
			pdevmodeinput = __pdevmodeinput; return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {@"winspool.drv"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"DocumentPropertiesA;Ansi"});
		}
		return default(PBLong);
	}
	/// <summary>
	/// Calls DeviceCapabilitiesA with a blob as output buffer; the blob's size must cover whatever
	/// the requested capability writes.
	/// </summary>
	[PBFunction("devicecapabilities",new string[] {@"string",@"string",@"uint",@"ref blob",@"long"},PBModifier.Public,PBFunctionType.Local, @"winspool.drv")] 
	public virtual PBLong devicecapabilities(PBString device,PBString port,PBUInt fwcapability,ref PBBlob poutput,PBLong devmode)
	{
		try
		{
			string __device = (string)device;
			string __port = (string)port;
			// PowerBuilder uint maps to a 16-bit ushort here, so capability codes above 65535
			// cannot be passed.
			ushort __fwcapability = fwcapability;
			byte[] __poutput = (byte[])poutput;
			int __devmode = devmode;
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
	/// Variant that sends a plain long in place of the output buffer, so passing 0 gives no buffer
	/// to write into.
	/// </summary>
	[PBFunction("devicecapabilities",new string[] {@"string",@"string",@"uint",@"long",@"long"},PBModifier.Public,PBFunctionType.Local, @"winspool.drv")] 
	public virtual PBLong devicecapabilities(PBString device,PBString port,PBUInt fwcapability,PBLong @null,PBLong devmode)
	{
		try
		{
			string __device = (string)device;
			string __port = (string)port;
			ushort __fwcapability = fwcapability;
			int __null = @null;
			int __devmode = devmode;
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
	/// Opens a device context through CreateDCA; driver, output and devmode are passed as raw
	/// longs, so 0 in each sends no value. A non-zero handle returned here should be released with
	/// deletedc.
	/// </summary>
	[PBFunction("createdc",new string[] {@"long",@"string",@"long",@"long"},PBModifier.Public,PBFunctionType.Local, @"gdi32")] 
	public virtual PBULong createdc(PBLong driver,PBString device,PBLong output,PBLong devmode)
	{
		try
		{
			int __driver = driver;
			string __device = (string)device;
			int __output = output;
			int __devmode = devmode;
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
	[PBFunction("deletedc",new string[] {@"ulong"},PBModifier.Public,PBFunctionType.Local, @"gdi32")] 
	public virtual PBBoolean deletedc(PBULong hdc)
	{
		try
		{
			uint __hdc = hdc;
			// The native result arrives as a short and any non-zero value is reported as true.
			short __ret = __PBExternal_deletedc(__hdc);
			return (__ret==0 ? PBBoolean.False :PBBoolean.True);
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {@"gdi32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"DeleteDC"});
		}
		return default(PBBoolean);
	}
	/// <summary>
	/// Sends a printer escape through Escape; nescape and cbinput are narrowed to 16-bit shorts,
	/// and indata is a raw address, not a buffer.
	/// </summary>
	[PBFunction("escape",new string[] {@"ulong",@"int",@"int",@"long",@"ref blob"},PBModifier.Public,PBFunctionType.Local, @"gdi32")] 
	public virtual PBInt escape(PBULong hdc,PBInt nescape,PBInt cbinput,PBLong indata,ref PBBlob outdata)
	{
		try
		{
			uint __hdc = hdc;
			short __nescape = nescape;
			short __cbinput = cbinput;
			int __indata = indata;
			byte[] __outdata = (byte[])outdata;
			short __ret = __PBExternal_escape(__hdc,__nescape,__cbinput,__indata,__outdata);
			// outdata has to be preallocated to the size the escape writes, since the native call
			// fills the array in place.
			outdata = __outdata; return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {@"gdi32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"Escape"});
		}
		return default(PBInt);
	}
	/// <summary>
	/// Allocates a global memory block through GlobalAlloc; uflags is narrowed to 16 bits. The
	/// returned handle is released with globalfree.
	/// </summary>
	[PBFunction("globalalloc",new string[] {@"uint",@"ulong"},PBModifier.Public,PBFunctionType.Local, @"kernel32")] 
	public virtual PBULong globalalloc(PBUInt uflags,PBULong dwbytes)
	{
		try
		{
			ushort __uflags = uflags;
			uint __dwbytes = dwbytes;
			uint __ret = __PBExternal_globalalloc(__uflags,__dwbytes);
			return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {"kernel32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"GlobalAlloc"});
		}
		return default(PBULong);
	}
	/// <summary>
	/// Frees a handle from globalalloc; the native return value is passed through unchanged.
	/// </summary>
	[PBFunction("globalfree",new string[] {@"ulong"},PBModifier.Public,PBFunctionType.Local, @"kernel32")] 
	public virtual PBULong globalfree(PBULong hmem)
	{
		try
		{
			uint __hmem = hmem;
			uint __ret = __PBExternal_globalfree(__hmem);
			return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {"kernel32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"GlobalFree"});
		}
		return default(PBULong);
	}
	/// <summary>
	/// Returns the address of a global block as a 32-bit value; each call should be matched by
	/// globalunlock before globalfree.
	/// </summary>
	[PBFunction("globallock",new string[] {@"ulong"},PBModifier.Public,PBFunctionType.Local, @"kernel32")] 
	public virtual PBULong globallock(PBULong hmem)
	{
		try
		{
			uint __hmem = hmem;
			uint __ret = __PBExternal_globallock(__hmem);
			return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {"kernel32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"GlobalLock"});
		}
		return default(PBULong);
	}
	[PBFunction("globalunlock",new string[] {@"ulong"},PBModifier.Public,PBFunctionType.Local, @"kernel32")] 
	public virtual PBBoolean globalunlock(PBULong hmem)
	{
		try
		{
			uint __hmem = hmem;
			short __ret = __PBExternal_globalunlock(__hmem);
			return (__ret==0 ? PBBoolean.False :PBBoolean.True);
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {"kernel32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"GlobalUnlock"});
		}
		return default(PBBoolean);
	}
	/// <summary>
	/// Reports the size in bytes of a global block, useful for sizing the length argument to the
	/// copymem overloads.
	/// </summary>
	[PBFunction("globalsize",new string[] {@"ulong"},PBModifier.Public,PBFunctionType.Local, @"kernel32")] 
	public virtual PBULong globalsize(PBULong hem)
	{
		try
		{
			uint __hem = hem;
			uint __ret = __PBExternal_globalsize(__hem);
			return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {"kernel32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"GlobalSize"});
		}
		return default(PBULong);
	}
	/// <summary>
	/// Shows the print dialog through PrintDlgA; the structure is converted to its ANSI form and
	/// back so the caller sees the handles and flags the dialog filled in.
	/// </summary>
	[PBFunction("printdlg",new string[] {@"ref str_printdlg"},PBModifier.Public,PBFunctionType.Local, @"comdlg32")] 
	public virtual PBLong printdlg_c__u_printer_c__str_printdlg<T0>(ref T0 printdlg) where T0 : c__u_printer.c__str_printdlg
	{
		try
		{
			c__u_printer.c__str_printdlg_ansi __printdlg = (c__u_printer.c__str_printdlg_ansi)(c__str_printdlg)printdlg;
			int __ret = __PBExternal_printdlg_c__u_printer_c__str_printdlg(ref __printdlg);
			printdlg = (T0)(object)(c__u_printer.c__str_printdlg)__printdlg; return __ret;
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
	/// <summary>
	/// Copies length bytes from an address, such as a locked devnames block, into a str_devnames
	/// structure.
	/// </summary>
	[PBFunction("copymem",new string[] {@"ref str_devnames",@"ulong",@"ulong"},PBModifier.Public,PBFunctionType.Local, @"kernel32")] 
	public virtual PBULong copymem_c__u_printer_c__str_devnames<T0>(ref T0 dest,PBULong src,PBULong length) where T0 : c__u_printer.c__str_devnames
	{
		try
		{
			c__u_printer.c__str_devnames_ansi __dest = (c__u_printer.c__str_devnames_ansi)(c__str_devnames)dest;
			uint __src = src;
			uint __length = length;
			uint __ret = __PBExternal_copymem_c__u_printer_c__str_devnames(ref __dest,__src,__length);
			dest = (T0)(object)(c__u_printer.c__str_devnames)__dest; return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {"kernel32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"RtlMoveMemory;Ansi"});
		}
		return default(PBULong);
	}
	/// <summary>
	/// Copies length bytes from an address into a blob; the blob must already be at least length
	/// bytes long. This overload names RtlMoveMemory without the Ansi suffix in its error text.
	/// </summary>
	[PBFunction("copymem",new string[] {@"ref blob",@"ulong",@"ulong"},PBModifier.Public,PBFunctionType.Local, @"kernel32")] 
	public virtual PBULong copymem(ref PBBlob dest,PBULong src,PBULong length)
	{
		try
		{
			byte[] __dest = (byte[])dest;
			uint __src = src;
			uint __length = length;
			uint __ret = __PBExternal_copymem(__dest,__src,__length);
			dest = __dest; return __ret;
		}
		catch(System.DllNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.CannotOpenDLL,new object[] {"kernel32"});
		}
		catch(System.EntryPointNotFoundException)
		{
			PBRuntimeError.Throw(RuntimeErrorCode.NoDLLEntryPoint,new object[] {"RtlMoveMemory"});
		}
		return default(PBULong);
	}
	/// <summary>
	/// Shows the page setup dialog through PageSetupDlgA; a non-zero native result is returned as
	/// true, and the structure is copied back either way.
	/// </summary>
	[PBFunction("pagesetupdlg",new string[] {@"ref str_pagesetupdlg"},PBModifier.Public,PBFunctionType.Local, @"comdlg32")] 
	public virtual PBBoolean pagesetupdlg_c__u_printer_c__str_pagesetupdlg<T0>(ref T0 ll) where T0 : c__u_printer.c__str_pagesetupdlg
	{
		try
		{
			c__u_printer.c__str_pagesetupdlg_ansi __ll = (c__u_printer.c__str_pagesetupdlg_ansi)(c__str_pagesetupdlg)ll;
			short __ret = __PBExternal_pagesetupdlg_c__u_printer_c__str_pagesetupdlg(ref __ll);
			ll = (T0)(object)(c__u_printer.c__str_pagesetupdlg)__ll; return (__ret==0 ? PBBoolean.False :PBBoolean.True);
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

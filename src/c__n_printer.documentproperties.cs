/*
 * Wraps Windows API functions for printing, device contexts, global memory and the print and page
 * setup dialogs so that PowerBuilder code can call them as methods of c__n_printer. Each wrapper
 * converts its PowerBuilder arguments to native integers, strings, byte arrays or ANSI struct
 * layouts and makes the native call. It then writes any ref argument back from the native copy and
 * converts the result to a PowerBuilder type. A missing DLL or entry point becomes a PowerBuilder
 * runtime error that names the DLL or the entry point. The wrappers share no state, so any order
 * of calls, such as locking a global handle before copying from its address, is up to the caller.
 */
#pragma warning disable 109
using System;
using Sybase.PowerBuilder;

public partial class c__n_printer : PBNonVisualObject {

	/// <summary>
	/// Copies length bytes from the blob into a devmode structure through RtlMoveMemory. The
	/// attribute's string array gives the PowerBuilder signature, and its "ref" markers match the
	/// C# ref parameters.
	/// </summary>
	[PBFunction("copymem", new string[] {"ref blob", "ref str_devmode", "ulong"}, PBModifier.Public, PBFunctionType.External, "kernel32")]
	public virtual PBULong copymem_c__n_printer_c__str_devmode<T1>(ref PBBlob src, ref T1 dest, PBULong length)
		where T1: c__str_devmode {
		try {
			// The blob becomes a byte array for the native call and is written back afterwards,
			// because src is also passed by reference.
			byte[] __i0 = (byte[])src;
			// The caller's devmode is converted to its ANSI layout, since the entry point is bound
			// as ANSI and the native side sees only that layout.
			c__str_devmode_ansi __i1 = (c__str_devmode_ansi) dest;
			uint __i2 = (uint)length;
			uint __result__ = __PBExternal_copymem_c__n_printer_c__str_devmode(__i0, ref __i1, __i2);
			src = __i0;
			// Converting back to T1 lets whatever the native copy wrote into the ANSI struct reach
			// the caller's ref argument.
			dest = (T1) __i1;
			return (PBULong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			// The error arguments carry only the DLL name, and the entry point errors below carry
			// the entry name with its charset, such as "RtlMoveMemory;Ansi".
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "kernel32" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "RtlMoveMemory;Ansi" });
		}
		// Reached only if the Throw call returns; it gives the method a value on every path.
		return default(PBULong);
	}

	/// <summary>
	/// Copies from a raw address held in a ulong into a devmode structure. Because src is a plain
	/// value, nothing is written back to it.
	/// </summary>
	[PBFunction("copymem", new string[] {"ulong", "ref str_devmode", "ulong"}, PBModifier.Public, PBFunctionType.External, "kernel32")]
	public virtual PBULong copymem_c__n_printer_c__str_devmode<T1>(PBULong src, ref T1 dest, PBULong length)
		where T1: c__str_devmode {
		try {
			uint __i0 = (uint)src;
			c__str_devmode_ansi __i1 = (c__str_devmode_ansi) dest;
			uint __i2 = (uint)length;
			uint __result__ = __PBExternal_copymem_c__n_printer_c__str_devmode(__i0, ref __i1, __i2);
			dest = (T1) __i1;
			return (PBULong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "kernel32" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "RtlMoveMemory;Ansi" });
		}
		return default(PBULong);
	}

	/// <summary>
	/// Calls DocumentPropertiesA with the output DEVMODE buffer as a blob and the input pointer
	/// passed as a signed long. Callers pick this overload, or one of the two below, by the
	/// PowerBuilder types of the fourth and fifth arguments.
	/// </summary>
	[PBFunction("documentproperties", new string[] {"ulong", "ulong", "string", "ref blob", "long", "ulong"}, PBModifier.Public, PBFunctionType.External, "winspool.drv")]
	public virtual PBLong documentproperties(PBULong hwnd, PBULong hprinter, PBString @null, ref PBBlob devmodeoutput, PBLong null_1, PBULong fmode) {
		try {
			uint __i0 = (uint)hwnd;
			uint __i1 = (uint)hprinter;
			// The string named @null is passed through as is, and nothing here checks it or
			// replaces it.
			string __i2 = @null;
			byte[] __i3 = (byte[])devmodeoutput;
			int __i4 = (int)null_1;
			uint __i5 = (uint)fmode;
			int __result__ = __PBExternal_documentproperties(__i0, __i1, __i2, __i3, __i4, __i5);
			// The native call may fill the byte array, so the blob is rebuilt from it to return
			// the output to the caller.
			devmodeoutput = __i3;
			return (PBLong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "winspool.drv" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "DocumentPropertiesA;Ansi" });
		}
		return default(PBLong);
	}

	/// <summary>
	/// Variant in which the input DEVMODE is a typed structure passed by reference and the output
	/// pointer is a ulong. The structure is converted to and from its ANSI layout around the call.
	/// </summary>
	[PBFunction("documentproperties", new string[] {"ulong", "ulong", "string", "ulong", "ref str_devmode", "ulong"}, PBModifier.Public, PBFunctionType.External, "winspool.drv")]
	public virtual PBLong documentproperties_c__n_printer_c__str_devmode<T4>(PBULong hwnd, PBULong hprinter, PBString @null, PBULong null_1, ref T4 pdevmodeinput, PBULong fmode)
		where T4: c__str_devmode {
		try {
			uint __i0 = (uint)hwnd;
			uint __i1 = (uint)hprinter;
			string __i2 = @null;
			uint __i3 = (uint)null_1;
			c__str_devmode_ansi __i4 = (c__str_devmode_ansi) pdevmodeinput;
			uint __i5 = (uint)fmode;
			int __result__ = __PBExternal_documentproperties_c__n_printer_c__str_devmode(__i0, __i1, __i2, __i3, ref __i4, __i5);
			pdevmodeinput = (T4) __i4;
			return (PBLong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "winspool.drv" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "DocumentPropertiesA;Ansi" });
		}
		return default(PBLong);
	}

	/// <summary>
	/// Variant in which the input DEVMODE is a blob passed by reference and the output pointer is a
	/// ulong. It uses the same native name as the first overload, and the argument types decide
	/// which native signature is bound.
	/// </summary>
	[PBFunction("documentproperties", new string[] {"ulong", "ulong", "string", "ulong", "ref blob", "ulong"}, PBModifier.Public, PBFunctionType.External, "winspool.drv")]
	public virtual PBLong documentproperties(PBULong hwnd, PBULong hprinter, PBString @null, PBULong null_1, ref PBBlob pdevmodeinput, PBULong fmode) {
		try {
			uint __i0 = (uint)hwnd;
			uint __i1 = (uint)hprinter;
			string __i2 = @null;
			uint __i3 = (uint)null_1;
			byte[] __i4 = (byte[])pdevmodeinput;
			uint __i5 = (uint)fmode;
			int __result__ = __PBExternal_documentproperties(__i0, __i1, __i2, __i3, __i4, __i5);
			pdevmodeinput = __i4;
			return (PBLong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "winspool.drv" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "DocumentPropertiesA;Ansi" });
		}
		return default(PBLong);
	}

	/// <summary>
	/// Calls DeviceCapabilitiesA and returns the capability results in the blob. The returned count
	/// or size comes back as a PowerBuilder long.
	/// </summary>
	[PBFunction("devicecapabilities", new string[] {"string", "string", "uint", "ref blob", "long"}, PBModifier.Public, PBFunctionType.External, "winspool.drv")]
	public virtual PBLong devicecapabilities(PBString device, PBString port, PBUInt fwcapability, ref PBBlob poutput, PBLong devmode) {
		try {
			string __i0 = device;
			string __i1 = port;
			// PBUInt narrows to ushort, matching the 16-bit capability code the native signature
			// takes.
			ushort __i2 = (ushort)fwcapability;
			byte[] __i3 = (byte[])poutput;
			int __i4 = (int)devmode;
			int __result__ = __PBExternal_devicecapabilities(__i0, __i1, __i2, __i3, __i4);
			// The blob is refreshed from the byte array so that data filled in by the native call
			// reaches the caller.
			poutput = __i3;
			return (PBLong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "winspool.drv" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "DeviceCapabilitiesA;Ansi" });
		}
		return default(PBLong);
	}

	/// <summary>
	/// Same call with the output buffer given as a long, and no argument is written back. This
	/// overload passes a numeric value instead of a blob.
	/// </summary>
	[PBFunction("devicecapabilities", new string[] {"string", "string", "uint", "long", "long"}, PBModifier.Public, PBFunctionType.External, "winspool.drv")]
	public virtual PBLong devicecapabilities(PBString device, PBString port, PBUInt fwcapability, PBLong @null, PBLong devmode) {
		try {
			string __i0 = device;
			string __i1 = port;
			ushort __i2 = (ushort)fwcapability;
			int __i3 = (int)@null;
			int __i4 = (int)devmode;
			int __result__ = __PBExternal_devicecapabilities(__i0, __i1, __i2, __i3, __i4);
			return (PBLong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "winspool.drv" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "DeviceCapabilitiesA;Ansi" });
		}
		return default(PBLong);
	}

	/// <summary>
	/// Calls CreateDCA with the driver, output and devmode arguments as plain longs, so they act as
	/// numbers or pointers, not strings. The device context handle is returned as a ulong.
	/// </summary>
	[PBFunction("createdc", new string[] {"long", "string", "long", "long"}, PBModifier.Public, PBFunctionType.External, "gdi32")]
	public virtual PBULong createdc(PBLong driver, PBString device, PBLong output, PBLong devmode) {
		try {
			int __i0 = (int)driver;
			string __i1 = device;
			int __i2 = (int)output;
			int __i3 = (int)devmode;
			uint __result__ = __PBExternal_createdc(__i0, __i1, __i2, __i3);
			return (PBULong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "gdi32" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "CreateDCA;Ansi" });
		}
		return default(PBULong);
	}

	/// <summary>
	/// Calls DeleteDC on a handle, such as one returned by createdc.
	/// </summary>
	[PBFunction("deletedc", new string[] {"ulong"}, PBModifier.Public, PBFunctionType.External, "gdi32")]
	public virtual PBBoolean deletedc(PBULong hdc) {
		try {
			uint __i0 = (uint)hdc;
			short __result__ = __PBExternal_deletedc(__i0);
			// Any non-zero native result maps to True and only 0 maps to False; for example 1
			// gives True and -1 also gives True.
			return __result__ == 0 ? PBBoolean.False : PBBoolean.True;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "gdi32" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "DeleteDC" });
		}
		return default(PBBoolean);
	}

	/// <summary>
	/// Calls the GDI Escape function with a long input value and a blob for output. The blob is
	/// written back after the call, and the short result becomes a PBInt.
	/// </summary>
	[PBFunction("escape", new string[] {"ulong", "int", "int", "long", "ref blob"}, PBModifier.Public, PBFunctionType.External, "gdi32")]
	public virtual PBInt escape(PBULong hdc, PBInt nescape, PBInt cbinput, PBLong indata, ref PBBlob outdata) {
		try {
			uint __i0 = (uint)hdc;
			// The escape code and the input byte count are both narrowed to short to match the
			// 16-bit native parameters.
			short __i1 = (short)nescape;
			short __i2 = (short)cbinput;
			int __i3 = (int)indata;
			byte[] __i4 = (byte[])outdata;
			short __result__ = __PBExternal_escape(__i0, __i1, __i2, __i3, __i4);
			outdata = __i4;
			return (PBInt) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "gdi32" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "Escape" });
		}
		return default(PBInt);
	}

	/// <summary>
	/// Calls GlobalAlloc and returns the memory handle as a ulong, with the flags narrowed to 16
	/// bits.
	/// </summary>
	[PBFunction("globalalloc", new string[] {"uint", "ulong"}, PBModifier.Public, PBFunctionType.External, "kernel32")]
	public virtual PBULong globalalloc(PBUInt uflags, PBULong dwbytes) {
		try {
			ushort __i0 = (ushort)uflags;
			uint __i1 = (uint)dwbytes;
			uint __result__ = __PBExternal_globalalloc(__i0, __i1);
			return (PBULong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "kernel32" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "GlobalAlloc" });
		}
		return default(PBULong);
	}

	/// <summary>
	/// Calls GlobalFree on a handle and returns the native result unchanged as a ulong.
	/// </summary>
	[PBFunction("globalfree", new string[] {"ulong"}, PBModifier.Public, PBFunctionType.External, "kernel32")]
	public virtual PBULong globalfree(PBULong hmem) {
		try {
			uint __i0 = (uint)hmem;
			uint __result__ = __PBExternal_globalfree(__i0);
			return (PBULong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "kernel32" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "GlobalFree" });
		}
		return default(PBULong);
	}

	/// <summary>
	/// Calls GlobalLock and returns the address as a ulong. That value can be passed as src to the
	/// copymem overloads that take a ulong address.
	/// </summary>
	[PBFunction("globallock", new string[] {"ulong"}, PBModifier.Public, PBFunctionType.External, "kernel32")]
	public virtual PBULong globallock(PBULong hmem) {
		try {
			uint __i0 = (uint)hmem;
			uint __result__ = __PBExternal_globallock(__i0);
			return (PBULong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "kernel32" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "GlobalLock" });
		}
		return default(PBULong);
	}

	/// <summary>
	/// Calls GlobalUnlock and reduces its result to a boolean.
	/// </summary>
	[PBFunction("globalunlock", new string[] {"ulong"}, PBModifier.Public, PBFunctionType.External, "kernel32")]
	public virtual PBBoolean globalunlock(PBULong hmem) {
		try {
			uint __i0 = (uint)hmem;
			short __result__ = __PBExternal_globalunlock(__i0);
			// The same rule as deletedc applies here: only 0 maps to False and any other value
			// maps to True.
			return __result__ == 0 ? PBBoolean.False : PBBoolean.True;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "kernel32" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "GlobalUnlock" });
		}
		return default(PBBoolean);
	}

	/// <summary>
	/// Calls GlobalSize and returns the size of the block behind the handle in hem.
	/// </summary>
	[PBFunction("globalsize", new string[] {"ulong"}, PBModifier.Public, PBFunctionType.External, "kernel32")]
	public virtual PBULong globalsize(PBULong hem) {
		try {
			uint __i0 = (uint)hem;
			uint __result__ = __PBExternal_globalsize(__i0);
			return (PBULong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "kernel32" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "GlobalSize" });
		}
		return default(PBULong);
	}

	/// <summary>
	/// Shows the print dialog through PrintDlgA. The structure is converted to its ANSI layout
	/// before the call and back afterwards, so values set in the dialog reach the caller.
	/// </summary>
	[PBFunction("printdlg", new string[] {"ref str_printdlg"}, PBModifier.Public, PBFunctionType.External, "comdlg32")]
	public virtual PBLong printdlg_c__n_printer_c__str_printdlg<T0>(ref T0 printdlg)
		where T0: c__str_printdlg {
		try {
			// The conversion here and the conversion back to T0 are the only points where the
			// typed structure and its native ANSI layout are exchanged.
			c__str_printdlg_ansi __i0 = (c__str_printdlg_ansi) printdlg;
			int __result__ = __PBExternal_printdlg_c__n_printer_c__str_printdlg(ref __i0);
			printdlg = (T0) __i0;
			return (PBLong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "comdlg32" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "PrintDlgA;Ansi" });
		}
		return default(PBLong);
	}

	/// <summary>
	/// Copies length bytes from a raw address into a devnames structure. The ANSI conversion on
	/// both sides of the call carries the copied fields back through dest.
	/// </summary>
	[PBFunction("copymem", new string[] {"ref str_devnames", "ulong", "ulong"}, PBModifier.Public, PBFunctionType.External, "kernel32")]
	public virtual PBULong copymem_c__n_printer_c__str_devnames<T0>(ref T0 dest, PBULong src, PBULong length)
		where T0: c__str_devnames {
		try {
			c__str_devnames_ansi __i0 = (c__str_devnames_ansi) dest;
			uint __i1 = (uint)src;
			uint __i2 = (uint)length;
			uint __result__ = __PBExternal_copymem_c__n_printer_c__str_devnames(ref __i0, __i1, __i2);
			dest = (T0) __i0;
			return (PBULong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "kernel32" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "RtlMoveMemory;Ansi" });
		}
		return default(PBULong);
	}

	/// <summary>
	/// Copies length bytes from a raw address into a blob, and the blob is rebuilt from the filled
	/// byte array.
	/// </summary>
	[PBFunction("copymem", new string[] {"ref blob", "ulong", "ulong"}, PBModifier.Public, PBFunctionType.External, "kernel32")]
	public virtual PBULong copymem(ref PBBlob dest, PBULong src, PBULong length) {
		try {
			byte[] __i0 = (byte[])dest;
			uint __i1 = (uint)src;
			uint __i2 = (uint)length;
			uint __result__ = __PBExternal_copymem(__i0, __i1, __i2);
			dest = __i0;
			return (PBULong) __result__;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "kernel32" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			// This error gives the entry name without the ";Ansi" suffix, unlike the struct-based
			// copymem overloads.
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "RtlMoveMemory" });
		}
		return default(PBULong);
	}

	/// <summary>
	/// Shows the page setup dialog through PageSetupDlgA, exchanging the structure in ll through
	/// its ANSI layout.
	/// </summary>
	[PBFunction("pagesetupdlg", new string[] {"ref str_pagesetupdlg"}, PBModifier.Public, PBFunctionType.External, "comdlg32")]
	public virtual PBBoolean pagesetupdlg_c__n_printer_c__str_pagesetupdlg<T0>(ref T0 ll)
		where T0: c__str_pagesetupdlg {
		try {
			c__str_pagesetupdlg_ansi __i0 = (c__str_pagesetupdlg_ansi) ll;
			short __result__ = __PBExternal_pagesetupdlg_c__n_printer_c__str_pagesetupdlg(ref __i0);
			ll = (T0) __i0;
			// The structure is copied back before the result is reduced to a boolean, so ll holds
			// the native values whatever the outcome.
			return __result__ == 0 ? PBBoolean.False : PBBoolean.True;
		} catch ( DllNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.DllNotFoundException, new Object[] { "comdlg32" });
		} catch ( EntryPointNotFoundException __exception__ ) {
			PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFoundException, new Object[] { "PageSetupDlgA;Ansi" });
		}
		return default(PBBoolean);
	}

}

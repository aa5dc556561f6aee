/*
 * Exposes Windows printer, GDI, global-memory and common-dialog functions to PowerBuilder code as
 * one auto-instantiated non-visual object. Extern declarations bind the native entry points, and
 * each virtual wrapper does the same steps in order: it unboxes PowerBuilder values into native
 * types, makes the call, writes by-reference results back, and turns the native result into a
 * PBBoolean or PBULong. Structures cross the boundary through their ANSI layout types, and blobs
 * cross as byte arrays that the marshaler copies in and out. Handle-based calls need a handle from
 * openprinter, which closeprinter releases. A missing library or entry point becomes a
 * PowerBuilder runtime error that names it.
 */
using Sybase.PowerBuilder;

[Sybase.PowerBuilder.PBAutoInstantiateAttribute()]
[Sybase.PowerBuilder.PBGroupAttribute("n_printer", Sybase.PowerBuilder.PBGroupType.NonVisual, "d:\\fprint\\public.pbl", null)]
public partial class c__n_printer : Sybase.PowerBuilder.PBNonVisualObject {
    /// <summary>
    /// EnumPrintersA fills buffer with records of the requested level and stores the record count
    /// in returned. When cbbuf is too small, the call fails and reports the required byte count in
    /// cbneeded.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("winspool.drv", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "EnumPrintersA")]
    public static extern short __PBExternal_enumprinters(uint flags, string name, uint level, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] buffer, uint cbbuf, ref uint cbneeded, ref uint returned);

    /// <summary>
    /// RtlMoveMemory copies length bytes from its second argument into its first, so here blob
    /// bytes land in the ANSI printer-info-1 layout. length must not exceed the size of that layout
    /// or of the array.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__n_printer_c__str_printer_info_1(ref c__str_printer_info_1_ansi dest, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] source, uint length);

    /// <summary>
    /// This is the same copy as the one above, but the target is the ANSI printer-info-2 layout.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__n_printer_c__str_printer_info_2(ref c__str_printer_info_2_ansi dest, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] source, uint length);

    /// <summary>
    /// The byte array is the first argument, so RtlMoveMemory treats it as the destination and
    /// writes the structure's bytes into it. The parameter names source and dest do not match that
    /// direction.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__n_printer_c__str_printer_info_2([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] source, ref c__str_printer_info_2_ansi dest, uint length);

    /// <summary>
    /// OpenPrinterA takes the defaults pointer as a 32-bit integer, so passing 0 opens the printer
    /// with no defaults structure. On success, hprinter receives the handle that the other printer
    /// calls take.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("winspool.drv", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "OpenPrinterA")]
    public static extern short __PBExternal_openprinter(string printername, ref uint hprinter, uint @null);

    /// <summary>
    /// This OpenPrinterA overload passes a defaults structure by reference in its ANSI layout
    /// instead of an integer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("winspool.drv", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "OpenPrinterA")]
    public static extern short __PBExternal_openprinter_c__n_printer_c__str_printer_defaults(string printername, ref uint hprinter, ref c__str_printer_defaults_ansi @null);

    /// <summary>
    /// Releases a printer handle obtained from OpenPrinterA. Handles are 32-bit unsigned values
    /// throughout this class.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("winspool.drv", CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "ClosePrinter")]
    public static extern short __PBExternal_closeprinter(uint hprinter);

    /// <summary>
    /// GetPrinterA writes a record for the given level into printer. As with enumeration, a cbbuf
    /// that is too small makes the call fail and sets cbneeded to the size required.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("winspool.drv", CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "GetPrinterA")]
    public static extern short __PBExternal_getprinter(uint hprinter, uint level, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] printer, uint cbbuf, ref uint cbneeded);

    /// <summary>
    /// SetPrinterA takes the record for the given level from the byte array, together with a
    /// command value, on an open handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("winspool.drv", CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "SetPrinterA")]
    public static extern short __PBExternal_setprinter(uint hprinter, uint level, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] printer, uint command);

    /// <summary>
    /// Shows the property sheet of an open printer, with hwnd as the owner window.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("winspool.drv", CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "PrinterProperties")]
    public static extern short __PBExternal_printerproperties(uint hwnd, uint hprinter);

    /// <summary>
    /// Copies a DEVMODE image from a byte array into the ANSI devmode layout.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__n_printer_c__str_devmode(ref c__str_devmode_ansi dest, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] src, uint length);

    /// <summary>
    /// This overload takes the source as a raw address, such as one returned by GlobalLock, and
    /// reads length bytes from that address into the structure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__n_printer_c__str_devmode(ref c__str_devmode_ansi dest, uint src, uint length);

    /// <summary>
    /// The byte array comes first, so the devmode structure's bytes are copied out into the array.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__n_printer_c__str_devmode([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] src, ref c__str_devmode_ansi dest, uint length);

    /// <summary>
    /// The address comes first, so the structure's bytes are written to that memory. The address
    /// must point to at least length writable bytes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__n_printer_c__str_devmode(uint src, ref c__str_devmode_ansi dest, uint length);

    /// <summary>
    /// DocumentPropertiesA writes the resulting DEVMODE into a byte array, and the input devmode
    /// pointer is passed as an integer, so 0 means none. When fmode is 0, the native call returns
    /// the required DEVMODE size instead of writing anything.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("winspool.drv", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "DocumentPropertiesA")]
    public static extern int __PBExternal_documentproperties(uint hwnd, uint hprinter, string @null, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] devmodeoutput, int null_1, uint fmode);

    /// <summary>
    /// In this overload the output pointer is an integer and the input DEVMODE is the ANSI
    /// structure, passed by reference.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("winspool.drv", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "DocumentPropertiesA")]
    public static extern int __PBExternal_documentproperties_c__n_printer_c__str_devmode(uint hwnd, uint hprinter, string @null, uint null_1, ref c__str_devmode_ansi pdevmodeinput, uint fmode);

    /// <summary>
    /// In this overload the output pointer is an integer and the input DEVMODE is supplied as raw
    /// bytes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("winspool.drv", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "DocumentPropertiesA")]
    public static extern int __PBExternal_documentproperties(uint hwnd, uint hprinter, string @null, uint null_1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] pdevmodeinput, uint fmode);

    /// <summary>
    /// DeviceCapabilitiesA fills poutput with the array that fwcapability selects. devmode is
    /// passed as an address, so 0 asks for the driver's defaults.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("winspool.drv", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "DeviceCapabilitiesA")]
    public static extern int __PBExternal_devicecapabilities(string device, string port, ushort fwcapability, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] poutput, int devmode);

    /// <summary>
    /// This overload passes the output buffer as an integer. With 0, the call returns only the
    /// entry count, which can size the buffer for the byte-array overload above.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("winspool.drv", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "DeviceCapabilitiesA")]
    public static extern int __PBExternal_devicecapabilities(string device, string port, ushort fwcapability, int @null, int devmode);

    /// <summary>
    /// CreateDCA takes driver, output and devmode as integers so each can be 0; only the device
    /// name is a string.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "CreateDCA")]
    public static extern uint __PBExternal_createdc(int driver, string device, int output, int devmode);

    /// <summary>
    /// Deletes a device context that CreateDCA created.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32", CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "DeleteDC")]
    public static extern short __PBExternal_deletedc(uint hdc);

    /// <summary>
    /// Sends GDI escape code nescape to a device context. The input data is given by address with
    /// cbinput bytes, and the result arrives in outdata.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32", CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "Escape")]
    public static extern short __PBExternal_escape(uint hdc, short nescape, short cbinput, int indata, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] outdata);

    /// <summary>
    /// Allocates global memory with the given flags and returns a handle, or 0 on failure.
    /// GlobalLock then turns that handle into an address for the address-based copy overloads.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "GlobalAlloc")]
    public static extern uint __PBExternal_globalalloc(ushort uflags, uint dwbytes);

    /// <summary>
    /// Frees a global memory handle. It returns 0 on success and the handle itself on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "GlobalFree")]
    public static extern uint __PBExternal_globalfree(uint hmem);

    /// <summary>
    /// Returns the address of a global memory block and increments the block's lock count. It
    /// returns 0 on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "GlobalLock")]
    public static extern uint __PBExternal_globallock(uint hmem);

    /// <summary>
    /// Decrements the lock count of a block that GlobalLock locked.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "GlobalUnlock")]
    public static extern short __PBExternal_globalunlock(uint hmem);

    /// <summary>
    /// Returns the size of a global memory block in bytes. The size can be larger than the amount
    /// requested.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "GlobalSize")]
    public static extern uint __PBExternal_globalsize(uint hem);

    /// <summary>
    /// PrintDlgA shows the print dialog from a structure in ANSI layout and writes the user's
    /// choices back into it. The structure's DEVMODE and DEVNAMES handles are then readable through
    /// globallock and the copy overloads.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("comdlg32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "PrintDlgA")]
    public static extern int __PBExternal_printdlg_c__n_printer_c__str_printdlg(ref c__str_printdlg_ansi printdlg);

    /// <summary>
    /// Reads a DEVNAMES header from an address into its ANSI structure. The header holds offsets to
    /// name strings stored after it in the same block.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__n_printer_c__str_devnames(ref c__str_devnames_ansi dest, uint src, uint length);

    /// <summary>
    /// Copies length bytes from an address into a byte array, which suits variable-length data that
    /// a fixed structure cannot hold.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Unicode, EntryPoint = "RtlMoveMemory")]
    public static extern uint __PBExternal_copymem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] dest, uint src, uint length);

    /// <summary>
    /// PageSetupDlgA runs the page-setup dialog on an ANSI structure passed by reference, and the
    /// dialog updates that structure in place.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("comdlg32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "PageSetupDlgA")]
    public static extern short __PBExternal_pagesetupdlg_c__n_printer_c__str_pagesetupdlg(ref c__str_pagesetupdlg_ansi ll);

    // ***** Windows API Functions and Methods *****

    [PBFunctionAttribute("enumprinters", new string[] {"ulong", "string", "ulong", "ref blob", "ulong", "ref ulong", "ref ulong"}, Sybase.PowerBuilder.PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBBoolean enumprinters(PBULong flags, PBString name, PBULong level, ref PBBlob buffer, PBULong cbbuf, ref PBULong cbneeded, ref PBULong returned) {
        // Each argument is unboxed, and buffer becomes a byte array that the native call fills.
        // cbneeded and returned travel by reference so the callee can set them. Example: a call
        // with an empty blob and cbbuf 0 returns False with cbneeded set, and a second call with a
        // blob of that size succeeds.
        try {
            // Prepare the arguments to the DLL or COM call.
            uint flags_cs = (uint)flags;
            string name_cs = (string)name;
            uint level_cs = (uint)level;
            // The array keeps the blob's current length, and the native call never grows it. cbbuf
            // must therefore not exceed the blob's length.
            byte[] buffer_cs = (byte[])buffer;
            uint cbbuf_cs = (uint)cbbuf;
            uint cbneeded_cs = (uint)cbneeded;
            uint returned_cs = (uint)returned;

            // Execute the DLL or COM call.
            short __pbdt__pbresult = __PBExternal_enumprinters(flags_cs, name_cs, level_cs, buffer_cs, cbbuf_cs, ref cbneeded_cs, ref returned_cs);
            // Update the arguments passed by reference.
            buffer = (PBBlob)buffer_cs;
            // The counts are written back even when the call fails, because the required-size
            // report arrives on a failed call.
            cbneeded = (PBULong)cbneeded_cs;
            returned = (PBULong)returned_cs;

            // Convert and return the function value.
            return (__pbdt__pbresult == 0) ? PBBoolean.False : PBBoolean.True;
        }
        catch (System.DllNotFoundException e) {
            // If winspool.drv cannot be loaded, the wrapper raises a general function failure that
            // names the library.
            PBRuntimeError.Throw(RuntimeErrorCode.GeneralFunctionFailure, new object[] {"winspool.drv"});
        }
        catch (System.EntryPointNotFoundException e) {
            // A missing entry point is reported by name with the ;Ansi marker, which matches the
            // declaration's character set.
            PBRuntimeError.Throw(RuntimeErrorCode.MissingExternalFunction, new object[] {"EnumPrintersA;Ansi"});
        }
        // This line runs only if a catch block ran and the runtime-error call came back; the
        // caller then gets the type's default value.
        return default(PBBoolean);
    }

    /// <summary>
    /// Fills a printer-info-1 object from a blob. The object is converted to its ANSI layout,
    /// RtlMoveMemory copies the blob's bytes into it, and the result is converted back to the
    /// caller's type T0. The PBULong result is whatever value the native call leaves as its return.
    /// </summary>
    [PBFunctionAttribute("copymem", new string[] {"ref str_printer_info_1", "ref blob", "ulong"}, Sybase.PowerBuilder.PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong copymem_c__n_printer_c__str_printer_info_1<T0>(ref T0 dest, ref PBBlob source, PBULong length) where T0 : c__str_printer_info_1 {
        try {
            // Prepare the arguments to the DLL or COM call.
            c__str_printer_info_1_ansi dest_cs = (c__str_printer_info_1_ansi)(c__str_printer_info_1)dest;
            byte[] source_cs = (byte[])source;
            uint length_cs = (uint)length;

            // Execute the DLL or COM call.
            uint __pbdt__pbresult = __PBExternal_copymem_c__n_printer_c__str_printer_info_1(ref dest_cs, source_cs, length_cs);
            // Update the arguments passed by reference.
            dest = (T0)(c__str_printer_info_1)dest_cs;
            // The blob is reassigned from the array, so its contents change only if the native
            // call wrote into it.
            source = (PBBlob)source_cs;

            // Convert and return the function value.
            return (PBULong)__pbdt__pbresult;
        }
        catch (System.DllNotFoundException e) {
            // If kernel32 cannot be loaded, the wrapper raises a general function failure that
            // names kernel32.
            PBRuntimeError.Throw(RuntimeErrorCode.GeneralFunctionFailure, new object[] {"kernel32"});
        }
        catch (System.EntryPointNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.MissingExternalFunction, new object[] {"RtlMoveMemory;Ansi"});
        }
        return default(PBULong);
    }

    /// <summary>
    /// Works like the printer-info-1 copy, but for the level-2 layout, which suits blobs filled at
    /// level 2. length must fit both the blob and the layout.
    /// </summary>
    [PBFunctionAttribute("copymem", new string[] {"ref str_printer_info_2", "ref blob", "ulong"}, Sybase.PowerBuilder.PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong copymem_c__n_printer_c__str_printer_info_2<T0>(ref T0 dest, ref PBBlob source, PBULong length) where T0 : c__str_printer_info_2 {
        try {
            // Prepare the arguments to the DLL or COM call.
            c__str_printer_info_2_ansi dest_cs = (c__str_printer_info_2_ansi)(c__str_printer_info_2)dest;
            byte[] source_cs = (byte[])source;
            uint length_cs = (uint)length;

            // Execute the DLL or COM call.
            uint __pbdt__pbresult = __PBExternal_copymem_c__n_printer_c__str_printer_info_2(ref dest_cs, source_cs, length_cs);
            // Update the arguments passed by reference.
            dest = (T0)(c__str_printer_info_2)dest_cs;
            source = (PBBlob)source_cs;

            // Convert and return the function value.
            return (PBULong)__pbdt__pbresult;
        }
        catch (System.DllNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.GeneralFunctionFailure, new object[] {"kernel32"});
        }
        catch (System.EntryPointNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.MissingExternalFunction, new object[] {"RtlMoveMemory;Ansi"});
        }
        return default(PBULong);
    }

    /// <summary>
    /// Copies in the other direction. The byte array is RtlMoveMemory's destination, so the level-2
    /// structure's bytes are written into the blob, which can then be passed to setprinter. The
    /// blob must already hold length bytes, because the marshaled array is never grown.
    /// </summary>
    [PBFunctionAttribute("copymem", new string[] {"ref blob", "ref str_printer_info_2", "ulong"}, Sybase.PowerBuilder.PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong copymem_c__n_printer_c__str_printer_info_2<T1>(ref PBBlob source, ref T1 dest, PBULong length) where T1 : c__str_printer_info_2 {
        try {
            // Prepare the arguments to the DLL or COM call.
            byte[] source_cs = (byte[])source;
            // The structure is converted to its ANSI layout first so that its bytes exist to be
            // copied.
            c__str_printer_info_2_ansi dest_cs = (c__str_printer_info_2_ansi)(c__str_printer_info_2)dest;
            uint length_cs = (uint)length;

            // Execute the DLL or COM call.
            uint __pbdt__pbresult = __PBExternal_copymem_c__n_printer_c__str_printer_info_2(source_cs, ref dest_cs, length_cs);
            // Update the arguments passed by reference.
            source = (PBBlob)source_cs;
            // The structure is converted back as well, so any change made during marshaling
            // reaches the caller.
            dest = (T1)(c__str_printer_info_2)dest_cs;

            // Convert and return the function value.
            return (PBULong)__pbdt__pbresult;
        }
        catch (System.DllNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.GeneralFunctionFailure, new object[] {"kernel32"});
        }
        catch (System.EntryPointNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.MissingExternalFunction, new object[] {"RtlMoveMemory;Ansi"});
        }
        return default(PBULong);
    }

    [PBFunctionAttribute("openprinter", new string[] {"string", "ref ulong", "ulong"}, Sybase.PowerBuilder.PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBBoolean openprinter(PBString printername, ref PBULong hprinter, PBULong @null) {
        try {
            // Prepare the arguments to the DLL or COM call.
            string printername_cs = (string)printername;
            // hprinter is passed by reference, so its incoming value is overwritten whenever the
            // call sets it.
            uint hprinter_cs = (uint)hprinter;
            uint null_cs = (uint)@null;

            // Execute the DLL or COM call.
            short __pbdt__pbresult = __PBExternal_openprinter(printername_cs, ref hprinter_cs, null_cs);
            // Update the arguments passed by reference.
            hprinter = (PBULong)hprinter_cs;

            // Convert and return the function value.
            return (__pbdt__pbresult == 0) ? PBBoolean.False : PBBoolean.True;
        }
        catch (System.DllNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.GeneralFunctionFailure, new object[] {"winspool.drv"});
        }
        catch (System.EntryPointNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.MissingExternalFunction, new object[] {"OpenPrinterA;Ansi"});
        }
        return default(PBBoolean);
    }

    /// <summary>
    /// Opens the printer with a defaults structure marshaled in its ANSI layout and written back to
    /// the caller after the call. Access rights requested in that structure decide what later calls
    /// on the handle are allowed to do.
    /// </summary>
    [PBFunctionAttribute("openprinter", new string[] {"string", "ref ulong", "ref str_printer_defaults"}, Sybase.PowerBuilder.PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBBoolean openprinter_c__n_printer_c__str_printer_defaults<T2>(PBString printername, ref PBULong hprinter, ref T2 @null) where T2 : c__str_printer_defaults {
        try {
            // Prepare the arguments to the DLL or COM call.
            string printername_cs = (string)printername;
            uint hprinter_cs = (uint)hprinter;
            c__str_printer_defaults_ansi null_cs = (c__str_printer_defaults_ansi)(c__str_printer_defaults)@null;

            // Execute the DLL or COM call.
            short __pbdt__pbresult = __PBExternal_openprinter_c__n_printer_c__str_printer_defaults(printername_cs, ref hprinter_cs, ref null_cs);
            // Update the arguments passed by reference.
            hprinter = (PBULong)hprinter_cs;
            // The defaults structure is converted back to the caller's type T2 after the call.
            @null = (T2)(c__str_printer_defaults)null_cs;

            // Convert and return the function value.
            return (__pbdt__pbresult == 0) ? PBBoolean.False : PBBoolean.True;
        }
        catch (System.DllNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.GeneralFunctionFailure, new object[] {"winspool.drv"});
        }
        catch (System.EntryPointNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.MissingExternalFunction, new object[] {"OpenPrinterA;Ansi"});
        }
        return default(PBBoolean);
    }

    /// <summary>
    /// Releases a handle obtained from either openprinter overload. The error text has no ;Ansi
    /// marker because the declaration uses the Unicode character set.
    /// </summary>
    [PBFunctionAttribute("closeprinter", new string[] {"ulong"}, Sybase.PowerBuilder.PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBBoolean closeprinter(PBULong hprinter) {
        try {
            // Prepare the arguments to the DLL or COM call.
            uint hprinter_cs = (uint)hprinter;

            // Execute the DLL or COM call.
            short __pbdt__pbresult = __PBExternal_closeprinter(hprinter_cs);

            // Convert and return the function value.
            return (__pbdt__pbresult == 0) ? PBBoolean.False : PBBoolean.True;
        }
        catch (System.DllNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.GeneralFunctionFailure, new object[] {"winspool.drv"});
        }
        catch (System.EntryPointNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.MissingExternalFunction, new object[] {"ClosePrinter"});
        }
        return default(PBBoolean);
    }

    /// <summary>
    /// Fetches printer data for the given level into printer. A first call with a small cbbuf fails
    /// and sets cbneeded, and a second call with a blob of that size fills it.
    /// </summary>
    [PBFunctionAttribute("getprinter", new string[] {"ulong", "ulong", "ref blob", "ulong", "ref ulong"}, Sybase.PowerBuilder.PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBBoolean getprinter(PBULong hprinter, PBULong level, ref PBBlob printer, PBULong cbbuf, ref PBULong cbneeded) {
        try {
            // Prepare the arguments to the DLL or COM call.
            uint hprinter_cs = (uint)hprinter;
            uint level_cs = (uint)level;
            byte[] printer_cs = (byte[])printer;
            uint cbbuf_cs = (uint)cbbuf;
            uint cbneeded_cs = (uint)cbneeded;

            // Execute the DLL or COM call.
            short __pbdt__pbresult = __PBExternal_getprinter(hprinter_cs, level_cs, printer_cs, cbbuf_cs, ref cbneeded_cs);
            // Update the arguments passed by reference.
            printer = (PBBlob)printer_cs;
            // cbneeded is written back even on failure, because that is how the required size
            // reaches the caller.
            cbneeded = (PBULong)cbneeded_cs;

            // Convert and return the function value.
            return (__pbdt__pbresult == 0) ? PBBoolean.False : PBBoolean.True;
        }
        catch (System.DllNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.GeneralFunctionFailure, new object[] {"winspool.drv"});
        }
        catch (System.EntryPointNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.MissingExternalFunction, new object[] {"GetPrinterA"});
        }
        return default(PBBoolean);
    }

    /// <summary>
    /// Applies printer settings from the blob for the given level. A command value of 0 applies the
    /// data rather than sending a control action such as pause.
    /// </summary>
    [PBFunctionAttribute("setprinter", new string[] {"ulong", "ulong", "ref blob", "ulong"}, Sybase.PowerBuilder.PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBBoolean setprinter(PBULong hprinter, PBULong level, ref PBBlob printer, PBULong command) {
        try {
            // Prepare the arguments to the DLL or COM call.
            uint hprinter_cs = (uint)hprinter;
            uint level_cs = (uint)level;
            // The blob's bytes must already hold a complete record in the native level layout,
            // such as one built with the structure-to-blob copy.
            byte[] printer_cs = (byte[])printer;
            uint command_cs = (uint)command;

            // Execute the DLL or COM call.
            short __pbdt__pbresult = __PBExternal_setprinter(hprinter_cs, level_cs, printer_cs, command_cs);
            // Update the arguments passed by reference.
            printer = (PBBlob)printer_cs;

            // Convert and return the function value.
            return (__pbdt__pbresult == 0) ? PBBoolean.False : PBBoolean.True;
        }
        catch (System.DllNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.GeneralFunctionFailure, new object[] {"winspool.drv"});
        }
        catch (System.EntryPointNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.MissingExternalFunction, new object[] {"SetPrinterA"});
        }
        return default(PBBoolean);
    }

    /// <summary>
    /// Opens the printer's property sheet owned by hwnd for an open handle. The result reports
    /// success as True and failure as False.
    /// </summary>
    [PBFunctionAttribute("printerproperties", new string[] {"ulong", "ulong"}, Sybase.PowerBuilder.PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBBoolean printerproperties(PBULong hwnd, PBULong hprinter) {
        try {
            // Prepare the arguments to the DLL or COM call.
            uint hwnd_cs = (uint)hwnd;
            uint hprinter_cs = (uint)hprinter;

            // Execute the DLL or COM call.
            short __pbdt__pbresult = __PBExternal_printerproperties(hwnd_cs, hprinter_cs);

            // Convert and return the function value.
            return (__pbdt__pbresult == 0) ? PBBoolean.False : PBBoolean.True;
        }
        catch (System.DllNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.GeneralFunctionFailure, new object[] {"winspool.drv"});
        }
        catch (System.EntryPointNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.MissingExternalFunction, new object[] {"PrinterProperties"});
        }
        return default(PBBoolean);
    }

    /// <summary>
    /// Loads a DEVMODE from blob bytes, such as the output of documentproperties, into the devmode
    /// object through its ANSI layout. A length greater than the layout size would overrun the
    /// structure.
    /// </summary>
    [PBFunctionAttribute("copymem", new string[] {"ref str_devmode", "ref blob", "ulong"}, Sybase.PowerBuilder.PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong copymem_c__n_printer_c__str_devmode<T0>(ref T0 dest, ref PBBlob src, PBULong length) where T0 : c__str_devmode {
        try {
            // Prepare the arguments to the DLL or COM call.
            c__str_devmode_ansi dest_cs = (c__str_devmode_ansi)(c__str_devmode)dest;
            byte[] src_cs = (byte[])src;
            uint length_cs = (uint)length;

            // Execute the DLL or COM call.
            uint __pbdt__pbresult = __PBExternal_copymem_c__n_printer_c__str_devmode(ref dest_cs, src_cs, length_cs);
            // Update the arguments passed by reference.
            dest = (T0)(c__str_devmode)dest_cs;
            // The blob is reassigned like the other blob arguments, although RtlMoveMemory only
            // reads from it here.
            src = (PBBlob)src_cs;

            // Convert and return the function value.
            return (PBULong)__pbdt__pbresult;
        }
        catch (System.DllNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.GeneralFunctionFailure, new object[] {"kernel32"});
        }
        catch (System.EntryPointNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.MissingExternalFunction, new object[] {"RtlMoveMemory;Ansi"});
        }
        return default(PBULong);
    }

    /// <summary>
    /// Reads a DEVMODE from a raw memory address, such as a GlobalLock result for a dialog's
    /// devmode handle. The block must stay locked and hold at least length bytes for the whole
    /// copy.
    /// </summary>
    [PBFunctionAttribute("copymem", new string[] {"ref str_devmode", "ulong", "ulong"}, Sybase.PowerBuilder.PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong copymem_c__n_printer_c__str_devmode<T0>(ref T0 dest, PBULong src, PBULong length) where T0 : c__str_devmode {
        try {
            // Prepare the arguments to the DLL or COM call.
            c__str_devmode_ansi dest_cs = (c__str_devmode_ansi)(c__str_devmode)dest;
            // The address is passed unchanged as a 32-bit value, so it refers only to memory in
            // this process.
            uint src_cs = (uint)src;
            uint length_cs = (uint)length;

            // Execute the DLL or COM call.
            uint __pbdt__pbresult = __PBExternal_copymem_c__n_printer_c__str_devmode(ref dest_cs, src_cs, length_cs);
            // Update the arguments passed by reference.
            dest = (T0)(c__str_devmode)dest_cs;

            // Convert and return the function value.
            return (PBULong)__pbdt__pbresult;
        }
        catch (System.DllNotFoundException e) {
            PBRuntimeError.Throw(RuntimeErrorCode.GeneralFunctionFailure, new object[] {"kernel32"});
        }
        catch (System.EntryPointNotFoundException e) {
            // A missing RtlMoveMemory is reported with the ;Ansi marker, which matches this
            // declaration.
            PBRuntimeError.Throw(RuntimeErrorCode.MissingExternalFunction, new object[] {"RtlMoveMemory;Ansi"});
        }
        return default(PBULong);
    }

}

/*
 * Wraps Win32 printer, GDI, common-dialog and global-memory functions as PowerBuilder external
 * functions, so script code can list printers, open and query them, edit DEVMODE data, show the
 * print and page-setup dialogs, and copy bytes between native memory, blobs and structures. Each
 * public virtual method converts its PB arguments to plain CLR values and calls a matching static
 * DllImport declaration. It then copies ref arguments back from the locals and returns the native
 * result, turning a nonzero short into PBBoolean.True where the PB signature returns a Boolean.
 * Handles and addresses travel between calls as 32-bit unsigned numbers, so callers chain them:
 * openprinter yields the handle the printer calls take, and globallock yields an address the
 * copymem overloads with a ulong side read from or write to. The methods store nothing between
 * calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

[PBGroup("u_printer", PBGroupType.PBNonVisualObject, "d:\\fprint\\public.pbl", null), PBAutoInstantiate]
public partial class c__u_printer : PBNonVisualObject {

    /// <summary>
    /// Marshals EnumPrintersA. flags and name choose which printers are listed, and level chooses
    /// the record layout written into buffer. On return, cbneeded and returned are copied back from
    /// their locals, so the caller sees the byte count the API reported and the number of records
    /// written. When buffer is too small the call returns False and cbneeded holds the size needed
    /// for a second call.
    /// </summary>
    [PBFunction("enumprinters", new string[] { "ulong", "string", "ulong", "ref blob", "ulong", "ref ulong", "ref ulong" }, PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBBoolean enumprinters(PBULong flags, PBString name, PBULong level, ref PBBlob buffer, PBULong cbbuf, ref PBULong cbneeded, ref PBULong returned) {
        // Only DllNotFoundException and EntryPointNotFoundException are turned into PB runtime
        // errors here. Any other exception, for example from a conversion or from the native call,
        // propagates unchanged; every wrapper below follows the same pattern.
        try {
            uint _c1 = (uint)flags;
            string _c2 = (string)name;
            uint _c3 = (uint)level;
            // The extern marks this array [In, Out], so bytes the API writes land in _c4 and reach
            // the caller through the assignment to buffer after the call.
            byte[] _c4 = (byte[])buffer;
            uint _c5 = (uint)cbbuf;
            // cbneeded and returned are seeded from the caller's values because the extern takes
            // them by ref, so their current values are what the API receives.
            uint _c6 = (uint)cbneeded;
            uint _c7 = (uint)returned;
            short _c8 = __PBExternal_enumprinters(_c1, _c2, _c3, _c4, _c5, ref _c6, ref _c7);
            buffer = (PBBlob)_c4;
            cbneeded = (PBULong)_c6;
            returned = (PBULong)_c7;
            // The native BOOL arrives as a short: zero maps to False and any other value, for
            // example 1, maps to True.
            return ((_c8 == 0) ? PBBoolean.False : PBBoolean.True);
        }
        catch (DllNotFoundException ) {
            // A missing library is reported by its name; a missing entry point is reported in the
            // next handler by name and character set.
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "winspool.drv" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "EnumPrintersA;Ansi" });
        }
        // Gives the method a value on the path that leaves the catch blocks; callers then see the
        // PBBoolean default.
        return default(PBBoolean);
    }

    /// <summary>
    /// CharSet.Ansi makes the runtime marshal name as a single-byte ANSI string, matching the A
    /// entry point.
    /// </summary>
    [DllImport("winspool.drv", CharSet=CharSet.Ansi, EntryPoint="EnumPrintersA")]
    public static extern short __PBExternal_enumprinters(uint flags, string name, uint level, [In, Out] byte[] buffer, uint cbbuf, ref uint cbneeded, ref uint returned);

    /// <summary>
    /// Copies length bytes out of the blob into a level 1 printer-info structure through
    /// RtlMoveMemory. The structure is converted to its _ansi layout so the marshaller can lay it
    /// out for native code, the copy writes into that layout, and the result is converted back into
    /// dest. length must not exceed the blob's size or the layout's size, because the copy does not
    /// check either.
    /// </summary>
    [PBFunction("copymem", new string[] { "ref str_printer_info_1", "ref blob", "ulong" }, PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong copymem_c__u_printer_c__str_printer_info_1<T0>(ref T0 dest, ref PBBlob source, PBULong length) where T0: c__str_printer_info_1 {
        try {
            c__str_printer_info_1_ansi _c1 = (c__str_printer_info_1_ansi)(c__str_printer_info_1)dest;
            byte[] _c2 = (byte[])source;
            uint _c3 = (uint)length;
            uint _u1 = __PBExternal_copymem_c__u_printer_c__str_printer_info_1(ref _c1, _c2, _c3);
            // The cast goes through object because C# allows no direct conversion from a class to
            // the type parameter T0.
            dest = (T0)(object)(c__str_printer_info_1)_c1;
            // source is reassigned because the array is marshalled in and out, but RtlMoveMemory
            // only reads from it here, so its bytes are unchanged.
            source = (PBBlob)_c2;
            return (PBULong)_u1;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "kernel32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "RtlMoveMemory;Ansi" });
        }
        return default(PBULong);
    }

    [DllImport("kernel32", CharSet=CharSet.Ansi, EntryPoint="RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__u_printer_c__str_printer_info_1(ref c__str_printer_info_1_ansi dest, [In, Out] byte[] source, uint length);

    /// <summary>
    /// Same copy as the level 1 overload, but into a level 2 structure. The type parameter lets a
    /// caller pass any str_printer_info_2 subclass by ref.
    /// </summary>
    [PBFunction("copymem", new string[] { "ref str_printer_info_2", "ref blob", "ulong" }, PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong copymem_c__u_printer_c__str_printer_info_2<T0>(ref T0 dest, ref PBBlob source, PBULong length) where T0: c__str_printer_info_2 {
        try {
            c__str_printer_info_2_ansi _c1 = (c__str_printer_info_2_ansi)(c__str_printer_info_2)dest;
            byte[] _c2 = (byte[])source;
            uint _c3 = (uint)length;
            uint _u1 = __PBExternal_copymem_c__u_printer_c__str_printer_info_2(ref _c1, _c2, _c3);
            dest = (T0)(object)(c__str_printer_info_2)_c1;
            source = (PBBlob)_c2;
            return (PBULong)_u1;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "kernel32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "RtlMoveMemory;Ansi" });
        }
        return default(PBULong);
    }

    [DllImport("kernel32", CharSet=CharSet.Ansi, EntryPoint="RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__u_printer_c__str_printer_info_2(ref c__str_printer_info_2_ansi dest, [In, Out] byte[] source, uint length);

    /// <summary>
    /// The blob is the first argument handed to RtlMoveMemory, and that argument is the
    /// destination. Bytes therefore flow from the structure into the blob named source, which must
    /// already hold at least length bytes.
    /// </summary>
    [PBFunction("copymem", new string[] { "ref blob", "ref str_printer_info_2", "ulong" }, PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong copymem_c__u_printer_c__str_printer_info_2<T1>(ref PBBlob source, ref T1 dest, PBULong length) where T1: c__str_printer_info_2 {
        try {
            byte[] _c1 = (byte[])source;
            c__str_printer_info_2_ansi _c2 = (c__str_printer_info_2_ansi)(c__str_printer_info_2)dest;
            uint _c3 = (uint)length;
            // Overload resolution picks the extern with the array first and the structure second
            // because of the argument types.
            uint _u1 = __PBExternal_copymem_c__u_printer_c__str_printer_info_2(_c1, ref _c2, _c3);
            source = (PBBlob)_c1;
            dest = (T1)(object)(c__str_printer_info_2)_c2;
            return (PBULong)_u1;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "kernel32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "RtlMoveMemory;Ansi" });
        }
        return default(PBULong);
    }

    [DllImport("kernel32", CharSet=CharSet.Ansi, EntryPoint="RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__u_printer_c__str_printer_info_2([In, Out] byte[] source, ref c__str_printer_info_2_ansi dest, uint length);

    /// <summary>
    /// Opens a printer by name through OpenPrinterA. hprinter is copied back from the local, so on
    /// success it holds the handle that getprinter, setprinter, printerproperties,
    /// documentproperties and closeprinter take. The third argument travels as a plain uint, which
    /// lets a caller pass 0 in place of a defaults structure.
    /// </summary>
    [PBFunction("openprinter", new string[] { "string", "ref ulong", "ulong" }, PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBBoolean openprinter(PBString printername, ref PBULong hprinter, PBULong @null) {
        try {
            string _c1 = (string)printername;
            uint _c2 = (uint)hprinter;
            uint _c3 = (uint)@null;
            short _c4 = __PBExternal_openprinter(_c1, ref _c2, _c3);
            hprinter = (PBULong)_c2;
            return ((_c4 == 0) ? PBBoolean.False : PBBoolean.True);
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "winspool.drv" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "OpenPrinterA;Ansi" });
        }
        return default(PBBoolean);
    }

    [DllImport("winspool.drv", CharSet=CharSet.Ansi, EntryPoint="OpenPrinterA")]
    public static extern short __PBExternal_openprinter(string printername, ref uint hprinter, uint @null);

    [PBFunction("openprinter", new string[] { "string", "ref ulong", "ref str_printer_defaults" }, PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBBoolean openprinter_c__u_printer_c__str_printer_defaults<T2>(PBString printername, ref PBULong hprinter, ref T2 @null) where T2: c__str_printer_defaults {
        try {
            string _c1 = (string)printername;
            uint _c2 = (uint)hprinter;
            c__str_printer_defaults_ansi _c3 = (c__str_printer_defaults_ansi)(c__str_printer_defaults)@null;
            short _c4 = __PBExternal_openprinter_c__u_printer_c__str_printer_defaults(_c1, ref _c2, ref _c3);
            hprinter = (PBULong)_c2;
            @null = (T2)(object)(c__str_printer_defaults)_c3;
            return ((_c4 == 0) ? PBBoolean.False : PBBoolean.True);
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "winspool.drv" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "OpenPrinterA;Ansi" });
        }
        return default(PBBoolean);
    }

    [DllImport("winspool.drv", CharSet=CharSet.Ansi, EntryPoint="OpenPrinterA")]
    public static extern short __PBExternal_openprinter_c__u_printer_c__str_printer_defaults(string printername, ref uint hprinter, ref c__str_printer_defaults_ansi @null);

    /// <summary>
    /// Releases a handle obtained from openprinter. The caller's handle value is not cleared, so it
    /// must not be used again after this returns True.
    /// </summary>
    [PBFunction("closeprinter", new string[] { "ulong" }, PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBBoolean closeprinter(PBULong hprinter) {
        try {
            uint _c1 = (uint)hprinter;
            short _c2 = __PBExternal_closeprinter(_c1);
            return ((_c2 == 0) ? PBBoolean.False : PBBoolean.True);
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "winspool.drv" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "ClosePrinter" });
        }
        return default(PBBoolean);
    }

    /// <summary>
    /// The declaration has no string argument, so the character set does no text marshalling here.
    /// </summary>
    [DllImport("winspool.drv", CharSet=CharSet.Unicode, EntryPoint="ClosePrinter")]
    public static extern short __PBExternal_closeprinter(uint hprinter);

    /// <summary>
    /// Reads printer data at the given level into the printer blob. If the blob is smaller than the
    /// data, the call returns False and cbneeded reports the required size, so a caller can size
    /// the blob to that many bytes and call again.
    /// </summary>
    [PBFunction("getprinter", new string[] { "ulong", "ulong", "ref blob", "ulong", "ref ulong" }, PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBBoolean getprinter(PBULong hprinter, PBULong level, ref PBBlob printer, PBULong cbbuf, ref PBULong cbneeded) {
        try {
            uint _c1 = (uint)hprinter;
            uint _c2 = (uint)level;
            byte[] _c3 = (byte[])printer;
            uint _c4 = (uint)cbbuf;
            uint _c5 = (uint)cbneeded;
            short _c6 = __PBExternal_getprinter(_c1, _c2, _c3, _c4, ref _c5);
            printer = (PBBlob)_c3;
            // cbneeded is written back from the local whether the call succeeds or fails, because
            // the failure case is where it carries the needed size.
            cbneeded = (PBULong)_c5;
            return ((_c6 == 0) ? PBBoolean.False : PBBoolean.True);
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "winspool.drv" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "GetPrinterA" });
        }
        return default(PBBoolean);
    }

    [DllImport("winspool.drv", CharSet=CharSet.Unicode, EntryPoint="GetPrinterA")]
    public static extern short __PBExternal_getprinter(uint hprinter, uint level, [In, Out] byte[] printer, uint cbbuf, ref uint cbneeded);

    /// <summary>
    /// Passes the blob's bytes, laid out for the given level, to the printer behind hprinter, with
    /// command choosing the action. The blob is written back after the call because it is
    /// marshalled in and out.
    /// </summary>
    [PBFunction("setprinter", new string[] { "ulong", "ulong", "ref blob", "ulong" }, PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBBoolean setprinter(PBULong hprinter, PBULong level, ref PBBlob printer, PBULong command) {
        try {
            uint _c1 = (uint)hprinter;
            uint _c2 = (uint)level;
            byte[] _c3 = (byte[])printer;
            uint _c4 = (uint)command;
            short _c5 = __PBExternal_setprinter(_c1, _c2, _c3, _c4);
            printer = (PBBlob)_c3;
            return ((_c5 == 0) ? PBBoolean.False : PBBoolean.True);
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "winspool.drv" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "SetPrinterA" });
        }
        return default(PBBoolean);
    }

    [DllImport("winspool.drv", CharSet=CharSet.Unicode, EntryPoint="SetPrinterA")]
    public static extern short __PBExternal_setprinter(uint hprinter, uint level, [In, Out] byte[] printer, uint command);

    /// <summary>
    /// Shows the properties dialog for the printer behind hprinter, owned by the window hwnd. Both
    /// are handles passed as 32-bit unsigned numbers.
    /// </summary>
    [PBFunction("printerproperties", new string[] { "ulong", "ulong" }, PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBBoolean printerproperties(PBULong hwnd, PBULong hprinter) {
        try {
            uint _c1 = (uint)hwnd;
            uint _c2 = (uint)hprinter;
            short _c3 = __PBExternal_printerproperties(_c1, _c2);
            return ((_c3 == 0) ? PBBoolean.False : PBBoolean.True);
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "winspool.drv" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "PrinterProperties" });
        }
        return default(PBBoolean);
    }

    [DllImport("winspool.drv", CharSet=CharSet.Unicode, EntryPoint="PrinterProperties")]
    public static extern short __PBExternal_printerproperties(uint hwnd, uint hprinter);

    /// <summary>
    /// Fills a DEVMODE-shaped structure from a blob. The four str_devmode copymem overloads differ
    /// only in which side is a structure, a blob or a raw address, and each reaches its own extern
    /// through the argument types.
    /// </summary>
    [PBFunction("copymem", new string[] { "ref str_devmode", "ref blob", "ulong" }, PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong copymem_c__u_printer_c__str_devmode<T0>(ref T0 dest, ref PBBlob src, PBULong length) where T0: c__str_devmode {
        try {
            c__str_devmode_ansi _c1 = (c__str_devmode_ansi)(c__str_devmode)dest;
            byte[] _c2 = (byte[])src;
            uint _c3 = (uint)length;
            uint _u1 = __PBExternal_copymem_c__u_printer_c__str_devmode(ref _c1, _c2, _c3);
            dest = (T0)(object)(c__str_devmode)_c1;
            src = (PBBlob)_c2;
            return (PBULong)_u1;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "kernel32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "RtlMoveMemory;Ansi" });
        }
        return default(PBULong);
    }

    [DllImport("kernel32", CharSet=CharSet.Ansi, EntryPoint="RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__u_printer_c__str_devmode(ref c__str_devmode_ansi dest, [In, Out] byte[] src, uint length);

    /// <summary>
    /// The source is a raw address passed as a uint, for example the value globallock returns. The
    /// copy reads length bytes from that address, so the memory must stay locked until this call
    /// returns.
    /// </summary>
    [PBFunction("copymem", new string[] { "ref str_devmode", "ulong", "ulong" }, PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong copymem_c__u_printer_c__str_devmode<T0>(ref T0 dest, PBULong src, PBULong length) where T0: c__str_devmode {
        try {
            c__str_devmode_ansi _c1 = (c__str_devmode_ansi)(c__str_devmode)dest;
            uint _c2 = (uint)src;
            uint _c3 = (uint)length;
            // The uint second argument selects the extern declared with a structure, a uint and a
            // uint, rather than the blob variant.
            uint _u1 = __PBExternal_copymem_c__u_printer_c__str_devmode(ref _c1, _c2, _c3);
            dest = (T0)(object)(c__str_devmode)_c1;
            return (PBULong)_u1;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "kernel32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "RtlMoveMemory;Ansi" });
        }
        return default(PBULong);
    }

    [DllImport("kernel32", CharSet=CharSet.Ansi, EntryPoint="RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__u_printer_c__str_devmode(ref c__str_devmode_ansi dest, uint src, uint length);

    /// <summary>
    /// The blob is RtlMoveMemory's first argument and therefore the destination, so the structure's
    /// bytes are written into the blob named src. The blob must hold at least length bytes.
    /// </summary>
    [PBFunction("copymem", new string[] { "ref blob", "ref str_devmode", "ulong" }, PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong copymem_c__u_printer_c__str_devmode<T1>(ref PBBlob src, ref T1 dest, PBULong length) where T1: c__str_devmode {
        try {
            byte[] _c1 = (byte[])src;
            c__str_devmode_ansi _c2 = (c__str_devmode_ansi)(c__str_devmode)dest;
            uint _c3 = (uint)length;
            uint _u1 = __PBExternal_copymem_c__u_printer_c__str_devmode(_c1, ref _c2, _c3);
            src = (PBBlob)_c1;
            dest = (T1)(object)(c__str_devmode)_c2;
            return (PBULong)_u1;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "kernel32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "RtlMoveMemory;Ansi" });
        }
        return default(PBULong);
    }

    [DllImport("kernel32", CharSet=CharSet.Ansi, EntryPoint="RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__u_printer_c__str_devmode([In, Out] byte[] src, ref c__str_devmode_ansi dest, uint length);

    /// <summary>
    /// Writes the structure's bytes to a raw address such as a locked global block, since the uint
    /// is RtlMoveMemory's destination here. length must not exceed the block's size, which
    /// globalsize reports.
    /// </summary>
    [PBFunction("copymem", new string[] { "ulong", "ref str_devmode", "ulong" }, PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong copymem_c__u_printer_c__str_devmode<T1>(PBULong src, ref T1 dest, PBULong length) where T1: c__str_devmode {
        try {
            uint _c1 = (uint)src;
            c__str_devmode_ansi _c2 = (c__str_devmode_ansi)(c__str_devmode)dest;
            uint _c3 = (uint)length;
            uint _u1 = __PBExternal_copymem_c__u_printer_c__str_devmode(_c1, ref _c2, _c3);
            // dest is assigned back even though the copy only reads the structure, because the
            // marshaller passes the ref structure in and out.
            dest = (T1)(object)(c__str_devmode)_c2;
            return (PBULong)_u1;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "kernel32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "RtlMoveMemory;Ansi" });
        }
        return default(PBULong);
    }

    [DllImport("kernel32", CharSet=CharSet.Ansi, EntryPoint="RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__u_printer_c__str_devmode(uint src, ref c__str_devmode_ansi dest, uint length);

    /// <summary>
    /// Calls DocumentPropertiesA with the output DEVMODE as a blob in the fourth position and the
    /// input slot as an int, such as 0. The int result passes straight through, so a size, a status
    /// code or a negative failure value all reach the caller unchanged. With fmode 0, the API
    /// returns the byte count a DEVMODE needs, which can size the blob for the next call.
    /// </summary>
    [PBFunction("documentproperties", new string[] { "ulong", "ulong", "string", "ref blob", "val int", "val ulong" }, PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBInt documentproperties(PBULong hwnd, PBULong hprinter, PBString device_name, ref PBBlob devmodeoutput, PBInt null_, PBULong fmode) {
        try {
            uint _c1 = (uint)hwnd;
            uint _c2 = (uint)hprinter;
            string _c3 = (string)device_name;
            byte[] _c4 = (byte[])devmodeoutput;
            int _c5 = (int)null_;
            uint _c6 = (uint)fmode;
            // The int fifth argument makes this resolve to the extern taking an array then an int.
            // The same-named extern taking a uint then an array belongs to a later overload, and
            // argument order decides which native slot receives the blob.
            int _c7 = __PBExternal_documentproperties(_c1, _c2, _c3, _c4, _c5, _c6);
            devmodeoutput = (PBBlob)_c4;
            return (PBInt)_c7;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "winspool.drv" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "DocumentPropertiesA;Ansi" });
        }
        return default(PBInt);
    }

    [DllImport("winspool.drv", CharSet=CharSet.Ansi, EntryPoint="DocumentPropertiesA")]
    public static extern int __PBExternal_documentproperties(uint hwnd, uint hprinter, string @null, [In, Out] byte[] devmodeoutput, int null_1, uint fmode);

    /// <summary>
    /// Passes the input DEVMODE as a structure in the fifth position, with the output slot as a
    /// plain uint such as 0. The structure is copied back into pdevmodeinput after the call, so
    /// changes the API makes to it are visible to the caller.
    /// </summary>
    [PBFunction("documentproperties", new string[] { "ulong", "ulong", "string", "val ulong", "ref str_devmode", "val ulong" }, PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBInt documentproperties_c__u_printer_c__str_devmode<T0>(PBULong hwnd, PBULong hprinter, PBString device_name, PBULong null_, ref T0 pdevmodeinput, PBULong fmode) where T0: c__str_devmode {
        try {
            uint _c1 = (uint)hwnd;
            uint _c2 = (uint)hprinter;
            string _c3 = (string)device_name;
            uint _c4 = (uint)null_;
            c__str_devmode_ansi _c5 = (c__str_devmode_ansi)(c__str_devmode)pdevmodeinput;
            uint _c6 = (uint)fmode;
            int _u1 = __PBExternal_documentproperties_c__u_printer_c__str_devmode(_c1, _c2, _c3, _c4, ref _c5, _c6);
            pdevmodeinput = (T0)(object)(c__str_devmode)_c5;
            return (PBInt)_u1;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "winspool.drv" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "DocumentPropertiesA;Ansi" });
        }
        return default(PBInt);
    }

    [DllImport("winspool.drv", CharSet=CharSet.Ansi, EntryPoint="DocumentPropertiesA")]
    public static extern int __PBExternal_documentproperties_c__u_printer_c__str_devmode(uint hwnd, uint hprinter, string @null, uint null_1, ref c__str_devmode_ansi pdevmodeinput, uint fmode);

    /// <summary>
    /// Same slot order as the structure overload, but the input DEVMODE is a blob. This lets a
    /// caller pass a buffer sized by an earlier call instead of the fixed structure layout.
    /// </summary>
    [PBFunction("documentproperties", new string[] { "ulong", "ulong", "string", "val ulong", "ref blob", "val ulong" }, PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBInt documentproperties(PBULong hwnd, PBULong hprinter, PBString device_name, PBULong null_, ref PBBlob pdevmodeinput, PBULong fmode) {
        try {
            uint _c1 = (uint)hwnd;
            uint _c2 = (uint)hprinter;
            string _c3 = (string)device_name;
            uint _c4 = (uint)null_;
            byte[] _c5 = (byte[])pdevmodeinput;
            uint _c6 = (uint)fmode;
            // Argument types uint then byte array select the extern declared just below, not the
            // one the first documentproperties overload uses.
            int _c7 = __PBExternal_documentproperties(_c1, _c2, _c3, _c4, _c5, _c6);
            pdevmodeinput = (PBBlob)_c5;
            return (PBInt)_c7;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "winspool.drv" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "DocumentPropertiesA;Ansi" });
        }
        return default(PBInt);
    }

    [DllImport("winspool.drv", CharSet=CharSet.Ansi, EntryPoint="DocumentPropertiesA")]
    public static extern int __PBExternal_documentproperties(uint hwnd, uint hprinter, string @null, uint null_1, [In, Out] byte[] pdevmodeinput, uint fmode);

    /// <summary>
    /// Queries one device capability through DeviceCapabilitiesA. fwcapability is converted to
    /// ushort to match the extern's parameter, and list-type results are written into poutput,
    /// which is marshalled in and out. The int return carries a count, or -1 when the query fails.
    /// </summary>
    [PBFunction("devicecapabilities", new string[] { "string", "string", "ulong", "ref blob", "val ulong" }, PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBInt devicecapabilities(PBString device, PBString port, PBULong fwcapability, ref PBBlob poutput, PBULong devmode) {
        try {
            string _c1 = (string)device;
            string _c2 = (string)port;
            ushort _c3 = (ushort)fwcapability;
            byte[] _c4 = (byte[])poutput;
            uint _c5 = (uint)devmode;
            // devmode is converted from uint to int because the extern declares that slot as int;
            // a caller can give 0 here.
            int _c6 = __PBExternal_devicecapabilities(_c1, _c2, _c3, _c4, (int)_c5);
            poutput = (PBBlob)_c4;
            return (PBInt)_c6;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "winspool.drv" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "DeviceCapabilitiesA;Ansi" });
        }
        return default(PBInt);
    }

    [DllImport("winspool.drv", CharSet=CharSet.Ansi, EntryPoint="DeviceCapabilitiesA")]
    public static extern int __PBExternal_devicecapabilities(string device, string port, ushort fwcapability, [In, Out] byte[] poutput, int devmode);

    /// <summary>
    /// Overload with the output slot as a plain int. Passing 0 asks only for the count the API
    /// returns, which a caller can use to size the blob for the overload above.
    /// </summary>
    [PBFunction("devicecapabilities", new string[] { "string", "string", "ulong", "val int", "val ulong" }, PBModifier.None, PBFunctionType.External, "winspool.drv")]
    public virtual PBInt devicecapabilities(PBString device, PBString port, PBULong fwcapability, PBInt @null, PBULong devmode) {
        try {
            string _c1 = (string)device;
            string _c2 = (string)port;
            ushort _c3 = (ushort)fwcapability;
            int _c4 = (int)@null;
            uint _c5 = (uint)devmode;
            // Both overloads call an extern of the same name; here the int fourth argument picks
            // the declaration with int in that slot.
            int _c6 = __PBExternal_devicecapabilities(_c1, _c2, _c3, _c4, (int)_c5);
            return (PBInt)_c6;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "winspool.drv" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "DeviceCapabilitiesA;Ansi" });
        }
        return default(PBInt);
    }

    [DllImport("winspool.drv", CharSet=CharSet.Ansi, EntryPoint="DeviceCapabilitiesA")]
    public static extern int __PBExternal_devicecapabilities(string device, string port, ushort fwcapability, int @null, int devmode);

    /// <summary>
    /// Creates a device context through CreateDCA for the named device. driver, output and devmode
    /// go as plain ints, so only numeric values such as 0 can be given for them. The returned
    /// handle comes back as a uint, 0 on failure, and is released with deletedc.
    /// </summary>
    [PBFunction("createdc", new string[] { "val int", "val string", "val string", "val int" }, PBModifier.None, PBFunctionType.External, "gdi32")]
    public virtual PBULong createdc(PBInt driver, PBString device, PBInt output, PBInt devmode) {
        try {
            int _c1 = (int)driver;
            string _c2 = (string)device;
            int _c3 = (int)output;
            int _c4 = (int)devmode;
            uint _c5 = __PBExternal_createdc(_c1, _c2, _c3, _c4);
            return (PBULong)_c5;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "gdi32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "CreateDCA;Ansi" });
        }
        return default(PBULong);
    }

    [DllImport("gdi32", CharSet=CharSet.Ansi, EntryPoint="CreateDCA")]
    public static extern uint __PBExternal_createdc(int driver, string device, int output, int devmode);

    /// <summary>
    /// Releases a device context from createdc; as with closeprinter, the caller's handle value is
    /// left as it was.
    /// </summary>
    [PBFunction("deletedc", new string[] { "ulong" }, PBModifier.None, PBFunctionType.External, "gdi32")]
    public virtual PBBoolean deletedc(PBULong hdc) {
        try {
            uint _c1 = (uint)hdc;
            short _c2 = __PBExternal_deletedc(_c1);
            return ((_c2 == 0) ? PBBoolean.False : PBBoolean.True);
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "gdi32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "DeleteDC" });
        }
        return default(PBBoolean);
    }

    [DllImport("gdi32", CharSet=CharSet.Unicode, EntryPoint="DeleteDC")]
    public static extern short __PBExternal_deletedc(uint hdc);

    /// <summary>
    /// Sends escape code nescape to a device context. nescape and cbinput are converted to short to
    /// match the extern, and indata is converted from the any-typed value to a byte array. outdata
    /// is marshalled in and out to receive the device's reply.
    /// </summary>
    [PBFunction("escape", new string[] { "ulong", "int", "int", "anytype", "ref blob" }, PBModifier.None, PBFunctionType.External, "gdi32")]
    public virtual PBBoolean escape(PBULong hdc, PBInt nescape, PBInt cbinput, PBAny indata, ref PBBlob outdata) {
        try {
            uint _c1 = (uint)hdc;
            short _c2 = (short)nescape;
            short _c3 = (short)cbinput;
            byte[] _c4 = (byte[])indata;
            byte[] _c5 = (byte[])outdata;
            // The input blob is pinned with GCHandle so its address can be passed as a plain int;
            // a null blob is passed as address 0. The handle is freed once the call returns.
            GCHandle _h4 = _c4 == null ? default(GCHandle) : GCHandle.Alloc(_c4, GCHandleType.Pinned);
            // Declared outside the inner try so the result is still in scope after the finally
            // block releases the pin.
            short _c6;
            try {
                _c6 = __PBExternal_escape(_c1, _c2, _c3, _c4 == null ? 0 : _h4.AddrOfPinnedObject().ToInt32(), _c5);
            }
            finally {
                // IsAllocated is false for the default handle used when indata is null, so Free
                // runs only when a pin was actually taken.
                if (_h4.IsAllocated) _h4.Free();
            }
            indata = (PBAny)_c4;
            outdata = (PBBlob)_c5;
            return ((_c6 == 0) ? PBBoolean.False : PBBoolean.True);
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "gdi32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "Escape" });
        }
        return default(PBBoolean);
    }

    [DllImport("gdi32", CharSet=CharSet.Unicode, EntryPoint="Escape")]
    public static extern short __PBExternal_escape(uint hdc, short nescape, short cbinput, int indata, [In, Out] byte[] outdata);

    /// <summary>
    /// Allocates global memory. uflags is converted to ushort for the extern, and the handle comes
    /// back as a uint, 0 on failure. The block is addressed through globallock and released with
    /// globalfree.
    /// </summary>
    [PBFunction("globalalloc", new string[] { "uint", "ulong" }, PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong globalalloc(PBUInt uflags, PBULong dwbytes) {
        try {
            ushort _c1 = (ushort)uflags;
            uint _c2 = (uint)dwbytes;
            uint _c3 = __PBExternal_globalalloc(_c1, _c2);
            return (PBULong)_c3;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "kernel32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "GlobalAlloc" });
        }
        return default(PBULong);
    }

    [DllImport("kernel32", CharSet=CharSet.Unicode, EntryPoint="GlobalAlloc")]
    public static extern uint __PBExternal_globalalloc(ushort uflags, uint dwbytes);

    /// <summary>
    /// Returns the extern's result unchanged. GlobalFree gives 0 on success and the handle back on
    /// failure, so a nonzero result means the block was not released.
    /// </summary>
    [PBFunction("globalfree", new string[] { "ulong" }, PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong globalfree(PBULong hmem) {
        try {
            uint _c1 = (uint)hmem;
            uint _c2 = __PBExternal_globalfree(_c1);
            return (PBULong)_c2;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "kernel32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "GlobalFree" });
        }
        return default(PBULong);
    }

    [DllImport("kernel32", CharSet=CharSet.Unicode, EntryPoint="GlobalFree")]
    public static extern uint __PBExternal_globalfree(uint hmem);

    /// <summary>
    /// Returns the address of the block's first byte as a uint, or 0 on failure. The copymem
    /// overloads that take a uint source or destination can work on that address, and each lock
    /// should be matched by a globalunlock.
    /// </summary>
    [PBFunction("globallock", new string[] { "ulong" }, PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong globallock(PBULong hmem) {
        try {
            uint _c1 = (uint)hmem;
            uint _c2 = __PBExternal_globallock(_c1);
            return (PBULong)_c2;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "kernel32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "GlobalLock" });
        }
        return default(PBULong);
    }

    [DllImport("kernel32", CharSet=CharSet.Unicode, EntryPoint="GlobalLock")]
    public static extern uint __PBExternal_globallock(uint hmem);

    /// <summary>
    /// A False result can mean that the lock count reached zero as well as an error, so the Boolean
    /// alone does not show a failure.
    /// </summary>
    [PBFunction("globalunlock", new string[] { "ulong" }, PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBBoolean globalunlock(PBULong hmem) {
        try {
            uint _c1 = (uint)hmem;
            short _c2 = __PBExternal_globalunlock(_c1);
            return ((_c2 == 0) ? PBBoolean.False : PBBoolean.True);
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "kernel32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "GlobalUnlock" });
        }
        return default(PBBoolean);
    }

    [DllImport("kernel32", CharSet=CharSet.Unicode, EntryPoint="GlobalUnlock")]
    public static extern short __PBExternal_globalunlock(uint hmem);

    /// <summary>
    /// Reports the block's size in bytes, or 0 for an invalid handle; the size can be larger than
    /// the dwbytes requested in globalalloc.
    /// </summary>
    [PBFunction("globalsize", new string[] { "ulong" }, PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong globalsize(PBULong hem) {
        try {
            uint _c1 = (uint)hem;
            uint _c2 = __PBExternal_globalsize(_c1);
            return (PBULong)_c2;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "kernel32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "GlobalSize" });
        }
        return default(PBULong);
    }

    [DllImport("kernel32", CharSet=CharSet.Unicode, EntryPoint="GlobalSize")]
    public static extern uint __PBExternal_globalsize(uint hem);

    /// <summary>
    /// Shows the print dialog. The structure is converted to its _ansi layout for the call and
    /// copied back into printdlg afterwards, so the choices and handles the dialog writes reach the
    /// caller. A nonzero int result means the user confirmed the dialog.
    /// </summary>
    [PBFunction("printdlg", new string[] { "ref str_printdlg" }, PBModifier.None, PBFunctionType.External, "comdlg32")]
    public virtual PBInt printdlg<T0>(ref T0 printdlg) where T0: c__str_printdlg {
        try {
            c__str_printdlg_ansi _c1 = (c__str_printdlg_ansi)(c__str_printdlg)printdlg;
            int _c2 = __PBExternal_printdlg_c__u_printer_c__str_printdlg(ref _c1);
            printdlg = (T0)(object)(c__str_printdlg)_c1;
            return (PBInt)_c2;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "comdlg32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "PrintDlgA;Ansi" });
        }
        return default(PBInt);
    }

    [DllImport("comdlg32", CharSet=CharSet.Ansi, EntryPoint="PrintDlgA")]
    public static extern int __PBExternal_printdlg_c__u_printer_c__str_printdlg(ref c__str_printdlg_ansi printdlg);

    /// <summary>
    /// Reads length bytes from a raw address, such as one globallock returns, into a str_devnames
    /// structure converted through its _ansi layout.
    /// </summary>
    [PBFunction("copymem", new string[] { "ref str_devnames", "ulong", "ulong" }, PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong copymem_c__u_printer_c__str_devnames<T0>(ref T0 dest, PBULong src, PBULong length) where T0: c__str_devnames {
        try {
            c__str_devnames_ansi _c1 = (c__str_devnames_ansi)(c__str_devnames)dest;
            uint _c2 = (uint)src;
            uint _c3 = (uint)length;
            uint _u1 = __PBExternal_copymem_c__u_printer_c__str_devnames(ref _c1, _c2, _c3);
            dest = (T0)(object)(c__str_devnames)_c1;
            return (PBULong)_u1;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "kernel32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "RtlMoveMemory;Ansi" });
        }
        return default(PBULong);
    }

    [DllImport("kernel32", CharSet=CharSet.Ansi, EntryPoint="RtlMoveMemory")]
    public static extern uint __PBExternal_copymem_c__u_printer_c__str_devnames(ref c__str_devnames_ansi dest, uint src, uint length);

    /// <summary>
    /// Copies length bytes from a raw address into the blob. The blob must already hold at least
    /// length bytes because RtlMoveMemory writes without a bounds check; for example, a 200-byte
    /// blob can take a length of up to 200.
    /// </summary>
    [PBFunction("copymem", new string[] { "ref blob", "ulong", "ulong" }, PBModifier.None, PBFunctionType.External, "kernel32")]
    public virtual PBULong copymem(ref PBBlob dest, PBULong src, PBULong length) {
        try {
            byte[] _c1 = (byte[])dest;
            uint _c2 = (uint)src;
            uint _c3 = (uint)length;
            uint _TLsrc = _c3;
            uint _c4 = __PBExternal_copymem(_c1, _c2, _TLsrc);
            dest = (PBBlob)_c1;
            return (PBULong)_c4;
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "kernel32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "RtlMoveMemory" });
        }
        return default(PBULong);
    }

    [DllImport("kernel32", CharSet=CharSet.Unicode, EntryPoint="RtlMoveMemory")]
    public static extern uint __PBExternal_copymem([In, Out] byte[] dest, uint src, uint length);

    /// <summary>
    /// Shows the page-setup dialog with the structure converted to its _ansi layout. The structure
    /// is copied back into ll afterwards so the caller sees the values the dialog wrote.
    /// </summary>
    [PBFunction("pagesetupdlg", new string[] { "ref str_pagesetupdlg" }, PBModifier.None, PBFunctionType.External, "comdlg32")]
    public virtual PBBoolean pagesetupdlg<T0>(ref T0 ll) where T0: c__str_pagesetupdlg {
        try {
            c__str_pagesetupdlg_ansi _c1 = (c__str_pagesetupdlg_ansi)(c__str_pagesetupdlg)ll;
            // The native result arrives as a short and is mapped to Boolean in the same way as the
            // other BOOL-returning wrappers.
            short _c2 = __PBExternal_pagesetupdlg_c__u_printer_c__str_pagesetupdlg(ref _c1);
            ll = (T0)(object)(c__str_pagesetupdlg)_c1;
            return ((_c2 == 0) ? PBBoolean.False : PBBoolean.True);
        }
        catch (DllNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalDLL, new object[] { "comdlg32" });
        }
        catch (EntryPointNotFoundException ) {
            PBRuntimeError.Throw(RuntimeErrorCode.CannotLocateExternalFunction, new object[] { "PageSetupDlgA;Ansi" });
        }
        return default(PBBoolean);
    }

    [DllImport("comdlg32", CharSet=CharSet.Ansi, EntryPoint="PageSetupDlgA")]
    public static extern short __PBExternal_pagesetupdlg_c__u_printer_c__str_pagesetupdlg(ref c__str_pagesetupdlg_ansi ll);
}

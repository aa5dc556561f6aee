/*
 * Shows the Windows print-setup or page-setup dialog, copies the chosen device's DEVMODE and
 * DEVNAMES data out of the global memory handles the dialog returns, then applies those settings
 * to that printer and makes it the default. of_printsetup and of_pagesetup run the same sequence:
 * fill the dialog structure, call the dialog, lock each handle, copy it, unlock it, and read the
 * device name from the DEVNAMES blob. Each then passes a copy of the DEVMODE to of_modifyprinter
 * and calls of_setdefault. of_modifyprinter opens the printer, grows a buffer until getprinter
 * succeeds at level 2, then pushes the DEVMODE through documentproperties.
 */
using System;
using System.ComponentModel;
using Sybase.PowerBuilder;


public partial class c__n_printer : PBNonVisualObject
{
#region "Functions"
    /// <summary>
    /// Returns -1 if the printer cannot be opened or getprinter fails for any reason other than a
    /// short buffer. Otherwise it returns 1 when documentproperties returns a positive value, or
    /// that call's own zero or negative result.
    /// </summary>
    [PBFunction(@"of_modifyprinter", new[] {@"string", @"str_devmode"}, PBModifier.PRIVATE, PBFunctionType.FUNCTION)]
    private PBInt of_modifyprinter(PBString printername, c__str_devmode devmode)
    {
        // Declaration
        c__str_printer_info_2 lstr_printer_info = (c__str_printer_info_2)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__str_printer_info_2));
        c__str_printer_defaults lstr_printer_defaults = (c__str_printer_defaults)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__str_printer_defaults));
        PBInt return_code = PBInt.DefaultValue;
        PBString printer_name = PBString.DefaultValue;
        PBULong handle = PBULong.DefaultValue;
        PBULong bytes_needed = PBULong.DefaultValue;
        PBULong buffer_size = PBULong.DefaultValue;
        PBBlob buffer = PBBlob.DefaultValue;
        // Execute
        if ((bool)!openprinter_c__n_printer_c__str_printer_defaults<c__str_printer_defaults>(printername, ref handle, ref lstr_printer_defaults))
        {
            return new PBInt(-1);
        }
        // Starting at zero makes the first getprinter call fail on purpose, so it reports the size
        // it needs in bytes_needed.
        buffer_size = (PBULong)new PBInt(0);
        while (true)
        {
            // The buffer is rebuilt on every pass as a blob made from buffer_size spaces, so it
            // matches the size handed to getprinter.
            buffer.AssignFrom(PBSystemFunctions.Blob(PBSystemFunctions.Space((PBLong)buffer_size)));
            if ((bool)getprinter(handle, (PBULong)new PBInt(2), ref buffer, buffer_size, ref bytes_needed))
            {
                break;
            }
            // If the call failed without asking for more room than was given, retrying cannot
            // help, so the handle is closed before returning -1.
            if (!(bool)(bytes_needed > buffer_size))
            {
                return_code = new PBInt(-1);
                closeprinter(handle);
                return return_code;
            }
            // For example, the first pass uses size 0 and gets 1200 back, so the second pass
            // retries with 1200 and breaks out on success.
            buffer_size = bytes_needed;
        }
        // Only the first printer_info_2_len bytes of the buffer are mapped onto the structure.
        copymem_c__n_printer_c__str_printer_info_2<c__str_printer_info_2>(ref lstr_printer_info, ref buffer, (PBULong)printer_info_2_len);
        // The device is named by the printer name the dialog chose, not by the driver name.
        printer_name = printername;
        PBSystemFunctions.String(lstr_printer_info.portname, new PBString("address"));
        // The field mask set by the dialog is overwritten with this fixed value before
        // documentproperties reads the structure.
        devmode.dmfields = (PBULong)new PBLong(536870911);
        // The same devmode is passed as both input and output, with a zero window handle, and
        // combined dm_in_buffer and dm_out_default flags.
        return_code = (PBInt)documentproperties_c__n_printer_c__str_devmode<c__str_devmode>((PBULong)new PBInt(0), handle, printer_name, (PBULong)new PBInt(0), ref devmode, dm_in_buffer + dm_out_default);
        if ((bool)((PBLong)return_code > (PBLong)new PBInt(0)))
        {
            return_code = new PBInt(1);
        }
        // The handle is closed on both remaining paths, whatever documentproperties returned.
        closeprinter(handle);
        return return_code;
    }
    /// <summary>
    /// Returns -1 when the dialog returns zero, and 1 otherwise, even if of_modifyprinter fails.
    /// </summary>
    [PBFunction(@"of_printsetup", new[] {@"unsignedlong"}, PBModifier.PUBLIC, PBFunctionType.FUNCTION)]
    public virtual PBInt of_printsetup(PBULong hwnd)
    {
        // Declaration
        c__str_printdlg lstr_dialog = (c__str_printdlg)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__str_printdlg));
        c__str_devmode lstr_devmode = (c__str_devmode)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__str_devmode));
        c__str_devnames lstr_devnames = (c__str_devnames)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__str_devnames));
        PBString lsa_printer = PBString.DefaultValue;
        PBBlob blob = PBBlob.DefaultValue;
        PBULong pointer = PBULong.DefaultValue;
        PBULong cb = PBULong.DefaultValue;
        // Execute
        lstr_dialog.lstructsize = (PBULong)printdlg_len;
        lstr_dialog.hwndowner = hwnd;
        // Zero handles let the dialog allocate its own DEVMODE and DEVNAMES blocks, which are read
        // back after it closes.
        lstr_dialog.hdevmode = (PBULong)new PBInt(0);
        lstr_dialog.hdevnames = (PBULong)new PBInt(0);
        lstr_dialog.flags = pd_printtofile + pd_nopagenums + pd_noselection + pd_usedevmodecopiesandcollate;
        lstr_dialog.hinstance = (PBULong)new PBInt(0);
        lstr_dialog.lcustdata = (PBULong)new PBInt(0);
        lstr_dialog.lpfnprinthook = (PBULong)new PBInt(0);
        lstr_dialog.lpfnsetuphook = (PBULong)new PBInt(0);
        lstr_dialog.lpprinttemplatename = (PBULong)new PBInt(0);
        lstr_dialog.lpsetuptemplatename = (PBULong)new PBInt(0);
        lstr_dialog.hprinttemplate = (PBULong)new PBInt(0);
        lstr_dialog.hsetuptemplate = (PBULong)new PBInt(0);
        if ((bool)(printdlg_c__n_printer_c__str_printdlg<c__str_printdlg>(ref lstr_dialog) != (PBLong)new PBInt(0)))
        {
            pointer = globallock(lstr_dialog.hdevmode);
            copymem_c__n_printer_c__str_devmode<c__str_devmode>(ref lstr_devmode, pointer, (PBULong)devmode_len);
            globalunlock(lstr_dialog.hdevmode);
            // globalsize gives the whole DEVNAMES block, including the name strings after its
            // fixed header, so the entire block is copied into the blob.
            cb = globalsize(lstr_dialog.hdevnames);
            pointer = globallock(lstr_dialog.hdevnames);
            copymem_c__n_printer_c__str_devnames<c__str_devnames>(ref lstr_devnames, pointer, (PBULong)devnames_len);
            blob.AssignFrom(PBSystemFunctions.Blob(PBSystemFunctions.Space((PBLong)cb)));
            copymem(ref blob, pointer, cb);
            globalunlock(lstr_dialog.hdevnames);
            // The offsets stored in DEVNAMES are passed plus one, so an offset of 8 becomes
            // position 9.
            lsa_printer = of_getstringfromblob(blob.ToPBBlob(-1), (PBInt)((PBULong)lstr_devnames.wdeviceoffset + (PBULong)new PBInt(1)));
            of_getstringfromblob(blob.ToPBBlob(-1), (PBInt)((PBULong)lstr_devnames.wdriveroffset + (PBULong)new PBInt(1)));
            of_getstringfromblob(blob.ToPBBlob(-1), (PBInt)((PBULong)lstr_devnames.woutputoffset + (PBULong)new PBInt(1)));
            // A clone is passed so that of_modifyprinter's change to dmfields does not reach
            // lstr_devmode. Its return value is not checked.
            of_modifyprinter(lsa_printer, (c__str_devmode)PBSystemFunctions.PBClone(lstr_devmode));
            of_setdefault(lsa_printer);
        }
        else
        {
            return new PBInt(-1);
        }
        return new PBInt(1);
    }
    /// <summary>
    /// Forwards to of_printer with the action code 101 and an empty placeholder for the unused
    /// argument.
    /// </summary>
    [PBFunction(@"of_setpapersize", new[] {@"string", @"integer", @"integer", @"integer"}, PBModifier.PUBLIC, PBFunctionType.FUNCTION)]
    public virtual PBInt of_setpapersize(PBString printername, PBInt papersize, PBInt paperwidth, PBInt paperheight)
    {
        // Declaration
        PBAny temp = PBAny.DefaultValue;
        // Execute
        return of_printer(printername, new PBInt(101), ref temp, ref papersize, ref paperwidth, ref paperheight);
    }
    [PBFunction(@"of_pagesetup", new[] {@"unsignedlong", @"ref long", @"ref long", @"ref long", @"ref long"}, PBModifier.PUBLIC, PBFunctionType.FUNCTION)]
    public virtual PBInt of_pagesetup(PBULong hwnd, ref PBLong left, ref PBLong right, ref PBLong top, ref PBLong bottom)
    {
        // Declaration
        c__str_pagesetupdlg lstr_dialog = (c__str_pagesetupdlg)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__str_pagesetupdlg));
        c__str_devmode lstr_devmode = (c__str_devmode)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__str_devmode));
        c__str_devnames lstr_devnames = (c__str_devnames)PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__str_devnames));
        PBString lsa_printer = PBString.DefaultValue;
        PBBlob blob = PBBlob.DefaultValue;
        PBULong pointer = PBULong.DefaultValue;
        PBULong cb = PBULong.DefaultValue;
        // Execute
        lstr_dialog.lstructsize = (PBULong)pagesetupdlg_len;
        lstr_dialog.hwndowner = hwnd;
        lstr_dialog.hdevmode = (PBULong)new PBInt(0);
        lstr_dialog.hdevnames = (PBULong)new PBInt(0);
        // These flags ask for default minimum margins and for measurements in hundredths of a
        // millimetre.
        lstr_dialog.flags = psd_defaultminmargins + psd_inhundredthsofmillimeters;
        lstr_dialog.hinstance = (PBULong)new PBInt(0);
        lstr_dialog.lcustdata = (PBULong)new PBInt(0);
        // The caller's margin arguments are changed only on this success path. When the dialog is
        // cancelled, they keep their values and -1 is returned.
        if ((bool)pagesetupdlg_c__n_printer_c__str_pagesetupdlg<c__str_pagesetupdlg>(ref lstr_dialog))
        {
            pointer = globallock(lstr_dialog.hdevmode);
            copymem_c__n_printer_c__str_devmode<c__str_devmode>(ref lstr_devmode, pointer, (PBULong)devmode_len);
            globalunlock(lstr_dialog.hdevmode);
            cb = globalsize(lstr_dialog.hdevnames);
            pointer = globallock(lstr_dialog.hdevnames);
            copymem_c__n_printer_c__str_devnames<c__str_devnames>(ref lstr_devnames, pointer, (PBULong)devnames_len);
            blob.AssignFrom(PBSystemFunctions.Blob(PBSystemFunctions.Space((PBLong)cb)));
            copymem(ref blob, pointer, cb);
            globalunlock(lstr_dialog.hdevnames);
            lsa_printer = of_getstringfromblob(blob.ToPBBlob(-1), (PBInt)((PBULong)lstr_devnames.wdeviceoffset + (PBULong)new PBInt(1)));
            of_getstringfromblob(blob.ToPBBlob(-1), (PBInt)((PBULong)lstr_devnames.wdriveroffset + (PBULong)new PBInt(1)));
            of_getstringfromblob(blob.ToPBBlob(-1), (PBInt)((PBULong)lstr_devnames.woutputoffset + (PBULong)new PBInt(1)));
            of_modifyprinter(lsa_printer, (c__str_devmode)PBSystemFunctions.PBClone(lstr_devmode));
            of_setdefault(lsa_printer);
            // The margins are in hundredths of a millimetre, so a value of 2500 means 25 mm.
            left = lstr_dialog.rtmargin.left;
            right = lstr_dialog.rtmargin.right;
            top = lstr_dialog.rtmargin.top;
            bottom = lstr_dialog.rtmargin.bottom;
        }
        else
        {
            return new PBInt(-1);
        }
        return new PBInt(1);
    }
    #endregion
#region "Event Definitions"
    /// <summary>
    /// Creating the object fires its constructor event.
    /// </summary>
    [PBEvent("create")]
    public override void create()
    {
        TriggerEvent(new PBString("constructor"));
    }
    /// <summary>
    /// Destroying the object fires its destructor event.
    /// </summary>
    [PBEvent("destroy")]
    public override void destroy()
    {
        TriggerEvent(new PBString("destructor"));
    }
    /// <summary>
    /// Adds no fields of its own, so the copy comes entirely from base.Clone.
    /// </summary>
    public override object Clone()
    {
        c__n_printer thisClone = (c__n_printer)base.Clone();
        return thisClone;
    }
    #endregion
    public c__n_printer() : base()
    {
        // Member setup is left to _init, which runs after the base constructor.
        _init();
    }
    /// <summary>
    /// An unbounded any-array is unpacked into a new instance, and null is returned when
    /// FromUnboundedAnyArray reports zero or less. Any other value is cast directly, and per C#
    /// rules that cast throws if the value is of another type.
    /// </summary>
    public static explicit operator c__n_printer(PBAny v)
    {
        if (v.Value is PBUnboundedAnyArray)
        {
            PBUnboundedAnyArray arr = (PBUnboundedAnyArray)v.Value;
            c__n_printer res = new c__n_printer();
            if (res.FromUnboundedAnyArray(arr) > 0)
            {
                return res;
            }
            return null;
        }
        return (c__n_printer)v.Value;
    }
}

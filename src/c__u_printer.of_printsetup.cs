/*
 * Wraps Windows printer calls for PowerBuilder code: it lists installed printers, reads a
 * printer's driver, port, status, attributes and paper size, changes paper size or the default
 * printer, and shows the print setup dialog. Most getters and setters pass a numeric mode to
 * of_printer, read the answer from its by-reference data and paper arguments, and treat a return
 * of 1 as success. Buffers for enumprinters and getprinter are sized by retrying with the byte
 * count the call reports it needs. of_printsetup runs the dialog, copies the chosen DEVMODE and
 * DEVNAMES out of their global memory blocks, and then passes the printer name and DEVMODE to
 * of_modifyprinter and then to of_setdefault.
 */
using System;
using Sybase.PowerBuilder;

public partial class c__u_printer : PBNonVisualObject
{
    #region Functions

    /// <summary>
    /// Fills printerlist with one name per PRINTER_INFO_2 record and returns how many there are, or
    /// -1 if the buffer can never be sized.
    /// </summary>
    [PBFunction("of_getprinterlist", new string[] { "ref string" }, PBModifier.None, PBFunctionType.Public)]
    public virtual PBInt of_getprinterlist([PBArray(typeof(PBString))] ref PBUnboundedStringArray printerlist)
    {
        // Holds the current buffer size in bytes for enumprinters, and later the record counter.
        PBInt i = PBInt.DefaultValue;
        PBInt j = PBInt.DefaultValue;
        PBString s = PBString.DefaultValue;
        PBBlob blb_info = PBBlob.DefaultValue;
        PBBlob blb_current = PBBlob.DefaultValue;
        PBUnboundedBlobArray blbarr_datatypes = new PBUnboundedBlobArray();
        PBULong ret = PBULong.DefaultValue;
        PBULong count = PBULong.DefaultValue;
        c__str_printer_info_2 str_tmp = (c__str_printer_info_2)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_printer_info_2));
        PBString datatype = PBString.DefaultValue;
        // A one-byte buffer makes the first call fail, so that ret reports the size actually
        // needed.
        i = 1;
        while (true)
        {
            blb_info.AssignFrom(PBSystemFunctions.Blob(PBSystemFunctions.Space(i)));
            s.SetNull();
            // Level 2 with a null name asks for PRINTER_INFO_2 records of local printers. On
            // success, count holds the number of records.
            if (enumprinters(printer_enum_local, s, 2, ref blb_info, (PBULong)i, ref ret, ref count))
            {
                break;
            }
            // A failure that does not ask for more room than was given cannot be fixed by
            // retrying, so the loop stops here rather than spinning.
            if ((PBULong)i >= ret)
            {
                return -1;
            }
            // Retry with exactly the reported size. For example, if 1 byte gives ret = 800, the
            // next call gets 800 bytes.
            i = (PBInt)ret;
        }
        for (j = 1; j <= PBSystemFunctions.Integer(count); j += 1)
        {
            // Records sit back to back, so record j starts at byte (j - 1) * printer_info_2_len +
            // 1 (1-based). For example, j = 3 starts at 2 * printer_info_2_len + 1.
            blb_current.AssignFrom(PBSystemFunctions.BlobMid(blb_info.ToPBBlob(-1), (PBULong)((((PBLong)j - (PBLong)1) * (PBLong)printer_info_2_len) + 1)));
            copymem_c__u_printer_c__str_printer_info_2<c__str_printer_info_2>(ref str_tmp, ref blb_current, (PBULong)printer_info_2_len);
            // printername is a pointer member, so "address" reads the text it points to rather
            // than the number itself.
            printerlist[printerlist.Extend((int)j)] = PBSystemFunctions.String(str_tmp.printername, "address");
            blbarr_datatypes[blbarr_datatypes.Extend((int)j)] = PBSystemFunctions.Blob((PBString)printerlist[j]);
            // Sends the name through a blob and back with ANSI encoding, and stores the result
            // over the first value.
            printerlist[printerlist.Extend((int)j)] = PBSystemFunctions.String(((PBBlob)blbarr_datatypes[j]).ToPBBlob(-1), new PBEncodingValue(PBEncoding.EncodingANSI));
            datatype = PBSystemFunctions.String(str_tmp.portname, "address");
        }
        // The count comes from enumprinters, so it equals the number of entries that were written.
        return PBSystemFunctions.Integer(count);
    }

    /// <summary>
    /// Creates a device context for the named printer and deletes it at once. It returns 1 whatever
    /// createdc gives back.
    /// </summary>
    [PBFunction("of_direct", new string[] { "string", "string" }, PBModifier.None, PBFunctionType.Public)]
    public virtual PBInt of_direct(PBString printername, PBString data)
    {
        PBULong dc = PBULong.DefaultValue;
        dc = createdc(0, printername, 0, 0);
        deletedc(dc);
        return 1;
    }

    /// <summary>
    /// Mode 1 of of_printer yields the driver name in data. Any result other than 1 gives an empty
    /// string.
    /// </summary>
    [PBFunction("of_getdrivername", new string[] { "string" }, PBModifier.None, PBFunctionType.Public)]
    public virtual PBString of_getdrivername(PBString printername)
    {
        PBString drivername = PBString.DefaultValue;
        PBInt papersize = PBInt.DefaultValue;
        PBInt paperwidth = PBInt.DefaultValue;
        PBInt paperheight = PBInt.DefaultValue;
        PBInt ret = PBInt.DefaultValue;
        PBAny data = PBAny.DefaultValue;
        ret = of_printer(printername, 1, ref data, ref papersize, ref paperwidth, ref paperheight);
        if ((int)(ret) == 1)
        {
            drivername = PBSystemFunctions.String(data);
        }
        else
        {
            drivername = "";
        }
        return drivername;
    }

    /// <summary>
    /// Mode 2 of of_printer yields the port name. Any result other than 1 gives an empty string.
    /// </summary>
    [PBFunction("of_getportname", new string[] { "string" }, PBModifier.None, PBFunctionType.Public)]
    public virtual PBString of_getportname(PBString printername)
    {
        PBString portname = PBString.DefaultValue;
        PBInt papersize = PBInt.DefaultValue;
        PBInt paperwidth = PBInt.DefaultValue;
        PBInt paperheight = PBInt.DefaultValue;
        PBInt ret = PBInt.DefaultValue;
        PBAny data = PBAny.DefaultValue;
        ret = of_printer(printername, 2, ref data, ref papersize, ref paperwidth, ref paperheight);
        if ((int)(ret) == 1)
        {
            portname = PBSystemFunctions.String(data);
        }
        else
        {
            portname = "";
        }
        return portname;
    }

    [PBFunction("of_getattribute", new string[] { "string" }, PBModifier.None, PBFunctionType.Public)]
    public virtual PBInt of_getattribute(PBString printername)
    {
        PBInt attribute = PBInt.DefaultValue;
        PBInt papersize = PBInt.DefaultValue;
        PBInt paperwidth = PBInt.DefaultValue;
        PBInt paperheight = PBInt.DefaultValue;
        PBInt ret = PBInt.DefaultValue;
        PBAny data = PBAny.DefaultValue;
        // Mode 4 gives the attributes. -1 is returned when the call does not succeed.
        ret = of_printer(printername, 4, ref data, ref papersize, ref paperwidth, ref paperheight);
        if ((int)(ret) == 1)
        {
            attribute = (PBInt)(data);
        }
        else
        {
            attribute = -1;
        }
        return attribute;
    }

    /// <summary>
    /// Mode 3 of of_printer yields the status as a long. Any result other than 1 gives -1.
    /// </summary>
    [PBFunction("of_getstatus", new string[] { "string" }, PBModifier.None, PBFunctionType.Public)]
    public virtual PBLong of_getstatus(PBString printername)
    {
        PBLong status = PBLong.DefaultValue;
        PBInt papersize = PBInt.DefaultValue;
        PBInt paperwidth = PBInt.DefaultValue;
        PBInt paperheight = PBInt.DefaultValue;
        PBInt ret = PBInt.DefaultValue;
        PBAny data = PBAny.DefaultValue;
        ret = of_printer(printername, 3, ref data, ref papersize, ref paperwidth, ref paperheight);
        if ((int)(ret) == 1)
        {
            status = (PBLong)(data);
        }
        else
        {
            status = (PBLong)(-1);
        }
        return status;
    }

    /// <summary>
    /// Mode 5 reads the paper size, width and height into the caller's variables and passes
    /// of_printer's result straight through.
    /// </summary>
    [PBFunction("of_getpapersize", new string[] { "string", "ref integer", "ref integer", "ref integer" }, PBModifier.None, PBFunctionType.Public)]
    public virtual PBInt of_getpapersize(PBString printername, ref PBInt papersize, ref PBInt paperwidth, ref PBInt paperheight)
    {
        PBAny data = PBAny.DefaultValue;
        return of_printer(printername, 5, ref data, ref papersize, ref paperwidth, ref paperheight);
    }

    /// <summary>
    /// Mode 101 hands the given paper values to of_printer. The values are passed by reference only
    /// because of_printer's signature needs it.
    /// </summary>
    [PBFunction("of_setpapersize", new string[] { "string", "integer", "integer", "integer" }, PBModifier.None, PBFunctionType.Public)]
    public virtual PBInt of_setpapersize(PBString printername, PBInt papersize, PBInt paperwidth, PBInt paperheight)
    {
        PBAny data = PBAny.DefaultValue;
        return of_printer(printername, 101, ref data, ref papersize, ref paperwidth, ref paperheight);
    }

    [PBFunction("of_getpbprinter", new string[] { }, PBModifier.None, PBFunctionType.Public)]
    public virtual PBString of_getpbprinter()
    {
        PBString printer = PBString.DefaultValue;
        PBInt pos = PBInt.DefaultValue;
        // The win.ini entry has the form name,driver,port, so only the part before the first comma
        // is the printer name. For example, "P1,winspool,Ne00:" gives "P1".
        printer = Sybase.PowerBuilder.Win.PBSystemFunctions.ProfileString("win.ini", "windows", "device", "");
        if (printer == "")
        {
            // A missing entry gives an empty string, not null.
            return "";
        }
        pos = (PBInt)PBSystemFunctions.Pos(printer, ",");
        if (pos != 0)
        {
            printer = PBSystemFunctions.Left(printer, (PBLong)pos - (PBLong)1);
        }
        return printer;
    }

    /// <summary>
    /// Mode 105 makes the named printer the default. of_printsetup calls it after of_modifyprinter.
    /// </summary>
    [PBFunction("of_setdefault", new string[] { "string" }, PBModifier.None, PBFunctionType.Public)]
    public virtual PBInt of_setdefault(PBString printername)
    {
        PBInt papersize = PBInt.DefaultValue;
        PBInt paperwidth = PBInt.DefaultValue;
        PBInt paperheight = PBInt.DefaultValue;
        PBAny data = PBAny.DefaultValue;
        return of_printer(printername, 105, ref data, ref papersize, ref paperwidth, ref paperheight);
    }

    /// <summary>
    /// Reads a zero-terminated string from a blob, starting at a 1-based byte offset. Bytes are
    /// read one at a time up to the blob's end.
    /// </summary>
    [PBFunction("of_getstringfromblob", new string[] { "blob", "integer" }, PBModifier.Private, PBFunctionType.Public)]
    private PBString of_getstringfromblob(PBBlob source, PBInt offset)
    {
        PBString ole = PBString.DefaultValue;
        PBString str = PBString.DefaultValue;
        PBInt i = PBInt.DefaultValue;
        i = offset;
        while (i <= (PBInt)PBSystemFunctions.Len(source.ToPBBlob(-1)))
        {
            ole = PBSystemFunctions.String(PBSystemFunctions.BlobMid(source.ToPBBlob(-1), (PBULong)i, 1));
            // A byte that converts to an empty string, as the terminating zero does, marks the end
            // of the string.
            if (PBSystemFunctions.Len(ole) == 0)
            {
                break;
            }
            str += ole;
            i += 1;
        }
        return str;
    }

    /// <summary>
    /// Writes devmode into the named printer through documentproperties. It returns 1 on success,
    /// -1 if the printer cannot be opened or read, and otherwise documentproperties' own
    /// non-positive result.
    /// </summary>
    [PBFunction("of_modifyprinter", new string[] { "string", "str_devmode" }, PBModifier.Private, PBFunctionType.Public)]
    private PBInt of_modifyprinter(PBString printername, c__str_devmode devmode)
    {
        c__str_printer_info_2 tmp_info = (c__str_printer_info_2)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_printer_info_2));
        c__str_printer_defaults tmp_def = (c__str_printer_defaults)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_printer_defaults));
        PBInt wchar = PBInt.DefaultValue;
        PBString drivername = PBString.DefaultValue;
        PBString address = PBString.DefaultValue;
        PBULong printer = PBULong.DefaultValue;
        PBULong i = PBULong.DefaultValue;
        PBULong l_needed = PBULong.DefaultValue;
        PBBlob blb_info = PBBlob.DefaultValue;
        if (!openprinter_c__u_printer_c__str_printer_defaults<c__str_printer_defaults>(printername, ref printer, ref tmp_def))
        {
            return -1;
        }
        i = 0;
        while (true)
        {
            // Starts with an empty buffer so that getprinter reports the needed size in l_needed,
            // which the next pass then uses.
            blb_info.AssignFrom(PBSystemFunctions.Blob(PBSystemFunctions.Space((PBLong)i)));
            if (getprinter(printer, 2, ref blb_info, i, ref l_needed))
            {
                break;
            }
            // If getprinter fails without asking for a bigger buffer, the handle is closed before
            // returning -1, because an open handle must not be left behind on this exit.
            if (l_needed <= i)
            {
                wchar = -1;
                closeprinter(printer);
                return wchar;
            }
            i = l_needed;
        }
        // Only the fixed PRINTER_INFO_2 header is copied. Its string members stay pointers into
        // blb_info.
        copymem_c__u_printer_c__str_printer_info_2<c__str_printer_info_2>(ref tmp_info, ref blb_info, (PBULong)printer_info_2_len);
        drivername = PBSystemFunctions.String(tmp_info.drivername, "address");
        address = PBSystemFunctions.String(tmp_info.portname, "address");
        // Setting every field flag marks all DEVMODE members as valid input for
        // documentproperties.
        devmode.dmfields = 0x1FFFFFFF;
        // dm_in_buffer plus dm_out_default merges the given DEVMODE into the printer's settings.
        wchar = (PBInt)documentproperties_c__u_printer_c__str_devmode<c__str_devmode>(0, printer, printername, 0, ref devmode, dm_in_buffer + dm_out_default);
        if ((PBLong)(wchar) > 0)
        {
            wchar = 1;
        }
        closeprinter(printer);
        return wchar;
    }

    /// <summary>
    /// Shows the print setup dialog owned by hwnd. It returns -1 if printdlg returns 0, and
    /// otherwise applies the chosen settings and returns 1.
    /// </summary>
    [PBFunction("of_printsetup", new string[] { "unsignedlong" }, PBModifier.None, PBFunctionType.Public)]
    public virtual PBInt of_printsetup(PBULong hwnd)
    {
        c__str_printdlg str_pd = (c__str_printdlg)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_printdlg));
        c__str_devmode str_dm = (c__str_devmode)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_devmode));
        c__str_devnames str_dn = (c__str_devnames)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_devnames));
        PBString printer = PBString.DefaultValue;
        PBString data = PBString.DefaultValue;
        PBString source = PBString.DefaultValue;
        PBBlob blb_tmp = PBBlob.DefaultValue;
        PBULong len = PBULong.DefaultValue;
        PBULong long_devmodeptr = PBULong.DefaultValue;
        // printdlg checks lstructsize, and zero handles let the dialog allocate fresh DEVMODE and
        // DEVNAMES blocks.
        str_pd.lstructsize = (PBULong)printdlg_len;
        str_pd.hwndowner = hwnd;
        str_pd.hdevmode = 0;
        str_pd.hdevnames = 0;
        str_pd.flags = pd_printtofile + pd_nopagenums + pd_noselection + pd_usedevmodecopiesandcollate;
        str_pd.hinstance = 0;
        str_pd.lcustdata = 0;
        str_pd.lpfnprinthook = 0;
        str_pd.lpfnsetuphook = 0;
        str_pd.lpprinttemplatename = 0;
        str_pd.lpsetuptemplatename = 0;
        str_pd.hprinttemplate = 0;
        str_pd.hsetuptemplate = 0;
        // A nonzero result means the user confirmed the dialog, and hdevmode and hdevnames then
        // hold movable global blocks that must be locked before they are read.
        if (printdlg_c__u_printer_c__str_printdlg<c__str_printdlg>(ref str_pd) != 0)
        {
            long_devmodeptr = globallock(str_pd.hdevmode);
            copymem_c__u_printer_c__str_devmode<c__str_devmode>(ref str_dm, long_devmodeptr, (PBULong)devmode_len);
            globalunlock(str_pd.hdevmode);
            // DEVNAMES holds its strings after the header, so the whole block size is read in
            // order to copy the strings too.
            len = globalsize(str_pd.hdevnames);
            long_devmodeptr = globallock(str_pd.hdevnames);
            copymem_c__u_printer_c__str_devnames<c__str_devnames>(ref str_dn, long_devmodeptr, (PBULong)devnames_len);
            blb_tmp.AssignFrom(PBSystemFunctions.Blob(PBSystemFunctions.Space((PBLong)len)));
            copymem(ref blb_tmp, long_devmodeptr, len);
            globalunlock(str_pd.hdevnames);
            // The DEVNAMES offsets count from 0 at the start of the block, while BlobMid counts
            // from 1, hence the + 1.
            printer = of_getstringfromblob(blb_tmp.ToPBBlob(-1), (PBInt)str_dn.wdeviceoffset + 1);
            source = of_getstringfromblob(blb_tmp.ToPBBlob(-1), (PBInt)str_dn.wdriveroffset + 1);
            data = of_getstringfromblob(blb_tmp.ToPBBlob(-1), (PBInt)str_dn.woutputoffset + 1);
            // Passes a clone, so of_modifyprinter gets its own copy of the DEVMODE with its field
            // flags set.
            of_modifyprinter(printer, (c__str_devmode)PBSystemFunctions.PBClone(str_dm));
            of_setdefault(printer);
        }
        else
        {
            return -1;
        }
        return 1;
    }

    #endregion
}

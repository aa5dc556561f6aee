/*
 * Wraps Windows spooler calls to list local printers, read a printer's driver, port, status,
 * attributes, paper and orientation, and write paper size, orientation or the default flag back.
 * of_getprinterlist enumerates at level 2 and copies each fixed-size record into a structure.
 * of_printer opens one printer, fetches its level-2 record, and then either reads a field or edits
 * the printer's DEVMODE through DocumentProperties, closing the handle on every path after a
 * successful open. The public getters and of_setdefault each call of_printer with a fixed command
 * code.
 */
using System;
using Sybase.PowerBuilder;


public partial class c__n_printer : PBNonVisualObject {
    [PBFunction("of_getprinterlist", new string[]{"ref string"}, PBModifier.None, PBFunctionType.PBFunctionTypeUser)]
    public virtual PBInt of_getprinterlist([PBArray(typeof(PBString))] ref PBUnboundedStringArray printerlist) {
        PBInt bufsize = PBInt.DefaultValue, j = PBInt.DefaultValue;
        PBString name = PBString.DefaultValue;
        PBBlob buffer = PBBlob.DefaultValue, entry = PBBlob.DefaultValue;
        PBULong cb = PBULong.DefaultValue, num = PBULong.DefaultValue;
        c__str_printer_info_2 info = (c__str_printer_info_2)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_printer_info_2));
        bool found = false;
        // The first call is made with a 1-byte buffer on purpose, so it fails and reports the real
        // size needed in cb.
        bufsize = new PBInt(1);
        for (; ; ) {
            // Space then Blob builds a buffer of exactly bufsize bytes for the API to fill.
            buffer.AssignFrom(PBSystemFunctions.Blob((PBAny)PBSystemFunctions.Space((PBLong)bufsize)));
            name.SetNull();
            // A null name with the local flag and level 2 asks for every local printer as a
            // PRINTER_INFO_2 array; num receives the entry count.
            if ((bool)enumprinters(printer_enum_local, name, (PBULong)new PBInt(2), ref buffer, (PBULong)bufsize, ref cb, ref num)) {
                found = true;
                break;
            }
            // The loop only retries while the reported size is larger than the current buffer, so
            // a failure that is not a size shortfall ends it instead of looping forever.
            if (!(bool)((PBULong)bufsize < cb))
                break;
            bufsize = (PBInt)cb;
        }
        if (!found)
            return new PBInt(-1);
        j = new PBInt(1);
        while ((bool)(j <= PBSystemFunctions.Integer((PBAny)num))) {
            // Record j starts at byte (j-1)*printer_info_2_len+1, so with j = 3 it starts at
            // 2*len+1; copymem then takes only the first printer_info_2_len bytes of that slice.
            entry.AssignFrom(PBSystemFunctions.BlobMid(buffer.ToPBBlob(-1), (PBULong)(((PBLong)j - (PBLong)new PBInt(1)) * (PBLong)printer_info_2_len + (PBLong)new PBInt(1))));
            this.copymem_c__n_printer_c__str_printer_info_2<c__str_printer_info_2>(ref info, ref entry, (PBULong)printer_info_2_len);
            ((PBArray)printerlist)[((PBUnboundedArray)printerlist).Extend((int)(PBLong)j)] = PBSystemFunctions.String((PBAny)info.printername, new PBString("address"));
            PBSystemFunctions.String((PBAny)info.portname, new PBString("address"));
            j += (PBInt)(short)1;
        }
        return PBSystemFunctions.Integer((PBAny)num);
    }

    [PBFunction("of_direct", new string[]{"string", "string"}, PBModifier.None, PBFunctionType.PBFunctionTypeUser)]
    public virtual PBInt of_direct(PBString printername, PBString data) {
        PBULong hdc = PBULong.DefaultValue;
        // Creates a device context for the named printer and releases it at once; data is not used
        // and 1 is returned whatever createdc gives back.
        hdc = createdc((PBLong)new PBInt(0), printername, (PBLong)new PBInt(0), (PBLong)new PBInt(0));
        deletedc(hdc);
        return new PBInt(1);
    }

    [PBFunction("of_printer", new string[]{"string", "integer", "ref any", "ref integer", "ref integer", "ref integer"}, PBModifier.None, PBFunctionType.PBFunctionTypeUser)]
    public virtual PBInt of_printer(PBString printername, PBInt command, ref PBAny outpara, ref PBInt papersize, ref PBInt paperwidth, ref PBInt paperlength) {
        c__str_printer_info_2 info = (c__str_printer_info_2)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_printer_info_2));
        c__str_printer_defaults defaults = (c__str_printer_defaults)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_printer_defaults));
        c__str_devmode devmode = (c__str_devmode)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_devmode));
        PBInt j = PBInt.DefaultValue, index = PBInt.DefaultValue;
        PBString drivername = PBString.DefaultValue, portname = PBString.DefaultValue;
        PBULong handle = PBULong.DefaultValue, bufsize = PBULong.DefaultValue, needed = PBULong.DefaultValue;
        PBBlob buffer = PBBlob.DefaultValue;
        bool found = false;
        // If the open fails there is no handle to close, so the method returns straight away.
        if ((bool)!this.openprinter_c__n_printer_c__str_printer_defaults<c__str_printer_defaults>(printername, ref handle, ref defaults)) {
            return new PBInt(-1);
        }
        bufsize = (PBULong)new PBInt(0);
        bufsize = (PBULong)new PBInt(0);
        // Same grow-and-retry pattern as the enumeration: a zero-size first call fills needed, and
        // the second call uses that size.
        for (; ; ) {
            buffer.AssignFrom(PBSystemFunctions.Blob((PBAny)PBSystemFunctions.Space((PBLong)bufsize)));
            if ((bool)getprinter(handle, (PBULong)new PBInt(2), ref buffer, bufsize, ref needed)) {
                found = true;
                break;
            }
            if (!(bool)(needed > bufsize))
                break;
            bufsize = needed;
        }
        if (!found) {
            closeprinter(handle);
            return new PBInt(-1);
        }
        // The level-2 record sits at the start of buffer; its driver and port fields hold
        // addresses, read as text below.
        this.copymem_c__n_printer_c__str_printer_info_2<c__str_printer_info_2>(ref info, ref buffer, (PBULong)printer_info_2_len);
        drivername = PBSystemFunctions.String((PBAny)info.drivername, new PBString("address"));
        portname = PBSystemFunctions.String((PBAny)info.portname, new PBString("address"));
        PBInt choice = command;
        if ((bool)(choice == new PBInt(1))) {
            outpara = (PBAny)drivername;
            j = new PBInt(1);
        } else if ((bool)(choice == new PBInt(2))) {
            outpara = (PBAny)portname;
            j = new PBInt(1);
        } else if ((bool)(choice == new PBInt(3))) {
            outpara = (PBAny)info.status;
            j = new PBInt(1);
        } else if ((bool)(choice == new PBInt(4))) {
            outpara = (PBAny)info.attributes;
            j = new PBInt(1);
        } else if ((bool)(choice == new PBInt(5) | choice == new PBInt(6))) {
            this.copymem_c__n_printer_c__str_devmode<c__str_devmode>(ref devmode, (PBULong)info.devmode, (PBULong)devmode_len);
            papersize = (PBInt)devmode.dmpapersize;
            paperwidth = (PBInt)devmode.dmpaperwidth;
            paperlength = (PBInt)devmode.dmpaperlength;
            j = new PBInt(1);
        } else if ((bool)(choice == new PBInt(7))) {
            this.copymem_c__n_printer_c__str_devmode<c__str_devmode>(ref devmode, (PBULong)info.devmode, (PBULong)devmode_len);
            outpara = (PBAny)devmode.dmorientation;
            j = new PBInt(1);
        } else if ((bool)(choice == new PBInt(105))) {
            // The flag is added only when it is not already set, so the addition never carries
            // into another bit.
            if ((bool)(PBSystemFunctions.Mod(info.attributes, (PBLong)printer_attribute_default * (PBLong)new PBInt(2)) < (PBLong)printer_attribute_default))
                info.attributes += (PBLong)printer_attribute_default;
            // The edited record is copied back over the start of buffer so setprinter receives the
            // updated attributes.
            this.copymem_c__n_printer_c__str_printer_info_2<c__str_printer_info_2>(ref buffer, ref info, (PBULong)printer_info_2_len);
            if ((bool)setprinter(handle, (PBULong)new PBInt(2), ref buffer, (PBULong)new PBInt(0)))
                j = new PBInt(1);
            else
                j = new PBInt(-1);
        } else {
            if ((bool)(command == new PBInt(101) | command == new PBInt(102))) {
                buffer.SetNull();
                // Asks for the supported paper list with no output buffer; the result is
                // overwritten by the next call, which fills a 1024-byte buffer of 2-byte paper
                // codes.
                bufsize = (PBULong)devicecapabilities(printername, portname, (PBUInt)dc_papers, (PBLong)new PBInt(0), (PBLong)new PBInt(0));
                buffer.AssignFrom(PBSystemFunctions.Blob((PBAny)PBSystemFunctions.Space((PBLong)new PBInt(1024))));
                bufsize = (PBULong)devicecapabilities(printername, portname, (PBUInt)dc_papers, ref buffer, (PBLong)new PBInt(0));
                if ((bool)(bufsize < (PBULong)new PBInt(0))) {
                    closeprinter(handle);
                    return new PBInt(-1);
                }
                index = new PBInt(1);
                // Searches the list for the requested paper code; if it is not listed, index ends
                // at count+1 and the method fails below.
                while ((bool)(index <= PBSystemFunctions.Integer((PBAny)bufsize))) {
                    // Entry k occupies bytes (k-1)*2+1 and the next, so entry 4 is bytes 7 and 8.
                    if ((bool)(PBSystemFunctions.Integer((PBAny)PBSystemFunctions.BlobMid(buffer.ToPBBlob(-1), (PBULong)(((PBLong)index - (PBLong)new PBInt(1)) * (PBLong)new PBInt(2) + (PBLong)new PBInt(1)), (PBULong)new PBInt(2))) == papersize))
                        break;
                    index += (PBInt)(short)1;
                }
                if ((bool)((PBLong)index > (PBLong)PBSystemFunctions.Integer((PBAny)bufsize))) {
                    closeprinter(handle);
                    return new PBInt(-1);
                }
            }
            // A zero mode makes DocumentProperties return the size the DEVMODE needs, including
            // driver-private data past devmode_len. A failure returns a negative long, which the
            // unsigned bufsize holds as a huge value, so it is compared as a signed long.
            bufsize = (PBULong)documentproperties((PBULong)new PBInt(0), handle, drivername, ref buffer, (PBLong)new PBInt(0), (PBULong)new PBInt(0));
            if ((bool)((PBLong)bufsize < (PBLong)new PBInt(0))) {
                j = new PBInt(-1);
            } else {
                buffer.AssignFrom(PBSystemFunctions.Blob((PBAny)PBSystemFunctions.Space((PBLong)bufsize)));
                // Fills buffer with the printer's current DEVMODE, then copies its first
                // devmode_len bytes into the structure for editing.
                j = (PBInt)documentproperties((PBULong)new PBInt(0), handle, drivername, ref buffer, (PBLong)new PBInt(0), dm_out_buffer);
                this.copymem_c__n_printer_c__str_devmode<c__str_devmode>(ref devmode, ref buffer, (PBULong)devmode_len);
                PBInt action = command;
                if ((bool)(action == new PBInt(101) | action == new PBInt(102))) {
                    devmode.dmpapersize = (PBUInt)papersize;
                    // dmfields is replaced, not combined, so only the paper fields are marked as
                    // changed.
                    devmode.dmfields = dm_papersize;
                    // For the user-defined paper size, width and length are also written and their
                    // field flags added.
                    if ((bool)((PBULong)papersize == (PBULong)dmpaper_user)) {
                        devmode.dmpaperwidth = (PBUInt)paperwidth;
                        devmode.dmpaperlength = (PBUInt)paperlength;
                        devmode.dmfields += dm_paperlength + dm_paperwidth;
                    }
                } else if ((bool)(action == new PBInt(103))) {
                    // Any command other than 101 to 103 reaching this branch writes the fetched
                    // DEVMODE back with no field edited.
                    devmode.dmorientation = (PBUInt)outpara;
                    devmode.dmfields = dm_orientation;
                }
                // The edited fields are written back over the fetched DEVMODE at their offsets
                // (dmfields at byte 41, then orientation, paper size, length and width), and the whole
                // buffer is sent in, so the driver-private bytes past devmode_len go with it; the
                // driver merges the result into the printer's defaults. A positive return is taken
                // as success and mapped to 1; other values come back unchanged.
                PBSystemFunctions.BlobEdit(ref buffer, (PBULong)new PBInt(41), (PBAny)devmode.dmfields);
                PBSystemFunctions.BlobEdit(ref buffer, (PBULong)new PBInt(45), (PBAny)devmode.dmorientation);
                PBSystemFunctions.BlobEdit(ref buffer, (PBULong)new PBInt(47), (PBAny)devmode.dmpapersize);
                PBSystemFunctions.BlobEdit(ref buffer, (PBULong)new PBInt(49), (PBAny)devmode.dmpaperlength);
                PBSystemFunctions.BlobEdit(ref buffer, (PBULong)new PBInt(51), (PBAny)devmode.dmpaperwidth);
                j = (PBInt)documentproperties((PBULong)new PBInt(0), handle, drivername, (PBULong)new PBInt(0), ref buffer, dm_in_buffer + dm_out_default);
                if ((bool)((PBLong)j > (PBLong)new PBInt(0)))
                    j = new PBInt(1);
            }
        }
        // Reached by every command path except the early failures, each of which closes the handle
        // itself.
        closeprinter(handle);
        return j;
    }

    [PBFunction("of_getdrivername", new string[]{"string"}, PBModifier.None, PBFunctionType.PBFunctionTypeUser)]
    public virtual PBString of_getdrivername(PBString printername) {
        PBInt papersize = PBInt.DefaultValue, paperwidth = PBInt.DefaultValue, paperlength = PBInt.DefaultValue, result = PBInt.DefaultValue;
        PBAny value = PBAny.DefaultValue;
        result = of_printer(printername, new PBInt(1), ref value, ref papersize, ref paperwidth, ref paperlength);
        if ((bool)(result == new PBInt(1)))
            return PBSystemFunctions.String(value);
        return new PBString("");
    }

    [PBFunction("of_getportname", new string[]{"string"}, PBModifier.None, PBFunctionType.PBFunctionTypeUser)]
    public virtual PBString of_getportname(PBString printername) {
        PBInt papersize = PBInt.DefaultValue, paperwidth = PBInt.DefaultValue, paperlength = PBInt.DefaultValue, result = PBInt.DefaultValue;
        PBAny value = PBAny.DefaultValue;
        result = of_printer(printername, new PBInt(2), ref value, ref papersize, ref paperwidth, ref paperlength);
        if ((bool)(result == new PBInt(1)))
            return PBSystemFunctions.String(value);
        return new PBString("");
    }

    [PBFunction("of_getattribute", new string[]{"string"}, PBModifier.None, PBFunctionType.PBFunctionTypeUser)]
    public virtual PBInt of_getattribute(PBString printername) {
        PBInt papersize = PBInt.DefaultValue, paperwidth = PBInt.DefaultValue, paperlength = PBInt.DefaultValue, result = PBInt.DefaultValue;
        PBAny value = PBAny.DefaultValue;
        result = of_printer(printername, new PBInt(4), ref value, ref papersize, ref paperwidth, ref paperlength);
        if ((bool)(result == new PBInt(1)))
            return (PBInt)value;
        return new PBInt(-1);
    }

    [PBFunction("of_getstatus", new string[]{"string"}, PBModifier.None, PBFunctionType.PBFunctionTypeUser)]
    public virtual PBLong of_getstatus(PBString printername) {
        PBInt papersize = PBInt.DefaultValue, paperwidth = PBInt.DefaultValue, paperlength = PBInt.DefaultValue, result = PBInt.DefaultValue;
        PBAny value = PBAny.DefaultValue;
        result = of_printer(printername, new PBInt(3), ref value, ref papersize, ref paperwidth, ref paperlength);
        if ((bool)(result == new PBInt(1)))
            return (PBLong)value;
        return (PBLong)new PBInt(-1);
    }

    [PBFunction("of_getpapersize", new string[]{"string", "ref integer", "ref integer", "ref integer"}, PBModifier.None, PBFunctionType.PBFunctionTypeUser)]
    public virtual PBInt of_getpapersize(PBString printername, ref PBInt papersize, ref PBInt paperwidth, ref PBInt paperheight) {
        PBAny value = PBAny.DefaultValue;
        return of_printer(printername, new PBInt(5), ref value, ref papersize, ref paperwidth, ref paperheight);
    }

    [PBFunction("of_getpbprinter", new string[]{}, PBModifier.None, PBFunctionType.PBFunctionTypeUser)]
    public virtual PBString of_getpbprinter() {
        PBString device = PBString.DefaultValue;
        PBInt pos = PBInt.DefaultValue;
        device = Sybase.PowerBuilder.Win.PBSystemFunctions.ProfileString(new PBString("win.ini"), new PBString("windows"), new PBString("device"), new PBString(""));
        if ((bool)(device == new PBString("")))
            return new PBString("");
        pos = (PBInt)PBSystemFunctions.Pos(device, new PBString(","));
        // Without a comma the whole entry is returned.
        if ((bool)(pos != new PBInt(0)))
            device = PBSystemFunctions.Left(device, (PBLong)pos - (PBLong)new PBInt(1));
        return device;
    }

    [PBFunction("of_setdefault", new string[]{"string"}, PBModifier.None, PBFunctionType.PBFunctionTypeUser)]
    public virtual PBInt of_setdefault(PBString printername) {
        PBInt papersize = PBInt.DefaultValue, paperwidth = PBInt.DefaultValue, paperlength = PBInt.DefaultValue;
        PBAny value = PBAny.DefaultValue;
        return of_printer(printername, new PBInt(105), ref value, ref papersize, ref paperwidth, ref paperlength);
    }

    [PBFunction("of_getstringfromblob", new string[]{"blob", "integer"}, PBModifier.Private, PBFunctionType.PBFunctionTypeUser)]
    private PBString of_getstringfromblob(PBBlob source, PBInt offset) {
        PBString ch = PBString.DefaultValue, text = PBString.DefaultValue;
        PBInt pos = PBInt.DefaultValue;
        pos = offset;
        while ((bool)(pos <= (PBInt)PBSystemFunctions.Len(source.ToPBBlob(-1)))) {
            ch = PBSystemFunctions.String((PBAny)PBSystemFunctions.BlobMid(source.ToPBBlob(-1), (PBULong)pos, (PBULong)new PBInt(1)));
            if ((bool)(PBSystemFunctions.Len(ch) == (PBLong)new PBInt(0)))
                break;
            text += ch;
            pos += (PBInt)(short)1;
        }
        return text;
    }
}

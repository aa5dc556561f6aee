/*
 * Reads and changes Windows printer settings through native calls. of_pagesetup shows the
 * page-setup dialog, then applies the chosen device and devmode and returns the margins.
 * of_printer opens a named printer, reads its level-2 record and either returns one setting or
 * rewrites the printer's default devmode; the command number picks which. of_setpaperori and
 * of_getpaperori take the current printer's name from PrintGetPrinter and call of_printer with
 * commands 103 and 7. Once of_printer has opened a handle, it closes it on every path before
 * returning.
 */
using System;
using Sybase.PowerBuilder;

    public partial class c__u_printer : PBNonVisualObject
{

    /// <summary>
    /// Shows the page-setup dialog owned by hwnd. When the dialog returns true, it applies the
    /// chosen device and devmode, copies the margins out and returns 1. Otherwise it returns -1 and
    /// leaves the ref margins untouched. The margin flag set below makes the margins arrive in
    /// hundredths of a millimetre.
    /// </summary>
    [PBFunction("of_pagesetup","unsignedlong","ref long","ref long","ref long","ref long")]
    public virtual PBInt of_pagesetup(PBULong hwnd, ref PBLong left, ref PBLong right, ref PBLong top, ref PBLong bottom) {
        c__str_pagesetupdlg psd=(c__str_pagesetupdlg) ((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_pagesetupdlg));
        c__str_devmode devmode=(c__str_devmode) ((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_devmode));
        c__str_devnames devnames=(c__str_devnames) ((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_devnames));
        PBString devicename=PBString.DefaultValue;
        PBBlob names=PBBlob.DefaultValue;
        PBULong ptr=PBULong.DefaultValue;
        PBULong size=PBULong.DefaultValue;
        // The struct size must be set before the call. The devmode and devnames handles start at
        // zero, so the dialog supplies both blocks and returns them in psd.
        psd.lstructsize = (PBULong)pagesetupdlg_len;
        psd.hwndowner = hwnd;
        psd.hdevmode = (PBULong)new PBInt(0);
        psd.hdevnames = (PBULong)new PBInt(0);
        psd.flags = psd_defaultminmargins + psd_inhundredthsofmillimeters;
        psd.hinstance = (PBULong)new PBInt(0);
        psd.lcustdata = (PBULong)new PBInt(0);
        if ((bool)pagesetupdlg(ref psd)) {
            // Both results are global memory handles, so each is locked to get a readable address,
            // copied from, then unlocked.
            ptr = globallock(psd.hdevmode);
            copymem_c__u_printer_c__str_devmode(ref devmode,ptr,(PBULong)devmode_len);
            globalunlock(psd.hdevmode);
            // globalsize covers the whole devnames block, the fixed header plus the name strings
            // after it. The blob is sized from it so that the strings can be read at their
            // offsets.
            size = globalsize(psd.hdevnames);
            ptr = globallock(psd.hdevnames);
            copymem_c__u_printer_c__str_devnames(ref devnames,ptr,(PBULong)devnames_len);
            names.AssignFrom(PBSystemFunctions.Blob((PBAny)PBSystemFunctions.Space((PBLong)size)));
            copymem(ref names,ptr,size);
            globalunlock(psd.hdevnames);
            // Devnames offsets count from zero at the start of the block, while blob positions
            // start at 1, hence the +1; an offset of 8 reads from position 9. The driver and
            // output names below are read, but their results are not kept.
            devicename = of_getstringfromblob(names.ToPBBlob(-1),(PBInt)((PBULong)devnames.wdeviceoffset + (PBULong)new PBInt(1)));
            of_getstringfromblob(names.ToPBBlob(-1),(PBInt)((PBULong)devnames.wdriveroffset + (PBULong)new PBInt(1)));
            of_getstringfromblob(names.ToPBBlob(-1),(PBInt)((PBULong)devnames.woutputoffset + (PBULong)new PBInt(1)));
            // of_modifyprinter gets a clone of the dialog's devmode, and the same device name is
            // then passed to of_setdefault.
            of_modifyprinter(devicename,(c__str_devmode)PBSystemFunctions.PBClone(devmode));
            of_setdefault(devicename);
            left = psd.rtmargin.left;
            right = psd.rtmargin.right;
            top = psd.rtmargin.top;
            bottom = psd.rtmargin.bottom;
        }
        else {
            return new PBInt(-1);
        }
        return new PBInt(1);
    }

    /// <summary>
    /// Sets the orientation in the current printer's default devmode to paperori through command
    /// 103, and returns whatever of_printer returns.
    /// </summary>
    [PBFunction("of_setpaperori","any")]
    public virtual PBInt of_setpaperori(PBAny paperori) {
        PBInt paperszie=PBInt.DefaultValue;
        PBInt paperwidth=PBInt.DefaultValue;
        PBInt paperlength=PBInt.DefaultValue;
        PBString prn=PBString.DefaultValue;
        PBString prnlocate=PBString.DefaultValue;
        PBLong len=PBLong.DefaultValue;
        // PrintGetPrinter gives the name, driver and port separated by tabs, and only the text
        // before the first tab is kept. For a four-character name, Pos returns 5 and Left keeps 4
        // characters.
        prnlocate = Sybase.PowerBuilder.Win.PBSystemFunctions.PrintGetPrinter();
        len = PBSystemFunctions.Pos(prnlocate,new PBString("\t"));
        prn = PBSystemFunctions.Left(prnlocate,len - (PBLong)new PBInt(1));
        // The paper values are fetched and handed along, but under command 103 only the
        // orientation field is edited.
        of_getpapersize(prn,ref paperszie,ref paperwidth,ref paperlength);
        return of_printer(prn,new PBInt(103),ref paperori,ref paperszie,ref paperwidth,ref paperlength);
    }

    /// <summary>
    /// Reads the orientation from the current printer's default devmode through command 7.
    /// of_printer's return code is not checked, so on failure the default any value comes back.
    /// </summary>
    [PBFunction("of_getpaperori")]
    public virtual PBAny of_getpaperori() {
        PBInt paperszie=PBInt.DefaultValue;
        PBInt paperwidth=PBInt.DefaultValue;
        PBInt paperlength=PBInt.DefaultValue;
        PBString prn=PBString.DefaultValue;
        PBString prnlocate=PBString.DefaultValue;
        PBLong len=PBLong.DefaultValue;
        PBAny outpano=PBAny.DefaultValue;
        prnlocate = Sybase.PowerBuilder.Win.PBSystemFunctions.PrintGetPrinter();
        len = PBSystemFunctions.Pos(prnlocate,new PBString("\t"));
        prn = PBSystemFunctions.Left(prnlocate,len - (PBLong)new PBInt(1));
        of_getpapersize(prn,ref paperszie,ref paperwidth,ref paperlength);
        of_printer(prn,new PBInt(7),ref outpano,ref paperszie,ref paperwidth,ref paperlength);
        return outpano;
    }

    /// <summary>
    /// Opens printername and carries out one command. Commands 1 to 4 put the driver, port, status
    /// or attributes in outpara. Commands 5 and 6 fill the paper size, width and length. Command 7
    /// puts the orientation in outpara, and 105 sets the default attribute. Commands 101/102
    /// (paper) and 103 (orientation), and any other number, rewrite the default devmode. It returns
    /// 1 or -1, except that a non-positive devmode write result is passed back unchanged.
    /// </summary>
    [PBFunction("of_printer","string","integer","ref any","ref integer","ref integer","ref integer")]
    public virtual PBInt of_printer(PBString printername, PBInt command, ref PBAny outpara, ref PBInt papersize, ref PBInt paperwidth, ref PBInt paperlength) {
        c__str_printer_info_2 info=(c__str_printer_info_2) ((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_printer_info_2));
        c__str_printer_defaults defaults=(c__str_printer_defaults) ((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_printer_defaults));
        c__str_devmode devmode=(c__str_devmode) ((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__str_devmode));
        PBInt ret=PBInt.DefaultValue;
        PBInt idx=PBInt.DefaultValue;
        PBString driver=PBString.DefaultValue;
        PBString port=PBString.DefaultValue;
        PBULong handle=PBULong.DefaultValue;
        PBULong size=PBULong.DefaultValue;
        PBULong needed=PBULong.DefaultValue;
        PBBlob buffer=PBBlob.DefaultValue;
        // If the open fails, no handle exists yet, so -1 is returned with nothing to close.
        if (!(bool)openprinter_c__u_printer_c__str_printer_defaults(printername,ref handle,ref defaults)) {
            return new PBInt(-1);
        }
        // getprinter at level 2 is first tried with an empty buffer. When it fails and reports a
        // larger needed size, the buffer is regrown to exactly that size and the call repeated. A
        // failure that asks for no more room closes the handle and returns -1.
        size = (PBULong)new PBInt(0);
        while (true) {
            buffer.AssignFrom(PBSystemFunctions.Blob((PBAny)PBSystemFunctions.Space((PBLong)size)));
            if ((bool)getprinter(handle,(PBULong)new PBInt(2),ref buffer,size,ref needed)) {
                break;
            }
            if (!(bool)(needed > size)) {
                closeprinter(handle);
                return new PBInt(-1);
            }
            size = needed;
        }
        // The record's string fields are addresses, which String with "address" reads as text.
        // Driver and port are taken here, before the paper and devmode paths below reuse buffer.
        copymem_c__u_printer_c__str_printer_info_2(ref info,ref buffer,(PBULong)printer_info_2_len);
        driver = PBSystemFunctions.String((PBAny)info.drivername,new PBString("address"));
        port = PBSystemFunctions.String((PBAny)info.portname,new PBString("address"));
        PBInt selector=command;
        if ((bool)(selector == new PBInt(1))) {
            outpara = (PBAny)driver;
            ret = new PBInt(1);
        }
        else {
            if ((bool)(selector == new PBInt(2))) {
                outpara = (PBAny)port;
                ret = new PBInt(1);
            }
            else {
                if ((bool)(selector == new PBInt(3))) {
                    outpara = (PBAny)info.status;
                    ret = new PBInt(1);
                }
                else {
                    if ((bool)(selector == new PBInt(4))) {
                        outpara = (PBAny)info.attributes;
                        ret = new PBInt(1);
                    }
                    else {
                        if ((bool)(selector == new PBInt(5)) || (bool)(selector == new PBInt(6))) {
                            // info.devmode is an address, so devmode_len bytes are copied from it.
                            // Commands 5 and 6 both fill the same three ref values and leave
                            // outpara alone.
                            copymem_c__u_printer_c__str_devmode(ref devmode,(PBULong)info.devmode,(PBULong)devmode_len);
                            papersize = (PBInt)(devmode.dmpapersize);
                            paperwidth = (PBInt)(devmode.dmpaperwidth);
                            paperlength = (PBInt)(devmode.dmpaperlength);
                            ret = new PBInt(1);
                        }
                        else {
                            if ((bool)(selector == new PBInt(7))) {
                                copymem_c__u_printer_c__str_devmode(ref devmode,(PBULong)info.devmode,(PBULong)devmode_len);
                                outpara = (PBAny)devmode.dmorientation;
                                ret = new PBInt(1);
                            }
                            else {
                                if ((bool)(selector == new PBInt(105))) {
                                    // The default attribute is added only when it is not already
                                    // set, so the addition never carries into another bit.
                                    if ((bool)(PBSystemFunctions.Mod(info.attributes,(PBLong)printer_attribute_default * (PBLong)new PBInt(2)) < (PBLong)printer_attribute_default)) {
                                        info.attributes += (PBLong)printer_attribute_default;
                                    }
                                    // The edited record is copied back over the start of buffer,
                                    // and the whole buffer goes to setprinter at level 2. Its
                                    // result alone decides between 1 and -1.
                                    copymem_c__u_printer_c__str_printer_info_2(ref buffer,ref info,(PBULong)printer_info_2_len);
                                    if ((bool)setprinter(handle,(PBULong)new PBInt(2),ref buffer,(PBULong)new PBInt(0))) {
                                        ret = new PBInt(1);
                                    }
                                    else {
                                        ret = new PBInt(-1);
                                    }
                                }
                                else {
                                    // For paper commands, the requested code must appear in the
                                    // printer's DC_PAPERS list. Otherwise the handle is closed and
                                    // -1 returned before the devmode is touched.
                                    if ((bool)(command == new PBInt(101)) || (bool)(command == new PBInt(102))) {
                                        buffer.SetNull();
                                        size = (PBULong)devicecapabilities(printername,port,(PBUInt)dc_papers,(PBLong)new PBInt(0),(PBLong)new PBInt(0));
                                        // The list is read into a 1024-byte buffer, and the call
                                        // returns how many paper codes it wrote.
                                        buffer.AssignFrom(PBSystemFunctions.Blob((PBAny)PBSystemFunctions.Space((PBLong)new PBInt(1024))));
                                        size = (PBULong)devicecapabilities(printername,port,(PBUInt)dc_papers,ref buffer,(PBLong)new PBInt(0));
                                        if ((bool)(size < (PBULong)new PBInt(0))) {
                                            closeprinter(handle);
                                            return new PBInt(-1);
                                        }
                                        idx = new PBInt(1);
                                        // Each paper code takes two bytes, so entry idx starts at
                                        // byte (idx-1)*2+1; idx 3 reads bytes 5 and 6. When
                                        // nothing matches, the loop leaves idx at size plus 1,
                                        // which the check below catches.
                                        for (;(bool)(idx <= PBSystemFunctions.Integer((PBAny)size));idx += new PBInt(1)) {
                                            if ((bool)(PBSystemFunctions.Integer((PBAny)PBSystemFunctions.BlobMid(buffer.ToPBBlob(-1),(PBULong)(((PBLong)idx - (PBLong)new PBInt(1)) * (PBLong)new PBInt(2) + (PBLong)new PBInt(1)),(PBULong)new PBInt(2))) == papersize)) {
                                                break;
                                            }
                                        }
                                        if ((bool)((PBLong)idx > (PBLong)PBSystemFunctions.Integer((PBAny)size))) {
                                            closeprinter(handle);
                                            return new PBInt(-1);
                                        }
                                    }
                                    // With a zero mode, documentproperties returns the size the
                                    // full devmode needs, driver-private data included. The buffer
                                    // is then sized to that value before the real read. A failure
                                    // returns a negative long, which the unsigned size holds as a
                                    // huge value, so it is compared as a signed long.
                                    size = (PBULong)documentproperties((PBULong)new PBInt(0),handle,driver,ref buffer,(PBLong)new PBInt(0),(PBULong)new PBInt(0));
                                    if ((bool)((PBLong)size < (PBLong)new PBInt(0))) {
                                        ret = new PBInt(-1);
                                    }
                                    else {
                                        buffer.AssignFrom(PBSystemFunctions.Blob((PBAny)PBSystemFunctions.Space((PBLong)size)));
                                        ret = (PBInt)documentproperties((PBULong)new PBInt(0),handle,driver,ref buffer,(PBLong)new PBInt(0),dm_out_buffer);
                                        // Only the public devmode header is edited locally. The
                                        // write below puts the edited fields back into the
                                        // fetched buffer and sends it whole.
                                        copymem_c__u_printer_c__str_devmode(ref devmode,ref buffer,(PBULong)devmode_len);
                                        PBInt selector2=command;
                                        if ((bool)(selector2 == new PBInt(101)) || (bool)(selector2 == new PBInt(102))) {
                                            devmode.dmpapersize = (PBUInt)papersize;
                                            // dmfields is replaced, not merged, so the driver
                                            // treats only the fields named here as changed.
                                            devmode.dmfields = dm_papersize;
                                            // Width and length are written only for the
                                            // user-defined paper code. For any other code they
                                            // keep the fetched values and are not flagged in
                                            // dmfields.
                                            if ((bool)((PBULong)papersize == (PBULong)dmpaper_user)) {
                                                devmode.dmpaperwidth = (PBUInt)paperwidth;
                                                devmode.dmpaperlength = (PBUInt)paperlength;
                                                devmode.dmfields = dm_papersize + dm_paperlength + dm_paperwidth;
                                            }
                                        }
                                        else {
                                            // A command that reaches this path without being 101,
                                            // 102 or 103 changes no field. The fetched devmode is
                                            // then written back with its own dmfields.
                                            if ((bool)(selector2 == new PBInt(103))) {
                                                devmode.dmorientation = (PBUInt)outpara;
                                                devmode.dmfields = dm_orientation;
                                            }
                                        }
                                        // Each edited field goes back at its offset (dmfields at
                                        // byte 41, then orientation, paper size, length and
                                        // width), so the driver-private bytes past devmode_len
                                        // are sent in too. This merges the edited devmode into
                                        // the printer's defaults. A positive result is folded to
                                        // 1; any other result is passed back to the caller
                                        // unchanged.
                                        PBSystemFunctions.BlobEdit(ref buffer,(PBULong)new PBInt(41),(PBAny)devmode.dmfields);
                                        PBSystemFunctions.BlobEdit(ref buffer,(PBULong)new PBInt(45),(PBAny)devmode.dmorientation);
                                        PBSystemFunctions.BlobEdit(ref buffer,(PBULong)new PBInt(47),(PBAny)devmode.dmpapersize);
                                        PBSystemFunctions.BlobEdit(ref buffer,(PBULong)new PBInt(49),(PBAny)devmode.dmpaperlength);
                                        PBSystemFunctions.BlobEdit(ref buffer,(PBULong)new PBInt(51),(PBAny)devmode.dmpaperwidth);
                                        ret = (PBInt)documentproperties((PBULong)new PBInt(0),handle,driver,(PBULong)new PBInt(0),ref buffer,dm_in_buffer + dm_out_default);
                                        if ((bool)((PBLong)ret > (PBLong)new PBInt(0))) {
                                            ret = new PBInt(1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Every path that opened the printer and did not return early ends here, so the handle is
        // closed once.
        closeprinter(handle);
        return ret;
    }


    /// <summary>
    /// The constructor event fires only after base creation has run.
    /// </summary>
    [PBEvent("create")]
    public override void create()
	{
		base.create();
        TriggerEvent("constructor");
	}
	

	/// <summary>
	/// The destructor event fires before the base teardown, so its handlers still run on an intact
	/// object.
	/// </summary>
	[PBEvent("destroy")]
    public override void destroy()
	{
		TriggerEvent("destructor");
		base.destroy();
	}

    /// <summary>
    /// The class adds no state of its own to copy, so the clone is whatever base.Clone builds, cast
    /// to this type.
    /// </summary>
    public override object Clone()
    {
        c__u_printer rValue=(c__u_printer)base.Clone();
        return rValue;
        
    }

	public c__u_printer()
	{
		this._init();
	}

    /// <summary>
    /// An unbounded any-array is unpacked into a new instance, which gives null when
    /// FromUnboundedAnyArray returns zero or less. Any other value is cast directly, which throws
    /// InvalidCastException if it holds another type.
    /// </summary>
    public static explicit operator c__u_printer(PBAny v)
    {
        if (v.Value is PBUnboundedAnyArray)
        {
            c__u_printer rValue=new c__u_printer();
            if (rValue.FromUnboundedAnyArray((PBUnboundedAnyArray)v.Value) > 0)
                return rValue;
            else
                return null;
        }
        return (c__u_printer)v.Value;
    }

}

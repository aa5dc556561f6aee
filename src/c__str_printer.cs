using System;
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

// The printer structures of u_printer and n_printer (str_devmode, str_devnames, str_printdlg,
// str_pagesetupdlg, str_rect, str_printer_defaults, str_printer_info_1, str_printer_info_2), each
// with the members the two objects read or write. The _ansi forms are what the external calls
// copy to and from: explicit layouts of the 32-bit native records, sized by the *_len constants of
// u_printer (devmode_len 148, devnames_len 104, printdlg_len 66, pagesetupdlg_len 84,
// printer_info_1_len 16, printer_info_2_len 84), so a copy of that many bytes fills the fields at
// their native offsets. Addresses and handles are 32-bit values.

[PBGroup("str_devmode", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__str_devmode: PBStructure
{
	public PBULong dmfields = PBULong.DefaultValue;
	public PBUInt dmorientation = PBUInt.DefaultValue;
	public PBUInt dmpapersize = PBUInt.DefaultValue;
	public PBUInt dmpaperlength = PBUInt.DefaultValue;
	public PBUInt dmpaperwidth = PBUInt.DefaultValue;

	public static explicit operator c__str_devmode(PBAny v)
	{
		return (c__str_devmode)v.Value;
	}
}

/// <summary>
/// DEVMODE: 32 bytes of device name and four version and size words come before the fields mask.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 148)]
public struct c__str_devmode_ansi
{
	[FieldOffset(40)] public UInt32 dmfields;
	[FieldOffset(44)] public UInt16 dmorientation;
	[FieldOffset(46)] public UInt16 dmpapersize;
	[FieldOffset(48)] public UInt16 dmpaperlength;
	[FieldOffset(50)] public UInt16 dmpaperwidth;
	public static implicit operator c__str_devmode_ansi(c__str_devmode other)
	{
		c__str_devmode_ansi s = new c__str_devmode_ansi();
		s.dmfields = (UInt32)other.dmfields;
		s.dmorientation = (UInt16)other.dmorientation;
		s.dmpapersize = (UInt16)other.dmpapersize;
		s.dmpaperlength = (UInt16)other.dmpaperlength;
		s.dmpaperwidth = (UInt16)other.dmpaperwidth;
		return s;
	}
	public static implicit operator c__str_devmode(c__str_devmode_ansi other)
	{
		c__str_devmode s = new c__str_devmode();
		s.dmfields = (PBULong)other.dmfields;
		s.dmorientation = (PBUInt)other.dmorientation;
		s.dmpapersize = (PBUInt)other.dmpapersize;
		s.dmpaperlength = (PBUInt)other.dmpaperlength;
		s.dmpaperwidth = (PBUInt)other.dmpaperwidth;
		return s;
	}
}

[PBGroup("str_devnames", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__str_devnames: PBStructure
{
	public PBUInt wdriveroffset = PBUInt.DefaultValue;
	public PBUInt wdeviceoffset = PBUInt.DefaultValue;
	public PBUInt woutputoffset = PBUInt.DefaultValue;
}

/// <summary>
/// DEVNAMES: three character offsets counted from the start of the block, then the default flag
/// and the names themselves.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 104)]
public struct c__str_devnames_ansi
{
	[FieldOffset(0)] public UInt16 wdriveroffset;
	[FieldOffset(2)] public UInt16 wdeviceoffset;
	[FieldOffset(4)] public UInt16 woutputoffset;
	public static implicit operator c__str_devnames_ansi(c__str_devnames other)
	{
		c__str_devnames_ansi s = new c__str_devnames_ansi();
		s.wdriveroffset = (UInt16)other.wdriveroffset;
		s.wdeviceoffset = (UInt16)other.wdeviceoffset;
		s.woutputoffset = (UInt16)other.woutputoffset;
		return s;
	}
	public static implicit operator c__str_devnames(c__str_devnames_ansi other)
	{
		c__str_devnames s = new c__str_devnames();
		s.wdriveroffset = (PBUInt)other.wdriveroffset;
		s.wdeviceoffset = (PBUInt)other.wdeviceoffset;
		s.woutputoffset = (PBUInt)other.woutputoffset;
		return s;
	}
}

[PBGroup("str_printdlg", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__str_printdlg: PBStructure
{
	public PBULong lstructsize = PBULong.DefaultValue;
	public PBULong hwndowner = PBULong.DefaultValue;
	public PBULong hdevmode = PBULong.DefaultValue;
	public PBULong hdevnames = PBULong.DefaultValue;
	public PBULong flags = PBULong.DefaultValue;
	public PBULong hinstance = PBULong.DefaultValue;
	public PBULong lcustdata = PBULong.DefaultValue;
	public PBULong lpfnprinthook = PBULong.DefaultValue;
	public PBULong lpfnsetuphook = PBULong.DefaultValue;
	public PBULong lpprinttemplatename = PBULong.DefaultValue;
	public PBULong lpsetuptemplatename = PBULong.DefaultValue;
	public PBULong hprinttemplate = PBULong.DefaultValue;
	public PBULong hsetuptemplate = PBULong.DefaultValue;
}

/// <summary>
/// PRINTDLG packed on bytes: the device context and the five page and copy words (16 to 33) are
/// left to the dialog.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 66)]
public struct c__str_printdlg_ansi
{
	[FieldOffset(0)] public UInt32 lstructsize;
	[FieldOffset(4)] public UInt32 hwndowner;
	[FieldOffset(8)] public UInt32 hdevmode;
	[FieldOffset(12)] public UInt32 hdevnames;
	[FieldOffset(20)] public UInt32 flags;
	[FieldOffset(34)] public UInt32 hinstance;
	[FieldOffset(38)] public UInt32 lcustdata;
	[FieldOffset(42)] public UInt32 lpfnprinthook;
	[FieldOffset(46)] public UInt32 lpfnsetuphook;
	[FieldOffset(50)] public UInt32 lpprinttemplatename;
	[FieldOffset(54)] public UInt32 lpsetuptemplatename;
	[FieldOffset(58)] public UInt32 hprinttemplate;
	[FieldOffset(62)] public UInt32 hsetuptemplate;
	public static implicit operator c__str_printdlg_ansi(c__str_printdlg other)
	{
		c__str_printdlg_ansi s = new c__str_printdlg_ansi();
		s.lstructsize = (UInt32)other.lstructsize;
		s.hwndowner = (UInt32)other.hwndowner;
		s.hdevmode = (UInt32)other.hdevmode;
		s.hdevnames = (UInt32)other.hdevnames;
		s.flags = (UInt32)other.flags;
		s.hinstance = (UInt32)other.hinstance;
		s.lcustdata = (UInt32)other.lcustdata;
		s.lpfnprinthook = (UInt32)other.lpfnprinthook;
		s.lpfnsetuphook = (UInt32)other.lpfnsetuphook;
		s.lpprinttemplatename = (UInt32)other.lpprinttemplatename;
		s.lpsetuptemplatename = (UInt32)other.lpsetuptemplatename;
		s.hprinttemplate = (UInt32)other.hprinttemplate;
		s.hsetuptemplate = (UInt32)other.hsetuptemplate;
		return s;
	}
	public static implicit operator c__str_printdlg(c__str_printdlg_ansi other)
	{
		c__str_printdlg s = new c__str_printdlg();
		s.lstructsize = (PBULong)other.lstructsize;
		s.hwndowner = (PBULong)other.hwndowner;
		s.hdevmode = (PBULong)other.hdevmode;
		s.hdevnames = (PBULong)other.hdevnames;
		s.flags = (PBULong)other.flags;
		s.hinstance = (PBULong)other.hinstance;
		s.lcustdata = (PBULong)other.lcustdata;
		s.lpfnprinthook = (PBULong)other.lpfnprinthook;
		s.lpfnsetuphook = (PBULong)other.lpfnsetuphook;
		s.lpprinttemplatename = (PBULong)other.lpprinttemplatename;
		s.lpsetuptemplatename = (PBULong)other.lpsetuptemplatename;
		s.hprinttemplate = (PBULong)other.hprinttemplate;
		s.hsetuptemplate = (PBULong)other.hsetuptemplate;
		return s;
	}
}

[PBGroup("str_rect", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__str_rect: PBStructure
{
	public PBLong left = PBLong.DefaultValue;
	public PBLong top = PBLong.DefaultValue;
	public PBLong right = PBLong.DefaultValue;
	public PBLong bottom = PBLong.DefaultValue;
}

[PBGroup("str_pagesetupdlg", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__str_pagesetupdlg: PBStructure
{
	public PBULong lstructsize = PBULong.DefaultValue;
	public PBULong hwndowner = PBULong.DefaultValue;
	public PBULong hdevmode = PBULong.DefaultValue;
	public PBULong hdevnames = PBULong.DefaultValue;
	public PBULong flags = PBULong.DefaultValue;
	public c__str_rect rtmargin = new c__str_rect();
	public PBULong hinstance = PBULong.DefaultValue;
	public PBULong lcustdata = PBULong.DefaultValue;
}

/// <summary>
/// PAGESETUPDLG: the paper size point and the minimum margins (20 to 43) are left to the dialog;
/// the margins it answers are the four longs of rtMargin, left, top, right, bottom.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 84)]
public struct c__str_pagesetupdlg_ansi
{
	[FieldOffset(0)] public UInt32 lstructsize;
	[FieldOffset(4)] public UInt32 hwndowner;
	[FieldOffset(8)] public UInt32 hdevmode;
	[FieldOffset(12)] public UInt32 hdevnames;
	[FieldOffset(16)] public UInt32 flags;
	[FieldOffset(44)] public Int32 rtmargin_left;
	[FieldOffset(48)] public Int32 rtmargin_top;
	[FieldOffset(52)] public Int32 rtmargin_right;
	[FieldOffset(56)] public Int32 rtmargin_bottom;
	[FieldOffset(60)] public UInt32 hinstance;
	[FieldOffset(64)] public UInt32 lcustdata;
	public static implicit operator c__str_pagesetupdlg_ansi(c__str_pagesetupdlg other)
	{
		c__str_pagesetupdlg_ansi s = new c__str_pagesetupdlg_ansi();
		s.lstructsize = (UInt32)other.lstructsize;
		s.hwndowner = (UInt32)other.hwndowner;
		s.hdevmode = (UInt32)other.hdevmode;
		s.hdevnames = (UInt32)other.hdevnames;
		s.flags = (UInt32)other.flags;
		s.rtmargin_left = (Int32)other.rtmargin.left;
		s.rtmargin_top = (Int32)other.rtmargin.top;
		s.rtmargin_right = (Int32)other.rtmargin.right;
		s.rtmargin_bottom = (Int32)other.rtmargin.bottom;
		s.hinstance = (UInt32)other.hinstance;
		s.lcustdata = (UInt32)other.lcustdata;
		return s;
	}
	public static implicit operator c__str_pagesetupdlg(c__str_pagesetupdlg_ansi other)
	{
		c__str_pagesetupdlg s = new c__str_pagesetupdlg();
		s.lstructsize = (PBULong)other.lstructsize;
		s.hwndowner = (PBULong)other.hwndowner;
		s.hdevmode = (PBULong)other.hdevmode;
		s.hdevnames = (PBULong)other.hdevnames;
		s.flags = (PBULong)other.flags;
		s.rtmargin.left = (PBLong)other.rtmargin_left;
		s.rtmargin.top = (PBLong)other.rtmargin_top;
		s.rtmargin.right = (PBLong)other.rtmargin_right;
		s.rtmargin.bottom = (PBLong)other.rtmargin_bottom;
		s.hinstance = (PBULong)other.hinstance;
		s.lcustdata = (PBULong)other.lcustdata;
		return s;
	}
}

/// <summary>
/// Opened with no data type, no device mode and no access asked: all three members stay 0.
/// </summary>
[PBGroup("str_printer_defaults", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__str_printer_defaults: PBStructure
{
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
public struct c__str_printer_defaults_ansi
{
	public static implicit operator c__str_printer_defaults_ansi(c__str_printer_defaults other)
	{
		return new c__str_printer_defaults_ansi();
	}
	public static implicit operator c__str_printer_defaults(c__str_printer_defaults_ansi other)
	{
		return new c__str_printer_defaults();
	}
}

/// <summary>
/// Only copied, never read: no member is kept.
/// </summary>
[PBGroup("str_printer_info_1", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__str_printer_info_1: PBStructure
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct c__str_printer_info_1_ansi
{
	public static implicit operator c__str_printer_info_1_ansi(c__str_printer_info_1 other)
	{
		return new c__str_printer_info_1_ansi();
	}
	public static implicit operator c__str_printer_info_1(c__str_printer_info_1_ansi other)
	{
		return new c__str_printer_info_1();
	}
}

/// <summary>
/// The name members are addresses of the spooler's strings, read with String(x, "address");
/// attributes is a long, as the callers add the default attribute to it.
/// </summary>
[PBGroup("str_printer_info_2", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__str_printer_info_2: PBStructure
{
	public PBULong printername = PBULong.DefaultValue;
	public PBULong portname = PBULong.DefaultValue;
	public PBULong drivername = PBULong.DefaultValue;
	public PBULong devmode = PBULong.DefaultValue;
	public PBLong attributes = PBLong.DefaultValue;
	public PBULong status = PBULong.DefaultValue;
}

/// <summary>
/// PRINTER_INFO_2: thirteen addresses (server, printer, share, port, driver, comment, location,
/// device mode, separator file, print processor, data type, parameters, security descriptor),
/// then attributes, priorities, times, status, jobs and pages per minute.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 84)]
public struct c__str_printer_info_2_ansi
{
	[FieldOffset(4)] public UInt32 printername;
	[FieldOffset(12)] public UInt32 portname;
	[FieldOffset(16)] public UInt32 drivername;
	[FieldOffset(28)] public UInt32 devmode;
	[FieldOffset(52)] public Int32 attributes;
	[FieldOffset(72)] public UInt32 status;
	public static implicit operator c__str_printer_info_2_ansi(c__str_printer_info_2 other)
	{
		c__str_printer_info_2_ansi s = new c__str_printer_info_2_ansi();
		s.printername = (UInt32)other.printername;
		s.portname = (UInt32)other.portname;
		s.drivername = (UInt32)other.drivername;
		s.devmode = (UInt32)other.devmode;
		s.attributes = (Int32)other.attributes;
		s.status = (UInt32)other.status;
		return s;
	}
	public static implicit operator c__str_printer_info_2(c__str_printer_info_2_ansi other)
	{
		c__str_printer_info_2 s = new c__str_printer_info_2();
		s.printername = (PBULong)other.printername;
		s.portname = (PBULong)other.portname;
		s.drivername = (PBULong)other.drivername;
		s.devmode = (PBULong)other.devmode;
		s.attributes = (PBLong)other.attributes;
		s.status = (PBULong)other.status;
		return s;
	}
}

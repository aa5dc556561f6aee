/*
 * Holds several fixed-field record types for the PowerBuilder runtime, each in three shapes: a
 * PBStructure class with PB-typed fields, and two sequential, byte-packed structs with the same
 * fields as plain .NET strings, shorts and ints, one marshalling strings as ANSI and one as
 * Unicode. Each class turns into an untyped PBAny array through ToUnboundedAnyArray and back
 * through its explicit PBAny operator; both match fields by position, and the array starts at
 * index 1. The implicit operators on each struct copy every field between the struct and its class
 * in either direction. All shapes of one record share one field order, so a field added or moved
 * in one place must change in every shape.
 */
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

/// <summary>
/// Sequential layout with Pack = 1 places the fields in declaration order with no padding between
/// them. Because no CharSet is given, the string field marshals as ANSI. Reordering fields changes
/// the native layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__cf_sms_ansi
{
	public string as_nicks;
	public short al_sms;
#pragma warning disable
	/// <summary>
	/// Copies the class fields into a new struct, converting the PB string to a .NET string and the
	/// PB integer to a 16-bit short. This lets the class be passed wherever this struct is
	/// expected.
	/// </summary>
	public static implicit operator c__tns__cf_sms_ansi(c__tns__cf_sms other)
	{
		return new c__tns__cf_sms_ansi() { 
			as_nicks = (string) other.as_nicks, 
			al_sms = (short) other.al_sms };
	}
	/// <summary>
	/// Builds a fresh class instance rather than changing an existing one, wrapping each plain
	/// field back into its PB type.
	/// </summary>
	public static implicit operator c__tns__cf_sms (c__tns__cf_sms_ansi other)
	{
		c__tns__cf_sms result = new c__tns__cf_sms ();
		result.as_nicks = (PBString) other.as_nicks;
		result.al_sms = (PBInt) other.al_sms;
		return result;
	}
#pragma warning restore
}


/// <summary>
/// Same fields and order as the ANSI variant; only CharSet.Unicode differs, so the string marshals
/// as UTF-16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__tns__cf_sms_unicode
{
	public string as_nicks;
	public short al_sms;
#pragma warning disable
	public static implicit operator c__tns__cf_sms_unicode(c__tns__cf_sms other)
	{
		return new c__tns__cf_sms_unicode() { 
			as_nicks = (string) other.as_nicks, 
			al_sms = (short) other.al_sms };
	}
	public static implicit operator c__tns__cf_sms (c__tns__cf_sms_unicode other)
	{
		c__tns__cf_sms result = new c__tns__cf_sms ();
		result.as_nicks = (PBString) other.as_nicks;
		result.al_sms = (PBInt) other.al_sms;
		return result;
	}
#pragma warning restore
}

/// <summary>
/// PB structure with a string and a 16-bit integer field. Its field order fixes the positions used
/// by the array conversions below.
/// </summary>
[PBGroup("tns__cf_sms_fenxiao", (PBGroupType)6, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_sms_fenxiao : PBStructure
{
	public PBString as_nicks = PBString.DefaultValue;
	public PBInt al_sms = PBInt.DefaultValue;
	
	/// <summary>
	/// Lets base.Clone create the copy, then assigns each field from this instance, so the clone
	/// carries the current field values.
	/// </summary>
	public override object Clone()
	{
		c__tns__cf_sms_fenxiao cloned = (c__tns__cf_sms_fenxiao) base.Clone();
		cloned.as_nicks = this.as_nicks;
		cloned.al_sms = this.al_sms;
		return cloned;
	}

#pragma warning disable
	/// <summary>
	/// Accepts two forms of PBAny. An unbounded array is read field by field in position order, and
	/// any other value is cast straight to this class.
	/// </summary>
	public static explicit operator c__tns__cf_sms_fenxiao(PBAny v)
	{
		// The array branch is the reverse of ToUnboundedAnyArray, so a structure flattened there
		// can be rebuilt here.
		if (v.Value is PBUnboundedArray) {
			PBUnboundedArray array = (PBUnboundedArray)(PBArray)v;
			c__tns__cf_sms_fenxiao result = new c__tns__cf_sms_fenxiao ();
			// Indexing starts at 1, so element 1 is the first field. For an array built from a
			// structure with as_nicks "a" and al_sms 5, element 1 yields "a" and element 2 yields
			// 5.
			result.as_nicks = (PBString)(PBAny)array[1];
			result.al_sms = (PBInt)(PBAny)array[2];
			return result;
		}
		
		// When the PBAny already holds an instance of this class, that instance is returned as it
		// is.
		return (c__tns__cf_sms_fenxiao)v.Value;
	}
#pragma warning restore
	
	/// <summary>
	/// Wraps each field in a PBAny and adds them in declaration order. The explicit operator reads
	/// them back at positions 1 and 2, so the order here and there must stay the same.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray array = new PBUnboundedAnyArray();
		array.Add(new PBAny(as_nicks));
		array.Add(new PBAny(al_sms));
		return array;
	}
}


/// <summary>
/// Plain-typed mirror of c__tns__cf_sms_fenxiao for interop. The layout matches the earlier ANSI
/// struct: packed, sequential, and ANSI strings by default.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__cf_sms_fenxiao_ansi
{
	public string as_nicks;
	public short al_sms;
#pragma warning disable
	/// <summary>
	/// Narrows the PB integer to short and the PB string to string for each field, in declaration
	/// order.
	/// </summary>
	public static implicit operator c__tns__cf_sms_fenxiao_ansi(c__tns__cf_sms_fenxiao other)
	{
		return new c__tns__cf_sms_fenxiao_ansi() { 
			as_nicks = (string) other.as_nicks, 
			al_sms = (short) other.al_sms };
	}
	public static implicit operator c__tns__cf_sms_fenxiao (c__tns__cf_sms_fenxiao_ansi other)
	{
		c__tns__cf_sms_fenxiao result = new c__tns__cf_sms_fenxiao ();
		result.as_nicks = (PBString) other.as_nicks;
		result.al_sms = (PBInt) other.al_sms;
		return result;
	}
#pragma warning restore
}


/// <summary>
/// Unicode counterpart of the struct above; the conversions are the same, only string marshalling
/// differs.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__tns__cf_sms_fenxiao_unicode
{
	public string as_nicks;
	public short al_sms;
#pragma warning disable
	public static implicit operator c__tns__cf_sms_fenxiao_unicode(c__tns__cf_sms_fenxiao other)
	{
		return new c__tns__cf_sms_fenxiao_unicode() { 
			as_nicks = (string) other.as_nicks, 
			al_sms = (short) other.al_sms };
	}
	public static implicit operator c__tns__cf_sms_fenxiao (c__tns__cf_sms_fenxiao_unicode other)
	{
		c__tns__cf_sms_fenxiao result = new c__tns__cf_sms_fenxiao ();
		result.as_nicks = (PBString) other.as_nicks;
		result.al_sms = (PBInt) other.al_sms;
		return result;
	}
#pragma warning restore
}

/// <summary>
/// PB structure with three string fields. Their declaration order becomes positions 1 to 3 in the
/// array form.
/// </summary>
[PBGroup("tns__cf_tlogin", (PBGroupType)6, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_tlogin : PBStructure
{
	public PBString as_nicks = PBString.DefaultValue;
	public PBString as_key = PBString.DefaultValue;
	public PBString as_ver = PBString.DefaultValue;
	
	public override object Clone()
	{
		c__tns__cf_tlogin cloned = (c__tns__cf_tlogin) base.Clone();
		cloned.as_nicks = this.as_nicks;
		cloned.as_key = this.as_key;
		cloned.as_ver = this.as_ver;
		return cloned;
	}

#pragma warning disable
	/// <summary>
	/// For an array value, elements 1, 2 and 3 fill as_nicks, as_key and as_ver in that order. Any
	/// other value is cast directly to this class.
	/// </summary>
	public static explicit operator c__tns__cf_tlogin(PBAny v)
	{
		if (v.Value is PBUnboundedArray) {
			PBUnboundedArray array = (PBUnboundedArray)(PBArray)v;
			c__tns__cf_tlogin result = new c__tns__cf_tlogin ();
			result.as_nicks = (PBString)(PBAny)array[1];
			result.as_key = (PBString)(PBAny)array[2];
			result.as_ver = (PBString)(PBAny)array[3];
			return result;
		}
		
		return (c__tns__cf_tlogin)v.Value;
	}
#pragma warning restore
	
	/// <summary>
	/// Produces a three-element array in the same field order the explicit operator reads, so a
	/// round trip restores every field.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray array = new PBUnboundedAnyArray();
		array.Add(new PBAny(as_nicks));
		array.Add(new PBAny(as_key));
		array.Add(new PBAny(as_ver));
		return array;
	}
}


/// <summary>
/// All three fields are strings, so the packed layout is three string slots in order, marshalled as
/// ANSI.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__cf_tlogin_ansi
{
	public string as_nicks;
	public string as_key;
	public string as_ver;
#pragma warning disable
	/// <summary>
	/// Converts each PBString with a direct cast; field names match one to one with the class.
	/// </summary>
	public static implicit operator c__tns__cf_tlogin_ansi(c__tns__cf_tlogin other)
	{
		return new c__tns__cf_tlogin_ansi() { 
			as_nicks = (string) other.as_nicks, 
			as_key = (string) other.as_key, 
			as_ver = (string) other.as_ver };
	}
	public static implicit operator c__tns__cf_tlogin (c__tns__cf_tlogin_ansi other)
	{
		c__tns__cf_tlogin result = new c__tns__cf_tlogin ();
		result.as_nicks = (PBString) other.as_nicks;
		result.as_key = (PBString) other.as_key;
		result.as_ver = (PBString) other.as_ver;
		return result;
	}
#pragma warning restore
}


/// <summary>
/// Unicode variant of the three-string layout. It must list the fields in the same order as the
/// class and the ANSI struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__tns__cf_tlogin_unicode
{
	public string as_nicks;
	public string as_key;
	public string as_ver;
#pragma warning disable
	public static implicit operator c__tns__cf_tlogin_unicode(c__tns__cf_tlogin other)
	{
		return new c__tns__cf_tlogin_unicode() { 
			as_nicks = (string) other.as_nicks, 
			as_key = (string) other.as_key, 
			as_ver = (string) other.as_ver };
	}
	public static implicit operator c__tns__cf_tlogin (c__tns__cf_tlogin_unicode other)
	{
		c__tns__cf_tlogin result = new c__tns__cf_tlogin ();
		result.as_nicks = (PBString) other.as_nicks;
		result.as_key = (PBString) other.as_key;
		result.as_ver = (PBString) other.as_ver;
		return result;
	}
#pragma warning restore
}

/// <summary>
/// Seven-field string structure. Position in the array form follows declaration order, from
/// as_nicks at 1 to as_ver at 7.
/// </summary>
[PBGroup("tns__cf_tlogin_create", (PBGroupType)6, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_tlogin_create : PBStructure
{
	public PBString as_nicks = PBString.DefaultValue;
	public PBString as_key = PBString.DefaultValue;
	public PBString as_mobile = PBString.DefaultValue;
	public PBString as_email = PBString.DefaultValue;
	public PBString as_renick = PBString.DefaultValue;
	public PBString as_mac = PBString.DefaultValue;
	public PBString as_ver = PBString.DefaultValue;
	
	/// <summary>
	/// Assigns all seven fields after base.Clone. A field added to the class must also be added
	/// here, or the clone keeps only the copy made by base.Clone.
	/// </summary>
	public override object Clone()
	{
		c__tns__cf_tlogin_create cloned = (c__tns__cf_tlogin_create) base.Clone();
		cloned.as_nicks = this.as_nicks;
		cloned.as_key = this.as_key;
		cloned.as_mobile = this.as_mobile;
		cloned.as_email = this.as_email;
		cloned.as_renick = this.as_renick;
		cloned.as_mac = this.as_mac;
		cloned.as_ver = this.as_ver;
		return cloned;
	}

#pragma warning disable
	/// <summary>
	/// Unpacks a seven-element array by position, or casts a non-array value straight to this
	/// class.
	/// </summary>
	public static explicit operator c__tns__cf_tlogin_create(PBAny v)
	{
		if (v.Value is PBUnboundedArray) {
			PBUnboundedArray array = (PBUnboundedArray)(PBArray)v;
			c__tns__cf_tlogin_create result = new c__tns__cf_tlogin_create ();
			result.as_nicks = (PBString)(PBAny)array[1];
			result.as_key = (PBString)(PBAny)array[2];
			result.as_mobile = (PBString)(PBAny)array[3];
			result.as_email = (PBString)(PBAny)array[4];
			// as_renick comes from element 5 and as_mac from element 6. These positions follow
			// from the Add order in ToUnboundedAnyArray.
			result.as_renick = (PBString)(PBAny)array[5];
			result.as_mac = (PBString)(PBAny)array[6];
			result.as_ver = (PBString)(PBAny)array[7];
			return result;
		}
		
		return (c__tns__cf_tlogin_create)v.Value;
	}
#pragma warning restore
	
	/// <summary>
	/// Adds the seven fields in the order the explicit operator reads them back.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray array = new PBUnboundedAnyArray();
		array.Add(new PBAny(as_nicks));
		array.Add(new PBAny(as_key));
		array.Add(new PBAny(as_mobile));
		array.Add(new PBAny(as_email));
		array.Add(new PBAny(as_renick));
		array.Add(new PBAny(as_mac));
		array.Add(new PBAny(as_ver));
		return array;
	}
}


/// <summary>
/// Sequential, packed mirror of the seven strings in class order, with ANSI strings.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__cf_tlogin_create_ansi
{
	public string as_nicks;
	public string as_key;
	public string as_mobile;
	public string as_email;
	public string as_renick;
	public string as_mac;
	public string as_ver;
#pragma warning disable
	/// <summary>
	/// Moves each PB string into a .NET string field of the struct, keeping the same field names.
	/// </summary>
	public static implicit operator c__tns__cf_tlogin_create_ansi(c__tns__cf_tlogin_create other)
	{
		return new c__tns__cf_tlogin_create_ansi() { 
			as_nicks = (string) other.as_nicks, 
			as_key = (string) other.as_key, 
			as_mobile = (string) other.as_mobile, 
			as_email = (string) other.as_email, 
			as_renick = (string) other.as_renick, 
			as_mac = (string) other.as_mac, 
			as_ver = (string) other.as_ver };
	}
	public static implicit operator c__tns__cf_tlogin_create (c__tns__cf_tlogin_create_ansi other)
	{
		c__tns__cf_tlogin_create result = new c__tns__cf_tlogin_create ();
		result.as_nicks = (PBString) other.as_nicks;
		result.as_key = (PBString) other.as_key;
		result.as_mobile = (PBString) other.as_mobile;
		result.as_email = (PBString) other.as_email;
		result.as_renick = (PBString) other.as_renick;
		result.as_mac = (PBString) other.as_mac;
		result.as_ver = (PBString) other.as_ver;
		return result;
	}
#pragma warning restore
}


/// <summary>
/// Unicode counterpart of the seven-string struct. Its field order must stay aligned with the ANSI
/// struct and the class.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__tns__cf_tlogin_create_unicode
{
	public string as_nicks;
	public string as_key;
	public string as_mobile;
	public string as_email;
	public string as_renick;
	public string as_mac;
	public string as_ver;
#pragma warning disable
	public static implicit operator c__tns__cf_tlogin_create_unicode(c__tns__cf_tlogin_create other)
	{
		return new c__tns__cf_tlogin_create_unicode() { 
			as_nicks = (string) other.as_nicks, 
			as_key = (string) other.as_key, 
			as_mobile = (string) other.as_mobile, 
			as_email = (string) other.as_email, 
			as_renick = (string) other.as_renick, 
			as_mac = (string) other.as_mac, 
			as_ver = (string) other.as_ver };
	}
	public static implicit operator c__tns__cf_tlogin_create (c__tns__cf_tlogin_create_unicode other)
	{
		c__tns__cf_tlogin_create result = new c__tns__cf_tlogin_create ();
		result.as_nicks = (PBString) other.as_nicks;
		result.as_key = (PBString) other.as_key;
		result.as_mobile = (PBString) other.as_mobile;
		result.as_email = (PBString) other.as_email;
		result.as_renick = (PBString) other.as_renick;
		result.as_mac = (PBString) other.as_mac;
		result.as_ver = (PBString) other.as_ver;
		return result;
	}
#pragma warning restore
}

/// <summary>
/// Structure that mixes one 16-bit PBInt, four 32-bit PBLong and five PBString fields. The struct
/// mirrors below keep this exact order and these widths.
/// </summary>
[PBGroup("tns__st_message", (PBGroupType)6, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__st_message : PBStructure
{
	/// <summary>
	/// ll_code is a PBInt despite its prefix, so it becomes a 16-bit short in the interop structs,
	/// while the PBLong fields become 32-bit ints.
	/// </summary>
	public PBInt ll_code = PBInt.DefaultValue;
	public PBString ls_message = PBString.DefaultValue;
	public PBLong ll_point = PBLong.DefaultValue;
	public PBLong ll_smspoint = PBLong.DefaultValue;
	public PBString ls_printflag = PBString.DefaultValue;
	public PBString ls_date = PBString.DefaultValue;
	public PBLong ll_user = PBLong.DefaultValue;
	public PBLong ll_tuser = PBLong.DefaultValue;
	public PBString ls_update = PBString.DefaultValue;
	public PBString ls_mobile = PBString.DefaultValue;
	
	/// <summary>
	/// Copies all ten fields onto the object returned by base.Clone.
	/// </summary>
	public override object Clone()
	{
		c__tns__st_message cloned = (c__tns__st_message) base.Clone();
		cloned.ll_code = this.ll_code;
		cloned.ls_message = this.ls_message;
		cloned.ll_point = this.ll_point;
		cloned.ll_smspoint = this.ll_smspoint;
		cloned.ls_printflag = this.ls_printflag;
		cloned.ls_date = this.ls_date;
		cloned.ll_user = this.ll_user;
		cloned.ll_tuser = this.ll_tuser;
		cloned.ls_update = this.ls_update;
		cloned.ls_mobile = this.ls_mobile;
		return cloned;
	}

#pragma warning disable
	/// <summary>
	/// The array branch reads each element with the type of its field: element 1 as PBInt, elements
	/// 3, 4, 7 and 8 as PBLong, and the rest as PBString.
	/// </summary>
	public static explicit operator c__tns__st_message(PBAny v)
	{
		if (v.Value is PBUnboundedArray) {
			PBUnboundedArray array = (PBUnboundedArray)(PBArray)v;
			c__tns__st_message result = new c__tns__st_message ();
			// Element 1 is read as PBInt to match ll_code. For an array from ToUnboundedAnyArray,
			// element 3 becomes ll_point and element 10 becomes ls_mobile.
			result.ll_code = (PBInt)(PBAny)array[1];
			result.ls_message = (PBString)(PBAny)array[2];
			result.ll_point = (PBLong)(PBAny)array[3];
			result.ll_smspoint = (PBLong)(PBAny)array[4];
			result.ls_printflag = (PBString)(PBAny)array[5];
			result.ls_date = (PBString)(PBAny)array[6];
			result.ll_user = (PBLong)(PBAny)array[7];
			result.ll_tuser = (PBLong)(PBAny)array[8];
			result.ls_update = (PBString)(PBAny)array[9];
			result.ls_mobile = (PBString)(PBAny)array[10];
			return result;
		}
		
		return (c__tns__st_message)v.Value;
	}
#pragma warning restore
	
	/// <summary>
	/// Flattens the ten fields in declaration order. The typed reads in the explicit operator
	/// depend on each field staying at its position.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray array = new PBUnboundedAnyArray();
		array.Add(new PBAny(ll_code));
		array.Add(new PBAny(ls_message));
		array.Add(new PBAny(ll_point));
		array.Add(new PBAny(ll_smspoint));
		array.Add(new PBAny(ls_printflag));
		array.Add(new PBAny(ls_date));
		array.Add(new PBAny(ll_user));
		array.Add(new PBAny(ll_tuser));
		array.Add(new PBAny(ls_update));
		array.Add(new PBAny(ls_mobile));
		return array;
	}
}


/// <summary>
/// With Pack = 1, the 2-byte ll_code is followed directly by the string slot with no alignment
/// padding. Strings marshal as ANSI.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__st_message_ansi
{
	public short ll_code;
	public string ls_message;
	public int ll_point;
	public int ll_smspoint;
	public string ls_printflag;
	public string ls_date;
	public int ll_user;
	public int ll_tuser;
	public string ls_update;
	public string ls_mobile;
#pragma warning disable
	/// <summary>
	/// Narrows each PB value to its plain type: PBInt to short, PBLong to int, and PBString to
	/// string.
	/// </summary>
	public static implicit operator c__tns__st_message_ansi(c__tns__st_message other)
	{
		return new c__tns__st_message_ansi() { 
			ll_code = (short) other.ll_code, 
			ls_message = (string) other.ls_message, 
			ll_point = (int) other.ll_point, 
			ll_smspoint = (int) other.ll_smspoint, 
			ls_printflag = (string) other.ls_printflag, 
			ls_date = (string) other.ls_date, 
			ll_user = (int) other.ll_user, 
			ll_tuser = (int) other.ll_tuser, 
			ls_update = (string) other.ls_update, 
			ls_mobile = (string) other.ls_mobile };
	}
	/// <summary>
	/// Widens each plain value back into its PB wrapper on a new class instance.
	/// </summary>
	public static implicit operator c__tns__st_message (c__tns__st_message_ansi other)
	{
		c__tns__st_message result = new c__tns__st_message ();
		result.ll_code = (PBInt) other.ll_code;
		result.ls_message = (PBString) other.ls_message;
		result.ll_point = (PBLong) other.ll_point;
		result.ll_smspoint = (PBLong) other.ll_smspoint;
		result.ls_printflag = (PBString) other.ls_printflag;
		result.ls_date = (PBString) other.ls_date;
		result.ll_user = (PBLong) other.ll_user;
		result.ll_tuser = (PBLong) other.ll_tuser;
		result.ls_update = (PBString) other.ls_update;
		result.ls_mobile = (PBString) other.ls_mobile;
		return result;
	}
#pragma warning restore
}


/// <summary>
/// Unicode variant with the same numeric widths and order as the ANSI struct; only the marshalling
/// of the string fields differs.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__tns__st_message_unicode
{
	public short ll_code;
	public string ls_message;
	public int ll_point;
	public int ll_smspoint;
	public string ls_printflag;
	public string ls_date;
	public int ll_user;
	public int ll_tuser;
	public string ls_update;
	public string ls_mobile;
#pragma warning disable
	public static implicit operator c__tns__st_message_unicode(c__tns__st_message other)
	{
		return new c__tns__st_message_unicode() { 
			ll_code = (short) other.ll_code, 
			ls_message = (string) other.ls_message, 
			ll_point = (int) other.ll_point, 
			ll_smspoint = (int) other.ll_smspoint, 
			ls_printflag = (string) other.ls_printflag, 
			ls_date = (string) other.ls_date, 
			ll_user = (int) other.ll_user, 
			ll_tuser = (int) other.ll_tuser, 
			ls_update = (string) other.ls_update, 
			ls_mobile = (string) other.ls_mobile };
	}
	/// <summary>
	/// Rebuilds a c__tns__st_message from the Unicode struct field by field, as the ANSI operator
	/// does.
	/// </summary>
	public static implicit operator c__tns__st_message (c__tns__st_message_unicode other)
	{
		c__tns__st_message result = new c__tns__st_message ();
		result.ll_code = (PBInt) other.ll_code;
		result.ls_message = (PBString) other.ls_message;
		result.ll_point = (PBLong) other.ll_point;
		result.ll_smspoint = (PBLong) other.ll_smspoint;
		result.ls_printflag = (PBString) other.ls_printflag;
		result.ls_date = (PBString) other.ls_date;
		result.ll_user = (PBLong) other.ll_user;
		result.ll_tuser = (PBLong) other.ll_tuser;
		result.ls_update = (PBString) other.ls_update;
		result.ls_mobile = (PBString) other.ls_mobile;
		return result;
	}
#pragma warning restore
}

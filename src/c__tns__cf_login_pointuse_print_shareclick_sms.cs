/*
 * Defines PowerBuilder structure classes and, for most of them, a pair of native-layout structs
 * that mirror each one. Each PBStructure subclass keeps its members as PB values. Clone copies
 * them member by member. The class converts to and from PBAny by position: ToUnboundedAnyArray
 * writes members in declaration order, and the explicit PBAny operator reads them back from
 * 1-based indexes in that same order. The ANSI and Unicode structs hold the same members as plain
 * string and short fields and convert implicitly both ways. No state is shared between types, and
 * every conversion builds a new instance.
 */
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

/// <summary>
/// The PBGroup attribute marks this class as the structure group named in its first argument, so
/// that name, not the C# class name, labels it.
/// </summary>
[PBGroup("tns__cf_login_create2", PBGroupType.Structure, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_login_create2 : PBStructure {
	/// <summary>
	/// Every member starts at its type's DefaultValue, so any member a caller never assigns keeps
	/// that value through Clone and ToUnboundedAnyArray.
	/// </summary>
	public PBString as_nicks = PBString.DefaultValue;
	public PBString as_key = PBString.DefaultValue;
	public PBString as_email = PBString.DefaultValue;
	public PBString as_renick = PBString.DefaultValue;
	public PBString as_ver = PBString.DefaultValue;

	/// <summary>
	/// base.Clone creates the new object, and the cast back is valid because it is called on this
	/// type. Each member is then assigned from this one by one, so a member added to the class but
	/// not listed here is left as base.Clone produced it.
	/// </summary>
	public override object Clone() {
		c__tns__cf_login_create2 retVal = (c__tns__cf_login_create2)base.Clone();
		retVal.as_nicks = this.as_nicks;
		retVal.as_key = this.as_key;
		retVal.as_email = this.as_email;
		retVal.as_renick = this.as_renick;
		retVal.as_ver = this.as_ver;
		return retVal;
	}

	/// <summary>
	/// Accepts a PBAny in two shapes: an unbounded array whose elements are taken by position, or a
	/// value that already is this structure.
	/// </summary>
	public static explicit operator c__tns__cf_login_create2(PBAny v) {
		if (v.Value is PBUnboundedArray) {
			PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
			c__tns__cf_login_create2 retVal = new c__tns__cf_login_create2();
			// Indexes are 1-based and follow declaration order: [1] as_nicks, [2] as_key, [3]
			// as_email, [4] as_renick, [5] as_ver. These are the same slots ToUnboundedAnyArray
			// fills, so reordering members in one place but not the other shifts every later value
			// into the wrong field.
			retVal.as_nicks = (PBString)(PBAny)((PBArray)arr)[1];
			retVal.as_key = (PBString)(PBAny)((PBArray)arr)[2];
			retVal.as_email = (PBString)(PBAny)((PBArray)arr)[3];
			retVal.as_renick = (PBString)(PBAny)((PBArray)arr)[4];
			retVal.as_ver = (PBString)(PBAny)((PBArray)arr)[5];
			return retVal;
		}
		else {
			// Any non-array value must already be an instance of this class for this cast to
			// succeed; no member-by-member conversion is attempted.
			return (c__tns__cf_login_create2)v.Value;
		}
	}

	/// <summary>
	/// Wraps each member in a PBAny and appends it in declaration order, giving five elements whose
	/// positions match the indexes the PBAny operator reads.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray() {
		PBUnboundedAnyArray arr = new PBUnboundedAnyArray();
		arr.Add(new PBAny(this.as_nicks));
		arr.Add(new PBAny(this.as_key));
		arr.Add(new PBAny(this.as_email));
		arr.Add(new PBAny(this.as_renick));
		arr.Add(new PBAny(this.as_ver));
		return arr;
	}
}
/// <summary>
/// Pack=1 lays the fields out with no padding, in declaration order, for passing to native code. No
/// CharSet is given, so the string fields marshal with the default ANSI encoding.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=1)]
public struct c__tns__cf_login_create2_ansi {
	/// <summary>
	/// Field order here must match the native layout; it mirrors the member order of the PB class.
	/// </summary>
	public string as_nicks;
	public string as_key;
	public string as_email;
	public string as_renick;
	public string as_ver;

	/// <summary>
	/// Each PBString is cast to a .NET string field by field, so this struct holds plain strings
	/// ready for marshalling.
	/// </summary>
	public static implicit operator c__tns__cf_login_create2_ansi(c__tns__cf_login_create2 other) {
		c__tns__cf_login_create2_ansi retVal = new c__tns__cf_login_create2_ansi();
		retVal.as_nicks = (string)other.as_nicks;
		retVal.as_key = (string)other.as_key;
		retVal.as_email = (string)other.as_email;
		retVal.as_renick = (string)other.as_renick;
		retVal.as_ver = (string)other.as_ver;
		return retVal;
	}

	/// <summary>
	/// Builds a fresh PB structure and assigns the plain strings to its PBString members, the
	/// reverse of the operator above.
	/// </summary>
	public static implicit operator c__tns__cf_login_create2(c__tns__cf_login_create2_ansi other) {
		c__tns__cf_login_create2 retVal = new c__tns__cf_login_create2();
		retVal.as_nicks = other.as_nicks;
		retVal.as_key = other.as_key;
		retVal.as_email = other.as_email;
		retVal.as_renick = other.as_renick;
		retVal.as_ver = other.as_ver;
		return retVal;
	}
}
/// <summary>
/// Same fields and conversions as the ANSI struct; CharSet.Unicode makes the string fields marshal
/// as UTF-16 instead.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Unicode)]
public struct c__tns__cf_login_create2_unicode {
	public string as_nicks;
	public string as_key;
	public string as_email;
	public string as_renick;
	public string as_ver;

	public static implicit operator c__tns__cf_login_create2_unicode(c__tns__cf_login_create2 other) {
		c__tns__cf_login_create2_unicode retVal = new c__tns__cf_login_create2_unicode();
		retVal.as_nicks = (string)other.as_nicks;
		retVal.as_key = (string)other.as_key;
		retVal.as_email = (string)other.as_email;
		retVal.as_renick = (string)other.as_renick;
		retVal.as_ver = (string)other.as_ver;
		return retVal;
	}

	public static implicit operator c__tns__cf_login_create2(c__tns__cf_login_create2_unicode other) {
		c__tns__cf_login_create2 retVal = new c__tns__cf_login_create2();
		retVal.as_nicks = other.as_nicks;
		retVal.as_key = other.as_key;
		retVal.as_email = other.as_email;
		retVal.as_renick = other.as_renick;
		retVal.as_ver = other.as_ver;
		return retVal;
	}
}
/// <summary>
/// Same pattern as the five-member structure above but without as_renick, so the members after
/// as_email move up one position.
/// </summary>
[PBGroup("tns__cf_login_create_fenxiao", PBGroupType.Structure, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_login_create_fenxiao : PBStructure {
	public PBString as_nicks = PBString.DefaultValue;
	public PBString as_key = PBString.DefaultValue;
	public PBString as_email = PBString.DefaultValue;
	public PBString as_ver = PBString.DefaultValue;

	public override object Clone() {
		c__tns__cf_login_create_fenxiao retVal = (c__tns__cf_login_create_fenxiao)base.Clone();
		retVal.as_nicks = this.as_nicks;
		retVal.as_key = this.as_key;
		retVal.as_email = this.as_email;
		retVal.as_ver = this.as_ver;
		return retVal;
	}

	public static explicit operator c__tns__cf_login_create_fenxiao(PBAny v) {
		if (v.Value is PBUnboundedArray) {
			PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
			c__tns__cf_login_create_fenxiao retVal = new c__tns__cf_login_create_fenxiao();
			// Reads [1] as_nicks, [2] as_key, [3] as_email and [4] as_ver. A four-element array
			// laid out for the other structure, with as_renick at [4], would put that value into
			// as_ver here.
			retVal.as_nicks = (PBString)(PBAny)((PBArray)arr)[1];
			retVal.as_key = (PBString)(PBAny)((PBArray)arr)[2];
			retVal.as_email = (PBString)(PBAny)((PBArray)arr)[3];
			retVal.as_ver = (PBString)(PBAny)((PBArray)arr)[4];
			return retVal;
		}
		else {
			// Non-array values must already be this class for the cast to succeed.
			return (c__tns__cf_login_create_fenxiao)v.Value;
		}
	}

	/// <summary>
	/// Produces four elements in the order the PBAny operator reads them back.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray() {
		PBUnboundedAnyArray arr = new PBUnboundedAnyArray();
		arr.Add(new PBAny(this.as_nicks));
		arr.Add(new PBAny(this.as_key));
		arr.Add(new PBAny(this.as_email));
		arr.Add(new PBAny(this.as_ver));
		return arr;
	}
}
/// <summary>
/// Byte-packed ANSI mirror of the four members, in the same order as the PB class.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=1)]
public struct c__tns__cf_login_create_fenxiao_ansi {
	public string as_nicks;
	public string as_key;
	public string as_email;
	public string as_ver;

	/// <summary>
	/// Converts each PBString to a string; the reverse operator below assigns strings back into
	/// PBString members.
	/// </summary>
	public static implicit operator c__tns__cf_login_create_fenxiao_ansi(c__tns__cf_login_create_fenxiao other) {
		c__tns__cf_login_create_fenxiao_ansi retVal = new c__tns__cf_login_create_fenxiao_ansi();
		retVal.as_nicks = (string)other.as_nicks;
		retVal.as_key = (string)other.as_key;
		retVal.as_email = (string)other.as_email;
		retVal.as_ver = (string)other.as_ver;
		return retVal;
	}

	public static implicit operator c__tns__cf_login_create_fenxiao(c__tns__cf_login_create_fenxiao_ansi other) {
		c__tns__cf_login_create_fenxiao retVal = new c__tns__cf_login_create_fenxiao();
		retVal.as_nicks = other.as_nicks;
		retVal.as_key = other.as_key;
		retVal.as_email = other.as_email;
		retVal.as_ver = other.as_ver;
		return retVal;
	}
}
/// <summary>
/// Unicode counterpart of the struct above, differing only in how the strings marshal.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Unicode)]
public struct c__tns__cf_login_create_fenxiao_unicode {
	public string as_nicks;
	public string as_key;
	public string as_email;
	public string as_ver;

	public static implicit operator c__tns__cf_login_create_fenxiao_unicode(c__tns__cf_login_create_fenxiao other) {
		c__tns__cf_login_create_fenxiao_unicode retVal = new c__tns__cf_login_create_fenxiao_unicode();
		retVal.as_nicks = (string)other.as_nicks;
		retVal.as_key = (string)other.as_key;
		retVal.as_email = (string)other.as_email;
		retVal.as_ver = (string)other.as_ver;
		return retVal;
	}

	public static implicit operator c__tns__cf_login_create_fenxiao(c__tns__cf_login_create_fenxiao_unicode other) {
		c__tns__cf_login_create_fenxiao retVal = new c__tns__cf_login_create_fenxiao();
		retVal.as_nicks = other.as_nicks;
		retVal.as_key = other.as_key;
		retVal.as_email = other.as_email;
		retVal.as_ver = other.as_ver;
		return retVal;
	}
}
/// <summary>
/// Three-member variant with as_nicks, as_key and as_ver, in that positional order.
/// </summary>
[PBGroup("tns__cf_login_fenxiao", PBGroupType.Structure, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_login_fenxiao : PBStructure {
	public PBString as_nicks = PBString.DefaultValue;
	public PBString as_key = PBString.DefaultValue;
	public PBString as_ver = PBString.DefaultValue;

	public override object Clone() {
		c__tns__cf_login_fenxiao retVal = (c__tns__cf_login_fenxiao)base.Clone();
		retVal.as_nicks = this.as_nicks;
		retVal.as_key = this.as_key;
		retVal.as_ver = this.as_ver;
		return retVal;
	}

	public static explicit operator c__tns__cf_login_fenxiao(PBAny v) {
		if (v.Value is PBUnboundedArray) {
			PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
			c__tns__cf_login_fenxiao retVal = new c__tns__cf_login_fenxiao();
			// 1-based slots: [1] as_nicks, [2] as_key, [3] as_ver, matching ToUnboundedAnyArray
			// below.
			retVal.as_nicks = (PBString)(PBAny)((PBArray)arr)[1];
			retVal.as_key = (PBString)(PBAny)((PBArray)arr)[2];
			retVal.as_ver = (PBString)(PBAny)((PBArray)arr)[3];
			return retVal;
		}
		else {
			// Any other value is cast directly and must already be this structure.
			return (c__tns__cf_login_fenxiao)v.Value;
		}
	}

	/// <summary>
	/// Writes the three members in declaration order.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray() {
		PBUnboundedAnyArray arr = new PBUnboundedAnyArray();
		arr.Add(new PBAny(this.as_nicks));
		arr.Add(new PBAny(this.as_key));
		arr.Add(new PBAny(this.as_ver));
		return arr;
	}
}
/// <summary>
/// Byte-packed ANSI mirror of the three string members.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=1)]
public struct c__tns__cf_login_fenxiao_ansi {
	public string as_nicks;
	public string as_key;
	public string as_ver;

	public static implicit operator c__tns__cf_login_fenxiao_ansi(c__tns__cf_login_fenxiao other) {
		c__tns__cf_login_fenxiao_ansi retVal = new c__tns__cf_login_fenxiao_ansi();
		retVal.as_nicks = (string)other.as_nicks;
		retVal.as_key = (string)other.as_key;
		retVal.as_ver = (string)other.as_ver;
		return retVal;
	}

	public static implicit operator c__tns__cf_login_fenxiao(c__tns__cf_login_fenxiao_ansi other) {
		c__tns__cf_login_fenxiao retVal = new c__tns__cf_login_fenxiao();
		retVal.as_nicks = other.as_nicks;
		retVal.as_key = other.as_key;
		retVal.as_ver = other.as_ver;
		return retVal;
	}
}
/// <summary>
/// Unicode counterpart, with the same field order and conversions.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Unicode)]
public struct c__tns__cf_login_fenxiao_unicode {
	public string as_nicks;
	public string as_key;
	public string as_ver;

	public static implicit operator c__tns__cf_login_fenxiao_unicode(c__tns__cf_login_fenxiao other) {
		c__tns__cf_login_fenxiao_unicode retVal = new c__tns__cf_login_fenxiao_unicode();
		retVal.as_nicks = (string)other.as_nicks;
		retVal.as_key = (string)other.as_key;
		retVal.as_ver = (string)other.as_ver;
		return retVal;
	}

	public static implicit operator c__tns__cf_login_fenxiao(c__tns__cf_login_fenxiao_unicode other) {
		c__tns__cf_login_fenxiao retVal = new c__tns__cf_login_fenxiao();
		retVal.as_nicks = other.as_nicks;
		retVal.as_key = other.as_key;
		retVal.as_ver = other.as_ver;
		return retVal;
	}
}
/// <summary>
/// Two string members; as_date is kept as a PBString and is never parsed or checked as a date
/// anywhere here.
/// </summary>
[PBGroup("tns__cf_pointuse_detail", PBGroupType.Structure, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_pointuse_detail : PBStructure {
	public PBString as_nicks = PBString.DefaultValue;
	public PBString as_date = PBString.DefaultValue;

	public override object Clone() {
		c__tns__cf_pointuse_detail retVal = (c__tns__cf_pointuse_detail)base.Clone();
		retVal.as_nicks = this.as_nicks;
		retVal.as_date = this.as_date;
		return retVal;
	}

	public static explicit operator c__tns__cf_pointuse_detail(PBAny v) {
		if (v.Value is PBUnboundedArray) {
			PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
			c__tns__cf_pointuse_detail retVal = new c__tns__cf_pointuse_detail();
			// [1] maps to as_nicks and [2] to as_date, the order ToUnboundedAnyArray writes.
			retVal.as_nicks = (PBString)(PBAny)((PBArray)arr)[1];
			retVal.as_date = (PBString)(PBAny)((PBArray)arr)[2];
			return retVal;
		}
		else {
			return (c__tns__cf_pointuse_detail)v.Value;
		}
	}

	/// <summary>
	/// Produces a two-element array in declaration order.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray() {
		PBUnboundedAnyArray arr = new PBUnboundedAnyArray();
		arr.Add(new PBAny(this.as_nicks));
		arr.Add(new PBAny(this.as_date));
		return arr;
	}
}
/// <summary>
/// ANSI mirror with both members as plain strings.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=1)]
public struct c__tns__cf_pointuse_detail_ansi {
	public string as_nicks;
	public string as_date;

	public static implicit operator c__tns__cf_pointuse_detail_ansi(c__tns__cf_pointuse_detail other) {
		c__tns__cf_pointuse_detail_ansi retVal = new c__tns__cf_pointuse_detail_ansi();
		retVal.as_nicks = (string)other.as_nicks;
		retVal.as_date = (string)other.as_date;
		return retVal;
	}

	public static implicit operator c__tns__cf_pointuse_detail(c__tns__cf_pointuse_detail_ansi other) {
		c__tns__cf_pointuse_detail retVal = new c__tns__cf_pointuse_detail();
		retVal.as_nicks = other.as_nicks;
		retVal.as_date = other.as_date;
		return retVal;
	}
}
/// <summary>
/// Unicode mirror of the same two strings.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Unicode)]
public struct c__tns__cf_pointuse_detail_unicode {
	public string as_nicks;
	public string as_date;

	public static implicit operator c__tns__cf_pointuse_detail_unicode(c__tns__cf_pointuse_detail other) {
		c__tns__cf_pointuse_detail_unicode retVal = new c__tns__cf_pointuse_detail_unicode();
		retVal.as_nicks = (string)other.as_nicks;
		retVal.as_date = (string)other.as_date;
		return retVal;
	}

	public static implicit operator c__tns__cf_pointuse_detail(c__tns__cf_pointuse_detail_unicode other) {
		c__tns__cf_pointuse_detail retVal = new c__tns__cf_pointuse_detail();
		retVal.as_nicks = other.as_nicks;
		retVal.as_date = other.as_date;
		return retVal;
	}
}
/// <summary>
/// Mixes a PBString with a PBInt member, so array elements differ in type by position.
/// </summary>
[PBGroup("tns__cf_print", PBGroupType.Structure, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_print : PBStructure {
	public PBString as_nicks = PBString.DefaultValue;
	/// <summary>
	/// Held as PBInt and mirrored as short in the native structs below.
	/// </summary>
	public PBInt al_print = PBInt.DefaultValue;

	public override object Clone() {
		c__tns__cf_print retVal = (c__tns__cf_print)base.Clone();
		retVal.as_nicks = this.as_nicks;
		retVal.al_print = this.al_print;
		return retVal;
	}

	public static explicit operator c__tns__cf_print(PBAny v) {
		if (v.Value is PBUnboundedArray) {
			PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
			c__tns__cf_print retVal = new c__tns__cf_print();
			retVal.as_nicks = (PBString)(PBAny)((PBArray)arr)[1];
			// Element [2] is cast to PBInt. The array must hold an integer-compatible value in
			// that slot and a string in slot [1], or a cast fails.
			retVal.al_print = (PBInt)(PBAny)((PBArray)arr)[2];
			return retVal;
		}
		else {
			return (c__tns__cf_print)v.Value;
		}
	}

	public override PBUnboundedAnyArray ToUnboundedAnyArray() {
		PBUnboundedAnyArray arr = new PBUnboundedAnyArray();
		arr.Add(new PBAny(this.as_nicks));
		// The PBInt is wrapped as is, so slot [2] carries the integer value, not a string.
		arr.Add(new PBAny(this.al_print));
		return arr;
	}
}
[StructLayout(LayoutKind.Sequential, Pack=1)]
public struct c__tns__cf_print_ansi {
	public string as_nicks;
	/// <summary>
	/// short carries the PBInt value in the native layout. With Pack=1 it follows the string
	/// reference with no padding.
	/// </summary>
	public short al_print;

	public static implicit operator c__tns__cf_print_ansi(c__tns__cf_print other) {
		c__tns__cf_print_ansi retVal = new c__tns__cf_print_ansi();
		retVal.as_nicks = (string)other.as_nicks;
		// Explicit narrowing from PBInt to short.
		retVal.al_print = (short)other.al_print;
		return retVal;
	}

	public static implicit operator c__tns__cf_print(c__tns__cf_print_ansi other) {
		c__tns__cf_print retVal = new c__tns__cf_print();
		retVal.as_nicks = other.as_nicks;
		// The short converts back into PBInt through assignment.
		retVal.al_print = other.al_print;
		return retVal;
	}
}
[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Unicode)]
public struct c__tns__cf_print_unicode {
	public string as_nicks;
	/// <summary>
	/// Unicode struct with the same string-then-short layout; only string marshalling differs.
	/// </summary>
	public short al_print;

	public static implicit operator c__tns__cf_print_unicode(c__tns__cf_print other) {
		c__tns__cf_print_unicode retVal = new c__tns__cf_print_unicode();
		retVal.as_nicks = (string)other.as_nicks;
		retVal.al_print = (short)other.al_print;
		return retVal;
	}

	public static implicit operator c__tns__cf_print(c__tns__cf_print_unicode other) {
		c__tns__cf_print retVal = new c__tns__cf_print();
		retVal.as_nicks = other.as_nicks;
		retVal.al_print = other.al_print;
		return retVal;
	}
}
/// <summary>
/// The integer member comes first here, so array slot [1] is a PBInt and slots [2] and [3] are
/// strings.
/// </summary>
[PBGroup("tns__cf_shareclick", PBGroupType.Structure, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_shareclick : PBStructure {
	public PBInt al_adv_id = PBInt.DefaultValue;
	public PBString as_click_nick = PBString.DefaultValue;
	public PBString as_ipaddress = PBString.DefaultValue;

	public override object Clone() {
		c__tns__cf_shareclick retVal = (c__tns__cf_shareclick)base.Clone();
		retVal.al_adv_id = this.al_adv_id;
		retVal.as_click_nick = this.as_click_nick;
		retVal.as_ipaddress = this.as_ipaddress;
		return retVal;
	}

	public static explicit operator c__tns__cf_shareclick(PBAny v) {
		if (v.Value is PBUnboundedArray) {
			PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
			c__tns__cf_shareclick retVal = new c__tns__cf_shareclick();
			// Slot types must match: [1] integer for al_adv_id, [2] as_click_nick and [3]
			// as_ipaddress as strings. Any mismatch makes a cast fail.
			retVal.al_adv_id = (PBInt)(PBAny)((PBArray)arr)[1];
			retVal.as_click_nick = (PBString)(PBAny)((PBArray)arr)[2];
			retVal.as_ipaddress = (PBString)(PBAny)((PBArray)arr)[3];
			return retVal;
		}
		else {
			return (c__tns__cf_shareclick)v.Value;
		}
	}

	public override PBUnboundedAnyArray ToUnboundedAnyArray() {
		PBUnboundedAnyArray arr = new PBUnboundedAnyArray();
		// Written in the order read above, integer first, then the two strings.
		arr.Add(new PBAny(this.al_adv_id));
		arr.Add(new PBAny(this.as_click_nick));
		arr.Add(new PBAny(this.as_ipaddress));
		return arr;
	}
}
[StructLayout(LayoutKind.Sequential, Pack=1)]
public struct c__tns__cf_shareclick_ansi {
	/// <summary>
	/// With Pack=1 the two-byte short sits at offset 0 and the first string reference follows at
	/// offset 2 with no padding, so native code must use the same packing.
	/// </summary>
	public short al_adv_id;
	public string as_click_nick;
	public string as_ipaddress;

	public static implicit operator c__tns__cf_shareclick_ansi(c__tns__cf_shareclick other) {
		c__tns__cf_shareclick_ansi retVal = new c__tns__cf_shareclick_ansi();
		// PBInt is narrowed to short, and both strings are cast from PBString.
		retVal.al_adv_id = (short)other.al_adv_id;
		retVal.as_click_nick = (string)other.as_click_nick;
		retVal.as_ipaddress = (string)other.as_ipaddress;
		return retVal;
	}

	public static implicit operator c__tns__cf_shareclick(c__tns__cf_shareclick_ansi other) {
		c__tns__cf_shareclick retVal = new c__tns__cf_shareclick();
		retVal.al_adv_id = other.al_adv_id;
		retVal.as_click_nick = other.as_click_nick;
		retVal.as_ipaddress = other.as_ipaddress;
		return retVal;
	}
}
[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Unicode)]
public struct c__tns__cf_shareclick_unicode {
	/// <summary>
	/// Unicode counterpart with the same short-first layout.
	/// </summary>
	public short al_adv_id;
	public string as_click_nick;
	public string as_ipaddress;

	public static implicit operator c__tns__cf_shareclick_unicode(c__tns__cf_shareclick other) {
		c__tns__cf_shareclick_unicode retVal = new c__tns__cf_shareclick_unicode();
		retVal.al_adv_id = (short)other.al_adv_id;
		retVal.as_click_nick = (string)other.as_click_nick;
		retVal.as_ipaddress = (string)other.as_ipaddress;
		return retVal;
	}

	public static implicit operator c__tns__cf_shareclick(c__tns__cf_shareclick_unicode other) {
		c__tns__cf_shareclick retVal = new c__tns__cf_shareclick();
		retVal.al_adv_id = other.al_adv_id;
		retVal.as_click_nick = other.as_click_nick;
		retVal.as_ipaddress = other.as_ipaddress;
		return retVal;
	}
}
/// <summary>
/// Same shape as the print structure: a PBString followed by a PBInt.
/// </summary>
[PBGroup("tns__cf_sms", PBGroupType.Structure, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_sms : PBStructure {
	public PBString as_nicks = PBString.DefaultValue;
	public PBInt al_sms = PBInt.DefaultValue;

	public override object Clone() {
		c__tns__cf_sms retVal = (c__tns__cf_sms)base.Clone();
		retVal.as_nicks = this.as_nicks;
		retVal.al_sms = this.al_sms;
		return retVal;
	}

	public static explicit operator c__tns__cf_sms(PBAny v) {
		if (v.Value is PBUnboundedArray) {
			PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
			c__tns__cf_sms retVal = new c__tns__cf_sms();
			// [1] is read as the string as_nicks and [2] as the integer al_sms.
			retVal.as_nicks = (PBString)(PBAny)((PBArray)arr)[1];
			retVal.al_sms = (PBInt)(PBAny)((PBArray)arr)[2];
			return retVal;
		}
		else {
			// Any non-array value must already be this class.
			return (c__tns__cf_sms)v.Value;
		}
	}

	/// <summary>
	/// Emits as_nicks then al_sms, matching the indexes the PBAny operator reads.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray() {
		PBUnboundedAnyArray arr = new PBUnboundedAnyArray();
		arr.Add(new PBAny(this.as_nicks));
		arr.Add(new PBAny(this.al_sms));
		return arr;
	}
}

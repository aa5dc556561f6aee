/*
 * Holds a set of PowerBuilder structures, each paired with two flat structs laid out sequentially
 * with 1-byte packing for interop marshaling. A structure class turns itself into an untyped
 * 1-based array with ToUnboundedAnyArray. Its explicit PBAny conversion rebuilds it from such an
 * array, or unboxes an instance already held in the PBAny. Both methods walk the fields in the
 * same order, so that order is the contract between them. The _ansi and _unicode structs differ
 * only in CharSet, which decides whether strings marshal as narrow or UTF-16 text. Their implicit
 * operators copy fields in both directions, and only fields a flat struct declares survive a round
 * trip through it.
 */
using Sybase.PowerBuilder;
using System.Runtime.InteropServices;

/// <summary>
/// Structure with a blob and a string, bound by the attribute to the PowerBuilder structure name
/// tns__cf_adv_save; both its conversions list the blob first and the string second.
/// </summary>
[PBGroupAttribute("tns__cf_adv_save", PBGroupType.Structure, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_adv_save : PBStructure
{
    /// <summary>
    /// Takes the object from base.Clone() and assigns each field of this instance to it, so the
    /// clone matches field for field; a field added to the class must be added here too, or the
    /// clone keeps whatever base.Clone left in it.
    /// </summary>
    public override object Clone()
    {
        c__tns__cf_adv_save memberwise = (c__tns__cf_adv_save)(base.Clone());
        memberwise.lb_adv_datawindow = lb_adv_datawindow;
        memberwise.as_nicks = as_nicks;
        return memberwise;
    }

    /// <summary>
    /// Accepts two shapes of PBAny: an unbounded array such as ToUnboundedAnyArray builds, read by
    /// position (1 is the blob, 2 the nicks string), or a boxed instance. Any other non-null Value
    /// fails the final reference cast with InvalidCastException, and a null Value yields null.
    /// </summary>
    public static explicit operator c__tns__cf_adv_save(PBAny v)
    {
        if (v.Value is PBUnboundedArray)
        {
            PBUnboundedArray array = (PBUnboundedArray)((PBArray)v);
            c__tns__cf_adv_save result = new c__tns__cf_adv_save();
            result.lb_adv_datawindow = (PBBlob)(PBAny)((PBArray)array)[1];
            result.as_nicks = (PBString)(PBAny)((PBArray)array)[2];
            return result;
        }
        // A reference cast, so the caller gets the very instance held by the PBAny, not a new one;
        // changes made through the result are visible through v.Value.
        return ((c__tns__cf_adv_save)v.Value);
    }

    /// <summary>
    /// Appends the fields in declaration order, blob first, so they land at positions 1 and 2 as
    /// the explicit PBAny conversion expects; reordering here without changing that operator breaks
    /// the casts there.
    /// </summary>
    public override PBUnboundedAnyArray ToUnboundedAnyArray()
    {
        PBUnboundedAnyArray result = new PBUnboundedAnyArray();
        ((PBUnboundedArray)result).Add(new PBAny(lb_adv_datawindow));
        ((PBUnboundedArray)result).Add(new PBAny(as_nicks));
        return result;
    }

    /// <summary>
    /// Blob payload; the flat _ansi and _unicode structs have no field for it, so converting to
    /// them drops it.
    /// </summary>
    public PBBlob lb_adv_datawindow = PBBlob.DefaultValue;
    public PBString as_nicks = PBString.DefaultValue;
}


/// <summary>
/// Flat form of c__tns__cf_adv_save; with no CharSet given, the string marshals as ANSI text. It
/// carries only as_nicks.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__cf_adv_save_ansi
{
    public string as_nicks;

    /// <summary>
    /// Reads only as_nicks through PBString's string conversion; lb_adv_datawindow is not read at
    /// all.
    /// </summary>
    public static implicit operator c__tns__cf_adv_save_ansi(c__tns__cf_adv_save other)
    {
        c__tns__cf_adv_save_ansi result = new c__tns__cf_adv_save_ansi()
        {
            as_nicks = (string)other.as_nicks
        };
        return result;
    }

    /// <summary>
    /// Builds a fresh structure with only as_nicks set, so lb_adv_datawindow stays
    /// PBBlob.DefaultValue: a structure sent here and back returns with an empty blob and its
    /// original string.
    /// </summary>
    public static implicit operator c__tns__cf_adv_save(c__tns__cf_adv_save_ansi other)
    {
        c__tns__cf_adv_save result = new c__tns__cf_adv_save();
        result.as_nicks = (PBString)other.as_nicks;
        return result;
    }
}


/// <summary>
/// Same single field as the ANSI struct, but CharSet.Unicode makes the string marshal as UTF-16
/// instead of being narrowed to the ANSI code page.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__tns__cf_adv_save_unicode
{
    public string as_nicks;

    public static implicit operator c__tns__cf_adv_save_unicode(c__tns__cf_adv_save other)
    {
        c__tns__cf_adv_save_unicode result = new c__tns__cf_adv_save_unicode()
        {
            as_nicks = (string)other.as_nicks
        };
        return result;
    }

    /// <summary>
    /// As with the ANSI pair, the blob of the result is left at its default because this struct
    /// never held it.
    /// </summary>
    public static implicit operator c__tns__cf_adv_save(c__tns__cf_adv_save_unicode other)
    {
        c__tns__cf_adv_save result = new c__tns__cf_adv_save();
        result.as_nicks = (PBString)other.as_nicks;
        return result;
    }
}

/// <summary>
/// Structure with an integer id and two strings, kept in one order across Clone and both
/// conversions: id, click nick, address.
/// </summary>
[PBGroupAttribute("tns__cf_advclick", PBGroupType.Structure, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_advclick : PBStructure
{
    public override object Clone()
    {
        c__tns__cf_advclick memberwise = (c__tns__cf_advclick)(base.Clone());
        memberwise.al_adv_id = al_adv_id;
        memberwise.as_click_nick = as_click_nick;
        memberwise.as_ipaddress = as_ipaddress;
        return memberwise;
    }

    /// <summary>
    /// Array input is read as id at 1, click nick at 2, address at 3. Example: ToUnboundedAnyArray
    /// on id 7, nick "x" and address "y" gives [7, "x", "y"], and this operator rebuilds the same
    /// three values from it. Element 1 goes through PBInt, so it must hold an integer, not a
    /// string.
    /// </summary>
    public static explicit operator c__tns__cf_advclick(PBAny v)
    {
        if (v.Value is PBUnboundedArray)
        {
            PBUnboundedArray array = (PBUnboundedArray)((PBArray)v);
            c__tns__cf_advclick result = new c__tns__cf_advclick();
            result.al_adv_id = (PBInt)(PBAny)((PBArray)array)[1];
            result.as_click_nick = (PBString)(PBAny)((PBArray)array)[2];
            result.as_ipaddress = (PBString)(PBAny)((PBArray)array)[3];
            return result;
        }
        return ((c__tns__cf_advclick)v.Value);
    }

    /// <summary>
    /// Order here fixes positions 1 to 3 for the explicit PBAny conversion; id first is what lets
    /// that operator read element 1 as PBInt.
    /// </summary>
    public override PBUnboundedAnyArray ToUnboundedAnyArray()
    {
        PBUnboundedAnyArray result = new PBUnboundedAnyArray();
        ((PBUnboundedArray)result).Add(new PBAny(al_adv_id));
        ((PBUnboundedArray)result).Add(new PBAny(as_click_nick));
        ((PBUnboundedArray)result).Add(new PBAny(as_ipaddress));
        return result;
    }

    /// <summary>
    /// The flat structs carry this id as a C# short, so values passed through them lie in -32768 to
    /// 32767.
    /// </summary>
    public PBInt al_adv_id = PBInt.DefaultValue;
    public PBString as_click_nick = PBString.DefaultValue;
    public PBString as_ipaddress = PBString.DefaultValue;
}


/// <summary>
/// Flat form of c__tns__cf_advclick with ANSI strings; with Pack = 1 the first string follows the
/// two-byte short directly, with no padding between them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__cf_advclick_ansi
{
    public short al_adv_id;
    public string as_click_nick;
    public string as_ipaddress;

    /// <summary>
    /// Copies all three fields, the id through an explicit cast to short and the strings through
    /// PBString's string conversion.
    /// </summary>
    public static implicit operator c__tns__cf_advclick_ansi(c__tns__cf_advclick other)
    {
        c__tns__cf_advclick_ansi result = new c__tns__cf_advclick_ansi()
        {
            al_adv_id = (short)other.al_adv_id, as_click_nick = (string)other.as_click_nick, as_ipaddress = (string)other.as_ipaddress
        };
        return result;
    }

    /// <summary>
    /// Fills every field of a new structure, so unlike the adv_save pair nothing is lost on a round
    /// trip through this struct.
    /// </summary>
    public static implicit operator c__tns__cf_advclick(c__tns__cf_advclick_ansi other)
    {
        c__tns__cf_advclick result = new c__tns__cf_advclick();
        result.al_adv_id = (PBInt)other.al_adv_id;
        result.as_click_nick = (PBString)other.as_click_nick;
        result.as_ipaddress = (PBString)other.as_ipaddress;
        return result;
    }
}


/// <summary>
/// Same layout and field order as the ANSI struct; only the string encoding differs, with strings
/// marshaled as UTF-16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__tns__cf_advclick_unicode
{
    public short al_adv_id;
    public string as_click_nick;
    public string as_ipaddress;

    public static implicit operator c__tns__cf_advclick_unicode(c__tns__cf_advclick other)
    {
        c__tns__cf_advclick_unicode result = new c__tns__cf_advclick_unicode()
        {
            al_adv_id = (short)other.al_adv_id, as_click_nick = (string)other.as_click_nick, as_ipaddress = (string)other.as_ipaddress
        };
        return result;
    }

    /// <summary>
    /// Mirrors the ANSI reverse conversion; the short becomes a PBInt again and both strings become
    /// PBString.
    /// </summary>
    public static implicit operator c__tns__cf_advclick(c__tns__cf_advclick_unicode other)
    {
        c__tns__cf_advclick result = new c__tns__cf_advclick();
        result.al_adv_id = (PBInt)other.al_adv_id;
        result.as_click_nick = (PBString)other.as_click_nick;
        result.as_ipaddress = (PBString)other.as_ipaddress;
        return result;
    }
}

/// <summary>
/// Three-string structure whose order (nicks, old, new) is shared by Clone, the array conversion
/// and ToUnboundedAnyArray.
/// </summary>
[PBGroupAttribute("tns__cf_changepassword", PBGroupType.Structure, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_changepassword : PBStructure
{
    public override object Clone()
    {
        c__tns__cf_changepassword memberwise = (c__tns__cf_changepassword)(base.Clone());
        memberwise.as_nicks = as_nicks;
        memberwise.as_old = as_old;
        memberwise.as_new = as_new;
        return memberwise;
    }

    /// <summary>
    /// Array positions 1 to 3 map to as_nicks, as_old and as_new. Since all three are strings,
    /// swapping positions 2 and 3 in this operator or in ToUnboundedAnyArray would exchange the old
    /// and new values with no cast error to reveal it.
    /// </summary>
    public static explicit operator c__tns__cf_changepassword(PBAny v)
    {
        if (v.Value is PBUnboundedArray)
        {
            PBUnboundedArray array = (PBUnboundedArray)((PBArray)v);
            c__tns__cf_changepassword result = new c__tns__cf_changepassword();
            result.as_nicks = (PBString)(PBAny)((PBArray)array)[1];
            result.as_old = (PBString)(PBAny)((PBArray)array)[2];
            result.as_new = (PBString)(PBAny)((PBArray)array)[3];
            return result;
        }
        return ((c__tns__cf_changepassword)v.Value);
    }

    /// <summary>
    /// Emits nicks, old, new, matching the indices read by the explicit PBAny conversion.
    /// </summary>
    public override PBUnboundedAnyArray ToUnboundedAnyArray()
    {
        PBUnboundedAnyArray result = new PBUnboundedAnyArray();
        ((PBUnboundedArray)result).Add(new PBAny(as_nicks));
        ((PBUnboundedArray)result).Add(new PBAny(as_old));
        ((PBUnboundedArray)result).Add(new PBAny(as_new));
        return result;
    }

    public PBString as_nicks = PBString.DefaultValue;
    public PBString as_old = PBString.DefaultValue;
    public PBString as_new = PBString.DefaultValue;
}


/// <summary>
/// Flat ANSI form carrying all three strings, so a round trip through it keeps every field of the
/// structure.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__cf_changepassword_ansi
{
    public string as_nicks;
    public string as_old;
    public string as_new;

    /// <summary>
    /// Copies the three strings in field order through PBString's string conversion.
    /// </summary>
    public static implicit operator c__tns__cf_changepassword_ansi(c__tns__cf_changepassword other)
    {
        c__tns__cf_changepassword_ansi result = new c__tns__cf_changepassword_ansi()
        {
            as_nicks = (string)other.as_nicks
            , as_old = (string)other.as_old
            , as_new = (string)other.as_new
        };
        return result;
    }

    public static implicit operator c__tns__cf_changepassword(c__tns__cf_changepassword_ansi other)
    {
        c__tns__cf_changepassword result = new c__tns__cf_changepassword();
        result.as_nicks = (PBString)other.as_nicks;
        result.as_old = (PBString)other.as_old;
        result.as_new = (PBString)other.as_new;
        return result;
    }
}


/// <summary>
/// UTF-16 counterpart of the ANSI struct, with the same three strings in the same order.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__tns__cf_changepassword_unicode
{
    public string as_nicks;
    public string as_old;
    public string as_new;

    public static implicit operator c__tns__cf_changepassword_unicode(c__tns__cf_changepassword other)
    {
        c__tns__cf_changepassword_unicode result = new c__tns__cf_changepassword_unicode()
        {
            as_nicks = (string)other.as_nicks
            , as_old = (string)other.as_old
            , as_new = (string)other.as_new
        };
        return result;
    }

    public static implicit operator c__tns__cf_changepassword(c__tns__cf_changepassword_unicode other)
    {
        c__tns__cf_changepassword result = new c__tns__cf_changepassword();
        result.as_nicks = (PBString)other.as_nicks;
        result.as_old = (PBString)other.as_old;
        result.as_new = (PBString)other.as_new;
        return result;
    }
}

/// <summary>
/// Same three string fields and conversions as c__tns__cf_changepassword, but a separate type: a
/// PBAny boxing one of them fails the final cast of the other's explicit conversion, though the
/// array form works for both.
/// </summary>
[PBGroupAttribute("tns__cf_changepassword_fenxiao", PBGroupType.Structure, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_changepassword_fenxiao : PBStructure
{
    public override object Clone()
    {
        c__tns__cf_changepassword_fenxiao memberwise = (c__tns__cf_changepassword_fenxiao)(base.Clone());
        memberwise.as_nicks = as_nicks;
        memberwise.as_old = as_old;
        memberwise.as_new = as_new;
        return memberwise;
    }

    /// <summary>
    /// Positions 1 to 3 are nicks, old and new, as in c__tns__cf_changepassword, so an array built
    /// by either type's ToUnboundedAnyArray is read correctly here.
    /// </summary>
    public static explicit operator c__tns__cf_changepassword_fenxiao(PBAny v)
    {
        if (v.Value is PBUnboundedArray)
        {
            PBUnboundedArray array = (PBUnboundedArray)((PBArray)v);
            c__tns__cf_changepassword_fenxiao result = new c__tns__cf_changepassword_fenxiao();
            result.as_nicks = (PBString)(PBAny)((PBArray)array)[1];
            result.as_old = (PBString)(PBAny)((PBArray)array)[2];
            result.as_new = (PBString)(PBAny)((PBArray)array)[3];
            return result;
        }
        return ((c__tns__cf_changepassword_fenxiao)v.Value);
    }

    /// <summary>
    /// Emits nicks, old, new; this order must stay identical to the reads in the explicit PBAny
    /// conversion.
    /// </summary>
    public override PBUnboundedAnyArray ToUnboundedAnyArray()
    {
        PBUnboundedAnyArray result = new PBUnboundedAnyArray();
        ((PBUnboundedArray)result).Add(new PBAny(as_nicks));
        ((PBUnboundedArray)result).Add(new PBAny(as_old));
        ((PBUnboundedArray)result).Add(new PBAny(as_new));
        return result;
    }

    public PBString as_nicks = PBString.DefaultValue;
    public PBString as_old = PBString.DefaultValue;
    public PBString as_new = PBString.DefaultValue;
}


/// <summary>
/// Flat ANSI form of the structure; all three strings are marshaled in declaration order.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__cf_changepassword_fenxiao_ansi
{
    public string as_nicks;
    public string as_old;
    public string as_new;

    public static implicit operator c__tns__cf_changepassword_fenxiao_ansi(c__tns__cf_changepassword_fenxiao other)
    {
        c__tns__cf_changepassword_fenxiao_ansi result = new c__tns__cf_changepassword_fenxiao_ansi()
        {
            as_nicks = (string)other.as_nicks
            , as_old = (string)other.as_old
            , as_new = (string)other.as_new
        };
        return result;
    }

    public static implicit operator c__tns__cf_changepassword_fenxiao(c__tns__cf_changepassword_fenxiao_ansi other)
    {
        c__tns__cf_changepassword_fenxiao result = new c__tns__cf_changepassword_fenxiao();
        result.as_nicks = (PBString)other.as_nicks;
        result.as_old = (PBString)other.as_old;
        result.as_new = (PBString)other.as_new;
        return result;
    }
}


/// <summary>
/// UTF-16 counterpart of the ANSI struct; its implicit operators copy the same three strings.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__tns__cf_changepassword_fenxiao_unicode
{
    public string as_nicks;
    public string as_old;
    public string as_new;

    public static implicit operator c__tns__cf_changepassword_fenxiao_unicode(c__tns__cf_changepassword_fenxiao other)
    {
        c__tns__cf_changepassword_fenxiao_unicode result = new c__tns__cf_changepassword_fenxiao_unicode()
        {
            as_nicks = (string)other.as_nicks
            , as_old = (string)other.as_old
            , as_new = (string)other.as_new
        };
        return result;
    }

    public static implicit operator c__tns__cf_changepassword_fenxiao(c__tns__cf_changepassword_fenxiao_unicode other)
    {
        c__tns__cf_changepassword_fenxiao result = new c__tns__cf_changepassword_fenxiao();
        result.as_nicks = (PBString)other.as_nicks;
        result.as_old = (PBString)other.as_old;
        result.as_new = (PBString)other.as_new;
        return result;
    }
}

/// <summary>
/// Two-string structure, nicks then version, in the same order in Clone and both array conversions.
/// </summary>
[PBGroupAttribute("tns__cf_login", PBGroupType.Structure, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_login : PBStructure
{
    public override object Clone()
    {
        c__tns__cf_login memberwise = (c__tns__cf_login)(base.Clone());
        memberwise.as_nicks = as_nicks;
        memberwise.as_ver = as_ver;
        return memberwise;
    }

    /// <summary>
    /// Position 1 is as_nicks and position 2 is as_ver; a boxed instance is returned as the same
    /// object.
    /// </summary>
    public static explicit operator c__tns__cf_login(PBAny v)
    {
        if (v.Value is PBUnboundedArray)
        {
            PBUnboundedArray array = (PBUnboundedArray)((PBArray)v);
            c__tns__cf_login result = new c__tns__cf_login();
            result.as_nicks = (PBString)(PBAny)((PBArray)array)[1];
            result.as_ver = (PBString)(PBAny)((PBArray)array)[2];
            return result;
        }
        return ((c__tns__cf_login)v.Value);
    }

    /// <summary>
    /// Emits nicks then version, so an array built here converts back through the explicit operator
    /// unchanged.
    /// </summary>
    public override PBUnboundedAnyArray ToUnboundedAnyArray()
    {
        PBUnboundedAnyArray result = new PBUnboundedAnyArray();
        ((PBUnboundedArray)result).Add(new PBAny(as_nicks));
        ((PBUnboundedArray)result).Add(new PBAny(as_ver));
        return result;
    }

    public PBString as_nicks = PBString.DefaultValue;
    public PBString as_ver = PBString.DefaultValue;
}


/// <summary>
/// Flat ANSI form; both strings are carried, so nothing is dropped on a round trip.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__cf_login_ansi
{
    public string as_nicks;
    public string as_ver;

    public static implicit operator c__tns__cf_login_ansi(c__tns__cf_login other)
    {
        c__tns__cf_login_ansi result = new c__tns__cf_login_ansi()
        {
            as_nicks = (string)other.as_nicks, as_ver = (string)other.as_ver
        };
        return result;
    }

    public static implicit operator c__tns__cf_login(c__tns__cf_login_ansi other)
    {
        c__tns__cf_login result = new c__tns__cf_login();
        result.as_nicks = (PBString)other.as_nicks;
        result.as_ver = (PBString)other.as_ver;
        return result;
    }
}


/// <summary>
/// UTF-16 counterpart of the ANSI struct, with the same two fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__tns__cf_login_unicode
{
    public string as_nicks;
    public string as_ver;

    public static implicit operator c__tns__cf_login_unicode(c__tns__cf_login other)
    {
        c__tns__cf_login_unicode result = new c__tns__cf_login_unicode()
        {
            as_nicks = (string)other.as_nicks, as_ver = (string)other.as_ver
        };
        return result;
    }

    public static implicit operator c__tns__cf_login(c__tns__cf_login_unicode other)
    {
        c__tns__cf_login result = new c__tns__cf_login();
        result.as_nicks = (PBString)other.as_nicks;
        result.as_ver = (PBString)other.as_ver;
        return result;
    }
}

/// <summary>
/// Three-string structure. as_key sits between the other two, so as_ver is at position 3 here but
/// at position 2 in c__tns__cf_login, and arrays of the two types must not be read with each
/// other's indices.
/// </summary>
[PBGroupAttribute("tns__cf_login2", PBGroupType.Structure, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_login2 : PBStructure
{
    public override object Clone()
    {
        c__tns__cf_login2 memberwise = (c__tns__cf_login2)(base.Clone());
        memberwise.as_nicks = as_nicks;
        memberwise.as_key = as_key;
        memberwise.as_ver = as_ver;
        return memberwise;
    }

    /// <summary>
    /// Reads nicks at 1, key at 2 and version at 3. An array from c__tns__cf_login has only two
    /// elements, with its version at 2, so it does not fit this layout.
    /// </summary>
    public static explicit operator c__tns__cf_login2(PBAny v)
    {
        if (v.Value is PBUnboundedArray)
        {
            PBUnboundedArray array = (PBUnboundedArray)((PBArray)v);
            c__tns__cf_login2 result = new c__tns__cf_login2();
            result.as_nicks = (PBString)(PBAny)((PBArray)array)[1];
            result.as_key = (PBString)(PBAny)((PBArray)array)[2];
            result.as_ver = (PBString)(PBAny)((PBArray)array)[3];
            return result;
        }
        return ((c__tns__cf_login2)v.Value);
    }

    /// <summary>
    /// Emits nicks, key, version; the key must stay second to match the explicit PBAny conversion.
    /// </summary>
    public override PBUnboundedAnyArray ToUnboundedAnyArray()
    {
        PBUnboundedAnyArray result = new PBUnboundedAnyArray();
        ((PBUnboundedArray)result).Add(new PBAny(as_nicks));
        ((PBUnboundedArray)result).Add(new PBAny(as_key));
        ((PBUnboundedArray)result).Add(new PBAny(as_ver));
        return result;
    }

    public PBString as_nicks = PBString.DefaultValue;
    public PBString as_key = PBString.DefaultValue;
    public PBString as_ver = PBString.DefaultValue;
}


/// <summary>
/// Flat ANSI form with the same field order as the structure; all three strings are copied each
/// way.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__cf_login2_ansi
{
    public string as_nicks;
    public string as_key;
    public string as_ver;

    public static implicit operator c__tns__cf_login2_ansi(c__tns__cf_login2 other)
    {
        c__tns__cf_login2_ansi result = new c__tns__cf_login2_ansi()
        {
            as_nicks = (string)other.as_nicks
            , as_key = (string)other.as_key
            , as_ver = (string)other.as_ver
        };
        return result;
    }

    public static implicit operator c__tns__cf_login2(c__tns__cf_login2_ansi other)
    {
        c__tns__cf_login2 result = new c__tns__cf_login2();
        result.as_nicks = (PBString)other.as_nicks;
        result.as_key = (PBString)other.as_key;
        result.as_ver = (PBString)other.as_ver;
        return result;
    }
}


/// <summary>
/// UTF-16 counterpart of the ANSI struct; the field order matches the structure and the ANSI
/// struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__tns__cf_login2_unicode
{
    public string as_nicks;
    public string as_key;
    public string as_ver;

    public static implicit operator c__tns__cf_login2_unicode(c__tns__cf_login2 other)
    {
        c__tns__cf_login2_unicode result = new c__tns__cf_login2_unicode()
        {
            as_nicks = (string)other.as_nicks
            , as_key = (string)other.as_key
            , as_ver = (string)other.as_ver
        };
        return result;
    }

    public static implicit operator c__tns__cf_login2(c__tns__cf_login2_unicode other)
    {
        c__tns__cf_login2 result = new c__tns__cf_login2();
        result.as_nicks = (PBString)other.as_nicks;
        result.as_key = (PBString)other.as_key;
        result.as_ver = (PBString)other.as_ver;
        return result;
    }
}

/// <summary>
/// Four-string structure; Clone, both array conversions and the flat structs all use the same
/// order: nicks, appkey, appsecret, renick.
/// </summary>
[PBGroupAttribute("tns__cf_login_create", PBGroupType.Structure, "d:\\fprint\\loginproxy.pbl", null)]
public class c__tns__cf_login_create : PBStructure
{
    public override object Clone()
    {
        c__tns__cf_login_create memberwise = (c__tns__cf_login_create)(base.Clone());
        memberwise.as_nicks = as_nicks;
        memberwise.as_appkey = as_appkey;
        memberwise.as_appsecret = as_appsecret;
        memberwise.as_renick = as_renick;
        return memberwise;
    }

    /// <summary>
    /// Reads positions 1 through 4 as nicks, appkey, appsecret and renick; all are strings, so a
    /// misplaced index swaps values without failing.
    /// </summary>
    public static explicit operator c__tns__cf_login_create(PBAny v)
    {
        if (v.Value is PBUnboundedArray)
        {
            PBUnboundedArray array = (PBUnboundedArray)((PBArray)v);
            c__tns__cf_login_create result = new c__tns__cf_login_create();
            result.as_nicks = (PBString)(PBAny)((PBArray)array)[1];
            result.as_appkey = (PBString)(PBAny)((PBArray)array)[2];
            result.as_appsecret = (PBString)(PBAny)((PBArray)array)[3];
            result.as_renick = (PBString)(PBAny)((PBArray)array)[4];
            return result;
        }
        return ((c__tns__cf_login_create)v.Value);
    }

    /// <summary>
    /// Emits all four strings in declaration order, matching positions 1 to 4 read by the explicit
    /// PBAny conversion.
    /// </summary>
    public override PBUnboundedAnyArray ToUnboundedAnyArray()
    {
        PBUnboundedAnyArray result = new PBUnboundedAnyArray();
        ((PBUnboundedArray)result).Add(new PBAny(as_nicks));
        ((PBUnboundedArray)result).Add(new PBAny(as_appkey));
        ((PBUnboundedArray)result).Add(new PBAny(as_appsecret));
        ((PBUnboundedArray)result).Add(new PBAny(as_renick));
        return result;
    }

    public PBString as_nicks = PBString.DefaultValue;
    public PBString as_appkey = PBString.DefaultValue;
    public PBString as_appsecret = PBString.DefaultValue;
    public PBString as_renick = PBString.DefaultValue;
}


/// <summary>
/// Flat ANSI form carrying all four strings, so a round trip through it keeps every field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__cf_login_create_ansi
{
    public string as_nicks;
    public string as_appkey;
    public string as_appsecret;
    public string as_renick;

    public static implicit operator c__tns__cf_login_create_ansi(c__tns__cf_login_create other)
    {
        c__tns__cf_login_create_ansi result = new c__tns__cf_login_create_ansi()
        {
            as_nicks = (string)other.as_nicks
            , as_appkey = (string)other.as_appkey
            , as_appsecret = (string)other.as_appsecret
            , as_renick = (string)other.as_renick
        };
        return result;
    }

    public static implicit operator c__tns__cf_login_create(c__tns__cf_login_create_ansi other)
    {
        c__tns__cf_login_create result = new c__tns__cf_login_create();
        result.as_nicks = (PBString)other.as_nicks;
        result.as_appkey = (PBString)other.as_appkey;
        result.as_appsecret = (PBString)other.as_appsecret;
        result.as_renick = (PBString)other.as_renick;
        return result;
    }
}


/// <summary>
/// UTF-16 counterpart of the ANSI struct; both implicit operators copy all four strings in
/// declaration order.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
public struct c__tns__cf_login_create_unicode
{
    public string as_nicks;
    public string as_appkey;
    public string as_appsecret;
    public string as_renick;

    public static implicit operator c__tns__cf_login_create_unicode(c__tns__cf_login_create other)
    {
        c__tns__cf_login_create_unicode result = new c__tns__cf_login_create_unicode()
        {
            as_nicks = (string)other.as_nicks
            , as_appkey = (string)other.as_appkey
            , as_appsecret = (string)other.as_appsecret
            , as_renick = (string)other.as_renick
        };
        return result;
    }

    public static implicit operator c__tns__cf_login_create(c__tns__cf_login_create_unicode other)
    {
        c__tns__cf_login_create result = new c__tns__cf_login_create();
        result.as_nicks = (PBString)other.as_nicks;
        result.as_appkey = (PBString)other.as_appkey;
        result.as_appsecret = (PBString)other.as_appsecret;
        result.as_renick = (PBString)other.as_renick;
        return result;
    }
}

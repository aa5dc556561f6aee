/*
 * Holds the strings uid, pwd and idtype as a PowerBuilder structure and moves them between that
 * structure, a PBAny-wrapped unbounded array, and packed interop structs that marshal the strings
 * as ANSI or Unicode. The array form is positional, so ToUnboundedAnyArray and the PBAny cast must
 * agree on the order uid, pwd, idtype.
 */
#region Imports

using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

#endregion

/// <summary>
/// Makes the class known to the runtime under the group name tns__get_sms_mo, typed as composite.
/// </summary>
[PBGroupAttribute("tns__get_sms_mo", PBGroupType.COMPOSITE, @"d:\fprint\sendsmsproxy.pbl", null)]
public class c__tns__get_sms_mo : PBStructure
{
	public PBString uid = PBString.DefaultValue;
	public PBString pwd = PBString.DefaultValue;
	public PBString idtype = PBString.DefaultValue;


	public override object Clone()
	{
		// Field values are assigned onto the object base.Clone produces. A field missing from this
		// list would not carry over.
		c__tns__get_sms_mo clone = (c__tns__get_sms_mo)base.Clone();
		clone.uid = this.uid;
		clone.pwd = this.pwd;
		clone.idtype = this.idtype;
		return clone;
	}

	public static explicit operator c__tns__get_sms_mo(PBAny v)
	{
		// Unpacks by position from 1: [1] uid, [2] pwd, [3] idtype. Other wrapped values go
		// through a direct cast to this class.
		if (v.Value is PBUnboundedArray)
		{
			PBUnboundedArray array = (PBUnboundedArray)v;
			c__tns__get_sms_mo result = new c__tns__get_sms_mo();
			result.uid = (PBString)((PBAny)((PBArray)array)[1]);
			result.pwd = (PBString)((PBAny)((PBArray)array)[2]);
			result.idtype = (PBString)((PBAny)((PBArray)array)[3]);
			return result;
		}
		else
			return (c__tns__get_sms_mo)v.Value;
	}

	/// <summary>
	/// Packs uid, pwd and idtype into a new any-array in that order. This is the same order the
	/// PBAny cast expects.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray result = new PBUnboundedAnyArray();
		result.Add(new PBAny(this.uid));
		result.Add(new PBAny(this.pwd));
		result.Add(new PBAny(this.idtype));
		return result;
	}
}
/// <summary>
/// Sequential, byte-packed layout using the default ANSI character set. Reordering fields changes
/// the native layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__get_sms_mo_ansi
{
	public string uid;
	public string pwd;
	public string idtype;


	public static implicit operator c__tns__get_sms_mo_ansi(c__tns__get_sms_mo other)
	{
		return new c__tns__get_sms_mo_ansi() { uid = (string)other.uid, pwd = (string)other.pwd, idtype = (string)other.idtype };
	}

	public static implicit operator c__tns__get_sms_mo(c__tns__get_sms_mo_ansi other)
	{
		c__tns__get_sms_mo result = new c__tns__get_sms_mo();
		result.uid = (PBString)other.uid;
		result.pwd = (PBString)other.pwd;
		result.idtype = (PBString)other.idtype;
		return result;
	}
}
/// <summary>
/// CharSet.Unicode marshals the three strings as Unicode. Otherwise this matches the ANSI struct
/// field for field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Unicode)]
public struct c__tns__get_sms_mo_unicode
{
	public string uid;
	public string pwd;
	public string idtype;


	public static implicit operator c__tns__get_sms_mo_unicode(c__tns__get_sms_mo other)
	{
		return new c__tns__get_sms_mo_unicode() { uid = (string)other.uid, pwd = (string)other.pwd, idtype = (string)other.idtype };
	}

	public static implicit operator c__tns__get_sms_mo(c__tns__get_sms_mo_unicode other)
	{
		c__tns__get_sms_mo result = new c__tns__get_sms_mo();
		result.uid = (PBString)other.uid;
		result.pwd = (PBString)other.pwd;
		result.idtype = (PBString)other.idtype;
		return result;
	}
}

/*
 * Holds uid and pwd as a PowerBuilder structure and converts them among three forms: the
 * structure, a two-element unbounded array wrapped in a PBAny, and ANSI or Unicode interop structs
 * for native calls. ToUnboundedAnyArray writes uid then pwd, and the PBAny cast reads that same
 * order back.
 */
#region Imports

using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

#endregion

/// <summary>
/// Registers the class under the group name tns__getuserinfo as a composite type.
/// </summary>
[PBGroupAttribute("tns__getuserinfo", PBGroupType.COMPOSITE, @"d:\fprint\sendsmsproxy.pbl", null)]
public class c__tns__getuserinfo : PBStructure
{
	public PBString uid = PBString.DefaultValue;
	public PBString pwd = PBString.DefaultValue;


	public override object Clone()
	{
		// Both fields are reassigned onto the base clone, so a new field must be added here as
		// well.
		c__tns__getuserinfo clone = (c__tns__getuserinfo)base.Clone();
		clone.uid = this.uid;
		clone.pwd = this.pwd;
		return clone;
	}

	public static explicit operator c__tns__getuserinfo(PBAny v)
	{
		// Position [1] becomes uid and [2] becomes pwd, counting from 1 as ToUnboundedAnyArray
		// appends them. Any other wrapped value is cast directly to this class.
		if (v.Value is PBUnboundedArray)
		{
			PBUnboundedArray array = (PBUnboundedArray)v;
			c__tns__getuserinfo result = new c__tns__getuserinfo();
			result.uid = (PBString)((PBAny)((PBArray)array)[1]);
			result.pwd = (PBString)((PBAny)((PBArray)array)[2]);
			return result;
		}
		else
			return (c__tns__getuserinfo)v.Value;
	}

	/// <summary>
	/// Produces the two-element array that the PBAny cast unpacks.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray result = new PBUnboundedAnyArray();
		result.Add(new PBAny(this.uid));
		result.Add(new PBAny(this.pwd));
		return result;
	}
}
/// <summary>
/// Byte-packed sequential layout with the default ANSI character set.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__getuserinfo_ansi
{
	public string uid;
	public string pwd;


	public static implicit operator c__tns__getuserinfo_ansi(c__tns__getuserinfo other)
	{
		return new c__tns__getuserinfo_ansi() { uid = (string)other.uid, pwd = (string)other.pwd };
	}

	public static implicit operator c__tns__getuserinfo(c__tns__getuserinfo_ansi other)
	{
		c__tns__getuserinfo result = new c__tns__getuserinfo();
		result.uid = (PBString)other.uid;
		result.pwd = (PBString)other.pwd;
		return result;
	}
}
/// <summary>
/// Same two fields, marshaled as Unicode strings.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Unicode)]
public struct c__tns__getuserinfo_unicode
{
	public string uid;
	public string pwd;


	public static implicit operator c__tns__getuserinfo_unicode(c__tns__getuserinfo other)
	{
		return new c__tns__getuserinfo_unicode() { uid = (string)other.uid, pwd = (string)other.pwd };
	}

	public static implicit operator c__tns__getuserinfo(c__tns__getuserinfo_unicode other)
	{
		c__tns__getuserinfo result = new c__tns__getuserinfo();
		result.uid = (PBString)other.uid;
		result.pwd = (PBString)other.pwd;
		return result;
	}
}

/*
 * Holds uid, pwd and newpwd as a PowerBuilder structure and converts them among three forms: the
 * structure, a PBAny wrapping an unbounded array, and two interop structs for native calls.
 * ToUnboundedAnyArray writes the values in the order uid, pwd, newpwd, and the PBAny cast reads
 * them back by that order, so the two must change together.
 */
#region Imports

using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

#endregion

/// <summary>
/// Registers the class with the PowerBuilder runtime under the group name tns__edituserpwd as a
/// composite type.
/// </summary>
[PBGroupAttribute("tns__edituserpwd", PBGroupType.COMPOSITE, @"d:\fprint\sendsmsproxy.pbl", null)]
public class c__tns__edituserpwd : PBStructure
{
	public PBString uid = PBString.DefaultValue;
	public PBString pwd = PBString.DefaultValue;
	public PBString newpwd = PBString.DefaultValue;


	public override object Clone()
	{
		// Each field is reassigned on the object base.Clone returns, so a field added to the class
		// must also be listed here or the clone will not get it.
		c__tns__edituserpwd clone = (c__tns__edituserpwd)base.Clone();
		clone.uid = this.uid;
		clone.pwd = this.pwd;
		clone.newpwd = this.newpwd;
		return clone;
	}

	public static explicit operator c__tns__edituserpwd(PBAny v)
	{
		// The array branch reads by 1-based position in the order ToUnboundedAnyArray writes: [1]
		// is uid, [2] pwd, [3] newpwd. Any other wrapped value is cast directly to this class.
		if (v.Value is PBUnboundedArray)
		{
			PBUnboundedArray array = (PBUnboundedArray)v;
			c__tns__edituserpwd result = new c__tns__edituserpwd();
			result.uid = (PBString)((PBAny)((PBArray)array)[1]);
			result.pwd = (PBString)((PBAny)((PBArray)array)[2]);
			result.newpwd = (PBString)((PBAny)((PBArray)array)[3]);
			return result;
		}
		else
			return (c__tns__edituserpwd)v.Value;
	}

	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray result = new PBUnboundedAnyArray();
		result.Add(new PBAny(this.uid));
		result.Add(new PBAny(this.pwd));
		result.Add(new PBAny(this.newpwd));
		return result;
	}
}
/// <summary>
/// Sequential layout with Pack = 1 and no CharSet, so the default ANSI set applies and the three
/// strings are marshaled as ANSI strings in declared order.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__edituserpwd_ansi
{
	public string uid;
	public string pwd;
	public string newpwd;


	public static implicit operator c__tns__edituserpwd_ansi(c__tns__edituserpwd other)
	{
		return new c__tns__edituserpwd_ansi() { uid = (string)other.uid, pwd = (string)other.pwd, newpwd = (string)other.newpwd };
	}

	public static implicit operator c__tns__edituserpwd(c__tns__edituserpwd_ansi other)
	{
		c__tns__edituserpwd result = new c__tns__edituserpwd();
		result.uid = (PBString)other.uid;
		result.pwd = (PBString)other.pwd;
		result.newpwd = (PBString)other.newpwd;
		return result;
	}
}
/// <summary>
/// Same fields and order as the ANSI struct, but CharSet.Unicode marshals each string as a Unicode
/// string.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Unicode)]
public struct c__tns__edituserpwd_unicode
{
	public string uid;
	public string pwd;
	public string newpwd;


	public static implicit operator c__tns__edituserpwd_unicode(c__tns__edituserpwd other)
	{
		return new c__tns__edituserpwd_unicode() { uid = (string)other.uid, pwd = (string)other.pwd, newpwd = (string)other.newpwd };
	}

	public static implicit operator c__tns__edituserpwd(c__tns__edituserpwd_unicode other)
	{
		c__tns__edituserpwd result = new c__tns__edituserpwd();
		result.uid = (PBString)other.uid;
		result.pwd = (PBString)other.pwd;
		result.newpwd = (PBString)other.newpwd;
		return result;
	}
}

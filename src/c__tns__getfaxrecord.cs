/*
 * Holds uid, pwd, num, startdate and enddate as a PowerBuilder structure and converts them among
 * three forms: the structure, a PBAny wrapping an unbounded array, and sequential interop structs
 * for ANSI or Unicode native calls. The array form depends only on position. ToUnboundedAnyArray
 * writes the five values in declared order, and the PBAny cast reads them back in that order, so
 * adding, removing or reordering a field means changing both methods and both interop structs.
 */
#region Imports

using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

#endregion

/// <summary>
/// Registers the class under the group name tns__getfaxrecord as a composite type.
/// </summary>
[PBGroupAttribute("tns__getfaxrecord", PBGroupType.COMPOSITE, @"d:\fprint\sendsmsproxy.pbl", null)]
public class c__tns__getfaxrecord : PBStructure
{
	public PBString uid = PBString.DefaultValue;
	public PBString pwd = PBString.DefaultValue;
	public PBString num = PBString.DefaultValue;
	public PBString startdate = PBString.DefaultValue;
	public PBString enddate = PBString.DefaultValue;


	public override object Clone()
	{
		// All five fields are reassigned onto the base clone. A new field needs a line here too.
		c__tns__getfaxrecord clone = (c__tns__getfaxrecord)base.Clone();
		clone.uid = this.uid;
		clone.pwd = this.pwd;
		clone.num = this.num;
		clone.startdate = this.startdate;
		clone.enddate = this.enddate;
		return clone;
	}

	public static explicit operator c__tns__getfaxrecord(PBAny v)
	{
		// Five 1-based positions map in declared order: [1] uid, [2] pwd, [3] num, [4] startdate,
		// [5] enddate. If the PBAny holds something other than an unbounded array, the value is
		// cast directly to this class.
		if (v.Value is PBUnboundedArray)
		{
			PBUnboundedArray array = (PBUnboundedArray)v;
			c__tns__getfaxrecord result = new c__tns__getfaxrecord();
			result.uid = (PBString)((PBAny)((PBArray)array)[1]);
			result.pwd = (PBString)((PBAny)((PBArray)array)[2]);
			result.num = (PBString)((PBAny)((PBArray)array)[3]);
			result.startdate = (PBString)((PBAny)((PBArray)array)[4]);
			result.enddate = (PBString)((PBAny)((PBArray)array)[5]);
			return result;
		}
		else
			return (c__tns__getfaxrecord)v.Value;
	}

	/// <summary>
	/// Builds the five-element array read by the PBAny cast. The Add order here fixes each field's
	/// position.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray result = new PBUnboundedAnyArray();
		result.Add(new PBAny(this.uid));
		result.Add(new PBAny(this.pwd));
		result.Add(new PBAny(this.num));
		result.Add(new PBAny(this.startdate));
		result.Add(new PBAny(this.enddate));
		return result;
	}
}
/// <summary>
/// Sequential layout with Pack = 1 and the default ANSI character set. The five strings are
/// marshaled in the order they are declared.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__getfaxrecord_ansi
{
	public string uid;
	public string pwd;
	public string num;
	public string startdate;
	public string enddate;


	/// <summary>
	/// Converts each PBString field to string by name, so the struct's field order does not affect
	/// this copy.
	/// </summary>
	public static implicit operator c__tns__getfaxrecord_ansi(c__tns__getfaxrecord other)
	{
		return new c__tns__getfaxrecord_ansi() { uid = (string)other.uid, pwd = (string)other.pwd, num = (string)other.num, startdate = (string)other.startdate, enddate = (string)other.enddate };
	}

	public static implicit operator c__tns__getfaxrecord(c__tns__getfaxrecord_ansi other)
	{
		c__tns__getfaxrecord result = new c__tns__getfaxrecord();
		result.uid = (PBString)other.uid;
		result.pwd = (PBString)other.pwd;
		result.num = (PBString)other.num;
		result.startdate = (PBString)other.startdate;
		result.enddate = (PBString)other.enddate;
		return result;
	}
}
/// <summary>
/// Same five fields as the ANSI struct, marshaled as Unicode strings because of CharSet.Unicode.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Unicode)]
public struct c__tns__getfaxrecord_unicode
{
	public string uid;
	public string pwd;
	public string num;
	public string startdate;
	public string enddate;


	public static implicit operator c__tns__getfaxrecord_unicode(c__tns__getfaxrecord other)
	{
		return new c__tns__getfaxrecord_unicode() { uid = (string)other.uid, pwd = (string)other.pwd, num = (string)other.num, startdate = (string)other.startdate, enddate = (string)other.enddate };
	}

	public static implicit operator c__tns__getfaxrecord(c__tns__getfaxrecord_unicode other)
	{
		c__tns__getfaxrecord result = new c__tns__getfaxrecord();
		result.uid = (PBString)other.uid;
		result.pwd = (PBString)other.pwd;
		result.num = (PBString)other.num;
		result.startdate = (PBString)other.startdate;
		result.enddate = (PBString)other.enddate;
		return result;
	}
}

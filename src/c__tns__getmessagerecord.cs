/*
 * Holds six strings (uid, pwd, num, startdate, enddate and isday) as a PowerBuilder structure and
 * converts them among three forms: the structure, a PBAny wrapping an unbounded array, and packed
 * interop structs that marshal the strings as ANSI or Unicode. ToUnboundedAnyArray and the array
 * branch of the PBAny cast are inverses that share the declared field order. A field change
 * therefore has to be made in the class, Clone, both conversion methods and both structs.
 */
#region Imports

using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

#endregion

/// <summary>
/// Registers the class with the runtime under the group name tns__getmessagerecord as a composite
/// type.
/// </summary>
[PBGroupAttribute("tns__getmessagerecord", PBGroupType.COMPOSITE, @"d:\fprint\sendsmsproxy.pbl", null)]
public class c__tns__getmessagerecord : PBStructure
{
	public PBString uid = PBString.DefaultValue;
	public PBString pwd = PBString.DefaultValue;
	public PBString num = PBString.DefaultValue;
	public PBString startdate = PBString.DefaultValue;
	public PBString enddate = PBString.DefaultValue;
	public PBString isday = PBString.DefaultValue;


	public override object Clone()
	{
		// Reassigns all six fields on the object returned by base.Clone. Any field left out here
		// would not be set by this method.
		c__tns__getmessagerecord clone = (c__tns__getmessagerecord)base.Clone();
		clone.uid = this.uid;
		clone.pwd = this.pwd;
		clone.num = this.num;
		clone.startdate = this.startdate;
		clone.enddate = this.enddate;
		clone.isday = this.isday;
		return clone;
	}

	public static explicit operator c__tns__getmessagerecord(PBAny v)
	{
		// Reads six 1-based positions: [1] uid, [2] pwd, [3] num, [4] startdate, [5] enddate, [6]
		// isday. For example, isday always comes from the last slot that ToUnboundedAnyArray
		// appends. A PBAny that does not hold an unbounded array is cast directly to this class.
		if (v.Value is PBUnboundedArray)
		{
			PBUnboundedArray array = (PBUnboundedArray)v;
			c__tns__getmessagerecord result = new c__tns__getmessagerecord();
			result.uid = (PBString)((PBAny)((PBArray)array)[1]);
			result.pwd = (PBString)((PBAny)((PBArray)array)[2]);
			result.num = (PBString)((PBAny)((PBArray)array)[3]);
			result.startdate = (PBString)((PBAny)((PBArray)array)[4]);
			result.enddate = (PBString)((PBAny)((PBArray)array)[5]);
			result.isday = (PBString)((PBAny)((PBArray)array)[6]);
			return result;
		}
		else
			return (c__tns__getmessagerecord)v.Value;
	}

	/// <summary>
	/// Appends the six fields in declared order, so isday lands at position 6. This is where the
	/// PBAny cast looks for it.
	/// </summary>
	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray result = new PBUnboundedAnyArray();
		result.Add(new PBAny(this.uid));
		result.Add(new PBAny(this.pwd));
		result.Add(new PBAny(this.num));
		result.Add(new PBAny(this.startdate));
		result.Add(new PBAny(this.enddate));
		result.Add(new PBAny(this.isday));
		return result;
	}
}
/// <summary>
/// Sequential layout, Pack = 1, default ANSI character set. Native code sees the six strings in
/// this order.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct c__tns__getmessagerecord_ansi
{
	public string uid;
	public string pwd;
	public string num;
	public string startdate;
	public string enddate;
	public string isday;


	/// <summary>
	/// Copies each field by name with an explicit PBString-to-string conversion.
	/// </summary>
	public static implicit operator c__tns__getmessagerecord_ansi(c__tns__getmessagerecord other)
	{
		return new c__tns__getmessagerecord_ansi() { uid = (string)other.uid, pwd = (string)other.pwd, num = (string)other.num, startdate = (string)other.startdate, enddate = (string)other.enddate, isday = (string)other.isday };
	}

	public static implicit operator c__tns__getmessagerecord(c__tns__getmessagerecord_ansi other)
	{
		c__tns__getmessagerecord result = new c__tns__getmessagerecord();
		result.uid = (PBString)other.uid;
		result.pwd = (PBString)other.pwd;
		result.num = (PBString)other.num;
		result.startdate = (PBString)other.startdate;
		result.enddate = (PBString)other.enddate;
		result.isday = (PBString)other.isday;
		return result;
	}
}
/// <summary>
/// Unicode counterpart of the ANSI struct, with the same six fields in the same order.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Unicode)]
public struct c__tns__getmessagerecord_unicode
{
	public string uid;
	public string pwd;
	public string num;
	public string startdate;
	public string enddate;
	public string isday;


	public static implicit operator c__tns__getmessagerecord_unicode(c__tns__getmessagerecord other)
	{
		return new c__tns__getmessagerecord_unicode() { uid = (string)other.uid, pwd = (string)other.pwd, num = (string)other.num, startdate = (string)other.startdate, enddate = (string)other.enddate, isday = (string)other.isday };
	}

	/// <summary>
	/// Builds a new structure from the struct, converting each string back to PBString field by
	/// field.
	/// </summary>
	public static implicit operator c__tns__getmessagerecord(c__tns__getmessagerecord_unicode other)
	{
		c__tns__getmessagerecord result = new c__tns__getmessagerecord();
		result.uid = (PBString)other.uid;
		result.pwd = (PBString)other.pwd;
		result.num = (PBString)other.num;
		result.startdate = (PBString)other.startdate;
		result.enddate = (PBString)other.enddate;
		result.isday = (PBString)other.isday;
		return result;
	}
}

/*
 * Represents the s_checkdata2 record: a size value and two fixed two-element unsigned arrays,
 * challenge and response. Clone clones both arrays instead of assigning them. The PBAny cast
 * accepts either an instance of this class or a positional any-array. That array's order must
 * match what ToUnboundedAnyArray writes, so the two change together.
 */
using System;
using System.ComponentModel;
using Sybase.PowerBuilder;

[PBGroup("s_checkdata2", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__s_checkdata2: PBStructure
{
	public PBLong size = PBLong.DefaultValue;
	/// <summary>
	/// Bounds 1 to 2 make the array 1-based, so its slots are [1] and [2].
	/// </summary>
	[PBArray(typeof(PBULong),
		1 , 2)]
	public PBBoundedULongArray challenge = 
		new PBBoundedULongArray(new PBArray.ArrayBounds(
		1, 2)); 
	[PBArray(typeof(PBULong),
		1 , 2)]
	public PBBoundedULongArray response = 
		new PBBoundedULongArray(new PBArray.ArrayBounds(
		1, 2)); 

	public override System.Object Clone()
	{
		c__s_checkdata2 c = (c__s_checkdata2)base.Clone();
		c.size = this.size;
		c.challenge = (PBBoundedULongArray)((PBArray)this.challenge).Clone();
		c.response = (PBBoundedULongArray)((PBArray)this.response).Clone();
		return c;
	}

	public static explicit operator c__s_checkdata2(PBAny v)
	{
		if (v.Value is PBUnboundedArray)
		{
			PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
			c__s_checkdata2 struc = new c__s_checkdata2();
			struc.size = (PBLong)(PBAny)arr[1];
			struc.challenge = (PBBoundedULongArray)(PBArray)(PBAny)arr[2];
			struc.response = (PBBoundedULongArray)(PBArray)(PBAny)arr[3];
			return struc;
		}
		return (c__s_checkdata2)v.Value;
	}

	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray arr = new PBUnboundedAnyArray();
		arr.Add(new PBAny(size));
		arr.Add(new PBAny((PBArray)challenge));
		arr.Add(new PBAny((PBArray)response));
		return arr;
	}
}

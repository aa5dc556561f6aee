/*
 * Represents the sk_init_data record: three long values (cbsize, sdkversion, keymode) and a
 * four-element reserved long array. Clone copies the scalars and clones the array. The PBAny cast
 * reads the positional form in the order cbsize, sdkversion, keymode, reserved, which is the order
 * ToUnboundedAnyArray writes.
 */
using System;
using System.ComponentModel;
using Sybase.PowerBuilder;

[PBGroup("sk_init_data", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__sk_init_data: PBStructure
{
	public PBLong cbsize = PBLong.DefaultValue;
	public PBLong sdkversion = PBLong.DefaultValue;
	public PBLong keymode = PBLong.DefaultValue;
	/// <summary>
	/// Bounds 1 to 4: the slots are [1] through [4].
	/// </summary>
	[PBArray(typeof(PBLong),
		1 , 4)]
	public PBBoundedLongArray reserved = 
		new PBBoundedLongArray(new PBArray.ArrayBounds(
		1, 4)); 

	public override System.Object Clone()
	{
		c__sk_init_data c = (c__sk_init_data)base.Clone();
		c.cbsize = this.cbsize;
		c.sdkversion = this.sdkversion;
		c.keymode = this.keymode;
		c.reserved = (PBBoundedLongArray)((PBArray)this.reserved).Clone();
		return c;
	}

	public static explicit operator c__sk_init_data(PBAny v)
	{
		if (v.Value is PBUnboundedArray)
		{
			PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
			c__sk_init_data struc = new c__sk_init_data();
			struc.cbsize = (PBLong)(PBAny)arr[1];
			struc.sdkversion = (PBLong)(PBAny)arr[2];
			struc.keymode = (PBLong)(PBAny)arr[3];
			struc.reserved = (PBBoundedLongArray)(PBArray)(PBAny)arr[4];
			return struc;
		}
		return (c__sk_init_data)v.Value;
	}

	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray arr = new PBUnboundedAnyArray();
		arr.Add(new PBAny(cbsize));
		arr.Add(new PBAny(sdkversion));
		arr.Add(new PBAny(keymode));
		arr.Add(new PBAny((PBArray)reserved));
		return arr;
	}
}

/*
 * Represents the st_control record: two strings, name and ctype, and five long values x, y, width,
 * height and input. Clone assigns every field from the source. The PBAny cast rebuilds the
 * structure either from an instance of this class or from a seven-element positional any-array.
 * That array uses the order ToUnboundedAnyArray writes, name first and input last.
 */
using System;
using System.ComponentModel;
using Sybase.PowerBuilder;

[PBGroup("st_control", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__st_control: PBStructure
{
	public PBString name = PBString.DefaultValue;
	public PBString ctype = PBString.DefaultValue;
	public PBLong x = PBLong.DefaultValue;
	public PBLong y = PBLong.DefaultValue;
	public PBLong width = PBLong.DefaultValue;
	public PBLong height = PBLong.DefaultValue;
	public PBLong input = PBLong.DefaultValue;

	public override System.Object Clone()
	{
		c__st_control c = (c__st_control)base.Clone();
		c.name = this.name;
		c.ctype = this.ctype;
		c.x = this.x;
		c.y = this.y;
		c.width = this.width;
		c.height = this.height;
		c.input = this.input;
		return c;
	}

	public static explicit operator c__st_control(PBAny v)
	{
		// Positional form: [1] name, [2] ctype, [3] x, [4] y, [5] width, [6] height, [7] input.
		if (v.Value is PBUnboundedArray)
		{
			PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
			c__st_control struc = new c__st_control();
			struc.name = (PBString)(PBAny)arr[1];
			struc.ctype = (PBString)(PBAny)arr[2];
			struc.x = (PBLong)(PBAny)arr[3];
			struc.y = (PBLong)(PBAny)arr[4];
			struc.width = (PBLong)(PBAny)arr[5];
			struc.height = (PBLong)(PBAny)arr[6];
			struc.input = (PBLong)(PBAny)arr[7];
			return struc;
		}
		return (c__st_control)v.Value;
	}

	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray arr = new PBUnboundedAnyArray();
		arr.Add(new PBAny(name));
		arr.Add(new PBAny(ctype));
		arr.Add(new PBAny(x));
		arr.Add(new PBAny(y));
		arr.Add(new PBAny(width));
		arr.Add(new PBAny(height));
		arr.Add(new PBAny(input));
		return arr;
	}
}

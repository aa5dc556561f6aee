/*
 * Holds one set of bitmap style values as a PowerBuilder structure of nine fields: a name, two
 * boolean flags, two strings and four longs. The explicit conversion and ToUnboundedAnyArray share
 * one field order, so the two must change together.
 */
using System;
using Sybase.PowerBuilder;


[PBGroup("object_style_bitmap", PBGroupType.Structure, @"d:\fprint\reportdesign.pbl", null)]
public class c__object_style_bitmap : PBStructure {
	public override System.Object Clone()
	{
		// The base clone supplies the new object, and each field is then assigned from this
		// instance so the copy carries its current values.
		c__object_style_bitmap temp = (c__object_style_bitmap)base.Clone();
		temp.name = name;
		temp.is_print = is_print;
		temp.ib_above = ib_above;
		temp.bound = bound;
		temp.filename = filename;
		temp.x = x;
		temp.y = y;
		temp.width = width;
		temp.height = height;
		return temp;
	}

	public static explicit operator c__object_style_bitmap (PBAny v)
	{
		// An unbounded array is read by position, 1 through 9, in the order ToUnboundedAnyArray
		// adds the fields; for example x comes from position 6. Any other held value is cast
		// straight to this type.
		if (v.Value is PBUnboundedArray) {
			PBUnboundedArray val = (PBUnboundedArray)((PBArray)v);
			c__object_style_bitmap temp = new c__object_style_bitmap();
			temp.name = (PBString)(PBAny)((PBArray)val)[1];
			temp.is_print = (PBBoolean)(PBAny)((PBArray)val)[2];
			temp.ib_above = (PBBoolean)(PBAny)((PBArray)val)[3];
			temp.bound = (PBString)(PBAny)((PBArray)val)[4];
			temp.filename = (PBString)(PBAny)((PBArray)val)[5];
			temp.x = (PBLong)(PBAny)((PBArray)val)[6];
			temp.y = (PBLong)(PBAny)((PBArray)val)[7];
			temp.width = (PBLong)(PBAny)((PBArray)val)[8];
			temp.height = (PBLong)(PBAny)((PBArray)val)[9];
			return temp;
		} else
			return (c__object_style_bitmap)v.Value;
	}

	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		// Each field is wrapped in a PBAny and appended in declaration order, so name lands at
		// position 1 and height at position 9.
		PBUnboundedAnyArray retval = new PBUnboundedAnyArray();
		retval.Add(new PBAny(name));
		retval.Add(new PBAny(is_print));
		retval.Add(new PBAny(ib_above));
		retval.Add(new PBAny(bound));
		retval.Add(new PBAny(filename));
		retval.Add(new PBAny(x));
		retval.Add(new PBAny(y));
		retval.Add(new PBAny(width));
		retval.Add(new PBAny(height));
		return retval;
	}

	public PBString name = PBString.DefaultValue;
	public PBBoolean is_print = PBBoolean.DefaultValue;
	public PBBoolean ib_above = PBBoolean.DefaultValue;
	public PBString bound = PBString.DefaultValue;
	public PBString filename = PBString.DefaultValue;
	public PBLong x = PBLong.DefaultValue;
	public PBLong y = PBLong.DefaultValue;
	public PBLong width = PBLong.DefaultValue;
	public PBLong height = PBLong.DefaultValue;
	public c__object_style_bitmap() {}
}


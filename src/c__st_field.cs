/*
 * Represents the st_field record: five strings (name, title, dbname, format, coltype) and two long
 * values, id and width. Clone assigns every field from the source. The PBAny cast takes either an
 * instance of this class or a seven-element positional any-array. ToUnboundedAnyArray writes
 * fields in that same order, so adding or moving a field means changing both, along with the ANSI
 * and Unicode mirrors.
 */
using System;
using System.ComponentModel;
using Sybase.PowerBuilder;

[PBGroup("st_field", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__st_field: PBStructure
{
	public PBString name = PBString.DefaultValue;
	public PBString title = PBString.DefaultValue;
	public PBString dbname = PBString.DefaultValue;
	public PBString format = PBString.DefaultValue;
	public PBString coltype = PBString.DefaultValue;
	public PBLong id = PBLong.DefaultValue;
	public PBLong width = PBLong.DefaultValue;

	public override System.Object Clone()
	{
		c__st_field c = (c__st_field)base.Clone();
		c.name = this.name;
		c.title = this.title;
		c.dbname = this.dbname;
		c.format = this.format;
		c.coltype = this.coltype;
		c.id = this.id;
		c.width = this.width;
		return c;
	}

	public static explicit operator c__st_field(PBAny v)
	{
		// Positional form: [1] name through [5] coltype are strings, [6] id and [7] width are
		// longs.
		if (v.Value is PBUnboundedArray)
		{
			PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
			c__st_field struc = new c__st_field();
			struc.name = (PBString)(PBAny)arr[1];
			struc.title = (PBString)(PBAny)arr[2];
			struc.dbname = (PBString)(PBAny)arr[3];
			struc.format = (PBString)(PBAny)arr[4];
			struc.coltype = (PBString)(PBAny)arr[5];
			struc.id = (PBLong)(PBAny)arr[6];
			struc.width = (PBLong)(PBAny)arr[7];
			return struc;
		}
		return (c__st_field)v.Value;
	}

	public override PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		PBUnboundedAnyArray arr = new PBUnboundedAnyArray();
		arr.Add(new PBAny(name));
		arr.Add(new PBAny(title));
		arr.Add(new PBAny(dbname));
		arr.Add(new PBAny(format));
		arr.Add(new PBAny(coltype));
		arr.Add(new PBAny(id));
		arr.Add(new PBAny(width));
		return arr;
	}
}

/*
 * Holds one report line's style as a PowerBuilder structure: a name, two flags, band, the four il_
 * color and pen values, and the end points x1,y1 and x2,y2. It can flatten itself into an
 * unbounded PBAny array and rebuild itself from such an array or from a wrapped instance. It can
 * also clone itself field by field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

namespace Sybase.PowerBuilder
{
	[PBGroup("object_style_line", PBGroupType.Structure, @"d:\fprint\reportdesign.pbl", null), StructLayout(LayoutKind.Sequential, Pack = 1)]
	public class c__object_style_line : PBStructure
	{
		public PBString name = PBString.DefaultValue;
		public PBBoolean is_print = PBBoolean.DefaultValue;
		public PBBoolean ib_above = PBBoolean.DefaultValue;
		public PBString band = PBString.DefaultValue;
		/// <summary>
		/// Adds the twelve fields in a fixed order. The explicit operator below reads them back by
		/// position, so both must change together.
		/// </summary>
		public override PBUnboundedAnyArray ToUnboundedAnyArray() {
			PBUnboundedAnyArray v = new PBUnboundedAnyArray();
			v.Add(new PBAny(name));
			v.Add(new PBAny(is_print));
			v.Add(new PBAny(ib_above));
			v.Add(new PBAny(band));
			v.Add(new PBAny(il_backcolor));
			v.Add(new PBAny(il_pencolor));
			v.Add(new PBAny(il_penwidth));
			v.Add(new PBAny(il_pentype));
			v.Add(new PBAny(x1));
			v.Add(new PBAny(y1));
			v.Add(new PBAny(x2));
			v.Add(new PBAny(y2));
			return v;
		}
		public static explicit operator c__object_style_line(PBAny v)
		{
			// An array is read with 1-based indices, so element 1 is name and element 12 is y2.
			// Anything else is cast directly as an already-built instance, which throws
			// InvalidCastException if it holds another type.
			if (v.Value is PBUnboundedArray) {
				PBUnboundedArray p = ((PBUnboundedArray) ((PBArray) v));
				return new c__object_style_line {
					name = (PBString) (PBAny) ((PBArray) p)[1],
					is_print = (PBBoolean) (PBAny) ((PBArray) p)[2],
					ib_above = (PBBoolean) (PBAny) ((PBArray) p)[3],
					band = (PBString) (PBAny) ((PBArray) p)[4],
					il_backcolor = (PBLong) (PBAny) ((PBArray) p)[5],
					il_pencolor = (PBLong) (PBAny) ((PBArray) p)[6],
					il_penwidth = (PBLong) (PBAny) ((PBArray) p)[7],
					il_pentype = (PBLong) (PBAny) ((PBArray) p)[8],
					x1 = (PBLong) (PBAny) ((PBArray) p)[9],
					y1 = (PBLong) (PBAny) ((PBArray) p)[10],
					x2 = (PBLong) (PBAny) ((PBArray) p)[11],
					y2 = (PBLong) (PBAny) ((PBArray) p)[12]
				};
			} else {
				return (c__object_style_line) v.Value;
			}
		}
		public override object Clone()
		{
			// Each field is assigned from this instance onto the object that base.Clone returned.
			c__object_style_line v = (c__object_style_line) base.Clone();
			v.name = this.name;
			v.is_print = this.is_print;
			v.ib_above = this.ib_above;
			v.band = this.band;
			v.il_backcolor = this.il_backcolor;
			v.il_pencolor = this.il_pencolor;
			v.il_penwidth = this.il_penwidth;
			v.il_pentype = this.il_pentype;
			v.x1 = this.x1;
			v.y1 = this.y1;
			v.x2 = this.x2;
			v.y2 = this.y2;
			return v;
		}
		/// <summary>
		/// Although declared after the methods, these fields still follow band in the sequential
		/// layout, matching the field order of the _ansi and _unicode structs.
		/// </summary>
		public PBLong il_backcolor = PBLong.DefaultValue;
		public PBLong il_pencolor = PBLong.DefaultValue;
		public PBLong il_penwidth = PBLong.DefaultValue;
		public PBLong il_pentype = PBLong.DefaultValue;
		public PBLong x1 = PBLong.DefaultValue;
		public PBLong y1 = PBLong.DefaultValue;
		public PBLong x2 = PBLong.DefaultValue;
		public PBLong y2 = PBLong.DefaultValue;
	}
}

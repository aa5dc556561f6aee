/*
 * Mirrors c__object_style_line for native calls that use wide strings and converts in both
 * directions. Going out, PBString becomes string, flags become 1 or 0 shorts and PBLong becomes
 * int. Coming in, each value is wrapped back and any nonzero short means true.
 */
using Sybase.PowerBuilder;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Sybase.PowerBuilder
{
	/// <summary>
	/// CharSet.Unicode marshals name and band as UTF-16 string pointers. Pack=1 leaves no gaps
	/// between the shorts and ints.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Unicode)]
	public struct c__object_style_line_unicode
	{
		public string name;
		public short is_print;
		public short ib_above;
		public string band;
		public int il_backcolor;
		public int il_pencolor;
		public int il_penwidth;
		public int il_pentype;
		public int x1;
		public int y1;
		public int x2;
		public int y2;
		/// <summary>
		/// Implicit, so it applies on assignment from the class. Each flag goes through PBInt.One
		/// or PBInt.Zero, giving 1 or 0.
		/// </summary>
		public static implicit operator c__object_style_line_unicode(c__object_style_line other)
		{
			return new c__object_style_line_unicode {
				name = (string) ((PBString) other.name),
				is_print = (short) (other.is_print == true ? PBInt.One : PBInt.Zero),
				ib_above = (short) (other.ib_above == true ? PBInt.One : PBInt.Zero),
				band = (string) ((PBString) other.band),
				il_backcolor = (int) ((PBLong) other.il_backcolor),
				il_pencolor = (int) ((PBLong) other.il_pencolor),
				il_penwidth = (int) ((PBLong) other.il_penwidth),
				il_pentype = (int) ((PBLong) other.il_pentype),
				x1 = (int) ((PBLong) other.x1),
				y1 = (int) ((PBLong) other.y1),
				x2 = (int) ((PBLong) other.x2),
				y2 = (int) ((PBLong) other.y2)
			};
		}
		public static implicit operator c__object_style_line(c__object_style_line_unicode other)
		{
			c__object_style_line v = new c__object_style_line();
			v.name = (PBString) other.name;
			// Any nonzero value, for example 3, yields true; only 0 yields false.
			v.is_print = other.is_print == 0 ? PBBoolean.False : PBBoolean.True;
			v.ib_above = other.ib_above == 0 ? PBBoolean.False : PBBoolean.True;
			v.band = (PBString) other.band;
			v.il_backcolor = (PBLong) other.il_backcolor;
			v.il_pencolor = (PBLong) other.il_pencolor;
			v.il_penwidth = (PBLong) other.il_penwidth;
			v.il_pentype = (PBLong) other.il_pentype;
			v.x1 = (PBLong) other.x1;
			v.y1 = (PBLong) other.y1;
			v.x2 = (PBLong) other.x2;
			v.y2 = (PBLong) other.y2;
			return v;
		}
	}
}

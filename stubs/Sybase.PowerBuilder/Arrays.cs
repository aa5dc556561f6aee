// Stand-in for the PowerBuilder .NET runtime: bounded and unbounded arrays, 1-based.
using System;

namespace Sybase.PowerBuilder
{
	public partial class PBArray { public partial class ArrayBounds { } }
	public partial class PBUnboundedArray : PBArray { }
	public partial class PBBoundedArray : PBArray { }
	public partial class PBUnboundedAnyArray : PBUnboundedArray { }
	public partial class PBUnboundedStringArray : PBUnboundedArray { }
	public partial class PBUnboundedLongArray : PBUnboundedArray { }
	public partial class PBUnboundedRealArray : PBUnboundedArray { }
	public partial class PBUnboundedByteArray : PBUnboundedArray { }
	public partial class PBUnboundedBlobArray : PBUnboundedArray { }
	public partial class PBBoundedStringArray : PBBoundedArray { }
	public partial class PBBoundedRealArray : PBBoundedArray { }
	public partial class PBBoundedULongArray : PBBoundedArray { }
	public partial class PBBoundedLongArray : PBBoundedArray { }
}

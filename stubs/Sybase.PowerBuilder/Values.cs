// Stand-in for the PowerBuilder .NET runtime: the value types with PowerBuilder's rules (null,
// conversions, comparisons that give PBBoolean, integer and decimal arithmetic, 1-based strings).
using System;

namespace Sybase.PowerBuilder
{
	public partial struct PBString { public static readonly PBString DefaultValue = default(PBString); }
	public partial struct PBInt { public static readonly PBInt DefaultValue = default(PBInt); }
	public partial struct PBUInt { public static readonly PBUInt DefaultValue = default(PBUInt); }
	public partial struct PBLong { public static readonly PBLong DefaultValue = default(PBLong); }
	public partial struct PBULong { public static readonly PBULong DefaultValue = default(PBULong); }
	public partial struct PBLongLong { public static readonly PBLongLong DefaultValue = default(PBLongLong); }
	public partial struct PBByte { public static readonly PBByte DefaultValue = default(PBByte); }
	public partial struct PBReal { public static readonly PBReal DefaultValue = default(PBReal); }
	public partial struct PBDouble { public static readonly PBDouble DefaultValue = default(PBDouble); }
	public partial struct PBDecimal { public static readonly PBDecimal DefaultValue = default(PBDecimal); }
	public partial struct PBBoolean { public static readonly PBBoolean DefaultValue = default(PBBoolean); }
	public partial struct PBDate { public static readonly PBDate DefaultValue = default(PBDate); }
	public partial struct PBTime { public static readonly PBTime DefaultValue = default(PBTime); }
	public partial struct PBDateTime { public static readonly PBDateTime DefaultValue = default(PBDateTime); }
	public partial struct PBBlob { public static readonly PBBlob DefaultValue = default(PBBlob); }
	public partial struct PBChar { public static readonly PBChar DefaultValue = default(PBChar); }
	public partial class PBAny { }
}

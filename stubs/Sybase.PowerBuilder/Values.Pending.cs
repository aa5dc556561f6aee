// Temporary: conversions the outside stand-ins need until Values.cs holds them (delete at merge).
namespace Sybase.PowerBuilder
{
	public partial struct PBBoolean { public static explicit operator bool(PBBoolean v) { return false; } }
	public partial struct PBString { public static explicit operator string(PBString v) { return null; } }
}

// Stand-in for the PowerBuilder .NET runtime: conversions between PowerBuilder values and plain
// .NET values that the services (SOAP, database, OLE) share.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Sybase.PowerBuilder
{
	internal static class Svc
	{
		public static bool IsNull(object v) => v == null || v is IPBData p && p.IsNull;

		/// <summary>The plain .NET value (string, short, int, decimal, DateTime, byte[] ...) or null.</summary>
		public static object Plain(object v) => v is IPBData p ? (p.IsNull ? null : p.Value) : v;

		public static string Str(object v)
		{
			object p = Plain(v);
			if (p == null) return null;
			if (p is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			return Convert.ToString(p, CultureInfo.InvariantCulture);
		}

		/// <summary>A PowerBuilder value of type t (PBString, PBInt, ..., PBAny) made from a plain value;
		/// null gives t's null value.</summary>
		public static object ToPB(object plain, Type t)
		{
			if (t == null || t == typeof(object) || t == typeof(IPBValue)) t = typeof(PBAny);
			if (plain is DBNull) plain = null;
			if (t == typeof(PBAny) || t.IsAssignableFrom(typeof(PBAny))) return plain == null ? new PBAny() : PBAny.From(plain);
			if (plain == null)
			{
				FieldInfo nv = t.GetField("NullValue", BindingFlags.Public | BindingFlags.Static);
				return nv != null ? nv.GetValue(null) : (t.IsValueType ? Activator.CreateInstance(t) : null);
			}
			if (t.IsInstanceOfType(plain)) return plain;
			// Every value type takes any value through its (object) constructor, by PowerBuilder's rules.
			ConstructorInfo c = t.GetConstructor(new[] { plain.GetType() });
			if (c != null) return c.Invoke(new object[] { plain });
			c = t.GetConstructor(new[] { typeof(object) });
			if (c != null) return c.Invoke(new object[] { PBAny.From(plain) });
			MethodInfo conv = t.GetMethods(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(m => m.Name == "op_Explicit" && m.ReturnType == t && m.GetParameters()[0].ParameterType == typeof(PBAny));
			return conv != null ? conv.Invoke(null, new object[] { PBAny.From(plain) }) : plain;
		}
	}
}

// Stand-ins for outside code the program names but does not ship: TaobaoAPI_BasicModule (its
// security helper: GB text to UTF-8 and MD5) and the converter helpers CS.PowerBuilderConversion
// and UnaryOperationHelpers that the code converter left behind.
using System;
using System.Security.Cryptography;
using System.Text;
using Sybase.PowerBuilder;

namespace TaobaoAPI_BasicModule
{
	public class BasicClass
	{
		/// <summary>
		/// GB text to UTF-8. A .NET string already holds the text as Unicode, so the text stays as it
		/// is; its bytes become UTF-8 where the caller turns the request into a blob.
		/// </summary>
		public string GB2UTF8(string text)
		{
			return Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(text ?? ""));
		}

		/// <summary>MD5 of the text's UTF-8 bytes as lower-case hex.</summary>
		public string GenMD5(string text)
		{
			using (MD5 md5 = MD5.Create())
			{
				StringBuilder sb = new StringBuilder();
				foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")))
					sb.Append(b.ToString("x2"));
				return sb.ToString();
			}
		}
	}
}

namespace CS
{
	public static class PowerBuilderConversion
	{
		public static bool ToBool(PBBoolean value) { return (bool)value; }
		public static string ToString(PBString value) { return (string)value; }
	}
}

public static class UnaryOperationHelpers
{
	public static bool ToBool(PBBoolean value) { return (bool)value; }
}

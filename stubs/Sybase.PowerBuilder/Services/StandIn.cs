// Stand-in for the PowerBuilder .NET runtime: the setting that sends the program's outside hosts to
// the stand-in servers on this machine (standin.ini in the current directory,
// [hosts] redirect=http://127.0.0.1:18080). Used by PBInet, the SOAP client and the browser control.
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace Sybase.PowerBuilder
{
	public static class StandIn
	{
		/// <summary>Reads KEY in [SECTION] of standin.ini in the current directory (null when absent).</summary>
		public static string Setting(string section, string key)
		{
			string path = Path.Combine(Directory.GetCurrentDirectory(), "standin.ini");
			if (!File.Exists(path)) return null;
			string current = null;
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				if (line.StartsWith("[") && line.EndsWith("]")) { current = line.Substring(1, line.Length - 2).Trim(); continue; }
				int eq = line.IndexOf('=');
				if (eq <= 0 || line.StartsWith(";") || !string.Equals(current, section, StringComparison.OrdinalIgnoreCase)) continue;
				if (string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase)) return line.Substring(eq + 1).Trim();
			}
			return null;
		}

		static readonly Regex HttpUrl = new Regex(@"^\s*https?://([^/?#:]+)(?::\d+)?(.*)$", RegexOptions.IgnoreCase);

		/// <summary>http(s)://HOST[:PORT]/PATH?Q becomes REDIRECT/HOST/PATH?Q when the setting is there;
		/// other addresses, and every address without the setting, stay as they are.</summary>
		public static string RewriteUrl(string url)
		{
			if (url == null) return null;
			string redirect = Setting("hosts", "redirect");
			Match m = HttpUrl.Match(url);
			if (string.IsNullOrEmpty(redirect) || !m.Success) return url;
			string rest = m.Groups[2].Value;
			if (rest.Length > 0 && rest[0] != '/') rest = "/" + rest;
			return redirect.TrimEnd('/') + "/" + m.Groups[1].Value + rest;
		}
	}
}

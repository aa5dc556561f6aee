using System;
using System.IO;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

/// <summary>
/// The program's session as c__eprint.Main makes it (without the message loop), in a fresh copy of
/// the working folder app/, so tests reach the program's classes the way the program joins them.
/// </summary>
static class ProgramSession
{
	static readonly object gate = new object();
	static string folder;

	public static c__eprint App
	{
		get
		{
			lock (gate)
			{
				if (folder == null)
				{
					folder = Path.Combine(Path.GetTempPath(), "eprint-tests-" + Guid.NewGuid().ToString("N"));
					Copy(Path.Combine(RepoRoot(), "app"), folder);
					Directory.SetCurrentDirectory(folder);
					PBApplication.ApplicationName = "eprint";
					PBSessionBase.HasPBExtensions = true;
					PBSessionBase.MainAssembly = typeof(c__eprint).Assembly;
					PBSession.CreateSession(typeof(c__eprint), "eprint.pbd;public.pbd;linktaobao.pbd;based.pbd;report.pbd;reportdesign.pbd;print.pbd;sendsmsproxy.pbd;face.pbd;loginproxy.pbd;sale.pbd");
					c__eprint.GetCurrentApplication().gs_path = new PBString(folder);
				}
				return c__eprint.GetCurrentApplication();
			}
		}
	}

	public static string Folder { get { var a = App; return folder; } }

	static string RepoRoot()
	{
		var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
		while (!Directory.Exists(Path.Combine(d.FullName, "app"))) d = d.Parent;
		return d.FullName;
	}

	static void Copy(string from, string to)
	{
		Directory.CreateDirectory(to);
		foreach (var f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
		foreach (var d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
	}
}

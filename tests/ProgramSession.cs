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

	public static string Folder { get { _ = App; return folder; } }

	// Runs open (which may wait in a response window's modal loop) and acts once ready says the
	// window is there; a modeless window is served after open returns.
	public static void Drive(Action open, Func<bool> ready, Action act)
	{
		bool done = false;
		EventHandler h = null;
		h = (s, e) => { if (done || !ready()) return; done = true; System.Windows.Forms.Application.Idle -= h; act(); };
		System.Windows.Forms.Application.Idle += h;
		open();
		for (var end = DateTime.Now.AddSeconds(10); !done && DateTime.Now < end;) { System.Windows.Forms.Application.DoEvents(); h(null, EventArgs.Empty); }
		System.Windows.Forms.Application.Idle -= h;
		Xunit.Assert.True(done, "the window did not open");
	}

	// The window the runtime opened last (a window opened by name is held in no global).
	public static PBWindow Active() => (PBWindow)typeof(Sybase.PowerBuilder.PBSystemFunctions)
		.GetField("lastActive", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);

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

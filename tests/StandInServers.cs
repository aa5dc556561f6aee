using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

/// <summary>
/// The stand-in outside servers (stubs/Servers) for the tests that reach them: started once on a
/// free port with their own state file, and named in the test folder's standin.ini so the program's
/// calls go there.
/// </summary>
static class StandInServers
{
	static Process process;
	public static int Port { get; private set; }

	public static void Start()
	{
		lock (typeof(StandInServers))
		{
			if (process != null) return;
			string folder = ProgramSession.Folder;
			var l = new TcpListener(IPAddress.Loopback, 0); l.Start(); Port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Servers.exe");
			process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {Port} \"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml")}\" \"{Path.Combine(folder, "servers-state.xml")}\"")
				{ UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
			AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { process.Kill(); } catch { } };
			File.WriteAllText(Path.Combine(folder, "standin.ini"), $"[hosts]\nredirect=http://127.0.0.1:{Port}\n[printer]\noutput=printout\n");
			for (int i = 0; i < 100; i++)
			{
				try { using (var c = new TcpClient("127.0.0.1", Port)) return; }
				catch (SocketException) { System.Threading.Thread.Sleep(100); }
			}
			throw new InvalidOperationException("stand-in servers did not start");
		}
	}

	/// <summary>What the servers have recorded (GET /standin/state).</summary>
	public static string State()
	{
		using (var w = new WebClient { Encoding = System.Text.Encoding.UTF8 })
			return w.DownloadString($"http://127.0.0.1:{Port}/standin/state");
	}

	/// <summary>A test's own call that sets a login user's points (the servers answer 0 otherwise).</summary>
	public static void SetPoints(string nick, int point, int smspoint)
	{
		using (var w = new WebClient { Encoding = System.Text.Encoding.UTF8 })
			w.UploadString($"http://127.0.0.1:{Port}/standin/points?nick={Uri.EscapeDataString(nick)}&point={point}&smspoint={smspoint}", "");
	}
}

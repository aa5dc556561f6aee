// Stand-in for the PowerBuilder .NET runtime: the OLE controls that host a web browser. A plain
// control that shows the page address the code navigates to (and the text of a stand-in server's page); its Object answers
// __invoke_method("navigate", ...) (PBExtObject's dot notation) by recording and showing it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using WF = System.Windows.Forms;

namespace Sybase.PowerBuilder.Win
{
	/// <summary>The automation object of a hosted browser: remembers where it navigated.</summary>
	public partial class PBOmObject : PBExtObject
	{
		internal readonly List<string> Visited = new List<string>();
		internal Action<string> Shown;
		public string LocationURL => Visited.Count > 0 ? Visited[Visited.Count - 1] : "";

		protected override PBAny InvokeMethod(string name, object[] args)
		{
			switch (name.ToLowerInvariant())
			{
				case "navigate":
				case "navigate2":
					string url = args.Length > 0 ? WinSupport.Str(args[0]) : "";
					Visited.Add(url);
					Shown?.Invoke(url);
					return new PBAny(new PBLong(0));
				default: return base.InvokeMethod(name, args);
			}
		}

		protected override PBAny GetProperty(string name, object[] args) =>
			string.Equals(name, "locationurl", StringComparison.OrdinalIgnoreCase) ? new PBAny(new PBString(LocationURL)) : base.GetProperty(name, args);
	}

	public partial class PBOleCustomControl
	{
		readonly PBOmObject browser = new PBOmObject();
		public PBOmObject Object => browser;
		public PBString _clsid { get; set; } = new PBString("");
		public PBString BinaryKey { get; set; } = new PBString("");
		public PBInt BinaryIndex { get; set; } = new PBInt(0);
		public PBString ClassLongName { get; set; } = new PBString("");
		public PBString ClassShortName { get; set; } = new PBString("");

		internal override WF.Control CreateWinControl()
		{
			var p = new PBPanel { BackColor = SystemColors.Window };
			var address = new WF.Label { UseMnemonic = false, Dock = WF.DockStyle.Top, Height = 24, BackColor = SystemColors.Control, TextAlign = ContentAlignment.MiddleLeft };
			var page = new WF.TextBox { ReadOnly = true, Multiline = true, BorderStyle = WF.BorderStyle.None, Dock = WF.DockStyle.Fill, BackColor = SystemColors.Window };
			p.Controls.Add(page);
			p.Controls.Add(address);
			browser.Shown = url => { address.Text = url; page.Text = "Web page (browser stand-in):\r\n" + url + "\r\n\r\n" + PageText(url); };
			return p;
		}

		// The text of a page of a stand-in server (its fields' values as text), so a user can read and
		// copy it; nothing for other addresses.
		static string PageText(string url)
		{
			string local = StandIn.RewriteUrl(url);
			if (local == url) return "";
			try
			{
				string html;
				using (var web = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 }) html = web.DownloadString(local);
				html = Regex.Replace(html, "<input[^>]*value=\"([^\"]*)\"[^>]*>", "\r\n$1\r\n", RegexOptions.IgnoreCase);
				html = Regex.Replace(html, "</(p|tr|title)>|<br ?/?>", "\r\n", RegexOptions.IgnoreCase);
				return System.Net.WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", " "));
			}
			catch (Exception e) { return e.Message; }
		}
	}

	public partial class PBOleControl
	{
		readonly PBOmObject server = new PBOmObject();
		public PBOmObject Object => server;
		public PBString BinaryKey { get; set; } = new PBString("");
		public PBInt BinaryIndex { get; set; } = new PBInt(0);
	}
}

namespace Sybase.PowerBuilder
{
	public partial class PBCPlusPlus
	{
		/// <summary>The handle of the native object behind the C++ user object.</summary>
		public PBULong ThisHandle;
	}
}

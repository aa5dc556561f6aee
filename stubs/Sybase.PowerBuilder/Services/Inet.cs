// Stand-in for the PowerBuilder .NET runtime: the Internet service (PBInet: GetURL, PostURL,
// HyperlinkToURL) over real HTTP. Addresses go through StandIn.RewriteUrl first, so a run reaches
// the stand-in servers on this machine; the reply goes to the result object's InternetData.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Sybase.PowerBuilder.Win
{
	public partial class PBInet
	{
		/// <summary>Made by the session's GetContextService("internet") and by CreateInstance.</summary>
		public PBInet() { }

		/// <summary>GET; 1 on a reply, -1 general error, -2 bad address, -4 no connection.</summary>
		public PBInt GetURL(PBString url, PBInternetResult data)
		{
			return new PBInt(Send("GET", (string)url, null, null, 0, data));
		}

		public PBInt PostURL(PBString url, PBBlob data, PBString headers, PBInternetResult result)
		{
			return new PBInt(Send("POST", (string)url, (byte[])data, (string)headers, 0, result));
		}

		public PBInt PostURL(PBString url, PBBlob data, PBString headers, PBUInt serverport, PBInternetResult result)
		{
			return new PBInt(Send("POST", (string)url, (byte[])data, (string)headers, Convert.ToInt32(Svc.Plain(serverport) ?? 0), result));
		}

		/// <summary>Opens nothing: records the address it would open in hyperlinks.txt in the current directory.</summary>
		public PBInt HyperlinkToURL(PBString url)
		{
			if (Svc.IsNull(url)) return new PBInt(-1);
			File.AppendAllText(Path.Combine(Directory.GetCurrentDirectory(), "hyperlinks.txt"), (string)url + Environment.NewLine, Encoding.UTF8);
			return new PBInt(1);
		}

		static short Send(string method, string url, byte[] body, string headers, int port, PBInternetResult result)
		{
			if (string.IsNullOrEmpty(url)) return -2;
			string target = StandIn.RewriteUrl(url.Trim());
			if (target == url.Trim() && port > 0)
			{
				// The port argument applies when the address names none.
				UriBuilder b;
				try { b = new UriBuilder(target); } catch (UriFormatException) { return -2; }
				if (b.Uri.IsDefaultPort) { b.Port = port; target = b.Uri.AbsoluteUri; }
			}
			HttpWebRequest req;
			try { req = (HttpWebRequest)WebRequest.Create(target); }
			catch (Exception e) when (e is UriFormatException || e is NotSupportedException || e is InvalidCastException) { return -2; }
			req.Method = method;
			req.Timeout = 30000;
			ApplyHeaders(req, headers);
			byte[] reply;
			try
			{
				if (body != null)
				{
					req.ContentLength = body.Length;
					using (Stream s = req.GetRequestStream()) s.Write(body, 0, body.Length);
				}
				using (WebResponse resp = req.GetResponse()) reply = ReadAll(resp);
			}
			catch (WebException e)
			{
				// An HTTP error still carries a page: it is handed on like any reply.
				if (e.Response == null) return -4;
				using (WebResponse resp = e.Response) reply = ReadAll(resp);
			}
			if (result != null) result.InternetData(new PBBlob(reply));
			return 1;
		}

		static byte[] ReadAll(WebResponse resp)
		{
			using (Stream s = resp.GetResponseStream())
			using (MemoryStream m = new MemoryStream())
			{
				s.CopyTo(m);
				return m.ToArray();
			}
		}

		/// <summary>"Name: value" lines (PowerBuilder's ~n ends them).</summary>
		static void ApplyHeaders(HttpWebRequest req, string headers)
		{
			if (string.IsNullOrEmpty(headers)) return;
			foreach (string line in headers.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				int colon = line.IndexOf(':');
				if (colon <= 0) continue;
				string name = line.Substring(0, colon).Trim(), value = line.Substring(colon + 1).Trim();
				switch (name.ToLowerInvariant())
				{
					case "content-type": req.ContentType = value; break;
					case "user-agent": req.UserAgent = value; break;
					case "accept": req.Accept = value; break;
					case "referer": req.Referer = value; break;
					case "content-length": case "host": case "connection": case "expect": break;
					default: req.Headers[name] = value; break;
				}
			}
		}
	}
}

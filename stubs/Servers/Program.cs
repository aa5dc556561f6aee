// Stand-in for the outside servers the program calls: one HTTP listener on 127.0.0.1 that serves
// each outside host under the first path segment (http://HOST/PATH?Q arrives as
// http://127.0.0.1:PORT/HOST/PATH?Q). Data comes from data.xml; what requests change is kept in
// memory and written to the state file after each change.
// Usage: mono Servers.exe [port=18080] [datafile=data.xml beside the exe] [statefile=servers-state.xml]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Servers
{
    // One request as the handlers see it: host, path, merged query and form parameters.
    class Req
    {
        public HttpListenerRequest Http;
        public string Host, Path, Method;
        public byte[] Body;
        public Dictionary<string, string> Params = new Dictionary<string, string>();
        public string this[string name] => Params.TryGetValue(name, out var v) ? v : null;
    }

    class Reply
    {
        public int Status = 200;
        public string Type = "text/html; charset=utf-8";
        public byte[] Bytes;
        public static Reply Text(string text, string type, Encoding enc = null, int status = 200) =>
            new Reply { Status = status, Type = type, Bytes = (enc ?? new UTF8Encoding(false)).GetBytes(text) };
        public static Reply Xml(XElement root, int status = 200) =>
            Text("<?xml version=\"1.0\" encoding=\"utf-8\" ?>" + root.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8", null, status);
        public static Reply Html(string title, string body) =>
            Text("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><title>" + Esc(title) + "</title></head><body>" + body + "</body></html>", "text/html; charset=utf-8");
        public static string Esc(string s) => System.Security.SecurityElement.Escape(s ?? "");
    }

    static class Program
    {
        public static XElement Data;      // the whole store (data file plus what requests changed)
        public static string StateFile;
        public static bool Dirty;
        static readonly Encoding Gbk = GetGbk();

        static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            string dataFile = args.Length > 1 ? args[1] : System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml");
            StateFile = args.Length > 2 ? args[2] : "servers-state.xml";
            Data = XElement.Load(dataFile);
            ResolveDates(Data);
            Save();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Servers listening on http://127.0.0.1:" + port + "/ data " + dataFile + " state " + StateFile);
            while (true)
            {
                var ctx = listener.GetContext();
                Reply reply;
                try { reply = Handle(ctx.Request); }
                catch (Exception e) { reply = Reply.Text("server error: " + e.Message, "text/plain; charset=utf-8", null, 500); Console.WriteLine(e); }
                if (Dirty) { Save(); Dirty = false; }
                try
                {
                    ctx.Response.StatusCode = reply.Status;
                    ctx.Response.ContentType = reply.Type;
                    ctx.Response.ContentLength64 = reply.Bytes.Length;
                    ctx.Response.OutputStream.Write(reply.Bytes, 0, reply.Bytes.Length);
                    ctx.Response.Close();
                }
                catch (Exception e) { Console.WriteLine("reply not sent: " + e.Message); }
            }
        }

        static Reply Handle(HttpListenerRequest http)
        {
            var req = Parse(http);
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + req.Method + " " + req.Host + req.Path);
            switch (req.Host)
            {
                // The standin host has no outside counterpart. It only answers or changes this
                // in-memory store, which is saved to the state file after each change.
                case "standin": return Admin(req);
                case "gw.api.taobao.com": if (req.Path == "/router/rest") return Shop.Rest(req); break;
                case "container.api.taobao.com": if (req.Path == "/container") return Shop.CodePage(req); break;
                case "container.open.taobao.com":
                    if (req.Path == "/container") return Shop.AuthcodeExchange(req);
                    if (req.Path == "/container/refresh") return Shop.Refresh(req);
                    break;
                case "my.open.taobao.com":
                    if (req.Path == "/auth/authorize.htm") return Shop.AuthorizePage(req);
                    if (req.Path == "/common/create_app.htm") return Shop.CreateAppPage(req);
                    break;
                case "eprint.example":
                case "webservice.example":
                    if (req.Path == "/eprint_login/n_eprint_login.asmx" && req.Method == "POST") return Soap.Serve(req, "http://tempurl.org", Soap.Login);
                    break;
                case "service2.winic.org":
                    if (req.Path == "/Service.asmx" && req.Method == "POST") return Soap.Serve(req, "http://tempuri.org/", Soap.Service1);
                    break;
                case "webservice.webxml.com.cn":
                    if (req.Path == "/WebServices/IpAddressSearchWebService.asmx" && req.Method == "POST") return Soap.Serve(req, "http://WebXml.com.cn/", Soap.IpService);
                    break;
                case "www.ip138.com": if (req.Path == "/ip2city.asp") return Soap.IpPage(req); break;
                case "203.0.113.10": if (req.Path == "/houtai/sms.php") return Soap.SmsPhp(req); break;
                case "img.example": return Picture(req.Path);
            }
            string addr = "http://" + req.Host + req.Path + (http.RawUrl.Contains("?") ? http.RawUrl.Substring(http.RawUrl.IndexOf('?')) : "");
            return Reply.Html(req.Host, "<h1>" + Reply.Esc(req.Host) + "</h1><p>" + Reply.Esc(addr) + "</p>");
        }

        // The item pictures the orders name (pic_path on img.example): a 96x96 bitmap in a colour
        // taken from the path, so each item has its own picture.
        static Reply Picture(string path)
        {
            const int n = 96;
            int h = path.GetHashCode();
            var b = new byte[54 + n * n * 3];
            void Put(int at, int v) { for (int i = 0; i < 4; i++) b[at + i] = (byte)(v >> (8 * i)); }
            b[0] = (byte)'B'; b[1] = (byte)'M'; Put(2, b.Length); Put(10, 54); Put(14, 40); Put(18, n); Put(22, n);
            b[26] = 1; b[28] = 24; Put(34, n * n * 3);
            for (int p = 0; p < n * n; p++) { b[54 + p * 3] = (byte)h; b[55 + p * 3] = (byte)(h >> 8); b[56 + p * 3] = (byte)(h >> 16); }
            return new Reply { Type = "image/bmp", Bytes = b };
        }

        // POST /standin/points?nick=..&point=..&smspoint=.. sets a login-service user's points (tests only);
        // GET /standin/state answers the whole store.
        static Reply Admin(Req req)
        {
            if (req.Path == "/state") return Reply.Xml(Data);
            if (req.Path == "/points" && req.Method == "POST")
            {
                var user = Soap.User(req["nick"]);
                if (user == null) return Reply.Text("error: no such nick", "text/plain; charset=utf-8", null, 404);
                if (req["point"] != null) user.SetAttributeValue("point", long.Parse(req["point"]));
                if (req["smspoint"] != null) user.SetAttributeValue("smspoint", long.Parse(req["smspoint"]));
                Dirty = true;
                return Reply.Xml(user);
            }
            return Reply.Text("error: unknown admin request", "text/plain; charset=utf-8", null, 404);
        }

        static Req Parse(HttpListenerRequest http)
        {
            var req = new Req { Http = http, Method = http.HttpMethod };
            string raw = http.RawUrl;
            int q = raw.IndexOf('?');
            string path = q < 0 ? raw : raw.Substring(0, q);
            var parts = path.TrimStart('/').Split(new[] { '/' }, 2);
            req.Host = parts[0].ToLowerInvariant();
            int colon = req.Host.IndexOf(':');
            if (colon >= 0) req.Host = req.Host.Substring(0, colon);
            req.Path = "/" + (parts.Length > 1 ? parts[1] : "");
            if (q >= 0) AddForm(req, Encoding.ASCII.GetBytes(raw.Substring(q + 1)));
            using (var ms = new MemoryStream()) { http.InputStream.CopyTo(ms); req.Body = ms.ToArray(); }
            string ctype = http.ContentType ?? "";
            if (req.Method == "POST" && !ctype.Contains("xml") && req.Body.Length > 0) AddForm(req, req.Body);
            return req;
        }

        // Form fields "a=b&c=d": split on the bytes '&' and '=', %XX decoded to bytes ('+' kept), each
        // value read as UTF-8, or as GBK when it is not valid UTF-8 (ANSI bodies from the program).
        static void AddForm(Req req, byte[] body)
        {
            int start = 0;
            for (int i = 0; i <= body.Length; i++)
            {
                if (i < body.Length && body[i] != (byte)'&') continue;
                int eq = Array.IndexOf(body, (byte)'=', start, i - start);
                if (i > start)
                {
                    string name = DecodeBytes(body, start, (eq < 0 ? i : eq) - start);
                    string value = eq < 0 ? "" : DecodeBytes(body, eq + 1, i - eq - 1);
                    if (name.Length > 0 && !req.Params.ContainsKey(name)) req.Params[name] = value;
                }
                start = i + 1;
            }
        }

        static string DecodeBytes(byte[] b, int offset, int count)
        {
            var bytes = new List<byte>(count);
            for (int i = offset; i < offset + count; i++)
            {
                if (b[i] == (byte)'%' && i + 2 < offset + count && Uri.IsHexDigit((char)b[i + 1]) && Uri.IsHexDigit((char)b[i + 2]))
                { bytes.Add(Convert.ToByte(Encoding.ASCII.GetString(b, i + 1, 2), 16)); i += 2; }
                else bytes.Add(b[i]);
            }
            return Text(bytes.ToArray());
        }

        public static string Text(byte[] bytes)
        {
            try { return new UTF8Encoding(false, true).GetString(bytes); }
            catch (DecoderFallbackException) { return Gbk.GetString(bytes); }
        }

        static Encoding GetGbk()
        {
            try { return Encoding.GetEncoding(936); } catch { return Encoding.GetEncoding(28591); }
        }
        public static Encoding GbkEncoding => Gbk;

        public static string Md5Hex(string s)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(x => x.ToString("X2")));
        }

        public static string NewToken(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 30);
        public static string Now => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        public static string Today => DateTime.Now.ToString("yyyy-MM-dd");

        // Appends a record element under the named section (created if missing) and marks the store changed.
        public static XElement Record(string section, XElement rec)
        {
            var sec = Data.Element(section);
            if (sec == null) Data.Add(sec = new XElement(section));
            rec.SetAttributeValue("time", Now);
            sec.Add(rec);
            Dirty = true;
            return rec;
        }

        public static string Attr(XElement e, string name) => (string)e?.Attribute(name) ?? "";

        // Attribute values "today", "today-3", "today+1 10:15:00" become dates relative to the start day.
        static void ResolveDates(XElement root)
        {
            var rx = new Regex(@"^today([+-]\d+)?( \d\d:\d\d:\d\d)?$");
            foreach (var at in root.DescendantsAndSelf().SelectMany(e => e.Attributes()))
            {
                var m = rx.Match(at.Value);
                if (!m.Success) continue;
                var day = DateTime.Today.AddDays(m.Groups[1].Success ? int.Parse(m.Groups[1].Value) : 0);
                at.Value = day.ToString("yyyy-MM-dd") + m.Groups[2].Value;
            }
        }

        static void Save()
        {
            var tmp = StateFile + ".tmp";
            Data.Save(tmp);
            if (File.Exists(StateFile)) File.Delete(StateFile);
            File.Move(tmp, StateFile);
        }
    }
}

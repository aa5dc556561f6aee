// Stand-in for the SOAP services (login service n_eprint_login.asmx, SMS Service1, IP address
// service; SOAP 1.1 document/literal) and the plain HTTP pages (IP lookup page, SMS sms.php).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using static Servers.Program;

namespace Servers
{
    // A SOAP operation: takes the named parameters, answers the content of <opResult> (null: void).
    delegate object Op(Dictionary<string, string> p, Req req);

    class Fault : Exception { public Fault(string m) : base(m) { } }

    static class Soap
    {
        static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";

        public static Reply Serve(Req req, string ns, Dictionary<string, Op> ops)
        {
            XElement op;
            try { op = XDocument.Parse(Text(req.Body)).Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First(); }
            catch (Exception) { return FaultReply("soap:Client", "request is not a SOAP envelope"); }
            string name = op.Name.LocalName;
            // The operation is chosen by the name of the first element in the body, and the
            // SOAPAction header is never read. ASP.NET web services route on SOAPAction by
            // default.
            if (!ops.TryGetValue(name, out var fn)) return FaultReply("soap:Client", "unknown operation " + name);
            var p = op.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
            object result;
            try { result = fn(p, req); }
            catch (Fault f) { return FaultReply("soap:Client", f.Message); }
            XNamespace t = ns;
            var resp = new XElement(t + (name + "Response"));
            if (result != null) resp.Add(new XElement(t + (name + "Result"), Content(t, result)));
            return Envelope(resp, 200);
        }

        static object Content(XNamespace t, object result)
        {
            if (result is string[] arr) return arr.Select(s => new XElement(t + "string", s));
            if (result is byte[] bytes) return Convert.ToBase64String(bytes);
            if (result is IEnumerable<KeyValuePair<string, object>> fields) return fields.Select(f => new XElement(t + f.Key, f.Value));
            return result.ToString();
        }

        static Reply Envelope(XElement body, int status)
        {
            var env = new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Env.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "xsi", "http://www.w3.org/2001/XMLSchema-instance"),
                new XAttribute(XNamespace.Xmlns + "xsd", "http://www.w3.org/2001/XMLSchema"), new XElement(Env + "Body", body));
            return Reply.Text("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + env.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8", null, status);
        }

        static Reply FaultReply(string code, string msg) =>
            Envelope(new XElement(Env + "Fault", new XElement("faultcode", code), new XElement("faultstring", msg)), 500);

        static string Param(Dictionary<string, string> p, string name) => p.TryGetValue(name, out var v) ? v : "";

        // ---- login service (sign-in stand-in: licence flag always "n", points 0 unless set by /standin/points) ----

        static XElement LoginData => Data.Element("login");
        public static XElement User(string nick) => string.IsNullOrEmpty(nick) ? null : LoginData.Elements("user").FirstOrDefault(u => Attr(u, "nick") == nick);

        static List<KeyValuePair<string, object>> Msg(int code, string message, XElement user = null)
        {
            var users = LoginData.Elements("user").ToList();
            return new List<KeyValuePair<string, object>> {
                new KeyValuePair<string, object>("ll_code", code),
                new KeyValuePair<string, object>("ls_message", message),
                new KeyValuePair<string, object>("ll_point", user == null ? 0 : (long)user.Attribute("point")),
                new KeyValuePair<string, object>("ll_smspoint", user == null ? 0 : (long)user.Attribute("smspoint")),
                new KeyValuePair<string, object>("ls_printflag", "n"),
                new KeyValuePair<string, object>("ls_date", Attr(user, "date")),
                new KeyValuePair<string, object>("ll_user", users.Count),
                new KeyValuePair<string, object>("ll_tuser", users.Count(u => Attr(u, "created").StartsWith(Today))),
                new KeyValuePair<string, object>("ls_update", "n"),
                new KeyValuePair<string, object>("ls_mobile", Attr(user, "mobile")) };
        }

        static object SmsPoints(Dictionary<string, string> p, string op)
        {
            var user = User(Param(p, "as_nicks"));
            if (user == null) return Msg(-1, "用户不存在！");
            if (!int.TryParse(Param(p, "al_sms"), out int n)) throw new Fault("al_sms is not a number");
            long balance = (long)user.Attribute("smspoint");
            if (n > 0 && balance < n) return Msg(-1, "短信积分不足，请先充值！", user);
            user.SetAttributeValue("smspoint", balance - n);
            Record("calls", new XElement("smspoint", new XAttribute("op", op), new XAttribute("nick", Attr(user, "nick")), new XAttribute("amount", n), new XAttribute("balance", balance - n)));
            return Msg(0, n >= 0 ? "扣除短信积分" + n : "退还短信积分" + (-n), user);
        }

        public static readonly Dictionary<string, Op> Login = new Dictionary<string, Op>
        {
            ["cf_login_create_fenxiao"] = (p, r) =>
            {
                string nick = Param(p, "as_nicks").Trim(), key = Param(p, "as_key"), email = Param(p, "as_email");
                if (nick == "") return Msg(-1, "用户名不能为空！");
                if (key == "") return Msg(-1, "密码不能为空！");
                if (!email.Contains("@")) return Msg(-1, "邮箱地址不正确！");
                if (User(nick) != null) return Msg(-2, "该用户名已经注册！");
                var user = new XElement("user", new XAttribute("nick", nick), new XAttribute("password", key), new XAttribute("email", email),
                    new XAttribute("point", 0), new XAttribute("smspoint", 0), new XAttribute("date", Today), new XAttribute("created", Now), new XAttribute("ver", Param(p, "as_ver")));
                LoginData.Add(user);
                Dirty = true;
                return Msg(0, "注册成功！", user);
            },
            ["cf_login_fenxiao"] = (p, r) =>
            {
                if (Param(p, "as_nicks").Trim() == "") return Msg(-1, "用户名不能为空！");
                var user = User(Param(p, "as_nicks"));
                if (user == null) return Msg(-1, "该用户名未注册！");
                if (Attr(user, "password") != Param(p, "as_key")) return Msg(-2, "密码不正确！");
                user.SetAttributeValue("lastlogin", Now);
                user.SetAttributeValue("ver", Param(p, "as_ver"));
                Dirty = true;
                return Msg(0, "登录成功！", user);
            },
            ["cf_changepassword_fenxiao"] = (p, r) =>
            {
                var user = User(Param(p, "as_nicks"));
                if (user == null) return Msg(-1, "该用户名未注册！");
                if (Attr(user, "password") != Param(p, "as_old")) return Msg(-2, "原密码不正确！");
                if (Param(p, "as_new") == "") return Msg(-1, "新密码不能为空！");
                user.SetAttributeValue("password", Param(p, "as_new"));
                Dirty = true;
                return Msg(0, "密码修改成功！", user);
            },
            ["cf_set_overlimited"] = (p, r) => { Record("calls", new XElement("overlimited", new XAttribute("appkey", Param(p, "as_key")))); return null; },
            ["cf_linktaobao_list"] = (p, r) => Encoding.UTF8.GetBytes(string.Concat(LoginData.Elements("sharedapp")
                .Select(a => Attr(a, "appkey") + "\t" + Attr(a, "appsecret") + "\t" + Attr(a, "logindate") + "\r\n"))),
            ["cf_gettip"] = (p, r) =>
            {
                Record("calls", new XElement("gettip", new XAttribute("id", Param(p, "al_id"))));
                return LoginData.Elements("tip").FirstOrDefault(t => Attr(t, "id") == Param(p, "al_id"))?.Value ?? "";
            },
            ["cf_sms_fenxiao"] = (p, r) => SmsPoints(p, "cf_sms_fenxiao"),
            ["cf_sms"] = (p, r) => SmsPoints(p, "cf_sms"),
            ["cf_advclick"] = (p, r) =>
            {
                var user = User(Param(p, "as_click_nick"));
                if (user == null) return Msg(-1, "用户不存在！");
                Record("calls", new XElement("advclick", new XAttribute("id", Param(p, "al_adv_id")), new XAttribute("nick", Attr(user, "nick")), new XAttribute("ip", Param(p, "as_ipaddress"))));
                return Msg(0, "", user);
            },
        };

        // ---- SMS SOAP Service1: SendMessages(uid, pwd, tos, msg, otime) -> "000/Send:..." or "-0N" ----

        public static readonly Dictionary<string, Op> Service1 = new Dictionary<string, Op>
        {
            ["SendMessages"] = (p, r) =>
            {
                var acc = Data.Element("sms").Elements("account").FirstOrDefault(a => Attr(a, "uid") == Param(p, "uid"));
                if (acc == null) return "-02";
                if (Attr(acc, "pwd") != Param(p, "pwd")) return "-03";
                string msg = Param(p, "msg");
                var tos = Param(p, "tos").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim()).ToList();
                if (tos.Count == 0 || msg == "") return "-08";
                if (tos.Count > 100) return "-10";
                if (tos.Any(t => !IsMobile(t))) return "-05";
                if (msg.Length > 500) return "-11";
                int cost = tos.Count * ((msg.Length + 69) / 70);
                long balance = (long)acc.Attribute("balance");
                if (balance < cost) return "-01";
                acc.SetAttributeValue("balance", balance - cost);
                var rec = Record("messages", new XElement("message", new XAttribute("gateway", "Service1"), new XAttribute("account", Param(p, "uid")),
                    new XAttribute("tos", string.Join(",", tos)), new XAttribute("msg", msg), new XAttribute("otime", Param(p, "otime"))));
                string sid = Data.Element("messages").Elements().Count().ToString();
                rec.SetAttributeValue("sid", sid);
                return "000/Send:" + tos.Count + "/Consumption:" + cost + "/Tmoney:" + (balance - cost) + "/sid:" + sid;
            },
        };

        static bool IsMobile(string t) => t.Length == 11 && t[0] == '1' && t.All(char.IsDigit);

        // ---- sms.php: cpid, password, channelid, tele (numbers separated by ','), msg; answers "error:..." or "ok:..." ----

        public static Reply SmsPhp(Req req)
        {
            Reply Ans(string s) => Reply.Text(s, "text/plain; charset=utf-8");
            var acc = Data.Element("sms").Elements("phpaccount").FirstOrDefault(a => Attr(a, "cpid") == req["cpid"]);
            if (acc == null || Attr(acc, "password") != req["password"] || Attr(acc, "channelid") != req["channelid"]) return Ans("error:account");
            var tos = (req["tele"] ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim()).ToList();
            if (tos.Count == 0 || tos.Any(t => !IsMobile(t))) return Ans("error:tele");
            if (string.IsNullOrEmpty(req["msg"])) return Ans("error:msg");
            Record("messages", new XElement("message", new XAttribute("gateway", "sms.php"), new XAttribute("account", req["cpid"]),
                new XAttribute("tos", string.Join(",", tos)), new XAttribute("msg", req["msg"])));
            return Ans("ok:" + tos.Count);
        }

        // ---- IP services ----

        static string Location(string ip)
        {
            if (!IPAddress.TryParse(ip ?? "", out var addr) || addr.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork) return null;
            uint Num(string s) => IPAddress.TryParse(s, out var a) ? BitConverter.ToUInt32(a.GetAddressBytes().Reverse().ToArray(), 0) : 0;
            uint n = Num(ip);
            return Attr(Data.Element("ip").Elements("range").FirstOrDefault(r => Num(Attr(r, "from")) <= n && n <= Num(Attr(r, "to"))), "location");
        }

        // www.ip138.com/ip2city.asp: the caller's address between [ and ], page in GB2312 as the real site.
        public static Reply IpPage(Req req)
        {
            string ip = req.Http.RemoteEndPoint.Address.ToString();
            string html = "<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=gb2312\"><title>您的IP地址</title></head><body style=\"margin:0px\"><center>您的IP是：[" + ip + "] 来自：" + Location(ip) + "</center></body></html>";
            return Reply.Text(html, "text/html; charset=gb2312", GbkEncoding);
        }

        public static readonly Dictionary<string, Op> IpService = new Dictionary<string, Op>
        {
            ["getCountryCityByIp"] = (p, r) =>
            {
                string ip = Param(p, "theIpAddress").Trim();
                string loc = Location(ip);
                if (loc == null) return new[] { "请输入正确的IP地址" };
                return new[] { ip, loc == "" ? "未知地址" : loc };
            },
        };
    }
}

// Stand-in for the shop platform: the REST API gw.api.taobao.com/router/rest (app key, session,
// timestamp, version and MD5 sign checks, daily call limit, the methods the program calls) and the
// authorisation pages (container code page, authorize/authcode exchange, session refresh, app page).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using static Servers.Program;

namespace Servers
{
    static class Shop
    {
        static XElement ShopData => Data.Element("shop");
        static readonly HashSet<string> Hidden = new HashSet<string> { "seller", "cover", "callback", "owner" };
        static readonly HashSet<string> NoSession = new HashSet<string> {
            "taobao.areas.get", "taobao.logistics.companies.get", "taobao.logistics.partners.get", "taobao.taobaoke.items.get" };
        static readonly string[] Methods = {
            "taobao.fenxiao.orders.get", "taobao.logistics.address.search", "taobao.logistics.companies.get",
            "taobao.logistics.offline.send", "taobao.areas.get", "taobao.logistics.partners.get",
            "taobao.logistics.trace.search", "taobao.logistics.orders.get", "taobao.fenxiao.productcats.get",
            "taobao.fenxiao.products.get", "taobao.traderate.add", "taobao.trade.get", "taobao.user.seller.get",
            "taobao.taobaoke.items.get" };

        class ApiError : Exception
        {
            public int Code; public string Msg, Sub, SubMsg;
            public ApiError(int code, string msg, string sub = null, string subMsg = null) { Code = code; Msg = msg; Sub = sub; SubMsg = subMsg; }
        }
        static ApiError Service(string sub, string msg) => new ApiError(15, "Remote service error", sub, msg);

        public static Reply Rest(Req req)
        {
            try { return Reply.Xml(Call(req)); }
            catch (ApiError e)
            {
                var x = new XElement("error_response", new XElement("code", e.Code), new XElement("msg", e.Msg));
                if (e.Sub != null) x.Add(new XElement("sub_code", e.Sub), new XElement("sub_msg", e.SubMsg));
                return Reply.Xml(x);
            }
        }

        static XElement Call(Req req)
        {
            string method = req["method"];
            if (string.IsNullOrEmpty(method)) throw new ApiError(21, "Missing method");
            if (string.IsNullOrEmpty(req["app_key"])) throw new ApiError(28, "Missing app key");
            var app = ShopData.Elements("app").FirstOrDefault(a => Attr(a, "key") == req["app_key"]);
            if (app == null) throw new ApiError(29, "Invalid app Key");
            if (Attr(app, "day") != Today) { app.SetAttributeValue("day", Today); app.SetAttributeValue("calls", 0); }
            long calls = (long)app.Attribute("calls") + 1;
            app.SetAttributeValue("calls", calls);
            Dirty = true;
            long limit = (long?)app.Attribute("limit") ?? long.MaxValue;
            if (calls > limit)
                throw new ApiError(7, "App Call Limited", "accesscontrol.limited-by-app-access-count", "daily limit of " + limit + " calls reached");
            if (string.IsNullOrEmpty(req["timestamp"])) throw new ApiError(30, "Missing timestamp");
            if (!DateTime.TryParseExact(req["timestamp"], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var ts)
                || Math.Abs((ts - DateTime.Now).TotalMinutes) > ((double?)ShopData.Attribute("timestamp_minutes") ?? 10))
                throw new ApiError(31, "Invalid timestamp");
            if (string.IsNullOrEmpty(req["v"])) throw new ApiError(32, "Missing version");
            if (req["v"] != "2.0") throw new ApiError(33, "Invalid version");
            // Only md5 signing is accepted here, so an hmac sign_method gets error 41 in this
            // stub; the shop platform's REST API also accepts hmac signing.
            if ((req["sign_method"] ?? "md5") != "md5") throw new ApiError(41, "Invalid arguments:sign_method");
            // Only XML replies are produced, so a request with format json gets error 23 in this
            // stub; the real API can answer in json.
            if ((req["format"] ?? "xml") != "xml") throw new ApiError(23, "Invalid format");
            if (string.IsNullOrEmpty(req["sign"])) throw new ApiError(24, "Missing signature");
            string secret = Attr(app, "secret");
            string plain = string.Concat(req.Params.Where(p => p.Key != "sign").OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + p.Value));
            if (!string.Equals(Md5Hex(secret + plain + secret), req["sign"], StringComparison.OrdinalIgnoreCase))
                throw new ApiError(25, "Invalid signature");
            if (!Methods.Contains(method)) throw new ApiError(22, "Invalid method");
            string nick = null;
            if (!NoSession.Contains(method) || !string.IsNullOrEmpty(req["session"]))
            {
                if (string.IsNullOrEmpty(req["session"])) throw new ApiError(26, "Missing session");
                var ses = ShopData.Elements("session").FirstOrDefault(x => Attr(x, "key") == req["session"] && Attr(x, "appkey") == Attr(app, "key"));
                if (ses == null || string.CompareOrdinal(Attr(ses, "expires"), Now) < 0) throw new ApiError(27, "Invalid session");
                nick = Attr(ses, "nick");
            }
            var root = new XElement(method.Substring(7).Replace('.', '_') + "_response");
            switch (method)
            {
                case "taobao.fenxiao.orders.get": OrdersGet(req, nick, root); break;
                case "taobao.logistics.address.search":
                    var addrs = Mine("address", nick).Where(a => req["rdef"] == null || Attr(a, req["rdef"]) == "true").ToList();
                    root.Add(new XElement("addresses", addrs.Select(a => Rec("address_result", a, Fields(req)))), Total(addrs.Count));
                    break;
                case "taobao.logistics.companies.get": List(root, req, "logistics_companies", "logistics_company", ShopData.Elements("company").ToList()); break;
                case "taobao.areas.get": List(root, req, "areas", "area", ShopData.Elements("area").ToList()); break;
                case "taobao.logistics.partners.get": PartnersGet(req, root); break;
                case "taobao.logistics.offline.send": OfflineSend(req, nick, root); break;
                case "taobao.logistics.trace.search": TraceSearch(req, nick, root); break;
                case "taobao.logistics.orders.get":
                    if (string.IsNullOrEmpty(req["tid"])) throw Service("isv.invalid-parameter:trade_id:P07", "tid is required");
                    var shipped = Mine("order", nick).Where(o => Attr(o, "all_id") == req["tid"] && Attr(o, "out_sid") != "").ToList();
                    List(root, req, "shippings", "shipping", shipped);
                    break;
                case "taobao.fenxiao.productcats.get": List(root, req, "productcats", "product_cat", Mine("productcat", nick).ToList()); break;
                case "taobao.fenxiao.products.get":
                    var products = Mine("product", nick).Where(p => req["productcat_id"] == null || Attr(p, "productcat_id") == req["productcat_id"]).ToList();
                    root.Add(new XElement("products", Page(req, products).Select(p => Rec("fenxiao_product", p, Fields(req)))), Total(products.Count));
                    break;
                case "taobao.traderate.add": RateAdd(req, nick, root); break;
                case "taobao.trade.get": TradeGet(req, nick, root); break;
                case "taobao.user.seller.get":
                    var seller = ShopData.Elements("seller").FirstOrDefault(x => Attr(x, "nick") == nick);
                    if (seller == null) throw Service("isv.user-not-exist:invalid-nick", "no seller " + nick);
                    root.Add(Rec("user", seller, Fields(req)));
                    break;
                case "taobao.taobaoke.items.get":
                    var items = ShopData.Elements("taobaoke_item").Where(i => string.IsNullOrEmpty(req["keyword"]) || Attr(i, "title").Contains(req["keyword"]) || Attr(i, "keyword") == req["keyword"]).ToList();
                    root.Add(new XElement("taobaoke_items", Page(req, items).Select(i => Rec("taobaoke_item", i, Fields(req)))), Total(items.Count));
                    break;
            }
            return root;
        }

        static IEnumerable<XElement> Mine(string kind, string nick) => ShopData.Elements(kind).Where(e => Attr(e, "seller") == nick);
        static XElement Total(int n) => new XElement("total_results", n);
        static string[] Fields(Req req) => string.IsNullOrEmpty(req["fields"]) ? null : req["fields"].Split(',').Select(f => f.Trim()).ToArray();

        static void List(XElement root, Req req, string listTag, string itemTag, List<XElement> rows)
        {
            root.Add(new XElement(listTag, rows.Select(r => Rec(itemTag, r, Fields(req)))), Total(rows.Count));
        }

        // A record element from a data element: one child per attribute (only the requested fields, when given).
        static XElement Rec(string tag, XElement src, IEnumerable<string> fields)
        {
            var names = fields ?? src.Attributes().Select(a => a.Name.LocalName).Where(n => !Hidden.Contains(n));
            return new XElement(tag, names.Where(n => !n.Contains('.') && src.Attribute(n) != null).Select(n => new XElement(n, Attr(src, n))));
        }

        static List<XElement> Page(Req req, List<XElement> rows)
        {
            int no = Math.Max(1, int.TryParse(req["page_no"], out var a) ? a : 1);
            int size = Math.Min(100, Math.Max(1, int.TryParse(req["page_size"], out var b) ? b : 40));
            return rows.Skip((no - 1) * size).Take(size).ToList();
        }

        static DateTime? Date(Req req, string name)
        {
            if (string.IsNullOrEmpty(req[name])) return null;
            if (DateTime.TryParseExact(req[name], new[] { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)) return d;
            throw new ApiError(41, "Invalid arguments:" + name);
        }

        static void OrdersGet(Req req, string nick, XElement root)
        {
            var rows = Mine("order", nick);
            string id = req["purchase_order_id"];
            if (!string.IsNullOrEmpty(id)) rows = rows.Where(o => Attr(o, "all_fenxiao_id") == id || Attr(o, "all_id") == id);
            else
            {
                DateTime? start = Date(req, "start_created"), end = Date(req, "end_created");
                if (start != null && end != null && (end.Value - start.Value).TotalDays > 7)
                    throw Service("isv.invalid-parameter:purchaseorder_intervaldate", "start_created and end_created more than 7 days apart");
                string s = start?.ToString("yyyy-MM-dd HH:mm:ss"), e = end?.ToString("yyyy-MM-dd HH:mm:ss");
                rows = rows.Where(o => (s == null || string.CompareOrdinal(Attr(o, "all_created"), s) >= 0) && (e == null || string.CompareOrdinal(Attr(o, "all_created"), e) <= 0));
            }
            if (!string.IsNullOrEmpty(req["status"])) rows = rows.Where(o => Attr(o, "status") == req["status"]);
            var list = rows.OrderBy(o => Attr(o, "all_created"), StringComparer.Ordinal).ToList();
            root.Add(new XElement("purchase_orders", Page(req, list).Select(o =>
            {
                var x = Rec("purchase_order", o, null);
                x.Add(new XElement("sub_purchase_orders", o.Elements("sub").Select(s => Rec("sub_purchase_order", s, null))));
                return x;
            })), Total(list.Count));
        }

        static XElement Order(string nick, string tid) => ShopData.Elements("order").FirstOrDefault(o => Attr(o, "all_id") == tid && Attr(o, "seller") == nick);

        static void OfflineSend(Req req, string nick, XElement root)
        {
            const string ErrorPrefix = "isv.logistics-offline-service-error:";
            if (string.IsNullOrEmpty(req["tid"])) throw Service(ErrorPrefix + "P01", "tid is empty");
            var order = Order(nick, req["tid"]);
            if (order == null) throw Service(ErrorPrefix + "B01", "order " + req["tid"] + " does not exist");
            if (string.IsNullOrEmpty(req["company_code"])) throw Service(ErrorPrefix + "B56", "no logistics company");
            var company = ShopData.Elements("company").FirstOrDefault(c => Attr(c, "code") == req["company_code"]);
            if (company == null) throw Service("isv.invalid-parameter:company_code", "unknown company_code " + req["company_code"]);
            if (string.IsNullOrEmpty(req["out_sid"])) throw Service(ErrorPrefix + "B59", "out_sid is empty");
            if (Attr(company, "reg_mail_no") != "" && !System.Text.RegularExpressions.Regex.IsMatch(req["out_sid"], Attr(company, "reg_mail_no")))
                throw Service(ErrorPrefix + "B60", "out_sid does not match the rule of " + Attr(company, "name"));
            if (Attr(order, "status") != "WAIT_SELLER_SEND_GOODS") throw Service(ErrorPrefix + "B04", "order status " + Attr(order, "status"));
            order.SetAttributeValue("status", "WAIT_BUYER_CONFIRM_GOODS");
            order.SetAttributeValue("company_code", Attr(company, "code"));
            order.SetAttributeValue("company_name", Attr(company, "name"));
            order.SetAttributeValue("out_sid", req["out_sid"]);
            order.SetAttributeValue("consign_time", Now);
            order.Add(new XElement("step", new XAttribute("status_time", Now), new XAttribute("status_desc", "卖家已发货")));
            Dirty = true;
            root.Add(new XElement("shipping", new XElement("is_success", "true")));
        }

        static void TraceSearch(Req req, string nick, XElement root)
        {
            if (string.IsNullOrEmpty(req["tid"]) || string.IsNullOrEmpty(req["seller_nick"])) throw Service("isv.invalid-parameter:tid|seller_nick", "tid and seller_nick are required");
            if (!ShopData.Elements("seller").Any(x => Attr(x, "nick") == req["seller_nick"])) throw Service("isv.seller-not-exist:seller_nick", "no seller " + req["seller_nick"]);
            var order = ShopData.Elements("order").FirstOrDefault(o => Attr(o, "all_id") == req["tid"]);
            if (order == null) throw Service("isv.order-not-exist:trade_id", "order " + req["tid"] + " does not exist");
            if (Attr(order, "seller") != req["seller_nick"] || Attr(order, "seller") != nick) throw Service("isv.parameters-mismatch:seller-and-order", "order is not the seller's");
            if (Attr(order, "status") == "WAIT_SELLER_SEND_GOODS" || Attr(order, "status") == "WAIT_BUYER_PAY") throw Service("isv.invalid-permission:order_not_consigned", "order not shipped");
            if (Attr(order, "out_sid") == "") throw Service("isv.invalid-permission:order_no_mailno", "order has no mail number");
            if (!order.Elements("step").Any()) throw Service("isv.order-no-trace", "no trace");
            root.Add(new XElement("out_sid", Attr(order, "out_sid")), new XElement("company_name", Attr(order, "company_name")),
                new XElement("tid", Attr(order, "all_id")), new XElement("status", Attr(order, "status") == "TRADE_FINISHED" ? "签收" : "在途中"),
                new XElement("trace_list", order.Elements("step").Select(s => Rec("transit_step_info", s, null))));
        }

        static void TradeGet(Req req, string nick, XElement root)
        {
            var order = Order(nick, req["tid"] ?? "");
            if (order == null) throw Service("isv.trade-not-exist", "trade " + req["tid"] + " does not exist");
            var fields = Fields(req) ?? new string[0];
            var trade = Rec("trade", order, fields);
            var subFields = fields.Where(f => f.StartsWith("orders.")).Select(f => f.Substring(7)).ToArray();
            if (subFields.Length > 0) trade.Add(new XElement("orders", order.Elements("sub").Select(s => Rec("order", s, subFields))));
            root.Add(trade);
        }

        static void RateAdd(Req req, string nick, XElement root)
        {
            if (!new[] { "good", "neutral", "bad" }.Contains(req["result"]) || req["role"] != "seller") throw Service("isv.traderate-service-error:0", "invalid result or role");
            var order = Order(nick, req["tid"] ?? "");
            if (order == null) throw Service("isv.traderate-service-error:-931", "trade does not exist");
            if (order.Element("rate") != null) throw Service("isv.traderate-service-error:-1020", "already rated");
            order.Add(new XElement("rate", new XAttribute("result", req["result"]), new XAttribute("content", req["content"] ?? ""), new XAttribute("created", Now)));
            Dirty = true;
            root.Add(new XElement("trade_rate", new XElement("tid", Attr(order, "all_id")), new XElement("created", Now)));
        }

        // Partners whose cover list holds the target area or one of its parents (empty list: everywhere).
        static void PartnersGet(Req req, XElement root)
        {
            var chain = new HashSet<string>();
            for (string id = req["target_id"]; !string.IsNullOrEmpty(id) && chain.Add(id);)
                id = Attr(ShopData.Elements("area").FirstOrDefault(a => Attr(a, "id") == id), "parent_id");
            var rows = ShopData.Elements("partner").Where(p => (req["service_type"] == null || Attr(p, "service_type") == req["service_type"])
                && (Attr(p, "cover") == "" || Attr(p, "cover").Split(',').Any(chain.Contains))).ToList();
            var fields = Fields(req);
            var sub = fields?.Where(f => f.StartsWith("partner.")).Select(f => f.Substring(8)).ToArray();
            root.Add(new XElement("logistics_partners", rows.Select(p =>
            {
                var x = Rec("logistics_partner", p, fields);
                x.Add(Rec("partner", p, sub ?? new[] { "company_name", "company_code", "wangwang_id" }));
                return x;
            })), Total(rows.Count));
        }

        // ---- authorisation pages ----

        static XElement App(string key) => ShopData.Elements("app").FirstOrDefault(a => Attr(a, "key") == key);
        static string BrowserNick(Req req) => req["nick"] ?? Attr(ShopData.Element("seller"), "nick");

        static XElement Issue(XElement app, string nick)
        {
            var ses = new XElement("session", new XAttribute("key", NewToken("61")), new XAttribute("refresh", NewToken("62")),
                new XAttribute("appkey", Attr(app, "key")), new XAttribute("nick", nick),
                new XAttribute("expires", DateTime.Now.AddHours((double?)ShopData.Attribute("session_hours") ?? 24).ToString("yyyy-MM-dd HH:mm:ss")),
                new XAttribute("refresh_expires", DateTime.Now.AddDays(30).ToString("yyyy-MM-dd HH:mm:ss")),
                new XAttribute("created", Now));
            ShopData.Add(ses);
            Dirty = true;
            return ses;
        }

        // container.api.taobao.com/container?appkey=K: signs the browser's seller in for app K and shows
        // the code to paste: session&refresh_token.
        public static Reply CodePage(Req req)
        {
            var app = App(req["appkey"]);
            if (app == null) return Reply.Html("授权", "<p id=\"error\">error: invalid appkey " + Reply.Esc(req["appkey"]) + "</p>");
            // The session is issued at once, with no login or consent step as on the real
            // authorisation page. Its seller is the nick query parameter, or else the first seller
            // in the data.
            var ses = Issue(app, BrowserNick(req));
            string code = Attr(ses, "key") + "&" + Attr(ses, "refresh");
            return Reply.Html("授权", "<p>" + Reply.Esc(Attr(ses, "nick")) + " 已授权应用 " + Reply.Esc(Attr(app, "key")) + "，请复制授权码：</p>" +
                "<input id=\"code\" size=\"80\" value=\"" + Reply.Esc(code) + "\"><p>top_session=" + Attr(ses, "key") + "</p>");
        }

        // my.open.taobao.com/auth/authorize.htm?appkey=K: shows a one-time authcode for K.
        public static Reply AuthorizePage(Req req)
        {
            var app = App(req["appkey"]);
            if (app == null) return Reply.Html("授权", "<p id=\"error\">error: invalid appkey " + Reply.Esc(req["appkey"]) + "</p>");
            // As on the code page, the authcode is issued with no login or consent step. Its
            // seller is the nick parameter or the first seller in the data.
            var code = new XElement("authcode", new XAttribute("code", NewToken("TOP-")), new XAttribute("appkey", Attr(app, "key")), new XAttribute("nick", BrowserNick(req)), new XAttribute("used", "n"));
            ShopData.Add(code);
            Dirty = true;
            return Reply.Html("授权", "<p>授权码：</p><input id=\"code\" size=\"60\" value=\"" + Attr(code, "code") + "\">");
        }

        // container.open.taobao.com/container?authcode=C: the callback address with top_session and top_sign.
        public static Reply AuthcodeExchange(Req req)
        {
            var code = ShopData.Elements("authcode").FirstOrDefault(c => Attr(c, "code") == req["authcode"] && Attr(c, "used") == "n");
            if (code == null) return Reply.Text("error: invalid authcode", "text/plain; charset=utf-8");
            code.SetAttributeValue("used", "y");
            var app = App(Attr(code, "appkey"));
            var ses = Issue(app, Attr(code, "nick"));
            string parms = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("visitor_nick=" + Attr(ses, "nick") + "&expires_in=86400&refresh_token=" + Attr(ses, "refresh")));
            string sign = Hex64(Md5Hex(Attr(app, "key") + parms + Attr(ses, "key") + Attr(app, "secret")));
            string callback = Attr(app, "callback") != "" ? Attr(app, "callback") : "http://callback.example/sessionnew.htm";
            // The callback address is returned as a plain-text body. The real container redirects
            // the browser to it instead.
            return Reply.Text(callback + "?top_appkey=" + Attr(app, "key") + "&top_parameters=" + parms + "&top_session=" + Attr(ses, "key") + "&top_sign=" + sign, "text/plain; charset=utf-8");
        }

        static string Hex64(string hex) => Convert.ToBase64String(Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray());

        // container.open.taobao.com/container/refresh: sign = Upper(MD5(appkeyKrefresh_tokenRsessionkeyS + secret)).
        public static Reply Refresh(Req req)
        {
            string Err(string e) => "{\"error\":\"" + e + "\",\"error_description\":\"" + e + "\"}";
            var app = App(req["appkey"]);
            if (app == null) return Reply.Text(Err("invalid_client"), "text/plain; charset=utf-8");
            string plain = string.Concat(req.Params.Where(p => p.Key != "sign").OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + p.Value));
            if (!string.Equals(Md5Hex(plain + Attr(app, "secret")), req["sign"], StringComparison.OrdinalIgnoreCase))
                return Reply.Text(Err("invalid_sign"), "text/plain; charset=utf-8");
            var ses = ShopData.Elements("session").FirstOrDefault(s => Attr(s, "appkey") == Attr(app, "key") && Attr(s, "refresh") == req["refresh_token"] && Attr(s, "key") == req["sessionkey"]);
            if (ses == null || string.CompareOrdinal(Attr(ses, "refresh_expires"), Now) < 0)
                return Reply.Text(Err("invalid_refresh_token"), "text/plain; charset=utf-8");
            ses.SetAttributeValue("key", NewToken("61"));
            ses.SetAttributeValue("refresh", NewToken("62"));
            ses.SetAttributeValue("expires", DateTime.Now.AddHours((double?)ShopData.Attribute("session_hours") ?? 24).ToString("yyyy-MM-dd HH:mm:ss"));
            Dirty = true;
            return Reply.Text("{\"w1_expires_in\":1800,\"w2_expires_in\":0,\"top_session\":\"" + Attr(ses, "key") + "\",\"re_expires_in\":2592000,\"refresh_token\":\""
                + Attr(ses, "refresh") + "\",\"expires_in\":86400,\"taobao_user_nick\":\"" + Attr(ses, "nick") + "\"}", "text/plain; charset=utf-8");
        }

        // my.open.taobao.com/common/create_app.htm: the browser seller's apps; POST name=.. creates one.
        public static Reply CreateAppPage(Req req)
        {
            string nick = BrowserNick(req);
            if (req.Method == "POST")
            {
                ShopData.Add(new XElement("app", new XAttribute("key", new Random().Next(10000000, 99999999).ToString()), new XAttribute("secret", NewToken("")),
                    new XAttribute("limit", (string)ShopData.Attribute("default_limit") ?? "5000"), new XAttribute("owner", nick), new XAttribute("name", req["name"] ?? "")));
                Dirty = true;
            }
            var rows = ShopData.Elements("app").Where(a => Attr(a, "owner") == nick)
                .Select(a => "<tr><td>" + Reply.Esc(Attr(a, "name")) + "</td><td class=\"appkey\">" + Attr(a, "key") + "</td><td class=\"appsecret\">" + Attr(a, "secret") + "</td></tr>");
            return Reply.Html("创建应用", "<p>" + Reply.Esc(nick) + " 的应用</p><table><tr><th>名称</th><th>App Key</th><th>App Secret</th></tr>" + string.Concat(rows) +
                "</table><form method=\"post\"><input name=\"name\"><input type=\"submit\" value=\"创建应用\"></form>");
        }
    }
}

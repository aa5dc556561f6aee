// Stand-in for the PowerBuilder .NET runtime: the PBNI types the web-service proxies use and the
// SOAP client extension (pbwsclient115.pbx: soapconnection, soapexception). PBProxyObject.Invoke
// reads the descriptor the proxy passes, posts a SOAP 1.1 document/literal request to the bound
// address (through StandIn.RewriteUrl) and reads the reply into the declared return type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;

namespace Sybase.PowerBuilder.PBNI
{
	/// <summary>A proxy class the runtime hands its PBProxyObject to.</summary>
	public partial interface IPBProxy
	{
		PBProxyObject ProxyObject { set; }
	}

	public partial class PBProxyObject : IDisposable
	{
		public string Url;
		public int TimeoutSeconds = 100;

		public PBProxyObject(string url) { Url = url; }

		public void Dispose() { }

		/// <summary>Calls the operation the descriptor names:
		/// "op([in] s:type name, ...) [return TYPE resultName]@ns@soapAction*op*ns".</summary>
		public void Invoke(string descriptor, IPBValue[] args, Type[] types, bool[] isRef, ref IPBValue result, Type resultType)
		{
			Operation op = Operation.Parse(descriptor);
			string envelope = BuildRequest(op, args);
			XmlDocument reply = Post(op.Action, envelope);
			XmlNamespaceManager ns = new XmlNamespaceManager(reply.NameTable);
			ns.AddNamespace("soap", SoapNs);
			XmlElement fault = (XmlElement)reply.SelectSingleNode("/soap:Envelope/soap:Body/soap:Fault", ns);
			if (fault != null)
				SoapFault.Raise(resultType, Child(fault, "faultcode")?.InnerText, Child(fault, "faultstring")?.InnerText, Child(fault, "detail")?.InnerXml);
			if (op.ResultName == null) return;
			XmlElement body = (XmlElement)reply.SelectSingleNode("/soap:Envelope/soap:Body", ns);
			XmlElement response = body == null ? null : body.ChildNodes.OfType<XmlElement>().FirstOrDefault();
			XmlElement value = response == null ? null : Child(response, op.ResultName);
			result = (IPBValue)ReadValue(value, op.ResultType, resultType);
		}

		const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

		static string BuildRequest(Operation op, IPBValue[] args)
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				w.WriteStartElement("soap", "Envelope", SoapNs);
				w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
				w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
				w.WriteStartElement("Body", SoapNs);
				w.WriteStartElement(op.Name, op.Namespace);
				for (int i = 0; i < op.Params.Count; i++)
					WriteValue(w, op.Params[i].Name, op.Namespace, args != null && i < args.Length ? args[i] : null, op.Params[i].Type);
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
			}
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + sb;
		}

		static void WriteValue(XmlWriter w, string name, string ns, object value, string xsdType)
		{
			if (Svc.IsNull(value)) return;
			w.WriteStartElement(name, ns);
			object plain = Svc.Plain(value);
			if (value is PBStructure)
			{
				foreach (FieldInfo f in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
					WriteValue(w, f.Name, ns, f.GetValue(value), null);
			}
			else if (value is PBArray arr)
			{
				foreach (object item in arr) WriteValue(w, "string", ns, item, null);
			}
			else if (plain is byte[] bytes) w.WriteString(Convert.ToBase64String(bytes));
			else if (plain is bool b) w.WriteString(b ? "true" : "false");
			else if (plain is DateTime d) w.WriteString(d.ToString(xsdType == "s:date" ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
			else w.WriteString(Svc.Str(plain));
			w.WriteEndElement();
		}

		XmlDocument Post(string action, string envelope)
		{
			byte[] body = Encoding.UTF8.GetBytes(envelope);
			string text;
			try
			{
				HttpWebRequest req = (HttpWebRequest)WebRequest.Create(StandIn.RewriteUrl(Url));
				req.Method = "POST";
				req.ContentType = "text/xml; charset=utf-8";
				req.Headers["SOAPAction"] = "\"" + action + "\"";
				req.Timeout = TimeoutSeconds * 1000;
				req.ContentLength = body.Length;
				using (Stream s = req.GetRequestStream()) s.Write(body, 0, body.Length);
				text = ReadText(req.GetResponse());
			}
			catch (WebException e) when (e.Response != null)
			{
				// A fault comes with HTTP 500; any other error page is a transport failure.
				text = ReadText(e.Response);
				if (text.IndexOf("Fault", StringComparison.Ordinal) < 0)
					SoapFault.Raise(null, "Client", "HTTP error: " + e.Message, null);
			}
			catch (Exception e) when (e is WebException || e is UriFormatException || e is NotSupportedException || e is IOException)
			{
				SoapFault.Raise(null, "Client", "Unable to connect to " + Url + ": " + e.Message, null);
				return null;
			}
			XmlDocument doc = new XmlDocument();
			try { doc.LoadXml(text); }
			catch (XmlException e) { SoapFault.Raise(null, "Client", "Bad reply: " + e.Message, null); }
			return doc;
		}

		static string ReadText(WebResponse resp)
		{
			using (resp)
			using (StreamReader r = new StreamReader(resp.GetResponseStream(), Encoding.UTF8)) return r.ReadToEnd();
		}

		static XmlElement Child(XmlElement parent, string localName) =>
			parent.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => string.Equals(e.LocalName, localName, StringComparison.OrdinalIgnoreCase));

		static bool IsNil(XmlElement e) => e == null || e.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true";

		/// <summary>The reply element read into the declared type: a structure (one child per public
		/// field), a string array (PBAny holding it), a blob (base64Binary) or a simple value.</summary>
		static object ReadValue(XmlElement e, string xsdType, Type target)
		{
			if (typeof(PBStructure).IsAssignableFrom(target))
			{
				if (IsNil(e)) return null;
				object s = Activator.CreateInstance(target);
				foreach (FieldInfo f in target.GetFields(BindingFlags.Public | BindingFlags.Instance))
				{
					XmlElement c = Child(e, f.Name);
					if (c != null) f.SetValue(s, ReadValue(c, null, f.FieldType));
				}
				return s;
			}
			bool isArray = xsdType != null && xsdType.Contains("[");
			if (isArray || typeof(PBArray).IsAssignableFrom(target))
			{
				PBString[] items = IsNil(e) ? new PBString[0] : e.ChildNodes.OfType<XmlElement>().Select(c => IsNil(c) ? PBString.NullValue : new PBString(c.InnerText)).ToArray();
				PBUnboundedStringArray arr = new PBUnboundedStringArray(items);
				return target.IsAssignableFrom(typeof(PBUnboundedStringArray)) ? (object)arr : new PBAny(arr);
			}
			if (IsNil(e)) return Svc.ToPB(null, target);
			string text = e.InnerText;
			object plain = text;
			if (xsdType == "s:base64Binary" || target == typeof(PBBlob)) plain = Convert.FromBase64String(text.Trim());
			else if (xsdType == "s:boolean" || target == typeof(PBBoolean)) plain = text.Trim() == "true" || text.Trim() == "1";
			else if (xsdType == "s:dateTime" || target == typeof(PBDateTime)) plain = XmlConvert.ToDateTime(text.Trim(), XmlDateTimeSerializationMode.Unspecified);
			return Svc.ToPB(plain, target);
		}

		sealed class Param { public string Name, Type; }

		sealed class Operation
		{
			public string Name, Namespace, Action, ResultType, ResultName;
			public List<Param> Params = new List<Param>();

			public static Operation Parse(string d)
			{
				string[] parts = d.Split('@');
				Operation op = new Operation();
				string sig = parts[0];
				op.Namespace = parts.Length > 1 ? parts[1] : "";
				string[] tail = parts.Length > 2 ? parts[2].Split('*') : new string[0];
				op.Action = tail.Length > 0 ? tail[0] : "";
				int open = sig.IndexOf('('), close = sig.LastIndexOf(')');
				op.Name = tail.Length > 1 && tail[1].Length > 0 ? tail[1] : sig.Substring(0, open).Trim();
				if (tail.Length > 2 && tail[2].Length > 0) op.Namespace = tail[2];
				foreach (string p in sig.Substring(open + 1, close - open - 1).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
				{
					string[] w = p.Replace("[in]", "").Replace("[out]", "").Replace("[inout]", "").Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					op.Params.Add(new Param { Type = w[0], Name = w[w.Length - 1] });
				}
				string ret = sig.Substring(close + 1).Trim();
				if (ret.StartsWith("return "))
				{
					string[] w = ret.Substring(7).Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					op.ResultType = w[0];
					op.ResultName = w.Length > 1 ? w[w.Length - 1] : op.Name + "Result";
				}
				return op;
			}
		}
	}

	/// <summary>Turns a SOAP fault (or a transport failure) into the runtime error the callers
	/// catch: the program's soapexception (caught as c__soapexceptionE, a PBRuntimeErrorE) when it
	/// has one, else a plain RuntimeError.</summary>
	internal static class SoapFault
	{
		[ThreadStatic] internal static string[] Pending;

		public static void Raise(Type hint, string code, string text, string detail)
		{
			text = text ?? "SOAP fault";
			Type exType = null, wrapType = null;
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (a == typeof(SoapFault).Assembly) continue;
				exType = exType ?? a.GetType("c__soapexception", false);
				wrapType = wrapType ?? a.GetType("c__soapexceptionE", false);
			}
			PBRuntimeError err = null;
			if (exType != null && wrapType != null)
			{
				Pending = new[] { code ?? "", text, detail ?? "" };
				try { err = (PBRuntimeError)Activator.CreateInstance(exType); }
				catch (TargetInvocationException) { err = null; }
				finally { Pending = null; }
			}
			if (err == null) throw new PBRuntimeErrorE(new PBRuntimeError(text) { Number = new PBLong(1) });
			err.Text = new PBString(text);
			err.Number = new PBLong(1);
			throw (Exception)Activator.CreateInstance(wrapType, err);
		}
	}

	/// <summary>An extension (.pbx) and the native classes it exports; this one knows the SOAP
	/// client's soapconnection and soapexception.</summary>
	public partial class PBExtension
	{
		public string Path;
		/// <summary>
		/// In this stub, loading an extension only records its path and opens no library, and
		/// LoadClass ignores the session and loadMethods. Whatever .pbx is named, CreateObject
		/// below can make only soapconnection and soapexception. The runtime loads the named
		/// extension library instead.
		/// </summary>
		public static PBExtension LoadExtension(object session, string path) => new PBExtension { Path = path };
		public PBNativeClass LoadClass(object session, Type wrapper, string name, bool loadMethods) => new PBNativeClass { Name = name, Wrapper = wrapper };
	}

	public partial class PBNativeClass
	{
		public string Name;
		public Type Wrapper;
		public PBNativeObject CreateObject(object session)
		{
			switch (Name.ToLowerInvariant())
			{
				case "soapconnection": return new SoapConnectionNative();
				case "soapexception": return new SoapExceptionNative(SoapFault.Pending);
				default: throw new PBRuntimeErrorE(new PBRuntimeError("Native class " + Name + " is not available"));
			}
		}
	}

	/// <summary>A native object: its methods are called by index, in the order the extension lists them.</summary>
	public partial class PBNativeObject
	{
		/// <summary>
		/// This base native object ignores the method index and its arguments and only gives the
		/// null value of the result type. The runtime calls the extension's native method instead.
		/// </summary>
		public virtual void Invoke(int index, IPBValue[] args, Type[] types, bool[] isRef, ref IPBValue result, Type resultType)
		{
			result = (IPBValue)Svc.ToPB(null, resultType);
		}
	}

	/// <summary>soapconnection: 1/2 createinstance(ref proxy, proxyname [, url]); the options
	/// (setoptions, settimeout, ...) answer 0.</summary>
	internal sealed class SoapConnectionNative : PBNativeObject
	{
		int timeout = 100;

		public override void Invoke(int index, IPBValue[] args, Type[] types, bool[] isRef, ref IPBValue result, Type resultType)
		{
			long rc = 0;
			switch (index)
			{
				case 1:
				case 2:
					rc = CreateInstance(args, types);
					break;
				case 8:
					timeout = Convert.ToInt32(Svc.Plain(args[0]) ?? 100);
					break;
			}
			result = (IPBValue)Svc.ToPB((int)rc, resultType);
		}

		long CreateInstance(IPBValue[] args, Type[] types)
		{
			string proxyName = Svc.Str(args[1]);
			Type t = types[0] != null && typeof(IPBProxy).IsAssignableFrom(types[0]) ? types[0] : FindProxy(proxyName);
			if (t == null || t.IsAbstract) return -1;
			object proxy = Activator.CreateInstance(t);
			string url = args.Length > 2 ? Svc.Str(args[2]) : null;
			if (string.IsNullOrWhiteSpace(url) || url.IndexOf("://", StringComparison.Ordinal) < 0)
			{
				FieldInfo ep = null;
				for (Type b = t; b != null && ep == null; b = b.BaseType)
					ep = b.GetField("endpoint", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				url = ep == null ? null : Svc.Str(ep.GetValue(proxy));
			}
			if (string.IsNullOrEmpty(url)) return -1;
			((IPBProxy)proxy).ProxyObject = new PBProxyObject(url) { TimeoutSeconds = timeout };
			args[0] = (IPBValue)proxy;
			return 0;
		}

		static Type FindProxy(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = a.GetType("c__" + name, false, true);
				if (t != null && typeof(IPBProxy).IsAssignableFrom(t)) return t;
			}
			return null;
		}
	}

	/// <summary>soapexception: 0 getfaultcode, 1 getfaultstring, 2 getdetailmessage, 3 setdetails.</summary>
	internal sealed class SoapExceptionNative : PBNativeObject
	{
		readonly string[] fault;
		public SoapExceptionNative(string[] pending) { fault = pending ?? new[] { "", "", "" }; }

		public override void Invoke(int index, IPBValue[] args, Type[] types, bool[] isRef, ref IPBValue result, Type resultType)
		{
			if (index == 3) fault[2] = Svc.Str(args[0]) ?? "";
			result = (IPBValue)Svc.ToPB(index <= 3 ? fault[Math.Min(index, 2)] : null, resultType);
		}
	}
}

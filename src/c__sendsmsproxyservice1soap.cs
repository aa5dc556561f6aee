/*
 * Forwards calls to the operations of a SOAP web service through a PowerBuilder non-visual object;
 * the operations take strings and, in three cases, a binary blob. A caller must assign ProxyObject
 * before calling any operation method. Each operation method then packs its arguments into three
 * parallel arrays (values, runtime types, by-reference flags), hands them to the proxy's Invoke
 * together with a text descriptor of the SOAP operation, and casts what Invoke leaves in the
 * result slot back to PBString. The instance fields hold namespace strings, the service address,
 * per-operation descriptor strings, and helper objects that the current PowerBuilder session
 * creates while the object is built. Dispose releases the proxy once, guarded by a flag, and
 * warning 1591 about missing XML documentation is switched off for the file and restored at its
 * end.
 */
#pragma warning disable 1591
/// <summary>
/// PBGroupAttribute gives the PowerBuilder runtime this class's group name, the library file it
/// belongs to and a Custom group type. The class derives from PBNonVisualObject and implements
/// IPBProxy through the ProxyObject setter below.
/// </summary>
[Sybase.PowerBuilder.PBGroupAttribute("sendsmsproxyservice1soap", Sybase.PowerBuilder.PBGroupType.Custom, "d:\\fprint\\sendsmsproxy.pbl", null)]
public class c__sendsmsproxyservice1soap : Sybase.PowerBuilder.PBNonVisualObject, System.IDisposable, Sybase.PowerBuilder.PBNI.IPBProxy {
    
    /// <summary>
    /// Runtime proxy that carries every remote call in this class. It stays null until ProxyObject
    /// is assigned, so an operation method called before that throws NullReferenceException at
    /// _proxy.Invoke. Dispose(true) releases it.
    /// </summary>
    protected Sybase.PowerBuilder.PBNI.PBProxyObject _proxy;
    /// <summary>
    /// Becomes true at the end of the first Dispose call, so a repeated call releases neither the
    /// proxy nor the base object a second time.
    /// </summary>
    bool __disposed = false;
    /// <summary>
    /// Each PBVariableAttribute repeats its field for the PowerBuilder runtime: variable kind,
    /// PowerBuilder name, owning group, initial value, PowerBuilder type, access modifier and
    /// declaration text. When changing an initializer, change the attribute's value and declaration
    /// text with it so the two stay in step. xmlns starts as an empty string.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "xmlns", null, "sendsmsproxyservice1soap", "", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "xmlns = \"\"")]
    protected Sybase.PowerBuilder.PBString xmlns = new Sybase.PowerBuilder.PBString("");
    /// <summary>
    /// tm holds the WSDL MIME text-matching namespace URI, declared with the same attribute pattern
    /// as its neighbours.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "tm", null, "sendsmsproxyservice1soap", "http://microsoft.com/wsdl/mime/textMatching/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "tm = \"http://microsoft.com/wsdl/mime/textMatching/\"")]
    protected Sybase.PowerBuilder.PBString tm = new Sybase.PowerBuilder.PBString("http://microsoft.com/wsdl/mime/textMatching/");
    /// <summary>
    /// soapenc holds the SOAP encoding namespace URI.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "soapenc", null, "sendsmsproxyservice1soap", "http://schemas.xmlsoap.org/soap/encoding/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "soapenc = \"http://schemas.xmlsoap.org/soap/encoding/\"")]
    protected Sybase.PowerBuilder.PBString soapenc = new Sybase.PowerBuilder.PBString("http://schemas.xmlsoap.org/soap/encoding/");
    /// <summary>
    /// wsdl holds the WSDL 1.1 definitions namespace URI.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "wsdl", null, "sendsmsproxyservice1soap", "http://schemas.xmlsoap.org/wsdl/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "wsdl = \"http://schemas.xmlsoap.org/wsdl/\"")]
    protected Sybase.PowerBuilder.PBString wsdl = new Sybase.PowerBuilder.PBString("http://schemas.xmlsoap.org/wsdl/");
    /// <summary>
    /// http holds the namespace URI for WSDL HTTP bindings.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "http", null, "sendsmsproxyservice1soap", "http://schemas.xmlsoap.org/wsdl/http/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "http = \"http://schemas.xmlsoap.org/wsdl/http/\"")]
    protected Sybase.PowerBuilder.PBString http = new Sybase.PowerBuilder.PBString("http://schemas.xmlsoap.org/wsdl/http/");
    /// <summary>
    /// mime holds the namespace URI for WSDL MIME bindings.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "mime", null, "sendsmsproxyservice1soap", "http://schemas.xmlsoap.org/wsdl/mime/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "mime = \"http://schemas.xmlsoap.org/wsdl/mime/\"")]
    protected Sybase.PowerBuilder.PBString mime = new Sybase.PowerBuilder.PBString("http://schemas.xmlsoap.org/wsdl/mime/");
    /// <summary>
    /// soap holds the namespace URI for WSDL SOAP 1.1 bindings.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "soap", null, "sendsmsproxyservice1soap", "http://schemas.xmlsoap.org/wsdl/soap/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "soap = \"http://schemas.xmlsoap.org/wsdl/soap/\"")]
    protected Sybase.PowerBuilder.PBString soap = new Sybase.PowerBuilder.PBString("http://schemas.xmlsoap.org/wsdl/soap/");
    /// <summary>
    /// soap12 holds the namespace URI for WSDL SOAP 1.2 bindings, next to the SOAP 1.1 one above.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "soap12", null, "sendsmsproxyservice1soap", "http://schemas.xmlsoap.org/wsdl/soap12/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "soap12 = \"http://schemas.xmlsoap.org/wsdl/soap12/\"")]
    protected Sybase.PowerBuilder.PBString soap12 = new Sybase.PowerBuilder.PBString("http://schemas.xmlsoap.org/wsdl/soap12/");
    /// <summary>
    /// tns holds the service's target namespace. It has the same value as pb__targetnamespace, and
    /// the same text appears after the @ signs in every Invoke descriptor below, so a change of
    /// service namespace has to reach all of these strings.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "tns", null, "sendsmsproxyservice1soap", "http://tempuri.org/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "tns = \"http://tempuri.org/\"")]
    protected Sybase.PowerBuilder.PBString tns = new Sybase.PowerBuilder.PBString("http://tempuri.org/");
    /// <summary>
    /// s1 holds the target namespace with an AbstractTypes path appended.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "s1", null, "sendsmsproxyservice1soap", "http://tempuri.org/AbstractTypes", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "s1 = \"http://tempuri.org/AbstractTypes\"")]
    protected Sybase.PowerBuilder.PBString s1 = new Sybase.PowerBuilder.PBString("http://tempuri.org/AbstractTypes");
    /// <summary>
    /// s holds the XML Schema namespace URI, matching the s: prefix that types every parameter in
    /// the descriptor strings, as in s:string and s:base64Binary.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "s", null, "sendsmsproxyservice1soap", "http://www.w3.org/2001/XMLSchema", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "s = \"http://www.w3.org/2001/XMLSchema\"")]
    protected Sybase.PowerBuilder.PBString s = new Sybase.PowerBuilder.PBString("http://www.w3.org/2001/XMLSchema");
    /// <summary>
    /// Same value as tns, kept under a separate PowerBuilder name.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "pb__targetnamespace", null, "sendsmsproxyservice1soap", "http://tempuri.org/", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "pb__targetnamespace = \"http://tempuri.org/\"")]
    protected Sybase.PowerBuilder.PBString pb__targetnamespace = new Sybase.PowerBuilder.PBString("http://tempuri.org/");
    /// <summary>
    /// bindingstyle starts as an empty string.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "bindingstyle", null, "sendsmsproxyservice1soap", "", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "bindingstyle = \"\"")]
    protected Sybase.PowerBuilder.PBString bindingstyle = new Sybase.PowerBuilder.PBString("");
    /// <summary>
    /// endpoint holds the HTTP address of the service's ASMX endpoint as a PowerBuilder string.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "endpoint", null, "sendsmsproxyservice1soap", "http://service2.winic.org/Service.asmx", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "endpoint = \"http://service2.winic.org/Service.asmx\"")]
    protected Sybase.PowerBuilder.PBString endpoint = new Sybase.PowerBuilder.PBString("http://service2.winic.org/Service.asmx");
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "__tns__edituserpwd", null, "sendsmsproxyservice1soap", "EditUserPwd(s:string uid,s:string pwd,s:string newpwd)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "__tns__edituserpwd = \"EditUserPwd(s:string uid,s:string pwd,s:string newpwd)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__edituserpwd = new Sybase.PowerBuilder.PBString("EditUserPwd(s:string uid,s:string pwd,s:string newpwd)@tns#YES_QUALIFIED");
    /// <summary>
    /// Field initializers run before the constructor body. Here the current PowerBuilder session,
    /// cast to IPBSession, creates a c__tns__edituserpwd. If GetCurrentSession returns null,
    /// constructing this class fails with NullReferenceException.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "i__tns__edituserpwd", null, "sendsmsproxyservice1soap", null, null, Sybase.PowerBuilder.PBModifier.Protected, "")]
    protected c__tns__edituserpwd i__tns__edituserpwd = ((c__tns__edituserpwd)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__edituserpwd)));
    /// <summary>
    /// Descriptor text for GET_MSP_MO with three strings. The third parameter is spelled IDtype
    /// here and in Invoke, while the C# parameter is idtype.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "__tns__get_msp_mo", null, "sendsmsproxyservice1soap", "GET_MSP_MO(s:string uid,s:string pwd,s:string IDtype)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "__tns__get_msp_mo = \"GET_MSP_MO(s:string uid,s:string pwd,s:string IDtype)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__get_msp_mo = new Sybase.PowerBuilder.PBString("GET_MSP_MO(s:string uid,s:string pwd,s:string IDtype)@tns#YES_QUALIFIED");
    /// <summary>
    /// Created from the session like the field above. Initializers run in textual order, so the
    /// helper objects are created one after another from top to bottom.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "i__tns__get_msp_mo", null, "sendsmsproxyservice1soap", null, null, Sybase.PowerBuilder.PBModifier.Protected, "")]
    protected c__tns__get_msp_mo i__tns__get_msp_mo = ((c__tns__get_msp_mo)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__get_msp_mo)));
    /// <summary>
    /// Descriptor text for GET_SMS_MO. Its parameter list is the same as GET_MSP_MO's, and only the
    /// operation name differs.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "__tns__get_sms_mo", null, "sendsmsproxyservice1soap", "GET_SMS_MO(s:string uid,s:string pwd,s:string IDtype)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "__tns__get_sms_mo = \"GET_SMS_MO(s:string uid,s:string pwd,s:string IDtype)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__get_sms_mo = new Sybase.PowerBuilder.PBString("GET_SMS_MO(s:string uid,s:string pwd,s:string IDtype)@tns#YES_QUALIFIED");
    /// <summary>
    /// The cast to c__tns__get_sms_mo throws InvalidCastException if CreateInstance returns an
    /// object of another type, which aborts construction.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "i__tns__get_sms_mo", null, "sendsmsproxyservice1soap", null, null, Sybase.PowerBuilder.PBModifier.Protected, "")]
    protected c__tns__get_sms_mo i__tns__get_sms_mo = ((c__tns__get_sms_mo)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__get_sms_mo)));
    /// <summary>
    /// Descriptor text for GetFaxRecord with five strings: uid, pwd, num, StartDate and EndDate.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "__tns__getfaxrecord", null, "sendsmsproxyservice1soap", "GetFaxRecord(s:string uid,s:string pwd,s:string num,s:string StartDate,s:string EndDate)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "__tns__getfaxrecord = \"GetFaxRecord(s:string uid,s:string pwd,s:string num,s:string StartDate,s:string EndDate)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__getfaxrecord = new Sybase.PowerBuilder.PBString("GetFaxRecord(s:string uid,s:string pwd,s:string num,s:string StartDate,s:string EndDate)@tns#YES_QUALIFIED");
    /// <summary>
    /// Session-created helper, built in the same way and at the same stage as the other i__tns__
    /// fields.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "i__tns__getfaxrecord", null, "sendsmsproxyservice1soap", null, null, Sybase.PowerBuilder.PBModifier.Protected, "")]
    protected c__tns__getfaxrecord i__tns__getfaxrecord = ((c__tns__getfaxrecord)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__getfaxrecord)));
    /// <summary>
    /// Descriptor text for GetMessageRecord. It has the same first five strings as GetFaxRecord
    /// plus a sixth, isday.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "__tns__getmessagerecord", null, "sendsmsproxyservice1soap", "GetMessageRecord(s:string uid,s:string pwd,s:string num,s:string StartDate,s:string EndDate,s:string isday)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "__tns__getmessagerecord = \"GetMessageRecord(s:string uid,s:string pwd,s:string num,s:string StartDate,s:string EndDate,s:string isday)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__getmessagerecord = new Sybase.PowerBuilder.PBString("GetMessageRecord(s:string uid,s:string pwd,s:string num,s:string StartDate,s:string EndDate,s:string isday)@tns#YES_QUALIFIED");
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "i__tns__getmessagerecord", null, "sendsmsproxyservice1soap", null, null, Sybase.PowerBuilder.PBModifier.Protected, "")]
    protected c__tns__getmessagerecord i__tns__getmessagerecord = ((c__tns__getmessagerecord)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__getmessagerecord)));
    /// <summary>
    /// Descriptor text for GetUserInfo, which takes only uid and pwd.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "__tns__getuserinfo", null, "sendsmsproxyservice1soap", "GetUserInfo(s:string uid,s:string pwd)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "__tns__getuserinfo = \"GetUserInfo(s:string uid,s:string pwd)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__getuserinfo = new Sybase.PowerBuilder.PBString("GetUserInfo(s:string uid,s:string pwd)@tns#YES_QUALIFIED");
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "i__tns__getuserinfo", null, "sendsmsproxyservice1soap", null, null, Sybase.PowerBuilder.PBModifier.Protected, "")]
    protected c__tns__getuserinfo i__tns__getuserinfo = ((c__tns__getuserinfo)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__getuserinfo)));
    /// <summary>
    /// Descriptor text for GetVoiceRecord. Its five-string parameter list is identical to
    /// GetFaxRecord's.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "__tns__getvoicerecord", null, "sendsmsproxyservice1soap", "GetVoiceRecord(s:string uid,s:string pwd,s:string num,s:string StartDate,s:string EndDate)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "__tns__getvoicerecord = \"GetVoiceRecord(s:string uid,s:string pwd,s:string num,s:string StartDate,s:string EndDate)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__getvoicerecord = new Sybase.PowerBuilder.PBString("GetVoiceRecord(s:string uid,s:string pwd,s:string num,s:string StartDate,s:string EndDate)@tns#YES_QUALIFIED");
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "i__tns__getvoicerecord", null, "sendsmsproxyservice1soap", null, null, Sybase.PowerBuilder.PBModifier.Protected, "")]
    protected c__tns__getvoicerecord i__tns__getvoicerecord = ((c__tns__getvoicerecord)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__getvoicerecord)));
    /// <summary>
    /// Descriptor text for RegineUser with six strings: uid, pwd, agent_code, co_name, link_man and
    /// mob.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "__tns__regineuser", null, "sendsmsproxyservice1soap", "RegineUser(s:string uid,s:string pwd,s:string agent_code,s:string co_name,s:string link_man,s:string mob)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "__tns__regineuser = \"RegineUser(s:string uid,s:string pwd,s:string agent_code,s:string co_name,s:string link_man,s:string mob)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__regineuser = new Sybase.PowerBuilder.PBString("RegineUser(s:string uid,s:string pwd,s:string agent_code,s:string co_name,s:string link_man,s:string mob)@tns#YES_QUALIFIED");
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "i__tns__regineuser", null, "sendsmsproxyservice1soap", null, null, Sybase.PowerBuilder.PBModifier.Protected, "")]
    protected c__tns__regineuser i__tns__regineuser = ((c__tns__regineuser)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__regineuser)));
    /// <summary>
    /// Descriptor text for SendFax with seven parameters. The sixth, Bytes, is typed
    /// s:base64Binary, and the sendfax method receives it as a PBBlob.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "__tns__sendfax", null, "sendsmsproxyservice1soap", "SendFax(s:string uid,s:string pwd,s:string faxno,s:string men,s:string title,s:base64Binary Bytes,s:string FileName)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "__tns__sendfax = \"SendFax(s:string uid,s:string pwd,s:string faxno,s:string men,s:string title,s:base64Binary Bytes,s:string FileName)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__sendfax = new Sybase.PowerBuilder.PBString("SendFax(s:string uid,s:string pwd,s:string faxno,s:string men,s:string title,s:base64Binary Bytes,s:string FileName)@tns#YES_QUALIFIED");
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "i__tns__sendfax", null, "sendsmsproxyservice1soap", null, null, Sybase.PowerBuilder.PBModifier.Protected, "")]
    protected c__tns__sendfax i__tns__sendfax = ((c__tns__sendfax)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__sendfax)));
    /// <summary>
    /// Descriptor text for SendMMS. Like SendFax it has seven parameters with s:base64Binary Bytes
    /// in sixth place, followed by mmsFileName.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "__tns__sendmms", null, "sendsmsproxyservice1soap", "SendMMS(s:string uid,s:string pwd,s:string mobno,s:string title,s:string content,s:base64Binary Bytes,s:string mmsFileName)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "__tns__sendmms = \"SendMMS(s:string uid,s:string pwd,s:string mobno,s:string title,s:string content,s:base64Binary Bytes,s:string mmsFileName)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__sendmms = new Sybase.PowerBuilder.PBString("SendMMS(s:string uid,s:string pwd,s:string mobno,s:string title,s:string content,s:base64Binary Bytes,s:string mmsFileName)@tns#YES_QUALIFIED");
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "i__tns__sendmms", null, "sendsmsproxyservice1soap", null, null, Sybase.PowerBuilder.PBModifier.Protected, "")]
    protected c__tns__sendmms i__tns__sendmms = ((c__tns__sendmms)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__sendmms)));
    /// <summary>
    /// Descriptor text for SendMMS_Test with three strings: uid, pwd and mobno.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "__tns__sendmms_test", null, "sendsmsproxyservice1soap", "SendMMS_Test(s:string uid,s:string pwd,s:string mobno)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "__tns__sendmms_test = \"SendMMS_Test(s:string uid,s:string pwd,s:string mobno)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__sendmms_test = new Sybase.PowerBuilder.PBString("SendMMS_Test(s:string uid,s:string pwd,s:string mobno)@tns#YES_QUALIFIED");
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "i__tns__sendmms_test", null, "sendsmsproxyservice1soap", null, null, Sybase.PowerBuilder.PBModifier.Protected, "")]
    protected c__tns__sendmms_test i__tns__sendmms_test = ((c__tns__sendmms_test)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__sendmms_test)));
    /// <summary>
    /// Descriptor text for SendMessages with five strings: uid, pwd, tos, msg and otime.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "__tns__sendmessages", null, "sendsmsproxyservice1soap", "SendMessages(s:string uid,s:string pwd,s:string tos,s:string msg,s:string otime)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "__tns__sendmessages = \"SendMessages(s:string uid,s:string pwd,s:string tos,s:string msg,s:string otime)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__sendmessages = new Sybase.PowerBuilder.PBString("SendMessages(s:string uid,s:string pwd,s:string tos,s:string msg,s:string otime)@tns#YES_QUALIFIED");
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "i__tns__sendmessages", null, "sendsmsproxyservice1soap", null, null, Sybase.PowerBuilder.PBModifier.Protected, "")]
    protected c__tns__sendmessages i__tns__sendmessages = ((c__tns__sendmessages)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__sendmessages)));
    /// <summary>
    /// Descriptor text for SendVoice. It has the longest list, nine parameters, with s:base64Binary
    /// FileBytes in sixth place.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "__tns__sendvoice", null, "sendsmsproxyservice1soap", "SendVoice(s:string uid,s:string pwd,s:string vto,s:string vtxt,s:string mode,s:base64Binary FileBytes,s:string svrno,s:string str_time,s:string end_time)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "__tns__sendvoice = \"SendVoice(s:string uid,s:string pwd,s:string vto,s:string vtxt,s:string mode,s:base64Binary FileBytes,s:string svrno,s:string str_time,s:string end_time)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__sendvoice = new Sybase.PowerBuilder.PBString("SendVoice(s:string uid,s:string pwd,s:string vto,s:string vtxt,s:string mode,s:base64Binary FileBytes,s:string svrno,s:string str_time,s:string end_time)@tns#YES_QUALIFIED");
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "i__tns__sendvoice", null, "sendsmsproxyservice1soap", null, null, Sybase.PowerBuilder.PBModifier.Protected, "")]
    protected c__tns__sendvoice i__tns__sendvoice = ((c__tns__sendvoice)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__sendvoice)));
    /// <summary>
    /// Descriptor text for TelCall with four strings: uid, pwd, host_call and caller.
    /// </summary>
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "__tns__telcall", null, "sendsmsproxyservice1soap", "TelCall(s:string uid,s:string pwd,s:string host_call,s:string caller)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), Sybase.PowerBuilder.PBModifier.Protected, "__tns__telcall = \"TelCall(s:string uid,s:string pwd,s:string host_call,s:string caller)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__telcall = new Sybase.PowerBuilder.PBString("TelCall(s:string uid,s:string pwd,s:string host_call,s:string caller)@tns#YES_QUALIFIED");
    [Sybase.PowerBuilder.PBVariableAttribute(Sybase.PowerBuilder.VariableTypeKind.Instance, "i__tns__telcall", null, "sendsmsproxyservice1soap", null, null, Sybase.PowerBuilder.PBModifier.Protected, "")]
    protected c__tns__telcall i__tns__telcall = ((c__tns__telcall)((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__telcall)));

    /// <summary>
    /// By the time this body starts, every field initializer has run, including the session-created
    /// helper objects. The body only calls _init, which is empty.
    /// </summary>
    public c__sendsmsproxyservice1soap() {
        this._init();
    }

    /// <summary>
    /// Write-only: the proxy cannot be read back through this property. A second assignment
    /// overwrites _proxy without disposing the earlier object, so the earlier proxy is no longer
    /// released by this class.
    /// </summary>
    public Sybase.PowerBuilder.PBNI.PBProxyObject ProxyObject {
        set {
            this._proxy = value;
        }
    }

    /// <summary>
    /// Follows the Dispose(bool) pattern: the managed proxy is released only when disposing is
    /// true, and base.Dispose runs on both paths.
    /// </summary>
    public override void Dispose(bool disposing) {
        // The flag makes repeated calls harmless. Only the first call that gets through this test
        // releases anything.
        if (!this.__disposed) {
            // When disposing is false, _proxy is left untouched and only the base class cleanup
            // below runs.
            if (disposing) {
                // _proxy may never have been set through ProxyObject, so it is checked before its
                // Dispose is called.
                if ((this._proxy != null)) {
                    this._proxy.Dispose();
                }
            }
            // The base class receives the same disposing flag.
            base.Dispose(disposing);
            // The flag is set after base.Dispose, so if that call throws, __disposed stays false
            // and a later Dispose tries again.
            this.__disposed = true;
        }
    }

    /// <summary>
    /// Exposes the PowerBuilder function edituserpwd, taking three strings, as a call to the SOAP
    /// operation EditUserPwd. Like every operation method in this class it is public and virtual,
    /// passes its arguments by value and returns the reply as PBString.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("edituserpwd",new string[] {"string","string","string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString edituserpwd(Sybase.PowerBuilder.PBString uid, 
Sybase.PowerBuilder.PBString pwd, 
Sybase.PowerBuilder.PBString newpwd) {
        // Three parallel arrays with one slot per argument. Slot i matches the i-th [in] parameter
        // of the Invoke descriptor: index 0 is uid, 1 is pwd and 2 is newpwd. Keep the slot order
        // and the descriptor order identical.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[3];
        System.Type[] csvalue_type = new System.Type[3];
        bool[] isref = new bool[3];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(uid));
        // GetType cannot be called on null, so for a null argument the declared type is recorded
        // instead. For example, uid = null gives pbvalue[0] = null and csvalue_type[0] =
        // typeof(PBString), and the null value is still handed to Invoke.
        if ((uid == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        // For a non-null argument the exact runtime type of the object is recorded.
        csvalue_type[0] = uid.GetType();}
        // false marks uid as a by-value input, matching the [in] marker on that parameter in the
        // descriptor.
        isref[0] = false;
        pbvalue[1] = ((Sybase.PowerBuilder.IPBValue)(pwd));
        if ((pwd == null)) {
        csvalue_type[1] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[1] = pwd.GetType();}
        isref[1] = false;
        pbvalue[2] = ((Sybase.PowerBuilder.IPBValue)(newpwd));
        if ((newpwd == null)) {
        csvalue_type[2] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[2] = newpwd.GetType();}
        isref[2] = false;
        // Result slot, seeded with the default of PBString and passed to Invoke by ref. Whatever
        // Invoke leaves in it becomes the method's return value.
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // The descriptor lists each parameter as [in] with its s: type, then the return element
        // EditUserPwdResult, then namespace and operation text separated by @ and *. Nothing here
        // catches exceptions, so any exception from Invoke propagates to the caller.
        this._proxy.Invoke("EditUserPwd([in] s:string uid, [in] s:string pwd, [in] s:string newpwd) return s:string EditUserPwdResult@http://tempuri.org/@http://tempuri.org/EditUserPwd*EditUserPwd*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        // The explicit cast throws InvalidCastException if Invoke left a value of a type other
        // than PBString in the slot.
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// Maps get_msp_mo to GET_MSP_MO. The third argument, idtype, is sent in the slot the
    /// descriptor names IDtype.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("get_msp_mo",new string[] {"string","string","string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString get_msp_mo(Sybase.PowerBuilder.PBString uid, 
Sybase.PowerBuilder.PBString pwd, 
Sybase.PowerBuilder.PBString idtype) {
        // Sized 3: uid at index 0, pwd at 1, idtype at 2.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[3];
        System.Type[] csvalue_type = new System.Type[3];
        bool[] isref = new bool[3];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(uid));
        // Same null fallback as in edituserpwd: a null uid keeps slot 0 null and records PBString
        // as its type.
        if ((uid == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[0] = uid.GetType();}
        isref[0] = false;
        pbvalue[1] = ((Sybase.PowerBuilder.IPBValue)(pwd));
        if ((pwd == null)) {
        csvalue_type[1] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[1] = pwd.GetType();}
        isref[1] = false;
        pbvalue[2] = ((Sybase.PowerBuilder.IPBValue)(idtype));
        // The fallback also covers idtype at index 2, so each of the three slots always receives a
        // non-null Type even when every argument is null.
        if ((idtype == null)) {
        csvalue_type[2] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[2] = idtype.GetType();}
        isref[2] = false;
        // Start value of the reply slot. If Invoke does not replace it, this default is what the
        // method returns.
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // Identical in shape to the GET_SMS_MO call. Only the operation name and the
        // GET_MSP_MOResult element differ, so the two strings must not be swapped.
        this._proxy.Invoke("GET_MSP_MO([in] s:string uid, [in] s:string pwd, [in] s:string IDtype) return s:string GET_MSP_MOResult@http://tempuri.org/@http://tempuri.org/GET_MSP_MO*GET_MSP_MO*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// Same argument layout as get_msp_mo, but the call goes to GET_SMS_MO and its GET_SMS_MOResult
    /// element.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("get_sms_mo",new string[] {"string","string","string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString get_sms_mo(Sybase.PowerBuilder.PBString uid, 
Sybase.PowerBuilder.PBString pwd, 
Sybase.PowerBuilder.PBString idtype) {
        // Sized 3 for uid, pwd and idtype, in that order.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[3];
        System.Type[] csvalue_type = new System.Type[3];
        bool[] isref = new bool[3];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(uid));
        if ((uid == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[0] = uid.GetType();}
        isref[0] = false;
        pbvalue[1] = ((Sybase.PowerBuilder.IPBValue)(pwd));
        if ((pwd == null)) {
        csvalue_type[1] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[1] = pwd.GetType();}
        isref[1] = false;
        pbvalue[2] = ((Sybase.PowerBuilder.IPBValue)(idtype));
        // A null idtype is recorded as PBString so that Invoke still receives a type for index 2.
        if ((idtype == null)) {
        csvalue_type[2] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[2] = idtype.GetType();}
        isref[2] = false;
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // The reply is read from the GET_SMS_MOResult element named in this descriptor.
        this._proxy.Invoke("GET_SMS_MO([in] s:string uid, [in] s:string pwd, [in] s:string IDtype) return s:string GET_SMS_MOResult@http://tempuri.org/@http://tempuri.org/GET_SMS_MO*GET_SMS_MO*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// Maps getfaxrecord, taking five strings, to GetFaxRecord.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("getfaxrecord",new string[] {"string","string","string","string","string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString getfaxrecord(Sybase.PowerBuilder.PBString uid, 
Sybase.PowerBuilder.PBString pwd, 
Sybase.PowerBuilder.PBString num, 
Sybase.PowerBuilder.PBString startdate, 
Sybase.PowerBuilder.PBString enddate) {
        // Five slots: uid 0, pwd 1, num 2, startdate 3, enddate 4.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[5];
        System.Type[] csvalue_type = new System.Type[5];
        bool[] isref = new bool[5];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(uid));
        if ((uid == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[0] = uid.GetType();}
        isref[0] = false;
        pbvalue[1] = ((Sybase.PowerBuilder.IPBValue)(pwd));
        if ((pwd == null)) {
        csvalue_type[1] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[1] = pwd.GetType();}
        isref[1] = false;
        // num takes index 2. A null num gives pbvalue[2] = null with csvalue_type[2] =
        // typeof(PBString).
        pbvalue[2] = ((Sybase.PowerBuilder.IPBValue)(num));
        if ((num == null)) {
        csvalue_type[2] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[2] = num.GetType();}
        isref[2] = false;
        // The lower-case startdate argument goes into index 3, the slot the descriptor names
        // StartDate.
        pbvalue[3] = ((Sybase.PowerBuilder.IPBValue)(startdate));
        if ((startdate == null)) {
        csvalue_type[3] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[3] = startdate.GetType();}
        isref[3] = false;
        pbvalue[4] = ((Sybase.PowerBuilder.IPBValue)(enddate));
        if ((enddate == null)) {
        csvalue_type[4] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[4] = enddate.GetType();}
        isref[4] = false;
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // The descriptor spells StartDate and EndDate with capitals. The C# parameter names do not
        // have to match, because values are matched by slot position.
        this._proxy.Invoke("GetFaxRecord([in] s:string uid, [in] s:string pwd, [in] s:string num, [in] s:string StartDate, [in] s:string EndDate) return s:string GetFaxRecordResult@http://tempuri.org/@http://tempuri.org/GetFaxRecord*GetFaxRecord*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// getmessageinfo is the only operation here with a single parameter. It sends snum alone,
    /// without the uid and pwd pair that every other method sends first.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("getmessageinfo",new string[] {"string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString getmessageinfo(Sybase.PowerBuilder.PBString snum) {
        // Arrays of length 1, so only index 0 is used.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[1];
        System.Type[] csvalue_type = new System.Type[1];
        bool[] isref = new bool[1];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(snum));
        // A null snum still produces a one-element call with PBString recorded as its type.
        if ((snum == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[0] = snum.GetType();}
        isref[0] = false;
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // The GetMessageInfo descriptor has a single [in] parameter, which matches the arrays of
        // length 1 above.
        this._proxy.Invoke("GetMessageInfo([in] s:string snum) return s:string GetMessageInfoResult@http://tempuri.org/@http://tempuri.org/GetMessageInfo*GetMessageInfo*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// Maps getmessagerecord, taking six strings, to GetMessageRecord.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("getmessagerecord",new string[] {"string","string","string","string","string","string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString getmessagerecord(Sybase.PowerBuilder.PBString uid, 
Sybase.PowerBuilder.PBString pwd, 
Sybase.PowerBuilder.PBString num, 
Sybase.PowerBuilder.PBString startdate, 
Sybase.PowerBuilder.PBString enddate, 
Sybase.PowerBuilder.PBString isday) {
        // Six slots. The first five follow getfaxrecord's order, and isday is added at index 5.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[6];
        System.Type[] csvalue_type = new System.Type[6];
        bool[] isref = new bool[6];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(uid));
        if ((uid == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[0] = uid.GetType();}
        isref[0] = false;
        pbvalue[1] = ((Sybase.PowerBuilder.IPBValue)(pwd));
        if ((pwd == null)) {
        csvalue_type[1] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[1] = pwd.GetType();}
        isref[1] = false;
        pbvalue[2] = ((Sybase.PowerBuilder.IPBValue)(num));
        if ((num == null)) {
        csvalue_type[2] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[2] = num.GetType();}
        isref[2] = false;
        pbvalue[3] = ((Sybase.PowerBuilder.IPBValue)(startdate));
        if ((startdate == null)) {
        csvalue_type[3] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[3] = startdate.GetType();}
        isref[3] = false;
        pbvalue[4] = ((Sybase.PowerBuilder.IPBValue)(enddate));
        if ((enddate == null)) {
        csvalue_type[4] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[4] = enddate.GetType();}
        isref[4] = false;
        // isday fills the last slot, index 5. A null isday is recorded as PBString like the other
        // slots.
        pbvalue[5] = ((Sybase.PowerBuilder.IPBValue)(isday));
        if ((isday == null)) {
        csvalue_type[5] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[5] = isday.GetType();}
        isref[5] = false;
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // Six [in] parameters in the descriptor, matching the six slots filled above.
        this._proxy.Invoke("GetMessageRecord([in] s:string uid, [in] s:string pwd, [in] s:string num, [in] s:string StartDate, [in] s:string EndDate, [in] s:string isday) return s:string GetMessageRecordResult@http://tempuri.org/@http://tempuri.org/GetMessageRecord*GetMessageRecord*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// Maps getuserinfo to GetUserInfo, passing only the uid and pwd strings.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("getuserinfo",new string[] {"string","string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString getuserinfo(Sybase.PowerBuilder.PBString uid, 
Sybase.PowerBuilder.PBString pwd) {
        // Two slots: uid at 0 and pwd at 1.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[2];
        System.Type[] csvalue_type = new System.Type[2];
        bool[] isref = new bool[2];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(uid));
        if ((uid == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[0] = uid.GetType();}
        isref[0] = false;
        pbvalue[1] = ((Sybase.PowerBuilder.IPBValue)(pwd));
        if ((pwd == null)) {
        csvalue_type[1] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[1] = pwd.GetType();}
        isref[1] = false;
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // The reply is read from the GetUserInfoResult element and returned as PBString.
        this._proxy.Invoke("GetUserInfo([in] s:string uid, [in] s:string pwd) return s:string GetUserInfoResult@http://tempuri.org/@http://tempuri.org/GetUserInfo*GetUserInfo*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// Maps getvoicerecord to GetVoiceRecord. Its five-string argument list is the same as
    /// getfaxrecord's.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("getvoicerecord",new string[] {"string","string","string","string","string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString getvoicerecord(Sybase.PowerBuilder.PBString uid, 
Sybase.PowerBuilder.PBString pwd, 
Sybase.PowerBuilder.PBString num, 
Sybase.PowerBuilder.PBString startdate, 
Sybase.PowerBuilder.PBString enddate) {
        // Five slots in the same order as getfaxrecord: uid, pwd, num, startdate, enddate.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[5];
        System.Type[] csvalue_type = new System.Type[5];
        bool[] isref = new bool[5];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(uid));
        if ((uid == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[0] = uid.GetType();}
        isref[0] = false;
        pbvalue[1] = ((Sybase.PowerBuilder.IPBValue)(pwd));
        if ((pwd == null)) {
        csvalue_type[1] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[1] = pwd.GetType();}
        isref[1] = false;
        pbvalue[2] = ((Sybase.PowerBuilder.IPBValue)(num));
        if ((num == null)) {
        csvalue_type[2] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[2] = num.GetType();}
        isref[2] = false;
        pbvalue[3] = ((Sybase.PowerBuilder.IPBValue)(startdate));
        if ((startdate == null)) {
        csvalue_type[3] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[3] = startdate.GetType();}
        isref[3] = false;
        pbvalue[4] = ((Sybase.PowerBuilder.IPBValue)(enddate));
        if ((enddate == null)) {
        csvalue_type[4] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[4] = enddate.GetType();}
        isref[4] = false;
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // Same layout as the GetFaxRecord descriptor. Only the operation and result element names
        // differ.
        this._proxy.Invoke("GetVoiceRecord([in] s:string uid, [in] s:string pwd, [in] s:string num, [in] s:string StartDate, [in] s:string EndDate) return s:string GetVoiceRecordResult@http://tempuri.org/@http://tempuri.org/GetVoiceRecord*GetVoiceRecord*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// Maps regineuser, taking six strings, to the RegineUser operation.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("regineuser",new string[] {"string","string","string","string","string","string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString regineuser(Sybase.PowerBuilder.PBString uid, 
Sybase.PowerBuilder.PBString pwd, 
Sybase.PowerBuilder.PBString agent_code, 
Sybase.PowerBuilder.PBString co_name, 
Sybase.PowerBuilder.PBString link_man, 
Sybase.PowerBuilder.PBString mob) {
        // Six slots: uid 0, pwd 1, agent_code 2, co_name 3, link_man 4, mob 5.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[6];
        System.Type[] csvalue_type = new System.Type[6];
        bool[] isref = new bool[6];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(uid));
        if ((uid == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[0] = uid.GetType();}
        isref[0] = false;
        pbvalue[1] = ((Sybase.PowerBuilder.IPBValue)(pwd));
        if ((pwd == null)) {
        csvalue_type[1] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[1] = pwd.GetType();}
        isref[1] = false;
        pbvalue[2] = ((Sybase.PowerBuilder.IPBValue)(agent_code));
        if ((agent_code == null)) {
        csvalue_type[2] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[2] = agent_code.GetType();}
        isref[2] = false;
        // co_name goes into index 3. The descriptor uses the same names as the C# parameters for
        // this operation.
        pbvalue[3] = ((Sybase.PowerBuilder.IPBValue)(co_name));
        if ((co_name == null)) {
        csvalue_type[3] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[3] = co_name.GetType();}
        isref[3] = false;
        pbvalue[4] = ((Sybase.PowerBuilder.IPBValue)(link_man));
        if ((link_man == null)) {
        csvalue_type[4] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[4] = link_man.GetType();}
        isref[4] = false;
        pbvalue[5] = ((Sybase.PowerBuilder.IPBValue)(mob));
        if ((mob == null)) {
        csvalue_type[5] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[5] = mob.GetType();}
        isref[5] = false;
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // Six [in] strings and one string result, RegineUserResult.
        this._proxy.Invoke("RegineUser([in] s:string uid, [in] s:string pwd, [in] s:string agent_code, [in] s:string co_name, [in] s:string link_man, [in] s:string mob) return s:string RegineUserResult@http://tempuri.org/@http://tempuri.org/RegineUser*RegineUser*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// The argument type list has blob in sixth place, matching the s:base64Binary Bytes parameter
    /// of SendFax. The other six arguments are strings.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("sendfax",new string[] {"string","string","string","string","string","blob","string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString sendfax(Sybase.PowerBuilder.PBString uid, 
Sybase.PowerBuilder.PBString pwd, 
Sybase.PowerBuilder.PBString faxno, 
Sybase.PowerBuilder.PBString men, 
Sybase.PowerBuilder.PBString title, 
Sybase.PowerBuilder.PBBlob bytes, 
Sybase.PowerBuilder.PBString filename) {
        // Seven slots: uid, pwd, faxno, men, title, bytes at 5 and filename at 6.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[7];
        System.Type[] csvalue_type = new System.Type[7];
        bool[] isref = new bool[7];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(uid));
        if ((uid == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[0] = uid.GetType();}
        isref[0] = false;
        pbvalue[1] = ((Sybase.PowerBuilder.IPBValue)(pwd));
        if ((pwd == null)) {
        csvalue_type[1] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[1] = pwd.GetType();}
        isref[1] = false;
        pbvalue[2] = ((Sybase.PowerBuilder.IPBValue)(faxno));
        if ((faxno == null)) {
        csvalue_type[2] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[2] = faxno.GetType();}
        isref[2] = false;
        pbvalue[3] = ((Sybase.PowerBuilder.IPBValue)(men));
        if ((men == null)) {
        csvalue_type[3] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[3] = men.GetType();}
        isref[3] = false;
        pbvalue[4] = ((Sybase.PowerBuilder.IPBValue)(title));
        if ((title == null)) {
        csvalue_type[4] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[4] = title.GetType();}
        isref[4] = false;
        // The blob is cast through object before the cast to IPBValue. This slot's null fallback
        // records PBBlob rather than PBString.
        pbvalue[5] = ((Sybase.PowerBuilder.IPBValue)((object)bytes));
        if ((bytes == null)) {
        // Example: bytes = null gives pbvalue[5] = null and csvalue_type[5] = typeof(PBBlob), so
        // Invoke still sees a blob-typed slot.
        csvalue_type[5] = typeof(Sybase.PowerBuilder.PBBlob);
    } else {
        csvalue_type[5] = bytes.GetType();}
        isref[5] = false;
        // filename takes index 6, the slot the descriptor names FileName.
        pbvalue[6] = ((Sybase.PowerBuilder.IPBValue)(filename));
        if ((filename == null)) {
        csvalue_type[6] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[6] = filename.GetType();}
        isref[6] = false;
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // Seven [in] parameters, with Bytes typed s:base64Binary and the rest typed s:string.
        this._proxy.Invoke("SendFax([in] s:string uid, [in] s:string pwd, [in] s:string faxno, [in] s:string men, [in] s:string title, [in] s:base64Binary Bytes, [in] s:string FileName) return s:string SendFaxResult@http://tempuri.org/@http://tempuri.org/SendFax*SendFax*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// Maps sendmms to SendMMS. It has seven arguments with a blob in sixth place, the same shape
    /// as sendfax.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("sendmms",new string[] {"string","string","string","string","string","blob","string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString sendmms(Sybase.PowerBuilder.PBString uid, 
Sybase.PowerBuilder.PBString pwd, 
Sybase.PowerBuilder.PBString mobno, 
Sybase.PowerBuilder.PBString title, 
Sybase.PowerBuilder.PBString content, 
Sybase.PowerBuilder.PBBlob bytes, 
Sybase.PowerBuilder.PBString mmsfilename) {
        // Seven slots: uid, pwd, mobno, title, content, bytes at 5 and mmsfilename at 6.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[7];
        System.Type[] csvalue_type = new System.Type[7];
        bool[] isref = new bool[7];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(uid));
        if ((uid == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[0] = uid.GetType();}
        isref[0] = false;
        pbvalue[1] = ((Sybase.PowerBuilder.IPBValue)(pwd));
        if ((pwd == null)) {
        csvalue_type[1] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[1] = pwd.GetType();}
        isref[1] = false;
        pbvalue[2] = ((Sybase.PowerBuilder.IPBValue)(mobno));
        if ((mobno == null)) {
        csvalue_type[2] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[2] = mobno.GetType();}
        isref[2] = false;
        pbvalue[3] = ((Sybase.PowerBuilder.IPBValue)(title));
        if ((title == null)) {
        csvalue_type[3] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[3] = title.GetType();}
        isref[3] = false;
        pbvalue[4] = ((Sybase.PowerBuilder.IPBValue)(content));
        if ((content == null)) {
        csvalue_type[4] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[4] = content.GetType();}
        isref[4] = false;
        // The same cast through object and PBBlob fallback as in sendfax, applied at index 5.
        pbvalue[5] = ((Sybase.PowerBuilder.IPBValue)((object)bytes));
        if ((bytes == null)) {
        csvalue_type[5] = typeof(Sybase.PowerBuilder.PBBlob);
    } else {
        csvalue_type[5] = bytes.GetType();}
        isref[5] = false;
        // mmsfilename takes index 6 and is sent under the descriptor name mmsFileName.
        pbvalue[6] = ((Sybase.PowerBuilder.IPBValue)(mmsfilename));
        if ((mmsfilename == null)) {
        csvalue_type[6] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[6] = mmsfilename.GetType();}
        isref[6] = false;
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // The reply is read from the SendMMSResult element.
        this._proxy.Invoke("SendMMS([in] s:string uid, [in] s:string pwd, [in] s:string mobno, [in] s:string title, [in] s:string content, [in] s:base64Binary Bytes, [in] s:string mmsFileName) return s:string SendMMSResult@http://tempuri.org/@http://tempuri.org/SendMMS*SendMMS*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// Maps sendmms_test to SendMMS_Test with three strings: uid, pwd and mobno.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("sendmms_test",new string[] {"string","string","string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString sendmms_test(Sybase.PowerBuilder.PBString uid, 
Sybase.PowerBuilder.PBString pwd, 
Sybase.PowerBuilder.PBString mobno) {
        // Three slots. The arrays are independent of sendmms's, although the first three parameter
        // names are shared.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[3];
        System.Type[] csvalue_type = new System.Type[3];
        bool[] isref = new bool[3];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(uid));
        if ((uid == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[0] = uid.GetType();}
        isref[0] = false;
        pbvalue[1] = ((Sybase.PowerBuilder.IPBValue)(pwd));
        if ((pwd == null)) {
        csvalue_type[1] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[1] = pwd.GetType();}
        isref[1] = false;
        pbvalue[2] = ((Sybase.PowerBuilder.IPBValue)(mobno));
        if ((mobno == null)) {
        csvalue_type[2] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[2] = mobno.GetType();}
        isref[2] = false;
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // Three [in] strings and one string result, SendMMS_TestResult.
        this._proxy.Invoke("SendMMS_Test([in] s:string uid, [in] s:string pwd, [in] s:string mobno) return s:string SendMMS_TestResult@http://tempuri.org/@http://tempuri.org/SendMMS_Test*SendMMS_Test*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// Maps sendmessages, taking five strings, to SendMessages.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("sendmessages",new string[] {"string","string","string","string","string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString sendmessages(Sybase.PowerBuilder.PBString uid, 
Sybase.PowerBuilder.PBString pwd, 
Sybase.PowerBuilder.PBString tos, 
Sybase.PowerBuilder.PBString msg, 
Sybase.PowerBuilder.PBString otime) {
        // Five slots: uid 0, pwd 1, tos 2, msg 3, otime 4.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[5];
        System.Type[] csvalue_type = new System.Type[5];
        bool[] isref = new bool[5];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(uid));
        if ((uid == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[0] = uid.GetType();}
        isref[0] = false;
        pbvalue[1] = ((Sybase.PowerBuilder.IPBValue)(pwd));
        if ((pwd == null)) {
        csvalue_type[1] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[1] = pwd.GetType();}
        isref[1] = false;
        // tos takes index 2. When it is null, the recorded type is PBString.
        pbvalue[2] = ((Sybase.PowerBuilder.IPBValue)(tos));
        if ((tos == null)) {
        csvalue_type[2] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[2] = tos.GetType();}
        isref[2] = false;
        pbvalue[3] = ((Sybase.PowerBuilder.IPBValue)(msg));
        if ((msg == null)) {
        csvalue_type[3] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[3] = msg.GetType();}
        isref[3] = false;
        // otime fills the last slot, index 4.
        pbvalue[4] = ((Sybase.PowerBuilder.IPBValue)(otime));
        if ((otime == null)) {
        csvalue_type[4] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[4] = otime.GetType();}
        isref[4] = false;
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // Five [in] strings, in the same order as the slots above.
        this._proxy.Invoke("SendMessages([in] s:string uid, [in] s:string pwd, [in] s:string tos, [in] s:string msg, [in] s:string otime) return s:string SendMessagesResult@http://tempuri.org/@http://tempuri.org/SendMessages*SendMessages*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// Maps sendvoice to SendVoice. It has the longest argument list in the class: nine arguments,
    /// with the blob filebytes in sixth place.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("sendvoice",new string[] {"string","string","string","string","string","blob","string","string","string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString sendvoice(Sybase.PowerBuilder.PBString uid, 
Sybase.PowerBuilder.PBString pwd, 
Sybase.PowerBuilder.PBString vto, 
Sybase.PowerBuilder.PBString vtxt, 
Sybase.PowerBuilder.PBString mode, 
Sybase.PowerBuilder.PBBlob filebytes, 
Sybase.PowerBuilder.PBString svrno, 
Sybase.PowerBuilder.PBString str_time, 
Sybase.PowerBuilder.PBString end_time) {
        // Nine slots, indexes 0 to 8: uid, pwd, vto, vtxt, mode, filebytes, svrno, str_time,
        // end_time.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[9];
        System.Type[] csvalue_type = new System.Type[9];
        bool[] isref = new bool[9];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(uid));
        if ((uid == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[0] = uid.GetType();}
        isref[0] = false;
        pbvalue[1] = ((Sybase.PowerBuilder.IPBValue)(pwd));
        if ((pwd == null)) {
        csvalue_type[1] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[1] = pwd.GetType();}
        isref[1] = false;
        pbvalue[2] = ((Sybase.PowerBuilder.IPBValue)(vto));
        if ((vto == null)) {
        csvalue_type[2] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[2] = vto.GetType();}
        isref[2] = false;
        pbvalue[3] = ((Sybase.PowerBuilder.IPBValue)(vtxt));
        if ((vtxt == null)) {
        csvalue_type[3] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[3] = vtxt.GetType();}
        isref[3] = false;
        pbvalue[4] = ((Sybase.PowerBuilder.IPBValue)(mode));
        if ((mode == null)) {
        csvalue_type[4] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[4] = mode.GetType();}
        isref[4] = false;
        // filebytes takes index 5. When it is null, the recorded type is PBBlob.
        pbvalue[5] = ((Sybase.PowerBuilder.IPBValue)((object)filebytes));
        if ((filebytes == null)) {
        csvalue_type[5] = typeof(Sybase.PowerBuilder.PBBlob);
    } else {
        csvalue_type[5] = filebytes.GetType();}
        isref[5] = false;
        pbvalue[6] = ((Sybase.PowerBuilder.IPBValue)(svrno));
        if ((svrno == null)) {
        csvalue_type[6] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[6] = svrno.GetType();}
        isref[6] = false;
        // str_time takes index 7, and end_time follows at index 8 as the last slot.
        pbvalue[7] = ((Sybase.PowerBuilder.IPBValue)(str_time));
        if ((str_time == null)) {
        csvalue_type[7] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[7] = str_time.GetType();}
        isref[7] = false;
        pbvalue[8] = ((Sybase.PowerBuilder.IPBValue)(end_time));
        if ((end_time == null)) {
        csvalue_type[8] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[8] = end_time.GetType();}
        isref[8] = false;
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // Nine [in] parameters. FileBytes is typed s:base64Binary, and the other eight are typed
        // s:string.
        this._proxy.Invoke("SendVoice([in] s:string uid, [in] s:string pwd, [in] s:string vto, [in] s:string vtxt, [in] s:string mode, [in] s:base64Binary FileBytes, [in] s:string svrno, [in] s:string str_time, [in] s:string end_time) return s:string SendVoiceResult@http://tempuri.org/@http://tempuri.org/SendVoice*SendVoice*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        // The cast to PBString throws InvalidCastException if the value in the slot has a
        // different type.
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// Maps telcall, taking four strings, to TelCall.
    /// </summary>
    [Sybase.PowerBuilder.PBFunctionAttribute("telcall",new string[] {"string","string","string","string"},Sybase.PowerBuilder.PBModifier.Public,Sybase.PowerBuilder.PBFunctionType.Proxy)]
    public virtual Sybase.PowerBuilder.PBString telcall(Sybase.PowerBuilder.PBString uid, 
Sybase.PowerBuilder.PBString pwd, 
Sybase.PowerBuilder.PBString host_call, 
Sybase.PowerBuilder.PBString caller) {
        // Four slots: uid 0, pwd 1, host_call 2, caller 3.
        Sybase.PowerBuilder.IPBValue[] pbvalue = new Sybase.PowerBuilder.IPBValue[4];
        System.Type[] csvalue_type = new System.Type[4];
        bool[] isref = new bool[4];
        pbvalue[0] = ((Sybase.PowerBuilder.IPBValue)(uid));
        if ((uid == null)) {
        csvalue_type[0] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[0] = uid.GetType();}
        isref[0] = false;
        pbvalue[1] = ((Sybase.PowerBuilder.IPBValue)(pwd));
        if ((pwd == null)) {
        csvalue_type[1] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[1] = pwd.GetType();}
        isref[1] = false;
        // host_call takes index 2. A null host_call is recorded as PBString.
        pbvalue[2] = ((Sybase.PowerBuilder.IPBValue)(host_call));
        if ((host_call == null)) {
        csvalue_type[2] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[2] = host_call.GetType();}
        isref[2] = false;
        pbvalue[3] = ((Sybase.PowerBuilder.IPBValue)(caller));
        if ((caller == null)) {
        csvalue_type[3] = typeof(Sybase.PowerBuilder.PBString);
    } else {
        csvalue_type[3] = caller.GetType();}
        isref[3] = false;
        Sybase.PowerBuilder.IPBValue pbvalue_result = ((Sybase.PowerBuilder.IPBValue)default(Sybase.PowerBuilder.PBString));
        // Four [in] strings and the TelCallResult element as the reply.
        this._proxy.Invoke("TelCall([in] s:string uid, [in] s:string pwd, [in] s:string host_call, [in] s:string caller) return s:string TelCallResult@http://tempuri.org/@http://tempuri.org/TelCall*TelCall*http://tempuri.org/", pbvalue, csvalue_type, isref, ref pbvalue_result, typeof(Sybase.PowerBuilder.PBString));
        // The value Invoke left in the result slot, cast to PBString.
        return ((Sybase.PowerBuilder.PBString)(pbvalue_result));
    }

    /// <summary>
    /// Called from the constructor and currently empty. Code placed here runs after all field
    /// initializers, including the session-created helper objects, and before ProxyObject can be
    /// assigned.
    /// </summary>
    private void _init() {
    }
}
#pragma warning restore 1591

/*
 * Wraps a SOAP web-service proxy so the rest of the application can fetch point, advertisement and
 * link data as blobs, report prints, SMS use and clicks, log in, register and change passwords
 * through short calls that return a status code. The constructor event creates a SOAP connection
 * and uses it to bind inv_appservice to the endpoint held in is_urlpath. Every public method
 * except of_sharesoftclick first tests that proxy with IsValid and fails if it is not valid.
 * Replies that arrive as a message structure are decoded by their ll_code field, and on success
 * the values they carry are written into global variables on the c__eprint application object.
 * Runtime errors raised by a service call are caught and shown as a notice asking the user to
 * check the network, except in of_gettip, which fails without any notice.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

/// <summary>
/// Non-visual user object that owns both the SOAP connection and the proxy made from it; its
/// destructor event destroys both, so a caller that keeps its own reference to inv_appservice must
/// not use it after this object is destroyed.
/// </summary>
[PBGroup("u_bprint", PBGroupType.UserObject, "d:\\fprint\\public.pbl", null)]
public class c__u_bprint : PBNonVisualObject {
    
    /// <summary>
    /// Connection object created in the constructor event and used there only to create the proxy;
    /// it is kept in this field so the destructor event can destroy it.
    /// </summary>
    [PBVariable(VariableTypeKind.Instance, "inv_soapconn", null, "u_bprint", null, null, PBModifier.Public, "")]
    public c__soapconnection inv_soapconn;
    
    /// <summary>
    /// Service proxy bound by the constructor event; if binding fails it is destroyed at once, and
    /// the IsValid checks in the service methods then take their not-initialized branch.
    /// </summary>
    [PBVariable(VariableTypeKind.Instance, "inv_appservice", null, "u_bprint", null, null, PBModifier.Public, "")]
    public c__n_eprint_loginsoap inv_appservice;
    
    /// <summary>
    /// Returns the cf_pointget reply for the name in the global gs_nicks as a blob, or a null blob
    /// when the proxy is invalid or the call raises a runtime error; callers should test for null
    /// before reading it.
    /// </summary>
    [PBFunctionAttribute("of_pointget", new string[0], PBModifier.Public, PBFunctionType.Function)]
    public virtual PBBlob of_pointget() {
        // Starts as the default blob; AssignFrom fills it on success, and each failure path sets
        // it to null before the single return.
        PBBlob PBPost_of_pointget = PBBlob.DefaultValue;
        PBRuntimeError PBCatch_Sybase_PowerBuilder_PBRuntimeError = null;
        if (PBSystemFunctions.IsValid(inv_appservice)) {
            try {
                // Only PBRuntimeErrorE is caught here; an exception of any other type thrown by
                // the proxy passes through to the caller.
                PBPost_of_pointget.AssignFrom(inv_appservice.cf_pointget(((c__eprint)PBSessionBase.GetCurrentApplication()).gs_nicks));
            }
            catch (PBRuntimeErrorE PBCatchIt) {
                // The caught error's Text leads the notice, and a request to confirm the network
                // connection is appended to it.
                PBCatch_Sybase_PowerBuilder_PBRuntimeError = PBCatchIt.E;
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), PBCatch_Sybase_PowerBuilder_PBRuntimeError.Text + new PBString(" 请确认网络是否连通！"), new PBIconValue(PBIcon.Information));
                PBPost_of_pointget.SetNull();
            }
        } else {
            // Reached when the constructor event could not bind the proxy; the notice says the
            // web-service instance was not initialized.
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("WebService未初始化实例!"), new PBIconValue(PBIcon.Information));
            PBPost_of_pointget.SetNull();
        }
        return PBPost_of_pointget;
    }
    
    /// <summary>
    /// Same flow as of_pointget, but it calls cf_pointuse; it returns a null blob on an invalid
    /// proxy or a runtime error.
    /// </summary>
    [PBFunctionAttribute("of_pointuse", new string[0], PBModifier.Public, PBFunctionType.Function)]
    public virtual PBBlob of_pointuse() {
        PBBlob PBPost_of_pointuse = PBBlob.DefaultValue;
        PBRuntimeError PBCatch_Sybase_PowerBuilder_PBRuntimeError = null;
        if (PBSystemFunctions.IsValid(inv_appservice)) {
            try {
                PBPost_of_pointuse.AssignFrom(inv_appservice.cf_pointuse(((c__eprint)PBSessionBase.GetCurrentApplication()).gs_nicks));
            }
            catch (PBRuntimeErrorE PBCatchIt) {
                PBCatch_Sybase_PowerBuilder_PBRuntimeError = PBCatchIt.E;
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), PBCatch_Sybase_PowerBuilder_PBRuntimeError.Text + new PBString(" 请确认网络是否连通！"), new PBIconValue(PBIcon.Information));
                PBPost_of_pointuse.SetNull();
            }
        } else {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("WebService未初始化实例!"), new PBIconValue(PBIcon.Information));
            PBPost_of_pointuse.SetNull();
        }
        return PBPost_of_pointuse;
    }
    
    /// <summary>
    /// Same flow as of_pointget, but cf_getadv takes no user name, so the reply does not depend on
    /// gs_nicks.
    /// </summary>
    [PBFunctionAttribute("of_getadv", new string[0], PBModifier.Public, PBFunctionType.Function)]
    public virtual PBBlob of_getadv() {
        PBBlob PBPost_of_getadv = PBBlob.DefaultValue;
        PBRuntimeError PBCatch_Sybase_PowerBuilder_PBRuntimeError = null;
        if (PBSystemFunctions.IsValid(inv_appservice)) {
            try {
                PBPost_of_getadv.AssignFrom(inv_appservice.cf_getadv());
            }
            catch (PBRuntimeErrorE PBCatchIt) {
                PBCatch_Sybase_PowerBuilder_PBRuntimeError = PBCatchIt.E;
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), PBCatch_Sybase_PowerBuilder_PBRuntimeError.Text + new PBString(" 请确认网络是否连通！"), new PBIconValue(PBIcon.Information));
                PBPost_of_getadv.SetNull();
            }
        } else {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("WebService未初始化实例!"), new PBIconValue(PBIcon.Information));
            PBPost_of_getadv.SetNull();
        }
        return PBPost_of_getadv;
    }
    
    /// <summary>
    /// Sends the gs_nicks name and al_point to cf_print; returns 0 and refreshes gl_point only when
    /// the reply's ll_code is 0, otherwise -1.
    /// </summary>
    [PBFunctionAttribute("of_print", new string[] {
                "integer"}, PBModifier.Public, PBFunctionType.Function)]
    public virtual PBInt of_print(PBInt al_point) {
        // Created as a fresh instance so lstr_msg is never null; the service reply replaces it
        // before any of its fields are read.
        c__tns__st_message lstr_msg = (c__tns__st_message)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__st_message));
        PBRuntimeError PBCatch_Sybase_PowerBuilder_PBRuntimeError = null;
        if (PBSystemFunctions.IsValid(inv_appservice)) {
            try {
                // The reply passes through PBClone and is cast to c__tns__st_message before its
                // fields are inspected.
                lstr_msg = ((c__tns__st_message)(PBSystemFunctions.PBClone(inv_appservice.cf_print(((c__eprint)PBSessionBase.GetCurrentApplication()).gs_nicks, al_point))));
                // ll_code alone decides the outcome: -1 and any code not tested below both show
                // ls_message and return -1, and only 0 changes application state.
                PBInt li_i = lstr_msg.ll_code;
                if (li_i == new PBInt(-1)) {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                    return new PBInt(-1);
                }
                // On success the application-wide gl_point is overwritten with the reply's
                // ll_point, so other code reads the new value from the application object, not
                // from this return value.
                if (li_i == new PBInt(0)) {
                    ((c__eprint)PBSessionBase.GetCurrentApplication()).gl_point = lstr_msg.ll_point;
                    return new PBInt(0);
                }
                // Example: a reply with ll_code 3 matches neither test, so its ls_message is shown
                // and -1 is returned, exactly as for code -1.
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                return new PBInt(-1);
            }
            catch (PBRuntimeErrorE PBCatchIt) {
                PBCatch_Sybase_PowerBuilder_PBRuntimeError = PBCatchIt.E;
                // A network failure also returns -1, so the return value alone cannot tell it
                // apart from a refusal reported by the service.
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), PBCatch_Sybase_PowerBuilder_PBRuntimeError.Text + new PBString(" 请确认网络是否连通！"), new PBIconValue(PBIcon.Information));
                return new PBInt(-1);
            }
        }
        Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("WebService未初始化实例!"), new PBIconValue(PBIcon.Information));
        return new PBInt(-1);
    }
    
    /// <summary>
    /// Mirrors of_print but calls cf_sms_fenxiao with al_smspoint; on code 0 it stores ll_smspoint
    /// in gl_smspoint and leaves gl_point as it was.
    /// </summary>
    [PBFunctionAttribute("of_sms", new string[] {
                "integer"}, PBModifier.Public, PBFunctionType.Function)]
    public virtual PBInt of_sms(PBInt al_smspoint) {
        c__tns__st_message lstr_msg = (c__tns__st_message)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__st_message));
        PBRuntimeError PBCatch_Sybase_PowerBuilder_PBRuntimeError = null;
        if (PBSystemFunctions.IsValid(inv_appservice)) {
            try {
                lstr_msg = ((c__tns__st_message)(PBSystemFunctions.PBClone(inv_appservice.cf_sms_fenxiao(((c__eprint)PBSessionBase.GetCurrentApplication()).gs_nicks, al_smspoint))));
                PBInt li_i = lstr_msg.ll_code;
                if (li_i == new PBInt(-1)) {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                    return new PBInt(-1);
                }
                if (li_i == new PBInt(0)) {
                    ((c__eprint)PBSessionBase.GetCurrentApplication()).gl_smspoint = lstr_msg.ll_smspoint;
                    return new PBInt(0);
                }
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                return new PBInt(-1);
            }
            catch (PBRuntimeErrorE PBCatchIt) {
                PBCatch_Sybase_PowerBuilder_PBRuntimeError = PBCatchIt.E;
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), PBCatch_Sybase_PowerBuilder_PBRuntimeError.Text + new PBString(" 请确认网络是否连通！"), new PBIconValue(PBIcon.Information));
                return new PBInt(-1);
            }
        }
        Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("WebService未初始化实例!"), new PBIconValue(PBIcon.Information));
        return new PBInt(-1);
    }
    
    /// <summary>
    /// Reports a click on the advertisement al_adv_id together with the globals gs_nicks and gs_ip;
    /// on code 0 it refreshes gl_point from the reply.
    /// </summary>
    [PBFunctionAttribute("of_advclick", new string[] {
                "long"}, PBModifier.Public, PBFunctionType.Function)]
    public virtual PBInt of_advclick(PBLong al_adv_id) {
        c__tns__st_message lstr_msg = (c__tns__st_message)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__st_message));
        PBRuntimeError PBCatch_Sybase_PowerBuilder_PBRuntimeError = null;
        if (PBSystemFunctions.IsValid(inv_appservice)) {
            try {
                // The long id is converted to PBInt because that is the type cf_advclick takes
                // here.
                lstr_msg = ((c__tns__st_message)(PBSystemFunctions.PBClone(inv_appservice.cf_advclick(((PBInt)(al_adv_id)), ((c__eprint)PBSessionBase.GetCurrentApplication()).gs_nicks, ((c__eprint)PBSessionBase.GetCurrentApplication()).gs_ip))));
                PBInt li_i = lstr_msg.ll_code;
                if (li_i == new PBInt(-1)) {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                    return new PBInt(-1);
                }
                if (li_i == new PBInt(0)) {
                    ((c__eprint)PBSessionBase.GetCurrentApplication()).gl_point = lstr_msg.ll_point;
                    return new PBInt(0);
                }
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                return new PBInt(-1);
            }
            catch (PBRuntimeErrorE PBCatchIt) {
                PBCatch_Sybase_PowerBuilder_PBRuntimeError = PBCatchIt.E;
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), PBCatch_Sybase_PowerBuilder_PBRuntimeError.Text + new PBString(" 请确认网络是否连通！"), new PBIconValue(PBIcon.Information));
                return new PBInt(-1);
            }
        }
        Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("WebService未初始化实例!"), new PBIconValue(PBIcon.Information));
        return new PBInt(-1);
    }
    
    /// <summary>
    /// Sends gs_nicks with the old and new password strings to cf_changepassword_fenxiao; returns 0
    /// only for ll_code 0.
    /// </summary>
    [PBFunctionAttribute("of_changepassword", new string[] {
                "string",
                "string"}, PBModifier.Public, PBFunctionType.Function)]
    public virtual PBInt of_changepassword(PBString as_old, PBString as_new) {
        c__tns__st_message lstr_msg = (c__tns__st_message)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__st_message));
        PBRuntimeError PBCatch_Sybase_PowerBuilder_PBRuntimeError = null;
        if (PBSystemFunctions.IsValid(inv_appservice)) {
            try {
                lstr_msg = ((c__tns__st_message)(PBSystemFunctions.PBClone(inv_appservice.cf_changepassword_fenxiao(((c__eprint)PBSessionBase.GetCurrentApplication()).gs_nicks, as_old, as_new))));
                PBInt li_i = lstr_msg.ll_code;
                if (li_i == new PBInt(-1)) {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                    return new PBInt(-1);
                }
                // Code -2 is handled exactly like -1: the service message is shown and -1
                // returned.
                if (li_i == new PBInt(-2)) {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                    return new PBInt(-1);
                }
                // Success also shows ls_message, so the user sees the service's own confirmation
                // text; no global is changed.
                if (li_i == new PBInt(0)) {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                    return new PBInt(0);
                }
                // Any other code returns -1 with no notice; for example ll_code 1 gives a silent
                // -1.
                return new PBInt(-1);
            }
            catch (PBRuntimeErrorE PBCatchIt) {
                PBCatch_Sybase_PowerBuilder_PBRuntimeError = PBCatchIt.E;
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), PBCatch_Sybase_PowerBuilder_PBRuntimeError.Text + new PBString(" 请确认网络是否连通！"), new PBIconValue(PBIcon.Information));
                return new PBInt(-1);
            }
        }
        Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("WebService未初始化实例!"), new PBIconValue(PBIcon.Information));
        return new PBInt(-1);
    }
    
    /// <summary>
    /// Logs in with gs_nicks, as_key and the application's gd_ver converted to a string; returns 0
    /// only for ll_code 0.
    /// </summary>
    [PBFunctionAttribute("of_login", new string[] {
                "string"}, PBModifier.Public, PBFunctionType.Function)]
    public virtual PBInt of_login(PBString as_key) {
        c__tns__st_message lstr_msg = (c__tns__st_message)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__st_message));
        PBRuntimeError PBCatch_Sybase_PowerBuilder_PBRuntimeError = null;
        if (PBSystemFunctions.IsValid(inv_appservice)) {
            try {
                // gd_ver is passed as text through String, so the service receives the version in
                // its string form.
                lstr_msg = ((c__tns__st_message)(PBSystemFunctions.PBClone(inv_appservice.cf_login_fenxiao(((c__eprint)PBSessionBase.GetCurrentApplication()).gs_nicks, as_key, PBSystemFunctions.String(((c__eprint)PBSessionBase.GetCurrentApplication()).gd_ver)))));
                PBInt li_i = lstr_msg.ll_code;
                if (li_i == new PBInt(-1)) {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                    return new PBInt(-1);
                }
                if (li_i == new PBInt(-2)) {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                    return new PBInt(-1);
                }
                // On success five globals are refreshed from one reply: gl_point, gl_smspoint,
                // gs_printflag, gs_printdate (from ls_date) and gs_update; code that reads them
                // depends on a successful of_login having run first.
                if (li_i == new PBInt(0)) {
                    ((c__eprint)PBSessionBase.GetCurrentApplication()).gl_point = lstr_msg.ll_point;
                    ((c__eprint)PBSessionBase.GetCurrentApplication()).gl_smspoint = lstr_msg.ll_smspoint;
                    ((c__eprint)PBSessionBase.GetCurrentApplication()).gs_printflag = lstr_msg.ls_printflag;
                    ((c__eprint)PBSessionBase.GetCurrentApplication()).gs_printdate = lstr_msg.ls_date;
                    ((c__eprint)PBSessionBase.GetCurrentApplication()).gs_update = lstr_msg.ls_update;
                    return new PBInt(0);
                }
                // Codes other than -1, -2 and 0 return -1 without a notice, unlike of_print, where
                // unknown codes show the message.
                return new PBInt(-1);
            }
            catch (PBRuntimeErrorE PBCatchIt) {
                PBCatch_Sybase_PowerBuilder_PBRuntimeError = PBCatchIt.E;
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), PBCatch_Sybase_PowerBuilder_PBRuntimeError.Text + new PBString(" 请确认网络是否连通！"), new PBIconValue(PBIcon.Information));
                return new PBInt(-1);
            }
        }
        Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("WebService未初始化实例!"), new PBIconValue(PBIcon.Information));
        return new PBInt(-1);
    }
    
    /// <summary>
    /// Returns the cf_linktaobao_list reply as a blob with no arguments sent, or a null blob on an
    /// invalid proxy or a runtime error.
    /// </summary>
    [PBFunctionAttribute("of_linktaobao", new string[0], PBModifier.Public, PBFunctionType.Function)]
    public virtual PBBlob of_linktaobao() {
        PBBlob PBPost_of_linktaobao = PBBlob.DefaultValue;
        PBRuntimeError PBCatch_Sybase_PowerBuilder_PBRuntimeError = null;
        if (PBSystemFunctions.IsValid(inv_appservice)) {
            try {
                PBPost_of_linktaobao.AssignFrom(inv_appservice.cf_linktaobao_list());
            }
            catch (PBRuntimeErrorE PBCatchIt) {
                PBCatch_Sybase_PowerBuilder_PBRuntimeError = PBCatchIt.E;
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), PBCatch_Sybase_PowerBuilder_PBRuntimeError.Text + new PBString(" 请确认网络是否连通！"), new PBIconValue(PBIcon.Information));
                PBPost_of_linktaobao.SetNull();
            }
        } else {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("WebService未初始化实例!"), new PBIconValue(PBIcon.Information));
            PBPost_of_linktaobao.SetNull();
        }
        return PBPost_of_linktaobao;
    }
    
    /// <summary>
    /// Sends the global gs_app_key to cf_set_overlimited and discards whatever it returns; the
    /// caller gets no status, and failures are only shown as notices.
    /// </summary>
    [PBFunctionAttribute("of_set_overlimited", new string[0], PBModifier.Public, PBFunctionType.Function)]
    public virtual void of_set_overlimited() {
        PBRuntimeError PBCatch_Sybase_PowerBuilder_PBRuntimeError = null;
        if (PBSystemFunctions.IsValid(inv_appservice)) {
            try {
                inv_appservice.cf_set_overlimited(((c__eprint)PBSessionBase.GetCurrentApplication()).gs_app_key);
            }
            catch (PBRuntimeErrorE PBCatchIt) {
                PBCatch_Sybase_PowerBuilder_PBRuntimeError = PBCatchIt.E;
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), PBCatch_Sybase_PowerBuilder_PBRuntimeError.Text + new PBString(" 请确认网络是否连通！"), new PBIconValue(PBIcon.Information));
                // Returning here and in the else branch ends both failure paths the same way the
                // success path ends, with nothing for the caller to test.
                return;
            }
        } else {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("WebService未初始化实例!"), new PBIconValue(PBIcon.Information));
            return;
        }
    }
    
    /// <summary>
    /// Same flow as of_advclick but calls cf_shareclick; code 0 refreshes gl_point and any other
    /// outcome returns -1.
    /// </summary>
    [PBFunctionAttribute("of_shareclick", new string[] {
                "long"}, PBModifier.Public, PBFunctionType.Function)]
    public virtual PBInt of_shareclick(PBLong al_adv_id) {
        c__tns__st_message lstr_msg = (c__tns__st_message)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__st_message));
        PBRuntimeError PBCatch_Sybase_PowerBuilder_PBRuntimeError = null;
        if (PBSystemFunctions.IsValid(inv_appservice)) {
            try {
                lstr_msg = ((c__tns__st_message)(PBSystemFunctions.PBClone(inv_appservice.cf_shareclick(((PBInt)(al_adv_id)), ((c__eprint)PBSessionBase.GetCurrentApplication()).gs_nicks, ((c__eprint)PBSessionBase.GetCurrentApplication()).gs_ip))));
                PBInt li_i = lstr_msg.ll_code;
                if (li_i == new PBInt(-1)) {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                    return new PBInt(-1);
                }
                if (li_i == new PBInt(0)) {
                    ((c__eprint)PBSessionBase.GetCurrentApplication()).gl_point = lstr_msg.ll_point;
                    return new PBInt(0);
                }
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                return new PBInt(-1);
            }
            catch (PBRuntimeErrorE PBCatchIt) {
                PBCatch_Sybase_PowerBuilder_PBRuntimeError = PBCatchIt.E;
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), PBCatch_Sybase_PowerBuilder_PBRuntimeError.Text + new PBString(" 请确认网络是否连通！"), new PBIconValue(PBIcon.Information));
                return new PBInt(-1);
            }
        }
        Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("WebService未初始化实例!"), new PBIconValue(PBIcon.Information));
        return new PBInt(-1);
    }
    
    /// <summary>
    /// Makes no service call and checks no proxy; it returns 0 on every call.
    /// </summary>
    [PBFunctionAttribute("of_sharesoftclick", new string[0], PBModifier.Public, PBFunctionType.Function)]
    public virtual PBInt of_sharesoftclick() {
        return new PBInt(0);
    }
    
    /// <summary>
    /// Returns the cf_gettip text for al_id, or an empty string on an invalid proxy or a runtime
    /// error, and never shows a notice.
    /// </summary>
    [PBFunctionAttribute("of_gettip", new string[] {
                "long"}, PBModifier.Public, PBFunctionType.Function)]
    public virtual PBString of_gettip(PBLong al_id) {
        PBString PBPost_of_gettip = PBString.DefaultValue;
        if (PBSystemFunctions.IsValid(inv_appservice)) {
            PBRuntimeError PBCatch_Sybase_PowerBuilder_PBRuntimeError = null;
            try {
                // The long id is converted to PBInt for cf_gettip, and the reply string is
                // returned as is.
                PBPost_of_gettip = inv_appservice.cf_gettip(((PBInt)(al_id)));
                return PBPost_of_gettip;
            }
            catch (PBRuntimeErrorE PBCatchIt) {
                PBCatch_Sybase_PowerBuilder_PBRuntimeError = PBCatchIt.E;
                // A runtime error yields the same empty string as an invalid proxy, so callers
                // cannot tell either case from an empty tip.
                return new PBString("");
            }
        }
        return new PBString("");
    }
    
    /// <summary>
    /// Registers using the as_nicks argument instead of gs_nicks, plus as_key, as_email and the
    /// version string; unlike of_login it stores nothing in the globals.
    /// </summary>
    [PBFunctionAttribute("of_login_create", new string[] {
                "string",
                "string",
                "string"}, PBModifier.Public, PBFunctionType.Function)]
    public virtual PBInt of_login_create(PBString as_nicks, PBString as_key, PBString as_email) {
        c__tns__st_message lstr_msg = (c__tns__st_message)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__tns__st_message));
        PBRuntimeError PBCatch_Sybase_PowerBuilder_PBRuntimeError = null;
        if (PBSystemFunctions.IsValid(inv_appservice)) {
            try {
                lstr_msg = ((c__tns__st_message)(PBSystemFunctions.PBClone(inv_appservice.cf_login_create_fenxiao(as_nicks, as_key, as_email, PBSystemFunctions.String(((c__eprint)PBSessionBase.GetCurrentApplication()).gd_ver)))));
                PBInt li_i = lstr_msg.ll_code;
                if (li_i == new PBInt(-1)) {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                    return new PBInt(-1);
                }
                if (li_i == new PBInt(-2)) {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                    return new PBInt(-1);
                }
                // Codes 1 and 2 show ls_message but do not return, so they fall through to the
                // final return of 0.
                if (li_i == new PBInt(1)) {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                }
                else if (li_i == new PBInt(2)) {
                    Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), lstr_msg.ls_message);
                }
            }
            catch (PBRuntimeErrorE PBCatchIt) {
                PBCatch_Sybase_PowerBuilder_PBRuntimeError = PBCatchIt.E;
                Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), PBCatch_Sybase_PowerBuilder_PBRuntimeError.Text + new PBString(" 请确认网络是否连通！"), new PBIconValue(PBIcon.Information));
                return new PBInt(-1);
            }
        } else {
            Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("WebService未初始化实例!"), new PBIconValue(PBIcon.Information));
            return new PBInt(-1);
        }
        // Example: ll_code 1 shows its message and returns 0, and ll_code 7 returns 0 with no
        // message; only -1, -2, a runtime error or an invalid proxy give -1.
        return new PBInt(0);
    }
    
    /// <summary>
    /// Endpoint address for the proxy; the constructor event reads it once, so changing it
    /// afterwards does not rebind inv_appservice.
    /// </summary>
    [PBVariable(VariableTypeKind.Instance, "is_urlpath", null, "u_bprint", "http://eprint.example/eprint_login/n_eprint_login.asmx", typeof(PBString), PBModifier.Public, "is_urlpath = \"http://eprint.example/eprint_login/n_eprint_login.asmx\"")]
    public PBString is_urlpath = new PBString("http://eprint.example/eprint_login/n_eprint_login.asmx");
    
    /// <summary>
    /// Runs base.create first and then fires the constructor event, which sets up the connection
    /// and proxy.
    /// </summary>
    [PBEvent("create")]
    public override void create() {
        base.create();
        this.TriggerEvent(new PBString("constructor"));
    }
    
    [PBEvent("destroy")]
    public override void destroy() {
        // The destructor event fires before base.destroy, so the proxy and connection are released
        // while this object is still intact.
        this.TriggerEvent(new PBString("destructor"));
        base.destroy();
    }
    
    /// <summary>
    /// Builds the connection and binds the proxy; nothing else in this object sets inv_appservice.
    /// </summary>
    [PBEvent("constructor")][PBEventToken(PBEventTokens.pbm_constructor)]
    public override PBLong constructor() {
        PBLong post_constructor = PBLong.DefaultValue;
        inv_soapconn = ((c__soapconnection)(this.CreateInstance(typeof(c__soapconnection))));
        // createinstance binds inv_appservice to the proxy class named n_eprint_loginsoap at
        // is_urlpath; a non-zero result means failure, and the proxy is then destroyed so later
        // IsValid checks fail.
        if (inv_soapconn.createinstance_Sybase_PowerBuilder_PBPowerObject<c__n_eprint_loginsoap>(ref inv_appservice, new PBString("n_eprint_loginsoap"), is_urlpath) != new PBLong(0)) {
            ((IPBSession)PBSession.CurrentSession).DestroyObject(inv_appservice);
        }
        // Returns 0 even when binding failed, so the failure shows up only through the notices of
        // later method calls.
        return new PBLong(0);
    }
    
    [PBEvent("destructor")][PBEventToken(PBEventTokens.pbm_destructor)]
    public override PBLong destructor() {
        PBLong post_destructor = PBLong.DefaultValue;
        // The proxy is destroyed before the connection that created it; each step is guarded by
        // IsValid, so a proxy the constructor already destroyed is skipped.
        if (PBSystemFunctions.IsValid(inv_appservice)) {
            ((IPBSession)PBSession.CurrentSession).DestroyObject(inv_appservice);
        }
        if (PBSystemFunctions.IsValid(inv_soapconn)) {
            ((IPBSession)PBSession.CurrentSession).DestroyObject(inv_soapconn);
        }
        return new PBLong(0);
    }
    
    /// <summary>
    /// Converts a PBAny to this type, either by rebuilding an instance from an unbounded any-array
    /// or by a direct cast.
    /// </summary>
    public static explicit operator c__u_bprint(PBAny v) {
        if (v.Value is PBUnboundedAnyArray) {
            PBUnboundedAnyArray arr = ((PBUnboundedAnyArray)(v.Value));
            c__u_bprint ret = new c__u_bprint();
            // FromUnboundedAnyArray fills the new instance from the array; a result of 0 or less
            // makes the conversion return null.
            if (ret.FromUnboundedAnyArray(arr) > 0) {
                return ret;
            }
            return null;
        }
        // Any other value is cast directly: a null value gives null, and a value of an unrelated
        // type throws InvalidCastException.
        return ((c__u_bprint)(v.Value));
    }
}

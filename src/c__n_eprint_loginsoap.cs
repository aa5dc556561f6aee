/*
 * Wraps a set of SOAP operations as PowerBuilder-callable methods. Each cf_ method packs its
 * arguments into three parallel arrays: the values, their types and their by-reference flags. It
 * hands these, with an operation descriptor string, to the shared proxy's Invoke, then casts
 * whatever Invoke leaves in a preset result holder to the declared return type. Replies come back
 * as a blob, a string or a c__tns__st_message record. The proxy is the only state the calls share:
 * it must be supplied through ProxyObject before any cf_ method runs, and Dispose releases it.
 */
using System;
using Sybase.PowerBuilder;

/// <summary>
/// Registers the class with the PowerBuilder runtime under the name n_eprint_loginsoap as a
/// Reference group; the same name appears as the owner in every PBVariableAttribute further down.
/// </summary>
[PBGroupAttribute("n_eprint_loginsoap", PBGroupType.Reference, "d:\\fprint\\loginproxy.pbl", null)]
public class c__n_eprint_loginsoap : Sybase.PowerBuilder.PBNonVisualObject, Sybase.PowerBuilder.PBNI.IPBProxy {
    /// <summary>
    /// The PBNI proxy that every cf_ method calls Invoke on. It stays null until ProxyObject is
    /// set, and a cf_ call made while it is null throws NullReferenceException at the Invoke line,
    /// after the argument arrays are already built.
    /// </summary>
    protected Sybase.PowerBuilder.PBNI.PBProxyObject _proxy;

    /// <summary>
    /// Write-only, with no getter, so outside code can hand in a proxy but cannot read it back.
    /// Setting it a second time replaces the reference without disposing the proxy held before.
    /// </summary>
    public Sybase.PowerBuilder.PBNI.PBProxyObject ProxyObject {
        set {
           _proxy = value;
        }
    }

    /// <summary>
    /// Set once Dispose has done its work, so a second Dispose call skips both the proxy disposal
    /// and the base call.
    /// </summary>
    private bool __disposed = false;

    /// <summary>
    /// Releases the proxy only on the managed path, where disposing is true, and lets the base
    /// class dispose in both cases. Example: Dispose(true) followed by Dispose(false) disposes
    /// _proxy and the base once; the second call stops at the flag check. _proxy itself is never
    /// set back to null.
    /// </summary>
    public override void Dispose(bool disposing) 
    {
       if (!__disposed)
       {
            // On the finalizer path, where disposing is false, the proxy is left alone; the null
            // check covers an object disposed before ProxyObject was ever assigned.
            if ( disposing && _proxy != null )
            {
                _proxy.Dispose();
            }
            // base.Dispose runs whether or not disposing is true, as long as this object has not
            // been disposed before.
            base.Dispose( disposing );
            // The flag is set only after base.Dispose returns; if the base call throws, the flag
            // stays false and a later Dispose runs the whole block again, including
            // _proxy.Dispose.
            __disposed = true;
       }
    }

    /// <summary>
    /// Sends one string and returns the reply as a blob. The attribute's "string" entry gives the
    /// PowerBuilder-side signature; the descriptor passed to Invoke declares the parameter as
    /// s:string and the result as s:base64Binary, which is why the holder and the cast are PBBlob.
    /// </summary>
    [PBFunctionAttribute("cf_adv_input", new string[]{"string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual Sybase.PowerBuilder.PBBlob cf_adv_input (Sybase.PowerBuilder.PBString as_nicks) {
        // Three parallel arrays with one slot per parameter, in declaration order: the value, the
        // type Invoke should treat it as, and whether it is passed by reference. Their length must
        // match the parameter count in the descriptor; here index 0 is as_nicks.
        IPBValue[] args = new IPBValue[1];
        Type[] atypes = new Type[1];
        bool[] arefs = new bool[1];
        args[0] = as_nicks;
        // A null argument still needs a type entry, and GetType cannot be called on null, so the
        // declared type is used instead. Example: a null as_nicks gives args[0] null and atypes[0]
        // typeof(PBString); a non-null value gives its runtime type, which may be a subclass.
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        // Every parameter uses false here, matching the [in] marks in the descriptor, so no
        // argument is written back to the caller.
        arefs[0] = false;
        // A preset holder of the return type, built with -1. Invoke receives it by ref, so the
        // reply can either be written into it or replace it.
        IPBValue refout = new Sybase.PowerBuilder.PBBlob(-1);
        // The descriptor is laid out in parts. It starts with the operation name, its [in]
        // parameters with their schema types, and the return type with the name of the result
        // element. The @ separators are followed by the namespace and then by that namespace
        // joined to the operation name. The * separators repeat the operation name and the
        // namespace. The last argument, typeof(PBBlob), is the type the reply is read as.
        _proxy.Invoke("cf_adv_input([in] s:string as_nicks) return s:base64Binary cf_adv_inputResult@http://tempurl.org@http://tempurl.org/cf_adv_input*cf_adv_input*http://tempurl.org", args, atypes, arefs, ref refout, typeof(Sybase.PowerBuilder.PBBlob));
        // Casts whatever refout holds after Invoke; if it is not a PBBlob, the cast throws
        // InvalidCastException.
        return (Sybase.PowerBuilder.PBBlob) refout;
    }

    /// <summary>
    /// Sends a blob and a string and returns a c__tns__st_message. The blob comes first and is sent
    /// as s:base64Binary. By the descriptor held in __tns__st_message, the reply record has ten
    /// typed members, starting with a short ll_code and a string ls_message.
    /// </summary>
    [PBFunctionAttribute("cf_adv_save", new string[]{"blob", "string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_adv_save (Sybase.PowerBuilder.PBBlob lb_adv_datawindow, Sybase.PowerBuilder.PBString as_nicks) {
        IPBValue[] args = new IPBValue[2];
        Type[] atypes = new Type[2];
        bool[] arefs = new bool[2];
        args[0] = lb_adv_datawindow;
        // A blob argument follows the same null rule as the others: with no blob, atypes[0] falls
        // back to typeof(PBBlob), so Invoke still sees the declared type.
        if (lb_adv_datawindow == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBBlob);
        } else {
            atypes[0] = lb_adv_datawindow.GetType();
        }
        arefs[0] = false;
        // Slot 1 is as_nicks. The order in args must follow the descriptor, which lists the blob
        // before the string.
        args[1] = as_nicks;
        if (as_nicks == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[1] = as_nicks.GetType();
        }
        arefs[1] = false;
        // Each call starts from a new c__tns__st_message of its own rather than from the
        // i__tns__st_message instance made in the constructor.
        IPBValue refout = new c__tns__st_message();
        // typeof(c__tns__st_message) tells Invoke which record type to read the reply into. The
        // return type carries the tns: prefix, while the parameters carry s:.
        _proxy.Invoke("cf_adv_save([in] s:base64Binary lb_adv_datawindow, [in] s:string as_nicks) return tns:st_message cf_adv_saveResult@http://tempurl.org@http://tempurl.org/cf_adv_save*cf_adv_save*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Sends an integer and two strings and returns a c__tns__st_message. The attribute's
    /// PowerBuilder "integer" becomes s:short in the descriptor, the signed 16-bit schema type, so
    /// al_adv_id travels in the range -32768 to 32767.
    /// </summary>
    [PBFunctionAttribute("cf_advclick", new string[]{"integer", "string", "string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_advclick (Sybase.PowerBuilder.PBInt al_adv_id, Sybase.PowerBuilder.PBString as_click_nick, Sybase.PowerBuilder.PBString as_ipaddress) {
        IPBValue[] args = new IPBValue[3];
        Type[] atypes = new Type[3];
        bool[] arefs = new bool[3];
        args[0] = al_adv_id;
        // The integer argument uses the same fallback: a null al_adv_id leaves args[0] null and
        // records typeof(PBInt).
        if (al_adv_id == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBInt);
        } else {
            atypes[0] = al_adv_id.GetType();
        }
        arefs[0] = false;
        args[1] = as_click_nick;
        if (as_click_nick == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[1] = as_click_nick.GetType();
        }
        arefs[1] = false;
        // Slot 2 is the last of three; args, atypes and arefs were sized 3 to hold exactly these.
        args[2] = as_ipaddress;
        if (as_ipaddress == null) {
            atypes[2] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[2] = as_ipaddress.GetType();
        }
        arefs[2] = false;
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_advclick([in] s:short al_adv_id, [in] s:string as_click_nick, [in] s:string as_ipaddress) return tns:st_message cf_advclickResult@http://tempurl.org@http://tempurl.org/cf_advclick*cf_advclick*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Sends three strings in the order as_nicks, as_old, as_new and returns a c__tns__st_message.
    /// All three share one type, so a call site that swaps as_old and as_new still compiles and
    /// sends them in swapped slots.
    /// </summary>
    [PBFunctionAttribute("cf_changepassword", new string[]{"string", "string", "string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_changepassword (Sybase.PowerBuilder.PBString as_nicks, Sybase.PowerBuilder.PBString as_old, Sybase.PowerBuilder.PBString as_new) {
        IPBValue[] args = new IPBValue[3];
        Type[] atypes = new Type[3];
        bool[] arefs = new bool[3];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        // Slot 1 holds as_old and slot 2 holds as_new, the order in which the descriptor names
        // them.
        args[1] = as_old;
        if (as_old == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[1] = as_old.GetType();
        }
        arefs[1] = false;
        args[2] = as_new;
        if (as_new == null) {
            atypes[2] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[2] = as_new.GetType();
        }
        arefs[2] = false;
        IPBValue refout = new c__tns__st_message();
        // The parameter names in the descriptor (as_nicks, as_old, as_new) match the C#
        // parameters; changing the slot order on one side alone leaves the text and the arrays
        // describing different orders.
        _proxy.Invoke("cf_changepassword([in] s:string as_nicks, [in] s:string as_old, [in] s:string as_new) return tns:st_message cf_changepasswordResult@http://tempurl.org@http://tempurl.org/cf_changepassword*cf_changepassword*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Has the same shape as cf_changepassword: three strings in, a c__tns__st_message out. Its
    /// descriptor, however, names cf_changepassword_fenxiao, so the call reaches a separately named
    /// operation with its own result element.
    /// </summary>
    [PBFunctionAttribute("cf_changepassword_fenxiao", new string[]{"string", "string", "string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_changepassword_fenxiao (Sybase.PowerBuilder.PBString as_nicks, Sybase.PowerBuilder.PBString as_old, Sybase.PowerBuilder.PBString as_new) {
        IPBValue[] args = new IPBValue[3];
        Type[] atypes = new Type[3];
        bool[] arefs = new bool[3];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        args[1] = as_old;
        if (as_old == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[1] = as_old.GetType();
        }
        arefs[1] = false;
        args[2] = as_new;
        if (as_new == null) {
            atypes[2] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[2] = as_new.GetType();
        }
        arefs[2] = false;
        IPBValue refout = new c__tns__st_message();
        // Only the operation name, the result element and the names after the separators differ
        // from cf_changepassword; the parameter list and the return type are the same.
        _proxy.Invoke("cf_changepassword_fenxiao([in] s:string as_nicks, [in] s:string as_old, [in] s:string as_new) return tns:st_message cf_changepassword_fenxiaoResult@http://tempurl.org@http://tempurl.org/cf_changepassword_fenxiao*cf_changepassword_fenxiao*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Sends one PowerBuilder decimal, declared s:decimal in the descriptor, and returns a
    /// c__tns__st_message. Unlike the integer parameters elsewhere, this value is not narrowed to
    /// s:short.
    /// </summary>
    [PBFunctionAttribute("cf_checkupdate", new string[]{"decimal"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_checkupdate (Sybase.PowerBuilder.PBDecimal ad_ver) {
        IPBValue[] args = new IPBValue[1];
        Type[] atypes = new Type[1];
        bool[] arefs = new bool[1];
        args[0] = ad_ver;
        // A null ad_ver records typeof(PBDecimal) in atypes[0] and leaves args[0] null.
        if (ad_ver == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBDecimal);
        } else {
            atypes[0] = ad_ver.GetType();
        }
        arefs[0] = false;
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_checkupdate([in] s:decimal ad_ver) return tns:st_message cf_checkupdateResult@http://tempurl.org@http://tempurl.org/cf_checkupdate*cf_checkupdate*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Takes no arguments and returns a blob. The three arrays are still created, with length 0,
    /// because Invoke takes them on every call; the descriptor's empty parentheses match that
    /// length.
    /// </summary>
    [PBFunctionAttribute("cf_fupdate_list", new string[]{}, PBModifier.None, PBFunctionType.Member)]
    public virtual Sybase.PowerBuilder.PBBlob cf_fupdate_list () {
        IPBValue[] args = new IPBValue[0];
        Type[] atypes = new Type[0];
        bool[] arefs = new bool[0];
        // Uses the same PBBlob holder as the other blob-returning methods; the method does not
        // look inside the reply before returning it.
        IPBValue refout = new Sybase.PowerBuilder.PBBlob(-1);
        _proxy.Invoke("cf_fupdate_list() return s:base64Binary cf_fupdate_listResult@http://tempurl.org@http://tempurl.org/cf_fupdate_list*cf_fupdate_list*http://tempurl.org", args, atypes, arefs, ref refout, typeof(Sybase.PowerBuilder.PBBlob));
        return (Sybase.PowerBuilder.PBBlob) refout;
    }

    /// <summary>
    /// Another call with no arguments that returns a blob. It differs from cf_fupdate_list only in
    /// the operation the descriptor names and in the result element, cf_getadvResult.
    /// </summary>
    [PBFunctionAttribute("cf_getadv", new string[]{}, PBModifier.None, PBFunctionType.Member)]
    public virtual Sybase.PowerBuilder.PBBlob cf_getadv () {
        IPBValue[] args = new IPBValue[0];
        Type[] atypes = new Type[0];
        bool[] arefs = new bool[0];
        IPBValue refout = new Sybase.PowerBuilder.PBBlob(-1);
        _proxy.Invoke("cf_getadv() return s:base64Binary cf_getadvResult@http://tempurl.org@http://tempurl.org/cf_getadv*cf_getadv*http://tempurl.org", args, atypes, arefs, ref refout, typeof(Sybase.PowerBuilder.PBBlob));
        return (Sybase.PowerBuilder.PBBlob) refout;
    }

    /// <summary>
    /// Sends one integer, as s:short, and is the only method here that returns a PBString; the
    /// reply is declared s:string.
    /// </summary>
    [PBFunctionAttribute("cf_gettip", new string[]{"integer"}, PBModifier.None, PBFunctionType.Member)]
    public virtual Sybase.PowerBuilder.PBString cf_gettip (Sybase.PowerBuilder.PBInt al_id) {
        IPBValue[] args = new IPBValue[1];
        Type[] atypes = new Type[1];
        bool[] arefs = new bool[1];
        args[0] = al_id;
        if (al_id == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBInt);
        } else {
            atypes[0] = al_id.GetType();
        }
        arefs[0] = false;
        // The holder is a PBString created with no arguments. The typeof(PBString) passed to
        // Invoke and the cast below must stay the same type as this holder.
        IPBValue refout = new Sybase.PowerBuilder.PBString();
        _proxy.Invoke("cf_gettip([in] s:short al_id) return s:string cf_gettipResult@http://tempurl.org@http://tempurl.org/cf_gettip*cf_gettip*http://tempurl.org", args, atypes, arefs, ref refout, typeof(Sybase.PowerBuilder.PBString));
        return (Sybase.PowerBuilder.PBString) refout;
    }

    /// <summary>
    /// A call with no arguments that returns a blob, built the same way as cf_fupdate_list; only
    /// the operation and result names in the descriptor differ.
    /// </summary>
    [PBFunctionAttribute("cf_linktaobao_list", new string[]{}, PBModifier.None, PBFunctionType.Member)]
    public virtual Sybase.PowerBuilder.PBBlob cf_linktaobao_list () {
        IPBValue[] args = new IPBValue[0];
        Type[] atypes = new Type[0];
        bool[] arefs = new bool[0];
        IPBValue refout = new Sybase.PowerBuilder.PBBlob(-1);
        _proxy.Invoke("cf_linktaobao_list() return s:base64Binary cf_linktaobao_listResult@http://tempurl.org@http://tempurl.org/cf_linktaobao_list*cf_linktaobao_list*http://tempurl.org", args, atypes, arefs, ref refout, typeof(Sybase.PowerBuilder.PBBlob));
        return (Sybase.PowerBuilder.PBBlob) refout;
    }

    /// <summary>
    /// Sends two strings, as_nicks and as_ver, and returns a c__tns__st_message. It is the shortest
    /// of the login calls: cf_login2, cf_login_fenxiao and cf_tlogin add an as_key string between
    /// the same two.
    /// </summary>
    [PBFunctionAttribute("cf_login", new string[]{"string", "string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_login (Sybase.PowerBuilder.PBString as_nicks, Sybase.PowerBuilder.PBString as_ver) {
        IPBValue[] args = new IPBValue[2];
        Type[] atypes = new Type[2];
        bool[] arefs = new bool[2];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        // as_ver goes in slot 1 here but in slot 2 in the three-string login calls, because as_key
        // takes slot 1 there.
        args[1] = as_ver;
        if (as_ver == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[1] = as_ver.GetType();
        }
        arefs[1] = false;
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_login([in] s:string as_nicks, [in] s:string as_ver) return tns:st_message cf_loginResult@http://tempurl.org@http://tempurl.org/cf_login*cf_login*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Three strings (as_nicks, as_key, as_ver) in, a c__tns__st_message out. Its parameter list is
    /// the same as in cf_login_fenxiao and cf_tlogin; only the operation name in the descriptor
    /// decides which remote operation runs.
    /// </summary>
    [PBFunctionAttribute("cf_login2", new string[]{"string", "string", "string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_login2 (Sybase.PowerBuilder.PBString as_nicks, Sybase.PowerBuilder.PBString as_key, Sybase.PowerBuilder.PBString as_ver) {
        IPBValue[] args = new IPBValue[3];
        Type[] atypes = new Type[3];
        bool[] arefs = new bool[3];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        // as_key sits between as_nicks and as_ver. A null key is sent as a null argument with
        // typeof(PBString) recorded.
        args[1] = as_key;
        if (as_key == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[1] = as_key.GetType();
        }
        arefs[1] = false;
        args[2] = as_ver;
        if (as_ver == null) {
            atypes[2] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[2] = as_ver.GetType();
        }
        arefs[2] = false;
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_login2([in] s:string as_nicks, [in] s:string as_key, [in] s:string as_ver) return tns:st_message cf_login2Result@http://tempurl.org@http://tempurl.org/cf_login2*cf_login2*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Four strings in, a c__tns__st_message out. It takes as_appkey and as_appsecret where
    /// cf_login_create2 and cf_login_create_fenxiao take as_key and as_email, and it has no as_ver.
    /// The descriptor lists nicks, appkey, appsecret, renick in that order.
    /// </summary>
    [PBFunctionAttribute("cf_login_create", new string[]{"string", "string", "string", "string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_login_create (Sybase.PowerBuilder.PBString as_nicks, Sybase.PowerBuilder.PBString as_appkey, Sybase.PowerBuilder.PBString as_appsecret, Sybase.PowerBuilder.PBString as_renick) {
        IPBValue[] args = new IPBValue[4];
        Type[] atypes = new Type[4];
        bool[] arefs = new bool[4];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        args[1] = as_appkey;
        if (as_appkey == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[1] = as_appkey.GetType();
        }
        arefs[1] = false;
        // Slot 2 takes as_appsecret; like every other argument, it is sent [in] only, with arefs
        // false.
        args[2] = as_appsecret;
        if (as_appsecret == null) {
            atypes[2] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[2] = as_appsecret.GetType();
        }
        arefs[2] = false;
        args[3] = as_renick;
        if (as_renick == null) {
            atypes[3] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[3] = as_renick.GetType();
        }
        arefs[3] = false;
        // Each of the login-create calls starts from a new st_message holder and returns whatever
        // Invoke left in it.
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_login_create([in] s:string as_nicks, [in] s:string as_appkey, [in] s:string as_appsecret, [in] s:string as_renick) return tns:st_message cf_login_createResult@http://tempurl.org@http://tempurl.org/cf_login_create*cf_login_create*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Five strings in (as_nicks, as_key, as_email, as_renick, as_ver), a c__tns__st_message out.
    /// The arrays are sized 5, and every slot is filled in this order before Invoke.
    /// </summary>
    [PBFunctionAttribute("cf_login_create2", new string[]{"string", "string", "string", "string", "string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_login_create2 (Sybase.PowerBuilder.PBString as_nicks, Sybase.PowerBuilder.PBString as_key, Sybase.PowerBuilder.PBString as_email, Sybase.PowerBuilder.PBString as_renick, Sybase.PowerBuilder.PBString as_ver) {
        IPBValue[] args = new IPBValue[5];
        Type[] atypes = new Type[5];
        bool[] arefs = new bool[5];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        args[1] = as_key;
        if (as_key == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[1] = as_key.GetType();
        }
        arefs[1] = false;
        // Slot 2 is as_email; the remaining slots run as_email, as_renick, as_ver, the order the
        // descriptor expects.
        args[2] = as_email;
        if (as_email == null) {
            atypes[2] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[2] = as_email.GetType();
        }
        arefs[2] = false;
        args[3] = as_renick;
        if (as_renick == null) {
            atypes[3] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[3] = as_renick.GetType();
        }
        arefs[3] = false;
        args[4] = as_ver;
        if (as_ver == null) {
            atypes[4] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[4] = as_ver.GetType();
        }
        arefs[4] = false;
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_login_create2([in] s:string as_nicks, [in] s:string as_key, [in] s:string as_email, [in] s:string as_renick, [in] s:string as_ver) return tns:st_message cf_login_create2Result@http://tempurl.org@http://tempurl.org/cf_login_create2*cf_login_create2*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Four strings in, a c__tns__st_message out. It takes the same as_nicks, as_key, as_email and
    /// as_ver as cf_login_create2 but has no as_renick, so as_ver moves from slot 4 to slot 3.
    /// </summary>
    [PBFunctionAttribute("cf_login_create_fenxiao", new string[]{"string", "string", "string", "string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_login_create_fenxiao (Sybase.PowerBuilder.PBString as_nicks, Sybase.PowerBuilder.PBString as_key, Sybase.PowerBuilder.PBString as_email, Sybase.PowerBuilder.PBString as_ver) {
        IPBValue[] args = new IPBValue[4];
        Type[] atypes = new Type[4];
        bool[] arefs = new bool[4];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        args[1] = as_key;
        if (as_key == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[1] = as_key.GetType();
        }
        arefs[1] = false;
        args[2] = as_email;
        if (as_email == null) {
            atypes[2] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[2] = as_email.GetType();
        }
        arefs[2] = false;
        // as_ver fills slot 3 here, and the descriptor ends with it as the fourth parameter.
        args[3] = as_ver;
        if (as_ver == null) {
            atypes[3] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[3] = as_ver.GetType();
        }
        arefs[3] = false;
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_login_create_fenxiao([in] s:string as_nicks, [in] s:string as_key, [in] s:string as_email, [in] s:string as_ver) return tns:st_message cf_login_create_fenxiaoResult@http://tempurl.org@http://tempurl.org/cf_login_create_fenxiao*cf_login_create_fenxiao*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Three strings (as_nicks, as_key, as_ver) in, a c__tns__st_message out. The layout is the
    /// same as cf_login2; only the operation name in the descriptor differs.
    /// </summary>
    [PBFunctionAttribute("cf_login_fenxiao", new string[]{"string", "string", "string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_login_fenxiao (Sybase.PowerBuilder.PBString as_nicks, Sybase.PowerBuilder.PBString as_key, Sybase.PowerBuilder.PBString as_ver) {
        IPBValue[] args = new IPBValue[3];
        Type[] atypes = new Type[3];
        bool[] arefs = new bool[3];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        args[1] = as_key;
        if (as_key == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[1] = as_key.GetType();
        }
        arefs[1] = false;
        args[2] = as_ver;
        if (as_ver == null) {
            atypes[2] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[2] = as_ver.GetType();
        }
        arefs[2] = false;
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_login_fenxiao([in] s:string as_nicks, [in] s:string as_key, [in] s:string as_ver) return tns:st_message cf_login_fenxiaoResult@http://tempurl.org@http://tempurl.org/cf_login_fenxiao*cf_login_fenxiao*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Sends as_nicks alone and returns the reply as a blob. It is built exactly like cf_adv_input
    /// apart from the operation and result names in the descriptor.
    /// </summary>
    [PBFunctionAttribute("cf_pointget", new string[]{"string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual Sybase.PowerBuilder.PBBlob cf_pointget (Sybase.PowerBuilder.PBString as_nicks) {
        IPBValue[] args = new IPBValue[1];
        Type[] atypes = new Type[1];
        bool[] arefs = new bool[1];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        IPBValue refout = new Sybase.PowerBuilder.PBBlob(-1);
        _proxy.Invoke("cf_pointget([in] s:string as_nicks) return s:base64Binary cf_pointgetResult@http://tempurl.org@http://tempurl.org/cf_pointget*cf_pointget*http://tempurl.org", args, atypes, arefs, ref refout, typeof(Sybase.PowerBuilder.PBBlob));
        return (Sybase.PowerBuilder.PBBlob) refout;
    }

    /// <summary>
    /// One string in, a blob out, with the same layout as cf_pointget; the descriptor selects
    /// cf_pointuse.
    /// </summary>
    [PBFunctionAttribute("cf_pointuse", new string[]{"string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual Sybase.PowerBuilder.PBBlob cf_pointuse (Sybase.PowerBuilder.PBString as_nicks) {
        IPBValue[] args = new IPBValue[1];
        Type[] atypes = new Type[1];
        bool[] arefs = new bool[1];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        IPBValue refout = new Sybase.PowerBuilder.PBBlob(-1);
        _proxy.Invoke("cf_pointuse([in] s:string as_nicks) return s:base64Binary cf_pointuseResult@http://tempurl.org@http://tempurl.org/cf_pointuse*cf_pointuse*http://tempurl.org", args, atypes, arefs, ref refout, typeof(Sybase.PowerBuilder.PBBlob));
        return (Sybase.PowerBuilder.PBBlob) refout;
    }

    /// <summary>
    /// Sends two strings, as_nicks and as_date, and returns a blob. as_date is a PBString declared
    /// s:string, not a schema date type, and this method does no parsing or checking of its text.
    /// </summary>
    [PBFunctionAttribute("cf_pointuse_detail", new string[]{"string", "string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual Sybase.PowerBuilder.PBBlob cf_pointuse_detail (Sybase.PowerBuilder.PBString as_nicks, Sybase.PowerBuilder.PBString as_date) {
        IPBValue[] args = new IPBValue[2];
        Type[] atypes = new Type[2];
        bool[] arefs = new bool[2];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        args[1] = as_date;
        if (as_date == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[1] = as_date.GetType();
        }
        arefs[1] = false;
        IPBValue refout = new Sybase.PowerBuilder.PBBlob(-1);
        _proxy.Invoke("cf_pointuse_detail([in] s:string as_nicks, [in] s:string as_date) return s:base64Binary cf_pointuse_detailResult@http://tempurl.org@http://tempurl.org/cf_pointuse_detail*cf_pointuse_detail*http://tempurl.org", args, atypes, arefs, ref refout, typeof(Sybase.PowerBuilder.PBBlob));
        return (Sybase.PowerBuilder.PBBlob) refout;
    }

    /// <summary>
    /// Sends a string and an integer (as s:short) and returns a c__tns__st_message. cf_sms and
    /// cf_sms_fenxiao have the same argument layout; only the operation name and the result element
    /// in the descriptor differ.
    /// </summary>
    [PBFunctionAttribute("cf_print", new string[]{"string", "integer"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_print (Sybase.PowerBuilder.PBString as_nicks, Sybase.PowerBuilder.PBInt al_print) {
        IPBValue[] args = new IPBValue[2];
        Type[] atypes = new Type[2];
        bool[] arefs = new bool[2];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        // al_print fills slot 1. A null PBInt is sent with typeof(PBInt) recorded, the same
        // fallback the string slots use.
        args[1] = al_print;
        if (al_print == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBInt);
        } else {
            atypes[1] = al_print.GetType();
        }
        arefs[1] = false;
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_print([in] s:string as_nicks, [in] s:short al_print) return tns:st_message cf_printResult@http://tempurl.org@http://tempurl.org/cf_print*cf_print*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Sends one string and returns nothing. Its descriptor has no return clause, so the namespace
    /// and operation parts follow the parameter list directly.
    /// </summary>
    [PBFunctionAttribute("cf_set_overlimited", new string[]{"string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual void cf_set_overlimited (Sybase.PowerBuilder.PBString as_key) {
        IPBValue[] args = new IPBValue[1];
        Type[] atypes = new Type[1];
        bool[] arefs = new bool[1];
        args[0] = as_key;
        if (as_key == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_key.GetType();
        }
        arefs[0] = false;
        // Invoke still needs a ref holder and an expected type, so a PBInt holder and
        // typeof(PBInt) are passed. The method never reads refout afterwards, so any content in
        // the reply is dropped.
        IPBValue refout = new Sybase.PowerBuilder.PBInt();
        _proxy.Invoke("cf_set_overlimited([in] s:string as_key)@http://tempurl.org@http://tempurl.org/cf_set_overlimited*cf_set_overlimited*http://tempurl.org", args, atypes, arefs, ref refout, typeof(Sybase.PowerBuilder.PBInt));
    }

    /// <summary>
    /// Has the same argument layout as cf_advclick: an integer sent as s:short, then as_click_nick
    /// and as_ipaddress. It returns a c__tns__st_message, and its descriptor names cf_shareclick.
    /// </summary>
    [PBFunctionAttribute("cf_shareclick", new string[]{"integer", "string", "string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_shareclick (Sybase.PowerBuilder.PBInt al_adv_id, Sybase.PowerBuilder.PBString as_click_nick, Sybase.PowerBuilder.PBString as_ipaddress) {
        IPBValue[] args = new IPBValue[3];
        Type[] atypes = new Type[3];
        bool[] arefs = new bool[3];
        args[0] = al_adv_id;
        if (al_adv_id == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBInt);
        } else {
            atypes[0] = al_adv_id.GetType();
        }
        arefs[0] = false;
        args[1] = as_click_nick;
        if (as_click_nick == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[1] = as_click_nick.GetType();
        }
        arefs[1] = false;
        // as_ipaddress is passed as a plain string; this method does not check its format.
        args[2] = as_ipaddress;
        if (as_ipaddress == null) {
            atypes[2] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[2] = as_ipaddress.GetType();
        }
        arefs[2] = false;
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_shareclick([in] s:short al_adv_id, [in] s:string as_click_nick, [in] s:string as_ipaddress) return tns:st_message cf_shareclickResult@http://tempurl.org@http://tempurl.org/cf_shareclick*cf_shareclick*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Sends only as_click_nick and returns a c__tns__st_message. Of the methods here that take a
    /// single string, it is the only one whose reply is a record rather than a blob.
    /// </summary>
    [PBFunctionAttribute("cf_sharesoftclick", new string[]{"string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_sharesoftclick (Sybase.PowerBuilder.PBString as_click_nick) {
        IPBValue[] args = new IPBValue[1];
        Type[] atypes = new Type[1];
        bool[] arefs = new bool[1];
        args[0] = as_click_nick;
        if (as_click_nick == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_click_nick.GetType();
        }
        arefs[0] = false;
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_sharesoftclick([in] s:string as_click_nick) return tns:st_message cf_sharesoftclickResult@http://tempurl.org@http://tempurl.org/cf_sharesoftclick*cf_sharesoftclick*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Sends as_nicks and an integer al_sms (as s:short) and returns a c__tns__st_message. Example:
    /// for al_sms 5, args[1] holds that PBInt, atypes[1] its runtime type, and arefs[1] false.
    /// </summary>
    [PBFunctionAttribute("cf_sms", new string[]{"string", "integer"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_sms (Sybase.PowerBuilder.PBString as_nicks, Sybase.PowerBuilder.PBInt al_sms) {
        IPBValue[] args = new IPBValue[2];
        Type[] atypes = new Type[2];
        bool[] arefs = new bool[2];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        args[1] = al_sms;
        if (al_sms == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBInt);
        } else {
            atypes[1] = al_sms.GetType();
        }
        arefs[1] = false;
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_sms([in] s:string as_nicks, [in] s:short al_sms) return tns:st_message cf_smsResult@http://tempurl.org@http://tempurl.org/cf_sms*cf_sms*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Takes the same arguments and returns the same type as cf_sms; the descriptor routes the call
    /// to cf_sms_fenxiao with the result element cf_sms_fenxiaoResult.
    /// </summary>
    [PBFunctionAttribute("cf_sms_fenxiao", new string[]{"string", "integer"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_sms_fenxiao (Sybase.PowerBuilder.PBString as_nicks, Sybase.PowerBuilder.PBInt al_sms) {
        IPBValue[] args = new IPBValue[2];
        Type[] atypes = new Type[2];
        bool[] arefs = new bool[2];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        args[1] = al_sms;
        if (al_sms == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBInt);
        } else {
            atypes[1] = al_sms.GetType();
        }
        arefs[1] = false;
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_sms_fenxiao([in] s:string as_nicks, [in] s:short al_sms) return tns:st_message cf_sms_fenxiaoResult@http://tempurl.org@http://tempurl.org/cf_sms_fenxiao*cf_sms_fenxiao*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Three strings (as_nicks, as_key, as_ver) in, a c__tns__st_message out. The layout is the
    /// same as cf_login2; only the operation in the descriptor tells them apart.
    /// </summary>
    [PBFunctionAttribute("cf_tlogin", new string[]{"string", "string", "string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_tlogin (Sybase.PowerBuilder.PBString as_nicks, Sybase.PowerBuilder.PBString as_key, Sybase.PowerBuilder.PBString as_ver) {
        IPBValue[] args = new IPBValue[3];
        Type[] atypes = new Type[3];
        bool[] arefs = new bool[3];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        args[1] = as_key;
        if (as_key == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[1] = as_key.GetType();
        }
        arefs[1] = false;
        args[2] = as_ver;
        if (as_ver == null) {
            atypes[2] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[2] = as_ver.GetType();
        }
        arefs[2] = false;
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_tlogin([in] s:string as_nicks, [in] s:string as_key, [in] s:string as_ver) return tns:st_message cf_tloginResult@http://tempurl.org@http://tempurl.org/cf_tlogin*cf_tlogin*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// Seven strings in, a c__tns__st_message out, the longest parameter list here. The order is
    /// as_nicks, as_key, as_mobile, as_email, as_renick, as_mac, as_ver; indexes 0 to 6 of all
    /// three arrays are filled before Invoke, and the descriptor lists the same seven in the same
    /// order.
    /// </summary>
    [PBFunctionAttribute("cf_tlogin_create", new string[]{"string", "string", "string", "string", "string", "string", "string"}, PBModifier.None, PBFunctionType.Member)]
    public virtual c__tns__st_message cf_tlogin_create (Sybase.PowerBuilder.PBString as_nicks, Sybase.PowerBuilder.PBString as_key, Sybase.PowerBuilder.PBString as_mobile, Sybase.PowerBuilder.PBString as_email, Sybase.PowerBuilder.PBString as_renick, Sybase.PowerBuilder.PBString as_mac, Sybase.PowerBuilder.PBString as_ver) {
        IPBValue[] args = new IPBValue[7];
        Type[] atypes = new Type[7];
        bool[] arefs = new bool[7];
        args[0] = as_nicks;
        if (as_nicks == null) {
            atypes[0] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[0] = as_nicks.GetType();
        }
        arefs[0] = false;
        args[1] = as_key;
        if (as_key == null) {
            atypes[1] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[1] = as_key.GetType();
        }
        arefs[1] = false;
        args[2] = as_mobile;
        if (as_mobile == null) {
            atypes[2] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[2] = as_mobile.GetType();
        }
        arefs[2] = false;
        args[3] = as_email;
        if (as_email == null) {
            atypes[3] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[3] = as_email.GetType();
        }
        arefs[3] = false;
        args[4] = as_renick;
        if (as_renick == null) {
            atypes[4] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[4] = as_renick.GetType();
        }
        arefs[4] = false;
        // Slot 5 is as_mac. Like as_mobile in slot 2, it is sent as a plain string with no format
        // check here.
        args[5] = as_mac;
        if (as_mac == null) {
            atypes[5] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[5] = as_mac.GetType();
        }
        arefs[5] = false;
        args[6] = as_ver;
        if (as_ver == null) {
            atypes[6] = typeof(Sybase.PowerBuilder.PBString);
        } else {
            atypes[6] = as_ver.GetType();
        }
        arefs[6] = false;
        // All seven slots have been assigned by this point; an index left unassigned while editing
        // would reach Invoke with null in args and atypes.
        IPBValue refout = new c__tns__st_message();
        _proxy.Invoke("cf_tlogin_create([in] s:string as_nicks, [in] s:string as_key, [in] s:string as_mobile, [in] s:string as_email, [in] s:string as_renick, [in] s:string as_mac, [in] s:string as_ver) return tns:st_message cf_tlogin_createResult@http://tempurl.org@http://tempurl.org/cf_tlogin_create*cf_tlogin_create*http://tempurl.org", args, atypes, arefs, ref refout, typeof(c__tns__st_message));
        return (c__tns__st_message) refout;
    }

    /// <summary>
    /// A call with no arguments that returns a blob, like cf_fupdate_list and cf_update_list; the
    /// three differ only in the operation the descriptor names.
    /// </summary>
    [PBFunctionAttribute("cf_tupdate_list", new string[]{}, PBModifier.None, PBFunctionType.Member)]
    public virtual Sybase.PowerBuilder.PBBlob cf_tupdate_list () {
        IPBValue[] args = new IPBValue[0];
        Type[] atypes = new Type[0];
        bool[] arefs = new bool[0];
        IPBValue refout = new Sybase.PowerBuilder.PBBlob(-1);
        _proxy.Invoke("cf_tupdate_list() return s:base64Binary cf_tupdate_listResult@http://tempurl.org@http://tempurl.org/cf_tupdate_list*cf_tupdate_list*http://tempurl.org", args, atypes, arefs, ref refout, typeof(Sybase.PowerBuilder.PBBlob));
        return (Sybase.PowerBuilder.PBBlob) refout;
    }

    /// <summary>
    /// No arguments and a blob reply. The empty arrays keep the Invoke call in the same shape as in
    /// the methods that take arguments.
    /// </summary>
    [PBFunctionAttribute("cf_update_list", new string[]{}, PBModifier.None, PBFunctionType.Member)]
    public virtual Sybase.PowerBuilder.PBBlob cf_update_list () {
        IPBValue[] args = new IPBValue[0];
        Type[] atypes = new Type[0];
        bool[] arefs = new bool[0];
        IPBValue refout = new Sybase.PowerBuilder.PBBlob(-1);
        _proxy.Invoke("cf_update_list() return s:base64Binary cf_update_listResult@http://tempurl.org@http://tempurl.org/cf_update_list*cf_update_list*http://tempurl.org", args, atypes, arefs, ref refout, typeof(Sybase.PowerBuilder.PBBlob));
        return (Sybase.PowerBuilder.PBBlob) refout;
    }

    /// <summary>
    /// Runs as the constructor's final step, after all fields are assigned; its body is empty, so
    /// the call changes no state.
    /// </summary>
    private void _init() {
    }

    /// <summary>
    /// Fills the namespace strings and the endpoint. It also builds a descriptor string and a
    /// record instance for st_message and for each operation with two or more parameters, then
    /// calls _init. The proxy is not set here, so ProxyObject must still be assigned before any cf_
    /// call.
    /// </summary>
    public c__n_eprint_loginsoap () {
        // The namespace fields assigned first carry the WSDL, SOAP, MIME and XML Schema namespace
        // names as plain strings.
        xmlns = new Sybase.PowerBuilder.PBString ("");
        tm = new Sybase.PowerBuilder.PBString ("http://microsoft.com/wsdl/mime/textMatching/");
        soapenc = new Sybase.PowerBuilder.PBString ("http://schemas.xmlsoap.org/soap/encoding/");
        wsdl = new Sybase.PowerBuilder.PBString ("http://schemas.xmlsoap.org/wsdl/");
        http = new Sybase.PowerBuilder.PBString ("http://schemas.xmlsoap.org/wsdl/http/");
        mime = new Sybase.PowerBuilder.PBString ("http://schemas.xmlsoap.org/wsdl/mime/");
        soap = new Sybase.PowerBuilder.PBString ("http://schemas.xmlsoap.org/wsdl/soap/");
        soap12 = new Sybase.PowerBuilder.PBString ("http://schemas.xmlsoap.org/wsdl/soap12/");
        // tns and pb__targetnamespace hold the same namespace, which is also the one written after
        // the first @ in every Invoke descriptor.
        tns = new Sybase.PowerBuilder.PBString ("http://tempurl.org");
        s1 = new Sybase.PowerBuilder.PBString ("http://tempurl.org/AbstractTypes");
        // s holds the XML Schema namespace; the s: prefix on the parameter and return types in
        // each descriptor matches this field's name.
        s = new Sybase.PowerBuilder.PBString ("http://www.w3.org/2001/XMLSchema");
        pb__targetnamespace = new Sybase.PowerBuilder.PBString ("http://tempurl.org");
        bindingstyle = new Sybase.PowerBuilder.PBString ("");
        // endpoint stores the service address, but no cf_ method in this class reads it; every
        // call goes through _proxy alone.
        endpoint = new Sybase.PowerBuilder.PBString ("http://webservice.example/eprint_login/n_eprint_login.asmx");
        // Describes the reply record's ten members in order. ll_code is a short; ll_point,
        // ll_smspoint, ll_user and ll_tuser are ints; ls_message, ls_printflag, ls_date, ls_update
        // and ls_mobile are strings. The text after @ names the tns prefix with the YES_QUALIFIED
        // marker.
        __tns__st_message = new Sybase.PowerBuilder.PBString ("st_message(s:short ll_code,s:string ls_message,s:int ll_point,s:int ll_smspoint,s:string ls_printflag,s:string ls_date,s:int ll_user,s:int ll_tuser,s:string ls_update,s:string ls_mobile)@tns#YES_QUALIFIED");
        // CreateInstance on the current PowerBuilder session builds the record, so constructing
        // this class depends on a current session being available.
        i__tns__st_message = (c__tns__st_message) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__st_message));
        // The same pattern repeats for each operation: a descriptor naming the operation's request
        // parameters, followed by a CreateInstance of the matching c__tns__ type. The cf_ methods
        // pass their own inline descriptors to Invoke, not these fields, so editing a field here
        // does not change what a call sends.
        __tns__cf_adv_save = new Sybase.PowerBuilder.PBString ("cf_adv_save(s:base64Binary lb_adv_datawindow,s:string as_nicks)@tns#YES_QUALIFIED");
        i__tns__cf_adv_save = (c__tns__cf_adv_save) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_adv_save));
        __tns__cf_advclick = new Sybase.PowerBuilder.PBString ("cf_advclick(s:short al_adv_id,s:string as_click_nick,s:string as_ipaddress)@tns#YES_QUALIFIED");
        i__tns__cf_advclick = (c__tns__cf_advclick) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_advclick));
        __tns__cf_changepassword = new Sybase.PowerBuilder.PBString ("cf_changepassword(s:string as_nicks,s:string as_old,s:string as_new)@tns#YES_QUALIFIED");
        i__tns__cf_changepassword = (c__tns__cf_changepassword) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_changepassword));
        __tns__cf_changepassword_fenxiao = new Sybase.PowerBuilder.PBString ("cf_changepassword_fenxiao(s:string as_nicks,s:string as_old,s:string as_new)@tns#YES_QUALIFIED");
        i__tns__cf_changepassword_fenxiao = (c__tns__cf_changepassword_fenxiao) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_changepassword_fenxiao));
        __tns__cf_login = new Sybase.PowerBuilder.PBString ("cf_login(s:string as_nicks,s:string as_ver)@tns#YES_QUALIFIED");
        i__tns__cf_login = (c__tns__cf_login) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_login));
        __tns__cf_login2 = new Sybase.PowerBuilder.PBString ("cf_login2(s:string as_nicks,s:string as_key,s:string as_ver)@tns#YES_QUALIFIED");
        i__tns__cf_login2 = (c__tns__cf_login2) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_login2));
        __tns__cf_login_create = new Sybase.PowerBuilder.PBString ("cf_login_create(s:string as_nicks,s:string as_appkey,s:string as_appsecret,s:string as_renick)@tns#YES_QUALIFIED");
        i__tns__cf_login_create = (c__tns__cf_login_create) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_login_create));
        __tns__cf_login_create2 = new Sybase.PowerBuilder.PBString ("cf_login_create2(s:string as_nicks,s:string as_key,s:string as_email,s:string as_renick,s:string as_ver)@tns#YES_QUALIFIED");
        i__tns__cf_login_create2 = (c__tns__cf_login_create2) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_login_create2));
        __tns__cf_login_create_fenxiao = new Sybase.PowerBuilder.PBString ("cf_login_create_fenxiao(s:string as_nicks,s:string as_key,s:string as_email,s:string as_ver)@tns#YES_QUALIFIED");
        i__tns__cf_login_create_fenxiao = (c__tns__cf_login_create_fenxiao) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_login_create_fenxiao));
        __tns__cf_login_fenxiao = new Sybase.PowerBuilder.PBString ("cf_login_fenxiao(s:string as_nicks,s:string as_key,s:string as_ver)@tns#YES_QUALIFIED");
        i__tns__cf_login_fenxiao = (c__tns__cf_login_fenxiao) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_login_fenxiao));
        // cf_pointuse_detail is the only blob-returning operation with a descriptor pair here,
        // because it is the only one of them with two parameters.
        __tns__cf_pointuse_detail = new Sybase.PowerBuilder.PBString ("cf_pointuse_detail(s:string as_nicks,s:string as_date)@tns#YES_QUALIFIED");
        i__tns__cf_pointuse_detail = (c__tns__cf_pointuse_detail) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_pointuse_detail));
        __tns__cf_print = new Sybase.PowerBuilder.PBString ("cf_print(s:string as_nicks,s:short al_print)@tns#YES_QUALIFIED");
        i__tns__cf_print = (c__tns__cf_print) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_print));
        __tns__cf_shareclick = new Sybase.PowerBuilder.PBString ("cf_shareclick(s:short al_adv_id,s:string as_click_nick,s:string as_ipaddress)@tns#YES_QUALIFIED");
        i__tns__cf_shareclick = (c__tns__cf_shareclick) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_shareclick));
        __tns__cf_sms = new Sybase.PowerBuilder.PBString ("cf_sms(s:string as_nicks,s:short al_sms)@tns#YES_QUALIFIED");
        i__tns__cf_sms = (c__tns__cf_sms) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_sms));
        __tns__cf_sms_fenxiao = new Sybase.PowerBuilder.PBString ("cf_sms_fenxiao(s:string as_nicks,s:short al_sms)@tns#YES_QUALIFIED");
        i__tns__cf_sms_fenxiao = (c__tns__cf_sms_fenxiao) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_sms_fenxiao));
        __tns__cf_tlogin = new Sybase.PowerBuilder.PBString ("cf_tlogin(s:string as_nicks,s:string as_key,s:string as_ver)@tns#YES_QUALIFIED");
        i__tns__cf_tlogin = (c__tns__cf_tlogin) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_tlogin));
        __tns__cf_tlogin_create = new Sybase.PowerBuilder.PBString ("cf_tlogin_create(s:string as_nicks,s:string as_key,s:string as_mobile,s:string as_email,s:string as_renick,s:string as_mac,s:string as_ver)@tns#YES_QUALIFIED");
        i__tns__cf_tlogin_create = (c__tns__cf_tlogin_create) PBSessionBase.GetCurrentSession().CreateInstance(typeof(c__tns__cf_tlogin_create));
        // _init runs last, so every field above is already assigned when it runs.
        _init();
    }

    /// <summary>
    /// Each PBVariableAttribute records the PowerBuilder name, the owning group n_eprint_loginsoap,
    /// the initial value and a Private modifier, while the C# field itself is protected and so
    /// reachable from subclasses.
    /// </summary>
    [PBVariableAttribute(VariableTypeKind.Instance, "xmlns", null, "n_eprint_loginsoap", "", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "xmlns = \"\"")]
    protected Sybase.PowerBuilder.PBString xmlns;

    [PBVariableAttribute(VariableTypeKind.Instance, "tm", null, "n_eprint_loginsoap", "http://microsoft.com/wsdl/mime/textMatching/", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "tm = \"http://microsoft.com/wsdl/mime/textMatching/\"")]
    protected Sybase.PowerBuilder.PBString tm;

    [PBVariableAttribute(VariableTypeKind.Instance, "soapenc", null, "n_eprint_loginsoap", "http://schemas.xmlsoap.org/soap/encoding/", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "soapenc = \"http://schemas.xmlsoap.org/soap/encoding/\"")]
    protected Sybase.PowerBuilder.PBString soapenc;

    [PBVariableAttribute(VariableTypeKind.Instance, "wsdl", null, "n_eprint_loginsoap", "http://schemas.xmlsoap.org/wsdl/", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "wsdl = \"http://schemas.xmlsoap.org/wsdl/\"")]
    protected Sybase.PowerBuilder.PBString wsdl;

    /// <summary>
    /// http carries no PBVariableAttribute, unlike the fields around it, but the constructor still
    /// assigns it.
    /// </summary>
    protected Sybase.PowerBuilder.PBString http;

    [PBVariableAttribute(VariableTypeKind.Instance, "mime", null, "n_eprint_loginsoap", "http://schemas.xmlsoap.org/wsdl/mime/", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "mime = \"http://schemas.xmlsoap.org/wsdl/mime/\"")]
    protected Sybase.PowerBuilder.PBString mime;

    [PBVariableAttribute(VariableTypeKind.Instance, "soap", null, "n_eprint_loginsoap", "http://schemas.xmlsoap.org/wsdl/soap/", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "soap = \"http://schemas.xmlsoap.org/wsdl/soap/\"")]
    protected Sybase.PowerBuilder.PBString soap;

    [PBVariableAttribute(VariableTypeKind.Instance, "soap12", null, "n_eprint_loginsoap", "http://schemas.xmlsoap.org/wsdl/soap12/", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "soap12 = \"http://schemas.xmlsoap.org/wsdl/soap12/\"")]
    protected Sybase.PowerBuilder.PBString soap12;

    [PBVariableAttribute(VariableTypeKind.Instance, "tns", null, "n_eprint_loginsoap", "http://tempurl.org", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "tns = \"http://tempurl.org\"")]
    protected Sybase.PowerBuilder.PBString tns;

    /// <summary>
    /// s1 holds the namespace with an AbstractTypes suffix; no descriptor in this class uses an s1
    /// prefix.
    /// </summary>
    [PBVariableAttribute(VariableTypeKind.Instance, "s1", null, "n_eprint_loginsoap", "http://tempurl.org/AbstractTypes", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "s1 = \"http://tempurl.org/AbstractTypes\"")]
    protected Sybase.PowerBuilder.PBString s1;

    [PBVariableAttribute(VariableTypeKind.Instance, "s", null, "n_eprint_loginsoap", "http://www.w3.org/2001/XMLSchema", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "s = \"http://www.w3.org/2001/XMLSchema\"")]
    protected Sybase.PowerBuilder.PBString s;

    [PBVariableAttribute(VariableTypeKind.Instance, "pb__targetnamespace", null, "n_eprint_loginsoap", "http://tempurl.org", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "pb__targetnamespace = \"http://tempurl.org\"")]
    protected Sybase.PowerBuilder.PBString pb__targetnamespace;

    [PBVariableAttribute(VariableTypeKind.Instance, "bindingstyle", null, "n_eprint_loginsoap", "", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "bindingstyle = \"\"")]
    protected Sybase.PowerBuilder.PBString bindingstyle;

    /// <summary>
    /// The attribute repeats, as its initial value, the address the constructor assigns to this
    /// field.
    /// </summary>
    [PBVariableAttribute(VariableTypeKind.Instance, "endpoint", null, "n_eprint_loginsoap", "http://webservice.example/eprint_login/n_eprint_login.asmx", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "endpoint = \"http://webservice.example/eprint_login/n_eprint_login.asmx\"")]
    protected Sybase.PowerBuilder.PBString endpoint;

    /// <summary>
    /// Kept beside i__tns__st_message; the attribute's initial value repeats the constructor's
    /// string character for character.
    /// </summary>
    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__st_message", null, "n_eprint_loginsoap", "st_message(s:short ll_code,s:string ls_message,s:int ll_point,s:int ll_smspoint,s:string ls_printflag,s:string ls_date,s:int ll_user,s:int ll_tuser,s:string ls_update,s:string ls_mobile)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__st_message = \"st_message(s:short ll_code,s:string ls_message,s:int ll_point,s:int ll_smspoint,s:string ls_printflag,s:string ls_date,s:int ll_user,s:int ll_tuser,s:string ls_update,s:string ls_mobile)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__st_message;

    /// <summary>
    /// The attributes on the i__ fields carry null for the initial value and the type and an empty
    /// initializer string; these fields get their values only from the constructor's CreateInstance
    /// calls.
    /// </summary>
    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__st_message", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__st_message i__tns__st_message;

    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_adv_save", null, "n_eprint_loginsoap", "cf_adv_save(s:base64Binary lb_adv_datawindow,s:string as_nicks)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_adv_save = \"cf_adv_save(s:base64Binary lb_adv_datawindow,s:string as_nicks)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_adv_save;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_adv_save", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_adv_save i__tns__cf_adv_save;

    /// <summary>
    /// As in the cf_advclick method, al_adv_id is declared s:short here, so both descriptions of
    /// this operation agree on its 16-bit range.
    /// </summary>
    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_advclick", null, "n_eprint_loginsoap", "cf_advclick(s:short al_adv_id,s:string as_click_nick,s:string as_ipaddress)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_advclick = \"cf_advclick(s:short al_adv_id,s:string as_click_nick,s:string as_ipaddress)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_advclick;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_advclick", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_advclick i__tns__cf_advclick;

    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_changepassword", null, "n_eprint_loginsoap", "cf_changepassword(s:string as_nicks,s:string as_old,s:string as_new)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_changepassword = \"cf_changepassword(s:string as_nicks,s:string as_old,s:string as_new)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_changepassword;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_changepassword", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_changepassword i__tns__cf_changepassword;

    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_changepassword_fenxiao", null, "n_eprint_loginsoap", "cf_changepassword_fenxiao(s:string as_nicks,s:string as_old,s:string as_new)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_changepassword_fenxiao = \"cf_changepassword_fenxiao(s:string as_nicks,s:string as_old,s:string as_new)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_changepassword_fenxiao;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_changepassword_fenxiao", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_changepassword_fenxiao i__tns__cf_changepassword_fenxiao;

    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_login", null, "n_eprint_loginsoap", "cf_login(s:string as_nicks,s:string as_ver)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_login = \"cf_login(s:string as_nicks,s:string as_ver)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_login;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_login", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_login i__tns__cf_login;

    /// <summary>
    /// Lists the same three parameters as __tns__cf_login_fenxiao and __tns__cf_tlogin; only the
    /// operation name at the front differs.
    /// </summary>
    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_login2", null, "n_eprint_loginsoap", "cf_login2(s:string as_nicks,s:string as_key,s:string as_ver)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_login2 = \"cf_login2(s:string as_nicks,s:string as_key,s:string as_ver)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_login2;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_login2", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_login2 i__tns__cf_login2;

    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_login_create", null, "n_eprint_loginsoap", "cf_login_create(s:string as_nicks,s:string as_appkey,s:string as_appsecret,s:string as_renick)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_login_create = \"cf_login_create(s:string as_nicks,s:string as_appkey,s:string as_appsecret,s:string as_renick)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_login_create;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_login_create", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_login_create i__tns__cf_login_create;

    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_login_create2", null, "n_eprint_loginsoap", "cf_login_create2(s:string as_nicks,s:string as_key,s:string as_email,s:string as_renick,s:string as_ver)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_login_create2 = \"cf_login_create2(s:string as_nicks,s:string as_key,s:string as_email,s:string as_renick,s:string as_ver)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_login_create2;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_login_create2", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_login_create2 i__tns__cf_login_create2;

    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_login_create_fenxiao", null, "n_eprint_loginsoap", "cf_login_create_fenxiao(s:string as_nicks,s:string as_key,s:string as_email,s:string as_ver)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_login_create_fenxiao = \"cf_login_create_fenxiao(s:string as_nicks,s:string as_key,s:string as_email,s:string as_ver)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_login_create_fenxiao;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_login_create_fenxiao", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_login_create_fenxiao i__tns__cf_login_create_fenxiao;

    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_login_fenxiao", null, "n_eprint_loginsoap", "cf_login_fenxiao(s:string as_nicks,s:string as_key,s:string as_ver)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_login_fenxiao = \"cf_login_fenxiao(s:string as_nicks,s:string as_key,s:string as_ver)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_login_fenxiao;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_login_fenxiao", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_login_fenxiao i__tns__cf_login_fenxiao;

    /// <summary>
    /// The only descriptor pair here for a blob-returning operation; it lists as_nicks and as_date,
    /// both as s:string.
    /// </summary>
    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_pointuse_detail", null, "n_eprint_loginsoap", "cf_pointuse_detail(s:string as_nicks,s:string as_date)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_pointuse_detail = \"cf_pointuse_detail(s:string as_nicks,s:string as_date)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_pointuse_detail;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_pointuse_detail", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_pointuse_detail i__tns__cf_pointuse_detail;

    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_print", null, "n_eprint_loginsoap", "cf_print(s:string as_nicks,s:short al_print)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_print = \"cf_print(s:string as_nicks,s:short al_print)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_print;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_print", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_print i__tns__cf_print;

    /// <summary>
    /// Has the same parameter list as __tns__cf_advclick, with s:short for the first parameter.
    /// </summary>
    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_shareclick", null, "n_eprint_loginsoap", "cf_shareclick(s:short al_adv_id,s:string as_click_nick,s:string as_ipaddress)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_shareclick = \"cf_shareclick(s:short al_adv_id,s:string as_click_nick,s:string as_ipaddress)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_shareclick;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_shareclick", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_shareclick i__tns__cf_shareclick;

    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_sms", null, "n_eprint_loginsoap", "cf_sms(s:string as_nicks,s:short al_sms)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_sms = \"cf_sms(s:string as_nicks,s:short al_sms)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_sms;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_sms", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_sms i__tns__cf_sms;

    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_sms_fenxiao", null, "n_eprint_loginsoap", "cf_sms_fenxiao(s:string as_nicks,s:short al_sms)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_sms_fenxiao = \"cf_sms_fenxiao(s:string as_nicks,s:short al_sms)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_sms_fenxiao;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_sms_fenxiao", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_sms_fenxiao i__tns__cf_sms_fenxiao;

    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_tlogin", null, "n_eprint_loginsoap", "cf_tlogin(s:string as_nicks,s:string as_key,s:string as_ver)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_tlogin = \"cf_tlogin(s:string as_nicks,s:string as_key,s:string as_ver)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_tlogin;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_tlogin", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_tlogin i__tns__cf_tlogin;

    /// <summary>
    /// The longest request descriptor, with seven strings in the same order as cf_tlogin_create's
    /// parameters; with its instance below, it is the last pair the constructor sets before _init.
    /// </summary>
    [PBVariableAttribute(VariableTypeKind.Instance, "__tns__cf_tlogin_create", null, "n_eprint_loginsoap", "cf_tlogin_create(s:string as_nicks,s:string as_key,s:string as_mobile,s:string as_email,s:string as_renick,s:string as_mac,s:string as_ver)@tns#YES_QUALIFIED", typeof(Sybase.PowerBuilder.PBString), PBModifier.Private, "__tns__cf_tlogin_create = \"cf_tlogin_create(s:string as_nicks,s:string as_key,s:string as_mobile,s:string as_email,s:string as_renick,s:string as_mac,s:string as_ver)@tns#YES_QUALIFIED\"")]
    protected Sybase.PowerBuilder.PBString __tns__cf_tlogin_create;

    [PBVariableAttribute(VariableTypeKind.Instance, "i__tns__cf_tlogin_create", null, "n_eprint_loginsoap", null, null, PBModifier.Private, "")]
    protected c__tns__cf_tlogin_create i__tns__cf_tlogin_create;
}

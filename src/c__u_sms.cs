/*
 * Wraps a SOAP proxy for sending text messages: the constructor event creates a SOAP connection
 * and binds the proxy to the service URL, and of_sendmessages calls the service and turns its
 * reply code into a return value. Sending depends on the constructor having produced a valid
 * proxy, since a failed binding leaves the proxy destroyed and every send then fails with -1. The
 * destructor event releases the proxy and then the connection.
 */
using System;
using Sybase.PowerBuilder;
using static Sybase.PowerBuilder.Win.PBSystemFunctions;
using static Sybase.PowerBuilder.PBSystemFunctions;


[PBGroup("u_sms", PBGroupType.Library, @"d:\fprint\public.pbl", null)]
public class c__u_sms : PBNonVisualObject
{
	[PBVariable(VariableTypeKind.Instance, "inv_soapconn", null, "u_sms", null, null, PBModifier.None, "")]
	public c__soapconnection inv_soapconn;
	[PBVariable(VariableTypeKind.Instance, "inv_appservice", null, "u_sms", null, null, PBModifier.None, "")]
	public c__sendsmsproxyservice1soap inv_appservice;
	/// <summary>
	/// Read only when the constructor event binds the proxy, so changing it afterwards does not
	/// redirect an existing proxy.
	/// </summary>
	[PBVariable(VariableTypeKind.Instance, "is_urlpath", null, "u_sms", "http://service2.winic.org:8003/Service.asmx", typeof(PBString), PBModifier.None, "is_urlpath = \"http://service2.winic.org:8003/Service.asmx\"")]
	public PBString is_urlpath = new PBString("http://service2.winic.org:8003/Service.asmx");

	// Constructors
	public c__u_sms()
	{
		_init();
	}


	public static explicit operator c__u_sms(PBAny v)
	{
		// An unbounded any array is unpacked into a new instance; a non-positive fill result
		// yields null instead of a partly filled object.
		if (v.Value is PBUnboundedAnyArray arr)
		{
			var result = new c__u_sms();
			if (result.FromUnboundedAnyArray(arr) > 0)
				return result;
			return null;
		}
		return (c__u_sms)v.Value;
	}


	// Functions
	[PBFunction("of_sendmessages", new string[] { "string","string","string","string","integer" }, PBModifier.None, PBFunctionType.Public)]
	public virtual PBInt of_sendmessages(PBString ls_userid, PBString ls_pwd, PBString ls_tel, PBString ls_send, PBInt il_row)
	{
		// Holds the raw service reply, then only its first three characters.
		PBString ll_re = PBString.DefaultValue;
		PBRuntimeError le_error = null;
		// The proxy is invalid here when binding failed in the constructor, which destroys it.
		if (System.Convert.ToBoolean((PBBool)(PBSystemFunctions.IsValid(inv_appservice))))
		{
			try
			{
				try
				{
					ll_re = inv_appservice.sendmessages(ls_userid, ls_pwd, ls_tel, ls_send, "");
					// Reduces the reply to a three-character code, so a reply beginning "-05"
					// matches the "-05" branch; a reply that matches none of the twelve codes
					// falls through and counts as success.
					ll_re = PBSystemFunctions.Left(ll_re, 3);
					var ls_code = ll_re;
					if (System.Convert.ToBoolean((PBBool)(ls_code == "-01")))
					{
						// Each known error code shows its own message, prefixed with il_row, which
						// serves only to number the message in that text, and returns -1.
						MessageBox("提示", "第" + PBSystemFunctions.String(il_row) + "条短信发送失败，" + "总账号余额不足！");
						return -1;
					}
					else
						if (System.Convert.ToBoolean((PBBool)(ls_code == "-02")))
					{
						MessageBox("提示", "第" + PBSystemFunctions.String(il_row) + "条短信发送失败，" + "总用户ID错误！");
						return -1;
					}
					else
						if (System.Convert.ToBoolean((PBBool)(ls_code == "-03")))
					{
						MessageBox("提示", "第" + PBSystemFunctions.String(il_row) + "条短信发送失败，" + "总用户密码错误！");
						return -1;
					}
					else
						if (System.Convert.ToBoolean((PBBool)(ls_code == "-04")))
					{
						MessageBox("提示", "第" + PBSystemFunctions.String(il_row) + "条短信发送失败，" + "手机号码格式不对，参数不够或参数内容的类型错误！");
						return -1;
					}
					else
						if (System.Convert.ToBoolean((PBBool)(ls_code == "-05")))
					{
						MessageBox("提示", "第" + PBSystemFunctions.String(il_row) + "条短信发送失败，" + "手机号码格式不对！");
						return -1;
					}
					else
						if (System.Convert.ToBoolean((PBBool)(ls_code == "-06")))
					{
						MessageBox("提示", "第" + PBSystemFunctions.String(il_row) + "条短信发送失败，" + "短信内容编码不对！");
						return -1;
					}
					else
						if (System.Convert.ToBoolean((PBBool)(ls_code == "-07")))
					{
						MessageBox("提示", "第" + PBSystemFunctions.String(il_row) + "条短信发送失败，" + "短信内容含有敏感字符！");
						return -1;
					}
					else
						if (System.Convert.ToBoolean((PBBool)(ls_code == "-08")))
					{
						MessageBox("提示", "第" + PBSystemFunctions.String(il_row) + "条短信发送失败，" + "无接收数据！");
						return -1;
					}
					else
						if (System.Convert.ToBoolean((PBBool)(ls_code == "-09")))
					{
						MessageBox("提示", "第" + PBSystemFunctions.String(il_row) + "条短信发送失败，" + "系统维护中......");
						return -1;
					}
					else
						if (System.Convert.ToBoolean((PBBool)(ls_code == "-10")))
					{
						MessageBox("提示", "第" + PBSystemFunctions.String(il_row) + "条短信发送失败，" + "手机号码数量超长！");
						return -1;
					}
					else
						if (System.Convert.ToBoolean((PBBool)(ls_code == "-11")))
					{
						MessageBox("提示", "第" + PBSystemFunctions.String(il_row) + "条短信发送失败，" + "短信内容超长！");
						return -1;
					}
					else
						if (System.Convert.ToBoolean((PBBool)(ls_code == "-12")))
					{
						MessageBox("提示", "第" + PBSystemFunctions.String(il_row) + "条短信发送失败，" + "其它错误！");
						return -1;
					}
				}
				catch (DivideByZeroException)
				{
					// .NET exceptions from the call are rethrown as PowerBuilder runtime errors
					// with matching codes so the outer handler can report them.
					PBRuntimeError.Throw(RuntimeErrorCode.ZeroDivide);
					throw new Exception();
				}
				catch (NullReferenceException)
				{
					PBRuntimeError.Throw(RuntimeErrorCode.NullObject);
					throw new Exception();
				}
				catch(IndexOutOfRangeException)
				{
					PBRuntimeError.Throw(RuntimeErrorCode.Subscript);
					throw new Exception();
				}
			}
			catch (PBRuntimeErrorE ex)
			{
				// The runtime error's text is shown to the user, and the send reports -1 like a
				// service error.
				le_error = ex.E;
				MessageBox("提示", ((PBThrowable)le_error).Text, new PBIconValue(PBIcon.StopSign));
				return -1;
			}
		}
		else
		{
			MessageBox("提示", "WebService未初始化实例!", new PBIconValue(PBIcon.StopSign));
			return -1;
		}
		// Reached only after a successful call whose reply code is not one of the listed errors.
		return 0;
	}


	// Events
	[PBEvent("create")]
	public override void create()
	{
		// The constructor event fires only after base creation, so the proxy is bound on a fully
		// created object.
		base.create();
		TriggerEvent("constructor");
	}


	[PBEvent("destroy")]
	public override void destroy()
	{
		// The destructor event runs before base destruction so the proxy and connection are
		// released while this object still exists.
		TriggerEvent("destructor");

		base.destroy();
	}

	[PBEvent("constructor")]
	[PBEventToken(token = PBEventTokens.constructor__O)]
	public override PBLong constructor()
	{
		_ = PBLong.DefaultValue;
		inv_soapconn = (c__soapconnection)CreateInstance(typeof(c__soapconnection));
		// A nonzero result means binding failed; the partly created proxy is then destroyed so
		// later IsValid checks reject sends.
		if(System.Convert.ToInt64(inv_soapconn.createinstance_Sybase_PowerBuilder_PBPowerObject<c__sendsmsproxyservice1soap>(ref inv_appservice, "sendsmsproxyservice1soap", is_urlpath))!= System.Convert.ToInt64(0))
		{
			 ((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(inv_appservice);
		}
		return 0;
	}

	[PBEvent("destructor")]
	[PBEventToken(token = PBEventTokens.destructor__O)]
	public override PBLong destructor()
	{
		_ = PBLong.DefaultValue;
		// The proxy is released before the connection that created it, and each is checked first
		// because either may already be invalid.
		if (System.Convert.ToBoolean((PBBool)(PBSystemFunctions.IsValid(inv_appservice))))
		{
			 ((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(inv_appservice);
		}
		if (System.Convert.ToBoolean((PBBool)(PBSystemFunctions.IsValid(inv_soapconn))))
		{
			 ((IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(inv_soapconn);
		}
		return 0;
	}


}

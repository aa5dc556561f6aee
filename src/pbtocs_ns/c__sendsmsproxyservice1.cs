/*
 * Exposes the operations of a remote web service to PowerBuilder code by forwarding each call
 * through a PBNI proxy object. Each public method puts its arguments into three parallel arrays:
 * the values, their runtime types and their by-reference flags. It hands these to _proxy.Invoke
 * together with an XML method descriptor, then casts the value Invoke writes into its ref return
 * slot. The proxy is the only state the calls share: it must be supplied through the ProxyObject
 * setter before any call, and Dispose releases it. The protected string fields record binding
 * settings as PowerBuilder instance variables, and no method in this class reads them.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.PBNI;

namespace pbtocs_ns
{
   /// <summary>
   /// The PBGroup attribute registers the class with the PowerBuilder runtime as a proxy object of
   /// group sendsmsproxyservice1. Besides the disposable base, it implements IPBProxy, and the
   /// ProxyObject setter below is the member through which the proxy instance is supplied.
   /// </summary>
   [PBGroup("sendsmsproxyservice1", PBGroupType.ProxyObject, "d:\\fprint\\sendsmsproxy.pbl")]
   public class c__sendsmsproxyservice1 : PBNonVisualObject, System.IDisposable, IPBProxy
   {
      // proxy object


      protected Sybase.PowerBuilder.PBNI.PBProxyObject _proxy;

      /// <summary>
      /// Set by the first Dispose call, so any later call does nothing, whichever flag it passes.
      /// The flag is never reset.
      /// </summary>
      private bool __disposed = false;

      /// <summary>
      /// Each PBVariableAttribute describes a PowerBuilder instance variable: its name, its owning
      /// group, its initial value, its PowerBuilder type, its protected access and the source text
      /// of its declaration. The field initializer sets the value C# code sees.
      /// </summary>
      [PBVariableAttribute(VariableTypeKind.InstanceVariable, "pbws_ver", null, "sendsmsproxyservice1", ".NET", typeof(Sybase.PowerBuilder.PBString), PBModifier.Protected, "pbws_ver = \".NET\"")]
      protected PBString pbws_ver = new PBString(".NET");

      /// <summary>
      /// Holds the same namespace text that every descriptor passed to Invoke carries in its ns
      /// attribute. Those descriptors are string literals, so changing this field alone does not
      /// change where any call below is sent.
      /// </summary>
      [PBVariableAttribute(VariableTypeKind.InstanceVariable, "cs_namespace", null, "sendsmsproxyservice1", "WebService", typeof(Sybase.PowerBuilder.PBString), PBModifier.Protected, "cs_namespace = \"WebService\"")]
      protected PBString cs_namespace = new PBString("WebService");

      /// <summary>
      /// Only stored. No method in this class reads cs_class or the other binding fields, so
      /// editing them has no effect on the calls this class makes.
      /// </summary>
      [PBVariableAttribute(VariableTypeKind.InstanceVariable, "cs_class", null, "sendsmsproxyservice1", "Service1", typeof(Sybase.PowerBuilder.PBString), PBModifier.Protected, "cs_class = \"Service1\"")]
      protected PBString cs_class = new PBString("Service1");

      /// <summary>
      /// Names the assembly file as a PowerBuilder string. Like the other binding fields it is
      /// protected, so descendant classes can read it.
      /// </summary>
      [PBVariableAttribute(VariableTypeKind.InstanceVariable, "cs_assembly", null, "sendsmsproxyservice1", "sendsms.dll", typeof(Sybase.PowerBuilder.PBString), PBModifier.Protected, "cs_assembly = \"sendsms.dll\"")]
      protected PBString cs_assembly = new PBString("sendsms.dll");

      [PBVariableAttribute(VariableTypeKind.InstanceVariable, "pb_prefix", null, "sendsmsproxyservice1", "sendsmsproxy", typeof(Sybase.PowerBuilder.PBString), PBModifier.Protected, "pb_prefix = \"sendsmsproxy\"")]
      protected PBString pb_prefix = new PBString("c__sendsmsproxy");

      /// <summary>
      /// Stored as the text YES rather than as a boolean, matching the PowerBuilder string type
      /// given in its attribute.
      /// </summary>
      [PBVariableAttribute(VariableTypeKind.InstanceVariable, "pb_usenvo", null, "sendsmsproxyservice1", "YES", typeof(Sybase.PowerBuilder.PBString), PBModifier.Protected, "pb_usenvo = \"YES\"")]
      protected PBString pb_usenvo = new PBString("YES");

      /// <summary>
      /// A directory path kept as a PowerBuilder string, with the backslash escaped in the C#
      /// literal. Nothing in this class reads it.
      /// </summary>
      [PBVariableAttribute(VariableTypeKind.InstanceVariable, "pb_target", null, "sendsmsproxyservice1", "D:\\csstarsl", typeof(Sybase.PowerBuilder.PBString), PBModifier.Protected, "pb_target = \"D:\\csstarsl\"")]
      protected PBString pb_target = new PBString("D:\\csstarsl");


      /// <summary>
      /// Write-only, so callers cannot read the proxy back. Every remote method below dereferences
      /// _proxy, so this must be assigned before the first call, or that call throws a
      /// NullReferenceException.
      /// </summary>
      public PBProxyObject ProxyObject
      {
         set
         {
            // Assigning again replaces the reference without disposing the earlier proxy. Dispose
            // releases only the proxy held at that moment, so a replaced proxy is not released by
            // this object.
            _proxy = value;
         }
      }

      /// <summary>
      /// Standard dispose pattern. disposing is true on the explicit path, where the held proxy is
      /// released as well. On the first call only, the base class then releases its own state and
      /// the object is marked as disposed.
      /// </summary>
      public override void Dispose(bool disposing)
      {
         if(!__disposed)
         {
            // The proxy is a managed object, so it is released only when disposing is true. On the
            // other path it is left alone.
            if(disposing)
            {
               // The null check covers an object whose ProxyObject was never set, which can still
               // be disposed without error.
               if (_proxy != null)
                 _proxy.Dispose();

            }
            // Runs whether or not disposing is true, so the base object is torn down on both
            // paths.
            base.Dispose(disposing);
            // Set only after base.Dispose returns. If that call throws, the flag stays false and a
            // later Dispose call runs the whole sequence again.
            __disposed = true;
         }
      }


      // constructor

      public c__sendsmsproxyservice1()
      {
         // _init has an empty body, so construction leaves _proxy unset. ProxyObject must still be
         // assigned before any remote call.
         _init();
      }

      /// <summary>
      /// Registers getfaxrecord with the PowerBuilder runtime as a function of five string
      /// arguments. The order of the type names must match the parameter order below. The method is
      /// virtual, so a descendant can replace the call.
      /// </summary>
      [PBFunctionAttribute("getfaxrecord", new string[] {"string","string","string","string","string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString getfaxrecord(PBString uid, PBString pwd, PBString num, PBString startdate, PBString enddate)
      {
         // The three arrays are parallel, with one slot per parameter. Index i of each array
         // describes the argument the descriptor lists at pos i, so adding or reordering a
         // parameter means changing all three arrays, their sizes and the descriptor together.
         IPBValue[] local_args = new IPBValue[5];
         System.Type[] local_types = new System.Type[5];
         bool[] local_isRef = new bool[5];
         local_args[0] = uid;
         // GetType cannot be called on a null reference, so a null argument falls back to the
         // declared type. For example, a null uid gives local_types[0] = typeof(PBString), while a
         // non-null uid records its own runtime type.
         if (uid == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = uid.GetType();
         // false marks the argument as passed by value, which matches dir='in' for the same
         // parameter in the descriptor.
         local_isRef[0] = false;
         local_args[1] = pwd;
         if (pwd == null)
           local_types[1] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[1] = pwd.GetType();
         local_isRef[1] = false;
         local_args[2] = num;
         if (num == null)
           local_types[2] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[2] = num.GetType();
         local_isRef[2] = false;
         local_args[3] = startdate;
         if (startdate == null)
           local_types[3] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[3] = startdate.GetType();
         local_isRef[3] = false;
         local_args[4] = enddate;
         if (enddate == null)
           local_types[4] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[4] = enddate.GetType();
         local_isRef[4] = false;
         // Starts as the default PBString value and is passed by ref so Invoke can replace it with
         // the remote result. The descriptor names the remote method GetFaxRecord in namespace
         // WebService and declares a System.String return, and the last Invoke argument gives
         // PBString as the expected result type.
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public GetFaxRecord(uid, pwd, num, StartDate, EndDate);
         _proxy.Invoke( @"<method name='GetFaxRecord' ns='WebService' pbname='GetFaxRecord'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='uid' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/><param name='pwd' type='System.String' pos='1' dir='in' ArrayDim='0' IsNullableType='False'/><param name='num' type='System.String' pos='2' dir='in' ArrayDim='0' IsNullableType='False'/><param name='StartDate' type='System.String' pos='3' dir='in' ArrayDim='0' IsNullableType='False'/><param name='EndDate' type='System.String' pos='4' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         // The cast assumes Invoke stored a PBString in returnvalue. Nothing here catches an
         // exception thrown by Invoke or by the cast, so either one reaches the caller of
         // getfaxrecord.
         return (PBString)returnvalue;
      }

      /// <summary>
      /// Same five string parameters and the same marshalling as getfaxrecord. Only the remote
      /// method named in the descriptor, GetVoiceRecord, differs, so a copied method must have that
      /// literal changed too.
      /// </summary>
      [PBFunctionAttribute("getvoicerecord", new string[] {"string","string","string","string","string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString getvoicerecord(PBString uid, PBString pwd, PBString num, PBString startdate, PBString enddate)
      {
         IPBValue[] local_args = new IPBValue[5];
         System.Type[] local_types = new System.Type[5];
         bool[] local_isRef = new bool[5];
         local_args[0] = uid;
         if (uid == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = uid.GetType();
         local_isRef[0] = false;
         local_args[1] = pwd;
         if (pwd == null)
           local_types[1] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[1] = pwd.GetType();
         local_isRef[1] = false;
         local_args[2] = num;
         if (num == null)
           local_types[2] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[2] = num.GetType();
         local_isRef[2] = false;
         local_args[3] = startdate;
         if (startdate == null)
           local_types[3] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[3] = startdate.GetType();
         local_isRef[3] = false;
         local_args[4] = enddate;
         if (enddate == null)
           local_types[4] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[4] = enddate.GetType();
         local_isRef[4] = false;
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public GetVoiceRecord(uid, pwd, num, StartDate, EndDate);
         _proxy.Invoke( @"<method name='GetVoiceRecord' ns='WebService' pbname='GetVoiceRecord'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='uid' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/><param name='pwd' type='System.String' pos='1' dir='in' ArrayDim='0' IsNullableType='False'/><param name='num' type='System.String' pos='2' dir='in' ArrayDim='0' IsNullableType='False'/><param name='StartDate' type='System.String' pos='3' dir='in' ArrayDim='0' IsNullableType='False'/><param name='EndDate' type='System.String' pos='4' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         return (PBString)returnvalue;
      }

      /// <summary>
      /// Takes getfaxrecord's five parameters plus isday, so each array has six slots and the
      /// descriptor lists isday at pos 5.
      /// </summary>
      [PBFunctionAttribute("getmessagerecord", new string[] {"string","string","string","string","string","string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString getmessagerecord(PBString uid, PBString pwd, PBString num, PBString startdate, PBString enddate, PBString isday)
      {
         IPBValue[] local_args = new IPBValue[6];
         System.Type[] local_types = new System.Type[6];
         bool[] local_isRef = new bool[6];
         local_args[0] = uid;
         if (uid == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = uid.GetType();
         local_isRef[0] = false;
         local_args[1] = pwd;
         if (pwd == null)
           local_types[1] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[1] = pwd.GetType();
         local_isRef[1] = false;
         local_args[2] = num;
         if (num == null)
           local_types[2] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[2] = num.GetType();
         local_isRef[2] = false;
         local_args[3] = startdate;
         if (startdate == null)
           local_types[3] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[3] = startdate.GetType();
         local_isRef[3] = false;
         local_args[4] = enddate;
         if (enddate == null)
           local_types[4] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[4] = enddate.GetType();
         local_isRef[4] = false;
         // isday is appended last. Its index 5 must stay in step with pos='5' in the descriptor
         // and with the array size of 6 set above.
         local_args[5] = isday;
         if (isday == null)
           local_types[5] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[5] = isday.GetType();
         local_isRef[5] = false;
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public GetMessageRecord(uid, pwd, num, StartDate, EndDate, isday);
         _proxy.Invoke( @"<method name='GetMessageRecord' ns='WebService' pbname='GetMessageRecord'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='uid' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/><param name='pwd' type='System.String' pos='1' dir='in' ArrayDim='0' IsNullableType='False'/><param name='num' type='System.String' pos='2' dir='in' ArrayDim='0' IsNullableType='False'/><param name='StartDate' type='System.String' pos='3' dir='in' ArrayDim='0' IsNullableType='False'/><param name='EndDate' type='System.String' pos='4' dir='in' ArrayDim='0' IsNullableType='False'/><param name='isday' type='System.String' pos='5' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         return (PBString)returnvalue;
      }

      /// <summary>
      /// A three-argument call. The PowerBuilder name is lower case while the descriptor targets
      /// GET_SMS_MO, and the third parameter is idtype here but IDtype in the descriptor, so the C#
      /// and remote names differ in case.
      /// </summary>
      [PBFunctionAttribute("get_sms_mo", new string[] {"string","string","string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString get_sms_mo(PBString uid, PBString pwd, PBString idtype)
      {
         IPBValue[] local_args = new IPBValue[3];
         System.Type[] local_types = new System.Type[3];
         bool[] local_isRef = new bool[3];
         local_args[0] = uid;
         if (uid == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = uid.GetType();
         local_isRef[0] = false;
         local_args[1] = pwd;
         if (pwd == null)
           local_types[1] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[1] = pwd.GetType();
         local_isRef[1] = false;
         local_args[2] = idtype;
         if (idtype == null)
           local_types[2] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[2] = idtype.GetType();
         local_isRef[2] = false;
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public GET_SMS_MO(uid, pwd, IDtype);
         _proxy.Invoke( @"<method name='GET_SMS_MO' ns='WebService' pbname='GET_SMS_MO'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='uid' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/><param name='pwd' type='System.String' pos='1' dir='in' ArrayDim='0' IsNullableType='False'/><param name='IDtype' type='System.String' pos='2' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         return (PBString)returnvalue;
      }

      /// <summary>
      /// Identical in shape to get_sms_mo, down to the parameter names. Only the method name in the
      /// descriptor, GET_MSP_MO, tells the two calls apart.
      /// </summary>
      [PBFunctionAttribute("get_msp_mo", new string[] {"string","string","string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString get_msp_mo(PBString uid, PBString pwd, PBString idtype)
      {
         IPBValue[] local_args = new IPBValue[3];
         System.Type[] local_types = new System.Type[3];
         bool[] local_isRef = new bool[3];
         local_args[0] = uid;
         if (uid == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = uid.GetType();
         local_isRef[0] = false;
         local_args[1] = pwd;
         if (pwd == null)
           local_types[1] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[1] = pwd.GetType();
         local_isRef[1] = false;
         local_args[2] = idtype;
         if (idtype == null)
           local_types[2] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[2] = idtype.GetType();
         local_isRef[2] = false;
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public GET_MSP_MO(uid, pwd, IDtype);
         _proxy.Invoke( @"<method name='GET_MSP_MO' ns='WebService' pbname='GET_MSP_MO'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='uid' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/><param name='pwd' type='System.String' pos='1' dir='in' ArrayDim='0' IsNullableType='False'/><param name='IDtype' type='System.String' pos='2' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         return (PBString)returnvalue;
      }

      /// <summary>
      /// Four string arguments. host_call and caller fill slots 2 and 3 after the uid and pwd pair
      /// that most methods here start with.
      /// </summary>
      [PBFunctionAttribute("telcall", new string[] {"string","string","string","string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString telcall(PBString uid, PBString pwd, PBString host_call, PBString caller)
      {
         IPBValue[] local_args = new IPBValue[4];
         System.Type[] local_types = new System.Type[4];
         bool[] local_isRef = new bool[4];
         local_args[0] = uid;
         if (uid == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = uid.GetType();
         local_isRef[0] = false;
         local_args[1] = pwd;
         if (pwd == null)
           local_types[1] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[1] = pwd.GetType();
         local_isRef[1] = false;
         local_args[2] = host_call;
         if (host_call == null)
           local_types[2] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[2] = host_call.GetType();
         local_isRef[2] = false;
         local_args[3] = caller;
         if (caller == null)
           local_types[3] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[3] = caller.GetType();
         local_isRef[3] = false;
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public TelCall(uid, pwd, host_call, caller);
         _proxy.Invoke( @"<method name='TelCall' ns='WebService' pbname='TelCall'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='uid' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/><param name='pwd' type='System.String' pos='1' dir='in' ArrayDim='0' IsNullableType='False'/><param name='host_call' type='System.String' pos='2' dir='in' ArrayDim='0' IsNullableType='False'/><param name='caller' type='System.String' pos='3' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         return (PBString)returnvalue;
      }

      /// <summary>
      /// The only method here that takes a PBAny instead of strings. Its descriptor declares the
      /// parameter as System.Object and has no return element, so the method returns nothing to
      /// PowerBuilder.
      /// </summary>
      [PBFunctionAttribute("cancelasync", new string[] {"any"}, PBModifier.None, PBFunctionType.Global)]
       public virtual void cancelasync(PBAny userstate)
      {
         IPBValue[] local_args = new IPBValue[1];
         System.Type[] local_types = new System.Type[1];
         bool[] local_isRef = new bool[1];
         local_args[0] = userstate;
         // A null userstate falls back to PBAny, the declared type, so slot 0 still has a type
         // when no state object is given.
         if (userstate == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBAny);
         else
           local_types[0] = userstate.GetType();
         local_isRef[0] = false;
         // Typed as PBInt only so there is something to pass to Invoke's ref parameter. It is
         // never read after the call, so anything Invoke stores there is discarded.
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBInt);

         //public CancelAsync(userState);
         _proxy.Invoke( @"<method name='CancelAsync' ns='WebService' pbname='CancelAsync'><param name='userState' type='System.Object' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBInt));

      }

      /// <summary>
      /// Six string arguments: the uid and pwd pair followed by agent_code, co_name, link_man and
      /// mob at positions 2 to 5, matching the descriptor for RegineUser.
      /// </summary>
      [PBFunctionAttribute("regineuser", new string[] {"string","string","string","string","string","string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString regineuser(PBString uid, PBString pwd, PBString agent_code, PBString co_name, PBString link_man, PBString mob)
      {
         IPBValue[] local_args = new IPBValue[6];
         System.Type[] local_types = new System.Type[6];
         bool[] local_isRef = new bool[6];
         local_args[0] = uid;
         if (uid == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = uid.GetType();
         local_isRef[0] = false;
         local_args[1] = pwd;
         if (pwd == null)
           local_types[1] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[1] = pwd.GetType();
         local_isRef[1] = false;
         local_args[2] = agent_code;
         if (agent_code == null)
           local_types[2] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[2] = agent_code.GetType();
         local_isRef[2] = false;
         local_args[3] = co_name;
         if (co_name == null)
           local_types[3] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[3] = co_name.GetType();
         local_isRef[3] = false;
         local_args[4] = link_man;
         if (link_man == null)
           local_types[4] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[4] = link_man.GetType();
         local_isRef[4] = false;
         local_args[5] = mob;
         if (mob == null)
           local_types[5] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[5] = mob.GetType();
         local_isRef[5] = false;
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public RegineUser(uid, pwd, agent_code, co_name, link_man, mob);
         _proxy.Invoke( @"<method name='RegineUser' ns='WebService' pbname='RegineUser'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='uid' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/><param name='pwd' type='System.String' pos='1' dir='in' ArrayDim='0' IsNullableType='False'/><param name='agent_code' type='System.String' pos='2' dir='in' ArrayDim='0' IsNullableType='False'/><param name='co_name' type='System.String' pos='3' dir='in' ArrayDim='0' IsNullableType='False'/><param name='link_man' type='System.String' pos='4' dir='in' ArrayDim='0' IsNullableType='False'/><param name='mob' type='System.String' pos='5' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         return (PBString)returnvalue;
      }

      /// <summary>
      /// The smallest authenticated call: only uid and pwd, in slots 0 and 1, and the string result
      /// of GetUserInfo is returned unchanged.
      /// </summary>
      [PBFunctionAttribute("getuserinfo", new string[] {"string","string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString getuserinfo(PBString uid, PBString pwd)
      {
         IPBValue[] local_args = new IPBValue[2];
         System.Type[] local_types = new System.Type[2];
         bool[] local_isRef = new bool[2];
         local_args[0] = uid;
         if (uid == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = uid.GetType();
         local_isRef[0] = false;
         local_args[1] = pwd;
         if (pwd == null)
           local_types[1] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[1] = pwd.GetType();
         local_isRef[1] = false;
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public GetUserInfo(uid, pwd);
         _proxy.Invoke( @"<method name='GetUserInfo' ns='WebService' pbname='GetUserInfo'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='uid' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/><param name='pwd' type='System.String' pos='1' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         return (PBString)returnvalue;
      }

      /// <summary>
      /// Passes the current pwd and newpwd as two separate in arguments at positions 1 and 2. This
      /// class only forwards the remote string result and does not interpret it.
      /// </summary>
      [PBFunctionAttribute("edituserpwd", new string[] {"string","string","string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString edituserpwd(PBString uid, PBString pwd, PBString newpwd)
      {
         IPBValue[] local_args = new IPBValue[3];
         System.Type[] local_types = new System.Type[3];
         bool[] local_isRef = new bool[3];
         local_args[0] = uid;
         if (uid == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = uid.GetType();
         local_isRef[0] = false;
         local_args[1] = pwd;
         if (pwd == null)
           local_types[1] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[1] = pwd.GetType();
         local_isRef[1] = false;
         local_args[2] = newpwd;
         if (newpwd == null)
           local_types[2] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[2] = newpwd.GetType();
         local_isRef[2] = false;
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public EditUserPwd(uid, pwd, newpwd);
         _proxy.Invoke( @"<method name='EditUserPwd' ns='WebService' pbname='EditUserPwd'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='uid' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/><param name='pwd' type='System.String' pos='1' dir='in' ArrayDim='0' IsNullableType='False'/><param name='newpwd' type='System.String' pos='2' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         return (PBString)returnvalue;
      }

      /// <summary>
      /// Five string arguments. tos, msg and otime follow uid and pwd, and all five keep the same
      /// positions in the arrays as in the SendMessages descriptor.
      /// </summary>
      [PBFunctionAttribute("sendmessages", new string[] {"string","string","string","string","string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString sendmessages(PBString uid, PBString pwd, PBString tos, PBString msg, PBString otime)
      {
         IPBValue[] local_args = new IPBValue[5];
         System.Type[] local_types = new System.Type[5];
         bool[] local_isRef = new bool[5];
         local_args[0] = uid;
         if (uid == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = uid.GetType();
         local_isRef[0] = false;
         local_args[1] = pwd;
         if (pwd == null)
           local_types[1] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[1] = pwd.GetType();
         local_isRef[1] = false;
         local_args[2] = tos;
         if (tos == null)
           local_types[2] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[2] = tos.GetType();
         local_isRef[2] = false;
         local_args[3] = msg;
         if (msg == null)
           local_types[3] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[3] = msg.GetType();
         local_isRef[3] = false;
         local_args[4] = otime;
         if (otime == null)
           local_types[4] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[4] = otime.GetType();
         local_isRef[4] = false;
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public SendMessages(uid, pwd, tos, msg ,otime);
         _proxy.Invoke( @"<method name='SendMessages' ns='WebService' pbname='SendMessages'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='uid' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/><param name='pwd' type='System.String' pos='1' dir='in' ArrayDim='0' IsNullableType='False'/><param name='tos' type='System.String' pos='2' dir='in' ArrayDim='0' IsNullableType='False'/><param name='msg' type='System.String' pos='3' dir='in' ArrayDim='0' IsNullableType='False'/><param name='otime' type='System.String' pos='4' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         return (PBString)returnvalue;
      }

      /// <summary>
      /// Six strings and one byte array. The sixth argument is a PBUnboundedByteArray, whose
      /// element type PBByte is named by the PBArrayAttribute on the parameter. The descriptor
      /// declares it as System.Byte with ArrayDim='1', while every other parameter has
      /// ArrayDim='0'.
      /// </summary>
      [PBFunctionAttribute("sendfax", new string[] {"string","string","string","string","string","byte","string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString sendfax(PBString uid, PBString pwd, PBString faxno, PBString men, PBString title, [PBArrayAttribute(typeof(PBByte))]PBUnboundedByteArray bytes, PBString filename)
      {
         IPBValue[] local_args = new IPBValue[7];
         System.Type[] local_types = new System.Type[7];
         bool[] local_isRef = new bool[7];
         local_args[0] = uid;
         if (uid == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = uid.GetType();
         local_isRef[0] = false;
         local_args[1] = pwd;
         if (pwd == null)
           local_types[1] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[1] = pwd.GetType();
         local_isRef[1] = false;
         local_args[2] = faxno;
         if (faxno == null)
           local_types[2] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[2] = faxno.GetType();
         local_isRef[2] = false;
         local_args[3] = men;
         if (men == null)
           local_types[3] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[3] = men.GetType();
         local_isRef[3] = false;
         local_args[4] = title;
         if (title == null)
           local_types[4] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[4] = title.GetType();
         local_isRef[4] = false;
         // A null byte array falls back to PBUnboundedByteArray, its declared array type, not
         // PBString like the slots around it.
         local_args[5] = bytes;
         if (bytes == null)
           local_types[5] = typeof(Sybase.PowerBuilder.PBUnboundedByteArray);
         else
           local_types[5] = bytes.GetType();
         local_isRef[5] = false;
         local_args[6] = filename;
         if (filename == null)
           local_types[6] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[6] = filename.GetType();
         local_isRef[6] = false;
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public SendFax(uid, pwd, faxno, men, title, Bytes, FileName);
         _proxy.Invoke( @"<method name='SendFax' ns='WebService' pbname='SendFax'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='uid' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/><param name='pwd' type='System.String' pos='1' dir='in' ArrayDim='0' IsNullableType='False'/><param name='faxno' type='System.String' pos='2' dir='in' ArrayDim='0' IsNullableType='False'/><param name='men' type='System.String' pos='3' dir='in' ArrayDim='0' IsNullableType='False'/><param name='title' type='System.String' pos='4' dir='in' ArrayDim='0' IsNullableType='False'/><param name='Bytes' type='System.Byte' pos='5' dir='in' ArrayDim='1' IsNullableType='False'/><param name='FileName' type='System.String' pos='6' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         return (PBString)returnvalue;
      }

      /// <summary>
      /// Same shape as sendfax: strings at positions 0 to 4, a byte array at 5 and a file name at
      /// 6. The descriptor spells that last parameter mmsFileName, while here it is mmsfilename.
      /// </summary>
      [PBFunctionAttribute("sendmms", new string[] {"string","string","string","string","string","byte","string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString sendmms(PBString uid, PBString pwd, PBString mobno, PBString title, PBString content, [PBArrayAttribute(typeof(PBByte))]PBUnboundedByteArray bytes, PBString mmsfilename)
      {
         IPBValue[] local_args = new IPBValue[7];
         System.Type[] local_types = new System.Type[7];
         bool[] local_isRef = new bool[7];
         local_args[0] = uid;
         if (uid == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = uid.GetType();
         local_isRef[0] = false;
         local_args[1] = pwd;
         if (pwd == null)
           local_types[1] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[1] = pwd.GetType();
         local_isRef[1] = false;
         local_args[2] = mobno;
         if (mobno == null)
           local_types[2] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[2] = mobno.GetType();
         local_isRef[2] = false;
         local_args[3] = title;
         if (title == null)
           local_types[3] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[3] = title.GetType();
         local_isRef[3] = false;
         local_args[4] = content;
         if (content == null)
           local_types[4] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[4] = content.GetType();
         local_isRef[4] = false;
         // As in sendfax, the byte array slot uses PBUnboundedByteArray as its fallback type and
         // ArrayDim='1' in the descriptor.
         local_args[5] = bytes;
         if (bytes == null)
           local_types[5] = typeof(Sybase.PowerBuilder.PBUnboundedByteArray);
         else
           local_types[5] = bytes.GetType();
         local_isRef[5] = false;
         local_args[6] = mmsfilename;
         if (mmsfilename == null)
           local_types[6] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[6] = mmsfilename.GetType();
         local_isRef[6] = false;
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public SendMMS(uid, pwd, mobno, title, content, Bytes, FileName);
         _proxy.Invoke( @"<method name='SendMMS' ns='WebService' pbname='SendMMS'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='uid' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/><param name='pwd' type='System.String' pos='1' dir='in' ArrayDim='0' IsNullableType='False'/><param name='mobno' type='System.String' pos='2' dir='in' ArrayDim='0' IsNullableType='False'/><param name='title' type='System.String' pos='3' dir='in' ArrayDim='0' IsNullableType='False'/><param name='content' type='System.String' pos='4' dir='in' ArrayDim='0' IsNullableType='False'/><param name='Bytes' type='System.Byte' pos='5' dir='in' ArrayDim='1' IsNullableType='False'/><param name='mmsFileName' type='System.String' pos='6' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         return (PBString)returnvalue;
      }

      /// <summary>
      /// Three string arguments, uid, pwd and mobno, sent to SendMMS_Test. This call takes none of
      /// the title, content or byte-array arguments that sendmms takes.
      /// </summary>
      [PBFunctionAttribute("sendmms_test", new string[] {"string","string","string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString sendmms_test(PBString uid, PBString pwd, PBString mobno)
      {
         IPBValue[] local_args = new IPBValue[3];
         System.Type[] local_types = new System.Type[3];
         bool[] local_isRef = new bool[3];
         local_args[0] = uid;
         if (uid == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = uid.GetType();
         local_isRef[0] = false;
         local_args[1] = pwd;
         if (pwd == null)
           local_types[1] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[1] = pwd.GetType();
         local_isRef[1] = false;
         local_args[2] = mobno;
         if (mobno == null)
           local_types[2] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[2] = mobno.GetType();
         local_isRef[2] = false;
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public SendMMS_Test(uid, pwd, mobno);
         _proxy.Invoke( @"<method name='SendMMS_Test' ns='WebService' pbname='SendMMS_Test'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='uid' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/><param name='pwd' type='System.String' pos='1' dir='in' ArrayDim='0' IsNullableType='False'/><param name='mobno' type='System.String' pos='2' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         return (PBString)returnvalue;
      }

      /// <summary>
      /// The only method that takes neither uid nor pwd. Its single argument, snum, fills slot 0 of
      /// one-element arrays.
      /// </summary>
      [PBFunctionAttribute("getmessageinfo", new string[] {"string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString getmessageinfo(PBString snum)
      {
         IPBValue[] local_args = new IPBValue[1];
         System.Type[] local_types = new System.Type[1];
         bool[] local_isRef = new bool[1];
         local_args[0] = snum;
         if (snum == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = snum.GetType();
         local_isRef[0] = false;
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public GetMessageInfo(snum);
         _proxy.Invoke( @"<method name='GetMessageInfo' ns='WebService' pbname='GetMessageInfo'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='snum' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         return (PBString)returnvalue;
      }

      /// <summary>
      /// The widest call, with nine arguments. The byte array sits in the middle at index 5, with
      /// five strings before it and three strings after it at indexes 6 to 8.
      /// </summary>
      [PBFunctionAttribute("sendvoice", new string[] {"string","string","string","string","string","byte","string","string","string"}, PBModifier.None, PBFunctionType.Global)]
       public virtual PBString sendvoice(PBString uid, PBString pwd, PBString vto, PBString vtxt, PBString mode, [PBArrayAttribute(typeof(PBByte))]PBUnboundedByteArray filebytes, PBString svrno, PBString str_time, PBString end_time)
      {
         IPBValue[] local_args = new IPBValue[9];
         System.Type[] local_types = new System.Type[9];
         bool[] local_isRef = new bool[9];
         local_args[0] = uid;
         if (uid == null)
           local_types[0] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[0] = uid.GetType();
         local_isRef[0] = false;
         local_args[1] = pwd;
         if (pwd == null)
           local_types[1] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[1] = pwd.GetType();
         local_isRef[1] = false;
         local_args[2] = vto;
         if (vto == null)
           local_types[2] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[2] = vto.GetType();
         local_isRef[2] = false;
         local_args[3] = vtxt;
         if (vtxt == null)
           local_types[3] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[3] = vtxt.GetType();
         local_isRef[3] = false;
         local_args[4] = mode;
         if (mode == null)
           local_types[4] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[4] = mode.GetType();
         local_isRef[4] = false;
         // filebytes falls back to PBUnboundedByteArray when null. The descriptor names this
         // parameter FileBytes, with System.Byte and ArrayDim='1'.
         local_args[5] = filebytes;
         if (filebytes == null)
           local_types[5] = typeof(Sybase.PowerBuilder.PBUnboundedByteArray);
         else
           local_types[5] = filebytes.GetType();
         local_isRef[5] = false;
         local_args[6] = svrno;
         if (svrno == null)
           local_types[6] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[6] = svrno.GetType();
         local_isRef[6] = false;
         // str_time and end_time fill the last two slots, 7 and 8. The arrays were sized to 9
         // above, so these indices stay in range.
         local_args[7] = str_time;
         if (str_time == null)
           local_types[7] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[7] = str_time.GetType();
         local_isRef[7] = false;
         local_args[8] = end_time;
         if (end_time == null)
           local_types[8] = typeof(Sybase.PowerBuilder.PBString);
         else
           local_types[8] = end_time.GetType();
         local_isRef[8] = false;
         IPBValue returnvalue = default(Sybase.PowerBuilder.PBString);

         //public SendVoice(uid, pwd, vto, vtxt, mode, FileBytes, svrno, str_time, end_time);
         _proxy.Invoke( @"<method name='SendVoice' ns='WebService' pbname='SendVoice'><return name='returnvalue' type='System.String' isRef='False' ArrayDim='0' IsNullableType='False' /><param name='uid' type='System.String' pos='0' dir='in' ArrayDim='0' IsNullableType='False'/><param name='pwd' type='System.String' pos='1' dir='in' ArrayDim='0' IsNullableType='False'/><param name='vto' type='System.String' pos='2' dir='in' ArrayDim='0' IsNullableType='False'/><param name='vtxt' type='System.String' pos='3' dir='in' ArrayDim='0' IsNullableType='False'/><param name='mode' type='System.String' pos='4' dir='in' ArrayDim='0' IsNullableType='False'/><param name='FileBytes' type='System.Byte' pos='5' dir='in' ArrayDim='1' IsNullableType='False'/><param name='svrno' type='System.String' pos='6' dir='in' ArrayDim='0' IsNullableType='False'/><param name='str_time' type='System.String' pos='7' dir='in' ArrayDim='0' IsNullableType='False'/><param name='end_time' type='System.String' pos='8' dir='in' ArrayDim='0' IsNullableType='False'/></method>"
         , local_args, local_types, local_isRef, ref returnvalue, typeof(Sybase.PowerBuilder.PBString));

         return (PBString)returnvalue;
      }

      // instance functions and subroutines

      private void _init()
      {
      }
   }
}

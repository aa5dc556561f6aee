/*
 * Defines five PowerBuilder structure types, each with three views: a PBStructure class used by
 * PowerBuilder code, and two sequential interop structs whose members are ANSI or UTF-16 string
 * pointers. Inside PowerBuilder, a structure is flattened with ToUnboundedAnyArray into a 1-based
 * array of PBAny values in field order. The explicit PBAny operator rebuilds it from that array,
 * or casts a PBAny that already holds the structure. For native calls, implicit operators copy
 * each PBString into a plain string struct and back. Two structures carry a PBBlob member that has
 * no counterpart in either interop struct.
 */
using System.Runtime.InteropServices;
using Sybase.PowerBuilder;
    /// <summary>
    /// The attribute binds this class to the PowerBuilder structure named tns__getvoicerecord as a
    /// Structure group; each class below carries the same kind of binding under its own name.
    /// </summary>
    [PBGroup("tns__getvoicerecord", PBGroupType.Structure, @"d:\fprint\sendsmsproxy.pbl", null)]
    public class c__tns__getvoicerecord : PBStructure
    {
        /// <summary>
        /// Each field starts at PBString.DefaultValue, so a structure made with new and then only
        /// partly filled still has a value in every member.
        /// </summary>
        public PBString uid = PBString.DefaultValue;

        public PBString pwd = PBString.DefaultValue;

        public PBString num = PBString.DefaultValue;

        public PBString startdate = PBString.DefaultValue;

        public PBString enddate = PBString.DefaultValue;

        /// <summary>
        /// Starts from base.Clone, cast back to this type, then sets each field from this instance;
        /// a field added to the class must also be added to this list to keep clones in step.
        /// </summary>
        public override object Clone()
        {
            c__tns__getvoicerecord _clone = (c__tns__getvoicerecord)base.Clone();
            _clone.uid = uid;
            _clone.pwd = pwd;
            _clone.num = num;
            _clone.startdate = startdate;
            _clone.enddate = enddate;
            return _clone;
        }

        /// <summary>
        /// Accepts a PBAny in one of two shapes: an unbounded array of member values in field
        /// order, or a value that already is this structure.
        /// </summary>
        public static explicit operator c__tns__getvoicerecord(PBAny v)
        {
            // Array shape: elements are read by 1-based position in the order ToUnboundedAnyArray
            // writes them, so uid is [1], pwd [2], num [3], startdate [4] and enddate [5].
            if (v.Value is PBUnboundedArray)
            {
                // The value is cast to PBArray first and then narrowed to PBUnboundedArray, and
                // indexing is done through PBArray.
                PBUnboundedArray o = (PBUnboundedArray)(PBArray)v;
                c__tns__getvoicerecord _struct = new c__tns__getvoicerecord();
                // Each element is read as a PBAny and then converted to PBString; an element of
                // another kind fails at this conversion rather than being skipped.
                _struct.uid = (PBString)(PBAny) ((PBArray)o)[1];
                _struct.pwd = (PBString)(PBAny) ((PBArray)o)[2];
                _struct.num = (PBString)(PBAny) ((PBArray)o)[3];
                _struct.startdate = (PBString)(PBAny) ((PBArray)o)[4];
                _struct.enddate = (PBString)(PBAny) ((PBArray)o)[5];

                return _struct;
            }

            // Any value that is not an unbounded array is cast straight to this type, so it must
            // already hold a c__tns__getvoicerecord.
            return (c__tns__getvoicerecord)v.Value;
        }

        /// <summary>
        /// Wraps each member in a PBAny and appends it in declaration order; this order is the
        /// contract the explicit operator reads back, so reordering either side breaks the round
        /// trip.
        /// </summary>
        public override PBUnboundedAnyArray ToUnboundedAnyArray()
        {
            PBUnboundedAnyArray v = new PBUnboundedAnyArray();
            v.Add(new PBAny(this.uid));
            v.Add(new PBAny(this.pwd));
            v.Add(new PBAny(this.num));
            v.Add(new PBAny(this.startdate));
            v.Add(new PBAny(this.enddate));

            return v;
        }

    }

    /// <summary>
    /// Sequential layout with Pack = 1 keeps the members in declared order with no padding, so
    /// native code sees five string pointers back to back.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct c__tns__getvoicerecord_ansi
    {
        /// <summary>
        /// LPStr marshals each member as a pointer to a null-terminated ANSI string.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string uid;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string pwd;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string num;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string startdate;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string enddate;

        /// <summary>
        /// _s is a local struct with no initializer, so C# requires every member to be assigned
        /// before return; a member added to the struct but not set here will not compile.
        /// </summary>
        public static implicit operator c__tns__getvoicerecord_ansi(c__tns__getvoicerecord other)
        {
            c__tns__getvoicerecord_ansi _s;
            _s.uid = (string)other.uid;
            _s.pwd = (string)other.pwd;
            _s.num = (string)other.num;
            _s.startdate = (string)other.startdate;
            _s.enddate = (string)other.enddate;

            return _s;
        }

        /// <summary>
        /// Builds a fresh PowerBuilder structure and converts each plain string back to PBString,
        /// in the same member order as the forward conversion.
        /// </summary>
        public static implicit operator c__tns__getvoicerecord(c__tns__getvoicerecord_ansi other)
        {
            c__tns__getvoicerecord _s = new c__tns__getvoicerecord();
            _s.uid = (PBString)other.uid;
            _s.pwd = (PBString)other.pwd;
            _s.num = (PBString)other.num;
            _s.startdate = (PBString)other.startdate;
            _s.enddate = (PBString)other.enddate;

            return _s;
        }
    }

    /// <summary>
    /// Same layout as the ANSI struct, but CharSet.Unicode with LPWStr makes each member a pointer
    /// to a null-terminated UTF-16 string.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
    public struct c__tns__getvoicerecord_unicode
    {
        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string uid;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string pwd;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string num;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string startdate;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string enddate;

        /// <summary>
        /// Mirrors the ANSI conversion: every member must be assigned, and each PBString becomes a
        /// string before marshalling.
        /// </summary>
        public static implicit operator c__tns__getvoicerecord_unicode(c__tns__getvoicerecord other)
        {
            c__tns__getvoicerecord_unicode _s;
            _s.uid = (string)other.uid;
            _s.pwd = (string)other.pwd;
            _s.num = (string)other.num;
            _s.startdate = (string)other.startdate;
            _s.enddate = (string)other.enddate;

            return _s;
        }

        /// <summary>
        /// Reverse of the Unicode conversion; each member becomes a PBString on a new structure.
        /// </summary>
        public static implicit operator c__tns__getvoicerecord(c__tns__getvoicerecord_unicode other)
        {
            c__tns__getvoicerecord _s = new c__tns__getvoicerecord();
            _s.uid = (PBString)other.uid;
            _s.pwd = (PBString)other.pwd;
            _s.num = (PBString)other.num;
            _s.startdate = (PBString)other.startdate;
            _s.enddate = (PBString)other.enddate;

            return _s;
        }
    }


    /// <summary>
    /// Six-member structure; its array form and both interop structs all use the order uid, pwd,
    /// agent_code, co_name, link_man, mob.
    /// </summary>
    [PBGroup("tns__regineuser", PBGroupType.Structure, @"d:\fprint\sendsmsproxy.pbl", null)]
    public class c__tns__regineuser : PBStructure
    {
        public PBString uid = PBString.DefaultValue;

        public PBString pwd = PBString.DefaultValue;

        public PBString agent_code = PBString.DefaultValue;

        public PBString co_name = PBString.DefaultValue;

        public PBString link_man = PBString.DefaultValue;

        public PBString mob = PBString.DefaultValue;

        /// <summary>
        /// Sets all six members on the clone from this instance; keep this list matched to the
        /// field list.
        /// </summary>
        public override object Clone()
        {
            c__tns__regineuser _clone = (c__tns__regineuser)base.Clone();
            _clone.uid = uid;
            _clone.pwd = pwd;
            _clone.agent_code = agent_code;
            _clone.co_name = co_name;
            _clone.link_man = link_man;
            _clone.mob = mob;
            return _clone;
        }

        /// <summary>
        /// Same two input shapes as the other structures. With six members the array must reach
        /// position 6, so mob is read from [6] and agent_code from [3].
        /// </summary>
        public static explicit operator c__tns__regineuser(PBAny v)
        {
            if (v.Value is PBUnboundedArray)
            {
                PBUnboundedArray o = (PBUnboundedArray)(PBArray)v;
                c__tns__regineuser _struct = new c__tns__regineuser();
                _struct.uid = (PBString)(PBAny) ((PBArray)o)[1];
                _struct.pwd = (PBString)(PBAny) ((PBArray)o)[2];
                _struct.agent_code = (PBString)(PBAny) ((PBArray)o)[3];
                _struct.co_name = (PBString)(PBAny) ((PBArray)o)[4];
                _struct.link_man = (PBString)(PBAny) ((PBArray)o)[5];
                _struct.mob = (PBString)(PBAny) ((PBArray)o)[6];

                return _struct;
            }

            // A PBAny that is not an array must already hold a c__tns__regineuser for this cast to
            // succeed.
            return (c__tns__regineuser)v.Value;
        }

        /// <summary>
        /// Produces a six-element array whose positions 1 to 6 match the indices the explicit
        /// operator reads.
        /// </summary>
        public override PBUnboundedAnyArray ToUnboundedAnyArray()
        {
            PBUnboundedAnyArray v = new PBUnboundedAnyArray();
            v.Add(new PBAny(this.uid));
            v.Add(new PBAny(this.pwd));
            v.Add(new PBAny(this.agent_code));
            v.Add(new PBAny(this.co_name));
            v.Add(new PBAny(this.link_man));
            v.Add(new PBAny(this.mob));

            return v;
        }

    }

    /// <summary>
    /// Six consecutive ANSI string pointers with no padding, in the same order as the PowerBuilder
    /// fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct c__tns__regineuser_ansi
    {
        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string uid;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string pwd;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string agent_code;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string co_name;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string link_man;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string mob;

        /// <summary>
        /// Copies all six members into the unassigned local; the compiler enforces that none is
        /// left out.
        /// </summary>
        public static implicit operator c__tns__regineuser_ansi(c__tns__regineuser other)
        {
            c__tns__regineuser_ansi _s;
            _s.uid = (string)other.uid;
            _s.pwd = (string)other.pwd;
            _s.agent_code = (string)other.agent_code;
            _s.co_name = (string)other.co_name;
            _s.link_man = (string)other.link_man;
            _s.mob = (string)other.mob;

            return _s;
        }

        /// <summary>
        /// Rebuilds the PowerBuilder structure from the six marshalled strings.
        /// </summary>
        public static implicit operator c__tns__regineuser(c__tns__regineuser_ansi other)
        {
            c__tns__regineuser _s = new c__tns__regineuser();
            _s.uid = (PBString)other.uid;
            _s.pwd = (PBString)other.pwd;
            _s.agent_code = (PBString)other.agent_code;
            _s.co_name = (PBString)other.co_name;
            _s.link_man = (PBString)other.link_man;
            _s.mob = (PBString)other.mob;

            return _s;
        }
    }

    /// <summary>
    /// UTF-16 counterpart of the ANSI struct above, with the same member order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
    public struct c__tns__regineuser_unicode
    {
        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string uid;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string pwd;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string agent_code;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string co_name;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string link_man;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string mob;

        /// <summary>
        /// Assigns all six Unicode members from the PowerBuilder structure's strings.
        /// </summary>
        public static implicit operator c__tns__regineuser_unicode(c__tns__regineuser other)
        {
            c__tns__regineuser_unicode _s;
            _s.uid = (string)other.uid;
            _s.pwd = (string)other.pwd;
            _s.agent_code = (string)other.agent_code;
            _s.co_name = (string)other.co_name;
            _s.link_man = (string)other.link_man;
            _s.mob = (string)other.mob;

            return _s;
        }

        /// <summary>
        /// Converts the six UTF-16 strings back into a new PowerBuilder structure.
        /// </summary>
        public static implicit operator c__tns__regineuser(c__tns__regineuser_unicode other)
        {
            c__tns__regineuser _s = new c__tns__regineuser();
            _s.uid = (PBString)other.uid;
            _s.pwd = (PBString)other.pwd;
            _s.agent_code = (PBString)other.agent_code;
            _s.co_name = (PBString)other.co_name;
            _s.link_man = (PBString)other.link_man;
            _s.mob = (PBString)other.mob;

            return _s;
        }
    }


    /// <summary>
    /// Seven-member structure in which bytes, the sixth member, is a PBBlob. The interop structs
    /// below hold only the six string members.
    /// </summary>
    [PBGroup("tns__sendfax", PBGroupType.Structure, @"d:\fprint\sendsmsproxy.pbl", null)]
    public class c__tns__sendfax : PBStructure
    {
        public PBString uid = PBString.DefaultValue;

        public PBString pwd = PBString.DefaultValue;

        public PBString faxno = PBString.DefaultValue;

        public PBString men = PBString.DefaultValue;

        public PBString title = PBString.DefaultValue;

        /// <summary>
        /// The only non-string member; nothing in either interop struct corresponds to it.
        /// </summary>
        public PBBlob bytes = PBBlob.DefaultValue;

        public PBString filename = PBString.DefaultValue;

        /// <summary>
        /// Copies all seven members, including the blob, onto the clone.
        /// </summary>
        public override object Clone()
        {
            c__tns__sendfax _clone = (c__tns__sendfax)base.Clone();
            _clone.uid = uid;
            _clone.pwd = pwd;
            _clone.faxno = faxno;
            _clone.men = men;
            _clone.title = title;
            _clone.bytes = bytes;
            _clone.filename = filename;
            return _clone;
        }

        /// <summary>
        /// Array shape holds seven elements. Position 6 is converted to PBBlob and position 7 to
        /// PBString, so a blob placed at any other position fails its conversion.
        /// </summary>
        public static explicit operator c__tns__sendfax(PBAny v)
        {
            if (v.Value is PBUnboundedArray)
            {
                PBUnboundedArray o = (PBUnboundedArray)(PBArray)v;
                c__tns__sendfax _struct = new c__tns__sendfax();
                _struct.uid = (PBString)(PBAny) ((PBArray)o)[1];
                _struct.pwd = (PBString)(PBAny) ((PBArray)o)[2];
                _struct.faxno = (PBString)(PBAny) ((PBArray)o)[3];
                _struct.men = (PBString)(PBAny) ((PBArray)o)[4];
                _struct.title = (PBString)(PBAny) ((PBArray)o)[5];
                _struct.bytes = (PBBlob)(PBAny) ((PBArray)o)[6];
                _struct.filename = (PBString)(PBAny) ((PBArray)o)[7];

                return _struct;
            }

            // A non-array PBAny must already hold a c__tns__sendfax.
            return (c__tns__sendfax)v.Value;
        }

        /// <summary>
        /// Writes seven elements with the blob at position 6, matching what the explicit operator
        /// expects.
        /// </summary>
        public override PBUnboundedAnyArray ToUnboundedAnyArray()
        {
            PBUnboundedAnyArray v = new PBUnboundedAnyArray();
            v.Add(new PBAny(this.uid));
            v.Add(new PBAny(this.pwd));
            v.Add(new PBAny(this.faxno));
            v.Add(new PBAny(this.men));
            v.Add(new PBAny(this.title));
            v.Add(new PBAny(this.bytes));
            v.Add(new PBAny(this.filename));

            return v;
        }

    }

    /// <summary>
    /// Has six string pointers, because bytes has no member here; filename directly follows title
    /// in the native layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct c__tns__sendfax_ansi
    {
        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string uid;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string pwd;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string faxno;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string men;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string title;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string filename;

        /// <summary>
        /// bytes is not copied, so a fax structure passed through this struct reaches native code
        /// without its blob.
        /// </summary>
        public static implicit operator c__tns__sendfax_ansi(c__tns__sendfax other)
        {
            c__tns__sendfax_ansi _s;
            _s.uid = (string)other.uid;
            _s.pwd = (string)other.pwd;
            _s.faxno = (string)other.faxno;
            _s.men = (string)other.men;
            _s.title = (string)other.title;
            _s.filename = (string)other.filename;

            return _s;
        }

        /// <summary>
        /// The new structure's bytes keeps PBBlob.DefaultValue from its field initializer; a blob
        /// set before the outbound conversion does not survive a round trip through this struct.
        /// </summary>
        public static implicit operator c__tns__sendfax(c__tns__sendfax_ansi other)
        {
            c__tns__sendfax _s = new c__tns__sendfax();
            _s.uid = (PBString)other.uid;
            _s.pwd = (PBString)other.pwd;
            _s.faxno = (PBString)other.faxno;
            _s.men = (PBString)other.men;
            _s.title = (PBString)other.title;
            _s.filename = (PBString)other.filename;

            return _s;
        }
    }

    /// <summary>
    /// Unicode layout of the same six string members, again without bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
    public struct c__tns__sendfax_unicode
    {
        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string uid;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string pwd;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string faxno;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string men;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string title;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string filename;

        /// <summary>
        /// Copies the six string members; bytes is left out, as in the ANSI conversion.
        /// </summary>
        public static implicit operator c__tns__sendfax_unicode(c__tns__sendfax other)
        {
            c__tns__sendfax_unicode _s;
            _s.uid = (string)other.uid;
            _s.pwd = (string)other.pwd;
            _s.faxno = (string)other.faxno;
            _s.men = (string)other.men;
            _s.title = (string)other.title;
            _s.filename = (string)other.filename;

            return _s;
        }

        /// <summary>
        /// As with the ANSI path, bytes on the result stays at its default value.
        /// </summary>
        public static implicit operator c__tns__sendfax(c__tns__sendfax_unicode other)
        {
            c__tns__sendfax _s = new c__tns__sendfax();
            _s.uid = (PBString)other.uid;
            _s.pwd = (PBString)other.pwd;
            _s.faxno = (PBString)other.faxno;
            _s.men = (PBString)other.men;
            _s.title = (PBString)other.title;
            _s.filename = (PBString)other.filename;

            return _s;
        }
    }


    /// <summary>
    /// Five-member string structure; its array form and both interop structs use the order uid,
    /// pwd, tos, msg, otime.
    /// </summary>
    [PBGroup("tns__sendmessages", PBGroupType.Structure, @"d:\fprint\sendsmsproxy.pbl", null)]
    public class c__tns__sendmessages : PBStructure
    {
        public PBString uid = PBString.DefaultValue;

        public PBString pwd = PBString.DefaultValue;

        public PBString tos = PBString.DefaultValue;

        public PBString msg = PBString.DefaultValue;

        public PBString otime = PBString.DefaultValue;

        /// <summary>
        /// Sets all five members on the clone from this instance.
        /// </summary>
        public override object Clone()
        {
            c__tns__sendmessages _clone = (c__tns__sendmessages)base.Clone();
            _clone.uid = uid;
            _clone.pwd = pwd;
            _clone.tos = tos;
            _clone.msg = msg;
            _clone.otime = otime;
            return _clone;
        }

        /// <summary>
        /// Reads positions 1 to 5 of an array PBAny; for example, msg comes from [4] and otime from
        /// [5].
        /// </summary>
        public static explicit operator c__tns__sendmessages(PBAny v)
        {
            if (v.Value is PBUnboundedArray)
            {
                PBUnboundedArray o = (PBUnboundedArray)(PBArray)v;
                c__tns__sendmessages _struct = new c__tns__sendmessages();
                _struct.uid = (PBString)(PBAny) ((PBArray)o)[1];
                _struct.pwd = (PBString)(PBAny) ((PBArray)o)[2];
                _struct.tos = (PBString)(PBAny) ((PBArray)o)[3];
                _struct.msg = (PBString)(PBAny) ((PBArray)o)[4];
                _struct.otime = (PBString)(PBAny) ((PBArray)o)[5];

                return _struct;
            }

            // Any other PBAny is cast directly and must already hold this structure.
            return (c__tns__sendmessages)v.Value;
        }

        /// <summary>
        /// Appends the five members in field order so that positions 1 to 5 line up with the
        /// explicit operator.
        /// </summary>
        public override PBUnboundedAnyArray ToUnboundedAnyArray()
        {
            PBUnboundedAnyArray v = new PBUnboundedAnyArray();
            v.Add(new PBAny(this.uid));
            v.Add(new PBAny(this.pwd));
            v.Add(new PBAny(this.tos));
            v.Add(new PBAny(this.msg));
            v.Add(new PBAny(this.otime));

            return v;
        }

    }

    /// <summary>
    /// Five consecutive ANSI string pointers with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct c__tns__sendmessages_ansi
    {
        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string uid;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string pwd;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string tos;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string msg;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string otime;

        /// <summary>
        /// Fills every member of the unassigned local, which the compiler checks.
        /// </summary>
        public static implicit operator c__tns__sendmessages_ansi(c__tns__sendmessages other)
        {
            c__tns__sendmessages_ansi _s;
            _s.uid = (string)other.uid;
            _s.pwd = (string)other.pwd;
            _s.tos = (string)other.tos;
            _s.msg = (string)other.msg;
            _s.otime = (string)other.otime;

            return _s;
        }

        /// <summary>
        /// Converts the five ANSI strings back to PBString on a new structure.
        /// </summary>
        public static implicit operator c__tns__sendmessages(c__tns__sendmessages_ansi other)
        {
            c__tns__sendmessages _s = new c__tns__sendmessages();
            _s.uid = (PBString)other.uid;
            _s.pwd = (PBString)other.pwd;
            _s.tos = (PBString)other.tos;
            _s.msg = (PBString)other.msg;
            _s.otime = (PBString)other.otime;

            return _s;
        }
    }

    /// <summary>
    /// UTF-16 variant with the same five members in the same order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
    public struct c__tns__sendmessages_unicode
    {
        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string uid;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string pwd;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string tos;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string msg;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string otime;

        /// <summary>
        /// Assigns the five Unicode members from the structure's strings.
        /// </summary>
        public static implicit operator c__tns__sendmessages_unicode(c__tns__sendmessages other)
        {
            c__tns__sendmessages_unicode _s;
            _s.uid = (string)other.uid;
            _s.pwd = (string)other.pwd;
            _s.tos = (string)other.tos;
            _s.msg = (string)other.msg;
            _s.otime = (string)other.otime;

            return _s;
        }

        /// <summary>
        /// Rebuilds the PowerBuilder structure from the five UTF-16 strings.
        /// </summary>
        public static implicit operator c__tns__sendmessages(c__tns__sendmessages_unicode other)
        {
            c__tns__sendmessages _s = new c__tns__sendmessages();
            _s.uid = (PBString)other.uid;
            _s.pwd = (PBString)other.pwd;
            _s.tos = (PBString)other.tos;
            _s.msg = (PBString)other.msg;
            _s.otime = (PBString)other.otime;

            return _s;
        }
    }


    /// <summary>
    /// Seven-member structure with a PBBlob in sixth place, laid out like c__tns__sendfax but with
    /// mobno and content in place of faxno and men.
    /// </summary>
    [PBGroup("tns__sendmms", PBGroupType.Structure, @"d:\fprint\sendsmsproxy.pbl", null)]
    public class c__tns__sendmms : PBStructure
    {
        public PBString uid = PBString.DefaultValue;

        public PBString pwd = PBString.DefaultValue;

        public PBString mobno = PBString.DefaultValue;

        public PBString title = PBString.DefaultValue;

        public PBString content = PBString.DefaultValue;

        /// <summary>
        /// Blob member that neither interop struct carries.
        /// </summary>
        public PBBlob bytes = PBBlob.DefaultValue;

        public PBString mmsfilename = PBString.DefaultValue;

        /// <summary>
        /// Copies all seven members, including bytes, onto the clone.
        /// </summary>
        public override object Clone()
        {
            c__tns__sendmms _clone = (c__tns__sendmms)base.Clone();
            _clone.uid = uid;
            _clone.pwd = pwd;
            _clone.mobno = mobno;
            _clone.title = title;
            _clone.content = content;
            _clone.bytes = bytes;
            _clone.mmsfilename = mmsfilename;
            return _clone;
        }

        /// <summary>
        /// Expects a seven-element array: position 6 is converted to PBBlob and position 7 supplies
        /// mmsfilename.
        /// </summary>
        public static explicit operator c__tns__sendmms(PBAny v)
        {
            if (v.Value is PBUnboundedArray)
            {
                PBUnboundedArray o = (PBUnboundedArray)(PBArray)v;
                c__tns__sendmms _struct = new c__tns__sendmms();
                _struct.uid = (PBString)(PBAny) ((PBArray)o)[1];
                _struct.pwd = (PBString)(PBAny) ((PBArray)o)[2];
                _struct.mobno = (PBString)(PBAny) ((PBArray)o)[3];
                _struct.title = (PBString)(PBAny) ((PBArray)o)[4];
                _struct.content = (PBString)(PBAny) ((PBArray)o)[5];
                _struct.bytes = (PBBlob)(PBAny) ((PBArray)o)[6];
                _struct.mmsfilename = (PBString)(PBAny) ((PBArray)o)[7];

                return _struct;
            }

            // A non-array PBAny must already hold a c__tns__sendmms.
            return (c__tns__sendmms)v.Value;
        }

        /// <summary>
        /// Places the blob at position 6 and mmsfilename at 7, which is the order the explicit
        /// operator reads.
        /// </summary>
        public override PBUnboundedAnyArray ToUnboundedAnyArray()
        {
            PBUnboundedAnyArray v = new PBUnboundedAnyArray();
            v.Add(new PBAny(this.uid));
            v.Add(new PBAny(this.pwd));
            v.Add(new PBAny(this.mobno));
            v.Add(new PBAny(this.title));
            v.Add(new PBAny(this.content));
            v.Add(new PBAny(this.bytes));
            v.Add(new PBAny(this.mmsfilename));

            return v;
        }

    }

    /// <summary>
    /// Six ANSI string pointers; mmsfilename directly follows content because bytes is absent.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct c__tns__sendmms_ansi
    {
        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string uid;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string pwd;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string mobno;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string title;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string content;

        [MarshalAs(UnmanagedType.LPStr, SizeConst = 1)]
        public string mmsfilename;

        /// <summary>
        /// bytes is not copied, so only the string members reach native code.
        /// </summary>
        public static implicit operator c__tns__sendmms_ansi(c__tns__sendmms other)
        {
            c__tns__sendmms_ansi _s;
            _s.uid = (string)other.uid;
            _s.pwd = (string)other.pwd;
            _s.mobno = (string)other.mobno;
            _s.title = (string)other.title;
            _s.content = (string)other.content;
            _s.mmsfilename = (string)other.mmsfilename;

            return _s;
        }

        /// <summary>
        /// The result's bytes stays at PBBlob.DefaultValue from the field initializer.
        /// </summary>
        public static implicit operator c__tns__sendmms(c__tns__sendmms_ansi other)
        {
            c__tns__sendmms _s = new c__tns__sendmms();
            _s.uid = (PBString)other.uid;
            _s.pwd = (PBString)other.pwd;
            _s.mobno = (PBString)other.mobno;
            _s.title = (PBString)other.title;
            _s.content = (PBString)other.content;
            _s.mmsfilename = (PBString)other.mmsfilename;

            return _s;
        }
    }

    /// <summary>
    /// Unicode layout of the same six string members, without bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
    public struct c__tns__sendmms_unicode
    {
        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string uid;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string pwd;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string mobno;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string title;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string content;

        [MarshalAs(UnmanagedType.LPWStr, SizeConst = 1)]
        public string mmsfilename;

        /// <summary>
        /// Copies the six string members into the UTF-16 struct and leaves out bytes.
        /// </summary>
        public static implicit operator c__tns__sendmms_unicode(c__tns__sendmms other)
        {
            c__tns__sendmms_unicode _s;
            _s.uid = (string)other.uid;
            _s.pwd = (string)other.pwd;
            _s.mobno = (string)other.mobno;
            _s.title = (string)other.title;
            _s.content = (string)other.content;
            _s.mmsfilename = (string)other.mmsfilename;

            return _s;
        }

        /// <summary>
        /// Converts back to a new structure whose bytes keeps its default value.
        /// </summary>
        public static implicit operator c__tns__sendmms(c__tns__sendmms_unicode other)
        {
            c__tns__sendmms _s = new c__tns__sendmms();
            _s.uid = (PBString)other.uid;
            _s.pwd = (PBString)other.pwd;
            _s.mobno = (PBString)other.mobno;
            _s.title = (PBString)other.title;
            _s.content = (PBString)other.content;
            _s.mmsfilename = (PBString)other.mmsfilename;

            return _s;
        }
    }


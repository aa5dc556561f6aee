/*
 * Holds four strings, uid, pwd, host_call and caller, as a PowerBuilder structure. It converts
 * that structure to and from the runtime's unbounded array and two sequential native structs. The
 * array cast reads the same 1-based positions that ToUnboundedAnyArray writes. Each conversion
 * builds a new object rather than changing its input.
 */
using Sybase.PowerBuilder;
using System;
using System.Runtime.InteropServices;

[PBGroupAttribute ( "tns__telcall" , PBGroupType.Structure , @"d:\fprint\sendsmsproxy.pbl" , null ) ]
public class c__tns__telcall : PBStructure
{
    /// <summary>
    /// Assigns all four fields onto the base copy. A new field left out here would stay at its
    /// default in clones.
    /// </summary>
    public override object Clone()
    {
        c__tns__telcall __clone = (c__tns__telcall)base.Clone ( ) ;
			__clone.uid = this.uid ;
			__clone.pwd = this.pwd ;
			__clone.host_call = this.host_call ;
			__clone.caller = this.caller ;
        return __clone;
    }
    
    public static explicit operator c__tns__telcall( PBAny v )
    {
        // Position 1 is uid, 2 is pwd, 3 is host_call and 4 is caller, and positions beyond 4 are
        // not read. A non-array value must already be this structure or the cast throws
        // InvalidCastException, while a null Value passes through as null.
        if ( v.Value is PBUnboundedArray )
        {
            PBUnboundedArray __array = (PBUnboundedArray)(PBArray)v;
			c__tns__telcall __struct = new c__tns__telcall ( ) ;
            __struct.uid = (PBString)(PBAny)__array[(System.Int32)1]; 
					__struct.pwd = (PBString)(PBAny)__array[(System.Int32)2]; 
					__struct.host_call = (PBString)(PBAny)__array[(System.Int32)3]; 
					__struct.caller = (PBString)(PBAny)__array[(System.Int32)4]; 
		
			return __struct;
        }
        
        return (c__tns__telcall)v.Value;
    }

    /// <summary>
    /// The position order here is the contract that the PBAny cast depends on.
    /// </summary>
    public override PBUnboundedAnyArray ToUnboundedAnyArray()
    {
        PBUnboundedAnyArray __array = new PBUnboundedAnyArray ( ) ;
        
        __array.Add ( new PBAny ( this.uid ) ) ;
			__array.Add ( new PBAny ( this.pwd ) ) ;
			__array.Add ( new PBAny ( this.host_call ) ) ;
			__array.Add ( new PBAny ( this.caller ) ) ;
		
        return __array;
    }

    public PBString uid = PBString.DefaultValue;

	public PBString pwd = PBString.DefaultValue;

	public PBString host_call = PBString.DefaultValue;

	public PBString caller = PBString.DefaultValue;

}

/// <summary>
/// With no CharSet given, the strings marshal as ANSI, and Pack = 1 packs the fields with no gaps.
/// </summary>
[ StructLayout ( LayoutKind.Sequential , Pack = 1 ) ]
public struct c__tns__telcall_ansi
{
    public System.String uid;

	public System.String pwd;

	public System.String host_call;

	public System.String caller;

    public static implicit operator c__tns__telcall_ansi( c__tns__telcall other )
    {
        c__tns__telcall_ansi __value = new c__tns__telcall_ansi ( ) ;
        
        __value.uid = (System.String)other.uid; 
		__value.pwd = (System.String)other.pwd; 
		__value.host_call = (System.String)other.host_call; 
		__value.caller = (System.String)other.caller; 

        return __value;
    }
    
    public static implicit operator c__tns__telcall( c__tns__telcall_ansi other )
    {
        c__tns__telcall __value = new c__tns__telcall ( ) ;
        
        __value.uid = (PBString)other.uid; 
		__value.pwd = (PBString)other.pwd; 
		__value.host_call = (PBString)other.host_call; 
		__value.caller = (PBString)other.caller; 

        return __value;
    }
}

/// <summary>
/// Has the same fields as the ANSI struct, but its strings are marshaled as UTF-16.
/// </summary>
[ StructLayout ( LayoutKind.Sequential , Pack = 1 , CharSet = CharSet.Unicode ) ] 
public struct c__tns__telcall_unicode
{
    public System.String uid;
    
	public System.String pwd;
    
	public System.String host_call;
    
	public System.String caller;
    
    public static implicit operator c__tns__telcall_unicode( c__tns__telcall other )
    {
        c__tns__telcall_unicode __value = new c__tns__telcall_unicode ( ) ;
        
        __value.uid = (System.String)other.uid; 
		__value.pwd = (System.String)other.pwd; 
		__value.host_call = (System.String)other.host_call; 
		__value.caller = (System.String)other.caller; 

        return __value;
    }
    
    /// <summary>
    /// Creates a fresh structure and converts each string back through the PBString cast.
    /// </summary>
    public static implicit operator c__tns__telcall( c__tns__telcall_unicode other )
    {
        c__tns__telcall __value = new c__tns__telcall ( ) ;
        
        __value.uid = (PBString)other.uid; 
		__value.pwd = (PBString)other.pwd; 
		__value.host_call = (PBString)other.host_call; 
		__value.caller = (PBString)other.caller; 

        return __value;
    }
}

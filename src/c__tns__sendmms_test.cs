/*
 * Holds three string values as a PowerBuilder structure and converts it to and from the runtime's
 * array form and two native marshaling structs. The PBAny cast reads an unbounded array by 1-based
 * position, and ToUnboundedAnyArray writes those same positions. Both must therefore keep uid, pwd
 * and mobno in one order. The _ansi and _unicode structs copy the same three fields and differ
 * only in how their strings are marshaled.
 */
using Sybase.PowerBuilder;
using System;
using System.Runtime.InteropServices;

[PBGroupAttribute ( "tns__sendmms_test" , PBGroupType.Structure , @"d:\fprint\sendsmsproxy.pbl" , null ) ]
public class c__tns__sendmms_test : PBStructure
{
    /// <summary>
    /// Lets the base class make the copy, then assigns each field onto it. A field added to the
    /// class must also be added here, or clones keep its default value.
    /// </summary>
    public override object Clone()
    {
        c__tns__sendmms_test __clone = (c__tns__sendmms_test)base.Clone ( ) ;
			__clone.uid = this.uid ;
			__clone.pwd = this.pwd ;
			__clone.mobno = this.mobno ;
        return __clone;
    }
    
    public static explicit operator c__tns__sendmms_test( PBAny v )
    {
        // An unbounded array carries the fields by position: index 1 is uid, 2 is pwd and 3 is
        // mobno, matching ToUnboundedAnyArray. Any other value is cast directly. A null Value
        // yields null, and a value of another type throws InvalidCastException.
        if ( v.Value is PBUnboundedArray )
        {
            PBUnboundedArray __array = (PBUnboundedArray)(PBArray)v;
			c__tns__sendmms_test __struct = new c__tns__sendmms_test ( ) ;
            __struct.uid = (PBString)(PBAny)__array[(System.Int32)1]; 
					__struct.pwd = (PBString)(PBAny)__array[(System.Int32)2]; 
					__struct.mobno = (PBString)(PBAny)__array[(System.Int32)3]; 
		
			return __struct;
        }
        
        return (c__tns__sendmms_test)v.Value;
    }

    public override PBUnboundedAnyArray ToUnboundedAnyArray()
    {
        PBUnboundedAnyArray __array = new PBUnboundedAnyArray ( ) ;
        
        __array.Add ( new PBAny ( this.uid ) ) ;
			__array.Add ( new PBAny ( this.pwd ) ) ;
			__array.Add ( new PBAny ( this.mobno ) ) ;
		
        return __array;
    }

    public PBString uid = PBString.DefaultValue;

	public PBString pwd = PBString.DefaultValue;

	public PBString mobno = PBString.DefaultValue;

}

/// <summary>
/// No CharSet is given, so the strings marshal with the default ANSI setting, and Pack = 1 leaves
/// no padding between fields.
/// </summary>
[ StructLayout ( LayoutKind.Sequential , Pack = 1 ) ]
public struct c__tns__sendmms_test_ansi
{
    public System.String uid;

	public System.String pwd;

	public System.String mobno;

    public static implicit operator c__tns__sendmms_test_ansi( c__tns__sendmms_test other )
    {
        c__tns__sendmms_test_ansi __value = new c__tns__sendmms_test_ansi ( ) ;
        
        __value.uid = (System.String)other.uid; 
		__value.pwd = (System.String)other.pwd; 
		__value.mobno = (System.String)other.mobno; 

        return __value;
    }
    
    public static implicit operator c__tns__sendmms_test( c__tns__sendmms_test_ansi other )
    {
        c__tns__sendmms_test __value = new c__tns__sendmms_test ( ) ;
        
        __value.uid = (PBString)other.uid; 
		__value.pwd = (PBString)other.pwd; 
		__value.mobno = (PBString)other.mobno; 

        return __value;
    }
}

[ StructLayout ( LayoutKind.Sequential , Pack = 1 , CharSet = CharSet.Unicode ) ] 
public struct c__tns__sendmms_test_unicode
{
    public System.String uid;
    
	public System.String pwd;
    
	public System.String mobno;
    
    public static implicit operator c__tns__sendmms_test_unicode( c__tns__sendmms_test other )
    {
        c__tns__sendmms_test_unicode __value = new c__tns__sendmms_test_unicode ( ) ;
        
        __value.uid = (System.String)other.uid; 
		__value.pwd = (System.String)other.pwd; 
		__value.mobno = (System.String)other.mobno; 

        return __value;
    }
    
    public static implicit operator c__tns__sendmms_test( c__tns__sendmms_test_unicode other )
    {
        c__tns__sendmms_test __value = new c__tns__sendmms_test ( ) ;
        
        __value.uid = (PBString)other.uid; 
		__value.pwd = (PBString)other.pwd; 
		__value.mobno = (PBString)other.mobno; 

        return __value;
    }
}

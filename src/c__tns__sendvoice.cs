/*
 * Holds nine values, eight strings and one blob, as a PowerBuilder structure. It converts that
 * structure to and from the runtime's array form and two native marshaling structs. The PBAny cast
 * and ToUnboundedAnyArray share a fixed positional order from uid through end_time, with filebytes
 * at position 6. The _ansi and _unicode structs carry only the eight string fields, so a round
 * trip through either one leaves filebytes at PBBlob.DefaultValue.
 */
using Sybase.PowerBuilder;
using System;
using System.Runtime.InteropServices;

[PBGroupAttribute ( "tns__sendvoice" , PBGroupType.Structure , @"d:\fprint\sendsmsproxy.pbl" , null ) ]
public class c__tns__sendvoice : PBStructure
{
    /// <summary>
    /// The base copy is filled field by field, including the blob. Each of the nine fields must
    /// appear here for a clone to match its source.
    /// </summary>
    public override object Clone()
    {
        c__tns__sendvoice __clone = (c__tns__sendvoice)base.Clone ( ) ;
			__clone.uid = this.uid ;
			__clone.pwd = this.pwd ;
			__clone.vto = this.vto ;
			__clone.vtxt = this.vtxt ;
			__clone.mode = this.mode ;
			__clone.filebytes = this.filebytes ;
			__clone.svrno = this.svrno ;
			__clone.str_time = this.str_time ;
			__clone.end_time = this.end_time ;
        return __clone;
    }
    
    public static explicit operator c__tns__sendvoice( PBAny v )
    {
        // Reads by 1-based position: 1 uid, 2 pwd, 3 vto, 4 vtxt, 5 mode, 6 filebytes as a blob, 7
        // svrno, 8 str_time, 9 end_time. An array built by ToUnboundedAnyArray has exactly these
        // positions, so it converts back to an equal set of fields.
        if ( v.Value is PBUnboundedArray )
        {
            PBUnboundedArray __array = (PBUnboundedArray)(PBArray)v;
			c__tns__sendvoice __struct = new c__tns__sendvoice ( ) ;
            __struct.uid = (PBString)(PBAny)__array[(System.Int32)1]; 
					__struct.pwd = (PBString)(PBAny)__array[(System.Int32)2]; 
					__struct.vto = (PBString)(PBAny)__array[(System.Int32)3]; 
					__struct.vtxt = (PBString)(PBAny)__array[(System.Int32)4]; 
					__struct.mode = (PBString)(PBAny)__array[(System.Int32)5]; 
					__struct.filebytes = (PBBlob)(PBAny)__array[(System.Int32)6]; 
					__struct.svrno = (PBString)(PBAny)__array[(System.Int32)7]; 
					__struct.str_time = (PBString)(PBAny)__array[(System.Int32)8]; 
					__struct.end_time = (PBString)(PBAny)__array[(System.Int32)9]; 
		
			return __struct;
        }
        
        // A value that is not an array is cast as the structure itself. A null Value yields null,
        // and any other type throws InvalidCastException.
        return (c__tns__sendvoice)v.Value;
    }

    /// <summary>
    /// Adds fields in the same order the PBAny cast reads them, so position 6 of the result holds
    /// filebytes. Reordering either list breaks the other.
    /// </summary>
    public override PBUnboundedAnyArray ToUnboundedAnyArray()
    {
        PBUnboundedAnyArray __array = new PBUnboundedAnyArray ( ) ;
        
        __array.Add ( new PBAny ( this.uid ) ) ;
			__array.Add ( new PBAny ( this.pwd ) ) ;
			__array.Add ( new PBAny ( this.vto ) ) ;
			__array.Add ( new PBAny ( this.vtxt ) ) ;
			__array.Add ( new PBAny ( this.mode ) ) ;
			__array.Add ( new PBAny ( this.filebytes ) ) ;
			__array.Add ( new PBAny ( this.svrno ) ) ;
			__array.Add ( new PBAny ( this.str_time ) ) ;
			__array.Add ( new PBAny ( this.end_time ) ) ;
		
        return __array;
    }

    public PBString uid = PBString.DefaultValue;

	public PBString pwd = PBString.DefaultValue;

	public PBString vto = PBString.DefaultValue;

	public PBString vtxt = PBString.DefaultValue;

	public PBString mode = PBString.DefaultValue;

	public PBBlob filebytes = PBBlob.DefaultValue;

	public PBString svrno = PBString.DefaultValue;

	public PBString str_time = PBString.DefaultValue;

	public PBString end_time = PBString.DefaultValue;

}

/// <summary>
/// Default ANSI string marshaling with no padding. There is no filebytes field here, so the blob
/// does not cross into this form.
/// </summary>
[ StructLayout ( LayoutKind.Sequential , Pack = 1 ) ]
public struct c__tns__sendvoice_ansi
{
    public System.String uid;

	public System.String pwd;

	public System.String vto;

	public System.String vtxt;

	public System.String mode;

	public System.String svrno;

	public System.String str_time;

	public System.String end_time;

    /// <summary>
    /// Copies the eight strings; other.filebytes is never read.
    /// </summary>
    public static implicit operator c__tns__sendvoice_ansi( c__tns__sendvoice other )
    {
        c__tns__sendvoice_ansi __value = new c__tns__sendvoice_ansi ( ) ;
        
        __value.uid = (System.String)other.uid; 
		__value.pwd = (System.String)other.pwd; 
		__value.vto = (System.String)other.vto; 
		__value.vtxt = (System.String)other.vtxt; 
		__value.mode = (System.String)other.mode; 
		__value.svrno = (System.String)other.svrno; 
		__value.str_time = (System.String)other.str_time; 
		__value.end_time = (System.String)other.end_time; 

        return __value;
    }
    
    /// <summary>
    /// Builds a new structure, so filebytes keeps PBBlob.DefaultValue whatever the original
    /// structure held before it was converted to this form.
    /// </summary>
    public static implicit operator c__tns__sendvoice( c__tns__sendvoice_ansi other )
    {
        c__tns__sendvoice __value = new c__tns__sendvoice ( ) ;
        
        __value.uid = (PBString)other.uid; 
		__value.pwd = (PBString)other.pwd; 
		__value.vto = (PBString)other.vto; 
		__value.vtxt = (PBString)other.vtxt; 
		__value.mode = (PBString)other.mode; 
		__value.svrno = (PBString)other.svrno; 
		__value.str_time = (PBString)other.str_time; 
		__value.end_time = (PBString)other.end_time; 

        return __value;
    }
}

/// <summary>
/// Has the same eight fields as the ANSI form, but its strings are marshaled as UTF-16.
/// </summary>
[ StructLayout ( LayoutKind.Sequential , Pack = 1 , CharSet = CharSet.Unicode ) ] 
public struct c__tns__sendvoice_unicode
{
    public System.String uid;
    
	public System.String pwd;
    
	public System.String vto;
    
	public System.String vtxt;
    
	public System.String mode;
    
	public System.String svrno;
    
	public System.String str_time;
    
	public System.String end_time;
    
    public static implicit operator c__tns__sendvoice_unicode( c__tns__sendvoice other )
    {
        c__tns__sendvoice_unicode __value = new c__tns__sendvoice_unicode ( ) ;
        
        __value.uid = (System.String)other.uid; 
		__value.pwd = (System.String)other.pwd; 
		__value.vto = (System.String)other.vto; 
		__value.vtxt = (System.String)other.vtxt; 
		__value.mode = (System.String)other.mode; 
		__value.svrno = (System.String)other.svrno; 
		__value.str_time = (System.String)other.str_time; 
		__value.end_time = (System.String)other.end_time; 

        return __value;
    }
    
    /// <summary>
    /// As with the ANSI form, the result's filebytes is PBBlob.DefaultValue.
    /// </summary>
    public static implicit operator c__tns__sendvoice( c__tns__sendvoice_unicode other )
    {
        c__tns__sendvoice __value = new c__tns__sendvoice ( ) ;
        
        __value.uid = (PBString)other.uid; 
		__value.pwd = (PBString)other.pwd; 
		__value.vto = (PBString)other.vto; 
		__value.vtxt = (PBString)other.vtxt; 
		__value.mode = (PBString)other.mode; 
		__value.svrno = (PBString)other.svrno; 
		__value.str_time = (PBString)other.str_time; 
		__value.end_time = (PBString)other.end_time; 

        return __value;
    }
}

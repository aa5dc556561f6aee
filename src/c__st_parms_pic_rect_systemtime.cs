/*
 * Defines four PowerBuilder structure types as PBStructure classes, each paired with an ANSI and a
 * Unicode sequential struct for passing its data to native code. Each class has three conversions.
 * Clone copies it field by field. An explicit cast from PBAny rebuilds it from either a 1-based
 * unbounded array or a held instance. ToUnboundedAnyArray flattens it back into an array, so the
 * cast's indices and the Add order must stay in step. The implicit operators on the flat structs
 * convert to and from the class, carrying only the fields that have a native member.
 */
#pragma warning disable 108
#pragma warning disable 162

	using System;
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Win;

	/// <summary>
	/// Groups a DataWindow, a boolean, a string, a datetime, a string array and window and report
	/// references under one value, so several parameters can travel together as a single
	/// PowerBuilder structure.
	/// </summary>
	[PBGroup("st_parms", PBGroupType.Structure, @"d:\fprint\public.pbl", null)]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,CharSet=System.Runtime.InteropServices.CharSet.Unicode,Pack=1)]
	public class c__st_parms : PBStructure
	{
		// Instance properties
		public c__d_dw_ancestor dw;
		public PBBoolean booleanparm = PBBoolean.DefaultValue;
		public PBString stringparm = PBString.DefaultValue;
		public PBDateTime datetimeparm = PBDateTime.DefaultValue;
		[ PBArray( typeof( PBString ) ) ]
		public PBUnboundedStringArray stringarr = new PBUnboundedStringArray();
		public c__d_dw_report dw_report;
		public PBWindow w_temp;
		public PBDataWindow datawindow;
		/// <summary>
		/// base.Clone runs first, then every field is reassigned from this instance. stringarr is
		/// the only field cloned again, so the copy gets an array of its own. The other fields are
		/// assigned from the source as they stand.
		/// </summary>
		public override object Clone()
		{
			c__st_parms s = (c__st_parms)base.Clone();
			s.dw = this.dw;
			s.booleanparm = this.booleanparm;
			s.stringparm = this.stringparm;
			s.datetimeparm = this.datetimeparm;
			s.stringarr = (PBUnboundedStringArray)this.stringarr.Clone();
			s.dw_report = this.dw_report;
			s.w_temp = this.w_temp;
			s.datawindow = this.datawindow;
			return s;
		}
		/// <summary>
		/// An unbounded array is read by 1-based positions 1 to 8, in field declaration order,
		/// which is the order ToUnboundedAnyArray writes. Any other held value is cast straight to
		/// c__st_parms, and a value of an unrelated type makes that cast throw
		/// InvalidCastException.
		/// </summary>
		public static explicit operator c__st_parms ( PBAny v ) 
		{
			if ( v.Value is PBUnboundedArray ) 
			{
				PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
				c__st_parms result = new c__st_parms();
				// Object-typed slots are first unwrapped to PBPowerObject and only then narrowed
				// to the concrete type.
				result.dw = (c__d_dw_ancestor)(PBPowerObject)(PBAny)arr[1];
				result.booleanparm = (PBBoolean)(PBAny)arr[2];
				result.stringparm = (PBString)(PBAny)arr[3];
				result.datetimeparm = (PBDateTime)(PBAny)arr[4];
				result.stringarr = (PBUnboundedStringArray)(PBArray)(PBAny)arr[5];
				result.dw_report = (c__d_dw_report)(PBPowerObject)(PBAny)arr[6];
				result.w_temp = (PBWindow)(PBPowerObject)(PBAny)arr[7];
				result.datawindow = (PBDataWindow)(PBPowerObject)(PBAny)arr[8];
				return result;
			}
			return (c__st_parms)v.Value;
		}
		/// <summary>
		/// Builds an eight-element any-array whose positions mirror the explicit cast; for example,
		/// booleanparm is added second and is read back from arr[2]. Object fields are upcast to
		/// PBPowerObject and the string array to PBArray before each is wrapped in a PBAny.
		/// </summary>
		public override PBUnboundedAnyArray ToUnboundedAnyArray()
		{
			PBUnboundedAnyArray n_result = new PBUnboundedAnyArray();
			n_result.Add(new PBAny( (PBPowerObject)this.dw ));
			n_result.Add(new PBAny( this.booleanparm ));
			n_result.Add(new PBAny( this.stringparm ));
			n_result.Add(new PBAny( this.datetimeparm ));
			n_result.Add(new PBAny( (PBArray)this.stringarr ));
			n_result.Add(new PBAny( (PBPowerObject)this.dw_report ));
			n_result.Add(new PBAny( (PBPowerObject)this.w_temp ));
			n_result.Add(new PBAny( (PBPowerObject)this.datawindow ));
			return n_result;
		}
	}
	/// <summary>
	/// Flat ANSI layout with Pack=1 and no padding. Object references occupy int slots, stringarr
	/// has no member at all, and stringparm is marshalled as a pointer to a narrow string.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,CharSet=System.Runtime.InteropServices.CharSet.Ansi,Pack=1)]
	public struct c__st_parms_ansi
	{
		public int dw;
		public short booleanparm;
		[ System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.LPStr) ]
		public string stringparm;
		public System.DateTime datetimeparm;
		public int dw_report;
		public int w_temp;
		public int datawindow;
		/// <summary>
		/// Fills only booleanparm, stringparm and datetimeparm. The int slots dw, dw_report, w_temp
		/// and datawindow keep their default of 0.
		/// </summary>
		public static implicit operator c__st_parms_ansi ( c__st_parms other ) 
		{
			c__st_parms_ansi n_result = new c__st_parms_ansi();
			// A true value becomes 1; any other value becomes 0.
			n_result.booleanparm = (short)(other.booleanparm == true ? PBInt.One : PBInt.Zero);
			n_result.stringparm = (string)other.stringparm;
			n_result.datetimeparm = (System.DateTime)other.datetimeparm;
			return n_result;
		}
		/// <summary>
		/// Builds a new c__st_parms and sets only the three value fields, so dw, dw_report, w_temp
		/// and datawindow stay unset and stringarr stays a new empty array. Any nonzero short reads
		/// as True; for example, 2 gives True and 0 gives False.
		/// </summary>
		public static implicit operator c__st_parms ( c__st_parms_ansi other ) 
		{
			c__st_parms n_result = new c__st_parms();
			n_result.booleanparm = (other.booleanparm == 0 ? PBBoolean.False : PBBoolean.True);
			n_result.stringparm = (PBString)other.stringparm;
			n_result.datetimeparm = (PBDateTime)other.datetimeparm;
			return n_result;
		}
	}
	/// <summary>
	/// Same layout and conversions as the ANSI struct, except stringparm is marshalled as a pointer
	/// to a wide-character string.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,CharSet=System.Runtime.InteropServices.CharSet.Unicode,Pack=1)]
	public struct c__st_parms_unicode
	{
		public int dw;
		public short booleanparm;
		[ System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.LPWStr) ]
		public string stringparm;
		public System.DateTime datetimeparm;
		public int dw_report;
		public int w_temp;
		public int datawindow;
		public static implicit operator c__st_parms_unicode ( c__st_parms other ) 
		{
			c__st_parms_unicode n_result = new c__st_parms_unicode();
			n_result.booleanparm = (short)(other.booleanparm == true ? PBInt.One : PBInt.Zero);
			n_result.stringparm = (string)other.stringparm;
			n_result.datetimeparm = (System.DateTime)other.datetimeparm;
			return n_result;
		}
		public static implicit operator c__st_parms ( c__st_parms_unicode other ) 
		{
			c__st_parms n_result = new c__st_parms();
			n_result.booleanparm = (other.booleanparm == 0 ? PBBoolean.False : PBBoolean.True);
			n_result.stringparm = (PBString)other.stringparm;
			n_result.datetimeparm = (PBDateTime)other.datetimeparm;
			return n_result;
		}
	}
	/// <summary>
	/// Holds a single blob field named image.
	/// </summary>
	[PBGroup("st_pic", PBGroupType.Structure, @"d:\fprint\public.pbl", null)]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,CharSet=System.Runtime.InteropServices.CharSet.Unicode,Pack=1)]
	public class c__st_pic : PBStructure
	{
		// Instance properties
		public PBBlob image = PBBlob.DefaultValue;
		/// <summary>
		/// The blob is assigned to the copy as it stands and is not cloned again.
		/// </summary>
		public override object Clone()
		{
			c__st_pic s = (c__st_pic)base.Clone();
			s.image = this.image;
			return s;
		}
		/// <summary>
		/// An unbounded array supplies image from position 1; any other held value is cast directly
		/// to c__st_pic.
		/// </summary>
		public static explicit operator c__st_pic ( PBAny v ) 
		{
			if ( v.Value is PBUnboundedArray ) 
			{
				PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
				c__st_pic result = new c__st_pic();
				result.image = (PBBlob)(PBAny)arr[1];
				return result;
			}
			return (c__st_pic)v.Value;
		}
		/// <summary>
		/// Produces a one-element any-array, matching the single index the explicit cast reads.
		/// </summary>
		public override PBUnboundedAnyArray ToUnboundedAnyArray()
		{
			PBUnboundedAnyArray n_result = new PBUnboundedAnyArray();
			n_result.Add(new PBAny( this.image ));
			return n_result;
		}
	}
	/// <summary>
	/// Has no members, so both conversions return default values and the blob is not carried
	/// across. A c__st_pic built from this struct has image at PBBlob.DefaultValue.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,CharSet=System.Runtime.InteropServices.CharSet.Ansi,Pack=1)]
	public struct c__st_pic_ansi
	{
		public static implicit operator c__st_pic_ansi ( c__st_pic other ) 
		{
			c__st_pic_ansi n_result = new c__st_pic_ansi();
			return n_result;
		}
		public static implicit operator c__st_pic ( c__st_pic_ansi other ) 
		{
			c__st_pic n_result = new c__st_pic();
			return n_result;
		}
	}
	/// <summary>
	/// Like the ANSI struct, has no members and drops the blob in both directions.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,CharSet=System.Runtime.InteropServices.CharSet.Unicode,Pack=1)]
	public struct c__st_pic_unicode
	{
		public static implicit operator c__st_pic_unicode ( c__st_pic other ) 
		{
			c__st_pic_unicode n_result = new c__st_pic_unicode();
			return n_result;
		}
		public static implicit operator c__st_pic ( c__st_pic_unicode other ) 
		{
			c__st_pic n_result = new c__st_pic();
			return n_result;
		}
	}
	/// <summary>
	/// Four PBLong fields in the order x, y, height, width, with height placed before width. Every
	/// conversion below depends on that order.
	/// </summary>
	[PBGroup("st_rect", PBGroupType.Structure, @"d:\fprint\public.pbl", null)]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,CharSet=System.Runtime.InteropServices.CharSet.Unicode,Pack=1)]
	public class c__st_rect : PBStructure
	{
		// Instance properties
		public PBLong x = PBLong.DefaultValue;
		public PBLong y = PBLong.DefaultValue;
		public PBLong height = PBLong.DefaultValue;
		public PBLong width = PBLong.DefaultValue;
		public override object Clone()
		{
			c__st_rect s = (c__st_rect)base.Clone();
			s.x = this.x;
			s.y = this.y;
			s.height = this.height;
			s.width = this.width;
			return s;
		}
		/// <summary>
		/// Reads positions 1 to 4 as x, y, height and width; for example, arr[3] is height and
		/// arr[4] is width, not the other way round.
		/// </summary>
		public static explicit operator c__st_rect ( PBAny v ) 
		{
			if ( v.Value is PBUnboundedArray ) 
			{
				PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
				c__st_rect result = new c__st_rect();
				result.x = (PBLong)(PBAny)arr[1];
				result.y = (PBLong)(PBAny)arr[2];
				result.height = (PBLong)(PBAny)arr[3];
				result.width = (PBLong)(PBAny)arr[4];
				return result;
			}
			return (c__st_rect)v.Value;
		}
		/// <summary>
		/// Writes the four values in the same order the explicit cast reads them.
		/// </summary>
		public override PBUnboundedAnyArray ToUnboundedAnyArray()
		{
			PBUnboundedAnyArray n_result = new PBUnboundedAnyArray();
			n_result.Add(new PBAny( this.x ));
			n_result.Add(new PBAny( this.y ));
			n_result.Add(new PBAny( this.height ));
			n_result.Add(new PBAny( this.width ));
			return n_result;
		}
	}
	/// <summary>
	/// Four 32-bit ints in the class's field order, 16 bytes with Pack=1.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,CharSet=System.Runtime.InteropServices.CharSet.Ansi,Pack=1)]
	public struct c__st_rect_ansi
	{
		public int x;
		public int y;
		public int height;
		public int width;
		/// <summary>
		/// Each PBLong is cast to int; the reverse operator wraps each int back into a PBLong, so a
		/// round trip keeps all four values.
		/// </summary>
		public static implicit operator c__st_rect_ansi ( c__st_rect other ) 
		{
			c__st_rect_ansi n_result = new c__st_rect_ansi();
			n_result.x = (int)other.x;
			n_result.y = (int)other.y;
			n_result.height = (int)other.height;
			n_result.width = (int)other.width;
			return n_result;
		}
		public static implicit operator c__st_rect ( c__st_rect_ansi other ) 
		{
			c__st_rect n_result = new c__st_rect();
			n_result.x = (PBLong)other.x;
			n_result.y = (PBLong)other.y;
			n_result.height = (PBLong)other.height;
			n_result.width = (PBLong)other.width;
			return n_result;
		}
	}
	/// <summary>
	/// Has the same layout as the ANSI struct because it has no string field, so the CharSet
	/// setting changes nothing here.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,CharSet=System.Runtime.InteropServices.CharSet.Unicode,Pack=1)]
	public struct c__st_rect_unicode
	{
		public int x;
		public int y;
		public int height;
		public int width;
		public static implicit operator c__st_rect_unicode ( c__st_rect other ) 
		{
			c__st_rect_unicode n_result = new c__st_rect_unicode();
			n_result.x = (int)other.x;
			n_result.y = (int)other.y;
			n_result.height = (int)other.height;
			n_result.width = (int)other.width;
			return n_result;
		}
		public static implicit operator c__st_rect ( c__st_rect_unicode other ) 
		{
			c__st_rect n_result = new c__st_rect();
			n_result.x = (PBLong)other.x;
			n_result.y = (PBLong)other.y;
			n_result.height = (PBLong)other.height;
			n_result.width = (PBLong)other.width;
			return n_result;
		}
	}
	/// <summary>
	/// Eight PBInt fields in the order year, month, dayofweek, day, hour, minute, second,
	/// milliseconds, with dayofweek placed before day.
	/// </summary>
	[PBGroup("st_systemtime", PBGroupType.Structure, @"d:\fprint\public.pbl", null)]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,CharSet=System.Runtime.InteropServices.CharSet.Unicode,Pack=1)]
	public class c__st_systemtime : PBStructure
	{
		// Instance properties
		public PBInt year = PBInt.DefaultValue;
		public PBInt month = PBInt.DefaultValue;
		public PBInt dayofweek = PBInt.DefaultValue;
		public PBInt day = PBInt.DefaultValue;
		public PBInt hour = PBInt.DefaultValue;
		public PBInt minute = PBInt.DefaultValue;
		public PBInt second = PBInt.DefaultValue;
		public PBInt milliseconds = PBInt.DefaultValue;
		/// <summary>
		/// PBInt values are assigned to the copy directly, field for field.
		/// </summary>
		public override object Clone()
		{
			c__st_systemtime s = (c__st_systemtime)base.Clone();
			s.year = this.year;
			s.month = this.month;
			s.dayofweek = this.dayofweek;
			s.day = this.day;
			s.hour = this.hour;
			s.minute = this.minute;
			s.second = this.second;
			s.milliseconds = this.milliseconds;
			return s;
		}
		/// <summary>
		/// Reads positions 1 to 8 in declaration order; for example, arr[3] is dayofweek and arr[4]
		/// is day.
		/// </summary>
		public static explicit operator c__st_systemtime ( PBAny v ) 
		{
			if ( v.Value is PBUnboundedArray ) 
			{
				PBUnboundedArray arr = (PBUnboundedArray)(PBArray)v;
				c__st_systemtime result = new c__st_systemtime();
				result.year = (PBInt)(PBAny)arr[1];
				result.month = (PBInt)(PBAny)arr[2];
				result.dayofweek = (PBInt)(PBAny)arr[3];
				result.day = (PBInt)(PBAny)arr[4];
				result.hour = (PBInt)(PBAny)arr[5];
				result.minute = (PBInt)(PBAny)arr[6];
				result.second = (PBInt)(PBAny)arr[7];
				result.milliseconds = (PBInt)(PBAny)arr[8];
				return result;
			}
			return (c__st_systemtime)v.Value;
		}
		/// <summary>
		/// Writes the eight values in the same order the explicit cast reads them back.
		/// </summary>
		public override PBUnboundedAnyArray ToUnboundedAnyArray()
		{
			PBUnboundedAnyArray n_result = new PBUnboundedAnyArray();
			n_result.Add(new PBAny( this.year ));
			n_result.Add(new PBAny( this.month ));
			n_result.Add(new PBAny( this.dayofweek ));
			n_result.Add(new PBAny( this.day ));
			n_result.Add(new PBAny( this.hour ));
			n_result.Add(new PBAny( this.minute ));
			n_result.Add(new PBAny( this.second ));
			n_result.Add(new PBAny( this.milliseconds ));
			return n_result;
		}
	}
	/// <summary>
	/// Eight 16-bit shorts, 16 bytes with Pack=1, in the same order and width as the Win32
	/// SYSTEMTIME structure.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,CharSet=System.Runtime.InteropServices.CharSet.Ansi,Pack=1)]
	public struct c__st_systemtime_ansi
	{
		public short year;
		public short month;
		public short dayofweek;
		public short day;
		public short hour;
		public short minute;
		public short second;
		public short milliseconds;
		/// <summary>
		/// Each PBInt is cast down to short, one field at a time.
		/// </summary>
		public static implicit operator c__st_systemtime_ansi ( c__st_systemtime other ) 
		{
			c__st_systemtime_ansi n_result = new c__st_systemtime_ansi();
			n_result.year = (short)other.year;
			n_result.month = (short)other.month;
			n_result.dayofweek = (short)other.dayofweek;
			n_result.day = (short)other.day;
			n_result.hour = (short)other.hour;
			n_result.minute = (short)other.minute;
			n_result.second = (short)other.second;
			n_result.milliseconds = (short)other.milliseconds;
			return n_result;
		}
		/// <summary>
		/// Wraps each short back into a PBInt, so a round trip through this struct keeps all eight
		/// fields.
		/// </summary>
		public static implicit operator c__st_systemtime ( c__st_systemtime_ansi other ) 
		{
			c__st_systemtime n_result = new c__st_systemtime();
			n_result.year = (PBInt)other.year;
			n_result.month = (PBInt)other.month;
			n_result.dayofweek = (PBInt)other.dayofweek;
			n_result.day = (PBInt)other.day;
			n_result.hour = (PBInt)other.hour;
			n_result.minute = (PBInt)other.minute;
			n_result.second = (PBInt)other.second;
			n_result.milliseconds = (PBInt)other.milliseconds;
			return n_result;
		}
	}
	/// <summary>
	/// Has the same layout as the ANSI struct because it has no string field; only the CharSet
	/// setting differs.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,CharSet=System.Runtime.InteropServices.CharSet.Unicode,Pack=1)]
	public struct c__st_systemtime_unicode
	{
		public short year;
		public short month;
		public short dayofweek;
		public short day;
		public short hour;
		public short minute;
		public short second;
		public short milliseconds;
		/// <summary>
		/// Casts each PBInt field to short, exactly as the ANSI conversion does.
		/// </summary>
		public static implicit operator c__st_systemtime_unicode ( c__st_systemtime other ) 
		{
			c__st_systemtime_unicode n_result = new c__st_systemtime_unicode();
			n_result.year = (short)other.year;
			n_result.month = (short)other.month;
			n_result.dayofweek = (short)other.dayofweek;
			n_result.day = (short)other.day;
			n_result.hour = (short)other.hour;
			n_result.minute = (short)other.minute;
			n_result.second = (short)other.second;
			n_result.milliseconds = (short)other.milliseconds;
			return n_result;
		}
		/// <summary>
		/// Wraps each short back into a PBInt for the class.
		/// </summary>
		public static implicit operator c__st_systemtime ( c__st_systemtime_unicode other ) 
		{
			c__st_systemtime n_result = new c__st_systemtime();
			n_result.year = (PBInt)other.year;
			n_result.month = (PBInt)other.month;
			n_result.dayofweek = (PBInt)other.dayofweek;
			n_result.day = (PBInt)other.day;
			n_result.hour = (PBInt)other.hour;
			n_result.minute = (PBInt)other.minute;
			n_result.second = (PBInt)other.second;
			n_result.milliseconds = (PBInt)other.milliseconds;
			return n_result;
		}
	}
#pragma warning restore 162
#pragma warning restore 108

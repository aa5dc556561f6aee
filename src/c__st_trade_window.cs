/// <summary>
/// Bridges PowerBuilder structure objects and plain .NET value layouts for native marshaling. The
/// two trade structs hold every field of c__st_trade as string, DateTime, decimal or short, in
/// sequential, 1-byte-packed layout. Implicit operators copy field by field between those structs
/// and c__st_trade in both directions, and the Unicode struct differs from the ANSI one only in its
/// character set. c__st_window is itself a PowerBuilder structure of eight real arrays that can be
/// cloned, flattened into an unbounded any-array and rebuilt from one, with both directions sharing
/// each array's position. Its two struct counterparts declare no fields, so their conversions carry
/// no array data.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
public struct c__st_trade_ansi
{
	/// <summary>
	/// LayoutKind.Sequential makes this declaration order the marshaled order, and Pack = 1 places
	/// each field directly after the previous one with no alignment padding. Adding, removing or
	/// reordering fields therefore changes the native layout.
	/// </summary>
	public string status;
	public string data_id;
	public string logistics_id;
	public string all_id;
	/// <summary>
	/// DateTime and decimal fields carry no MarshalAs attribute, so their native form is the
	/// marshaler's default for these types. The operators below fill them through explicit casts
	/// from the PowerBuilder date-time and decimal wrappers.
	/// </summary>
	public System.DateTime all_created;
	public System.DateTime pay_time;
	public string distributor_username;
	public decimal all_total_fee;
	public decimal post_fee;
	public decimal all_distributor_payment;
	public System.DateTime consign_time;
	public string memo;
	public string tc_order_id;
	public string state;
	public string city;
	public string district;
	public string address;
	public string name;
	public string mobile_phone;
	public string phone;
	public string zip;
	public string item_id;
	public string item_outer_id;
	public string sku_properties;
	public string title;
	/// <summary>
	/// A short, matching the PBInt it is cast from and back to in the operators below.
	/// </summary>
	public short num;
	public decimal price;
	public decimal buyer_payment;
	public decimal distributor_payment;
	public decimal total_fee;
	public decimal refund_fee;
	public string snapshot_url;
	public string shipping;
	public string pay_type;
	public string alipay_no;
	public string send_name;
	public string send_company;
	public string send_state;
	public string send_city;
	public string send_district;
	public string send_address;
	public string send_zip;
	public string send_mobile;
	public string send_phone;
	public string remark;
	public System.DateTime print_date;
	public System.DateTime printsale_date;
	/// <summary>
	/// The spare slots str1 to str5, dec1, dec2, date1 and date2 are copied like every other field;
	/// nothing in this code gives them a meaning.
	/// </summary>
	public string str1;
	public string str2;
	public string str3;
	public string str4;
	public string str5;
	public decimal dec1;
	public decimal dec2;
	public System.DateTime date1;
	public System.DateTime date2;
	public string supplier_memo;
	public string supplier_username;
	/// <summary>
	/// Because the operator is implicit, a c__st_trade can be passed wherever this struct is
	/// expected. Each field is read through an explicit cast from its PowerBuilder wrapper to the
	/// matching .NET type.
	/// </summary>
	public static implicit operator c__st_trade_ansi(c__st_trade other)
	{
		// The object initializer builds a new value in one expression. Because the result is a
		// struct, assigning to other's fields after the conversion does not change the copy
		// already returned.
		return new c__st_trade_ansi()
		{
			status = (string)other.status,
			data_id = (string)other.data_id,
			logistics_id = (string)other.logistics_id,
			all_id = (string)other.all_id,
			all_created = (System.DateTime)other.all_created,
			pay_time = (System.DateTime)other.pay_time,
			distributor_username = (string)other.distributor_username,
			all_total_fee = (decimal)other.all_total_fee,
			post_fee = (decimal)other.post_fee,
			all_distributor_payment = (decimal)other.all_distributor_payment,
			consign_time = (System.DateTime)other.consign_time,
			memo = (string)other.memo,
			tc_order_id = (string)other.tc_order_id,
			state = (string)other.state,
			city = (string)other.city,
			district = (string)other.district,
			address = (string)other.address,
			name = (string)other.name,
			mobile_phone = (string)other.mobile_phone,
			phone = (string)other.phone,
			zip = (string)other.zip,
			item_id = (string)other.item_id,
			item_outer_id = (string)other.item_outer_id,
			sku_properties = (string)other.sku_properties,
			title = (string)other.title,
			num = (short)other.num,
			price = (decimal)other.price,
			buyer_payment = (decimal)other.buyer_payment,
			distributor_payment = (decimal)other.distributor_payment,
			total_fee = (decimal)other.total_fee,
			refund_fee = (decimal)other.refund_fee,
			snapshot_url = (string)other.snapshot_url,
			shipping = (string)other.shipping,
			pay_type = (string)other.pay_type,
			alipay_no = (string)other.alipay_no,
			send_name = (string)other.send_name,
			send_company = (string)other.send_company,
			send_state = (string)other.send_state,
			send_city = (string)other.send_city,
			send_district = (string)other.send_district,
			send_address = (string)other.send_address,
			send_zip = (string)other.send_zip,
			send_mobile = (string)other.send_mobile,
			send_phone = (string)other.send_phone,
			remark = (string)other.remark,
			print_date = (System.DateTime)other.print_date,
			printsale_date = (System.DateTime)other.printsale_date,
			str1 = (string)other.str1,
			str2 = (string)other.str2,
			str3 = (string)other.str3,
			str4 = (string)other.str4,
			str5 = (string)other.str5,
			dec1 = (decimal)other.dec1,
			dec2 = (decimal)other.dec2,
			date1 = (System.DateTime)other.date1,
			date2 = (System.DateTime)other.date2,
			supplier_memo = (string)other.supplier_memo,
			supplier_username = (string)other.supplier_username
		};
	}
	/// <summary>
	/// This is the reverse direction: each .NET field is wrapped in its PowerBuilder type
	/// (PBString, PBDateTime, PBDecimal or PBInt) before being assigned to the new structure.
	/// </summary>
	public static implicit operator c__st_trade(c__st_trade_ansi other)
	{
		// The result starts from new c__st_trade(), so only the 58 fields assigned below come from
		// other. Any other member keeps whatever that constructor gives it.
		c__st_trade _r = new c__st_trade();
		_r.status = (Sybase.PowerBuilder.PBString)other.status;
		_r.data_id = (Sybase.PowerBuilder.PBString)other.data_id;
		_r.logistics_id = (Sybase.PowerBuilder.PBString)other.logistics_id;
		_r.all_id = (Sybase.PowerBuilder.PBString)other.all_id;
		_r.all_created = (Sybase.PowerBuilder.PBDateTime)other.all_created;
		_r.pay_time = (Sybase.PowerBuilder.PBDateTime)other.pay_time;
		_r.distributor_username = (Sybase.PowerBuilder.PBString)other.distributor_username;
		_r.all_total_fee = (Sybase.PowerBuilder.PBDecimal)other.all_total_fee;
		_r.post_fee = (Sybase.PowerBuilder.PBDecimal)other.post_fee;
		_r.all_distributor_payment = (Sybase.PowerBuilder.PBDecimal)other.all_distributor_payment;
		_r.consign_time = (Sybase.PowerBuilder.PBDateTime)other.consign_time;
		_r.memo = (Sybase.PowerBuilder.PBString)other.memo;
		_r.tc_order_id = (Sybase.PowerBuilder.PBString)other.tc_order_id;
		_r.state = (Sybase.PowerBuilder.PBString)other.state;
		_r.city = (Sybase.PowerBuilder.PBString)other.city;
		_r.district = (Sybase.PowerBuilder.PBString)other.district;
		_r.address = (Sybase.PowerBuilder.PBString)other.address;
		_r.name = (Sybase.PowerBuilder.PBString)other.name;
		_r.mobile_phone = (Sybase.PowerBuilder.PBString)other.mobile_phone;
		_r.phone = (Sybase.PowerBuilder.PBString)other.phone;
		_r.zip = (Sybase.PowerBuilder.PBString)other.zip;
		_r.item_id = (Sybase.PowerBuilder.PBString)other.item_id;
		_r.item_outer_id = (Sybase.PowerBuilder.PBString)other.item_outer_id;
		_r.sku_properties = (Sybase.PowerBuilder.PBString)other.sku_properties;
		_r.title = (Sybase.PowerBuilder.PBString)other.title;
		// The short goes back into a PBInt; since the value came from a short, the round trip
		// keeps it unchanged.
		_r.num = (Sybase.PowerBuilder.PBInt)other.num;
		_r.price = (Sybase.PowerBuilder.PBDecimal)other.price;
		_r.buyer_payment = (Sybase.PowerBuilder.PBDecimal)other.buyer_payment;
		_r.distributor_payment = (Sybase.PowerBuilder.PBDecimal)other.distributor_payment;
		_r.total_fee = (Sybase.PowerBuilder.PBDecimal)other.total_fee;
		_r.refund_fee = (Sybase.PowerBuilder.PBDecimal)other.refund_fee;
		_r.snapshot_url = (Sybase.PowerBuilder.PBString)other.snapshot_url;
		_r.shipping = (Sybase.PowerBuilder.PBString)other.shipping;
		_r.pay_type = (Sybase.PowerBuilder.PBString)other.pay_type;
		_r.alipay_no = (Sybase.PowerBuilder.PBString)other.alipay_no;
		_r.send_name = (Sybase.PowerBuilder.PBString)other.send_name;
		_r.send_company = (Sybase.PowerBuilder.PBString)other.send_company;
		_r.send_state = (Sybase.PowerBuilder.PBString)other.send_state;
		_r.send_city = (Sybase.PowerBuilder.PBString)other.send_city;
		_r.send_district = (Sybase.PowerBuilder.PBString)other.send_district;
		_r.send_address = (Sybase.PowerBuilder.PBString)other.send_address;
		_r.send_zip = (Sybase.PowerBuilder.PBString)other.send_zip;
		_r.send_mobile = (Sybase.PowerBuilder.PBString)other.send_mobile;
		_r.send_phone = (Sybase.PowerBuilder.PBString)other.send_phone;
		_r.remark = (Sybase.PowerBuilder.PBString)other.remark;
		_r.print_date = (Sybase.PowerBuilder.PBDateTime)other.print_date;
		_r.printsale_date = (Sybase.PowerBuilder.PBDateTime)other.printsale_date;
		_r.str1 = (Sybase.PowerBuilder.PBString)other.str1;
		_r.str2 = (Sybase.PowerBuilder.PBString)other.str2;
		_r.str3 = (Sybase.PowerBuilder.PBString)other.str3;
		_r.str4 = (Sybase.PowerBuilder.PBString)other.str4;
		_r.str5 = (Sybase.PowerBuilder.PBString)other.str5;
		_r.dec1 = (Sybase.PowerBuilder.PBDecimal)other.dec1;
		_r.dec2 = (Sybase.PowerBuilder.PBDecimal)other.dec2;
		_r.date1 = (Sybase.PowerBuilder.PBDateTime)other.date1;
		_r.date2 = (Sybase.PowerBuilder.PBDateTime)other.date2;
		_r.supplier_memo = (Sybase.PowerBuilder.PBString)other.supplier_memo;
		_r.supplier_username = (Sybase.PowerBuilder.PBString)other.supplier_username;
		return _r;
	}
}
/// <summary>
/// This struct has the same fields, order and operators as the ANSI struct. CharSet.Unicode makes
/// the interop marshaler convert its string fields as wide UTF-16 strings, whereas the unset
/// default used above is ANSI.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
public struct c__st_trade_unicode
{
	/// <summary>
	/// This list mirrors c__st_trade_ansi field for field. Any change to one list needs the same
	/// change here and in both operators of each struct.
	/// </summary>
	public string status;
	public string data_id;
	public string logistics_id;
	public string all_id;
	public System.DateTime all_created;
	public System.DateTime pay_time;
	public string distributor_username;
	public decimal all_total_fee;
	public decimal post_fee;
	public decimal all_distributor_payment;
	public System.DateTime consign_time;
	public string memo;
	public string tc_order_id;
	public string state;
	public string city;
	public string district;
	public string address;
	public string name;
	public string mobile_phone;
	public string phone;
	public string zip;
	public string item_id;
	public string item_outer_id;
	public string sku_properties;
	public string title;
	public short num;
	public decimal price;
	public decimal buyer_payment;
	public decimal distributor_payment;
	public decimal total_fee;
	public decimal refund_fee;
	public string snapshot_url;
	public string shipping;
	public string pay_type;
	public string alipay_no;
	public string send_name;
	public string send_company;
	public string send_state;
	public string send_city;
	public string send_district;
	public string send_address;
	public string send_zip;
	public string send_mobile;
	public string send_phone;
	public string remark;
	public System.DateTime print_date;
	public System.DateTime printsale_date;
	public string str1;
	public string str2;
	public string str3;
	public string str4;
	public string str5;
	public decimal dec1;
	public decimal dec2;
	public System.DateTime date1;
	public System.DateTime date2;
	public string supplier_memo;
	public string supplier_username;
	/// <summary>
	/// The copy logic is identical to the ANSI operator; the character set matters only when the
	/// struct is marshaled, not during this managed copy.
	/// </summary>
	public static implicit operator c__st_trade_unicode(c__st_trade other)
	{
		return new c__st_trade_unicode()
		{
			status = (string)other.status,
			data_id = (string)other.data_id,
			logistics_id = (string)other.logistics_id,
			all_id = (string)other.all_id,
			all_created = (System.DateTime)other.all_created,
			pay_time = (System.DateTime)other.pay_time,
			distributor_username = (string)other.distributor_username,
			all_total_fee = (decimal)other.all_total_fee,
			post_fee = (decimal)other.post_fee,
			all_distributor_payment = (decimal)other.all_distributor_payment,
			consign_time = (System.DateTime)other.consign_time,
			memo = (string)other.memo,
			tc_order_id = (string)other.tc_order_id,
			state = (string)other.state,
			city = (string)other.city,
			district = (string)other.district,
			address = (string)other.address,
			name = (string)other.name,
			mobile_phone = (string)other.mobile_phone,
			phone = (string)other.phone,
			zip = (string)other.zip,
			item_id = (string)other.item_id,
			item_outer_id = (string)other.item_outer_id,
			sku_properties = (string)other.sku_properties,
			title = (string)other.title,
			num = (short)other.num,
			price = (decimal)other.price,
			buyer_payment = (decimal)other.buyer_payment,
			distributor_payment = (decimal)other.distributor_payment,
			total_fee = (decimal)other.total_fee,
			refund_fee = (decimal)other.refund_fee,
			snapshot_url = (string)other.snapshot_url,
			shipping = (string)other.shipping,
			pay_type = (string)other.pay_type,
			alipay_no = (string)other.alipay_no,
			send_name = (string)other.send_name,
			send_company = (string)other.send_company,
			send_state = (string)other.send_state,
			send_city = (string)other.send_city,
			send_district = (string)other.send_district,
			send_address = (string)other.send_address,
			send_zip = (string)other.send_zip,
			send_mobile = (string)other.send_mobile,
			send_phone = (string)other.send_phone,
			remark = (string)other.remark,
			print_date = (System.DateTime)other.print_date,
			printsale_date = (System.DateTime)other.printsale_date,
			str1 = (string)other.str1,
			str2 = (string)other.str2,
			str3 = (string)other.str3,
			str4 = (string)other.str4,
			str5 = (string)other.str5,
			dec1 = (decimal)other.dec1,
			dec2 = (decimal)other.dec2,
			date1 = (System.DateTime)other.date1,
			date2 = (System.DateTime)other.date2,
			supplier_memo = (string)other.supplier_memo,
			supplier_username = (string)other.supplier_username
		};
	}
	/// <summary>
	/// Builds a new c__st_trade from this struct exactly as the ANSI reverse operator does,
	/// wrapping each field in its PowerBuilder type.
	/// </summary>
	public static implicit operator c__st_trade(c__st_trade_unicode other)
	{
		c__st_trade _r = new c__st_trade();
		_r.status = (Sybase.PowerBuilder.PBString)other.status;
		_r.data_id = (Sybase.PowerBuilder.PBString)other.data_id;
		_r.logistics_id = (Sybase.PowerBuilder.PBString)other.logistics_id;
		_r.all_id = (Sybase.PowerBuilder.PBString)other.all_id;
		_r.all_created = (Sybase.PowerBuilder.PBDateTime)other.all_created;
		_r.pay_time = (Sybase.PowerBuilder.PBDateTime)other.pay_time;
		_r.distributor_username = (Sybase.PowerBuilder.PBString)other.distributor_username;
		_r.all_total_fee = (Sybase.PowerBuilder.PBDecimal)other.all_total_fee;
		_r.post_fee = (Sybase.PowerBuilder.PBDecimal)other.post_fee;
		_r.all_distributor_payment = (Sybase.PowerBuilder.PBDecimal)other.all_distributor_payment;
		_r.consign_time = (Sybase.PowerBuilder.PBDateTime)other.consign_time;
		_r.memo = (Sybase.PowerBuilder.PBString)other.memo;
		_r.tc_order_id = (Sybase.PowerBuilder.PBString)other.tc_order_id;
		_r.state = (Sybase.PowerBuilder.PBString)other.state;
		_r.city = (Sybase.PowerBuilder.PBString)other.city;
		_r.district = (Sybase.PowerBuilder.PBString)other.district;
		_r.address = (Sybase.PowerBuilder.PBString)other.address;
		_r.name = (Sybase.PowerBuilder.PBString)other.name;
		_r.mobile_phone = (Sybase.PowerBuilder.PBString)other.mobile_phone;
		_r.phone = (Sybase.PowerBuilder.PBString)other.phone;
		_r.zip = (Sybase.PowerBuilder.PBString)other.zip;
		_r.item_id = (Sybase.PowerBuilder.PBString)other.item_id;
		_r.item_outer_id = (Sybase.PowerBuilder.PBString)other.item_outer_id;
		_r.sku_properties = (Sybase.PowerBuilder.PBString)other.sku_properties;
		_r.title = (Sybase.PowerBuilder.PBString)other.title;
		_r.num = (Sybase.PowerBuilder.PBInt)other.num;
		_r.price = (Sybase.PowerBuilder.PBDecimal)other.price;
		_r.buyer_payment = (Sybase.PowerBuilder.PBDecimal)other.buyer_payment;
		_r.distributor_payment = (Sybase.PowerBuilder.PBDecimal)other.distributor_payment;
		_r.total_fee = (Sybase.PowerBuilder.PBDecimal)other.total_fee;
		_r.refund_fee = (Sybase.PowerBuilder.PBDecimal)other.refund_fee;
		_r.snapshot_url = (Sybase.PowerBuilder.PBString)other.snapshot_url;
		_r.shipping = (Sybase.PowerBuilder.PBString)other.shipping;
		_r.pay_type = (Sybase.PowerBuilder.PBString)other.pay_type;
		_r.alipay_no = (Sybase.PowerBuilder.PBString)other.alipay_no;
		_r.send_name = (Sybase.PowerBuilder.PBString)other.send_name;
		_r.send_company = (Sybase.PowerBuilder.PBString)other.send_company;
		_r.send_state = (Sybase.PowerBuilder.PBString)other.send_state;
		_r.send_city = (Sybase.PowerBuilder.PBString)other.send_city;
		_r.send_district = (Sybase.PowerBuilder.PBString)other.send_district;
		_r.send_address = (Sybase.PowerBuilder.PBString)other.send_address;
		_r.send_zip = (Sybase.PowerBuilder.PBString)other.send_zip;
		_r.send_mobile = (Sybase.PowerBuilder.PBString)other.send_mobile;
		_r.send_phone = (Sybase.PowerBuilder.PBString)other.send_phone;
		_r.remark = (Sybase.PowerBuilder.PBString)other.remark;
		_r.print_date = (Sybase.PowerBuilder.PBDateTime)other.print_date;
		_r.printsale_date = (Sybase.PowerBuilder.PBDateTime)other.printsale_date;
		_r.str1 = (Sybase.PowerBuilder.PBString)other.str1;
		_r.str2 = (Sybase.PowerBuilder.PBString)other.str2;
		_r.str3 = (Sybase.PowerBuilder.PBString)other.str3;
		_r.str4 = (Sybase.PowerBuilder.PBString)other.str4;
		_r.str5 = (Sybase.PowerBuilder.PBString)other.str5;
		_r.dec1 = (Sybase.PowerBuilder.PBDecimal)other.dec1;
		_r.dec2 = (Sybase.PowerBuilder.PBDecimal)other.dec2;
		_r.date1 = (Sybase.PowerBuilder.PBDateTime)other.date1;
		_r.date2 = (Sybase.PowerBuilder.PBDateTime)other.date2;
		_r.supplier_memo = (Sybase.PowerBuilder.PBString)other.supplier_memo;
		_r.supplier_username = (Sybase.PowerBuilder.PBString)other.supplier_username;
		return _r;
	}
}
/// <summary>
/// Marks the class with the PowerBuilder structure name st_window and the group type Structure. The
/// class holds four unbounded and four bounded real arrays.
/// </summary>
[Sybase.PowerBuilder.PBGroup("st_window", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__st_window : Sybase.PowerBuilder.PBStructure
{
	/// <summary>
	/// Each of the eight arrays is cloned separately and assigned to the copy. As a result, after
	/// Clone returns, the copy holds its own array objects rather than this instance's.
	/// </summary>
	public override object Clone()
	{
		c__st_window _r = (c__st_window)base.Clone();
		_r.ir_x = (Sybase.PowerBuilder.PBUnboundedRealArray)((Sybase.PowerBuilder.PBArray)ir_x).Clone();
		_r.ir_y = (Sybase.PowerBuilder.PBUnboundedRealArray)((Sybase.PowerBuilder.PBArray)ir_y).Clone();
		_r.ir_width = (Sybase.PowerBuilder.PBUnboundedRealArray)((Sybase.PowerBuilder.PBArray)ir_width).Clone();
		_r.ir_height = (Sybase.PowerBuilder.PBUnboundedRealArray)((Sybase.PowerBuilder.PBArray)ir_height).Clone();
		// The bounded arrays are cloned the same way and cast back to PBBoundedRealArray, keeping
		// their bounded type on the copy.
		_r.irt_x = (Sybase.PowerBuilder.PBBoundedRealArray)((Sybase.PowerBuilder.PBArray)irt_x).Clone();
		_r.irt_y = (Sybase.PowerBuilder.PBBoundedRealArray)((Sybase.PowerBuilder.PBArray)irt_y).Clone();
		_r.irt_w = (Sybase.PowerBuilder.PBBoundedRealArray)((Sybase.PowerBuilder.PBArray)irt_w).Clone();
		_r.irt_h = (Sybase.PowerBuilder.PBBoundedRealArray)((Sybase.PowerBuilder.PBArray)irt_h).Clone();
		return _r;
	}
	/// <summary>
	/// Converts a PowerBuilder any value. When it holds an unbounded array, a new structure is
	/// rebuilt from that array's first eight elements; otherwise the held value is cast directly to
	/// c__st_window.
	/// </summary>
	public static explicit operator c__st_window(Sybase.PowerBuilder.PBAny v)
	{
		if (v.Value is Sybase.PowerBuilder.PBUnboundedArray)
		{
			// PowerBuilder arrays index from 1, so elements 1 to 8 map to the fields in the same
			// order ToUnboundedAnyArray adds them. For example, element 5 becomes irt_x, the first
			// bounded array. Changing either order breaks the round trip.
			Sybase.PowerBuilder.PBUnboundedArray _v = (Sybase.PowerBuilder.PBUnboundedArray)(Sybase.PowerBuilder.PBArray)v;
			c__st_window _r = new c__st_window();
			// Each element is taken as an any value and cast down through PBArray to the concrete
			// real-array type of the field it fills.
			_r.ir_x = (Sybase.PowerBuilder.PBUnboundedRealArray)(Sybase.PowerBuilder.PBArray)(Sybase.PowerBuilder.PBAny)(object)((Sybase.PowerBuilder.PBArray)_v)[1];
			_r.ir_y = (Sybase.PowerBuilder.PBUnboundedRealArray)(Sybase.PowerBuilder.PBArray)(Sybase.PowerBuilder.PBAny)(object)((Sybase.PowerBuilder.PBArray)_v)[2];
			_r.ir_width = (Sybase.PowerBuilder.PBUnboundedRealArray)(Sybase.PowerBuilder.PBArray)(Sybase.PowerBuilder.PBAny)(object)((Sybase.PowerBuilder.PBArray)_v)[3];
			_r.ir_height = (Sybase.PowerBuilder.PBUnboundedRealArray)(Sybase.PowerBuilder.PBArray)(Sybase.PowerBuilder.PBAny)(object)((Sybase.PowerBuilder.PBArray)_v)[4];
			// Elements 5 to 8 are cast to the bounded array type used by the irt fields.
			_r.irt_x = (Sybase.PowerBuilder.PBBoundedRealArray)(Sybase.PowerBuilder.PBArray)(Sybase.PowerBuilder.PBAny)(object)((Sybase.PowerBuilder.PBArray)_v)[5];
			_r.irt_y = (Sybase.PowerBuilder.PBBoundedRealArray)(Sybase.PowerBuilder.PBArray)(Sybase.PowerBuilder.PBAny)(object)((Sybase.PowerBuilder.PBArray)_v)[6];
			_r.irt_w = (Sybase.PowerBuilder.PBBoundedRealArray)(Sybase.PowerBuilder.PBArray)(Sybase.PowerBuilder.PBAny)(object)((Sybase.PowerBuilder.PBArray)_v)[7];
			_r.irt_h = (Sybase.PowerBuilder.PBBoundedRealArray)(Sybase.PowerBuilder.PBArray)(Sybase.PowerBuilder.PBAny)(object)((Sybase.PowerBuilder.PBArray)_v)[8];
			return _r;
		}
		// Reached for any payload that is not an unbounded array, such as a c__st_window stored
		// directly in the any.
		return (c__st_window)v.Value;
	}
	/// <summary>
	/// Flattens the structure into an unbounded any-array with one element per field: ir_x first,
	/// ir_height fourth and irt_h eighth. This is exactly the order the explicit conversion from
	/// PBAny reads back.
	/// </summary>
	public override Sybase.PowerBuilder.PBUnboundedAnyArray ToUnboundedAnyArray()
	{
		Sybase.PowerBuilder.PBUnboundedAnyArray _r = new Sybase.PowerBuilder.PBUnboundedAnyArray();
		// Each whole array becomes a single element by being wrapped in a PBAny.
		_r.Add(new Sybase.PowerBuilder.PBAny(ir_x));
		_r.Add(new Sybase.PowerBuilder.PBAny(ir_y));
		_r.Add(new Sybase.PowerBuilder.PBAny(ir_width));
		_r.Add(new Sybase.PowerBuilder.PBAny(ir_height));
		// The four bounded arrays follow the four unbounded ones, taking positions 5 to 8.
		_r.Add(new Sybase.PowerBuilder.PBAny(irt_x));
		_r.Add(new Sybase.PowerBuilder.PBAny(irt_y));
		_r.Add(new Sybase.PowerBuilder.PBAny(irt_w));
		_r.Add(new Sybase.PowerBuilder.PBAny(irt_h));
		return _r;
	}
	/// <summary>
	/// The unbounded real arrays start empty, and the attribute records PBReal as their element
	/// type.
	/// </summary>
	[Sybase.PowerBuilder.PBArray(typeof(Sybase.PowerBuilder.PBReal))]
	public Sybase.PowerBuilder.PBUnboundedRealArray ir_x = new Sybase.PowerBuilder.PBUnboundedRealArray();
	[Sybase.PowerBuilder.PBArray(typeof(Sybase.PowerBuilder.PBReal))]
	public Sybase.PowerBuilder.PBUnboundedRealArray ir_y = new Sybase.PowerBuilder.PBUnboundedRealArray();
	[Sybase.PowerBuilder.PBArray(typeof(Sybase.PowerBuilder.PBReal))]
	public Sybase.PowerBuilder.PBUnboundedRealArray ir_width = new Sybase.PowerBuilder.PBUnboundedRealArray();
	[Sybase.PowerBuilder.PBArray(typeof(Sybase.PowerBuilder.PBReal))]
	public Sybase.PowerBuilder.PBUnboundedRealArray ir_height = new Sybase.PowerBuilder.PBUnboundedRealArray();
	/// <summary>
	/// These are bounded arrays with bounds given as the pairs 1 to 10 and 1 to 10, so 10 by 10
	/// gives 100 reals per array. The same bounds appear in the attribute and in the ArrayBounds
	/// passed to the constructor, and the two must be kept in step.
	/// </summary>
	[Sybase.PowerBuilder.PBArray(typeof(Sybase.PowerBuilder.PBReal), 1, 10, 1, 10)]
	public Sybase.PowerBuilder.PBBoundedRealArray irt_x = new Sybase.PowerBuilder.PBBoundedRealArray(new Sybase.PowerBuilder.PBArray.ArrayBounds(1, 10, 1, 10));
	[Sybase.PowerBuilder.PBArray(typeof(Sybase.PowerBuilder.PBReal), 1, 10, 1, 10)]
	public Sybase.PowerBuilder.PBBoundedRealArray irt_y = new Sybase.PowerBuilder.PBBoundedRealArray(new Sybase.PowerBuilder.PBArray.ArrayBounds(1, 10, 1, 10));
	[Sybase.PowerBuilder.PBArray(typeof(Sybase.PowerBuilder.PBReal), 1, 10, 1, 10)]
	public Sybase.PowerBuilder.PBBoundedRealArray irt_w = new Sybase.PowerBuilder.PBBoundedRealArray(new Sybase.PowerBuilder.PBArray.ArrayBounds(1, 10, 1, 10));
	[Sybase.PowerBuilder.PBArray(typeof(Sybase.PowerBuilder.PBReal), 1, 10, 1, 10)]
	public Sybase.PowerBuilder.PBBoundedRealArray irt_h = new Sybase.PowerBuilder.PBBoundedRealArray(new Sybase.PowerBuilder.PBArray.ArrayBounds(1, 10, 1, 10));
}
/// <summary>
/// This marshaling counterpart of c__st_window declares no fields, so an instance carries nothing
/// across a native call.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
public struct c__st_window_ansi
{
	/// <summary>
	/// Returns an empty struct without reading any of other's eight arrays.
	/// </summary>
	public static implicit operator c__st_window_ansi(c__st_window other)
	{
		return new c__st_window_ansi()
		{
		};
	}
	/// <summary>
	/// Returns a new c__st_window whose arrays come from the field initializers: empty unbounded
	/// arrays and fresh 10 by 10 bounded ones. A round trip through this struct therefore yields a
	/// structure with default arrays, not the values that went in.
	/// </summary>
	public static implicit operator c__st_window(c__st_window_ansi other)
	{
		c__st_window _r = new c__st_window();
		return _r;
	}
}
/// <summary>
/// Unicode-charset twin of c__st_window_ansi. It also has no fields, so the character set has
/// nothing to affect.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
public struct c__st_window_unicode
{
	/// <summary>
	/// Like the ANSI operator, this produces an empty struct without reading other.
	/// </summary>
	public static implicit operator c__st_window_unicode(c__st_window other)
	{
		return new c__st_window_unicode()
		{
		};
	}
	/// <summary>
	/// Same as the ANSI reverse operator: it returns a new c__st_window with default-initialized
	/// arrays.
	/// </summary>
	public static implicit operator c__st_window(c__st_window_unicode other)
	{
		c__st_window _r = new c__st_window();
		return _r;
	}
}

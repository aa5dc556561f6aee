/// <summary>
/// Keeps one trade record as a PowerBuilder structure of 58 public fields (strings, date-times,
/// decimals and a single integer) and moves it to and from PowerBuilder any values.
/// ToUnboundedAnyArray flattens the fields into an unbounded any-array in declaration order. The
/// explicit conversion from PBAny reverses that by reading elements 1 to 58 back into the same
/// fields, or casts directly when the any already wraps an instance. Clone starts from the base
/// structure clone and assigns every field onto it. All three methods depend on one shared field
/// order, so a field added, removed or moved must be changed in all of them together.
/// </summary>
[Sybase.PowerBuilder.PBGroupAttribute("st_trade", Sybase.PowerBuilder.PBGroupType.Structure, "d:\\fprint\\public.pbl", null)]
public class c__st_trade : Sybase.PowerBuilder.PBStructure
{
	//============================================================
	public override object Clone()
	//============================================================
	{
		// The cast assumes the base clone is an instance of this class. Every field is then
		// assigned explicitly, so the copy ends up with this structure's values no matter what the
		// base copy put into them.
		c__st_trade retVal = (c__st_trade)base.Clone();
		// Assignments run in declaration order, status first and supplier_username last. A field
		// added to the class gets no assignment here unless a line is added. It also needs an Add
		// in ToUnboundedAnyArray and an index in the conversion operator, at the same position in
		// both.
		retVal.status = this.status;
		retVal.data_id = this.data_id;
		retVal.logistics_id = this.logistics_id;
		retVal.all_id = this.all_id;
		retVal.all_created = this.all_created;
		retVal.pay_time = this.pay_time;
		retVal.distributor_username = this.distributor_username;
		retVal.all_total_fee = this.all_total_fee;
		retVal.post_fee = this.post_fee;
		retVal.all_distributor_payment = this.all_distributor_payment;
		retVal.consign_time = this.consign_time;
		retVal.memo = this.memo;
		retVal.tc_order_id = this.tc_order_id;
		retVal.state = this.state;
		retVal.city = this.city;
		retVal.district = this.district;
		retVal.address = this.address;
		retVal.name = this.name;
		retVal.mobile_phone = this.mobile_phone;
		retVal.phone = this.phone;
		retVal.zip = this.zip;
		retVal.item_id = this.item_id;
		retVal.item_outer_id = this.item_outer_id;
		retVal.sku_properties = this.sku_properties;
		retVal.title = this.title;
		retVal.num = this.num;
		retVal.price = this.price;
		retVal.buyer_payment = this.buyer_payment;
		retVal.distributor_payment = this.distributor_payment;
		retVal.total_fee = this.total_fee;
		retVal.refund_fee = this.refund_fee;
		retVal.snapshot_url = this.snapshot_url;
		retVal.shipping = this.shipping;
		retVal.pay_type = this.pay_type;
		retVal.alipay_no = this.alipay_no;
		retVal.send_name = this.send_name;
		retVal.send_company = this.send_company;
		retVal.send_state = this.send_state;
		retVal.send_city = this.send_city;
		retVal.send_district = this.send_district;
		retVal.send_address = this.send_address;
		retVal.send_zip = this.send_zip;
		retVal.send_mobile = this.send_mobile;
		retVal.send_phone = this.send_phone;
		retVal.remark = this.remark;
		retVal.print_date = this.print_date;
		retVal.printsale_date = this.printsale_date;
		retVal.str1 = this.str1;
		retVal.str2 = this.str2;
		retVal.str3 = this.str3;
		retVal.str4 = this.str4;
		retVal.str5 = this.str5;
		retVal.dec1 = this.dec1;
		retVal.dec2 = this.dec2;
		retVal.date1 = this.date1;
		retVal.date2 = this.date2;
		retVal.supplier_memo = this.supplier_memo;
		retVal.supplier_username = this.supplier_username;
		return (c__st_trade)retVal;
	}

	//============================================================
	public static explicit operator c__st_trade(Sybase.PowerBuilder.PBAny v)
	//============================================================
	{
		// Two shapes of input are accepted. One is an any that wraps a flat unbounded array of
		// field values, such as the one ToUnboundedAnyArray builds. The other is an any that wraps
		// a c__st_trade itself, which falls through to the direct cast at the end.
		if(v.Value is Sybase.PowerBuilder.PBUnboundedArray)
		{
			// The any goes through PBArray and is then narrowed to the unbounded array type that
			// the is-check above has just confirmed for its value.
			Sybase.PowerBuilder.PBUnboundedArray array = (Sybase.PowerBuilder.PBUnboundedArray)(Sybase.PowerBuilder.PBArray)v;
			// A fresh instance starts with the field initialisers below, and each of its 58 fields
			// is then overwritten from the array. The result is a new object that does not share
			// the structure with the caller.
			c__st_trade retVal = new c__st_trade();
			// Indexes start at 1 and rise by one per field in declaration order. Index 1 is
			// status, the first value ToUnboundedAnyArray adds. Each element is rewrapped as a
			// PBAny and then cast to the field's own type.
			retVal.status = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[1];
			retVal.data_id = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[2];
			retVal.logistics_id = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[3];
			retVal.all_id = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[4];
			// Index 5 is the first date-time slot. Each cast target must match the type stored at
			// that position. If two fields of different types swapped places in
			// ToUnboundedAnyArray, a PBString element would reach this PBDateTime cast.
			retVal.all_created = (Sybase.PowerBuilder.PBDateTime)(Sybase.PowerBuilder.PBAny)array[5];
			retVal.pay_time = (Sybase.PowerBuilder.PBDateTime)(Sybase.PowerBuilder.PBAny)array[6];
			retVal.distributor_username = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[7];
			// Indexes 8 to 10 are the first decimal slots. They are read as PBDecimal in the same
			// order in which all_total_fee, post_fee and all_distributor_payment are added when
			// flattening.
			retVal.all_total_fee = (Sybase.PowerBuilder.PBDecimal)(Sybase.PowerBuilder.PBAny)array[8];
			retVal.post_fee = (Sybase.PowerBuilder.PBDecimal)(Sybase.PowerBuilder.PBAny)array[9];
			retVal.all_distributor_payment = (Sybase.PowerBuilder.PBDecimal)(Sybase.PowerBuilder.PBAny)array[10];
			retVal.consign_time = (Sybase.PowerBuilder.PBDateTime)(Sybase.PowerBuilder.PBAny)array[11];
			retVal.memo = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[12];
			retVal.tc_order_id = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[13];
			retVal.state = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[14];
			retVal.city = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[15];
			retVal.district = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[16];
			retVal.address = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[17];
			retVal.name = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[18];
			retVal.mobile_phone = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[19];
			retVal.phone = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[20];
			retVal.zip = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[21];
			retVal.item_id = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[22];
			retVal.item_outer_id = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[23];
			retVal.sku_properties = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[24];
			retVal.title = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[25];
			// Index 26 is the only integer slot. Every other index is read as PBString, PBDateTime
			// or PBDecimal.
			retVal.num = (Sybase.PowerBuilder.PBInt)(Sybase.PowerBuilder.PBAny)array[26];
			retVal.price = (Sybase.PowerBuilder.PBDecimal)(Sybase.PowerBuilder.PBAny)array[27];
			retVal.buyer_payment = (Sybase.PowerBuilder.PBDecimal)(Sybase.PowerBuilder.PBAny)array[28];
			retVal.distributor_payment = (Sybase.PowerBuilder.PBDecimal)(Sybase.PowerBuilder.PBAny)array[29];
			retVal.total_fee = (Sybase.PowerBuilder.PBDecimal)(Sybase.PowerBuilder.PBAny)array[30];
			retVal.refund_fee = (Sybase.PowerBuilder.PBDecimal)(Sybase.PowerBuilder.PBAny)array[31];
			retVal.snapshot_url = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[32];
			retVal.shipping = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[33];
			retVal.pay_type = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[34];
			retVal.alipay_no = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[35];
			retVal.send_name = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[36];
			retVal.send_company = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[37];
			retVal.send_state = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[38];
			retVal.send_city = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[39];
			retVal.send_district = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[40];
			retVal.send_address = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[41];
			retVal.send_zip = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[42];
			retVal.send_mobile = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[43];
			retVal.send_phone = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[44];
			retVal.remark = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[45];
			// Indexes 46 and 47 are the date-time pair that follows the sender fields at 36 to 44
			// and remark at 45.
			retVal.print_date = (Sybase.PowerBuilder.PBDateTime)(Sybase.PowerBuilder.PBAny)array[46];
			retVal.printsale_date = (Sybase.PowerBuilder.PBDateTime)(Sybase.PowerBuilder.PBAny)array[47];
			// Indexes 48 to 56 feed str1 to str5, dec1, dec2, date1 and date2. Like every other
			// field they are matched to the array by position alone.
			retVal.str1 = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[48];
			retVal.str2 = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[49];
			retVal.str3 = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[50];
			retVal.str4 = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[51];
			retVal.str5 = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[52];
			retVal.dec1 = (Sybase.PowerBuilder.PBDecimal)(Sybase.PowerBuilder.PBAny)array[53];
			retVal.dec2 = (Sybase.PowerBuilder.PBDecimal)(Sybase.PowerBuilder.PBAny)array[54];
			retVal.date1 = (Sybase.PowerBuilder.PBDateTime)(Sybase.PowerBuilder.PBAny)array[55];
			retVal.date2 = (Sybase.PowerBuilder.PBDateTime)(Sybase.PowerBuilder.PBAny)array[56];
			retVal.supplier_memo = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[57];
			// Index 58 is the last one read, and any elements after it are ignored. A field
			// appended after supplier_username would have to be read at index 59 and added last in
			// ToUnboundedAnyArray.
			retVal.supplier_username = (Sybase.PowerBuilder.PBString)(Sybase.PowerBuilder.PBAny)array[58];
			return retVal;
		}
		// In the non-array case the wrapped value is cast straight to this class. That hands back
		// the wrapped object itself, not a copy, so changes made through the result are visible to
		// other holders of that any.
		return (c__st_trade)v.Value;
	}

	//============================================================
	public override Sybase.PowerBuilder.PBUnboundedAnyArray ToUnboundedAnyArray()
	//============================================================
	{
		// Builds the flat form that the conversion operator reads back. Each field is wrapped in
		// its own PBAny and appended in declaration order, giving 58 elements.
		Sybase.PowerBuilder.PBUnboundedAnyArray retVal = new Sybase.PowerBuilder.PBUnboundedAnyArray();
		// The first Add is the element the operator reads as index 1. Keeping this Add order the
		// same as that index order is what lets a round trip through a PBAny put every value back
		// into the field it came from.
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.status));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.data_id));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.logistics_id));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.all_id));
		// all_created is the fifth element, matching the PBDateTime cast at index 5 in the
		// operator.
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.all_created));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.pay_time));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.distributor_username));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.all_total_fee));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.post_fee));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.all_distributor_payment));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.consign_time));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.memo));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.tc_order_id));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.state));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.city));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.district));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.address));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.name));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.mobile_phone));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.phone));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.zip));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.item_id));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.item_outer_id));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.sku_properties));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.title));
		// num is the 26th element, matching the single PBInt cast at index 26.
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.num));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.price));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.buyer_payment));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.distributor_payment));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.total_fee));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.refund_fee));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.snapshot_url));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.shipping));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.pay_type));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.alipay_no));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.send_name));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.send_company));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.send_state));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.send_city));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.send_district));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.send_address));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.send_zip));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.send_mobile));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.send_phone));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.remark));
		// print_date and printsale_date are the 46th and 47th elements. They are read back at
		// indexes 46 and 47.
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.print_date));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.printsale_date));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.str1));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.str2));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.str3));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.str4));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.str5));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.dec1));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.dec2));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.date1));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.date2));
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.supplier_memo));
		// supplier_username is the 58th and final element, matching index 58 in the operator.
		retVal.Add(new Sybase.PowerBuilder.PBAny(this.supplier_username));
		return retVal;
	}
	/// <summary>
	/// Every field is public and starts from a value set in its initialiser. A new instance,
	/// including the one the conversion operator creates before its assignments, starts from these
	/// values. String, date-time and integer fields use the library default for their type.
	/// </summary>
	public Sybase.PowerBuilder.PBString status = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString data_id = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString logistics_id = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString all_id = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBDateTime all_created = Sybase.PowerBuilder.PBDateTime.DefaultValue;
	public Sybase.PowerBuilder.PBDateTime pay_time = Sybase.PowerBuilder.PBDateTime.DefaultValue;
	public Sybase.PowerBuilder.PBString distributor_username = Sybase.PowerBuilder.PBString.DefaultValue;
	/// <summary>
	/// Each decimal field gets its own PBDecimal, built from zero with a second argument of 2, not
	/// a shared default value. The initialiser therefore creates a separate decimal object per
	/// field for every instance.
	/// </summary>
	public Sybase.PowerBuilder.PBDecimal all_total_fee = new Sybase.PowerBuilder.PBDecimal(new decimal(0), (byte)2);
	public Sybase.PowerBuilder.PBDecimal post_fee = new Sybase.PowerBuilder.PBDecimal(new decimal(0), (byte)2);
	public Sybase.PowerBuilder.PBDecimal all_distributor_payment = new Sybase.PowerBuilder.PBDecimal(new decimal(0), (byte)2);
	public Sybase.PowerBuilder.PBDateTime consign_time = Sybase.PowerBuilder.PBDateTime.DefaultValue;
	public Sybase.PowerBuilder.PBString memo = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString tc_order_id = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString state = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString city = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString district = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString address = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString name = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString mobile_phone = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString phone = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString zip = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString item_id = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString item_outer_id = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString sku_properties = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString title = Sybase.PowerBuilder.PBString.DefaultValue;
	/// <summary>
	/// num is the only integer field in the structure and sits at position 26 in the flat form.
	/// </summary>
	public Sybase.PowerBuilder.PBInt num = Sybase.PowerBuilder.PBInt.DefaultValue;
	/// <summary>
	/// price through refund_fee are decimals at positions 27 to 31, and all start from the same
	/// zero value as the fees above.
	/// </summary>
	public Sybase.PowerBuilder.PBDecimal price = new Sybase.PowerBuilder.PBDecimal(new decimal(0), (byte)2);
	public Sybase.PowerBuilder.PBDecimal buyer_payment = new Sybase.PowerBuilder.PBDecimal(new decimal(0), (byte)2);
	public Sybase.PowerBuilder.PBDecimal distributor_payment = new Sybase.PowerBuilder.PBDecimal(new decimal(0), (byte)2);
	public Sybase.PowerBuilder.PBDecimal total_fee = new Sybase.PowerBuilder.PBDecimal(new decimal(0), (byte)2);
	public Sybase.PowerBuilder.PBDecimal refund_fee = new Sybase.PowerBuilder.PBDecimal(new decimal(0), (byte)2);
	public Sybase.PowerBuilder.PBString snapshot_url = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString shipping = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString pay_type = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString alipay_no = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString send_name = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString send_company = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString send_state = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString send_city = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString send_district = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString send_address = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString send_zip = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString send_mobile = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString send_phone = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString remark = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBDateTime print_date = Sybase.PowerBuilder.PBDateTime.DefaultValue;
	public Sybase.PowerBuilder.PBDateTime printsale_date = Sybase.PowerBuilder.PBDateTime.DefaultValue;
	/// <summary>
	/// str1 to str5 occupy positions 48 to 52. They are copied and converted like any other string
	/// field.
	/// </summary>
	public Sybase.PowerBuilder.PBString str1 = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString str2 = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString str3 = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString str4 = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString str5 = Sybase.PowerBuilder.PBString.DefaultValue;
	/// <summary>
	/// dec1 and dec2 are decimals at positions 53 and 54. They start at zero with the same second
	/// argument of 2 as the other decimal fields.
	/// </summary>
	public Sybase.PowerBuilder.PBDecimal dec1 = new Sybase.PowerBuilder.PBDecimal(new decimal(0), (byte)2);
	public Sybase.PowerBuilder.PBDecimal dec2 = new Sybase.PowerBuilder.PBDecimal(new decimal(0), (byte)2);
	/// <summary>
	/// date1 and date2 occupy positions 55 and 56 and start from the library date-time default.
	/// </summary>
	public Sybase.PowerBuilder.PBDateTime date1 = Sybase.PowerBuilder.PBDateTime.DefaultValue;
	public Sybase.PowerBuilder.PBDateTime date2 = Sybase.PowerBuilder.PBDateTime.DefaultValue;
	/// <summary>
	/// supplier_memo and supplier_username come after the generic fields, at positions 57 and 58.
	/// They are the last two entries in Clone, in the conversion operator and in
	/// ToUnboundedAnyArray.
	/// </summary>
	public Sybase.PowerBuilder.PBString supplier_memo = Sybase.PowerBuilder.PBString.DefaultValue;
	public Sybase.PowerBuilder.PBString supplier_username = Sybase.PowerBuilder.PBString.DefaultValue;
};

/*
 * Gives shipping numbers to rows of dw_1 and merges rows that go to the same address.
 * of_set_kuaidi loads invoice.xml into dw_invoice and sorts dw_1 so rows sharing a data_id sit
 * together. It then walks dw_1 once. Each group starts from its first row's logistics_id, or from
 * the invoice's number for that data_id when the row has none. Each waiting, unprinted row gets
 * the next number from of_add_one, or an earlier row's number when merged. ls_temp carries the
 * last number given out from row to row. Merges move post_fee onto the earlier row and are logged
 * in dw_sum_log, which is saved as sumlog.xml.
 */
#pragma warning disable 109

public partial class c__w_main : Sybase.PowerBuilder.Win.PBWindow
{
	/// <summary>
	/// The method's results are the logistics_id, sum_flag and post_fee values it writes into dw_1,
	/// plus the sumlog.xml file. dw_1 must already hold its rows, and gs_path must name the folder
	/// of both XML files.
	/// </summary>
	[Sybase.PowerBuilder.PBFunctionAttribute("of_set_kuaidi", new string[] {}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
	public virtual void of_set_kuaidi()
	{
		Sybase.PowerBuilder.PBLong li_i = Sybase.PowerBuilder.PBLong.DefaultValue;
		Sybase.PowerBuilder.PBLong li_number = Sybase.PowerBuilder.PBLong.DefaultValue;
		Sybase.PowerBuilder.PBLong li_pos = Sybase.PowerBuilder.PBLong.DefaultValue;
		Sybase.PowerBuilder.PBLong li_pos2 = Sybase.PowerBuilder.PBLong.DefaultValue;
		Sybase.PowerBuilder.PBLong li_row = Sybase.PowerBuilder.PBLong.DefaultValue;
		Sybase.PowerBuilder.PBString ls_all_fenxiao_id = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_add_fenxiao_id = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_data_id = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_status = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_print_flag = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_path = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_logistics_id = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_new_id = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_temp = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_name = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_state = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_city = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_district = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_address = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBBoolean lb_new = Sybase.PowerBuilder.PBBoolean.DefaultValue;

		// The invoice file is read again on every call. Reset first, so rows from an earlier
		// import are not left in dw_invoice to be matched by Find.
		ls_path = c__eprint.GetCurrentApplication().gs_path + new Sybase.PowerBuilder.PBString("\\invoice.xml");
		this.dw_invoice.Reset();
		this.dw_invoice.ImportFile(new Sybase.PowerBuilder.PBSaveAsTypeValue(Sybase.PowerBuilder.PBSaveAsType.PBXML), ls_path);
		// li_number bounds every Find on dw_invoice. If the import loaded no rows it is 0, and no
		// data_id lookup can find a row.
		li_number = this.dw_invoice.RowCount();
		// data_id is always the first sort key, so each group's rows are contiguous, which the
		// group test below relies on. The check boxes choose pay_time or all_created as the second
		// key, and whether it and tc_order_id run descending.
		if ((bool)this.cbx_sort.Checked)
		{
			if ((bool)this.cbx_sortflag.Checked)
			{
				this.dw_1.SetSort(new Sybase.PowerBuilder.PBString("data_id A pay_time D tc_order_id D"));
			}
			else
			{
				this.dw_1.SetSort(new Sybase.PowerBuilder.PBString("data_id A pay_time A tc_order_id A"));
			}
		}
		else
		{
			if ((bool)this.cbx_sortflag.Checked)
			{
				this.dw_1.SetSort(new Sybase.PowerBuilder.PBString("data_id A all_created D tc_order_id D"));
			}
			else
			{
				this.dw_1.SetSort(new Sybase.PowerBuilder.PBString("data_id A all_created A tc_order_id A"));
			}
		}
		// Sorting fixes the row order. That order decides which row opens a group and which later
		// rows take the following numbers.
		this.dw_1.Sort();
		// Starts empty, so the first row opens a new group whenever its data_id is not empty.
		ls_data_id = new Sybase.PowerBuilder.PBString("");
		// The log holds only merges made by this call.
		this.dw_sum_log.Reset();
		li_i = new Sybase.PowerBuilder.PBInt(1);
		while ((bool)(li_i <= this.dw_1.RowCount()))
		{
			// These fields are read before the group test. all_fenxiao_id is kept in
			// ls_add_fenxiao_id, because it is logged as the id merged into an earlier row.
			ls_status = (Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("status"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i}), Sybase.PowerBuilder.PBBoolean.True];
			ls_print_flag = (Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("print_flag"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i}), Sybase.PowerBuilder.PBBoolean.True];
			ls_name = (Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("name"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i}), Sybase.PowerBuilder.PBBoolean.True];
			ls_state = (Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("state"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i}), Sybase.PowerBuilder.PBBoolean.True];
			ls_city = (Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("city"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i}), Sybase.PowerBuilder.PBBoolean.True];
			ls_district = (Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("district"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i}), Sybase.PowerBuilder.PBBoolean.True];
			ls_address = (Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("address"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i}), Sybase.PowerBuilder.PBBoolean.True];
			ls_add_fenxiao_id = (Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("all_fenxiao_id"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i}), Sybase.PowerBuilder.PBBoolean.True];
			// A data_id different from the previous row's opens a new group. The group's base
			// number is taken from this row's own logistics_id column.
			if ((bool)((Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("data_id"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i}), Sybase.PowerBuilder.PBBoolean.True] != ls_data_id))
			{
				ls_data_id = (Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("data_id"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i}), Sybase.PowerBuilder.PBBoolean.True];
				ls_logistics_id = (Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("logistics_id"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i}), Sybase.PowerBuilder.PBBoolean.True];
				ls_new_id = ls_logistics_id;
				// The group's own number is where its later rows continue, even when its first row
				// gets none (printed or not waiting): the last group's number no longer carries over.
				ls_temp = ls_logistics_id;
				lb_new = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else
			{
				// A later row in the group ignores its own logistics_id column. It continues from
				// the last number handed out in the group.
				ls_logistics_id = ls_temp;
				lb_new = new Sybase.PowerBuilder.PBBoolean(false);
			}
			// An empty or null base number sends the row to the invoice for one.
			if ((bool)(Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_logistics_id) | ls_logistics_id == new Sybase.PowerBuilder.PBString("")))
			{
				// Find returns the first invoice row whose data_id matches, or 0. With 0,
				// ls_logistics_id stays empty or null and is used as it is.
				li_pos = this.dw_invoice.Find(new Sybase.PowerBuilder.PBString("data_id='") + ls_data_id + new Sybase.PowerBuilder.PBString("'"), new Sybase.PowerBuilder.PBInt(1), li_number);
				if ((bool)(li_pos > new Sybase.PowerBuilder.PBInt(0)))
				{
					ls_logistics_id = (Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)this.dw_invoice.Object)[new Sybase.PowerBuilder.PBString("快递单号"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_pos}), Sybase.PowerBuilder.PBBoolean.True];
					// Only a group's first row takes the next number as it is; a later row adds one
					// to the last number itself (below), so adding it here too skipped a number.
					if ((bool)lb_new)
					{
						ls_logistics_id = this.of_add_one(ls_logistics_id);
					}
				}
			}
			// Only rows waiting for shipment or payment with print_flag "0" are changed. Other
			// rows keep their logistics_id and sum_flag, though they still pass on ls_temp.
			if ((bool)((ls_status == new Sybase.PowerBuilder.PBString("WAIT_SELLER_SEND_GOODS") | ls_status == new Sybase.PowerBuilder.PBString("WAIT_BUYER_PAY")) & ls_print_flag == new Sybase.PowerBuilder.PBString("0")))
			{
				if ((bool)lb_new)
				{
					// The first row keeps the group's base number, and later rows count on from
					// it. For example, invoice "SF100" becomes "SF101" here, so the next unmerged
					// row gets "SF102".
					ls_temp = ls_logistics_id;
					ls_new_id = ls_temp;
					((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("sum_flag"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i})] = new Sybase.PowerBuilder.PBString("n");
				}
				else
				{
					// Looks for an earlier row with the same name, state, city, district and
					// address. The search covers rows 1 to li_i - 1, so it can match a row in
					// another group, or one that is not waiting.
					li_pos2 = this.dw_1.Find(new Sybase.PowerBuilder.PBString("name='") + ls_name + new Sybase.PowerBuilder.PBString("' and state='") + ls_state + new Sybase.PowerBuilder.PBString("' and city='") + ls_city + new Sybase.PowerBuilder.PBString("' and district='") + ls_district + new Sybase.PowerBuilder.PBString("' and address='") + ls_address + new Sybase.PowerBuilder.PBString("'"), new Sybase.PowerBuilder.PBInt(1), li_i - new Sybase.PowerBuilder.PBInt(1));
					// A matching address merges the row only while cbx_auto is checked. Otherwise
					// the row gets a number of its own.
					if ((bool)(li_pos2 > new Sybase.PowerBuilder.PBInt(0) & this.cbx_auto.Checked))
					{
						((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("sum_flag"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i})] = new Sybase.PowerBuilder.PBString("y");
						// A merged row shares the earlier row's number, so both ship under one
						// number.
						ls_new_id = (Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("logistics_id"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_pos2}), Sybase.PowerBuilder.PBBoolean.True];
						ls_all_fenxiao_id = (Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("all_fenxiao_id"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_pos2}), Sybase.PowerBuilder.PBBoolean.True];
						((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("post_fee"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_pos2})] = ((Sybase.PowerBuilder.PBAny)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("post_fee"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_pos2}), Sybase.PowerBuilder.PBBoolean.True]) + ((Sybase.PowerBuilder.PBAny)((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("post_fee"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i}), Sybase.PowerBuilder.PBBoolean.True]);
						((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("post_fee"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i})] = new Sybase.PowerBuilder.PBInt(0);
						// InsertRow(0) appends a log row pairing the kept row's all_fenxiao_id
						// with the merged row's id.
						li_row = this.dw_sum_log.InsertRow(new Sybase.PowerBuilder.PBInt(0));
						((Sybase.PowerBuilder.PBExtObject)this.dw_sum_log.Object)[new Sybase.PowerBuilder.PBString("all_fenxiao_id"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_row})] = ls_all_fenxiao_id;
						((Sybase.PowerBuilder.PBExtObject)this.dw_sum_log.Object)[new Sybase.PowerBuilder.PBString("add_all_fenxiao_id"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_row})] = ls_add_fenxiao_id;
						// A merged row uses no new number. The next row therefore counts on from
						// the same value.
						ls_temp = ls_logistics_id;
					}
					else
					{
						((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("sum_flag"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i})] = new Sybase.PowerBuilder.PBString("n");
						// Each unmerged later row takes one more than the last number, and ls_temp
						// moves to it. For example, with ls_temp "SF101" this row gets "SF102".
						ls_new_id = this.of_add_one(ls_logistics_id);
						ls_temp = ls_new_id;
					}
				}
				((Sybase.PowerBuilder.PBExtObject)this.dw_1.Object)[new Sybase.PowerBuilder.PBString("logistics_id"), new Sybase.PowerBuilder.PBUInt((ushort)1), new Sybase.PowerBuilder.PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[]{li_i})] = ls_new_id;
			}
			li_i += new Sybase.PowerBuilder.PBInt(1);
		}
		ls_path = c__eprint.GetCurrentApplication().gs_path + new Sybase.PowerBuilder.PBString("\\sumlog.xml");
		// Every call writes the file, even with no merges, so it never keeps entries from an
		// earlier call.
		this.dw_sum_log.SaveAs(ls_path, new Sybase.PowerBuilder.PBSaveAsTypeValue(Sybase.PowerBuilder.PBSaveAsType.PBXML), new Sybase.PowerBuilder.PBBoolean(false));
	}
	/// <summary>
	/// Returns ls_old_id with its digits read as one number, plus one. Characters after the last
	/// digit stay at the end. Every other non-digit character is gathered, in order, in front of
	/// the number. Example: "SF0099X" becomes "SF100X", and leading zeros are not kept. With no
	/// digits, "1" is put in front: "AB" becomes "1AB", and "" becomes "1".
	/// </summary>
	[Sybase.PowerBuilder.PBFunctionAttribute("of_add_one", new string[] {"string"}, Sybase.PowerBuilder.PBModifier.Public, Sybase.PowerBuilder.PBFunctionType.Function)]
	public virtual Sybase.PowerBuilder.PBString of_add_one(Sybase.PowerBuilder.PBString ls_old_id)
	{
		Sybase.PowerBuilder.PBString ls_new = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_l = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_left = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_right = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBLong ll_len = Sybase.PowerBuilder.PBLong.DefaultValue;
		Sybase.PowerBuilder.PBLong ll_i = Sybase.PowerBuilder.PBLong.DefaultValue;
		Sybase.PowerBuilder.PBLong ll_posint = Sybase.PowerBuilder.PBLong.DefaultValue;
		Sybase.PowerBuilder.PBLong ll_j = Sybase.PowerBuilder.PBLong.DefaultValue;
		Sybase.PowerBuilder.PBBoolean lb_left = Sybase.PowerBuilder.PBBoolean.DefaultValue;
		Sybase.PowerBuilder.PBLongLong ll_sum = Sybase.PowerBuilder.PBLongLong.DefaultValue;
		Sybase.PowerBuilder.PBLongLong ll_add_int = Sybase.PowerBuilder.PBLongLong.DefaultValue;

		// The prefix, suffix, digit count and sum start empty or zero. lb_left starts true, so
		// non-digits go to the suffix until a digit is seen.
		ls_left = new Sybase.PowerBuilder.PBString("");
		ls_right = new Sybase.PowerBuilder.PBString("");
		ll_posint = new Sybase.PowerBuilder.PBInt(0);
		ll_sum = new Sybase.PowerBuilder.PBInt(0);
		lb_left = new Sybase.PowerBuilder.PBBoolean(true);
		ll_len = Sybase.PowerBuilder.PBSystemFunctions.Len(ls_old_id);
		ll_i = ll_len;
		// Scans from the last character to the first. Each digit's place value then equals the
		// number of digits already seen.
		while ((bool)(ll_i >= new Sybase.PowerBuilder.PBInt(1)))
		{
			ls_l = Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_old_id, ll_i, new Sybase.PowerBuilder.PBInt(1));
			if ((bool)Sybase.PowerBuilder.PBSystemFunctions.IsNumber(ls_l))
			{
				// The digit is multiplied by ten once per digit already read. In "0099", the
				// second 9 from the right adds 90.
				ll_add_int = (Sybase.PowerBuilder.PBLongLong)Sybase.PowerBuilder.PBSystemFunctions.Long(ls_l);
				ll_j = new Sybase.PowerBuilder.PBInt(1);
				while ((bool)(ll_j <= ll_posint))
				{
					ll_add_int *= (Sybase.PowerBuilder.PBLongLong)new Sybase.PowerBuilder.PBInt(10);
					ll_j += new Sybase.PowerBuilder.PBInt(1);
				}
				// ll_posint counts only digits, so non-digits between digits do not shift place
				// values. For example, "A1B2" gives the number 12.
				ll_posint += new Sybase.PowerBuilder.PBInt(1);
				ll_sum += ll_add_int;
				lb_left = new Sybase.PowerBuilder.PBBoolean(false);
			}
			else
			{
				// Non-digits seen before any digit form the suffix. Those seen after the first
				// digit form the prefix, even when they sit between digits. For example, "AB12C3"
				// gives left "ABC" and number 123.
				if ((bool)(lb_left == new Sybase.PowerBuilder.PBBoolean(true)))
				{
					ls_right = ls_l + ls_right;
				}
				else
				{
					ls_left = ls_l + ls_left;
				}
			}
			ll_i += new Sybase.PowerBuilder.PBInt(-1);
		}
		// The new string is rebuilt as prefix, then sum plus one, then suffix. For example, "ABC"
		// + "124" + "" gives "ABC124".
		ls_new = ls_left + Sybase.PowerBuilder.PBSystemFunctions.String(ll_sum + new Sybase.PowerBuilder.PBInt(1)) + ls_right;
		return ls_new;
	}
}

#pragma warning restore 109

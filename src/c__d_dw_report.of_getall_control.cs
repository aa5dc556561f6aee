/*
 * Inspects and changes this report DataWindow's own layout objects, sorts its rows, and spells a
 * date out with Chinese numeral characters. Two methods walk the object list from
 * Describe("DataWindow.Objects"), using of_getcount for the loop bound and of_getname for each
 * name, and rebuild the shared ist_control array with name, type, position, size and tab order.
 * One of them then opens the w_allcontrol window with this DataWindow as its parameter. Deletion
 * reads the il_select and is_mcontrolname fields, so those must be filled before of_del runs.
 * Sorting goes through the w_rsort window and applies the text left in the application's message
 * object.
 */
using System;
using Sybase.PowerBuilder.Win.IO;
using Sybase.PowerBuilder.Common.IO;
using Sybase.PowerBuilder.Common;
using Sybase.PowerBuilder.Interop.CTypes;
using Sybase.PowerBuilder.Core.NamedArguments;
using Sybase.PowerBuilder.Win;

#pragma warning disable 1591

public partial class c__d_dw_report : global::Sybase.PowerBuilder.Win.PBDataWindow {

	/// <summary>
	/// Rebuilds ist_control from scratch with one entry per DataWindow object, in object-list
	/// order, then opens w_allcontrol with this DataWindow as its parameter so the window works on
	/// a freshly built array. The collection loop is identical to of_set_allcontrol, so a change to
	/// one should be made to the other as well.
	/// </summary>
	[Sybase.PowerBuilder.PBFunction("of_getall_control", new string[]{}, global::Sybase.PowerBuilder.PBModifier.None, global::Sybase.PowerBuilder.PBFunctionType.Function)]
	public virtual void of_getall_control() {

		#pragma warning disable CS0219
		global::Sybase.PowerBuilder.PBString ls_name = global::Sybase.PowerBuilder.PBString.DefaultValue;
		global::Sybase.PowerBuilder.PBString ls_objects = global::Sybase.PowerBuilder.PBString.DefaultValue;
		global::Sybase.PowerBuilder.PBString ls_type = global::Sybase.PowerBuilder.PBString.DefaultValue;
		global::Sybase.PowerBuilder.PBLong ll_n = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		global::Sybase.PowerBuilder.PBLong ll_i = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		global::Sybase.PowerBuilder.PBLong ll_x = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		global::Sybase.PowerBuilder.PBLong ll_y = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		global::Sybase.PowerBuilder.PBLong ll_width = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		global::Sybase.PowerBuilder.PBLong ll_height = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		global::Sybase.PowerBuilder.PBLong ll_input = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		// This empty array exists only to be copied into ist_control via AssignFrom, which clears
		// the shared array so entries from an earlier call do not linger when the object count is
		// now smaller.
		global::Sybase.PowerBuilder.PBUnboundedArray l_ist_control = new global::Sybase.PowerBuilder.PBUnboundedArray(typeof(c__st_control));
		#pragma warning restore CS0219

		((global::Sybase.PowerBuilder.PBArray)ist_control).AssignFrom((global::Sybase.PowerBuilder.PBArray)l_ist_control);
		// Describe returns all object names as one string; of_getcount sets the upper bound and
		// of_getname picks the ll_i-th name, so the loop is 1-based and runs zero times when ll_n
		// is zero or less.
		ls_objects = this.Describe(new global::Sybase.PowerBuilder.PBString("DataWindow.Objects"));
		ll_n = (global::Sybase.PowerBuilder.PBLong)this.of_getcount(ls_objects);
		ll_i = (global::Sybase.PowerBuilder.PBLong)(1);

		for (; ll_i <= ll_n; ll_i = ll_i + 1L) {
			ls_name = this.of_getname(ls_objects, ll_i);
			ls_type = this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".type"));
			// Line objects have no X/Y/Width/Height. Their start point X1,Y1 is stored in x,y and
			// their end point X2,Y2 in the width and height fields, so readers of ist_control must
			// check ctype first. Example: a line from (10,20) to (300,20) is stored as x=10, y=20,
			// width=300, height=20.
			if (ls_type == new global::Sybase.PowerBuilder.PBString("line")) {
				ll_x = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".X1")));
				ll_y = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".Y1")));
				ll_width = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".X2")));
				ll_height = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".Y2")));
			} else {
				// Every other object type reads its position and size directly, plus TabSequence
				// into the input field.
				ll_x = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".X")));
				ll_y = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".Y")));
				ll_width = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".Width")));
				ll_height = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".Height")));
				ll_input = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".TabSequence")));
			}
			((c__st_control)((global::Sybase.PowerBuilder.PBArray)ist_control)[ist_control.Extend((int)(ll_i))]).name = (global::Sybase.PowerBuilder.PBString)ls_name;
			((c__st_control)((global::Sybase.PowerBuilder.PBArray)ist_control)[ist_control.Extend((int)(ll_i))]).ctype = (global::Sybase.PowerBuilder.PBString)ls_type;

			((c__st_control)((global::Sybase.PowerBuilder.PBArray)ist_control)[ist_control.Extend((int)(ll_i))]).x = (global::Sybase.PowerBuilder.PBLong)ll_x;

			((c__st_control)((global::Sybase.PowerBuilder.PBArray)ist_control)[ist_control.Extend((int)(ll_i))]).y = (global::Sybase.PowerBuilder.PBLong)ll_y;

			((c__st_control)((global::Sybase.PowerBuilder.PBArray)ist_control)[ist_control.Extend((int)(ll_i))]).width = (global::Sybase.PowerBuilder.PBLong)ll_width;

			((c__st_control)((global::Sybase.PowerBuilder.PBArray)ist_control)[ist_control.Extend((int)(ll_i))]).height = (global::Sybase.PowerBuilder.PBLong)ll_height;

			((c__st_control)((global::Sybase.PowerBuilder.PBArray)ist_control)[ist_control.Extend((int)(ll_i))]).input = (global::Sybase.PowerBuilder.PBLong)ll_input;
		}

		// ist_control is complete before this call, and the opened window is stored in the
		// application's w_allcontrol reference.
		global::Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_allcontrol>(ref c__eprint.GetCurrentApplication().w_allcontrol, this);
	}

	/// <summary>
	/// Opens w_rsort with this DataWindow, then reads the sort text from the application's message
	/// StringParm once the open call returns, and applies it.
	/// </summary>
	[Sybase.PowerBuilder.PBFunction("of_sort", new string[]{}, global::Sybase.PowerBuilder.PBModifier.None, global::Sybase.PowerBuilder.PBFunctionType.Function)]
	public virtual void of_sort() {

		#pragma warning disable CS0219
		global::Sybase.PowerBuilder.PBString ls_sorttext = global::Sybase.PowerBuilder.PBString.DefaultValue;
		#pragma warning restore CS0219

		global::Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm<c__w_rsort>(ref c__eprint.GetCurrentApplication().w_rsort, this);
		ls_sorttext = c__eprint.GetCurrentApplication().message.StringParm;
		// SetSort only records the criteria and Sort then reorders the rows, so both calls are
		// needed and in this order.
		this.SetSort(ls_sorttext);
		this.Sort();
	}

	/// <summary>
	/// Runs the same collection pass as of_getall_control but opens no window, for callers that
	/// only need ist_control refreshed in place.
	/// </summary>
	[Sybase.PowerBuilder.PBFunction("of_set_allcontrol", new string[]{}, global::Sybase.PowerBuilder.PBModifier.None, global::Sybase.PowerBuilder.PBFunctionType.Function)]
	public virtual void of_set_allcontrol() {

		#pragma warning disable CS0219
		global::Sybase.PowerBuilder.PBString ls_name = global::Sybase.PowerBuilder.PBString.DefaultValue;
		global::Sybase.PowerBuilder.PBString ls_objects = global::Sybase.PowerBuilder.PBString.DefaultValue;
		global::Sybase.PowerBuilder.PBString ls_type = global::Sybase.PowerBuilder.PBString.DefaultValue;
		global::Sybase.PowerBuilder.PBLong ll_n = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		global::Sybase.PowerBuilder.PBLong ll_i = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		global::Sybase.PowerBuilder.PBLong ll_x = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		global::Sybase.PowerBuilder.PBLong ll_y = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		global::Sybase.PowerBuilder.PBLong ll_width = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		global::Sybase.PowerBuilder.PBLong ll_height = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		global::Sybase.PowerBuilder.PBLong ll_input = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		global::Sybase.PowerBuilder.PBUnboundedArray l_ist_control = new global::Sybase.PowerBuilder.PBUnboundedArray(typeof(c__st_control));
		#pragma warning restore CS0219

		((global::Sybase.PowerBuilder.PBArray)ist_control).AssignFrom((global::Sybase.PowerBuilder.PBArray)l_ist_control);
		ls_objects = this.Describe(new global::Sybase.PowerBuilder.PBString("DataWindow.Objects"));
		ll_n = (global::Sybase.PowerBuilder.PBLong)this.of_getcount(ls_objects);
		ll_i = (global::Sybase.PowerBuilder.PBLong)(1);

		for (; ll_i <= ll_n; ll_i = ll_i + 1L) {
			// Each entry is written at index ll_i, so positions in ist_control match of_getname
			// positions in the same object list.
			ls_name = this.of_getname(ls_objects, ll_i);
			ls_type = this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".type"));
			if (ls_type == new global::Sybase.PowerBuilder.PBString("line")) {
				ll_x = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".X1")));
				ll_y = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".Y1")));
				ll_width = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".X2")));
				ll_height = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".Y2")));
			} else {
				ll_x = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".X")));
				ll_y = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".Y")));
				ll_width = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".Width")));
				ll_height = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".Height")));
				ll_input = global::Sybase.PowerBuilder.PBSystemFunctions.Long(this.Describe(ls_name + new global::Sybase.PowerBuilder.PBString(".TabSequence")));
			}
			((c__st_control)((global::Sybase.PowerBuilder.PBArray)ist_control)[ist_control.Extend((int)(ll_i))]).name = (global::Sybase.PowerBuilder.PBString)ls_name;
			((c__st_control)((global::Sybase.PowerBuilder.PBArray)ist_control)[ist_control.Extend((int)(ll_i))]).ctype = (global::Sybase.PowerBuilder.PBString)ls_type;

			((c__st_control)((global::Sybase.PowerBuilder.PBArray)ist_control)[ist_control.Extend((int)(ll_i))]).x = (global::Sybase.PowerBuilder.PBLong)ll_x;

			((c__st_control)((global::Sybase.PowerBuilder.PBArray)ist_control)[ist_control.Extend((int)(ll_i))]).y = (global::Sybase.PowerBuilder.PBLong)ll_y;

			((c__st_control)((global::Sybase.PowerBuilder.PBArray)ist_control)[ist_control.Extend((int)(ll_i))]).width = (global::Sybase.PowerBuilder.PBLong)ll_width;

			((c__st_control)((global::Sybase.PowerBuilder.PBArray)ist_control)[ist_control.Extend((int)(ll_i))]).height = (global::Sybase.PowerBuilder.PBLong)ll_height;

			((c__st_control)((global::Sybase.PowerBuilder.PBArray)ist_control)[ist_control.Extend((int)(ll_i))]).input = (global::Sybase.PowerBuilder.PBLong)ll_input;
		}
	}

	/// <summary>
	/// Destroys the first il_select names in is_mcontrolname, counting from 1. With il_select zero
	/// or less, nothing is destroyed.
	/// </summary>
	[Sybase.PowerBuilder.PBFunction("of_del", new string[]{}, global::Sybase.PowerBuilder.PBModifier.None, global::Sybase.PowerBuilder.PBFunctionType.Function)]
	public virtual void of_del() {

		#pragma warning disable CS0219
		global::Sybase.PowerBuilder.PBLong ll_i = global::Sybase.PowerBuilder.PBLong.DefaultValue;
		global::Sybase.PowerBuilder.PBString ls_result = global::Sybase.PowerBuilder.PBString.DefaultValue;
		#pragma warning restore CS0219

		ll_i = (global::Sybase.PowerBuilder.PBLong)(1);

		for (; ll_i <= il_select; ll_i = ll_i + 1L) {
			// Modify returns an empty string on success and error text on failure. A failure only
			// shows a message box with the control name and that text, and the loop moves on to
			// the next name.
			ls_result = this.Modify(new global::Sybase.PowerBuilder.PBString("destroy ") + (global::Sybase.PowerBuilder.PBString)((global::Sybase.PowerBuilder.PBArray)is_mcontrolname)[ll_i]);
			if (ls_result != new global::Sybase.PowerBuilder.PBString("")) {
				global::Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new global::Sybase.PowerBuilder.PBString("提示"), new global::Sybase.PowerBuilder.PBString("删除") + (global::Sybase.PowerBuilder.PBString)((global::Sybase.PowerBuilder.PBArray)is_mcontrolname)[ll_i] + new global::Sybase.PowerBuilder.PBString("失败！错误代码：") + ls_result);
			}
		}
	}

	/// <summary>
	/// When ai_class is 1, builds text from ad_date's digits: the four year digits each go through
	/// of_conv_num, then the month and the day are written with 零 and 拾 characters, and four spaces
	/// separate the groups. For any other ai_class, ls_temp keeps its default value and is returned
	/// as is.
	/// </summary>
	[Sybase.PowerBuilder.PBFunction("of_conv_ndate", new string[]{"integer", "datetime"}, global::Sybase.PowerBuilder.PBModifier.None, global::Sybase.PowerBuilder.PBFunctionType.Function)]
	public virtual global::Sybase.PowerBuilder.PBString of_conv_ndate(global::Sybase.PowerBuilder.PBInt ai_class, Sybase.PowerBuilder.PBDateTime ad_date) {

		#pragma warning disable CS0219
		global::Sybase.PowerBuilder.PBString ls_date = global::Sybase.PowerBuilder.PBString.DefaultValue;
		global::Sybase.PowerBuilder.PBString ls_temp = global::Sybase.PowerBuilder.PBString.DefaultValue;
		global::Sybase.PowerBuilder.PBInt li_i = global::Sybase.PowerBuilder.PBInt.DefaultValue;
		#pragma warning restore CS0219

		// The yyyymmdd pattern fixes the positions used by the Mid calls below: 1-4 year, 5-6
		// month, 7-8 day. A null or empty result returns early, before any digit is read.
		ls_date = global::Sybase.PowerBuilder.PBSystemFunctions.String(ad_date, new global::Sybase.PowerBuilder.PBString("yyyymmdd"));
		if ((global::Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_date) || ls_date == new global::Sybase.PowerBuilder.PBString(""))) {
			return new global::Sybase.PowerBuilder.PBString("");
		}
		{
			global::Sybase.PowerBuilder.PBInt li_class = ai_class;
			if (li_class == new global::Sybase.PowerBuilder.PBInt(1)) {
				ls_temp = new global::Sybase.PowerBuilder.PBString("");
				li_i = new global::Sybase.PowerBuilder.PBInt(1);
				// Each year digit is converted on its own, so for 2023 the output is
				// of_conv_num("2"), of_conv_num("0"), of_conv_num("2") and of_conv_num("3") joined
				// together.
				for (; li_i <= new global::Sybase.PowerBuilder.PBInt(4); li_i = li_i + new global::Sybase.PowerBuilder.PBInt(1)) {
					ls_temp = ls_temp + this.of_conv_num(global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)li_i, (global::Sybase.PowerBuilder.PBLong)(1)));
				}
				ls_temp = ls_temp + new global::Sybase.PowerBuilder.PBString("    ");
				// The month tens digit is at position 5 and the units digit at position 6. A units
				// digit of 0 (only month 10) gives 零, the converted tens digit, then 拾. Otherwise
				// a tens digit of 0 selects the single-digit cases below. Months 11 and 12 fall to
				// the last branch: tens digit, 拾, units digit.
				if (global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(6L), (global::Sybase.PowerBuilder.PBLong)(1)) == new global::Sybase.PowerBuilder.PBString("0")) {
					ls_temp = ls_temp + new global::Sybase.PowerBuilder.PBString("零") + this.of_conv_num(global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(5L), (global::Sybase.PowerBuilder.PBLong)(1))) + new global::Sybase.PowerBuilder.PBString("拾");
				} else if (global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(5L), (global::Sybase.PowerBuilder.PBLong)(1)) == new global::Sybase.PowerBuilder.PBString("0")) {
					// Months 01 and 02 get an ideographic space followed by both digits converted,
					// including the leading 0.
					if (global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(6L), (global::Sybase.PowerBuilder.PBLong)(1)) == new global::Sybase.PowerBuilder.PBString("1") || global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(6L), (global::Sybase.PowerBuilder.PBLong)(1)) == new global::Sybase.PowerBuilder.PBString("2")) {
						ls_temp = ls_temp + new global::Sybase.PowerBuilder.PBString("\u3000") + this.of_conv_num(global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(5L), (global::Sybase.PowerBuilder.PBLong)(1))) + this.of_conv_num(global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(6L), (global::Sybase.PowerBuilder.PBLong)(1)));
					} else {
						// Months 03 to 09 show only the converted units digit, padded with two
						// plain spaces on each side.
						ls_temp = ls_temp + new global::Sybase.PowerBuilder.PBString("  ") + this.of_conv_num(global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(6L), (global::Sybase.PowerBuilder.PBLong)(1))) + new global::Sybase.PowerBuilder.PBString("  ");
					}
				} else {
					ls_temp = ls_temp + this.of_conv_num(global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(5L), (global::Sybase.PowerBuilder.PBLong)(1))) + new global::Sybase.PowerBuilder.PBString("拾") + this.of_conv_num(global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(6L), (global::Sybase.PowerBuilder.PBLong)(1)));
				}
				// Four plain spaces separate the month group from the day group, as at the year
				// boundary above.
				ls_temp = ls_temp + new global::Sybase.PowerBuilder.PBString("    ");
				// The units digit is checked first, so days 10, 20 and 30 take this branch. For
				// example, 20 gives 零 + of_conv_num("2") + 拾.
				if (global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(8L), (global::Sybase.PowerBuilder.PBLong)(1)) == new global::Sybase.PowerBuilder.PBString("0")) {
					ls_temp = ls_temp + new global::Sybase.PowerBuilder.PBString("零") + this.of_conv_num(global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(7L), (global::Sybase.PowerBuilder.PBLong)(1))) + new global::Sybase.PowerBuilder.PBString("拾");
				} else if (global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(7L), (global::Sybase.PowerBuilder.PBLong)(1)) == new global::Sybase.PowerBuilder.PBString("0")) {
					// Days 01 to 09 reach here. For 20231005 this gives an ideographic space +
					// of_conv_num("0") + of_conv_num("5").
					ls_temp = ls_temp + new global::Sybase.PowerBuilder.PBString("\u3000") + this.of_conv_num(global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(7L), (global::Sybase.PowerBuilder.PBLong)(1))) + this.of_conv_num(global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(8L), (global::Sybase.PowerBuilder.PBLong)(1)));
				} else {
					// Other two-digit days such as 15 become of_conv_num("1") + 拾 +
					// of_conv_num("5").
					ls_temp = ls_temp + this.of_conv_num(global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(7L), (global::Sybase.PowerBuilder.PBLong)(1))) + new global::Sybase.PowerBuilder.PBString("拾") + this.of_conv_num(global::Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_date, (global::Sybase.PowerBuilder.PBLong)(8L), (global::Sybase.PowerBuilder.PBLong)(1)));
				}
			}
		}

		// Both the class-1 build and every other class reach this return; only a null or empty
		// formatted date leaves earlier.
		return (global::Sybase.PowerBuilder.PBString)ls_temp;
	}
}

#pragma warning restore 1591

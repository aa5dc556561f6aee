/*
 * Report DataWindow helpers that turn dates, amounts and text into spaced or digit-by-digit
 * display strings, and that parse tab-separated name lists where of_getcount gives the field count
 * and of_getname fetches one field by position. of_get_curname finds the first unused control name
 * for an object type in the current layout, and of_getcolumnlist rebuilds the ist_field array from
 * the column definitions. of_savereport uses shared state set elsewhere (ib_usable,
 * is_controlname, is_oldborder, il_select, is_mcontrolname, is_mcontrolborder, is_orgsql). It
 * first restores control borders and locks editing, then puts back the original SQL and writes the
 * layout syntax into a library.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using st_field = c__st_field;

public partial class c__d_dw_report : PBDataWindow
{
	[PBFunction("of_conv_date", PBModifier.Default, PBFunctionType.Public, typeof(PBString), new string[] {"integer", "datetime"})]
	public virtual PBString of_conv_date(PBInt ai_class, PBDateTime ad_date)
	{
		PBString ls_strdate = PBString.DefaultValue;
		PBString ls_cdate = PBString.DefaultValue;
		PBInt i = PBInt.DefaultValue;

		// Reducing the date to an eight-character yyyymmdd string lets every later step pick
		// single digits by fixed position: 1-4 year, 5-6 month, 7-8 day.
		ls_strdate = PBSystemFunctions.String((PBAny)(ad_date), new PBString("yyyymmdd"));
		if ((PBSystemFunctions.IsNull((PBAny)(ls_strdate)) | ls_strdate == new PBString(""))) return new PBString("");

		// Only class 1 builds output; any other class returns ls_cdate as it was declared.
		PBInt tempSwitchExpr0 = ai_class;
		if (tempSwitchExpr0 == new PBInt(1))
		{
			ls_cdate = new PBString("");
			// Each year digit is converted separately, so the four digits become four of_conv_num
			// results with no place-value characters between them.
			for(i = new PBInt(1); i <= new PBInt(4); i += (PBInt) (short) (1))
			{
				ls_cdate += of_conv_num(PBSystemFunctions.Mid(ls_strdate, (PBLong) i, (PBLong) new PBInt(1)));
			}
			ls_cdate += new PBString("    ");
			// Month digits ending in 0, such as 10, become "零" plus the converted first digit plus
			// "拾".
			if (PBSystemFunctions.Mid(ls_strdate, new PBLong(6), new PBLong(1)) == new PBString("0"))
			{
				ls_cdate += new PBString("零") + of_conv_num(PBSystemFunctions.Mid(ls_strdate, new PBLong(5), new PBLong(1))) + new PBString("拾");
			}
			else if (PBSystemFunctions.Mid(ls_strdate, new PBLong(5), new PBLong(1)) == new PBString("0"))
			{
				ls_cdate += new PBString("\u3000") + of_conv_num(PBSystemFunctions.Mid(ls_strdate, new PBLong(5), new PBLong(1))) + of_conv_num(PBSystemFunctions.Mid(ls_strdate, new PBLong(6), new PBLong(1)));
			}
			else
			{
				ls_cdate += of_conv_num(PBSystemFunctions.Mid(ls_strdate, new PBLong(5), new PBLong(1))) + new PBString("拾") + of_conv_num(PBSystemFunctions.Mid(ls_strdate, new PBLong(6), new PBLong(1)));
			}
			ls_cdate += new PBString("    ");
			// The day uses the same three cases as the month. For example, 20 or 30 take the "零…拾"
			// form, 07 takes the padded form and 25 takes the "拾" form.
			if (PBSystemFunctions.Mid(ls_strdate, new PBLong(8), new PBLong(1)) == new PBString("0"))
			{
				ls_cdate += new PBString("零") + of_conv_num(PBSystemFunctions.Mid(ls_strdate, new PBLong(7), new PBLong(1))) + new PBString("拾");
			}
			else if (PBSystemFunctions.Mid(ls_strdate, new PBLong(7), new PBLong(1)) == new PBString("0"))
			{
				ls_cdate += new PBString("\u3000") + of_conv_num(PBSystemFunctions.Mid(ls_strdate, new PBLong(7), new PBLong(1))) + of_conv_num(PBSystemFunctions.Mid(ls_strdate, new PBLong(8), new PBLong(1)));
			}
			else
			{
				ls_cdate += of_conv_num(PBSystemFunctions.Mid(ls_strdate, new PBLong(7), new PBLong(1))) + new PBString("拾") + of_conv_num(PBSystemFunctions.Mid(ls_strdate, new PBLong(8), new PBLong(1)));
			}
		}
		return ls_cdate;
	}
	[PBFunction("of_get_curname", PBModifier.Default, PBFunctionType.Public, typeof(PBString), new string[] {"string"})]
	public virtual PBString of_get_curname(PBString as_type)
	{
		PBString ls_line = PBString.DefaultValue;
		PBString ls_type = PBString.DefaultValue;
		PBString ls_keyname = PBString.DefaultValue;
		PBString ls_null = PBString.DefaultValue;
		PBLong ll_i = PBLong.DefaultValue;
		PBLong ll_find = PBLong.DefaultValue;

		// Describe("DataWindow.Objects") returns the names of every object in the layout as one
		// tab-separated string, which is searched below.
		ls_line = Describe(new PBString("DataWindow.Objects"));
		ls_type = PBSystemFunctions.Upper(as_type);
		PBString tempSwitchExpr0 = ls_type;
		// Each type maps to a name prefix. An unrecognised type leaves ls_keyname at its declared
		// value, and the loop below then searches with that value alone.
		if (tempSwitchExpr0 == new PBString("LINE"))
		{
			ls_keyname = new PBString("l_");
		}
		else if (tempSwitchExpr0 == new PBString("RECTANGLE"))
		{
			ls_keyname = new PBString("r_");
		}
		else if (tempSwitchExpr0 == new PBString("OVAL"))
		{
			ls_keyname = new PBString("oval_");
		}
		else if (tempSwitchExpr0 == new PBString("BITMAP"))
		{
			ls_keyname = new PBString("p_");
		}
		else if (tempSwitchExpr0 == new PBString("TEXT"))
		{
			ls_keyname = new PBString("t_");
		}
		else if (tempSwitchExpr0 == new PBString("COMPUTE"))
		{
			ls_keyname = new PBString("j_");
		}
		else if (tempSwitchExpr0 == new PBString("COLUMN"))
		{
			ls_keyname = new PBString("c_");
		}
		ll_i = (PBLong) new PBInt(0);
		// Counts up from 1 until prefix+number occurs nowhere in the object list. Pos matches
		// substrings, so an existing t_12 also makes t_1 count as taken.
		do
		{
			ll_i++;
			ll_find = PBSystemFunctions.Pos(ls_line, ls_keyname + PBSystemFunctions.String((PBAny)(ll_i)));
		}
		while(!(ll_find == (PBLong) new PBInt(0)));
		ls_null = ls_keyname + PBSystemFunctions.String((PBAny)(ll_i));
		return ls_null;
	}
	[PBFunction("of_conv_dgz", PBModifier.Default, PBFunctionType.Public, typeof(PBString), new string[] {"string"})]
	public virtual PBString of_conv_dgz(PBString as_str)
	{
		PBString ls_str = PBString.DefaultValue;
		PBString ls_ret_msg = PBString.DefaultValue;
		PBLong ll_i = PBLong.DefaultValue;
		PBLong ll_len = PBLong.DefaultValue;

		// Trims the input, then appends six spaces after every character, including the last one.
		// For example, "AB" gives "A" + 6 spaces + "B" + 6 spaces, and empty input gives "".
		ls_str = PBSystemFunctions.Trim(as_str);
		ll_len = PBSystemFunctions.Len(ls_str);
		ls_ret_msg = new PBString("");
		for(ll_i = (PBLong) new PBInt(1); ll_i <= ll_len; ll_i += (PBLong) 1)
		{
			ls_ret_msg += PBSystemFunctions.Mid(ls_str, ll_i, (PBLong) new PBInt(1)) + PBSystemFunctions.Space((PBLong) new PBInt(6));
		}
		return ls_ret_msg;
	}
	[PBFunction("of_conv_zgz", PBModifier.Default, PBFunctionType.Public, typeof(PBString), new string[] {"string"})]
	public virtual PBString of_conv_zgz(PBString as_str)
	{
		PBString ls_str = PBString.DefaultValue;
		PBString ls_ret_msg = PBString.DefaultValue;
		PBLong ll_i = PBLong.DefaultValue;
		PBLong ll_len = PBLong.DefaultValue;

		// Same spacing scheme as of_conv_dgz but with three spaces after each character.
		ls_str = PBSystemFunctions.Trim(as_str);
		ll_len = PBSystemFunctions.Len(ls_str);
		ls_ret_msg = new PBString("");
		for(ll_i = (PBLong) new PBInt(1); ll_i <= ll_len; ll_i += (PBLong) 1)
		{
			ls_ret_msg += PBSystemFunctions.Mid(ls_str, ll_i, (PBLong) new PBInt(1)) + PBSystemFunctions.Space((PBLong) new PBInt(3));
		}
		return ls_ret_msg;
	}
	[PBFunction("of_conv_xgz", PBModifier.Default, PBFunctionType.Public, typeof(PBString), new string[] {"string"})]
	public virtual PBString of_conv_xgz(PBString as_str)
	{
		PBString ls_str = PBString.DefaultValue;
		PBString ls_ret_msg = PBString.DefaultValue;
		PBLong ll_i = PBLong.DefaultValue;
		PBLong ll_len = PBLong.DefaultValue;

		// Same spacing scheme with a single space after each character, so the result ends with
		// one space.
		ls_str = PBSystemFunctions.Trim(as_str);
		ll_len = PBSystemFunctions.Len(ls_str);
		ls_ret_msg = new PBString("");
		for(ll_i = (PBLong) new PBInt(1); ll_i <= ll_len; ll_i += (PBLong) 1)
		{
			ls_ret_msg += PBSystemFunctions.Mid(ls_str, ll_i, (PBLong) new PBInt(1)) + PBSystemFunctions.Space((PBLong) new PBInt(1));
		}
		return ls_ret_msg;
	}
	[PBFunction("of_savereport", PBModifier.Default, PBFunctionType.Public)]
	public virtual void of_savereport()
	{
		PBString ls_tagval = PBString.DefaultValue;
		PBString ls_syntax = PBString.DefaultValue;
		PBString ls_lib = PBString.DefaultValue;
		PBString ls_errors = PBString.DefaultValue;
		PBString ls_ret = PBString.DefaultValue;
		PBLong i = PBLong.DefaultValue;

		// Nothing is saved unless ib_usable is set.
		if (!ib_usable) return;
		// Restores the border saved in is_oldborder for the single selected control and switches
		// off moving and resizing. This happens before the syntax is read, so the editing state is
		// not written into the saved report.
		if (is_controlname != new PBString(""))
		{
			ls_ret = is_controlname + new PBString(".border=") + is_oldborder + new PBString(" ");
			ls_ret = ls_ret + is_controlname + new PBString(".moveable=0 ");
			ls_ret = ls_ret + is_controlname + new PBString(".resizeable=0 ");
			Modify(ls_ret);
		}
		// Does the same for each of the il_select multi-selected controls, whose names and borders
		// are kept in parallel arrays. il_select is then cleared so the next selection starts
		// empty.
		for(i = (PBLong) new PBInt(1); i <= il_select; i += (PBLong) 1)
		{
			ls_ret = ((PBString)((PBArray)(is_mcontrolname))[i]) + new PBString(".border=") + ((PBString)((PBArray)(is_mcontrolborder))[i]) + new PBString(" ");
			ls_ret = ls_ret + ((PBString)((PBArray)(is_mcontrolname))[i]) + new PBString(".moveable=0 ");
			ls_ret = ls_ret + ((PBString)((PBArray)(is_mcontrolname))[i]) + new PBString(".resizeable=0 ");
			Modify(ls_ret);
		}
		il_select = (PBLong) new PBInt(0);
		// Units are set to '0' and the SELECT is replaced with is_orgsql before ue_savereport runs
		// and the syntax is captured.
		Modify(new PBString("DataWindow.Units='0'"));
		((PBExtObject)((PBExtObject)((PBExtObject)this.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("table"), PBBoolean.False].Value)[new PBString("select")] = (PBAny)is_orgsql;
		ue_savereport();
		ls_tagval = Tag;
		ls_syntax = this.DataObject;
		// The current DataWindow.Syntax is the content that gets imported. Tag names the target
		// library and DataObject names the entry inside it.
		ls_lib = ((PBString)((PBExtObject)((PBExtObject)this.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("syntax"), PBBoolean.True]);
		// LibraryImport returns 1 on success. On failure ls_errors holds the import messages, and
		// these are shown in place of the success text.
		if (Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryImport(ls_tagval, ls_syntax, new PBLibImportTypeValue(PBLibImportType.ImportDataWindow), ls_lib, ref ls_errors) == new PBInt(1))
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("信息提示"), new PBString("报表保存成功!"));
		}
		else
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("信息提示"), ls_errors);
		}
	}
	[PBFunction("of_conv_mamt", PBModifier.Default, PBFunctionType.Public, typeof(PBString), new string[] {"decimal"})]
	public virtual PBString of_conv_mamt(PBDecimal ad_amt)
	{
		PBLong ll_amt = PBLong.DefaultValue;
		PBLong ll_len = PBLong.DefaultValue;
		PBLong i = PBLong.DefaultValue;
		PBString ls_value = PBString.DefaultValue;
		PBString ls_cvalue = PBString.DefaultValue;

		// Multiplying by 100 turns the amount into whole cents. For example, 12.34 becomes 1234,
		// which "##0" formats as "1234".
		if (PBSystemFunctions.IsNull((PBAny)(ad_amt))) return new PBString("");
		ll_amt = (PBLong) (ad_amt * new PBDecimal(100m));
		ls_value = PBSystemFunctions.String((PBAny)(ll_amt), new PBString("##0"));
		ll_len = PBSystemFunctions.Len(ls_value);
		ls_cvalue = new PBString("￥ ");
		// Every character except the last is followed by two spaces, so 1234 yields "￥ 1  2  3
		// 4". A minus sign from a negative amount is spaced like a digit.
		for(i = (PBLong) new PBInt(1); i <= ll_len; i += (PBLong) 1)
		{
			if (i == ll_len)
			{
				ls_cvalue += PBSystemFunctions.Mid(ls_value, i, (PBLong) new PBInt(1));
			}
			else
			{
				ls_cvalue += PBSystemFunctions.Mid(ls_value, i, (PBLong) new PBInt(1)) + PBSystemFunctions.Space((PBLong) new PBInt(2));
			}
		}
		return ls_cvalue;
	}
	[PBFunction("of_getcount", PBModifier.Default, PBFunctionType.Public, typeof(PBInt), new string[] {"string"})]
	public virtual PBInt of_getcount(PBString as_allname)
	{
		PBString ls_temp_string = PBString.DefaultValue;
		PBLong ll_ret = PBLong.DefaultValue;
		PBLong ll_pos = PBLong.DefaultValue;
		PBLong ll_len = PBLong.DefaultValue;

		// Counts tab-separated fields in the trimmed input, and empty input returns 0. For
		// example, "a\tb\tc" loops three times: each pass counts one field and cuts the string
		// after the next tab, and the loop stops when no tab remains.
		ll_ret = (PBLong) new PBInt(0);
		ls_temp_string = PBSystemFunctions.Trim(as_allname);
		ll_len = PBSystemFunctions.Len(ls_temp_string);
		if (ll_len == (PBLong) new PBInt(0)) return new PBInt(0);
		do
		{
			ll_ret++;
			ll_pos = PBSystemFunctions.Pos(ls_temp_string, new PBString("\t"));
			// When no tab is found, ll_pos is 0 and Mid keeps the whole remainder, but the loop
			// then ends, so that field has already been counted.
			ls_temp_string = PBSystemFunctions.Mid(ls_temp_string, ll_pos + (PBLong) new PBInt(1), ll_len - ll_pos);
			ll_len = PBSystemFunctions.Len(ls_temp_string);
		}
		while(!(ll_pos == (PBLong) new PBInt(0)));
		return (PBInt) ll_ret;
	}
	[PBFunction("of_getname", PBModifier.Default, PBFunctionType.Public, typeof(PBString), new string[] {"string", "long"})]
	public virtual PBString of_getname(PBString as_allname, PBLong al_row)
	{
		PBString ls_temp = PBString.DefaultValue;
		PBString ls_ret = PBString.DefaultValue;
		PBLong ll_row = PBLong.DefaultValue;
		PBLong ll_i = PBLong.DefaultValue;
		PBLong ll_pos = PBLong.DefaultValue;
		PBLong ll_len = PBLong.DefaultValue;

		ll_row = al_row;
		if (ll_row < (PBLong) new PBInt(1)) return new PBString("");
		ls_temp = PBSystemFunctions.Trim(as_allname);
		ll_len = PBSystemFunctions.Len(ls_temp);
		// Drops the first row-1 fields by cutting past one tab per pass. Once no tab is left, Pos
		// returns 0 and Mid keeps the last field, so a row beyond the count returns the last
		// field. For example, "a\tb" with row 3 returns "b".
		for(ll_i = (PBLong) new PBInt(1); ll_i <= ll_row - (PBLong) new PBInt(1); ll_i += (PBLong) 1)
		{
			ll_pos = PBSystemFunctions.Pos(ls_temp, new PBString("\t"));
			ls_temp = PBSystemFunctions.Mid(ls_temp, ll_pos + (PBLong) new PBInt(1), ll_len - ll_pos);
			ll_len = PBSystemFunctions.Len(ls_temp);
		}
		// The requested field runs up to the next tab, or to the end of the string when there is
		// none.
		ll_pos = PBSystemFunctions.Pos(ls_temp, new PBString("\t"));
		if (ll_pos < (PBLong) new PBInt(1))
		{
			ls_ret = ls_temp;
		}
		else
		{
			ls_ret = PBSystemFunctions.Mid(ls_temp, new PBLong(1), ll_pos - (PBLong) new PBInt(1));
		}
		return ls_ret;
	}
	[PBFunction("of_getcolumnlist", PBModifier.Default, PBFunctionType.Public)]
	public virtual void of_getcolumnlist()
	{
		PBString ls_name = PBString.DefaultValue;
		PBInt li_i = PBInt.DefaultValue;
		PBInt li_colcount = PBInt.DefaultValue;
		PBInt li_num = PBInt.DefaultValue;
		PBUnboundedArray lst_field = new PBUnboundedArray(typeof(st_field));

		((PBArray)(ist_field)).AssignFrom((PBArray)(lst_field));
		// The column count is read from the DataWindow's column.count property.
		li_colcount = PBSystemFunctions.Integer(((PBExtObject)((PBExtObject)((PBExtObject)this.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("column"), PBBoolean.False].Value)[new PBString("count"), PBBoolean.True]);
		if ((PBLong) li_colcount < (PBLong) new PBInt(1)) return;
		li_num = new PBInt(0);
		for(li_i = new PBInt(1); li_i <= li_colcount; li_i += (PBInt) (short) (1))
		{
			// Columns are addressed by their id "#n", so the name returned here is used for the
			// property lookups that follow.
			ls_name = Describe(new PBString("#") + PBSystemFunctions.String((PBAny)(li_i)) + new PBString(".name"));
			// li_num advances in step with li_i, so entry n describes column n. Its dbname,
			// coltype and name are stored lowercased, its width is converted to a long, and its id
			// is n.
			li_num++;
			((st_field)((PBArray)((PBArray) ist_field))[ist_field.Extend((int) (PBLong) li_num)]).dbname = PBSystemFunctions.Lower(Describe(ls_name + new PBString(".dbName")));
			((st_field)((PBArray)((PBArray) ist_field))[ist_field.Extend((int) (PBLong) li_num)]).coltype = PBSystemFunctions.Lower(Describe(ls_name + new PBString(".coltype")));
			((st_field)((PBArray)((PBArray) ist_field))[ist_field.Extend((int) (PBLong) li_num)]).width = PBSystemFunctions.Long((PBAny)(Describe(ls_name + new PBString(".width"))));
			((st_field)((PBArray)((PBArray) ist_field))[ist_field.Extend((int) (PBLong) li_num)]).name = PBSystemFunctions.Lower(ls_name);
			((st_field)((PBArray)((PBArray) ist_field))[ist_field.Extend((int) (PBLong) li_num)]).id = (PBLong) li_num;
		}
	}
}

/*
 * A PowerBuilder DataWindow control for report design and querying. ue_key lets the user nudge the
 * selected report object with the arrow keys, or delete it, by editing its coordinates through
 * Describe and Modify. of_query asks for a filter condition in a pop-up window and merges it into
 * the WHERE clause of is_orgsql before retrieving rows; an input of a single space puts is_orgsql
 * back unchanged. of_exportdata saves the rows in a format chosen from the file extension, and
 * of_conv_num and of_conv_amt turn digits and amounts into display strings.
 */
using System;
using System.ComponentModel;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

[PBGroup("d_dw_report", PBGroupType.DataWindow, "d:\\fprint\\public.pbl", null)]
[PBFieldInfoCollection(new object[] { "Width", 663, typeof(PBInt), "Height", 476, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "LiveScroll", true, typeof(PBBoolean) })]
public partial class c__d_dw_report : PBDataWindow
{
	// Has an empty virtual body, so calling it on this class does nothing unless a descendant
	// overrides it.
	[PBEvent("ue_savereport")]
	[PBNoImplement]
	public virtual void ue_savereport()
	{
	}

	// Reads the live keyboard state through KeyDown rather than the key argument, so held keys
	// combine. Left plus Up moves the object diagonally, and Left plus Right leaves it where it
	// was. Every step is 10 units, and the event always returns 0.
	[PBEventToken(PBEventTokens.KeyDown)]
	[PBEvent("ue_key")]
	public virtual PBLong ue_key(PBKeyCodeValue key, PBULong keyflags)
	{
		PBLong ll_x = default(PBLong);
		PBLong ll_y = default(PBLong);
		PBString ls_x = default(PBString);
		PBString ls_y = default(PBString);
		// A line has two endpoints, X1/Y1 and X2/Y2, and both are shifted so the line keeps its
		// length and slope. Any other control type has a single X/Y origin.
		PBString ls_type = is_controltype;
		if ((bool)(ls_type==new PBString("line")))
		{
			if ((bool)PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.Left)))
			{
				// Each coordinate is read back with Describe, shifted, and written back with
				// Modify before the next one is handled. For example, an X1 of 250 becomes 240
				// with Left.
				ll_x=PBSystemFunctions.Long(Describe(is_controlname+new PBString(".X1")))-new PBInt(10);
				ls_x=PBSystemFunctions.String(ll_x);
				Modify(is_controlname+new PBString(".X1=")+ls_x);
				
				ll_x=PBSystemFunctions.Long(Describe(is_controlname+new PBString(".X2")))-new PBInt(10);
				ls_x=PBSystemFunctions.String(ll_x);
				Modify(is_controlname+new PBString(".X2=")+ls_x);
			}
			if ((bool)PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.Right)))
			{
				ll_x=PBSystemFunctions.Long(Describe(is_controlname+new PBString(".X1")))+new PBInt(10);
				ls_x=PBSystemFunctions.String(ll_x);
				Modify(is_controlname+new PBString(".X1=")+ls_x);
				
				ll_x=PBSystemFunctions.Long(Describe(is_controlname+new PBString(".X2")))+new PBInt(10);
				ls_x=PBSystemFunctions.String(ll_x);
				Modify(is_controlname+new PBString(".X2=")+ls_x);
			}
			if ((bool)PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.Up)))
			{
				ll_y=PBSystemFunctions.Long(Describe(is_controlname+new PBString(".Y1")))-new PBInt(10);
				ls_y=PBSystemFunctions.String(ll_y);
				Modify(is_controlname+new PBString(".Y1=")+ls_y);
				
				ll_y=PBSystemFunctions.Long(Describe(is_controlname+new PBString(".Y2")))-new PBInt(10);
				ls_y=PBSystemFunctions.String(ll_y);
				Modify(is_controlname+new PBString(".Y2=")+ls_y);
			}
			if ((bool)PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.Down)))
			{
				ll_y=PBSystemFunctions.Long(Describe(is_controlname+new PBString(".Y1")))+new PBInt(10);
				ls_y=PBSystemFunctions.String(ll_y);
				Modify(is_controlname+new PBString(".Y1=")+ls_y);
				
				ll_y=PBSystemFunctions.Long(Describe(is_controlname+new PBString(".Y2")))+new PBInt(10);
				ls_y=PBSystemFunctions.String(ll_y);
				Modify(is_controlname+new PBString(".Y2=")+ls_y);
			}			
			
		}
		else
		{
			if ((bool)PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.Left)))
			{
				ll_x=PBSystemFunctions.Long(Describe(is_controlname+new PBString(".X")))-new PBInt(10);
				ls_x=PBSystemFunctions.String(ll_x);
				Modify(is_controlname+new PBString(".X=")+ls_x);
			}
			if ((bool)PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.Right)))
			{
				ll_x=PBSystemFunctions.Long(Describe(is_controlname+new PBString(".X")))+new PBInt(10);
				ls_x=PBSystemFunctions.String(ll_x);
				Modify(is_controlname+new PBString(".X=")+ls_x);
			}
			if ((bool)PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.Up)))
			{
				ll_y=PBSystemFunctions.Long(Describe(is_controlname+new PBString(".Y")))-new PBInt(10);
				ls_y=PBSystemFunctions.String(ll_y);
				Modify(is_controlname+new PBString(".Y=")+ls_y);
			}
			if ((bool)PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.Down)))
			{
				ll_y=PBSystemFunctions.Long(Describe(is_controlname+new PBString(".Y")))+new PBInt(10);
				ls_y=PBSystemFunctions.String(ll_y);
				Modify(is_controlname+new PBString(".Y=")+ls_y);
			}			
			
		}
		// Delete is checked after the move, so the object is moved first and then handed to
		// of_del.
		if ((bool)PBSystemFunctions.KeyDown(new PBKeyCodeValue(PBKeyCode.Delete)))
		{
			this.of_del();
		}
		return new PBLong(0);
	}

	[PBFunction("of_input_condition", new string[] { "string" }, PBModifier.None, PBFunctionType.Protected)]
	public virtual PBString of_input_condition(PBString as_window)
	{
		PBWindow lnv_input = default(PBWindow);
		PBString ls_condition = default(PBString);
		// Opens the window named by as_window with this DataWindow as its parameter. Once the call
		// returns, the condition is read from the application message object's StringParm.
		Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref lnv_input, this, as_window);
		ls_condition = c__eprint.GetCurrentApplication().message.StringParm;
		// A null result and an empty result both become "", which of_query treats as cancel.
		if ((bool)(PBSystemFunctions.IsNull(ls_condition)|ls_condition==new PBString("")))
			{
			return new PBString("");
		}
		return ls_condition;
	}

	[PBFunction("of_setdataobject", new string[] { "string" }, PBModifier.None, PBFunctionType.Protected)]
	public virtual void of_setdataobject(PBString as_dw)
	{
		// Calls the constructor again after switching DataObject, so setup in the constructor is
		// repeated for the new layout.
		this.DataObject=as_dw;
		constructor();
	}

	[PBFunction("of_addcondition", new string[] { "string" }, PBModifier.None, PBFunctionType.Protected)]
	public virtual void of_addcondition(PBString as_condition)
	{
		PBString ls_sql = default(PBString);
		PBString ls_where = new PBString(" ");
		PBString ls_group = new PBString(" ");
		PBString ls_having = new PBString(" ");
		PBString ls_order = new PBString(" ");
		PBString ls_org_sql = default(PBString);
		PBInt ll_where = default(PBInt);
		PBInt ll_order = default(PBInt);
		PBInt ll_group = default(PBInt);
		PBInt ll_having = default(PBInt);
		// A single space is the reset signal: the SELECT goes back to is_orgsql with no extra
		// filter.
		if ((bool)(as_condition==new PBString(" ")))
				{
			PBAny la_datawindow = ((PBExtObject)this.Object)[new PBString("datawindow"), PBBoolean.False];
			PBAny la_table = ((PBExtObject)la_datawindow.Value)[new PBString("table"), PBBoolean.False];
			((PBExtObject)la_table.Value)[new PBString("select")] = is_orgsql;
			return;
		}
		// A condition shorter than two characters is ignored, and the current SELECT stays in
		// place.
		if ((bool)(PBSystemFunctions.Len(as_condition)<new PBInt(2)))
		{
			return;
		}
		// Clauses are cut from the end in the order ORDER, HAVING, GROUP, WHERE. Each search runs
		// only on the text left by the previous cut, so every tail holds exactly one clause.
		// Matching is case-insensitive through Upper but needs a space on each side of the
		// keyword.
		ls_org_sql=is_orgsql;
		ll_order=(PBInt)PBSystemFunctions.Pos(PBSystemFunctions.Upper(ls_org_sql),new PBString(" ORDER "));
		if ((bool)(ll_order > new PBInt(0)))
		{
			ls_order=PBSystemFunctions.Mid(ls_org_sql,ll_order,PBSystemFunctions.Len(ls_org_sql)-ll_order+new PBInt(1));
			ls_org_sql=PBSystemFunctions.Left(ls_org_sql,ll_order-new PBInt(1));
		}
		ll_having=(PBInt)PBSystemFunctions.Pos(PBSystemFunctions.Upper(ls_org_sql),new PBString(" HAVING "));
		if ((bool)(ll_having > new PBInt(0)))
		{
			ls_having=PBSystemFunctions.Mid(ls_org_sql,ll_having,PBSystemFunctions.Len(ls_org_sql)-ll_having+new PBInt(1));
			ls_org_sql=PBSystemFunctions.Left(ls_org_sql,ll_having-new PBInt(1));
		}
		ll_group=(PBInt)PBSystemFunctions.Pos(PBSystemFunctions.Upper(ls_org_sql),new PBString(" GROUP "));
		if ((bool)(ll_group > new PBInt(0)))
		{
			ls_group=PBSystemFunctions.Mid(ls_org_sql,ll_group,PBSystemFunctions.Len(ls_org_sql)-ll_group+new PBInt(1));
			ls_org_sql=PBSystemFunctions.Left(ls_org_sql,ll_group-new PBInt(1));
		}
		ll_where=(PBInt)PBSystemFunctions.Pos(PBSystemFunctions.Upper(ls_org_sql),new PBString(" WHERE "));
		if ((bool)(ll_where > new PBInt(0)))
		{
			ls_where=PBSystemFunctions.Mid(ls_org_sql,ll_where,PBSystemFunctions.Len(ls_org_sql)-ll_where+new PBInt(1));
			ls_org_sql=PBSystemFunctions.Left(ls_org_sql,ll_where-new PBInt(1));
		}
		ls_sql=ls_org_sql;
		if ((bool)(ll_where==new PBInt(0)))
		{
			ls_where=new PBString(" WHERE ")+as_condition;
		}
		else
		{
			// Mid from position 8 skips the 7 characters of " WHERE ". Example: is_orgsql "SELECT
			// a FROM t WHERE x=1 ORDER BY a" with condition "y=2" gives "SELECT a FROM t" plus "
			// WHERE ( x=1 ) AND ( y=2 ) " plus the untouched " ORDER BY a".
			ls_where=new PBString(" WHERE ( ")+PBSystemFunctions.Mid(ls_where,new PBInt(8))+new PBString(" ) AND ( ")+as_condition+new PBString(" ) ");
		}
		// Clauses that were not found keep their initial single space, so the result can carry
		// extra blanks but keeps its clause order.
		ls_org_sql=ls_sql+new PBString(" ")+ls_where+new PBString(" ")+ls_group+new PBString(" ")+ls_having+new PBString(" ")+ls_order;
		// Writes the new text through the DataWindow's table.select property. It is always rebuilt
		// from is_orgsql, so repeated calls do not pile conditions on top of each other.
		PBAny la_dw = ((PBExtObject)this.Object)[new PBString("datawindow"), PBBoolean.False];
		PBAny la_dwtable = ((PBExtObject)la_dw.Value)[new PBString("table"), PBBoolean.False];
		((PBExtObject)la_dwtable.Value)[new PBString("select")]=ls_org_sql;		
	}

	[PBFunction("of_query", new string[] { "string" }, PBModifier.None, PBFunctionType.Protected)]
	public virtual void of_query(PBString as_window)
	{
		PBString ls_condition = default(PBString);
		ls_condition=of_input_condition(as_window);
		// An empty condition stops here, before the SQL is touched or Retrieve runs.
		if ((bool)(ls_condition==new PBString("")))
		{
			return;
		}
		of_addcondition(ls_condition);
		this.Retrieve();
	}

	[PBFunction("of_exportdata", new string[] { }, PBModifier.None, PBFunctionType.Protected)]
	public virtual void of_exportdata()
	{
		PBString ls_text = default(PBString);
		PBString ls_pathname = default(PBString);
		PBInt li_rc = default(PBInt);
		// Opens a save dialog with a fixed title and five file-type filters. A return value of 1
		// means a file name was chosen.
		li_rc=Sybase.PowerBuilder.Win.PBSystemFunctions.GetFileSaveName(new PBString("选择文件名"),ref ls_pathname,ref ls_text,new PBString(""),new PBString("TEXT Files (*.txt),*.txt,Dbf Files(*.dbf),*.dbf,Excel Files(*.xls),*.xls,Html page(*.htm),*.htm,Psr Report(*.psr),*.psr"));
		if ((bool)(li_rc==new PBInt(1)))
				{
			// The format comes from the last three characters, lowercased, so "out.HTM" gives
			// "htm". Any other extension saves nothing.
			PBString ls_filtertype = PBSystemFunctions.Lower(PBSystemFunctions.Right(ls_pathname,new PBInt(3)));
			if ((bool)(ls_filtertype==new PBString("dbf")))
			{
				// The third argument controls whether headings are written: true for dbf, htm and
				// psr, false for xls and txt.
				SaveAs(ls_pathname,new PBSaveAsTypeValue(PBSaveAsType.DBase3),new PBBoolean(true));
			}
			else if ((bool)(ls_filtertype==new PBString("xls")))
			{
				SaveAs(ls_pathname,new PBSaveAsTypeValue(PBSaveAsType.Excel5),new PBBoolean(false));
			}
			else if ((bool)(ls_filtertype==new PBString("txt")))
			{
				SaveAs(ls_pathname,new PBSaveAsTypeValue(PBSaveAsType.Text),new PBBoolean(false));
			}
			else if ((bool)(ls_filtertype==new PBString("htm")))
			{
				SaveAs(ls_pathname,new PBSaveAsTypeValue(PBSaveAsType.HTMLTable),new PBBoolean(true));
			}
			else if ((bool)(ls_filtertype==new PBString("psr")))
			{
				SaveAs(ls_pathname,new PBSaveAsTypeValue(PBSaveAsType.PSReport),new PBBoolean(true));
			}
			
		}
	}

	[PBFunction("of_conv_num", new string[] { "string" }, PBModifier.None, PBFunctionType.Protected)]
	public virtual PBString of_conv_num(PBString as_num)
	{
		PBString ls_num = default(PBString);
		PBString ls_digit = as_num;
		// Matches the whole string, so only a single character from "0" to "9" maps to one of the
		// ten fixed strings. Multi-digit input and any other text return "".
		if ((bool)(ls_digit==new PBString("0")))
		{
            ls_num=new PBString("零");
		}
		else if ((bool)(ls_digit==new PBString("1")))
		{
            ls_num=new PBString("壹");
		}
		else if ((bool)(ls_digit==new PBString("2")))
		{
            ls_num=new PBString("贰");
		}
		else if ((bool)(ls_digit==new PBString("3")))
		{
            ls_num=new PBString("叁");
		}
		else if ((bool)(ls_digit==new PBString("4")))
		{
            ls_num=new PBString("肆");
		}
		else if ((bool)(ls_digit==new PBString("5")))
		{
            ls_num=new PBString("伍");
		}
		else if ((bool)(ls_digit==new PBString("6")))
		{
            ls_num=new PBString("陆");
		}
		else if ((bool)(ls_digit==new PBString("7")))
		{
            ls_num=new PBString("柒");
		}
		else if ((bool)(ls_digit==new PBString("8")))
		{
            ls_num=new PBString("捌");
		}
		else if ((bool)(ls_digit==new PBString("9")))
		{
            ls_num=new PBString("玖");
		}
		else
		{
            ls_num=new PBString("");
		}
		return ls_num;
	}

	[PBFunction("of_conv_amt", new string[] { "decimal" }, PBModifier.None, PBFunctionType.Protected)]
	public virtual PBString of_conv_amt(PBDecimal ad_amt)
	{
		// The decimal is copied into a value declared with two decimal places before it is
		// formatted.
		PBDecimal ldc_amt = new PBDecimal(decimal.Zero,2);
		PBString ls_amt = default(PBString);
		PBString ls_smallamt = default(PBString);
		PBLong ll_pos = default(PBLong);
		ldc_amt.AssignFrom(ad_amt);
		
		// Example: 12.50 formats as "￥12.50". The position of "." is 4, so Left keeps "￥12" and
		// Right adds "50", giving "￥1250": the amount in hundredths, with no decimal point.
		ls_amt=PBSystemFunctions.String(ldc_amt,new PBString("￥##0.00"));
		ll_pos=PBSystemFunctions.Pos(ls_amt,new PBString("."));
		
		ls_smallamt=PBSystemFunctions.Left(ls_amt,ll_pos-new PBInt(1));
		ls_smallamt=ls_smallamt+PBSystemFunctions.Right(ls_amt,new PBInt(2));
		
		return ls_smallamt;
	}
}

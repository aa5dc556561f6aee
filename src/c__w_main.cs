/*
 * Imports rows from an Excel workbook into dw_1. The user picks an .xls file, which is opened
 * through OLE, and its first worksheet is read from row 2 down. Reading stops at the first row
 * whose column 1 cell is null. For each sheet row a DataWindow row is added, and each sheet column
 * n is written to DataWindow column #n, converted by that column's type. The OLE object is then
 * destroyed and AcceptText is called.
 */
using System;
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

public partial class c__w_main : PBWindow
{
	[PBEvent("ue_import")]
	public virtual void ue_import()
	{
		PBString ls_colname = PBString.DefaultValue;
		PBString ls_coltype = PBString.DefaultValue;
		PBString ls_filename = PBString.DefaultValue;
		PBString ls_pathname = PBString.DefaultValue;
		PBInt li_rtn = PBInt.DefaultValue;
		PBInt li_connect = PBInt.DefaultValue;
		PBLong ll_excelrow = PBLong.DefaultValue;
		PBLong ll_row = PBLong.DefaultValue;
		PBLong ll_col = PBLong.DefaultValue;
		PBLong ll_colcount = PBLong.DefaultValue;
		PBLong ll_value = PBLong.DefaultValue;
		PBString ls_value = PBString.DefaultValue;
		PBDate ld_value = PBDate.DefaultValue;
		PBDecimal ldec_value = new PBDecimal(0m);
		PBString ls_type = PBString.DefaultValue;
		PBOleObject lole_excel = null;
		PBOleObject lole_sheet = null;
		c__d_dw_ancestor ldw = null;
		// Only a return of 1 lets the import go on; any other result returns without touching the
		// DataWindow.
		li_rtn = Sybase.PowerBuilder.Win.PBSystemFunctions.GetFileOpenName(new PBString("选择文件名"), ref ls_pathname, ref ls_filename, new PBString(""), new PBString("Excel Files(*.xls),*.xls"));
		if (li_rtn != 1)
		{
			return;
		}
		lole_excel = (PBOleObject)base.CreateInstance(typeof(PBOleObject));
		// A negative result shows a message and ends the event, so a file that cannot be opened
		// adds no rows.
		li_connect = lole_excel.connectToObject(ls_pathname);
		if (li_connect < 0)
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString("打开EXCEL文件失败！"));
			return;
		}
		PBExtObject lext_app = (PBExtObject)((PBExtObject)lole_excel)[new PBString("application"), PBBoolean.False].Value;
		PBExtObject lext_workbook = (PBExtObject)lole_excel;
		// Index 1 selects the workbook's first worksheet; other sheets are never read.
		lole_sheet = (PBOleObject)(object)(PBPowerObject)lext_workbook.__invoke_method(new PBString("worksheets"), new PBUInt(1), new PBUnboundedAnyArray(new PBAny[]
		{
			new PBInt(1)
		}), PBBoolean.True);
		// Sheet row 1 is never read; data starts at row 2.
		ll_excelrow = 2;
		ldw = dw_1;
		// A null cell in column 1 ends the import, so rows after the first blank column-1 cell are
		// ignored even when other cells hold data.
		while (!PBSystemFunctions.IsNull(((PBExtObject)(object)(PBPowerObject)((PBExtObject)lole_sheet)[new PBString("cells"), new PBUInt(2), new PBUnboundedLongArray(new PBLong[]
		{
			ll_excelrow,
			1
		}), PBBoolean.False])[new PBString("value"), PBBoolean.True]))
		{
			ldw.ue_insert();
			// The current row after ue_insert is the target for this sheet row's values.
			ll_row = ldw.GetRow();
			// The column count is read again for every sheet row, though it does not change inside
			// the loop.
			ll_colcount = (PBLong)PBSystemFunctions.Integer(ldw.Describe(new PBString("DataWindow.Column.Count")));
			for (ll_col = 1; ll_col <= ll_colcount; ll_col += 1)
			{
				ls_colname = ldw.Describe(new PBString("#") + PBSystemFunctions.String(ll_col) + new PBString(".name"));
				ls_coltype = ldw.Describe(new PBString("#") + PBSystemFunctions.String(ll_col) + new PBString(".coltype"));
				// The type is matched on its first three upper-case letters, for example
				// "decimal(2)" gives "DEC" and "char(20)" gives "CHA". A "datetime" column also
				// gives "DAT" and takes the date branch. Types with no matching branch are left
				// unset.
				ls_type = PBSystemFunctions.Left(PBSystemFunctions.Upper(ls_coltype), 3);
				if (ls_type == new PBString("LON"))
				{
					ll_value = PBSystemFunctions.Long(((PBExtObject)(object)(PBPowerObject)((PBExtObject)lole_sheet)[new PBString("cells"), new PBUInt(2), new PBUnboundedLongArray(new PBLong[]
					{
						ll_excelrow,
						ll_col
					}), PBBoolean.False])[new PBString("value"), PBBoolean.True]);
					// A null conversion result skips SetItem, so the column keeps whatever value
					// the new row already has.
					if (!PBSystemFunctions.IsNull(ll_value))
					{
						ldw.SetItem(ll_row, ls_colname, ll_value);
					}
				}
				else if (ls_type == new PBString("NUM") || ls_type == new PBString("DEC"))
				{
					ldec_value.AssignFrom(PBSystemFunctions.Dec(((PBExtObject)(object)(PBPowerObject)((PBExtObject)lole_sheet)[new PBString("cells"), new PBUInt(2), new PBUnboundedLongArray(new PBLong[]
					{
						ll_excelrow,
						ll_col
					}), PBBoolean.False])[new PBString("value"), PBBoolean.True]));
					if (!PBSystemFunctions.IsNull(ldec_value))
					{
						ldw.SetItem(ll_row, ls_colname, ldec_value);
					}
				}
				else if (ls_type == new PBString("CHA"))
				{
					// Text values are trimmed before they are stored.
					ls_value = PBSystemFunctions.Trim(PBSystemFunctions.String(((PBExtObject)(object)(PBPowerObject)((PBExtObject)lole_sheet)[new PBString("cells"), new PBUInt(2), new PBUnboundedLongArray(new PBLong[]
					{
						ll_excelrow,
						ll_col
					}), PBBoolean.False])[new PBString("value"), PBBoolean.True]));
					if (!PBSystemFunctions.IsNull(ls_value))
					{
						ldw.SetItem(ll_row, ls_colname, ls_value);
					}
				}
				else if (ls_type == new PBString("DAT"))
				{
					// The cell is checked for null before Date conversion, unlike the other
					// branches, which convert first and then test the result.
					if (!PBSystemFunctions.IsNull(((PBExtObject)(object)(PBPowerObject)((PBExtObject)lole_sheet)[new PBString("cells"), new PBUInt(2), new PBUnboundedLongArray(new PBLong[]
					{
						ll_excelrow,
						ll_col
					}), PBBoolean.False])[new PBString("value"), PBBoolean.True]))
					{
						ld_value = PBSystemFunctions.Date(((PBExtObject)(object)(PBPowerObject)((PBExtObject)lole_sheet)[new PBString("cells"), new PBUInt(2), new PBUnboundedLongArray(new PBLong[]
						{
							ll_excelrow,
							ll_col
						}), PBBoolean.False])[new PBString("value"), PBBoolean.True]);
						ldw.SetItem(ll_row, ls_colname, ld_value);
					}
				}
			}
			ll_excelrow += 1;
		}
		((IPBSession)PBSession.CurrentSession).DestroyObject(lole_excel);
		ldw.AcceptText();
	}
}

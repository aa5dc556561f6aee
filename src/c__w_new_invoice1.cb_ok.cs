/*
 * Handles the OK button that creates a new print template. It checks the name, width and height
 * fields, then reads the current group row and template row. A template row with no data_id passes
 * the entered values to w_new_invoice2 through a c__st_parms. A row that has a data_id is cloned:
 * the next data_id in the group is chosen, the d_ and m_ DataWindows are copied into report.pbl
 * under the new id, a table is built from the column rows in dw_1, and the template is recorded in
 * Tinvoice. Each failed step returns 0 and leaves the window open, most of them with a message
 * box.
 */
using System;
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder.DB;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBWinSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__w_new_invoice1
{
	[PBFieldInfoCollection("X", 530, typeof(PBInt), "Y", 1292, typeof(PBInt), "TabOrder", 40, typeof(PBInt))]
	public class c__cb_ok : c__uo_superbutton
	{
		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		public override PBLong clicked()
		{
			PBString strName = PBString.DefaultValue;
			PBString strData_id = PBString.DefaultValue;
			PBString strGroup_id = PBString.DefaultValue;
			PBString strColumnName = PBString.DefaultValue;
			PBString strSqlc = PBString.DefaultValue;
			PBString strDataobject = PBString.DefaultValue;
			PBString strSerror = PBString.DefaultValue;
			PBString strKeys = PBString.DefaultValue;
			PBString syntaxs = PBString.DefaultValue;
			PBBoolean bln_if = PBBoolean.DefaultValue;
			PBLong lngReturn = PBLong.DefaultValue;
			PBLong lngWidth = PBLong.DefaultValue;
			PBLong lngHeight = PBLong.DefaultValue;
			PBLong lngRow = PBLong.DefaultValue;
			PBLong lngCount = PBLong.DefaultValue;
			PBLong lngType = PBLong.DefaultValue;
			PBLong lngPrec = PBLong.DefaultValue;
			PBLong lngScale = PBLong.DefaultValue;
			PBLong lngLength = PBLong.DefaultValue;
			PBLong lngStatus = PBLong.DefaultValue;
			// Parameter block for w_new_invoice2, created fresh on each click and filled only on
			// the blank-template path.
			c__st_parms structLocal = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));

			base.clicked();
			strName = PBSystemFunctions.Trim(((c__w_new_invoice1)Parent).sle_name.Text);
			lngWidth = PBSystemFunctions.Long((PBAny)((c__w_new_invoice1)Parent).sle_width.Text);
			lngHeight = PBSystemFunctions.Long((PBAny)((c__w_new_invoice1)Parent).sle_height.Text);
			// A null conversion result is set to 0, so the size checks below reject it with their
			// prompt instead of comparing a null.
			if (((PBBoolean)PBSystemFunctions.IsNull((PBAny)lngWidth)))
				lngWidth = (PBLong)new PBInt(0);
			if (((PBBoolean)PBSystemFunctions.IsNull((PBAny)lngHeight)))
				lngHeight = (PBLong)new PBInt(0);
			// The name is trimmed first, so a name of only spaces counts as empty; focus moves to
			// the field that failed before the method returns.
			if (((PBBoolean)PBSystemFunctions.IsNull((PBAny)strName) | strName == new PBString("")))
			{
				PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入票据名称！"));
				((PBDragObject)((c__w_new_invoice1)Parent).sle_name).SetFocus();
				return new PBLong(0);
			}
			// Sizes must be strictly positive; 0 and negative values are refused with the same
			// message, focus and return pattern.
			if (lngWidth <= (PBLong)new PBInt(0))
			{
				PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入票据宽度！"));
				((PBDragObject)((c__w_new_invoice1)Parent).sle_width).SetFocus();
				return new PBLong(0);
			}
			if (lngHeight <= (PBLong)new PBInt(0))
			{
				PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("请输入票据高度！"));
				((PBDragObject)((c__w_new_invoice1)Parent).sle_height).SetFocus();
				return new PBLong(0);
			}
			// If there is no current group row or template row, the click ends silently with no
			// message.
			lngRow = ((c__w_new_invoice1)Parent).dw_group.GetRow();
			if (lngRow < (PBLong)new PBInt(1))
				return new PBLong(0);
			// group_id of the selected group; it seeds the new data_id and is stored in Tinvoice.
			strGroup_id = (PBString)((PBExtObject)((c__w_new_invoice1)Parent).dw_group.Object)[new PBString("group_id"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {lngRow}), PBBoolean.True];
			lngRow = ((c__w_new_invoice1)Parent).dw_invoice.GetRow();
			if (lngRow < (PBLong)new PBInt(1))
				return new PBLong(0);
			// data_id of the selected template, used as the name stem of the d_ and m_ DataWindows
			// to copy. The blank row that dw_group inserts has none, so the value is null there.
			strDataobject = (PBString)((PBExtObject)((c__w_new_invoice1)Parent).dw_invoice.Object)[new PBString("data_id"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {lngRow}), PBBoolean.True];
			// Blank template path: name, width and height go into stringarr elements 1 to 3 as
			// strings, the group into stringparm and the main window into w_temp. Then
			// w_new_invoice2 opens and this window closes.
			if (((PBBoolean)PBSystemFunctions.IsNull((PBAny)strDataobject)))
			{
				((PBArray)structLocal.stringarr)[((PBUnboundedArray)structLocal.stringarr).Extend(1)] = strName;
				((PBArray)structLocal.stringarr)[((PBUnboundedArray)structLocal.stringarr).Extend(2)] = PBSystemFunctions.String((PBAny)lngWidth);
				((PBArray)structLocal.stringarr)[((PBUnboundedArray)structLocal.stringarr).Extend(3)] = PBSystemFunctions.String((PBAny)lngHeight);
				structLocal.stringparm = strGroup_id;
				structLocal.w_temp = ((c__w_new_invoice1)Parent).iw_main;
				PBWinSystemFunctions.OpenWithParm<c__w_new_invoice2>(ref c__eprint.GetCurrentApplication().w_new_invoice2, structLocal);
				PBWinSystemFunctions.Close((PBWindow)Parent);
			}
			else
			{
				// Single string output slot for the SELECT; its value is read back from
				// ArrayofParms after the call.
				PBDataType[] ArrayOfPBTypes = new PBDataType[] {PBDataType.PBDataTypeString};
				IPBValue[] ArrayofParms = new IPBValue[] {strData_id};

				// The group id is bound as the statement's one input value between the two SQL
				// fragments; max yields null when the group has no templates yet.
				DBStatement DBStmt = new DBStatement(new string[] {"select max (data_id) from Tinvoice where group_id = ", " "}, new IPBValue[] {strGroup_id});
				DBStatement Statement = new DBStatement(DBStmt, new DBOutputVarInfo[] {new DBOutputVarInfo(false)});
				DBStatement statement = Statement;
				IPBValue[] ArrayofName = new IPBValue[] {strGroup_id};

				PBSQL.Select(((PBSessionBase)PBSession.CurrentSession).rtthis, statement, ArrayofName, ArrayofParms, ArrayOfPBTypes, c__eprint.GetCurrentApplication().sqlca);
				strData_id = (PBString)ArrayofParms[0];
				// A negative SQLCode means the SELECT failed; it is logged through
				// gf_write_sqlerrlog before the message is shown.
				if (c__eprint.GetCurrentApplication().sqlca.SQLCode < (PBLong)new PBInt(0))
				{
					c__gf_write_sqlerrlog.gf_write_sqlerrlog();
					PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("创建新票据数据库表失败！"));
					return new PBLong(0);
				}
				// The first template in a group gets the group id plus 001, so group 02 gives
				// 02001. Otherwise the max id is converted to a number and incremented, and it
				// goes to gf_add_zero with its trimmed length minus one. For example, 02005
				// becomes 2005 + 1 = 2006, passed with length 4.
				if (((PBBoolean)PBSystemFunctions.IsNull((PBAny)strData_id) | strData_id == new PBString("")))
					strData_id = strGroup_id + new PBString("001");
				else
					strData_id = c__gf_add_zero.gf_add_zero(PBSystemFunctions.Long((PBAny)strData_id) + (PBLong)new PBInt(1), PBSystemFunctions.Len(PBSystemFunctions.Trim(strData_id)) - (PBLong)new PBInt(1));
				((c__w_new_invoice1)Parent).dw_report.DataObject = new PBString("d_") + strDataobject;
				((c__w_new_invoice1)Parent).dw_report.constructor();
				// dw_report has just been switched to d_ plus the source data_id, with its
				// constructor event rerun; this reads that object's complete syntax as one string.
				syntaxs = (PBString)((PBExtObject)((PBExtObject)((c__w_new_invoice1)Parent).dw_report.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("syntax"), PBBoolean.True];
				// Passes the source data_id and the new id to gf_replace_str; the returned syntax
				// is what gets imported under the new name.
				syntaxs = c__gf_replace_str.gf_replace_str(syntaxs, strDataobject, strData_id);
				// LibraryImport writes the syntax as a DataWindow named d_ plus the new id into
				// report.pbl under gs_path. It returns 1 on success; otherwise strSerror receives
				// the error text shown in the message.
				lngCount = (PBLong)PBWinSystemFunctions.LibraryImport(c__eprint.GetCurrentApplication().gs_path + new PBString("\\report.pbl"), new PBString("d_") + strData_id, new PBLibImportTypeValue(PBLibImportType.ImportDataWindow), syntaxs, ref strSerror);
				if (lngCount != (PBLong)new PBInt(1))
				{
					PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("创建打印模板失败，错误代码是：") + strSerror);
					return new PBLong(0);
				}
				((c__w_new_invoice1)Parent).dw_report.DataObject = new PBString("m_") + strDataobject;
				((c__w_new_invoice1)Parent).dw_report.constructor();
				// The same copy is made for the m_ DataWindow of the source template; both imports
				// must succeed before any table is created.
				syntaxs = (PBString)((PBExtObject)((PBExtObject)((c__w_new_invoice1)Parent).dw_report.Object)[new PBString("datawindow"), PBBoolean.False].Value)[new PBString("syntax"), PBBoolean.True];
				syntaxs = c__gf_replace_str.gf_replace_str(syntaxs, strDataobject, strData_id);
				if (PBWinSystemFunctions.LibraryImport(c__eprint.GetCurrentApplication().gs_path + new PBString("\\report.pbl"), new PBString("m_") + strData_id, new PBLibImportTypeValue(PBLibImportType.ImportDataWindow), syntaxs, ref strSerror) != new PBInt(1))
				{
					PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("创建批量打印模板失败，错误代码是：") + strSerror);
					return new PBLong(0);
				}
				// dw_1 holds the source template's column definitions; if it has no rows, the
				// click ends silently here.
				lngCount = ((c__w_new_invoice1)Parent).dw_1.RowCount();
				if (lngCount < (PBLong)new PBInt(1))
					return new PBLong(0);
				// The script drops any existing user table named T plus the new id before creating
				// it, so the create always starts from no table of that name.
				strSqlc = new PBString("if (select count(*) from dbo.sysobjects where type='u' and name='T") + strData_id + new PBString("')>0 ");
				strSqlc = strSqlc + new PBString("drop table T") + strData_id;
				// bln_if stays true until the first not-null column is found, so the key list gets
				// no leading comma.
				bln_if = new PBBoolean(true);
				strSqlc = strSqlc + new PBString(" create table T") + strData_id + new PBString(" ");
				strSqlc = strSqlc + new PBString("( ");
				// Each dw_1 row becomes one column definition. For example, rows id (type 56,
				// status 0) and memo (type 39, length 50, status 1) add "( id integer not null ,
				// memo varchar(50) null )" and make id the key.
				for (lngRow = (PBLong)new PBInt(1); (PBBoolean)(lngRow <= lngCount); lngRow+=(PBLong)1)
				{
					strColumnName = (PBString)((PBExtObject)((c__w_new_invoice1)Parent).dw_1.Object)[new PBString("name"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {lngRow}), PBBoolean.True];
					lngType = (PBLong)((PBExtObject)((c__w_new_invoice1)Parent).dw_1.Object)[new PBString("type"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {lngRow}), PBBoolean.True];
					lngPrec = (PBLong)((PBExtObject)((c__w_new_invoice1)Parent).dw_1.Object)[new PBString("prec"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {lngRow}), PBBoolean.True];
					lngScale = (PBLong)((PBExtObject)((c__w_new_invoice1)Parent).dw_1.Object)[new PBString("scale"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {lngRow}), PBBoolean.True];
					lngLength = (PBLong)((PBExtObject)((c__w_new_invoice1)Parent).dw_1.Object)[new PBString("length"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {lngRow}), PBBoolean.True];
					lngStatus = (PBLong)((PBExtObject)((c__w_new_invoice1)Parent).dw_1.Object)[new PBString("status"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {lngRow}), PBBoolean.True];
					strSqlc = strSqlc + strColumnName + new PBString(" ");
					lngReturn = lngType;
					// Type codes 56 and 38 map to integer, 39 to varchar with the row's length, 61
					// to datetime, and 63 to numeric with its precision and scale. Any other code
					// stops with a message naming the column and code, before any SQL runs.
					if (lngReturn == (PBLong)new PBInt(56) || lngReturn == (PBLong)new PBInt(38))
						strSqlc = strSqlc + new PBString("integer ");
					else
					{
						if (lngReturn == (PBLong)new PBInt(39))
							strSqlc = strSqlc + new PBString("varchar(") + PBSystemFunctions.String((PBAny)lngLength) + new PBString(") ");
						else
						{
							if (lngReturn == (PBLong)new PBInt(61))
								strSqlc = strSqlc + new PBString("datetime ");
							else
							{
								if (lngReturn == (PBLong)new PBInt(63))
									strSqlc = strSqlc + new PBString("numeric(") + PBSystemFunctions.String((PBAny)lngPrec) + new PBString(",") + PBSystemFunctions.String((PBAny)lngScale) + new PBString(") ");
								else
								{
									PBWinSystemFunctions.MessageBox(new PBString("提示"), strColumnName + new PBString("类型不对！类型编码：") + PBSystemFunctions.String((PBAny)lngType));
									return new PBLong(0);
								}
							}
						}
					}
					// Status 0 makes the column not null and also adds it to the primary-key list
					// below; any other value allows nulls.
					if (lngStatus == (PBLong)new PBInt(0))
						strSqlc = strSqlc + new PBString("not null ");
					else
						strSqlc = strSqlc + new PBString("null ");
					// A comma goes between columns and the closing parenthesis after the last row.
					if (lngRow != lngCount)
						strSqlc = strSqlc + new PBString(", ");
					else
						strSqlc = strSqlc + new PBString(")");
					if (lngStatus == (PBLong)new PBInt(0))
					{
						if (bln_if)
						{
							strKeys = strColumnName;
							bln_if = new PBBoolean(false);
						}
						else
							strKeys = strKeys + new PBString(",") + strColumnName;
					}
				}
				// Adds primary key pk_T plus the new id over the status-0 columns in row order, in
				// the same batch as the drop and create.
				strSqlc = strSqlc + new PBString(" alter table T") + strData_id + new PBString(" add constraint pk_T") + strData_id + new PBString(" primary key(") + strKeys + new PBString(") ");
				// AutoCommit is switched on only for this one dynamic execution and back off
				// afterwards; the insert below repeats the pattern.
				c__eprint.GetCurrentApplication().sqlca.AutoCommit = new PBBoolean(true);
				PBSQL.ExecuteDynamically1(((PBSessionBase)PBSession.CurrentSession).rtthis, strSqlc.Value, c__eprint.GetCurrentApplication().sqlca);
				c__eprint.GetCurrentApplication().sqlca.AutoCommit = new PBBoolean(false);
				// Any nonzero SQLCode is logged, rolled back and reported, and the method returns.
				if (c__eprint.GetCurrentApplication().sqlca.SQLCode != (PBLong)new PBInt(0))
				{
					c__gf_write_sqlerrlog.gf_write_sqlerrlog();
					PBSQL.Rollback(((PBSessionBase)PBSession.CurrentSession).rtthis, c__eprint.GetCurrentApplication().sqlca);
					PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("创建新票据数据库表失败！"));
					return new PBLong(0);
				}
				// Registers the new template: dataobject is stored as d_ plus the new id, and
				// ico_no as 1.
				strSqlc = new PBString("insert Tinvoice (data_id,group_id,dataobject,name,width,height,ico_no) values (");
				// Single quotes in the name are doubled so the name stays inside its SQL string
				// literal; width and height are written unquoted as numbers.
				strSqlc = strSqlc + new PBString("'") + strData_id + new PBString("','") + strGroup_id + new PBString("','d_") + strData_id + new PBString("','") + new PBString(strName.Value.Replace("'", "''")) + new PBString("',") + PBSystemFunctions.String((PBAny)lngWidth) + new PBString(",") + PBSystemFunctions.String((PBAny)lngHeight) + new PBString(",1)");
				c__eprint.GetCurrentApplication().sqlca.AutoCommit = new PBBoolean(true);
				PBSQL.ExecuteDynamically1(((PBSessionBase)PBSession.CurrentSession).rtthis, strSqlc.Value, c__eprint.GetCurrentApplication().sqlca);
				c__eprint.GetCurrentApplication().sqlca.AutoCommit = new PBBoolean(false);
				// Same error handling as for the table script.
				if (c__eprint.GetCurrentApplication().sqlca.SQLCode != (PBLong)new PBInt(0))
				{
					c__gf_write_sqlerrlog.gf_write_sqlerrlog();
					PBSQL.Rollback(((PBSessionBase)PBSession.CurrentSession).rtthis, c__eprint.GetCurrentApplication().sqlca);
					PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("创建新票据数据库表失败！"));
					return new PBLong(0);
				}
				PBWinSystemFunctions.MessageBox(new PBString("提示"), new PBString("创建新票据成功！"));
				// Calls ue_new_piaoju on the main window by name at run time, with no arguments,
				// before this window closes.
				PBMethod.InvokeDynamic((PBSessionBase)((PBPowerObject)((c__w_new_invoice1)Parent).iw_main).Session, ((c__w_new_invoice1)Parent).iw_main, "ue_new_piaoju", new PBArgument[0], 0);
				PBWinSystemFunctions.Close((PBWindow)Parent);
			}
			return new PBLong(0);
		}

		private void InitializeComponent()
		{
			X = new PBInt(530);
			Y = new PBInt(1292);
			TabOrder = new PBInt(40);
			ClickedEvent += clicked;
			OnInitialUpdate();
		}

		public c__cb_ok()
		{
			InitializeComponent();
		}
	}
}

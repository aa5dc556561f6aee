/*
 * Customizes a PowerBuilder DataWindow's error events: validation failures get a fixed return
 * code, while database errors are logged through gf_write_log and, for two specific codes, shown
 * to the user with the failing row number.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

[PBFieldInfoCollection("Width",663,typeof(PBInt),"Height",476,typeof(PBInt),"TabOrder",10,typeof(PBInt),"LiveScroll",true,typeof(PBBoolean))] [PBGroup("d_dw_report",PBGroupType.PBWindow,@"d:\fprint\public.pbl")] public partial class c__d_dw_report : PBDataWindow {
	[PBEvent("itemerror"),PBEventToken(PBEventTokens.pbm_dwnitemvalidationerror)] public override PBLong itemerror(PBLong row,PBDWObject dwo,PBString data) {
		PBLong k = PBLong.DefaultValue;
		// Returning 1 rejects the entered value without PowerBuilder's default validation message.
		return (PBLong) new PBInt(1);
	}
	[PBEvent("dberror"),PBEventToken(PBEventTokens.pbm_dwndberror)] public override PBLong dberror(PBLong sqldbcode,PBString sqlerrtext,PBString sqlsyntax,PBDWBufferValue buffer,PBLong row) {
		PBString g = PBString.DefaultValue;
		PBLong k = PBLong.DefaultValue;
		// The log text puts the code, the SQL statement and the error text on separate lines, each
		// preceded by a carriage return; for example, code -193 gives "\r-193\r<sql>\r<text>".
		g = new PBString("\r") +Sybase.PowerBuilder.PBSystemFunctions.String((PBAny)(sqldbcode)) +new PBString("\r") +sqlsyntax +new PBString("\r") +sqlerrtext;
		c__gf_write_log.gf_write_log(g);
		PBLong h = sqldbcode;
		// Only -193 (duplicate value) and -195 (empty value), as the messages describe them, get a
		// message box; all other codes are only logged.
		if((bool)(h == (PBLong)new PBInt(-193)))
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("错误信息"),new PBString("第 ") +Sybase.PowerBuilder.PBSystemFunctions.String((PBAny)(row)) +new PBString(" 行数据“序号”有重复，存盘失败！"));
		}
		else if((bool)(h == (PBLong)new PBInt(-195)))
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("错误信息"),new PBString("第 ") +Sybase.PowerBuilder.PBSystemFunctions.String((PBAny)(row)) +new PBString(" 行数据“序号”不能为空，存盘失败！"));
		}
		// Returning 1 suppresses PowerBuilder's own database error dialog.
		return (PBLong) new PBInt(1);
	}
	[PBEvent("create")] public override void create() {
	}
	[PBEvent("destroy")] public override void destroy() {
	}
}

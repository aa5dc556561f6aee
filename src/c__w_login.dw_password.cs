/*
 * Defines dw_password, a hidden report based on d_pwtest whose name_t text holds the remembered
 * password. Its ue_savereport runs the inherited save and then writes the DataWindow's current
 * syntax into the library named by Tag, under the DataObject name.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using TaobaoAPI_BasicModule;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
public partial class c__w_login
{
	[PBFieldInfoCollection(new object[] {
	"Visible", 
	false, 
	typeof(Sybase.PowerBuilder.PBBoolean), 
	"X", 
	1280, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"Y", 
	192, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"TabOrder", 
	30, 
	typeof(Sybase.PowerBuilder.PBInt), 
	"DataObject", 
	"d_pwtest", 
	typeof(Sybase.PowerBuilder.PBString)})]
	public class c__dw_password : c__d_dw_report
	{
		[PBEvent("ue_savereport")]
		public override void ue_savereport()
		{
			
				PBString ls_library;
				PBString ls_dataobject;
				PBString ls_syntax;
				PBString ls_error = "";
				
				base.ue_savereport();
				ls_library = ((PBGraphicObject)this).Tag;
				ls_dataobject = base.DataObject;
				// The syntax is read after the callers' edits through Object, so it carries the
				// new name_t text.
				ls_syntax = (PBString)((PBExtObject)((PBExtObject)Object)["datawindow", false].Value)["syntax", true];
				// LibraryImport reports success as 1. Any other result only writes ls_error to the
				// log and is not reported to the caller.
				if ((bool)((PBBoolean)(PBWinFunctions.LibraryImport(ls_library, ls_dataobject, new PBLibImportTypeValue(PBLibImportType.ImportDataWindow), ls_syntax, ref ls_error) != 1)))
				{
					c__gf_write_log.gf_write_log(ls_error);
				}
			}
	private void _init()
	{
		Visible = false;
		X = 1280;
		Y = 192;
		TabOrder = 30;
		DataObject = "d_pwtest";
		OnInitialUpdate();
	}
	public c__dw_password()
	{
		_init();
	}
	}
}

/*
 * Maintains a list of print templates in dw_1, saved as invoice.xml under the application's
 * gs_path; each row's data_id names a DataWindow d_<data_id> kept in report.pbl under the same
 * path. The open event loads the list. of_save writes it back, but only when exactly one row is
 * flagged "y" in the 默认 column, or when the list is empty. closequery copies the flagged row's
 * data_id to gs_data_id and calls w_main.of_getdata. The buttons add, delete, design, import and
 * export templates; import and export move DataWindow syntax between report.pbl, or the hidden
 * dw_report, and a user-chosen library under the fixed name d_default.
 */
using System;
using System.ComponentModel;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[PBFieldInfoCollection(new object[]{"Width", 3794, typeof(PBInt), "Height", 2008, typeof(PBInt), "TitleBar", true, typeof(PBBoolean), "Title", "快递模板设定", typeof(PBString), "ControlMenu", true, typeof(PBBoolean), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean)})]
[PBGroup("w_invoice",PBGroupType.Window,"d:\\fprint\\print.pbl",null)]
public partial class c__w_invoice : Sybase.PowerBuilder.Win.PBWindow {


	public c__w_invoice.c__st_1 st_1 ;
	// dw_report starts hidden; the export button points it at a template's DataWindow only to read
	// that object's syntax.
	public c__w_invoice.c__dw_report dw_report ;
	public c__w_invoice.c__cb_output cb_output ;
	public c__w_invoice.c__cb_modify cb_modify ;
	public c__w_invoice.c__cb_new cb_new ;
	public c__w_invoice.c__cb_exit cb_exit ;
	public c__w_invoice.c__cb_save cb_save ;
	public c__w_invoice.c__cb_del cb_del ;
	public c__w_invoice.c__cb_import cb_import ;
	// dw_1 holds the template list; every button except exit reads its current row or hands it on,
	// and of_save writes it to invoice.xml.
	public c__w_invoice.c__dw_1 dw_1 ;

	[PBFunction("of_save", new string[] {"string"}, PBModifier.Public, PBFunctionType.kUserFunction)]
	public virtual PBInt of_save (PBString as_msg) {
		PBLong li_i = PBLong.DefaultValue ;
		PBLong li_rows = PBLong.DefaultValue ;
		PBLong li_r = PBLong.DefaultValue ;
		PBBoolean lb_find = new PBBoolean ( false ) ;
		PBString ls_path = PBString.DefaultValue ;
		li_rows = this.dw_1.RowCount (  ) ;
		// lb_find records whether a "y" row has already been seen, so the second "y" ends the
		// scan; with flags n, y, y the loop stops at row 3, and the cursor is put in that row's 默认
		// column.
		for ( li_i = 1 ; (bool)( li_i <= li_rows ) ; li_i  += 1 ) {
			if ((bool)( lb_find == new PBBoolean ( false ) )){
				if ((bool)( (PBString)((PBExtObject)this.dw_1.Object) [ new PBString ( "默认" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_i } ) , PBBoolean.True ] == new PBString ( "y" ) )){
					lb_find = new PBBoolean ( true ) ;
				}
			}
			else{
				if ((bool)( (PBString)((PBExtObject)this.dw_1.Object) [ new PBString ( "默认" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_i } ) , PBBoolean.True ] == new PBString ( "y" ) )){
					PBSystemFunctions.MessageBox ( "提示" , "默认快递模板只能一个！" ) ;
					this.dw_1.SetColumn ( "默认" ) ;
					this.dw_1.SetRow ( li_i ) ;
					this.dw_1.SetFocus (  ) ;
					return -1 ;
				}
			}
		}
		// With rows present but none flagged "y", the save is refused; an empty list skips this
		// check and is still written.
		if ((bool)( lb_find == new PBBoolean ( false ) & li_rows > 0 )){
			PBSystemFunctions.MessageBox ( "提示" , "至少有一个默认快递模板！" ) ;
			return -1 ;
		}
		// This is the same path that open and cb_new use, so the file written here is the one the
		// next open loads.
		ls_path = c__eprint.GetCurrentApplication().gs_path + "\\invoice.xml" ;
		// The false argument leaves column headings out of the export; SaveAs returns 1 on
		// success, so any other value is reported as a failure.
		li_r = this.dw_1.SaveAs ( ls_path , new PBSaveAsTypeValue ( PBSaveAsType.XML ) , new PBBoolean ( false ) ) ;
		if ((bool)( li_r == 1 )){
			PBSystemFunctions.MessageBox ( "提示" , as_msg + "成功！" ) ;
			return 1 ;
		}
		PBSystemFunctions.MessageBox ( "提示" , as_msg + "失败！" ) ;
		return -1 ;
	}

	[PBEvent("create")]
	public override void create() {
		this.st_1=(c__w_invoice.c__st_1)CreateInstance(this,"c__st_1");
		this.dw_report=(c__w_invoice.c__dw_report)CreateInstance(this,"c__dw_report");
		this.cb_output=(c__w_invoice.c__cb_output)CreateInstance(this,"c__cb_output");
		this.cb_modify=(c__w_invoice.c__cb_modify)CreateInstance(this,"c__cb_modify");
		this.cb_new=(c__w_invoice.c__cb_new)CreateInstance(this,"c__cb_new");
		this.cb_exit=(c__w_invoice.c__cb_exit)CreateInstance(this,"c__cb_exit");
		this.cb_save=(c__w_invoice.c__cb_save)CreateInstance(this,"c__cb_save");
		this.cb_del=(c__w_invoice.c__cb_del)CreateInstance(this,"c__cb_del");
		this.cb_import=(c__w_invoice.c__cb_import)CreateInstance(this,"c__cb_import");
		this.dw_1=(c__w_invoice.c__dw_1)CreateInstance(this,"c__dw_1");
		// Control is filled with all ten child controls; its 1 to 10 bounds must change if a
		// control is added or removed, and destroy releases the same ten.
		this.Control.AssignFrom (new PBBoundedArray( typeof(PBDragObject ) ,new PBArray.ArrayBounds(new int[] {1,10}),new PBDragObject [] {this.st_1, this.dw_report, this.cb_output, this.cb_modify, this.cb_new, this.cb_exit, this.cb_save, this.cb_del, this.cb_import, this.dw_1}));
	}

	[PBEvent("destroy")]
	public override void destroy() {
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.st_1);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_report);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_output);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_modify);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_new);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_exit);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_save);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_del);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_import);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_1);
	}

	[PBEvent("open")]
	[PBEventToken(PBEventTokens.pbm_open)]
	public override PBLong open () {
		PBString ls_path = PBString.DefaultValue ;
		ls_path = c__eprint.GetCurrentApplication().gs_path + "\\invoice.xml" ;
		this.dw_1.ImportFile ( new PBSaveAsTypeValue ( PBSaveAsType.XML ) , ls_path , new PBAny[0] ) ;
		this.dw_report.InsertRow ( 0 ) ;
		return 0 ;
	}

	[PBEventToken(PBEventTokens.pbm_closequery)]
	[PBEvent("closequery")]
	public override PBLong closequery () {
		PBString ls_v = PBString.DefaultValue ;
		PBLong li_i = PBLong.DefaultValue ;
		li_i = 1 ;
		// Every row is checked, so when several rows carry "y" the last one wins, and when none
		// does gs_data_id keeps its earlier value; w_main.of_getdata runs in every case, and
		// returning 0 lets the close go ahead.
		for ( ; (bool)( li_i <= this.dw_1.RowCount (  ) ); li_i  += 1 ) {
			ls_v = (PBString)((PBExtObject)this.dw_1.Object) [ new PBString ( "默认" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_i } ) , PBBoolean.True ] ;
			if ((bool)( ls_v == new PBString ( "y" ) )){
				c__eprint.GetCurrentApplication().gs_data_id = (PBString)((PBExtObject)this.dw_1.Object) [ new PBString ( "data_id" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_i } ) , PBBoolean.True ] ;
			}
		}
		c__eprint.GetCurrentApplication().w_main.of_getdata (  ) ;
		return 0 ;
	}

	public c__w_invoice() {
		this._init();
	}
	[PBFieldInfoCollection(new object[]{"X", 2825, typeof(PBInt), "Y", 1700, typeof(PBInt), "Width", 946, typeof(PBInt), "Height", 152, typeof(PBInt), "Text", "新增模板后，自己设计模板，或登录www.download.example下载模板导入", typeof(PBString), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 134217856, typeof(PBLong), "BackColor", 67108864, typeof(PBLong), "FocusRectangle", false, typeof(PBBoolean)})]
	public class c__st_1 : PBStaticText {

		private void _init() {
			this.X=2825;
			this.Y=1700;
			this.Width=946;
			this.Height=152;
			this.Text="新增模板后，自己设计模板，或登录www.download.example下载模板导入";
			this.TextSize=-9;
			this.Weight=400;
			this.FontCharSet=new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch=new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily=new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName="Arial";
			this.TextColor=134217856;
			this.BackColor=67108864;
			this.Alignment=new PBAlignmentValue(PBAlignment.Right);
			this.FocusRectangle=false;
			this.OnInitialUpdate();
		}
		public c__st_1 () {
			this._init();
		}
	}

	// Helper DataWindow created hidden; the export button switches its DataObject and reads its
	// syntax.
	[PBFieldInfoCollection(new object[]{"Visible", false, typeof(PBBoolean), "X", 101, typeof(PBInt), "Y", 336, typeof(PBInt), "Width", 2606, typeof(PBInt), "Height", 1268, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "DataObject", "d_0001", typeof(PBString)})]
	public class c__dw_report : c__d_dw_report {

		private void _init() {
			this.Visible=false;
			this.X=101;
			this.Y=336;
			this.Width=2606;
			this.Height=1268;
			this.TabOrder=20;
			this.DataObject="d_0001";
			this.OnInitialUpdate();
		}
		public c__dw_report () {
			this._init();
		}
	}

	[PBFieldInfoCollection(new object[]{"X", 553, typeof(PBInt), "Y", 1784, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "Text", "导出模板", typeof(PBString), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TabOrder", 70, typeof(PBInt)})]
	public class c__cb_output : PBCommandButton {

		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked () {
			PBString ls_legacyname = PBString.DefaultValue ;
			PBString ls_syntaxname = PBString.DefaultValue ;
			PBString ls_syntax = PBString.DefaultValue ;
			PBString ls_err = PBString.DefaultValue ;
			PBInt li_r = PBInt.DefaultValue ;
			PBInt li_current = PBInt.DefaultValue ;
			PBString ls_path = PBString.DefaultValue ;
			PBString ls_findname = PBString.DefaultValue ;
			PBString ls_name = PBString.DefaultValue ;
			PBString ls_data_id = PBString.DefaultValue ;
			// GetRow below 1 means there is no current row, so the user is told to pick one and
			// focus goes back to the list.
			li_current = (PBInt)((c__w_invoice)this.Parent).dw_1.GetRow (  ) ;
			if ((bool)( (PBLong)li_current < 1 )){
				PBSystemFunctions.MessageBox ( "提示" , "请指定要导出的快递模板！" ) ;
				((c__w_invoice)this.Parent).dw_1.SetFocus (  ) ;
				return 0 ;
			}
			// data_id gives both the confirmation text and the object name d_<data_id>; name
			// appears only in the prompt.
			ls_data_id = (PBString)((PBExtObject)((c__w_invoice)this.Parent).dw_1.Object) [ new PBString ( "data_id" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { (PBLong)li_current } ) , PBBoolean.True ] ;
			ls_name = (PBString)((PBExtObject)((c__w_invoice)this.Parent).dw_1.Object) [ new PBString ( "name" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { (PBLong)li_current } ) , PBBoolean.True ] ;
			// The question box defaults to its second button, No, and answering No returns before
			// dw_report is changed.
			if ((bool)( PBSystemFunctions.MessageBox ( "提示" , "导出 " + ls_data_id + ":" + ls_name + " 快递模板？" , new PBIconValue ( PBIcon.Question ) , new PBButtonValue ( PBButton.YesNo ) , 2 ) == new PBInt ( 2 ) )){
				return 0 ;
			}
			((c__w_invoice)this.Parent).dw_report.DataObject = "d_" + ls_data_id ;
			((c__w_invoice)this.Parent).dw_report.constructor ();
			// By here dw_report has been switched to d_<data_id> and its constructor event has
			// been rerun, so row data_id 007 reads d_007; GetFileSaveName returns 1 only for a
			// confirmed file, and on cancel dw_report stays switched.
			li_r = PBSystemFunctions.GetFileSaveName ( "选择文件名" , ref ls_path , ref ls_findname , "" , "报表文件(*.pbl),*.pbl" ) ;
			if ((bool)( li_r != new PBInt ( 1 ) )){
				return 0 ;
			}
			// A library is created when the chosen path does not exist, so that LibraryImport has
			// a file to write into.
			if (!(bool)PBSystemFunctions.FileExists ( ls_path )){
				PBSystemFunctions.LibraryCreate ( ls_path ) ;
			}
			ls_legacyname = ls_path ;
			// The object is stored under the fixed name d_default, the same name cb_import reads,
			// so an exported file can be imported into any template row.
			ls_syntaxname = "d_default" ;
			// Reads the full DataWindow definition of dw_report through its datawindow.syntax
			// property.
			ls_syntax = (PBString)((PBExtObject)((PBExtObject)((c__w_invoice)this.Parent).dw_report.Object) [ new PBString ( "datawindow" ) , PBBoolean.False ].Value) [ new PBString ( "syntax" ) , PBBoolean.True ] ;
			// LibraryImport returns 1 on success; any other result leaves the error text in
			// ls_err, which is shown as it is.
			if ((bool)( PBSystemFunctions.LibraryImport ( ls_legacyname , ls_syntaxname , new PBLibImportTypeValue ( PBLibImportType.ImportDataWindow ) , ls_syntax , ref ls_err ) == new PBInt ( 1 ) )){
				PBSystemFunctions.MessageBox ( "提示" , "导出成功!" ) ;
			}
			else{
				PBSystemFunctions.MessageBox ( "提示" , ls_err ) ;
			}
			return 0 ;
		}
		private void _init() {
			this.X=553;
			this.Y=1784;
			this.Width=343;
			this.Height=104;
			this.Text="导出模板";
			this.TextSize=-9;
			this.Weight=400;
			this.FontCharSet=new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch=new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily=new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName="Arial";
			this.TabOrder=70;
			this.ClickedEvent+=new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_output () {
			this._init();
		}
	}

	[PBFieldInfoCollection(new object[]{"X", 1015, typeof(PBInt), "Y", 1724, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "Text", "设计模板", typeof(PBString), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TabOrder", 60, typeof(PBInt)})]
	public class c__cb_modify : PBCommandButton {

		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked () {
			c__st_parms lst_st ;
			PBLong li_current = PBLong.DefaultValue ;
			lst_st = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance ( typeof(c__st_parms)) ;
			// Without a current row nothing opens, and no message is shown.
			li_current = ((c__w_invoice)this.Parent).dw_1.GetRow (  ) ;
			if ((bool)( li_current < 1 )){
				return 0 ;
			}
			// w_design receives "invoice" in stringparm and the row's data_id appended to
			// stringarr.
			lst_st.stringparm = "invoice" ;
			lst_st.stringarr [ lst_st.stringarr.Extend ( 1 ) ] = (PBString)((PBExtObject)((c__w_invoice)this.Parent).dw_1.Object) [ new PBString ( "data_id" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_current } ) , PBBoolean.True ] ;
			PBSystemFunctions.OpenWithParm < c__w_design > ( ref c__eprint.GetCurrentApplication().w_design ,lst_st ) ;
			return 0 ;
		}
		private void _init() {
			this.X=1015;
			this.Y=1724;
			this.Width=343;
			this.Height=104;
			this.Text="设计模板";
			this.TextSize=-9;
			this.Weight=400;
			this.FontCharSet=new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch=new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily=new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName="Arial";
			this.TabOrder=60;
			this.ClickedEvent+=new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_modify () {
			this._init();
		}
	}

	[PBFieldInfoCollection(new object[]{"X", 91, typeof(PBInt), "Y", 1712, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "Text", "新增模板", typeof(PBString), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TabOrder", 60, typeof(PBInt)})]
	public class c__cb_new : PBCommandButton {

		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked () {
			PBString ls_path = PBString.DefaultValue ;
			c__st_parms lst_st ;
			lst_st = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance ( typeof(c__st_parms)) ;
			// w_new_invoice gets a reference to dw_1 itself, not a copy of its rows.
			lst_st.dw = ((c__w_invoice)this.Parent).dw_1 ;
			PBSystemFunctions.OpenWithParm < c__w_new_invoice > ( ref c__eprint.GetCurrentApplication().w_new_invoice ,lst_st ) ;
			// Unlike cb_save, this calls SaveAs directly, so of_save's default-flag checks and its
			// messages do not apply, and the result is not read.
			ls_path = c__eprint.GetCurrentApplication().gs_path + "\\invoice.xml" ;
			((c__w_invoice)this.Parent).dw_1.SaveAs ( ls_path , new PBSaveAsTypeValue ( PBSaveAsType.XML ) , new PBBoolean ( false ) ) ;
			return 0 ;
		}
		private void _init() {
			this.X=91;
			this.Y=1712;
			this.Width=343;
			this.Height=104;
			this.Text="新增模板";
			this.TextSize=-9;
			this.Weight=400;
			this.FontCharSet=new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch=new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily=new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName="Arial";
			this.TabOrder=60;
			this.ClickedEvent+=new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_new () {
			this._init();
		}
	}

	[PBFieldInfoCollection(new object[]{"X", 2400, typeof(PBInt), "Y", 1724, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "Text", "退出", typeof(PBString), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TabOrder", 50, typeof(PBInt), "Cancel", true, typeof(PBBoolean)})]
	public class c__cb_exit : PBCommandButton {

		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked () {
			// Close raises the window's closequery, so the flagged template's data_id is published
			// before the window goes.
			PBSystemFunctions.Close ( ((c__w_invoice)this.Parent) ) ;
			return 0 ;
		}
		private void _init() {
			this.X=2400;
			this.Y=1724;
			this.Width=343;
			this.Height=104;
			this.Text="退出";
			this.TextSize=-9;
			this.Weight=400;
			this.FontCharSet=new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch=new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily=new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName="Arial";
			this.TabOrder=50;
			// Cancel makes the Esc key act as a click on this button.
			this.Cancel=true;
			this.ClickedEvent+=new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_exit () {
			this._init();
		}
	}

	[PBFieldInfoCollection(new object[]{"X", 1938, typeof(PBInt), "Y", 1724, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "Text", "保存", typeof(PBString), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TabOrder", 40, typeof(PBInt)})]
	public class c__cb_save : PBCommandButton {

		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked () {
			((c__w_invoice)this.Parent).of_save ( "保存" ) ;
			// The result of of_save is not needed here, because of_save shows its own success or
			// failure message.
			return 0 ;
		}
		private void _init() {
			this.X=1938;
			this.Y=1724;
			this.Width=343;
			this.Height=104;
			this.Text="保存";
			this.TextSize=-9;
			this.Weight=400;
			this.FontCharSet=new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch=new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily=new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName="Arial";
			this.TabOrder=40;
			this.ClickedEvent+=new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_save () {
			this._init();
		}
	}

	[PBFieldInfoCollection(new object[]{"X", 1477, typeof(PBInt), "Y", 1724, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "Text", "删除模板", typeof(PBString), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TabOrder", 30, typeof(PBInt)})]
	public class c__cb_del : PBCommandButton {

		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked () {
			PBLong li_current = PBLong.DefaultValue ;
			PBString ls_data_id = PBString.DefaultValue ;
			PBString ls_name = PBString.DefaultValue ;
			PBString ls_path = PBString.DefaultValue ;
			li_current = ((c__w_invoice)this.Parent).dw_1.GetRow (  ) ;
			// With no current row there is nothing to delete, and no prompt appears.
			if ((bool)( li_current < 1 )){
				return 0 ;
			}
			// data_id selects the library object d_<data_id> to remove; name appears only in the
			// prompt.
			ls_data_id = (PBString)((PBExtObject)((c__w_invoice)this.Parent).dw_1.Object) [ new PBString ( "data_id" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_current } ) , PBBoolean.True ] ;
			ls_name = (PBString)((PBExtObject)((c__w_invoice)this.Parent).dw_1.Object) [ new PBString ( "name" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_current } ) , PBBoolean.True ] ;
			if ((bool)( PBSystemFunctions.MessageBox ( "提示" , "删除 " + ls_name + " 快递模板？" , new PBIconValue ( PBIcon.Question ) , new PBButtonValue ( PBButton.YesNo ) , 2 ) == new PBInt ( 1 ) )){
				// The report object is removed from report.pbl before the row is dropped. If
				// removal fails, the list is left untouched so that it still matches the library.
				// The library is named under gs_path as import and w_new_invoice name it: a bare
				// "report.pbl" followed the current folder, which a file dialog may have moved.
				if ((bool)( PBSystemFunctions.LibraryDelete ( c__eprint.GetCurrentApplication().gs_path + "\\report.pbl" , "d_" + ls_data_id , new PBLibImportTypeValue ( PBLibImportType.ImportDataWindow ) ) != new PBInt ( 1 ) )){
					PBSystemFunctions.MessageBox ( "提示" , "删除快递模版失败！" ) ;
					return 0 ;
				}
				((c__w_invoice)this.Parent).dw_1.DeleteRow ( li_current ) ;
				// of_save returns -1 when, for example, the deleted row held the only "y" flag and
				// other rows remain; dw_1 is then rebuilt from invoice.xml as it was last saved.
				if ((bool)( ((c__w_invoice)this.Parent).of_save ( "删除" ) == new PBInt ( -1 ) )){
					ls_path = c__eprint.GetCurrentApplication().gs_path + "\\invoice.xml" ;
					// ImportFile appends: the rows left in the list go first, or the reload
					// doubled them.
					((c__w_invoice)this.Parent).dw_1.Reset (  ) ;
					((c__w_invoice)this.Parent).dw_1.ImportFile ( new PBSaveAsTypeValue ( PBSaveAsType.XML ) , ls_path , new PBAny[0] ) ;
				}
			}
			return 0 ;
		}
		private void _init() {
			this.X=1477;
			this.Y=1724;
			this.Width=343;
			this.Height=104;
			this.Text="删除模板";
			this.TextSize=-9;
			this.Weight=400;
			this.FontCharSet=new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch=new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily=new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName="Arial";
			this.TabOrder=30;
			this.ClickedEvent+=new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_del () {
			this._init();
		}
	}

	[PBFieldInfoCollection(new object[]{"X", 553, typeof(PBInt), "Y", 1676, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "Text", "导入模板", typeof(PBString), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TabOrder", 20, typeof(PBInt)})]
	public class c__cb_import : PBCommandButton {

		[PBEventToken(PBEventTokens.pbm_bnclicked)]
		[PBEvent("clicked")]
		public override PBLong clicked () {
			PBString ls_path1 = PBString.DefaultValue ;
			PBString ls_legacyname = PBString.DefaultValue ;
			PBString ls_syntaxname = PBString.DefaultValue ;
			PBString ls_syntax = PBString.DefaultValue ;
			PBString ls_err = PBString.DefaultValue ;
			PBInt li_r = PBInt.DefaultValue ;
			PBInt li_current = PBInt.DefaultValue ;
			PBString ls_path = PBString.DefaultValue ;
			PBString ls_findname = PBString.DefaultValue ;
			PBString ls_data_id = PBString.DefaultValue ;
			PBString ls_name = PBString.DefaultValue ;
			li_current = (PBInt)((c__w_invoice)this.Parent).dw_1.GetRow (  ) ;
			// Import replaces the current row's template, so a row must be selected first.
			if ((bool)( (PBLong)li_current < 1 )){
				PBSystemFunctions.MessageBox ( "提示" , "请指定要导入的快递模板！" ) ;
				return 0 ;
			}
			ls_data_id = (PBString)((PBExtObject)((c__w_invoice)this.Parent).dw_1.Object) [ new PBString ( "data_id" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { (PBLong)li_current } ) , PBBoolean.True ] ;
			ls_name = (PBString)((PBExtObject)((c__w_invoice)this.Parent).dw_1.Object) [ new PBString ( "name" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { (PBLong)li_current } ) , PBBoolean.True ] ;
			// GetFileOpenName returns 1 only for a confirmed choice; the FileExists check then
			// drops paths that are not on disk.
			li_r = PBSystemFunctions.GetFileOpenName ( "选择报表文件" , ref ls_path , ref ls_findname , "" , "报表文件(*.pbl),*.pbl" ) ;
			if ((bool)( li_r != new PBInt ( 1 ) )){
				return 0 ;
			}
			if (!(bool)PBSystemFunctions.FileExists ( ls_path )){
				return 0 ;
			}
			// The box defaults to No (2), which cancels before any library is read or written.
			if ((bool)( PBSystemFunctions.MessageBox ( "提示" , "导入将覆盖 " + ls_name + " 原来的模板，是否继续？" , new PBIconValue ( PBIcon.Question ) , new PBButtonValue ( PBButton.YesNo ) , 2 ) == new PBInt ( 2 ) )){
				return 0 ;
			}
			ls_legacyname = ls_path ;
			// The target is report.pbl under gs_path, with the row's object name; data_id 012
			// writes d_012, over the old layout as the prompt warns.
			ls_path1 = c__eprint.GetCurrentApplication().gs_path + "\\report.pbl" ;
			ls_syntaxname = "d_" + ls_data_id ;
			// Only an object named d_default is read from the chosen file, the name cb_output
			// writes; a null or empty result stops the import with a message.
			ls_syntax = PBSystemFunctions.LibraryExport ( ls_legacyname , "d_default" , new PBLibExportTypeValue ( PBLibExportType.ExportDataWindow ) ) ;
			if ((bool)( Sybase.PowerBuilder.PBSystemFunctions.IsNull ( (PBAny)ls_syntax ) | ls_syntax == new PBString ( "" ) )){
				PBSystemFunctions.MessageBox ( "提示" , "没有当前快递模板，导入失败！" ) ;
				return 0 ;
			}
			if ((bool)( PBSystemFunctions.LibraryImport ( ls_path1 , ls_syntaxname , new PBLibImportTypeValue ( PBLibImportType.ImportDataWindow ) , ls_syntax , ref ls_err ) == new PBInt ( 1 ) )){
				PBSystemFunctions.MessageBox ( "提示" , "导入成功!" ) ;
				return 1 ;
			}
			PBSystemFunctions.MessageBox ( "提示" , ls_err ) ;
			return 0 ;
		}
		private void _init() {
			this.X=553;
			this.Y=1676;
			this.Width=343;
			this.Height=104;
			this.Text="导入模板";
			this.TextSize=-9;
			this.Weight=400;
			this.FontCharSet=new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch=new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily=new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName="Arial";
			this.TabOrder=20;
			this.ClickedEvent+=new PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}
		public c__cb_import () {
			this._init();
		}
	}

	[PBFieldInfoCollection(new object[]{"X", 50, typeof(PBInt), "Y", 12, typeof(PBInt), "Width", 3707, typeof(PBInt), "Height", 1652, typeof(PBInt), "DataObject", "d_invoice", typeof(PBString), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "ib_mutiselected", false, typeof(PBBoolean), "ib_gridcolor", false, typeof(PBBoolean), "ib_haveserialno", false, typeof(PBBoolean), "ib_frompbl", false, typeof(PBBoolean)})]
	public partial class c__dw_1 : c__d_dw_ancestor {

		// Runs after the ancestor's insert and fills the current row with the next data_id,
		// gs_nicks as seller_nick, a 210 by 297 size scaled by 100, and the default flag when no
		// row has one.
		[PBEvent("ue_insert")]
		public override void ue_insert () {
			PBLong li_a = PBLong.DefaultValue ;
			PBLong li_r = PBLong.DefaultValue ;
			PBLong li_id = PBLong.DefaultValue ;
			PBBoolean lb_find = new PBBoolean ( false ) ;
			base.ue_insert (  ) ;
			li_id = 1 ;
			li_a = 1 ;
			// Scans every row for the largest data_id taken as a number, starting from 1; with ids
			// 001, 004 and 002 li_id ends at 4 and the new row gets gf_add_zero(5, 3), and with no
			// id above 1 it is built from 2.
			for ( ; (bool)( li_a <= this.RowCount (  ) ); li_a  += 1 ) {
				if ((bool)( Sybase.PowerBuilder.PBSystemFunctions.Long( ((PBExtObject)this.Object) [ new PBString ( "data_id" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_a } ) , PBBoolean.True ] ) > li_id )){
					li_id = Sybase.PowerBuilder.PBSystemFunctions.Long( ((PBExtObject)this.Object) [ new PBString ( "data_id" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_a } ) , PBBoolean.True ] );
				}
			}
			// The current row is read after the scan; below 1 there is no row to fill, so none of
			// the fields below are set.
			li_a = this.GetRow (  ) ;
			if ((bool)( li_a < 1 )){
				return ;
			}
			((PBExtObject)this.Object) [ new PBString ( "seller_nick" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_a } ) ]  = (PBAny)c__eprint.GetCurrentApplication().gs_nicks ;
			((PBExtObject)this.Object) [ new PBString ( "data_id" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_a } ) ]  = (PBAny)c__gf_add_zero.gf_add_zero ( li_id + 1 , 3 ) ;
			((PBExtObject)this.Object) [ new PBString ( "宽度" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_a } ) ]  = (PBAny)new PBInt ( 210 * 100 ) ;
			((PBExtObject)this.Object) [ new PBString ( "高度" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_a } ) ]  = (PBAny)new PBInt ( 297 * 100 ) ;
			// The new row becomes the default only when no row carries "y", which gives the first
			// template the flag that of_save requires.
			for ( li_r = 1 ; (bool)( li_r <= this.RowCount (  ) ); li_r  += 1 ) {
				if ((bool)( (PBString)((PBExtObject)this.Object) [ new PBString ( "默认" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_r } ) , PBBoolean.True ] == new PBString ( "y" ) )){
					lb_find = new PBBoolean ( true ) ;
				}
			}
			if ((bool)( lb_find == new PBBoolean ( false ) )){
				((PBExtObject)this.Object) [ new PBString ( "默认" ) , new PBUInt ( 1 ) , new PBUnboundedLongArray ( new PBLong[] { li_a } ) ]  = (PBAny)new PBString ( "y" ) ;
			}
		}

		[PBEventToken(PBEventTokens.pbm_dwnlbuttondblclk)]
		[PBEvent("doubleclicked")]
		public override PBLong doubleclicked (PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo) {
			// A double-click opens the designer exactly as cb_modify does, for whichever row is
			// current after the ancestor handler.
			base.doubleclicked ( xpos , ypos , row , dwo ) ;
			((c__w_invoice)this.Parent).cb_modify.clicked (  ) ;
			return 0 ;
		}

		[PBEventToken(PBEventTokens.pbm_dwnlbuttonclk)]
		[PBEvent("clicked")]
		public override PBLong clicked (PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo) {
			// ScrollToRow makes the clicked row current, which the buttons then read through
			// GetRow.
			base.clicked ( xpos , ypos , row , dwo ) ;
			this.ScrollToRow ( row ) ;
			return 0 ;
		}
		public c__dw_1() {
			this._init();
		}
	}
}

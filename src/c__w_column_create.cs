/*
 * Dialog that adds a new column to the database table behind the application's current DataWindow,
 * gdw_now, and then rewrites two stored DataWindow definitions in report.pbl so that they show the
 * column. The open event copies four Modify prefixes from the opener's parameter structure into
 * window fields. The OK button validates the name, type, length and scale entries, checks the
 * system catalog for a column with the same name, and runs ALTER TABLE. Then, for the d_ and m_
 * library entries in turn, it exports the syntax, splices in the column, recreates gdw_now,
 * applies two Modify strings and imports the result back. Finally it re-runs gdw_now's
 * constructor, makes it read-only, retrieves and closes the dialog.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder.DB;

[PBGroup("w_column_create", (Sybase.PowerBuilder.PBGroupType)1, @"d:\fprint\public.pbl", null)]
[PBFieldInfoCollection(new object[] { @"Width", 1065, typeof(Sybase.PowerBuilder.PBInt), @"Height", 1056, typeof(Sybase.PowerBuilder.PBInt), @"TitleBar", true, typeof(Sybase.PowerBuilder.PBBoolean), @"Title", @"插入编辑字段", typeof(Sybase.PowerBuilder.PBString), @"ControlMenu", true, typeof(Sybase.PowerBuilder.PBBoolean), @"MinBox", true, typeof(Sybase.PowerBuilder.PBBoolean), @"BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), @"Icon", @"AppIcon!", typeof(Sybase.PowerBuilder.PBString), @"Center", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
public partial class c__w_column_create : Sybase.PowerBuilder.Win.PBWindow
{
	// Control fields are filled by create and released by destroy, so any control added to the
	// window needs a line in both events.
	public c__sle_fieldslen sle_fieldslen;
	public c__sle_fieldlen sle_fieldlen;
	public c__st_4 st_4;
	public c__st_1 st_1;
	public c__ddlb_type ddlb_type;
	public c__st_3 st_3;
	public c__sle_name sle_name;
	public c__st_2 st_2;
	public c__st_err st_err;
	public c__cb_exit cb_exit;
	public c__cb_ok cb_ok;
	public c__st_5 st_5;
	// Instantiates the twelve child controls and registers them in the window's Control array with
	// bounds 1 to 12. The array literal must hold exactly as many objects as the upper bound, so
	// adding a control means changing both the creation list and the bound.
	[PBEvent("create")]
	public override void create()
	{
		sle_fieldslen = (c__sle_fieldslen)CreateInstance(this, "c__sle_fieldslen");
		sle_fieldlen = (c__sle_fieldlen)CreateInstance(this, "c__sle_fieldlen");
		st_4 = (c__st_4)CreateInstance(this, "c__st_4");
		st_1 = (c__st_1)CreateInstance(this, "c__st_1");
		ddlb_type = (c__ddlb_type)CreateInstance(this, "c__ddlb_type");
		st_3 = (c__st_3)CreateInstance(this, "c__st_3");
		sle_name = (c__sle_name)CreateInstance(this, "c__sle_name");
		st_2 = (c__st_2)CreateInstance(this, "c__st_2");
		st_err = (c__st_err)CreateInstance(this, "c__st_err");
		cb_exit = (c__cb_exit)CreateInstance(this, "c__cb_exit");
		cb_ok = (c__cb_ok)CreateInstance(this, "c__cb_ok");
		st_5 = (c__st_5)CreateInstance(this, "c__st_5");
		// The order in this array is the order of the Control array, not the tab order; tab order
		// comes from each control's TabOrder value.
		Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[] { 1, 12 }), new PBDragObject[] {
			sle_fieldslen,
			sle_fieldlen,
			st_4,
			st_1,
			ddlb_type,
			st_3,
			sle_name,
			st_2,
			st_err,
			cb_exit,
			cb_ok,
			st_5
		}));
	}

	// Releases each child control created in create, one DestroyObject call per field.
	[PBEvent("destroy")]
	public override void destroy()
	{
		((IPBSession)PBSession.CurrentSession).DestroyObject(sle_fieldslen);
		((IPBSession)PBSession.CurrentSession).DestroyObject(sle_fieldlen);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_4);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_1);
		((IPBSession)PBSession.CurrentSession).DestroyObject(ddlb_type);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_3);
		((IPBSession)PBSession.CurrentSession).DestroyObject(sle_name);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_2);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_err);
		((IPBSession)PBSession.CurrentSession).DestroyObject(cb_exit);
		((IPBSession)PBSession.CurrentSession).DestroyObject(cb_ok);
		((IPBSession)PBSession.CurrentSession).DestroyObject(st_5);
	}

	// Expects Message.PowerObjectParm to hold a st_parms structure whose stringarr has at least
	// four entries. The four strings are Modify prefixes that cb_ok completes later: elements 1
	// and 2 are used for the d_ entry, and elements 4 and 3 for the m_ entry.
	[PBEvent("open")]
	[PBEventToken((Sybase.PowerBuilder.PBEventTokens)453)]
	public override PBLong open()
	{
		c__st_parms lstr_parms = null;
		lstr_parms = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));
		// Works on a PBClone of the passed structure rather than on the opener's instance,
		// replacing the instance created on the line above.
		lstr_parms = (c__st_parms)Sybase.PowerBuilder.PBSystemFunctions.PBClone(c__eprint.GetCurrentApplication().message.PowerObjectParm);
		// PowerBuilder arrays here are 1-based, so index 1 is the first element of stringarr.
		ls_modify = (PBString)((PBArray)lstr_parms.stringarr)[new PBLong(1)];
		ls_modify0 = (PBString)((PBArray)lstr_parms.stringarr)[new PBLong(2)];
		ls_modify1 = (PBString)((PBArray)lstr_parms.stringarr)[new PBLong(3)];
		ls_modify2 = (PBString)((PBArray)lstr_parms.stringarr)[new PBLong(4)];
		return new PBLong(0);
	}

	// Prefix for the Modify that creates the new column in the d_ definition; cb_ok appends " id=
	// <count> name=<column>) " to it.
	[PBVariable((VariableTypeKind)2, @"ls_modify", null, @"w_column_create", null, null, (PBModifier)0, @"")]
	public PBString ls_modify = PBString.DefaultValue;

	// Prefix for the header-text Modify on the m_ definition; cb_ok appends "name=<column>_t
	// text='<column>') " to it.
	[PBVariable((VariableTypeKind)2, @"ls_modify1", null, @"w_column_create", null, null, (PBModifier)0, @"")]
	public PBString ls_modify1 = PBString.DefaultValue;

	// Prefix for the Modify that creates the new column in the m_ definition, completed the same
	// way as ls_modify.
	[PBVariable((VariableTypeKind)2, @"ls_modify2", null, @"w_column_create", null, null, (PBModifier)0, @"")]
	public PBString ls_modify2 = PBString.DefaultValue;

	// Prefix for the header-text Modify on the d_ definition, completed the same way as
	// ls_modify1.
	[PBVariable((VariableTypeKind)2, @"ls_modify0", null, @"w_column_create", null, null, (PBModifier)0, @"")]
	public PBString ls_modify0 = PBString.DefaultValue;

	[PBVariable((VariableTypeKind)2, @"ls_colname", null, @"w_column_create", null, null, (PBModifier)0, @"")]
	public PBString ls_colname = PBString.DefaultValue;
	public c__w_column_create()
	{
		this._init();
	}

	// Scale entry for numeric columns. It starts disabled with the text "2", and ddlb_type enables
	// it only while the numeric type is selected. cb_ok reads its text for every type but checks
	// it only for numeric.
	[PBFieldInfoCollection(new object[] { @"X", 320, typeof(Sybase.PowerBuilder.PBInt), @"Y", 532, typeof(Sybase.PowerBuilder.PBInt), @"Width", 594, typeof(Sybase.PowerBuilder.PBInt), @"Height", 92, typeof(Sybase.PowerBuilder.PBInt), @"TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt), @"TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), @"Weight", 400, typeof(Sybase.PowerBuilder.PBInt), @"FaceName", @"Arial", typeof(Sybase.PowerBuilder.PBString), @"TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), @"Enabled", false, typeof(Sybase.PowerBuilder.PBBoolean), @"Text", @"2", typeof(Sybase.PowerBuilder.PBString), @"RightToLeft", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__sle_fieldslen : PBSingleLineEdit
	{
		private void _init()
		{
			base.X = new PBInt(320);
			base.Y = new PBInt(532);
			base.Width = new PBInt(594);
			base.Height = new PBInt(92);
			base.TabOrder = new PBInt(30);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			base.FaceName = new PBString(@"Arial");
			base.TextColor = new PBLong(33554432);
			base.Enabled = new PBBoolean(false);
			base.Text = new PBString(@"2");
			base.BorderStyle = new PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.StyleLowered);
			base.RightToLeft = new PBBoolean(true);
			this.OnInitialUpdate();
		}

		public c__sle_fieldslen()
		{
			this._init();
		}
	}

	// Length entry with the default "20". cb_ok requires it to be non-empty and numeric for every
	// type, including date, whose SQL does not use it.
	[PBFieldInfoCollection(new object[] { @"X", 320, typeof(Sybase.PowerBuilder.PBInt), @"Y", 380, typeof(Sybase.PowerBuilder.PBInt), @"Width", 594, typeof(Sybase.PowerBuilder.PBInt), @"Height", 92, typeof(Sybase.PowerBuilder.PBInt), @"TabOrder", 20, typeof(Sybase.PowerBuilder.PBInt), @"TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), @"Weight", 400, typeof(Sybase.PowerBuilder.PBInt), @"FaceName", @"Arial", typeof(Sybase.PowerBuilder.PBString), @"TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), @"Text", @"20", typeof(Sybase.PowerBuilder.PBString), @"RightToLeft", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__sle_fieldlen : PBSingleLineEdit
	{
		private void _init()
		{
			base.X = new PBInt(320);
			base.Y = new PBInt(380);
			base.Width = new PBInt(594);
			base.Height = new PBInt(92);
			base.TabOrder = new PBInt(20);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			base.FaceName = new PBString(@"Arial");
			base.TextColor = new PBLong(33554432);
			base.Text = new PBString(@"20");
			base.BorderStyle = new PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.StyleLowered);
			base.RightToLeft = new PBBoolean(true);
			this.OnInitialUpdate();
		}

		public c__sle_fieldlen()
		{
			this._init();
		}
	}

	// Right-aligned caption for the scale entry, placed at the same height.
	[PBFieldInfoCollection(new object[] { @"X", 9, typeof(Sybase.PowerBuilder.PBInt), @"Y", 540, typeof(Sybase.PowerBuilder.PBInt), @"Width", 343, typeof(Sybase.PowerBuilder.PBInt), @"Height", 60, typeof(Sybase.PowerBuilder.PBInt), @"TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), @"Weight", 400, typeof(Sybase.PowerBuilder.PBInt), @"FaceName", @"Arial", typeof(Sybase.PowerBuilder.PBString), @"TextColor", 16711680, typeof(Sybase.PowerBuilder.PBLong), @"BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), @"Text", @"小数点位数：", typeof(Sybase.PowerBuilder.PBString), @"FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__st_4 : PBStaticText
	{
		private void _init()
		{
			base.X = new PBInt(9);
			base.Y = new PBInt(540);
			base.Width = new PBInt(343);
			base.Height = new PBInt(60);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			base.FaceName = new PBString(@"Arial");
			base.TextColor = new PBLong(16711680);
			base.BackColor = new PBLong(67108864);
			base.Text = new PBString(@"小数点位数：");
			base.Alignment = new PBAlignmentValue(Sybase.PowerBuilder.PBAlignment.Right);
			base.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_4()
		{
			this._init();
		}
	}

	// Right-aligned caption for the length entry.
	[PBFieldInfoCollection(new object[] { @"X", 9, typeof(Sybase.PowerBuilder.PBInt), @"Y", 392, typeof(Sybase.PowerBuilder.PBInt), @"Width", 343, typeof(Sybase.PowerBuilder.PBInt), @"Height", 60, typeof(Sybase.PowerBuilder.PBInt), @"TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), @"Weight", 400, typeof(Sybase.PowerBuilder.PBInt), @"FaceName", @"Arial", typeof(Sybase.PowerBuilder.PBString), @"TextColor", 16711680, typeof(Sybase.PowerBuilder.PBLong), @"BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), @"Text", @"长    度  ：", typeof(Sybase.PowerBuilder.PBString), @"FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__st_1 : PBStaticText
	{
		private void _init()
		{
			base.X = new PBInt(9);
			base.Y = new PBInt(392);
			base.Width = new PBInt(343);
			base.Height = new PBInt(60);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			base.FaceName = new PBString(@"Arial");
			base.TextColor = new PBLong(16711680);
			base.BackColor = new PBLong(67108864);
			base.Text = new PBString(@"长    度  ：");
			base.Alignment = new PBAlignmentValue(Sybase.PowerBuilder.PBAlignment.Right);
			base.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_1()
		{
			this._init();
		}
	}

	// Type list with three fixed items. It is unsorted, so the items stay in the listed order:
	// text, date, numeric. cb_ok compares the trimmed Text against these same literals, so
	// renaming an item means changing those comparisons too.
	[PBFieldInfoCollection(new object[] { @"X", 320, typeof(Sybase.PowerBuilder.PBInt), @"Y", 232, typeof(Sybase.PowerBuilder.PBInt), @"Width", 594, typeof(Sybase.PowerBuilder.PBInt), @"Height", 376, typeof(Sybase.PowerBuilder.PBInt), @"TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt), @"TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), @"Weight", 400, typeof(Sybase.PowerBuilder.PBInt), @"FaceName", @"Arial", typeof(Sybase.PowerBuilder.PBString), @"TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), @"Sorted", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__ddlb_type : PBDropDownListBox
	{
		// Uses the Text of the list rather than the index argument, so the check follows the item
		// label. It enables the scale entry only for the numeric label; choosing another type
		// disables the entry but leaves its text in place.
		[PBEvent("selectionchanged")]
		[PBEventToken((Sybase.PowerBuilder.PBEventTokens)53)]
		public override PBLong selectionchanged(PBInt index)
		{
			PBString ls_type = PBString.DefaultValue;
			ls_type = base.Text;
			if ((bool)(ls_type == new PBString(@"数值")))
			{
				((c__w_column_create)this.Parent).sle_fieldslen.Enabled = new PBBoolean(true);
			}
			else
			{
				((c__w_column_create)this.Parent).sle_fieldslen.Enabled = new PBBoolean(false);
			}
			return new PBLong(0);
		}

		private void _init()
		{
			base.X = new PBInt(320);
			base.Y = new PBInt(232);
			base.Width = new PBInt(594);
			base.Height = new PBInt(376);
			base.TabOrder = new PBInt(30);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			base.FaceName = new PBString(@"Arial");
			base.TextColor = new PBLong(33554432);
			base.Sorted = new PBBoolean(false);
			// The bounds 1 to 3 must match the number of literals given.
			base.Item.AssignFrom(new PBBoundedStringArray(new PBArray.ArrayBounds(new int[] { 1, 3 }), new PBString[] {
				new PBString(@"文本"),
				new PBString(@"日期"),
				new PBString(@"数值")
			}));
			base.BorderStyle = new PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.StyleLowered);
			// Hooks the handler above to the list's SelectionChanged event. Without this line the
			// scale entry would stay disabled.
			base.SelectionChangedEvent += new Sybase.PowerBuilder.PBM_EventHandler_i(this.selectionchanged);
			this.OnInitialUpdate();
		}

		public c__ddlb_type()
		{
			this._init();
		}
	}

	// Right-aligned caption for the type list.
	[PBFieldInfoCollection(new object[] { @"X", 9, typeof(Sybase.PowerBuilder.PBInt), @"Y", 244, typeof(Sybase.PowerBuilder.PBInt), @"Width", 343, typeof(Sybase.PowerBuilder.PBInt), @"Height", 60, typeof(Sybase.PowerBuilder.PBInt), @"TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), @"Weight", 400, typeof(Sybase.PowerBuilder.PBInt), @"FaceName", @"Arial", typeof(Sybase.PowerBuilder.PBString), @"TextColor", 16711680, typeof(Sybase.PowerBuilder.PBLong), @"BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), @"Text", @"字段类型：", typeof(Sybase.PowerBuilder.PBString), @"FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__st_3 : PBStaticText
	{
		private void _init()
		{
			base.X = new PBInt(9);
			base.Y = new PBInt(244);
			base.Width = new PBInt(343);
			base.Height = new PBInt(60);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			base.FaceName = new PBString(@"Arial");
			base.TextColor = new PBLong(16711680);
			base.BackColor = new PBLong(67108864);
			base.Text = new PBString(@"字段类型：");
			base.Alignment = new PBAlignmentValue(Sybase.PowerBuilder.PBAlignment.Right);
			base.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_3()
		{
			this._init();
		}
	}

	// Column name entry. It has the lowest TabOrder (10), so it is the first stop, and cb_ok
	// returns focus here for every name error.
	[PBFieldInfoCollection(new object[] { @"X", 320, typeof(Sybase.PowerBuilder.PBInt), @"Y", 76, typeof(Sybase.PowerBuilder.PBInt), @"Width", 594, typeof(Sybase.PowerBuilder.PBInt), @"Height", 92, typeof(Sybase.PowerBuilder.PBInt), @"TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), @"TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), @"Weight", 400, typeof(Sybase.PowerBuilder.PBInt), @"FaceName", @"Arial", typeof(Sybase.PowerBuilder.PBString), @"TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong) })]
	public class c__sle_name : PBSingleLineEdit
	{
		private void _init()
		{
			base.X = new PBInt(320);
			base.Y = new PBInt(76);
			base.Width = new PBInt(594);
			base.Height = new PBInt(92);
			base.TabOrder = new PBInt(10);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			base.FaceName = new PBString(@"Arial");
			base.TextColor = new PBLong(33554432);
			base.BorderStyle = new PBBorderStyleValue(Sybase.PowerBuilder.PBBorderStyle.StyleLowered);
			this.OnInitialUpdate();
		}

		public c__sle_name()
		{
			this._init();
		}
	}

	// Right-aligned caption for the name entry.
	[PBFieldInfoCollection(new object[] { @"X", 9, typeof(Sybase.PowerBuilder.PBInt), @"Y", 96, typeof(Sybase.PowerBuilder.PBInt), @"Width", 343, typeof(Sybase.PowerBuilder.PBInt), @"Height", 60, typeof(Sybase.PowerBuilder.PBInt), @"TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), @"Weight", 400, typeof(Sybase.PowerBuilder.PBInt), @"FaceName", @"Arial", typeof(Sybase.PowerBuilder.PBString), @"TextColor", 16711680, typeof(Sybase.PowerBuilder.PBLong), @"BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), @"Text", @"名    称  ：", typeof(Sybase.PowerBuilder.PBString), @"FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__st_2 : PBStaticText
	{
		private void _init()
		{
			base.X = new PBInt(9);
			base.Y = new PBInt(96);
			base.Width = new PBInt(343);
			base.Height = new PBInt(60);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			base.FaceName = new PBString(@"Arial");
			base.TextColor = new PBLong(16711680);
			base.BackColor = new PBLong(67108864);
			base.Text = new PBString(@"名    称  ：");
			base.Alignment = new PBAlignmentValue(Sybase.PowerBuilder.PBAlignment.Right);
			base.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_2()
		{
			this._init();
		}
	}

	// Starts empty. cb_ok writes the error text returned by DataWindow Create or Modify here, so
	// the details stay visible after the message box is dismissed.
	[PBFieldInfoCollection(new object[] { @"X", 32, typeof(Sybase.PowerBuilder.PBInt), @"Y", 832, typeof(Sybase.PowerBuilder.PBInt), @"Width", 955, typeof(Sybase.PowerBuilder.PBInt), @"Height", 80, typeof(Sybase.PowerBuilder.PBInt), @"TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), @"Weight", 400, typeof(Sybase.PowerBuilder.PBInt), @"FaceName", @"Arial", typeof(Sybase.PowerBuilder.PBString), @"TextColor", 255, typeof(Sybase.PowerBuilder.PBInt), @"BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), @"FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__st_err : PBStaticText
	{
		private void _init()
		{
			base.X = new PBInt(32);
			base.Y = new PBInt(832);
			base.Width = new PBInt(955);
			base.Height = new PBInt(80);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			base.FaceName = new PBString(@"Arial");
			base.TextColor = new PBLong(255);
			base.BackColor = new PBLong(67108864);
			base.Alignment = new PBAlignmentValue(Sybase.PowerBuilder.PBAlignment.Right);
			base.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_err()
		{
			this._init();
		}
	}

	// Cancel is true, so pressing Esc fires this button's clicked event as well.
	[PBFieldInfoCollection(new object[] { @"X", 535, typeof(Sybase.PowerBuilder.PBInt), @"Y", 692, typeof(Sybase.PowerBuilder.PBInt), @"TabOrder", 130, typeof(Sybase.PowerBuilder.PBInt), @"Text", @"取消", typeof(Sybase.PowerBuilder.PBString), @"Cancel", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__cb_exit : c__uo_superbutton
	{
		[PBEvent("clicked")]
		[PBEventToken((Sybase.PowerBuilder.PBEventTokens)8)]
		public override PBLong clicked()
		{
			// Runs the ancestor button's clicked script before closing the window, with no
			// database or DataWindow changes.
			base.clicked();
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close((c__w_column_create)this.Parent);
			return new PBLong(0);
		}

		private void _init()
		{
			base.X = new PBInt(535);
			base.Y = new PBInt(692);
			base.TabOrder = new PBInt(130);
			base.Text = new PBString(@"取消");
			base.Cancel = new PBBoolean(true);
			base.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_exit()
		{
			this._init();
		}
	}

	// Default is true, so pressing Enter in the dialog fires this clicked event.
	[PBFieldInfoCollection(new object[] { @"X", 78, typeof(Sybase.PowerBuilder.PBInt), @"Y", 692, typeof(Sybase.PowerBuilder.PBInt), @"TabOrder", 120, typeof(Sybase.PowerBuilder.PBInt), @"Text", @"确定", typeof(Sybase.PowerBuilder.PBString), @"Default", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__cb_ok : c__uo_superbutton
	{
		// Returns 0 on every path. Each failure shows a message box, often moves focus to the
		// offending entry, and returns early, leaving the dialog open so the user can correct the
		// input and press OK again.
		[PBEvent("clicked")]
		[PBEventToken((Sybase.PowerBuilder.PBEventTokens)8)]
		public override PBLong clicked()
		{
			PBString ls_err = PBString.DefaultValue;
			PBString ls_modify = PBString.DefaultValue;
			PBString ls_type = PBString.DefaultValue;
			PBString ls_colname = PBString.DefaultValue;
			PBString ls_column = PBString.DefaultValue;
			PBString ls_imperr = PBString.DefaultValue;
			PBString ls_first = PBString.DefaultValue;
			PBString ls_table = PBString.DefaultValue;
			PBString ls_sql = PBString.DefaultValue;
			PBString ls_after = PBString.DefaultValue;
			PBString ls_before = PBString.DefaultValue;
			PBString ls_from = PBString.DefaultValue;
			PBString ls_select = PBString.DefaultValue;
			PBString ls_pblname = PBString.DefaultValue;
			PBString ls_dwname = PBString.DefaultValue;
			PBString ls_syntax = PBString.DefaultValue;
			PBString ls_count = PBString.DefaultValue;
			PBString ls_len = PBString.DefaultValue;
			PBString ls_scale = PBString.DefaultValue;
			PBLong ll_pos = PBLong.DefaultValue;
			PBLong ll_count = PBLong.DefaultValue;
			// The ancestor's clicked script runs before any validation.
			base.clicked();
			// All four entries are trimmed, so a name made only of spaces counts as empty and
			// surrounding spaces never reach the SQL or the DataWindow syntax.
			ls_type = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_column_create)this.Parent).ddlb_type.Text);
			ls_colname = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_column_create)this.Parent).sle_name.Text);
			ls_len = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_column_create)this.Parent).sle_fieldlen.Text);
			ls_scale = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_column_create)this.Parent).sle_fieldslen.Text);
			// The null check comes first; a null or empty name stops processing before any other
			// entry is looked at.
			if ((bool)(Sybase.PowerBuilder.PBSystemFunctions.IsNull((PBAny)ls_colname) | ls_colname == new PBString(@"")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"请输入字段名称！"));
				((c__w_column_create)this.Parent).sle_name.SetFocus();
				return new PBLong(0);
			}
			// Takes only the first character. For example, "1abc" gives "1", which IsNumber
			// accepts, so the name is refused.
			ls_first = Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_colname, new PBLong(1), new PBLong(1));
			if ((bool)Sybase.PowerBuilder.PBSystemFunctions.IsNumber(ls_first))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"字段名称不能以数字开头！"));
				((c__w_column_create)this.Parent).sle_name.SetFocus();
				return new PBLong(0);
			}
			// In .NET, \W matches any character that is not a letter, digit, mark or connector
			// such as underscore, so Chinese characters pass. For example, "qty_2" passes, while
			// "qty-2" and "qty 2" fail.
			if (System.Text.RegularExpressions.Regex.IsMatch(ls_colname.Value, @"\W"))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"字段名称只能包含文字、数字和下划线！"));
				((c__w_column_create)this.Parent).sle_name.SetFocus();
				return new PBLong(0);
			}
			// This check only runs after the name checks pass; the type list's Text is empty until
			// an item is chosen.
			if ((bool)(Sybase.PowerBuilder.PBSystemFunctions.IsNull((PBAny)ls_type) | ls_type == new PBString(@"")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"请选择字段类型！"));
				((c__w_column_create)this.Parent).ddlb_type.SetFocus();
				return new PBLong(0);
			}
			if ((bool)(Sybase.PowerBuilder.PBSystemFunctions.IsNull((PBAny)ls_len) | ls_len == new PBString(@"")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"请输入字段长度！"));
				((c__w_column_create)this.Parent).sle_fieldlen.SetFocus();
				return new PBLong(0);
			}
			// IsNumber only checks that the text parses as a number; no range is enforced here.
			if ((bool)!Sybase.PowerBuilder.PBSystemFunctions.IsNumber(ls_len))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"请输入数字！"));
				((c__w_column_create)this.Parent).sle_fieldlen.SetFocus();
				return new PBLong(0);
			}
			// Scale is validated only for the numeric type; for text and date its content is never
			// checked or used.
			if ((bool)(ls_type == new PBString(@"数值")))
			{
				if ((bool)(Sybase.PowerBuilder.PBSystemFunctions.IsNull((PBAny)ls_scale) | ls_scale == new PBString(@"")))
				{
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"请输入小数点位数！"));
					((c__w_column_create)this.Parent).sle_fieldslen.SetFocus();
					return new PBLong(0);
				}
				if ((bool)!Sybase.PowerBuilder.PBSystemFunctions.IsNumber(ls_scale))
				{
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"请输入数字"));
					((c__w_column_create)this.Parent).sle_fieldslen.SetFocus();
					return new PBLong(0);
				}
			}
			// The table name is read from the current DataWindow's datawindow.table.updatetable
			// property, so the column is added to the table that gdw_now updates.
			PBAny lany_datawindow = ((PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)[new PBString(@"datawindow"), PBBoolean.False];
			PBAny lany_table = ((PBExtObject)lany_datawindow.Value)[new PBString(@"table"), PBBoolean.False];
			ls_table = (PBString)((PBExtObject)lany_table.Value)[new PBString(@"updatetable"), PBBoolean.True];
			// ll_count is placed in lv_into so that PBSQL.Select can fill it; the result must be
			// read back from lv_into[0] afterwards.
			IPBValue[] lv_into = new IPBValue[] { ll_count };
			// Catalog query that counts columns named ls_colname in a user table (type 'u') named
			// ls_table; the two values are placed between the three text pieces in that order.
			DBStatement lstmt_count = new DBStatement(
				new DBStatement(
					new string[] {
						"select count (1) from dbo.syscolumns,dbo.sysobjects    where dbo.syscolumns.id = dbo.sysobjects.id    and dbo.sysobjects.type ='u' and    dbo.sysobjects.name = ",
						" and    dbo.syscolumns.name = ",
						" "
					},
					new IPBValue[] { ls_table, ls_colname }),
				new DBOutputVarInfo[] { new DBOutputVarInfo(false) });
			// Runs the count through the application's sqlca transaction, which the ALTER below
			// uses as well.
			PBSQL.Select(((PBSessionBase)PBSession.CurrentSession).rtthis, lstmt_count, new IPBValue[] { ls_table, ls_colname }, lv_into, new PBDataType[] { (PBDataType)8 }, c__eprint.GetCurrentApplication().sqlca);
			ll_count = (PBLong)lv_into[0];
			// Any match stops the dialog before the table is altered, and focus returns to the
			// name entry.
			if ((bool)(ll_count > new PBLong(0)))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"字段名在数据中已经存在！"));
				((c__w_column_create)this.Parent).sle_name.SetFocus();
				return new PBLong(0);
			}
			// Starts the DDL. For example, table "orders" and column "qty" give "alter table
			// orders add qty ", and the type clause is appended below.
			ls_sql = new PBString(@"alter table ") + ls_table + new PBString(@" add ") + ls_colname + new PBString(@" ");
			if ((bool)(ls_type == new PBString(@"文本")))
			{
				// Text becomes a nullable varchar of the given length in SQL, but char(length) in
				// the DataWindow column definition. For example, length 20 gives "varchar(20) null
				// " and "type=char(20)".
				ls_sql = ls_sql + new PBString(@"varchar(") + ls_len + new PBString(@") null ");
				ls_column = new PBString(@" column=(type=char(") + ls_len + new PBString(@") update=yes updatewhereclause=yes name=") + ls_colname + new PBString(@" dbname='") + ls_table + new PBString(@".") + ls_colname + new PBString(@"' )");
			}
			else if ((bool)(ls_type == new PBString(@"数值")))
			{
				// Length is the precision and scale the scale. For example, length 10 and scale 2
				// give "numeric(10,2) null "; the DataWindow definition uses decimal(scale), here
				// decimal(2).
				ls_sql = ls_sql + new PBString(@"numeric(") + ls_len + new PBString(@",") + ls_scale + new PBString(@") null ");
				ls_column = new PBString(@" column=(type=decimal(") + ls_scale + new PBString(@") update=yes updatewhereclause=yes name=") + ls_colname + new PBString(@" dbname='") + ls_table + new PBString(@".") + ls_colname + new PBString(@"' )");
			}
			else if ((bool)(ls_type == new PBString(@"日期")))
			{
				// Date columns ignore the length and scale entries entirely.
				ls_sql = ls_sql + new PBString(@"datetime null ");
				ls_column = new PBString(@" column=(type=datetime update=yes updatewhereclause=yes name=") + ls_colname + new PBString(@" dbname='") + ls_table + new PBString(@".") + ls_colname + new PBString(@"' )");
			}
			else
			{
				// Reached only when the type text matches none of the three labels; nothing has
				// been changed yet at this point.
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"请选择字段类型！"));
				return new PBLong(0);
			}
			// With AutoCommit on, the ALTER is committed as it runs. AutoCommit is switched back
			// off before SQLCode is checked. The new column stays in the table even if a later
			// DataWindow or library step below returns early.
			c__eprint.GetCurrentApplication().sqlca.AutoCommit = new PBBoolean(true);
			PBSQL.ExecuteDynamically1(((PBSessionBase)PBSession.CurrentSession).rtthis, ls_sql.Value, c__eprint.GetCurrentApplication().sqlca);
			c__eprint.GetCurrentApplication().sqlca.AutoCommit = new PBBoolean(false);
			// On a failed ALTER, the error is logged through gf_write_sqlerrlog and a rollback is
			// issued before the message box is shown.
			if ((bool)(c__eprint.GetCurrentApplication().sqlca.SQLCode != new PBLong(0)))
			{
				c__gf_write_sqlerrlog.gf_write_sqlerrlog();
				PBSQL.Rollback(((PBSessionBase)PBSession.CurrentSession).rtthis, c__eprint.GetCurrentApplication().sqlca);
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"执行脚本文件出错！"));
				return new PBLong(0);
			}
			// The name is built from the last six characters of gdw_now's DataObject. For example,
			// DataObject "dw_sale01" gives "d_sale01".
			ls_pblname = new PBString(@"report.pbl");
			ls_dwname = new PBString(@"d_") + Sybase.PowerBuilder.PBSystemFunctions.Right(c__eprint.GetCurrentApplication().gdw_now.DataObject, new PBLong(6));
			// The exported syntax is upper-cased, so the searches for "RETRIEVE=" and " FROM "
			// match however the SQL was written. The column fragment and the added select item are
			// inserted afterwards and keep their own case.
			ls_syntax = Sybase.PowerBuilder.PBSystemFunctions.Upper(Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryExport(ls_pblname, ls_dwname, new PBLibExportTypeValue(Sybase.PowerBuilder.PBLibExportType.ExportDataWindow)));
			// ls_before holds everything before RETRIEVE=, which ends with the existing column
			// definitions, and ls_after starts at RETRIEVE=. Joining them with ls_column therefore
			// places the new column definition after the last existing one.
			ll_pos = Sybase.PowerBuilder.PBSystemFunctions.Pos(ls_syntax, new PBString(@"RETRIEVE="));
			ls_before = Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_syntax, new PBLong(1), ll_pos - new PBLong(1));
			ls_after = Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_syntax, ll_pos);
			// Only the first " FROM " after RETRIEVE= is used. When none is found, ls_select and
			// ls_from are not reassigned and keep their previous values, which are empty on this
			// first pass.
			ll_pos = Sybase.PowerBuilder.PBSystemFunctions.Pos(ls_after, new PBString(@" FROM "));
			if ((bool)(ll_pos > new PBLong(0)))
			{
				ls_from = Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_after, ll_pos);
				ls_select = Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_after, new PBLong(1), ll_pos - new PBLong(1));
			}
			// Adds ", <table>.<column> " as the last select item, matching the position of the
			// appended column definition. For example, "SELECT ORDERS.ID" followed by " FROM
			// ORDERS" becomes "SELECT ORDERS.ID, orders.qty  FROM ORDERS".
			ls_after = ls_select + new PBString(@", ") + ls_table + new PBString(@".") + ls_colname + new PBString(@" ") + ls_from;
			ls_syntax = ls_before + ls_column + ls_after;
			// Create replaces gdw_now's whole definition with the spliced syntax; a non-empty
			// ls_err means the syntax was rejected.
			c__eprint.GetCurrentApplication().gdw_now.Create(ls_syntax, ref ls_err);
			if ((bool)(ls_err != new PBString(@"")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"创建失败！"), new PBIconValue(Sybase.PowerBuilder.PBIcon.Exclamation));
				((c__w_column_create)this.Parent).st_err.Text = ls_err;
				return new PBLong(0);
			}
			// After Create, column.count includes the new column, and because the column was
			// appended last, that count is its id. For example, 7 existing columns give a count of
			// 8 and " id= 8".
			lany_datawindow = ((PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)[new PBString(@"datawindow"), PBBoolean.False];
			PBAny lany_column = ((PBExtObject)lany_datawindow.Value)[new PBString(@"column"), PBBoolean.False];
			ls_count = (PBString)((PBExtObject)lany_column.Value)[new PBString(@"count"), PBBoolean.True];
			// Completes the opener's first prefix with the new column's id and name; the trailing
			// ") " closes what the prefix opened.
			ls_modify = ((c__w_column_create)this.Parent).ls_modify + new PBString(@" id= ") + ls_count + new PBString(@" name=") + ls_colname + new PBString(@") ");
			ls_err = c__eprint.GetCurrentApplication().gdw_now.Modify(ls_modify);
			if ((bool)(ls_err != new PBString(@"")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"创建失败！"), new PBIconValue(Sybase.PowerBuilder.PBIcon.Exclamation));
				((c__w_column_create)this.Parent).st_err.Text = ls_err;
				return new PBLong(0);
			}
			// Adds a header text object named "<column>_t" whose text is the column name, using
			// the second prefix.
			ls_modify = ((c__w_column_create)this.Parent).ls_modify0 + new PBString(@"name=") + ls_colname + new PBString(@"_t text='") + ls_colname + new PBString(@"') ");
			ls_err = c__eprint.GetCurrentApplication().gdw_now.Modify(ls_modify);
			if ((bool)(ls_err != new PBString(@"")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"创建失败！"), new PBIconValue(Sybase.PowerBuilder.PBIcon.Exclamation));
				((c__w_column_create)this.Parent).st_err.Text = ls_err;
				return new PBLong(0);
			}
			// Reads the modified definition back from datawindow.syntax and stores it over the
			// same d_ entry in report.pbl. LibraryImport returns 1 on success, and any other value
			// aborts and shows ls_imperr.
			lany_datawindow = ((PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)[new PBString(@"datawindow"), PBBoolean.False];
			ls_syntax = (PBString)((PBExtObject)lany_datawindow.Value)[new PBString(@"syntax"), PBBoolean.True];
			if ((bool)(Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryImport(ls_pblname, ls_dwname, new PBLibImportTypeValue(Sybase.PowerBuilder.PBLibImportType.ImportDataWindow), ls_syntax, ref ls_imperr) != new PBInt(1)))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"保存模版失败！错误代码：") + ls_imperr, new PBIconValue(Sybase.PowerBuilder.PBIcon.Exclamation));
				return new PBLong(0);
			}
			// Second pass, on the m_ entry built from the same six characters. ls_table,
			// ls_colname and ls_column are reused from the first pass, and this pass uses prefixes
			// 4 and 3 from the parameter array.
			ls_pblname = new PBString(@"report.pbl");
			ls_dwname = new PBString(@"m_") + Sybase.PowerBuilder.PBSystemFunctions.Right(c__eprint.GetCurrentApplication().gdw_now.DataObject, new PBLong(6));
			ls_syntax = Sybase.PowerBuilder.PBSystemFunctions.Upper(Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryExport(ls_pblname, ls_dwname, new PBLibExportTypeValue(Sybase.PowerBuilder.PBLibExportType.ExportDataWindow)));
			ll_pos = Sybase.PowerBuilder.PBSystemFunctions.Pos(ls_syntax, new PBString(@"RETRIEVE="));
			ls_before = Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_syntax, new PBLong(1), ll_pos - new PBLong(1));
			ls_after = Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_syntax, ll_pos);
			ll_pos = Sybase.PowerBuilder.PBSystemFunctions.Pos(ls_after, new PBString(@" FROM "));
			// On this pass, a missing " FROM " leaves ls_select and ls_from holding the values
			// from the d_ pass.
			if ((bool)(ll_pos > new PBLong(0)))
			{
				ls_from = Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_after, ll_pos);
				ls_select = Sybase.PowerBuilder.PBSystemFunctions.Mid(ls_after, new PBLong(1), ll_pos - new PBLong(1));
			}
			ls_after = ls_select + new PBString(@", ") + ls_table + new PBString(@".") + ls_colname + new PBString(@" ") + ls_from;
			ls_syntax = ls_before + ls_column + ls_after;
			// From here on, gdw_now holds the m_ definition rather than the d_ one.
			c__eprint.GetCurrentApplication().gdw_now.Create(ls_syntax, ref ls_err);
			if ((bool)(ls_err != new PBString(@"")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"创建失败！"), new PBIconValue(Sybase.PowerBuilder.PBIcon.Exclamation));
				((c__w_column_create)this.Parent).st_err.Text = ls_err;
				return new PBLong(0);
			}
			lany_datawindow = ((PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)[new PBString(@"datawindow"), PBBoolean.False];
			lany_column = ((PBExtObject)lany_datawindow.Value)[new PBString(@"column"), PBBoolean.False];
			ls_count = (PBString)((PBExtObject)lany_column.Value)[new PBString(@"count"), PBBoolean.True];
			// The id again comes from the fresh column.count of the m_ definition, which can
			// differ from the d_ count.
			ls_modify = ((c__w_column_create)this.Parent).ls_modify2 + new PBString(@" id= ") + ls_count + new PBString(@" name=") + ls_colname + new PBString(@") ");
			ls_err = c__eprint.GetCurrentApplication().gdw_now.Modify(ls_modify);
			if ((bool)(ls_err != new PBString(@"")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"创建失败！"), new PBIconValue(Sybase.PowerBuilder.PBIcon.Exclamation));
				((c__w_column_create)this.Parent).st_err.Text = ls_err;
				return new PBLong(0);
			}
			// Header text for the m_ definition, built the same way as for d_ but from ls_modify1.
			ls_modify = ((c__w_column_create)this.Parent).ls_modify1 + new PBString(@"name=") + ls_colname + new PBString(@"_t text='") + ls_colname + new PBString(@"') ");
			ls_err = c__eprint.GetCurrentApplication().gdw_now.Modify(ls_modify);
			if ((bool)(ls_err != new PBString(@"")))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"创建失败！"), new PBIconValue(Sybase.PowerBuilder.PBIcon.Exclamation));
				((c__w_column_create)this.Parent).st_err.Text = ls_err;
				return new PBLong(0);
			}
			lany_datawindow = ((PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)[new PBString(@"datawindow"), PBBoolean.False];
			ls_syntax = (PBString)((PBExtObject)lany_datawindow.Value)[new PBString(@"syntax"), PBBoolean.True];
			// The m_ entry is saved only after the d_ entry was saved. If this import fails, the
			// d_ entry and the database column are already changed.
			if ((bool)(Sybase.PowerBuilder.Win.PBSystemFunctions.LibraryImport(ls_pblname, ls_dwname, new PBLibImportTypeValue(Sybase.PowerBuilder.PBLibImportType.ImportDataWindow), ls_syntax, ref ls_imperr) != new PBInt(1)))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString(@"提示"), new PBString(@"保存模版失败！错误代码：") + ls_imperr, new PBIconValue(Sybase.PowerBuilder.PBIcon.Exclamation));
				return new PBLong(0);
			}
			// Re-runs gdw_now's constructor event script, then sets the DataWindow read-only and
			// retrieves. The dialog closes only after both library entries were saved.
			c__eprint.GetCurrentApplication().gdw_now.constructor();
			lany_datawindow = ((PBExtObject)c__eprint.GetCurrentApplication().gdw_now.Object)[new PBString(@"datawindow"), PBBoolean.False];
			((PBExtObject)lany_datawindow.Value)[new PBString(@"readonly")] = (PBAny)new PBBoolean(true);
			c__eprint.GetCurrentApplication().gdw_now.Retrieve();
			Sybase.PowerBuilder.Win.PBSystemFunctions.Close((c__w_column_create)this.Parent);
			return new PBLong(0);
		}

		private void _init()
		{
			base.X = new PBInt(78);
			base.Y = new PBInt(692);
			base.TabOrder = new PBInt(120);
			base.Text = new PBString(@"确定");
			base.Default = new PBBoolean(true);
			base.ClickedEvent += new Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
			this.OnInitialUpdate();
		}

		public c__cb_ok()
		{
			this._init();
		}
	}

	// Hint text stating that the name may contain Chinese and must not start with a digit, which
	// matches the checks made in cb_ok.
	[PBFieldInfoCollection(new object[] { @"X", 59, typeof(Sybase.PowerBuilder.PBInt), @"Width", 955, typeof(Sybase.PowerBuilder.PBInt), @"Height", 80, typeof(Sybase.PowerBuilder.PBInt), @"TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), @"Weight", 400, typeof(Sybase.PowerBuilder.PBInt), @"FaceName", @"Arial", typeof(Sybase.PowerBuilder.PBString), @"TextColor", 255, typeof(Sybase.PowerBuilder.PBInt), @"BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), @"Text", @"名称中可以输入中文,不能以数字开头", typeof(Sybase.PowerBuilder.PBString), @"FocusRectangle", false, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__st_5 : PBStaticText
	{
		private void _init()
		{
			base.X = new PBInt(59);
			base.Width = new PBInt(955);
			base.Height = new PBInt(80);
			base.TextSize = new PBInt(-9);
			base.Weight = new PBInt(400);
			base.FontCharSet = new PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.Ansi);
			base.FontPitch = new PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			base.FontFamily = new PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			base.FaceName = new PBString(@"Arial");
			base.TextColor = new PBLong(255);
			base.BackColor = new PBLong(67108864);
			base.Text = new PBString(@"名称中可以输入中文,不能以数字开头");
			base.Alignment = new PBAlignmentValue(Sybase.PowerBuilder.PBAlignment.Right);
			base.FocusRectangle = new PBBoolean(false);
			this.OnInitialUpdate();
		}

		public c__st_5()
		{
			this._init();
		}
	}
}

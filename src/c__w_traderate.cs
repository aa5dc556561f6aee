/*
 * A PowerBuilder window that lets the user pick a rating of good, neutral or bad and a comment,
 * then hands both back to whoever opened it. On open, dw_1 is filled with saved comment phrases
 * from rate.xml in the application's gs_path folder. The add, delete and save buttons edit that
 * list and write it back to the same file. Double-clicking a phrase copies it into sle_rate. OK
 * and Cancel close the window through CloseWithReturn with a c__st_parms structure: stringparm is
 * "ok" or "cancel", and on OK stringarr carries the rating word and the trimmed comment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

using System.Windows.Forms;

[PBGroup("w_traderate", PBGroupType.Window, "d:\\fprint\\linktaobao.pbl", null), PBFieldInfoCollection(new object[] { "Width", 2839, typeof(Sybase.PowerBuilder.PBInt), "Height", 1640, typeof(Sybase.PowerBuilder.PBInt), "TitleBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "Title", "选择评价", typeof(Sybase.PowerBuilder.PBString), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Icon", "AppIcon!", typeof(Sybase.PowerBuilder.PBString), "Center", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
public partial class c__w_traderate : PBWindow
{
	
	// Each control field is set in create and released in destroy; the nested control classes
	// reach their siblings by casting Parent back to c__w_traderate, so these fields must stay
	// public.
	public c__w_traderate.c__cb_save cb_save;
	
	public c__w_traderate.c__cb_del cb_del;
	
	public c__w_traderate.c__cb_add cb_add;
	
	public c__w_traderate.c__cb_cancel cb_cancel;
	
	public c__w_traderate.c__cb_ok cb_ok;
	
	public c__w_traderate.c__dw_1 dw_1;
	
	public c__w_traderate.c__sle_rate sle_rate;
	
	public c__w_traderate.c__rb_3 rb_3;
	
	public c__w_traderate.c__rb_2 rb_2;
	
	public c__w_traderate.c__rb_1 rb_1;
	
	public c__w_traderate.c__gb_1 gb_1;
	
	public c__w_traderate.c__gb_2 gb_2;
	
	public c__w_traderate.c__gb_3 gb_3;
	
	[PBEvent("create")]
	public override void create()
	{
		// The controls are instantiated by class name through CreateInstance, so each string here
		// must match a nested class name below, and every field must be set before the Control
		// array is built from them.
		this.cb_save = (c__w_traderate.c__cb_save)this.CreateInstance(this, "c__cb_save");
		this.cb_del = (c__w_traderate.c__cb_del)this.CreateInstance(this, "c__cb_del");
		this.cb_add = (c__w_traderate.c__cb_add)this.CreateInstance(this, "c__cb_add");
		this.cb_cancel = (c__w_traderate.c__cb_cancel)this.CreateInstance(this, "c__cb_cancel");
		this.cb_ok = (c__w_traderate.c__cb_ok)this.CreateInstance(this, "c__cb_ok");
		this.dw_1 = (c__w_traderate.c__dw_1)this.CreateInstance(this, "c__dw_1");
		this.sle_rate = (c__w_traderate.c__sle_rate)this.CreateInstance(this, "c__sle_rate");
		this.rb_3 = (c__w_traderate.c__rb_3)this.CreateInstance(this, "c__rb_3");
		this.rb_2 = (c__w_traderate.c__rb_2)this.CreateInstance(this, "c__rb_2");
		this.rb_1 = (c__w_traderate.c__rb_1)this.CreateInstance(this, "c__rb_1");
		this.gb_1 = (c__w_traderate.c__gb_1)this.CreateInstance(this, "c__gb_1");
		this.gb_2 = (c__w_traderate.c__gb_2)this.CreateInstance(this, "c__gb_2");
		this.gb_3 = (c__w_traderate.c__gb_3)this.CreateInstance(this, "c__gb_3");
		// The Control array is bounded 1 to 13, one slot per control listed; adding or removing a
		// control means changing both the upper bound and the element list so the two stay the
		// same length.
		this.Control.AssignFrom(new PBBoundedArray(typeof(PBDragObject), new PBArray.ArrayBounds(new int[]
		{
			1,
			13
		}), new PBDragObject[]
		{
			this.cb_save,
			this.cb_del,
			this.cb_add,
			this.cb_cancel,
			this.cb_ok,
			this.dw_1,
			this.sle_rate,
			this.rb_3,
			this.rb_2,
			this.rb_1,
			this.gb_1,
			this.gb_2,
			this.gb_3
		}));
	}
	
	// Releases the thirteen controls that create made, one DestroyObject call each through the
	// current session; a control added to create needs a matching call here.
	[PBEvent("destroy")]
	public override void destroy()
	{
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_save);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_del);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_add);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_cancel);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.cb_ok);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.dw_1);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.sle_rate);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.rb_3);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.rb_2);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.rb_1);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.gb_1);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.gb_2);
		((IPBSession)PBSession.CurrentSession).DestroyObject(this.gb_3);
	}
	
	// Loads the saved phrase list as soon as the window opens, so dw_1 shows it before the user
	// can act; open returns 0 whatever ImportFile yields.
	[PBEventToken(PBEventTokens.pbm_open), PBEvent("open")]
	public override PBLong open()
	{
		PBString value = PBString.DefaultValue;
		PBLong value2 = PBLong.DefaultValue;
		// The file name is appended with its own backslash, so a gs_path of C:\app gives
		// C:\app\rate.xml, and a gs_path already ending in a backslash gives a doubled separator.
		value = (c__eprint.GetCurrentApplication().gs_path + "\\rate.xml");
		
        // This is the same path cb_save writes to, which makes the list persist from one opening
        // of the window to the next.
        this.dw_1.ImportFile(new PBSaveAsTypeValue(PBSaveAsType.XML), value, new PBAny[0]);
        return 0;
	}
	
	// The constructor only runs _init; the child controls are made later by the create event.
	public c__w_traderate()
	{
		this._init();
	}
	
	
	// Writes the current contents of dw_1, including rows added or deleted in this session, back
	// to rate.xml.
	[PBFieldInfoCollection(new object[] { "X", 1541, typeof(Sybase.PowerBuilder.PBInt), "Y", 608, typeof(Sybase.PowerBuilder.PBInt), "Width", 215, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 70, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "Text", "保存", typeof(Sybase.PowerBuilder.PBString), "Cancel", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__cb_save : PBCommandButton
	{
		[PBEventToken(PBEventTokens.pbm_bnclicked), PBEvent("clicked")]
		public override PBLong clicked()
		{
			PBString value = PBString.DefaultValue;
			PBLong value2 = PBLong.DefaultValue;
			PBLong value3 = PBLong.DefaultValue;
			// Rebuilds the path exactly as open does, so a change to the file name or folder must
			// be made in both places.
			value = (c__eprint.GetCurrentApplication().gs_path + "\\rate.xml");
			// SaveAs writes dw_1 as XML, and the false argument asks for no column headings.
			value2 = (PBLong)((c__w_traderate)this.Parent).dw_1.SaveAs(value, new PBSaveAsTypeValue(PBSaveAsType.XML), false);
			// Only a result of 1 counts as success: the user sees "保存成功！" and the handler returns
			// 1. Any other result shows "保存失败！" and returns -1.
			if ((bool)(value2 == 1))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "保存成功！");
				value3 = 1;
				return value3;
			}
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "保存失败！");
			value3 = -1;
			return value3;
		}
		
		private void _init()
		{
			this.X = 1541;
			this.Y = 608;
			this.Width = 215;
			this.Height = 104;
			this.TabOrder = 70;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.Text = "保存";
			this.Cancel = true;
			this.ClickedEvent += this.clicked;
			((PBWindowObject)this).OnInitialUpdate();
		}
		
		public c__cb_save()
		{
			this._init();
		}
	}


	// Removes the current row of dw_1 from the list on screen; the file itself changes only when
	// cb_save is clicked.
	[PBFieldInfoCollection(new object[] { "X", 1541, typeof(Sybase.PowerBuilder.PBInt), "Y", 480, typeof(Sybase.PowerBuilder.PBInt), "Width", 215, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 60, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "Text", "删除", typeof(Sybase.PowerBuilder.PBString), "Cancel", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__cb_del : PBCommandButton
	{
		[PBEventToken(PBEventTokens.pbm_bnclicked), PBEvent("clicked")]
		public override PBLong clicked()
		{
			PBLong value = PBLong.DefaultValue;
			PBLong value2 = PBLong.DefaultValue;
			// GetRow gives the current row number, which is below 1 when dw_1 has no current row,
			// for example when the list is empty.
			value = ((c__w_traderate)this.Parent).dw_1.GetRow();
			// Stops early when there is no row to delete, so DeleteRow is only called with a row
			// number of 1 or more.
			if ((bool)(value < 1))
			{
				return 0;
			}
			((c__w_traderate)this.Parent).dw_1.DeleteRow(value);
			return 0;
		}
		
		private void _init()
		{
			this.X = 1541;
			this.Y = 480;
			this.Width = 215;
			this.Height = 104;
			this.TabOrder = 60;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.Text = "删除";
			this.Cancel = true;
			this.ClickedEvent += this.clicked;
			((PBWindowObject)this).OnInitialUpdate();
		}
		
		public c__cb_del()
		{
			this._init();
		}
	}


	// Appends the text in sle_rate to dw_1 as a new saved phrase; like delete, this is not written
	// to rate.xml until cb_save is clicked.
	[PBFieldInfoCollection(new object[] { "X", 1541, typeof(Sybase.PowerBuilder.PBInt), "Y", 352, typeof(Sybase.PowerBuilder.PBInt), "Width", 215, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 50, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "Text", "新增", typeof(Sybase.PowerBuilder.PBString), "Cancel", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__cb_add : PBCommandButton
	{
		[PBEventToken(PBEventTokens.pbm_bnclicked), PBEvent("clicked")]
		public override PBLong clicked()
		{
			PBString value = PBString.DefaultValue;
			PBLong value2 = PBLong.DefaultValue;
			PBLong value3 = PBLong.DefaultValue;
			// The text is taken as typed, with no trimming, so a comment of only spaces passes the
			// check below and is added.
			value = ((c__w_traderate)this.Parent).sle_rate.Text;

            // Rejects a null or empty comment: it shows a prompt asking the user to enter a
            // comment first, then moves the focus to sle_rate so they can type.
            if ((bool)(Sybase.PowerBuilder.PBSystemFunctions.IsNull((PBAny)value) | value == ""))
			{
				Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "请先输入评语后，再点新增加入到常用评语！");
				((PBDragObject)((c__w_traderate)this.Parent).sle_rate).SetFocus();
				return 0;
			}
			// InsertRow(0) appends after the last row and returns the new row number; with five
			// rows already present it returns 6.
			value2 = ((c__w_traderate)this.Parent).dw_1.InsertRow(0);
			// A result below 1 means no row was made, so the handler returns without writing.
			// Otherwise the indexer that follows stores the text in the rate column of the new
			// row.
			if ((bool)(value2 < 1))
			{
				return 0;
			}
			((PBExtObject)((c__w_traderate)this.Parent).dw_1.Object)[new PBString("rate"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[]
			{
				value2
			})] = (PBAny)value;
			return 0;
		}
		
		private void _init()
		{
			this.X = 1541;
			this.Y = 352;
			this.Width = 215;
			this.Height = 104;
			this.TabOrder = 50;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.Text = "新增";
			this.Cancel = true;
			this.ClickedEvent += this.clicked;
			((PBWindowObject)this).OnInitialUpdate();
		}
		
		public c__cb_add()
		{
			this._init();
		}
	}
	
	// Closes the window with stringparm set to "cancel" and stringarr left as created, so the
	// caller can tell a cancel apart from a confirmed choice.
	[PBFieldInfoCollection(new object[] { "X", 814, typeof(Sybase.PowerBuilder.PBInt), "Y", 1356, typeof(Sybase.PowerBuilder.PBInt), "Width", 343, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 40, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "Text", "取消", typeof(Sybase.PowerBuilder.PBString), "Cancel", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__cb_cancel : PBCommandButton
	{
		[PBEventToken(PBEventTokens.pbm_bnclicked), PBEvent("clicked")]
		public override PBLong clicked()
		{
			// A fresh c__st_parms is created from the session for each click, so no values carry
			// over from an earlier closing.
			c__st_parms c__st_parms = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));
			PBLong value = PBLong.DefaultValue;
			c__st_parms.stringparm = "cancel";
			// The window is closed with a copy made by PBClone passed as the return value, which
			// is how the caller receives the result.
			Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn((PBWindow)this.Parent, (PBPowerObject)Sybase.PowerBuilder.PBSystemFunctions.PBClone(c__st_parms));
			return 0;
		}
		
		private void _init()
		{
			this.X = 814;
			this.Y = 1356;
			this.Width = 343;
			this.Height = 104;
			this.TabOrder = 40;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.Text = "取消";
			this.Cancel = true;
			this.ClickedEvent += this.clicked;
			((PBWindowObject)this).OnInitialUpdate();
		}
		
		public c__cb_cancel()
		{
			this._init();
		}
	}
	
	// The confirm button; Default = true makes it the button that the Enter key triggers in this
	// window.
	[PBFieldInfoCollection(new object[] { "X", 169, typeof(Sybase.PowerBuilder.PBInt), "Y", 1356, typeof(Sybase.PowerBuilder.PBInt), "Width", 343, typeof(Sybase.PowerBuilder.PBInt), "Height", 104, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "Text", "确定", typeof(Sybase.PowerBuilder.PBString), "Default", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__cb_ok : PBCommandButton
	{

        [PBEventToken(PBEventTokens.pbm_bnclicked), PBEvent("clicked")]
        public override PBLong clicked()
        {
			// As in cb_cancel, a new structure is built per click; stringparm "ok" tells the
			// caller that stringarr holds a choice.
			c__st_parms c__st_parms = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));
			PBLong value = PBLong.DefaultValue;
			c__st_parms.stringparm = "ok";
            // Each checked radio button appends its word to stringarr: rb_1 gives "good", rb_2
            // "neutral" and rb_3 "bad". rb_1 starts checked, so "good" is sent unless the user
            // picks another.
            if ((bool)(((c__w_traderate)this.Parent).rb_1.Checked == true))
            {
                ((PBArray)c__st_parms.stringarr)[((PBUnboundedArray)c__st_parms.stringarr).Extend(1)] = new PBString("good");
			}
            if ((bool)(((c__w_traderate)this.Parent).rb_2.Checked == true))
            {
                ((PBArray)c__st_parms.stringarr)[((PBUnboundedArray)c__st_parms.stringarr).Extend(1)] = new PBString("neutral");
			}
            if ((bool)(((c__w_traderate)this.Parent).rb_3.Checked == true))
            {
                ((PBArray)c__st_parms.stringarr)[((PBUnboundedArray)c__st_parms.stringarr).Extend(1)] = new PBString("bad");
			}
            ((PBArray)c__st_parms.stringarr)[((PBUnboundedArray)c__st_parms.stringarr).Extend(2)] = Sybase.PowerBuilder.PBSystemFunctions.Trim(((c__w_traderate)this.Parent).sle_rate.Text);
			// By this point stringarr holds the rating word for each checked button and the
			// trimmed text of sle_rate, so "  fast delivery " typed with rb_1 checked arrives as
			// "good" and "fast delivery".
			Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn((PBWindow)this.Parent, (PBPowerObject)Sybase.PowerBuilder.PBSystemFunctions.PBClone(c__st_parms));
			return 0;
		}
		
		private void _init()
		{
			this.X = 169;
			this.Y = 1356;
			this.Width = 343;
			this.Height = 104;
			this.TabOrder = 30;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.Text = "确定";
			this.Default = true;
			this.ClickedEvent += this.clicked;
			((PBWindowObject)this).OnInitialUpdate();
		}
		
		public c__cb_ok()
		{
			this._init();
		}
	}
	
	// Shows the saved phrases through the d_rate data object; the rows come from rate.xml on open
	// and are edited by the add, delete and save buttons.
	[PBFieldInfoCollection(new object[] { "X", 1760, typeof(Sybase.PowerBuilder.PBInt), "Y", 92, typeof(Sybase.PowerBuilder.PBInt), "Width", 1019, typeof(Sybase.PowerBuilder.PBInt), "Height", 1416, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt), "Title", "none", typeof(Sybase.PowerBuilder.PBString), "DataObject", "d_rate", typeof(Sybase.PowerBuilder.PBString), "VScrollBar", true, typeof(Sybase.PowerBuilder.PBBoolean), "LiveScroll", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
    public class c__dw_1 : PBDataWindow
    {
        // Lets the user reuse a saved phrase: double-clicking a row copies its rate column into
        // sle_rate, where it can still be edited before OK or add.
        [PBEventToken(PBEventTokens.pbm_dwnlbuttondblclk), PBEvent("doubleclicked")]
        public override PBLong doubleclicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
        {
            PBLong value = PBLong.DefaultValue;
            // row is 0 when the double-click lands outside any data row, such as on empty space
            // below the list, and then nothing is copied.
            if ((bool)(row > 0))
            {
                ((c__w_traderate)this.Parent).sle_rate.Text = (PBString)((PBExtObject)this.Object)[new PBString("rate"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[]
                {
                    row
                }), PBBoolean.True];
            }
            // Returns 0 in every case, both when a phrase was copied and when the click missed all
            // rows.
            return 0;
        }

        private void _init()
        {
            this.X = 1760;
            this.Y = 92;
            this.Width = 1019;
            this.Height = 1416;
            this.TabOrder = 30;
            this.Title = "none";
            this.DataObject = "d_rate";
            this.VScrollBar = true;
            this.LiveScroll = true;
            this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
            this.DoubleClickedEvent += this.doubleclicked;
            ((PBWindowObject)this).OnInitialUpdate();
        }

        public c__dw_1()
        {
            this._init();
        }
    }


	// The comment field shared by the window: the user types into it or fills it from dw_1 by
	// double-click, cb_add reads it to add a phrase and cb_ok reads it, trimmed, as the result.
	[PBFieldInfoCollection(new object[] { "X", 69, typeof(Sybase.PowerBuilder.PBInt), "Y", 352, typeof(Sybase.PowerBuilder.PBInt), "Width", 1408, typeof(Sybase.PowerBuilder.PBInt), "Height", 680, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 20, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong) })]
	public class c__sle_rate : PBSingleLineEdit
	{
		private void _init()
		{
			// Placed inside gb_3: the edit spans x 69 to 1477 and y 352 to 1032, inside the box's
			// x 41 to 1499 and y 272 to 1072.
			this.X = 69;
			this.Y = 352;
			this.Width = 1408;
			this.Height = 680;
			this.TabOrder = 20;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.TextColor = 33554432;
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
			((PBWindowObject)this).OnInitialUpdate();
		}


		public c__sle_rate()
		{
			this._init();
		}
	}
	
	// The "差评" choice; when checked, cb_ok puts "bad" in stringarr.
	[PBFieldInfoCollection(new object[] { "X", 1143, typeof(Sybase.PowerBuilder.PBInt), "Y", 68, typeof(Sybase.PowerBuilder.PBInt), "Width", 233, typeof(Sybase.PowerBuilder.PBInt), "Height", 108, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "差评", typeof(Sybase.PowerBuilder.PBString) })]
	public class c__rb_3 : PBRadioButton
	{
		private void _init()
		{
			this.X = 1143;
			this.Y = 68;
			this.Width = 233;
			this.Height = 108;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.TextColor = 33554432;
			this.BackColor = 67108864;
			this.Text = "差评";
			((PBWindowObject)this).OnInitialUpdate();
		}
		
		public c__rb_3()
		{
			this._init();
		}
	}
	
	// The "中评" choice; when checked, cb_ok puts "neutral" in stringarr.
	[PBFieldInfoCollection(new object[] { "X", 677, typeof(Sybase.PowerBuilder.PBInt), "Y", 68, typeof(Sybase.PowerBuilder.PBInt), "Width", 233, typeof(Sybase.PowerBuilder.PBInt), "Height", 108, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "中评", typeof(Sybase.PowerBuilder.PBString) })]
	public class c__rb_2 : PBRadioButton
	{
		private void _init()
		{
			this.X = 677;
			this.Y = 68;
			this.Width = 233;
			this.Height = 108;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.TextColor = 33554432;
			this.BackColor = 67108864;
			this.Text = "中评";
			((PBWindowObject)this).OnInitialUpdate();
		}
		
		public c__rb_2()
		{
			this._init();
		}
	}
	
	// The "好评" choice; when checked, cb_ok puts "good" in stringarr.
	[PBFieldInfoCollection(new object[] { "X", 210, typeof(Sybase.PowerBuilder.PBInt), "Y", 64, typeof(Sybase.PowerBuilder.PBInt), "Width", 233, typeof(Sybase.PowerBuilder.PBInt), "Height", 108, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "好评", typeof(Sybase.PowerBuilder.PBString), "Checked", true, typeof(Sybase.PowerBuilder.PBBoolean) })]
	public class c__rb_1 : PBRadioButton
	{
		private void _init()
		{
			this.X = 210;
			this.Y = 64;
			this.Width = 233;
			this.Height = 108;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.TextColor = 33554432;
			this.BackColor = 67108864;
			this.Text = "好评";
			// Starting checked gives the window a rating even when the user never touches the
			// radio buttons.
			this.Checked = true;
			((PBWindowObject)this).OnInitialUpdate();
		}
		
		public c__rb_1()
		{
			this._init();
		}
	}
	
	// Frames the three rating buttons: the box spans y 4 to 228, and the buttons sit at y 64 to 68
	// with a height of 108.
	[PBFieldInfoCollection(new object[] { "X", 41, typeof(Sybase.PowerBuilder.PBInt), "Y", 4, typeof(Sybase.PowerBuilder.PBInt), "Width", 1458, typeof(Sybase.PowerBuilder.PBInt), "Height", 224, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 10, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "请选择评价", typeof(Sybase.PowerBuilder.PBString) })]
	public class c__gb_1 : PBGroupBox
	{
		private void _init()
		{
			this.X = 41;
			this.Y = 4;
			this.Width = 1458;
			this.Height = 224;
			this.TabOrder = 10;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.TextColor = 33554432;
			this.BackColor = 67108864;
			this.Text = "请选择评价";
			((PBWindowObject)this).OnInitialUpdate();
		}
		
		public c__gb_1()
		{
			this._init();
		}
	}
	
	// Frames the phrase list and its buttons: the box spans x 1527 to 2807, which holds dw_1 at x
	// 1760 to 2779 and the add, delete and save buttons at x 1541 to 1756.
	[PBFieldInfoCollection(new object[] { "X", 1527, typeof(Sybase.PowerBuilder.PBInt), "Y", 4, typeof(Sybase.PowerBuilder.PBInt), "Width", 1280, typeof(Sybase.PowerBuilder.PBInt), "Height", 1544, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 20, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "双击选择常用评语", typeof(Sybase.PowerBuilder.PBString) })]
	public class c__gb_2 : PBGroupBox
	{
		private void _init()
		{
			this.X = 1527;
			this.Y = 4;
			this.Width = 1280;
			this.Height = 1544;
			this.TabOrder = 20;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.TextColor = 33554432;
			this.BackColor = 67108864;
			this.Text = "双击选择常用评语";
			((PBWindowObject)this).OnInitialUpdate();
		}
		
		public c__gb_2()
		{
			this._init();
		}
	}
	
	// Frames the comment entry area around sle_rate, below gb_1, and carries the "请输入评语" caption.
	[PBFieldInfoCollection(new object[] { "X", 41, typeof(Sybase.PowerBuilder.PBInt), "Y", 272, typeof(Sybase.PowerBuilder.PBInt), "Width", 1458, typeof(Sybase.PowerBuilder.PBInt), "Height", 800, typeof(Sybase.PowerBuilder.PBInt), "TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt), "TextSize", -9, typeof(Sybase.PowerBuilder.PBInt), "Weight", 400, typeof(Sybase.PowerBuilder.PBInt), "FaceName", "Arial", typeof(Sybase.PowerBuilder.PBString), "TextColor", 33554432, typeof(Sybase.PowerBuilder.PBLong), "BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong), "Text", "请输入评语", typeof(Sybase.PowerBuilder.PBString) })]
	public class c__gb_3 : PBGroupBox
	{
		private void _init()
		{
			this.X = 41;
			this.Y = 272;
			this.Width = 1458;
			this.Height = 800;
			this.TabOrder = 30;
			this.TextSize = -9;
			this.Weight = 400;
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = "Arial";
			this.TextColor = 33554432;
			this.BackColor = 67108864;
			this.Text = "请输入评语";
			((PBWindowObject)this).OnInitialUpdate();
		}
		
		public c__gb_3()
		{
			this._init();
		}
	}
}

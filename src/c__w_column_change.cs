/*
 * Edits the display and print settings of one control in a report DataWindow. open takes the
 * report passed as the message parameter and reads the selected control through Describe: its tag
 * keywords, HTML link and target, band, format, font, position, colors and edit style. It stores
 * them in io_style and hands that object to the embedded uo_1 control. When a setting changes,
 * uo_1's ue_style_changed pulls the edited style back into the window's io_style, writes the one
 * changed property to the report with Modify, and sets the report's ib_ismodify flag. The tag
 * string, HTML.Link and HTML.LinkTarget carry state that open decodes and ue_style_changed
 * encodes, so the two must stay in step.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new System.Object[] {
"Width",1554,typeof(Sybase.PowerBuilder.PBInt),
"Height",1288,typeof(Sybase.PowerBuilder.PBInt),
"TitleBar",true,typeof(Sybase.PowerBuilder.PBBoolean),
"Title","字段编辑",typeof(Sybase.PowerBuilder.PBString),
"ControlMenu",true,typeof(Sybase.PowerBuilder.PBBoolean),
"BackColor",67108864,typeof(Sybase.PowerBuilder.PBLong),
"Icon","AppIcon!",typeof(Sybase.PowerBuilder.PBString),
"Center",true,typeof(Sybase.PowerBuilder.PBBoolean)})]
[Sybase.PowerBuilder.PBGroupAttribute("w_column_change",(Sybase.PowerBuilder.PBGroupType)1,"d:\\fprint\\reportdesign.pbl",null)]
public partial class c__w_column_change : Sybase.PowerBuilder.Win.PBWindow
{
	[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new System.Object[] {
	"X",5,typeof(Sybase.PowerBuilder.PBInt),
	"Y",56,typeof(Sybase.PowerBuilder.PBInt),
	"Width",1504,typeof(Sybase.PowerBuilder.PBInt),
	"TabOrder",20,typeof(Sybase.PowerBuilder.PBInt)})]
	public partial class c__uo_1 : c__u_style_column
	{
		[Sybase.PowerBuilder.PBEventAttribute("destroy")]
		public override void destroy()
		{
			base.destroy();
		}

		// Handles one style change named by as_type, inside the nested control that the window
		// hosts as uo_1. The base handler runs first. Then the parent window's io_style is
		// reloaded from this control, the edited control's tag is read, and only the branch
		// matching as_type runs. An unrecognized as_type changes nothing. Every recognized branch
		// ends by setting idw_1.ib_ismodify to true. Each property string is is_controlname plus a
		// property path, so a control named "amount" gives "amount.tag".
		[Sybase.PowerBuilder.PBEventAttribute("ue_style_changed")]
		public override Sybase.PowerBuilder.PBLong ue_style_changed(Sybase.PowerBuilder.PBString as_type)
		{
			// ls_tag is the working copy of the control's tag. Each branch edits it and writes it
			// back with Modify, so later edits in the same branch build on the earlier ones.
			Sybase.PowerBuilder.PBString ls_tag = PBString.DefaultValue;
			// Receives the report's current row after a format change, so it can be passed to
			// rowfocuschanged.
			Sybase.PowerBuilder.PBLong ll_row = PBLong.DefaultValue;
			
			base.ue_style_changed(as_type);

			// io_style is passed by ref, so the call can fill or replace the parent window's
			// io_style. Every branch below reads its new values from there, so this call must come
			// before them.
			this.uf_get_style_c__object_style_column(ref ((c__w_column_change)this.Parent).io_style);
			// The tag is read fresh on every call rather than kept from open, so it reflects every
			// earlier change made while the window is up.
			ls_tag = ((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Describe(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag"));
			Sybase.PowerBuilder.PBString enumType = as_type;
			// NOPRINT, SHOWPREDATA and GETPREDATA act as toggles. If the keyword is found in the
			// tag, the tag returned by gf_del_str is written; otherwise the tag returned by
			// gf_add_str is written. open maps the same three keywords to io_style.is_print,
			// is_showpredata and is_getpredata.
			if ((bool)(enumType == new Sybase.PowerBuilder.PBString("NOPRINT")))
			{
				// Example: with NOPRINT present, a NOPRINT event takes the removal path, and the
				// next NOPRINT event takes the add path.
				if ((bool) c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NOPRINT")))
				{
					ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NOPRINT"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
				}
				else
				{
					ls_tag = c__gf_add_str.gf_add_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NOPRINT"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
				}
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("SHOWPREDATA")))
			{
				// Same toggle as NOPRINT, applied to the SHOWPREDATA keyword.
				if ((bool) c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("SHOWPREDATA")))
				{
					ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("SHOWPREDATA"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
				}
				else
				{
					ls_tag = c__gf_add_str.gf_add_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("SHOWPREDATA"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
				}
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("GETPREDATA")))
			{
				// Same toggle again, for GETPREDATA; it is independent of the link target written
				// by the DWGETPREDATA branch.
				if ((bool) c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("GETPREDATA")))
				{
					ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("GETPREDATA"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
				}
				else
				{
					ls_tag = c__gf_add_str.gf_add_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("GETPREDATA"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
				}
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("DWSHOWPREDATA")))
			{
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".HTML.link='") + ((c__w_column_change)this.Parent).io_style.dw_showpredata + new Sybase.PowerBuilder.PBString("'"));
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("DWGETPREDATA")))
			{
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".HTML.link='") + ((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Describe(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".HTML.link")) + new Sybase.PowerBuilder.PBString("'"));
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".HTML.LinkTarget='") + ((c__w_column_change)this.Parent).io_style.dw_getpredata + new Sybase.PowerBuilder.PBString(";") + ((c__w_column_change)this.Parent).io_style.predatafield + new Sybase.PowerBuilder.PBString("'"));
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("BORDER")))
			{
				((c__w_column_change)this.Parent).idw_1.is_oldborder = ((c__w_column_change)this.Parent).io_style.border;
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".border='") + ((c__w_column_change)this.Parent).io_style.border + new Sybase.PowerBuilder.PBString("'"));
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
				((Sybase.PowerBuilder.PBArray) ((c__w_column_change)this.Parent).idw_1.is_mcontrolborder)[((Sybase.PowerBuilder.PBUnboundedArray) ((c__w_column_change)this.Parent).idw_1.is_mcontrolborder).Extend((int) ((c__w_column_change)this.Parent).idw_1.il_select)] = ((c__w_column_change)this.Parent).io_style.border;
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("BOUND")))
			{
				// io_style.bound, which open read from the control's Band property, names the
				// target band. ib_above is passed as SetPosition's third argument, its
				// bring-to-front flag.
				if ((bool) ((c__w_column_change)this.Parent).io_style.ib_above)
				{
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).SetPosition(((c__w_column_change)this.Parent).is_controlname, ((c__w_column_change)this.Parent).io_style.bound, new Sybase.PowerBuilder.PBBoolean(true));
				}
				else
				{
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).SetPosition(((c__w_column_change)this.Parent).is_controlname, ((c__w_column_change)this.Parent).io_style.bound, new Sybase.PowerBuilder.PBBoolean(false));
				}
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("DECFORMAT")))
			{
				// DECFORMAT keeps at most one of NUM_CHG, MNUM and ENUM in the tag. Choosing one
				// of the three named formats removes the other two keywords and adds its own. Any
				// other value is written as a literal Format string and removes all three. open
				// reverses this mapping to rebuild dec_format.
				Sybase.PowerBuilder.PBString switchVar1 = ((c__w_column_change)this.Parent).io_style.dec_format;
				// 大写金额 gets NUM_CHG, code table on, Format '#,##0.00' and HTML.Link set to
				// money_code. DWSHOWPREDATA writes the same HTML.Link property, so whichever is
				// written last is what open later reads back.
				if ((bool)(switchVar1 == new Sybase.PowerBuilder.PBString("大写金额")))
				{
					// The tag is rewritten only when NUM_CHG is missing. Re-selecting the same
					// format skips straight to the property writes below, which still refresh
					// HTML.Link from money_code.
					if (!((bool)c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NUM_CHG"))))
					{
						// Each intermediate tag is written with Modify. ls_tag carries all three
						// edits forward, so the final write holds the complete result.
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("MNUM"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("ENUM"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
						ls_tag = c__gf_add_str.gf_add_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NUM_CHG"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Edit.CodeTable='yes'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Format='#,##0.00'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".HTML.Link='") + ((c__w_column_change)this.Parent).io_style.money_code + new Sybase.PowerBuilder.PBString("'"));
					// Fires the report's rowfocuschanged for its current row, so that handler runs
					// against the column with its new format and code-table settings in place.
					ll_row = ((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).GetRow();
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).rowfocuschanged(ll_row);
				}
				else if ((bool)(switchVar1 == new Sybase.PowerBuilder.PBString("明细金额")))
				{
					// 明细金额 differs from 大写金额 only in its keyword, MNUM, and in clearing HTML.Link
					// instead of setting it to money_code. Accordingly, open takes no money_code
					// for MNUM.
					if (!((bool)c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("MNUM"))))
					{
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NUM_CHG"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("ENUM"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
						ls_tag = c__gf_add_str.gf_add_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("MNUM"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Edit.CodeTable='yes'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Format='#,##0.00'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".HTML.Link=''"));
					// Same row-focus refresh as in the 大写金额 case.
					ll_row = ((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).GetRow();
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).rowfocuschanged(ll_row);
				}
				else if ((bool)(switchVar1 == new Sybase.PowerBuilder.PBString("英文大写")))
				{
					// 英文大写 mirrors 大写金额 with the keyword ENUM, including the HTML.Link write from
					// money_code.
					if (!((bool)c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("ENUM"))))
					{
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("MNUM"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NUM_CHG"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
						ls_tag = c__gf_add_str.gf_add_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("ENUM"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Edit.CodeTable='yes'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Format='#,##0.00'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".HTML.Link='") + ((c__w_column_change)this.Parent).io_style.money_code + new Sybase.PowerBuilder.PBString("'"));
					// Same row-focus refresh as in the other named formats.
					ll_row = ((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).GetRow();
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).rowfocuschanged(ll_row);
				}
				else
				{
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Format='") + ((c__w_column_change)this.Parent).io_style.dec_format + new Sybase.PowerBuilder.PBString("'"));
					// Here dec_format has already been written verbatim as the Format, for example
					// "0.000". Each of the three keywords is removed only if present, and the code
					// table and HTML.Link are cleared. A column leaving a named format therefore
					// returns to plain formatting.
					if ((bool) c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NUM_CHG")))
					{
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NUM_CHG"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					if ((bool) c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("MNUM")))
					{
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("MNUM"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					if ((bool) c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("ENUM")))
					{
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("ENUM"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Edit.CodeTable='no'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".HTML.Link=''"));
					// Same row-focus refresh, now with the code table off.
					ll_row = ((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).GetRow();
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).rowfocuschanged(ll_row);
				}
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("DATEFORMAT")))
			{
				// DATEFORMAT keeps at most one of DATE and NDAT. 大写日期 maps to DATE and 大写日期1 maps
				// to NDAT. Both force Format 'yyyy-mm-dd' with the code table on.
				if ((bool)(((c__w_column_change)this.Parent).io_style.date_format == new Sybase.PowerBuilder.PBString("大写日期")))
				{
					// The other keyword is removed before this one is added, so the two never
					// coexist. For example, a tag holding NDAT with choice 大写日期 loses NDAT and
					// gains DATE.
					if ((bool) c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NDAT")))
					{
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NDAT"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					if (!((bool)c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("DATE"))))
					{
						ls_tag = c__gf_add_str.gf_add_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("DATE"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Edit.CodeTable='yes'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Format='yyyy-mm-dd'"));
					// Same row-focus refresh as in the numeric formats.
					ll_row = ((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).GetRow();
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).rowfocuschanged(ll_row);
				}
				else if ((bool)(((c__w_column_change)this.Parent).io_style.date_format == new Sybase.PowerBuilder.PBString("大写日期1")))
				{
					// Mirror of the branch above: DATE is dropped and NDAT added if missing.
					if ((bool) c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("DATE")))
					{
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("DATE"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					if (!((bool)c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NDAT"))))
					{
						ls_tag = c__gf_add_str.gf_add_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NDAT"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Edit.CodeTable='yes'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Format='yyyy-mm-dd'"));
					// Same row-focus refresh.
					ll_row = ((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).GetRow();
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).rowfocuschanged(ll_row);
				}
				else
				{
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Format='") + ((c__w_column_change)this.Parent).io_style.date_format + new Sybase.PowerBuilder.PBString("'"));
					// date_format has just been written verbatim as the Format. Both keywords are
					// removed if present and the code table is turned off. Unlike the two branches
					// above, this branch does not call rowfocuschanged.
					if ((bool) c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("DATE")))
					{
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("DATE"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					if ((bool) c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NDAT")))
					{
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("NDAT"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Edit.CodeTable='no'"));
				}
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("CHARFORMAT")))
			{
				// CHARFORMAT follows the same pattern, with DGZ, ZGZ and XGZ for 大格子, 中格子 and 小格子.
				// The chosen keyword is added only when absent, after the other two are removed.
				// This branch never writes a Format.
				Sybase.PowerBuilder.PBString switchVar2 = ((c__w_column_change)this.Parent).io_style.char_format;
				if ((bool)(switchVar2 == new Sybase.PowerBuilder.PBString("大格子")))
				{
					// Example: a tag holding ZGZ with choice 大格子 loses ZGZ (and XGZ if present)
					// and gains DGZ.
					if (!((bool)c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("DGZ"))))
					{
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("ZGZ"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("XGZ"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
						ls_tag = c__gf_add_str.gf_add_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("DGZ"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Edit.CodeTable='yes'"));
					// Same row-focus refresh after the code table is switched on.
					ll_row = ((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).GetRow();
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).rowfocuschanged(ll_row);
				}
				else if ((bool)(switchVar2 == new Sybase.PowerBuilder.PBString("中格子")))
				{
					if (!((bool)c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("ZGZ"))))
					{
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("DGZ"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("XGZ"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
						ls_tag = c__gf_add_str.gf_add_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("ZGZ"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Edit.CodeTable='yes'"));
					ll_row = ((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).GetRow();
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).rowfocuschanged(ll_row);
				}
				else if ((bool)(switchVar2 == new Sybase.PowerBuilder.PBString("小格子")))
				{
					if (!((bool)c__gf_find_str.gf_find_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("XGZ"))))
					{
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("DGZ"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
						ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("ZGZ"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
						ls_tag = c__gf_add_str.gf_add_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("XGZ"));
						((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					}
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Edit.CodeTable='yes'"));
					ll_row = ((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).GetRow();
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).rowfocuschanged(ll_row);
				}
				else
				{
					// Any other choice removes all three keywords without testing for them first,
					// writing the tag after each removal, then turns the code table off.
					ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("DGZ"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("ZGZ"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					ls_tag = c__gf_del_str.gf_del_str((Sybase.PowerBuilder.PBString) ls_tag, new Sybase.PowerBuilder.PBString("XGZ"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".tag='") + ls_tag + new Sybase.PowerBuilder.PBString("'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Edit.CodeTable='no'"));
					ll_row = ((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).GetRow();
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).rowfocuschanged(ll_row);
				}
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("AUTOHEIGH")))
			{
				// auto_heigh maps to Height.AutoSize yes or no. open sets auto_heigh true only
				// when Describe returns exactly "yes".
				if ((bool) ((c__w_column_change)this.Parent).io_style.auto_heigh)
				{
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Height.AutoSize=yes"));
				}
				else
				{
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Height.AutoSize=no"));
				}
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("FONT")))
			{
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".font.face='") + ((c__w_column_change)this.Parent).io_style.font_face + new Sybase.PowerBuilder.PBString("'"));
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("SIZE")))
			{
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".font.height='") + ((c__w_column_change)this.Parent).io_style.font_height + new Sybase.PowerBuilder.PBString("'"));
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("BOLD")))
			{
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".font.weight='") + ((c__w_column_change)this.Parent).io_style.font_weight + new Sybase.PowerBuilder.PBString("'"));
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("LEFT")) || (bool)(enumType == new Sybase.PowerBuilder.PBString("CENTER")) || (bool)(enumType == new Sybase.PowerBuilder.PBString("RIGHT")) || (bool)(enumType == new Sybase.PowerBuilder.PBString("JUSTIFY")))
			{
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".alignment='") + ((c__w_column_change)this.Parent).io_style.alignment + new Sybase.PowerBuilder.PBString("'"));
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("ITALIC")))
			{
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".font.italic='") + ((c__w_column_change)this.Parent).io_style.italic + new Sybase.PowerBuilder.PBString("'"));
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("UNDERLINE")))
			{
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".font.underline='") + ((c__w_column_change)this.Parent).io_style.underline + new Sybase.PowerBuilder.PBString("'"));
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("LRWH")))
			{
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".X=") + Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_column_change)this.Parent).io_style.x));
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Y=") + Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_column_change)this.Parent).io_style.y));
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Width=") + Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_column_change)this.Parent).io_style.width));
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Height=") + Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_column_change)this.Parent).io_style.height));
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("COLOR")))
			{
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Background.Mode=0"));
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Color=") + Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_column_change)this.Parent).io_style.text_color));
				((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Background.Color=") + Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_column_change)this.Parent).io_style.back_color));
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			else if ((bool)(enumType == new Sybase.PowerBuilder.PBString("EDITSELECT")))
			{
				// The three checks are separate if statements, not else-if. Each one compares the
				// same edittype, so at most one of them runs, and any other type is ignored.
				// The style is written as Edit.Style, the property open reads back (Edit.Name names a
				// stored edit style and does not switch it).
				if ((bool)(((c__w_column_change)this.Parent).io_style.edittype == new Sybase.PowerBuilder.PBString("edit")))
				{
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Edit.Style='edit'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".edit.limit=0"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".edit.case=any"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".edit.focusrectangle=no"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".edit.autoselect=yes"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".edit.imemode=0"));
				}
				// The checkbox style writes the edittype string as Edit.Style, uses an empty
				// label, and stores 'y' when checked and 'n' when cleared.
				if ((bool)(((c__w_column_change)this.Parent).io_style.edittype == new Sybase.PowerBuilder.PBString("checkbox")))
				{
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Edit.Style='") + Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_column_change)this.Parent).io_style.edittype) + new Sybase.PowerBuilder.PBString("'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".checkbox.text=''"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".checkbox.on='y'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".checkbox.off='n'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".checkbox.scale=no"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".checkbox.threed=yes"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".checkBox.3d=yes"));
				}
				// For dddw, editdatawindow names the child DataWindow, and editdatacolumn is used
				// as both the data and the display column. open reads DDDW.Name and
				// DDDW.DataColumn back only when Edit.Style is dddw.
				if ((bool)(((c__w_column_change)this.Parent).io_style.edittype == new Sybase.PowerBuilder.PBString("dddw")))
				{
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".Edit.Style='") + Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_column_change)this.Parent).io_style.edittype) + new Sybase.PowerBuilder.PBString("'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".DDDW.Name='") + Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_column_change)this.Parent).io_style.editdatawindow) + new Sybase.PowerBuilder.PBString("'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".dddw.vscrollbar=yes"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".DDDW.DataColumn='") + Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_column_change)this.Parent).io_style.editdatacolumn) + new Sybase.PowerBuilder.PBString("'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".DDDW.DisplayColumn='") + Sybase.PowerBuilder.PBSystemFunctions.String(((c__w_column_change)this.Parent).io_style.editdatacolumn) + new Sybase.PowerBuilder.PBString("'"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".dddw.autoretrieve=yes"));
					((PBDataWindow) ((c__w_column_change)this.Parent).idw_1).Modify(((c__w_column_change)this.Parent).is_controlname + new Sybase.PowerBuilder.PBString(".DDDW.AllowEdit=yes"));
				}
				((c__w_column_change)this.Parent).idw_1.ib_ismodify = new Sybase.PowerBuilder.PBBoolean(true);
			}
			
			// The result is 0 whether or not as_type matched a branch, so callers cannot tell the
			// two apart.
			return new Sybase.PowerBuilder.PBLong(0);
		}

		public c__uo_1()
		{
			_init();
		}
	}

	// The style-editing control: create makes it, and open fills it through uf_set_style.
	public c__uo_1 uo_1;
	// The report DataWindow being edited, taken from the message parameter in open.
	// ue_style_changed writes every change to it and sets its ib_ismodify flag.
	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance,"idw_1",null,"w_column_change", null, null, 0, "")]
	public c__d_dw_report idw_1;
	// Scales a height string by the report's units code and returns it as a string. The text is
	// parsed with Integer, then divided by 4 for units "0", by 12 for "2" and by 31 for "3". Units
	// "1", or any code not listed, leave the parsed value unchanged.
	[Sybase.PowerBuilder.PBFunction("of_convert_height_to_points",new System.String[] {
	"string"}, (Sybase.PowerBuilder.PBModifier) 0, (Sybase.PowerBuilder.PBFunctionType) Sybase.PowerBuilder.PBFunctionType.Function)]
	public virtual Sybase.PowerBuilder.PBString of_convert_height_to_points(Sybase.PowerBuilder.PBString  as_height)
	{
		Sybase.PowerBuilder.PBString ls_units = Sybase.PowerBuilder.PBString.DefaultValue;
		Sybase.PowerBuilder.PBInt li_height = Sybase.PowerBuilder.PBInt.DefaultValue;
		
		li_height = Sybase.PowerBuilder.PBSystemFunctions.Integer(as_height);
		// Describe returns the units code as text, so the cases compare against the strings "0" to
		// "3".
		ls_units = ((PBDataWindow) idw_1).Describe(new Sybase.PowerBuilder.PBString("datawindow.units"));
		Sybase.PowerBuilder.PBString switchVar1 = ls_units;
		if ((bool)(switchVar1 == new Sybase.PowerBuilder.PBString("0")))
		{
			// The division is done in PBDouble and the result is converted back to PBInt. For
			// example, "100" with units "0" gives 25.
			li_height = (Sybase.PowerBuilder.PBInt)((Sybase.PowerBuilder.PBDouble) li_height / (Sybase.PowerBuilder.PBDouble) new Sybase.PowerBuilder.PBInt(4));
		}
		else if ((bool)(switchVar1 == new Sybase.PowerBuilder.PBString("1")))
		{
			li_height = li_height;
		}
		else if ((bool)(switchVar1 == new Sybase.PowerBuilder.PBString("2")))
		{
			// Example: "120" with units "2" gives 120 / 12 = 10, returned as "10".
			li_height = (Sybase.PowerBuilder.PBInt)((Sybase.PowerBuilder.PBDouble) li_height / (Sybase.PowerBuilder.PBDouble) new Sybase.PowerBuilder.PBInt(12));
		}
		else if ((bool)(switchVar1 == new Sybase.PowerBuilder.PBString("3")))
		{
			li_height = (Sybase.PowerBuilder.PBInt)((Sybase.PowerBuilder.PBDouble) li_height / (Sybase.PowerBuilder.PBDouble) new Sybase.PowerBuilder.PBInt(31));
		}
		
		return Sybase.PowerBuilder.PBSystemFunctions.String(li_height);
	}

	// The window's working copy of the control's style, created through the current session along
	// with the window. open fills it from the report, and ue_style_changed reloads it from uo_1
	// before every write.
	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance,"io_style",null,"w_column_change", null, null, 0, "")]
	public c__object_style_column io_style = (c__object_style_column) ((Sybase.PowerBuilder.IPBSession) Sybase.PowerBuilder.PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__object_style_column));

	// Name of the control being edited, copied from idw_1 in open. Every Describe and Modify
	// string starts with it.
	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance,"is_controlname",null,"w_column_change", null, null, 0, "")]
	public Sybase.PowerBuilder.PBString is_controlname = PBString.DefaultValue;
	// Copied from idw_1 in open alongside the control name.
	[Sybase.PowerBuilder.PBVariable(Sybase.PowerBuilder.VariableTypeKind.Instance,"is_controltype",null,"w_column_change", null, null, 0, "")]
	public Sybase.PowerBuilder.PBString is_controltype = PBString.DefaultValue;
	// Creates uo_1 and registers it as the window's only control, in a one-element array with
	// bounds 1 to 1.
	[Sybase.PowerBuilder.PBEventAttribute("create")]
	public override void create()
	{
		uo_1 = (c__uo_1) CreateInstance(this, "c__uo_1");
		Control.AssignFrom(new PBBoundedArray(typeof(c__uo_1), new PBArray.ArrayBounds(new System.Int32[] {1, 1}), new c__uo_1[] {uo_1}));
	}

	// Releases uo_1 through the current session when the window is destroyed.
	[Sybase.PowerBuilder.PBEventAttribute("destroy")]
	public override void destroy()
	{
		((Sybase.PowerBuilder.IPBSession) Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(uo_1);
	}

	// Loads the edited control's current settings into io_style, then hands them to uo_1. It
	// requires the opener to pass the report DataWindow as the message's PowerObjectParm, and
	// idw_1.is_controlname to name a control in that report.
	[Sybase.PowerBuilder.PBEventAttribute("open")]
	[Sybase.PowerBuilder.PBEventToken((Sybase.PowerBuilder.PBEventTokens) 453)]
	public override Sybase.PowerBuilder.PBLong open()
	{
		Sybase.PowerBuilder.PBString ls_tag = PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_datawindow = PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_link = PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_target = PBString.DefaultValue;
		Sybase.PowerBuilder.PBString ls_temp = PBString.DefaultValue;
		
		// The cast requires the parameter to be a c__d_dw_report. Every later read and write goes
		// through this object.
		idw_1 = (c__d_dw_report) ((Sybase.PowerBuilder.PBPowerObject) PBSystemFunctions.PBCheckNull(c__eprint.GetCurrentApplication()
		    .message
		    .PowerObjectParm));
		is_controlname = idw_1.is_controlname;
		is_controltype = idw_1.is_controltype;
		ls_tag = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".tag"));
		// Describe returns "?" when a property has no value. The link is normalized to "" so that
		// "?" is never stored as money_code.
		ls_link = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".HTML.Link"));
		PBString test_1 = ls_link;
		if ((bool)(test_1 == new Sybase.PowerBuilder.PBString("?")))
		{
			ls_link = "";
		}
		io_style.name = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".name"));
		// is_print is true exactly when the tag contains NOPRINT, matching what the NOPRINT toggle
		// in ue_style_changed writes.
		if ((bool) c__gf_find_str.gf_find_str(ls_tag, new Sybase.PowerBuilder.PBString("NOPRINT")))
		{
			io_style.is_print = new Sybase.PowerBuilder.PBBoolean(true);
		}
		else
		{
			io_style.is_print = new Sybase.PowerBuilder.PBBoolean(false);
		}
		if ((bool) c__gf_find_str.gf_find_str(ls_tag, new Sybase.PowerBuilder.PBString("SHOWPREDATA")))
		{
			io_style.is_showpredata = new Sybase.PowerBuilder.PBBoolean(true);
		}
		else
		{
			io_style.is_showpredata = new Sybase.PowerBuilder.PBBoolean(false);
		}
		if ((bool) c__gf_find_str.gf_find_str(ls_tag, new Sybase.PowerBuilder.PBString("GETPREDATA")))
		{
			io_style.is_getpredata = new Sybase.PowerBuilder.PBBoolean(true);
		}
		else
		{
			io_style.is_getpredata = new Sybase.PowerBuilder.PBBoolean(false);
		}
		// HTML.link is read again for dw_showpredata under the same "?" to "" rule. It is the same
		// property that supplied ls_link, so dw_showpredata and money_code can hold the same text.
		test_1 = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".HTML.link"));
		if ((bool)(test_1 == new Sybase.PowerBuilder.PBString("?")))
		{
			io_style.dw_showpredata = "";
		}
		else
		{
			io_style.dw_showpredata = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".HTML.link"));
		}
		ls_target = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".HTML.LinkTarget"));
		// No target clears both halves. Otherwise the text written by DWGETPREDATA as
		// dw_getpredata;predatafield is split at the first semicolon.
		if ((bool)(ls_target == new Sybase.PowerBuilder.PBString("?")))
		{
			io_style.dw_getpredata = "";
			io_style.predatafield = "";
		}
		else
		{
			// Example: "d_prev;amt" has ";" at position 7. Mid(1, 6) gives dw_getpredata "d_prev",
			// and Mid(8, 10 − 7 = 3) gives predatafield "amt".
			ls_datawindow = PBSystemFunctions.Mid(ls_target, new Sybase.PowerBuilder.PBLong(1), PBSystemFunctions.Pos(ls_target, new Sybase.PowerBuilder.PBString(";")) - new Sybase.PowerBuilder.PBLong(1));
			io_style.dw_getpredata = ls_datawindow;
			ls_temp = PBSystemFunctions.Mid(ls_target, PBSystemFunctions.Pos(ls_target, new Sybase.PowerBuilder.PBString(";")) + new Sybase.PowerBuilder.PBLong(1), PBSystemFunctions.Len(ls_target) - PBSystemFunctions.Pos(ls_target, new Sybase.PowerBuilder.PBString(";")));
			io_style.predatafield = ls_temp;
		}
		// The border comes from idw_1.is_oldborder rather than from Describe. The BORDER branch of
		// ue_style_changed updates is_oldborder together with its Modify.
		io_style.border = idw_1.is_oldborder;
		// The band name read here is what the BOUND branch passes back to SetPosition.
		io_style.bound = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".Band"));
		io_style.is_dec = new Sybase.PowerBuilder.PBBoolean(false);
		io_style.is_date = new Sybase.PowerBuilder.PBBoolean(false);
		// The first three letters of the upper-cased coltype select the field group. For example,
		// "decimal(2)" gives "DEC", "number" gives "NUM", "date" and "datetime" give "DAT", and
		// "char(20)" gives "CHA". Anything else falls through to the last branch.
		Sybase.PowerBuilder.PBString ls_coltype = PBSystemFunctions.Left(PBSystemFunctions.Upper(((PBDataWindow) idw_1).Describe(is_controlname + 
		    new Sybase.PowerBuilder.PBString(".coltype"))), new Sybase.PowerBuilder.PBLong(3));
		// test_2 is true for DEC, and is or-ed with the NUM test only when DEC fails, so either
		// prefix takes the numeric branch.
		PBBoolean test_2 = ls_coltype == new Sybase.PowerBuilder.PBString("DEC");
		if (!(bool)(test_2))
		{
			test_2 = test_2 | ls_coltype == new Sybase.PowerBuilder.PBString("NUM");
		}
		if ((bool) test_2)
		{
			io_style.fieldtype = "数值";
			io_style.is_dec = new Sybase.PowerBuilder.PBBoolean(true);
			// When a tag holds more than one keyword, the test order decides dec_format: NUM_CHG
			// first, then ENUM, then MNUM. Only NUM_CHG and ENUM take money_code from ls_link,
			// matching the two formats that write HTML.Link from money_code.
			if ((bool) c__gf_find_str.gf_find_str(ls_tag, new Sybase.PowerBuilder.PBString("NUM_CHG")))
			{
				io_style.dec_format = "大写金额";
				io_style.money_code = ls_link;
			}
			else if ((bool) c__gf_find_str.gf_find_str(ls_tag, new Sybase.PowerBuilder.PBString("ENUM")))
			{
				io_style.dec_format = "英文大写";
				io_style.money_code = ls_link;
			}
			else if ((bool) c__gf_find_str.gf_find_str(ls_tag, new Sybase.PowerBuilder.PBString("MNUM")))
			{
				io_style.dec_format = "明细金额";
			}
			else
			{
				// With no keyword, the column's actual Format string becomes dec_format, which the
				// DECFORMAT branch writes back verbatim.
				io_style.dec_format = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".Format"));
			}
		}
		else if ((bool)(ls_coltype == new Sybase.PowerBuilder.PBString("DAT")))
		{
			io_style.fieldtype = "日期";
			io_style.is_date = new Sybase.PowerBuilder.PBBoolean(true);
			// DATE is tested before NDAT, reversing the DATEFORMAT mapping. With neither keyword,
			// the real Format string is kept.
			if ((bool) c__gf_find_str.gf_find_str(ls_tag, new Sybase.PowerBuilder.PBString("DATE")))
			{
				io_style.date_format = "大写日期";
			}
			else if ((bool) c__gf_find_str.gf_find_str(ls_tag, new Sybase.PowerBuilder.PBString("NDAT")))
			{
				io_style.date_format = "大写日期1";
			}
			else
			{
				io_style.date_format = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".Format"));
			}
		}
		else if ((bool)(ls_coltype == new Sybase.PowerBuilder.PBString("CHA")))
		{
			io_style.fieldtype = "文本";
			io_style.is_char = new Sybase.PowerBuilder.PBBoolean(true);
			// The three checks are separate ifs, so when several keywords are present the last one
			// found wins: XGZ over ZGZ over DGZ. With none, char_format keeps whatever value
			// io_style already held. is_char is set here and not cleared anywhere in this method.
			if ((bool) c__gf_find_str.gf_find_str(ls_tag, new Sybase.PowerBuilder.PBString("DGZ")))
			{
				io_style.char_format = "大格子";
			}
			if ((bool) c__gf_find_str.gf_find_str(ls_tag, new Sybase.PowerBuilder.PBString("ZGZ")))
			{
				io_style.char_format = "中格子";
			}
			if ((bool) c__gf_find_str.gf_find_str(ls_tag, new Sybase.PowerBuilder.PBString("XGZ")))
			{
				io_style.char_format = "小格子";
			}
		}
		else
		{
			// Other column types leave is_dec and is_date false. The numeric, date and char
			// branches then have no format to read.
			io_style.fieldtype = "其他";
			io_style.is_dec = new Sybase.PowerBuilder.PBBoolean(false);
			io_style.is_date = new Sybase.PowerBuilder.PBBoolean(false);
		}
		// Only an exact "yes" counts as auto-sizing; "no", "?" or any other text gives false.
		if ((bool)(((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".Height.AutoSize")) == new Sybase.PowerBuilder.PBString("yes")))
		{
			io_style.auto_heigh = new Sybase.PowerBuilder.PBBoolean(true);
		}
		else
		{
			io_style.auto_heigh = new Sybase.PowerBuilder.PBBoolean(false);
		}
		io_style.font_face = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".font.face"));
		io_style.font_height = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".font.height"));
		// A positive font.height gives font_size = height / gd_font_change, formatted "##0.00". A
		// zero or negative value gives font_size as its absolute value and font_height as
		// font_size × gd_font_change. For example, "-10" gives font_size "10" and font_height 10 ×
		// gd_font_change.
		if ((bool) ((Sybase.PowerBuilder.PBLong) PBSystemFunctions.Integer(io_style.font_height) > new Sybase.PowerBuilder.PBLong(0)))
		{
			io_style.font_height = io_style.font_height;
			io_style.font_size = PBSystemFunctions.String((Sybase.PowerBuilder.PBDecimal) PBSystemFunctions.Integer(io_style.font_height) / c__eprint.GetCurrentApplication()
			            .gd_font_change, "##0.00");
		}
		else
		{
			io_style.font_size = PBSystemFunctions.String(PBSystemFunctions.Abs((Sybase.PowerBuilder.PBDouble) PBSystemFunctions.Integer(io_style.font_height)));
			io_style.font_height = PBSystemFunctions.String((Sybase.PowerBuilder.PBDecimal) PBSystemFunctions.Integer(io_style.font_size) *
			    c__eprint.GetCurrentApplication().gd_font_change);
		}
		io_style.font_weight = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".font.weight"));
		io_style.alignment = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".alignment"));
		io_style.italic = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".font.italic"));
		io_style.underline = ((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".font.underline"));
		// Position, size and both colors are parsed with Long. The LRWH and COLOR branches write
		// them back with String.
		io_style.x = PBSystemFunctions.Long(((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".X")));
		io_style.y = PBSystemFunctions.Long(((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".Y")));
		io_style.width = PBSystemFunctions.Long(((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".Width")));
		io_style.height = PBSystemFunctions.Long(((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".Height")));
		io_style.back_color = PBSystemFunctions.Long(((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".Background.Color")));
		io_style.text_color = PBSystemFunctions.Long(((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".Color")));
		// The edit style is stored as text and compared against "edit", "checkbox" and "dddw" in
		// the EDITSELECT branch.
		io_style.edittype = PBSystemFunctions.String(((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(".Edit.Style")));
		if ((bool)(io_style.edittype == new Sybase.PowerBuilder.PBString("dddw")))
		{
			io_style.editdatawindow = PBSystemFunctions.String(((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(
			            ".DDDW.Name")));
			io_style.editdatacolumn = PBSystemFunctions.String(((PBDataWindow) idw_1).Describe(is_controlname + new Sybase.PowerBuilder.PBString(
			            ".DDDW.DataColumn")));
		}
		// The filled style is passed through PBClone to uf_set_style. ue_style_changed later reads
		// the control's style back into io_style with uf_get_style before each write.
		uo_1.uf_set_style(((c__object_style_column) PBSystemFunctions.PBClone(io_style)));
		return new Sybase.PowerBuilder.PBLong(0);
	}

	public c__w_column_change()
	{
		_init();
	}
}

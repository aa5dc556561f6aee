/*
 * Drives a print window that pages through a series of notes shown in dw_print and sends them to
 * the printer. The window keeps a 1-based current position il_row and a total il_count; the first
 * and prior buttons move il_row and call of_setprint to reload dw_print, while the single and
 * continuous print buttons print it. Each print is wrapped by ue_delnoprint and ue_shownoprint, so
 * objects tagged NOPRINT are hidden only while the page goes to the printer. Each printed note
 * goes to of_printlog_input, and each print click then runs of_printlog_save once and a dynamic
 * ue_update_printlog call on idw_input. Printing only runs when the application's gs_printflag is
 * "y"; otherwise a renewal message is shown and a browser link opened.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

[Sybase.PowerBuilder.PBGroup("w_print_sale", (PBGroupType)1, "d:\\fprint\\print.pbl", null)]
[Sybase.PowerBuilder.PBFieldInfoCollection("Width", 4073, typeof(Sybase.PowerBuilder.PBInt),"Height", 2196, typeof(Sybase.PowerBuilder.PBInt),"TitleBar", true, typeof(Sybase.PowerBuilder.PBBoolean),"Title", "送货单打印", typeof(Sybase.PowerBuilder.PBString),"ControlMenu", true, typeof(Sybase.PowerBuilder.PBBoolean),"MinBox", true, typeof(Sybase.PowerBuilder.PBBoolean),"MaxBox", true, typeof(Sybase.PowerBuilder.PBBoolean),"Resizable", true, typeof(Sybase.PowerBuilder.PBBoolean),"BackColor", 67108864, typeof(Sybase.PowerBuilder.PBLong),"Icon", "AppIcon!", typeof(Sybase.PowerBuilder.PBString),"Center", true, typeof(Sybase.PowerBuilder.PBBoolean))]
public partial class c__w_print_sale : Sybase.PowerBuilder.Win.PBWindow {

	/// <summary>
	/// Steps back one note; for example, il_row 3 becomes 2 and of_setprint reloads dw_print for
	/// that position.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollection("X", 160, typeof(Sybase.PowerBuilder.PBInt),"Y", 48, typeof(Sybase.PowerBuilder.PBInt),"Width", 110, typeof(Sybase.PowerBuilder.PBInt),"TabOrder", 20, typeof(Sybase.PowerBuilder.PBInt),"Text", "<", typeof(Sybase.PowerBuilder.PBString))]
	public class c__cb_prior : c__uo_superbutton
	{
		[PBEvent("clicked")][PBEventToken((PBEventTokens)0x00000008)]
		public override Sybase.PowerBuilder.PBLong clicked()
		{
			// Runs the inherited clicked handler of c__uo_superbutton before this button's own
			// work.
			base.clicked();
			// Positions are 1-based, so at il_row 1 or below nothing changes and the "already the
			// first page" message is shown instead.
			if ((((c__w_print_sale)this.Parent).il_row > new Sybase.PowerBuilder.PBInt(1)))
			{
				((c__w_print_sale)this.Parent).il_row = ((c__w_print_sale)this.Parent).il_row - new Sybase.PowerBuilder.PBInt(1);
				((c__w_print_sale)this.Parent).of_setprint();
			}
			else
			{
				PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("当前已是第一页！"));
			}
			return new Sybase.PowerBuilder.PBLong(0);
		}

		public c__cb_prior(){
			_init();
		}
	}

	/// <summary>
	/// Jumps straight to the first note; for example, il_row 5 becomes 1 and of_setprint reloads
	/// dw_print.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollection("X", 41, typeof(Sybase.PowerBuilder.PBInt),"Y", 48, typeof(Sybase.PowerBuilder.PBInt),"Width", 110, typeof(Sybase.PowerBuilder.PBInt),"TabOrder", 20, typeof(Sybase.PowerBuilder.PBInt),"Text", "|<", typeof(Sybase.PowerBuilder.PBString))]
	public class c__cb_first : c__uo_superbutton
	{
		[PBEvent("clicked")][PBEventToken((PBEventTokens)0x00000008)]
		public override Sybase.PowerBuilder.PBLong clicked()
		{
			base.clicked();
			// The same guard as the prior button: when il_row is already 1, of_setprint is not
			// called again and only the message appears.
			if ((((c__w_print_sale)this.Parent).il_row > new Sybase.PowerBuilder.PBInt(1)))
			{
				((c__w_print_sale)this.Parent).il_row = new Sybase.PowerBuilder.PBInt(1);
				((c__w_print_sale)this.Parent).of_setprint();
			}
			else
			{
				PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("当前已是第一页！"));
			}
			return new Sybase.PowerBuilder.PBLong(0);
		}

		public c__cb_first(){
			_init();
		}
	}

	/// <summary>
	/// Lets the user pick a printer, then puts dw_print into print preview with rulers so the page
	/// layout can be checked on screen.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollection("X", 1600, typeof(Sybase.PowerBuilder.PBInt),"Y", 48, typeof(Sybase.PowerBuilder.PBInt),"Width", 384, typeof(Sybase.PowerBuilder.PBInt),"TabOrder", 20, typeof(Sybase.PowerBuilder.PBInt),"Text", "选择打印机", typeof(Sybase.PowerBuilder.PBString))]
	public class c__cb_set : c__uo_superbutton
	{
		[PBEvent("clicked")][PBEventToken((PBEventTokens)0x00000008)]
		public override Sybase.PowerBuilder.PBLong clicked()
		{
			base.clicked();
			// Opens the system printer setup dialog; the preview settings below are applied
			// whatever the user picks there.
			PBSystemFunctions.PrintSetUp();
			// Walks the DataWindow object property chain datawindow → print so that Print.Preview
			// can be set to true.
			PBAny lan_print_object = ((Sybase.PowerBuilder.PBExtObject)((Sybase.PowerBuilder.Win.PBDataWindow)((c__w_print_sale)this.Parent).dw_print).Object)[new Sybase.PowerBuilder.PBString("datawindow"), false];
			PBAny lan_print_control = ((Sybase.PowerBuilder.PBExtObject)(object)lan_print_object.Value)[new Sybase.PowerBuilder.PBString("print"), false];
			((Sybase.PowerBuilder.PBExtObject)(object)lan_print_control.Value)[new Sybase.PowerBuilder.PBString("preview")] = (PBAny)new Sybase.PowerBuilder.PBBoolean(true);
			// Walks the same chain again, down to print.preview, to switch on Rulers; this is done
			// after Preview itself has been set.
			PBAny lan_print_object_ruler= ((Sybase.PowerBuilder.PBExtObject)((Sybase.PowerBuilder.Win.PBDataWindow)((c__w_print_sale)this.Parent).dw_print).Object)[new Sybase.PowerBuilder.PBString("datawindow"), false];
			PBAny lan_print_control_ruler = ((Sybase.PowerBuilder.PBExtObject)(object)lan_print_object_ruler.Value)[new Sybase.PowerBuilder.PBString("print"), false];
			PBAny preview_ruler = ((Sybase.PowerBuilder.PBExtObject)(object)lan_print_control_ruler.Value)[new Sybase.PowerBuilder.PBString("preview"), false];
			((Sybase.PowerBuilder.PBExtObject)(object)preview_ruler.Value)[new Sybase.PowerBuilder.PBString("rulers")] = (PBAny)new Sybase.PowerBuilder.PBBoolean(true);
			return new Sybase.PowerBuilder.PBLong(0);
		}

		public c__cb_set(){
			_init();
		}
	}

	[Sybase.PowerBuilder.PBFieldInfoCollection("X", 1216, typeof(Sybase.PowerBuilder.PBInt),"Y", 48, typeof(Sybase.PowerBuilder.PBInt),"Width", 384, typeof(Sybase.PowerBuilder.PBInt),"TabOrder", 20, typeof(Sybase.PowerBuilder.PBInt),"Text", "连续打印(&M)", typeof(Sybase.PowerBuilder.PBString))]
	public class c__cb_mprint : c__uo_superbutton
	{
		[PBEvent("clicked")][PBEventToken((PBEventTokens)0x00000008)]
		public override Sybase.PowerBuilder.PBLong clicked()
		{
			// rtnstr and li_url are only used on the expired path, to open a renewal page.
			Sybase.PowerBuilder.PBString rtnstr = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.Win.PBInet li_url = default(Sybase.PowerBuilder.Win.PBInet);
			base.clicked();
			// Printing is allowed only when the application flag gs_printflag equals "y"; any
			// other value takes the renewal branch.
			if (c__eprint.GetCurrentApplication().gs_printflag == new Sybase.PowerBuilder.PBString("y"))
			{
				((c__w_print_sale)this.Parent).il_row = new Sybase.PowerBuilder.PBInt(1);
				// Prints every note from 1 through il_count in order, loading each with
				// of_setprint before printing. il_row is set back to il_count afterwards, matching
				// the last note loaded.
				while ((((c__w_print_sale)this.Parent).il_row <= ((c__w_print_sale)this.Parent).il_count))
				{
					((c__w_print_sale)this.Parent).of_setprint();
					((c__w_print_sale)this.Parent).dw_print.ue_delnoprint();
					((Sybase.PowerBuilder.Win.PBDataWindow)((c__w_print_sale)this.Parent).dw_print).Print(new Sybase.PowerBuilder.PBBoolean(false));
					((c__w_print_sale)this.Parent).dw_print.ue_shownoprint();
					((c__w_print_sale)this.Parent).of_printlog_input();
					((c__w_print_sale)this.Parent).il_row = ((c__w_print_sale)this.Parent).il_row + 1;
				}
				((c__w_print_sale)this.Parent).il_row = ((c__w_print_sale)this.Parent).il_count;
				((c__w_print_sale)this.Parent).of_printlog_save();
				// The event name is resolved at run time on idw_input, so ue_update_printlog must
				// exist on whatever DataWindow was assigned to idw_input, or the call has nothing
				// to run. Example: with il_count 3, the loop prints notes 1, 2 and 3, leaves
				// il_row at 4, and the line above resets it to 3. When il_count is 0, nothing
				// prints, but il_row becomes 0 and the log is still saved.
				PBMethod.InvokeDynamic(((c__w_print_sale)this.Parent).idw_input.Session, ((c__w_print_sale)this.Parent).idw_input, "ue_update_printlog", new PBArgument[]{}, 0);
			}
			else
			{
				// The user is told the validity period has expired, and a browser opens at the
				// link returned by of_gettip(100).
				PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("有效期已过，请续费！"));
				li_url = (Sybase.PowerBuilder.Win.PBInet)this.CreateInstance(typeof(Sybase.PowerBuilder.Win.PBInet));
				rtnstr = c__eprint.GetCurrentApplication().gnv_appservice.of_gettip(new Sybase.PowerBuilder.PBInt(100));
				// An empty tip falls back to a fixed link, so HyperlinkToURL always gets a
				// non-empty address.
				if ((rtnstr == new Sybase.PowerBuilder.PBString("")))
				{
					rtnstr = new Sybase.PowerBuilder.PBString("http://shop.example/item.htm?id=1000");
				}
				li_url.HyperlinkToURL(rtnstr);
			}
			return new Sybase.PowerBuilder.PBLong(0);
		}

		public c__cb_mprint(){
			_init();
		}
	}

	/// <summary>
	/// Prints only the note currently loaded in dw_print; unlike continuous printing, it does not
	/// call of_setprint or change il_row.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollection("X", 832, typeof(Sybase.PowerBuilder.PBInt),"Y", 48, typeof(Sybase.PowerBuilder.PBInt),"Width", 384, typeof(Sybase.PowerBuilder.PBInt),"TabOrder", 30, typeof(Sybase.PowerBuilder.PBInt),"Text", "单张打印(&P)", typeof(Sybase.PowerBuilder.PBString))]
	public class c__cb_print : c__uo_superbutton
	{
		[PBEvent("clicked")][PBEventToken((PBEventTokens)0x00000008)]
		public override Sybase.PowerBuilder.PBLong clicked()
		{
			Sybase.PowerBuilder.PBString rtnstr = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.Win.PBInet li_url = default(Sybase.PowerBuilder.Win.PBInet);
			base.clicked();
			// Uses the same gs_printflag gate and renewal branch as the continuous print button.
			if (c__eprint.GetCurrentApplication().gs_printflag == new Sybase.PowerBuilder.PBString("y"))
			{
				((c__w_print_sale)this.Parent).dw_print.ue_delnoprint();
				((Sybase.PowerBuilder.Win.PBDataWindow)((c__w_print_sale)this.Parent).dw_print).Print(new Sybase.PowerBuilder.PBBoolean(false));
				((c__w_print_sale)this.Parent).dw_print.ue_shownoprint();
				((c__w_print_sale)this.Parent).of_printlog_input();
				((c__w_print_sale)this.Parent).of_printlog_save();
				// Logs exactly one note, then saves the log and updates idw_input the same way the
				// continuous print does after its loop.
				PBMethod.InvokeDynamic(((c__w_print_sale)this.Parent).idw_input.Session, ((c__w_print_sale)this.Parent).idw_input, "ue_update_printlog", new PBArgument[]{}, 0);
			}
			else
			{
				PBSystemFunctions.MessageBox(new Sybase.PowerBuilder.PBString("提示"), new Sybase.PowerBuilder.PBString("有效期已过，请续费！"));
				li_url = (Sybase.PowerBuilder.Win.PBInet)this.CreateInstance(typeof(Sybase.PowerBuilder.Win.PBInet));
				rtnstr = c__eprint.GetCurrentApplication().gnv_appservice.of_gettip(new Sybase.PowerBuilder.PBInt(100));
				if ((rtnstr == new Sybase.PowerBuilder.PBString("")))
				{
					rtnstr = new Sybase.PowerBuilder.PBString("http://shop.example/item.htm?id=1000");
				}
				li_url.HyperlinkToURL(rtnstr);
			}
			return new Sybase.PowerBuilder.PBLong(0);
		}

		public c__cb_print(){
			_init();
		}
	}

	[PBFieldInfoCollection("X", 14, typeof(PBInt), "Width", 2286, typeof(PBInt), "Height", 236, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong))]
	public class c__gb_2 : PBGroupBox
	{

		/// <summary>
		/// Applies at construction the same layout and font values listed in the class attribute,
		/// then calls OnInitialUpdate.
		/// </summary>
		private void _init() {
			this.X = new Sybase.PowerBuilder.PBInt(14);
			this.Width = new Sybase.PowerBuilder.PBInt(2286);
			this.Height = new Sybase.PowerBuilder.PBInt(236);
			this.TabOrder = new Sybase.PowerBuilder.PBInt(20);
			// A negative TextSize is read by PowerBuilder as a size in points rather than pixels.
			base.TextSize = new Sybase.PowerBuilder.PBInt(-9);
			base.Weight = new Sybase.PowerBuilder.PBInt(400);
			base.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(PBFontCharSet.Ansi);
			base.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(PBFontPitch.Variable);
			base.FontFamily= new Sybase.PowerBuilder.PBFontFamilyValue(PBFontFamily.Swiss);
			base.FaceName = new Sybase.PowerBuilder.PBString("Arial");
			base.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
			base.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
			OnInitialUpdate();
		}

		public c__gb_2(){
			_init();
		}
	}

	[Sybase.PowerBuilder.PBFieldInfoCollection("Tag", "sale.pbl", typeof(Sybase.PowerBuilder.PBString),"Y", 252, typeof(Sybase.PowerBuilder.PBInt),"Width", 4023, typeof(Sybase.PowerBuilder.PBInt),"Height", 1816, typeof(Sybase.PowerBuilder.PBInt),"DataObject", "d_sale", typeof(Sybase.PowerBuilder.PBString),"HScrollBar", true, typeof(Sybase.PowerBuilder.PBBoolean),"VScrollBar", true, typeof(Sybase.PowerBuilder.PBBoolean))]
	public partial class c__dw_print : c__d_dw_report
	{
		/// <summary>
		/// Hides every DataWindow object whose tag contains NOPRINT; it is called just before
		/// Print, and ue_shownoprint must follow to bring those objects back on screen.
		/// </summary>
		[PBEvent("ue_delnoprint")]
		public virtual void ue_delnoprint() {
			Sybase.PowerBuilder.PBString ls_colstr = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBString ls_columnname = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBString ls_prop = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBLong ll_loop = default(Sybase.PowerBuilder.PBLong);
			Sybase.PowerBuilder.PBLong ldw_columncount = default(Sybase.PowerBuilder.PBLong);
			// Describe("DataWindow.Objects") returns the names of all objects in the DataWindow as
			// one delimited string; of_getcount gives the number of entries the loop walks, and
			// of_getname picks the ll_loop-th one.
			ls_colstr = this.Describe(new Sybase.PowerBuilder.PBString("DataWindow.Objects"));
			ldw_columncount = this.of_getcount(ls_colstr);
			ll_loop = new Sybase.PowerBuilder.PBInt(1);
			while ((ll_loop <= ldw_columncount))
			{
				ls_columnname = this.of_getname(ls_colstr, ll_loop);
				ls_prop = this.Describe(ls_columnname + new Sybase.PowerBuilder.PBString(".tag"));
				// gf_find_str tests the object's tag for NOPRINT, so a tag can also carry other
				// text besides this marker.
				if (c__gf_find_str.gf_find_str(ls_prop, new Sybase.PowerBuilder.PBString("NOPRINT")))
				{
					this.Modify(ls_columnname + new Sybase.PowerBuilder.PBString(".Visible='0'"));
				}
				ll_loop = ll_loop + 1;
			}
		}

		/// <summary>
		/// Makes every NOPRINT-tagged object visible again after printing, whatever its visibility
		/// was before ue_delnoprint ran.
		/// </summary>
		[PBEvent("ue_shownoprint")]
		public virtual void ue_shownoprint() {
			Sybase.PowerBuilder.PBString ls_colstr = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBString ls_columnname = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBString ls_prop = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBLong ll_loop = default(Sybase.PowerBuilder.PBLong);
			Sybase.PowerBuilder.PBLong ldw_columncount = default(Sybase.PowerBuilder.PBLong);
			ls_colstr = this.Describe(new Sybase.PowerBuilder.PBString("DataWindow.Objects"));
			ldw_columncount = this.of_getcount(ls_colstr);
			ll_loop = new Sybase.PowerBuilder.PBInt(1);
			while ((ll_loop <= ldw_columncount))
			{
				ls_columnname = this.of_getname(ls_colstr, ll_loop);
				ls_prop = this.Describe(ls_columnname + new Sybase.PowerBuilder.PBString(".tag"));
				if (c__gf_find_str.gf_find_str(ls_prop, new Sybase.PowerBuilder.PBString("NOPRINT")))
				{
					this.Modify(ls_columnname + new Sybase.PowerBuilder.PBString(".Visible='1'"));
				}
				ll_loop = ll_loop + 1;
			}
		}

	}

}

/*
 * Defines controls nested in the main window: two group boxes that only set their place, size, tab
 * order and font when built, and a DataWindow control that acts on order rows. Double-clicks, the
 * design button and the of_right dispatcher each read values from a row of the parent window's
 * dw_1. Each then opens another application window with a parameter, opens a web address, or calls
 * a command button's clicked event on the parent. The handlers keep no state between calls; each
 * creates its own c__st_parms. All of them cast Parent to c__w_main, so the control must sit on
 * that window.
 */
using System;
using System.ComponentModel;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_main : Sybase.PowerBuilder.Win.PBWindow
{
	/// <summary>
	/// Design-time values for the first group box; they repeat the assignments in _init below, so a
	/// layout change has to be made in both places.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] {
		"X", 2281,
		typeof (Sybase.PowerBuilder.PBInt),
		"Y", 2196,
		typeof (Sybase.PowerBuilder.PBInt),
		"Width", 2226,
		typeof (Sybase.PowerBuilder.PBInt),
		"Height", 196,
		typeof (Sybase.PowerBuilder.PBInt),
		"TabOrder", 90,
		typeof (Sybase.PowerBuilder.PBInt),
		"TextSize", -9,
		typeof (Sybase.PowerBuilder.PBInt),
		"Weight", 400,
		typeof (Sybase.PowerBuilder.PBInt),
		"FaceName", "Arial",
		typeof (Sybase.PowerBuilder.PBString),
		"TextColor", 33554432,
		typeof (Sybase.PowerBuilder.PBLong),
		"BackColor", 67108864,
		typeof (Sybase.PowerBuilder.PBLong)
	})]
	public class c__gb_4 : Sybase.PowerBuilder.Win.PBGroupBox
	{
		#region Constructors and Destructor

		// Position, size and tab order are set first, then font and colours; OnInitialUpdate is
		// called only after every property has been assigned.
		void _init()
		{
			this.X = new Sybase.PowerBuilder.PBInt(2281);
			this.Y = new Sybase.PowerBuilder.PBInt(2196);
			this.Width = new Sybase.PowerBuilder.PBInt(2226);
			this.Height = new Sybase.PowerBuilder.PBInt(196);
			this.TabOrder = new Sybase.PowerBuilder.PBInt(90);
			// In PowerBuilder a negative TextSize gives the size in points, so this is 9-point
			// text.
			base.TextSize = new Sybase.PowerBuilder.PBInt(-9);
			base.Weight = new Sybase.PowerBuilder.PBInt(400);
			base.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.ANSI);
			base.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			base.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			base.FaceName = new Sybase.PowerBuilder.PBString("Arial");
			base.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
			base.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
			base.OnInitialUpdate();
		}

		// All setup happens in _init, so a new group box is complete once the constructor returns.
		public c__gb_4()
		{
			_init();
		}

		#endregion

	}

	/// <summary>
	/// Same settings as c__gb_4 except Y (2388 against 2196), Height (232 against 196) and TabOrder
	/// (100 against 90), which put this box lower, make it taller and move it later in tab order.
	/// </summary>
	[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] {
		"X", 2281,
		typeof (Sybase.PowerBuilder.PBInt),
		"Y", 2388,
		typeof (Sybase.PowerBuilder.PBInt),
		"Width", 2226,
		typeof (Sybase.PowerBuilder.PBInt),
		"Height", 232,
		typeof (Sybase.PowerBuilder.PBInt),
		"TabOrder", 100,
		typeof (Sybase.PowerBuilder.PBInt),
		"TextSize", -9,
		typeof (Sybase.PowerBuilder.PBInt),
		"Weight", 400,
		typeof (Sybase.PowerBuilder.PBInt),
		"FaceName", "Arial",
		typeof (Sybase.PowerBuilder.PBString),
		"TextColor", 33554432,
		typeof (Sybase.PowerBuilder.PBLong),
		"BackColor", 67108864,
		typeof (Sybase.PowerBuilder.PBLong)
	})]
	public class c__gb_5 : Sybase.PowerBuilder.Win.PBGroupBox
	{
		#region Constructors and Destructor

		// Mirrors c__gb_4._init line for line, with only the vertical position, height and tab
		// order changed.
		void _init()
		{
			this.X = new Sybase.PowerBuilder.PBInt(2281);
			this.Y = new Sybase.PowerBuilder.PBInt(2388);
			this.Width = new Sybase.PowerBuilder.PBInt(2226);
			this.Height = new Sybase.PowerBuilder.PBInt(232);
			this.TabOrder = new Sybase.PowerBuilder.PBInt(100);
			base.TextSize = new Sybase.PowerBuilder.PBInt(-9);
			base.Weight = new Sybase.PowerBuilder.PBInt(400);
			base.FontCharSet = new Sybase.PowerBuilder.PBFontCharSetValue(Sybase.PowerBuilder.PBFontCharSet.ANSI);
			base.FontPitch = new Sybase.PowerBuilder.PBFontPitchValue(Sybase.PowerBuilder.PBFontPitch.Variable);
			base.FontFamily = new Sybase.PowerBuilder.PBFontFamilyValue(Sybase.PowerBuilder.PBFontFamily.Swiss);
			base.FaceName = new Sybase.PowerBuilder.PBString("Arial");
			base.TextColor = new Sybase.PowerBuilder.PBLong(33554432);
			base.BackColor = new Sybase.PowerBuilder.PBLong(67108864);
			base.OnInitialUpdate();
		}

		public c__gb_5()
		{
			_init();
		}

		#endregion

	}

	[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] {
		"Y", 96,
		typeof (Sybase.PowerBuilder.PBInt),
		"Width", 4558,
		typeof (Sybase.PowerBuilder.PBInt),
		"Height", 2092,
		typeof (Sybase.PowerBuilder.PBInt),
		"DataObject", "d_9999",
		typeof (Sybase.PowerBuilder.PBString),
		"HScrollBar", true,
		typeof (Sybase.PowerBuilder.PBBoolean),
		"VScrollBar", true,
		typeof (Sybase.PowerBuilder.PBBoolean),
		"ib_autoinsert", false,
		typeof (Sybase.PowerBuilder.PBBoolean),
		"ib_gridcolor", false,
		typeof (Sybase.PowerBuilder.PBBoolean),
		"ib_haveserialno", false,
		typeof (Sybase.PowerBuilder.PBBoolean),
		"ib_havebutton", false,
		typeof (Sybase.PowerBuilder.PBBoolean)
	})]
	public partial class c__dw_1 : c__d_dw_ancestor
	{
		#region Methods

		// Acts on the name of the double-clicked column. Each name test is a separate if, but a
		// column has only one name, so at most one branch runs, and every path returns 0.
		[Sybase.PowerBuilder.PBEvent("doubleclicked")]
		[Sybase.PowerBuilder.PBEventTokenAttribute(Sybase.PowerBuilder.PBEventTokens.DOUBLECLICKED)]
		public override Sybase.PowerBuilder.PBLong doubleclicked(Sybase.PowerBuilder.PBInt xpos, Sybase.PowerBuilder.PBInt ypos,
																 Sybase.PowerBuilder.PBLong row, Sybase.PowerBuilder.PBDWObject dwo)
		{
			// Declaration
			c__st_parms st_parms = null;
			// Declaration
			Sybase.PowerBuilder.PBString ls_showcprice = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBString ls_buyer = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBString ls_pic = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBString ls_tid = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBString ls_status = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBLong ll_row = default(Sybase.PowerBuilder.PBLong);
			Sybase.PowerBuilder.Win.PBInet inet = default(PBInet);

			// The structure is created on every double-click, even when the clicked column has no
			// branch that uses it.
			st_parms = (c__st_parms) this.CreateInstance(typeof(c__st_parms));

			// Arguments
			//   PBInt XPos
			// Arguments
			//   PBInt YPos
			// Arguments
			//   PBLong Row
			// Arguments
			//   PBDWObject DWO
			base.doubleclicked(xpos, ypos, row, dwo);
			// Header, footer and empty-area clicks give a row below 1; they stop here, before any
			// column is read.
			ll_row = row;
			if ((bool) (ll_row < 1))
			{
				return new Sybase.PowerBuilder.PBLong(0);
			}

			// Statement
			if ((bool) ((Sybase.PowerBuilder.PBString) dwo["name", true] == "data_id"))
			{
				// The template value is read through the parent's dw_1 reference at the clicked
				// row.
				ls_showcprice = (Sybase.PowerBuilder.PBString) ((c__w_main) this.Parent).dw_1.Object["data_id", 1, new PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[] {
					ll_row
				}), true];
				// A null or empty template blocks the design window. The message asks the user to
				// set an express template first, and the cursor is then placed on that row's
				// data_id cell.
				if ((bool) (Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_showcprice) | ls_showcprice == ""))
				{
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "请先设置快递模板！");
					((c__w_main) this.Parent).dw_1.SetColumn("data_id");
					((c__w_main) this.Parent).dw_1.SetRow(ll_row);
					((c__w_main) this.Parent).dw_1.SetFocus();
					return new Sybase.PowerBuilder.PBLong(0);
				}

				// w_design gets this control in dw, the literal "main" in stringparm, and the
				// template value in the slot whose index Extend(1) returns.
				st_parms.dw = this;
				st_parms.stringparm = "main";
				st_parms.stringarr[st_parms.stringarr.Extend(1)] = ls_showcprice;
				// Opens the application's w_design window and hands it st_parms.
				Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_design, st_parms);
			}
			;
			if ((bool) ((Sybase.PowerBuilder.PBString) dwo["name", true] == "buyer_nick"))
			{
				ls_buyer = (Sybase.PowerBuilder.PBString) ((c__w_main) this.Parent).dw_1.Object["buyer_nick", 1, new PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[] {
					ll_row
				}), true];
				// The chat address is built in two steps. For a nick of abc, touid=abc is followed
				// by the fixed siteid, status and charset parameters.
				ls_pic = "http://www.taobao.com/webww/ww.php?ver=3&touid=";
				ls_pic = ls_pic + ls_buyer + "&siteid=cntaobao&status=1&charset=utf-8";
				// A new PBInet instance is created for each double-click and used only to open the
				// built address.
				inet = (Sybase.PowerBuilder.Win.PBInet) this.CreateInstance(typeof(Sybase.PowerBuilder.Win.PBInet));
				inet.HyperlinkToURL(ls_pic);
			}

			if ((bool) ((Sybase.PowerBuilder.PBString) dwo["name", true] == "pic_path"))
			{
				// The row's tid is the only value sent to the picture window.
				ls_tid = (Sybase.PowerBuilder.PBString) ((c__w_main) this.Parent).dw_1.Object["tid", 1, new PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[] {
					ll_row
				}), true];
				Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_showtaobaopic, ls_tid);
			}

			// The tracking number column: its header reads 快递单号, the column is logistics_id.
			if ((bool) ((Sybase.PowerBuilder.PBString) dwo["name", true] == "logistics_id"))
			{
				ls_tid = (Sybase.PowerBuilder.PBString) ((c__w_main) this.Parent).dw_1.Object["tid", 1, new PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[] {
					ll_row
				}), true];
				ls_status = (Sybase.PowerBuilder.PBString) ((c__w_main) this.Parent).dw_1.Object["status", 1, new PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[] {
					ll_row
				}), true];
				// Four statuses stop the trace with a message. The two closed states report that
				// closed trades cannot show logistics; the seller-not-shipped and buyer-not-paid
				// states report that unshipped trades cannot. Any other status reaches w_trace.
				if ((bool) (ls_status == "TRADE_CLOSED"))
				{
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "已关闭的交易不能查物流信息！");
					return new Sybase.PowerBuilder.PBLong(0);
				}

				if ((bool) (ls_status == "TRADE_CLOSED_BY_TAOBAO"))
				{
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "已关闭的交易不能查物流信息！");
					return new Sybase.PowerBuilder.PBLong(0);
				}

				if ((bool) (ls_status == "WAIT_SELLER_SEND_GOODS"))
				{
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "未发货的交易不能查物流信息！");
					return new Sybase.PowerBuilder.PBLong(0);
				}

				if ((bool) (ls_status == "WAIT_BUYER_PAY"))
				{
					Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "未发货的交易不能查物流信息！");
					return new Sybase.PowerBuilder.PBLong(0);
				}

				// Opens the trace window with the trade's tid as its parameter.
				Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_trace, ls_tid);
			}
			;
			return new Sybase.PowerBuilder.PBLong(0);
		}

		// Only a button named b_design does anything here; other buttons fall through to return 0.
		[Sybase.PowerBuilder.PBEventTokenAttribute(Sybase.PowerBuilder.PBEventTokens.BUTTONCLICKED)]
		[Sybase.PowerBuilder.PBEvent("buttonclicked")]
		public override Sybase.PowerBuilder.PBLong buttonclicked(Sybase.PowerBuilder.PBLong row, Sybase.PowerBuilder.PBLong actionreturncode,
																 Sybase.PowerBuilder.PBDWObject dwo)
		{
			// Declaration
			c__st_parms st_parms = null;
			// Declaration
			Sybase.PowerBuilder.PBString ls_showcprice = default(Sybase.PowerBuilder.PBString);

			st_parms = (c__st_parms) this.CreateInstance(typeof(c__st_parms));

			// Arguments
			//   PBLong Row
			// Arguments
			//   PBLong ActionReturnCode
			// Arguments
			//   PBDWObject DWO
			base.buttonclicked(row, actionreturncode, dwo);
			// Unlike the data_id double-click, this path checks no row and reads no column. It
			// passes the literal "9999" as the template, so it works even when dw_1 has no rows.
			if ((bool) ((Sybase.PowerBuilder.PBString) dwo["name", true] == "b_design"))
			{
				ls_showcprice = "9999";
				st_parms.dw = this;
				st_parms.stringparm = "main";
				st_parms.stringarr[st_parms.stringarr.Extend(1)] = ls_showcprice;
				Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_design, st_parms);
			}

			return new Sybase.PowerBuilder.PBLong(0);
		}

		// Dispatches a command flag. Print, sale print, send and sms just call the parent's
		// command buttons. The row-based commands use dw_1's current row instead of a clicked row
		// and return silently when there is none. An unknown flag does nothing.
		[Sybase.PowerBuilder.PBEvent("of_right")]
		public override void of_right(Sybase.PowerBuilder.PBString ls_flag)
		{
			// Declaration
			Sybase.PowerBuilder.PBLong ll_row = default(Sybase.PowerBuilder.PBLong);
			Sybase.PowerBuilder.PBString ls_showcprice = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBString ls_type = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBString ls_pic = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBString ls_status = default(Sybase.PowerBuilder.PBString);
			Sybase.PowerBuilder.PBString ls_tid = default(Sybase.PowerBuilder.PBString);
			c__st_parms st_parms = null;
			Sybase.PowerBuilder.Win.PBInet inet = default(PBInet);

			st_parms = (c__st_parms) this.CreateInstance(typeof(c__st_parms));

			// Arguments
			//   PBString ls_flag
			base.of_right(ls_flag);
			// Statement
			switch (ls_flag.ToString())
			{
				case "print":
					((c__w_main) this.Parent).cb_print.clicked();
					return;
				case "printsale":
					((c__w_main) this.Parent).cb_sale.clicked();
					return;
				case "send":
					// Commits any edit still pending in the control before cb_send runs, so the
					// send sees the typed value and not the previous one.
					this.AcceptText();
					((c__w_main) this.Parent).cb_send.clicked();
					return;
				case "sms":
					((c__w_main) this.Parent).cb_msg.clicked();
					return;
				case "design":
					// Same checks and parameters as the data_id double-click, but the row comes
					// from GetRow.
					ll_row = ((c__w_main) this.Parent).dw_1.GetRow();
					if ((bool) (ll_row < 1))
					{
						return;
					}

					ls_showcprice = (Sybase.PowerBuilder.PBString) ((c__w_main) this.Parent).dw_1.Object["data_id", 1, new PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[] {
						ll_row
					}), true];
					if ((bool) (Sybase.PowerBuilder.PBSystemFunctions.IsNull(ls_showcprice) | ls_showcprice == ""))
					{
						Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "请先设置快递模板！");
						((c__w_main) this.Parent).dw_1.SetColumn("data_id");
						((c__w_main) this.Parent).dw_1.SetRow(ll_row);
						((c__w_main) this.Parent).dw_1.SetFocus();
						return;
					}

					st_parms.dw = this;
					st_parms.stringparm = "main";
					st_parms.stringarr[st_parms.stringarr.Extend(1)] = ls_showcprice;
					Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_design, st_parms);
					return;
				case "trace":
					ll_row = ((c__w_main) this.Parent).dw_1.GetRow();
					if ((bool) (ll_row < 1))
					{
						return;
					}

					// This path reads all_id as the trace parameter, where the double-click path
					// reads tid; the status rules that follow are the same.
					ls_tid = (Sybase.PowerBuilder.PBString) ((c__w_main) this.Parent).dw_1.Object["all_id", 1, new PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[] {
						ll_row
					}), true];
					ls_status = (Sybase.PowerBuilder.PBString) ((c__w_main) this.Parent).dw_1.Object["status", 1, new PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[] {
						ll_row
					}), true];
					if ((bool) (ls_status == "TRADE_CLOSED"))
					{
						Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "已关闭的交易不能查物流信息！");
						return;
					}

					if ((bool) (ls_status == "TRADE_CLOSED_BY_TAOBAO"))
					{
						Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "已关闭的交易不能查物流信息！");
						return;
					}

					if ((bool) (ls_status == "WAIT_SELLER_SEND_GOODS"))
					{
						Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "未发货的交易不能查物流信息！");
						return;
					}

					if ((bool) (ls_status == "WAIT_BUYER_PAY"))
					{
						Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox("提示", "未发货的交易不能查物流信息！");
						return;
					}

					Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_trace, ls_tid);
					return;
				case "buyer":
					ll_row = ((c__w_main) this.Parent).dw_1.GetRow();
					if ((bool) (ll_row < 1))
					{
						return;
					}

					// Unlike the buyer_nick double-click, the chat address here is built from
					// distributor_username.
					ls_type = (Sybase.PowerBuilder.PBString) ((c__w_main) this.Parent).dw_1.Object["distributor_username", 1, new PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[] {
						ll_row
					}), true];
					ls_pic = "http://www.taobao.com/webww/ww.php?ver=3&touid=";
					ls_pic = ls_pic + ls_type + "&siteid=cntaobao&status=1&charset=utf-8";
					inet = (Sybase.PowerBuilder.Win.PBInet) this.CreateInstance(typeof(Sybase.PowerBuilder.Win.PBInet));
					inet.HyperlinkToURL(ls_pic);
					return;
				case "pic":
					ll_row = ((c__w_main) this.Parent).dw_1.GetRow();
					if ((bool) (ll_row < 1))
					{
						return;
					}

					// The picture window receives all_fenxiao_id here, where the pic_path
					// double-click sends tid.
					ls_type = (Sybase.PowerBuilder.PBString) ((c__w_main) this.Parent).dw_1.Object["all_fenxiao_id", 1, new PBUnboundedLongArray(new Sybase.PowerBuilder.PBLong[] {
						ll_row
					}), true];
					Sybase.PowerBuilder.Win.PBSystemFunctions.OpenWithParm(ref c__eprint.GetCurrentApplication().w_showtaobaopic, ls_type);
					return;
				case "area":
					((c__w_main) this.Parent).of_area_show();
					return;
				// Any flag not listed returns without effect.
				default:
					return;
			}
		}

		// Runs the ancestor's of_getdata first, then forwards to the parent window's of_getdata.
		[Sybase.PowerBuilder.PBEvent("of_getdata")]
		public override void of_getdata()
		{
			base.of_getdata();
			((c__w_main) this.Parent).of_getdata();
		}

		// Construction is delegated to _init.
		public c__dw_1()
		{
			_init();
		}

		#endregion

	}

}

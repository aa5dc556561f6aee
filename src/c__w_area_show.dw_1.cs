/*
 * Hosts the d_area_show grid that of_query_area fills, with both scroll bars and live scrolling. A
 * double-click on the wangwang_id column opens, in the browser, a web link built from that row's
 * value.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_area_show
{
	[PBFieldInfoCollectionAttribute(new object[] {"X", 5, typeof(PBInt), "Y", 12, typeof(PBInt), "Width", 3077, typeof(PBInt), "Height", 1440, typeof(PBInt), "TabOrder", 10, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_area_show", typeof(PBString), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "LiveScroll", true, typeof(PBBoolean)})]
	public class c__dw_1 : PBDataWindow
	{
		[PBEventToken(PBEventTokens.LeftDoubleButtonDown)]
		[PBEvent("doubleclicked")]
		public override PBLong doubleclicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
		{
			PBString ls_data = PBString.DefaultValue;
			PBString ls_url = PBString.DefaultValue;
			PBInet ll_base = null;
			PBLong l_rtn = PBLong.DefaultValue;

			// Only the wangwang_id column reacts; a double-click anywhere else does nothing, and
			// the event returns 0 either way.
			if (((PBString)((PBExtObject)dwo)[new PBString("name"), PBBoolean.True]) == new PBString("wangwang_id"))
			{
				// Reads the wangwang_id value of the double-clicked row through the parent
				// window's dw_1, which is this same control.
				ls_data = (PBString)((PBExtObject)((c__w_area_show)this.Parent).dw_1.Object)[new PBString("wangwang_id"), new PBUInt((ushort)(1)), new PBUnboundedLongArray(new PBLong[] {row}), PBBoolean.True];

				ls_url = new PBString("http://www.taobao.com/webww/ww.php?ver=3&touid=");

				// The value is placed between the fixed head and the fixed tail: for the value
				// abc, the link ends touid=abc&siteid=cntaobao&status=1&charset=utf-8.
				ls_url = ls_url + ls_data + new PBString("&siteid=cntaobao&status=1&charset=utf-8");

				ll_base = (PBInet)this.CreateInstance(typeof(PBInet));

				// HyperlinkToURL hands the finished link to the system browser; the PBInet object
				// is created only when a link is opened.
				ll_base.HyperlinkToURL(ls_url);
			}
			return new PBLong(0);
		}

		private void _init()
		{
			this.X = new PBInt(5);
			this.Y = new PBInt(12);
			this.Width = new PBInt(3077);
			this.Height = new PBInt(1440);
			this.TabOrder = new PBInt(10);
			this.Title = new PBString("none");
			this.DataObject = new PBString("d_area_show");
			this.HScrollBar = new PBBoolean(true);
			this.VScrollBar = new PBBoolean(true);
			this.LiveScroll = new PBBoolean(true);
			this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.Shadow_5);
			this.DoubleClickedEvent += new PBM_EventHandler_dwn_iildw(this.doubleclicked);
			this.OnInitialUpdate();
		}

		public c__dw_1()
		{
			this._init();
		}

	}
}

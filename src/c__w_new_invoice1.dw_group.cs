/*
 * Drives the group list on the left. Choosing a group reloads dw_invoice with that group's
 * templates and adds a blank entry at the top. rowfocuschanged does the loading, and clicked calls
 * it again directly, so clicking the row that already has focus still rebuilds the list.
 */
using System;
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

public partial class c__w_new_invoice1
{
	[PBFieldInfoCollection("X", 37, typeof(PBInt), "Y", 272, typeof(PBInt), "Width", 635, typeof(PBInt), "Height", 964, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "DataObject", "d_nouse_group", typeof(PBString), "VScrollBar", true, typeof(PBBoolean), "ib_mutiselected", false, typeof(PBBoolean), "ib_autoinsert", false, typeof(PBBoolean), "ib_key_navigation", false, typeof(PBBoolean), "ib_gridcolor", false, typeof(PBBoolean), "ib_haveserialno", false, typeof(PBBoolean), "ib_havebutton", false, typeof(PBBoolean), "ib_allowfacechange", false, typeof(PBBoolean), "ib_frompbl", false, typeof(PBBoolean))]
	public class c__dw_group : c__d_dw_ancestor
	{
		[PBEvent("rowfocuschanged")]
		[PBEventToken(PBEventTokens.pbm_dwnrowchange)]
		public override PBLong rowfocuschanged(PBLong currentrow)
		{
			PBLong lngRow = PBLong.DefaultValue;
			PBString strGroup_id = PBString.DefaultValue;

			base.rowfocuschanged(currentrow);
			// Row numbers below 1 mean no row, for example after an empty retrieve, so nothing is
			// loaded.
			if (currentrow < (PBLong)new PBInt(1))
				return new PBLong(0);
			strGroup_id = (PBString)((PBExtObject)this.Object)[new PBString("group_id"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {currentrow}), PBBoolean.True];
			((c__w_new_invoice1)Parent).dw_invoice.Retrieve((PBAny)strGroup_id, new PBAny[0]);
			// InsertRow(1) puts the blank entry before the retrieved rows as row 1. It gets a
			// name, a width and height of 1000 each, and no data_id, which is what sends cb_ok
			// down the w_new_invoice2 path.
			lngRow = ((c__w_new_invoice1)Parent).dw_invoice.InsertRow((PBLong)new PBInt(1));
			((PBExtObject)((c__w_new_invoice1)Parent).dw_invoice.Object)[new PBString("name"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {lngRow})] = (PBAny)new PBString("空白模板");
			((PBExtObject)((c__w_new_invoice1)Parent).dw_invoice.Object)[new PBString("width"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {lngRow})] = (PBAny)new PBInt(1000);
			((PBExtObject)((c__w_new_invoice1)Parent).dw_invoice.Object)[new PBString("height"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {lngRow})] = (PBAny)new PBInt(1000);
			return new PBLong(0);
		}

		[PBEvent("clicked")]
		[PBEventToken(PBEventTokens.pbm_dwnlbuttonclk)]
		public override PBLong clicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
		{
			base.clicked(xpos, ypos, row, dwo);
			// A click outside any row passes row 0, which the guard in rowfocuschanged ignores.
			rowfocuschanged(row);
			return new PBLong(0);
		}

		private void InitializeComponent()
		{
			X = new PBInt(37);
			Y = new PBInt(272);
			Width = new PBInt(635);
			Height = new PBInt(964);
			TabOrder = new PBInt(30);
			DataObject = new PBString("d_nouse_group");
			VScrollBar = new PBBoolean(true);
			ib_mutiselected = new PBBoolean(false);
			ib_autoinsert = new PBBoolean(false);
			ib_key_navigation = new PBBoolean(false);
			ib_gridcolor = new PBBoolean(false);
			ib_haveserialno = new PBBoolean(false);
			ib_havebutton = new PBBoolean(false);
			ib_allowfacechange = new PBBoolean(false);
			ib_frompbl = new PBBoolean(false);
			RowFocusChangedEvent += rowfocuschanged;
			ClickedEvent += clicked;
			OnInitialUpdate();
		}

		public c__dw_group()
		{
			InitializeComponent();
		}
	}
}

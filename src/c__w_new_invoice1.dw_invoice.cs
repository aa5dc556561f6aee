/*
 * Drives the template list. When its row focus moves, the chosen template's width and height are
 * copied into sle_width and sle_height as editable defaults. dw_1 is then retrieved with that
 * row's id, so it holds the column definitions that cb_ok uses to build the new table.
 */
using System;
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;

public partial class c__w_new_invoice1
{
	[PBFieldInfoCollection("X", 681, typeof(PBInt), "Y", 272, typeof(PBInt), "Width", 1806, typeof(PBInt), "Height", 964, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "DataObject", "d_new_invoice_select", typeof(PBString), "HScrollBar", true, typeof(PBBoolean), "VScrollBar", true, typeof(PBBoolean), "ib_mutiselected", false, typeof(PBBoolean), "ib_autoinsert", false, typeof(PBBoolean), "ib_key_navigation", false, typeof(PBBoolean), "ib_gridcolor", false, typeof(PBBoolean), "ib_haveserialno", false, typeof(PBBoolean), "ib_havebutton", false, typeof(PBBoolean), "ib_allowfacechange", false, typeof(PBBoolean), "ib_frompbl", false, typeof(PBBoolean))]
	public class c__dw_invoice : c__d_dw_ancestor
	{
		[PBEvent("rowfocuschanged")]
		[PBEventToken(PBEventTokens.pbm_dwnrowchange)]
		public override PBLong rowfocuschanged(PBLong currentrow)
		{
			PBLong lngWidth = PBLong.DefaultValue;
			PBLong lngHeight = PBLong.DefaultValue;
			PBLong lngRow = PBLong.DefaultValue;
			PBLong lngData_id = PBLong.DefaultValue;

			base.rowfocuschanged(currentrow);
			// Row numbers below 1 mean no row; the edit boxes and dw_1 are left as they were.
			if (currentrow < (PBLong)new PBInt(1))
				return new PBLong(0);
			lngWidth = (PBLong)((PBExtObject)this.Object)[new PBString("width"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {currentrow}), PBBoolean.True];
			lngHeight = (PBLong)((PBExtObject)this.Object)[new PBString("height"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {currentrow}), PBBoolean.True];
			((c__w_new_invoice1)Parent).sle_width.Text = PBSystemFunctions.String((PBAny)lngWidth);
			((c__w_new_invoice1)Parent).sle_height.Text = PBSystemFunctions.String((PBAny)lngHeight);
			// The id lookup uses the current row from GetRow, which gets its own guard against
			// values below 1.
			lngRow = GetRow();
			if (lngRow < (PBLong)new PBInt(1))
				return new PBLong(0);
			// The key is read from the id column as a long, separate from the data_id column that
			// cb_ok reads.
			lngData_id = (PBLong)((PBExtObject)this.Object)[new PBString("id"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] {lngRow}), PBBoolean.True];
			((c__w_new_invoice1)Parent).dw_1.Retrieve((PBAny)lngData_id, new PBAny[0]);
			return new PBLong(0);
		}

		private void InitializeComponent()
		{
			X = new PBInt(681);
			Y = new PBInt(272);
			Width = new PBInt(1806);
			Height = new PBInt(964);
			TabOrder = new PBInt(20);
			DataObject = new PBString("d_new_invoice_select");
			HScrollBar = new PBBoolean(true);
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
			OnInitialUpdate();
		}

		public c__dw_invoice()
		{
			InitializeComponent();
		}
	}
}

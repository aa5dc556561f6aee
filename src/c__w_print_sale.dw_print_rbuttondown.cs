/*
 * Handles events for the sale print window's report control and its preview button, and lays out
 * one group box. A right click on the report, when ib_usable is set, records the control in the
 * application's gdw_now and pops up a c__m_editsale_type menu at the click point. The preview
 * button flips the window's is_preview flag between "1" and "2", calls dw_print's hide or show
 * routine and turns the DataWindow print preview on or off to match.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Sybase.PowerBuilder;

public partial class c__w_print_sale : Sybase.PowerBuilder.Win.PBWindow
{	
	public partial class c__dw_print : c__d_dw_report
	{
		[PBEventAttribute("rbuttondown")]
		[PBEventTokenAttribute(PBEventTokens.rbuttondown)]
		public override PBLong rbuttondown(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
		{
			c__m_editsale_type local_var = null;
			PBLong i_pap_width = PBLong.DefaultValue;
			PBLong i_pap_height = PBLong.DefaultValue;
			Sybase.PowerBuilder.Win.PBTab tab;
			Sybase.PowerBuilder.Win.PBUserObject userobject;
			// When ib_usable is false the event returns 0 before any state changes or any menu is
			// created.
			if (!(bool)this.ib_usable)
			{
				return new PBLong(0);
			}
			// Set before the menu is created, so gdw_now already names this control when the menu
			// appears.
			c__eprint.GetCurrentApplication().gdw_now = this;
			local_var = (c__m_editsale_type)this.CreateInstance(this.Parent, typeof(c__m_editsale_type));
			// xpos and ypos arrive in pixels, and each axis is converted with its own factor so
			// they can be added to the control's X and Y.
			i_pap_width = (PBLong)Sybase.PowerBuilder.PBSystemFunctions.PixelsToUnits(xpos, new PBConvertTypeValue(PBConvertType.XPixelsToUnits));
			i_pap_height = (PBLong)Sybase.PowerBuilder.PBSystemFunctions.PixelsToUnits(ypos, new PBConvertTypeValue(PBConvertType.YPixelsToUnits));
			// il_xpos and il_ypos keep the raw pixel values, not the converted units.
			this.il_xpos = (PBLong)xpos;
			this.il_ypos = (PBLong)ypos;
			if ((bool)this.ib_intab)
			{
				// Inside a tab the control's parent is a user object whose parent is the tab, so
				// the tab's X and Y are added too; for example a click at 50 units with this.X 100
				// and tab.X 20 puts the menu at 170.
				userobject = (Sybase.PowerBuilder.Win.PBUserObject)Sybase.PowerBuilder.PBSystemFunctions.PBCheckNull(this.GetParent());
				tab = (Sybase.PowerBuilder.Win.PBTab)Sybase.PowerBuilder.PBSystemFunctions.PBCheckNull(userobject.GetParent());
				local_var.PopMenu((PBInt)(i_pap_width + (PBLong)this.X + (PBLong)tab.X), (PBInt)(i_pap_height + (PBLong)this.Y + (PBLong)tab.Y));
			}
			else
			{
				local_var.PopMenu((PBInt)(i_pap_width + (PBLong)this.X), (PBInt)(i_pap_height + (PBLong)this.Y));
			}
			return new PBLong(0);
		}

		public c__dw_print()
		{
			_init();
		}
	}
	
	[PBFieldInfoCollection(new object[] {
		"X", 2322, typeof(PBInt), 
		"Width", 1701, typeof(PBInt), 
		"Height", 244, typeof(PBInt), 
		"TabOrder", 30, typeof(PBInt), 
		"TextSize", -9, typeof(PBInt), 
		"Weight", 400, typeof(PBInt), 
		"FaceName", "Arial", typeof(PBString), 
		"TextColor", 33554432, typeof(PBLong), 
		"BackColor", 67108864, typeof(PBLong)})]
	public class c__gb_3 : Sybase.PowerBuilder.Win.PBGroupBox
	{
		private void _init()
		{
			// These values match the PBFieldInfoCollection attribute on the class, so a change to
			// one should be made to the other.
			this.X = new PBInt(2322);
			this.Width = new PBInt(1701);
			this.Height = new PBInt(244);
			this.TabOrder = new PBInt(30);
			this.TextSize = new PBInt(-9);
			this.Weight = new PBInt(400);
			this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.ANSI);
			this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
			this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
			this.FaceName = new PBString("Arial");
			this.TextColor = new PBLong(33554432);
			this.BackColor = new PBLong(67108864);
			this.OnInitialUpdate();
		}

		public c__gb_3()
		{
			_init();
		}
	}
	
	[PBFieldInfoCollection(new object[] {
		"X", 526, typeof(PBInt), 
		"Y", 48, typeof(PBInt), 
		"TabOrder", 60, typeof(PBInt), 
		"BringToTop", true, typeof(PBBoolean), 
		"Text", "预览(&S)", typeof(PBString)})]
	public partial class c__cb_pre : c__uo_superbutton
	{
		[PBEventAttribute("clicked")]
		[PBEventTokenAttribute(PBEventTokens.clicked)]
		public override PBLong clicked()
		{
			base.clicked();
			// Only "1" turns preview on; any other value in is_preview takes the else branch and
			// restores normal mode.
			if ((bool)(((c__w_print_sale)this.Parent).is_preview == new PBString("1")))
			{
				((c__w_print_sale)this.Parent).is_preview = new PBString("2");
				((c__w_print_sale)this.Parent).dw_print.ue_delnoprint();
				PBAny lany_datawindow = ((PBExtObject)((Sybase.PowerBuilder.Win.PBDataWindow)((c__w_print_sale)this.Parent).dw_print).Object)[new PBString("datawindow"), PBBoolean.False];
				PBAny lany_print = ((PBExtObject)lany_datawindow.Value)[new PBString("print"), PBBoolean.False];
				((PBExtObject)lany_print.Value)[new PBString("preview")] = (PBAny)new PBBoolean(true);
				// Print.Preview is read back as an object here so its rulers property can be set.
				PBAny lany_datawindow2 = ((PBExtObject)((Sybase.PowerBuilder.Win.PBDataWindow)((c__w_print_sale)this.Parent).dw_print).Object)[new PBString("datawindow"), PBBoolean.False];
				PBAny lany_print2 = ((PBExtObject)lany_datawindow2.Value)[new PBString("print"), PBBoolean.False];
				PBAny lany_preview = ((PBExtObject)lany_print2.Value)[new PBString("preview"), PBBoolean.False];
				((PBExtObject)lany_preview.Value)[new PBString("rulers")] = (PBAny)new PBBoolean(true);
				this.Text = new PBString("取消(&C)");
			}
			else
			{
				((c__w_print_sale)this.Parent).is_preview = new PBString("1");
				((c__w_print_sale)this.Parent).dw_print.ue_shownoprint();
				// Leaving preview clears only Print.Preview; the rulers setting stays as the last
				// preview left it.
				PBAny lany_datawindow = ((PBExtObject)((Sybase.PowerBuilder.Win.PBDataWindow)((c__w_print_sale)this.Parent).dw_print).Object)[new PBString("datawindow"), PBBoolean.False];
				PBAny lany_print = ((PBExtObject)lany_datawindow.Value)[new PBString("print"), PBBoolean.False];
				((PBExtObject)lany_print.Value)[new PBString("preview")] = (PBAny)new PBBoolean(false);
				this.Text = new PBString("预览(&S)");
			}
			return new PBLong(0);
		}

		public c__cb_pre()
		{
			_init();
		}
	}
	

}

/*
 * Shows one product picture in a resizable window and lets the user double it, halve it or set it
 * to a fixed large size. The picture arrives as an image blob inside a structure taken from the
 * application's message object. create builds the menu and the three controls and registers them
 * in the window's Control array; destroy releases the same objects. open reads the parameter and
 * loads the picture into p_1, so it relies on create having already built p_1. The three user
 * events change only p_1's Width and Height, and cb_exit closes the window.
 */
using System;
using System.ComponentModel;

	#pragma warning disable 169, 219

	[global::Sybase.PowerBuilder.PBGroup("w_showpic", global::Sybase.PowerBuilder.PBGroupType.Window, @"d:\fprint\public.pbl")]
	[global::Sybase.PowerBuilder.PBFieldInfoCollection(
		"Width", 3474, typeof(global::Sybase.PowerBuilder.PBInt),
		"Height", 2064, typeof(global::Sybase.PowerBuilder.PBInt),
		"TitleBar", true, typeof(global::Sybase.PowerBuilder.PBBoolean),
		"Title", "产品图片显示", typeof(global::Sybase.PowerBuilder.PBString),
		"MenuName", "m_pic_type", typeof(global::Sybase.PowerBuilder.PBString),
		"ControlMenu", true, typeof(global::Sybase.PowerBuilder.PBBoolean),
		"MaxBox", true, typeof(global::Sybase.PowerBuilder.PBBoolean),
		"Resizable", true, typeof(global::Sybase.PowerBuilder.PBBoolean),
		"BackColor", 67108864, typeof(global::Sybase.PowerBuilder.PBLong),
		"Icon", "AppIcon!", typeof(global::Sybase.PowerBuilder.PBString),
		"Center", true, typeof(global::Sybase.PowerBuilder.PBBoolean)
	)]
	public partial class c__w_showpic : global::Sybase.PowerBuilder.Win.PBWindow
	{
		#region Control and User-Defined Type Fields

		/// <summary>
		/// Control instances are built by name in create and released in destroy; p_1 is the only
		/// control the window's events resize or fill.
		/// </summary>
		public global::c__w_showpic.c__mdi_1 mdi_1;
		public global::c__w_showpic.c__cb_exit cb_exit;
		public global::c__w_showpic.c__p_1 p_1;

		#endregion

		#region User-Defined Events

		[global::Sybase.PowerBuilder.PBEvent("ue_large")]
		public virtual void ue_large ()
		{
			global::Sybase.PowerBuilder.PBLong ll_width = global::Sybase.PowerBuilder.PBLong.DefaultValue;
			global::Sybase.PowerBuilder.PBLong ll_height = global::Sybase.PowerBuilder.PBLong.DefaultValue;
			
			// Both sizes are read into the long type, so the doubling happens in long arithmetic
			// before being narrowed back to the control's int properties.
			ll_width = (global::Sybase.PowerBuilder.PBLong) p_1.Width;
			ll_height = (global::Sybase.PowerBuilder.PBLong) p_1.Height;
			// Each call doubles the current size, so repeated calls grow it quickly: the default
			// 229 becomes 458, then 916, then 1832.
			p_1.Width = (global::Sybase.PowerBuilder.PBInt) (ll_width * new global::Sybase.PowerBuilder.PBInt(2));
			p_1.Height = (global::Sybase.PowerBuilder.PBInt) (ll_height * new global::Sybase.PowerBuilder.PBInt(2));
			return;
		}

		[global::Sybase.PowerBuilder.PBEvent("ue_min")]
		public virtual void ue_min ()
		{
			global::Sybase.PowerBuilder.PBLong ll_width = global::Sybase.PowerBuilder.PBLong.DefaultValue;
			global::Sybase.PowerBuilder.PBLong ll_height = global::Sybase.PowerBuilder.PBLong.DefaultValue;
			
			// Halves the current size rather than restoring a saved one, so for even values it
			// undoes ue_large exactly: 458 wide becomes 229 again.
			ll_width = (global::Sybase.PowerBuilder.PBLong) p_1.Width;
			ll_height = (global::Sybase.PowerBuilder.PBLong) p_1.Height;
			// The division is done in double and passed through Long before the result is stored
			// as the control's int width.
			p_1.Width = (global::Sybase.PowerBuilder.PBInt) global::Sybase.PowerBuilder.PBSystemFunctions.Long((global::Sybase.PowerBuilder.PBDouble) ll_width / (global::Sybase.PowerBuilder.PBDouble) new global::Sybase.PowerBuilder.PBInt(2));
			p_1.Height = (global::Sybase.PowerBuilder.PBInt) global::Sybase.PowerBuilder.PBSystemFunctions.Long((global::Sybase.PowerBuilder.PBDouble) ll_height / (global::Sybase.PowerBuilder.PBDouble) new global::Sybase.PowerBuilder.PBInt(2));
		}

		[global::Sybase.PowerBuilder.PBEvent("ue_all")]
		public virtual void ue_all ()
		{
			// Fixed size 3374 by 1964, which is 100 units less in each direction than the window's
			// declared 3474 by 2064.
			p_1.Width = new global::Sybase.PowerBuilder.PBInt(3374);
			p_1.Height = new global::Sybase.PowerBuilder.PBInt(1964);
		}

		#endregion

		#region Events

		[global::Sybase.PowerBuilder.PBEvent("create")]
		public override void create ()
		{
			// The menu object is created only when MenuName still holds m_pic_type; any other
			// value leaves MenuID unassigned here.
			if (this.MenuName == new global::Sybase.PowerBuilder.PBString("m_pic_type"))
			{
				this.MenuID = (global::c__m_pic_type) this.CreateInstance(typeof(global::c__m_pic_type));
			}
			this.mdi_1 = (global::c__w_showpic.c__mdi_1) this.CreateInstance("c__mdi_1");
			this.cb_exit = (global::c__w_showpic.c__cb_exit) this.CreateInstance("c__cb_exit");
			this.p_1 = (global::c__w_showpic.c__p_1) this.CreateInstance("c__p_1");
			// The Control array has bounds 1 to 3 and holds the controls in the order mdi_1,
			// cb_exit, p_1.
			this.Control.AssignFrom(new global::Sybase.PowerBuilder.PBBoundedArray(typeof(global::Sybase.PowerBuilder.Win.PBWindowObject), new global::Sybase.PowerBuilder.PBArray.ArrayBounds(new int[] {1, 3}), new global::Sybase.PowerBuilder.Win.PBWindowObject[] {this.mdi_1, this.cb_exit, this.p_1}));
			return;
		}

		[global::Sybase.PowerBuilder.PBEvent("destroy")]
		public override void destroy ()
		{
			// The menu may never have been created in create, so it is destroyed only when IsValid
			// reports it as a live object.
			if (global::Sybase.PowerBuilder.PBSystemFunctions.IsValid(this.MenuID) == true)
			{
				global::Sybase.PowerBuilder.Win.PBSession.CurrentSession.DestroyObject(this.MenuID);
			}
			global::Sybase.PowerBuilder.Win.PBSession.CurrentSession.DestroyObject(this.mdi_1);
			global::Sybase.PowerBuilder.Win.PBSession.CurrentSession.DestroyObject(this.cb_exit);
			global::Sybase.PowerBuilder.Win.PBSession.CurrentSession.DestroyObject(this.p_1);
			return;
		}

		[global::Sybase.PowerBuilder.PBEventToken((global::Sybase.PowerBuilder.PBEventTokens.desktopsize |
			global::Sybase.PowerBuilder.PBEventTokens.parentsize |
			global::Sybase.PowerBuilder.PBEventTokens.unitsize))]
		[global::Sybase.PowerBuilder.PBEvent("open")]
		public override global::Sybase.PowerBuilder.PBLong open ()
		{
			// This fresh instance is replaced a few lines below by the clone of the message
			// parameter, so its own contents are never read.
			global::c__st_pic lstr_parm = (global::c__st_pic) global::Sybase.PowerBuilder.PBSessionBase.GetCurrentSession().CreateInstance(typeof(global::c__st_pic));
			global::Sybase.PowerBuilder.PBBlob lblb_logo = global::Sybase.PowerBuilder.PBBlob.DefaultValue;
			
			// The blob starts out null and receives the image from the parameter structure just
			// before it is handed to the picture control.
			lblb_logo.SetNull();
			// The picture name is set to a single space before the blob is loaded with SetPicture.
			this.p_1.PictureName = new global::Sybase.PowerBuilder.PBString(" ");
			// Reads the caller's structure from message.PowerObjectParm through PBClone, so the
			// window works on the result of that call and does not hold the message object's
			// reference.
			lstr_parm = (global::c__st_pic) global::Sybase.PowerBuilder.PBSystemFunctions.PBClone(((global::c__eprint) global::c__eprint.GetCurrentApplication()).message.PowerObjectParm);
			lblb_logo.AssignFrom(lstr_parm.image);
			this.p_1.SetPicture(lblb_logo.ToPBBlob());
			return new global::Sybase.PowerBuilder.PBLong(0);
		}

		#endregion

		public c__w_showpic ()
		{
			this._init();
		}

		#region Nested Types

		/// <summary>
		/// MDI client area whose only setting is the back color, given both in the attribute and
		/// again in _init.
		/// </summary>
		[global::Sybase.PowerBuilder.PBFieldInfoCollection(
			"BackColor", 268435456, typeof(global::Sybase.PowerBuilder.PBLong)
		)]
		public class c__mdi_1 : global::Sybase.PowerBuilder.Win.PBMDIClient
		{
			#region Private Methods

			private void _init() {
				this.BackColor = new global::Sybase.PowerBuilder.PBLong(268435456);
			}

			#endregion

			public c__mdi_1 ()
			{
				this._init();
			}
		}

		/// <summary>
		/// Exit button at a fixed position. Because both Cancel and Default are true, the Esc key
		/// and the Enter key also trigger it.
		/// </summary>
		[global::Sybase.PowerBuilder.PBFieldInfoCollection(
			"X", 3081, typeof(global::Sybase.PowerBuilder.PBInt),
			"Y", 1644, typeof(global::Sybase.PowerBuilder.PBInt),
			"TabOrder", 10, typeof(global::Sybase.PowerBuilder.PBInt),
			"Text", "退出(&X)", typeof(global::Sybase.PowerBuilder.PBString),
			"Cancel", true, typeof(global::Sybase.PowerBuilder.PBBoolean),
			"Default", true, typeof(global::Sybase.PowerBuilder.PBBoolean)
		)]
		public class c__cb_exit : global::c__uo_superbutton
		{
			#region Events

			[global::Sybase.PowerBuilder.PBEventToken((global::Sybase.PowerBuilder.PBEventTokens.clear |
				global::Sybase.PowerBuilder.PBEventTokens.copy |
				global::Sybase.PowerBuilder.PBEventTokens.cpcase |
				global::Sybase.PowerBuilder.PBEventTokens.cut |
				global::Sybase.PowerBuilder.PBEventTokens.language |
				global::Sybase.PowerBuilder.PBEventTokens.paste |
				global::Sybase.PowerBuilder.PBEventTokens.reverse |
				global::Sybase.PowerBuilder.PBEventTokens.undo))]
			[global::Sybase.PowerBuilder.PBEvent("clicked")]
			public override global::Sybase.PowerBuilder.PBLong clicked ()
			{
				// The base button's clicked logic runs first, then the window that owns the button
				// is closed and 0 is returned.
				base.clicked();
				global::Sybase.PowerBuilder.Win.PBSystemFunctions.Close((global::Sybase.PowerBuilder.Win.PBWindow) this.Parent);
				return new global::Sybase.PowerBuilder.PBLong(0);
			}

			#endregion

			#region Private Methods

			private void _init() {
				this.X = new global::Sybase.PowerBuilder.PBInt(3081);
				this.Y = new global::Sybase.PowerBuilder.PBInt(1644);
				this.TabOrder = new global::Sybase.PowerBuilder.PBInt(10);
				this.Text = new global::Sybase.PowerBuilder.PBString("退出(&X)");
				this.Cancel = new global::Sybase.PowerBuilder.PBBoolean(true);
				this.Default = new global::Sybase.PowerBuilder.PBBoolean(true);
				// The clicked handler is attached before OnInitialUpdate runs, so it is in place
				// once the control finishes its initial update.
				this.ClickedEvent += new global::Sybase.PowerBuilder.PBM_EventHandler(this.clicked);
				this.OnInitialUpdate();
			}

			#endregion

			public c__cb_exit ()
			{
				this._init();
			}
		}

		/// <summary>
		/// Picture control at 41,60 with a default size of 229 by 200. OriginalSize is true and the
		/// focus rectangle is turned off. The window's user events later overwrite Width and
		/// Height.
		/// </summary>
		[global::Sybase.PowerBuilder.PBFieldInfoCollection(
			"X", 41, typeof(global::Sybase.PowerBuilder.PBInt),
			"Y", 60, typeof(global::Sybase.PowerBuilder.PBInt),
			"Width", 229, typeof(global::Sybase.PowerBuilder.PBInt),
			"Height", 200, typeof(global::Sybase.PowerBuilder.PBInt),
			"OriginalSize", true, typeof(global::Sybase.PowerBuilder.PBBoolean),
			"FocusRectangle", false, typeof(global::Sybase.PowerBuilder.PBBoolean)
		)]
		public class c__p_1 : global::Sybase.PowerBuilder.Win.PBPicture
		{
			#region Private Methods

			private void _init() {
				this.X = new global::Sybase.PowerBuilder.PBInt(41);
				this.Y = new global::Sybase.PowerBuilder.PBInt(60);
				this.Width = new global::Sybase.PowerBuilder.PBInt(229);
				this.Height = new global::Sybase.PowerBuilder.PBInt(200);
				this.OriginalSize = new global::Sybase.PowerBuilder.PBBoolean(true);
				this.FocusRectangle = new global::Sybase.PowerBuilder.PBBoolean(false);
				this.OnInitialUpdate();
			}

			#endregion

			public c__p_1 ()
			{
				this._init();
			}
		}

		#endregion
	}

	#pragma warning restore 169, 219

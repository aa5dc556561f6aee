// Stand-in for the PowerBuilder .NET runtime: menus. A menu's create event makes its items
// (CreateInstance(this, "c__m_xxx")); a window shows its menu on a MenuStrip, PopMenu on a
// ContextMenuStrip; choosing an item runs its clicked event.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using WF = System.Windows.Forms;

namespace Sybase.PowerBuilder.Win
{
	public partial class PBMenu
	{
		public PBUnboundedArray Item = new PBUnboundedArray(typeof(PBMenu));
		internal readonly List<PBMenu> items = new List<PBMenu>();
		internal PBWindow parentWindow;
		WF.ToolStripMenuItem shown;
		string text = "";
		bool isChecked, enabled = true, visible = true;

		/// <summary>The kinds of menu; the generated menus name them from inside the menu class.</summary>
		public enum MenuType { CASCADE = 0, MENUITEM = 1, MainMenu = 2, Menu = 3, MenuBar2 = 4, MenuItem = 5, MenuItemPopup = 6, Normal = 7, Popup = 8, menuBar = 9, menuItem = 10 }
		internal int kind;
		public void InitMenu(MenuType type) { kind = (int)type; }
		public void InitMenu(Sybase.PowerBuilder.MenuType type) { kind = (int)type; }

		internal override void AddChild(PBPowerObject child) { if (child is PBMenu m) items.Add(m); }

		public PBString Text { get => new PBString(text); set { text = (string)value ?? ""; Update(); } }
		public PBBoolean Checked { get => isChecked; set { isChecked = value; Update(); } }
		public PBBoolean Enabled { get => enabled; set { enabled = value; Update(); } }
		public PBBoolean Visible { get => visible; set { visible = value; Update(); } }
		public PBString Tag { get; set; } = new PBString("");
		public PBString MicroHelp { get; set; } = new PBString("");
		/// <summary>The key code of the item's shortcut (112 is F1).</summary>
		public PBInt Shortcut { get; set; } = new PBInt(0);

		public PBString ToolbarItemName { get; set; } = new PBString("");
		public PBString ToolbarItemDownName { get; set; } = new PBString("");
		public PBString ToolbarItemText { get; set; } = new PBString("");
		public PBInt ToolbarItemOrder { get; set; } = new PBInt(0);
		public PBInt ToolbarItemBarIndex { get; set; } = new PBInt(1);
		public PBInt ToolbarItemSpace { get; set; } = new PBInt(0);
		public PBBoolean ToolbarItemVisible { get; set; } = new PBBoolean(true);
		public PBBoolean ToolbarItemDown { get; set; } = new PBBoolean(false);

		// Look of the menu: kept as the code sets it.
		public PBLong MenuTextColor { get; set; } = new PBLong(0);
		public PBLong MenuBackColor { get; set; } = new PBLong(0);
		public PBLong MenuHighlightColor { get; set; } = new PBLong(0);
		public PBInt TextSize { get; set; } = new PBInt(8);
		public PBInt Weight { get; set; } = new PBInt(400);
		public PBString FaceName { get; set; } = new PBString("Tahoma");
		public PBLong TitleBackColor { get; set; } = new PBLong(0);
		public PBLong BitmapBackColor { get; set; } = new PBLong(0);
		public PBBoolean MenuBitmaps { get; set; } = new PBBoolean(false);
		public PBBoolean TitleGradient { get; set; } = new PBBoolean(false);
		public PBLong ToolbarTextColor { get; set; } = new PBLong(0);
		public PBLong ToolbarBackColor { get; set; } = new PBLong(0);
		public PBLong ToolbarHighlightColor { get; set; } = new PBLong(0);
		public PBBoolean ToolbarGradient { get; set; } = new PBBoolean(false);
		public PBBoolean BitmapGradient { get; set; } = new PBBoolean(false);
		public PBFontCharSetValue FontCharSet { get; set; }
		public PBFontPitchValue FontPitch { get; set; }
		public PBFontFamilyValue FontFamily { get; set; }

		/// <summary>The window the menu belongs to (or is popped up on).</summary>
		public PBWindow ParentWindow => parentWindow ?? (parent as PBMenu)?.ParentWindow;

		public PBApplication GetCurrentApplication() => PBApplication.CurrentApplication;

		internal void Click()
		{
			try { clicked(); }
			catch (Exception e) { PBSession.ShowError(e); }
		}

		internal IEnumerable<PBMenu> AllItems()
		{
			foreach (PBMenu m in items)
			{
				yield return m;
				foreach (PBMenu s in m.AllItems()) yield return s;
			}
		}

		/// <summary>Adds the items (and their sub-items) to a menu strip: "-" is a separator, text after
		/// a tab is the shortcut shown.</summary>
		internal void BuildItems(WF.ToolStripItemCollection into)
		{
			foreach (PBMenu m in items)
			{
				if (m.text == "-") { into.Add(new WF.ToolStripSeparator { Visible = m.visible }); continue; }
				string[] parts = m.text.Split('\t');
				var item = new WF.ToolStripMenuItem(parts[0]);
				if (parts.Length > 1) item.ShortcutKeyDisplayString = parts[1];
				int key = WinSupport.Int(m.Shortcut);
				if (key > 0 && key < 256)
					try { item.ShortcutKeys = (WF.Keys)key; } catch (System.ComponentModel.InvalidEnumArgumentException) { }
				m.shown = item;
				m.Update();
				PBMenu target = m;
				if (m.items.Count > 0) m.BuildItems(item.DropDownItems);
				else item.Click += (s, e) => target.Click();
				into.Add(item);
			}
		}

		void Update()
		{
			if (shown == null) return;
			shown.Text = text.Split('\t')[0];
			shown.Checked = isChecked;
			shown.Enabled = enabled;
			shown.Visible = visible;
		}

		/// <summary>Shows the menu's items as a pop-up at x, y (PowerBuilder units in the active window:
		/// the window of the object the menu was created on, the one the user just clicked, since
		/// without a window manager a click activates no window).</summary>
		public PBInt PopMenu(PBInt px, PBInt py)
		{
			PBMenu root = this;
			while (root.parent is PBMenu up) root = up;
			PBPowerObject on = root.parent;
			while (on != null && !(on is PBWindow)) on = on.parent;
			PBWindow w = ParentWindow ?? (PBWindow)on ?? PBSystemFunctions.lastActive;
			if (root.parentWindow == null) root.parentWindow = w;
			var strip = new WF.ContextMenuStrip();
			BuildItems(strip.Items);
			WF.Control at = w?.Container ?? WF.Form.ActiveForm;
			var pos = new Point(WinSupport.XPixels(WinSupport.Int(px)), WinSupport.YPixels(WinSupport.Int(py)));
			if (at != null) strip.Show(at, pos); else strip.Show(pos);
			return new PBInt(1);
		}
	}
}

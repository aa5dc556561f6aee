// Stand-in for the PowerBuilder .NET runtime: the window, a WinForms Form. Open makes it, runs its
// create event (its controls), builds its menu (MenuName), runs the constructor events and open,
// and shows it: as a response window (modal) when its code returns a value with CloseWithReturn,
// otherwise modeless. The form's closing, close, activate and resize run closequery, close,
// activate and resize.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using WF = System.Windows.Forms;

namespace Sybase.PowerBuilder.Win
{
	public partial class PBWindow
	{
		internal static readonly List<PBWindow> OpenWindows = new List<PBWindow>();
		internal static event Action LastWindowClosed;
		static readonly Dictionary<Type, bool> responseTypes = new Dictionary<Type, bool>();

		public PBUnboundedArray Control = new PBUnboundedArray(typeof(PBWindowObject));
		internal PBForm form;
		WF.Panel workspace;
		WF.MenuStrip menuStrip;
		WF.ToolStrip toolStrip;
		bool isOpen, closing, closed, activated, center, titleBar = true, controlMenu, minBox, maxBox, resizable;
		string menuName = "";

		public PBString Title { get => new PBString(form.Text); set => form.Text = (string)value ?? ""; }
		public PBString Icon { get; set; } = new PBString("AppIcon!");
		public PBString MenuName { get => new PBString(menuName); set => menuName = (string)value ?? ""; }
		public PBBoolean Center { get => center; set => center = value; }
		public PBBoolean TitleBar { get => titleBar; set { titleBar = value; Frame(); } }
		public PBBoolean ControlMenu { get => controlMenu; set { controlMenu = value; Frame(); } }
		public PBBoolean MinBox { get => minBox; set { minBox = value; Frame(); } }
		public PBBoolean MaxBox { get => maxBox; set { maxBox = value; Frame(); } }
		public PBBoolean Resizable { get => resizable; set { resizable = value; Frame(); } }
		public PBBoolean Border { get; set; } = new PBBoolean(true);
		public PBBoolean ClientEdge { get; set; } = new PBBoolean(false);
		public PBBoolean HScrollBar { get => workspace.HorizontalScroll.Visible; set { if (value) workspace.AutoScroll = true; } }
		public PBBoolean VScrollBar { get => workspace.VerticalScroll.Visible; set { if (value) workspace.AutoScroll = true; } }
		public PBBoolean ToolbarVisible { get; set; } = new PBBoolean(true);
		/// <summary>The menu the window shows (made from MenuName when it opens).</summary>
		public PBMenu MenuID { get; set; }

		internal override WF.Control CreateWinControl()
		{
			form = new PBForm { AutoScaleMode = WF.AutoScaleMode.None, StartPosition = WF.FormStartPosition.Manual, KeyPreview = true };
			workspace = new PBPanel { Dock = WF.DockStyle.Fill };
			form.Controls.Add(workspace);
			form.FormClosing += (s, e) =>
			{
				if (closing || e.CloseReason == WF.CloseReason.ApplicationExitCall) return;
				if (WinSupport.Int(closequery()) == 1) e.Cancel = true;
			};
			form.FormClosed += (s, e) => Closed();
			form.Activated += (s, e) => { PBSystemFunctions.lastActive = this; activated = true; if (isOpen) activate(); };
			form.Deactivate += (s, e) => { if (isOpen) deactivate(); };
			// A window opening runs activate even where no window manager activates it (Xvfb).
			form.Shown += (s, e) => { FireResize(); PBSession.Post(() => { if (!activated && isOpen) activate(); }); };
			form.Resize += (s, e) => FireResize();
			Frame();
			return form;
		}

		/// <summary>The resize event: the size type (0 normal, 1 minimised, 2 maximised) and the work
		/// space in PowerBuilder units; it also runs when the window first shows.</summary>
		void FireResize()
		{
			if (!isOpen) return;
			int type = form.WindowState == WF.FormWindowState.Minimized ? 1 : form.WindowState == WF.FormWindowState.Maximized ? 2 : 0;
			resize(new PBULong((uint)type), new PBInt((short)WinSupport.XUnits(workspace.ClientSize.Width)), new PBInt((short)WinSupport.YUnits(workspace.ClientSize.Height)));
		}

		internal override WF.Control Container => workspace;

		void Frame()
		{
			if (form == null) return;
			form.FormBorderStyle = !titleBar && !resizable ? WF.FormBorderStyle.FixedSingle
				: resizable ? WF.FormBorderStyle.Sizable : WF.FormBorderStyle.FixedDialog;
			form.ControlBox = titleBar && controlMenu;
			form.MinimizeBox = minBox;
			form.MaximizeBox = maxBox;
			if (!titleBar) form.FormBorderStyle = WF.FormBorderStyle.FixedSingle;
			form.ShowIcon = false;
		}

		internal override void Place() => form.SetBounds(WinSupport.XPixels(x), WinSupport.YPixels(y), WinSupport.XPixels(width), WinSupport.YPixels(height));
		public override PBInt Width { get => new PBInt((short)WinSupport.XUnits(form.Width)); set => base.Width = value; }
		public override PBInt Height { get => new PBInt((short)WinSupport.YUnits(form.Height)); set => base.Height = value; }
		public override PBInt X { get => new PBInt((short)WinSupport.XUnits(form.Left)); set => base.X = value; }
		public override PBInt Y { get => new PBInt((short)WinSupport.YUnits(form.Top)); set => base.Y = value; }

		public PBInt WorkSpaceWidth() => new PBInt((short)WinSupport.XUnits(workspace.ClientSize.Width));
		public PBInt WorkSpaceHeight() => new PBInt((short)WinSupport.YUnits(workspace.ClientSize.Height));
		public PBInt WorkSpaceX() => new PBInt(0);
		public PBInt WorkSpaceY() => new PBInt(0);
		public PBWindow ParentWindow() => owner;
		internal PBWindow owner;
		public PBInt SetMicroHelp(PBString text) => new PBInt(1);

		/// <summary>The window type where a class's attributes name it ("response!"); the others
		/// stay modeless.</summary>
		public PBString WindowType { get; set; } = new PBString("main!");

		/// <summary>A response window: one whose type says so or whose code returns a value with
		/// CloseWithReturn.</summary>
		internal bool IsResponse
		{
			get
			{
				if ((string)WindowType == "response!") return true;
				Type t = GetType();
				lock (responseTypes)
					if (!responseTypes.TryGetValue(t, out _))
						responseTypes[t] = CallsCloseWithReturn(t);
				return responseTypes[t];
			}
		}

		static bool CallsCloseWithReturn(Type t)
		{
			for (; t != null && t != typeof(PBWindow); t = t.BaseType)
				if (TypeCalls(t, "CloseWithReturn")) return true;
			return false;
		}

		// Reads the IL of each method of the class and its nested classes for a call to that method.
		static bool TypeCalls(Type t, string name)
		{
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
			foreach (MethodBase m in t.GetMethods(all).Cast<MethodBase>().Concat(t.GetConstructors(all)))
			{
				byte[] il;
				try { il = m.GetMethodBody()?.GetILAsByteArray(); } catch (Exception) { il = null; }
				if (il == null) continue;
				for (int i = 0; i + 4 < il.Length; i++)
					if (il[i] == 0x28 || il[i] == 0x6F)
					{
						try
						{
							MethodBase callee = m.Module.ResolveMethod(BitConverter.ToInt32(il, i + 1));
							if (callee.Name == name) return true;
						}
						catch (Exception) { }
					}
			}
			foreach (Type n in t.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
				if (TypeCalls(n, name)) return true;
			return false;
		}

		/// <summary>Opens the window: create, menu, constructor events, open, then shows it.</summary>
		internal void OpenWindow(PBWindow parentWindow)
		{
			owner = parentWindow;
			create();
			if (menuName.Length > 0 && MenuID == null)
			{
				Type mt = WinSupport.FindClass(GetType(), "c__" + menuName);
				if (mt != null) MenuID = (PBMenu)CreateInstance(mt);
			}
			if (MenuID != null) AttachMenu(MenuID);
			FireConstructors();
			foreach (PBCommandButton b in Descendants().OfType<PBCommandButton>())
			{
				if (b.Default) form.AcceptButton = (WF.IButtonControl)b.ctl;
				if (b.Cancel) form.CancelButton = (WF.IButtonControl)b.ctl;
			}
			if (center) form.StartPosition = WF.FormStartPosition.CenterScreen;
			string icon = (string)Icon == "AppIcon!" ? PBApplication.AppIcon : (string)Icon;
			string iconFile = PBSystemFunctions.LocalPath(icon);
			if (!string.IsNullOrEmpty(icon) && System.IO.File.Exists(iconFile))
				try { form.Icon = new Icon(iconFile); form.ShowIcon = true; } catch (ArgumentException) { }
			foreach (PBGraphicObject c in children.OrderBy(c => c is PBDragObject d ? WinSupport.Int(d.TabOrder) : 0))
				if (c is PBDragObject d && WinSupport.Int(d.TabOrder) > 0) { form.ActiveControl = c.ctl; break; }
			OpenWindows.Add(this);
			isOpen = true;
			open();
			if (closed) return;
			if (closing) { FinishClose(); return; }
			if (IsResponse)
			{
				WF.Form ownerForm = owner?.form != null && owner.form.Visible ? owner.form : null;
				form.ShowDialog(ownerForm);
				if (!closed) Closed();
				form.Dispose();
			}
			else
			{
				if (owner?.form != null && owner.form.Visible && menuName.Length == 0 && !(owner.form.Modal)) form.Owner = owner.form;
				if (Visible) { form.Show(); Paint(form); form.PointToScreen(Point.Empty); }
			}
		}

		// A window is drawn when Open returns, as in PowerBuilder (the script may Sleep next): Mono
		// maps the form at once but paints it only from the message loop, so each control is painted
		// here, and a round trip to the X server (where the form is) sends the drawing out.
		static void Paint(WF.Control c)
		{
			c.Invalidate();
			c.Update();
			foreach (WF.Control k in c.Controls) Paint(k);
		}

		void FinishClose()
		{
			Closed();
			form.Dispose();
		}

		/// <summary>Closes the window as Close does: closequery may refuse.</summary>
		internal bool CloseWindow(bool force)
		{
			if (closed) return true;
			if (!isOpen) { closing = true; return true; }
			if (!form.Visible)
			{
				if (!force && WinSupport.Int(closequery()) == 1) return false;
				closing = true;
				FinishClose();
				return true;
			}
			if (!force && WinSupport.Int(closequery()) == 1) return false;
			closing = true;
			// the windows opened from this one are main windows (no parent): they stay open, and
			// under Mono an owned form whose owner goes is left in no window until made anew
			foreach (PBForm f in form.OwnedForms.OfType<PBForm>()) { f.Owner = form.Owner; f.Remake(); }
			form.Close();   // a response window ends its modal loop and runs close there
			return true;
		}

		void Closed()
		{
			if (closed) return;
			closed = true;
			isOpen = false;
			close();
			PBSession.CurrentSession?.DestroyObject(this);
			if (MenuID != null) PBSession.CurrentSession?.DestroyObject(MenuID);
			OpenWindows.Remove(this);
			if (PBSystemFunctions.lastActive == this) PBSystemFunctions.lastActive = OpenWindows.LastOrDefault();
			if (OpenWindows.Count == 0) LastWindowClosed?.Invoke();
		}

		internal bool IsOpenWindow => isOpen && !closed;

		/// <summary>Shows the menu bar of the menu, and a toolbar of its items that have toolbar text.</summary>
		void AttachMenu(PBMenu m)
		{
			m.parentWindow = this;
			menuStrip = new WF.MenuStrip();
			m.BuildItems(menuStrip.Items);
			var tools = m.AllItems().Where(i => ((string)i.ToolbarItemText ?? "").Length > 0 && i.ToolbarItemVisible)
				.OrderBy(i => WinSupport.Int(i.ToolbarItemOrder)).ToList();
			if (tools.Count > 0)
			{
				toolStrip = new WF.ToolStrip();
				foreach (PBMenu i in tools)
				{
					PBMenu item = i;
					var b = new WF.ToolStripButton(((string)i.ToolbarItemText).Split(',')[0]) { DisplayStyle = WF.ToolStripItemDisplayStyle.Text };
					b.Click += (s, e) => item.Click();
					toolStrip.Items.Add(b);
				}
				form.Controls.Add(toolStrip);
			}
			form.Controls.Add(menuStrip);
			form.MainMenuStrip = menuStrip;
		}

		/// <summary>Opens a user object of that class on the window at x, y.</summary>
		public PBInt OpenUserObject<T>(ref T uo, PBInt ux, PBInt uy) where T : PBDragObject
		{
			if (uo != null && !uo.destroyed && children.Contains(uo)) { uo.Move(ux, uy); uo.Show(); return new PBInt(1); }
			uo = (T)Activator.CreateInstance(typeof(T), true);
			return Place(uo, ux, uy);
		}
		public PBInt OpenUserObject<T>(ref T uo) where T : PBDragObject => OpenUserObject(ref uo, new PBInt(0), new PBInt(0));
		public PBInt OpenUserObject<T>(ref T uo, PBString className, PBInt ux, PBInt uy) where T : PBDragObject
		{
			Type t = WinSupport.FindClass(GetType(), "c__" + (string)className) ?? typeof(T);
			uo = (T)Activator.CreateInstance(t, true);
			return Place(uo, ux, uy);
		}
		PBInt Place(PBDragObject uo, PBInt ux, PBInt uy)
		{
			uo.parent = this;
			AddChild(uo);
			uo.create();
			uo.Move(ux, uy);
			uo.FireConstructors();
			uo.FireConstructor();
			uo.ctl.BringToFront();
			return new PBInt(1);
		}
		public PBInt CloseUserObject(PBDragObject uo)
		{
			if (uo == null || uo.destroyed) return new PBInt(-1);
			PBSession.CurrentSession.DestroyObject(uo);
			return new PBInt(1);
		}

		internal override void Release() { }
	}

	/// <summary>The form of a window.</summary>
	internal class PBForm : WF.Form
	{
		public PBForm() { SetStyle(WF.ControlStyles.OptimizedDoubleBuffer, true); }
		internal void Remake() { RecreateHandle(); Restack(this); }
		// the controls made anew keep the stacking of the controls' collection
		static void Restack(WF.Control c)
		{
			foreach (WF.Control k in c.Controls.Cast<WF.Control>().Reverse().ToArray()) { k.BringToFront(); Restack(k); }
		}
	}
}

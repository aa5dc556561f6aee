// Stand-in for the PowerBuilder .NET runtime: the visual base types (PBGraphicObject, PBDragObject)
// on WinForms controls. Positions and sizes are PowerBuilder units, shown in pixels; colours are
// PowerBuilder colour numbers; the font is built from FaceName/TextSize/Weight/... once the
// control's _init ends (OnInitialUpdate).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Sybase.PowerBuilder.Win;
using WF = System.Windows.Forms;

namespace Sybase.PowerBuilder
{
	public partial class PBGraphicObject
	{
		internal WF.Control ctl;
		internal readonly List<PBGraphicObject> children = new List<PBGraphicObject>();
		internal int x, y, width, height;
		internal bool initialized, bringToTop;
		bool visible = true, enabled = true;
		long backColor = -1;
		PBString tag = new PBString(""), pointer = new PBString("");

		public PBGraphicObject() { ctl = CreateWinControl(); }

		/// <summary>The WinForms control that shows the object.</summary>
		internal virtual WF.Control CreateWinControl() => new PBPanel();
		/// <summary>Where child controls go.</summary>
		internal virtual WF.Control Container => ctl;

		static PBInt ClampToPBInt(int v) => new PBInt((short)Math.Max(short.MinValue, Math.Min(short.MaxValue, v)));

		public virtual PBInt X { get => ClampToPBInt(x); set { x = WinSupport.Int(value); Place(); } }
		public virtual PBInt Y { get => ClampToPBInt(y); set { y = WinSupport.Int(value); Place(); } }
		public virtual PBInt Width { get => ClampToPBInt(width); set { width = WinSupport.Int(value); Place(); } }
		public virtual PBInt Height { get => ClampToPBInt(height); set { height = WinSupport.Int(value); Place(); } }

		internal virtual void Place()
		{
			ctl?.SetBounds(WinSupport.XPixels(x), WinSupport.YPixels(y), WinSupport.XPixels(width), WinSupport.YPixels(height));
		}

		// A window shows itself when it opens, not when its _init sets Visible.
		public PBBoolean Visible { get => visible; set { visible = value; if (ctl != null && !(this is PBWindow w && !w.IsOpenWindow)) ctl.Visible = visible; } }
		public PBBoolean Enabled { get => enabled; set { enabled = value; if (ctl != null) ctl.Enabled = enabled; } }
		public PBString Tag { get => tag; set => tag = value; }
		public PBBoolean BringToTop { get => bringToTop; set { bringToTop = value; if (bringToTop) ctl?.BringToFront(); } }

		public PBLong BackColor
		{
			get => new PBLong((int)backColor);
			set
			{
				backColor = WinSupport.Int(value);
				if (ctl == null) return;
				try { ctl.BackColor = WinSupport.ToColor(backColor); }
				catch (ArgumentException) { ctl.BackColor = WF.Control.DefaultBackColor; }
			}
		}

		/// <summary>The mouse pointer over the object (Arrow!, HourGlass!, HyperLink!, a .cur file, ...).</summary>
		public PBString Pointer
		{
			get => pointer;
			// Pointer names outside the short list in CursorOf, such as a .cur file name, give the
			// default arrow in this stub, while PowerBuilder loads the named cursor file.
			set { pointer = value; if (ctl != null) ctl.Cursor = CursorOf(value); }
		}

		internal static WF.Cursor CursorOf(string name)
		{
			switch ((name ?? "").ToLowerInvariant())
			{
				case "hyperlink!": return WF.Cursors.Hand;
				case "hourglass!": return WF.Cursors.WaitCursor;
				case "cross!": return WF.Cursors.Cross;
				case "ibeam!": return WF.Cursors.IBeam;
				case "sizens!": return WF.Cursors.SizeNS;
				case "sizewe!": return WF.Cursors.SizeWE;
				case "sizeall!": return WF.Cursors.SizeAll;
				case "uparrow!": return WF.Cursors.UpArrow;
				default: return WF.Cursors.Default;
			}
		}

		internal override void AddChild(PBPowerObject child)
		{
			if (!(child is PBGraphicObject g) || g.ctl == null || Container == null) return;
			children.Add(g);
			Container.Controls.Add(g.ctl);
			g.Place();
			if (g.bringToTop) g.ctl.BringToFront();
		}

		internal virtual void Release()
		{
			if (parent is PBGraphicObject p) p.children.Remove(this);
			if (ctl != null && !(this is PBWindow)) { ctl.Parent?.Controls.Remove(ctl); ctl.Dispose(); }
		}

		/// <summary>Called at the end of a control's _init: applies the font and the initial items.</summary>
		public virtual void OnInitialUpdate() { initialized = true; }
		internal override void AfterInit() => OnInitialUpdate();

		public PBInt Hide() { Visible = new PBBoolean(false); return new PBInt(1); }
		public PBInt Show() { Visible = new PBBoolean(true); return new PBInt(1); }
		public PBInt Move(PBInt nx, PBInt ny) { x = WinSupport.Int(nx); y = WinSupport.Int(ny); Place(); return new PBInt(1); }
		public PBInt Resize(PBInt w, PBInt h) { width = WinSupport.Int(w); height = WinSupport.Int(h); Place(); return new PBInt(1); }
		/// <summary>Gives the object the focus; before its window shows, the window keeps it for then.</summary>
		public PBInt SetFocus()
		{
			WF.Form f = ctl?.FindForm();
			if (f != null && !f.Visible && ctl != f) f.ActiveControl = ctl;
			else ctl?.Focus();
			return new PBInt(1);
		}
		public PBInt SetRedraw(PBBoolean on)
		{
			if (ctl != null) { if (on) { ctl.ResumeLayout(); ctl.Invalidate(true); } else ctl.SuspendLayout(); }
			return new PBInt(1);
		}

		/// <summary>Runs the constructor events of the controls under this object, inner ones first.</summary>
		internal void FireConstructors()
		{
			foreach (PBGraphicObject c in children.ToArray())
			{
				c.FireConstructors();
				if (c is PBDragObject d) d.FireConstructor();
			}
		}

		internal IEnumerable<PBGraphicObject> Descendants()
		{
			foreach (PBGraphicObject c in children)
			{
				yield return c;
				foreach (PBGraphicObject d in c.Descendants()) yield return d;
			}
		}
	}

	/// <summary>A panel that paints without flicker and can be transparent.</summary>
	internal class PBPanel : WF.Panel
	{
		public PBPanel()
		{
			SetStyle(WF.ControlStyles.SupportsTransparentBackColor | WF.ControlStyles.OptimizedDoubleBuffer | WF.ControlStyles.AllPaintingInWmPaint, true);
		}
	}
}

namespace Sybase.PowerBuilder.Win
{
	public partial class PBDragObject
	{
		string face = "Arial";
		int textSize = -9, weight = 400, charset;
		bool italic, underline, fontSet, focusRect = true;
		long textColor = 33554432;
		int tabOrder;
		PBFontPitchValue pitch = new PBFontPitchValue(PBFontPitch.variable);
		PBFontFamilyValue family = new PBFontFamilyValue(PBFontFamily.swiss);
		PBFontCharSetValue charsetValue = new PBFontCharSetValue(PBFontCharSet.ANSI);
		PBBorderStyleValue borderStyle = new PBBorderStyleValue(PBBorderStyle.None);
		PBAlignmentValue alignment = new PBAlignmentValue(PBAlignment.Left);
		bool border;

		public PBString FaceName { get => face; set { face = value; FontChanged(); } }
		public PBInt TextSize { get => new PBInt((short)textSize); set { textSize = WinSupport.Int(value); FontChanged(); } }
		public PBInt Weight { get => new PBInt((short)weight); set { weight = WinSupport.Int(value); FontChanged(); } }
		public PBBoolean Italic { get => italic; set { italic = value; FontChanged(); } }
		public PBBoolean Underline { get => underline; set { underline = value; FontChanged(); } }
		public PBBoolean UnderLine { get => underline; set { underline = value; FontChanged(); } }
		public PBFontCharSetValue FontCharSet { get => charsetValue; set { charsetValue = value; charset = WinSupport.Int(value) == 100 ? 134 : WinSupport.Int(value); FontChanged(); } }
		/// <summary>
		/// FontPitch and FontFamily are only stored here and never reach ApplyFont, so they do not
		/// change the font the control shows; in PowerBuilder they are font properties of the
		/// control.
		/// </summary>
		public PBFontPitchValue FontPitch { get => pitch; set => pitch = value; }
		public PBFontFamilyValue FontFamily { get => family; set => family = value; }

		void FontChanged() { fontSet = true; if (initialized) ApplyFont(); }
		internal void ApplyFont()
		{
			if (fontSet && ctl != null) ctl.Font = WinSupport.MakeFont(face, textSize, weight, italic, underline, charset);
		}
		public override void OnInitialUpdate()
		{
			bool first = !initialized;
			base.OnInitialUpdate();
			if (first) { ApplyFont(); InitialUpdate(); }
		}
		/// <summary>What a control does once its _init has set its properties.</summary>
		internal virtual void InitialUpdate() { }

		public PBLong TextColor
		{
			get => new PBLong((int)textColor);
			set { textColor = WinSupport.Int(value); if (ctl != null) { Color c = WinSupport.ToColor(textColor); ctl.ForeColor = c.A == 0 ? SystemColors.WindowText : c; } }
		}

		public virtual PBString Text { get => new PBString(ctl?.Text ?? ""); set { if (ctl != null) ctl.Text = (string)value ?? ""; } }

		public PBInt TabOrder
		{
			get => new PBInt((short)tabOrder);
			set
			{
				tabOrder = WinSupport.Int(value);
				if (ctl != null) { ctl.TabStop = tabOrder > 0; if (tabOrder > 0) ctl.TabIndex = tabOrder; }
			}
		}

		/// <summary>
		/// FocusRectangle is only stored in this stub, so the control draws its focus cue as
		/// WinForms decides; in PowerBuilder this property turns the focus rectangle on or off.
		/// </summary>
		public PBBoolean FocusRectangle { get => focusRect; set => focusRect = value; }

		public PBBorderStyleValue BorderStyle { get => borderStyle; set { borderStyle = value; ApplyBorder(); } }
		public PBBoolean Border { get => border; set { border = value; ApplyBorder(); } }
		void ApplyBorder()
		{
			WF.BorderStyle b;
			switch ((PBBorderStyle)WinSupport.Int(borderStyle))
			{
				case PBBorderStyle.StyleLowered: case PBBorderStyle.StyleRaised: b = WF.BorderStyle.Fixed3D; break;
				case PBBorderStyle.StyleBox: case PBBorderStyle.StyleShadowBox: b = WF.BorderStyle.FixedSingle; break;
				default: b = border ? WF.BorderStyle.FixedSingle : WF.BorderStyle.None; break;
			}
			switch (ctl)
			{
				case WF.TextBoxBase t: t.BorderStyle = b; break;
				case WF.Label l: l.BorderStyle = b; break;
				case WF.Panel p: p.BorderStyle = b; break;
				case WF.PictureBox p: p.BorderStyle = b; break;
				case WF.ListBox l: l.BorderStyle = b; break;
			}
		}

		public PBAlignmentValue Alignment
		{
			get => alignment;
			set
			{
				alignment = value;
				var a = (PBAlignment)WinSupport.Int(value);
				switch (ctl)
				{
					case WF.Label l: l.TextAlign = a == PBAlignment.Right ? ContentAlignment.TopRight : a == PBAlignment.Center ? ContentAlignment.TopCenter : ContentAlignment.TopLeft; break;
					case WF.TextBox t: t.TextAlign = a == PBAlignment.Right ? WF.HorizontalAlignment.Right : a == PBAlignment.Center ? WF.HorizontalAlignment.Center : WF.HorizontalAlignment.Left; break;
					case WF.ButtonBase b: b.TextAlign = a == PBAlignment.Right ? ContentAlignment.MiddleRight : a == PBAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft; break;
				}
			}
		}

		/// <summary>Scroll bars of the control (the DataWindow shows them by these).</summary>
		public PBBoolean VScrollBar { get; set; } = new PBBoolean(false);
		/// <summary>
		/// VScrollBar and HScrollBar are plain stored values in this stub, so setting them does not
		/// show or hide a scroll bar on the control itself; in PowerBuilder setting them does.
		/// </summary>
		public PBBoolean HScrollBar { get; set; } = new PBBoolean(false);

		/// <summary>Selects length characters of the text from start (1-based); gives the length.</summary>
		public PBInt SelectText(PBULong start, PBULong length)
		{
			int s = Math.Max(0, WinSupport.Int(start) - 1), n = Math.Max(0, WinSupport.Int(length));
			switch (ctl)
			{
				case WF.TextBoxBase t: s = Math.Min(s, t.TextLength); t.Select(s, Math.Min(n, t.TextLength - s)); break;
				case WF.ComboBox c when c.DropDownStyle != WF.ComboBoxStyle.DropDownList: s = Math.Min(s, c.Text.Length); c.Select(s, Math.Min(n, c.Text.Length - s)); break;
				default: return new PBInt(-1);
			}
			return new PBInt((short)n);
		}
		/// <summary>
		/// A ComboBox edit field gives an empty string here even though SelectText selects in it,
		/// while PowerBuilder's SelectedText also reads the edit text of a DropDownListBox.
		/// </summary>
		public PBString SelectedText() => new PBString(ctl is WF.TextBoxBase t ? t.SelectedText : "");

		/// <summary>The pop-up menu of the object (MenuID), kept as the object set it.</summary>
		public PBMenu MenuID { get; set; }

		// ---- events: a WinForms event calls the subscribers of the matching XxxEvent, and the
		// class's own event method unless it is one of those subscribers.
		public event PBM_EventHandler ClickedEvent, DoubleClickedEvent, ModifiedEvent, GetFocusEvent, LoseFocusEvent,
			ConstructorEvent, DestructorEvent, LineLeftEvent, LineRightEvent, PageLeftEvent, PageRightEvent,
			LineUpEvent, LineDownEvent, PageUpEvent, PageDownEvent;
		public event PBM_EventHandler_i SelectionChangedEvent;
		public event PBM_EventHandler_sbn MovedEvent;

		internal static bool Wired(Delegate handlers, object self, string name)
		{
			if (handlers == null) return false;
			foreach (Delegate d in handlers.GetInvocationList())
				if (d.Target == self && string.Equals(d.Method.Name, name, StringComparison.OrdinalIgnoreCase)) return true;
			return false;
		}

		internal static PBLong Fire(object self, Delegate handlers, string name, Func<PBLong> own, params object[] args)
		{
			PBLong r = new PBLong(0);
			if (handlers != null)
			{
				// An ancestor's _init and a descendant's may both wire the same event method: run it once.
				var done = new List<Delegate>();
				foreach (Delegate d in handlers.GetInvocationList())
				{
					if (done.Exists(x => x.Target == d.Target && x.Method == d.Method)) continue;
					done.Add(d);
					try { r = (PBLong)d.DynamicInvoke(args); }
					catch (TargetInvocationException e) when (e.InnerException != null)
					{
						System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					}
				}
			}
			if (!Wired(handlers, self, name)) r = own();
			return r;
		}

		internal virtual PBLong FireClicked() => Fire(this, ClickedEvent, "clicked", () => clicked());
		internal virtual PBLong FireDoubleClicked() => Fire(this, DoubleClickedEvent, "doubleclicked", () => doubleclicked());
		internal PBLong FireModified() => Fire(this, ModifiedEvent, "modified", () => modified());
		internal PBLong FireGetFocus() => Fire(this, GetFocusEvent, "getfocus", () => getfocus());
		internal PBLong FireLoseFocus() => Fire(this, LoseFocusEvent, "losefocus", () => losefocus());
		internal PBLong FireConstructor() => Fire(this, ConstructorEvent, "constructor", () => constructor());
		internal PBLong FireDestructor() => Fire(this, DestructorEvent, "destructor", () => destructor());
		internal PBLong FireSelectionChanged(int index) => Fire(this, SelectionChangedEvent, "selectionchanged", () => selectionchanged(new PBInt((short)index)), new PBInt((short)index));
		internal PBLong FireMoved(int pos) => Fire(this, MovedEvent, "moved", () => moved(new PBInt((short)pos)), new PBInt((short)pos));
		internal void FireScroll(WF.ScrollEventType t, int pos, bool horizontal)
		{
			switch (t)
			{
				case WF.ScrollEventType.SmallDecrement: if (horizontal) Fire(this, LineLeftEvent, "lineleft", () => lineleft()); else Fire(this, LineUpEvent, "lineup", () => lineup()); break;
				case WF.ScrollEventType.SmallIncrement: if (horizontal) Fire(this, LineRightEvent, "lineright", () => lineright()); else Fire(this, LineDownEvent, "linedown", () => linedown()); break;
				case WF.ScrollEventType.LargeDecrement: if (horizontal) Fire(this, PageLeftEvent, "pageleft", () => pageleft()); else Fire(this, PageUpEvent, "pageup", () => pageup()); break;
				case WF.ScrollEventType.LargeIncrement: if (horizontal) Fire(this, PageRightEvent, "pageright", () => pageright()); else Fire(this, PageDownEvent, "pagedown", () => pagedown()); break;
				case WF.ScrollEventType.ThumbTrack: case WF.ScrollEventType.ThumbPosition: FireMoved(pos); break;
			}
		}

		/// <summary>Connects the WinForms events every control has: click, double-click, focus.</summary>
		internal void HookCommon(WF.Control c)
		{
			c.Click += (s, e) => FireClicked();
			c.DoubleClick += (s, e) => FireDoubleClicked();
			c.GotFocus += (s, e) => FireGetFocus();
			c.LostFocus += (s, e) => FireLoseFocus();
		}
	}
}

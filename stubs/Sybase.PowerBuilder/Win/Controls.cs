// Stand-in for the PowerBuilder .NET runtime: the window controls, each on the WinForms control
// that looks and behaves like it (static text on a Label, command button on a Button, drop-down
// list box on a ComboBox, tab on a TabControl, user object on a Panel, lines and shapes painted).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using WF = System.Windows.Forms;

namespace Sybase.PowerBuilder.Win
{
	public partial class PBStaticText
	{
		internal override WF.Control CreateWinControl()
		{
			var l = new PBLabel { AutoSize = false, UseMnemonic = false, BackColor = SystemColors.Control };
			HookCommon(l);
			return l;
		}
	}

	/// <summary>A label that draws its text even where the line is taller than the label (a font
	/// that stands in for a missing one may be), cut at the label's edge as PowerBuilder does.</summary>
	internal class PBLabel : WF.Label
	{
		protected override void OnPaint(WF.PaintEventArgs e)
		{
			using (var f = new StringFormat())
			using (var b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
			{
				int h = (int)TextAlign;
				f.Alignment = (h & 0x444) != 0 ? StringAlignment.Far : (h & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Near;
				f.LineAlignment = h >= 0x100 ? StringAlignment.Far : h >= 0x10 ? StringAlignment.Center : StringAlignment.Near;
				f.HotkeyPrefix = UseMnemonic ? System.Drawing.Text.HotkeyPrefix.Show : System.Drawing.Text.HotkeyPrefix.None;
				e.Graphics.DrawString(Text, Font, b, new RectangleF(0, 0, Width, Math.Max(Height, Font.GetHeight(e.Graphics) + 2)), f);
			}
		}
	}

	/// <summary>A static text that is a link: a click anywhere on it (not only on its text, which
	/// may be empty) runs clicked, then opens the URL the way HyperlinkToURL does (the stand-in
	/// records it).</summary>
	public partial class PBStaticHyperLink
	{
		public PBString URL { get; set; } = new PBString("");
		internal override PBLong FireClicked() { PBLong r = base.FireClicked(); OpenLink(URL); return r; }
		internal static void OpenLink(PBString url) { if (((string)url ?? "").Length > 0) new PBInet().HyperlinkToURL(url); }
		internal override WF.Control CreateWinControl()
		{
			var l = new WF.LinkLabel { AutoSize = false, UseMnemonic = false };
			l.Click += (s, e) => FireClicked();
			l.DoubleClick += (s, e) => FireDoubleClicked();
			return l;
		}
	}

	public partial class PBCommandButton
	{
		/// <summary>
		/// Default and Cancel are only kept here, so Enter and Esc do not press the button, unlike
		/// PowerBuilder, where Enter triggers a Default button and Esc triggers a Cancel button.
		/// </summary>
		public PBBoolean Default { get; set; } = new PBBoolean(false);
		public PBBoolean Cancel { get; set; } = new PBBoolean(false);
		internal override WF.Control CreateWinControl()
		{
			var b = new WF.Button { UseVisualStyleBackColor = true };
			HookCommon(b);
			return b;
		}
	}

	public partial class PBPictureButton
	{
		string picture = "";
		public PBString PictureName { get => new PBString(picture); set { picture = value; ((WF.Button)ctl).Image = PBPicture.Load(picture); } }
		/// <summary>
		/// DisabledName and OriginalSize are only kept in this stub: a disabled button shows no
		/// other picture and the button keeps its size, unlike PowerBuilder, which uses them.
		/// </summary>
		public PBString DisabledName { get; set; } = new PBString("");
		public PBBoolean OriginalSize { get; set; } = new PBBoolean(false);
	}

	public partial class PBSingleLineEdit
	{
		public PBBoolean Password { get => ((WF.TextBox)ctl).UseSystemPasswordChar; set => ((WF.TextBox)ctl).UseSystemPasswordChar = value; }
		public PBBoolean DisplayOnly { get => ((WF.TextBox)ctl).ReadOnly; set => ((WF.TextBox)ctl).ReadOnly = value; }
		/// <summary>
		/// A limit of 0 gives a 32767-character cap in this stub, where PowerBuilder sets no limit
		/// for 0.
		/// </summary>
		public PBInt Limit { get => new PBInt((short)((WF.TextBox)ctl).MaxLength); set { int n = WinSupport.Int(value); ((WF.TextBox)ctl).MaxLength = n > 0 ? n : 32767; } }
		/// <summary>
		/// AutoHScroll, AutoVScroll, RightToLeft and both scroll-bar flags are only stored: the
		/// text box ignores them, unlike PowerBuilder, where they change scrolling and layout.
		/// </summary>
		public PBBoolean AutoHScroll { get; set; } = new PBBoolean(true);
		public PBBoolean AutoVScroll { get; set; } = new PBBoolean(false);
		public PBBoolean HideSelection { get => ((WF.TextBox)ctl).HideSelection; set => ((WF.TextBox)ctl).HideSelection = value; }
		public PBBoolean RightToLeft { get; set; } = new PBBoolean(false);
		public PBBoolean VScrollBar { get; set; } = new PBBoolean(false);
		public PBBoolean HScrollBar { get; set; } = new PBBoolean(false);

		internal override WF.Control CreateWinControl() => EditBox(this, false);

		/// <summary>A text box whose modified event runs when the text changed since it got focus and
		/// the focus leaves or Enter is pressed.</summary>
		internal static WF.TextBox EditBox(PBDragObject o, bool multi)
		{
			var t = new WF.TextBox { Multiline = multi, BorderStyle = WF.BorderStyle.Fixed3D };
			string start = null;
			t.GotFocus += (s, e) => { start = t.Text; o.FireGetFocus(); };
			t.LostFocus += (s, e) => { if (start != null && start != t.Text) { start = t.Text; o.FireModified(); } o.FireLoseFocus(); };
			t.KeyDown += (s, e) => { if (e.KeyCode == WF.Keys.Enter && !multi && start != t.Text) { start = t.Text; o.FireModified(); } };
			t.Click += (s, e) => o.FireClicked();
			t.DoubleClick += (s, e) => o.FireDoubleClicked();
			return t;
		}
	}

	public partial class PBMultiLineEdit
	{
		public PBBoolean VScrollBar { get => ScrollBits(WF.ScrollBars.Vertical); set => SetScroll(WF.ScrollBars.Vertical, value); }
		public PBBoolean HScrollBar { get => ScrollBits(WF.ScrollBars.Horizontal); set => SetScroll(WF.ScrollBars.Horizontal, value); }
		/// <summary>
		/// AutoVScroll and AutoHScroll are only stored here and do not change how the box scrolls,
		/// as they do in PowerBuilder.
		/// </summary>
		public PBBoolean AutoVScroll { get; set; } = new PBBoolean(false);
		public PBBoolean AutoHScroll { get; set; } = new PBBoolean(false);
		public PBBoolean HideSelection { get => ((WF.TextBox)ctl).HideSelection; set => ((WF.TextBox)ctl).HideSelection = value; }
		public PBBoolean DisplayOnly { get => ((WF.TextBox)ctl).ReadOnly; set => ((WF.TextBox)ctl).ReadOnly = value; }
		public PBInt Limit { get => new PBInt((short)((WF.TextBox)ctl).MaxLength); set { int n = WinSupport.Int(value); ((WF.TextBox)ctl).MaxLength = n > 0 ? n : 32767; } }
		bool ScrollBits(WF.ScrollBars b) => (((WF.TextBox)ctl).ScrollBars & b) != 0;
		void SetScroll(WF.ScrollBars b, bool on) { var t = (WF.TextBox)ctl; t.ScrollBars = on ? t.ScrollBars | b : t.ScrollBars & ~b; }
		internal override WF.Control CreateWinControl() { var t = PBSingleLineEdit.EditBox(this, true); t.WordWrap = true; t.AcceptsReturn = true; return t; }
	}

	/// <summary>An edit mask: a text box that keeps the mask (yyyy-mm-dd, ###,##0.00, ...) the code sets.</summary>
	public partial class PBEditMask
	{
		/// <summary>
		/// The mask is only stored: the text box neither formats the text nor limits what is typed,
		/// unlike PowerBuilder's EditMask, which enforces the mask on entry and display.
		/// </summary>
		public PBString Mask { get; set; } = new PBString("");
		public PBMaskDataTypeValue MaskDataType { get; set; }
		/// <summary>
		/// Spin, AutoSkip, Increment and MinMax are only stored, so no spin control, skipping or
		/// range limit appears, as PowerBuilder's EditMask gives for them.
		/// </summary>
		public PBBoolean Spin { get; set; } = new PBBoolean(false);
		public PBBoolean DisplayOnly { get => ((WF.TextBox)ctl).ReadOnly; set => ((WF.TextBox)ctl).ReadOnly = value; }
		public PBBoolean AutoSkip { get; set; } = new PBBoolean(false);
		public PBDouble Increment { get; set; } = new PBDouble(1);
		public PBString MinMax { get; set; } = new PBString("");
		internal override WF.Control CreateWinControl() => PBSingleLineEdit.EditBox(this, false);
	}

	public partial class PBPicture
	{
		string picture = "";
		bool originalSize;
		// With OriginalSize the control takes the picture's own size, as the code reads it back
		// (w_new_invoice sizes a template from it).
		public PBString PictureName { get => new PBString(picture); set { picture = value; Show(Load(picture)); } }
		public PBBoolean OriginalSize { get => originalSize; set { originalSize = value; ((WF.PictureBox)ctl).SizeMode = originalSize ? WF.PictureBoxSizeMode.Normal : WF.PictureBoxSizeMode.StretchImage; } }
		/// <summary>
		/// Invert is only stored here, so the picture is never drawn in inverted colours, as
		/// PowerBuilder does when it is set.
		/// </summary>
		public PBBoolean Invert { get; set; } = new PBBoolean(false);

		internal override WF.Control CreateWinControl()
		{
			var p = new WF.PictureBox { SizeMode = WF.PictureBoxSizeMode.StretchImage, BackColor = Color.Transparent };
			HookCommon(p);
			return p;
		}

		// Mono's picture box draws a decoded bmp or jpg at its own size (OriginalSize) only as a copy
		// made in memory: the decoded picture itself showed nothing.
		void Show(Image img)
		{
			var p = (WF.PictureBox)ctl; p.Image?.Dispose(); p.Image = img == null ? null : new Bitmap(img);
			if (originalSize && img != null) { Width = new PBInt((short)WinSupport.XUnits(img.Width)); Height = new PBInt((short)WinSupport.YUnits(img.Height)); }
			img?.Dispose();
		}

		/// <summary>Shows the picture held in a blob (bmp, gif, jpg, png).</summary>
		public PBInt SetPicture(PBBlob data)
		{
			Bitmap img = null;
			// Mono's GDI+ can take bytes that are no picture and fail only when the image is used.
			try { img = new Bitmap(new MemoryStream(data.Value)); var _ = img.FrameDimensionsList; Show(img); return new PBInt(1); }
			catch (ArgumentException) { img?.Dispose(); return new PBInt(-1); }
		}

		/// <summary>The picture file (backslash paths, relative to the current folder), or none when it
		/// is missing or a built-in picture name (xxx!).</summary>
		internal static Image Load(string file)
		{
			if (string.IsNullOrEmpty(file) || file.EndsWith("!")) return null;
			string path = PBSystemFunctions.LocalPath(file);
			if (!File.Exists(path)) return null;
			try { using (var s = new MemoryStream(File.ReadAllBytes(path))) return new Bitmap(s); }
			catch (ArgumentException) { return null; }
		}
	}

	/// <summary>A picture that is a link (see the static hyperlink).</summary>
	public partial class PBPictureHyperLink
	{
		public PBString URL { get; set; } = new PBString("");
		internal override PBLong FireClicked() { PBLong r = base.FireClicked(); PBStaticHyperLink.OpenLink(URL); return r; }
	}

	public partial class PBGroupBox
	{
		internal override WF.Control CreateWinControl() => new WF.GroupBox { FlatStyle = WF.FlatStyle.System };
	}

	/// <summary>A radio button; those inside one group box (or on one parent outside any group box)
	/// are one group.</summary>
	public partial class PBRadioButton
	{
		// checking one of an automatic group in code clears the others, as a click does
		public PBBoolean Checked { get => ((WF.RadioButton)ctl).Checked; set { if (value && Automatic) Select(); else ((WF.RadioButton)ctl).Checked = value; } }
		/// <summary>
		/// LeftText is only stored, so the text stays to the right of the button, unlike
		/// PowerBuilder, which moves it to the left.
		/// </summary>
		public PBBoolean LeftText { get; set; } = new PBBoolean(false);
		public PBBoolean Automatic { get; set; } = new PBBoolean(true);

		internal override WF.Control CreateWinControl()
		{
			var r = new WF.RadioButton { AutoCheck = false, UseMnemonic = true };
			r.Click += (s, e) => { if (Automatic) Select(); FireClicked(); };
			r.DoubleClick += (s, e) => FireDoubleClicked();
			r.GotFocus += (s, e) => FireGetFocus();
			r.LostFocus += (s, e) => FireLoseFocus();
			return r;
		}

		void Select()
		{
			((WF.RadioButton)ctl).Checked = true;
			if (!(parent is PBGraphicObject p)) return;
			PBGroupBox box = GroupOf(this, p);
			foreach (PBRadioButton r in p.children.OfType<PBRadioButton>())
				if (r != this && GroupOf(r, p) == box) ((WF.RadioButton)r.ctl).Checked = false;
		}

		static PBGroupBox GroupOf(PBRadioButton r, PBGraphicObject p) =>
			p.children.OfType<PBGroupBox>().FirstOrDefault(g => r.x >= g.x && r.y >= g.y && r.x < g.x + g.width && r.y < g.y + g.height);
	}

	public partial class PBCheckBox
	{
		public PBBoolean Checked { get => ((WF.CheckBox)ctl).Checked; set => ((WF.CheckBox)ctl).Checked = value; }
		/// <summary>
		/// ThirdState and LeftText are only stored: the check box stays two-state and keeps its
		/// text on the right, unlike PowerBuilder.
		/// </summary>
		public PBBoolean ThirdState { get; set; } = new PBBoolean(false);
		public PBBoolean LeftText { get; set; } = new PBBoolean(false);
		internal override WF.Control CreateWinControl()
		{
			var c = new WF.CheckBox { UseMnemonic = true };
			HookCommon(c);
			return c;
		}
	}

	/// <summary>A drop-down list box; its Item array fills the list when _init ends.</summary>
	public partial class PBDropDownListBox
	{
		public PBUnboundedStringArray Item = new PBUnboundedStringArray();
		bool allowEdit;
		WF.ComboBox Box => (WF.ComboBox)ctl;

		public PBBoolean AllowEdit { get => allowEdit; set { allowEdit = value; Box.DropDownStyle = allowEdit ? WF.ComboBoxStyle.DropDown : WF.ComboBoxStyle.DropDownList; } }
		public PBBoolean Sorted { get => Box.Sorted; set => Box.Sorted = value; }
		/// <summary>
		/// VScrollBar, HScrollBar, AutoHScroll, ShowList and Limit are only stored. The combo box
		/// ignores them, unlike PowerBuilder, where Limit caps the characters typed into an
		/// editable list.
		/// </summary>
		public PBBoolean VScrollBar { get; set; } = new PBBoolean(false);
		public PBBoolean HScrollBar { get; set; } = new PBBoolean(false);
		public PBBoolean AutoHScroll { get; set; } = new PBBoolean(false);
		public PBBoolean ShowList { get; set; } = new PBBoolean(false);
		public PBInt Limit { get; set; } = new PBInt(0);

		internal override WF.Control CreateWinControl()
		{
			var c = new WF.ComboBox { DropDownStyle = WF.ComboBoxStyle.DropDownList, IntegralHeight = false };
			c.SelectionChangeCommitted += (s, e) => FireSelectionChanged(c.SelectedIndex + 1);
			string start = null;
			c.GotFocus += (s, e) => { start = c.Text; FireGetFocus(); };
			c.LostFocus += (s, e) => { if (allowEdit && start != null && start != c.Text) FireModified(); FireLoseFocus(); };
			c.DoubleClick += (s, e) => FireDoubleClicked();
			return c;
		}

		// The height in PowerBuilder is that of the dropped list; the box itself keeps one line.
		internal override void Place()
		{
			Box.SetBounds(WinSupport.XPixels(x), WinSupport.YPixels(y), WinSupport.XPixels(width), Box.Height);
			Box.DropDownHeight = Math.Max(Box.ItemHeight * 2, WinSupport.YPixels(height));
		}

		string pendingText;
		internal override void InitialUpdate()
		{
			foreach (object o in Item) Box.Items.Add(WinSupport.Str(o));
			if (pendingText != null) Text = new PBString(pendingText);
		}

		public override PBString Text
		{
			get => new PBString(Box.Text);
			set
			{
				string t = (string)value ?? "";
				if (!initialized) { pendingText = t; return; }
				int i = Box.FindStringExact(t);
				if (i >= 0) Box.SelectedIndex = i;
				else if (allowEdit) Box.Text = t;
				else Box.SelectedIndex = -1;
			}
		}

		public PBInt AddItem(PBString item) => new PBInt((short)(Box.Items.Add((string)item ?? "") + 1));
		public PBInt InsertItem(PBString item, PBInt index) { int i = Math.Max(0, Math.Min(Box.Items.Count, WinSupport.Int(index) - 1)); Box.Items.Insert(i, (string)item ?? ""); return new PBInt((short)(i + 1)); }
		public PBInt DeleteItem(PBInt index) { int i = WinSupport.Int(index) - 1; if (i < 0 || i >= Box.Items.Count) return new PBInt(-1); Box.Items.RemoveAt(i); return new PBInt((short)Box.Items.Count); }
		public PBInt TotalItems() => new PBInt((short)Box.Items.Count);
		public PBInt Reset() { Box.Items.Clear(); return new PBInt(1); }

		/// <summary>The first item after start that begins with the text; -1 when none.</summary>
		public PBInt FindItem(PBString text, PBInt start)
		{
			string t = (string)text ?? "";
			for (int i = Math.Max(0, WinSupport.Int(start)); i < Box.Items.Count; i++)
				if (Box.Items[i].ToString().StartsWith(t, StringComparison.OrdinalIgnoreCase)) return new PBInt((short)(i + 1));
			return new PBInt(-1);
		}

		/// <summary>Selects the item at that index (0 clears); gives the index.</summary>
		public PBInt SelectItem(PBInt index)
		{
			int i = WinSupport.Int(index);
			if (i < 0 || i > Box.Items.Count) return new PBInt(-1);
			Box.SelectedIndex = i - 1;
			return new PBInt((short)i);
		}

		/// <summary>Selects the first item after start that begins with the text.</summary>
		public PBInt SelectItem(PBString text, PBInt start)
		{
			PBInt i = FindItem(text, start);
			if (WinSupport.Int(i) > 0) Box.SelectedIndex = WinSupport.Int(i) - 1;
			return WinSupport.Int(i) > 0 ? i : new PBInt(0);
		}
	}

	/// <summary>A list box; its Item array fills the list when _init ends.</summary>
	public partial class PBListBox
	{
		public PBUnboundedStringArray Item = new PBUnboundedStringArray();
		WF.ListBox List => (WF.ListBox)ctl;
		public PBBoolean Sorted { get => List.Sorted; set => List.Sorted = value; }
		/// <summary>
		/// VScrollBar is only stored here, so the list shows its vertical scroll bar as WinForms
		/// decides, not as this flag would in PowerBuilder.
		/// </summary>
		public PBBoolean VScrollBar { get; set; } = new PBBoolean(true);
		public PBBoolean HScrollBar { get => List.HorizontalScrollbar; set => List.HorizontalScrollbar = value; }
		public PBBoolean MultiSelect { get => List.SelectionMode == WF.SelectionMode.MultiExtended; set => List.SelectionMode = value ? WF.SelectionMode.MultiExtended : WF.SelectionMode.One; }
		public new event PBM_EventHandler_lbn DoubleClickedEvent;

		internal override WF.Control CreateWinControl()
		{
			var l = new WF.ListBox { IntegralHeight = false };
			l.SelectedIndexChanged += (s, e) => FireSelectionChanged(l.SelectedIndex + 1);
			l.DoubleClick += (s, e) => { int i = l.SelectedIndex + 1; Fire(this, DoubleClickedEvent, "doubleclicked", () => doubleclicked(new PBInt((short)i)), new PBInt((short)i)); };
			l.GotFocus += (s, e) => FireGetFocus();
			l.LostFocus += (s, e) => FireLoseFocus();
			return l;
		}
		internal override void InitialUpdate() { foreach (object o in Item) List.Items.Add(WinSupport.Str(o)); }
		public PBInt AddItem(PBString item) => new PBInt((short)(List.Items.Add((string)item ?? "") + 1));
		public PBInt DeleteItem(PBInt index) { int i = WinSupport.Int(index) - 1; if (i < 0 || i >= List.Items.Count) return new PBInt(-1); List.Items.RemoveAt(i); return new PBInt((short)List.Items.Count); }
		public PBInt TotalItems() => new PBInt((short)List.Items.Count);
		public PBInt Reset() { List.Items.Clear(); return new PBInt(1); }
		public PBInt SelectedIndex() => new PBInt((short)(List.SelectedIndex + 1));
		public PBString SelectedItem() => new PBString(List.SelectedItem?.ToString() ?? "");
		/// <summary>The text of the item at index (the list box's Text function; it hides the Text
		/// property, which the program does not use on list boxes).</summary>
		public PBString Text(PBInt index) { int i = WinSupport.Int(index) - 1; return new PBString(i >= 0 && i < List.Items.Count ? List.Items[i].ToString() : ""); }
		public PBInt SelectItem(PBInt index) { int i = WinSupport.Int(index); if (i < 0 || i > List.Items.Count) return new PBInt(-1); List.SelectedIndex = i - 1; return new PBInt((short)i); }
		public PBInt FindItem(PBString text, PBInt start)
		{
			string t = (string)text ?? "";
			for (int i = Math.Max(0, WinSupport.Int(start)); i < List.Items.Count; i++)
				if (List.Items[i].ToString().StartsWith(t, StringComparison.OrdinalIgnoreCase)) return new PBInt((short)(i + 1));
			return new PBInt(-1);
		}
	}

	/// <summary>A tab control; its pages are the user objects created on it.</summary>
	public partial class PBTab
	{
		public PBUnboundedArray Control = new PBUnboundedArray(typeof(PBUserObject));
		/// <summary>
		/// RaggedRight, FocusOnButtonDown, BoldSelectedText, PowerTips and the three colours are
		/// only stored: the tab control draws with its WinForms defaults, unlike PowerBuilder,
		/// where they change the tabs' look and behaviour.
		/// </summary>
		public PBBoolean RaggedRight { get; set; } = new PBBoolean(false);
		public PBBoolean FocusOnButtonDown { get; set; } = new PBBoolean(false);
		public PBBoolean BoldSelectedText { get; set; } = new PBBoolean(false);
		public PBBoolean PowerTips { get; set; } = new PBBoolean(false);
		public PBLong TabTextColor { get; set; } = new PBLong(33554432);
		public PBLong TabBackColor { get; set; } = new PBLong(67108864);
		public PBLong PictureMaskColor { get; set; } = new PBLong(0);
		int selected = 1, previous = 1;
		WF.TabControl Tabs => (WF.TabControl)ctl;

		internal override WF.Control CreateWinControl()
		{
			var t = new WF.TabControl();
			t.SelectedIndexChanged += (s, e) =>
			{
				int now = t.SelectedIndex + 1;
				if (now == selected) return;
				previous = selected; selected = now;
				selectionchanged(new PBInt((short)previous), new PBInt((short)now));
			};
			t.Click += (s, e) => FireClicked();
			return t;
		}

		internal override void AddChild(PBPowerObject child)
		{
			if (!(child is PBUserObject u)) { base.AddChild(child); return; }
			children.Add(u);
			var page = new WF.TabPage((string)u.Text ?? "") { UseVisualStyleBackColor = true };
			u.ctl.Dock = WF.DockStyle.Fill;
			page.Controls.Add(u.ctl);
			u.page = page;
			Tabs.TabPages.Add(page);
			if (Tabs.TabPages.Count == selected) Tabs.SelectedIndex = selected - 1;
		}

		public PBInt SelectedTab
		{
			get => new PBInt((short)selected);
			set { int n = WinSupport.Int(value); if (n >= 1 && n <= Tabs.TabPages.Count) Tabs.SelectedIndex = n - 1; else selected = n; }
		}
		public PBInt SelectTab(PBInt index) { SelectedTab = index; return new PBInt(1); }
	}

	/// <summary>A user object: a panel holding its controls.</summary>
	public partial class PBUserObject
	{
		public PBUnboundedArray Control = new PBUnboundedArray(typeof(PBWindowObject));
		internal WF.TabPage page;
		string text = "";
		/// <summary>
		/// The tab colours, PowerTipText and PictureName are only stored, so a page's tab shows
		/// neither a picture nor a tip, unlike PowerBuilder.
		/// </summary>
		public PBLong TabTextColor { get; set; } = new PBLong(33554432);
		public PBLong TabBackColor { get; set; } = new PBLong(67108864);
		public PBLong PictureMaskColor { get; set; } = new PBLong(0);
		public PBString PowerTipText { get; set; } = new PBString("");
		public PBString PictureName { get; set; } = new PBString("");
		public PBString LibraryName { get; set; } = new PBString("");
		public PBString ClassDefinition { get; set; } = new PBString("");
		/// <summary>The caption of its tab page when the user object is a page of a tab.</summary>
		public override PBString Text { get => new PBString(text); set { text = (string)value ?? ""; if (page != null) page.Text = text; } }
		internal override WF.Control CreateWinControl()
		{
			var p = new PBPanel();
			HookCommon(p);
			p.Resize += (s, e) => { if (initialized) resize(new PBULong(0), new PBInt((short)WinSupport.XUnits(p.Width)), new PBInt((short)WinSupport.YUnits(p.Height))); };
			return p;
		}
	}

	public partial class PBHScrollBar
	{
		internal override WF.Control CreateWinControl() { var b = new WF.HScrollBar(); b.Scroll += (s, e) => FireScroll(e.Type, e.NewValue, true); return b; }
		public PBInt Position { get => new PBInt((short)((WF.ScrollBar)ctl).Value); set => ((WF.ScrollBar)ctl).Value = Math.Max(((WF.ScrollBar)ctl).Minimum, Math.Min(((WF.ScrollBar)ctl).Maximum, WinSupport.Int(value))); }
		public PBInt MinPosition { get => new PBInt((short)((WF.ScrollBar)ctl).Minimum); set => ((WF.ScrollBar)ctl).Minimum = WinSupport.Int(value); }
		public PBInt MaxPosition { get => new PBInt((short)((WF.ScrollBar)ctl).Maximum); set => ((WF.ScrollBar)ctl).Maximum = WinSupport.Int(value); }
	}
	public partial class PBVScrollBar
	{
		internal override WF.Control CreateWinControl() { var b = new WF.VScrollBar(); b.Scroll += (s, e) => FireScroll(e.Type, e.NewValue, false); return b; }
		public PBInt Position { get => new PBInt((short)((WF.ScrollBar)ctl).Value); set => ((WF.ScrollBar)ctl).Value = Math.Max(((WF.ScrollBar)ctl).Minimum, Math.Min(((WF.ScrollBar)ctl).Maximum, WinSupport.Int(value))); }
		public PBInt MinPosition { get => new PBInt((short)((WF.ScrollBar)ctl).Minimum); set => ((WF.ScrollBar)ctl).Minimum = WinSupport.Int(value); }
		public PBInt MaxPosition { get => new PBInt((short)((WF.ScrollBar)ctl).Maximum); set => ((WF.ScrollBar)ctl).Maximum = WinSupport.Int(value); }
	}
	public partial class PBHTrackBar { internal override WF.Control CreateWinControl() => new WF.TrackBar(); }
	public partial class PBVTrackBar { internal override WF.Control CreateWinControl() => new WF.TrackBar { Orientation = WF.Orientation.Vertical }; }
	public partial class PBHProgressBar { internal override WF.Control CreateWinControl() => new WF.ProgressBar(); }
	public partial class PBVProgressBar { internal override WF.Control CreateWinControl() => new WF.ProgressBar(); }
	public partial class PBTreeView { internal override WF.Control CreateWinControl() => new WF.TreeView(); }
	public partial class PBListView { internal override WF.Control CreateWinControl() => new WF.ListView(); }
	public partial class PBRichTextEdit { internal override WF.Control CreateWinControl() => new WF.RichTextBox(); }

	public partial class PBLine
	{
		int bx, by, ex, ey;
		public PBInt BeginX { get => new PBInt((short)bx); set { bx = WinSupport.Int(value); Place(); } }
		public PBInt BeginY { get => new PBInt((short)by); set { by = WinSupport.Int(value); Place(); } }
		public PBInt EndX { get => new PBInt((short)ex); set { ex = WinSupport.Int(value); Place(); } }
		public PBInt EndY { get => new PBInt((short)ey); set { ey = WinSupport.Int(value); Place(); } }
		internal override void Place()
		{
			int pad = PenPixels;
			int x0 = WinSupport.XPixels(Math.Min(bx, ex)), y0 = WinSupport.YPixels(Math.Min(by, ey));
			ctl.SetBounds(x0 - pad, y0 - pad, WinSupport.XPixels(Math.Abs(ex - bx)) + 2 * pad, WinSupport.YPixels(Math.Abs(ey - by)) + 2 * pad);
			ctl.Invalidate();
		}
		internal override void Draw(Graphics g, Rectangle r)
		{
			int pad = PenPixels, x0 = WinSupport.XPixels(Math.Min(bx, ex)), y0 = WinSupport.YPixels(Math.Min(by, ey));
			using (Pen p = MakePen())
				g.DrawLine(p, WinSupport.XPixels(bx) - x0 + pad, WinSupport.YPixels(by) - y0 + pad, WinSupport.XPixels(ex) - x0 + pad, WinSupport.YPixels(ey) - y0 + pad);
		}
	}

	public partial class PBRectangle
	{
		internal override void Draw(Graphics g, Rectangle r)
		{
			Color fill = WinSupport.ToColor(WinSupport.Int(FillColor));
			if (fill.A != 0) using (var b = new SolidBrush(fill)) g.FillRectangle(b, r);
			using (Pen p = MakePen()) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
		}
	}
	public partial class PBRoundRectangle
	{
		public PBInt CornerHeight { get; set; } = new PBInt(40);
		public PBInt CornerWidth { get; set; } = new PBInt(46);
		internal override void Draw(Graphics g, Rectangle r)
		{
			int cw = Math.Max(2, WinSupport.XPixels(WinSupport.Int(CornerWidth))), ch = Math.Max(2, WinSupport.YPixels(WinSupport.Int(CornerHeight)));
			using (var path = new GraphicsPath())
			{
				var b = new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1);
				path.AddArc(b.X, b.Y, cw, ch, 180, 90); path.AddArc(b.Right - cw, b.Y, cw, ch, 270, 90);
				path.AddArc(b.Right - cw, b.Bottom - ch, cw, ch, 0, 90); path.AddArc(b.X, b.Bottom - ch, cw, ch, 90, 90);
				path.CloseFigure();
				Color fill = WinSupport.ToColor(WinSupport.Int(FillColor));
				if (fill.A != 0) using (var br = new SolidBrush(fill)) g.FillPath(br, path);
				using (Pen p = MakePen()) g.DrawPath(p, path);
			}
		}
	}
	public partial class PBOval
	{
		internal override void Draw(Graphics g, Rectangle r)
		{
			Color fill = WinSupport.ToColor(WinSupport.Int(FillColor));
			if (fill.A != 0) using (var b = new SolidBrush(fill)) g.FillEllipse(b, r.X, r.Y, r.Width - 1, r.Height - 1);
			using (Pen p = MakePen()) g.DrawEllipse(p, r.X, r.Y, r.Width - 1, r.Height - 1);
		}
	}
}

namespace Sybase.PowerBuilder.Win
{
	/// <summary>Lines, rectangles and ovals: painted by a transparent control over their area.</summary>
	public partial class PBDrawObject
	{
		long lineColor = 0, fillColor = 16777215;
		int thickness = 4;
		internal override WF.Control CreateWinControl()
		{
			var c = new PBPanel { BackColor = Color.Transparent };
			c.Paint += (s, e) => Draw(e.Graphics, c.ClientRectangle);
			return c;
		}
		public PBLong LineColor { get => new PBLong((int)lineColor); set { lineColor = WinSupport.Int(value); ctl.Invalidate(); } }
		public PBLong FillColor { get => new PBLong((int)fillColor); set { fillColor = WinSupport.Int(value); ctl.Invalidate(); } }
		public PBInt LineThickness { get => new PBInt((short)thickness); set { thickness = WinSupport.Int(value); Place(); } }
		/// <summary>
		/// LineStyle and FillPattern are only stored: MakePen always draws a solid line and shapes
		/// fill with a plain colour, unlike PowerBuilder, which draws dashed or dotted lines and
		/// hatched fills from them.
		/// </summary>
		public PBLineStyleValue LineStyle { get; set; } = new PBLineStyleValue(PBLineStyle.Continuous);
		public PBInt FillPattern { get; set; } = new PBInt(0);
		internal int PenPixels => Math.Max(1, WinSupport.XPixels(thickness));
		internal Pen MakePen() => new Pen(WinSupport.ToColor(lineColor), PenPixels);
		internal virtual void Draw(Graphics g, Rectangle r) { }
	}
}

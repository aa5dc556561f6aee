// Stand-in for the PowerBuilder .NET runtime: the DataWindow control on the window. An owner-drawn
// WinForms control shows the engine's rendering of the rows from the first visible one, with a
// vertical scroll bar; clicks find the row and the object under the mouse and raise clicked,
// doubleclicked, rbuttondown and buttonclicked; columns with a tab sequence are edited in place
// (a text box over the cell, a click on a check box toggles it) and a committed edit raises
// itemchanged; row and column changes raise rowfocuschanged and itemfocuschanged. Objects that
// Modify made moveable/resizeable are dragged with the mouse (the designer). In print preview it
// shows the pages, and the mouse drags the margin marks of the rulers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Sybase.PowerBuilder.DataWindowEngine;
using WF = System.Windows.Forms;

namespace Sybase.PowerBuilder
{
	internal sealed partial class DwHost
	{
		static partial void LibraryListOf(ref string list) { list = PBApplication.LibraryList; }
	}
}

namespace Sybase.PowerBuilder.Win
{
	public partial class PBDataWindow
	{
		DwView view;
		internal override WF.Control CreateWinControl() => view = new DwView(this);

		partial void AttachView(DwHost host)
		{
			host.Changed = () => view?.UpdateScrollBarsAndRepaint();
			host.RowChanged = r => { view?.EnsureVisible(r); FireRowFocusChanged(r); };
			host.CommitEdit = () => view?.CommitEdit() ?? 1;
			host.DbError = (code, text, sql) => dberror(new PBLong(code), new PBString(text), new PBString(sql), new PBDWBufferValue(PBDWBuffer.Primary), new PBLong(0));
			host.Retrieved = n => retrieveend(new PBLong(n));
		}

		internal PBLong FireMouse(Delegate handlers, string name, Func<PBInt, PBInt, PBLong, PBDWObject, PBLong> own, int x, int y, int row, PBDWObject dwo)
		{
			// like PowerBuilder's DataWindow events, the pointer position in pixels of the workspace
			PBInt px = new PBInt((short)x), py = new PBInt((short)y);
			return Fire(this, handlers, name, () => own(px, py, new PBLong(row), dwo), px, py, new PBLong(row), dwo);
		}
		internal PBLong FireClicked(int x, int y, int row, PBDWObject dwo) => FireMouse(ClickedEvent, "clicked", clicked, x, y, row, dwo);
		internal PBLong FireDoubleClicked(int x, int y, int row, PBDWObject dwo) => FireMouse(DoubleClickedEvent, "doubleclicked", doubleclicked, x, y, row, dwo);
		internal PBLong FireRButtonDown(int x, int y, int row, PBDWObject dwo) => FireMouse(RButtonDownEvent, "rbuttondown", rbuttondown, x, y, row, dwo);
		internal PBLong FireButtonClicked(int row, PBDWObject dwo) => buttonclicked(new PBLong(row), new PBLong(0), dwo);
		internal PBLong FireItemChanged(int row, PBDWObject dwo, string data)
			=> Fire(this, ItemChangedEvent, "itemchanged", () => itemchanged(new PBLong(row), dwo, new PBString(data)), new PBLong(row), dwo, new PBString(data));
		internal PBLong FireItemError(int row, PBDWObject dwo, string data)
			=> Fire(this, ItemErrorEvent, "itemerror", () => itemerror(new PBLong(row), dwo, new PBString(data)), new PBLong(row), dwo, new PBString(data));
		internal PBLong FireItemFocusChanged(int row, PBDWObject dwo)
			=> Fire(this, ItemFocusChangedEvent, "itemfocuschanged", () => itemfocuschanged(new PBLong(row), dwo), new PBLong(row), dwo);
		internal PBLong FireEditChanged(int row, PBDWObject dwo, string data)
			=> Fire(this, EditChangedEvent, "editchanged", () => editchanged(new PBLong(row), dwo, new PBString(data)), new PBLong(row), dwo, new PBString(data));
		internal PBLong FireKeyDown(WF.Keys key, WF.Keys mods)
		{
			var k = new PBKeyCodeValue((PBKeyCode)(int)key);
			var f = new PBULong((uint)(((mods & WF.Keys.Shift) != 0 ? 1 : 0) | ((mods & WF.Keys.Control) != 0 ? 2 : 0)));
			var m = TokenEvent(PBEventTokens.pbm_dwnkey, 2);
			return Fire(this, KeyDownEvent, m?.Name ?? "", () => m == null ? new PBLong(0) : (PBLong)m.Invoke(this, new object[] { k, f }), k, f);
		}
		/// <summary>Runs the user event that a class maps to a DataWindow or mouse notification (ue_enter
		/// on pbm_dwnprocessenter, ue_dropdown on pbm_dwndropdown, ue_clickup on pbm_lbuttonup); 0 when
		/// it has none.</summary>
		internal PBLong FireToken(PBEventTokens token, params object[] args)
		{
			var m = TokenEvent(token, args.Length);
			return m == null ? new PBLong(0) : (PBLong)m.Invoke(this, args);
		}
		static readonly Dictionary<string, MethodInfo> tokenEvents = new Dictionary<string, MethodInfo>();
		MethodInfo TokenEvent(PBEventTokens token, int argc)
		{
			var key = GetType().FullName + "/" + token;
			lock (tokenEvents)
			{
				if (tokenEvents.TryGetValue(key, out var found)) return found;
				for (var t = GetType(); t != null && found == null && t != typeof(PBDataWindow); t = t.BaseType)
					found = t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).FirstOrDefault(mi =>
						mi.GetParameters().Length == argc && mi.ReturnType == typeof(PBLong) && mi.GetCustomAttributes(typeof(PBEventTokenAttribute), false).Cast<PBEventTokenAttribute>()
							.Any(a => a.Args.Length > 0 && a.Args[0] != null && Convert.ToInt64(a.Args[0]) == (long)token));
				return tokenEvents[key] = found;
			}
		}
		internal PBLong FireRowFocusChanged(int row)
			=> Fire(this, RowFocusChangedEvent, "rowfocuschanged", () => rowfocuschanged(new PBLong(row)), new PBLong(row));
	}

	/// <summary>The drawn DataWindow with its scroll bars and in-place editor (a panel, so that the
	/// control's BorderStyle applies).</summary>
	internal sealed class DwView : WF.Panel
	{
		readonly PBDataWindow owner;
		readonly WF.VScrollBar vbar = new WF.VScrollBar { Dock = WF.DockStyle.Right, Visible = false, SmallChange = 1, LargeChange = 1 };
		readonly WF.HScrollBar hbar = new WF.HScrollBar { Dock = WF.DockStyle.Bottom, Visible = false, SmallChange = 20 };
		readonly WF.TextBox editor = new CellEditor { Visible = false, BorderStyle = WF.BorderStyle.FixedSingle };
		readonly WF.ComboBox combo = new WF.ComboBox { Visible = false, DropDownStyle = WF.ComboBoxStyle.DropDownList };
		readonly List<string> comboData = new List<string>();
		int firstRow = 1, offsetY, editRow, editCol;
		string editStart;
		DateTime editOpened;
		// designer drag
		string dragName; Point dragFrom; bool dragSize;
		// print preview: the pages' vertical scroll (pixels) and the ruler mark being dragged
		int previewY; string marginDrag;

		public DwView(PBDataWindow owner)
		{
			this.owner = owner;
			SetStyle(WF.ControlStyles.OptimizedDoubleBuffer | WF.ControlStyles.AllPaintingInWmPaint | WF.ControlStyles.UserPaint | WF.ControlStyles.Selectable, true);
			BackColor = Color.White;
			Controls.Add(vbar); Controls.Add(hbar); Controls.Add(editor);
			hbar.Scroll += (s, e) =>
			{
				CommitEdit();
				Engine.Runtime["horizontalscrollposition"] = ((long)Math.Round(Engine.FromPx(e.NewValue, false))).ToString();
				Invalidate();
				owner.scrollhorizontal(new PBLong((int)Engine.FromPx(e.NewValue, false)), new PBInt(1));
			}; Controls.Add(combo);
			combo.SelectionChangeCommitted += (s, e) => { CommitEdit(); Focus(); };
			combo.KeyDown += (s, e) => { if (e.KeyCode == WF.Keys.Escape) { e.SuppressKeyPress = true; CloseEditor(); Focus(); } };
			vbar.Scroll += (s, e) =>
			{
				CommitEdit();
				if (Engine.Preview) { previewY = e.NewValue; Invalidate(); return; }
				int pos;
				if (Tall)
				{   // a row taller than the view scrolls by pixels
					float d = Math.Max(1, DetailPx);
					pos = Math.Max(0, e.NewValue);
					firstRow = 1 + (int)((pos - HeaderPx > 0 ? pos - HeaderPx : 0) / d);
					offsetY = (int)(pos - (firstRow - 1) * d);
				}
				else { firstRow = Math.Max(1, e.NewValue); offsetY = 0; pos = (int)((firstRow - 1) * DetailPx); }
				Invalidate();
				owner.scrollvertical(new PBLong((int)Engine.FromPx(pos, true)));
			};
			GotFocus += (s, e) => owner.FireGetFocus();
			// focus moving into the open cell editor is no losefocus (an AcceptText there would close it)
			LostFocus += (s, e) => { if (!editor.Focused && !editor.Visible && !combo.Visible) owner.FireLoseFocus(); };
			editor.TextChanged += (s, e) => { if (editor.Visible && editRow > 0) owner.FireEditChanged(editRow, new PBDWObject(owner.Dw, Engine.ColumnName(editCol)), editor.Text); };
			editor.KeyDown += (s, e) =>
			{
				if (e.KeyCode == WF.Keys.Tab) { e.SuppressKeyPress = true; int r = editRow, c = editCol; if (CommitEdit() > 0) EditNext(r, c, e.Shift); }
				else if (e.KeyCode == WF.Keys.Enter)
				{
					e.SuppressKeyPress = true;
					int r = editRow, c = editCol;
					if ((int)owner.FireToken(PBEventTokens.pbm_dwnprocessenter) == 1) { if (CommitEdit() > 0) EditNext(r, c, false); }
					else { CommitEdit(); Focus(); if (Engine.CurrentRow != r) EditNext(Engine.CurrentRow, 0, false); } // the program moved on (a row it added)
				}
				else if ((int)owner.FireKeyDown(e.KeyCode, e.Modifiers) == 1) e.SuppressKeyPress = true;
				else if (e.KeyCode == WF.Keys.Escape) { e.SuppressKeyPress = true; CloseEditor(); Focus(); }
			};
			// only while the text editor is the open one: a late Leave after Tab opened a drop-down would close it
			editor.Leave += (s, e) => { if (editor.Visible) CommitEdit(); };
			// a double-click on the cell being edited is still the DataWindow's double-click
			void DoubleClicked(WF.MouseEventArgs e)
			{
				int r = editRow; string name = Engine.ColumnName(editCol);
				CommitEdit(); Focus();
				owner.FireDoubleClicked(editor.Left + e.X, editor.Top + e.Y, r, new PBDWObject(owner.Dw, name));
			}
			editor.MouseDoubleClick += (s, e) => DoubleClicked(e);
			// so is a double-click whose first click opened the editor: the second lands in the editor
			editor.MouseDown += (s, e) =>
			{
				if (e.Button != WF.MouseButtons.Left || e.Clicks > 1 || (DateTime.Now - editOpened).TotalMilliseconds > WF.SystemInformation.DoubleClickTime) return;
				editOpened = DateTime.MinValue;
				DoubleClicked(e);
			};
		}

		DwEngine Engine => owner.Dw.Engine;
		SizeF Client => new SizeF(ClientSize.Width - (vbar.Visible ? vbar.Width : 0), ClientSize.Height - (hbar.Visible ? hbar.Height : 0));
		/// <summary>The horizontal scroll position (DataWindow.HorizontalScrollPosition) in pixels.</summary>
		float ScrollX => Engine.Runtime.TryGetValue("horizontalscrollposition", out var h) && double.TryParse(h, out var u) ? Math.Max(0, Engine.ToPx(u, false)) : 0;
		/// <summary>The width of the objects in pixels: the rightmost edge.</summary>
		float ContentWidth()
		{
			if (Engine.Preview) return Engine.PreviewSize().Width;
			float w = 0;
			var shifts = Engine.GridShifts();
			foreach (var o in Engine.Syntax.Objects)
			{
				double.TryParse(o.Get(o.Is("line") ? "x2" : "x") ?? "0", out var x);
				double.TryParse(o.Get("width") ?? "0", out var wd);
				w = Math.Max(w, Engine.ToPx(x + wd + (shifts.TryGetValue(o, out var sh) ? sh : 0), false));
			}
			return w;
		}
		float Band(string b) => double.TryParse(Engine.Describe("datawindow." + b + ".height"), out var h) ? Engine.ToPx(h, true) : 0;
		float DetailPx => Band("detail");
		float HeaderPx => Band("header");
		/// <summary>Whether one row does not fit in the view (a free-form page): it then scrolls by pixels.</summary>
		bool Tall => DetailPx + HeaderPx > ClientSize.Height - (hbar.Visible ? hbar.Height : 0);
		bool ReadOnly => string.Equals(Engine.Describe("datawindow.readonly"), "yes", StringComparison.OrdinalIgnoreCase);

		public void UpdateScrollBarsAndRepaint()
		{
			if (IsDisposed) return;
			int n = Engine.RowCount;
			if (editRow > n) CloseEditor();   // its row went (Reset, Create, a delete): no cell stays open
			if (firstRow > Math.Max(1, n)) firstRow = Math.Max(1, n);
			if (Engine.Preview)
			{   // the pages scroll by pixels
				int total = (int)Engine.PreviewSize().Height, view = (int)Client.Height;
				bool pshow = (bool)owner.VScrollBar && total > view;
				if (vbar.Visible != pshow) vbar.Visible = pshow;
				previewY = pshow ? Math.Min(previewY, total - view + 1) : 0;
				if (pshow) { vbar.Minimum = 0; vbar.SmallChange = 16; vbar.LargeChange = Math.Max(1, view); vbar.Maximum = total; vbar.Value = previewY; }
			}
			else if (Tall)
			{
				int total = (int)(HeaderPx + Math.Max(1, n) * DetailPx), view = (int)Client.Height;
				bool tshow = (bool)owner.VScrollBar && total > view;
				if (vbar.Visible != tshow) vbar.Visible = tshow;
				if (!tshow) offsetY = 0;
				else
				{
					vbar.Minimum = 0; vbar.SmallChange = 16; vbar.LargeChange = Math.Max(1, view); vbar.Maximum = total;
					vbar.Value = Math.Max(0, Math.Min((int)((firstRow - 1) * DetailPx) + offsetY, Math.Max(0, total - view + 1)));
				}
			}
			else
			{
				offsetY = 0;
				bool show = (bool)owner.VScrollBar && n > 1;
				if (vbar.Visible != show) vbar.Visible = show;
				if (show) { vbar.Minimum = 1; vbar.SmallChange = 1; vbar.LargeChange = 1; vbar.Maximum = Math.Max(1, n); vbar.Value = Math.Min(Math.Max(firstRow, 1), vbar.Maximum); }
			}
			int cw = (int)ContentWidth(), vw = ClientSize.Width - (vbar.Visible ? vbar.Width : 0);
			bool hshow = (bool)owner.HScrollBar && cw > vw;
			if (hbar.Visible != hshow) hbar.Visible = hshow;
			if (hshow) { hbar.Minimum = 0; hbar.LargeChange = Math.Max(1, vw); hbar.Maximum = cw; hbar.Value = Math.Min((int)ScrollX, Math.Max(0, cw - vw + 1)); }
			Invalidate();
		}

		public void EnsureVisible(int row)
		{
			if (row < 1) return;
			if (Tall) { if (row != firstRow) { firstRow = row; offsetY = 0; } UpdateScrollBarsAndRepaint(); return; }
			if (row < firstRow) firstRow = row;
			else
			{
				Engine.ViewSlots(firstRow, Client.Height);
				int last = int.TryParse(Engine.Runtime["lastrowonpage"], out int l) ? l : row;
				if (row > last) firstRow += row - last;
			}
			UpdateScrollBarsAndRepaint();
		}

		protected override void OnPaint(WF.PaintEventArgs e)
		{
			var c = Client;
			if (c.Width <= 0 || c.Height <= 0) return;
			try
			{
				if (Engine.Preview) Engine.RenderPreview(e.Graphics, c, ScrollX, previewY);
				else
				{
					if (offsetY > 0) e.Graphics.TranslateTransform(0, -offsetY);
					Engine.RenderView(e.Graphics, new SizeF(c.Width, c.Height + offsetY), firstRow, ScrollX);
				}
			}
			// a drawing failure shows its message instead of ending the program's message loop
			catch (Exception x) { e.Graphics.DrawString(x.GetType().Name + ": " + x.Message, Font, Brushes.Red, 2, 2); }
		}

		protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateScrollBarsAndRepaint(); }

		protected override void OnMouseWheel(WF.MouseEventArgs e)
		{
			CommitEdit();
			if (Engine.Preview) previewY = Math.Max(0, previewY - Math.Sign(e.Delta) * 48);
			else if (Tall && vbar.Visible)
			{
				int pos = Math.Max(vbar.Minimum, Math.Min(vbar.Maximum - vbar.LargeChange + 1, vbar.Value - Math.Sign(e.Delta) * 48));
				float d = Math.Max(1, DetailPx);
				firstRow = 1 + (int)(Math.Max(0, pos - HeaderPx) / d); offsetY = (int)(pos - (firstRow - 1) * d);
			}
			else firstRow = Math.Max(1, Math.Min(Engine.RowCount, firstRow - Math.Sign(e.Delta) * 3));
			UpdateScrollBarsAndRepaint();
		}

		PBDWObject Dwo(DwHit h) => new PBDWObject(owner.Dw, h.Object.Length > 0 ? h.Object : "datawindow");
		DwHit Hit(Point p)
		{
			var h = Engine.HitTest(new PointF(p.X, p.Y + offsetY), new SizeF(Client.Width, Client.Height + offsetY), firstRow, ScrollX);
			h.Bounds = new RectangleF(h.Bounds.X, h.Bounds.Y - offsetY, h.Bounds.Width, h.Bounds.Height);
			return h;
		}

		protected override void OnMouseDown(WF.MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			CommitEdit();
			// in preview nothing is clicked or edited; a press on a ruler's margin mark drags it
			if (Engine.Preview) { if (e.Button == WF.MouseButtons.Left) marginDrag = Engine.RulerMark(e.Location, ScrollX, previewY); return; }
			var h = Hit(e.Location);
			if (e.Button == WF.MouseButtons.Right) { owner.FireRButtonDown(e.X, e.Y, h.Row, Dwo(h)); return; }
			if (e.Button != WF.MouseButtons.Left) return;
			if (e.Clicks > 1) { owner.FireDoubleClicked(e.X, e.Y, h.Row, Dwo(h)); return; }
			if (owner.FireClicked(e.X, e.Y, h.Row, Dwo(h)) == 1) return;
			// the designer makes the clicked object moveable/resizeable in clicked; the press drags it
			var node = h.Object.Length > 0 ? Engine.Syntax.FindObject(h.Object) : null;
			if (node != null && ((node.Get("moveable") ?? "0") == "1" || (node.Get("resizeable") ?? "0") == "1"))
			{
				dragName = h.Object; dragFrom = e.Location;
				dragSize = (node.Get("resizeable") ?? "0") == "1" && e.X >= h.Bounds.Right - 6 && e.Y >= h.Bounds.Bottom - 6;
			}
			if (h.Type == "button") owner.FireButtonClicked(h.Row, Dwo(h));
			if (h.Row < 1 || h.Row > Engine.RowCount) return;
			if (h.Row != Engine.CurrentRow) owner.Dw.SetRow(new PBLong(h.Row));
			if (h.Column > 0 && h.Column != Engine.CurrentColumn)
			{
				Engine.CurrentColumn = h.Column;
				owner.FireItemFocusChanged(h.Row, Dwo(h));
			}
			if (h.Column > 0 && dragName == null) { editOpened = DateTime.Now; BeginEdit(h, node); }
		}

		protected override void OnMouseMove(WF.MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (marginDrag != null && e.Button == WF.MouseButtons.Left) { Engine.DragMargin(marginDrag, e.Location, ScrollX, previewY); Invalidate(); return; }
			if (dragName == null || e.Button != WF.MouseButtons.Left) return;
			int dx = e.X - dragFrom.X, dy = e.Y - dragFrom.Y;
			if (dx == 0 && dy == 0) return;
			if (dragSize) Engine.MoveResize(dragName, 0, 0, dx, dy); else Engine.MoveResize(dragName, dx, dy);
			dragFrom = e.Location;
			Invalidate();
		}

		protected override void OnMouseUp(WF.MouseEventArgs e)
		{
			base.OnMouseUp(e);
			dragName = null; marginDrag = null;
			if (e.Button == WF.MouseButtons.Left)
				owner.FireToken(PBEventTokens.pbm_lbuttonup, new PBULong(0), new PBInt((short)WinSupport.XUnits(e.X)), new PBInt((short)WinSupport.YUnits(e.Y)));
		}

		protected override void OnKeyDown(WF.KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if ((int)owner.FireKeyDown(e.KeyCode, e.Modifiers) == 1) return;
			if (e.KeyCode == WF.Keys.Enter) owner.FireToken(PBEventTokens.pbm_dwnprocessenter);
			else if (e.KeyCode == WF.Keys.Down) owner.Dw.ScrollNextRow();
			else if (e.KeyCode == WF.Keys.Up) owner.Dw.ScrollPriorRow();
		}
		protected override bool IsInputKey(WF.Keys k) => k == WF.Keys.Up || k == WF.Keys.Down || k == WF.Keys.Enter || base.IsInputKey(k);

		/// <summary>Opens the editor over a column with a tab sequence; a check box toggles at once.</summary>
		void BeginEdit(DwHit h, DwNode node)
		{
			if (node == null || ReadOnly || !owner.Enabled) return;
			int.TryParse(Engine.Describe(h.Object + ".tabsequence"), out int tab);
			if (tab <= 0) return;
			var col = Engine.Columns[h.Column - 1];
			var cur = DwValue.ToStr(Engine.GetItem(h.Row, h.Column)) ?? "";
			if (node.Has("checkbox.on"))
			{
				var next = DwValue.Compare(cur, node.Get("checkbox.on")) == 0 ? node.Get("checkbox.off") ?? "" : node.Get("checkbox.on");
				Apply(h.Row, h.Column, h.Object, next);
				return;
			}
			editRow = h.Row; editCol = h.Column; editStart = cur;
			var b = Rectangle.Round(h.Bounds);
			var choices = Choices(h.Object, col);
			if (choices != null)
			{
				combo.Items.Clear(); comboData.Clear();
				foreach (var c in choices) { combo.Items.Add(c.Key); comboData.Add(c.Value); }
				combo.SetBounds(b.X, b.Y, Math.Max(b.Width, 40), b.Height);
				combo.Font = Font;
				combo.SelectedIndex = comboData.FindIndex(d => DwValue.Compare(d, cur) == 0);
				combo.Visible = true; combo.BringToFront(); combo.Focus();
				owner.FireToken(PBEventTokens.pbm_dwndropdown);
				combo.DroppedDown = true;
				return;
			}
			editor.SetBounds(b.X, b.Y, Math.Max(b.Width, 20), Math.Max(b.Height, editor.PreferredHeight));
			editor.Font = Font;
			editor.Text = col.IsDate ? Engine.Describe("evaluate('string(" + col.Name + ", \"yyyy-mm-dd hh:mm:ss\")', " + h.Row + ")") : cur;
			editor.Visible = true; editor.BringToFront(); editor.Focus(); editor.SelectAll();
		}

		/// <summary>The display/data pairs of a drop-down column: its drop-down DataWindow, or its code table.</summary>
		List<KeyValuePair<string, string>> Choices(string obj, DwColumn col)
		{
			var style = Engine.Describe(obj + ".edit.style").ToLowerInvariant();
			var l = new List<KeyValuePair<string, string>>();
			if (style == "dddw")
			{
				var child = Engine.GetChild(col.Name);
				if (child == null) return null;
				int dc = child.ColumnIndex(Engine.Describe(obj + ".dddw.datacolumn")), sc = child.ColumnIndex(Engine.Describe(obj + ".dddw.displaycolumn"));
				if (dc == 0 || sc == 0) return null;
				for (int r = 1; r <= child.RowCount; r++)
					l.Add(new KeyValuePair<string, string>(DwValue.ToStr(child.GetItem(r, sc)) ?? "", DwValue.ToStr(child.GetItem(r, dc)) ?? ""));
				return l;
			}
			if ((style == "ddlb" || style == "radiobuttons") && !string.IsNullOrEmpty(col.Values))
			{
				foreach (var item in col.Values.Split('/'))
				{
					int tab = item.IndexOf('\t');
					if (tab >= 0) l.Add(new KeyValuePair<string, string>(item.Substring(0, tab), item.Substring(tab + 1)));
				}
				return l;
			}
			return null;
		}

		/// <summary>Tab: edits the next (Shift: previous) column of the row in tab order.</summary>
		void EditNext(int row, int col, bool back)
		{
			var cols = new List<KeyValuePair<int, DwNode>>();
			foreach (var o in Engine.Syntax.Objects)
				if (o.Is("column") && int.TryParse(Engine.Describe(Engine.Syntax.ObjectName(o) + ".tabsequence"), out int t) && t > 0 && (o.Get("band") ?? "detail").Equals("detail", StringComparison.OrdinalIgnoreCase))
					cols.Add(new KeyValuePair<int, DwNode>(t, o));
			if (cols.Count == 0 || row < 1 || row > Engine.RowCount) return;
			cols.Sort((a, b) => a.Key.CompareTo(b.Key));
			int i = cols.FindIndex(kv => Engine.ColumnIndex(Engine.Syntax.ObjectName(kv.Value)) == col);
			int j = i < 0 ? 0 : i + (back ? -1 : 1);
			// past the last (first) column the move goes on to the next (previous) row
			if (j >= cols.Count) { if (row >= Engine.RowCount) return; row++; j = 0; }
			else if (j < 0) { if (row <= 1) return; row--; j = cols.Count - 1; }
			if (row != Engine.CurrentRow) owner.Dw.SetRow(new PBLong(row));
			var next = cols[j].Value;
			var name = Engine.Syntax.ObjectName(next);
			var slot = Engine.ViewSlots(firstRow, Client.Height + offsetY).Find(x => x.Band == "detail" && x.Row == row);
			if (slot == null) return;
			double.TryParse(next.Get("x") ?? "0", out var x); double.TryParse(next.Get("y") ?? "0", out var y);
			x += Engine.GridShifts().TryGetValue(next, out var sh) ? sh : 0;
			double.TryParse(next.Get("width") ?? "0", out var w); double.TryParse(next.Get("height") ?? "0", out var h);
			var hit = new DwHit { Row = row, Object = name, Type = "column", Band = "detail", Column = Engine.ColumnIndex(name),
				Bounds = new RectangleF(Engine.ToPx(x, false) - ScrollX, slot.Top - offsetY + Engine.ToPx(y, true), Engine.ToPx(w, false), Engine.ToPx(h, true)) };
			if (hit.Column != Engine.CurrentColumn) { Engine.CurrentColumn = hit.Column; owner.FireItemFocusChanged(row, new PBDWObject(owner.Dw, name)); }
			BeginEdit(hit, next);
		}

		void CloseEditor() { editor.Visible = false; combo.Visible = false; editRow = editCol = 0; }

		/// <summary>Commits the open edit: itemchanged decides (0 takes the value, 1 and 2 refuse it); 1 or -1.</summary>
		public int CommitEdit()
		{
			if (!editor.Visible && !combo.Visible || editRow == 0) return 1;
			int row = editRow, col = editCol;
			string text = combo.Visible ? (combo.SelectedIndex >= 0 ? comboData[combo.SelectedIndex] : editStart) : editor.Text;
			CloseEditor();
			if (text == editStart || row > Engine.RowCount) return 1;
			return Apply(row, col, Engine.ColumnName(col), text) ? 1 : -1;
		}

		bool Apply(int row, int col, string objName, string text)
		{
			var dwo = new PBDWObject(owner.Dw, objName);
			var c = Engine.Columns[col - 1];
			bool bad = text.Trim().Length > 0 && (c.IsNumber && !decimal.TryParse(text.Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out _) || c.IsDate && !DwValue.TryDate(text, out _));
			var r = bad ? new PBLong(1) : owner.FireItemChanged(row, dwo, text);
			if ((int)r == 1) owner.FireItemError(row, dwo, text);
			if ((int)r != 0) { Invalidate(); return (int)r == 2; }
			Engine.SetItem(row, col, text);
			Invalidate();
			return true;
		}
	}

	/// <summary>The in-place editor: Tab and Enter belong to the DataWindow, not to the form.</summary>
	internal sealed class CellEditor : WF.TextBox
	{
		protected override bool IsInputKey(WF.Keys k) => (k & WF.Keys.KeyCode) == WF.Keys.Tab || (k & WF.Keys.KeyCode) == WF.Keys.Enter || base.IsInputKey(k);
	}
}

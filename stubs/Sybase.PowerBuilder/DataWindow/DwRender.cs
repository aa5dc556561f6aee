// Stand-in for the PowerBuilder runtime's DataWindow presentation: bands laid out with their rows,
// objects drawn at their positions (texts, columns, computed fields, lines, rectangles, ellipses,
// bitmaps, buttons, group boxes) on a System.Drawing.Graphics, for the window, for printed pages
// and for the print preview with its rulers; plus the hit test for mouse events.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Sybase.PowerBuilder.DataWindowEngine
{
	/// <summary>One band drawn once: which band, for which row, where (pixels at 96 dpi).</summary>
	public sealed class DwBandSlot
	{
		public string Band; public int Row; public float Top, Height;
	}

	/// <summary>What is under a point: row, object and band.</summary>
	public sealed class DwHit
	{
		public int Row; public string Object = ""; public string Band = ""; public string Type = "";
		public int Column;   // 1-based table column of a column object, else 0
		public RectangleF Bounds;
	}

	public sealed class DwPageInfo { public int FirstRow, LastRow; public List<DwBandSlot> Slots = new List<DwBandSlot>(); }

	public partial class DwEngine
	{
		/// <summary>Pixels (96 dpi) per PowerBuilder unit: 1/4 of the system font's character cell.</summary>
		public static double PixelsPerPbuX = 7.0 / 32.0, PixelsPerPbuY = 1.0 / 4.0;

		/// <summary>A length in the DataWindow's units to pixels at 96 dpi.</summary>
		public float ToPx(double v, bool vertical)
		{
			switch (Syntax.DataWindow.Get("units") ?? "0")
			{
				case "1": return (float)v;
				case "2": return (float)(v * 96.0 / 1000.0);
				case "3": return (float)(v * 96.0 / 2540.0);
				// PowerBuilder units are turned into pixels here by the fixed ratios PixelsPerPbuX
				// and PixelsPerPbuY, whereas PowerBuilder derives its units from the system font
				// and the screen resolution, so sizes in units 0 can differ from the real runtime
				// on other displays or fonts.
				default: return (float)(v * (vertical ? PixelsPerPbuY : PixelsPerPbuX));
			}
		}
		/// <summary>Pixels at 96 dpi to the DataWindow's units.</summary>
		public double FromPx(double px, bool vertical)
		{
			double one = ToPx(1000, vertical) / 1000.0;
			return px / one;
		}
		static double Num(string s) => double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;
		float BandHeightPx(string band)
		{
			band = band.ToLowerInvariant();
			int dot = band.IndexOf('.');
			if (dot > 0)
			{   // header.1 / trailer.1 of group level 1
				int.TryParse(band.Substring(dot + 1), out int lv);
				var g = Syntax.Nodes.Where(n => n.Is("group")).Skip(lv - 1).FirstOrDefault();
				return g == null ? 0 : ToPx(Num(g.Get(band.Substring(0, dot) + ".height")), true);
			}
			var n = Syntax.Section(band);
			return n == null ? 0 : ToPx(Num(n.Get("height")), true);
		}
		/// <summary>
		/// Only processing 1 (grid) is told apart here; the other styles, including label
		/// (processing 2), which PowerBuilder lays out several records across the page, are all
		/// stacked one detail band per row, like a tabular DataWindow.
		/// </summary>
		bool IsGrid => (Syntax.DataWindow.Get("processing") ?? "0") == "1";
		/// <summary>A grid's columns stand side by side in the order of their x, each as wide as its width: how far
		/// each object moves right so that no detail object starts inside the one before it; the objects of the
		/// other bands move with the detail object they stand over (foreground and background stay). Empty for
		/// other styles.</summary>
		public Dictionary<DwNode, double> GridShifts()
		{
			var d = new Dictionary<DwNode, double>();
			if (!IsGrid) return d;
			var marks = new List<KeyValuePair<double, double>>();
			double shift = 0, right = double.MinValue;
			foreach (var o in ObjectsOf("detail").Where(o => !o.Is("line") && o.Get("visible") != "0").OrderBy(o => Num(o.Get("x"))))
			{
				double x = Num(o.Get("x"));
				shift = Math.Max(shift, right - x);
				marks.Add(new KeyValuePair<double, double>(x, shift));
				right = x + shift + Num(o.Get("width"));
			}
			foreach (var o in Syntax.Objects.Where(o => !o.Is("line") && !new[] { "foreground", "background" }.Contains((o.Get("band") ?? "").ToLowerInvariant())))
				d[o] = marks.LastOrDefault(m => m.Key <= Num(o.Get("x"))).Value;
			return d;
		}
		Dictionary<DwNode, double> shifts = new Dictionary<DwNode, double>();

		/// <summary>The band slots for rows from..to: group headers/trailers around details; summary after the last row.</summary>
		List<DwBandSlot> BodySlots(int from, int to, bool withSummary)
		{
			var l = new List<DwBandSlot>();
			var groups = Syntax.Nodes.Where(n => n.Is("group")).ToList();
			var ctx = Ctx(0, Data.Primary);
			string Key(int lv, int r)
			{
				var by = groups[lv].Subs("by").FirstOrDefault()?.Props.Select(p => p.Value) ?? Enumerable.Empty<string>();
				try { return string.Join("\u0001", by.Select(n => DwValue.ToStr(ValueOfName(n, r, ctx)) ?? "")); } catch (DwExprException) { return ""; }
			}
			for (int r = from; r <= to; r++)
			{
				for (int g = 0; g < groups.Count; g++)
					if (r == 1 || Key(g, r) != Key(g, r - 1)) { l.Add(new DwBandSlot { Band = "header." + (g + 1), Row = r }); }
				l.Add(new DwBandSlot { Band = "detail", Row = r });
				for (int g = groups.Count - 1; g >= 0; g--)
					if (r == RowCount || Key(g, r) != Key(g, r + 1)) l.Add(new DwBandSlot { Band = "trailer." + (g + 1), Row = r });
			}
			if (withSummary) l.Add(new DwBandSlot { Band = "summary", Row = Math.Max(1, Math.Min(to, RowCount)) });
			foreach (var s in l) s.Height = BandHeightPx(s.Band);
			return l;
		}

		// ---------------------------------------------------------------- pages
		/// <summary>Page size in inches from print.paper.size / print.custompage.* / print.orientation (A4 by default).</summary>
		public SizeF PaperInches()
		{
			var dw = Syntax.DataWindow;
			float w = 8.27f, h = 11.69f;
			// Print.Paper.Size 0 means the printer's default paper in PowerBuilder; this stub asks
			// no printer and takes A4 (8.27 x 11.69 inches) for 0 and for every code not listed
			// below.
			switch (dw.Get("print.paper.size") ?? "0")
			{
				case "1": case "2": w = 8.5f; h = 11f; break;
				case "5": w = 8.5f; h = 14f; break;
				case "8": w = 11.69f; h = 16.54f; break;
				case "11": w = 5.83f; h = 8.27f; break;
				case "13": w = 7.17f; h = 10.12f; break;
			}
			double cw = Num(dw.Get("print.custompage.width")), cl = Num(dw.Get("print.custompage.length"));
			if (cw > 0 && cl > 0) { w = (float)(cw / 254.0); h = (float)(cl / 254.0); }   // tenths of a millimetre
			if ((dw.Get("print.orientation") ?? "0") == "1" && w < h) { var t = w; w = h; h = t; }
			return new SizeF(w, h);
		}
		float Margin(string side) => ToPx(Num(Syntax.DataWindow.Get("print.margin." + side)), side == "top" || side == "bottom");

		/// <summary>Splits the rows into printed pages for a paper size (inches; empty = PaperInches()).</summary>
		public List<DwPageInfo> Paginate(SizeF paper = default)
		{
			if (paper.IsEmpty) paper = PaperInches();
			float pageH = paper.Height * 96 - Margin("top") - Margin("bottom") - BandHeightPx("header") - BandHeightPx("footer");
			var pages = new List<DwPageInfo>();
			var body = BodySlots(1, RowCount, true);
			var cur = new DwPageInfo(); float y = 0;
			foreach (var s in body)
			{
				if (cur.Slots.Count > 0 && y + s.Height > pageH && s.Height > 0) { pages.Add(cur); cur = new DwPageInfo(); y = 0; }
				s.Top = y; y += s.Height; cur.Slots.Add(s);
			}
			pages.Add(cur);
			foreach (var p in pages)
			{
				var rows = p.Slots.Where(s => s.Band == "detail").Select(s => s.Row).ToList();
				p.FirstRow = rows.Count > 0 ? rows.Min() : 0; p.LastRow = rows.Count > 0 ? rows.Max() : 0;
			}
			return pages;
		}
		public int PageCount(SizeF paper = default) => Paginate(paper).Count;

		/// <summary>Draws printed page <paramref name="page"/> (1-based) at <paramref name="dpi"/> onto g, whose origin is the paper's corner.</summary>
		public void RenderPage(Graphics g, int page, float dpi = 96, SizeF paper = default)
		{
			var pages = Paginate(paper);
			if (page < 1 || page > pages.Count) return;
			if (paper.IsEmpty) paper = PaperInches();
			var st = g.Save();
			g.ScaleTransform(dpi / 96f, dpi / 96f);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			var p = pages[page - 1];
			shifts = GridShifts();
			var ctx = new DwEvalContext { Engine = this, Rows = Data.Primary, Page = page, PageCount = pages.Count, PageFirstRow = p.FirstRow, PageLastRow = p.LastRow };
			float left = Margin("left"), top = Margin("top");
			float hh = BandHeightPx("header");
			float fullW = paper.Width * 96;
			bandFill = fullW - left - Margin("right");
			DrawBackground(g, ctx, p.FirstRow, new RectangleF(0, 0, fullW, paper.Height * 96), left, top);
			DrawBand(g, ctx, "header", Math.Max(1, p.FirstRow), left, top, false);
			foreach (var s in p.Slots) DrawBand(g, ctx, s.Band, s.Row, left, top + hh + s.Top, false);
			DrawBand(g, ctx, "footer", Math.Max(1, p.LastRow), left, paper.Height * 96 - Margin("bottom") - BandHeightPx("footer"), false);
			DrawBand(g, ctx, "foreground", Math.Max(1, p.FirstRow), left, top, false);
			g.Restore(st);
		}

		/// <summary>Renders every page to PNG files base_1.png, base_2.png ...; returns the paths.</summary>
		public List<string> RenderPagesToPng(string basePath, float dpi = 96, SizeF paper = default)
		{
			if (paper.IsEmpty) paper = PaperInches();
			var files = new List<string>();
			int n = PageCount(paper);
			for (int i = 1; i <= n; i++)
			{
				using (var bmp = new Bitmap(Math.Max(1, (int)(paper.Width * dpi)), Math.Max(1, (int)(paper.Height * dpi))))
				{
					bmp.SetResolution(dpi, dpi);
					using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); RenderPage(g, i, dpi, paper); }
					var f = basePath + "_" + i + ".png";
					bmp.Save(f, System.Drawing.Imaging.ImageFormat.Png);
					files.Add(f);
				}
			}
			return files;
		}

		// ---------------------------------------------------------------- print preview
		/// <summary>Print.Preview: the view shows the pages as they print (from Print.Margin.Left/Top on) on a grey ground.</summary>
		public bool Preview => Runtime.TryGetValue("print.preview", out var v) && v == "yes";
		/// <summary>Print.Preview.Rulers: a ruler above and one left of the pages, in centimetres, with the margin marks.</summary>
		bool Rulers => Preview && Runtime.TryGetValue("print.preview.rulers", out var v) && v == "yes";
		const float RulerPx = 20, PreviewGap = 12;
		/// <summary>Where the first page's corner is in the unscrolled preview (pixels).</summary>
		float PreviewOrigin => (Rulers ? RulerPx : 0) + PreviewGap;
		/// <summary>The size of the whole preview: the pages one under the other (pixels).</summary>
		public SizeF PreviewSize()
		{
			var paper = PaperInches();
			return new SizeF(PreviewOrigin + paper.Width * 96 + PreviewGap, PreviewOrigin + PageCount(paper) * (paper.Height * 96 + PreviewGap));
		}
		/// <summary>Draws the preview scrolled by scrollX, scrollY pixels.</summary>
		public void RenderPreview(Graphics g, SizeF client, float scrollX, float scrollY)
		{
			g.Clear(SystemColors.AppWorkspace);
			var paper = PaperInches();
			float pw = paper.Width * 96, ph = paper.Height * 96, x0 = PreviewOrigin - scrollX, y0 = PreviewOrigin - scrollY;
			int n = PageCount(paper);
			for (int i = 1; i <= n; i++)
			{
				float top = y0 + (i - 1) * (ph + PreviewGap);
				if (top > client.Height || top + ph < 0) continue;
				g.FillRectangle(Brushes.White, x0, top, pw, ph);
				g.DrawRectangle(Pens.Black, x0, top, pw, ph);
				var st = g.Save();
				g.SetClip(new RectangleF(x0, top, pw, ph));
				g.TranslateTransform(x0, top);
				RenderPage(g, i, 96, paper);
				g.Restore(st);
			}
			if (!Rulers) return;
			g.FillRectangle(SystemBrushes.Control, 0, 0, client.Width, RulerPx);
			g.FillRectangle(SystemBrushes.Control, 0, 0, RulerPx, client.Height);
			float cm = 96 / 2.54f;
			using (var font = new Font(FontFamily.GenericSansSerif, 8, GraphicsUnit.Pixel))
			{
				for (int k = 0; k * cm / 2 <= pw; k++)
				{
					float x = x0 + k * cm / 2, len = k % 2 == 0 ? 8 : 4;
					if (x < RulerPx) continue;
					g.DrawLine(Pens.Black, x, RulerPx - len, x, RulerPx);
					if (k % 2 == 0) g.DrawString((k / 2).ToString(CultureInfo.InvariantCulture), font, Brushes.Black, x + 1, 1);
				}
				for (int k = 0; k * cm / 2 <= ph; k++)
				{
					float y = y0 + k * cm / 2, len = k % 2 == 0 ? 8 : 4;
					if (y < RulerPx) continue;
					g.DrawLine(Pens.Black, RulerPx - len, y, RulerPx, y);
					if (k % 2 == 0) g.DrawString((k / 2).ToString(CultureInfo.InvariantCulture), font, Brushes.Black, 1, y + 1);
				}
			}
			float mx = x0 + Margin("left"), my = y0 + Margin("top");
			if (mx >= RulerPx) g.FillPolygon(Brushes.Blue, new[] { new PointF(mx - 5, RulerPx - 9), new PointF(mx + 5, RulerPx - 9), new PointF(mx, RulerPx) });
			if (my >= RulerPx) g.FillPolygon(Brushes.Blue, new[] { new PointF(RulerPx - 9, my - 5), new PointF(RulerPx - 9, my + 5), new PointF(RulerPx, my) });
			g.FillRectangle(SystemBrushes.Control, 0, 0, RulerPx, RulerPx);
		}
		/// <summary>The margin mark of the rulers at a view point: "left", "top" or null.</summary>
		public string RulerMark(PointF pt, float scrollX, float scrollY)
		{
			if (!Rulers) return null;
			if (pt.Y < RulerPx && Math.Abs(pt.X - (PreviewOrigin - scrollX + Margin("left"))) <= 6) return "left";
			if (pt.X < RulerPx && Math.Abs(pt.Y - (PreviewOrigin - scrollY + Margin("top"))) <= 6) return "top";
			return null;
		}
		/// <summary>A margin mark dragged to a view point: Print.Margin.Left or Top, in the DataWindow's units.</summary>
		public void DragMargin(string side, PointF pt, float scrollX, float scrollY)
		{
			bool top = side == "top";
			double px = Math.Max(0, (top ? pt.Y + scrollY : pt.X + scrollX) - PreviewOrigin);
			SetProperty("DataWindow.Print.Margin." + side, Math.Round(FromPx(px, top)).ToString(CultureInfo.InvariantCulture));
		}

		// ---------------------------------------------------------------- window
		/// <summary>The slots shown in a window of the given height starting at firstRow (pixels at 96 dpi, y from the top).</summary>
		public List<DwBandSlot> ViewSlots(int firstRow, float height)
		{
			var l = new List<DwBandSlot>();
			float y = 0, hh = BandHeightPx("header");
			l.Add(new DwBandSlot { Band = "header", Row = Math.Max(1, Math.Min(firstRow, RowCount)), Top = 0, Height = hh });
			y = hh;
			float fh = BandHeightPx("footer");
			if (firstRow < 1) firstRow = 1;
			foreach (var s in BodySlots(firstRow, RowCount, true))
			{
				if (y >= height - fh && l.Count > 1) break;
				s.Top = y; y += s.Height; l.Add(s);
			}
			l.Add(new DwBandSlot { Band = "footer", Row = Math.Max(1, firstRow), Top = Math.Max(y, height - fh), Height = fh });
			var rows = l.Where(s => s.Band == "detail").Select(s => s.Row).ToList();
			Runtime["firstrowonpage"] = (rows.Count > 0 ? rows.Min() : 0).ToString();
			Runtime["lastrowonpage"] = (rows.Count > 0 ? rows.Max() : 0).ToString();
			return l;
		}
		/// <summary>Draws the window view: rows from firstRow, scrolled left by scrollX pixels; selected rows highlighted.</summary>
		public void RenderView(Graphics g, SizeF client, int firstRow, float scrollX = 0)
		{
			bandFill = client.Width;
			shifts = GridShifts();
			var bg = PbColor(Syntax.DataWindow.Get("color"), Color.White);
			g.Clear(bg.A == 0 ? Color.White : bg);
			var ctx = new DwEvalContext { Engine = this, Rows = Data.Primary, PageFirstRow = firstRow };
			var slots = ViewSlots(firstRow, client.Height);
			ctx.PageLastRow = int.TryParse(Runtime["lastrowonpage"], out int lr) ? lr : RowCount;
			DrawBackground(g, ctx, firstRow, new RectangleF(0, 0, client.Width, client.Height), -scrollX, 0);
			foreach (var s in slots)
			{
				if (s.Band == "detail" && IsSelected(s.Row))
					using (var b = new SolidBrush(SystemColors.Highlight)) g.FillRectangle(b, 0, s.Top, client.Width, s.Height);
				DrawBand(g, ctx, s.Band, s.Row, -scrollX, s.Top, s.Band == "detail" && IsSelected(s.Row));
				if (IsGrid && s.Height > 0)
					using (var pen = new Pen(Color.Silver)) g.DrawLine(pen, 0, s.Top + s.Height - 1, client.Width, s.Top + s.Height - 1);
			}
			DrawBand(g, ctx, "foreground", Math.Max(1, firstRow), -scrollX, 0, false);
		}
		/// <summary>What is at a window point (pixels at 96 dpi) for the view drawn from firstRow.</summary>
		public DwHit HitTest(PointF pt, SizeF client, int firstRow, float scrollX = 0)
		{
			var hit = new DwHit();
			shifts = GridShifts();
			var slots = ViewSlots(firstRow, client.Height);
			foreach (var band in new[] { "foreground" }.Concat(slots.Select(s => s.Band)).Distinct())
			{
				var s = band == "foreground" ? new DwBandSlot { Band = band, Row = 0, Top = 0 } : slots.LastOrDefault(x => x.Band == band && pt.Y >= x.Top && pt.Y < x.Top + x.Height);
				if (s == null) continue;
				foreach (var o in ObjectsOf(s.Band).Reverse())
				{
					var r = Bounds(o, -scrollX, s.Top);
					if (o.Is("line")) r.Inflate(3, 3);
					if (!r.Contains(pt)) continue;
					hit.Object = Syntax.ObjectName(o); hit.Type = o.Kind.ToLowerInvariant(); hit.Bounds = r;
					var col = Syntax.ColumnOf(o); hit.Column = col == null ? 0 : ColumnIndex(col.Name);
					break;
				}
				if (band == "foreground" && hit.Object.Length == 0) continue;
				hit.Band = s.Band; hit.Row = s.Band == "detail" || s.Band.StartsWith("header.") || s.Band.StartsWith("trailer.") ? s.Row : 0;
				return hit;
			}
			return hit;
		}

		/// <summary>The designer's drag: moves (and resizes when resize is set) an object by pixel deltas
		/// if its moveable/resizeable flags allow it; 1 or -1.</summary>
		public int MoveResize(string name, float dxPx, float dyPx, float dwPx = 0, float dhPx = 0)
		{
			var o = Syntax.FindObject(name);
			if (o == null) return -1;
			bool move = (o.Get("moveable") ?? "0") == "1", size = (o.Get("resizeable") ?? "0") == "1";
			if (!move && !size) return -1;
			long U(double px, bool v) => (long)Math.Round(FromPx(px, v));
			void Add(string k, long d) { if (d != 0) o.Set(k, ((long)Num(o.Get(k)) + d).ToString(CultureInfo.InvariantCulture)); }
			if (o.Is("line"))
			{
				if (move) { Add("x1", U(dxPx, false)); Add("x2", U(dxPx, false)); Add("y1", U(dyPx, true)); Add("y2", U(dyPx, true)); }
				if (size) { Add("x2", U(dwPx, false)); Add("y2", U(dhPx, true)); }
				return 1;
			}
			if (move) { Add("x", U(dxPx, false)); Add("y", U(dyPx, true)); }
			if (size)
			{
				Add("width", U(dwPx, false)); Add("height", U(dhPx, true));
				if (Num(o.Get("width")) < 0) o.Set("width", "0");
				if (Num(o.Get("height")) < 0) o.Set("height", "0");
			}
			return 1;
		}

		// ---------------------------------------------------------------- drawing
		IEnumerable<DwNode> ObjectsOf(string band) => Syntax.Objects.Where(o => string.Equals(o.Get("band") ?? "detail", band, StringComparison.OrdinalIgnoreCase));
		RectangleF Bounds(DwNode o, float left, float top)
		{
			if (o.Is("line"))
			{
				float x1 = ToPx(Num(o.Get("x1")), false), x2 = ToPx(Num(o.Get("x2")), false), y1 = ToPx(Num(o.Get("y1")), true), y2 = ToPx(Num(o.Get("y2")), true);
				return RectangleF.FromLTRB(left + Math.Min(x1, x2), top + Math.Min(y1, y2), left + Math.Max(x1, x2), top + Math.Max(y1, y2));
			}
			return new RectangleF(left + ToPx(Num(o.Get("x")) + (shifts.TryGetValue(o, out var sh) ? sh : 0), false), top + ToPx(Num(o.Get("y")), true), ToPx(Num(o.Get("width")), false), ToPx(Num(o.Get("height")), true));
		}
		void DrawBackground(Graphics g, DwEvalContext ctx, int row, RectangleF area, float left, float top) => DrawBand(g, ctx, "background", Math.Max(1, row), left, top, false);

		float bandFill = 10000;
		void DrawBand(Graphics g, DwEvalContext ctx, string band, int row, float left, float top, bool selected)
		{
			var n = band.Contains(".") ? null : Syntax.Section(band);
			int save = ctx.Row; ctx.Row = row > RowCount ? 0 : row;
			try
			{
				float h = BandHeightPx(band);
				if (n != null && h > 0 && !selected)
				{
					var c = PbColor(PropertyFor(n, "color", ctx, "536870912"), Color.Transparent);
					if (c.A > 0) using (var b = new SolidBrush(c)) g.FillRectangle(b, Math.Max(left, 0), top, bandFill, h);
				}
				foreach (var o in ObjectsOf(band).ToList())
				{
					if (PropertyFor(o, "visible", ctx) == "0") continue;
					try { DrawObject(g, ctx, o, Bounds(o, left, top), left, top, selected); }
					catch (Exception e) when (e is DwExprException || e is ArgumentException || e is OutOfMemoryException || e is System.Runtime.InteropServices.ExternalException) { }
				}
			}
			finally { ctx.Row = save; }
		}

		void DrawObject(Graphics g, DwEvalContext ctx, DwNode o, RectangleF r, float left, float top, bool selected)
		{
			var kind = o.Kind.ToLowerInvariant();
			string P(string k, string d = null) => PropertyFor(o, k, ctx, d);
			using (var pen = MakePen(P("pen.color", "0"), P("pen.width", "1"), P("pen.style", "0")))
			{
				switch (kind)
				{
					case "line":
						g.DrawLine(pen, left + ToPx(Num(P("x1")), false), top + ToPx(Num(P("y1")), true), left + ToPx(Num(P("x2")), false), top + ToPx(Num(P("y2")), true));
						return;
					case "rectangle": case "ellipse": case "roundrectangle":
						{
							var hatch = P("brush.hatch", "6");
							var fill = PbColor(P("brush.color", "16777215"), Color.White);
							using (var path = new GraphicsPath())
							{
								if (kind == "ellipse") path.AddEllipse(r);
								else if (kind == "roundrectangle")
								{
									float ew = Math.Min(r.Width, ToPx(Num(P("ellipsewidth", "36")), false) * 2), eh = Math.Min(r.Height, ToPx(Num(P("ellipseheight", "36")), true) * 2);
									if (ew <= 0 || eh <= 0) path.AddRectangle(r);
									else
									{
										path.AddArc(r.X, r.Y, ew, eh, 180, 90); path.AddArc(r.Right - ew, r.Y, ew, eh, 270, 90);
										path.AddArc(r.Right - ew, r.Bottom - eh, ew, eh, 0, 90); path.AddArc(r.X, r.Bottom - eh, ew, eh, 90, 90); path.CloseFigure();
									}
								}
								else path.AddRectangle(r);
								if (hatch != "7" && fill.A > 0)
									using (Brush b = hatch == "6" || !int.TryParse(hatch, out int hs) || hs > 5 ? new SolidBrush(fill) : new HatchBrush(HatchOf(hs), fill, Color.Transparent))
										g.FillPath(b, path);
								if (P("pen.style", "0") != "5") g.DrawPath(pen, path);
							}
							return;
						}
					case "bitmap":
						{
							var img = LoadImage(P("filename", ""));
							if (img != null) g.DrawImage(img, r);
							DrawBorder(g, o, r, P("border", "0"));
							return;
						}
				}
			}
			// texts, columns, computed fields, buttons, group boxes
			string text;
			switch (kind)
			{
				case "column":
					{
						var col = Syntax.ColumnOf(o);
						if (col == null || ctx.Row < 1) { text = ""; break; }
						var v = ctx.Row <= ctx.Rows.Count && ColumnIndex(col.Name) <= ctx.Rows[ctx.Row - 1].Values.Length ? ctx.Rows[ctx.Row - 1].Values[ColumnIndex(col.Name) - 1] : null;
						if (o.Has("checkbox.on") || o.Has("checkbox.text"))
						{
							var box = new RectangleF(r.X + 1, r.Y + (r.Height - 12) / 2, 12, 12);
							g.DrawRectangle(Pens.Black, box.X, box.Y, box.Width, box.Height);
							if (DwValue.Compare(DwValue.ToStr(Norm(v)), o.Get("checkbox.on")) == 0) { g.DrawLine(Pens.Black, box.X + 2, box.Y + 6, box.X + 5, box.Y + 10); g.DrawLine(Pens.Black, box.X + 5, box.Y + 10, box.X + 10, box.Y + 2); }
							r = new RectangleF(r.X + 16, r.Y, Math.Max(0, r.Width - 16), r.Height);
							text = o.Get("checkbox.text") ?? "";
							break;
						}
						var disp = LookupDisplay(col.Name, ctx.Row, ctx.Rows);
						bool coded = !string.IsNullOrEmpty(col.Values) || o.Has("dddw.name");
						text = coded ? disp : DwValue.Format(Norm(v), P("format", "[general]"));
						if (v is DateTime && (P("format", "[general]") == "[general]")) text = DwValue.ToStr(v);
						break;
					}
				case "compute":
					{
						object v;
						try { v = Evaluate(o.Get("expression") ?? "", ctx); } catch (DwExprException) { v = "!"; }
						text = DwValue.Format(v, P("format", "[general]"));
						break;
					}
				default: text = P("text", "") ?? ""; break;
			}
			var fore = PbColor(P("color", "0"), Color.Black);
			if (selected) fore = SystemColors.HighlightText;
			var back = PbColor(P("background.color", "536870912"), Color.Transparent);
			if (P("background.mode", "2") == "1") back = Color.Transparent;
			if (kind == "button") back = SystemColors.Control;
			if (back.A > 0 && !selected) using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
			if (kind == "button") { ControlPaintLike(g, r); }
			var font = MakeFont(P("font.face", "Arial"), P("font.height", "-9"), P("font.weight", "400"), P("font.italic", "0"), P("font.underline", "0"), ToPx(1000, true) / 1000f);
			using (var sf = new StringFormat())
			{
				var align = P("alignment", "0");
				sf.Alignment = kind == "button" || align == "2" ? StringAlignment.Center : align == "1" ? StringAlignment.Far : StringAlignment.Near;
				sf.LineAlignment = kind == "groupbox" ? StringAlignment.Near : StringAlignment.Center;
				if (kind != "groupbox" && r.Height < font.GetHeight(g) * 1.8f) sf.FormatFlags |= StringFormatFlags.NoWrap;
				sf.Trimming = StringTrimming.None;
				if (kind == "groupbox")
				{
					float fh = font.GetHeight(g);
					g.DrawRectangle(Pens.Gray, r.X, r.Y + fh / 2, r.Width, r.Height - fh / 2);
					var sz = g.MeasureString(text, font);
					using (var wb = new SolidBrush(Color.White)) g.FillRectangle(wb, r.X + 8, r.Y, sz.Width, fh);
					r = new RectangleF(r.X + 8, r.Y, sz.Width + 2, fh);
				}
				using (var b = new SolidBrush(fore)) g.DrawString(text.Replace("\r\n", "\n"), font, b, r, sf);
			}
			DrawBorder(g, o, r, P("border", "0"));
		}
		static void ControlPaintLike(Graphics g, RectangleF r)
		{
			g.DrawLine(Pens.White, r.Left, r.Top, r.Right - 1, r.Top); g.DrawLine(Pens.White, r.Left, r.Top, r.Left, r.Bottom - 1);
			g.DrawLine(Pens.Gray, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1); g.DrawLine(Pens.Gray, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
		}
		static void DrawBorder(Graphics g, DwNode o, RectangleF r, string border)
		{
			switch (border)
			{
				case "0": case null: case "": return;
				case "1": g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height); g.DrawLine(Pens.Gray, r.X + 2, r.Bottom + 1, r.Right + 1, r.Bottom + 1); g.DrawLine(Pens.Gray, r.Right + 1, r.Y + 2, r.Right + 1, r.Bottom + 1); return;
				case "4": g.DrawLine(Pens.Black, r.X, r.Bottom, r.Right, r.Bottom); return;
				// PowerBuilder draws border 5 as a lowered 3D edge and 6 as a raised one; this
				// stub draws both the same raised way, with white on the top and left and grey on
				// the bottom and right.
				case "5": case "6": ControlPaintLike(g, r); return;
				default:
					g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
					if (border == "2" && (o.Get("resizeable") ?? "0") == "1")
						foreach (var pt in new[] { new PointF(r.X, r.Y), new PointF(r.Right, r.Y), new PointF(r.X, r.Bottom), new PointF(r.Right, r.Bottom) })
							g.FillRectangle(Brushes.Black, pt.X - 2, pt.Y - 2, 4, 4);
					return;
			}
		}
		static HatchStyle HatchOf(int h)
		{
			switch (h) { case 0: return HatchStyle.Horizontal; case 1: return HatchStyle.BackwardDiagonal; case 2: return HatchStyle.Vertical; case 3: return HatchStyle.Cross; case 4: return HatchStyle.ForwardDiagonal; default: return HatchStyle.DiagonalCross; }
		}

		/// <summary>A PowerBuilder colour number (BGR, with the special window colours) as a Color.</summary>
		public static Color PbColor(string s, Color fallback)
		{
			if (!long.TryParse((s ?? "").Trim().Trim('"'), out long v)) return fallback;
			switch (v)
			{
				case 536870912: return Color.Transparent;           // transparent
				// PowerBuilder resolves these special numbers to the current Windows system
				// colours; this stub gives fixed White, Black and Gray for window background,
				// window text and application workspace, so they do not follow the user's colour
				// scheme, while button face and highlight do go through SystemColors.
				case 1073741824: return Color.White;                // window background
				case 33554432: return Color.Black;                  // window text
				case 67108864: return SystemColors.Control;         // button face
				case 134217728: return Color.Gray;                  // application workspace
				case 268435456: return SystemColors.Highlight;
			}
			if (v < 0 || v > 0xFFFFFF) return fallback;
			return Color.FromArgb((int)(v & 0xFF), (int)((v >> 8) & 0xFF), (int)((v >> 16) & 0xFF));
		}
		Pen MakePen(string color, string width, string style)
		{
			var c = PbColor(color, Color.Black);
			var w = Math.Max(1f, ToPx(Num(width), false));
			var p = new Pen(c.A == 0 ? Color.Black : c, w);
			switch (style) { case "1": p.DashStyle = DashStyle.Dash; break; case "2": p.DashStyle = DashStyle.Dot; break; case "3": p.DashStyle = DashStyle.DashDot; break; case "4": p.DashStyle = DashStyle.DashDotDot; break; }
			if (style == "5") p.Color = Color.Transparent;
			return p;
		}
		static readonly Dictionary<string, Font> Fonts = new Dictionary<string, Font>();
		/// <summary>A font; a negative height is in points, a positive one in the DataWindow's units
		/// (pxPerUnit: pixels per unit, vertically).</summary>
		static Font MakeFont(string face, string height, string weight, string italic, string underline, float pxPerUnit)
		{
			var key = face + "|" + height + "|" + weight + "|" + italic + "|" + underline + "|" + pxPerUnit;
			lock (Fonts)
			{
				if (Fonts.TryGetValue(key, out var f)) return f;
				double h = Num(height);
				float px = h < 0 ? (float)(-h * 96 / 72) : h > 0 ? (float)(h * pxPerUnit) : 12f;
				var st = FontStyle.Regular;
				if (Num(weight) >= 600) st |= FontStyle.Bold;
				if (italic == "1" || italic == "yes") st |= FontStyle.Italic;
				if (underline == "1" || underline == "yes") st |= FontStyle.Underline;
				try { f = new Font(string.IsNullOrEmpty(face) ? "Arial" : face, Math.Max(1f, px), st, GraphicsUnit.Pixel); }
				catch (ArgumentException) { f = new Font(FontFamily.GenericSansSerif, Math.Max(1f, px), st, GraphicsUnit.Pixel); }
				return Fonts[key] = f;
			}
		}
		static readonly Dictionary<string, Image> Images = new Dictionary<string, Image>(StringComparer.OrdinalIgnoreCase);
		static Image LoadImage(string file)
		{
			if (string.IsNullOrWhiteSpace(file)) return null;
			lock (Images)
			{
				if (Images.TryGetValue(file, out var img)) return img;
				var p = file.Replace('\\', '/');
				if (p.Length > 1 && p[1] == ':') p = p.Substring(2);
				if (!Path.IsPathRooted(p)) p = Path.Combine(Directory.GetCurrentDirectory(), p);
				if (!File.Exists(p))
				{
					var dir = Path.GetDirectoryName(p);
					p = Directory.Exists(dir) ? Directory.EnumerateFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileName(f), Path.GetFileName(p), StringComparison.OrdinalIgnoreCase)) : null;
				}
				try { img = p == null ? null : Image.FromStream(new MemoryStream(File.ReadAllBytes(p))); }
				catch (Exception e) when (e is ArgumentException || e is IOException || e is OutOfMemoryException) { img = null; }
				return Images[file] = img;
			}
		}
	}
}

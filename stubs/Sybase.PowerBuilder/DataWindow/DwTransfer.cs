// Stand-in for the PowerBuilder runtime's DataWindow data transfer: ImportString/ImportFile (tab
// text, CSV, XML by element names), SaveAs (text, CSV, XML, HTML table, Excel as an .xls workbook,
// dBase III, PSReport as full state), GetFullState/SetFullState, and the rows-to-SQL of Update.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Sybase.PowerBuilder.DataWindowEngine
{
	public enum DwFormat { Text, CSV, XML, HTMLTable, Excel, DBase3, PSReport }

	/// <summary>One SQL statement of an Update, with '?' parameters in order.</summary>
	public sealed class DwUpdateStatement
	{
		public string Sql;
		public readonly List<object> Params = new List<object>();
		public override string ToString() => Sql;
	}

	public partial class DwEngine
	{
		/// <summary>Maps a PB SaveAsType name (XML, XMLWithoutBlob, Text, Excel5, HTMLTable ...) to a format.</summary>
		public static DwFormat FormatOf(string pbName)
		{
			var n = (pbName ?? "").ToLowerInvariant();
			if (n.Contains("xml")) return DwFormat.XML;
			if (n.Contains("csv")) return DwFormat.CSV;
			if (n.Contains("html")) return DwFormat.HTMLTable;
			if (n.Contains("excel") || n.Contains("xls")) return DwFormat.Excel;
			if (n.Contains("dbase") || n.Contains("dbf")) return DwFormat.DBase3;
			if (n.Contains("psreport")) return DwFormat.PSReport;
			return DwFormat.Text;
		}

		// ---------------------------------------------------------------- import
		/// <summary>ImportString: appends rows; the number imported, or -1 (no rows), -2 (empty input), -3 (bad arguments), -4 (bad input).</summary>
		public int ImportString(DwFormat format, string text, int startRow = 1, int endRow = -1, int startCol = 1, int endCol = -1, int dwStartCol = 1)
		{
			if (string.IsNullOrEmpty(text)) return -2;
			if (text[0] == '\uFEFF') text = text.Substring(1);
			if (startRow < 1 || startCol < 1 || dwStartCol < 1 || dwStartCol > Math.Max(ColumnCount, 1)) return -3;
			List<string[]> records;
			if (format == DwFormat.XML || (text.TrimStart().StartsWith("<") && format != DwFormat.Text && format != DwFormat.CSV))
			{
				records = XmlRecords(text, out bool ok);
				if (!ok) return -4;
				startCol = 1; endCol = -1; dwStartCol = 1;
			}
			else records = TextRecords(text, format == DwFormat.CSV ? ',' : '\t');
			if (endRow < 0 || endRow > records.Count) endRow = records.Count;
			if (startRow > endRow) return -1;
			int n = 0;
			for (int r = startRow; r <= endRow; r++)
			{
				var f = records[r - 1];
				var row = NewRow(); row.Status = DwRowStatus.NewModified;
				int last = endCol < 0 ? f.Length : Math.Min(endCol, f.Length);
				for (int c = startCol, d = dwStartCol; c <= last && d <= ColumnCount; c++, d++)
				{
					var v = f[c - 1];
					if (v == null) continue;
					row.Values[d - 1] = Columns[d - 1].IsString ? v : DwValue.Coerce(v, Columns[d - 1].BaseType);
					row.Changed[d - 1] = true;
				}
				Data.Primary.Add(row); n++;
			}
			return n;
		}
		/// <summary>ImportFile: reads the file (BOM or UTF-8, else the system code page) and imports it.</summary>
		public int ImportFile(DwFormat format, string path, int startRow = 1, int endRow = -1, int startCol = 1, int endCol = -1, int dwStartCol = 1)
		{
			// An empty path gives -3 here, whereas PowerBuilder's ImportFile shows a file
			// selection dialog for an empty file name.
			if (string.IsNullOrEmpty(path)) return -3;
			var p = path.Replace('\\', '/');
			if (!File.Exists(p)) return -1;
			string text;
			try { text = ReadText(File.ReadAllBytes(p)); } catch (IOException) { return -5; }
			if (text.Length == 0) return -2;
			var ext = Path.GetExtension(p).ToLowerInvariant();
			if (format == DwFormat.Text && ext == ".csv") format = DwFormat.CSV;
			return ImportString(format, text, startRow, endRow, startCol, endCol, dwStartCol);
		}
		static string ReadText(byte[] b)
		{
			if (b.Length >= 2 && b[0] == 0xFF && b[1] == 0xFE) return Encoding.Unicode.GetString(b, 2, b.Length - 2);
			if (b.Length >= 2 && b[0] == 0xFE && b[1] == 0xFF) return Encoding.BigEndianUnicode.GetString(b, 2, b.Length - 2);
			if (b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF) return Encoding.UTF8.GetString(b, 3, b.Length - 3);
			try { return new UTF8Encoding(false, true).GetString(b); }
			catch (DecoderFallbackException) { return Encoding.Default.GetString(b); }
		}

		static List<string[]> TextRecords(string text, char sep)
		{
			var rows = new List<string[]>();
			foreach (var line in text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
			{
				if (line.Length == 0) continue;
				if (sep == '\t') { rows.Add(line.Split('\t')); continue; }
				var f = new List<string>(); var cur = new StringBuilder(); bool q = false;
				for (int i = 0; i < line.Length; i++)
				{
					char c = line[i];
					if (q) { if (c == '"') { if (i + 1 < line.Length && line[i + 1] == '"') { cur.Append('"'); i++; } else q = false; } else cur.Append(c); }
					else if (c == '"') q = true;
					else if (c == sep) { f.Add(cur.ToString()); cur.Clear(); }
					else cur.Append(c);
				}
				f.Add(cur.ToString()); rows.Add(f.ToArray());
			}
			return rows;
		}

		/// <summary>XML without a template: the record elements are those whose children best match the column names.</summary>
		List<string[]> XmlRecords(string text, out bool ok)
		{
			ok = true;
			var doc = new XmlDocument();
			try
			{
				int decl = text.IndexOf("?>", StringComparison.Ordinal);
				if (text.TrimStart().StartsWith("<?xml") && decl > 0) text = text.Substring(decl + 2);
				doc.LoadXml(text);
			}
			catch (XmlException) { ok = false; return null; }
			var names = Columns.Select(c => c.Name).ToList();
			var dbn = Columns.Select(c => { var d = c.DbName; int i = d.LastIndexOf('.'); return i >= 0 ? d.Substring(i + 1) : d; }).ToList();
			int Match(string el) { for (int i = 0; i < names.Count; i++) if (string.Equals(names[i], el, StringComparison.OrdinalIgnoreCase) || string.Equals(dbn[i], el, StringComparison.OrdinalIgnoreCase)) return i; return -1; }
			var all = doc.DocumentElement == null ? new List<XmlElement>() : doc.DocumentElement.SelectNodes("descendant-or-self::*").Cast<XmlElement>().ToList();
			var rows = new List<string[]>();
			// the object's import template names the record element and maps element names to columns
			var map = TemplateMap(out string tag);
			if (map != null && all.Any(x => x.LocalName == tag)) return Extract(all, tag, names.Count, map);
			// otherwise: score each tag by the distinct columns its direct children name
			var score = new Dictionary<string, int>(); var count = new Dictionary<string, int>();
			foreach (var e in all)
			{
				int s = e.ChildNodes.OfType<XmlElement>().Select(ch => Match(ch.LocalName)).Where(i => i >= 0).Distinct().Count();
				if (s == 0) continue;
				score[e.LocalName] = Math.Max(score.TryGetValue(e.LocalName, out int o) ? o : 0, s);
				count[e.LocalName] = (count.TryGetValue(e.LocalName, out int k) ? k : 0) + 1;
			}
			if (score.Count == 0) return rows;
			tag = score.OrderByDescending(kv => kv.Value).ThenByDescending(kv => count[kv.Key]).First().Key;
			map = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i < names.Count; i++) { map[names[i]] = i; if (!map.ContainsKey(dbn[i])) map[dbn[i]] = i; }
			return Extract(all, tag, names.Count, map);
		}
		/// <summary>Rows from the record elements: direct children first, then the first nested leaf of a mapped name, then attributes.</summary>
		static List<string[]> Extract(List<XmlElement> all, string tag, int ncol, Dictionary<string, int> map)
		{
			var rows = new List<string[]>();
			foreach (var e in all.Where(x => x.LocalName == tag))
			{
				if (e.ParentNode is XmlElement pe && HasAncestor(pe, tag)) continue;
				var f = new string[ncol];
				foreach (var ch in e.ChildNodes.OfType<XmlElement>())
					if (map.TryGetValue(ch.LocalName, out int i) && f[i] == null) f[i] = ch.InnerText;
				foreach (var x in e.SelectNodes(".//*").Cast<XmlElement>())
					if (!x.ChildNodes.OfType<XmlElement>().Any() && map.TryGetValue(x.LocalName, out int i) && f[i] == null) f[i] = x.InnerText;
				foreach (XmlAttribute at in e.Attributes)
					if (map.TryGetValue(at.LocalName, out int i) && f[i] == null) f[i] = at.Value;
				rows.Add(f);
			}
			return rows;
		}
		/// <summary>From import.xml(usetemplate=..) and the export.xml template of that name: the record
		/// element (the one marked __pbband="detail") and element name -> column for the leaves whose
		/// text names a column. Null when the object has no import template.</summary>
		Dictionary<string, int> TemplateMap(out string tag)
		{
			tag = null;
			var use = Syntax.Section("import.xml")?.Get("usetemplate");
			if (string.IsNullOrEmpty(use)) return null;
			var t = Syntax.Nodes.Where(n => n.Is("export.xml")).SelectMany(n => n.Subs("template"))
				.FirstOrDefault(n => string.Equals(n.Get("name"), use, StringComparison.OrdinalIgnoreCase));
			var xml = t?.Get("xml");
			if (string.IsNullOrEmpty(xml)) return null;
			var doc = new XmlDocument();
			try { int d = xml.IndexOf("?>", StringComparison.Ordinal); doc.LoadXml(xml.TrimStart().StartsWith("<?xml") && d > 0 ? xml.Substring(d + 2) : xml); }
			catch (XmlException) { return null; }
			var rec = doc.SelectSingleNode("//*[@__pbband='detail']") as XmlElement ?? doc.DocumentElement?.FirstChild as XmlElement;
			if (rec == null) return null;
			tag = rec.LocalName;
			var map = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			foreach (var x in rec.SelectNodes(".//*").Cast<XmlElement>())
			{
				if (x.ChildNodes.OfType<XmlElement>().Any()) continue;
				int i = ColumnIndex(x.InnerText.Trim());
				if (i > 0 && !map.ContainsKey(x.LocalName)) map[x.LocalName] = i - 1;
			}
			foreach (XmlAttribute at in rec.Attributes) { int i = ColumnIndex(at.Value.Trim()); if (i > 0) map[at.LocalName] = i - 1; }
			return map.Count > 0 ? map : null;
		}
		static bool HasAncestor(XmlElement e, string tag) { for (var x = e; x != null; x = x.ParentNode as XmlElement) if (x.LocalName == tag) return true; return false; }

		// ---------------------------------------------------------------- save
		/// <summary>SaveAs: writes the primary buffer's columns; 1 or -1.</summary>
		public int SaveAs(string path, DwFormat format, bool headings)
		{
			// An empty path gives -1 here, whereas PowerBuilder's SaveAs shows a Save As dialog
			// when no file name is given.
			if (string.IsNullOrEmpty(path)) return -1;
			path = path.Replace('\\', '/');
			try
			{
				switch (format)
				{
					case DwFormat.XML: File.WriteAllText(path, ExportXml(), new UTF8Encoding(true)); break;
					// PSReport writes this stub's own GetFullState bytes, not PowerBuilder's .psr
					// report layout.
					case DwFormat.PSReport: File.WriteAllBytes(path, GetFullState()); break;
					case DwFormat.DBase3: File.WriteAllBytes(path, ExportDbf()); break;
					case DwFormat.Excel: File.WriteAllBytes(path, ExportXls(headings)); break;
					case DwFormat.HTMLTable: File.WriteAllText(path, ExportHtml(headings), new UTF8Encoding(true)); break;
					case DwFormat.CSV: File.WriteAllText(path, ExportText(',', headings), new UTF8Encoding(true)); break;
					default: File.WriteAllText(path, ExportText('\t', headings), new UTF8Encoding(true)); break;
				}
				return 1;
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException) { return -1; }
		}
		static string Cell(object v)
		{
			if (v is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			return DwValue.ToStr(Norm(v)) ?? "";
		}
		/// <summary>Rows as tab (or comma) separated text, like SaveAs Text / ImportString's input.</summary>
		public string ExportText(char sep = '\t', bool headings = false)
		{
			var sb = new StringBuilder();
			string F(string s) => sep == ',' && (s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0) ? "\"" + s.Replace("\"", "\"\"") + "\"" : s.Replace("\t", " ").Replace("\r", " ").Replace("\n", " ");
			if (headings) sb.Append(string.Join(sep.ToString(), Columns.Select(c => F(c.Name)))).Append("\r\n");
			foreach (var r in Data.Primary)
				sb.Append(string.Join(sep.ToString(), Enumerable.Range(0, ColumnCount).Select(i => F(Cell(i < r.Values.Length ? r.Values[i] : null))))).Append("\r\n");
			return sb.ToString();
		}
		/// <summary>Rows as an .xls workbook (BIFF8, through NPOI): one sheet row a row, one cell a
		/// column, numbers as numbers; null cells stay empty and a row of nulls only at the end is not written.</summary>
		byte[] ExportXls(bool headings)
		{
			var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
			var sheet = book.CreateSheet("Sheet1");
			int at = 0;
			if (headings) { var h = sheet.CreateRow(at++); for (int i = 0; i < ColumnCount; i++) h.CreateCell(i).SetCellValue(Columns[i].Name); }
			foreach (var r in Data.Primary)
			{
				for (int i = 0; i < ColumnCount && i < r.Values.Length; i++)
				{
					var v = r.Values[i];
					if (v == null) continue;
					var cell = (sheet.GetRow(at) ?? sheet.CreateRow(at)).CreateCell(i);
					if (v is long || v is decimal || v is double) cell.SetCellValue(Convert.ToDouble(v)); else cell.SetCellValue(Cell(v));
				}
				at++;
			}
			var ms = new MemoryStream();
			book.Write(ms);
			return ms.ToArray();
		}
		/// <summary>The &lt;object&gt;&lt;object_row&gt;&lt;col&gt; XML of the primary buffer (nulls omitted).</summary>
		public string ExportXml()
		{
			var root = XmlConvert.EncodeLocalName(string.IsNullOrEmpty(DataObject) ? "datawindow" : DataObject);
			var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>\r\n<").Append(root).Append(">\r\n");
			foreach (var r in Data.Primary)
			{
				sb.Append(" <").Append(root).Append("_row>\r\n");
				for (int i = 0; i < ColumnCount; i++)
				{
					var v = i < r.Values.Length ? r.Values[i] : null;
					if (v == null) continue;
					var s = v is DateTime d ? d.ToString(d.TimeOfDay == TimeSpan.Zero && Columns[i].BaseType == "date" ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) : Cell(v);
					var n = XmlConvert.EncodeLocalName(Columns[i].Name);
					sb.Append("  <").Append(n).Append('>').Append(Esc(s)).Append("</").Append(n).Append(">\r\n");
				}
				sb.Append(" </").Append(root).Append("_row>\r\n");
			}
			return sb.Append("</").Append(root).Append(">\r\n").ToString();
		}
		static string Esc(string s) => s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
		string ExportHtml(bool headings)
		{
			var sb = new StringBuilder("<table border=\"1\">\r\n");
			if (headings)
			{
				sb.Append("<tr>");
				foreach (var c in Columns) { var t = Syntax.FindObject(c.Name + "_t")?.Get("text"); sb.Append("<th>").Append(Esc(t ?? c.Name)).Append("</th>"); }
				sb.Append("</tr>\r\n");
			}
			foreach (var r in Data.Primary)
				sb.Append("<tr>").Append(string.Concat(Enumerable.Range(0, ColumnCount).Select(i => "<td>" + Esc(Cell(i < r.Values.Length ? r.Values[i] : null)) + "</td>"))).Append("</tr>\r\n");
			return sb.Append("</table>\r\n").ToString();
		}
		byte[] ExportDbf()
		{
			var enc = Encoding.Default;
			var cells = Data.Primary.Select(r => Enumerable.Range(0, ColumnCount).Select(i => enc.GetBytes(Cell(i < r.Values.Length ? r.Values[i] : null))).ToArray()).ToList();
			var widths = Enumerable.Range(0, ColumnCount).Select(i => Math.Min(254, Math.Max(1, cells.Select(c => c[i].Length).DefaultIfEmpty(1).Max()))).ToArray();
			var ms = new MemoryStream(); var w = new BinaryWriter(ms);
			int hdr = 32 + 32 * ColumnCount + 1, rec = 1 + widths.Sum();
			var now = DateTime.Now;
			w.Write((byte)3); w.Write((byte)(now.Year - 1900)); w.Write((byte)now.Month); w.Write((byte)now.Day);
			w.Write(cells.Count); w.Write((short)hdr); w.Write((short)rec); w.Write(new byte[20]);
			for (int i = 0; i < ColumnCount; i++)
			{
				var nm = new byte[11]; var b = Encoding.ASCII.GetBytes(Columns[i].Name.ToUpperInvariant()); Array.Copy(b, nm, Math.Min(10, b.Length));
				w.Write(nm); w.Write((byte)'C'); w.Write(0); w.Write((byte)widths[i]); w.Write((byte)0); w.Write(new byte[14]);
			}
			w.Write((byte)0x0D);
			foreach (var c in cells)
			{
				w.Write((byte)' ');
				for (int i = 0; i < ColumnCount; i++) { var f = Enumerable.Repeat((byte)' ', widths[i]).ToArray(); Array.Copy(c[i], f, Math.Min(c[i].Length, widths[i])); w.Write(f); }
			}
			w.Write((byte)0x1A); w.Flush();
			return ms.ToArray();
		}

		// ---------------------------------------------------------------- full state
		/// <summary>GetFullState: the syntax, names, filter/sort and all three buffers as bytes.</summary>
		public byte[] GetFullState()
		{
			// Returns the bytes themselves, while PowerBuilder's GetFullState fills a blob
			// argument and returns its length. The layout, tagged DWSTATE1, belongs to this stub,
			// and only its SetFullState reads it back.
			var ms = new MemoryStream();
			using (var w = new BinaryWriter(ms, Encoding.UTF8))
			{
				w.Write("DWSTATE1"); w.Write(Syntax.ToString()); w.Write(DataObject ?? ""); w.Write(FilterText); w.Write(SortText); w.Write(CurrentRow);
				foreach (DwBuffer b in new[] { DwBuffer.Primary, DwBuffer.Filter, DwBuffer.Delete })
				{
					var l = Data[b]; w.Write(l.Count);
					foreach (var r in l)
					{
						w.Write((byte)r.Status); w.Write(r.Selected); w.Write(r.Values.Length);
						for (int i = 0; i < r.Values.Length; i++) { WriteVal(w, r.Values[i]); WriteVal(w, r.Original[i]); w.Write(r.Changed[i]); }
					}
				}
			}
			return ms.ToArray();
		}
		/// <summary>SetFullState: restores what GetFullState wrote; 1 or -1.</summary>
		public int SetFullState(byte[] state)
		{
			if (state == null || state.Length == 0) return -1;
			try
			{
				using (var rd = new BinaryReader(new MemoryStream(state), Encoding.UTF8))
				{
					if (rd.ReadString() != "DWSTATE1") return -1;
					if (Create(rd.ReadString(), out _) != 1) return -1;
					DataObject = rd.ReadString(); FilterText = rd.ReadString(); SortText = rd.ReadString(); int cur = rd.ReadInt32();
					foreach (DwBuffer b in new[] { DwBuffer.Primary, DwBuffer.Filter, DwBuffer.Delete })
					{
						int n = rd.ReadInt32();
						for (int k = 0; k < n; k++)
						{
							var st = (DwRowStatus)rd.ReadByte(); bool sel = rd.ReadBoolean(); int m = rd.ReadInt32();
							var r = new DwRow(m) { Status = st, Selected = sel };
							for (int i = 0; i < m; i++) { r.Values[i] = ReadVal(rd); r.Original[i] = ReadVal(rd); r.Changed[i] = rd.ReadBoolean(); }
							r.Fit(ColumnCount); Data[b].Add(r);
						}
					}
					CurrentRow = Math.Min(cur, RowCount);
				}
				return 1;
			}
			catch (Exception e) when (e is EndOfStreamException || e is IOException || e is FormatException) { return -1; }
		}
		static void WriteVal(BinaryWriter w, object v)
		{
			switch (v)
			{
				case null: w.Write((byte)0); break;
				case string s: w.Write((byte)1); w.Write(s); break;
				case decimal d: w.Write((byte)2); w.Write(d); break;
				case long l: w.Write((byte)3); w.Write(l); break;
				case DateTime t: w.Write((byte)4); w.Write(t.Ticks); break;
				case bool b: w.Write((byte)5); w.Write(b); break;
				case double db: w.Write((byte)6); w.Write(db); break;
				default: w.Write((byte)1); w.Write(Convert.ToString(v, CultureInfo.InvariantCulture)); break;
			}
		}
		static object ReadVal(BinaryReader r)
		{
			switch (r.ReadByte())
			{
				case 1: return r.ReadString();
				case 2: return r.ReadDecimal();
				case 3: return r.ReadInt64();
				case 4: return new DateTime(r.ReadInt64());
				case 5: return r.ReadBoolean();
				case 6: return r.ReadDouble();
				default: return null;
			}
		}

		// ---------------------------------------------------------------- retrieve / update
		/// <summary>Adds a retrieved row (values in column order) with status NotModified.</summary>
		public void AddRetrievedRow(object[] values)
		{
			var r = new DwRow(ColumnCount) { Status = DwRowStatus.NotModified };
			for (int i = 0; i < ColumnCount && i < values.Length; i++)
				r.Values[i] = r.Original[i] = DwValue.Coerce(DwFunctions.Normalize(values[i] is DBNull ? null : values[i]), Columns[i].BaseType);
			Data.Primary.Add(r);
		}
		/// <summary>The DELETE/INSERT/UPDATE statements an Update would run (table = DataWindow.Table.UpdateTable).</summary>
		public List<DwUpdateStatement> BuildUpdate()
		{
			var list = new List<DwUpdateStatement>();
			var table = Syntax.Table.Get("update");
			if (string.IsNullOrEmpty(table)) return list;
			int where = int.TryParse(Syntax.Table.Get("updatewhere"), out int uw) ? uw : 0;
			string Col(DwColumn c) { var d = c.DbName; int i = d.LastIndexOf('.'); return i >= 0 ? d.Substring(i + 1) : d; }
			var keys = Enumerable.Range(0, ColumnCount).Where(i => Columns[i].Key).ToList();
			var upd = Enumerable.Range(0, ColumnCount).Where(i => Columns[i].Updatable).ToList();
			void Where(DwUpdateStatement s, DwRow r)
			{
				var wc = keys.ToList();
				if (where == 1) wc.AddRange(upd.Where(i => !wc.Contains(i)));
				if (where == 2) wc.AddRange(upd.Where(i => !wc.Contains(i) && i < r.Changed.Length && r.Changed[i]));
				if (wc.Count == 0) wc = upd;
				s.Sql += " WHERE " + string.Join(" AND ", wc.Select(i =>
				{
					var v = i < r.Original.Length ? r.Original[i] : null;
					if (v == null) return Col(Columns[i]) + " IS NULL";
					s.Params.Add(v); return Col(Columns[i]) + " = ?";
				}));
			}
			foreach (var r in Data.Deleted)
			{
				var s = new DwUpdateStatement { Sql = "DELETE FROM " + table }; Where(s, r); list.Add(s);
			}
			foreach (var r in Data.Primary.Concat(Data.Filter))
			{
				if (r.Status == DwRowStatus.NewModified)
				{
					var cs = upd.Where(i => i < r.Values.Length && r.Values[i] != null).ToList();
					var s = new DwUpdateStatement { Sql = "INSERT INTO " + table + " (" + string.Join(", ", cs.Select(i => Col(Columns[i]))) + ") VALUES (" + string.Join(", ", cs.Select(i => "?")) + ")" };
					s.Params.AddRange(cs.Select(i => r.Values[i])); list.Add(s);
				}
				else if (r.Status == DwRowStatus.DataModified)
				{
					var cs = upd.Where(i => i < r.Changed.Length && r.Changed[i]).ToList();
					if (cs.Count == 0) continue;
					var s = new DwUpdateStatement { Sql = "UPDATE " + table + " SET " + string.Join(", ", cs.Select(i => Col(Columns[i]) + " = ?")) };
					s.Params.AddRange(cs.Select(i => r.Values[i])); Where(s, r); list.Add(s);
				}
			}
			return list;
		}
	}
}

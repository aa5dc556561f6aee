// Stand-in for the PowerBuilder .NET runtime: DataWindow source made from a SELECT's columns
// (Transaction.SyntaxFromSQL), grid or form style, in the release 11.5 source format.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Sybase.PowerBuilder
{
	/// <summary>
	/// Builds DataWindow source from a SELECT and its column descriptions: a grid with header
	/// labels when the presentation string asks for it, otherwise one labelled field per line in
	/// the detail band; the first column with a table names the update table, and sizes scale by
	/// seven when units=3 (a 24 margin becomes 168).
	/// </summary>
	internal static class DwSource
	{
		/// <summary>cols: name, table, declared type, "yes" when it is a key column.</summary>
		internal static string Build(string sql, string presentation, List<string[]> cols)
		{
			// Only grid is told apart here: tabular and every other style get the form layout,
			// whereas PowerBuilder's SyntaxFromSQL lays out each style it accepts in its own way.
			bool grid = Regex.IsMatch(presentation, @"type\s*=\s*grid", RegexOptions.IgnoreCase);
			Match u = Regex.Match(presentation, @"units\s*=\s*(\d)", RegexOptions.IgnoreCase);
			int units = u.Success ? int.Parse(u.Groups[1].Value) : 0;
			// Sizes in PowerBuilder units, or (units=3) in 1/1000 cm.
			Func<int, int> w = n => units == 3 ? n * 7 : n;
			StringBuilder s = new StringBuilder();
			s.Append("release 11.5;\r\n");
			s.Append("datawindow(units=" + units + " timer_interval=0 color=1073741824 processing=" + (grid ? 1 : 0) +
				" print.margin.left=" + w(24) + " print.margin.right=" + w(24) + " print.margin.top=" + w(24) + " print.margin.bottom=" + w(24) + " selected.mouse=no )\r\n");
			s.Append("header(height=" + w(grid ? 80 : 0) + " color=\"536870912\" )\r\n");
			s.Append("summary(height=0 color=\"536870912\" )\r\nfooter(height=0 color=\"536870912\" )\r\n");
			s.Append("detail(height=" + w(grid ? 80 : 20 + 88 * cols.Count) + " color=\"536870912\" )\r\n");
			s.Append("table(");
			string table = null;
			foreach (string[] c in cols)
			{
				table = table ?? (c[1].Length > 0 ? c[1] : null);
				s.Append("column=(type=" + DwType(c[2]) + (c[1].Length > 0 ? " update=yes" : "") + " updatewhereclause=yes " + (c[3] == "yes" ? "key=yes " : "") +
					"name=" + c[0].ToLowerInvariant() + " dbname=\"" + (c[1].Length > 0 ? c[1] + "." : "") + c[0] + "\" )\r\n ");
			}
			s.Append("retrieve=\"" + sql.Replace("~", "~~").Replace("\"", "~\"") + "\"");
			if (table != null) s.Append(" update=\"" + table + "\" updatewhere=0 updatekeyinplace=no");
			s.Append(" )\r\n");
			int i = 0, x = w(9);
			foreach (string[] c in cols)
			{
				i++;
				string name = c[0].ToLowerInvariant();
				if (grid)
				{
					s.Append("text(band=header alignment=\"2\" text=\"" + c[0] + "\" border=\"0\" color=\"33554432\" x=\"" + x + "\" y=\"" + w(8) + "\" height=\"" + w(64) + "\" width=\"" + w(400) + "\" name=" + name + "_t font.face=\"Arial\" font.height=\"-9\" background.mode=\"1\" background.color=\"536870912\" )\r\n");
					s.Append("column(band=detail id=" + i + " alignment=\"0\" tabsequence=" + (i * 10) + " border=\"0\" color=\"33554432\" x=\"" + x + "\" y=\"" + w(8) + "\" height=\"" + w(64) + "\" width=\"" + w(400) + "\" format=\"[general]\" name=" + name + " edit.limit=0 edit.case=any edit.autoselect=yes font.face=\"Arial\" font.height=\"-9\" background.mode=\"1\" background.color=\"536870912\" )\r\n");
					x += w(410);
				}
				else
				{
					int y = w(20 + 88 * (i - 1));
					s.Append("text(band=detail alignment=\"1\" text=\"" + c[0] + ":\" border=\"0\" color=\"33554432\" x=\"" + w(37) + "\" y=\"" + y + "\" height=\"" + w(64) + "\" width=\"" + w(400) + "\" name=" + name + "_t font.face=\"Arial\" font.height=\"-9\" background.mode=\"1\" background.color=\"536870912\" )\r\n");
					s.Append("column(band=detail id=" + i + " alignment=\"0\" tabsequence=" + (i * 10) + " border=\"0\" color=\"33554432\" x=\"" + w(457) + "\" y=\"" + y + "\" height=\"" + w(64) + "\" width=\"" + w(600) + "\" format=\"[general]\" name=" + name + " edit.limit=0 edit.case=any edit.autoselect=yes font.face=\"Arial\" font.height=\"-9\" background.mode=\"1\" background.color=\"536870912\" )\r\n");
				}
			}
			s.Append("htmltable(border=\"1\" )\r\nhtmlgen(clientevents=\"1\" clientvalidation=\"1\" clientcomputedfields=\"1\" clientformatting=\"0\" clientscriptable=\"0\" generatejavascript=\"1\" encodeselflinkargs=\"1\" netscapelayers=\"0\" )\r\n");
			return s.ToString();
		}

		/// <summary>The DataWindow column type of a declared SQL type.</summary>
		static string DwType(string decl)
		{
			decl = (decl ?? "").Trim().ToLowerInvariant();
			Match m = Regex.Match(decl, @"^(?:var)?char\s*\(\s*(\d+)\s*\)");
			if (m.Success) return "char(" + m.Groups[1].Value + ")";
			m = Regex.Match(decl, @"^(?:numeric|decimal)\s*\(\s*\d+\s*(?:,\s*(\d+)\s*)?\)");
			if (m.Success) return "decimal(" + (m.Groups[1].Success ? m.Groups[1].Value : "0") + ")";
			if (decl.StartsWith("int") || decl == "smallint" || decl == "bigint") return "long";
			if (decl.StartsWith("datetime") || decl.StartsWith("timestamp")) return "datetime";
			if (decl == "date") return "date";
			if (decl == "time") return "time";
			if (decl.StartsWith("real") || decl.StartsWith("float") || decl.StartsWith("double")) return "number";
			if (decl.StartsWith("numeric") || decl.StartsWith("decimal")) return "decimal(0)";
			return "char(255)";
		}
	}
}

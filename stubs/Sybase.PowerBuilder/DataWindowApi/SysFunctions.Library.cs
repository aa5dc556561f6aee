// Stand-in for the PowerBuilder .NET runtime: the library system functions (libraries are folders
// named like the library, one <object>.srd a file) and the printer system functions against the
// stand-in printer, which renders each printed page to a PNG in the folder that standin.ini names
// ([printer] output=..., default printout/ under the current directory). [printer] printers=A;B
// lists further printer names; every one of them writes to that folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Sybase.PowerBuilder.DataWindowEngine;
using WF = System.Windows.Forms;

namespace Sybase.PowerBuilder
{
	public partial class PBSystemFunctions
	{
		public static PBString LibraryExport(PBString library, PBString name, PBLibExportTypeValue type)
			=> new PBString(DwLibrary.Export((string)library, (string)name));

		public static PBInt LibraryImport(PBString library, PBString name, PBLibImportTypeValue type, PBString syntax, ref PBString errors)
		{
			int r = DwLibrary.Import((string)library, (string)name, (string)syntax ?? "", out string err);
			errors = new PBString(err);
			return new PBInt((short)r);
		}
		public static PBInt LibraryImport(PBString library, PBString name, PBLibImportTypeValue type, PBString syntax)
		{
			PBString err = new PBString("");
			return LibraryImport(library, name, type, syntax, ref err);
		}

		public static PBInt LibraryCreate(PBString library) => new PBInt((short)DwLibrary.Create((string)library));
		public static PBInt LibraryCreate(PBString library, PBString comments) => LibraryCreate(library);

		public static PBInt LibraryDelete(PBString library) => new PBInt((short)DwLibrary.Delete((string)library));
		public static PBInt LibraryDelete(PBString library, PBString name, PBLibImportTypeValue type) => new PBInt((short)DwLibrary.Delete((string)library, (string)name));
		public static PBInt LibraryDelete(PBString library, PBString name, PBLibExportTypeValue type) => new PBInt((short)DwLibrary.Delete((string)library, (string)name));

		/// <summary>The printers, one a line: name, driver, port separated by tabs.</summary>
		public static PBString PrintGetPrinters() => new PBString(string.Join("\n", StandInPrinter.Names().Select(StandInPrinter.Line)));
		/// <summary>The current printer: name, driver, port separated by tabs.</summary>
		public static PBString PrintGetPrinter() => new PBString(StandInPrinter.Line(StandInPrinter.Current));
		public static PBInt PrintSetPrinter(PBString name)
		{
			var n = ((string)name ?? "").Trim();
			var found = StandInPrinter.Names().FirstOrDefault(p => string.Equals(p, n, StringComparison.OrdinalIgnoreCase));
			if (found == null) return new PBInt(-1);
			StandInPrinter.Current = found;
			return new PBInt(1);
		}
		/// <summary>The printer setup dialog: picks the current printer among the stand-in printers; 1.</summary>
		public static PBInt PrintSetUp()
		{
			using (var f = new WF.Form { Text = "Print Setup", FormBorderStyle = WF.FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = WF.FormStartPosition.CenterScreen, ClientSize = new System.Drawing.Size(320, 90) })
			{
				var names = new WF.ComboBox { DropDownStyle = WF.ComboBoxStyle.DropDownList, Bounds = new System.Drawing.Rectangle(10, 12, 300, 24) };
				names.Items.AddRange(StandInPrinter.Names().ToArray());
				names.SelectedItem = StandInPrinter.Names().FirstOrDefault(n => string.Equals(n, StandInPrinter.Current, StringComparison.OrdinalIgnoreCase)) ?? StandInPrinter.Default;
				var ok = new WF.Button { Text = "OK", DialogResult = WF.DialogResult.OK, Bounds = new System.Drawing.Rectangle(150, 52, 75, 26) };
				var cancel = new WF.Button { Text = "Cancel", DialogResult = WF.DialogResult.Cancel, Bounds = new System.Drawing.Rectangle(235, 52, 75, 26) };
				f.Controls.AddRange(new WF.Control[] { names, ok, cancel });
				f.AcceptButton = ok; f.CancelButton = cancel;
				if (f.ShowDialog() == WF.DialogResult.OK && names.SelectedItem != null) StandInPrinter.Current = (string)names.SelectedItem;
			}
			return new PBInt(1);
		}
	}

	/// <summary>The stand-in printer device.</summary>
	internal static class StandInPrinter
	{
		public const string Default = "Stand-in Printer";
		static string current;
		static int jobs;
		public static string Current { get => current ?? Default; set => current = value; }

		public static List<string> Names()
		{
			var l = new List<string> { Default };
			var more = StandIn.Setting("printer", "printers");
			if (!string.IsNullOrEmpty(more))
				l.AddRange(more.Split(';').Select(s => s.Trim()).Where(s => s.Length > 0 && !l.Contains(s, StringComparer.OrdinalIgnoreCase)));
			return l;
		}
		public static string Line(string name) => name + "\tstand-in\tPNG:";

		public static string OutputDir()
		{
			var o = StandIn.Setting("printer", "output");
			if (string.IsNullOrWhiteSpace(o)) o = "printout";
			o = o.Replace('\\', '/');
			return Path.IsPathRooted(o) ? o : Path.Combine(Directory.GetCurrentDirectory(), o);
		}

		/// <summary>Renders every page of the DataWindow to PNG files; their paths, or null when it fails.</summary>
		public static List<string> Print(DwEngine e, string document)
		{
			try
			{
				var dir = OutputDir();
				Directory.CreateDirectory(dir);
				var safe = new string((document ?? "print").Select(c => Path.GetInvalidFileNameChars().Contains(c) || c == ' ' ? '_' : c).ToArray());
				var baseName = Path.Combine(dir, safe + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + (++jobs));
				return e.RenderPagesToPng(baseName);
			}
			catch (Exception x) when (x is IOException || x is UnauthorizedAccessException || x is ArgumentException) { return null; }
		}
	}
}

// Stand-in for the PowerBuilder runtime's libraries (.pbl/.pbd): a library is a folder named like
// the library ("report.pbl/"), each DataWindow object one "<name>.srd" UTF-8 source file in it.
// Export, import, create, delete, and the DataObject lookup along the library list.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Sybase.PowerBuilder.DataWindowEngine
{
	public static class DwLibrary
	{
		/// <summary>The library list (SetLibraryList/GetLibraryList), comma-separated as PB gives it.</summary>
		public static string LibraryList = "";

		/// <summary>The folder of a library path (backslashes allowed, relative to the current directory); null when absent.</summary>
		public static string LibraryDir(string lib, bool mustExist = true)
		{
			if (string.IsNullOrWhiteSpace(lib)) return null;
			var p = lib.Trim().Replace('\\', '/');
			if (p.Length > 1 && p[1] == ':') p = p.Substring(2);             // a drive letter means nothing here
			if (!Path.IsPathRooted(p)) p = Path.Combine(Directory.GetCurrentDirectory(), p);
			var found = FindCI(p);
			if (found != null && Directory.Exists(found)) return found;
			return mustExist ? null : (found ?? p);
		}
		/// <summary>Resolves a path whose parts may differ in case from the files on disk.</summary>
		static string FindCI(string path)
		{
			if (File.Exists(path) || Directory.Exists(path)) return path;
			var dir = Path.GetDirectoryName(path); var leaf = Path.GetFileName(path);
			if (string.IsNullOrEmpty(dir) || string.IsNullOrEmpty(leaf)) return null;
			var d = FindCI(dir);
			if (d == null || !Directory.Exists(d)) return null;
			var m = Directory.EnumerateFileSystemEntries(d).FirstOrDefault(e => string.Equals(Path.GetFileName(e), leaf, StringComparison.OrdinalIgnoreCase));
			return m ?? Path.Combine(d, leaf);
		}
		static string EntryFile(string dir, string name)
		{
			var f = Path.Combine(dir, name + ".srd");
			return FindCI(f) ?? f;
		}

		/// <summary>LibraryExport: the object's source, or "" when the library or object is missing.</summary>
		public static string Export(string lib, string name)
		{
			var dir = LibraryDir(lib);
			if (dir == null || string.IsNullOrEmpty(name)) return "";
			var f = EntryFile(dir, name.Trim());
			return File.Exists(f) ? File.ReadAllText(f, Encoding.UTF8) : "";
		}

		/// <summary>LibraryImport: checks and writes the source; 1, or -1 with the error text.</summary>
		public static int Import(string lib, string name, string syntax, out string errors)
		{
			errors = "";
			var dir = LibraryDir(lib);
			if (dir == null) { errors = "Library " + lib + " not found."; return -1; }
			if (string.IsNullOrWhiteSpace(name)) { errors = "Object name required."; return -1; }
			try { DwSyntax.Parse(syntax); }
			catch (DwSyntaxException e) { errors = e.Message; return -1; }
			try { File.WriteAllText(EntryFile(dir, name.Trim()), syntax, new UTF8Encoding(false)); }
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { errors = e.Message; return -1; }
			return 1;
		}

		/// <summary>LibraryCreate: makes the library folder; 1, or -1 when it cannot be made.</summary>
		public static int Create(string lib)
		{
			var dir = LibraryDir(lib, false);
			if (dir == null) return -1;
			if (File.Exists(dir)) return -1;
			try { Directory.CreateDirectory(dir); return 1; }
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { return -1; }
		}

		/// <summary>LibraryDelete: removes one object, or the whole library when no name is given; 1 or -1.</summary>
		public static int Delete(string lib, string name = null)
		{
			var dir = LibraryDir(lib);
			if (dir == null) return -1;
			try
			{
				if (string.IsNullOrEmpty(name)) { Directory.Delete(dir, true); return 1; }
				var f = EntryFile(dir, name.Trim());
				if (!File.Exists(f)) return -1;
				File.Delete(f); return 1;
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { return -1; }
		}

		/// <summary>LibraryDirectory: "name\tmodified\tcomments" lines of the library's objects.</summary>
		public static string ListEntries(string lib)
		{
			var dir = LibraryDir(lib);
			if (dir == null) return "";
			return string.Join("\n", Directory.GetFiles(dir, "*.srd").OrderBy(f => f, StringComparer.OrdinalIgnoreCase)
				.Select(f => Path.GetFileNameWithoutExtension(f) + "\t" + File.GetLastWriteTime(f).ToString("yyyy-MM-dd HH:mm:ss") + "\t"));
		}

		/// <summary>Source of a DataObject found along the library list (first library that holds it), or null.</summary>
		public static string FindSyntax(string name)
		{
			if (string.IsNullOrWhiteSpace(name)) return null;
			foreach (var lib in (LibraryList ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				var s = Export(lib, name);
				if (s.Length > 0) return s;
			}
			return null;
		}
	}
}

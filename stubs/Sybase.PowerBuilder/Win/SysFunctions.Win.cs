// Stand-in for the PowerBuilder .NET runtime: the system functions of windows, dialogs, the
// keyboard and mouse, INI files and plain files (Open, OpenWithParm, Close, CloseWithReturn,
// MessageBox, IsValid, ProfileString, FileOpen, ...). Paths may use backslashes and a drive
// letter; they are read as paths on this machine.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Sybase.PowerBuilder.Win;
using WF = System.Windows.Forms;

namespace Sybase.PowerBuilder
{
	public partial class PBSystemFunctions
	{
		internal static PBWindow lastActive;

		// ---- windows

		/// <summary>Opens the window of type T into w; an open window of that variable is brought to the
		/// front instead. Response windows return when they close.</summary>
		public static PBInt Open<T>(ref T w) where T : PBWindow => OpenWith(ref w, null, false, null);
		public static PBInt Open<T>(ref T w, PBWindow parent) where T : PBWindow => OpenWith(ref w, null, false, parent);
		public static PBInt OpenWithParm<T>(ref T w, PBString parm) where T : PBWindow => OpenWith(ref w, parm, true, null);
		public static PBInt OpenWithParm<T>(ref T w, string parm) where T : PBWindow => OpenWith(ref w, new PBString(parm), true, null);
		public static PBInt OpenWithParm<T>(ref T w, PBDouble parm) where T : PBWindow => OpenWith(ref w, parm, true, null);
		public static PBInt OpenWithParm<T>(ref T w, PBLong parm) where T : PBWindow => OpenWith(ref w, parm, true, null);
		public static PBInt OpenWithParm<T>(ref T w, PBInt parm) where T : PBWindow => OpenWith(ref w, parm, true, null);
		public static PBInt OpenWithParm<T>(ref T w, PBDecimal parm) where T : PBWindow => OpenWith(ref w, parm, true, null);
		public static PBInt OpenWithParm<T>(ref T w, PBPowerObject parm) where T : PBWindow => OpenWith(ref w, parm, true, null);
		public static PBInt OpenWithParm<T>(ref T w, PBAny parm) where T : PBWindow => OpenWith(ref w, parm, true, null);
		public static PBInt OpenWithParm<T>(ref T w, PBString parm, PBWindow parent) where T : PBWindow => OpenWith(ref w, parm, true, parent);
		public static PBInt OpenWithParm<T>(ref T w, PBPowerObject parm, PBWindow parent) where T : PBWindow => OpenWith(ref w, parm, true, parent);

		/// <summary>Opens the window of the class named (w_xxx) into w, which may be of an ancestor type.</summary>
		public static PBInt OpenWithParm<T>(ref T w, PBPowerObject parm, PBString windowName) where T : PBWindow => OpenNamed(ref w, parm, windowName);
		public static PBInt OpenWithParm<T>(ref T w, PBString parm, PBString windowName) where T : PBWindow => OpenNamed(ref w, parm, windowName);
		public static PBInt Open<T>(ref T w, PBString windowName) where T : PBWindow => OpenNamed(ref w, null, windowName);

		static PBInt OpenNamed<T>(ref T w, object parm, PBString windowName) where T : PBWindow
		{
			Type t = WinSupport.FindClass(typeof(T), "c__" + ((string)windowName ?? "").Trim().ToLowerInvariant());
			if (t == null || !typeof(T).IsAssignableFrom(t)) return new PBInt(-1);
			w = (T)Activator.CreateInstance(t, true);
			return Show(w, parm, parm != null, null);
		}

		static PBInt OpenWith<T>(ref T w, object parm, bool withParm, PBWindow parent) where T : PBWindow
		{
			if (w != null && w.IsOpenWindow)
			{
				if (withParm) PBApplication.CurrentApplication?.Message?.Take(parm);
				// Without a window manager (Xvfb) Activate alone leaves the window under the others.
				w.form.Activate(); w.form.BringToFront();
				return new PBInt(1);
			}
			w = (T)Activator.CreateInstance(typeof(T), true);
			return Show(w, parm, withParm, parent);
		}

		static PBInt Show(PBWindow w, object parm, bool withParm, PBWindow parent)
		{
			if (withParm) PBApplication.CurrentApplication?.Message?.Take(parm);
			PBWindow owner = parent ?? (lastActive != null && lastActive.IsOpenWindow ? lastActive : null);
			lastActive = w;
			w.OpenWindow(owner);
			return new PBInt(1);
		}

		/// <summary>Closes the window (its closequery may refuse); 1 when closed.</summary>
		public static PBInt Close(PBWindow w)
		{
			if (w == null) return new PBInt(-1);
			return w.CloseWindow(false) ? new PBInt(1) : new PBInt(-1);
		}

		/// <summary>Closes a response window, handing back the value in Message.</summary>
		public static PBInt CloseWithReturn(PBWindow w, PBString value) => Return(w, value);
		public static PBInt CloseWithReturn(PBWindow w, string value) => Return(w, new PBString(value));
		public static PBInt CloseWithReturn(PBWindow w, PBDouble value) => Return(w, value);
		public static PBInt CloseWithReturn(PBWindow w, PBLong value) => Return(w, value);
		public static PBInt CloseWithReturn(PBWindow w, PBInt value) => Return(w, value);
		public static PBInt CloseWithReturn(PBWindow w, PBDecimal value) => Return(w, value);
		public static PBInt CloseWithReturn(PBWindow w, PBPowerObject value) => Return(w, value);
		public static PBInt CloseWithReturn(PBWindow w, PBAny value) => Return(w, value);
		static PBInt Return(PBWindow w, object value)
		{
			PBApplication.CurrentApplication?.Message?.Take(value);
			return Close(w);
		}

		/// <summary>Whether the object exists: a window while open, another object until destroyed.</summary>
		public static PBBoolean IsValid(object o)
		{
			if (o is PBAny a) o = a.Value;
			if (o == null) return new PBBoolean(false);
			if (o is PBWindow w) return new PBBoolean(w.IsOpenWindow);
			if (o is PBPowerObject p) return new PBBoolean(!p.destroyed);
			return new PBBoolean(true);
		}

		// ---- dialogs

		public static PBInt MessageBox(PBString title, PBString text) => MessageBox(title, text, new PBIconValue(PBIcon.Information), null, new PBInt(1));
		public static PBInt MessageBox(PBString title, PBString text, PBIconValue icon) => MessageBox(title, text, icon, null, new PBInt(1));
		public static PBInt MessageBox(PBString title, PBString text, PBIconValue icon, PBButtonValue button) => MessageBox(title, text, icon, button, new PBInt(1));
		public static PBInt MessageBox(PBString title, PBAny text) => MessageBox(title, PBAny.ToPBString(text));
		public static PBInt MessageBox(PBString title, PBAny text, PBIconValue icon) => MessageBox(title, PBAny.ToPBString(text), icon);
		public static PBInt MessageBox(PBString title, PBAny text, PBIconValue icon, PBButtonValue button) => MessageBox(title, PBAny.ToPBString(text), icon, button);

		/// <summary>When a test sets it, answers message boxes (title, text, buttons) instead of showing them.</summary>
		public static Func<string, string, string, int> MessageBoxAnswer;

		/// <summary>Shows a message box; gives the number of the button pressed (1 for the first).</summary>
		public static PBInt MessageBox(PBString title, PBString text, PBIconValue icon, PBButtonValue button, PBInt defaultButton)
		{
			string b = button == null ? "ok!" : button.ToString();
			if (MessageBoxAnswer != null) return new PBInt((short)MessageBoxAnswer((string)title ?? "", (string)text ?? "", b));
			WF.MessageBoxButtons buttons = b == "yesno!" ? WF.MessageBoxButtons.YesNo : b == "retrycancel!" ? WF.MessageBoxButtons.RetryCancel
				: b == "okcancel!" ? WF.MessageBoxButtons.OKCancel : b == "yesnocancel!" ? WF.MessageBoxButtons.YesNoCancel
				: b == "abortretryignore!" ? WF.MessageBoxButtons.AbortRetryIgnore : WF.MessageBoxButtons.OK;
			WF.MessageBoxIcon ic;
			switch (icon == null ? PBIcon.Information : icon.Value)
			{
				case PBIcon.Exclamation: ic = WF.MessageBoxIcon.Exclamation; break;
				case PBIcon.Question: ic = WF.MessageBoxIcon.Question; break;
				case PBIcon.StopSign: ic = WF.MessageBoxIcon.Stop; break;
				default: ic = WF.MessageBoxIcon.Information; break;
			}
			int d = WinSupport.Int(defaultButton);
			var def = d == 2 ? WF.MessageBoxDefaultButton.Button2 : d == 3 ? WF.MessageBoxDefaultButton.Button3 : WF.MessageBoxDefaultButton.Button1;
			WF.DialogResult r = WF.MessageBox.Show((string)text ?? "", (string)title ?? "", buttons, ic, def);
			switch (r)
			{
				case WF.DialogResult.No: case WF.DialogResult.Cancel when buttons == WF.MessageBoxButtons.OKCancel || buttons == WF.MessageBoxButtons.RetryCancel:
				case WF.DialogResult.Retry when buttons == WF.MessageBoxButtons.AbortRetryIgnore: return new PBInt(2);
				case WF.DialogResult.Cancel: case WF.DialogResult.Ignore: return new PBInt(3);
				default: return new PBInt(1);
			}
		}

		/// <summary>The file dialog: fills the full path and the file name; 1 on OK, 0 on cancel.</summary>
		public static PBInt GetFileOpenName(PBString title, ref PBString pathname, ref PBString filename, PBString extension, PBString filter)
			=> FileDialog(new WF.OpenFileDialog(), title, ref pathname, ref filename, extension, filter, null);
		public static PBInt GetFileOpenName(PBString title, ref PBString pathname, ref PBString filename, PBString extension, PBString filter, PBString initdir)
			=> FileDialog(new WF.OpenFileDialog(), title, ref pathname, ref filename, extension, filter, initdir);
		public static PBInt GetFileSaveName(PBString title, ref PBString pathname, ref PBString filename, PBString extension, PBString filter)
			=> FileDialog(new WF.SaveFileDialog(), title, ref pathname, ref filename, extension, filter, null);
		public static PBInt GetFileSaveName(PBString title, ref PBString pathname, ref PBString filename, PBString extension, PBString filter, PBString initdir)
			=> FileDialog(new WF.SaveFileDialog(), title, ref pathname, ref filename, extension, filter, initdir);

		/// <summary>When a test sets it, answers file dialogs (title) with a full path, or null for cancel.</summary>
		public static Func<string, string> FileNameAnswer;

		static PBInt FileDialog(WF.FileDialog dlg, PBString title, ref PBString pathname, ref PBString filename, PBString extension, PBString filter, PBString initdir)
		{
			if (FileNameAnswer != null)
			{
				dlg.Dispose();
				string f = FileNameAnswer((string)title ?? "");
				if (f == null) return new PBInt(0);
				pathname = new PBString(f); filename = new PBString(Path.GetFileName(f));
				return new PBInt(1);
			}
			using (dlg)
			{
				dlg.Title = (string)title ?? "";
				dlg.DefaultExt = (string)extension ?? "";
				// PowerBuilder's filter is "Description,pattern,Description,pattern".
				string[] f = ((string)filter ?? "").Split(',');
				var parts = new List<string>();
				// A library is a folder here (report.pbl/, one <object>.srd a file): the dialog shows its
				// objects too, and choosing one of them chooses the library.
				bool lib = false;
				for (int i = 0; i + 1 < f.Length; i += 2)
				{
					string pattern = f[i + 1].Trim();
					if (pattern.EndsWith("*.pbl") || pattern.EndsWith("*.pbd")) { lib = true; pattern += ";*.srd"; }
					parts.Add(f[i].Trim() + "|" + pattern);
				}
				dlg.Filter = parts.Count > 0 ? string.Join("|", parts) : "All Files (*.*)|*.*";
				// with no folder given the dialog starts in the current folder
				string start = (string)initdir ?? (string)pathname ?? "";
				if (start.Length == 0) start = Directory.GetCurrentDirectory();
				dlg.InitialDirectory = Directory.Exists(LocalPath(start)) ? LocalPath(start) : Path.GetDirectoryName(LocalPath(start));
				if (dlg.ShowDialog() != WF.DialogResult.OK) return new PBInt(0);
				string chosen = dlg.FileName;
				if (lib && chosen.EndsWith(".srd", StringComparison.OrdinalIgnoreCase) && IsLibraryFolder(Path.GetDirectoryName(chosen))) chosen = Path.GetDirectoryName(chosen);
				pathname = new PBString(chosen);
				filename = new PBString(Path.GetFileName(chosen));
				return new PBInt(1);
			}
		}

		/// <summary>There is no help viewer here: 1 when the help file exists, -1 when not.</summary>
		public static PBInt ShowHelp(PBString file, PBHelpCommandValue command, PBString topic) => File.Exists(LocalPath(file)) ? new PBInt(1) : new PBInt(-1);
		public static PBInt ShowHelp(PBString file, PBHelpCommandValue command) => ShowHelp(file, command, null);

		// ---- keyboard, mouse, screen

		/// <summary>Sets the mouse pointer of the application; gives the previous one.</summary>
		public static PBPointerValue SetPointer(PBPointerValue type)
		{
			// Only HourGlass! is told apart here. Any other pointer asked for sets the default
			// cursor, and a previous pointer other than the wait cursor reads back as Arrow!.
			// PowerBuilder instead sets and returns each pointer type, such as Beam!, Cross! or
			// SizeNS!.
			var before = new PBPointerValue(WF.Cursor.Current == WF.Cursors.WaitCursor ? PBPointer.HourGlass : PBPointer.Arrow);
			WF.Cursor.Current = type != null && type.Value == PBPointer.HourGlass ? WF.Cursors.WaitCursor : WF.Cursors.Default;
			return before;
		}

		static readonly HashSet<WF.Keys> keysDown = new HashSet<WF.Keys>();
		static bool keyFilter;
		internal static void WatchKeys() { if (!keyFilter) { keyFilter = true; WF.Application.AddMessageFilter(new KeyWatch()); } }

		/// <summary>Whether the key is held down now.</summary>
		public static PBBoolean KeyDown(PBKeyCodeValue key)
		{
			WatchKeys();
			var k = (WF.Keys)key.IntValue;
			if (k == WF.Keys.ShiftKey) return new PBBoolean((WF.Control.ModifierKeys & WF.Keys.Shift) != 0);
			if (k == WF.Keys.ControlKey) return new PBBoolean((WF.Control.ModifierKeys & WF.Keys.Control) != 0);
			lock (keysDown) return new PBBoolean(keysDown.Contains(k));
		}

		class KeyWatch : WF.IMessageFilter
		{
			public bool PreFilterMessage(ref WF.Message m)
			{
				if (m.Msg == 0x100 || m.Msg == 0x104) lock (keysDown) keysDown.Add((WF.Keys)(int)m.WParam);
				else if (m.Msg == 0x101 || m.Msg == 0x105) lock (keysDown) keysDown.Remove((WF.Keys)(int)m.WParam);
				return false;
			}
		}

		static bool Vertical(PBConvertTypeValue t) { PBConvertType v = t.Value; return v == PBConvertType.YPixelsToUnits || v == PBConvertType.YUnitsToPixels || v == PBConvertType.ConvertYToUnits; }
		/// <summary>
		/// The ratio here is fixed at 7 by 16 pixels per character cell. PowerBuilder instead works
		/// out its units from the system font and screen resolution of the running machine.
		/// </summary>
		public static PBInt PixelsToUnits(PBInt pixels, PBConvertTypeValue type) =>
			new PBInt((short)(Vertical(type) ? WinSupport.YUnits(WinSupport.Int(pixels)) : WinSupport.XUnits(WinSupport.Int(pixels))));
		public static PBInt UnitsToPixels(PBInt units, PBConvertTypeValue type) =>
			new PBInt((short)(Vertical(type) ? WinSupport.YPixels(WinSupport.Int(units)) : WinSupport.XPixels(WinSupport.Int(units))));

		/// <summary>The window handle of the object.</summary>
		public static PBLong Handle(PBPowerObject o) =>
			o is PBGraphicObject g && g.ctl != null ? new PBLong(unchecked((int)g.ctl.Handle.ToInt64())) : new PBLong(0);

		/// <summary>Sends a Windows message; a Tab key press (WM_KEYDOWN, 9) moves the focus on.</summary>
		public static PBLong Send(PBLong handle, PBUInt message, PBLong wparam, PBLong lparam)
		{
			WF.Control c = WF.Control.FromHandle(new IntPtr(WinSupport.Int(handle)));
			if (c == null) return new PBLong(0);
			// Only a Tab WM_KEYDOWN does anything, by moving the focus backwards when Shift is
			// held and forwards otherwise. Any other message to a known control is dropped and
			// gives 1. PowerBuilder's Send passes every message to the window through SendMessage
			// and returns that call's result.
			if (WinSupport.Int(message) == 256 && WinSupport.Int(wparam) == 9)
			{
				WF.ContainerControl f = c.FindForm() ?? c as WF.ContainerControl;
				WF.Control from = f?.ActiveControl ?? c;
				f?.SelectNextControl(from, (WF.Control.ModifierKeys & WF.Keys.Shift) == 0, true, true, true);
			}
			return new PBLong(1);
		}
		public static PBBoolean Post(PBLong handle, PBUInt message, PBLong wparam, PBLong lparam)
		{
			PBSession.Post(() => Send(handle, message, wparam, lparam));
			return new PBBoolean(true);
		}

		/// <summary>Lets waiting window messages run.</summary>
		public static PBBoolean Yield() { WF.Application.DoEvents(); return new PBBoolean(true); }

		public static PBString Clipboard()
		{
			try { return new PBString(WF.Clipboard.ContainsText() ? WF.Clipboard.GetText() : ""); }
			catch (Exception) { return new PBString(""); }
		}
		public static PBString Clipboard(PBString text)
		{
			PBString before = Clipboard();
			try { if (((string)text ?? "").Length > 0) WF.Clipboard.SetText(text); else WF.Clipboard.Clear(); } catch (Exception) { }
			return before;
		}

		/// <summary>Starts a program; -1 when it cannot be started.</summary>
		public static PBInt Run(PBString command)
		{
			string cmd = ((string)command ?? "").Trim();
			if (cmd.Length == 0) return new PBInt(-1);
			string file = cmd, args = "";
			if (cmd.StartsWith("\"")) { int q = cmd.IndexOf('"', 1); file = cmd.Substring(1, q - 1); args = cmd.Substring(q + 1).Trim(); }
			else { int sp = cmd.IndexOf(' '); if (sp > 0) { file = cmd.Substring(0, sp); args = cmd.Substring(sp + 1); } }
			file = LocalPath(file);
			if (!File.Exists(file) && File.Exists(file + ".exe")) file += ".exe";
			if (!File.Exists(file)) return new PBInt(-1);
			try { Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false }); return new PBInt(1); }
			catch (Exception) { return new PBInt(-1); }
		}
		/// <summary>
		/// The window state is ignored here, unlike PowerBuilder, which opens the program's window
		/// maximized, minimized or normal as asked.
		/// </summary>
		public static PBInt Run(PBString command, object windowState) => Run(command);

		// ---- library list

		public static PBString GetLibraryList() => new PBString(PBApplication.LibraryList ?? "");
		public static PBInt SetLibraryList(PBString list) { PBApplication.LibraryList = (string)list ?? ""; return new PBInt(1); }

		// ---- INI files

		/// <summary>A path as the program writes it (backslashes, maybe a drive letter), as a path here;
		/// each part is matched without regard to case when the exact name is absent.</summary>
		public static string LocalPath(string path)
		{
			if (string.IsNullOrEmpty(path)) return path ?? "";
			string p = path.Replace('\\', Path.DirectorySeparatorChar);
			if (Path.DirectorySeparatorChar == '/' && p.Length > 1 && p[1] == ':') p = p.Substring(2);
			if (Path.DirectorySeparatorChar == '/' && path.Length > 1 && path[1] == ':' && !p.StartsWith("/")) p = "/" + p;
			if (File.Exists(p) || Directory.Exists(p)) return p;
			string[] parts = p.Split(Path.DirectorySeparatorChar);
			string cur = p.StartsWith("/") ? "/" : ".";
			for (int i = 0; i < parts.Length; i++)
			{
				if (parts[i].Length == 0) continue;
				string next = Path.Combine(cur, parts[i]);
				if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(cur))
				{
					string hit = Directory.EnumerateFileSystemEntries(cur).FirstOrDefault(e => string.Equals(Path.GetFileName(e), parts[i], StringComparison.OrdinalIgnoreCase));
					if (hit == null) return p;
					next = hit;
				}
				cur = next;
			}
			return p.StartsWith("/") || cur.StartsWith("/") ? cur : (cur.StartsWith("./") ? cur.Substring(2) : cur);
		}

		static Encoding IniEncoding => Encoding.Default;

		static string[] IniLines(string file) => File.Exists(file) ? File.ReadAllLines(file, IniEncoding) : new string[0];

		static int FindKey(string[] lines, string section, string key, out int sectionEnd)
		{
			sectionEnd = -1;
			bool inSection = false;
			for (int i = 0; i < lines.Length; i++)
			{
				string l = lines[i].Trim();
				if (l.StartsWith("["))
				{
					if (inSection) { sectionEnd = i; return -1; }
					inSection = string.Equals(l.Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase);
					if (inSection) sectionEnd = lines.Length;
					continue;
				}
				int eq = l.IndexOf('=');
				if (inSection && eq > 0 && string.Equals(l.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase)) return i;
			}
			return -1;
		}

		/// <summary>The value of key in [section] of the INI file, or the default.</summary>
		public static PBString ProfileString(PBString file, PBString section, PBString key, PBString defaultValue)
		{
			string[] lines = IniLines(LocalPath(file));
			int i = FindKey(lines, section, key, out _);
			if (i < 0) return defaultValue;
			string l = lines[i];
			return new PBString(l.Substring(l.IndexOf('=') + 1).Trim());
		}

		public static PBInt ProfileInt(PBString file, PBString section, PBString key, PBInt defaultValue)
		{
			PBString s = ProfileString(file, section, key, PBString.NullValue);
			return int.TryParse(((string)s ?? "").Trim(), out int v) ? new PBInt((short)v) : defaultValue;
		}

		/// <summary>Writes key=value into [section] of the INI file (made when missing); 1 on success.</summary>
		public static PBInt SetProfileString(PBString file, PBString section, PBString key, PBString value)
		{
			string path = LocalPath(file);
			try
			{
				var lines = IniLines(path).ToList();
				int i = FindKey(lines.ToArray(), section, key, out int end);
				string entry = (string)key + "=" + ((string)value ?? "");
				if (i >= 0) lines[i] = entry;
				else if (end >= 0)
				{
					while (end > 0 && lines[end - 1].Trim().Length == 0 && end < lines.Count) end--;
					lines.Insert(end, entry);
				}
				else { lines.Add("[" + (string)section + "]"); lines.Add(entry); }
				File.WriteAllLines(path, lines, IniEncoding);
				return new PBInt(1);
			}
			catch (IOException) { return new PBInt(-1); }
			catch (UnauthorizedAccessException) { return new PBInt(-1); }
		}

		// ---- files

		class OpenFile { public FileStream Stream; public bool Lines; public Encoding Encoding; }
		static readonly Dictionary<int, OpenFile> files = new Dictionary<int, OpenFile>();

		public static PBInt FileOpen(PBString name) => FileOpen(name, null, null, null, null, null);
		public static PBInt FileOpen(PBString name, PBFileModeValue mode) => FileOpen(name, mode, null, null, null, null);
		public static PBInt FileOpen(PBString name, PBFileModeValue mode, PBFileAccessValue access) => FileOpen(name, mode, access, null, null, null);
		public static PBInt FileOpen(PBString name, PBFileModeValue mode, PBFileAccessValue access, PBFileLockValue lockValue) => FileOpen(name, mode, access, lockValue, null, null);
		public static PBInt FileOpen(PBString name, PBFileModeValue mode, PBFileAccessValue access, PBFileLockValue lockValue, PBWriteModeValue writeMode) => FileOpen(name, mode, access, lockValue, writeMode, null);

		/// <summary>Opens a file for reading or writing (line or stream mode); gives its number, -1 on
		/// failure.</summary>
		public static PBInt FileOpen(PBString name, PBFileModeValue mode, PBFileAccessValue access, PBFileLockValue lockValue, PBWriteModeValue writeMode, PBEncodingValue encoding)
		{
			string path = LocalPath(name);
			bool write = access != null && access.Value == PBFileAccess.Write;
			bool append = writeMode == null || writeMode.Value == PBWriteMode.Append;
			try
			{
				// The lock argument is not used: a file opened for writing is always shared for
				// reading, and one opened for reading is shared for reading and writing.
				// PowerBuilder applies the lock given, which is LockReadWrite! by default.
				FileStream s = write ? new FileStream(path, append ? FileMode.Append : FileMode.Create, FileAccess.Write, FileShare.Read)
					: new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				// EncodingUTF16BE! and ANSI both fall to the machine's default encoding here.
				// PowerBuilder reads and writes big-endian UTF-16 for EncodingUTF16BE!.
				Encoding enc = encoding == null ? Encoding.Default : encoding.Value == PBEncoding.UTF8 ? new UTF8Encoding(false)
					: encoding.Value == PBEncoding.EncodingUTF16LE ? Encoding.Unicode : Encoding.Default;
				int n = 1;
				lock (files) { while (files.ContainsKey(n)) n++; files[n] = new OpenFile { Stream = s, Lines = mode == null || mode.Value == PBFileMode.LineMode, Encoding = enc }; }
				return new PBInt((short)n);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException) { return new PBInt(-1); }
		}

		static OpenFile Get(PBInt n) { lock (files) return files.TryGetValue(WinSupport.Int(n), out OpenFile f) ? f : null; }

		/// <summary>Reads one line (line mode) or up to 32765 bytes (stream mode); -100 at the end.</summary>
		public static PBInt FileRead(PBInt n, ref PBString text)
		{
			OpenFile f = Get(n);
			if (f == null) return new PBInt(-1);
			if (f.Lines)
			{
				var bytes = new List<byte>();
				int b;
				while ((b = f.Stream.ReadByte()) >= 0 && b != '\n') bytes.Add((byte)b);
				if (b < 0 && bytes.Count == 0) return new PBInt(-100);
				if (bytes.Count > 0 && bytes[bytes.Count - 1] == '\r') bytes.RemoveAt(bytes.Count - 1);
				text = new PBString(f.Encoding.GetString(bytes.ToArray()));
				return new PBInt((short)Math.Min(bytes.Count, short.MaxValue));
			}
			var buf = new byte[32765];
			int got = f.Stream.Read(buf, 0, buf.Length);
			if (got == 0) return new PBInt(-100);
			text = new PBString(f.Encoding.GetString(buf, 0, got));
			return new PBInt((short)got);
		}

		public static PBInt FileRead(PBInt n, ref PBBlob data)
		{
			OpenFile f = Get(n);
			if (f == null) return new PBInt(-1);
			var buf = new byte[32765];
			int got = f.Stream.Read(buf, 0, buf.Length);
			if (got == 0) return new PBInt(-100);
			Array.Resize(ref buf, got);
			data = new PBBlob(buf);
			return new PBInt((short)got);
		}

		/// <summary>Writes the text (and a line end in line mode); gives the bytes written.</summary>
		public static PBInt FileWrite(PBInt n, PBString text)
		{
			OpenFile f = Get(n);
			if (f == null) return new PBInt(-1);
			byte[] b = f.Encoding.GetBytes(((string)text ?? "") + (f.Lines ? "\r\n" : ""));
			f.Stream.Write(b, 0, b.Length);
			return new PBInt((short)Math.Min(b.Length, short.MaxValue));
		}

		public static PBInt FileWrite(PBInt n, PBBlob data)
		{
			OpenFile f = Get(n);
			if (f == null) return new PBInt(-1);
			byte[] b = data.Value;
			f.Stream.Write(b, 0, b.Length);
			return new PBInt((short)Math.Min(b.Length, short.MaxValue));
		}

		public static PBInt FileClose(PBInt n)
		{
			OpenFile f = Get(n);
			if (f == null) return new PBInt(-1);
			lock (files) files.Remove(WinSupport.Int(n));
			f.Stream.Dispose();
			return new PBInt(1);
		}

		public static PBBoolean FileExists(PBString name) => new PBBoolean(File.Exists(LocalPath(name)) || IsLibraryFolder(LocalPath(name)));
		static bool IsLibraryFolder(string p) => Directory.Exists(p) && (p.EndsWith(".pbl", StringComparison.OrdinalIgnoreCase) || p.EndsWith(".pbd", StringComparison.OrdinalIgnoreCase));
		public static PBLong FileLength(PBString name) { string p = LocalPath(name); return File.Exists(p) ? new PBLong((int)new FileInfo(p).Length) : new PBLong(-1); }
		public static PBBoolean FileDelete(PBString name)
		{
			string p = LocalPath(name);
			if (!File.Exists(p)) return new PBBoolean(false);
			try { File.Delete(p); return new PBBoolean(true); } catch (IOException) { return new PBBoolean(false); }
		}
		public static PBBoolean DirectoryExists(PBString name) => new PBBoolean(Directory.Exists(LocalPath(name)));
		public static PBInt CreateDirectory(PBString name)
		{
			try { Directory.CreateDirectory(LocalPath(name)); return new PBInt(1); } catch (Exception) { return new PBInt(-1); }
		}
		public static PBInt ChangeDirectory(PBString name)
		{
			string p = LocalPath(name);
			if (!Directory.Exists(p)) return new PBInt(-1);
			Directory.SetCurrentDirectory(p);
			return new PBInt(1);
		}
		public static PBString GetCurrentDirectory() => new PBString(Directory.GetCurrentDirectory());
	}
}

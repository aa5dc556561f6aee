// Stand-in for the PowerBuilder .NET runtime: the session and the application object.
// CreateSession makes the application object and runs its create event; RunWinForm runs its open
// event with the command line and then the message loop until the last window closes or Halt.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Sybase.PowerBuilder.Win;

namespace Sybase.PowerBuilder
{
	public partial interface IPBSession
	{
		PBPowerObject CreateInstance(Type type);
		void DestroyObject(object o);
	}

	public partial class PBSessionBase
	{
		public static bool HasPBExtensions;
		public static Assembly MainAssembly;
		public static PBSession GetCurrentSession() => PBSession.CurrentSession;
		public static PBApplication GetCurrentApplication() => PBApplication.CurrentApplication;
		/// <summary>The runtime handle the generated code hands to the database helpers.</summary>
		public IntPtr rtthis => IntPtr.Zero;

		/// <summary>Creates an object of that class and runs its create event (a generated create
		/// triggers the constructor event itself).</summary>
		public virtual PBPowerObject CreateInstance(Type type)
		{
			var o = (PBPowerObject)Activator.CreateInstance(type, true);
			o.create();
			return o;
		}

		/// <summary>Runs the object's destroy event (which triggers a non-visual object's destructor);
		/// a control runs its destructor event and leaves its parent.</summary>
		public virtual void DestroyObject(object o)
		{
			if (!(o is PBPowerObject p) || p.destroyed) return;
			p.destroyed = true;
			if (p is PBDragObject d) d.FireDestructor();
			p.destroy();
			if (p is PBGraphicObject g) g.Release();
		}
	}

	public partial class PBApplication
	{
		public static string ApplicationName;
		public static string AppIcon;
		public static PBApplication CurrentApplication { get; internal set; }
		public static PBApplication GetCurrentApplication() => CurrentApplication;

		/// <summary>The library list as SetLibraryList / GetLibraryList see it, comma-separated; the
		/// DataWindow object lookup reads it.</summary>
		public static string LibraryList = "";

		public PBString AppName = new PBString("");
		public PBString DisplayName = new PBString("");
		public PBBoolean ToolbarUserControl = new PBBoolean(true);
		public PBBoolean ToolbarText = new PBBoolean(false);
		public PBBoolean ToolbarTips = new PBBoolean(true);
		public PBBoolean MicroHelpDefault = new PBBoolean(false);

		public virtual void close() { }

		public PBInt SetLibraryList(PBString list) { LibraryList = (string)list ?? ""; return new PBInt(1); }

		/// <summary>Ends the application: with close, the open windows get their closequery/close
		/// events and the application its close event first.</summary>
		public void Halt(PBBoolean close)
		{
			if (close)
			{
				foreach (PBWindow w in PBWindow.OpenWindows.ToArray()) w.CloseWindow(true);
				this.close();
			}
			destroy();
			Environment.Exit(0);
		}
		public void Halt() => Halt(new PBBoolean(false));
		public void Halt(bool close) => Halt(new PBBoolean(close));

		/// <summary>Whether disconnecting frees the database libraries (kept for SQL Start).</summary>
		public PBBoolean FreeDBLibraries = new PBBoolean(false);
	}
}

namespace Sybase.PowerBuilder.Win
{
	public partial class PBSession : PBSessionBase, IPBSession
	{
		public static PBSession CurrentSession { get; private set; }
		static Control marshal;
		PBApplication app;

		/// <summary>Starts the session: remembers the library list, makes the application object (its
		/// constructor runs _init) and runs its create event.</summary>
		public static PBSession CreateSession(Type appType, string libraryList)
		{
			var s = new PBSession();
			CurrentSession = s;
			PBApplication.LibraryList = (libraryList ?? "").Replace(';', ',');
			if (MainAssembly == null) MainAssembly = appType.Assembly;
			// An error in an event shows PowerBuilder's error box and the application goes on; this is
			// set before the first control exists.
			if (marshal == null)
			{
				Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
				Application.ThreadException += (sender, e) => ShowError(e.Exception);
				PBSystemFunctions.WatchKeys();
				marshal = new Control();
				_ = marshal.Handle;
			}
			s.app = (PBApplication)Activator.CreateInstance(appType, true);
			PBApplication.CurrentApplication = s.app;
			s.app.create();
			return s;
		}

		/// <summary>Runs the application's open event with the command line, then the message loop
		/// while a window is open; then the application's close and destroy events.</summary>
		public void RunWinForm()
		{
			string[] args = Environment.GetCommandLineArgs();
			app.open(new PBString(string.Join(" ", args, 1, args.Length - 1)));
			if (PBWindow.OpenWindows.Count > 0) Application.Run(new WindowsContext());
			app.close();
			app.destroy();
		}

		internal static void ShowError(Exception e)
		{
			while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			MessageBox.Show(e.Message + "\n\n" + e.StackTrace, "PowerBuilder Application Execution Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>Runs the action after the current event, on the window thread.</summary>
		internal static void Post(Action a)
		{
			Action run = () => { try { a(); } catch (Exception e) { ShowError(e); } };
			if (marshal != null && marshal.IsHandleCreated) marshal.BeginInvoke(run);
			else run();
		}

		/// <summary>The SOAP connection's settings pass through the session on their way to the
		/// connection (options, log file, client certificate file).</summary>
		public IPBValue SoapSetOptions(PBString options) => options;
		public IPBValue SoapSetSoapLogFile(PBString file) => file;
		public IPBValue SoapSetClientCertificateFile(PBString file) => file;

		/// <summary>Runs the event or function of the object by name after the current event.</summary>
		public void PostMethod(object target, string name, params object[] args) => Post(() => PBMethod.CallByName(target, name, args, out _));

		public PBInt GetContextService<T>(PBString name, ref T service) where T : PBPowerObject
		{
			service = (T)CreateInstance(typeof(T));
			return new PBInt(1);
		}

		/// <summary>Ends the message loop when the last window closes.</summary>
		internal class WindowsContext : ApplicationContext
		{
			public WindowsContext() { PBWindow.LastWindowClosed += OnLast; }
			void OnLast() { PBWindow.LastWindowClosed -= OnLast; ExitThread(); }
		}
	}
}

// Stand-in for the PowerBuilder .NET runtime: RuntimeError (the object a script catches, with its
// Number and Text) and PBRuntimeErrorE (the exception that carries it, caught as PBCatchIt.E).
using System;

namespace Sybase.PowerBuilder
{
	/// <summary>Throwable, the ancestor of RuntimeError: what every thrown object has, its Text.</summary>
	public partial class PBThrowable : Exception
	{
		public PBString Text = new PBString("");

		public PBThrowable() { }
		public PBThrowable(string text) : base(text) { Text = new PBString(text); }
	}

	public partial class PBRuntimeError
	{
		public PBLong Number = new PBLong(0);
		public PBString Class = new PBString("");
		public PBString RoutineName = new PBString("");
		public PBLong Line = new PBLong(0);
		/// <summary>The session a native wrapper (soapexception) binds its object to.</summary>
		public object Session;

		public PBRuntimeError() { }
		public PBRuntimeError(string text) : base(text) { }

		public override string Message => (string)Text ?? base.Message;

		protected virtual void _init() { }

		/// <summary>Runs the event method of that name (constructor, destructor) when the class has one.</summary>
		public virtual object TriggerEvent(PBString name)
		{
			System.Reflection.MethodInfo m = GetType().GetMethod((string)name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase, null, Type.EmptyTypes, null);
			return m == null ? null : m.Invoke(this, null);
		}

		/// <summary>Raises the runtime error of that code (args: the DLL or function named).</summary>
		public static void Throw(RuntimeErrorCode code) { Throw(code, null); }

		public static void Throw(RuntimeErrorCode code, object[] args)
		{
			string what = args != null && args.Length > 0 ? Convert.ToString(args[0]) : "";
			int number; string text;
			switch (code)
			{
				case RuntimeErrorCode.DivideByZero: case RuntimeErrorCode.ZeroDivide: number = 7; text = "Divide by zero"; break;
				case RuntimeErrorCode.NullObject: case RuntimeErrorCode.NullObjectReference: number = 2; text = "Null object reference"; break;
				case RuntimeErrorCode.ArrayBoundsExceeded: case RuntimeErrorCode.Subscript: case RuntimeErrorCode.SubscriptOutOfRange: number = 10; text = "Array boundary exceeded"; break;
				case RuntimeErrorCode.CannotLocateExternalDLL: case RuntimeErrorCode.CannotOpenDLL: case RuntimeErrorCode.DllNotFoundError: case RuntimeErrorCode.DllNotFoundException: number = 16; text = "Error opening DLL library " + what + " for external function"; break;
				case RuntimeErrorCode.CannotLocateExternalFunction: case RuntimeErrorCode.EntryPointNotFoundException: case RuntimeErrorCode.MissingExternalFunction: case RuntimeErrorCode.NoDLLEntryPoint: case RuntimeErrorCode.NotExternalFunctionError: number = 15; text = "Error calling external function " + what; break;
				default: number = 1; text = "Error in external function " + what; break;
			}
			PBRuntimeError e = new PBRuntimeError(text) { Number = new PBLong(number) };
			throw new PBRuntimeErrorE(e);
		}
	}

	public partial class PBRuntimeErrorE
	{
		/// <summary>The runtime error object the script reads.</summary>
		public PBRuntimeError E;
		public PBRuntimeErrorE(PBRuntimeError e) : base((string)e?.Text) { E = e; }
	}
}

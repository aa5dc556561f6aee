// Stand-in for the PowerBuilder .NET runtime: the DataWindow's Object (dw.Object.column[row],
// dw.Object.name.property, dw.Object.DataWindow.property) and the dwo that DataWindow events pass,
// answered by Describe/Modify and the items of the DataWindow engine; and the PBAny-typed forms of
// the external-object indexers that some callers use.
using System;
using System.Globalization;
using System.Linq;
using Sybase.PowerBuilder.DataWindowEngine;

namespace Sybase.PowerBuilder
{
	public partial class PBExtObject
	{
		public PBAny this[PBAny name]
		{
			get => GetProperty(Name(name), new object[0]);
			set => SetProperty(Name(name), new object[0], value);
		}
		public PBAny this[PBAny name, PBAny last]
		{
			get => GetProperty(Name(name), new object[0]);
			set => SetProperty(Name(name), new object[0], value);
		}
		public PBAny this[PBAny name, PBAny kind, PBAny args]
		{
			get => GetProperty(Name(name), Args(args));
			set => SetProperty(Name(name), Args(args), value);
		}
		public PBAny this[PBAny name, PBAny kind, PBAny args, PBAny last]
		{
			get => GetProperty(Name(name), Args(args));
			set => SetProperty(Name(name), Args(args), value);
		}
		static string Name(PBAny a) => Convert.ToString(PBAny.Plain(a), CultureInfo.InvariantCulture) ?? "";
		static object[] Args(PBAny a) => PBAny.Plain(a) is PBArray arr ? Plain(arr) : a == null || a.IsNull ? new object[0] : new[] { PBAny.Plain(a) };
	}

	/// <summary>One object of a DataWindow (column, text, compute, ..., or "datawindow" itself), a
	/// property group of one ("name.font"), or the root that dw.Object gives (path null).</summary>
	public partial class PBDWObject
	{
		readonly DwHost host;
		readonly string path;

		public PBDWObject() { }
		internal PBDWObject(DwHost host, string path) { this.host = host; this.path = path; }

		/// <summary>The object's name ("datawindow" when the event found no object).</summary>
		public PBString Name => new PBString(path ?? "datawindow");

		DwEngine Engine => host?.Engine ?? throw Error("DataWindow object is not bound");

		/// <summary>obj.name as a step of a longer dot path (last false) is the object or property
		/// group of that name; as the last step it is the property's value.</summary>
		public override PBAny this[PBString name, PBBoolean last]
		{
			get
			{
				if ((bool)last || path == null) return GetProperty((string)name ?? "", new object[0]);
				return new PBAny(new PBDWObject(host, path + "." + (string)name));
			}
			set => SetProperty((string)name ?? "", new object[0], value);
		}

		protected override PBAny GetProperty(string name, object[] args)
		{
			var e = Engine;
			if (path == null)
			{
				int col = e.ColumnIndex(name);
				if (args.Length > 0)
				{
					int row = Convert.ToInt32(args[0]);
					// Object.Data[row, column number]
					if (args.Length == 2 && col == 0 && name.Equals("data", StringComparison.OrdinalIgnoreCase))
						return host.GetItem(new PBLong(row), new PBLong(Convert.ToInt32(args[1])));
					if (col > 0 || e.Syntax.FindObject(name)?.Is("compute") == true)
						return host.GetItem(new PBLong(row), new PBString(name));
					throw Error("Invalid DataWindow column " + name);
				}
				if (name.Equals("datawindow", StringComparison.OrdinalIgnoreCase) || col > 0 || e.Syntax.FindObject(name) != null)
					return new PBAny(new PBDWObject(host, name));
				throw Error("Unknown DataWindow object " + name);
			}
			if (name.Equals("name", StringComparison.OrdinalIgnoreCase)) return new PBString(path.Substring(path.LastIndexOf('.') + 1));
			if (name.Equals("type", StringComparison.OrdinalIgnoreCase) && path.Equals("datawindow", StringComparison.OrdinalIgnoreCase)) return new PBString("datawindow");
			var full = path + "." + name;
			var v = e.Describe(full);
			if (v == "!" || v == "?" && Group(name)) return new PBAny(new PBDWObject(host, full));
			return new PBString(v);
		}

		protected override void SetProperty(string name, object[] args, PBAny value)
		{
			var e = Engine;
			if (path == null)
			{
				if (args.Length > 0 && host.SetItem(new PBLong(Convert.ToInt32(args[0])), new PBString(name), value) == 1) return;
				throw Error("Cannot set DataWindow item " + name);
			}
			var err = e.SetProperty(path + "." + name, Text(value));
			if (!string.IsNullOrEmpty(err)) throw Error("DataWindow property " + path + "." + name + ": " + err);
			host.Touch();
		}

		static bool Group(string p)
		{
			switch (p.ToLowerInvariant())
			{
				case "font": case "background": case "brush": case "pen": case "edit": case "dddw": case "ddlb": case "editmask":
				case "print": case "table": case "header": case "detail": case "summary": case "footer": case "margin": case "paper":
				case "html": case "criteria": case "checkbox": case "radiobuttons": return true;
			}
			return false;
		}

		/// <summary>A property value as Modify takes it: booleans yes/no, numbers invariant.</summary>
		static string Text(PBAny v)
		{
			var p = PBAny.Plain(v);
			switch (p)
			{
				case null: return "";
				case bool b: return b ? "yes" : "no";
				case DateTime d: return DwValue.ToStr(d);
				case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
				default: return p.ToString();
			}
		}
	}
}

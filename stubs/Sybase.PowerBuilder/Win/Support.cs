// Stand-in for the PowerBuilder .NET runtime: what the visual types share - PowerBuilder units and
// pixels, PowerBuilder colour numbers, fonts, and setting a property by name from the values a
// PBFieldInfoCollection attribute carries.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace Sybase.PowerBuilder.Win
{
	internal static class WinSupport
	{
		// A PowerBuilder unit is 1/32 of the system font's average character width (7 pixels) across
		// and 1/64 of its height (16 pixels) down.
		public static int XPixels(double units) => (int)Math.Round(units * 7 / 32);
		public static int YPixels(double units) => (int)Math.Round(units / 4);
		public static int XUnits(double pixels) => (int)Math.Round(pixels * 32 / 7);
		public static int YUnits(double pixels) => (int)Math.Round(pixels * 4);

		static readonly KnownColor[] sysColors = {
			KnownColor.ScrollBar, KnownColor.Desktop, KnownColor.ActiveCaption, KnownColor.InactiveCaption,
			KnownColor.Menu, KnownColor.Window, KnownColor.WindowFrame, KnownColor.MenuText,
			KnownColor.WindowText, KnownColor.ActiveCaptionText, KnownColor.ActiveBorder, KnownColor.InactiveBorder,
			KnownColor.AppWorkspace, KnownColor.Highlight, KnownColor.HighlightText, KnownColor.Control,
			KnownColor.ControlDark, KnownColor.GrayText, KnownColor.ControlText, KnownColor.InactiveCaptionText,
			KnownColor.ControlLightLight, KnownColor.ControlDarkDark, KnownColor.ControlLight, KnownColor.InfoText,
			KnownColor.Info, KnownColor.Control, KnownColor.HotTrack, KnownColor.GradientActiveCaption,
			KnownColor.GradientInactiveCaption, KnownColor.MenuHighlight, KnownColor.MenuBar };

		/// <summary>A PowerBuilder colour: blue-green-red in the low bytes, or one of the system colours
		/// (window text, button face, window background, application workspace, Windows colour n),
		/// or transparent.</summary>
		public static Color ToColor(long c)
		{
			switch (c)
			{
				case 33554432: return SystemColors.WindowText;
				case 67108864: return SystemColors.Control;
				case 1073741824: return SystemColors.Window;
				case 268435456: return SystemColors.AppWorkspace;
				case 536870912: case 553648127: case 276856960: return Color.Transparent;
				// The hyperlink colours: link, link hover, link active, link visited.
				case 0x8000080: return Color.Blue;
				case 0x8000081: return Color.Red;
				case 0x8000082: return Color.Red;
				case 0x8000083: return Color.Purple;
			}
			if ((c & 0xFF000000) == 0x08000000 && (c & 0xFFFFFF) < sysColors.Length) return Color.FromKnownColor(sysColors[c & 0xFFFFFF]);
			if ((c & 0xFF000000) == 0) return Color.FromArgb((int)(c & 0xFF), (int)((c >> 8) & 0xFF), (int)((c >> 16) & 0xFF));
			if ((c & 0xFF000000) == 0x04000000 || (c & 0xFF000000) == 0x08000000) return SystemColors.Control;
			return Color.FromArgb((int)(c & 0xFF), (int)((c >> 8) & 0xFF), (int)((c >> 16) & 0xFF));
		}

		/// <summary>A font from the PowerBuilder settings: a negative size is in points, a positive one
		/// in pixels; weight 600 and up is bold.</summary>
		public static Font MakeFont(string face, int size, int weight, bool italic, bool underline, int charset)
		{
			FontStyle style = (weight >= 600 ? FontStyle.Bold : 0) | (italic ? FontStyle.Italic : 0) | (underline ? FontStyle.Underline : 0);
			float em = size == 0 ? 9 : Math.Abs(size);
			GraphicsUnit unit = size > 0 ? GraphicsUnit.Pixel : GraphicsUnit.Point;
			try { return new Font(string.IsNullOrEmpty(face) ? "Arial" : face, em, style, unit, (byte)charset); }
			catch (ArgumentException) { return new Font(FontFamily.GenericSansSerif, em, style, unit); }
		}

		/// <summary>The plain value of a PowerBuilder value (PBInt, PBString, ...) or enum wrapper.</summary>
		public static object Plain(object v)
		{
			if (v is IPBValue || v is PBAny) return PBAny.Plain(v);
			if (v != null && v.GetType().GetProperty("IntValue") is PropertyInfo ip) return ip.GetValue(v);
			return v;
		}
		public static int Int(object v) { v = Plain(v); return v == null ? 0 : v is Enum ? Convert.ToInt32(v) : Convert.ToInt32(v is string s ? double.Parse(s) : v); }
		public static string Str(object v) { v = Plain(v); return v?.ToString() ?? ""; }

		/// <summary>Converts a plain value (int, bool, string, ...) or a PowerBuilder value to the type of
		/// a property: PowerBuilder value types through PBAny, enum wrappers through their enum.</summary>
		public static object ConvertTo(object v, Type t)
		{
			if (v != null && t.IsInstanceOfType(v)) return v;
			if (v is PBAny held && held.Value != null && t.IsInstanceOfType(held.Value)) return held.Value;
			if (t == typeof(object)) return v;
			if (t.IsEnum) return Enum.ToObject(t, Int(v));
			for (Type b = t; b != null; b = b.BaseType)
				if (b.IsGenericType && b.GetGenericTypeDefinition() == typeof(PBEnumValue<>))
				{
					Type e = b.GetGenericArguments()[0];
					object ev = v is Enum ? v : Enum.ToObject(e, Int(v));
					return Activator.CreateInstance(t, Enum.ToObject(e, ev));
				}
			MethodInfo fromAny;
			lock (fromAnyOps)
				if (!fromAnyOps.TryGetValue(t, out fromAny))
					fromAnyOps[t] = fromAny = Array.Find(t.GetMethods(BindingFlags.Public | BindingFlags.Static), m =>
						(m.Name == "op_Explicit" || m.Name == "op_Implicit") && m.ReturnType == t
						&& m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(PBAny));
			if (fromAny != null) return fromAny.Invoke(null, new object[] { PBAny.From(v) });
			if (t == typeof(string)) return Str(v);
			if (t.IsPrimitive) return Convert.ChangeType(Plain(v), t);
			return v;
		}

		static readonly Dictionary<string, PropertyInfo> props = new Dictionary<string, PropertyInfo>();
		static readonly Dictionary<Type, MethodInfo> fromAnyOps = new Dictionary<Type, MethodInfo>();

		/// <summary>Sets a property by its PowerBuilder name; names this stand-in does not keep are passed
		/// over.</summary>
		public static void SetProperty(object o, string name, object value)
		{
			Type t = o.GetType();
			string key = t.FullName + "." + name;
			if (!props.TryGetValue(key, out PropertyInfo p))
			{
				// The most derived declaration wins where a class hides an ancestor's property.
				for (Type d = t; d != null && p == null; d = d.BaseType)
					p = Array.Find(d.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
						x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase) && x.GetIndexParameters().Length == 0);
				props[key] = p;
			}
			if (p != null && p.CanWrite) { p.SetValue(o, ConvertTo(value, p.PropertyType)); return; }
			FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (f != null && !f.IsInitOnly) f.SetValue(o, ConvertTo(value, f.FieldType));
		}

		/// <summary>The shared _init: applies the name/value/type triples of each PBFieldInfoCollection
		/// attribute of the object's generated classes, ancestors first.</summary>
		public static void ApplyFieldInfo(object o)
		{
			var chain = new List<Type>();
			for (Type t = o.GetType(); t != null && t.Assembly != typeof(WinSupport).Assembly; t = t.BaseType) chain.Insert(0, t);
			foreach (Type t in chain)
				foreach (PBFieldInfoCollectionAttribute a in t.GetCustomAttributes(typeof(PBFieldInfoCollectionAttribute), false))
				{
					object[] args = a.Args;
					if (args.Length == 1 && args[0] is object[] inner) args = inner;
					for (int i = 0; i + 2 < args.Length; i++)
						if (args[i] is string name && args[i + 2] is Type)
						{
							SetProperty(o, name, args[i + 1]);
							i += 2;
						}
				}
		}

		/// <summary>The nested class of that name in the object's class or its ancestors (or their
		/// enclosing classes), else any class of that name in the program.</summary>
		public static Type FindClass(Type start, string name)
		{
			for (Type t = start; t != null; t = t.BaseType)
				for (Type d = t; d != null; d = d.DeclaringType)
				{
					Type n = d.GetNestedType(name, BindingFlags.Public | BindingFlags.NonPublic);
					if (n != null) return n;
				}
			foreach (Assembly asm in new[] { start.Assembly, PBSessionBase.MainAssembly })
				if (asm != null)
					foreach (Type t in SafeTypes(asm))
						if (t.Name == name) return t;
			return null;
		}

		public static Type[] SafeTypes(Assembly asm)
		{
			try { return asm.GetTypes(); }
			catch (ReflectionTypeLoadException e) { return Array.FindAll(e.Types, x => x != null); }
		}
	}
}

// Stand-in for the PowerBuilder .NET runtime: the attributes the generated classes carry. They
// take every constructor form the program writes; PBFieldInfoCollection keeps its name/value/type
// triples, which the shared _init() of the visual base types applies.
using System;

namespace Sybase.PowerBuilder
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
	public class PBAttributeBase : Attribute
	{
		public object[] Args;
		public PBAttributeBase(params object[] args) { Args = args ?? new object[] { null }; }
		public object name, script, scriptid, events, type, library, modifier, functionType, arguments, modifiers, returnType, token, initial;
	}
	public class PBGroupAttribute : PBAttributeBase { public PBGroupAttribute(params object[] a) : base(a) { } }
	public class PBFieldInfoCollectionAttribute : PBAttributeBase { public PBFieldInfoCollectionAttribute(params object[] a) : base(a) { } }
	public class PBVariableAttribute : PBAttributeBase { public PBVariableAttribute(params object[] a) : base(a) { } public PBVariableAttribute(object kind, object name, object initial) : base(kind, name, initial) { } }
	public class PBEventAttribute : PBAttributeBase { public PBEventAttribute(params object[] a) : base(a) { } }
	public class PBEventTokenAttribute : PBAttributeBase { public PBEventTokenAttribute(params object[] a) : base(a) { } }
	public class PBFunctionAttribute : PBAttributeBase { public PBFunctionAttribute(params object[] a) : base(a) { } }
	public class PBConstantAttribute : PBAttributeBase { public PBConstantAttribute(params object[] a) : base(a) { } }
	public class PBNoImplementAttribute : PBAttributeBase { public PBNoImplementAttribute(params object[] a) : base(a) { } }
	public class PBArrayAttribute : PBAttributeBase { public PBArrayAttribute(params object[] a) : base(a) { } }
	public class PBReadOnlyAttribute : PBAttributeBase { public PBReadOnlyAttribute(params object[] a) : base(a) { } }
	public class PBAutoInstantiateAttribute : PBAttributeBase { public PBAutoInstantiateAttribute(params object[] a) : base(a) { } }
}

// Stand-in for the PowerBuilder .NET runtime: namespaces the program imports that hold nothing it uses.
namespace Sybase.PowerBuilder.Common { internal static class NamespaceMarker { } }
namespace Sybase.PowerBuilder.Common.IO { internal static class NamespaceMarker { } }
namespace Sybase.PowerBuilder.Win.IO { internal static class NamespaceMarker { } }
namespace Sybase.PowerBuilder.Interop { internal static class NamespaceMarker { } }
namespace Sybase.PowerBuilder.Interop.CTypes { internal static class NamespaceMarker { } }
namespace Sybase.PowerBuilder.Core { internal static class NamespaceMarker { } }
namespace Sybase.PowerBuilder.Core.NamedArguments { internal static class NamespaceMarker { } }
namespace Sybase.PowerBuilder.LibraryDirectives { internal static class NamespaceMarker { } }
namespace Sybase.Serialization { internal static class NamespaceMarker { } }

// Stand-in for the FlexCel namespaces that the program only names in using directives (FlexCel.Core, FlexCel.Export,
// FlexCel.Render, FlexCel.Pdf, FlexCel.XlsAdapter). None of their types is used; a namespace exists for the compiler
// only through a type, so each holds one empty internal class.
namespace FlexCel.Core { internal static class NamespaceMarker { } }
namespace FlexCel.Export { internal static class NamespaceMarker { } }
namespace FlexCel.Render { internal static class NamespaceMarker { } }
namespace FlexCel.Pdf { internal static class NamespaceMarker { } }
namespace FlexCel.XlsAdapter { internal static class NamespaceMarker { } }

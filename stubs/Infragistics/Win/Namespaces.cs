// Stand-in for the Infragistics WinForms control suite, which can't be had here: namespaces the code imports with `using`
// but takes no type from; each holds one internal marker so the imports compile.
namespace Infragistics.Shared { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinComboEditor { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinScrollBar { internal static class NamespaceMarker { } }
namespace Infragistics.UltraChart.Data { internal static class NamespaceMarker { } }
namespace Infragistics.UltraChart.Core.Primitives { internal static class NamespaceMarker { } }

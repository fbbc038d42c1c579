// Stand-in for the Infragistics WinForms suite: namespaces of the suite that the program's files name in `using`
// directives but take no type from. Each holds one internal marker so that the namespace exists.
namespace Infragistics.Win.AppStyling { internal static class NamespaceMarker { } }
namespace Infragistics.Win.AppStyling.Definitions { internal static class NamespaceMarker { } }
namespace Infragistics.Win.Layout { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinMaskedEdit { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinPrintPreviewDialog { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinTabCtrl { internal static class NamespaceMarker { } }
namespace Infragistics.Shared.Serialization { internal static class NamespaceMarker { } }

// Stand-in for the outside barcode library (IDAutomation), which cannot be had here.
// Namespaces of the library that the project's files import but take nothing from. A namespace is
// seen from another assembly only when it holds a type, so each holds an empty internal one.
namespace IDAutomation.NetAssembly { internal static class StandInNamespace { } }
namespace IDAutomation.Windows.Forms { internal static class StandInNamespace { } }
namespace IDAutomation.Windows.Forms.Exceptions { internal static class StandInNamespace { } }
namespace IDAutomation.Windows.Forms.PBarcode { internal static class StandInNamespace { } }
namespace IDAutomation.Windows.Forms.PDF417 { internal static class StandInNamespace { } }
namespace IDAutomation.Windows.Forms.MaxiCode { internal static class StandInNamespace { } }
namespace IDAutomation.Windows.Forms.DataMatrix { internal static class StandInNamespace { } }
namespace IDAutomation.Windows.Forms.QRCode { internal static class StandInNamespace { } }
namespace IDAutomation.Windows.Forms.Databar { internal static class StandInNamespace { } }
namespace IDAutomation.Windows.Forms.DataBar { internal static class StandInNamespace { } }
namespace IDAutomation.Windows.Forms.Aztec { internal static class StandInNamespace { } }
namespace VBIDAutomationBarCode { internal static class StandInNamespace { } }
namespace VBIDAutomationBarCode.Aztec_Data { internal static class StandInNamespace { } }
namespace VBIDGS1QRCode { internal static class StandInNamespace { } }
namespace VBIDGS1MicroPDFCode { internal static class StandInNamespace { } }
namespace Pddbarcode { internal static class StandInNamespace { } }

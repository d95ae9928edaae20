// Stand-in for the outside barcode library (IDAutomation), which cannot be had here.
// Namespaces of the library that the project's files import but take nothing from.
namespace IDAutomation.NetAssembly { }
namespace IDAutomation.Windows.Forms { }
namespace IDAutomation.Windows.Forms.Exceptions { }
namespace IDAutomation.Windows.Forms.PBarcode { }
namespace IDAutomation.Windows.Forms.PDF417 { }
namespace IDAutomation.Windows.Forms.MaxiCode { }
namespace IDAutomation.Windows.Forms.DataMatrix { }
namespace IDAutomation.Windows.Forms.QRCode { }
namespace IDAutomation.Windows.Forms.Databar { }
namespace IDAutomation.Windows.Forms.DataBar { }
namespace IDAutomation.Windows.Forms.Aztec { }
namespace VBIDAutomationBarCode { }
namespace VBIDAutomationBarCode.Aztec_Data { }
namespace VBIDGS1QRCode { }
namespace VBIDGS1MicroPDFCode { }
namespace Pddbarcode { }

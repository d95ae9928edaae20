// Stand-in for the outside barcode library (IDAutomation), which cannot be had here.
// Namespaces of the library that the project's files import but take nothing from. A namespace is
// seen from another assembly only when it holds a type, so each holds an empty internal one.
namespace IDAutomation.NetAssembly { internal static class StandInNamespace { } }

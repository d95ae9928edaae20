using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace PBarcode.Interop
{
    /// <summary>
    /// The registry keys that make a COM-visible control usable as an ActiveX control. regasm
    /// calls these through the control's [ComRegisterFunction]/[ComUnregisterFunction] hooks,
    /// after it has written (or before it removes) the class's own CLSID key.
    /// </summary>
    public static class ComRegistration
    {
        private static string ClassKey(Type t)
        {
            return @"CLSID\" + t.GUID.ToString("B");
        }

        public static void RegisterControl(Type t)
        {
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(ClassKey(t)))
            {
                key.CreateSubKey("Control").Close();
                using (RegistryKey misc = key.CreateSubKey("MiscStatus"))
                    misc.SetValue("", "131457");
                // The assembly's [Guid] is its type library's ID (Mono lacks GetTypeLibGuidForAssembly).
                using (RegistryKey typeLib = key.CreateSubKey("TypeLib"))
                    typeLib.SetValue("", new Guid(((GuidAttribute)Attribute.GetCustomAttribute(t.Assembly, typeof(GuidAttribute))).Value).ToString("B"));
                Version v = t.Assembly.GetName().Version;
                using (RegistryKey version = key.CreateSubKey("Version"))
                    version.SetValue("", v.Major + "." + v.Minor);
            }
        }

        public static void UnRegisterControl(Type t)
        {
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(ClassKey(t), true))
            {
                if (key == null) return;
                key.DeleteSubKey("Control", false);
                key.DeleteSubKey("MiscStatus", false);
                key.DeleteSubKey("TypeLib", false);
                key.DeleteSubKey("Version", false);
            }
        }
    }
}

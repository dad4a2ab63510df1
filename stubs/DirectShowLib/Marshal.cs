// Stand-in for the COM runtime's release of the capture library's objects. The stand-in objects
// of DirectShowLib are plain .NET objects, on which the system's Marshal.ReleaseComObject throws;
// this class releases only real COM objects and hands every other call on to the system's Marshal.
// Being in namespace Rejestrator, it is found before the one imported from
// System.Runtime.InteropServices.
using System;

namespace Rejestrator
{
    internal static class Marshal
    {
        public static int ReleaseComObject(object o)
        {
            return global::System.Runtime.InteropServices.Marshal.IsComObject(o) ? global::System.Runtime.InteropServices.Marshal.ReleaseComObject(o) : 0;
        }

        public static IntPtr AllocCoTaskMem(int cb)
        {
            return global::System.Runtime.InteropServices.Marshal.AllocCoTaskMem(cb);
        }

        public static void FreeCoTaskMem(IntPtr ptr)
        {
            global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ptr);
        }

        public static void PtrToStructure(IntPtr ptr, object structure)
        {
            global::System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, structure);
        }

        public static void StructureToPtr(object structure, IntPtr ptr, bool fDeleteOld)
        {
            global::System.Runtime.InteropServices.Marshal.StructureToPtr(structure, ptr, fDeleteOld);
        }
    }
}

namespace SelveNex
{
    using System;

    /// <summary>
    /// Marshal for the add-in's code: ReleaseComObject leaves objects that are not COM objects alone; the other
    /// members are System.Runtime.InteropServices.Marshal's.
    /// </summary>
    internal static class Marshal
    {
        public static int ReleaseComObject(object o)
        {
            return System.Runtime.InteropServices.Marshal.IsComObject(o) ? System.Runtime.InteropServices.Marshal.ReleaseComObject(o) : 0;
        }

        public static IntPtr GetIUnknownForObject(object o)
        {
            return System.Runtime.InteropServices.Marshal.GetIUnknownForObject(o);
        }

        public static object GetObjectForIUnknown(IntPtr pUnk)
        {
            return System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(pUnk);
        }

        public static int QueryInterface(IntPtr pUnk, ref Guid iid, out IntPtr ppv)
        {
            return System.Runtime.InteropServices.Marshal.QueryInterface(pUnk, ref iid, out ppv);
        }

        public static int Release(IntPtr pUnk)
        {
            return System.Runtime.InteropServices.Marshal.Release(pUnk);
        }
    }
}

// Stand-in for AForge.NET's imaging library (AForge.Imaging): the memory copy its callers use.
using System;

namespace AForge.Imaging
{
    /// <summary>
    /// Memory copy. AForge called the Windows C runtime; this copy is managed, so it runs anywhere.
    /// </summary>
    public static class Win32
    {
        /// <summary>Copies count bytes from src to dst and returns dst.</summary>
        public static unsafe byte* memcpy(byte* dst, byte* src, int count)
        {
            Buffer.MemoryCopy(src, dst, count, count);
            return dst;
        }

        /// <summary>Copies count bytes from src to dst and returns dst.</summary>
        public static unsafe IntPtr memcpy(IntPtr dst, IntPtr src, int count)
        {
            memcpy((byte*)dst.ToPointer(), (byte*)src.ToPointer(), count);
            return dst;
        }
    }
}

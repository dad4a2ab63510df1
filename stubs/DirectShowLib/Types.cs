// Stand-in for the capture library DirectShowLib (not to be had here): its structures, enums,
// GUID tables and helpers, as far as Rejestrator uses them. The GUIDs are distinct values only.
using System;
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    public class AMMediaType
    {
        public Guid majorType;
        public Guid subType;
        public Guid formatType;
        public IntPtr formatPtr;
        public int formatSize;
    }

    /// <summary>
    /// Holds only width, height and bit count, unlike the Windows BITMAPINFOHEADER, which begins
    /// with its size and has planes, compression and more.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class BitmapInfoHeader
    {
        public int Width;
        public int Height;
        public short BitCount;
    }

    [StructLayout(LayoutKind.Sequential)]
    public class VideoInfoHeader
    {
        public BitmapInfoHeader BmiHeader;
    }

    public struct FilterInfo
    {
        public string achName;
        public IFilterGraph pGraph;
    }

    public struct DsCAUUID
    {
        public int cElems;
        public IntPtr pElems;
    }

    public enum FilterState
    {
        Stopped,
        Paused,
        Running
    }

    [Flags]
    public enum WindowStyle
    {
        ClipChildren = 0x02000000,
        ClipSiblings = 0x04000000,
        Child = 0x40000000
    }

    public enum OABool
    {
        False = 0,
        True = -1
    }

    public enum VfwCompressDialogs
    {
        Config = 1
    }

    /// <summary>
    /// New on each run, unlike DirectShow's fixed category GUIDs.
    /// </summary>
    public static class FilterCategory
    {
        public static readonly Guid AudioCompressorCategory = Guid.NewGuid();
        public static readonly Guid VideoCompressorCategory = Guid.NewGuid();
        public static readonly Guid VideoInputDevice = Guid.NewGuid();
        public static readonly Guid AudioInputDevice = Guid.NewGuid();
    }

    public static class MediaType
    {
        public static readonly Guid Video = Guid.NewGuid();
        public static readonly Guid Audio = Guid.NewGuid();
    }

    public static class MediaSubType
    {
        public static readonly Guid RGB24 = Guid.NewGuid();
        public static readonly Guid Avi = Guid.NewGuid();
    }

    public static class FormatType
    {
        public static readonly Guid VideoInfo = Guid.NewGuid();
    }

    public static class PinCategory
    {
        public static readonly Guid Capture = Guid.NewGuid();
        public static readonly Guid Preview = Guid.NewGuid();
    }

    public static class DsError
    {
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0)
                throw new COMException("HRESULT 0x" + hr.ToString("X8"), hr);
        }
    }

    public static class DsUtils
    {
        public static void FreeAMMediaType(AMMediaType mediaType)
        {
            if (mediaType.formatSize != 0)
                Marshal.FreeCoTaskMem(mediaType.formatPtr);
            mediaType.formatSize = 0;
            mediaType.formatPtr = IntPtr.Zero;
        }
    }
}

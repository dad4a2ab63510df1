// Stand-in for the capture library DirectShowLib and the capture device behind it (neither is to
// be had here). It offers one video device "USB 2.0 Capture", one audio device "USB Audio Device"
// and the compressors "ffdshow video encoder" and "PCM". The video device hands over frames of one
// plain grey, a recording graph writes one such frame into its file, and nothing is drawn.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DirectShowLib
{
    public class DsDevice
    {
        public string Name;
        public IMoniker Mon;

        /// <summary>
        /// Gives one fixed device for each known category and an empty array for any other, unlike
        /// DirectShowLib, which lists the devices installed on the system.
        /// </summary>
        public static DsDevice[] GetDevicesOfCat(Guid category)
        {
            string name = category == FilterCategory.VideoInputDevice ? "USB 2.0 Capture"
                : category == FilterCategory.AudioInputDevice ? "USB Audio Device"
                : category == FilterCategory.VideoCompressorCategory ? "ffdshow video encoder"
                : category == FilterCategory.AudioCompressorCategory ? "PCM" : null;
            if (name == null)
                return new DsDevice[0];
            DsDevice device = new DsDevice();
            device.Name = name;
            device.Mon = new DeviceMoniker(category == FilterCategory.VideoInputDevice, name);
            return new DsDevice[] { device };
        }
    }

    internal class DeviceMoniker : IMoniker
    {
        private bool video;
        private string name;

        internal DeviceMoniker(bool video, string name)
        {
            this.video = video;
            this.name = name;
        }

        /// <summary>
        /// The requested interface id is ignored, unlike a real device moniker, which binds to the
        /// interface asked for.
        /// </summary>
        public void BindToObject(IBindCtx pbc, IMoniker pmkToLeft, ref Guid riidResult, out object ppvResult)
        {
            ppvResult = video ? new CaptureDevice(name) : new Filter(name);
        }

        public void GetClassID(out Guid pClassID) => throw new NotSupportedException();
        public int IsDirty() => throw new NotSupportedException();
        public void Load(IStream pStm) => throw new NotSupportedException();
        public void Save(IStream pStm, bool fClearDirty) => throw new NotSupportedException();
        public void GetSizeMax(out long pcbSize) => throw new NotSupportedException();
        public void BindToStorage(IBindCtx pbc, IMoniker pmkToLeft, ref Guid riid, out object ppvObj) => throw new NotSupportedException();
        public void Reduce(IBindCtx pbc, int dwReduceHowFar, ref IMoniker ppmkToLeft, out IMoniker ppmkReduced) => throw new NotSupportedException();
        public void ComposeWith(IMoniker pmkRight, bool fOnlyIfNotGeneric, out IMoniker ppmkComposite) => throw new NotSupportedException();
        public void Enum(bool fForward, out IEnumMoniker ppenumMoniker) => throw new NotSupportedException();
        public int IsEqual(IMoniker pmkOtherMoniker) => throw new NotSupportedException();
        public void Hash(out int pdwHash) => throw new NotSupportedException();
        public int IsRunning(IBindCtx pbc, IMoniker pmkToLeft, IMoniker pmkNewlyRunning) => throw new NotSupportedException();
        public void GetTimeOfLastChange(IBindCtx pbc, IMoniker pmkToLeft, out System.Runtime.InteropServices.ComTypes.FILETIME pFileTime) => throw new NotSupportedException();
        public void Inverse(out IMoniker ppmk) => throw new NotSupportedException();
        public void CommonPrefixWith(IMoniker pmkOther, out IMoniker ppmkPrefix) => throw new NotSupportedException();
        public void RelativePathTo(IMoniker pmkOther, out IMoniker ppmkRelPath) => throw new NotSupportedException();
        public void GetDisplayName(IBindCtx pbc, IMoniker pmkToLeft, out string ppszDisplayName) => throw new NotSupportedException();
        public void ParseDisplayName(IBindCtx pbc, IMoniker pmkToLeft, string pszDisplayName, out int pchEaten, out IMoniker ppmkOut) => throw new NotSupportedException();
        public int IsSystemMoniker(out int pdwMksys) => throw new NotSupportedException();
    }

    public static class DsFindPin
    {
        /// <summary>
        /// Only the capture device's one pin is found, for Capture at index 0; Preview gives null,
        /// whereas DirectShowLib asks each pin of the filter for its category.
        /// </summary>
        public static IPin ByCategory(IBaseFilter vSource, Guid PinCategory, int iIndex)
        {
            CaptureDevice device = vSource as CaptureDevice;
            if (device == null || PinCategory != DirectShowLib.PinCategory.Capture || iIndex != 0)
                return null;
            return device.pin;
        }
    }

    internal class Filter : IBaseFilter
    {
        private string name;

        internal Filter(string name)
        {
            this.name = name;
        }

        public int QueryFilterInfo(out FilterInfo pInfo)
        {
            pInfo = new FilterInfo();
            pInfo.achName = name;
            return 0;
        }

        // A VideoInfo media type of the given size, its header in CoTaskMem.
        internal static AMMediaType Format(AMMediaType media, int width, int height, short bitCount)
        {
            VideoInfoHeader v = new VideoInfoHeader();
            v.BmiHeader = new BitmapInfoHeader();
            v.BmiHeader.Width = width;
            v.BmiHeader.Height = height;
            v.BmiHeader.BitCount = bitCount;
            media.majorType = MediaType.Video;
            media.subType = MediaSubType.RGB24;
            media.formatType = FormatType.VideoInfo;
            media.formatSize = Marshal.SizeOf(typeof(VideoInfoHeader));
            media.formatPtr = Marshal.AllocCoTaskMem(media.formatSize);
            Marshal.StructureToPtr(v, media.formatPtr, false);
            return media;
        }
    }

    internal class CaptureDevice : Filter
    {
        internal CapturePin pin = new CapturePin();

        internal CaptureDevice(string name) : base(name)
        {
        }
    }

    internal class CapturePin : IPin, IAMStreamConfig
    {
        internal int width = 720, height = 576;
        internal short bitCount = 24;

        public int GetFormat(out AMMediaType pmt)
        {
            pmt = Filter.Format(new AMMediaType(), width, height, bitCount);
            return 0;
        }

        /// <summary>
        /// Accepts any positive size and bit count, unlike a real capture pin, which rejects
        /// formats the device does not offer.
        /// </summary>
        public int SetFormat(AMMediaType pmt)
        {
            VideoInfoHeader v = new VideoInfoHeader();
            Marshal.PtrToStructure(pmt.formatPtr, v);
            if (v.BmiHeader.Width <= 0 || v.BmiHeader.Height <= 0)
                return unchecked((int)0x80070057); // E_INVALIDARG
            width = v.BmiHeader.Width;
            height = v.BmiHeader.Height;
            bitCount = v.BmiHeader.BitCount;
            return 0;
        }
    }

    internal class FileWriter : Filter, IFileSinkFilter
    {
        internal string path;
        internal int frameSize;
        internal FileStream stream;

        internal FileWriter(string path) : base("File Writer")
        {
            this.path = path;
        }
    }

    public class SampleGrabber : ISampleGrabber, IBaseFilter
    {
        internal int width, height;

        public int QueryFilterInfo(out FilterInfo pInfo)
        {
            pInfo = new FilterInfo();
            pInfo.achName = "Sample Grabber";
            return 0;
        }

        public int SetMediaType(AMMediaType pType)
        {
            return 0;
        }

        public int SetBufferSamples(bool bufferThem)
        {
            return 0;
        }

        public int GetConnectedMediaType(AMMediaType pType)
        {
            if (width == 0)
                return unchecked((int)0x80040209); // VFW_E_NOT_CONNECTED
            Filter.Format(pType, width, height, 24);
            return 0;
        }

        public int GetCurrentBuffer(ref int pBufferSize, IntPtr pBuffer)
        {
            if (width == 0)
                return unchecked((int)0x80040209);
            if (pBuffer == IntPtr.Zero)
            {
                // 4 bytes a pixel: libgdiplus reads a 24-bit bitmap on caller memory past w*h*3.
                pBufferSize = width * height * 4;
                return 0;
            }
            Marshal.Copy(FilterGraph.Frame(pBufferSize), 0, pBuffer, pBufferSize);
            return 0;
        }
    }

    public class FilterGraph : IGraphBuilder, IMediaControl, IVideoWindow
    {
        private FilterState state = FilterState.Stopped;
        internal FileWriter writer;

        // A frame of one plain grey.
        internal static byte[] Frame(int size)
        {
            byte[] frame = new byte[size];
            for (int i = 0; i < size; i++)
                frame[i] = 0x80;
            return frame;
        }

        public int AddFilter(IBaseFilter pFilter, string pName)
        {
            return 0;
        }

        public int RemoveFilter(IBaseFilter pFilter)
        {
            return 0;
        }

        /// <summary>
        /// Writes one grey frame of raw bytes with no AVI headers, unlike a real graph, which
        /// streams frames into the file until stopped.
        /// </summary>
        public int Run()
        {
            if (writer != null && writer.stream == null)
            {
                writer.stream = File.Create(writer.path);
                writer.stream.Write(Frame(writer.frameSize), 0, writer.frameSize);
            }
            state = FilterState.Running;
            return 0;
        }

        public int Stop()
        {
            if (writer != null && writer.stream != null)
                writer.stream.Close();
            state = FilterState.Stopped;
            return 0;
        }

        public int GetState(int msTimeout, out FilterState pfs)
        {
            pfs = state;
            return 0;
        }

        public int put_Owner(IntPtr owner)
        {
            return 0;
        }

        public int put_WindowStyle(WindowStyle windowStyle)
        {
            return 0;
        }

        public int put_Visible(OABool visible)
        {
            return 0;
        }

        public int SetWindowPosition(int left, int top, int width, int height)
        {
            return 0;
        }
    }

    public class CaptureGraphBuilder2 : ICaptureGraphBuilder2
    {
        private FilterGraph graph;

        public int SetFiltergraph(IGraphBuilder pfg)
        {
            graph = (FilterGraph)pfg;
            return 0;
        }

        /// <summary>
        /// Ignores the file type and adds nothing to the graph. The real builder adds a multiplexer
        /// and a file writer and returns the multiplexer as ppbf.
        /// </summary>
        public int SetOutputFileName(Guid pType, string lpstrFile, out IBaseFilter ppbf, out IFileSinkFilter ppSink)
        {
            FileWriter writer = new FileWriter(lpstrFile);
            ppbf = writer;
            ppSink = writer;
            return 0;
        }

        /// <summary>
        /// Connects nothing: it only copies sizes into a grabber or a writer, and any other source,
        /// audio included, succeeds without effect.
        /// </summary>
        public int RenderStream(Guid PinCategory, Guid MediaType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer)
        {
            if (pSource == null)
                return unchecked((int)0x80004003); // E_POINTER
            CaptureDevice device = pSource as CaptureDevice;
            if (device == null)
                return 0;
            SampleGrabber grabber = pfCompressor as SampleGrabber;
            FileWriter writer = pfRenderer as FileWriter;
            if (grabber != null)
            {
                grabber.width = device.pin.width;
                grabber.height = device.pin.height;
            }
            else if (writer != null)
            {
                writer.frameSize = device.pin.width * device.pin.height * 3;
                graph.writer = writer;
            }
            return 0;
        }
    }
}

// Stand-in for the capture library DirectShowLib (Windows-only COM, not to be had here): the
// interfaces that Rejestrator's Form1 uses, with the library's names and signatures. Every method
// returns an HRESULT (0 success, negative an error). The objects behind them are in Graph.cs.
using System;

namespace DirectShowLib
{
    public interface IBaseFilter
    {
        int QueryFilterInfo(out FilterInfo pInfo);
    }

    public interface IFilterGraph
    {
        int AddFilter(IBaseFilter pFilter, string pName);
        int RemoveFilter(IBaseFilter pFilter);
    }

    public interface IGraphBuilder : IFilterGraph
    {
    }

    public interface IMediaControl
    {
        int Run();
        int Stop();
        int GetState(int msTimeout, out FilterState pfs);
    }

    public interface IVideoWindow
    {
        int put_Owner(IntPtr owner);
        int put_WindowStyle(WindowStyle windowStyle);
        int put_Visible(OABool visible);
        int SetWindowPosition(int left, int top, int width, int height);
    }

    public interface ISampleGrabber
    {
        int SetMediaType(AMMediaType pType);
        int SetBufferSamples(bool bufferThem);
        int GetConnectedMediaType(AMMediaType pType);
        int GetCurrentBuffer(ref int pBufferSize, IntPtr pBuffer);
    }

    public interface IAMStreamConfig
    {
        int GetFormat(out AMMediaType pmt);
        int SetFormat(AMMediaType pmt);
    }

    public interface IPin
    {
    }

    public interface IAMVideoControl
    {
    }

    public interface ISpecifyPropertyPages
    {
        int GetPages(out DsCAUUID pPages);
    }

    public interface IAMVfwCompressDialogs
    {
        int ShowDialog(VfwCompressDialogs iDialog, IntPtr hwnd);
    }

    public interface ICaptureGraphBuilder2
    {
        int SetFiltergraph(IGraphBuilder pfg);
        int SetOutputFileName(Guid pType, string lpstrFile, out IBaseFilter ppbf, out IFileSinkFilter ppSink);
        int RenderStream(Guid PinCategory, Guid MediaType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer);
    }

    public interface IFileSinkFilter
    {
    }
}

/*
 * Builds the DirectShow capture graph from the filters Form1 already holds. The video device feeds
 * a sample grabber for stills and a preview window, and in record mode it also feeds an AVI file
 * through optional compressors. The graph and its media control stay in Form1's fields, while the
 * capture graph builder is only a helper released at the end.
 */
using System;
using System.Windows.Forms;
using DirectShowLib;
namespace Rejestrator
{
	public partial class Form1
	{
		/// <summary>
		/// Buduje graf: urządzenie wideo w podanym formacie, grabber do zdjęć, okno podglądu na
		/// panelu, a w trybie Record także zapis klipu do pliku Path + ".avi". Run wywołuje StartGraph.
		/// </summary>
		private void InitGraph2(int width, int height, short bpp, Control panel)
		{
			// This is cleared first, so when there is no device or a step throws, mediaControl
			// stays null and the graph is not taken as ready.
			mediaControl = null;
			if (theDevice == null)
				return;

			graphBuilder = (IGraphBuilder)new FilterGraph();
			ICaptureGraphBuilder2 capGraph = (ICaptureGraphBuilder2)new CaptureGraphBuilder2();
			try
			{
				DsError.ThrowExceptionForHR(capGraph.SetFiltergraph(graphBuilder));

				DsError.ThrowExceptionForHR(graphBuilder.AddFilter(theDevice, "Video"));
				m_pinStill = DsFindPin.ByCategory(theDevice, PinCategory.Capture, 0);
				if (m_pinStill != null)
					SetConfigParms(m_pinStill, width, height, bpp);

				sampGrabber = (ISampleGrabber)new SampleGrabber();
				ConfigureSampleGrabber(sampGrabber);
				DsError.ThrowExceptionForHR(graphBuilder.AddFilter((IBaseFilter)sampGrabber, "Grabber"));

				if (graphstate == GraphState.Record)
				{
					// Each recording picks a fresh name, so rebuilding the graph never overwrites
					// an earlier clip.
					filenameGenerator.Generate();
					theCompressor = CreateFilter(FilterCategory.VideoCompressorCategory, compressVideo);
					theCompressorAudio = CreateFilter(FilterCategory.AudioCompressorCategory, compressAudio);

					IBaseFilter mux;
					IFileSinkFilter sink;
					DsError.ThrowExceptionForHR(capGraph.SetOutputFileName(MediaSubType.Avi, filenameGenerator.Path + ".avi", out mux, out sink));

					if (theCompressor != null)
						DsError.ThrowExceptionForHR(graphBuilder.AddFilter(theCompressor, "Compressor"));
					// With a null compressor, RenderStream connects the device straight to the
					// multiplexer, giving an uncompressed clip.
					DsError.ThrowExceptionForHR(capGraph.RenderStream(PinCategory.Capture, MediaType.Video, theDevice, theCompressor, mux));

					if (theAudio != null)
					{
						DsError.ThrowExceptionForHR(graphBuilder.AddFilter(theAudio, "Audio"));
						if (theCompressorAudio != null)
							DsError.ThrowExceptionForHR(graphBuilder.AddFilter(theCompressorAudio, "AudioCompressor"));
						DsError.ThrowExceptionForHR(capGraph.RenderStream(PinCategory.Capture, MediaType.Audio, theAudio, theCompressorAudio, mux));
					}
					// The graph holds the multiplexer and the file writer, so these local
					// references can be released.
					Marshal.ReleaseComObject(mux);
					Marshal.ReleaseComObject(sink);
				}

				DsError.ThrowExceptionForHR(capGraph.RenderStream(PinCategory.Preview, MediaType.Video, theDevice, (IBaseFilter)sampGrabber, null));

				ConfigVideoWindow(panel);
				// This runs after the preview stream has connected the grabber, once its media
				// type is fixed.
				SaveSizeInfo(sampGrabber);

				mediaControl = (IMediaControl)graphBuilder;
			}
			finally
			{
				Marshal.ReleaseComObject(capGraph);
			}
		}
	}
}

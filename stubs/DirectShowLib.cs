// Stand-in for DirectShowLib and the camera behind it: the filter graph, capture-graph builder,
// capture filter, sample grabber, media control and event members that Camera calls. This machine
// has no camera and no DirectShow. The "camera" is the image file that BELVANOR_CAMERA_IMAGE names:
// while the graph runs, it is read again every myFrameMilliseconds and handed to the sample
// grabber's callback as a bottom-up RGB24 frame. As a camera keeps its format, every frame has
// the size of the first: a file of another size is scaled to it. With no variable or no file
// there is no device.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace DirectShowLib
{
	public interface IBaseFilter { }
	public interface IVideoWindow { }

	public interface IGraphBuilder
	{
		int AddFilter(IBaseFilter pFilter, string pName);
	}

	public interface IMediaControl
	{
		int Run();
		int Stop();
	}

	public interface IMediaEventEx
	{
		int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData);
	}

	public interface ICaptureGraphBuilder2
	{
		int SetFiltergraph(IGraphBuilder pfg);
		int RenderStream(Guid PinCategory, Guid MediaType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer);
	}

	public interface ISampleGrabberCB
	{
		int SampleCB(double SampleTime, IntPtr pSample);
		int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen);
	}

	public interface ISampleGrabber
	{
		int SetMediaType(AMMediaType pmt);
		int GetConnectedMediaType(AMMediaType pmt);
		int SetBufferSamples(bool BufferThem);
		int SetCallback(ISampleGrabberCB pCallback, int WhichMethodToCallback);
	}

	public static class PinCategory { public static readonly Guid Capture = new Guid("fb6c4281-0353-11d1-905f-0000c0cc16ba"); }
	public static class MediaType { public static readonly Guid Video = new Guid("73646976-0000-0010-8000-00aa00389b71"); }
	public static class MediaSubType { public static readonly Guid RGB24 = new Guid("e436eb7d-524f-11ce-9f53-0020af0ba770"); }
	public static class FormatType { public static readonly Guid VideoInfo = new Guid("05589f80-c356-11ce-bf01-00aa0055595a"); }
	public static class FilterCategory { public static readonly Guid VideoInputDevice = new Guid("860bb310-5d01-11d0-bd3b-00a0c911ce86"); }

	public class AMMediaType
	{
		public Guid majorType;
		public Guid subType;
		public Guid formatType;
		public int sampleSize;
		public IntPtr formatPtr;
	}

	/// <summary>
	/// The part of a VIDEOINFOHEADER that holds the frame's size: its BITMAPINFOHEADER at byte 48.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public class VideoInfoHeader
	{
		public long SrcRect;
		public long SrcRect2;
		public long TargetRect;
		public long TargetRect2;
		public int BitRate;
		public int BitErrorRate;
		public long AvgTimePerFrame;
		public int BmiSize;
		public int BmiWidth;
		public int BmiHeight;
	}

	/// <summary>
	/// A capture device: here an image file.
	/// </summary>
	public class DsDevice
	{
		public string Name;
		public IBaseFilter Mon;

		public static DsDevice[] GetDevicesOfCat(Guid FilterCategory)
		{
			string myFileName = Environment.GetEnvironmentVariable("BELVANOR_CAMERA_IMAGE");
			if (myFileName == null || !File.Exists(myFileName)) return new DsDevice[0];
			DsDevice myDevice = new DsDevice();
			myDevice.Name = myFileName;
			myDevice.Mon = new ImageFileCaptureFilter(myFileName);
			return new DsDevice[] { myDevice };
		}
	}

	internal class ImageFileCaptureFilter : IBaseFilter
	{
		internal string myFileName;
		// The frame size, fixed by the first frame read.
		private int myWidth;
		private int myHeight;

		internal ImageFileCaptureFilter(string newFileName)
		{
			myFileName = newFileName;
		}

		/// <summary>
		/// The file's picture, at the first frame's size, as a bottom-up RGB24 frame (rows padded
		/// to 4 bytes), or null.
		/// </summary>
		internal byte[] readFrame(out int newWidth, out int newHeight)
		{
			newWidth = newHeight = 0;
			try
			{
				MemoryStream myBytes = new MemoryStream();
				using (FileStream myStream = new FileStream(myFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
				{
					myStream.CopyTo(myBytes);
				}
				using (Bitmap myFile = new Bitmap(myBytes))
				{
					if (myWidth == 0)
					{
						myWidth = myFile.Width;
						myHeight = myFile.Height;
					}
					using (Bitmap myScaled = new Bitmap(myFile, myWidth, myHeight))
					using (Bitmap myBitmap = myScaled.Clone(new Rectangle(0, 0, myWidth, myHeight), PixelFormat.Format24bppRgb))
					{
						newWidth = myWidth;
						newHeight = myHeight;
						BitmapData myData = myBitmap.LockBits(new Rectangle(0, 0, newWidth, newHeight), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
						int myStride = (newWidth * 3 + 3) & ~3;
						byte[] myFrame = new byte[myStride * newHeight];
						for (int myRow = 0; myRow < newHeight; myRow++)
						{
							Marshal.Copy(new IntPtr(myData.Scan0.ToInt64() + (long)myRow * myData.Stride), myFrame, (newHeight - 1 - myRow) * myStride, newWidth * 3);
						}
						myBitmap.UnlockBits(myData);
						return myFrame;
					}
				}
			}
			catch (Exception)
			{
				return null;
			}
		}
	}

	public class SampleGrabber : ISampleGrabber, IBaseFilter
	{
		internal ImageFileCaptureFilter mySource;
		internal ISampleGrabberCB myCallback;

		public int SetMediaType(AMMediaType pmt)
		{
			return pmt.subType == MediaSubType.RGB24 ? 0 : -1;
		}

		public int GetConnectedMediaType(AMMediaType pmt)
		{
			if (mySource == null) return -1;
			int myWidth, myHeight;
			mySource.readFrame(out myWidth, out myHeight);
			VideoInfoHeader myHeader = new VideoInfoHeader();
			myHeader.BmiSize = 40;
			myHeader.BmiWidth = myWidth;
			myHeader.BmiHeight = myHeight;
			pmt.majorType = MediaType.Video;
			pmt.subType = MediaSubType.RGB24;
			pmt.formatType = FormatType.VideoInfo;
			pmt.formatPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(myHeader));
			Marshal.StructureToPtr(myHeader, pmt.formatPtr, false);
			return 0;
		}

		public int SetBufferSamples(bool BufferThem)
		{
			return 0;
		}

		public int SetCallback(ISampleGrabberCB pCallback, int WhichMethodToCallback)
		{
			myCallback = pCallback;
			return 0;
		}
	}

	public class CaptureGraphBuilder2 : ICaptureGraphBuilder2
	{
		private FilterGraph myGraph;

		public int SetFiltergraph(IGraphBuilder pfg)
		{
			myGraph = pfg as FilterGraph;
			return 0;
		}

		/// <summary>
		/// Connects the capture device to the grabber, which must both be in the graph.
		/// </summary>
		public int RenderStream(Guid PinCategory, Guid MediaType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer)
		{
			SampleGrabber myGrabber = pfCompressor as SampleGrabber;
			if (myGraph == null || myGrabber == null || !(pSource is ImageFileCaptureFilter)) return -1;
			myGrabber.mySource = (ImageFileCaptureFilter)pSource;
			myGraph.myGrabber = myGrabber;
			return 0;
		}
	}

	public class FilterGraph : IGraphBuilder, IMediaControl, IMediaEventEx
	{
		internal SampleGrabber myGrabber;
		private Thread myThread;
		private bool myThreadRun;
		private int myFrameMilliseconds = 100;

		public int AddFilter(IBaseFilter pFilter, string pName)
		{
			return 0;
		}

		public int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData)
		{
			return 0;
		}

		public int Run()
		{
			if (myGrabber == null) return -1;
			myThreadRun = true;
			myThread = new Thread(new ThreadStart(run));
			myThread.IsBackground = true;
			myThread.Start();
			return 0;
		}

		public int Stop()
		{
			myThreadRun = false;
			if (myThread != null) myThread.Join();
			return 0;
		}

		private void run()
		{
			double myTime = 0;
			while (myThreadRun)
			{
				int myWidth, myHeight;
				byte[] myFrame = myGrabber.mySource.readFrame(out myWidth, out myHeight);
				if (myFrame != null && myGrabber.myCallback != null)
				{
					GCHandle myHandle = GCHandle.Alloc(myFrame, GCHandleType.Pinned);
					myGrabber.myCallback.BufferCB(myTime, myHandle.AddrOfPinnedObject(), myFrame.Length);
					myHandle.Free();
				}
				Thread.Sleep(myFrameMilliseconds);
				myTime += myFrameMilliseconds / 1000.0;
			}
		}
	}
}

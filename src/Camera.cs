using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DirectShowLib;

public partial class Camera : ISampleGrabberCB
{
	byte[] myFrameBuffer;
	int myFrameWidth;
	int myFrameHeight;
	
	DirectShowLib.IBaseFilter myDirectShowLibIBaseFilter;
	DirectShowLib.ICaptureGraphBuilder2 myDirectShowLibICaptureGraphBuilder2;
	DirectShowLib.IGraphBuilder myDirectShowLibIGraphBuilder;
	DirectShowLib.IMediaControl myDirectShowLibIMediaControl;
	DirectShowLib.IMediaEventEx myDirectShowLibIMediaEventEx;
	DirectShowLib.ISampleGrabber myDirectShowLibISampleGrabber;
	DirectShowLib.IVideoWindow myDirectShowLibIVideoWindow;
	
	private Mutex myMutex;

	/// <summary>
	/// Builds the graph from the first video input device through a sample grabber that hands
	/// each RGB24 frame to BufferCB, and runs it. With no device there is no camera.
	/// </summary>
	public Camera()
	{
		myMutex = new Mutex();
		DsDevice[] myDevices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
		if(myDevices.Length == 0) return;

		myDirectShowLibIGraphBuilder = (IGraphBuilder)new FilterGraph();
		myDirectShowLibICaptureGraphBuilder2 = (ICaptureGraphBuilder2)new CaptureGraphBuilder2();
		myDirectShowLibIMediaControl = (IMediaControl)myDirectShowLibIGraphBuilder;
		myDirectShowLibIMediaEventEx = (IMediaEventEx)myDirectShowLibIGraphBuilder;
		myDirectShowLibICaptureGraphBuilder2.SetFiltergraph(myDirectShowLibIGraphBuilder);

		myDirectShowLibIBaseFilter = myDevices[0].Mon;
		myDirectShowLibIGraphBuilder.AddFilter(myDirectShowLibIBaseFilter, "Video Capture");

		myDirectShowLibISampleGrabber = (ISampleGrabber)new SampleGrabber();
		AMMediaType myMediaType = new AMMediaType();
		myMediaType.majorType = MediaType.Video;
		myMediaType.subType = MediaSubType.RGB24;
		myMediaType.formatType = FormatType.VideoInfo;
		myDirectShowLibISampleGrabber.SetMediaType(myMediaType);
		myDirectShowLibIGraphBuilder.AddFilter((IBaseFilter)myDirectShowLibISampleGrabber, "Sample Grabber");
		if(myDirectShowLibICaptureGraphBuilder2.RenderStream(PinCategory.Capture, MediaType.Video, myDirectShowLibIBaseFilter, (IBaseFilter)myDirectShowLibISampleGrabber, null) != 0) return;

		myDirectShowLibISampleGrabber.GetConnectedMediaType(myMediaType);
		VideoInfoHeader myHeader = (VideoInfoHeader)Marshal.PtrToStructure(myMediaType.formatPtr, typeof(VideoInfoHeader));
		Marshal.FreeCoTaskMem(myMediaType.formatPtr);
		myFrameWidth = myHeader.BmiWidth;
		myFrameHeight = myHeader.BmiHeight;

		myDirectShowLibISampleGrabber.SetBufferSamples(false);
		myDirectShowLibISampleGrabber.SetCallback(this, 1);
		myDirectShowLibIMediaControl.Run();
	}

	/// <summary>
	/// Called on the graph's thread with each frame.
	/// </summary>
	public int BufferCB(double newSampleTime, System.IntPtr newBuffer, int newBufferLength)
	{
		myMutex.WaitOne();
		if(myFrameBuffer == null || myFrameBuffer.Length != newBufferLength) myFrameBuffer = new byte[newBufferLength];
		Marshal.Copy(newBuffer, myFrameBuffer, 0, newBufferLength);
		myMutex.ReleaseMutex();
		return 0;
	}

	public int SampleCB(double newSampleTime, System.IntPtr newSample)
	{
		return 0;
	}

	/// <summary>
	/// Stops the graph; no frames come after.
	/// </summary>
	public void close()
	{
		if(myDirectShowLibIMediaControl != null) myDirectShowLibIMediaControl.Stop();
	}

	/// <summary>
	/// The latest frame, turned the right way up from the bottom-up RGB24 buffer, or null when
	/// there is no camera or no frame yet.
	/// </summary>
	public Bitmap getFrame()
	{
		myMutex.WaitOne();
		Bitmap myBitmap = null;
		if(myFrameBuffer != null)
		{
			int myStride = (myFrameWidth * 3 + 3) & ~3;
			myBitmap = new Bitmap(myFrameWidth, myFrameHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			System.Drawing.Imaging.BitmapData myData = myBitmap.LockBits(new Rectangle(0, 0, myFrameWidth, myFrameHeight), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			for(int myRow = 0; myRow < myFrameHeight; myRow++)
			{
				Marshal.Copy(myFrameBuffer, (myFrameHeight - 1 - myRow) * myStride, new System.IntPtr(myData.Scan0.ToInt64() + (long)myRow * myData.Stride), myFrameWidth * 3);
			}
			myBitmap.UnlockBits(myData);
		}
		myMutex.ReleaseMutex();
		return myBitmap;
	}

	public bool setPictureBoxToFrame(PictureBox newPictureBox)
	{
		Bitmap myBitmap = getFrame();
		if(myBitmap == null ) return false;
		object[] myParameters = new object[2];
		myParameters[0] = newPictureBox;
		myParameters[1] = myBitmap;
		newPictureBox.BeginInvoke( new SetPictureBoxToFrameDelegate(setPictureBoxToFrameMethod), myParameters );
		return true;
	}

	/// <summary>
	/// Runs on the picture box's UI thread and swaps the displayed image, disposing the old one.
	/// </summary>
	private void setPictureBoxToFrameMethod(PictureBox newPictureBox, Bitmap newBitmap)
	{
		Image myOldImage = newPictureBox.Image;
		newPictureBox.Image = newBitmap;
		if(myOldImage != null) myOldImage.Dispose();
		newPictureBox.Invalidate();
		newPictureBox.Update();
		newPictureBox.Refresh();
	}
}

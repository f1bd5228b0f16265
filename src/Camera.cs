using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DirectShowLib;

public partial class Camera
{
	byte[] myFrameBuffer;
	
	DirectShowLib.IBaseFilter myDirectShowLibIBaseFilter;
	DirectShowLib.ICaptureGraphBuilder2 myDirectShowLibICaptureGraphBuilder2;
	DirectShowLib.IGraphBuilder myDirectShowLibIGraphBuilder;
	DirectShowLib.IMediaControl myDirectShowLibIMediaControl;
	DirectShowLib.IMediaEventEx myDirectShowLibIMediaEventEx;
	DirectShowLib.ISampleGrabber myDirectShowLibISampleGrabber;
	DirectShowLib.IVideoWindow myDirectShowLibIVideoWindow;
	
	private Mutex myMutex;

	[return: MarshalAs(UnmanagedType.U1)]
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
	/// Runs on the picture box's UI thread and swaps the displayed image.
	/// </summary>
	private void setPictureBoxToFrameMethod(PictureBox newPictureBox, Bitmap newBitmap)
	{
		newPictureBox.Image = newBitmap;
		newPictureBox.Invalidate();
		newPictureBox.Update();
		newPictureBox.Refresh();
	}
}

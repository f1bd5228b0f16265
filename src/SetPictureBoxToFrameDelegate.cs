using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A Set Picture Box To Frame Delegate.
/// 
/// Defines the delegate for updating the side picture box to match what Belvanor sees.
/// </summary>
public delegate void SetPictureBoxToFrameDelegate(PictureBox newPictureBox, Bitmap newBitmap);

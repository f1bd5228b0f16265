/*
 * Feeds the camera from a PNG named in BELVANOR_CAMERA_IMAGE and checks what the main window shows
 * and what the AI learns. It also tests the LGN blob and Hough line steps, Blob.normalize and
 * SenseSight.similarity on hand-made points. The picture helper draws white shapes on black, and
 * show swaps the camera's file in place while it runs. The variable is set only around
 * Driver.start and cleared right after, so that window keeps its camera while later starts get
 * none.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using belvanor;
using Xunit;

public class VisionTests
{
	/// <summary>
	/// Draws on a black canvas, 160 by 120 by default, and saves it as a PNG in the test folder,
	/// returning its path.
	/// </summary>
	static string picture(string newName, Action<Graphics> newDraw, int newWidth = 160, int newHeight = 120)
	{
		string myFileName = Path.Combine(Driver.folder(), newName + ".png");
		using (Bitmap myBitmap = new Bitmap(newWidth, newHeight))
		using (Graphics myGraphics = Graphics.FromImage(myBitmap))
		{
			myGraphics.Clear(Color.Black);
			newDraw(myGraphics);
			myBitmap.Save(myFileName, System.Drawing.Imaging.ImageFormat.Png);
		}
		return myFileName;
	}

	// The camera may be reading the file at that moment.
	static void show(string newPicture, string newCamera)
	{
		// Driver.pump retries until one overwrite succeeds, and an IOException counts as not yet.
		Assert.True(Driver.pump(delegate
		{
			try { File.Copy(newPicture, newCamera, true); return true; }
			catch (IOException) { return false; }
		}));
	}

	static int sightNeurons(AI newAI)
	{
		int myCount = 0;
		// Only neurons with a sight sense are counted, so neurons from other senses do not change
		// the result.
		foreach (Neuron myNeuron in newAI.getCortex().myNeurons) if (myNeuron.mySenseSight != null) myCount++;
		return myCount;
	}

	[Fact]
	public void theCameraShowsThePictureAndItsBlobAndBelvanorLearnsEachNewSight()
	{
		string myCamera = picture("camera", g => g.FillRectangle(Brushes.White, 40, 30, 70, 60));
		Environment.SetEnvironmentVariable("BELVANOR_CAMERA_IMAGE", myCamera);
		FormMain myFormMain = Driver.start("vera");
		Environment.SetEnvironmentVariable("BELVANOR_CAMERA_IMAGE", null);
		AI myAI = (AI)Driver.get(myFormMain, "myAI");
		PictureBox myInput = (PictureBox)Driver.get(myFormMain, "pictureBoxInput");
		PictureBox myLGN = (PictureBox)Driver.get(myFormMain, "pictureBoxInputLGN");

		// The first frame must be at full size, with a blob image and exactly one learned sight.
		Assert.True(Driver.pump(() => myInput.Image.Width == 160 && myLGN.Image != null && sightNeurons(myAI) == 1));
		// (75, 60) lies inside the white rectangle, which spans x 40..110 and y 30..90.
		Assert.Equal(Color.White.ToArgb(), ((Bitmap)myInput.Image).GetPixel(75, 60).ToArgb());
		Image myFirst = myInput.Image, myFirstBlob = myLGN.Image;
		// Later frames replace both images even though the picture is the same.
		Assert.True(Driver.pump(() => myInput.Image != myFirst && myLGN.Image != myFirstBlob));
		// Reading Width of a disposed GDI+ Image throws ArgumentException, so the replaced images
		// must have been disposed.
		Assert.Throws<ArgumentException>(() => myFirst.Width);
		Assert.Throws<ArgumentException>(() => myFirstBlob.Width);
		Driver.pump(() => false, 0.5);
		// Seeing the same picture for another half second adds no new sight.
		Assert.Equal(1, sightNeurons(myAI));

		show(picture("triangle", g => g.FillPolygon(Brushes.White, new[] {new Point(80, 10), new Point(150, 110), new Point(10, 110)})), myCamera);
		Assert.True(Driver.pump(() => sightNeurons(myAI) == 2));

		// With the camera turned off, the shown image must stay the same and nothing new is
		// learned, even though the file changes.
		Driver.click(myFormMain, "menuItemVisionEnableCamera_Click");
		Driver.pump(() => false, 0.3);
		Image myShown = myInput.Image;
		show(picture("other", g => g.FillEllipse(Brushes.White, 20, 20, 50, 50)), myCamera);
		Driver.pump(() => false, 0.5);
		Assert.Same(myShown, myInput.Image);
		Assert.Equal(2, sightNeurons(myAI));
		myFormMain.Close();
	}

	[Fact]
	public void aPictureOfAnotherSizeIsShownAtTheCamerasFirstSize()
	{
		string myCamera = picture("first-size", g => { }, 320, 240);
		Environment.SetEnvironmentVariable("BELVANOR_CAMERA_IMAGE", myCamera);
		FormMain myFormMain = Driver.start("yuri");
		Environment.SetEnvironmentVariable("BELVANOR_CAMERA_IMAGE", null);
		PictureBox myInput = (PictureBox)Driver.get(myFormMain, "pictureBoxInput");
		// The camera takes its size from the first picture, 320 by 240.
		Assert.True(Driver.pump(() => myInput.Image.Width == 320));

		// This is a 160 by 120 picture whose left 80 columns are white.
		show(picture("left-white", g => g.FillRectangle(Brushes.White, 0, 0, 80, 120)), myCamera);
		Assert.True(Driver.pump(delegate
		{
			Bitmap myShown = (Bitmap)myInput.Image;
			// Stretched to 320 by 240, x 40 maps to source x 20, which is white, and x 280 maps to
			// source x 140, which is black.
			return myShown.Height == 240 && myShown.GetPixel(40, 120).ToArgb() == Color.White.ToArgb() && myShown.GetPixel(280, 120).ToArgb() == Color.Black.ToArgb();
		}));
		myFormMain.Close();
	}

	[Fact]
	public void withNoPictureThereIsNoCamera()
	{
		FormMain myFormMain = Driver.start("walt");
		Image myShown = ((PictureBox)Driver.get(myFormMain, "pictureBoxInput")).Image;
		Driver.pump(() => false, 0.3);
		// No picture path was set, so there is no frame and the shown image never changes.
		Assert.Null(((Camera)Driver.get(myFormMain, "myCamera")).getFrame());
		Assert.Same(myShown, ((PictureBox)Driver.get(myFormMain, "pictureBoxInput")).Image);
		myFormMain.Close();
	}

	[Fact]
	public void getBlobsJoinsNearPointsAndBridgesBlobs()
	{
		ArrayList myPoints = new ArrayList {new Vex(0, 0, 0), new Vex(1, 0, 0), new Vex(10, 0, 0), new Vex(4, 0, 0), new Vex(7, 0, 0), new Vex(3, 0, 0), new Vex(50, 50, 0)};
		// With a join distance of 2.5, points 0, 1, 3 and 4 chain into one blob. 4 is 3 from 1 and
		// joins only once 3 bridges them, although 4 comes first in the list. 7 and 10 are each 3
		// from their nearest points and (50, 50) is far off, which gives 4 blobs.
		ArrayList myBlobs = new LGN().getBlobs(myPoints, 2.5);
		Assert.Equal(4, myBlobs.Count);
		Assert.Equal(4, ((Blob)myBlobs[0]).getPoints().Count);
		// 2 is exactly 2 from both 0 and 4, so the single blob shows that a distance equal to the
		// limit still joins. The width is 4 - 0.
		myBlobs = new LGN().getBlobs(new ArrayList {new Vex(0, 0, 0), new Vex(4, 0, 0), new Vex(2, 0, 0)}, 2);
		Assert.Single(myBlobs);
		Assert.Equal(4, ((Blob)myBlobs[0]).getWidth());
	}

	[Fact]
	public unsafe void normalizeCentresTurnsAndScalesABlob()
	{
		Blob myBlob = new Blob(new Vex(10, 10, 0));
		myBlob.addPoint(new Vex(30, 10, 0));
		myBlob.addPoint(new Vex(20, 14, 0));
		Vex myTranslation = null, myScale = null;
		double myRotation = 0;
		// Translation, rotation and scale are passed in empty and filled by normalize, the
		// rotation through a pointer.
		myBlob.normalize(ref myTranslation, &myRotation, ref myScale);
		// Shifted by (-20, -10), the point (20, 14) becomes (0, 4). A quarter turn moves the 4
		// onto x, and the 0.25 x scale makes it 1. The 20-wide x span lands on y, and the 0.05 y
		// scale makes it 1 as well.
		Assert.Equal(-20, myTranslation.myX, 3);
		Assert.Equal(-10, myTranslation.myY, 3);
		Assert.Equal(90, Math.Abs(myRotation), 3);
		Assert.Equal(0.25, myScale.myX, 4);
		Assert.Equal(0.05, myScale.myY, 4);
		Assert.Equal(1, Math.Abs((myBlob.getPoints()[2] as Vex).myX), 4);
		Assert.Equal(Math.Min(0, (myBlob.getPoints()[2] as Vex).myX), myBlob.getXMin(), 4);
		// The bitmap of the normalised points is about 100 pixels square.
		Assert.InRange(myBlob.getPointBitmap().Width, 99, 100);
		Assert.Equal(100, myBlob.getPointBitmap().Height);

		// For a blob whose points are all one spot, there is no turn, the point sits at 0 and the
		// bitmap is 1 by 1.
		myBlob = new Blob(new Vex(5, 5, 0));
		myBlob.addPoint(new Vex(5, 5, 0));
		myBlob.normalize(ref myTranslation, &myRotation, ref myScale);
		Assert.Equal(0, myRotation);
		Assert.Equal(0, (myBlob.getPoints()[0] as Vex).myX);
		Assert.Equal(new Size(1, 1), myBlob.getPointBitmap().Size);
	}

	[Fact]
	public void getHoughLinesFindsADrawnLine()
	{
		ArrayList myPoints = new ArrayList();
		for (int x = 0; x < 20; x++) myPoints.Add(new Vex(x, 5, 0));
		myPoints.Add(new Vex(3, 9, 0));
		// The 20 points on y = 5 must give a first line that is flat with an intercept near 5. The
		// second line found is expected to be sloped.
		ArrayList myLines = new LGN().getHoughLines(myPoints, 20, 36, 2);
		Line myLine = (Line)myLines[0];
		Assert.Equal(0, myLine.mySlope, 3);
		Assert.InRange(myLine.myYIntercept, 4, 6);
		Assert.NotEqual(0, ((Line)myLines[1]).mySlope, 3);

		myPoints = new ArrayList();
		for (int y = -50; y <= 50; y++) myPoints.Add(new Vex(0, y, 0));
		myLines = new LGN().getHoughLines(myPoints, 100, 36, 2);
		// Points along x = 0 make a vertical first line, which has no y intercept and reports NaN.
		Assert.True(double.IsNaN(((Line)myLines[0]).myYIntercept));
		Assert.False(double.IsNaN(((Line)myLines[1]).myYIntercept));
	}

	[Fact]
	public void sightSimilarityIsOneForTheSameAndFallsToZeroAsTheyDiffer()
	{
		// A line with negative infinite slope and a NaN intercept stands for a vertical line.
		SenseSight mySight = new SenseSight(new ArrayList {new Line(1, 2), new Line(double.NegativeInfinity, double.NaN)}, Color.White.ToArgb(), new Vex(), 0, new Vex(1, 1, 1));
		Assert.Equal(1, mySight.similarity(new SenseSight(mySight)));
		// Different lines and black instead of white must score 0.
		SenseSight myOpposite = new SenseSight(new ArrayList {new Line(1000, -1000)}, Color.Black.ToArgb(), new Vex(), 0, new Vex(1, 1, 1));
		Assert.Equal(0, mySight.similarity(myOpposite));
		SenseSight myNear = new SenseSight(new ArrayList {new Line(1.1, 2), new Line(double.NegativeInfinity, double.NaN)}, Color.White.ToArgb(), new Vex(), 0, new Vex(1, 1, 1));
		// Moving one slope from 1 to 1.1 keeps the score high but below 1.
		Assert.InRange(mySight.similarity(myNear), 0.9, 0.99);
		// An empty SenseSight scores 0 against a full one.
		Assert.Equal(0, mySight.similarity(new SenseSight()));
	}
}

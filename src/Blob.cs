using System;
using System.Collections;
using System.Drawing;
using System.Xml.Serialization;

/////////////////////////////////////////////////////////////////////////////////////////////
// A Blob is like a cloud of points.  It's used when Belvanor sees the user.                  //
/////////////////////////////////////////////////////////////////////////////////////////////
public class Blob
{
	/////////////////////////////////////
	// Private Member Variables        //
	/////////////////////////////////////


	/////////////////////////////////////
	// myPoints is an ArrayList of     //
	// [Vex] cartesian points in the   //
	// blob.                           //
	/////////////////////////////////////
	private ArrayList myPoints;


	/////////////////////////////////////
	// myXMax is the maximum Vex.myX   //
	// position of myPoints.           //
	/////////////////////////////////////
	private double myXMax;


	//////////////////////////////////////
	// myXMin is the minimum Vex.myX    //
	// position of myPoints.            //
	//////////////////////////////////////
	private double myXMin;


	//////////////////////////////////////
	// myYMax is the maximum Vex.myY    //
	// position of myPoints.            //
	//////////////////////////////////////
	private double myYMax;


	//////////////////////////////////////
	// myYMin is the minimum Vex.myY    //
	// position of myPoints.            //
	//////////////////////////////////////
	private double myYMin;


	//////////////////////////////////////
	// This is the constructor.         //
	// The Blob starts with newPoint.   //
	//////////////////////////////////////
	public Blob(Vex newPoint)
	{
		// The bounds start at the first point, so the bounds of a Blob are never empty.
		myPoints = new ArrayList();
		myXMax = newPoint.myX;
		myXMin = newPoint.myX;
		myYMax = newPoint.myY;
		myYMin = newPoint.myY;
		myPoints.Add(newPoint);
	}


	/////////////////////////////////////////////////////////////////////////////////////
	// addPoint adds newPoint to the myPoints ArrayList and modifies the state vars    //
	// if necessary.                                                                   //
	/////////////////////////////////////////////////////////////////////////////////////
	public void addPoint(Vex newPoint)
	{
		// Only X and Y bounds are tracked; Z never affects the width, height or bitmap size.
		myPoints.Add(newPoint);
		if (newPoint.myX > myXMax)
			myXMax = newPoint.myX;
		if (newPoint.myX < myXMin)
			myXMin = newPoint.myX;
		if (newPoint.myY > myYMax)
			myYMax = newPoint.myY;
		if (newPoint.myY < myYMin)
			myYMin = newPoint.myY;
	}


	////////////////////////////////////////////////////////////////////////////////////
	// consume adds all the newBlob myPoints to this myPoints and widens the          //
	// myXMax, myXMin, myYMax, myYMin state to cover both Blobs.                      //
	////////////////////////////////////////////////////////////////////////////////////
	public void consume(Blob newBlob)
	{
		// The point instances are shared, not copied, so later changes made by either Blob (for
		// example by normalize) affect both.
		foreach(Vex myPoint in newBlob.myPoints)
		{
			myPoints.Add(myPoint);
		}
		if (newBlob.myXMax > myXMax)
			myXMax = newBlob.myXMax;
		if (newBlob.myXMin < myXMin)
			myXMin = newBlob.myXMin;
		if (newBlob.myYMax > myYMax)
			myYMax = newBlob.myYMax;
		if (newBlob.myYMin < myYMin)
			myYMin = newBlob.myYMin;
	}


	///////////////////////////////////////////////////////////////////////////////////
	// getDiameter returns the furthest away coordinates' (startPoint.myX,           //
	// startPoint.myY) and (endPoint.myX, endPoint.myY).                             //
	///////////////////////////////////////////////////////////////////////////////////
	public double getDiameter(ref Vex newPoint1, ref Vex newPoint2)
	{
		// This compares every pair, so the cost is O(n^2). With a single point the distance is 0
		// and both outputs are that point.
		double myLargestDistance = 0.0f;
		foreach(Vex myPoint1 in myPoints)
		{
			foreach(Vex myPoint2 in myPoints)
			{
				double myNewDistance = myPoint1.distance(myPoint2);
				
				// Always bias the diameter to return more "Blobbyish" objects such that the larger myDistances are favored - all line up anyway since we're dealing with diameters - major access consistency.
				if(myNewDistance >= myLargestDistance)
				{
					myLargestDistance = myNewDistance;
					newPoint1 = myPoint1;
					newPoint2 = myPoint2;
				}
			}
		}

		// Get a copy of the point.
		newPoint1 = new Vex(newPoint1);
		newPoint2 = new Vex(newPoint2);
		return myLargestDistance;
	}


	///////////////////////////////////////////////////////////////////////////////////  
	// Returns the myYMax - myYMin.  Just an easy way to get this state without      //
	// calling the state variables.  Could be also calculated by                     //
	// the getDiameter method.                                                       //
	///////////////////////////////////////////////////////////////////////////////////  
	public double getHeight()
	{
		return myYMax - myYMin;
	}


	///////////////////////////////////////////////////////////////////////////////////
	// Returns a Bitmap drawing of the blob's points at 100 pixels per unit.         //
	// All points from Blobs should be normalized.                                   //
	///////////////////////////////////////////////////////////////////////////////////
	public Bitmap getPointBitmap()
	{
		double myWidth = myXMax - myXMin;
		double myHeight = myYMax - myYMin;

		// The size is 100 pixels per unit, and at least 1 pixel each way, as a Bitmap cannot be empty.
		Bitmap myBitmap = new Bitmap(Math.Max(1, (int)(myWidth * 100)), Math.Max(1, (int)(myHeight * 100)));
		Graphics myGraphics = Graphics.FromImage(myBitmap);
		Color myPointColor = Color.White;
		Pen myPen = new Pen(myPointColor);

		foreach(Vex myPoint in myPoints)
		{
			// The offset is 100 times the offset from the minimum, so a point at the maximum falls
			// just outside the bitmap.
			myGraphics.DrawRectangle(myPen, (int)((myPoint.myX - myXMin) * 100.0), (int)((myPoint.myY - myYMin) * 100.0), 1, 1);
		}
		myGraphics.Dispose();
		myPen.Dispose();
		return myBitmap;
	}


	///////////////////////////////////////////////////////////////////////////////////
	// Returns the myPoints.                                                         //
	///////////////////////////////////////////////////////////////////////////////////
	public ArrayList getPoints()
	{
		// The live list is returned; adding to it directly skips the bounds update.
		return myPoints;
	}


	///////////////////////////////////////////////////////////////////////////////////
	// Returns the myXMax - myXMin.  Just an easy way to get this state without      //
	// calling the state variables.  Could be also calculated by                     //
	// the getDiameter method.                                                       //
	///////////////////////////////////////////////////////////////////////////////////
	public double getWidth()
	{
		return myXMax - myXMin;
	}


	///////////////////////////////////////////////////////////////////////////////////
	// Returns the myXMin.                                                           //
	///////////////////////////////////////////////////////////////////////////////////  
	public double getXMin()
	{
		return myXMin;
	}  


	///////////////////////////////////////////////////////////////////////////////////
	// Returns the myXMax.                                                           //
	///////////////////////////////////////////////////////////////////////////////////  
	public double getXMax()
	{
		return myXMax;
	}


	///////////////////////////////////////////////////////////////////////////////////
	// Returns the center between myXMin and myXMax.                                 //
	///////////////////////////////////////////////////////////////////////////////////
	public double getXPositionCenter()
	{
		return (myXMax + myXMin) / 2;
	}


	///////////////////////////////////////////////////////////////////////////////////
	// Returns the myYMin.                                                           //
	///////////////////////////////////////////////////////////////////////////////////  
	public double getYMin()
	{
		return myYMin;
	}  


	///////////////////////////////////////////////////////////////////////////////////
	// Returns the myYMax.                                                           //
	///////////////////////////////////////////////////////////////////////////////////  
	public double getYMax()
	{
		return myYMax;
	}


	///////////////////////////////////////////////////////////////////////////////////
	// Returns the center between myYMin and myYMax.                                 //
	///////////////////////////////////////////////////////////////////////////////////
	public double getYPositionCenter()
	{
		return (myYMax + myYMin) / 2;
	}


	///////////////////////////////////////////////////////////////////////////////////  
	// Determines whether or not this blob is a certain distance away from             //
	// newPoint's Vex.myX/Vex.myY - returns true if one or more myPoints are         //
	// within the given distance.                                                         //
	///////////////////////////////////////////////////////////////////////////////////  
	public bool isNearPoint(Vex newPoint, double newBlobDistance)
	{
		// The distance is 3D, so Z counts as well as the X and Y named in the header.
		foreach(Vex myPoint in myPoints)
		{
			if(newPoint.distance(myPoint) <= newBlobDistance)
			{
				return true;
			}
		}
		return false;
	}


	///////////////////////////////////////////////////////////////////////////////////
	// normalize puts the points of the blob within a range                          //
	// based on the info from the calculated diameter.       
	//
	// The rotation is
	// centered around the origin and is therefore not the actual angle       
	//
	// of rotation relative to the inverted unit cube in which the 3D drawing is
	// constructed.  
	//
	// The newTranslation, newRotation and newScale normalizers are calculated from the diameter points.                                                      //
	///////////////////////////////////////////////////////////////////////////////////
	public unsafe void normalize(ref Vex newTranslation, double* newRotationAngle, ref Vex newScale)
	{
		Vex myDiameterPoint1 = null;
		Vex myDiameterPoint2 = null;
		// The diameter points come back as copies, so translating the Blob's points does not move
		// them. That is why point 1 is translated separately below.
		getDiameter(ref myDiameterPoint1, ref myDiameterPoint2);
		Vex myCenterDiameterPoint = (myDiameterPoint1.add(myDiameterPoint2)).scalarMultiple(0.50f);

		// Reset this Blob so that it's center is at the origin - normalized translation values are retrieved.
		newTranslation = myCenterDiameterPoint.scalarMultiple(-1.00f);
		foreach (Vex myPoint in myPoints)
		{
			myPoint.addAssignment(newTranslation);
		}
		myDiameterPoint1.addAssignment(newTranslation);

		// Calculate 2D angle between the 2 axes the line the Blob is on and where we're trying to let it lie on the normalized axis (always the X axis).
		try
		{
			// Dividing a double by 0.0 gives infinity or NaN rather than throwing, so the catch
			// below is not reached for X == 0.
			if (myDiameterPoint1.myX > 0) // Avoid some div by zero errors.
				newRotationAngle[0] = Math.Atan(myDiameterPoint1.myY / myDiameterPoint1.myX) - Math.PI / 2;
			else if (myDiameterPoint1.myX < 0 || myDiameterPoint1.myY != 0)
				newRotationAngle[0] = Math.Atan(myDiameterPoint1.myY / myDiameterPoint1.myX) + Math.PI / 2;
			else // All points coincide, so 0/0 would give NaN: there is no line to turn.
				newRotationAngle[0] = 0.0f;
		} // If the Blob is not a line (myDiameterPoint1.myX == 0), then there is no angle to be corrected with.
		catch
		{
			newRotationAngle[0] = 0.0f;
		}
		// Rotating about -Z turns the XY plane clockwise, by the angle computed above.
		Vex myRotateAroundThisVex = new Vex(0,0,-1);

		// Apply rotation
		myXMax = myYMax = 0;
		myXMin = myYMin = 0;
		foreach (Vex myPoint in myPoints)
		{
			myPoint.assign(myPoint.rotateAroundVex(myRotateAroundThisVex, (float)newRotationAngle[0]));
			if (myPoint.myX > myXMax)
				myXMax = myPoint.myX;
			if (myPoint.myX < myXMin)
				myXMin = myPoint.myX;
			if (myPoint.myY > myYMax)
				myYMax = myPoint.myY;
			if (myPoint.myY < myYMin)
				myYMin = myPoint.myY;
		}
		// The angle is applied in radians above and handed back in degrees.
		newRotationAngle[0] = newRotationAngle[0] * (180 / Math.PI);// Now, change rotation angle to degrees

		// Apply normalizer - newRotationAngle.
		double myWidth = myXMax - myXMin;
		// Spans below 1 are clamped to 1, so small blobs are never enlarged; only blobs wider or
		// taller than 1 are shrunk.
		if (myWidth < 1)
			myWidth = 1;
		double myHeight = myYMax - myYMin;
		if (myHeight < 1)
			myHeight = 1;
		// The scale along Z is always 1. Depth is left as it is.
		newScale = new Vex((float)(1.0 / myWidth), (float)(1.0 / myHeight), 1.0f);
		// Apply scale
		foreach (Vex myPoint in myPoints)
		{
			myPoint.coordinateProductAssignment(newScale);
		}

		// Setup finalized boundaries: the scaled bounds of the points.
		myXMin = myXMin * newScale.myX;
		myXMax = myXMax * newScale.myX;
		myYMin = myYMin * newScale.myY;
		myYMax = myYMax * newScale.myY;
	}
}

using System;
using System.Collections;
using System.Windows.Forms;

/// <summary>
/// Turns raw point lists into higher-level shapes: clusters of nearby points (blobs) and dominant
/// straight lines.
/// </summary>
public class LGN
{
	public LGN()
	{
	}
	
	/*
	 * getBlobs
	 *
	 * gets a list of points as stored in a Vex and turns it into a list of Blobs.  We check each point
	 * to see if its near any other point and then consume all those points into one Blob.
	 *
	 *
	 * @param newPoints - list of points
	 * @param newBlobDistance - how far away another point can be to be counted as "near"
	 * @return an ArrayList of Blobs
	 */
	public ArrayList getBlobs(ArrayList newPoints, double newBlobDistance)
	{
		Blob myBlob;
		Blob blobToConsume;
		Vex myPoint;

		ArrayList myBlobs = new ArrayList();
		ArrayList nearBlobs;

		// Each point is tested against every blob built so far, so the result depends on all
		// earlier points, not just neighbours in list order.
		IEnumerator enumerator = newPoints.GetEnumerator();
		IEnumerator innerEnumerator;
		while(enumerator.MoveNext())
		{
			myPoint = enumerator.Current as Vex;
			nearBlobs = new ArrayList();
			innerEnumerator = myBlobs.GetEnumerator();
			while(innerEnumerator.MoveNext())
			{
				Blob myNewBlob = innerEnumerator.Current as Blob;
				if(myNewBlob.isNearPoint(myPoint, newBlobDistance)) nearBlobs.Add(myNewBlob);
			}
			// A point near no blob starts a new blob of its own.
			if(nearBlobs.Count == 0)
			{
				myBlob = new Blob(myPoint);
				myBlobs.Add(myBlob);
			}
			else if(nearBlobs.Count == 1)
			{
				(nearBlobs[0] as Blob).addPoint(myPoint);
			}
			else
			{
				// A point near several blobs bridges them. The first blob absorbs the others, and
				// those are dropped from myBlobs, so the bridged groups end up as one blob.
				myBlob = nearBlobs[0] as Blob;
				innerEnumerator = nearBlobs.GetEnumerator();
				// The first near blob is the survivor, so it must not consume itself.
				innerEnumerator.MoveNext(); //skip first
				while(innerEnumerator.MoveNext())
				{
					blobToConsume = innerEnumerator.Current as Blob;
					myBlob.consume(blobToConsume);
					myBlobs.Remove(blobToConsume);
				}
				myBlob.addPoint(myPoint);
			}
		}
		return myBlobs;
	}
	
	public ArrayList getHoughLines(ArrayList newPoints, int newPrecisionRho, int newPrecisionTheta, int newNumberOfLines)
	{
		int i;
		double myTheta;
		double myRho;
		double minX = 0, maxX = 0, minY = 0, maxY = 0;
		bool frontPass;
		bool found;
		ArrayList myReturnList;
		ArrayList myHoughList;
		myReturnList = new ArrayList();
		myHoughList = new ArrayList();
		Vex myPoint;
		HoughLineCount myHoughLineCount;

		IEnumerator myEnumerator;
		IEnumerator myInnerEnumerator;
		
		frontPass = false;
		
		// Bounding box of the input. Only its diagonal is used, as the range for rho.
		myEnumerator = newPoints.GetEnumerator();
		while(myEnumerator.MoveNext())
		{
			myPoint = myEnumerator.Current as Vex;
			if(!frontPass)
			{
				maxX = myPoint.myX;
				minX = myPoint.myX;
				maxY = myPoint.myY;
				minY = myPoint.myY;
				frontPass = true;
			}
			else
			{
				if(myPoint.myX > maxX) maxX = myPoint.myX;
				if(myPoint.myX < minX) minX = myPoint.myX;
				if(myPoint.myY > maxY) maxY = myPoint.myY;
				if(myPoint.myY < minY) minY = myPoint.myY;
			}
		}
		
		double xSpan, ySpan, span, myPiece, myAngle;
		Line myLine;
		xSpan = maxX - minX;
		ySpan = maxY - minY;
		span = Math.Sqrt( (ySpan*ySpan) + (xSpan*xSpan) );

		// Rho bucket width. For example, a span of 10 with newPrecisionRho 5 gives 2, so rho 5.3
		// truncates to 2 buckets, which is 4.
		myPiece = span/newPrecisionRho;

		myEnumerator = newPoints.GetEnumerator();
		int myMaxPoints = 0;
		int myMaxPointsIndex;
		while(myEnumerator.MoveNext())
		{
			myPoint = myEnumerator.Current as Vex;
			for(i=0;i < (newPrecisionTheta);i++)
			{
				double oMyPiece = 1/myPiece;
				// Theta steps evenly over a half turn, as theta plus pi is the same line. For
				// example, newPrecisionTheta 8 gives steps of pi/8.
				myTheta = i*(((float)Math.PI)/(newPrecisionTheta));
				myRho = ((int)((myPoint.myY*Math.Sin(myTheta) + myPoint.myX*Math.Cos(myTheta))*oMyPiece))*myPiece;
				found = false;
				myInnerEnumerator = myHoughList.GetEnumerator();
				while(myInnerEnumerator.MoveNext())
				{
					myHoughLineCount = myInnerEnumerator.Current as HoughLineCount;
					// Exact equality matches because theta comes from the same i and rho is
					// already snapped to a bucket multiple.
					if(myHoughLineCount.myRho == myRho && myHoughLineCount.myTheta == myTheta)
					{
						myHoughLineCount.myCount += 1;
						if(myHoughLineCount.myCount > myMaxPoints) myMaxPoints = myHoughLineCount.myCount;
						found = true;
						break;
					}
				}
				if(found) continue;
				myHoughLineCount = new HoughLineCount();
				myHoughLineCount.myCount = 1;
				if(myHoughLineCount.myCount > myMaxPoints) myMaxPoints = myHoughLineCount.myCount;
				myHoughLineCount.myRho = myRho;
				myHoughLineCount.myTheta = myTheta;
				myHoughList.Add(myHoughLineCount);
			}

		}

		double mySin, slope, yIntercept;
		int currentLines = 0;
		bool exists;

		// Vote threshold falls from the highest count down to 1, so the strongest cells are taken
		// first.
		myMaxPointsIndex = myMaxPoints;
		if(newNumberOfLines > 0)
		{
			while(myMaxPointsIndex > 0)
			{
				myInnerEnumerator = myHoughList.GetEnumerator();
				if(myInnerEnumerator.MoveNext())
				{
					while(currentLines < newNumberOfLines)
					{
						myHoughLineCount = myInnerEnumerator.Current as HoughLineCount;
						// Every pass rescans all cells at or above the threshold, so lines picked
						// earlier come up again and are filtered by the exists check below.
						if(myHoughLineCount.myCount >= myMaxPointsIndex)
						{
							myAngle = myHoughLineCount.myTheta;
							mySin = Math.Sin(myAngle);
							// Converts the normal form (rho, theta) to y = slope*x + yIntercept.
							slope = -(Math.Cos(myAngle)/mySin);
							yIntercept = (myHoughLineCount.myRho/mySin);
							exists = false;
							myEnumerator = myReturnList.GetEnumerator();
							while(myEnumerator.MoveNext())
							{
								myLine = myEnumerator.Current as Line;
								// Equals, as a vertical line through the origin has a NaN intercept.
								if(myLine.mySlope.Equals(slope) && myLine.myYIntercept.Equals(yIntercept))
								{
									exists = true;
									break;
								}
							}
							if(!exists)
							{
								myReturnList.Add(new Line(slope, yIntercept));
								currentLines += 1;
							}
						}
						if(!myInnerEnumerator.MoveNext()) break;
					}
				}
				myMaxPointsIndex -= 1;
				// Stops once newNumberOfLines distinct lines are found. A count of zero or less
				// returns an empty list.
				if(currentLines >= newNumberOfLines) break;
			}
		}

		return myReturnList;
	}
}

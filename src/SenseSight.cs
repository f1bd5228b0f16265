using System.Collections;
using System.Xml.Serialization;

/////////////////////////////////////////////////////////////////////////////////
// This is a class that encapsulates the sense of sight.                      //
/////////////////////////////////////////////////////////////////////////////////


public class Line
{
	/// <summary>
	/// This is the line y = mySlope * x + myYIntercept; vertical lines cannot be represented.
	/// </summary>
	public double mySlope;
	public double myYIntercept;


	public Line(double newSlope, double newYIntercept)
	{
		mySlope = newSlope;
		myYIntercept = newYIntercept;
	}


	public Line()
	{
		mySlope = 0;
		myYIntercept = 0;
	}
}


public partial class SenseSight
{
	//////////////////////////////////////
	// myColorArgb is the hidden color. //
	// The argb was used because the    //
	// color may not be recognized as a //
	// valid Color.                     //
	//////////////////////////////////////
	[XmlElement]
	public int myColorArgb;


	//////////////////////////////////////
	// myLines is an arrayList of Line. //
	//////////////////////////////////////
	[XmlArrayItem(typeof(Line))]
	public ArrayList myLines;


	//////////////////////////////////////
	// myRotation is the how much       //
	// the image was rotated            //
	// normalized.                      //
	//////////////////////////////////////
	[XmlElement] public double myRotation;


	//////////////////////////////////////
	// myScale is the myXY scale of the //
	// image before it was normalized.  //
	//////////////////////////////////////
	[XmlElement] public Vex myScale;


	//////////////////////////////////////
	// myTranslationPercentage is the   //
	// percentage translated of the     //
	// original image before it was     //
	// normalized.                      //
	//////////////////////////////////////
	[XmlElement] public Vex myTranslationPercentage;


	////////////////////////////////////////////////////////
	// This is the constructor.                           //
	////////////////////////////////////////////////////////
	public SenseSight(ArrayList newLines, int newColorArgb, Vex newTranslationPercentage, double newRotation, Vex newScale)
	{
		// The list and the Vexes are stored by reference; callers must not modify them afterwards.
		myLines = newLines;
		myColorArgb = newColorArgb;
		myTranslationPercentage = newTranslationPercentage;
		myRotation = newRotation;
		myScale = newScale;
	}


	////////////////////////////////////////////////////////
	// This is the copy constructor.                      //
	////////////////////////////////////////////////////////
	public SenseSight(SenseSight newSenseSight)
	{
		// A null source leaves every field null or 0, unlike the parameterless constructor.
		if(newSenseSight != null)
		{
			// This is a new list, but the Line objects in it are shared with the source.
			myLines = new ArrayList(newSenseSight.myLines);
			myColorArgb = newSenseSight.myColorArgb;
			myTranslationPercentage = new Vex(newSenseSight.myTranslationPercentage);
			myRotation = newSenseSight.myRotation;
			myScale = new Vex(newSenseSight.myScale);
		}
	}


	////////////////////////////////////////////////////////
	// This is the other constructor.                     //
	////////////////////////////////////////////////////////
	public SenseSight()
	{
		myLines = new ArrayList();
		// The parameterless constructor gives serialization a black colour, no lines, no
		// translation and unit scale.
		myColorArgb = System.Drawing.Color.Black.ToArgb();
		myTranslationPercentage = new Vex();
		myRotation = 0;
		myScale = new Vex(1.0f, 1.0f, 1.0f);
	}


	////////////////////////////////////////////////////////
	// similarity is the line similarity times the colour //
	// similarity, each from 0 to 1. Colours score 1 less //
	// the mean red, green and blue difference over 255.  //
	// Each line scores against its best match in the     //
	// other sight, 1 / (1 + slope and y-intercept        //
	// differences), averaged both ways; two sights with  //
	// no lines score 1 and one with none scores 0.       //
	////////////////////////////////////////////////////////
	public double similarity(SenseSight newSenseSight)
	{
		System.Drawing.Color myColor = System.Drawing.Color.FromArgb(myColorArgb);
		System.Drawing.Color myOtherColor = System.Drawing.Color.FromArgb(newSenseSight.myColorArgb);
		double myColorSimilarity = 1.0 - (System.Math.Abs(myColor.R - myOtherColor.R) + System.Math.Abs(myColor.G - myOtherColor.G) + System.Math.Abs(myColor.B - myOtherColor.B)) / (3.0 * 255.0);
		if(myLines.Count == 0 || newSenseSight.myLines.Count == 0)
		{
			return (myLines.Count == newSenseSight.myLines.Count) ? myColorSimilarity : 0.0;
		}
		return (linesSimilarity(myLines, newSenseSight.myLines) + linesSimilarity(newSenseSight.myLines, myLines)) / 2.0 * myColorSimilarity;
	}


	// The mean, over newLines, of each line's best match in newOtherLines.
	private static double linesSimilarity(ArrayList newLines, ArrayList newOtherLines)
	{
		double myTotal = 0;
		foreach(Line myLine in newLines)
		{
			double myBest = 0;
			foreach(Line myOtherLine in newOtherLines)
			{
				double myMatch = 1.0 / (1.0 + difference(myLine.mySlope, myOtherLine.mySlope) + difference(myLine.myYIntercept, myOtherLine.myYIntercept));
				if(myMatch > myBest) myBest = myMatch;
			}
			myTotal += myBest;
		}
		return myTotal / newLines.Count;
	}


	// Vertical lines have infinite or undefined slopes: equal ones differ by 0, others by infinity.
	private static double difference(double newA, double newB)
	{
		if(newA == newB || (double.IsNaN(newA) && double.IsNaN(newB))) return 0;
		double myDifference = System.Math.Abs(newA - newB);
		return double.IsNaN(myDifference) ? double.PositiveInfinity : myDifference;
	}
}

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
}

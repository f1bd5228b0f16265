/*
 * Keeps no state; similarity gives 0 for every touch compared.
 */
using System.Xml.Serialization;

public class SenseTouch
{
	public SenseTouch(SenseTouch newSenseTouch)
	{
	}


	public SenseTouch()
	{
	}


	public double similarity(SenseTouch newSenseTouch)
	{
		return 0;
	}
}

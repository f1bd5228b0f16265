/*
 * Holds no data; similarity scores any other hearing sense 0.
 */
using System.Xml.Serialization;

public class SenseHearing
{
	public SenseHearing(SenseHearing newSenseHearing)
	{
	}


	public SenseHearing()
	{
	}


	public double similarity(SenseHearing newSenseHearing)
	{
		return 0;
	}
}

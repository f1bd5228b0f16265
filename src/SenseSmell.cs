/*
 * Stores nothing, and similarity always returns 0 for smell comparisons.
 */
using System.Xml.Serialization;

public class SenseSmell
{
	public SenseSmell(SenseSmell newSenseSmell)
	{
	}


	public SenseSmell()
	{
	}


	public double similarity(SenseSmell newSenseSmell)
	{
		return 0;
	}
}

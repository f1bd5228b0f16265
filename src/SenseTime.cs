/*
 * Stateless; similarity returns 0, still counted in Neuron similarity averages.
 */
using System.Xml.Serialization;

public class SenseTime
{
	public SenseTime(SenseTime newSenseTime)
	{
	}


	public SenseTime()
	{
	}


	public double similarity(SenseTime newSenseTime)
	{
		return 0;
	}
}

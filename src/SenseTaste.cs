/*
 * Holds no fields; comparing two tastes always yields similarity 0.
 */
using System.Xml.Serialization;

public class SenseTaste
{
	public SenseTaste(SenseTaste newSenseTaste)
	{
	}


	public SenseTaste()
	{
	}


	public double similarity(SenseTaste newSenseTaste)
	{
		return 0;
	}
}

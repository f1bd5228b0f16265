using System;
using System.Collections;
using System.Xml.Serialization;

[XmlRoot(IsNullable=false)]
public class Cortex
{
	[XmlArrayItem(typeof(Neuron))]
	public ArrayList myNeurons = null;


	public Cortex()
	{
		myNeurons = new ArrayList();
	}


	// Returns the first Neuron with matching newUID.
	public Neuron getNeuron(string newUID)
	{
		Neuron myNeuron = null;
		foreach (Neuron myNeuronCortex in myNeurons)
		{
			// Matching is exact and ordinal, and only the first match is returned. Copies made by
			// the Neuron copy constructor share the UID. A neuron with a null myUID throws here.
			if (myNeuronCortex.myUID.CompareTo(newUID) == 0)
			{
				myNeuron = myNeuronCortex;
				break;
			}
		}
		return myNeuron;
	}


	// Resets the Cortex to know nothing.  Good for debugging.
	public void reset()
	{
		// Only the list is cleared; other holders keep their Neuron references.
		myNeurons.Clear();
	}
}

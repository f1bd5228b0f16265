using System.Collections;
using System.Xml.Serialization;

// A Neuron is expected to be rated 0 to 1, inclusively, as a measure of its being trusted - 1.0 being highly trusted.
public class Neuron
{
	// Public Member Variables
	/// <summary>
	/// myAxonTerminalsExternal is a list of pairs of Neurons to which desscribe the relationships between this Neuron their firing sensitivities.
	/// </summary>
	[XmlArrayItem(typeof(AxonTerminal))]
	public ArrayList myAxonTerminalsExternal;


	/// <summary>
	/// myAxonTerminalsInternal is a list of pairs of Neurons to which desscribe the relationships between this Neuron their firing sensitivities.
	/// </summary>
	[XmlArrayItem(typeof(AxonTerminal))]
	public ArrayList myAxonTerminalsInternal;


	/// <summary>
	/// myDendriteMaxActivity is the value used to fire the Neuron internally.  Represents the maximum number experienced.
	/// </summary>
	[XmlElement]
	public double myDendriteMaxActivityInternal;


	/// <summary>
	/// myUID is the unique id of the Neuron.  Used to prevent firing backwards and for debugging purposes
	/// </summary>
	[XmlAttribute]
	public string myUID;


	/// <summary>
	/// myRating is how much this neuron can be trusted by the rest of the network.  This rating modifies the value of a Neuron as it propogates through the network.
	/// </summary>
	[XmlElement]
	public double myRating;


	/// <summary>
	/// mySenseHearing is an instance of the SenseHearing class.
	/// </summary>
	[XmlElement]
	public SenseHearing mySenseHearing;


	/// <summary>
	/// mySenseSight is an instance of the SenseSight class.
	/// </summary>
	[XmlElement]
	public SenseSight mySenseSight;


	/// <summary>
	/// mySenseSmell is an instance of the SenseSmell class.
	/// </summary>
	[XmlElement]
	public SenseSmell mySenseSmell;


	/// <summary>
	/// mySenseTaste is an instance of the SenseTaste class.
	/// </summary>
	[XmlElement]
	public SenseTaste mySenseTaste;


	/// <summary>
	/// mySenseTime is an instance of the SenseTime class.
	/// </summary>
	[XmlElement]
	public SenseTime mySenseTime;


	/// <summary>
	/// mySenseText is an instance of the SenseText class.
	/// </summary>
	[XmlElement]
	public SenseText mySenseText;


	/// <summary>
	/// mySenseTouch is an instance of the SenseTouch class.
	/// </summary>
	[XmlElement]
	public SenseTouch mySenseTouch;


	/// <summary>
	/// mySynapticNeurotransmitterExternal is a double that represents the neuron "firing" in terms of neurotransmitting to other neurons thru synapses external to itself - somewhere on the dendrites.  Modified by Neurotransmitter
	/// </summary>
	[XmlElement]
	public double mySynapticNeurotransmitterExternal;


	/// <summary>
	/// mySynapticNeurotransmitterInternal is a double that represents the neuron "firing" in terms of neurotransmitting to other neurons thru synapses internal to itself - somewhere on the dendrite.  Modified by Neurotransmitter
	/// </summary>
	[XmlElement]
	public double mySynapticNeurotransmitterInternal;


	// A new Neuron has its own UID and no axon terminals yet.
	public Neuron()
	{
		myUID = ToolRandom.instance().randomNumberString(16);
		myAxonTerminalsExternal = new ArrayList();
		myAxonTerminalsInternal = new ArrayList();
	}


	public Neuron(Neuron newNeuron)
	{
		// The UID is copied, not regenerated, so the copy cannot be told apart by getNeuron.
		myUID = newNeuron.myUID;
		if(newNeuron.mySenseHearing != null)
		{
			mySenseHearing = new SenseHearing(newNeuron.mySenseHearing);
		}
		if(newNeuron.mySenseSight != null)
		{
			mySenseSight = new SenseSight(newNeuron.mySenseSight);
		}
		if(newNeuron.mySenseSmell != null)
		{
			mySenseSmell = new SenseSmell(newNeuron.mySenseSmell);
		}
		if(newNeuron.mySenseTaste != null)
		{
			mySenseTaste = new SenseTaste(newNeuron.mySenseTaste);
		}
		if(newNeuron.mySenseText != null)
		{
			mySenseText = new SenseText(newNeuron.mySenseText);
		}
		if(newNeuron.mySenseTime != null)
		{
			mySenseTime = new SenseTime(newNeuron.mySenseTime);
		}
		if(newNeuron.mySenseTouch != null)
		{
			mySenseTouch = new SenseTouch(newNeuron.mySenseTouch);
		}
		myRating = newNeuron.myRating;
		myDendriteMaxActivityInternal = newNeuron.myDendriteMaxActivityInternal;
		mySynapticNeurotransmitterExternal = newNeuron.mySynapticNeurotransmitterExternal;
		mySynapticNeurotransmitterInternal = newNeuron.mySynapticNeurotransmitterInternal;
		// These are new lists holding the same AxonTerminal objects. Both source lists must be
		// non-null, or this throws.
		myAxonTerminalsExternal = new ArrayList(newNeuron.myAxonTerminalsExternal);
		myAxonTerminalsInternal = new ArrayList(newNeuron.myAxonTerminalsInternal);
	}


	// Analogy methods.
	public Neuron analogize(Neuron newFromThis, Neuron newToThis)
	{
		// This works on a deep copy of the senses, so the original Neuron is not changed.
		Neuron newCopy = new Neuron(this);
		if(newCopy.mySenseText != null)
		{
			// newFromThis and newToThis must be non-null. Their mySenseText may be null.
			newCopy.mySenseText = newCopy.mySenseText.analogize(newFromThis.mySenseText, newToThis.mySenseText);
		}
		return newCopy;
	}


	// Calculates the delta between 2 neurons - a number between [0.0, 1.0], where 0.0 represents exact uniformity - usually in relation to Senses.
	public double difference(Neuron newNeuron)
	{
		return 1.0 - similarity(newNeuron);
	}


	// Compares the types of senses held by this Neuron and newNeuron.  Return values:
	// -1 this Neuron and newNeuron share no sense.
	// 0 this Neuron and newNeuron both hold every sense.
	// 1 this Neuron and newNeuron share at least one sense.
	public int compareType(Neuron newNeuron)
	{
		// 0 requires all seven senses on both neurons. A partial overlap returns 1, not 0.
		if(mySenseHearing != null && newNeuron.mySenseHearing != null && mySenseSight != null && newNeuron.mySenseSight != null && mySenseSmell != null && newNeuron.mySenseSmell != null && mySenseTaste != null && newNeuron.mySenseTaste != null && mySenseText != null && newNeuron.mySenseText != null && mySenseTime != null && newNeuron.mySenseTime != null && mySenseTouch != null && newNeuron.mySenseTouch != null)
			return 0;
		if((mySenseHearing != null && newNeuron.mySenseHearing != null) || (mySenseSight != null && newNeuron.mySenseSight != null) 
			|| (mySenseSmell != null && newNeuron.mySenseSmell != null) || (mySenseTaste != null && newNeuron.mySenseTaste != null) 
			|| (mySenseText != null && newNeuron.mySenseText != null) || (mySenseTime != null && newNeuron.mySenseTime != null) || (mySenseTouch != null && newNeuron.mySenseTouch != null))
		{
			return 1;
		}
		return -1;
	}


	// Fires the external synapse.  The external synapse fires based on the similarity negated by the divisor.  Used during learning.  Returns the fire value.
	public double fireExternal(Neuron newNeuronSimilarity, double newDivisor)
	{
		// Each call adds similarity divided by newDivisor, so repeated calls accumulate up to a
		// ceiling of 1.0. A newDivisor of 0 gives infinity, which is clamped to 1; a 0/0 gives
		// NaN, which passes the clamp.
		mySynapticNeurotransmitterExternal = similarity(newNeuronSimilarity) / newDivisor + mySynapticNeurotransmitterExternal;
		if (mySynapticNeurotransmitterExternal > 1.0)
			mySynapticNeurotransmitterExternal = 1.0;
		return mySynapticNeurotransmitterExternal;
	}


	// Fires the external synapse.  Used during feedback.  Always fires just to 1.0.  Returns the fire value.
	public double fireExternal()
	{
		mySynapticNeurotransmitterExternal = 1.0;
		return mySynapticNeurotransmitterExternal;
	}


	// Fires the internal synapse.  Fires the internal synapse based on the similarity negated by the divisor.  Used during learning.  Returns the fire value.
	public double fireInternal(Neuron newNeuronSimilarity, double newDivisor)
	{
		mySynapticNeurotransmitterInternal = similarity(newNeuronSimilarity) / newDivisor + mySynapticNeurotransmitterInternal;
		if (mySynapticNeurotransmitterInternal > 1.0)
			mySynapticNeurotransmitterInternal = 1.0;
		return mySynapticNeurotransmitterInternal;
	}


	// Fires the internal synapse.  Used during feedback.  Always fires just to 1.0.  The newDendriteActivity is stored in myDendriteMax.  Returns the fire value.
	public double fireInternal(double newDendriteActivity)
	{
		mySynapticNeurotransmitterInternal = 1.0;
		// This keeps a running maximum; values lower than the stored one are ignored.
		if (newDendriteActivity > myDendriteMaxActivityInternal)
			myDendriteMaxActivityInternal = newDendriteActivity;// Store the new max
		return mySynapticNeurotransmitterInternal;
	}


	// Converts this Neuron to dialog format.
	public void insulaConvertToCortexFormat(Config newConfig)
	{
		if(mySenseText != null)
		mySenseText.insulaConvertToCortexFormat(newConfig);
	}


	// Converts this Neuron to output format.
	public void insulaConvertToOutputFormat(Config newConfig)
	{
		if(mySenseText != null)
		mySenseText.insulaConvertToOutputFormat(newConfig);
	}


	// Links this Neuron to newNeuronInternal.  Has no effect.
	public void linkExternalToInternal(Neuron newNeuronInternal, double newLearningRate)
	{
	}


	// Returns a value between 0 and 1 inclusive based on how close one Neuron is to another Neuron in terms of sense.  1 is extremely close.  0 is no relationship exists.
	// 1 is extremely similar.  0 is no relationship exists.
	public double similarity(Neuron newNeuron)
	{
		double myTotalSimilarity = 0;
		double mySensesCompared = 0;
		if (mySenseHearing != null && newNeuron.mySenseHearing != null)
		{
			// Hearing is the first sense checked, so plain assignment here is the same as adding
			// to 0.
			myTotalSimilarity = mySenseHearing.similarity(newNeuron.mySenseHearing);
			mySensesCompared ++;
		}
		if (mySenseSight != null && newNeuron.mySenseSight != null)
		{
			myTotalSimilarity = mySenseSight.similarity(newNeuron.mySenseSight) + myTotalSimilarity;
			mySensesCompared ++;
		}
		if (mySenseSmell != null && newNeuron.mySenseSmell != null)
		{
			myTotalSimilarity = mySenseSmell.similarity(newNeuron.mySenseSmell) + myTotalSimilarity;
			mySensesCompared ++;
		}
		if (mySenseTaste != null && newNeuron.mySenseTaste != null)
		{
			myTotalSimilarity = mySenseTaste.similarity(newNeuron.mySenseTaste) + myTotalSimilarity;
			mySensesCompared ++;
		}
		if (mySenseText != null && newNeuron.mySenseText != null)
		{
			myTotalSimilarity = mySenseText.similarity(newNeuron.mySenseText) + myTotalSimilarity;
			mySensesCompared ++;
		}
		if (mySenseTime != null && newNeuron.mySenseTime != null)
		{
			myTotalSimilarity = mySenseTime.similarity(newNeuron.mySenseTime) + myTotalSimilarity;
			mySensesCompared ++;
		}
		if (mySenseTouch != null && newNeuron.mySenseTouch != null)
		{
			myTotalSimilarity = mySenseTouch.similarity(newNeuron.mySenseTouch) + myTotalSimilarity;
			mySensesCompared ++;
		}
		// Each sense both neurons hold counts equally. Senses that always score 0 lower the
		// average; for example, text 1.0 plus sight 0 gives 0.5.
		if (mySensesCompared > 0)
		{
			return myTotalSimilarity / mySensesCompared;
		}
		// Neurons with no shared sense score 0, so difference() gives 1.
		return 0.0; // No neurons to compare
	}
}

using System;
using System.Xml.Serialization;

public partial class SenseText
{
	[XmlElement]
    public string myText;


	public SenseText()
	{
	}


	public SenseText(string newText)
	{
		myText = newText;
	}


	public SenseText(SenseText newSenseText)
	{
		// A null source leaves myText null. similarity and the convert methods will then throw.
		if(newSenseText != null)
		{
			myText = newSenseText.myText;
		}
	}


	// Translate this SenseText using the analogy where From:To :: this_neuron_text:translated_text.
	// For example, "a cat sat" with From "cat" and To "dog" gives "a dog sat".
	public SenseText analogize(SenseText newFromThis, SenseText newToThis)
	{
		SenseText myTranslated = new SenseText(this);
		if(myText != null && newFromThis != null && newToThis != null && !string.IsNullOrEmpty(newFromThis.myText) && newToThis.myText != null)
		{
			myTranslated.myText = myText.Replace(newFromThis.myText, newToThis.myText);
		}
		return myTranslated;
	}


	// Converts this SenseText to "dialog" format.
	public void insulaConvertToCortexFormat(Config newConfig)
	{
		// The order matters. Assistant names are swapped to the user's cortex name first, then
		// user names to the assistant's cortex name. The cortex-format names must not contain the
		// plain names, or the second replace will alter the first.
		myText = myText.Replace(
						newConfig.myNameBelvanor,
						newConfig.myNameUserCortexFormat
						);

		myText = myText.Replace(
						newConfig.myNameUser,
						newConfig.myNameBelvanorCortexFormat
						);
	}


	// Converts this SenseText to "English" format for output.
	public void insulaConvertToOutputFormat(Config newConfig)
	{
		// This undoes the cortex mapping. Each cortex name returns to its own speaker's plain
		// name, not swapped back.
		myText = myText.Replace(
						newConfig.myNameBelvanorCortexFormat,
						newConfig.myNameBelvanor
						);

		myText = myText.Replace(
						newConfig.myNameUserCortexFormat,
						newConfig.myNameUser
						);
	}


	public double similarity(SenseText newSenseText)
	{
		// If exact same...
		if(myText.ToLower().CompareTo(newSenseText.myText.ToLower()) == 0)
		{
			return 1;
		}

		// Calculate bubble similarity.
		double mySimilarity = 0;
		double mySimilarity2 = 0;

		// Get bubble length: 2, or less if a text is shorter
		int myL = Math.Min(2, Math.Min(myText.Length, newSenseText.myText.Length));
		// Texts under 2 characters score 0 unless they match exactly.
		if (myL < 2) // Nothing to compare - no bubbles can be made if one text is shorter than 2
			return 0;

		// Compare in both directions for a more accurate comparison.  Favor less with a 0.50 factor.
		for (int counter1 = 0; counter1 < myText.Length + 1 - myL; counter1++)
		{
			for (int counter2 = 0; counter2 < newSenseText.myText.Length + 1 - myL; counter2++)
			{
				if (myText.ToLower().Substring(counter1, myL).CompareTo(newSenseText.myText.ToLower().Substring(counter2, myL)) == 0)
				{
					// Each matching pair of 2-character bigrams adds 1 over the other text's
					// bigram count. For example, "abc" against "abd" has one shared bigram, "ab",
					// giving 1/2 in each direction and 0.5 overall.
					mySimilarity = (1.0 / ((double)newSenseText.myText.Length + 1 - myL)) + mySimilarity;
				}
			}
		}
		for (int counter2 = 0; counter2 < newSenseText.myText.Length + 1 - myL; counter2++)
		{
			for (int counter1 = 0; counter1 < myText.Length + 1 - myL; counter1++)
			{
				if (newSenseText.myText.ToLower().Substring(counter2, myL).CompareTo(myText.ToLower().Substring(counter1, myL)) == 0)
				{
					mySimilarity2 = (1.0 / ((double)myText.Length + 1 - myL)) + mySimilarity2;
				}
			}
		}
		if (mySimilarity > 1.0)
			mySimilarity = 1.0 - (mySimilarity - 1.0); // -1 is added to kill itself - fuzzifies the answer such that 1 is the most accurate.
		if (mySimilarity < 0.0)
			mySimilarity = 0.0;
		if (mySimilarity2 > 1.0)
			mySimilarity2 = 1.0 - (mySimilarity2 - 1.0); // -1 is added to kill itself - fuzzifies the answer such that 1 is the most accurate.
		if (mySimilarity2 < 0.0)
			mySimilarity2 = 0.0;
		return (mySimilarity2 + mySimilarity) / 2.0;
	}
}

using System;

////////////////////////////////////////////////////////////////////////////
// ToolRandom is a mathematics and psychology tool and static run-time    //
// class that is used to provide psuedo-random numbers Belvanor his learning //
// process and decision making processes.                                 //
//////////////////////////////////////////////////////////////////////////// 
public class ToolRandom
{
	// Public Member Variables
	public static ToolRandom theToolRandom = null; // Instantiated the first time the instance is called.
	/// <summary>
	/// One Random is shared across threads. System.Random is not thread-safe, so every draw goes
	/// through myMutex.
	/// </summary>
	public System.Threading.Mutex myMutex = null;
	public Random myRandom = null;


	public ToolRandom()
	{
		myMutex = new System.Threading.Mutex();
		myRandom = new Random();
	}


	// Returns a single instance to save on heap space. It is synchronized, so the first
	// concurrent calls cannot create two instances.
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public static ToolRandom instance()
	{
		if (theToolRandom == null)
		{
			theToolRandom = new ToolRandom();
		}
		return theToolRandom;
	}


	//////////////////////////////////////////////////////////////
	// randomDoubleZeroToOne returns a number between 0.0 and 1 //
	//////////////////////////////////////////////////////////////
	public double randomDoubleZeroToOne()
	{
		myMutex.WaitOne();
        double myNumber = myRandom.NextDouble();
		myMutex.ReleaseMutex();
		return myNumber;
	}


	////////////////////////////////////////////////////////////////////
	// randomIntegerInRange returns a number between the inclusive    //
	// min value and the exclusive max value.  The min and max        //
	// parameters must be awithin int.MinValue and int.MaxValue or    //
	// bad things could happen (negative numbers will be returned or  //
	// and exception will be thrown).                                 //
	////////////////////////////////////////////////////////////////////
	public int randomIntegerInRange(int newMinInclusive, int newMaxExclusive)
	{
		myMutex.WaitOne();
		// Random.Next throws when the minimum is greater than the maximum; when they are equal it
		// returns the minimum.
		int myNumber = myRandom.Next(newMinInclusive, newMaxExclusive);
		myMutex.ReleaseMutex();
		return myNumber;
	}


	/////////////////////////////////////////////////////
	// randomIntegerZeroToMax returns a number between //
	// 0 and the exclusive newMaxExclusive.            //
	/////////////////////////////////////////////////////
	public int randomIntegerZeroToMax(int newMaxExclusive)
	{
		myMutex.WaitOne();
		int myNumber = myRandom.Next(newMaxExclusive);
		myMutex.ReleaseMutex();
		return myNumber;
	}


	/////////////////////////////////////////////////////
	// randomIntegerZeroToMaxInt returns a number      //
	// between 0 and int.MaxValue.                     //
	/////////////////////////////////////////////////////
	public int randomIntegerZeroToMaxInt()
	{
		myMutex.WaitOne();
		int myNumber = myRandom.Next();
		myMutex.ReleaseMutex();
		return myNumber;
	}


	/////////////////////////////////////////////////////////////
	// randomNumberString returns a newRandomNumberStringLength //
	// digit random number as a string.                        //
	/////////////////////////////////////////////////////////////
	public string randomNumberString(int newRandomNumberStringLength)
	{
		System.Text.StringBuilder myTextBuilder = new System.Text.StringBuilder();
		myMutex.WaitOne();
		for (int counter = newRandomNumberStringLength; counter > 0; counter --)
		{
			// This uses the singleton's Random, not this instance's, while holding this instance's
			// mutex. The two are the same only when this object is the singleton. Next() % 10 is
			// very slightly biased toward low digits.
			int randomDigit = instance().myRandom.Next() % 10;
			myTextBuilder.Append(randomDigit.ToString());
		}
		myMutex.ReleaseMutex();
		return myTextBuilder.ToString();
	}
}

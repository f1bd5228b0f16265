using System;
using System.Drawing;

public class AI
{
	private Config myConfig;
	private Cortex myCortex;

	private System.Collections.ArrayList myGangliaInputNeurons;
	private System.Collections.ArrayList myGangliaOutputNeurons;
	
	private Neuron myGlobalPallidusNeuronLastSenseText;

	private Bitmap myLastSightInput;
	private Bitmap myLastSightBlobBitmap;
	private LGN myLGN;

	/// <summary>
	/// Sight constants the config lacks. Bright points closer than this many sampling steps
	/// belong to one blob (1.5 joins diagonal neighbours); the Hough transform splits rho and
	/// theta into so many buckets and keeps so many lines.
	/// </summary>
	private const double LGN_BLOB_DISTANCE_STEPS = 1.5;
	private const int LGN_HOUGH_PRECISION_RHO = 20;
	private const int LGN_HOUGH_PRECISION_THETA = 36;
	private const int LGN_HOUGH_NUMBER_OF_LINES = 4;

	private System.Threading.Mutex myMutexCortex;
	private System.Threading.Mutex myMutexGangliaInputNeurons;
	private System.Threading.Mutex myMutexGangliaOutputNeurons;
	private System.Threading.Mutex myMutexPineal;
	
	private double myPinealMelatonin;
	private double myPinealSerotonin;
	private int myPinealSleepStatus;

	private System.Threading.Thread myThread;
	private bool myThreadRun;

	private System.DateTime myTimeStampLastRun;

	/// <summary>
	/// The sleep state is stored as an int in myPinealSleepStatus using these values.
	/// </summary>
	public enum PINEAL_SLEEP_STATUS : int
	{
		PINEAL_SLEEP_STATUS_SICK = 4,
		PINEAL_SLEEP_STATUS_WAKEUP = 3,
		PINEAL_SLEEP_STATUS_REM = 2,
		PINEAL_SLEEP_STATUS_SWS = 1,
		PINEAL_SLEEP_STATUS_AWAKE = 0
	}

	public AI()
	{
		myConfig = new Config();
		// Seeds the melatonin and serotonin levels from the config start values.
		setConfig(myConfig);
		
		myCortex = new Cortex();
		setCortex(myCortex);
		
		myGangliaInputNeurons = new System.Collections.ArrayList();
		myGangliaOutputNeurons = new System.Collections.ArrayList();

		myLGN = new LGN();

		myMutexCortex = new System.Threading.Mutex();
		myMutexGangliaInputNeurons = new System.Threading.Mutex();
		myMutexGangliaOutputNeurons = new System.Threading.Mutex();
		myMutexPineal = new System.Threading.Mutex();
		
		myPinealSleepStatus = (int)PINEAL_SLEEP_STATUS.PINEAL_SLEEP_STATUS_AWAKE;
		
		myThreadRun = false;
	}

	public void cortexReset()
	{
		myMutexCortex.WaitOne();
		myCortex.reset();
		myMutexCortex.ReleaseMutex();
	}

	/// <summary>
	/// Hands out queued output neurons oldest first. Returns null when the queue is empty.
	/// </summary>
	public Neuron gangliaGetOutput()
	{
		myMutexGangliaOutputNeurons.WaitOne();
		Neuron returnNeuron = null;

		if(myGangliaOutputNeurons.Count > 0)
		{
			returnNeuron = (myGangliaOutputNeurons[0]) as Neuron;
			myGangliaOutputNeurons.RemoveAt(0);
		}

		myMutexGangliaOutputNeurons.ReleaseMutex();

		return returnNeuron;
	}

	/// <summary>
	/// Queues an input neuron for the AI's thread.
	/// </summary>
	public void gangliaAddInput(Neuron newNeuron)
	{
		myMutexGangliaInputNeurons.WaitOne();
		myGangliaInputNeurons.Add(newNeuron);
		myMutexGangliaInputNeurons.ReleaseMutex();
	}

	/// <summary>
	/// Hands out queued input neurons oldest first. Returns null when the queue is empty.
	/// </summary>
	private Neuron gangliaGetInput()
	{
		myMutexGangliaInputNeurons.WaitOne();
		Neuron returnNeuron = null;

		if(myGangliaInputNeurons.Count > 0)
		{
			returnNeuron = (myGangliaInputNeurons[0]) as Neuron;
			myGangliaInputNeurons.RemoveAt(0);
		}

		myMutexGangliaInputNeurons.ReleaseMutex();

		return returnNeuron;
	}

	public Config getConfig()
	{
		return myConfig;
	}

	public Cortex getCortex()
	{
		return myCortex;
	}

	/// <summary>
	/// The largest blob of the last sight input, drawn normalized; null before any.
	/// </summary>
	public Bitmap getLastSightBlobBitmap()
	{
		return myLastSightBlobBitmap;
	}

	public double getPinealMelatonin()
	{
		return myPinealMelatonin;
	}

	public double getPinealSerotonin()
	{
		return myPinealSerotonin;
	}

	public int getPinealSleepStatus()
	{
		return myPinealSleepStatus;
	}
	
	public double getPinealWakefullness()
	{
		// High serotonin and low melatonin mean more wakefulness. For example, melatonin 0.2 and
		// serotonin 0.5 give 0.4. Both are read under myMutexPineal, as a pair.
		myMutexPineal.WaitOne();
		double myWakefullness = (1.0 - myPinealMelatonin) * myPinealSerotonin;
		myMutexPineal.ReleaseMutex();
		return myWakefullness;
	}

	/// <summary>
	/// Each force method writes both hormones under myMutexPineal, so the pair changes together.
	/// </summary>
	public void pinealForceAwake()
	{
		myMutexPineal.WaitOne();
		myPinealMelatonin = myConfig.myPinealMelatoninMin;
		myPinealSerotonin = myConfig.myPinealSerotoninMax;
		myMutexPineal.ReleaseMutex();
	}
	
	public void pinealForceREM()
	{
		myMutexPineal.WaitOne();
		myPinealMelatonin = myConfig.myPinealMelatoninMax;
		myPinealSerotonin = myConfig.myPinealSerotoninMin;
		myMutexPineal.ReleaseMutex();
	}
	
	public void pinealForceSick()
	{
		myMutexPineal.WaitOne();
		myPinealMelatonin = 0.5;
		myPinealSerotonin = 0.5;
		myMutexPineal.ReleaseMutex();
	}
	
	public void pinealForceSWS()
	{
		myMutexPineal.WaitOne();
		myPinealMelatonin = myConfig.myPinealMelatoninMax;
		myPinealSerotonin = myConfig.myPinealSerotoninMax;
		myMutexPineal.ReleaseMutex();
	}
	
	public void pinealForceWakeUp()
	{
		myMutexPineal.WaitOne();
		myPinealMelatonin = myConfig.myPinealMelatoninMin;
		myPinealSerotonin = myConfig.myPinealSerotoninMin;
		myMutexPineal.ReleaseMutex();
	}

	/// <summary>
	/// Replacing the config also resets both hormone levels to its start values.
	/// </summary>
	public void setConfig(Config newConfig)
	{
		myConfig = newConfig;
		myPinealMelatonin = myConfig.myPinealMelatoninStart;
		myPinealSerotonin = myConfig.myPinealSerotoninStart;
	}

	public void setCortex(Cortex newCortex)
	{
		myCortex = newCortex;
	}

	/// <summary>
	/// The AI's thread takes a new sight input once, on its next pass; one not yet taken is disposed.
	/// </summary>
	public void setLastSightInput(Bitmap newSightInput)
	{
		myMutexGangliaInputNeurons.WaitOne();
		if(myLastSightInput != null) myLastSightInput.Dispose();
		myLastSightInput = newSightInput;
		myMutexGangliaInputNeurons.ReleaseMutex();
	}

	public void start()
	{
		if(myThreadRun) return;
		myThreadRun = true;
		myThread = new System.Threading.Thread(new System.Threading.ThreadStart(run));
		myThread.IsBackground = true;
		myThread.Start();
	}

	public void stop()
	{
		myThreadRun = false;
		if(myThread != null) myThread.Join();
	}

	/// <summary>
	/// Each pass updates the sleep status, then learns from every queued input and a new sight.
	/// </summary>
	private void run()
	{
		while(myThreadRun)
		{
			myTimeStampLastRun = System.DateTime.Now;
			pinealUpdateSleepStatus();

			Neuron myNeuron = gangliaGetInput();
			while(myNeuron != null)
			{
				cortexLearnSenseText(myNeuron);
				myNeuron = gangliaGetInput();
			}

			myMutexGangliaInputNeurons.WaitOne();
			Bitmap mySightInput = myLastSightInput;
			myLastSightInput = null;
			myMutexGangliaInputNeurons.ReleaseMutex();
			if(mySightInput != null) { lgnLearnSight(mySightInput); mySightInput.Dispose(); }

			System.Threading.Thread.Sleep(10);
		}
	}

	/// <summary>
	/// A level is high above the middle of its configured min and max; both exactly 0.5 is sick.
	/// </summary>
	private void pinealUpdateSleepStatus()
	{
		myMutexPineal.WaitOne();
		bool myMelatoninHigh = myPinealMelatonin > (myConfig.myPinealMelatoninMin + myConfig.myPinealMelatoninMax) / 2;
		bool mySerotoninHigh = myPinealSerotonin > (myConfig.myPinealSerotoninMin + myConfig.myPinealSerotoninMax) / 2;
		if(myPinealMelatonin == 0.5 && myPinealSerotonin == 0.5)
			myPinealSleepStatus = (int)PINEAL_SLEEP_STATUS.PINEAL_SLEEP_STATUS_SICK;
		else if(myMelatoninHigh && mySerotoninHigh)
			myPinealSleepStatus = (int)PINEAL_SLEEP_STATUS.PINEAL_SLEEP_STATUS_SWS;
		else if(myMelatoninHigh)
			myPinealSleepStatus = (int)PINEAL_SLEEP_STATUS.PINEAL_SLEEP_STATUS_REM;
		else if(mySerotoninHigh)
			myPinealSleepStatus = (int)PINEAL_SLEEP_STATUS.PINEAL_SLEEP_STATUS_AWAKE;
		else
			myPinealSleepStatus = (int)PINEAL_SLEEP_STATUS.PINEAL_SLEEP_STATUS_WAKEUP;
		myMutexPineal.ReleaseMutex();
	}

	/// <summary>
	/// Returns the cortex neuron most similar to newNeuron when it is similar enough; otherwise
	/// newNeuron joins the cortex and is returned. Call under myMutexCortex.
	/// </summary>
	private Neuron hippocampusRecognize(Neuron newNeuron)
	{
		Neuron myRecognized = null;
		double myBestSimilarity = 0;
		foreach(Neuron myNeuronCortex in myCortex.myNeurons)
		{
			double mySimilarity = myNeuronCortex.similarity(newNeuron);
			if(myRecognized == null || mySimilarity > myBestSimilarity)
			{
				myRecognized = myNeuronCortex;
				myBestSimilarity = mySimilarity;
			}
		}
		if(myRecognized == null || myBestSimilarity < myConfig.myHippocampusSequenceSimilarityThreshold)
		{
			myCortex.myNeurons.Add(newNeuron);
			myRecognized = newNeuron;
		}
		return myRecognized;
	}

	/// <summary>
	/// Links the last text to this one and answers with the text that most often followed it.
	/// </summary>
	private void cortexLearnSenseText(Neuron newNeuron)
	{
		myMutexCortex.WaitOne();
		Neuron myRecognized = hippocampusRecognize(newNeuron);

		if(myGlobalPallidusNeuronLastSenseText != null)
		{
			AxonTerminal myTerminal = null;
			foreach(AxonTerminal myTerminalLast in myGlobalPallidusNeuronLastSenseText.myAxonTerminalsExternal)
			{
				if(myTerminalLast.myUID == myRecognized.myUID) myTerminal = myTerminalLast;
			}
			if(myTerminal == null)
			{
				myTerminal = new AxonTerminal();
				myTerminal.myUID = myRecognized.myUID;
				myGlobalPallidusNeuronLastSenseText.myAxonTerminalsExternal.Add(myTerminal);
			}
			myTerminal.myBDNF += myConfig.myNeuronBDNFGrowthRate;
		}

		AxonTerminal myStrongest = null;
		foreach(AxonTerminal myTerminal in myRecognized.myAxonTerminalsExternal)
		{
			if(myStrongest == null || myTerminal.myBDNF > myStrongest.myBDNF) myStrongest = myTerminal;
		}
		Neuron myAnswer = (myStrongest == null) ? null : myCortex.getNeuron(myStrongest.myUID);
		if(myAnswer != null)
		{
			myMutexGangliaOutputNeurons.WaitOne();
			myGangliaOutputNeurons.Add(new Neuron(myAnswer));
			myMutexGangliaOutputNeurons.ReleaseMutex();
			myGlobalPallidusNeuronLastSenseText = myAnswer;
		}
		else
		{
			myGlobalPallidusNeuronLastSenseText = myRecognized;
		}
		myMutexCortex.ReleaseMutex();
	}

	/// <summary>
	/// The bright points of newSightInput, sampled on a grid to at most myGanglionInputSizeSight,
	/// are grouped into blobs; the largest is normalized and its lines learned as a sight neuron.
	/// </summary>
	private unsafe void lgnLearnSight(Bitmap newSightInput)
	{
		int myBrightCount = 0;
		for(int myY = 0; myY < newSightInput.Height; myY++)
			for(int myX = 0; myX < newSightInput.Width; myX++)
				if(newSightInput.GetPixel(myX, myY).GetBrightness() >= myConfig.myGanglionSightIntensityThreshold) myBrightCount++;
		if(myBrightCount == 0 || myConfig.myGanglionInputSizeSight <= 0) return;

		int myStep = (int)System.Math.Ceiling(System.Math.Sqrt((double)myBrightCount / myConfig.myGanglionInputSizeSight));
		System.Collections.ArrayList myPoints = new System.Collections.ArrayList();
		for(int myY = 0; myY < newSightInput.Height; myY += myStep)
			for(int myX = 0; myX < newSightInput.Width && myPoints.Count < myConfig.myGanglionInputSizeSight; myX += myStep)
				if(newSightInput.GetPixel(myX, myY).GetBrightness() >= myConfig.myGanglionSightIntensityThreshold) myPoints.Add(new Vex(myX, myY, 0));

		Blob myBlob = null;
		foreach(Blob myBlobFound in myLGN.getBlobs(myPoints, myStep * LGN_BLOB_DISTANCE_STEPS))
		{
			if(myBlob == null || myBlobFound.getPoints().Count > myBlob.getPoints().Count) myBlob = myBlobFound;
		}
		Vex myFirstPoint = myBlob.getPoints()[0] as Vex;
		int myColorArgb = newSightInput.GetPixel((int)myFirstPoint.myX, (int)myFirstPoint.myY).ToArgb();

		Vex myTranslation = new Vex();
		Vex myScale = new Vex();
		double myRotation = 0;
		myBlob.normalize(ref myTranslation, &myRotation, ref myScale);
		Vex myTranslationPercentage = new Vex(myTranslation.myX * 100.0f / newSightInput.Width, myTranslation.myY * 100.0f / newSightInput.Height, 0);
		System.Collections.ArrayList myLines = myLGN.getHoughLines(myBlob.getPoints(), LGN_HOUGH_PRECISION_RHO, LGN_HOUGH_PRECISION_THETA, LGN_HOUGH_NUMBER_OF_LINES);

		Neuron myNeuron = new Neuron();
		myNeuron.mySenseSight = new SenseSight(myLines, myColorArgb, myTranslationPercentage, myRotation, myScale);
		myMutexCortex.WaitOne();
		hippocampusRecognize(myNeuron);
		myMutexCortex.ReleaseMutex();
		myLastSightBlobBitmap = myBlob.getPointBitmap();
	}
}

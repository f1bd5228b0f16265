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
	private LGN myLGN;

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

	public Config getConfig()
	{
		return myConfig;
	}

	public Cortex getCortex()
	{
		return myCortex;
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
		// serotonin 0.5 give 0.4.
		return (1.0 - myPinealMelatonin) * myPinealSerotonin;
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
}

//--// http://www.microsoft.com/speech/reference/
public partial class Speech
{
	public static Speech theSpeech = null;

	Interop.SpeechLib.ISpRecoContext myRecoContext;
	Interop.SpeechLib.ISpRecoGrammar myRecoGrammar;
	Interop.SpeechLib.ISpRecognizer myRecognizer;

	Interop.SpeechLib.ISpVoice myVoiceSR; // for speech recognition
	Interop.SpeechLib.ISpVoice myVoice; // for speech synthesis

	bool myIsPaused;

	// SpeechVoiceSpeakFlags: return at once, and drop what is still being spoken.
	const uint SPF_ASYNC = 1;
	const uint SPF_PURGEBEFORESPEAK = 2;


	/// <summary>
	/// One voice speaks; the recogniser listens through its context's dictation grammar, which
	/// stays inactive until setRecognitionEnabled turns it on.
	/// </summary>
	public Speech()
	{
		myVoice = new Interop.SpeechLib.SpVoiceClass();
		myRecognizer = new Interop.SpeechLib.SpInprocRecognizerClass();
		myRecognizer.CreateRecoContext(out myRecoContext);
		myRecoContext.GetVoice(out myVoiceSR);
		myRecoContext.CreateGrammar(0, out myRecoGrammar);
		myRecoGrammar.LoadDictation(null, Interop.SpeechLib.SPLOADOPTIONS.SPLO_STATIC);
		myRecoGrammar.SetDictationState(Interop.SpeechLib.SPRULESTATE.SPRS_INACTIVE);
	}


	/// <summary>
	/// Created on first call; later calls return the same instance.
	/// </summary>
	public static Speech instance()
	{
		if(theSpeech == null)
		{
			theSpeech = new Speech();
		}
		return theSpeech;
	}

	/// <summary>
	/// Both outputs are zeroed first, so they read 0 whenever the voice is not speaking.
	/// </summary>
	public unsafe void getWordStatus(int* newWordPos, int* newWordLen)
	{
		*newWordPos = 0;
		*newWordLen = 0;

		string myString = null;
		Interop.SpeechLib.SPVOICESTATUS myVoiceStatus = new Interop.SpeechLib.SPVOICESTATUS();
		myVoice.GetStatus(ref myVoiceStatus, ref myString);
		if(myVoiceStatus.dwRunningState == 2) // means "speaking"
		{
			*newWordPos = (int)myVoiceStatus.ulInputWordPos;
			*newWordLen = (int)myVoiceStatus.ulInputWordLen;
		}
	}

	/// <summary>
	/// The next phrase the recogniser heard, or null.
	/// </summary>
	public string getRecognizedText()
	{
		return myRecoContext.GetRecognition();
	}

	public void pause()
	{
		if(myIsPaused == false)
		{
			myVoice.Pause();
			myIsPaused = true;
		}
	}

	public void resume()
	{
		if(myIsPaused == true)
		{
			myVoice.Resume();
			myIsPaused = false;
		}
	}

	public void saveToWav(string newSpeech, string newFileName)
	{
		Interop.SpeechLib.SpFileStream myStream = new Interop.SpeechLib.SpFileStreamClass();
		myStream.Open(newFileName,Interop.SpeechLib.SpeechStreamFileMode.SSFMCreateForWrite, false);

		myVoice.SetOutput(myStream, 1);
		speak(newSpeech);
		// uint.MaxValue waits with no time limit, so the file is closed only after synthesis ends.
		myVoice.WaitUntilDone(uint.MaxValue);
		myStream.Close();
		// Sends speech back to the default audio output.
		myVoice.SetOutput(null,1);
	}

	public void setRecognitionEnabled(bool newEnabled)
	{
		myRecoGrammar.SetDictationState(newEnabled ? Interop.SpeechLib.SPRULESTATE.SPRS_ACTIVE : Interop.SpeechLib.SPRULESTATE.SPRS_INACTIVE);
	}

	public void showSettings()
	{
		myVoice.DisplayUI(System.IntPtr.Zero, "BELVANOR Speech Properties", "SPDUI_EngineProperties", System.IntPtr.Zero, 0);
	}

	/// <summary>
	/// Skips to the next sentence of what is being spoken.
	/// </summary>
	public void skip()
	{
		uint mySkipped;
		myVoice.Skip("Sentence", 1, out mySkipped);
	}

	/// <summary>
	/// Speaks in the background, after what is already being spoken.
	/// </summary>
	public void speak(string newSpeech)
	{
		uint myStreamNumber;
		myVoice.Speak(newSpeech, SPF_ASYNC, out myStreamNumber);
	}

	/// <summary>
	/// Purging with an empty text stops all speaking.
	/// </summary>
	public void stop()
	{
		uint myStreamNumber;
		myVoice.Speak("", SPF_ASYNC | SPF_PURGEBEFORESPEAK, out myStreamNumber);
		resume();
	}

	public void togglePauseResume()
	{
		if(myIsPaused == false)
		{
			pause();
		}
		else
		{
			resume();
		}
	}
}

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

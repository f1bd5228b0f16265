// Stand-in for the SAPI speech interop (Interop.SpeechLib): a voice, a file stream, a recogniser,
// its recognition context and a dictation grammar, with only the members Speech calls. This
// machine has no speech engine, sound card or microphone. The voice "speaks" in the background,
// moving word by word with time, and writes real speech into a WAV file through espeak-ng (for an
// empty text, as SAPI does, a WAV with no samples, through sox). The recogniser hears the lines of
// the text file that BELVANOR_SPEECH_PHRASES names, once each, in order.
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Interop.SpeechLib
{
	public struct SPVOICESTATUS
	{
		public uint ulCurrentStream;
		public uint ulLastStreamQueued;
		public int hrLastResult;
		public uint dwRunningState;
		public uint ulInputWordPos;
		public uint ulInputWordLen;
	}

	public enum SpeechStreamFileMode { SSFMOpenForRead = 0, SSFMOpenReadWrite = 1, SSFMCreate = 2, SSFMCreateForWrite = 3 }

	public enum SPLOADOPTIONS { SPLO_STATIC = 0, SPLO_DYNAMIC = 1 }

	public enum SPRULESTATE { SPRS_INACTIVE = 0, SPRS_ACTIVE = 1 }

	public interface SpFileStream
	{
		void Open(string FileName, SpeechStreamFileMode FileMode, bool DoEvents);
		void Close();
	}

	public class SpFileStreamClass : SpFileStream
	{
		internal string myFileName;
		internal bool myForWrite;

		public void Open(string FileName, SpeechStreamFileMode FileMode, bool DoEvents)
		{
			myFileName = FileName;
			myForWrite = FileMode != SpeechStreamFileMode.SSFMOpenForRead;
		}

		public void Close()
		{
		}
	}

	public interface ISpVoice
	{
		void Speak(string pwcs, uint dwFlags, out uint pulStreamNumber);
		void GetStatus(ref SPVOICESTATUS pStatus, ref string ppszLastBookmark);
		void Pause();
		void Resume();
		void Skip(string pItemType, int lNumItems, out uint pulNumSkipped);
		void SetOutput(object pUnkOutput, int fAllowFormatChanges);
		void WaitUntilDone(uint msTimeout);
		void DisplayUI(IntPtr hwndParent, string pszTitle, string pszTypeOfUI, IntPtr pvExtraData, uint cbExtraData);
	}

	/// <summary>
	/// Speaks one word every myWordMilliseconds on its own thread (SPF_ASYNC = 1 returns at once,
	/// SPF_PURGEBEFORESPEAK = 2 drops what is still queued).
	/// </summary>
	public class SpVoiceClass : ISpVoice
	{
		public const uint SPF_ASYNC = 1;
		public const uint SPF_PURGEBEFORESPEAK = 2;
		private const uint SPRS_DONE = 1;
		private const uint SPRS_IS_SPEAKING = 2;

		public string myName = "espeak-ng (stand-in voice)";
		public int myRate = 0;
		private int myWordMilliseconds = 300;
		private ArrayList myQueue = new ArrayList();
		private string myText;
		private int myPosition;
		private bool myPaused;
		private object myOutput;
		private uint myStreamNumber;
		private Thread myThread;

		public void Speak(string pwcs, uint dwFlags, out uint pulStreamNumber)
		{
			lock (this)
			{
				pulStreamNumber = ++myStreamNumber;
				if ((dwFlags & SPF_PURGEBEFORESPEAK) != 0)
				{
					myQueue.Clear();
					myText = null;
				}
				SpFileStreamClass myStream = myOutput as SpFileStreamClass;
				if (myStream != null && myStream.myForWrite)
				{
					writeWav(pwcs, myStream.myFileName);
				}
				else if (pwcs != null && pwcs.Trim().Length > 0)
				{
					myQueue.Add(pwcs);
					if (myText == null) next();
					if (myThread == null || !myThread.IsAlive)
					{
						myThread = new Thread(new ThreadStart(run));
						myThread.IsBackground = true;
						myThread.Start();
					}
				}
			}
			if ((dwFlags & SPF_ASYNC) == 0) WaitUntilDone(uint.MaxValue);
		}

		private void writeWav(string newText, string newFileName)
		{
			// espeak-ng writes no file for no text: sox writes its format (22050 Hz, 16-bit, mono)
			// with no samples.
			ProcessStartInfo myInfo = string.IsNullOrEmpty(newText)
				? new ProcessStartInfo("sox", "-n -r 22050 -b 16 -c 1 \"" + newFileName + "\" trim 0 0")
				: new ProcessStartInfo("espeak-ng", "-w \"" + newFileName + "\" --stdin");
			myInfo.UseShellExecute = false;
			myInfo.RedirectStandardInput = true;
			Process myProcess = Process.Start(myInfo);
			myProcess.StandardInput.Write(newText);
			myProcess.StandardInput.Close();
			myProcess.WaitForExit();
		}

		private void run()
		{
			while (true)
			{
				Thread.Sleep(myWordMilliseconds);
				lock (this)
				{
					if (!myPaused && myText != null)
					{
						myPosition = wordStart(myText, myPosition + wordLength(myText, myPosition));
						if (myPosition >= myText.Length) next();
					}
					if (myText == null) { myThread = null; return; }
				}
			}
		}

		// Starts on the next queued text, or ends speaking when there is none.
		private void next()
		{
			myText = null;
			if (myQueue.Count == 0) return;
			myText = (string)myQueue[0];
			myQueue.RemoveAt(0);
			myPosition = wordStart(myText, 0);
		}

		private static int wordStart(string newText, int newFrom)
		{
			while (newFrom < newText.Length && char.IsWhiteSpace(newText[newFrom])) newFrom++;
			return newFrom;
		}

		private static int wordLength(string newText, int newFrom)
		{
			int myEnd = newFrom;
			while (myEnd < newText.Length && !char.IsWhiteSpace(newText[myEnd])) myEnd++;
			return myEnd - newFrom;
		}

		public void GetStatus(ref SPVOICESTATUS pStatus, ref string ppszLastBookmark)
		{
			lock (this)
			{
				pStatus.ulCurrentStream = myStreamNumber;
				pStatus.dwRunningState = myText != null ? SPRS_IS_SPEAKING : SPRS_DONE;
				pStatus.ulInputWordPos = myText != null ? (uint)myPosition : 0;
				pStatus.ulInputWordLen = myText != null ? (uint)wordLength(myText, myPosition) : 0;
			}
		}

		public void Pause()
		{
			lock (this) myPaused = true;
		}

		public void Resume()
		{
			lock (this) myPaused = false;
		}

		/// <summary>
		/// Skips lNumItems sentences of the text being spoken: to the word after the next '.', '!'
		/// or '?', or to the end.
		/// </summary>
		public void Skip(string pItemType, int lNumItems, out uint pulNumSkipped)
		{
			pulNumSkipped = 0;
			lock (this)
			{
				for (; lNumItems > 0 && myText != null; lNumItems--)
				{
					int myEnd = myText.IndexOfAny(new char[] { '.', '!', '?' }, myPosition);
					myPosition = myEnd < 0 ? myText.Length : wordStart(myText, myEnd + 1);
					if (myPosition >= myText.Length) next();
					pulNumSkipped++;
				}
			}
		}

		public void SetOutput(object pUnkOutput, int fAllowFormatChanges)
		{
			lock (this) myOutput = pUnkOutput;
		}

		public void WaitUntilDone(uint msTimeout)
		{
			DateTime myStart = DateTime.Now;
			while (myThread != null && (DateTime.Now - myStart).TotalMilliseconds < msTimeout)
			{
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// The engine's properties page: the stand-in shows the voice's name and rate.
		/// </summary>
		public void DisplayUI(IntPtr hwndParent, string pszTitle, string pszTypeOfUI, IntPtr pvExtraData, uint cbExtraData)
		{
			System.Windows.Forms.MessageBox.Show("Voice: " + myName + "\nRate: " + myRate, pszTitle);
		}
	}

	public interface ISpRecognizer
	{
		void CreateRecoContext(out ISpRecoContext ppNewCtxt);
	}

	public interface ISpRecoContext
	{
		void GetVoice(out ISpVoice ppVoice);
		void CreateGrammar(ulong ullGrammarId, out ISpRecoGrammar ppGrammar);
		string GetRecognition();
	}

	public interface ISpRecoGrammar
	{
		void LoadDictation(string pszTopicName, SPLOADOPTIONS Options);
		void SetDictationState(SPRULESTATE NewState);
	}

	/// <summary>
	/// The "microphone": the lines of the file that BELVANOR_SPEECH_PHRASES names, heard from the
	/// first again when it names another file.
	/// </summary>
	public class SpInprocRecognizerClass : ISpRecognizer, ISpRecoContext, ISpRecoGrammar
	{
		private ISpVoice myVoice = new SpVoiceClass();
		private string myFileName;
		private int myLinesHeard;
		private bool myDictation;

		public void CreateRecoContext(out ISpRecoContext ppNewCtxt)
		{
			ppNewCtxt = this;
		}

		public void GetVoice(out ISpVoice ppVoice)
		{
			ppVoice = myVoice;
		}

		public void CreateGrammar(ulong ullGrammarId, out ISpRecoGrammar ppGrammar)
		{
			ppGrammar = this;
		}

		public void LoadDictation(string pszTopicName, SPLOADOPTIONS Options)
		{
		}

		public void SetDictationState(SPRULESTATE NewState)
		{
			myDictation = NewState == SPRULESTATE.SPRS_ACTIVE;
		}

		/// <summary>
		/// The next phrase heard, or null when there is none (yet).
		/// </summary>
		public string GetRecognition()
		{
			string myFileNameNow = Environment.GetEnvironmentVariable("BELVANOR_SPEECH_PHRASES");
			if (myFileNameNow != myFileName)
			{
				myFileName = myFileNameNow;
				myLinesHeard = 0;
			}
			if (!myDictation || myFileName == null || !File.Exists(myFileName)) return null;
			string[] myLines = File.ReadAllLines(myFileName);
			while (myLinesHeard < myLines.Length)
			{
				string myLine = myLines[myLinesHeard++].Trim();
				if (myLine.Length > 0) return myLine;
			}
			return null;
		}
	}
}

/*
 * Drives speech recognition and text-to-speech through the Speech singleton, the main window and
 * the two speech pads. Recognition is fed by writing phrases to a file named in
 * BELVANOR_SPEECH_PHRASES. Speaking is watched through the word position and length that Speech
 * reports. Each test clears the variable and stops speech or closes its windows, so the next test
 * starts quiet.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using belvanor;
using Xunit;

public class SpeechTests
{
	/// <summary>
	/// Returns {character position, length} of the current spoken word. A length above 0 is read as
	/// speaking, and after stop both values are 0.
	/// </summary>
	static unsafe int[] wordStatus()
	{
		int myPos, myLen;
		Speech.instance().getWordStatus(&myPos, &myLen);
		return new[] {myPos, myLen};
	}

	static void hear(params string[] newPhrases)
	{
		// The GUID gives each call a new file in the test folder, and the variable is then pointed
		// at it.
		string myFileName = Path.Combine(Driver.folder(), "phrases-" + Guid.NewGuid().ToString("N") + ".txt");
		File.WriteAllLines(myFileName, newPhrases);
		Environment.SetEnvironmentVariable("BELVANOR_SPEECH_PHRASES", myFileName);
	}

	[Fact]
	public void heardPhrasesAreAnsweredAsTypedLinesWhileRecognitionIsOnAndNoPadIsOpen()
	{
		FormMain myFormMain = Driver.start("sam");
		RichTextBox myConversation = (RichTextBox)Driver.get(myFormMain, "richTextBoxConversation");
		try
		{
			// This click is expected to leave recognition off, so none of the phrases may be
			// typed.
			Driver.click(myFormMain, "menuItemSpeechEnableSpeechRecognition_Click");
			hear("hello", "how are you", "hello");
			Driver.pump(() => false, 0.5);
			Assert.Equal("", myConversation.Text);

			Driver.click(myFormMain, "menuItemSpeechEnableSpeechRecognition_Click");
			// Recognition is back on, but while the pad flag is set the phrases are still held
			// back.
			Driver.set(myFormMain, "myToolSpeechRecognitionPadEnabled", true);
			Driver.pump(() => false, 0.5);
			Assert.Equal("", myConversation.Text);

			Driver.set(myFormMain, "myToolSpeechRecognitionPadEnabled", false);
			// Once the flag clears, the held phrases arrive in order. The last "hello" is answered
			// with "how are you", the line that followed the first "hello".
			Assert.True(Driver.pump(() => ((RichTextBox)Driver.get(myFormMain, "richTextBoxOutput")).Text == "how are you"));
			// StartsWith leaves room for whatever follows the three typed lines.
			Assert.StartsWith("sam: hello\nsam: how are you\nsam: hello\n", myConversation.Text);
		}
		finally
		{
			Environment.SetEnvironmentVariable("BELVANOR_SPEECH_PHRASES", null);
			myFormMain.Close();
		}
	}

	[Fact]
	public void linesHeardAfterTheRecognitionPadClosesAllReachTheConversation()
	{
		FormMain myFormMain = Driver.start("xena");
		RichTextBox myConversation = (RichTextBox)Driver.get(myFormMain, "richTextBoxConversation");
		try
		{
			// whileModal runs the click that opens the pad as a modal window and hands that window
			// to the second delegate, which closes it at once.
			Driver.whileModal(delegate { Driver.click(myFormMain, "menuItemToolsSpeechRecognitionPad_Click"); }, delegate(Form myForm) { myForm.Close(); });
			hear("one", "two", "three", "four");
			// All four phrases, heard after the pad closed, must appear in order and none may be
			// dropped.
			Assert.True(Driver.pump(() => myConversation.Text == "xena: one\nxena: two\nxena: three\nxena: four\n"));
		}
		finally
		{
			Environment.SetEnvironmentVariable("BELVANOR_SPEECH_PHRASES", null);
			myFormMain.Close();
		}
	}

	[Fact]
	public void theRecognitionPadShowsThePhrasesAsTheyCome()
	{
		Speech.instance().setRecognitionEnabled(true);
		hear("open the pad", "second phrase");
		FormToolSpeechRecognitionPad myPad = new FormToolSpeechRecognitionPad();
		myPad.Show();
		RichTextBox myText = (RichTextBox)Driver.get(myPad, "richTextBoxRecognized");
		// Each phrase is listed on its own line, ending in a newline.
		Assert.True(Driver.pump(() => myText.Text == "open the pad\nsecond phrase\n"));
		myPad.Close();
		Environment.SetEnvironmentVariable("BELVANOR_SPEECH_PHRASES", null);
	}

	static double seconds(string newFileName)
	{
		// soxi -D prints the length of the file in seconds. The parse uses the invariant culture,
		// so the decimal point reads the same under any locale.
		Process mySoxi = Process.Start(new ProcessStartInfo("soxi", "-D \"" + newFileName + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
		string myOutput = mySoxi.StandardOutput.ReadToEnd();
		mySoxi.WaitForExit();
		return double.Parse(myOutput, System.Globalization.CultureInfo.InvariantCulture);
	}

	[Fact]
	public void theTextToSpeechPadSavesSpeechThatGrowsWithTheText()
	{
		FormToolTextToSpeechPad myPad = new FormToolTextToSpeechPad();
		myPad.Show();
		string[] myFileNames = {Path.Combine(Driver.folder(), "short.wav"), Path.Combine(Driver.folder(), "long.wav")};
		string[] myTexts = {"Hello.", "Hello. This sentence is a good deal longer than the first one."};
		for (int i = 0; i < 2; i++)
		{
			((RichTextBox)Driver.get(myPad, "richTextBoxText")).Text = myTexts[i];
			// Driver.fileDialog answers the save dialog with the given path.
			Driver.whileModal(delegate { Driver.click(myPad, "buttonSaveToWav_Click"); }, Driver.fileDialog(myFileNames[i]));
		}
		Assert.True(seconds(myFileNames[0]) > 0.2);
		// The second text is many times longer, so its wave must last over twice as long as the
		// first, which must itself exceed 0.2 s.
		Assert.True(seconds(myFileNames[1]) > 2 * seconds(myFileNames[0]));

		Driver.click(myPad, "buttonSpeak_Click");
		// Speaking must begin at once, so a word is current right after the click.
		Assert.True(wordStatus()[1] > 0);
		Speech.instance().stop();
		myPad.Close();
	}

	[Fact]
	public void pauseHoldsTheWordAndResumeMovesOn()
	{
		Speech.instance().speak("one two three four five six seven eight nine ten eleven twelve");
		Thread.Sleep(700);
		// Pauses after about 0.7 s of speech. The word read 0.4 s later must not move during
		// another 0.7 s.
		Speech.instance().togglePauseResume();
		Thread.Sleep(400);
		int myPaused = wordStatus()[0];
		Thread.Sleep(700);
		Assert.Equal(myPaused, wordStatus()[0]);
		Speech.instance().togglePauseResume();
		Thread.Sleep(700);
		// After resuming, the position must pass the paused word.
		Assert.True(wordStatus()[0] > myPaused);
		Speech.instance().stop();
	}

	[Fact]
	public void skipGoesToTheNextSentenceAndStopEndsSpeaking()
	{
		FormMain myFormMain = Driver.start("tina");
		((RichTextBox)Driver.get(myFormMain, "richTextBoxOutput")).Text = "First sentence is here. Second sentence.";
		Driver.click(myFormMain, "menuItemSpeechSpeak_Click");
		Assert.True(Driver.pump(() => wordStatus()[1] > 0));
		// A position under 5 is still within "First".
		Assert.True(wordStatus()[0] < 5);
		Driver.click(myFormMain, "menuItemSpeechSkip_Click");
		// "First sentence is here. " is 24 characters long, so skip lands on the S of "Second".
		Assert.Equal(24, wordStatus()[0]);
		Driver.click(myFormMain, "menuItemSpeechStop_Click");
		// Stop resets both position and length to 0.
		Assert.Equal(new[] {0, 0}, wordStatus());

		string myProperties = null;
		// The properties appear in a message box whose text is read from its msgbox_text member.
		Driver.whileModal(delegate { Driver.click(myFormMain, "menuItemSpeechProperties_Click"); }, delegate(Form myForm) { myProperties = (string)Driver.get(myForm, "msgbox_text"); myForm.Close(); });
		Assert.Contains("Voice: ", myProperties);
		Assert.Contains("Rate: 0", myProperties);
		myFormMain.Close();
	}

	[Fact]
	public void answersAreSpokenOnlyWhileTextToSpeechIsOnAndNoPadIsOpen()
	{
		FormMain myFormMain = Driver.start("umar");
		Driver.call(myFormMain, "outputText", "spoken answer");
		// Text-to-speech is on for this user, so outputText starts speaking.
		Assert.True(wordStatus()[1] > 0);
		Speech.instance().stop();

		Driver.set(myFormMain, "myToolTextToSpeechPadEnabled", true);
		Driver.call(myFormMain, "outputText", "pad answer");
		// With the pad flag set, the answer is not spoken.
		Assert.Equal(0, wordStatus()[1]);
		Driver.set(myFormMain, "myToolTextToSpeechPadEnabled", false);

		// This click turns text-to-speech off, so the answer is still shown but not spoken.
		Driver.click(myFormMain, "menuItemSpeechEnableTextToSpeech_Click");
		Driver.call(myFormMain, "outputText", "silent answer");
		Assert.Equal(0, wordStatus()[1]);
		Assert.Equal("silent answer", ((RichTextBox)Driver.get(myFormMain, "richTextBoxOutput")).Text);
		myFormMain.Close();
	}
}

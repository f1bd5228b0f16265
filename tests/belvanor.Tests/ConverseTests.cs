/*
 * Exercises the main window, the AI's learning and sleep injectors, the status window and the
 * configuration editor through Driver, which reaches private fields and handlers by name and
 * answers modal boxes from a timer. Conversation tests start a logged-in FormMain and type lines
 * through the input box's Enter handler. Checks that depend on a reply are wrapped in Driver.pump,
 * which runs the message loop for up to five seconds until the condition holds. Learning tests
 * build an AI directly, feed neurons to its private cortexLearnSenseText and read the ganglia
 * output after each one. Every test that starts FormMain closes it at the end.
 */
using System.IO;
using System.Windows.Forms;
using belvanor;
using Xunit;

public class ConverseTests
{
	/// <summary>
	/// Reads a private RichTextBox of the form by field name and returns its current text.
	/// </summary>
	static string text(FormMain newFormMain, string newBox)
	{
		return ((RichTextBox)Driver.get(newFormMain, newBox)).Text;
	}

	[Fact]
	public void belvanorAnswersWithWhatFollowedAndSwapsTheNames()
	{
		// Driver.start creates the user in this run's own folder if it is new, logs in as it and
		// returns the shown window.
		FormMain myFormMain = Driver.start("jane");
		Driver.type(myFormMain, "hello");
		Driver.type(myFormMain, "how are you");
		// The second "hello" should be answered with what followed the first one, since the pair
		// hello, how are you was learned from the two lines before.
		Driver.type(myFormMain, "hello");
		Assert.True(Driver.pump(() => text(myFormMain, "richTextBoxOutput") == "how are you"));
		Assert.Contains("Belvanor: how are you\n", text(myFormMain, "richTextBoxConversation"));
		// The input box is expected to be emptied once Enter has been handled.
		Assert.Equal("", text(myFormMain, "richTextBoxInput"));

		Driver.type(myFormMain, "tell me your name");
		Driver.type(myFormMain, "Belvanor, I am jane");
		Driver.type(myFormMain, "tell me your name");
		Assert.True(Driver.pump(() => text(myFormMain, "richTextBoxOutput") == "jane, I am Belvanor"));

		string myConversation = text(myFormMain, "richTextBoxConversation");
		Driver.type(myFormMain, "   ");
		// A whitespace-only line must add nothing to the conversation. The condition is always
		// false, so pump just runs the loop for 0.3 seconds, giving any late reply time to appear
		// before the comparison.
		Driver.pump(() => false, 0.3);
		Assert.Equal(myConversation, text(myFormMain, "richTextBoxConversation"));
		myFormMain.Close();
	}

	[Fact]
	public void aSessionThatTalksLeavesItsLinesInTheLog()
	{
		FormMain myFormMain = Driver.start("lola");
		Driver.type(myFormMain, "write this down");
		myFormMain.Close();
		// The log in the test folder is read after the window closes and should hold the typed
		// line as "user: text".
		Assert.Contains("lola: write this down", File.ReadAllText(Path.Combine(Driver.folder(), "belvanor.log")));
	}

	[Fact]
	public void theOutputBoxsRightClickCopyAndPasteUseTheClipboard()
	{
		FormMain myFormMain = Driver.start("mira");
		RichTextBox myOutput = (RichTextBox)Driver.get(myFormMain, "richTextBoxOutput");
		myOutput.Text = "copy me";
		// Selecting 2 characters from index 5 of "copy me" picks "me", which the Copy item must
		// put on the clipboard.
		myOutput.Select(5, 2);
		((MenuItem)Driver.get(myFormMain, "menuItemContextMenuOutputCopy")).PerformClick();
		Assert.Equal("me", Clipboard.GetText());
		// An empty selection at 0 puts the caret at the front, so the pasted "me" lands before
		// "copy me".
		myOutput.Select(0, 0);
		((MenuItem)Driver.get(myFormMain, "menuItemContextMenuOutputPaste")).PerformClick();
		// Mono's RichTextBox ends a paste with a line break.
		Assert.StartsWith("mecopy me", myOutput.Text);
		myFormMain.Close();
	}

	/// <summary>
	/// Feeds one text to the AI as typed input would: it wraps the text in a Neuron's SenseText,
	/// calls the private cortexLearnSenseText and returns the ganglia output, which is null when
	/// nothing is expected to follow.
	/// </summary>
	static Neuron learn(AI newAI, string newText)
	{
		Neuron myNeuron = new Neuron();
		myNeuron.mySenseText = new SenseText(newText);
		Driver.call(newAI, "cortexLearnSenseText", myNeuron);
		return newAI.gangliaGetOutput();
	}

	[Fact]
	public void aSimilarTextIsRecognisedAndADifferentOneJoinsTheCortex()
	{
		AI myAI = new AI();
		// With a 0.8 threshold, "Good Evening" is expected to count as "good evening", which
		// differs only in case, and add no neuron, while "see you" adds a second.
		myAI.getConfig().myHippocampusSequenceSimilarityThreshold = 0.8;
		learn(myAI, "good evening");
		learn(myAI, "Good Evening");
		Assert.Single(myAI.getCortex().myNeurons);
		learn(myAI, "see you");
		Assert.Equal(2, myAI.getCortex().myNeurons.Count);
	}

	[Fact]
	public void aRepeatedSequenceStrengthensItsTerminalAndAFirstTextHasNoAnswer()
	{
		AI myAI = new AI();
		myAI.getConfig().myHippocampusSequenceSimilarityThreshold = 0.8;
		myAI.getConfig().myNeuronBDNFGrowthRate = 0.25;
		// The first text has nothing to answer from, and no text has yet followed "one". Replaying
		// "start" then returns "one", the text that followed it.
		Assert.Null(learn(myAI, "start"));
		Assert.Null(learn(myAI, "one"));
		Assert.Equal("one", learn(myAI, "start").mySenseText.myText);
		learn(myAI, "two");
		learn(myAI, "start");
		learn(myAI, "two");
		Neuron myOne = (Neuron)myAI.getCortex().myNeurons[1];
		Neuron myTwo = (Neuron)myAI.getCortex().myNeurons[2];
		// Finds the external terminal of cortex neuron 1 whose myUID matches neuron 2. With a
		// growth rate of 0.25, the test expects it to hold 0.5 BDNF after this sequence.
		AxonTerminal myOneToTwo = System.Linq.Enumerable.Single(System.Linq.Enumerable.Cast<AxonTerminal>(myOne.myAxonTerminalsExternal), t => t.myUID == myTwo.myUID);
		Assert.Equal(0.5, myOneToTwo.myBDNF);
	}

	[Fact]
	public void eachInjectorGivesItsSleepStatusAndTheStatusWindowShowsIt()
	{
		AI myAI = new AI();
		// Both maxima are set to 1. The melatonin box is checked once after the loop, which ends
		// on the sick injector.
		myAI.getConfig().myPinealMelatoninMax = myAI.getConfig().myPinealSerotoninMax = 1;
		FormAIStatus myFormAIStatus = new FormAIStatus();
		myFormAIStatus.setAI(myAI);
		System.Action[] myInjectors = {myAI.pinealForceAwake, myAI.pinealForceSWS, myAI.pinealForceREM, myAI.pinealForceWakeUp, myAI.pinealForceSick};
		AI.PINEAL_SLEEP_STATUS[] myStatuses = {AI.PINEAL_SLEEP_STATUS.PINEAL_SLEEP_STATUS_AWAKE, AI.PINEAL_SLEEP_STATUS.PINEAL_SLEEP_STATUS_SWS, AI.PINEAL_SLEEP_STATUS.PINEAL_SLEEP_STATUS_REM, AI.PINEAL_SLEEP_STATUS.PINEAL_SLEEP_STATUS_WAKEUP, AI.PINEAL_SLEEP_STATUS.PINEAL_SLEEP_STATUS_SICK};
		for (int i = 0; i < myInjectors.Length; i++)
		{
			myInjectors[i]();
			// Each forced state is applied through the private pinealUpdateSleepStatus. The status
			// window's timer handler is then called directly, so its text box shows the enum name.
			Driver.call(myAI, "pinealUpdateSleepStatus");
			Driver.click(myFormAIStatus, "timerMain_Tick");
			Assert.Equal(myStatuses[i].ToString(), ((TextBox)Driver.get(myFormAIStatus, "textBoxPinealSleepStatus")).Text);
		}
		Assert.Equal("0.5", ((TextBox)Driver.get(myFormAIStatus, "textBoxPinealMelatonin")).Text);
	}

	[Fact]
	public void theConfigurationEditorKeepsANewNameAndRefusesANonNumberOrAnEmptyName()
	{
		Config myConfig = FormMain.loadDefaultConfig();
		FormAIConfigurationEditor myEditor = new FormAIConfigurationEditor();
		myEditor.setConfig(myConfig);
		myEditor.Show();
		((TextBox)Driver.get(myEditor, "textBoxGeneralNameBelvanor")).Text = "Bel";
		((TextBox)Driver.get(myEditor, "textBoxPinealMelatoninMaximum")).Text = "abc";
		string myMessage = null;
		// whileModal runs the OK handler while its timer catches the message box, records the
		// box's private msgbox_text and presses OK so the handler can return.
		Driver.whileModal(delegate { Driver.click(myEditor, "buttonOK_Click"); }, delegate(Form myForm) { myMessage = (string)Driver.get(myForm, "msgbox_text"); Driver.press("OK")(myForm); });
		Assert.Contains("Melatonin Maximum", myMessage);
		// One field that is not a number blocks the whole OK: the message names the field, the
		// name stays "Belvanor" and the editor stays open.
		Assert.Equal("Belvanor", myConfig.myNameBelvanor);
		Assert.True(myEditor.Visible);

		((TextBox)Driver.get(myEditor, "textBoxPinealMelatoninMaximum")).Text = (0.75).ToString();
		((TextBox)Driver.get(myEditor, "textBoxGeneralNameUser")).Text = "";
		Driver.whileModal(delegate { Driver.click(myEditor, "buttonOK_Click"); }, delegate(Form myForm) { myMessage = (string)Driver.get(myForm, "msgbox_text"); Driver.press("OK")(myForm); });
		// An empty username is refused in the same way, again without writing the new name.
		Assert.Contains("Username", myMessage);
		Assert.Equal("Belvanor", myConfig.myNameBelvanor);
		Assert.True(myEditor.Visible);

		((TextBox)Driver.get(myEditor, "textBoxGeneralNameUser")).Text = "Caz";
		// With every field valid, OK writes both the new name and 0.75 and hides the editor.
		Driver.click(myEditor, "buttonOK_Click");
		Assert.Equal("Bel", myConfig.myNameBelvanor);
		Assert.Equal(0.75, myConfig.myPinealMelatoninMax);
		Assert.False(myEditor.Visible);
	}

	[Fact]
	public void resetEmptiesTheCortexOnlyWhenConfirmed()
	{
		FormMain myFormMain = Driver.start("kate");
		Driver.type(myFormMain, "remember me");
		AI myAI = (AI)Driver.get(myFormMain, "myAI");
		// Waits until the typed line has become a cortex neuron, so the reset has something to
		// remove.
		Assert.True(Driver.pump(() => myAI.getCortex().myNeurons.Count == 1));
		// Answering No to the confirmation must keep the neuron. Answering Yes must empty the
		// cortex.
		Driver.whileModal(delegate { Driver.click(myFormMain, "menuItemAICortexReset_Click"); }, Driver.press("No"));
		Assert.Single(myAI.getCortex().myNeurons);
		Driver.whileModal(delegate { Driver.click(myFormMain, "menuItemAICortexReset_Click"); }, Driver.press("Yes"));
		Assert.Empty(myAI.getCortex().myNeurons);
		myFormMain.Close();
	}

	[Fact]
	public void analogizeTranslatesByFromAndTo()
	{
		Neuron myNeuron = new Neuron();
		myNeuron.mySenseText = new SenseText("a cat sat");
		Neuron myFrom = new Neuron();
		myFrom.mySenseText = new SenseText("cat");
		Neuron myTo = new Neuron();
		myTo.mySenseText = new SenseText("dog");
		// analogize puts the to neuron's text in place of the from neuron's text: cat becomes dog,
		// so "a cat sat" gives "a dog sat". The receiver keeps its own text, and a to neuron with
		// no SenseText leaves the text as it was.
		Assert.Equal("a dog sat", myNeuron.analogize(myFrom, myTo).mySenseText.myText);
		Assert.Equal("a cat sat", myNeuron.mySenseText.myText);
		Assert.Equal("a cat sat", myNeuron.analogize(myFrom, new Neuron()).mySenseText.myText);
	}
}

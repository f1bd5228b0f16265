/*
 * Drives the main window's File, Edit and Help menus, plus the Logger and FileTool helpers, and
 * checks the files on disk against what the program holds. Each menu click runs inside
 * Driver.whileModal, whose timer answers the file dialog with a path in this run's folder and
 * presses Save or Open, so the handler goes on as if a user had chosen that file. Round trips are
 * checked both in memory, through private fields such as myAI, myCommands, myTasks and myUser, and
 * on disk, through FormMain.loadXml on the written file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using belvanor;
using Xunit;

public class FileTests
{
	/// <summary>
	/// Builds a path in the folder where Driver keeps this run's users. That folder is a temporary
	/// directory, deleted when the process exits.
	/// </summary>
	static string temp(string newName)
	{
		return Path.Combine(Driver.folder(), newName);
	}

	/// <summary>
	/// Clicks a menu handler inside whileModal, so each modal window it opens goes to newAnswer
	/// rather than blocking the test.
	/// </summary>
	static void menu(FormMain newFormMain, string newHandler, Action<Form> newAnswer)
	{
		Driver.whileModal(delegate { Driver.click(newFormMain, newHandler); }, newAnswer);
	}

	[Fact]
	public void aCortexIsExportedAsTextAndAsCortexMadeNewAndLoadedBack()
	{
		FormMain myFormMain = Driver.start("liam");
		AI myAI = (AI)Driver.get(myFormMain, "myAI");
		Driver.type(myFormMain, "first line");
		Driver.type(myFormMain, "second line");
		// Both exports need the two lines in the cortex, so the loop is pumped until the count
		// reaches 2.
		Assert.True(Driver.pump(() => myAI.getCortex().myNeurons.Count == 2));

		// Filter 1 is expected to give one line per neuron text, in cortex order. Filter 2 writes
		// the .crtx form that is loaded back below.
		menu(myFormMain, "menuItemFileExportCortex_Click", Driver.fileDialog(temp("liam.txt"), 1));
		Assert.Equal(new[] {"first line", "second line"}, File.ReadAllLines(temp("liam.txt")));
		menu(myFormMain, "menuItemFileExportCortex_Click", Driver.fileDialog(temp("liam-export.crtx"), 2));

		// New Cortex should empty the live cortex and also write an empty cortex to the chosen
		// file.
		menu(myFormMain, "menuItemFileNewCortex_Click", Driver.fileDialog(temp("liam-new.crtx")));
		Assert.Empty(myAI.getCortex().myNeurons);
		Assert.Empty(((Cortex)FormMain.loadXml(typeof(Cortex), temp("liam-new.crtx"))).myNeurons);

		// Loading the export brings the two neurons back. Its path is recorded as the cortex file
		// in the user's own file, found through FormLogin.getUserFileName.
		menu(myFormMain, "menuItemFileLoadCortex_Click", Driver.fileDialog(temp("liam-export.crtx")));
		Assert.Equal(2, myAI.getCortex().myNeurons.Count);
		Assert.Equal(temp("liam-export.crtx"), ((User)FormMain.loadXml(typeof(User), FormLogin.getUserFileName("liam"))).myCortexFileName);
		myFormMain.Close();
	}

	[Fact]
	public void aCommandsFileWithItemsIsLoadedExportedAndMadeNew()
	{
		// A hand-written commands file with two entries. The open command's neuron carries text
		// and names a file; the run command's neuron has only a UID and no SenseText.
		File.WriteAllText(temp("hand.cmnds"), "<Commands><myCommands>"
			+ "<Command myType=\"open\"><myNeuron myUID=\"1\"><mySenseText><myText>open notes</myText></mySenseText></myNeuron><myOpenFile>notes.txt</myOpenFile></Command>"
			+ "<Command myType=\"run\"><myNeuron myUID=\"2\"/><myRunCommand>ls</myRunCommand></Command>"
			+ "</myCommands></Commands>");
		FormMain myFormMain = Driver.start("mona");

		// Loading replaces the form's myCommands with both entries, kept in file order.
		menu(myFormMain, "menuItemFileLoadCommands_Click", Driver.fileDialog(temp("hand.cmnds")));
		Commands myCommands = (Commands)Driver.get(myFormMain, "myCommands");
		Assert.Equal(2, myCommands.myCommands.Count);
		Assert.Equal("notes.txt", ((Command)myCommands.myCommands[0]).myOpenFile);

		menu(myFormMain, "menuItemFileExportCommands_Click", Driver.fileDialog(temp("mona-export.cmnds")));
		// The export is read back with loadXml: the run command's text and the first neuron's
		// SenseText both survive the round trip.
		Commands myExported = (Commands)FormMain.loadXml(typeof(Commands), temp("mona-export.cmnds"));
		Assert.Equal("ls", ((Command)myExported.myCommands[1]).myRunCommand);
		Assert.Equal("open notes", ((Command)myExported.myCommands[0]).myNeuron.mySenseText.myText);

		// New Commands empties the list and makes the new file the user's commands file.
		menu(myFormMain, "menuItemFileNewCommands_Click", Driver.fileDialog(temp("mona-new.cmnds")));
		Assert.Empty(((Commands)Driver.get(myFormMain, "myCommands")).myCommands);
		Assert.Equal(temp("mona-new.cmnds"), ((User)Driver.get(myFormMain, "myUser")).myCommandsFileName);
		myFormMain.Close();
	}

	[Fact]
	public void aConfigurationAndTasksAreMadeNewExportedAndLoaded()
	{
		FormMain myFormMain = Driver.start("nina");
		AI myAI = (AI)Driver.get(myFormMain, "myAI");
		// The name is changed in memory before exporting, so the exported config can be told apart
		// from the default that New writes.
		myAI.getConfig().myNameBelvanor = "Changed";
		menu(myFormMain, "menuItemFileExportConfiguration_Click", Driver.fileDialog(temp("nina-export.conf")));
		menu(myFormMain, "menuItemFileNewConfiguration_Click", Driver.fileDialog(temp("nina-new.conf")));
		// New Configuration is expected to restore the default name, both in memory and in the
		// file it writes.
		Assert.Equal("Belvanor", myAI.getConfig().myNameBelvanor);
		Assert.Equal("Belvanor", ((Config)FormMain.loadXml(typeof(Config), temp("nina-new.conf"))).myNameBelvanor);
		menu(myFormMain, "menuItemFileLoadConfiguration_Click", Driver.fileDialog(temp("nina-export.conf")));
		// Loading the export brings the changed name back and records the file as the user's
		// configuration file.
		Assert.Equal("Changed", myAI.getConfig().myNameBelvanor);
		Assert.Equal(temp("nina-export.conf"), ((User)Driver.get(myFormMain, "myUser")).myConfigFileName);

		Task myTask = new Task();
		myTask.myType = "remind";
		((Tasks)Driver.get(myFormMain, "myTasks")).myTasks.Add(myTask);
		// Tasks go the same way as the configuration: export the added task, start a new empty
		// list, then load the export back.
		menu(myFormMain, "menuItemFileExportTasks_Click", Driver.fileDialog(temp("nina-export.tasks")));
		menu(myFormMain, "menuItemFileNewTasks_Click", Driver.fileDialog(temp("nina-new.tasks")));
		Assert.Empty(((Tasks)Driver.get(myFormMain, "myTasks")).myTasks);
		menu(myFormMain, "menuItemFileLoadTasks_Click", Driver.fileDialog(temp("nina-export.tasks")));
		Assert.Equal("remind", ((Task)((Tasks)Driver.get(myFormMain, "myTasks")).myTasks[0]).myType);
		Assert.Equal(temp("nina-export.tasks"), ((User)Driver.get(myFormMain, "myUser")).myTasksFileName);
		myFormMain.Close();
	}

	[Fact]
	public void theConversationIsExportedAndASelectionRoundTripsThroughCopyToAndPasteFrom()
	{
		FormMain myFormMain = Driver.start("otto");
		Driver.type(myFormMain, "keep this");
		menu(myFormMain, "menuItemFileExportConversationDisplay_Click", Driver.fileDialog(temp("otto.txt")));
		// The exported conversation should hold the single typed line as "user: text" plus a
		// newline.
		Assert.Equal("otto: keep this\n", File.ReadAllText(temp("otto.txt")));

		RichTextBox myInput = (RichTextBox)Driver.get(myFormMain, "richTextBoxInput");
		RichTextBox myOutput = (RichTextBox)Driver.get(myFormMain, "richTextBoxOutput");
		myOutput.Text = "abc";
		myOutput.Focus();
		myOutput.Select(1, 1);
		// Copy To writes the focused box's selection to the chosen file: 1 character from index 1
		// of "abc" gives "b".
		menu(myFormMain, "menuItemEditCopyTo_Click", Driver.fileDialog(temp("otto-selection.txt")));
		Assert.Equal("b", File.ReadAllText(temp("otto-selection.txt")));

		myInput.Text = "xy";
		myInput.Focus();
		myInput.Select(1, 0);
		// Paste From inserts the file's text at the focused box's caret. After the "x" of "xy"
		// that gives "xby".
		menu(myFormMain, "menuItemEditPasteFrom_Click", Driver.fileDialog(temp("otto-selection.txt")));
		Assert.Equal("xby", myInput.Text);
		myFormMain.Close();
	}

	[Fact]
	public void copyToWithNoFocusedBoxAsksNothingAndWritesNothing()
	{
		FormMain myFormMain = Driver.start("pete");
		((Button)Driver.get(myFormMain, "buttonOk")).Focus();
		bool myAsked = false;
		// The 0.3-second pump inside the action gives the timer time to catch and close any dialog
		// that did open, which would set myAsked.
		Driver.whileModal(delegate { Driver.click(myFormMain, "menuItemEditCopyTo_Click"); Driver.pump(() => myAsked, 0.3); }, delegate(Form myForm) { myAsked = true; myForm.Close(); });
		Assert.False(myAsked);
		myFormMain.Close();
	}

	[Fact]
	public void messagesSayNotImplementedTheTimeAndTheInstructions()
	{
		FormMain myFormMain = Driver.start("quin");
		string[] myHandlers = {"menuItemFilePrintCortex_Click", "menuItemTime_Click", "menuItemHelpInstructions_Click"};
		string[] myTexts = new string[myHandlers.Length];
		for (int i = 0; i < myHandlers.Length; i++)
		{
			// Each message box is read as title|text from its private msgbox_text field, then
			// closed so the handler returns. whileModal returns before the loop moves on, so each
			// answer writes its own slot.
			menu(myFormMain, myHandlers[i], delegate(Form myForm) { myTexts[i] = myForm.Text + "|" + (string)Driver.get(myForm, "msgbox_text"); myForm.Close(); });
		}
		Assert.Equal("BELVANOR|This feature is not implemented yet.", myTexts[0]);
		// The time message only has to contain the current year.
		Assert.Contains(DateTime.Now.Year.ToString(), myTexts[1]);
		Assert.Contains("Enter", myTexts[2]);
		myFormMain.Close();
	}

	[Fact]
	public void theWebsiteWithNoBrowserIsToldInTheStatusBarAndThePrintPageDrawsTheText()
	{
		FormMain myFormMain = Driver.start("rosa");
		string myPath = Environment.GetEnvironmentVariable("PATH");
		// With PATH empty, no browser can be started, and the handler is expected to name the site
		// in the status bar. PATH is restored even if the click throws.
		Environment.SetEnvironmentVariable("PATH", "");
		try { Driver.click(myFormMain, "menuItemHelpWebsite_Click"); }
		finally { Environment.SetEnvironmentVariable("PATH", myPath); }
		Assert.Contains("www.sampleprogram.example", ((StatusBar)Driver.get(myFormMain, "statusBarMain")).Text);

		Driver.set(myFormMain, "myPrintString", "PRINTED");
		Bitmap myPage = new Bitmap(200, 100);
		using (Graphics myGraphics = Graphics.FromImage(myPage))
		{
			myGraphics.Clear(Color.White);
			// The print handler is called with a Graphics on a white 200 by 100 bitmap and is
			// expected to draw myPrintString on it.
			Driver.call(myFormMain, "printDocumentMain_PrintPage", myFormMain, new System.Drawing.Printing.PrintPageEventArgs(myGraphics, new Rectangle(0, 0, 200, 100), new Rectangle(0, 0, 200, 100), null));
		}
		bool myInked = false;
		// Any pixel whose red is below 128 counts as ink, so the check passes once some text has
		// been drawn.
		for (int x = 0; x < 200; x++) for (int y = 0; y < 100; y++) myInked |= myPage.GetPixel(x, y).R < 128;
		Assert.True(myInked);
		myFormMain.Close();
	}

	[Fact]
	public void loggerLogsAtOrAboveItsLevelAndClears()
	{
		// Its own logger: the program's keeps its file and level.
		Logger myLogger = new Logger();
		myLogger.setLogFileName(temp("test.log"));
		// Sets level 2 through the private field: level 1 should be dropped, while levels 2 and 3
		// are each written on their own line.
		Driver.set(myLogger, "myLogLevel", 2);
		myLogger.log(1, "too low");
		myLogger.log(2, "at level");
		myLogger.log(3, "above");
		string[] myLines = File.ReadAllLines(temp("test.log"));
		Assert.Equal(2, myLines.Length);
		Assert.EndsWith("at level", myLines[0]);
		// Each line starts with a date and time in the form yyyy-MM-dd HH:mm:ss, followed by a
		// space.
		Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d ", myLines[1]);
		// clear should leave the log file existing but empty.
		myLogger.clear();
		Assert.Equal("", File.ReadAllText(temp("test.log")));
	}

	[Fact]
	public void fileToolReadsAKeyAndFallsBackOnAMissingKeyOrFileOrABadValue()
	{
		// The ini file has spaces around one '=' and one value that is not a number.
		File.WriteAllText(temp("test.ini"), "[belvanor]\nspeed = 2.5\ncount=7\nenabled=false\nbroken=abc\n");
		FileTool myFileTool = FileTool.instance();
		// speed is read as 2.5 despite the spaces. A missing key or the value abc gives back the
		// default of 1, and a missing file gives back the default true.
		Assert.Equal(2.5, myFileTool.getPrivateProfileDouble("speed", temp("test.ini"), 1));
		Assert.Equal(7, myFileTool.getPrivateProfileInt("count", temp("test.ini"), 1));
		Assert.False(myFileTool.getPrivateProfileBool("enabled", temp("test.ini"), true));
		Assert.Equal(1, myFileTool.getPrivateProfileInt("missing", temp("test.ini"), 1));
		Assert.Equal(1, myFileTool.getPrivateProfileInt("broken", temp("test.ini"), 1));
		Assert.True(myFileTool.getPrivateProfileBool("enabled", temp("none.ini"), true));
	}
}
